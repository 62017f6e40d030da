/*
 * Builds a small fixed dialog entirely in its constructor: a label that fills the window and holds
 * the input rules, and an OK button at the bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENLAVIO
{
    /// <summary>
    /// Hilfe zum Eingabeformat der Filterfelder (Bereiche und Aufzählungen).
    /// </summary>
    public partial class formZENLAVIOinfoFormat : Form
    {
        public formZENLAVIOinfoFormat()
        {
            Text = "Info Eingabeformat";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 200);
            Label lbl = new Label();
            lbl.Dock = DockStyle.Fill;
            lbl.Padding = new Padding(10);
            lbl.Text = "Mehrere Werte durch Komma trennen, z.B. 1,5,7" + Environment.NewLine +
                       "Bereiche mit Bindestrich angeben, z.B. 10-20" + Environment.NewLine +
                       "Beides ist kombinierbar, z.B. 1,5,10-20";
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            // Setting DialogResult closes the form when it was opened with ShowDialog, and because
            // the button is both AcceptButton and CancelButton, Enter and Escape close it too.
            btnOK.DialogResult = DialogResult.OK;
            // Docked controls are laid out from the last one added, so the button takes the bottom
            // strip and the label fills the rest.
            Controls.Add(lbl);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            CancelButton = btnOK;
        }
    }
}
