/*
 * Till state whose only real work is KasseSetMBOX: it shows the message box held in
 * KasseDaten.Messageboxdaten and writes the user's answer as a short code to the workstation's
 * till file. An open splash screen is closed before the box appears and started again afterwards.
 * CreateMask and the handle methods do nothing. The two request methods answer with MSGBoxDaten or
 * "OK".
 */
using System;
using System.Windows.Forms;

using Klik.Windows.Forms.SizeLib.v3;

namespace AlmeDex {
    public class clsShowMessageBox : IKassePelrivexState {
        private PelrivexKasseDevice _MKD;
        private string retr = string.Empty;

        #region ctor

        public clsShowMessageBox(PelrivexKasseDevice mkd) {
            _MKD = mkd;
        }

        #endregion

        #region IKassePelrivexState Members

        public void PowerOn(PelrivexKasseDevice mkd) {
        }

        public void PowerOff(PelrivexKasseDevice mkd) {
        }

        public void CreateMask(PelrivexKasseDevice mkd) {
        }

        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd) {
            KassePelrivexFilePCOM.WriteKasseFile(mkd.KasseDaten.MSGBoxDaten, mkd.WS);
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd) {
            KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
        }

        public void KasseSetMBOX(PelrivexKasseDevice mkd) {
            // Remembers whether the splash screen was open, so it is restarted only in that case.
            bool isSF = false;
            if (AlmeDex.SplashScreen.SplashScreen.IsSFShown)
            {
                AlmeDex.SplashScreen.SplashScreen.CloseSplashScreen();
                isSF = true;
            }
            // The call blocks until the user answers. OK and Ignore write "OK", Cancel and Abort
            // write "C", No and None write "N", Retry writes "R" and Yes writes "Y". Any other
            // result writes nothing.
            switch(mkd.KasseDaten.Messageboxdaten.ShowMessageBox()) {
                case DialogResult.OK:
                    KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
                    // Logged only when isLoggingVelrera is set; the Ignore case logs the same way.
                    if(clsVariablen.isLoggingVelrera) WriteLog.WriteLogFileOM("OK -> clsShowMessageBox - OK");
                    break;
                case DialogResult.Cancel:
                       KassePelrivexFilePCOM.WriteKasseFile("C", mkd.WS);
                    break;
                case DialogResult.Abort:
                       KassePelrivexFilePCOM.WriteKasseFile("C", mkd.WS);
                    break;
                case DialogResult.Ignore:
                       KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
                       if (clsVariablen.isLoggingVelrera) WriteLog.WriteLogFileOM("OK -> clsShowMessageBox - Ignore");
                    break;
                case DialogResult.No:
                    KassePelrivexFilePCOM.WriteKasseFile("N", mkd.WS);
                    break;
                case DialogResult.None:
                    KassePelrivexFilePCOM.WriteKasseFile("N", mkd.WS);
                    break;
                case DialogResult.Retry:
                    KassePelrivexFilePCOM.WriteKasseFile("R", mkd.WS);
                    break;
                case DialogResult.Yes:
                    KassePelrivexFilePCOM.WriteKasseFile("Y", mkd.WS);
                    break;
            }
            if (isSF)
            {
                isSF = false;
                // The splash screen is started on a new background thread, so this method returns
                // at once and that thread does not keep the process alive.
                System.Threading.Thread th = new System.Threading.Thread(SplashScreen.SplashScreen.ShowSplashScreen);
                th.IsBackground = true;
                th.Start();
            }
        }

        public void HandleMask2(PelrivexKasseDevice mkd) {
        }

        public void HandleDaten(PelrivexKasseDevice mkd) {
        }

        public IKassePelrivexState ReturnState() {
            throw new Exception("The methmkd or operation is not implemented.");
        }

        public void HandleMask(PelrivexKasseDevice mkd) {
        } 

        public void CloseMask(PelrivexKasseDevice mkd) {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
