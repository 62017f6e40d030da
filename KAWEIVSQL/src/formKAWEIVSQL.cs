/*
 * Produces an inventory report over a date range for one warehouse or for all of them. Ausgabe
 * checks the period, the warehouse entry and the report file. GetDataset then fills the Inventur
 * table in _ds through the shared command and adapter, and StatischeFelder_hinzufuegen and
 * Bericht_ausgeben output it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using kahelp;
using kalog;
using Pervasive.Data.SqlClient;

namespace KAWEIVSQL
{
    /// <summary>
    /// Inventurliste (StartProgVS 3400): je Artikel und Lager Soll- und Istbestand mit Differenz
    /// und der im Zeitraum laut Protokoll verkauften Menge.
    /// </summary>
    public partial class formKAWEIVSQL : formAuswertung
    {
        #region GLOBALE VARIABLEN
        private TextBox xtbLagerNr;
        #endregion

        public formKAWEIVSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, kahelp, WSNR, formParent, clsKalog.enumTabellen.InventurDifferenzenListe)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The warehouse box is placed beside its label and passed to Felder_anlegen; on Load both
        /// dates start at help.KassendatumDateTime.
        /// </summary>
        private void InitializeComponent()
        {
            xtbLagerNr = new TextBox() { Location = new Point(110, 68), Width = 60 };
            Felder_anlegen("Inventurliste", 100, new Label() { Text = "Lager (0 = alle)", Location = new Point(12, 71) }, xtbLagerNr);
            Load += delegate { udtDatumVon.DateTime = udtDatumBis.DateTime = help.KassendatumDateTime; };
        }

        public DialogResult form_show(int PasswortEbeneAktiv)
        {
            // The password level is stored before the modal dialog opens.
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            return ShowDialog();
        }

        /// <summary>
        /// LagerNr 0 nimmt alle Lager; Differenz = Istbestand - Sollbestand (kleinste Einheiten).
        /// </summary>
        public DataSet GetDataset(DateTime DatumVon, DateTime DatumBis, int LagerNr)
        {
            _ds = new DataSet();
            cmd.Parameters.Clear();
            // The ? markers are positional, so parameters must be added in the order von, bis,
            // lager, and the lager marker exists only for LagerNr above 0. Verkauft sums the
            // protocol quantities per article without any warehouse filter.
            cmd.CommandText = "SELECT arnr AS ArtikelNr, RTRIM(arbez) AS Bezeichnung, arlalagernr AS LagerNr, CAST(arlabestinkle AS DOUBLE) AS Sollbestand, CAST(arlaistinkle AS DOUBLE) AS Istbestand, " +
                "CAST(arlaistinkle - arlabestinkle AS DOUBLE) AS Differenz, (SELECT CAST(ISNULL(SUM(prbomenge), 0) AS DOUBLE) FROM zenlavio JOIN kaprbosql ON prguid = prboguid " +
                "WHERE prboarnr = arnr AND prloe = 0 AND pruebung = 0 AND prsatzart = 1 AND prdatum BETWEEN ? AND ?) AS Verkauft " +
                "FROM " + help.DB_NameEX_AR + "kaarlasql JOIN " + help.DB_NameEX_AR + "obrovik ON arlanr = arnr " +
                (LagerNr > 0 ? "WHERE arlalagernr = ? " : "") + "ORDER BY arlalagernr, arnr";
            // Each day is passed as the integer formed by its yyMMdd digits.
            cmd.Parameters.AddWithValue("von", Convert.ToInt32(DatumVon.ToString("yyMMdd")));
            cmd.Parameters.AddWithValue("bis", Convert.ToInt32(DatumBis.ToString("yyMMdd")));
            if (LagerNr > 0) cmd.Parameters.AddWithValue("lager", LagerNr);
            _da.SelectCommand = cmd;
            _da.Fill(_ds, "Inventur");
            return _ds;
        }

        protected override void Ausgabe()
        {
            if (!Zeitraum_pruefen()) return;
            int iLagerNr;
            // Prefixing "0" makes an empty box parse as 0, meaning all warehouses, and turns "5"
            // into 05 = 5; "-3" becomes "0-3", which fails to parse.
            if (!int.TryParse("0" + xtbLagerNr.Text.Trim(), out iLagerNr))
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.InventurDifferenzenListe, "Ungültige Lagernummer: " + xtbLagerNr.Text, MessageBoxButtons.OK);
                return;
            }
            if (!Bericht_pruefen("DBO_AuswInventurliste.drabelio")) return;
            try
            {
                // The returned set is not used here; GetDataset also leaves it in _ds.
                GetDataset(udtDatumVon.DateTime.Date, udtDatumBis.DateTime.Date, iLagerNr);
                StatischeFelder_hinzufuegen();
                Bericht_ausgeben(false);
            }
            catch (PsqlException pex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.InventurDifferenzenListe, pex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.InventurDifferenzenListe, ex, MessageBoxButtons.OK);
            }
        }
    }
}
