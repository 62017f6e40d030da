/*
 * Shows a splash form with a picture, a status label and a marquee progress bar. The static
 * SplashScreen class keeps at most one form and forwards calls to it. Every form method checks
 * InvokeRequired and reposts itself with BeginInvoke, so it can be called from any thread and
 * still runs on the form's own thread. ShowSplashScreen runs its own message loop with
 * Application.Run. CloseSplashScreen sets a flag before closing, because the closing handler
 * cancels any close without that flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.Threading;

namespace Reservierung.SplashScreen
{
    public enum TypeOfMessage
    {
        Success,
        Warning,
        Error
    }

    public static class SplashScreen
    {
        /// <summary>
        /// The single live form; null means none is shown, so a Show call is ignored while one
        /// exists and updates are dropped when none exists.
        /// </summary>
        static SplashScreenForm sf = null;

        /// <summary>
        /// Assigns sf before calling the form's ShowSplashScreen, which blocks in Application.Run
        /// until the form closes, so this call returns only then.
        /// </summary>
        public static void ShowSplashScreen()
        {
            if (sf == null)
            {
                sf = new SplashScreenForm();
                sf.ShowSplashScreen();
            }
        }

        /// <summary>
        /// Clears sf at once, even though a close from another thread is only queued through
        /// BeginInvoke and runs later.
        /// </summary>
        public static void CloseSplashScreen()
        {
            if (sf != null)
            {
                sf.CloseSplashScreen();
                sf = null;
            }
        }

        public static void UdpateStatusText(String Text)
        {
            if (sf != null)
                sf.UdpateStatusText(Text);
        }

        public static void UdpateStatusTextWithStatus(String Text, TypeOfMessage tom)
        {
            if (sf != null)
                sf.UdpateStatusTextWithStatus(Text, tom);
        }

        
    }

    public class SplashScreenForm : Form
    {
        //Status Thread Delegates
        delegate void StringParameterDelegate(String Text);
        delegate void StringParameterWithStatusDelegate(String Text, TypeOfMessage tom);
        //Show-Close-Splashscreen Thread Delegates
        delegate void SplashShowCloseDelegate();
       
        /// <summary>
        /// Only CloseSplashScreen sets this; while it is false, the closing handler cancels close
        /// requests.
        /// </summary>
        bool CloseSplashScreenFlag = false;


        public SplashScreenForm()
        {
            try
            {
                InitializeComponent();
                // Making the picture box the label's parent lets the transparent background show
                // the image instead of the form; the label's location is then relative to the
                // picture box.
                label1.Parent = pictureBox1;
                label1.BackColor = Color.Transparent;
                label1.ForeColor = System.Drawing.Color.Green;
                pictureBox1.Image = clsVariablen.KasseBitmap;

                this.StartPosition = FormStartPosition.CenterScreen;

                this.progressBar1.Show();
            }
            catch (Exception exe)
            {
                // Errors are shown in a message box instead of being thrown to the caller.
                MessageBox.Show("Konstruktor SplashScreen: " + exe.Message);
            }
        }
        public void ShowSplashScreen()
        {
            try
            {
                // When called from another thread, the call is reposted to the form's thread and
                // this call returns at once.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new SplashShowCloseDelegate(this.ShowSplashScreen));
                    return;
                }

                Show();
                // Runs a message loop for the form on the current thread; it does not return until
                // the form closes.
                Application.Run(this);
            }
            catch (Exception exe)
            {
                MessageBox.Show("ShowSplashScreen: " + exe.Message);
            }
        }

        public void CloseSplashScreen()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new SplashShowCloseDelegate(this.CloseSplashScreen));
                    return;
                }

                // The flag must be set before Close so that the closing handler lets the close go
                // through.
                CloseSplashScreenFlag = true;
                Close();
            }
            catch (Exception exe)
            {
                MessageBox.Show("CloseSplashScreen: " + exe.Message);
            }
        }

        public void UdpateStatusText(String Text)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new StringParameterDelegate(UdpateStatusText), new object[] { Text });
                    return;
                }
                // Resets the colour to green, so a colour set by UdpateStatusTextWithStatus does
                // not carry over.
                label1.ForeColor = System.Drawing.Color.Green;
                label1.Text = Text;
            }
            catch (Exception exe)
            {
                MessageBox.Show("UPdateSplashScreen: " + exe.Message);
            }
        }

        public void UdpateStatusTextWithStatus(String Text, TypeOfMessage tom)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new StringParameterWithStatusDelegate(UdpateStatusTextWithStatus), new object[] { Text, tom });
                    return;
                }

                // Error shows red, Warning yellow and Success green; any other value keeps the
                // current colour.
                switch (tom)
                {
                    case TypeOfMessage.Error:
                        label1.ForeColor = System.Drawing.Color.Red;
                        break;
                    case TypeOfMessage.Warning:
                        label1.ForeColor = System.Drawing.Color.Yellow;
                        break;
                    case TypeOfMessage.Success:
                        label1.ForeColor = System.Drawing.Color.Green;
                        break;
                }
                label1.Text = Text;
			}
            catch (Exception exe)
            {
                MessageBox.Show("UpdateStatusSplashScreen: " + exe.Message);
            }
        }

       

        /// <summary>
        /// Cancels a close request unless CloseSplashScreenFlag is set, so the form closes only
        /// through CloseSplashScreen.
        /// </summary>
        private void SplashForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!CloseSplashScreenFlag)
                    e.Cancel = true;
            }
            catch (Exception exe)
            {
                MessageBox.Show("SplashScreen_FormClosing: " + exe.Message);
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Uses the marquee style, which animates without a value, so no progress has to be
        /// reported.
        /// </summary>
        private ProgressBar progressBar1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			label1 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                                                  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.LimeGreen;
            label1.Location = new System.Drawing.Point(12, 155);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(241, 20);
            label1.TabIndex = 0;
            label1.Text = "Reservierung wird geladen....";
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(294, 180);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 186);
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(294, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 2;
            // 
            // SplashScreenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 209);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(label1);
            this.Controls.Add(pictureBox1);
            this.Name = "SplashScreenForm";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }

        #endregion
    }

}
