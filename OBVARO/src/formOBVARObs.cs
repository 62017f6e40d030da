/*
 * Shows every row of kakabssql in an unbound grid and writes the whole table back on Speichern. It
 * borrows the owning formOBVARO's public command and the static help, so it works on the same
 * connection and resets command text and parameters before each use. Saving deletes all rows and
 * inserts the grid rows in one transaction, closing the dialog only after the commit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;

using kahelp;
using kalog;

namespace OBVARO
{
    /// <summary>
    /// Verknüpfung Karte und Bonsteuerung (kakabssql): je Karte und Arbeitsplatz die Nummer der
    /// Bonsteuerung. Speichern schreibt die ganze Tabelle in einer Transaktion neu.
    /// </summary>
    public class formOBVARObs : Form
    {
        private formOBVARO _form;
        private DataTable tbl;

        private DataGridView dgvBs;
        private Button btnSpeichern;
        private Button btnSchliessen;

        public formOBVARObs(formOBVARO form)
        {
            _form = form;

            InitializeComponent();

            tbl = new DataTable("kakabssql");
            try
            {
                // The aliases Karte, WSNR and Bonsteuerung become the grid column names that
                // btnSpeichern_Click reads cells by.
                _form.cmd.CommandText = "SELECT RTRIM(kabskurz) AS Karte, kabswsnr AS WSNR, kabsnr AS Bonsteuerung FROM " +
                    formOBVARO.help.DB_NameEX_AR + "kakabssql ORDER BY kabskurz, kabswsnr";
                _form.cmd.Parameters.Clear();
                new PsqlDataAdapter(_form.cmd).Fill(tbl);
            }
            catch (PsqlException ex)
            {
                formOBVARO.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, ex, MessageBoxButtons.OK);
            }
            // Ungebunden: Monos DataGridView verliert an eine Tabelle gebunden die getippten neuen Zeilen
            foreach (DataColumn col in tbl.Columns)
                dgvBs.Columns[dgvBs.Columns.Add(col.ColumnName, col.ColumnName)].ValueType = col.DataType;
            foreach (DataRow row in tbl.Rows)
                dgvBs.Rows.Add(row.ItemArray);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            dgvBs.EndEdit();
            PsqlTransaction trans = null;
            try
            {
                trans = _form.cmd.Connection.BeginTransaction();
                _form.cmd.CommandText = "DELETE FROM " + formOBVARO.help.DB_NameEX_AR + "kakabssql";
                _form.cmd.Parameters.Clear();
                _form.cmd.ExecuteNonQuery();
                foreach (DataGridViewRow row in dgvBs.Rows)
                {
                    // Rows with an empty card code are skipped, including the grid's blank new-row
                    // line.
                    if (Convert.ToString(row.Cells["Karte"].Value).Trim() == string.Empty) continue;
                    _form.cmd.CommandText = "INSERT INTO " + formOBVARO.help.DB_NameEX_AR + "kakabssql (kabskurz, kabswsnr, kabsnr, " +
                        formOBVARO.help.BtrvFiller[clsKahelp.Table.KAKABSSQL] + ") VALUES (?, ?, ?, ?)";
                    _form.cmd.Parameters.Clear();
                    // Codes are trimmed and uppercased, e.g. " ab1 " becomes "AB1".
                    _form.cmd.Parameters.Add("kabskurz", PsqlDbType.Varchar, 4).Value = row.Cells["Karte"].Value.ToString().Trim().ToUpper();
                    _form.cmd.Parameters.Add("kabswsnr", PsqlDbType.Integer).Value = Zahl(row.Cells["WSNR"].Value);
                    _form.cmd.Parameters.Add("kabsnr", PsqlDbType.Integer).Value = Zahl(row.Cells["Bonsteuerung"].Value);
                    _form.cmd.Parameters.Add("filler", PsqlDbType.Varchar).Value = string.Empty;
                    _form.cmd.ExecuteNonQuery();
                }
                trans.Commit();
                Close();
            }
            catch (PsqlException ex)
            {
                try { trans.Rollback(); } catch { }
                formOBVARO.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Eine leer gelassene Zelle ist 0
        /// </summary>
        private static int Zahl(object Wert)
        {
            // Convert.ToString turns null into an empty string, so null and blank cells give 0; "
            // 12 " gives 12.
            string s = Convert.ToString(Wert).Trim();
            return s == string.Empty ? 0 : Convert.ToInt32(s);
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.dgvBs = new DataGridView();
            this.btnSpeichern = new Button();
            this.btnSchliessen = new Button();
            this.SuspendLayout();

            this.dgvBs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvBs.Location = new Point(12, 12);
            this.dgvBs.Size = new Size(360, 300);
            this.dgvBs.Name = "dgvBs";

            this.btnSpeichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSpeichern.Location = new Point(174, 322);
            this.btnSpeichern.Size = new Size(96, 36);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);

            this.btnSchliessen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSchliessen.Location = new Point(276, 322);
            this.btnSchliessen.Size = new Size(96, 36);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new EventHandler(this.btnSchliessen_Click);

            this.ClientSize = new Size(384, 370);
            this.Controls.Add(this.dgvBs);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.BackColor = Color.FromArgb(231, 235, 239);
            this.Name = "formOBVARObs";
            this.ShowInTaskbar = false;
            this.Text = "Verknüpfung Karte und Bonsteuerung";
            this.ResumeLayout(false);
        }
    }
}
