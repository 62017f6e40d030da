/*
 * Lists the missing form files and offers four actions. The index of the clicked button becomes
 * iRetval and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBDALIN
{
    /// <summary>
    /// Meldet die Formulardateien, die im Verzeichnis des Arbeitsplatzes fehlen. iRetval: 0 = nur anzeigen,
    /// 1 = Einträge löschen, 2 = aus \WS kopieren, 3 = Speichern abbrechen.
    /// </summary>
    public class formOBDALINformPruefung : Form
    {
        /// <summary>
        /// Stays 3 when the window is closed without clicking a button.
        /// </summary>
        public int iRetval = 3;
        private TextBox tbListe;
        private Label lblText;

        public formOBDALINformPruefung(formOBDALIN form, string Liste)
        {
            InitializeComponent();
            // Normalises line breaks, so "a\r\nb" first becomes "a\r\r\nb" and then returns to
            // "a\r\nb".
            tbListe.Text = Liste.Replace("\n", Environment.NewLine).Replace("\r\r", "\r");
        }

        private void InitializeComponent()
        {
            lblText = new Label();
            tbListe = new TextBox();
            lblText.Location = new Point(12, 9);
            lblText.Name = "lblText";
            lblText.Size = new Size(460, 20);
            lblText.Text = "Folgende Formulare fehlen im Verzeichnis des Arbeitsplatzes:";
            tbListe.Location = new Point(12, 32);
            tbListe.Multiline = true;
            tbListe.Name = "tbListe";
            tbListe.ReadOnly = true;
            tbListe.ScrollBars = ScrollBars.Vertical;
            tbListe.Size = new Size(460, 200);
            Controls.Add(lblText);
            Controls.Add(tbListe);
            string[] sKnoepfe = { "Weiter", "Einträge löschen", "Aus \\WS kopieren", "Abbrechen" };
            for (int i = 0; i < sKnoepfe.Length; i++)
            {
                Button btn = new Button();
                btn.Location = new Point(12 + i * 117, 242);
                btn.Name = "btnRetval" + i;
                btn.Size = new Size(109, 30);
                btn.Tag = i;
                btn.Text = sKnoepfe[i];
                btn.Click += new EventHandler(btnRetval_Click);
                Controls.Add(btn);
            }
            ClientSize = new Size(484, 284);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "formOBDALINformPruefung";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Formulare prüfen";
        }

        private void btnRetval_Click(object sender, EventArgs e)
        {
            // The Tag holds the button's index in sKnoepfe, so the order of the captions defines
            // the return codes.
            iRetval = (int)((Button)sender).Tag;
            Close();
        }
    }
}
