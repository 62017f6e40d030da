using System;

namespace AlmeDex
{
    /// <summary>
    /// State for the room dialog. It answers both request kinds without reading any dialog state,
    /// so it can reply even when no mask is open.
    /// </summary>
    public class clsZimmerList : IKassePelrivexState
    {
        PelrivexKasseDevice _MKD;
        DboxZimmer _dboxZimmer;

        public clsZimmerList(PelrivexKasseDevice mkd)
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

        public void CreateMask(PelrivexKasseDevice mkd)
        {
            try
            {
                if (clsVariablen.isWpfForms)
                {
#if WPF
                    WPFForms.frmZimmer _dialog = new AlmeDex.WPFForms.frmZimmer(_MKD);

                    // Without this the WPF window gets no keyboard input while shown from the
                    // Windows Forms host.
                    System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(_dialog);
                    _dialog.ShowDialog();
#endif
                }
                else
                {
                    // The Windows Forms dialog is built once and reused on later calls; the WPF
                    // window is created anew each time.
                    if (_dboxZimmer == null)
                        _dboxZimmer = new DboxZimmer(mkd);
                    _dboxZimmer.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // Every failure in opening the dialog is logged and swallowed, so the caller never
                // sees an exception from here.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(e, "CreateMask", e.Message, "clsZimmerList"));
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

        }

        public void HandleMask2(PelrivexKasseDevice mkd)
        {

        }

        public IKassePelrivexState ReturnState()
        {
            return this;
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
