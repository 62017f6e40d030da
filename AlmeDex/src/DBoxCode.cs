/*
 * Collects a numeric code from an on-screen keypad or the keyboard and hands it to WriteKasseFile
 * with OK. Every path that ends the form sets isClosingOK before Close, because FormClosing
 * cancels any other close. Load places the form from KasseDaten, hides the main mask, reads the
 * till date once and starts timer1. Each tick rereads the date and, once the automatic day change
 * is due, asks before writing K-ENDE. ShowAbbrechenButton and SetMessageBox are public entry
 * points used from outside the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Anmeldung mit Code (Windows Forms): der eingegebene Code geht mit OK an die Kasse, die
    /// ihn prüft. Alle 2 Sekunden wird das Kassendatum gelesen und der automatische
    /// Tageswechsel angeboten.
    /// </summary>
    public partial class DBoxCode : Form
    {
        /// <summary>
        /// Supplies KasseDaten: position, full-screen flag, label texts, which optional buttons
        /// show, the lock timer and the text for SetMessageBox.
        /// </summary>
        private PelrivexKasseDevice _MKD;
        /// <summary>
        /// Receives Tagesdatum from LeseKassendatum and supplies the day-change settings that the
        /// tick tests.
        /// </summary>
        private DataDboxAnmeldung _anmeldung;
        private bool isClosingOK = false;

        private Label lblFaname = new Label();
        private Label lblHersteller = new Label();
        private Label lblProdukt = new Label();
        private Label lblDatum = new Label();
        private TextBox txtPassword = new TextBox();
        private Button btnOK = new Button();
        private Button btnAbbrechen = new Button();
        private Button btnHauptmaske = new Button();
        private Button btnAlt = new Button();
        private Timer timer1 = new Timer();

        public DBoxCode(DataDboxAnmeldung anmeldung, PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            _anmeldung = anmeldung;
            InitializeComponent();
        }

        /// <summary>
        /// Keypad index i goes to column i % 3 and row i / 3. "C" (i = 9) lands at x 10, y 340 and
        /// "0" (i = 10) at x 145, y 340, which leaves x 280, y 340 free for btnOK.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = "Anmeldung";
            this.StartPosition = FormStartPosition.Manual;
            this.ClientSize = new Size(420, 520);
            this.BackColor = clsVariablen.FormBackColor;
            lblFaname.SetBounds(10, 10, 400, 25);
            lblHersteller.SetBounds(10, 35, 400, 20);
            lblProdukt.SetBounds(10, 55, 400, 20);
            lblDatum.SetBounds(10, 80, 400, 20);
            txtPassword.SetBounds(10, 105, 400, 30);
            txtPassword.PasswordChar = '*';
            txtPassword.KeyDown += new KeyEventHandler(txtPassword_KeyDown);
            this.Controls.AddRange(new Control[] { lblFaname, lblHersteller, lblProdukt, lblDatum, txtPassword });
            string[] tasten = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "C", "0" };
            for (int i = 0; i < tasten.Length; i++)
            {
                Button b = new Button();
                b.Text = tasten[i];
                b.SetBounds(10 + (i % 3) * 135, 145 + (i / 3) * 65, 130, 60);
                b.Click += new EventHandler(btnZahl_Click);
                this.Controls.Add(b);
            }
            btnOK.Text = "OK";
            btnOK.SetBounds(280, 340, 130, 60);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(10, 410, 130, 60);
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            btnHauptmaske.Text = "Hauptmaske";
            btnHauptmaske.SetBounds(145, 410, 130, 60);
            btnHauptmaske.Click += new EventHandler(btnHauptmaske_Click);
            btnAlt.Text = "Alt+Tab";
            btnAlt.SetBounds(280, 410, 130, 60);
            btnAlt.Click += new EventHandler(btnAlt_Click);
            this.Controls.AddRange(new Control[] { btnOK, btnAbbrechen, btnHauptmaske, btnAlt });
            this.AcceptButton = btnOK;
            timer1.Interval = 2000;
            timer1.Tick += new EventHandler(timer1_Tick);
            this.Load += new EventHandler(DBoxCode_Load);
            this.FormClosing += new FormClosingEventHandler(DBoxCode_FormClosing);
        }

        /// <summary>
        /// Runs on every show, so the code box, isClosingOK and the date label start fresh each
        /// time.
        /// </summary>
        private void DBoxCode_Load(object sender, EventArgs e)
        {
            if (!clsVariablen.isHauptmaskeAlt && clsVariablen.FormHauptmaske != null && clsVariablen.FormHauptmaske.IsWindowShown)
                clsVariablen.FormHauptmaske.Hide();
            this.WindowState = _MKD.KasseDaten.Vollbild ? FormWindowState.Maximized : FormWindowState.Normal;
            this.Location = new Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos);
            lblFaname.Text = _MKD.KasseDaten.Faname;
            lblHersteller.Text = _MKD.KasseDaten.Hersteller;
            lblProdukt.Text = _MKD.KasseDaten.Produktname;
            btnHauptmaske.Visible = _MKD.KasseDaten.DataAnmeldung.Hauptmaske;
            btnAlt.Visible = _MKD.KasseDaten.DataAnmeldung.ShowAltTab;
            txtPassword.Text = string.Empty;
            isClosingOK = false;
            // The date is read once before the timer starts, so the label is filled at once and
            // not only after the first 2-second tick.
            LeseKassendatum();
            timer1.Enabled = true;
            // Only ShowAbbrechenButton shows the cancel button.
            btnAbbrechen.Visible = false;
            txtPassword.Focus();
        }

        private void LeseKassendatum()
        {
            try
            {
                // The first field of the general settings string is taken as the till date. An
                // empty result leaves both dates and the label unchanged.
                string stemp = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemein();
                if (!string.IsNullOrEmpty(stemp))
                {
                    string[] sTemp = clsHelpFunc.SplittStringData(stemp);
                    clsVariablen.Kassendatum = sTemp[0];
                    _anmeldung.Tagesdatum = clsHelpFunc.GetDateFromString(sTemp[0]);
                    lblDatum.Text = "Kassendatum: " + _anmeldung.Tagesdatum.ToString("dd.MM.yyyy") + " " + DateTime.Now.ToLongTimeString();
                }
            }
            catch (Exception ex)
            {
                // Errors go only to clsLogException, so a failed read never stops the tick that
                // calls this method.
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            LeseKassendatum();
            try
            {
                // The day change is due when ZurueckHauptmaske is set, today is later than
                // Tagesdatum, the change was not declined before, and the clock has reached
                // Uhrzeittageswechsel's time of day. With Tagesdatum yesterday and 04:00 set, a
                // tick at 03:59 does nothing and a tick at 04:00 prompts.
                if (_anmeldung.ZurueckHauptmaske && DateTime.Now.Date > _anmeldung.Tagesdatum && !clsVariablen.twNichtdurchführen
                    && DateTime.Now.TimeOfDay >= _anmeldung.Uhrzeittageswechsel.TimeOfDay)
                {
                    // The timer keeps ticking under the modal prompt, so it is stopped first.
                    timer1.Enabled = false;
                    this.TopMost = false;
                    frmInfo dialogFrm = new frmInfo("Das Programm wechselt für den automatischen Tageswechsel in Kürze auf die Startmaske!", false, _MKD, false);
                    dialogFrm.StartPosition = FormStartPosition.CenterParent;
                    dialogFrm.ShowDialog();
                    if (dialogFrm.Retval == DialogResult.OK)
                    {
                        // Accepted: the lock timer stops, the decline flag is cleared for the next
                        // day, K-ENDE is written and the form closes.
                        if (_MKD.KasseDaten.TmSchlossTimer != null) _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                        clsVariablen.twNichtdurchführen = false;
                        KassePelrivexFilePCOM.WriteKasseFile("K-ENDE", clsVariablen.Workstation);
                        isClosingOK = true;
                        Close();
                    }
                    else
                    {
                        // Declined: the flag stops later ticks from prompting again until it is
                        // cleared. The timer restarts so the date keeps updating.
                        clsVariablen.twNichtdurchführen = true;
                        timer1.Enabled = true;
                        txtPassword.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        private void btnZahl_Click(object sender, EventArgs e)
        {
            if (((Button)sender).Text == "C")
                txtPassword.Text = string.Empty;
            else
                txtPassword.Text += ((Button)sender).Text;
            txtPassword.Focus();
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnOK_Click(sender, new EventArgs());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The code is passed on as entered; the till checks it.
            KassePelrivexFilePCOM.WriteKasseFile("OK", txtPassword.Text, clsVariablen.Workstation);
            isClosingOK = true;
            Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            isClosingOK = true;
            Close();
        }

        private void btnHauptmaske_Click(object sender, EventArgs e)
        {
            if (!clsVariablen.isHauptmaskeAlt && clsVariablen.FormHauptmaske != null && clsVariablen.FormHauptmaske.IsWindowShown)
                clsVariablen.FormHauptmaske.Show();
            // K-ENDE is written after the main mask is shown again, under the same condition Load
            // used to hide it.
            KassePelrivexFilePCOM.WriteKasseFile("K-ENDE", clsVariablen.Workstation);
            isClosingOK = true;
            Close();
        }

        private void btnAlt_Click(object sender, EventArgs e)
        {
            // The form stays open; the taskbar entry and the Alt+Tab keystroke let the user switch
            // to another window.
            ShowInTaskbar = true;
            SendKeys.Send("%{TAB}");
        }

        private void DBoxCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close not preceded by isClosingOK, such as Alt+F4, is cancelled. An allowed
            // close stops timer1 so it no longer rereads the date.
            if (!isClosingOK)
                e.Cancel = true;
            else
                timer1.Enabled = false;
        }

        public void ShowAbbrechenButton()
        {
            btnAbbrechen.Visible = true;
            clsVariablen.isManuelleAnmeldung = true;
        }

        /// <summary>
        /// Meldung der Kasse (z.B. falscher Code) anzeigen und mit OK quittieren.
        /// </summary>
        public void SetMessageBox()
        {
            // A box with only an OK button returns OK when it is closed, so the bare OK
            // acknowledgment is written each time the message is dismissed.
            if (MessageBox.Show(_MKD.KasseDaten.Daten2, "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.Workstation);
        }
    }
}
