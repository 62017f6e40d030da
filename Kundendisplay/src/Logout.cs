using System.Windows;

namespace Kundendisplay
{
    /// <summary>
    /// Abmeldung vom Kundendisplay: Beenden setzt CloseApp, MainWindow schließt sich danach
    /// </summary>
    public partial class Logout : Window
    {
        public bool CloseApp = false;

        public Logout()
        {
            InitializeComponent();
        }

        private void btnBeenden_Click(object sender, RoutedEventArgs e)
        {
            CloseApp = true;
            Close();
        }

        private void btnAbbrechen_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
