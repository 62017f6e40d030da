// Stand-in für Infragistics.Win.UltraWinGrid.UltraGrid, Unterbands: nicht der Code des Herstellers.
// Unter einer aufgeklappten Zeile des ersten Bands steht ein eigenes DataGridView mit ihren Kindzeilen
// (das Unterband der Beziehung); die Zeile wird dafür höher, ihre Zellen bleiben oben. Die Kindzeilen
// lassen sich wählen (ActiveRow), bearbeiten, doppelklicken und nach den Spalten des Unterbands sortieren.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid
    {
        private readonly HashSet<DataRow> aufgeklappt = new HashSet<DataRow>();
        private readonly Dictionary<DataRow, Kindzeilen> kinder = new Dictionary<DataRow, Kindzeilen>();
        private Kindzeilen aktivesKind;

        /// <summary>Das Unterband, dessen Zeilen unter einer Zeile des ersten Bands stehen.</summary>
        private UltraGridBand Unterband
        {
            get
            {
                DataView view = BindingView;
                // Only the one band whose relation starts at the bound table is used as a child
                // band, so child rows never get children of their own, whereas the real grid nests
                // bands to any depth.
                return view == null ? null : layout.Bands.Cast<UltraGridBand>().FirstOrDefault(b => b.Relation != null && b.Relation.ParentTable == view.Table);
            }
        }

        internal bool IstAufgeklappt(UltraGridRow row)
        {
            DataRowView v = row.ListObject as DataRowView;
            return v != null && aufgeklappt.Contains(v.Row);
        }

        /// <summary>Klappt eine Zeile des ersten Bands auf (nach BeforeRowExpanded) oder zu.</summary>
        internal void Aufklappen(UltraGridRow row, bool auf)
        {
            DataRowView v = row.ListObject as DataRowView;
            if (v == null || auf == aufgeklappt.Contains(v.Row)) return;
            // Collapsing a row raises no event here and cannot be cancelled, whereas the real grid
            // raises BeforeRowCollapsed before a row closes.
            if (auf)
            {
                CancelableRowEventArgs e = new CancelableRowEventArgs(row);
                if (BeforeRowExpanded != null) BeforeRowExpanded(this, e);
                if (e.Cancel) return;
                aufgeklappt.Add(v.Row);
            }
            else aufgeklappt.Remove(v.Row);
            KinderSetzen();
        }

        /// <summary>Legt die Kindzeilen der aufgeklappten Zeilen an, gibt ihnen Platz in ihrer Zeile und entfernt die übrigen.</summary>
        internal void KinderSetzen()
        {
            UltraGridBand band = Unterband;
            HashSet<DataRow> gezeigt = new HashSet<DataRow>();
            foreach (DataGridViewRow zeile in base.Rows)
            {
                DataRowView v = zeile.DataBoundItem as DataRowView;
                Kindzeilen k = null;
                if (band != null && v != null && aufgeklappt.Contains(v.Row) && zeile.Visible)
                {
                    if (!kinder.TryGetValue(v.Row, out k) || k.band != band)
                    {
                        if (k != null) k.Dispose();
                        kinder[v.Row] = k = new Kindzeilen(this, band, v);
                        // The child rows of each expanded row live in a separate DataGridView laid
                        // over the bottom of the enlarged parent row, whereas the real grid draws
                        // child rows as rows of the same grid.
                        Controls.Add(k);
                    }
                    gezeigt.Add(v.Row);
                }
                string zeichen = band == null || v == null ? null : aufgeklappt.Contains(v.Row) ? "-" : "+";
                if (!Equals(zeile.HeaderCell.Value, zeichen)) zeile.HeaderCell.Value = zeichen;
                // The child area is sized for at most ten rows, so longer child lists scroll
                // inside it, whereas the real grid lays out every child row inline.
                int platz = k == null ? 0 : k.Hoehe;
                if (zeile.Height != RowTemplate.Height + platz) zeile.Height = RowTemplate.Height + platz;
                if (zeile.DefaultCellStyle.Padding.Bottom != platz)
                    zeile.DefaultCellStyle.Padding = new Padding(0, 0, 0, platz);
                if (k == null) continue;
                Rectangle r = GetRowDisplayRectangle(zeile.Index, false);
                k.Visible = r.Height > platz;
                if (k.Visible) k.SetBounds(RowHeadersWidth + 16, r.Bottom - platz, Math.Max(50, ClientSize.Width - RowHeadersWidth - 20), platz - 2);
            }
            foreach (DataRow weg in kinder.Keys.Where(r => !gezeigt.Contains(r)).ToList())
            {
                if (aktivesKind == kinder[weg]) aktivesKind = null;
                kinder[weg].Dispose();
                kinder.Remove(weg);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (kinder.Count > 0) KinderSetzen();
        }

        /// <summary>Ein Klick auf den Zeilenkopf klappt die Zeile auf oder zu (Mono meldet dafür nur MouseClick).</summary>
        private void Zeilenkopf(int zeile)
        {
            if (zeile < 0 || Unterband == null) return;
            UltraGridRow row = rows.Zeile(zeile);
            row.Expanded = !row.Expanded;
        }

        /// <summary>Mono zeichnet ein Kontrollkästchen mittig über die ganze Zeile, also unter die Kindzeilen, und den Kopftext
        /// mittig über den ganzen Kopf, also unter die Filterzeile: in einer aufgeklappten Zeile und über der Filterzeile stehen
        /// sie oben.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex < 0 || e.CellStyle.Padding.Bottom == 0) return;
            if (e.RowIndex == -1)
            {
                e.PaintBackground(e.ClipBounds, false);
                System.Drawing.Drawing2D.GraphicsState g = e.Graphics.Save();
                e.Graphics.TranslateTransform(0, -e.CellStyle.Padding.Bottom / 2);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentForeground);
                e.Graphics.Restore(g);
                e.Handled = true;
                return;
            }
            if (e.RowIndex < 0 || !(Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return;
            e.PaintBackground(e.ClipBounds, false);
            int h = e.CellBounds.Height - e.CellStyle.Padding.Bottom;
            ControlPaint.DrawCheckBox(e.Graphics, e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (h - 13) / 2, 13, 13,
                e.FormattedValue is bool && (bool)e.FormattedValue ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            e.Handled = true;
        }

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            aktivesKind = null;
            ZelleFreigeben(e.RowIndex, e.ColumnIndex);
            base.OnCellMouseDown(e);
        }

        /// <summary>Die Zeile des ersten Bands zu einer Datenzeile.</summary>
        internal UltraGridRow ElternZeile(DataRow eltern)
        {
            DataGridViewRow z = base.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem is DataRowView && ((DataRowView)r.DataBoundItem).Row == eltern);
            return z == null ? null : Zeile(z);
        }

        /// <summary>Die Kindzeile, die gerade gewählt ist, sonst null.</summary>
        private UltraGridRow AktiveKindzeile
        {
            get { return aktivesKind != null && !aktivesKind.IsDisposed && aktivesKind.CurrentRow != null ? aktivesKind.Zeile(aktivesKind.CurrentRow.Index) : null; }
        }

        /// <summary>Wählt eine Kindzeile: ihre Elternzeile wird aufgeklappt, die Zeile aktiv.</summary>
        private void KindAktivieren(UltraGridRow row)
        {
            row.ParentRow.Expanded = true;
            Kindzeilen k;
            DataRowView v = row.ListObject as DataRowView;
            if (v == null || !kinder.TryGetValue(((DataRowView)row.ParentRow.ListObject).Row, out k)) return;
            DataGridViewRow z = k.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem is DataRowView && ((DataRowView)r.DataBoundItem).Row == v.Row);
            DataGridViewCell c = z == null ? null : z.Cells.Cast<DataGridViewCell>().FirstOrDefault(x => x.Visible);
            if (c != null) k.CurrentCell = c;
            aktivesKind = k;
        }

        /// <summary>Sortiert die Kindzeilen nach den sortierten Spalten ihres Bands; die gewählte bleibt gewählt.</summary>
        internal void KinderSortieren()
        {
            UltraGridRow aktiv = AktiveKindzeile;
            foreach (Kindzeilen k in kinder.Values) k.view.Sort = k.band.Sortierung;
            if (aktiv != null) KindAktivieren(aktiv);
        }

        /// <summary>Ob eine Zelle bearbeitet werden darf: die Einstellung der Zelle vor der ihrer Zeile und Spalte.</summary>
        internal bool Bearbeitbar(UltraGridCell zelle)
        {
            if (layout.Override.AllowUpdate == DefaultableBoolean.False) return false;
            if (zelle.eigene.HasValue) return zelle.eigene.Value == Activation.AllowEdit;
            return zelle.Row.Activation == Activation.AllowEdit && zelle.Column.CellActivation == Activation.AllowEdit;
        }

        /// <summary>Die Kindzeilen einer aufgeklappten Zeile.</summary>
        internal class Kindzeilen : DataGridView
        {
            private readonly UltraGrid grid;
            internal readonly UltraGridBand band;
            internal readonly DataView view;
            private readonly DataRow eltern;

            internal Kindzeilen(UltraGrid grid, UltraGridBand band, DataRowView eltern)
            {
                this.grid = grid;
                this.band = band;
                this.eltern = eltern.Row;
                view = eltern.CreateChildView(band.Relation);
                view.Sort = band.Sortierung;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                MultiSelect = false;
                RowHeadersWidth = 24;
                BackgroundColor = SystemColors.Window;
                Font = grid.Font;
                DataSource = view;
                view.ListChanged += delegate { if (!IsDisposed && Hoehe != Height + 2) grid.KinderSetzen(); };
            }

            /// <summary>Platz für Kopfzeile und Zeilen, höchstens zehn Zeilen.</summary>
            internal int Hoehe { get { return ColumnHeadersHeight + Math.Min(view.Count, 10) * RowTemplate.Height + 6; } }

            internal UltraGridRow Zeile(int index)
            {
                return new UltraGridRow(grid, band, null, Rows[index].DataBoundItem, grid.ElternZeile(eltern), index);
            }

            protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
            {
                base.OnDataBindingComplete(e);
                foreach (DataGridViewColumn s in Columns)
                {
                    int i = band.Columns.IndexOf(s.DataPropertyName);
                    if (i < 0) continue;
                    UltraGridColumn c = band.Columns[i];
                    s.Visible = !c.Hidden;
                    s.HeaderText = c.Header.Caption;
                    if (c.Width > 0) s.Width = c.Width;
                }
            }

            protected override void OnEnter(EventArgs e)
            {
                grid.aktivesKind = this;
                base.OnEnter(e);
            }

            protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
            {
                if (!Freigeben(e.RowIndex, e.ColumnIndex)) { e.Cancel = true; return; }
                base.OnCellBeginEdit(e);
            }

            protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
            {
                Freigeben(e.RowIndex, e.ColumnIndex);
                base.OnCellMouseDown(e);
            }

            private bool Freigeben(int zeile, int spalte)
            {
                if (zeile < 0 || spalte < 0) return true;
                bool frei = grid.Bearbeitbar(Zeile(zeile).Cells[band.Columns[Columns[spalte].DataPropertyName]]);
                Rows[zeile].Cells[spalte].ReadOnly = !frei;
                return frei;
            }

            protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
            {
                base.OnCellDoubleClick(e);
                if (e.RowIndex >= 0) grid.KindDoppelklick(Zeile(e.RowIndex), e.ColumnIndex < 0 ? RowArea.RowSelectorArea : RowArea.Cell);
            }
        }

        private void KindDoppelklick(UltraGridRow row, RowArea bereich)
        {
            if (DoubleClickRow != null) DoubleClickRow(this, new DoubleClickRowEventArgs(row, bereich));
        }
    }
}
