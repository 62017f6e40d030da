using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Login state of the terminal. It chooses between manager login, key-lock login and code
    /// login, and keeps its dialogs so that later calls can reuse them.
    /// </summary>
    public class clsAnmeldung : IKassePelrivexState
    {
        /// <summary>
        /// Device passed in at construction. The manager login window is built with this instance,
        /// while the other calls use the one passed to each method.
        /// </summary>
        PelrivexKasseDevice _mkd;
        DBoxCode DBoxCode;
        DboxSchluessel dboxSchluessel;
        DBoxCodeChef dboxchef;

        /// <summary>
        /// Built on the first manager login and kept afterwards, so later calls only show it again
        /// instead of making a new window.
        /// </summary>
#if WPF
        WPFForms.frmAnmeldungChef _wpfChefLogin = null;
#endif

        /// <summary>
        /// Initalisiert eine neue Instanz der clsAnmeldung-Klasse.
        /// </summary>
        public clsAnmeldung(PelrivexKasseDevice mkd)
        {
            _mkd = mkd;
            DBoxCode = null;
        }
        #region IKassePelrivexState Member

        public void PowerOn(PelrivexKasseDevice mkd)
        {
        }

        /// <summary>
        /// Shows the login mask that fits the current data. "CHEF" in Daten selects manager login.
        /// Otherwise the waiter login is chosen from the login data and the lock settings. Any
        /// exception is logged and not rethrown.
        /// </summary>
        public void CreateMask(PelrivexKasseDevice mkd)
        {

            try
            {

                // An open ordering window is closed first, so the login dialog does not open on
                // top of a waiter's session.
                if (clsVariablen.FormBonieren != null)
                {
                    if (clsVariablen.FormBonieren.isWindowShown)
                    {
                        clsVariablen.FormBonieren.CloseBonierfenster();
                    }
                }
                // The table plan buttons are flagged for refresh, so they show the state after the
                // next login.
                mkd.KasseDaten.TischplanButtonsAktualisieren = true;

                if (mkd.KasseDaten.Daten == "CHEF")
                {

                    // The "CHEF" marker is cleared before any dialog opens. A later CreateMask
                    // call then falls through to waiter login unless the marker is set again.
                    mkd.KasseDaten.Daten = string.Empty;

                    if (clsVariablen.isWpfForms)
                    {
#if WPF
                        // ExitCode is set before ShowDialog because ShowDialog blocks until the
                        // window closes.
                        mkd.KasseDaten.ExitCode = "EXITKEY";

                        if (_wpfChefLogin == null)
                        {
                            _wpfChefLogin = new WPFForms.frmAnmeldungChef(_mkd);
                            // A WPF window shown from a Windows Forms host needs this call, or
                            // keyboard input does not reach it.
                            System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(_wpfChefLogin);
                            _wpfChefLogin.ShowDialog();
                        }
                        else
                        {
                            // noLoad makes one call skip showing the window. It is reset so the
                            // next call shows it again.
                            if (_wpfChefLogin.noLoad)
                            {
                                _wpfChefLogin.noLoad = false;
                            }
                            else
                            { _wpfChefLogin.Visibility = System.Windows.Visibility.Visible; }
                        }
#endif
                    }
                    else // winforms
                    {
                        if (dboxchef != null)
                        {
                            // While noLoad is set, the existing dialog is kept and not shown. It
                            // is rebuilt only when noLoad is false.
                            if (dboxchef.noLoad)
                            {
                            }
                            else
                            {
                                dboxchef = new DBoxCodeChef(mkd.KasseDaten);
                            }
                        }
                        else
                        {
                            dboxchef = new DBoxCodeChef(mkd.KasseDaten);
                        }

                        // This skips exactly one showing. The flag is cleared, so the next call
                        // shows the dialog.
                        if (dboxchef.noLoad)
                        {
                            dboxchef.noLoad = false;
                        }
                        else
                        {
                            mkd.KasseDaten.ActualForm = dboxchef;
                            mkd.KasseDaten.ExitCode = "EXITKEY";
                            dboxchef.ShowDialog();
                            dboxchef.BringToFront();
                        }
                    }

                }
                else
                {
                    // Login data is parsed from DBoxAnmeldungDaten on every call, so each login
                    // mask shows the current settings.
                    DataDboxAnmeldung daten = new DataDboxAnmeldung(mkd.KasseDaten.DBoxAnmeldungDaten);

                    // BdList is never left null. An empty list takes the place of a missing one.
                    if (mkd.KasseDaten.BDList != null)
                        daten.BdList = mkd.KasseDaten.BDList;
                    else
                        daten.BdList = new System.Collections.Generic.List<string>();

                    // Both timeouts are copied into the shared data before any dialog opens, so
                    // they apply whatever login path follows.
                    mkd.KasseDaten.Tischnachxminutenverlassen = daten.Tischnachxminutenverlassen;
                    mkd.KasseDaten.Manuellanmeldennachxminutenverlassen = daten.Manuellnachxminutenverlassen;

                    // The key lock is used only when it is enabled and has not been turned off in
                    // this run. Once it is turned off, code login is used from then on.
                    if (daten.Schlossaktiv && !clsVariablen.SchlossDeactivated)
                    {
                        if (dboxSchluessel == null)
                            dboxSchluessel = new DboxSchluessel(daten, mkd);
                        // A closed Windows Forms dialog is disposed and cannot be shown again, so
                        // it is rebuilt here.
                        if (dboxSchluessel.IsDisposed)
                            dboxSchluessel = new DboxSchluessel(daten, mkd);

                        mkd.KasseDaten.DataAnmeldung = daten;
                        // The key-lock dialog is made active only if the serial lock opens. On
                        // failure the user is asked whether to turn the lock off.
                        if (mkd.KasseDaten.MaskeMain.InitSerialSchloss(daten))
                        {
                            mkd.KasseDaten.ActualForm = dboxSchluessel;
                            mkd.KasseDaten.SchlossAktiviert = true;
                            mkd.KasseDaten.TmSchlossTimer.Enabled = true;
                            mkd.KasseDaten.Tagedatum = daten.Tagesdatum;
                            // Both code fields are reset to "0" when the lock opens, so a code
                            // entered earlier is not carried into the key-lock login.
                            if (frmMaskenMain.vglCode != "0" || frmMaskenMain.sCode != "0")
                            {
                                frmMaskenMain.vglCode = "0";
                                frmMaskenMain.sCode = "0";
                            }
                        }
                        else
                        {
                            // If the user cancels, execution falls through and the key-lock dialog
                            // is shown anyway, even though the lock did not open.
                            if (MessageBox.Show("Wollen sie das Kellnerschloss deaktivieren?", "Meldung", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                            {
                                if (clsVariablen.isWpfForms)
                                {
#if WPF
                                    WPFForms.frmManAnmeldung manAnmeld = new WPFForms.frmManAnmeldung(daten, mkd);
                                    System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(manAnmeld);
                                    mkd.KasseDaten.SchlossAktiviert = false;
                                    mkd.KasseDaten.Tagedatum = daten.Tagesdatum;
                                    mkd.KasseDaten.DataAnmeldung = daten;
                                    manAnmeld.ShowDialog();
#endif
                                }
                                else
                                {
                                    if (this.DBoxCode == null)
                                        this.DBoxCode = new DBoxCode(daten, mkd);
                                    mkd.KasseDaten.SchlossAktiviert = false;
                                    mkd.KasseDaten.Tagedatum = daten.Tagesdatum;
                                    mkd.KasseDaten.DataAnmeldung = daten;
                                    this.DBoxCode.ShowDialog();
                                }
                                // Set only after the manual login closes, on either path. The
                                // return skips the key-lock dialog below.
                                clsVariablen.SchlossDeactivated = true;
                                return;
                            }
                        }
                        // Reached when the lock opened or when the user cancelled.
                        dboxSchluessel.BringToFront();
                        dboxSchluessel.ShowDialog();
                    }
                    else
                    {
                        // With no key lock, login is always by code: a new WPF window each time,
                        // or the cached Windows Forms code dialog.
                        if (clsVariablen.isWpfForms)
                        {
#if WPF
                            WPFForms.frmManAnmeldung manAnmeld = new WPFForms.frmManAnmeldung(daten, mkd);
                            System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(manAnmeld);
                            mkd.KasseDaten.SchlossAktiviert = false;
                            mkd.KasseDaten.Tagedatum = daten.Tagesdatum;
                            mkd.KasseDaten.DataAnmeldung = daten;
                            manAnmeld.ShowDialog();
#endif
                        }
                        else
                        {

                            if (DBoxCode == null)
                                this.DBoxCode = new DBoxCode(daten, mkd);
                            mkd.KasseDaten.SchlossAktiviert = false;
                            mkd.KasseDaten.Tagedatum = daten.Tagesdatum;
                            mkd.KasseDaten.DataAnmeldung = daten;
                            this.DBoxCode.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(exc, "CreateMask", exc.Message, "clsAnmeldung"));
            }

        }

        public void PowerOff(PelrivexKasseDevice mkd)
        {

        }

        public IKassePelrivexState ReturnState()
        {
            return this;
        }
        #endregion

        /// <summary>
        /// Replies to the till's message-box request with the stored message-box data.
        /// </summary>
        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd)
        {
            KassePelrivexFilePCOM.WriteKasseFile(mkd.KasseDaten.MSGBoxDaten, mkd.WS);
        }
        /// <summary>
        /// Acknowledges a dialog-box request with a plain "OK".
        /// </summary>
        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd)
        {
            KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
        }
        /// <summary>
        /// Forwards only to the code dialog. If that dialog was never created, nothing happens.
        /// </summary>
        public void KasseSetMBOX(PelrivexKasseDevice mkd)
        {
            if (DBoxCode != null)
                DBoxCode.SetMessageBox();

        }
        #region IKassePelrivexState Member


        public void HandleMask2(PelrivexKasseDevice mkd)
        {
        }

        /// <summary>
        /// Only "ZLDISP" is handled here. It fills the manager dialog's list from KasseList.
        /// </summary>
        public void HandleDaten(PelrivexKasseDevice mkd)
        {
            if (mkd.KasseDaten.Daten == "ZLDISP")
            {
                if (clsVariablen.isWpfForms)
                {
#if WPF
                    // Expects the manager login to have created this window already.
                    _wpfChefLogin.FillZlDisp(mkd.KasseDaten.KasseList);
#endif
                }
                else
                {
                    dboxchef.FillZldipsWithData(mkd.KasseDaten.KasseList);
                }
            }
        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CloseMask(PelrivexKasseDevice mkd)
        {

        }
        #endregion
    }
}
