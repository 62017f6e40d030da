/*
 * Reader handling branches on the trimmed letter in KasseDaten.Chipleser, and every reply goes
 * through KassePelrivexFilePCOM.WriteKasseFile for workstation _MKD.WS. For "F" the dialog is
 * event-driven: Load subscribes to the card event and starts the reader, the handler replies and
 * closes, and FormClosing unsubscribes. For other letters a 100 ms timer polls the shared reader
 * objects in clsVariablen, reads the chip, may replace its value with a stored balance from
 * GetChipDetails, then replies and closes. ChipAbbuchen is public and tied to no event of this
 * form; it writes the amount from KasseDaten.Daten2 to the chip and checks it by reading back.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SyveVel;

#endregion

namespace AlmeDex.Forms
{
    /// <summary>
    /// Dialog that waits for a chip on the configured reader type (KasseDaten.Chipleser), reads or
    /// books its value and reports the outcome to the register through KassePelrivexFilePCOM. "OK"
    /// means the step went through, and "C" means it was cancelled or failed.
    /// </summary>
    public class frmReadChip : Form
    {
        /// <summary>
        /// Device given by the caller; its KasseDaten supplies the reader letter and the Daten2
        /// input, and its WS names the workstation each reply is written for.
        /// </summary>
        private PelrivexKasseDevice _MKD;
        private Label label1;
        //RFID= RadioFrequenzIndentification
        private Timer tmChip;
        private Button btnCancel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        /// <summary>
        /// Needs a non-null device, since the constructor and every handler dereference it.
        /// </summary>
        public frmReadChip(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Registers this dialog in KasseDaten.FormBringToFront right after the controls exist,
            // so the shared data holds a reference to the open form.
            _MKD.KasseDaten.FormBringToFront = this;
        }

        /// <summary>
        /// Runs once before the dialog is first shown and picks event mode or polling from the
        /// reader letter.
        /// </summary>
        private void frmReadChip_Load(object sender, EventArgs e)
        {
            // Trim lets a padded value such as "F " match too; "F" uses push events from the
            // reader instead of the polling timer.
            if ((_MKD.KasseDaten.Chipleser.Trim() == "F"))
            {
                //Falls ein INFRACR QOT89 als Chipleser benutzt wird
                clsVariablen.informACR89QOT.InformACRCardAvailableEvent +=
                    informACR89QOT_InformACRCardAvailableEvent;
                // Subscribing before StartReader means a card detected right after the start
                // already reaches the handler.
                clsVariablen.informACR89QOT.StartReader();
            }
            else
            {
                // Every other letter polls every 100 ms, including "G" and "A", whose ticks do
                // nothing; the timer stops only in an error branch or in FormClosing.
                tmChip.Interval = 100;
                tmChip.Enabled = true;
            }
        }

        /// <summary>
        /// Attached only by the "F" case of ChipAbbuchen; a _status of 1 answers "OK" and any other
        /// value answers "C".
        /// </summary>
        private void informACR89QOT_InformACRNTransactionResult(object o, KassePelrivexInformACRArgs e)
        {
            if (e._status == 1)
                KassePelrivexFilePCOM.WriteKasseFile("OK" , _MKD.WS);
            else
                KassePelrivexFilePCOM.WriteKasseFile("C" , _MKD.WS);

            // Detaching itself means one booking produces one reply, and a later ChipAbbuchen call
            // attaches it afresh without stacking handlers.
            clsVariablen.informACR89QOT.InformACRNTransactionResult -=
                informACR89QOT_InformACRNTransactionResult;
        }

        /// <summary>
        /// Fires for "F" once a card is present; e._uebergabe is passed through unchanged as the
        /// data of the "OK" reply.
        /// </summary>
        void informACR89QOT_InformACRCardAvailableEvent(object o, 
            KassePelrivexInformACRArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("OK", e._uebergabe,_MKD.WS);
            // The reader is stopped before Close, and FormClosing then detaches this handler and
            // calls StartReader again.
            clsVariablen.informACR89QOT.StoppReader();
            Close();
        }

        /// <summary>
        /// Im Grunde kann hier nur der Wert auf den Chip geschrieben werden
        /// </summary>
        public void ChipAbbuchen()
        {
            // strMesg holds the retry question sent with a "C" reply; it stays empty on success
            // paths.
            string strMesg = string.Empty;

            try
            {
                // Each branch that uses Daten2 splits it with clsHelpFunc.SplittStringData and
                // reads index 2 as a number; "M", "E" and "Z" also read index 0 as the chip id.
                // Too few fields or non-numeric text throw, and the catch block answers "C".
                switch (_MKD.KasseDaten.Chipleser.Trim())
                {
                    case "M":
                        //Im Daten2 wird bei Chip die Chipanzahl, ErrorCode, Chipwert zurückgegeben
                        string[] mrpVendValues = clsHelpFunc.SplittStringData(_MKD.KasseDaten.Daten2);
                        // uint.Parse rejects negative or non-numeric ids with an exception, which
                        // lands in the catch below.
                        uint mprMrId = uint.Parse(mrpVendValues[0].Trim());
                        //Das ist die MrID vom Makroprozessor, ansonsten wird der Vorgang mit Fehler beendet

                        if (clsVariablen.m_mprChipLeser.CheckSnr(mprMrId))
                        {
                            // This is the absolute new value written to the chip, not a
                            // difference; the read-back below must return exactly this number.
                            uint uivalue = uint.Parse(mrpVendValues[2].Trim()); //neuer Wert auf der Chipkarte

                            // The branches treat a true result from SetVend and ReadVend as
                            // failure, so the error text comes first here and the success path
                            // sits in the else branch.
                            if (clsVariablen.m_mprChipLeser.SetVend(uivalue)) //Vbr3  0.-  Vbr4 300
                            {
                                strMesg = "Beim Abbuchen ist ein Fehler aufgetreten! Vorgang wiederholen?";
                                KassePelrivexFilePCOM.WriteKasseFile("C",strMesg, _MKD.WS);
                            }
                            else
                            {
                                //der Wert wird auf dem Chip korrekt gespeichert, und zu surücklesen
                                if (!clsVariablen.m_mprChipLeser.ReadVend())
                                {
                                    // Read-back check: with 750 sent, only a UIntValue of 750
                                    // yields "OK"; any other value puts the chip's StrValue into
                                    // the retry question.
                                    if (uivalue == clsVariablen.m_mprChipLeser.UIntValue)
                                        KassePelrivexFilePCOM.WriteKasseFile("OK",_MKD.WS);

                                    else
                                    {
                                        strMesg =
                                            "Der aktuelle Wert auf dem Chip " + clsVariablen.m_mprChipLeser.StrValue +
                                            " stimmt nicht mit dem neuen Wert überein. Vorgang wiederholen?";
                                        KassePelrivexFilePCOM.WriteKasseFile("C", strMesg, _MKD.WS);
                                    }
                                }
                                else
                                {
                                    strMesg =
                                        "Beim Lesen der Wertkarte ist ein Fehler aufgetreten. Vorgang wiederholen?";
                                    KassePelrivexFilePCOM.WriteKasseFile("C", strMesg, _MKD.WS);
                                }
                            }
                        }
                        else
                        {
                            // CheckSnr rejected the id from Daten2, so nothing was written to the
                            // chip.
                            strMesg = "Ein Fehler ist aufgetreten: Wollen sie den Vorgang wiederholen?";
                            KassePelrivexFilePCOM.WriteKasseFile("C", strMesg , _MKD.WS);
                        }
                        break;

                    // No chip work is done here for "G" and "A", and this method writes no reply
                    // for them.
                    case "G":
                        //RFID Kartenleser von Gat wird vom ChipReader erledigt
                        break;

                    case "A":
                        //bei opal.. kommt die Rückgabe vom Txt...AbbuchungRFID.vb
                        break;
                    case "F":
                        // Attached before Abbuchung because that handler is where the reply for
                        // this path comes from; this case itself writes nothing.
                        clsVariablen.informACR89QOT.InformACRNTransactionResult +=
                            informACR89QOT_InformACRNTransactionResult;
                        if (clsVariablen.informACR89QOT != null) clsVariablen.informACR89QOT.StoppReader();

                        //hier wird abgebucht
                        string[] splittBetrag = clsHelpFunc.SplittStringData(_MKD.KasseDaten.Daten2);
                        // Index 2 holds cents: "250" parses to 250 and becomes 2.50 as the decimal
                        // euro amount handed to Abbuchung. decimal.Parse uses the current culture.
                        decimal intCent = decimal.Parse(splittBetrag[2].Trim());
                        decimal dcEur = intCent / 100;

                        if (clsVariablen.informACR89QOT != null) clsVariablen.informACR89QOT.Abbuchung(dcEur);
                        break;

                    // Same steps as "M" on m_ChipEvis: check the serial, write the absolute value,
                    // read it back and compare it with Value.
                    case "E":
                        //Im Daten2 wird bei Chip die ChipID als ErrorCode, Chipwert zurückgegeben
                        string[] evisVendValues = clsHelpFunc.SplittStringData(_MKD.KasseDaten.Daten2);
                        uint uiEvisSerialNumber = uint.Parse(evisVendValues[0].Trim());
                        //Das ist die MrID vom Makroprozessor, ansonsten wird der Vorgang mit Fehler beendet

                        if (clsVariablen.m_ChipEvis.CheckSnr(uiEvisSerialNumber))
                        {
                            uint uivalue = uint.Parse(evisVendValues[2].Trim()); //neuer Wert auf der Chipkarte

                            // Here the success path is the negated test; a true SetVend result
                            // leads to the error branch further down.
                            if (!clsVariablen.m_ChipEvis.SetVend(uivalue)) //Vbr3  0.-  Vbr4 300
                            {
                                //der Wert wird auf dem Chip korrekt gespeichert, und zu surücklesen
                                if (!clsVariablen.m_ChipEvis.ReadVend())
                                {
                                    if (uivalue == clsVariablen.m_ChipEvis.Value)
                                        KassePelrivexFilePCOM.WriteKasseFile("OK" , _MKD.WS);

                                    else
                                    {
                                        strMesg =
                                            "Der aktuelle Wert auf dem Chip " + clsVariablen.m_ChipEvis.StrValue +
                                            " stimmt nicht mit dem neuen Wert überein. Vorgang wiederholen?";
                                        KassePelrivexFilePCOM.WriteKasseFile("C", strMesg, _MKD.WS);
                                    }
                                }
                                else
                                {
                                    strMesg =
                                        "Beim Lesen der Wertkarte ist ein Fehler aufgetreten. Vorgang wiederholen?";
                                    KassePelrivexFilePCOM.WriteKasseFile("C", strMesg , _MKD.WS);
                                }
                            }
                            else
                            {
                                strMesg = "Beim Abbuchen ist ein Fehler aufgetreten! Vorgang wiederholen?";
                                KassePelrivexFilePCOM.WriteKasseFile("C", strMesg, _MKD.WS);
                            }
                        }
                        else
                        {
                            strMesg = "Ein Fehler ist aufgetreten: Wollen sie den Vorgang wiederholen?";
                            KassePelrivexFilePCOM.WriteKasseFile("C", strMesg, _MKD.WS);
                        }

                        break;

                    // Unlike "M" and "E", this path sends the reader an amount and a direction and
                    // works out the expected new balance itself for the check afterwards.
                    case "Z":
                        string[] kaufmannSpittValues = clsHelpFunc.SplittStringData(_MKD.KasseDaten.Daten2);
                        int serialNumber = int.Parse(kaufmannSpittValues[0].Trim());

                        if (clsVariablen.m_ChipKaufmann.CheckSnr(serialNumber))
                        {
                            if (clsVariablen.isChipLogActivated)
                                WriteLog.WriteLogFileOM("Vom Chip wird abgebucht: ChipID: " + serialNumber);

                            bool isPlus;

                            // Only a literal "-" in field 1 means debit; any other text, even an
                            // empty field, counts as credit.
                            if (kaufmannSpittValues[1].Trim() == "-")
                                isPlus = false;
                            else
                                isPlus = true;

                            int amount = int.Parse(kaufmannSpittValues[2].Trim());

                            int chipvalue = 0;

                            if (isPlus)
                            {
                                // Expected balance from the value held before writing: a
                                // ChipValueRow of 1000 with "-" and 250 gives 750, and with "+"
                                // gives 1250.
                                chipvalue = clsVariablen.m_ChipKaufmann.ChipValueRow + amount;
                            }
                            else
                            {
                                chipvalue = clsVariablen.m_ChipKaufmann.ChipValueRow - amount;
                            }

                            if (clsVariablen.isChipLogActivated)
                            {
                                string strInChip = "Vom Chip wird abgebucht-> ChipID: " + serialNumber + "ChipID: " +
                                                   clsVariablen.m_ChipKaufmann.ChipUid + " abgebuchter Wert: " + amount +
                                                   " neuer Wert: " + chipvalue;
                                WriteLog.WriteLogFileOM(strInChip);
                            }


                            // WriteValue receives the amount and sign, not chipvalue, and is tied
                            // to ChipUid; any result other than Mr1Noerror counts as a failed
                            // booking.
                            if (clsVariablen.m_ChipKaufmann.WriteValue(amount, isPlus, clsVariablen.m_ChipKaufmann.ChipUid) !=
                                IKaufmannActiveXLeser.Mr1ErrorResults.Mr1Noerror)
                            {
                                strMesg = "Beim Abbuchen ist ein Fehler aufgetreten! Vorgang wiederholen?";
                                KassePelrivexFilePCOM.WriteKasseFile("C", strMesg, _MKD.WS);
                                if (clsVariablen.isChipLogActivated)
                                {
                                    string strInChip = "Vom Chip wird fehlerhaft abgebucht-> ChipID: " + serialNumber +
                                                       "ChipID: " + clsVariablen.m_ChipKaufmann.ChipUid +
                                                       " abgebuchter Wert: " + amount +
                                                       " neuer Wert: " + chipvalue;
                                    WriteLog.WriteLogFileOM(strInChip);
                                }
                            }
                            else
                            {
                                // After a successful write the value is read back; valueRead tells
                                // whether any read attempt succeeded.
                                bool valueRead = false;
                                // The loop ends on the first successful ReadValue or when the user
                                // leaves the prompt with anything other than OK; there is no retry
                                // limit.
                                while (true)
                                {
                                    if (clsVariablen.m_ChipKaufmann.ReadValue() == IKaufmannActiveXLeser.Mr1ErrorResults.Mr1Noerror)
                                    {
                                        valueRead = true;
                                        break;
                                    }
                                    frmShowMessageBox mBox = new frmShowMessageBox(
                                        "Datenträger Lesefehler! Bitte Datenträger nochmals auflegen und drücken sie OK, um den Datenträger nochmals zu lesen",
                                        "Warnung",
                                        MessageBoxButtons.OKCancel);
                                    // Leaving the prompt without OK keeps valueRead false, which
                                    // leads to the warning about a possible double booking below.
                                    if (mBox.ShowDialog() != DialogResult.OK)
                                        break;
                                    if (clsVariablen.isChipLogActivated)
                                    {
                                        string strInChip = "Chip nochmal lesen OK! Fehler beim Lesen -> ChipID: " +
                                                           serialNumber + "ChipID: " +
                                                           clsVariablen.m_ChipKaufmann.ChipUid +
                                                           " abgebuchter Wert: " + amount +
                                                           " neuer Wert: " + chipvalue + " " + strMesg;
                                        WriteLog.WriteLogFileOM(strInChip);
                                    }
                                }

                                if (!valueRead)
                                {
                                    // The write already went through, so repeating the step could
                                    // book the amount twice; the message tells the user to cancel
                                    // instead.
                                    strMesg =
                                        "Brechen sie den Vorgang mit Abbrechen ab, wenn sie wiederholen drücken kann es sein, dass die Wertkarte doppelt abgebucht wird!";
                                    KassePelrivexFilePCOM.WriteKasseFile("C", strMesg, _MKD.WS);
                                    if (clsVariablen.isChipLogActivated)
                                    {
                                        string strInChip = "Chip nochmal lesen nicht OK! Fehler beim Lesen -> ChipID: " +
                                                           serialNumber + "ChipID: " +
                                                           clsVariablen.m_ChipKaufmann.ChipUid + " abgebuchter Wert: " +
                                                           amount + " neuer Wert: " + chipvalue + " " + strMesg;
                                        WriteLog.WriteLogFileOM(strInChip);
                                    }
                                }
                                else
                                {
                                    // Compares the balance after the read-back with the expected
                                    // value, 750 in the example above; only an exact match answers
                                    // "OK".
                                    if (clsVariablen.m_ChipKaufmann.ChipValueRow == chipvalue)
                                    {
                                        if (clsVariablen.isChipLogActivated)
                                        {
                                            string strInChip = "Vom Chip wurde korrekt abgebucht-> ChipID: " + serialNumber +
                                                               "ChipID: " + clsVariablen.m_ChipKaufmann.ChipUid +
                                                               " abgebuchter Wert: " + amount +
                                                               " neuer Wert: " + chipvalue;
                                            WriteLog.WriteLogFileOM(strInChip);
                                        }
                                        KassePelrivexFilePCOM.WriteKasseFile("OK" , _MKD.WS);
                                    }
                                    else
                                    {
                                        strMesg =
                                            "Der aktuelle Wert auf dem Chip " + clsVariablen.m_ChipKaufmann.ChipValue +
                                            " stimmt nicht mit dem neuen Wert überein. Vorgang wiederholen?";
                                        KassePelrivexFilePCOM.WriteKasseFile("C", strMesg,_MKD.WS);
                                    }
                                }
                            }
                        }
                        else
                        {
                            strMesg = "Ein Fehler ist aufgetreten: Wollen sie den Vorgang wiederholen?";
                            KassePelrivexFilePCOM.WriteKasseFile("C", strMesg , _MKD.WS);
                        }
                    break;
                }
            }
            catch (Exception exp)
            {
                // Any exception in the branches, such as a parse error in Daten2, shows its
                // message, answers "C", is logged for the workstation and closes the dialog.
                MessageBox.Show("ChipAbbuchen " + exp.Message);
                KassePelrivexFilePCOM.WriteKasseFile("C" , _MKD.WS);

                new clsLogException(exp, clsVariablen.Workstation);
                Close();
            }
        }

        /// <summary>
        /// One-button and caption-taking variants of the shared message dialog; the second returns
        /// the button the user pressed.
        /// </summary>
        private void ShowChipMessageBox(string message)
        {
            frmShowMessageBox m = new frmShowMessageBox(message);
            m.ShowDialog();
        }

        private DialogResult ShowChipMessageBox(string message, MessageBoxButtons buttons)
        {
            frmShowMessageBox m = new frmShowMessageBox(message, "Meldung", buttons);
            return m.ShowDialog();
        }

        /// <summary>
        /// Looks up chipnr in clsVariablen.tabChipDetails. A chip with no row returns true, and a
        /// matching row returns true only when gesperrt is "1". A null or empty table, or rows
        /// whose chipnr text doesn't match, return false.
        /// </summary>
        private bool CheckChip(long chipnr)
        {
            //Hier wird getestet, ob die Karte auf einem SoftGuard-Rechner gesperrt wurde
            if (clsVariablen.tabChipDetails != null)
            {
                if (clsVariablen.tabChipDetails.Rows.Count > 0)
                {
                    DataRow[] row = clsVariablen.tabChipDetails.Select("chipnr = " + chipnr);
                    if (row.GetLength(0) == 0)
                        return true; //wenn die karte bisher am SG noch nicht da war -> gut

                    foreach (DataRow r in row)
                    {
                        // Only a row whose chipnr text equals the number's text decides the
                        // result, and the first such row wins.
                        if (r["chipnr"].ToString() == chipnr.ToString())
                        {
                            if (r["gesperrt"].ToString() == "1")
                                return true; //gut
                            else
                                return false; //nicht gut
                        }
                    }
                }
            }
            return false; //Fehler finden
        }

        /// <summary>
        /// Loads the stored record for a chip number through btrvAccess.GetKacd and wraps the first
        /// row in clsChipDetails. Returns null when no row exists or the lookup throws, and logs
        /// the exception. Callers in tmChip_Tick treat null like a chip without internal booking.
        /// </summary>
        internal static clsChipDetails GetChipDetails(long chipnr)
        {
            try
            {
                DataTable table = clsVariablen.btrvAccess.GetKacd(chipnr,true);

                if (table.Rows.Count > 0)
                {
                    DataRow dRow = table.Rows[0];
                    clsChipDetails cd = new clsChipDetails(dRow);
                    return cd;
                }
                else
                    return null;
            }
            catch (Exception exp)
            {
                new clsLogException(exp, clsVariablen.Workstation);
                return null;
            }
        }

        /// <summary>
        /// Runs every 100 ms for polling readers. Each case waits until the reader's poll reports
        /// success, reads the chip, then answers and closes.
        /// </summary>
        private void tmChip_Tick(object sender, EventArgs e)
        {
            switch (_MKD.KasseDaten.Chipleser.Trim())
            {
                case "M":
                    // A false DoPoll leaves the tick without action, and the next tick tries
                    // again.
                    if (clsVariablen.m_mprChipLeser.DoPoll())
                    {
                        // A true ReadVend is the failure case here, as in ChipAbbuchen.
                        if (clsVariablen.m_mprChipLeser.ReadVend())
                        {
                            // The timer stops first so no further tick reads while the error reply
                            // goes out. The reply is still "OK"; the transfer string is built
                            // after Status 9 and Fehlermeldung are set.
                            tmChip.Enabled = false; //Fehler beim Lesen
                            clsVariablen.m_mprChipLeser.Fehlermeldung = "Ein Fehler ist aufgetreten: ";
                            clsVariablen.m_mprChipLeser.Status = 9; //bei fehler 9
                            KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_mprChipLeser.GetUebergabeString(), _MKD.WS);
                            Close();
                        }
                        else //Lesen erfolgreich
                        {
                            clsChipDetails cd = GetChipDetails(Convert.ToInt64(clsVariablen.m_mprChipLeser.UserNbr));
                            if (cd != null)
                            {
                                // With internal booking, the stored balance replaces the chip's
                                // value in the transfer string and the cap is raised to 999999999.
                                if (cd.AbbuchenIntern == true)
                                {
                                    clsVariablen.m_mprChipLeser.Maxvalue = 999999999;
                                    // Math.Max clamps a negative Lsaldo to 0 before the unsigned
                                    // conversion, which would otherwise throw OverflowException:
                                    // -150 becomes 0, and 2300 stays 2300.
                                    clsVariablen.m_mprChipLeser.Value = Convert.ToUInt64(Math.Max(cd.Lsaldo, 0));
                                    KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_mprChipLeser.GetUebergabeString(), _MKD.WS);
                                    Close();
                                }
                                else
                                {
                                    KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_mprChipLeser.GetUebergabeString(), _MKD.WS);
                                    Close();
                                }
                            }
                            else
                            {
                                KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_mprChipLeser.GetUebergabeString(), _MKD.WS);
                                Close();
                            }
                        }
                    }
                    break;

                case "G":
                    break;

                case "A":
                    break;

                case "E":
                    // Same steps as "M" on m_ChipEvis; here ReadVend()==false marks a successful
                    // read.
                    if (clsVariablen.m_ChipEvis.DoPoll())
                    {
                        if (clsVariablen.m_ChipEvis.ReadVend() == false) //Lesen erfolgreich
                        {

                            clsChipDetails cd = GetChipDetails(clsVariablen.m_ChipEvis.BenutzerNr);
                            if (cd != null)
                            {
                                if (cd.AbbuchenIntern == true)
                                {
                                    // USaldo is assigned without the clamping used for "M".
                                    clsVariablen.m_ChipEvis.Value = cd.USaldo;
                                    clsVariablen.m_ChipEvis.Maxvalue = 999999999;
                                    KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_ChipEvis.GetUebergabeString(), _MKD.WS);
                                    Close();
                                }
                                else
                                {
                                    KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_ChipEvis.GetUebergabeString(), _MKD.WS);
                                    Close();
                                }
                            }
                            else
                            {
                                KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_ChipEvis.GetUebergabeString(), _MKD.WS);
                                Close();
                            }
                        }
                        else
                        {
                            // The error reply mirrors "M": timer off, Status 9, and an "OK" reply
                            // carrying the transfer string.
                            tmChip.Enabled = false; //bei fehler
                            clsVariablen.m_ChipEvis.Fehlermeldung = "Ein Fehler ist aufgetreten: " ;
                            clsVariablen.m_ChipEvis.Status = 9;
                            KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_ChipEvis.GetUebergabeString(), _MKD.WS);
                            Close();
                        }
                    }
                    break;

                case "Z":
                    // Polling counts as successful only when Poll returns Mr1Noerror; otherwise
                    // the tick does nothing.
                    if (clsVariablen.m_ChipKaufmann.Poll() ==
                        IKaufmannActiveXLeser.Mr1ErrorResults.Mr1Noerror)
                    {
                        if (clsVariablen.m_ChipKaufmann.ReadChipInfo() != IKaufmannActiveXLeser.Mr1ErrorResults.Mr1Noerror)
                        {
                            // On a failed ReadChipInfo the reply is "OK" with whatever transfer
                            // string the reader holds; no status is set here.
                            tmChip.Enabled = false; //bei fehler
                            KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_ChipKaufmann.GetUebergabeString(), _MKD.WS);
                            Close();
                        }
                        else
                        {
                            clsChipDetails cd = GetChipDetails(clsVariablen.m_ChipKaufmann.UserNumber);
                            if (cd != null)
                            {
                                if (cd.AbbuchenIntern == true)
                                {
                                    // ISaldo becomes ChipValueRow, the same field ChipAbbuchen
                                    // later uses as the starting balance for "Z".
                                    clsVariablen.m_ChipKaufmann.ChipValueRow = cd.ISaldo;
                                    KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_ChipKaufmann.GetUebergabeString(), _MKD.WS);

                                }
                                else
                                {
                                    KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_ChipKaufmann.GetUebergabeString(), _MKD.WS);

                                }
                            }
                            else
                            {
                                KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.m_ChipKaufmann.GetUebergabeString(), _MKD.WS);

                            }
                            // Close sits after all three reply branches, so every successful read
                            // closes the dialog.
                            Close();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears the values the reader holds from this attempt before answering "C". For "M", "E"
        /// and "Z" nothing is written when the reader object is null, and "G" and "A" write
        /// nothing; the dialog closes in every case.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            switch (_MKD.KasseDaten.Chipleser.Trim())
            {
                case "M":
                    if (clsVariablen.m_mprChipLeser != null)
                    {
                        clsVariablen.m_mprChipLeser.SetValuesToNull();
                        KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
                    }
                    break;

                case "G":
                    break;

                case "A":
                    break;

                case "E":
                    if (clsVariablen.m_ChipEvis != null)
                    {
                        clsVariablen.m_ChipEvis.SetValuesToNull();
                        KassePelrivexFilePCOM.WriteKasseFile("C",  _MKD.WS);
                    }
                    break;

                case "Z":
                    if (clsVariablen.m_ChipKaufmann != null)
                    {
                        clsVariablen.m_ChipKaufmann.InitChipValues();
                        KassePelrivexFilePCOM.WriteKasseFile("C",  _MKD.WS);
                    }
                    break;

                case "F":
                    KassePelrivexFilePCOM.WriteKasseFile("C" , _MKD.WS);
                    break;

                // Covers any other letter, including an empty one.
                default:
                    KassePelrivexFilePCOM.WriteKasseFile("C" , _MKD.WS);
                    break;
            }
            Close();
        }

        /// <summary>
        /// Runs on every close, including those from the handlers and from Cancel. For "F" it
        /// detaches the card handler, so card events no longer reach this closed form, and calls
        /// StartReader.
        /// </summary>
        private void frmReadChip_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Falls ein INFRACR QOT89 als Chipleser benutzt wird
            if ((_MKD.KasseDaten.Chipleser.Trim() == "F"))
            {
                clsVariablen.informACR89QOT.InformACRCardAvailableEvent -=
                    informACR89QOT_InformACRCardAvailableEvent;
                clsVariablen.informACR89QOT.StartReader();
            }

            // Stopping the timer here covers the success branches that close without disabling it.
            tmChip.Enabled = false;
        }


        /// <summary>
        /// Raises the dialog above other windows once it is first shown.
        /// </summary>
        private void frmReadChip_Shown(object sender, EventArgs e)
        {
            BringToFront();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer, so disposing it also releases tmChip.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tmChip = new System.Windows.Forms.Timer(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(50, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chip auflegen";
            // 
            // tmChip
            // 
            this.tmChip.Tick += new System.EventHandler(this.tmChip_Tick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(305, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(223, 68);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmReadChip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 264);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Name = "frmReadChip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReadChip_FormClosing);
            this.Load += new System.EventHandler(this.frmReadChip_Load);
            this.Shown += new System.EventHandler(this.frmReadChip_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
