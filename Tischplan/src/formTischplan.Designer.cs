using Infragistics.Win.Misc;
using kahelp;
using kalock;
using kalog;
using System;
using System.Drawing;
using System.Windows.Forms;
using XTextBox;

namespace Tischplan {
  public partial class formTischplan : Form {
    private void ButtonBorderColorAktiv(bool Aktiv, Control Container, Button btn) {
      if (Aktiv) {
        foreach (Control ctl in Container.Controls) {
          if (ctl is Button && ctl != btn) {
            if (((Button)ctl).FlatStyle == FlatStyle.Flat) ((Button)ctl).FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0);
            else ((Button)ctl).BackColor = Color.LightSteelBlue;
          }
        }
        if (btn.FlatStyle == FlatStyle.Flat) btn.FlatAppearance.BorderColor = Color.Orange;
        else btn.BackColor = Color.Orange;
      }
      else {
        if (btn.FlatStyle == FlatStyle.Flat) btn.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0);
        else btn.BackColor = Color.LightSteelBlue;
      }
    }
    private void panelRightEnable() {
      foreach (Control ctl in panelRight.Controls) {
        if (ctl is Infragistics.Win.Misc.UltraGroupBox) {
          foreach (Control subctrl in ctl.Controls) {
            subctrl.Enabled = true;
          }
        }
        ctl.Enabled = true;
      }
    }

    private void btnTischMenu_Click(object sender, EventArgs e) {
      if (RaumAktuell.Raumart != clsRaum.RaumArt.Raum) {
        help.log.Show_MessageBox(clsKalog.enumTabellen.Plaene, "Bitte Raum auswählen", MessageBoxButtons.OK);
        return;
      }

      ListBelTischeRaeume[0].RaumButton.Enabled = false;
      if (ListZimmerRaeume.Count > 0) ListZimmerRaeume[0].RaumButton.Enabled = false;
      if (ListGaesteRaeume.Count > 0) ListGaesteRaeume[0].RaumButton.Enabled = false;
      if (btnTischZusammen.BackColor == Color.Orange) btnTischZusammen_Click(btnTischZusammen, new EventArgs());
      if (!help.kalock.Try_insert_lock("", clsKalock.enumTabellen.Plaene, true)) {
        ListBelTischeRaeume[0].RaumButton.Enabled = true;
        if (ListZimmerRaeume.Count > 0) ListZimmerRaeume[0].RaumButton.Enabled = true;
        if (ListGaesteRaeume.Count > 0) ListGaesteRaeume[0].RaumButton.Enabled = true;
        return;
      }

      TischplanAenderungPruefen(false, true);

      uGroupBoxTisch_Show();
    }
    private void uGroupBoxTisch_Show() {
      if (uGroupBoxTisch == null) {
        Font fontMini = new Font("Microsoft Sans Serif", 8f);
        Font font = new Font("Microsoft Sans Serif", 10f);

        uGroupBoxTisch = new UltraGroupBox();
        uGroupBoxTisch.Name = "uGroupBoxTisch";
        uGroupBoxTisch.Size = new Size(panelRight.Width, btnOK.Top + btnOK.Height - ListBelTischeRaeume[0].RaumButton.Top + ListBelTischeRaeume[0].RaumButton.Height + 3);
        uGroupBoxTisch.Location = new Point(0, ListBelTischeRaeume[0].RaumButton.Top - ListBelTischeRaeume[0].RaumButton.Height - 3);
        uGroupBoxTisch.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;

        btnTischAnlegen = new Button();
        btnTischAnlegen.Name = "btnTischAnlegen";
        btnTischAnlegen.FlatStyle = FlatStyle.Flat; btnTischAnlegen.BackColor = Color.SteelBlue; btnTischAnlegen.ForeColor = Color.White;
        btnTischAnlegen.Size = new Size(panelRight.Width - 12, 48);
        btnTischAnlegen.Location = new Point(6, 6);
        btnTischAnlegen.Text = "Neuer Tisch";
        btnTischAnlegen.Font = font;
        btnTischAnlegen.Click += new EventHandler(btnTischLabelAnlegen_Click);
        uGroupBoxTisch.Controls.Add(btnTischAnlegen);

        lblTischAnlegenWidth = new Label();
        lblTischAnlegenWidth.Name = "lblTischAnlegenWidth";
        lblTischAnlegenWidth.Size = new Size(45, 21);
        lblTischAnlegenWidth.Location = new Point(6, 65);
        lblTischAnlegenWidth.Font = font;
        lblTischAnlegenWidth.Text = "Breite";
        lblTischAnlegenWidth.BackColor = Color.Transparent;
        uGroupBoxTisch.Controls.Add(lblTischAnlegenWidth);

        xtbTischAnlegenBreite = new XTextBox.XTextBox();
        xtbTischAnlegenBreite.Name = "xtbTischAnlegenWidth";
        xtbTischAnlegenBreite.ForeColor = Color.FromArgb(53, 79, 112); xtbTischAnlegenBreite.Size = new Size(30, 22);
        xtbTischAnlegenBreite.Location = new Point(55, 62);
        xtbTischAnlegenBreite.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
        xtbTischAnlegenBreite.DigitsPredecimal = 3; xtbTischAnlegenBreite.DigitsDecimal = 0;
        xtbTischAnlegenBreite.Text = "80";
        xtbTischAnlegenBreite.Font = font;
        xtbTischAnlegenBreite.Enter += new System.EventHandler(textBox_Enter);
        xtbTischAnlegenBreite.Leave += new System.EventHandler(textBox_Leave);
        xtbTischAnlegenBreite.MouseUp += new System.Windows.Forms.MouseEventHandler(textBox_MouseUp);
        xtbTischAnlegenBreite.KeyUp += new KeyEventHandler(textBox_KeyUp);
        uGroupBoxTisch.Controls.Add(xtbTischAnlegenBreite);

        lblTischAnlegenHeight = new Label();
        lblTischAnlegenHeight.Name = "lblTischAnlegenHeight";
        lblTischAnlegenHeight.Size = new Size(45, 21);
        lblTischAnlegenHeight.Location = new Point(95, 65);
        lblTischAnlegenHeight.Font = font;
        lblTischAnlegenHeight.Text = "Höhe";
        lblTischAnlegenHeight.BackColor = Color.Transparent;
        uGroupBoxTisch.Controls.Add(lblTischAnlegenHeight);

        xtbTischAnlegenHoehe = new XTextBox.XTextBox();
        xtbTischAnlegenHoehe.Name = "xtbTischAnlegenHeight";
        xtbTischAnlegenHoehe.ForeColor = Color.FromArgb(53, 79, 112); xtbTischAnlegenHoehe.Size = new Size(30, 22);
        xtbTischAnlegenHoehe.Location = new Point(144, 62);
        xtbTischAnlegenHoehe.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
        xtbTischAnlegenHoehe.DigitsPredecimal = 3; xtbTischAnlegenHoehe.DigitsDecimal = 0;
        xtbTischAnlegenHoehe.Text = "60";
        xtbTischAnlegenHoehe.Font = font;
        xtbTischAnlegenHoehe.Enter += new System.EventHandler(textBox_Enter);
        xtbTischAnlegenHoehe.Leave += new System.EventHandler(textBox_Leave);
        xtbTischAnlegenHoehe.MouseUp += new System.Windows.Forms.MouseEventHandler(textBox_MouseUp);
        xtbTischAnlegenHoehe.KeyUp += new KeyEventHandler(textBox_KeyUp);
        uGroupBoxTisch.Controls.Add(xtbTischAnlegenHoehe);

        cbTischAnlegenZusatz = new CheckBox();
        cbTischAnlegenZusatz.Name = "cbTischAnlegenZusatz";
        cbTischAnlegenZusatz.ForeColor = Color.FromArgb(53, 79, 112);
        cbTischAnlegenZusatz.Font = font;
        cbTischAnlegenZusatz.Text = "Zusatzelement";
        cbTischAnlegenZusatz.AutoSize = true;
        cbTischAnlegenZusatz.Location = new Point(6, 92);
        cbTischAnlegenZusatz.BackColor = Color.Transparent;
        uGroupBoxTisch.Controls.Add(cbTischAnlegenZusatz);

        btnLabelAnlegen = new Button();
        btnLabelAnlegen.Name = "btnLabelAnlegen";
        btnLabelAnlegen.FlatStyle = FlatStyle.Flat; btnLabelAnlegen.BackColor = Color.SteelBlue; btnLabelAnlegen.ForeColor = Color.White;
        btnLabelAnlegen.Size = new Size(panelRight.Width - 12, 48);
        btnLabelAnlegen.Location = new Point(6, 122);
        btnLabelAnlegen.Text = "Neues Label";
        btnLabelAnlegen.Font = font;
        btnLabelAnlegen.Click += new EventHandler(btnTischLabelAnlegen_Click);
        uGroupBoxTisch.Controls.Add(btnLabelAnlegen);

        lblLabelAnlegenText = new Label();
        lblLabelAnlegenText.Name = "lblLabelAnlegenText";
        lblLabelAnlegenText.Size = new Size(42, 21);
        lblLabelAnlegenText.Location = new Point(6, 181);
        lblLabelAnlegenText.Font = font;
        lblLabelAnlegenText.Text = "Text";
        lblLabelAnlegenText.BackColor = Color.Transparent;
        uGroupBoxTisch.Controls.Add(lblLabelAnlegenText);

        tbLabelAnlegenText = new TextBox();
        tbLabelAnlegenText.Name = "tbLabelAnlegenText";
        tbLabelAnlegenText.ForeColor = Color.FromArgb(53, 79, 112); tbLabelAnlegenText.Size = new Size(panelRight.Width - 56, 40);
        tbLabelAnlegenText.Location = new Point(50, 178);
        tbLabelAnlegenText.Font = font;
        tbLabelAnlegenText.MaxLength = 70;
        tbLabelAnlegenText.Multiline = true;
        tbLabelAnlegenText.Enter += new System.EventHandler(textBox_Enter);
        tbLabelAnlegenText.Leave += new System.EventHandler(textBox_Leave);
        tbLabelAnlegenText.MouseUp += new System.Windows.Forms.MouseEventHandler(textBox_MouseUp);
        tbLabelAnlegenText.KeyUp += new KeyEventHandler(textBox_KeyUp);
        uGroupBoxTisch.Controls.Add(tbLabelAnlegenText);

        btnTischLabelBearbeiten = new Button();
        btnTischLabelBearbeiten.Name = "btnTischLabelBearbeiten";
        btnTischLabelBearbeiten.FlatStyle = FlatStyle.Flat; btnTischLabelBearbeiten.BackColor = Color.SteelBlue; btnTischLabelBearbeiten.ForeColor = Color.White;
        btnTischLabelBearbeiten.Size = new Size(panelRight.Width - 12, 48);
        btnTischLabelBearbeiten.Location = new Point(6, 224);
        btnTischLabelBearbeiten.Text = "Tisch/ Label bearbeiten";
        btnTischLabelBearbeiten.Font = font;
        btnTischLabelBearbeiten.Click += new EventHandler(btnTischLabelBearbeiten_Click);
        uGroupBoxTisch.Controls.Add(btnTischLabelBearbeiten);

        lblTischBearbeitenInfo = new Label();
        lblTischBearbeitenInfo.Name = "lblTischBearbeitenInfo";
        lblTischBearbeitenInfo.AutoSize = true;
        lblTischBearbeitenInfo.Location = new Point(6, 276);
        lblTischBearbeitenInfo.Font = fontMini;
        lblTischBearbeitenInfo.Text = "Tisch/ Label anklicken: bearbeiten\nGedrückte linke Maus: verschieben/\nGröße ändern (nur Tische mit \nWinkel 0, 90, 180, 270, 360)";
        lblTischBearbeitenInfo.BackColor = Color.Transparent;
        lblTischBearbeitenInfo.ForeColor = Color.Red;
        lblTischBearbeitenInfo.Visible = false;
        uGroupBoxTisch.Controls.Add(lblTischBearbeitenInfo);

        lblTischBearbeitenUebern = new Label();
        lblTischBearbeitenUebern.Name = "lblTischBearbeitenUebern";
        lblTischBearbeitenUebern.AutoSize = true;
        lblTischBearbeitenUebern.Location = new Point(6, 284);
        lblTischBearbeitenUebern.Font = fontMini;
        lblTischBearbeitenUebern.Text = "";
        lblTischBearbeitenUebern.BackColor = Color.Transparent;
        lblTischBearbeitenUebern.ForeColor = Color.Red;
        uGroupBoxTisch.Controls.Add(lblTischBearbeitenUebern);

        btnTischLabelLoeschen = new Button();
        btnTischLabelLoeschen.Name = "btnTischLabelLoeschen";
        btnTischLabelLoeschen.FlatStyle = FlatStyle.Flat; btnTischLabelLoeschen.BackColor = Color.SteelBlue; btnTischLabelLoeschen.ForeColor = Color.White;
        btnTischLabelLoeschen.Size = new Size(panelRight.Width - 12, 48);
        btnTischLabelLoeschen.Location = new Point(6, 338);
        btnTischLabelLoeschen.Text = "Tisch/ Label löschen";
        btnTischLabelLoeschen.Font = font;
        btnTischLabelLoeschen.Click += new EventHandler(btnTischLabelLoeschen_Click);
        uGroupBoxTisch.Controls.Add(btnTischLabelLoeschen);

        btnTischMenuBeenden = new Button();
        btnTischMenuBeenden.Name = "btnTischMenuBeenden";
        btnTischMenuBeenden.FlatStyle = FlatStyle.Flat; btnTischMenuBeenden.BackColor = Color.SteelBlue; btnTischMenuBeenden.ForeColor = Color.White;
        btnTischMenuBeenden.Size = new Size(panelRight.Width - 12, 48);
        btnTischMenuBeenden.Location = new Point(6, uGroupBoxTisch.Height - 54);
        btnTischMenuBeenden.Text = "Beenden";
        btnTischMenuBeenden.Font = font;
        btnTischMenuBeenden.Click += new EventHandler(btnTischMenuBeenden_Click);
        uGroupBoxTisch.Controls.Add(btnTischMenuBeenden);

        panelRight.Controls.Add(uGroupBoxTisch);
      }
      foreach (Control ctl in uGroupBoxTisch.Controls) {
        if (ctl is Button) ((Button)ctl).FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0);
      }

      tbLabelAnlegenText.Text = "";
      xtbTischAnlegenBreite.Text = "80";
      xtbTischAnlegenHoehe.Text = "60";
      lblTischBearbeitenInfo.Visible = false;
      lblTischBearbeitenUebern.Visible = false;

      foreach (Control ctl in panelBottom.Controls) {
        if (ctl != panelAndocken) ctl.Enabled = false;
      }
      uGroupBoxTisch.Visible = true;
      uGroupBoxTisch.BringToFront();
    }
  }
}
