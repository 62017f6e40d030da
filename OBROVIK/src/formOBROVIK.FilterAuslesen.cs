/*
 * Turns the grid's current state into a two-dimensional object array that the filter dialog and
 * Filter_setzen read back. There is one row per grid column index below iColumnCount. Each row
 * holds the key, the joined filter operators, the logical operator, the joined compare values and
 * the hidden flag. The checked detail keys, the card option and the checked branch keys are copied
 * into every row. The grid must already be loaded, because iColumnCount and the column filters
 * come from that load.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;

namespace OBROVIK
{
    public partial class formOBROVIK : Form
    {
        /// <summary>
        /// Tabelle, unter der die Unterformulare ihre Meldungen protokollieren.
        /// </summary>
        public static kalog.clsKalog.enumTabellen enumThisTable = kalog.clsKalog.enumTabellen.OBROVIK;

        /// <summary>
        /// Liest Filter, Sortierung und ausgeblendete Spalten des Grids in die Form, die
        /// Filter_setzen und formOBROVIKfilter erwarten: 0 Spalte, 1 Operatoren, 2 logischer
        /// Operator, 3 Werte (1 und 3 als \r\n-Listen), 4 ausgeblendet, 5 Details, 6 Kartenfilter,
        /// 7 Filialen. null, wenn die Kriterien einer Spalte zu lang sind.
        /// </summary>
        private object[,] Filter_auslesen()
        {
            // Checked keys are joined with a trailing semicolon. For example, items A and C
            // checked give "A;C;", and nothing checked gives an empty string.
            string sDetails = string.Empty;
            string sFilialen = string.Empty;
            if (ulvDetails != null)
                foreach (UltraListViewItem item in ulvDetails.Items)
                    if (item.CheckState == CheckState.Checked) sDetails += item.Key + ";";
            if (ulvFilialen != null)
                foreach (UltraListViewItem item in ulvFilialen.Items)
                    if (item.CheckState == CheckState.Checked) sFilialen += item.Key + ";";

            object[,] Values = new object[iColumnCount, 8];

            foreach (UltraGridColumn col in ultraGrid1.DisplayLayout.Bands[0].Columns)
            {
                // The array is sized from iColumnCount, so a column at or beyond that index would
                // write past the last row and is skipped.
                if (col.Index >= iColumnCount) continue;
                Values[col.Index, 0] = col.Key;
                Values[col.Index, 4] = col.Hidden;
                Values[col.Index, 5] = sDetails;
                Values[col.Index, 6] = ucbKarten.Checked;
                Values[col.Index, 7] = sFilialen;

                string colOperator = string.Empty;
                string colValue = string.Empty;
                foreach (FilterCondition fil in ultraGrid1.Rows.ColumnFilters[col.Index].FilterConditions)
                {
                    colOperator = colOperator + fil.ComparisionOperator + "\r\n";
                    colValue = colValue + fil.CompareValue + "\r\n";
                }
                if (colOperator != string.Empty)
                {
                    // Remove cuts at the last separator, so two conditions give
                    // "Equals\r\nContains" with no trailing line break.
                    Values[col.Index, 1] = colOperator.Remove(colOperator.LastIndexOf("\r\n"));
                    Values[col.Index, 2] = ultraGrid1.Rows.ColumnFilters[col.Index].LogicalOperator.ToString();
                    Values[col.Index, 3] = colValue.Remove(colValue.LastIndexOf("\r\n"));

                    if (Values[col.Index, 1].ToString().Length > 500 || Values[col.Index, 3].ToString().Length > 500)
                    {
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Spalte '" + col.Key + "':\nZu viele oder zu lange Filterkriterien!", MessageBoxButtons.OK);
                        return null;
                    }
                }
                else
                {
                    Values[col.Index, 1] = string.Empty;
                    Values[col.Index, 2] = string.Empty;
                    Values[col.Index, 3] = string.Empty;
                }
            }
            return Values;
        }
    }
}
