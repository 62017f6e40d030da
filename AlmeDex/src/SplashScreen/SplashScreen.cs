namespace AlmeDex.SplashScreen
{
    /// <summary>
    /// Der Startbildschirm der Maske: ShowSplashScreen läuft auf einem eigenen Thread
    /// (SplashScreenForm.ShowSplashScreen blockiert, bis die Form geschlossen wird).
    /// </summary>
    public static class SplashScreen
    {
        static SplashScreenForm sf = null;

        public static bool IsSFShown
        {
            get { return sf != null; }
        }

        public static void ShowSplashScreen()
        {
            if (sf == null)
            {
                sf = new SplashScreenForm();
                sf.ShowSplashScreen();
            }
        }

        public static void CloseSplashScreen()
        {
            if (sf != null)
            {
                sf.CloseSplashScreen();
                sf = null;
            }
        }

        public static void UdpateStatusText(string Text)
        {
            if (sf != null)
                sf.UdpateStatusText(Text);
        }
    }
}
