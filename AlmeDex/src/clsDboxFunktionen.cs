using System;
using System.Windows.Forms;
using AlmeDex.Forms;

namespace AlmeDex
{
    /// <summary>
    /// State for the functions dialog. At most one Windows Forms instance is kept and replaced once
    /// it reports closed.
    /// </summary>
    public class clsDboxFunktionen : IKassePelrivexState
    {
        PelrivexKasseDevice _mkd;
        DboxFunktionen _frmFunkt;

        public clsDboxFunktionen(PelrivexKasseDevice mkd)
        {
            _mkd = mkd;
        }

        private void CreateFunktionenMaske(PelrivexKasseDevice mkd)
        {

            try
            {
            }
            catch (Exception e)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(e, "CreateFunktionenMaske", e.Message, "clsDBoxFunktionen"));
            }
        }

        #region IKassePelrivexState Member

        public void PowerOn(PelrivexKasseDevice mkd)
        {

        }

        public void PowerOff(PelrivexKasseDevice mkd)
        {

        }

        public void CreateMask(PelrivexKasseDevice mkd)
        {
            try
            {
                if (clsVariablen.isWpfForms)
                {
#if WPF
                    WPFForms.frmFunktionen _dialog = new AlmeDex.WPFForms.frmFunktionen(_mkd);

                    System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(_dialog);
                    _dialog.ShowDialog();
#endif
                }
                else
                {
                    // A new dialog is opened only when none exists or the last one is closed; an
                    // open dialog is never shown twice.
                    if (_frmFunkt == null)
                    {
                        _frmFunkt = new DboxFunktionen(mkd);
                        _frmFunkt.ShowDialog();
                    }
                    else
                    {
                        if (_frmFunkt.IsClosed)
                        {
                            _frmFunkt = new DboxFunktionen(mkd);
                            _frmFunkt.ShowDialog();
                        }
                        else
                        {
                            // A dialog that is still open with a bill status only has that status
                            // reset to empty.
                            if (_frmFunkt.IsBonst)
                            {
                                _frmFunkt.SetBonstatus(string.Empty);
                            }
                        }
                    } 
                }
            }
            catch (Exception e)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(e, "CreateMask", e.Message, "clsDboxFunktionen"));
            }
        }


        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd)
        {
            KassePelrivexFilePCOM.WriteKasseFile(mkd.KasseDaten.MSGBoxDaten, mkd.WS);
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd)
        {
            KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
        }

        public void KasseSetMBOX(PelrivexKasseDevice mkd)
        {
            clsHelpFunc.ShowMessageBox(mkd);
        }

        public void HandleMask2(PelrivexKasseDevice mkd)
        {
            // Program start and end commands are ignored while no Windows Forms dialog exists, for
            // example in WPF mode.
            if (_frmFunkt != null)
            {
                if (mkd.KasseDaten.Daten == "STARTPROG")
                {
                    _frmFunkt.StartProg(mkd.KasseDaten.Daten2);
                    // The command is cleared after handling so that a second call does not run it
                    // again; both checks run in sequence, and the cleared value keeps the second
                    // one from also matching.
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                }
                if (mkd.KasseDaten.Daten == "ENDEPROG")
                {
                    _frmFunkt.EndeProg(mkd.KasseDaten.Daten2);
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                }
            }
        }

        public void HandleDaten(PelrivexKasseDevice mkd)
        {
            // Like HandleMask2 this skips dialog commands while no dialog exists, but leaves the
            // command in place after handling.
            if (mkd.KasseDaten.Daten == "BONSTATUS" && _frmFunkt != null)
            {
                _frmFunkt.SetBonstatus(mkd.KasseDaten.Daten2);
            }
            if (mkd.KasseDaten.Daten == "ZLDISP" && _frmFunkt != null)
            {
                _frmFunkt.FillZldipsWithData(mkd.KasseDaten.KasseList);
            }
            if (mkd.KasseDaten.Daten == "ZLDISPSTRING" && _frmFunkt != null)
            {

                _frmFunkt.FillZldipsWithDataString(mkd.KasseDaten.KasseList, mkd);
            }
            if (mkd.KasseDaten.Daten == "SHOWMESSAGE")
            {
                // The message dialog is modal, so this call returns only after it is closed.
                DboxMessageSenden _msgsenden = new DboxMessageSenden(mkd);
                _msgsenden.ShowDialog();
            }
        }

        public IKassePelrivexState ReturnState()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CloseMask(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
