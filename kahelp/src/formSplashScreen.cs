using System;
using System.Drawing;
using System.Windows.Forms;

namespace kahelp
{
    /// <summary>
    /// Wartefenster, das auf einem eigenen Thread läuft (siehe SplashScreenShow in clsKahelp)
    /// </summary>
    public class formSplashScreen : Form
    {
        private delegate void SplashShowCloseDelegate();
        private bool CloseSplashScreenFlag = false;
        /// <summary>Gesetzt, sobald das Fenster auf seinem Thread steht</summary>
        internal readonly System.Threading.ManualResetEvent Angezeigt = new System.Threading.ManualResetEvent(false);
        protected Label label1;
        /// <summary>Neuer Statustext von einem anderen Thread; die Schleife in ShowSplashScreen zeigt ihn</summary>
        protected volatile string sStatusTextNeu;

        /// <summary>
        /// Deckt das Fenster des Aufrufers ab
        /// </summary>
        public formSplashScreen(Point location, Size size) : this("Bitte warten ...")
        {
            StartPosition = FormStartPosition.Manual;
            Location = location;
            Size = size;
        }

        /// <summary>
        /// Kleines Fenster in der Bildschirmmitte mit Statustext
        /// </summary>
        public formSplashScreen(string StatusText)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(400, 120);
            label1 = new Label();
            label1.Dock = DockStyle.Fill;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.Font = new Font(Font.FontFamily, 14F);
            label1.Text = StatusText;
            Controls.Add(label1);
            FormClosing += new FormClosingEventHandler(formSplashScreen_FormClosing);
        }

        /// <summary>
        /// Zeigt den SplashScreen an und blockiert den aufrufenden Thread, bis er geschlossen wird
        /// </summary>
        public void ShowSplashScreen()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SplashShowCloseDelegate(ShowSplashScreen));
                return;
            }
            this.Show();
            // Erst gezeichnet, dann geht der Aufrufer weiter: zwei Threads, die zugleich zeichnen, verträgt Mono nicht
            this.Refresh();
            Angezeigt.Set();
            // Das Wartefenster holt keine Nachrichten ab: unter Mono nähme ein zweiter Thread dem Fenster des
            // Aufrufers seine Ereignisse weg. Es zeigt nur einen neuen Statustext, bis CloseSplashScreen die Marke setzt
            while (!CloseSplashScreenFlag)
            {
                string sText = sStatusTextNeu;
                if (sText != null)
                {
                    sStatusTextNeu = null;
                    label1.Text = sText;
                    label1.Refresh();
                }
                System.Threading.Thread.Sleep(50);
            }
            // Ein modales Fenster des Aufrufers hat den SplashScreen gesperrt; ein gesperrtes Fenster schließt Mono nicht
            Enabled = true;
            Close();
        }

        /// <summary>
        /// Schliesst den SplashScreen, auch von einem anderen Thread aus
        /// </summary>
        public void CloseSplashScreen()
        {
            // Die Schleife in ShowSplashScreen schliesst das Fenster auf seinem eigenen Thread
            CloseSplashScreenFlag = true;
        }

        private void formSplashScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nur CloseSplashScreen darf das Fenster schliessen
            if (!CloseSplashScreenFlag) e.Cancel = true;
        }
    }

    /// <summary>
    /// Kleines Wartefenster an einer festen Bildschirmposition
    /// </summary>
    public class formSplashScreen2 : formSplashScreen
    {
        public formSplashScreen2(Point location) : base("Bitte warten ...")
        {
            StartPosition = FormStartPosition.Manual;
            Location = location;
            Size = new Size(250, 60);
        }
    }
}
