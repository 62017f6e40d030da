/*
 * Shows a message box built as a modal form, which closes itself after a timeout. The buttons
 * setting is mapped to an ordered array of results, and the default button is turned into an index
 * into that array. A timer, started once the form is shown, sets the form's DialogResult to the
 * default result, which ends ShowDialog. The return value is therefore either the button the user
 * clicked or the default result after the timeout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace kalog
{
    /// <summary>
    /// Messagebox, die sich nach Ablauf des Timeouts (Millisekunden) selbst schließt.
    /// Nach dem Timeout wird das Ergebnis des Standardbuttons zurückgegeben.
    /// </summary>
    public static class clsMessageBoxEx
    {
        /// <summary>
        /// Short form with no icon and the first button as default.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, uint Timeout)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, Timeout);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, uint Timeout)
        {
            // The order matches the buttons from left to right; iDefault and the Cancel lookup
            // rely on it.
            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results = new DialogResult[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: results = new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                case MessageBoxButtons.YesNoCancel: results = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: results = new DialogResult[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.RetryCancel: results = new DialogResult[] { DialogResult.Retry, DialogResult.Cancel }; break;
                default: results = new DialogResult[] { DialogResult.OK }; break;
            }
            // For example, YesNo with Button3 gives 2, which is not below the length 2, so the
            // default falls back to 0 (Yes).
            int iDefault = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
            if (iDefault >= results.Length) iDefault = 0;

            using (Form form = new Form())
            using (Timer timer = new Timer())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.TopMost = true;
                // The form grows or shrinks to fit the table, so no fixed size is needed.
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                TableLayoutPanel table = new TableLayoutPanel() { AutoSize = true, ColumnCount = 2, Padding = new Padding(10) };
                PictureBox picture = new PictureBox() { Size = new Size(32, 32) };
                // Error, Stop, Information and Warning share values with these four, so they also
                // get an image. Any other value leaves the picture empty, but its 32-pixel cell
                // remains.
                if (icon == MessageBoxIcon.Asterisk) picture.Image = SystemIcons.Asterisk.ToBitmap();
                if (icon == MessageBoxIcon.Hand) picture.Image = SystemIcons.Hand.ToBitmap();
                if (icon == MessageBoxIcon.Exclamation) picture.Image = SystemIcons.Exclamation.ToBitmap();
                if (icon == MessageBoxIcon.Question) picture.Image = SystemIcons.Question.ToBitmap();
                table.Controls.Add(picture, 0, 0);
                // MaximumSize with height 0 makes long text wrap at 600 pixels while the height
                // grows freely.
                table.Controls.Add(new Label() { Text = text, AutoSize = true, MaximumSize = new Size(600, 0), Margin = new Padding(10) }, 1, 0);
                FlowLayoutPanel panel = new FlowLayoutPanel() { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
                // With the right-to-left flow the first button added sits rightmost, so adding in
                // reverse shows the results in order. For YesNoCancel, Cancel is added first at
                // the right, then No, then Yes at the left.
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    Button button = new Button() { Text = ButtonText(results[i]), DialogResult = results[i] };
                    panel.Controls.Add(button);
                    // Enter triggers the default button.
                    if (i == iDefault) form.AcceptButton = button;
                }
                table.Controls.Add(panel, 1, 1);
                form.Controls.Add(table);
                // Wherever Cancel appears it is the last result, so it is the first control added
                // to the panel; Escape then returns Cancel. For button sets without Cancel, no
                // cancel button is set.
                if (Array.IndexOf(results, DialogResult.Cancel) >= 0) form.CancelButton = (Button)panel.Controls[0];

                // Nach dem Timeout wird die Box mit dem Standardbutton geschlossen
                timer.Interval = (int)Math.Min(Timeout, (uint)int.MaxValue);
                timer.Tick += delegate
                {
                    // Stopped first so the Tick cannot fire again while the form closes.
                    timer.Stop();
                    // Setting DialogResult on a modal form closes it, and ShowDialog returns this
                    // value.
                    form.DialogResult = results[iDefault];
                };
                // The timeout counts from when the form is first displayed, not from when it is
                // built.
                form.Shown += delegate { timer.Start(); };
                // The using blocks dispose the form and the timer once ShowDialog returns.
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// German labels; Abort and Cancel share the same text.
        /// </summary>
        private static string ButtonText(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.Cancel: return "Abbrechen";
                case DialogResult.Abort: return "Abbrechen";
                case DialogResult.Retry: return "Wiederholen";
                case DialogResult.Ignore: return "Ignorieren";
                case DialogResult.Yes: return "Ja";
                case DialogResult.No: return "Nein";
                default: return "OK";
            }
        }
    }
}
