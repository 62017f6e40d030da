/*
 * Connects the till's booking window to several kinds of chip reader, chosen by the code in
 * KasseDaten.Chipleser ("M", "E", "Z", "F"; other codes do nothing). When ChipPolling is set,
 * SetPollingModeChipLeser starts the timer tgChipleser at 100 ms and DisablePollingModeChipLeser
 * stops it. On each tick, tgChipleser_Tick reads the chip, looks up its details and sends a
 * CHIPSTATUS record through KassePelrivexFilePCOM. CheckChipValueTooSmall then enables btnZwBon
 * only when the balance covers the table sum shown in lblSuTisch. ChipAbbuchen writes a new value
 * to the chip or hands an amount to a terminal, and answers the till with "OK" or "C". The
 * handlers share state across calls, chiefly vglchipbenutzer, isChipStatusSent,
 * isChipButtonDisabledValueTooSmall, chipValue and the lockReadChip flag that keeps ticks from
 * overlapping.
 */
namespace AlmeDex
{
    using AlmeDex.Forms;
    using MProtocol;
    using Pervasive.Data.SqlClient;
    using System;
    using System.Windows.Forms;

    public partial class DboxBonieren : Form
    {
        /// <summary>
        /// In dieser Routine wird ein neuer Wert an den Chipleser übergeben und am Chip geschrieben
        /// </summary>
        public void ChipAbbuchen()
        {
            // Reports the result of a chip write to the till through KassePelrivexFilePCOM: "OK"
            // on success, or "C" with a retry question. Several early exits leave without writing
            // anything, for example case "F" or an unlisted reader code.
            string meldung = string.Empty;
            // The reader code is trimmed before matching. "G", "B", "C" and "S" have empty cases,
            // so for those readers ChipAbbuchen sends no answer at all.
            switch (this._MKD.KasseDaten.Chipleser.Trim())
            {
                case "M":
                    {
                        // Daten2 is split into fields: field 0 is the serial number to check and
                        // field 2 is the new absolute value to write. If fewer than three fields
                        // arrive, or a field is not an unsigned number, indexing or uint.Parse
                        // throws, and this method has no catch.
                        string[] felder = clsHelpFunc.SplittStringData(this._MKD.KasseDaten.Daten2);
                        uint serialNumber = uint.Parse(felder[0].Trim());
                        // The write goes ahead only when CheckSnr accepts the serial number the
                        // till sent for the chip on the reader. Otherwise the till gets the
                        // generic retry question in the else branch below.
                        if (clsVariablen.m_mprChipLeser.CheckSnr(serialNumber))
                        {
                            uint neuerWert = uint.Parse(felder[2].Trim());
                            // A true result from SetVend is handled as a failed write. The till
                            // gets "C" with a retry question, and the break leaves the switch
                            // before any read-back.
                            if (clsVariablen.m_mprChipLeser.SetVend(neuerWert))
                            {
                                meldung = "Beim Abbuchen ist ein Fehler aufgetreten! Vorgang wiederholen?";
                                KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                                break;
                            }
                            // After the write, the value is read back from the chip. A true result
                            // from ReadVend again means failure, and UIntValue is compared only
                            // after a successful read.
                            if (clsVariablen.m_mprChipLeser.ReadVend())
                            {
                                meldung = "Beim Lesen der Wertkarte ist ein Fehler aufgetreten. Vorgang wiederholen?";
                                KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                                break;
                            }
                            // The new value and the value read back are both absolute balances.
                            // For example, writing 3800 and reading 3800 gives "OK"; reading 5000
                            // gives "C" with that value in the question.
                            if (neuerWert == clsVariablen.m_mprChipLeser.UIntValue)
                            {
                                this.lblGastname.Text = "Wert wurde erfolgreich verändert!";
                                KassePelrivexFilePCOM.WriteKasseFile("OK", this._MKD.WS);
                            }
                            else
                            {
                                // StrValue puts the chip's current value into the question, so the
                                // operator can decide on a retry from what is actually on the
                                // chip.
                                meldung = "Der aktuelle Wert auf dem Chip " + clsVariablen.m_mprChipLeser.StrValue + " stimmt nicht mit dem neuen Wert überein. Vorgang wiederholen?";
                                KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                                break;
                            }
                        }
                        else
                        {
                            // Reached when CheckSnr rejects the serial number; nothing has been
                            // written to the chip at this point.
                            meldung = "Ein Fehler ist aufgetreten: Wollen sie den Vorgang wiederholen?";
                            KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                        }

                        break;
                    }

                // Readers "G", "B" and "C" need no chip write here.
                case "G":
                    break;

                case "B":
                    break;

                case "C":
                    break;

                // Follows the same sequence as "M" (check serial, write, read back, compare)
                // against m_ChipEvis, but compares with its Value property.
                case "E":
                    {
                        string[] felder = clsHelpFunc.SplittStringData(this._MKD.KasseDaten.Daten2);
                        uint serialNumber = uint.Parse(felder[0].Trim());
                        if (clsVariablen.m_ChipEvis.CheckSnr(serialNumber))
                        {
                            uint neuerWert = uint.Parse(felder[2].Trim());
                            // As for "M", a true result from SetVend counts as a failed write.
                            if (clsVariablen.m_ChipEvis.SetVend(neuerWert))
                            {
                                meldung = "Beim Abbuchen ist ein Fehler aufgetreten! Vorgang wiederholen?";
                                KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                                break;
                            }
                            // A true result from ReadVend means the read-back failed, so the
                            // written value cannot be confirmed.
                            if (clsVariablen.m_ChipEvis.ReadVend())
                            {
                                meldung = "Beim Lesen der Wertkarte ist ein Fehler aufgetreten. Vorgang wiederholen?";
                                KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                                break;
                            }
                            // Value is the absolute balance read back; it must equal the parsed
                            // field 2 exactly for "OK".
                            if (neuerWert == clsVariablen.m_ChipEvis.Value)
                            {
                                this.lblGastname.Text = "Wert wurde erfolgreich verändert!";
                                KassePelrivexFilePCOM.WriteKasseFile("OK", this._MKD.WS);
                            }
                            else
                            {
                                meldung = "Der aktuelle Wert auf dem Chip " + clsVariablen.m_ChipEvis.StrValue + " stimmt nicht mit dem neuen Wert überein. Vorgang wiederholen?";
                                KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                                break;
                            }
                        }
                        else
                        {
                            // Serial check failed for the Evis reader; the chip was not touched.
                            meldung = "Ein Fehler ist aufgetreten: Wollen sie den Vorgang wiederholen?";
                            KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                        }

                        break;
                    }

                // The "S" reader has no write step.
                case "S":
                    break;

                // Case "F" hands an amount to a payment terminal object instead of writing a chip,
                // and writes nothing to the till file itself.
                case "F":
                    {
                        string[] felder = clsHelpFunc.SplittStringData(this._MKD.KasseDaten.Daten2);
                        // Field 2 holds the amount in cents and is divided by 100. For example,
                        // "1250" becomes 12.50. decimal.Parse follows the current culture.
                        decimal betragCent = decimal.Parse(felder[2].Trim());
                        decimal betrag = betragCent / 100m;
                        // When informACR89QOT is null the case ends silently: no label change, no
                        // terminal call and no answer.
                        if (clsVariablen.informACR89QOT != null)
                        {
                            this.lblChip.Text = "Betrag wird an das Terminal übergeben....";
                            bool schlossAktiviert = this._MKD.KasseDaten.SchlossAktiviert;
                            // When the lock is active, its timer is disabled before the terminal
                            // call; it is not re-enabled anywhere in this method.
                            if (schlossAktiviert)
                            {
                                this._MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                            }
                            // Abbuchung gets the amount in currency units (12.50 in the example
                            // above), not in cents.
                            clsVariablen.informACR89QOT.Abbuchung(betrag);

                            // frmInformACR is shown modally with mode "A". ChipAbbuchen blocks
                            // until that dialog closes, and the instance stays in _frmInform.
                            this._frmInform = new AlmeDex.Forms.frmInformACR(this._MKD, "A");
                            this._frmInform.ShowDialog();
                        }
                        break;
                    }

                // For the Kaufmann reader, field 0 is an int chip id, field 1 the sign and field 2
                // the amount as an int. Unlike "M" and "E", field 2 here is a change, not the new
                // balance.
                case "Z":
                    {
                        string[] felder = clsHelpFunc.SplittStringData(this._MKD.KasseDaten.Daten2);
                        int id = int.Parse(felder[0].Trim());
                        // The write starts only if CheckSnr accepts the id; otherwise the generic
                        // retry question is sent.
                        if (clsVariablen.m_ChipKaufmann.CheckSnr(id))
                        {
                            if (clsVariablen.isChipLogActivated)
                            {
                                WriteLog.WriteLogFileOM("Vom Chip wird abgebucht: ChipID: " + id.ToString());
                            }
                            bool isGutschrift = false;
                            // Only a literal "-" in field 1 marks a debit. Any other text,
                            // including "+" or an empty field, sets isGutschrift to true and is
                            // booked as a credit.
                            if (felder[1].Trim() == "-")
                            {
                                isGutschrift = false;
                            }
                            else
                            {
                                isGutschrift = true;
                            }
                            // Non-numeric text in field 2 makes int.Parse throw, and nothing
                            // catches it in this method.
                            int betrag = int.Parse(felder[2].Trim());
                            int neuerWert = 0;
                            if (isGutschrift)
                            {
                                // neuerWert is the balance expected after the write. It is computed
                                // from ChipValueRow as it was read before the write, so the
                                // read-back can be checked against it. For example, a row value of
                                // 5000 with "-" and amount 1200 gives 4800.
                                neuerWert = clsVariablen.m_ChipKaufmann.ChipValueRow + betrag;
                            }
                            else
                            {
                                // Debit path: with ChipValueRow 5000, sign "-" and amount 1200,
                                // neuerWert is 5000 - 1200 = 3800. The same amount with any other
                                // sign gives 6200. When the tick used internal booking,
                                // ChipValueRow holds the database balance set there.
                                neuerWert = clsVariablen.m_ChipKaufmann.ChipValueRow - betrag;
                            }
                            if (clsVariablen.isChipLogActivated)
                            {
                                string TextLog = "Vom Chip wird fehlerhaft abgebucht-> ChipID: " + id.ToString() + "ChipID: " + clsVariablen.m_ChipKaufmann.ChipUid.ToString() + " abgebuchter Wert: " + betrag.ToString() + " neuer Wert: " + neuerWert.ToString();
                                WriteLog.WriteLogFileOM(TextLog);
                            }
                            // WriteValue gets the amount and its direction, plus the chip UID read
                            // earlier, rather than the target balance. Any non-zero result, cast
                            // to uint, is treated as a failed write.
                            if (0U != (uint)clsVariablen.m_ChipKaufmann.WriteValue(betrag, isGutschrift, clsVariablen.m_ChipKaufmann.ChipUid))
                            {
                                // On a failed write the till gets "C", and the method leaves
                                // before any read-back.
                                meldung = "Beim Abbuchen ist ein Fehler aufgetreten! Vorgang wiederholen?";
                                if (clsVariablen.isChipLogActivated)
                                {
                                    string TextLog = "Vom Chip wird fehlerhaft abgebucht-> ChipID: " + id.ToString() + "ChipID: " + clsVariablen.m_ChipKaufmann.ChipUid.ToString() + " abgebuchter Wert: " + betrag.ToString() + " neuer Wert: " + neuerWert.ToString();
                                    WriteLog.WriteLogFileOM(TextLog);
                                }
                                KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                                break;
                            }

                            // isGelesen records whether a read-back succeeded. The loop calls
                            // ReadValue until it returns zero or the operator cancels.
                            bool isGelesen = false;
                            while (true)
                            {
                                // A zero result from ReadValue means the chip was read;
                                // ChipValueRow then holds the value used in the comparison below.
                                if (0U == (uint)clsVariablen.m_ChipKaufmann.ReadValue())
                                {
                                    isGelesen = true;
                                    break;
                                }

                                // Each failed read shows an OK/Cancel dialog. OK tries again, and
                                // any other result ends the loop with isGelesen false. The number
                                // of retries is not limited.
                                frmShowMessageBox frmShowMessageBox = new frmShowMessageBox("Datenträger Lesefehler! Bitte Datenträger nochmals auflegen und drücken sie OK, um den Datenträger nochmals zu lesen", "Warnung", MessageBoxButtons.OKCancel);
                                if (frmShowMessageBox.ShowDialog() != DialogResult.OK)
                                {
                                    break;
                                }

                                if (clsVariablen.isChipLogActivated == true)
                                {
                                    string TextLog = "Chip lesen nicht OK! Nochmal lesen ->thispoint<- Fehler beim Lesen -> ChipID: " + id.ToString() + "ChipID: " + clsVariablen.m_ChipKaufmann.ChipUid.ToString() + " abgebuchter Wert: " + betrag.ToString() + " neuer Wert: " + neuerWert.ToString();
                                    WriteLog.WriteLogFileOM(TextLog);
                                }
                            }

                            // If the read-back never succeeded, the write may already be on the
                            // chip. The till therefore gets "C" with a warning that repeating
                            // could debit the card twice.
                            if (!isGelesen)
                            {
                                meldung = "Brechen sie den Vorgang mit Abbrechen ab, wenn sie wiederholen drücken kann es sein, dass die Wertkarte doppelt abgebucht wird!";
                                KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                                if (clsVariablen.isChipLogActivated)
                                {
                                    string TextLog = "Chip nochmal lesen nicht OK! Fehler beim Lesen -> ChipID: " + id.ToString() + "ChipID: " + clsVariablen.m_ChipKaufmann.ChipUid.ToString() + " abgebuchter Wert: " + betrag.ToString() + " neuer Wert: " + neuerWert.ToString() + " " + meldung;
                                    WriteLog.WriteLogFileOM(TextLog);
                                }
                                break;
                            }

                            // Success is only reported when the value read back equals the
                            // expected balance neuerWert. On a mismatch the till gets "C" with the
                            // value actually on the chip.
                            if (neuerWert == clsVariablen.m_ChipKaufmann.ChipValueRow)
                            {
                                this.lblGastname.Text = "Wert wurde erfolgreich verändert!";
                                if (clsVariablen.isChipLogActivated == true)
                                {
                                    string TextLog = "Vom Chip wurde korrekt abgebucht-> ChipID: " + id.ToString() + "ChipID: " + clsVariablen.m_ChipKaufmann.ChipUid.ToString() + " abgebuchter Wert: " + betrag.ToString() + " neuer Wert: " + neuerWert.ToString();
                                    WriteLog.WriteLogFileOM(TextLog);
                                }

                                KassePelrivexFilePCOM.WriteKasseFile("OK", this._MKD.WS);
                                break;
                            }

                            // The message shows ChipValue, while the comparison above used
                            // ChipValueRow.
                            meldung = "Der aktuelle Wert auf dem Chip " + clsVariablen.m_ChipKaufmann.ChipValue.ToString() + " stimmt nicht mit dem neuen Wert überein. Vorgang wiederholen?";
                            KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                        }

                        else
                        {
                            // The id was rejected by CheckSnr, so no write was attempted.
                            meldung = "Ein Fehler ist aufgetreten: Wollen sie den Vorgang wiederholen?";
                            KassePelrivexFilePCOM.WriteKasseFile("C", meldung, this._MKD.WS);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Routine die den eingebundenen ChipLeser DeActiviert
        /// </summary>
        private void DisablePollingModeChipLeser()
        {
            // isChipStatusSent is cleared even when polling is off, so the next chip that is read
            // sends a fresh CHIPSTATUS record.
            isChipStatusSent = false;
            // The timer and controls are touched only when ChipPolling is configured; otherwise
            // only the flag above changes.
            if (this._MKD.KasseDaten.ChipPolling)
            {
                switch (this._MKD.KasseDaten.Chipleser.Trim())
                {
                    // The steps for "M", "E" and "Z" are the same: stop the timer, clear the chip
                    // label, set isChipButtonPressed and disable btnZwBon. The other codes leave
                    // everything as it is.
                    case "M":
                        this.tgChipleser.Interval = 100;
                        this.tgChipleser.Enabled = false;
                        this.tgChipleser.Stop();
                        this.lblChip.Text = string.Empty;
                        // isChipButtonPressed is set here, but nothing in this file reads it.
                        this.isChipButtonPressed = true;
                        this.isChipStatusSent = false;
                        // Disabling btnZwBon here means the next tick, once polling restarts, sees
                        // the button off and reads the chip again.
                        this.btnZwBon.Enabled = false;
                        break;

                    case "G":
                        break;

                    case "B":
                        break;

                    case "C":
                        break;

                    case "E":
                        this.tgChipleser.Interval = 100;
                        this.tgChipleser.Enabled = false;
                        this.tgChipleser.Stop();
                        this.lblChip.Text = string.Empty;
                        this.isChipButtonPressed = true;
                        this.isChipStatusSent = false;
                        this.btnZwBon.Enabled = false;
                        break;

                    case "Z":
                        this.tgChipleser.Interval = 100;
                        this.tgChipleser.Enabled = false;
                        this.tgChipleser.Stop();
                        this.lblChip.Text = string.Empty;
                        this.isChipButtonPressed = true;
                        this.isChipStatusSent = false;
                        this.btnZwBon.Enabled = false;
                        break;

                    case "S":
                        break;
                }
            }
        }

        /// <summary>
        /// Routine, die den ChipLeser Timer startet
        /// </summary>
        private void SetPollingModeChipLeser()
        {
            // While product info is active, polling is not started at all, and nothing here
            // retries later. A caller must invoke this again after product info closes.
            if (this.isProduktInfoAktiv)
            {
                return;
            }
            // Without ChipPolling the timer is never started, and chip handling depends on other
            // code.
            if (this._MKD.KasseDaten.ChipPolling)
            {
                switch (this._MKD.KasseDaten.Chipleser.Trim())
                {
                    case "M":
                        // lockReadChip is cleared first, so the first tick is not skipped because
                        // of a lock left from an earlier tick.
                        this.lockReadChip = false;
                        // At 100 ms the tick handler runs about ten times a second, and each run
                        // polls the reader once.
                        this.tgChipleser.Interval = 100;
                        this.tgChipleser.Start();
                        this.tgChipleser.Enabled = true;
                        this.lblChip.Text = string.Empty;
                        break;

                    case "G":
                        break;

                    case "B":
                        break;

                    case "C":
                        break;

                    case "E":
                        // Same start sequence as "M".
                        this.lockReadChip = false;
                        this.tgChipleser.Interval = 100;
                        this.tgChipleser.Start();
                        this.tgChipleser.Enabled = true;
                        this.lblChip.Text = string.Empty;
                        break;

                    case "Z":
                        // Same start sequence as for the other polling readers.
                        this.lockReadChip = false;
                        this.tgChipleser.Interval = 100;
                        this.tgChipleser.Start();
                        this.tgChipleser.Enabled = true;
                        this.lblChip.Text = string.Empty;
                        break;

                    case "S":
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on every timer tick. It decides whether a chip is present, reads it once per new
        /// user, reports CHIPSTATUS and keeps btnZwBon in line with the balance and the current
        /// table sum.
        /// </summary>
        private void tgChipleser_Tick(object sender, EventArgs e)
        {
            // The tick is skipped while booking, cancellation, up/down, price refresh or loading
            // is active, or while a previous tick still holds lockReadChip. The "E" and "Z"
            // branches set isBonierungAktiv themselves, and from then on every tick stops here
            // until other code clears it.
            if (this.isBonierungAktiv || this.isStornoAktiv || this.isUpDown || this.isPreiseRefreshAktiv || this.isLoading || this.lockReadChip)
            {
                return;
            }
            // The lock is taken before any reader call and released in the finally block. A tick
            // that opens a modal dialog keeps its message loop running, so further ticks arrive
            // but return at the guard.
            this.lockReadChip = true;
            double tisumme = 0.0;

            try
            {
                // The table sum is parsed from the label text. An empty or unparsable label counts
                // as 0.0, so any balance covers it. double.Parse follows the current culture.
                tisumme = double.Parse(this.lblSuTisch.Text);
            }
            catch
            {
                tisumme = 0.0;
            }
            try
            {
                if (this._MKD.KasseDaten.ChipPolling)
                {
                    switch (this._MKD.KasseDaten.Chipleser.Trim())
                    {
                        case "M":
                            {
                                // DoPoll only reports whether a chip is on the reader; the chip's
                                // data is read later with ReadVend.
                                this.chipPres = clsVariablen.m_mprChipLeser.DoPoll();
                                clsChipDetails chipDetails = null;
                                // While a locked chip stays on the reader, the label keeps showing
                                // that it is locked. isChipLocked is cleared only after the chip
                                // is removed, and nothing in this file sets it to true.
                                if (this.chipPres && this.isChipLocked)
                                {
                                    this.lblChip.Text = "CHIP GESPERRT";
                                    return;
                                }
                                if (!this.chipPres)
                                {
                                    this.isChipLocked = false;
                                }
                                // No chip, button off and no too-small flag means the reader is
                                // idle. The labels are reset to the ready text and the tick ends.
                                if (!this.chipPres && !this.btnZwBon.Enabled && !this.isChipButtonDisabledValueTooSmall)
                                {
                                    this.isChipButtonDisabledValueTooSmall = false;
                                    this.vglchipbenutzer = 0L;
                                    this.lblChip.Text = string.Empty;
                                    this.lblGastname.Text = string.Empty;
                                    this.lblGastKurz.Text = string.Empty;
                                    this.lblChip.Text = "CHIP-Leser bereit";
                                    return;
                                }
                                // Once the too-small flag is set, the chip is not read again until
                                // it is removed. Only the branch for a missing chip below applies
                                // then.
                                if (!this.isChipButtonDisabledValueTooSmall)
                                {
                                    if (this.chipPres && !this.btnZwBon.Enabled)
                                    {
                                        // A true result from ReadVend counts as a read error, and
                                        // the button stays disabled.
                                        if (clsVariablen.m_mprChipLeser.ReadVend())
                                        {
                                            this.ShowChipMessageBox("Ein Fehler ist aufgetreten: ");
                                            this.btnZwBon.Enabled = false;
                                        }
                                        else
                                        {
                                            this.btnZwBon.Enabled = this.chipPres;
                                            // vglchipbenutzer holds the user number already shown.
                                            // If it is the same, the tick returns early, so
                                            // CHIPSTATUS and the labels are not repeated every 100
                                            // ms, and the CheckChip block below is skipped too.
                                            // long.Parse throws on non-numeric text, and the outer
                                            // catch shows that error.
                                            if (this.vglchipbenutzer == long.Parse(clsVariablen.m_mprChipLeser.UserNbr))
                                            {
                                                return;
                                            }
                                            this.vglchipbenutzer = long.Parse(clsVariablen.m_mprChipLeser.UserNbr);
                                            chipDetails = this.GetChipDetails(this.vglchipbenutzer);
                                            string guthaben = string.Empty;
                                            if (chipDetails != null)
                                            {
                                                // With AbbuchenIntern the balance comes from
                                                // chipDetails instead of the chip. The reader's
                                                // Value is set to USaldo and Maxvalue is raised to
                                                // 999999999.
                                                if (chipDetails.AbbuchenIntern)
                                                {
                                                    guthaben = chipDetails.FormatedSaldo;
                                                    this.chipValue = chipDetails.Saldo;
                                                    clsVariablen.m_mprChipLeser.Value = chipDetails.USaldo;
                                                    clsVariablen.m_mprChipLeser.Maxvalue = 999999999L;
                                                }
                                                else
                                                {
                                                    guthaben = clsVariablen.m_mprChipLeser.StrValue;
                                                    this.chipValue = clsVariablen.m_mprChipLeser.DblValue;
                                                }
                                            }
                                            else
                                            {
                                                guthaben = clsVariablen.m_mprChipLeser.StrValue;
                                                this.chipValue = clsVariablen.m_mprChipLeser.DblValue;
                                            }
                                            this.isChipPolling = true;
                                            // CHIPSTATUS is sent once per presented chip. Removing
                                            // the chip clears isChipStatusSent so the next chip is
                                            // reported again.
                                            if (!this.isChipStatusSent)
                                            {
                                                KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", clsVariablen.m_mprChipLeser.GetUebergabeString(), this._MKD.WS);
                                                this.isChipStatusSent = true;
                                            }
                                            this.lblGastKurz.Text = "ChipBenutzer: " + clsVariablen.m_mprChipLeser.UserNbr;
                                            this.lblGastname.Text = "Details: Preis" + clsVariablen.m_mprChipLeser.PriceList + " Guthaben: " + guthaben;
                                        }
                                    }
                                    else if (!this.chipPres && this.btnZwBon.Enabled)
                                    {
                                        this.vglchipbenutzer = 0L;
                                        this.isChipPolling = true;
                                        clsVariablen.m_mprChipLeser.SetValuesToNull();
                                        KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", clsVariablen.m_mprChipLeser.GetUebergabeString(), this._MKD.WS);
                                        this.btnZwBon.Enabled = this.chipPres;
                                        this.lblChip.Text = string.Empty;
                                        this.lblGastname.Text = string.Empty;
                                        this.lblGastKurz.Text = string.Empty;
                                        this.isChipButtonDisabledValueTooSmall = false;
                                        this.isChipLocked = false;
                                        this.isChipStatusSent = false;
                                    }
                                }
                                else if (!this.chipPres)
                                {
                                    this.vglchipbenutzer = 0L;
                                    this.isChipPolling = true;
                                    clsVariablen.m_mprChipLeser.SetValuesToNull();
                                    KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", clsVariablen.m_mprChipLeser.GetUebergabeString(), this._MKD.WS);
                                    chipDetails = null;
                                    this.btnZwBon.Enabled = this.chipPres;
                                    this.lblChip.Text = string.Empty;
                                    this.lblGastname.Text = string.Empty;
                                    this.lblGastKurz.Text = string.Empty;
                                    this.isChipButtonDisabledValueTooSmall = false;
                                    this.isChipLocked = false;
                                    this.isChipStatusSent = false;
                                }
                                // For a present chip, CheckChip and GetChipDetails run on every
                                // tick that gets this far. Result 2 compares the table sum with
                                // the balance, result 3 accepts the card without that check, and
                                // any other result leaves the button as it is. For example, a sum
                                // of 12.50 against 10.00 disables the button with "Guthaben zu
                                // gering".
                                if (this.chipPres)
                                {
                                    int checkResult = this.CheckChip(this.vglchipbenutzer);
                                    chipDetails = this.GetChipDetails(this.vglchipbenutzer);
                                    if (chipDetails != null && chipDetails.AbbuchenIntern)
                                    {
                                        // With internal booking the database balance replaces any
                                        // chip value before the comparison.
                                        this.chipValue = chipDetails.Saldo;
                                    }
                                    if (checkResult == 2)
                                    {
                                        if (tisumme > this.chipValue)
                                        {
                                            this.isChipButtonDisabledValueTooSmall = true;
                                            this.btnZwBon.Enabled = false;
                                            this.lblChip.Text = "Guthaben zu gering";
                                        }
                                        else
                                        {
                                            this.isChipButtonDisabledValueTooSmall = false;
                                            this.btnZwBon.Enabled = true;
                                            this.lblChip.Text = "Guthaben ausreichend";
                                        }
                                    }
                                    else if (checkResult == 3)
                                    {
                                        this.isChipButtonDisabledValueTooSmall = false;
                                        this.btnZwBon.Enabled = true;
                                        this.lblChip.Text = "Karte gültig";
                                    }
                                }
                                break;
                            }

                        case "G":
                            break;

                        case "B":
                            break;

                        case "C":
                            break;

                        case "E":
                            {
                                // The Evis reader keeps the chip's user number in BenutzerNr
                                // instead of UserNbr, and its state machine differs from "M".
                                this.chipPres = clsVariablen.m_ChipEvis.DoPoll();
                                clsChipDetails chipDetails = null;
                                if (!this.chipPres)
                                {
                                    // The reader values are cleared and CHIPSTATUS is sent only
                                    // when a chip had enabled the button or set the too-small
                                    // flag; a reader that is simply idle sends nothing.
                                    if (this.btnZwBon.Enabled || this.isChipButtonDisabledValueTooSmall)
                                    {
                                        this.vglchipbenutzer = 0L;
                                        this.isChipPolling = true;
                                        clsVariablen.m_ChipEvis.SetValuesToNull();
                                        KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", clsVariablen.m_ChipEvis.GetUebergabeString(), this._MKD.WS);
                                        this.btnZwBon.Enabled = this.chipPres;
                                        this.lblChip.Text = string.Empty;
                                        this.lblGastname.Text = string.Empty;
                                        this.lblGastKurz.Text = string.Empty;
                                        this.isChipButtonDisabledValueTooSmall = false;
                                        this.isChipLocked = false;
                                        this.isChipStatusSent = false;
                                    }
                                    // These resets run on every tick without a chip, whether or
                                    // not a chip was seen before. lockReadChip is cleared here as
                                    // well as in finally.
                                    chipDetails = null;
                                    this.isChipButtonDisabledValueTooSmall = false;
                                    this.isChipLocked = false;
                                    this.vglchipbenutzer = 0L;
                                    this.lblChip.Text = string.Empty;
                                    this.lblGastname.Text = string.Empty;
                                    this.lblGastKurz.Text = string.Empty;
                                    this.vglChipChecking = 0;
                                    this.lockReadChip = false;
                                    this.lblChip.Text = "CHIP-Leser bereit";
                                    return;
                                }

                                // Details are looked up with the BenutzerNr from the previous
                                // read. If the chip is read again below, they are looked up again
                                // with the fresh number.
                                chipDetails = this.GetChipDetails(clsVariablen.m_ChipEvis.BenutzerNr);
                                // The chip is read only while the button is off and no too-small
                                // state is set, which happens once per presented chip.
                                if (!this.btnZwBon.Enabled && !this.isChipButtonDisabledValueTooSmall)
                                {
                                    if (clsVariablen.m_ChipEvis.ReadVend())
                                    {
                                        // ErrorStatus from the reader is added to the message for
                                        // the operator.
                                        this.ShowChipMessageBox("Ein Fehler ist aufgetreten: " + clsVariablen.m_ChipEvis.ErrorStatus.ToString());
                                        this.btnZwBon.Enabled = false;
                                        return;
                                    }
                                    chipDetails = this.GetChipDetails(clsVariablen.m_ChipEvis.BenutzerNr);
                                    if (chipDetails != null)
                                    {
                                        // Here the database balance is used only when both
                                        // Abbuchen and AbbuchenIntern are set, while the display
                                        // branch further down needs only AbbuchenIntern.
                                        if (chipDetails.Abbuchen && chipDetails.AbbuchenIntern)
                                        {
                                            this.chipValue = chipDetails.Saldo;
                                            clsVariablen.m_ChipEvis.Maxvalue = 999999999u;
                                            clsVariablen.m_ChipEvis.Value = chipDetails.USaldo;
                                        }
                                        else
                                        {
                                            this.chipValue = clsVariablen.m_ChipEvis.DblValue;
                                        }
                                    }
                                    else
                                    {
                                        this.chipValue = clsVariablen.m_ChipEvis.DblValue;
                                    }
                                }
                                // Same user as before: only the balance is checked again against
                                // the current table sum, so adding items can switch the button
                                // off. vglChipChecking is passed along, but CheckChipValueTooSmall
                                // does not read it.
                                if (this.vglchipbenutzer == clsVariablen.m_ChipEvis.BenutzerNr)
                                {
                                    this.CheckChipValueTooSmall(tisumme, this.chipValue, this.vglChipChecking, chipDetails);
                                    this.lockReadChip = false;
                                    return;
                                }
                                // A new user number is stored before the status is sent, so later
                                // ticks take the same-user path above.
                                this.vglchipbenutzer = clsVariablen.m_ChipEvis.BenutzerNr;
                                this.isChipPolling = true;
                                if (!this.isChipStatusSent)
                                {
                                    this.isChipStatusSent = true;
                                    // isBonierungAktiv is set here and not cleared in this file.
                                    // While it stays true, every tick returns at the guard at the
                                    // top.
                                    this.isBonierungAktiv = true;
                                    // CheckChip result 1 is shown as a missing or locked chip. The
                                    // timer is stopped and isChipTimerStopped is set, so polling
                                    // resumes only through SetPollingModeChipLeser or other code.
                                    if (this.CheckChip(clsVariablen.m_ChipEvis.BenutzerNr) == 1)
                                    {
                                        this.isChipTimerStopped = true;
                                        this.tgChipleser.Stop();
                                        this.btnZwBon.Enabled = false;
                                        this.isChipButtonDisabledValueTooSmall = false;
                                        this.isChipLocked = false;
                                        this.vglchipbenutzer = 0L;
                                        this.lockReadChip = false;
                                        this.lblChip.Text = "Chip nicht vorhanden oder gesperrt";
                                        this.lblGastname.Text = string.Empty;
                                        this.lblGastKurz.Text = string.Empty;
                                        // Application.DoEvents lets the cleared labels repaint
                                        // before the status file is written.
                                        Application.DoEvents();
                                        KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", clsVariablen.m_ChipEvis.GetUebergabeString(), this._MKD.WS);
                                        return;
                                    }
                                    // The status is written before the labels are filled, so the
                                    // till gets it even if building the label text fails.
                                    KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", clsVariablen.m_ChipEvis.GetUebergabeString(), this._MKD.WS);
                                    this.lblGastKurz.Text = "ChipBenutzer: " + clsVariablen.m_ChipEvis.BenutzerNr.ToString();
                                    string guthaben = string.Empty;
                                    if (chipDetails != null)
                                    {
                                        if (chipDetails.AbbuchenIntern)
                                        {
                                            guthaben = chipDetails.FormatedSaldo;
                                            this.chipValue = chipDetails.Saldo;
                                        }
                                        else
                                        {
                                            guthaben = clsVariablen.m_ChipEvis.StrValue;
                                            this.chipValue = clsVariablen.m_ChipEvis.DblValue;
                                        }
                                    }
                                    else
                                    {
                                        guthaben = clsVariablen.m_ChipEvis.StrValue;
                                        this.chipValue = clsVariablen.m_ChipEvis.DblValue;
                                    }
                                    // When GetChipDetails returns null, no details line is shown.
                                    if (chipDetails != null && (chipDetails.Abbuchen || chipDetails.AbbuchenIntern))
                                    {
                                        this.lblGastname.Text = "Details: Preis" + clsVariablen.m_ChipEvis.PreisKat.ToString() + " Guthaben: " + guthaben;
                                    }
                                    else
                                    {
                                        this.lblGastname.Text = "";
                                    }
                                    // Returns without a balance check. That check runs on a later
                                    // tick that sees the same user number.
                                    return;
                                }
                                // Reached when the status was already sent for this chip but the
                                // stored user number differs; the balance is checked again without
                                // resending status.
                                this.CheckChipValueTooSmall(tisumme, this.chipValue, this.vglChipChecking, chipDetails);
                                break;
                            }

                        case "S":
                            break;

                        case "Z":
                            {
                                // Only MR1_OK from Poll counts as a chip on the reader. Any other
                                // result is handled as no chip.
                                if (clsVariablen.m_ChipKaufmann.Poll() == IKaufmannActiveXLeser.Mr1ErrorResults.MR1_OK)
                                {
                                    this.chipPres = true;
                                }
                                else
                                {
                                    this.chipPres = false;
                                }

                                clsChipDetails chipDetails = null;
                                if (!this.chipPres)
                                {
                                    if (this.btnZwBon.Enabled || this.isChipButtonDisabledValueTooSmall)
                                    {
                                        this.vglchipbenutzer = 0L;
                                        this.isChipPolling = true;
                                        // InitChipValues resets the Kaufmann reader's values, as
                                        // SetValuesToNull does for the other readers, before the
                                        // empty status is sent.
                                        clsVariablen.m_ChipKaufmann.InitChipValues();
                                        KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", clsVariablen.m_ChipKaufmann.GetUebergabeString(), this._MKD.WS);
                                        this.btnZwBon.Enabled = this.chipPres;
                                        this.lblChip.Text = string.Empty;
                                        this.lblGastname.Text = string.Empty;
                                        this.lblGastKurz.Text = string.Empty;
                                        this.isChipButtonDisabledValueTooSmall = false;
                                        this.isChipLocked = false;
                                        this.isChipStatusSent = false;
                                    }
                                    // As for "E", these resets run on every tick without a chip.
                                    this.isChipButtonDisabledValueTooSmall = false;
                                    this.isChipLocked = false;
                                    this.vglchipbenutzer = 0L;
                                    chipDetails = null;
                                    this.lblChip.Text = string.Empty;
                                    this.lblGastname.Text = string.Empty;
                                    this.lblGastKurz.Text = string.Empty;
                                    this.vglChipChecking = 0;
                                    this.lockReadChip = false;
                                    this.lblChip.Text = "CHIP-Leser bereit";
                                    return;
                                }

                                if (!this.btnZwBon.Enabled && !this.isChipButtonDisabledValueTooSmall)
                                {
                                    // A non-zero result from ReadChipInfo is a read error, and the
                                    // reader's ErrorText is shown.
                                    if (0U != (uint)clsVariablen.m_ChipKaufmann.ReadChipInfo())
                                    {
                                        this.ShowChipMessageBox("Ein Fehler ist aufgetreten: " + clsVariablen.m_ChipKaufmann.ErrorText);
                                        this.btnZwBon.Enabled = false;
                                        return;
                                    }
                                    chipDetails = this.GetChipDetails(clsVariablen.m_ChipKaufmann.UserNumber);
                                    if (chipDetails != null)
                                    {
                                        if (chipDetails.Abbuchen && chipDetails.AbbuchenIntern)
                                        {
                                            this.chipValue = chipDetails.Saldo;
                                            // ChipValueRow is replaced by the database balance
                                            // ISaldo. ChipAbbuchen case "Z" later uses
                                            // ChipValueRow as the base for the expected balance.
                                            clsVariablen.m_ChipKaufmann.ChipValueRow = chipDetails.ISaldo;
                                        }
                                        else
                                        {
                                            this.chipValue = clsVariablen.m_ChipKaufmann.ChipValue;
                                        }
                                    }
                                    else
                                    {
                                        this.chipValue = clsVariablen.m_ChipKaufmann.ChipValue;
                                    }
                                }
                                // Same user as before: details are looked up again and only the
                                // balance check is repeated.
                                if (this.vglchipbenutzer == clsVariablen.m_ChipKaufmann.UserNumber)
                                {
                                    // chipDetails is re-fetched here because it is null whenever
                                    // the chip read above was skipped.
                                    chipDetails = this.GetChipDetails(clsVariablen.m_ChipKaufmann.UserNumber);
                                    this.CheckChipValueTooSmall(tisumme, this.chipValue, this.vglChipChecking, chipDetails);
                                    this.lockReadChip = false;
                                    return;
                                }
                                this.vglchipbenutzer = clsVariablen.m_ChipKaufmann.UserNumber;
                                this.isChipPolling = true;
                                if (!this.isChipStatusSent)
                                {
                                    this.isChipStatusSent = true;
                                    this.isBonierungAktiv = true;
                                    // As for "E", result 1 stops the timer and reports the chip as
                                    // missing or locked.
                                    if (this.CheckChip(clsVariablen.m_ChipKaufmann.UserNumber) == 1)
                                    {
                                        this.isChipTimerStopped = true;
                                        this.tgChipleser.Stop();
                                        this.btnZwBon.Enabled = false;
                                        this.isChipButtonDisabledValueTooSmall = false;
                                        this.isChipLocked = false;
                                        this.vglchipbenutzer = 0L;
                                        this.lockReadChip = false;
                                        this.lblChip.Text = "Chip nicht vorhanden oder gesperrt";
                                        this.lblGastname.Text = string.Empty;
                                        this.lblGastKurz.Text = string.Empty;
                                        Application.DoEvents();
                                        KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", clsVariablen.m_ChipKaufmann.GetUebergabeString(), this._MKD.WS);
                                        return;
                                    }
                                    // The shown balance is the formatted database value with
                                    // AbbuchenIntern, otherwise the chip's ChipValue.
                                    string guthaben = string.Empty;
                                    if (chipDetails != null)
                                    {
                                        if (chipDetails.AbbuchenIntern)
                                        {
                                            guthaben = chipDetails.FormatedSaldo;
                                            this.chipValue = chipDetails.Saldo;
                                        }
                                        else
                                        {
                                            guthaben = clsVariablen.m_ChipKaufmann.ChipValue.ToString();
                                            this.chipValue = clsVariablen.m_ChipKaufmann.ChipValue;
                                        }
                                    }
                                    else
                                    {
                                        guthaben = clsVariablen.m_ChipKaufmann.ChipValue.ToString();
                                        this.chipValue = clsVariablen.m_ChipKaufmann.ChipValue;
                                    }
                                    KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", clsVariablen.m_ChipKaufmann.GetUebergabeString(), this._MKD.WS);
                                    // When only the UID is read, the labels show the user's name
                                    // from chipDetails instead of price list and balance. Without
                                    // details, only the user number is shown.
                                    if (!clsVariablen.chipNurUidlesen)
                                    {
                                        this.lblGastKurz.Text = "ChipBenutzer: " + clsVariablen.m_ChipKaufmann.UserNumber.ToString();
                                        this.lblGastname.Text = "Details: Preis" + clsVariablen.m_ChipKaufmann.PriceList.ToString() + " Guthaben: " + guthaben;
                                    }
                                    else if (chipDetails != null)
                                    {
                                        this.lblGastKurz.Text = chipDetails.Name;
                                        this.lblGastname.Text = "ChipBenutzer: " + clsVariablen.m_ChipKaufmann.UserNumber.ToString();
                                    }
                                    else
                                    {
                                        this.lblGastKurz.Text = "ChipBenutzer: " + clsVariablen.m_ChipKaufmann.UserNumber.ToString();
                                    }
                                    // Returns without a balance check; a later tick for the same
                                    // user does it.
                                    return;
                                }
                                // Reached when the status was already sent but the user number
                                // changed; only the balance check runs.
                                this.CheckChipValueTooSmall(tisumme, this.chipValue, this.vglChipChecking, chipDetails);
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in a tick is logged through clsLogException and shown in a message
                // box. The finally block still releases lockReadChip, so polling continues.
                clsLogException lle = new clsLogException(ex, clsVariablen.Workstation);
                MessageBox.Show(ex.Message, "Bonierfenster");
            }
            finally
            {
                this.lockReadChip = false;
            }
        }

        /// <summary>
        /// Sets the too-small flag, btnZwBon and lblChip by comparing the table sum with the
        /// balance; chipRetval is not read. A sum equal to the balance counts as enough. For
        /// example, 15.00 against 15.00 gives "Guthaben ausreichend", while 20.00 against 15.00
        /// gives "Guthaben zu gering".
        /// </summary>
        private void CheckChipValueTooSmall(double tisumme, double chipvalue, int chipRetval, clsChipDetails cd)
        {
            if (tisumme > chipvalue)
            {
                // The flag is set and the button disabled only for known chips that are debited.
                // With null details only the label changes below, and the button keeps its state.
                if (cd != null && !cd.NichtAbbuchen)
                {
                    this.isChipButtonDisabledValueTooSmall = true;
                    if (this.btnZwBon.Enabled)
                    {
                        this.btnZwBon.Enabled = false;
                    }
                }

                if (cd != null)
                {
                    // A chip marked NichtAbbuchen is not debited, so the sum is irrelevant: the
                    // button is enabled and the label cleared even when the sum exceeds the
                    // balance.
                    if (cd.NichtAbbuchen)
                    {
                        this.isChipButtonDisabledValueTooSmall = false;
                        this.btnZwBon.Enabled = true;
                        this.lblChip.Text = string.Empty;
                    }
                    else
                    {
                        lblChip.Text = "Guthaben zu gering";
                    }
                }
                else
                {
                    this.lblChip.Text = "Guthaben zu gering";
                }
            }
            else
            {
                // Enough balance always clears the flag and enables the button, whatever the
                // details say.
                this.isChipButtonDisabledValueTooSmall = false;
                if (!this.btnZwBon.Enabled)
                {
                    this.btnZwBon.Enabled = true;
                }

                if (cd != null)
                {
                    // For NichtAbbuchen chips no balance text is shown, because the balance is not
                    // used.
                    if (cd.NichtAbbuchen)
                    {
                        this.lblChip.Text = string.Empty;
                    }
                    else
                    {
                        lblChip.Text = "Guthaben ausreichend";
                    }
                }
                else
                {
                    this.lblChip.Text = "Guthaben ausreichend";
                }
            }
        }

        /// <summary>
        /// Shows the message modally with default title and buttons. While it is open, timer ticks
        /// still arrive but stop at the lockReadChip guard.
        /// </summary>
        private void ShowChipMessageBox(string message)
        {
            frmShowMessageBox frmShowMessageBox = new frmShowMessageBox(message);
            frmShowMessageBox.ShowDialog();
        }

        /// <summary>
        /// Same dialog with the title "Meldung" and the given buttons; the result is returned to
        /// the caller.
        /// </summary>
        private DialogResult ShowChipMessageBox(string message, MessageBoxButtons buttons)
        {
            frmShowMessageBox frmShowMessageBox = new frmShowMessageBox(message, "Meldung", buttons);
            return frmShowMessageBox.ShowDialog();
        }

        private void btnZwBon_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches back from the menu order panel to the article panel and answers the till with
        /// "C" and no message text.
        /// </summary>
        private void sbButton1_Click(object sender, EventArgs e)
        {
            this.pnArtikel.Visible = true;
            this.pnMBDisp.Visible = false;
            KassePelrivexFilePCOM.WriteKasseFile("C", this._MKD.WS);
        }

        private void btnMBOk_Click(object sender, EventArgs e)
        {
            // The Tag of the first selected entry is sent with "OK". A null Tag would throw on
            // ToString.
            if (this.lstMBDisp.SelectedItems.Count > 0)
            {
                KassePelrivexFilePCOM.WriteKasseFile("OK", this.lstMBDisp.SelectedItems[0].Tag.ToString(), this._MKD.WS);
                return;
            }
            else
            {
                // Without a selection nothing is written to the till file, and the menu order
                // panel stays open.
                MessageBox.Show("Bitte wählen sie eine Menübestellung aus");
                return;
            }
        }

        private void btnAltTab_Click(object sender, EventArgs e)
        {
            // "%{TAB}" is the SendKeys notation for Alt+Tab, which switches to another window.
            SendKeys.Send("%{TAB}");
        }

        /// <summary>
        /// befehl is not used. The call only points sqlHandler.FormHauptmaske at Hintergrundmaske.
        /// </summary>
        public void StartProg(string befehl)
        {
            clsVariablen.sqlHandler.FormHauptmaske = clsVariablen.Hintergrundmaske;
        }

        public void EndeProg(string befehl)
        {
        }

        private void cboEditBonsort_MouseClick(object sender, MouseEventArgs e)
        {
            // A click anywhere on the combo box opens its drop-down list.
            this.cboEditBonsort.DroppedDown = true;
        }
    }
}
