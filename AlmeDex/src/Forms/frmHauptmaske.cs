/*
 * Main selection screen of the register program. The constructor splits the device's configuration
 * record into fields and sets window mode, border, position, register date, day-change time and
 * the automatic day-change flag from them. EnableMenuPunkte turns menu items and buttons on from a
 * list of permitted program codes. Clicking a menu item or button does not open a program here; it
 * writes a command through WriteKasseFile, and StartProg and EndeProg are then called around the
 * external run. A 500 ms timer shows the clock, re-reads the register date and can offer the
 * automatic day close. Shared state lives in static clsVariablen members such as
 * VollBildDialogSystem, Kassenplatz, isSBModus and Kassendatum.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using AlmeDex.Classes;
using Pelrivex.Kasse.Display;

namespace AlmeDex.Forms
{
    /// <summary>
    /// Auswahlmaske des Boniersystem
    /// </summary>
    public partial class frmHauptmaske : Form
    {
        /// <summary>
        /// Device object set only by the parameterised constructor; it supplies KasseDaten.Daten
        /// and WS. With the parameterless constructor it stays null, and most methods here
        /// dereference it.
        /// </summary>
        private PelrivexKasseDevice MKD;
        /// <summary>
        /// Taken, trimmed, from field 1 of the configuration record; the two fields below come from
        /// fields 2 and 3.
        /// </summary>
        private string _arbeitsverzeichnis = string.Empty;
        private string _artikelverzeichnis = string.Empty;
        private string _wsBez = string.Empty;
        /// <summary>
        /// Position the form is pushed back to in frmHauptmaske_LocationChanged while
        /// _doNotMoveForm is true.
        /// </summary>
        private Point _firstLocation = new Point(0, 0);
        /// <summary>
        /// Register date. The timer compares today's calendar date against it to decide whether a
        /// day change is due, and refreshes it from the general settings every few seconds.
        /// </summary>
        private DateTime _tagesdatum;
        /// <summary>
        /// Only the TimeOfDay part is used. Its hours and minutes come from field 9 in HHMM form,
        /// and its date is the day the value was built.
        /// </summary>
        private DateTime _uhrzeittageswechsel;
        /// <summary>
        /// Time of the last day-change check. The timer only checks again once more than twTimeout
        /// seconds have passed since this value.
        /// </summary>
        private DateTime _vglDatum;
        /// <summary>
        /// Time of the last re-read of the register date. The timer re-reads it once more than 3
        /// seconds have passed.
        /// </summary>
        private DateTime _vglDatum2;
        /// <summary>
        /// Mirrors flag character 1 of field 0. It is set in the constructor, EnableMenuPunkte and
        /// later Shown events.
        /// </summary>
        private bool _automatischerTageswechsel;
        /// <summary>
        /// Signed window coordinates from fields 4 to 7. The constructor keeps the raw value, while
        /// Shown divides by 4 to undo the factor applied in GetLocation.
        /// </summary>
        private int xpos = 0;
        private int ypos = 0;
        /// <summary>
        /// True when both raw coordinates, after their signs are applied, equal 9999.
        /// StartBoniersystem then centres the form on the primary screen before writing its
        /// command.
        /// </summary>
        private bool _centerScreenManually;

        /// <summary>
        /// Public view of _isWindowShown. Shown, EndeProg and FormClosing keep the backing field up
        /// to date.
        /// </summary>
        public bool IsWindowShown
        {
            get { return _isWindowShown; }
            set { _isWindowShown = value; }
        }
        private bool _isWindowShown = false;
        /// <summary>
        /// When true, FormClosing lets a user-initiated close go through. Code paths that hand the
        /// screen over to another program set it just before calling Close().
        /// </summary>
        public bool formClosedUserButton = false;
        /// <summary>
        /// False until the first Shown event. The first show centres the form and later shows place
        /// it at the stored coordinates.
        /// </summary>
        private bool SecondStart = false;
        /// <summary>
        /// Suppresses the automatic day change. It is set when the operator declines the day-close
        /// dialog or a command carries "3" in field 6, and cleared again by EnableMenuPunkte,
        /// EndeProg and later Shown events.
        /// </summary>
        private bool _tageswechselnichtdurchfuehren = false;
        /// <summary>
        /// Set with the borderless layout in Shown and in ShowHauptmaskeAfterStammdatenProgramm, so
        /// that LocationChanged holds the form in place.
        /// </summary>
        private bool _doNotMoveForm = false;
        private bool _vollbild = false;
        /// <summary>
        /// "1" while the window is maximised, "0" otherwise. It is appended to every STARTPRG
        /// command and copied to clsVariablen.VollBildDialogSystem.
        /// </summary>
        private string _vollbildDialogSystem = "0";
        /// <summary>
        /// True for the borderless, fixed 1024x768 layout, used when flag character 2 is not '1'.
        /// It is published as clsVariablen.Kassenplatz.
        /// </summary>
        private bool _kassenplatz = false;
        private int twTimeout = 1; // Time in seconds, 1 second for the first check, after that 10 seconds!
        /// <summary>
        /// True once STARTTW has been written, so the timer does not offer the day close again.
        /// EndeProg clears it when program "2400" returns.
        /// </summary>
        private bool automatischerTagesabschlussAktiv = false;
        /// <summary>
        /// True from the constructor until the end of the first Shown event. It decides whether
        /// Shown re-reads the whole configuration or only sets the position.
        /// </summary>
        private bool firstInit = true;

        public frmHauptmaske()
        {
            // Reading Handle creates the window handle before the controls exist. On screens above
            // 100 DPI on both axes, font-based auto-scaling is switched off before
            // InitializeComponent, so the designer pixel sizes stay as they are.
            Graphics g = Graphics.FromHwnd(this.Handle);
            if (g.DpiY > 100 && g.DpiX > 100)
                AutoScaleMode = AutoScaleMode.None;

            InitializeComponent();
        }



        /// <summary>
        /// Chains to the parameterless constructor so all designer controls exist before they are
        /// configured. The record must have at least ten fields and field 0 at least nine flag
        /// characters; otherwise indexing throws, and non-numeric coordinate fields make
        /// Int32.Parse throw.
        /// </summary>
        public frmHauptmaske(PelrivexKasseDevice mkd): this()
        {
            //Wichtige Dinge für die Kasse holen
            MKD = mkd;
            this.BackColor = clsVariablen.FormBackColor;
            // Splits the configuration record into fields with clsHelpFunc.SplittStringData; the
            // field indexes used below depend on that split.
            string[] splitteKasseDaten = clsHelpFunc.SplittStringData(mkd.KasseDaten.Daten);
            _arbeitsverzeichnis = splitteKasseDaten[1].Trim();
            _artikelverzeichnis = splitteKasseDaten[2].Trim();
            _wsBez = splitteKasseDaten[3].Trim();
            // Magnitude and sign are stored separately. For example, field 4 "-" and field 5
            // "0040" give xpos = -40.
            xpos = Int32.Parse(splitteKasseDaten[5]);
            ypos = Int32.Parse(splitteKasseDaten[7]);
            if (splitteKasseDaten[4].Trim() == "-")
                xpos *= -1;
            if (splitteKasseDaten[6].Trim() == "-")
                ypos *= -1;
            // The check runs after the signs are applied, so a "-" sign with 9999 gives -9999 and
            // does not select manual centring.
            if (xpos == 9999 && ypos == 9999)
            {
                _centerScreenManually = true;
            }
            else
                _centerScreenManually = false;
            // Shows the shared register bitmap from clsVariablen, stretched over the whole upper
            // panel.
            pictureBox1.BackgroundImage = clsVariablen.KasseBitmap;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            // Registers this instance globally so other code can reach the main screen through
            // clsVariablen.
            clsVariablen.FormHauptmaske = this;
            firstInit = true;
            //Anzeigemodus definieren

            splitteKasseDaten = clsHelpFunc.SplittStringData(MKD.KasseDaten.Daten);
            // Field 0 is a string of single-character flags, each '1' for on. This code reads
            // positions 1, 2, 3, 4 and 8, and Shown also reads 9 and 10.
            char[] parameter = splitteKasseDaten[0].ToCharArray();
            
            
            // Flag 1 enables the automatic day change watched by timer1_Tick.
            if (parameter[1] == '1')
                _automatischerTageswechsel = true;
            else
                _automatischerTageswechsel = false;


            automatischerTagesabschlussAktiv = false;
            // Flag 3 selects full screen. The form is placed manually at 0,0 and maximised, and
            // the mode is published as "1" for the dialogs that follow.
            if (parameter[3] == '1')
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(0, 0);
                WindowState = FormWindowState.Maximized;
                _vollbild = true;
                _vollbildDialogSystem = "1";
                clsVariablen.VollBildDialogSystem = _vollbildDialogSystem;
            }
            else
            {
                WindowState = FormWindowState.Normal;
                _vollbild = false;
                _vollbildDialogSystem = "0";
                clsVariablen.VollBildDialogSystem = _vollbildDialogSystem;
            }
            // Flag 2 '1' gives a normal sizable window. Otherwise the form is borderless and fixed
            // at 1024x768, and _kassenplatz marks this register layout.
            if (parameter[2] == '1')
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                _kassenplatz = false;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.None;
                // Captured before the form is shown, so this is the location the form has at
                // construction time.
                _firstLocation = Location;
                _kassenplatz = true;
                this.Width = 1024;
                this.Height = 768;
            }
            // Flag 8 selects SB mode. Shown uses it to relabel the table and guest menu items as
            // account and customer items.
            if (parameter[8] == '1')
            {
                clsVariablen.isSBModus = true;
            }
            else
            {
                clsVariablen.isSBModus = false;
            }

            // Dialogsystem (SB/TS) in clsVariablen übergeben
            clsVariablen.Kassenplatz = _kassenplatz;


            _arbeitsverzeichnis = splitteKasseDaten[1].Trim();
            _artikelverzeichnis = splitteKasseDaten[2].Trim();
            _wsBez = splitteKasseDaten[3].Trim();
            _tageswechselnichtdurchfuehren = false;

            //Datumsermittlung für Kassendaten holen
            _tagesdatum = clsHelpFunc.GetDateFromString(splitteKasseDaten[8]);
            clsVariablen.Kassendatum = splitteKasseDaten[8];
            lblTagesdatum.Text = "Kassendatum: " + _tagesdatum.ToString("dd.MM.yyyy");
            MKD.KasseDaten.Tagedatum = _tagesdatum;
            DateTime jetzt = DateTime.Now;
            // Field 9 is read as HHMM. For example, "2330" gives 23:30 today, while a field
            // shorter than four characters makes Substring throw.
            int stunden = int.Parse(splitteKasseDaten[9].Substring(0, 2));
            int minuten = int.Parse(splitteKasseDaten[9].Substring(2, 2));
            _uhrzeittageswechsel = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day, stunden, minuten, 0);

            //Jetzt wird der Timer aktiviert, dieser gibt auch das Datum bekannt
            timer1.Enabled = true;

            //Lizenzabfrage anstoßen, sofern in den Kassendaten eingestellt
            if (parameter[4] == '1')
            {
                // Flag 4 requests a licence check. The LIZENZ command carries the current encoded
                // location so the dialog can open at the same place.
                KassePelrivexFilePCOM.WriteKasseFile("LIZENZ", GetLocation(), MKD.WS);
            }

            // Without a program list, the menu keeps its designer state with everything enabled.
            // With a list, only the permitted entries are switched on.
            if (clsVariablen.EnabledProgList != null)
                EnableMenuPunkte(clsVariablen.EnabledProgList);

            //Workstationsnummer übernehmen und gleich mit auf dem Dialog zeigen.
            if (clsVariablen.btrvAccess != null)
            {
                BtrvAccessIxvaza.clskafa KafaEinstallungen = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemeinInformationen();
                if (KafaEinstallungen != null)
                    lblfaname.Text = "Lizenziert für " + KafaEinstallungen.Faname;
                // Per-workstation settings are split on '|', and element 1 is appended to the
                // program name below. A missing element throws inside the try and clears the
                // label.
                string[] eigen = clsVariablen.btrvAccess.GetKafapProArbeitsplatz(MKD.WS).Split(new char[] { '|' });
                lblWS.Text = "Arbeitsstation: " + clsVariablen.Workstation;

                //Bezeichnung aus der param.ini holen und anzeigen
                try
                {
                    // The program name comes from key PROGRAMMNAME in section SYSTEM of param.ini
                    // in the register path. Any failure while reading leaves the label empty.
                    string filename = clsVariablen.GetPathOfKasse(false) + "param.ini";
                    clsIniFile _iniFile = new clsIniFile(filename);
                    lblProgrammname.Text = string.IsNullOrEmpty(_iniFile.IniReadValue("SYSTEM", "PROGRAMMNAME")) ? string.Empty : _iniFile.IniReadValue("SYSTEM", "PROGRAMMNAME");
                    lblProgrammname.Text += " " + eigen[1].Trim();

                }
                catch
                {
                    lblProgrammname.Text = string.Empty;
                }


            }
            // The window title shows the workstation number, and the form registers itself as the
            // SQL handler form.
            this.Text = "WSNR: " + clsVariablen.Workstation;
            clsVariablen.sqlHandlerForm = this;

        }

        /// <summary>
        /// Builds the full ascending list of program codes. It includes codes such as 1300, 1310,
        /// 2200, 2300 and 3100, which no menu item in this form carries as its Tag.
        /// </summary>
        private List<string> GetMenuePunkteArray()
        {
            List<string> mpStamm = new List<string>();
            mpStamm.Add("0100");
            mpStamm.Add("0200");
            mpStamm.Add("0300");
            mpStamm.Add("0400");
            mpStamm.Add("0500");
            mpStamm.Add("0600");
            mpStamm.Add("0700");
            mpStamm.Add("0800");
            mpStamm.Add("0900");
            mpStamm.Add("0950");
            mpStamm.Add("1000");
            mpStamm.Add("1100");
            mpStamm.Add("1200");
            mpStamm.Add("1300");
            mpStamm.Add("1310");
            mpStamm.Add("1400");
            mpStamm.Add("1500");
            mpStamm.Add("1600");
            mpStamm.Add("1700");
            mpStamm.Add("1800");
            mpStamm.Add("1900");
            mpStamm.Add("2000");
            mpStamm.Add("2100");
            mpStamm.Add("2200");
            mpStamm.Add("2300");
            mpStamm.Add("2400");
            mpStamm.Add("2500");
            mpStamm.Add("2600");
            mpStamm.Add("2700");
            mpStamm.Add("2800");
            mpStamm.Add("2900");
            mpStamm.Add("3000");
            mpStamm.Add("3100");
            mpStamm.Add("3200");
            mpStamm.Add("3300");
            mpStamm.Add("3400");
            mpStamm.Add("3500");
            mpStamm.Add("3600");
            mpStamm.Add("3700");
            mpStamm.Add("3800");
            mpStamm.Add("3900");
            mpStamm.Add("4000");
            mpStamm.Add("4100");
            mpStamm.Add("4200");
            mpStamm.Add("4300");
            mpStamm.Add("4400");
            mpStamm.Add("4500");
            return mpStamm;
        }

        /// <summary>
        /// Zunächst alle Menüpunkte unzugänglich machen,
        /// dann bei Hauptbildschirm je nach Rechtevergabe Menüpunkte zuschalten
        /// </summary>
        public void DisableMenuPunkte()
        {
            // Everything starts disabled so that EnableMenuPunkte can switch on exactly the
            // permitted set. Parent menus are disabled too, which blocks their whole drop-down.
            stammdatenToolStripMenuItem.Enabled = false;
            belegtnummernToolStripMenuItem.Enabled = false;
            passwörterToolStripMenuItem.Enabled = false;
            einstellungAllgemeinToolStripMenuItem.Enabled = false;
            einstellungenProArbeitsplatzToolStripMenuItem.Enabled = false;
            tischKontogruppenToolStripMenuItem.Enabled = false;
            betriebeToolStripMenuItem.Enabled = false;
            lagerkorrekturToolStripMenuItem.Enabled = false;
            bedienerToolStripMenuItem.Enabled = false;
            warengruppenToolStripMenuItem.Enabled = false;
            warenhauptgruppenToolStripMenuItem.Enabled = false;
            kartenToolStripMenuItem.Enabled = false;
            artikelToolStripMenuItem.Enabled = false;
            währungenToolStripMenuItem.Enabled = false;
            steuertabelleToolStripMenuItem.Enabled = false;
            zahlungsartenToolStripMenuItem.Enabled = false;
            interneKontenToolStripMenuItem.Enabled = false;
            chipverwaltungToolStripMenuItem.Enabled = false;
            chipgruppenToolStripMenuItem.Enabled = false;
            chipdetailsToolStripMenuItem.Enabled = false;
            gutscheinverwaltungToolStripMenuItem.Enabled = false;
            gästeKundenkarteiToolStripMenuItem.Enabled = false;
            lieferantenkarteiToolStripMenuItem.Enabled = false;
            // The Beenden menu item stays enabled, but its parent Stammdaten is disabled until
            // code "0100" or another Stammdaten code turns it on.
            beendenToolStripMenuItem.Enabled = true;
            auswertungenToolStripMenuItem.Enabled = false;
            tagesabschlussToolStripMenuItem.Enabled = false;
            protokollToolStripMenuItem.Enabled = false;
            arbeitszeitauswertungToolStripMenuItem.Enabled = false;
            warengruppenstatistikToolStripMenuItem.Enabled = false;
            artikelstatistikToolStripMenuItem.Enabled = false;
            steuerauswertungToolStripMenuItem.Enabled = false;
            tischKontogruppenstatistikToolStripMenuItem.Enabled = false;
            zahlungsaufstellungToolStripMenuItem.Enabled = false;
            // The monthly evaluation item is forced visible but disabled; code "3210" enables it.
            monatsAuswertungenToolStripMenuItem.Visible = true;
            monatsAuswertungenToolStripMenuItem.Enabled = false;
            kassabuchToolStripMenuItem.Enabled = false;
            lagerToolStripMenuItem1.Enabled = false;
            lagerToolStripMenuItem.Enabled = false;
            bestellungEinkaufToolStripMenuItem.Enabled = false;
            bestellungBuchungEinkaufToolStripMenuItem.Enabled = false;
            inventurlisteToolStripMenuItem.Enabled = false;
            lagerkorrekturToolStripMenuItem.Enabled = false;
            bestandAbspeichernToolStripMenuItem.Enabled = false;
            istBestandEintragenToolStripMenuItem.Enabled = false;
            differenzenlisteSollIstToolStripMenuItem.Enabled = false;
            differenzKorrigierenToolStripMenuItem.Enabled = false;
            hilfsprogrammeToolStripMenuItem.Enabled = false;
            verbuchungInsHoteljournalToolStripMenuItem.Enabled = false;
            kassenartikelHotelToolStripMenuItem.Enabled = false;
            protokollbearbeitungToolStripMenuItem.Enabled = false;
            zusammenhängenToolStripMenuItem.Enabled = false;
            übertragenToolStripMenuItem.Enabled = false;
            diverseProgrammeToolStripMenuItem.Enabled = false;
            bestellvorschlagToolStripMenuItem.Enabled = false;
            // The four large buttons are disabled. btnPassword, btnShutdown and btnRestart are not
            // touched here, so their state is unchanged.
            btnBedienerabrechnung.Enabled = false;
            btnBoniermaske.Enabled = false;
            btnTagesabschluss.Enabled = false;
            btnBeenden.Enabled = false;
        }
        
        /// <summary>
        /// Menüpunkte im Hauptbildschirm aufgrund der 
        /// gefunden Übergabewerte ein/auschalten/verstecken
        /// </summary>
        /// <param name="lstProgs"></param>
        public void EnableMenuPunkte(List<string> lstProgs)
        {
            // The list is treated as the complete permission set: earlier grants are removed
            // first, and codes not handled by the switch are ignored.
            DisableMenuPunkte();
            try
            {
                foreach (string program in lstProgs)
                {
                    // Each case enables the item and also its parent menu, because a disabled
                    // parent makes its children unreachable. Duplicate codes only repeat the same
                    // assignments.
                    switch (program)
                    {
                        // "0100" enables both the Beenden menu item and the Beenden button.
                        case "0100":
                            beendenToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            btnBeenden.Enabled = true;
                            break;
                        case "0200":
                            belegtnummernToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "0300":
                            passwörterToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "0400":
                            einstellungAllgemeinToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "0500":
                            einstellungenProArbeitsplatzToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "0600":
                            tischKontogruppenToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "0700":
                            betriebeToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "0800":
                            lagerToolStripMenuItem1.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "0900":
                            bedienerToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "0950":
                            warenhauptgruppenToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "1000":
                            warengruppenToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "1100":
                            kartenToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "1200":
                            stammdatenToolStripMenuItem.Enabled = true;
                            artikelToolStripMenuItem.Enabled = true;
                            break;
                        // "1310" is accepted but changes nothing on this form.
                        case "1310":
                            break;
                        case "1400":
                            währungenToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "1500":
                            steuertabelleToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "1600":
                            zahlungsartenToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "1700":
                            interneKontenToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        // The two chip codes each enable the Chipverwaltung submenu as well as
                        // their own entry, so either one makes the submenu reachable.
                        case "1800":
                            chipverwaltungToolStripMenuItem.Enabled = true;
                            chipgruppenToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "1900":
                            chipverwaltungToolStripMenuItem.Enabled = true;
                            chipdetailsToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "1950":
                            gutscheinverwaltungToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "2000":
                            gästeKundenkarteiToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        case "2100":
                            lieferantenkarteiToolStripMenuItem.Enabled = true;
                            stammdatenToolStripMenuItem.Enabled = true;
                            break;
                        // "2200" and "2300" control only the large buttons; neither has a menu
                        // item in this form.
                        case "2200":
                            btnBoniermaske.Enabled = true;
                            break;
                        case "2300":
                            btnBedienerabrechnung.Enabled = true;
                            break;
                        // "2400" enables the day-close menu item and the day-close button
                        // together.
                        case "2400":
                            tagesabschlussToolStripMenuItem.Enabled = true;
                            btnTagesabschluss.Enabled = true;
                            break;
                        case "2500":
                            protokollToolStripMenuItem.Enabled = true;
                            auswertungenToolStripMenuItem.Enabled = true;
                            break;
                        case "2600":
                            arbeitszeitauswertungToolStripMenuItem.Enabled = true;
                            auswertungenToolStripMenuItem.Enabled = true;
                            break;
                        case "2700":
                            warengruppenstatistikToolStripMenuItem.Enabled = true;
                            auswertungenToolStripMenuItem.Enabled = true;
                            break;
                        case "2800":
                            artikelstatistikToolStripMenuItem.Enabled = true;
                            auswertungenToolStripMenuItem.Enabled = true;
                            break;
                        case "2900":
                            steuerauswertungToolStripMenuItem.Enabled = true;
                            auswertungenToolStripMenuItem.Enabled = true;
                            break;
                        case "3000":
                            tischKontogruppenstatistikToolStripMenuItem.Enabled = true;
                            auswertungenToolStripMenuItem.Enabled = true;
                            break;
                        case "3200":
                            zahlungsaufstellungToolStripMenuItem.Enabled = true;
                            auswertungenToolStripMenuItem.Enabled = true;
                            break;
                        case "3210":
                            monatsAuswertungenToolStripMenuItem.Enabled = true;
                            auswertungenToolStripMenuItem.Enabled = true;
                            break;
                        case "3250":
                            bestellungEinkaufToolStripMenuItem.Enabled = true;
                            lagerToolStripMenuItem.Enabled = true;
                            break;
                        case "3300":
                            bestellungBuchungEinkaufToolStripMenuItem.Enabled = true;
                            lagerToolStripMenuItem.Enabled = true;
                            break;
                        case "3400":
                            inventurlisteToolStripMenuItem.Enabled = true;
                            lagerToolStripMenuItem.Enabled = true;
                            break;
                        // The four stock-correction steps each also enable the Lagerkorrektur
                        // submenu and the Lager menu.
                        case "3500":
                            bestandAbspeichernToolStripMenuItem.Enabled = true;
                            lagerToolStripMenuItem.Enabled = true;
                            lagerkorrekturToolStripMenuItem.Enabled = true;
                            break;
                        case "3600":
                            istBestandEintragenToolStripMenuItem.Enabled = true;
                            lagerToolStripMenuItem.Enabled = true;
                            lagerkorrekturToolStripMenuItem.Enabled = true;
                            break;
                        case "3700":
                            lagerkorrekturToolStripMenuItem.Enabled = true;
                            differenzenlisteSollIstToolStripMenuItem.Enabled = true;
                            lagerToolStripMenuItem.Enabled = true;
                            break;
                        case "3800":
                            lagerkorrekturToolStripMenuItem.Enabled = true;
                            differenzKorrigierenToolStripMenuItem.Enabled = true;
                            lagerToolStripMenuItem.Enabled = true;
                            break;
                        case "3900":
                            bestellvorschlagToolStripMenuItem.Enabled = true;
                            lagerToolStripMenuItem.Enabled = true;
                            break;
                        // "4000" is a top-level menu item, so no parent needs enabling.
                        case "4000":
                            kassabuchToolStripMenuItem.Enabled = true;
                            break;
                        case "4100":
                            verbuchungInsHoteljournalToolStripMenuItem.Enabled = true;
                            hilfsprogrammeToolStripMenuItem.Enabled = true;
                            break;
                        case "4200":
                            kassenartikelHotelToolStripMenuItem.Enabled = true;
                            hilfsprogrammeToolStripMenuItem.Enabled = true;
                            break;
                        // Both log-processing codes also enable the Protokollbearbeitung submenu
                        // under Hilfsprogramme.
                        case "4300":
                            zusammenhängenToolStripMenuItem.Enabled = true;
                            hilfsprogrammeToolStripMenuItem.Enabled = true;
                            protokollbearbeitungToolStripMenuItem.Enabled = true;
                            break;
                        case "4400":
                            übertragenToolStripMenuItem.Enabled = true;
                            hilfsprogrammeToolStripMenuItem.Enabled = true;
                            protokollbearbeitungToolStripMenuItem.Enabled = true;
                            break;
                        case "4500":
                            diverseProgrammeToolStripMenuItem.Enabled = true;
                            hilfsprogrammeToolStripMenuItem.Enabled = true;
                            break;
                    }
                }
                // Each permission refresh restarts the timer and clears the day-change
                // suppression, so a declined day close is offered again afterwards.
                timer1.Enabled = true;
                _tageswechselnichtdurchfuehren = false;

                //Jetzt wird ermittelt, ob Funktion des automatischen Tageswechsel aktiv oder nicht
                string[] splitteKasseDaten = clsHelpFunc.SplittStringData(MKD.KasseDaten.Daten);
                char[] parameter = splitteKasseDaten[0].ToCharArray();
                if (parameter[1] == '1')
                    _automatischerTageswechsel = true;
                else
                    _automatischerTageswechsel = false;
            }
            catch (Exception ex)
            {
                // Errors are logged through the clsLogException constructor. Items enabled before
                // the failure stay enabled.
                clsLogException lex = new clsLogException(ex, clsVariablen.Workstation);
            }
        }
        
        /// <summary>
        /// Dialog je nach Befehl anzeigen (Passwort, Lizenzeingabe, Info)
        /// </summary>
        public void ShowMaske(string befehl)
        {
            // Each code opens one modal dialog: "P" password, "L" and "L2" licence entry, "I"
            // info. Any other code does nothing.
            switch (befehl)
            {
                case "P":
                    frmPassword pw = new frmPassword(MKD);
                    pw.ShowDialog();
                    break;
                case "L":
                    frmLizenzEingabe lz = new frmLizenzEingabe(MKD.WS);
                    lz.ShowDialog();
                    // SetFocus is called after ShowDialog has returned, that is, after the dialog
                    // has closed.
                    lz.SetFocus();
                    break;
                case "L2":
                    frmLizenzEingabe2 lz2 = new frmLizenzEingabe2(MKD.WS);
                    lz2.ShowDialog();
                    lz2.SetFocus();
                    break;
                case "I":
                    frmInfoHauptmaske info = new frmInfoHauptmaske(MKD.KasseDaten);
                    info.ShowDialog();
                    break;
            }
        }


        /// <summary>
        /// Ende des einzelnen Programmaufrufs.
        /// Am Ende werden die aktualisierten Kassendaten nocheinmal geholt!
        /// </summary>
        /// <param name="befehl"></param>
        public void EndeProg(string befehl)
        {
            // The locals xpos and ypos shadow the fields of the same name, so this method does not
            // change the stored position. The command must have at least twelve fields.
            string ws, xpos, ypos, kasse, vollbild, nulldrucken;
            string[] splittDaten = clsHelpFunc.SplittStringData(befehl);
            // Re-attaches this form to the SQL handler after the external program has run.
            clsVariablen.sqlHandler.FormHauptmaske = this;
            nulldrucken = splittDaten[6].Trim();
            xpos = splittDaten[7];
            ypos = splittDaten[8];
            kasse = splittDaten[9].Trim();
            ws = splittDaten[10].Trim();
            vollbild = splittDaten[11].Trim();
            // A "3" in field 6 marks a run after which the automatic day change is suppressed, and
            // the check time is reset.
            if (nulldrucken == "3")
            {
                _tageswechselnichtdurchfuehren = true;
                _vglDatum = DateTime.Now;
            }
            // Returning from program "2400" (day close) clears the active flag so the timer can
            // offer the next day close.
            if (splittDaten[0].Trim() == "2400")
            {
                automatischerTagesabschlussAktiv = false;
            }
            IsWindowShown = true;
            _tageswechselnichtdurchfuehren = false;
            // The full-screen mode is taken from the actual window state, not from the
            // configuration, because the user may have changed it.
            if (this.WindowState == FormWindowState.Maximized)
            {
                _vollbildDialogSystem = "1";
                _vollbild = true;
            }
            else
            {
                _vollbild = false;
                _vollbildDialogSystem = "0";
            }
            try
            {
                // Resetting the timestamp makes the timer wait another 3 seconds before it reads
                // the settings again.
                _vglDatum2 = DateTime.Now;
                string einstellunenAllgemein;
                // Field 0 of the general settings holds the register date, which a day close may
                // have advanced. If btrvAccess is null, the exception is caught and logged below.
                einstellunenAllgemein = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemein();
                if (!string.IsNullOrEmpty(einstellunenAllgemein))
                {
                    string[] splitteKasseDaten = clsHelpFunc.SplittStringData(einstellunenAllgemein);
                    clsVariablen.Kassendatum = splitteKasseDaten[0];
                    _tagesdatum = clsHelpFunc.GetDateFromString(splitteKasseDaten[0]);
                    lblTagesdatum.Text = "Kassendatum: " + _tagesdatum.ToString("dd.MM.yyyy");
                    _tageswechselnichtdurchfuehren = false;
                }
            }
            catch (Exception ex)
            {
                clsLogException lex = new clsLogException(ex, clsVariablen.Workstation);
            }
        }


        /// <summary>
        /// Called when another program starts. Only the timer stop, the handler registration and
        /// the field-6 check act here; the other locals are filled but not used.
        /// </summary>
        public void StartProg(string befehl)
        {
            string ws, xpos, ypos, kasse, vollbild, nulldrucken;
            string[] splittDaten = clsHelpFunc.SplittStringData(befehl);
            // Stops the clock and the day-change check while the other program runs. EndeProg does
            // not restart the timer; EnableMenuPunkte does.
            timer1.Enabled = false;
            clsVariablen.sqlHandler.FormHauptmaske = this;
            nulldrucken = splittDaten[6].Trim();
            xpos = splittDaten[7];
            ypos = splittDaten[8];
            kasse = splittDaten[9].Trim();
            ws = splittDaten[10].Trim();
            vollbild = splittDaten[11].Trim();
            if (nulldrucken == "3")
            {
                _tageswechselnichtdurchfuehren = true;
                _vglDatum = DateTime.Now;
            }
        }

        #region frmHauptMaske Load und Shown und Timer zeigt Datum und Uhrzeit an
        /// <summary>
        /// Settings der Hauptmaske anpassen
        /// </summary>
        private void frmHauptmaske_Load(object sender, EventArgs e)
        {
            // Shows the bare time; the "Zeit: " prefix appears from the first timer tick on.
            lblUhrzeit.Text = DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// Settings der Hauptmaske anpassen
        /// </summary>
        private void frmHauptmaske_Shown(object sender, EventArgs e)
        {
            formClosedUserButton = false;
            _isWindowShown = true;
            // Switching TopMost on and off brings the window in front of other windows once
            // without keeping it always on top.
            TopMost = true;
            this.Focus();
            this.BringToFront();
            TopMost = false;
            // Both timestamps start now, so the first day-change check waits more than twTimeout
            // seconds and the first date re-read more than 3 seconds.
            _vglDatum = DateTime.Now;
            _vglDatum2 = DateTime.Now;
            // Hides the start screen once the main screen is visible.
            if (clsVariablen.Hintergrundmaske != null)
                clsVariablen.Hintergrundmaske.HideStartMaske();
            // In SB mode the menu speaks of account groups and a customer file; otherwise of table
            // groups and a guest file.
            if (clsVariablen.isSBModus)
            {
                tischKontogruppenstatistikToolStripMenuItem.Text = "Kontogruppenstatistik";
                tischKontogruppenToolStripMenuItem.Text = "Kontogruppen";
                gästeKundenkarteiToolStripMenuItem.Text = "Kundenkartei";
            }
            else
            {
                tischKontogruppenstatistikToolStripMenuItem.Text = "Tischgruppenstatistik";
                tischKontogruppenToolStripMenuItem.Text = "Tischgruppen";
                gästeKundenkarteiToolStripMenuItem.Text = "Gästekartei";
            }

            // The constructor has already applied the configuration for the first show. Later
            // shows re-read all of it because the record may have changed in between.
            if (!firstInit)
            {
                //Anzeigemodus definieren

                string[] splitteKasseDaten = clsHelpFunc.SplittStringData(MKD.KasseDaten.Daten);
                char[] parameter = splitteKasseDaten[0].ToCharArray();
                if (parameter[1] == '1')
                    _automatischerTageswechsel = true;
                else
                    _automatischerTageswechsel = false;

                automatischerTagesabschlussAktiv = false;
                // Unlike the constructor, this also sets _doNotMoveForm, so the borderless layout
                // stays where it is while moving.
                if (parameter[2] == '1')
                {
                    FormBorderStyle = FormBorderStyle.Sizable;
                    _doNotMoveForm = false;
                    _kassenplatz = false;
                }
                else
                {
                    FormBorderStyle = FormBorderStyle.None;
                    _doNotMoveForm = true;
                    _firstLocation = Location;
                    _kassenplatz = true;
                    this.Width = 1024;
                    this.Height = 768;
                }
                clsVariablen.Kassenplatz = _kassenplatz;
                if (parameter[3] == '1')
                {
                    WindowState = FormWindowState.Maximized;
                    _vollbild = true;
                    _vollbildDialogSystem = "1";
                    clsVariablen.VollBildDialogSystem = _vollbildDialogSystem;
                }
                else
                {
                    WindowState = FormWindowState.Normal;
                    _vollbild = false;
                    _vollbildDialogSystem = "0";
                    clsVariablen.VollBildDialogSystem = _vollbildDialogSystem;
                }
                if (parameter[8] == '1')
                {
                    clsVariablen.isSBModus = true;
                }
                else
                {
                    clsVariablen.isSBModus = false;
                }
                // Flags 9 and 10 show the shutdown and restart buttons. They are only set here and
                // in ShowHauptmaskeAfterStammdatenProgramm, so on the first show the buttons keep
                // their hidden designer state.
                if (parameter[9] == '1')
                {
                    btnShutdown.Visible = true;
                }
                else
                {
                    btnShutdown.Visible = false;
                }
                if (parameter[10] == '1')
                {
                    btnRestart.Visible = true;
                }
                else
                {
                    btnRestart.Visible = false;
                }

                _arbeitsverzeichnis = splitteKasseDaten[1].Trim();
                _artikelverzeichnis = splitteKasseDaten[2].Trim();
                _wsBez = splitteKasseDaten[3].Trim();
                // The stored values are four times the screen coordinates, as written by
                // GetLocation. For example, "+" and "0400" give xpos = 100.
                xpos = Int32.Parse(splitteKasseDaten[5]) / 4;
                ypos = Int32.Parse(splitteKasseDaten[7]) / 4;
                if (splitteKasseDaten[4].Trim() == "-")
                    xpos *= -1;
                if (splitteKasseDaten[6].Trim() == "-")
                    ypos *= -1;
                // The first show centres the form; every later show uses the stored coordinates
                // with manual placement.
                if (SecondStart)
                {
                        this.StartPosition = FormStartPosition.Manual;
                        this.Location = new Point(xpos, ypos);
                }
                else
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                    SecondStart = true;
                }
                _tageswechselnichtdurchfuehren = false;

                //Datumsermittlung für Kassendaten holen
                _tagesdatum = clsHelpFunc.GetDateFromString(splitteKasseDaten[8]);
                clsVariablen.Kassendatum = splitteKasseDaten[8];
                lblTagesdatum.Text = "Kassendatum: " + _tagesdatum.ToString("dd.MM.yyyy");
                MKD.KasseDaten.Tagedatum = _tagesdatum;
                DateTime jetzt = DateTime.Now;
                int stunden = int.Parse(splitteKasseDaten[9].Substring(0, 2));
                int minuten = int.Parse(splitteKasseDaten[9].Substring(2, 2));
                // Rebuilds the day-change time from field 9 on today's date; only its time of day
                // matters to the timer.
                _uhrzeittageswechsel = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day, stunden, minuten, 0);
                //Lizenzabfrage anstoßen, sofern in den Kassendaten eingestellt
                if (parameter[4] == '1')
                {
                    KassePelrivexFilePCOM.WriteKasseFile("LIZENZ", GetLocation(), MKD.WS);
                }

                // Permissions are re-applied, which also restarts the timer and clears the
                // suppression flag.
                if (clsVariablen.EnabledProgList != null)
                    EnableMenuPunkte(clsVariablen.EnabledProgList);

                //Workstationsnummer übernehmen und gleich mit auf dem Dialog zeigen.
                if (clsVariablen.btrvAccess != null)
                {
                    BtrvAccessIxvaza.clskafa KafaEinstallungen = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemeinInformationen();
                    if (KafaEinstallungen != null)
                        lblfaname.Text = "Lizenziert für " + KafaEinstallungen.Faname;
                }
                lblWS.Text = "Arbeitsstation: " + clsVariablen.Workstation;
                this.Text = "WSNR: " + clsVariablen.Workstation;
                clsVariablen.sqlHandlerForm = this;

            }
            else
            {

                // On the first show only the position is derived, with the same decoding as above.
                string[] splitteKasseDaten = clsHelpFunc.SplittStringData(MKD.KasseDaten.Daten);
                xpos = Int32.Parse(splitteKasseDaten[5]) / 4;
                ypos = Int32.Parse(splitteKasseDaten[7]) / 4;
                if (splitteKasseDaten[4].Trim() == "-")
                    xpos *= -1;
                if (splitteKasseDaten[6].Trim() == "-")
                    ypos *= -1;
                if (SecondStart)
                {
                    this.StartPosition = FormStartPosition.Manual;
                    this.Location = new Point(xpos, ypos);
                }
                else
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                    SecondStart = true;
                }



            }
            // From now on every Shown event re-reads the full configuration.
            firstInit = false;
        }
        
        /// <summary>
        /// Uhrzeit und Kassendatum im Dialog zeigen, automatischen Tagesabschluss anstoßen.
        /// </summary>
        // shows time in the main panel, also shows the date!!!!
        private void timer1_Tick(object sender, EventArgs e)
        {
            //Uhrzeit im Dialog zeigen
            lblUhrzeit.Text = "Zeit: " + DateTime.Now.ToShortTimeString();

            // The day-change check runs only while automatic day change is on, no day close is
            // already running and the operator has not declined.
            if (_automatischerTageswechsel && !automatischerTagesabschlussAktiv && !_tageswechselnichtdurchfuehren)
            {
                TimeSpan ts = DateTime.Now - _vglDatum;
                // Example: register date the 14th, now the 15th at 06:10, change time 06:00 and
                // more than twTimeout seconds since the last check, so the dialog appears. After
                // the first passing check the interval is raised to 10 seconds.
                if (DateTime.Now.Date > _tagesdatum && ts.TotalSeconds > twTimeout)
                {
                    _vglDatum = DateTime.Now;
                    twTimeout = 10;
                    // Only the time of day is compared, so the stored date part of
                    // _uhrzeittageswechsel has no effect.
                    if (DateTime.Now.TimeOfDay >= _uhrzeittageswechsel.TimeOfDay)
                    {
                        // The form is made non-topmost so the dialog can appear over it, and the
                        // timer stops so no second tick fires while the modal dialog is open.
                        this.TopMost = false;
                        timer1.Enabled = false;
                        frmInfo f = new frmInfo("Automatischer Tagesabschluss beginnt in Kürze!", false, MKD, false);
                        f.StartPosition = FormStartPosition.CenterParent;
                        f.ShowDialog();
                        // On OK the STARTTW command is written and the timer stays off. On any
                        // other result the timer resumes but the day change is suppressed until
                        // something clears the flag.
                        if (f.Retval == DialogResult.OK)
                        {
                            KassePelrivexFilePCOM.WriteKasseFile("STARTTW", GetLocation(), clsVariablen.Workstation);
                            automatischerTagesabschlussAktiv = true;
                            formClosedUserButton = false;
                            timer1.Enabled = false;
                        }
                        else
                        {
                            timer1.Enabled = true;
                            _tageswechselnichtdurchfuehren = true;
                        }


                    }

                }

            }

            //Datumsermittlung für Kassendaten holen, weil durch Tageswechsel evtl. ein neues Tagesdatum gebildet 
            //wurde!
            TimeSpan ts2 = DateTime.Now - _vglDatum2;
            // Re-reads the register date at most about every 3 seconds, because a day close run
            // elsewhere may have changed it. The check is skipped while btrvAccess is null.
            if (ts2.TotalSeconds > 3 && clsVariablen.btrvAccess != null)
            {
                _vglDatum2 = DateTime.Now;
                string einstellunenAllgemein;
                einstellunenAllgemein = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemein();
                if (!string.IsNullOrEmpty(einstellunenAllgemein))
                {
                    string[] splitteKasseDaten = clsHelpFunc.SplittStringData(einstellunenAllgemein);
                    clsVariablen.Kassendatum = splitteKasseDaten[0];
                    _tagesdatum = clsHelpFunc.GetDateFromString(splitteKasseDaten[0]);
                    lblTagesdatum.Text = "Kassendatum: " + _tagesdatum.ToString("dd.MM.yyyy");
                }
                
            }
            
        }
        #endregion

        #region Navigation

        private void EnableExplorerBarItems(Hashtable hash)
        {
           
        }
        #endregion

        #region Methoden für Navigationsbaumeinträge
        /// <summary>
        /// Programm beenden
        /// </summary>
        private void btnBeenden_Click(object sender, EventArgs e)
        {
            // Writes the exit command "0100" without location or display mode; no close happens
            // here.
            KassePelrivexFilePCOM.WriteKasseFile("STARTPRG", "0100", clsVariablen.Workstation);

        }
        /// <summary>
        /// Shared click handler for every menu item. Each item's Tag holds its program code, or
        /// "INFO" for the info item.
        /// </summary>
        private void belegtnummernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuitem = sender as ToolStripMenuItem;
            // Assumes the sender is a ToolStripMenuItem with a non-null Tag; otherwise this line
            // throws.
            if (menuitem.Tag.ToString() == "INFO")
            {
                KassePelrivexFilePCOM.WriteKasseFile("INFO", GetLocation(), clsVariablen.Workstation);
            }
            else
            {
                // Command format is code|location|mode. For example, the article item at location
                // (100, 50) in a normal window writes "1200|+|0400|+|0200|0".
                KassePelrivexFilePCOM.WriteKasseFile("STARTPRG", menuitem.Tag.ToString() + "|" + GetLocation() + "|" + _vollbildDialogSystem, clsVariablen.Workstation);
                // For "0100" only the command is written, and closing is left to the program that
                // receives it.
                if (menuitem.Tag.ToString() != "0100")
                {
                    // Only the listed codes can close this form. Every other code leaves it open
                    // with formClosedUserButton false.
                    if (
                        menuitem.Tag.ToString() == "2200" ||
                        menuitem.Tag.ToString() == "2300" ||
                        menuitem.Tag.ToString() == "2400" ||
                        menuitem.Tag.ToString() == "2300" ||
                        menuitem.Tag.ToString() == "2500" ||
                        menuitem.Tag.ToString() == "2600" ||
                        menuitem.Tag.ToString() == "2700" ||
                        menuitem.Tag.ToString() == "2800" ||
                        menuitem.Tag.ToString() == "2900" ||
                        menuitem.Tag.ToString() == "3000" ||
                        menuitem.Tag.ToString() == "3200" ||
                        menuitem.Tag.ToString() == "3400" ||
                        menuitem.Tag.ToString() == "3500" ||
                        menuitem.Tag.ToString() == "3700" ||
                        menuitem.Tag.ToString() == "3800" ||
                        menuitem.Tag.ToString() == "3900" ||
                        menuitem.Tag.ToString() == "4100" ||
                        menuitem.Tag.ToString() == "4200" ||
                        menuitem.Tag.ToString() == "4300" ||
                        menuitem.Tag.ToString() == "4400" ||
                        menuitem.Tag.ToString() == "4500" ||
                        menuitem.Tag.ToString() == "3210"
                        )
                    {
                        // The auxiliary programs 4100 to 4500 always close the main screen. The
                        // flag is set first so FormClosing does not cancel the close.
                        if (
                        menuitem.Tag.ToString() == "4100" ||
                        menuitem.Tag.ToString() == "4200" ||
                        menuitem.Tag.ToString() == "4300" ||
                        menuitem.Tag.ToString() == "4400" ||
                        menuitem.Tag.ToString() == "4500"
                        )
                        {
                            formClosedUserButton = true;
                            this.Close();
                        }
                        else
                        {
                            // With the old stock module, the stock codes 3400, 3500, 3700, 3800
                            // and 3900 also close the main screen. All other listed codes keep it
                            // open.
                            if (clsVariablen.isLagerAlt)
                            {


                                if (clsVariablen.isLagerAlt && 
                                    (
                                    menuitem.Tag.ToString() == "3400" ||
                                    menuitem.Tag.ToString() == "3500" ||
                                    menuitem.Tag.ToString() == "3700" ||
                                    menuitem.Tag.ToString() == "3800" ||
                                    menuitem.Tag.ToString() == "3900"
                                    )
                                )
                                {
                                    formClosedUserButton = true;
                                    this.Close();
                                }
                                else
                                    formClosedUserButton = false;
                            }
                            else
                            {
                                if (
                                        menuitem.Tag.ToString() == "4100" ||
                                        menuitem.Tag.ToString() == "4200" ||
                                        menuitem.Tag.ToString() == "4300" ||
                                        menuitem.Tag.ToString() == "4400" ||
                                        menuitem.Tag.ToString() == "4500"
                                        )
                                {
                                    formClosedUserButton = true;
                                    this.Close();
                                }
                                else
                                {
                                    formClosedUserButton = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Codes outside the list, such as the Stammdaten items, keep the main
                        // screen open.
                        formClosedUserButton = false;
                    }




                }
            }
        }
        #endregion

        #region Buttons Emergency-Modus
        private void btnBoniermaske_Click(object sender, EventArgs e)
        {
            // Writes the same command the "2200" code would produce and stops the timer; the form
            // stays open.
            KassePelrivexFilePCOM.WriteKasseFile("STARTPRG", "2200|" + GetLocation() + "|" + _vollbildDialogSystem, clsVariablen.Workstation);
            timer1.Enabled = false;
        }

        private void btnTagesabschluss_Click(object sender, EventArgs e)
        {
            // Starts the day close as program "2400". The timer stays off until EnableMenuPunkte
            // runs again.
            KassePelrivexFilePCOM.WriteKasseFile("STARTPRG", "2400|" + GetLocation() + "|" + _vollbildDialogSystem, clsVariablen.Workstation);
            formClosedUserButton = false;
            timer1.Enabled = false;
        }

        private void btnBedienerabrechnung_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("STARTPRG", "2300|" + GetLocation() + "|" + _vollbildDialogSystem, clsVariablen.Workstation);
            timer1.Enabled = false;
            formClosedUserButton = false;
        }

        private void btnPassword_Click(object sender, EventArgs e)
        {
            // Writes PASSWORT with only the workstation, without location or display mode.
            KassePelrivexFilePCOM.WriteKasseFile("PASSWORT", clsVariablen.Workstation);
        }

        #endregion

        #region other methods
        /// <summary>
        /// Show der Hauptmaske mit diversen Ausrichtungen je nach Einstellung
        /// des Dialogsystems
        /// </summary>
        /// <param name="mkd"></param>
        public void ShowHauptmaskeAfterStammdatenProgramm(PelrivexKasseDaten mkd)
        {
            //Anzeigemodus definieren
            string[] splitteKasseDaten = clsHelpFunc.SplittStringData(mkd.Daten);
            // Works on the passed data rather than the device data, and does not change the window
            // state or position.
            char[] parameter = splitteKasseDaten[0].ToCharArray();
            // Border, movement lock and fixed 1024x768 size follow flag 2, as in Shown.
            if (parameter[2] == '1')
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                _doNotMoveForm = false;
                _kassenplatz = false;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.None;
                _doNotMoveForm = true;
                _firstLocation = Location;
                _kassenplatz = true;
                this.Width = 1024;
                this.Height = 768;
            }
            if (parameter[8] == '1')
            {
                clsVariablen.isSBModus = true;
            }
            else
            {
                clsVariablen.isSBModus = false;
            }
            // Flags 9 and 10 control the shutdown and restart buttons.
            if (parameter[9] == '1')
            {
                btnShutdown.Visible = true;
            }
            else
            {
                btnShutdown.Visible = false;
            }
            if (parameter[10] == '1')
            {
                btnRestart.Visible = true;
            }
            else
            {
                btnRestart.Visible = false;
            }
            if (clsVariablen.isSBModus)
            {
                tischKontogruppenstatistikToolStripMenuItem.Text = "Kontogruppenstatistik";
                tischKontogruppenToolStripMenuItem.Text = "Kontogruppen";
                gästeKundenkarteiToolStripMenuItem.Text = "Kundenkartei";
            }
            else
            {
                tischKontogruppenstatistikToolStripMenuItem.Text = "Tischgruppenstatistik";
                tischKontogruppenToolStripMenuItem.Text = "Tischgruppen";
                gästeKundenkarteiToolStripMenuItem.Text = "Gästekartei";
            }
        }

        /// <summary>
        /// Workstation-Position ermitteln, damit auf der vorherigen 
        /// Position der Workstation der entsprechende Dialog geöffnet werden kann.
        /// Übergabe der Koordinaten 
        /// </summary>
        private string GetLocation(Point p)
        {
            // Same encoding as the parameterless overload, but for any point. Each axis is
            // multiplied by 4 and gets its own sign, and the magnitude is padded to at least four
            // digits. For example, (-30, 12) gives "-|0120|+|0048".
            int xpos = p.X * 4;
            int ypos = p.Y * 4;

            string sxpos = "+";
            if (xpos < 0)
                sxpos = "-";
            string systempos = "+";
            if (ypos < 0)
                systempos = "-";
            string xval = sxpos + "|" + String.Format("{0:D4}", Math.Abs(xpos));
            string yval = systempos + "|" + String.Format("{0:D4}", Math.Abs(ypos));

            string position = xval + "|" + yval;

            return position;

        }

        private string GetLocation()
        {
            // Also records the current location on the device data before encoding it.
            MKD.KasseDaten.Xpos = Location.X;
            MKD.KasseDaten.Ypos = Location.Y;

            int xpos = Location.X * 4;
            int ypos = Location.Y * 4;

            string sxpos = "+";
            if (xpos < 0)
                sxpos = "-";
            string systempos = "+";
            if (ypos < 0)
                systempos = "-";
            // D4 sets a minimum width, so magnitudes above 9999 produce more than four digits.
            string xval = sxpos + "|" + String.Format("{0:D4}", Math.Abs(xpos));
            string yval = systempos + "|" + String.Format("{0:D4}", Math.Abs(ypos));

            string position = xval + "|" + yval;

            return position;

        }

        /// <summary>
        /// Aufruf eines Bonierprogramms mit der spezifizierten Bonierkasse
        /// </summary>
        /// <param name="isWindowShown"></param>
        public void StartBoniersystem(bool isWindowShown)
        {
            // Re-applies the layout flags before starting the booking program so the command
            // carries the right display mode. The border is not changed here.
            string[] splitteKasseDaten = clsHelpFunc.SplittStringData(MKD.KasseDaten.Daten);
            char[] parameter = splitteKasseDaten[0].ToCharArray();
            if (parameter[2] == '1')
            {
                _kassenplatz = false;
            }
            else
            {
                _kassenplatz = true;
            }
            if (parameter[3] == '1')
            {
                WindowState = FormWindowState.Maximized;
                _vollbild = true;
                _vollbildDialogSystem = "1";
                clsVariablen.VollBildDialogSystem = _vollbildDialogSystem;
            }
            else
            {
                WindowState = FormWindowState.Normal;
                _vollbild = false;
                _vollbildDialogSystem = "0";
                clsVariablen.VollBildDialogSystem = _vollbildDialogSystem;
            }
            if (parameter[8] == '1')
            {
                clsVariablen.isSBModus = true;
            }
            else
            {
                clsVariablen.isSBModus = false;
            }

            if (_centerScreenManually)
            {
                Rectangle r = Screen.PrimaryScreen.Bounds;
                Rectangle r2 = this.Bounds;
                // Centres on the primary screen and raises the form by 10 pixels. For example, a
                // 1920x1080 screen and a 1024x768 form give (448, 146).
                Location = new Point((r.Width - this.Width) / 2, (r.Height - r2.Height) / 2 - 10);
            }
            // The location is encoded after any centring, so the booking program opens at the new
            // position.
            KassePelrivexFilePCOM.WriteKasseFile("STARTPRG", "2200|" + GetLocation() + "|" + _vollbildDialogSystem, clsVariablen.Workstation);
            // Set before Close so FormClosing does not cancel. The form only closes when the
            // caller reports that it is shown.
            formClosedUserButton = true;
            timer1.Enabled = false;
            if (isWindowShown)
            {
                this.Close();
            }


        }

        
        #endregion

        private void frmHauptmaske_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with the title-bar X is cancelled and turned into the exit command "0100"
            // for the receiving program, unless code here set formClosedUserButton first.
            if (e.CloseReason == CloseReason.UserClosing  //X oben schließen
            && !formClosedUserButton)                    //Aber nicht, wenn formClosedUserButton == true (wird von den Stammdaten gesetzt)
            {

                e.Cancel = true;

                KassePelrivexFilePCOM.WriteKasseFile("STARTPRG", "0100", clsVariablen.Workstation);
            }
            else if (e.CloseReason == CloseReason.None)
            {
                e.Cancel = true;
            }
            else
            {
                // Any other close is allowed: the form is marked hidden and the timer stops.
                _isWindowShown = false;
                timer1.Enabled = false;
            }
        }

        public void CloseHauptmaske()
        {
             // The timer is stopped and the flag set before Close so FormClosing allows the close.
             // Application.Exit then ends the message loop.
             timer1.Enabled = false;
             formClosedUserButton = true;
            this.Close();
            Application.Exit();

        }

        private void frmHauptmaske_LocationChanged(object sender, EventArgs e)
        {
            // In the borderless layout every move is reset to the location captured when that
            // layout was applied.
            if (_doNotMoveForm)
            {
                this.Location = _firstLocation;
            }
        }

        /// <summary>
        /// Wird bei jedem Größenwechsel der Hauptmaske aufgerufen
        /// und wird verwendet, um die Clients über einen Wechsel
        /// im Anzeigemodus zu informieren.
        /// </summary>
        private void panel3_Resize(object sender, EventArgs e)
        {
            // The panel fills its table cell and resizes with the form. Its Resize event is used
            // to notice maximising or restoring and publish the new mode.
            if (this.WindowState == FormWindowState.Maximized)
            {
                _vollbild = true;
                _vollbildDialogSystem = "1";
                clsVariablen.VollBildDialogSystem = _vollbildDialogSystem;
            }
            else
            {
                _vollbild = false;
                _vollbildDialogSystem = "0";
                clsVariablen.VollBildDialogSystem = _vollbildDialogSystem;
            }
        }


        private void slResizer1_AfterResize(object sender, Klik.Windows.Forms.SizeLib.v3.AfterResizeEventArgs e)
        {
            // Publishes the resizer's scale factors globally for other forms.
            clsVariablen.XScale = e.XScale;
            clsVariablen.YScale = e.YScale;
        }

        private void slResizer1_BeforeResizeControl_1(object sender, ref Klik.Windows.Forms.SizeLib.v3.BeforeResizeControlEventArgs e)
        {

        }

        private void lblfaname_Click(object sender, EventArgs e)
        {
        }

        private void btnShutdown_Click(object sender, EventArgs e)
        {
            // Only writes the SHUTDOWN command; the action itself is left to whatever reads the
            // command. Restart below works the same way.
            KassePelrivexFilePCOM.WriteKasseFile("SHUTDOWN", clsVariablen.Workstation);
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("RESTART", clsVariablen.Workstation);
        }

        private void frmHauptmaske_ResizeEnd(object sender, EventArgs e)
        {
            
            // When the user finishes a manual resize or move, the resizer component is switched
            // off.
            slResizer1.Enabled = false;
        }

    }
}
