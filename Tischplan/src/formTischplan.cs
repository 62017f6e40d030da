/*
 * Sets up a Windows Forms window that works over a Pervasive SQL connection, through its fields,
 * its constructor and a few read-only properties. The constructor builds one command and one data
 * adapter on the supplied connection and takes the parent form's window state, position and size.
 * It then sets starting sizes and counters, creates the empty lists and finally calls RaumAnlegen.
 * The properties turn the current number fields into fixed-width strings and report where the
 * first button of ListBelTischeRaeume sits, or 0 while that list is empty. The static help,
 * dblWidthFaktor, dblHeightFaktor and pen are reassigned by every new instance, so all instances
 * see the values set by the latest one.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Pervasive.Data.SqlClient;
using kahelp;
using BtLib;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using XTextBox;

namespace Tischplan {
  public partial class formTischplan : Form {

    #region Deklarationen

    private PsqlConnection _con;
    private string sSQL;
    /// <summary>
    /// Bound to _con in the constructor, so every statement run through it uses the connection
    /// passed in by the caller.
    /// </summary>
    public PsqlCommand cmd;
    private PsqlDataAdapter _da;
    private DataSet _ds;
    private PsqlDataReader _dr;
    private string sDataPath;
    private string sPRSTART;
    private string sMyWSNR;
    /// <summary>
    /// Static, and overwritten by each constructor call, so it holds the kahelp instance of
    /// whichever form was created last.
    /// </summary>
    public static clsKahelp help;
    private string sIxvazaAendGUID;
    private List<clsRaum> ListRaeume;
    private int iRaeumeMax;
    private clsRaum RaumAktuell;
    private int iLetzterRaum;
    private List<clsTischButton> ListTische;
    private List<clsZimmer> ListZimmer;
    private List<clsRaum> ListZimmerRaeume;
    private List<clsGaeste> ListGaeste;
    private List<clsRaum> ListGaesteRaeume;
    private List<clsRaum> ListBelTischeRaeume;
    private int iCountBelTische;
    private bool bRefreshBelTische;
    private List<clsLabel> ListLabels;
    private List<clsGrafik> ListGrafik;
    private enumControlResize ResizeMode;
    private Size sizeBeforeResize;
    private Size sizeTischButtons;
    private Font fontTischButtons;
    private Size sizeThis;
    private Size sizeThisCompare;
    private Size sizePanelLeft;
    private Control ctrlAktuell;
    private int iTischMaxProSeite;
    private int iTischButtonsPadding;
    private bool bErsterAufruf;
    private int iRaumPosition;
    private List<int> iListErlaubteRaeume;
    private List<int> iListPseudozimmer;
    private bool bJederAufJedenTisch;
    private bool bGaesteSortNachSammeltisch;
    private long i64TischsucheAbNr;
    private bool bZimmerUebersicht;
    private int iTischFarbeTimeout;
    private DateTime dtTischFarbeTimeout;
    private int iTimerZeitCount;
    private bool bBedStammgAnzeigen;
    private bool bBedMitBelTiStarten;
    private bool bBedMitZiStarten;
    private bool bBedTischVerschieben;
    private bool bBedUebung;
    private bool bSammelmodus;
    private bool bKellnerschloss;
    private UltraGroupBox uGroupBoxRaum;
    private Button btnRaumAnlegen;
    private Button btnRaumBearbeiten;
    private Button btnRaumLoeschen;
    private Button btnRaumBeenden;
    private UltraGroupBox uGroupBoxRaumBearb;
    private Label lblRaumBearbName;
    private Label lblRaumBearbFore;
    private Label lblRaumBearbBack;
    private Label lblRaumBearbFontSize;
    private Label lblRaumBearbRaumPosition;
    private TextBox tbRaumBearbName;
    private UltraColorPicker uColorPickerRaumFore;
    private UltraColorPicker uColorPickerRaumBack;
    private ComboBox comboRaumBearbFontSize;
    private XTextBox.XTextBox xtbRaumBearbRaumPosition;
    private Button btnRaumBearbOK;
    private Button btnRaumBearbAbbrechen;
    private UltraGroupBox uGroupBoxTisch;
    private Button btnTischAnlegen;
    private Button btnLabelAnlegen;
    private Label lblLabelAnlegenText;
    private TextBox tbLabelAnlegenText;
    private Button btnTischLabelBearbeiten;
    private Button btnTischLabelLoeschen;
    private Button btnTischMenuBeenden;
    private Label lblTischAnlegenWidth;
    private Label lblTischAnlegenHeight;
    private XTextBox.XTextBox xtbTischAnlegenBreite;
    private XTextBox.XTextBox xtbTischAnlegenHoehe;
    private CheckBox cbTischAnlegenZusatz;
    private UltraGroupBox uGroupBoxTischBearb;
    private Label lblTischBearbNr;
    private Label lblTischBearbFore;
    private Label lblTischBearbBack;
    private Label lblTischBearbFontSize;
    private Label lblTischBearbBreite;
    private Label lblTischBearbHoehe;
    private Label lblTischBearbWinkel;
    private Label lblTischBearbWinkel2;
    private Label lblTischBearbUebern;
    private XTextBox.XTextBox xtbTischBearbNr;
    private XTextBox.XTextBox xtbTischBearbBreite;
    private XTextBox.XTextBox xtbTischBearbHoehe;
    private XTextBox.XTextBox xtbTischBearbWinkel;
    private UltraColorPicker uColorPickerTischFore;
    private UltraColorPicker uColorPickerTischBack;
    private ComboBox comboTischBearbFontSize;
    private CheckBox cbTischBearbFontBold;
    private CheckBox cbTischBearbZusatz;
    private CheckBox cbTischBearbRund;
    private CheckBox cbTischBearbUebernAlleKeine;
    private CheckBox cbTischBearbUebernSize;
    private CheckBox cbTischBearbUebernColors;
    private CheckBox cbTischBearbUebernFontSizeBold;
    private CheckBox cbTischBearbUebernRundWinkel;
    private Label lblLabelBearbText;
    private TextBox tbLabelBearbText;
    private Button btnTischBearbOK;
    private Button btnTischBearbAbbrechen;
    private Label lblTischBearbeitenUebern;
    private Label lblTischBearbeitenInfo;
    private UltraGroupBox uGroupBoxGrafik;
    private Label lblGrafikFileName;
    private Button btnGrafikAnlegen;
    private Button btnGrafikBearbeiten;
    private Label lblGrafikSizeMode;
    private ComboBox comboGrafikSizeMode;
    private Button btnGrafikSizeModeInfo;
    private Label lblGrafikInfo;
    private Button btnGrafikLoeschen;
    private Button btnGrafikMenuBeenden;
    private List<Label> ListLabelRasterHor;
    private List<Label> ListLabelRasterVert;
    private bool bVerschieben;
    private int iTischAndocken;
    private int iTischAndockenBeiPx;
    private int iTischAndockenRaster;
    private Label lblTischZeichnenVerschieben;
    private Color colorRasterDunkel;
    private Color colorRasterHell;
    private Color colorRasterRot;
    private Size sizeRasterCompare;
    private System.Windows.Forms.Timer timerVerschiebenRaster;
    private int iTimerVerschiebenRasterIndex;
    private Point locMouseDownAbs;
    private Point locMouseDownRel;
    private Panel panelTischPanelMouseMove;
    private bool bResInfo;
    private bool bResSchnell;
    private formTischplanRes formTischplanRes;
    private bool bRefreshRes;
    private formTischname formTischname;
    private int iBedNr;
    private int iCommisBedNr;
    private UltraGrid ultraGridLetzteBon;
    private DataTable tblLetzteBon;
    private Ordercard.frmOrdercard formOrdercard;
    private int iOrdercardCOM;
    private int iOrdercardBaud;
    /// <summary>
    /// Static and reset to 1 by every constructor call, so creating a second form also resets the
    /// factor seen by an open one.
    /// </summary>
    public static double dblWidthFaktor;
    public static double dblHeightFaktor;
    public Form _formParent;
    private bool bAlreadyFocused;
    private int iTischMinWidthHeight;
    /// <summary>
    /// Static and replaced by a new 4-pixel Ivory pen whenever a form is constructed.
    /// </summary>
    public static Pen pen;
    private bool bTischreservierung;
    private ToolTip ttReservierung;
    private enumRaumMenuStatus RaumMenuStatus;
    private enumTischMenuStatus TischMenuStatus;
    private enumGrafikMenuStatus GrafikMenuStatus;
    private enumReturnValue returnValue;
    private double dblTischNr;
    private string sTischname;
    public bool bIsOpen;

    #region Konstruktoren

    public formTischplan(PsqlConnection con, string DataPath
                  , string PRSTART
                  , clsKahelp kahelp
                  , string WSNR
                  , Form formParent) {

      // Runs first because lines below read designer controls such as panelRight, panelBottom,
      // btnDecSep and dtPickerRes, which the designer pattern creates inside InitializeComponent.
      InitializeComponent();
      _con = con;
      sDataPath = DataPath;
      sPRSTART = PRSTART;
      cmd = new PsqlCommand();
      cmd.Connection = _con;
      // ADO.NET command timeouts are counted in seconds, so 60000 lets one statement run for
      // roughly 16.7 hours before it is cancelled.
      cmd.CommandTimeout = 60000;
      _da = new PsqlDataAdapter();
      _ds = new DataSet();
      sMyWSNR = WSNR;
      _formParent = formParent;
      // Window state, location and size are copied from the parent so this form opens over the
      // same screen area; the size copied here also feeds the sizePanelLeft calculation below.
      this.WindowState = _formParent.WindowState;
      this.Location = _formParent.Location;
      this.Size = _formParent.Size;
      iTischAndockenBeiPx = 3;
      iTischAndockenRaster = 10;
      iTischMinWidthHeight = 10;

      // Assigns the static field, replacing whatever an earlier instance stored there.
      help = kahelp;
      ListRaeume = new List<clsRaum>();
      iRaeumeMax = 12;
      ListZimmer = new List<clsZimmer>();
      ListGaeste = new List<clsGaeste>();
      ListTische = new List<clsTischButton>();
      ListZimmerRaeume = new List<clsRaum>();
      ListGaesteRaeume = new List<clsRaum>();
      ListLabels = new List<clsLabel>();
      ListGrafik = new List<clsGrafik>();

      iTischMaxProSeite = 49; //max. Anzahl der Tische je Seite
      iTischButtonsPadding = 2;

      dblWidthFaktor = 1;
      dblHeightFaktor = 1;

      // Depends on the size copied from the parent a few lines above. Example: a 1024 by 768 form
      // with a 200-pixel-wide panelRight and a 100-pixel-high panelBottom gives 824 by 668.
      sizePanelLeft = new Size(this.Width - panelRight.Width, this.Height - panelBottom.Height);

      // Field initializers run before the constructor body, so sDecSep already holds the culture's
      // decimal separator at this point.
      btnDecSep.Text = sDecSep;

      // Assigned before RaumAnlegen is called, so that call runs with the list already in place;
      // until something is added, the BtnBelTi properties return 0.
      ListBelTischeRaeume = new List<clsRaum>();
      RaumAnlegen(4, true);
      dtPickerRes.Top = 3;
      bErsterAufruf = true;
      // Starts the timeout reference at construction time rather than at DateTime.MinValue.
      dtTischFarbeTimeout = DateTime.Now;

      pen = new Pen(Color.Ivory, 4F);

    }

    #endregion

    #region I64 - Decimal Funktionen

    /// <summary>
    /// Formats the number with at least 14 integer digits and exactly 2 decimals, rounded, and then
    /// removes the culture's decimal separator. Example: 12.5 becomes 00000000000012.50 and then
    /// 0000000000001250; 3.456 rounds to 0000000000000346. Values with more than 14 integer digits
    /// make the string longer, because the format only sets a minimum width.
    /// </summary>
    public string TischNr {
      get {
        return dblTischNr.ToString("00000000000000.00").Replace(sDecSep, string.Empty);
      }
    }

    #endregion

    #region public
    #region Felder

    /// <summary>
    /// PadLeft only widens and never cuts, so 4 gives 04, 12 stays 12, 123 stays 123 and -1 stays
    /// -1.
    /// </summary>
    public string RaumNr {
      get {
        return iLetzterRaum.ToString().PadLeft(2, '0');
      }
    }

    /// <summary>
    /// Read once from the current thread's culture when the form is created. It is used both as the
    /// text of btnDecSep and as the separator that TischNr strips.
    /// </summary>
    private string sDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;//dieses Programm soll auch auf unterschiedlichen Betriebssystemen laufen.

    public string TischName {
      get {
        return sTischname;
      }
    }

    /// <summary>
    /// This and the next two properties return 0 when ListBelTischeRaeume is null or empty;
    /// otherwise they read the button of its first entry only.
    /// </summary>
    public int BtnBelTiTop {
      get {
        if (ListBelTischeRaeume == null
            || ListBelTischeRaeume.Count <= 0)
          return 0;
        else
          return ListBelTischeRaeume[0].RaumButton.Top;
      }
    }

    public int BtnBelTiLeft {
      get {
        if (ListBelTischeRaeume == null
            || ListBelTischeRaeume.Count <= 0)
          return 0;
        else
          return ListBelTischeRaeume[0].RaumButton.Left;
      }
    }

    public int BtnBelTiWidth {
      get {
        if (ListBelTischeRaeume == null
            || ListBelTischeRaeume.Count <= 0)
          return 0;
        else
          return ListBelTischeRaeume[0].RaumButton.Width;
      }
    }

    /// <summary>
    /// Gives callers read-only access to returnValue. Until code assigns it, the value is the
    /// enum's default, the member with value 0.
    /// </summary>
    public enumReturnValue ReturnValue {
      get {
        return returnValue;
      }
    }
    #endregion
    #endregion

    #region private
    #region Felder
    /// <summary>
    /// Taken from the current thread's culture when the form is created, just like sDecSep.
    /// </summary>
    private string sGroupSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
    /// <summary>
    /// Initialized at the declaration, so this list and dtList exist before the constructor body
    /// runs.
    /// </summary>
    private List<string> sList = new List<string>();
    private List<DateTime> dtList = new List<DateTime>();
    #endregion
    #endregion

    #region Von Designer generiertem Code
    /// <summary>
    /// Container for designer components. It stays null here unless the designer code assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #region Vom Designer erstellte Member

    private Button btnBeenden;
    private Button btnRaumMenu;
    private Button btnTischMenu;
    private Panel panelRight;
    private Button btnVerschieben;
    private Button btn7;
    private Button btn8;
    private Button btn9;
    private Button btn4;
    private Button btn5;
    private Button btn0;
    private Button btn6;
    private Button btnC;
    private Button btn1;
    private Button btn3;
    private Button btn2;
    private Button btnOK;
    private XTextBox.XTextBox xtbTischNr;
    private Button btnDecSep;
    private Panel panelBottom;
    private UltraLabel ulblAndocken;
    private Label lblBedienerName;
    private Panel panelZiGaBelTi;
    private CheckBox cbNurEigeneTische;
    private Label lblZeit;
    private System.Windows.Forms.Timer timerZeit;
    private Button btnLetzteBon;
    private Button btnOrdercard;
    private Button btnName;
    private Button btnFunktionen;
    private Button btnKartei;
    private Button btnZimmer;
    private Button btnReKorr;
    private Button btnResSchnell;
    private Button btnResInfo;
    private Button btnReservierung;
    private Button btnTischZusammen;
    private Panel panelAndocken;
    private Button btnAndockenRU;
    private Button btnAndockenLO;
    private Button btnAndockenRO;
    private Button btnAndockenLU;
    private Button btnDrucken;
    private Button btnGrafikMenu;
    private DateTimePicker dtPickerRes;
    private Label lblBonsteuerung;
    private Button btnLock;

    #endregion
    #endregion Von Designer generiertem Code

    #endregion
  }
}
