using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report;

namespace kahelp
{
    /// <summary>
    /// The evaluation forms share this (Bedienerabrechnung, Tagesabschluss, Steuerauswertung,
    /// Inventurliste): the period, the module's own fields, screen or printer, Ausgabe and
    /// Schließen. Each module names its log table, fills _ds in its Ausgabe and gives its report.
    /// </summary>
    public class formAuswertung : Form
    {
        #region GLOBALE VARIABLEN
        protected PsqlConnection _con;
        protected PsqlCommand cmd;
        protected PsqlDataAdapter _da;
        protected DataSet _ds;
        private StiReport rpt;
        protected string sDataPath;
        private string sReportPath;
        protected string sFileName;
        protected clsKahelp help;
        public static string sMyWSNR;
        public Form _formParent;
        protected int iPasswortEbeneAktiv;
        protected int iKopien = 1;
        /// <summary>
        /// Set by the till's call: Shown runs the output at once and closes the form
        /// </summary>
        protected bool bAufrufKasse;
        private kalog.clsKalog.enumTabellen eProtokoll;
        protected UltraDateTimeEditor udtDatumVon, udtDatumBis;
        protected RadioButton rbAusgabeBildschirm, rbAusgabeDrucker;
        protected Button btnAusgabe, btnSchliessen;
        #endregion

        protected formAuswertung(PsqlConnection con, string DataPath, clsKahelp kahelp, string WSNR, Form formParent, kalog.clsKalog.enumTabellen Protokoll)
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
            eProtokoll = Protokoll;
            if (_formParent != null) help.SetWindowStateLocationSize(true, _formParent, this);
        }

        /// <summary>
        /// Called by the module's InitializeComponent: the period at the top, the module's fields
        /// below it, the output choice at y and the buttons under it
        /// </summary>
        protected void Felder_anlegen(string Titel, int y, params Control[] Felder)
        {
            udtDatumVon = new UltraDateTimeEditor() { Location = new Point(110, 12), Width = 150 };
            udtDatumBis = new UltraDateTimeEditor() { Location = new Point(110, 40), Width = 150 };
            rbAusgabeBildschirm = new RadioButton() { Text = "Bildschirm", Location = new Point(12, y), Checked = true };
            rbAusgabeDrucker = new RadioButton() { Text = "Drucker", Location = new Point(130, y) };
            btnAusgabe = new Button() { Text = "Ausgabe", Location = new Point(12, y + 35) };
            btnSchliessen = new Button() { Text = "Schließen", Location = new Point(130, y + 35) };
            btnAusgabe.Click += new EventHandler(btnAusgabe_Click);
            btnSchliessen.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { new Label() { Text = "Datum von", Location = new Point(12, 15) }, udtDatumVon,
                new Label() { Text = "Datum bis", Location = new Point(12, 43) }, udtDatumBis });
            Controls.AddRange(Felder);
            Controls.AddRange(new Control[] { rbAusgabeBildschirm, rbAusgabeDrucker, btnAusgabe, btnSchliessen });
            Text = Titel;
            ClientSize = new Size(300, y + 75);
            Shown += new EventHandler(formAuswertung_Shown);
        }

        /// <summary>
        /// A date as JJMMTT; invalid gives the till's date
        /// </summary>
        protected DateTime Datum(string sJJMMTT)
        {
            DateTime dt;
            if (DateTime.TryParseExact(sJJMMTT, "yyMMdd", null, System.Globalization.DateTimeStyles.None, out dt)) return dt;
            return help.KassendatumDateTime;
        }

        private void formAuswertung_Shown(object sender, EventArgs e)
        {
            if (_formParent != null) _formParent.Hide();
            if (bAufrufKasse)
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

        protected virtual void Ausgabe()
        {
        }

        protected bool Zeitraum_pruefen()
        {
            if (udtDatumVon.DateTime.Date <= udtDatumBis.DateTime.Date) return true;
            help.log.Show_MessageBox(eProtokoll, "Datum von liegt nach Datum bis", MessageBoxButtons.OK);
            return false;
        }

        /// <summary>
        /// The report file in the Reports folder beside the data; a missing one is reported
        /// </summary>
        protected bool Bericht_pruefen(string Datei)
        {
            sFileName = (sReportPath + Datei).Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(sFileName)) return true;
            help.log.Show_MessageBox(eProtokoll, "Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK);
            return false;
        }

        protected void StatischeFelder_hinzufuegen()
        {
            _ds.Tables.Add("StatischeFelder");
            _ds.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
            _ds.Tables["StatischeFelder"].Columns.Add("DatumVon", typeof(DateTime));
            _ds.Tables["StatischeFelder"].Columns.Add("DatumBis", typeof(DateTime));
            _ds.Tables["StatischeFelder"].Rows.Add(help.FaName, udtDatumVon.DateTime.Date, udtDatumBis.DateTime.Date);
        }

        /// <summary>
        /// Renders the report with _ds and shows or prints it; KopienOhneDialog prints iKopien
        /// copies without the print dialog. An error is reported and gives false.
        /// </summary>
        protected bool Bericht_ausgeben(bool KopienOhneDialog)
        {
            try
            {
                PrinterSettings printer = new PrinterSettings();
                if (KopienOhneDialog) printer.Copies = (short)iKopien;
                rpt = new StiReport();
                rpt.Load(sFileName);
                rpt.RegData(_ds);
                rpt.Render(true);
                if (rbAusgabeBildschirm.Checked) rpt.Show(_formParent);
                else
                {
                    if (KopienOhneDialog) rpt.PrinterSettings.ShowDialog = false;
                    rpt.Print(printer);
                }
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(eProtokoll, ex, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
    }
}
