/*
 * Windows Forms dialog that collects the filter and output settings for a report over a Pervasive
 * SQL database: a date range with an optional comparison period, operators, operations, goods
 * groups, articles, cards and several option flags. The constructor binds one shared PsqlCommand
 * to the given connection, derives the report folder from the data path, builds the article and
 * card popup grids and fills a small table of special table codes. Load fills the selection lists
 * from the database and resets the filter controls to their defaults. Shown then hides the calling
 * form and, in automatic monthly mode, produces output at once. All queries reuse the same command
 * and reader fields, so they run strictly one after another.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

using kahelp;
using System.Collections.Generic;
using System.Threading;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using kalog;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;


namespace KAPRARSQL {
	public partial class formKAPRARSQL : Form	{

		#region Globale Variablen

		private PsqlConnection _con;
		/// <summary>
		/// Both separators are read from the current thread's culture once, when the form is
		/// constructed, so later culture changes on that thread do not reach these fields.
		/// </summary>
		private string sDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        private string sGroupSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

		private string sSQL;
		private string sSQL2;
		private string sSQL3;
		/// <summary>
		/// Only command object in the form; each query overwrites CommandText and clears Parameters
		/// before executing, so earlier parameters never leak into a later query.
		/// </summary>
		private PsqlCommand cmd;
		private PsqlDataAdapter _da;
		private DataSet _ds;
		/// <summary>
		/// Shared reader field, reassigned by every query; each read block closes it before cmd is
		/// reused for the next query.
		/// </summary>
		private PsqlDataReader _dr;

		private string sDataPath;
		private string sReportPath;
		private DataRow row2;
		private DataRow row3;
		private DataView dv;

		private StiReport rpt;
		private StiReport rptA4;
		private string sFileName;
		private string sFileNameA4;

		private string sProtokollArt;
		List<string> sListsProtokollArt;
		private string sFilterKriterien;
		private string sFilterWerte;
		private string sSort;
		private bool bBindestrich;
		private bool bFassungEK_Preis;
		private string sArtikel;
		private string[] sArrayArtikel;
		private int[,] iArrayArtikel;
		private string sArtikelKZ;
		private string[] sArrayArtikelKZ;
		private string[,] sArrayArtikelKZ2;
		private string[] sArrayWgHaupt;
		private int[,] iArrayWgHaupt;
		private string sWgHaupt;
		private List<int> iListWgHaupt;
		private string sWG;
		private string[] sArrayWG;
		private int[,] iArrayWG;
		private string sMessageFormat;
		private bool bBediener;
		private bool bBetriebe;
		private bool bProBetriebEnabled;
		private bool bAusgabeProBediener;
		private bool bAusgabeProBetrieb;
		private bool bBedienerFilter;
		private bool bBetriebFilter;
		private List<string> sListBedNr; //M
		private List<string> sListBedName; //M
		private int iIndexBediener;
		private string sStatFelderBedNr;
		private string sStatFelderBedName;
        private List<int> iListBetriebe;
        private List<string> sListBetriebe;
		private List<int> iListWS;
		private int iIndexBetrieb;
		private int iStatFelderBetriebNr;
		private string sStatFelderBetriebName;
		private List<double> dblListMwSt;

		private bool bExit;

		
		private DateTime dtKassendatum;

		/// <summary>
		/// Static, so the workstation number passed to the most recently constructed instance is
		/// what every instance and other classes see.
		/// </summary>
		public static string sMyWSNR;
		private string sFaName;
		private string sTextLautStammdaten1und2;
		private bool bAusgabe_A4;

		/// <summary>
		/// Helper passed in by the caller; it supplies the settings, database name prefixes,
		/// logging and splash screens used throughout the form.
		/// </summary>
		private clsKahelp help;
		private UltraListView ulvBed;
		private UltraListView ulvBetriebe;
		private int iULVcount;
		private DataSet _dsArtikel;
		private DataSet _dsKarten;
		private UltraGrid ultraGridArtikel;
		private UltraGrid ultraGridKarten;
		private List<string> sListKarten;
		private List<string> sListKarten2;
		private bool bAlleKarten;
		private bool bKeineKarten;
		private int iArtikelNr;
		private int iWG;
		private int iMwSt_KZ;
		private List<int> iListMwStKZ_WG;
		private List<int> iListMwStKZ;
		private int iSondertisch;
		private object[,] oArraySondertischeMwSt;
		private bool bPauschalArtikel;
		private DataTable tblPauschal;
		private DataRow[] rowArrayPausch;
		private List<int> iListPauschalartikel;
		private double dblPauschalRestProzent;
		private double dblPauschalBrutto;
		private double dblPauschalProzent;
		private double dblPauschalNetto;
		private double dblPauschalMwStProzent;
		private List<int> iListFehlArtikel;
		private List<string> sListFehlArtikelBez;
		private string sFehlArtikelMessage;
		private ToolTip tooltipBed;
		private ToolTip tooltipKarten;
		private ToolTip tooltipBetriebe;
		private ToolTip tooltipRohaufschlagPreis0;
		private int iPasswortEbeneAktiv;
		private int iAuswFrueherNurChefTage;
		private string sAuswFrueherNurChefAusnahmen;
		private bool bAlreadyFocused;
		public Form _formParent;

		#endregion Globale Variablen

		#region Steuerelemente

		private UltraLabel ultraLabel3;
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
		private UltraComboEditor uceSort;
		private UltraLabel ultraLabel24;
		private Panel panel1;
		private UltraDropDownButton uDropDownBtnBetriebe;
		private UltraPopupControlContainer upccBetriebe;
		private PictureBox pictureBox13;
		private UltraLabel ultraLabel6;
		private TextBox tbWG;
		private UltraComboEditor uceWG;
		private PictureBox pictureBox14;
		private UltraDropDownButton uDropDownBtnArtikel;
		private UltraLabel ultraLabel4;
		private TextBox tbArtikel;
		private PictureBox pictureBox17;
		private UltraLabel ultraLabel15;
		private TextBox tbArtikelKZ;
		private UltraCheckEditor ucbKarten;
		private UltraDropDownButton uDropDownBtnKarten;
		private UltraLabel ultraLabel1;
		private UltraCheckEditor ucbRohaufschlag;
		private UltraCheckEditor ucbArtikelBetrag0;
		private UltraPopupControlContainer upccArtikel;
		private UltraCheckEditor ucbIK;
		private UltraCheckEditor ucbIKseparat;
		private UltraCheckEditor ucbNurPauschal;
		private UltraLabel ultraLabel2;
		private UltraCheckEditor ucbVK_StatistikExcel;
		private SaveFileDialog saveFileDialog1;
		private UltraCheckEditor ucbIKgrupp;
		private UltraCheckEditor ucbRohaufschlagPreis0;
		private PictureBox pictureBox1;
		private UltraLabel ultraLabel5;
		private TextBox tbWgHaupt;
		private UltraComboEditor uceWgHaupt;
		private Button btnOK;
		private XTextBox.XTextBox xtbBedBis;
		private XTextBox.XTextBox xtbBedVon;
		private UltraLabel ultraLabel7;
		private UltraCheckEditor ucbLieferant_1;
		private UltraCheckEditor ucbVglPeriode;
		private UltraDateTimeEditor udtDatumVon2;
		private UltraDateTimeEditor udtDatumBis2;
		private Button btnSchliessen;
		private Button btnAusgabe;
		private System.ComponentModel.IContainer components = null;

		#endregion Steuerelemente

		public formKAPRARSQL (PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent) {
			_con = con; //Verbindung zur Datenbank
			cmd = new PsqlCommand();
			cmd.Connection = _con;
			// This timeout applies to every query the form runs, since cmd is the only command
			// created here.
			cmd.CommandTimeout = 60000;

			_da = new PsqlDataAdapter();
			_ds = new DataSet();
			_dsArtikel = new DataSet();
			_dsKarten = new DataSet();
			
			
			sDataPath = DataPath; //Daten-Pfad

			// Cuts the data path at the last occurrence of "PSQL" and appends "Reports\\". The
			// search runs on an upper-cased copy, so the match ignores case; e.g.
			// "D:\\Data\\psql\\" becomes "D:\\Data\\Reports\\". The path must contain "PSQL",
			// otherwise LastIndexOf yields -1 and Remove throws.
			sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + "Reports\\";
			help = kahelp; //in Kahelp sind alle hilfreichen Infos; bzw. Funktionen gespeichert
			sMyWSNR = WSNR;
			_formParent = formParent;
            // The splash opens at the parent's position before the controls are built and stays
            // open until Shown closes it.
            help.SplashScreenShow(_formParent.Location, _formParent.Size);
			help.SetWindowStateLocationSize(true, _formParent, this);

			// Must run before the two grid initializers, because they attach the grids to popup
			// containers and drop-down buttons created here.
			InitializeComponent();
			ultraGridArtikel_Initialize();
            ultraGridKarten_Initialize();

            sListKarten = new List<string>();
			sListKarten2 = new List<string>();

            iListPauschalartikel = new List<int>();

            // Eight rows of three columns: column 0 holds a table number from 990 to 999 and
            // column 2 a two-letter code, while column 1 is left null by the constructor.
            oArraySondertischeMwSt = new object[8,3];
            oArraySondertischeMwSt[0,0] = 990; oArraySondertischeMwSt[0,2] = "VW";
            oArraySondertischeMwSt[1,0] = 991; oArraySondertischeMwSt[1,2] = "BS";
            oArraySondertischeMwSt[2,0] = 992; oArraySondertischeMwSt[2,2] = "PE";
            oArraySondertischeMwSt[3,0] = 993; oArraySondertischeMwSt[3,2] = "EV";
            oArraySondertischeMwSt[4,0] = 994; oArraySondertischeMwSt[4,2] = "BR";
            oArraySondertischeMwSt[5,0] = 996; oArraySondertischeMwSt[5,2] = "KU";
            oArraySondertischeMwSt[6,0] = 998; oArraySondertischeMwSt[6,2] = "AI";
            oArraySondertischeMwSt[7,0] = 999; oArraySondertischeMwSt[7,2] = "SC";

            tblPauschal = new DataTable();
            tooltipBed = new ToolTip();
            tooltipBetriebe = new ToolTip();
            tooltipKarten = new ToolTip();
            uceSort.DropDownListWidth = -1;
			// Runs after InitializeComponent, so the control tree it walks already exists.
			KeyDownEvent();

			sMessageFormat = "Die Eingabezeichenfolge hat das falsche Format!";

			tooltipRohaufschlagPreis0 = new ToolTip();
			tooltipRohaufschlagPreis0.AutomaticDelay = 0;
			tooltipRohaufschlagPreis0.AutoPopDelay = 20000; //20 sec == 20000 msec
			tooltipRohaufschlagPreis0.SetToolTip(ucbRohaufschlagPreis0, "Wenn ein VK-Artikel unter 'Stammdaten-Artikel' keinen Preis, aber unter 'Diverses-Kalkulierter Einstandspreis' " + Environment.NewLine +
            "eine Berechnungsformel (Abzug/Aufschlag oder % von Preis-1) hinterlegt hat, " + Environment.NewLine +
			"wird diese Formel ggf. auf den Preis angewendet, der beim Bonieren eingegeben wurde. " + Environment.NewLine +
			"Ergäbe sich dadurch ein Wert kleiner 0, wird 0 verwendet.");
		} //public formKAPRARSQL


        private Point splash2location;
        private void ShowSplashScreen2() 
        {
            // The output group box's location is mapped through this form to screen coordinates
            // and then shifted 142 pixels right and 57 down to place the second splash.
            splash2location.X = this.PointToScreen(uGroupBoxAusgabe.Location).X + 142;
            splash2location.Y = this.PointToScreen(uGroupBoxAusgabe.Location).Y + 57;
            help.ShowSplashScreen2(splash2location);
        }
        private void CloseSplashScreen2() 
        {
            help.CloseSplashScreen2();
        }


		public DialogResult form_show(int PasswortEbeneAktiv)
		{
			// Stored before ShowDialog, because ShowDialog blocks until the dialog closes and Load
			// and Shown run inside that call.
			iPasswortEbeneAktiv = PasswortEbeneAktiv;
			return ShowDialog();
		}//form_show


		private void formKAPRARSQL_Load(object sender, EventArgs e)
		{
            help.SplashScreenShow(this.Location, this.Size);
			// When bExit is set, the splash is closed and the form shuts without loading any
			// defaults.
			if (bExit)
			{
				help.SplashScreenClose();
				this.Close();
			}
			else
			{
				Standardeinstellungen_laden();
                // The Excel statistics option is shown only when the company name starts with
                // "Norvevan - ". sFaName is only set inside Standardeinstellungen_laden, so this
                // check must come after that call.
                if(sFaName.StartsWith("Norvevan - "))
                    ucbVK_StatistikExcel.Visible = true;
                else
                    ucbVK_StatistikExcel.Visible = false;
			}
		}

        private void formKAPRARSQL_Shown(object sender, EventArgs e)
        {
			// The parent stays hidden while this dialog is open, and the splash from construction
			// and Load is closed only once the form is visible.
			_formParent.Hide();
			help.SplashScreenClose();
            this.udtDatumVon.Focus();

            // In automatic monthly mode the report is produced right away, using the dates
            // Refresh_Kassendatum took from help. The output status is then reset, all without
            // user input.
            if(help.Monatsauswertungen && help.MonatsauswertungenAutomatisch)
            {
                Ausgabe();
                Ausgabe_Status_Reset();
            }
        }//formKAPRARSQL_Shown


        /// <summary>
        /// Hooks the Enter handler only onto controls that sit directly inside an UltraGroupBox,
        /// where that group box is a top-level child of the form or a child of a top-level Panel.
        /// Controls nested deeper, or outside a group box, are not hooked.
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
		}//KeyDownEvent

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
			// Key value 13 is Enter; the control that received it is passed on as sender to the
			// output button handler.
			if (e.KeyValue == 13)			
			{
				btnAusgabe_Click(sender, new EventArgs());
			}
        }//control_KeyDown


        private void Standardeinstellungen_laden() {
            // Must run first, because the operations check further down reads ulvBetriebe, which
            // Auswahllisten_fuellen creates and fills.
            Auswahllisten_fuellen();

			ucbVglPeriode.Checked = false;

            // Positional list from help: index 0 is the company name, 1 the cash date, 2 a day
            // count converted to int and 3 a string of exceptions. The reads below depend on this
            // order.
            List<object> l = help.Auswertungen_FaName_Kassendatum_AuswFrueherNurChef;
            sFaName = l[0].ToString();

			// The text from help is kept only for one specific company name; every other company
			// gets an empty string.
			if(sFaName == "Kassenverleih Soldalia") sTextLautStammdaten1und2 = help.TextLautStammdaten1und2; else sTextLautStammdaten1und2 = string.Empty;

			// With NurLabel false, all four date editors are set from the cash date or the monthly
			// range, not just the label.
			Refresh_Kassendatum((DateTime)l[1], false);
            iAuswFrueherNurChefTage = Convert.ToInt32(l[2]);
            sAuswFrueherNurChefAusnahmen = l[3].ToString();

			tbArtikel.Text = string.Empty;
			tbArtikelKZ.Text = string.Empty;
			tbWgHaupt.Text = string.Empty;
			tbWG.Text = string.Empty;

			xtbBedVon.Text = string.Empty;
			xtbBedVon.FormateXTextBox();

			xtbBedBis.Text = string.Empty;
			xtbBedBis.FormateXTextBox();

			// The three handlers are called directly, as if each popup had just closed. Whatever
			// they derive from the refilled list views therefore runs once with the default
			// selection, where 'Alle / keine' is checked.
			uDropDownBtnBed_ClosedUp(uDropDownBtnBed, new EventArgs());

			uDropDownBtnKarten_ClosedUp(uDropDownBtnKarten, new EventArgs());

			uDropDownBtnBetriebe_ClosedUp(uDropDownBtnBetriebe, new EventArgs());

			ucbIK.Checked = false;
			ucbRohaufschlag.Checked = false;
			ucbNurPauschal.Checked = false;
			ucbNurFassungen.Checked = false;
			ucbVK_StatistikExcel.Checked = false;
			ucbProBediener.Checked = false;
			ucbProBetrieb.Checked = false;

			// More than one item means at least one real operation was loaded besides the leading
			// 'Alle / keine' row. The per-operation checkbox and its drop-down are enabled only
			// then, and only with Betriebsverwaltung on.
			bProBetriebEnabled = help.Betriebsverwaltung && ulvBetriebe.Items.Count > 1; //D: Mehr als eine Zeile? (1. Zeile 'Alle')
			ucbProBetrieb.Enabled = bProBetriebEnabled;
			uDropDownBtnBetriebe.Enabled = ucbProBetrieb.Enabled;


			ucbArtikelBetrag0.Checked = false;
			ucbLieferant_1.Checked = false;

			// The cards checkbox defaults to checked, unlike the other option checkboxes reset
			// above.
			ucbKarten.Checked = true;

			uceSort.SelectedIndex = 0;
		
			// Printer output is preselected only when both monthly mode and its printer flag are
			// set; otherwise the screen is chosen.
			if(help.Monatsauswertungen && help.MonatsauswertungenDrucker)
				rbAusgabeDrucker.Checked = true;
			else 
				rbAusgabeBildschirm.Checked = true;

			dblListMwSt = help.MwSt_Saetze;
		}//Standardeinstellungen_laden


		private void Refresh_Kassendatum(DateTime Datum, bool NurLabel)
		{
			dtKassendatum = Datum;
			// Custom format with literal dots: two-digit day, two-digit month and four-digit year,
			// independent of the culture's date separator.
			ulblKassendatum.Text = "Kassendatum: " + dtKassendatum.ToString("dd.MM.yyyy");
			
			if(!NurLabel)
			{
                // Monthly mode copies help's month bounds into both the main period and the
                // comparison period.
                if(help.Monatsauswertungen)
                {
                    this.udtDatumVon.DateTime = help.MonatsauswertungenDatumVon;
					this.udtDatumBis.DateTime = help.MonatsauswertungenDatumBis;

					this.udtDatumVon2.DateTime = help.MonatsauswertungenDatumVon;
					this.udtDatumBis2.DateTime = help.MonatsauswertungenDatumBis;
                }
                else
                {
					// Otherwise both periods collapse to the cash date, so each range starts and
					// ends on the same day.
					this.udtDatumVon.DateTime = dtKassendatum;
					this.udtDatumBis.DateTime = udtDatumVon.DateTime;

					udtDatumVon2.DateTime = udtDatumVon.DateTime;
                    udtDatumBis2.DateTime = udtDatumVon.DateTime;
                }
			}
		}//Refresh_Kassendatum


		private void Auswahllisten_fuellen()
		{
      
            // The article and card grids are refreshed before the list queries below; all of these
            // reuse cmd and _dr in sequence.
            ultraGridArtikel_refresh();
            
            ultraGridKarten_refresh();
        
			#region Ultrachoicelist (Editor mit Drop-Down) fuer Bediener
            // The list view and its three event handlers are created only on the first call. Later
            // calls just clear its items, so handlers are never attached twice.
            if(ulvBed == null)
			{
				ulvBed = new UltraListView();
				ulvBed.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
				ulvBed.ViewSettingsList.MultiColumn = false;
				ulvBed.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
				ulvBed.ViewSettingsList.ImageSize = new Size();

				ulvBed.Appearance.ForeColor = uDropDownBtnBed.Appearance.ForeColor;

				ulvBed.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler(ulvBed_ItemActivating);
				ulvBed.Leave += new EventHandler(ulvBed_Leave);
				ulvBed.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(ulvBed_ItemCheckStateChanged);
			}
			else
			{
				ulvBed.Items.Clear();
			}
			
			ulvBed.Width = uDropDownBtnBed.Width;
			// Height starts at 18 for the 'Alle / keine' row and grows by 18 per loaded row; e.g.
			// three operators give 18 + 3 × 18 = 72.
			ulvBed.Height = 18;
			// Item 0 has a null key and serves as the all-or-none entry. Loaded items use
			// bdsqlkurz as key and show "kurz - name".
			ulvBed.Items.Add(null, "Alle / keine");
			ulvBed.Items[0].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

			//ulvBed Items erstellen
			sSQL = "SELECT bdsqlkurz, RTRIM(bdsqlname) FROM " + help.DB_NameEX_BD + "lorvoro ORDER BY bdsqlkurz";
			_dr = null;
			try
			{
				cmd.CommandText = sSQL;
				cmd.Parameters.Clear();
				_dr = cmd.ExecuteReader();

				while (_dr.Read())
				{
					ulvBed.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0) + " - " + _dr.GetString(1));
					ulvBed.Height = ulvBed.Height + 18;
				}
				// Item 0 is checked only after every row was read. If the query throws, the error
				// is reported through help.log and item 0 stays unchecked.
				ulvBed.Items[0].CheckState = CheckState.Checked;
			}
			catch (PsqlException ePsql)
			{
				help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, ePsql, MessageBoxButtons.OK);
			}
			catch (Exception e)
			{
				help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.obvaro, e, MessageBoxButtons.OK);
			}
			finally
			{
				// The finally block closes _dr. If ExecuteReader itself throws, _dr is still null,
				// so there is no reader to close.
				if (_dr != null) _dr.Close();
			}
			
			// Attaching the list view to the container, and the container to the button, makes the
			// list the drop-down content of uDropDownBtnBed.
			upccBed.PopupControl = ulvBed;
			uDropDownBtnBed.PopupItemProvider = upccBed;

			#endregion

            #region Ultrachoicelist (Editor mit Drop-Down) fuer WGHaupt und WG

            uceWgHaupt.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceWgHaupt.DropDownListWidth = -1;
			// Each item's value is whnr and its text is "whnr - name", with the name trimmed by
			// the query.
			sSQL = "SELECT whnr, RTRIM(whbez) FROM " + help.DB_NameEX_AR + "kawhsql ORDER BY whnr";
			try
			{
				cmd.CommandText = sSQL;
				cmd.Parameters.Clear();
				_dr = cmd.ExecuteReader();
				while (_dr.Read())
				{
					uceWgHaupt.Items.Add(_dr.GetValue(0), _dr.GetValue(0) + " - " + _dr.GetValue(1));
				}
				_dr.Close();
			}
			catch (PsqlException e)
			{
				help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, e, MessageBoxButtons.OK);
			}
			catch (Exception e)
			{
				help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.obvaro, e, MessageBoxButtons.OK);
			}


            uceWG.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
			uceWG.DropDownListWidth = -1;
			sSQL = "SELECT wgnr, RTRIM(wgbez), wgmwkz FROM " + help.DB_NameEX_AR + "kawgsql ORDER BY wgnr";
			try
			{
				cmd.CommandText = sSQL;
				cmd.Parameters.Clear();
				_dr = cmd.ExecuteReader();
				while (_dr.Read())
				{
					// The value is wgnr and the text appends the tax code in brackets; e.g. group
					// 12 with code 1 reads "12 - name (MwSt 1)".
					uceWG.Items.Add(_dr.GetValue(0), _dr.GetValue(0) + " - " + _dr.GetValue(1) + " (MwSt " + _dr.GetValue(2) + ")");
				}
				_dr.Close();
			}
			catch (PsqlException e)
			{
				help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, e, MessageBoxButtons.OK);
			}
			catch (Exception e)
			{
				help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.obvaro, e, MessageBoxButtons.OK);
			}
			#endregion

            #region Ultrachoicelist (Editor mit Drop-Down) fuer Betriebe

            if (ulvBetriebe == null)
            {
                ulvBetriebe = new UltraListView();
                ulvBetriebe.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
                ulvBetriebe.ViewSettingsList.MultiColumn = false;
                ulvBetriebe.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
                ulvBetriebe.ViewSettingsList.ImageSize = new Size();

                ulvBetriebe.Appearance.ForeColor = uDropDownBtnBetriebe.Appearance.ForeColor;

                ulvBetriebe.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler(ulvBetriebe_ItemActivating);
                ulvBetriebe.Leave += new EventHandler(ulvBetriebe_Leave);
                ulvBetriebe.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(ulvBetriebe_ItemCheckStateChanged);
            }
            else
            {
                ulvBetriebe.Items.Clear();
            }

            ulvBetriebe.Width = uDropDownBtnBetriebe.Width;
            ulvBetriebe.Height = 18;
            ulvBetriebe.Items.Add(null, "Alle / keine");
            ulvBetriebe.Items[0].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            //ulvBetriebe Items erstellen
            sSQL = "SELECT besqlnr, RTRIM(besqlbez) FROM kabesql ORDER BY besqlnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();

                while (_dr.Read())
                {
                    // The number column is read with GetString, so besqlnr serves as a string key;
                    // the text is "number - name".
                    ulvBetriebe.Items.Add(_dr.GetString(0), _dr.GetString(0) + " - " + _dr.GetString(1));
                    ulvBetriebe.Height = ulvBetriebe.Height + 18;
                }
                // Same default as the operator list: 'Alle / keine' is checked once all rows were
                // read without error.
                ulvBetriebe.Items[0].CheckState = CheckState.Checked;
            }
            catch (PsqlException ePsql)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, ePsql, MessageBoxButtons.OK);
            }
            catch (Exception e)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.obvaro, e, MessageBoxButtons.OK);
            }
            finally
            {
                _dr.Close();
            }

            upccBetriebe.PopupControl = ulvBetriebe;
            uDropDownBtnBetriebe.PopupItemProvider = upccBetriebe;

            #endregion
		}//Auswahllisten_fuellen

		/// <summary>
		/// Builds the article popup grid in code. The grid is added to the form's Controls and gets
		/// its layout and double-click handlers. It then becomes the popup of upccArtikel, which in
		/// turn feeds uDropDownBtnArtikel.
		/// </summary>
		private void ultraGridArtikel_Initialize()
		{
			ultraGridArtikel = new UltraGrid();
			this.Controls.Add(ultraGridArtikel);
			ultraGridArtikel.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ultraGridArtikel_InitializeLayout);
			ultraGridArtikel.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(ultraGridArtikel_DoubleClickRow);

			upccArtikel.PopupControl = ultraGridArtikel;
			uDropDownBtnArtikel.PopupItemProvider = upccArtikel;
		}
	}//class formKAPRARSQL
    
}//namespace KAPRARSQL
