/*
 * Deletes the chip details for a range of chip numbers. The constructor borrows the parent list's
 * command. The button runs Chipdaten_loeschen, which parses the range and asks for confirmation.
 * It then reads the matching chip numbers into a list, closes the reader and handles each chip in
 * turn: a locked chip is retried or skipped, an unlocked one has its kacdsql and kacdarsql rows
 * deleted while the progress bar advances. The result is then shown and logged, the button turns
 * to "OK" and bRefresh is set, so the next click closes the dialog. The text box handlers share
 * bAlreadyFocused to control select-all behaviour.
 */
namespace KACDSQL
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinProgressBar;
    using kalock;
    using kalog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Pervasive.Data.SqlClient;

    /// <summary>
    /// Dialog that deletes chip details for a range of chip numbers. It skips or retries locked
    /// chips, shows progress, and reports and logs the counts.
    /// </summary>
    public class formKACDSQLcdloeschen : Form
    {
        private IContainer components;
        private XTextBox.XTextBox xtbChipVon;
        private XTextBox.XTextBox xtbChipBis;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraLabel ulblLoeschen;
        private string sSQL;
        private PsqlCommand cmd;
        private PsqlDataReader _dr;
        private UltraProgressBar ultraProgressBar1;
        private Button btnLoeschen;
        /// <summary>
        /// Shared by both boxes. It is set once the current box's text has been selected, and Leave
        /// clears it, so later clicks in the same box place the cursor instead of selecting
        /// everything again.
        /// </summary>
        private bool bAlreadyFocused;
        /// <summary>
        /// formKACDSQL reads this after ShowDialog returns. Only a finished pass sets it, even one
        /// that deleted nothing, so closing the dialog without a pass leaves the list as it is.
        /// </summary>
        public bool bRefresh = false;

        public formKACDSQLcdloeschen(formKACDSQL _form)
        {
            // Uses the parent form's command, and with it that form's connection.
            cmd = _form.cmd;
            this.InitializeComponent();
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            // The button text doubles as state. After a run it reads "OK", and a second click logs
            // the answer and closes the dialog.
            if (btnLoeschen.Text == "Löschen")
                Chipdaten_loeschen();
            else
            {
                formKACDSQL.help.log.Logfiles_write(clsKalog.enumTabellen.CANTEENCD_CDET_X, "Antwort: OK", clsKalog.enumLogModus.Information);
                this.Close();

            }
        }
        /// <summary>
        /// Runs one delete pass. iAnzahl counts the chips found, iGesamt the chips handled (deleted
        /// or skipped), and iFehler the chips skipped.
        /// </summary>
        private void Chipdaten_loeschen()
        {
            // The boxes display group separators, and they must be stripped before parsing.
            int iVon = int.Parse(xtbChipVon.Text.Replace(formKACDSQL.sGroupSep, ""));
            // Both boxes allow at most 9 digits with no decimals or minus sign. So after the
            // separators are stripped, the largest value 999999999 still fits in an int.
            int iBis = int.Parse(xtbChipBis.Text.Replace(formKACDSQL.sGroupSep, ""));
            // A "Bis" of 0 or below "Von" deletes nothing and puts focus back on "Bis". "Von" may
            // be 0.
            if (iBis == 0 || iBis < iVon)
                xtbChipBis.Focus();
            else
            {
                DialogResult ret = formKACDSQL.help.log.Show_MessageBox(clsKalog.enumTabellen.CANTEENCD_CDET_X, "Chipdetails wirklich löschen?", MessageBoxButtons.YesNo);
                // Answering No returns before anything changes, and the button keeps "Löschen", so
                // the range can be edited and started again.
                if (ret == DialogResult.No)
                    return;
                else
                {
                    int iGesamt = 0;
                    int iAnzahl = 0;
                    // iSteps is the next percentage threshold at which the bar advances one step.
                    int iSteps = ultraProgressBar1.Step;
                    int iProz = 0;
                    int iFehler = 0;
                    List<int> ichips = new List<int>();

                    // BETWEEN includes both ends. With Von 100 and Bis 105, every existing chip
                    // from 100 to 105 is selected, and numbers with no row are not selected.
                    sSQL = "SELECT cdnr FROM " + formKACDSQL.help.DB_NameEX_CD + "kacdsql WHERE cdnr BETWEEN " + iVon + " AND " + iBis;
                    cmd.CommandText = sSQL;
                    // The command is shared with the parent form, so parameters left from earlier
                    // use are cleared. This SQL carries its values inline.
                    cmd.Parameters.Clear();

                    // An exception ends the pass at that point. The counts gathered so far still
                    // go into the result line, and the dialog still switches to "OK".
                    try
                    {
                        _dr = cmd.ExecuteReader();
                        while (_dr.Read())
                            ichips.Add(Convert.ToInt32(_dr.GetValue(0)));
                        // The reader must be closed before the deletes below, because they reuse
                        // the same command.
                        _dr.Close();
                        // iAnzahl is the divisor of the percentage. When the range is empty, the
                        // loop body never runs, so no division happens and the result reads "0 von
                        // 0".
                        iAnzahl = ichips.Count;

                        for (int i = 0; i < ichips.Count; i++)
                        {
                            string s = ichips[i].ToString();
                            // The lock check is called without its own message, because the
                            // question with Abort, Retry and Ignore is asked right here.
                            if (formKACDSQL.help.kalock.Check_lock_exists(s, clsKalock.enumTabellen.CANTEENCD_CDET_X, clsKalock.enumShowMessage.NoMessage))
                            {
                                ret = formKACDSQL.help.log.Show_MessageBox(clsKalog.enumTabellen.CANTEENCD_CDET_X, "Chip " + s + " ist gesperrt!", MessageBoxButtons.AbortRetryIgnore);
                                if (ret == DialogResult.Abort)
                                {
                                    // Abort counts the current chip as skipped and ends the loop.
                                    // Chips after it count as neither deleted nor skipped, so the
                                    // result line can show fewer than iAnzahl in total.
                                    iGesamt++;
                                    iFehler++;
                                    break;
                                }
                                // i-- cancels the loop's i++, so the same chip is checked for a
                                // lock again.
                                if (ret == DialogResult.Retry)
                                    i--;
                                if (ret == DialogResult.Ignore)
                                {
                                    iGesamt++;
                                    iFehler++;
                                }
                            }
                            else
                            {
                                cmd.Parameters.Clear();
                                sSQL = "DELETE " + formKACDSQL.help.DB_NameEX_CD + "kacdsql WHERE cdnr = " + s;
                                cmd.CommandText = sSQL;
                                cmd.ExecuteNonQuery();

                                // Each chip number also has a row in kacdarsql, keyed by cdarnr.
                                // Both rows are deleted for every unlocked chip.
                                sSQL = "DELETE " + formKACDSQL.help.DB_NameEX_CD + "kacdarsql WHERE cdarnr = " + s;
                                cmd.CommandText = sSQL;
                                cmd.ExecuteNonQuery();

                                // iGesamt counts this chip as handled. Because iFehler is not
                                // raised, it counts as deleted in the result line.
                                iGesamt++;
                                // Rounded share of chips handled so far. Example: 3 of 40 chips
                                // gives 7.5, rounded to 8. iSteps starts at the bar's Step of 5,
                                // so one PerformStep fires and the threshold moves to 10. Each
                                // chip advances the bar by at most one step, even when the
                                // percentage jumps by more than one.
                                iProz = Convert.ToInt32((double)iGesamt / iAnzahl * 100);
                                if (iProz >= iSteps)
                                {
                                    ulblLoeschen.Text = "Lösche Chipdaten: " + iProz + "%";
                                    ultraProgressBar1.PerformStep();
                                    iSteps += ultraProgressBar1.Step;
                                    // The loop runs on the UI thread, so this lets the label and
                                    // bar repaint between deletes.
                                    Application.DoEvents();
                                }
                            }
                        }
                    }
                    catch (PsqlException pex)
                    { formKACDSQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.CANTEENCD_CDET_X, pex, MessageBoxButtons.OK); }
                    catch (Exception ex)
                    { formKACDSQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.CANTEENCD_CDET_X, ex, MessageBoxButtons.OK); }

                    // Deleted count is iGesamt - iFehler. Example: 10 chips selected and 2 ignored
                    // gives "8 von 10".
                    string ergebnis = (iGesamt - iFehler) + " von " + iAnzahl + " ausgewählten Datensätzen gelöscht.";
                    // The skipped line is added only when iFehler is above 0, in singular wording
                    // for one and plural wording for more.
                    if(iFehler == 1)
                        ergebnis += "\n" + iFehler + " Datensatz übersprungen.";
                    if (iFehler > 1)
                        ergebnis += "\n" + iFehler + " Datensätze übersprungen.";
                    ulblLoeschen.Text = ergebnis;
                    formKACDSQL.help.log.Logfiles_write(clsKalog.enumTabellen.CANTEENCD_CDET_X, ergebnis, clsKalog.enumLogModus.Information);
                    // Fills the bar completely, because the step-wise updates can stop short of
                    // the maximum.
                    ultraProgressBar1.Value = ultraProgressBar1.Maximum;
                    
                    // This is also set after an exception, so the next click or Enter logs the
                    // acknowledgement and closes.
                    btnLoeschen.Text = "OK";
                    btnLoeschen.Enabled = true;
                    // Lets the caller see that records may have changed.
                    bRefresh = true;
                }
            }
        }
        private void formKACDSQLcdloeschen_Load(object sender, EventArgs e)
        {
            // Runs each box's own formatting once the form is loaded.
            XTextBox_alle_formatieren();
        }
        private void XTextBox_alle_formatieren()
        {
            // Only direct children are visited, and both chip boxes are added directly to
            // this.Controls.
            foreach (Control c in this.Controls)
            {
                if (c is XTextBox.XTextBox)
                {
                    (c as XTextBox.XTextBox).FormateXTextBox();
                }
            }
        }
        /// <summary>
        /// Wired to both boxes, so Enter in either box starts the pass, or closes the dialog after
        /// a run.
        /// </summary>
        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
            // Key code 13 is Enter, which acts like clicking the button.
            if (e.KeyValue == 13)
                this.btnLoeschen_Click(new object(), new EventArgs());
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            this.bAlreadyFocused = false;
        }

        /// <summary>
        /// Wired to both boxes, together with Leave, MouseUp and KeyUp, and all of them share the
        /// single bAlreadyFocused flag.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            // Selects everything only on keyboard entry. For a mouse click, MouseUp does the
            // selecting so the click does not clear it.
            if (Control.MouseButtons == System.Windows.Forms.MouseButtons.None)
            {
                ((TextBox)sender).SelectAll();
                this.bAlreadyFocused = true;
            }
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Selects only on the first click into the box and only if the user did not drag a
            // selection.
            if (!this.bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
            {
                this.bAlreadyFocused = true;
                ((TextBox)sender).SelectAll();
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Key codes 33 and 34 are Page Up and Page Down. They select all; every other key
            // leaves the selection as it is.
            if (e.KeyValue == 33 || e.KeyValue == 34)
                ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Releases the components container, if one was created, before the base form disposes the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The progress bar's Step of 5 is the initial threshold and increment in
        /// Chipdaten_loeschen. Both boxes are numeric, with 9 digits, no decimals and no minus
        /// sign, and they display group separators. That is why the parse strips sGroupSep.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKACDSQLcdloeschen));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ulblLoeschen = new Infragistics.Win.Misc.UltraLabel();
            this.xtbChipVon = new XTextBox.XTextBox();
            this.xtbChipBis = new XTextBox.XTextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.SuspendLayout();

            appearance.BackColor = System.Drawing.Color.Transparent;
            appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ulblLoeschen.Appearance = appearance;
            this.ulblLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblLoeschen.Location = new System.Drawing.Point(12, 12);
            this.ulblLoeschen.Name = "ulblLoeschen";
            this.ulblLoeschen.Size = new System.Drawing.Size(401, 43);
            this.ulblLoeschen.TabIndex = 0;
            this.ulblLoeschen.Text = "Chipdetails löschen:";

            this.xtbChipVon.AcceptMinus = false;
            this.xtbChipVon.AcceptSpaces = false;
            this.xtbChipVon.BackColor = System.Drawing.SystemColors.Window;
            this.xtbChipVon.DigitsDecimal = 0;
            this.xtbChipVon.DigitsPredecimal = 9;
            this.xtbChipVon.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbChipVon.ErlaubteSonderzeichen")));
            this.xtbChipVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbChipVon.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbChipVon.FormateNumericOnLeave = true;
            this.xtbChipVon.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbChipVon.Location = new System.Drawing.Point(60, 61);
            this.xtbChipVon.MaxLength = 0;
            this.xtbChipVon.Name = "xtbChipVon";
            this.xtbChipVon.NumericAcceptStringEmpty = false;
            this.xtbChipVon.ShortcutsEnabled = false;
            this.xtbChipVon.ShowGroupSeparator = true;
            this.xtbChipVon.Size = new System.Drawing.Size(132, 26);
            this.xtbChipVon.Suppress_0_Values = false;
            this.xtbChipVon.TabIndex = 1;
            this.xtbChipVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbChipVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbChipVon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            this.xtbChipVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbChipVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbChipVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);

            this.xtbChipBis.AcceptMinus = false;
            this.xtbChipBis.AcceptSpaces = false;
            this.xtbChipBis.BackColor = System.Drawing.SystemColors.Window;
            this.xtbChipBis.DigitsDecimal = 0;
            this.xtbChipBis.DigitsPredecimal = 9;
            this.xtbChipBis.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbChipBis.ErlaubteSonderzeichen")));
            this.xtbChipBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbChipBis.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbChipBis.FormateNumericOnLeave = true;
            this.xtbChipBis.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbChipBis.Location = new System.Drawing.Point(222, 61);
            this.xtbChipBis.MaxLength = 0;
            this.xtbChipBis.Name = "xtbChipBis";
            this.xtbChipBis.NumericAcceptStringEmpty = false;
            this.xtbChipBis.ShortcutsEnabled = false;
            this.xtbChipBis.ShowGroupSeparator = true;
            this.xtbChipBis.Size = new System.Drawing.Size(132, 26);
            this.xtbChipBis.Suppress_0_Values = false;
            this.xtbChipBis.TabIndex = 3;
            this.xtbChipBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbChipBis.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbChipBis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            this.xtbChipBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbChipBis.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbChipBis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);

            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance2.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(197, 64);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(18, 23);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "-";

            this.ultraProgressBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultraProgressBar1.Location = new System.Drawing.Point(60, 100);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(295, 15);
            this.ultraProgressBar1.Step = 5;
            this.ultraProgressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Blocks;
            this.ultraProgressBar1.TabIndex = 4;
            this.ultraProgressBar1.Text = "[Formatted]";
            this.ultraProgressBar1.TextVisible = false;

            this.btnLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoeschen.Location = new System.Drawing.Point(141, 128);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(133, 35);
            this.btnLoeschen.TabIndex = 5;
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
            this.ClientSize = new System.Drawing.Size(415, 184);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.xtbChipBis);
            this.Controls.Add(this.xtbChipVon);
            this.Controls.Add(this.ulblLoeschen);
            this.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formKACDSQLcdloeschen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Chipdetails löschen";
            this.Load += new System.EventHandler(this.formKACDSQLcdloeschen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
