/*
 * Shows a guest file for the till as a filterable grid and returns the chosen guest to the till
 * through KassePelrivexFilePCOM.WriteKasseFile. The constructor reads display options from the
 * pipe-separated KasseDaten.Daten, and Window_Loaded fills _gaData through clsGadispDaten, binds
 * it to dgGaeste, and applies the sort order and any start filter from the same string. The combo
 * box picks a search field and the filter text box reloads _gaData on each change. Each exit path
 * (OK, abort, new guest) writes a result code first and then sets isClosingOK, because the Closing
 * handler cancels every other close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AlmeDex.WPFForms
{
    /// <summary>
    /// Interaktionslogik für frmGaesteKartei.xaml
    /// </summary>
    public partial class frmGaesteKartei : Window
    {

        /// <summary>
        /// Short name of the chosen guest, taken from column 0 of the selected row in OK_Click.
        /// </summary>
        private string kurzbez;
        /// <summary>
        /// Table number of the chosen guest, scaled by 100 in OK_Click.
        /// </summary>
        private Int64 tinr;
        /// <summary>
        /// Passed to every GetDataTableGaeste call; Gesperrte_Click sets it to 1 to include blocked
        /// guests and to 0 otherwise, and later filter reloads keep that value.
        /// </summary>
        private Int32 anzeige = 0;
        /// <summary>
        /// Search field key set by Auswahl_SelectionChanged; while it is empty, Filter_TextChanged
        /// loads the unfiltered list regardless of the typed text.
        /// </summary>
        private string auswahl = string.Empty;
        private bool nurSaAnzeigen = false;
        private bool gridAngepasst = false;
        /// <summary>
        /// True only while the table number field (index 5) is selected, so that the filter accepts
        /// whole numbers only.
        /// </summary>
        private bool tischnummer_aktiv;
        /// <summary>
        /// Table bound to dgGaeste; the gadispdaten calls fill it in place, and the code replaces
        /// it with a new DataTable when PSQL data is used.
        /// </summary>
        private DataTable _gaData = null;
        private Int32 counter = 0;

        clsGadispDaten gadispdaten;
        PelrivexKasseDevice _MKD = null;
        /// <summary>
        /// Gate for the Closing handler: set just before each intended Close(), otherwise the close
        /// is cancelled.
        /// </summary>
        private bool isClosingOK = false;

        public frmGaesteKartei(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            string[] daten = _MKD.KasseDaten.Daten.Split('|');
            // The first field of Daten switches the list to Sa tables only when it is exactly "1"
            // after trimming.
            if (daten[0].Trim() == "1") // nur Sa-Tische
            {
                nurSaAnzeigen = true;
            }
            else
                nurSaAnzeigen = false;
            gadispdaten = new clsGadispDaten(nurSaAnzeigen, false);

            InitializeComponent();

            try
            {
                WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
                Left = (Double)mkd.KasseDaten.Xpos;
                Top = (Double)mkd.KasseDaten.Ypos;
            }
            catch (Exception ex)
            {
                // If the stored position cannot be applied, the error is logged, the till gets the
                // abort code "C", and the window closes with the flag set so that Closing lets it
                // through.
                clsLogException clsException = new clsLogException(ex, clsVariablen.Workstation);
                KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
                isClosingOK = true;
                Close();
            }
        }

        /// <summary>
        /// Die Daten werden in die Textdatei geschrieben
        /// </summary>
        /// <param name="kbez"></param>
        /// <param name="tischnummer"></param>
        private void WriteMaskeToCode(string kbez, Int64 tischnummer)
        {
            try
            {
                // Builds "shortname|table|XX" with the table number zero-padded to 16 digits, e.g.
                // " MAIER " and 1250 give "MAIER|0000000000001250|XX".
                string strCode = kbez.Trim() + "|" + string.Format("{0:D16}", tischnummer) + "|XX";
                
                KassePelrivexFilePCOM.WriteKasseFile("OK", strCode, clsVariablen.Workstation);
                // The flag must be set before Close(), or frmBediener_Closing cancels the close
                // after the result file has already been written.
                isClosingOK = true;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the window stays open and the error is only logged.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "WriteMaskeToCode", ex.Message, "DboxGaDisp"));
            }
        }

        /// <summary>
        /// Kartei wird geschlossen - Abbruch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Abbrechen_Click(object sender, RoutedEventArgs e)
        {
            // Reports the abort to the till with code "C" before allowing the close.
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            isClosingOK = true;
            Close();
        }

        /// <summary>
        /// Kartei wird geschlossen, ein Gast wurde ausgewählt, ev erfolgt die Nachverbuchung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // If rows are selected but no cell is, nothing happens and no message is shown.
            if (dgGaeste.SelectedItems.Count > 0)
            {
                if (dgGaeste.SelectedCells.Count>0)
                {
                    var v = dgGaeste.SelectedCells;

                    var cellinfo = v[0];
                    // Only the row of the first selected cell is used, so with several rows
                    // selected the first cell's row wins.
                    DataRowView drv = (DataRowView)cellinfo.Item;
                    object []oo= drv.Row.ItemArray;
                    kurzbez = oo[0].ToString();
                    // Column 5 holds the table number as a decimal and is scaled by 100 to a whole
                    // number, e.g. "12.5" gives 1250 and "12" gives 1200; Window_Loaded divides
                    // Gadisptinr by 100 in the opposite direction.
                    tinr = (Int64)(Decimal.Parse(oo[5].ToString()) * 100);
                    WriteMaskeToCode(kurzbez, tinr);
                }
            }
            else
            {
                frmShowMessageBox frm = new frmShowMessageBox("Sie haben keinen Gast ausgewählt");
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Übergabe an andere Programmschicht, um einen Gast anzulegen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Neuanlage_Click(object sender, RoutedEventArgs e)
        {
            // Hands the creation of a guest back to the till with code "NEU", using the device's
            // WS value instead of clsVariablen.Workstation.
            KassePelrivexFilePCOM.WriteKasseFile("NEU", _MKD.WS);
            isClosingOK = true;
            Close();
        }


        /// <summary>
        /// Die virtuelle Tastatur wird geöffnet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Keyboard_Click(object sender, RoutedEventArgs e)
        {
            // Opens the on-screen keyboard and makes it visible; it does not close it again.
            Keyboard.IsOpen = true;
            Keyboard.Visibility = System.Windows.Visibility.Visible;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (_MKD.KasseDaten.Vollbild)
                WindowState = System.Windows.WindowState.Maximized;
            else
                WindowState = System.Windows.WindowState.Normal;
            string content = _MKD.KasseDaten.Daten;
            string[] daten = content.Split('|');
            // Re-applies the Sa-only flag read in the constructor before any data is loaded.
            gadispdaten.AnzSaTische = nurSaAnzeigen;
            if (gadispdaten.UsePsqlData)
            {
                _gaData = new DataTable();
            }
            else
            {
                // Clone copies only the columns of tabGastDetails, not its rows, so the grid
                // starts with the same schema and GetDataTableGaeste fills the rows.
                _gaData = clsVariablen.tabGastDetails != null ? clsVariablen.tabGastDetails.Clone() : new DataTable();
            }
            
                // With neither cached guest details nor PSQL data, no ItemsSource is set and the
                // grid stays empty.
                if (clsVariablen.tabGastDetails != null || gadispdaten.UsePsqlData)
                {
                    if (nurSaAnzeigen)
                    {
                        gadispdaten.GetDataTableGaeste(clsVariablen.tabGastDetails, anzeige, _gaData);
                    }
                    else
                    { 
                       gadispdaten.GetDataTableGaeste(clsVariablen.tabGastDetails, anzeige, _gaData);
                    }
             
                    dgGaeste.ItemsSource = _gaData.DefaultView;
                }
          
            try
            {

                if (clsVariablen.tabGastDetails != null || clsVariablen.IsPsqlData)
                {
                    // An empty table is put into the shared cache so the row count check below
                    // cannot hit null.
                    if (clsVariablen.tabGastDetails == null)
                        clsVariablen.tabGastDetails = new DataTable();
                    if (clsVariablen.tabGastDetails.Rows.Count>0 || clsVariablen.IsPsqlData)
                    {
                        // The second field of Daten picks the start sort: "T" sorts by the table
                        // column (index 5), and "K" or any other value sorts by column 0. If Daten
                        // has fewer fields, the index error is caught and reported below.
                        switch (daten[1].Trim())
                        {
                            case "K":
                                SortDataGrid(dgGaeste,0);
                                break;
                            case "T":
                                SortDataGrid(dgGaeste, 5);
                                break;
                            default:
                                SortDataGrid(dgGaeste, 0);
                                break;
                        }

                        // A non-empty third field of Daten becomes a start filter on the search
                        // field at index 0.
                        if (daten[2].Trim().Length > 0)
                        {
                            cboAuswahl.SelectedIndex = 0;
                            txtFilter.Text = daten[2].Trim();
                        }
                        else
                            txtFilter.Text = string.Empty;

                        // wenn ein Filter auf eine wirkliche Tischnummer gesetzt ist ==> tischnummer_aktiv = true;
                        if (_MKD.KasseDaten.Gadisptinr > 0)
                        {
                            // A preset table number overrides the text filter: the search switches
                            // to the table field (index 5) and the stored value is divided by 100,
                            // e.g. 1250 gives 12, because the integer division drops the fraction.
                            cboAuswahl.SelectedIndex = 5;
                            Int64 tistest = _MKD.KasseDaten.Gadisptinr / 100;
                            txtFilter.Text = tistest.ToString();
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                clsLogException clsException = new clsLogException(ex, clsVariablen.Workstation);
                MessageBox.Show("Kartei Fehler ->  Meldung: " + ex.Message);
            }
        }

        public static void SortDataGrid(DataGrid dataGrid, int columnIndex = 0, ListSortDirection sortDirection = ListSortDirection.Ascending)
        {
                // The index must exist in dataGrid.Columns, or an out-of-range exception is
                // thrown.
                var column = dataGrid.Columns[columnIndex];

                // Clear current sort descriptions
                dataGrid.Items.SortDescriptions.Clear();

                // Add the new sort description
                dataGrid.Items.SortDescriptions.Add(new SortDescription(column.SortMemberPath, sortDirection));

                // Apply sort
                foreach (var col in dataGrid.Columns)
                {
                    // Clears the arrow on every column so that only the sorted column shows a
                    // direction.
                    col.SortDirection = null;
                }
                column.SortDirection = sortDirection;

                // Refresh items to display sort
                dataGrid.Items.Refresh();
        }

        /// <summary>
        /// Eigener Verteiler beim Schliessen der Maske für die Kartei
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBediener_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every close that an exit path has not cleared is refused, including the window's own
            // close button.
            if (!isClosingOK)
            {
                e.Cancel = true;
            }
            else
            {
                if (_MKD.KasseDaten.SchlossAktiviert)
                {
                    // Restarts the lock timer of the till when the lock feature is active.
                    _MKD.KasseDaten.TmSchlossTimer.Enabled = true;
                }
            }
            // Reset so that a later close attempt needs a fresh approval.
            isClosingOK = false;
        }

        private void DataGrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (sender != null)
            {
                // A double click acts like the OK button on the current selection.
                OK_Click(sender, new System.Windows.RoutedEventArgs());
            }
        }

        /// <summary>
        /// Umschalten des Filters in der Kartei
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Auswahl_SelectionChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // The "name start" checkbox is shown only for the name search (index 1) and hidden for
            // every other field.
            chkNameAnfang.Visibility = System.Windows.Visibility.Hidden;
            switch (cboAuswahl.SelectedIndex)
            {
                case 0:
                    // Indexes 0, 1 and 5 use different field keys for PSQL data; indexes 2 to 4
                    // use the same key either way.
                    if (gadispdaten.UsePsqlData)
                        auswahl = "gasqlkurz";
                    else
                        auswahl = "gkurz";
                    tischnummer_aktiv = false;
                    break;
                case 1:
                    if (gadispdaten.UsePsqlData)
                        auswahl = "gasqlname";
                    else
                        auswahl = "gname";
                    chkNameAnfang.Visibility = System.Windows.Visibility.Visible;
                    tischnummer_aktiv = false;
                    break;
                case 2:
                    if (gadispdaten.UsePsqlData)
                        auswahl = "gname2";
                    else
                        auswahl = "gname2";
                    tischnummer_aktiv = false;
                    break;
                case 3:
                    if (gadispdaten.UsePsqlData)
                        auswahl = "gstr";
                    else
                        auswahl = "gstr";
                    tischnummer_aktiv = false;
                    break;
                case 4:
                    if (gadispdaten.UsePsqlData)
                        auswahl = "gplz";
                    else
                        auswahl = "gplz";
                    tischnummer_aktiv = false;
                    break;
                case 5:
                    if (gadispdaten.UsePsqlData)
                        auswahl = "gasqltinrka";
                    else
                        auswahl = "gtinr";
                    tischnummer_aktiv = true;
                    break;
                default:
                    if (gadispdaten.UsePsqlData)
                        auswahl = "gasqlkurz";
                    else
                        auswahl = "gkurz";
                    tischnummer_aktiv = false;
                    break;
            }
            // Clearing the filter after a field change starts the new search from an empty term.
            txtFilter.Text = string.Empty;
            txtFilter.Focus();
        }

        /// <summary>
        /// Suchbegriff eingeben
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Filter_TextChanged(object sender, TextChangedEventArgs e)
        {

            long filter = 0;
            if (txtFilter.Text.Length > 0 && auswahl.Length > 0)
            {
                if (tischnummer_aktiv)
                {
                    // In table number mode a character that does not parse as a whole number is
                    // removed again, e.g. "12a" becomes "12", and no reload happens for that
                    // keystroke.
                    if (!long.TryParse(txtFilter.Text.Trim(), out filter))
                    {
                        txtFilter.Text = txtFilter.Text.Substring(0,txtFilter.Text.Length-1);
                        txtFilter.SelectionStart = txtFilter.Text.Length;
                        return;
                    }
                }
                // Reloads _gaData filtered by the chosen field and term; the checkbox state
                // selects matching from the start of the name.
                gadispdaten.GetDataTableGaeste(anzeige, auswahl, txtFilter.Text.Trim(), _gaData, (bool)chkNameAnfang.IsChecked);

                dgGaeste.ItemsSource = _gaData.DefaultView;
            }
            else
            {
                // An empty term reloads the full list; for PSQL data a new table is created first,
                // so the grid is rebound to a different object.
                if (gadispdaten.UsePsqlData)
                    _gaData = new DataTable();
                gadispdaten.GetDataTableGaeste(clsVariablen.tabGastDetails, anzeige, _gaData);

                dgGaeste.ItemsSource = _gaData.DefaultView;
            }
        }

        /// <summary>
        /// Auch gesperrte Gäste anzeigen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Gesperrte_Click(object sender, RoutedEventArgs e)
        {
            anzeige = 0;
            if ((bool)chkGesperrteAnzeigen.IsChecked)
            {
                // A checked box sets mode 1, which stays in effect for all later reloads.
                anzeige = 1;
            }
            gadispdaten.GetDataTableGaeste(anzeige, auswahl, txtFilter.Text.Trim(), _gaData, (bool)chkNameAnfang.IsChecked);

            dgGaeste.ItemsSource = _gaData.DefaultView;

            // The filter text is cleared after the reload.
            txtFilter.Text = string.Empty;
            txtFilter.Focus();
        }

    }
}
