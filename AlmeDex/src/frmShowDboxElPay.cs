/*
 * Runs one card payment on the ElPay terminal as a modal dialog. The constructor parses the till's
 * data, and Shown starts a background worker that writes the payment order. After that, a
 * one-second timer waits for the result file and shows the outcome. The OK or Cancel button writes
 * the reply for the till and is the only way to close the dialog; the lock timer is paused for as
 * long as the dialog is open.
 */
namespace AlmeDex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using KasseElPayInterface;

    /// <summary>
    /// Zahlung über das ElPay-Terminal (clsVariablen.elPayInterface): schreibt den Auftrag
    /// (infile.&lt;client&gt;), wartet auf das Ergebnis (outfile.&lt;client&gt;) und meldet es wie
    /// frmShowDboxPepper an die Kasse: "OK" mit den Kartendaten, "F" mit Fehlercode und Fehlertext,
    /// "C" beim Abbrechen.
    /// </summary>
    public class frmShowDboxElPay : Form
    {
        /// <summary>
        /// Zeichen je Belegzeile, auf die das Terminal die zentrierten Zeilen setzt.
        /// </summary>
        public const string Druckbreite = "40";

        private PelrivexKasseDevice _MKD;
        /// <summary>
        /// Stays Autorisieren for transaction type 10 and for any type the switch does not list.
        /// </summary>
        private ElPayFunktionen funktion = ElPayFunktionen.Autorisieren;
        private string betrag, waehrung, beleg;
        /// <summary>
        /// Set only by the two buttons; FormClosing refuses every other close.
        /// </summary>
        private bool isClosingOK = false;
        private bool trxOK = false;

        private Button btnCancel, btnOK;
        private GroupBox groupBox1;
        /// <summary>
        /// Five label rows: row 0 shows the type, rows 1 to 3 the amount, currency and receipt
        /// number, and row 4 the status.
        /// </summary>
        private Label[] lblText = new Label[5];
        private Label[] lblInfo = new Label[5];
        private BackgroundWorker backgroundWorker1;
        private Timer timer1;
        private IContainer components = null;

        /// <summary>
        /// Die Daten wie bei frmShowDboxPepper: Transaktionsart, Vorzeichen, Betrag in Cent, Währung,
        /// Belegnummer.
        /// </summary>
        public frmShowDboxElPay(PelrivexKasseDevice mkd, string param)
        {
            this._MKD = mkd;
            this.InitializeComponent();
            clsHelpFunc.ResizeForms(this);
            this.StartPosition = FormStartPosition.CenterParent;
            this.BackColor = clsVariablen.littleFormsColor;
            // Das Schloss ruht, solange der Dialog offen ist; FormClosing schaltet es wieder ein.
            mkd.KasseDaten.FormBringToFront = this;
            if (mkd.KasseDaten.SchlossAktiviert)
                mkd.KasseDaten.TmSchlossTimer.Enabled = false;
            try
            {
                // Index 0 is the type, 2 the amount, 3 the currency and 4 the receipt; index 1 is
                // not read here.
                var b = clsHelpFunc.SplittStringData(param);
                this.betrag = b[2].Trim();
                this.waehrung = b[3].Trim();
                this.beleg = b[4].Trim();
                // A non-numeric type throws, which is reported in a message box; the dialog still
                // opens.
                switch (ushort.Parse(b[0].Trim()))
                {
                    case 10:
                        this.lblText[0].Text = "Abbuchung";
                        break;
                    case 20:
                    case 60:
                        this.funktion = ElPayFunktionen.Gutschrift;
                        this.lblText[0].Text = "Gutschrift";
                        break;
                    case 70:
                        this.funktion = ElPayFunktionen.Trinkgeld;
                        this.lblText[0].Text = "TIP";
                        break;
                }

                this.lblText[0].ForeColor = Color.Red;
                this.lblText[1].Text = "Betrag";
                // Leading zeros are removed from the amount before formatting.
                this.lblInfo[1].Text = clsHelpFunc.GetFormatedDouble2(this.betrag.TrimStart('0'));
                this.lblText[2].Text = "Währung";
                this.lblInfo[2].Text = this.waehrung;
                this.lblText[3].Text = "Belegnummer";
                this.lblInfo[3].Text = this.beleg;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowDboxElPay " + ex.Message);
            }
        }

        private void frmShowDboxElPay_Shown(object sender, EventArgs e)
        {
            this.isClosingOK = false;
            this.BringToFront();
            this.lblInfo[4].Text = "Bitte warten...";
            // The order is written on a worker thread, so the wait inside it does not freeze the
            // dialog.
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Schreibt den Auftrag; ElPayAbbuchungRegular wartet dabei eine Sekunde auf die Aktivdatei.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = clsVariablen.elPayInterface.ElPayAbbuchungRegular(this.funktion, this.betrag, this.beleg, this.waehrung, string.Empty, string.Empty, string.Empty, Druckbreite);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Success needs both no exception and a true result; any other outcome is shown as
            // "ElPay nicht aktiv".
            if (e.Error == null && (bool)e.Result)
            {
                this.lblInfo[4].Text = "Bitte Karte am Terminal einlesen";
                this.timer1.Enabled = true;
            }
            else
            {
                clsVariablen.elPayInterface.Fehlertext = "ElPay nicht aktiv";
                this.TrxBeendet();
            }
        }

        /// <summary>
        /// Holt das Ergebnis, sobald das Terminal die Ergebnisdatei ganz geschrieben hat.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            cElPayInterface elPay = clsVariablen.elPayInterface;
            // Both checks must pass, the file present and fully read; otherwise the timer tries
            // again one second later.
            if (!elPay.CheckOutFile() || !elPay.ReadOutFileAfterTransaktion())
                return;
            // The timer is stopped first so that the result is handled only once.
            this.timer1.Enabled = false;
            try
            {
                // Any exception while reading the code counts as a failed transaction.
                this.trxOK = elPay.iFehlercode == 0;
            }
            catch (Exception)
            {
                this.trxOK = false;
            }

            if (this.trxOK)
            {
                this.lblText[4].Text = elPay.Kartenname;
                this.lblInfo[4].Text = "Transaktion erfolgreich";
                // Only OK remains visible; pressing it reports the success to the till.
                this.btnOK.Visible = true;
                this.btnCancel.Visible = false;
                return;
            }

            // Ohne Fehlertext im Ergebnis gilt der Text aus der Fehlertabelle des Terminals.
            if (string.IsNullOrEmpty(elPay.Fehlertext))
                elPay.Fehlertext = new ReadFehlerCodes().ReadFehlerCode(elPay.Fehlercode);
            this.TrxBeendet();
        }

        private void TrxBeendet()
        {
            // Shows the error text, leaving only OK, which then reports "F".
            this.lblText[4].Text = clsVariablen.elPayInterface.Fehlertext;
            this.lblInfo[4].Text = "Transaktion wurde abgebrochen";
            this.btnOK.Visible = true;
            this.btnCancel.Visible = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The answer strings come from the interface and carry the card data or the error code
            // and text.
            if (this.trxOK)
                KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.elPayInterface.GetPositiveAntwort(), this._MKD.WS);
            else
                KassePelrivexFilePCOM.WriteKasseFile("F", clsVariablen.elPayInterface.GetFehlerAntwort(), this._MKD.WS);
            this.isClosingOK = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The timer is stopped so that a result file arriving later is not processed.
            this.timer1.Enabled = false;
            KassePelrivexFilePCOM.WriteKasseFile("C", this._MKD.WS);
            this.isClosingOK = true;
            this.Close();
        }

        private void frmShowDboxElPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.isClosingOK)
            {
                // Closes that do not come from the buttons are cancelled; the form also has no
                // control box.
                e.Cancel = true;
            }
            else if (this._MKD.KasseDaten.SchlossAktiviert)
            {
                // The lock timer is re-enabled only when the lock is active, matching the pause in
                // the constructor.
                this._MKD.KasseDaten.TmSchlossTimer.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons share the bottom row at y 407: Cancel at x 412 and OK at x 660.
        /// </summary>
        private Button NeuerButton(string text, int x, EventHandler click)
        {
            Button btn = new Button();
            btn.BackColor = Color.LightSteelBlue;
            btn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            btn.Location = new Point(x, 407);
            btn.Size = new Size(232, 47);
            btn.Text = text;
            btn.UseVisualStyleBackColor = false;
            btn.Click += click;
            this.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// Label rows start at y 46 and are 54 pixels apart (46, 100, 154, 208, 262); timer1
        /// belongs to components, so Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.backgroundWorker1 = new BackgroundWorker();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new Point(12, 18);
            this.groupBox1.Size = new Size(880, 325);
            this.groupBox1.Text = "Terminal Info";
            for (int i = 0; i < 5; i++)
            {
                this.lblText[i] = new Label() { AutoSize = true, Location = new Point(32, 46 + i * 54), Text = string.Empty };
                this.lblInfo[i] = new Label() { AutoSize = true, Location = new Point(321, 46 + i * 54), Text = string.Empty };
                this.lblText[i].Font = this.lblInfo[i].Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
                this.groupBox1.Controls.Add(this.lblText[i]);
                this.groupBox1.Controls.Add(this.lblInfo[i]);
            }

            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(904, 466);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.btnCancel = this.NeuerButton("Abbrechen", 412, new EventHandler(this.btnCancel_Click));
            this.btnOK = this.NeuerButton("OK", 660, new EventHandler(this.btnOK_Click));
            this.btnOK.Visible = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmShowDboxElPay";
            this.ShowInTaskbar = false;
            this.FormClosing += new FormClosingEventHandler(this.frmShowDboxElPay_FormClosing);
            this.Shown += new EventHandler(this.frmShowDboxElPay_Shown);
            this.ResumeLayout(false);
        }
    }
}
