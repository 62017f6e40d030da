/*
 * Runs a day-end closing over a date range and prints it as a report. When Datenhaltung is ticked,
 * help splits quantities day by day and renumbers receipts first. Ausgabe then fills a DataSet
 * with payment-type totals, invoice count and revenue from the protocol tables, plus tax data when
 * lst[10] is set. The form is either opened interactively or driven by form_show, which presets
 * the controls and opens the dialog. Afterwards the caller reads TagesabschlussRueckgabe and the
 * Fidelio and Datenexport strings, which are set only on the paths that succeed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DorraVo;
using kahelp;
using kalog;
using Pervasive.Data.SqlClient;

namespace KAPRTASQL
{
    /// <summary>
    /// Tagesabschluss (StartProgVS 2400): Umsatz, Zahlungsarten und (laut Firmenstamm) Steuer
    /// des Zeitraums aus dem Protokoll. Die Rückgabe an die Kasse steht in TagesabschlussRueckgabe.
    /// </summary>
    public partial class formKAPRTASQL : formAuswertung
    {
        #region GLOBALE VARIABLEN
        private string sPRSTART;
        private bool bDatenhaltung, bAufrufPersonal, bDatenexport;
        /// <summary>
        /// Starts as KeineAktion. It changes only when Ausgabe runs to its end, so an early return
        /// keeps the previous value.
        /// </summary>
        private TA_Rueck _TagesabschlussRueckgabe = TA_Rueck.KeineAktion;
        /// <summary>
        /// These stay null unless their branch in Ausgabe runs. When set, they hold dates as yyMMdd
        /// strings.
        /// </summary>
        private string sFidelioBedAbgerechnet, sFidelioDatumVon, sFidelioDatumBis, sDatenexportDatumVon, sDatenexportDatumBis;
        private CheckBox ucbDatenhaltung, ucbAufrufPersonal, ucbDatenexport;
        #endregion

        public TA_Rueck TagesabschlussRueckgabe { get { return _TagesabschlussRueckgabe; } }
        public string FidelioBedAbgerechnet { get { return sFidelioBedAbgerechnet; } }
        public string FidelioDatumVon { get { return sFidelioDatumVon; } }
        public string FidelioDatumBis { get { return sFidelioDatumBis; } }
        public string DatenexportDatumVon { get { return sDatenexportDatumVon; } }
        public string DatenexportDatumBis { get { return sDatenexportDatumBis; } }

        public formKAPRTASQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, kahelp, WSNR, formParent, clsKalog.enumTabellen.Tagesabschluss)
        {
            // Kept so Ausgabe can pass it on to the tax form it creates.
            sPRSTART = PRSTART;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ucbDatenhaltung = new CheckBox() { Text = "Datenhaltung", Location = new Point(12, 70), Width = 130 };
            ucbAufrufPersonal = new CheckBox() { Text = "Tageslauf", Location = new Point(150, 70), Width = 130 };
            ucbDatenexport = new CheckBox() { Text = "Datenexport", Location = new Point(12, 95), Width = 130 };
            Felder_anlegen("Tagesabschluss", 125, ucbDatenhaltung, ucbAufrufPersonal, ucbDatenexport);
        }

        /// <summary>
        /// Aufruf der Kasse: der Abschluss läuft sofort mit den übergebenen Schaltern und das
        /// Fenster schließt sich. Daten als JJMMTT, ungültig = Kassendatum.
        /// </summary>
        public DialogResult form_show(int PasswortEbeneAktiv, bool Datenhaltung, bool AufrufPersonal, bool Datenexport, string DatumVon, string DatumBis, bool Druckausgabe, int Kopien)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            bAufrufKasse = true;
            ucbDatenhaltung.Checked = Datenhaltung;
            ucbAufrufPersonal.Checked = AufrufPersonal;
            ucbDatenexport.Checked = Datenexport;
            udtDatumVon.DateTime = Datum(DatumVon);
            udtDatumBis.DateTime = Datum(DatumBis);
            rbAusgabeDrucker.Checked = Druckausgabe;
            rbAusgabeBildschirm.Checked = !Druckausgabe;
            // A copy count of zero or less becomes 1.
            iKopien = Math.Max(Kopien, 1);
            return ShowDialog();
        }

        /// <summary>
        /// Datenhaltung teilt die Mengen der Tage in Einzelmengen und vergibt die Belegnummern neu;
        /// der Tageslauf lässt offene Tische bar abrechnen, wenn der Firmenstamm es verlangt; der
        /// Datenexport schreibt das BMF-Journal in den Fibu-Pfad und meldet den Zeitraum zurück.
        /// </summary>
        protected override void Ausgabe()
        {
            bDatenhaltung = ucbDatenhaltung.Checked;
            bAufrufPersonal = ucbAufrufPersonal.Checked;
            bDatenexport = ucbDatenexport.Checked;
            // Date drops the time part, so the day loop and the yyMMdd conversions work on whole
            // days.
            DateTime dtVon = udtDatumVon.DateTime.Date, dtBis = udtDatumBis.DateTime.Date;
            if (!Zeitraum_pruefen()) return;
            if (!Bericht_pruefen("DBO_AuswTagesabschluss.drabelio")) return;
            // Read below by index (6, 10, 20, 21, 37) through Convert.ToBoolean or ToString, so
            // those entries must convert.
            List<object> lst = help.TagesabschlussParameter;
            if (bDatenhaltung)
            {
                // Inclusive loop with one call per day; a range of three days makes three calls.
                // Any failure stops Ausgabe before renumbering and before the report.
                for (DateTime dt = dtVon; dt <= dtBis; dt = dt.AddDays(1))
                    if (!help.TagesabschlussKarpEinzelmengen(dt)) return;
                if (!help.TagesabschlussPrlfnrNeuVergeben(dtVon)) return;
            }
            try
            {
                _ds = new DataSet();
                cmd.Parameters.Clear();
                // Rows with prsatzart 4 are negated, so 50 under type 2 and 20 under type 4 give
                // 30. COUNT(*) still counts both rows. The LEFT JOIN keeps payment types that have
                // no kazasql entry, with an empty Bezeichnung.
                cmd.CommandText = "SELECT przlquart AS Zahlungsart, RTRIM(ISNULL(zabez, '')) AS Bezeichnung, CAST(SUM(CASE WHEN prsatzart = 4 THEN -przlqubetr ELSE przlqubetr END) AS DOUBLE) AS Betrag, " +
                    "COUNT(*) AS Anzahl FROM zenlavio JOIN kaprzlqusql ON prguid = przlquguid LEFT JOIN kazasql ON przlquart = zakurz " +
                    "WHERE prloe = 0 AND pruebung = 0 AND prsatzart IN (2, 3, 4) AND prdatum BETWEEN ? AND ? GROUP BY przlquart, zabez ORDER BY przlquart";
                // The two ? placeholders are bound by position. Dates become yyMMdd integers, so
                // BETWEEN compares numbers.
                cmd.Parameters.AddWithValue("von", Convert.ToInt32(dtVon.ToString("yyMMdd")));
                cmd.Parameters.AddWithValue("bis", Convert.ToInt32(dtBis.ToString("yyMMdd")));
                _da.SelectCommand = cmd;
                _da.Fill(_ds, "Zahlungsarten");
                // Only CommandText changes, so the von/bis parameters added above stay bound for
                // this query and the next.
                cmd.CommandText = "SELECT COUNT(DISTINCT prrenr) AS Rechnungen, CAST(SUM(prbomenge * prbopreis) AS DOUBLE) AS Umsatz FROM zenlavio JOIN kaprbosql ON prguid = prboguid " +
                    "WHERE prloe = 0 AND pruebung = 0 AND prsatzart = 1 AND prdatum BETWEEN ? AND ?";
                _da.Fill(_ds, "Umsatz");
                // Unlike the two queries above, this one has no pruebung filter.
                cmd.CommandText = "SELECT DISTINCT prke FROM zenlavio WHERE prloe = 0 AND prdatum BETWEEN ? AND ? ORDER BY prke";
                List<string> sListBed = new List<string>();
                using (PsqlDataReader dr = cmd.ExecuteReader())
                    while (dr.Read()) sListBed.Add(dr.GetValue(0).ToString());
                // Merge adds the tax form's tables to _ds, and the form is disposed right after.
                if (Convert.ToBoolean(lst[10]))
                {
                    using (KAPRSTSQL.formKAPRSTSQL frmSteuer = new KAPRSTSQL.formKAPRSTSQL(_con, sDataPath, sPRSTART, help, sMyWSNR, null))
                        _ds.Merge(frmSteuer.GetDataset(dtVon, dtBis));
                }
                StatischeFelder_hinzufuegen();

                // Both flags are needed. The prke values are joined with "/", so 3 and 7 become
                // "3/7".
                if (Convert.ToBoolean(lst[20]) && Convert.ToBoolean(lst[21]))
                {
                    sFidelioBedAbgerechnet = string.Join("/", sListBed);
                    sFidelioDatumVon = dtVon.ToString("yyMMdd");
                    sFidelioDatumBis = dtBis.ToString("yyMMdd");
                }
            }
            catch (PsqlException pex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Tagesabschluss, pex, MessageBoxButtons.OK);
                return;
            }

            // Export and the return value depend on the report being output successfully.
            if (!Bericht_ausgeben(true)) return;

            if (bDatenexport)
            {
                // If the journal write fails, neither the export dates nor the return value are
                // set.
                if (!help.Write_BMF_Journal(sMyWSNR, lst[37].ToString(), Convert.ToInt32(dtVon.ToString("yyMMdd")), Convert.ToInt32(dtBis.ToString("yyMMdd")))) return;
                sDatenexportDatumVon = dtVon.ToString("yyMMdd");
                sDatenexportDatumBis = dtBis.ToString("yyMMdd");
            }
            // When both apply, TischeAutomAbrechnen takes precedence over Datenexport.
            if (bAufrufPersonal && Convert.ToBoolean(lst[6])) _TagesabschlussRueckgabe = TA_Rueck.TischeAutomAbrechnen;
            else if (bDatenexport) _TagesabschlussRueckgabe = TA_Rueck.Datenexport;
            else _TagesabschlussRueckgabe = TA_Rueck.KeineAktion;
        }
    }
}
