/*
 * Shows a searchable article list for the booking dialog and returns the chosen article number to
 * the till through KassePelrivexFilePCOM.WriteKasseFile. On load, Daten2 sets the article kind and
 * the initial filter. SelectTable then queries the shared clsVariablen.tabArtikelSuche and copies
 * the matches, one row per arnr, into a local clone bound to dgArtikel. A double click or OK reads
 * the selected row's number and writes it as a five-digit "OK" record. It also flags the booking
 * dialog as active. Cancel writes "C". Closing is refused unless isClosingOK was set first, and
 * the flag is reset after each attempt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using System.Windows.Threading;

namespace AlmeDex.WPFForms
{
    /// <summary>
    /// Interaction logic for frmArtikel.xaml
    /// </summary>
    public partial class frmArtikel : Window
    {
        /// <summary>
        /// Number of the last article picked through OK_Click.
        /// </summary>
        private long arnr;
        private PelrivexKasseDevice _MKD;

        /// <summary>
        /// Berechnung Scrollposition
        /// </summary>
        private double scaleY = 0.0;

        /// <summary>
        /// Filterkriterium
        /// </summary>
        private string auswahl = string.Empty;

        /// <summary>
        /// Anzeigefilter
        /// </summary>
        private bool selectAll = false;

        /// <summary>
        /// DataTable, in dem die Auswahl steht
        /// </summary>
        private DataTable table = null;

        /// <summary>
        /// Dialog ist noch offen
        /// </summary>
        private bool isClosingOK = false;

        /// <summary>
        /// Deklaration Übergabe FrmBonierung
        /// </summary>
        private DboxBonieren frmBonierung = null;

        /// <summary>
        ///  Artikelart, die selectiert wird
        /// </summary>
        private string arArt = string.Empty;

        /// <summary>
        /// The booking dialog is kept so WriteMaskeToCode can set its isBonierungAktiv flag.
        /// </summary>
        public frmArtikel(PelrivexKasseDevice mkd, DboxBonieren frmBon)
        {
            _MKD = mkd;
            InitializeComponent();
            frmBonierung = frmBon;
            try
            {
                WindowStartupLocation = WindowStartupLocation.Manual;
                Left = mkd.KasseDaten.Xpos;
                Top = mkd.KasseDaten.Ypos;
            }
            catch (Exception ex)
            {
                // If positioning fails, the error is logged and the dialog reports "C" and closes
                // at once, as if cancelled.
                clsLogException logEx = new clsLogException(ex, clsVariablen.Workstation);
                KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
                isClosingOK = true;
                this.Close();
            }
        }

        private void Abbrechen_Click(object sender, RoutedEventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            if (dgArtikel.SelectedItems.Count > 0)
            {
                if (dgArtikel.SelectedCells.Count > 0)
                {
                    IList<DataGridCellInfo> dgCellInfoList = dgArtikel.SelectedCells;
                    // Only the first selected cell is used. Its row's second column (index 1) must
                    // hold the article number; for example, "42" becomes 42.
                    DataGridCellInfo myCellInfo = dgCellInfoList[0];
                    DataRowView r = (DataRowView)myCellInfo.Item;
                    object[] items = (object[])r.Row.ItemArray;
                    arnr = long.Parse(items[1].ToString());
                    WriteMaskeToCode(arnr);
                }
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (_MKD.KasseDaten.Vollbild)
                    WindowState = WindowState.Maximized;
                else
                    WindowState = WindowState.Normal;

                // Field 0 of Daten2 is the article kind, and "V" removes the kind filter. When
                // field 0 parses as a number above 0, field 1 is the starting number.
                string[] par = clsHelpFunc.SplittStringData(_MKD.KasseDaten.Daten2);
                arArt = par[0].Trim();
                if (arArt == "V")
                    selectAll = true;
                else
                    selectAll = false;
                // Clone copies only the columns of tabArtikelSuche, so the grid has its own empty
                // table for SelectTable to fill.
                table = clsVariablen.tabArtikelSuche.Clone();
                int x = 0;
                // A kind such as "V" does not parse, so it takes the else branch: text search with
                // an empty filter.
                if (int.TryParse(par[0].Trim(), out x))
                {
                    if (x > 0)
                    {
                        cboAuswahl.SelectedIndex = 1;
                        // Field 1 is parsed as an int before display, so "007" becomes "7". A
                        // non-numeric value throws and is reported by the catch below. This branch
                        // does not call SelectTable itself.
                        txtFilter.Text = int.Parse(par[1].Trim()).ToString();
                    }
                    else
                    {
                        cboAuswahl.SelectedIndex = 0;
                        SelectTable(arArt, txtFilter.Text);
                    }
                }
                else
                {
                    cboAuswahl.SelectedIndex = 0;
                    SelectTable(arArt, txtFilter.Text);
                }
            }
            catch (Exception ex)
            {
                clsLogException l = new clsLogException(ex, clsVariablen.Workstation);
                MessageBox.Show("Kartei Fehler ->  Meldung: " + ex.Message);
            }
        }

        private void SelectTable(string art, string krit)
        {
            int arnr;
            DataRow[] rows;
            Hashtable htArticle = new Hashtable();
            try
            {
                // Only quotes are doubled in the kind. Unlike the search text, it is not passed
                // through EscapeLikeValue.
                string artEscaped = art.Replace("'", "''");
                // selectAll ignores the kind and requires aranz = 1. Otherwise rows must match the
                // kind. Within each case, index 0 searches arbez for the text and index 1 shows
                // numbers from krit upward.
                if (selectAll)
                {
                    if (cboAuswahl.SelectedIndex == 0)
                    {
                        if (string.IsNullOrEmpty(krit))
                        {
                            // With no search text, index 0 lists every positive article number.
                            rows = clsVariablen.tabArtikelSuche.Select("aranz = 1 AND arnr > 0");
                        }
                        else
                        {
                            rows = clsVariablen.tabArtikelSuche.Select("aranz = 1 AND arbez LIKE '%" + EscapeLikeValue(krit) + "%'");
                        }
                    }
                    else
                    {
                        if (int.TryParse(krit, out arnr))
                        {
                            // Number mode lists everything from the given number upward; for
                            // example, krit "120" gives arnr >= 120. Text that isn't a number
                            // falls back to all positive numbers.
                            rows = clsVariablen.tabArtikelSuche.Select("aranz = 1 AND arnr >= " + arnr.ToString());
                        }
                        else
                        {
                            rows = clsVariablen.tabArtikelSuche.Select("aranz = 1 AND arnr > 0");
                        }
                    }
                }
                else
                {
                    if (cboAuswahl.SelectedIndex == 0)
                    {
                        if (string.IsNullOrEmpty(krit))
                        {
                            rows = clsVariablen.tabArtikelSuche.Select("art LIKE '" + artEscaped + "' AND arnr > 0");
                        }
                        else
                        {
                            rows = clsVariablen.tabArtikelSuche.Select("art LIKE '" + artEscaped + "' AND arbez LIKE '%" + EscapeLikeValue(krit) + "%'");
                        }
                    }
                    else
                    {
                        if (int.TryParse(krit, out arnr))
                        {
                            rows = clsVariablen.tabArtikelSuche.Select("art LIKE '" + artEscaped + "' AND arnr >= " + arnr.ToString());
                        }
                        else
                        {
                            rows = clsVariablen.tabArtikelSuche.Select("art LIKE '" + artEscaped + "' AND arnr > 0");
                        }
                    }
                }
                table.Rows.Clear();
                foreach (DataRow dr in rows)
                {
                    // Rows are deduplicated by arnr: the first row returned by Select for each
                    // number is kept and later ones are skipped.
                    if (!htArticle.Contains(dr["arnr"]))
                    {
                        htArticle.Add(dr["arnr"], "0");
                        table.ImportRow(dr);
                    }
                }
                dgArtikel.ItemsSource = table.DefaultView;
            }
            catch (Exception ex)
            {
                // On failure the error is only logged, and the grid keeps its previous contents.
                clsLogException logEx = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        /// <summary>
        /// Maskiert Hochkommas und Platzhalterzeichen für einen LIKE-Ausdruck in DataTable.Select
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Each LIKE wildcard and bracket is wrapped in brackets so it matches literally, and
            // quotes are doubled for the filter string. For example, "50%" becomes "50[%]" and
            // "O'Neil" becomes "O''Neil". The caller adds the surrounding % wildcards.
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        public static void SortDataGrid(DataGrid dataGrid, int columnIndex = 0, System.ComponentModel.ListSortDirection sortDirection = System.ComponentModel.ListSortDirection.Ascending)
        {
            // columnIndex must be a valid column index.
            var column = dataGrid.Columns[columnIndex];

            // Clear current sort descriptions
            dataGrid.Items.SortDescriptions.Clear();

            // Add the new sort description
            dataGrid.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(column.SortMemberPath, sortDirection));

            // Apply sort
            foreach (var col in dataGrid.Columns)
            {
                // All header arrows are cleared first, so only the sorted column shows a
                // direction.
                col.SortDirection = null;
            }
            column.SortDirection = sortDirection;

            // Refresh items to display sort
            dataGrid.Items.Refresh();

        }

        private void frmBediener_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!isClosingOK)
            {
                e.Cancel = true;
            }
            else
            {
                // On an accepted close, the lock timer is restarted if the lock is active.
                if (_MKD.KasseDaten.SchlossAktiviert)
                {
                    _MKD.KasseDaten.TmSchlossTimer.Enabled = true;
                }
            }
            // Reset in both cases, so each close needs the flag set again first.
            isClosingOK = false;
        }

        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (sender != null)
            {
                OK_Click(sender, new RoutedEventArgs());
            }
        }

        private void Auswahl_SelectionChanged(object sender, SizeChangedEventArgs e)
        {
            // Index 0 stores "arnr" and index 1 stores "bez". SelectTable itself reads
            // cboAuswahl.SelectedIndex directly.
            switch (cboAuswahl.SelectedIndex)
            {
                case 0:
                    auswahl = "arnr";
                    break;
                case 1:
                    auswahl = "bez";
                    break;
            }
            // Switching mode clears the filter text.
            txtFilter.Text = string.Empty;
            txtFilter.Focus();

        }

        private void Filter_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every edit of the filter re-runs the query with the current mode and article kind.
            if (txtFilter.Text.Length > 0)
            {
                SelectTable(arArt, txtFilter.Text);
            }
            else
            {
                SelectTable(arArt, string.Empty);
            }
        }

        /// <summary>
        /// Überträgt die Nummer des selektierten Artikels an die Kasse
        /// </summary>
        private void WriteMaskeToCode(long arnr)
        {
            try
            {
                // D5 pads to at least five digits: 42 gives "00042", while 123456 stays "123456".
                string arnrFormated = string.Format("{0:D5}", arnr);
                // The booking dialog is flagged before the record is written.
                frmBonierung.isBonierungAktiv = true;
                KassePelrivexFilePCOM.WriteKasseFile("OK", arnrFormated, clsVariablen.Workstation);
                isClosingOK = true;
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the error is only logged and the dialog stays open.
                clsLogException l = new clsLogException(ex, clsVariablen.Workstation);
            }
        }
    }
}
