/*
 * Edits an n-by-2 object array in a grid. The constructor copies each first-dimension row into a
 * grid row, and the OK click writes every cell back into the same array through Zellenwert, which
 * subclasses override per column. The caller sees changes only through the shared array reference,
 * and Cancel leaves the array untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBDALIN
{
    /// <summary>
    /// Bearbeitet die Zeilen {Spalte 0, Spalte 1} des übergebenen Feldes (Druckeraliase, Seiteneinzug); OK schreibt zurück.
    /// </summary>
    public class formOBDALINformDruckerTabelle : Form
    {
        private object[,] oArray;
        protected DataGridView dgvZeilen;
        private Button btnOK;
        private Button btnAbbrechen;

        public formOBDALINformDruckerTabelle(object[,] Array, string Spalte0, string Titel0, string Spalte1, string Titel1, int BreiteSpalte)
        {
            oArray = Array;
            InitializeComponent();
            dgvZeilen.Columns.Add(Spalte0, Titel0);
            dgvZeilen.Columns.Add(Spalte1, Titel1);
            // BreiteSpalte must be 0 or 1, and that column is widened to 260.
            dgvZeilen.Columns[BreiteSpalte].Width = 260;
            for (int i = 0; i < oArray.GetLength(0); i++)
                dgvZeilen.Rows.Add(oArray[i, 0], oArray[i, 1]);
        }

        private void InitializeComponent()
        {
            dgvZeilen = new DataGridView();
            btnOK = new Button();
            btnAbbrechen = new Button();
            dgvZeilen.AllowUserToAddRows = false;
            dgvZeilen.AllowUserToDeleteRows = false;
            dgvZeilen.Location = new Point(12, 12);
            dgvZeilen.RowHeadersVisible = false;
            dgvZeilen.Size = new Size(400, 240);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(206, 262);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(100, 30);
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new Point(312, 262);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new Size(100, 30);
            btnAbbrechen.Text = "Abbrechen";
            CancelButton = btnAbbrechen;
            ClientSize = new Size(424, 304);
            Controls.Add(dgvZeilen);
            Controls.Add(btnOK);
            Controls.Add(btnAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Der Wert, den die Zelle der Spalte ins Feld zurückschreibt.
        /// </summary>
        protected virtual object Zellenwert(int Spalte, object Wert)
        {
            return Convert.ToString(Wert).Trim();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Grid row i matches array row i because users cannot add or delete rows.
            for (int i = 0; i < oArray.GetLength(0); i++)
            {
                oArray[i, 0] = Zellenwert(0, dgvZeilen.Rows[i].Cells[0].Value);
                oArray[i, 1] = Zellenwert(1, dgvZeilen.Rows[i].Cells[1].Value);
            }
        }
    }
}
