/*
 * Shows a payment list from clsZldispDaten in a dialog centred on its owner and pauses the lock
 * timer while the dialog is open. The window closes only through its Close button, which writes C
 * to the register file; that close re-enables the lock timer.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;


namespace AlmeDex.WPFForms
{
    /// <summary>
    /// Interaction logic for frmZaDisp.xaml
    /// </summary>
    public partial class frmZaDisp : Window
    {
        PelrivexKasseDevice _mkd = null;
        bool isClosingOK = false;
        public frmZaDisp(PelrivexKasseDevice mkd, Window ownerForm)
        {
            _mkd = mkd;
            InitializeComponent();
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The lock timer is switched off only when the lock is active, and Form_Closing
            // switches it back on under the same check.
            if (mkd.KasseDaten.SchlossAktiviert)
            {
                mkd.KasseDaten.TmSchlossTimer.Enabled = false;
            }
            this.Owner = ownerForm;
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            isClosingOK = false;
        }

        public void FillListViewZlDisp(clsZldispDaten daten)
        {
            this.regularListView1.ItemsSource = daten.GetZahlungsListe();
        }

        private void Form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any close not started by Close_Click is cancelled and leaves the lock timer off.
            if (!isClosingOK)
            {
                e.Cancel = true;
            }
            else
            {

                if (_mkd.KasseDaten.SchlossAktiviert)
                {
                    _mkd.KasseDaten.TmSchlossTimer.Enabled = true;
                }
            }
            // Cleared after every close attempt, so any later close again has to go through
            // Close_Click.
            isClosingOK = false;
        }
    }
}
