/*
 * Compares sales and guest counts per table group between two date periods and passes the result
 * to a Stimulsoft report, shown on screen or printed. The constructor binds one shared PsqlCommand
 * to the caller's connection. Load fills the operator and table-group check lists from the
 * database and sets all four date editors to the register date. The output button checks the dates
 * and selections, builds two grouped SQL queries and fills one DataSet with them. It then pads
 * missing periods, merges guest counts, computes deviations, adds a one-row header table and
 * renders the report. cmd, _dr, _ds, sSQL_1 and iULVcount are shared state reused by several
 * methods, so calls must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using kahelp;
using kalog;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report;
using XTextBox;

namespace KAPRTGSQL
{
    public partial class formKAPRTGSQL : Form
    {
        #region GLOBALE VARIABLEN
        private PsqlConnection _con;
        private string sSQL_1;
        /// <summary>
        /// Single command object reused for every query in the form; each use overwrites
        /// CommandText and clears Parameters first.
        /// </summary>
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        private DataSet _ds;
        /// <summary>
        /// Reader reused by the list fill and the table-range lookups; each use must close it
        /// before cmd runs another query.
        /// </summary>
        private PsqlDataReader _dr;
        private string sDataPath;
        /// <summary>
        /// Folder of the report templates, derived once in the constructor from the data path.
        /// </summary>
        private string sReportPath;
        /// <summary>
        /// Scratch rows used while post-processing the result tables in Ausgabe; they hold no
        /// meaning between calls.
        /// </summary>
        private DataRow row1, row2;
        private StiReport rpt;
        private string sFileName;
        private string sProtokollArt;
        private string sFilterKriterien;
        private string sFilterWerte;
        private string sDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        private string sGroupSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
        private bool bExit;
        private DateTime dtKassendatum;
        /// <summary>
        /// Static, so every new instance overwrites the value for all instances.
        /// </summary>
        public static string sMyWSNR;
        private string sFaName;
        private bool bAusgabe_A4;
        private Point splash2location;
        private clsKahelp help;
        /// <summary>
        /// Check list shown in the operator drop-down; item 0 is the "Alle / keine" header and the
        /// other items are keyed by operator short number.
        /// </summary>
        private UltraListView ulvBed;
        private UltraListView ulvTG;
        /// <summary>
        /// Counts item activations in whichever list currently has focus; the first activation is
        /// swallowed, and each list's Leave resets the counter to 0.
        /// </summary>
        private int iULVcount = 0;
        private bool bBediener;
        private bool bTG;
        /// <summary>
        /// Parallel to i64ListTischBis: index n of both lists gives one table-number range of a
        /// selected group, used to build the WHERE restriction.
        /// </summary>
        private List<Int64> i64ListTischVon;
        private List<Int64> i64ListTischBis;
        private ToolTip tooltipBed;
        private ToolTip tooltipTG;
        /// <summary>
        /// Access level passed to form_show; levels above 1 are subject to the look-back limit in
        /// Ausgabe unless listed as exceptions.
        /// </summary>
        private int iPasswortEbeneAktiv;
        /// <summary>
        /// Number of days before the register date that restricted users may report on; 0 or less
        /// disables the clamp.
        /// </summary>
        private int iAuswFrueherNurChefTage;
        private string sAuswFrueherNurChefAusnahmen;
        /// <summary>
        /// True once the whole text was selected on entry, so a following mouse-up does not select
        /// everything again.
        /// </summary>
        private bool bAlreadyFocused;
        public Form _formParent;
        #endregion

        #region MAIN
        //Konstruktor
        public formKAPRTGSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
        {
            // The connection is borrowed from the caller; FormClosing disposes cmd but never _con.
            _con = con;
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            cmd.CommandTimeout = 60000;
            _da = new PsqlDataAdapter();
            _ds = new DataSet();
            sDataPath = DataPath;
            // Cuts the path at the last "PSQL" (case-insensitive) and appends "Reports\", e.g.
            // "C:\App\PSQL\Data" gives index 7 and "C:\App\Reports\". Without "PSQL" in the path
            // LastIndexOf returns -1 and Remove throws, so the path must contain it.
            sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + @"Reports\";
            help = kahelp;
            sMyWSNR = WSNR;
            _formParent = formParent;
            // The splash is positioned over the parent before this form's controls exist;
            // formKAPRTGSQL_Shown closes it.
            help.SplashScreenShow(_formParent.Location, _formParent.Size);
            help.SetWindowStateLocationSize(true, _formParent, this);
            InitializeComponent();
            tooltipBed = new ToolTip();
            tooltipTG = new ToolTip();
            // Must run after InitializeComponent, because it walks the control tree that the
            // designer code builds.
            KeyDownEvent();
        }

        private void ShowSplashScreen2()
        {
            // Converts the output group box's top-left from client to screen coordinates and adds
            // a fixed offset of (142, 57) for the second splash.
            splash2location.X = PointToScreen(uGroupBoxAusgabe.Location).X + 142;
            splash2location.Y = PointToScreen(uGroupBoxAusgabe.Location).Y + 57;
            help.ShowSplashScreen2(splash2location);
        }

        private void CloseSplashScreen2()
        {
            help.CloseSplashScreen2();
        }

        public DialogResult form_show(int PasswortEbeneAktiv)
        {
            // Stored before the modal loop starts so that Ausgabe can read it later; ShowDialog
            // blocks until the form closes.
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            return ShowDialog();
        }

        private void formKAPRTGSQL_Load(object sender, EventArgs e)
        {
            // Shows the splash again, this time over this form's own position and size.
            help.SplashScreenShow(this.Location, this.Size);
            // When bExit is set the form closes immediately and no lists or defaults are loaded.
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

        private void formKAPRTGSQL_Shown(object sender, EventArgs e)
        {
            // The parent is hidden only once this form is actually visible, so the user always
            // sees one of the two windows.
            _formParent.Hide();
            help.SplashScreenClose();
            udtDatumVon1.Focus();
        }
        
        /// <summary>
        /// Hooks control_KeyDown onto the direct children of every group box found either directly
        /// on the form or inside a top-level Panel. Here that covers the controls of uGroupBox1
        /// (inside panel1) and of uGroupBoxAusgabe. Deeper nesting and plain top-level controls
        /// such as btnSchliessen are not reached.
        /// </summary>
        private void KeyDownEvent()
        {
            foreach (Control c1 in this.Controls)
            {
                if (c1 is Panel)
                {
                    foreach (Control c2 in c1.Controls)
                    {
                        if (c2 is UltraGroupBox)
                        {
                            foreach (Control c3 in c2.Controls)
                            {
                                // xtbBedVon and xtbBedBis already got xtbBed_KeyDown in
                                // InitializeComponent, so Enter there first applies the operator
                                // range and then starts the output.
                                c3.KeyDown += new KeyEventHandler(control_KeyDown);
                            }
                        }
                    }
                }
                if (c1 is UltraGroupBox)
                {
                    foreach (Control c2 in c1.Controls)
                    {
                        c2.KeyDown += new KeyEventHandler(control_KeyDown);
                    }
                }
            }
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any hooked control starts the output as if the Ausgabe button were clicked.
            if (e.KeyValue == 13)
            {
                btnAusgabe_Click(sender, new EventArgs());
            }
        }

        private void Standardeinstellungen_laden()
        {
            // The lists must exist before the ClosedUp calls below, which read their check states
            // to set the button captions.
            Auswahllisten_fuellen();
            // help returns a list read by position: company name, register date (cast directly, so
            // it must be a DateTime), look-back days, and the exception list of access levels.
            List<object> lst = help.Auswertungen_FaName_Kassendatum_AuswFrueherNurChef;
            sFaName = lst[0].ToString();
            Refresh_Kassendatum((DateTime)lst[1], false);
            iAuswFrueherNurChefTage = Convert.ToInt32(lst[2]);
            sAuswFrueherNurChefAusnahmen = lst[3].ToString();
            bAusgabe_A4 = help.AusgabeA4;
            xtbBedVon.Text = string.Empty;
            xtbBedVon.FormateXTextBox();
            xtbBedBis.Text = string.Empty;
            xtbBedBis.FormateXTextBox();
            // Called directly to set the button caption and tooltip from the freshly checked
            // lists, without the user opening the drop-down.
            uDropDownBtnBed_ClosedUp(uDropDownBtnBed, new EventArgs());
            uDropDownBtnBetriebe_ClosedUp(uDropDownBtnTG, new EventArgs());//Alle
            rbAusgabeBildschirm.Checked = true;
        }

        private void Refresh_Kassendatum(DateTime Datum, bool NurLabel)
        {
            // dtKassendatum is also the fallback date in textBox_Leave and the reference point of
            // the look-back clamp in Ausgabe.
            dtKassendatum = Datum;
            ulblKassendatum.Text = "Kassendatum: " + dtKassendatum.ToString("dd.MM.yyyy");
            // With NurLabel true only the label and dtKassendatum change, so dates the user has
            // entered are kept.
            if (!NurLabel)
            {
                udtDatumVon1.DateTime = dtKassendatum;
                udtDatumBis1.DateTime = dtKassendatum;
                udtDatumVon2.DateTime = dtKassendatum;
                udtDatumBis2.DateTime = dtKassendatum;
            }
        }

        private void Auswahllisten_fuellen()
        {
            // The list controls are created and wired once; later calls reuse them and only
            // rebuild their items.
            if (ulvBed == null)
            {
                ulvBed = new UltraListView();
                ulvBed.View = UltraListViewStyle.List;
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
            ulvBed.Width = uDropDownBtnBed.Width;
            // The height grows by 18 per item so the popup shows every row without scrolling: the
            // header plus 5 operators gives 18 + 5 × 18 = 108.
            ulvBed.Height = 18;

            // Header item with a null key; every loop over selections starts at index 1 or skips
            // index 0 to ignore it.
            ulvBed.Items.Add(null, "Alle / keine");
            ulvBed.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;

            sSQL_1 = "SELECT bdsqlkurz, RTRIM(bdsqlname) FROM " + help.DB_NameEX_BD + "lorvoro ORDER BY bdsqlkurz";
            try
            {
                cmd.CommandText = sSQL_1;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The key is the operator short number as text; btnOK_Click converts it back
                    // with Convert.ToInt32 and Ausgabe inserts it unquoted into "prke = ..."
                    // conditions.
                    ulvBed.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0) + " - " + _dr.GetString(1));
                    ulvBed.Height += 18;
                }
                // Checked only after all rows exist, because ulvBed_ItemCheckStateChanged copies
                // the header's state to every item present at that moment, so this selects all
                // operators.
                ulvBed.Items[0].CheckState = System.Windows.Forms.CheckState.Checked;//Alle
            }
            catch (PsqlException pex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kaBDda, pex, System.Windows.Forms.MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kaBDda, ex, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                // If ExecuteReader throws before assigning, _dr is null on the first call, so there
                // is no reader to close.
                if (_dr != null) _dr.Close();
            }
            // The popup container hosts the list, and the drop-down button shows that container
            // when opened.
            upccBed.PopupControl = ulvBed;
            uDropDownBtnBed.PopupItemProvider = upccBed;

            if (ulvTG == null)
            {
                ulvTG = new UltraListView();
                ulvTG.View = UltraListViewStyle.List;
                ulvTG.ViewSettingsList.MultiColumn = false;
                ulvTG.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
                ulvTG.ViewSettingsList.ImageSize = Size.Empty;
                ulvTG.Appearance.ForeColor = uDropDownBtnTG.Appearance.ForeColor;
                ulvTG.ItemActivating += new ItemActivatingEventHandler(ulvTG_ItemActivating);
                ulvTG.Leave += new EventHandler(ulvTG_Leave);
                ulvTG.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvTG_ItemCheckStateChanged);
            }
            else
            {
                ulvTG.Items.Clear();
            }
            ulvTG.Width = uDropDownBtnTG.Width;
            ulvTG.Height = 18;

            ulvTG.Items.Add(null, "Alle / keine");
            ulvTG.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;

            sSQL_1 = "SELECT tgnr, RTRIM(tgbez) FROM katgsql ORDER BY tgnr";
            try
            {
                cmd.CommandText = sSQL_1;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The table-group number is read as a string and used both as item key and,
                    // unquoted, in SQL; Ausgabe later finds items again by
                    // TischgruppeNr.ToString(), so the key must equal that text.
                    ulvTG.Items.Add(_dr.GetString(0), _dr.GetString(0) + " - " + _dr.GetString(1));
                    ulvTG.Height += 18;
                }
                // As for the operators, checking the header last cascades to every group item.
                ulvTG.Items[0].CheckState = System.Windows.Forms.CheckState.Checked;//Alle
            }
            catch (PsqlException pex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kaBDda, pex, System.Windows.Forms.MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kaBDda, ex, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                _dr.Close();
            }
            upccTG.PopupControl = ulvTG;
            uDropDownBtnTG.PopupItemProvider = upccTG;
        }
        /// <summary>
        /// The first activation after the list gains focus only increments the counter; later
        /// activations toggle the item's check. Cancelling stops the list's default activation
        /// handling, so a click acts only as this toggle.
        /// </summary>
        private void ulvBed_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == System.Windows.Forms.CheckState.Checked) e.Item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                else e.Item.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            iULVcount++;
            e.Cancel = true;
        }

        private void ulvBed_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            // Only changes of the header cascade; unchecking a single item leaves the header
            // checked.
            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvBed.Items.Count; i++)
                {
                    ulvBed.Items[i].CheckState = ulvBed.Items[0].CheckState;
                }
            }
        }

        private void ulvBed_Leave(object sender, System.EventArgs e)
        {
            // Resetting here means the next time the list gets focus, its first activation is
            // swallowed again.
            iULVcount = 0;
        }

        /// <summary>
        /// Builds the button caption from the checked items. With items 2 and 7 checked out of
        /// five, text becomes "2, 7, " and the trailing ", " is cut to "Bediener: 2, 7". No checks,
        /// or an empty list, gives "Keine"; all checked gives "Alle". Ausgabe compares the caption
        /// against "Bediener: Alle" to decide whether to filter, so that literal must stay
        /// identical here and there.
        /// </summary>
        private void uDropDownBtnBed_ClosedUp(object sender, EventArgs e)
        {
            string text = string.Empty;
            bool bAlle = true;
            bool bKeine = true;
            for (int i = 1; i < ulvBed.Items.Count; i++)
            {
                if (ulvBed.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    text += ulvBed.Items[i].Key + ", ";
                    bKeine = false;
                }
                else
                {
                    bAlle = false;
                }
            }
            if (bKeine)
            {
                uDropDownBtnBed.Text = "Bediener: Keine";
            }
            else if (bAlle)
            {
                uDropDownBtnBed.Text = "Bediener: Alle";
            }
            else
            {
                text = text.Remove(text.Length - 2);
                uDropDownBtnBed.Text = "Bediener: " + text;
            }
            tooltipBed.SetToolTip(uDropDownBtnBed, uDropDownBtnBed.Text);
        }

        private void xtbBed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                ((XTextBox.XTextBox)sender).FormateXTextBox();
                btnOK_Click(btnOK, new EventArgs());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A "bis" of 0 or a "bis" below "von" only moves focus back, with no message and no
            // change to the list. int.Parse throws on text that is not a plain integer, so this
            // depends on the XTextBox settings from the designer.
            if (int.Parse(xtbBedBis.Text) == 0 //wenn xtbBedBis nichts drin steht (Fehler bei Binding wenn nicht auch 0!)
                    || int.Parse(xtbBedBis.Text) < int.Parse(xtbBedVon.Text))//oder BIS kleiner als 'Von'
            {
                xtbBedBis.Focus();
                return;
            }
            int iVon = int.Parse(xtbBedVon.Text);
            int iBis = int.Parse(xtbBedBis.Text);
            foreach (UltraListViewItem item in ulvBed.Items)
            {
                if (item.Index == 0) continue;
                // Checks exactly the operators whose number lies in the closed range: with von 10
                // and bis 20, keys 10 and 20 are included and 21 is unchecked.
                if (Convert.ToInt32(item.Key) >= iVon && Convert.ToInt32(item.Key) <= iBis)
                    item.CheckState = System.Windows.Forms.CheckState.Checked;
                else
                    item.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            // Refreshes the caption, because changing check states in code does not raise
            // ClosedUp.
            uDropDownBtnBed_ClosedUp(uDropDownBtnBed, new EventArgs());
        }

        /// <summary>
        /// Same swallow-then-toggle rule as the operator list, sharing the same iULVcount.
        /// </summary>
        private void ulvTG_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == System.Windows.Forms.CheckState.Checked) e.Item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                else e.Item.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            iULVcount++;
            e.Cancel = true;
        }

        private void ulvTG_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvTG.Items.Count; i++)
                {
                    ulvTG.Items[i].CheckState = ulvTG.Items[0].CheckState;
                }
            }
        }

        private void ulvTG_Leave(object sender, System.EventArgs e)
        {
            iULVcount = 0;
        }

        /// <summary>
        /// Despite its name, this builds the caption of the table-group button, with the same
        /// Keine/Alle/list rules as uDropDownBtnBed_ClosedUp; Ausgabe tests the literal
        /// "Tischgruppen: Alle" three times.
        /// </summary>
        private void uDropDownBtnBetriebe_ClosedUp(object sender, EventArgs e)
        {
            string text = string.Empty;
            bool bAlle = true;
            bool bKeine = true;
            for (int i = 1; i < ulvTG.Items.Count; i++)
            {
                if (ulvTG.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    text += ulvTG.Items[i].Key + ", ";
                    bKeine = false;
                }
                else bAlle = false;
            }
            if (bKeine)
            {
                uDropDownBtnTG.Text = "Tischgruppen: Keine";
            }
            else if (bAlle)
            {
                uDropDownBtnTG.Text = "Tischgruppen: Alle";
            }
            else
            {
                text = text.Remove(text.Length - 2);
                uDropDownBtnTG.Text = "Tischgruppen: " + text;
            }
            tooltipTG.SetToolTip(uDropDownBtnTG, uDropDownBtnTG.Text);
        }

        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            //Wenn Tag geändert wird Label Kassendatum noch nicht aktualisiert, daher aktualisieren, ohne Datum neu zu setzen:
            Refresh_Kassendatum(help.KassendatumDateTime, true);
            //Splashscreen2 zeigen
            ShowSplashScreen2();
            // Every exit from Ausgabe, including early returns after errors or failed checks, is
            // followed by the reset, which closes the splash and re-enables the button.
            Ausgabe();
            Ausgabe_Status_Reset();//PB ausblenden usw.
        }

        private void Ausgabe()
        {
            // The button stays disabled for the whole run so a second click cannot start an
            // overlapping query on the shared cmd and DataSet.
            btnAusgabe.Enabled = false;
            // Levels 0 and 1 and levels whose digits appear in the exception string skip the
            // clamp. Contains is a substring test, so the level "3" matches an exception string
            // such as "3,5".
            if (!(iPasswortEbeneAktiv <= 1 || sAuswFrueherNurChefAusnahmen.Contains(iPasswortEbeneAktiv.ToString())))
            {
                // With a limit of 30 days, a "von" earlier than the register date minus 30 days is
                // raised to that date, and "bis" is raised too if it would then lie before "von".
                if (iAuswFrueherNurChefTage > 0 && udtDatumVon1.DateTime.Date < dtKassendatum.AddDays(iAuswFrueherNurChefTage * (-1)))
                {
                    udtDatumVon1.DateTime = dtKassendatum.AddDays(iAuswFrueherNurChefTage * (-1));
                    if (udtDatumBis1.DateTime.Date < udtDatumVon1.DateTime) udtDatumBis1.DateTime = udtDatumVon1.DateTime;
                }
                if (iAuswFrueherNurChefTage > 0 && udtDatumVon2.DateTime.Date < dtKassendatum.AddDays(iAuswFrueherNurChefTage * (-1)))
                {
                    udtDatumVon2.DateTime = dtKassendatum.AddDays(iAuswFrueherNurChefTage * (-1));
                    if (udtDatumBis2.DateTime.Date < udtDatumVon2.DateTime) udtDatumBis2.DateTime = udtDatumVon2.DateTime;
                }
            }
            // Each period needs both dates and von <= bis; failures only move focus, without a
            // message.
            if (udtDatumVon1.Value == null || udtDatumBis1.Value == null || udtDatumVon1.DateTime > udtDatumBis1.DateTime)
            {
                udtDatumVon1.Focus();
            }
            else if (udtDatumVon2.Value == null || udtDatumBis2.Value == null || udtDatumVon2.DateTime > udtDatumBis2.DateTime)
            {
                udtDatumVon1.Focus();
            }
            else if (udtDatumVon2.DateTime <= udtDatumBis1.DateTime) //Restzeitraum
            {
                udtDatumVon2.Focus();
            }
            else
            {
                //Auswahllisten prüfen
                bBediener = false; //Initialisieren - wird später überprüft
                // At least one real operator must be checked; the header's own state does not
                // count.
                foreach (UltraListViewItem item in ulvBed.Items)
                {
                    if (item.Index == 0) continue; //"Alle / keine"
                    if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        bBediener = true;
                        break;
                    }
                }
                if (!bBediener)
                {
                    help.log.Show_MessageBox(clsKalog.enumTabellen.kaBDda, "Es muss mind. ein Bediener ausgewählt sein", System.Windows.Forms.MessageBoxButtons.OK);
                    // Opens the operator list so the user can correct the selection directly.
                    uDropDownBtnBed.DropDown();
                }
                else
                {
                    //Gewählte Tischgruppen ermitteln
                    bTG = false; //Initialisieren - wird später überprüft
                    foreach (UltraListViewItem item in ulvTG.Items)
                    {
                        if (item.Index == 0) continue; //"Alle / keine"
                        if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                        {
                            bTG = true;
                            break;
                        }
                    }
                    if (!bTG)
                    {
                        help.log.Show_MessageBox(clsKalog.enumTabellen.kaBDda, "Es muss mind. eine Tischgruppe ausgewählt sein", System.Windows.Forms.MessageBoxButtons.OK);
                        uDropDownBtnTG.DropDown();
                    }
                    else
                    {
                        //Vorlagenpfad und Name erstellen:
                        sFileName = sReportPath;
                        // A4 output uses the "DA4_" template and everything else the "DBO_"
                        // template, e.g. sReportPath + "DA4_AuswTischgruppenstatistik.drabelio".
                        if(bAusgabe_A4) sFileName += "DA4_Ausw";
                        else sFileName += "DBO_Ausw";
                        sFileName = sFileName + "Tischgruppenstatistik" + ".drabelio";
                        // Backslashes are swapped for the platform separator only for this
                        // existence check; rpt.Load below receives the unchanged path.
                        if (!File.Exists(sFileName.Replace('\\', Path.DirectorySeparatorChar)))
                        {
                            help.log.Show_MessageBox(clsKalog.enumTabellen.kaBDda, "Datei nicht vorhanden: " + sFileName, System.Windows.Forms.MessageBoxButtons.OK);
                        }
                        else
                        {

                            // Default printer settings, used both for the margin correction and
                            // for printing.
                            PrinterSettings printer = new PrinterSettings();

                            sFilterKriterien = string.Empty;
                            sFilterWerte = string.Empty;

                            rpt = new StiReport();
                            rpt.Load(sFileName);

                            //Anzeige "Daten lesen"
                            lblAusgabe.Text = "Lese Daten...";
                            // Lets the label repaint before the queries block the UI thread.
                            Application.DoEvents();

                            //Daten holen
                            sProtokollArt = string.Empty;

                            // Sales query: AnzGaeste is a constant 0 so its columns match the
                            // guest query, and the real guest counts are merged in later from that
                            // query.
                            sSQL_1 = "SELECT CAST(0 AS INT) AS AnzGaeste, SUM(kaprbosql.prbomenge * kaprbosql.prbopreis) AS Umsatz, CASE ";
                            // Guest query: rows with prsatzart 4 count their guest number
                            // negatively, all other rows positively, and the SUM is cast to INT.
                            string sSQL_1_PRZL = "SELECT CAST(SUM(CASE prsatzart WHEN 4 THEN (kaprzlsql.przlanzg * -1) ELSE kaprzlsql.przlanzg END) AS INT) AS AnzGaeste, "+
                                "CASE ";
                            string sSQL = string.Empty;

                            // The range lists are only needed when specific groups are selected,
                            // since only then is a WHERE restriction on table numbers added.
                            if (((System.Windows.Forms.Control)uDropDownBtnTG).Text != "Tischgruppen: Alle")
                            {
                                if (i64ListTischVon == null) i64ListTischVon = new List<long>();
                                else i64ListTischVon.Clear();
                                if (i64ListTischBis == null) i64ListTischBis = new List<long>();
                                else i64ListTischBis.Clear();
                            }

                            //Gewählte Tischgruppen lesen...
                            for (int i = 1; i < ulvTG.Items.Count; i++)
                            {
                                // Each selected group adds one "WHEN ... THEN groupNr" branch to
                                // both CASE expressions, in list order, so a table covered by two
                                // groups counts for the first one.
                                if (ulvTG.Items[i].CheckState == System.Windows.Forms.CheckState.Unchecked) continue;
                                sSQL_1 += "WHEN ";
                                sSQL_1_PRZL += "WHEN ";
                                
                                sSQL = "SELECT tgtitinrv, tgtitinrb FROM katgtisql WHERE tgtinr = " + ulvTG.Items[i].Key;
                                try
                                {
                                    cmd.CommandText = sSQL;
                                    cmd.Parameters.Clear();
                                    _dr = cmd.ExecuteReader();
                                    while (_dr.Read())
                                    {
                                        // A group numbered 3 with ranges 1-10 and 20-25 yields
                                        // "WHEN CAST(prtinr AS BIGINT) BETWEEN 1 AND 10 OR
                                        // CAST(prtinr AS BIGINT) BETWEEN 20 AND 25 OR " before the
                                        // cut.
                                        sSQL_1 = sSQL_1 + "CAST(prtinr AS BIGINT) BETWEEN " + _dr.GetValue(0) + " AND " + _dr.GetValue(1) + " OR ";
                                        sSQL_1_PRZL = sSQL_1_PRZL + "CAST(prtinr AS BIGINT) BETWEEN " + _dr.GetValue(0) + " AND " + _dr.GetValue(1) + " OR ";
                                        //Filter-String (Vorlage)
                                        if (((System.Windows.Forms.Control)uDropDownBtnTG).Text != "Tischgruppen: Alle")
                                        {
                                            // GetInt64 requires the range columns to be readable
                                            // as 64-bit integers; the same values are also pasted
                                            // into the CASE text above.
                                            i64ListTischVon.Add(_dr.GetInt64(0));
                                            i64ListTischBis.Add(_dr.GetInt64(1));
                                        }
                                    }
                                    _dr.Close();
                                    // A group without ranges gets a condition that matches nothing
                                    // (BETWEEN 1 AND 0), which keeps the CASE syntax valid.
                                    if (sSQL_1.EndsWith("WHEN "))
                                    {
                                        sSQL_1 += "CAST(prtinr AS BIGINT) BETWEEN 1 AND 0 OR ";
                                        sSQL_1_PRZL += "CAST(prtinr AS BIGINT) BETWEEN 1 AND 0 OR ";
                                    }
                                    // Removing 3 characters cuts "OR " and keeps the preceding
                                    // space, so "THEN" follows cleanly.
                                    sSQL_1 = sSQL_1.Remove(sSQL_1.Length - 3) + "THEN " + ulvTG.Items[i].Key + " ";//letztes " OR " abschneiden, dann die TischgruppeNr
                                    sSQL_1_PRZL = sSQL_1_PRZL.Remove(sSQL_1_PRZL.Length - 3) + "THEN " + ulvTG.Items[i].Key + " ";
                                }
                                catch (PsqlException pex)
                                {
                                    help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kaBDda, pex, MessageBoxButtons.OK);
                                    // On a lookup error the output stops; the caller's reset still
                                    // re-enables the button.
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kaBDda, ex, MessageBoxButtons.OK);
                                    return;
                                }

                            }
                            // Tables that match no group fall into the ELSE bucket 9999. Because
                            // WHERE only admits dates in either period, every row outside period 1
                            // belongs to period 2. Dates are inserted as six-digit year-month-day
                            // numbers, so the comparison works only if prdatum is stored in the
                            // same form. The excluded table numbers match those named in the
                            // form's info label.
                            sSQL_1 += "ELSE 9999 END AS TischgruppeNr, '' AS TischgruppeBez, CASE " +
                                "WHEN prdatum BETWEEN  " + udtDatumVon1.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis1.DateTime.ToString("yyMMdd") + " THEN 1 ELSE 2 END AS Periode "+
                                "FROM zenlavio " +
                                "LEFT JOIN (kaprbosql LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON prboarnr = arnr) ON prguid = prboguid " +
                                "WHERE prsatzart = 1 " +
                                "AND NOT (prboarnr BETWEEN 9900 AND 9999 AND prbopreis = 0) " +
                                "AND (prboarnr NOT BETWEEN 80001 AND 80002) "+
                                "AND arneutral = 0 AND arneutral2 = 0 "+
                                "AND CAST(prtinr AS BIGINT) NOT IN (990, 991, 992, 993, 994, 995, 996, 998, 999, 99999) " +
                                "AND prloe = 0 AND pruebung = 0 " +
                                "AND kaprbosql.prbotrans != 'S' " +
                                "AND (prdatum BETWEEN  " + udtDatumVon1.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis1.DateTime.ToString("yyMMdd") + 
                                " OR prdatum BETWEEN  " + udtDatumVon2.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis2.DateTime.ToString("yyMMdd") + ") ";

                            // The guest query uses the same CASE mapping and the same date filter,
                            // so its rows line up with the sales rows by group number and period.
                            sSQL_1_PRZL += "ELSE 9999 END AS TischgruppeNr, '' AS TischgruppeBez, CASE " +
                                "WHEN prdatum BETWEEN  " + udtDatumVon1.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis1.DateTime.ToString("yyMMdd") + " THEN 1 ELSE 2 END AS Periode "+
                                "FROM zenlavio " +
                                "LEFT JOIN kaprzlsql ON prguid = przlguid " +
                                "WHERE przlreart = '' " +
                                "AND prloe = 0 AND pruebung = 0 " +
                                "AND (prdatum BETWEEN  " + udtDatumVon1.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis1.DateTime.ToString("yyMMdd") +
                                " OR prdatum BETWEEN  " + udtDatumVon2.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis2.DateTime.ToString("yyMMdd") + ") ";

                            #region Bediener

                            // The operator filter is added only when not all are checked; with 2
                            // and 7 checked both queries get "AND (prke = 2 OR prke = 7) ". The
                            // earlier check guarantees at least one item, so cutting the final "
                            // OR " never works on an empty clause.
                            if (((System.Windows.Forms.Control)uDropDownBtnBed).Text != "Bediener: Alle")
                            {
                                sFilterKriterien = sFilterKriterien + "Bediener:" + Environment.NewLine;
                                sSQL_1 += "AND (";
                                sSQL_1_PRZL += "AND (";
                                foreach (UltraListViewItem item in ulvBed.Items)
                                {
                                    if (item.Index == 0) continue;
                                    if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                                    {
                                        // sFilterWerte gathers the plain selection text for the
                                        // report header, one line per filter type, in the same
                                        // order as sFilterKriterien.
                                        sFilterWerte = sFilterWerte + item.Key + ", ";
                                        sSQL_1 = sSQL_1 + "prke = " + item.Key + " OR ";
                                        sSQL_1_PRZL = sSQL_1_PRZL + "prke = " + item.Key + " OR ";
                                    }
                                }
                                sFilterWerte = sFilterWerte.Remove(sFilterWerte.Length - 2) + Environment.NewLine;
                                sSQL_1 = sSQL_1.Remove(sSQL_1.Length - 4) + ") ";//Letzes " OR " abschneiden
                                sSQL_1_PRZL = sSQL_1_PRZL.Remove(sSQL_1_PRZL.Length - 4) + ") ";//Letzes " OR " abschneiden
                            }
                            #endregion Bediener

                            #region Tischgruppen

                            // Table groups restrict the rows through the collected number ranges,
                            // since the CASE alone would still count unmatched tables under 9999.
                            if (((System.Windows.Forms.Control)uDropDownBtnTG).Text != "Tischgruppen: Alle")
                            {
                                sFilterKriterien = sFilterKriterien + "Tischgruppen:" + Environment.NewLine;
                                foreach (UltraListViewItem item in ulvTG.Items)
                                {
                                    if (item.Index == 0) continue;
                                    if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                                    {
                                        sFilterWerte = sFilterWerte + item.Key + ", ";
                                    }
                                }
                                sFilterWerte = sFilterWerte.Remove(sFilterWerte.Length - 2) + Environment.NewLine;
                                sSQL_1 += "AND (";
                                sSQL_1_PRZL += "AND (";
                                for (int ii = 0; ii < i64ListTischVon.Count; ii++)
                                {
                                    sSQL_1 += "CAST(prtinr AS BIGINT) BETWEEN " + i64ListTischVon[ii] + " AND " + i64ListTischBis[ii] + " OR ";
                                    sSQL_1_PRZL += "CAST(prtinr AS BIGINT) BETWEEN " + i64ListTischVon[ii] + " AND " + i64ListTischBis[ii] + " OR ";
                                }
                                sSQL_1 = sSQL_1.Remove(sSQL_1.Length - 4) + ") ";//Letzes " OR " abschneiden
                                sSQL_1_PRZL = sSQL_1_PRZL.Remove(sSQL_1_PRZL.Length - 4) + ") ";//Letzes " OR " abschneiden
                            }
                            #endregion Tischgruppen

                            // Groups by the output aliases of the CASE expressions; the ORDER BY
                            // puts each group's period 1 row before its period 2 row, which the
                            // padding and deviation loops below depend on.
                            sSQL_1 += "GROUP BY TischgruppeNr, Periode "
                                + "ORDER BY TischgruppeNr, Periode";
                            sSQL_1_PRZL += "GROUP BY TischgruppeNr, Periode "
                                + "ORDER BY TischgruppeNr, Periode";

                            try
                            {
                                // Clearing the tables lets repeated outputs start from an empty
                                // DataSet; table 0 becomes "zenlavio" (sales) and table 1
                                // "AnzGaeste" (guests).
                                _ds.Tables.Clear();
                                cmd.Parameters.Clear();
                                cmd.CommandText = sSQL_1;
                                _da.SelectCommand = cmd;
                                _da.Fill(_ds, "zenlavio");

                                cmd.CommandText = sSQL_1_PRZL;
                                _da.SelectCommand = cmd;
                                _da.Fill(_ds, "AnzGaeste");

                                // With no data in either table the run stops with a message,
                                // unless the company name starts with "Beispielhaus ", in which
                                // case the report is produced anyway.
                                if (_ds.Tables[0].Rows.Count == 0 && _ds.Tables[1].Rows.Count == 0 && !(sFaName.StartsWith("Beispielhaus ")))
                                {
                                    help.log.Show_MessageBox(clsKalog.enumTabellen.kaBDda, "Keine Daten mit den gewählten Filterkriterien", MessageBoxButtons.OK);
                                    return;
                                }

                                // Computed columns filled by the loops below; the report reads
                                // them by these names.
                                _ds.Tables["zenlavio"].Columns.Add("AbweichungGaeste", typeof(int));
                                _ds.Tables["zenlavio"].Columns.Add("AbweichungGaesteProz", typeof(double));
                                _ds.Tables["zenlavio"].Columns.Add("AbweichungUmsatz", typeof(double));
                                _ds.Tables["zenlavio"].Columns.Add("AbweichungUmsatzProz", typeof(double));
                                _ds.Tables["zenlavio"].Columns.Add("UmsatzProGast", typeof(double));

                                //Alle Perioden & Tischgruppen ausfüllen
                                for (int i = 0; i < _ds.Tables["zenlavio"].Rows.Count; i++)
                                {
                                    // Ensures every group has a period-1 row directly followed by
                                    // a period-2 row. Rows (3,1),(5,2) become
                                    // (3,1),(3,2),(5,1),(5,2): at i=0 a row (3,2) is inserted
                                    // after it, and at i=2 a row (5,1) is inserted before (5,2).
                                    // The loop then reaches the inserted or shifted rows, finds
                                    // each pair complete, and continues.
                                    int iPeriode = Convert.ToInt32(_ds.Tables["zenlavio"].Rows[i]["Periode"]);
                                    //Periode 2 fehlt:
                                    if (iPeriode == 1 && (i == _ds.Tables["zenlavio"].Rows.Count - 1 || Convert.ToInt32(_ds.Tables["zenlavio"].Rows[i + 1]["Periode"]) == 1 || 
                                        Convert.ToInt32(_ds.Tables["zenlavio"].Rows[i + 1]["TischgruppeNr"]) != Convert.ToInt32(_ds.Tables["zenlavio"].Rows[i]["TischgruppeNr"])))
                                    {
                                        _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), i + 1);
                                        row2 = _ds.Tables["zenlavio"].Rows[i + 1];
                                        row2["Periode"] = 2;
                                        row2["TischgruppeNr"] = _ds.Tables["zenlavio"].Rows[i]["TischgruppeNr"];
                                    }
                                    //Periode 1 fehlt:
                                    else if (iPeriode == 2 && (i == 0 || Convert.ToInt32(_ds.Tables["zenlavio"].Rows[i - 1]["Periode"]) == 2 || 
                                        Convert.ToInt32(_ds.Tables["zenlavio"].Rows[i - 1]["TischgruppeNr"]) != Convert.ToInt32(_ds.Tables["zenlavio"].Rows[i]["TischgruppeNr"])))
                                    {
                                        _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), i);
                                        row2 = _ds.Tables["zenlavio"].Rows[i];
                                        row2["Periode"] = 1;
                                        row2["TischgruppeNr"] = _ds.Tables["zenlavio"].Rows[i + 1]["TischgruppeNr"];
                                    }
                                    else continue;
                                        
                                    // Inserted rows start at zero in every numeric column, so
                                    // later arithmetic never meets DBNull.
                                    row2["AnzGaeste"] = 0;
                                    row2["AbweichungGaeste"] = 0;
                                    row2["AbweichungGaesteProz"] = 0;
                                    row2["Umsatz"] = 0;
                                    row2["AbweichungUmsatz"] = 0;
                                    row2["AbweichungUmsatzProz"] = 0;
                                    row2["UmsatzProGast"] = 0;
                                }

                                //AnzGaeste in Haupt-Tabelle übertragen:
                                for (int i = 0; i < _ds.Tables["zenlavio"].Rows.Count; i++) 
                                {
                                    // Copies the guest count of the matching group and period into
                                    // the sales row. Sales rows without a match keep 0, and guest
                                    // rows without a sales row are not carried over.
                                    row1 = _ds.Tables["zenlavio"].Rows[i];
                                    for (int j = 0; j < _ds.Tables["AnzGaeste"].Rows.Count; j++)
                                    {
                                        row2 = _ds.Tables["AnzGaeste"].Rows[j];
                                        if (Convert.ToInt32(row1["TischgruppeNr"]) == Convert.ToInt32(row2["TischgruppeNr"]) &&
                                            Convert.ToInt32(row1["Periode"]) == Convert.ToInt32(row2["Periode"]))
                                        {
                                            row1["AnzGaeste"] = row2["AnzGaeste"];
                                            break;
                                        }
                                    }
                                }
                                // Removed so only the merged table and the header table reach the
                                // report.
                                _ds.Tables.Remove("AnzGaeste");

                                //Alle restlichen Abweichungen berechnen:
                                for (int i = 0; i < _ds.Tables["zenlavio"].Rows.Count; i++) //Tabelle nach aktuellen Berechnungen durchgehen
                                {
                                    row2 = _ds.Tables["zenlavio"].Rows[i];
                                    // With specific groups selected, the unassigned bucket is
                                    // dropped. AcceptChanges removes the deleted row from the
                                    // collection, so the indices shift and i-- revisits the row
                                    // that moved into this slot. With all groups it is shown as
                                    // group 0 "NICHT ZUGEORDNET".
                                    if (Convert.ToInt32(row2["TischgruppeNr"]) == 9999)//"ELSE 9999" -> Daten löschen, wenn einzelne Tischgruppen ausgewählt sind
                                    {
                                        if (((System.Windows.Forms.Control)uDropDownBtnTG).Text != "Tischgruppen: Alle") //"Nicht zugeordnet" nur bei allen Tischgruppen anzeigen
                                        {
                                            row2.Delete();
                                            _ds.Tables["zenlavio"].AcceptChanges();
                                            i--; //"Row" löschen und einen Schritt in for-Schleife zurückgehen
                                            continue;
                                        }
                                        row2["TischgruppeNr"] = 0;
                                        row2["TischgruppeBez"] = "NICHT ZUGEORDNET";
                                    }
                                    else
                                        row2["TischgruppeBez"] = ulvTG.Items[row2["TischgruppeNr"].ToString()].Text.Substring(ulvTG.Items[row2["TischgruppeNr"].ToString()].Text.IndexOf("-") + 2);

                                    if (Convert.ToInt32(row2["Periode"]) == 1)//Keine Abweichung in Periode 1
                                    {
                                        row2["AbweichungGaeste"] = 0;
                                        row2["AbweichungGaesteProz"] = 0;
                                        row2["AbweichungUmsatz"] = 0;
                                        row2["AbweichungUmsatzProz"] = 0;
                                    }
                                    else
                                    {
                                        // Thanks to the padding loop, row i-1 is always period 1
                                        // of the same group.
                                        row1 = _ds.Tables["zenlavio"].Rows[i-1]; //row1 jetzt Periode 1 der Tischgruppe
                                        // Guests 40 in period 1 and 50 in period 2 give 10 and 10
                                        // / 40 × 100 = 25 percent; a period-1 value of 0 sets the
                                        // percentage to 0 instead of dividing.
                                        row2["AbweichungGaeste"] = Convert.ToInt32(row2["AnzGaeste"]) - Convert.ToInt32(row1["AnzGaeste"]);
                                        if (Convert.ToInt32(row1["AnzGaeste"]) == 0) row2["AbweichungGaesteProz"] = 0;//div 0
                                        else 
                                            row2["AbweichungGaesteProz"] = Convert.ToDouble(row2["AbweichungGaeste"]) / Convert.ToDouble(row1["AnzGaeste"]) * 100;
                                        // Sales 800 then 1000 give a difference of 200 and 25
                                        // percent.
                                        row2["AbweichungUmsatz"] = Convert.ToDouble(row2["Umsatz"]) - Convert.ToDouble(row1["Umsatz"]);
                                        if (Convert.ToInt32(row1["Umsatz"]) == 0) row2["AbweichungUmsatzProz"] = 0;//div 0
                                        else 
                                            row2["AbweichungUmsatzProz"] = Convert.ToDouble(row2["AbweichungUmsatz"]) / Convert.ToDouble(row1["Umsatz"]) * 100;
                                    }

                                    // Sales per guest for the row's own period, e.g. 1000 / 50 =
                                    // 20; 0 guests give 0.
                                    if (Convert.ToInt32(row2["AnzGaeste"]) == 0) row2["UmsatzProGast"] = 0;//div 0
                                    else row2["UmsatzProGast"] = Convert.ToDouble(row2["Umsatz"]) / Convert.ToInt32(row2["AnzGaeste"]);
                                }

                                // One-row header table for the report: license name, protocol type
                                // (left empty here), the four period dates and the filter texts.
                                _ds.Tables.Add("StatischeFelder");
                                _ds.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
                                _ds.Tables["StatischeFelder"].Columns.Add("ProtokollArt", typeof(string));
                                _ds.Tables["StatischeFelder"].Columns.Add("DatumVon1", typeof(DateTime));
                                _ds.Tables["StatischeFelder"].Columns.Add("DatumBis1", typeof(DateTime));
                                _ds.Tables["StatischeFelder"].Columns.Add("DatumVon2", typeof(DateTime));
                                _ds.Tables["StatischeFelder"].Columns.Add("DatumBis2", typeof(DateTime));
                                _ds.Tables["StatischeFelder"].Columns.Add("FilterKriterien", typeof(string));
                                _ds.Tables["StatischeFelder"].Columns.Add("FilterWerte", typeof(string));
                                _ds.Tables["StatischeFelder"].Rows.Add(help.FaName,
                                                                        sProtokollArt,
                                                                        udtDatumVon1.DateTime,
                                                                        udtDatumBis1.DateTime,
                                                                        udtDatumVon2.DateTime,
                                                                        udtDatumBis2.DateTime,
                                                                        sFilterKriterien,
                                                                        sFilterWerte);
                            }
                            catch (PsqlException pex)
                            {
                                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kaBDda, pex, MessageBoxButtons.OK);
                                return;
                            }
                            catch (Exception ex)
                            {
                                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kaBDda, ex, MessageBoxButtons.OK);
                                return;
                            }

                            //Ausgabe
                            try
                            {
                                //Anzeige "Bericht wird erstellt"
                                lblAusgabe.Text = "Bericht wird erstellt...";
                                Application.DoEvents();

                                if (!bAusgabe_A4)
                                {
                                    // The printer's feed offset from help is divided by 10 and
                                    // added to the left margin of the first page, floored at 0. An
                                    // offset of 25 turns a margin of 1 into 3.5; an offset of -30
                                    // turns it into 0. Any error while adjusting is ignored.
                                    double dEinzug = help.DruckerSeiteneinzug(printer.PrinterName) / 10d;
                                    if (dEinzug != 0)
                                    {
                                        try
                                        {
                                            rpt.Pages[0].Margins.Left = rpt.Pages[0].Margins.Left + dEinzug < 0
                                                ? 0
                                                : rpt.Pages[0].Margins.Left + dEinzug;
                                        }
                                        catch { }
                                    }
                                }

                                // The report is bound to whatever tables the DataSet holds at this
                                // moment, so every post-processing step must finish before this
                                // call.
                                rpt.RegData(_ds);
                                // The progress splash is closed before rendering so it does not
                                // cover the report window or dialogs.
                                CloseSplashScreen2();
                                rpt.Render(true);
                                if (rbAusgabeBildschirm.Checked)
                                {
                                    try
                                    {
                                        // German UI texts for the viewer, loaded from a relative
                                        // path; if loading fails the viewer keeps its default
                                        // language.
                                        Stimulsoft.Report.StiConfig.LoadLocalization(@"Localization\de.xml");
                                    }
                                    catch
                                    {
                                    }
                                    // The preview is owned by the parent form, which this form hid
                                    // when it was shown.
                                    rpt.Show(_formParent);
                                }
                                else
                                {
                                    // Only A4 output asks for a printer first; other output goes
                                    // straight to the default printer.
                                    rpt.PrinterSettings.ShowDialog = bAusgabe_A4;
                                    rpt.Print(printer);
                                }
                            }
                            catch (Exception ex)
                            {
                                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kaBDda, ex, MessageBoxButtons.OK);
                                return;
                            }

                        }//Vorlage vorhanden?
                    }//Tischgruppe ausgewählt?
                }//Bediener ausgewählt
            }//von<=bis
        }

        private void Ausgabe_Status_Reset()
        {
            // Clears the status text set during Ausgabe and undoes its button lock.
            lblAusgabe.Text = string.Empty;
            CloseSplashScreen2();
            btnAusgabe.Enabled = true;
        }

        #endregion

        #region EVENTS

        //Nach Maximieren, Einblenden, etc wird Fenster sehr groß - daher erst normal, dann je nach Zustand vom Parent (Maximiert oder nicht machen)
        private void Resize_Nach_ShowDialog(Form _form)
        {
            if(!this.Visible) this.Visible = true;
            if(_form.WindowState != FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Refresh();
        }

        private void formKAPRTGSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Releases the query objects; any exception during cleanup is swallowed so closing
                // never fails here.
                _ds.Clear();
                if (_da != null) _da.Dispose();
                if (_ds != null) _ds.Dispose();
                if (cmd != null) cmd.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch { }
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            // Selects everything only when focus arrives by keyboard. On mouse entry no button is
            // up yet, so textBox_MouseUp does the selection instead, leaving a drag selection
            // alone.
            if (Control.MouseButtons == MouseButtons.None)
            {
                // Any sender that is not a date editor is treated as a TextBox, which the XTextBox
                // boxes wired to this handler must satisfy.
                if (sender is UltraDateTimeEditor)
                    (((UltraDateTimeEditor)sender)).SelectAll();
                else
                    ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            // An empty date falls back to the register date, and the partner date of the same
            // period is moved so that von <= bis holds. Leaving von1 set after bis1, for example,
            // raises bis1 to von1.
            if (sender == udtDatumVon1)
            {
                if (udtDatumVon1.Value == null) udtDatumVon1.DateTime = dtKassendatum;
                if (udtDatumBis1.Value != null && udtDatumBis1.DateTime < udtDatumVon1.DateTime) udtDatumBis1.DateTime = udtDatumVon1.DateTime;
            }
            if (sender == udtDatumBis1)
            {
                if (udtDatumBis1.Value == null) udtDatumBis1.DateTime = dtKassendatum;
                if (udtDatumVon1.Value != null && udtDatumVon1.DateTime > udtDatumBis1.DateTime) udtDatumVon1.DateTime = udtDatumBis1.DateTime;
            }
            if (sender == udtDatumVon2)
            {
                if (udtDatumVon2.Value == null) udtDatumVon2.DateTime = dtKassendatum;
                if (udtDatumBis2.Value != null && udtDatumBis2.DateTime < udtDatumVon2.DateTime) udtDatumBis2.DateTime = udtDatumVon2.DateTime;
            }
            if (sender == udtDatumBis2)
            {
                if (udtDatumBis2.Value == null) udtDatumBis2.DateTime = dtKassendatum;
                if (udtDatumVon2.Value != null && udtDatumVon2.DateTime > udtDatumBis2.DateTime) udtDatumVon2.DateTime = udtDatumBis2.DateTime;
            }
            // Reset so that the next entry into a field can select its contents again.
            bAlreadyFocused = false;
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender is UltraDateTimeEditor)
            {
                // The first click into a field selects all, unless the user already dragged a
                // selection or keyboard entry selected it.
                if (!bAlreadyFocused && ((UltraDateTimeEditor)sender).SelectionLength == 0)
                {
                    ((UltraDateTimeEditor)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
            else
            {
                if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
                {
                    ((TextBox)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Selects the whole value again after paging, so the next typed input replaces it.
            if (e.KeyValue == 33 || e.KeyValue == 34)//PageUp/Down
            {
                if (sender is UltraDateTimeEditor)
                    (((UltraDateTimeEditor)sender)).SelectAll();
                else
                    ((TextBox)sender).SelectAll();
            }
        }

        #endregion
    }
}
