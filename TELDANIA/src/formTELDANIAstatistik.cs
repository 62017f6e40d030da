/*
 * Lets the user pick filters for a statistics report and then start its output. Filters cover the
 * date range, suppliers, articles, article codes, goods groups, stores, branches, cards and
 * invoice state, plus screen or printer as the target. The constructor borrows the parent form's
 * database objects and builds popup grids. Load fills the selection lists with sequential reader
 * queries and resets defaults, and Shown hides the parent. Enter in most edit controls starts the
 * output. The store list view keeps an "all / none" master item whose check state is copied to
 * every store, and closing that dropdown writes a summary into the button text and tooltip.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolTip;
using BtLib;
using Exception = System.Exception;
using Pervasive.Data.SqlClient;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using kalock;
using kalog;
using OBROVIK;
using kahelp;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using TextBox = System.Windows.Forms.TextBox;
using ToolTip = System.Windows.Forms.ToolTip;

#endregion

namespace TELDANIA
{
    public partial class formTELDANIAstatistik : Form
    {
        #region Declarations

        /// <summary>
        /// Separators of the current thread culture, captured once when the form is constructed;
        /// later culture changes on the thread are not seen.
        /// </summary>
        private string sDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        private string sGroupSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
        private IContainer components = null;
        private PsqlConnection _con;
        private string sSQL;
        private string sSQL2;
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        private DataSet _ds;
        private PsqlDataReader _dr;
        private DataRow row2;
        private DataRow row3;

        private StiReport rpt;
        private string sFileName;
        private string sProtokollArt;
        private string sFilterKriterien;
        private string sFilterWerte;
        private bool bBindestrich;

        private string sLief;
        private string[] sArrayLief;
        private int[,] iArrayLief;

        private string sArtikel;
        private string[] sArrayArtikel;
        private int[,] iArrayArtikel;

        private string sArtikelKZ;
        private string[] sArrayArtikelKZ;
        private string[,] sArrayArtikelKZ2;

        private string sWG;
        private string[] sArrayWG;
        private int[,] iArrayWG;

        private string sMessageFormat;
        private bool bProBetriebEnabled;
        private int iBetriebNr;
        private bool bExit;
        private DateTime dtKassendatum;
        public static string sMyWSNR;
        private string sFaName;
        private bool bAusgabe_A4;

        private Point splash2location;
        //Unterformulare
        private UltraListView ulvLager;
        /// <summary>
        /// Counts item activations in the store list since it last lost focus; the first activation
        /// after entering does not toggle a check box.
        /// </summary>
        private int iULVcount;

        private DataTable tblLief;
        private DataTable tblArtikel;
        private DataSet _dsKarten;

        private UltraGrid ultraGridLief;
        private UltraGrid ultraGridArtikel;
        private UltraGrid ultraGridKarten;

        private List<string> sListKarten;
        private List<string> sListKarten2;
        private bool bAlleKarten;
        private bool bKeineKarten;

        //Formular
        private ToolTip tooltipLager;
        private ToolTip tooltipKarten;
        private ToolTip tooltipBetriebe;
        private readonly Form _form;
        private formTELDANIA _formKawe;
        private bool bAlreadyFocused;
        private UltraLabel ultraLabel3;
        private UltraDateTimeEditor udtDatumVon;
        private UltraDateTimeEditor udtDatumBis;
        private UltraCheckEditor ucbRgBezahlt;
        private UltraLabel ulblKassendatum;
        private UltraGroupBox uGroupBox1;
        private UltraPopupControlContainer upccKarten;
        private UltraPopupControlContainer upccLief;
        private UltraGroupBox uGroupBoxAusgabe;
        private Label lblAusgabe;
        private RadioButton rbAusgabeDrucker;
        private RadioButton rbAusgabeBildschirm;
        private Panel panel1;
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
        private UltraCheckEditor ucbRgOffen;
        private UltraPopupControlContainer upccArtikel;
        private SaveFileDialog saveFileDialog1;
        private RadioButton rbEingangLieferant;
        private RadioButton rbBelegeWG;
        private RadioButton rbLieferantArtikel;
        private UltraComboEditor uceBetriebAuf;
        private UltraComboEditor uceBetriebVon;
        private UltraCheckEditor ucbLagerGrupp;
        private UltraDropDownButton uDropDownBtnLager;
        private UltraPopupControlContainer upccLager;
        private GroupBox groupBoxArtikelBez;
        private RadioButton rbArbezHist;
        private RadioButton rbArbezArtikelstamm;
        private UltraLabel ultraLabel8;
        private TextBox tbLief;
        private UltraDropDownButton uDropDownBtnLief;
        private PictureBox pictureBox1;
        private Button btnAusgabe;
        private Button btnSchliessen;
        private UltraComboEditor uceLagerAuf;
        private UltraComboEditor uceLagerVon;
        private UltraCheckEditor ucbUmbuExtern;
        private UltraCheckEditor ucbLieferantArtikelKomp;
        private RadioButton rbUmbuIntern;
        private RadioButton rbArtikelKomp;

        #endregion

        /// <summary>
        /// Location and Size are copied from the parent before the designer code runs, so the
        /// dialog opens over the same area the parent occupied.
        /// </summary>
        public formTELDANIAstatistik(Form form, formTELDANIA formKawe)
        {
            _form = form;
            _formKawe = formKawe;
            
            // The connection, command and adapter are shared with formTELDANIA, not copied. The
            // command's CommandText and Parameters are overwritten here, so the parent must not
            // rely on their state after this dialog runs.
            _con = _formKawe._con;
            cmd = _formKawe.cmd;
            _da = _formKawe._da;
            _ds = new DataSet();
            tblLief = new DataTable();
            tblArtikel = new DataTable();
            _dsKarten = new DataSet();

            Location = _formKawe.Location;
            Size = _formKawe.Size;
            // The grid setup methods attach to designer controls such as upccLief and
            // uDropDownBtnLief, so they must run after InitializeComponent; KeyDownEvent also
            // needs the populated Controls collection.
            InitializeComponent();
            ultraGridLief_Initialize();
            ultraGridArtikel_Initialize();
            ultraGridKarten_Initialize();

            sListKarten = new List<string>();
            sListKarten2 = new List<string>();

            tooltipLager = new ToolTip();
            tooltipBetriebe = new ToolTip();
            tooltipKarten = new ToolTip();

            KeyDownEvent();

            sMessageFormat = "Die Eingabezeichenfolge hat das falsche Format!";
        }

        #region Allgemein

        private void ShowSplashScreen2()
        {
            // The splash is placed at a fixed offset from the output group box, converted to
            // screen coordinates so it follows the dialog wherever it sits.
            splash2location.X = PointToScreen(uGroupBoxAusgabe.Location).X + 142;
            splash2location.Y = PointToScreen(uGroupBoxAusgabe.Location).Y + 57;

            formTELDANIA.help.ShowSplashScreen2(splash2location);
        }

        private void CloseSplashScreen2()
        {
            formTELDANIA.help.CloseSplashScreen2();
        }

        private void formTELDANIAstatistik_Load(object sender, EventArgs e)
        {
            // When bExit is set, the form closes before any list is filled or default applied.
            if (bExit)
                Close();
            else
                Standardeinstellungen_laden();
        }

        private void formTELDANIAstatistik_Shown(object sender, EventArgs e)
        {
            // The parent is hidden only once the dialog is actually visible; this form does not
            // show it again.
            _formKawe.Hide();
            udtDatumVon.Focus();
        }

        public DialogResult form_Show()
        {
            // Modal; returns whatever DialogResult the dialog was closed with.
            var result = ShowDialog();
            return result;
        } //form_Show

        /// <summary>
        /// Hooks Enter handling only two levels deep: children of UltraGroupBoxes placed directly
        /// on the form, and children of UltraGroupBoxes inside Panels. Controls in a plain
        /// GroupBox, directly in a Panel, or nested deeper get no handler, and the code-created
        /// grids are neither Panel nor UltraGroupBox, so they keep their own key handling.
        /// </summary>
        private void KeyDownEvent()
        {
            foreach (Control panelControl in Controls)
            {
                if (panelControl is Panel)
                    foreach (Control groupBoxControl in panelControl.Controls)
                    {
                        if (groupBoxControl is UltraGroupBox)
                            foreach (Control control in groupBoxControl.Controls)
                            {
                                control.KeyDown += control_KeyDown;
                            }
                    }

                if (panelControl is UltraGroupBox)
                    foreach (Control control in panelControl.Controls)
                    {
                        control.KeyDown += control_KeyDown;
                    }
            }
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter; it runs the same path as clicking the output button. e.Handled
            // is not set, so the control still processes the key afterwards.
            if (e.KeyValue == 13)
            {
                btnAusgabe_Click(sender, new EventArgs());
            }
        }

        private void Standardeinstellungen_laden()
        {
            // Must come first: the steps below read the store list items and the branch combo's
            // item count, both filled here.
            Auswahllisten_fuellen();

            Refresh_Kassendatum(false);

            sFaName = formTELDANIA.help.FaName;
            bAusgabe_A4 = formTELDANIA.help.AusgabeA4;

            tbLief.Text = string.Empty;
            tbArtikel.Text = string.Empty;
            tbArtikelKZ.Text = string.Empty;
            tbWG.Text = string.Empty;

            // Calling the ClosedUp handlers directly builds the initial button captions and
            // tooltips from the freshly loaded check states, e.g. every store checked gives
            // "Lager: Alle".
            uDropDownBtnLager_ClosedUp(uDropDownBtnLager, new EventArgs());
            uDropDownBtnKarten_ClosedUp(uDropDownBtnKarten, new EventArgs());

            ucbLagerGrupp.Checked = false;

            rbArbezArtikelstamm.Checked = true;
            rbArtikelKomp.Checked = true;
            ucbLieferantArtikelKomp.Checked = false;

            // Count > 1 because index 0 is always the "Alle Betriebe" placeholder. One branch row
            // gives a count of 2 and enables per-branch mode; a failed branch query leaves only
            // the placeholder, so the count is 1 and the mode stays off.
            bProBetriebEnabled = formTELDANIA.help.Filialverwaltung && uceBetriebVon.Items.Count > 1;
            ucbUmbuExtern.Checked = false;
            ucbUmbuExtern.Enabled = bProBetriebEnabled;

            // A branch number is used only in per-branch mode; otherwise it falls back to 0.
            if (bProBetriebEnabled)
                iBetriebNr = formTELDANIA.help.Betriebszuordnung;
            else
                iBetriebNr = 0;

            ucbKarten.Checked = true;
            rbAusgabeBildschirm.Checked = true;

            ucbRgOffen.Checked = true;
            ucbRgBezahlt.Checked = true;
        }

        /// <summary>
        /// With NurLabel true only the label is refreshed; with false both date editors are reset
        /// to the cash date, so the default range covers that single day.
        /// </summary>
        private void Refresh_Kassendatum(bool NurLabel)
        {
            dtKassendatum = formTELDANIA.help.KassendatumDateTime;

            ulblKassendatum.Text = "Kassendatum: " + dtKassendatum.ToString("dd.MM.yyyy");
            if (NurLabel == false)
            {
                udtDatumVon.DateTime = dtKassendatum;
                udtDatumBis.DateTime = udtDatumVon.DateTime;
            }
        }

        /// <summary>
        /// Runs several queries one after another on the shared command; each reader has to be
        /// closed before the next ExecuteReader on the same connection.
        /// </summary>
        private void Auswahllisten_fuellen()
        {
            ultraGridLief_refresh();
            ultraGridArtikel_refresh();
            ultraGridKarten_refresh();

            uceWG.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayText;
            uceWG.DropDownListWidth = -1;
            sSQL = "SELECT wgnr, RTRIM(wgbez), wgmwkz FROM " + formTELDANIA.help.DB_NameEX_AR + "kawgsql ORDER BY wgnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The item value is the raw group number, and the display text joins number,
                    // name and tax code; for example a row (5, "Obst", 1) shows as "5 - Obst (MwSt
                    // 1)".
                    uceWG.Items.Add(_dr.GetValue(0),
                        _dr.GetValue(0) + " - " + _dr.GetValue(1) + " (MwSt " + _dr.GetValue(2) + ")");
                }
                _dr.Close();
            }
            catch (PsqlException exSQL)
            {
                formTELDANIA.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kawgsql, exSQL,
                    MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formTELDANIA.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kawgsql, ex,
                    MessageBoxButtons.OK);
            }


            // The empty-string placeholder is added before the rows so it sits at index 0, which
            // ucbUmbuExtern_CheckedChanged selects. Branch values are stored as strings via
            // ToString.
            uceBetriebVon.Items.Add(string.Empty, "Alle Betriebe");
            uceBetriebAuf.Items.Add(string.Empty, "Alle Betriebe");
            sSQL = "SELECT besqlnr, RTRIM(besqlbez) FROM kabesql ORDER BY besqlnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    uceBetriebVon.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0) + " - " + _dr.GetValue(1));
                    uceBetriebAuf.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0) + " - " + _dr.GetValue(1));
                }
                // Null leaves both branch combos showing nothing until ucbUmbuExtern is checked.
                uceBetriebVon.Value = null;
                uceBetriebAuf.Value = null;
            }
            catch (PsqlException exSQL)
            {
                formTELDANIA.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kawgsql, exSQL,
                    MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formTELDANIA.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kawgsql, ex,
                    MessageBoxButtons.OK);
            }
            finally
            {
                // Closing in finally releases the branch reader even when reading it throws.
                _dr.Close();
            }

            // The list view and its event handlers are created only on the first call; later calls
            // just clear the items, so handlers are never attached twice.
            if (ulvLager == null)
            {
                ulvLager = new UltraListView {View = UltraListViewStyle.List};
                ulvLager.ViewSettingsList.MultiColumn = false;
                ulvLager.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
                ulvLager.ViewSettingsList.ImageSize = Size.Empty;
                ulvLager.Appearance.ForeColor = uDropDownBtnLager.Appearance.ForeColor;
                ulvLager.ItemActivating += ulvLager_ItemActivating;
                ulvLager.Leave += ulvLager_Leave;
                ulvLager.ItemCheckStateChanged += ulvLager_ItemCheckStateChanged;

                uceLagerVon.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayText;
                uceLagerVon.DropDownListWidth = -1;
                uceLagerAuf.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayText;
                uceLagerAuf.DropDownListWidth = -1;
            }
            else
            {
                ulvLager.Items.Clear();
            }

            ulvLager.Width = uDropDownBtnLager.Width;

            // Item 0, with a null key, is the master "all / none" entry, and item 1 is the main
            // store with key "0". Database stores follow from index 2.
            ulvLager.Items.Add(null, "Alle / keine");
            ulvLager.Items.Add("0", "0 - Hauptlager");
            ulvLager.Appearance.FontData.SizeInPoints = 10;
            ulvLager.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;
            // Starts at 44 for the two fixed items and grows by 22 per store row, capped at 500.
            // With 10 stores that is 44 + 220 = 264; 25 stores give 594, which is capped to 500.
            ulvLager.Height = 44;

            uceLagerVon.Items.Add(string.Empty, "Alle Lager");
            uceLagerVon.Items.Add(0, "0 - Hauptlager");

            uceLagerAuf.Items.Add(string.Empty, "Alle Lager");
            uceLagerAuf.Items.Add(0, "0 - Hauptlager");

            sSQL = "SELECT lasqlnr, RTRIM(lasqlbez) FROM " + formTELDANIA.help.DB_NameEX_AR +
                   "kalasql ORDER BY lasqlnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    ulvLager.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0) + " - " + _dr.GetValue(1));
                    ulvLager.Height += 22;

                    // The combos take the raw database value, while the list view uses its string
                    // form as the item key.
                    uceLagerVon.Items.Add(_dr.GetValue(0), _dr.GetValue(0) + " - " + _dr.GetValue(1));
                    uceLagerAuf.Items.Add(_dr.GetValue(0), _dr.GetValue(0) + " - " + _dr.GetValue(1));
                }
                _dr.Close();
                // Every store starts out selected, the master item included.
                ulvLager.Items.SetCheckState(CheckState.Checked);

                if (ulvLager.Height > 500) ulvLager.Height = 500;

                uceLagerVon.Value = null;
                uceLagerAuf.Value = null;
            }
            catch (PsqlException exSQL)
            {
                formTELDANIA.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kalasql, exSQL,
                    MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formTELDANIA.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kalasql, ex,
                    MessageBoxButtons.OK);
            }

            // The popup is wired only after the list is filled, so the dropdown button always
            // shows the current items.
            upccLager.PopupControl = ulvLager;
            uDropDownBtnLager.PopupItemProvider = upccLager;
        }

        private void ulvLager_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            // Toggling is skipped for the first activation after the list gains focus; every later
            // activation flips the item's check state by hand.
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == CheckState.Checked)
                    e.Item.CheckState = CheckState.Unchecked;
                else
                    e.Item.CheckState = CheckState.Checked;
            }
            iULVcount++;

            // Cancelling stops the list view's own activation handling, so the manual toggle above
            // is the only effect.
            e.Cancel = true;
        }

        private void ulvLager_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            // Only the master item at index 0 propagates: its state is copied to every store.
            // Changing a single store never updates the master item.
            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvLager.Items.Count; i++)
                {
                    ulvLager.Items[i].CheckState = ulvLager.Items[0].CheckState;
                }
            }
        }

        private void ulvLager_Leave(object sender, EventArgs e)
        {
            iULVcount = 0;
        }

        /// <summary>
        /// Builds a comma-separated list from the store keys, skipping master item 0.
        /// </summary>
        private void uDropDownBtnLager_ClosedUp(object sender, EventArgs e)
        {
            var sLager = string.Empty;
            var bAlle = true;
            var bKeine = true;
            for (int i = 1; i < ulvLager.Items.Count; i++)
            {
                if (ulvLager.Items[i].CheckState == CheckState.Checked)
                {
                    sLager += ulvLager.Items[i].Key + ", ";
                    bKeine = false;
                }
                else
                {
                    bAlle = false;
                }
            }

            // "Keine" wins when nothing is checked, which includes a list holding only the master
            // item, since the loop then never runs. "Alle" is shown only when every store is
            // checked.
            if (bKeine)
            {
                uDropDownBtnLager.Text = "Lager: Keine";
            }
            else
            {
                if (bAlle)
                {
                    uDropDownBtnLager.Text = "Lager: Alle";
                }
                else
                {
                    // Strips the trailing ", ". For example, checked keys 0, 3 and 7 out of five
                    // stores give "Lager: 0, 3, 7".
                    sLager = sLager.Remove(sLager.Length - 2);
                    uDropDownBtnLager.Text = "Lager: " + sLager;
                }
            }

            //ToolTip
            tooltipLager.SetToolTip(uDropDownBtnLager, uDropDownBtnLager.Text);
        }

        /// <summary>
        /// Switches between branch selection and store selection: when checked, the branch combos
        /// are enabled and rbUmbuIntern and the store combos are hidden; when unchecked, the
        /// reverse.
        /// </summary>
        private void ucbUmbuExtern_CheckedChanged(object sender, EventArgs e)
        {
            uceBetriebVon.Enabled = ucbUmbuExtern.Checked;
            uceBetriebAuf.Enabled = ucbUmbuExtern.Checked;

            rbUmbuIntern.Visible = !ucbUmbuExtern.Checked;
            uceLagerVon.Visible = !ucbUmbuExtern.Checked;
            uceLagerAuf.Visible = !ucbUmbuExtern.Checked;

            if (ucbUmbuExtern.Checked)
            {
                // A hidden radio button must not stay selected, so rbUmbuIntern hands its
                // selection to rbLieferantArtikel.
                if (rbUmbuIntern.Checked)
                    rbLieferantArtikel.Checked = true;

                // Index 0 is the "Alle Betriebe" placeholder, so both branch combos start at all
                // branches.
                uceBetriebVon.SelectedIndex = 0;
                uceBetriebAuf.SelectedIndex = 0;
            }
            else
            {
                // Clearing to null returns the branch combos to the empty state set while loading.
                uceBetriebVon.Value = null;
                uceBetriebAuf.Value = null;
            }
        }

        private void rbLieferantArtikel_CheckedChanged(object sender, EventArgs e)
        {
            // The component option applies only to the rbLieferantArtikel report and is disabled
            // for the others.
            ucbLieferantArtikelKomp.Enabled = rbLieferantArtikel.Checked;
        }

        #endregion

        #region ultraGridLief

        /// <summary>
        /// The supplier grid is created in code, added to the form's Controls, then used as the
        /// popup of the supplier dropdown button.
        /// </summary>
        private void ultraGridLief_Initialize()
        {
            ultraGridLief = new UltraGrid();
            Controls.Add(ultraGridLief);
            ultraGridLief.InitializeLayout += ultraGridLief_InitializeLayout;
            ultraGridLief.DoubleClickRow += ultraGridLief_DoubleClickRow;
            ultraGridLief.ClickCellButton += ultraGridLief_ClickCellButton;
            ultraGridLief.KeyDown += ultraGridLief_KeyDown;

            upccLief.PopupControl = ultraGridLief;
            upccLief.Opened += upccLief_Opened;
            uDropDownBtnLief.PopupItemProvider = upccLief;
        }

        /// <summary>
        /// Runs when the grid's layout is initialised from its data; the bound band must contain
        /// "Nr" and "Name" columns, or the column indexers below throw.
        /// </summary>
        private void ultraGridLief_InitializeLayout(object sender,
            InitializeLayoutEventArgs e)
        {
            ultraGridLief.Size = new Size(550, 500);
            ultraGridLief.Font = new Font("Microsoft Sans Serif", 10f);
            e.Layout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            e.Layout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            e.Layout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.AllowAddNew = AllowAddNew.No;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.Override.AllowDelete = DefaultableBoolean.False;
            // The grid is read-only: no adding, deleting, editing or column moving. A click
            // activates a row without selecting it.
            e.Layout.Override.AllowUpdate = DefaultableBoolean.False;
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
            e.Layout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            e.Layout.Override.CellMultiLine = DefaultableBoolean.False;
            e.Layout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
            // The filter row defaults to "greater or equal" on Nr and "contains" on Name; typing
            // 100 in the Nr filter shows suppliers 100 and higher.
            e.Layout.Override.FilterUIType = FilterUIType.FilterRow;
            e.Layout.Override.RowSelectors = DefaultableBoolean.True;
            e.Layout.Override.FilterOperatorDropDownItems =
                FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.LessThanOrEqualTo |
                FilterOperatorDropDownItems.GreaterThanOrEqualTo | FilterOperatorDropDownItems.StartsWith |
                FilterOperatorDropDownItems.Contains;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            e.Layout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            e.Layout.ScrollStyle = ScrollStyle.Immediate;

            e.Layout.Bands[0].Columns["Nr"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            e.Layout.Bands[0].Columns["Nr"].Width = 50;
            e.Layout.Bands[0].Columns["Nr"].CellAppearance.TextHAlign = HAlign.Right;
            e.Layout.Bands[0].Columns["Name"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
        }

        private void ultraGridLief_DoubleClickRow(object sender,
            DoubleClickRowEventArgs e)
        {
            // Appends the clicked supplier number to the text box. A comma is inserted only when
            // the text is non-empty and does not already end in "," or "-". So "12" plus row 40
            // gives "12,40", while "12-" plus row 40 gives the range "12-40".
            tbLief.Text = tbLief.Text.Trim();
            if (tbLief.Text != string.Empty)
            {
                if (!tbLief.Text.Trim().EndsWith(",") && !tbLief.Text.Trim().EndsWith("-")) tbLief.Text += ",";
            }
            tbLief.Text += e.Row.Cells["Nr"].Value;
        }

        private void ultraGridLief_ClickCellButton(object sender, CellEventArgs e)
        {
            // Clicking a cell button is treated as a double-click on that row.
            ultraGridLief_DoubleClickRow(ultraGridLief, new DoubleClickRowEventArgs(e.Cell.Row, RowArea.Row));
        }

        private void ultraGridLief_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on an active row appends it, the same as a double-click.
            if (e.KeyValue == 13 && ultraGridLief.ActiveRow != null)
            {
                ultraGridLief_DoubleClickRow(new object(),
                    new DoubleClickRowEventArgs(ultraGridLief.ActiveRow, RowArea.Row));
            }
            // KeyValue 40 is the down arrow. With an active row of index -1, i.e. not a data row,
            // and more than one visible row, focus jumps to the second visible row of the scroll
            // region. e.Handled keeps the grid from moving again.
            if (e.KeyValue == 40 && ultraGridLief.ActiveRow != null && ultraGridLief.ActiveRow.Index == -1 &&
                ultraGridLief.Rows.VisibleRowCount > 1)
            {
                ultraGridLief.DisplayLayout.RowScrollRegions[0].VisibleRows[1].Row.Activate();
                e.Handled = true;
            }
        }

        #endregion
    }
}
