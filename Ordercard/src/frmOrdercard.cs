/*
 * Shows a dialog that opens a card reader on the given serial port and baud rate and closes with
 * OK once a card number arrives. The read event passes its work to the form's thread, which stores
 * the number as a long and as a 16-digit string. If the reader cannot be opened, the label shows
 * why and only Abbrechen closes the dialog. Every close disposes the driver once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVONIA.OrdercardLibrary;
using GALVONIA.OrdercardLibrary.EventArguments;

namespace Ordercard
{
    /// <summary>
    /// Waits for an Ordercard on the reader at the serial line and closes with OK once one is
    /// read; the number is then in OrderCardIDNum. Without a reader it says so and can only be
    /// cancelled.
    /// </summary>
    public class frmOrdercard : Form
    {
        private OrdercardDriver _driver;

        /// <summary>
        /// Stays 0 unless a card was read, so callers should use it only after DialogResult.OK.
        /// </summary>
        public long OrderCardIDNum = 0;
        public string OrderCardIDString16Stellen = string.Empty;

        private Label lblHinweis;
        private Button btnAbbrechen;
        private IContainer components = null;

        public frmOrdercard(string com, int baud)
        {
            InitializeComponent();

            try
            {
                _driver = new OrdercardDriver(com, baud);
                _driver.OrdercardRead += new OrdercardDriver.OrdercardReadEvent(_driver_OrdercardRead);
            }
            catch (Exception ex)
            {
                _driver = null;
                // Example: com "COM3" becomes "3" after Replace and so reads "Kein Ordercard-Leser
                // an COM3:" followed by the exception message; a bare "3" gives the same text.
                lblHinweis.Text = "Kein Ordercard-Leser an COM" + com.Replace("COM", string.Empty) + ":\n" + ex.Message;
            }
        }

        /// <summary>
        /// Raised on the serial line's thread; the form is closed on its own.
        /// </summary>
        private void _driver_OrdercardRead(object sender, OrdercardReadEventArgs e)
        {
            // The label and Close must be touched on the form's own thread, so the update is
            // queued there.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                OrderCardIDNum = OrderCardEventArgs.NummerAusKarte(e.CardNumber);
                // Example: 1234 becomes "0000000000001234"; a number of more than 16 digits stays
                // as it is and is not cut.
                OrderCardIDString16Stellen = OrderCardIDNum.ToString().PadLeft(16, '0');
                this.DialogResult = DialogResult.OK;
                this.Close();
            }));
        }

        private void frmOrdercard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Null after a failed open or after an earlier close, so there is nothing to release.
            if (_driver == null)
                return;
            try
            {
                // Errors while releasing the port are swallowed, so they never reach the code that
                // closed the form.
                _driver.Dispose();
            }
            catch (Exception)
            {
            }
            _driver = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHinweis = new Label();
            this.btnAbbrechen = new Button();
            this.SuspendLayout();
            //
            // lblHinweis
            //
            this.lblHinweis.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblHinweis.Location = new Point(12, 12);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new Size(360, 90);
            this.lblHinweis.TabIndex = 0;
            this.lblHinweis.Text = "Bitte Ordercard auflegen";
            this.lblHinweis.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnAbbrechen
            //
            this.btnAbbrechen.DialogResult = DialogResult.Cancel;
            this.btnAbbrechen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.btnAbbrechen.Location = new Point(132, 112);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(120, 45);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "Abbrechen";
            //
            // frmOrdercard
            //
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new Size(384, 169);
            this.Controls.Add(this.lblHinweis);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrdercard";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ordercard";
            this.FormClosed += new FormClosedEventHandler(this.frmOrdercard_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
