using System;
using System.Drawing;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;

using kalog;

namespace OBROVIK
{
    /// <summary>
    /// Filtereinstellungen der Artikelliste: speichert Filter, Sortierung, ausgeblendete Spalten,
    /// Details, Kartenfilter und Filialen des Grids als Vorlage in obrovikfilter (eine Zeile je
    /// Spalte), lädt, löscht oder markiert eine Vorlage als Standard. Die zu ladende Vorlage steht
    /// nach dem Schließen in iFilterLadenID (0 = keine).
    /// </summary>
    public class formOBROVIKfilter : Form
    {
        public int iFilterLadenID = 0;

        private formOBROVIK _form;
        private string sSortierung;
        private object[,] oValues;
        private string sSQL;

        private ListBox lbFilter;
        private TextBox tbFiltername;
        private TextBox tbReportname;
        private Button btnSpeichern;
        private Button btnLaden;
        private Button btnLoeschen;
        private Button btnStandard;
        private Button btnSchliessen;

        public formOBROVIKfilter(formOBROVIK form, string Sortierung, object[,] Values)
        {
            _form = form;
            sSortierung = Sortierung;
            oValues = Values;

            InitializeComponent();

            Liste_fuellen();
        }

        private void Liste_fuellen()
        {
            lbFilter.Items.Clear();
            try
            {
                sSQL = "SELECT DISTINCT filterid, RTRIM(filtername), standard FROM " + formOBROVIK.help.DB_NameEX_AR + "obrovikfilter ORDER BY filterid";
                _form.cmd.CommandText = sSQL;
                _form.cmd.Parameters.Clear();
                using (PsqlDataReader dr = _form.cmd.ExecuteReader())
                {
                    while (dr.Read())
                        lbFilter.Items.Add(new Vorlage(Convert.ToInt32(dr.GetValue(0)), dr.GetValue(1).ToString(), !dr.IsDBNull(2) && dr.GetValue(2).ToString().Trim() == "1"));
                }
            }
            catch (PsqlException ex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.OBROVIK, ex, MessageBoxButtons.OK);
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            if (tbFiltername.Text.Trim() == string.Empty)
            {
                tbFiltername.Focus();
                return;
            }

            PsqlTransaction trans = null;
            try
            {
                _form.cmd.Parameters.Clear();
                _form.cmd.CommandText = "SELECT MAX(filterid) FROM " + formOBROVIK.help.DB_NameEX_AR + "obrovikfilter";
                object oMax = _form.cmd.ExecuteScalar();
                int iFilterID = (oMax == null || oMax == DBNull.Value) ? 1 : Convert.ToInt32(oMax) + 1;

                trans = formOBROVIK._con.BeginTransaction();
                sSQL = "INSERT INTO " + formOBROVIK.help.DB_NameEX_AR + "obrovikfilter (filterid, filtername, colsort, colname, coloperator, collogicaloperator, colvalue, colhidden, details, kartenfilter, filialen, reportname, standard, standard_ws) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 0, '')";
                for (int i = 0; i < oValues.GetLength(0); i++)
                {
                    if (oValues[i, 0] == null) continue;
                    _form.cmd.CommandText = sSQL;
                    _form.cmd.Parameters.Clear();
                    _form.cmd.Parameters.Add("filterid", PsqlDbType.Integer).Value = iFilterID;
                    _form.cmd.Parameters.Add("filtername", PsqlDbType.Char, 50).Value = tbFiltername.Text.Trim();
                    _form.cmd.Parameters.Add("colsort", PsqlDbType.Char, 100).Value = sSortierung;
                    _form.cmd.Parameters.Add("colname", PsqlDbType.Char, 50).Value = oValues[i, 0].ToString();
                    _form.cmd.Parameters.Add("coloperator", PsqlDbType.Char, 500).Value = Convert.ToString(oValues[i, 1]);
                    _form.cmd.Parameters.Add("collogicaloperator", PsqlDbType.Char, 10).Value = Convert.ToString(oValues[i, 2]);
                    _form.cmd.Parameters.Add("colvalue", PsqlDbType.Char, 500).Value = Convert.ToString(oValues[i, 3]);
                    _form.cmd.Parameters.Add("colhidden", PsqlDbType.Char, 5).Value = Convert.ToString(oValues[i, 4]);
                    _form.cmd.Parameters.Add("details", PsqlDbType.Char, 500).Value = Convert.ToString(oValues[i, 5]);
                    _form.cmd.Parameters.Add("kartenfilter", PsqlDbType.Boolean).Value = Convert.ToBoolean(oValues[i, 6]);
                    _form.cmd.Parameters.Add("filialen", PsqlDbType.Char, 500).Value = Convert.ToString(oValues[i, 7]);
                    _form.cmd.Parameters.Add("reportname", PsqlDbType.Char, 50).Value = tbReportname.Text.Trim();
                    _form.cmd.ExecuteNonQuery();
                }
                trans.Commit();
                tbFiltername.Text = string.Empty;
                Liste_fuellen();
            }
            catch (PsqlException ex)
            {
                try { trans.Rollback(); } catch { }
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.OBROVIK, ex, MessageBoxButtons.OK);
            }
        }

        private void btnLaden_Click(object sender, EventArgs e)
        {
            if (lbFilter.SelectedItem == null) return;
            iFilterLadenID = ((Vorlage)lbFilter.SelectedItem).ID;
            Close();
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (lbFilter.SelectedItem == null) return;
            if (formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OBROVIK, "Filter '" + ((Vorlage)lbFilter.SelectedItem).Name + "' löschen?", MessageBoxButtons.YesNo) == DialogResult.No) return;
            Ausfuehren("DELETE FROM " + formOBROVIK.help.DB_NameEX_AR + "obrovikfilter WHERE filterid = ?", ((Vorlage)lbFilter.SelectedItem).ID);
        }

        /// <summary>
        /// Nur eine Vorlage ist Standard; sie wird beim Öffnen der Artikelliste geladen.
        /// </summary>
        private void btnStandard_Click(object sender, EventArgs e)
        {
            if (lbFilter.SelectedItem == null) return;
            Ausfuehren("UPDATE " + formOBROVIK.help.DB_NameEX_AR + "obrovikfilter SET standard = (CASE WHEN filterid = ? THEN 1 ELSE 0 END)", ((Vorlage)lbFilter.SelectedItem).ID);
        }

        private void Ausfuehren(string SQL, int FilterID)
        {
            try
            {
                _form.cmd.CommandText = SQL;
                _form.cmd.Parameters.Clear();
                _form.cmd.Parameters.Add("filterid", PsqlDbType.Integer).Value = FilterID;
                _form.cmd.ExecuteNonQuery();
                Liste_fuellen();
            }
            catch (PsqlException ex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.OBROVIK, ex, MessageBoxButtons.OK);
            }
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private class Vorlage
        {
            public int ID;
            public string Name;
            public bool Standard;

            public Vorlage(int id, string name, bool standard)
            {
                ID = id;
                Name = name;
                Standard = standard;
            }

            public override string ToString()
            {
                return Standard ? Name + " (Standard)" : Name;
            }
        }

        private void InitializeComponent()
        {
            this.lbFilter = new ListBox();
            this.tbFiltername = new TextBox();
            this.tbReportname = new TextBox();
            this.btnSpeichern = new Button();
            this.btnLaden = new Button();
            this.btnLoeschen = new Button();
            this.btnStandard = new Button();
            this.btnSchliessen = new Button();
            this.SuspendLayout();

            this.lbFilter.Location = new Point(12, 12);
            this.lbFilter.Size = new Size(260, 200);
            this.lbFilter.Name = "lbFilter";
            this.lbFilter.DoubleClick += new EventHandler(this.btnLaden_Click);

            this.tbFiltername.Location = new Point(12, 222);
            this.tbFiltername.Size = new Size(260, 20);
            this.tbFiltername.MaxLength = 50;
            this.tbFiltername.Name = "tbFiltername";
            this.tbReportname.Location = new Point(12, 250);
            this.tbReportname.Size = new Size(260, 20);
            this.tbReportname.MaxLength = 50;
            this.tbReportname.Name = "tbReportname";

            Button[] buttons = { btnLaden, btnStandard, btnLoeschen, btnSpeichern, btnSchliessen };
            string[] texte = { "Laden", "Standard", "Löschen", "Speichern", "Schließen" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texte[i];
                buttons[i].Name = "btn" + texte[i];
                buttons[i].Size = new Size(100, 30);
                buttons[i].Location = new Point(284, i == 3 ? 216 : 12 + i * 36);
                this.Controls.Add(buttons[i]);
            }
            this.btnLaden.Click += new EventHandler(this.btnLaden_Click);
            this.btnStandard.Click += new EventHandler(this.btnStandard_Click);
            this.btnLoeschen.Click += new EventHandler(this.btnLoeschen_Click);
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.btnSchliessen.Click += new EventHandler(this.btnSchliessen_Click);
            this.btnSchliessen.Location = new Point(284, 256);

            this.ClientSize = new Size(396, 298);
            this.Controls.Add(this.lbFilter);
            this.Controls.Add(this.tbFiltername);
            this.Controls.Add(this.tbReportname);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Filtereinstellungen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
