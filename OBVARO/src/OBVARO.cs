/*
 * Two small dialogs for maintaining cards. formOBVAROinfo only shows three fixed lines of text
 * about limits in a window that cannot be resized. formOBVAROneu collects the short code,
 * description and line-2 position for a new or duplicated card. It checks the short code against
 * the KA table through the shared record buffer formOBVARO.help.BtrvRec, so the caller's helper
 * must be set up before OK is pressed. Results go back through public fields rather than a
 * DialogResult, and the caller reads them after the dialog closes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using kahelp;
using kalog;

namespace OBVARO
{
    /// <summary>
    /// Holds no state beyond its labels; equal MinimumSize and MaximumSize keep the window at one
    /// fixed size.
    /// </summary>
    public class formOBVAROinfo : Form
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.ComponentModel.IContainer components = null;

        public formOBVAROinfo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the three labels 40 pixels apart (at 12, 52 and 92) inside a fixed 384x156 client
        /// area.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            //
            // ultraLabel1
            //
            this.ultraLabel1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(360, 34);
            this.ultraLabel1.TabIndex = 86;
            this.ultraLabel1.Text = "Pro Karte können max. 40 Sparten, pro Sparte max. 30 Untergruppen angelegt werden.";
            //
            // ultraLabel2
            //
            this.ultraLabel2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new Point(12, 52);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(360, 34);
            this.ultraLabel2.TabIndex = 87;
            this.ultraLabel2.Text = "Im Boniersystem können max. 22 Sparten angezeigt werden, sowie max. 21 Untergruppen pro Sparte.";
            //
            // ultraLabel3
            //
            this.ultraLabel3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new Point(12, 92);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(360, 34);
            this.ultraLabel3.TabIndex = 88;
            this.ultraLabel3.Text = "Gesperrte Karten werden im Boniersystem ausgeblendet.";
            //
            // formOBVAROinfo
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(231, 235, 239);
            this.ClientSize = new Size(384, 156);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.ForeColor = Color.FromArgb(53, 79, 112);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(400, 194);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(400, 194);
            this.Name = "formOBVAROinfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Dialog for a new or duplicated card. The caller reads sKurzbez, sBezeichnung, sZeile2 and
    /// bRefresh after it closes.
    /// </summary>
    public class formOBVAROneu : Form
    {
        /// <summary>
        /// These stay null until OK passes every check; sKurzbez is stored as typed, upper-cased by
        /// its box and at most four characters, not trimmed.
        /// </summary>
        public string sKurzbez;
        public string sBezeichnung;
        public string sZeile2;

        /// <summary>
        /// Source short code, kept for the reread in btnOK_Click when duplicating.
        /// </summary>
        private string sDuplizierenVonKurzbez;
        /// <summary>
        /// Reset to false on construction and set to true only when the duplicate source card can
        /// no longer be read.
        /// </summary>
        public bool bRefresh;

        private TextBox tbKurzbez;
        private Label label1;
        private Label label2;
        private TextBox tbBezeichnung;
        private XTextBox.XTextBox xtbZeile2;
        private Label label10;
        private Label label3;
        private Button btnAbbrechen;
        private Button btnOK;
        private System.ComponentModel.IContainer components = null;

        #region Konstruktoren

        /// <summary>
        /// Pass string.Empty to create a new card, or the short code of the card to copy.
        /// </summary>
        public formOBVAROneu(string DuplizierenVonKurzbez)
        {
            InitializeComponent();

            sDuplizierenVonKurzbez = DuplizierenVonKurzbez;
            bRefresh = false;

            if (DuplizierenVonKurzbez != string.Empty)
                this.Text = "Dupliziere Karte " + formOBVARO.sKurzbez;
        }
        #endregion Konstruktoren

        #region EventHandler

        /// <summary>
        /// Closes without setting the result fields, so sKurzbez keeps its earlier value, null on a
        /// fresh dialog.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is cleared and focused, and the dialog stays open.
            if (tbKurzbez.Text.Trim() == string.Empty)
            {
                // Clearing removes the blanks so the next attempt starts from an empty box.
                tbKurzbez.Text = string.Empty;
                tbKurzbez.Focus();
            }
            else if (tbBezeichnung.Text.Trim() == string.Empty)
            {
                tbBezeichnung.Text = string.Empty;
                tbBezeichnung.Focus();
            }
            else
            {
                // An exception from the lookup is reported by the catches below; the result fields
                // then keep their earlier values, and the duplicate check and Close still run.
                try
                {
                    // The key must be written into the shared KA buffer before Read, which looks
                    // the card up by that value.
                    formOBVARO.help.BtrvRec[clsKahelp.Table.KA]["kakurz"] = tbKurzbez.Text;
                    // GetEqual returns 0 only when a card with this short code is found, so 0
                    // means the code is taken and the dialog stays open.
                    short a = formOBVARO.help.BtrvRec[clsKahelp.Table.KA].Read(BtLib.Operation.GetEqual);
                    if (a == 0)
                    {
                        formOBVARO.help.log.Show_MessageBox(clsKalog.enumTabellen.KA, "Karte " + tbKurzbez.Text + " ist bereits vorhanden!", System.Windows.Forms.MessageBoxButtons.OK);

                        tbKurzbez.Text = string.Empty;
                        tbKurzbez.Focus();

                        return;
                    }

                    //Neue Karte anlegen,
                    sKurzbez       = tbKurzbez.Text;
                    sBezeichnung   = tbBezeichnung.Text;
                    sZeile2        = xtbZeile2.Text;
                }
                catch (BtLib.Exception eb) { formOBVARO.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KA, eb, System.Windows.Forms.MessageBoxButtons.OK); }
                catch (Exception ex)         { formOBVARO.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KA, ex, System.Windows.Forms.MessageBoxButtons.OK); }

                // Any other source code than string.Empty switches the dialog into duplicate mode.
                if (sDuplizierenVonKurzbez != string.Empty)
                {
                    // Lese Karte sDuplizierenVonKurzbez
                    formOBVARO.help.BtrvRec[clsKahelp.Table.KA]["kakurz"] = sDuplizierenVonKurzbez;
                    // When duplicating, the source card is read again after the new code has been
                    // checked. If it is gone, sKurzbez is cleared and bRefresh is set for the
                    // caller.
                    if ((formOBVARO.help.BtrvRec[clsKahelp.Table.KA].Read(BtLib.Operation.GetEqual) != 0))
                    {
                        // For example, duplicating from a card deleted in the meantime ends with
                        // sKurzbez empty and bRefresh true, even though the new code passed the
                        // check.
                        formOBVARO.help.log.Show_MessageBox(clsKalog.enumTabellen.KA, "Datensatz ist nicht mehr vorhanden!", System.Windows.Forms.MessageBoxButtons.OK);
                        sKurzbez = string.Empty;
                        bRefresh = true;
                    }
                }
                // Reached on every path past the two empty-field checks except the taken-code
                // case, which returns earlier.
                Close();
            }
        }
        #endregion EventHandler

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Limits tbKurzbez to four upper-case characters and tbBezeichnung to twenty. label3's
        /// 20-digit ruler sits under the description box so positions can be counted for xtbZeile2,
        /// a two-digit whole number.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBVAROneu));
            this.tbKurzbez = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.tbBezeichnung = new TextBox();
            this.xtbZeile2 = new XTextBox.XTextBox();
            this.label10 = new Label();
            this.label3 = new Label();
            this.btnAbbrechen = new Button();
            this.btnOK = new Button();
            this.SuspendLayout();
            //
            // tbKurzbez
            //
            this.tbKurzbez.CharacterCasing = CharacterCasing.Upper;
            this.tbKurzbez.Font = new Font("Courier New", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbKurzbez.Location = new Point(12, 38);
            this.tbKurzbez.MaxLength = 4;
            this.tbKurzbez.Name = "tbKurzbez";
            this.tbKurzbez.Size = new Size(74, 26);
            this.tbKurzbez.TabIndex = 3;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(62, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kurzbez";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(89, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(96, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Bezeichnung";
            //
            // tbBezeichnung
            //
            this.tbBezeichnung.Font = new Font("Courier New", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbBezeichnung.Location = new Point(92, 38);
            this.tbBezeichnung.MaxLength = 20;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new Size(216, 26);
            this.tbBezeichnung.TabIndex = 4;
            //
            // xtbZeile2
            //
            this.xtbZeile2.AcceptMinus = false;
            this.xtbZeile2.AcceptSpaces = false;
            this.xtbZeile2.BackColor = SystemColors.Window;
            this.xtbZeile2.DigitsDecimal = 0;
            this.xtbZeile2.DigitsPredecimal = 2;
            this.xtbZeile2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeile2.ErlaubteSonderzeichen")));
            this.xtbZeile2.Font = new Font("Courier New", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeile2.ForeColor = Color.FromArgb(53, 79, 112);
            this.xtbZeile2.FormateNumericOnLeave = true;
            this.xtbZeile2.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbZeile2.Location = new Point(314, 38);
            this.xtbZeile2.MaxLength = 0;
            this.xtbZeile2.Name = "xtbZeile2";
            this.xtbZeile2.NumericAcceptStringEmpty = false;
            this.xtbZeile2.ShortcutsEnabled = false;
            this.xtbZeile2.ShowGroupSeparator = true;
            this.xtbZeile2.Size = new Size(35, 26);
            this.xtbZeile2.Suppress_0_Values = false;
            this.xtbZeile2.TabIndex = 5;
            this.xtbZeile2.TextAlign = HorizontalAlignment.Right;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(250, 19);
            this.label10.Name = "label10";
            this.label10.Size = new Size(121, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "Zeile 2 ab Stelle";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Courier New", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(91, 67);
            this.label3.Name = "label3";
            this.label3.Size = new Size(208, 18);
            this.label3.TabIndex = 6;
            this.label3.Text = "12345678901234567890";
            //
            // btnAbbrechen
            //
            this.btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAbbrechen.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAbbrechen.Location = new Point(159, 98);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(92, 40);
            this.btnAbbrechen.TabIndex = 7;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            //
            // btnOK
            //
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new Point(257, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(92, 40);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // formOBVAROneu
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(231, 235, 239);
            this.ClientSize = new Size(378, 157);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.xtbZeile2);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.tbKurzbez);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ForeColor = Color.FromArgb(53, 79, 112);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(394, 196);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(394, 196);
            this.Name = "formOBVAROneu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Neue Karte";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
