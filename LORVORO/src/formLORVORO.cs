/*
 * Shows every record of the lorvoro table in an Infragistics grid, one row per Bediener with its
 * flags, four rebate steps and nine table ranges, and lets the user filter, edit, create, copy,
 * delete, export and print them. The constructor stores the connection, data path and kahelp
 * object in static fields, and Load reads the parameter list, fills sSpaltennamen, loads the grid
 * through ultraGrid1_refresh and applies the filter marked standard in lorvorofilter. The details,
 * copy and delete paths reload the grid and set bWriteCheckfile, which FormClosing turns into a
 * Write_Checkfile call. In SB mode TischKontoUmwandeln shows Tisch headers under Konto names in
 * the grid, and turns them back into Tisch names for saved filters and the standard report. When
 * form_show gets a code, two buttons write that code into Code1 or Code2 of the active row and
 * then close the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Pervasive.Data.SqlClient;
using Infragistics.Win;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using kahelp;

namespace LORVORO
{
    public partial class formLORVORO : Form
    {
        #region Variablendefinition

        /// <summary>
        /// Static, so the connection given to the most recently constructed instance is the one
        /// every instance and every other class reading this field sees.
        /// </summary>
        public static PsqlConnection _con;
        /// <summary>
        /// Scratch text for every statement in this class; each method rebuilds it completely
        /// before assigning it to cmd.
        /// </summary>
        private string sSQL;
        /// <summary>
        /// One command object serves all statements on _con. Callers clear Parameters before
        /// setting CommandText because btnCode_Click adds a parameter, and a leftover one would be
        /// sent with the next statement.
        /// </summary>
        public PsqlCommand cmd;
        /// <summary>
        /// Used only by ultraGrid1_refresh, which sets cmd as its SelectCommand before filling tbl.
        /// </summary>
        public PsqlDataAdapter _da;
        /// <summary>
        /// The table bound to ultraGrid1; ultraGrid1_refresh replaces it with a new instance on
        /// every reload, and FormClosing empties it.
        /// </summary>
        private DataTable tbl;
        /// <summary>
        /// Shared reader on cmd; every method that opens it closes it before cmd runs the next
        /// statement.
        /// </summary>
        private PsqlDataReader _dr;
        /// <summary>
        /// Read by Bearbeiten and btnNeu_Click after the details dialog returns, to decide whether
        /// to reload the grid; both reset it to false once they have reloaded.
        /// </summary>
        public static bool bRefresh = false;
        /// <summary>
        /// Nr of a newly created record as text; btnNeu_Click compares it with each row's Nr cell
        /// to activate the new row, then empties it.
        /// </summary>
        public static string sNewRow = string.Empty;

        /// <summary>
        /// Set from the constructor argument; sReportPath is derived from it.
        /// </summary>
        public static string sDataPath;
        /// <summary>
        /// Folder of the report layouts, always ending in "Reports\"; btnAusgabe_Click appends the
        /// layout file name to it.
        /// </summary>
        private string sReportPath;
        public static string sPRSTART;

        /// <summary>
        /// Row k holds the database field in column 0 and the grid column alias in column 1.
        /// sSpaltennamen_fuellen fills rows 0 to 81; rows 82 to 86 stay null.
        /// </summary>
        public static string[,] sSpaltennamen = new string[87, 2];
        /// <summary>
        /// Number of grid columns after the last successful reload; it sizes the arrays that the
        /// filter dialog and the column chooser exchange.
        /// </summary>
        public static int iColumnCount = 0;
        /// <summary>
        /// Report built anew for each printed or displayed output in btnAusgabe_Click.
        /// </summary>
        private StiReport rpt;
        /// <summary>
        /// Report data registered as "lorvoro": one row per grid row that is not filtered out.
        /// </summary>
        private DataTable tblDaten;
        /// <summary>
        /// Single-row table registered as "StatischeFelder" with record count, sort text, filter
        /// text and Lizenzname.
        /// </summary>
        private DataTable tblStatischeFelder;
        /// <summary>
        /// Load closes the form at once instead of loading data when this is true.
        /// </summary>
        private bool bExit = false;
        public static string sMyWSNR;

        /// <summary>
        /// Element 0 of the parameter list; printed as Lizenzname.
        /// </summary>
        private string sFaName;

        /// <summary>
        /// Element 5 of the parameter list. It chooses the DA4 or DBO layout, allows the
        /// selected-columns report only when true, and decides whether printing runs with the
        /// printer dialog.
        /// </summary>
        private bool bAusgabe_A4;

        //Neues Control
        public static kahelp.clsKahelp help;

        /// <summary>
        /// Read once when the class is first used, from the culture of the thread doing so, e.g.
        /// "," under a German culture; sGroupSep is taken the same way.
        /// </summary>
        public static string sDecSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        public static string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        private DialogResult result;
        /// <summary>
        /// Created on first use and kept, so edits and new records reuse one details form.
        /// </summary>
        private formLORVOROdetails formDetails;
        /// <summary>
        /// Set when records may have changed; FormClosing then writes the LORVORO checkfile.
        /// </summary>
        private bool bWriteCheckfile = false;
        /// <summary>
        /// Element 4 of the parameter list when element 1 is true, otherwise 0. It restricts the
        /// kabdbxsql delete to one bdbxbenr value.
        /// </summary>
        public static int iBetriebsZuordnung;
        /// <summary>
        /// Element 6 of the parameter list; when true, TischKontoUmwandeln switches between Tisch
        /// and Konto names.
        /// </summary>
        public static bool bSB_Modus = false;

        /// <summary>
        /// Sort description passed to the report; InitializeLayout sets the default and
        /// AfterSortChange rewrites it.
        /// </summary>
        private string sSortedBy = string.Empty;

        private ToolTip tooltipKopieren = new ToolTip();

        /// <summary>
        /// Code passed to form_show. Empty or null gives the normal browsing mode; otherwise the
        /// form works as a dialog for assigning this code to a record.
        /// </summary>
        public static string sCode;

        /// <summary>
        /// Caller window: the splash screen and this form's placement are based on it, and Shown
        /// hides it.
        /// </summary>
        public Form _formParent;

        /// <summary>
        /// Number of retries ultraGrid1_refresh has made after a NullReferenceException; reset to 0
        /// on success or after the last retry.
        /// </summary>
        private int iCountRefresh = 0;
        #endregion Variablendefinition

        /// <summary>
        /// The order matters: help must be set before the splash and window placement calls, and
        /// InitializeComponent must run before menuStrip1 and btnKopieren are touched.
        /// </summary>
        public formLORVORO(PsqlConnection con, string DataPath, string PRSTART, kahelp.clsKahelp kahelp, string WSNR, Form formParent)
        {
            _con = con;
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            _da = new PsqlDataAdapter();

            sDataPath = DataPath;
            // Cuts sDataPath at the last "PSQL", matched case-insensitively, and appends
            // "Reports\". For example "D:\Kasse\psql\Daten\" becomes "D:\Kasse\Reports\". A path
            // without "PSQL" gives LastIndexOf -1, and Remove throws in the constructor.
            sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + @"Reports\";
            sPRSTART = PRSTART;

            //Neues Control
            help = kahelp;

            sMyWSNR = WSNR;

            _formParent = formParent;

            // Splash shown over the parent while the form loads; Shown closes it, and so do the
            // error paths in Load and ultraGrid1_refresh.
            help.SplashScreenShow(_formParent.Location, _formParent.Size);

            // Applies the window state, location and size of _formParent to this form.
            help.SetWindowStateLocationSize(true, _formParent, this);

            InitializeComponent();

            menuStrip1.BackColor = Color.FromArgb(231, 235, 239);

            tooltipKopieren.SetToolTip(btnKopieren, "Bediener kopieren");
        }

        /// <summary>
        /// Opens the form modally in the mode chosen by Code. sCode must be set before ShowDialog
        /// because Load and Shown read it.
        /// </summary>
        public DialogResult form_show(string Code)
        {
            sCode = Code;
            return ShowDialog();
        }

        /// <summary>
        /// Startup order: the parameter list, then column names (which need bSB_Modus), then the
        /// grid query (which needs the column names), then the output choice, the code-mode
        /// controls and finally the default filter (which needs the grid columns).
        /// </summary>
        private void formLORVORO_Load(object sender, EventArgs e)
        {
            // Shows the splash again, now at this form's position and size.
            help.SplashScreenShow(this.Location, this.Size);

            // Closes right away when bExit is set, without reading data.
            if (bExit)
            {
                help.SplashScreenClose();

                this.Close();
            }
            else
            {
                // Element 0 is read as text and elements 1, 4, 5 and 6 are cast directly. A list
                // element of another type throws InvalidCastException here, and Load has no
                // handler around this part.
                List<object> BedienerstammParameter = help.BedienerstammParameter;
                sFaName = BedienerstammParameter[0].ToString();
                // For example, elements 1 = true and 4 = 3 give 3; element 1 = false gives 0,
                // whatever element 4 holds.
                iBetriebsZuordnung = (bool)BedienerstammParameter[1] ? (int)BedienerstammParameter[4] : 0;
                bAusgabe_A4 = (bool)BedienerstammParameter[5];
                // Must be set before sSpaltennamen_fuellen, because the Tisch/Konto names are
                // chosen while the array is filled.
                bSB_Modus = (bool)BedienerstammParameter[6];

                // ultraGrid1_refresh builds its SELECT from this array, so the array must be
                // filled first.
                sSpaltennamen_fuellen();

                ultraGrid1_refresh();

                // Makes item 0 (the standard layout) the default output; btnAusgabe_Click branches
                // on ActiveItem.Index.
                ulvAusgabe.Items[0].Activate();

                // Without a code the filter label is shown. With a code, the label shows the code
                // and the two assignment buttons appear.
                if (string.IsNullOrEmpty(sCode))
                {
                    lblFilter.Visible = true;
                    lblCode.Visible = false;
                    btnCode1.Visible = false;
                    btnCode2.Visible = false;
                }
                else
                {
                    lblFilter.Visible = false;
                    lblCode.Text = "Code: " + sCode;
                    lblCode.Visible = true;
                    btnCode1.Visible = true;
                    btnCode2.Visible = true;
                }

                try
                {
                    int iFilterID = 0;
                    string sFiltername = string.Empty;

                    // Picks the filter flagged standard. If several rows carry the flag, the first
                    // row the reader returns wins.
                    sSQL = "SELECT filterID FROM " + help.DB_NameEX_BD + "lorvorofilter WHERE standard = 1";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    _dr = cmd.ExecuteReader();
                    // When no row exists, Read returns false, GetInt32 then fails, and the empty
                    // catch leaves iFilterID at 0, so no filter is loaded.
                    _dr.Read();
                    try
                    {
                        iFilterID = _dr.GetInt32(0);
                    }
                    catch { }
                    _dr.Close();

                    // Filter_laden also returns at once for 0.
                    if (iFilterID > 0) Filter_laden(iFilterID);
                }
                catch (PsqlException psqlexc)
                {
                    // Closes the splash first so the message box is not covered.
                    help.SplashScreenClose();
                    help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.LORVORO, psqlexc, MessageBoxButtons.OK);
                }
                catch (Exception exc)
                {
                    help.SplashScreenClose();
                    help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, exc, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Runs after Load. It picks a border style from the mode and then hides the caller.
        /// </summary>
        private void formLORVORO_Shown(object sender, EventArgs e)
        {
            // Changing FormBorderStyle can change the outer size of the form; the size saved here
            // is restored afterwards, so the window keeps its dimensions with and without a frame.
            Size size = Size;
            FormBorderStyle = string.IsNullOrEmpty(sCode) ?
                System.Windows.Forms.FormBorderStyle.Sizable : System.Windows.Forms.FormBorderStyle.None;
            Size = size;

            // Hides the calling window while this form is open.
            _formParent.Hide();

            help.SplashScreenClose();
        }

        /// <summary>
        /// Fills the field/alias pairs. The aliases become grid column keys, filter keys and report
        /// field names, so renaming an alias changes all of them. Rows passed through
        /// TischKontoUmwandeln take their Tisch or Konto form now, so bSB_Modus must already be
        /// set.
        /// </summary>
        private void sSpaltennamen_fuellen()
        {
            sSpaltennamen[0, 0] = "bdsqlkurz";                              // Nr - no change
            sSpaltennamen[0, 1] = "Kurzbez";

            sSpaltennamen[1, 0] = "bdsqlname";                              // Name - no change
            sSpaltennamen[1, 1] = "Name";

            sSpaltennamen[2, 0] = "bdsqlcode";                              // Code1
            sSpaltennamen[2, 1] = "Code1";

            sSpaltennamen[3, 0] = "bdsqlcode2";                             // Code2 - no change
            sSpaltennamen[3, 1] = "Code2";

            sSpaltennamen[4, 0] = "bdsqlcommis";                            // Commis - no change
            sSpaltennamen[4, 1] = "Commis";

            sSpaltennamen[5, 0] = "bdsqlzinr";                              // Zimmernr - no change
            sSpaltennamen[5, 1] = "ZimmerNr";

            sSpaltennamen[6, 0] = "bdsqlabgerechnet";                       // Nur Zimmer mit Adress-Verknüpfung - neu in Tabelle; kein Feld im Bedienerstamm, sondern Auswahlmöglichkeit bei der SB-Zimmerabrechnung
            sSpaltennamen[6, 1] = "Abgerechnet";

            sSpaltennamen[7, 0] = "bdsqlerlaubtewsnr";                      // Erlaubte WSNRs - no change
            sSpaltennamen[7, 1] = "ErlaubteWSNR";

            sSpaltennamen[8, 0] = "bdsqlmwstre";                            // MwSt-RG - no change
            sSpaltennamen[8, 1] = "MwSt_Rg";

            sSpaltennamen[9, 0] = "bdsqlbestand";                           // Lager-Nr - no change
            sSpaltennamen[9, 1] = "LagerNr";

            sSpaltennamen[10, 0] = "bdsqlfassungaufla0";                     // Fassung Aufwerten - no change
            sSpaltennamen[10, 1] = "FassungAufHL";

            sSpaltennamen[11, 0] = "bdsqllabestnichtaend";                   // Lager-Nr nicht ändern - no change
            sSpaltennamen[11, 1] = "LagerNichtÄndern";

            sSpaltennamen[12, 0] = "bdsqlumbulavorgabe";                     // Lager-Nr Umbu - no change
            sSpaltennamen[12, 1] = "LagerUmbuVorgabe";

            sSpaltennamen[13, 0] = "bdsqlumbulavorgabev";                    // Lager-Nr Umbu von - no change
            sSpaltennamen[13, 1] = "LagerUmbuVorgabeVon";

            sSpaltennamen[14, 0] = "bdsqlumbulavorgaben";                    // Lager-Nr Umbu nach - no change
            sSpaltennamen[14, 1] = "LagerUmbuVorgabeNach";

            // The alias carries its own single quotes, so the SQL text reads AS 'BedienerFür'.
            sSpaltennamen[15, 0] = "bdsqlsond";                              // lo_sond - no change
            sSpaltennamen[15, 1] = "'BedienerFür'";

            sSpaltennamen[16, 0] = "bdsqlbs";                                // b_s - no change
            sSpaltennamen[16, 1] = "KontoBespr";

            sSpaltennamen[17, 0] = "bdsqlpe";                                // p_e - no change
            sSpaltennamen[17, 1] = "KontoPers";

            sSpaltennamen[18, 0] = "bdsqlev";                                // e_v - no change
            sSpaltennamen[18, 1] = "KontoEigenverbr";

            sSpaltennamen[19, 0] = "bdsqlku";                                // k_u - no change
            sSpaltennamen[19, 1] = "KontoKüche";

            sSpaltennamen[20, 0] = "bdsqlai";                                // a_i - no change
            sSpaltennamen[20, 1] = "KontoAllIncl";

            sSpaltennamen[21, 0] = "bdsqlbr";                                // b_r - no change
            sSpaltennamen[21, 1] = "KontoBruch";

            sSpaltennamen[22, 0] = "bdsqlsc";                                // s_c - no change
            sSpaltennamen[22, 1] = "KontoSchwund";

            sSpaltennamen[23, 0] = "bdsqlvw";                                // v_w - no change
            sSpaltennamen[23, 1] = "KontoVerdWaren";

            sSpaltennamen[24, 0] = "bdsqlbedentgelt";                        // Bedienungsentgelt - no change
            sSpaltennamen[24, 1] = "BedEntgelt";

            sSpaltennamen[25, 0] = "bdsqlvorgabetinr";                       // Vorgabe - bei Berechtigung SB-Modus: Vorgabe Nr.für Binr
            // In SB mode this header becomes "Kontovorgabe"; the other TischKontoUmwandeln rows
            // below switch in the same way when the array is filled.
            sSpaltennamen[25, 1] = TischKontoUmwandeln(true, "Tischvorgabe");

            sSpaltennamen[26, 0] = "bdsqlpersonalnr";                        // Personal-Nr - no change
            sSpaltennamen[26, 1] = "PersonalNr";

            sSpaltennamen[27, 0] = "bdsqlladenr";                            // Lade-Nr - no change
            sSpaltennamen[27, 1] = "LadeNr";

            sSpaltennamen[28, 0] = "bdsqlminus";                             // Minusmenge - no change
            sSpaltennamen[28, 1] = "Minusmenge";

            sSpaltennamen[29, 0] = "bdsqlrabattart";                         // Rabattart - no change
            sSpaltennamen[29, 1] = "RabattArt";

            sSpaltennamen[30, 0] = "bdsqlprotkette";                         // Protokollkette - no change
            sSpaltennamen[30, 1] = "Protokollkette";

            sSpaltennamen[31, 0] = "bdsqlinventurkette";                     // Inventurkette - no change
            sSpaltennamen[31, 1] = "Inventurkette";

            sSpaltennamen[32, 0] = "bdsqltiverschieben";                     // Rev_ins - no change
            sSpaltennamen[32, 1] = "TischVerschieben";

            sSpaltennamen[33, 0] = "bdsqltigestaltung";                      // Rev_for - no change
            sSpaltennamen[33, 1] = "Tischgestaltung";

            sSpaltennamen[34, 0] = "bdsqlraumgestaltung";                    // schopo - no change
            sSpaltennamen[34, 1] = "Raumgestaltung";

            sSpaltennamen[35, 0] = "bdsqlvorgaberaumnr";                     // Vorgabe Raumnr. - no change
            sSpaltennamen[35, 1] = "VorgabeRaumNr";

            sSpaltennamen[36, 0] = "bdtiplanstartmodus";                     // Tischplan_Start - angepasst
            sSpaltennamen[36, 1] = "TischplanStartModus";

            sSpaltennamen[37, 0] = "bdsqlstammgaanzeigen";                   // Stammg. anzeigen - no change
            sSpaltennamen[37, 1] = "StammgAnzeigen";

            sSpaltennamen[38, 0] = "bdsqlautotizuordnung";                   // Zug_Zi - no change
            sSpaltennamen[38, 1] = "ZugZimmerAnzeigen";

            // The SELECT in ultraGrid1_refresh never uses row 39, so these empty strings never
            // reach SQL.
            sSpaltennamen[39, 0] = "";                                       // gibt's nicht mehr
            sSpaltennamen[39, 1] = "";

            sSpaltennamen[40, 0] = "bdsqlscreenshot";                        // -> KAB_WIN.INI - no change
            sSpaltennamen[40, 1] = "TischplanDrucken";

            sSpaltennamen[41, 0] = "bdsqltireservierung";                    // Tis_resi - no change
            sSpaltennamen[41, 1] = "Tischreservierung";

            sSpaltennamen[42, 0] = "bdsqlrekorraendheute";                   // Re_aend - no change
            sSpaltennamen[42, 1] = "RgÄndernAktuell";

            sSpaltennamen[43, 0] = "bdsqlrekorransfrueh";                    // Re_auft - no change
            sSpaltennamen[43, 1] = "RgAusgabeFrüher";

            sSpaltennamen[44, 0] = "bdsqlrekorransheute";                    // Re_aufh - no change
            sSpaltennamen[44, 1] = "RgAusgabeAktuell";

            sSpaltennamen[45, 0] = "bdsqlrekorrrgstorno";                    // Re_sto - no change
            sSpaltennamen[45, 1] = "RgStorno";

            sSpaltennamen[46, 0] = "bdsqlsperrestoumbu";                     // StoUmbuSperr - no change
            sSpaltennamen[46, 1] = "RgStornoUmbuSperren";

            sSpaltennamen[47, 0] = "bdsqlumbuti";                            // Umbu_Tis - no change
            sSpaltennamen[47, 1] = TischKontoUmwandeln(true, "TischUmbuchen");

            sSpaltennamen[48, 0] = "bdsqlumbutimitbon";                      // Umbu_Bon - no change
            sSpaltennamen[48, 1] = TischKontoUmwandeln(true, "TischUmbuchenBon");

            sSpaltennamen[49, 0] = "bdsqlumbuzi";                            // Umbu_zi - no change
            sSpaltennamen[49, 1] = "ZimmerBuchen";

            sSpaltennamen[50, 0] = "bdsqlumbuaufsati";                       // lo_3er - no change
            sSpaltennamen[50, 1] = TischKontoUmwandeln(true, "SammeltischBuchen");

            sSpaltennamen[51, 0] = "bdsqltiuebergabe";                       // Tis_abl - no change
            sSpaltennamen[51, 1] = TischKontoUmwandeln(true, "Tischübergabe");

            sSpaltennamen[52, 0] = "bdsqltiuebernahme";                      // tis_snehm - no change
            sSpaltennamen[52, 1] = TischKontoUmwandeln(true, "Tischübernahme");

            sSpaltennamen[53, 0] = "bdsqlfassung";                           // fastat - no change
            sSpaltennamen[53, 1] = "Fassung";

            sSpaltennamen[54, 0] = "bdsqlwareneingang";                      // Datstat - no change
            sSpaltennamen[54, 1] = "Wareneingang";

            sSpaltennamen[55, 0] = "bdsqlumbulager";                         // lortst - no change
            sSpaltennamen[55, 1] = "LagerUmbuchen";

            sSpaltennamen[56, 0] = "bdsqlrechnung";                          // Rgstat - no change
            sSpaltennamen[56, 1] = "Rechnung";

            sSpaltennamen[57, 0] = "bdsqlzwrechnung";                        // Rgabrz - no change
            sSpaltennamen[57, 1] = "Zwischenrechnung";

            sSpaltennamen[58, 0] = "bdsqlabrsatisch";                        // sum4 - no change
            sSpaltennamen[58, 1] = TischKontoUmwandeln(true, "SammeltischAbrechnen");

            sSpaltennamen[59, 0] = "bdsqlzwbonsb";                           // Sb_rz - no change
            sSpaltennamen[59, 1] = "SBmitZwBon";

            sSpaltennamen[60, 0] = "bdsqlmaison";                            // in_out - no change
            sSpaltennamen[60, 1] = "Maison";

            sSpaltennamen[61, 0] = "bdsqlnureigeneti";                       // z_agen - no change
            sSpaltennamen[61, 1] = TischKontoUmwandeln(true, "NurEigeneTische");

            sSpaltennamen[62, 0] = "bdsqlalletiabrechnen";                   // Allagen - no change
            sSpaltennamen[62, 1] = TischKontoUmwandeln(true, "AlleTischeAbrechnen");

            sSpaltennamen[63, 0] = "bdsqlkartenwechsel";                     // Kart_wchl - no change
            sSpaltennamen[63, 1] = "Kartenwechsel";

            sSpaltennamen[64, 0] = "bdsqlsofortkorr";                        // Sof_kor - no change
            sSpaltennamen[64, 1] = "Sofortkorrektur";

            sSpaltennamen[65, 0] = "bdsqlbelegtetidruck";                    // Bel_ti - no change
            sSpaltennamen[65, 1] = TischKontoUmwandeln(true, "BedAbrBelTischeDrucken");

            sSpaltennamen[66, 0] = "bdsqlkartei";                            // Kartei - no change
            sSpaltennamen[66, 1] = "Kartei";

            sSpaltennamen[67, 0] = "bdsqladruebersicht";                     // SEAI - no change
            sSpaltennamen[67, 1] = "AdresseingabeÜbersicht";

            sSpaltennamen[68, 0] = "bdsqlumsatzabfrage";                     // umsatabfr - no change
            sSpaltennamen[68, 1] = "Umsatzabfrage";

            sSpaltennamen[69, 0] = "bdsqlanzahlung";                         // Wav_prt - no change
            sSpaltennamen[69, 1] = "Anzahlung";

            sSpaltennamen[70, 0] = "bdsqlmenuebestuebern";                   // mbs_dr - no change
            sSpaltennamen[70, 1] = "Menübestellung";

            sSpaltennamen[71, 0] = "bdsqlccjourn";                           // cc_prt - no change
            sSpaltennamen[71, 1] = "TermJournDrucken";

            sSpaltennamen[72, 0] = "bdsqlpgm";                               // art_etif - no change
            sSpaltennamen[72, 1] = "PGM";

            sSpaltennamen[73, 0] = "bdsqlpreisaenderung";                    // Art_pr - no change
            sSpaltennamen[73, 1] = "Preisänderung";

            sSpaltennamen[74, 0] = "bdsqlschankanabmeld";                    // An_ab - no change
            sSpaltennamen[74, 1] = "Schank";

            sSpaltennamen[75, 0] = "bdsqlschanktimode";                      // sk_ti - no change
            sSpaltennamen[75, 1] = "SchankTischmodus";

            sSpaltennamen[76, 0] = "bdsqlchipauf";                           // cc_aw - no change
            sSpaltennamen[76, 1] = "ChipAufwerten";

            sSpaltennamen[77, 0] = "bdsqlchiploe";                           // cc_lo - no change
            sSpaltennamen[77, 1] = "ChipLöschen";

            sSpaltennamen[78, 0] = "bdsqlchipdat";                           // cc_ch - no change
            sSpaltennamen[78, 1] = "ChipÄndern";

            sSpaltennamen[79, 0] = "bdsqlistbestand";                        // Lo_i45 - no change
            sSpaltennamen[79, 1] = "IstbestandEingeben";

            sSpaltennamen[80, 0] = "bdsqlkurzschank";                        // Anm_spa - no change
            sSpaltennamen[80, 1] = "ZugAufSchankbed";

            sSpaltennamen[81, 0] = "bdsqlkarte";                             // im_issu - no change
            sSpaltennamen[81, 1] = "Kartenzuordnung";
        }

        /// <summary>
        /// Renames between grid headers and stored names. VonTischZuKonto true turns a Tisch name
        /// into its Konto name (database and layouts to grid); false does the reverse (grid to
        /// saved filters and reports). Outside SB mode every name comes back unchanged. In SB mode
        /// (true, "TischUmbuchen") gives "KontoUmbuchen", and (false, "KontoUmbuchen") gives
        /// "TischUmbuchen" again.
        /// </summary>
        private string TischKontoUmwandeln(bool VonTischZuKonto, string s)
        {
            if (!bSB_Modus)
                return s;
            else
            {
                if (VonTischZuKonto)
                {
                    // The ten names here match exactly the ten headers that sSpaltennamen_fuellen
                    // passes through this method, so grid keys and stored names convert in both
                    // directions.
                    switch (s)
                    {
                        case "Tischvorgabe":
                            return "Kontovorgabe";
                        case "TischUmbuchen":
                            return "KontoUmbuchen";
                        case "TischUmbuchenBon":
                            return "KontoUmbuchenBon";
                        case "SammeltischBuchen":
                            return "SammelkontoBuchen";
                        case "Tischübergabe":
                            return "Kontoübergabe";
                        case "Tischübernahme":
                            return "Kontoübernahme";
                        case "SammeltischAbrechnen":
                            return "SammelkontoAbrechnen";
                        case "NurEigeneTische":
                            return "NurEigeneKonten";
                        case "AlleTischeAbrechnen":
                            return "AlleKontenAbrechnen";
                        case "BedAbrBelTischeDrucken":
                            return "BedAbrBelKontenDrucken";
                        default:
                            return s;
                    }
                }
                else
                {
                    // Mirror of the table above; every pair must stay in both switches, or stored
                    // filters and report fields lose the column after a round trip.
                    switch (s)
                    {
                        case "Kontovorgabe":
                            return "Tischvorgabe";
                        case "KontoUmbuchen":
                            return "TischUmbuchen";
                        case "KontoUmbuchenBon":
                            return "TischUmbuchenBon";
                        case "SammelkontoBuchen":
                            return "SammeltischBuchen";
                        case "Kontoübergabe":
                            return "Tischübergabe";
                        case "Kontoübernahme":
                            return "Tischübernahme";
                        case "SammelkontoAbrechnen":
                            return "SammeltischAbrechnen";
                        case "NurEigeneKonten":
                            return "NurEigeneTische";
                        case "AlleKontenAbrechnen":
                            return "AlleTischeAbrechnen";
                        case "BedAbrBelKontenDrucken":
                            return "BedAbrBelTischeDrucken";
                    }
                    // Names without a Konto form, such as "Name" or "Nr", pass through unchanged.
                    return s;
                }
            }
        }

        /// <summary>
        /// Packs the grid state for formLORVOROfilter as one row per grid column, indexed by column
        /// position. [0] is the key in Tisch form, [1] the operators joined by CRLF, [2] the
        /// logical operator, [3] the compare values joined by CRLF in the same order, and [4] the
        /// hidden flag. Two conditions give, for example,
        /// "GreaterThanOrEqualTo\r\nLessThanOrEqualTo" and "10\r\n20".
        /// </summary>
        private void filtereinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the first sorted column is passed, as key and indicator joined by CRLF, for
            // example "Nr\r\nAscending"; an unsorted grid sends an empty string.
            string Sortierung = string.Empty;
            if (ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Count > 0)
                Sortierung = TischKontoUmwandeln(false,
                    ultraGrid1.DisplayLayout.Bands[0].SortedColumns[0].Key) + "\r\n" +
                    ultraGrid1.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator;

            string colOperator = string.Empty;
            string colValue = string.Empty;

            // Sized by iColumnCount, so it relies on ultraGrid1_refresh having stored the current
            // column count.
            object[,] Values = new object[iColumnCount, 5];

            foreach (UltraGridColumn col in ultraGrid1.DisplayLayout.Bands[0].Columns)
            {
                // Keys are stored in Tisch form so that a filter saved in SB mode still finds its
                // columns outside SB mode and the other way round.
                Values[col.Index, 0] = TischKontoUmwandeln(false, col.Key);
                Values[col.Index, 4] = col.Hidden;

                // Conditions are read from the band's column filters.
                if (ultraGrid1.DisplayLayout.Bands[0].ColumnFilters[col.Index].FilterConditions.Count > 0)
                {
                    foreach (FilterCondition fil in (IEnumerable)ultraGrid1.DisplayLayout.Bands[0].ColumnFilters[col.Index].FilterConditions)
                    {
                        colOperator = colOperator + fil.ComparisionOperator + "\r\n";
                        colValue = colValue + fil.CompareValue + "\r\n";
                    }
                    // Each loop iteration appended a CRLF, so the last one is cut off here; one
                    // condition "Equals" stays "Equals".
                    Values[col.Index, 1] = colOperator.Remove(colOperator.LastIndexOf("\r\n"));
                    // The logical operator comes from ultraGrid1.Rows.ColumnFilters, the same
                    // collection that Filter_laden fills when a filter is loaded.
                    Values[col.Index, 2] = ultraGrid1.Rows.ColumnFilters[col.Index].LogicalOperator.ToString();
                    Values[col.Index, 3] = colValue.Remove(colValue.LastIndexOf("\r\n"));

                    // More than 500 characters in either joined string stops the whole action with
                    // a message, and the filter dialog does not open.
                    if (Values[col.Index, 1].ToString().Length > 500 || Values[col.Index, 3].ToString().Length > 500)
                    {
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Spalte '" + col.Key + "':\nZu viele oder zu lange Filterkriterien!", MessageBoxButtons.OK);
                        return;
                    }
                    // The builders are emptied after every column so that conditions do not carry
                    // over to the next one.
                    colOperator = string.Empty;
                    colValue = string.Empty;
                }
                else
                {
                    Values[col.Index, 1] = string.Empty;
                    Values[col.Index, 2] = string.Empty;
                    Values[col.Index, 3] = string.Empty;
                    colOperator = string.Empty;
                    colValue = string.Empty;
                }
            }

            // The dialog gets this form, the sort string and the packed column rows. Its
            // iFilterLadenID tells which saved filter, if any, should now be applied.
            formLORVOROfilter sqlFilter = new formLORVOROfilter(this, Sortierung, Values);

            sqlFilter.ShowDialog();

            // 0 means the user chose no filter to load.
            if (sqlFilter.iFilterLadenID == 0) return;
            Filter_laden(sqlFilter.iFilterLadenID);
        }

        /// <summary>
        /// Replaces the grid's filters, column visibility and sort with those of saved filter
        /// filterID. It reads a header row (name, sort, number of stored columns) and then one row
        /// per stored column, converting keys to the current Tisch or Konto form.
        /// </summary>
        private void Filter_laden(int filterID)
        {
            // 0 is the "no filter" value used by Load and by the filter dialog.
            if (filterID == 0) return;
            string sFiltername = string.Empty;

            int AnzahlFilterkriterien = 0;

            string[] strColSort;
            string colName = string.Empty;
            string colSortDir = string.Empty;

            // Only a placeholder; it is replaced once the number of stored columns is known.
            object[,] Values = new object[iColumnCount, 5];

            try
            {
                // Grouping by name and sort yields one header row when all rows of the filter
                // share both; COUNT then gives the number of stored column rows, which sizes
                // Values.
                sSQL = "SELECT filtername, colsort, COUNT (filterid) FROM " + help.DB_NameEX_BD + "lorvorofilter " +
                    "WHERE filterid = " + filterID + " " +
                    "GROUP BY filtername, colsort";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _dr = cmd.ExecuteReader();

                _dr.Read();
                // An unknown filterID reads no row, and the method returns without touching the
                // grid.
                if (_dr.HasRows)
                {
                    sFiltername = _dr.GetValue(0).ToString();

                    if (!_dr.IsDBNull(1) && _dr.GetValue(1).ToString() != string.Empty)
                    {
                        // "Nr\r\nDescending" splits into colName "Nr" and colSortDir "Descending";
                        // the key is converted because it was stored in Tisch form.
                        strColSort = _dr.GetValue(1).ToString().Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
                        colName = TischKontoUmwandeln(true, strColSort[0]);
                        colSortDir = strColSort[1];
                    }

                    // Becomes the first dimension of Values, so each row read below gets its own
                    // slot.
                    AnzahlFilterkriterien = Convert.ToInt32(_dr.GetValue(2));
                }
                else
                {
                    _dr.Close();
                    return;
                }

                _dr.Close();

                // One slot per stored column row, in the order the second query returns them.
                Values = new object[AnzahlFilterkriterien, 5];

                sSQL = "SELECT colName, colOperator, colLogicaloperator, colValue, colHidden FROM " + help.DB_NameEX_BD + "lorvorofilter " +
                    "WHERE filterID = " + filterID;
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _dr = cmd.ExecuteReader();

                int i = 0;
                while (_dr.Read())
                {
                    // Stored Tisch keys become the names the grid currently uses.
                    Values[i, 0] = TischKontoUmwandeln(true, _dr.GetValue(0).ToString());

                    // A row without operators leaves slots 1 to 3 null, so only its hidden state
                    // is applied.
                    if (!_dr.IsDBNull(1) && _dr.GetValue(1).ToString() != string.Empty)
                    {
                        Values[i, 1] = _dr.GetValue(1).ToString();
                        Values[i, 2] = _dr.GetValue(2).ToString();
                        Values[i, 3] = _dr.GetValue(3).ToString();
                    }
                    // Kept as text; Convert.ToBoolean reads it again when it is applied.
                    Values[i, 4] = _dr.GetValue(4).ToString();

                    i++;
                }
                _dr.Close();

                // A colName that is not a grid column makes the indexer throw, and the empty catch
                // skips sorting. With no stored sort, colSortDir is empty and neither branch runs.
                try
                {
                    if (colSortDir == "Ascending")
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[colName].SortIndicator = SortIndicator.Ascending;
                    }
                    if (colSortDir == "Descending")
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[colName].SortIndicator = SortIndicator.Descending;
                    }
                }
                catch { }

                // Clears all current filters first, so the loaded filter replaces them instead of
                // being added to them.
                ultraGrid1.Rows.ColumnFilters.ClearAllFilters();

                for (int j = 0; j < Values.GetLength(0); j++)
                {
                    try
                    {
                        string colKey = Values[j, 0].ToString();
                        UltraGridColumn ugc = null;

                        // Stored columns that no longer exist in the grid are skipped.
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns.IndexOf(colKey) != -1)
                            ugc = ultraGrid1.DisplayLayout.Bands[0].Columns[colKey];
                        else continue;

                        // Applied even to columns without conditions, so a loaded filter also
                        // restores which columns are shown.
                        ugc.Hidden = Convert.ToBoolean(Values[j, 4]);

                        if (Values[j, 1] != null && Values[j, 1].ToString() != string.Empty)
                        {
                            string[] colOperator = Values[j, 1].ToString().Split(new string[] { "\r\n" }, System.StringSplitOptions.None);

                            // Compared case-insensitively; any value other than AND or OR leaves
                            // the column's current logical operator in place.
                            if (Values[j, 2].ToString().ToUpper() == "AND")
                            {
                                ultraGrid1.Rows.ColumnFilters[ugc.Index].LogicalOperator = FilterLogicalOperator.And;
                            }

                            if (Values[j, 2].ToString().ToUpper() == "OR")
                            {
                                ultraGrid1.Rows.ColumnFilters[ugc.Index].LogicalOperator = FilterLogicalOperator.Or;
                            }

                            string[] colValue = Values[j, 3].ToString().Split(new string[] { "\r\n" }, System.StringSplitOptions.None);

                            // Operator k is paired with value k. A stored pair "Equals" and "5"
                            // adds one Equals-5 condition; an operator name that matches no
                            // FilterComparisionOperator is skipped without a message.
                            for (int k = 0; k < colOperator.GetLength(0); k++)
                            {
                                foreach (FilterComparisionOperator Filter in Enum.GetValues(typeof(FilterComparisionOperator)))
                                {
                                    if (colOperator[k] == Filter.ToString())
                                    {
                                        // Conditions go into ultraGrid1.Rows.ColumnFilters, the
                                        // collection whose logical operator was set above.
                                        ultraGrid1.Rows.ColumnFilters[ugc.Index].FilterConditions.Add(Filter, colValue[k]);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception Exc)
                    {
                        MessageBox.Show(Exc.Message);
                    }
                }

                // Activates the filter row, which also moves the active row away from any data
                // row.
                ultraGrid1.Rows.FilterRow.Activate();

                // AfterRowFilterChanged empties this label again when the user changes a filter
                // later.
                lblFilter.Text = "Gesetzter Filter: " + sFiltername;

                lblDatensaetze_refresh();
            }
            catch (PsqlException psqlexc)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.LORVORO, psqlexc, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, exc, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reloads all records into a new DataTable and binds it, then sets filter defaults and
        /// alignment per column type. The SELECT fixes the grid's column order, which the column
        /// widths in btnAusgabe_Click follow position by position.
        /// </summary>
        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT bdsqlkurz AS Nr, RTRIM(" +
                    sSpaltennamen[1, 0] + ") AS " + sSpaltennamen[1, 1] + ", " +            // bdsqlname
                    "CAST(bdsqlchef AS BIT) AS Chef, " +                            // lo_koef
                    "RTRIM(" + sSpaltennamen[2, 0] + ") AS " + sSpaltennamen[2, 1] + ", " +            // bdsqlcode
                    "RTRIM(" + sSpaltennamen[3, 0] + ") AS " + sSpaltennamen[3, 1] + ", " +            // bdsqlcode2
                    "bdsqlcommis AS Commis, " +
                    "CAST(bderbtrechte AS BIT) AS ErbtRechte, " +                      // bderbtrechte
                    "bderbtrechtevonbd AS ErbtRechteVon, " +                        // bderbtrechtevonbd
                    sSpaltennamen[5, 0] + " AS " + sSpaltennamen[5, 1] + ", " +                // bdsqlzinr
                    "RTRIM(" + sSpaltennamen[7, 0] + ") AS " + sSpaltennamen[7, 1] + ", " +            // bdsqlerlaubtewsnr
                    "CAST(" + sSpaltennamen[8, 0] + " AS BIT) AS " + sSpaltennamen[8, 1] + ", " +     // bdsqlmwstre
                    sSpaltennamen[9, 0] + " AS " + sSpaltennamen[9, 1] + ", " +                // bdsqlbestand
                    "CAST(" + sSpaltennamen[10, 0] + " AS BIT) AS " + sSpaltennamen[10, 1] + ", " +   // bdsqlfassungaufla0
                    "CAST(" + sSpaltennamen[11, 0] + " AS BIT) AS " + sSpaltennamen[11, 1] + ", " +        // bdsqllabestnichtaend
                    "CAST(" + sSpaltennamen[12, 0] + " AS BIT) AS " + sSpaltennamen[12, 1] + ", " +        // bdsqlumbulavorgabe
                    sSpaltennamen[13, 0] + " AS " + sSpaltennamen[13, 1] + ", " +           // bdsqlumbulavorgabev
                    sSpaltennamen[14, 0] + " AS " + sSpaltennamen[14, 1] + ", " +           // bdsqlumbulavorgaben
                    "(CASE " +                                                      // Bedienerart
                       "(RTRIM(UPPER(" + sSpaltennamen[15, 0] + "))) " +
                    "WHEN 'A' THEN 'Alles' " +
                    "WHEN 'U' THEN 'Übung' " +
                    "WHEN 'B' THEN 'Besprechung' " +
                    "WHEN 'P' THEN 'Personal' " +
                    "WHEN 'E' THEN 'Eigenverbrauch' " +
                    "WHEN 'K' THEN 'Küche' " +
                    "WHEN 'I' THEN 'All inclusive' " +
                    "WHEN 'F' THEN 'Fassung' " +
                    "WHEN 'S' THEN 'Schank' " +
                    "ELSE '' END) " +
                    "AS " + sSpaltennamen[15, 1] + ", " +
                    "CAST(" + sSpaltennamen[16, 0] + " AS BIT) AS " + sSpaltennamen[16, 1] + ", " +   // bdsqlbs
                    "CAST(" + sSpaltennamen[17, 0] + " AS BIT) AS " + sSpaltennamen[17, 1] + ", " +   // bdsqlpe
                    "CAST(" + sSpaltennamen[18, 0] + " AS BIT) AS " + sSpaltennamen[18, 1] + ", " +   // bdsqlev
                    "CAST(" + sSpaltennamen[19, 0] + " AS BIT) AS " + sSpaltennamen[19, 1] + ", " +   // bdsqlku
                    "CAST(" + sSpaltennamen[20, 0] + " AS BIT) AS " + sSpaltennamen[20, 1] + ", " +   // bdsqlai
                    "CAST(" + sSpaltennamen[21, 0] + " AS BIT) AS " + sSpaltennamen[21, 1] + ", " +   // bdsqlbr
                    "CAST(" + sSpaltennamen[22, 0] + " AS BIT) AS " + sSpaltennamen[22, 1] + ", " +   // bdsqlsc
                    "CAST(" + sSpaltennamen[23, 0] + " AS BIT) AS " + sSpaltennamen[23, 1] + ", " +   // bdsqlvw
                    sSpaltennamen[24, 0] + " AS " + sSpaltennamen[24, 1] + ", " +                // bdsqlbedentgelt
                    "CAST(" + sSpaltennamen[25, 0] + " AS BIGINT) AS " + sSpaltennamen[25, 1] + ", " + // bdsqlvorgabetinr
                    sSpaltennamen[26, 0] + " AS " + sSpaltennamen[26, 1] + ", " +              // bdsqlpersonalnr
                    sSpaltennamen[27, 0] + " AS " + sSpaltennamen[27, 1] + ", " +              // bdsqlladenr
                    "(CASE " +                                                      // bdsqlminus
                        sSpaltennamen[28, 0] + " " +
                    "WHEN 0 THEN 'Minusm. sperren' " +
                    "WHEN 1 THEN 'Minusm. erlauben' " +
                    "WHEN 2 THEN 'Nur vorh. Positionen stornieren' " +
                    "ELSE '' END) " +
                    "AS " + sSpaltennamen[28, 1] + ", " +
                    "(CASE " +                                                      // bdsqlrabattart
                        sSpaltennamen[29, 0] + " " +
                    "WHEN 0 THEN 'Rabatt sperren' " +
                    "WHEN 1 THEN 'belieb. Rabatt' " +
                    "WHEN 2 THEN 'Rabattstaffel' " +
                    "ELSE '' END) " +
                    "AS " + sSpaltennamen[29, 1] + ", " +
                    "(SELECT bdrasqlRabattStaffel AS Rabattstaffel_1 FROM " + help.DB_NameEX_BD + "kabdrasql WHERE kabdrasql.bdrasqlkurz = lorvoro.bdsqlkurz AND bdrasqlZeilenNr = 1), " +
                    "(SELECT bdrasqlRabattStaffel AS Rabattstaffel_2 FROM " + help.DB_NameEX_BD + "kabdrasql WHERE kabdrasql.bdrasqlkurz = lorvoro.bdsqlkurz AND bdrasqlZeilenNr = 2), " +
                    "(SELECT bdrasqlRabattStaffel AS Rabattstaffel_3 FROM " + help.DB_NameEX_BD + "kabdrasql WHERE kabdrasql.bdrasqlkurz = lorvoro.bdsqlkurz AND bdrasqlZeilenNr = 3), " +
                    "(SELECT bdrasqlRabattStaffel AS Rabattstaffel_4 FROM " + help.DB_NameEX_BD + "kabdrasql WHERE kabdrasql.bdrasqlkurz = lorvoro.bdsqlkurz AND bdrasqlZeilenNr = 4), " +
                    "RTRIM(" + sSpaltennamen[30, 0] + ") AS " + sSpaltennamen[30, 1] + ", " +          // bdsqlprotkette
                    "RTRIM(" + sSpaltennamen[31, 0] + ") AS " + sSpaltennamen[31, 1] + ", " +          // bdsqlinventurkette
                    "CAST(bdsqlketteumsatz0 AS BIT) AS ProtInvKetteTrotzUmsatz0, " +                // bdsqlketteumsatz0
                    "CAST(" + sSpaltennamen[32, 0] + " AS BIT) AS " + sSpaltennamen[32, 1] + ", " +   // bdsqltiverschieben
                    "CAST(" + sSpaltennamen[33, 0] + " AS BIT) AS " + sSpaltennamen[33, 1] + ", " +   // bdsqltigestaltung
                    "CAST(" + sSpaltennamen[34, 0] + " AS BIT) AS " + sSpaltennamen[34, 1] + ", " +   // bdsqlraumgestaltung
                    sSpaltennamen[35, 0] + " AS " + sSpaltennamen[35, 1] + ", " +             // bdsqlvorgaberaumnr
                    "CASE " + sSpaltennamen[36, 0] + " WHEN 1 THEN 'MitZimmerStarten' WHEN 2 THEN 'MitStammgästenStarten' WHEN 3 THEN 'MitBelTischenStarten' ELSE '' END AS " +
                        sSpaltennamen[36, 1] + ", " +
                    "CAST(" + sSpaltennamen[37, 0] + " AS BIT) AS " + sSpaltennamen[37, 1] + ", " +   // bdsqlstammgaanzeigen
                    "CAST(" + sSpaltennamen[38, 0] + " AS BIT) AS " + sSpaltennamen[38, 1] + ", " +   // bdsqlautotizuordnung
                    "CAST(" + sSpaltennamen[40, 0] + " AS BIT) AS " + sSpaltennamen[40, 1] + ", " +   // bdsqlscreenshot
                    "CAST(" + sSpaltennamen[41, 0] + " AS BIT) AS " + sSpaltennamen[41, 1] + ", " +   // bdsqltireservierung
                    "CAST(bdsqlrekorraendernza AS BIT) AS RgÄndernFrüher, " +                        // bdsqlrekorraendernza
                    "CAST(" + sSpaltennamen[42, 0] + " AS BIT) AS " + sSpaltennamen[42, 1] + ", " +   // bdsqlrekorraendheute
                    "CAST(" + sSpaltennamen[43, 0] + " AS BIT) AS " + sSpaltennamen[43, 1] + ", " +   // bdsqlrekorransfrueh
                    "CAST(" + sSpaltennamen[44, 0] + " AS BIT) AS " + sSpaltennamen[44, 1] + ", " +   // bdsqlrekorransheute
                    "CAST(" + sSpaltennamen[45, 0] + " AS BIT) AS " + sSpaltennamen[45, 1] + ", " +   // bdsqlrekorrrgstorno
                    "CAST(" + sSpaltennamen[46, 0] + " AS BIT) AS " + sSpaltennamen[46, 1] + ", " +   // bdsqlsperrestoumbu
                    "CAST(" + sSpaltennamen[47, 0] + " AS BIT) AS " + sSpaltennamen[47, 1] + ", " +   // bdsqlumbuti
                    "CAST(" + sSpaltennamen[48, 0] + " AS BIT) AS " + sSpaltennamen[48, 1] + ", " +   // bdsqlumbutimitbon
                    "CAST(" + sSpaltennamen[49, 0] + " AS BIT) AS " + sSpaltennamen[49, 1] + ", " +   // bdsqlumbuzi
                    "CAST(" + sSpaltennamen[50, 0] + " AS BIT) AS " + sSpaltennamen[50, 1] + ", " +   // bdsqlumbuaufsati
                    "CAST(" + sSpaltennamen[51, 0] + " AS BIT) AS " + sSpaltennamen[51, 1] + ", " +   // bdsqltiuebergabe
                    "CAST(" + sSpaltennamen[52, 0] + " AS BIT) AS " + sSpaltennamen[52, 1] + ", " +   // bdsqltiuebernahme
                    "CAST(" + sSpaltennamen[53, 0] + " AS BIT) AS " + sSpaltennamen[53, 1] + ", " +   // bdsqlfassung
                    "CAST(" + sSpaltennamen[54, 0] + " AS BIT) AS " + sSpaltennamen[54, 1] + ", " +   // bdsqlwareneingang
                    "CAST(" + sSpaltennamen[55, 0] + " AS BIT) AS " + sSpaltennamen[55, 1] + ", " +   // bdsqlumbulager
                    "CAST(" + sSpaltennamen[56, 0] + " AS BIT) AS " + sSpaltennamen[56, 1] + ", " +   // bdsqlrechnung
                    "CAST(" + sSpaltennamen[57, 0] + " AS BIT) AS " + sSpaltennamen[57, 1] + ", " +   // bdsqlzwrechnung
                    "CAST(" + sSpaltennamen[58, 0] + " AS BIT) AS " + sSpaltennamen[58, 1] + ", " +   // bdsqlabrsatisch
                    "CAST(" + sSpaltennamen[59, 0] + " AS BIT) AS " + sSpaltennamen[59, 1] + ", " +   // bdsqlzwbonsb
                    "CAST(" + sSpaltennamen[60, 0] + " AS BIT) AS " + sSpaltennamen[60, 1] + ", " +   // bdsqlmaison
                    "CAST(" + sSpaltennamen[61, 0] + " AS BIT) AS " + sSpaltennamen[61, 1] + ", " +   // bdsqlnureigeneti
                    "CAST(" + sSpaltennamen[62, 0] + " AS BIT) AS " + sSpaltennamen[62, 1] + ", " +   // bdsqlalletiabrechnen
                    "CAST(" + sSpaltennamen[63, 0] + " AS BIT) AS " + sSpaltennamen[63, 1] + ", " +   // bdsqlkartenwechsel
                    "CAST(" + sSpaltennamen[64, 0] + " AS BIT) AS " + sSpaltennamen[64, 1] + ", " +   // bdsqlsofortkorr
                    "CAST(" + sSpaltennamen[65, 0] + " AS BIT) AS " + sSpaltennamen[65, 1] + ", " +   // bdsqlbelegtetidruck
                    "CAST(" + sSpaltennamen[66, 0] + " AS BIT) AS " + sSpaltennamen[66, 1] + ", " +   // bdsqlkartei
                    "CAST(" + sSpaltennamen[67, 0] + " AS BIT) AS " + sSpaltennamen[67, 1] + ", " +   // bdsqladruebersicht
                    "CAST(" + sSpaltennamen[68, 0] + " AS BIT) AS " + sSpaltennamen[68, 1] + ", " +   // bdsqlumsatzabfrage
                    "CAST(" + sSpaltennamen[69, 0] + " AS BIT) AS " + sSpaltennamen[69, 1] + ", " +   // bdsqlanzahlung
                    "CAST(" + sSpaltennamen[70, 0] + " AS BIT) AS " + sSpaltennamen[70, 1] + ", " +   // bdsqlmenuebestuebern
                    "CAST(" + sSpaltennamen[71, 0] + " AS BIT) AS " + sSpaltennamen[71, 1] + ", " +   // bdsqlccjourn
                    "CAST(" + sSpaltennamen[72, 0] + " AS BIT) AS " + sSpaltennamen[72, 1] + ", " +   // bdsqlpgm
                    "CAST(" + sSpaltennamen[73, 0] + " AS BIT) AS " + sSpaltennamen[73, 1] + ", " +   // bdsqlpreisaenderung
                    "CAST(" + sSpaltennamen[74, 0] + " AS BIT) AS " + sSpaltennamen[74, 1] + ", " +   // bdsqlschankanabmeld
                    "(CASE " +                                                      // bdsqlschanktimode
                        sSpaltennamen[75, 0] + " " +
                    "WHEN 0 THEN 'ohne Tisch' " +
                    "WHEN 1 THEN 'freie Tischwahl' " +
                    "WHEN 2 THEN 'Tischzwang' " +
                    "ELSE '' END) " +
                    "AS " + sSpaltennamen[75, 1] + ", " +
                    "CAST(" + sSpaltennamen[76, 0] + " AS BIT) AS " + sSpaltennamen[76, 1] + ", " +   // bdsqlchipauf
                    "CAST(" + sSpaltennamen[77, 0] + " AS BIT) AS " + sSpaltennamen[77, 1] + ", " +   // bdsqlchiploe
                    "CAST(" + sSpaltennamen[78, 0] + " AS BIT) AS " + sSpaltennamen[78, 1] + ", " +   // bdsqlchipdat
                    "CAST(" + sSpaltennamen[79, 0] + " AS BIT) AS " + sSpaltennamen[79, 1] + ", " +   // bdsqlistbestand
                    "RTRIM(" + sSpaltennamen[80, 0] + ") AS " + sSpaltennamen[80, 1] + ", " +           // bdsqlkurzschank
                    "RTRIM(" + sSpaltennamen[81, 0] + ") AS " + sSpaltennamen[81, 1] + ", " +           // bdsqlkarte
                    "bdheutebarkassiert AS HeuteBarKassiert, "+
                    // 9 Tischbereiche abfragen
                    "(SELECT bdtisqltischvon AS Revier1von FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 1), " +
                    "(SELECT bdtisqltischbis AS Revier1bis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 1), " +
                    "(SELECT bdtisqlpreisebene AS Revier1Preis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 1), " +
                    "(SELECT bdtisqltischvon AS Revier2von FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 2), " +
                    "(SELECT bdtisqltischbis AS Revier2bis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 2), " +
                    "(SELECT bdtisqlpreisebene AS Revier2Preis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 2), " +
                    "(SELECT bdtisqltischvon AS Revier3von FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 3), " +
                    "(SELECT bdtisqltischbis AS Revier3bis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 3), " +
                    "(SELECT bdtisqlpreisebene AS Revier3Preis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 3), " +
                    "(SELECT bdtisqltischvon AS Revier4von FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 4), " +
                    "(SELECT bdtisqltischbis AS Revier4bis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 4), " +
                    "(SELECT bdtisqlpreisebene AS Revier4Preis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 4), " +
                    "(SELECT bdtisqltischvon AS Revier5von FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 5), " +
                    "(SELECT bdtisqltischbis AS Revier5bis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 5), " +
                    "(SELECT bdtisqlpreisebene AS Revier5Preis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 5), " +
                    "(SELECT bdtisqltischvon AS Revier6von FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 6), " +
                    "(SELECT bdtisqltischbis AS Revier6bis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 6), " +
                    "(SELECT bdtisqlpreisebene AS Revier6Preis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 6), " +
                    "(SELECT bdtisqltischvon AS Revier7von FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 7), " +
                    "(SELECT bdtisqltischbis AS Revier7bis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 7), " +
                    "(SELECT bdtisqlpreisebene AS Revier7Preis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 7), " +
                    "(SELECT bdtisqltischvon AS Revier8von FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 8), " +
                    "(SELECT bdtisqltischbis AS Revier8bis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 8), " +
                    "(SELECT bdtisqlpreisebene AS Revier8Preis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 8), " +
                    "(SELECT bdtisqltischvon AS Revier9von FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 9), " +
                    "(SELECT bdtisqltischbis AS Revier9bis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 9), " +
                    "(SELECT bdtisqlpreisebene AS Revier9Preis FROM " + help.DB_NameEX_BD + "kabdtisql WHERE kabdtisql.bdtisqlkurz = lorvoro.bdsqlkurz AND bdtisqlzeilennr = 9) " +
                "FROM " + help.DB_NameEX_BD + "lorvoro ORDER BY bdsqlkurz";

            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _da.SelectCommand = cmd;

                // A new table on each call, so old rows and columns are never mixed with the new
                // result.
                tbl = new DataTable();
                _da.Fill(tbl);

                // Binding the new table rebuilds the grid's columns and rows.
                ultraGrid1.DataSource = tbl;

                // The column key "Name" comes from the alias in sSpaltennamen[1, 1].
                ultraGrid1.DisplayLayout.Bands[0].Columns["Name"].Width = 200;

                // Boolean columns filter with Equals, placing the operator next to the operand and
                // editing the value with the column's own editor; Nr filters with
                // greater-or-equal, and every other column with Contains.
                foreach (UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Columns)
                {
                    if (column.DataType == typeof(bool))
                    {
                        column.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals;
                        column.FilterOperatorLocation = FilterOperatorLocation.WithOperand;

                        column.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
                    }
                    else
                    {
                        if (column.Key == "Nr")
                            column.FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
                        else
                        column.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
                    }

                    // Numeric columns are right-aligned; double columns are not in this list.
                    if (column.DataType == typeof(decimal) || column.DataType == typeof(Int16) || column.DataType == typeof(Int32) || column.DataType == typeof(Int64))
                    {
                        column.CellAppearance.TextHAlign = HAlign.Right;
                    }
                }

                // Must follow the binding, since the filter dialog, Filter_laden and the column
                // chooser size their arrays with it.
                iColumnCount = ultraGrid1.DisplayLayout.Bands[0].Columns.Count;

                lblDatensaetze_refresh();

                // A successful load resets the retry counter.
                iCountRefresh = 0;
            }
            catch (System.NullReferenceException)
            {
                // A NullReferenceException during loading starts the method again recursively, up
                // to five times: the counter goes 0 to 5, the sixth failure resets it to 0 and
                // ends with no message.
                if (iCountRefresh < 5)
                {
                    iCountRefresh = iCountRefresh + 1;
                    ultraGrid1_refresh();
                }
                else
                {
                    iCountRefresh = 0;
                }
            }
            catch (PsqlException psqlexc)
            {
                // The splash is closed because this can run during Load while the splash is still
                // shown.
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.LORVORO, psqlexc, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, exc, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// FilteredInRowCount counts only rows that pass the current filters.
        /// </summary>
        private void lblDatensaetze_refresh()
        {
            lblDatensaetze.Text = "Anzahl Datensätze: " + ultraGrid1.Rows.FilteredInRowCount;
        }

        /// <summary>
        /// Any exception, including one from a missing active row, is swallowed. The message
        /// appears only when the active row has a negative index, as the filter row has.
        /// </summary>
        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveRow.Index >= 0)
                {
                    Bearbeiten(ultraGrid1.ActiveRow.Index);
                }
                else help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
            }
            catch { }
        }

        /// <summary>
        /// Locks the record, opens it in the details form and, if the details form reports a
        /// change, reloads and re-activates the row that now sits at the old position.
        /// </summary>
        private void Bearbeiten(int RowIndex)
        {
            int iCurrentRow = RowIndex;
            // Cell 0 is the Nr column, the first column of the SELECT.
            int iNr = Convert.ToInt32(ultraGrid1.Rows[RowIndex].Cells[0].Value);

            // If the lock cannot be taken, nothing opens.
            if (!help.kalock.Try_insert_lock(
                iNr.ToString(),                     // Nr 
                kalock.clsKalock.enumTabellen.LORVORO,
                true)) return;

            if (formDetails == null) formDetails = new formLORVOROdetails(this);

            // Gives the details form the window state, location and size of this form.
            help.SetWindowStateLocationSize(true, this, formDetails);

            formDetails.form_show(iNr);

            // Without a reported change the grid is left as it was, including its current row.
            if (!bRefresh)
                return;

            // Marks the data as changed so that FormClosing writes the checkfile.
            bWriteCheckfile = true;

            ultraGrid1_refresh();
            try
            {
                // If the grid now has fewer rows, the index is out of range and no row is
                // activated.
                ultraGrid1.Rows[iCurrentRow].Activate();
            }
            catch { }
            bRefresh = false;
        }

        /// <summary>
        /// Opens the copy dialog for the active row's Nr and reloads when the dialog reports a
        /// change; exceptions, such as a missing active row, are swallowed.
        /// </summary>
        private void btnKopieren_Click(object sender, EventArgs e)
        {
            // Anhand von bdsqlkurz (Nr) den Rest der Daten holen
            try
            {
                if (ultraGrid1.ActiveRow.Index < 0)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                    return;
                }

                // Cell 0 is Nr.
                formLORVOROkopieren kopieren = new formLORVOROkopieren(this, Convert.ToInt32(ultraGrid1.ActiveRow.Cells[0].Value));

                kopieren.ShowDialog();

                // The new record is not selected after the reload.
                if (kopieren.bRefresh)
                {
                    bWriteCheckfile = true;
                    ultraGrid1_refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the details form with 0 for a new record, then reloads and activates the new row
        /// if one was created.
        /// </summary>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            if (formDetails == null) formDetails = new formLORVOROdetails(this);

            help.SetWindowStateLocationSize(true, this, formDetails);

            formDetails.form_show(0);

            if (!bRefresh)
                return;

            bWriteCheckfile = true;

            ultraGrid1_refresh();

            // Matches on text, so sNewRow "17" finds the row whose Nr value 17 prints as "17"; if
            // none matches, sNewRow keeps its value.
            for (int i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                if (ultraGrid1.Rows[i].Cells[0].Value.ToString() == sNewRow)
                {
                    ultraGrid1.Rows[i].Activate();
                    sNewRow = string.Empty;
                    break;
                }
            }
            bRefresh = false;
        }

        /// <summary>
        /// Deletes the active record after four checks: a row is selected, no other record inherits
        /// rights from it, no lock exists, and the user confirms.
        /// </summary>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            int iCurrentRow;
            try
            {
                // A missing active row throws and leads to the message; a negative index, as on
                // the filter row, returns without one.
                iCurrentRow = ultraGrid1.ActiveRow.Index;
                if (iCurrentRow < 0) return;
            }
            catch
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }

            // Nr and Name come from cells 0 and 1, the first two columns of the SELECT.
            int iNr = Convert.ToInt32(ultraGrid1.Rows[iCurrentRow].Cells[0].Value);
            string sName = ultraGrid1.Rows[iCurrentRow].Cells[1].Value.ToString();

            // Prüfen, ob dieser Eintrag irgendwo von der Erbfunktion gebraucht wird: 
            try
            {
                string sErbtVon = string.Empty;

                // Collects every record that inherits from this Nr; any hit blocks the delete.
                sSQL = "SELECT bdsqlkurz FROM " + help.DB_NameEX_BD + "lorvoro WHERE bderbtrechte = 1 AND bderbtrechtevonbd = " + iNr + " ORDER BY bdsqlkurz";
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;

                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    sErbtVon = sErbtVon + _dr.GetValue(0) + ", ";
                }
                _dr.Close();

                if (sErbtVon != string.Empty)
                {
                    // Cuts the trailing ", ", so "3, 7, " becomes "3, 7".
                    sErbtVon = sErbtVon.Remove(sErbtVon.Length - 2);

                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Bediener " + iNr +
                        " kann nicht gelöscht werden. \n" +
                        "Andere Bediener erben Berechtigungen von diesem Bediener.", MessageBoxButtons.OK);

                    return;
                }
            }
            catch (PsqlException psqlexc)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.LORVORO, psqlexc, MessageBoxButtons.OK);
                return;
            }
            catch (Exception exc)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, exc, MessageBoxButtons.OK);
                return;
            }

            // +++ LOCK ANFANG +++

            if (help.kalock.Check_lock_exists(iNr.ToString(), kalock.clsKalock.enumTabellen.LORVORO, kalock.clsKalock.enumShowMessage.Ja))
                return;

            // +++ LOCK ENDE +++

            if (help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO,
                "\"" + iNr + ": " + sName + "\" löschen?",
                MessageBoxButtons.YesNo) == DialogResult.No) return;

            // The four deletes below are committed together or rolled back together.
            PsqlTransaction transaction = _con.BeginTransaction();

            try
            {
                cmd.Parameters.Clear();

                // Removes the master row, then its table ranges in kabdtisql, then its rebate
                // lines in kabdrasql, all keyed by the same Nr.
                sSQL = "DELETE " + help.DB_NameEX_BD +"lorvoro WHERE bdsqlkurz = " + iNr;
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                
                sSQL = "DELETE " + help.DB_NameEX_BD +"kabdtisql WHERE bdtisqlkurz = " + iNr;
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                sSQL = "DELETE " + help.DB_NameEX_BD +"kabdrasql WHERE bdrasqlkurz = " + iNr;
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                sSQL = "DELETE kabdbxsql WHERE bdbxnr = " + iNr + " AND bdbxbenr = " + iBetriebsZuordnung + " AND bdbxzeilennr = 1";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // Reached only if all four statements succeeded.
                transaction.Commit();
            }
            catch (PsqlException psqlexc)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.LORVORO, psqlexc, MessageBoxButtons.OK);
                try
                {
                    // A failing rollback is ignored; the error message has already been shown.
                    transaction.Rollback();
                }
                catch { }
            }
            catch (Exception exc)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, exc, MessageBoxButtons.OK);
                try
                {
                    transaction.Rollback();
                }
                catch { }
            }

            // The flag and the reload run after a rollback too, so the grid always shows the
            // current database state.
            bWriteCheckfile = true;

            ultraGrid1_refresh();
            try
            {
                // Activates the nearest row above the deleted position that is not filtered out.
                // If the record at position 5 is deleted and position 4 is hidden, position 3 is
                // activated; deleting at position 0 activates nothing.
                if (iCurrentRow > 0)
                {
                    for (int i = iCurrentRow - 1; i >= 0; i--)
                    {
                        if (!ultraGrid1.Rows[i].HiddenResolved)
                        {
                            ultraGrid1.Rows[i].Activate();
                            break;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shared by btnCode1 and btnCode2; sender picks Code1 or Code2 as the field that receives
        /// sCode. On success the form closes.
        /// </summary>
        private void btnCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other buttons, a missing active row is checked here explicitly.
                if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                    return;
                }

                // Reads cells by key; "Nr", "Code1" and "Code2" are aliases from the SELECT.
                int iAktuelleBediener = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["Nr"].Value);

                // zuerst prüfen, ob es den übergebenen Code bereits gibt
                foreach (UltraGridRow ugrNr in ultraGrid1.Rows)
                {
                    // Another record that already has sCode in either code field blocks the
                    // assignment; the active record itself is skipped, so giving a code it already
                    // holds again is allowed. Codes are compared with their right-side spaces
                    // trimmed by RTRIM.
                    if (iAktuelleBediener != Convert.ToInt32(ugrNr.Cells["Nr"].Value) &&
                        (ugrNr.Cells["Code1"].Value.ToString() == sCode || ugrNr.Cells["Code2"].Value.ToString() == sCode))
                    {
                        // Moves the user to the record that already holds the code.
                        ugrNr.Activate();

                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Code ist bereits vergeben",
                            MessageBoxButtons.OK);

                        return;
                    }
                }

                // Stops without a message when the lock cannot be taken.
                if (!help.kalock.Try_insert_lock(
                        iAktuelleBediener.ToString(),
                        kalock.clsKalock.enumTabellen.LORVORO,
                        true)) return;

                // The field name is chosen by sender and the Nr is written into the text as an
                // integer; the code itself is passed as a parameter to the "?" placeholder.
                sSQL = "UPDATE " + help.DB_NameEX_BD + "lorvoro SET " + (sender == btnCode1 ? "bdsqlcode" : "bdsqlcode2") +
                    " = ? WHERE bdsqlkurz = " + iAktuelleBediener;

                cmd.Parameters.Clear();
                cmd.Parameters.Add(new PsqlParameter("@code", sCode));
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();

                // Releases the lock taken above once the update has run.
                help.kalock.Delete_lock(iAktuelleBediener.ToString(), kalock.clsKalock.enumTabellen.LORVORO);

                ultraGrid1_refresh();

                foreach (UltraGridRow ugrNr in ultraGrid1.Rows)
                {
                    if (Convert.ToInt32(ugrNr.Cells["Nr"].Value) == iAktuelleBediener)
                    {
                        ugrNr.Activate();
                        break;
                    }
                }

                // The confirmation appears before the form closes, so the user sees it while the
                // updated row is active.
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Zuordnung OK", MessageBoxButtons.OK);

                // Code mode ends after one successful assignment; form_show returns the dialog
                // result to the caller.
                this.Close();
            }
            catch (PsqlException psqlexc)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.LORVORO, psqlexc, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, exc, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Output choice by ulvAusgabe index: 2 exports the grid to Excel and 3 to PDF, both
        /// returning early. 0 prints the standard layout and 1 builds a layout from the visible
        /// columns; both then fill tblDaten from the rows not filtered out and show or print the
        /// report.
        /// </summary>
        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            // Nothing is done without a selection except moving focus to the list.
            if (ulvAusgabe.SelectedItems == null) { ulvAusgabe.Focus(); return; }            

            string sReportName = sReportPath;

            // Excel branch: asks for a file name and exports the grid to it.
            if (ulvAusgabe.ActiveItem.Index == 2)     // Excel
            {
                try
                {
                    saveFileDialog1.Title = "Excel-Export";
                    saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                    saveFileDialog1.FileName = "Bediener";
                    saveFileDialog1.DefaultExt = "xls";
                    saveFileDialog1.AddExtension = true;
                    saveFileDialog1.Filter = "Excel Arbeitsmappe 97-2003 (*.xls)|*.xls";

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        sReportName = saveFileDialog1.FileName;
                    }
                    else
                    {
                        return;
                    }

                    ultraGridExcelExporter1.Export(ultraGrid1, sReportName);

                    result = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Export OK: " + sReportName + "\nDatei öffnen?", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        try
                        {
                            var process = new Process();
                            // Path.Combine returns its second argument when that is a rooted path,
                            // which is what the save dialog returns, so this starts the exported
                            // file itself with the program Windows associates with it.
                            process.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), sReportName);
                            process.Start();
                        }
                        catch (Exception exc)
                        {
                            help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, exc, MessageBoxButtons.OK);
                        }
                    }
                }
                catch (Exception exc)
                {
                    help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, exc, MessageBoxButtons.OK);
                }
                return;
            }
            // PDF branch; it works like the Excel branch, with the document exporter.
            if (ulvAusgabe.ActiveItem.Index == 3)   // PDF
            {
                try
                {
                    saveFileDialog1.Title = "PDF-Export";
                    saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                    saveFileDialog1.FileName = "Bediener";
                    saveFileDialog1.DefaultExt = "pdf";
                    saveFileDialog1.AddExtension = true;
                    saveFileDialog1.Filter = "PDF (*pdf)|*.pdf";

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        sReportName = saveFileDialog1.FileName;
                    }
                    else
                    {
                        return;
                    }

                    ultraGridDocumentExporter1.Export(ultraGrid1, sReportName, Infragistics.Win.UltraWinGrid.DocumentExport.GridExportFileFormat.PDF);

                    result = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Export OK: " + sReportName + "\nDatei öffnen?", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        try
                        {
                            var process = new Process();
                            process.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), sReportName);
                            process.Start();
                        }
                        catch (Exception exc)
                        {
                            help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, exc, MessageBoxButtons.OK);
                        }
                    }
                }
                catch (Exception exc)
                {
                    help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, exc, MessageBoxButtons.OK);
                }
                return;
            }            
            
            // A fresh report for the standard layout; the selected-columns branch replaces it with
            // Report1.
            rpt = new StiReport();

            tblDaten = new DataTable("lorvoro");

            tblStatischeFelder = new DataTable("StatischeFelder");

            // Used only by the selected-columns branch: the grid positions of the columns to
            // print, in order.
            List<int> ColumnPositions = null;
            int RowCounter = 0;
            // Number of rows that pass the filters, the denominator for the progress display.
            int iMaxRowCount = ultraGrid1.Rows.FilteredInRowCount;
            int PercentCpl = 0;
            // Next percentage at which the progress label and bar update, in steps of 10.
            int PercentShw = 10;

            string AusgabeText = "Lese Daten... ";
            lblAusgabe.Text = AusgabeText;
            ultraProgressBar1.Visible = true;

            // Standard layout: all grid columns go to tblDaten.
            if (ulvAusgabe.ActiveItem.Index == 0)     // Standard
            {
                // The standard layout is read from sReportPath: DA4_Bediener.drabelio for A4 output,
                // DBO_Bediener.drabelio otherwise.
                if (bAusgabe_A4) sReportName = sReportName + "DA4_Bediener.drabelio";
                else sReportName = sReportName + "DBO_Bediener.drabelio";

                // The existence check uses the platform separator; Load below gets the path
                // unchanged.
                if (!File.Exists(sReportName.Replace('\\', Path.DirectorySeparatorChar)))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Datei nicht vorhanden: " + sReportName, MessageBoxButtons.OK);
                    Ausgabe_Status_Reset();
                    return;
                }
                rpt.Load(sReportName);

                // Keys are converted back to Tisch form so the fields the layout refers to exist
                // in both modes.
                for (int c = 0; c < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; c++)
                {
                    tblDaten.Columns.Add(TischKontoUmwandeln(false, ultraGrid1.DisplayLayout.Bands[0].Columns[c].Key), ultraGrid1.DisplayLayout.Bands[0].Columns[c].DataType);
                }
            }
            
            // Selected columns: the report is built in code from the columns currently shown, with
            // widths from a fixed table and a page orientation chosen by the total width.
            if (ulvAusgabe.ActiveItem.Index == 1)     // Ausgewählte Spalten
            {
                // Only the A4 setting may use this output; otherwise it stops with a message.
                if (!bAusgabe_A4)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Ausgabe nur auf A4 möglich.\nAktion abgebrochen.", MessageBoxButtons.OK);
                    Ausgabe_Status_Reset();
                    return;
                }

                // Report1 is reused between calls, so its bands and data source columns are
                // emptied below before new ones are added.
                rpt = Report1;
                
                StiReportTitleBand ReportTitle1 = new StiReportTitleBand();
                ReportTitle1 = (StiReportTitleBand)rpt.Pages[0].Components["ReportTitleBand1"];
                StiReportTitleBand ReportTitle2 = new StiReportTitleBand();
                ReportTitle2 = (StiReportTitleBand)rpt.Pages[0].Components["ReportTitleBand2"];
                StiHeaderBand pageHeader1 = new StiHeaderBand();
                pageHeader1 = (StiHeaderBand)rpt.Pages[0].Components["HeaderBand1"];
                StiHeaderBand pageHeader2 = new StiHeaderBand();
                pageHeader2 = (StiHeaderBand)rpt.Pages[0].Components["HeaderBand2"];
                StiDataBand DataBand1 = new StiDataBand();
                DataBand1 = (StiDataBand)rpt.Pages[0].Components["DataBand"];
                StiPageFooterBand PageFooter1 = new StiPageFooterBand();
                PageFooter1 = (StiPageFooterBand)rpt.Pages[0].Components["PageFooterBand"];

                // Only the first header band and the data band are emptied; the title, second
                // header and footer bands keep their contents and are only resized below.
                pageHeader1.Components.Clear();
                DataBand1.Components.Clear();

                // Clearing the data source columns keeps columns from an earlier call out of this
                // one.
                rpt.DataSources["lorvoro"].Columns.Clear();

                // Resets the rendered state so the reused report renders again from the new
                // layout.
                rpt.ResetRenderedState();

                ColumnPositions = new List<int>();

                // Each visible column gets a tblDaten column, a data source column, a header text
                // "hd"+key and a data component "dt"+key. The layout pass below finds the
                // components by these names. Keys are not converted here, so SB mode prints Konto
                // names.
                for (int i = 0; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                {
                    if (!ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden)
                    {
                        string ColumnName = ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key;
                        string ColumnText;
                        // HeuteBarKassiert is printed with a group separator and two decimals, so
                        // 1234.5 shows as 1,234.50 in a culture that uses a comma for groups;
                        // every other field is printed as it is.
                        if (ColumnName == "HeuteBarKassiert") ColumnText = "{Format(\"{0:#,0.00}\", lorvoro." + ColumnName + ")}"; else ColumnText = "{lorvoro." + ColumnName + "}";

                        Type ColumnType = ultraGrid1.DisplayLayout.Bands[0].Columns[i].DataType;

                        // Position k of this list matches column k of tblDaten and of the data
                        // source, which the row copy below relies on.
                        ColumnPositions.Add(i);

                        tblDaten.Columns.Add(ColumnName, ColumnType);
                        rpt.DataSources["lorvoro"].Columns.Add(ColumnName, ColumnName, ColumnType);

                        StiText ReportText = new StiText();
                        ReportText.Name = "hd" + ColumnName;
                        ReportText.Text = ColumnName;
                        ReportText.Top = 0.0;
                        ReportText.Height = 0.5;
                        ReportText.VertAlignment = StiVertAlignment.Center;
                        ReportText.TextBrush = new StiSolidBrush(System.Drawing.Color.DarkBlue);
                        ReportText.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
                        pageHeader1.Components.Add(ReportText);

                        // Boolean columns print a checkbox 0.40 wide and get a centred header; the
                        // checkbox is centred in its column later.
                        if (ColumnType == typeof(bool))
                        {
                            ReportText.HorAlignment = StiTextHorAlignment.Center;
                            StiCheckBox ReportCheckBox = new StiCheckBox();
                            ReportCheckBox.Name = "dt" + ColumnName;
                            ReportCheckBox.Checked = new StiCheckedExpression(ColumnText);
                            ReportCheckBox.Top = 0.05;
                            ReportCheckBox.Width = 0.40;
                            ReportCheckBox.Height = 0.40;
                            ReportCheckBox.Border.Side = StiBorderSides.All;
                            ReportCheckBox.ContourColor = System.Drawing.Color.LimeGreen;
                            DataBand1.Components.Add(ReportCheckBox);
                        }
                        else
                        {
                            StiText ReportDataText = new StiText();
                            ReportDataText.Name = "dt" + ColumnName;
                            ReportDataText.Text = ColumnText;
                            ReportDataText.Top = 0.0;
                            ReportDataText.Height = 0.5;
                            ReportDataText.VertAlignment = StiVertAlignment.Center;
                            ReportDataText.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
                            DataBand1.Components.Add(ReportDataText);

                            // Numeric text is right-aligned and zeros are hidden.
                            if (ColumnType == typeof(Int16) || ColumnType == typeof(Int32) || 
                                ColumnType == typeof(Int64) || ColumnType == typeof(double) || ColumnType == typeof(decimal))
                            {
                                ReportDataText.HorAlignment = StiTextHorAlignment.Right;
                                ReportDataText.HideZeros = true;
                            }
                        }
                    }
                }
                // With every column hidden there is nothing to print, and the method stops without
                // a message.
                if (ColumnPositions.Count == 0)
                {
                    Ausgabe_Status_Reset();
                    return;
                }

                // Entry k is the printed width of grid column k, so this sequence follows the
                // SELECT in ultraGrid1_refresh column by column. A column added or moved there
                // needs its width at the same place here, or later columns get the wrong width.
                double[] columnWidth = new double[ultraGrid1.DisplayLayout.Bands[0].Columns.Count];
                int ArrayIndex = 0;
                columnWidth[ArrayIndex] = 1.5;              // Nr
                ArrayIndex++;
                columnWidth[ArrayIndex] = 4.0;              // Name
                ArrayIndex++;
                columnWidth[ArrayIndex] = 1.2;              // Chef
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.4;              // Code1
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.4;              // Code2
                ArrayIndex++;
                columnWidth[ArrayIndex] = 1.6;              // Commis
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // ErbtRechte
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.8;              // ErbtRechteVon
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.0;              // ZimmerNr
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // ErlaubteWSNR
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.0;              // MwSt-Rg
                ArrayIndex++;
                columnWidth[ArrayIndex] = 1.5;              // LagerNr
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.5;              // FassungAufHl
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.2;              // LagerNichtÄndern
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.5;              // LagerUmbuVorgabe
                ArrayIndex++;
                columnWidth[ArrayIndex] = 4.0;              // LagerUmbuVorgabeVon
                ArrayIndex++;
                columnWidth[ArrayIndex] = 4.1;              // LagerUmbuVorgabeNach
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.5;              // BedienerFür
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.0;              // KontoBespr
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.0;              // KontoPers
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // KontoEigenverbr
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.2;              // KontoKüche
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.2;              // KontoAllIncl
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.2;              // KontoBruch
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.7;              // KontoSchwund
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // KontoVerdWaren
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.0;              // BedEntgelt
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.5;              // Tischvorgabe
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.0;              // PersonalNr
                ArrayIndex++;
                columnWidth[ArrayIndex] = 1.5;              // LadeNr
                ArrayIndex++;
                columnWidth[ArrayIndex] = 4.3;              // Minusmenge
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.5;              // RabattArt
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.6;              // Rabattstaffel_1
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.6;              // Rabattstaffel_2
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.6;              // Rabattstaffel_3
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.6;              // Rabattstaffel_4
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // Protokollkette
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // Inventurkette
                ArrayIndex++;
                columnWidth[ArrayIndex] = 4.5;              // ProtInvKetteTrotzUmsatz0
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // TischVerschieben
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.7;              // Tischgestaltung
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.3;              // Raumgestaltung
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // VorgabeRaumNr
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.5;              // TischplanStartModus
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.2;              // StammgAnzeigen
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.5;              // ZugZimmerAnzeigen
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // TischplanDrucken
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // Tischreservierung
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // RgÄndernFrüher
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // RgÄndernAktuell
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.2;              // RgAusgabeFrüher
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // RgAusgabeAktuell
                ArrayIndex++;
                columnWidth[ArrayIndex] = 1.9;              // RgStorno
                ArrayIndex++;
                columnWidth[ArrayIndex] = 4.0;              // RgStornoUmbuSperren
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // TischUmbuchen
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.5;              // TischUmbuchenBon
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // ZimmerBuchen
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.3;              // SammeltischBuchen
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.8;              // Tischübergabe
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // Tischübernahme
                ArrayIndex++;
                columnWidth[ArrayIndex] = 1.8;              // Fassung
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.5;              // Wareneingang
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // LagerUmbuchen
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.0;              // Rechnung
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.3;              // Zwischenrechnung
                ArrayIndex++;
                columnWidth[ArrayIndex] = 4.2;              // SammeltischAbrechnen
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // SBmitZwBon
                ArrayIndex++;
                columnWidth[ArrayIndex] = 1.5;              // Maison
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // NurEigeneTische
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.7;              // AlleTischeAbrechnen
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.6;              // Kartenwechsel
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.8;              // Sofortkorrektur
                ArrayIndex++;
                columnWidth[ArrayIndex] = 4.3;              // BedAbrBelTischeDrucken
                ArrayIndex++;
                columnWidth[ArrayIndex] = 1.3;              // Kartei
                ArrayIndex++;
                columnWidth[ArrayIndex] = 4.2;              // AdresseingabeÜbersicht
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.7;              // Umsatzabfrage
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.0;              // Anzahlung
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.8;              // Menübestellung
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.3;              // TermJournDrucken
                ArrayIndex++;
                columnWidth[ArrayIndex] = 1.0;              // PGM
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.5;              // Preisänderung
                ArrayIndex++;
                columnWidth[ArrayIndex] = 1.5;              // Schank
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.5;              // SchankTischmodus
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.7;              // ChipAufwerten
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.5;              // ChipLöschen
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // ChipÄndern
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.5;              // IstbestandEingeben
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.3;              // ZugAufSchankbed
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // Kartenzuordnung
                ArrayIndex++;
                columnWidth[ArrayIndex] = 3.0;              // HeuteBarKassiert
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich von
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich bis
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // Tischbereich-Preisebene
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich von
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich bis
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // Tischbereich-Preisebene
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich von
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich bis
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // Tischbereich-Preisebene
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich von
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich bis
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // Tischbereich-Preisebene
                ArrayIndex++;

                columnWidth[ArrayIndex] = 2.1;              // Tischbereich von
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich bis
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // Tischbereich-Preisebene
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich von
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich bis
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // Tischbereich-Preisebene
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich von
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich bis
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // Tischbereich-Preisebene
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich von
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.1;              // Tischbereich bis
                ArrayIndex++;
                columnWidth[ArrayIndex] = 2.3;              // Tischbereich-Preisebene
                ArrayIndex++;

                // Lays the visible columns out left to right. With Nr 1.5, Name 4.0 and Chef 1.2
                // visible: Nr starts at 0, Name at 1.5, and the Chef checkbox at 5.5 + (1.2 - 0.4)
                // / 2 = 5.9. The total width is 6.7, which fits the portrait width.
                double CumulatedWidth = 0;
                for (int i = 0; i < ColumnPositions.Count; i++)
                {
                    Type ColumnType = ultraGrid1.DisplayLayout.Bands[0].Columns[ColumnPositions[i]].DataType;
                    string ColumnName = ultraGrid1.DisplayLayout.Bands[0].Columns[ColumnPositions[i]].Key;

                    // Header texts take the full column width starting at the running left edge.
                    pageHeader1.Components["hd" + ColumnName].Left = CumulatedWidth;
                    pageHeader1.Components["hd" + ColumnName].Width = columnWidth[ColumnPositions[i]];

                    if (ColumnType == typeof(bool))
                    {
                        // Centres the 0.40-wide checkbox inside its column.
                        DataBand1.Components["dt" + ColumnName].Left = CumulatedWidth + ((columnWidth[ColumnPositions[i]] - 0.4) / 2);
                    }
                    else
                    {
                        DataBand1.Components["dt" + ColumnName].Left = CumulatedWidth;

                        // Decimal and long data cells are 0.4 narrower than their column; other
                        // types use the full width.
                        if ((ColumnType == typeof(decimal)) || (ColumnType == typeof(long)))
                        {
                            DataBand1.Components["dt" + ColumnName].Width = columnWidth[ColumnPositions[i]] - 0.4;
                        }
                        else
                        {
                            DataBand1.Components["dt" + ColumnName].Width = columnWidth[ColumnPositions[i]];
                        }
                    }
                    CumulatedWidth += columnWidth[ColumnPositions[i]];
                }
                // Page widths that decide the orientation; the title lines, date, header line,
                // footer line and page number are stretched or moved to the chosen width.
                double pageWidthPortrait = 19.0;
                double pageWidthLandscape = 27.7;

                // At most 19.0 gives portrait, the date and page number aligned to the right edge.
                if (CumulatedWidth <= pageWidthPortrait)
                {
                    rpt.Pages[0].Orientation = StiPageOrientation.Portrait;

                    ReportTitle1.Components["Linie1"].Width = pageWidthPortrait;
                    ReportTitle1.Components["Datum"].Left = pageWidthPortrait - ReportTitle1.Components["Datum"].Width;
                    ReportTitle2.Components["Linie2"].Width = pageWidthPortrait;
                    pageHeader2.Components["Linie3"].Width = pageWidthPortrait;
                    PageFooter1.Components["Linie4"].Width = pageWidthPortrait;
                    PageFooter1.Components["Seite"].Left = pageWidthPortrait - PageFooter1.Components["Seite"].Width;
                }
                if (CumulatedWidth > pageWidthPortrait && CumulatedWidth <= pageWidthLandscape)
                {
                    rpt.Pages[0].Orientation = StiPageOrientation.Landscape;

                    ReportTitle1.Components["Linie1"].Width = pageWidthLandscape;
                    ReportTitle1.Components["Datum"].Left = pageWidthLandscape - ReportTitle1.Components["Datum"].Width;
                    ReportTitle2.Components["Linie2"].Width = pageWidthLandscape;
                    pageHeader2.Components["Linie3"].Width = pageWidthLandscape;
                    PageFooter1.Components["Linie4"].Width = pageWidthLandscape;
                    PageFooter1.Components["Seite"].Left = pageWidthLandscape - PageFooter1.Components["Seite"].Width;
                }
                // Wider than 27.7 fits neither orientation, so the output stops with a message.
                if (CumulatedWidth > pageWidthLandscape)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.LORVORO, "Die Breite der ausgewählten Spalten übersteigt den Druckbereich." +
                        "\nAktion abgebrochen.", MessageBoxButtons.OK);

                    Ausgabe_Status_Reset();
                    return;
                }
            }

            // Copies every row that is not filtered out; filtered-out rows have HiddenResolved
            // set.
            for (int r = 0; r < ultraGrid1.Rows.Count; r++)
            {
                if (!ultraGrid1.Rows[r].HiddenResolved)
                {
                    object[] Row;

                    // Selected columns copy only the cells at ColumnPositions, in the order
                    // tblDaten received its columns; otherwise every cell is copied in grid order.
                    if (ulvAusgabe.ActiveItem.Index == 1)      // Ausgewählte Spalten
                    {
                        Row = new object[ColumnPositions.Count];

                        for (int p = 0; p < ColumnPositions.Count; p++)
                        {
                            Row[p] = ultraGrid1.Rows[r].Cells[ColumnPositions[p]].Value;
                        }
                    }
                    else
                    {
                        Row = new object[ultraGrid1.DisplayLayout.Bands[0].Columns.Count];

                        for (int p = 0; p < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; p++)
                        {
                            Row[p] = ultraGrid1.Rows[r].Cells[p].Value;
                        }
                    }

                    tblDaten.Rows.Add(Row);

                    RowCounter++;
                    // With 250 rows passing the filters, row 25 reaches 10%, updates the label and
                    // bar and raises the threshold to 20; DoEvents lets the window repaint during
                    // the loop.
                    PercentCpl = Convert.ToInt32(((double)RowCounter / (double)iMaxRowCount) * 100);
                    if (PercentCpl >= PercentShw)
                    {
                        lblAusgabe.Text = AusgabeText + PercentCpl.ToString() + "%";
                        ultraProgressBar1.Value = PercentCpl;
                        PercentShw += 10;
                        Application.DoEvents();
                    }
                }
            }

            // The layouts read these four fields from the single row of StatischeFelder.
            tblStatischeFelder.Columns.Add("Anzahl_Datensätze", typeof(string));
            tblStatischeFelder.Columns.Add("Sortierung", typeof(string));
            tblStatischeFelder.Columns.Add("Filter", typeof(string));
            tblStatischeFelder.Columns.Add("Lizenzname", typeof(string));

            string Filter = string.Empty;
            // Builds one text line per filtered column for the report header.
            for (int i = 0; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
            {
                string FilterColumn = string.Empty;
                string FilterLogical = string.Empty;

                if (ultraGrid1.DisplayLayout.Bands[0].ColumnFilters[i].FilterConditions.Count > 0)
                {
                    foreach (FilterCondition fil in (IEnumerable)ultraGrid1.DisplayLayout.Bands[0].ColumnFilters[i].FilterConditions)
                    {
                        // Removes the first '[', the first ']' and the first and last single
                        // quote, so a text such as [Nr] >= '10' becomes Nr >= 10.
                        string FilterCriteria = fil.ToString();
                        FilterCriteria = FilterCriteria.Remove(FilterCriteria.IndexOf('['), 1);
                        FilterCriteria = FilterCriteria.Remove(FilterCriteria.IndexOf(']'), 1);
                        FilterCriteria = FilterCriteria.Remove(FilterCriteria.IndexOf('\''), 1);
                        FilterCriteria = FilterCriteria.Remove(FilterCriteria.LastIndexOf('\''), 1);

                        // Boolean values are printed as Wahr and Falsch.
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].DataType == typeof(bool))
                        {
                            FilterCriteria = FilterCriteria.Replace("True", "Wahr");
                            FilterCriteria = FilterCriteria.Replace("False", "Falsch");
                        }

                        {
                            // The connector comes from the column's logical operator: UND for And,
                            // ODER for anything else.
                            if (ultraGrid1.Rows.ColumnFilters[i].LogicalOperator == Infragistics.Win.UltraWinGrid.FilterLogicalOperator.And)
                            {
                                FilterLogical = " UND ";
                            }
                            else
                            {
                                FilterLogical = " ODER ";
                            }
                        }

                        FilterColumn = FilterColumn + FilterCriteria + FilterLogical;
                    }
                    // Cuts the connector after the last condition, so "Nr >= 10 UND Nr <= 20 UND "
                    // becomes "Nr >= 10 UND Nr <= 20".
                    FilterColumn = FilterColumn.Remove(FilterColumn.LastIndexOf(FilterLogical));

                    // Each filtered column adds one line ending in a newline.
                    Filter = Filter + FilterColumn + "\n";
                }
            }

            // The record count is taken from the label, i.e. the rows passing the filters, with
            // its caption.
            tblStatischeFelder.Rows.Add(lblDatensaetze.Text, sSortedBy, Filter, sFaName);

            lblAusgabe.Text = "Bericht wird erstellt...";
            Application.DoEvents();

            #region Bericht

            try
            {
                // The page feed setting from help is applied only to the non-A4 layout.
                if (!bAusgabe_A4)
                    help.ReportSeiteneinzug(rpt);

                // Tables are registered under their names "lorvoro" and "StatischeFelder", which
                // the layouts refer to.
                rpt.RegData(tblDaten);

                rpt.RegData(tblStatischeFelder);

                rpt.Render(false);
            }
            catch (Exception Exc)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.LORVORO, Exc, MessageBoxButtons.OK);
            }

            // If rendering failed, its error has been shown and the report is still displayed or
            // printed. A localization file that cannot be loaded only leaves the viewer texts as
            // they were.
            if (rbAusgabeBildschirm.Checked)
            {
                try
                {
                    StiConfig.LoadLocalization("Localization\\de.xml");
                }
                catch { }
                rpt.Show();
            }
            else
            {
                // Only the non-A4 path switches the printer dialog off before printing.
                if (bAusgabe_A4)
                {
                    rpt.Print();
                }
                else
                {
                    rpt.PrinterSettings.ShowDialog = false;
                    rpt.Print();
                }
            }

            #endregion Bericht
            // Hides the progress display after every completed output.
            Ausgabe_Status_Reset();
        }

        /// <summary>
        /// Clears the label and resets and hides the progress bar; every early return of the report
        /// path calls it.
        /// </summary>
        private void Ausgabe_Status_Reset()
        {
            lblAusgabe.Text = string.Empty;
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Visible = false;
        }

        /// <summary>
        /// Before closing, clears the filters, shows every column again and empties the bound
        /// table; errors are ignored so closing always goes ahead.
        /// </summary>
        private void formLORVORO_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                ultraGrid1.Rows.ColumnFilters.ClearAllFilters();

                foreach (UltraGridColumn Column in ultraGrid1.DisplayLayout.Bands[0].Columns)
                {
                    Column.Hidden = false;
                }

                tbl.Clear();

                // Written only if a reload after a change set the flag.
                if (bWriteCheckfile) help.Write_Checkfile(kahelp.clsKahelp.CheckfileModus.LORVORO);
            }
            catch { }
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Called when the grid layout is built. It resets the sort text to the ORDER BY of the
        /// query and sets German texts for the filter row, the filter dialog and the filter menus.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Matches the ORDER BY bdsqlkurz of the query; AfterSortChange replaces it when the
            // user sorts.
            sSortedBy = "Sortierung: Kurzbez aufsteigend";

            //==================================================================
            // Customize the Text for RowFilterDropDown related UI
            //==================================================================
            Infragistics.Shared.ResourceCustomizer gridResCustomizer = Infragistics.Win.UltraWinGrid.Resources.Customizer;

            // Tooltips
            gridResCustomizer.SetCustomizedString("ColumnChooserButtonToolTip", "Spalten-Auswahl");
            gridResCustomizer.SetCustomizedString("FilterClearButtonToolTip_FilterCell", @"Filter-Kriterium löschen für ""{0}""");
            gridResCustomizer.SetCustomizedString("FilterClearButtonToolTip_RowSelector", "Alle Filter-Kriterien löschen");
            gridResCustomizer.SetCustomizedString("GroupByButtonToolTip", "Sortierung umkehren");

            // Filter User Interface
            gridResCustomizer.SetCustomizedString("RowFilterDropDown_Operator_Contains", "Enthält");
            gridResCustomizer.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", "Beginnt mit");
            gridResCustomizer.SetCustomizedString("RowFilterDropDownEquals", "Gleich");
            gridResCustomizer.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Kleiner gleich");
            gridResCustomizer.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Größer gleich");

            gridResCustomizer.SetCustomizedString("RowFilterDropDownAllItem", "ALLE");
            gridResCustomizer.SetCustomizedString("RowFilterDropDownCustomItem", "Erweiterter Filter");

            gridResCustomizer.SetCustomizedString("RowFilterLogicalOperator_And", "UND");
            gridResCustomizer.SetCustomizedString("RowFilterLogicalOperator_Or", "ODER");
            gridResCustomizer.SetCustomizedString("FilterDialogTitle", "Erweiterter Filter");
            gridResCustomizer.SetCustomizedString("FilterDialogApplyLabelText", "{0} der folgenden Bedingungen muss zutreffen:");
            gridResCustomizer.SetCustomizedString("FilterDialogAllComboItem", "JEDE");
            gridResCustomizer.SetCustomizedString("FilterDialogAnyComboItem", "EINE");
            gridResCustomizer.SetCustomizedString("FilterDialogConditionAddButtonText", "Neu");
            gridResCustomizer.SetCustomizedString("FilterDialogConditionDeleteButtonText", "Löschen");
            gridResCustomizer.SetCustomizedString("FilterDialogOkButtonNoFiltersText", "keine Filter");
            gridResCustomizer.SetCustomizedString("FilterDialogCancelButtonText", "Abbrechen");

            //==================================================================
            // Customize the Text for RowFilterDropDown Menu
            //==================================================================
            Infragistics.Shared.ResourceCustomizer filterResCustomizer = Infragistics.Win.SupportDialogs.Resources.Customizer;

            // The filter menu texts belong to the SupportDialogs resources, not to the grid's.
            filterResCustomizer.SetCustomizedString("FilterUIProvider_Menu_ClearFilter", "Filter löschen");
            filterResCustomizer.SetCustomizedString("FilterUIProvider_Menu_NumberFilters", "Numerische Filter");
            filterResCustomizer.SetCustomizedString("FilterUIProvider_Menu_TextFilters", "Text Filter");
            filterResCustomizer.SetCustomizedString("FilterUIProvider_CancelButton", "Abbrechen");
            filterResCustomizer.SetCustomizedString("UltraGridFilterUIProvider_BetweenOperand", "Von-Bis");

            filterResCustomizer.SetCustomizedString("UltraGridFilterUIProvider_CustomFilter", "Erweiterter Filter");
        }

        /// <summary>
        /// Gives the custom filter dialog the same background color as the menu strip.
        /// </summary>
        private void ultraGrid1_BeforeCustomRowFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            e.CustomRowFiltersDialog.BackColor = Color.FromArgb(231, 235, 239);
        }

        /// <summary>
        /// Keeps only "Between" and "Custom Filter" in the number and text filter submenus.
        /// </summary>
        private void ultraGridFilterUIProvider1_AfterMenuPopulate(object sender, AfterMenuPopulateEventArgs e)
        {
            foreach (FilterTool item in e.MenuItems)
            {
                var option = item as FilterMenuTool;

                if (option != null)
                {
                    if (option.Id == "Number Filters" || option.Id == "Text Filters")
                    {
                        // Runs backwards so that removing a tool does not shift tools still to be
                        // checked. With [Equals, Between, Custom Filter], positions 2 and 1 stay
                        // and position 0 is removed.
                        for (int w = option.Tools.Count - 1; w >= 0; w--)
                        {
                            if (option.Tools[w].Id != "Between" && option.Tools[w].Id != "Custom Filter")
                            {
                                option.Tools.Remove(option.Tools[w]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The index test leaves out rows with a negative index, such as the filter row.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Index >= 0)
                Bearbeiten(e.Row.Index);
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // 13, 40 and 46 are the key values of Enter, Down and Delete. Enter opens the
                // active row for editing. Down on the filter row with more than one visible row
                // jumps into the list. Delete on a data row deletes it. Exceptions, such as a
                // missing active row, are ignored.
                if (e.KeyValue == 13 && ultraGrid1.ActiveRow != null)
                {
                    ultraGrid1_DoubleClickRow(new object(), new DoubleClickRowEventArgs(ultraGrid1.ActiveRow, Infragistics.Win.UltraWinGrid.RowArea.Default));
                }
                else if (e.KeyValue == 40 && ultraGrid1.ActiveRow.Index == -1 && ultraGrid1.Rows.VisibleRowCount > 1)
                {
                    // Activates the second visible row of the first scroll region and marks the
                    // key handled, so the grid does not move the selection a second time.
                    ultraGrid1.DisplayLayout.RowScrollRegions[0].VisibleRows[1].Row.Activate();
                    e.Handled = true;
                }
                else if (e.KeyValue == 46 && ultraGrid1.ActiveRow.Index > -1)
                {
                    // Deletion asks for confirmation as with the button.
                    btnLoeschen_Click(btnLoeschen, new EventArgs());
                }
            }
            catch { }
        }

        /// <summary>
        /// Keeps the record count current and empties the saved filter name, since the filters no
        /// longer have to match the loaded filter.
        /// </summary>
        private void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            lblDatensaetze_refresh();

            // Set again only by Filter_laden.
            lblFilter.Text = string.Empty;
        }

        /// <summary>
        /// Turns the first sorted column into the German sort text for the report, for example
        /// "Sortierung: Name absteigend". The key is the grid key, so SB mode gives Konto names.
        /// </summary>
        private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            string Col = string.Empty;
            string Dir = string.Empty;

            // Only the first sorted column counts; further sort columns are left out of the text.
            UltraGridColumn SortedColumn = e.Band.SortedColumns[0];

            Col = SortedColumn.Key;
            if (SortedColumn.SortIndicator == SortIndicator.Ascending)
            {
                Dir = "aufsteigend";
            }
            // A column without an ascending or descending indicator leaves the direction empty.
            if (SortedColumn.SortIndicator == SortIndicator.Descending)
            {
                Dir = "absteigend";
            }
            sSortedBy = "Sortierung: " + Col + " " + Dir;
        }

        /// <summary>
        /// Replaces the grid's own column chooser with DALNENOR.formColumnChooser, which gets key
        /// and hidden state for each column plus the grid itself.
        /// </summary>
        private void ultraGrid1_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
        {
            // Cancelling stops the built-in chooser from opening.
            e.Cancel = true;

            object[,] ColumnHidden = new object[iColumnCount, 2];

            for (int i = 0; i < iColumnCount; i++)
            {
                ColumnHidden[i, 0] = ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key;
                ColumnHidden[i, 1] = ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden;
            }

            DALNENOR.formColumnChooser frm = new DALNENOR.formColumnChooser(ColumnHidden, ultraGrid1);

            // 19 per column plus 90, capped at screen height minus 100. For 40 columns that gives
            // 850. For 60 columns it gives 1230, which on a 1080 screen is cut to 980.
            int iHeight = 90 + (iColumnCount * 19);
            if (Screen.PrimaryScreen.Bounds.Height - iHeight < 100) iHeight = Screen.PrimaryScreen.Bounds.Height - 100;
            frm.Height = iHeight;

            frm.ShowDialog();
        }

        /// <summary>
        /// Sizes the columns again whenever a column is shown or hidden, for example through the
        /// column chooser or Filter_laden.
        /// </summary>
        private void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            if (e.PosChanged == PosChanged.HiddenStateChanged)
            {
                ultraGrid1.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            }
        }
    }
}
