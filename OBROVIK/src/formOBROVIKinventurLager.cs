/*
 * Builds a small modal dialog in code for entering actual stock. It offers a warehouse list with
 * "Alle Lager" first, a sort-order list and a checkbox for entering the target stock as well. The
 * caller passes parallel lists of warehouse numbers and names plus the sort texts, then shows the
 * form. Afterwards it reads the public fields, which only the OK handler fills from the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBROVIK
{
    /// <summary>
    /// Auswahl für "Istbestand eintragen": ein Lager (iValue = Lagernummer) oder alle (-1), die
    /// Blätter-Reihenfolge (sSort) und ob der Sollbestand mit eingegeben wird. Abbrechen gibt -2.
    /// </summary>
    public class formOBROVIKinventurLager : Form
    {
        /// <summary>
        /// Starts at the cancel value, so closing the window from its frame without pressing either
        /// button also reads as cancelled.
        /// </summary>
        public int iValue = -2;
        /// <summary>
        /// Stays null unless OK is pressed, and is also null after OK when the sort list passed in
        /// was empty.
        /// </summary>
        public string sSort;
        public bool bSollbestand;

        private ComboBox cbLager;
        private ComboBox cbSort;
        private CheckBox chkSollbestand;
        /// <summary>
        /// Kept so the OK handler can map a combo index back to a warehouse number. Combo index i +
        /// 1 belongs to list index i because "Alle Lager" occupies index 0.
        /// </summary>
        private List<int> iListLager;

        public formOBROVIKinventurLager(List<int> LagerNr, List<string> LagerBez, List<string> SortListe)
        {
            iListLager = LagerNr;
            Text = "Istbestand eintragen";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(360, 170);

            cbLager = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Size = new Size(230, 24), Name = "cbLager" };
            cbLager.Items.Add("Alle Lager");
            for (int i = 0; i < LagerNr.Count; i++)
                cbLager.Items.Add(LagerNr[i] + " - " + (i < LagerBez.Count ? LagerBez[i] : string.Empty));
            // With exactly one warehouse it is preselected. Otherwise, including an empty list,
            // "Alle Lager" is preselected.
            cbLager.SelectedIndex = LagerNr.Count == 1 ? 1 : 0;
            cbSort = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 44), Size = new Size(230, 24), Name = "cbSort" };
            cbSort.Items.AddRange(SortListe.ToArray());
            if (cbSort.Items.Count > 0) cbSort.SelectedIndex = 0;
            chkSollbestand = new CheckBox { Text = "Sollbestand eingeben", Location = new Point(110, 76), Size = new Size(230, 24), Name = "chkSollbestand" };
            Button btnOK = new Button { Text = "OK", Location = new Point(110, 120), Size = new Size(110, 36), Name = "btnOK" };
            Button btnAbbrechen = new Button { Text = "Abbrechen", Location = new Point(230, 120), Size = new Size(110, 36), Name = "btnAbbrechen" };
            btnOK.Click += new EventHandler(btnOK_Click);
            btnAbbrechen.Click += delegate { iValue = -2; Close(); };
            Controls.AddRange(new Control[] { new Label { Text = "Lager", Location = new Point(12, 16), AutoSize = true }, cbLager,
                new Label { Text = "Blättern nach", Location = new Point(12, 48), AutoSize = true }, cbSort, chkSollbestand, btnOK, btnAbbrechen });
            // Enter triggers OK and Escape triggers Abbrechen, so both keys go through the same
            // handlers as the buttons.
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Index 0, or no selection, maps to -1 for all warehouses. Otherwise the offset of one
            // undoes the leading entry. Example: with LagerNr {0, 5}, selected index 2 reads
            // iListLager[1] and gives 5.
            iValue = cbLager.SelectedIndex <= 0 ? -1 : iListLager[cbLager.SelectedIndex - 1];
            sSort = cbSort.SelectedItem == null ? null : cbSort.SelectedItem.ToString();
            bSollbestand = chkSollbestand.Checked;
            Close();
        }
    }
}
