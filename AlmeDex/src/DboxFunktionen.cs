/*
 * Shows three stacked button panels for the till, with exactly one visible at a time. On load, the
 * main panel's function buttons are shown or hidden from the rights field of the till data. Most
 * buttons end in Senden, which writes a command to the till file and then closes the form. The
 * form cancels every close that Senden did not start. While the "Umsatz bisher" dialog is open,
 * outside calls to FillZldipsWithData pass the payment list to it, and SetBonstatus ends a pending
 * Bonsteuerung request.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Funktionen im Boniersystem (SHOW-DBOXTISCHFUNKTIONEN), Windows-Forms-Gegenstück zu
    /// WPFForms.frmFunktionen. Die Daten der Kasse sind Rechte|Bonsteuerung: jede Stelle der Rechte
    /// zeigt ('0' verbirgt) einen Button in der Reihenfolge von Buttons. Jeder Button schickt seinen
    /// Befehl (T-…) an die Kasse; Umsatz bisher öffnet die Zahlungsliste, die die Kasse mit
    /// SHOW-DBOXZLDISP füllt.
    /// </summary>
    public partial class DboxFunktionen : Form
    {
        /// <summary>
        /// Device whose KasseDaten supplies the window position, the fullscreen flag and the data
        /// string read on load.
        /// </summary>
        private PelrivexKasseDevice _MKD;
        /// <summary>
        /// The three panels share the full client area; ShowPanel decides which one is visible.
        /// </summary>
        private Panel pnlFunktionen = new Panel();
        private Panel pnlAbrechnen = new Panel();
        private Panel pnlSonderTische = new Panel();
        private Label lblBonst = new Label();
        private CheckBox chkHeutigesDatum = new CheckBox();
        /// <summary>
        /// Holds only the function buttons, in the order of the funktionen array, so index i lines
        /// up with rights character i; Abbrechen is not in this list and is never hidden.
        /// </summary>
        private List<Button> Buttons = new List<Button>();
        /// <summary>
        /// Not null only while the payment dialog is open inside Funktionen_Click.
        /// </summary>
        private DboxZlDisp _zlDisp;
        /// <summary>
        /// Set by Senden just before Close so that FormClosing lets the close through.
        /// </summary>
        private bool isClosingOK = false;

        /// <summary>
        /// Becomes true only when a close was allowed; reset on Load.
        /// </summary>
        public bool IsClosed;
        public bool IsBonst;

        public DboxFunktionen(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            // Registers this form on the shared KasseDaten as the form to bring to front.
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = "Funktionen";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(mkd.KasseDaten.Xpos, mkd.KasseDaten.Ypos);
            this.ClientSize = new Size(640, 480);
            this.BackColor = clsVariablen.FormBackColor;
            // With no control box there is no title-bar close, so leaving the form goes through
            // the buttons.
            this.ControlBox = false;
            foreach (Panel p in new Panel[] { pnlFunktionen, pnlAbrechnen, pnlSonderTische })
            {
                p.SetBounds(0, 0, 640, 480);
                this.Controls.Add(p);
            }
            string[,] funktionen = { { "AltTab", "Alt-Tab" }, { "HM", "Hauptmaske" }, { "BS", "Bonsteuerung" }, { "BT", "Belegte Tische" },
                { "SA", "Sammelrechnung" }, { "TIUEBER", "Tischübergabe" }, { "BA", "Bedienerabrechnung" }, { "TJ", "Terminaljournal" },
                { "TB", "Terminalbeleg" }, { "ZE", "Zeiterfassung" }, { "LO", "Lade öffnen" }, { "UB", "Umsatz bisher" },
                { "ST", "Sondertische" }, { "MS", "Nachricht senden" }, { "AT", "Alle Tische abrechnen" }, { "LB", "Letzter Beleg" },
                { "TINAHME", "Tischübernahme" } };
            // Index i is both the grid slot and the rights position; the 17 functions fill slots 0
            // to 16, four per row.
            for (int i = 0; i < funktionen.GetLength(0); i++)
                Buttons.Add(NeuerButton(pnlFunktionen, funktionen[i, 0], funktionen[i, 1], i, Funktionen_Click));
            // Slot 19 is row 4, column 3, giving position (475, 350).
            NeuerButton(pnlFunktionen, "C", "Abbrechen", 19, Abbrechen_Click);
            lblBonst.SetBounds(10, 440, 620, 30);
            pnlFunktionen.Controls.Add(lblBonst);

            string[,] abrechnen = { { "AO", "Alle Tische abrechnen ohne Ausdruck" }, { "AM", "Alle Tische abrechnen mit Ausdruck" },
                { "JRE", "Jede Rechnung einzeln" }, { "AZW", "Alle Zwischenrechnungen ausdrucken" }, { "CR", "Abbrechen" } };
            for (int i = 0; i < abrechnen.GetLength(0); i++)
                NeuerButton(pnlAbrechnen, abrechnen[i, 0], abrechnen[i, 1], i * 4, Abrechnen_Click);
            chkHeutigesDatum.Text = "Nur heutiges Datum";
            chkHeutigesDatum.SetBounds(10, 440, 300, 30);
            pnlAbrechnen.Controls.Add(chkHeutigesDatum);

            string[,] sondertische = { { "98900", "Sonderbon" }, { "99100", "Säufertisch" }, { "99200", "Personaleinkauf-Verkauf" },
                { "99300", "Essenausgabe" }, { "99500", "Lieferung" }, { "99600", "Künstler" }, { "99800", "Abholung Image" }, { "C", "Abbrechen" } };
            for (int i = 0; i < sondertische.GetLength(0); i++)
                NeuerButton(pnlSonderTische, sondertische[i, 0], sondertische[i, 1], i, Sondertische_Click);

            this.Load += new EventHandler(DboxFunktionen_Load);
            this.FormClosing += new FormClosingEventHandler(DboxFunktionen_FormClosing);
        }

        /// <summary>
        /// Lays buttons out in a grid of four columns 155 px apart and rows 85 px apart: slot 5 is
        /// column 1, row 1, at (165, 95). The Tag carries the code that the click handlers switch
        /// on.
        /// </summary>
        private Button NeuerButton(Panel panel, string tag, string text, int platz, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Tag = tag;
            b.SetBounds(10 + (platz % 4) * 155, 10 + (platz / 4) * 85, 150, 80);
            b.Click += click;
            panel.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// Zeigt die Buttons, die die Rechte der Kasse freigeben, und die Bonsteuerung.
        /// </summary>
        private void DboxFunktionen_Load(object sender, EventArgs e)
        {
            if (_MKD.KasseDaten.Vollbild) this.WindowState = FormWindowState.Maximized;
            // The first field holds the rights and the optional second field holds the
            // Bonsteuerung text.
            string[] strDaten = _MKD.KasseDaten.Daten.Split('|');
            char[] chRechte = strDaten[0].ToCharArray();
            lblBonst.Text = strDaten.Length > 1 ? strDaten[1].Trim() : string.Empty;
            for (int i = 0; i < Buttons.Count; i++)
                Buttons[i].Visible = i < chRechte.Length && chRechte[i] != '0';
            clsVariablen.isBonsteuerung = false;
            IsClosed = false;
            ShowPanel(pnlFunktionen);
        }

        private void ShowPanel(Panel panel)
        {
            pnlFunktionen.Visible = panel == pnlFunktionen;
            pnlAbrechnen.Visible = panel == pnlAbrechnen;
            pnlSonderTische.Visible = panel == pnlSonderTische;
        }

        private void Senden(string befehl, string daten)
        {
            // A null data value selects the overload that sends only the command.
            if (daten == null)
                KassePelrivexFilePCOM.WriteKasseFile(befehl, clsVariablen.Workstation);
            else
                KassePelrivexFilePCOM.WriteKasseFile(befehl, daten, clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void Funktionen_Click(object sender, EventArgs e)
        {
            switch (((Button)sender).Tag.ToString())
            {
                case "AltTab":
                    // Alt-Tab sends the key chord and leaves the form open.
                    SendKeys.Send("%{TAB}");
                    break;
                case "HM":
                    // Shows the main mask again only if the old mask is not in use and the window
                    // was shown before; a running lock timer is then stopped before ENDE is sent.
                    if (!clsVariablen.isHauptmaskeAlt && clsVariablen.FormHauptmaske != null && clsVariablen.FormHauptmaske.IsWindowShown)
                        clsVariablen.FormHauptmaske.Show();
                    if (_MKD.KasseDaten.SchlossAktiviert)
                    {
                        _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                        _MKD.KasseDaten.SchlossAktiviert = false;
                    }
                    Senden("ENDE", null);
                    break;
                case "BS":
                    // Writes T-BONST directly instead of through Senden, so the form stays open;
                    // SetBonstatus later clears the two flags set here.
                    KassePelrivexFilePCOM.WriteKasseFile("T-BONST", clsVariablen.Workstation);
                    clsVariablen.isBonsteuerung = true;
                    IsBonst = true;
                    break;
                case "BT": Senden("T-ORDISP", null); break;
                case "SA": Senden("T-SATI", null); break;
                case "TIUEBER": Senden("T-TIUEBG", null); break;
                case "BA": Senden("T-BEDABR", null); break;
                case "TJ": Senden("T-CCJOUR", null); break;
                case "TB": Senden("T-CCBEL", null); break;
                case "LB": Senden("T-LBON", null); break;
                case "ZE": Senden("T-ZEIT", null); break;
                case "LO": Senden("T-LADE", null); break;
                case "TINAHME": Senden("T-TIUEBN", null); break;
                case "MS": Senden("T-MESS", null); break;
                case "UB":
                    // Blocks in the modal dialog after asking the till for the turnover; _zlDisp
                    // stays set during ShowDialog so that the fill methods can reach it, then it
                    // is disposed and cleared. The form stays open.
                    KassePelrivexFilePCOM.WriteKasseFile("T-UMSATZ", clsVariablen.Workstation);
                    using (_zlDisp = new DboxZlDisp())
                        _zlDisp.ShowDialog();
                    _zlDisp = null;
                    break;
                // Sondertische and Alle Tische only switch panels and send nothing.
                case "ST":
                    ShowPanel(pnlSonderTische);
                    break;
                case "AT":
                    ShowPanel(pnlAbrechnen);
                    break;
            }
        }

        private void Abrechnen_Click(object sender, EventArgs e)
        {
            switch (((Button)sender).Tag.ToString())
            {
                case "AO": Senden("T-ENDRE", "BAROHNE"); break;
                case "AM": Senden("T-ENDRE", "BARMIT"); break;
                case "JRE": Senden("T-ENDRE", "EINZELN"); break;
                // The checkbox only affects this entry: checked sends HEUTZWRE, unchecked ALLZWRE.
                case "AZW": Senden("T-ENDRE", chkHeutigesDatum.Checked ? "HEUTZWRE" : "ALLZWRE"); break;
                // Returns to the function panel without sending anything.
                case "CR": ShowPanel(pnlFunktionen); break;
            }
        }

        /// <summary>
        /// Ein Sondertisch geht als Tischnummer mit 16 Stellen an die Kasse.
        /// </summary>
        private void Sondertische_Click(object sender, EventArgs e)
        {
            string tag = ((Button)sender).Tag.ToString();
            if (tag == "C")
                ShowPanel(pnlFunktionen);
            else
                Senden("T-TI", String.Format("{0:D16}", long.Parse(tag)));
        }

        /// <summary>
        /// Tisch 0: zurück ohne Tisch.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // Sends sixteen zeros as the table number and closes the form.
            Senden("T-TI", String.Format("{0:D16}", 0));
        }

        /// <summary>
        /// Zeigt die Bonsteuerung rot: den Text der Kasse (REFRESH-BONSTATUS) oder, ohne ihn, das
        /// zweite Feld der Daten, mit denen die Kasse die Funktionen erneut zeigt.
        /// </summary>
        public void SetBonstatus(string bonstatus)
        {
            try
            {
                // An empty status falls back to the second data field; if the data holds no '|',
                // indexing [1] throws and the catch below handles it.
                if (bonstatus.Trim().Length == 0)
                    bonstatus = _MKD.KasseDaten.Daten.Split('|')[1];
                // The text is appended with no separator, so status "AN" shows "BonsteuerungAN".
                lblBonst.Text = "Bonsteuerung" + bonstatus.Trim();
                lblBonst.ForeColor = Color.Red;
                // Clearing both flags ends the wait that the "BS" button started.
                clsVariablen.isBonsteuerung = false;
                IsBonst = false;
            }
            catch (Exception e)
            {
                // On any error, logs the exception via clsLogException and then leaves with table
                // 0, like Abbrechen.
                clsLogException logE = new clsLogException(e, clsVariablen.Workstation);
                Senden("T-TI", String.Format("{0:D16}", 0));
            }
        }

        public void StartProg(string befehl) { }
        public void EndeProg(string befehl) { }

        /// <summary>
        /// Die Zahlungsliste der Kasse; was vor dem Öffnen der Liste kommt, fällt weg.
        /// </summary>
        public void FillZldipsWithData(List<string> liste)
        {
            // Wraps the raw lines in clsZldispDaten before handing them to the open dialog.
            if (_zlDisp != null)
                _zlDisp.FillListViewZlDisp(new clsZldispDaten(liste));
        }

        public void FillZldipsWithDataString(List<string> liste, PelrivexKasseDevice mkd)
        {
            // Same as above, but also passes the device on to the string fill.
            if (_zlDisp != null)
                _zlDisp.FillListViewZlDispString(new clsZldispDaten(liste), mkd);
        }

        private void DboxFunktionen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is reset either way, so every later close must again come through Senden.
            if (!isClosingOK)
                e.Cancel = true;
            else
                IsClosed = true;
            isClosingOK = false;
        }
    }
}
