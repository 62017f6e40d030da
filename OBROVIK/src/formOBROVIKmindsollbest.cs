/*
 * Builds a modal dialog for the minimum/target stock list. It offers a sort choice, by item or by
 * warehouse, and a checkable list of warehouses loaded through the parent form's shared command. A
 * private list kept parallel to the checkbox items maps each row back to its warehouse number. The
 * OK handler copies the checked numbers into the public list. Because the form is reused, iValue
 * is reset each time the form is shown, and the public list is refilled on each OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

namespace OBROVIK
{
    /// <summary>
    /// Auswahl der Liste Mindest-/Sollbestand: iValue 1 nach Artikel, 2 nach Lager, 0 abgebrochen;
    /// iListLager die angehakten Lager (keines = alle).
    /// </summary>
    public class formOBROVIKmindsollbest : Form
    {
        public int iValue = 0;
        /// <summary>
        /// Filled only by OK. An empty list after OK means no warehouse was checked.
        /// </summary>
        public List<int> iListLager = new List<int>();

        private RadioButton rbArtikel;
        private RadioButton rbLager;
        private CheckedListBox clbLager;
        /// <summary>
        /// Parallel to clbLager.Items: entry i is the warehouse number of item i. Both receive
        /// warehouse 0 first and then each query row in the same order, and this pairing must hold
        /// whenever items change.
        /// </summary>
        private List<int> iListLagerNr = new List<int>();

        public formOBROVIKmindsollbest(formOBROVIK form)
        {
            Text = "Mindest- / Sollbestand";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(320, 300);
            rbArtikel = new RadioButton { Text = "Sortiert nach Artikel", Location = new Point(12, 12), Size = new Size(290, 24), Checked = true, Name = "rbArtikel" };
            rbLager = new RadioButton { Text = "Sortiert nach Lager", Location = new Point(12, 40), Size = new Size(290, 24), Name = "rbLager" };
            clbLager = new CheckedListBox { Location = new Point(12, 72), Size = new Size(296, 160), CheckOnClick = true, Name = "clbLager" };
            iListLagerNr.Add(0);
            clbLager.Items.Add("0 - Hauptlager");
            try
            {
                form.cmd.Parameters.Clear();
                form.cmd.CommandText = "SELECT lasqlnr, RTRIM(lasqlbez) FROM " + formOBROVIK.help.DB_NameEX_AR + "kalasql ORDER BY lasqlnr";
                using (PsqlDataReader dr = form.cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        // Number 0 is skipped because it was already added as the main warehouse.
                        if (Convert.ToInt32(dr.GetValue(0)) == 0) continue;
                        iListLagerNr.Add(Convert.ToInt32(dr.GetValue(0)));
                        clbLager.Items.Add(dr.GetValue(0) + " - " + dr.GetValue(1));
                    }
            }
            catch (PsqlException ex)
            {
                // On a database error only the main warehouse stays in the list, and the dialog
                // still opens.
                formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
            }
            Button btnOK = new Button { Text = "OK", Location = new Point(78, 248), Size = new Size(110, 36), Name = "btnOK" };
            Button btnAbbrechen = new Button { Text = "Abbrechen", Location = new Point(198, 248), Size = new Size(110, 36), Name = "btnAbbrechen" };
            btnOK.Click += new EventHandler(btnOK_Click);
            btnAbbrechen.Click += delegate { iValue = 0; Close(); };
            Controls.AddRange(new Control[] { rbArtikel, rbLager, clbLager, btnOK, btnAbbrechen });
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
            // Das Formular wird wiederverwendet: jedes Öffnen beginnt als abgebrochen
            Shown += delegate { iValue = 0; };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // rbArtikel starts checked, so OK always yields 1 or 2, never the cancel value 0.
            iValue = rbArtikel.Checked ? 1 : 2;
            // Cleared first because the same list object persists across reuses of the form.
            iListLager.Clear();
            // CheckedIndices are positions in the list box, which index the parallel number list.
            // Example: checking the second row after "0 - Hauptlager" adds that row's warehouse
            // number from iListLagerNr[1].
            foreach (int i in clbLager.CheckedIndices)
                iListLager.Add(iListLagerNr[i]);
            Close();
        }
    }
}
