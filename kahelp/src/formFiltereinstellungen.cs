/*
 * Lets the user save, list, delete and mark as default named filter templates of a list grid, and
 * pick one to load. A template is stored as one row per grid column, sharing one filter id and
 * name, with the sort order, filter operator, value and hidden flag. The constructor fills the
 * list box at once, so the command's connection must already be open. Every query reuses the same
 * command object and resets its text and parameters first. The dialog loads nothing itself: Laden
 * only hands the chosen id back to the caller through iFilterLadenID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace kahelp
{
    /// <summary>
    /// Filtereinstellungen einer Liste: speichert Filter, Sortierung und ausgeblendete Spalten des
    /// Grids als Vorlage in der Filtertabelle des Moduls (eine Zeile je Spalte), lädt, löscht oder
    /// markiert eine Vorlage als Standard. Die zu ladende Vorlage steht nach dem Schließen in
    /// iFilterLadenID (0 = keine). Ein Modul, das je Spalte mehr speichert, nennt diese Spalten in
    /// sZusatzspalten und sZusatzwerte und setzt ihre Parameter in Zusatzwerte.
    /// </summary>
    public class formFiltereinstellungen : Form
    {
        /// <summary>
        /// Set only when Laden or a double-click on the list closes the dialog; it stays 0 when the
        /// dialog is closed any other way, so the caller reads it after closing.
        /// </summary>
        public int iFilterLadenID = 0;

        private clsKahelp help;
        /// <summary>
        /// Protected so a subclass can add the parameters for its extra columns in Zusatzwerte.
        /// </summary>
        protected PsqlCommand cmd;
        private string sTabelle;
        private enumTabellen eProtokoll;
        private string sSortierung;
        /// <summary>
        /// One row per grid column: [i,0] column name, [i,1] operator, [i,2] logical operator,
        /// [i,3] value, [i,4] hidden flag.
        /// </summary>
        protected object[,] oValues;
        private string sSQL;

        /// <summary>
        /// Weitere Spalten des INSERT, je mit führendem Komma, und ihre Werte ("?" je Parameter)
        /// </summary>
        protected string sZusatzspalten = string.Empty;
        /// <summary>
        /// Needs one ", ?" for each extra column, because the placeholders are positional and must
        /// line up with the parameters Zusatzwerte adds.
        /// </summary>
        protected string sZusatzwerte = string.Empty;

        private ListBox lbFilter;
        private TextBox tbFiltername;
        private Button btnSpeichern;
        private Button btnLaden;
        private Button btnLoeschen;
        private Button btnStandard;
        private Button btnSchliessen;

        /// <param name="Tabelle">Filtertabelle mit dem Datenbanknamen davor</param>
        protected formFiltereinstellungen(clsKahelp kahelp, PsqlCommand command, string Tabelle, enumTabellen Protokoll, string Sortierung, object[,] Values)
        {
            help = kahelp;
            cmd = command;
            sTabelle = Tabelle;
            eProtokoll = Protokoll;
            sSortierung = Sortierung;
            oValues = Values;

            InitializeComponent();

            Liste_fuellen();
        }

        /// <summary>
        /// Setzt die Parameter der Zusatzspalten für Zeile i von oValues.
        /// </summary>
        protected virtual void Zusatzwerte(int i)
        {
        }

        private void Liste_fuellen()
        {
            lbFilter.Items.Clear();
            try
            {
                // DISTINCT folds the per-column rows of a template into one entry, because every
                // row of a filter id is written with the same name and standard value. A NULL
                // standard counts as not standard.
                sSQL = "SELECT DISTINCT filterid, RTRIM(filtername), standard FROM " + sTabelle + " ORDER BY filterid";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                using (PsqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                        lbFilter.Items.Add(new Vorlage(Convert.ToInt32(dr.GetValue(0)), dr.GetValue(1).ToString(), !dr.IsDBNull(2) && dr.GetValue(2).ToString().Trim() == "1"));
                }
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(eProtokoll, ex, MessageBoxButtons.OK);
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // A blank name writes nothing and puts the cursor back into the name box.
            if (tbFiltername.Text.Trim() == string.Empty)
            {
                tbFiltername.Focus();
                return;
            }

            PsqlTransaction trans = null;
            try
            {
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT MAX(filterid) FROM " + sTabelle;
                object oMax = cmd.ExecuteScalar();
                // The next id is the highest id plus one, e.g. 7 gives 8; on an empty table MAX
                // returns NULL and the first id is 1.
                int iFilterID = (oMax == null || oMax == DBNull.Value) ? 1 : Convert.ToInt32(oMax) + 1;

                trans = cmd.Connection.BeginTransaction();
                // Parameters must be added in column order, because the placeholders are
                // positional. The extra columns fall between colhidden and the literal 0, so every
                // new template starts out as not standard.
                sSQL = "INSERT INTO " + sTabelle + " (filterid, filtername, colsort, colname, coloperator, collogicaloperator, colvalue, colhidden" + sZusatzspalten + ", standard) VALUES (?, ?, ?, ?, ?, ?, ?, ?" + sZusatzwerte + ", 0)";
                for (int i = 0; i < oValues.GetLength(0); i++)
                {
                    // Rows without a column name are skipped, so a template can have fewer rows
                    // than oValues.
                    if (oValues[i, 0] == null) continue;
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("filterid", PsqlDbType.Integer).Value = iFilterID;
                    cmd.Parameters.Add("filtername", PsqlDbType.Char, 50).Value = tbFiltername.Text.Trim();
                    // The same sort string is stored in every row of the template.
                    cmd.Parameters.Add("colsort", PsqlDbType.Char, 100).Value = sSortierung;
                    cmd.Parameters.Add("colname", PsqlDbType.Char, 50).Value = oValues[i, 0].ToString();
                    // Convert.ToString turns a null cell into an empty string instead of throwing.
                    cmd.Parameters.Add("coloperator", PsqlDbType.Char, 500).Value = Convert.ToString(oValues[i, 1]);
                    cmd.Parameters.Add("collogicaloperator", PsqlDbType.Char, 10).Value = Convert.ToString(oValues[i, 2]);
                    cmd.Parameters.Add("colvalue", PsqlDbType.Char, 500).Value = Convert.ToString(oValues[i, 3]);
                    cmd.Parameters.Add("colhidden", PsqlDbType.Char, 5).Value = Convert.ToString(oValues[i, 4]);
                    // Called after the eight base parameters, so the subclass's parameters fill
                    // the placeholders from sZusatzwerte in order.
                    Zusatzwerte(i);
                    cmd.ExecuteNonQuery();
                }
                // The commit comes only after all rows are written. On a PsqlException the
                // rollback drops the rows already written, and any rollback error is swallowed so
                // the original error is the one shown.
                trans.Commit();
                tbFiltername.Text = string.Empty;
                Liste_fuellen();
            }
            catch (PsqlException ex)
            {
                try { trans.Rollback(); } catch { }
                help.log.Show_MessageBox_PSQLException(eProtokoll, ex, MessageBoxButtons.OK);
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
            if (help.log.Show_MessageBox(eProtokoll, "Filter '" + ((Vorlage)lbFilter.SelectedItem).Name + "' löschen?", MessageBoxButtons.YesNo) == DialogResult.No) return;
            // Removes every row of the template, one per column.
            Ausfuehren("DELETE FROM " + sTabelle + " WHERE filterid = ?", ((Vorlage)lbFilter.SelectedItem).ID);
        }

        /// <summary>
        /// Nur eine Vorlage ist Standard; sie wird beim Öffnen der Liste geladen.
        /// </summary>
        private void btnStandard_Click(object sender, EventArgs e)
        {
            if (lbFilter.SelectedItem == null) return;
            // A single statement sets 1 on all rows of the chosen id and 0 on all others. For
            // example, choosing id 3 leaves template 3 as the only default.
            Ausfuehren("UPDATE " + sTabelle + " SET standard = (CASE WHEN filterid = ? THEN 1 ELSE 0 END)", ((Vorlage)lbFilter.SelectedItem).ID);
        }

        /// <summary>
        /// Runs a statement that takes the filter id as its only parameter, without a transaction.
        /// The list is refreshed only on success; on error the message is shown and the list stays
        /// as it was.
        /// </summary>
        private void Ausfuehren(string SQL, int FilterID)
        {
            try
            {
                cmd.CommandText = SQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("filterid", PsqlDbType.Integer).Value = FilterID;
                cmd.ExecuteNonQuery();
                Liste_fuellen();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(eProtokoll, ex, MessageBoxButtons.OK);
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
                // The ListBox displays this text, so the default template is marked in the list.
                return Standard ? Name + " (Standard)" : Name;
            }
        }

        /// <summary>
        /// A double-click on the list behaves like Laden. Buttons are stacked in 36-pixel steps;
        /// Speichern (index 3) is moved next to the name box at y 216, and Schließen is moved
        /// afterwards to y 256. Each button's Name is built from its text, not from its field name.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbFilter = new ListBox();
            this.tbFiltername = new TextBox();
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
