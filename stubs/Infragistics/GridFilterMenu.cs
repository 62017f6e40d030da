// Stand-in für das Filtermenü der Spaltenköpfe (FilterUIType.HeaderIcons, UltraGridFilterUIProvider)
// und den Dialog für erweiterte Filter. Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.SupportDialogs.FilterUIProvider;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid
    {
        private static string Beschriftung(string name, string vorgabe)
        {
            return Resources.Customizer.GetCustomizedString(name) ?? SupportDialogs.Resources.Customizer.GetCustomizedString(name) ?? vorgabe;
        }

        /// <summary>Rechtsklick auf einen Spaltenkopf öffnet bei FilterUIType.HeaderIcons das Filtermenü der Spalte.</summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            // Only a right click on a column header opens this filter menu, whereas the real grid
            // opens it from a filter icon drawn in the header when FilterUIType is HeaderIcons.
            if (e.Button != MouseButtons.Right || e.ColumnIndex < 0 || layout.Override.FilterUIType != FilterUIType.HeaderIcons || layout.Bands.Count == 0) return;
            UltraGridColumn spalte = layout.Bands[0].Columns.liste.FirstOrDefault(c => c.Spalte == Columns[e.ColumnIndex]);
            if (spalte == null || spalte.AllowRowFiltering == DefaultableBoolean.False) return;
            ColumnFilter filter = spalte.band.ColumnFilters[spalte];
            bool zahl = spalte.DataType != null && spalte.DataType != typeof(string) && spalte.DataType != typeof(bool) && spalte.DataType != typeof(DateTime);

            List<FilterTool> menu = new List<FilterTool>();
            menu.Add(new FilterTool("Clear Filter", Beschriftung("FilterUIProvider_Menu_ClearFilter", "Filter löschen")) { Ausfuehren = () => Setzen(filter, FilterLogicalOperator.And) });
            FilterMenuTool unter = new FilterMenuTool(zahl ? "Number Filters" : "Text Filters", zahl ? Beschriftung("FilterUIProvider_Menu_NumberFilters", "Zahlenfilter") : Beschriftung("FilterUIProvider_Menu_TextFilters", "Textfilter"));
            foreach (FilterComparisionOperator op in zahl
                ? new[] { FilterComparisionOperator.Equals, FilterComparisionOperator.NotEquals, FilterComparisionOperator.GreaterThanOrEqualTo, FilterComparisionOperator.LessThanOrEqualTo }
                : new[] { FilterComparisionOperator.Equals, FilterComparisionOperator.NotEquals, FilterComparisionOperator.StartsWith, FilterComparisionOperator.Contains })
            {
                FilterComparisionOperator o = op;
                unter.Tools.Add(new FilterTool(op.ToString(), op.ToString()) { Ausfuehren = () => Dialog(spalte, filter, o, null) });
            }
            unter.Tools.Add(new FilterTool("Between", Beschriftung("UltraGridFilterUIProvider_BetweenOperand", "Zwischen")) { Ausfuehren = () => Dialog(spalte, filter, FilterComparisionOperator.GreaterThanOrEqualTo, FilterComparisionOperator.LessThanOrEqualTo) });
            unter.Tools.Add(new FilterTool("Custom Filter", Beschriftung("UltraGridFilterUIProvider_CustomFilter", "Benutzerdefiniert")) { Ausfuehren = () => Dialog(spalte, filter, FilterComparisionOperator.Equals, null) });
            menu.Add(unter);
            // Only the first 50 distinct cell values are listed. Each is a plain item that
            // replaces the whole filter with a single Equals condition, whereas the real menu
            // shows the values as a checkable list.
            foreach (object wert in rows.Select(r => r.Cells[spalte].Value).Where(v => v != null && v != DBNull.Value).Distinct().OrderBy(v => v as IComparable).Take(50))
            {
                object w = wert;
                menu.Add(new FilterTool(Convert.ToString(w), Convert.ToString(w)) { Ausfuehren = () => Setzen(filter, FilterLogicalOperator.And, new FilterCondition(FilterComparisionOperator.Equals, w)) });
            }
            UltraGridFilterUIProvider provider = layout.Override.FilterUIProvider as UltraGridFilterUIProvider;
            if (provider != null) provider.OnAfterMenuPopulate(menu);

            ContextMenuStrip strip = new ContextMenuStrip();
            Fuellen(strip.Items, menu);
            strip.Show(this, PointToClient(Control.MousePosition));
        }

        private static void Fuellen(ToolStripItemCollection items, List<FilterTool> menu)
        {
            foreach (FilterTool t in menu)
            {
                ToolStripMenuItem m = new ToolStripMenuItem(t.Text);
                FilterMenuTool unter = t as FilterMenuTool;
                if (unter != null) Fuellen(m.DropDownItems, unter.Tools);
                else { FilterTool tool = t; m.Click += delegate { if (tool.Ausfuehren != null) tool.Ausfuehren(); }; }
                items.Add(m);
            }
        }

        private void Setzen(ColumnFilter filter, FilterLogicalOperator verknuepfung, params FilterCondition[] bedingungen)
        {
            ColumnFiltersCollection alle = filter.Column.band.ColumnFilters;
            alle.ruhig = true;
            filter.FilterConditions.Clear();
            filter.LogicalOperator = verknuepfung;
            filter.FilterConditions.AddRange(bedingungen);
            alle.ruhig = false;
            filter.Geaendert();
        }

        /// <summary>Dialog mit zwei Bedingungen (Operator und Wert), verknüpft mit UND oder ODER.</summary>
        private void Dialog(UltraGridColumn spalte, ColumnFilter filter, FilterComparisionOperator erster, FilterComparisionOperator? zweiter)
        {
            // The dialog holds exactly two conditions, joined by AND or OR, whereas the real
            // custom filter dialog lets the user add any number of conditions.
            using (Form d = new Form { Text = Beschriftung("FilterDialogTitle", "Filter") + " - " + spalte.Header.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(380, 130), MinimizeBox = false, MaximizeBox = false })
            {
                ComboBox[] op = new ComboBox[2];
                TextBox[] wert = new TextBox[2];
                for (int i = 0; i < 2; i++)
                {
                    op[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 10 + 30 * i), Width = 160 };
                    op[i].Items.AddRange(Enum.GetNames(typeof(FilterComparisionOperator)).Where(n => n != "Custom").ToArray());
                    wert[i] = new TextBox { Location = new Point(180, 10 + 30 * i), Width = 190 };
                    d.Controls.Add(op[i]);
                    d.Controls.Add(wert[i]);
                }
                op[0].SelectedItem = erster.ToString();
                op[1].SelectedItem = (zweiter ?? FilterComparisionOperator.Equals).ToString();
                CheckBox oder = new CheckBox { Text = Beschriftung("RowFilterLogicalOperator_Or", "Oder"), Location = new Point(10, 70), Checked = filter.LogicalOperator == FilterLogicalOperator.Or };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(214, 98) };
                Button abbrechen = new Button { Text = Beschriftung("FilterDialogCancelButtonText", Beschriftung("FilterUIProvider_CancelButton", "Abbrechen")), DialogResult = DialogResult.Cancel, Location = new Point(295, 98) };
                d.Controls.AddRange(new Control[] { oder, ok, abbrechen });
                d.AcceptButton = ok;
                d.CancelButton = abbrechen;
                BeforeCustomRowFilterDialogEventArgs e = new BeforeCustomRowFilterDialogEventArgs { CustomRowFiltersDialog = d };
                if (BeforeCustomRowFilterDialog != null) BeforeCustomRowFilterDialog(this, e);
                if (e.Cancel || d.ShowDialog(FindForm()) != DialogResult.OK) return;
                List<FilterCondition> neu = new List<FilterCondition>();
                for (int i = 0; i < 2; i++)
                    if (wert[i].Text.Length > 0 && op[i].SelectedItem != null)
                        neu.Add(new FilterCondition((FilterComparisionOperator)Enum.Parse(typeof(FilterComparisionOperator), (string)op[i].SelectedItem), wert[i].Text));
                Setzen(filter, oder.Checked ? FilterLogicalOperator.Or : FilterLogicalOperator.And, neu.ToArray());
            }
        }
    }
}
