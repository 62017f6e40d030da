using System;

namespace DorraVo
{
    /// <summary>
    /// Wartefenster der Tabellenpruefung: das Fenster aus kahelp mit wechselndem Statustext
    /// </summary>
    public class formSplashScreen : kahelp.formSplashScreen
    {
        public formSplashScreen(string StatusText) : base(StatusText)
        {
        }

        public void UdpateStatusText(string StatusText)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(UdpateStatusText), StatusText);
                return;
            }
            label1.Text = StatusText;
        }
    }
}
