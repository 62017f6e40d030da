/*
 * Shows a borderless screen, sized to the whole window, where a workstation waits for a key or
 * lock login, and hands off to the main mask, a manual code entry dialog or the start screen. The
 * data-taking constructor copies device and login settings into the labels and status-strip items
 * and registers the form as the device's actual form and bring-to-front form. Load re-applies the
 * status-strip flags from the device's own login data and starts the one-second timer only when a
 * return to the main mask is configured. Shown and each timer tick compare the stored cash date
 * with the per-workstation record and close the form when it differs. FormClosing cancels every
 * close unless isClosingOK is set or Tag is "ClosingOK", so each exit path sets isClosingOK just
 * before calling Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Klik.Windows.Forms.SizeLib.v3;
using BtrvAccessIxvaza;

namespace AlmeDex
{
    public partial class DboxSchluessel : Form, IKasseFormClosing
    {
        //declaration
        private PelrivexKasseDevice _MKD;
        private InterfaceSchloss ISchloss;
        private string vglCode = string.Empty;

        private string sCode = "0";

        private string faname = string.Empty;

        /// <summary>
        /// Value that ThreadEvent copies into Visible when another thread calls OnThreadEvent.
        /// </summary>
        private bool setVisibleForm = false;

        /// <summary>
        /// Login data passed to the constructor; it is handed on to DBoxCode for manual login, and
        /// timer1_Tick overwrites its Tagesdatum on each tick.
        /// </summary>
        private DataDboxAnmeldung m_anmeldung;

        private bool twnichtdurchfuehren = false;

        /// <summary>
        /// Set from ZurueckHauptmaske; Load starts timer1 only when it is true.
        /// </summary>
        private bool isBackToHauptmaske = false;
        /// <summary>
        /// Close permission checked in FormClosing; each closing handler sets it right before
        /// Close, and FormClosing and Shown reset it.
        /// </summary>
        private bool isClosingOK = false;

        /// <summary>
        /// Counts clicks on the name item in the status strip; Load and every permitted close reset
        /// it.
        /// </summary>
        private int clickCounter = 0;

        /// <summary>
        /// InitializeComponent must run first so pictureBox1 exists when the shared bitmap is
        /// assigned; a failure here is logged and the form still opens, just without the image.
        /// </summary>
        public DboxSchluessel()
        {
            InitializeComponent();
            try
            {
                pictureBox1.Image = clsVariablen.KasseBitmap;
            }
            catch (System.Exception ex)
            {
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(ex, "DBoxSchlüssel-Konstruktor", ex.Message, "DBoxSchluessel"));
            }
        }

        /// <summary>
        /// The ": this()" call builds the controls before any of them are filled. Any exception,
        /// including one from a null mkd, is only logged, so the form can be left half set up.
        /// </summary>
        public DboxSchluessel(DataDboxAnmeldung anmeldungDaten, PelrivexKasseDevice mkd) : this()
        {
            try
            {
                // With the lock active, key polling is switched back on while this screen is up.
                if (mkd.KasseDaten.SchlossAktiviert)
                    clsVariablen.bNoPollingKey = false;

                _MKD = mkd;
                
                // Registers this form with the device data so other code can bring it forward.
                _MKD.KasseDaten.FormBringToFront = this;
                this.Location = new System.Drawing.Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos);
                toolStripFaname.Text = string.Empty;

                faname = mkd.KasseDaten.Faname;

                lblFaname.Text = string.Empty;
                lblHersteller.Text = string.Empty;
                lblProdukt.Text = string.Empty;

                lblFaname.Text = mkd.KasseDaten.Faname;
                lblHersteller.Text = mkd.KasseDaten.Hersteller;
                lblProdukt.Text = mkd.KasseDaten.Produktname;

                toolStripHauptmaske.Text = "Hauptmaske";
                toolStripManuelleAnmeldung.Text = "manuelle Anmeldung";
                
                m_anmeldung = anmeldungDaten;
                this.BackColor = clsVariablen.FormBackColor;

                // The manual-login and main-mask items start disabled in the designer and are
                // enabled only when the login data allows them.
                if (anmeldungDaten.Manuellanmelden)
                {
                    toolStripManuelleAnmeldung.Enabled = true;
                }

                if (anmeldungDaten.Hauptmaske)
                {
                    toolStripHauptmaske.Enabled = true;
                }
                else
                    timer1.Enabled = false;
                if (anmeldungDaten.ZurueckHauptmaske)
                {
                    isBackToHauptmaske = true;
                }
                else
                    isBackToHauptmaske = false;

                // The Alt-Tab item is hidden entirely when not allowed, instead of only being
                // disabled.
                if (anmeldungDaten.ShowAltTab)
                {
                    toolStripAltTab.Visible = true;
                    toolStripAltTab.Enabled = true;
                }
                else
                {
                    toolStripAltTab.Visible = false;
                }

                // The lock timer is restarted here; the manual-login and main-mask handlers stop
                // it again.
                if (_MKD.KasseDaten.SchlossAktiviert)
                    _MKD.KasseDaten.TmSchlossTimer.Enabled = true;

                _MKD.KasseDaten.ActualForm = this;

                clsVariablen.isManuelleAnmeldung = false;
            }
            catch (System.Exception ex)
            {
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(ex, "DBoxSchlüssel-Konstruktor", ex.Message, "DBoxSchluessel"));
            }
        }

        /// <summary>
        /// Runs after the constructor, so these flags from _MKD.KasseDaten.DataAnmeldung override
        /// those taken from the constructor's anmeldungDaten whenever the two objects differ. If
        /// _MKD is null, for example after the parameterless constructor, the exception is logged.
        /// </summary>
        private void DboxSchluessel_Load(object sender, EventArgs e)
        {
            try
            {
                //Informations setzen
                if (_MKD.KasseDaten.DataAnmeldung.Manuellanmelden)
                {
                    toolStripManuelleAnmeldung.Enabled = true;
                }
                else
                    toolStripManuelleAnmeldung.Enabled = false;
                if (_MKD.KasseDaten.DataAnmeldung.Hauptmaske)
                {
                    toolStripHauptmaske.Enabled = true;
                }
                else
                {
                    toolStripHauptmaske.Enabled = false;
                    // Without the main-mask option the timer that drives the day change is
                    // stopped.
                    timer1.Enabled = false;
                }

                if (_MKD.KasseDaten.DataAnmeldung.ZurueckHauptmaske)
                {
                    isBackToHauptmaske = true;
                }
                else
                    isBackToHauptmaske = false;

                if (_MKD.KasseDaten.DataAnmeldung.ShowAltTab)
                {
                    toolStripAltTab.Visible = true;
                    toolStripAltTab.Enabled = true;
                }
                else
                {
                    toolStripAltTab.Visible = false;
                }

                this.Visible = true;
                this.BringToFront();

                // The timer starts only when ZurueckHauptmaske is set, and timer1_Tick's
                // day-change check depends on that.
                if (isBackToHauptmaske)
                    timer1.Enabled = true;

                // Every load starts a fresh six-click count and clears the configuration flag that
                // count sets.
                clickCounter = 0;

                clsVariablen.ConfigureTMR900Key = false;
                
            }
            catch (System.Exception ex)
            {
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(ex, "DBoxSchlüssel_Load", ex.Message, "DBoxSchluessel"));
            }
        }
        //Thread
        public void OnThreadEvent()
        {
            // Invoke runs ThreadEvent on the UI thread and blocks the calling thread until it has
            // finished.
            EventHandler Eh = new EventHandler(ThreadEvent);
            this.Invoke(Eh);
        }

        private void ThreadEvent(object Sender, EventArgs e)
        {
            this.Visible = this.setVisibleForm;
        }
        public void OnThreadFormEvent()
        {
            // Same marshalling pattern as OnThreadEvent, this time raising the forms event for the
            // device's actual form.
            EventHandler Eh = new EventHandler(ThreadFormEvent);
            this.Invoke(Eh);
        }

        private void ThreadFormEvent(object sender, EventArgs e)
        {
            KassePelrivexFormsClass.OnKassePelrivexFormEvent(_MKD.KasseDaten.ActualForm, new KassePelrivexFormsEventArgs());
        }
        private void DboxSchluessel_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Stops the lock timer and switches the lock off in the device data. It then closes this
        /// form and opens DBoxCode with the same login and device data as a modal dialog with its
        /// cancel button shown. ShowDialog blocks this handler until that dialog closes. Exceptions
        /// are logged with their message.
        /// </summary>
        private void toolStripManuelleAnmeldung_Click(object sender, EventArgs e)
        {
            try
            {
                if (_MKD.KasseDaten.SchlossAktiviert)
                {
                    _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                    _MKD.KasseDaten.SchlossAktiviert = false;
                }

                // Has to come before Close, otherwise FormClosing cancels the close.
                isClosingOK = true;
                this.Hide();
                this.Close();
                DBoxCode m_manuell = new DBoxCode(m_anmeldung, _MKD);
                m_manuell.BringToFront();
                m_manuell.ShowAbbrechenButton();

                // In full-screen mode the code dialog is made topmost so it stays in front.
                if (_MKD.KasseDaten.Vollbild)
                    m_manuell.TopMost = true;

                m_manuell.ShowDialog();
            }
            catch (System.Exception ex)
            {
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(new Exception(), "toolStripManuelleAnmeldung", ex.Message, "DboxSchluessel"));
            }
        }

        /// <summary>
        /// Shows the new main mask only when isHauptmaskeAlt is false and that form exists and has
        /// already been shown. It then switches the lock off, writes the "K-ENDE" marker for this
        /// workstation and closes this form.
        /// </summary>
        private void toolStripHauptmaske_Click(object sender, EventArgs e)
        {
            if (!clsVariablen.isHauptmaskeAlt && clsVariablen.FormHauptmaske != null && clsVariablen.FormHauptmaske.IsWindowShown)
            {
                clsVariablen.FormHauptmaske.Show();
            }
            //wenn Schloss aktiviert ist, Timer deaktivieren 
            if (_MKD.KasseDaten.SchlossAktiviert)
            {
                _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                _MKD.KasseDaten.SchlossAktiviert = false;
            }
            KassePelrivexFilePCOM.WriteKasseFile("K-ENDE", clsVariablen.Workstation);

            isClosingOK = true;

            this.Close();
        }

        /// <summary>
        /// The designer sets Tag to "close", so only isClosingOK or an explicit "ClosingOK" tag
        /// lets a close through; any other close, including CloseForm without permission, is
        /// cancelled. A permitted close shows the start screen again and stops the timer.
        /// </summary>
        private void DboxSchluessel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Tag.ToString() == "ClosingOK" || isClosingOK)
            {
                if (clsVariablen.Hintergrundmaske != null)
                    clsVariablen.Hintergrundmaske.ShowStartMaske();

                timer1.Enabled = false;

                // The flag and Tag are cleared so the next close needs fresh permission.
                isClosingOK = false;

                this.Tag = string.Empty;

                clickCounter = 0;
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Goes through FormClosing, so the form closes only once isClosingOK or the "ClosingOK"
        /// tag is set.
        /// </summary>
        public void CloseForm()
        {
            this.Close();
        }

        /// <summary>
        /// Reads this workstation's record with GetKafapProArbeitsplatz, splits it with
        /// SplittStringData and compares field 2, trimmed, with kassendatum. On a mismatch it
        /// writes "K-LOKAL", closes the form and returns true. It returns false when the record is
        /// empty, when the values match, or when anything throws, such as a record with fewer than
        /// three fields; the exception goes to clsLogException. Example: a field " X " trims to "X"
        /// and matches a kassendatum of "X", so nothing happens.
        /// </summary>
        private bool CheckLokal(string kassendatum)
        {
            try
            {
                string str = clsVariablen.btrvAccess.GetKafapProArbeitsplatz(_MKD.WS);
                if (!string.IsNullOrEmpty(str))
                {
                    string[] arrStr = clsHelpFunc.SplittStringData(str);
                    string strKassend = arrStr[2].Trim();
                    if (strKassend != kassendatum)
                    {

                        KassePelrivexFilePCOM.WriteKasseFile("K-LOKAL", clsVariablen.Workstation);

                        isClosingOK = true;
                        this.Close();

                        return true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
            return false;
        }

        /// <summary>
        /// Same steps as CheckLokal but on field 3, which needs at least four fields, and with the
        /// marker "K-CCJOUR".
        /// </summary>
        private bool CheckJournal(string kassendatum)
        {
            try
            {
                string str = clsVariablen.btrvAccess.GetKafapProArbeitsplatz(_MKD.WS);
                if (!string.IsNullOrEmpty(str))
                {
                    string[] arrStr = clsHelpFunc.SplittStringData(str);
                    string strKassend = arrStr[3].Trim();
                    if (strKassend != kassendatum)
                    {

                        KassePelrivexFilePCOM.WriteKasseFile("K-CCJOUR", clsVariablen.Workstation);

                        isClosingOK = true;
                        this.Close();

                        return true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
            return false;
        }

        /// <summary>
        /// Fires every 1000 ms while enabled. The inner try refreshes the cash date and runs the
        /// date checks; its failures are logged and do not stop the day-change check below.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            
            try
            {

                try
                {
                    string str = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemein();
                    
                    if (!string.IsNullOrEmpty(str))
                    {
                        // Field 0 of the general settings is the cash date; it is stored globally
                        // as text and parsed into m_anmeldung.Tagesdatum.
                        string[] arrStr = clsHelpFunc.SplittStringData(str);
                        clsVariablen.Kassendatum = arrStr[0];
                        m_anmeldung.Tagesdatum = clsHelpFunc.GetDateFromString(arrStr[0]);

                        bool isLokalout1 = false;
                        if (_MKD.KasseDaten.DataAnmeldung.CheckLokal)
                        {
                            if(CheckLokal(arrStr[0]))
                                isLokalout1 = true;
                        }

                        // The journal check is skipped once the lokal check has closed the form,
                        // so a tick writes at most one of the two markers.
                        if (_MKD.KasseDaten.DataAnmeldung.CheckJourn && !isLokalout1)
                        {
                            CheckJournal(arrStr[0]);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
                }

                if (_MKD.KasseDaten.DataAnmeldung.ZurueckHauptmaske)
                {
                    // The prompt needs all three conditions: today's date past
                    // DataAnmeldung.Tagesdatum, the prompt not yet declined, and the time of day
                    // at or past Uhrzeittageswechsel. For example, with the stored date one day
                    // behind but the change time not yet reached, ticks keep passing without a
                    // prompt.
                    if (DateTime.Now.Date > _MKD.KasseDaten.DataAnmeldung.Tagesdatum)
                    {
                        if (!clsVariablen.twNichtdurchführen)
                        {
                            if (DateTime.Now.TimeOfDay >= _MKD.KasseDaten.DataAnmeldung.Uhrzeittageswechsel.TimeOfDay)
                            {
                                // The timer is stopped because ShowDialog keeps processing
                                // messages, and further ticks would otherwise open more dialogs on
                                // top of this one.
                                this.TopMost = false;

                                timer1.Enabled = false;
                                // Key polling is paused while the dialog is open and restored if
                                // the user declines.
                                if (_MKD.KasseDaten.SchlossAktiviert) clsVariablen.bNoPollingKey = true;
                                frmInfo dialogFrm = new frmInfo("Das Programm wechselt für den automatischen Tageswechsel in Kürze auf die Startmaske!", false, _MKD, false);
                                dialogFrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                                dialogFrm.ShowDialog();
                                // Confirming writes "K-ENDE" and closes the form, the same way the
                                // main-mask item does.
                                if (dialogFrm.Retval == DialogResult.OK)
                                {
                                    clsVariablen.twNichtdurchführen = false;
                                    KassePelrivexFilePCOM.WriteKasseFile("K-ENDE", clsVariablen.Workstation);
                                    isClosingOK = true;
                                    this.Close();
                                }
                                else
                                {
                                    // Declining sets the global flag, so later ticks skip the
                                    // prompt for as long as it stays set.
                                    clsVariablen.twNichtdurchführen = true;
                                    timer1.Enabled = true;
                                    if (_MKD.KasseDaten.SchlossAktiviert) clsVariablen.bNoPollingKey = false;
                                }
                            }
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(new Exception(), "timer1_Tick", ex.Message, "DboxSchluessel"));
            }
        }

        /// <summary>
        /// Publishes the resizer's scale factors in clsVariablen.XScale and YScale, where 1 means
        /// unscaled.
        /// </summary>
        private void slResizer1_AfterResize(object sender, AfterResizeEventArgs e)
        {
            clsVariablen.XScale = e.XScale;
            clsVariablen.YScale = e.YScale;
        }

        /// <summary>
        /// "%{TAB}" is Alt+Tab in SendKeys syntax. TopMost is cleared and the form shown in the
        /// taskbar first, so another window can come in front and the user can switch back to this
        /// one.
        /// </summary>
        private void toolStripAltTab_Click(object sender, EventArgs e)
        {
            TopMost = false;
            ShowInTaskbar = true;
            SendKeys.Send("%{TAB}");
        }

        /// <summary>
        /// Hides the start screen and the new main mask behind this form, then sets the window
        /// state from Vollbild.
        /// </summary>
        private void DboxSchluessel_Shown(object sender, EventArgs e)
        {
            if (clsVariablen.Hintergrundmaske != null)
                clsVariablen.Hintergrundmaske.HideStartMaske();

            if (!clsVariablen.isHauptmaskeAlt && clsVariablen.FormHauptmaske != null && clsVariablen.FormHauptmaske.IsWindowShown)
            {
                clsVariablen.FormHauptmaske.Hide();
            }

            if (_MKD.KasseDaten.Vollbild)
                this.WindowState = FormWindowState.Maximized;
            else
                this.WindowState = FormWindowState.Normal;

            // The stored position is applied again after the window state change.
            this.Location = new System.Drawing.Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos);

            //check Journal
            bool isLokalout1 = false;
            if (_MKD.KasseDaten.DataAnmeldung.CheckLokal)
            {
                // On first show the checks compare against TagesdatumOrig, while timer ticks use
                // the date just read from the general settings.
                if (CheckLokal(_MKD.KasseDaten.DataAnmeldung.TagesdatumOrig))
                    isLokalout1 = true;
            }

            if (_MKD.KasseDaten.DataAnmeldung.CheckJourn && !isLokalout1)
            {
                CheckJournal(_MKD.KasseDaten.DataAnmeldung.TagesdatumOrig);
            }
            

            // Shown leaves the close permission cleared, so any later close needs a handler to set
            // it again.
            isClosingOK = false;
            this.BringToFront();
        }

        /// <summary>
        /// The configuration flag is set on the sixth click: clicks one to five only count, and the
        /// sixth makes clickCounter 6, which exceeds 5, resets it to 0 and sets ConfigureTMR900Key
        /// if TMR900Key is true.
        /// </summary>
        private void toolStripFaname_Click(object sender, EventArgs e)
        {
            clickCounter++;
            if (clickCounter > 5)
            {
                clickCounter = 0;
                if (clsVariablen.TMR900Key)
                {
                    clsVariablen.ConfigureTMR900Key = true;
                    clickCounter = 0;
                }
            }
        }

    }
}
