/*
 * Holds the state of a button dialog for a PelrivexKasseDevice. CreateMask shows frmShow3Buttons
 * modally, the two request methods answer through KassePelrivexFilePCOM.WriteKasseFile, and
 * KasseSetMBOX shows the device's message box. The power methods and HandleMask2 do nothing, while
 * HandleDaten, HandleMask and CloseMask throw.
 */
using System;
using AlmeDex;

namespace AlmeDex
{
    public class clsDbox2Buttons : IKassePelrivexState
    {
        PelrivexKasseDevice _OD = null;

        public clsDbox2Buttons(PelrivexKasseDevice OD)
        {
            this._OD = OD;
        }

        public void PowerOn(PelrivexKasseDevice OD)
        {        
          
        }

        public void PowerOff(PelrivexKasseDevice OD)
        {
       
        }

        public void CreateMask(PelrivexKasseDevice OD)
        {
            try
            {
                // ShowDialog blocks until the form closes; an exception is logged with its message
                // and not rethrown.
                frmShow3Buttons mbox = new frmShow3Buttons(OD);
                mbox.ShowDialog();
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "CreateMask", ex.Message, "clsDbox2Buttons"));
            }
        }

        public void KasseAnforderungMBOX(PelrivexKasseDevice OD)
        {
            // Answers with the device's message box data for its workstation.
            KassePelrivexFilePCOM.WriteKasseFile(OD.KasseDaten.MSGBoxDaten, OD.WS);
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice OD)
        {
            // Answers with the fixed text OK.
            KassePelrivexFilePCOM.WriteKasseFile("OK", OD.WS);
        }

        public void KasseSetMBOX(PelrivexKasseDevice OD)
        {
            clsHelpFunc.ShowMessageBox(OD);
        }

        public void HandleMask2(PelrivexKasseDevice OD)
        {
        }

        public void HandleDaten(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The state stays this same object.
        /// </summary>
        public IKassePelrivexState ReturnState()
        {
            return this;
        }

        public void HandleMask(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CloseMask(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
