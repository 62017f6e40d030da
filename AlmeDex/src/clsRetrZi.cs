/*
 * Acts as a device state whose only real work is CreateMask. It shows frmShowDboxRetr modally,
 * passing true as the second argument when Daten is "RETRZI", and then clears the command fields.
 * MBOX and DBOX requests are answered by writing to the kasse file for mkd.WS.
 */
using System;
using System.Windows.Forms;

namespace AlmeDex
{
    public class clsRetrZi : IKassePelrivexState
    {
        PelrivexKasseDevice _MKD;
        string retr = string.Empty;

        public clsRetrZi(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }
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
                if (mkd.KasseDaten.Daten == "RETRZI")
                {
                    // The true argument is passed only for "RETRZI"; every other Daten value uses
                    // the one-argument constructor.
                    Forms.frmShowDboxRetr dboxRetr = new Forms.frmShowDboxRetr(mkd, true);
                    dboxRetr.ShowDialog();
                }
                else
                {
                    Forms.frmShowDboxRetr dboxRetr = new Forms.frmShowDboxRetr(mkd);
                    dboxRetr.ShowDialog();
                }

                // Runs after the dialog returns; if construction or showing throws, the catch
                // below skips this reset and Daten keeps its value.
                mkd.KasseDaten.Daten = string.Empty;
                mkd.KasseDaten.Daten2 = string.Empty;

            }
            catch (Exception e)
            {
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(e, "CreateMask", e.Message, "clsReRetrZi"));
            }
        }
        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd)
        {
            KassePelrivexFilePCOM.WriteKasseFile(mkd.KasseDaten.MSGBoxDaten, mkd.WS);
        }
        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd)
        {
            // A DBOX request is answered with a fixed "OK", not with the incoming data.
            KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
        }
        public void KasseSetMBOX(PelrivexKasseDevice mkd)
        {
        }
        public void HandleMask2(PelrivexKasseDevice mkd)
        {
        }
        public void HandleDaten(PelrivexKasseDevice mkd)
        {

        }

        public IKassePelrivexState ReturnState()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
        }
        public void CloseMask(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
