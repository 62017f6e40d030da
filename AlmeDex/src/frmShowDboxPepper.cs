/*
 * Runs a card-terminal dialog over the shared clsVariablen.pepperHandler, with boolean fields
 * standing in for a small state machine. Each constructor fills the fourteen labels and sets the
 * mode flags. The Shown handler then branches on them: it can start backgroundWorker1, fire the OK
 * handler at once for an automatic end of day, or just wait. Results come back as trxOK, trxNotOK,
 * eftEodSuccessful or eftEodNotSuccessful, and peppercompleted makes button3_Click turn them into
 * a result file and close. Closing is blocked until isClosingOK is set, and the till's lock timer
 * stays paused from construction until a close is accepted.
 */
namespace AlmeDex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Klik.Windows.Forms.SizeLib.v3;
    using MaskeEFTPepper;

    /// <summary>
    /// One dialog with three modes chosen by constructor: transaction from a parameter string,
    /// receipt with the handler's card details, and end-of-day journal. Results reach the till
    /// through KassePelrivexFilePCOM.WriteKasseFile: "OK" on success, "F" with the handler's error
    /// message on failure, "C" on cancel.
    /// </summary>
    public class frmShowDboxPepper : Form
    {
        /// <summary>
        /// The device containing a pointer to the PelrivexKasse
        /// </summary>
        private PelrivexKasseDevice _MKD;

        #region Pepper
        /// <summary>
        /// Used with BeginInvoke so that the worker thread can run TrxSuccess or EftEodSuccess on
        /// the UI thread.
        /// </summary>
        private delegate void PepperTrxSuccessDelegate();

        /// <summary>
        /// Counterpart used for TrxUnSuccess and EftEodUnSuccess; it has the same shape as the
        /// success delegate.
        /// </summary>
        private delegate void PepperTrxUnSuccessDelegate();

        /// <summary>
        /// Amount field of the parameter string, trimmed and stripped of leading zeros, so "000150"
        /// becomes "150" and "000" becomes an empty string.
        /// </summary>
        private string betrag;

        /// <summary>
        /// Sign field (index 1) of the parameter string, trimmed.
        /// </summary>
        private string vorz;

        /// <summary>
        /// Currency field (index 3), passed unchanged to the requested EftTrx call.
        /// </summary>
        private string waehrung;

        /// <summary>
        /// Reference number field (index 4); when it is empty, the reference label row stays blank.
        /// </summary>
        private string trxRefNbrIn;

        /// <summary>
        /// Parsed from field 0; after the constructor switch, 20 has become 60, while other values
        /// are kept as given.
        /// </summary>
        private ushort trxType;

        /// <summary>
        /// Passed to every EftTrx call; the shown code only ever assigns 0.
        /// </summary>
        private ushort trackpresence = 0;

        /// <summary>
        /// Sixth parameter field when present, otherwise an empty string.
        /// </summary>
        private string cardinformation;

        /// <summary>
        /// Gate for frmShowDboxHks_FormClosing: a close only goes through when this is true, and
        /// the handler resets it to false afterwards.
        /// </summary>
        private bool isClosingOK = false;

        /// <summary>
        /// Receipt mode; the Shown handler only shows btnOK and starts no terminal work.
        /// </summary>
        private bool peppertrxok = false;

        /// <summary>
        /// End-of-day mode; it sends button3_Click into the journal branch until peppercompleted is
        /// set.
        /// </summary>
        private bool peppereod = false;

        /// <summary>
        /// Set once a transaction or journal run has finished, so the next OK press writes the
        /// result and closes instead of starting work.
        /// </summary>
        private bool peppercompleted = false;

        /// <summary>
        /// Set by TrxSuccess; on the final OK it yields an "OK" result with the handler's Uebergabe
        /// data.
        /// </summary>
        private bool trxOK = false;

        /// <summary>
        /// Set by TrxUnSuccess; on the final OK it yields "F" with the handler's error message.
        /// </summary>
        private bool trxNotOK = false;

        /// <summary>
        /// Set by EftEodUnSuccess; it is checked independently of the transaction flags, so both
        /// kinds of result could be written in one press.
        /// </summary>
        private bool eftEodNotSuccessful = false;

        /// <summary>
        /// Set by EftEodSuccess; it leads to an "OK" result carrying only the workstation.
        /// </summary>
        private bool eftEodSuccessful = false;

        /// <summary>
        /// Automatic end of day: the OK button stays hidden, the Shown handler starts the journal
        /// itself, and a successful run closes the form without a key press.
        /// </summary>
        private bool isAutoEod = false;
        #endregion
        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.Button btnOK;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.Label lblText6;

        private System.Windows.Forms.Label lblText5;

        private System.Windows.Forms.Label lblText4;

        private System.Windows.Forms.Label lblText3;

        private System.Windows.Forms.Label lblText2;

        private System.Windows.Forms.Label lblText1;

        private System.Windows.Forms.Label lblInfo6;

        private System.Windows.Forms.Label lblInfo5;

        private System.Windows.Forms.Label lblInfo4;

        private System.Windows.Forms.Label lblInfo3;

        private System.Windows.Forms.Label lblInfo2;

        private System.Windows.Forms.Label lblInfo1;

        private System.Windows.Forms.Label lblInfo7;

        private System.Windows.Forms.Label lblText7;
        /// <summary>
        /// Runs StartAbbuchung off the UI thread in transaction mode; its completion event shows
        /// the OK button.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// One-second timer, enabled in transaction mode and disabled on every FormClosing.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Resizer bound to the form with a start size of 904 by 466 in InitializeComponent.
        /// </summary>
        private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="frmShowDboxPepper"/> class.
        /// </summary>
        public frmShowDboxPepper()
        {
            // Required for Windows Form Designer support
            this.InitializeComponent();
            //Resizing Form
            clsHelpFunc.ResizeForms(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmShowDboxPepper"/> class.
        /// </summary>
        /// <param name="mkd">PelrivexKasseDevice containing a pointer to the PelrivexKasse</param>
        /// <param name="param"/>
        public frmShowDboxPepper(PelrivexKasseDevice mkd, string param)
            : this()
        {
            // Any exception here, such as a non-numeric type field or fewer than five parameter
            // fields, is shown in a message box, and the form stays with whatever was set before
            // the failure.
            try
            {
                this._MKD = mkd;
                // Registers this form with the till so that it can be brought to the front.
                this._MKD.KasseDaten.FormBringToFront = this;
                if (this._MKD.KasseDaten.SchlossAktiviert)
                {
                    // Pauses the lock timer while the dialog is open; FormClosing enables it again
                    // on an accepted close.
                    this._MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                }

                this.StartPosition = FormStartPosition.CenterParent;
                // Clears the designer placeholder "label1" from every label so that unused rows
                // show nothing.
                this.lblText1.Text = string.Empty;
                this.lblText2.Text = string.Empty;
                this.lblText3.Text = string.Empty;
                this.lblText4.Text = string.Empty;
                this.lblText5.Text = string.Empty;
                this.lblText6.Text = string.Empty;
                this.lblText7.Text = string.Empty;
                this.lblInfo1.Text = string.Empty;
                this.lblInfo2.Text = string.Empty;
                this.lblInfo3.Text = string.Empty;
                this.lblInfo4.Text = string.Empty;
                this.lblInfo5.Text = string.Empty;
                this.lblInfo6.Text = string.Empty;
                this.lblInfo7.Text = string.Empty;

                // The fields are taken by position: 0 type, 1 sign, 2 amount, 3 currency, 4
                // reference, and optionally 5 card information.
                var b = clsHelpFunc.SplittStringData(param);
                // ushort.Parse throws on empty, non-numeric or negative input and on values above
                // 65535, which lands in the catch below.
                this.trxType = ushort.Parse(b[0].Trim());
                this.trackpresence = 0;
                this.betrag = b[2].Trim();
                // Leading zeros are removed only after trimming, so " 0042 " becomes "42".
                this.betrag = this.betrag.TrimStart('0');
                this.vorz = b[1].Trim();
                this.waehrung = b[3].Trim();
                this.trxRefNbrIn = b[4].Trim();
                // GetLength(0) is the array length here, so a sixth field is used only when the
                // split gave more than five parts.
                if (b.GetLength(0) > 5)
                    this.cardinformation = b[5].Trim();
                else
                    this.cardinformation = string.Empty;

                // Only 10, 20, 60 and 70 get a caption; any other type leaves lblText1 empty and
                // goes to the terminal unchanged.
                switch(this.trxType)
                {
                    case 10:
                        this.lblText1.Text = "Abbuchung";
                        break;
                    case 20:
                        // Type 20 goes to the terminal as 60, and only its caption stays different
                        // from a plain 60.
                        this.trxType = 60;
                        this.lblText1.Text = "Gutschrift auf Rechnung";
                        break;
                    case 60:
                        this.lblText1.Text = "Gutschrift";
                        break;
                    case 70:
                        this.lblText1.Text = "TIP";
                        break;
                }

                this.lblText1.ForeColor = Color.Red;
                this.lblText3.Text = "Betrag";
                // Shows the zero-stripped amount through the shared formatter; the raw betrag
                // string is what EftTrx receives.
                this.lblInfo3.Text = clsHelpFunc.GetFormatedDouble2(betrag);
                this.lblText4.Text = "Währung";
                this.lblInfo4.Text = waehrung;
                if (!string.IsNullOrEmpty(this.trxRefNbrIn))
                {
                    this.lblText5.Text = "Referenznummer";
                    this.lblInfo5.Text = this.trxRefNbrIn;
                }

                this.BackColor = clsVariablen.littleFormsColor;
                // Both buttons start hidden in transaction mode;
                // backgroundWorker1_RunWorkerCompleted makes OK visible once the terminal call
                // returns.
                this.btnCancel.Visible = false;
                this.btnOK.Visible = false;
            }
            catch (Exception ex)
            {
                // The message names frmShowDboxHks, the same name as the event handlers below.
                MessageBox.Show("frmShowDboxHks " + ex.Message);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmShowDboxPepper"/> class. To show receipt.
        /// </summary>
        /// <param name="mkd">PelrivexKasseDevice containing a pointer to the PelrivexKasse</param>
        /// <param name="param"/>
        /// <param name="peppertrxok"/>
        public frmShowDboxPepper(PelrivexKasseDevice mkd, string param, bool peppertrxok)
            : this()
        {
            try
            {
                // The flag is set to true directly, which puts the form into receipt mode.
                this.peppertrxok = true;
                this._MKD = mkd;
                this._MKD.KasseDaten.FormBringToFront = this;
                if (this._MKD.KasseDaten.SchlossAktiviert)
                {
                    this._MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                }

                this.StartPosition = FormStartPosition.CenterParent;
                this.lblText1.Text = string.Empty;
                this.lblText2.Text = string.Empty;
                this.lblText3.Text = string.Empty;
                this.lblText4.Text = string.Empty;
                this.lblText5.Text = string.Empty;
                this.lblText6.Text = string.Empty;
                this.lblText7.Text = string.Empty;
                this.lblInfo1.Text = string.Empty;
                this.lblInfo2.Text = string.Empty;
                this.lblInfo3.Text = string.Empty;
                this.lblInfo4.Text = string.Empty;
                this.lblInfo5.Text = string.Empty;
                this.lblInfo6.Text = string.Empty;
                this.lblInfo7.Text = string.Empty;

                this.lblText1.Text = "CardType";
                // All seven receipt rows read the Cardinfo object that the handler holds from its
                // last transaction.
                this.lblInfo1.Text = clsVariablen.pepperHandler.Cardinfo.SzCardType;
                this.lblText2.Text = "CardName";
                this.lblInfo2.Text = clsVariablen.pepperHandler.Cardinfo.SzCardName;
                this.lblText3.Text = "CardNumber";
                this.lblInfo3.Text = clsVariablen.pepperHandler.Cardinfo.SzCardNbr;
                this.lblText4.Text = "CardExp";
                this.lblInfo4.Text = clsVariablen.pepperHandler.Cardinfo.SzCardExpDate;
                this.lblText5.Text = "TrxRefNbr";
                this.lblInfo5.Text = clsVariablen.pepperHandler.Cardinfo.SzTrxRefNbrOut;
                this.lblText6.Text = "Transaktions Datum und Zeit";
                this.lblInfo6.Text = clsVariablen.pepperHandler.Cardinfo.SzTrxDate + " " + clsVariablen.pepperHandler.Cardinfo.SzTrxTime;
                this.lblText7.Text = "ReferalText";
                this.lblInfo7.Text = clsVariablen.pepperHandler.Cardinfo.SzReferalText;

                this.BackColor = clsVariablen.littleFormsColor;
                this.btnCancel.Visible = false;
                // OK is visible at once; pressing it reaches the final else branch of
                // button3_Click, which writes "OK" for clsVariablen.Workstation.
                this.btnOK.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowDboxHks " + ex.Message);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmShowDboxPepper"/> class. For Eod and First Transaction
        /// </summary>
        /// <param name="mkd">PelrivexKasseDevice containing a pointer to the PelrivexKasse</param>
        /// <param name="eod"></param>
        /// <param name="automatisch"></param>
        public frmShowDboxPepper(PelrivexKasseDevice mkd, bool eod, bool automatisch)
            : this()
        {
            try
            {
                // With automatisch true the OK button stays hidden and the Shown handler presses
                // OK by code.
                this.isAutoEod = automatisch;
                this.peppertrxok = false;
                this.peppereod = true;
                this._MKD = mkd;
                this._MKD.KasseDaten.FormBringToFront = this;
                if (this._MKD.KasseDaten.SchlossAktiviert)
                {
                    this._MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                }

                this.StartPosition = FormStartPosition.CenterParent;
                this.lblText1.Text = string.Empty;
                this.lblText2.Text = string.Empty;
                this.lblText3.Text = string.Empty;
                this.lblText4.Text = string.Empty;
                this.lblText5.Text = string.Empty;
                this.lblText6.Text = string.Empty;
                this.lblText7.Text = string.Empty;
                this.lblInfo1.Text = string.Empty;
                this.lblInfo2.Text = string.Empty;
                this.lblInfo3.Text = string.Empty;
                this.lblInfo4.Text = string.Empty;
                this.lblInfo5.Text = string.Empty;
                this.lblInfo6.Text = string.Empty;
                this.lblInfo7.Text = string.Empty;

                // These two prompts are replaced with progress texts once button3_Click starts the
                // journal.
                this.lblInfo1.Text = "Tagesjournal drucken?";
                this.lblInfo2.Text = "Bitte OK drücken um zu beginnen";

                this.BackColor = clsVariablen.littleFormsColor;
                // Cancel is offered in both manual and automatic end-of-day mode; it writes "C"
                // and closes.
                this.btnCancel.Visible = true;
                if (!isAutoEod)
                    this.btnOK.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowDboxHks " + ex.Message);
            }
        }

        //Schließen Button
        private void button2_Click(object sender, EventArgs e)
        {
            // Writes the cancel result for clsVariablen.Workstation, not for _MKD.WS as the OK
            // paths do.
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);

            // Must be set before Close, or FormClosing cancels the close.
            this.isClosingOK = true;
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Second press, or a nested call: a run has finished, so its outcome flags are turned
            // into a result file.
            if (this.peppercompleted)
            {
                if (this.trxOK)
                {
                    // The result file is written before the terminal confirmation; an exception
                    // from EftUtilityConfirmation is swallowed, so the "OK" result stands.
                    KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.pepperHandler.Uebergabe, this._MKD.WS);

                    try
                    {
                        clsVariablen.pepperHandler.EftUtilityConfirmation();
                    }
                    catch
                    {
                        // Continue on confirmation error.
                    }
                }
                else if (this.trxNotOK)
                {
                    KassePelrivexFilePCOM.WriteKasseFile("F", clsVariablen.pepperHandler.ErrorMessage, this._MKD.WS);
                }

                // Journal outcomes are checked after the transaction outcomes, not instead of
                // them.
                if (this.eftEodNotSuccessful)
                {
                    KassePelrivexFilePCOM.WriteKasseFile("F", clsVariablen.pepperHandler.ErrorMessage, this._MKD.WS);
                    lblInfo5.Text = "EFT TerminalJournal wurde abgebrochen";
                }
                else if (this.eftEodSuccessful)
                {
                    lblInfo5.Text = "Eft TerminalJournal erfolgreich ausgeführt";
                    KassePelrivexFilePCOM.WriteKasseFile("OK", this._MKD.WS);
                }

                // Flags are cleared before Close, so a reused instance starts with no stale
                // outcome.
                this.trxOK = false;
                this.trxNotOK = false;
                this.eftEodSuccessful = false;
                this.eftEodNotSuccessful = false;
                this.isClosingOK = true;
                this.Close();
            }
            else if (this.peppereod)
            {
                this.lblInfo1.Text = "Bitte warten Tagesjournal wird gedruckt...";
                // CloseEft returns false when the handler is null, the driver flag is false, or
                // EftClose fails on an idle terminal; each of these ends the dialog with "F".
                if (!this.CloseEft())
                {
                    KassePelrivexFilePCOM.WriteKasseFile("F", clsVariablen.pepperHandler.ErrorMessage, this._MKD.WS);
                    lblInfo5.Text = "EFT TerminalJournal wurde abgebrochen";

                    this.isClosingOK = true;
                    this.Close();
                    return;
                }

                // Lets the waiting text repaint before the synchronous journal call blocks the UI
                // thread.
                Application.DoEvents();
                this.btnOK.Visible = false;
                this.btnCancel.Visible = false;
                // Runs on the UI thread, so InvokeRequired is false and the success or failure
                // handler runs before StartEod returns. In automatic mode, a success re-enters
                // button3_Click, which writes "OK" and closes. Execution then returns here and
                // still runs the next three lines.
                this.StartEod();
                this.lblInfo3.Text = clsVariablen.pepperHandler.DisplayText;
                // Blocks the UI thread for two seconds while the handler's display text is shown,
                // before the connection is reopened.
                Thread.Sleep(2000);
                this.OpenEft();
            }
            else
            {
                // Receipt mode: the dialog was purely informational, so OK is reported for the
                // workstation.
                KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.Workstation);

                this.isClosingOK = true;
                this.Close();
            }
        }

        private void frmShowDboxHks_Shown(object sender, EventArgs e)
        {
            // Clears any close permission left over, so only the button paths can close the form.
            this.isClosingOK = false;
            this.BringToFront();
            if (this.peppereod)
            {
                // An automatic end of day starts at once through the same path as pressing OK.
                if (this.isAutoEod)
                    this.button3_Click(sender, e);
            }
            else if (this.peppertrxok)
            {
                this.btnOK.Visible = true;
            }
            else
            {
                // Transaction mode: the terminal call runs on the worker thread so the dialog
                // stays responsive while the card is handled.
                this.backgroundWorker1.RunWorkerAsync();
                this.timer1.Enabled = true;
            }
        }

        private void frmShowDboxHks_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.isClosingOK)
            {
                // Every close that is not announced through isClosingOK is refused, including one
                // started by the owner.
                e.Cancel = true;
            }
            else
            {
                if (this._MKD.KasseDaten.SchlossAktiviert)
                {
                    this._MKD.KasseDaten.TmSchlossTimer.Enabled = true;
                }
            }

            // Reset in both cases, so each further close needs its own permission.
            this.isClosingOK = false;
            this.timer1.Enabled = false;
        }

        private void frmShowDboxPepper_Load(object sender, EventArgs e)
        {
            // All four outcome flags start false each time the form loads, so no earlier result is
            // carried over.
            this.trxOK = false;
            this.trxNotOK = false;
            this.eftEodSuccessful = false;
            this.eftEodNotSuccessful = false;
        }

        /// <summary>
        /// Runs the terminal transaction on the worker thread started by backgroundWorker1_DoWork.
        /// Every outcome ends in TrxSuccess or TrxUnSuccess.
        /// </summary>
        private void StartAbbuchung()
        {
            try
            {
                if (clsVariablen.pepperHandler != null)
                {
                    // Both conditions must hold; a false driver flag with an open connection skips
                    // the else branch's open attempt, reaches the throw, and is reported through
                    // the catch.
                    if (clsVariablen.pepperHandler.EftTreiberOK && clsVariablen.pepperHandler.IseftOpen)
                    {
                        var st = clsVariablen.pepperHandler.EftUtilityState();
                        // The requested transaction is started when the terminal reports idle or
                        // available. Any other state is reported as a failure.
                        if (st == EftStateMachine.EFT_STATE_IDLE)
                        {
                            // The terminal call blocks this worker thread until it returns; its
                            // boolean decides which result handler is posted.
                            if (clsVariablen.pepperHandler.EftTrx(this.betrag, this.waehrung, this.trackpresence, this.trxRefNbrIn, this.trxType, this.cardinformation))
                            {
                                if (this.InvokeRequired)
                                {
                                    // BeginInvoke queues TrxSuccess on the UI thread without
                                    // waiting, and the worker then returns and raises
                                    // RunWorkerCompleted.
                                    this.BeginInvoke(new PepperTrxSuccessDelegate(this.TrxSuccess));
                                }
                                else
                                {
                                    this.TrxSuccess();
                                }
                            }
                            else
                            {
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new PepperTrxUnSuccessDelegate(this.TrxUnSuccess));
                                }
                                else
                                {
                                    this.TrxUnSuccess();
                                }
                            }
                        }
                        else if (st == EftStateMachine.EFT_STATE_AVAILABLE)
                        {
                            // In the available state a transaction of amount "0" and type 0 is
                            // sent before the requested one. Its currency is CHF when
                            // clsVariablen.schweiz is set and EUR otherwise, regardless of
                            // waehrung.
                            string currency = "EUR";
                            if (clsVariablen.schweiz)
                                currency = "CHF";
                            // The && short-circuits: when the zero-amount call fails, the
                            // requested transaction is not sent and failure is reported.
                            if (clsVariablen.pepperHandler.EftTrx("0", currency, this.trackpresence,
                                    this.trxRefNbrIn, 0, this.cardinformation)
                                && clsVariablen.pepperHandler.EftTrx(this.betrag, this.waehrung, this.trackpresence, this.trxRefNbrIn, this.trxType, this.cardinformation))
                            {
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new PepperTrxSuccessDelegate(this.TrxSuccess));
                                }
                                else
                                {
                                    this.TrxSuccess();
                                }
                            }
                            else
                            {
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new PepperTrxUnSuccessDelegate(this.TrxUnSuccess));
                                }
                                else
                                {
                                    this.TrxUnSuccess();
                                }
                            }
                        }
                        else
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new PepperTrxUnSuccessDelegate(this.TrxUnSuccess));
                            }
                            else
                            {
                                this.TrxUnSuccess();
                            }
                        }
                    }
                    else
                    {
                        // Only a closed connection is retried: after a successful EftOpen the
                        // method calls itself once, and the state is read again on that pass.
                        if (!clsVariablen.pepperHandler.IseftOpen)
                        {
                            if (clsVariablen.pepperHandler.EftOpen())
                            {
                                this.StartAbbuchung();
                                return;
                            }
                            else
                            {
                                // A failed open posts TrxUnSuccess and then also falls through to
                                // the throw, whose catch posts it again.
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new PepperTrxUnSuccessDelegate(this.TrxUnSuccess));
                                }
                                else
                                {
                                    this.TrxUnSuccess();
                                }
                            }
                        }

                        // Reached when the driver flag is false; the catch turns this into a
                        // failure report.
                        throw new Exception();
                    }
                }
                else
                {
                    // A missing handler is treated like any other failure, through the catch.
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                // Also catches exceptions from the terminal calls themselves, so the worker never
                // ends with an unhandled error and the UI always gets a result.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new PepperTrxUnSuccessDelegate(this.TrxUnSuccess));
                }
                else
                {
                    this.TrxUnSuccess();
                }
            }
        }

        /// <summary>
        /// Prints the terminal's end-of-day journal and reports the result through EftEodSuccess or
        /// EftEodUnSuccess; the connection state is not checked here, since button3_Click closes it
        /// beforehand.
        /// </summary>
        private void StartEod()
        {
            try
            {
                if (clsVariablen.pepperHandler != null)
                {
                    if (clsVariablen.pepperHandler.EftTreiberOK)
                    {
                        // The result handlers are invoked on the UI thread; from button3_Click,
                        // InvokeRequired is false and they run synchronously.
                        if (clsVariablen.pepperHandler.EftEodJournal())
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new PepperTrxSuccessDelegate(this.EftEodSuccess));
                            }
                            else
                            {
                                this.EftEodSuccess();
                            }
                        }
                        else
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new PepperTrxUnSuccessDelegate(this.EftEodUnSuccess));
                            }
                            else
                            {
                                this.EftEodUnSuccess();
                            }
                        }
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                else
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new PepperTrxUnSuccessDelegate(this.EftEodUnSuccess));
                }
                else
                {
                    this.EftEodUnSuccess();
                }
            }
        }

        /// <summary>
        /// Returns true when there is nothing to close (any state but idle) or EftClose succeeds;
        /// returns false for a missing handler, a false driver flag, or a failed close.
        /// </summary>
        private bool CloseEft()
        {
            if (clsVariablen.pepperHandler != null)
            {
                if (clsVariablen.pepperHandler.EftTreiberOK)
                {
                    var st = clsVariablen.pepperHandler.EftUtilityState();
                    // Only an idle terminal is closed; for example a busy or disconnected state
                    // returns true without calling EftClose.
                    if (st == EftStateMachine.EFT_STATE_IDLE)
                    {
                        if (clsVariablen.pepperHandler.EftClose())
                        {
                            return true;
                        }

                        return false;
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mirror of CloseEft: it opens only a disconnected terminal and treats every other state
        /// as already usable.
        /// </summary>
        private bool OpenEft()
        {
            if (clsVariablen.pepperHandler != null)
            {
                if (clsVariablen.pepperHandler.EftTreiberOK)
                {
                    var st = clsVariablen.pepperHandler.EftUtilityState();
                    if (st == EftStateMachine.EFT_STATE_DISCONNECTED)
                    {
                        if (clsVariablen.pepperHandler.EftOpen())
                        {
                            return true;
                        }

                        return false;
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke; it only records the outcome, and the result file
        /// is written when OK is pressed.
        /// </summary>
        private void TrxSuccess()
        {
            this.lblInfo5.Text = "Transaktion erfolgreich ";
            this.trxOK = true;
            // Pumps messages so that the new label text is drawn at once.
            Application.DoEvents();
        }

        /// <summary>
        /// Only records failure and shows it; the OK button appears through RunWorkerCompleted, not
        /// here.
        /// </summary>
        private void TrxUnSuccess()
        {
            this.trxNotOK = true;
            this.lblInfo5.Text = "Transaktion wurde abgebrochen";
        }

        private void EftEodSuccess()
        {
            // In automatic mode no key press is awaited: the flags are set first, so the nested
            // button3_Click goes through its completion branch and closes.
            if (this.isAutoEod)
            {
                this.peppercompleted = true;
                this.eftEodSuccessful = true;
                this.lblInfo2.Text = "Auswertung beendet";
                Application.DoEvents();
                this.button3_Click(new object(), new EventArgs());
            }
            else
            {
                // In manual mode OK is shown again, and a second press writes "OK" and closes.
                this.eftEodSuccessful = true;
                this.btnOK.Visible = true;
                this.peppercompleted = true;
                this.lblInfo2.Text = "Auswertung beendet";
                Application.DoEvents();
            }
        }

        private void EftEodUnSuccess()
        {
            // Both modes handle a failure the same way: OK is shown and the user must press it to
            // write "F", even in automatic mode.
            if (this.isAutoEod)
            {
                this.peppercompleted = true;
                this.btnOK.Visible = true;
                this.eftEodNotSuccessful = true;
                Application.DoEvents();
            }
            else
            {
                this.peppercompleted = true;
                this.btnOK.Visible = true;
                this.eftEodNotSuccessful = true;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Worker thread entry; it is started only outside end-of-day mode, so peppereod is false
        /// here in practice.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Start of Worker Thread
            if (peppereod)
            {
            }
            else
            {
                this.StartAbbuchung();
            }
        }

        /// <summary>
        /// Raised on the UI thread after DoWork returns, and after StartAbbuchung has already
        /// queued its result handler.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.peppercompleted = true;
            // OK stays hidden until the worker has finished, so the first press always sees a
            // completed run.
            this.btnOK.Visible = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // nothing
        }

        /// <summary>
        /// Signature used to pass the status text to SetText on the UI thread.
        /// </summary>
        private delegate void SetTextCallbackDelegate(string text);

        /// <summary>
        /// Calls the handler's status query and puts its status text in lblInfo7. Either result of
        /// the query leads to the same label update.
        /// </summary>
        private void EftStatus()
        {
            if (clsVariablen.pepperHandler.EftStatus())
            {
                try
                {
                    // update the text box control in the main form
                    if (this.lblInfo7.InvokeRequired)
                    {
                        var settext = new SetTextCallbackDelegate(this.SetText);
                        // Invoke blocks the calling thread until the UI thread has set the label.
                        this.Invoke(settext, new[] { clsVariablen.pepperHandler.GetStatusTextFromStatusCode() });
                    }
                    else
                    {
                        this.lblInfo7.Text = clsVariablen.pepperHandler.GetStatusTextFromStatusCode();
                    }
                }
                finally
                {
                    // nothing
                }
            }
            else
            {
                if (this.lblInfo7.InvokeRequired)
                {
                    var settext = new SetTextCallbackDelegate(this.SetText);
                    this.Invoke(settext, new[] { clsVariablen.pepperHandler.GetStatusTextFromStatusCode() });
                }
                else
                {
                    this.lblInfo7.Text = clsVariablen.pepperHandler.GetStatusTextFromStatusCode();
                }
            }
        }

        /// <summary>
        /// Invoke target for EftStatus when it is called off the UI thread.
        /// </summary>
        private void SetText(string text)
        {
            this.lblInfo7.Text = text;
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds the resizer and the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.lblText1 = new System.Windows.Forms.Label();
            this.lblText2 = new System.Windows.Forms.Label();
            this.lblText3 = new System.Windows.Forms.Label();
            this.lblText4 = new System.Windows.Forms.Label();
            this.lblText5 = new System.Windows.Forms.Label();
            this.lblText6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblInfo7 = new System.Windows.Forms.Label();
            this.lblText7 = new System.Windows.Forms.Label();
            this.lblInfo6 = new System.Windows.Forms.Label();
            this.lblInfo5 = new System.Windows.Forms.Label();
            this.lblInfo4 = new System.Windows.Forms.Label();
            this.lblInfo3 = new System.Windows.Forms.Label();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(412, 407);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(232, 47);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.button2_Click);
            // 
            // slResizer1
            // 
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(904, 466);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(660, 407);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(232, 47);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblText1
            // 
            this.lblText1.AutoSize = true;
            this.lblText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText1.Location = new System.Drawing.Point(32, 46);
            this.lblText1.Name = "lblText1";
            this.lblText1.Size = new System.Drawing.Size(57, 20);
            this.lblText1.TabIndex = 3;
            this.lblText1.Text = "label1";
            // 
            // lblText2
            // 
            this.lblText2.AutoSize = true;
            this.lblText2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText2.Location = new System.Drawing.Point(32, 82);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(57, 20);
            this.lblText2.TabIndex = 4;
            this.lblText2.Text = "label1";
            // 
            // lblText3
            // 
            this.lblText3.AutoSize = true;
            this.lblText3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText3.Location = new System.Drawing.Point(32, 125);
            this.lblText3.Name = "lblText3";
            this.lblText3.Size = new System.Drawing.Size(57, 20);
            this.lblText3.TabIndex = 5;
            this.lblText3.Text = "label1";
            // 
            // lblText4
            // 
            this.lblText4.AutoSize = true;
            this.lblText4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText4.Location = new System.Drawing.Point(32, 165);
            this.lblText4.Name = "lblText4";
            this.lblText4.Size = new System.Drawing.Size(57, 20);
            this.lblText4.TabIndex = 6;
            this.lblText4.Text = "label1";
            // 
            // lblText5
            // 
            this.lblText5.AutoSize = true;
            this.lblText5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText5.Location = new System.Drawing.Point(32, 208);
            this.lblText5.Name = "lblText5";
            this.lblText5.Size = new System.Drawing.Size(57, 20);
            this.lblText5.TabIndex = 7;
            this.lblText5.Text = "label1";
            // 
            // lblText6
            // 
            this.lblText6.AutoSize = true;
            this.lblText6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText6.Location = new System.Drawing.Point(32, 253);
            this.lblText6.Name = "lblText6";
            this.lblText6.Size = new System.Drawing.Size(57, 20);
            this.lblText6.TabIndex = 8;
            this.lblText6.Text = "label1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblInfo7);
            this.groupBox1.Controls.Add(this.lblText7);
            this.groupBox1.Controls.Add(this.lblInfo6);
            this.groupBox1.Controls.Add(this.lblInfo5);
            this.groupBox1.Controls.Add(this.lblInfo4);
            this.groupBox1.Controls.Add(this.lblInfo3);
            this.groupBox1.Controls.Add(this.lblInfo2);
            this.groupBox1.Controls.Add(this.lblInfo1);
            this.groupBox1.Controls.Add(this.lblText6);
            this.groupBox1.Controls.Add(this.lblText5);
            this.groupBox1.Controls.Add(this.lblText4);
            this.groupBox1.Controls.Add(this.lblText3);
            this.groupBox1.Controls.Add(this.lblText2);
            this.groupBox1.Controls.Add(this.lblText1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(880, 325);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Terminal Info";
            // 
            // lblInfo7
            // 
            this.lblInfo7.AutoSize = true;
            this.lblInfo7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo7.Location = new System.Drawing.Point(321, 291);
            this.lblInfo7.Name = "lblInfo7";
            this.lblInfo7.Size = new System.Drawing.Size(57, 20);
            this.lblInfo7.TabIndex = 16;
            this.lblInfo7.Text = "label1";
            // 
            // lblText7
            // 
            this.lblText7.AutoSize = true;
            this.lblText7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText7.Location = new System.Drawing.Point(32, 291);
            this.lblText7.Name = "lblText7";
            this.lblText7.Size = new System.Drawing.Size(57, 20);
            this.lblText7.TabIndex = 15;
            this.lblText7.Text = "label1";
            // 
            // lblInfo6
            // 
            this.lblInfo6.AutoSize = true;
            this.lblInfo6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo6.Location = new System.Drawing.Point(321, 253);
            this.lblInfo6.Name = "lblInfo6";
            this.lblInfo6.Size = new System.Drawing.Size(57, 20);
            this.lblInfo6.TabIndex = 14;
            this.lblInfo6.Text = "label1";
            // 
            // lblInfo5
            // 
            this.lblInfo5.AutoSize = true;
            this.lblInfo5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo5.Location = new System.Drawing.Point(321, 208);
            this.lblInfo5.Name = "lblInfo5";
            this.lblInfo5.Size = new System.Drawing.Size(57, 20);
            this.lblInfo5.TabIndex = 13;
            this.lblInfo5.Text = "label1";
            // 
            // lblInfo4
            // 
            this.lblInfo4.AutoSize = true;
            this.lblInfo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo4.Location = new System.Drawing.Point(321, 165);
            this.lblInfo4.Name = "lblInfo4";
            this.lblInfo4.Size = new System.Drawing.Size(57, 20);
            this.lblInfo4.TabIndex = 12;
            this.lblInfo4.Text = "label1";
            // 
            // lblInfo3
            // 
            this.lblInfo3.AutoSize = true;
            this.lblInfo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo3.Location = new System.Drawing.Point(321, 125);
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Size = new System.Drawing.Size(57, 20);
            this.lblInfo3.TabIndex = 11;
            this.lblInfo3.Text = "label1";
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.Location = new System.Drawing.Point(321, 82);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(57, 20);
            this.lblInfo2.TabIndex = 10;
            this.lblInfo2.Text = "label1";
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.Location = new System.Drawing.Point(321, 46);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(57, 20);
            this.lblInfo1.TabIndex = 9;
            this.lblInfo1.Text = "label1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmShowDboxPepper
            // 
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(904, 466);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmShowDboxPepper";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShowDboxHks_FormClosing);
            this.Load += new System.EventHandler(this.frmShowDboxPepper_Load);
            this.Shown += new System.EventHandler(this.frmShowDboxHks_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
