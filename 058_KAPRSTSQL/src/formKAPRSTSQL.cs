using System;
using System.Collections.Generic;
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

namespace KAPRSTSQL
{
    /// <summary>
    /// Steuerauswertung (StartProgVS 2900): Brutto, Netto und Steuer je MwSt-Ebene der
    /// Artikelbuchungen (Satzart 1) im Zeitraum aus dem Protokoll.
    /// </summary>
    public partial class formKAPRSTSQL : Form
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
        private RadioButton rbAusgabeBildschirm, rbAusgabeDrucker;
        private Button btnAusgabe, btnSchliessen;
        #endregion

        public formKAPRSTSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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
            rbAusgabeBildschirm = new RadioButton() { Text = "Bildschirm", Location = new Point(12, 72), Checked = true };
            rbAusgabeDrucker = new RadioButton() { Text = "Drucker", Location = new Point(130, 72) };
            btnAusgabe = new Button() { Text = "Ausgabe", Location = new Point(12, 107) };
            btnSchliessen = new Button() { Text = "Schließen", Location = new Point(130, 107) };
            btnAusgabe.Click += new EventHandler(btnAusgabe_Click);
            btnSchliessen.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { new Label() { Text = "Datum von", Location = new Point(12, 15) }, udtDatumVon,
                new Label() { Text = "Datum bis", Location = new Point(12, 43) }, udtDatumBis,
                rbAusgabeBildschirm, rbAusgabeDrucker, btnAusgabe, btnSchliessen });
            Text = "Steuerauswertung";
            ClientSize = new Size(300, 147);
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
        /// Summe Menge * Preis je MwSt-Ebene (1-4 nach den Sätzen im Firmenstamm), daraus Netto
        /// und Steuer. Auch der Tagesabschluss holt die Steuerauswertung hier.
        /// </summary>
        public DataSet GetDataset(DateTime DatumVon, DateTime DatumBis)
        {
            _ds = new DataSet();
            cmd.Parameters.Clear();
            cmd.CommandText = "SELECT prbomwebene AS MwstEbene, CAST(SUM(prbomenge * prbopreis) AS DOUBLE) AS Brutto FROM zenlavio JOIN kaprbosql ON prguid = prboguid " +
                "WHERE prloe = 0 AND pruebung = 0 AND prsatzart = 1 AND prdatum BETWEEN ? AND ? GROUP BY prbomwebene ORDER BY prbomwebene";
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
                double dBrutto = Math.Round(Convert.ToDouble(r["Brutto"]), 2);
                r["Brutto"] = dBrutto;
                r["Prozent"] = iEbene >= 1 && iEbene <= dblMwSt.Count ? dblMwSt[iEbene - 1] : 0d;
                r["Netto"] = Math.Round(dBrutto / (1 + Convert.ToDouble(r["Prozent"]) / 100), 2);
                r["Steuer"] = Math.Round(dBrutto - Convert.ToDouble(r["Netto"]), 2);
            }
            return _ds;
        }

        private void Ausgabe()
        {
            if (udtDatumVon.DateTime.Date > udtDatumBis.DateTime.Date)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.AuswSteuerauswertung, "Datum von liegt nach Datum bis", MessageBoxButtons.OK);
                return;
            }
            sFileName = (sReportPath + "DBO_AuswSteuerauswertung.drabelio").Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(sFileName))
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.AuswSteuerauswertung, "Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK);
                return;
            }
            try
            {
                GetDataset(udtDatumVon.DateTime.Date, udtDatumBis.DateTime.Date);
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
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.AuswSteuerauswertung, pex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.AuswSteuerauswertung, ex, MessageBoxButtons.OK);
            }
        }
    }
}
