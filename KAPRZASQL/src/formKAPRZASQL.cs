/*
 * Collects the filter settings for the payment-type summary and starts the output by calling
 * Ausgabe. These settings are a date range, operators, payment types and businesses, the per-day,
 * per-operator and per-business flags, a sort order and screen or printer. The constructor stores
 * the connection, helper and parent form, builds the controls and attaches an Enter-key handler to
 * them. Load then calls Standardeinstellungen_laden, which fills the three checkbox popup lists
 * from the database and applies defaults taken from help. Each list keeps a bold "Alle / keine"
 * row at index 0 that pushes its check state to the other rows, and each list's ClosedUp handler
 * writes a summary into its drop-down button caption. GetDataset runs the same path without user
 * input and returns _ds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Drawing.Printing;

using kahelp;
using kalog;

using Stimulsoft;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;

using Pervasive.Data.SqlClient;
using System.Threading;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;

namespace KAPRZASQL
{
    public partial class formKAPRZASQL : Form
    {
        /// <summary>
        /// Static, so every instance shares the last connection passed to a constructor; cmd is
        /// bound to it once in the constructor.
        /// </summary>
        public static PsqlConnection _con;
        /// <summary>
        /// sSQL holds the query text for each of the three list queries in Auswahllisten_fuellen in
        /// turn.
        /// </summary>
        string sSQL, sSQL_GesDatum, sSQL_AlleBed, sSQLwsnr;
        string sSQL_UN_A, sSQL_UN_A_GesDatum, sSQL_UN_A_AlleBed;
        string sSQL_UN_NA, sSQL_UN_NA_GesDatum, sSQL_UN_NA_AlleBed;
        
        /// <summary>
        /// Read once, from the culture of the thread that creates the form.
        /// </summary>
        string sDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        string sGroupSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        /// <summary>
        /// One command object serves every query; each use clears Parameters, and the reader is
        /// closed in a finally block before the next ExecuteReader reuses it.
        /// </summary>
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        /// <summary>
        /// GetDataset returns this DataSet; FormClosing clears and disposes it.
        /// </summary>
        private DataSet _ds;
        private PsqlDataReader _dr;

        public static string sDataPath;
        /// <summary>
        /// Reports folder derived from sDataPath in the constructor.
        /// </summary>
        private string sReportPath;

        private DataView dv;

        System.Data.DataRow row2;
        System.Data.DataRow row3;

        private StiReport rpt;
        private StiReport rptA4;

        string sFileName;
        string sFileNameA4;

        string sProtokollArt, sFilterKriterien, sFilterWerte;

        string sHeimatwaehrung;
        bool bBediener, bZA, bBetriebe, bAusgabeProBetrieb;
        bool bBetriebFilter;

        List<int> iListBetriebe;
        List<string> sListBetriebe;
        List<int> iListWS;

        int iIndexBetrieb;

        int iStatFelderBetriebNr;
        string sStatFelderBetriebName;

        List<int> iListUmsNeutrBarAbz, iListUmsNeutrBarNichtAbz;
        bool bUN_A, bUN_NA;

        string sBarBezeichnung;
        int iBarSortKZ;
        string sSort;

        /// <summary>
        /// Checked in Load; when true the form closes itself instead of loading defaults.
        /// </summary>
        bool bExit;

        /// <summary>
        /// Fallback for an emptied date editor and, outside monthly mode, the default from/to date.
        /// </summary>
        DateTime dtKassendatum;

        public static string sMyWSNR;
        string sFaName;

        /// <summary>
        /// Filled from help only for one fixed company name, otherwise empty.
        /// </summary>
        public static string sTextLautStammdaten1und2;

        private bool bAusgabe_A4;
        private bool bKorrekturMoeglich;

        /// <summary>
        /// Screen position for the second splash, computed in ShowSplashScreen2.
        /// </summary>
        private Point splash2location;

        clsKahelp help;

        /// <summary>
        /// Created on first use in Auswahllisten_fuellen and reused afterwards. Row 0 has a null
        /// key, and rows from index 1 on carry the database code as Key.
        /// </summary>
        Infragistics.Win.UltraWinListView.UltraListView ulvBed, ulvZA, ulvBetriebe;
        /// <summary>
        /// Shared by all three lists: it counts item activations since the last Leave of any of
        /// them.
        /// </summary>
        int iULVcount;

        /// <summary>
        /// One tooltip per drop-down button, repeating the full caption that ClosedUp builds.
        /// </summary>
        ToolTip tooltipBed, tooltipZA, tooltipBetriebe;

        /// <summary>
        /// Set by form_show before the dialog opens.
        /// </summary>
        int iPasswortEbeneAktiv;

        int iAuswFrueherNurChefTage;
        string sAuswFrueherNurChefAusnahmen;

        /// <summary>
        /// True once the text of the focused editor has been selected; Enter and MouseUp set it,
        /// and Leave clears it.
        /// </summary>
        bool bAlreadyFocused;

        /// <summary>
        /// Used to place the splash and hidden in Shown; the constructor dereferences it when
        /// ShowGUI is true, so it must not be null then.
        /// </summary>
        public Form _formParent;

        public static bool bRefresh = false;

        /// <summary>
        /// Wires the form to its data and helper. Splash and window placement happen before
        /// InitializeComponent, and the key hooks after it, because they walk the created controls.
        /// </summary>
        public formKAPRZASQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR,
            Form formParent, bool ShowGUI)
        {
            _con = con;
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            // Applies to every query run through cmd.
            cmd.CommandTimeout = 60000;
            _da = new PsqlDataAdapter();
            _ds = new DataSet();

            sDataPath = DataPath;
            // Cuts the path at the last "PSQL" (case-insensitive) and appends the Reports folder:
            // "C:\Kasse\psql\data" becomes "C:\Kasse\Reports\". A path without "PSQL" gives
            // LastIndexOf -1, and Remove then throws.
            sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + "Reports\\";

            help = kahelp;

            sMyWSNR = WSNR;

            _formParent = formParent;
            
            // With ShowGUI false there is no splash and no placement relative to the parent.
            if (ShowGUI)
            {
                help.SplashScreenShow(_formParent.Location, _formParent.Size);
                help.SetWindowStateLocationSize(true, _formParent, this);
            }

            InitializeComponent();

            tooltipBed = new ToolTip();
            tooltipZA = new ToolTip();
            tooltipBetriebe = new ToolTip();

            uceSort.DropDownListWidth = -1;

            // Must follow InitializeComponent, since it hooks controls that already exist.
            KeyDownEvent();
        }
        /// <summary>
        /// Puts the second splash at a fixed offset from the output group box, converted to screen
        /// coordinates.
        /// </summary>
        private void ShowSplashScreen2()
        {
            splash2location.X = PointToScreen(uGroupBoxAusgabe.Location).X + 142;
            splash2location.Y = PointToScreen(uGroupBoxAusgabe.Location).Y + 57;
            help.ShowSplashScreen2(splash2location);
        }
        private void CloseSplashScreen2()
        {
            help.CloseSplashScreen2();
        }
        /// <summary>
        /// Stores the password level and then blocks in ShowDialog, returning its result.
        /// </summary>
        public DialogResult form_show(int PasswortEbeneAktiv)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            return ShowDialog();
        }

        private void formKAPRZASQL_Load(object sender, EventArgs e)
        {
            // Opened again at this form's own position; Shown normally closes it.
            help.SplashScreenShow(Location, Size);
            // With bExit set, the splash is closed here before the form closes, and no defaults
            // are loaded.
            if (bExit)
            {
                help.SplashScreenClose();
                Close();
            }
            else
            {
                Standardeinstellungen_laden();
            }
        }

        private void formKAPRZASQL_Shown(object sender, EventArgs e)
        {
            // The parent stays hidden while this form is shown.
            if (_formParent != null) _formParent.Hide();

            help.SplashScreenClose();

            udtDatumVon.Focus();

            // In automatic monthly mode the output runs at once with the defaults, with no click
            // needed, and the status is reset afterwards.
            if (help.Monatsauswertungen && help.MonatsauswertungenAutomatisch) 
            {
                Ausgabe(false, false, 0, 0);
                Ausgabe_Status_Reset();
            }
        }

        /// <summary>
        /// Reaches only two levels: controls inside group boxes placed directly on the form, and
        /// controls inside group boxes that sit in a panel. Deeper controls get no handler.
        /// Handlers run in the order they were added, so for the operator range fields the
        /// designer's xtbBed_KeyDown runs before control_KeyDown.
        /// </summary>
        private void KeyDownEvent()
        {
            foreach (Control c in this.Controls)
            {
                if (c is Panel)
                {
                    foreach (Control c1 in c.Controls)
                    {
                        if (c1 is UltraGroupBox)
                        {
                            foreach (Control c2 in c1.Controls)
                            {
                                c2.KeyDown += new KeyEventHandler(control_KeyDown);
                            }
                        }
                    }
                }

                if (c is UltraGroupBox)
                {
                    foreach (Control c1 in c.Controls)
                    {
                        c1.KeyDown += new KeyEventHandler(control_KeyDown);
                    }
                }
            }
        }
        /// <summary>
        /// Enter in any hooked control starts the output exactly as the Ausgabe button does.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                btnAusgabe_Click(sender, new EventArgs());
            }
        }

        private void Standardeinstellungen_laden()
        {
            // Auswahllisten füllen
            Auswahllisten_fuellen();

            // Positional list from help: 0 company name, 1 cash date, 2 day count, 3 exception
            // text.
            List<object> o = help.Auswertungen_FaName_Kassendatum_AuswFrueherNurChef;
            sFaName = o[0].ToString();

            if (sFaName == "Musterfirma Beispiel GmbH")
                sTextLautStammdaten1und2 = help.TextLautStammdaten1und2;
            else
                sTextLautStammdaten1und2 = string.Empty;
            
            // false, so the date editors are reset as well as the label.
            Refresh_Kassendatum((DateTime) o[1], false);

            iAuswFrueherNurChefTage = Convert.ToInt32(o[2]);
            sAuswFrueherNurChefAusnahmen = o[3].ToString();

            bKorrekturMoeglich = help.KorrekturMoeglich;
            bAusgabe_A4 = help.AusgabeA4;

            // von-bis Felder
            xtbBedVon.Text = string.Empty;
            // Formats the emptied field according to the XTextBox numeric settings.
            xtbBedVon.FormateXTextBox();
            xtbBedBis.Text = string.Empty;
            xtbBedBis.FormateXTextBox();

            // Auswahllisten Kurzinfo ohne Aufklappen füllen
            uDropDownBtnBed_ClosedUp(uDropDownBtnBed, new EventArgs());
            // Called directly so the captions reflect the freshly filled lists without opening
            // them.
            uDropDownBtnZA_ClosedUp(uDropDownBtnZA, new EventArgs());
            uDropDownBtnBetriebe_ClosedUp(uDropDownBtnBetriebe, new EventArgs());

            // Ausgaben pro
            ucbProTag.Checked = false;
            ucbProBediener.Checked = false;
            ucbProBetrieb.Checked = false;

            // Items.Count includes the "Alle / keine" row, so a count above 1 means at least one
            // business was loaded. The business drop-down follows the same enabled state.
            ucbProBetrieb.Enabled = help.Betriebsverwaltung && ulvBetriebe.Items.Count > 1;
            uDropDownBtnBetriebe.Enabled = ucbProBetrieb.Enabled;

            // Sortierung
            uceSort.SelectedIndex = 0;

            // Ausgabe
            if (help.Monatsauswertungen && help.MonatsauswertungenDrucker) 
                rbAusgabeDrucker.Checked = true;
            else 
                rbAusgabeBildschirm.Checked = true;
        }
        /// <summary>
        /// Stores the cash date and shows it as dd.MM.yyyy. With NurLabel true the date editors
        /// keep the range the user chose.
        /// </summary>
        private void Refresh_Kassendatum(DateTime Datum, bool NurLabel)
        {
            dtKassendatum = Datum;
            ulblKassendatum.Text = "Kassendatum: " + dtKassendatum.ToString("dd.MM.yyyy");
            if (!NurLabel)
            {
                // Monthly mode takes both ends of the range from help; otherwise both are set to
                // the cash date.
                if (help.Monatsauswertungen)
                {
                    udtDatumVon.DateTime = help.MonatsauswertungenDatumVon;
                    udtDatumBis.DateTime = help.MonatsauswertungenDatumBis;
                }
                else
                {
                    udtDatumVon.DateTime = dtKassendatum;
                    udtDatumBis.DateTime = udtDatumVon.DateTime;     // Standard Datum bis: Kassendatum
                }
            }
        }

        /// <summary>
        /// Fills the three popup lists in the same way: an existing list has its items cleared and
        /// is reused, its width is the button width, and its height is 18 plus 18 per row. For four
        /// operators that is 18 + 4 * 18 = 90. A failed query shows a message box and leaves only
        /// the rows read before the failure. The popup is attached to its button even after a
        /// failure.
        /// </summary>
        private void Auswahllisten_fuellen()
        {
            // Bediener
            if (ulvBed == null)
            {
                ulvBed = new Infragistics.Win.UltraWinListView.UltraListView();
                ulvBed.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
                ulvBed.ViewSettingsList.MultiColumn = false;
                ulvBed.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
                ulvBed.ViewSettingsList.ImageSize = Size.Empty;      // wird subtrahiert
                ulvBed.Appearance.ForeColor = uDropDownBtnBed.Appearance.ForeColor;
                ulvBed.ItemActivating += new ItemActivatingEventHandler(ulvBed_ItemActivating);
                ulvBed.Leave += new EventHandler(ulvBed_Leave);
                ulvBed.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvBed_ItemCheckStateChanged);
            }
            else
            {
                ulvBed.Items.Clear();
            }
            ulvBed.Width = uDropDownBtnBed.Width;      // Mindestbreite
            ulvBed.Height = 18;                    // Höhe 1. Eintrag Alle / keine

            // Control row with a null key; every loop over keys starts at index 1 or skips index
            // 0.
            ulvBed.Items.Add(null, "Alle / keine");
            ulvBed.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;
            
            // Table name prefixed with help.DB_NameEX_BD; btnOK_Click converts these keys back
            // with Convert.ToInt32.
            sSQL = "SELECT bdsqlkurz, RTRIM(bdsqlname) FROM " + help.DB_NameEX_BD + "lorvoro ORDER BY bdsqlkurz";

            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();

                while (_dr.Read())
                {
                    ulvBed.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0) + " - " + _dr.GetString(1));
                    ulvBed.Height += 18;                         // Höhe je Eintrag
                }
                // Checking row 0 raises ulvBed_ItemCheckStateChanged, which checks every operator,
                // so all are selected by default.
                ulvBed.Items[0].CheckState = CheckState.Checked;        // Alle Bediener
            }
            catch (PsqlException ex_p)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kazasql, ex_p, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
            }
            finally
            {
                if (_dr != null) _dr.Close();
            }

            upccBed.PopupControl = ulvBed;
            uDropDownBtnBed.PopupItemProvider = upccBed;


            // Zahlungsarten
            if (ulvZA == null)
            {
                ulvZA = new Infragistics.Win.UltraWinListView.UltraListView();
                ulvZA.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
                ulvZA.ViewSettingsList.MultiColumn = false;
                ulvZA.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
                ulvZA.ViewSettingsList.ImageSize = Size.Empty;      // wird subtrahiert
                ulvZA.Appearance.ForeColor = uDropDownBtnZA.Appearance.ForeColor;
                ulvZA.ItemActivating += new ItemActivatingEventHandler(ulvZA_ItemActivating);
                ulvZA.Leave += new EventHandler(ulvZA_Leave);
                ulvZA.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvZA_ItemCheckStateChanged);
            }
            else
            {
                ulvZA.Items.Clear();
            }
            ulvZA.Width = uDropDownBtnZA.Width;      // Mindestbreite
            ulvZA.Height = 18;                    // Höhe 1. Eintrag Alle / keine

            ulvZA.Items.Add(null, "Alle / keine");
            ulvZA.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;

            string sZA = string.Empty;
            // zaart is turned into a text suffix; btnZA_KK_Click and btnZA_GS_Click later select
            // rows by the ending of that text.
            sSQL = "SELECT RTRIM(zakurz), RTRIM(zabez), zaart FROM kazasql ORDER BY zakurz";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();

                while (_dr.Read())
                {
                    // 1 gives (KK) and 2 gives (GS); 0 and any other value give (Div).
                    switch (_dr.GetInt32(2))
                    {
                        case 0: sZA = " (Div)"; break;
                        case 1: sZA = " (KK)"; break;
                        case 2: sZA = " (GS)"; break;
                        default: sZA = " (Div)"; break;
                    }
                    ulvZA.Items.Add(_dr.GetString(0), _dr.GetString(0) + " - " + _dr.GetString(1) + sZA);
                    ulvZA.Height += 18;                 // Höhe je Eintrag
                }
                // Through ulvZA_ItemCheckStateChanged this checks every payment type.
                ulvZA.Items[0].CheckState = CheckState.Checked;        // Alle ZA
            }
            catch (PsqlException ex_p)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kazasql, ex_p, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
            }
            finally
            {
                _dr.Close();
            }

            upccZA.PopupControl = ulvZA;
            uDropDownBtnZA.PopupItemProvider = upccZA;

            // Betriebe
            if (ulvBetriebe == null)
            {
                ulvBetriebe = new Infragistics.Win.UltraWinListView.UltraListView();
                ulvBetriebe.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
                ulvBetriebe.ViewSettingsList.MultiColumn = false;
                ulvBetriebe.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
                ulvBetriebe.ViewSettingsList.ImageSize = Size.Empty;      // wird subtrahiert
                ulvBetriebe.Appearance.ForeColor = uDropDownBtnBetriebe.Appearance.ForeColor;
                ulvBetriebe.ItemActivating += new ItemActivatingEventHandler(ulvBetriebe_ItemActivating);
                ulvBetriebe.Leave += new EventHandler(ulvBetriebe_Leave);
                ulvBetriebe.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvBetriebe_ItemCheckStateChanged);
            }
            else
            {
                ulvBetriebe.Items.Clear();
            }
            ulvBetriebe.Width = uDropDownBtnBetriebe.Width;      // Mindestbreite
            ulvBetriebe.Height = 18;                    // Höhe 1. Eintrag Alle / keine

            ulvBetriebe.Items.Add(null, "Alle / keine");
            ulvBetriebe.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;

            // The number is read as a string and used as the key; GetDataset compares it with
            // Int32.Parse, so it must be numeric text.
            sSQL = "SELECT besqlnr, RTRIM(besqlbez) FROM kabesql ORDER BY besqlnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();

                while (_dr.Read())
                {
                    ulvBetriebe.Items.Add(_dr.GetString(0), _dr.GetString(0) + " - " + _dr.GetString(1));
                    ulvBetriebe.Height += 18;                 // Höhe je Eintrag
                }
                // Through ulvBetriebe_ItemCheckStateChanged this checks every business.
                ulvBetriebe.Items[0].CheckState = CheckState.Checked;        // Alle Betriebe
            }
            catch (PsqlException ex_p)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kazasql, ex_p, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
            }
            finally
            {
                _dr.Close();
            }

            upccBetriebe.PopupControl = ulvBetriebe;
            uDropDownBtnBetriebe.PopupItemProvider = upccBetriebe;
        }

        // Bediener - Methoden
        private void ulvBed_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            // Anklicken bewirkt Auswahl, deshalb Auswahl invertieren
            if (iULVcount > 0)
            {
                // Clicking a row toggles its checkbox instead of activating it. The first
                // activation after a list has been left (counter 0) changes nothing and only
                // raises the counter, and every later one inverts the state.
                if (e.Item.CheckState == CheckState.Checked) e.Item.CheckState = CheckState.Unchecked;
                else e.Item.CheckState = CheckState.Checked;
            }
            iULVcount++;
            // Cancels the activation itself, so only the check state changes.
            e.Cancel = true;
        }
        /// <summary>
        /// Only row 0 propagates: each data row takes its state, and those changes re-enter this
        /// handler with an index other than 0. Changing a data row does not update row 0.
        /// </summary>
        private void ulvBed_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvBed.Items.Count; i++)
                {
                    ulvBed.Items[i].CheckState = ulvBed.Items[0].CheckState;
                }
            }
        }
        /// <summary>
        /// Resets the shared counter, so the next click in any list is again treated as the first.
        /// </summary>
        private void ulvBed_Leave(object sender, EventArgs e)
        {
            iULVcount = 0;
        }
        /// <summary>
        /// b stays true only if every data row is checked, and b_n only if none is. Rows keyed 1, 2
        /// and 3 with 1 and 3 checked give "1, 3, ", which is trimmed to "Bediener: 1, 3". A list
        /// with no data rows shows "Keine".
        /// </summary>
        private void uDropDownBtnBed_ClosedUp(object sender, EventArgs e)
        {
            string s = string.Empty;
            bool b = true;
            bool b_n = true;
            for (int i = 1; i < ulvBed.Items.Count; i++)
            {
                if (ulvBed.Items[i].CheckState == CheckState.Checked)
                {
                    s = s + ulvBed.Items[i].Key + ", ";
                    b_n = false;
                }
                else
                {
                    b = false;
                }
            }
            if (b_n) 
            {
                uDropDownBtnBed.Text = "Bediener: Keine"; 
            }
            else
            {
                if (b) 
                {
                    uDropDownBtnBed.Text = "Bediener: Alle";
                }
                else
                {
                    // Drops the trailing ", ", which exists whenever b_n is false.
                    s = s.Remove(s.Length - 2);
                    uDropDownBtnBed.Text = "Bediener: " + s;
                }
            }
            tooltipBed.SetToolTip(uDropDownBtnBed, uDropDownBtnBed.Text);
        }

        // von - bis
        private void xtbBed_KeyDown(object sender, KeyEventArgs e)
        {
            // Formats first so btnOK_Click parses the normalized text.
            if (e.KeyValue == (int)Keys.Enter)
            {
                ((XTextBox.XTextBox)sender).FormateXTextBox();
                btnOK_Click(btnOK, new EventArgs());
            }
        }

        // Bediener Schnellauswahl
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Rejects a "to" value of 0 or below "from", leaving the checks unchanged and sending
            // focus to the "to" field.
            if (Int32.Parse(xtbBedBis.Text) == 0 || Int32.Parse(xtbBedBis.Text) < Int32.Parse(xtbBedVon.Text))
            {
                xtbBedBis.Focus();
            }
            else
            {
                int iVon = Int32.Parse(xtbBedVon.Text);
                int iBis = Int32.Parse(xtbBedBis.Text);

                foreach (Infragistics.Win.UltraWinListView.UltraListViewItem c in ulvBed.Items)
                {
                    if (c.Index == 0) continue;            // Alle / keine

                    // With from 10 and to 20, operators 10 through 20 are checked and all others
                    // unchecked; row 0 keeps its state.
                    if (Convert.ToInt32(c.Key) >= iVon && Convert.ToInt32(c.Key) <= iBis) c.CheckState = CheckState.Checked;
                    else c.CheckState = CheckState.Unchecked;
                }
                // Refreshes caption and tooltip as if the popup had closed.
                uDropDownBtnBed_ClosedUp(uDropDownBtnBed, new EventArgs());             // Ausgabe aktual.
            }
        }

        // Zahlungsarten - Methoden
        private void ulvZA_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            // Anklicken bewirkt Auswahl, deshalb Auswahl invertieren
            if (iULVcount > 0)
            {
                // Same toggle-on-click rule as the operator list, using the shared counter.
                if (e.Item.CheckState == CheckState.Checked) e.Item.CheckState = CheckState.Unchecked;
                else e.Item.CheckState = CheckState.Checked;
            }
            iULVcount++;
            e.Cancel = true;
        }
        /// <summary>
        /// Row 0 pushes its state to every payment type.
        /// </summary>
        private void ulvZA_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvZA.Items.Count; i++)
                {
                    ulvZA.Items[i].CheckState = ulvZA.Items[0].CheckState;
                }
            }
        }
        private void ulvZA_Leave(object sender, EventArgs e)
        {
            iULVcount = 0;
        }
        /// <summary>
        /// Builds the payment-type caption with the same all, none or list-of-keys rule as the
        /// operator button.
        /// </summary>
        private void uDropDownBtnZA_ClosedUp(object sender, EventArgs e)
        {
            string s = string.Empty;
            bool b = true;
            bool b_n = true;
            for (int i = 1; i < ulvZA.Items.Count; i++)
            {
                if (ulvZA.Items[i].CheckState == CheckState.Checked)
                {
                    s = s + ulvZA.Items[i].Key + ", ";
                    b_n = false;
                }
                else
                {
                    b = false;
                }
            }
            if (b_n) 
            {
                uDropDownBtnZA.Text = "Zahlungsarten: Keine"; 
            }
            else
            {
                if (b) 
                {
                    uDropDownBtnZA.Text = "Zahlungsarten: Alle"; 
                }
                else
                {
                    s = s.Remove(s.Length - 2);
                    uDropDownBtnZA.Text = "Zahlungsarten: " + s;
                }
            }
            tooltipZA.SetToolTip(uDropDownBtnZA, uDropDownBtnZA.Text);
        }

        // Betriebe - Methoden
        private void ulvBetriebe_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            // Anklicken bewirkt Auswahl, deshalb Auswahl invertieren
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == CheckState.Checked) e.Item.CheckState = CheckState.Unchecked;
                else e.Item.CheckState = CheckState.Checked;
            }
            iULVcount++;
            e.Cancel = true;
        }
        /// <summary>
        /// Row 0 pushes its state to every business.
        /// </summary>
        private void ulvBetriebe_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvBetriebe.Items.Count; i++)
                {
                    ulvBetriebe.Items[i].CheckState = ulvBetriebe.Items[0].CheckState;
                }
            }
        }
        private void ulvBetriebe_Leave(object sender, EventArgs e)
        {
            iULVcount = 0;
        }
        /// <summary>
        /// Builds the business caption with the same all, none or list-of-keys rule.
        /// </summary>
        private void uDropDownBtnBetriebe_ClosedUp(object sender, EventArgs e)
        {
            string s = string.Empty;
            bool b = true;
            bool b_n = true;
            for (int i = 1; i < ulvBetriebe.Items.Count; i++)
            {
                if (ulvBetriebe.Items[i].CheckState == CheckState.Checked)
                {
                    s = s + ulvBetriebe.Items[i].Key + ", ";
                    b_n = false;
                }
                else
                {
                    b = false;
                }
            }
            if (b_n) 
            {
                uDropDownBtnBetriebe.Text = "Betriebe: Keine"; 
            }
            else
            {
                if (b) 
                {
                    uDropDownBtnBetriebe.Text = "Betriebe: Alle"; 
                }
                else
                {
                    s = s.Remove(s.Length - 2);
                    uDropDownBtnBetriebe.Text = "Betriebe: " + s;
                }
            }
            tooltipBetriebe.SetToolTip(uDropDownBtnBetriebe, uDropDownBtnBetriebe.Text);
        }

        // schnell mit einem Klick
        private void btnZA_Alle_Click(object sender, EventArgs e)
        {
            // SetCheckState on the collection also checks row 0.
            ulvZA.Items.SetCheckState(CheckState.Checked);
            uDropDownBtnZA_ClosedUp(uDropDownBtnZA, new EventArgs());               // Ausgabe aktual.
        }
        private void btnZA_KK_Click(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem c in ulvZA.Items)
            {
                if (c.Index == 0) continue;            // Alle / keine

                // Matches the "(KK)" suffix added for zaart 1 and unchecks every other payment
                // type.
                if (c.Text.EndsWith("(KK)")) c.CheckState = CheckState.Checked;
                else c.CheckState = CheckState.Unchecked;
            }
            uDropDownBtnZA_ClosedUp(uDropDownBtnZA, new EventArgs());               // Ausgabe aktual.
        }
        private void btnZA_GS_Click(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem c in ulvZA.Items)
            {
                if (c.Index == 0) continue;            // Alle / keine

                // Matches the "(GS)" suffix added for zaart 2.
                if (c.Text.EndsWith("(GS)")) c.CheckState = CheckState.Checked;
                else c.CheckState = CheckState.Unchecked;
            }
            uDropDownBtnZA_ClosedUp(uDropDownBtnZA, new EventArgs());
        }

        /// <summary>
        /// Also reached through control_KeyDown. It refreshes only the cash-date label from help so
        /// the chosen range stays, shows the second splash, runs the output and re-enables the
        /// button.
        /// </summary>
        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            // evtl verändertes Kassendatum übernehmen!
            Refresh_Kassendatum(help.KassendatumDateTime, true);

            ShowSplashScreen2();

            Ausgabe(false, false, 0, 0);

            Ausgabe_Status_Reset();
        }

        /// <summary>
        /// Drives the form without user input. It reloads all defaults, including a new query of
        /// the three lists, narrows businesses and operators, sets a single-day range, calls
        /// Ausgabe with true as first argument, and returns _ds. A BetriebsNr of 0 or less keeps
        /// all businesses, and a BedNr of 0 keeps all operators.
        /// </summary>
        public DataSet GetDataset(int BedNr, bool ProBediener, int BetriebsNr, DateTime Datum, bool InklUebung, int Schicht, int SchichtPrsort)
        {
            Standardeinstellungen_laden();

            // Sonderfälle: Bediener, Datum
            ucbProBediener.Checked = ProBediener;

            if (BetriebsNr > 0)
            {
                // Clears row 0 as well, so only the matching business ends up checked.
                ulvBetriebe.Items.SetCheckState(CheckState.Unchecked);
                foreach (Infragistics.Win.UltraWinListView.UltraListViewItem c in ulvBetriebe.Items)
                {
                    if (c.Index == 0) continue;            // Alle / keine

                    if (Int32.Parse(c.Key) == BetriebsNr)
                    {
                        c.CheckState = CheckState.Checked;
                        break;
                    }
                }

                uDropDownBtnBetriebe_ClosedUp(uDropDownBtnBetriebe, new EventArgs());                             // Text aktualisieren
            }

            if (BedNr == 0)
            {
                ulvBed.Items.SetCheckState(CheckState.Checked);        // Alle Bediener
            }
            else
            {
                // If no row has this number, every operator stays unchecked; the caption is only
                // refreshed when a match is found.
                ulvBed.Items.SetCheckState(CheckState.Unchecked);
                foreach (Infragistics.Win.UltraWinListView.UltraListViewItem c in ulvBed.Items)
                {
                    if (c.Index == 0) continue;            // Alle / keine

                    if (c.Key == BedNr.ToString())
                    {
                        c.CheckState = CheckState.Checked;
                        uDropDownBtnBed_ClosedUp(uDropDownBtnBed, new EventArgs());
                        break;
                    }                    
                }
            }

            // Same value at both ends gives a one-day range.
            udtDatumVon.DateTime = Datum;
            udtDatumBis.DateTime = Datum;

            Ausgabe(true, InklUebung, Schicht, SchichtPrsort);

            // Cleared so a later interactive output does not inherit the per-operator setting.
            ucbProBediener.Checked = false;

            Ausgabe_Status_Reset();

            return _ds;
        }

        /// <summary>
        /// Follows every Ausgabe call here: it clears the status label, closes the second splash
        /// and re-enables the output button.
        /// </summary>
        private void Ausgabe_Status_Reset()
        {
            lblAusgabe.Text = string.Empty;

            CloseSplashScreen2();

            btnAusgabe.Enabled = true;
        }

        /// <summary>
        /// Reads the window state of _form but sets this form's state: Normal whenever _form is not
        /// maximized.
        /// </summary>
        private void Resize_Nach_ShowDialog(Form _form)
        {
            //Wieder sichtbar machen, wenn zwischenzeitlich eine stimulsoft messagebox angezeigt wurde
            if (!Visible) Visible = true;
            if (_form.WindowState != FormWindowState.Maximized)
            {
                //muss auf normal gesetzt werden (kann auch minimized sein!)
                WindowState = FormWindowState.Normal;
            }
            Refresh();
        }

        /// <summary>
        /// Releases the data objects; any exception is swallowed so closing goes on. _con is not
        /// disposed here.
        /// </summary>
        private void formKAPRZASQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _ds.Clear();

                if (_da != null) _da.Dispose();
                if (_ds != null) _ds.Dispose();
                if (cmd != null) cmd.Dispose();
            }
            catch
            {
            }
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Focus gained with no mouse button pressed (Tab) selects all at once; focus gained by
        /// mouse leaves the selection to MouseUp. Senders other than the date editors are cast to
        /// TextBox, so every other control wired here must be one.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            // wenn mit Tab gesetzt wird Text markieren
            // wenn mit Mausklick gesetzt wird, Markierung nach Lösen der Maustaste
            if (Control.MouseButtons == MouseButtons.None)
            {
                if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                else
                    ((TextBox)sender).SelectAll();

                bAlreadyFocused = true;
            }
        }
        /// <summary>
        /// Keeps from &lt;= to. An empty editor gets the cash date, and moving "from" past "to"
        /// pulls "to" up to it, and the reverse for "to".
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            if (sender == udtDatumVon) 
            {
                if (udtDatumVon.Value == null) udtDatumVon.DateTime = dtKassendatum;
                if (udtDatumBis.Value == null ||
                    udtDatumBis.DateTime < udtDatumVon.DateTime) udtDatumBis.DateTime = udtDatumVon.DateTime;
            }
            if (sender == udtDatumBis) 
            {
                if (udtDatumBis.Value == null) udtDatumBis.DateTime = dtKassendatum;
                if (udtDatumVon.Value == null ||
                    udtDatumVon.DateTime > udtDatumBis.DateTime) udtDatumVon.DateTime = udtDatumBis.DateTime;
            }

            bAlreadyFocused = false;
        }
        /// <summary>
        /// The first mouse-up after mouse focus selects everything unless the user already dragged
        /// a selection; later clicks within the same focus place the caret normally.
        /// </summary>
        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
            {
                if (!bAlreadyFocused &&
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectionLength == 0)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
            else
            {
                if (!bAlreadyFocused &&
                ((TextBox)sender).SelectionLength == 0)
                {
                    ((TextBox)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
        }
        /// <summary>
        /// After PageUp or PageDown the whole text is selected again, so the next typed input
        /// replaces it.
        /// </summary>
        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.PageUp || e.KeyValue == (int)Keys.PageDown)
            {
                if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                else
                    ((TextBox)sender).SelectAll();
            }
        }
    }
}
