/*
 * Polls every 100 ms for a command file from the till for this device's WS and reads it into a
 * command line, a data line and, for list commands, the device's KasseList. The tick only reads
 * the file and then posts the handling back onto the UI thread. HandleBefehl stores the data in
 * the shared KasseDaten fields and then either switches the device state and opens a mask, or
 * passes the data to a mask that is already open. Replies go back to the till through
 * WriteKasseFile. A second timer polls the serial waiter lock and reports each newly placed key id
 * to the till.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

using AlmeDex.Schloesser;

namespace AlmeDex
{
    /// <summary>
    /// Hauptform der Maske: liest über einen Timer die Befehle der Kasse (code-maske&lt;ws&gt;.txt),
    /// füllt die Kassendaten und ruft den Zustand auf, der zum Befehl gehört.
    /// Die Masken werden modal angezeigt; der Timer läuft in ihrer Nachrichtenschleife weiter.
    /// </summary>
    public partial class frmMaskenMain : Form
    {
        /// <summary>
        /// Last id read from the lock; each tick compares against it so that only a change is acted
        /// on. It is static, so all instances share it, and "0" means no key is on the lock.
        /// </summary>
        public static string vglCode = "0";
        /// <summary>
        /// Last key id seen on the lock; removing the key does not reset it.
        /// </summary>
        public static string sCode = "0";

        /// <summary>
        /// Its KasseData carries data from a command to the mask states, and its WS picks the
        /// command file name.
        /// </summary>
        private PelrivexKasseDevice _MKD;
        private Timer tmKasse;
        /// <summary>
        /// Keeps a tick from starting a second read while one is in progress.
        /// </summary>
        private bool isReading = false;
        /// <summary>
        /// Set only when InitSerialSchloss opens a port; until then the lock tick returns at once.
        /// </summary>
        private InterfaceSchloss schloss;

        public frmMaskenMain(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            // The form shows no controls of its own; it exists to own the timers and to run their
            // ticks and the posted handlers on the UI thread.
            this.Text = "maske" + mkd.WS;
            this.ShowInTaskbar = false;
            this.WindowState = FormWindowState.Minimized;
            tmKasse = new Timer();
            tmKasse.Interval = 100;
            tmKasse.Tick += new EventHandler(tmKasse_Tick);
            // Polling starts here, but ticks only arrive once a message loop runs.
            tmKasse.Enabled = true;
        }

        #region Befehle der Kasse

        private void tmKasse_Tick(object sender, EventArgs e)
        {
            // Ticks are skipped while a read is running and while no command file exists for this
            // WS.
            if (isReading || !KassePelrivexFilePCOM.CheckCodeMaskeFile(_MKD.WS))
                return;
            string[] msg;
            isReading = true;
            try
            {
                // Each read gets a new list, so the list lines of one command never mix with those
                // of the previous command, whose posted handler may still hold that list.
                _MKD.KasseDaten.KasseList = new List<string>();
                msg = KassePelrivexFilePCOM.ReadKasseFile(clsVariablen.GetPath + "code-maske" + _MKD.WS.Trim() + ".txt", _MKD.WS, _MKD);
            }
            finally
            {
                // The guard is released even when the read throws; the exception then leaves the
                // tick.
                isReading = false;
            }
            // Neither a missing file nor a locked file posts anything; the next tick tries again.
            if (msg[0] == clsInstructions.KEINEDATEI || msg[0] == clsInstructions.FILESPERRE)
                return;
            // Handled outside the Tick: a mask shown modally by the command must not hold up the
            // next Tick, which reads the commands the till sends to that mask.
            List<string> liste = _MKD.KasseDaten.KasseList;
            // BeginInvoke queues the handler on this same thread and returns at once, so the tick
            // ends before the command runs.
            BeginInvoke(new Action(() =>
            {
                try
                {
                    _MKD.KasseDaten.KasseList = liste;
                    // The command is trimmed and upper-cased before matching; a missing data line
                    // becomes an empty string, so the handlers can call Trim on it.
                    HandleBefehl(msg[0].Trim().ToUpper(), msg[1] == null ? string.Empty : msg[1]);
                }
                catch (Exception ex)
                {
                    // Errors are logged and not rethrown, so one failing command does not stop the
                    // polling.
                    WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "HandleBefehl", ex.Message, "frmMaskenMain"));
                }
            }));
        }

        /// <summary>
        /// Ein Befehl der Kasse: erste Zeile Befehl, zweite Zeile Daten, bei Listenbefehlen die Liste in KasseList.
        /// </summary>
        public void HandleBefehl(string befehl, string daten)
        {
            // kd is the shared channel to the states: Daten usually holds a tag naming the
            // sub-action, and Daten2 holds the raw data line.
            PelrivexKasseDaten kd = _MKD.KasseDaten;
            List<string> liste = kd.KasseList;
            if (clsVariablen.isLoggingVelrera)
                WriteLog.WriteLogFileOM("Befehl: " + befehl + " " + daten);

            // Message-box commands are matched by prefix before the switch because the buttons and
            // icon are encoded in the command itself, for example MBOX-YN-Q.
            if (befehl.StartsWith("MBOX-"))
            {
                // During the login the login state shows the message itself (wrong code).
                kd.MSGBoxDaten = daten;
                kd.Daten2 = daten;
                kd.Messageboxdaten = GetMessageBox(befehl, daten);
                // Outside the login state the device switches to the message-box state; during
                // login the state is left as it is.
                if (_MKD.GetState() != _MKD.GetAnmeldung)
                    _MKD.SetState(_MKD.GetShowMessageBox);
                _MKD.KasseSetMBOX();
                return;
            }

            // Most cases follow one of three patterns: SetState with CreateMask opens a mask;
            // Get…HandleDaten or HandleMask passes data to a mask already open; CloseMask closes
            // one.
            switch (befehl)
            {
                case clsInstructions.SHOWDBOXSPLASHSCREEN:
                    // The splash screen runs on its own background thread, so it keeps painting
                    // while this thread handles the next commands, and it does not keep the
                    // process alive.
                    System.Threading.Thread th = new System.Threading.Thread(SplashScreen.SplashScreen.ShowSplashScreen);
                    th.IsBackground = true;
                    th.Start();
                    break;
                case clsInstructions.SHOWTEXTDBOXSPLASHSCREEN:
                    SplashScreen.SplashScreen.UdpateStatusText(daten);
                    break;
                case clsInstructions.INITIALIZE:
                    kd.SetInitData(daten);
                    // The reader letter comes with INIT; the ordering screen builds its reader on the next load.
                    clsVariablen.InitDevicesAgain = true;
                    // The background mask is created only once; later INIT commands reuse it.
                    if (clsVariablen.Hintergrundmaske == null)
                    {
                        clsVariablen.Hintergrundmaske = new DboxStart(kd);
                        clsVariablen.Hintergrundmaske.Show();
                    }
                    KassePelrivexFilePCOM.WriteKasseFile("OK", _MKD.WS);
                    break;
                case clsInstructions.INITDORRAVO:
                    // GetModus turns the data line into the mode number and falls back to 0.
                    clsVariablen.sqlHandler = new DorraVo.clsSqlHandler(_MKD.WS, GetModus(daten));
                    KassePelrivexFilePCOM.WriteKasseFile("OK", _MKD.WS);
                    break;
                case clsInstructions.OPENPSQL:
                    clsVariablen.sqlHandler.OpenDatabase(GetModus(daten));
                    clsVariablen.psqlCon = clsVariablen.sqlHandler.con;
                    // The till gets "F" whenever opening left a nonzero ErrorNumber.
                    KassePelrivexFilePCOM.WriteKasseFile(clsVariablen.sqlHandler.ErrorNumber == 0 ? "OK" : "F", _MKD.WS);
                    break;
                case clsInstructions.OPENBTRIEVE:
                    // An empty data line keeps the previous Btrieve path.
                    if (daten.Trim().Length > 0)
                        clsVariablen.BtrvDataPath = daten.Trim();
                    clsVariablen.btrvAccess = new BtrvAccessIxvaza.BtrvAccessIxvaza(clsVariablen.BtrvDataPath);
                    clsVariablen.btrvAccess.OpenDatenbank();
                    KassePelrivexFilePCOM.WriteKasseFile("OK", _MKD.WS);
                    break;
                case clsInstructions.INITFORMS:
                    // The per-station files carry the WS in their names; for example, WS "3" loads
                    // karten3.txt, farben3.txt and zimmer3.txt.
                    clsHelpFunc.LoadArtikel(clsVariablen.GetPath + "arstatus.fil");
                    clsHelpFunc.LoadKarten(clsVariablen.GetPath + "karten" + _MKD.WS + ".txt");
                    clsHelpFunc.LoadFarben(clsVariablen.GetPath + "farben" + _MKD.WS + ".txt");
                    clsHelpFunc.LoadZimmerToDataTable(clsVariablen.GetPath + "zimmer" + _MKD.WS + ".txt");
                    clsHelpFunc.LoadChipDetails();
                    // Each payment handler is created only when its option is on and only once, so
                    // repeated INITFORMS reuse it.
                    if (clsVariablen.eftPepper && clsVariablen.pepperHandler == null)
                        clsVariablen.pepperHandler = new MaskeEFTPepper.clsPepperAssemblyHandler();
                    if (clsVariablen.eftElPay && clsVariablen.elPayInterface == null)
                        clsVariablen.elPayInterface = new KasseElPayInterface.cElPayInterface(_MKD.WS, clsVariablen.ElPayClient, clsVariablen.GetPathOfKasse(true), clsVariablen.GetPathOfKasse(true),
                            clsVariablen.GetPathOfKasse(true), kd.Produktname, Application.ProductVersion, frmShowDboxElPay.Druckbreite);
                    // The flag and the "OK" reply are reached only if every load succeeded; an
                    // exception skips both and is logged by the tick's handler.
                    clsVariablen.initFormsInitialised = true;
                    KassePelrivexFilePCOM.WriteKasseFile("OK", _MKD.WS);
                    break;
                case clsInstructions.DBOXCODE:
                case clsInstructions.SHOWDBOXCHEF:
                    // The splash is closed before the login mask appears over it.
                    SplashScreen.SplashScreen.CloseSplashScreen();
                    kd.DBoxAnmeldungDaten = daten;
                    kd.BDList = liste;
                    // "CHEF" tells the login state which variant to show; DBOXCODE leaves the tag
                    // empty.
                    kd.Daten = befehl == clsInstructions.SHOWDBOXCHEF ? "CHEF" : string.Empty;
                    _MKD.SetState(_MKD.GetAnmeldung);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.DELDBOXCODE:
                    // This closes the login mask whatever the current state is.
                    _MKD.GetAnmeldung.CloseMask(_MKD);
                    break;
                case clsInstructions.SHOWDBOXZLDISP:
                case clsInstructions.SHOWDBOXZLDISPSTRING:
                    kd.Daten = befehl == clsInstructions.SHOWDBOXZLDISP ? "ZLDISP" : "ZLDISPSTRING";
                    // The display data goes to whichever state is current, with no state change.
                    _MKD.GetState().HandleDaten(_MKD);
                    break;
                case clsInstructions.SHOWDBOXHAUPTMASKE:
                    SplashScreen.SplashScreen.CloseSplashScreen();
                    kd.Daten = daten;
                    _MKD.SetState(_MKD.GetHauptmaske);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.ENABLEPROG:
                    clsVariablen.EnabledProgList = liste;
                    // The enabled-program list is stored first because the main mask reads it from
                    // clsVariablen.
                    _MKD.GetHauptmaske.HandleMask(_MKD);
                    break;
                case clsInstructions.SHOWDBOXLIZENZ:
                    HandleHauptmaske("L");
                    break;
                case clsInstructions.SHOWDBOXLIZENZ2:
                    HandleHauptmaske("L2");
                    break;
                case clsInstructions.SHOWDBOXPASSWORT:
                    HandleHauptmaske("P");
                    break;
                case clsInstructions.SHOWDBOXINFO:
                    HandleHauptmaske("I");
                    break;
                case clsInstructions.SHOWDBOXTISCHPLAN:
                    kd.DboxTischplanDaten = daten;
                    _MKD.SetState(_MKD.GetTischplan);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.UNSHOWDBOXTISCHPLAN:
                    _MKD.GetTischplan.CloseMask(_MKD);
                    break;
                case clsInstructions.SHOWDBOXZLG:
                case clsInstructions.REFRESHZLGZART:
                case clsInstructions.REFRESHZLGWAE:
                    kd.Daten = befehl;
                    kd.Daten2 = daten;
                    _MKD.SetState(_MKD.GetDboxZlg);
                    // All three commands select the payment state, but only SHOW creates the mask;
                    // the refresh commands update the mask already open.
                    if (befehl == clsInstructions.SHOWDBOXZLG)
                        _MKD.CreateMask();
                    else
                        _MKD.GetDboxZlg.HandleDaten(_MKD);
                    break;
                case clsInstructions.DELDBOXZLG:
                    _MKD.GetDboxZlg.CloseMask(_MKD);
                    break;
                case clsInstructions.SHOWDBOXREADCHIP:
                    kd.Daten2 = daten;
                    _MKD.SetState(_MKD.GetDboxReadChip);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.SHOWDBOXBONIEREN:
                    kd.Daten = daten;
                    _MKD.SetState(_MKD.GetBonierfenster);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.REFRESHTISCH:
                    // The booked-item list goes in kd before the ordering window refreshes from
                    // it.
                    kd.ListeBonierteArtikel = liste;
                    kd.Daten = "REFRESH";
                    _MKD.GetBonierfenster.HandleMask2(_MKD);
                    break;
                case clsInstructions.REFRESHARBUTTONSPREISE:
                    // Ordering-window commands carry their sub-action as a BonierBefehle value
                    // instead of a string tag.
                    HandleBonieren(BonierBefehle.RefreshPreise, daten);
                    break;
                case clsInstructions.SHOWDBOXBEILAGENGRUPPE:
                    kd.BeilagenListe = liste;
                    HandleBonieren(BonierBefehle.ShowBeilagen, daten);
                    break;
                case clsInstructions.REFRESHARBUTTONS:
                    HandleBonieren(BonierBefehle.RefreshArButtons, daten);
                    break;
                case clsInstructions.REFRESHSUTISCH:
                    HandleBonieren(BonierBefehle.RefreshSutisch, daten);
                    break;
                case clsInstructions.SHOWDBOXPRODUKTINFO:
                    HandleBonieren(BonierBefehle.ShowProduktInfo, daten);
                    break;
                case clsInstructions.CHIPABBUCHEN:
                    HandleBonieren(BonierBefehle.ChipAbbuchen, daten);
                    break;
                case clsInstructions.SHOWDBOXPREIS:
                    HandleBonieren(BonierBefehle.ShowPreis, daten);
                    break;
                case clsInstructions.SHOWDBOXWAAGE:
                    HandleBonieren(BonierBefehle.ShowWaage, daten);
                    break;
                case clsInstructions.SHOWDBOXWAAGESTATUS:
                    HandleBonieren(BonierBefehle.ShowWaageStatus, daten);
                    break;
                case clsInstructions.WAAGEGELESEN:
                    HandleBonieren(BonierBefehle.WaageGelesen, daten);
                    break;
                case clsInstructions.SHOWDBOXZADISP:
                    HandleBonieren(BonierBefehle.ShowZadisp, daten);
                    break;
                case clsInstructions.SHOWDBOXMBDISP:
                    HandleBonieren(BonierBefehle.MBDisp, daten);
                    break;
                case clsInstructions.SHOWDBOXLADISP:
                    // This dialog is shown directly, with no state change, and disposed when it
                    // closes; ShowDialog holds this handler until then.
                    using (DboxZlDisp lager = new DboxZlDisp(_MKD))
                        lager.ShowDialog();
                    break;
                case clsInstructions.SHOWDBOXCCTRX:
                    // The eftElPay option picks the terminal dialog; the else belongs to the if.
                    if (clsVariablen.eftElPay)
                        using (frmShowDboxElPay elPay = new frmShowDboxElPay(_MKD, daten))
                            elPay.ShowDialog();
                    else
                        using (frmShowDboxPepper pepper = new frmShowDboxPepper(_MKD, daten))
                            pepper.ShowDialog();
                    break;
                case clsInstructions.SHOWDBOXCCTRXOK:
                    using (frmShowDboxPepper pepper = new frmShowDboxPepper(_MKD, daten, true))
                        pepper.ShowDialog();
                    break;
                case clsInstructions.SHOWDBOXCCTERMINALJOURNAL:
                    // Daten "1": der Tagesabschluss der Kasse, das Journal läuft ohne Bestätigung
                    using (frmShowDboxPepper pepper = new frmShowDboxPepper(_MKD, true, daten.Trim() == "1"))
                        pepper.ShowDialog();
                    break;
                case clsInstructions.SHOWDBOX3BUTTONS:
                    kd.Daten2 = daten;
                    _MKD.SetState(_MKD.GetDbox2Buttons);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.SHOWREDISP:
                    kd.Daten = string.Empty;
                    kd.Daten2 = daten;
                    _MKD.SetState(_MKD.GetRekorr);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.REFRESHREDISP:
                case clsInstructions.RETOURDATREDISP:
                    // REFRESHREDISP passes the command name itself as the tag.
                    kd.Daten = befehl == clsInstructions.RETOURDATREDISP ? "RETOURDAT" : befehl;
                    _MKD.GetRekorr.HandleDaten(_MKD);
                    break;
                case clsInstructions.SHOWDBOXZDAT:
                    kd.Daten = "SHOWDBOXZDAT";
                    kd.Daten2 = daten;
                    _MKD.GetRekorr.HandleDaten(_MKD);
                    break;
                case clsInstructions.SHOWDBOXTIREKORR:
                    kd.Daten2 = daten;
                    // Unlike the other correction commands, this one calls HandleMask, not
                    // HandleDaten.
                    _MKD.GetRekorr.HandleMask(_MKD);
                    break;
                case clsInstructions.SHOWDBOXRETR:
                case clsInstructions.SHOWDBOXRETRZI:
                    kd.Daten = befehl == clsInstructions.SHOWDBOXRETRZI ? "RETRZI" : string.Empty;
                    kd.Daten2 = daten;
                    _MKD.SetState(_MKD.GetRetrZi);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.SHOWORDISP:
                    kd.Daten = daten;
                    _MKD.SetState(_MKD.GetBelegteTische);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.SHOWDBOXTISCHFUNKTIONEN:
                    kd.Daten = daten;
                    _MKD.SetState(_MKD.GetDboxFunktionen);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.REFRESHBONSTATUS:
                case clsInstructions.SHOWDBOXMESSAGESENDEN:
                    kd.Daten = befehl == clsInstructions.REFRESHBONSTATUS ? "BONSTATUS" : "SHOWMESSAGE";
                    kd.Daten2 = daten;
                    _MKD.GetDboxFunktionen.HandleDaten(_MKD);
                    break;
                case clsInstructions.SHOWDBOXTISCHUMBUCHEN:
                    kd.Daten = "SHOW-TISCH";
                    kd.Daten2 = daten;
                    // The rebooking data goes to the split state without making it current.
                    _MKD.GetDboxSplitten.HandleDaten(_MKD);
                    break;
                case clsInstructions.SHOWDBOXWEDISPR:
                    kd.Daten = "WEDISPR";
                    _MKD.SetState(_MKD.GetRekorr);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.REFRESHDBOXWEDISPR:
                case clsInstructions.RETOURDATWEDISPR:
                    kd.Daten = befehl == clsInstructions.REFRESHDBOXWEDISPR ? "WEDISPR" : "WEDISPRRETOUR";
                    _MKD.GetRekorr.HandleMask2(_MKD);
                    break;
                case clsInstructions.SHOWDBOXGAUMSATZ:
                case clsInstructions.REFRESHGAUMSATZ:
                case clsInstructions.RETOURDATGAUMSATZDISP:
                    // Each of the three commands maps to its own tag: UMSATZ, REFRESHUMSATZ or
                    // RETOURUMSATZ.
                    kd.Daten = befehl == clsInstructions.SHOWDBOXGAUMSATZ ? "UMSATZ" : befehl == clsInstructions.REFRESHGAUMSATZ ? "REFRESHUMSATZ" : "RETOURUMSATZ";
                    _MKD.SetState(_MKD.GetRechnungsDruck);
                    _MKD.GetRechnungsDruck.HandleDaten(_MKD);
                    break;
                case clsInstructions.SHOWDBOXINTERNEKONTEN:
                    _MKD.SetState(_MKD.GetInterneKonten);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.SHOWDBOXGADISP:
                    kd.Daten = daten;
                    _MKD.SetState(_MKD.GetDboxGadisp);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.REFRESHSPLITT1:
                    _MKD.GetDboxSplitten.HandleMask(_MKD);
                    break;
                case clsInstructions.SHOWDBOXSPLITT:
                    _MKD.SetState(_MKD.GetDboxSplitten);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.INSERTLISTITEMSPLITT1:
                case clsInstructions.INSERTLISTITEMSPLITT2:
                case clsInstructions.UPDATELISTITEMSPLITT1:
                case clsInstructions.UPDATELISTITEMSPLITT2:
                case clsInstructions.DELETELISTITEMSPLITT1:
                case clsInstructions.DELETELISTITEMSPLITT2:
                    // INSERT-LISTITEMSPLITT1 gives INS1, DELETE-LISTITEMSPLITT2 DEL2
                    kd.Daten = befehl.Substring(0, 3) + befehl.Substring(befehl.Length - 1);
                    kd.Daten2 = daten;
                    _MKD.GetDboxSplitten.HandleDaten(_MKD);
                    break;
                case clsInstructions.SHOWDBOXHKS:
                    kd.Daten = "HKS";
                    _MKD.SetState(_MKD.GetRechnungsDruck);
                    _MKD.GetRechnungsDruck.HandleDaten(_MKD);
                    break;
                case clsInstructions.SHOWDBOXTISCHUEB:
                    kd.Daten = daten;
                    _MKD.SetState(_MKD.GetDboxBedUebergabe);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.SHOWDBOXREDRUCK:
                    kd.Daten2 = daten;
                    _MKD.SetState(_MKD.GetRechnungsDruck);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.SHOWDBOXADRESSEREDRUCK:
                case clsInstructions.SHOWDBOXADRESSEREDRUCKGADISP:
                case clsInstructions.SHOWDBOXADRESSEREDRUCKGADISPSA:
                    // SHOW-DBOXADRESSEREDRUCK-GADISP gives ADRESSEGADISP: the address waits for SETFOCUS-DBOXADRESSEREDRUCK
                    kd.Daten = "ADRESSE" + befehl.Substring(clsInstructions.SHOWDBOXADRESSEREDRUCK.Length).Replace("-", string.Empty);
                    kd.Daten2 = daten;
                    _MKD.SetState(_MKD.GetRechnungsDruck);
                    _MKD.GetRechnungsDruck.HandleDaten(_MKD);
                    break;
                case clsInstructions.SHOWDBOXGSVERKAUF:
                case clsInstructions.SHOWDBOXGSVERKAUFGADISP:
                case clsInstructions.SHOWDBOXGSVERKAUFGADISPSA:
                case clsInstructions.SHOWDBOXGSVERKAUFX3000:
                case clsInstructions.SHOWDBOXGSVERKAUFGADISPX3000:
                case clsInstructions.SHOWDBOXGSVERKAUFGADISPSAX3000:
                    // SHOW-DBOXADR-GSVKINCERT-GADISP gives ADRESSEGADISP-GSVERKAUF, SHOW-DBOXADR-GSVKINTERN ADRESSE-GSVERKAUFX3000
                    string[] befehlTeile = befehl.Split('-');
                    kd.Daten = "ADRESSE" + (befehlTeile.Length > 3 ? befehlTeile[3] : string.Empty) + "-GSVERKAUF" + (befehlTeile[2].EndsWith("INTERN") ? "X3000" : string.Empty);
                    kd.Daten2 = daten;
                    _MKD.SetState(_MKD.GetRechnungsDruck);
                    _MKD.GetRechnungsDruck.HandleDaten(_MKD);
                    break;
                case clsInstructions.SETFOCUSDBOXADRESSEGSVK:
                case clsInstructions.SETFOCUSDBOXADRESSEGSVKX3000:
                    // These tags move the focus into the voucher address fields of the open
                    // invoice mask.
                    kd.Daten = befehl == clsInstructions.SETFOCUSDBOXADRESSEGSVK ? "SETFOCUSADRESSEGSVK" : "SETFOCUSADRESSEGSVKX3000";
                    _MKD.GetRechnungsDruck.HandleDaten(_MKD);
                    break;
                case clsInstructions.SETFOCUSDBOXADRESSEREDRUCK:
                    kd.Daten = "SETFOCUSADRESSE";
                    _MKD.GetRechnungsDruck.HandleDaten(_MKD);
                    break;
                case clsInstructions.SHOWDBOXKEDISP:
                    _MKD.SetState(_MKD.GetDboxKedisp);
                    _MKD.CreateMask();
                    break;
                // Zimmerliste; der Name folgt den anderen Listen der Kasse (KEDISP, KIDISP, GADISP), die Daten sind die Schalter der Maske
                case "SHOW-DBOXZIDISP":
                    kd.Daten = daten;
                    _MKD.SetState(_MKD.GetZimmerList);
                    _MKD.CreateMask();
                    break;
                case clsInstructions.SHOWREPORT:
                    kd.Daten = "BILDSCHIRM";
                    kd.Daten2 = daten;
                    _MKD.GetRekorr.HandleDaten(_MKD);
                    break;
                case clsInstructions.DELMASKE:
                    // This closes whatever mask belongs to the current state.
                    _MKD.GetState().CloseMask(_MKD);
                    break;
                default:
                    // Unknown commands are only logged; no reply is written to the till.
                    WriteLog.WriteLogFileOM("Befehl nicht bearbeitet: " + befehl);
                    break;
            }
        }

        private void HandleHauptmaske(string befehl)
        {
            // The tag (L, L2, P or I) tells the main mask which dialog to open; the state is made
            // current before the mask handles it.
            _MKD.KasseDaten.Daten = befehl;
            _MKD.SetState(_MKD.GetHauptmaske);
            _MKD.GetHauptmaske.HandleDaten(_MKD);
        }

        /// <summary>
        /// Ein Befehl der Kasse an das Bonierfenster, die Daten in Daten2.
        /// </summary>
        private void HandleBonieren(BonierBefehle befehl, string daten)
        {
            // The data must be in place before HandleDaten runs, because the ordering window reads
            // both fields from KasseDaten.
            _MKD.KasseDaten.Daten2 = daten;
            _MKD.KasseDaten.BonierBefehleEnum = befehl;
            _MKD.GetBonierfenster.HandleDaten(_MKD);
        }

        private static int GetModus(string daten)
        {
            int modus;
            // Surrounding spaces are trimmed before parsing; for example, " 2 " gives 2, while "x"
            // or an empty line gives 0.
            return int.TryParse(daten.Trim(), out modus) ? modus : 0;
        }

        /// <summary>
        /// MBOX-&lt;Buttons&gt;-&lt;Symbol&gt;[-OHNECR]: O = OK, YN = Ja/Nein, RC = Wiederholen/Abbrechen;
        /// W = Warnung, I = Information, Q = Frage, C = Fehler.
        /// </summary>
        private PelrivexKasseMessageBox GetMessageBox(string befehl, string daten)
        {
            // For example, MBOX-YN-Q-OHNECR splits into MBOX, YN, Q and OHNECR, which gives YesNo,
            // Question and a true no-CR flag. Unknown codes keep OK and Warning.
            string[] teile = befehl.Split('-');
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            if (teile[1] == "YN") buttons = MessageBoxButtons.YesNo;
            if (teile[1] == "RC") buttons = MessageBoxButtons.RetryCancel;
            MessageBoxIcon icon = MessageBoxIcon.Warning;
            if (teile[2] == "I") icon = MessageBoxIcon.Information;
            if (teile[2] == "Q") icon = MessageBoxIcon.Question;
            if (teile[2] == "C") icon = MessageBoxIcon.Error;
            return new PelrivexKasseMessageBox(_MKD.KasseDaten.Faname, daten, buttons, icon, MessageBoxOptions.DefaultDesktopOnly, befehl.EndsWith("-OHNECR"));
        }

        #endregion

        #region Kellnerschloss

        /// <summary>
        /// Öffnet das Kellnerschloss an seiner seriellen Schnittstelle; der Timer fragt es im
        /// Abstand clsVariablen.SchlossIntervall ab.
        /// </summary>
        public bool InitSerialSchloss(DataDboxAnmeldung d)
        {
            try
            {
                // A port that is already open, together with its schloss, is reused; a new port is
                // opened only when none exists or the old one is closed.
                if (_MKD.KasseDaten.SerialPortSchloss == null || !_MKD.KasseDaten.SerialPortSchloss.IsOpen)
                {
                    SerialPort port = new SerialPort(d.Com, d.Baud, d.Paritaet, d.Databit, d.Stopbit);
                    port.Open();
                    _MKD.KasseDaten.SerialPortSchloss = port;
                    schloss = new clsSchlossDialock(port);
                }
                // The timer is created only once, so its Tick handler is attached only once; this
                // method does not enable it.
                if (_MKD.KasseDaten.TmSchlossTimer == null)
                {
                    _MKD.KasseDaten.TmSchlossTimer = new Timer();
                    _MKD.KasseDaten.TmSchlossTimer.Tick += new EventHandler(TmSchlossTimer_Tick);
                }
                // The interval is taken again on every call, so a changed SchlossIntervall applies
                // at the next init.
                _MKD.KasseDaten.TmSchlossTimer.Interval = clsVariablen.SchlossIntervall;
                clsVariablen.bNoPollingKey = false;
                return true;
            }
            catch (Exception ex)
            {
                // A port that cannot be opened, for example one that is missing or busy, is logged
                // and gives false.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "InitSerialSchloss", ex.Message, "frmMaskenMain"));
                return false;
            }
        }

        private void TmSchlossTimer_Tick(object sender, EventArgs e)
        {
            // Polling pauses while bNoPollingKey is set or before a lock has been opened.
            if (clsVariablen.bNoPollingKey || schloss == null)
                return;
            string id = schloss.HandleIncomingData();
            // "KE0", "Fehler" and an unchanged id are ignored, so a resting key is reported once.
            // For the reads 0, 17, 17, 0, the key 17 is written once, and the final 0 only clears
            // isKeyOnSchloss.
            if (id != "KE0" && id != "Fehler" && id != vglCode)
            {
                vglCode = id;
                clsVariablen.isKeyOnSchloss = id != "0";
                if (clsVariablen.isKeyOnSchloss)
                {
                    sCode = id;
                    // The till gets "OK" with the key id as its data.
                    KassePelrivexFilePCOM.WriteKasseFile("OK", id, _MKD.WS);
                    // Mit dem Schlüssel ist der Bediener angemeldet: die Schlossmaske geht weg
                    if (_MKD.KasseDaten.ActualForm is DboxSchluessel)
                        ((DboxSchluessel)_MKD.KasseDaten.ActualForm).OnThreadEvent();
                }
            }
            // Outgoing data is handled on every tick that gets this far, even when nothing
            // changed.
            schloss.HandleOutgoingData();
        }

        #endregion
    }
}
