/*
 * Holds the state of a Windows Forms detail form for one article: database objects from the
 * Pervasive PSQL client, scalar values and flags, fixed-size arrays, and well over a thousand
 * Infragistics and WinForms controls. Most controls come in numbered sets whose suffix is a row
 * index, such as thirty recipe, stock and correction rows, forty xtbBeilGruppe rows, twenty
 * uDropDownBtnVorschTaste rows and ten follow-on rows. Several arrays have the same length as one
 * of these sets, so one index reaches both a control row and its stored value. Reference fields
 * start null and value fields start at zero or false unless an initializer says otherwise, so code
 * must assign them before it reads them. Two public static flags, bKopieren and
 * bArtikelListenRefresh, are shared by all instances, while every other field belongs to one open
 * form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Resources;
using Pervasive.Data.SqlClient;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.SupportDialogs;
using Infragistics.Documents.Excel;

using Stimulsoft.Report;
using Stimulsoft.Report.Print;

using System.Windows.Forms.VisualStyles;



namespace OBROVIK
{
    public partial class formOBROVIKdetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared SQL text buffer, so whatever statement was built last is what it holds; rebuild
        /// it before each command instead of relying on an earlier value.
        /// </summary>
        private string sSQL;
        /// <summary>
        /// One PsqlCommand slot for the whole form, null until created; like sSQL it keeps whatever
        /// was assigned last, so reusing it for another query means setting its text again before
        /// each run.
        /// </summary>
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        /// <summary>
        /// _dsArtikel and _dsKarten are separate DataSets, both null until created; keeping them
        /// apart lets one be refilled without touching the other, since DataSet.Clear empties every
        /// table of the set it is called on.
        /// </summary>
        private DataSet _dsArtikel;
        private DataSet _dsKarten;
        private PsqlDataReader _dr;
        private DataView dv;
        /// <summary>
        /// Int16, so it holds only -32768 to 32767; an int needs an explicit cast to go in here,
        /// and an unchecked cast of 40000 wraps to -25536.
        /// </summary>
        private Int16 retval;

        /// <summary>
        /// Reference to the list form this detail form belongs to; it is null until assigned.
        /// </summary>
        private formOBROVIK _form;

        /// <summary>
        /// Private, unlike iArtikelNrNeu; both are int and start at 0, so a value of 0 cannot be
        /// told apart from an article number that was never set.
        /// </summary>
        private int iArtikelNr;
        /// <summary>
        /// Public so the caller can read the article number after this form closes.
        /// </summary>
        public int iArtikelNrNeu;
        /// <summary>
        /// An int starting at 0; at int.MaxValue (2,147,483,647) adding 1 in an unchecked context
        /// wraps to int.MinValue, so any + 1 on this field wraps at that bound.
        /// </summary>
        private int iMaxNumber;
        /// <summary>
        /// Starts false on every new instance, so one-time focus handling runs again each time the
        /// form is created.
        /// </summary>
        private bool bAlreadyFocused = false;
        /// <summary>
        /// Starts as DialogResult.None, the enum's zero value, so reading it before any dialog has
        /// returned gives None rather than OK or Cancel.
        /// </summary>
        private DialogResult result;

        /// <summary>
        /// Null until an instance is assigned, so any member call through it before then throws
        /// NullReferenceException.
        /// </summary>
        private clsStammdatenAend _clsStammdatenAend;

        #region DECLARATIONS

        /// <summary>
        /// A WinForms PictureBox rather than an Infragistics control; like every control field here
        /// it stays null until created.
        /// </summary>
        private PictureBox pictureBoxSave;
        /// <summary>
        /// Two separate grids are declared, this one and ultraGridKarten, so a row position in one
        /// says nothing about the rows of the other.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridArtikel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridKarten;
        /// <summary>
        /// Unnumbered, unlike the button sets such as uDropDownBtnFolgeArt_0 to _9 or
        /// uDropDownBtnBeil_0 to _39; as a single field it can refer to only one button at a time.
        /// </summary>
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownButton;

        /// <summary>
        /// Starts at zero; it is only a position and is not checked against the number of rows in
        /// ultraGridKarten.
        /// </summary>
        private int iIndexKarten = 0;

        /// <summary>
        /// The current status and the previous one are kept as a pair, so code can see a change by
        /// comparing the two; both start at zero.
        /// </summary>
        private Int32 iDropDownStatus = 0;
        /// <summary>
        /// Int32 like iDropDownStatus, so the two compare directly; the current value has to be
        /// copied here before iDropDownStatus is overwritten, or the earlier one is lost.
        /// </summary>
        private Int32 iDropDownStatusAlt = 0;

        #region COLUMN FILTER FIELDS

        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_03;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_04;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_05;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_06;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_07;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_08;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_09;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_10;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_11;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_12;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_13;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_14;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_15;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_16;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_17;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_18;
        private Infragistics.Win.UltraWinGrid.ColumnFilter cf_19;
        #endregion

        #region ARRAY FIELDS

        /// <summary>
        /// 31 slots, so indices 0 to 30 are valid; the branch check boxes shown are ucbFiliale_1 to
        /// ucbFiliale_30, which leaves slot 0 with no check box of its own.
        /// </summary>
        private Int32[] iArrayFilialen = new Int32[31];
        /// <summary>
        /// Ten slots each, matching the ten rows xtbGleichMenge_0 to _9 and uDropDownBtnGleich_0 to
        /// _9; quantity and article for one row share the same index.
        /// </summary>
        private Int32[] iArrayGleichMenge = new Int32[10];
        /// <summary>
        /// All ten entries start at 0, so an entry of 0 cannot be told apart from a row that was
        /// never filled.
        /// </summary>
        private Int32[] iArrayGleichArtikel = new Int32[10];

        /// <summary>
        /// Created here, unlike tblRezeptur, tblFolgeartikel and tblKonditionen, which stay null
        /// until assigned elsewhere.
        /// </summary>
        private DataTable tblBeilagen = new DataTable();

        /// <summary>
        /// Twenty slots each, matching uDropDownBtnVorschTaste_0 to _19 and uDropDownBtnVorschArt_0
        /// to _19; key and article for one row share the same index.
        /// </summary>
        private Int32[] iArrayVorschTaste = new Int32[20];
        /// <summary>
        /// Twenty Int32 entries, all 0 at first; a 0 here looks the same as a slot that was never
        /// set.
        /// </summary>
        private Int32[] iArrayVorschBon = new Int32[20];
        /// <summary>
        /// Ten slots each, matching ucePauschWG_0 to _9 and xtbPauschProz_0 to _9; the group and
        /// its percentage for one flat-rate row share the same index.
        /// </summary>
        private Int32[] iArrayPauschWG = new Int32[10];
        /// <summary>
        /// decimal rather than double, unlike the other amount fields, so the percentages are
        /// stored as exact decimal values.
        /// </summary>
        private decimal[] decArrayPauschProz = new decimal[10];
        /// <summary>
        /// Not allocated here, so it stays null until the two-dimensional size is set elsewhere.
        /// </summary>
        private string[,] sArrayEinheiten;

        /// <summary>
        /// Thirty entries, one for each recipe row ulblRezAnteilEK_0 to _29 on the two recipe tabs.
        /// </summary>
        private string[] sArrayAnteilSchwundEK = new string[30];
        /// <summary>
        /// Thirty rows of nine values, one per store: the correction controls run from 0 to 29 across
        /// the three pages Korr1 to Korr3, and Felder_fuellen fills the row of the store's number.
        /// </summary>
        private Double[,] dblArrayKorrektur = new Double[30, 9];

        /// <summary>
        /// Only the outer array of ten rows exists; every inner row is null until it is assigned
        /// its own array.
        /// </summary>
        private Double[][] dblJagArrayBestKorr = new Double[10][];

        /// <summary>
        /// Nine values, the same as the second dimension of dblArrayKorrektur and
        /// dblArrayBestaendeOrig, so one row of either array can be copied here.
        /// </summary>
        private Double[] dblZeileAlt = new Double[9];
        /// <summary>
        /// 31 by 9. The 31 rows match the size of iArrayFilialen, not the 30 stock rows
        /// ulblBestLager_0 to _29.
        /// </summary>
        private Double[,] dblArrayBestaendeOrig = new Double[31, 9];
        /// <summary>
        /// Null until assigned; reading rows or columns before that throws a
        /// NullReferenceException.
        /// </summary>
        private DataTable tblRezeptur;
        /// <summary>
        /// Ten follow-on control rows exist, xtbFolgeMenge_0 to _9, each with uDropDownBtnFolgeArt,
        /// btnFolgeArtDel and the check boxes ucbFolgeArtSchank, ucbFolgeArtKasse and
        /// ucbFolgeArtSchankBon, so a row index of 10 or more has no control row.
        /// </summary>
        private DataTable tblFolgeartikel;
        /// <summary>
        /// Each of the five condition rows has the price box xtbKondPreis, the date-time editors
        /// uDateTimeKondVon, uDateTimeKondBis, uDateTimeKondBeginn and uDateTimeKondEnde, the combo
        /// uceKondTag and the button btnKondDel.
        /// </summary>
        private DataTable tblKonditionen;

        /// <summary>
        /// Each of these tab page fields is null until one is assigned.
        /// </summary>
        private UltraTabPageControl tabCtrl;
        /// <summary>
        /// tabCtrl_Best and tabCtrl_Korr are references, so assigning one of the declared pages,
        /// such as ultraTabPageControlBest1 or ultraTabPageControlKorr1, shares that page object
        /// rather than copying it; three Best pages and three Korr pages are declared.
        /// </summary>
        private UltraTabPageControl tabCtrl_Best;
        private UltraTabPageControl tabCtrl_Korr;

        /// <summary>
        /// Starts at 0, which is also the first position in a combo's item list, so an unset field
        /// and a chosen first entry look the same; uceInhalt and uceSchwund are the combos with
        /// matching names.
        /// </summary>
        private Int32 iEinheitInhaltIndex;
        private Int32 iEinheitSchwundIndex;

        /// <summary>
        /// Starts at 0 like the two index fields above, with the same overlap between an unset
        /// value and the first entry.
        /// </summary>
        private Int32 iEinheitOffeneIndex;
        /// <summary>
        /// Nine entries, matching the supplier rows uceLief_0 to _8 and uDropDownBtnLiefArtNr_0 to
        /// _8.
        /// </summary>
        private string[] sArrayArtNrLief = new string[9];

        /// <summary>
        /// Null until created; together with tbArtNrLief it is one panel and one text box, not a
        /// numbered set like the supplier rows uceLief_0 to _8.
        /// </summary>
        private Panel panelArtNrLief;
        private TextBox tbArtNrLief;

        /// <summary>
        /// Created empty; it has no fixed size, unlike iArrayFilialen.
        /// </summary>
        private List<Int32> iListFilialen = new List<int>();
        #endregion

        /// <summary>
        /// Starts false on every new instance.
        /// </summary>
        private bool bSpeichern = false;        // FORM SCHLIESSEN
        /// <summary>
        /// Starts at 0. iArrayFilialen has slots 0 to 30, so a value in that range indexes it
        /// directly while 31 or more throws IndexOutOfRangeException; iListFilialen has no such
        /// bound.
        /// </summary>
        private Int32 iFilialeAktuell;

        #endregion

        #region EIGENE PROPERTIES/EVENT HANDLERS

        /// <summary>
        /// Both change flags start false; a flag set true stays true until code resets it, so a
        /// check that reads one must clear it afterwards or every later check sees a change.
        /// </summary>
        private bool bUceOffeneAnzeigenAlsValueChanged = false;
        private bool bUceRezRezepturValueChanged = false;

        /// <summary>
        /// An Int32 starting at 0; a combo value is an object, so putting one here needs a
        /// conversion. uceRezRezeptur is the public combo with the matching name.
        /// </summary>
        private Int32 iRezRezepturValue;

        /// <summary>
        /// Both unit strings start null, not empty like sProdInfo, so Length or Substring on them
        /// before assignment throws NullReferenceException.
        /// </summary>
        private string sEinheitInhalt;
        private string sEinheitSchwund;
        /// <summary>
        /// Doubles starting at 0.0; dividing a non-zero double by a zero one gives Infinity, and
        /// 0.0 / 0.0 gives NaN, with no exception, so a zero in either shows up only as an odd
        /// result.
        /// </summary>
        private double dblInhalt;
        private double dblSchwund;

        /// <summary>
        /// A string starting null; dtInput below is a real DateTime, so comparing the two needs a
        /// conversion in one direction first.
        /// </summary>
        private string sDatum;

        /// <summary>
        /// Created empty here, so it can be filled without a null check.
        /// </summary>
        private List<double> dblListGebEinhOff = new List<double>();
        /// <summary>
        /// Starts at 0.0, the default for every double field here that has no initializer.
        /// </summary>
        private double dblKlEinh;
        /// <summary>
        /// The five dblKorr doubles start at 0.0, so a difference such as dblKorrGrammGesamt -
        /// dblKorrGrammLeer is 0 until one of them is set, and dividing by dblKorrAnzFl while it is
        /// still 0 gives Infinity or NaN rather than an error.
        /// </summary>
        private double dblKorrGrammLeer;
        private double dblKorrGrammGesamt;
        private double dblKorrAnzFl;
        private double dblKorrGramm;
        /// <summary>
        /// Starts at 0, so a weight multiplied by it gives 0 until it is set; ulblKorrSpezifGew is
        /// the label with the matching name.
        /// </summary>
        private double dblKorrSpezifGewFaktor;

        /// <summary>
        /// String is the same type as string; the field starts null.
        /// </summary>
        private String sPrintCode;

        /// <summary>
        /// Static, so it is shared by every instance of this form and keeps its value after the
        /// form closes; reset it where the copy ends.
        /// </summary>
        public static Boolean bKopieren = false;
        #endregion

        private bool bWait = false;
        
        /// <summary>
        /// iLager, iIndex and iArtikelNrDropDown are ints starting at 0; 0 is a valid array index,
        /// so using iIndex before it is set reads the first slot of the array it indexes instead of
        /// failing.
        /// </summary>
        private int iLager;
        private int iIndex;
        private int iArtikelNrDropDown;

        /// <summary>
        /// Starts as an empty string, not null, so length and substring calls work before any text
        /// is loaded.
        /// </summary>
        private string sProdInfo = string.Empty;
        /// <summary>
        /// Piece size of 500 characters. If the text is spread over the eight boxes tbProdInfo_1 to
        /// _8 in pieces of this size, they hold at most 8 × 500 = 4000 characters.
        /// </summary>
        private int iProdInfoChunkSize = 500;
        /// <summary>
        /// Position in sProdInfo; it starts at 0 and must stay within the string's length when used
        /// with Substring.
        /// </summary>
        private int iProdInfoIndex = 0;

        /// <summary>
        /// Whole containers are an int, while units and open amounts are doubles and can hold
        /// fractions.
        /// </summary>
        private int iBestGesamtGebinde;
        /// <summary>
        /// Doubles, so a sum of fractions can land just off a whole number, for example 0.1 + 0.2
        /// gives 0.30000000000000004, and an == comparison against a round total can then fail.
        /// </summary>
        private double dblBestGesamtEinheiten;
        private double dblBestGesamtOffen;

        /// <summary>
        /// A single Button slot, null until assigned; it can refer to only one of the declared
        /// buttons at a time.
        /// </summary>
        private Button btn;
        /// <summary>
        /// Both set to 0 explicitly, which is also the int default, so the initializer only states
        /// the start value.
        /// </summary>
        private int iScreenWidth = 0;
        private int iScreenHeight = 0;

        /// <summary>
        /// Both are int and start at 0; dividing one by the other truncates, so 7 / 2 gives 3, and
        /// dividing by either while it is still 0 throws DivideByZeroException.
        /// </summary>
        private int iEinheitOffeneAltFaktor;
        private int iEinheitOffeneNeuFaktor;

        /// <summary>
        /// Initialized to 0.00, a double literal equal to the default, so the initializer changes
        /// nothing at runtime but makes the start value visible.
        /// </summary>
        private double dblValue = 0.00;
        private double dblAnteilEK = 0.00;

        /// <summary>
        /// A single double separate from dblArrayPreise, so a value held here does not appear in
        /// row 0 of that array unless code copies it there.
        /// </summary>
        private double dblPreis_1_netto = 0.00;

        /// <summary>
        /// Doubles, unlike the decimal entries of decArrayPauschProz; moving a percentage between
        /// them needs an explicit (decimal) or (double) cast, and 0.1 as a double is not exactly
        /// one tenth.
        /// </summary>
        private double dblPreis1 = 0.00;
        private double dblBetrag = 0.00;
        private double dblProzent = 0.00;
        private double dblPauschalProzent = 0.00;
        
        private double dblAnteilInklSchwund = 0.00;
        private double dblAbbuchungAnteil = 0.00;

        /// <summary>
        /// Null until a Stimulsoft StiReport is created; the Stimulsoft.Report.Print namespace is
        /// imported too.
        /// </summary>
        private StiReport rpt;

        /// <summary>
        /// Absolute file path; the file is looked for there on every machine where this form runs.
        /// </summary>
        private string sFileName = "c:\\kaarspos\\artikeldetails.drabelio";

        /// <summary>
        /// Both null until a DataTable is assigned; Rows or Columns on either before that throws
        /// NullReferenceException.
        /// </summary>
        private DataTable tblStatischeFelder;
        private DataTable tblProduktInfo;

        /// <summary>
        /// 35 slots. The condition rows run from 0 to 4, and 35 / 5 = 7 values per row if each row
        /// uses an equal share.
        /// </summary>
        private object[] oArrayKonditionen = new object[35];

        /// <summary>
        /// Nine rows for the price levels xtbPreis_1 to _9, four columns per level. The percentage
        /// and amount boxes exist only from level 2 to 9, so level 1 has no box of its own for
        /// those columns.
        /// </summary>
        private double[,] dblArrayPreise = new double[9, 4];

        #region Stammdaten Änderungen

        /// <summary>
        /// All three replication flags start false and only take effect once set to true.
        /// </summary>
        private bool bStammdatenAendBez = false;                // REPLIKATION ENABLED bei ezmBezeichnungen
        private bool bStammdatenAendFiliale0 = false;        // REPLIKATION ENABLED bei Änderungen in der Filiale 0
        private bool bStammdatenAendPreis = false;              // REPLIKATION ENABLED bei Preisänderungen -> KASSENPREISE ERZEUGEN
        #endregion

        /// <summary>
        /// Starts true, while bRowEmpty on the next line starts false.
        /// </summary>
        private bool bVisible = true;
        private bool bRowEmpty = false;
        private UltraListView ulvRabatt;
        private UltraListView ulvSperreTag;

        /// <summary>
        /// Created here, while ulvRabatt and ulvSperreTag stay null until assigned.
        /// </summary>
        private UltraListView ulvWS = new UltraListView();

        /// <summary>
        /// An int counter starting at 0.
        /// </summary>
        private int iULVcount = 0;

        /// <summary>
        /// Two separate ToolTip components, one for the Rabatt suffix and one for WS, both null
        /// until created; a ToolTip keeps a text per control, so one component can serve several
        /// controls.
        /// </summary>
        private System.Windows.Forms.ToolTip tooltipRabatt;

        private System.Windows.Forms.ToolTip tooltipWS;

        /// <summary>
        /// Static, so one instance can set it and another can read it; it keeps its value after the
        /// form closes.
        /// </summary>
        public static bool bArtikelListenRefresh = false;

        /// <summary>
        /// Not allocated here, so it stays null until a size is given.
        /// </summary>
        private object[,] oArrayColors;

        /// <summary>
        /// Starts at 0; uDropDownBtnBestWeArNr, btnBestWeArNrDel and btnBestWeArNrInfo are the
        /// controls with the similar WeArNr spelling.
        /// </summary>
        private int iWeArnr;

        /// <summary>
        /// Two helper forms of their own types, both null until created; frmOBROVIKbestEingabeGramm
        /// shares its name with btnBestEingabeGramm.
        /// </summary>
        private formOBROVIKbestEingabeGramm frmOBROVIKbestEingabeGramm;
        private formOBROVIKpreisefilialen frmOBROVIKpreisefilialen;

        /// <summary>
        /// A WinForms Timer, null until created; its Tick event runs on the UI thread, so a handler
        /// can touch controls such as lblCloseInfo without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timerClose;

        /// <summary>
        /// Starts at DateTime.MinValue, so subtracting it from the current time before it is set
        /// gives a span of more than 700,000 days rather than zero.
        /// </summary>
        private DateTime dtInput;
        /// <summary>
        /// Starts at TimeSpan.Zero, so any positive elapsed time already exceeds it until a limit
        /// is assigned.
        /// </summary>
        private TimeSpan timeSpanClose;
        /// <summary>
        /// Starts false; ultraTabVK and ultraTabEK below are the tabs that share its EK and VK
        /// letters.
        /// </summary>
        private bool bSwitchEK_VK_prufen;

        /// <summary>
        /// UltraTab objects, which are tabs of a tab control, not UltraTabPageControl pages like
        /// the page fields; all three stay null until assigned.
        /// </summary>
        private UltraTab ultraTabLetzter;
        private UltraTab ultraTabVK;
        private UltraTab ultraTabEK;

        /// <summary>
        /// Starts true, unlike the other flags here.
        /// </summary>
        private bool bPreisebenenBez = true;            // Flag: BEZEICHNUNGEN ZUM UMSCHALTEN AUF PREISEBENE

        /// <summary>
        /// Starts at zero. Check it before using it as a divisor when converting units to
        /// containers.
        /// </summary>
        private int iEinhProGeb = 0;

        private UltraLabel ultraLabel38;
        /// <summary>
        /// One of three tab controls, with ultraTabControl2 and ultraTabControl3; each is declared
        /// together with its own UltraTabSharedControlsPage.
        /// </summary>
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControlGrunddaten;
        /// <summary>
        /// Two recipe pages and thirty recipe rows, so fifteen rows per page if the rows are split
        /// evenly.
        /// </summary>
        private UltraTabPageControl ultraTabPageControlRezeptur1;
        private UltraTabPageControl ultraTabPageControlRezeptur2;

        /// <summary>
        /// Eight more page fields, from Diverses to Schank, each null until created.
        /// </summary>
        private UltraTabPageControl ultraTabPageControlDiverses;
        private UltraTabPageControl ultraTabPageControlDiverses2;
        private UltraTabPageControl ultraTabPageControlFolgeartikel;
        private UltraTabPageControl ultraTabPageControlGleich;
        private UltraTabPageControl ultraTabPageControlPauschalen;
        private UltraTabPageControl ultraTabPageControlBeilagen;
        private UltraTabPageControl ultraTabPageControlVorschTasten;
        private UltraTabPageControl ultraTabPageControlSchank;
        /// <summary>
        /// XTextBox.XTextBox, from the XTextBox namespace, is the box type of most numbered entry
        /// fields, while tbBezeichnung and some others use the plain WinForms TextBox.
        /// </summary>
        private XTextBox.XTextBox xtbArtikelNr;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;

        #region EXISTING CONTAINERS

        /// <summary>
        /// A plain TextBox, while xtbZeile2 and xtbZeile3 below are XTextBox; no xtbZeile1 field
        /// exists.
        /// </summary>
        private TextBox tbBezeichnung;
        private UltraLabel ultraLabel3;
        private XTextBox.XTextBox xtbZeile2;
        private XTextBox.XTextBox xtbZeile3;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel11;

        /// <summary>
        /// A plain TextBox like tbBezeichnung.
        /// </summary>
        private TextBox tbDrucker;

        #endregion

        #region EXISTING CONTAINERS

        /// <summary>
        /// Declared just before ucbFiliale_9 to _1; ucbFiliale_10 to _30 follow much later, so the
        /// set is split in declaration order but complete from 1 to 30.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxFilialen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_1;
        /// <summary>
        /// Five check boxes with no index; as UltraCheckEditor controls each keeps its own Checked
        /// state.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbMenubestellung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbVorschalttaste;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBeilage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbUNnichtAbziehen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbUNabziehen;
        /// <summary>
        /// uceWG2 is declared before uceWG1; the order of field declarations has no effect when, as
        /// here, there are no initializers.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceWG2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceWG1;
        private UltraLabel ultraLabel10;
        /// <summary>
        /// Comes before the price boxes xtbPreisNeu, xtbPreisProz, xtbPreisBetrag and xtbPreis,
        /// each set declared from its highest number down.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPreise;
        /// <summary>
        /// Nine boxes, xtbPreisNeu_1 to _9, like xtbPreis_1 to _9; level n maps to row n - 1 of
        /// dblArrayPreise, so xtbPreisNeu_9 goes with row 8.
        /// </summary>
        private XTextBox.XTextBox xtbPreisNeu_9;
        private XTextBox.XTextBox xtbPreisNeu_8;
        private XTextBox.XTextBox xtbPreisNeu_7;
        private XTextBox.XTextBox xtbPreisNeu_6;
        private XTextBox.XTextBox xtbPreisNeu_5;
        private XTextBox.XTextBox xtbPreisNeu_4;
        private XTextBox.XTextBox xtbPreisNeu_3;
        private XTextBox.XTextBox xtbPreisNeu_2;
        private XTextBox.XTextBox xtbPreisNeu_1;
        private XTextBox.XTextBox xtbPreisProz_9;
        private XTextBox.XTextBox xtbPreisProz_8;
        private XTextBox.XTextBox xtbPreisProz_7;
        private XTextBox.XTextBox xtbPreisProz_6;
        private XTextBox.XTextBox xtbPreisProz_5;
        private XTextBox.XTextBox xtbPreisProz_4;
        private XTextBox.XTextBox xtbPreisProz_3;
        private XTextBox.XTextBox xtbPreisProz_2;
        private UltraLabel ultraLabel9;
        private XTextBox.XTextBox xtbPreisBetrag_9;
        private XTextBox.XTextBox xtbPreisBetrag_8;
        private XTextBox.XTextBox xtbPreisBetrag_7;
        private XTextBox.XTextBox xtbPreisBetrag_6;
        private XTextBox.XTextBox xtbPreisBetrag_5;
        private XTextBox.XTextBox xtbPreisBetrag_4;
        private XTextBox.XTextBox xtbPreisBetrag_3;
        private UltraLabel ultraLabel8;
        private XTextBox.XTextBox xtbPreisBetrag_2;
        private UltraLabel ultraLabel7;
        private XTextBox.XTextBox xtbPreis_9;
        private XTextBox.XTextBox xtbPreis_8;
        private XTextBox.XTextBox xtbPreis_7;
        private XTextBox.XTextBox xtbPreis_6;
        private XTextBox.XTextBox xtbPreis_5;
        private XTextBox.XTextBox xtbPreis_4;
        private XTextBox.XTextBox xtbPreis_3;
        private XTextBox.XTextBox xtbPreis_2;
        private XTextBox.XTextBox xtbPreis_1;
        /// <summary>
        /// Fourteen plain TextBoxes numbered 1 to 14, the same numbers as uDropDownBtnKarten_1 to
        /// _14, so box n and button n share a suffix; a zero-based loop index i matches suffix i +
        /// 1.
        /// </summary>
        private System.Windows.Forms.TextBox tbKarte_14;
        private System.Windows.Forms.TextBox tbKarte_13;
        private System.Windows.Forms.TextBox tbKarte_12;
        private System.Windows.Forms.TextBox tbKarte_11;
        private System.Windows.Forms.TextBox tbKarte_10;
        private System.Windows.Forms.TextBox tbKarte_9;
        private System.Windows.Forms.TextBox tbKarte_8;
        private System.Windows.Forms.TextBox tbKarte_7;
        private System.Windows.Forms.TextBox tbKarte_6;
        private System.Windows.Forms.TextBox tbKarte_5;
        private System.Windows.Forms.TextBox tbKarte_4;
        private System.Windows.Forms.TextBox tbKarte_3;
        private System.Windows.Forms.TextBox tbKarte_2;
        private System.Windows.Forms.TextBox tbKarte_1;
        private UltraLabel ultraLabel6;
        /// <summary>
        /// Four labels ending in 1 with four counterparts ending in 2, such as ulblEKnetto2, plus
        /// the value labels ulblEKnettoWert1 to ulblVKnettoWert1 and their 2 versions; the digit
        /// names the set, not a row.
        /// </summary>
        private UltraLabel ulblEKnetto1;
        private UltraLabel ulblAufschlProz1;
        private UltraLabel ulblAufschlBetrag1;
        private UltraLabel ulblVKnetto1;
        private UltraLabel ultraLabel17;
        /// <summary>
        /// First half of the thirty ulblRezAnteilEK labels, 0 to 14 with _8 first, and 15 to 29
        /// further down; the same 0 to 29 range holds for ulblRezAbbSchwund, xtbRezAbbuch,
        /// uceRezEinh, uceRezLager, btnRezDel, btnRezInfo and uDropDownBtnRezEKArt.
        /// </summary>
        private UltraLabel ulblRezAnteilEK_8;
        private UltraLabel ulblRezAnteilEK_14;
        private UltraLabel ulblRezAnteilEK_13;
        private UltraLabel ulblRezAnteilEK_12;
        private UltraLabel ulblRezAnteilEK_11;
        private UltraLabel ulblRezAnteilEK_10;
        private UltraLabel ulblRezAnteilEK_9;
        private UltraLabel ulblRezAnteilEK_7;
        private UltraLabel ulblRezAnteilEK_6;
        private UltraLabel ulblRezAnteilEK_5;
        private UltraLabel ulblRezAnteilEK_4;
        private UltraLabel ulblRezAnteilEK_3;
        private UltraLabel ulblRezAnteilEK_2;
        private UltraLabel ulblRezAnteilEK_1;
        private UltraLabel ulblRezAnteilEK_0;
        /// <summary>
        /// Thirty labels 0 to 29, declared in the same two groups and the same order as
        /// ulblRezAnteilEK.
        /// </summary>
        private UltraLabel ulblRezAbbSchwund_8;
        private UltraLabel ulblRezAbbSchwund_14;
        private UltraLabel ulblRezAbbSchwund_13;
        private UltraLabel ulblRezAbbSchwund_12;
        private UltraLabel ulblRezAbbSchwund_11;
        private UltraLabel ulblRezAbbSchwund_10;
        private UltraLabel ulblRezAbbSchwund_9;
        private UltraLabel ulblRezAbbSchwund_7;
        private UltraLabel ulblRezAbbSchwund_6;
        private UltraLabel ulblRezAbbSchwund_5;
        private UltraLabel ulblRezAbbSchwund_4;
        private UltraLabel ulblRezAbbSchwund_3;
        private UltraLabel ulblRezAbbSchwund_2;
        private UltraLabel ulblRezAbbSchwund_1;
        private UltraLabel ulblRezAbbSchwund_0;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel14;
        /// <summary>
        /// xtbRezAbbuch_14 to _1 here, _0 a few lines later and 15 to 29 in the second group;
        /// declaration order does not change which index a box has.
        /// </summary>
        private XTextBox.XTextBox xtbRezAbbuch_14;
        private XTextBox.XTextBox xtbRezAbbuch_13;
        private XTextBox.XTextBox xtbRezAbbuch_12;
        private XTextBox.XTextBox xtbRezAbbuch_11;
        private XTextBox.XTextBox xtbRezAbbuch_10;
        private XTextBox.XTextBox xtbRezAbbuch_9;
        private XTextBox.XTextBox xtbRezAbbuch_8;
        private XTextBox.XTextBox xtbRezAbbuch_7;
        private XTextBox.XTextBox xtbRezAbbuch_6;
        private XTextBox.XTextBox xtbRezAbbuch_5;
        private XTextBox.XTextBox xtbRezAbbuch_4;
        private XTextBox.XTextBox xtbRezAbbuch_3;
        private XTextBox.XTextBox xtbRezAbbuch_2;
        private XTextBox.XTextBox xtbRezAbbuch_1;
        /// <summary>
        /// uceRezEinh_0 is declared on its own; _1 to _29 come much later.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_0;
        private UltraLabel ultraLabel13;
        private XTextBox.XTextBox xtbRezAbbuch_0;
        private UltraLabel ultraLabel12;
        /// <summary>
        /// Second group, 15 to 29, with _23 declared first; with the first group it fills indices 0
        /// to 29, the length of sArrayAnteilSchwundEK.
        /// </summary>
        private UltraLabel ulblRezAnteilEK_23;
        private UltraLabel ulblRezAnteilEK_29;
        private UltraLabel ulblRezAnteilEK_28;
        private UltraLabel ulblRezAnteilEK_27;
        private UltraLabel ulblRezAnteilEK_26;
        private UltraLabel ulblRezAnteilEK_25;
        private UltraLabel ulblRezAnteilEK_24;
        private UltraLabel ulblRezAnteilEK_22;
        private UltraLabel ulblRezAnteilEK_21;
        private UltraLabel ulblRezAnteilEK_20;
        private UltraLabel ulblRezAnteilEK_19;
        private UltraLabel ulblRezAnteilEK_18;
        private UltraLabel ulblRezAnteilEK_17;
        private UltraLabel ulblRezAnteilEK_16;
        private UltraLabel ulblRezAnteilEK_15;
        private UltraLabel ulblRezAbbSchwund_23;
        private UltraLabel ulblRezAbbSchwund_29;
        private UltraLabel ulblRezAbbSchwund_28;
        private UltraLabel ulblRezAbbSchwund_27;
        private UltraLabel ulblRezAbbSchwund_26;
        private UltraLabel ulblRezAbbSchwund_25;
        private UltraLabel ulblRezAbbSchwund_24;
        private UltraLabel ulblRezAbbSchwund_22;
        private UltraLabel ulblRezAbbSchwund_21;
        private UltraLabel ulblRezAbbSchwund_20;
        private UltraLabel ulblRezAbbSchwund_19;
        private UltraLabel ulblRezAbbSchwund_18;
        private UltraLabel ulblRezAbbSchwund_17;
        private UltraLabel ulblRezAbbSchwund_16;
        private UltraLabel ulblRezAbbSchwund_15;
        private UltraLabel ulblEKnetto2;
        private UltraLabel ulblAufschlProz2;
        private UltraLabel ulblAufschlBetrag2;
        private UltraLabel ulblVKnetto2;
        private UltraLabel ultraLabel21;
        private UltraLabel ultraLabel22;
        private UltraLabel ultraLabel23;
        private UltraLabel ultraLabel24;
        private UltraLabel ultraLabel25;
        /// <summary>
        /// xtbRezAbbuch_15 to _29, declared from _29 down.
        /// </summary>
        private XTextBox.XTextBox xtbRezAbbuch_29;
        private XTextBox.XTextBox xtbRezAbbuch_28;
        private XTextBox.XTextBox xtbRezAbbuch_27;
        private XTextBox.XTextBox xtbRezAbbuch_26;
        private XTextBox.XTextBox xtbRezAbbuch_25;
        private XTextBox.XTextBox xtbRezAbbuch_24;
        private XTextBox.XTextBox xtbRezAbbuch_23;
        private XTextBox.XTextBox xtbRezAbbuch_22;
        private XTextBox.XTextBox xtbRezAbbuch_21;
        private XTextBox.XTextBox xtbRezAbbuch_20;
        private XTextBox.XTextBox xtbRezAbbuch_19;
        private XTextBox.XTextBox xtbRezAbbuch_18;
        private XTextBox.XTextBox xtbRezAbbuch_17;
        private XTextBox.XTextBox xtbRezAbbuch_16;
        private XTextBox.XTextBox xtbRezAbbuch_15;
        private UltraLabel ultraLabel19;
        /// <summary>
        /// xtbKalkEinstPreis is joined by xtbKalkEinstPreisProz, xtbKalkEinstPreisAbzug and
        /// groupBoxKalkEinstPr further down; the three boxes are separate fields, and their
        /// declarations do not link their values.
        /// </summary>
        private XTextBox.XTextBox xtbKalkEinstPreis;
        private UltraLabel ultraLabel31;
        private UltraLabel ultraLabel30;
        private UltraLabel ultraLabel29;
        /// <summary>
        /// Shares its name with xtbSortKZ_Bon, an XTextBox, while the matching Inv entry
        /// tbSortKZ_Inv is a plain TextBox, so the two boxes offer different members.
        /// </summary>
        private UltraLabel ulblSortKZ_Bon;
        private UltraLabel ultraLabel26;
        /// <summary>
        /// Declared near uDateTimeSperreVon, uDateTimeSperreBis and ucbSperreBisTagesabschl; the
        /// two date-time editors are separate controls, so nothing in their declarations requires
        /// Von to come before Bis.
        /// </summary>
        private UltraLabel ulblGesperrtVonBis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSperreBisTagesabschl;
        private System.Windows.Forms.GroupBox groupBoxWaage;
        private XTextBox.XTextBox xtbWaageTara;
        private UltraLabel ultraLabel34;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbWaageartikel;
        private UltraLabel ulblTageNichtBonieren;
        /// <summary>
        /// Eight option check boxes in a row, ucbGewPreisNachBon to ucbPreis0erlauben, each an
        /// UltraCheckEditor with its own Checked state.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbGewPreisNachBon;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbMengenEingNachkomma;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbArtDetailsummen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreis0Rechnung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBonFarbe;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbMinusartikel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBusbon;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreis0erlauben;
        private XTextBox.XTextBox xtbKalkEinstPreisProz;
        private XTextBox.XTextBox xtbKalkEinstPreisAbzug;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeSperreBis;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeSperreVon;
        private System.Windows.Forms.GroupBox groupBoxProdInfo;
        /// <summary>
        /// tbProdInfo_1 to _8 are plain TextBoxes; if sProdInfo is split by iProdInfoChunkSize, box
        /// n starts at position (n - 1) × 500, so tbProdInfo_3 starts at 1000.
        /// </summary>
        private System.Windows.Forms.TextBox tbProdInfo_1;
        private System.Windows.Forms.GroupBox groupBoxEAN;
        /// <summary>
        /// Numbered without an underscore, xtbEAN1 to xtbEAN20, unlike most sets; 1 to 5 are here
        /// and 6 to 20 much later, with uceEAN and ucbEAN_Pruefziffer as single controls beside
        /// them.
        /// </summary>
        private XTextBox.XTextBox xtbEAN5;
        private XTextBox.XTextBox xtbEAN4;
        private XTextBox.XTextBox xtbEAN3;
        private XTextBox.XTextBox xtbEAN2;
        private XTextBox.XTextBox xtbEAN1;
        private UltraLabel ultraLabel39;
        /// <summary>
        /// Ten quantity boxes xtbFolgeMenge_0 to _9, declared from _9 down with _0 last.
        /// </summary>
        private XTextBox.XTextBox xtbFolgeMenge_9;
        private XTextBox.XTextBox xtbFolgeMenge_8;
        private XTextBox.XTextBox xtbFolgeMenge_7;
        private XTextBox.XTextBox xtbFolgeMenge_6;
        private XTextBox.XTextBox xtbFolgeMenge_5;
        private XTextBox.XTextBox xtbFolgeMenge_4;
        private XTextBox.XTextBox xtbFolgeMenge_3;
        private XTextBox.XTextBox xtbFolgeMenge_2;
        private XTextBox.XTextBox xtbFolgeMenge_1;
        private UltraLabel ultraLabel37;
        private XTextBox.XTextBox xtbFolgeMenge_0;
        private UltraLabel ultraLabel52;
        /// <summary>
        /// Besides its quantity box and drop-down button, each of the ten rows also has
        /// btnGleichDel_k, declared further down.
        /// </summary>
        private XTextBox.XTextBox xtbGleichMenge_9;
        private XTextBox.XTextBox xtbGleichMenge_8;
        private XTextBox.XTextBox xtbGleichMenge_7;
        private XTextBox.XTextBox xtbGleichMenge_6;
        private XTextBox.XTextBox xtbGleichMenge_5;
        private XTextBox.XTextBox xtbGleichMenge_4;
        private XTextBox.XTextBox xtbGleichMenge_3;
        private XTextBox.XTextBox xtbGleichMenge_2;
        private XTextBox.XTextBox xtbGleichMenge_1;
        private UltraLabel ultraLabel53;
        private XTextBox.XTextBox xtbGleichMenge_0;
        /// <summary>
        /// Ten percentage boxes; xtbPauschBetrag_0 to _9 and btnPauschProzBerechnen further down
        /// add an amount box per row and one calculate button for the whole form.
        /// </summary>
        private XTextBox.XTextBox xtbPauschProz_9;
        private XTextBox.XTextBox xtbPauschProz_8;
        private XTextBox.XTextBox xtbPauschProz_7;
        private XTextBox.XTextBox xtbPauschProz_6;
        private XTextBox.XTextBox xtbPauschProz_5;
        private XTextBox.XTextBox xtbPauschProz_4;
        private XTextBox.XTextBox xtbPauschProz_3;
        private XTextBox.XTextBox xtbPauschProz_2;
        private XTextBox.XTextBox xtbPauschProz_1;
        private UltraLabel ultraLabel55;
        private XTextBox.XTextBox xtbPauschProz_0;
        private UltraLabel ultraLabel56;
        private UltraLabel ultraLabel60;
        private UltraLabel ultraLabel58;
        private UltraLabel ultraLabel72;
        private UltraLabel ultraLabel74;
        /// <summary>
        /// ucbSchankZapfkopf_1 is declared apart from _2 to _9, which follow
        /// groupBoxSchankZapfkopf; the set runs 1 to 9 with _4 out of order.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankZapfkopf_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankSchanktisch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankBonSchankKredit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankKredArtikel;
        /// <summary>
        /// Five check boxes ucbSchankBonterminal_1 to _5, one-based like the Zapfkopf set, so a
        /// zero-based loop index i matches suffix i + 1.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSchankBonterm;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankBonterminal_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankBonterminal_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankBonterminal_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankBonterminal_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankBonterminal_1;
        private System.Windows.Forms.GroupBox groupBoxSchankZapfkopf;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankZapfkopf_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankZapfkopf_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankZapfkopf_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankZapfkopf_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankZapfkopf_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankZapfkopf_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankZapfkopf_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchankZapfkopf_4;
        private UltraLabel ultraLabel40;
        /// <summary>
        /// ultraTabPageControlBestaende and ultraTabPageControlKorrektur share names with
        /// tabCtrl_Best and tabCtrl_Korr but are separate fields, so the two refer to the same page
        /// only after an assignment.
        /// </summary>
        private UltraTabPageControl ultraTabPageControlLieferanten;
        private UltraTabPageControl ultraTabPageControlBestaende;
        private UltraTabPageControl ultraTabPageControlKorrektur;
        private UltraLabel ultraLabel44;
        /// <summary>
        /// xtbLiefPreis_0 and _1 are here, _2 to _8 later; nine price boxes, the same count as
        /// uceLief, btnLiefDel, btnLiefArtNrZuordnen and uDropDownBtnLiefArtNr.
        /// </summary>
        private XTextBox.XTextBox xtbLiefPreis_0;
        private UltraLabel ultraLabel43;
        private XTextBox.XTextBox xtbLiefPreis_1;
        private UltraLabel ultraLabel65;
        /// <summary>
        /// Second tab control, followed by the stock pages ultraTabPageControlBest1 to Best3;
        /// thirty stock rows over three pages makes ten per page if split evenly.
        /// </summary>
        private UltraTabControl ultraTabControl2;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl ultraTabPageControlBest1;
        /// <summary>
        /// ulblBestLager_0 to _29 are declared in four groups (9 to 0, then 19, then 29 to 20, then
        /// 18 to 10), which together cover all thirty indices with none doubled.
        /// </summary>
        private UltraLabel ulblBestLager_9;
        private UltraLabel ulblBestLager_8;
        private UltraLabel ulblBestLager_7;
        private UltraLabel ulblBestLager_6;
        private UltraLabel ulblBestLager_5;
        private UltraLabel ulblBestLager_4;
        private UltraLabel ulblBestLager_3;
        private UltraLabel ulblBestLager_2;
        private UltraLabel ulblBestLager_1;
        private UltraLabel ulblBestLager_0;
        private UltraTabPageControl ultraTabPageControlBest2;
        private UltraTabPageControl ultraTabPageControlBest3;
        private UltraLabel ultraLabel42;
        private UltraLabel ultraLabel73;
        private UltraLabel ultraLabel71;
        private System.Windows.Forms.Button btnBestZugVerkArt;
        private UltraLabel ultraLabel67;
        private UltraLabel ultraLabel66;
        /// <summary>
        /// Thirty boxes, 0 to 29, in three blocks of ten; the same full range holds for
        /// xtbBestOffen, xtbBestEinhGeb, xtbBestSollEinh, xtbBestSollGeb, xtbBestMindEinh,
        /// xtbBestMindGeb, xtbBestGeb, xtbBestEinh and the labels ulblBestDiffOffen,
        /// ulblBestDiffEinh and ulblBestDiffGeb.
        /// </summary>
        private XTextBox.XTextBox xtbBestMindOffen_9;
        private XTextBox.XTextBox xtbBestMindOffen_8;
        private XTextBox.XTextBox xtbBestMindOffen_7;
        private XTextBox.XTextBox xtbBestMindOffen_6;
        private XTextBox.XTextBox xtbBestMindOffen_5;
        private XTextBox.XTextBox xtbBestMindOffen_4;
        private XTextBox.XTextBox xtbBestMindOffen_3;
        private XTextBox.XTextBox xtbBestMindOffen_2;
        private XTextBox.XTextBox xtbBestMindOffen_1;
        private XTextBox.XTextBox xtbBestMindOffen_0;
        private XTextBox.XTextBox xtbBestOffen_9;
        private XTextBox.XTextBox xtbBestOffen_8;
        private XTextBox.XTextBox xtbBestOffen_7;
        private XTextBox.XTextBox xtbBestOffen_6;
        private XTextBox.XTextBox xtbBestOffen_5;
        private XTextBox.XTextBox xtbBestOffen_4;
        private XTextBox.XTextBox xtbBestOffen_3;
        private XTextBox.XTextBox xtbBestOffen_2;
        private XTextBox.XTextBox xtbBestOffen_1;
        private XTextBox.XTextBox xtbBestOffen_0;
        /// <summary>
        /// xtbBestEinh is spread over six blocks (5 to 0, 9 to 6, 19 to 16, 15 to 10, 29 to 26, 25
        /// to 20); the blocks meet without gaps, so index k exists for every k from 0 to 29.
        /// </summary>
        private XTextBox.XTextBox xtbBestEinh_5;
        private XTextBox.XTextBox xtbBestEinh_4;
        private XTextBox.XTextBox xtbBestEinh_3;
        private XTextBox.XTextBox xtbBestEinh_2;
        private XTextBox.XTextBox xtbBestEinh_1;
        private XTextBox.XTextBox xtbBestEinh_0;
        /// <summary>
        /// ulblBestDiffOffen_1 and _0 are declared here, ahead of _2 to _9.
        /// </summary>
        private UltraLabel ulblBestDiffOffen_1;
        private UltraLabel ulblBestDiffOffen_0;
        private XTextBox.XTextBox xtbBestEinhGeb_9;
        private XTextBox.XTextBox xtbBestEinhGeb_8;
        private XTextBox.XTextBox xtbBestEinhGeb_7;
        private XTextBox.XTextBox xtbBestEinhGeb_6;
        private XTextBox.XTextBox xtbBestEinhGeb_5;
        private XTextBox.XTextBox xtbBestEinhGeb_4;
        private XTextBox.XTextBox xtbBestEinhGeb_3;
        private XTextBox.XTextBox xtbBestEinhGeb_2;
        private XTextBox.XTextBox xtbBestEinhGeb_1;
        private XTextBox.XTextBox xtbBestEinhGeb_0;
        private XTextBox.XTextBox xtbBestSollEinh_9;
        private XTextBox.XTextBox xtbBestSollEinh_8;
        private XTextBox.XTextBox xtbBestSollEinh_7;
        private XTextBox.XTextBox xtbBestSollEinh_6;
        private XTextBox.XTextBox xtbBestSollEinh_5;
        private XTextBox.XTextBox xtbBestSollEinh_4;
        private XTextBox.XTextBox xtbBestSollEinh_3;
        private XTextBox.XTextBox xtbBestSollEinh_2;
        private XTextBox.XTextBox xtbBestSollEinh_1;
        private XTextBox.XTextBox xtbBestSollEinh_0;
        private UltraLabel ultraLabel75;
        /// <summary>
        /// xtbSchwund, xtbInhalt and the combos uceInhalt and uceSchwund form two value-and-unit
        /// pairs by name, matching sEinheitInhalt with dblInhalt and sEinheitSchwund with
        /// dblSchwund.
        /// </summary>
        private XTextBox.XTextBox xtbSchwund;
        private UltraLabel ulblSchwund;
        private UltraLabel ulblInhalt;
        private XTextBox.XTextBox xtbInhalt;
        private UltraLabel ulblBestLager_19;
        private UltraLabel ulblBestLager_29;
        private UltraLabel ulblBestLager_28;
        private UltraLabel ulblBestLager_27;
        private UltraLabel ulblBestLager_26;
        private UltraLabel ulblBestLager_25;
        private UltraLabel ulblBestLager_24;
        private UltraLabel ulblBestLager_23;
        private UltraLabel ulblBestLager_22;
        private UltraLabel ulblBestLager_21;
        private UltraLabel ulblBestLager_20;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceInhalt;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchwund;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbKorrIstBestGramm;
        private UltraLabel ultraLabel167;
        private UltraLabel ultraLabel165;
        private UltraLabel ultraLabel164;
        private UltraLabel ultraLabel161;
        private UltraLabel ultraLabel162;
        private UltraLabel ultraLabel163;
        /// <summary>
        /// Third tab control, with its own shared-controls page.
        /// </summary>
        private UltraTabControl ultraTabControl3;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private UltraTabPageControl ultraTabPageControlKorr1;
        /// <summary>
        /// ulblKorrDatum and the other correction sets (xtbKorrAnzFl, xtbKorrGramm,
        /// xtbKorrIstBestEinh, xtbKorrIstBestOffen, xtbKorrIstBestGeb, ulblKorrGespBestOffen,
        /// ulblKorrGespBestEinh, ulblKorrGespBestGeb, ulblKorrDiffOffen, ulblKorrDiffEinh,
        /// ulblKorrDiffGeb, ulblKorrLager) each cover 0 to 29 in blocks of ten.
        /// </summary>
        private UltraLabel ulblKorrDatum_9;
        private UltraLabel ulblKorrDatum_8;
        private UltraLabel ulblKorrDatum_7;
        private UltraLabel ulblKorrDatum_6;
        private UltraLabel ulblKorrDatum_5;
        private UltraLabel ulblKorrDatum_4;
        private UltraLabel ulblKorrDatum_3;
        private UltraLabel ulblKorrDatum_2;
        private UltraLabel ulblKorrDatum_1;
        private UltraLabel ulblKorrDatum_0;
        /// <summary>
        /// Each correction row has two entry boxes, xtbKorrAnzFl and xtbKorrGramm, while
        /// xtbKorrAnzEinh, xtbKorrGesamtGew and xtbKorrLeerGew further down are single boxes with
        /// no index.
        /// </summary>
        private XTextBox.XTextBox xtbKorrAnzFl_9;
        private XTextBox.XTextBox xtbKorrAnzFl_8;
        private XTextBox.XTextBox xtbKorrAnzFl_7;
        private XTextBox.XTextBox xtbKorrAnzFl_6;
        private XTextBox.XTextBox xtbKorrAnzFl_5;
        private XTextBox.XTextBox xtbKorrAnzFl_4;
        private XTextBox.XTextBox xtbKorrAnzFl_3;
        private XTextBox.XTextBox xtbKorrAnzFl_2;
        private XTextBox.XTextBox xtbKorrAnzFl_1;
        private XTextBox.XTextBox xtbKorrAnzFl_0;
        private XTextBox.XTextBox xtbKorrGramm_9;
        private XTextBox.XTextBox xtbKorrGramm_8;
        private XTextBox.XTextBox xtbKorrGramm_7;
        private XTextBox.XTextBox xtbKorrGramm_6;
        private XTextBox.XTextBox xtbKorrGramm_5;
        private XTextBox.XTextBox xtbKorrGramm_4;
        private XTextBox.XTextBox xtbKorrGramm_3;
        private XTextBox.XTextBox xtbKorrGramm_2;
        private XTextBox.XTextBox xtbKorrGramm_1;
        private XTextBox.XTextBox xtbKorrGramm_0;
        private XTextBox.XTextBox xtbKorrIstBestEinh_9;
        private XTextBox.XTextBox xtbKorrIstBestEinh_8;
        private XTextBox.XTextBox xtbKorrIstBestEinh_7;
        private XTextBox.XTextBox xtbKorrIstBestEinh_6;
        private XTextBox.XTextBox xtbKorrIstBestEinh_5;
        private XTextBox.XTextBox xtbKorrIstBestEinh_4;
        private XTextBox.XTextBox xtbKorrIstBestEinh_3;
        private XTextBox.XTextBox xtbKorrIstBestEinh_2;
        private XTextBox.XTextBox xtbKorrIstBestEinh_1;
        private XTextBox.XTextBox xtbKorrIstBestEinh_0;
        private UltraLabel ulblKorrGespBestGeb_9;
        private UltraLabel ulblKorrGespBestGeb_8;
        private UltraLabel ulblKorrGespBestGeb_7;
        private UltraLabel ulblKorrGespBestGeb_6;
        private UltraLabel ulblKorrGespBestGeb_5;
        private UltraLabel ulblKorrGespBestGeb_4;
        private UltraLabel ulblKorrGespBestGeb_3;
        private UltraLabel ulblKorrGespBestGeb_2;
        private UltraLabel ulblKorrGespBestGeb_1;
        private UltraLabel ulblKorrGespBestGeb_0;
        /// <summary>
        /// ulblKorrLager_0 to _9 here, 10 to 19 right after ultraTabPageControlKorr2 and 20 to 29
        /// right after ultraTabPageControlKorr3.
        /// </summary>
        private UltraLabel ulblKorrLager_9;
        private UltraLabel ulblKorrLager_8;
        private UltraLabel ulblKorrLager_7;
        private UltraLabel ulblKorrLager_6;
        private UltraLabel ulblKorrLager_5;
        private UltraLabel ulblKorrLager_4;
        private UltraLabel ulblKorrLager_3;
        private UltraLabel ulblKorrLager_2;
        private UltraLabel ulblKorrLager_1;
        private UltraLabel ulblKorrLager_0;
        private UltraTabPageControl ultraTabPageControlKorr2;
        private UltraLabel ulblKorrLager_19;
        private UltraLabel ulblKorrLager_18;
        private UltraLabel ulblKorrLager_17;
        private UltraLabel ulblKorrLager_16;
        private UltraLabel ulblKorrLager_15;
        private UltraLabel ulblKorrLager_14;
        private UltraLabel ulblKorrLager_13;
        private UltraLabel ulblKorrLager_12;
        private UltraLabel ulblKorrLager_11;
        private UltraLabel ulblKorrLager_10;
        private UltraTabPageControl ultraTabPageControlKorr3;
        private UltraLabel ulblKorrLager_29;
        private UltraLabel ulblKorrLager_28;
        private UltraLabel ulblKorrLager_27;
        private UltraLabel ulblKorrLager_26;
        private UltraLabel ulblKorrLager_25;
        private UltraLabel ulblKorrLager_24;
        private UltraLabel ulblKorrLager_23;
        private UltraLabel ulblKorrLager_22;
        private UltraLabel ulblKorrLager_21;
        private UltraLabel ulblKorrLager_20;
        /// <summary>
        /// Three unnumbered label and box pairs; dblKorrGrammGesamt and dblKorrGrammLeer are
        /// doubles, so a weight taken from xtbKorrGesamtGew or xtbKorrLeerGew needs converting to
        /// double.
        /// </summary>
        private UltraLabel ulblKorrAnzEinh;
        private UltraLabel ulblKorrGesamtGew;
        private UltraLabel ulblKorrLeerGew;
        private XTextBox.XTextBox xtbKorrAnzEinh;
        private XTextBox.XTextBox xtbKorrGesamtGew;
        private XTextBox.XTextBox xtbKorrLeerGew;
        private UltraLabel ultraLabel45;
        private XTextBox.XTextBox xtbSortKZ_Bon;
        private UltraLabel ulblSortKZ_Inv;
        private System.Windows.Forms.GroupBox groupBoxKalkEinstPr;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBeiVKanzeigen;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBestVorschlSperren;
        private UltraLabel ulblMengeneinheit;
        private System.Windows.Forms.TextBox tbMengeneinheit;
        private System.Windows.Forms.TextBox tbSortKZ_Inv;
        /// <summary>
        /// Declared from _30 down to _10, completing the set begun with ucbFiliale_9 to _1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_30;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFiliale_10;
        private UltraLabel ultraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbEtikette;
        /// <summary>
        /// ucbFolgeArtSchankBon_0 is declared well before _1 to _9; the ucbFolgeArtSchank and
        /// ucbFolgeArtKasse sets also run 0 to 9.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchankBon_0;
        /// <summary>
        /// Ten combos ucePauschWG_0 to _9; an UltraComboEditor value is an object, so storing it in
        /// the Int32 slot of iArrayPauschWG needs a conversion.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePauschWG_9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePauschWG_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePauschWG_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePauschWG_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePauschWG_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePauschWG_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePauschWG_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePauschWG_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePauschWG_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePauschWG_0;
        /// <summary>
        /// xtbBeilGruppe_10, _1 and _0 are declared here and the rest of 0 to 39 in later blocks,
        /// giving forty boxes, the same count as btnBeilDel and uDropDownBtnBeil.
        /// </summary>
        private XTextBox.XTextBox xtbBeilGruppe_10;
        private UltraLabel ultraLabel33;
        private XTextBox.XTextBox xtbBeilGruppe_1;
        private XTextBox.XTextBox xtbBeilGruppe_0;
        /// <summary>
        /// Shares its name with bUceOffeneAnzeigenAlsValueChanged and lblOffeneAnzeigenAls;
        /// lblOffeneAnzeigenAls is an UltraLabel despite its lbl prefix.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceOffeneAnzeigenAls;
        private UltraLabel lblOffeneAnzeigenAls;
        private UltraLabel ultraLabel18;
        private XTextBox.XTextBox xtbBestEinh_9;
        private XTextBox.XTextBox xtbBestEinh_8;
        private XTextBox.XTextBox xtbBestEinh_7;
        private XTextBox.XTextBox xtbBestEinh_6;
        private XTextBox.XTextBox xtbBestMindEinh_0;
        private UltraLabel ulblBestDiffEinh_0;
        private UltraLabel ulblBestLager_18;
        private UltraLabel ulblBestLager_17;
        private UltraLabel ulblBestLager_16;
        private UltraLabel ulblBestLager_15;
        private UltraLabel ulblBestLager_14;
        private UltraLabel ulblBestLager_13;
        private UltraLabel ulblBestLager_12;
        private UltraLabel ulblBestLager_11;
        private UltraLabel ulblBestLager_10;
        /// <summary>
        /// Seven unnumbered header labels for the stock columns; ulblSollBestGeb, ulblMindBestGeb,
        /// ulblBestGeb and ulblBestDiffGeb follow later.
        /// </summary>
        private UltraLabel ulblBestSollEinh;
        private UltraLabel ulblBestMindOffen;
        private UltraLabel ulblBestMindEinh;
        private UltraLabel ulblBestDiffOffen;
        private UltraLabel ulblBestDiffEinh;
        private UltraLabel ulblBestOffen;
        private UltraLabel ulblBestEinh;
        private UltraLabel ulblBestDiffOffen_9;
        private UltraLabel ulblBestDiffOffen_8;
        private UltraLabel ulblBestDiffOffen_7;
        private UltraLabel ulblBestDiffOffen_6;
        private UltraLabel ulblBestDiffOffen_5;
        private UltraLabel ulblBestDiffOffen_4;
        private UltraLabel ulblBestDiffOffen_3;
        private UltraLabel ulblBestDiffOffen_2;
        private UltraLabel ulblBestDiffEinh_1;
        private UltraLabel ulblBestDiffEinh_9;
        private UltraLabel ulblBestDiffEinh_8;
        private UltraLabel ulblBestDiffEinh_7;
        private UltraLabel ulblBestDiffEinh_6;
        private UltraLabel ulblBestDiffEinh_5;
        private UltraLabel ulblBestDiffEinh_4;
        private UltraLabel ulblBestDiffEinh_3;
        private UltraLabel ulblBestDiffEinh_2;
        private XTextBox.XTextBox xtbBestMindEinh_9;
        private XTextBox.XTextBox xtbBestMindEinh_8;
        private XTextBox.XTextBox xtbBestMindEinh_7;
        private XTextBox.XTextBox xtbBestMindEinh_6;
        private XTextBox.XTextBox xtbBestMindEinh_5;
        private XTextBox.XTextBox xtbBestMindEinh_4;
        private XTextBox.XTextBox xtbBestMindEinh_3;
        private XTextBox.XTextBox xtbBestMindEinh_2;
        private XTextBox.XTextBox xtbBestMindEinh_1;
        private XTextBox.XTextBox xtbBestMindEinh_19;
        private XTextBox.XTextBox xtbBestMindEinh_18;
        private XTextBox.XTextBox xtbBestMindEinh_17;
        private XTextBox.XTextBox xtbBestMindEinh_16;
        private XTextBox.XTextBox xtbBestMindEinh_15;
        private XTextBox.XTextBox xtbBestMindEinh_14;
        private XTextBox.XTextBox xtbBestMindEinh_13;
        private XTextBox.XTextBox xtbBestMindEinh_12;
        private XTextBox.XTextBox xtbBestMindEinh_11;
        private UltraLabel ulblBestDiffEinh_19;
        private UltraLabel ulblBestDiffEinh_18;
        private UltraLabel ulblBestDiffEinh_17;
        private UltraLabel ulblBestDiffEinh_16;
        private UltraLabel ulblBestDiffEinh_15;
        private UltraLabel ulblBestDiffEinh_14;
        private UltraLabel ulblBestDiffEinh_13;
        private UltraLabel ulblBestDiffEinh_12;
        private UltraLabel ulblBestDiffEinh_11;
        private UltraLabel ulblBestDiffOffen_19;
        private UltraLabel ulblBestDiffOffen_18;
        private UltraLabel ulblBestDiffOffen_17;
        private UltraLabel ulblBestDiffOffen_16;
        private UltraLabel ulblBestDiffOffen_15;
        private UltraLabel ulblBestDiffOffen_14;
        private UltraLabel ulblBestDiffOffen_13;
        private UltraLabel ulblBestDiffOffen_12;
        private XTextBox.XTextBox xtbBestMindEinh_10;
        private UltraLabel ulblBestDiffEinh_10;
        private XTextBox.XTextBox xtbBestEinh_19;
        private XTextBox.XTextBox xtbBestEinh_18;
        private XTextBox.XTextBox xtbBestEinh_17;
        private XTextBox.XTextBox xtbBestEinh_16;
        private XTextBox.XTextBox xtbBestEinhGeb_19;
        private XTextBox.XTextBox xtbBestEinhGeb_18;
        private XTextBox.XTextBox xtbBestEinhGeb_17;
        private XTextBox.XTextBox xtbBestEinhGeb_16;
        private XTextBox.XTextBox xtbBestEinhGeb_15;
        private XTextBox.XTextBox xtbBestEinhGeb_14;
        private XTextBox.XTextBox xtbBestEinhGeb_13;
        private XTextBox.XTextBox xtbBestEinhGeb_12;
        private XTextBox.XTextBox xtbBestEinhGeb_11;
        private XTextBox.XTextBox xtbBestEinhGeb_10;
        private XTextBox.XTextBox xtbBestSollEinh_19;
        private XTextBox.XTextBox xtbBestSollEinh_18;
        private XTextBox.XTextBox xtbBestSollEinh_17;
        private XTextBox.XTextBox xtbBestSollEinh_16;
        private XTextBox.XTextBox xtbBestSollEinh_15;
        private XTextBox.XTextBox xtbBestSollEinh_14;
        private XTextBox.XTextBox xtbBestSollEinh_13;
        private XTextBox.XTextBox xtbBestSollEinh_12;
        private XTextBox.XTextBox xtbBestSollEinh_11;
        private XTextBox.XTextBox xtbBestSollEinh_10;
        private XTextBox.XTextBox xtbBestMindOffen_19;
        private XTextBox.XTextBox xtbBestMindOffen_18;
        private XTextBox.XTextBox xtbBestMindOffen_17;
        private XTextBox.XTextBox xtbBestMindOffen_16;
        private XTextBox.XTextBox xtbBestMindOffen_15;
        private XTextBox.XTextBox xtbBestMindOffen_14;
        private XTextBox.XTextBox xtbBestMindOffen_13;
        private XTextBox.XTextBox xtbBestMindOffen_12;
        private XTextBox.XTextBox xtbBestMindOffen_11;
        private XTextBox.XTextBox xtbBestMindOffen_10;
        private XTextBox.XTextBox xtbBestOffen_19;
        private XTextBox.XTextBox xtbBestOffen_18;
        private XTextBox.XTextBox xtbBestOffen_17;
        private XTextBox.XTextBox xtbBestOffen_16;
        private XTextBox.XTextBox xtbBestOffen_15;
        private XTextBox.XTextBox xtbBestOffen_14;
        private XTextBox.XTextBox xtbBestOffen_13;
        private XTextBox.XTextBox xtbBestOffen_12;
        private XTextBox.XTextBox xtbBestOffen_11;
        private XTextBox.XTextBox xtbBestOffen_10;
        private XTextBox.XTextBox xtbBestEinh_15;
        private XTextBox.XTextBox xtbBestEinh_14;
        private XTextBox.XTextBox xtbBestEinh_13;
        private XTextBox.XTextBox xtbBestEinh_12;
        private XTextBox.XTextBox xtbBestEinh_11;
        private XTextBox.XTextBox xtbBestEinh_10;
        private UltraLabel ulblBestDiffOffen_11;
        private UltraLabel ulblBestDiffOffen_10;
        private XTextBox.XTextBox xtbBestMindEinh_29;
        private XTextBox.XTextBox xtbBestMindEinh_28;
        private XTextBox.XTextBox xtbBestMindEinh_27;
        private XTextBox.XTextBox xtbBestMindEinh_26;
        private XTextBox.XTextBox xtbBestMindEinh_25;
        private XTextBox.XTextBox xtbBestMindEinh_24;
        private XTextBox.XTextBox xtbBestMindEinh_23;
        private XTextBox.XTextBox xtbBestMindEinh_22;
        private XTextBox.XTextBox xtbBestMindEinh_21;
        private UltraLabel ulblBestDiffEinh_29;
        private UltraLabel ulblBestDiffEinh_28;
        private UltraLabel ulblBestDiffEinh_27;
        private UltraLabel ulblBestDiffEinh_26;
        private UltraLabel ulblBestDiffEinh_25;
        private UltraLabel ulblBestDiffEinh_24;
        private UltraLabel ulblBestDiffEinh_23;
        private UltraLabel ulblBestDiffEinh_22;
        private UltraLabel ulblBestDiffEinh_21;
        private UltraLabel ulblBestDiffOffen_29;
        private UltraLabel ulblBestDiffOffen_28;
        private UltraLabel ulblBestDiffOffen_27;
        private UltraLabel ulblBestDiffOffen_26;
        private UltraLabel ulblBestDiffOffen_25;
        private UltraLabel ulblBestDiffOffen_24;
        private UltraLabel ulblBestDiffOffen_23;
        private UltraLabel ulblBestDiffOffen_22;
        private XTextBox.XTextBox xtbBestMindEinh_20;
        private UltraLabel ulblBestDiffEinh_20;
        private XTextBox.XTextBox xtbBestEinh_29;
        private XTextBox.XTextBox xtbBestEinh_28;
        private XTextBox.XTextBox xtbBestEinh_27;
        private XTextBox.XTextBox xtbBestEinh_26;
        private XTextBox.XTextBox xtbBestEinhGeb_29;
        private XTextBox.XTextBox xtbBestEinhGeb_28;
        private XTextBox.XTextBox xtbBestEinhGeb_27;
        private XTextBox.XTextBox xtbBestEinhGeb_26;
        private XTextBox.XTextBox xtbBestEinhGeb_25;
        private XTextBox.XTextBox xtbBestEinhGeb_24;
        private XTextBox.XTextBox xtbBestEinhGeb_23;
        private XTextBox.XTextBox xtbBestEinhGeb_22;
        private XTextBox.XTextBox xtbBestEinhGeb_21;
        private XTextBox.XTextBox xtbBestEinhGeb_20;
        private XTextBox.XTextBox xtbBestSollEinh_29;
        private XTextBox.XTextBox xtbBestSollEinh_28;
        private XTextBox.XTextBox xtbBestSollEinh_27;
        private XTextBox.XTextBox xtbBestSollEinh_26;
        private XTextBox.XTextBox xtbBestSollEinh_25;
        private XTextBox.XTextBox xtbBestSollEinh_24;
        private XTextBox.XTextBox xtbBestSollEinh_23;
        private XTextBox.XTextBox xtbBestSollEinh_22;
        private XTextBox.XTextBox xtbBestSollEinh_21;
        private XTextBox.XTextBox xtbBestSollEinh_20;
        private XTextBox.XTextBox xtbBestMindOffen_29;
        private XTextBox.XTextBox xtbBestMindOffen_28;
        private XTextBox.XTextBox xtbBestMindOffen_27;
        private XTextBox.XTextBox xtbBestMindOffen_26;
        private XTextBox.XTextBox xtbBestMindOffen_25;
        private XTextBox.XTextBox xtbBestMindOffen_24;
        private XTextBox.XTextBox xtbBestMindOffen_23;
        private XTextBox.XTextBox xtbBestMindOffen_22;
        private XTextBox.XTextBox xtbBestMindOffen_21;
        private XTextBox.XTextBox xtbBestMindOffen_20;
        private XTextBox.XTextBox xtbBestOffen_29;
        private XTextBox.XTextBox xtbBestOffen_28;
        private XTextBox.XTextBox xtbBestOffen_27;
        private XTextBox.XTextBox xtbBestOffen_26;
        private XTextBox.XTextBox xtbBestOffen_25;
        private XTextBox.XTextBox xtbBestOffen_24;
        private XTextBox.XTextBox xtbBestOffen_23;
        private XTextBox.XTextBox xtbBestOffen_22;
        private XTextBox.XTextBox xtbBestOffen_21;
        private XTextBox.XTextBox xtbBestOffen_20;
        private XTextBox.XTextBox xtbBestEinh_25;
        private XTextBox.XTextBox xtbBestEinh_24;
        private XTextBox.XTextBox xtbBestEinh_23;
        private XTextBox.XTextBox xtbBestEinh_22;
        private XTextBox.XTextBox xtbBestEinh_21;
        private XTextBox.XTextBox xtbBestEinh_20;
        private UltraLabel ulblBestDiffOffen_21;
        private UltraLabel ulblBestDiffOffen_20;
        /// <summary>
        /// xtbBestSollGeb_20 comes first, then _9 to _0, _19 to _10 and _29 to _21.
        /// </summary>
        private XTextBox.XTextBox xtbBestSollGeb_20;
        private XTextBox.XTextBox xtbBestMindGeb_0;
        private XTextBox.XTextBox xtbBestSollGeb_9;
        private XTextBox.XTextBox xtbBestSollGeb_8;
        private XTextBox.XTextBox xtbBestSollGeb_7;
        private XTextBox.XTextBox xtbBestSollGeb_6;
        private XTextBox.XTextBox xtbBestSollGeb_5;
        private XTextBox.XTextBox xtbBestSollGeb_4;
        private XTextBox.XTextBox xtbBestSollGeb_3;
        private XTextBox.XTextBox xtbBestSollGeb_2;
        private XTextBox.XTextBox xtbBestSollGeb_1;
        private XTextBox.XTextBox xtbBestSollGeb_0;
        private XTextBox.XTextBox xtbBestSollGeb_19;
        private XTextBox.XTextBox xtbBestSollGeb_18;
        private XTextBox.XTextBox xtbBestSollGeb_17;
        private XTextBox.XTextBox xtbBestSollGeb_16;
        private XTextBox.XTextBox xtbBestSollGeb_15;
        private XTextBox.XTextBox xtbBestSollGeb_14;
        private XTextBox.XTextBox xtbBestSollGeb_13;
        private XTextBox.XTextBox xtbBestSollGeb_12;
        private XTextBox.XTextBox xtbBestSollGeb_11;
        private XTextBox.XTextBox xtbBestSollGeb_10;
        private XTextBox.XTextBox xtbBestSollGeb_29;
        private XTextBox.XTextBox xtbBestSollGeb_28;
        private XTextBox.XTextBox xtbBestSollGeb_27;
        private XTextBox.XTextBox xtbBestSollGeb_26;
        private XTextBox.XTextBox xtbBestSollGeb_25;
        private XTextBox.XTextBox xtbBestSollGeb_24;
        private XTextBox.XTextBox xtbBestSollGeb_23;
        private XTextBox.XTextBox xtbBestSollGeb_22;
        private XTextBox.XTextBox xtbBestSollGeb_21;
        private XTextBox.XTextBox xtbBestMindGeb_9;
        private XTextBox.XTextBox xtbBestMindGeb_8;
        private XTextBox.XTextBox xtbBestMindGeb_7;
        private XTextBox.XTextBox xtbBestMindGeb_6;
        private XTextBox.XTextBox xtbBestMindGeb_5;
        private XTextBox.XTextBox xtbBestMindGeb_4;
        private XTextBox.XTextBox xtbBestMindGeb_3;
        private XTextBox.XTextBox xtbBestMindGeb_2;
        private XTextBox.XTextBox xtbBestMindGeb_1;
        /// <summary>
        /// xtbBestGeb_0 sits among the xtbBestMindGeb declarations; _1 to _9 follow after
        /// ulblMindBestGeb.
        /// </summary>
        private XTextBox.XTextBox xtbBestGeb_0;
        private XTextBox.XTextBox xtbBestMindGeb_19;
        private XTextBox.XTextBox xtbBestMindGeb_18;
        private XTextBox.XTextBox xtbBestMindGeb_17;
        private XTextBox.XTextBox xtbBestMindGeb_16;
        private XTextBox.XTextBox xtbBestMindGeb_15;
        private XTextBox.XTextBox xtbBestMindGeb_14;
        private XTextBox.XTextBox xtbBestMindGeb_13;
        private XTextBox.XTextBox xtbBestMindGeb_12;
        private XTextBox.XTextBox xtbBestMindGeb_11;
        private XTextBox.XTextBox xtbBestMindGeb_10;
        private XTextBox.XTextBox xtbBestMindGeb_29;
        private XTextBox.XTextBox xtbBestMindGeb_28;
        private XTextBox.XTextBox xtbBestMindGeb_27;
        private XTextBox.XTextBox xtbBestMindGeb_26;
        private XTextBox.XTextBox xtbBestMindGeb_25;
        private XTextBox.XTextBox xtbBestMindGeb_24;
        private XTextBox.XTextBox xtbBestMindGeb_23;
        private XTextBox.XTextBox xtbBestMindGeb_22;
        private XTextBox.XTextBox xtbBestMindGeb_21;
        private XTextBox.XTextBox xtbBestMindGeb_20;
        /// <summary>
        /// ulblSollBestGeb and ulblMindBestGeb put the word order Soll Best Geb, while the boxes
        /// they sit beside by name are xtbBestSollGeb and xtbBestMindGeb.
        /// </summary>
        private UltraLabel ulblSollBestGeb;
        private UltraLabel ulblMindBestGeb;
        private XTextBox.XTextBox xtbBestGeb_9;
        private XTextBox.XTextBox xtbBestGeb_8;
        private XTextBox.XTextBox xtbBestGeb_7;
        private XTextBox.XTextBox xtbBestGeb_6;
        private XTextBox.XTextBox xtbBestGeb_5;
        private XTextBox.XTextBox xtbBestGeb_4;
        private XTextBox.XTextBox xtbBestGeb_3;
        private XTextBox.XTextBox xtbBestGeb_2;
        private XTextBox.XTextBox xtbBestGeb_1;
        private UltraLabel ulblBestGeb;
        private UltraLabel ulblBestDiffGeb_9;
        private UltraLabel ulblBestDiffGeb_8;
        private UltraLabel ulblBestDiffGeb_7;
        private UltraLabel ulblBestDiffGeb_6;
        private UltraLabel ulblBestDiffGeb_5;
        private UltraLabel ulblBestDiffGeb_4;
        private UltraLabel ulblBestDiffGeb_3;
        private UltraLabel ulblBestDiffGeb_2;
        private UltraLabel ulblBestDiffGeb_1;
        private UltraLabel ulblBestDiffGeb_0;
        private UltraLabel ulblBestDiffGeb_19;
        private UltraLabel ulblBestDiffGeb_18;
        private UltraLabel ulblBestDiffGeb_17;
        private UltraLabel ulblBestDiffGeb_16;
        private UltraLabel ulblBestDiffGeb_15;
        private UltraLabel ulblBestDiffGeb_14;
        private UltraLabel ulblBestDiffGeb_13;
        private UltraLabel ulblBestDiffGeb_12;
        private UltraLabel ulblBestDiffGeb_11;
        private UltraLabel ulblBestDiffGeb_10;
        private XTextBox.XTextBox xtbBestGeb_19;
        private XTextBox.XTextBox xtbBestGeb_18;
        private XTextBox.XTextBox xtbBestGeb_17;
        private XTextBox.XTextBox xtbBestGeb_16;
        private XTextBox.XTextBox xtbBestGeb_15;
        private XTextBox.XTextBox xtbBestGeb_14;
        private XTextBox.XTextBox xtbBestGeb_13;
        private XTextBox.XTextBox xtbBestGeb_12;
        private XTextBox.XTextBox xtbBestGeb_11;
        private XTextBox.XTextBox xtbBestGeb_10;
        private UltraLabel ulblBestDiffGeb_29;
        private UltraLabel ulblBestDiffGeb_28;
        private UltraLabel ulblBestDiffGeb_27;
        private UltraLabel ulblBestDiffGeb_26;
        private UltraLabel ulblBestDiffGeb_25;
        private UltraLabel ulblBestDiffGeb_24;
        private UltraLabel ulblBestDiffGeb_23;
        private UltraLabel ulblBestDiffGeb_22;
        private UltraLabel ulblBestDiffGeb_21;
        private UltraLabel ulblBestDiffGeb_20;
        private XTextBox.XTextBox xtbBestGeb_29;
        private XTextBox.XTextBox xtbBestGeb_28;
        private XTextBox.XTextBox xtbBestGeb_27;
        private XTextBox.XTextBox xtbBestGeb_26;
        private XTextBox.XTextBox xtbBestGeb_25;
        private XTextBox.XTextBox xtbBestGeb_24;
        private XTextBox.XTextBox xtbBestGeb_23;
        private XTextBox.XTextBox xtbBestGeb_22;
        private XTextBox.XTextBox xtbBestGeb_21;
        private XTextBox.XTextBox xtbBestGeb_20;
        /// <summary>
        /// Three sum labels, one per difference column Offen, Einh and Geb; adding many doubles can
        /// leave a tail, for example ten additions of 0.1 give 0.9999999999999999.
        /// </summary>
        private UltraLabel ulblBestDiffOffenSumme;
        private UltraLabel ulblBestDiffEinhSumme;
        private UltraLabel ulblBestDiffGebSumme;
        private UltraLabel ulblBestDiffGeb;
        private UltraLabel ulblKorrGespBestOffen_9;
        private UltraLabel ulblKorrGespBestOffen_8;
        private UltraLabel ulblKorrGespBestOffen_7;
        private UltraLabel ulblKorrGespBestOffen_6;
        private UltraLabel ulblKorrGespBestOffen_5;
        private UltraLabel ulblKorrGespBestOffen_4;
        private UltraLabel ulblKorrGespBestOffen_3;
        private UltraLabel ulblKorrGespBestOffen_2;
        private UltraLabel ulblKorrGespBestOffen_1;
        private UltraLabel ulblKorrGespBestOffen_0;
        private UltraLabel ulblKorrGespBestEinh_9;
        private UltraLabel ulblKorrGespBestEinh_8;
        private UltraLabel ulblKorrGespBestEinh_7;
        private UltraLabel ulblKorrGespBestEinh_6;
        private UltraLabel ulblKorrGespBestEinh_5;
        private UltraLabel ulblKorrGespBestEinh_4;
        private UltraLabel ulblKorrGespBestEinh_3;
        private UltraLabel ulblKorrGespBestEinh_2;
        private UltraLabel ulblKorrGespBestEinh_1;
        private UltraLabel ulblKorrGespBestEinh_0;
        private UltraLabel ulblKorrGespBestOffen;
        private UltraLabel ulblKorrGespBestEinh;
        private UltraLabel ulblKorrGespBestGeb;
        private UltraLabel ulblKorrDiffOffen_9;
        private UltraLabel ulblKorrDiffOffen_8;
        private UltraLabel ulblKorrDiffOffen_7;
        private UltraLabel ulblKorrDiffOffen_6;
        private UltraLabel ulblKorrDiffOffen_5;
        private UltraLabel ulblKorrDiffOffen_4;
        private UltraLabel ulblKorrDiffOffen_3;
        private UltraLabel ulblKorrDiffOffen_2;
        private UltraLabel ulblKorrDiffOffen_1;
        private UltraLabel ulblKorrDiffOffen_0;
        private UltraLabel ulblKorrDiffEinh_9;
        private UltraLabel ulblKorrDiffEinh_8;
        private UltraLabel ulblKorrDiffEinh_7;
        private UltraLabel ulblKorrDiffEinh_6;
        private UltraLabel ulblKorrDiffEinh_5;
        private UltraLabel ulblKorrDiffEinh_4;
        private UltraLabel ulblKorrDiffEinh_3;
        private UltraLabel ulblKorrDiffEinh_2;
        private UltraLabel ulblKorrDiffEinh_1;
        private UltraLabel ulblKorrDiffEinh_0;
        private UltraLabel ulblKorrDiffGeb_9;
        private UltraLabel ulblKorrDiffGeb_8;
        private UltraLabel ulblKorrDiffGeb_7;
        private UltraLabel ulblKorrDiffGeb_6;
        private UltraLabel ulblKorrDiffGeb_5;
        private UltraLabel ulblKorrDiffGeb_4;
        private UltraLabel ulblKorrDiffGeb_3;
        private UltraLabel ulblKorrDiffGeb_2;
        private UltraLabel ulblKorrDiffGeb_1;
        private UltraLabel ulblKorrDiffGeb_0;
        private XTextBox.XTextBox xtbKorrIstBestOffen_9;
        private XTextBox.XTextBox xtbKorrIstBestOffen_8;
        private XTextBox.XTextBox xtbKorrIstBestOffen_7;
        private XTextBox.XTextBox xtbKorrIstBestOffen_6;
        private XTextBox.XTextBox xtbKorrIstBestOffen_5;
        private XTextBox.XTextBox xtbKorrIstBestOffen_4;
        private XTextBox.XTextBox xtbKorrIstBestOffen_3;
        private XTextBox.XTextBox xtbKorrIstBestOffen_2;
        private XTextBox.XTextBox xtbKorrIstBestOffen_1;
        private XTextBox.XTextBox xtbKorrIstBestOffen_0;
        private XTextBox.XTextBox xtbKorrIstBestGeb_9;
        private XTextBox.XTextBox xtbKorrIstBestGeb_8;
        private XTextBox.XTextBox xtbKorrIstBestGeb_7;
        private XTextBox.XTextBox xtbKorrIstBestGeb_6;
        private XTextBox.XTextBox xtbKorrIstBestGeb_5;
        private XTextBox.XTextBox xtbKorrIstBestGeb_4;
        private XTextBox.XTextBox xtbKorrIstBestGeb_3;
        private XTextBox.XTextBox xtbKorrIstBestGeb_2;
        private XTextBox.XTextBox xtbKorrIstBestGeb_1;
        private XTextBox.XTextBox xtbKorrIstBestGeb_0;
        private UltraLabel ulblKorrGrammGesamt;
        private UltraLabel ulblKorrGrammAnzFl;
        private UltraLabel ulblKorrDiffOffen;
        private UltraLabel ulblKorrDiffEinh;
        /// <summary>
        /// Ends in an underscore with no number, so it is a single label and not one of
        /// ulblKorrDiffGeb_0 to _29; the other unnumbered headers, such as ulblKorrDiffOffen, have
        /// no trailing underscore.
        /// </summary>
        private UltraLabel ulblKorrDiffGeb_;
        private UltraLabel ulblKorrIstBestOffen;
        private UltraLabel ulblKorrIstBestEinh;
        private UltraLabel ulblKorrIstBestGeb;
        private UltraLabel ulblKorrDatum_19;
        private UltraLabel ulblKorrDatum_18;
        private UltraLabel ulblKorrDatum_17;
        private UltraLabel ulblKorrDatum_16;
        private UltraLabel ulblKorrDatum_15;
        private UltraLabel ulblKorrDatum_14;
        private UltraLabel ulblKorrDatum_13;
        private UltraLabel ulblKorrDatum_12;
        private UltraLabel ulblKorrDatum_11;
        private UltraLabel ulblKorrDatum_10;
        private XTextBox.XTextBox xtbKorrAnzFl_19;
        private XTextBox.XTextBox xtbKorrAnzFl_18;
        private XTextBox.XTextBox xtbKorrAnzFl_17;
        private XTextBox.XTextBox xtbKorrAnzFl_16;
        private XTextBox.XTextBox xtbKorrAnzFl_15;
        private XTextBox.XTextBox xtbKorrAnzFl_14;
        private XTextBox.XTextBox xtbKorrAnzFl_13;
        private XTextBox.XTextBox xtbKorrAnzFl_12;
        private XTextBox.XTextBox xtbKorrAnzFl_11;
        private XTextBox.XTextBox xtbKorrAnzFl_10;
        private XTextBox.XTextBox xtbKorrGramm_19;
        private XTextBox.XTextBox xtbKorrGramm_18;
        private XTextBox.XTextBox xtbKorrGramm_17;
        private XTextBox.XTextBox xtbKorrGramm_16;
        private XTextBox.XTextBox xtbKorrGramm_15;
        private XTextBox.XTextBox xtbKorrGramm_14;
        private XTextBox.XTextBox xtbKorrGramm_13;
        private XTextBox.XTextBox xtbKorrGramm_12;
        private XTextBox.XTextBox xtbKorrGramm_11;
        private XTextBox.XTextBox xtbKorrGramm_10;
        private UltraLabel ulblKorrDiffOffen_19;
        private UltraLabel ulblKorrDiffOffen_18;
        private UltraLabel ulblKorrDiffOffen_17;
        private UltraLabel ulblKorrDiffOffen_16;
        private UltraLabel ulblKorrDiffOffen_15;
        private UltraLabel ulblKorrDiffOffen_14;
        private UltraLabel ulblKorrDiffOffen_13;
        private UltraLabel ulblKorrDiffOffen_12;
        private UltraLabel ulblKorrDiffOffen_11;
        private UltraLabel ulblKorrDiffOffen_10;
        private UltraLabel ulblKorrDiffEinh_19;
        private UltraLabel ulblKorrDiffEinh_18;
        private UltraLabel ulblKorrDiffEinh_17;
        private UltraLabel ulblKorrDiffEinh_16;
        private UltraLabel ulblKorrDiffEinh_15;
        private UltraLabel ulblKorrDiffEinh_14;
        private UltraLabel ulblKorrDiffEinh_13;
        private UltraLabel ulblKorrDiffEinh_12;
        private UltraLabel ulblKorrDiffEinh_11;
        private UltraLabel ulblKorrDiffEinh_10;
        private UltraLabel ulblKorrDiffGeb_19;
        private UltraLabel ulblKorrDiffGeb_18;
        private UltraLabel ulblKorrDiffGeb_17;
        private UltraLabel ulblKorrDiffGeb_16;
        private UltraLabel ulblKorrDiffGeb_15;
        private UltraLabel ulblKorrDiffGeb_14;
        private UltraLabel ulblKorrDiffGeb_13;
        private UltraLabel ulblKorrDiffGeb_12;
        private UltraLabel ulblKorrDiffGeb_11;
        private UltraLabel ulblKorrDiffGeb_10;
        private XTextBox.XTextBox xtbKorrIstBestOffen_19;
        private XTextBox.XTextBox xtbKorrIstBestOffen_18;
        private XTextBox.XTextBox xtbKorrIstBestOffen_17;
        private XTextBox.XTextBox xtbKorrIstBestOffen_16;
        private XTextBox.XTextBox xtbKorrIstBestOffen_15;
        private XTextBox.XTextBox xtbKorrIstBestOffen_14;
        private XTextBox.XTextBox xtbKorrIstBestOffen_13;
        private XTextBox.XTextBox xtbKorrIstBestOffen_12;
        private XTextBox.XTextBox xtbKorrIstBestOffen_11;
        private XTextBox.XTextBox xtbKorrIstBestOffen_10;
        private XTextBox.XTextBox xtbKorrIstBestGeb_19;
        private XTextBox.XTextBox xtbKorrIstBestGeb_18;
        private XTextBox.XTextBox xtbKorrIstBestGeb_17;
        private XTextBox.XTextBox xtbKorrIstBestGeb_16;
        private XTextBox.XTextBox xtbKorrIstBestGeb_15;
        private XTextBox.XTextBox xtbKorrIstBestGeb_14;
        private XTextBox.XTextBox xtbKorrIstBestGeb_13;
        private XTextBox.XTextBox xtbKorrIstBestGeb_12;
        private XTextBox.XTextBox xtbKorrIstBestGeb_11;
        private XTextBox.XTextBox xtbKorrIstBestGeb_10;
        private XTextBox.XTextBox xtbKorrIstBestEinh_19;
        private XTextBox.XTextBox xtbKorrIstBestEinh_18;
        private XTextBox.XTextBox xtbKorrIstBestEinh_17;
        private XTextBox.XTextBox xtbKorrIstBestEinh_16;
        private XTextBox.XTextBox xtbKorrIstBestEinh_15;
        private XTextBox.XTextBox xtbKorrIstBestEinh_14;
        private XTextBox.XTextBox xtbKorrIstBestEinh_13;
        private XTextBox.XTextBox xtbKorrIstBestEinh_12;
        private XTextBox.XTextBox xtbKorrIstBestEinh_11;
        private XTextBox.XTextBox xtbKorrIstBestEinh_10;
        private UltraLabel ulblKorrGespBestOffen_19;
        private UltraLabel ulblKorrGespBestOffen_18;
        private UltraLabel ulblKorrGespBestOffen_17;
        private UltraLabel ulblKorrGespBestOffen_16;
        private UltraLabel ulblKorrGespBestOffen_15;
        private UltraLabel ulblKorrGespBestOffen_14;
        private UltraLabel ulblKorrGespBestOffen_13;
        private UltraLabel ulblKorrGespBestOffen_12;
        private UltraLabel ulblKorrGespBestOffen_11;
        private UltraLabel ulblKorrGespBestOffen_10;
        private UltraLabel ulblKorrGespBestEinh_19;
        private UltraLabel ulblKorrGespBestEinh_18;
        private UltraLabel ulblKorrGespBestEinh_17;
        private UltraLabel ulblKorrGespBestEinh_16;
        private UltraLabel ulblKorrGespBestEinh_15;
        private UltraLabel ulblKorrGespBestEinh_14;
        private UltraLabel ulblKorrGespBestEinh_13;
        private UltraLabel ulblKorrGespBestEinh_12;
        private UltraLabel ulblKorrGespBestEinh_11;
        private UltraLabel ulblKorrGespBestEinh_10;
        private UltraLabel ulblKorrGespBestGeb_19;
        private UltraLabel ulblKorrGespBestGeb_18;
        private UltraLabel ulblKorrGespBestGeb_17;
        private UltraLabel ulblKorrGespBestGeb_16;
        private UltraLabel ulblKorrGespBestGeb_15;
        private UltraLabel ulblKorrGespBestGeb_14;
        private UltraLabel ulblKorrGespBestGeb_13;
        private UltraLabel ulblKorrGespBestGeb_12;
        private UltraLabel ulblKorrGespBestGeb_11;
        private UltraLabel ulblKorrGespBestGeb_10;
        private UltraLabel ulblKorrDatum_29;
        private UltraLabel ulblKorrDatum_28;
        private UltraLabel ulblKorrDatum_27;
        private UltraLabel ulblKorrDatum_26;
        private UltraLabel ulblKorrDatum_25;
        private UltraLabel ulblKorrDatum_24;
        private UltraLabel ulblKorrDatum_23;
        private UltraLabel ulblKorrDatum_22;
        private UltraLabel ulblKorrDatum_21;
        private UltraLabel ulblKorrDatum_20;
        private XTextBox.XTextBox xtbKorrAnzFl_29;
        private XTextBox.XTextBox xtbKorrAnzFl_28;
        private XTextBox.XTextBox xtbKorrAnzFl_27;
        private XTextBox.XTextBox xtbKorrAnzFl_26;
        private XTextBox.XTextBox xtbKorrAnzFl_25;
        private XTextBox.XTextBox xtbKorrAnzFl_24;
        private XTextBox.XTextBox xtbKorrAnzFl_23;
        private XTextBox.XTextBox xtbKorrAnzFl_22;
        private XTextBox.XTextBox xtbKorrAnzFl_21;
        private XTextBox.XTextBox xtbKorrAnzFl_20;
        private XTextBox.XTextBox xtbKorrGramm_29;
        private XTextBox.XTextBox xtbKorrGramm_28;
        private XTextBox.XTextBox xtbKorrGramm_27;
        private XTextBox.XTextBox xtbKorrGramm_26;
        private XTextBox.XTextBox xtbKorrGramm_25;
        private XTextBox.XTextBox xtbKorrGramm_24;
        private XTextBox.XTextBox xtbKorrGramm_23;
        private XTextBox.XTextBox xtbKorrGramm_22;
        private XTextBox.XTextBox xtbKorrGramm_21;
        private XTextBox.XTextBox xtbKorrGramm_20;
        private UltraLabel ulblKorrDiffOffen_29;
        private UltraLabel ulblKorrDiffOffen_28;
        private UltraLabel ulblKorrDiffOffen_27;
        private UltraLabel ulblKorrDiffOffen_26;
        private UltraLabel ulblKorrDiffOffen_25;
        private UltraLabel ulblKorrDiffOffen_24;
        private UltraLabel ulblKorrDiffOffen_23;
        private UltraLabel ulblKorrDiffOffen_22;
        private UltraLabel ulblKorrDiffOffen_21;
        private UltraLabel ulblKorrDiffOffen_20;
        private UltraLabel ulblKorrDiffEinh_29;
        private UltraLabel ulblKorrDiffEinh_28;
        private UltraLabel ulblKorrDiffEinh_27;
        private UltraLabel ulblKorrDiffEinh_26;
        private UltraLabel ulblKorrDiffEinh_25;
        private UltraLabel ulblKorrDiffEinh_24;
        private UltraLabel ulblKorrDiffEinh_23;
        private UltraLabel ulblKorrDiffEinh_22;
        private UltraLabel ulblKorrDiffEinh_21;
        private UltraLabel ulblKorrDiffEinh_20;
        private UltraLabel ulblKorrDiffGeb_29;
        private UltraLabel ulblKorrDiffGeb_28;
        private UltraLabel ulblKorrDiffGeb_27;
        private UltraLabel ulblKorrDiffGeb_26;
        private UltraLabel ulblKorrDiffGeb_25;
        private UltraLabel ulblKorrDiffGeb_24;
        private UltraLabel ulblKorrDiffGeb_23;
        private UltraLabel ulblKorrDiffGeb_22;
        private UltraLabel ulblKorrDiffGeb_21;
        private UltraLabel ulblKorrDiffGeb_20;
        private XTextBox.XTextBox xtbKorrIstBestOffen_29;
        private XTextBox.XTextBox xtbKorrIstBestOffen_28;
        private XTextBox.XTextBox xtbKorrIstBestOffen_27;
        private XTextBox.XTextBox xtbKorrIstBestOffen_26;
        private XTextBox.XTextBox xtbKorrIstBestOffen_25;
        private XTextBox.XTextBox xtbKorrIstBestOffen_24;
        private XTextBox.XTextBox xtbKorrIstBestOffen_23;
        private XTextBox.XTextBox xtbKorrIstBestOffen_22;
        private XTextBox.XTextBox xtbKorrIstBestOffen_21;
        private XTextBox.XTextBox xtbKorrIstBestOffen_20;
        private XTextBox.XTextBox xtbKorrIstBestGeb_29;
        private XTextBox.XTextBox xtbKorrIstBestGeb_28;
        private XTextBox.XTextBox xtbKorrIstBestGeb_27;
        private XTextBox.XTextBox xtbKorrIstBestGeb_26;
        private XTextBox.XTextBox xtbKorrIstBestGeb_25;
        private XTextBox.XTextBox xtbKorrIstBestGeb_24;
        private XTextBox.XTextBox xtbKorrIstBestGeb_23;
        private XTextBox.XTextBox xtbKorrIstBestGeb_22;
        private XTextBox.XTextBox xtbKorrIstBestGeb_21;
        private XTextBox.XTextBox xtbKorrIstBestGeb_20;
        private XTextBox.XTextBox xtbKorrIstBestEinh_29;
        private XTextBox.XTextBox xtbKorrIstBestEinh_28;
        private XTextBox.XTextBox xtbKorrIstBestEinh_27;
        private XTextBox.XTextBox xtbKorrIstBestEinh_26;
        private XTextBox.XTextBox xtbKorrIstBestEinh_25;
        private XTextBox.XTextBox xtbKorrIstBestEinh_24;
        private XTextBox.XTextBox xtbKorrIstBestEinh_23;
        private XTextBox.XTextBox xtbKorrIstBestEinh_22;
        private XTextBox.XTextBox xtbKorrIstBestEinh_21;
        private XTextBox.XTextBox xtbKorrIstBestEinh_20;
        private UltraLabel ulblKorrGespBestOffen_29;
        private UltraLabel ulblKorrGespBestOffen_28;
        private UltraLabel ulblKorrGespBestOffen_27;
        private UltraLabel ulblKorrGespBestOffen_26;
        private UltraLabel ulblKorrGespBestOffen_25;
        private UltraLabel ulblKorrGespBestOffen_24;
        private UltraLabel ulblKorrGespBestOffen_23;
        private UltraLabel ulblKorrGespBestOffen_22;
        private UltraLabel ulblKorrGespBestOffen_21;
        private UltraLabel ulblKorrGespBestOffen_20;
        private UltraLabel ulblKorrGespBestEinh_29;
        private UltraLabel ulblKorrGespBestEinh_28;
        private UltraLabel ulblKorrGespBestEinh_27;
        private UltraLabel ulblKorrGespBestEinh_26;
        private UltraLabel ulblKorrGespBestEinh_25;
        private UltraLabel ulblKorrGespBestEinh_24;
        private UltraLabel ulblKorrGespBestEinh_23;
        private UltraLabel ulblKorrGespBestEinh_22;
        private UltraLabel ulblKorrGespBestEinh_21;
        private UltraLabel ulblKorrGespBestEinh_20;
        private UltraLabel ulblKorrGespBestGeb_29;
        private UltraLabel ulblKorrGespBestGeb_28;
        private UltraLabel ulblKorrGespBestGeb_27;
        private UltraLabel ulblKorrGespBestGeb_26;
        private UltraLabel ulblKorrGespBestGeb_25;
        private UltraLabel ulblKorrGespBestGeb_24;
        private UltraLabel ulblKorrGespBestGeb_23;
        private UltraLabel ulblKorrGespBestGeb_22;
        private UltraLabel ulblKorrGespBestGeb_21;
        private UltraLabel ulblKorrGespBestGeb_20;
        /// <summary>
        /// The three follow-on check box sets are declared row by row from 9 down, Schank, Kasse
        /// and SchankBon for each row, so row k has all three.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchank_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtKasse_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchankBon_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchank_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtKasse_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchankBon_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchank_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtKasse_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchankBon_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchank_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtKasse_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchankBon_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchank_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtKasse_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchankBon_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchank_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtKasse_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchankBon_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchank_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtKasse_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchankBon_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchank_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtKasse_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchankBon_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchank_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtKasse_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchankBon_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtSchank_0;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFolgeArtKasse_0;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFolgeArt_9;
        /// <summary>
        /// upccArtikel is one of six UltraPopupControlContainer fields, with upccKarten,
        /// upccSperreTag, upccArtikelNrLief, upccRabatt and upccWS; each can show one control as
        /// its popup at a time.
        /// </summary>
        private Infragistics.Win.Misc.UltraPopupControlContainer upccArtikel;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFolgeArt_0;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFolgeArt_1;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFolgeArt_2;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFolgeArt_3;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFolgeArt_4;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFolgeArt_5;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFolgeArt_6;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFolgeArt_7;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnFolgeArt_8;
        /// <summary>
        /// btnFolgeArtDel_0 to _9 give each follow-on row its own delete button.
        /// </summary>
        private System.Windows.Forms.Button btnFolgeArtDel_0;
        private System.Windows.Forms.Button btnFolgeArtDel_9;
        private System.Windows.Forms.Button btnFolgeArtDel_8;
        private System.Windows.Forms.Button btnFolgeArtDel_7;
        private System.Windows.Forms.Button btnFolgeArtDel_6;
        private System.Windows.Forms.Button btnFolgeArtDel_5;
        private System.Windows.Forms.Button btnFolgeArtDel_4;
        private System.Windows.Forms.Button btnFolgeArtDel_3;
        private System.Windows.Forms.Button btnFolgeArtDel_2;
        private System.Windows.Forms.Button btnFolgeArtDel_1;
        private System.Windows.Forms.Button btnGleichDel_9;
        private System.Windows.Forms.Button btnGleichDel_8;
        private System.Windows.Forms.Button btnGleichDel_7;
        private System.Windows.Forms.Button btnGleichDel_6;
        private System.Windows.Forms.Button btnGleichDel_5;
        private System.Windows.Forms.Button btnGleichDel_4;
        private System.Windows.Forms.Button btnGleichDel_3;
        private System.Windows.Forms.Button btnGleichDel_2;
        private System.Windows.Forms.Button btnGleichDel_1;
        private System.Windows.Forms.Button btnGleichDel_0;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnGleich_0;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnGleich_1;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnGleich_2;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnGleich_3;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnGleich_4;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnGleich_5;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnGleich_6;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnGleich_7;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnGleich_8;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnGleich_9;
        /// <summary>
        /// btnBeilDel_0 to _19 here and _20 to _39 later; forty buttons, one per xtbBeilGruppe box.
        /// </summary>
        private System.Windows.Forms.Button btnBeilDel_0;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_0;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_1;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_2;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_3;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_4;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_5;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_6;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_7;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_8;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_9;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_10;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_11;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_12;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_13;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_14;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_15;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_16;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_17;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_18;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_19;
        private XTextBox.XTextBox xtbBeilGruppe_9;
        private XTextBox.XTextBox xtbBeilGruppe_8;
        private XTextBox.XTextBox xtbBeilGruppe_7;
        private XTextBox.XTextBox xtbBeilGruppe_6;
        private XTextBox.XTextBox xtbBeilGruppe_5;
        private XTextBox.XTextBox xtbBeilGruppe_4;
        private XTextBox.XTextBox xtbBeilGruppe_3;
        private XTextBox.XTextBox xtbBeilGruppe_2;
        private XTextBox.XTextBox xtbBeilGruppe_19;
        private XTextBox.XTextBox xtbBeilGruppe_18;
        private XTextBox.XTextBox xtbBeilGruppe_17;
        private XTextBox.XTextBox xtbBeilGruppe_16;
        private XTextBox.XTextBox xtbBeilGruppe_15;
        private XTextBox.XTextBox xtbBeilGruppe_14;
        private XTextBox.XTextBox xtbBeilGruppe_13;
        private XTextBox.XTextBox xtbBeilGruppe_12;
        private XTextBox.XTextBox xtbBeilGruppe_11;
        private System.Windows.Forms.Button btnBeilDel_19;
        private System.Windows.Forms.Button btnBeilDel_18;
        private System.Windows.Forms.Button btnBeilDel_17;
        private System.Windows.Forms.Button btnBeilDel_16;
        private System.Windows.Forms.Button btnBeilDel_15;
        private System.Windows.Forms.Button btnBeilDel_14;
        private System.Windows.Forms.Button btnBeilDel_13;
        private System.Windows.Forms.Button btnBeilDel_12;
        private System.Windows.Forms.Button btnBeilDel_11;
        private System.Windows.Forms.Button btnBeilDel_10;
        private System.Windows.Forms.Button btnBeilDel_9;
        private System.Windows.Forms.Button btnBeilDel_8;
        private System.Windows.Forms.Button btnBeilDel_7;
        private System.Windows.Forms.Button btnBeilDel_6;
        private System.Windows.Forms.Button btnBeilDel_5;
        private System.Windows.Forms.Button btnBeilDel_4;
        private System.Windows.Forms.Button btnBeilDel_3;
        private System.Windows.Forms.Button btnBeilDel_2;
        private System.Windows.Forms.Button btnBeilDel_1;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel20;
        /// <summary>
        /// Twenty rows, each declared as the triple uDropDownBtnVorschArt, btnVorschDel and
        /// uDropDownBtnVorschTaste, first _0, then _19 down to _1.
        /// </summary>
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_0;
        private System.Windows.Forms.Button btnVorschDel_0;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_0;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_19;
        private System.Windows.Forms.Button btnVorschDel_19;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_19;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_18;
        private System.Windows.Forms.Button btnVorschDel_18;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_18;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_17;
        private System.Windows.Forms.Button btnVorschDel_17;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_17;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_16;
        private System.Windows.Forms.Button btnVorschDel_16;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_16;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_15;
        private System.Windows.Forms.Button btnVorschDel_15;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_15;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_14;
        private System.Windows.Forms.Button btnVorschDel_14;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_14;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_13;
        private System.Windows.Forms.Button btnVorschDel_13;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_13;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_12;
        private System.Windows.Forms.Button btnVorschDel_12;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_12;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_11;
        private System.Windows.Forms.Button btnVorschDel_11;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_11;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_10;
        private System.Windows.Forms.Button btnVorschDel_10;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_10;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_9;
        private System.Windows.Forms.Button btnVorschDel_9;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_9;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_8;
        private System.Windows.Forms.Button btnVorschDel_8;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_8;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_7;
        private System.Windows.Forms.Button btnVorschDel_7;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_7;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_6;
        private System.Windows.Forms.Button btnVorschDel_6;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_6;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_5;
        private System.Windows.Forms.Button btnVorschDel_5;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_5;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_4;
        private System.Windows.Forms.Button btnVorschDel_4;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_4;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_3;
        private System.Windows.Forms.Button btnVorschDel_3;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_3;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_2;
        private System.Windows.Forms.Button btnVorschDel_2;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_2;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschArt_1;
        private System.Windows.Forms.Button btnVorschDel_1;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnVorschTaste_1;
        private UltraLabel ultraLabel41;
        private UltraLabel ultraLabel36;
        /// <summary>
        /// btnRezDel_1 and uDropDownBtnRezEKArt_1 start the recipe button blocks; the rest of 0 to
        /// 29 is spread over the following lines in several blocks.
        /// </summary>
        private System.Windows.Forms.Button btnRezDel_1;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_1;
        private System.Windows.Forms.Button btnRezDel_0;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_0;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_14;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_13;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_12;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_11;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_10;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_9;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_8;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_7;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_6;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_5;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_4;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_3;
        private System.Windows.Forms.Button btnRezDel_2;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_2;
        private System.Windows.Forms.Button btnRezDel_14;
        private System.Windows.Forms.Button btnRezDel_13;
        private System.Windows.Forms.Button btnRezDel_12;
        private System.Windows.Forms.Button btnRezDel_11;
        private System.Windows.Forms.Button btnRezDel_10;
        private System.Windows.Forms.Button btnRezDel_9;
        private System.Windows.Forms.Button btnRezDel_8;
        private System.Windows.Forms.Button btnRezDel_7;
        private System.Windows.Forms.Button btnRezDel_6;
        private System.Windows.Forms.Button btnRezDel_5;
        private System.Windows.Forms.Button btnRezDel_4;
        private System.Windows.Forms.Button btnRezDel_3;
        private System.Windows.Forms.Button btnRezDel_29;
        private System.Windows.Forms.Button btnRezDel_28;
        private System.Windows.Forms.Button btnRezDel_27;
        private System.Windows.Forms.Button btnRezDel_26;
        private System.Windows.Forms.Button btnRezDel_25;
        private System.Windows.Forms.Button btnRezDel_24;
        private System.Windows.Forms.Button btnRezDel_23;
        private System.Windows.Forms.Button btnRezDel_22;
        private System.Windows.Forms.Button btnRezDel_21;
        private System.Windows.Forms.Button btnRezDel_20;
        private System.Windows.Forms.Button btnRezDel_19;
        private System.Windows.Forms.Button btnRezDel_18;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_29;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_28;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_27;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_26;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_25;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_24;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_23;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_22;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_21;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_20;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_19;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_18;
        private System.Windows.Forms.Button btnRezDel_17;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_17;
        private System.Windows.Forms.Button btnRezDel_16;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_16;
        private System.Windows.Forms.Button btnRezDel_15;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRezEKArt_15;
        /// <summary>
        /// uceRezEinh_14 to _1, then _29 to _15; with _0 from the first recipe block the thirty
        /// combos are complete.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_29;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_28;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_27;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_26;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_25;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_24;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_23;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_22;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_21;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_20;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_19;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_18;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_17;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_16;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezEinh_15;
        /// <summary>
        /// Thirty info buttons btnRezInfo_0 to _29, declared in the order _0, 15 to 1, 16, 29 to
        /// 17.
        /// </summary>
        private System.Windows.Forms.Button btnRezInfo_0;
        private System.Windows.Forms.Button btnRezInfo_15;
        private System.Windows.Forms.Button btnRezInfo_14;
        private System.Windows.Forms.Button btnRezInfo_13;
        private System.Windows.Forms.Button btnRezInfo_12;
        private System.Windows.Forms.Button btnRezInfo_11;
        private System.Windows.Forms.Button btnRezInfo_10;
        private System.Windows.Forms.Button btnRezInfo_9;
        private System.Windows.Forms.Button btnRezInfo_8;
        private System.Windows.Forms.Button btnRezInfo_7;
        private System.Windows.Forms.Button btnRezInfo_6;
        private System.Windows.Forms.Button btnRezInfo_5;
        private System.Windows.Forms.Button btnRezInfo_4;
        private System.Windows.Forms.Button btnRezInfo_3;
        private System.Windows.Forms.Button btnRezInfo_2;
        private System.Windows.Forms.Button btnRezInfo_1;
        private System.Windows.Forms.Button btnRezInfo_16;
        private System.Windows.Forms.Button btnRezInfo_29;
        private System.Windows.Forms.Button btnRezInfo_28;
        private System.Windows.Forms.Button btnRezInfo_27;
        private System.Windows.Forms.Button btnRezInfo_26;
        private System.Windows.Forms.Button btnRezInfo_25;
        private System.Windows.Forms.Button btnRezInfo_24;
        private System.Windows.Forms.Button btnRezInfo_23;
        private System.Windows.Forms.Button btnRezInfo_22;
        private System.Windows.Forms.Button btnRezInfo_21;
        private System.Windows.Forms.Button btnRezInfo_20;
        private System.Windows.Forms.Button btnRezInfo_19;
        private System.Windows.Forms.Button btnRezInfo_18;
        private System.Windows.Forms.Button btnRezInfo_17;
        /// <summary>
        /// uceRezLager_14 to _0, then _29 to _15.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_0;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_29;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_28;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_27;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_26;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_25;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_24;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_23;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_22;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_21;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_20;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_19;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_18;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_17;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_16;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezLager_15;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLief_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLief_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLief_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLief_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLief_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLief_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLief_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLief_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLief_0;
        private XTextBox.XTextBox xtbLiefPreis_8;
        private XTextBox.XTextBox xtbLiefPreis_7;
        private XTextBox.XTextBox xtbLiefPreis_6;
        private XTextBox.XTextBox xtbLiefPreis_5;
        private XTextBox.XTextBox xtbLiefPreis_4;
        private XTextBox.XTextBox xtbLiefPreis_3;
        private XTextBox.XTextBox xtbLiefPreis_2;
        /// <summary>
        /// A single combo; groupBoxBestLagerFix further down shares its name.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceBestLagerFix;
        /// <summary>
        /// One button for all ten flat-rate rows, not one per row like the delete buttons.
        /// </summary>
        private System.Windows.Forms.Button btnPauschProzBerechnen;
        private UltraLabel ultraLabel50;
        private UltraLabel ultraLabel46;
        /// <summary>
        /// Ten amount boxes xtbPauschBetrag_0 to _9, so row k has ucePauschWG_k, xtbPauschProz_k
        /// and xtbPauschBetrag_k.
        /// </summary>
        private XTextBox.XTextBox xtbPauschBetrag_9;
        private XTextBox.XTextBox xtbPauschBetrag_8;
        private XTextBox.XTextBox xtbPauschBetrag_7;
        private XTextBox.XTextBox xtbPauschBetrag_6;
        private XTextBox.XTextBox xtbPauschBetrag_5;
        private XTextBox.XTextBox xtbPauschBetrag_4;
        private XTextBox.XTextBox xtbPauschBetrag_3;
        private XTextBox.XTextBox xtbPauschBetrag_2;
        private XTextBox.XTextBox xtbPauschBetrag_1;
        private XTextBox.XTextBox xtbPauschBetrag_0;
        private UltraTabPageControl ultraTabPageControlKonditionen;
        /// <summary>
        /// xtbKondPreis is declared 0, then 4 down to 1; the date-time editors follow as Bis then
        /// Von per row, from 0 and then 4 down to 1.
        /// </summary>
        private XTextBox.XTextBox xtbKondPreis_0;
        private XTextBox.XTextBox xtbKondPreis_4;
        private XTextBox.XTextBox xtbKondPreis_3;
        private XTextBox.XTextBox xtbKondPreis_2;
        private XTextBox.XTextBox xtbKondPreis_1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondBis_0;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondVon_0;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondBis_4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondVon_4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondBis_3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondVon_3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondBis_2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondVon_2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondBis_1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondVon_1;
        private UltraLabel ultraLabel64;
        private UltraLabel ultraLabel62;
        private UltraLabel ultraLabel61;
        private UltraLabel ultraLabel54;
        private UltraLabel ultraLabel51;
        /// <summary>
        /// A second pair of date-time editors per condition row, Beginn and Ende, beside Von and
        /// Bis; four editors per row give twenty for the five rows.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondEnde_0;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondBeginn_0;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondEnde_4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondBeginn_4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondEnde_3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondBeginn_3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondEnde_2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondBeginn_2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondEnde_1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeKondBeginn_1;
        private System.Windows.Forms.Button btnKondDel_4;
        private System.Windows.Forms.Button btnKondDel_3;
        private System.Windows.Forms.Button btnKondDel_2;
        private System.Windows.Forms.Button btnKondDel_1;
        private System.Windows.Forms.Button btnKondDel_0;
        private UltraLabel ultraLabel69;
        /// <summary>
        /// Fourteen drop-down buttons uDropDownBtnKarten_1 to _14, declared out of order but
        /// complete; like tbKarte they start at 1, not 0.
        /// </summary>
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_13;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_6;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_12;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_5;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_11;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_4;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_10;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_3;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_14;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_7;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_9;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_2;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_8;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_1;
        /// <summary>
        /// Shares its name with the Karten buttons, _dsKarten and ultraGridKarten.
        /// </summary>
        private Infragistics.Win.Misc.UltraPopupControlContainer upccKarten;
        /// <summary>
        /// A second label beside ulblKorrAnzEinh; the 2 is part of the name, not a row index.
        /// </summary>
        private UltraLabel ulblKorrAnzEinh2;
        private System.Windows.Forms.GroupBox groupBoxSortierung;
        private UltraLabel ulblHinweis;
        private System.Windows.Forms.TextBox tbProdInfo_8;
        private System.Windows.Forms.TextBox tbProdInfo_7;
        private System.Windows.Forms.TextBox tbProdInfo_6;
        private System.Windows.Forms.TextBox tbProdInfo_5;
        private System.Windows.Forms.TextBox tbProdInfo_4;
        private System.Windows.Forms.TextBox tbProdInfo_3;
        private System.Windows.Forms.TextBox tbProdInfo_2;
        private UltraLabel ulblPreisRundung;
        private UltraLabel ulblAufschlProzWert1;
        private UltraLabel ulblAufschlBetragWert1;
        private UltraLabel ulblVKnettoWert1;
        private UltraLabel ulblEKnettoWert1;
        private UltraLabel ulblAufschlProzWert2;
        private UltraLabel ulblAufschlBetragWert2;
        private UltraLabel ulblVKnettoWert2;
        private UltraLabel ulblEKnettoWert2;
        /// <summary>
        /// Public, so code outside this form can read or set the selected branch.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraComboEditor uceFiliale;
        private UltraLabel ulblArtikelgruppe;
        private UltraLabel ulblBlaettern;
        /// <summary>
        /// Four boxes xtbArtikelKZ_1 to _4, one-based with no _0.
        /// </summary>
        private XTextBox.XTextBox xtbArtikelKZ_4;
        private XTextBox.XTextBox xtbArtikelKZ_3;
        private XTextBox.XTextBox xtbArtikelKZ_2;
        private XTextBox.XTextBox xtbArtikelKZ_1;
        /// <summary>
        /// uceKondTag_0, then _4 to _1 after ultraLabel68, completing the five condition rows.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceKondTag_0;
        private UltraLabel ultraLabel68;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceKondTag_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceKondTag_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceKondTag_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceKondTag_1;
        private UltraLabel ultraLabel59;
        private UltraLabel ultraLabel70;
        /// <summary>
        /// xtbGeheZuArtikel and btnGeheZuArtikel are a pair by name; iArtikelNr is an int, so a
        /// number taken from the box needs converting.
        /// </summary>
        private XTextBox.XTextBox xtbGeheZuArtikel;
        private System.Windows.Forms.Button btnGeheZuArtikel;
        private UltraLabel ulblKorrSpezifGew;
        private System.Windows.Forms.Button btnProdInfoAusgabe;
        private UltraLabel ultraLabel77;
        private UltraLabel ultraLabel78;
        private UltraLabel ultraLabel79;
        private UltraLabel ultraLabel80;
        /// <summary>
        /// btnBeilDel_39 down to _21, with _20 declared a little later.
        /// </summary>
        private System.Windows.Forms.Button btnBeilDel_39;
        private System.Windows.Forms.Button btnBeilDel_38;
        private System.Windows.Forms.Button btnBeilDel_37;
        private System.Windows.Forms.Button btnBeilDel_36;
        private System.Windows.Forms.Button btnBeilDel_35;
        private System.Windows.Forms.Button btnBeilDel_34;
        private System.Windows.Forms.Button btnBeilDel_33;
        private System.Windows.Forms.Button btnBeilDel_32;
        private System.Windows.Forms.Button btnBeilDel_31;
        private System.Windows.Forms.Button btnBeilDel_30;
        private System.Windows.Forms.Button btnBeilDel_29;
        private System.Windows.Forms.Button btnBeilDel_28;
        private System.Windows.Forms.Button btnBeilDel_27;
        private System.Windows.Forms.Button btnBeilDel_26;
        private System.Windows.Forms.Button btnBeilDel_25;
        private System.Windows.Forms.Button btnBeilDel_24;
        private System.Windows.Forms.Button btnBeilDel_23;
        private System.Windows.Forms.Button btnBeilDel_22;
        private System.Windows.Forms.Button btnBeilDel_21;
        /// <summary>
        /// xtbBeilGruppe_39 to _31 and _29 to _22 here; _30, _21 and _20 come a little further
        /// down.
        /// </summary>
        private XTextBox.XTextBox xtbBeilGruppe_39;
        private XTextBox.XTextBox xtbBeilGruppe_38;
        private XTextBox.XTextBox xtbBeilGruppe_37;
        private XTextBox.XTextBox xtbBeilGruppe_36;
        private XTextBox.XTextBox xtbBeilGruppe_35;
        private XTextBox.XTextBox xtbBeilGruppe_34;
        private XTextBox.XTextBox xtbBeilGruppe_33;
        private XTextBox.XTextBox xtbBeilGruppe_32;
        private XTextBox.XTextBox xtbBeilGruppe_31;
        private XTextBox.XTextBox xtbBeilGruppe_29;
        private XTextBox.XTextBox xtbBeilGruppe_28;
        private XTextBox.XTextBox xtbBeilGruppe_27;
        private XTextBox.XTextBox xtbBeilGruppe_26;
        private XTextBox.XTextBox xtbBeilGruppe_25;
        private XTextBox.XTextBox xtbBeilGruppe_24;
        private XTextBox.XTextBox xtbBeilGruppe_23;
        private XTextBox.XTextBox xtbBeilGruppe_22;
        private System.Windows.Forms.Button btnBeilDel_20;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_20;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_21;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_22;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_23;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_24;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_25;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_26;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_27;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_28;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_29;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_30;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_31;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_32;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_33;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_34;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_35;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_36;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_37;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_38;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBeil_39;
        private XTextBox.XTextBox xtbBeilGruppe_30;
        private XTextBox.XTextBox xtbBeilGruppe_21;
        private XTextBox.XTextBox xtbBeilGruppe_20;
        /// <summary>
        /// uDropDownBtnSperreTag, upccSperreTag and ulvSperreTag share a name; ulvSperreTag starts
        /// null, so it has to be created before it can be shown anywhere.
        /// </summary>
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnSperreTag;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccSperreTag;
        /// <summary>
        /// Nine delete buttons btnLiefDel_0 to _8, declared 7 down to 1, then 8, then 0.
        /// </summary>
        private System.Windows.Forms.Button btnLiefDel_7;
        private System.Windows.Forms.Button btnLiefDel_6;
        private System.Windows.Forms.Button btnLiefDel_5;
        private System.Windows.Forms.Button btnLiefDel_4;
        private System.Windows.Forms.Button btnLiefDel_3;
        private System.Windows.Forms.Button btnLiefDel_2;
        private System.Windows.Forms.Button btnLiefDel_1;
        private System.Windows.Forms.Button btnLiefDel_8;
        private System.Windows.Forms.Button btnLiefDel_0;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFarbgruppen;
        private UltraLabel ultraLabel81;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceBeilPreisebene;
        private UltraLabel ulblBeilPreisebene;
        /// <summary>
        /// A plain WinForms Label, unlike the UltraLabel fields; lblCloseInfo is the other Label of
        /// this kind.
        /// </summary>
        private System.Windows.Forms.Label lblLiefArrow;
        private System.Windows.Forms.GroupBox groupBoxLiefArtNrZuordnen;
        private UltraLabel ulblLiefArtNrZuordnen;
        /// <summary>
        /// btnLiefArtNrZuordnen_0 to _8 are declared in the order 0, 8, 1, 7, 2, 6, 3, 5, 4;
        /// declaration order has no effect on behaviour.
        /// </summary>
        private System.Windows.Forms.Button btnLiefArtNrZuordnen_0;
        private System.Windows.Forms.Button btnLiefArtNrZuordnen_8;
        private System.Windows.Forms.Button btnLiefArtNrZuordnen_1;
        private System.Windows.Forms.Button btnLiefArtNrZuordnen_7;
        private System.Windows.Forms.Button btnLiefArtNrZuordnen_2;
        private System.Windows.Forms.Button btnLiefArtNrZuordnen_6;
        private System.Windows.Forms.Button btnLiefArtNrZuordnen_3;
        private System.Windows.Forms.Button btnLiefArtNrZuordnen_5;
        private System.Windows.Forms.Button btnLiefArtNrZuordnen_4;
        /// <summary>
        /// xtbRestmenge and ucbRestmenge share the Restmenge name with groupBoxRestMenge,
        /// rbRestmenge, rbRestmengeArtNr, xtbRestmengeArtNr and xtbRestmengeMenge further down.
        /// </summary>
        private XTextBox.XTextBox xtbRestmenge;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbRestmenge;
        private System.Windows.Forms.Label lblCloseInfo;
        /// <summary>
        /// uDropDownBtnLiefArtNr_8 down to _0, nine buttons; upccArtikelNrLief follows as a single
        /// popup container.
        /// </summary>
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLiefArtNr_8;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLiefArtNr_7;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLiefArtNr_6;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLiefArtNr_5;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLiefArtNr_4;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLiefArtNr_3;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLiefArtNr_2;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLiefArtNr_1;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLiefArtNr_0;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccArtikelNrLief;
        /// <summary>
        /// Named groupBox1 with no descriptive suffix; nine labels, ultraLabel84 to ultraLabel92,
        /// follow it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private UltraLabel ultraLabel84;
        private UltraLabel ultraLabel85;
        private UltraLabel ultraLabel86;
        private UltraLabel ultraLabel87;
        private UltraLabel ultraLabel88;
        private UltraLabel ultraLabel89;
        private UltraLabel ultraLabel90;
        private UltraLabel ultraLabel91;
        private UltraLabel ultraLabel92;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSortBlaettern;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbKDispVIP;
        /// <summary>
        /// Three one-based sets of five, xtbBeilAnzMax, xtbBeilAnzMin and xtbBeilAnzGruppe, each
        /// numbered 1 to 5; a max and a min with the same suffix belong to one row, and nothing in
        /// their declarations keeps the min below the max.
        /// </summary>
        private XTextBox.XTextBox xtbBeilAnzMax_1;
        private XTextBox.XTextBox xtbBeilAnzMax_5;
        private XTextBox.XTextBox xtbBeilAnzMax_4;
        private XTextBox.XTextBox xtbBeilAnzMax_3;
        private XTextBox.XTextBox xtbBeilAnzMax_2;
        private XTextBox.XTextBox xtbBeilAnzMin_1;
        private XTextBox.XTextBox xtbBeilAnzMin_5;
        private XTextBox.XTextBox xtbBeilAnzMin_4;
        private XTextBox.XTextBox xtbBeilAnzMin_3;
        private XTextBox.XTextBox xtbBeilAnzMin_2;
        private XTextBox.XTextBox xtbBeilAnzGruppe_1;
        private UltraLabel ultraLabel47;
        private UltraLabel ultraLabel32;
        private UltraLabel ultraLabel28;
        private XTextBox.XTextBox xtbBeilAnzGruppe_5;
        private XTextBox.XTextBox xtbBeilAnzGruppe_4;
        private XTextBox.XTextBox xtbBeilAnzGruppe_3;
        private XTextBox.XTextBox xtbBeilAnzGruppe_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbKDispGangAbrufen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbInaktiv;
        /// <summary>
        /// An UltraGroupBox declared with uDropDownBtnRabatt and three RadioButtons; WinForms radio
        /// buttons with AutoCheck in one container let only one be checked at a time, so the three
        /// act as one choice when placed together.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxRabatt;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRabatt;
        private System.Windows.Forms.RadioButton rbRabattGruppen;
        private System.Windows.Forms.RadioButton rbRabattBeliebig;
        private System.Windows.Forms.RadioButton rbRabattSperren;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccRabatt;
        private System.Windows.Forms.TextBox tbBezLang;
        private UltraLabel ultraLabel35;
        /// <summary>
        /// Info, delete and drop-down controls that share their name with iWeArnr, which starts at
        /// 0.
        /// </summary>
        private System.Windows.Forms.Button btnBestWeArNrInfo;
        private UltraLabel ultraLabel48;
        private System.Windows.Forms.Button btnBestWeArNrDel;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBestWeArNr;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbEAN_Pruefziffer;
        private System.Windows.Forms.GroupBox groupBoxEtiketten;
        private XTextBox.XTextBox xtbEtikettenAnzahl;
        private UltraLabel ultraLabel49;
        private System.Windows.Forms.Button btnEtikettenAusgabe;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBestandAddieren;
        /// <summary>
        /// ucbGutscheinPruefen, ucbGutscheinVK and ucbGutscheinStorno are independent check boxes;
        /// the three rbGutschein radio buttons, with rbGutscheinIntern declared further down, form
        /// one choice when they share a container.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbGutscheinPruefen;
        private System.Windows.Forms.RadioButton rbGutscheinCasablanca;
        private System.Windows.Forms.RadioButton rbGutscheinIncert;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbGutscheinVK;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbGutscheinStorno;
        private UltraLabel ultraLabel76;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBestWS;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccWS;
        private System.Windows.Forms.GroupBox groupBoxBestLagerFix;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFnBetragGegeben;
        /// <summary>
        /// Comes before the combo ucePreisebeneUmschalten and the three check boxes
        /// ucbPreisebeneUmschalten, ucbPreisebeneUmschaltenVerb and ucbPreisebeneUmschaltenBon.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPreisebeneUmschalten;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisebeneUmschaltenVerb;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisebeneUmschaltenBon;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreisebeneUmschalten;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisebeneUmschalten;
        private System.Windows.Forms.Button btnBestEingabeGramm;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBezAenderbar;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbEinkauf;
        /// <summary>
        /// Eight plain WinForms buttons in one run, btnSchliessen to btnVor, with panelTop right
        /// after them.
        /// </summary>
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnKopieren;
        private System.Windows.Forms.Button btnAnfang;
        private System.Windows.Forms.Button btnEnde;
        private System.Windows.Forms.Button btnZurueck;
        private System.Windows.Forms.Button btnVor;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnInfoEK;
        private System.Windows.Forms.RadioButton rbGutscheinIntern;
        /// <summary>
        /// Declared as a plain WinForms GroupBox despite its u prefix, unlike uGroupBoxRabatt,
        /// which is an UltraGroupBox.
        /// </summary>
        private System.Windows.Forms.GroupBox uGroupBoxGutschein;
        /// <summary>
        /// Nine comment labels numbered 1 to 9 without an underscore, the same numbers as the price
        /// levels xtbPreis_1 to _9.
        /// </summary>
        private UltraLabel ulblPreisKommentar9;
        private UltraLabel ulblPreisKommentar8;
        private UltraLabel ulblPreisKommentar7;
        private UltraLabel ulblPreisKommentar6;
        private UltraLabel ulblPreisKommentar5;
        private UltraLabel ulblPreisKommentar4;
        private UltraLabel ulblPreisKommentar3;
        private UltraLabel ulblPreisKommentar2;
        private UltraLabel ulblPreisKommentar1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchankKredVariante;
        private UltraLabel ultraLabel95;
        private UltraLabel ulblBeilInfo;
        private UltraLabel ultraLabel97;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBeilNurBeilAufrufen;
        /// <summary>
        /// xtbEAN20 down to xtbEAN6 complete the twenty boxes begun with xtbEAN1 to xtbEAN5.
        /// </summary>
        private XTextBox.XTextBox xtbEAN20;
        private XTextBox.XTextBox xtbEAN19;
        private XTextBox.XTextBox xtbEAN18;
        private XTextBox.XTextBox xtbEAN17;
        private XTextBox.XTextBox xtbEAN16;
        private XTextBox.XTextBox xtbEAN15;
        private XTextBox.XTextBox xtbEAN14;
        private XTextBox.XTextBox xtbEAN13;
        private XTextBox.XTextBox xtbEAN12;
        private XTextBox.XTextBox xtbEAN11;
        private XTextBox.XTextBox xtbEAN10;
        private XTextBox.XTextBox xtbEAN9;
        private XTextBox.XTextBox xtbEAN8;
        private XTextBox.XTextBox xtbEAN7;
        private XTextBox.XTextBox xtbEAN6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbMengeneingabePreis;
        private UltraLabel ultraLabel98;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceEAN;
        /// <summary>
        /// Public, so code outside this form can reach the recipe selection.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezRezeptur;
        /// <summary>
        /// Three labels share the recipe name; rbRezWS and rbRezStandard below form a two-way
        /// choice when they share a container.
        /// </summary>
        private UltraLabel ulblRezRezeptur;
        private UltraLabel ulblRezRezepturen2;
        private UltraLabel ulblRezRezepturen;
        private System.Windows.Forms.RadioButton rbRezWS;
        private System.Windows.Forms.RadioButton rbRezStandard;
        /// <summary>
        /// Shares its name with the public uceRezRezepturKopieren declared next.
        /// </summary>
        private System.Windows.Forms.Button btnRezKopieren;
        /// <summary>
        /// Public, for the same reason as uceRezRezeptur.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezRezepturKopieren;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbRezStandardWennLeer;
        private System.Windows.Forms.GroupBox groupBoxRestMenge;
        private System.Windows.Forms.RadioButton rbRestmengeArtNr;
        private XTextBox.XTextBox xtbRestmengeArtNr;
        private System.Windows.Forms.RadioButton rbRestmenge;
        private System.Windows.Forms.GroupBox groupBoxScanner;
        private UltraLabel ultraLabel82;
        private UltraLabel ultraLabel83;
        private UltraLabel ultraLabel63;
        private XTextBox.XTextBox xtbKorrEKP_Inv;
        private UltraLabel ultraLabel57;
        /// <summary>
        /// A second copy button beside btnKopieren.
        /// </summary>
        private System.Windows.Forms.Button btnKopierenNaechsteNr;
        private XTextBox.XTextBox xtbRestmengeMenge;
        /// <summary>
        /// The last control field; like the others it stays null until created.
        /// </summary>
        private UltraLabel ultraLabel93;

        #endregion
    }
}
