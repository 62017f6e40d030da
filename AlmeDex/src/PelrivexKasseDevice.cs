/*
 * Runs one register device as a state machine. The current IKassePelrivexState in _State receives
 * each operation, such as PowerOn, HandleMask or KasseAnforderungDBOX, together with the device
 * itself, so the state can read the device and call SetState to switch. The constructor builds one
 * handler object per dialog, gives each one this device, and starts in the power-on state; the
 * handlers are reached afterwards through the Get properties. KasseDaten is not set here and stays
 * null until a caller assigns it. WS names the workstation that booking records are written for.
 */
using System;
namespace AlmeDex
{
    public class PelrivexKasseDevice
    {
        /// <summary>
        /// Each member is a single distinct bit from 0x02 to 0x40, so values can be combined
        /// bitwise. No member has the value 0.
        /// </summary>
        public enum BUTTONMODE
        {
            MODEMACRO = 0x02,
            MODLIST = 0x04,
            MODEENTER = 0x08,
            MODERESET = 0x10,
            MODEEXT = 0x20,
            MODEDISABLE = 0x40
        }
        private PelrivexKasseDaten _KasseDaten;


        /// <summary>
        /// These four settings are plain stored values with no checks. They start as false, empty,
        /// empty and 0.
        /// </summary>
        public bool SendMailWithoutCheck
        {
            get
            {
                return _sendMailWithoutCheck;
            }
            set
            {
                _sendMailWithoutCheck = value;
            }
        }
        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }
        public string Report
        {
            get
            {
                return _report;
            }
            set
            {
                _report = value;
            }
        }
        public int MailEmfaenger
        {
            get
            {
                return _mailEmfaenger;
            }
            set
            {
                _mailEmfaenger = value;
            }
        }

        private string _workstation = string.Empty;
        private string _version = string.Empty;
        private bool _sendMailWithoutCheck = false;
        private string _report = string.Empty;
        private int _mailEmfaenger = 0;

        /// <summary>
        /// Handlers are created in the order shown, and each receives this device before later
        /// fields are assigned. A handler constructor that reads another Get property therefore
        /// sees null for any handler not yet built.
        /// </summary>
        public PelrivexKasseDevice(string ws)
        {
            _status = PelrivexKasseStatus.Online;
            clsReadIni reader = new clsReadIni(clsVariablen.GetPath + AlmeDex.Properties.Settings.Default.maske);
            _workstation = ws;

            _PowerOnState = new clsPowerOnState(this);
            _PowerOffState = new clsPowerOffState(this);
            _Anmeldung = new clsAnmeldung(this);
            _Tischplan = new clsTischplan(this);
            _belegteTische = new clsBelegteTische(this);
            _Dbox2Buttons = new clsDbox2Buttons(this);
            _Rekorr = new clsRekorr(this);
            _Bonierfenster = new clsBonierfenster(this);
            _MessageEmpfangen = new clsMessageEmpfangen(this);
            _RechnungsDruck = new clsRechnungsDruck(this);
            _RetrZi = new clsRetrZi(this);
            _ZimmerList = new clsZimmerList(this);
            _DboxFunktionen = new clsDboxFunktionen(this);
            _DboxSplitten = new clsSplitten(this);
            _DboxBeilagen = new clsDboxBeilagen(this);
            _InterneKonten = new clsInterneKonten(this);
            _DboxKedisp = new clsDboxKedisp(this);
            _ShowMessageBox = new clsShowMessageBox(this);
            _DboxGadisp = new clsDboxGaDisp(this);
            // The device starts in the power-on state, so the first forwarded call goes to
            // clsPowerOnState.
            _State = _PowerOnState;
            _DboxBedUebergabe = new clsDboxTischUebergabe(this);
            _dboxZLG = new clsZLG(this);
            _DboxReadChip = new clsReadChip(this);
            _dboxHauptmaske = new clsHauptmaske(this);

        }

        public enum PelrivexKasseStatus
        {
            Online,
            Offline
        }

        /// <summary>
        /// Status starts Online and no method of this class changes it afterwards; only callers set
        /// it.
        /// </summary>
        public PelrivexKasseStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private PelrivexKasseStatus _status;

        #region powerOnFunctions

        /// <summary>
        /// Each forwarding method passes this device to the current state, so the outcome depends
        /// on which state SetState last installed.
        /// </summary>
        public void PowerOn()
        {
            _State.PowerOn(this);
        }

        public void CreateMask()
        {
            _State.CreateMask(this);
        }

        #endregion

        #region powerOffFunctions

        public void PowerOff()
        {
            _State.PowerOff(this);
        }

        #endregion

        /// <summary>
        /// Sets the State of the object
        /// </summary>
        /// <param name="state">new state</param>
        public void SetState(IKassePelrivexState state)
        {
            // The new state takes effect for the next forwarded call. A null state makes those
            // calls throw NullReferenceException.
            _State = state;
        }

        /// <summary>
        /// returns the state of the object
        /// </summary>
        /// <returns>the current state</returns>
        public IKassePelrivexState GetState()
        {
            return _State;
        }

        #region MBOX Funktionen

        /// <summary>
        /// legt eine Anforderung an die Dboxklasse
        /// </summary>
        public void KasseAnforderungDBOX()
        {
            // The DBOX and MBOX requests and KasseSetMBOX only forward the call; the current state
            // object decides what each one does.
            _State.KasseAnforderungDBOX(this);
        }

        /// <summary>
        /// legt eine Anforderung an die Moderator Klasse fest
        /// </summary>
        public void KasseAnforderungMBOX()
        {
            _State.KasseAnforderungMBOX(this);
        }
        /// <summary>
        /// legt eine Anforderung an die Message Klasse fest
        /// </summary>
        public void KasseSetMBOX()
        {
            _State.KasseSetMBOX(this);
        }


        #endregion

        #region Dbox Function

        public void HandleMaske2()
        {
            _State.HandleMask2(this);
        }


        public void HandleDaten()
        {
            _State.HandleDaten(this);
        }

        #endregion




        public void HandleMask()
        {
            _State.HandleMask(this);
        }

        public void CloseMask()
        {
            _State.CloseMask(this);
        }



        /// <summary>
        /// A public field that defaults to 0, which matches none of the named BUTTONMODE values
        /// until it is assigned.
        /// </summary>
        public BUTTONMODE ButtonMode;

        /// <summary>
        /// Klasse fï¿½r Powerdown Kasse
        /// </summary>
        public clsPowerOffState GetPowerOffState
        {
            get { return _PowerOffState; }
        }

        /// <summary>
        /// Klasse fï¿½r PowerOn Kasse
        /// </summary>
        public clsPowerOnState GetPowerOnState
        {
            get { return _PowerOnState; }
        }

        /// <summary>
        /// Klasse fï¿½r Anmeldung Kasse
        /// </summary>
        public clsAnmeldung GetAnmeldung
        {
            get { return _Anmeldung; }
        }
        /// <summary>
        /// Klasse der Dbox Tischplan
        /// </summary>
        public clsTischplan GetTischplan
        {
            get { return _Tischplan; }
        }
        /// <summary>
        /// Klasse der Dbox belegte Tische
        /// </summary>
        public clsBelegteTische GetBelegteTische
        {
            get { return _belegteTische; }
        }
        /// <summary>
        /// Klasse der Dbox2 (2 Buttons)
        /// </summary>
        public clsDbox2Buttons GetDbox2Buttons
        {
            get { return _Dbox2Buttons; }
        }


        /// <summary>
        /// Klasse der Dbox (Bonierung)
        /// </summary>
        public clsBonierfenster GetBonierfenster
        {
            // KasseBonierung reads BonierListe and sets BonierfensterAktiv through this handler,
            // so that list is shared between the window and the booking writes.
            get { return _Bonierfenster; }
        }
        /// <summary>
        /// Message empfangen Klasse
        /// </summary>
        public clsMessageEmpfangen GetMessageEmpfangen
        {
            get { return _MessageEmpfangen; }
        }
        /// <summary>
        /// Klasse der Dbox Rekorr
        /// </summary>
        public clsRekorr GetRekorr
        {
            get { return _Rekorr; }
        }
        /// <summary>
        /// Klasse der Dbox Rechnungsdruck
        /// </summary>
        public clsRechnungsDruck GetRechnungsDruck
        {
            get { return _RechnungsDruck; }
        }
        /// <summary>
        /// Klasse der Dbox RetrZi
        /// </summary>
        public clsRetrZi GetRetrZi
        {
            get { return _RetrZi; }
        }
        /// <summary>
        /// Klasse der Dbox Zimmer Telfonnummer
        /// </summary>
        public clsZimmerList GetZimmerList
        {
            get { return _ZimmerList; }
        }

        /// <summary>
        /// Dbox Funktionen
        /// </summary>
        public clsDboxFunktionen GetDboxFunktionen
        {
            get { return _DboxFunktionen; }
        }

        /// <summary>
        /// Splitting box
        /// </summary>
        public clsSplitten GetDboxSplitten
        {
            get { return _DboxSplitten; }
        }

        /// <summary>
        /// dbox for articles with beilage
        /// </summary>
        public clsDboxBeilagen GetDboxBeilagen
        {
            get { return _DboxBeilagen; }
        }

        /// <summary>
        /// Interne Konten
        /// </summary>
        public clsInterneKonten GetInterneKonten
        {
            get { return _InterneKonten; }
        }

        /// <summary>
        /// dbox for Kedisp2
        /// </summary>
        public clsDboxKedisp GetDboxKedisp
        {
            get { return _DboxKedisp; }
        }
        /// <summary>
        /// Question dbox
        /// </summary>
        public clsShowMessageBox GetShowMessageBox
        {
            get { return _ShowMessageBox; }
        }
        /// <summary>
        /// Klasse der Dbox für Gutschein Kontodisplay
        /// </summary>
        public clsDboxGaDisp GetDboxGadisp
        {
            get { return _DboxGadisp; }
        }

        public clsDboxTischUebergabe GetDboxBedUebergabe
        {
            get { return _DboxBedUebergabe; }
        }

        public clsZLG GetDboxZlg
        {
            get { return _dboxZLG; }
        }

        public clsReadChip GetDboxReadChip
        {
            get { return _DboxReadChip; }
        }

        public clsHauptmaske GetHauptmaske
        {
            get { return _dboxHauptmaske; }
        }
        /// <summary>
        /// The workstation passed to the constructor. KasseBonierung uses it as the target of its
        /// BONIERUNG records.
        /// </summary>
        public string WS
        {
            get { return _workstation; }
        }

        /// <summary>
        /// Klasse für Kasse Daten
        /// </summary>
        public PelrivexKasseDaten KasseDaten
        {
            // Null until assigned. WriteBonierungMenuCardToFile reads TiposHauptBeilageIndex
            // through it.
            get { return _KasseDaten; }
            set { _KasseDaten = value; }
        }


        /// <summary>
        /// The only link to behaviour that changes after construction. The handler fields below are
        /// assigned once in the constructor and never replaced.
        /// </summary>
        private IKassePelrivexState _State;

        private clsPowerOnState _PowerOnState;
        private clsPowerOffState _PowerOffState;
        private clsAnmeldung _Anmeldung;
        private clsTischplan _Tischplan;
        private clsBelegteTische _belegteTische;
        private clsDbox2Buttons _Dbox2Buttons;
        private clsRekorr _Rekorr;
        private clsBonierfenster _Bonierfenster;
        private clsMessageEmpfangen _MessageEmpfangen;
        private clsRechnungsDruck _RechnungsDruck;
        private clsRetrZi _RetrZi;
        private clsZimmerList _ZimmerList;
        private clsDboxFunktionen _DboxFunktionen;
        private clsSplitten _DboxSplitten;
        private clsDboxBeilagen _DboxBeilagen;
        private clsInterneKonten _InterneKonten;
        private clsDboxKedisp _DboxKedisp;
        private clsShowMessageBox _ShowMessageBox;
        private clsDboxGaDisp _DboxGadisp;
        private clsDboxTischUebergabe _DboxBedUebergabe;
        private clsReadChip _DboxReadChip;
        private clsZLG _dboxZLG;
        private clsHauptmaske _dboxHauptmaske;

    }
}
