/*
 * Handles the function keys of the order entry form, where keypad input collects in txtEingabe as
 * either a plain article number or "quantity x article". Most buttons turn that input and the form
 * state into a command that KassePelrivexFilePCOM.WriteKasseFile writes for the workstation
 * _MKD.WS, mostly under a "PBTXTNR" key plus the button's number. Quantities and amounts go out as
 * fixed-width digit strings, mostly in thousandths. The shared busy flags (isBonierungAktiv,
 * isStornoAktiv, isUpDown, isPreiseRefreshAktiv and others) are raised before a request is
 * written, and the handlers return early while any of them is set. Category buttons request prices
 * with "PREISE?", and RefreshSuTisch_Explicit fills the table number and subtotal labels from the
 * booked article list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlmeDex.Forms;
using System.Threading;
using AlmeDex.Properties;
using System.Collections.Generic;



namespace AlmeDex
{
    public partial class DboxBonieren : System.Windows.Forms.Form
    {
        #region Tischnummer
        /// <summary>
        /// Writes the PBTXTNR command for the button's text number and then closes the form. When
        /// the input parses as a number, it is sent as hundredths padded to 16 digits, so "12.5"
        /// becomes 1250 and then "0000000000001250". An empty or non-numeric input sends the
        /// command with no value.
        /// </summary>
        private void btnTi_Click(object sender, EventArgs e)
        {
            // Every handler that writes a command first returns when CheckCodeMaskeFile reports
            // true for this workstation.
            if (KassePelrivexFilePCOM.CheckCodeMaskeFile(_MKD.WS)) return;
            // Any pending request blocks the button, so a second command is never written while
            // the first is still being processed.
            if (isBonierungAktiv || isStornoAktiv || isUpDown || isPreiseRefreshAktiv || isLoading
                || isChipPolling || isMBAktiv) return;

            if (txtEingabe.Text.Length > 0)
            {
                double myWert = 0;
                if (double.TryParse(txtEingabe.Text, out myWert))
                {
                    // The value is rounded rather than truncated, because a product such as 0.29 *
                    // 100 can land just below 29 in double arithmetic.
                    long iWert = (long)Math.Round(myWert * 100.0);
                    KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + GetTextNrButton(sender), string.Format("{0:D16}", iWert), _MKD.WS);
                }
                else
                    KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + GetTextNrButton(sender), _MKD.WS);
            }
            else
            {	
                KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + GetTextNrButton(sender), _MKD.WS);
            }
            // The close is marked as intended before Close is called.
            isClosingOK = true;
            this.Close();
        }
        #endregion

        #region btn0
        /// <summary>
        /// Shared handler for the keypad. The keys reach txtEingabe through SendKeysSend, so the box
        /// must have focus first.
        /// </summary>
        private void btn0_Click(object sender, System.EventArgs e)
        {
            try
            {
                // While CAPS LOCK is on, the key is refused with a message, and nothing is sent to
                // the box.
                if (clsHelpFunc.GetCAPSLockStatus())
                {
                    MessageBox.Show("Bitte CAPSLOCK auf der Tastatur deaktivieren!");
                    return;
                }
                Button btn = (Button)sender;
                // isNullPressed records a press of the zero key. btnAnzg_Click and
                // btnPushButton_Click clear it again.
                if (btn.Text == "0") isNullPressed = true;
                if (btn.Text == "C")
                {
                    if (eingabeMenge)
                        ResetMengenEingabe();
                    else
                        ResetMengenEingabe();
                    return;
                }

                // A decimal separator is ignored on an empty box, and only one is allowed per
                // number. For example, "2.5" followed by "." stays "2.5".
                if (btn.Text == "." || btn.Text == ",")
                {
                    if (txtEingabe.Text.Trim() == string.Empty)
                    {
                        txtEingabe.Focus();
                        return;
                    }
                    // This check applies only when a separator already exists. After an "x", the
                    // part after it must then be non-empty and must not contain a separator yet,
                    // so "2.5x3" followed by "." gives "2.5x3.", while "2.5x" followed by "." is
                    // ignored.
                    if (txtEingabe.Text.Contains(".") || txtEingabe.Text.Contains(","))
                    {
                        if (txtEingabe.Text.Contains("x"))
                        {
                            String[] items = txtEingabe.Text.Split('x');
                            if (items[1].Trim() == string.Empty)
                            {
                                txtEingabe.Focus();
                                return;
                            }

                            if (items[1].Contains(".") || items[1].Contains(","))
                            {
                                txtEingabe.Focus();
                                return;
                            }

                        }
                        else
                        {
                            if (txtEingabe.Text.Contains(".") || txtEingabe.Text.Contains(","))
                            {
                                txtEingabe.Focus();
                                return;
                            }
                        }

                    }
                }

                // When the X key is pressed on an empty box or a lone "0", the quantity becomes
                // "1", so "X" followed by "123" books one of article 123.
                if (btn.Text == "X")
                {
                    if (txtEingabe.Text.Trim() == string.Empty || txtEingabe.Text.Trim() == "0")
                    {
                        txtEingabe.Text = "1";
                        // The caret is moved to the end so that the key sent next is appended, not
                        // inserted in front.
                        txtEingabe.SelectionStart = txtEingabe.Text.Length;
                    }


                    txtEingabe.Focus();
                    // The key is sent as lowercase "x" because btnAnzg_Click splits the input on
                    // 'x'. A second "x" is never added, which keeps the input to at most two
                    // parts.
                    if (!txtEingabe.Text.Contains("x")) clsHelpFunc.SendKeysSend(txtEingabe, btn.Text.ToLower());
                }
                else
                {
                    // The box takes focus before SendKeysSend, because the keystroke goes to
                    // whichever control has focus.
                    txtEingabe.Focus();
                    clsHelpFunc.SendKeysSend(txtEingabe, btn.Text);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged with the workstation and shown, and the form stays open.
                clsLogException cl = new clsLogException(ex, clsVariablen.Workstation);
                System.Windows.Forms.MessageBox.Show("btnAnzg_Click " + ex.Message);
            }
        }
        #endregion

        #region btnAnzg
        /// <summary>
        /// Books the entered article through WriteBonierungToCode with a sign, a quantity in
        /// thousandths and a 13-digit article number. Input the method cannot use is cleared with
        /// ResetMengenEingabe and nothing is booked.
        /// </summary>
        private void btnAnzg_Click(object sender, System.EventArgs e)
        {
            if (KassePelrivexFilePCOM.CheckCodeMaskeFile(_MKD.WS)) return;
            if (isBonierungAktiv || isStornoAktiv || isUpDown || isPreiseRefreshAktiv || isLoading
                || isChipPolling) return;
            decimal meng;
            isNullPressed = false;
            // An empty input only resets the entry state.
            if (string.IsNullOrEmpty(txtEingabe.Text))
            {
                ResetMengenEingabe();
            }
            else
            {
                try
                {
                    // In "quantity x article" form, the quantity must parse as a decimal,
                    // eingabeMenge must be set and the quantity may not exceed 999. Otherwise the
                    // input is reset.
                    if (txtEingabe.Text.Contains("x"))
                    {
                        String[] items = txtEingabe.Text.Split('x');
                        if (Decimal.TryParse(items[0], out meng) && eingabeMenge)
                        {
                            if (meng > 999)
                            {
                                ResetMengenEingabe();
                                return;
                            }
                        }
                        else
                        {
                            ResetMengenEingabe();
                            return;
                        }
                        // The article part after the "x" must also parse as a number while
                        // quantity entry is active.
                        if (!Decimal.TryParse(items[1], out meng))
                        {
                            if (eingabeMenge)
                            {
                                ResetMengenEingabe();
                                return;
                            }
                        }
                        double menge = 0;
                        String typ = "+";
                        // A quantity of zero is booked as one, so "0x123" books one of article
                        // 123.
                        if (double.Parse(items[0]) != 0)
                        {
                            menge = double.Parse(items[0]);
                        }
                        else
                            menge = 1;

                        // The sign travels separately in typ, and the magnitude is sent in
                        // thousandths. For example, "-2.5x123" gives typ "-" and iactMenge 2500;
                        // the int cast drops any digits below a thousandth.
                        if (menge < 0) typ = "-";
                        int iactMenge = Math.Abs((int)(menge * 1000));

                        // During fixed side dishes, each booking adds its thousandths to
                        // vglMengeFixeBeilagen. Once the sum passes GrenzMengeFixeBeilagen,
                        // nothing is booked: the category button is clicked again and the side
                        // dish tracking is cleared.
                        if (FixeBeilagenAktiv)
                        {
                            vglMengeFixeBeilagen += Convert.ToInt32(iactMenge);
                            if (vglMengeFixeBeilagen > GrenzMengeFixeBeilagen)
                            {
                                if (FixeBeilagenSpartenButton!=null)
                                   this.bsparte_Click(FixeBeilagenSpartenButton, new EventArgs());
                                else
                                   this.bsparte_Click(letzterSpartenButton, new EventArgs());
                                ResetMengenEingabe();
                                FixeBeilagenAktiv = false;
                                GrenzMengeFixeBeilagen = 0;
                                vglMengeFixeBeilagen = 0;
                                return;
                            }
                        }
                        // The article part is padded to 13 digits, so "123" becomes
                        // "0000000000123".
                        String artikel = string.Format("{0:D13}", long.Parse(items[1]));
                        // The busy flag is raised before the booking is written, which blocks the
                        // other handlers until it is cleared.
                        isBonierungAktiv = true;

                        WriteBonierungToCode(typ, iactMenge, artikel, string.Empty, 0);
                        ResetMengenEingabe();

                    }
                    else
                    {

                        // Without an "x", the whole input must be a whole number that is used as
                        // the article number.
                        long ab;
                        if (!long.TryParse(txtEingabe.Text, out ab))
                        {
                            ResetMengenEingabe();
                            return;
                        }
                        String artikel = string.Format("{0:D13}", long.Parse(txtEingabe.Text));
                        double menge = 0;
                        String typ = "+";

                        int iactMenge = Math.Abs((int)(menge * 1000));

                        // The side dish limit is checked here in the same way as in the quantity
                        // branch above.
                        if (FixeBeilagenAktiv)
                        {
                            vglMengeFixeBeilagen += Convert.ToInt32(iactMenge);
                            if (vglMengeFixeBeilagen > GrenzMengeFixeBeilagen)
                            {
                                if (FixeBeilagenSpartenButton!=null)
                                   this.bsparte_Click(FixeBeilagenSpartenButton, new EventArgs());
                                else
                                   this.bsparte_Click(letzterSpartenButton, new EventArgs());
                                ResetMengenEingabe();
                                FixeBeilagenAktiv = false;
                                GrenzMengeFixeBeilagen = 0;
                                vglMengeFixeBeilagen = 0;
                                return;
                            }
                        }
                        WriteBonierungToCode(typ, iactMenge, artikel, string.Empty, 0);
                        ResetMengenEingabe();
                    }
                }
                catch (Exception ex)
                {
                    clsLogException cl = new clsLogException(ex, clsVariablen.Workstation);
                    System.Windows.Forms.MessageBox.Show("btnAnzg_Click " + ex.Message);
                }
            }
        }
        #endregion

        #region btnPGMBack_Click

        
        
        /// <summary>
        /// Leaves program mode, which nr "24" in btnPushButton_Click entered. It shows the order
        /// panels again, hides the article editing buttons, restores the btnSammeln text and tag
        /// saved on entry, and writes PBTXTNR24.
        /// </summary>
        private void btnPGMBack_Click(object sender, EventArgs e)
        {
            pnAnzeige.Visible = true;
            pnInfo.Visible = true;
            pnFunktionen.Visible = true;
            lstPositionen.Visible = true;
            btnKarte.Visible = true;
            btnPGMBack.Visible = false;
            btnArtikelstamm.Visible = false;
            btnAddArtikel.Visible = false;
            btnDelArtikel.Visible = false;
            btnDelArtikel.BackColor = Color.LightGreen;
            bPgm = false;
            btnPGM.BackColor = Color.BlanchedAlmond;
            isAddArtikelAktiv = false;
            _delArtikel = false;
            btnSammeln.Text = btnText;
            btnSammeln.Tag = btnTag;
            KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR24", _MKD.WS);
            // The idle timer is restarted only when leaving the table after some minutes is
            // configured, or when manual login after some minutes is configured and the lock is
            // off or deactivated.
            if (_MKD.KasseDaten.Tischnachxminutenverlassen > 0 || (_MKD.KasseDaten.Manuellanmeldennachxminutenverlassen > 0 && (!_MKD.KasseDaten.SchlossAktiviert || clsVariablen.SchlossDeactivated)))
            {
                tmTg.Enabled = true;
                // vglDateTime is the reference time from which the timer measures the idle period.
                vglDateTime = DateTime.Now;
            }

        }
        #endregion

        #region btnPushButton
        /// <summary>
        /// Dispatches the numbered push buttons by the number from GetOnlyNrButton. Most numbers
        /// write a PBTXTNR command and close the form. Some keep the form open, raise the busy flag
        /// or write a value built from the input.
        /// </summary>
        private void btnPushButton_Click(object sender, EventArgs e)
        {
            
            // By default, the form closes after the command. Buttons that need the form again set
            // this to false.
            bool isCloseWindowTrue = true;
            // is19Pressed is set by button "20" so that the final write uses nr itself instead of
            // GetTextNrButton.
            bool is19Pressed = false;

            String nr = GetOnlyNrButton(sender);
            Button b = (Button)sender;
            if (KassePelrivexFilePCOM.CheckCodeMaskeFile(_MKD.WS)) return;

            // Besides the usual busy flags, lockReadChip also blocks every push button.
            if (isBonierungAktiv || isStornoAktiv || isUpDown || isPreiseRefreshAktiv || isLoading || lockReadChip
                || isChipPolling || isMBAktiv) return;

            // clsVariablen.isButtonAktiv is set just before a closing command, so further presses
            // are ignored from then on.
            if (clsVariablen.isButtonAktiv) return;

            if (String.IsNullOrEmpty(nr)) return;
            // The press time is recorded in vglDateTimeFlags.
            vglDateTimeFlags = DateTime.Now;
            isNullPressed = false;

            // Chip reader polling is stopped for every button. Only the cancel path of button "29"
            // turns it back on here.
            DisablePollingModeChipLeser();

            // Button "22" starts collecting, keeps the form open and marks a booking as running.
            if (nr == "22")
            {
                if (isBonierungAktiv)
                {
                    return;
                }
                else
                {
                    isBonierungAktiv = true;
                    isSammelnAktiv = true;
                    isCloseWindowTrue = false;
                }
            }

            if (nr == "19")
            {
                if (isBonierungAktiv)
                    return;
                else
                {
                    isCloseWindowTrue = false;
                    isBonierungAktiv = true;
                }

            }

            if (nr == "12")
            {
                isBonierungAktiv = true;
            }

            
            #region "Storno"
            // Button "10" sends the input as a sign and 8 digits of thousandths, so "-1.5" becomes
            // "-|00001500". Zero or unparsable input sends "+|00000000". Neither this branch nor
            // the "11" branch closes the form.
            if (nr == "10")
            {
                double bWert = 0;
                double.TryParse(txtEingabe.Text, out bWert);
                if (bWert != 0)
                {
                    double bMenge = 0;
                    String typ = "+";

                    bMenge = bWert;
                    if (bMenge < 0) typ = "-";
                    int iMenge = Math.Abs((int)(bMenge * 1000));
                    String bWert1 = typ + "|" + string.Format("{0:D8}", iMenge);
                    KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + nr, bWert1, _MKD.WS);
                }
                else
                {
                    KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + nr, "+|00000000", _MKD.WS);
                }
                isCloseWindowTrue = false;
            }
            else if (nr == "11")
            {
                // Button "11" sends the line number of the selected position, or "01" when no
                // position is selected.
                if (lstPositionen.SelectedItems.Count > 0)
                {
                    KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + GetTextNrButton(sender), GetZeilenummer(), _MKD.WS);
                }
                else
                {
                    KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + GetTextNrButton(sender), "01", _MKD.WS);
                }
            }
            #endregion
            else if (nr == "14")
            {
                // Button "14" sends an unsigned 8-digit quantity in thousandths, so "2.5" becomes
                // "00002500". It takes the quantity from the input first and from lblEingabeOK
                // second, and sends "00000000" when neither is positive. It then closes.
                isCloseWindowTrue = true;
                double p;
                double.TryParse(txtEingabe.Text, out p);
                if (p > 0)
                {
                    isBonierungAktiv = true;
                    double mm = 0;
                    mm = double.Parse(txtEingabe.Text);
                    int menge = (int)(mm * 1000);
                    string p1 = string.Format("{0:D8}", menge);
                    KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + nr, p1, _MKD.WS);
                }
                else
                {
                    double wert=0;
                    if (double.TryParse(lblEingabeOK.Text, out wert))
                    {
                        if (wert > 0)
                        {
                            isBonierungAktiv = true;
                            double mm = 0;
                            mm = wert;
                            int menge = (int)(mm * 1000);
                            string p1 = string.Format("{0:D8}", menge);
                            KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + nr, p1, _MKD.WS);
                        }
                        else
                        {
                            KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + nr, "00000000", _MKD.WS);
                        }
                    }
                    else
                    {
                        KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + nr, "00000000", _MKD.WS);
                    }
                }


                if (isCloseWindowTrue)
                {
                    isClosingOK = true;
                    this.Close();
                }
            }
            else
            {
                #region "Bonieren"
                if (nr == "13")
                {
                    isCloseWindowTrue = true;
                }
                #endregion
                #region "Tisch"
                // Button "15" with a positive input sends it in thousandths and closes at once.
                // With no positive input, it falls through to the generic write at the end, with
                // the busy flag already raised.
                if (nr == "15")
                {
                    isBonierungAktiv = true;
                    double p;
                    double.TryParse(txtEingabe.Text, out p);
                    if (p > 0)
                    {

                        double mm = 0;
                        mm = double.Parse(txtEingabe.Text);
                        int menge = (int)(mm * 1000);
                        string p1 = string.Format("{0:D8}", menge);
                        KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + nr, p1, _MKD.WS);
                        ResetMengenEingabe();
                        isClosingOK = true;
                        this.Close();
                        return;
                    }
                }
                #endregion
                #region "EOD"
                // Button "18" marks a booking as running and keeps the form open.
                if (nr == "18")
                {
                    if (isBonierungAktiv)
                        return;
                    else
                    {
                        
                        isBonierungAktiv = true;
                        isCloseWindowTrue = false;
                    }
                }
                #endregion

                #region "PGM"
                // Button "24" toggles program mode. Entering it saves the btnSammeln text and tag
                // for btnPGMBack_Click, shows the article editing buttons, hides the order panels
                // and stops the idle timer. Pressing it again in program mode only restores the
                // colour and the btnSammeln text and tag.
                if (nr == "24")
                {
                    isCloseWindowTrue = false;
                    isBonierungAktiv = true;
                    bPgm = true;
                    if (!clsVariablen.isPgmModus)
                    {
                        bPgmSparteClick = true;
                        clsVariablen.isPgmModus = true;
                        Button b1 = (Button)sender;
                        b1.BackColor = Color.Red;

                        btnText = btnSammeln.Text;
                        btnTag = btnSammeln.Tag.ToString();

                        btnArtikelstamm.Visible = true;
                        // btnArtikelstamm carries tag "31", the number that keeps the form open
                        // below.
                        btnArtikelstamm.Tag = "31";

                        tmTg.Enabled = false;

                        btnAddArtikel.Visible = true;
                        btnDelArtikel.Visible = true;


                        pnAnzeige.Visible = false;
                        pnInfo.Visible = false;
                        pnFunktionen.Visible = false;
                        lstPositionen.Visible = false;
                        btnKarte.Visible = false;
                        btnPGMBack.Visible = true;
                    }
                    else
                    {
                        bPgm = false;
                        Button b1 = (Button)sender;
                        b1.BackColor = Color.BlanchedAlmond;
                        btnSammeln.Text = btnText;
                        btnSammeln.Tag = btnTag;
                    }
                }
                if (nr == "31")
                {
                    isCloseWindowTrue = false;
                }
                #endregion

                if (nr == "32")
                { isCloseWindowTrue = true; }
                if (nr == "34")
                { isCloseWindowTrue = true; }

                // Button "27" switches the VAT display between "Mwst: 1" and "Mwst: 2". A red
                // button means 2, and vglButtonColor keeps the colour it had before it turned red.
                if (nr == "27")
                {
                    isCloseWindowTrue = false;
                    if (btnMwst.BackColor == Color.Red)
                    {
                        btnMwst.BackColor = vglButtonColor;
                        btnMwst.Text = "Mwst: 1";
                    }
                    else
                    {
                        Button b1 = (Button)sender;
                        b1.Text = "Mwst: 2";
                        vglButtonColor = b1.BackColor;
                        b1.BackColor = Color.Red;
                    }
                }
                // Button "28" marks a booking as running and keeps the form open.
                if (nr == "28")
                {
                    if (isBonierungAktiv)
                        return;
                    else
                    {
                        
                        isBonierungAktiv = true;
                        isCloseWindowTrue = false;
                    }

                }
                // Button "29" opens the manual chip dialog. On OK, the dialog's transfer string is
                // written as CHIPSTATUS and polling is flagged as running. On cancel, polling is
                // started again. This branch skips both the close and the command write that
                // follow.
                if (nr == "29")
                {
                    frmShowDboxChipManuell frmX = new frmShowDboxChipManuell(_MKD);
                    if (frmX.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        isChipPolling = true;
                        KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", frmX.Uebergabe, _MKD.WS);
                    }
                    else
                    {
                        isChipPolling = false;
                        SetPollingModeChipLeser();
                    }
                    txtEingabe.Focus();
                    isCloseWindowTrue = false;
                }
                else
                {

                    if (nr == "20")
                    {

                        // With chip reader type "G" or "A", button "20" closes the form and
                        // re-enables btnZwBon. Any other type keeps the form open, turns off the
                        // tgChipleser timer, disables btnZwBon and marks the chip button booking.
                        if (_MKD.KasseDaten.Chipleser == "G" || _MKD.KasseDaten.Chipleser =="A")
                        {
                            isCloseWindowTrue = true;
                            btnZwBon.Enabled = true;
                        }
                        else
                        {
                            
                            isCloseWindowTrue = false;
                            _MKD.KasseDaten.IsChipButtonBoniersystem = true;
                            tgChipleser.Enabled = false;
                            btnZwBon.Enabled = false;
                            if (_MKD.KasseDaten.ChipPolling)
                            {
                                isChipButtonPressed = true;
                                lblChip.Text = "CHIP wird abgebucht";
                            }
                            isBonierungAktiv = true;

                        }
                        is19Pressed = true;
                    }
                    // Button "30" marks both a booking and the isMBAktiv state as running, and
                    // keeps the form open.
                    if (nr == "30")
                    {
                        if (isBonierungAktiv)
                            return;
                        else
                        {
                            
                            isBonierungAktiv = true;
                            isMBAktiv = true;
                            isCloseWindowTrue = false;
                        }
                    }
                    txtEingabe.Focus();
                    // Close does not end this method, so the command writes below still run after
                    // it.
                    if (isCloseWindowTrue)
                    {
                        clsVariablen.isButtonAktiv = true;
                        tmTg.Enabled = false;
                        isClosingOK = true;
                        Close();
                    }



                    // With reader type "Z" in UID-only mode, button "20" reads the chip directly
                    // and writes CHIPSTATUS2 instead of a PBTXTNR command. A read error asks the
                    // user to try again.
                    if (_MKD.KasseDaten.Chipleser == "Z" && clsVariablen.chipNurUidlesen && nr == "20")
                    {
                        if (clsVariablen.m_ChipKaufmann != null)
                        {
                            if (clsVariablen.m_ChipKaufmann.Poll() == IKaufmannActiveXLeser.Mr1ErrorResults.Noerror)
                            {
                                if (clsVariablen.m_ChipKaufmann.ReadChipInfo() == IKaufmannActiveXLeser.Mr1ErrorResults.Noerror)
                                {
                                    KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS2", clsVariablen.m_ChipKaufmann.GetUebergabeString(), _MKD.WS);
                                    Thread.Sleep(100);
                                }
                                else
                                {
                                    MessageBox.Show("Fehler beim Lesen der Chipdaten, bitte nochmals probieren!");
                                }
                            }
                        }
                    }
                    else
                    {
                        
                        if (is19Pressed)
                        {
                            KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + nr, _MKD.WS);
                            is19Pressed = false;
                        }
                        else
                        {
                            KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + GetTextNrButton(sender), _MKD.WS);
                        }
                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// Closes the form from outside in the same way as a closing button does: it stops the idle
        /// timer and marks the close as intended.
        /// </summary>
        public void CloseBonierfenster()
        {
            tmTg.Enabled = false;
            isClosingOK = true;
            Close();

        }

        #region btnSto
        /// <summary>
        /// Cancels the selected position by writing its line number. isStornoAktiv is not cleared
        /// here, so further presses are ignored while it remains set.
        /// </summary>
        private void btnSto_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isStornoAktiv)
                {
                    if (lstPositionen.SelectedItems.Count > 0)
                    {
                        isStornoAktiv = true;
                        // When only one position is left, removing it empties the list.
                        if (lstPositionen.Items.Count == 1)
                        {
                            iPosIndex = -1; //Die letzte Zeile wird gelöscht, index muss zurückgesetzt werden
                        }
                        KassePelrivexFilePCOM.WriteKasseFile("PBTXTNR" + GetTextNrButton(sender), GetZeilenummer(), _MKD.WS);
                    }
                    // The input is reset even when no position is selected.
                    ResetMengenEingabe();

                }
            }
            catch (Exception ex)
            {
                clsLogException cl = new clsLogException(ex, clsVariablen.Workstation);
                System.Windows.Forms.MessageBox.Show("btnSto_Click " + ex.Message);
            }
            finally
            {
                // Focus goes back to the input box, because keypad keys reach it only through
                // SendKeysSend.
                txtEingabe.Focus();
            }
        }
        #endregion

        #region btnAuf
        /// <summary>
        /// Requests the previous page. isUpDown blocks repeats and is not cleared here.
        /// </summary>
        private void btnAuf_Click(object sender, EventArgs e)
        {
            if (!isUpDown)
            {
                isUpDown = true;
                KassePelrivexFilePCOM.WriteKasseFile("PGUP", _MKD.WS);
            }
        }
        #endregion

        #region btnDown
        /// <summary>
        /// Requests the next page with the same isUpDown guard as btnAuf_Click.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (!isUpDown)
            {
                isUpDown = true;
                KassePelrivexFilePCOM.WriteKasseFile("PGDN", _MKD.WS);
            }
        }
        #endregion


        #region btnPlusMinus
        /// <summary>
        /// Toggles a leading minus on a plain input, so "3" becomes "-3" and "-3" becomes "3". When
        /// the input contains an "x", it only moves the caret to the end. An empty box gets "-"
        /// typed through SendKeysSend.
        /// </summary>
        private void btnPlusMinus_Click(object sender, EventArgs e)
        {
            
            if (txtEingabe.Text.Contains("x"))
            {
                txtEingabe.SelectionStart = txtEingabe.Text.Length;
                txtEingabe.Focus();
            }
            else
            {
                if (txtEingabe.Text.Contains("-"))
                {
                    // Only the first "-" is removed.
                    txtEingabe.Text = txtEingabe.Text.Remove(txtEingabe.Text.IndexOf("-"), 1);
                    txtEingabe.SelectionStart = txtEingabe.Text.Length;
                    txtEingabe.Focus();
                }
                else
                {
                    if (txtEingabe.Text.Trim() != string.Empty)
                    {
                        txtEingabe.Text = txtEingabe.Text.Insert(0, "-");
                        txtEingabe.SelectionStart = txtEingabe.Text.Length;
                        txtEingabe.Focus();
                    }

                    else
                    {
                        txtEingabe.Focus();
                        clsHelpFunc.SendKeysSend(txtEingabe, "-");
                    }
                }
            }
        }
        #endregion

        #region btnSpartenClick
        /// <summary>
        /// Selects a category. It highlights the button, then shows the subcategories, goes back to
        /// the category list, or requests the category's prices. It also works out which side dish
        /// category a later press of button "6" will open.
        /// </summary>
        private void bsparte_Click(object sender, EventArgs e)
        {
            // Side dish tracking is cleared before any check, so it is cleared even when the click
            // is refused.
            GrenzMengeFixeBeilagen = 0;
            FixeBeilagenAktiv = false;
            vglMengeFixeBeilagen = 0;
            int p = 0;
            if (KassePelrivexFilePCOM.CheckCodeMaskeFile(_MKD.WS))
            {
                WriteLog.WriteLogFileOM("CheckCodeMaskeFile ");
                return;
            }
            else
            {
                // The click is refused while a booking, a price refresh or a load is running, and
                // the flags that blocked it are logged.
                if (isBonierungAktiv || isPreiseRefreshAktiv || isLoading)
                {
                    string aktvars = string.Empty;
                    if (isBonierungAktiv) aktvars = "isBonierungAktiv";
                    if (isPreiseRefreshAktiv) aktvars += " isPreisRefreshaktiv";
                    if (isLoading) aktvars += " isLoading";
                    WriteLog.WriteLogFileOM("Variablen aktiv " + aktvars);

                    return;
                }
                else
                {
                    Button b = (Button)sender;
                    // The clicked button is remembered, and btnAnzg_Click clicks it again when the
                    // side dish limit is passed.
                    FixeBeilagenSpartenButton = b;

                    // p marks how far the method got and is shown in the error message.
                    p = 1;
                    String nr = b.Tag.ToString();
                    p = 2;
                    if (bPgm)
                        bPgmSparteClick = true;
                    else
                    {
                        bPgmSparteClick = false;
                    }

                    isFixeBeilagen = false;


                    // The side dish state survives only a repeated press of "6". Any other
                    // category clears it.
                    if (!SpartenButtonBeilagePressed || !(nr == "6"))
                    {
                        SpartenButtonBeilagePressed = false;
                    }
                    try
                    {

                        #region "SpartenButtonBeilage"
                        // Tag "6" opens the side dishes of the category chosen last, through
                        // beilproSparte, or "BEIL" when none is known. A second press in a row
                        // returns to letzterSpartenButtonBeil by calling this method again, and
                        // that inner call clears the side dish state.
                        if (nr == "6") //Beilagen
                        {
                            if (string.IsNullOrEmpty(beilproSparte))
                            {
                                nr = "BEIL";
                            }
                            else
                            {
                                nr = beilproSparte;
                            }



                            if (SpartenButtonBeilagePressed)
                            {
                                if (letzterSpartenButtonBeil != null)
                                {
                                    bsparte_Click(letzterSpartenButtonBeil, new EventArgs());
                                    SpartenButtonBeilagePressed = false;
                                    return;
                                }
                            }
                            else
                                SpartenButtonBeilagePressed = true;
                        }
                        #endregion
                        else
                        {
                            // The side dish category comes from hashproUSp first and from
                            // hashproSp second. When neither table knows the tag, it comes from
                            // the current subcategory or is left empty.
                            if (hashproSp.ContainsKey(nr) || hashproUSp.ContainsKey(nr))
                            {
                                if (hashproUSp.ContainsKey(nr))
                                {
                                    beilproSparte = hashproUSp[nr].ToString();
                                }
                                else
                                {
                                    beilproSparte = hashproSp[nr].ToString();
                                    p = 9;
                                }
                            }
                            else
                            {
                                if (!String.IsNullOrEmpty(beilSubSparte))
                                    beilproSparte = beilSubSparte;
                                else
                                    beilproSparte = String.Empty;
                                p = 10;
                            }
                        }
                        #region "ColorButton"
                        // The previously selected button gets the card colours back, and the new
                        // one turns red.
                        if (letzterSpartenButton != null)
                        {
                            letzterSpartenButton.BackColor = KartenBackColor;
                            letzterSpartenButton.ForeColor = KartenForeColor;
                            p = 13;
                        }

                        b.BackColor = Color.Red;
                        p = 14;
                        letzterSpartenButton = b;
                        // letzterSpartenButtonBeil is updated only outside side dish mode, so it
                        // always points to a normal category button for the return trip.
                        if (!SpartenButtonBeilagePressed)
                            letzterSpartenButtonBeil = b;

                        #endregion
                        p = 15;
                        // "PREVIOUS" returns to the main category list and forgets the current
                        // subcategory.
                        if (nr == "PREVIOUS")
                        {
                            DisplaySparten(aktKarte, true);
                            beilSubSparte = string.Empty;
                            p = 16;
                        }
                        else
                        {
                            // Jetzt jede Sparte konkret nach SubSparten befragen
                            if (CheckSubSparten(aktKarte, nr))
                            {
                                // The button and subcategory are kept for a later return.
                                letzterUntergruppenButton = b;
                                DisplaySubSparten(aktKarte, nr);

                                beilSubSparte = beilproSparte;
                                p = 17;
                            }
                            else
                            {
                                //Artikel auslesen und anzeigen
                                arSparteDisp = nr;
                                // arSparteDisp and arNextSite record which category's prices were
                                // requested, starting from the first page.
                                arNextSite = false;
                                isPreiseRefreshAktiv = true;//Bis nach der Datenausgabe keine neuen Anfragen
                                p = 18;
                                KassePelrivexFilePCOM.WriteKasseFile("PREISE?", nr, _MKD.WS);
                                p = 19;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogException cl = new clsLogException(ex, clsVariablen.Workstation);
                        System.Windows.Forms.MessageBox.Show(ex.Message + " Position: " + p.ToString() + "Sparte: " + nr);
                    }
                    finally
                    {
                        // clsVariablen.BonierSparteButton is updated even when an error occurred.
                        if (letzterSpartenButton != null)
                        {
                            clsVariablen.BonierSparteButton = letzterSpartenButton;
                            p = 17;
                        }
                        txtEingabe.Focus();
                    }
                }
            }
        }
        #endregion

        #region SuTisch
        /// <summary>
        /// Fills the table number and subtotal labels from the booked article list, whose entries
        /// are fields separated by '|'. A "TINR" entry holds the table number in hundredths, so
        /// "1250" shows as "12.50".
        /// </summary>
        private void RefreshSuTisch_Explicit()
        {
            try
            {
                foreach (String x in _MKD.KasseDaten.ListeBonierteArtikel)
                {
                    String[] items = x.Split('|');
                    if (items[0].Contains("TINR"))
                    {
                        decimal menge3 = Decimal.Divide(decimal.Parse(items[1])
                            , new decimal(100));
                        menge3 = Math.Round(menge3, 2);
                        lblTischnummer.Text = string.Format("{0:F2}", menge3);
                    }
                    else
                    {
                        // The first entry that is not a "TINR" entry supplies the sign in field 11
                        // and the subtotal in cents in field 12. Negative totals show in red and
                        // others in green. The loop then stops, so only TINR entries before it are
                        // read.
                        String vz = items[11];
                        double sWert3 = double.Parse(items[12]) / 100;
                        if (vz == "-")
                        {
                            sWert3 *= -1;
                            lblSuTisch.ForeColor = Color.Red;
                        }
                        else
                        {
                            lblSuTisch.ForeColor = Color.Green;
                        }
                        lblSuTisch.Text = clsHelpFunc.FormatDouble2(sWert3);
                        break;

                    }

                }
            }
            catch (Exception ex)
            {
                clsLogException cl = new clsLogException(ex, clsVariablen.Workstation);
                // On any parsing error, the subtotal label shows the configured zero value.
                lblSuTisch.Text = clsVariablen.SetToNull2NachKomma;
            }

        }
        #endregion
    }
}
