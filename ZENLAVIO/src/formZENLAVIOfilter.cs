/*
 * Lets the user store, overwrite, delete and pick named sets of filter values in the
 * zenlaviofilter table, using the command object formZENLAVIO.cmd that the main form also uses.
 * The constructor keeps the caller's value array and fills the list box with one "id - name" line
 * per stored row, and the selection handlers and FilterID_Auswahl read the id and name back out of
 * that text. Saving and deleting change rows and then refill the list. Laden and Abbrechen only
 * set iFilterLadenID and close, so the caller does the actual loading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

namespace ZENLAVIO
{
    /// <summary>
    /// Filtereinstellungen des Protokolls (Tabelle zenlaviofilter): speichert die von der Maske
    /// gesammelten Werte (oArrayFilter, ein Wert je Spalte in der Reihenfolge von FilterLaden)
    /// unter einem Namen, löscht eine Einstellung oder wählt eine zum Laden aus (iFilterLadenID;
    /// 0 heißt: nichts laden).
    /// </summary>
    public class formZENLAVIOfilter : Form
    {
        /// <summary>
        /// Stays 0 unless Laden is clicked with a row selected, and Abbrechen sets it back to 0, so
        /// the caller can test it for 0 once the dialog has closed.
        /// </summary>
        public int iFilterLadenID;

        /// <summary>
        /// Column list for the INSERT: entry i names the column that receives oArrayFilter[i], so
        /// its order and count must match the caller's array.
        /// </summary>
        private static readonly string[] sSpalten = (
            "datumgrupp zeitvon zeitbis zeitanfangendedatum wochentag bediener commis bedinkluebung artikel " +
            "artikelkz artikelkzgrupp wg ean tisch tischgruppe tischgruppegrupp bonrgnr karte arbeitsstation " +
            "betrieb lagervon lagerauf ik ikgrupp preis preisebene kartei zimmer gastnr stundenintervall " +
            "auswahl2art auswahl2zimmergrupp auswahl2sammeltgrupp auswahl2lager auswahl2rglsmitrgpos " +
            "auswahl2rglsmitnamen auswahl2rgposnormal auswahl2rgposli auswahl2rgpossr auswahl2bmfpfad " +
            "zahlungsarten chipgruppe chipbenutzer chippersonalnr chipseriennr chippreiskat chipbenutzerkat " +
            "chipkostenstelle chipnuraufwertungen chipnurabbuchungen chipnurgeloeschte chipnurnichtabbuchen " +
            "chipnurabbuchen chipausgabechip chipausgabeartikel auswahl3kassenbon auswahl3nurkredit " +
            "auswahl3debit auswahl3nurschankbed auswahl4bs auswahl4pe auswahl4ev auswahl4ku auswahl4ai " +
            "auswahl4vw auswahl4br auswahl4sc auswahl4fa auswahl4umsneutr auswahl4nurumsneutr " +
            "auswahl4nurpauschal auswahl5art auswahl5kompartsort auswahl5kompartwe auswahl5kompartek " +
            "auswahl5kompartkasse auswahl5kompartmgtab auswahl5kompartsaldo auswahl5kompwgwe auswahl5kompwgek " +
            "auswahl5kompwgkasse auswahl5grafbeil auswahl5diagramm ausgabebildschirm chipgr_andere_za " +
            "bonnr_grupp wg_haupt auswahl5kompwggrupp bedgrupp auswahl5kompartbeil motive plzgrupp " +
            "auswahl2stornogrund auswahl5kompartalle").Split(' ');

        private object[] oArrayFilter;
        private ListBox lbFilter;
        private TextBox tbName;
        private Button btnSpeichern, btnLaden, btnLoeschen, btnAbbrechen;

        public formZENLAVIOfilter(object[] ArrayFilter)
        {
            oArrayFilter = ArrayFilter;
            InitializeComponent();
            Liste_fuellen();
        }

        private int FilterID_Auswahl
        {
            // Parses the id before the first space of an "id - name" item, so "3 - Wochenende"
            // gives 3; with no selection it gives 0, which every button treats as nothing chosen.
            get { return lbFilter.SelectedIndex < 0 ? 0 : Convert.ToInt32(lbFilter.SelectedItem.ToString().Split(' ')[0]); }
        }

        private void Liste_fuellen()
        {
            lbFilter.Items.Clear();
            try
            {
                formZENLAVIO.cmd.CommandText = "SELECT filterid, RTRIM(filtername) FROM zenlaviofilter ORDER BY filterid";
                // The command object is shared with the main form, so parameters left over from an
                // earlier statement are cleared before this query runs.
                formZENLAVIO.cmd.Parameters.Clear();
                PsqlDataReader dr = formZENLAVIO.cmd.ExecuteReader();
                while (dr.Read()) lbFilter.Items.Add(dr.GetValue(0) + " - " + dr.GetValue(1));
                dr.Close();
            }
            catch (PsqlException ex) { formZENLAVIO.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.zenlaviofilter, ex, MessageBoxButtons.OK); }
        }

        private void lbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes everything after the first " - ", which follows the id, so a name that itself
            // contains " - " is shown whole.
            if (lbFilter.SelectedIndex >= 0) tbName.Text = lbFilter.SelectedItem.ToString().Substring(lbFilter.SelectedItem.ToString().IndexOf(" - ") + 3);
        }

        /// <summary>
        /// Speichert die Werte unter dem Namen: über die gewählte Einstellung, sonst als neue mit
        /// der nächsten freien Nummer.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            if (tbName.Text.Trim() == string.Empty)
            {
                formZENLAVIO.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlaviofilter, "Bitte einen Namen eingeben", MessageBoxButtons.OK);
                tbName.Focus();
                return;
            }
            PsqlCommand cmd = formZENLAVIO.cmd;
            try
            {
                int iID = FilterID_Auswahl;
                cmd.Parameters.Clear();
                // With no row selected, the new id is the highest stored id plus 1, and ISNULL
                // makes an empty table start at 1.
                if (iID == 0)
                {
                    cmd.CommandText = "SELECT ISNULL(MAX(filterid), 0) + 1 FROM zenlaviofilter";
                    iID = Convert.ToInt32(cmd.ExecuteScalar());
                }
                else
                {
                    // With a row selected, that row is deleted and inserted again under the same
                    // id, so saving overwrites it and also renames it to the current text.
                    cmd.CommandText = "DELETE FROM zenlaviofilter WHERE filterid = ?";
                    cmd.Parameters.Add(new PsqlParameter("filterid", PsqlDbType.SmallInt)).Value = iID;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // Adds one placeholder for filterid, one for filtername and one per column, in the
                // same order as the parameters added below.
                cmd.CommandText = "INSERT INTO zenlaviofilter (filterid, filtername, " + string.Join(", ", sSpalten) + ") VALUES (?, ?";
                for (int i = 0; i < sSpalten.Length; i++) cmd.CommandText += ", ?";
                cmd.CommandText += ")";
                cmd.Parameters.Add(new PsqlParameter("filterid", PsqlDbType.SmallInt)).Value = iID;
                cmd.Parameters.Add(new PsqlParameter("filtername", PsqlDbType.Char)).Value = tbName.Text.Trim();
                for (int i = 0; i < sSpalten.Length; i++)
                    cmd.Parameters.Add(new PsqlParameter(sSpalten[i], oArrayFilter[i] ?? string.Empty));
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                formZENLAVIO.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.zenlaviofilter, ex, MessageBoxButtons.OK);
                // After a database error the list is left as it was.
                return;
            }
            // Refilling clears the selection, so saving again without reselecting creates a new
            // row.
            Liste_fuellen();
        }

        private void btnLaden_Click(object sender, EventArgs e)
        {
            iFilterLadenID = FilterID_Auswahl;
            // Without a selection the dialog stays open.
            if (iFilterLadenID != 0) Close();
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (FilterID_Auswahl == 0) return;
            if (formZENLAVIO.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlaviofilter, "Filtereinstellung löschen?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            try
            {
                formZENLAVIO.cmd.CommandText = "DELETE FROM zenlaviofilter WHERE filterid = ?";
                formZENLAVIO.cmd.Parameters.Clear();
                formZENLAVIO.cmd.Parameters.Add(new PsqlParameter("filterid", PsqlDbType.SmallInt)).Value = FilterID_Auswahl;
                formZENLAVIO.cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex) { formZENLAVIO.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.zenlaviofilter, ex, MessageBoxButtons.OK); }
            // The name box and the list are reset even when the delete failed.
            tbName.Text = string.Empty;
            Liste_fuellen();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            iFilterLadenID = 0;
            Close();
        }

        /// <summary>
        /// Builds the controls in code and wires the list and button events; the name box accepts
        /// at most 40 characters.
        /// </summary>
        private void InitializeComponent()
        {
            lbFilter = new ListBox();
            tbName = new TextBox();
            btnSpeichern = new Button();
            btnLaden = new Button();
            btnLoeschen = new Button();
            btnAbbrechen = new Button();
            SuspendLayout();
            lbFilter.Location = new Point(12, 12);
            lbFilter.Size = new Size(300, 260);
            lbFilter.SelectedIndexChanged += new EventHandler(lbFilter_SelectedIndexChanged);
            tbName.Location = new Point(12, 280);
            tbName.Size = new Size(300, 22);
            tbName.MaxLength = 40;
            btnSpeichern.Location = new Point(324, 12);
            btnSpeichern.Size = new Size(120, 32);
            btnSpeichern.Text = "Speichern";
            btnSpeichern.Click += new EventHandler(btnSpeichern_Click);
            btnLaden.Location = new Point(324, 52);
            btnLaden.Size = new Size(120, 32);
            btnLaden.Text = "Laden";
            btnLaden.Click += new EventHandler(btnLaden_Click);
            btnLoeschen.Location = new Point(324, 92);
            btnLoeschen.Size = new Size(120, 32);
            btnLoeschen.Text = "Löschen";
            btnLoeschen.Click += new EventHandler(btnLoeschen_Click);
            btnAbbrechen.Location = new Point(324, 270);
            btnAbbrechen.Size = new Size(120, 32);
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            Controls.AddRange(new Control[] { lbFilter, tbName, btnSpeichern, btnLaden, btnLoeschen, btnAbbrechen });
            ClientSize = new Size(456, 314);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Filtereinstellungen";
            ResumeLayout(false);
        }
    }
}
