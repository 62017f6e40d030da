/*
 * Runs a restaurant table reservation planner. A dbiSchedule grid lists rooms as header rows and
 * their tables as child rows tagged with ResTables. Reservations appear as time bars tagged with
 * ReservationData, and under a table each hotel guest's room gets its own row whose bars carry
 * clsZiRes. Either constructor sets up the shared clsVariablen state and a ReservationHandler;
 * Form3_Load then builds the ruler, columns and filter controls and fills the grid through
 * RefreshTimeBarTables, the main rebuild path that every filter control and most edits end in.
 * Drag, resize, insert and remove events on the grid write through the handler, and a right-click
 * stores the clicked bar's tag for the context menu items to act on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Dbi.PIM;
using Dbi.WinControl;
using Dbi.WinControl.Schedule;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraMessageBox;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinToolbars;
using DorraVo;
using MouseKeyboardLibrary;
using Pervasive.Data.SqlClient;
using Reservierung.Classes;
using Reservierung.SplashScreen;

namespace Reservierung
{
    public partial class frmMain : Form
    {
        #region Entsprechende Variablen
        /// <summary>
        /// Created by either constructor and handed to ReservationData as a static; every read and
        /// write of reservations in this form goes through it, and its insert and delete events are
        /// wired to the refresh methods.
        /// </summary>
        private ReservationHandler rHandler;
        /// <summary>
        /// _editResData holds the reservation of the last right-clicked bar; the edit, status and
        /// delete menu items read it. It is reset together with _editZiRes on each right-click on a
        /// tagged bar, so at most one of the two is set.
        /// </summary>
        private ReservationData rData = null, _editResData = null;
        private clsZimmer _editZimmerData = null;
        /// <summary>
        /// Set instead of _editResData when the right-clicked bar belongs to a guest row;
        /// toolStripDelete_Click checks it first and then only unlinks that guest's room from the
        /// table.
        /// </summary>
        private clsZiRes _editZiRes = null;
        /// <summary>
        /// Supplies the status colours, the fonts for rows and bars, and RoundTime, which every
        /// drag, resize and insert uses to round bar times.
        /// </summary>
        private clsReservationSettings settings = null;
        /// <summary>
        /// DataValue of the selected room combo item; -1 is the "all rooms" entry that
        /// RefreshComboRooms always puts first.
        /// </summary>
        private long _roomNumber = 0;
        private string _raucher = "A";
        /// <summary>
        /// Minimum seat count read from ulNumPersonen before each rebuild and passed on to
        /// GetExistingTables.
        /// </summary>
        private long _anzPersonen = 0;
        /// <summary>
        /// Sort key for GetExistingTables. It starts as "T" and ulNumPersonen_ValueChanged switches
        /// it to "P"; nothing shown switches it back.
        /// </summary>
        private string _sortedTablePers = "T";
        private bool _deleteNextItem = false;
        private bool _editItem = false;
        private bool useZimmer = false;
        /// <summary>
        /// Row filter applied at the end of addReservationTask: all tables, only tables with a bar,
        /// or only tables without one.
        /// </summary>
        private ResTiAnzeigen _resAnzeige = ResTiAnzeigen.Alle;

        // neu dabei für gesamten Raum für Reservierung
        private long _initRoom;

        // Für den Übergabe der Main-Werte
        private string _server;
        /// <summary>
        /// Used together with _server only by the standalone constructor to create the handler and
        /// the settings.
        /// </summary>
        private string _database;
        /// <summary>
        /// Decides in Form3_Load between a maximized window and the stored _size. The standalone
        /// constructor always sets it to true, and Form3_Load forces it to true on screens larger
        /// than 1024x768.
        /// </summary>
        private bool _vollbild;
        /// <summary>
        /// Only the host constructor assigns it, so with the standalone constructor Form3_Load
        /// moves the form to the field default (0,0).
        /// </summary>
        private Point _location;
        /// <summary>
        /// Window size used when the form is not maximized; the standalone constructor fixes it at
        /// 1024x768.
        /// </summary>
        private Size _size;

        // Keyboardhook
        private KeyboardHook keyboardhook;
        #endregion

        #region Neuer Konstruktor
        /// <summary>
        /// Standalone start: shows the splash, opens its own database handler, reads PARAM.INI for
        /// server, database and Btrieve path, then builds the controls and the handler. Any
        /// exception is shown in a message box and swallowed, so the form can come up with only the
        /// steps before the failure done.
        /// </summary>
        public frmMain(bool zimmer)
        {
            #region Vorher
            // InitializeComponent is called further down, so a failure before it leaves the form
            // without its controls.
            try
            {
                //Alles im Getrennten Thread da sonst die Maus am anfang blockert
                System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(SplashScreen.SplashScreen.ShowSplashScreen));
                // A background thread does not keep the process alive on its own; frmMain_Shown
                // closes the splash once the form appears.
                thread.IsBackground = true;
                thread.Start();
                // The SQL handler is stored in the static clsVariablen so other forms share it;
                // OpenDatabase runs before anything else here reads data.
                clsVariablen.sqlHandler = new clsSqlHandler("001",1);
                clsVariablen.sqlHandler.FormHauptmaske = this;
                clsVariablen.sqlHandler.OpenDatabase(0);
                // The Swiss flag follows the region of the current culture only; a region name of
                // "CH" sets it, anything else clears it.
                if (RegionInfo.CurrentRegion.Name == "CH")
                    clsVariablen.schweiz = true;
                else
                    clsVariablen.schweiz = false;

                #region Überprüfen ob params.ini vorhanden ist im Verzeichnis
                // The ini file is looked for by fixed name in the working directory, not next to
                // the executable.
                string iniFile = "PARAM.INI";
                string pfad = Environment.CurrentDirectory + Path.DirectorySeparatorChar;
                string dateiname = pfad + iniFile;
                // First attempt: working directory plus one separator plus the file name.
                if (!File.Exists(dateiname))
                {
                    // Second attempt builds a path with an extra separator, but the existence test
                    // that follows uses the bare file name, which also resolves against the
                    // working directory.
                    dateiname = pfad + "\\" + iniFile;
                    if (!File.Exists(iniFile))
                    {
                        // Application.Exit does not leave the constructor, so the code below still
                        // runs and falls back to the built-in server and database names.
                        MessageBox.Show("Param.ini fehlt im Verzeichnis");
                        Application.Exit();
                    }
                }
                #endregion Endregion
                
                #region Wenn params.ini vorhanden: Einlesen der Datei
                clsReadIni ini;
                // dateiname is tested again because, after the second attempt, it may point at a
                // path that does not exist.
                if (File.Exists(dateiname))
                {
                    ini = new clsReadIni(dateiname);
                    _server   = ini.SqlServer;
                    _database = ini.SqlDatenbank;
                    // Einlesen für BTRV
                    clsVariablen.btrvPfad = ini.BtrvPfad;
                    // A client Btrieve path, when set, replaces the server one on every machine
                    // whose name differs from the SQL server name; both names are upper-cased, so
                    // the test ignores case.
                    if (!string.IsNullOrEmpty(ini.BtrvPfadCL))
                    {
                        if (Environment.MachineName.ToUpper() != ini.SqlServer.ToUpper())
                        {
                            clsVariablen.btrvPfad = ini.BtrvPfadCL;
                        }
                    }
                }
                else
                {
                    // Fallback names used when no ini file is found.
                    _server = "sqlserver.example";
                    _database = "TESTM";
                }
                #endregion Ende Params.ini
                #endregion

                #region Initialize und Basisvariablen setzen
                // Done: InitializeComponent
                InitializeComponent();
                // Set Controlbox
                ControlBox = true;
                // Init von ReservationHandler
                rHandler = new ReservationHandler(_server, _database);
                // Insert refreshes only the bars; delete also resets the delete menu state and
                // rebuilds every row.
                rHandler.ReservationDeleted += new ReservationHandlerEventHandler(rHandler_ReservationDeleted);
                rHandler.ReservationInserted += new ReservationHandlerEventHandler(rHandler_ReservationInserted);

                // Static, so every ReservationData instance created later reaches this same
                // handler.
                ReservationData.RHandler = rHandler;
                // The trailing 1 is passed through unchanged; the host constructor passes the same
                // value.
                settings = new clsReservationSettings(_server, _database, 1);

                #region Vorbelegung
                // Always maximized for the standalone start.
                _vollbild = true;
                // The editor's designer range is 1 to 24. At this point no schedule category
                // exists yet, so ulNumUhrzeit_ValueChanged finds Schedules empty and changes
                // nothing.
                ulNumUhrzeit.Value = DateTime.Now.Hour;
                #endregion

                // Only used when _vollbild ends up false, which this constructor does not do.
                _size = new Size(1024, 768);
                #endregion
                // Passed on to every frmDetails dialog opened from this form.
                useZimmer = zimmer;
            }
            catch (System.Exception ex)
            {
                // The form is still returned to the caller after this message, possibly half
                // initialized.
                MessageBox.Show("Fehler: " + ex.Message);
            }
        }
        #endregion

        #region Alter Konstruktor
        /// <summary>
        /// Entry used by a host application: connection, SQL handler, window position and size come
        /// from the caller, and the host's background form is hidden once this form is shown. No
        /// ini file is read and no splash is started here.
        /// </summary>
        public frmMain(bool vollbild, PsqlConnection pCon, clsSqlHandler sqlHandler, Point location, Size size, 
                       long initRoom, bool zimmer, Form hintergrundmaske)
        {
            try
            {
                // Kept both in the instance and in clsVariablen; frmMain_Shown hides it.
                _hintergrundmaske = hintergrundmaske;
                clsVariablen.sHintergrundMaske = _hintergrundmaske;
                // Stored for other code that needs the executable directory.
                clsVariablen.curExePath = Application.StartupPath;
                if (RegionInfo.CurrentRegion.Name == "CH")
                    clsVariablen.schweiz = true;
                else
                    clsVariablen.schweiz = false;

                // The bitmap is optional; when the file is missing KasseBitmap is simply left as
                // it was.
                string filePath = clsVariablen.GetPathOfKasseBitmaps() + @"maske.bmp";
                clsVariablen.sqlHandler = sqlHandler;
                
                if (File.Exists(filePath))
                {
                    clsVariablen.KasseBitmap = Image.FromFile(filePath);
                }
                
                // These fields must be set before InitializeComponent and Form3_Load run, because
                // the load handler reads _location, _size and _vollbild.
                _vollbild = vollbild;
                _location = location;
                _size = size;
                _initRoom = initRoom;
                useZimmer = zimmer;
                // Controls are created before the handler so that ulNumUhrzeit exists when its
                // value is set below.
                InitializeComponent();

                // Reuses the caller's open connection and SQL handler instead of opening a new
                // one.
                rHandler = new ReservationHandler(pCon, sqlHandler);
                rHandler.ReservationDeleted += new ReservationHandlerEventHandler(rHandler_ReservationDeleted);
                rHandler.ReservationInserted += new ReservationHandlerEventHandler(rHandler_ReservationInserted);
                
                ReservationData.RHandler = rHandler;
                // Same settings set as the standalone start, read through the caller's connection.
                settings = new clsReservationSettings(pCon, 1);

                #region Vorbelegung
                // As in the standalone constructor, no schedule category exists yet, so the hour
                // change has no effect on the ruler.
                ulNumUhrzeit.Value = DateTime.Now.Hour;
                #endregion
            }
            catch (System.Exception ex)
            {
                // Errors are reported and swallowed; the caller still gets the form instance.
                MessageBox.Show("Fehler beim Erstellen -> " + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Lets the host set or read the form that frmMain_Shown hides.
        /// </summary>
        public System.Windows.Forms.Form Hintergrundmaske
        {
            get { return _hintergrundmaske;  }
            set { _hintergrundmaske = value; }
        }
        private System.Windows.Forms.Form _hintergrundmaske = null;

        /// <summary>
        /// Builds the grid once: the ruler category, the list settings and two columns, then the
        /// filter combos and the first fill of the rows. It also starts the keyboard hook and sizes
        /// the window.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            #region Load mit Angaben
            // The catch below is empty, so any failure silently skips every later step, including
            // the keyboard hook and the window sizing.
            try
            {
                #region MaskSetup
                // Label shows the current date in the long format of the current culture.
                BringToFront();
                ulLblDatum.Text = DateTime.Now.ToLongDateString();
                #endregion
                
                #region Schedule Initialisierung
                // Setze die Werte im HeaderBereich der dbiSchedule
                dbiScheduleObject scheduleCat = new dbiScheduleObject();
                // All ruler values are taken from this one snapshot of the clock.
                DateTime dt = DateTime.Now;
                
                // Setup of ScheduleCategory
                scheduleCat.TimeType = enumTimeType.Datetime;
                // The ruler starts six hours before the current hour, clamped at midnight. At
                // 14:35 it runs 08:00 to 24:00; at 03:10 it runs 00:00 to 16:00.
                scheduleCat.Start = new DateTime(dt.Year, dt.Month, dt.Day, Math.Max(dt.Hour - 6, 0), 0, 0);
                scheduleCat.RulerThreeD = true;
                // The window is always 16 hours wide; ulMvs_Click later moves it but keeps that
                // width.
                scheduleCat.End = scheduleCat.Start.AddHours(16);
                scheduleCat.RulerDivisions = 4;
                scheduleCat.RulerAlign = dbiScheduleObject.enumRulerAlign.Horizontal;
                scheduleCat.TimeFormat = "HH:mm";
                DbiSchedule1.ControlStyle = enumControlStyle.Office2003;
                scheduleCat.RulerFillType = Dbi.enumFillType.Gradient;
                // Borrows the font of an existing label, so changing label11 in the designer also
                // changes the ruler text.
                scheduleCat.RulerFont = label11.Font;
                scheduleCat.RulerBorder = Dbi.enumBorderType.All;
                // The ruler date text always uses the German long date pattern, independent of the
                // machine culture.
                scheduleCat.DateFormat = CultureInfo.GetCultureInfo("de-DE").DateTimeFormat.LongDatePattern;
                
                // Add the ScheduleCategory to collection
                DbiSchedule1.Schedules.Add(scheduleCat);
                
                // Setze die Werte für die Zimmer/Tische
                DbiSchedule1.ListType = enumListType.Outlook;
                // Width of the list part that holds the "Tisch" and "für Anzahl" columns.
                DbiSchedule1.ListWidth = 200;
                DbiSchedule1.BodyColumnStart = 0;
                DbiSchedule1.BodyIndent = 30;
                // Item texts are split at '|' into the columns: "Ti: 5|Pers:     4" fills "Tisch"
                // with "Ti: 5" and "für Anzahl" with "Pers:     4".
                DbiSchedule1.BreakChar = '|';
                DbiSchedule1.HeaderHeight = 20;
                DbiSchedule1.ListBackColor = Color.LightGoldenrodYellow;
                DbiSchedule1.HorzGridColor = Color.FromArgb(224, 224, 224);
                DbiSchedule1.SelectedBackColor = Color.FromArgb(147, 160, 112);
                // Rows may change height, so the taller fonts from settings fit.
                DbiSchedule1.LockLineHeight = false;
                DbiSchedule1.DisplayHeader = true;
                DbiSchedule1.HeaderStyle = enumStyle.Regular;
                DbiSchedule1.HeaderOverColor = Color.White;
                DbiSchedule1.HeaderDownColor = SystemColors.ControlLight;
                
                // Add Columns
                addColumnsToSchedule();
                
                // Reset before the first fill so every table row is shown.
                _resAnzeige = ResTiAnzeigen.Alle;

                // Rooms and Tables for today
                RefreshComboRooms();

                // RefreshComboRooms has just filled the room combo with the "all rooms" entry
                // first; this first fill reads that selection.
                RefreshTimeBarTables();

                // Items are added in the order 0, 1, 2 that ulcboAuswahlRes_ValueChanged maps onto
                // the three filter values.
                FillCboAuswahlRes();

                // Handler for all other Keys
                ulNumPersonen.Value = 1;
                
                // The hook only reacts to F5, which rebuilds the grid.
                keyboardhook = new KeyboardHook();
                keyboardhook.KeyDown += new System.Windows.Forms.KeyEventHandler(keyboardhook_KeyDown);
                keyboardhook.Start();
                #endregion

                Location = _location;

                #region Gereinigte Toolbar, da alle Zimmer angezeigt werden sollten ohne Scrollbalken
                // Both screen dimensions must exceed 1024x768: 1280x1024 forces a maximized
                // window, while 1024x768 keeps the value passed in.
                int sizePrim = Screen.PrimaryScreen.Bounds.Width;
                int sizePrim2 = Screen.PrimaryScreen.Bounds.Height;
                if (sizePrim > 1024 && sizePrim2 > 768)
                {
                    _vollbild = true;
                }
                #endregion

                // Maximized ignores _size; otherwise the stored size is applied.
                if (_vollbild)
                    WindowState = FormWindowState.Maximized;
                else
                {
                    WindowState = FormWindowState.Normal;
                    Size = _size;
                }
                #region Bearbeitungen von neuem Controls der UltraCombo und UlraOptionSet
                // Shows the item texts rather than their numeric data values in the edit part of
                // both combos.
                ulcboAuswahlRes.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayText;
                
                this.ulCboRooms.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayText;

                // Each new reservation starts as a single one; AfterTimeBarInserted clears the box
                // again after the dialog.
                chkResGruppe.Checked = false;
                #endregion
            }
            catch (System.Exception)
            {
            }
            #endregion
        }

        /// <summary>
        /// F5 rebuilds all rows, not just the bars.
        /// </summary>
        private void keyboardhook_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshTimeBarTables();
            }
        }

        /// <summary>
        /// Keeps rows and their expansion, replacing only the bars on each table row.
        /// </summary>
        private void rHandler_ReservationInserted(ReservationEventArgs e)
        {
            RefreshTimeBarsOnly();
        }

        /// <summary>
        /// Clears the pending delete state and the schedule edit mode before the full rebuild, so
        /// the next click is not treated as a delete.
        /// </summary>
        private void rHandler_ReservationDeleted(ReservationEventArgs e)
        {
            _deleteNextItem = false;
            toolStripDelete.Checked = false;
            DbiSchedule1.EditMode = enumEditMode.None;
            RefreshTimeBarTables();
        }

        #region Methoden

        /// <summary>
        /// Two list columns that receive the two halves of each row text; their order must match
        /// the parts around the break character.
        /// </summary>
        private void addColumnsToSchedule()
        {
            // Beschreibung der Tisch-Spalte - Erste Spalte
            dbiColumnItem col = new dbiColumnItem("Tisch");
            // Width in pixels of the table number column.
            col.Width = 90;
            col.LockWidth = false;
            col.DataType = enumDataType.String;
            col.TextAlign = enumAlignment.MiddleMiddle;
            DbiSchedule1.Columns.Add(col);
            
            // Beschreibung der Anzahl Personen-Tisch - Zweite Spalte
            col = new dbiColumnItem("für Anzahl");
            // Width of the seat count column.
            col.Width = 100;
            col.LockWidth = false;
            col.DataType = enumDataType.String;
            col.TextAlign = enumAlignment.MiddleMiddle;
            DbiSchedule1.Columns.Add(col);
        }

        /// <summary>
        /// Adds a room header row at the top level of the grid and returns it so table rows can be
        /// added under it. The row is read-only and its Tag is the display text, not a ResTables,
        /// so casts to ResTables fail on it.
        /// </summary>
        private dbiScheduleItem addRoom(string roomBez)
        {
            // Hinzufügen der Zimmer im Datenraster
            dbiScheduleItem category = new dbiScheduleItem();
            category.Text = roomBez;
            // Zeile erkennen als eine Kopfzeile
            category.Header = true;
            // nur lesen deswegen
            category.ReadOnly = true;
            // Thick green line separating rooms.
            category.HorzGridColor = Color.FromArgb(255, 181, 196, 143);
            category.HorzGridWidth = 2;
            category.HeightOffset = 0;
            // Objektname als Tag zugewiesen
            category.Tag = roomBez;
            // Font from settings; RefreshTimeBarTables overrides it with lblTest's font
            // afterwards.
            category.Font = settings.FontTischList;
            // Zuweisen dem Collection
            DbiSchedule1.Items.Add(category);
            //Properties for category
            category.ExpandAll();

            // The caller keeps this as the current parent until the room number changes.
            return category;
        }

        /// <summary>
        /// Short times in the current culture, for example "18:00 - 20:30".
        /// </summary>
        private string setText(DateTime startDateTime, DateTime endDateTime)
        {
            
            // Used for every bar caption, so all bars share the same time format.
            return startDateTime.ToShortTimeString() + " - " + endDateTime.ToShortTimeString();
        }

        /// <summary>
        /// Builds one table row with a bar for each reservation of the day on that table and, under
        /// it, one row per hotel guest room with that guest's bars. Reservations are matched by
        /// table number alone. The row is added to categoryParent only if it passes the reserved or
        /// free filter and the name search.
        /// </summary>
        private void addReservationTask(long table, long person, dbiScheduleItem categoryParent, Hashtable hashRes, ResTables rTables)
        {
            // Erstelle eine Kinderobjekt
            dbiScheduleItem dbiItem = new dbiScheduleItem();
            // PadLeft(5) right-aligns the seat count: 4 seats give "Pers:     4", so the column
            // lines up for up to five digits.
            dbiItem.Text = "Ti: " + table.ToString() + "|Pers: " + person.ToString().PadLeft(5);
            // The ResTables tag is what drag and insert handlers read to learn the table, room and
            // smoker flag of a row.
            dbiItem.Tag = rTables;
            dbiItem.Font = settings.FontTischList;
            // Records whether at least one reservation matched; the reserved or free filter below
            // depends on it.
            bool hasRes = false;
            // Holds the lower-cased name of the last matching reservation; the name search tests
            // only this one name.
            string lastCat = string.Empty;
            // Hashtable enumeration order is unspecified, so which reservation counts as last, and
            // the order bars are added, can vary.
            foreach (DictionaryEntry dictRes in hashRes)
            {
                ReservationData rData = (ReservationData)dictRes.Value;
                // Only the table number is compared, not the room number.
                if (rData.Table == table)
                {
                    #region Nachschauen nach Ungültigen Gastzimmer, Gästen, etc .. 
                    // Guest numbers that no longer exist are removed from this table one by one;
                    // after each removal that succeeds, the reservation is read again so the bar
                    // shows the reduced guest list.
                    if (rData._guestsNotExist.Count > 0)
                    {
                        foreach (string guestAnr in rData._guestsNotExist)
                        {
                            if (rHandler.DeleteNotExistingZimmerTischeForReservation(guestAnr, (int)rData.Table))
                            {
                                rData = rHandler.GetReservationFromID(rData);
                                if (rData == null)
                                    continue;
                            }
                        }
                    }
                    #endregion
                    // Set before the bar is built so the filter sees the table as reserved.
                    hasRes = true;
                    // Erstelle eine TimeBar für das Objekt
                    dbiTimeBarItem timeBarItem = new dbiTimeBarItem();
                    // Light green is kept for any status other than A, N, E, V or U.
                    Color obColor = Color.LightGreen;
                    // Active reservations have two colours each for groups and for single
                    // bookings; IsMittagsZeit picks the first one, otherwise the second.
                    if (rData.Status == "A")
                    {
                        if (rData.Gruppe)
                        {
                            if (rData.IsMittagsZeit()) 
                                { obColor = settings.ColorGroupOpen; }
                            else
                                { obColor = settings.ColorGroupOpen2;}
                        }
                        else
                        {
                            if(rData.IsMittagsZeit())
                                obColor = settings.ColorAktiv;
                            else
                                obColor = settings.ColorAktiv2;
                        }
                    }
                    // A status is a single value, so at most one of these tests replaces the
                    // colour.
                    if (rData.Status == "N")
                        obColor = settings.ColorArrived;
                    if (rData.Status == "E")
                        obColor = settings.ColorSettled;
                    if (rData.Status == "V")
                        obColor = settings.ColorDelayd;
                    if (rData.Status == "U")
                        obColor = settings.ColorOverTime;

                    // BackColor and BackColorTo are equal, so the bar is drawn flat.
                    timeBarItem.Font = settings.FontTimeBarRes;
                    timeBarItem.BackColor = obColor;
                    timeBarItem.BackColorTo = obColor;

                    // The bar spans the stored reservation times exactly; rounding happens only
                    // when bars are dragged or inserted.
                    timeBarItem.Start = rData.TimeFrom;
                    timeBarItem.End = rData.TimeTo;

                    // Hotel bars show the number of rooms in _zimmerList instead of a name, for
                    // example "HOTEL-Reservierung 18:00 - 20:00 Anzahl Gäste: 3".
                    if (rData.Hotelgast)
                    {
                        timeBarItem.Text = "HOTEL-Reservierung " + setText(rData.TimeFrom, rData.TimeTo) + 
                            " Anzahl Gäste: " + rData._zimmerList.Count.ToString();
                    }
                    else
                    {
                        // Group captions get the prefix "Gruppe"; the same two formats are rebuilt
                        // by BeforeTimeBarMove.
                        if (rData.Gruppe == true)
                        {
                            timeBarItem.Text = "Gruppe " + rData.Name + " " + setText(rData.TimeFrom, rData.TimeTo) + " -> " + rData.PersonenAnzahl.ToString() + " Personen ";
                        }
                        else
                            timeBarItem.Text = rData.Name + " " + setText(rData.TimeFrom, rData.TimeTo) + " -> " + rData.PersonenAnzahl.ToString() + " Personen ";
                    }
                    // Tooltip, double-click, drag and the context menu all read the reservation
                    // back from this tag.
                    timeBarItem.Tag = rData;
                    // Overwritten by each match, so with several reservations on the table only
                    // the last one's name is searched.
                    lastCat = rData.Name.ToLower();
                    dbiItem.TimeBars.Add(timeBarItem);

                    // Übergab an die Objektebene der Zimmer
                    if (rData._zimmerList != null)
                    {
                        // One child row per guest room; a guest that appears in several
                        // reservations on this table keeps a single row that collects one bar per
                        // reservation.
                        foreach (clsZimmer zimmer in rData._zimmerList)
                        {
                            dbiScheduleItem dbiZimmer = new dbiScheduleItem();
                            // One database lookup per guest and reservation; it returns the
                            // guest's own time span or null.
                            clsGastZeit gastZeit = clsGastZeit.GetGastZeit(rData.ID, zimmer.Gastnummer, rHandler.PCon);
                            
                            // The '|' splits into room number and name for the two columns.
                            dbiZimmer.Text = zimmer.Zimmernummer.ToString() + "|" + zimmer.Name;
                            dbiZimmer.Tag = zimmer;
                            dbiZimmer.Font = settings.FontTimeBarRes;

                            // Überprüfen ob diese schon besteht und wenn sie besteht dann eine Rückgabe als Zeiger
                            bool bereitsVorhanden = false;
                            // Looks for an existing row for the same guest number; when found,
                            // that row receives the new bar instead of the freshly built one.
                            foreach (dbiScheduleItem category in dbiItem.Items)
                            {
                                if (category.Tag != null && category.Tag is clsZimmer)
                                {
                                    clsZimmer z_ret = category.Tag as clsZimmer;
                                    if (z_ret.Gastnummer == zimmer.Gastnummer)
                                    {
                                        bereitsVorhanden = true;
                                        // Zeigerübergabe
                                        dbiZimmer = category;
                                        break;
                                    }
                                }
                            }

                            // The new row is only added when no row for the guest existed yet.
                            if (!bereitsVorhanden)
                                dbiItem.Items.Add(dbiZimmer);

                            dbiTimeBarItem itemTimeBar = new dbiTimeBarItem();

                            // -- Ist eine Gastzeit vorhanden dann nachdem aufziehen
                            if (gastZeit != null)
                            {
                                itemTimeBar.Start = gastZeit.ZeitVon;
                                itemTimeBar.End = gastZeit.ZeitBis;
                            }
                            else
                            {
                                itemTimeBar.Start = rData.TimeFrom;
                                itemTimeBar.End = rData.TimeTo;
                            }

                            // Caption shows room number, name, departure date in short format and
                            // the guest info.
                            itemTimeBar.Text = "Zimmer: " + zimmer.Zimmernummer.ToString() + 
                                               " " + zimmer.Name + " Abreise: " + zimmer.AbreiseDatum.ToShortDateString() + 
                                               " " + zimmer.Gastinfo;
                            // All guest bars share one colour, independent of the reservation
                            // status.
                            itemTimeBar.BackColor = Color.AntiqueWhite;
                            itemTimeBar.BackColorTo = Color.AntiqueWhite;
                            itemTimeBar.Font = settings.FontTimeBarRes;
                            // The clsZiRes tag marks this as a guest bar; AfterTimeBarSized and
                            // toolStripDelete_Click branch on it.
                            itemTimeBar.Tag = new clsZiRes(rData, zimmer);
                            // Guest rows cannot take newly inserted bars.
                            dbiZimmer.ReadOnly = true;
                            dbiZimmer.TimeBars.Add(itemTimeBar);
                        }
                    }
                }
            }
            // The filter runs after the row is fully built; a rejected row is simply never added
            // to the grid.
            switch (_resAnzeige)
            {
                case ResTiAnzeigen.Alle:
                    break;
                case ResTiAnzeigen.Reservierte:
                    // Reserved-only view: tables without any matching reservation are dropped.
                    if (hasRes == false) return;
                    break;
                case ResTiAnzeigen.Freie:
                    // Free-only view: tables with any matching reservation are dropped.
                    if (hasRes == true) return;
                    break;
                default:
                    break;
            }
            // With search text, only rows whose last reservation name contains the trimmed,
            // lower-cased text are kept, so free tables are hidden. Searching "mei" keeps a row
            // whose last name is "Meier"; a search of spaces trims to "", which every name
            // contains, so all rows stay.
            if (!string.IsNullOrEmpty(ulTxtSucheName.Text) && !lastCat.Contains(ulTxtSucheName.Text.ToLower().Trim()))
            {
                // do nathing
            }
            else
                categoryParent.Items.Add(dbiItem);
        }

        /// <summary>
        /// Handler wired by the designer; it does nothing.
        /// </summary>
        private void DbiSchedule1_ScrollTrack(object sender, Dbi.WinControl.Schedule.ScrollTrackEventArgs e)
        {

        }

        /// <summary>
        /// Replaces the tooltip of a reservation bar with the text its ReservationData builds.
        /// </summary>
        private void DbiSchedule1_BeforeToolTips(object sender, Dbi.WinControl.Schedule.BeforeToolTipsEventArgs e)
        {
            try
            {
                // Only bar tooltips are changed; row and ruler tips keep their own text.
                if (e.TipsType == enumTipsType.TimeBar)
                {
                    // get the account object
                    ReservationData rData = (ReservationData)e.ScheduleItem.TimeBars[e.BarIndex].Tag;
                    e.Text = rData.GetToolTipText();
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when the times are rejected. With isSeizing true nothing is tested and
        /// false is returned; otherwise a start or end before the current time is reported and
        /// rejected, so at 14:00 a bar from 13:30 to 15:00 is refused.
        /// </summary>
        private bool CheckTimeIfNotCorrect(DateTime StartZeit, DateTime EndeZeit, bool isSeizing)
        {
            if (isSeizing)
            {
                // do nothing
            }
            else
            {
                if (StartZeit < DateTime.Now || EndeZeit < DateTime.Now)
                {
                    MessageBox.Show("Die Reservierungszeit darf nicht kleiner als die aktuelle Zeit sein");
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Opens the status dialog for a reservation bar and saves the result unless the dialog was
        /// cancelled.
        /// </summary>
        private void DbiSchedule1_TimeBarDoubleClick(object sender, Dbi.WinControl.Schedule.TimeBarDoubleClickEventArgs e)
        {
            try
            {
                if (e.TimeBarItem.Tag != null)
                {
                    // A guest bar's clsZiRes tag makes this cast throw, which ends in the error
                    // message below.
                    ReservationData rData = (ReservationData)e.TimeBarItem.Tag;

                    frmStati form = new frmStati(rData);

                    // Only a cancel result skips the save; any other result writes.
                    if (form.ShowDialog() == DialogResult.Cancel)
                    { 
                        // do nothing
                    }
                    else
                    {
                        // Whole-room and group bookings consist of several reservations; all of
                        // them receive the status that frmStati left in rData, the object it was
                        // given.
                        if (rData.GesRaum > 0 || rData.Gruppe == true)
                        {
                            //distinct status of upd res
                            List<ReservationData> rList = rHandler.GetReservationListGesRaumID(rData);
                            foreach (ReservationData r in rList)
                            {
                                r.Status = rData.Status;
                                rHandler.UpdateReservation(r, true);
                            }
                        }
                        else
                        {
                            // A single reservation is saved from the dialog's RData.
                            rHandler.UpdateReservation(form.RData, true);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Fehler bei TimeBarDoubleClick! " + ex.Message);
            }
        }

        /// <summary>
        /// On right-click, remembers the clicked bar's reservation or guest link and opens the
        /// context menu at the mouse position.
        /// </summary>
        private void DbiSchedule1_TimeBarClick(object sender, Dbi.WinControl.Schedule.TimeBarClickEventArgs e)
        {
            #region TimeBar-Click
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (e.TimeBarItem.Tag != null)
                    {
                        // Both targets are cleared first so a target from an earlier click is not
                        // reused when this bar has the other tag type.
                        _editResData = null;
                        _editZiRes = null;
                        if (e.TimeBarItem.Tag is ReservationData)
                            _editResData = (ReservationData)e.TimeBarItem.Tag;
                        if (e.TimeBarItem.Tag is clsZiRes)
                            _editZiRes = e.TimeBarItem.Tag as clsZiRes;
                        
                    }
                    
                    // Anzeigen
                    contextRes.Show(DbiSchedule1, e.X, e.Y);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei TimeBarClick! " + ex.Message);
            }
            #endregion
        }


        /// <summary>
        /// Runs before the control applies a drag. Vertical moves change table, room and smoker
        /// flag, horizontal moves only the times. Any refusal sets e.AllowMove to false, and every
        /// change to the reservation object is rolled back when the overlap check or the user says
        /// no.
        /// </summary>
        private void DbiSchedule1_BeforeTimeBarMove(object sender, Dbi.WinControl.Schedule.BeforeTimeBarMoveEventArgs e)
        {
            #region Before TimeBar Move
            try
            {
                // Moves into the past are refused; the rebuild puts the bar back where the stored
                // data says.
                if (CheckTimeIfNotCorrect(e.Start, e.End, false))
                {
                    RefreshTimeBarTables();
                    e.AllowMove = false;
                    return;
                }
                // Whole-room, group and hotel reservations span several tables or guests, so they
                // are refused before any data is touched.
                ReservationData rData;
                // Vertikales Verziehen
                if (e.Vertical)
                {
                    if (e.TimeBarItem != null)
                    {
                        rData = (ReservationData)e.TimeBarItem.Tag;
                        // Only vertical moves are checked here; these kinds may still be shifted
                        // in time below.
                        if (rData.GesRaum > 0 || rData.Gruppe == true || rData.Hotelgast == true)
                        {
                            if (rData.Gruppe == true || rData.Hotelgast == true)
                            {
                                ShowMessageBox("Reservierungen für eine Gruppe oder Hotelgast können nicht verschoben werden!", 
                                                MessageBoxButtons.OK);
                            }
                            else
                            {
                                ShowMessageBox("Reservierungen für gesamten Raum können nicht verschoben werden", MessageBoxButtons.OK);
                            }
                            // Refused with a message that names the group or hotel case separately
                            // from the whole-room case.
                            e.AllowMove = false;
                            return;
                        }
                    }
                }

                // Table change: old and new rows are read from the row tags.
                if (e.Vertical)
                {
                    // Load old properties
                    ResTables resTableTo = (ResTables)e.ScheduleItemTo.Tag;
                    ResTables resTableFrom = (ResTables)e.ScheduleItemFrom.Tag;

                    // Reset new properties
                    long tableNrNew = resTableTo.Tablenr;
                    long roomNrNew = resTableTo.Roomnr;
                    bool raucherNew = resTableTo.Raucher;

                    // Moving from a non-smoking to a smoking table asks for confirmation; cancel
                    // refuses the move.
                    if (resTableTo.Raucher)
                    {
                        if (resTableFrom.Raucher == false)
                        {
                            if (MessageBox.Show("Achtung sie verschieben die Reservierung in einen Raucherbereich!", "Meldung", MessageBoxButtons.OKCancel)
                                == DialogResult.Cancel)
                            {
                                e.AllowMove = false;
                                return;
                            }
                        }
                    }
                    // The reverse direction asks the same way.
                    if (resTableTo.Raucher == false)
                    {
                        if (resTableFrom.Raucher == true)
                        {
                            if (MessageBox.Show("Achtung sie verschieben die Reservierung in einen Nichtraucherbereich!", "Meldung", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                e.AllowMove = false;
                                return;
                            }
                        }
                    }

                    // Only new table numbers (must support "select drag")
                    if (e.TimeBarItem != null)
                    {
                        // The bar is shown with rounded times, while the reservation below takes
                        // the unrounded e.Start and e.End.
                        e.TimeBarItem.Start = clsHelpFunc.Round(e.Start, settings.RoundTime);
                        e.TimeBarItem.End = clsHelpFunc.Round(e.End, settings.RoundTime);
                        e.TimeBarItem.Text = e.Start.ToShortTimeString() + " - " + e.End.ToShortTimeString();
                        DateTime Start = e.Start;
                        DateTime End = e.End;

                        if (e.TimeBarItem.Tag != null)
                        {
                            // The reservation object is changed in place before the overlap check.
                            // If the move is refused, the old values are put back.
                            rData = (ReservationData)e.TimeBarItem.Tag;
                            // The old values are saved so both refusal paths can restore the
                            // object exactly.
                            DateTime oldFrom = rData.TimeFrom, oldTo = rData.TimeTo;
                            var oldTable = rData.Table;
                            var oldRoom = rData.RoomNumber;
                            var oldRaucher = rData.Raucher;
                            rData.TimeFrom = Start;
                            rData.TimeTo = End;
                            rData.Table = tableNrNew;
                            rData.RoomNumber = roomNrNew;
                            rData.Raucher = raucherNew;
                            
                            // True means another reservation occupies this table and time; the
                            // object has already been given the new values so the check tests the
                            // target position.
                            if (rData.CheckReservation(rHandler, true))
                            {
                                rData.TimeFrom = oldFrom; rData.TimeTo = oldTo; rData.Table = oldTable;
                                rData.RoomNumber = oldRoom; rData.Raucher = oldRaucher;
                                MessageBox.Show("Es ist für diese Zeit und für diesen Tisch eine Reservierung vorhanden", "Hinweis", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                e.AllowMove = false;
                                return;
                            }
                            
                            // wenn negiert dann gehe zurück

                            if (MessageBox.Show("Wollen sie die Reservierung auf Tisch " + tableNrNew.ToString() + " verschieben?", "Meldung", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                // After confirmation the caption is rebuilt in the same format
                                // addReservationTask uses, then the reservation is saved.
                                if (rData.Gruppe)
                                    e.TimeBarItem.Text = "Gruppe " + rData.Name + " " + setText(rData.TimeFrom, rData.TimeTo) + " -> " +
                                                         rData.PersonenAnzahl.ToString() + " Personen ";
                                else
                                    e.TimeBarItem.Text = rData.Name + " " + setText(rData.TimeFrom, rData.TimeTo) + " -> " + 
                                                         rData.PersonenAnzahl.ToString() + " Personen ";
                                rHandler.UpdateReservation(rData, false);
                            }
                            else
                            {
                                // On cancel the saved values are restored and the caption is
                                // rebuilt from them before the move is refused.
                                rData.TimeFrom = oldFrom; rData.TimeTo = oldTo; rData.Table = oldTable;
                                rData.RoomNumber = oldRoom; rData.Raucher = oldRaucher;
                                if (rData.Gruppe)
                                    e.TimeBarItem.Text = "Gruppe " + rData.Name + " " + setText(rData.TimeFrom, rData.TimeTo) + " -> " + 
                                                          rData.PersonenAnzahl.ToString() + " Personen ";
                                else
                                    e.TimeBarItem.Text = rData.Name + " " + setText(rData.TimeFrom, rData.TimeTo) + " -> " + 
                                                          rData.PersonenAnzahl.ToString() + " Personen ";
                                e.AllowMove = false;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Horizontales Verziehen bzw. normaler Verschieben
                    // Only new table numbers (must support "select drag")
                    if (e.TimeBarItem != null)
                    {
                        // Time-only move on the same table, with the same rounding and unrounded
                        // data as the vertical case.
                        e.TimeBarItem.Start = clsHelpFunc.Round(e.Start, settings.RoundTime);
                        e.TimeBarItem.End = clsHelpFunc.Round(e.End, settings.RoundTime);
                        e.TimeBarItem.Text = e.Start.ToShortTimeString() + " - " + e.End.ToShortTimeString();
                        DateTime Start = e.Start;
                        DateTime End = e.End;

                        if (e.TimeBarItem != null)
                        {
                            rData = (ReservationData)e.TimeBarItem.Tag;
                            // Whole-room and group bookings move together: every reservation
                            // returned for the booking gets the new times and is saved without an
                            // overlap check, then the grid is rebuilt.
                            if (rData.GesRaum > 0 || rData.Gruppe == true)
                            {
                                List<ReservationData> rList = rHandler.GetReservationListGesRaumID(rData);
                                foreach (ReservationData r in rList)
                                {
                                    r.TimeFrom = Start;
                                    r.TimeTo = End;
                                    rHandler.UpdateReservation(r, false);
                                }
                                RefreshTimeBarTables();
                                return;
                            }
                            
                        }
                        if (e.TimeBarItem.Tag != null)
                        {
                            rData = (ReservationData)(e.TimeBarItem.Tag);
                            // Falls keine Veränderung ist dann nichts verändern lassen
                            if (rData.TimeFrom == Start && rData.TimeTo == End)
                            {
                                return;
                            }
                            // Kept so a conflict can be undone.
                            DateTime oldFrom = rData.TimeFrom, oldTo = rData.TimeTo;
                            rData.TimeFrom = Start;
                            rData.TimeTo = End;

                            // On a conflict the old times are restored and the move is refused.
                            if (rData.CheckReservation(rHandler, false))
                            {
                                rData.TimeFrom = oldFrom;
                                rData.TimeTo = oldTo;
                                MessageBox.Show("Es ist für diese Zeit und für diesen Tisch eine Reservierung vorhanden",
                                    "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                e.AllowMove = false;
                                return;
                            }
                            if (rData.Gruppe)
                                e.TimeBarItem.Text = "Gruppe " + rData.Name + " " + setText(rData.TimeFrom, rData.TimeTo) + " -> " +
                                                     rData.PersonenAnzahl.ToString() + " Personen ";
                            else
                                e.TimeBarItem.Text = rData.Name + " " + setText(rData.TimeFrom, rData.TimeTo) + " -> " + 
                                                     rData.PersonenAnzahl.ToString() + " Personen ";
                            // Saved only after the overlap check passed.
                            rHandler.UpdateReservation(rData, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei AfterTimeBarMoved! " + ex.Message);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Handler wired by the designer; it does nothing.
        /// </summary>
        private void DbiSchedule1_AfterTimeBarMoved(object sender, Dbi.WinControl.Schedule.AfterTimeBarMovedEventArgs e)
        {

        }

        /// <summary>
        /// Runs after a bar's length was changed. Guest bars update only the stored guest times,
        /// hotel bars save at once, whole-room and group bookings update all their reservations,
        /// and any other bar is saved after an overlap check.
        /// </summary>
        private void DbiSchedule1_AfterTimeBarSized(object sender, Dbi.WinControl.Schedule.AfterTimeBarSizedEventArgs e)
        {
            #region Prototyp nach der Einfügung des Balkens
            try
            {
                if (e.TimeBarItem != null)
                {
                    // Passing true makes the check return false without testing, so resizing into
                    // the past is accepted.
                    if (CheckTimeIfNotCorrect(e.TimeBarItem.Start, e.TimeBarItem.End, true))
                    { 
                        return;
                    }
                    // Unlike a drag, the rounded values are both shown and saved.
                    e.TimeBarItem.Start = clsHelpFunc.Round(e.TimeBarItem.Start, settings.RoundTime);
                    e.TimeBarItem.End = clsHelpFunc.Round(e.TimeBarItem.End, settings.RoundTime);
                    DateTime Start = e.TimeBarItem.Start;
                    DateTime End = e.TimeBarItem.End;
                    // aktualisiere
                    if (e.TimeBarItem != null)
                    {
                        // Eine Überprüfung ob es nur ein Datum von Zimmer ist dann nur das Zimmer verändern anstatt alle Gäste
                        if (e.TimeBarItem.Tag is clsZiRes)
                        {
                            // Guest bar: only the guest's own time is changed, never the
                            // reservation.
                            clsZiRes ziRes = e.TimeBarItem.Tag as clsZiRes;
                            // Verränderung der Einträge für den abfragenden Gast in den möglichen Reservierungen
                            if (MessageBox.Show("Soll die Zeit für alle Reservierungen übernommen werden?", "Meldung", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                // OK applies the new hours to every reservation of this room on
                                // the same table that lists the guest number.
                                List<ReservationData> rDataList = rHandler.GetReservationDataReaderDateFromDateToZi(ziRes.Zimmer, ziRes.ResData.Table);
                                foreach(ReservationData rd in rDataList)
                                {
                                    // Notwendig wird dieses Verfahren, da das Zimmer nicht diese Variable erkennt
                                    if (rd.Hotelgast && rd.Hotelganr.Contains(ziRes.Zimmer.Gastnummer))
                                    {
                                        //Zeitübernahme für alle Zimmer
                                        if (ziRes.ResData.Hotelgast && ziRes.Zimmer.Gastart == ZimmerGastArt.NormalerGast)
                                        {
                                            // Each reservation keeps its own day from DateFrom and
                                            // takes only the hour, minute and second of the new
                                            // span.
                                            DateTime startZeit = new DateTime(rd.DateFrom.Year, rd.DateFrom.Month, rd.DateFrom.Day, Start.Hour, Start.Minute, Start.Second);
                                            DateTime endZeit = new DateTime(rd.DateFrom.Year, rd.DateFrom.Month, rd.DateFrom.Day, End.Hour, End.Minute, End.Second);
                                            clsGastZeit gZeit = new clsGastZeit(rd.ID, ziRes.Zimmer.Gastnummer, startZeit, endZeit, rHandler.PCon);
                                            // Updates an existing guest time or inserts a new one.
                                            if (gZeit.ExistGastInfo())
                                                gZeit.UpdateZeit();
                                            else
                                                gZeit.InsertZeit();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Zeit für Gast ändern
                                if (ziRes.ResData.Hotelgast && ziRes.Zimmer.Gastart == ZimmerGastArt.NormalerGast)
                                {
                                    clsGastZeit gZeit = new clsGastZeit(ziRes.ResData.ID, ziRes.Zimmer.Gastnummer, Start, End, rHandler.PCon);
                                    if (gZeit.ExistGastInfo())
                                        gZeit.UpdateZeit();
                                    else
                                        gZeit.InsertZeit();
                                }
                            }
                            // The rebuild shows the new guest bars; the reservation bar itself is
                            // unchanged.
                            RefreshTimeBarTables();
                            return;
                        }
                        ReservationData rData = (ReservationData)e.TimeBarItem.Tag;
                        // Entweder nur den Gast übergeben wenn Hotelgast
                        if (rData.Hotelgast)
                        {
                            rData.TimeFrom = Start;
                            rData.TimeTo = End;
                            rHandler.UpdateReservation(rData, true);
                            RefreshTimeBarTables();
                            return;
                        }
                        // oder die restlichen Personen aus dem gesamten Raum übergeben
                        if (rData.GesRaum > 0 || rData.Gruppe == true)
                        {
                            List<ReservationData> rList = rHandler.GetReservationListGesRaumID(rData);
                            foreach (ReservationData r in rList)
                            {
                                r.TimeFrom = Start;
                                r.TimeTo = End;
                                rHandler.UpdateReservation(r, false);
                                RefreshTimeBarTables();
                            }
                            return;
                        }
                    }
                    if (e.TimeBarItem.Tag != null)
                    {
                        // Plain reservation: new times are set before the overlap check.
                        ReservationData rData = (ReservationData)e.TimeBarItem.Tag;
                        rData.TimeFrom = Start;
                        rData.TimeTo = End;

                        // On a conflict nothing is saved and the grid is rebuilt from
                        // GetExistingReservations, which shows the stored span again.
                        if (rData.CheckReservation(rHandler, false))
                        {
                            MessageBox.Show("Es ist für diese Zeit und für diesen Tisch eine Reservierung vorhanden");
                            RefreshTimeBarTables();
                            return;
                        }
                        rHandler.UpdateReservation(rData, true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei AfterTimeBarSized! " + ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Runs after the user draws a new bar on a table row. Past times and overlaps remove the
        /// bar at once; otherwise frmDetails collects the reservation, and cancelling there removes
        /// the bar and resets the filters. The grid is rebuilt in every case that reaches the
        /// dialog.
        /// </summary>
        private void DbiSchedule1_AfterTimeBarInserted(object sender, Dbi.WinControl.Schedule.AfterTimeBarInsertedEventArgs e)
        {
            #region Nach dem Einarbeiten
            try
            {
                // The new bar is removed again when it starts or ends before now.
                if (CheckTimeIfNotCorrect(e.TimeBarItem.Start, e.TimeBarItem.End, false))
                {
                    e.ScheduleItem.TimeBars.Remove(e.TimeBarItem);
                    return;
                }
                // Rounded before the times are read for the overlap check and the dialog.
                e.TimeBarItem.Start = clsHelpFunc.Round(e.TimeBarItem.Start, settings.RoundTime);
                e.TimeBarItem.End = clsHelpFunc.Round(e.TimeBarItem.End, settings.RoundTime);
                // Only table rows carry ResTables; a bar drawn elsewhere makes this cast throw
                // into the catch.
                ResTables table = (ResTables)e.ScheduleItem.Tag;
                // The day comes from the calendar, the times from the bar.
                DateTime roomDate = ulMvs.CalendarInfo.ActiveDay.Date;
                DateTime timeFrom = e.TimeBarItem.Start;
                DateTime timeTo = e.TimeBarItem.End;
                // The person count editor value becomes the default seat count in the dialog.
                long pers = Convert.ToInt64(ulNumPersonen.Value);
                long tableNr = table.Tablenr;
                long roomNr = table.Roomnr;
                // An empty string is passed as the last argument; true means the table is already
                // taken at this time.
                if (rHandler.CheckReservationDataReader(roomDate, timeFrom, timeTo, tableNr, string.Empty))
                {
                    MessageBox.Show("Es ist für diese Zeit und für diesen Tisch eine Reservierung vorhanden");
                    e.ScheduleItem.TimeBars.Remove(e.TimeBarItem);
                    return;
                }

                bool raucher = table.Raucher;
                // The group checkbox is passed to the dialog and cleared again afterwards either
                // way.
                bool gruppe = chkResGruppe.Checked;

                frmDetails form = new frmDetails(roomDate, timeFrom, timeTo, tableNr, roomNr, pers, raucher, gruppe,
                                                 rHandler, settings, useZimmer, this);
                // The dialog opens at the main form's position.
                form.Location = Location;
                
                if (form.ShowDialog() == DialogResult.Cancel)
                { 
                    // Cancel: the drawn bar is removed, and SetSelectionValesBack resets all
                    // filters to their defaults.
                    e.ScheduleItem.TimeBars.Remove(e.TimeBarItem);
                    chkResGruppe.Checked = false;
                    SetSelectionValesBack();
                }
                else
                {
                    chkResGruppe.Checked = false;
                }
                // Rebuilds so the saved reservation appears with its proper caption and colour.
                RefreshTimeBarTables();
            }
            catch (Exception ex)
            {
                MessageBox.Show("After Time Bar Inserted: " + ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Deletes the reservation behind a removed bar. Whole-room reservations need a Yes; the
        /// handler's delete event then resets the delete state and rebuilds the grid.
        /// </summary>
        private void DbiSchedule1_BeforeTimeBarRemove(object sender, Dbi.WinControl.Schedule.BeforeTimeBarRemoveEventArgs e)
        {
            #region Entfernen
            try
            {
                if (e.TimeBarItem != null)
                {
                    if (e.TimeBarItem.Tag != null)
                    {
                        // A guest bar's clsZiRes tag makes this cast throw into the catch.
                        ReservationData rData = (ReservationData)e.TimeBarItem.Tag;
                        // Answering No leaves the whole-room reservation in the database.
                        if (rData.GesRaum > 0)
                        {
                            // Wenn Negative keine weiteren löschungen
                            if (MessageBox.Show("Wollen sie die Reservierung für diesen Raum aufheben?", "Meldung", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                rHandler.DeleteReservation(rData);
                            }
                        }
                        else
                        {
                            rHandler.DeleteReservation(rData);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei BeforeTimeBarRemove! " + ex.Message);
            }

            #endregion
        }

        #region RefreshObjects
        /// <summary>
        /// Rebuilds the three table filter entries; their index order matches the switch in
        /// ulcboAuswahlRes_ValueChanged.
        /// </summary>
        private void FillCboAuswahlRes()
        {
            ulcboAuswahlRes.Items.Clear();
            ulcboAuswahlRes.Items.Add(new ValueListItem(0, "Alle Tische"));
            ulcboAuswahlRes.Items.Add(new ValueListItem(1, "Nur reservierte Tische"));
            ulcboAuswahlRes.Items.Add(new ValueListItem(2, "Nur freie Tische"));
            // Selecting index 0 starts with all tables.
            ulcboAuswahlRes.SelectedIndex = 0;
        }

        /// <summary>
        /// Refills the room combo for the current smoker choice: "A" lists every room, "R" only
        /// smoking rooms and "N" only non-smoking ones. An entry with value -1 comes first and is
        /// shown as the current text.
        /// </summary>
        private void RefreshComboRooms()
        {
            try
            {
                // The option tags are "N", "R" and "A"; with no checked item this throws and only
                // debug output is written.
                string raucher = ((ulOptSelectionRaucher.CheckedItem.Tag)).ToString();
                
                ulCboRooms.Items.Clear();

                // Make Query
                List<ResRooms> rooms = rHandler.GetExistingRooms();
                ResRooms table;
                
                // Fill ComboBox
                if (raucher == "A")
                {
                    ulCboRooms.Items.Add(new ValueListItem(-1, "Alle Räume"));
                    ulCboRooms.Text = ulCboRooms.Items[0].DisplayText;
                    foreach (ResRooms rData in rooms)
                    {
                        table = rData;
                        string roomText = string.Empty;
                        // In the all-rooms list only the first hyphen is removed, so "Saal-A"
                        // shows as "SaalA"; the smoker-filtered lists keep the name unchanged.
                        if (table.RoomBez.Contains("-"))
                            roomText = table.RoomBez.Remove(table.RoomBez.IndexOf('-'), 1);
                        else
                            roomText = table.RoomBez;
                        ulCboRooms.Items.Add(new ValueListItem(table.RoomNumber, roomText));
                    }
                }
                // The three tests are exclusive because the tag holds exactly one of these values.
                if (raucher == "R")
                {
                    ulCboRooms.Items.Add(new ValueListItem(-1, "Alle Raucherräume"));
                    ulCboRooms.Text = ulCboRooms.Items[0].DisplayText;
                    foreach (ResRooms rData in rooms)
                    {
                        table = rData;
                        if (table.Raucher)
                            ulCboRooms.Items.Add(new ValueListItem(table.RoomNumber, table.RoomBez));
                    }
                }
                if (raucher == "N")
                {
                    ulCboRooms.Items.Add(new ValueListItem(-1, "Alle Nichtraucherräume"));
                    ulCboRooms.Text = ulCboRooms.Items[0].DisplayText;
                    foreach (ResRooms rData in rooms)
                    {
                        table = rData;
                        if (!table.Raucher)
                            ulCboRooms.Items.Add(new ValueListItem(table.RoomNumber, table.RoomBez));
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds every row and bar from the current filters and calendar day; nearly every edit
        /// and filter change ends here.
        /// </summary>
        private void RefreshTimeBarTables()
        {
            #region Aufziehkomponente
            try
            {
                // Item 0 of the room combo has value -1 and stands for all rooms (the table plan
                // numbers its first room 0). If nothing is selected, the exception is only written
                // to debug output and the grid keeps its previous contents.
                _roomNumber = long.Parse(ulCboRooms.SelectedItem.DataValue.ToString());
                // Same tag values as in RefreshComboRooms; the table query filters by them.
                string raucher = ((ulOptSelectionRaucher.CheckedItem.Tag)).ToString();
                // The editor's range is 1 to 50, passed as the minimum seat count.
                _anzPersonen = Convert.ToInt64(ulNumPersonen.Value);
                // Anzahl der Personen sollte mit -> _anzPersonen verglischen werden für zulässigkeit der Tische
                dbiScheduleItem lastCatogory = null;
                // Load the corresponding tables out of the tabel "raeume" and "tische"
                List<ResTables> tables = rHandler.GetExistingTables(_roomNumber, raucher, _anzPersonen, _sortedTablePers);
                // Load all reservation for an certain date for a table
                Hashtable reservations = rHandler.GetExistingReservations(ulMvs.CalendarInfo.ActiveDay.Date);
                // Room lookup keyed by room number, used for the header text.
                Hashtable rooms = rHandler.GetExistingRoomsHash();
                // All rows, bars and their expansion state are discarded before rebuilding.
                DbiSchedule1.Items.Clear();
                long lastnumber = -1;
                // Tables are assumed to arrive ordered by room, because a new header row is opened
                // each time the room number changes. lastnumber starts below every room number
                // (the table plan numbers its first room 0), so the first table always opens a header.
                foreach (ResTables resTable in tables)
                {
                    if (resTable.Roomnr != lastnumber)
                    {
                        string roomName = string.Empty;
                        string rauch = string.Empty;
                        // A room number missing from the lookup gives a header with only spaces
                        // and the number, for example "  7".
                        if (rooms.Contains(resTable.Roomnr))
                        {
                            ResRooms rr = (ResRooms)rooms[resTable.Roomnr];
                            roomName = rr.RoomBez;
                            if (rr.RoomBez.Contains("-"))
                                roomName = rr.RoomBez.Remove(rr.RoomBez.IndexOf('-'), 1);
                            else
                                roomName = rr.RoomBez;
                            if (rr.Raucher)
                                rauch = "Raucher";
                            else
                                rauch = "Nichtraucher";
                        }
                        // Header text is name, smoker label and number, for example "SaalA
                        // Nichtraucher 3".
                        lastCatogory = addRoom(roomName + " " + rauch + " " + resTable.Roomnr.ToString());
                        lastCatogory.BackColor = Color.Aquamarine;
                        // The bold 11.25 pt font of lblTest replaces the settings font set in
                        // addRoom.
                        lastCatogory.Font = lblTest.Font;
                        lastnumber = resTable.Roomnr;
                    }
                    // Hinzufgen der Balken, dazu muss die Kategorie und die Eigenschaft TimeBar angehängt werden
                    addReservationTask(resTable.Tablenr, resTable.Personen, lastCatogory, reservations, resTable);
                }
                // The category styling is reapplied after every rebuild.
                DbiSchedule1.Schedules[0].HeaderColor = Color.Empty;
                DbiSchedule1.Schedules[0].AltColorEven = Color.White;
                DbiSchedule1.Schedules[0].AltColorOdd = Color.LightYellow;
                // This flips the alternating row colours on every call, so two rebuilds in a row
                // return to the earlier setting.
                DbiSchedule1.Schedules[0].AlternateColor = !DbiSchedule1.Schedules[0].AlternateColor;
                DbiSchedule1.Schedules[0].DisplayTimeLines = true;
                DbiSchedule1.Schedules[0].TimeLineWidth = dbiScheduleObject.enumTimeLineWidth.Wide;
                DbiSchedule1.CurrentTimeLine = true;
                DbiSchedule1.Refresh();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Fehler bei RefreshTimeBarTables: " + ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Replaces the bars of every table row while keeping the rows, for the handler's insert
        /// event. Bars built here use simpler colours and captions than addReservationTask: no
        /// lunch or afternoon split, one group colour, no "Gruppe" or hotel captions, and guest
        /// rows are not touched.
        /// </summary>
        private void RefreshTimeBarsOnly()
        {
            #region TimeBarsOnly Refresh
            try
            {
                // Reads the same filter values as RefreshTimeBarTables.
                _roomNumber = long.Parse(ulCboRooms.SelectedItem.DataValue.ToString());
                string raucher = ((ulOptSelectionRaucher.CheckedItem.Tag)).ToString();
                _anzPersonen = Convert.ToInt64(ulNumPersonen.Value);

                List<ResTables> tables = rHandler.GetExistingTables(_roomNumber, raucher, _anzPersonen, _sortedTablePers);
                Hashtable reservations = rHandler.GetExistingReservations(ulMvs.CalendarInfo.ActiveDay.Date);
                Hashtable rooms = rHandler.GetExistingRoomsHash();
                
                // Löschen TimeBars
                foreach (dbiScheduleItem category in DbiSchedule1.Items)
                {
                    foreach (dbiScheduleItem dbiItem in category.Items)
                    {
                        // Every second-level row is expected to carry ResTables, which holds
                        // because only table rows sit under headers.
                        ResTables resTable = (ResTables)dbiItem.Tag;
                        // The table's old bars go before the day's reservations are matched again
                        // by table number.
                        dbiItem.TimeBars.Clear();
                        foreach(DictionaryEntry entry in reservations)
                        {
                            ReservationData rData = (ReservationData)entry.Value;
                            if (rData.Table == resTable.Tablenr)
                            {
                                dbiTimeBarItem barItem = new dbiTimeBarItem();
                                Color tempColor = Color.LightGreen;
                                if (rData.Status == "A") // Aktiv, 1.Mittagsstatus
                                    tempColor = settings.ColorAktiv;
                                if (rData.Status == "N") // Angereist
                                    tempColor = settings.ColorArrived;
                                if (rData.Status == "E") // Erledigt
                                    tempColor = settings.ColorSettled;
                                if (rData.Status == "V") // Verspätung
                                    tempColor = settings.ColorDelayd;
                                if (rData.Status == "U") // Überziehung
                                    tempColor = settings.ColorOverTime;
                                // Checked last, so an active group reservation always gets the
                                // group colour.
                                if (rData.Gruppe == true && rData.Status == "A")
                                    tempColor = settings.ColorGroupOpen;

                                barItem.Font = settings.FontTimeBarRes;
                                barItem.BackColor = tempColor;
                                barItem.BackColorTo = tempColor;

                                barItem.Start = rData.TimeFrom;
                                barItem.End = rData.TimeTo;
                                // Caption format differs from addReservationTask: "Name 18:00 -
                                // 20:00 Personen 4".
                                barItem.Text = rData.Name + " " + setText(rData.TimeFrom, rData.TimeTo) + " Personen " + rData.PersonenAnzahl.ToString();
                                barItem.Tag = rData;

                                dbiItem.TimeBars.Add(barItem);
                            }
                        }
                    }
                }
                DbiSchedule1.Schedules[0].HeaderColor = Color.Empty;
                DbiSchedule1.Schedules[0].AltColorEven = Color.White;
                DbiSchedule1.Schedules[0].AltColorOdd = Color.LightYellow;
                DbiSchedule1.Schedules[0].AlternateColor = !DbiSchedule1.Schedules[0].AlternateColor;
                DbiSchedule1.Schedules[0].DisplayTimeLines = true;
                DbiSchedule1.Schedules[0].TimeLineWidth = dbiScheduleObject.enumTimeLineWidth.Wide;
                DbiSchedule1.CurrentTimeLine = true;
                DbiSchedule1.Refresh();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Fehler bei RefreshTimeBarsOnly: " + ex.Message);
            }
            #endregion
        }
        #endregion
        #region Events

        /// <summary>
        /// Moves the ruler to the day picked in the calendar and rebuilds the grid.
        /// </summary>
        private void ulMvs_Click(object sender, EventArgs e)
        {
            #region Refresh nach einem Datumswechsel
            try
            {
                DateTime dt = ulMvs.CalendarInfo.ActiveDay.Date;
                // Start hour used for every day other than today.
                int timeNow = 8;
                // Date label follows the picked day in the long format of the current culture.
                ulLblDatum.Text = dt.ToLongDateString();

                // Skipped when the schedule category does not exist yet.
                if (DbiSchedule1.Schedules.Count > 0)
                {
                    if (dt == DateTime.Now.Date)
                    {
                        // For today the ruler starts two hours before the current hour, clamped at
                        // 0. Other days start at 08:00. The end is set 16 hours after the start.
                        DbiSchedule1.Schedules[0].Start = new DateTime(dt.Year, dt.Month, dt.Day, Math.Max(DateTime.Now.Hour - 2, 0), 0, 0);
                        DbiSchedule1.Schedules[0].End = DbiSchedule1.Schedules[0].Start.AddHours(16);
                    }
                    else
                    {
                        DbiSchedule1.Schedules[0].Start = new DateTime(dt.Year, dt.Month, dt.Day, timeNow, 0, 0);
                        DbiSchedule1.Schedules[0].End = DbiSchedule1.Schedules[0].Start.AddHours(16);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Es ist ein Fehler bei ulMvs_Click aufgetreten: " + ex.Message);
            }
            #endregion

            // Runs even after an error above, so the grid always shows the picked day.
            RefreshTimeBarTables();
        }

        /// <summary>
        /// Maps the filter combo index to the row filter and rebuilds; any other index leaves the
        /// filter unchanged but still rebuilds.
        /// </summary>
        private void ulcboAuswahlRes_ValueChanged(object sender, EventArgs e)
        {
            switch (ulcboAuswahlRes.SelectedIndex)
            {
                case 0:
                    _resAnzeige = ResTiAnzeigen.Alle;
                    break;
                case 1:
                    _resAnzeige = ResTiAnzeigen.Reservierte;
                    break;
                case 2:
                    _resAnzeige = ResTiAnzeigen.Freie;
                    break;
                default:
                    break;
            }
            RefreshTimeBarTables();
        }

        /// <summary>
        /// Any room change rebuilds the grid.
        /// </summary>
        private void ulCboRooms_ValueChanged(object sender, EventArgs e)
        {
            RefreshTimeBarTables();
        }

        /// <summary>
        /// The grid is rebuilt with the current room selection first; the room combo is then
        /// refilled for the new smoker choice and its first entry selected.
        /// </summary>
        private void ulOptSelectionRaucher_ValueChanged(object sender, EventArgs e)
        {
            RefreshTimeBarTables();
            RefreshComboRooms();
        }

        /// <summary>
        /// From the first change of the person count on, tables are sorted by seat count.
        /// </summary>
        private void ulNumPersonen_ValueChanged(object sender, EventArgs e)
        {
            _sortedTablePers = "P";
            RefreshTimeBarTables();
        }

        /// <summary>
        /// Moves the ruler start to the chosen hour on the same day without moving its end, so the
        /// visible window shrinks or grows.
        /// </summary>
        private void ulNumUhrzeit_ValueChanged(object sender, EventArgs e)
        {
            #region Stunden-Wert änderung innerhalb den Tisch-Kategorien
            try
            {
                if (DbiSchedule1.Schedules.Count > 0)
                {
                    // The editor allows 24, but DateTime accepts hours 0 to 23 only, so 24 ends in
                    // the catch message.
                    int hour = Convert.ToInt32(ulNumUhrzeit.Value);
                    DateTime tempDate = DbiSchedule1.Schedules[0].Start;
                    DateTime newDateTime = new DateTime(tempDate.Year, tempDate.Month, tempDate.Day, hour, 0, 0);
                    DbiSchedule1.Schedules[0].Start = newDateTime;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ein Fehler bei ulNumUhrzeit_valueChanged: " + ex.Message);
            }
            #endregion
        }

        #region Toolchanges
        /// <summary>
        /// Rebuilds the whole grid.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshTimeBarTables();
        }
        #endregion

        #region Kontextmenu
        #region Reservierungen
        /// <summary>
        /// Opens frmDetails for the reservation of the last right-clicked bar while this form is
        /// hidden, then shows it again and rebuilds.
        /// </summary>
        private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Bearbeitung
            // The menu items check themselves on click, so all three are unchecked first.
            statusReservierungÄndernToolStripMenuItem.Checked = false;
            toolStripDelete.Checked = false;
            bearbeitenToolStripMenuItem.Checked = false;
            // Nothing opens when the right-click was on a guest bar or empty space.
            if (_editResData != null)
            {
                Visible = false;
                bearbeitenToolStripMenuItem.Checked = false;
                frmDetails frm = null;

                // Neues Konstrukt mit Hauptvariablen
                frm = new frmDetails(_editResData, rHandler, settings, useZimmer, this);
                
                frm.Location = Location;
                frm.ShowDialog();
                // Shown again only after the modal dialog has closed.
                Visible = true;
                RefreshTimeBarTables();
            }
            // Edit mode is reset whether or not a dialog was opened.
            DbiSchedule1.EditMode = enumEditMode.None;
            #endregion
        }
        #endregion

        /// <summary>
        /// Opens the status dialog for the stored reservation and saves the new status unless it
        /// was cancelled.
        /// </summary>
        private void statusReservierungÄndernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Stati zuweisen
            toolStripDelete.Checked = false;
            bearbeitenToolStripMenuItem.Checked = false;
            statusReservierungÄndernToolStripMenuItem.Checked = false;
            _editItem = false;
            DbiSchedule1.EditMode = enumEditMode.None;
            if (_editResData != null)
            {
                frmStati statusForm = new frmStati(_editResData);
                if (statusForm.ShowDialog() == DialogResult.Cancel)
                { 
                    // do nothing
                }
                else
                {
                    // Unlike the double-click path, the status goes to all related reservations
                    // when ResTische is non-empty rather than when the booking is a group.
                    if (_editResData.GesRaum > 0 || !string.IsNullOrEmpty(_editResData.ResTische))
                    {
                        List<ReservationData> rList = rHandler.GetReservationListGesRaumID(_editResData);
                        foreach (ReservationData r in rList)
                        {
                            r.Status = _editResData.Status;
                            rHandler.UpdateReservation(r, true);
                        }
                    }
                    else
                    {
                        // A single reservation is saved from the dialog's RData.
                        rHandler.UpdateReservation(statusForm.RData, true);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Deletes what the last right-click stored. A guest link is removed without asking, a
        /// hotel reservation is marked with status "H" after OK, and any other reservation is
        /// deleted after Yes.
        /// </summary>
        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            #region Löschen vorbereitet
            // first entry in contextmenu
            statusReservierungÄndernToolStripMenuItem.Checked = false;
            bearbeitenToolStripMenuItem.Checked = false;
            toolStripDelete.Checked = false;
            _editItem = true;
            try
            {
                // A guest bar is checked first; only the link between the guest's room and this
                // table is removed.
                if (_editZiRes != null)
                {
                    if (_editZiRes.ResData.Hotelgast)
                    {
                        // Only acts when the hotel reservation still lists this guest number.
                        if (_editZiRes.ResData.Hotelganr.Contains(_editZiRes.Zimmer.Gastnummer))
                        {
                            if (rHandler.DeleteZimmerTischeForReservation(_editZiRes.ResData, _editZiRes.Zimmer, (int)_editZiRes.ResData.Table))
                            {
                                RefreshTimeBarTables();
                            }
                        }
                    }
                }
                else
                {
                    if (_editResData != null)
                    {
                        if (_editResData.Hotelgast)
                        {
                            // Hotel reservations are not deleted but given status "H"; the method
                            // returns whatever the answer.
                            if (MessageBox.Show("Nur diese Hotelreservierung löschen?", "Melung", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                rHandler.UpdateReservationStatus(_editResData, "H");
                                RefreshTimeBarTables();
                            }
                            return;
                        }
                        // Deleting fires the handler's delete event, which resets the delete state
                        // and rebuilds.
                        if (MessageBox.Show("Wollen sie diese Reservierung sicher löschen?", "Frage", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            rHandler.DeleteReservation(_editResData);
                            RefreshTimeBarTables();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("ToolStripDelete: " + ex.Message);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Ticks every ten seconds; it only switches the timer off and on again.
        /// </summary>
        private void tmRefreshItems_Tick(object sender, EventArgs e)
        {
            try
            {
                tmRefreshItems.Enabled = false;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Fehler beim Timer-Refresh: " + ex.Message);
            }
            finally
            {
                // Re-enabled even if disabling threw.
                tmRefreshItems.Enabled = true;
            }
        }

        /// <summary>
        /// Empty handler.
        /// </summary>
        void btnSettings_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the settings dialog on the shared settings object, then rebuilds so changed
        /// colours and fonts show.
        /// </summary>
        void CallSettings()
        {
            frmSettings settingsFrm = new frmSettings(settings, rHandler);
            settingsFrm.ShowDialog();
            RefreshTimeBarTables();
        }

        #region neue Menu-Punkte/Items

        /// <summary>
        /// Empty handler.
        /// </summary>
        private void ulBtnTischplan_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dispatches the toolbar tools by key; each key is tested on its own.
        /// </summary>
        private void ultraToolbarsManager3_ToolClick(object sender, ToolClickEventArgs e)
        {
            #region Toolbar
            // Closes this form and ends the whole application.
            if (e.Tool.Key == "Beenden")
            {
                Close();
                Application.Exit();
            }
            if (e.Tool.Key == "Aktualisieren")
            {
                RefreshTimeBarTables();
            }
            if (e.Tool.Key == "Kundenkartei")
            {
                clsVariablen.sqlHandler.ShowGaestekartei(false, false);
                // Die Kartei blendet ihr Elternfenster aus, wie in der Maske kommt es danach wieder
                Show();
            }
            if (e.Tool.Key == "Einstellungen")
            {
                CallSettings();
            }
            if (e.Tool.Key == "Info")
            {
                frmInfo fr = new frmInfo();
                fr.ShowDialog();
            }
            // Print preview uses the Crystal report type of the schedule control.
            if (e.Tool.Key == "Drucken")
            {
                DbiSchedule1.PrintReportType = enumPrintReportType.Crystal;
                DbiSchedule1.PrintPreview();
            }
            #endregion
        }

        /// <summary>
        /// Opens the reservation overview at this form's position.
        /// </summary>
        private void ulBtnAusgabe_Click(object sender, EventArgs e)
        {
            frmReservierung fr = new frmReservierung(rHandler);
            fr.Location = Location;
            fr.ShowDialog();
        }

        /// <summary>
        /// Opens the rebooking dialog for the calendar's active day, then rebuilds to show the
        /// moved reservations.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            frmResUmbuchen frm = new frmResUmbuchen(rHandler, ulMvs.CalendarInfo.ActiveDay.Date);
            frm.ShowDialog();
            RefreshTimeBarTables();
        }

        /// <summary>
        /// Closes only this form; the toolbar's Beenden also ends the application.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets all filters to their defaults: one person, today in the calendar with the ruler
        /// moved accordingly, all smoker kinds, empty search and all tables.
        /// </summary>
        private void SetSelectionValesBack()
        {
            ulNumPersonen.Value = 1;
            ulMvs.CalendarInfo.ActivateDay(DateTime.Now);
            // Called directly so the ruler moves to today and the grid is rebuilt.
            ulMvs_Click(new object (), new EventArgs());
            // Two hours before now; before 03:00 this is below the editor's minimum of 1.
            ulNumUhrzeit.Value = DateTime.Now.Hour-2;
            // Index 2 is the "Alle" entry of the smoker options.
            ulOptSelectionRaucher.CheckedIndex = 2;
            ulTxtSucheName.Text = string.Empty;
            ulcboAuswahlRes.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the filters and rebuilds once more.
        /// </summary>
        private void ulBtnSetBack_Click(object sender, EventArgs e)
        {
            try
            {
                SetSelectionValesBack();
                RefreshTimeBarTables();
            }
            catch (Exception ex)
            { 
                MessageBox.Show("Fehler bei ulBtnSetBack_Click : " + ex.Message); 
            }
        }
        /// <summary>
        /// Empty handler.
        /// </summary>
        private void ulcboAuswahlRes_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler.
        /// </summary>
        private void ulCboRooms_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only non-empty text triggers a rebuild, so clearing the box keeps the filtered rows
        /// until the next refresh.
        /// </summary>
        private void ulTxtSucheName_ValueChanged(object sender, EventArgs e)
        { 
            if (!string.IsNullOrEmpty(ulTxtSucheName.Text))
            {
                RefreshTimeBarTables();
            }
        }

        /// <summary>
        /// Empty handler.
        /// </summary>
        private void DbiSchedule1_ListClick(object sender, Dbi.WinControl.Schedule.ListClickEventArgs e)
        {
        }

        /// <summary>
        /// Shows a Vista-style message box owned by this form with caption "Meldung", the
        /// information icon and the first button as default, and returns the button pressed.
        /// </summary>
        private DialogResult ShowMessageBox(string text, MessageBoxButtons mbutton)
        {
            UltraMessageBoxInfo messageBoxInfo = new UltraMessageBoxInfo(
                MessageBoxStyle.Vista,
                this,
                text,
                "Meldung",
                mbutton,
                MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1,
                DefaultableBoolean.Default);
            return UltraMessageBoxManager.Show(messageBoxInfo); 
        }

        #endregion

        /// <summary>
        /// Brings this form and an external window to the front, hides the host's background form
        /// if one was given and closes the splash.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            TopLevel = true;
            BringToFront();
            SetTopLevel(true);
            clsHelpFunc.BringExternWindowToFront();

            // Only the host constructor passes a background form; otherwise nothing is hidden.
            if (_hintergrundmaske != null) _hintergrundmaske.Hide();
            SplashScreen.SplashScreen.CloseSplashScreen();
        }
    }
    #endregion
}
