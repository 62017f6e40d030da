/*
 * Holds the form's helper handlers: info message boxes, resetting fields and lists when the form
 * closes, select-all behaviour for text boxes, and the rules for the checkbox grid. The text box
 * handlers share the bAlreadyFocused flag. Enter sets it when focus arrives without a mouse button
 * held. MouseUp selects all only while the flag is unset, and Leave clears it so the next entry
 * starts fresh. Closing first runs Felder_leeren, then clears data sets, combo lists and radio
 * choices before handing the window to SetWindowStateLocationSize.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace OBROVIK
{
    public partial class formOBROVIKartaendprog : System.Windows.Forms.Form
    {
        private void btnInfoInhalt_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Achten Sie ggf. auf Kompatibilität zwischen 'Einheit Inhalt', 'Einheit Schwund' und 'Einheit Offene'. \n(Stück | Cl, Achtel, Viertel, Liter | Gramm, Kilogramm)");
        }

        #region "SPEZIALFUNCTIONEN"
        private void btnFormatInfo_Click(object sender, EventArgs e)
        {
            ZENLAVIO.formZENLAVIOinfoFormat helpFormatInfo = new ZENLAVIO.formZENLAVIOinfoFormat();
            helpFormatInfo.ShowDialog();
        }
        /// <summary>
        /// Clears text boxes and unchecks check editors placed directly in groupBox1, and those one
        /// level down inside a GroupBox or UltraGroupBox; deeper nesting is not visited. Four
        /// controls are then reset by name, and grid columns 0 and 2 are set to false in every row.
        /// </summary>
        private void Felder_leeren()
        {
            foreach (Control uc in this.groupBox1.Controls)
            {
                if (uc is GroupBox || uc is Infragistics.Win.Misc.UltraGroupBox)
                {
                    foreach (Control ucInside in uc.Controls)
                    {
                        if (ucInside is TextBox || ucInside is XTextBox.XTextBox) ucInside.Text = string.Empty;
                        if (ucInside is UltraCheckEditor) ((UltraCheckEditor)ucInside).Checked = false;
                    }
                }
                else
                {
                    if (uc is TextBox || uc is XTextBox.XTextBox) uc.Text = string.Empty;
                    if (uc is UltraCheckEditor) ((UltraCheckEditor)uc).Checked = false;
                }
            }
            tbArtikel.Text = string.Empty;
            tbWG.Text = string.Empty;
            ucbKarten.Checked = false;
            tbDrucker.Text = string.Empty;
            foreach (UltraGridRow gridRow in ultraGridDiv.Rows)
            {
                gridRow.Cells[0].SetValue(false, false);
                gridRow.Cells[2].SetValue(false, false);
            }
        }
        private void formOBROVIKartaendprog_FormClosing(object sender, FormClosingEventArgs e)
        {
            Felder_leeren();

            _dsArtikel.Clear();
            _dsKarten.Clear();
            uceWG1.Items.Clear();
            uceWG2.Items.Clear();
            uceWG.Items.Clear();
            uceFiliale_0.Items.Clear();
            uceFiliale_1.Items.Clear();
            uceFiliale_2.Items.Clear();
            uceLager.Items.Clear();
            rbRabattSperren.Checked = true;
            ulvRabatt.Items.Clear();
            // The drop-down's ClosedUp handler is called by hand after ulvRabatt is emptied,
            // passing the drop-down button as sender, so its follow-up logic runs against the
            // cleared list.
            uDropDownBtnRabatt_ClosedUp(uDropDownBtnRabatt, new EventArgs());
            rbRezepturKopieren.Checked = true;
            uceRezeptur1.Items.Clear();
            uceRezeptur2.Items.Clear();

            formOBROVIK.help.SetWindowStateLocationSize(false,_form,this);
        }
        private void uBtnSchliessen_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void textBox_Leave(object sender, System.EventArgs e)
        {
            this.bAlreadyFocused = false;
        }
        private void textBox_Enter(object sender, System.EventArgs e)
        {
            // Selects all only when focus arrives with no mouse button held, as with Tab. After a
            // click, selection is left to MouseUp so the mouse release does not undo it.
            if (Control.MouseButtons == MouseButtons.None) 
            {
                ((System.Windows.Forms.TextBox)sender).SelectAll();
                this.bAlreadyFocused = true;
            }
        }	
        private void textBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // On the first mouse-up after focus, selects all unless the user has dragged a
            // selection. The flag then stays set, so later clicks can place the caret.
            if (!this.bAlreadyFocused && ((System.Windows.Forms.TextBox)sender).SelectionLength == 0)
            {
                this.bAlreadyFocused = true;
                ((System.Windows.Forms.TextBox)sender).SelectAll();
            }
        }
        private void textBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // PageUp or PageDown selects the whole text again.
            if (e.KeyValue == (int)Keys.PageDown || e.KeyValue == (int)Keys.PageUp)
            {
                ((System.Windows.Forms.TextBox)sender).SelectAll();
            }
        }
        #endregion "SPEZIALFUNCTIONEN" 

        #region "ULTRAGRID"
        private void ultraGridDiv_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Column 1 is disabled, and columns 0 and 2 allow editing at band level.
            e.Layout.Bands[0].Columns[0].Width = 70;
            e.Layout.Bands[0].Columns[1].Width = 180;
            e.Layout.Bands[0].Columns[0].CellActivation = Activation.AllowEdit;
            e.Layout.Bands[0].Columns[1].CellActivation = Activation.Disabled;
            e.Layout.Bands[0].Columns[2].CellActivation = Activation.AllowEdit;

            // Each existing cell in column 2 starts disabled despite the column setting;
            // CellChange re-enables it row by row.
            foreach (UltraGridRow gridRow in ultraGridDiv.Rows)
            {
                gridRow.Cells[2].Activation = Activation.Disabled;
            }
        }
        private void ultraGridDiv_CellChange(object sender, CellEventArgs e)
        {

            // Only edits in column 0 count, judged by the cell text "True". Ticking column 0 in a
            // row makes that row's column 2 editable. Unticking disables column 2 again and resets
            // it to false, so no row keeps column 2 set without column 0.
            if (e.Cell.Column.Index == 0)
            {
                e.Cell.Row.Cells[2].Activation = e.Cell.Text == "True" ? Activation.AllowEdit : Activation.Disabled;
                if (e.Cell.Text != "True") e.Cell.Row.Cells[2].SetValue(false, false);
            }
        }
        #endregion

        #region Vom Designer generierter Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are disposed only when disposing is true; the base call runs in both
            // cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #endregion
    }
}
