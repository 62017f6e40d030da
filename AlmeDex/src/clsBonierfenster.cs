/*
 * Routes the till's ordering commands to one cached DboxBonieren window. CreateMask builds the
 * window when it is missing or disposed, reads the waiter from the pipe-separated Daten record,
 * shows any waiter message file, and then either refreshes the open window or shows it modally.
 * HandleMask2 reacts to string commands in Daten, while HandleDaten switches on BonierBefehleEnum;
 * both clear Daten and Daten2 once a command is handled, so it does not run twice. State is shared
 * through mkd.KasseData fields and clsVariablen statics, and most HandleDaten commands expect
 * CreateMask to have created the window first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace AlmeDex
{
    /// <summary>
    /// State of the ordering window. It holds the one ordering dialog and sends the till's commands
    /// to it.
    /// </summary>
    public class clsBonierfenster : IKassePelrivexState
    {
        /// <summary>
        /// Device kept from construction. CreateMask reads Daten from this instance rather than
        /// from its parameter, and the date dialog in HandleDaten is built with it too.
        /// </summary>
        PelrivexKasseDevice _MKD;
        public bool BonierfensterAktiv = false;

        /// <summary>
        /// Initalisiert eine neue Instanz der clsBonierfenster-Klasse.
        /// </summary>
        public clsBonierfenster(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }

        #region IKassePelrivexState Member

        public void PowerOn(PelrivexKasseDevice mkd)
        {

        }

        public void PowerOff(PelrivexKasseDevice mkd)
        {

        }

        public bool NeedGetString = false;

        /// <summary>
        /// The one ordering dialog. It stays null until the first CreateMask and is replaced only
        /// when IsDisposed is true, so its state carries over between calls.
        /// </summary>
        DboxBonieren _bonFenster = null;
        public List<string> BonierListe;


        string Nummerneingabe = string.Empty;
        string NummerMenge = string.Empty;
        string artikeltext = string.Empty;

        string showNumbers = string.Empty;

        #region CreateMask
        /// <summary>
        /// Opens or refreshes the ordering window and sets the waiter from the till data. If the
        /// window is already shown, it is only refreshed.
        /// </summary>
        public void CreateMask(PelrivexKasseDevice mkd)
        {


            // Reaching the ordering window ends any manual-login mode.
            clsVariablen.isManuelleAnmeldung = false;
            int go = 0;

            try
            {
                // The window is made lazily on first use and rebuilt when disposed. Every later
                // step in CreateMask can then assume _bonFenster is not null.
                if (_bonFenster == null || _bonFenster.IsDisposed)
                    _bonFenster = new DboxBonieren(mkd);

                // The ordering dialog becomes the active form before any parsing, even if the
                // parsing below fails.
                mkd.KasseDaten.ActualForm = this._bonFenster;
                mkd.KasseDaten.ExitCode = "EXITKEY";

                try
                {
                    // With a null or empty Daten no parsing happens, and the window opens with
                    // whatever waiter name and number were set before.
                    if (!string.IsNullOrEmpty(_MKD.KasseDaten.Daten))
                    {
                        string[] ss;
                        // Daten is a pipe-separated record. The waiter name and the waiter number
                        // are read by fixed position.
                        ss = ss = _MKD.KasseDaten.Daten.Split('|');
                        // Each index is checked against the length before it is read. For example,
                        // a record of 34 fields (indices 0 to 33) sets only the name; with 36
                        // fields and ss[34] = "A", the waiter number is not set because index 36
                        // is missing.
                        if (ss.Length > 33)
                        {
                            // Field 33 is passed first and field 29 second.
                            _bonFenster.RefreshBedienerName(ss[33].Trim(), ss[29].Trim());
                            if (ss.Length > 35)
                            {
                                // The field after the marker field is used when the marker starts
                                // with "X". Otherwise the field one further on is used.
                                if (ss[34].StartsWith("X"))
                                {
                                    // A non-numeric field makes int.Parse throw. The inner catch
                                    // logs it, so the name is already refreshed while
                                    // BedienerKurzbezeichnung keeps its old value.
                                    clsVariablen.BedienerKurzbezeichnung = int.Parse(ss[35].ToString());
                                }
                                else if (ss.Length > 36)
                                    clsVariablen.BedienerKurzbezeichnung = int.Parse(ss[36].ToString());
                            }
                        }
                       
                    }
                }
                catch (Exception exc)
                {
                    // A malformed record is only logged. The window still opens, keeping the
                    // waiter values set before.
                    clsLogException log = new clsLogException(exc, clsVariablen.Workstation);
                }

                // If the window is already shown, it is refreshed in place: no message file is
                // read and no second modal loop starts. Clearing isRefreshSutisch here means a
                // later REFRESH in HandleMask2 skips RefreshSutisch2.
                if (_bonFenster.isWindowShown)
                {
                    _bonFenster.RefreshBonierungen();
                    _bonFenster.isRefreshSutisch = false;
                }
                else
                {
                    if (_bonFenster.IsDisposed)
                        _bonFenster = new DboxBonieren(mkd);

                    // This assignment is not read anywhere in this method.
                    go = 10;
                    // The waiter message file name comes from the formatted waiter number, and
                    // that number must be set before this line. The message is shown only if the
                    // file exists and is not empty.
                    String buffer = clsVariablen.GetPathOfKasse(false) + "Message" + clsHelpFunc.GetBedienerFormatedInteger(clsVariablen.BedienerKurzbezeichnung) + ".txt";
                    if (File.Exists(buffer))
                    {
                        FileInfo fi = new FileInfo(buffer);

                        if (fi.Length > 0)
                        {
                            DboxShowMessage dsm = new DboxShowMessage(mkd, buffer);
                            // The message dialog is modal, so it must be closed before the
                            // ordering window is shown or brought forward.
                            dsm.ShowDialog();
                        }
                    }

                    // DonotShowBoniersystem makes one call bring the window forward instead of
                    // blocking in ShowDialog. The flag is then cleared.
                    if (clsVariablen.DonotShowBoniersystem)
                    {
                        // Setting TopLevel before BringToFront lets the existing window come
                        // forward without a new ShowDialog call. isButtonAktiv is cleared together
                        // with the flag.
                        _bonFenster.TopLevel = true;
                        _bonFenster.BringToFront();
                        clsVariablen.DonotShowBoniersystem = false;
                        clsVariablen.isButtonAktiv = false;
                    }
                    else
                        _bonFenster.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                // Failures while building, reading the message file or showing the window are
                // logged and not rethrown, so the caller's state handling continues.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(exc, "CreateMask", exc.Message, "clsBonierfenster"));
            }
        }
        #endregion

        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd)
        {
            // Replies with the stored message-box data, as the other states do.
            KassePelrivexFilePCOM.WriteKasseFile(mkd.KasseDaten.MSGBoxDaten, mkd.WS);
        }
        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd)
        {
            // Acknowledges the dialog-box request with a plain "OK".
            KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
        }
        public void KasseSetMBOX(PelrivexKasseDevice mkd)
        {
            // The message box is handled by the shared helper.
            clsHelpFunc.ShowMessageBox(mkd);
        }


        /// <summary>
        /// Handles the start, end and refresh commands. Whatever happens, the ordering dialog is
        /// left as the active form.
        /// </summary>
        public void HandleMask2(PelrivexKasseDevice mkd)
        {
            try
            {
                clsLogException log;
                try
                {
                    // A missing window is logged with the workstation, and processing goes on;
                    // only the STARTPROG and ENDEPROG branches are guarded.
                    if (_bonFenster == null)
                        log = new clsLogException("1 HandlesMask2 - _bonfenster == null", mkd.WS);

                    if (_bonFenster != null)
                    {
                        // STARTPROG and ENDEPROG both take their argument from Daten2. These are
                        // separate if statements, but clearing Daten after STARTPROG stops
                        // ENDEPROG from matching in the same call.
                        if (mkd.KasseDaten.Daten == "STARTPROG")
                        {
                            _bonFenster.StartProg(mkd.KasseDaten.Daten2);
                            // Daten and Daten2 are cleared after each command, so the same command
                            // is not run twice.
                            mkd.KasseDaten.Daten = string.Empty;
                            mkd.KasseDaten.Daten2 = string.Empty;
                        }
                        if (mkd.KasseDaten.Daten == "ENDEPROG")
                        {
                            _bonFenster.EndeProg(mkd.KasseDaten.Daten2);
                            mkd.KasseDaten.Daten = string.Empty;
                            mkd.KasseDaten.Daten2 = string.Empty;
                        }
                    }

                    // This check runs even when _bonFenster is null. An exception that follows is
                    // caught and logged.
                    if (mkd.KasseDaten.Daten == "REFRESH")
                    {
                        // Daten is cleared before the refresh, so a REFRESH whose refresh throws
                        // is not repeated. Daten2 is cleared only after RefreshBonierungen
                        // returns.
                        mkd.KasseDaten.Daten = string.Empty;
                        _bonFenster.RefreshBonierungen();
                        mkd.KasseDaten.Daten2 = string.Empty;
                        // The flag is cleared before RefreshSutisch2 runs, so an exception inside
                        // it does not leave the flag set for the next REFRESH.
                        if (_bonFenster.isRefreshSutisch)
                        {
                            _bonFenster.isRefreshSutisch = false;
                            _bonFenster.RefreshSutisch2();
                        }
                    }
                }
                catch (Exception ex)
                {
                    log = new clsLogException(ex, mkd.WS);
                }
            }
            finally
            {
                // This runs after every outcome, including caught exceptions. ActualForm is null
                // if CreateMask never built the window.
                mkd.KasseDaten.ActualForm = this._bonFenster;
            }
        }

        /// <summary>
        /// Sends an ordering command to the window, then clears Daten and Daten2 so it is not
        /// handled again. Only RefreshPreise, RefreshSutisch and BonierenClose check for a missing
        /// window.
        /// </summary>
        public void HandleDaten(PelrivexKasseDevice mkd)
        {
            // The switch reads BonierBefehleEnum, not Daten. A value with no case leaves Daten and
            // Daten2 untouched. There is no try block, so an exception from a dialog call reaches
            // the caller and the two fields stay set.
            switch (mkd.KasseDaten.BonierBefehleEnum)
            {
                case BonierBefehle.RefreshArButtons:
                    _bonFenster.RefreshArButtons();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowAlter:
                    _bonFenster.ShowAlter();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowStornoMenge:
                    _bonFenster.ShowStornoMenge();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break ;
                case BonierBefehle.ChipAbbuchen:
                    _bonFenster.ChipAbbuchen();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ChipAufwerten:
                    _bonFenster.ShowDboxChipAufwerten();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2= string.Empty ;
                    break;
                case BonierBefehle.MBDisp:
                    _bonFenster.ShowMbDisp();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ChipVerwaltung:
                    _bonFenster.ShowDboxChipVerwaltung();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowRabatt:
                    _bonFenster.ShowDboxRabatt();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowPreis:
                    _bonFenster.ShowPreis();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowWaage:
                    _bonFenster.ShowWaage();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowStornoGrund:
                    _bonFenster.ShowStornoGrund();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowWaageStatus:
                    // ShowWaageStatus and WaageGelesen open the same dialog method and differ only
                    // in the false and true argument.
                    _bonFenster.ShowDboxWaageStatus(false);
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.WaageGelesen:
                    _bonFenster.ShowDboxWaageStatus(true);
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowArtext:
                    _bonFenster.ShowArText();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowDboxFax:
                    _bonFenster.ShowDboxFax();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.RefreshPreise:
                    // With no window, the command is dropped but Daten and Daten2 are still
                    // cleared, so it is not retried.
                    if(_bonFenster!=null)
                    _bonFenster.RefreshPreise();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowPGM:
                    _bonFenster.ShowPgm();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowBeilagen:
                    _bonFenster.ShowDboxBeilagen();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowZaehlerstand:
                    _bonFenster.ShowDboxZaehlerstand();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowIstbestand:
                    _bonFenster.ShowDboxIstbestand();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowAnzahlung:
                    _bonFenster.ShowDboxAnzahlung();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowZadisp:
                    _bonFenster.ShowDboxZaDisp();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowProduktInfo:
                    _bonFenster.ShowDboxProduktInfo();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowLagerbestand:
                    _bonFenster.ShowDboxLagerBestand();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowRechnungTeilen:
                    _bonFenster.ShowRechnungTeilen();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowZwRe:
                    _bonFenster.ShowDboxZwRe();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowAenderung:
                    _bonFenster.ShowDboxAenderung();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowMengeSplitten:
                    _bonFenster.ShowDboxMengeSplitten();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.RefreshSutisch:
                    // Same rule as RefreshPreise: a missing window skips the call but still clears
                    // both fields.
                    if (_bonFenster != null)
                        _bonFenster.RefreshSutisch();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.ShowArDisp:
                    _bonFenster.ShowArDisp();
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
                case BonierBefehle.BonierenClose:
                    // BonierenClose leaves Daten and Daten2 unchanged.
                    if (_bonFenster != null)
                        _bonFenster.CloseBonierfenster();
                    break;
                case BonierBefehle.ShowLoeDatum:
                    // A failure in the date dialog is logged here, so that Daten and Daten2 are
                    // still cleared.
                    try
                    {
                        // This date dialog is built with the stored _MKD and true and does not go
                        // through _bonFenster, so it opens even when no ordering window exists.
                        AlmeDex.Forms.frmShowDboxZDat frm = new Forms.frmShowDboxZDat(_MKD, true);
                        frm.ShowDialog();
                    }
                    catch (Exception exc)
                    {
                        WriteLog.OnLogFileEvent(new object(), new LogFileArgs(exc, "HandleDaten", exc.Message, "clsBonierfenster"));
                    }

                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    break;
            }
        }


        /// <summary>
        /// Returns the same object, so the current state instance stays in use.
        /// </summary>
        public IKassePelrivexState ReturnState()
        {
            return this;
        }
        #endregion


        #region IKassePelrivexState Member


        public void HandleMask(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        /// <summary>
        /// Closes the window only when it is shown. The instance is kept for the next CreateMask.
        /// </summary>
        public void CloseMask(PelrivexKasseDevice mkd)
        {
            // Safe to call before CreateMask; a null window is ignored.
            if (_bonFenster != null)
            {
                if (_bonFenster.isWindowShown)
                {
                    // Only Close is called, and the field keeps the instance. The next CreateMask
                    // reuses it unless IsDisposed is then true.
                    _bonFenster.Close();
                }
            }
        }
    }
}
