/*
 * Builds a modal dialog in which the user picks one of four stock-assignment lists by radio button
 * and, optionally, one warehouse. The warehouse entries come from a query on the parent form's
 * shared command. That query runs in the constructor, before the dialog is shown, and replaces
 * whatever CommandText and parameters the command held. The OK handler turns the selection into a
 * number from 1 to 4 plus two warehouse strings, which the caller reads after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

namespace OBROVIK
{
    /// <summary>
    /// Auswahl der Liste "Lagerabbuchung / zugeordnete Artikel": 1 VK ohne Lagerabbuchung, 2 EK mit
    /// zugeordneten VK, 3 EK ohne zugeordnete VK, 4 VK mit zugeordneten EK (wahlweise nur ein Lager
    /// in sLagerNr/sLager, leer = alle). iValue 0 = abgebrochen.
    /// </summary>
    public class formOBROVIKlagerzuordn : Form
    {
        public int iValue = 0;
        public string sLagerNr = string.Empty;
        public string sLager = string.Empty;

        /// <summary>
        /// Index i holds list number i + 1, and the OK handler relies on that mapping.
        /// </summary>
        private RadioButton[] rbListe = new RadioButton[4];
        private ComboBox cbLager;

        public formOBROVIKlagerzuordn(formOBROVIK form)
        {
            Text = "Lagerabbuchung / zugeordnete Artikel";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(380, 230);
            string[] texte = { "VK-Artikel ohne Lagerabbuchung", "EK-Artikel mit zugeordneten VK-Artikeln", "EK-Artikel ohne zugeordnete VK-Artikel", "VK-Artikel mit zugeordneten EK-Artikeln" };
            for (int i = 0; i < 4; i++)
            {
                rbListe[i] = new RadioButton { Text = texte[i], Location = new Point(12, 12 + i * 28), Size = new Size(350, 24), Name = "rbListe_" + (i + 1) };
                Controls.Add(rbListe[i]);
            }
            rbListe[0].Checked = true;
            cbLager = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(30, 128), Size = new Size(330, 24), Name = "cbLager" };
            cbLager.Items.Add("Alle Lager");
            // Warehouse 0 is added here with a fixed name. The read loop below skips number 0, so
            // it does not appear twice.
            cbLager.Items.Add("0 - Hauptlager");
            try
            {
                form.cmd.Parameters.Clear();
                form.cmd.CommandText = "SELECT lasqlnr, RTRIM(lasqlbez) FROM " + formOBROVIK.help.DB_NameEX_AR + "kalasql ORDER BY lasqlnr";
                using (PsqlDataReader dr = form.cmd.ExecuteReader())
                    while (dr.Read())
                        if (Convert.ToInt32(dr.GetValue(0)) > 0) cbLager.Items.Add(dr.GetValue(0) + " - " + dr.GetValue(1));
            }
            catch (PsqlException ex)
            {
                // A database error only shows a message. The dialog still opens with the two fixed
                // entries.
                formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
            }
            // Preselects "Alle Lager", so without a change the whole stock is used.
            cbLager.SelectedIndex = 0;
            Controls.Add(cbLager);
            Button btnOK = new Button { Text = "OK", Location = new Point(130, 180), Size = new Size(110, 36), Name = "btnOK" };
            Button btnAbbrechen = new Button { Text = "Abbrechen", Location = new Point(250, 180), Size = new Size(110, 36), Name = "btnAbbrechen" };
            btnOK.Click += new EventHandler(btnOK_Click);
            btnAbbrechen.Click += delegate { iValue = 0; Close(); };
            Controls.Add(btnOK);
            Controls.Add(btnAbbrechen);
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
                if (rbListe[i].Checked) iValue = i + 1;
            sLagerNr = string.Empty;
            sLager = "Alle Lager";
            // The warehouse choice applies only to list 4. For lists 1 to 3 the fields keep "Alle
            // Lager" and an empty number, even when a warehouse is selected.
            if (iValue == 4 && cbLager.SelectedIndex > 0)
            {
                sLager = cbLager.SelectedItem.ToString();
                // Takes the text before the first " - ". Example: "12 - Keller" gives "12". Index
                // 0 is excluded above, and every other entry contains the separator.
                sLagerNr = sLager.Substring(0, sLager.IndexOf(" - "));
            }
            Close();
        }
    }
}
