/*
 * Lists the recorded counts from Inventur, newest ID first, joined to Artikel for the description,
 * and lets the user correct a row in formEingabe or delete it. Every query goes through the shared
 * formMaster.cmd, so each step sets its own text and parameters before running. After any change
 * the list is reloaded into the same table.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace MobileInventurSymbol
{
    /// <summary>
    /// Bisher erfasste Zählungen, neueste zuerst: eine Zeile korrigieren (formEingabe) oder löschen
    /// </summary>
    public class formHistorySelect : System.Windows.Forms.Form
    {
        /// <summary>
        /// Bound to the grid once in the constructor; History_laden refills this same instance so
        /// the binding stays valid.
        /// </summary>
        DataTable tblHistory;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.DataGrid dataGridHistory;
        private System.Windows.Forms.Button btnKorrektur;
        private System.Windows.Forms.Button btnLoeschen;
        private System.Windows.Forms.Button btnZurueck;

        public formHistorySelect()
        {
            InitializeComponent();
            tblHistory = new DataTable("Inventur");
            History_laden();
            dataGridHistory.DataSource = tblHistory;
        }

        private void History_laden()
        {
            try
            {
                // Merge appends rows, so clearing first keeps a reload from duplicating the list.
                tblHistory.Clear();
                formMaster.cmd.CommandText = "SELECT Inventur.ID, Inventur.LagerNr AS Lager, Inventur.ArtikelNr AS Nr, Artikel.Bezeichnung, Inventur.AnzGeb AS Geb, Inventur.AnzEinh AS Einh, Inventur.AnzOffene AS Offen FROM Inventur LEFT JOIN Artikel ON Artikel.ArtikelNr = Inventur.ArtikelNr AND Artikel.LagerNr = Inventur.LagerNr ORDER BY Inventur.ID DESC";
                // The shared command may still hold the @ID parameter from a delete.
                formMaster.cmd.Parameters.Clear();
                SqlCeDataAdapter da = new SqlCeDataAdapter();
                da.SelectCommand = formMaster.cmd;
                DataSet ds = new DataSet();
                da.Fill(ds, "Inventur");
                tblHistory.Merge(ds.Tables["Inventur"]);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// ID der gewählten Zeile, 0 wenn keine gewählt ist
        /// </summary>
        private int ID_gewaehlt()
        {
            // Callers treat a return of 0 as "nothing chosen" and stop.
            if (tblHistory.Rows.Count == 0 || dataGridHistory.CurrentRowIndex < 0)
            {
                MessageBox.Show("Bitte Zeile auswählen");
                return 0;
            }
            // Column 0 is Inventur.ID, the first field of the SELECT.
            return Convert.ToInt32(dataGridHistory[dataGridHistory.CurrentRowIndex, 0]);
        }

        private void btnKorrektur_Click(object sender, System.EventArgs e)
        {
            int iID = ID_gewaehlt();
            if (iID == 0)
                return;
            // Der Lagertext kommt aus der Lagerauswahl von formMaster ("NN name")
            string sLagerNr = dataGridHistory[dataGridHistory.CurrentRowIndex, 1].ToString();
            // Falls back to the bare number from column 1 when no combo item starts with it; if
            // several items match, the last one wins, so "1" would end on "12 …" if that follows
            // "1 …".
            string sLagerText = sLagerNr;
            foreach (object o in formMaster.comboBoxLager.Items)
            {
                if (o.ToString().StartsWith(sLagerNr))
                    sLagerText = o.ToString();
            }
            formEingabe f2 = new formEingabe(false, sLagerText, iID);
            f2.ShowDialog();
            // Reloads after the dialog closes so corrections show at once.
            History_laden();
        }

        private void btnLoeschen_Click(object sender, System.EventArgs e)
        {
            int iID = ID_gewaehlt();
            // Button2 makes "No" the default answer.
            if (iID == 0 || MessageBox.Show("Zeile löschen?", "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            try
            {
                formMaster.cmd.CommandText = "DELETE Inventur WHERE ID = @ID";
                formMaster.cmd.Parameters.Clear();
                formMaster.cmd.Parameters.Add("ID", SqlDbType.Int).Value = iID;
                formMaster.cmd.ExecuteNonQuery();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            // Runs even when the delete failed, showing the table as it now stands.
            History_laden();
        }

        private void btnZurueck_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.dataGridHistory = new System.Windows.Forms.DataGrid();
            this.btnKorrektur = new System.Windows.Forms.Button();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.dataGridHistory.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.dataGridHistory.Location = new System.Drawing.Point(0, 0);
            this.dataGridHistory.Name = "dataGridHistory";
            this.dataGridHistory.ReadOnly = true;
            this.dataGridHistory.RowHeadersVisible = false;
            this.dataGridHistory.Size = new System.Drawing.Size(240, 232);
            this.btnKorrektur.Location = new System.Drawing.Point(3, 238);
            this.btnKorrektur.Name = "btnKorrektur";
            this.btnKorrektur.Size = new System.Drawing.Size(76, 26);
            this.btnKorrektur.Text = "Korrektur";
            this.btnKorrektur.Click += new System.EventHandler(this.btnKorrektur_Click);
            this.btnLoeschen.Location = new System.Drawing.Point(82, 238);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(76, 26);
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            this.btnZurueck.Location = new System.Drawing.Point(161, 238);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(76, 26);
            this.btnZurueck.Text = "Zurück";
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.dataGridHistory);
            this.Controls.Add(this.btnKorrektur);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.btnZurueck);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "formHistorySelect";
            this.Text = "History / Korrektur";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
