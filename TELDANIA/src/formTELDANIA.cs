/*
 * Holds the state and setup of a modal Windows Forms dialog that switches between a "Wareneingang"
 * mode and a "Bestellung" mode, plus the helpers that keep article data in a per-form cache. The
 * constructor stores the Pervasive connection and the paths passed in by its caller, builds two
 * context menus and the tblWE schema bound to ultraGrid1, and must finish before form_show is
 * called. form_show then reads eight parameters from help, sets the mode through
 * SetToBestellung_Wareneingang and blocks in ShowDialog. The two context-menu handlers hand
 * control to the shared formOBROVIK instance and, when its bRefreshWE flag comes back true, reload
 * the article grid and restore the selection. dictArtikel_Add fills the dictArtikel cache with an
 * article and its booking article, and uses the clsArtikel compatibility flag to reject pairs
 * whose content units cannot be converted, while EinheitenKompatibel is the unit-pair test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Pervasive.Data.SqlClient;   
using OBROVIK;
using kahelp;
using kalog;
using TELDANIA;

using XTextBox;

namespace TELDANIA
{
    /// <summary>
    /// ====================================================================================================================
    /// WESQL Wareneingang, Bestellung, Umlagerung
    /// 
    /// </summary>
    public partial class formTELDANIA : Form
    {
        /// ================================================================================================================
        /// Globale Deklarationen
        /// ================================================================================================================
        #region Globale Deklarationen
        public PsqlConnection _con;
        /// <summary>
        /// SQL text buffer for the queries this form builds; it is reused rather than created per
        /// query.
        /// </summary>
        private string sSQL;
        /// <summary>
        /// Created in the constructor and bound to _con there, so any code that sets CommandText
        /// can run against the connection without further setup.
        /// </summary>
        public PsqlCommand cmd;
        /// <summary>
        /// Adapter created empty in the constructor; its select command has to be assigned before
        /// each Fill.
        /// </summary>
        public PsqlDataAdapter _da;
        /// <summary>
        /// Reader field; only one reader at a time can be held here, so a previous reader has to be
        /// closed before the field is reused.
        /// </summary>
        private PsqlDataReader _dr;

        /// <summary>
        /// Data path from the caller; the constructor requires it to contain "PSQL" (in any letter
        /// case) to derive sReportPath.
        /// </summary>
        string sDataPath;

        /// <summary>
        /// Return-code holder; it starts at 0.
        /// </summary>
        private short retval = 0;
        /// <summary>
        /// Start value passed in unchanged by the constructor.
        /// </summary>
        private string sPRSTART;
        /// <summary>
        /// Static, so every formTELDANIA instance shares one report folder, and each new
        /// construction overwrites it with the value derived from its own data path.
        /// </summary>
        public static string sReportPath;

        /// <summary>
        /// Stimulsoft report object for printing or previewing output.
        /// </summary>
        Stimulsoft.Report.StiReport rpt;
        /// <summary>
        /// Filled on every form_show from help.Wareneingang_Formulare(), so the list of report
        /// forms is reloaded each time the dialog opens.
        /// </summary>
        List<string> sListReports;

        /// <summary>
        /// Table that collects rows for output.
        /// </summary>
        DataTable tblAusgabe;

        /// <summary>
        /// Pfad+Dateiname-String zum temporären Speichern der Ausgabe im ALF-Format
        /// </summary>
        private string sFileName;

        /// <summary>
        /// Drucker-String
        /// </summary>
        private string sDrucker;

        /// <summary>
        /// True, wenn die Form im Wareneingangsmodus läuft (false: läuft als Bestellung)
        /// </summary>
        private bool bWareneingang;

        /// <summary>
        /// True, wenn die Form geschlossen werden soll
        /// </summary>
        private bool bExit;

        /// <summary>
        /// Kassendatum der akt. Kasse
        /// </summary>
        public string sKassendatum;

        /// <summary>
        /// Kassendatum der akt. Kasse
        /// </summary>
        private DateTime dtKassendatum;

        /// <summary>
        /// Wareneingang Nummer des akt. Arbeitsplatzes
        /// </summary>
        public string sMyWSNR;

        /// <summary>
        /// MyIndex zum Sperren von Datensätzen
        /// </summary>
        private string sLockIndex;

        /// <summary>
        /// HELP für Infos (insbesondere die BTRV-Recs)
        /// </summary>
        public static clsKahelp help;

        /// <summary>
        /// Stores a DialogResult, for example the answer to a message box.
        /// </summary>
        private DialogResult result;

        /// <summary>
        /// Parameter: Neue Wareneingänge oder Bestellungen dürfen necn ein anderes als das akt. Lager "gelegt" werden
        /// </summary>
        private bool bLagerAuswahl;

        /// <summary>
        /// Filialverwaltung aktiv
        /// </summary>
        public bool bFilialverwaltung;

        /// <summary>
        /// akt. Betrieb ist Zentrale
        /// </summary>
        public bool bFilialverwZentrale;

        /// <summary>
        /// akt. Betrieb
        /// </summary>
        public int iBetriebNr;

        /// <summary>
        /// Parameter: Im Verkauf Bestand MAN KORR IST ändern                                                       (4.3.18)
        /// </summary>
        private bool bBestandAendernManKorrIstEingabe;

        /// <summary>
        /// Parameter: Etiketten beim Wareneingang berücksichtigen                 (1.7.18)
        /// </summary>
        private bool bEtiketten;

        /// <summary>
        /// Import Lieferschein Datei
        /// </summary>
        private string sPfadImportLS;
        #endregion Globale Deklarationen

        /// ================================================================================================================
        /// Globale Deklarationen Lieferanten
        /// ================================================================================================================
        #region Globale Deklarationen Lieferanten
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridLief;
        /// <summary>
        /// Backing table for the supplier dropdown grid ultraGridLief.
        /// </summary>
        private DataTable tblLief;
        /// <summary>
        /// Created once in the constructor and cleared by ResetLieferant on every form_show; its
        /// LieferantNr is passed to the article master form by both context-menu handlers.
        /// </summary>
        private clsLieferant Lieferant;
        #endregion Globale Deklarationen Lieferanten

        /// ================================================================================================================
        /// Globale Deklarationen Artikel
        /// ================================================================================================================
        #region Globale Deklarationen Artikel
        private int iArtikelNr;
        /// <summary>
        /// Article selection grid shown in the upccArtikel popup; its "Nr" column holds the article
        /// number read by the article context menu.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridArtikel;
        /// <summary>
        /// Backing table for ultraGridArtikel.
        /// </summary>
        private DataTable tblArtikel;
        /// <summary>
        /// Cache keyed by article number. It holds the articles entered on the document and also
        /// any booking articles that dictArtikel_Add adds for them.
        /// </summary>
        private Dictionary<int, clsArtikel> dictArtikel;
        #endregion Globale Deklarationen Artikel

        /// ================================================================================================================
        /// Globale Deklarationen Rgbeleg
        /// ================================================================================================================
        #region Globale Deklarationen Rgbeleg
        /// <summary>
        /// betriebsnummer des Rechnungsbeleges: bei Zentrale ist iBelegBetriebNr = iBetriebNr, bei Filiale kann iBelegBetriebNr auch 0 sein = Zentrale
        /// </summary>
        public int iBelegBetriebNr;

        /// <summary>
        /// 64-bit document number of the current Rgbeleg.
        /// </summary>
        private long i64BelegNr;

        /// <summary>
        /// WSk-NR des akt. Arbeitsplatzes
        /// </summary>
        private int iBelegWSNR;

        /// <summary>
        /// Umbuchungs-Eingangsrechnung soll übernommen werden
        /// </summary>
        private bool bUmbuEingangsRgUebern;

        /// <summary>
        /// Belegnummer der Umbu-Quell-Rechnung
        /// </summary>
        private long i64UmbuEingangsRgUebernNr;

        /// <summary>
        /// Datum der Umbu-Quell-Rgg als YYMMDD
        /// </summary>
        private string sUmbuEingangsRgUebernDatum;
        #endregion Globale Deklarationen Rgbeleg

        /// ================================================================================================================
        /// Globale Deklarationen Weplus
        /// ================================================================================================================
        #region Globale Deklarationen Weplus
        /// <summary>
        /// WE-Tabellezeile für jeden hinzugefügten Artikel
        /// </summary>
        private DataTable tblWE;

        /// <summary>
        /// Original-Tabelle der letzten Rechnung aus der Datenbank
        /// </summary>
        private DataTable tblWEorig;

        /// <summary>
        /// Eine Zeile ist bereits in Editiervorgang
        /// </summary>
        private bool bEditRow;

        /// <summary>
        /// Rechnung wird bearbeitet zeitweise auf false gesetzt bei LeaveEdit in KeyDown edit_rechnung
        /// </summary>
        private bool bEditWE;
        /// <summary>
        /// Grid row of tblWE that is being worked on.
        /// </summary>
        private UltraGridRow rowWE;

        /// <summary>
        /// falg, um das Setzen des Focus auf die TabSequenzIndex-1-Komponente beim Start der Form zu verhindern.
        /// </summary>
        private bool bAlreadyFocused;

        /// <summary>
        /// aktive Passwortebene
        /// </summary>
        private int iPasswortEbeneAktiv;

        /// <summary>
        /// double der Kleineinheiten für das WE-Formular. Es wird extra ein Tabellenfeld für die Anzeige verwendet, für leere Artikel etc. kann auch die Gebinde geändert werden und statt der Netto/Steuer/Brutto-Artikeldaten werden die Summenfelder nach alter Manier angezeigt....
        /// </summary>
        private double dblKlEinh;

        /// <summary>
        /// int Gebinde für das WE-Formular.
        /// </summary>
        private int iGebinde;

        /// <summary>
        /// int vollständige Gebinde für das WE-Formular
        /// </summary>
        private int iEinhGanz;

        /// <summary>
        /// double einzel-Einheiten ohne volle Gebinde
        /// </summary>
        private double dblOffen;

        /// <summary>
        /// double eingegebene Einheiten (auch Dezimalstellen für Kilo, Lt, Mtr
        /// </summary>
        private double dblEinhDec;

        /// <summary>
        /// KL-Einheiten / (Inhalt des Einzelartikels * KL/Gebinde)
        /// </summary>
        private double dblAnteile;

        /// <summary>
        /// netto = anteile*kl-preis
        /// </summary>
        private double dblNetto;

        /// <summary>
        /// steuer = netto * (steuersatz /100)
        /// </summary>
        private double dblSteuer;

        /// <summary>
        /// brutto = netto+steuer
        /// </summary>
        private double dblBrutto;

        /// <summary>
        /// bei der letzten Eingabe wurden Etiketten gedruckt...
        /// </summary>
        private bool bEtikettenGedruckt;




        #endregion Globale Deklarationen Weplus

        /// ================================================================================================================
        /// Globale Deklarationen Bestellung
        /// ================================================================================================================
        #region Globale Deklarationen Bestellung
        /// <summary>
        /// FilVerw Vezeichnis (Vom Client aus unter KAWIN32 in der WIN.INI angegeben, wird für KAARTICL benötigt)
        /// </summary>
        private string sFilVerwPfad;

        /// <summary>
        /// Branch number of an order that is being taken over.
        /// </summary>
        private int iBestellUebernBetriebNr;

        /// <summary>
        /// Date of the order being taken over, as a YYMMDD integer.
        /// </summary>
        private int iBestellUebernDatumYYMMDD;

        /// <summary>
        /// Document number of the order being taken over.
        /// </summary>
        private long i64BestellUebernBelegNr;

        /// <summary>
        /// nur 1 Message zur Invetur keine Echtzeitbuchung zeitweise
        /// </summary>
        private bool bShowMessageInvErfolgt;

        #region RgUebersicht
        /// <summary>
        /// formRgUebersicht
        /// </summary>
        private formTELDANIArg_uebersicht frmRgUebersicht;
        #endregion RgUebersicht
        #endregion Globale Deklarationen Bestellung

        /// ================================================================================================================
        /// Globale Deklarationen Statistik
        /// ================================================================================================================
        #region Globale Deklarationen Statistik
        /// <summary>
        /// formStatistik
        /// </summary>
        private formTELDANIAstatistik frmStatistik;
        #endregion Globale Deklarationen Statistik

        /// ================================================================================================================
        /// Globale Deklarationen OBROVIK
        /// ================================================================================================================
        #region Globale Deklarationen OBROVIK
        public Form _formParent;
        /// <summary>
        /// Shared article master form. Both context-menu handlers set its _formParent to this form
        /// before opening it and read its bRefreshWE flag afterwards.
        /// </summary>
        private formOBROVIK _formKaar;

        /// <summary>
        /// Right-click menu for ultraGridArtikel with the single item "Artikel öffnen"; form_show
        /// enables that item only when parameter 5 allows it.
        /// </summary>
        private ContextMenu contextMenuArtikel;
        private MenuItem contextMenuArtikelItem1;

        /// <summary>
        /// Right-click menu for imported delivery-note rows in ultraGrid1 with the single item
        /// "Artikel zuordnen"; form_show enables it under the same parameter as the article menu.
        /// </summary>
        private ContextMenu contextMenuImportLS;
        private MenuItem contextMenuImportLSItem1;


        private bool bArtikel_erlaubt; // Parameter: Öffnen von Artikeln (TELDANIA) erlaubt: OBROVIK/Stammdaten/Artikelstamm
        #endregion Globale Deklarationen OBROVIK

        /// ================================================================================================================
        /// Globale Deklarationen ImportLS
        /// ================================================================================================================
        #region Globale Deklarationen ImportLS
        private bool bImportLS; // bei jedem Klick auf btnImportLS == true, beim Schließen der Form nur false (eine Zeile aktualisieren für Messagebox zuviel)
        /// <summary>
        /// Raw delivery-note lines. A tblWE row's LieferscheinZeilenNr is an index into this array,
        /// and contextMenuImportLSItem1_Click uses it to re-import a single line.
        /// </summary>
        private string[] sArrayLieferscheinZeilen;

        /// <summary>
        /// Set to true at the end of the constructor.
        /// </summary>
        private bool bUltraGridDoubleClick;

        /// <summary>
        /// Balloon tooltip on uDropDownBtnArtikel; form_show switches it on only when articles may
        /// be opened.
        /// </summary>
        private System.Windows.Forms.ToolTip tooltipArtikelBearbeiten;
        private System.Windows.Forms.ToolTip tooltipKumulieren;

        /// <summary>
        /// form_show sets it to true before the dialog opens, and the article context menu clears
        /// it before it reopens the article dropdown.
        /// </summary>
        private bool bArtikelSetFocusToBezeichnungFilter;
        #endregion Globale Deklarationen ImportLS
        /// ================================================================================================================
        /// Statistik
        /// ================================================================================================================
        #region Statistik
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        #endregion Statistik

        /// ================================================================================================================
        /// Windows Forms Editor erstellter Code
        /// ================================================================================================================
        #region Windows.Form.components
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Document date; form_show sets it to today, and it can be edited only in Wareneingang
        /// mode.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDatum;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBezahlt;

        private Infragistics.Win.Misc.UltraLabel ulblDatum;


        /// <summary>
        /// Combo editor; Auswahllisten_fuellen refills the selection lists on every form_show.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceZA;

        /// <summary>
        /// Opens the supplier popup that hosts ultraGridLief.
        /// </summary>
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLief;

        private Infragistics.Win.Misc.UltraPopupControlContainer upccLief;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Shown only in Wareneingang mode, next to the external transfer option rbUmbuExtern.
        /// </summary>
        private UltraComboEditor uceUmbuBetrieb;

        private UltraDateTimeEditor udtBezahlt;
        private UltraDateTimeEditor udtFaelligkeit;
        private UltraLabel ultraLabel1;
        /// <summary>
        /// Hosts the article popup; the article context menu closes it before it opens the master
        /// form and drops it down again afterwards.
        /// </summary>
        private UltraDropDownButton uDropDownBtnArtikel;
        private XTextBox.XTextBox xtbGebinde;
        private Button btnWE_Neu;

        private UltraPopupControlContainer upccArtikel;
        private UltraLabel ulblVKP;
        private UltraLabel ulblVKP_Bez;
        private UltraLabel ulblEKP;
        private UltraLabel ulblEKP_Bez;
        private UltraLabel ulblInhalt;
        private UltraLabel ulblInhalt_Bez;
        private UltraLabel ulblME;
        private UltraLabel ulblME_Bez;
        /// <summary>
        /// Storage selection. Its Enabled state comes from parameter 0, is forced off in Bestellung
        /// mode, and is forced off when an order is taken over as a Wareneingang.
        /// </summary>
        private UltraComboEditor uceLager;
        private System.Windows.Forms.Button btnEintragen;

        private UltraLabel ulblEinheiten;
        private XTextBox.XTextBox xtbEinheiten;

        private UltraLabel ulblGebinde;


        private Infragistics.Win.Misc.UltraLabel ulblGesamtBrutto;
        private Infragistics.Win.Misc.UltraLabel ulblGesamtBrutto_Bez;
        private Infragistics.Win.Misc.UltraLabel ulblEinzelpreis;
        private Infragistics.Win.Misc.UltraLabel ulblEinzelpreis_Bez;
        private Infragistics.Win.Misc.UltraLabel ulblSteuer_Bez;
        private XTextBox.XTextBox xtbGesamtNetto;
        private Infragistics.Win.Misc.UltraLabel ulblGesamtNetto;

        private GroupBox groupBoxWE;
        private UltraCheckEditor ucbSpeichernAusgabe;
        private Button btnWE_Abbrechen;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        /// <summary>
        /// Visible only in Bestellung mode.
        /// </summary>
        private Button btnBestellungUbernehmen;
        /// <summary>
        /// Visible only in Bestellung mode.
        /// </summary>
        private System.Windows.Forms.Button btnBestellvorschlag;



        private System.Windows.Forms.Button btnImportLS;
        private System.Windows.Forms.TextBox tbText;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private XTextBox.XTextBox xtbRgNr;
        private GroupBox uGroupBoxFormular;
        private Button btnZeileLoeschen;
        /// <summary>
        /// External transfer option. It is visible only in Wareneingang mode and is enabled only
        /// with branch management and when no order is being taken over.
        /// </summary>
        private RadioButton rbUmbuExtern;
        /// <summary>
        /// Checked by SetToBestellung_Wareneingang whenever the form switches to Wareneingang mode.
        /// </summary>
        private RadioButton rbWE;

        private OpenFileDialog openFileDialog1;


        private Infragistics.Win.Misc.UltraLabel ulblBelegNr;
        private UltraLabel ultraLabel6;
        /// <summary>
        /// Visible only in Wareneingang mode.
        /// </summary>
        private Button btnUmbuRgUebernehmen;
        private Label lblAusgabe;





        /// <summary>
        /// Branch selection, shown only when the current branch is the headquarters (parameter 2).
        /// </summary>
        private UltraComboEditor uceBetrieb;
        private UltraLabel ulblBetrieb;


        private System.Windows.Forms.Button btnArtikelOK;
        private UltraLabel ultraLabel7;

        private Button btnRgUebersicht;
        /// <summary>
        /// Visible in both modes; its text names either the invoice or the order.
        /// </summary>
        private Button btnRgLoeschen;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel11;
        private UltraLabel ulblRgBrutto;
        private UltraLabel ulblRgSteuer;
        private UltraLabel ulblRgNetto;
        private XTextBox.XTextBox xtbSteuerProz;
        private UltraLabel ulblSteuer;
        private Button btnLiefOK;
        private XTextBox.XTextBox xtbLiefNr;
        private UltraLabel ultraLabel8;
        private TextBox tbArtikelNr;

        /// <summary>
        /// Calculator dropdown whose decimal and group symbols the constructor sets.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculatorDropDown ultraCalculatorDropDown1;
        private UltraLabel ultraLabel9;
        private XTextBox.XTextBox xtbRabattProz;
        private UltraCheckEditor ucbRabMerken;



        private Button btnKumulieren;

        private GroupBox groupBoxProgressBar;
        private UltraProgressBar uProgressBarImportLS;
        private Button btnKaarxUmschreiben;



        private UltraLabel ulblSollBest_Bez;
        private UltraLabel ulblMindBest_Bez;
        private UltraLabel ulblBestGeb;
        private UltraLabel ulblBest_Bez;
        private UltraLabel ulblBestOffen;
        private UltraLabel ulblBestEinh;
        private UltraLabel ulblSollBestOffen;
        private UltraLabel ulblSollBestEinh;
        private UltraLabel ulblSollBestGeb;
        private UltraLabel ulblMindBestOffen;
        private UltraLabel ulblMindBestEinh;
        private UltraLabel ulblMindBestGeb;

        private UltraLabel ulblInfoArtikelBez;

        private UltraLabel ultraLabel14;
        private UltraLabel ulblGesamtNeu;
        private UltraLabel ulblRgNettoNeu;
        private UltraLabel ulblRgSteuerNeu;
        private UltraLabel ulblRgBruttoNeu;
        private UltraLabel ulblGesamtNeuNettoText;
        private UltraLabel ulblGesamtNeuBruttoText;
        private UltraLabel ulblGesamtNeuSteuerText;
        private UltraLabel ulblGesamtNeuInfo;
        private Button btnAusgabeBildschirmDrucker;
        private UltraLabel ultraLabel15;
        private RadioButton rbAusgabeF2;
        private RadioButton rbAusgabeF1;
        private UltraLabel ulblArWeArnr;
        private Button btnArWeArnrInfo;

        /// <summary>
        /// Label-print option. Parameter 3 enables it, it is visible only in Wareneingang mode, and
        /// switching to Bestellung mode unchecks it.
        /// </summary>
        private UltraCheckEditor ucbSpeichernEtiketten;
        private Button btnSchliessen;

        /// <summary>
        /// Mode toggle; its text always names the mode the form would switch to.
        /// </summary>
        private Button btnSwitch;
        private Button btnStatistik;
        private UltraCheckEditor ucbPreisProGebinde;
        /// <summary>
        /// Internal transfer option between storages, visible only in Wareneingang mode together
        /// with uceLagerUmbuVon and uceLagerUmbuAuf.
        /// </summary>
        private RadioButton rbUmbuIntern;
        private UltraComboEditor uceLagerUmbuAuf;
        private UltraComboEditor uceLagerUmbuVon;

        // Anpassungen Kassensoftware 10.1

        #endregion Windows.Form.components

        #region formular_Init
        /// ================================================================================================================
        /// formular_Init
        /// ================================================================================================================
        #region Clean up any resources being used.formular_Init
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Clean up any resources being used.formular_Init

        #region formular_Init Konstruktor
        /// <summary>
        /// Standard-Contructor von TELDANIA mit den Übergabevariabeln aus OBROVIK
        /// </summary>
        public formTELDANIA(PsqlConnection con, string DataPath, string PRSTART, string FilVerwPfad, clsKahelp kahelp, string WSNR, Form formParent, formOBROVIK formKaar)
        {
            // The connection belongs to the caller; the form keeps a reference and binds its own
            // command to it.
            _con = con;
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            _da = new PsqlDataAdapter();

            sDataPath = DataPath;
            // Cuts the data path just before its last "PSQL" and appends "Reports\\". For example,
            // "C:\\Kasse\\PSQL\\Data" gives LastIndexOf 9 and the result "C:\\Kasse\\Reports\\".
            // If "PSQL" is absent, LastIndexOf returns -1 and Remove throws
            // ArgumentOutOfRangeException.
            sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + "Reports\\";

            sPRSTART = PRSTART;
            help = kahelp;
            sMyWSNR = WSNR;

            sFilVerwPfad = FilVerwPfad;
            // Drops one trailing backslash, so "X:\\FilVerw\\" becomes "X:\\FilVerw". A path
            // ending in two backslashes keeps one of them.
            if (sFilVerwPfad.EndsWith("\\")) sFilVerwPfad = sFilVerwPfad.Substring(0, sFilVerwPfad.LastIndexOf("\\"));

            // The cache starts empty for each form instance.
            dictArtikel = new Dictionary<int, clsArtikel>();

            // Referenzen auf parent-, Kassen- und Artikelstamm-Form merken
            _formParent = formParent;
            // Stored before the splash call because the next lines read _formParent's location and
            // size.
            _formKaar = formKaar;

            // The splash opens here at the parent's position, is shown again in Load at this
            // form's position, and is closed in Shown, or in Load when bExit is set.
            help.SplashScreenShow(_formParent.Location, _formParent.Size);
            // Runs before InitializeComponent, so the window values it sets on this form are in
            // place before the designer code runs.
            help.SetWindowStateLocationSize(true, _formParent, this);

            // All designer controls exist only after this call, so every control access below must
            // stay after it.
            InitializeComponent();

            #region ContextMenu Artikelbearbeitung
            // The menu item handlers are wired once here; form_show only toggles their Enabled
            // state.
            this.contextMenuArtikelItem1 = new MenuItem("Artikel öffnen");
            this.contextMenuArtikelItem1.Click += new EventHandler(contextMenuArtikelItem1_Click);

            this.contextMenuArtikel = new ContextMenu(new MenuItem[] { contextMenuArtikelItem1 });
            #endregion ContextMenu Artikelbearbeitung

            #region ContextMenu Importieren Lieferscheine
            // Item of the delivery-note row menu that opens the article master form to assign an
            // article.
            this.contextMenuImportLSItem1 = new MenuItem("Artikel zuordnen");
            this.contextMenuImportLSItem1.Click += new EventHandler(contextMenuImportLSItem1_Click);

            this.contextMenuImportLS = new ContextMenu(new MenuItem[] { contextMenuImportLSItem1 });
            #endregion Importieren Lieferscheine

            // Both popup grids are set up after the context menus exist and before tblWE is bound.
            ultraGridLief_Initialize();
            ultraGridArtikel_Initialize();

            // Created here so that form_show can call ResetLieferant on it.
            Lieferant = new clsLieferant();

            // tblWE initialisieren für UltraGrid
            tblWE = new DataTable();
            // Column names are looked up by string elsewhere, for example "ArtikelNrLief",
            // "LieferscheinZeilenNr" and "ArtikelBez" in contextMenuImportLSItem1_Click, so
            // renaming a column breaks those lookups at run time.
            tblWE.Columns.Add("ArtikelNr", typeof(int));
            tblWE.Columns.Add("ArtikelNrLief", typeof(string));
            tblWE.Columns.Add("LieferscheinZeilenNr", typeof(int));
            tblWE.Columns.Add("ArtikelBez", typeof(string));
            tblWE.Columns.Add("Gebinde", typeof(int));
            tblWE.Columns.Add("EinhProGeb", typeof(int));
            tblWE.Columns.Add("Einheiten", typeof(double));
            tblWE.Columns.Add("EinzelNetto", typeof(double));
            tblWE.Columns.Add("Netto", typeof(double));
            tblWE.Columns.Add("Steuer", typeof(double));
            tblWE.Columns.Add("Brutto", typeof(double));
            tblWE.Columns.Add("MwSt_%", typeof(double));

            tblWE.Columns.Add("EinheitInhalt", typeof(string));
            tblWE.Columns.Add("Inhalt", typeof(double));

            tblWE.Columns.Add("EinheitOffen", typeof(string));
            tblWE.Columns.Add("Mengeneinheit", typeof(string));

            tblWE.Columns.Add("KlEinheiten", typeof(double));
            tblWE.Columns.Add("EinheitenGanz", typeof(int));
            tblWE.Columns.Add("Offen", typeof(double));
            tblWE.Columns.Add("Anteile", typeof(double));

            tblWE.Columns.Add("EtikettenGedruckt", typeof(bool));

            tblWE.Columns.Add("Sort", typeof(int));
            tblWE.Columns.Add("Neu", typeof(bool));

            tblWE.Columns.Add("BuchungArNr", typeof(int));
            // The binding is made after all columns are added, so the grid picks up the complete
            // schema.
            this.ultraGrid1.DataSource = tblWE;

            // The detail labels start blank until an article is shown.
            xtbSteuerProz.Text = string.Empty;
            ulblSteuer.Text = string.Empty;
            ulblEinzelpreis.Text = string.Empty;
            ulblGesamtBrutto.Text = string.Empty;
            ulblME.Text = string.Empty;
            ulblInhalt.Text = string.Empty;
            ulblEKP.Text = string.Empty;
            ulblVKP.Text = string.Empty;

            ulblBestGeb.Text = string.Empty;
            ulblBestEinh.Text = string.Empty;
            ulblBestOffen.Text = string.Empty;
            ulblMindBestGeb.Text = string.Empty;
            ulblMindBestEinh.Text = string.Empty;
            ulblMindBestOffen.Text = string.Empty;
            ulblSollBestGeb.Text = string.Empty;
            ulblSollBestEinh.Text = string.Empty;
            ulblSollBestOffen.Text = string.Empty;


            // An empty index here means the form holds no record lock index yet.
            sLockIndex = string.Empty;

            // Must run after InitializeComponent because it walks the controls of panel1.
            XTextBox_alle_formatieren();

            RgNettoSteuerBruttoReset();

            tooltipArtikelBearbeiten = new System.Windows.Forms.ToolTip();
            // An InitialDelay of 0 shows the hint at once when the pointer enters the button.
            tooltipArtikelBearbeiten.InitialDelay = 0;
            tooltipArtikelBearbeiten.IsBalloon = true;
            tooltipArtikelBearbeiten.SetToolTip(this.uDropDownBtnArtikel, "Rechtsklick auf Artikel zum Öffnen");

            tooltipKumulieren = new System.Windows.Forms.ToolTip();
            tooltipKumulieren.InitialDelay = 0;
            tooltipKumulieren.IsBalloon = false;
            tooltipKumulieren.SetToolTip(this.btnKumulieren, "Kumuliert werden gleiche Artikel mit identischen Parametern (Einzelpreis, Steuersatz, Etiketten gedruckt)");


            // Anpassungen Kassensoftware 10.1
            // Dezimaltrennzeichen einstellen
            this.ultraCalculatorDropDown1.DecimalSymbol = sDecSep;
            this.ultraCalculatorDropDown1.GroupSymbol = sGroupSep;

            // Set last, after every control has been initialized.
            bUltraGridDoubleClick = true;
        }
        #endregion formular_Init Konstruktor
        #endregion formular_Init

        #region contextMenuArtikel1
        /// <summary>
        /// Opens the article master form for the article under the right-click in ultraGridArtikel.
        /// When that form reports a change, the handler reloads the grid and reselects the same
        /// article.
        /// </summary>
        private void contextMenuArtikelItem1_Click(object sender, System.EventArgs e)
        {
            uDropDownBtnArtikel.CloseUp();
            // Lets the popup close and repaint before the other form takes over.
            System.Windows.Forms.Application.DoEvents();

            // Makes the master form return to this dialog instead of its previous parent.
            _formKaar._formParent = this;

            help.SetWindowStateLocationSize(true, this, _formKaar);


            // This local variable shadows the field iArtikelNr, so the field stays unchanged.
            // ActiveRow has to be set, otherwise the call throws.
            int iArtikelNr = Convert.ToInt32(this.ultraGridArtikel.ActiveRow.Cells["Nr"].Value);

            _formKaar.form_show(formOBROVIK.AufrufAus.KAWE, iArtikelNr, Lieferant.LieferantNr,string.Empty);
            System.Windows.Forms.Application.DoEvents();

            // The flag is reset before the refresh so that a later call does not reload the grid
            // again unless the master form sets it anew.
            if (_formKaar.bRefreshWE)
            {
                _formKaar.bRefreshWE = false;

                // The refresh can rebuild the rows, so the previous active row is lost and has to
                // be found again by its "Nr" value in the loop below.
                ultraGridArtikel_refresh(false);

                foreach (UltraGridRow row in this.ultraGridArtikel.Rows)
                {
                    if (Convert.ToInt32(row.Cells["Nr"].Value) == iArtikelNr)
                    {
                        row.Activate();
                        break;
                    }
                }
            }

            bArtikelSetFocusToBezeichnungFilter = false;
            uDropDownBtnArtikel.DropDown();
        }
        #endregion contextMenuArtikel1

        #region contextMenuImportLS1
        /// <summary>
        /// Lets the user assign an article to an imported delivery-note row. When the master form
        /// reports a change, every row with the same supplier article number is rebuilt from its
        /// original delivery-note line.
        /// </summary>
        private void contextMenuImportLSItem1_Click(object sender, System.EventArgs e)
        {
            // The active row position is saved so the same position can be activated again after
            // rows are replaced.
            int iPos = ultraGrid1.ActiveRow.Index;

            _formKaar._formParent = this;
            help.SetWindowStateLocationSize(true, this, _formKaar);

            string sMyArtikelNrLief = ultraGrid1.ActiveRow.Cells["ArtikelNrLief"].Value.ToString();

            // The supplier article number is passed through a property and cleared right after the
            // call, so it is not carried over to the next opening of the master form.
            _formKaar.ArtikelNrLief = sMyArtikelNrLief;
            // Article number 0 together with the row description is passed here, whereas the
            // article menu passes an existing number.
            _formKaar.form_show(formOBROVIK.AufrufAus.KAWE, 0, Lieferant.LieferantNr, ultraGrid1.ActiveRow.Cells["ArtikelBez"].Value.ToString());
            System.Windows.Forms.Application.DoEvents();
            _formKaar.ArtikelNrLief = string.Empty;

            if (_formKaar.bRefreshWE)
            {
                _formKaar.bRefreshWE = false;

                ultraGridArtikel_refresh(false);

                // Each matching row is re-imported from
                // sArrayLieferscheinZeilen[LieferscheinZeilenNr] with i + 1 as the second argument
                // and then deleted with Delete(false), which skips the grid's confirmation prompt.
                for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                {
                    if (ultraGrid1.Rows[i].Cells["ArtikelNrLief"].Value.ToString() == sMyArtikelNrLief)
                    {
                        ImportLS(new string[] { sArrayLieferscheinZeilen[Convert.ToInt32(ultraGrid1.Rows[i].Cells["LieferscheinZeilenNr"].Value)] }, i + 1);
                        ultraGrid1.Rows[i].Delete(false);
                    }
                }
                // Requires at least iPos + 1 rows to remain after the replacements.
                ultraGrid1.Rows[iPos].Activate();
            }
        }
        #endregion contextMenuImportLS1

        #region formular Load, Closed, Closing, Shown
        /// <summary>
        /// Shows the splash again at this form's own position. If bExit was set before the dialog
        /// opened, the form closes the splash and closes itself right away.
        /// </summary>
        private void formTELDANIA_Load(object sender, EventArgs e)
        {
            help.SplashScreenShow(this.Location, this.Size);

            if (bExit)
            {
                help.SplashScreenClose();
                this.Close();
            }
        }

        /// <summary>
        /// Hides the calling form only once this dialog is visible, closes the splash, and starts
        /// input at the supplier number.
        /// </summary>
        private void formTELDANIA_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
            xtbLiefNr.Focus();
        }
        #endregion formular Load, Closed, Closing, Shown

        #region formular_show
        /// <summary>
        /// Form zum Eingeben der Wareneingangsdaten, wird von form_obrovik, button1_click aufgerufen  (Wareneingang = true) oder neue Bestellung (wareneingang = false)
        /// </summary>
        /// <param name="Wareneingang"></param>
        /// <param name="Passwortebene"></param>
        /// <returns></returns>
        public DialogResult form_show(bool Wareneingang, int Passwortebene)
        {
            // Reads the parameters, prepares the selection lists and dates, and then blocks in
            // ShowDialog until the dialog closes. The returned DialogResult goes back to the
            // caller.
            iPasswortEbeneAktiv = Passwortebene;

            #region Parameter 
            // The list is read by position: 0 storage choice, 1 branch management, 2 headquarters,
            // 3 labels, 4 import path, 5 articles may be opened, 6 stock correction, 7 till date.
            // A different element type throws InvalidCastException at the matching cast.
            List<object> lstParameter = help.WareneingangParameter(Passwortebene);
            
            bLagerAuswahl = (bool)lstParameter[0];
            this.uceLager.Enabled = bLagerAuswahl;

            bFilialverwaltung = (bool)lstParameter[1];
            bFilialverwZentrale = (bool)lstParameter[2];
            // Without branch management the branch number is 0. The document branch starts equal
            // to it.
            iBetriebNr = bFilialverwaltung ? help.Betriebszuordnung : 0;
            iBelegBetriebNr = iBetriebNr;

            this.ulblBetrieb.Visible = bFilialverwZentrale;
            this.uceBetrieb.Visible = bFilialverwZentrale;

            SetToBestellung_Wareneingang(Wareneingang, false);

            bEtiketten = (bool)lstParameter[3];
            // Enabled is set after the mode switch; in Bestellung mode the box is hidden and
            // unchecked anyway.
            this.ucbSpeichernEtiketten.Enabled = bEtiketten;

            sPfadImportLS = lstParameter[4].ToString();

            bArtikel_erlaubt = (bool)lstParameter[5];
            this.contextMenuArtikelItem1.Enabled = bArtikel_erlaubt;
            this.contextMenuImportLSItem1.Enabled = bArtikel_erlaubt;
            this.tooltipArtikelBearbeiten.Active = bArtikel_erlaubt;

            bBestandAendernManKorrIstEingabe = (bool)lstParameter[6];

            dtKassendatum = (DateTime)lstParameter[7];
            #endregion Parameter

            Lieferant.ResetLieferant();
            
            // Refills the selection lists on every opening, so the combo contents reflect the
            // current data.
            Auswahllisten_fuellen();
            udtDatum.DateTime = DateTime.Today;
            ucbSpeichernAusgabe.Checked = false;
            btnAusgabeBildschirmDrucker.Text = "Bildschirm";
            sListReports = help.Wareneingang_Formulare();

            // Index der Btrv-Tabelle StockTransferLine auf Artikelnr (3) setzen
            help.BtrvRec[clsKahelp.Table.StockTransferLine].IndexNumber = 3;

            // Set to true here; the article context menu clears it before it reopens the dropdown.
            bArtikelSetFocusToBezeichnungFilter = true;

            return this.ShowDialog();
        }
        #endregion formular_Show

        #region SetToBestellung_Wareneingang
        /// <summary>
        /// Bei Statusänderung Wereneingang<->Bestellung die entsprechenden Änderungen rein und raus...
        /// </summary>
        /// <param name="Wareneingang"></param>
        private void SetToBestellung_Wareneingang(bool Wareneingang, bool BestellungUebernehmen)
        {
            // Shows, hides and relabels the controls for the chosen mode. When
            // BestellungUebernehmen is true in Wareneingang mode, it also locks the fields that
            // must keep their values.
            this.bWareneingang = Wareneingang;

            // The order helpers are visible only in Bestellung mode, and the transfer and label
            // controls below only in Wareneingang mode.
            this.btnBestellvorschlag.Visible = !Wareneingang;
            this.btnBestellungUbernehmen.Visible = !Wareneingang;

            this.ucbBezahlt.Enabled = Wareneingang;

            this.rbWE.Visible = Wareneingang;
            this.rbUmbuExtern.Visible = Wareneingang;

            this.uceUmbuBetrieb.Visible = Wareneingang;

            this.rbUmbuIntern.Visible = Wareneingang;
            this.uceLagerUmbuVon.Visible = Wareneingang;
            this.uceLagerUmbuAuf.Visible = Wareneingang;

            this.btnUmbuRgUebernehmen.Visible = Wareneingang;

            this.ucbSpeichernEtiketten.Visible = Wareneingang;

            if (Wareneingang)
            {
                this.Text = "Wareneingang";
                this.btnRgUebersicht.Text = "Rechnungsübersicht";
            this.btnRgLoeschen.Text = "Rechnung löschen";
            this.btnRgLoeschen.Visible = true;
            // Resets the document type to a plain Wareneingang on every switch into this mode.
            rbWE.Checked = true;
                this.btnWE_Abbrechen.Text = "Wareneingang abbrechen";

            this.udtDatum.Enabled = true;
                this.btnSwitch.Text = "> Bestellung";

                if (BestellungUebernehmen) // eine neue Bestellung wird zum WE gemacht...
                {
                    this.btnWE_Neu.Text = "Wareneingang speichern";
                    // Änderungen nicht möglich, da die Datenbank-Inhalte nicht mehr stimmen würden...
                    this.rbUmbuExtern.Enabled = false;
                    this.uceLager.Enabled = false;
                }
                else
                {
                    this.btnWE_Neu.Text = "Neuer Wareneingang";

                        // External transfer is allowed only with branch management.
                        this.rbUmbuExtern.Enabled = bFilialverwaltung;

                    // Einstellungen Lagerauswahl
                    this.uceLager.Enabled = bLagerAuswahl;
                }
            }
            else // Bestellung
            {
                this.Text = "Bestellung";
                this.btnRgUebersicht.Text = "Bestellungsübersicht";
                this.btnRgLoeschen.Text = "Bestellung löschen";
                this.btnRgLoeschen.Visible = true;
                // uceBetrieb is enabled here but not touched in the Wareneingang branch, so it
                // keeps its last state after switching back.
                this.uceBetrieb.Enabled = true;
                this.btnWE_Neu.Text = "Neue Bestellung";
                this.btnWE_Abbrechen.Text = "Bestellung abbrechen";

                // bei Bestellung keine Lagerauswahl möglich, da Liefertermin/Datum wichtig ist...
                this.uceLager.Enabled = false;
                this.udtDatum.Enabled = false;
                this.btnSwitch.Text = "> Wareneingang";

                // nach Bestellung kein Bartexte drucken...
                this.ucbSpeichernEtiketten.Checked = false;
            }
        }
        #endregion SetToBestellung_Wareneingang

        #region XTextBox_alle_formatieren
        /// <summary>
        /// Formatiert alle XTextBoxen, auch die in der GroupBox im Steckbrief...
        /// </summary>
        private void XTextBox_alle_formatieren()
        {
            // Walks only the direct children of panel1 and the children of GroupBoxes placed
            // directly in panel1. XTextBoxes that are nested deeper or that sit outside panel1 are
            // not formatted.
            foreach (Control XControl in this.panel1.Controls)
            {
                if (XControl is XTextBox.XTextBox)
                {
                    ((XTextBox.XTextBox)XControl).FormateXTextBox();
                }

                if (XControl is GroupBox)
                {
                    foreach (Control XControl2 in ((GroupBox)XControl).Controls)
                    {
                        if (XControl2 is XTextBox.XTextBox)
                        {
                            ((XTextBox.XTextBox)XControl2).FormateXTextBox();
                        }
                    }
                }
            }

        }
        #endregion XTextBox_alle_formatieren

        #region dictArtikel_Add
        /// <summary>
        /// fügt Artikel in dictArtikel herzu, Artikel mitWG 0 wird in der Bestellvorschlagsliste nicht angezeigt.
        /// </summary>
        /// <param name="Artikelnr"></param>
        /// <param name="WG"></param>
        /// <param name="Lieferant"></param>
        /// <param name="Lager"></param>
        /// <returns></returns>
        private bool dictArtikel_Add(int ArtikelNr, int WG, int Lieferant, int Lager, bool ArtikeldetailsAnzeigen, int BuchungArtikelNr, string ArtikelNrLieferant)
        {
            // A number that is already cached keeps its first clsArtikel, and SetArtikel is not
            // run again, so the WG, supplier and storage from the first call stay in effect.
            if (!dictArtikel.ContainsKey(ArtikelNr))
            {
                dictArtikel.Add(ArtikelNr, new clsArtikel(ArtikelNr, this));
                // Artikel mitWG 0 wird in der Bestellvorschlagsliste nicht angezeigt.
                dictArtikel[ArtikelNr].SetArtikel(WG, Lieferant, Lager, BuchungArtikelNr, ArtikelNrLieferant);
            }

            // The details are shown before the unit check, so they can appear for an article that
            // is then rejected and removed.
            if (ArtikeldetailsAnzeigen) ArtikelAnzeigen(ArtikelNr);

            // With booking article 0 there is nothing to check, and the call succeeds.
            if (BuchungArtikelNr == 0)
            {
                return true;
            }
            else
            {
                // Wenn die Einheiten kompatibel sind oder einer der beiden Artikel "G" lautet (dann wird automatisch umgerechnet
                // für alle anderen muss der Einkaufspreis bestimmt werden
                if (!dictArtikel[ArtikelNr].EinheitenKompatibel)
                {
                    // The message shows both numbers and both content units, and the entry is then
                    // removed from the cache. This also applies to an entry that was already
                    // cached before this call.
                    help.log.Show_MessageBox(clsKalog.enumTabellen.Lieferanten, "Die Inhalts-Einheiten von Artikel " + ArtikelNr.ToString() + " (" + dictArtikel[ArtikelNr].EinheitInhalt + ") und Artikel " + BuchungArtikelNr.ToString() + " (" + dictArtikel[ArtikelNr].EinheitInhalt_Buchung + ") sind nicht miteinander kompatibel. Vorgang abgebrochen.", MessageBoxButtons.OK);

                    dictArtikel.Remove(ArtikelNr);
                    return false;
                }

                // BuchungArtikel zum Dictionary dictArtikel hinzufügen (falls er noch nicht vorhanden ist)
                if (!dictArtikel.ContainsKey(BuchungArtikelNr))
                {
                    // The booking article is cached with WG 0, no booking article of its own and
                    // an empty supplier article number.
                    dictArtikel.Add(BuchungArtikelNr, new clsArtikel(BuchungArtikelNr, this));
                    dictArtikel[BuchungArtikelNr].SetArtikel(0, Lieferant, Lager, 0, string.Empty);
                }

                return true;
            }

        }
        #endregion dictArtikel_Add

        #region EinheitenKompatibel
        /// <summary>
        /// Returns false in three cases: Einheit1 is "L" or "CL" and Einheit2 is none of "L", "CL",
        /// "AL" or "VL"; Einheit1 is "KG" or "GR" and Einheit2 is neither of those two; Einheit1 is
        /// "ST" and Einheit2 is not "ST". Every other pair counts as compatible, including units
        /// not in the list and lower-case spellings. The test is not symmetric: ("KG", "G") is
        /// false, while ("G", "KG") is true.
        /// </summary>
        public bool EinheitenKompatibel(string Einheit1, string Einheit2)
        {
            return !((((Einheit1 == "L") || (Einheit1 == "CL"))
                && ((Einheit2 != "L") && (Einheit2 != "CL"))
                && ((Einheit2 != "AL"))
                && ((Einheit2 != "VL")))

                || (((Einheit1 == "KG") || (Einheit1 == "GR"))
                && ((Einheit2 != "KG") && (Einheit2 != "GR")))

                || ((Einheit1 == "ST") && (Einheit2 != "ST")));
        }
        #endregion EinheitenKompatibel
    }
}
