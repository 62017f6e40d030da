/*
 * Maintains the cards in obvaro together with their time windows in kakaeksql and their main and
 * sub groups in kakakusql, all keyed by the four-character card code held in the static sKurzbez.
 * Loading fills the table-group combo and the card grid. Bearbeiten takes a lock on the selected
 * card, loads its groups into ultraGrid2 and unlocks the editing controls. Speichern then rewrites
 * the card row, its time windows and its groups inside one transaction, and Löschen removes the
 * card and its dependent rows the same way. Every statement runs through the shared command cmd,
 * so each step sets its text and parameters before executing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Pervasive.Data.SqlClient;

using kahelp;
using kalog;
using kalock;

namespace OBVARO
{
    /// <summary>
    /// Karten (obvaro) mit ihren Zeitfenstern (kakaeksql), Haupt- und Untergruppen (kakakusql)
    /// und der Bonsteuerung (kakabssql).
    /// </summary>
    public partial class formOBVARO : Form
    {
        /// <summary>
        /// Static, so formOBVARObs reaches the database name prefix, filler column names and
        /// logging through formOBVARO.help.
        /// </summary>
        public static clsKahelp help;
        public static PictureBox pictureBoxSave;
        /// <summary>
        /// Key of the card being edited or deleted; ultraGrid2_refresh, Loeschen and
        /// Gruppe_schreiben all bind it as the four-character code parameter.
        /// </summary>
        public static string sKurzbez = string.Empty;

        /// <summary>
        /// Public because formOBVARObs runs its statements on this same command, so its text and
        /// parameters are always reset before use.
        /// </summary>
        public PsqlCommand cmd;
        private PsqlCommand cmd1;
        private PsqlConnection _con;
        private PsqlDataAdapter _da;
        private PsqlDataReader _dr;
        private DataSet _ds1;
        private DataSet _ds2;
        private DataSet _dsRpt;
        private DataColumn col1;
        private DataColumn col2;
        /// <summary>
        /// Holds the group INSERT text between btnKarteSpeichern_Click and Gruppe_schreiben, which
        /// executes whatever it contains.
        /// </summary>
        private string sSQL;
        private Stimulsoft.Report.StiReport rpt;
        private string sReportPath;
        private string sFaName;
        private bool bAusgabe_A4;
        /// <summary>
        /// True from a successful Bearbeiten click until save or cancel; it turns the Bearbeiten
        /// button into Abbrechen, lets Speichern proceed and gates groupBoxElektrKarte.
        /// </summary>
        private bool bBearbeiten = false;
        private string sBezeichnung;
        private bool bGesperrt;
        private Form _formParent;

        public formOBVARO(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
        {
            // Both commands share the one connection. The report folder is found
            // case-insensitively: DataPath C:\App\PSQL\Data has PSQL at index 7, Remove(7) leaves
            // C:\App\ and the result is C:\App\Reports\. A path without PSQL gives -1, and Remove
            // throws.
            _con = con;
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            cmd1 = new PsqlCommand();
            cmd1.Connection = _con;
            _da = new PsqlDataAdapter();
            _ds1 = new DataSet();
            _ds2 = new DataSet();
            _dsRpt = new DataSet();

            // Der Ordner Reports liegt neben dem letzten "PSQL" im Datenpfad.
            sReportPath = DataPath.Remove(DataPath.ToUpper().LastIndexOf("PSQL")) + @"Reports\";

            help = kahelp;
            _formParent = formParent;

            help.SetWindowStateLocationSize(true, _formParent, this);

            InitializeComponent();

            // The picture is created hidden and added after InitializeComponent, so it sits on top
            // of the designer controls.
            pictureBoxSave = new PictureBox();
            pictureBoxSave.Visible = false;
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = OBVARO.Properties.Resources.save;
            pictureBoxSave.Size = new Size(128, 128);
            this.Controls.Add(pictureBoxSave);
        }

        /// <summary>
        /// Modal; the caller gets the DialogResult the form closes with.
        /// </summary>
        public DialogResult form_show()
        {
            return ShowDialog();
        }

        private void formOBVARO_Load(object sender, EventArgs e)
        {
            // Item 0 comes first, so a card without a table group maps to 0, the value save writes
            // to katigr when nothing else is chosen.
            uComboEditorTG.Items.Clear();
            uComboEditorTG.Items.Add(0, "keine Tischgruppe");
            try
            {
                // Each item's value is tgnr and its text the number followed by the name, e.g. 3
                // and Bar display as "3 Bar".
                cmd.CommandText = "SELECT tgnr, RTRIM(tgbez) FROM " + help.DB_NameEX_AR + "katgsql ORDER BY tgnr";
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                    uComboEditorTG.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " " + _dr.GetValue(1).ToString());
                _dr.Close();
            }
            catch (PsqlException PSQLEx)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, PSQLEx, MessageBoxButtons.OK);
            }
            // Fields are cleared before the first grid fill, so no stale values show until a card
            // is activated.
            Felder_leeren(false, false, true, true, false, false);
            ultraGrid1_refresh();
            ulvAusgabe.Items[0].Activate();
        }

        private void formOBVARO_Shown(object sender, EventArgs e)
        {
            // Only a grid with rows gets an active card; an empty grid leaves ActiveRow null,
            // which Bearbeiten and Löschen check for.
            if (ultraGrid1.Rows.Count > 0) ultraGrid1.Rows[0].Activate();
        }

        private void ultraGrid1_refresh()
        {
            try
            {
                DataTable tbl = new DataTable("obvaro");
                // RTRIM strips the padding of the char columns, so Karte_aktivieren can compare
                // codes exactly; the BIT cast makes Gesperrt a boolean column. Other methods read
                // cells 0, 1 and 2 by position.
                cmd.CommandText = "SELECT RTRIM(kakurz) AS Kurzbez, RTRIM(kabez) AS Bezeichnung, CAST(kagesperrt AS BIT) AS Gesperrt FROM " +
                    help.DB_NameEX_AR + "obvaro ORDER BY kakurz";
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // A new table every call replaces the grid rows, so rows disabled during editing
                // come back with default activation.
                _da.Fill(tbl);
                ultraGrid1.DataSource = tbl;
            }
            catch (PsqlException PSQLEx)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, PSQLEx, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Lädt die Haupt- und Untergruppen der Karte sKurzbez in ultraGrid2. Die Position (Spalte
        /// 1 bzw. 2) ist die gespeicherte Reihenfolge und wird beim Speichern neu durchnummeriert.
        /// </summary>
        private void ultraGrid2_refresh()
        {
            // A fresh DataSet each time keeps the relation below from being added twice. Column
            // order matters: save reads main groups by cells 2 to 7 and sub groups by cells 3 to
            // 6.
            _ds2 = new DataSet();
            DataTable tblHG = _ds2.Tables.Add("Hauptgruppen");
            tblHG.Columns.Add("Index", typeof(int));
            tblHG.Columns.Add("Position", typeof(int));
            tblHG.Columns.Add("Kurzbez", typeof(string));
            tblHG.Columns.Add("Bezeichnung", typeof(string));
            tblHG.Columns.Add("Beilagenkarte", typeof(string));
            tblHG.Columns.Add("PreisPPC", typeof(bool));
            tblHG.Columns.Add("Zeile2", typeof(int));
            tblHG.Columns.Add("Gesperrt", typeof(bool));
            DataTable tblUG = _ds2.Tables.Add("Untergruppen");
            tblUG.Columns.Add("Index", typeof(int));
            tblUG.Columns.Add("IndexUG", typeof(int));
            tblUG.Columns.Add("Position", typeof(int));
            tblUG.Columns.Add("Kurzbez", typeof(string));
            tblUG.Columns.Add("Bezeichnung", typeof(string));
            tblUG.Columns.Add("Zeile2", typeof(int));
            tblUG.Columns.Add("Gesperrt", typeof(bool));

            // A row with kakuindexug 0 is a main group; any other row is a sub group of the main
            // group with the same kakuindex. Rows (1,0), (1,1), (1,2), (2,0) give two main groups,
            // the first with two sub groups.
            cmd.CommandText = "SELECT kakuindex, kakuindexug, RTRIM(kakukurzbez), RTRIM(kakubez), RTRIM(kakubeil), kakupreisanzeigenppc, kakuzeile2, kakugesperrt FROM " +
                help.DB_NameEX_AR + "kakakusql WHERE kakukurz = ? ORDER BY kakuindex, kakuindexug";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("kakukurz", PsqlDbType.Char, 4).Value = sKurzbez;
            // There is no catch here: a PsqlException reaches the caller, which in
            // btnKarteBearbeiten_Click reports it and releases the lock.
            _dr = cmd.ExecuteReader();
            while (_dr.Read())
            {
                int iIndex = Convert.ToInt32(_dr.GetValue(0));
                int iIndexUG = Convert.ToInt32(_dr.GetValue(1));
                // A null Zeile2 becomes 0 and a null flag becomes false, matching how
                // Gruppe_schreiben writes them back.
                int iZeile2 = _dr.IsDBNull(6) ? 0 : Convert.ToInt32(_dr.GetValue(6));
                bool bSperre = !_dr.IsDBNull(7) && Convert.ToInt32(_dr.GetValue(7)) != 0;
                if (iIndexUG == 0)
                    tblHG.Rows.Add(iIndex, iIndex, _dr.GetValue(2), _dr.GetValue(3), _dr.GetValue(4), !_dr.IsDBNull(5) && Convert.ToInt32(_dr.GetValue(5)) != 0, iZeile2, bSperre);
                else
                    tblUG.Rows.Add(iIndex, iIndexUG, iIndexUG, _dr.GetValue(2), _dr.GetValue(3), iZeile2, bSperre);
            }
            _dr.Close();

            col1 = tblHG.Columns["Index"];
            col2 = tblUG.Columns["Index"];
            // createConstraints is false, so a sub group whose index has no main group does not
            // throw. Binding tblHG then shows the sub groups as the child band through this
            // relation.
            _ds2.Relations.Add("HauptgruppenZuUntergruppen", col1, col2, false);
            ultraGrid2.DataSource = tblHG;
        }

        private void btnKarteNeu_Click(object sender, EventArgs e)
        {
            // An empty code from the dialog means nothing was entered, and no row is inserted.
            formOBVAROneu f = new formOBVAROneu(string.Empty);
            f.ShowDialog();
            if (string.IsNullOrEmpty(f.sKurzbez))
                return;
            try
            {
                // A new card starts with storage card, electronic card, table group and blocked
                // flag all 0; the filler column named by BtrvFiller gets an empty string.
                sSQL = "INSERT INTO " + help.DB_NameEX_AR + "obvaro (kakurz, kabez, kazeile2, kalagerkarte, kaekarte, katigr, kagesperrt, " +
                    help.BtrvFiller[clsKahelp.Table.OBVARO] + ") VALUES (?, ?, ?, 0, 0, 0, 0, ?)";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("kakurz", PsqlDbType.Char, 4).Value = f.sKurzbez;
                cmd.Parameters.Add("kabez", PsqlDbType.Char, 20).Value = f.sBezeichnung;
                // An empty Zeile2 is stored as 0; otherwise the text must parse as an integer.
                cmd.Parameters.Add("kazeile2", PsqlDbType.Integer).Value = f.sZeile2 == string.Empty ? 0 : int.Parse(f.sZeile2);
                cmd.Parameters.Add("filler", PsqlDbType.Char).Value = string.Empty;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException PSQLEx)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, PSQLEx, MessageBoxButtons.OK);
                return;
            }
            // Reloads the grid and selects the new card by its code.
            Karte_aktivieren(f.sKurzbez);
        }

        /// <summary>
        /// Schaltet die aktive Karte in den Bearbeiten-Modus; ein zweiter Klick ("Abbrechen")
        /// verwirft die Änderungen.
        /// </summary>
        private void btnKarteBearbeiten_Click(object sender, EventArgs e)
        {
            // Second click cancels: nothing is written, and reloading the grid discards the edited
            // cells.
            if (bBearbeiten)
            {
                // Abbrechen: die Zeilen der Karten werden durch das Neuladen wieder wählbar.
                Felder_leeren(true, false, true, true, false, true);
                Karte_aktivieren(sKurzbez);
                return;
            }
            if (ultraGrid1.ActiveRow == null)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.obvaro, "Bitte Karte auswählen", MessageBoxButtons.OK);
                return;
            }
            sKurzbez = ultraGrid1.ActiveRow.Cells[0].Value.ToString();
            // The lock must be held before the groups load; if it cannot be taken, editing does
            // not start.
            if (!help.kalock.Try_insert_lock(sKurzbez, clsKalock.enumTabellen.OBVARO, true))
                return;
            sBezeichnung = ultraGrid1.ActiveRow.Cells[1].Value.ToString();
            bGesperrt = ultraGrid1.ActiveRow.Cells[2].Value != DBNull.Value && Convert.ToBoolean(ultraGrid1.ActiveRow.Cells[2].Value);
            try
            {
                ultraGrid2_refresh();
            }
            catch (PsqlException PSQLEx)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, PSQLEx, MessageBoxButtons.OK);
                help.kalock.Delete_lock(sKurzbez, clsKalock.enumTabellen.OBVARO);
                return;
            }
            bBearbeiten = true;
            // Only the active card stays selectable, so sKurzbez cannot drift while editing. The
            // code cell stays read-only because it is the key of every table written on save.
            foreach (UltraGridRow row in ultraGrid1.Rows)
                if (row != ultraGrid1.ActiveRow) row.Activation = Activation.Disabled;
            ultraGrid1.ActiveRow.Cells[1].Activation = Activation.AllowEdit;
            ultraGrid1.ActiveRow.Cells[2].Activation = Activation.AllowEdit;
            this.extrasToolStripMenuItem.Enabled = false;
            btnKarteNeu.Enabled = false;
            btnKarteBearbeiten.Text = "Abbrechen";
            btnKarteSpeichern.Enabled = true;
            btnKarteLoeschen.Enabled = false;
            xtbZeile2.Enabled = true;
            ucbLager.Enabled = true;
            ucbElektrKarte.Enabled = true;
            // The time-window box follows the checkbox, and ucbElektrKarte_CheckedChanged keeps it
            // that way while editing.
            groupBoxElektrKarte.Enabled = ucbElektrKarte.Checked;
            btnUp.Enabled = true;
            btnDown.Enabled = true;
            btnSparteNeu.Enabled = true;
            btnUntergruppeNeu.Enabled = true;
            btnSparteLoeschen.Enabled = true;
        }

        /// <summary>
        /// Schreibt Karte, Zeitfenster und Gruppen in einer Transaktion.
        /// </summary>
        private void btnKarteSpeichern_Click(object sender, EventArgs e)
        {
            if (!bBearbeiten) return;
            // UpdateData commits pending cell edits to the data sources, so the values read below
            // include text still being typed.
            ultraGrid1.UpdateData();
            ultraGrid2.UpdateData();
            string sBez = ultraGrid1.ActiveRow.Cells[1].Value.ToString().Trim();

            PsqlTransaction trans = null;
            try
            {
                trans = _con.BeginTransaction();
                sSQL = "UPDATE " + help.DB_NameEX_AR + "obvaro SET kabez = ?, kagesperrt = ?, kazeile2 = ?, kalagerkarte = ?, kaekarte = ?, katigr = ? WHERE kakurz = ?";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("kabez", PsqlDbType.Char, 20).Value = sBez;
                // A DBNull Gesperrt cell is written as 0.
                cmd.Parameters.Add("kagesperrt", PsqlDbType.Integer).Value = ultraGrid1.ActiveRow.Cells[2].Value != DBNull.Value && Convert.ToBoolean(ultraGrid1.ActiveRow.Cells[2].Value) ? 1 : 0;
                cmd.Parameters.Add("kazeile2", PsqlDbType.Integer).Value = xtbZeile2.Text.Trim() == string.Empty ? 0 : int.Parse(xtbZeile2.Text.Trim());
                cmd.Parameters.Add("kalagerkarte", PsqlDbType.Integer).Value = ucbLager.Checked ? 1 : 0;
                cmd.Parameters.Add("kaekarte", PsqlDbType.Integer).Value = ucbElektrKarte.Checked ? 1 : 0;
                // With no combo selection Value is null and katigr becomes 0.
                cmd.Parameters.Add("katigr", PsqlDbType.Integer).Value = uComboEditorTG.Value == null ? 0 : Convert.ToInt32(uComboEditorTG.Value);
                cmd.Parameters.Add("kakurz", PsqlDbType.Char, 4).Value = sKurzbez;
                cmd.ExecuteNonQuery();

                // Time windows are replaced wholesale: all rows for the card are deleted, and only
                // if the electronic card is checked are the non-empty slots 1 to 10 inserted
                // again, so unchecking removes every window.
                Loeschen("kakaeksql", "kaekkurz");
                for (int i = 1; i <= 10 && ucbElektrKarte.Checked; i++)
                {
                    // Slot controls are found by name plus slot number, so names such as
                    // uDateTimeBeginn1 to uDateTimeBeginn10 must exist in the group box or the
                    // cast yields null.
                    UltraDateTimeEditor dtBeginn = (UltraDateTimeEditor)groupBoxElektrKarte.Controls["uDateTimeBeginn" + i];
                    UltraDateTimeEditor dtEnde = (UltraDateTimeEditor)groupBoxElektrKarte.Controls["uDateTimeEnde" + i];
                    UltraComboEditor ucbTag_ = (UltraComboEditor)groupBoxElektrKarte.Controls["uceTag_" + i];
                    UltraDateTimeEditor dtUhrzeitVon = (UltraDateTimeEditor)groupBoxElektrKarte.Controls["uDateTimeVon" + i];
                    UltraDateTimeEditor dtUhrzeitBis = (UltraDateTimeEditor)groupBoxElektrKarte.Controls["uDateTimeBis" + i];
                    XTextBox.XTextBox xtbPreis = (XTextBox.XTextBox)groupBoxElektrKarte.Controls["xtbPreis" + i];
                    TextBox tbKZ = (TextBox)groupBoxElektrKarte.Controls["tbKZ" + i];
                    // Ein Zeitfenster ohne Datum, Tag, Uhrzeit und Preisebene wird nicht gespeichert.
                    if (dtBeginn.Value == null && dtEnde.Value == null && Convert.ToInt32(ucbTag_.Value ?? 0) == 0 && dtUhrzeitVon.Value == null &&
                        dtUhrzeitBis.Value == null && xtbPreis.Text.Trim() == string.Empty && tbKZ.Text.Trim() == string.Empty)
                        continue;
                    // kaekzeilennr keeps the slot number, so skipped slots leave gaps: filling
                    // slots 1 and 3 stores 1 and 3.
                    sSQL = "INSERT INTO " + help.DB_NameEX_AR + "kakaeksql (kaekkurz, kaekzeilennr, kaekdatv, kaekdatb, kaekwotag, kaekuhrzv, kaekuhrzb, kaekprebene, kaekarkz) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("kaekkurz", PsqlDbType.Char, 4).Value = sKurzbez;
                    cmd.Parameters.Add("kaekzeilennr", PsqlDbType.Integer).Value = i;
                    // Dates are stored as yyMMdd integers and times as HHmm integers, e.g. 07:30
                    // gives "0730", stored as 730; an empty editor stores 0.
                    cmd.Parameters.Add("kaekdatv", PsqlDbType.Integer).Value = dtBeginn.Value == null ? 0 : Convert.ToInt32(dtBeginn.DateTime.ToString("yyMMdd"));
                    cmd.Parameters.Add("kaekdatb", PsqlDbType.Integer).Value = dtEnde.Value == null ? 0 : Convert.ToInt32(dtEnde.DateTime.ToString("yyMMdd"));
                    cmd.Parameters.Add("kaekwotag", PsqlDbType.Integer).Value = Convert.ToInt32(ucbTag_.Value ?? 0);
                    cmd.Parameters.Add("kaekuhrzv", PsqlDbType.Integer).Value = dtUhrzeitVon.Value == null ? 0 : Convert.ToInt32(dtUhrzeitVon.DateTime.ToString("HHmm"));
                    cmd.Parameters.Add("kaekuhrzb", PsqlDbType.Integer).Value = dtUhrzeitBis.Value == null ? 0 : Convert.ToInt32(dtUhrzeitBis.DateTime.ToString("HHmm"));
                    // Non-numeric price-level text throws FormatException, which the second catch
                    // handles by rolling everything back.
                    cmd.Parameters.Add("kaekprebene", PsqlDbType.Integer).Value = xtbPreis.Text.Trim() == string.Empty ? 0 : int.Parse(xtbPreis.Text.Trim());
                    cmd.Parameters.Add("kaekarkz", PsqlDbType.Char, 4).Value = tbKZ.Text.Trim();
                    cmd.ExecuteNonQuery();
                }

                // Hauptgruppen und ihre Untergruppen werden nach ihrer Position neu nummeriert.
                Loeschen("kakakusql", "kakukurz");
                // Built once here and executed by Gruppe_schreiben for every main and sub group
                // row.
                sSQL = "INSERT INTO " + help.DB_NameEX_AR + "kakakusql (kakukurz, kakuindex, kakuindexug, kakukurzbez, kakubez, kakubeil, kakupreisanzeigenppc, kakuzeile2, kakugesperrt, " +
                    help.BtrvFiller[clsKahelp.Table.KAKAKUSQL] + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                int iIndex = 0;
                // Rows are taken in grid order, which the Position sort set by btnUp_Click
                // decides, and renumbered from 1; stored kakuindex values are discarded. Main
                // groups at positions 1 and 3 are written as 1 and 2.
                foreach (UltraGridRow row in ultraGrid2.Rows)
                {
                    iIndex++;
                    Gruppe_schreiben(iIndex, 0, row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value, row.Cells[5].Value, row.Cells[6].Value, row.Cells[7].Value);
                    int iIndexUG = 0;
                    if (row.ChildBands == null || row.ChildBands.Count == 0) continue;
                    foreach (UltraGridRow child in row.ChildBands[0].Rows)
                    {
                        iIndexUG++;
                        // Sub groups are numbered from 1 within each parent and always get an
                        // empty side-dish card and false for the price flag; their cells sit one
                        // further right because of the extra IndexUG column.
                        Gruppe_schreiben(iIndex, iIndexUG, child.Cells[3].Value, child.Cells[4].Value, string.Empty, false, child.Cells[5].Value, child.Cells[6].Value);
                    }
                }
                // Commit runs only after every delete and insert succeeded, so a failure leaves
                // the card as it was.
                trans.Commit();
            }
            catch (PsqlException PSQLEx)
            {
                // trans is null if BeginTransaction itself failed; the empty catch also absorbs
                // that exception.
                try { trans.Rollback(); } catch { }
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, PSQLEx, MessageBoxButtons.OK);
                return;
            }
            catch (FormatException ex)
            {
                try { trans.Rollback(); } catch { }
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.obvaro, ex, MessageBoxButtons.OK);
                return;
            }

            Felder_leeren(false, false, true, true, false, true);
            Karte_aktivieren(sKurzbez);
        }

        private void Karte_aktivieren(string Kurzbez)
        {
            // Reloads the grid, then activates the row whose trimmed code equals Kurzbez exactly;
            // without a match the activation is left as the reload set it.
            ultraGrid1_refresh();
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                if (row.Cells[0].Value.ToString() == Kurzbez)
                {
                    row.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Depends on sSQL and sKurzbez set by the caller. DBNull values become 0 or false, and
        /// texts are trimmed for the fixed-width char columns.
        /// </summary>
        private void Gruppe_schreiben(int Index, int IndexUG, object Kurzbez, object Bez, object Beil, object PreisPPC, object Zeile2, object Gesperrt)
        {
            cmd.CommandText = sSQL;
            cmd.Parameters.Clear();
            cmd.Parameters.Add("kakukurz", PsqlDbType.Char, 4).Value = sKurzbez;
            cmd.Parameters.Add("kakuindex", PsqlDbType.Integer).Value = Index;
            cmd.Parameters.Add("kakuindexug", PsqlDbType.Integer).Value = IndexUG;
            cmd.Parameters.Add("kakukurzbez", PsqlDbType.Char, 4).Value = Kurzbez.ToString().Trim();
            cmd.Parameters.Add("kakubez", PsqlDbType.Char, 20).Value = Bez.ToString().Trim();
            cmd.Parameters.Add("kakubeil", PsqlDbType.Char, 4).Value = Beil.ToString().Trim();
            cmd.Parameters.Add("kakupreisanzeigenppc", PsqlDbType.Integer).Value = PreisPPC != DBNull.Value && Convert.ToBoolean(PreisPPC) ? 1 : 0;
            cmd.Parameters.Add("kakuzeile2", PsqlDbType.Integer).Value = Zeile2 == DBNull.Value ? 0 : Convert.ToInt32(Zeile2);
            cmd.Parameters.Add("kakugesperrt", PsqlDbType.Integer).Value = Gesperrt != DBNull.Value && Convert.ToBoolean(Gesperrt) ? 1 : 0;
            cmd.Parameters.Add("filler", PsqlDbType.Char).Value = string.Empty;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Table and column names are concatenated into the statement text; only the card code is
        /// bound, as Char(4) from sKurzbez.
        /// </summary>
        private void Loeschen(string Tabelle, string Spalte)
        {
            cmd.CommandText = "DELETE FROM " + help.DB_NameEX_AR + Tabelle + " WHERE " + Spalte + " = ?";
            cmd.Parameters.Clear();
            cmd.Parameters.Add(Spalte, PsqlDbType.Char, 4).Value = sKurzbez;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Löscht die aktive Karte mit Zeitfenstern, Gruppen und Bonsteuerung in einer Transaktion.
        /// </summary>
        private void btnKarteLoeschen_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.obvaro, "Bitte Karte auswählen", MessageBoxButtons.OK);
                return;
            }
            sKurzbez = ultraGrid1.ActiveRow.Cells[0].Value.ToString();
            // A lock held by an editing session shows its message and stops the delete.
            if (help.kalock.Check_lock_exists(sKurzbez, clsKalock.enumTabellen.obvaro, clsKalock.enumShowMessage.ShowAndExit))
                return;
            if (help.log.Show_MessageBox(clsKalog.enumTabellen.obvaro, "Karte " + sKurzbez + " löschen?", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            PsqlTransaction trans = null;
            try
            {
                // Dependent tables go first and obvaro last, all in one transaction.
                trans = _con.BeginTransaction();
                Loeschen("kakaeksql", "kaekkurz");
                Loeschen("kakakusql", "kakukurz");
                Loeschen("kakabssql", "kabskurz");
                Loeschen("obvaro", "kakurz");
                trans.Commit();
            }
            catch (PsqlException PSQLEx)
            {
                try { trans.Rollback(); } catch { }
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, PSQLEx, MessageBoxButtons.OK);
            }
            // The grid reloads even after a failed delete, so it shows what is actually stored; an
            // empty grid clears the fields instead.
            ultraGrid1_refresh();
            if (ultraGrid1.Rows.Count > 0)
                ultraGrid1.Rows[0].Activate();
            else
                Felder_leeren(false, true, false, false, false, false);
        }

        /// <summary>
        /// Gruppe oder Untergruppe nach oben verschieben
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (ultraGrid2.Rows.Count == 0) return; // keine Daten

            if (ultraGrid2.ActiveRow == null)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.OBVARO, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }

            // Sich auf der ersten Zeile befindlich?
            if (ultraGrid2.ActiveRow.HasPrevSibling() == false)
            {
                return;
            }

            // For a main group its Position drops by 1 and the previous row's rises by 1, then the
            // ascending sort on Position reorders the grid. Active row at 3 above one at 2: the
            // active becomes 2, the other 3, and they swap.
            if (ultraGrid2.ActiveRow.HasParent() == false)
            {
                ultraGrid2.ActiveRow.Cells[1].SetValue(Convert.ToInt32(ultraGrid2.ActiveRow.Cells[1].Value) - 1, false);
                ultraGrid2.Rows[ultraGrid2.ActiveRow.Index - 1].Cells[1].SetValue(Convert.ToInt32(ultraGrid2.Rows[ultraGrid2.ActiveRow.Index - 1].Cells[1].Value) + 1, false);
                ultraGrid2.DisplayLayout.Bands[0].Columns[1].SortIndicator = SortIndicator.Ascending;
            }
            else
            {
                // A sub group uses the Position column at index 2 of the child band, and its
                // neighbour is taken from the same parent's child rows.
                ultraGrid2.ActiveRow.Cells[2].SetValue(Convert.ToInt32(ultraGrid2.ActiveRow.Cells[2].Value) - 1, false);
                ultraGrid2.ActiveRow.ParentRow.ChildBands[0].Rows[ultraGrid2.ActiveRow.Index - 1].Cells[2].SetValue(Convert.ToInt32(ultraGrid2.ActiveRow.ParentRow.ChildBands[0].Rows[ultraGrid2.ActiveRow.Index - 1].Cells[2].Value) + 1, false);
                ultraGrid2.DisplayLayout.Bands[1].Columns[2].SortIndicator = SortIndicator.Ascending;
            }
        }

        private void ucbElektrKarte_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled only while editing and with the electronic card checked.
            groupBoxElektrKarte.Enabled = bBearbeiten && ucbElektrKarte.Checked;
        }
    }
}
