/*
 * Wraps the instance from Pepper.getInstance and turns each call's result into a bool through
 * Auswerten. Auswerten always takes over the display text, and for a nonzero result code it also
 * builds ErrorMessage. EftOpen and EftClose keep IseftOpen in step with the last open or close
 * outcome. EftUtilityState combines a fresh EftStatus call with that flag. A successful EftTrx
 * fills Cardinfo and the Uebergabe string.
 */
using System;
using PepperAssembly;

namespace MaskeEFTPepper
{
    /// <summary>
    /// Führt die Zahlungen der Maske über die Pepper-Bibliothek aus (Öffnen, Status, Transaktion,
    /// Tagesabschluss, Schließen) und hält das Ergebnis für die Kasse bereit.
    /// </summary>
    public class clsPepperAssemblyHandler
    {
        private Pepper pepper;

        public objCardInfo Cardinfo;
        public string DisplayText = string.Empty;
        public string ErrorMessage = string.Empty;
        public string Uebergabe = string.Empty;
        public bool EftTreiberOK;
        public bool IseftOpen;
        private string statusCode = string.Empty;

        public clsPepperAssemblyHandler()
        {
            pepper = Pepper.getInstance();
            // Only records whether getInstance returned an instance.
            EftTreiberOK = pepper != null;
        }

        /// <summary>
        /// Result code 0 means success; any other code returns false and sets ErrorMessage to code,
        /// a space and the text, e.g. code 5 with text "X" gives "5 X".
        /// </summary>
        private bool Auswerten(EftResult result)
        {
            DisplayText = result.getDisplayText();
            if (result.getResultCode() == 0)
                return true;
            ErrorMessage = result.getResultCode().ToString() + " " + DisplayText;
            return false;
        }

        public bool EftOpen()
        {
            IseftOpen = Auswerten(pepper.EftOpen(new EftOpenParam(10)));
            return IseftOpen;
        }

        public bool EftClose()
        {
            // The flag is inverted: a successful close clears IseftOpen, while a failed close sets
            // it to true whatever its previous value was.
            IseftOpen = !Auswerten(pepper.EftClose());
            return !IseftOpen;
        }

        public bool EftStatus()
        {
            EftStatusResult result = pepper.EftStatus(new EftStatusParam());
            // Stored before evaluation, so GetStatusTextFromStatusCode also reports it when the
            // status call fails.
            statusCode = result.getStatusCode();
            return Auswerten(result);
        }

        public bool EftEodJournal()
        {
            return Auswerten(pepper.EftUtility(new EftUtilityParam((byte)UtilityOpCode.summeryReport)));
        }

        public bool EftTrx(string betrag, string waehrung, ushort trackpresence, string refNbrIn, ushort trxType, string cardInfo)
        {
            EftTrxParam param = new EftTrxParam();
            param.setAmount(betrag);
            param.setCurrency(waehrung);
            param.setTrackPresence(trackpresence);
            param.setTrxRefNbrIn(refNbrIn);
            param.setTrxType(trxType);
            param.setCardInformation(cardInfo);
            EftTrxResult result = pepper.EftTrx(param);
            if (!Auswerten(result))
                return false;
            // Cardinfo and Uebergabe are only replaced on success, so after a failure they still
            // hold the previous transaction's values.
            Cardinfo = new objCardInfo(result);
            Uebergabe = Cardinfo.GetTrxUebergabeString();
            return true;
        }

        public bool EftUtilityConfirmation()
        {
            return Auswerten(pepper.EftUtility(new EftUtilityParam((byte)UtilityOpCode.commit)));
        }

        /// <summary>
        /// EftStatus runs first and refreshes statusCode and DisplayText. A failed status means
        /// disconnected; otherwise IseftOpen separates idle (opened) from available (not opened).
        /// </summary>
        public EftStateMachine EftUtilityState()
        {
            if (!EftStatus())
                return EftStateMachine.EFT_STATE_DISCONNECTED;
            return IseftOpen ? EftStateMachine.EFT_STATE_IDLE : EftStateMachine.EFT_STATE_AVAILABLE;
        }

        public string GetStatusTextFromStatusCode()
        {
            // Pairs the last stored status code with the display text of whichever call was
            // evaluated last, which need not be the status call.
            return statusCode + " " + DisplayText;
        }
    }
}
