/*
 * Builds three drop-down option panels at run time and connects each one to its drop-down button.
 * Each panel is an UltraGroupBox filled with labels, text boxes, check editors, radio buttons and
 * a button, all placed at fixed pixel coordinates. The box is first parented inside a selection
 * group box. It is then set as the PopupControl of a popup container, and that container becomes
 * the PopupItemProvider of a drop-down button. The chip panel holds filter text fields and check
 * options. The two compressed-output panels hold sorting, valuation and layout options. Every
 * control is kept in a form field, and many are wired to CheckedChanged, Click or text-box
 * handlers of the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace ZENLAVIO
{
    public partial class formZENLAVIO : Form
    {
        /// <summary>
        /// Needs uGroupBoxAuswahl2, uGroupBoxAuswahl5, upccChip, upccKompArt, upccKompWG and the
        /// three drop-down buttons to exist already, because they are dereferenced without null
        /// checks; called before they are created it throws NullReferenceException. Calling it a
        /// second time would build a second set of panels and add them beside the first, and the
        /// fields would then point only at the newer controls.
        /// </summary>
        private void Initialize_PopupControls()
        {
            //==============================================================================
            //== PopupControl('Chip-Selektionsmöglichkeiten') ==
            //==============================================================================
            this.uGroupBoxChip = new UltraGroupBox();
            this.uGroupBoxChip.ViewStyle = GroupBoxViewStyle.Excel;
            this.uGroupBoxChip.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            // The 700 by 320 pixel size fits the widest and lowest children: the third check
            // column starts at x=488 and is 190 wide, so it ends at 678; the tallest check box
            // starts at y=274 with height 40, so it ends at 314.
            this.uGroupBoxChip.Size = new Size(700, 320);
            this.uGroupBoxChip.Text = "Chip-Selektionsmöglichkeiten";
            // Parenting into uGroupBoxAuswahl2 happens here, but the popup wiring to upccChip
            // comes only after all children have been added, further down.
            this.uGroupBoxAuswahl2.Controls.Add(this.uGroupBoxChip);

            //== Chip-Gruppe
            this.lblChipGruppe = new Label();
            // The labels form a left column at x=20 and step 25 pixels down, from y=33 to y=183.
            // Each matching text box sits at x=224 and 3 pixels higher, for example y=30 for the
            // label at 33. Inserting a row means shifting the label, the box and every row below
            // by 25.
            this.lblChipGruppe.ForeColor = Color.FromArgb(53, 79, 112);
            this.lblChipGruppe.BackColor = Color.Transparent;
            // At 190 pixels wide starting from x=20, each label ends at x=210, which leaves a
            // 14-pixel gap before the text box column at x=224.
            this.lblChipGruppe.Width = 190;
            this.lblChipGruppe.Location = new Point(20, 33);
            this.lblChipGruppe.Text = "Chip-Gruppe";
            // Each label gets its own new 10 point bold Font instance. The same Color.FromArgb
            // value is repeated on every control in this method, so a colour change must be made
            // at each occurrence.
            this.lblChipGruppe.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.uGroupBoxChip.Controls.Add(this.lblChipGruppe);
            //== Chip-BenutzerNr
            this.lblChipBenutzerNr = new Label();
            this.lblChipBenutzerNr.ForeColor = Color.FromArgb(53, 79, 112);
            this.lblChipBenutzerNr.BackColor = Color.Transparent;
            this.lblChipBenutzerNr.Width = 190;
            this.lblChipBenutzerNr.Location = new Point(20, 58);
            this.lblChipBenutzerNr.Text = "Chip-Benutzer-Nr";
            this.lblChipBenutzerNr.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.uGroupBoxChip.Controls.Add(this.lblChipBenutzerNr);
            //== Chip-PersonalNr
            this.lblChipPersonalNr = new Label();
            this.lblChipPersonalNr.ForeColor = Color.FromArgb(53, 79, 112);
            this.lblChipPersonalNr.BackColor = Color.Transparent;
            this.lblChipPersonalNr.Width = 190;
            this.lblChipPersonalNr.Location = new Point(20, 83);
            this.lblChipPersonalNr.Text = "Chip-Personal-Nr";
            this.lblChipPersonalNr.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.uGroupBoxChip.Controls.Add(this.lblChipPersonalNr);
            //== Chip-SerienNr
            this.lblChipSerienNr = new Label();
            this.lblChipSerienNr.ForeColor = Color.FromArgb(53, 79, 112);
            this.lblChipSerienNr.BackColor = Color.Transparent;
            this.lblChipSerienNr.Width = 190;
            this.lblChipSerienNr.Location = new Point(20, 108);
            this.lblChipSerienNr.Text = "Chip-Serien-Nr";
            this.lblChipSerienNr.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.uGroupBoxChip.Controls.Add(this.lblChipSerienNr);
            //== Chip-PreisKat
            this.lblChipPreisKat = new Label();
            this.lblChipPreisKat.ForeColor = Color.FromArgb(53, 79, 112);
            this.lblChipPreisKat.BackColor = Color.Transparent;
            this.lblChipPreisKat.Width = 190;
            this.lblChipPreisKat.Location = new Point(20, 133);
            this.lblChipPreisKat.Text = "Chip-Preiskategorie";
            this.lblChipPreisKat.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.uGroupBoxChip.Controls.Add(this.lblChipPreisKat);
            //== Chip-BenutzerKat
            this.lblChipBenutzerKat = new Label();
            this.lblChipBenutzerKat.ForeColor = Color.FromArgb(53, 79, 112);
            this.lblChipBenutzerKat.BackColor = Color.Transparent;
            this.lblChipBenutzerKat.Width = 190;
            this.lblChipBenutzerKat.Location = new Point(20, 158);
            this.lblChipBenutzerKat.Text = "Chip-Benutzerkategorie";
            this.lblChipBenutzerKat.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.uGroupBoxChip.Controls.Add(this.lblChipBenutzerKat);
            //== Chip-Kostenstelle
            this.lblChipKostenstelle = new Label();
            this.lblChipKostenstelle.ForeColor = Color.FromArgb(53, 79, 112);
            this.lblChipKostenstelle.BackColor = Color.Transparent;
            this.lblChipKostenstelle.Width = 190;
            this.lblChipKostenstelle.Location = new Point(20, 183);
            this.lblChipKostenstelle.Text = "Chip-Kostenstelle";
            this.lblChipKostenstelle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.uGroupBoxChip.Controls.Add(this.lblChipKostenstelle);

            //== Chip-Gruppe                TEXTBOX
            tbChipGruppe = new TextBox();
            // Only the text boxes get an explicit Name, which is the key the WinForms
            // ControlCollection uses for lookups by name.
            tbChipGruppe.Name = "tbChipGruppe";
            tbChipGruppe.ForeColor = Color.FromArgb(53, 79, 112);
            tbChipGruppe.Size = new Size(150, 22);
            tbChipGruppe.Location = new Point(224, 30);
            // MaxLength limits what the user types or pastes to 100 characters; text assigned to
            // the Text property in code is not cut by it.
            tbChipGruppe.MaxLength = 100;
            this.uGroupBoxChip.Controls.Add(this.tbChipGruppe);
            //== Chip-BenutzerNr
            tbChipBenutzerNr = new TextBox();
            tbChipBenutzerNr.Name = "tbChipBenutzerNr";
            tbChipBenutzerNr.ForeColor = Color.FromArgb(53, 79, 112);
            tbChipBenutzerNr.Size = new Size(150, 22);
            tbChipBenutzerNr.Location = new Point(224, 55);
            tbChipBenutzerNr.MaxLength = 100;
            this.uGroupBoxChip.Controls.Add(this.tbChipBenutzerNr);
            //== Chip-PersonalNr
            tbChipPersonalNr = new TextBox();
            tbChipPersonalNr.Name = "tbChipPersonalNr";
            tbChipPersonalNr.ForeColor = Color.FromArgb(53, 79, 112);
            tbChipPersonalNr.Size = new Size(150, 22);
            tbChipPersonalNr.Location = new Point(224, 80);
            tbChipPersonalNr.MaxLength = 100;
            this.uGroupBoxChip.Controls.Add(this.tbChipPersonalNr);
            //== Chip-SerienNr
            tbChipSerienNr = new TextBox();
            tbChipSerienNr.Name = "tbChipSerienNr";
            tbChipSerienNr.ForeColor = Color.FromArgb(53, 79, 112);
            tbChipSerienNr.Size = new Size(150, 22);
            tbChipSerienNr.Location = new Point(224, 105);
            tbChipSerienNr.MaxLength = 100;
            this.uGroupBoxChip.Controls.Add(this.tbChipSerienNr);
            //== Chip-PreisKat
            tbChipPreisKat = new TextBox();
            tbChipPreisKat.Name = "tbChipPreisKat";
            tbChipPreisKat.ForeColor = Color.FromArgb(53, 79, 112);
            tbChipPreisKat.Size = new Size(150, 22);
            tbChipPreisKat.Location = new Point(224, 130);
            tbChipPreisKat.MaxLength = 100;
            this.uGroupBoxChip.Controls.Add(this.tbChipPreisKat);
            //== Chip-BenutzerKat
            tbChipBenutzerKat = new TextBox();
            tbChipBenutzerKat.Name = "tbChipBenutzerKat";
            tbChipBenutzerKat.ForeColor = Color.FromArgb(53, 79, 112);
            tbChipBenutzerKat.Size = new Size(150, 22);
            tbChipBenutzerKat.Location = new Point(224, 155);
            tbChipBenutzerKat.MaxLength = 100;
            this.uGroupBoxChip.Controls.Add(this.tbChipBenutzerKat);
            //== Chip-Kostenstelle
            tbChipKostenstelle = new TextBox();
            tbChipKostenstelle.Name = "tbChipKostenstelle";
            tbChipKostenstelle.ForeColor = Color.FromArgb(53, 79, 112);
            tbChipKostenstelle.Size = new Size(150, 22);
            tbChipKostenstelle.Location = new Point(224, 180);
            tbChipKostenstelle.MaxLength = 100;
            this.uGroupBoxChip.Controls.Add(this.tbChipKostenstelle);

            //== UltraCheckbox('Nur Aufwertungen anzeigen')
            ucbChipNurAufwertungen = new UltraCheckEditor();
            ucbChipNurAufwertungen.Text = "Nur Chipaufwertungen anzeigen";
            ucbChipNurAufwertungen.Width = 260;            
            ucbChipNurAufwertungen.Location = new Point(20, 230);
            ucbChipNurAufwertungen.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ucbChipNurAufwertungen.Appearance.FontData.Bold = DefaultableBoolean.True;
            ucbChipNurAufwertungen.Appearance.BackColor = Color.Transparent;
            // Nothing in this method sets Checked, so none of the CheckedChanged handlers attached
            // here run while the panel is being built.
            ucbChipNurAufwertungen.CheckedChanged += new EventHandler(ucbChipNurAufwertungen_CheckedChanged);
            this.uGroupBoxChip.Controls.Add(this.ucbChipNurAufwertungen);
            //== UltraCheckbox('Nur Abbuchungen anzeigen')
            ucbChipNurAbbuchungen = new UltraCheckEditor();
            ucbChipNurAbbuchungen.Text = "Nur Abbuchungen anzeigen";
            ucbChipNurAbbuchungen.Width = 260;
            ucbChipNurAbbuchungen.Location = new Point(20, 252);
            ucbChipNurAbbuchungen.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ucbChipNurAbbuchungen.Appearance.FontData.Bold = DefaultableBoolean.True;
            ucbChipNurAbbuchungen.Appearance.BackColor = Color.Transparent;
            ucbChipNurAbbuchungen.CheckedChanged += new EventHandler(ucbChipNurAbbuchungen_CheckedChanged);
            this.uGroupBoxChip.Controls.Add(this.ucbChipNurAbbuchungen);          
            //== UltraCheckbox('Nur Gelöschte anzeigen')
            ucbChipNurGeloeschte = new UltraCheckEditor();
            ucbChipNurGeloeschte.Text = "Nur gelöschte Datenträger anzeigen";
            ucbChipNurGeloeschte.Width = 260;
            ucbChipNurGeloeschte.Location = new Point(20, 274);
            ucbChipNurGeloeschte.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ucbChipNurGeloeschte.Appearance.FontData.Bold = DefaultableBoolean.True;
            ucbChipNurGeloeschte.Appearance.BackColor = Color.Transparent;
            ucbChipNurGeloeschte.CheckedChanged += new EventHandler(ucbChipNurGeloeschte_CheckedChanged);
            this.uGroupBoxChip.Controls.Add(this.ucbChipNurGeloeschte);
            //== UltraCheckbox('Nur NICHT ABBUCHEN')
            ucbChipNurNichtAbbuchen = new UltraCheckEditor();
            // The second column at x=284 pairs 'NICHT ABBUCHEN' and 'ABBUCHEN' in its first two
            // rows; each has its own handler, and this method sets no state linking them.
            ucbChipNurNichtAbbuchen.Text = "Nur 'NICHT ABBUCHEN'";
            ucbChipNurNichtAbbuchen.Width = 200;
            ucbChipNurNichtAbbuchen.Location = new Point(284, 230);
            ucbChipNurNichtAbbuchen.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ucbChipNurNichtAbbuchen.Appearance.FontData.Bold = DefaultableBoolean.True;
            ucbChipNurNichtAbbuchen.Appearance.BackColor = Color.Transparent;
            ucbChipNurNichtAbbuchen.CheckedChanged += new EventHandler(ucbChipNurNichtAbbuchen_CheckedChanged);
            this.uGroupBoxChip.Controls.Add(this.ucbChipNurNichtAbbuchen);
            //== UltraCheckbox('Nur ABBUCHEN')
            ucbChipNurAbbuchen = new UltraCheckEditor();
            ucbChipNurAbbuchen.Text = "Nur 'ABBUCHEN'";
            ucbChipNurAbbuchen.Width = 200;
            ucbChipNurAbbuchen.Location = new Point(284, 252);
            ucbChipNurAbbuchen.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ucbChipNurAbbuchen.Appearance.FontData.Bold = DefaultableBoolean.True;
            ucbChipNurAbbuchen.Appearance.BackColor = Color.Transparent;
            ucbChipNurAbbuchen.CheckedChanged += new EventHandler(ucbChipNurAbbuchen_CheckedChanged);
            this.uGroupBoxChip.Controls.Add(this.ucbChipNurAbbuchen);
            //== UltraCheckbox('Ausgabe pro Chip')
            ucbChipAusgabeChip = new UltraCheckEditor();
            ucbChipAusgabeChip.Text = "Ausgabe pro Chip";
            ucbChipAusgabeChip.Width = 190;
            ucbChipAusgabeChip.Location = new Point(488, 230);
            ucbChipAusgabeChip.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ucbChipAusgabeChip.Appearance.FontData.Bold = DefaultableBoolean.True;
            ucbChipAusgabeChip.Appearance.BackColor = Color.Transparent;            
            this.uGroupBoxChip.Controls.Add(this.ucbChipAusgabeChip);
            //== UltraCheckbox('Ausgabe pro Artikel')
            ucbChipAusgabeArtikel = new UltraCheckEditor();
            ucbChipAusgabeArtikel.Text = "Ausgabe pro Artikel";
            ucbChipAusgabeArtikel.Width = 190;
            ucbChipAusgabeArtikel.Location = new Point(488, 252);
            ucbChipAusgabeArtikel.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ucbChipAusgabeArtikel.Appearance.FontData.Bold = DefaultableBoolean.True;
            ucbChipAusgabeArtikel.Appearance.BackColor = Color.Transparent;
            ucbChipAusgabeArtikel.CheckedChanged += new EventHandler(ucbChipAusgabeArtikel_CheckedChanged);
            this.uGroupBoxChip.Controls.Add(this.ucbChipAusgabeArtikel);

            //== UltraCombo('Chip-Gruppe')
            uceChipGruppen = new UltraComboEditor();
            uceChipGruppen.Size = new Size(150, 24);
            uceChipGruppen.Location = new Point(378, 29);
            uceChipGruppen.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            uceChipGruppen.ItemAppearance.ForeColor = Color.FromArgb(53, 79, 112);
            uceChipGruppen.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            // DropDown style leaves the edit portion open for typed text as well as list
            // selection. No items are added to the combo in this method.
            uceChipGruppen.DropDownStyle = DropDownStyle.DropDown;
            this.uGroupBoxChip.Controls.Add(this.uceChipGruppen);

            //== UltraCheckbox('Andere ZA berücksichtigen')
            ucbChipAndere_ZA_beruecksichtigen = new UltraCheckEditor();
            ucbChipAndere_ZA_beruecksichtigen.Text = "Andere Zahlungsarten berücksichtigen";
            ucbChipAndere_ZA_beruecksichtigen.Width = 190;
            // This is the only chip check box given an explicit Height. Starting at y=274, its 40
            // pixels reach y=314, inside the 320-pixel box.
            ucbChipAndere_ZA_beruecksichtigen.Height = 40;
            ucbChipAndere_ZA_beruecksichtigen.Location = new Point(488, 274);
            ucbChipAndere_ZA_beruecksichtigen.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ucbChipAndere_ZA_beruecksichtigen.Appearance.FontData.Bold = DefaultableBoolean.True;
            ucbChipAndere_ZA_beruecksichtigen.Appearance.BackColor = Color.Transparent;
            this.uGroupBoxChip.Controls.Add(this.ucbChipAndere_ZA_beruecksichtigen);

            // The loop runs after all seven text boxes have been added, so each of them receives
            // the four handlers. Matching is by type, so labels, check editors and the
            // UltraComboEditor are skipped, while a subclass of TextBox would match. Only direct
            // children of uGroupBoxChip are visited, and a text box added after this loop gets no
            // handlers.
            foreach (Control c in uGroupBoxChip.Controls)
            {
                if (c is TextBox)
                {
                    //== eigenes Zeichenweises Markieren mit Shift+Pfeiltaste                
                    ((TextBox)c).Enter += new EventHandler(textBox_Enter);
                    ((TextBox)c).Leave += new EventHandler(textBox_Leave);
                    ((TextBox)c).KeyUp += new KeyEventHandler(textBox_KeyUp);
                    ((TextBox)c).MouseUp += new MouseEventHandler(textBox_MouseUp);
                }
            }

            // The button reaches the panel through upccChip: the group box becomes the container's
            // popup content, and the container becomes the button's popup provider.
            this.upccChip.PopupControl = this.uGroupBoxChip;
            this.uDropDownBtnChip.PopupItemProvider = this.upccChip;


            //==============================================================================
            //== PopupControl('Ausgabe kompr. pro Artikel') ==
            //==============================================================================
            this.uGroupBoxKompArt = new UltraGroupBox();
            this.uGroupBoxKompArt.ViewStyle = GroupBoxViewStyle.Excel;
            this.uGroupBoxKompArt.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            // The 500 by 250 box has its lowest visible child, ucbKompArtAlleArtikel, at y=216.
            this.uGroupBoxKompArt.Size = new Size(500, 250);
            this.uGroupBoxKompArt.Text = "Ausgabe kompr. pro Artikel";
            // Both compressed-output panels are parented in uGroupBoxAuswahl5, while the chip
            // panel is parented in uGroupBoxAuswahl2.
            this.uGroupBoxAuswahl5.Controls.Add(this.uGroupBoxKompArt);
            //== (Sortierung:
            this.lblKompArtSort = new Label();
            this.lblKompArtSort.ForeColor = Color.FromArgb(53, 79, 112);
            lblKompArtSort.BackColor = Color.Transparent;
            this.lblKompArtSort.Width = 100;
            this.lblKompArtSort.Location = new Point(20, 28);
            this.lblKompArtSort.Text = "Sortierung:";
            this.lblKompArtSort.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.uGroupBoxKompArt.Controls.Add(this.lblKompArtSort);
            //== RadioButton("Artikel-Nr")
            this.rbKompArtSortNr = new RadioButton();
            // The three radio buttons share uGroupBoxKompArt as their parent, so WinForms treats
            // them as one group, and checking one clears the others.
            this.rbKompArtSortNr.Text = "Artikel-Nr";
            this.rbKompArtSortNr.Width = 100;
            // The sort row is laid out left to right with 4-pixel gaps: Artikel-Nr at 124 (100
            // wide, ending at 224), Menge at 228 (80 wide, ending at 308), Brutto at 312 (70 wide,
            // ending at 382), and the button at 386 (100 wide, ending at 486), inside the
            // 500-pixel box.
            this.rbKompArtSortNr.Location = new Point(124, 25); 
            this.rbKompArtSortNr.ForeColor = Color.FromArgb(53, 79, 112);
            this.rbKompArtSortNr.BackColor = Color.Transparent;
            // FontStyle.Regular has the value zero, so Regular | Bold equals plain Bold, the same
            // style given to Menge.
            this.rbKompArtSortNr.Font = new Font("Microsoft Sans Serif", 10, (FontStyle.Regular | FontStyle.Bold));
            // Only Artikel-Nr gets a CheckedChanged handler. Because the buttons clear each other,
            // it also fires when the user moves from Artikel-Nr to Menge or Brutto. Moving between
            // Menge and Brutto does not raise it.
            this.rbKompArtSortNr.CheckedChanged += new EventHandler(rbKompArtSortNr_CheckedChanged);
            this.uGroupBoxKompArt.Controls.Add(this.rbKompArtSortNr);
            //== RadioButton("Menge")
            this.rbKompArtSortMenge = new RadioButton();
            this.rbKompArtSortMenge.Text = "Menge";
            this.rbKompArtSortMenge.Width = 80;
            this.rbKompArtSortMenge.Location = new Point(228, 25);
            this.rbKompArtSortMenge.ForeColor = Color.FromArgb(53, 79, 112);
            this.rbKompArtSortMenge.BackColor = Color.Transparent;
            this.rbKompArtSortMenge.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.uGroupBoxKompArt.Controls.Add(this.rbKompArtSortMenge);
            //== RadioButton("Brutto")
            this.rbKompArtSortBrutto = new RadioButton();
            this.rbKompArtSortBrutto.Text = "Brutto";
            this.rbKompArtSortBrutto.Width = 70;
            this.rbKompArtSortBrutto.Location = new Point(312, 25); 
            this.rbKompArtSortBrutto.ForeColor = Color.FromArgb(53, 79, 112);
            this.rbKompArtSortBrutto.BackColor = Color.Transparent;
            this.rbKompArtSortBrutto.Font = new Font("Microsoft Sans Serif", 10, (FontStyle.Regular | FontStyle.Bold));
            this.uGroupBoxKompArt.Controls.Add(this.rbKompArtSortBrutto);

            //== Button("Auf-/Abstg.")
            this.btnKompArtSort = new Button();
            // This sets only the starting caption. No radio button is checked in this method, so
            // the sort choice starts with all three unchecked here.
            this.btnKompArtSort.Text = "Aufsteigend";
            this.btnKompArtSort.Size = new Size(100, 24);
            this.btnKompArtSort.Location = new Point(386, 25);
            this.btnKompArtSort.ForeColor = Color.FromArgb(53, 79, 112); 
            this.btnKompArtSort.Click += new EventHandler(btnKompArtSort_Click);
            this.uGroupBoxKompArt.Controls.Add(this.btnKompArtSort);

            //== ucbKompArtWE
            this.ucbKompArtWE = new UltraCheckEditor();
            // The two valuation check boxes are 30 pixels high with tops 40 pixels apart (y=60 and
            // y=100), while the single-line boxes below step by 24 pixels (144, 168, 192, 216).
            this.ucbKompArtWE.Text = "Bewertung laut Wareneingang (FIFO) (wenn nicht vorhanden: kalk. Einstandspreis laut VK-Artikel bzw. EK-Preis laut Lieferant)";
            this.ucbKompArtWE.Size = new Size(480, 30);
            this.ucbKompArtWE.Location = new Point(20, 60);
            this.ucbKompArtWE.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbKompArtWE.Appearance.BackColor = Color.Transparent;
            this.ucbKompArtWE.CheckedChanged += new EventHandler(ucbKompArtWE_CheckedChanged);
            this.uGroupBoxKompArt.Controls.Add(this.ucbKompArtWE);
            //== ucbKompArtEK
            this.ucbKompArtEK = new UltraCheckEditor();
            this.ucbKompArtEK.Text = "Bewertung mit EK-Preis laut Lieferant (wenn nicht vorhanden: kalk. Einstandspreis laut VK-Artikel)";
            this.ucbKompArtEK.Size = new Size(450, 30);
            this.ucbKompArtEK.Location = new Point(20, 100);
            this.ucbKompArtEK.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbKompArtEK.Appearance.BackColor = Color.Transparent;
            // The WE and EK valuation boxes each report to their own handler; this method does not
            // link their Checked states.
            this.ucbKompArtEK.CheckedChanged += new EventHandler(ucbKompArtEK_CheckedChanged);
            this.uGroupBoxKompArt.Controls.Add(this.ucbKompArtEK);    

            //== ucbKompArtProArbStation
            this.ucbKompArtProArbStation = new UltraCheckEditor();
            this.ucbKompArtProArbStation.Text = "Ausgabe pro Arbeitsstation";
            this.ucbKompArtProArbStation.Width = 450;
            this.ucbKompArtProArbStation.Location = new Point(20, 144);
            this.ucbKompArtProArbStation.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbKompArtProArbStation.Appearance.BackColor = Color.Transparent;
            this.ucbKompArtProArbStation.CheckedChanged += new EventHandler(ucbKompArtProArbStation_CheckedChanged);
            this.uGroupBoxKompArt.Controls.Add(this.ucbKompArtProArbStation);
            //== ucbKompArtMengentabelle
            this.ucbKompArtMengentabelle = new UltraCheckEditor();
            // Changes to this check box go to ucbKompArtMengentabelle_CheckedChanged; the 10-day
            // limit in the caption is not applied anywhere in this method.
            this.ucbKompArtMengentabelle.Text = "Mengentabelle für Nachbestellung (max. 10 Tage)";
            this.ucbKompArtMengentabelle.Width = 400;
            this.ucbKompArtMengentabelle.Location = new Point(20, 168);
            this.ucbKompArtMengentabelle.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbKompArtMengentabelle.Appearance.BackColor = Color.Transparent;
            this.ucbKompArtMengentabelle.CheckedChanged += new EventHandler(ucbKompArtMengentabelle_CheckedChanged);
            this.uGroupBoxKompArt.Controls.Add(this.ucbKompArtMengentabelle);

            //== Label('Saldo-Steuersatz:')
            this.lblKompArtSaldosteuer = new Label();
            this.lblKompArtSaldosteuer.ForeColor = Color.FromArgb(53, 79, 112);
            this.lblKompArtSaldosteuer.BackColor = Color.Transparent;
            this.lblKompArtSaldosteuer.Width = 150;
            this.lblKompArtSaldosteuer.Location = new Point(20, 204);
            this.lblKompArtSaldosteuer.Text = "Saldo-Steuersatz:";
            this.lblKompArtSaldosteuer.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.uGroupBoxKompArt.Controls.Add(this.lblKompArtSaldosteuer);
            
            //== xtbKompArtSaldosteuer
            this.xtbKompArtSaldosteuer = new XTextBox.XTextBox();
            this.xtbKompArtSaldosteuer.Name = "xtbKompArtSaldosteuer";
            this.xtbKompArtSaldosteuer.ForeColor = Color.FromArgb(53, 79, 112);
            this.xtbKompArtSaldosteuer.Size = new Size(50, 22);
            this.xtbKompArtSaldosteuer.Location = new Point(174, 201);
            this.xtbKompArtSaldosteuer.InsertMode = XTextBox.XTextBox.enumInsertMode.bStandard;
            this.xtbKompArtSaldosteuer.DigitsPredecimal = 2;
            // These XTextBox input settings are applied even though the control is hidden further
            // down.
            this.xtbKompArtSaldosteuer.DigitsDecimal = 2;
            //== eigenes Zeichenweises Markieren mit Shift+Pfeiltaste                
            this.xtbKompArtSaldosteuer.Enter += new EventHandler(textBox_Enter);
            this.xtbKompArtSaldosteuer.Leave += new EventHandler(textBox_Leave);
            this.xtbKompArtSaldosteuer.KeyUp += new KeyEventHandler(textBox_KeyUp);
            this.xtbKompArtSaldosteuer.MouseUp += new MouseEventHandler(textBox_MouseUp);
            this.uGroupBoxKompArt.Controls.Add(this.xtbKompArtSaldosteuer);

            //== Die beiden Controls werden immer ausgblendet
            //   Sie könnten im Prinzip bei der Ausgabe eines Z-Bons von Belang sein,
            //   da es auch einen halben Steuersatz gibt.
            this.lblKompArtSaldosteuer.Visible = false;
            // The label and box are hidden after being added, so they keep their positions around
            // y=201 to y=204. The check boxes at y=192 and y=216 occupy that band, so making these
            // controls visible again would overlap them unless the positions change.
            this.xtbKompArtSaldosteuer.Visible = false;

            //== UltraCheckbox('Beilagen mit anzeigen')
            ucbKompArtBeilagen = new UltraCheckEditor(); 
            ucbKompArtBeilagen.Text = "Zugeordnete Artikel (Beilagen, Mix+Match...) mit anzeigen";
            ucbKompArtBeilagen.Width = 400;            
            // y=192 continues the 24-pixel step from ucbKompArtMengentabelle at 168, placing this
            // box in the band the hidden Saldo controls would otherwise use.
            ucbKompArtBeilagen.Location = new Point(20, 192);
            ucbKompArtBeilagen.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ucbKompArtBeilagen.Appearance.BackColor = Color.Transparent;
            ucbKompArtBeilagen.CheckedChanged += new EventHandler(ucbKompArtBeilagen_CheckedChanged);
            this.uGroupBoxKompArt.Controls.Add(this.ucbKompArtBeilagen); 
            //== ucbKompArtAlleArtikel
            this.ucbKompArtAlleArtikel = new UltraCheckEditor();
            this.ucbKompArtAlleArtikel.Text = "Alle Artikel anzeigen (auch nicht bonierte)";
            this.ucbKompArtAlleArtikel.Width = 400;
            this.ucbKompArtAlleArtikel.Location = new Point(20, 216);
            this.ucbKompArtAlleArtikel.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbKompArtAlleArtikel.Appearance.BackColor = Color.Transparent;
            this.ucbKompArtAlleArtikel.CheckedChanged += new EventHandler(ucbKompArtAlleArtikel_CheckedChanged);
            this.uGroupBoxKompArt.Controls.Add(this.ucbKompArtAlleArtikel);  

            // The same two-step wiring as the chip panel is used here, so uDropDownBtn5kompArt
            // shows uGroupBoxKompArt through upccKompArt.
            this.upccKompArt.PopupControl = this.uGroupBoxKompArt;
            this.uDropDownBtn5kompArt.PopupItemProvider=this.upccKompArt;


            //==============================================================================
            //== PopupControl('Ausgabe kompr. pro WG') ==
            //==============================================================================
            this.uGroupBoxKompWG = new UltraGroupBox();
            this.uGroupBoxKompWG.ViewStyle = GroupBoxViewStyle.Excel;
            this.uGroupBoxKompWG.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            // At 150 pixels high, the box holds its three rows at y=30, 70 and 114.
            this.uGroupBoxKompWG.Size = new Size(500, 150);
            this.uGroupBoxKompWG.Text = "Ausgabe kompr. pro WG";
            this.uGroupBoxAuswahl5.Controls.Add(this.uGroupBoxKompWG);

            //== ucbKompWG_NurSummen_WE
            this.ucbKompWG_NurSummen_WE = new UltraCheckEditor();
            // This check box has the same caption as ucbKompArtWE and sits 40 pixels above the EK
            // box, as in the per-Artikel panel. Its handler name leaves out the NurSummen part of
            // the field name, so search for ucbKompWG_WE_CheckedChanged.
            this.ucbKompWG_NurSummen_WE.Text = "Bewertung laut Wareneingang (FIFO) (wenn nicht vorhanden: kalk. Einstandspreis laut VK-Artikel bzw. EK-Preis laut Lieferant)";
            this.ucbKompWG_NurSummen_WE.Size = new Size(480, 30);
            this.ucbKompWG_NurSummen_WE.Location = new Point(20, 30);
            this.ucbKompWG_NurSummen_WE.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbKompWG_NurSummen_WE.Appearance.BackColor = Color.Transparent;
            this.ucbKompWG_NurSummen_WE.CheckedChanged += new EventHandler(ucbKompWG_WE_CheckedChanged);
            this.uGroupBoxKompWG.Controls.Add(this.ucbKompWG_NurSummen_WE); 
            //== ucbKompWG_NurSummen_EK
            this.ucbKompWG_NurSummen_EK = new UltraCheckEditor();
            this.ucbKompWG_NurSummen_EK.Text = "Bewertung mit EK-Preis laut Lieferant (wenn nicht vorhanden: kalk. Einstandspreis laut VK-Artikel)";
            this.ucbKompWG_NurSummen_EK.Size = new Size(450, 30);
            this.ucbKompWG_NurSummen_EK.Location = new Point(20, 70);
            this.ucbKompWG_NurSummen_EK.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbKompWG_NurSummen_EK.Appearance.BackColor = Color.Transparent;
            // As with the WE box, the handler ucbKompWG_EK_CheckedChanged does not include
            // NurSummen, unlike the field it serves.
            this.ucbKompWG_NurSummen_EK.CheckedChanged += new EventHandler(ucbKompWG_EK_CheckedChanged);
            this.uGroupBoxKompWG.Controls.Add(this.ucbKompWG_NurSummen_EK);
            //== ucbKompWG_NurSummen_ProArbStation
            this.ucbKompWG_NurSummen_ProArbStation = new UltraCheckEditor();
            // Unlike ucbKompArtProArbStation in the per-Artikel panel, this check box is added
            // without a CheckedChanged handler.
            this.ucbKompWG_NurSummen_ProArbStation.Text = "Ausgabe pro Arbeitsstation";
            this.ucbKompWG_NurSummen_ProArbStation.Width = 200;
            this.ucbKompWG_NurSummen_ProArbStation.Location = new Point(20, 114);
            this.ucbKompWG_NurSummen_ProArbStation.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbKompWG_NurSummen_ProArbStation.Appearance.BackColor = Color.Transparent;
            this.uGroupBoxKompWG.Controls.Add(this.ucbKompWG_NurSummen_ProArbStation);

            // This final link lets uDropDownBtn5kompWG_NurSummen show the WG panel through
            // upccKompWG. It completes the wiring of all three drop-down buttons built by this
            // method.
            this.upccKompWG.PopupControl = this.uGroupBoxKompWG;
            this.uDropDownBtn5kompWG_NurSummen.PopupItemProvider = this.upccKompWG;
        }
    }
}
