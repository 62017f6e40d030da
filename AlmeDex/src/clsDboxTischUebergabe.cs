/*
 * Table-handover state of the till device. CreateMask either opens a modal handover dialog or,
 * when clsVariablen.isTischuebergabeMA is set, forwards the device's current data to the dialog
 * this object already opened. KasseSetMBOX passes the device to a shared message-box helper.
 */
using System;

namespace AlmeDex
{
    public class clsDboxTischUebergabe : IKassePelrivexState
    {
        private PelrivexKasseDevice _mkd;
        /// <summary>
        /// Kept between CreateMask calls so that a later call can reach the same dialog; it stays
        /// null until the first call creates one.
        /// </summary>
        private DboxBedienerTischUebergabe _bedtischueb;

        public clsDboxTischUebergabe(PelrivexKasseDevice mkd)
        {
            _mkd = mkd;
        }

        #region IKassePelrivexState Member

        public void PowerOn(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PowerOff(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CreateMask(PelrivexKasseDevice mkd)
        {
            try
            {
                // With the flag false, a fresh dialog is built and ShowDialog blocks until it
                // closes. With the flag true, nothing happens unless this object created a dialog
                // earlier.
                if (!clsVariablen.isTischuebergabeMA)
                {
                    _bedtischueb = new DboxBedienerTischUebergabe(mkd);
                    _bedtischueb.ShowDialog();

                }
                else
                {
                    if (_bedtischueb != null)
                        _bedtischueb.SetFocusToTxtFeld(mkd.KasseDaten.Daten);
                }

            }
            catch (Exception ex)
            {
                // Any failure in either branch is logged with method and class names and not
                // rethrown, so the caller carries on.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "CreateMask", ex.Message, "clsDboxTischUebergabe"));
            }
        }

        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void KasseSetMBOX(PelrivexKasseDevice mkd)
        {
            // The helper receives the whole device and decides what to display.
            clsHelpFunc.ShowMessageBox(mkd);
        }

        public void HandleMask2(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleDaten(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CloseMask(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IKassePelrivexState ReturnState()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
