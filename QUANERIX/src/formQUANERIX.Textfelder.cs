/*
 * Selects the whole content of text boxes and Infragistics date editors when they are entered by
 * keyboard, on the first mouse click, or after PageUp/PageDown. The handlers share the
 * bAlreadyFocused flag: Enter sets it, Leave clears it, and MouseUp selects only while it is
 * clear. Any sender that is not an UltraDateTimeEditor is cast to TextBox.
 */
using System;
using System.Windows.Forms;

namespace QUANERIX
{
    public partial class formQUANERIX : Form
    {
        private void textBox_Enter(object sender, EventArgs e)
        {
            // When focus comes from a click, nothing is selected here and the flag stays false, so
            // MouseUp does the selecting after the click places the caret.
            if (Control.MouseButtons == MouseButtons.None)
            {        
                if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                else
                    ((TextBox)sender).SelectAll();

                bAlreadyFocused = true;
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            bAlreadyFocused = false;
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
            {
                // Selects only on the first click after entering, and only if the user didn't drag
                // a selection; later clicks keep their caret position.
                if (!bAlreadyFocused && ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectionLength == 0)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
            else
            {
                if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
                {
                    ((TextBox)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // PageUp or PageDown reselects everything regardless of the flag.
            if (e.KeyValue == (int)System.Windows.Forms.Keys.PageDown || e.KeyValue == (int)System.Windows.Forms.Keys.PageUp)
            {
                if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                else
                    ((TextBox)sender).SelectAll();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
