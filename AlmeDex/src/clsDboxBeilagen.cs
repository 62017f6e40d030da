/*
 * Answers the device's two request kinds by writing a reply file for the device's workstation: the
 * current message-box data for one, a fixed OK for the other. The power methods do nothing. The
 * device given to the constructor is stored, but each method acts on the device passed to it.
 */
using System;
using System.Windows.Forms;

namespace AlmeDex
{
    public class clsDboxBeilagen : IKassePelrivexState
    {
        /// <summary>
        /// Set once in the constructor; the methods below read their device from the parameter
        /// instead of this field.
        /// </summary>
        PelrivexKasseDevice _OD;

        public clsDboxBeilagen(PelrivexKasseDevice OD)
        {
            _OD = OD;
        }

        #region IKassePelrivexState Member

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
            }
            catch (Exception e)
            {
                // A failure is logged with the method and class name and then swallowed, so the
                // caller never sees it.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(e, "CreateMask", e.Message, "clsDboxBeilagen"));
            }
        }

        public void KasseAnforderungMBOX(PelrivexKasseDevice OD)
        {
            // Echoes the device's message-box data back to its workstation WS.
            KassePelrivexFilePCOM.WriteKasseFile(OD.KasseDaten.MSGBoxDaten, OD.WS);
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice OD)
        {
            // The reply is the same fixed acknowledgement whatever data the device holds.
            KassePelrivexFilePCOM.WriteKasseFile("OK", OD.WS);
        }

        public void KasseSetMBOX(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleMask2(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IKassePelrivexState ReturnState()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleDaten(PelrivexKasseDevice OD)
        {
            try
            {
            }
            catch (Exception e)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(e, "HandleDaten", e.Message, "clsDboxBeilagen"));
            }

            
        }

        public void HandleMask(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CloseMask(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
