/*
 * Small fixed dialog centred on its parent that shows the program name and version. OK is the
 * accept button and closes it with DialogResult OK.
 */
using System;
using System.Windows.Forms;

namespace Reservierung
{
    /// <summary>
    /// Infodialog des Reservierungsprogramms: Programmname und Version.
    /// </summary>
    public class frmInfo : Form
    {
        public frmInfo()
        {
            Label lblInfo = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            // Application.ProductVersion is taken from the running application's assembly, so the
            // shown version needs no upkeep here.
            lblInfo.Text = "Reservierung" + Environment.NewLine + "Version " + Application.ProductVersion;
            Button btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(lblInfo);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            ClientSize = new System.Drawing.Size(300, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmInfo";
            Text = "Info";
        }
    }
}
