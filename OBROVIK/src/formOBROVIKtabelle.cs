/*
 * Lets the user edit a whole table of the article master as a grid and saves it by rewriting the
 * table. Loading fills tbl through the command and adapter that belong to the owning formOBROVIK.
 * Saving deletes every stored row and inserts each row that is still in tbl, between
 * BeginTransaction and Commit. A save sets bGespeichert and then calls the Gespeichert hook. Each
 * subclass overrides that hook to set its own static check-file flag on formOBROVIK. Because
 * _form.cmd is shared with other code, its parameters are cleared before every use.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

namespace OBROVIK
{
    /// <summary>
    /// Gemeinsame Pflege einer Stammtabelle des Artikelstamms als Liste: Laden, Ändern, Zeilen
    /// hinzufügen und löschen, Speichern (die Tabelle wird in einer Transaktion neu geschrieben).
    /// Nach dem Speichern wird die Prüfdatei der Tabelle beim Schließen der Artikelliste geschrieben.
    /// </summary>
    public class formOBROVIKtabelle : Form
    {
        protected formOBROVIK _form;
        protected DataTable tbl = new DataTable();
        protected DataGridView dgv;
        private string sTabelle;
        private string sSortierung;
        private Button btnSpeichern;
        private Button btnSchliessen;
        /// <summary>
        /// Set to true only after a commit succeeds. Later failed saves never reset it.
        /// </summary>
        public bool bGespeichert;

        public formOBROVIKtabelle(formOBROVIK form, string Tabelle, string Sortierung, string Titel)
        {
            _form = form;
            // Every statement uses the table name with the DB_NameEX_AR prefix.
            sTabelle = formOBROVIK.help.DB_NameEX_AR + Tabelle;
            // This text goes unchanged into the ORDER BY clause of the load query.
            sSortierung = Sortierung;
            Text = Titel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(700, 500);
            dgv = new DataGridView { Dock = DockStyle.Fill, Name = "dgv", AllowUserToAddRows = true, AllowUserToDeleteRows = true };
            btnSpeichern = new Button { Text = "Speichern", Size = new Size(110, 36), Name = "btnSpeichern" };
            btnSchliessen = new Button { Text = "Schließen", Size = new Size(110, 36), Name = "btnSchliessen" };
            Panel panel = new Panel { Dock = DockStyle.Bottom, Height = 48 };
            btnSpeichern.Location = new Point(460, 6);
            btnSchliessen.Location = new Point(580, 6);
            panel.Controls.Add(btnSpeichern);
            panel.Controls.Add(btnSchliessen);
            Controls.Add(dgv);
            Controls.Add(panel);
            btnSpeichern.Click += new EventHandler(btnSpeichern_Click);
            btnSchliessen.Click += delegate { Close(); };
            Load += new EventHandler(formOBROVIKtabelle_Load);
        }

        private void formOBROVIKtabelle_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing first stops a second load from appending duplicate rows.
                tbl.Clear();
                _form.cmd.Parameters.Clear();
                _form.cmd.CommandText = "SELECT * FROM " + sTabelle + " ORDER BY " + sSortierung;
                _form._da.SelectCommand = _form.cmd;
                _form._da.Fill(tbl);
                dgv.DataSource = tbl;
            }
            catch (PsqlException ex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(formOBROVIK.enumThisTable, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Called only after the commit and AcceptChanges have succeeded. The base version does
        /// nothing.
        /// </summary>
        protected virtual void Gespeichert()
        {
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // Pushes the value of the cell being edited into tbl, so it is saved too.
            dgv.EndEdit();
            PsqlTransaction trans = null;
            try
            {
                trans = formOBROVIK._con.BeginTransaction();
                _form.cmd.Parameters.Clear();
                // Every stored row is removed, and the table is then refilled from tbl alone. Rows
                // that another user added since loading are therefore lost.
                _form.cmd.CommandText = "DELETE FROM " + sTabelle;
                _form.cmd.ExecuteNonQuery();
                string sSpalten = string.Empty, sWerte = string.Empty;
                // The column and placeholder lists are built once from tbl's columns. For columns
                // a, b, c this gives "a, b, c" and "?, ?, ?".
                foreach (DataColumn col in tbl.Columns)
                {
                    sSpalten += (sSpalten == string.Empty ? string.Empty : ", ") + col.ColumnName;
                    sWerte += (sWerte == string.Empty ? string.Empty : ", ") + "?";
                }
                foreach (DataRow row in tbl.Rows)
                {
                    // Rows deleted in the grid are skipped, because reading a field of a deleted
                    // DataRow throws.
                    if (row.RowState == DataRowState.Deleted) continue;
                    _form.cmd.Parameters.Clear();
                    _form.cmd.CommandText = "INSERT INTO " + sTabelle + " (" + sSpalten + ") VALUES (" + sWerte + ")";
                    // Parameters are added in column order to match the "?" placeholders. An empty
                    // cell is sent as an empty string in a string column and as 0 in any other
                    // column, never as NULL.
                    foreach (DataColumn col in tbl.Columns)
                        _form.cmd.Parameters.Add(new PsqlParameter(col.ColumnName, row[col] == DBNull.Value ? (col.DataType == typeof(string) ? (object)string.Empty : 0) : row[col]));
                    _form.cmd.ExecuteNonQuery();
                }
                trans.Commit();
                // Marks every row unchanged and drops deleted rows, so the next save sees a clean
                // table.
                tbl.AcceptChanges();
                bGespeichert = true;
                Gespeichert();
            }
            catch (PsqlException ex)
            {
                // If BeginTransaction itself failed, trans is still null. The empty catch then
                // swallows the resulting exception, so the error message is still shown.
                try { trans.Rollback(); } catch { }
                formOBROVIK.help.log.Show_MessageBox_PSQLException(formOBROVIK.enumThisTable, ex, MessageBoxButtons.OK);
            }
        }
    }

    /// <summary>
    /// Namen der Rezepturen (kaarrzsql); die Bestandteile je Artikel stehen in kaarrzzusql.
    /// </summary>
    public class formOBROVIKrezepturen : formOBROVIKtabelle
    {
        public formOBROVIKrezepturen(formOBROVIK form) : base(form, "kaarrzsql", "arrzrezeptnr", "Rezepturen") { }
        /// <summary>
        /// After a save, raises the flag that makes the article list write the check file for the
        /// recipes.
        /// </summary>
        protected override void Gespeichert() { formOBROVIK.bWriteCheckfileRZ = true; }
    }

    /// <summary>
    /// Zuordnung der Schankartikel zu den Kassenartikeln (kaarscsql).
    /// </summary>
    public class formOBROVIKscar : formOBROVIKtabelle
    {
        public formOBROVIKscar(formOBROVIK form) : base(form, "kaarscsql", "arsctransnr", "Schankartikel zuordnen") { }
        protected override void Gespeichert() { formOBROVIK.bWriteCheckfileSC = true; }
    }

    /// <summary>
    /// Mix &amp; Match-Aktionen (kaarmmsql).
    /// </summary>
    public class formOBROVIKmm : formOBROVIKtabelle
    {
        public formOBROVIKmm(formOBROVIK form) : base(form, "kaarmmsql", "armmnr", "Mix & Match") { }
        protected override void Gespeichert() { formOBROVIK.bWriteCheckfileMM = true; }
    }

    /// <summary>
    /// Stornogründe (kaarsgsql); bRefreshKafa lässt die Artikelliste die Änderung an KAFASQL vermerken.
    /// </summary>
    public class formOBROVIKstornoGruende : formOBROVIKtabelle
    {
        public bool bRefreshKafa;
        public formOBROVIKstornoGruende(formOBROVIK form) : base(form, "kaarsgsql", "arsgnr", "Stornogründe") { }
        /// <summary>
        /// Also sets bRefreshKafa, which the caller reads after the dialog closes.
        /// </summary>
        protected override void Gespeichert() { formOBROVIK.bWriteCheckfileSG = true; bRefreshKafa = true; }
    }
}
