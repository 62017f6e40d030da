/*
 * Shows a splash window with a picture, a marquee progress bar and a status label laid over the
 * picture. Each public method checks InvokeRequired and, from another thread, reposts itself to
 * the form's thread with BeginInvoke, so callers elsewhere can update the text or close the form.
 * ShowSplashScreen runs its own message loop, and CloseSplashScreen sets a flag that
 * SplashForm_FormClosing checks before letting a close proceed. Exceptions in every method are
 * shown in a message box instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AlmeDex.SplashScreen
{
    /// <summary>
    /// Klasse für den Splashscreen
    /// </summary>
    public partial class SplashScreenForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by CloseSplashScreen; SplashForm_FormClosing cancels the close while it is
        /// still false.
        /// </summary>
        private bool CloseSplashScreenFlag = false;
        /// <summary>
        /// Konstruktor
        /// </summary>
        public SplashScreenForm()
        {
            try
            {
                InitializeComponent();

                // Making the label a child of the picture box lets its transparent background show
                // the image rather than the form behind it.
                label1.Parent = pictureBox1;
                label1.BackColor = System.Drawing.Color.Transparent;
                label1.ForeColor = Color.Green;
                // Takes the shared till bitmap; StretchImage fits it to the 530 by 334 picture
                // area.
                pictureBox1.Image = clsVariablen.KasseBitmap;
                StartPosition = FormStartPosition.CenterScreen;
                progressBar1.Show();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Konstruktor SplashScreen: " + ex.Message);
                 
            }
        }

        /// <summary>
        /// Zeigt den SplashScreen an
        /// </summary>
        public void ShowSplashScreen()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Reposts the call to the form's thread and returns at once, so the calling
                    // thread does not wait for the form to appear.
                    this.BeginInvoke(new SplashShowCloseDelegate(ShowSplashScreen));
                    return;
                }
                this.Show();
                TopMost = false;
                // Application.Run blocks this thread in a message loop until the form closes, so
                // this call returns only after a close has gone through.
                System.Windows.Forms.Application.Run(this);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("ShowSplashScreen: " + ex.Message);
                 
            }
        }
        /// <summary>
        /// Schliessen den SplashScreen
        /// </summary>
        public void CloseSplashScreen()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new SplashShowCloseDelegate(CloseSplashScreen));
                    return;
                }

                // The flag must be set before Close, or SplashForm_FormClosing cancels this close
                // too.
                CloseSplashScreenFlag = true;
                Close();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("CloseSplashScreen: " + ex.Message);
                 
            }
        }

        /// <summary>
        /// setzt den Text für den unteren Bereich des Screens
        /// </summary>
        /// <param name="Text">Anzeigetext</param>
        public void UdpateStatusText(string Text)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // The text is passed as the argument array, so the reposted call shows the
                    // same string.
                    this.BeginInvoke(new StringParameterDelegate(UdpateStatusText), new object[] { Text });
                    return;
                }

                // A plain update always resets the colour to black, undoing any earlier error or
                // warning colour.
                label1.ForeColor = System.Drawing.Color.Black;
                label1.Text = Text;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("UPdateSplashScreen: " + ex.Message);
                
            }
        }

        /// <summary>
        /// setzt den Text für den unteren Bereich des Screens und die
        /// Farbe abhängig vom Status der Meldung
        /// </summary>
        /// <param name="Text">Anzeigetext</param>
        /// <param name="tom">Meldung Typ</param>
        public void UdpateStatusTextWithStatus(string Text, TypeOfMessage tom)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new StringParameterWithStatusDelegate(UdpateStatusTextWithStatus), new object[] { Text, tom });
                    return;
                }
                // A message type without a case here keeps whatever colour the label had before.
                switch (tom)
                {
                    case TypeOfMessage.Error:
                        label1.ForeColor = System.Drawing.Color.Red;
                        break;
                    case TypeOfMessage.Warning:
                        label1.ForeColor = System.Drawing.Color.Yellow;
                        break;
                    case TypeOfMessage.Success:
                        label1.ForeColor = System.Drawing.Color.Black;
                        break;
                }
                label1.Text = Text;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("UpdateStatusSplashScreen: " + ex.Message);
            }
        }

        private void SplashForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Any close request arriving before CloseSplashScreen, such as one from the user,
                // is refused here.
                if (!CloseSplashScreenFlag)
                    e.Cancel = true;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SplashScreen_FormClosing: " + ex.Message);
                
            }
        }

        /// <summary>
        /// These signatures match the methods they wrap, so BeginInvoke can call them again with
        /// the same arguments.
        /// </summary>
        private delegate void SplashShowCloseDelegate();
        private delegate void StringParameterDelegate(string Text);
        private delegate void StringParameterWithStatusDelegate(string Text, TypeOfMessage tom);
    }

}
