/*
 * Handles the chip-reading state of the device. CreateMask shows frmReadChip modally and waits
 * until it closes, and CloseMask closes it from outside. Message and dialog requests get an answer
 * at once, and every other event is ignored.
 */
using System;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Zustand Chip lesen: zeigt frmReadChip, das den Chip liest und das Ergebnis an die Kasse schickt.
    /// </summary>
    public class clsReadChip : IKassePelrivexState
    {
        private PelrivexKasseDevice _MKD;
        private Forms.frmReadChip _readChip;

        public clsReadChip(PelrivexKasseDevice mkd)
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
                // Any exception while building or showing the form is only logged, and nothing is
                // then sent to the Kasse from here.
                _readChip = new Forms.frmReadChip(mkd);
                _readChip.ShowDialog();
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "CreateMask", ex.Message, "clsReadChip"));
            }
        }

        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd)
        {
            // The stored message-box data is written back as the command itself.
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

        public void HandleDaten(PelrivexKasseDevice mkd)
        {

        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
        }

        public void CloseMask(PelrivexKasseDevice mkd)
        {
            // A form that was never built or is already disposed is skipped; closing a shown one
            // ends the ShowDialog call in CreateMask.
            if (_readChip != null && !_readChip.IsDisposed)
                _readChip.Close();
        }

        /// <summary>
        /// Returns itself, so the device stays in this state.
        /// </summary>
        public IKassePelrivexState ReturnState()
        {
            return this;
        }
    }
}
