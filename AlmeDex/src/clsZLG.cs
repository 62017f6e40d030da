/*
 * Handles the payment state. CreateMask shows DboxZlDisp modally, HandleDaten passes new KasseList
 * rows to that open dialog, and CloseMask closes it. Message and dialog requests get an answer at
 * once, and the other events are ignored.
 */
using System;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Zustand Zahlungsbox: zeigt die Zahlungsarten (DboxZlDisp) und schickt die gewählte an die Kasse.
    /// </summary>
    public class clsZLG : IKassePelrivexState
    {
        private PelrivexKasseDevice _MKD;
        private DboxZlDisp _zlg;

        public clsZLG(PelrivexKasseDevice mkd)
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
                _zlg = new DboxZlDisp(mkd, true);
                // ShowDialog does not return until the dialog closes, so calls to HandleDaten and
                // CloseMask made while it is open reach the shown dialog.
                _zlg.ShowDialog();
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "CreateMask", ex.Message, "clsZLG"));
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

        public void HandleDaten(PelrivexKasseDevice mkd)
        {
            // Data that arrives before the dialog exists, after it is disposed or without a list
            // is dropped; otherwise the whole list is wrapped in clsZldispDaten and handed over.
            if (_zlg != null && !_zlg.IsDisposed && mkd.KasseDaten.KasseList != null)
                _zlg.FillListViewZlDisp(new clsZldispDaten(mkd.KasseDaten.KasseList));
        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
        }

        public void CloseMask(PelrivexKasseDevice mkd)
        {
            // Closing the dialog ends the ShowDialog call in CreateMask.
            if (_zlg != null && !_zlg.IsDisposed)
                _zlg.Close();
        }

        public IKassePelrivexState ReturnState()
        {
            return this;
        }
    }
}
