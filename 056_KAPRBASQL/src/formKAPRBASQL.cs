using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using kahelp;
using kalog;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report;

namespace KAPRBASQL
{
    /// <summary>
    /// Bedienerabrechnung (StartProgVS 2300): Zahlungen je Bediener und Zahlungsart im Zeitraum
    /// aus dem Protokoll. Die abgerechneten Bediener werden danach als abgerechnet markiert.
    /// </summary>
    public partial class formKAPRBASQL : Form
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
        private int iAufruf;
        private int iKopien = 1;
        private UltraDateTimeEditor udtDatumVon, udtDatumBis;
        private TextBox xtbBedNr;
        private RadioButton rbAusgabeBildschirm, rbAusgabeDrucker;
        private Button btnAusgabe, btnSchliessen;
        #endregion

        public formKAPRBASQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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
            xtbBedNr = new TextBox() { Location = new Point(110, 68), Width = 60 };
            rbAusgabeBildschirm = new RadioButton() { Text = "Bildschirm", Location = new Point(12, 100), Checked = true };
            rbAusgabeDrucker = new RadioButton() { Text = "Drucker", Location = new Point(130, 100) };
            btnAusgabe = new Button() { Text = "Ausgabe", Location = new Point(12, 135) };
            btnSchliessen = new Button() { Text = "Schließen", Location = new Point(130, 135) };
            btnAusgabe.Click += new EventHandler(btnAusgabe_Click);
            btnSchliessen.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { new Label() { Text = "Datum von", Location = new Point(12, 15) }, udtDatumVon,
                new Label() { Text = "Datum bis", Location = new Point(12, 43) }, udtDatumBis,
                new Label() { Text = "Bediener (0 = alle)", Location = new Point(12, 71) }, xtbBedNr,
                rbAusgabeBildschirm, rbAusgabeDrucker, btnAusgabe, btnSchliessen });
            Text = "Bedienerabrechnung";
            ClientSize = new Size(300, 175);
            Shown += new EventHandler(formKAPRBASQL_Shown);
        }

        /// <summary>
        /// Aufruf > 0 kommt von der Kasse: die Abrechnung wird sofort ausgegeben (Druckausgabe mit
        /// Kopien Exemplaren) und das Fenster geschlossen. Daten als JJMMTT, ungültig = Kassendatum.
        /// </summary>
        public DialogResult form_show(int PasswortEbeneAktiv, int Aufruf, string DatumVon, string DatumBis, int BedNr, bool Druckausgabe, int Kopien)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            iAufruf = Aufruf;
            iKopien = Math.Max(Kopien, 1);
            udtDatumVon.DateTime = Datum(DatumVon);
            udtDatumBis.DateTime = Datum(DatumBis);
            xtbBedNr.Text = BedNr.ToString();
            rbAusgabeDrucker.Checked = Druckausgabe;
            rbAusgabeBildschirm.Checked = !Druckausgabe;
            return ShowDialog();
        }

        private DateTime Datum(string sJJMMTT)
        {
            DateTime dt;
            if (DateTime.TryParseExact(sJJMMTT, "yyMMdd", null, System.Globalization.DateTimeStyles.None, out dt)) return dt;
            return help.KassendatumDateTime;
        }

        private void formKAPRBASQL_Shown(object sender, EventArgs e)
        {
            if (_formParent != null) _formParent.Hide();
            if (iAufruf > 0)
            {
                Ausgabe();
                Close();
            }
        }

        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            btnAusgabe.Enabled = false;
            Ausgabe();
            btnAusgabe.Enabled = true;
        }

        /// <summary>
        /// Summe je Bediener und Zahlungsart der Rechnungen (Satzart 2, 3; Stornobons, Satzart 4,
        /// mit umgekehrtem Vorzeichen, wenn der Firmenstamm sie einbezieht) ohne Übungsbons.
        /// </summary>
        private void Ausgabe()
        {
            int iBedNr;
            if (udtDatumVon.DateTime.Date > udtDatumBis.DateTime.Date)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.Bedienerabrechnung, "Datum von liegt nach Datum bis", MessageBoxButtons.OK);
                return;
            }
            if (!int.TryParse("0" + xtbBedNr.Text.Trim(), out iBedNr))
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.Bedienerabrechnung, "Ungültige Bedienernummer: " + xtbBedNr.Text, MessageBoxButtons.OK);
                return;
            }
            sFileName = (sReportPath + "DBO_AuswBedienerabrechnung.drabelio").Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(sFileName))
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.Bedienerabrechnung, "Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK);
                return;
            }
            List<object> lst = help.BedAbrechnungParameter;
            bool bStornobons = Convert.ToBoolean(lst[2]);
            int iBetriebsNr = Convert.ToInt32(lst[21]);
            try
            {
                _ds = new DataSet();
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT prke AS Bediener, RTRIM(ISNULL(bdsqlname, '')) AS Name, przlquart AS Zahlungsart, RTRIM(ISNULL(zabez, '')) AS Bezeichnung, " +
                    "CAST(SUM(CASE WHEN prsatzart = 4 THEN -przlqubetr ELSE przlqubetr END) AS DOUBLE) AS Betrag, COUNT(*) AS Anzahl " +
                    "FROM zenlavio JOIN kaprzlqusql ON prguid = przlquguid LEFT JOIN " + help.DB_NameEX_BD + "lorvoro ON prke = bdsqlkurz LEFT JOIN kazasql ON przlquart = zakurz " +
                    "WHERE prloe = 0 AND pruebung = 0 AND prdatum BETWEEN ? AND ? AND prsatzart IN (2, 3" + (bStornobons ? ", 4" : "") + ") " +
                    (iBedNr > 0 ? "AND prke = ? " : "") + "GROUP BY prke, bdsqlname, przlquart, zabez ORDER BY prke, przlquart";
                cmd.Parameters.AddWithValue("von", Convert.ToInt32(udtDatumVon.DateTime.ToString("yyMMdd")));
                cmd.Parameters.AddWithValue("bis", Convert.ToInt32(udtDatumBis.DateTime.ToString("yyMMdd")));
                if (iBedNr > 0) cmd.Parameters.AddWithValue("prke", iBedNr);
                _da.SelectCommand = cmd;
                _da.Fill(_ds, "zenlavio");

                DataTable dtBed = _ds.Tables.Add("Bediener");
                dtBed.Columns.Add("Bediener", typeof(int));
                dtBed.Columns.Add("Name", typeof(string));
                dtBed.Columns.Add("Summe", typeof(double));
                foreach (IGrouping<int, DataRow> g in _ds.Tables["zenlavio"].Rows.Cast<DataRow>().GroupBy(r => Convert.ToInt32(r["Bediener"])))
                    dtBed.Rows.Add(g.Key, g.First()["Name"], g.Sum(r => Convert.ToDouble(r["Betrag"])));

                _ds.Tables.Add("StatischeFelder");
                _ds.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
                _ds.Tables["StatischeFelder"].Columns.Add("DatumVon", typeof(DateTime));
                _ds.Tables["StatischeFelder"].Columns.Add("DatumBis", typeof(DateTime));
                _ds.Tables["StatischeFelder"].Rows.Add(help.FaName, udtDatumVon.DateTime.Date, udtDatumBis.DateTime.Date);
            }
            catch (PsqlException pex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Bedienerabrechnung, pex, MessageBoxButtons.OK);
                return;
            }

            try
            {
                PrinterSettings printer = new PrinterSettings();
                printer.Copies = (short)iKopien;
                rpt = new StiReport();
                rpt.Load(sFileName);
                rpt.RegData(_ds);
                rpt.Render(true);
                if (rbAusgabeBildschirm.Checked) rpt.Show(_formParent);
                else
                {
                    rpt.PrinterSettings.ShowDialog = false;
                    rpt.Print(printer);
                }
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.Bedienerabrechnung, ex, MessageBoxButtons.OK);
                return;
            }

            foreach (DataRow r in _ds.Tables["Bediener"].Rows)
                help.SetBedienerAbgerechnet(Convert.ToInt32(r["Bediener"]), true, help.Betriebsverwaltung, iBetriebsNr);
        }
    }
}
