/*
 * Builds a list of items from the device's '|'-separated BeilagenListe lines, each with a name,
 * price and count, and lets the user change one row's count at a time. A row's count goes up by
 * tapping it or pressing +, and down with the - button. The arrow and page buttons move the
 * selection with simulated keystrokes. The device constructor parses the items and the shared
 * minimum and maximum, and Load hides OK and sets the title. Each count change updates
 * _gesamtMenge and decides again whether OK is shown. OK, Cancel or Escape writes the result file
 * and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
	/// <summary>
	/// Dialog for picking side dishes or extras. It answers through WriteKasseFile: "OK" with one
	/// line per row, or "C" on cancel. _gesamtMenge is kept equal to the sum of the Menge column,
	/// and after each pick it never stays above _maxMenge.
	/// </summary>
	public class DboxBeilagen : Form
    {
        private PelrivexKasseDevice _MKD;
        private Button btnOK;
        private ListView lstBeilagen;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button btnCancel;
        private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
        private ColumnHeader columnHeader4;
        private Button btnPlus;
        private Button btnMinus;
        private Button btnMoveNext;
        private Button btnMovePrev;
        private Button btnPageDown;
        private Button btnPageUp;
        /// <summary>
        /// Minimum and maximum are read from every input line, so the last line's values apply to
        /// the whole dialog.
        /// </summary>
        private int _mindestMenge = 0;
        private int _maxMenge = 0;
        /// <summary>
        /// Goes up or down by one with each change to a Menge cell. btnOK_Click does not read this
        /// total; it rebuilds the result from the cells themselves.
        /// </summary>
        private int _gesamtMenge = 0; //wie viele Beilagen sind gewählt
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form with no items, so the list stays empty and both limits stay 0. Only this
        /// constructor sets the background from clsVariablen.littleFormsColor; the device
        /// constructor keeps the designer's window colour.
        /// </summary>
        public DboxBeilagen()
        {
            InitializeComponent();
            this.BackColor = clsVariablen.littleFormsColor;
        }

        public DboxBeilagen(PelrivexKasseDevice mkd)
        {
            InitializeComponent();

            _MKD = mkd;
            // The form is registered on the device data before any line is parsed, so this
            // assignment stands even when a later line throws.
            _MKD.KasseDaten.FormBringToFront = this;

            lstBeilagen.Items.Clear();
            foreach (string str in mkd.KasseDaten.BeilagenListe)
            {
                // Each entry needs at least five '|'-separated fields. Fewer fields, or a
                // non-numeric price, minimum or maximum, throws and the dialog is not built.
                string[] words = str.Split('|');
                // The first field becomes the item text but sits in the zero-width column; the
                // trimmed second field is the name the user sees.
                ListViewItem item = new ListViewItem(words[0]);
                // The Tag keeps the untrimmed first field because it is what the OK file returns.
                // Its column has width 0, so it is never shown.
                item.Tag = words[0];
                item.SubItems.Add(words[1].Trim());
                // The price arrives in hundredths, so "250" becomes 2.5. A zero price shows as an
                // empty cell.
                double db = double.Parse(words[2].Trim()) / 100;
                if (db != 0)
                {
                    item.SubItems.Add(clsHelpFunc.FormatDouble2(db));
                }
                else item.SubItems.Add("");
                // The quantity cell starts empty, and every handler reads empty as 0.
                item.SubItems.Add(string.Empty);
                _mindestMenge = int.Parse(words[3].Trim());
                _maxMenge = int.Parse(words[4].Trim());
                // Cancel is offered only when no minimum is required, and the last line's minimum
                // decides this.
                if (_mindestMenge == 0) btnCancel.Visible = true;
                else btnCancel.Visible = false;
                lstBeilagen.Items.Add(item);
            }
        }

        private void EnDisControls(bool flag)
        {
        }

        public void FillListViewZlDisp(clsZldispDaten daten)
        {
        }

        private void DboxZlDisp_Load(object sender, EventArgs e)
        {
            // OK stays hidden until a pick brings the total up to the minimum.
            btnOK.Visible = false;
            if (clsVariablen.isSBModus) this.Text = "Extras";
            else this.Text = "Beilagen";
        }

        /// <summary>
        /// Writes only the "C" code and the workstation, with no item lines, so the counts picked
        /// so far are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //Cancel
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //save and close
            List<string> beilagenListe = new List<string>();
            foreach (ListViewItem item in lstBeilagen.Items)
            {
                int menge = 0;
                // A row that was never counted still holds the empty cell set at construction, so
                // it is read as 0 and written as "00000".
                if (string.IsNullOrEmpty(item.SubItems[3].Text)) menge = 0;
                else menge = int.Parse(item.SubItems[3].Text);
                // Every row is written, rows with 0 included. The quantity is padded to five
                // digits, so 3 with tag "17" gives "00003|17".
                string tmp = string.Format("{0:D5}", menge) + "|" + item.Tag.ToString();
                beilagenListe.Add(tmp);
            }
            // The lines keep the list's order, which is the input order of BeilagenListe.
            KassePelrivexFilePCOM.WriteKasseFile("OK", beilagenListe, clsVariablen.Workstation);
            Close();
        }

        /// <summary>
        /// Escape cancels even while the Cancel button is hidden because a minimum applies.
        /// </summary>
        private void DboxBeilagen_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is wired to the KeyDown of both the form and the list, so Escape also
            // works while the list has focus.
            if (e.KeyCode == Keys.Escape)
            {
                KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
                Close();
            }
        }

        private void DboxBeilagen_Shown(object sender, EventArgs e)
        {
            // Shown fires once, on first display, and this raises the dialog above other windows.
            this.BringToFront();
        }

        /// <summary>
        /// Tapping a row counts as one more of that item, the same as btnPlus.
        /// </summary>
        private void lstBeilagen_Click(object sender, EventArgs e)
        {
            // The selected row is the one counted; with FullRowSelect set, a tap anywhere on a row
            // selects it before Click runs.
            if (lstBeilagen.SelectedItems.Count > 0)
            {
                int menge = 0;
                if (string.IsNullOrEmpty(lstBeilagen.SelectedItems[0].SubItems[3].Text)) menge = 0;
                else menge = int.Parse(lstBeilagen.SelectedItems[0].SubItems[3].Text);
                lstBeilagen.SelectedItems[0].SubItems[3].Text = (++menge).ToString();
                // Trace with minimum 2 and maximum 3: taps on two rows give a total of 2 and show
                // OK, and a third tap gives 3. A fourth tap raises the total to 4 and sets OK
                // visible, then the block below takes it back to 3.
                _gesamtMenge++;
                //OK Anzeigen wenn die Beilagen gefüllt wurden
                if (_gesamtMenge >= _mindestMenge)
                {
                    btnOK.Visible = true;
                }
                else btnOK.Visible = false;

                //Nur max Beilagen erlaubt
                if (_gesamtMenge > _maxMenge)
                {
                    // This undoes the increment just made, so the total stays at _maxMenge. A cell
                    // that was empty goes back to empty.
                    int men = int.Parse(lstBeilagen.SelectedItems[0].SubItems[3].Text);
                    --men;
                    if (men > 0) lstBeilagen.SelectedItems[0].SubItems[3].Text = men.ToString();
                    else lstBeilagen.SelectedItems[0].SubItems[3].Text = string.Empty;
                    _gesamtMenge--;
                }
            }
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            // Uses the same counting steps as lstBeilagen_Click. It acts on whichever row is still
            // selected in the list after focus moved to this button.
            if (lstBeilagen.SelectedItems.Count > 0)
            {
                int menge = 0;
                if (string.IsNullOrEmpty(lstBeilagen.SelectedItems[0].SubItems[3].Text)) menge = 0;
                else menge = int.Parse(lstBeilagen.SelectedItems[0].SubItems[3].Text);
                lstBeilagen.SelectedItems[0].SubItems[3].Text = (++menge).ToString();
                _gesamtMenge++;
                //OK Anzeigen wenn die Beilagen gefüllt wurden
                if (_gesamtMenge >= _mindestMenge)
                {
                    btnOK.Visible = true;
                }
                else btnOK.Visible = false;

                //Nur max Beilagen erlaubt
                if (_gesamtMenge > _maxMenge)
                {
                    // This undoes the increment just made, so the total stays at _maxMenge. A cell
                    // that was empty goes back to empty.
                    int men = int.Parse(lstBeilagen.SelectedItems[0].SubItems[3].Text);
                    --men;
                    if (men > 0) lstBeilagen.SelectedItems[0].SubItems[3].Text = men.ToString();
                    else lstBeilagen.SelectedItems[0].SubItems[3].Text = string.Empty;
                    _gesamtMenge--;
                }
                // Marks the row selected again, so further presses of + or - keep acting on it.
                lstBeilagen.SelectedItems[0].Selected = true;
            }
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (lstBeilagen.SelectedItems.Count > 0)
            {
                int menge = 0;
                if (string.IsNullOrEmpty(lstBeilagen.SelectedItems[0].SubItems[3].Text)) menge = 0;
                else menge = int.Parse(lstBeilagen.SelectedItems[0].SubItems[3].Text);
                // An empty row has nothing to take away, so the total is left untouched.
                if (menge == 0) return;

                --menge;
                // Trace with minimum 2: a row at 2 drops to 1 and the total goes from 2 to 1,
                // which hides OK. A row at 1 takes the else branch and is shown empty.
                if (menge > 0)
                {
                    lstBeilagen.SelectedItems[0].SubItems[3].Text = menge.ToString();
                    _gesamtMenge--;
                    if (_gesamtMenge >= _mindestMenge)
                    {
                        btnOK.Visible = true;
                    }
                    else btnOK.Visible = false;

                    //Nur max Beilagen erlaubt
                    if (_gesamtMenge > _maxMenge)
                    {
                        int men = int.Parse(lstBeilagen.SelectedItems[0].SubItems[3].Text);
                        --men;
                        lstBeilagen.SelectedItems[0].SubItems[3].Text = men.ToString();
                        _gesamtMenge--;
                    }
                }
                else
                {
                    if (menge == 0)
                    {
                        // A row at 0 is shown empty, matching how new rows start.
                        lstBeilagen.SelectedItems[0].SubItems[3].Text = string.Empty;
                        _gesamtMenge--;
                        if (_gesamtMenge >= _mindestMenge)
                        {
                            btnOK.Visible = true;
                        }
                        else btnOK.Visible = false;
                    }
                }
                // Keeps the same row selected for the next press.
                lstBeilagen.SelectedItems[0].Selected = true;
            }
        }

        /// <summary>
        /// Focus comes first so the simulated key reaches the list. Arrow and page keys move the
        /// selection without raising Click, so moving never changes a count.
        /// </summary>
        private void btnMovePrev_Click(object sender, EventArgs e)
        {
            //Hoch Button
            lstBeilagen.Focus();
            clsHelpFunc.SendKeysSend(lstBeilagen, "{UP}");
        }

        /// <summary>
        /// Uses the same focus-then-keystroke steps as btnMovePrev_Click, sending {PGDN} to the
        /// list.
        /// </summary>
        private void btnPageDown_Click(object sender, EventArgs e)
        {
            //Pagedown Button
            lstBeilagen.Focus();
            clsHelpFunc.SendKeysSend(lstBeilagen, "{PGDN}");
        }

        /// <summary>
        /// Uses the same focus-then-keystroke steps, sending {PGUP} to the list.
        /// </summary>
        private void btnPageUp_Click(object sender, EventArgs e)
        {
            //Pageup Button
            lstBeilagen.Focus();
            clsHelpFunc.SendKeysSend(lstBeilagen, "{PGUP}");
        }

        /// <summary>
        /// Uses the same focus-then-keystroke steps, sending {DOWN}, so the row below becomes the
        /// one that + and - act on.
        /// </summary>
        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            //Runter Button
            lstBeilagen.Focus();
            clsHelpFunc.SendKeysSend(lstBeilagen, "{DOWN}");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the container handed to the resizer in InitializeComponent. It is
            // disposed only on an explicit dispose, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new System.Windows.Forms.Button();
            this.lstBeilagen = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.btnMinus = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnMoveNext = new System.Windows.Forms.Button();
            this.btnMovePrev = new System.Windows.Forms.Button();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(510, 444);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(263, 71);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lstBeilagen
            // 
            this.lstBeilagen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstBeilagen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lstBeilagen.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstBeilagen.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lstBeilagen.FullRowSelect = true;
            this.lstBeilagen.Location = new System.Drawing.Point(1, 0);
            this.lstBeilagen.Name = "lstBeilagen";
            this.lstBeilagen.Size = new System.Drawing.Size(773, 440);
            this.lstBeilagen.TabIndex = 1;
            this.lstBeilagen.UseCompatibleStateImageBehavior = false;
            this.lstBeilagen.View = System.Windows.Forms.View.Details;
            this.lstBeilagen.Click += new System.EventHandler(this.lstBeilagen_Click);
            this.lstBeilagen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DboxBeilagen_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Ar";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Bez";
            this.columnHeader2.Width = 280;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Preis";
            this.columnHeader3.Width = 176;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Menge";
            this.columnHeader4.Width = 120;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(0, 444);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(262, 71);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // slResizer1
            // 
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(861, 520);
            // 
            // btnMinus
            // 
            this.btnMinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);
            this.btnMinus.Location = new System.Drawing.Point(781, 220);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(70, 60);
            this.btnMinus.TabIndex = 25;
            this.btnMinus.Text = "-";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);
            this.btnPlus.Location = new System.Drawing.Point(781, 156);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(70, 60);
            this.btnPlus.TabIndex = 26;
            this.btnPlus.Text = "+";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnMoveNext
            // 
            this.btnMoveNext.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnMoveNext.BackgroundImage = global::AlmeDex.Resource1.down;
            this.btnMoveNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;            
            this.btnMoveNext.Location = new System.Drawing.Point(780, 314);
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.Size = new System.Drawing.Size(70, 60);
            this.btnMoveNext.TabIndex = 48;
            this.btnMoveNext.Text = "↓";
            this.btnMoveNext.UseVisualStyleBackColor = false;
            this.btnMoveNext.Click += new System.EventHandler(this.btnMoveNext_Click);
            // 
            // btnMovePrev
            // 
            this.btnMovePrev.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnMovePrev.BackgroundImage = global::AlmeDex.Resource1.up;
            this.btnMovePrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMovePrev.Location = new System.Drawing.Point(780, 66);
            this.btnMovePrev.Name = "btnMovePrev";
            this.btnMovePrev.Size = new System.Drawing.Size(70, 60);
            this.btnMovePrev.TabIndex = 47;
            this.btnMovePrev.Text = "↑";
            this.btnMovePrev.UseVisualStyleBackColor = false;
            this.btnMovePrev.Click += new System.EventHandler(this.btnMovePrev_Click);
            // 
            // btnPageDown
            // 
            this.btnPageDown.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPageDown.BackgroundImage = global::AlmeDex.Resource1.page_down;
            this.btnPageDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageDown.Location = new System.Drawing.Point(780, 380);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(70, 60);
            this.btnPageDown.TabIndex = 46;
            this.btnPageDown.Text = "Bild ↓";
            this.btnPageDown.UseVisualStyleBackColor = false;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPageUp.BackgroundImage = global::AlmeDex.Resource1.page_up;
            this.btnPageUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageUp.Location = new System.Drawing.Point(780, 2);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(70, 60);
            this.btnPageUp.TabIndex = 45;
            this.btnPageUp.Text = "Bild ↑";
            this.btnPageUp.UseVisualStyleBackColor = false;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // DboxBeilagen
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(861, 520);
            this.ControlBox = false;
            this.Controls.Add(this.btnMoveNext);
            this.Controls.Add(this.btnMovePrev);
            this.Controls.Add(this.btnPageDown);
            this.Controls.Add(this.btnPageUp);
            this.Controls.Add(this.btnPlus);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lstBeilagen);
            this.Controls.Add(this.btnOK);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DboxBeilagen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Beilagen";
            this.Load += new System.EventHandler(this.DboxZlDisp_Load);
            this.Shown += new System.EventHandler(this.DboxBeilagen_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DboxBeilagen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
