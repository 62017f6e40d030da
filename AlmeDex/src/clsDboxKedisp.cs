using System;
using System.Windows.Forms;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Markup;

using AlmeDex.WPFForms;

namespace AlmeDex {
    /// <summary>
    /// Till state for the staff overview. Each call to CreateMask opens a new modal window, WPF or
    /// Windows Forms depending on clsVariablen.isWpfForms.
    /// </summary>
    public class clsDboxKedisp : IKassePelrivexState {
        private PelrivexKasseDevice _MKD;
        private DboxBedienerUebersicht _frmKedisp;
        private bool isWpf = true;

        #region ctor

        public clsDboxKedisp(PelrivexKasseDevice MKD) {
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
                    ucBediener c = new ucBediener(mkd);
                    // A WPF window opened from a Windows Forms application needs this to receive
                    // keyboard input.
                    System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(c);
                    c.ShowDialog();
#endif
                }
                else
                {
                    _frmKedisp = new DboxBedienerUebersicht(mkd);
                    // ShowDialog blocks until the overview is closed, so BringToFront only runs
                    // afterwards.
                    _frmKedisp.ShowDialog();
                    _frmKedisp.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the till carries on without the overview.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "clsDboxKedisp", ex.Message, "CreateMask"));

            }
        }          

        /// <summary>
        /// A message-box request is answered by writing MSGBoxDaten back to this workstation's till
        /// file.
        /// </summary>
        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd) {
            KassePelrivexFilePCOM.WriteKasseFile(mkd.KasseDaten.MSGBoxDaten, mkd.WS);
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd) {
            KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
        }

        /// <summary>
        /// Only the Windows Forms overview is forwarded the message. After the WPF path _frmKedisp
        /// stays null and nothing is done.
        /// </summary>
        public void KasseSetMBOX(PelrivexKasseDevice mkd) {
            if (_frmKedisp != null) _frmKedisp.SetMessageBox();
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
