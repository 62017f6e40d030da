using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace AlmeDex.WPFForms
{
    /// <summary>
    /// Interaction logic for frmTischplanNB.xaml
    /// </summary>
    public partial class frmTischplanNB : Window
    {
        PelrivexKasseDevice _MKD = null;
        private bool isClosingOK = false;
        private DispatcherTimer dispatcherTimer = null;
        private Int64 tischnummer = 0L;
        private string tischname = string.Empty;
        private DataTischplan td;
        private int vglke = 0;

        public frmTischplanNB(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            InitializeComponent();


            WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
            Left = (Double)mkd.KasseDaten.Xpos;
            Top = (Double)mkd.KasseDaten.Ypos;

            dispatcherTimer = new System.Windows.Threading.DispatcherTimer();
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            // Every 2 seconds the business date is refreshed from the first field of the general
            // settings.
            dispatcherTimer.Interval = new TimeSpan(0, 0, 2);
            td = new DataTischplan(mkd.KasseDaten.DboxTischplanDaten);
            // While the lock is active, logout is not offered.
            if (mkd.KasseDaten.SchlossAktiviert)
                btnAbmelden.Visibility = System.Windows.Visibility.Collapsed;
            if (td.ShowButtonKartei)
                btnKartei.Visibility = System.Windows.Visibility.Visible;
            else
                btnKartei.Visibility = System.Windows.Visibility.Collapsed;
            if (td.ShowButtonZimmer)
                btnZimmer.Visibility = System.Windows.Visibility.Visible;
            else
                btnZimmer.Visibility = System.Windows.Visibility.Collapsed;
            if (td.Rekorr)
            {
                btnRekorr.Visibility = System.Windows.Visibility.Visible;
            }
            else
                btnRekorr.Visibility = System.Windows.Visibility.Collapsed;
            if (td.EnableOrderCardReaderButton)
                btnOC.Visibility = System.Windows.Visibility.Visible;
            else
                btnOC.Visibility = System.Windows.Visibility.Collapsed;
            if (td.ShowLockButton)
                btnLock.Visibility = System.Windows.Visibility.Visible;
            else
                btnLock.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// In diesem TimerEreignis wird ein neues Kassendatum geholt 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            try
            {

                string ticket = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemein();
                if (!string.IsNullOrEmpty(ticket))
                {
                    string[] daten = clsHelpFunc.SplittStringData(ticket);
                    clsVariablen.Kassendatum = daten[0];
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged. The timer keeps ticking and the previous business date
                // stays.
                clsLogException clsException = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        /// <summary>
        /// Links oben stehen alle Zahlen des Tastenblocks, 
        /// die bei Drücken mit dem Inhalt des Buttons ((sender as System.Windows.Controls.Button).Content.ToString()) 
        /// in das Textfeld hereingeschrieben werden
        /// Der string kann auch überschrieben werden
        /// Nach Drücken des C-Buttons wird der Text im Textfeld gelöscht 
        /// und der Cursor in das Textfeld positioniert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZahl_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as System.Windows.Controls.Button).Content.ToString() == "C")
            {
                txtEingabe.Text = string.Empty;
                txtEingabe.Focus();
            }
            else
            {
                txtEingabe.Text += (sender as System.Windows.Controls.Button).Content.ToString();
                txtEingabe.Focus();
                // The keypad button took focus, so giving it back to the text box lets Return
                // reach txtPassword_KeyDown.
                Keyboard.Focus(txtEingabe);
            }
        }

        /// <summary>
        /// Schreibt den geänderten/eingegebenen Wert in die Datei und schließt die Maske
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // The text is returned as entered, and an empty entry is written as well.
            string returnData = txtEingabe.Text;
            KassePelrivexFilePCOM.WriteKasseFile("OK", returnData, clsVariablen.Workstation);
            isClosingOK = true;
            Close();
        }


        /// <summary>
        /// Fenster wird geladen: Größe, Timer und Kassendatum
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            if (_MKD.KasseDaten.Vollbild)
                WindowState = System.Windows.WindowState.Maximized;
            else
                WindowState = System.Windows.WindowState.Normal;
            Left = (Double)_MKD.KasseDaten.Xpos;
            Top = (Double)_MKD.KasseDaten.Ypos;

            // Loaded runs once, and later showings are handled in Window_IsVisibleChanged.
            isClosingOK = false;
            try
            {
                string ticket = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemein();
                if (!string.IsNullOrEmpty(ticket))
                {
                    string[] daten = clsHelpFunc.SplittStringData(ticket);
                    clsVariablen.Kassendatum = daten[0];
                }
            }
            catch (Exception ex)
            {
                clsLogException clsException = new clsLogException(ex, clsVariablen.Workstation);
            }
            dispatcherTimer.Start();
            txtEingabe.Focus();
        }

        /// <summary>
        /// Wenn im Textfeld Return gedrückt wird, wird btnOK_Click aufgerufen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                btnOK_Click(sender, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Eigener Verteiler beim Schloiessen der Maske für die Eingabe des Tisches
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!isClosingOK)
            {
                e.Cancel = true;
            }
            else
            {
                dispatcherTimer.Stop();
                // Even an approved close is cancelled and the window is only hidden, so the same
                // instance can be shown again. Window_IsVisibleChanged resets it when that
                // happens.
                e.Cancel = true;
                Visibility = System.Windows.Visibility.Hidden;
                txtEingabe.Focus();
            }
        }

        /// <summary>
        /// Eigener Verteiler bei Änderung der Sichtbarkeit 
        /// ==> Maske wird zwar nur versteckt, aber sie ist ja nicht immer sichtbar
        /// Wird die Maske sichtbar, kommt der Fokus ins Eingabefeld
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                if (!clsVariablen.isHauptmaskeAlt && clsVariablen.FormHauptmaske != null && clsVariablen.FormHauptmaske.IsWindowShown)
                {
                    // Hides the main mask while this one is visible, unless the old main mask is
                    // in use or it is not shown.
                    clsVariablen.FormHauptmaske.Hide();
                }

                if (_MKD.KasseDaten.Vollbild)
                    WindowState = System.Windows.WindowState.Maximized;
                else
                    WindowState = System.Windows.WindowState.Normal;

                Left = (Double)_MKD.KasseDaten.Xpos;
                Top = (Double)_MKD.KasseDaten.Ypos;
                txtEingabe.Text = String.Empty;
                txtEingabe.Focus();
                System.Windows.Input.Keyboard.Focus(txtEingabe);
                // Each showing starts unapproved, so a close not coming from a button is
                // cancelled.
                isClosingOK = false;
                dispatcherTimer.Start();
            }
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            string key = (sender as System.Windows.Controls.Button).Tag.ToString();
            Int64 nextnumber = 0;
            // Tags without a case here (BN, KA, ZI, RK, OC, LK) do nothing in this handler.
            switch (key)
            {
                case "AB":
                    KassePelrivexFilePCOM.WriteKasseFile("T-KE", _MKD.WS);
                    isClosingOK = true;
                    Close();
                    break;
                case "FN":
                    KassePelrivexFilePCOM.WriteKasseFile("T-FUNKT", _MKD.WS);
                    // The function table number is reset before the window is hidden.
                    _MKD.KasseDaten.Tischnummer_funktionen = 0L;
                    isClosingOK = true;
                    Close();
                    break;
            }
        }
    }
}
