/*
 * Computes gross, net and tax per VAT level of the article bookings in the log for a date range
 * and outputs them as the tax report. GetDataset does the query and the calculation and returns
 * the DataSet, so it can be called without the dialog. Ausgabe checks range and report, calls
 * GetDataset with the chosen dates and then outputs the report. On load both date fields start at
 * the register date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using kahelp;
using kalog;
using Pervasive.Data.SqlClient;

namespace KAPRSTSQL
{
    /// <summary>
    /// Steuerauswertung (StartProgVS 2900): Brutto, Netto und Steuer je MwSt-Ebene der
    /// Artikelbuchungen (Satzart 1) im Zeitraum aus dem Protokoll.
    /// </summary>
    public partial class formKAPRSTSQL : formAuswertung
    {
        public formKAPRSTSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, kahelp, WSNR, formParent, clsKalog.enumTabellen.AuswSteuerauswertung)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Felder_anlegen("Steuerauswertung", 72);
            Load += delegate { udtDatumVon.DateTime = udtDatumBis.DateTime = help.KassendatumDateTime; };
        }

        public DialogResult form_show(int PasswortEbeneAktiv)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            return ShowDialog();
        }

        /// <summary>
        /// Summe Menge * Preis je MwSt-Ebene der Warengruppe (1-4 nach den Sätzen im Firmenstamm), daraus Netto
        /// und Steuer. Auch der Tagesabschluss holt die Steuerauswertung hier.
        /// </summary>
        public DataSet GetDataset(DateTime DatumVon, DateTime DatumBis)
        {
            // Each call replaces _ds and clears old parameters, so repeated calls do not
            // accumulate results or placeholders.
            _ds = new DataSet();
            cmd.Parameters.Clear();
            // prbomwebene ist die Artikelzeile (arxzeilennr); die MwSt-Ebene hat deren Warengruppe (wgmwkz)
            cmd.CommandText = "SELECT ISNULL(wgmwkz, 0) AS MwstEbene, CAST(SUM(prbomenge * prbopreis) AS DOUBLE) AS Brutto FROM zenlavio JOIN (kaprbosql LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON prboarnr = arxnr AND arxzeilennr = prbomwebene LEFT JOIN " + help.DB_NameEX_AR + "kawgsql ON arxwgnr = wgnr) ON prguid = prboguid " +
                "WHERE prloe = 0 AND pruebung = 0 AND prsatzart = 1 AND prdatum BETWEEN ? AND ? GROUP BY ISNULL(wgmwkz, 0) ORDER BY ISNULL(wgmwkz, 0)";
            // Positional placeholders: von must be added before bis.
            cmd.Parameters.AddWithValue("von", Convert.ToInt32(DatumVon.ToString("yyMMdd")));
            cmd.Parameters.AddWithValue("bis", Convert.ToInt32(DatumBis.ToString("yyMMdd")));
            _da.SelectCommand = cmd;
            _da.Fill(_ds, "Steuer");
            DataTable dt = _ds.Tables["Steuer"];
            dt.Columns.Add("Prozent", typeof(double));
            dt.Columns.Add("Netto", typeof(double));
            dt.Columns.Add("Steuer", typeof(double));
            List<double> dblMwSt = help.MwSt_Saetze;
            foreach (DataRow r in dt.Rows)
            {
                int iEbene = Convert.ToInt32(r["MwstEbene"]);
                // Gross is rounded first so that net and tax are derived from the stored value.
                double dBrutto = Math.Round(Convert.ToDouble(r["Brutto"]), 2);
                r["Brutto"] = dBrutto;
                // Levels outside 1 to the number of rates, including 0, get 0 percent, so their
                // net equals gross and their tax is 0.
                r["Prozent"] = iEbene >= 1 && iEbene <= dblMwSt.Count ? dblMwSt[iEbene - 1] : 0d;
                // Example: gross 119.00 at 19 percent gives 119 / 1.19 = 100.00 net and 19.00 tax;
                // taking tax as the difference keeps net plus tax equal to gross.
                r["Netto"] = Math.Round(dBrutto / (1 + Convert.ToDouble(r["Prozent"]) / 100), 2);
                r["Steuer"] = Math.Round(dBrutto - Convert.ToDouble(r["Netto"]), 2);
            }
            return _ds;
        }

        protected override void Ausgabe()
        {
            if (!Zeitraum_pruefen()) return;
            if (!Bericht_pruefen("DBO_AuswSteuerauswertung.drabelio")) return;
            try
            {
                // The return value is not needed; the report reads the tables from _ds, and .Date
                // drops any time part.
                GetDataset(udtDatumVon.DateTime.Date, udtDatumBis.DateTime.Date);
                StatischeFelder_hinzufuegen();
                Bericht_ausgeben(false);
            }
            catch (PsqlException pex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.AuswSteuerauswertung, pex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.AuswSteuerauswertung, ex, MessageBoxButtons.OK);
            }
        }
    }
}
