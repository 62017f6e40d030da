/*
 * Work-time evaluation built on formAuswertung. GetDataset reads the time entries in the period,
 * ordered per operator and time, and adds up the hours from each start to the next end. Ausgabe
 * checks the period and the report file, fills the dataset, adds the header fields and outputs the
 * report. The button prepares cmd and _da for the entry list, and the constructor passes PRSTART
 * and WSNR to that list through its static fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using kalog;

namespace KAPRZESQL
{
    /// <summary>
    /// Arbeitszeitauswertung (StartProgVS 2600): die Arbeitsstunden je Bediener im Zeitraum aus den
    /// Zeiterfassungseinträgen (kazesql), je Beginn bis zum nächsten Ende desselben Bedieners.
    /// "Einträge bearbeiten" öffnet die Liste der Einträge mit ihrer Eingabemaske.
    /// </summary>
    public class formKAPRZESQL : formAuswertung
    {
        /// <summary>
        /// This static field hides the base member; the editing forms reach it as
        /// formKAPRZESQL.help.
        /// </summary>
        public static new clsKahelp help;
        /// <summary>
        /// Befehl und Adapter der Liste der Einträge; die Liste gibt sie beim Schließen frei
        /// </summary>
        internal new PsqlCommand cmd;
        internal new PsqlDataAdapter _da;
        private Button btnEintraege;

        public formKAPRZESQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, kahelp, WSNR, formParent, clsKalog.enumTabellen.KAZESTA)
        {
            help = kahelp;
            // These static values must be set before the entry list is opened, because that form
            // reads them statically.
            formKAPRZESQLeintr_bearb.sPRSTART = PRSTART;
            formKAPRZESQLeintr_bearb.sMyWSNR = WSNR;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            btnEintraege = new Button() { Text = "Einträge bearbeiten", Location = new Point(12, 72), Size = new Size(218, 23) };
            btnEintraege.Click += new EventHandler(btnEintraege_Click);
            Felder_anlegen("Arbeitszeitauswertung", 110, btnEintraege);
            ClientSize = new Size(1008, 730);
            Load += delegate { udtDatumVon.DateTime = udtDatumBis.DateTime = help.KassendatumDateTime; };
        }

        public DialogResult form_show(int PasswortEbeneAktiv)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            // The password level is stored before the modal dialog so the base checks can use it.
            return ShowDialog();
        }

        private void btnEintraege_Click(object sender, EventArgs e)
        {
            // A fresh command and adapter are made on every click. GetDataset keeps using
            // base.cmd, so the two do not share parameters.
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            cmd.CommandTimeout = 60000;
            _da = new PsqlDataAdapter();
            new formKAPRZESQLeintr_bearb(this).ShowDialog();
            Show();
        }

        /// <summary>
        /// Stunden je Bediener: die Einträge im Zeitraum nach Datum und Uhrzeit, ein Beginn zählt bis
        /// zum nächsten Ende; ein Beginn ohne Ende zählt nicht.
        /// </summary>
        public DataSet GetDataset(DateTime DatumVon, DateTime DatumBis)
        {
            // Every call returns a new DataSet, so earlier results are dropped.
            _ds = new DataSet();
            DataTable dt = _ds.Tables.Add("Arbeitszeit");
            dt.Columns.Add("BedNr", typeof(string));
            dt.Columns.Add("BedName", typeof(string));
            dt.Columns.Add("Stunden", typeof(double));
            base.cmd.Parameters.Clear();
            // Ordering by operator, then date, time and zesort keeps each operator's entries
            // together and in order; entries with the same minute follow zesort.
            base.cmd.CommandText = "SELECT RTRIM(zebdcommiskurz), RTRIM(zebdcommisname), zecomputerdatum, zeuhrz, zestatus FROM kazesql " +
                "WHERE zecomputerdatum BETWEEN ? AND ? ORDER BY zebdcommiskurz, zecomputerdatum, zeuhrz, zesort";
            base.cmd.Parameters.AddWithValue("von", Convert.ToInt32(DatumVon.ToString("yyMMdd")));
            base.cmd.Parameters.AddWithValue("bis", Convert.ToInt32(DatumBis.ToString("yyMMdd")));
            DataRow row = null;
            DateTime? dtBeginn = null;
            using (PsqlDataReader dr = base.cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    // A new operator starts a new result row and drops any open start of the
                    // previous one, so a start never pairs with another operator's end.
                    if (row == null || row["BedNr"].ToString() != dr.GetValue(0).ToString())
                    {
                        row = dt.Rows.Add(dr.GetValue(0).ToString(), dr.GetValue(1).ToString(), 0d);
                        dtBeginn = null;
                    }
                    // The date comes from the yyMMdd number and the time of day is added to it, so
                    // pairs that cross midnight still give positive spans.
                    DateTime dtZeit = help.DatumParsen(dr.GetValue(2).ToString()).Add(help.UhrzeitParsen(dr.GetValue(3).ToString()).TimeOfDay);
                    // Status 0 is a start, and a later start replaces an open one. Any other
                    // status is an end; an end without a start is ignored. Example: start 08:00,
                    // end 12:30 adds 4.5; a start at 13:00 with no end adds nothing.
                    if (Convert.ToInt32(dr.GetValue(4)) == 0) dtBeginn = dtZeit;
                    else if (dtBeginn != null)
                    {
                        row["Stunden"] = Convert.ToDouble(row["Stunden"]) + (dtZeit - dtBeginn.Value).TotalHours;
                        dtBeginn = null;
                    }
                }
            }
            // Rounding to two decimals happens only after summing, so rounding errors do not pile
            // up. Operators without a complete pair keep 0.
            foreach (DataRow r in dt.Rows) r["Stunden"] = Math.Round(Convert.ToDouble(r["Stunden"]), 2);
            return _ds;
        }

        protected override void Ausgabe()
        {
            if (!Zeitraum_pruefen()) return;
            if (!Bericht_pruefen("DBO_AuswArbeitszeit.drabelio")) return;
            try
            {
                GetDataset(udtDatumVon.DateTime.Date, udtDatumBis.DateTime.Date);
                StatischeFelder_hinzufuegen();
                Bericht_ausgeben(false);
            }
            catch (PsqlException pex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAZESTA, pex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAZESTA, ex, MessageBoxButtons.OK);
            }
        }
    }
}
