/*
 * Lists one day's reservations and moves the selected one to another table. The table list is
 * loaded once and kept aligned with the combo box. Selecting a reservation preselects its table's
 * alternative. Verlegen passes the reservation, its current table and the target to the handler,
 * then reloads the list on success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Reservierung
{
    /// <summary>
    /// Verlegt Reservierungen eines Tages auf einen anderen Tisch; vorgeschlagen wird der
    /// Alternativtisch aus dem Tischplan.
    /// </summary>
    public class frmResUmbuchen : Form
    {
        private ReservationHandler _rHandler;
        private DateTime _datum;
        /// <summary>
        /// Kept in the same order as the combo box items, so a combo index is also an index into
        /// this list.
        /// </summary>
        private List<ResTables> _tische;

        private ListBox lstReservierungen;
        private ComboBox cboTisch;
        private Button btnVerlegen, btnClose;

        public frmResUmbuchen(ReservationHandler rHandler, DateTime datum)
        {
            _rHandler = rHandler;
            _datum = datum;
            InitializeComponent();
            _tische = _rHandler.GetExistingTables(-1, "A", 0, string.Empty);
            foreach (ResTables t in _tische)
                cboTisch.Items.Add(t.WinListItem);
            FillReservierungen();
        }

        private void FillReservierungen()
        {
            lstReservierungen.Items.Clear();
            // Only the values of the returned table are listed. A Hashtable has no defined order,
            // so the entries are not sorted by time or table.
            Hashtable res = _rHandler.GetExistingReservations(_datum);
            foreach (DictionaryEntry entry in res)
                lstReservierungen.Items.Add(entry.Value);
        }

        private ResTables FindTisch(long tischnummer)
        {
            foreach (ResTables t in _tische)
                if (t.Tablenr == tischnummer) return t;
            // Null when the number is not among the loaded tables.
            return null;
        }

        private void lstReservierungen_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReservationData rData = lstReservierungen.SelectedItem as ReservationData;
            if (rData == null) return;
            ResTables tisch = FindTisch(rData.Table);
            ResTables alternativ = tisch != null ? FindTisch(tisch.AlternativeTischnummer) : null;
            // When there is no known table or no known alternative, the selection is cleared to
            // -1.
            cboTisch.SelectedIndex = alternativ != null ? _tische.IndexOf(alternativ) : -1;
        }

        /// <summary>
        /// Ein Eintrag zeigt Tisch, Zeit und Gast der Reservierung
        /// </summary>
        private void lstReservierungen_Format(object sender, ListControlConvertEventArgs e)
        {
            ReservationData rData = (ReservationData)e.ListItem;
            // Runs because FormattingEnabled is set. The list keeps the ReservationData objects
            // themselves, which the handlers read back via SelectedItem.
            e.Value = "Tisch " + rData.Table + "  " + rData.TimeFrom.ToShortTimeString() + "-" + rData.TimeTo.ToShortTimeString() + "  " + rData.Vorname + " " + rData.Name;
        }

        private void btnVerlegen_Click(object sender, EventArgs e)
        {
            ReservationData rData = lstReservierungen.SelectedItem as ReservationData;
            if (rData == null) return;
            // When no table is chosen, an empty ResTables is passed and the handler reports the
            // result.
            ResTables ziel = cboTisch.SelectedIndex >= 0 ? _tische[cboTisch.SelectedIndex] : new ResTables();
            ResReturn ret = _rHandler.UpdateReservationUmbuchen(new ResAllInfoClass(rData, FindTisch(rData.Table), ziel, null));
            // Only OK reloads the list; results outside these four cases show nothing.
            switch (ret)
            {
                case ResReturn.OK:
                    FillReservierungen();
                    break;
                case ResReturn.ResFound:
                    MessageBox.Show("Es ist für diese Zeit und für diesen Tisch eine Reservierung vorhanden");
                    break;
                case ResReturn.keinTisch:
                    MessageBox.Show("Bitte einen Tisch wählen");
                    break;
                case ResReturn.Error:
                    MessageBox.Show("Fehler beim Verlegen der Reservierung");
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lstReservierungen = new ListBox { Dock = DockStyle.Fill, FormattingEnabled = true };
            cboTisch = new ComboBox { Dock = DockStyle.Bottom, DropDownStyle = ComboBoxStyle.DropDownList };
            btnVerlegen = new Button { Text = "Verlegen" };
            btnClose = new Button { Text = "Schließen" };
            FlowLayoutPanel flp = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            flp.Controls.Add(btnClose);
            flp.Controls.Add(btnVerlegen);
            lstReservierungen.SelectedIndexChanged += new EventHandler(lstReservierungen_SelectedIndexChanged);
            lstReservierungen.Format += new ListControlConvertEventHandler(lstReservierungen_Format);
            btnVerlegen.Click += new EventHandler(btnVerlegen_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            Controls.Add(lstReservierungen);
            Controls.Add(cboTisch);
            Controls.Add(flp);
            ClientSize = new System.Drawing.Size(520, 400);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmResUmbuchen";
            Text = "Reservierungen verlegen";
        }
    }
}
