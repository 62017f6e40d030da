/*
 * Runs the month's evaluations one after another: the user picks a month, chooses which of three
 * reports to run and selects screen or printer. form_show stores the password level and shows this
 * dialog modally, and Load presets the month before the current cash date. The Ausgabe button
 * writes the period and output choice into flags on the shared help object. It then runs each
 * checked evaluation with this form as parent and clears the run flags in a finally block. When
 * this dialog appears it hides its own parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using kahelp;
using Pervasive.Data.SqlClient;

namespace DorraVo
{
    /// <summary>
    /// Monatsauswertungen (3210): Artikel-, Warengruppenstatistik und Zahlungsaufstellung eines
    /// Monats laufen nacheinander automatisch (help.Monatsauswertungen*) auf Bildschirm oder Drucker.
    /// </summary>
    public partial class formMonatsAuswertungen : Form
    {
        private PsqlConnection _con;
        private string sDataPath;
        private string sPRSTART;
        private string sMyWSNR;
        private clsKahelp help;
        /// <summary>
        /// May be null. The constructor and Shown both check for that before using it.
        /// </summary>
        public Form _formParent;
        private int iPasswortEbeneAktiv;
        private UltraDateTimeEditor udtMonat;
        private CheckBox ucbArtikel, ucbWarengruppen, ucbZahlungsarten;
        private RadioButton rbAusgabeBildschirm, rbAusgabeDrucker;
        private Button btnAusgabe, btnSchliessen;

        public formMonatsAuswertungen(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
        {
            _con = con;
            sDataPath = DataPath;
            sPRSTART = PRSTART;
            help = kahelp;
            sMyWSNR = WSNR;
            _formParent = formParent;
            // Position and size are taken from the parent only when one exists.
            if (_formParent != null) help.SetWindowStateLocationSize(true, _formParent, this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            udtMonat = new UltraDateTimeEditor() { Location = new Point(110, 12), Width = 120, MaskInput = "mm.yyyy" };
            ucbArtikel = new CheckBox() { Text = "Artikelstatistik", Location = new Point(12, 45), Width = 200, Checked = true };
            ucbWarengruppen = new CheckBox() { Text = "Warengruppenstatistik", Location = new Point(12, 70), Width = 200, Checked = true };
            ucbZahlungsarten = new CheckBox() { Text = "Zahlungsaufstellung", Location = new Point(12, 95), Width = 200, Checked = true };
            rbAusgabeBildschirm = new RadioButton() { Text = "Bildschirm", Location = new Point(12, 125), Checked = true };
            rbAusgabeDrucker = new RadioButton() { Text = "Drucker", Location = new Point(130, 125) };
            btnAusgabe = new Button() { Text = "Ausgabe", Location = new Point(12, 160) };
            btnSchliessen = new Button() { Text = "Schließen", Location = new Point(130, 160) };
            btnAusgabe.Click += new EventHandler(btnAusgabe_Click);
            btnSchliessen.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { new Label() { Text = "Monat", Location = new Point(12, 15) }, udtMonat,
                ucbArtikel, ucbWarengruppen, ucbZahlungsarten, rbAusgabeBildschirm, rbAusgabeDrucker, btnAusgabe, btnSchliessen });
            Text = "Monatsauswertungen";
            ClientSize = new Size(300, 200);
            Load += delegate { udtMonat.DateTime = help.KassendatumDateTime.AddMonths(-1); };
            Shown += delegate { if (_formParent != null) _formParent.Hide(); };
        }

        /// <summary>
        /// The level passed here is handed to every evaluation started from this dialog.
        /// </summary>
        public DialogResult form_show(int PasswortEbeneAktiv)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            return ShowDialog();
        }

        /// <summary>
        /// Die Auswertungen übernehmen Zeitraum und Ausgabe aus help.
        /// </summary>
        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            // Only year and month of the editor count. The day is forced to 1, so any day within
            // the month gives the same period.
            DateTime dtVon = new DateTime(udtMonat.DateTime.Year, udtMonat.DateTime.Month, 1);
            help.MonatsauswertungenDatumVon = dtVon;
            // First day plus one month minus one day gives the last day of the month. For example,
            // a February in a leap year yields day 1 to day 29.
            help.MonatsauswertungenDatumBis = dtVon.AddMonths(1).AddDays(-1);
            help.MonatsauswertungenDrucker = rbAusgabeDrucker.Checked;
            // The evaluations take their period and output from these help fields, so all of them
            // must be set before the first one opens.
            help.MonatsauswertungenEmail = false;
            help.MonatsauswertungenAutomatisch = true;
            help.Monatsauswertungen = true;
            try
            {
                if (ucbArtikel.Checked)
                {
                    KAPRARSQL.formKAPRARSQL frmKaprAr = new KAPRARSQL.formKAPRARSQL(_con, sDataPath, sPRSTART, help, sMyWSNR, this);
                    frmKaprAr.form_show(iPasswortEbeneAktiv);
                }
                if (ucbWarengruppen.Checked)
                {
                    // The Warengruppen form needs a ZENLAVIO form as an extra argument, so one is
                    // built inline with this dialog as its parent.
                    KAPRWGSQL.formKAPRWGSQL frmKaprWg = new KAPRWGSQL.formKAPRWGSQL(_con, sDataPath, sPRSTART, help, sMyWSNR, this, new ZENLAVIO.formZENLAVIO(_con, sDataPath, sPRSTART, help, sMyWSNR, this));
                    frmKaprWg.form_show(iPasswortEbeneAktiv);
                }
                if (ucbZahlungsarten.Checked)
                {
                    KAPRZASQL.formKAPRZASQL frmKaprZa = new KAPRZASQL.formKAPRZASQL(_con, sDataPath, sPRSTART, help, sMyWSNR, this, true);
                    frmKaprZa.form_show(iPasswortEbeneAktiv);
                }
            }
            finally
            {
                // Only these two flags are reset. The dates and the printer choice stay in help
                // until the next run overwrites them.
                help.Monatsauswertungen = false;
                help.MonatsauswertungenAutomatisch = false;
                // Die Auswertungen blenden ihr Elternfenster, dieses hier, aus und schließen sich selbst; danach steht es wieder
                Show();
            }
        }
    }
}
