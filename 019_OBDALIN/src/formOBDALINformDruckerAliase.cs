using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBDALIN
{
    /// <summary>
    /// Druckeraliase: bearbeitet die Zeilen {Alias, Drucker} des übergebenen Feldes; OK schreibt zurück.
    /// </summary>
    public class formOBDALINformDruckerAliase : Form
    {
        private string[,] sArray;
        private DataGridView dgvAliase;
        private Button btnOK;
        private Button btnAbbrechen;

        public formOBDALINformDruckerAliase(string[,] ArrayDruckerAliase)
        {
            sArray = ArrayDruckerAliase;
            InitializeComponent();
            for (int i = 0; i < sArray.GetLength(0); i++)
                dgvAliase.Rows.Add(sArray[i, 0], sArray[i, 1]);
        }

        private void InitializeComponent()
        {
            dgvAliase = new DataGridView();
            btnOK = new Button();
            btnAbbrechen = new Button();
            dgvAliase.AllowUserToAddRows = false;
            dgvAliase.AllowUserToDeleteRows = false;
            dgvAliase.Columns.Add("Alias", "Alias");
            dgvAliase.Columns.Add("Drucker", "Drucker");
            dgvAliase.Columns[1].Width = 260;
            dgvAliase.Location = new Point(12, 12);
            dgvAliase.Name = "dgvAliase";
            dgvAliase.RowHeadersVisible = false;
            dgvAliase.Size = new Size(400, 240);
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
            Controls.Add(dgvAliase);
            Controls.Add(btnOK);
            Controls.Add(btnAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "formOBDALINformDruckerAliase";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Druckeraliase";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < sArray.GetLength(0); i++)
            {
                sArray[i, 0] = Convert.ToString(dgvAliase.Rows[i].Cells[0].Value).Trim();
                sArray[i, 1] = Convert.ToString(dgvAliase.Rows[i].Cells[1].Value).Trim();
            }
        }
    }
}
