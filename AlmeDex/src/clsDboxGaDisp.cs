#region Using Directives

using System;
using System.Windows.Forms;

using Klik.Windows.Forms.SizeLib.v3;

#endregion

namespace AlmeDex {
    /// <summary>
    /// Till state for the guest card, shown modally as a WPF window or as a Windows Forms dialog.
    /// </summary>
    public class clsDboxGaDisp : IKassePelrivexState {

        #region Objektvariablen
        private PelrivexKasseDevice _MKD;
        private DboxGaDisp _frmGadisp;
        #endregion

        #region ctor

        public clsDboxGaDisp(PelrivexKasseDevice MKD) {
            _MKD = MKD;
        }

        #endregion

        #region IKassePelrivexState Members

        public void PowerOn(PelrivexKasseDevice mkd) {
        }

        public void PowerOff(PelrivexKasseDevice mkd) {
        }

        public void CreateMask(PelrivexKasseDevice mkd) {
            try {
                if (clsVariablen.isWpfForms)
                {                   
#if WPF
                    // The WPF window is built from the device given to the constructor, not from
                    // the mkd argument.
                    AlmeDex.WPFForms.frmGaesteKartei ucm = new WPFForms.frmGaesteKartei(_MKD);
                    System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(ucm);
                    ucm.ShowDialog();
#endif
                }
                else
                {
                    // The Windows Forms dialog is created once and reused. A form shown with
                    // ShowDialog is hidden rather than disposed on close, so it can be shown
                    // again.
                    if (_frmGadisp == null)
                        _frmGadisp = new DboxGaDisp(mkd);
                    _frmGadisp.ShowDialog();
                }
            }
            catch (Exception ex) {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "clsDboxGadisp", ex.Message, "CreateMask"));
            }
        }

        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd) {
            KassePelrivexFilePCOM.WriteKasseFile(mkd.KasseDaten.MSGBoxDaten, mkd.WS);
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd) {
            KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
        }

        public void KasseSetMBOX(PelrivexKasseDevice mkd) {
            // Message-box requests go to the shared helper, whichever form is open.
            clsHelpFunc.ShowMessageBox(mkd);
        }

        public void HandleMask2(PelrivexKasseDevice mkd) {
        }

        public void HandleDaten(PelrivexKasseDevice mkd) {
        }

        public IKassePelrivexState ReturnState() {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleMask(PelrivexKasseDevice mkd) {
        }

        public void CloseMask(PelrivexKasseDevice mkd) {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
