/*
 * Builds a panel for editing the currently selected table button or label, and shows it in place
 * of the normal table controls on the right panel. The controls are created only on the first call
 * and stored in form fields, so later calls reuse them. On every call the method first shows or
 * hides controls depending on whether ctrlAktuell is a clsTischButton. It then copies that
 * control's current properties into the inputs. Finally it disables the room's table panel and
 * every other control on panelRight, sets TischMenuStatus to the editing state and, for a table,
 * focuses the number box.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Pervasive.Data.SqlClient;
using BtLib;
using System.Drawing;
using Ordercard;

namespace Tischplan {
    public partial class formTischplan : System.Windows.Forms.Form {
        /// <summary>
        /// Expects ctrlAktuell, panelRight, uGroupBoxTisch and RaumAktuell to be set before it
        /// runs; ctrlAktuell is dereferenced for its Text, Font and ForeColor. The OK and Abbrechen
        /// buttons, the Zusatzelement checkbox and the Alle/keine checkbox get their handlers here,
        /// and the method itself only prepares and shows the editor.
        /// </summary>
        private void uGroupBoxTischBearb_Show() {
            // The group box field doubles as a "built already" flag, so the whole creation block
            // runs once per form; after that only the visibility and value code below runs.
            if (uGroupBoxTischBearb == null) {

                // Two fonts are shared by all child controls: 8 pt for hints and the take-over
                // checkboxes, 10 pt for inputs, captions and buttons.
                Font fontStandard = new Font("Microsoft Sans Serif", 8.0f);
                Font fontTextBox = new Font("Microsoft Sans Serif", 10.0f);

                uGroupBoxTischBearb = new UltraGroupBox();
                uGroupBoxTischBearb.Name = "uGroupBoxTischBearb";
                uGroupBoxTischBearb.ForeColor = Color.FromArgb(53, 79, 112);
                // Full width of panelRight, and 20 percent taller than uGroupBoxTisch; for
                // example, a 500 px high uGroupBoxTisch gives a 600 px high editor.
                uGroupBoxTischBearb.Size = new System.Drawing.Size(panelRight.Width, (int)(uGroupBoxTisch.Height * 1.2));
                // Aligns the editor's bottom edge with uGroupBoxTisch's bottom edge, so the extra
                // height grows upward. With Top 100, uGroupBoxTisch height 500 and editor height
                // 600: y = 100 - 600 + 500 = 0.
                uGroupBoxTischBearb.Location = new Point(0, uGroupBoxTisch.Top - uGroupBoxTischBearb.Height + uGroupBoxTisch.Height);
                uGroupBoxTischBearb.ViewStyle = GroupBoxViewStyle.Office2007;

                // The Nr label and the Text label below sit at the same point (6, 9); only one of
                // them is made visible, depending on whether a table or a label is edited.
                lblTischBearbNr = new Label();
                lblTischBearbNr.Name = "lblTischBearbNr";
                lblTischBearbNr.ForeColor = Color.FromArgb(53, 79, 112);
                lblTischBearbNr.Size = new Size(40, 21);
                lblTischBearbNr.Location = new Point(6, 9);
                lblTischBearbNr.Font = fontTextBox;
                lblTischBearbNr.Text = "Nr";
                lblTischBearbNr.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(lblTischBearbNr);

                // Number input for a table, limited to whole numbers of up to 14 digits with no
                // group separator, typed in overwrite mode. Like every text input here, it uses
                // the shared textBox_Enter, textBox_Leave, textBox_MouseUp and textBox_KeyUp
                // handlers.
                xtbTischBearbNr = new XTextBox.XTextBox();
                xtbTischBearbNr.Name = "xtbTischBearbNr";
                xtbTischBearbNr.ForeColor = Color.FromArgb(53, 79, 112);
                xtbTischBearbNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
                xtbTischBearbNr.DigitsPredecimal = 14;
                xtbTischBearbNr.DigitsDecimal = 0;
                xtbTischBearbNr.ShowGroupSeparator = false;
                xtbTischBearbNr.Font = fontTextBox;
                xtbTischBearbNr.Size = new Size(133, 22);
                xtbTischBearbNr.Location = new Point(50, 6);
                xtbTischBearbNr.Enter += textBox_Enter;
                xtbTischBearbNr.Leave += textBox_Leave;
                xtbTischBearbNr.MouseUp += textBox_MouseUp;
                xtbTischBearbNr.KeyUp += textBox_KeyUp;
                uGroupBoxTischBearb.Controls.Add(xtbTischBearbNr);

                // Caption for the label text; it overlaps the Nr caption and is shown only when a
                // label is edited.
                lblLabelBearbText = new Label();
                lblLabelBearbText.Name = "lblLabelBearbText";
                lblLabelBearbText.Size = new Size(45, 21);
                lblLabelBearbText.Location = new Point(6, 9);
                lblLabelBearbText.Font = fontTextBox;
                lblLabelBearbText.Text = "Text";
                lblLabelBearbText.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(lblLabelBearbText);

                // Multiline text input for a label, capped at 50 characters. It starts at x = 50
                // and is panelRight.Width - 56 wide, which leaves a 6 px margin on the right. It
                // occupies the same spot as the number box.
                tbLabelBearbText = new TextBox();
                tbLabelBearbText.Name = "tbLabelBearbText";
                tbLabelBearbText.ForeColor = Color.FromArgb(53, 79, 112);
                tbLabelBearbText.Size = new Size(panelRight.Width - 56, 40);
                tbLabelBearbText.Location = new Point(50, 6);
                tbLabelBearbText.Font = fontTextBox;
                tbLabelBearbText.MaxLength = 50;
                tbLabelBearbText.Multiline = true;
                tbLabelBearbText.Enter += textBox_Enter;
                tbLabelBearbText.Leave += textBox_Leave;
                tbLabelBearbText.MouseUp += textBox_MouseUp;
                tbLabelBearbText.KeyUp += textBox_KeyUp;
                uGroupBoxTischBearb.Controls.Add(tbLabelBearbText);

                // Second row (y = 39) holds width and height side by side; both are table-only.
                lblTischBearbBreite = new Label();
                lblTischBearbBreite.Name = "lblTischBearbBreite";
                lblTischBearbBreite.ForeColor = Color.FromArgb(53, 79, 112);
                lblTischBearbBreite.Size = new Size(48, 21);
                lblTischBearbBreite.Location = new Point(6, 39);
                lblTischBearbBreite.Font = fontTextBox;
                lblTischBearbBreite.Text = "Breite";
                lblTischBearbBreite.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(lblTischBearbBreite);

                // Width input: three digits before the decimal point and none after, so whole
                // values up to 999.
                xtbTischBearbBreite = new XTextBox.XTextBox();
                xtbTischBearbBreite.Name = "xtbTischBearbBreite";
                xtbTischBearbBreite.ForeColor = Color.FromArgb(53, 79, 112);
                xtbTischBearbBreite.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
                xtbTischBearbBreite.DigitsPredecimal = 3;
                xtbTischBearbBreite.DigitsDecimal = 0;
                xtbTischBearbBreite.ShowGroupSeparator = false;
                xtbTischBearbBreite.Font = fontTextBox;
                xtbTischBearbBreite.Size = new Size(30, 22);
                xtbTischBearbBreite.Location = new Point(55, 36);
                xtbTischBearbBreite.Enter += textBox_Enter;
                xtbTischBearbBreite.Leave += textBox_Leave;
                xtbTischBearbBreite.MouseUp += textBox_MouseUp;
                xtbTischBearbBreite.KeyUp += textBox_KeyUp;
                uGroupBoxTischBearb.Controls.Add(xtbTischBearbBreite);

                // Height caption, placed on the same row as the width, starting at x = 95.
                lblTischBearbHoehe = new Label();
                lblTischBearbHoehe.Name = "lblTischBearbHoehe";
                lblTischBearbHoehe.ForeColor = Color.FromArgb(53, 79, 112);
                lblTischBearbHoehe.Size = new Size(44, 21);
                lblTischBearbHoehe.Location = new Point(95, 39);
                lblTischBearbHoehe.Font = fontTextBox;
                lblTischBearbHoehe.Text = "Höhe";
                lblTischBearbHoehe.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(lblTischBearbHoehe);

                // Height input with the same three-digit whole-number limits as the width input.
                xtbTischBearbHoehe = new XTextBox.XTextBox();
                xtbTischBearbHoehe.Name = "xtbTischBearbHoehe";
                xtbTischBearbHoehe.ForeColor = Color.FromArgb(53, 79, 112);
                xtbTischBearbHoehe.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
                xtbTischBearbHoehe.DigitsPredecimal = 3;
                xtbTischBearbHoehe.DigitsDecimal = 0;
                xtbTischBearbHoehe.ShowGroupSeparator = false;
                xtbTischBearbHoehe.Font = fontTextBox;
                xtbTischBearbHoehe.Size = new Size(30, 22);
                xtbTischBearbHoehe.Location = new Point(140, 36);
                xtbTischBearbHoehe.Enter += textBox_Enter;
                xtbTischBearbHoehe.Leave += textBox_Leave;
                xtbTischBearbHoehe.MouseUp += textBox_MouseUp;
                xtbTischBearbHoehe.KeyUp += textBox_KeyUp;
                uGroupBoxTischBearb.Controls.Add(xtbTischBearbHoehe);

                // The foreground colour row is never hidden, because both tables and labels have a
                // text colour.
                lblTischBearbFore = new Label();
                lblTischBearbFore.Name = "lblTischBearbFore";
                lblTischBearbFore.ForeColor = Color.FromArgb(53, 79, 112);
                lblTischBearbFore.Size = new Size(40, 21);
                lblTischBearbFore.Location = new Point(6, 69);
                lblTischBearbFore.Font = fontTextBox;
                lblTischBearbFore.Text = "Fore";
                lblTischBearbFore.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(lblTischBearbFore);

                // Colour picker for the foreground colour; its Value is filled below from
                // ForecolorOrig for a table or ForeColor for a label.
                uColorPickerTischFore = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
                uColorPickerTischFore.Name = "uColorPickerTischFore";
                uColorPickerTischFore.ForeColor = Color.FromArgb(53, 79, 112);
                uColorPickerTischFore.Size = new Size(133, 22);
                uColorPickerTischFore.Location = new Point(50, 66);
                uColorPickerTischFore.Font = fontTextBox;
                uGroupBoxTischBearb.Controls.Add(uColorPickerTischFore);

                // The background colour row (y = 99) is shown only for tables.
                lblTischBearbBack = new Label();
                lblTischBearbBack.Name = "lblTischBearbBack";
                lblTischBearbBack.ForeColor = Color.FromArgb(53, 79, 112);
                lblTischBearbBack.Size = new Size(40, 21);
                lblTischBearbBack.Location = new Point(6, 99);
                lblTischBearbBack.Font = fontTextBox;
                lblTischBearbBack.Text = "Back";
                lblTischBearbBack.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(lblTischBearbBack);

                uColorPickerTischBack = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
                uColorPickerTischBack.Name = "uColorPickerTischBack";
                uColorPickerTischBack.ForeColor = Color.FromArgb(53, 79, 112);
                uColorPickerTischBack.Size = new Size(133, 22);
                uColorPickerTischBack.Location = new Point(50, 96);
                uColorPickerTischBack.Font = fontTextBox;
                uGroupBoxTischBearb.Controls.Add(uColorPickerTischBack);

                lblTischBearbFontSize = new Label();
                lblTischBearbFontSize.Name = "lblTischBearbFontSize";
                lblTischBearbFontSize.ForeColor = Color.FromArgb(53, 79, 112);
                lblTischBearbFontSize.Size = new Size(65, 21);
                lblTischBearbFontSize.Location = new Point(6, 129);
                lblTischBearbFontSize.Font = fontTextBox;
                lblTischBearbFontSize.Text = "Fontsize";
                lblTischBearbFontSize.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(lblTischBearbFontSize);

                // Font sizes are offered as boxed ints from 8 to 20. DropDownList means only these
                // values can be chosen. Index 6 is the initial default, i.e. 14.
                comboTischBearbFontSize = new ComboBox();
                comboTischBearbFontSize.Name = "comboTischBearbFontSize";
                comboTischBearbFontSize.ForeColor = Color.FromArgb(53, 79, 112);
                comboTischBearbFontSize.Size = new Size(50, 24);
                comboTischBearbFontSize.Location = new Point(75, 126);
                comboTischBearbFontSize.Font = fontTextBox;
                comboTischBearbFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
                comboTischBearbFontSize.Items.Add(8);
                comboTischBearbFontSize.Items.Add(9);
                comboTischBearbFontSize.Items.Add(10);
                comboTischBearbFontSize.Items.Add(11);
                comboTischBearbFontSize.Items.Add(12);
                comboTischBearbFontSize.Items.Add(13);
                comboTischBearbFontSize.Items.Add(14);
                comboTischBearbFontSize.Items.Add(15);
                comboTischBearbFontSize.Items.Add(16);
                comboTischBearbFontSize.Items.Add(17);
                comboTischBearbFontSize.Items.Add(18);
                comboTischBearbFontSize.Items.Add(19);
                comboTischBearbFontSize.Items.Add(20);
                comboTischBearbFontSize.SelectedIndex = 6;
                uGroupBoxTischBearb.Controls.Add(comboTischBearbFontSize);

                // The bold checkbox shares the font-size row but is shown only for labels, while
                // the size combo is shown only for tables.
                cbTischBearbFontBold = new CheckBox();
                cbTischBearbFontBold.Name = "cbTischBearbFontBold";
                cbTischBearbFontBold.ForeColor = Color.FromArgb(53, 79, 112);
                cbTischBearbFontBold.Font = fontTextBox;
                cbTischBearbFontBold.Text = "Fett";
                cbTischBearbFontBold.Location = new Point(135, 126);
                cbTischBearbFontBold.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(cbTischBearbFontBold);

                // AutoSize lets the checkbox size itself to its caption, since no explicit size is
                // given.
                cbTischBearbRund = new CheckBox();
                cbTischBearbRund.Name = "cbTischBearbRund";
                cbTischBearbRund.ForeColor = Color.FromArgb(53, 79, 112);
                cbTischBearbRund.Font = fontTextBox;
                cbTischBearbRund.Text = "Rund";
                cbTischBearbRund.AutoSize = true;
                cbTischBearbRund.Location = new Point(6, 158);
                cbTischBearbRund.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(cbTischBearbRund);

                // The angle caption and the smaller hint text "(bis +/- 180°)" sit to the left of
                // the angle input on the same row.
                lblTischBearbWinkel = new Label();
                lblTischBearbWinkel.Name = "lblTischBearbWinkel";
                lblTischBearbWinkel.ForeColor = Color.FromArgb(53, 79, 112);
                lblTischBearbWinkel.Size = new Size(50, 21);
                lblTischBearbWinkel.Location = new Point(6, 181);
                lblTischBearbWinkel.Font = fontTextBox;
                lblTischBearbWinkel.Text = "Winkel ";
                lblTischBearbWinkel.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(lblTischBearbWinkel);

                lblTischBearbWinkel2 = new Label();
                lblTischBearbWinkel2.Name = "lblTischBearbWinkel2";
                lblTischBearbWinkel2.ForeColor = Color.FromArgb(53, 79, 112);
                lblTischBearbWinkel2.Size = new Size(75, 21);
                lblTischBearbWinkel2.Location = new Point(56, 183);
                lblTischBearbWinkel2.Font = fontStandard;
                lblTischBearbWinkel2.Text = "(bis +/- 180°)";
                lblTischBearbWinkel2.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(lblTischBearbWinkel2);

                // Angle input that, unlike the size inputs, accepts a minus sign, with up to three
                // whole digits. FormateXTextBox is called once here after all formatting
                // properties are set.
                xtbTischBearbWinkel = new XTextBox.XTextBox();
                xtbTischBearbWinkel.Name = "xtbTischBearbWinkel";
                xtbTischBearbWinkel.ForeColor = Color.FromArgb(53, 79, 112);
                xtbTischBearbWinkel.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
                xtbTischBearbWinkel.AcceptMinus = true;
                xtbTischBearbWinkel.DigitsPredecimal = 3;
                xtbTischBearbWinkel.DigitsDecimal = 0;
                xtbTischBearbWinkel.ShowGroupSeparator = false;
                xtbTischBearbWinkel.Font = fontTextBox;
                xtbTischBearbWinkel.Size = new Size(40, 22);
                xtbTischBearbWinkel.Location = new Point(135, 178);
                xtbTischBearbWinkel.FormateXTextBox();
                xtbTischBearbWinkel.Enter += textBox_Enter;
                xtbTischBearbWinkel.Leave += textBox_Leave;
                xtbTischBearbWinkel.MouseUp += textBox_MouseUp;
                xtbTischBearbWinkel.KeyUp += textBox_KeyUp;
                uGroupBoxTischBearb.Controls.Add(xtbTischBearbWinkel);

                // Zusatzelement checkbox; its CheckedChanged handler fires whenever Checked
                // changes, which includes the assignment from the table's Zusatzelement value
                // below.
                cbTischBearbZusatz = new CheckBox();
                cbTischBearbZusatz.Name = "cbTischBearbZusatz";
                cbTischBearbZusatz.ForeColor = Color.FromArgb(53, 79, 112);
                cbTischBearbZusatz.Font = fontTextBox;
                cbTischBearbZusatz.Text = "Zusatzelement";
                cbTischBearbZusatz.AutoSize = true;
                cbTischBearbZusatz.Location = new Point(6, 208);
                cbTischBearbZusatz.BackColor = Color.Transparent;
                cbTischBearbZusatz.CheckedChanged += cbTischBearbZusatz_CheckedChanged;
                uGroupBoxTischBearb.Controls.Add(cbTischBearbZusatz);
                                
                // Three-line explanation above the take-over checkboxes; the embedded newlines
                // break the text, and AutoSize makes the label tall enough to show all three
                // lines.
                lblTischBearbUebern = new Label();
                lblTischBearbUebern.Name = "lblTischBearbUebern";
                lblTischBearbUebern.ForeColor = Color.FromArgb(53, 79, 112);
                lblTischBearbUebern.AutoSize = true;
                lblTischBearbUebern.Location = new Point(6, 245);
                lblTischBearbUebern.Font = fontStandard;
                lblTischBearbUebern.Text = "Folgende Einstellungen auf mehrere \n" +
                    "Tische/ Labels anwenden (nach 'OK' \n" +
                    "auf weitere Tische/Labels klicken):";
                lblTischBearbUebern.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(lblTischBearbUebern);

                // Bold 8 pt master checkbox above the four take-over options; its CheckedChanged
                // handler is attached.
                cbTischBearbUebernAlleKeine = new CheckBox();
                cbTischBearbUebernAlleKeine.Name = "cbTischBearbUebernAlleKeine";
                cbTischBearbUebernAlleKeine.ForeColor = Color.FromArgb(53, 79, 112);
                cbTischBearbUebernAlleKeine.Font = new Font(fontStandard.SystemFontName, 8.0f, FontStyle.Bold);
                cbTischBearbUebernAlleKeine.Text = "Alle/keine";
                cbTischBearbUebernAlleKeine.AutoSize = true;
                cbTischBearbUebernAlleKeine.Location = new Point(6, 290);
                cbTischBearbUebernAlleKeine.BackColor = Color.Transparent;
                cbTischBearbUebernAlleKeine.CheckedChanged += cbTischBearbUebernAlleKeine_CheckedChanged;
                uGroupBoxTischBearb.Controls.Add(cbTischBearbUebernAlleKeine);

                // Four take-over checkboxes follow at 20 px steps (y = 310, 330, 350, 370). Size
                // and "Rund, Winkel" apply only to tables, while the colour and font checkboxes
                // are relabelled per mode below.
                cbTischBearbUebernSize = new CheckBox();
                cbTischBearbUebernSize.Name = "cbTischBearbUebernSize";
                cbTischBearbUebernSize.ForeColor = Color.FromArgb(53, 79, 112);
                cbTischBearbUebernSize.Font = fontStandard;
                cbTischBearbUebernSize.Text = "Größe";
                cbTischBearbUebernSize.AutoSize = true;
                cbTischBearbUebernSize.Location = new Point(6, 310);
                cbTischBearbUebernSize.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(cbTischBearbUebernSize);

                cbTischBearbUebernColors = new CheckBox();
                cbTischBearbUebernColors.Name = "cbTischBearbUebernColors";
                cbTischBearbUebernColors.ForeColor = Color.FromArgb(53, 79, 112);
                cbTischBearbUebernColors.Font = fontStandard;
                cbTischBearbUebernColors.Text = "Farben";
                cbTischBearbUebernColors.AutoSize = true;
                cbTischBearbUebernColors.Location = new Point(6, 330);
                cbTischBearbUebernColors.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(cbTischBearbUebernColors);

                cbTischBearbUebernFontSizeBold = new CheckBox();
                cbTischBearbUebernFontSizeBold.Name = "cbTischBearbUebernFontSizeBold";
                cbTischBearbUebernFontSizeBold.ForeColor = Color.FromArgb(53, 79, 112);
                cbTischBearbUebernFontSizeBold.Font = fontStandard;
                cbTischBearbUebernFontSizeBold.Text = "Schriftgröße";
                cbTischBearbUebernFontSizeBold.AutoSize = true;
                cbTischBearbUebernFontSizeBold.Location = new Point(6, 350);
                cbTischBearbUebernFontSizeBold.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(cbTischBearbUebernFontSizeBold);

                cbTischBearbUebernRundWinkel = new CheckBox();
                cbTischBearbUebernRundWinkel.Name = "cbTischBearbUebernRundWinkel";
                cbTischBearbUebernRundWinkel.ForeColor = Color.FromArgb(53, 79, 112);
                cbTischBearbUebernRundWinkel.Font = fontStandard;
                cbTischBearbUebernRundWinkel.Text = "Rund, Winkel";
                cbTischBearbUebernRundWinkel.AutoSize = true;
                cbTischBearbUebernRundWinkel.Location = new Point(6, 370);
                cbTischBearbUebernRundWinkel.BackColor = Color.Transparent;
                uGroupBoxTischBearb.Controls.Add(cbTischBearbUebernRundWinkel);

                // OK and Abbrechen are both full width minus 6 px margins on each side and 48 px
                // high, and both are anchored to the editor's height.
                btnTischBearbOK = new Button();
                btnTischBearbOK.Name = "btnTischBearbOK";
                btnTischBearbOK.FlatStyle = FlatStyle.Flat;
                btnTischBearbOK.BackColor = Color.SteelBlue;
                btnTischBearbOK.ForeColor = Color.White;
                btnTischBearbOK.Size = new Size(uGroupBoxTischBearb.Width - 12, 48);
                // OK starts 108 px above the bottom. With a 600 px editor, OK spans 492 to 540,
                // and Abbrechen (at Height - 54) spans 546 to 594, leaving 6 px gaps.
                btnTischBearbOK.Location = new Point(6, uGroupBoxTischBearb.Height - 108);
                btnTischBearbOK.Text = "OK";
                btnTischBearbOK.Font = fontTextBox;
                btnTischBearbOK.Click += btnTischBearbOK_Click;
                uGroupBoxTischBearb.Controls.Add(btnTischBearbOK);

                btnTischBearbAbbrechen = new Button();
                btnTischBearbAbbrechen.Name = "btnTischBearbAbbrechen";
                btnTischBearbAbbrechen.FlatStyle = FlatStyle.Flat;
                btnTischBearbAbbrechen.BackColor = Color.SteelBlue;
                btnTischBearbAbbrechen.ForeColor = Color.White;
                btnTischBearbAbbrechen.Size = new Size(uGroupBoxTischBearb.Width - 12, 48);
                btnTischBearbAbbrechen.Location = new Point(6, 486);
                // This bottom-relative position is the one that takes effect for the cancel
                // button.
                btnTischBearbAbbrechen.Location = new Point(6, uGroupBoxTischBearb.Height - 54);
                btnTischBearbAbbrechen.Text = "Abbrechen";
                btnTischBearbAbbrechen.Font = fontTextBox;
                btnTischBearbAbbrechen.Click += btnTischBearbAbbrechen_Click;
                uGroupBoxTischBearb.Controls.Add(btnTischBearbAbbrechen);
                // The editor is added to panelRight only here, inside the one-time block, so the
                // disabling loop below can find and skip it by reference.
                panelRight.Controls.Add(uGroupBoxTischBearb);
            }
            // je nach Tisch/Label Steuerelmente anzeigen oder verbergen
            lblTischBearbNr.Visible = ctrlAktuell is clsTischButton;
            // Controls that apply to tables are shown only when ctrlAktuell is a clsTischButton,
            // and the label text input only when it is not. The foreground picker, the explanation
            // text, Alle/keine, the colour and font take-over checkboxes, OK and Abbrechen are
            // left untouched, so they stay visible in both modes.
            xtbTischBearbNr.Visible = ctrlAktuell is clsTischButton;
            lblLabelBearbText.Visible = !(ctrlAktuell is clsTischButton);
            tbLabelBearbText.Visible = !(ctrlAktuell is clsTischButton);
            lblTischBearbNr.Visible = ctrlAktuell is clsTischButton;
            xtbTischBearbNr.Visible = ctrlAktuell is clsTischButton;
            lblTischBearbBreite.Visible = ctrlAktuell is clsTischButton;
            xtbTischBearbBreite.Visible = ctrlAktuell is clsTischButton;
            lblTischBearbHoehe.Visible = ctrlAktuell is clsTischButton;
            xtbTischBearbHoehe.Visible = ctrlAktuell is clsTischButton;
            lblTischBearbBack.Visible = ctrlAktuell is clsTischButton;
            uColorPickerTischBack.Visible = ctrlAktuell is clsTischButton;
            lblTischBearbFontSize.Visible = ctrlAktuell is clsTischButton;
            comboTischBearbFontSize.Visible = ctrlAktuell is clsTischButton;
            cbTischBearbRund.Visible = ctrlAktuell is clsTischButton;
            lblTischBearbWinkel.Visible = ctrlAktuell is clsTischButton;
            lblTischBearbWinkel2.Visible = ctrlAktuell is clsTischButton;
            xtbTischBearbWinkel.Visible = ctrlAktuell is clsTischButton;
            cbTischBearbRund.Visible = ctrlAktuell is clsTischButton;
            cbTischBearbZusatz.Visible = ctrlAktuell is clsTischButton;
            // Bold is offered only for labels; a table's font is controlled through the size combo
            // instead.
            cbTischBearbFontBold.Visible = !(ctrlAktuell is clsTischButton);
            // Size and "Rund, Winkel" take-over options exist only for tables, matching the
            // table-only inputs above.
            cbTischBearbUebernSize.Visible = ctrlAktuell is clsTischButton;
            cbTischBearbUebernRundWinkel.Visible = ctrlAktuell is clsTischButton;
            // Controls die editiert werden können mit der Eigenschaft des Tisches/der Labels befüllen
            if (ctrlAktuell is clsTischButton) {
                // For a table, the number box gets the button text and is reformatted. Width,
                // height and colours come from the SizeOrig, ForecolorOrig and BackcolorOrig
                // properties rather than the control's current Size and colours.
                xtbTischBearbNr.Text = ctrlAktuell.Text;
                xtbTischBearbNr.FormateXTextBox();
                xtbTischBearbBreite.Text = ((clsTischButton)ctrlAktuell).SizeOrig.Width.ToString();
                xtbTischBearbHoehe.Text = ((clsTischButton)ctrlAktuell).SizeOrig.Height.ToString();
                uColorPickerTischFore.Value = ((clsTischButton)ctrlAktuell).ForecolorOrig;
                uColorPickerTischBack.Value = ((clsTischButton)ctrlAktuell).BackcolorOrig;
                // Picks the combo entry equal to the current font size truncated to an int. A
                // 12.75 pt font gives 12 and selects item 12. Convert.ToInt32 unboxes the stored
                // int items for the comparison.
                foreach (object size in comboTischBearbFontSize.Items) {
                    if (Convert.ToInt32(size) == (int)ctrlAktuell.Font.Size) {
                        comboTischBearbFontSize.SelectedItem = size;
                        break;
                    }
                }
                // If no entry is selected at this point, the first entry (8) is chosen.
                if (comboTischBearbFontSize.SelectedItem == null) comboTischBearbFontSize.SelectedIndex = 0;
                // Round flag, angle and Zusatzelement are copied from the table; the angle is
                // shown as its ToString text in the angle box.
                cbTischBearbRund.Checked = ((clsTischButton)ctrlAktuell).Rund;
                xtbTischBearbWinkel.Text = ((clsTischButton)ctrlAktuell).Winkel.ToString();
                cbTischBearbZusatz.Checked = ((clsTischButton)ctrlAktuell).Zusatzelement;
                // Captions use the plural for tables, which have two colours and a size, and
                // "Farbe" and "Fett" for labels, which have one colour and a bold flag.
                cbTischBearbUebernColors.Text = "Farben";
                cbTischBearbUebernFontSizeBold.Text = "Schriftgröße";
            } else {
                // For a label, the text, the current ForeColor and the Bold flag of its font are
                // loaded. Table-only inputs are not touched, so they keep earlier values while
                // hidden.
                tbLabelBearbText.Text = ctrlAktuell.Text;
                uColorPickerTischFore.Value = ctrlAktuell.ForeColor;
                cbTischBearbFontBold.Checked = ctrlAktuell.Font.Bold;
                cbTischBearbUebernColors.Text = "Farbe";
                cbTischBearbUebernFontSizeBold.Text = "Fett";
            }

            // Ctrl's die durch Tisch-Bearbeitung ausgeblendet werden, deaktivieren
            RaumAktuell.TischPanel.Enabled = false;
            // alle Ctrl's außer der uGroupBox 'Tischbearbeitung' disablen
            foreach (Control control in panelRight.Controls) {
                // Every other control on panelRight, uGroupBoxTisch included, is disabled so that
                // only the editor can be used while editing; this method does not re-enable them.
                if (control != uGroupBoxTischBearb) control.Enabled = false;
            }
            // Every take-over checkbox starts unchecked on each call, so options chosen in a
            // previous edit are not carried over.
            TischBearbUebernAlleCheckenUnchecken(false);   // alle 'übernehmen der Änderungen CheckBoxen auf Unchecked
            // The editor is made visible and brought to the front, because it covers the same area
            // as uGroupBoxTisch.
            uGroupBoxTischBearb.Visible = true;
            uGroupBoxTischBearb.BringToFront();
            // Processes pending window messages so the editor and the disabled controls repaint
            // before the status changes and focus moves.
            Application.DoEvents();
            // Records that a table or label is now being edited.
            TischMenuStatus = enumTischMenuStatus.TischLabelInBearbeitung;
            if (ctrlAktuell is clsTischButton) {
                // Only a table has a visible number box. Focusing it and selecting its text lets
                // the user type a new number over the old one straight away.
                xtbTischBearbNr.Focus();
                xtbTischBearbNr.SelectAll();
            }
        }
    }
}
