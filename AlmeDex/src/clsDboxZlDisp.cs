/*
 * Till state for the open-tables dialog. CreateMask shows a new DboxOffeneTische modally, and
 * message-box requests are forwarded to the last created dialog. Message-box and dialog-box
 * requests are answered through the workstation's till file.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using Klik.Windows.Forms.SizeLib.v3;

#endregion

namespace AlmeDex {
    public class clsDboxZlDisp : IKassePelrivexState {
        #region Objektvariablen
        private PelrivexKasseDevice _MKD;
        /// <summary>
        /// Null until CreateMask first runs; after that it holds the most recent dialog.
        /// </summary>
        private DboxOffeneTische _frmKedisp;
        #endregion

        #region ctor

        public clsDboxZlDisp(PelrivexKasseDevice MKD) {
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
                // A new dialog is created on every call.
                _frmKedisp = new DboxOffeneTische(mkd);
                // ShowDialog blocks until the dialog closes, so BringToFront runs only afterwards.
                _frmKedisp.ShowDialog();
                _frmKedisp.BringToFront();
            }
            catch (Exception ex) {
                // Failures are logged and swallowed, so the caller carries on.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "clsDboxKedisp", ex.Message,
                                                                      "CreateMask"));
            }
        }

        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd) {
            // Answers with MSGBoxDaten, written to this workstation's till file.
            KassePelrivexFilePCOM.WriteKasseFile(mkd.KasseDaten.MSGBoxDaten, mkd.WS);
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd) {
            KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
        }

        public void KasseSetMBOX(PelrivexKasseDevice mkd) {
            // Does nothing before the first CreateMask.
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
