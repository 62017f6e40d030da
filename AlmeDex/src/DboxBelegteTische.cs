/*
 * Shows the occupied tables, or open accounts in SB mode, and reports the choice to the till
 * through KassePelrivexFilePCOM. The constructor builds the controls and loads
 * clsBelegteTischeDaten. Load then reads the display flags from KasseDaten.Daten and draws the
 * first list, and each checkbox, radio or page button redraws it through RefreshDisplay. OK,
 * Abbrechen and a failed Load set isClosingOK before closing, which is the only way past the
 * FormClosing guard, while Drucken leaves the dialog open. The lock timer is paused while the
 * dialog exists and resumed on the accepted close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Belegte Tische (Windows Forms, SHOW-DBOXORDISP): die offenen Tische aus or&lt;ws&gt;.txt
    /// bzw. aus kaketisql, mit Filter nur eigene, Salden und Sortierung. OK schickt den Tisch
    /// (16 Stellen, mal 100) und den Bediener, Drucken die Filter (DRUCK|eigene|Salden),
    /// Abbrechen ein C.
    /// </summary>
    public partial class DboxBelegteTische : Form
    {
        private PelrivexKasseDevice _MKD;
        private clsBelegteTischeDaten belegteTische;
        private ListView lstTische = new ListView();
        private CheckBox chkNurEigene = new CheckBox();
        private CheckBox chkSort = new CheckBox();
        private Label lblSaldo = new Label();
        /// <summary>
        /// Operator value from field 1 of Daten. It is parsed as an int only in the Psql path of
        /// RefreshDisplay.
        /// </summary>
        private string vglke = "0";
        /// <summary>
        /// Filled only in Psql mode, from field 2 of Daten. It stays 0 otherwise.
        /// </summary>
        private long lNurTischNrAnzeigen = 0;
        private bool showSpalteVonKe = false;
        private bool alleBedienerAnzeigen = false;
        private bool isUebungskellner = false;
        private bool isJederAufTisch = false;
        private bool isClosingOK = false;
        /// <summary>
        /// Index of the checked saldo radio button: 0 Alle, 1 Positiv, 2 Negativ.
        /// </summary>
        private int iSalden = 0;

        /// <summary>
        /// Set by Drucken and never cleared here, so it stays true for the rest of this dialog's
        /// life.
        /// </summary>
        public bool IsPrinted;

        /// <summary>
        /// Lädt die belegten Tische, bis die Datei ohne IoError gelesen ist, etwa 10 Sekunden lang
        /// (bleibt der Fehler, bricht Load die Liste ab); die Daten der Kasse
        /// sind Anzeigen|Bediener|Tischnummer.
        /// </summary>
        public DboxBelegteTische(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = clsVariablen.isSBModus ? "Offene Konten" : "Belegte Tische";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(mkd.KasseDaten.Xpos, mkd.KasseDaten.Ypos);
            this.ClientSize = new Size(640, 480);
            this.BackColor = clsVariablen.FormBackColor;
            // Paused for the dialog's lifetime. FormClosing turns it back on only when a close is
            // accepted.
            if (mkd.KasseDaten.SchlossAktiviert)
                mkd.KasseDaten.TmSchlossTimer.Enabled = false;

            lstTische.SetBounds(10, 10, 620, 330);
            lstTische.View = View.Details;
            lstTische.FullRowSelect = true;
            lstTische.MultiSelect = false;
            lstTische.HideSelection = false;
            // Seven columns with empty headers. FillBelegteTische fills the rows, and btnOK_Click
            // reads column 1 as the table number.
            for (int i = 0; i < 7; i++)
                lstTische.Columns.Add(string.Empty);
            lstTische.MouseDoubleClick += delegate(object s, MouseEventArgs e) { btnOK_Click(s, e); };
            chkNurEigene.Text = "Nur eigene Tische";
            chkNurEigene.SetBounds(10, 345, 160, 25);
            chkNurEigene.Click += delegate(object s, EventArgs e) { RefreshDisplay(); };
            chkSort.Text = "Sortieren";
            chkSort.SetBounds(175, 345, 100, 25);
            chkSort.Click += delegate(object s, EventArgs e) { RefreshDisplay(); };
            lblSaldo.SetBounds(460, 345, 170, 25);
            this.Controls.AddRange(new Control[] { lstTische, chkNurEigene, chkSort, lblSaldo });
            string[] salden = { "Alle", "Positiv", "Negativ" };
            for (int i = 0; i < salden.Length; i++)
            {
                RadioButton rb = new RadioButton();
                rb.Text = salden[i];
                rb.Tag = i;
                rb.Checked = i == 0;
                rb.SetBounds(10 + i * 90, 375, 85, 25);
                // The Tag holds the radio's position, so the saldo filter index follows the order
                // of the salden array.
                rb.Click += delegate(object s, EventArgs e) { iSalden = (int)((RadioButton)s).Tag; RefreshDisplay(); };
                this.Controls.Add(rb);
            }
            NeuerButton("OK", 10, btnOK_Click);
            NeuerButton("Drucken", 135, btnDruck_Click);
            NeuerButton("Abbrechen", 260, btnAbbrechen_Click);
            // Paging through the counter of clsBelegteTischeDaten is offered only when the data is
            // not from Psql.
            if (!clsVariablen.IsPsqlData)
            {
                NeuerButton("Seite zurück", 385, delegate(object s, EventArgs e) { belegteTische.DecreaseCounter(); RefreshDisplay(); });
                NeuerButton("Seite vor", 510, delegate(object s, EventArgs e) { belegteTische.IncreaseCounter(); RefreshDisplay(); });
            }
            this.FormClosing += new FormClosingEventHandler(DboxBelegteTische_FormClosing);
            this.Load += new EventHandler(DboxBelegteTische_Load);

            // Rebuilds the data object until one read has no IoError or 10 seconds have passed,
            // with no pause between tries. If the error remains, the last object is kept and Load
            // turns it into a cancel.
            bool error = true;
            DateTime start = DateTime.Now;
            while (error && (DateTime.Now - start).TotalSeconds <= 10)
            {
                belegteTische = new clsBelegteTischeDaten(mkd);
                error = belegteTische.IoError;
            }
        }

        private void NeuerButton(string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            // All buttons share one row at y 410, and the callers space them 125 pixels apart.
            b.SetBounds(x, 410, 120, 60);
            b.Click += click;
            this.Controls.Add(b);
        }

        /// <summary>
        /// Anzeigen: 0 Checkbox nur eigene sichtbar, 1 vorbelegt, 2 Spalte Bediener, 3 alle
        /// Bediener, 4 Übungskellner, 5 jeder auf jeden Tisch.
        /// </summary>
        private void DboxBelegteTische_Load(object sender, EventArgs e)
        {
            try
            {
                if (belegteTische.IoError) throw new System.IO.IOException("Belegte Tische nicht lesbar");
                if (_MKD.KasseDaten.Vollbild) this.WindowState = FormWindowState.Maximized;
                // Daten is read as flags|operator|table. Fewer than two fields, or fewer than six
                // flag characters, throws and ends in the cancel below.
                string[] moeglicheAnzeigen = _MKD.KasseDaten.Daten.Split('|');
                vglke = moeglicheAnzeigen[1];
                if (clsVariablen.IsPsqlData) lNurTischNrAnzeigen = long.Parse(moeglicheAnzeigen[2].Trim());
                char[] anzeigen = moeglicheAnzeigen[0].ToCharArray();
                chkNurEigene.Visible = anzeigen[0] == '1';
                chkNurEigene.Checked = anzeigen[1] == '1';
                showSpalteVonKe = anzeigen[2] == '1';
                alleBedienerAnzeigen = anzeigen[3] == '1';
                isUebungskellner = anzeigen[4] == '1';
                isJederAufTisch = anzeigen[5] == '1';
                RefreshDisplay();
            }
            catch (Exception ex)
            {
                clsLogException lex = new clsLogException(ex, clsVariablen.Workstation);
                // A failed load is reported to the till as a cancel, and the flag lets this close
                // through FormClosing.
                KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
                isClosingOK = true;
                this.Close();
            }
        }

        private void RefreshDisplay()
        {
            // The Psql overload takes the operator as an int plus the extra display flags. The
            // file overload takes only the basic filters.
            if (clsVariablen.IsPsqlData)
                belegteTische.FillBelegteTische(lstTische, _MKD, int.Parse(vglke.Trim()), chkNurEigene.Checked, iSalden, showSpalteVonKe,
                    chkSort.Checked, true, alleBedienerAnzeigen, lNurTischNrAnzeigen, isUebungskellner, isJederAufTisch);
            else
                belegteTische.FillBelegteTische(lstTische, _MKD, vglke, chkNurEigene.Checked, iSalden, showSpalteVonKe, chkSort.Checked);
            lblSaldo.Text = "Saldo: " + clsHelpFunc.FormatDouble2(belegteTische.TotalSaldo);
            // A total of exactly 0 is shown in green.
            lblSaldo.ForeColor = belegteTische.TotalSaldo < 0 ? Color.Red : Color.Green;
        }

        /// <summary>
        /// Ohne gewählten Tisch kommt ein Hinweis, und die Liste bleibt offen.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstTische.SelectedItems.Count == 0)
            {
                using (frmShowMessageBox msg = new frmShowMessageBox("Sie haben keinen Tisch ausgewählt"))
                    msg.ShowDialog();
                return;
            }
            ListViewItem tisch = lstTische.SelectedItems[0];
            // Column 1 is scaled by 100 and truncated. For example, "12" gives 1200, sent as
            // 0000000000001200, followed by '|' and the row's Tag.
            long ltisch = (long)(decimal.Parse(tisch.SubItems[1].Text) * 100);
            KassePelrivexFilePCOM.WriteKasseFile("OK", String.Format("{0:D16}", ltisch) + "|" + tisch.Tag, _MKD.WS);
            isClosingOK = true;
            this.Close();
        }

        private void btnDruck_Click(object sender, EventArgs e)
        {
            IsPrinted = true;
            // The dialog stays open after printing. For example, own tables with Negativ sends
            // DRUCK with 1|2.
            KassePelrivexFilePCOM.WriteKasseFile("DRUCK", (chkNurEigene.Checked ? "1" : "0") + "|" + iSalden.ToString(), _MKD.WS);
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
            isClosingOK = true;
            this.Close();
        }

        private void DboxBelegteTische_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isClosingOK)
                e.Cancel = true;
            else if (_MKD.KasseDaten.SchlossAktiviert)
                _MKD.KasseDaten.TmSchlossTimer.Enabled = true;
            // Cleared after every attempt, so each later close must set the flag again.
            isClosingOK = false;
        }
    }
}
