/*
 * Handles the table-plan state. CreateMask turns the dialog data into a DataTischplan and hands
 * its settings, plus the chip reader port and baud rate, to the shared sqlHandler. Once
 * ShowTischplan returns, it maps TelvevexReturnValue to one answer for the Kasse. TischplanIsOpen
 * is true during that call, and CloseMask can close the plan's form from outside and clears the
 * flag. Message and dialog requests get an answer at once, and the other events are ignored.
 */
using System;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Zustand Tischplan: öffnet den Tischplan (043) über clsSqlHandler.ShowTischplan und schickt den gewählten Tisch an die Kasse (OK|Tischnummer), T-FUNKT für die Funktionen, T-KE für die Abmeldung, sonst C.
    /// </summary>
    public class clsTischplan : IKassePelrivexState
    {
        private PelrivexKasseDevice _MKD;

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
                DataTischplan td = new DataTischplan(mkd.KasseDaten.DboxTischplanDaten);
                int com;
                // Joining with "" turns a null port into an empty string; e.g. "com3" becomes "3"
                // and then 3, while anything that fails to parse leaves com at 0.
                int.TryParse(("" + mkd.KasseDaten.ChipLeserCom).ToUpper().Replace("COM", ""), out com);
                mkd.KasseDaten.TischplanIsOpen = true;
                // Der Tischplan öffnet über der Hintergrundmaske, wie die anderen Programme des sqlHandler
                clsVariablen.sqlHandler.FormHauptmaske = clsVariablen.Hintergrundmaske;
                // A Bonsteuerung of 0 is passed as an empty string and any other value as its
                // text; the alphabetical flag is passed inverted.
                clsVariablen.sqlHandler.ShowTischplan(mkd.KasseDaten.TischplanButtonsAktualisieren, mkd.KasseDaten.SchlossAktiviert, td.Tischgestaltung, td.Raumgestaltung,
                    td.Tischverschieben, td.MitZimmerstarten, td.Zimmergrafischstarten, td.Stammgaestegrafischstarten, td.AlleBedieneraufjedenTi, td.Mittischbelegungstarten,
                    td.Screenshot_erlauben, td.Uebungskellner, td.Rekorr, td.Nureigenetische, td.Nureigenetischeonoff, td.TiReservierung, td.ShowButtonKartei,
                    td.ShowButtonZimmer, td.EnableOrderCardReaderButton, td.ShowLockButton, td.Raumnummer, (double)td.Vorgabetischnummer, td.Bedienerkurzbez,
                    td.Bedienerkurzbez2, td.Bedienername, td.Bonsteuerung == 0 ? string.Empty : td.Bonsteuerung.ToString(), td.TimeOutTische,
                    !td.Stammgastalphabetisch, 0, com, mkd.KasseDaten.ChipBaud);
                // Both flags are cleared only after ShowTischplan has returned, so the refresh
                // request applies to one opening only.
                mkd.KasseDaten.TischplanButtonsAktualisieren = false;
                mkd.KasseDaten.TischplanIsOpen = false;
                // Only the three known results get their own answer; any other result sends C.
                if (clsVariablen.sqlHandler.TelvevexReturnValue == Tischplan.formTischplan.enumReturnValue.TischOeffnen)
                    KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.sqlHandler.TelvevexTischNr, mkd.WS);
                else if (clsVariablen.sqlHandler.TelvevexReturnValue == Tischplan.formTischplan.enumReturnValue.Funktionen)
                    KassePelrivexFilePCOM.WriteKasseFile("T-FUNKT", mkd.WS);
                else if (clsVariablen.sqlHandler.TelvevexReturnValue == Tischplan.formTischplan.enumReturnValue.Abmeldung)
                    KassePelrivexFilePCOM.WriteKasseFile("T-KE", mkd.WS);
                else
                    KassePelrivexFilePCOM.WriteKasseFile("C", mkd.WS);
            }
            catch (Exception ex)
            {
                // On an exception nothing is sent to the Kasse here; it is only logged.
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
            // The form is closed only while it exists and is visible; the flag is cleared in every
            // case.
            if (clsVariablen.sqlHandler.TelvevexForm != null && clsVariablen.sqlHandler.TelvevexForm.Visible)
                clsVariablen.sqlHandler.TelvevexForm.Close();
            mkd.KasseDaten.TischplanIsOpen = false;
        }

        public IKassePelrivexState ReturnState()
        {
            return this;
        }
    }
}
