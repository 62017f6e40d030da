using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using kahelp;
using kalog;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report;

namespace KAWEIVSQL
{
    /// <summary>
    /// Inventurliste (StartProgVS 3400): je Artikel und Lager Soll- und Istbestand mit Differenz
    /// und der im Zeitraum laut Protokoll verkauften Menge.
    /// </summary>
    public partial class formKAWEIVSQL : Form
    {
        #region GLOBALE VARIABLEN
        private PsqlConnection _con;
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        private DataSet _ds;
        private StiReport rpt;
        private string sDataPath;
        private string sReportPath;
        private string sFileName;
        private clsKahelp help;
        public static string sMyWSNR;
        public Form _formParent;
        private int iPasswortEbeneAktiv;
        private UltraDateTimeEditor udtDatumVon, udtDatumBis;
        private TextBox xtbLagerNr;
        private RadioButton rbAusgabeBildschirm, rbAusgabeDrucker;
        private Button btnAusgabe, btnSchliessen;
        #endregion

        public formKAWEIVSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
        {
            _con = con;
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            cmd.CommandTimeout = 60000;
            _da = new PsqlDataAdapter();
            _ds = new DataSet();
            sDataPath = DataPath;
            sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + @"Reports\";
            help = kahelp;
            sMyWSNR = WSNR;
            _formParent = formParent;
            if (_formParent != null) help.SetWindowStateLocationSize(true, _formParent, this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            udtDatumVon = new UltraDateTimeEditor() { Location = new Point(110, 12) };
            udtDatumBis = new UltraDateTimeEditor() { Location = new Point(110, 40) };
            xtbLagerNr = new TextBox() { Location = new Point(110, 68), Width = 60 };
            rbAusgabeBildschirm = new RadioButton() { Text = "Bildschirm", Location = new Point(12, 100), Checked = true };
            rbAusgabeDrucker = new RadioButton() { Text = "Drucker", Location = new Point(130, 100) };
            btnAusgabe = new Button() { Text = "Ausgabe", Location = new Point(12, 135) };
            btnSchliessen = new Button() { Text = "Schließen", Location = new Point(130, 135) };
            btnAusgabe.Click += new EventHandler(btnAusgabe_Click);
            btnSchliessen.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { new Label() { Text = "Datum von", Location = new Point(12, 15) }, udtDatumVon,
                new Label() { Text = "Datum bis", Location = new Point(12, 43) }, udtDatumBis,
                new Label() { Text = "Lager (0 = alle)", Location = new Point(12, 71) }, xtbLagerNr,
                rbAusgabeBildschirm, rbAusgabeDrucker, btnAusgabe, btnSchliessen });
            Text = "Inventurliste";
            ClientSize = new Size(300, 175);
            Load += delegate { udtDatumVon.DateTime = udtDatumBis.DateTime = help.KassendatumDateTime; };
            Shown += delegate { if (_formParent != null) _formParent.Hide(); };
        }

        public DialogResult form_show(int PasswortEbeneAktiv)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            return ShowDialog();
        }

        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            btnAusgabe.Enabled = false;
            Ausgabe();
            btnAusgabe.Enabled = true;
        }

        /// <summary>
        /// LagerNr 0 nimmt alle Lager; Differenz = Istbestand - Sollbestand (kleinste Einheiten).
        /// </summary>
        public DataSet GetDataset(DateTime DatumVon, DateTime DatumBis, int LagerNr)
        {
            _ds = new DataSet();
            cmd.Parameters.Clear();
            cmd.CommandText = "SELECT arnr AS ArtikelNr, RTRIM(arbez) AS Bezeichnung, arlalagernr AS LagerNr, CAST(arlabestinkle AS DOUBLE) AS Sollbestand, CAST(arlaistinkle AS DOUBLE) AS Istbestand, " +
                "CAST(arlaistinkle - arlabestinkle AS DOUBLE) AS Differenz, (SELECT CAST(ISNULL(SUM(prbomenge), 0) AS DOUBLE) FROM zenlavio JOIN kaprbosql ON prguid = prboguid " +
                "WHERE prboarnr = arnr AND prloe = 0 AND pruebung = 0 AND prsatzart = 1 AND prdatum BETWEEN ? AND ?) AS Verkauft " +
                "FROM " + help.DB_NameEX_AR + "kaarlasql JOIN " + help.DB_NameEX_AR + "obrovik ON arlanr = arnr " +
                (LagerNr > 0 ? "WHERE arlalagernr = ? " : "") + "ORDER BY arlalagernr, arnr";
            cmd.Parameters.AddWithValue("von", Convert.ToInt32(DatumVon.ToString("yyMMdd")));
            cmd.Parameters.AddWithValue("bis", Convert.ToInt32(DatumBis.ToString("yyMMdd")));
            if (LagerNr > 0) cmd.Parameters.AddWithValue("lager", LagerNr);
            _da.SelectCommand = cmd;
            _da.Fill(_ds, "Inventur");
            return _ds;
        }

        private void Ausgabe()
        {
            if (udtDatumVon.DateTime.Date > udtDatumBis.DateTime.Date)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.InventurDifferenzenListe, "Datum von liegt nach Datum bis", MessageBoxButtons.OK);
                return;
            }
            sFileName = (sReportPath + "DBO_AuswInventurliste.drabelio").Replace('\\', Path.DirectorySeparatorChar);
            int iLagerNr;
            if (!int.TryParse("0" + xtbLagerNr.Text.Trim(), out iLagerNr))
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.InventurDifferenzenListe, "Ungültige Lagernummer: " + xtbLagerNr.Text, MessageBoxButtons.OK);
                return;
            }
            if (!File.Exists(sFileName))
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.InventurDifferenzenListe, "Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK);
                return;
            }
            try
            {
                GetDataset(udtDatumVon.DateTime.Date, udtDatumBis.DateTime.Date, iLagerNr);
                _ds.Tables.Add("StatischeFelder");
                _ds.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
                _ds.Tables["StatischeFelder"].Columns.Add("DatumVon", typeof(DateTime));
                _ds.Tables["StatischeFelder"].Columns.Add("DatumBis", typeof(DateTime));
                _ds.Tables["StatischeFelder"].Rows.Add(help.FaName, udtDatumVon.DateTime.Date, udtDatumBis.DateTime.Date);

                rpt = new StiReport();
                rpt.Load(sFileName);
                rpt.RegData(_ds);
                rpt.Render(true);
                if (rbAusgabeBildschirm.Checked) rpt.Show(_formParent);
                else rpt.Print(new PrinterSettings());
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
