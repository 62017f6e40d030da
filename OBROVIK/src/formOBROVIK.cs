/*
 * Sets up a modal article list form. The constructor stores the database connection, paths, helper
 * object and size limits in fields. Many of these fields are static, so they are shared with other
 * classes and overwritten by every new instance. form_show records who called the form and opens
 * it. Load reads settings and permissions from the helper, applies the branch selection and this
 * workstation's standard filter, and in stock-entry mode asks for storage locations before filling
 * the grid. Shown then hides the parent and, depending on the caller, opens an article for editing
 * at once or presets a name filter.
 */
using System;
using Exception = System.Exception;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using BtLib;
using Pervasive.Data.SqlClient;
using System.Threading;
using Infragistics.Win.UltraWinGrid;
using XTextBox;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using Infragistics.Documents.Excel;
using kahelp;
using OpenNETCF.Desktop.Communication;
using kalog;

namespace OBROVIK
{
    public partial class formOBROVIK : Form
    {
        /// <summary>
        /// Shared command text buffer, reassigned before each query that cmd runs.
        /// </summary>
        private string sSQL;
        private int iAusgabeRowCount = 0;
        private string sSortedBy = string.Empty;
        /// <summary>
        /// Static, so every other class reading formOBROVIK._con sees the connection of the most
        /// recently constructed instance.
        /// </summary>
        public static PsqlConnection _con;
        private PsqlTransaction _trans;
        public PsqlCommand cmd;
        public PsqlDataAdapter _da;
        private DataSet _ds;
        private DataSet _dsKarten;
        public PsqlDataReader _dr;
        public static string sDataPath;
        public static string sReportPath;
        public static string sPRSTART;
        public static string sKassendatumYYMMDD;
        private Stimulsoft.Report.StiReport rpt;
        private DataTable tblDaten;
        private DataTable tblStatischeFelder;
        public static string sFaName;
        public static bool bAusgabe_A4;
        public static string sEtikettenFileName;
        public static string sEtikettenDruckerName;
        private int iFilteredInRowCount;
        private int iAusgabeProzentGelesen;
        private int iAusgabeProzentHuerde;
        private string sAusgabeStatus;
        private string sFilterReportName;
        private bool bExit;
        /// <summary>
        /// Workstation number as text; Load and the standard filter check pass it to int.Parse, so
        /// it must be numeric.
        /// </summary>
        public static string sMyWSNR;
        public static List<double> dblListMwSt;
        public bool bRefreshWE;
        /// <summary>
        /// Fixed at 14 rows by 2 columns in the constructor; its contents are filled elsewhere.
        /// </summary>
        public static string[,] sSpaltennamen;
        public static clsKahelp help;
        private DialogResult result;
        private formOBROVIKdetails formDetails;
        private formOBROVIKartaendprog formArtAend;
        public static bool bMobileInventur;
        public static bool bEtikettenDruck;
        private string sFileInventurPC;
        private string sFileInventurPocket;
        private RAPI rapi;
        public static bool bBetriebsverwaltung;
        public static bool bBetriebsverwTouchbelegungProBetrieb;
        public static bool bFilialverwZentrale;
        public static bool bFilialverwFiliale;
        public static bool bFilialverwArtikelExportImport;
        public static int iBetriebsZuordnung;
        public static bool bKaarBx_verwenden;
        public static bool bPasswBerechtArtikelVK;
        public static bool bPasswBerechtArtikelEK;
        private bool bPasswBerechtSchankzuordn;
        public static bool bBestandAendernManKorrIstEingabe;
        public static bool bAutoEAN;
        public static int iAutoEAN_ArtikelVon;
        public static int iAutoEAN_ArtikelBis;
        public static int iAutoEAN_Praefix;
        public static bool bInvEingabeChef;
        public static UltraListView ulvDetails;
        private UltraListView ulvFilialen;
        private int iULVcount;
        public static bool bWriteCheckfile;
        public static bool bWriteCheckfileSC;
        public static bool bWriteCheckfileMM;
        public static bool bWriteCheckfileRZ;
        public static bool bWriteCheckfileSG;
        public static bool bArtikeldatei2VK;
        public static bool bArtikeldatei2EK;
        public static bool bArtikelOM;
        public static bool bArtikelEkarte;
        private ToolTip tooltipKopieren;
        private int iReturnValue;
        public static clsStammdatenAend _clsStammdatenAend;
        private string sSortCol;
        private string sSortInd;
        private int iActiveRow;
        private object[,] oArrayVK;
        private bool bKartenFilterLoeschen;
        public int iPasswortEbeneAktiv;
        public static double dblPreisRundenAuf;
        private bool bExcelPdfExport;
        private List<int> iListExcelPdfExportVisibleRows;
        private List<int> iListColFilters;
        public static string sDecSep;
        public static string sGroupSep;
        private UltraGrid ultraGridKarten;
        public DataTable tblBlaettern;
        private bool bFormIsClosing;
        private bool bBestSpeichernNullEintr;
        public static bool bSB_Modus;
        public static int iRezepturNr;
        private formOBROVIKmindsollbest formMindSollBest;

        /// <summary>
        /// Reset to false in Load right before the branch drop-down's ClosedUp handler is called
        /// directly with the initial selection.
        /// </summary>
        private bool bUlvCheckStateChanged;

        /// <summary>
        /// KAWE is given the same value as Wareneingangsbuch, so a comparison with either name
        /// matches both.
        /// </summary>
        public enum AufrufAus { StartProg, Wareneingangsbuch, Stueckzahl, Boniersystem, KAWE = Wareneingangsbuch };
        /// <summary>
        /// Set by form_show before ShowDialog, so Load and Shown already see the caller.
        /// </summary>
        public AufrufAus _AufrufAus;

        public int iArtikelNr;
        public int iLieferantNr;
        private string sArtikelBezLieferant;
        public string sArtikelNrLief;
        public int iMaxArtNummer;
        public int iMaxZeilenArtikel;
        public int iMaxZeilenKaarX;
        public int iMaxPreisebenen;
        public int iMaxLieferanten;
        public int iMaxFolgeArt;
        public int iMaxGleichsetzungen;
        public int iMaxPauschalen;
        public int iMaxBeilagen;
        public int iMaxBeilagenMinMax;
        public int iMaxVS_Tasten;
        public int iMaxKonditionen;
        public int iMaxFilialen;
        public int iMaxRezepturen;
        public int iMaxLager;

        public Form _formParent;

        public static bool bStandardModus;

        private List<string> sListDetailsVK;

        /// <summary>
        /// Static list of storage numbers for stock entry, rebuilt in Load each time the form opens
        /// outside standard mode.
        /// </summary>
        public static List<int> iListLagerNr;
        private bool bInvEingabeSollbestand;
        /// <summary>
        /// Sort options shown in the storage selection dialog; the choice comes back in
        /// sSortBlaettern.
        /// </summary>
        public static List<string> sListSortBlaettern;
        public static string sSortBlaettern;

        private PictureBox pictureBox1 = null;
        private bool bDropDownFilialenVisible;
        private bool bAlreadyFocused;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter ultraGridDocumentExporter1;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAusgabe;
        private System.Windows.Forms.RadioButton rbAusgabeDrucker;
        private System.Windows.Forms.RadioButton rbAusgabeBildschirm;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.Label lblAusgabe;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Label lblDatensaetze;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.ToolStripMenuItem artikeländerungsprogrammToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filtereinstellungenToolStripMenuItem;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnDetails;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccDetails;
        private System.Windows.Forms.ToolStripMenuItem schankartikelZuordnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem artikelgruppenToolStripMenuItem;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbKarten;
        private System.Windows.Forms.Button btnKartenInfo;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten;
        private Infragistics.Win.Misc.UltraLabel ulblKarten;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccKarten;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFilialen;
        private System.Windows.Forms.Button btnFilialenInfo;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccFilialen;
        private Infragistics.Win.UltraWinListView.UltraListView ulvAusgabe;
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.Button btnBearbeiten;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnAusgabe;
        private System.Windows.Forms.Button btnKopieren;
        private System.Windows.Forms.Button btnLoeschen;
        private XTextBox.XTextBox xtbEAN;
        private Infragistics.Win.Misc.UltraLabel ulblEAN;
        private System.Windows.Forms.Button btnEAN;
        private Stimulsoft.Report.StiReport Report1;
        private System.Windows.Forms.ToolStripMenuItem mixMatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preisebenenBezeichnungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stornogruendeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rezepturenToolStripMenuItem;
        private Infragistics.Win.Misc.UltraLabel ulblBerechtigung;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Plain pass-through to the public field sArtikelNrLief, which can also be set directly.
        /// </summary>
        public string ArtikelNrLief
        {
            get { return sArtikelNrLief; }
            set { sArtikelNrLief = value; }
        }

        /// <summary>
        /// Result value for the caller, read after the dialog closes; nothing in this part assigns
        /// it.
        /// </summary>
        public int ReturnValue
        {
            get { return iReturnValue; }
            set { iReturnValue = value; }
        }

        /// <summary>
        /// Stores the arguments and must run before form_show, since Load and Shown read these
        /// fields. When ShowGUI is true, the splash screen and the window placement relative to the
        /// parent are set up before InitializeComponent runs.
        /// </summary>
        public formOBROVIK(PsqlConnection con, string DataPath, string PRSTART, kahelp.clsKahelp kahelp, string WSNR, Form formParent, bool ShowGUI)
        {
            _con = con;

            // One command object bound to the shared connection is reused for every query in Load.
            cmd = new PsqlCommand();
            cmd.Connection = _con;

            _da = new PsqlDataAdapter();
            _ds = new DataSet();

            sDataPath = DataPath;
            // Cuts the data path at its last "PSQL" (compared case-insensitively) and appends
            // "Reports\". For example, "D:\mf\Psql\" becomes "D:\mf\Reports\". If the path has no
            // "PSQL", LastIndexOf returns -1 and Remove throws.
            sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + "Reports\\";
            sPRSTART = PRSTART;
            formOBROVIK.help = kahelp;
            sMyWSNR = WSNR;
            // Size limits are copied from the helper. iMaxBeilagenMinMax is the only one set as a
            // constant, 5.
            iMaxArtNummer = help.MaxArtikelNummer;
            iMaxZeilenArtikel = help.MaxZeilenArtikel;
            iMaxZeilenKaarX = help.MaxZeilenKaarX;
            iMaxPreisebenen = help.MaxArtikelPreisebenen;
            iMaxLieferanten = help.MaxArtikelLieferanten;
            iMaxFolgeArt = help.MaxArtikelFolgeArt;
            iMaxGleichsetzungen = help.MaxArtikelGleich;
            iMaxPauschalen = help.MaxArtikelPauschalen;
            iMaxBeilagen = help.MaxArtikelBeilagen;
            iMaxBeilagenMinMax = 5;
            iMaxVS_Tasten = help.MaxArtikelVS_Tasten;
            iMaxKonditionen = help.MaxArtikelKonditionen;
            iMaxFilialen = help.MaxFilialen;
            iMaxRezepturen = help.MaxArtikelRezepturen;
            iMaxLager = help.MaxLager;
            sSpaltennamen = new string[14, 2];
            // Separators come from the current thread's culture, so number text is parsed and
            // formatted according to the machine's regional settings.
            sDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            sGroupSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            _formParent = formParent;
            // The splash screen is shown before the controls are built; Shown closes it again.
            if (ShowGUI)
            {
                help.SplashScreenShow(_formParent.Location, _formParent.Size);
                help.SetWindowStateLocationSize(true, _formParent, this);
            }
            InitializeComponent();
            // Hidden picture box sized to its loader image; it is created in code and added after
            // InitializeComponent.
            pictureBox1 = new PictureBox();
            pictureBox1.Visible = false;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Image = OBROVIK.Properties.Resources.loaderB64not_anim;
            pictureBox1.Size = pictureBox1.Image.Size;
            this.Controls.Add(pictureBox1);
            tooltipKopieren = new ToolTip();
            // The card grid is built here, after InitializeComponent, and filled in Load by
            // ultraGridKarten_refresh.
            ultraGridKarten_Initialize();
            iListColFilters = new List<int>();
            // Starts true, so the card filter is cleared on the first relevant action.
            bKartenFilterLoeschen = true;
            // On Windows, replacing '\' with the directory separator leaves the path unchanged.
            sFileInventurPC = "C:\\mfserver\\MobileInventur.txt".Replace('\\', System.IO.Path.DirectorySeparatorChar);
            sFileInventurPocket = "\\Application\\MobileInventur\\MobileInventur.txt";
            _clsStammdatenAend = new clsStammdatenAend();
            // The order of these five entries is the order of the sort choices passed to the
            // storage selection dialog.
            sListSortBlaettern = new List<string>();
            sListSortBlaettern.Add("Nr");
            sListSortBlaettern.Add("Bezeichnung, Nr");
            sListSortBlaettern.Add("WG, Bezeichnung, Nr");
            sListSortBlaettern.Add("Karte_1, Nr");
            sListSortBlaettern.Add("Sort-Kz Inventur, Nr");
        }

        /// <summary>
        /// Sets the caller, article number, supplier number and supplier article name, then blocks
        /// until the form closes and returns its DialogResult.
        /// </summary>
        public DialogResult form_show(AufrufAus aufrufAus, int ArtikelNr, int LieferantNr, string ArtikelBezLieferant)
        {
            _AufrufAus = aufrufAus;
            iArtikelNr = ArtikelNr;
            iLieferantNr = LieferantNr;
            sArtikelBezLieferant = ArtikelBezLieferant;
            return this.ShowDialog();
        }

        /// <summary>
        /// Runs once before the form appears. It reads settings, permissions, the branch selection
        /// and the standard filter; outside standard mode it also asks for storage locations. It
        /// then fills the grids. Closing the form here ends loading early, so Shown does not run.
        /// </summary>
        private void formOBROVIK_Load(object sender, EventArgs e)
        {
            help.SplashScreenShow(this.Location, this.Size);
            // The check-file flags are static, so they are cleared on every load to avoid carrying
            // over values from an earlier instance. bWriteCheckfileRZ is not reset here.
            bWriteCheckfile = false;
            bWriteCheckfileSC = false;
            bWriteCheckfileMM = false;
            bWriteCheckfileSG = false;
            // bExit is never set in this part, so whether this branch is taken depends on code
            // that runs before Load.
            if (bExit)
            {
                help.SplashScreenClose();
                this.Close();
                return;
            }

            // Settings arrive as an object list read by position. Each cast must match the stored
            // type; a wrong type throws InvalidCastException.
            List<object> Param = help.ParameterArtikelstammKAFA;
            sFaName = Param[0].ToString();
            bBestSpeichernNullEintr = (bool)Param[1];
            bEtikettenDruck = (bool)Param[2];
            // Mobile inventory applies only outside standard mode, even when the setting is on.
            bMobileInventur = (bool)Param[3] && !bStandardModus;
            bBetriebsverwaltung = (bool)Param[4];
            bBetriebsverwTouchbelegungProBetrieb = (bool)Param[5];
            // The extended table set is used either when the helper's DB_EX_AR flag is set, or
            // when business management is on and the setting at index 6 is also on.
            bKaarBx_verwenden = help.DB_EX_AR || (bBetriebsverwaltung && (bool)Param[6]);
            bFilialverwZentrale = (bool)Param[7];
            bFilialverwFiliale = (bool)Param[8];
            bFilialverwArtikelExportImport = (bool)Param[9];
            bAutoEAN = (bool)Param[10];
            iAutoEAN_ArtikelVon = (int)Param[11];
            iAutoEAN_ArtikelBis = (int)Param[12];
            iAutoEAN_Praefix = (int)Param[13];
            // Boss inventory entry needs both the setting and a password level above 1.
            bInvEingabeChef = (bool)Param[14] && iPasswortEbeneAktiv > 1;
            bBestandAendernManKorrIstEingabe = (bool)Param[15];

            // Workstation settings. The business assignment is forced to 0 unless business
            // management is on, and 0 disables the branch drop-down below.
            Param = help.ParameterArtikelstammKAFAP(int.Parse(sMyWSNR));
            iBetriebsZuordnung = bBetriebsverwaltung ? (int)Param[0] : 0;
            bAusgabe_A4 = (bool)Param[1];
            formOBROVIK.bSB_Modus = (bool)Param[2];
            formOBROVIK.iRezepturNr = (int)Param[3];
            sEtikettenFileName = Param[4].ToString();
            sEtikettenDruckerName = Param[5].ToString();

            List<bool> bListPasswBerecht = help.ParameterArtikelstammKAFAUP(iPasswortEbeneAktiv);
            bPasswBerechtArtikelVK = bListPasswBerecht[0];
            bPasswBerechtArtikelEK = bListPasswBerecht[1];
            bPasswBerechtSchankzuordn = bListPasswBerecht[2];
            // The change program is enabled only when both VK and EK rights are present. Otherwise
            // the label names the single right, showing "VK" when VK is granted and "EK" in every
            // other case, including when neither is granted.
            if (bPasswBerechtArtikelVK && bPasswBerechtArtikelEK)
            {
                artikeländerungsprogrammToolStripMenuItem.Enabled = true;
                ulblBerechtigung.Visible = false;
            }
            else
            {
                artikeländerungsprogrammToolStripMenuItem.Enabled = false;
                ulblBerechtigung.Text = "Berechtigung beschränkt auf Artikel " + (bPasswBerechtArtikelVK ? "VK" : "EK");
                // The restriction label is shown only in standard mode.
                ulblBerechtigung.Visible = bStandardModus;
            }
            dblPreisRundenAuf = help.Preisrundung;
            dblListMwSt = help.MwSt_Saetze;

            // The details list must be built before the standard filter query below checks its
            // items by key.
            ulvDetails_Initialize();

            // The branch list is used only when a business is assigned and either the head-office
            // mode or per-business touch layout is on. The same condition sets the drop-down's
            // visibility below.
            if (iBetriebsZuordnung > 0 &&
                (bFilialverwZentrale ||
                (bBetriebsverwaltung && bBetriebsverwTouchbelegungProBetrieb)))
            {
                ulvFilialen_Initialize();

                foreach (UltraListViewItem item in ulvFilialen.Items)
                {
                    // Item 0 is always unchecked and its key is not parsed. Every other item's key
                    // must be an integer; only the item matching the assigned business is checked
                    // and shown in bold.
                    if (item.Index == 0)
                        item.CheckState = CheckState.Unchecked;
                    else
                        if (int.Parse(item.Key) == iBetriebsZuordnung)
                        {
                            item.CheckState = CheckState.Checked;
                            item.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        }
                        else
                        {
                            item.CheckState = CheckState.Unchecked;
                            item.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                        }
                }
                this.bUlvCheckStateChanged = false;
                // The handler is called directly so the initial check states are applied as if the
                // user had closed the drop-down.
                this.uDropDownBtnFilialen_ClosedUp(this.uDropDownBtnFilialen, new EventArgs());
            }
            bDropDownFilialenVisible = (iBetriebsZuordnung > 0 && (bFilialverwZentrale || (bBetriebsverwaltung && bBetriebsverwTouchbelegungProBetrieb)));
            uDropDownBtnFilialen.Visible = bDropDownFilialenVisible;
            btnFilialenInfo.Visible = bDropDownFilialenVisible;

            // Standard mode shows the menu and the new, copy and delete buttons. Stock-entry mode
            // hides them and only allows editing existing articles.
            if (formOBROVIK.bStandardModus)
            {
                this.Text = "Artikel";
                menuStrip1.Visible = true;
                btnNeu.Visible = true;
                btnKopieren.Visible = true;
                btnLoeschen.Visible = true;
            }
            else
            {
                this.Text = "Artikel Istbestand eintragen";
                menuStrip1.Visible = false;
                btnNeu.Visible = false;
                btnKopieren.Visible = false;
                btnLoeschen.Visible = false;
            }

            // Holds the standard filter id. It stays 0 when no standard filter applies to this
            // workstation, and then Filter_laden is skipped at the end.
            int i = 0;
            try
            {
                // Only the first row returned is read, so with several standard filters the one
                // with the lowest filterid is used.
                sSQL = "SELECT filterid, details, kartenfilter, standard_ws " +
                            "FROM " + help.DB_NameEX_AR + "obrovikfilter " +
                            "WHERE standard = 1 " +
                            "ORDER BY filterid";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                // Any failure while reading the row, including an empty result, is silently
                // ignored. Details checked before the failure stay checked.
                try
                {
                    bool bWsOk = false;
                    _dr.Read();
                    if (_dr.GetValue(0) != System.DBNull.Value)
                    {
                        // An empty workstation list means the filter applies to every workstation.
                        // Otherwise the list is split on '/', and empty parts from leading or
                        // trailing slashes are skipped. For example, "2/5/" with workstation "5"
                        // matches on the second entry.
                        if (_dr.GetString(3) == string.Empty)
                        {
                            bWsOk = true;
                        }
                        else
                        {
                            string[] strarWSList = _dr.GetString(3).Split('/');
                            foreach (string strWS in strarWSList)
                            {
                                if (!string.IsNullOrEmpty(strWS))
                                    if (int.Parse(strWS) == int.Parse(sMyWSNR))
                                    {
                                        bWsOk = true;
                                        break;
                                    }
                            }
                        }
                    }
                    if (bWsOk)
                    {
                        i = _dr.GetInt32(0);
                        // The details column holds item keys separated by ';', such as "A;B;".
                        // Each non-empty key checks the matching ulvDetails item.
                        string[] sTmpArr = _dr.GetValue(1).ToString().Split(';');
                        for (int j = 0; j < sTmpArr.GetLength(0); j++)
                        {
                            if (!string.IsNullOrEmpty(sTmpArr[j]))
                                ulvDetails.Items[sTmpArr[j]].CheckState = CheckState.Checked;
                        }
                    }
                }
                catch (PsqlException) { }
                catch (Exception) { }
                _dr.Close();
            }
            catch (PsqlException excep)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Artikelstamm, excep, MessageBoxButtons.OK);
            }
            catch (Exception excep)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.Artikelstamm, excep, MessageBoxButtons.OK);
            }

            // Stock-entry mode. Only storage locations that have a recorded stock date for
            // purchase articles are offered, and the user picks one or all of them.
            if (!formOBROVIK.bStandardModus)
            {
                List<string> strliLagerMitBest = new List<string>();
                List<string> strliLagerMitBestBez = new List<string>();
                // The static list is created once and cleared on later loads, so another holder of
                // the list sees the same object.
                if (iListLagerNr == null)
                    iListLagerNr = new List<int>();
                else
                    iListLagerNr.Clear();
                try
                {
                    cmd.Parameters.Clear();

                    sSQL = "SELECT DISTINCT arlalagernr " +
                           "FROM " + help.DB_NameEX_AR + "kaarlasql " +
                           "LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON arlanr = arnr " +
                           "WHERE areinkauf = 1 AND arlaistdatum > 0";
                    cmd.CommandText = sSQL;
                    _dr = cmd.ExecuteReader();
                    while (_dr.Read())
                    {
                        strliLagerMitBest.Add(_dr.GetValue(0).ToString());
                    }
                    _dr.Close();
                    help.SplashScreenClose();

                    // Without any storage location that has stock, stock entry cannot proceed, so
                    // the form closes after the message.
                    if (strliLagerMitBest.Count == 0)
                    {
                        help.log.Show_MessageBox(clsKalog.enumTabellen.Artikelstamm, "Sie müssen mindestens ein Lager abspeichern", MessageBoxButtons.OK);
                        this.Close();
                        return;
                    }

                    // Storage "0" has no row in kalasql, so it is added first under the fixed
                    // name. The named locations that follow keep lasqlnr order and only include
                    // numbers found by the first query.
                    if (strliLagerMitBest.Contains("0"))
                    {
                        iListLagerNr.Add(0);
                        strliLagerMitBestBez.Add("Hauptlager");
                    }
                    sSQL = "SELECT lasqlnr, RTRIM(lasqlbez) FROM " + help.DB_NameEX_AR + "kalasql ORDER BY lasqlnr";
                    cmd.CommandText = sSQL;
                    _dr = cmd.ExecuteReader();
                    while (_dr.Read())
                    {
                        if (strliLagerMitBest.Contains(_dr.GetValue(0).ToString()))
                        {
                            iListLagerNr.Add(Convert.ToInt32(_dr.GetValue(0)));
                            strliLagerMitBestBez.Add(_dr.GetString(1));
                        }
                    }
                    _dr.Close();

                    formOBROVIKinventurLager formInvLager = new formOBROVIKinventurLager(iListLagerNr, strliLagerMitBestBez, sListSortBlaettern);
                    formInvLager.ShowDialog();
                    // A dialog result of -2 cancels and closes the form. A value of 0 or more
                    // selects that single storage number. Any other negative value selects every
                    // number from the first query, including ones that have no kalasql name.
                    if (formInvLager.iValue == -2)
                    {
                        this.Close();
                        return;
                    }
                    iListLagerNr.Clear();
                    if (formInvLager.iValue >= 0)
                        iListLagerNr.Add(formInvLager.iValue);
                    else
                        foreach (string str in strliLagerMitBest)
                        {
                            iListLagerNr.Add(int.Parse(str));
                        }
                    sSortBlaettern = formInvLager.sSort;
                    bInvEingabeSollbestand = formInvLager.bSollbestand;
                }
                catch (PsqlException excep)
                {
                    help.SplashScreenClose();
                    help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Artikelstamm, excep, MessageBoxButtons.OK);
                }
                catch (Exception excep)
                {
                    help.SplashScreenClose();
                    help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.Artikelstamm, excep, MessageBoxButtons.OK);
                }
            }

            // The grid is filled and sorted ascending by its first column before the saved filter
            // is applied, so Filter_laden works on existing rows.
            ultraGrid1_refresh(false);
            ultraGrid1.DisplayLayout.Bands[0].ResetSortedColumns();
            ultraGrid1.DisplayLayout.Bands[0].Columns[0].SortIndicator = SortIndicator.Ascending;
            ultraGridKarten_refresh();
            // Defaults for the output section: the first output type is active and output goes to
            // the screen.
            ulvAusgabe.Items[0].Activate();
            rbAusgabeBildschirm.Checked = true;
            menuStrip1.BackColor = Color.FromArgb(231, 235, 239);
            //tooltip
            tooltipKopieren.SetToolTip(btnKopieren, "Artikel kopieren");
            //filter laden
            if (i > 0) Filter_laden(i);

            // At password level 1 or below, assigning draft articles is always allowed; above
            // that, the matching permission decides.
            if (iPasswortEbeneAktiv > 1) schankartikelZuordnenToolStripMenuItem.Enabled = bPasswBerechtSchankzuordn;
            else schankartikelZuordnenToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Runs after Load has finished and the form is visible, so grid rows and settings are
        /// available here.
        /// </summary>
        private void formOBROVIK_Shown(object sender, EventArgs e)
        {
            // The size is saved before the border style changes and assigned again afterwards, so
            // the window keeps its outer size. Calls from the till system get a borderless window.
            Size sizeVorher = Size;
            FormBorderStyle = _AufrufAus == AufrufAus.Boniersystem ? FormBorderStyle.None : FormBorderStyle.Sizable;
            Size = sizeVorher;
            // The parent is hidden while this form is open; the splash screen started in Load is
            // closed here.
            _formParent.Hide();
            help.SplashScreenClose();

            if (!formOBROVIK.bStandardModus)
            {
                // In stock-entry mode with mobile inventory, editing opens on the first grid row,
                // but only after MobileInventur_einlesen returns true and the grid is not empty.
                if (formOBROVIK.bMobileInventur)
                    if (MobileInventur_einlesen())
                        //bearbeiten
                        if (ultraGrid1.Rows.Count > 0)
                        {
                            Bearbeiten(0);
                        }
            }

            if (_AufrufAus == AufrufAus.Wareneingangsbuch)
            {
                // With an article number from the goods-in book, the article is edited directly
                // and the form closes without showing the list. The return skips the EAN focus
                // below.
                if (iArtikelNr > 0)
                {
                    BearbeitenAusWareneingansbuch();
                    Close();
                    return;
                }
                else
                    if (!string.IsNullOrEmpty(sArtikelBezLieferant))
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Bezeichnung"].Hidden = false; //anzeigen
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Bezeichnung"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Bezeichnung"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
                        ultraGrid1.Rows.ColumnFilters["Bezeichnung"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.StartsWith,
                                                                           sArtikelBezLieferant);
                        ultraGrid1.ActiveCell = ultraGrid1.Rows.FilterRow.Cells["Bezeichnung"];
                        ultraGrid1.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Bezeichnung"].Width = 300;
                    }
            }
            // Focus goes to the EAN box, so a scanned barcode can be entered without clicking
            // first.
            xtbEAN.Focus();
        }



    }

}
