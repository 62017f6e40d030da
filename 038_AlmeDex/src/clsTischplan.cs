using System;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Zustand Tischplan: öffnet den Tischplan (043) und schickt den gewählten Tisch an die Kasse (OK|Tischnummer), T-FUNKT für die Funktionen, sonst C.
    /// </summary>
    public class clsTischplan : IKassePelrivexState
    {
        private PelrivexKasseDevice _MKD;
        private Tischplan.formTischplan _tischplan;

        public clsTischplan(PelrivexKasseDevice mkd)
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
                mkd.KasseDaten.TischplanIsOpen = true;
                _tischplan = new Tischplan.formTischplan(clsVariablen.sqlHandler.con, clsVariablen.sqlHandler.DataPath, clsVariablen.PrStart, clsVariablen.sqlHandler.help, mkd.WS, mkd.KasseDaten.MaskeMain);
                _tischplan.ShowDialog();
                mkd.KasseDaten.TischplanIsOpen = false;
                if (_tischplan.ReturnValue == Tischplan.formTischplan.enumReturnValue.TischOeffnen)
                    KassePelrivexFilePCOM.WriteKasseFile("OK", _tischplan.TischNr, mkd.WS);
                else if (_tischplan.ReturnValue == Tischplan.formTischplan.enumReturnValue.Funktionen)
                    KassePelrivexFilePCOM.WriteKasseFile("T-FUNKT", mkd.WS);
                else
                    KassePelrivexFilePCOM.WriteKasseFile("C", mkd.WS);
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "CreateMask", ex.Message, "clsTischplan"));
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

        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
        }

        public void CloseMask(PelrivexKasseDevice mkd)
        {
            if (_tischplan != null && !_tischplan.IsDisposed)
                _tischplan.Close();
            mkd.KasseDaten.TischplanIsOpen = false;
        }

        public IKassePelrivexState ReturnState()
        {
            return this;
        }
    }
}
