/*
 * A touch dialog for moving a booking to another table or account. The constructor reads button
 * flags and the current and target numbers from the till's data string, pauses the lock timer and
 * fills the input box. Keypad buttons type into the box, and every text change refreshes
 * tischnummer in hundredths. The OK, cancel, open-tables, collective, new-card and order-card
 * handlers each write a hand-off file with a command word, set isClosingOK and call Close.
 * FormClosing accepts a close only with that flag set, and then restarts the lock timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Klik.Windows.Forms.SizeLib.v3;

namespace AlmeDex
{
    public class DboxTischUmbuchen : Form
    {
        /// <summary>
        /// Device passed in by the caller; it supplies the till data, the lock timer and the
        /// workstation id WS used in every hand-off file.
        /// </summary>
        private PelrivexKasseDevice _MKD;
        private Button btnOk;
        private Button btnAbbrechen;
        private SLResizer slResizer1;
        private Label lblaktTi;
        private Button btnNeuanlage;
        private Button btnSammel;
        private Button btnBelTische;
        private Label label1;
        private ExtendedTextBox.ExtTextBox txtTischnummer;
        private Button btnKomma;
        private Button btnCancel;
        private Button btn0;
        private Button btn8;
        private Button btn6;
        private Button btn5;
        private Button btn9;
        private Button btn1;
        private Button btn7;
        private Button btn2;
        private Button btn4;
        private Button btn3;
        private Button btnOrdercard;
        /// <summary>
        /// Target in hundredths, rewritten on each text change and read by the OK, open-tables and
        /// collective handlers when they format the sixteen-digit string.
        /// </summary>
        private long tischnummer = 0;
        private string tischname = string.Empty;
        private string vglke = string.Empty;
        /// <summary>
        /// Gate read by FormClosing; a handler sets it just before Close, and FormClosing clears it
        /// again afterwards.
        /// </summary>
        private bool isClosingOK = false;
        private IContainer components = null;

        public DboxTischUmbuchen(PelrivexKasseDevice mkd)
        {
            InitializeComponent();
            clsHelpFunc.ResizeForms(this);

            try
            {
                _MKD = mkd;
                _MKD.KasseDaten.FormBringToFront = this;
                if (_MKD.KasseDaten.SchlossAktiviert)
                {
                    // Stops the lock timer while the dialog is open; FormClosing starts it again
                    // on an approved close.
                    _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                }

                // Replaces the designer's Manual start position so the dialog centers on its
                // owner.
                this.StartPosition = FormStartPosition.CenterParent;
                this.BackColor = clsVariablen.littleFormsColor;
           
                // The first field is a string of flag characters: position 0 shows the collective
                // button and position 1 shows the new-card button. Fewer than two flags, or too
                // few fields, lands in the catch below.
                string[] myData = clsHelpFunc.SplittStringData(mkd.KasseDaten.Daten2);

                char[] showButtonSammel = myData[0].ToCharArray();
                
                if (showButtonSammel[0] == '1')
                {
                    btnSammel.Visible = true;
                }
                else
                {
                    btnSammel.Visible = false;
                }
                
                if (showButtonSammel[1] == '1')
                {
                    btnNeuanlage.Visible = true;
                }
                else
                {
                    btnNeuanlage.Visible = false;
                }

                // The third flag is optional, and the length check stops a two-flag string from
                // throwing here.
                if (showButtonSammel.Length > 2)
                {
                    if (showButtonSammel[2] == '1')
                    {
                        btnOrdercard.Visible = false;
                    }
                    else
                        btnOrdercard.Visible = false;
                }
                else
                    btnOrdercard.Visible = false;

                // The stored target number is in hundredths: 1250 becomes 12.50 and is shown with
                // two decimals. Zero or negative shows the empty default instead.
                Decimal deTestT1 = decimal.Parse(myData[2].Trim());
                Decimal deTestT = Math.Round(deTestT1 / 100M, 2);
                // Example: a stored 0 gives 0.00, which is not above zero, so the box gets the
                // default text instead of "0.00".
                if (deTestT > 0)
                {
                    txtTischnummer.Text = string.Format("{0:F2}", deTestT);
                }
                else
                {
                   txtTischnummer.Text = clsVariablen.SetToNull2NachKomma;
                }

                // The decimal key sends its own caption, so it must match the separator the box
                // accepts.
                if (clsVariablen.schweiz) btnKomma.Text = ".";


                // The current table is also in hundredths: 700 is shown as 7.00.
                Decimal deTestT2 = decimal.Parse(myData[1].Trim());
                Decimal deTestTa2 = Math.Round(deTestT2 / 100M, 2);
                // Only the label prefix depends on the mode; the Load handler switches the other
                // captions the same way.
                if (clsVariablen.isSBModus)
                    lblaktTi.Text = "aktuelles Konto: " + string.Format("{0:F2}", deTestTa2);
                else
                    lblaktTi.Text = "aktueller Tisch: " + string.Format("{0:F2}", deTestTa2);

                // Selects all the text so the first key pressed replaces the default instead of
                // being appended to it.
                txtTischnummer.Focus();
                txtTischnummer.SelectionStart = 0;
                txtTischnummer.SelectionLength = txtTischnummer.Text.Length;

              
            }
            catch (Exception ex)
            {
                // Any bad startup data cancels the transfer, so the till still gets an answer and
                // Close is not blocked.
                clsLogException logExc = new clsLogException(ex, clsVariablen.Workstation);

                // Uses the global workstation value rather than _MKD.WS, so the cancel file can
                // still be written when a null mkd caused the failure.
                KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
                isClosingOK = true;

                Close();
            }
        }

        /// <summary>
        /// The box must have focus first, because SendKeys types into whichever control holds it.
        /// </summary>
        private void btnQ_Click(object sender, EventArgs e)
        {
            // The digit keys and the decimal key all share this handler, so the sender is always
            // one of those buttons and its caption is the character to type.
            Button btnQ = (Button)sender;
            txtTischnummer.Focus();
            clsHelpFunc.SendKeysSend(txtTischnummer, btnQ.Text);
        }

        private void DboxBedienerTischUebergabe_Activated(object sender, EventArgs e)
        {
            // Moves focus back to the box on every activation, so keypad input and Return or
            // Escape reach it.
            txtTischnummer.Focus();
        }

        private void DboxBedienerTischUebergabe_Shown(object sender, EventArgs e)
        {
            // Starts each showing with closing blocked until a choice is made.
            isClosingOK = false;
            txtTischnummer.Focus();
            this.BringToFront();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Resets to the empty default and selects it, so the next digit overwrites it;
            // tischnummer follows through TextChanged.
            txtTischnummer.Text = clsVariablen.SetToNull2NachKomma;
            txtTischnummer.Focus();
            txtTischnummer.SelectAll();
        }

        /// <summary>
        /// Keeps the number in hundredths: "12,5" gives 1250. Empty text keeps the last value, and
        /// parsing follows the current culture.
        /// </summary>
        private void txtTischnummer_TextChanged(object sender, EventArgs e)
        {
            if (txtTischnummer.Text != string.Empty)
                tischnummer = (long)Math.Round(Decimal.Parse(txtTischnummer.Text) * 100);
        }

        private void btnOk_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The hand-off file takes sixteen zero-padded digits: 1250 becomes
                // "0000000000001250".
                string tiNum = String.Format("{0:D16}", tischnummer);
                // The command word "OK" tells the till to move the booking to this target.
                KassePelrivexFilePCOM.WriteKasseFile("OK", tiNum, _MKD.WS);

                isClosingOK = true;

                Close();
            }
            catch (Exception ex)
            {
                // A failure here leaves isClosingOK false, so FormClosing refuses to close the
                // dialog and the user can try again.
                MessageBox.Show("btnOK_Click " + ex.Message);
            }
        }

        private void btnRekorr_Click(object sender, EventArgs e)
        {

            // Unlike the open-tables button, this sends ORDISP without a table number.
            KassePelrivexFilePCOM.WriteKasseFile("ORDISP", _MKD.WS);
            isClosingOK = true;

            Close();

        }


        /// <summary>
        /// Captions depend on the mode: accounts in self-service, tables otherwise.
        /// </summary>
        private void DboxTischplanNG_Load(object sender, EventArgs e)
        {
            this.BringToFront();

            if (clsVariablen.isSBModus)
            {
                label1.Text = "Umbuchen auf Konto";
                btnBelTische.Text = "Offene Konten";
                btnSammel.Text = "Sammelkonto";
            }
            else
            {
                label1.Text = "Umbuchen auf Tisch";
                btnBelTische.Text = "Offene Tische";
                btnSammel.Text = "Sammeltische";
            }
        }



        private void btnAbbrechen_Click_1(object sender, EventArgs e)
        {
            // Writes "C" so the till receives a cancel answer, not silence, then approves the
            // close.
            KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
            isClosingOK = true;
            Close();

        }

        private void txtTischnummer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
                isClosingOK = true;
                Close();
            }
            if (e.KeyCode == Keys.F1)
            {
                // F1 works like the open-tables button and passes along the number typed so far.
                btnBelTische_Click(sender, new EventArgs());
            }
        }

        private void btnBelTische_Click(object sender, EventArgs e)
        {
            // The typed number is passed along with the request for the open-table list.
            string tiNum = String.Format("{0:D16}", tischnummer);
            KassePelrivexFilePCOM.WriteKasseFile("ORDISP", tiNum, _MKD.WS);

            isClosingOK = true;
            Close();
        }

        private void btnSammel_Click(object sender, EventArgs e)
        {
            // Same sixteen-digit formatting as OK, but the GADISPSA command asks for the
            // collective tables or accounts.
            string tiNum = String.Format("{0:D16}", tischnummer);
            KassePelrivexFilePCOM.WriteKasseFile("GADISPSA", tiNum, _MKD.WS);

            isClosingOK = true;
            Close();
        }

        private void btnNeuanlage_Click(object sender, EventArgs e)
        {
            // Asks the till to create a new card; no number is sent.
            KassePelrivexFilePCOM.WriteKasseFile("NEU", _MKD.WS);
            isClosingOK = true;
            Close();
        }

        /// <summary>
        /// Escape cancels and Return confirms, the same as the two bottom buttons.
        /// </summary>
        private void txtTischnummer_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btnAbbrechen_Click_1(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.Return)
            {
                btnOk_Click_1(sender, new EventArgs());
            }
        }

        private void DboxTischUmbuchen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused unless a handler has first set isClosingOK, so every path out of
            // the dialog must write its hand-off file before calling Close; the title bar has no
            // close box.
            if (!isClosingOK)
                e.Cancel = true;
            else
            {
                // The timer is touched only on an approved close, so a refused close leaves it
                // stopped.
                if (_MKD.KasseDaten.SchlossAktiviert)
                {
                    // Re-enables the lock timer that the constructor switched off while the dialog
                    // was open.
                    _MKD.KasseDaten.TmSchlossTimer.Enabled = true;
                }
            }
            // The flag is cleared after every attempt, so each later Close needs a fresh approval.
            isClosingOK = false;
        }



        private void btnOrdercard_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an order-card form the button does nothing, and the dialog stays open.
                if (clsVariablen.frmOrderCard != null)
                {
                    // Only an OK result from the order-card dialog writes a file and closes; any
                    // other result leaves this dialog open and unchanged.
                    if (clsVariablen.frmOrderCard.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        long orderCardIDTischnummer = (long)Math.Round((decimal)clsVariablen.frmOrderCard.OrderCardIDNum * 100);
                        string orderCartIDTischnummerString16Stellen = clsVariablen.frmOrderCard.OrderCardIDString16Stellen;

                        // The order card supplies its own sixteen-digit string, which is written
                        // as a normal OK target.
                        KassePelrivexFilePCOM.WriteKasseFile("OK", orderCartIDTischnummerString16Stellen, _MKD.WS);

                        isClosingOK = true;
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The flag is still false here, so the dialog stays open after the message.
                MessageBox.Show("Fehler bei Ordercard: " + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the resizer component created in InitializeComponent, which this
            // call releases along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The box takes decimals only, with no minus, at most 14 digits before and 2 after the
        /// separator. So MaxLength is 14 + 1 + 2 = 17, and the largest value times 100 has 16
        /// digits, which fits the D16 hand-off format. With the control box hidden, the form has no
        /// close button in its title bar. Return and Escape are covered by AcceptButton and
        /// CancelButton as well as by the box's KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnOk = new Button();
            this.btnAbbrechen = new Button();
            this.slResizer1 = new SLResizer(this.components);
            this.lblaktTi = new Label();
            this.btnNeuanlage = new Button();
            this.btnSammel = new Button();
            this.btnBelTische = new Button();
            this.label1 = new Label();
            this.txtTischnummer = new ExtendedTextBox.ExtTextBox();
            this.btnKomma = new Button();
            this.btnCancel = new Button();
            this.btn0 = new Button();
            this.btn8 = new Button();
            this.btn6 = new Button();
            this.btn5 = new Button();
            this.btn9 = new Button();
            this.btn1 = new Button();
            this.btn7 = new Button();
            this.btn2 = new Button();
            this.btn4 = new Button();
            this.btn3 = new Button();
            this.btnOrdercard = new Button();
            ((ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.LightSteelBlue;
            this.btnOk.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = SystemColors.ControlText;
            this.btnOk.Location = new Point(319, 501);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(209, 61);
            this.btnOk.TabIndex = 29;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click_1);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.BackColor = Color.LightSteelBlue;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAbbrechen.ForeColor = SystemColors.ControlText;
            this.btnAbbrechen.Location = new Point(25, 501);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(209, 61);
            this.btnAbbrechen.TabIndex = 30;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click_1);
            // 
            // slResizer1
            // 
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new Size(556, 622);
            // 
            // lblaktTi
            // 
            this.lblaktTi.AutoSize = true;
            this.lblaktTi.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblaktTi.Location = new Point(32, 54);
            this.lblaktTi.Name = "lblaktTi";
            this.lblaktTi.Size = new Size(57, 20);
            this.lblaktTi.TabIndex = 49;
            this.lblaktTi.Text = "label2";
            this.lblaktTi.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnNeuanlage
            // 
            this.btnNeuanlage.BackColor = Color.LightSteelBlue;
            this.btnNeuanlage.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnNeuanlage.ForeColor = SystemColors.ControlText;
            this.btnNeuanlage.Location = new Point(23, 302);
            this.btnNeuanlage.Name = "btnNeuanlage";
            this.btnNeuanlage.Size = new Size(234, 56);
            this.btnNeuanlage.TabIndex = 48;
            this.btnNeuanlage.Text = "Neuanlage Kartei";
            this.btnNeuanlage.UseVisualStyleBackColor = false;
            this.btnNeuanlage.Click += new EventHandler(this.btnNeuanlage_Click);
            // 
            // btnSammel
            // 
            this.btnSammel.BackColor = Color.LightSteelBlue;
            this.btnSammel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSammel.ForeColor = SystemColors.ControlText;
            this.btnSammel.Location = new Point(23, 240);
            this.btnSammel.Name = "btnSammel";
            this.btnSammel.Size = new Size(234, 56);
            this.btnSammel.TabIndex = 47;
            this.btnSammel.Text = "SammelTische/Konten";
            this.btnSammel.UseVisualStyleBackColor = false;
            this.btnSammel.Click += new EventHandler(this.btnSammel_Click);
            // 
            // btnBelTische
            // 
            this.btnBelTische.BackColor = Color.LightSteelBlue;
            this.btnBelTische.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnBelTische.ForeColor = SystemColors.ControlText;
            this.btnBelTische.Location = new Point(23, 178);
            this.btnBelTische.Name = "btnBelTische";
            this.btnBelTische.Size = new Size(234, 56);
            this.btnBelTische.TabIndex = 46;
            this.btnBelTische.Text = "BelegteTische (F1)";
            this.btnBelTische.UseVisualStyleBackColor = false;
            this.btnBelTische.Click += new EventHandler(this.btnBelTische_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(32, 99);
            this.label1.Name = "label1";
            this.label1.Size = new Size(225, 20);
            this.label1.TabIndex = 45;
            this.label1.Text = "Umbuchen auf Tisch/Konto";
            // 
            // txtTischnummer
            // 
            this.txtTischnummer.DecimalKommaDigits = 2;
            this.txtTischnummer.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTischnummer.InputType = ExtendedTextBox.ExtTextBox.enmInputType.Decimal;
            this.txtTischnummer.Location = new Point(318, 96);
            this.txtTischnummer.MaxLength = 17;
            this.txtTischnummer.Name = "txtTischnummer";
            this.txtTischnummer.OnAcceptMinus = false;
            this.txtTischnummer.OnFocusColor = Color.Empty;
            this.txtTischnummer.OnFocusSelText = false;
            this.txtTischnummer.OnLeaveColor = Color.Empty;
            this.txtTischnummer.PreDecimalKommaDigits = 14;
            this.txtTischnummer.ShortcutsEnabled = false;
            this.txtTischnummer.Size = new Size(144, 26);
            this.txtTischnummer.TabIndex = 44;
            this.txtTischnummer.Text = "0,00";
            this.txtTischnummer.TextChanged += new EventHandler(this.txtTischnummer_TextChanged);
            this.txtTischnummer.KeyDown += new KeyEventHandler(this.txtTischnummer_KeyDown_1);
            // 
            // btnKomma
            // 
            this.btnKomma.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnKomma.BackColor = Color.LightSteelBlue;
            this.btnKomma.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnKomma.ForeColor = SystemColors.ControlText;
            this.btnKomma.Location = new Point(318, 364);
            this.btnKomma.Name = "btnKomma";
            this.btnKomma.Size = new Size(65, 56);
            this.btnKomma.TabIndex = 43;
            this.btnKomma.Text = ",";
            this.btnKomma.UseVisualStyleBackColor = false;
            this.btnKomma.Click += new EventHandler(this.btnQ_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnCancel.BackColor = Color.LightSteelBlue;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = SystemColors.ControlText;
            this.btnCancel.Location = new Point(461, 364);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(65, 56);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "C";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btn0
            // 
            this.btn0.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btn0.BackColor = Color.LightSteelBlue;
            this.btn0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn0.ForeColor = SystemColors.ControlText;
            this.btn0.Location = new Point(390, 364);
            this.btn0.Name = "btn0";
            this.btn0.Size = new Size(65, 56);
            this.btn0.TabIndex = 38;
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = false;
            this.btn0.Click += new EventHandler(this.btnQ_Click);
            // 
            // btn8
            // 
            this.btn8.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btn8.BackColor = Color.LightSteelBlue;
            this.btn8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn8.ForeColor = SystemColors.ControlText;
            this.btn8.Location = new Point(390, 178);
            this.btn8.Name = "btn8";
            this.btn8.Size = new Size(65, 56);
            this.btn8.TabIndex = 33;
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = false;
            this.btn8.Click += new EventHandler(this.btnQ_Click);
            // 
            // btn6
            // 
            this.btn6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btn6.BackColor = Color.LightSteelBlue;
            this.btn6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn6.ForeColor = SystemColors.ControlText;
            this.btn6.Location = new Point(461, 240);
            this.btn6.Name = "btn6";
            this.btn6.Size = new Size(65, 56);
            this.btn6.TabIndex = 37;
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = false;
            this.btn6.Click += new EventHandler(this.btnQ_Click);
            // 
            // btn5
            // 
            this.btn5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btn5.BackColor = Color.LightSteelBlue;
            this.btn5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn5.ForeColor = SystemColors.ControlText;
            this.btn5.Location = new Point(390, 240);
            this.btn5.Name = "btn5";
            this.btn5.Size = new Size(65, 56);
            this.btn5.TabIndex = 36;
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = false;
            this.btn5.Click += new EventHandler(this.btnQ_Click);
            // 
            // btn9
            // 
            this.btn9.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btn9.BackColor = Color.LightSteelBlue;
            this.btn9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn9.ForeColor = SystemColors.ControlText;
            this.btn9.Location = new Point(461, 178);
            this.btn9.Name = "btn9";
            this.btn9.Size = new Size(65, 56);
            this.btn9.TabIndex = 34;
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = false;
            this.btn9.Click += new EventHandler(this.btnQ_Click);
            // 
            // btn1
            // 
            this.btn1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btn1.BackColor = Color.LightSteelBlue;
            this.btn1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn1.ForeColor = SystemColors.ControlText;
            this.btn1.Location = new Point(319, 302);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(65, 56);
            this.btn1.TabIndex = 39;
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new EventHandler(this.btnQ_Click);
            // 
            // btn7
            // 
            this.btn7.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btn7.BackColor = Color.LightSteelBlue;
            this.btn7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn7.ForeColor = SystemColors.ControlText;
            this.btn7.Location = new Point(318, 178);
            this.btn7.Name = "btn7";
            this.btn7.Size = new Size(65, 56);
            this.btn7.TabIndex = 32;
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = false;
            this.btn7.Click += new EventHandler(this.btnQ_Click);
            // 
            // btn2
            // 
            this.btn2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btn2.BackColor = Color.LightSteelBlue;
            this.btn2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn2.ForeColor = SystemColors.ControlText;
            this.btn2.Location = new Point(390, 302);
            this.btn2.Name = "btn2";
            this.btn2.Size = new Size(65, 56);
            this.btn2.TabIndex = 40;
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new EventHandler(this.btnQ_Click);
            // 
            // btn4
            // 
            this.btn4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btn4.BackColor = Color.LightSteelBlue;
            this.btn4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn4.ForeColor = SystemColors.ControlText;
            this.btn4.Location = new Point(319, 240);
            this.btn4.Name = "btn4";
            this.btn4.Size = new Size(65, 56);
            this.btn4.TabIndex = 35;
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = false;
            this.btn4.Click += new EventHandler(this.btnQ_Click);
            // 
            // btn3
            // 
            this.btn3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btn3.BackColor = Color.LightSteelBlue;
            this.btn3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn3.ForeColor = SystemColors.ControlText;
            this.btn3.Location = new Point(461, 302);
            this.btn3.Name = "btn3";
            this.btn3.Size = new Size(65, 56);
            this.btn3.TabIndex = 41;
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new EventHandler(this.btnQ_Click);
            // 
            // btnOrdercard
            // 
            this.btnOrdercard.BackColor = Color.LightSteelBlue;
            this.btnOrdercard.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOrdercard.ForeColor = SystemColors.ControlText;
            this.btnOrdercard.Location = new Point(358, 18);
            this.btnOrdercard.Name = "btnOrdercard";
            this.btnOrdercard.Size = new Size(104, 56);
            this.btnOrdercard.TabIndex = 50;
            this.btnOrdercard.Text = "OC";
            this.btnOrdercard.UseVisualStyleBackColor = false;
            this.btnOrdercard.Click += new EventHandler(this.btnOrdercard_Click);
            // 
            // DboxTischUmbuchen
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new Size(556, 622);
            this.ControlBox = false;
            this.Controls.Add(this.btnOrdercard);
            this.Controls.Add(this.lblaktTi);
            this.Controls.Add(this.btnNeuanlage);
            this.Controls.Add(this.btnSammel);
            this.Controls.Add(this.btnBelTische);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTischnummer);
            this.Controls.Add(this.btnKomma);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btn0);
            this.Controls.Add(this.btn8);
            this.Controls.Add(this.btn6);
            this.Controls.Add(this.btn5);
            this.Controls.Add(this.btn9);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btn7);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn4);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "DboxTischUmbuchen";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Activated += new EventHandler(this.DboxBedienerTischUebergabe_Activated);
            this.FormClosing += new FormClosingEventHandler(this.DboxTischUmbuchen_FormClosing);
            this.Load += new EventHandler(this.DboxTischplanNG_Load);
            this.Shown += new EventHandler(this.DboxBedienerTischUebergabe_Shown);
            ((ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
