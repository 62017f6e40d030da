using System;
using System.Windows;
using System.Windows.Controls;
using AlmeDex.WPFForms;

namespace AlmeDex
{
#if WPF
    /// <summary>
    /// Interaktionslogik für MaskeFrmBediener.xaml
    /// </summary>
    public partial class ucBediener : Window
    {
        #region Attribute
        /// <summary>
        /// Starts at "0", so OK without a selection returns "0" to the till.
        /// </summary>
        private PelrivexKasseDevice _mkd = null;
        private bool isClosingOK = false;
        private string sBediener = "0";
        #endregion

        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="mkd">Melzerkassendevice</param>
        public ucBediener(PelrivexKasseDevice mkd)
        {
            _mkd = mkd;
            InitializeComponent();
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
            this.Left = _mkd.KasseDaten.Xpos;
            this.Top = _mkd.KasseDaten.Ypos;
        }
        #endregion

        #region Eventhandler
        /// <summary>
        /// gibt den gewählten Bediener an die Kasse zurück
        /// und schliesst das Fenster
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Routedevent</param>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("OK", sBediener, clsVariablen.Workstation);
            this.isClosingOK = true;
            Close();
        }

        /// <summary>
        /// Eventhandler für den Abbruch-Button
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Routed Event</param>
        private void Abbrechen_Click(object sender, RoutedEventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            this.isClosingOK = true;
            Close();
        }

        /// <summary>
        /// füllt die Liste mit den Bedienerdaten
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">RoutedEvent</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            #region Vollbild
            if (_mkd.KasseDaten.Vollbild)
                this.WindowState = System.Windows.WindowState.Maximized;
            else
                this.WindowState = System.Windows.WindowState.Normal;
            #endregion
            // The list is built from KasseList on every load, not kept between openings.
            clsKedispDaten kdispDaten = new clsKedispDaten(this._mkd.KasseDaten.KasseList);
            regularListView1.ItemsSource = kdispDaten.LstBediener;
            this.isClosingOK = false;
        }

        /// <summary>
        /// holt sich die Bedienerdaten aus dem ListItem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Selector_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                // Returns the raw string, not Bediener1, which has been through int.Parse and
                // back.
                if (e.AddedItems[0] is Bediener) sBediener = (e.AddedItems[0] as Bediener).Bediener_raw;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Event wenn der Doppelklick kommt
        /// springt zurück in die Kasse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void regularListView1_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("OK", sBediener, clsVariablen.Workstation);
            this.isClosingOK = true;
            Close();
        }
        /// <summary>
        /// Event wenn das Fenster geschlossen wird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBediener_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule as the open-tables window. Only the OK, double-click and cancel handlers
            // set isClosingOK, so other close requests are cancelled. This window is not hidden on
            // close.
            if (!this.isClosingOK)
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
            this.isClosingOK = false;
        }
        #endregion

    }
#endif

    /// <summary>
    /// Datenklasse für den Bediener
    /// </summary>
    class Bediener
    {
        #region Attribute
        private string bediener_raw;
        private int bediener;
        private string name;
        private int bediener2;
        private string lager;
        private string abgerechnet;
        #endregion

        #region Properties
        public string Bediener_raw
        {
            get { return bediener_raw; }
            set { bediener_raw = value; }
        }

        public string Bediener1
        {
            get { return bediener.ToString(); }
            // Non-numeric input throws FormatException. The display loses leading zeros, so "007"
            // shows as "7".
            set { bediener = int.Parse(value); }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Bediener2
        {
            get { return bediener2.ToString(); }
            set { bediener2 = int.Parse(value); }
        }

        public string Lager
        {
            get { return lager; }
            set { lager = value; }
        }

        public string Abgerechnet
        {
            get { return abgerechnet; }
            set { abgerechnet = value; }
        }
        #endregion
    }
}
