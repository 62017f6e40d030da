/*
 * Prepares the ordering form when it loads and when it is first shown, and wires up the attached
 * chip or card reader. The reader type is chosen by the single-letter code in
 * _MKD.KasseDaten.Chipleser. Each reader object is kept in shared clsVariablen fields, created
 * only while clsVariablen.InitDevicesAgain is set, and started again on every load. Reader events
 * arrive on other threads and are passed to the UI thread with Invoke. There they clear
 * _clickBuffer, write a CHIPSTATUS or result file through KassePelrivexFilePCOM and update
 * lblChip, lblGastname and lblGastKurz. Load must run before Shown: Load sets ChipPolling and
 * resets ListScaled, and Shown reads both to set btnZwBon and scale the position columns.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Sysbytes.ControlLibrary;
using ExtendedTextBox;
using MouseKeyboardLibrary;
using AlmeDex;
using Microsoft.VisualBasic;
using DorraVo;
using BtrvAccessIxvaza;


namespace AlmeDex
{
    public partial class DboxBonieren : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the per-form state every time the form loads: course names, list layout, reader
        /// startup, table mode, busy flags and the article groups. Any exception skips the rest of
        /// the method, is logged and is shown to the user in a message box.
        /// </summary>
        private void DboxBonieren_Load(object sender, EventArgs e)
        {
            try
            {
                // Each entry of lGaengeListe is split on '|'. Field 2 is parsed as the int key and
                // field 3 becomes the name, so "x|y| 3 |Vorspeise" maps 3 to "Vorspeise".
                // Hashtable.Add throws on a repeated key, int.Parse throws on a non-number, and
                // fewer than four fields throw an index error; each of these ends Load in the
                // catch.
                isNullPressed = false;
                _dicGaenge = new Hashtable() ;
                foreach (string gnstr in clsVariablen.lGaengeListe)
                {
                    string[] items = gnstr.Split('|');
                    _dicGaenge.Add(int.Parse(items[2].Trim()), items[3].Trim());
                }

                lblChip.Text = string.Empty;
                aktTiPos = "00000";
                // isLoading makes keyboardhook_KeyUp ignore every key. It is cleared below only
                // while a remembered article group is being clicked.
                isLoading = true;
                // BonierteZeilenGroßegestellt records which layout is applied now, so the font and
                // widths change only when the setting differs from it. Widths are always derived
                // from listPositionenWidth and not from the current widths, so repeated loads do
                // not grow them.
                if (_MKD.KasseDaten.BonierzeilenGroß && !BonierteZeilenGroßegestellt )
                {
                    lstPositionen.Font = new Font("Sans Serif", (int)(15 * scaleFont), FontStyle.Regular);
                    
                    // Columns 0 to 6 get 1.4 times their stored width: a stored width of 100
                    // becomes 140. The i == 2 step instead zeroes column 2 and the extra columns 7
                    // and 8, hiding them in the large layout.
                    for (int i = 0; i < 7; i++)
                    {
                        if (i == 2)
                        {
                            lstPositionen.Columns[i].Width = 0;
                            lstPositionen.Columns[7].Width = 0;
                            lstPositionen.Columns[8].Width = 0;
                            lstPositionen.Columns[6].Width = 0;

                        }
                        else
                            lstPositionen.Columns[i].Width = (int)(listPositionenWidth[i] * 1.4);
                    }
                    lstPositionen.Scrollable = false;
                    BonierteZeilenGroßegestellt = true;
                    // Clearing ListScaled makes DboxBonieren_Shown apply scaleX again to the
                    // widths just set.
                    ListScaled = false;
                }
                else if (!_MKD.KasseDaten.BonierzeilenGroß && BonierteZeilenGroßegestellt)
                {
                    // Switches back to the normal font size and the stored widths of columns 0 to
                    // 6. ListScaled is cleared again so Shown rescales them.
                    lstPositionen.Font = new Font("Sans Serif", (int)(OriginalPositionenFontsize * scaleFont), FontStyle.Regular);
                    for (int i = 0; i < 7; i++)
                    {
                        lstPositionen.Columns[i].Width = listPositionenWidth[i];
                    }
                    BonierteZeilenGroßegestellt = false;
                    ListScaled = false;
                }

                // The flag is cleared before the reader is built, so readers are created and their
                // events subscribed once per request. A later load only starts the existing reader
                // in the switch below.
                if ( clsVariablen.InitDevicesAgain )
                {
                    clsVariablen.InitDevicesAgain = false;
                    switch (_MKD.KasseDaten.Chipleser.Trim())
                    {
                        case "G":
                            break;
                        case "B":
                            // The GAT reader reports card in and card out through events. The
                            // direct call to SetChipSipassNoChipPresent shows the ready text at
                            // once if btnZwBon is disabled.
                            clsVariablen.m_gatadvanced = new KassePelrivexGatWriter.frmGatWriterAdvanced();
                            if (clsVariablen.m_gatadvanced != null)
                            {
                                clsVariablen.m_gatadvanced.CardInReader += new KassePelrivexGatWriter.KassePelrivexChipGATAdvancedHandler(m_gatadvanced_CardInReader);
                                clsVariablen.m_gatadvanced.CardNotInReader += new KassePelrivexGatWriter.KassePelrivexChipGATAdvancedHandler(m_gatadvanced_CardNotInReader);
                            }
                            SetChipSipassNoChipPresent(new object(), new EventArgs());
                            break;
                        case "C":
                            clsVariablen._ordercard = new Ordercard.OrdercardExtern(_MKD.KasseDaten.ChipLeserCom, _MKD.KasseDaten.ChipBaud);
                            if (clsVariablen._ordercard != null)
                            {
                                clsVariablen._ordercard.OnOrderCardIDReceived += new Ordercard.OrdercardExtern.OrderCardEventDelegate(_ordercard_OnOrderCardIDReceived);
                                clsVariablen._ordercard.OnOrderCardRemoved += new Ordercard.OrdercardExtern.OrderCardEventDelegate(_ordercard_OnOrderCardRemoved);
                            }
                            break;
                        case "M":
                            // The Microtronic reader gets the access key and code joined by a
                            // comma.
                            clsVariablen.m_mprChipLeser = new clsMprChipMicrotronic(clsVariablen.AccKey + "," + clsVariablen.AccCode, _MKD.KasseDaten.ChipLeserCom, _MKD);
                            // When no Microtronic reader answers, the reader code is emptied. Then
                            // the start switch below and the polling switch in Shown match no
                            // case, and btnZwBon stays disabled.
                            if (!clsVariablen.m_mprChipLeser.MprReaderFound)
                            {
                                _MKD.KasseDaten.Chipleser = string.Empty;
                                WriteLog.WriteLogFileOM("Chipleser Microtronic wurde nicht gefunden");
                                ShowChipMessageBox("Chip-Reader von Microtronic wurde nicht gefunden!");
                                btnZwBon.Enabled = false;
                            }

                            break;
                        case "E":
                            clsVariablen.m_ChipEvis = new clsChipEvis(_MKD.KasseDaten.ChipLeserCom, _MKD.KasseDaten.ChipBaud, _MKD.KasseDaten.ChipDatenBit, _MKD);
                            break;
                        case "Z":
                            clsVariablen.m_ChipKaufmann = new IKaufmannActiveXLeser.KaufmannMR1(_MKD.KasseDaten.ChipLeserCom,clsVariablen.chipNurUidlesen);
                            break;

                        case "S":
                            clsVariablen.m_ChipSipass = new clsChipSipass(_MKD.KasseDaten.ChipLeserCom, _MKD.KasseDaten.ChipBaud, _MKD.KasseDaten.ChipDatenBit, _MKD);
                            if (clsVariablen.m_ChipSipass != null)
                            {
                                clsVariablen.m_ChipSipass.ChipSipassEvent += new KassePelrivexChipSipassHandler(m_ChipSipass_ChipSipassEvent);
                                clsVariablen.m_ChipSipass.ChipSipassNoChipEvent += new EventHandler(m_ChipSipass_ChipSipassNoChipEvent);
                            }

                            break;
                        case "F":
                            clsVariablen.informACR89QOT = new SyveVel.cInformARC89QOT(string.Empty, 0, clsVariablen.Workstation);
                            break;

                    }
                }
                
                // Runs on every load, whether or not the readers were just created. Codes C, F and
                // S also set ChipPolling, which Shown uses to disable btnZwBon and enter polling
                // mode. Code G and an empty or unknown code start nothing.
                switch (_MKD.KasseDaten.Chipleser.Trim())
                {
                    case "M":
                        if (clsVariablen.m_mprChipLeser != null)
                        {
                            clsVariablen.m_mprChipLeser.StartReader();
                        }
                        break;
                    case "G":
                        break;
                    // The GAT reader needs no start call here. Its labels are only reset to the
                    // ready text.
                    case "B":
                        lblChip.Text = string.Empty;
                        lblGastname.Text = string.Empty;
                        lblGastKurz.Text = string.Empty;
                        lblChip.Text = "Kartenleser bereit";
                        break;
                    case "C":
                        _MKD.KasseDaten.ChipPolling = true;
                        if (clsVariablen._ordercard != null) clsVariablen._ordercard.StartReader();
                        break;
                    case "F":
                        lblChip.Text = "Quickleser bereit....";
                        _MKD.KasseDaten.ChipPolling = true;
                        if (clsVariablen.informACR89QOT != null) clsVariablen.informACR89QOT.StartReader();
                        break;
                    case "E":
                        if (clsVariablen.m_ChipEvis != null) clsVariablen.m_ChipEvis.StartReader();
                        break;
                    case "Z":
                        if (clsVariablen.m_ChipKaufmann != null) clsVariablen.m_ChipKaufmann.OpenReader();
                        break;
                    case "S":
                        _MKD.KasseDaten.ChipPolling = true;
                        if (clsVariablen.m_ChipSipass != null) clsVariablen.m_ChipSipass.StartReader();

                        break;
                }
                // A new click buffer is made for each load. Chip events clear it, so button clicks
                // buffered before a card arrives are dropped.
                _clickBuffer = new List<SBButton>();
                oldColor = btnUmschalt.BackColor;
                clsVariablen.isPgmModus = false;
                bPgm = false;
                // The programming button takes the color of btnWB, showing that programming mode
                // is off.
                btnPGM.BackColor = btnWB.BackColor;
                arNextSite = false;
                iPosIndex = -1;
                InitDisplayButtons();
                // Table numbers 99500 to 99599 inclusive mark the special table mode: 99512 is
                // one, 99600 is not. Entering this mode, or leaving it, clears the remembered
                // article group button, so a group chosen in one mode is not reapplied in the
                // other.
                if (_MKD.KasseDaten.Tischnummer >= 99500 && _MKD.KasseDaten.Tischnummer <= 99599)
                {
                    isFassungsTisch = true;
                    clsVariablen.BonierSparteButton = null;
                }
                else
                {
                    if (isFassungsTisch) clsVariablen.BonierSparteButton = null;
                    isFassungsTisch = false;
                }

                // All busy flags are reset, so no operation is taken as still running from the
                // last time the form was open.
                isBonierungAktiv = false;
                isMBAktiv = false;
                isUpDown = false;
                isStornoAktiv = false;
                isChipAktiv = false;
                clsVariablen.isButtonAktiv = false;


                // Reopens the remembered article group by simulating a click on its button, but
                // only if remembering is switched on. isLoading is true at this point from above,
                // so it is lowered for the click and raised again afterwards. NotRefreshPreis is
                // set while the groups are first built, and only when hashproSp is still empty.
                if (clsVariablen.BonierSparteButton != null && clsVariablen.MerkeKartenzuordnung)
                {
                    if (isLoading) isLoading = false;
                    NotRefreshPreis = true;
                    if (hashproSp.Count == 0) DisplaySparten(aktKarte, false);
                    NotRefreshPreis = false;
                    bsparte_Click(clsVariablen.BonierSparteButton, new EventArgs());
                    if (!isLoading) isLoading = true;
                }
                else
                {
                    // Emptying vglaktKarte before DisplaySparten clears the stored menu value that
                    // the group display works with.
                    vglaktKarte = string.Empty;
                    DisplaySparten(aktKarte, false);
                }
                eingabeMenge = true;
                RefreshBonierteArtikel(false);
                txtEingabe.Text = string.Empty;
                lblEingabeOK.Text = string.Empty;
                // An edit mode that was active before the form closed is made visible again, and
                // its flag is cleared.
                if (isAenderungWasAktiv)
                {
                    isAenderungWasAktiv = false;
                    SetAenderungVisible(true);
                }
            }
            catch (Exception ez)
            {
                clsLogException clsLogEx = new clsLogException(ez, clsVariablen.Workstation);
                MessageBox.Show("DboxBonieren_Load " + ez.Message);
            }

        }

        /// <summary>
        /// Stops the user from resizing list columns by hand: the width is reset to its current
        /// value and the change is cancelled. Widths are changed only by code.
        /// </summary>
        private void lstPositionen_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.NewWidth = lstPositionen.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// Completes setup once the window is visible. It sets the window size, registers this form
        /// in clsVariablen, enables or disables btnZwBon for the reader, stores the original panel
        /// geometry once and scales the list columns once per load. Exceptions are only logged and
        /// are not shown to the user.
        /// </summary>
        private void DboxBonieren_Shown(object sender, EventArgs e)
        {
            if (_MKD.KasseDaten.Vollbild)
                WindowState = FormWindowState.Maximized;
            else
                WindowState = FormWindowState.Normal;

            if (clsVariablen.Hintergrundmaske != null) clsVariablen.Hintergrundmaske.HideStartMaske();         
            // Shared code reaches the active ordering form through clsVariablen.FormBonieren and
            // sqlHandlerForm.
            clsVariablen.FormBonieren = this;
            isNullPressed = false;
            isClosingOK = false;
            try
            {
                txtEingabe.Focus();
                isWindowShown = true;
                aktTiPos = "00000";
                // In polling mode btnZwBon stays enabled only for code G; every other listed code
                // disables it. The no-chip label handlers below refresh only while btnZwBon is
                // disabled.
                if (_MKD.KasseDaten.ChipPolling)
                {
                    switch (_MKD.KasseDaten.Chipleser.Trim())
                    {
                        case "M":
                            btnZwBon.Enabled = false;
                            break;
                        case "G":
                            btnZwBon.Enabled = true;
                            break;
                        case "B":
                            btnZwBon.Enabled = false;
                            break;
                        case "C":
                            btnZwBon.Enabled = false;
                            break;
                        case "E":
                            btnZwBon.Enabled = false;
                            break;
                        case "Z":
                            btnZwBon.Enabled = false;
                            break;
                        case "S":
                            btnZwBon.Enabled = false;
                            break;
                        case "F":
                            // The Quick reader's card, no-card, error and result events are
                            // subscribed here, on each Shown with ChipPolling set, and not where
                            // the reader is created in Load.
                            if (clsVariablen.informACR89QOT != null)
                            {
                                clsVariablen.informACR89QOT.InformACRCardAvailableEvent += new SyveVel.cInformARC89QOT.KassePelrivexInformACRHandler(informACR89QOT_InformACRCardAvailableEvent);
                                clsVariablen.informACR89QOT.InformACRNoCardEvent += new EventHandler(informACR89QOT_InformACRNoCardEvent);
                                clsVariablen.informACR89QOT.InformACRCardError += new SyveVel.cInformARC89QOT.KassePelrivexInformACRHandler(informACR89QOT_InformACRCardError);
                                clsVariablen.informACR89QOT.InformACRNTransactionResult += new SyveVel.cInformARC89QOT.KassePelrivexInformACRHandler(informACR89QOT_InformACRNTransactionResult);
                            }
                            btnZwBon.Enabled=false;
                            break;


                    }
                    SetPollingModeChipLeser();
                }
                // The original sizes and positions of the side-dish and menu panel and buttons are
                // captured only on the first Shown, before any later change to those controls.
                if (!isSizeSaved)
                {
                    isSizeSaved = true;
                    SizeOfPanelBeilKarte = pnBeilKarte.Size;
                    LocationOfPanelBeilKarte = pnBeilKarte.Location;

                    SizeOfbtnBeilagen = btnBeilagen.Size;
                    SizeOfbtnKarte = btnKarte.Size;

                    LocationOfbtnKarte = btnKarte.Location;
                    LocationOfbtnBeilage = btnBeilagen.Location;
                }
                // Multiplies the current widths by scaleX once after each Load reset: 140 with
                // scaleX 1.25 becomes 175. In the large layout only columns 0 to 6 are scaled and
                // column 2 is skipped. In the normal layout every column is scaled.
                if (!ListScaled)
                {
                    ListScaled = true;
                    if (_MKD.KasseDaten.BonierzeilenGroß)
                    {
                        for (int i = 0; i < 7; i++)
                        {
                            if (i == 2)
                            {
                               
                            }
                            else
                                lstPositionen.Columns[i].Width = ((int)(lstPositionen.Columns[i].Width * scaleX));
                        }
                    }
                    else
                    {
                        for (int i = 0; i < lstPositionen.Columns.Count; i++)
                        {
                            lstPositionen.Columns[i].Width = ((int)(lstPositionen.Columns[i].Width * scaleX));
                        }
                    }
                }

                clsVariablen.sqlHandlerForm = this;
                // Stores the position of the article panel as the form offset plus the panel
                // location, e.g. Xpos 100 and panel X 479 give 579.
                _MKD.KasseDaten.XposForm1 = _MKD.KasseDaten.Xpos + pnArtikel.Location.X;
                _MKD.KasseDaten.YposForm1 = _MKD.KasseDaten.Ypos + pnArtikel.Location.Y;
                this.BringToFront();
            }
            catch (Exception ex)
            {
                clsLogException clsLogEx = new clsLogException(ex, clsVariablen.Workstation);
            }

        }
        /// <summary>
        /// A card error from the Quick reader writes result "C" to the register file for this
        /// workstation.
        /// </summary>
        private void informACR89QOT_InformACRCardError(object o, SyveVel.KassePelrivexInformACRArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
        }
        /// <summary>
        /// Ends a Quick reader transaction. It closes the inform window if one is open and restarts
        /// the lock timer when the lock is active. Status 1 writes "OK"; any other status flags the
        /// chip button ordering mode and writes "C".
        /// </summary>
        private void informACR89QOT_InformACRNTransactionResult(object o, SyveVel.KassePelrivexInformACRArgs e)
        {
          
            if (_frmInform != null) _frmInform.Close();
            if (_MKD.KasseDaten.SchlossAktiviert)
            {
                _MKD.KasseDaten.TmSchlossTimer.Enabled = true;
            }
            if (e._status == 1)
            {
                KassePelrivexFilePCOM.WriteKasseFile("OK",  _MKD.WS);
            }
            else
            {
                _MKD.KasseDaten.IsChipButtonBoniersystem = true;
                KassePelrivexFilePCOM.WriteKasseFile("C",  _MKD.WS);
            }
        }
        /// <summary>
        /// Handles a card on the Quick reader, only for status 1. The reader is stopped, queued
        /// clicks are dropped, isChipPolling is set and the card data go to the CHIPSTATUS file
        /// before the label changes. The label is set through Invoke when the event comes from
        /// another thread.
        /// </summary>
        private void informACR89QOT_InformACRCardAvailableEvent(object o, SyveVel.KassePelrivexInformACRArgs e)
        {
            if (e._status == 1)
            {
                isChipAktiv = true;
                _clickBuffer.Clear();
                switch (_MKD.KasseDaten.Chipleser.Trim())
                {
                    case "F":
                        if (clsVariablen.informACR89QOT != null) clsVariablen.informACR89QOT.StoppReader();
                        break;
                }
                isChipPolling = true;
                KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", e._uebergabe, _MKD.WS);
                EventHandler eh = new EventHandler(SetOrdercardText);
                if (this.InvokeRequired)
                    this.Invoke(eh, new object[] { o, e });
                else
                {
                    lblChip.Text = "Kartendaten werden gelesen";
                }
            }
        }
        /// <summary>
        /// Marks that no card is present and resets the labels on the UI thread, marshalling only
        /// when the event came from another thread.
        /// </summary>
        private void informACR89QOT_InformACRNoCardEvent(object sender, EventArgs e)
        {

            isChipPolling = false;
            EventHandler eh = new EventHandler(SetInformACRNoChipPresent);
            if (this.InvokeRequired)
                this.Invoke(eh, new object[] { sender, e });
            else
                SetInformACRNoChipPresent(sender, e);
        }

        /// <summary>
        /// A removed order card clears isChipPolling and reuses the shared no-chip label reset on
        /// the UI thread.
        /// </summary>
        private void _ordercard_OnOrderCardRemoved(object o, Ordercard.OrderCardEventArgs e)
        {
            isChipPolling = false;
            EventHandler eh = new EventHandler(SetChipSipassNoChipPresent);
            if (this.InvokeRequired)
                this.Invoke(eh, new object[]{o,e});
            else
                SetChipSipassNoChipPresent(o,e);

        }

        /// <summary>
        /// Handles an order card read, only for status 1. The card's balance is looked up by its
        /// numeric id and stored in the event args before the CHIPSTATUS file is written. For code
        /// C the reader is closed so no further card is read until it is started again in Load.
        /// Errors go to both the log file and the exception log.
        /// </summary>
        private void _ordercard_OnOrderCardIDReceived(object o, Ordercard.OrderCardEventArgs e)
        {
            try
            {
                if (e.Status == 1)
                {
                    isChipAktiv = true;
                    _clickBuffer.Clear();

                    clsChipDetails chipSaldo = GetChipDetails(e.OrderCardNumID);
                    e.Chipsaldo = chipSaldo.ISaldo;
                    switch (_MKD.KasseDaten.Chipleser.Trim())
                    {
                        case  "C":
                            if (clsVariablen._ordercard != null) clsVariablen._ordercard.CloseReader();
                        break;
                    }
                    
                    isChipPolling = true;
                    KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", e.Uebergabe,  _MKD.WS);

                    EventHandler eh = new EventHandler(SetOrdercardText);
                    if (this.InvokeRequired)
                        this.Invoke(eh, new object[] { o, e });
                    else
                    {
                        lblChip.Text = "Kartendaten werden gelesen";
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "_ordercard-OnOrdercardIDReceived", ex.Message, "DboxBonieren"));
                clsLogException clsLogEx = new clsLogException(ex, clsVariablen.Workstation);
            }

        }

        private void SetOrdercardText(object sender, EventArgs e)
        {
            lblChip.Text = "Kartendaten werden gelesen";
        }

        /// <summary>
        /// A GAT card taken out resets the labels through the shared no-chip handler on the UI
        /// thread.
        /// </summary>
        private void m_gatadvanced_CardNotInReader(object sender, KassePelrivexGatWriter.KassePelrivexChipGATAdvancedArgs e)
        {
            EventHandler eh = new EventHandler(SetChipSipassNoChipPresent);
            if (this.InvokeRequired)
                this.Invoke(eh, new object[] { sender, e });
            else
                SetChipSipassNoChipPresent(sender, e);
        }

        /// <summary>
        /// Passes a GAT card read with status 1 to SetChipGatAdvancedButton on the UI thread. Other
        /// statuses are ignored, and errors are only logged.
        /// </summary>
        private void m_gatadvanced_CardInReader(object sender, KassePelrivexGatWriter.KassePelrivexChipGATAdvancedArgs e)
        {
            try
            {
                if (e._status == 1)
                {
                
                    if (this.InvokeRequired)
                    {
                        KassePelrivexGatWriter.KassePelrivexChipGATAdvancedHandler callback = new
                            KassePelrivexGatWriter.KassePelrivexChipGATAdvancedHandler(SetChipGatAdvancedButton);
                        this.Invoke(callback, new object[] { sender, e });
                    }
                    else
                        SetChipGatAdvancedButton(sender, e);
                
                }

            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "m_ChipSipass-Event", ex.Message, "DboxBonieren"));
            }
        }

        /// <summary>
        /// Invoke is called without checking InvokeRequired; Control.Invoke runs the delegate
        /// directly when called on the UI thread.
        /// </summary>
        private void m_ChipSipass_ChipSipassNoChipEvent(object sender, EventArgs e)
        {
            EventHandler eh = new EventHandler(SetChipSipassNoChipPresent);

                this.Invoke(eh, new object[] { sender, e });

        }

        /// <summary>
        /// Shared by the order card, GAT and SiPass readers. The labels are reset to the ready text
        /// only while btnZwBon is disabled, which Shown does for polling readers. Otherwise the
        /// guest labels are left unchanged.
        /// </summary>
        private void SetChipSipassNoChipPresent(object o, EventArgs e)
        {
            if (!btnZwBon.Enabled)
            {
                lblChip.Text = string.Empty;
                lblGastname.Text = string.Empty;
                lblGastKurz.Text = string.Empty;
                lblChip.Text = "Kartenleser bereit";
            }
        }

        /// <summary>
        /// Same as the shared reset above, but with the Quick reader's ready text.
        /// </summary>
        private void SetInformACRNoChipPresent(object o, EventArgs e)
        {
            if (!btnZwBon.Enabled)
            {
                lblChip.Text = string.Empty;
                lblGastname.Text = string.Empty;
                lblGastKurz.Text = string.Empty;
                lblChip.Text = "Quickleser bereit";
            }
        }



        /// <summary>
        /// Only status 1 is passed on. It is always marshalled with Invoke to SetChipSiPassButton,
        /// which then runs on the UI thread.
        /// </summary>
        private void m_ChipSipass_ChipSipassEvent(object o, KassePelrivexChipSipassArgs e)
        {
            try
            {
                if (e._status == 1)
                {

                        KassePelrivexChipSipassHandler callback = new
                            KassePelrivexChipSipassHandler(SetChipSiPassButton);
                        this.Invoke(callback, new object[] { o, e });

                }

            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "m_ChipSipass-Event", ex.Message, "DboxBonieren"));
            }

        }

        /// <summary>
        /// Runs on the UI thread for a GAT card. It drops queued clicks and writes the card data to
        /// the CHIPSTATUS file. Unlike the other readers, it neither sets isChipAktiv or
        /// isChipPolling nor stops the reader.
        /// </summary>
        private void SetChipGatAdvancedButton(object sender, KassePelrivexGatWriter.KassePelrivexChipGATAdvancedArgs e)
        {
            try
            {
                if (e._status == 1)
                {
                    _clickBuffer.Clear();
                    KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", e._uebergabe,  _MKD.WS);
                    lblChip.Text = "Kartendaten werden gelesen";

                    EventHandler eh = new EventHandler(SetOrdercardText);
                    if (this.InvokeRequired)
                        this.Invoke(eh, new object[] { sender, e });
                    else
                    {
                        lblChip.Text = "Kartendaten werden gelesen";
                    }
                }

            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "m_ChipSipass-SetChipGATAdvanced", ex.Message, "DboxBonieren"));
                clsLogException clsLogEx = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        /// <summary>
        /// Runs on the UI thread for a SiPass card. It sets isChipAktiv, drops queued clicks and,
        /// for code S, stops polling so the same card is not reported again. Then it sets
        /// isChipPolling and writes the card data to the CHIPSTATUS file.
        /// </summary>
        private void SetChipSiPassButton(object sender, KassePelrivexChipSipassArgs e)
        {
            try
            {
                if (e._status == 1)
                {
                    isChipAktiv = true;
                    _clickBuffer.Clear();
                    switch (_MKD.KasseDaten.Chipleser.Trim())
                    {
                        case "S":
                            if (clsVariablen.m_ChipSipass != null) clsVariablen.m_ChipSipass.StopPolling();
                            break;
                    }
                    isChipPolling = true;
                    KassePelrivexFilePCOM.WriteKasseFile("CHIPSTATUS", e._uebergabe,  _MKD.WS);
                    
                    EventHandler eh = new EventHandler(SetOrdercardText);
                    if (this.InvokeRequired)
                        this.Invoke(eh, new object[] { sender, e });
                    else
                    {
                        lblChip.Text = "Kartendaten werden gelesen";
                    }
                }

            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "m_ChipSipass-SetChipSipassButton", ex.Message, "DboxBonieren"));
                clsLogException clsLogEx = new clsLogException(ex, clsVariablen.Workstation);

            }
        }
        /// <summary>
        /// Maps function keys from the global keyboard hook to form buttons. Keys are ignored while
        /// the code mask file exists or while an order, cancellation, up/down change, price refresh
        /// or load is running. Each handled key stops the hook before its action, so the hook does
        /// not act on further keys during that action. F9 and Alt+F4 instead start the hook again.
        /// </summary>
        private void keyboardhook_KeyUp(object sender, KeyEventArgs e)
        {
            if (KassePelrivexFilePCOM.CheckCodeMaskeFile( _MKD.WS))
                return;
            if (isBonierungAktiv || isStornoAktiv || isUpDown || isPreiseRefreshAktiv || isLoading)
                return;
            if (keyboardhook.IsStarted)
            {
                // F6 opens cancellation, Escape logs off, F9 prints an interim receipt, F4 without
                // Alt triggers btnWB, F3 splits and F2 triggers btnRE. An event carries one key
                // code, so at most one branch runs.
                if (e.KeyCode == System.Windows.Forms.Keys.F6)
                {
                    keyboardhook.Stop();
                    btnSto_Click(btnSto, new EventArgs());
                }

                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    keyboardhook.Stop();
                    btnPushButton_Click(btnAbmelden, new EventArgs());
                }
                if (e.KeyCode == System.Windows.Forms.Keys.F9)
                {
                    btnPushButton_Click(btnZwBon, new EventArgs());
                    keyboardhook.Start();
                }

                if (e.KeyCode == System.Windows.Forms.Keys.F4)
                {
                    if (!e.Alt)
                    {
                        keyboardhook.Stop();
                        btnPushButton_Click(btnWB, new EventArgs());
                    }
                    else
                        keyboardhook.Start();
                }
                if (e.KeyCode == System.Windows.Forms.Keys.F3)
                {
                    keyboardhook.Stop();
                    btnPushButton_Click(btnSplt, new EventArgs());
                }
                if (e.KeyCode == System.Windows.Forms.Keys.F2)
                {
                    keyboardhook.Stop();
                    btnPushButton_Click(btnRE, new EventArgs());
                }
            }
        }

        private void keyboardhook_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Places the panels for left- or right-handed use with fixed pixel positions. Left-handed
        /// puts the display, view, function and info panels at x 550 and the article and group
        /// panels at x 2. Right-handed puts the display panels at x 2 and the article and group
        /// panels at x 479. The header buttons and labels move to match.
        /// </summary>
        private void SwitchAnzeigeToRightOrLeft(bool lefthanded)
        {
            int xMax = 550;
            if (lefthanded)
            {
                pnAnzeige.Location = new Point(xMax, 2);
                pnView.Location = new Point(xMax, 64);
                pnFunktionen.Location = new Point(xMax, 351);
                pnInfo.Location = new Point(xMax, 309);
                pnArtikel.Location = new System.Drawing.Point(2, 164);
                pnSparten.Location = new System.Drawing.Point(2, 3);
                btnAbmelden.Location = new System.Drawing.Point(376, 10);
                btnTi.Location = new System.Drawing.Point(281, 10);
                btnRetr.Location = new System.Drawing.Point(113, 10);
                lblTischnummer.Location = new Point(232, 25);
                lblRetr.Location = new Point(23, 25);
                lblTagesdatum.Location = new Point(11, 4);
            }
            else
            {
                pnAnzeige.Location = new Point(2, 2);
                pnView.Location = new Point(2, 64);
                pnFunktionen.Location = new Point(2, 351);
                pnInfo.Location = new Point(2, 309);
                pnArtikel.Location = new System.Drawing.Point(479, 164);
                pnSparten.Location = new System.Drawing.Point(479, 3);
                btnAbmelden.Location = new System.Drawing.Point(7, 10);
                btnTi.Location = new System.Drawing.Point(91, 10);
                btnRetr.Location = new System.Drawing.Point(251, 10);
                lblTischnummer.Location = new Point(162, 25);
                lblRetr.Location = new Point(355, 25);
                lblTagesdatum.Location = new Point(373, 4);
            }
        }

        /// <summary>
        /// Despite its name, hides and disables every function button. btnKarte is only disabled
        /// and stays visible. btnTi and btnTi2 are only hidden, and their Enabled state is left
        /// unchanged. Callers must then show the buttons they need.
        /// </summary>
        private void SetDisplayButtonsVisible()
        {
            btnTi.Visible = false;
            btnTi2.Visible = false;
            btnRetr.Visible = false;
            btnEdit.Visible = false;
            btnBeilagen.Visible = false;
            btnKarte.Enabled = false;
            btnRE.Visible = false;
            btnWB.Visible = false;
            btnBarNormal.Visible = false;
            btnSplt.Visible = false;
            btnZwBon.Visible = false;
            btnSto.Visible = false;
            btnRabatt.Visible = false;
            btnBestellvorschlag.Visible = false;
            btnCC.Visible = false;
            btnBK.Visible = false;
            btnSammeln.Visible = false;
            btnPGM.Visible = false;

            btnMwst.Visible = false;
            btnProduktInfo.Visible = false;
            btnZwBonSB.Visible = false;
            btnZwReSB.Visible = false;
            btnAr.Visible = false;
            btnManChip.Visible = false;
            btnMBDisp.Visible = false;
            btnGang.Visible = false;
            btnRetr.Enabled = false;
            btnEdit.Enabled = false;
            btnBeilagen.Enabled = false;
            btnKarte.Enabled = false;
            btnRE.Enabled = false;
            btnWB.Enabled = false;
            btnBarNormal.Enabled = false;
            btnSplt.Enabled = false;
            btnZwBon.Enabled = false;
            btnSto.Enabled = false;
            btnRabatt.Enabled = false;
            btnBestellvorschlag.Enabled = false;
            btnCC.Enabled = false;
            btnBK.Enabled = false;
            btnSammeln.Enabled = false;
            btnPGM.Enabled = false;
            btnMwst.Enabled = false;
            btnProduktInfo.Enabled = false;
            btnZwBonSB.Enabled = false;
            btnZwReSB.Enabled = false;
            btnAr.Enabled = false;
            btnManChip.Enabled = false;
            btnMBDisp.Enabled = false;
            btnGang.Enabled = false;
        }

    }
}
