/*
 * Provides a base input dialog whose OK and Abbrechen write one answer through
 * KassePelrivexFilePCOM and then close the form. Three subclasses only set title, prompt and
 * masking. The file also holds an info window that answers OK when it closes, and a general notice
 * that sends nothing and only records which button closed it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Gemeinsame Eingabemaske der Hauptmaske: Text, Eingabefeld, OK und Abbrechen. Mit OK geht
    /// die Eingabe an die Kasse (OK|Eingabe), mit Abbrechen ein C; die Kasse entscheidet.
    /// </summary>
    public class frmEingabeMaske : Form
    {
        /// <summary>
        /// The workstation every answer is written for.
        /// </summary>
        protected string _ws;
        protected Label lblText = new Label();
        protected TextBox txtEingabe = new TextBox();

        public frmEingabeMaske(string ws, string titel, string text, bool verdeckt)
        {
            _ws = ws;
            this.Text = titel;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(400, 150);
            this.BackColor = clsVariablen.FormBackColor;
            lblText.SetBounds(10, 10, 380, 40);
            lblText.Text = text;
            txtEingabe.SetBounds(10, 55, 380, 30);
            // The mask only hides the typed characters on screen; the text sent is the plain
            // input.
            if (verdeckt)
                txtEingabe.PasswordChar = '*';
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 95, 185, 45);
            // The input is sent as typed, without trimming; an empty box still sends OK, with
            // empty data.
            btnOK.Click += delegate(object s, EventArgs e) { Antworten("OK", txtEingabe.Text); };
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(205, 95, 185, 45);
            btnAbbrechen.Click += delegate(object s, EventArgs e) { Antworten("C", null); };
            this.Controls.AddRange(new Control[] { lblText, txtEingabe, btnOK, btnAbbrechen });
            this.AcceptButton = btnOK;
            this.CancelButton = btnAbbrechen;
        }

        /// <summary>
        /// A null input writes the answer alone, and any other value, even an empty one, writes it
        /// with data; the form closes after the write in both cases.
        /// </summary>
        protected void Antworten(string antwort, string eingabe)
        {
            if (eingabe == null)
                KassePelrivexFilePCOM.WriteKasseFile(antwort, _ws);
            else
                KassePelrivexFilePCOM.WriteKasseFile(antwort, eingabe, _ws);
            this.Close();
        }

        /// <summary>
        /// Lets the caller put the cursor in the input field after the dialog is shown.
        /// </summary>
        public void SetFocus()
        {
            txtEingabe.Focus();
        }
    }

    /// <summary>
    /// Passwort für die Hauptmaske; die Kasse prüft es.
    /// </summary>
    public class frmPassword : frmEingabeMaske
    {
        /// <summary>
        /// Only the prompt and the masked input differ from the base; all answering is inherited.
        /// </summary>
        public frmPassword(PelrivexKasseDevice mkd)
            : base(mkd.WS, "Passwort", "Bitte Passwort eingeben:", true)
        {
        }
    }

    /// <summary>
    /// Lizenzeingabe: die eingegebene Lizenznummer geht an die Kasse, die sie prüft.
    /// </summary>
    public class frmLizenzEingabe : frmEingabeMaske
    {
        /// <summary>
        /// Takes the workstation string directly instead of a device.
        /// </summary>
        public frmLizenzEingabe(string ws)
            : base(ws, "Lizenz", "Bitte Lizenznummer eingeben:", false)
        {
        }
    }

    /// <summary>
    /// Zweite Lizenzeingabe (SHOW-DBOXLIZENZ2), ebenso an die Kasse.
    /// </summary>
    public class frmLizenzEingabe2 : frmEingabeMaske
    {
        public frmLizenzEingabe2(string ws)
            : base(ws, "Lizenz", "Bitte zweite Lizenznummer eingeben:", false)
        {
        }
    }

    /// <summary>
    /// Info zur Hauptmaske: Firma, Hersteller und Produkt; Schließen quittiert mit OK.
    /// </summary>
    public class frmInfoHauptmaske : Form
    {
        public frmInfoHauptmaske(PelrivexKasseDaten kasseDaten)
        {
            this.Text = "Info";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(400, 160);
            this.BackColor = clsVariablen.FormBackColor;
            Label lbl = new Label();
            lbl.SetBounds(10, 10, 380, 90);
            // The parts are joined with Environment.NewLine, so the label shows four lines with
            // the workstation last.
            lbl.Text = kasseDaten.Faname + Environment.NewLine + kasseDaten.Hersteller + Environment.NewLine + kasseDaten.Produktname
                + Environment.NewLine + "Arbeitsplatz " + clsVariablen.Workstation;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 105, 380, 45);
            btnOK.Click += delegate(object s, EventArgs e) { this.Close(); };
            this.Controls.AddRange(new Control[] { lbl, btnOK });
            this.AcceptButton = btnOK;
            // The answer is tied to FormClosed, so OK is sent however the window closes: by the
            // button, by Enter or by the title bar. It is written for the workstation in
            // clsVariablen.
            this.FormClosed += delegate(object s, FormClosedEventArgs e) { KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.Workstation); };
        }
    }

    /// <summary>
    /// Hinweis mit OK und Abbrechen; Retval sagt, womit er geschlossen wurde.
    /// </summary>
    public class frmInfo : Form
    {
        /// <summary>
        /// Starts as Cancel, so closing the window without a button also reports Cancel.
        /// </summary>
        public DialogResult Retval = DialogResult.Cancel;

        public frmInfo(string text, bool nurOK, PelrivexKasseDevice mkd, bool vollbild)
        {
            this.Text = mkd.KasseDaten.Faname;
            this.ClientSize = new Size(400, 160);
            this.BackColor = clsVariablen.FormBackColor;
            if (vollbild)
                this.WindowState = FormWindowState.Maximized;
            Label lbl = new Label();
            lbl.SetBounds(10, 10, 380, 90);
            lbl.Text = text;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 105, 185, 45);
            // Nothing is sent to the Kasse from this form; the caller reads Retval after it
            // closes.
            btnOK.Click += delegate(object s, EventArgs e) { Retval = DialogResult.OK; this.Close(); };
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(205, 105, 185, 45);
            // With nurOK the Abbrechen button is hidden, leaving OK as the only button.
            btnAbbrechen.Visible = !nurOK;
            btnAbbrechen.Click += delegate(object s, EventArgs e) { Retval = DialogResult.Cancel; this.Close(); };
            this.Controls.AddRange(new Control[] { lbl, btnOK, btnAbbrechen });
        }
    }
}
