using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace AlmeDex.WPFForms
{
#if WPF
    /// <summary>
    /// Interaktionslogik für frmOpenTables.xaml
    /// </summary>
    public partial class frmOpenTables : Window
    {
        #region Attribute
        private PelrivexKasseDevice _mkd = null;
        private clsBelegteTischeDaten belegteTische;
        private string belTisch = string.Empty;
        private int vglke = 0;
        private string vgleroeffnetKe = string.Empty;
        private bool showSpalteVonKe = false;
        private bool usePsqlData = false;
        private bool isUebungskellner = false;
        private bool isJederAufTisch = false;
        private bool alleBedienerAnzeigen = false;
        private long lNurTischNrAnzeigen = 0;
        private bool isClosingOK = false;
        private int iSalden = 0;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Positions the window at the till's stored coordinates and loads the occupied tables. Any
        /// exception sends a cancel ("C") to the till and closes the window.
        /// </summary>
        public frmOpenTables(PelrivexKasseDevice mkd)
        {
            _mkd = mkd;
            InitializeComponent();

            try
            {
                this.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
                this.Left = _mkd.KasseDaten.Xpos;
                this.Top = _mkd.KasseDaten.Ypos;
                bool Error = true;
                // Repeats the load while clsBelegteTischeDaten reports an IoError, for about 10
                // seconds; an error that persists then cancels the window like any other.
                DateTime start = DateTime.Now;
                while (Error)
                {
                    if ((DateTime.Now - start).TotalSeconds > 10)
                        throw new System.IO.IOException("Belegte Tische nicht lesbar");
                    belegteTische = new clsBelegteTischeDaten(_mkd);
                    Error = belegteTische.IoError;
                }

                iSalden = 0;
                // Reset here and set again only by Druck_Click, so the flag tells whether this
                // list was printed while the window was open.
                clsVariablen.openTablesPrinted = false;
            }
            catch (Exception ex)
            {
                clsLogException lex = new clsLogException(ex, clsVariablen.Workstation);
                KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
                // Without this flag the Closing handler would cancel the Close below.
                this.isClosingOK = true;
                this.Close();
            }
        }
        #endregion

        #region private Methoden
        /// <summary>
        /// holt die vorhandenen Daten und zeigt sie an
        /// </summary>
        private void RefreshDisplay()
        {
            // Rebuilds the list from the current filter state (own tables, balance filter, sort,
            // flags from Window_Loaded). Every checkbox and radio button handler calls this.
            this.regularListView1.ItemsSource =
                belegteTische.FillBelegteTische(_mkd, vglke, chkNurEigene.IsChecked.Value,
                iSalden, showSpalteVonKe, chkSort.IsChecked.Value, usePsqlData,
                alleBedienerAnzeigen,this.lNurTischNrAnzeigen,this.isUebungskellner,isJederAufTisch);
            this.txtSaldo.Text = "Saldo: " + clsHelpFunc.FormatDouble2(this.belegteTische.TotalSaldo);
            // A balance of exactly zero is shown green.
            if (belegteTische.TotalSaldo < 0)
                this.txtSaldo.Foreground = System.Windows.Media.Brushes.Red;
            else
                this.txtSaldo.Foreground = System.Windows.Media.Brushes.Green;
            regularListView1.SelectedIndex = -1;
        }
        #endregion

        #region Eventhandler
        #region Events
        /// <summary>
        /// vormalige Kasse wird wieder aufgerufen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Abbrechen_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            this.isClosingOK = true;
            Close();
        }

        /// <summary>
        /// springt in die Kasse
        /// es wird die belTisch und vgleroeffnetKe an die Kasse zurück gegeben
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // An empty list and a missing selection each get a message, shown through different
            // dialogs. The window stays open in both cases.
            if (this.regularListView1.Items.Count > 0)
            {
                if (string.IsNullOrEmpty(this.belTisch))
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Tisch ausgewählt");
                }
                else
                {
                    string response;

                    // Table number times 100, padded to 16 digits, with the waiter appended.
                    // Example: "12" gives "0000000000001200|" plus Bediener_formated. The cast
                    // truncates beyond two decimals, so 12.345 gives 1234. decimal.Parse uses the
                    // current culture.
                    long ltisch = (long)(decimal.Parse(belTisch) * 100);
                    response = String.Format("{0:D16}", ltisch) + "|" + vgleroeffnetKe;

                    KassePelrivexFilePCOM.WriteKasseFile("OK", response, clsVariablen.Workstation);
                    this.isClosingOK = true;
                    Close();
                }
            }
            else
            {
                WPFForms.frmShowMessageBox msg
                    = new frmShowMessageBox("Sie haben keinen Tisch ausgewählt");
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// löst den Druck der aktuellen Liste aus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Druck_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            string wert;
            if (this.chkNurEigene.IsChecked.Value)
            {
                wert = "1";
            }
            else
                wert = "0";

            // Format is own-tables flag, then balance filter. Example: "1|2" means only own
            // tables, negative balances only.
            string response = wert + "|" + iSalden.ToString();;
            clsVariablen.openTablesPrinted = true;
            KassePelrivexFilePCOM.WriteKasseFile("DRUCK", response, clsVariablen.Workstation);
        }

        /// <summary>
        /// Eventhandler für den Radiobuttonclick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RB_Click(object sender, System.Windows.RoutedEventArgs e) 
        {
            // The Tag values must match the XAML: A is 0 (all), P is 1 (positive), N is 2
            // (negative).
            string tag = (sender as RadioButton).Tag.ToString();
            if (tag == "A") iSalden = 0;
            if (tag == "P") iSalden = 1;
            if (tag == "N") iSalden = 2;
            RefreshDisplay();
        }

        /// <summary>
        /// click für CheckButton sortieren
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Routed Event Args</param>
        private void chkSort_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RefreshDisplay();
        }

        /// <summary>
        /// click für CheckButton - nur eigene Tische anzeigen
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Routed Event Args</param>
        private void chkNurEigeneTische_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.RefreshDisplay();
        }

        /// <summary>
        /// wird aufgerufen, wenn die Liste geladen wird
        /// welche Tische sollen angezeigt werden
        /// gibt es einen Kellner für seine offenen Tische
        /// welche Checkbuttons sollen aktiv sein
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            #region Vollbild
            if (_mkd.KasseDaten.Vollbild)
                this.WindowState = System.Windows.WindowState.Maximized;
            else
                this.WindowState = System.Windows.WindowState.Normal;
            #endregion

            this.isClosingOK = false;
            this.iSalden = 0;
            // Daten is "flags|vglke|table number". Field 2 is read only when usePsqlData is set.
            // Fewer than two fields, a non-numeric vglke or fewer than six flag characters throw
            // here.
            string[] moeglicheAnzeigen = _mkd.KasseDaten.Daten.Split('|');
            this.vglke = (int.Parse(moeglicheAnzeigen[1].Trim()));
            if (usePsqlData) this.lNurTischNrAnzeigen = long.Parse(moeglicheAnzeigen[2].Trim());
            // Flag positions: 0 shows the own-tables checkbox, 1 pre-checks it, 2 showSpalteVonKe,
            // 3 alleBedienerAnzeigen, 4 Uebungskellner, 5 JederAufTisch. Example: "110000|5".
            char[] anzeigen = moeglicheAnzeigen[0].ToCharArray();
            if (anzeigen[0] == '1')
            {
                this.chkNurEigene.Visibility = Visibility.Visible;
            }
            else
            {
                // Hidden keeps its layout space. Flag 1 still sets IsChecked, and RefreshDisplay
                // still filters by it while the checkbox is invisible.
                this.chkNurEigene.Visibility = Visibility.Hidden;
            }
            if (anzeigen[1] == '1')
            {
                if (this.chkNurEigene != null) this.chkNurEigene.IsChecked = true;
            }
            else
            {
                if (this.chkNurEigene != null) this.chkNurEigene.IsChecked = false;
            }

            if (anzeigen[2] == '1')
            {
                this.showSpalteVonKe = true;
            }
            else
            {
                this.showSpalteVonKe = false;
            }
            if (anzeigen[3] == '1') alleBedienerAnzeigen = true; else alleBedienerAnzeigen = false;

            if (anzeigen[4] == '1')
            {
                this.isUebungskellner = true;
            }
            else
            {
                this.isUebungskellner = false;
            }
            if (anzeigen[5] == '1') this.isJederAufTisch = true; else this.isJederAufTisch = false;

            RefreshDisplay();
        }

        private void regularListView1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Sends the same table/waiter string that OK_Click builds.
            OK_Click(sender, e);
        }

        /// <summary>
        /// wird beim Closing aufgerufen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBediener_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only closes that a handler has allowed through isClosingOK go ahead. Other close
            // requests, such as the title bar, are cancelled. The flag is cleared afterwards, so
            // each close needs fresh permission.
            if (!this.isClosingOK)
            {
                e.Cancel = true;
            }
            else
            {
                if (_mkd.KasseDaten.SchlossAktiviert)
                {
                    // Hands lock polling back to the till's timer once this window is done.
                    _mkd.KasseDaten.TmSchlossTimer.Enabled = true;
                }

                this.Visibility = System.Windows.Visibility.Hidden;
            }
            this.isClosingOK = false;
        }

        /// <summary>
        /// holt sich die Tischdaten aus dem ListItem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Selector_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // A selection that only removes items leaves belTisch and vgleroeffnetKe as they
                // were.
                if (e.AddedItems.Count > 0)
                {
                    cOpenTables tische = e.AddedItems[0] as cOpenTables;
                    this.belTisch = tische.Tisch;
                    this.vgleroeffnetKe = tische.Bediener_formated;
                }
            }
            catch (Exception ex)
            {
                clsLogException lex = new clsLogException(ex, clsVariablen.Workstation);
                MessageBox.Show("lstBediener_ItemSelectionChanged");
            }
        }
        #endregion
        #endregion
    }
#endif

    /// <summary>
    /// Klasse mit den Daten für die Anzeige
    /// </summary>
    class cOpenTables
    {
        #region Attribute
        private string tischname;
        private string tisch;
        private string tisch_raw;
        private string tischsumme;
        private string eroefnetbed;
        private string bediener;
        private string bediener_formated;
        private string retr;
        private string zimmername;
        #endregion

        #region Properties
        public string Tischname
        {
            get { return tischname; }
            set { tischname = value; }
        }

        public string Tisch
        {
            get { return tisch; }
            set { tisch = value; }
        }

        public string Tisch_raw
        {
            get { return tisch_raw; }
            set { tisch_raw = value; }
        }

        public string Tischsumme
        {
            get { return tischsumme; }
            set { tischsumme = value; }
        }

        public string Eroefnetbed
        {
            get { return eroefnetbed; }
            set { eroefnetbed = value; }
        }

        public string Bediener
        {
            get { return bediener; }
            set { bediener = value; }
        }

        public string Bediener_formated
        {
            get { return bediener_formated; }
            set { bediener_formated = value; }
        }

        public string Retr
        {
            get { return retr; }
            set { retr = value; }
        }

        public string Zimmername
        {
            get { return zimmername; }
            set { zimmername = value; }
        }
        #endregion
    }
}
