using System;

namespace AlmeDex
{
    /// <summary>
    /// State that shows the list of occupied tables.
    /// </summary>
    public class clsBelegteTische : IKassePelrivexState
    {
        PelrivexKasseDevice _MKD;

        public clsBelegteTische(PelrivexKasseDevice mkd)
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

        DboxBelegteTische belTische;
        /// <summary>
        /// Shows the occupied-tables list. A print flag set by the dialog makes one call skip
        /// reopening it. Exceptions are logged and not rethrown.
        /// </summary>
        public void CreateMask(PelrivexKasseDevice mkd)
        {
            try
            {
                if (clsVariablen.isWpfForms)
                {
#if WPF
                    WPFForms.frmOpenTables openTables = null;
                    // After printing, this call only clears the flag, so a new window is not
                    // opened.
                    if (clsVariablen.openTablesPrinted)
                    {
                        clsVariablen.openTablesPrinted = false;
                    }
                    else
                    {
                        // WPF gets a new window on every call, and it is not kept after it closes.
                        openTables = new WPFForms.frmOpenTables(mkd);
                        System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(openTables);
                        openTables.ShowDialog();
                    }
#endif

                }
                else
                {
                if (belTische != null)
                {
                    // After printing, the existing dialog is brought to the front and the flag is
                    // cleared, so the next call builds a new dialog.
                    if (belTische.IsPrinted)
                    {
                        belTische.BringToFront();
                        belTische.IsPrinted = false;
                        return;
                    }
                    else
                        belTische = new DboxBelegteTische(mkd);
                }
                else
                    belTische = new DboxBelegteTische(mkd);

                belTische.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(exc, "CreateMask", exc.Message, "clsBelegteTische"));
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
        /// <summary>
        /// The message box is handled by the shared helper.
        /// </summary>
        public void KasseSetMBOX(PelrivexKasseDevice mkd)
        {
            clsHelpFunc.ShowMessageBox(mkd);
        }

        public void HandleMask2(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IKassePelrivexState ReturnState()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleDaten(PelrivexKasseDevice mkd)
        {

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
