/*
 * Dialog that adds or changes one time entry in kazesql. It uses the list form's cmd, so that
 * command must exist before this dialog opens. The constructor loads the operator list and
 * preselects the given operator. OK picks the sort number, runs INSERT or UPDATE, then publishes
 * iSort, sDatum and sBed and sets the list's static refresh flag before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;

namespace KAPRZESQL
{
    /// <summary>
    /// Legt einen Zeiterfassungseintrag (kazesql) an oder ändert ihn: Datum, Uhrzeit, Bediener und
    /// Beginn/Ende. Nach dem Speichern setzt sie formKAPRZESQLeintr_bearb.bRefresh, und iSort,
    /// sDatum und sBed nennen den gespeicherten Eintrag.
    /// </summary>
    public class formKAPRZESQLneubearbeiten : Form
    {
        /// <summary>
        /// The caller reads these after the dialog closes to find the saved entry; they stay unset
        /// after cancel or a failed save.
        /// </summary>
        public int iSort;
        public string sDatum;
        public string sBed;

        private formKAPRZESQL _form;
        private bool bNeu;
        /// <summary>
        /// The old date, operator and sort form the key that UPDATE uses to find the original row.
        /// </summary>
        private DateTime dtDatumAlt;
        private string sBedAlt;
        private int iSortAlt;

        private UltraDateTimeEditor udtDatum;
        private UltraDateTimeEditor udtUhrzeit;
        private UltraComboEditor uceBediener;
        private RadioButton rbBeginn;
        private RadioButton rbEnde;
        private Button btnOK;
        private Button btnAbbrechen;

        public formKAPRZESQLneubearbeiten(formKAPRZESQL form, bool neu, DateTime datum, DateTime zeit, string bedNr, int status, int sort)
        {
            _form = form;
            bNeu = neu;
            dtDatumAlt = datum;
            sBedAlt = bedNr;
            iSortAlt = sort;

            InitializeComponent();

            udtDatum.DateTime = datum;
            udtUhrzeit.DateTime = zeit;
            // Status 0 selects Beginn and any other value selects Ende, matching GetDataset's
            // reading.
            rbBeginn.Checked = status == 0;
            rbEnde.Checked = status != 0;
            try
            {
                // Each item's value is the operator number and its text is "number - name";
                // btnOK_Click later takes the name back out of that text. The item matching bedNr
                // is preselected. A database error shows a message and leaves the list empty or
                // partly filled.
                _form.cmd.CommandText = "SELECT bdsqlkurz, RTRIM(bdsqlname) FROM " + formKAPRZESQL.help.DB_NameEX_BD + "lorvoro ORDER BY bdsqlkurz";
                _form.cmd.Parameters.Clear();
                PsqlDataReader dr = _form.cmd.ExecuteReader();
                while (dr.Read())
                {
                    uceBediener.Items.Add(dr.GetValue(0).ToString(), dr.GetValue(0) + " - " + dr.GetValue(1));
                    if (dr.GetValue(0).ToString() == bedNr) uceBediener.SelectedIndex = uceBediener.Items.Count - 1;
                }
                dr.Close();
            }
            catch (PsqlException ex)
            {
                formKAPRZESQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAZESTA, ex, MessageBoxButtons.OK);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (uceBediener.SelectedIndex < 0)
            {
                formKAPRZESQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAZESTA, "Bitte einen Bediener auswählen", MessageBoxButtons.OK);
                uceBediener.Focus();
                return;
            }
            string sBedNr = uceBediener.Value.ToString();
            // The name is cut from the display text after " - ", which relies on the text format
            // built in the constructor.
            string sBedName = uceBediener.Text.Substring(uceBediener.Text.IndexOf(" - ") + 3);
            int iDatum = Convert.ToInt32(udtDatum.DateTime.ToString("yyMMdd"));
            PsqlCommand cmd = _form.cmd;
            try
            {
                cmd.Parameters.Clear();
                // A new sort number is needed when the entry is new or when its date or operator
                // changes; otherwise it keeps its old number. Example: entries with sort 1 and 2
                // for that date and operator give 3; none gives ISNULL(…, 0) + 1 = 1.
                if (bNeu || iDatum != Convert.ToInt32(dtDatumAlt.ToString("yyMMdd")) || sBedNr != sBedAlt)
                {
                    // Die Sortierung zählt die Einträge je Datum und Bediener.
                    cmd.CommandText = "SELECT ISNULL(MAX(zesort), 0) + 1 FROM kazesql WHERE zecomputerdatum = ? AND zebdcommiskurz = ?";
                    cmd.Parameters.Add(new PsqlParameter("datum", PsqlDbType.Integer)).Value = iDatum;
                    cmd.Parameters.Add(new PsqlParameter("bed", PsqlDbType.Char)).Value = sBedNr;
                    iSort = Convert.ToInt32(cmd.ExecuteScalar());
                }
                else iSort = iSortAlt;

                cmd.Parameters.Clear();
                // For UPDATE, the six SET values are added first and the three old key values
                // last, matching the order of the positional placeholders.
                if (bNeu)
                    cmd.CommandText = "INSERT INTO kazesql (zecomputerdatum, zeuhrz, zebdcommiskurz, zebdcommisname, zestatus, zesort) VALUES (?, ?, ?, ?, ?, ?)";
                else
                    cmd.CommandText = "UPDATE kazesql SET zecomputerdatum = ?, zeuhrz = ?, zebdcommiskurz = ?, zebdcommisname = ?, zestatus = ?, zesort = ? " +
                                      "WHERE zecomputerdatum = ? AND zebdcommiskurz = ? AND zesort = ?";
                cmd.Parameters.Add(new PsqlParameter("datum", PsqlDbType.Integer)).Value = iDatum;
                // The time is stored as an HHmm integer, for example 14:05 becomes 1405.
                cmd.Parameters.Add(new PsqlParameter("uhrz", PsqlDbType.Integer)).Value = Convert.ToInt32(udtUhrzeit.DateTime.ToString("HHmm"));
                cmd.Parameters.Add(new PsqlParameter("bed", PsqlDbType.Char)).Value = sBedNr;
                cmd.Parameters.Add(new PsqlParameter("bedname", PsqlDbType.Char)).Value = sBedName;
                cmd.Parameters.Add(new PsqlParameter("status", PsqlDbType.Integer)).Value = rbBeginn.Checked ? 0 : 1;
                cmd.Parameters.Add(new PsqlParameter("sort", PsqlDbType.Integer)).Value = iSort;
                if (!bNeu)
                {
                    cmd.Parameters.Add(new PsqlParameter("datumalt", PsqlDbType.Integer)).Value = Convert.ToInt32(dtDatumAlt.ToString("yyMMdd"));
                    cmd.Parameters.Add(new PsqlParameter("bedalt", PsqlDbType.Char)).Value = sBedAlt;
                    cmd.Parameters.Add(new PsqlParameter("sortalt", PsqlDbType.Integer)).Value = iSortAlt;
                }
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                formKAPRZESQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAZESTA, ex, MessageBoxButtons.OK);
                // On failure the dialog stays open, and neither the result fields nor the refresh
                // flag are set.
                return;
            }
            sDatum = udtDatum.DateTime.Date.ToString();
            sBed = sBedNr;
            // The static flag tells the entry list to reload after this dialog closes.
            formKAPRZESQLeintr_bearb.bRefresh = true;
            Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            udtDatum = new UltraDateTimeEditor();
            udtUhrzeit = new UltraDateTimeEditor();
            uceBediener = new UltraComboEditor();
            rbBeginn = new RadioButton();
            rbEnde = new RadioButton();
            btnOK = new Button();
            btnAbbrechen = new Button();
            Label lblDatum = new Label() { Text = "Datum", Location = new Point(20, 23), Size = new Size(80, 20) };
            Label lblUhrzeit = new Label() { Text = "Uhrzeit", Location = new Point(20, 57), Size = new Size(80, 20) };
            Label lblBediener = new Label() { Text = "Bediener", Location = new Point(20, 91), Size = new Size(80, 20) };
            SuspendLayout();
            udtDatum.Location = new Point(110, 20);
            udtDatum.Size = new Size(160, 24);
            udtDatum.Name = "udtDatum";
            udtUhrzeit.Location = new Point(110, 54);
            udtUhrzeit.Size = new Size(80, 24);
            udtUhrzeit.Name = "udtUhrzeit";
            udtUhrzeit.MaskInput = "{LOC}hh:mm";
            udtUhrzeit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            uceBediener.Location = new Point(110, 88);
            uceBediener.Size = new Size(160, 24);
            uceBediener.Name = "uceBediener";
            uceBediener.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            rbBeginn.Location = new Point(20, 122);
            rbBeginn.Size = new Size(100, 24);
            rbBeginn.Text = "Beginn";
            rbEnde.Location = new Point(130, 122);
            rbEnde.Size = new Size(100, 24);
            rbEnde.Text = "Ende";
            btnOK.Location = new Point(20, 158);
            btnOK.Size = new Size(120, 36);
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnAbbrechen.Location = new Point(150, 158);
            btnAbbrechen.Size = new Size(120, 36);
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            Controls.AddRange(new Control[] { lblDatum, udtDatum, lblUhrzeit, udtUhrzeit, lblBediener, uceBediener, rbBeginn, rbEnde, btnOK, btnAbbrechen });
            ClientSize = new Size(290, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = bNeu ? "Neuer Eintrag" : "Eintrag bearbeiten";
            ResumeLayout(false);
        }
    }
}
