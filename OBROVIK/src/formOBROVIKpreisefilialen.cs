/*
 * Opens a read-only grid with one article's prices for each branch and price level. The rows are
 * read from kaarprsql over the shared connection held by formOBROVIK, and the query runs once, in
 * the constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

namespace OBROVIK
{
    /// <summary>
    /// Zeigt die Preise eines Artikels je Filiale und Preisebene (kaarprsql).
    /// </summary>
    public class formOBROVIKpreisefilialen : Form
    {
        public formOBROVIKpreisefilialen(int ArtikelNr)
        {
            Text = "Preise der Filialen - Artikel " + ArtikelNr;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(500, 400);
            DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, Name = "dgv" };
            DataTable tbl = new DataTable();
            try
            {
                // Rows are sorted by branch, then by price level. The article number is bound to
                // the positional "?" and is not concatenated into the SQL.
                PsqlCommand cmd = new PsqlCommand("SELECT arprfilnr AS Filiale, arprpreisebene AS Preisebene, arprpreis AS Preis FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarprsql WHERE arprnr = ? ORDER BY arprfilnr, arprpreisebene", formOBROVIK._con);
                cmd.Parameters.Add("arprnr", PsqlDbType.Integer).Value = ArtikelNr;
                new PsqlDataAdapter(cmd).Fill(tbl);
            }
            catch (PsqlException ex)
            {
                // After a database error the message is shown. The grid is still bound to whatever
                // tbl holds, so the form opens with no rows, or only part of them.
                formOBROVIK.help.log.Show_MessageBox_PSQLException(formOBROVIK.enumThisTable, ex, MessageBoxButtons.OK);
            }
            dgv.DataSource = tbl;
            Controls.Add(dgv);
        }
    }
}
