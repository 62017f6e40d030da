/*
 * Modal dialog for choosing a printer name from the given list or typing one freely. The
 * constructor preselects Wert, and only the OK click overwrites sWert with the trimmed text, so
 * after Cancel sWert still holds the value passed in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBDALIN
{
    /// <summary>
    /// Auswahl eines Druckers (installierte Drucker und Aliase) oder freie Eingabe; das Ergebnis steht nach OK in sWert.
    /// </summary>
    public class formOBDALINformDrucker : Form
    {
        public string sWert;
        private Label lblTitel;
        private ComboBox cbDrucker;
        private Button btnOK;
        private Button btnAbbrechen;

        public formOBDALINformDrucker(string Titel, string Wert, IEnumerable<string> Auswahl)
        {
            InitializeComponent();
            Text = Titel;
            lblTitel.Text = Titel;
            foreach (string s in Auswahl)
                cbDrucker.Items.Add(s);
            cbDrucker.Text = Wert;
            sWert = Wert;
        }

        private void InitializeComponent()
        {
            lblTitel = new Label();
            cbDrucker = new ComboBox();
            btnOK = new Button();
            btnAbbrechen = new Button();
            SuspendLayout();
            lblTitel.Location = new Point(12, 12);
            lblTitel.Name = "lblTitel";
            lblTitel.Size = new Size(360, 20);
            cbDrucker.DropDownStyle = ComboBoxStyle.DropDown;
            cbDrucker.Font = new Font("Microsoft Sans Serif", 9.75F);
            cbDrucker.Location = new Point(12, 36);
            cbDrucker.Name = "cbDrucker";
            cbDrucker.Size = new Size(360, 24);
            cbDrucker.TabIndex = 0;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(166, 74);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(100, 30);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new Point(272, 74);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new Size(100, 30);
            btnAbbrechen.TabIndex = 2;
            btnAbbrechen.Text = "Abbrechen";
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
            ClientSize = new Size(384, 116);
            Controls.Add(lblTitel);
            Controls.Add(cbDrucker);
            Controls.Add(btnOK);
            Controls.Add(btnAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "formOBDALINformDrucker";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pressing Enter also runs this handler, because btnOK is the AcceptButton.
            sWert = cbDrucker.Text.Trim();
        }
    }
}
