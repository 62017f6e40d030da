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
            sStatusTextNeu = StatusText;
        }
    }
}
