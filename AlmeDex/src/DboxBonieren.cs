/*
 * A Windows Forms dialog built around a seven-column position list, a numeric keypad, an on-screen
 * letter keyboard and many function buttons, configured from a device object and the static
 * settings in clsVariablen. The device constructor sizes the list font from the screen's aspect
 * ratio and settings, records the original column widths, places the form and the edit panel, and
 * attaches handlers for column resizing, the shared timer enable and disable events, and a
 * keyboard hook. The two timer handlers switch tmTg on or off under the same timeout condition and
 * restart the vglDateTime reference each time. Closing goes through only when Tag holds
 * "ClosingOK" or isClosingOK is set; it then resets the program-mode view, swaps the article panel
 * and stops whichever chip reader the device names, otherwise the close is cancelled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using AlmeDex.Forms;

namespace AlmeDex
{
    public partial class DboxBonieren : System.Windows.Forms.Form
    {
        private int lastIndex = 0;
        private int lastIndexSave = 0; 
        /// <summary>
        /// Device whose KasseDaten supplies font size, colours, form position, timeout minutes and
        /// the chip reader code read here; it is assigned only by the device constructor, so the
        /// parameterless constructor leaves it null.
        /// </summary>
        private PelrivexKasseDevice _MKD;
        private string aktSparte = string.Empty;
        private string aktKarte = string.Empty;
        private string vglaktKarte = string.Empty;
        private string aktHauptSparte = string.Empty;
        private bool rabattAktiv = false;
        private bool isEditSelected = false;
        public bool isRefreshSutisch = false;
        private bool isLoading = false;
        private bool isChipButtonPressed = false;
        private double chipValue = 0;
        private string btnText = string.Empty;
        private string btnTag = string.Empty;
        private bool isChipButtonDisabledValueTooSmall = false;
        private bool isChipLocked = false;
        private bool isNullPressed = false;
        private Button letzterSpartenButton;
        private bool ListScaled = false;
        private string aktKartename = string.Empty;
        private System.Windows.Forms.Button letzterSpartenButtonBeil;
        private bool SpartenButtonBeilagePressed;
        private string aktPreisebene;
        private System.Drawing.Color vglButtonColor = System.Drawing.Color.Black;
        private System.Drawing.Color oldColor;
        private DboxPreis showDboxPreis;
        private DboxWaage showDboxWaage;
        private TextBox extBoxAend = null;
        private bool isAenderungWasAktiv = false;
        private bool umschalt = false;
        private bool chipPres = false;
        private bool isFassungsTisch = false;
        public bool isWindowShown = false;
        private bool isChipStatusSent = false;
        private bool isProduktInfoAktiv = false;

        private System.Drawing.Color arColor;
        private long vglchipbenutzer = 0;
        /// <summary>
        /// Reference time reset to DateTime.Now whenever one of the timer handlers actually enables
        /// or disables tmTg, so tmTg's period is measured from the last such switch.
        /// </summary>
        private DateTime vglDateTime = DateTime.Now;
        private DateTime vglDateTimeFlags = DateTime.Now;
        private DateTime vglDateTimeTagDat = DateTime.Now;
        private double scaleFont = 1;
        private double scaleY = 1;
        private double scaleX = 1;
        private string sDel = "|";
        public bool isBonierungAktiv = false;
        public bool isMBAktiv = false;
        private bool isPreiseRefreshAktiv = false;
        public bool isStornoAktiv = false;
        public bool isSammelnAktiv = false;
        public bool isChipPolling = false;
        public bool isChipTimerStopped = false;
        public bool lockReadChip = false;
        private bool isClosingOK = false;
        private bool FixeBeilagenAktiv = false;
        private int GrenzMengeFixeBeilagen = 0;
        private int vglMengeFixeBeilagen = 0;
        private System.Collections.Hashtable hashproSp = new System.Collections.Hashtable();
        private System.Collections.Hashtable hashproUSp = new System.Collections.Hashtable();
        private string beilproSparte = string.Empty;
        private string beilSubSparte = string.Empty;
        private string arSparteDisp = string.Empty;
        private bool arNextSite = false;
        public bool isUpDown = false;
        private bool tiFassung = false;
        private bool bPgm = false;
        private bool bPgmSparteClick = false;
        private System.Windows.Forms.Button FixeBeilagenSpartenButton = null;
        private bool isFixeBeilagen = false;
        private Hashtable hashTiPos = null;
        private bool NotRefreshPreis = false;
        private string vglSutisch = string.Empty;
        private int vglChipChecking = 0;
        /// <summary>
        /// Defaults only; the device constructor overwrites both with btnZwBon's real size and
        /// location once InitializeComponent has laid the button out.
        /// </summary>
        private Size vglBtnZwBonSize = new Size(106, 43);
        private Point vglBtnZwBonPoint = new Point(2, 129);
        private Button letzterUntergruppenButton = null;
        private Sysbytes.ControlLibrary.SBButton btnStorePGMArtikel = null;
        private bool eingabeMenge = true;
        private bool isAddArtikelAktiv = false;
        
        System.Drawing.Size SizeOfPanelBeilKarte;
        System.Drawing.Size SizeOfbtnKarte;
        System.Drawing.Size SizeOfbtnBeilagen;
        System.Drawing.Point LocationOfPanelBeilKarte;
        System.Drawing.Point LocationOfbtnBeilage;
        System.Drawing.Point LocationOfbtnKarte;
        bool isSizeSaved = false;
        private bool isChipAktiv = false;
        private bool BonierteZeilenGroßegestellt = false;

        System.Drawing.Color KartenBackColor;
        System.Drawing.Color KartenForeColor;
        /// <summary>
        /// Widths of list columns 0 to 6 as they stand right after InitializeComponent, captured in
        /// the device constructor in column order.
        /// </summary>
        private System.Collections.Generic.List<int> listPositionenWidth = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Holds 9 or 11 depending on the aspect-ratio test; the later overrides from
        /// FontSizeListView or large position lines change the list font but not this value.
        /// </summary>
        int OriginalPositionenFontsize = 9;

        private int iPosIndex;
        private string aktTiPos;
        private MouseKeyboardLibrary.KeyboardHook keyboardhook;
        private System.Collections.Generic.List<Sysbytes.ControlLibrary.SBButton> _clickBuffer;
        private string _retr;
        private AlmeDex.Forms.frmInformACR _frmInform = null;
        private string _AddArnr = string.Empty;
        private bool _delArtikel = false;
        private System.Windows.Forms.TextBox txtArSelect = null;
        private System.Collections.Hashtable _dicGaenge = null;
        /// <summary>
        /// Designer container for components created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless constructor without a device: it selects the card "REST" and builds its
        /// sections; none of the device-dependent setup of the other constructor runs.
        /// </summary>
        public DboxBonieren()
        {
            InitializeComponent();
            aktKarte = "REST";
            DisplaySparten(aktKarte, false);
        }

        /// <summary>
        /// Main constructor; the order matters because the font, column-width and location steps
        /// read controls that exist only after InitializeComponent.
        /// </summary>
        public DboxBonieren(PelrivexKasseDevice mkd)
        {
            // On 120 dpi systems automatic form scaling is turned off, set ahead of
            // InitializeComponent.
            if (clsVariablen.is120dpi) this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            _MKD = mkd;
            InitializeComponent();
            System.Windows.Forms.Screen ss = System.Windows.Forms.Screen.PrimaryScreen;
            int w = ss.Bounds.Width;
            int h = ss.Bounds.Height;
            // The Alt-Tab button is shown only when UseAltTab is set.
            if (clsVariablen.UseAltTab) btnAltTab.Visible = true;
            else btnAltTab.Visible = false;
            // Width divided by height in double to keep the fraction, e.g. 1920x1080 gives 1.78
            // and takes the 9-point branch, while 1024x768 gives 1.33 and takes 11 points unless
            // IsWin7Version returns true.
            double screenResolution = (double)w / (double)h;
            if (screenResolution >= 1.5 || clsVariablen.IsWin7Version())
            {
                lstPositionen.Font = new Font("Sans Serif", 9, FontStyle.Regular);
                OriginalPositionenFontsize = 9;
            }
            else
            {
                lstPositionen.Font = new Font("Sans Serif", 11, FontStyle.Regular);
                OriginalPositionenFontsize = 11;
            }
            // A positive FontSizeListView replaces the size chosen above; zero or negative keeps
            // it.
            if (clsVariablen.FontSizeListView > 0)
            {
                lstPositionen.Font = new Font("Sans Serif", clsVariablen.FontSizeListView, FontStyle.Regular);
            }

            // Checked last, so large position lines force 15 points over both the aspect-ratio
            // choice and FontSizeListView.
            if (_MKD.KasseDaten.BonierzeilenGroß)
            {
                lstPositionen.Font = new Font("Sans Serif", 15, FontStyle.Regular);
            }
            // Reads Columns[0] to Columns[6]; the list must have at least seven columns or the
            // indexer throws.
            if (listPositionenWidth != null)
            {
                listPositionenWidth.Clear();
                listPositionenWidth.Add(lstPositionen.Columns[0].Width);
                listPositionenWidth.Add(lstPositionen.Columns[1].Width);
                listPositionenWidth.Add(lstPositionen.Columns[2].Width);
                listPositionenWidth.Add(lstPositionen.Columns[3].Width);
                listPositionenWidth.Add(lstPositionen.Columns[4].Width);
                listPositionenWidth.Add(lstPositionen.Columns[5].Width);
                listPositionenWidth.Add(lstPositionen.Columns[6].Width);
            }
            // Column width changes on the position list go through this handler.
            lstPositionen.ColumnWidthChanging += new ColumnWidthChangingEventHandler(lstPositionen_ColumnWidthChanging);
            // Static events on clsVariablen let other code switch this form's tmTg on and off
            // through the two handlers below.
            clsVariablen.BonTimerDisableEvent += new BonTimerEventDelegate(clsVariablen_BonTimerDisableEvent);
            clsVariablen.BonTimerEnableEvent += new BonTimerEventDelegate(clsVariablen_BonTimerEnableEvent);
            // Fixed edit-panel placement of 1020 by 355 pixels at y 413, overriding the designer
            // values.
            pnEdit.Location = new System.Drawing.Point(0, 413);
            pnEdit.Size = new System.Drawing.Size(1020, 355);
            // Registers this form with the device data under FormBringToFront.
            _MKD.KasseDaten.FormBringToFront = this;
            this.BackColor = clsVariablen.FormBackColor;
            pnFunktionen.BackColor = clsVariablen.FormBackColor;
            System.Drawing.Color beilColor = System.Drawing.Color.Cyan;
            // Cyan with hard colours, PaleTurquoise otherwise.
            if (!_MKD.KasseDaten.UseHardColor) beilColor = System.Drawing.Color.PaleTurquoise;
            btnBeilagen.BackColor = beilColor;
            hashTiPos = new Hashtable();
            // Form position comes from the device's Xpos and Ypos.
            Location = new System.Drawing.Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos);
            btnSto.Text = "Storno" + System.Environment.NewLine + "(F6)";
            // Keyboard hook whose KeyDown and KeyUp are routed to this form's handlers.
            keyboardhook = new MouseKeyboardLibrary.KeyboardHook();
            keyboardhook.KeyDown += new System.Windows.Forms.KeyEventHandler(keyboardhook_KeyDown);
            keyboardhook.KeyUp += new System.Windows.Forms.KeyEventHandler(keyboardhook_KeyUp);
            // With the schweiz setting the decimal key shows "." as its caption.
            if (clsVariablen.schweiz) btnKomma.Text = ".";
            clsVariablen.forceRefreshBonierungen = false;
            // Screen origin of the article panel, the form position plus the panel offset, e.g.
            // Xpos 100 and panel X 250 give XposForm1 350.
            _MKD.KasseDaten.XposForm1 = _MKD.KasseDaten.Xpos + pnArtikel.Location.X;
            _MKD.KasseDaten.YposForm1 = _MKD.KasseDaten.Ypos + pnArtikel.Location.Y;
            // Stores btnZwBon's laid-out size and location after InitializeComponent.
            vglBtnZwBonSize = btnZwBon.Size;
            vglBtnZwBonPoint = btnZwBon.Location;
            // With showBetragBoniersystem the sixth column header reads "Betrag".
            if (clsVariablen.showBetragBoniersystem) columnHeader6.Text = "Betrag";
            // GetColors is called once per colour, both times with the same ColorNumberKarten.
            KartenBackColor = GetColors(clsVariablen.ColorNumberKarten).BackColor;
            KartenForeColor = GetColors(clsVariablen.ColorNumberKarten).ForeColor;
        }

        /// <summary>
        /// Enables tmTg when a table timeout is set, or when a manual re-login timeout is set and
        /// the lock is either not activated or deactivated. For example, Tischnachxminutenverlassen
        /// 0, Manuellanmeldennachxminutenverlassen 5, SchlossAktiviert true and SchlossDeactivated
        /// false leave the timer and the reference time untouched.
        /// </summary>
        void clsVariablen_BonTimerEnableEvent()
        {
            if (_MKD.KasseDaten.Tischnachxminutenverlassen > 0 || 
                (_MKD.KasseDaten.Manuellanmeldennachxminutenverlassen > 0 && (!_MKD.KasseDaten.SchlossAktiviert || clsVariablen.SchlossDeactivated)))
            {
                tmTg.Enabled = true;
                vglDateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Mirror of the enable handler with the identical condition, so the timer is only switched
        /// off in the configurations where the enable handler would switch it on; the two
        /// conditions must be kept the same.
        /// </summary>
        void clsVariablen_BonTimerDisableEvent()
        {
            if (_MKD.KasseDaten.Tischnachxminutenverlassen > 0 || 
                (_MKD.KasseDaten.Manuellanmeldennachxminutenverlassen > 0 && (!_MKD.KasseDaten.SchlossAktiviert || clsVariablen.SchlossDeactivated)))
            {
                tmTg.Enabled = false;
                vglDateTime = DateTime.Now;
            }
        }

        Button btnAnzg = null;
        Panel pnFunktionen = null;
        Button btnMalX = null;
        Button btnGang = null;
        Label lblPreisEbene = null;
        Button btnTi2 = null;
        Label lblGastname2 = null;
        Label lblGastKurz2 = null;
        Button btnAltTab = null;
        private System.Windows.Forms.Button btnMBDisp;
        private System.Windows.Forms.Label lblChip;
        private System.Windows.Forms.Button btnZwReSB;
        private System.Windows.Forms.Button btnPlusMinus;
        private System.Windows.Forms.Label lblBediener;
        private System.Windows.Forms.Label lblGastname;
        private System.Windows.Forms.Label lblGastKurz;
        private System.Windows.Forms.Button btnKomma;
        private System.Windows.Forms.Button btnMwst;
        private System.Windows.Forms.Panel pnView;
        private System.Windows.Forms.ListView lstPositionen;
        private System.Windows.Forms.Panel pnSparten;
        private System.Windows.Forms.Panel pnArtikel;
        private System.Windows.Forms.Panel pnAnzeige;
        private System.Windows.Forms.Label lblRetr;
        private System.Windows.Forms.Label lblTischnummer;
        private System.Windows.Forms.Button btnRetr;
        private System.Windows.Forms.Button btnTi;
        private System.Windows.Forms.Button btnAbmelden;
        private System.Windows.Forms.Panel pnBeilKarte;
        private System.Windows.Forms.Button btnKarte;
        private System.Windows.Forms.Button btnBeilagen;
        private System.Windows.Forms.Button btnEdit;
        private ExtendedTextBox.ExtTextBox txtEingabe;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Label lblTagesdatum;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Label lblSuTisch;
        private System.Windows.Forms.Label lblEingabeOK;
        private System.Windows.Forms.Timer tmTg;
        private System.Windows.Forms.Panel pnEdit;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnBackSpace;
        private System.Windows.Forms.Button btnSpace;
        private System.Windows.Forms.Button btnUmschalt;
        private System.Windows.Forms.Button btnM;
        private System.Windows.Forms.Button btnN;
        private System.Windows.Forms.Button btnB;
        private System.Windows.Forms.Button btnV;
        private System.Windows.Forms.Button btnC;
        private System.Windows.Forms.Button btnX;
        private System.Windows.Forms.Button btnY;
        private System.Windows.Forms.Button btnP;
        private System.Windows.Forms.Button btnO;
        private System.Windows.Forms.Button btnI;
        private System.Windows.Forms.Button btnU;
        private System.Windows.Forms.Button btnZ;
        private System.Windows.Forms.Button btnT;
        private System.Windows.Forms.Button btnR;
        private System.Windows.Forms.Button btnE;
        private System.Windows.Forms.Button btnW;
        private System.Windows.Forms.Button btnQ;
        private System.Windows.Forms.Button btnL;
        private System.Windows.Forms.Button btnK;
        private System.Windows.Forms.Button btnJ;
        private System.Windows.Forms.Button btnH;
        private System.Windows.Forms.Button btnG;
        private System.Windows.Forms.Button btnF;
        private System.Windows.Forms.Button btnD;
        private System.Windows.Forms.Button btnS;
        private System.Windows.Forms.Button btnA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEditPlusMinus;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private ExtendedTextBox.ExtTextBox txtEditBez;
        private System.Windows.Forms.Label label4;
        private ExtendedTextBox.ExtTextBox txtEditPreis;
        private System.Windows.Forms.Label lblEditPreis;
        private ExtendedTextBox.ExtTextBox txtEditMenge;
        private System.Windows.Forms.Label label2;
        private ExtendedTextBox.ExtTextBox txtEditRetr;
        private System.Windows.Forms.Button btnEditOK;
        private System.Windows.Forms.Button btnEditAbbrechen;
        private System.Windows.Forms.Button btnEditRetrLoeschen;
        private System.Windows.Forms.Button btnEditSplitten;
        private System.Windows.Forms.Button btnEditZimmer;
        private System.Windows.Forms.Button btnEditClear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboEditPreis;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button btnEditKomma;
        private System.Windows.Forms.Label lblEditRest;
        private System.Windows.Forms.Label lblRest;
        private System.Windows.Forms.Button btnSchließen;
        private System.Windows.Forms.Panel pnInfo;
        private System.Windows.Forms.Timer tgChipleser;
        private System.Windows.Forms.Timer tmClickBuffer;
        private System.Windows.Forms.ListView lstMBDisp;
        private System.Windows.Forms.ColumnHeader Menge;
        private System.Windows.Forms.ColumnHeader Bez;
        private System.Windows.Forms.Panel pnMBDisp;
        private Sysbytes.ControlLibrary.SBButton btnMBOk;
        private Sysbytes.ControlLibrary.SBButton btnMBCancel;
        private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboEditBonsort;
        private System.Windows.Forms.Button btnPGMBack;
        private System.Windows.Forms.Button btnArtikelstamm;
        private System.Windows.Forms.Button btnAddArtikel;
        private System.Windows.Forms.Panel pnAddArtikel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtSelectArbez;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSelectKarte;
        private System.Windows.Forms.DataGridView dvArtikel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnArsemi;
        private System.Windows.Forms.Button btnArue;
        private System.Windows.Forms.Button btnArae;
        private System.Windows.Forms.Button btnArkom;
        private System.Windows.Forms.Button btnArm;
        private System.Windows.Forms.Button btnArn;
        private System.Windows.Forms.Button btnArb;
        private System.Windows.Forms.Button btnArv;
        private System.Windows.Forms.Button btnArc;
        private System.Windows.Forms.Button btnArx;
        private System.Windows.Forms.Button btnAry;
        private System.Windows.Forms.Button btnAroe;
        private System.Windows.Forms.Button btnArl;
        private System.Windows.Forms.Button btnArk;
        private System.Windows.Forms.Button btnArj;
        private System.Windows.Forms.Button btnArh;
        private System.Windows.Forms.Button btnArg;
        private System.Windows.Forms.Button btnArf;
        private System.Windows.Forms.Button btnArd;
        private System.Windows.Forms.Button btnArs;
        private System.Windows.Forms.Button btnAra;
        private System.Windows.Forms.Button btnArp;
        private System.Windows.Forms.Button btnAro;
        private System.Windows.Forms.Button btnAri;
        private System.Windows.Forms.Button btnAru;
        private System.Windows.Forms.Button btnArz;
        private System.Windows.Forms.Button btnArt;
        private System.Windows.Forms.Button btnArr;
        private System.Windows.Forms.Button btnAre;
        private System.Windows.Forms.Button btnArw;
        private System.Windows.Forms.Button btnArq;
        private System.Windows.Forms.Button btnArClear;
        private System.Windows.Forms.Panel pnArSelect2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnDelArtikel;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button btnAr;
        private System.Windows.Forms.Button btnRabatt;
        private System.Windows.Forms.Button btnBestellvorschlag;
        private System.Windows.Forms.Button btnManChip;
        private System.Windows.Forms.Button btnPGM;
        private System.Windows.Forms.Button btnZwBonSB;
        private System.Windows.Forms.Button btnBK;
        private System.Windows.Forms.Button btnCC;
        private System.Windows.Forms.Button btnSto;
        private System.Windows.Forms.Button btnProduktInfo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btnSammeln;
        private System.Windows.Forms.Button btnZwBon;
        private System.Windows.Forms.Button btnWB;
        private System.Windows.Forms.Button btnSplt;
        private System.Windows.Forms.Button btnRE;
        private System.Windows.Forms.PictureBox picPos;
        private System.Windows.Forms.PictureBox picPos2;
        private System.Windows.Forms.Button btnBarNormal;
        private System.Windows.Forms.PictureBox picWB;

        /// <summary>
        /// Gate for every close: a close proceeds only when requested through Tag or isClosingOK,
        /// and both are reset on either path so the next close attempt needs a fresh request.
        /// </summary>
        private void DboxBonieren_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag is compared through ToString, so Tag must be non-null whenever the form closes.
            if (this.Tag.ToString() == "ClosingOK" || isClosingOK)
            {
                clsVariablen.isPgmModus = false;
                isNullPressed = false;
                this.Tag = string.Empty;
                isClosingOK = false;
                if (clsVariablen.Hintergrundmaske != null) clsVariablen.Hintergrundmaske.ShowStartMaske();
                // With tiFassung set, the shared section button reference is cleared.
                if (tiFassung) clsVariablen.BonierSparteButton = null;
                // A visible btnPGMBack marks the program-mode view; closing restores the normal
                // panels and list, hides the article add, delete and master-data controls and
                // resets the delete button colour.
                if (btnPGMBack.Visible)
                {
                    pnAnzeige.Visible = true;
                    pnInfo.Visible = true;
                    pnFunktionen.Visible = true;
                    lstPositionen.Visible = true;
                    btnKarte.Visible = true;
                    btnPGMBack.Visible = false;
                    btnAddArtikel.Visible = false;
                    btnDelArtikel.Visible = false;
                    btnArtikelstamm.Visible = false;
                    pnAddArtikel.Visible = false;
                    isAddArtikelAktiv = false;
                    _delArtikel = false;
                    btnDelArtikel.BackColor = System.Drawing.Color.LightGreen;
                }
                // Marks the form as no longer shown.
                isWindowShown = false;
                // With a non-empty shared panel table, pnArtikel is replaced by the entry stored
                // under "PNNULL"; an empty table leaves pnArtikel as it is, and only a null table
                // clears the current panel's controls.
                if (clsVariablen.hashArtikelPanel != null)
                {
                    if (clsVariablen.hashArtikelPanel.Count > 0)
                    {
                        pnArtikel = (System.Windows.Forms.Panel)clsVariablen.hashArtikelPanel["PNNULL"];
                    }
                }
                else
                {
                    pnArtikel.Controls.Clear();
                    if (pnArtikel.Controls.Count > 0) pnArtikel.Controls.Clear();
                }
                // Chip readers are stopped only when polling is configured; the reader code is
                // trimmed and any code other than C, S, B or F does nothing.
                if (_MKD.KasseDaten.ChipPolling)
                {
                    switch (_MKD.KasseDaten.Chipleser.Trim())
                    {
                        case "C":

                            if (clsVariablen._ordercard != null) clsVariablen._ordercard.CloseReader();
                            break;

                        case "S":
                            if (clsVariablen.m_ChipSipass != null) clsVariablen.m_ChipSipass.StopPolling();
                            break;

                        // Besides stopping the reader this sets InitDevicesAgain and unsubscribes
                        // both card handlers; removing with new delegate instances works because
                        // delegates compare equal by target and method.
                        case "B":
                            if (clsVariablen.m_gatadvanced != null)
                            {
                                clsVariablen.InitDevicesAgain = true;
                                clsVariablen.m_gatadvanced.StopReader();
                                clsVariablen.m_gatadvanced.CardInReader -= new KassePelrivexGatWriter.KassePelrivexChipGATAdvancedHandler(m_gatadvanced_CardInReader);
                                clsVariablen.m_gatadvanced.CardNotInReader -= new KassePelrivexGatWriter.KassePelrivexChipGATAdvancedHandler(m_gatadvanced_CardNotInReader);
                            }
                            break;

                        // Stops the reader and detaches all four handlers of this form from it.
                        case "F":
                            if (clsVariablen.informACR89QOT != null)
                            {
                                clsVariablen.informACR89QOT.StoppReader();
                                clsVariablen.informACR89QOT.InformACRCardAvailableEvent -= new SyveVel.cInformARC89QOT.KassePelrivexInformACRHandler(informACR89QOT_InformACRCardAvailableEvent);
                                clsVariablen.informACR89QOT.InformACRNoCardEvent -= new EventHandler(informACR89QOT_InformACRNoCardEvent);
                                clsVariablen.informACR89QOT.InformACRCardError -= new SyveVel.cInformARC89QOT.KassePelrivexInformACRHandler(informACR89QOT_InformACRCardError);
                                clsVariablen.informACR89QOT.InformACRNTransactionResult -= new SyveVel.cInformARC89QOT.KassePelrivexInformACRHandler(informACR89QOT_InformACRNTransactionResult);
                            }
                            break;
                    }
                }
            }
            else
            {
                // Close was not requested: Tag and isClosingOK are reset and e.Cancel keeps the
                // form open.
                this.Tag = string.Empty;
                e.Cancel = true;
                isClosingOK = false;
            }
        }
   
        #region ButtonText

        /// <summary>
        /// Thirty-five button captions; the entries containing "\n" break onto two lines, and
        /// inserting or removing an entry shifts the index of every later caption.
        /// </summary>
        string[] ButtonText = new string[] { 
            "Abmelden"
            , "Tisch:"
            , "Konto:"
            , "Retr:"
            , "Lager:" 
            , "Beilage"
            , "Karte"
            , "Storno"
            , "Rabatt"
            , "?"
            , "Edit"
            , "Rechnung"
            , "Korrektur"
            , "Splitten"
            , "Bar"
            , "Waren \n eingang"
            , "ZW- \n Rechnung"
            , "Wunschbon"
            , "ZW-Bon"
            , "Chip"
            , "CC"
            , "Sammeln"
            , "BK"
            , "PGM"
            , "Bestellvorschlag"
            , "Schank \n differenzen"
            , "MWST:"
            , "Produktinfo"
            , "man. Kartennummer"
            , "MB"
            , "Artikelstamm"
            , "Lock"
            , "Gang"
            , "Kartei"
            , "Extras"
        };

        #endregion
    }
}
