/*
 * Builds and runs a modal dialog for setting up a sales evaluation. It reads its selection lists
 * (operators, main groups, goods groups, businesses and articles) from the Pervasive database,
 * then resets every filter control to its defaults. The constructor receives a connection and
 * builds one PsqlCommand. Every query here reuses that command and the single _dr reader, one
 * after another, so a reader must be closed before the next query starts. The constructor must
 * call InitializeComponent before it builds the article grid and hooks the Enter key, because both
 * use designer controls. Load then fills and resets the controls, and Shown hides the parent and
 * can start the output at once in automatic monthly mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using System.Drawing;
using XTextBox;
using BtLib;
using Stimulsoft.Report;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ZENLAVIO;
using Infragistics.Win.UltraWinListView;
using kahelp;
using System.Collections.Generic;
using Infragistics.Win.Misc;
using kalog;

using Exception = System.Exception;
namespace KAPRWGSQL
{
    public partial class formKAPRWGSQL : Form
    {
        /// <summary>
        /// The connection comes from the caller. Nothing here opens or closes it.
        /// </summary>
        PsqlConnection _con;
        string sSQL = null;
        PsqlCommand cmd;
        /// <summary>
        /// The adapter and the two data sets are only created in the constructor. The queries shown
        /// here use the shared cmd/_dr pair instead.
        /// </summary>
        PsqlDataAdapter _da;
        DataSet _ds;
        DataSet _dsArtikel;
        PsqlDataReader _dr;
        string sDataPath;
        string sReportPath;
        short retval;
        DataRow row2, row3;
        DataView dv;
        StiReport rpt, rptA4;
        string sFileName, sFileNameA4;
        string sProtokollArt;
        List<string> sListsProtokollArt;
        string sFilterKriterien, sFilterWerte;
        object[] oArrayStatFelder;
        string sDrucker;
        bool bDruckAbgebrochen;
        bool bBindestrich;
        bool bFassungEK_Preis;
        string sArtikel;
        string[] sArrayArtikel;
        int[,] iArrayArtikel;
        string sArtikelKZ;
        string[] sArrayArtikelKZ;
        string[,] sArrayArtikelKZ2;
        string[] sArrayWgHaupt;
        int[,] iArrayWgHaupt;
        string sWgHaupt;
        List<int> iListWgHaupt;
        string sWG;
        string[] sArrayWG;
        int[,] iArrayWG;
        string sMessageFormat;
        int iSondertisch;
        string sSondertisch;
        bool bPauschalArtikel;
        DataTable tblPauschal;
        DataRow[] rowArrayPausch;
        List<int> iListPauschalartikel;
        object[,] oArraySondertischeMwSt;
        int iWG;
        List<int> iListMwStKZ_WG, iListMwStKZ;
        bool bBediener, bBetriebe;
        bool bProBedienerEigeneSeite;
        bool bAusgabeProBetrieb;
        bool bBedienerFilter, bBetriebFilter;
        List<string> sListBedNr, sListBedName;
        int iIndexBediener;
        string sStatFelderBedNr, sStatFelderBedName;
        List<string> sListStatFelderBrutNet;
        List<int> iListBetriebe;
        List<string> sListBetriebe;
        List<int> iListWS;
        int iIndexBetrieb;
        int iStatFelderBetriebNr;
        string sStatFelderBetriebName;
        List<int> iListWG_Filter, iListWGvorhanden, iListWGnichtVorhanden;
        List<string> sListWGvorhanden;
        List<double> dblListMwSt;
        double dblPauschalRestProzent, dblPauschalBrutto, dblPauschalProzent;
        bool bExit;
        /// <summary>
        /// Both separators are read once, when the form is built, from the culture of the thread
        /// that creates it. A later change of culture does not reach them.
        /// </summary>
        private string sDecSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        private string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
        DateTime dtKassendatum;
        /// <summary>
        /// Static, so all instances share it. Each constructor call overwrites it with the WSNR it
        /// was given.
        /// </summary>
        public static string sMyWSNR;
        private string sFaName, sTextLautStammdaten1und2;
        bool bAusgabe_A4;
        Point splash2location;
        kahelp.clsKahelp help;
        List<string>[] sListWochentagArray;
        /// <summary>
        /// Both list views are built in code, not by the designer, and each serves as the popup of
        /// a drop-down button. They are created on the first fill and reused after that.
        /// </summary>
        UltraListView ulvBed, ulvBetriebe;
        int iULVcount;
        List<int> iListFehlArtikel;
        string sFehlArtikelMessage;
        int iPasswortEbeneAktiv;
        int iAuswFrueherNurChefTage;
        string sAuswFrueherNurChefAusnahmen;
        ToolTip tooltipBed, tooltipBetriebe;
        bool bAlreadyFocused;
        UltraGrid ultraGridArtikel;
        private ZENLAVIO.formZENLAVIO _frmKapr;
        public Form _formParent;

        private UltraDateTimeEditor udtDatumVon;
        private UltraDateTimeEditor udtDatumBis;
        private UltraDropDownButton uDropDownBtnBed;
        private UltraCheckEditor ucbProBetrieb;
        private UltraCheckEditor ucbProBediener;
        private UltraCheckEditor ucbNurFassungen;
        private UltraLabel ulblKassendatum;
        private UltraGroupBox uGroupBox1;
        private UltraPopupControlContainer upccKarten;
        private UltraPopupControlContainer upccBed;
        private UltraGroupBox uGroupBoxAusgabe;
        private Label lblAusgabe;
        private RadioButton rbAusgabeDrucker;
        private RadioButton rbAusgabeBildschirm;
        private Panel panel1;
        private UltraDropDownButton uDropDownBtnBetriebe;
        private UltraPopupControlContainer upccBetriebe;
        private PictureBox pictureBox13;
        private TextBox tbWG;
        private UltraComboEditor uceWG;
        private PictureBox pictureBox14;
        private UltraDropDownButton uDropDownBtnArtikel;
        private TextBox tbArtikel;
        private PictureBox pictureBox17;
        private TextBox tbArtikelKZ;
        private UltraLabel ultraLabel1;
        private UltraCheckEditor ucbNetto;
        private UltraPopupControlContainer upccArtikel;
        private UltraCheckEditor ucbIK;
        private UltraCheckEditor ucbWochentag;
        private UltraCheckEditor ucbProtokollkette;
        private UltraCheckEditor ucbTagessummen;
        private UltraCheckEditor ucbDiagramm;
        private StiReport Report1;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel7;
        private GroupBox groupBox1;
        private RadioButton rbProBedienerEigeneSeite;
        private RadioButton rbProBedienerEineSeite;
        private GroupBox groupBox2;
        private RadioButton rbIK_WE;
        private RadioButton rbIK_Lief;
        private TextBox tbWgHaupt;
        private UltraComboEditor uceWgHaupt;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel6;
        private PictureBox pictureBox1;
        private UltraCheckEditor ucbWgHauptGrupp;
        private Button btnOK;
        private XTextBox.XTextBox xtbBedBis;
        private XTextBox.XTextBox xtbBedVon;
        private UltraLabel ultraLabel9;
        private UltraDateTimeEditor udtDatumVon2;
        private UltraDateTimeEditor udtDatumBis2;
        private Button btnAusgabe;
        private Button btnSchliessen;
        private UltraCheckEditor ucbVglPeriode;
        private UltraLabel ultraLabel3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The parameter order matters. InitializeComponent must come before
        /// ultraGridArtikel_Initialize (which uses upccArtikel) and before KeyDownEvent (which
        /// walks this.Controls). Otherwise those calls see no designer controls.
        /// </summary>
        public formKAPRWGSQL(PsqlConnection con, string DataPath, string PRSTART, kahelp.clsKahelp kahelp, string WSNR, Form formParent, ZENLAVIO.formZENLAVIO frmKapr)
        {
            this._con = con;
            cmd = new PsqlCommand();
            cmd.Connection = this._con;
            // A long timeout set once on the shared command. It applies to every query this form
            // sends through cmd.
            cmd.CommandTimeout = 60000;
            this._da = new PsqlDataAdapter();
            this._ds = new DataSet();
            this._dsArtikel = new DataSet();
            sDataPath = DataPath;
            // Cuts the data path at the last "PSQL", matched without regard to case, and appends
            // "Reports\\". For example, "D:\\Kasse\\PSQL\\Daten\\" becomes "D:\\Kasse\\" plus
            // "Reports\\", which gives "D:\\Kasse\\Reports\\". If the path has no "PSQL" at all,
            // LastIndexOf returns -1 and String.Remove throws ArgumentOutOfRangeException.
            sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + "Reports\\";
            help = kahelp;
            sMyWSNR = WSNR;
            _frmKapr = frmKapr;
            _formParent = formParent;
            // The splash screen is positioned over the parent form, because this form has no
            // layout yet. The Shown handler closes it, or the Load handler does on the exit path.
            help.SplashScreenShow(_formParent.Location, _formParent.Size);
            this.help.SetWindowStateLocationSize(true, _formParent, this);
            InitializeComponent();
            ultraGridArtikel_Initialize();
            iListPauschalartikel = new List<int>();
            // Eight rows of three columns. Column 0 holds a numeric code from 990 to 999, with 995
            // and 997 not used, and column 2 holds a text key. The constructor leaves column 1
            // unset.
            oArraySondertischeMwSt = new object[8, 3];
            oArraySondertischeMwSt[0, 0] = 990; oArraySondertischeMwSt[0, 2] = "IK_VW";
            oArraySondertischeMwSt[1, 0] = 991; oArraySondertischeMwSt[1, 2] = "IK_BS";
            oArraySondertischeMwSt[2, 0] = 992; oArraySondertischeMwSt[2, 2] = "IK_PE";
            oArraySondertischeMwSt[3, 0] = 993; oArraySondertischeMwSt[3, 2] = "IK_EV";
            oArraySondertischeMwSt[4, 0] = 994; oArraySondertischeMwSt[4, 2] = "IK_BR";
            oArraySondertischeMwSt[5, 0] = 996; oArraySondertischeMwSt[5, 2] = "IK_KU";
            oArraySondertischeMwSt[6, 0] = 998; oArraySondertischeMwSt[6, 2] = "IK_AI";
            oArraySondertischeMwSt[7, 0] = 999; oArraySondertischeMwSt[7, 2] = "IK_SC";
            tblPauschal = new DataTable();
            tooltipBed = new ToolTip();
            tooltipBetriebe = new ToolTip();
            // Must come after InitializeComponent. It only attaches handlers to controls that
            // already exist in this.Controls at this point.
            KeyDownEvent();
            sMessageFormat = "Die Eingabezeichenfolge hat das falsche Format!";
        }

        #region Splash-Screen2

        private void ShowSplashScreen2()
        {
            splash2location = new Point();
            // The second splash screen is placed at a fixed offset from the screen position of the
            // output group box. PointToScreen converts the group box's client-relative location
            // into screen coordinates.
            splash2location.X = this.PointToScreen(uGroupBoxAusgabe.Location).X + 142;
            splash2location.Y = this.PointToScreen(uGroupBoxAusgabe.Location).Y + 57;
            help.ShowSplashScreen2(splash2location);
        }

        private void CloseSplashScreen2()
        {
            help.CloseSplashScreen2();
        }

        #endregion

        /// <summary>
        /// Stores the active password level before the form opens, then blocks until the modal
        /// dialog closes and returns its DialogResult.
        /// </summary>
        public DialogResult form_show(int PasswortEbeneAktiv)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            return this.ShowDialog();
        }

        #region FirstStart

        private void formKAPRWGSQL_Load(object sender, EventArgs e)
        {
            help.SplashScreenShow(this.Location, this.Size);
            // When bExit is set, the form closes at once without loading defaults. The splash
            // screen shown just above is closed first, so it does not stay open.
            if (bExit)
            {
                help.SplashScreenClose();
                this.Close();
            }
            else
            {
                // This reads the database for all selection lists, so it runs while the splash
                // screen is visible.
                Standardeinstellungen_laden();
            }
        }

        private void formKAPRWGSQL_Shown(object sender, EventArgs e)
        {
            // The parent stays hidden while this dialog is open. This is also where the load
            // splash screen ends.
            _formParent.Hide();
            help.SplashScreenClose();
            this.udtDatumVon.Focus();
            // In automatic monthly mode, the evaluation is produced right after the form appears,
            // without any user input. The output status is then reset.
            if (help.Monatsauswertungen && help.MonatsauswertungenAutomatisch)
            {
                Ausgabe();
                Ausgabe_Status_Reset();
            }
        }

        #region Tastendruck für BestaetigenOK

        /// <summary>
        /// Covers exactly two nesting patterns. The first is children of an UltraGroupBox placed
        /// directly on the form. The second is children of an UltraGroupBox inside a Panel on the
        /// form. Controls placed directly on the form, or inside other containers, do not get the
        /// Enter handler.
        /// </summary>
        private void KeyDownEvent()
        {
            foreach (Control c in this.Controls)
            {
                if (c is Panel)
                {
                    foreach (Control c2 in c.Controls)
                    {
                        if (c2 is UltraGroupBox)
                        {
                            foreach (Control c3 in c2.Controls)
                            {
                                c3.KeyDown += new KeyEventHandler(control_KeyDown);
                            }
                        }
                    }
                }
                if (c is UltraGroupBox)
                {
                    foreach (Control c2 in c.Controls)
                    {
                        c2.KeyDown += new KeyEventHandler(control_KeyDown);
                    }
                }
            }
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. It acts like a click on the output button, with the control
            // that had focus passed on as the sender.
            if (e.KeyValue == 13)
            {
                btnAusgabe_Click(sender, new EventArgs());
            }
        }

        #endregion

        /// <summary>
        /// Auswahllisten_fuellen has to run first. The enabled state of ucbProBetrieb below depends
        /// on how many items ulvBetriebe holds after the fill.
        /// </summary>
        private void Standardeinstellungen_laden()
        {
            Auswahllisten_fuellen();

            this.ucbVglPeriode.Checked = false;

            // Read by position: [0] firm name, [1] cash date, [2] a day count, [3] an exceptions
            // string. Index [1] is unboxed with a DateTime cast, so any other type there throws
            // InvalidCastException.
            List<object> ListAusw = help.Auswertungen_FaName_Kassendatum_AuswFrueherNurChef;
            sFaName = ListAusw[0].ToString();
            // The extra master-data text is only taken over for this one firm name. For every
            // other name it stays empty.
            if (sFaName == "Kassenverleih Soldalia")
                sTextLautStammdaten1und2 = help.TextLautStammdaten1und2;
            else
                sTextLautStammdaten1und2 = string.Empty;
            // Passing false means the date pickers are set as well, not just the cash date label.
            Refresh_Kassendatum((DateTime)ListAusw[1], false);
            iAuswFrueherNurChefTage = Convert.ToInt32(ListAusw[2]);
            sAuswFrueherNurChefAusnahmen = ListAusw[3].ToString();

            bAusgabe_A4 = help.AusgabeA4;
            this.tbArtikel.Text = string.Empty;
            this.tbArtikelKZ.Text = string.Empty;
            this.tbWgHaupt.Text = string.Empty;
            this.ucbWgHauptGrupp.Checked = false;
            this.tbWG.Text = string.Empty;
            this.xtbBedVon.Text = string.Empty; xtbBedVon.FormateXTextBox();
            this.xtbBedBis.Text = string.Empty; xtbBedBis.FormateXTextBox();
            // The close-up handlers are called directly, with empty event args. By this time both
            // lists have been refilled and their "Alle / keine" entry checked.
            uDropDownBtnBed_ClosedUp(this.uDropDownBtnBed, new EventArgs());
            uDropDownBtnBetriebe_ClosedUp(this.uDropDownBtnBetriebe, new EventArgs());
            this.ucbNurFassungen.Checked = false;
            this.ucbProBediener.Checked = false;
            this.ucbProBetrieb.Checked = false;
            this.ucbTagessummen.Checked = false;
            this.ucbWochentag.Checked = false;
            this.ucbProtokollkette.Checked = false;
            this.ucbNetto.Checked = false;
            this.ucbIK.Checked = false;
            // Item 0 is always the "Alle / keine" entry. A count above 1 therefore means at least
            // one business row was read. Business management must also be active for the
            // per-business option and its drop-down to be enabled.
            this.ucbProBetrieb.Enabled = (help.Betriebsverwaltung && ulvBetriebe.Items.Count > 1);
            this.uDropDownBtnBetriebe.Enabled = this.ucbProBetrieb.Enabled;
            this.ucbDiagramm.Checked = false;

            // A printer is chosen only in monthly mode with printer output set. In every other
            // case the output goes to the screen.
            if (help.Monatsauswertungen && help.MonatsauswertungenDrucker)
                rbAusgabeDrucker.Checked = true;
            else
                rbAusgabeBildschirm.Checked = true;

            dblListMwSt = help.MwSt_Saetze;
        }

        /// <summary>
        /// With NurLabel true, only the cash date and its label change. Otherwise all four date
        /// pickers are reset as well.
        /// </summary>
        private void Refresh_Kassendatum(DateTime Datum, bool NurLabel)
        {
            dtKassendatum = Datum;
            this.ulblKassendatum.Text = "Kassendatum: " + dtKassendatum.ToString("dd.MM.yyyy");
            if (!NurLabel)
            {
                // Monthly mode gives the main period and the comparison period the same preset
                // range. Outside monthly mode, all four pickers are set to the cash date, so a
                // one-day period is selected.
                if (help.Monatsauswertungen)
                {
                    udtDatumVon.DateTime = help.MonatsauswertungenDatumVon;
                    udtDatumBis.DateTime = help.MonatsauswertungenDatumBis;
                    udtDatumVon2.DateTime = help.MonatsauswertungenDatumVon;
                    udtDatumBis2.DateTime = help.MonatsauswertungenDatumBis;
                }
                else
                {
                    udtDatumVon.DateTime = dtKassendatum;
                    udtDatumBis.DateTime = udtDatumVon.DateTime;
                    udtDatumVon2.DateTime = udtDatumVon.DateTime;
                    udtDatumBis2.DateTime = udtDatumVon.DateTime;
                }
            }
        }

        /// <summary>
        /// Each list is filled by its own query on the shared cmd/_dr pair. The article grid is
        /// refreshed first, then operators, main groups, goods groups and businesses.
        /// </summary>
        private void Auswahllisten_fuellen()
        {
            // Artikel
            ultraGridArtikel_refresh();

            // Bediener
            if (ulvBed == null)
            {
                // The list view and its three event subscriptions are created only on the first
                // call. Later calls just clear the items, so the handlers are never attached
                // twice.
                ulvBed = new UltraListView();
                ulvBed.View = UltraListViewStyle.SingleColumn;
                ulvBed.ViewSettingsList.MultiColumn = false;
                ulvBed.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
                ulvBed.ViewSettingsList.ImageSize = Size.Empty;
                ulvBed.Appearance.ForeColor = uDropDownBtnBed.Appearance.ForeColor;
                ulvBed.ItemActivating += new ItemActivatingEventHandler(ulvBed_ItemActivating);
                ulvBed.Leave += new EventHandler(ulvBed_Leave);
                ulvBed.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvBed_ItemCheckStateChanged);
            }
            else
            {
                ulvBed.Items.Clear();
            }
            this.ulvBed.Width = uDropDownBtnBed.Width;
            // The popup height grows by 18 pixels per row. It starts with the row for "Alle /
            // keine", so five operators give 18 + 5 × 18 = 108.
            this.ulvBed.Height = 18;
            // Leeres Feld hinzufuegen
            ulvBed.Items.Add(null, "Alle / keine");
            this.ulvBed.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;

            sSQL = "SELECT bdsqlkurz, RTRIM(bdsqlname) FROM " + help.DB_NameEX_BD + "lorvoro ORDER BY bdsqlkurz";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The item key is the operator's short code as text. The display shows the
                    // code, a dash, and the trimmed name.
                    ulvBed.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0) + " - " + _dr.GetString(1));
                    this.ulvBed.Height += 18;
                }
                // Leeres Feld markieren
                ulvBed.Items[0].CheckState = CheckState.Checked;
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.WarenGrp, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.WarenGrp, ex, MessageBoxButtons.OK);
            }
            finally
            {
                _dr.Close();
            }
            // The list view is attached to its popup container only after filling. The container
            // is then linked to the drop-down button.
            this.upccBed.PopupControl = ulvBed;
            this.uDropDownBtnBed.PopupItemProvider = upccBed;

            // WgHaupt
            this.uceWgHaupt.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            this.uceWgHaupt.DropDownListWidth = -1;
            sSQL = "SELECT whnr, RTRIM(whbez) FROM " + help.DB_NameEX_AR + "kawhsql ORDER BY whnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The combo stores the raw main-group number as its data value. It shows that
                    // number, a dash, and the trimmed description.
                    uceWgHaupt.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.WgHaupt, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.WgHaupt, ex, MessageBoxButtons.OK);
            }

            // WarenGrp
            this.uceWG.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            this.uceWG.DropDownListWidth = -1;
            sSQL = "SELECT wgnr, RTRIM(wgbez), wgmwkz FROM " + help.DB_NameEX_AR + "kawgsql ORDER BY wgnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The display text also shows the goods group's tax code in parentheses after
                    // the name. The value stays the raw group number.
                    uceWG.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                }
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.WarenGrp, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.WarenGrp, ex, MessageBoxButtons.OK);
            }

            // Betriebe
            if (ulvBetriebe == null)
            {
                // Built the same way as the operator list, with its own handlers. These are also
                // attached only when the list is first created.
                ulvBetriebe = new UltraListView();
                ulvBetriebe.View = UltraListViewStyle.SingleColumn;
                ulvBetriebe.ViewSettingsList.MultiColumn = false;
                ulvBetriebe.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
                ulvBetriebe.ViewSettingsList.ImageSize = Size.Empty;
                ulvBetriebe.Appearance.ForeColor = uDropDownBtnBetriebe.Appearance.ForeColor;
                ulvBetriebe.ItemActivating += new ItemActivatingEventHandler(ulvBetriebe_ItemActivating);
                ulvBetriebe.Leave += new EventHandler(ulvBetriebe_Leave);
                ulvBetriebe.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvBetriebe_ItemCheckStateChanged);
            }
            else
            {
                ulvBetriebe.Items.Clear();
            }
            this.ulvBetriebe.Width = uDropDownBtnBetriebe.Width;
            this.ulvBetriebe.Height = 18;
            // Leeres Feld hinzufuegen
            ulvBetriebe.Items.Add(null, "Alle / keine");
            this.ulvBetriebe.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;

            // This table name has no database prefix, unlike the other three queries. It is
            // resolved against the default database of the connection.
            sSQL = "SELECT besqlnr, RTRIM(besqlbez) FROM kabesql ORDER BY besqlnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The business number is read with GetString, so it must come back from the
                    // database as a string. Any other type throws an exception, which the catch
                    // blocks below report.
                    ulvBetriebe.Items.Add(_dr.GetString(0), _dr.GetString(0) + " - " + _dr.GetString(1));
                    this.ulvBetriebe.Height += 18;
                }
                // Leeres Feld markieren
                ulvBetriebe.Items[0].CheckState = CheckState.Checked;
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.WarenGrp, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.WarenGrp, ex, MessageBoxButtons.OK);
            }
            finally
            {
                _dr.Close();
            }
            this.upccBetriebe.PopupControl = ulvBetriebe;
            this.uDropDownBtnBetriebe.PopupItemProvider = upccBetriebe;
        }

        /// <summary>
        /// The comparison-period pickers can only be edited while the comparison option is checked.
        /// Checking it moves focus to the comparison start date.
        /// </summary>
        private void ucbVglPeriode_CheckedChanged(object sender, EventArgs e)
        {
            this.udtDatumVon2.Enabled = ucbVglPeriode.Checked;
            this.udtDatumBis2.Enabled = ucbVglPeriode.Checked;
            if (ucbVglPeriode.Checked)
            {
                this.udtDatumVon2.Focus();
            }
        }

        #region ultraGridArtikel

        /// <summary>
        /// The article grid is created in code, added to the form's controls, and then used as the
        /// popup content of the article drop-down button. It has to run after InitializeComponent,
        /// because upccArtikel and uDropDownBtnArtikel come from the designer.
        /// </summary>
        private void ultraGridArtikel_Initialize()
        {
            ultraGridArtikel = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Controls.Add(this.ultraGridArtikel);

            this.ultraGridArtikel.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridArtikel_InitializeLayout);
            // Double-clicking a row is routed to ultraGridArtikel_DoubleClickRow. Layout setup
            // happens in ultraGridArtikel_InitializeLayout whenever the grid is bound.
            this.ultraGridArtikel.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(ultraGridArtikel_DoubleClickRow);

            this.upccArtikel.PopupControl = this.ultraGridArtikel;
            this.uDropDownBtnArtikel.PopupItemProvider = this.upccArtikel;
        }

        #endregion

        #endregion
    }
}
