using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBDALIN
{
    /// <summary>
    /// Seiteneinzug je Drucker: bearbeitet die Zeilen {Drucker, Millimeter} des übergebenen Feldes; OK schreibt zurück.
    /// </summary>
    public class formOBDALINformDruckerSeiteneinzug : Form
    {
        private object[,] oArray;
        private DataGridView dgvEinzug;
        private Button btnOK;
        private Button btnAbbrechen;

        public formOBDALINformDruckerSeiteneinzug(object[,] ArrayDruckerSeiteneinzug)
        {
            oArray = ArrayDruckerSeiteneinzug;
            InitializeComponent();
            for (int i = 0; i < oArray.GetLength(0); i++)
                dgvEinzug.Rows.Add(oArray[i, 0], oArray[i, 1]);
        }

        private void InitializeComponent()
        {
            dgvEinzug = new DataGridView();
            btnOK = new Button();
            btnAbbrechen = new Button();
            dgvEinzug.AllowUserToAddRows = false;
            dgvEinzug.AllowUserToDeleteRows = false;
            dgvEinzug.Columns.Add("Drucker", "Drucker");
            dgvEinzug.Columns.Add("Millimeter", "Einzug (mm)");
            dgvEinzug.Columns[0].Width = 260;
            dgvEinzug.Location = new Point(12, 12);
            dgvEinzug.Name = "dgvEinzug";
            dgvEinzug.RowHeadersVisible = false;
            dgvEinzug.Size = new Size(400, 240);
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
            Controls.Add(dgvEinzug);
            Controls.Add(btnOK);
            Controls.Add(btnAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "formOBDALINformDruckerSeiteneinzug";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Seiteneinzug";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < oArray.GetLength(0); i++)
            {
                int iMillimeter;
                oArray[i, 0] = Convert.ToString(dgvEinzug.Rows[i].Cells[0].Value).Trim();
                oArray[i, 1] = int.TryParse(Convert.ToString(dgvEinzug.Rows[i].Cells[1].Value), out iMillimeter) ? iMillimeter : 0;
            }
        }
    }
}
