/*
 * Builds the Transfer page entirely in code: a panel holding two group boxes, one for the
 * interface choice (radio buttons), option checkboxes, the COM port, the IP address and numeric
 * fields, the other for cash-register options. Most controls come from label tables and small
 * factory helpers, so their names are a fixed prefix plus a table key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace OBDALIN
{
    /// <summary>
    /// Seite Transfer: Schnittstellen zu Schanksystemen und anderen Fremdsystemen sowie die Kassenfunktionen des
    /// Transferprogramms. Der Arbeitsplatz liest und schreibt die Steuerelemente über ihre Namen (_Panel.Controls).
    /// </summary>
    public class formOBDALINpanelTransfer : Form
    {
        private Panel panelTransfer;
        private UltraGroupBox uGroupBoxTransTrans;
        private UltraGroupBox uGroupBoxTransKasse;

        public formOBDALINpanelTransfer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form itself only hosts this panel; callers take the panel and reach its controls
        /// through it.
        /// </summary>
        public Panel _Panel
        {
            get { return panelTransfer; }
        }

        /// <summary>
        /// Radio buttons fill columns of 12: index i goes to column i/12 and row i%12, so index 13
        /// lands at (212, 46). All of them share one group box, so only one can be checked at a
        /// time.
        /// </summary>
        private void InitializeComponent()
        {
            panelTransfer = new Panel();
            uGroupBoxTransTrans = new UltraGroupBox();
            uGroupBoxTransKasse = new UltraGroupBox();
            panelTransfer.Location = new Point(0, 0);
            panelTransfer.Name = "panelTransfer";
            panelTransfer.Size = new Size(982, 591);
            panelTransfer.Controls.Add(uGroupBoxTransTrans);
            panelTransfer.Controls.Add(uGroupBoxTransKasse);
            uGroupBoxTransTrans.Location = new Point(12, 12);
            uGroupBoxTransTrans.Name = "uGroupBoxTransTrans";
            uGroupBoxTransTrans.Size = new Size(958, 380);
            uGroupBoxTransTrans.Text = "Transfer";
            uGroupBoxTransKasse.Location = new Point(12, 400);
            uGroupBoxTransKasse.Name = "uGroupBoxTransKasse";
            uGroupBoxTransKasse.Size = new Size(958, 180);
            uGroupBoxTransKasse.Text = "Kasse";

            string[,] sRadio = {
                { "Kein", "keine" }, { "Walla", "Walla" }, { "Noris", "Noris" }, { "Hartek1", "Hartek 1" }, { "Hartek2", "Hartek 2" },
                { "Hartek2Alt", "Hartek 2 alt" }, { "TBT", "TBT" }, { "TBTalt", "TBT alt" }, { "DIN66019", "DIN 66019" }, { "E8", "E8" },
                { "E9", "E9" }, { "Gruber", "Gruber" }, { "Addimat", "Addimat" }, { "Elresta", "Elresta" }, { "Enomatic", "Enomatic" },
                { "Melitta", "Melitta" }, { "NewsElectronic", "News Electronic" }, { "Fidelio", "Fidelio" }, { "Filial", "Filiale" },
                { "ChipEinl", "Chip laden" }, { "EKarte", "E-Karte" }, { "BondruckKDisp", "Bondruck Küchendisplay" }, { "Demo", "Demo" } };
            for (int i = 0; i < sRadio.GetLength(0); i++)
            {
                RadioButton rb = new RadioButton();
                rb.Location = new Point(12 + (i / 12) * 200, 22 + (i % 12) * 24);
                rb.Name = "rbTrans" + sRadio[i, 0];
                rb.Size = new Size(190, 22);
                rb.Text = sRadio[i, 1];
                uGroupBoxTransTrans.Controls.Add(rb);
            }

            string[,] sCheck = {
                { "ZiAktual", "Zimmer aktualisieren" }, { "TouchAktual", "Touchbelegung aktualisieren" }, { "Minimieren", "Transferprogramm minimieren" },
                { "BdAnmErl", "Bedieneranmeldung erlaubt" }, { "BdAbmErl", "Bedienerabmeldung erlaubt" }, { "FilialTCPIP", "Filiale über TCP/IP" },
                { "KreditHoechsteNr", "Kredit: höchste Nummer" }, { "SchanktischBedAdd", "Schanktisch + Bediener" }, { "SchankkreditUmleiten", "Schankkredit umleiten auf Tisch" } };
            for (int i = 0; i < sCheck.GetLength(0); i++)
                uGroupBoxTransTrans.Controls.Add(Pruefkasten("ucbTrans" + sCheck[i, 0], sCheck[i, 1], new Point(420, 22 + i * 24)));

            uGroupBoxTransTrans.Controls.Add(Zahlenfeld("xtbTransSchankkreditUmleiten", new Point(690, 214), 4));
            uGroupBoxTransTrans.Controls.Add(Beschriftung("COM:", new Point(690, 22)));
            UltraComboEditor uceTransCom = new UltraComboEditor();
            uceTransCom.Location = new Point(790, 22);
            uceTransCom.Name = "uceTransCom";
            uceTransCom.Size = new Size(60, 22);
            uceTransCom.Items.Add(0, " ");
            for (int i = 1; i <= 32; i++)
                uceTransCom.Items.Add(i, i.ToString());
            uGroupBoxTransTrans.Controls.Add(uceTransCom);
            uGroupBoxTransTrans.Controls.Add(Beschriftung("IP-Adresse:", new Point(690, 46)));
            TextBox tbTransIP = new TextBox();
            tbTransIP.Location = new Point(790, 46);
            tbTransIP.MaxLength = 15;
            tbTransIP.Name = "tbTransIP";
            tbTransIP.Size = new Size(120, 22);
            uGroupBoxTransTrans.Controls.Add(tbTransIP);
            uGroupBoxTransTrans.Controls.Add(Beschriftung("IP-Timeout:", new Point(690, 70)));
            uGroupBoxTransTrans.Controls.Add(Zahlenfeld("xtbTransIP_Timeout", new Point(790, 70), 3));
            uGroupBoxTransTrans.Controls.Add(Beschriftung("Pause:", new Point(690, 94)));
            uGroupBoxTransTrans.Controls.Add(Zahlenfeld("xtbTransPause", new Point(790, 94), 3));
            uGroupBoxTransTrans.Controls.Add(Beschriftung("Schanktisch:", new Point(690, 118)));
            uGroupBoxTransTrans.Controls.Add(Zahlenfeld("xtbTransSchanktisch", new Point(790, 118), 4));

            uGroupBoxTransKasse.Controls.Add(Pruefkasten("ucbTransKredit", "Kredit von Kasse", new Point(12, 22)));
            uGroupBoxTransKasse.Controls.Add(Pruefkasten("ucbTransPruefen", "Prüfen von Kasse", new Point(12, 70)));
            uGroupBoxTransKasse.Controls.Add(Pruefkasten("ucbTransStarten", "Transferprogramm starten", new Point(12, 118)));
            uGroupBoxTransKasse.Controls.Add(Zahlenfeld("xtbTransStarten", new Point(270, 118), 3));
            for (int i = 1; i <= 4; i++)
            {
                uGroupBoxTransKasse.Controls.Add(Zahlenfeld("xtbTransKredit_" + i, new Point(200 + i * 70, 22), 3));
                uGroupBoxTransKasse.Controls.Add(Zahlenfeld("xtbTransKredit2_" + i, new Point(200 + i * 70, 46), 3));
            }
            for (int i = 1; i <= 3; i++)
                uGroupBoxTransKasse.Controls.Add(Zahlenfeld("xtbTransPruefen_" + i, new Point(200 + i * 70, 70), 3));

            ClientSize = new Size(982, 591);
            Controls.Add(panelTransfer);
            Name = "formOBDALINpanelTransfer";
        }

        /// <summary>
        /// The fixed width of 250 keeps the checkbox column at x 420 clear of the labels starting
        /// at x 690.
        /// </summary>
        private static UltraCheckEditor Pruefkasten(string Name, string Text, Point Location)
        {
            UltraCheckEditor ucb = new UltraCheckEditor();
            ucb.Location = Location;
            ucb.Name = Name;
            ucb.Size = new Size(250, 22);
            ucb.Text = Text;
            return ucb;
        }

        /// <summary>
        /// Creates a right-aligned, numeric-only integer field with Stellen digits and no decimals.
        /// </summary>
        private static XTextBox.XTextBox Zahlenfeld(string Name, Point Location, int Stellen)
        {
            XTextBox.XTextBox xtb = new XTextBox.XTextBox();
            xtb.DigitsDecimal = 0;
            xtb.DigitsPredecimal = Stellen;
            xtb.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            xtb.Location = Location;
            xtb.Name = Name;
            xtb.Size = new Size(60, 22);
            xtb.TextAlign = HorizontalAlignment.Right;
            return xtb;
        }

        /// <summary>
        /// Labels get no Name, so lookups by control name never find them.
        /// </summary>
        private static UltraLabel Beschriftung(string Text, Point Location)
        {
            UltraLabel ulbl = new UltraLabel();
            ulbl.Location = Location;
            ulbl.Size = new Size(95, 22);
            ulbl.Text = Text;
            return ulbl;
        }
    }
}
