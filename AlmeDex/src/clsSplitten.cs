/*
 * Keeps the split dialog and feeds it list edits from the register device. HandleMask copies the
 * device's KasseList into splist. CreateMask puts that copy back on the device, then opens a
 * DboxSplitten dialog or brings the one already shown to the front. HandleDaten sends delete,
 * insert and update commands for list 1 or 2 to that dialog, then clears the command fields. So
 * HandleMask should run before CreateMask, and CreateMask before any list command reaches
 * HandleDaten, because `_splitt` stays null until CreateMask has run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AlmeDex
{
    public class clsSplitten : IKassePelrivexState
    {
        PelrivexKasseDevice _MKD;
        DboxSplitten _splitt = null;
        /// <summary>
        /// Null until HandleMask runs, so an earlier CreateMask would hand the device a null list.
        /// </summary>
        List<string> splist = null;

        public clsSplitten(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }
        #region IKassePelrivexState Member

        public void PowerOn(PelrivexKasseDevice mkd)
        {
           
        }

        public void PowerOff(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CreateMask(PelrivexKasseDevice mkd)
        {
            try
            {
                // Gives the dialog the list as it was when HandleMask ran, even if the device's
                // list changed since then.
                mkd.KasseDaten.KasseList = splist;
                if (_splitt != null)
                {
                    // A dialog that is no longer shown is replaced, so a closed form is never
                    // reused.
                    if (!_splitt.IsWindowShown)
                        _splitt = new DboxSplitten(mkd);
                }
                else
                    _splitt = new DboxSplitten(mkd);
                
                // A dialog that is still shown is deactivated and raised instead of being opened
                // modally a second time.
                if (_splitt.IsWindowShown)
                {
                    _splitt.SetAktivFalse();
                    _splitt.BringToFront();
                }
                else
                    _splitt.ShowDialog();

            }
            catch (Exception e)
            {
                // The log object is created only for its side effect; the exception is not
                // rethrown.
                clsLogException _log = new clsLogException(e, clsVariablen.Workstation);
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
            // Daten2 carries the item text, and the number passed along picks list 1 or list 2;
            // for example "DEL2" deletes Daten2 from list 2.
            switch (mkd.KasseDaten.Daten)
            {
                case "DEL1":
                    _splitt.DeleteListItem(mkd.KasseDaten.Daten2, 1);
                    break;
                case "DEL2":
                    _splitt.DeleteListItem(mkd.KasseDaten.Daten2, 2);
                    break;
                case "INS1":
                    _splitt.InsertListItem(mkd.KasseDaten.Daten2, 1);
                    break;
                case "INS2":
                    _splitt.InsertListItem(mkd.KasseDaten.Daten2, 2);
                    break;
                case "UPD1":
                    _splitt.UpdateListItem(mkd.KasseDaten.Daten2, 1);
                    break;
                case "UPD2":
                    _splitt.UpdateListItem(mkd.KasseDaten.Daten2, 2);
                    break;
                // This case does not use the split dialog, so it works even before CreateMask has
                // run.
                case "SHOW-TISCH":
                    DboxTischUmbuchen _tisch = new DboxTischUmbuchen(mkd);
                    // Bad data already cancelled and closed the dialog in its constructor.
                    if (!_tisch.IsDisposed)
                        _tisch.ShowDialog();
                    // Cleared here as well because the return below skips the shared clearing at
                    // the end.
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                    return;

            }
            // Reached by every command except SHOW-TISCH, including unknown ones, so a repeated
            // call does not apply the same edit twice.
            mkd.KasseDaten.Daten = string.Empty;
            mkd.KasseDaten.Daten2 = string.Empty;
        }

        public IKassePelrivexState ReturnState()
        {
            return this;
        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
            // Copying the list means later changes to the device's list do not alter the snapshot
            // that CreateMask hands back.
            splist = new List<string>(mkd.KasseDaten.KasseList);
        }

        public void CloseMask(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
