using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;

namespace OBROVIK
{
    public partial class formOBROVIKdetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Das Steuerelement des Formulars mit diesem Feldnamen, oder null.
        /// </summary>
        private Control Feld(string Name)
        {
            FieldInfo fi = GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return fi == null ? null : fi.GetValue(this) as Control;
        }

        /// <summary>
        /// Setzt das Feld Name auf die Seite und übernimmt Lage und Größe von der Vorlage gleichen
        /// Musters auf einer anderen Seite (Lager 0-19 wie Lager 20-29).
        /// </summary>
        private void AufSeite(Control Seite, string Name, Control Vorlage)
        {
            Control ctl = Feld(Name);
            if (ctl == null || ctl.Parent != null) return;
            if (Vorlage != null)
            {
                ctl.Location = Vorlage.Location;
                ctl.Size = Vorlage.Size;
                ctl.TabIndex = Vorlage.TabIndex;
            }
            Seite.Controls.Add(ctl);
        }

        /// <summary>
        /// Mehrere Felder untereinander in eine Spalte einer Seite setzen.
        /// </summary>
        private void Spalte(Control Seite, int Links, int Oben, int Breite, params Control[] Felder)
        {
            foreach (Control ctl in Felder)
            {
                ctl.Location = new Point(Links, Oben);
                ctl.Width = Breite;
                Oben += 30;
                Seite.Controls.Add(ctl);
            }
        }

        private void InitializeComponentPart5()
        {
            // Liste der Sperrtage (1 = Montag ... 7 = Sonntag) und Bild für "gespeichert"
            this.ulvSperreTag = new UltraListView();
            this.ulvSperreTag.View = UltraListViewStyle.List;
            this.ulvSperreTag.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
            string[] sTage = { "Montag", "Dienstag", "Mittwoch", "Donnerstag", "Freitag", "Samstag", "Sonntag" };
            for (int i = 0; i < sTage.Length; i++)
                this.ulvSperreTag.Items.Add((i + 1).ToString(), sTage[i]);
            this.ulvSperreTag.Size = new Size(184, 150);
            this.ulvSperreTag.ItemActivating += new ItemActivatingEventHandler(this.ulv_ItemActivating);
            this.ulvSperreTag.Leave += new EventHandler(this.ulv_Leave);
            this.upccSperreTag.PopupControl = this.ulvSperreTag;
            this.uDropDownBtnSperreTag.PopupItemProvider = this.upccSperreTag;
            this.pictureBoxSave = new PictureBox();
            this.pictureBoxSave.Image = OBROVIK.Properties.Resources.save;
            this.pictureBoxSave.Size = new Size(128, 128);
            this.pictureBoxSave.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxSave.Visible = false;
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.Controls.Add(this.pictureBoxSave);
        }

        private void InitializeComponentPart8()
        {
            // Kopfbereich: Nummer, Bezeichnung, Blättern, Speichern/Schließen
            this.xtbArtikelNr.Location = new Point(12, 8);
            this.xtbArtikelNr.Size = new Size(80, 26);
            this.xtbArtikelNr.Enter += new EventHandler(this.textBox_Enter);
            this.xtbArtikelNr.Leave += new EventHandler(this.textBox_Leave);
            this.xtbArtikelNr.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            this.tbBezeichnung.Location = new Point(100, 8);
            this.tbBezeichnung.Size = new Size(250, 26);
            this.tbBezeichnung.MaxLength = 25;
            this.tbBezLang.Location = new Point(100, 38);
            this.tbBezLang.Size = new Size(250, 26);
            this.tbBezLang.MaxLength = 50;
            this.ucbInaktiv.Location = new Point(360, 8);
            this.ucbInaktiv.Size = new Size(90, 22);
            this.ucbInaktiv.Text = "Inaktiv";
            this.ucbEinkauf.Location = new Point(360, 38);
            this.ucbEinkauf.Size = new Size(90, 22);
            this.ucbEinkauf.Text = "Einkauf";
            this.panelTop.Controls.AddRange(new Control[] { this.xtbArtikelNr, this.tbBezeichnung, this.tbBezLang, this.ucbInaktiv, this.ucbEinkauf });
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 70;

            Button[] buttons = { btnAnfang, btnZurueck, btnVor, btnEnde, btnNeu, btnKopieren, btnKopierenNaechsteNr, btnSpeichern, btnSchliessen };
            string[] texte = { "|<", "<", ">", ">|", "Neu", "Kopieren", "Kopieren +1", "Speichern", "Schließen" };
            int iLinks = 460;
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texte[i];
                buttons[i].Location = new Point(iLinks, 8);
                buttons[i].Size = new Size(i < 4 ? 40 : 90, 40);
                iLinks += buttons[i].Width + 4;
            }
            this.btnAnfang.Click += new EventHandler(this.btnAnfang_Click);
            this.btnZurueck.Click += new EventHandler(this.btnZurueck_Click);
            this.btnVor.Click += new EventHandler(this.btnVor_Click);
            this.btnEnde.Click += new EventHandler(this.btnEnde_Click);
            this.btnNeu.Click += new EventHandler(this.btnNeu_Click);
            this.btnKopieren.Click += new EventHandler(this.btnKopieren_Click);
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.btnSchliessen.Click += new EventHandler(this.btnSchliessen_Click);
            this.xtbGeheZuArtikel.Location = new Point(460, 52);
            this.xtbGeheZuArtikel.Size = new Size(70, 26);
            this.btnGeheZuArtikel.Location = new Point(534, 50);
            this.btnGeheZuArtikel.Size = new Size(60, 28);
            this.btnGeheZuArtikel.Text = "Gehe zu";
            this.btnGeheZuArtikel.Click += new EventHandler(this.btnGeheZuArtikel_Click);
            this.ulblBlaettern.Location = new Point(600, 54);
            this.ulblBlaettern.Size = new Size(80, 22);
            this.ulblBlaettern.Text = "Blättern nach";
            this.uceSortBlaettern.Location = new Point(684, 52);
            this.uceSortBlaettern.Size = new Size(180, 26);
            this.uceSortBlaettern.ValueChanged += new EventHandler(this.uceSortBlaettern_ValueChanged);
            this.lblCloseInfo.Location = new Point(870, 54);
            this.lblCloseInfo.Size = new Size(200, 20);
        }

        private void InitializeComponentPart22()
        {
            // Preise: Ebene 1 bis 9 mit Betrag/Prozent zu Ebene 1 und neuem Preis
            this.groupBoxPreise.Text = "Preise";
            for (int i = 1; i <= 9; i++)
            {
                int iOben = 20 + (i - 1) * 28;
                Control[] zeile = { Feld("ulblPreisKommentar" + i), Feld("xtbPreis_" + i), Feld("xtbPreisBetrag_" + i), Feld("xtbPreisProz_" + i), Feld("xtbPreisNeu_" + i) };
                int[] links = { 8, 110, 200, 290, 380 };
                for (int k = 0; k < zeile.Length; k++)
                {
                    if (zeile[k] == null) continue;
                    zeile[k].Location = new Point(links[k], iOben);
                    zeile[k].Size = new Size(k == 0 ? 98 : 84, 24);
                    this.groupBoxPreise.Controls.Add(zeile[k]);
                    if (zeile[k] is XTextBox.XTextBox)
                    {
                        zeile[k].Enter += new EventHandler(this.textBox_Enter);
                        zeile[k].Leave += new EventHandler(this.textBox_Leave);
                        zeile[k].MouseUp += new MouseEventHandler(this.textBox_MouseUp);
                    }
                }
                Feld("ulblPreisKommentar" + i).Text = "Preis " + i;
            }
            this.ulblPreisRundung.Location = new Point(8, 276);
            this.ulblPreisRundung.Size = new Size(400, 20);
            this.groupBoxPreise.Controls.Add(this.ulblPreisRundung);
        }

        private void InitializeComponentPart32()
        {
            // Grunddaten: Zeilen 2/3, Mengeneinheit, Inhalt, Schwund, offene Einheit, Filiale, Hinweise
            this.Spalte(this.ultraTabPageControlGrunddaten, 620, 20, 160, this.ulblMengeneinheit, this.tbMengeneinheit, this.ulblInhalt, this.xtbInhalt, this.uceInhalt, this.ulblSchwund, this.xtbSchwund, this.uceSchwund);
            this.Spalte(this.ultraTabPageControlGrunddaten, 790, 20, 160, this.lblOffeneAnzeigenAls, this.uceOffeneAnzeigenAls, this.xtbZeile2, this.xtbZeile3, this.uceFiliale, this.ulblArtikelgruppe, this.ulblHinweis);
            this.ulblMengeneinheit.Text = "Mengeneinheit";
            this.ulblInhalt.Text = "Inhalt";
            this.ulblSchwund.Text = "Schwund";
            this.lblOffeneAnzeigenAls.Text = "Offene anzeigen als";
            string[] sEinheiten = { "ST", "L", "CL", "ML", "KG", "G" };
            foreach (UltraComboEditor uce in new UltraComboEditor[] { this.uceInhalt, this.uceSchwund, this.uceOffeneAnzeigenAls })
                foreach (string sEinheit in sEinheiten)
                    uce.Items.Add(sEinheit, sEinheit);
            foreach (Control ctl in new Control[] { this.tbMengeneinheit, this.xtbInhalt, this.xtbSchwund, this.xtbZeile2, this.xtbZeile3 })
            {
                ctl.Enter += new EventHandler(this.textBox_Enter);
                ctl.Leave += new EventHandler(this.textBox_Leave);
                ctl.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            }
        }

        private void InitializeComponentPart38()
        {
            // Beilagen: 40 Beilagen in zwei Spalten, 5 Gruppen mit Anzahl min/max
            for (int i = 0; i < 40; i++)
            {
                int iLinks = (i / 20) * 420 + 10;
                int iOben = (i % 20) * 26 + 10;
                Control xtb = Feld("xtbBeilGruppe_" + i), btn = Feld("uDropDownBtnBeil_" + i), del = Feld("btnBeilDel_" + i);
                xtb.Location = new Point(iLinks, iOben);
                xtb.Size = new Size(40, 24);
                btn.Location = new Point(iLinks + 44, iOben);
                btn.Size = new Size(300, 24);
                del.Location = new Point(iLinks + 348, iOben);
                del.Size = new Size(26, 24);
                this.ultraTabPageControlBeilagen.Controls.AddRange(new Control[] { xtb, btn, del });
            }
            for (int i = 1; i <= 5; i++)
                this.Spalte(this.ultraTabPageControlBeilagen, 860 + (i - 1) * 0, 10 + (i - 1) * 100, 60, Feld("xtbBeilAnzGruppe_" + i), Feld("xtbBeilAnzMin_" + i), Feld("xtbBeilAnzMax_" + i));
            this.Spalte(this.ultraTabPageControlBeilagen, 860, 520, 200, this.ucbBeilNurBeilAufrufen, this.ulblBeilInfo);
        }

        private void InitializeComponentPart51()
        {
            // Konditionen: 5 Zeilen Beginn/Ende, Uhrzeit von/bis, Wochentag, Preisebene
            for (int i = 0; i < 5; i++)
            {
                Control[] zeile = { Feld("uDateTimeKondBeginn_" + i), Feld("uDateTimeKondEnde_" + i), Feld("uDateTimeKondVon_" + i), Feld("uDateTimeKondBis_" + i), Feld("uceKondTag_" + i), Feld("xtbKondPreis_" + i), Feld("btnKondDel_" + i) };
                int iLinks = 10;
                foreach (Control ctl in zeile)
                {
                    ctl.Location = new Point(iLinks, 40 + i * 30);
                    ctl.Size = new Size(ctl is Button ? 26 : 120, 24);
                    iLinks += ctl.Width + 6;
                }
                this.ultraTabPageControlKonditionen.Controls.AddRange(zeile);
                UltraComboEditor uce = (UltraComboEditor)zeile[4];
                if (uce.Items.Count == 0)
                {
                    string[] sTage = { string.Empty, "Mo", "Di", "Mi", "Do", "Fr", "Sa", "So" };
                    for (int k = 0; k < sTage.Length; k++) uce.Items.Add(k, sTage[k]);
                }
            }
        }

        private void InitializeComponentPart57()
        {
            // Schank: Zapfköpfe 1-9, Bonterminals 1-5, Kreditartikel
            this.groupBoxSchankZapfkopf.Text = "Zapfkopf";
            this.groupBoxSchankZapfkopf.Location = new Point(10, 10);
            this.groupBoxSchankZapfkopf.Size = new Size(200, 300);
            for (int i = 1; i <= 9; i++)
            {
                Control ucb = Feld("ucbSchankZapfkopf_" + i);
                ucb.Text = "Zapfkopf " + i;
                ucb.Location = new Point(10, 20 + (i - 1) * 28);
                ucb.Size = new Size(150, 24);
                this.groupBoxSchankZapfkopf.Controls.Add(ucb);
            }
            this.groupBoxSchankBonterm.Text = "Bonterminal";
            this.groupBoxSchankBonterm.Location = new Point(220, 10);
            this.groupBoxSchankBonterm.Size = new Size(200, 180);
            for (int i = 1; i <= 5; i++)
            {
                Control ucb = Feld("ucbSchankBonterminal_" + i);
                ucb.Text = "Bonterminal " + i;
                ucb.Location = new Point(10, 20 + (i - 1) * 28);
                ucb.Size = new Size(150, 24);
                this.groupBoxSchankBonterm.Controls.Add(ucb);
            }
            this.ultraTabPageControlSchank.Controls.Add(this.groupBoxSchankZapfkopf);
            this.ultraTabPageControlSchank.Controls.Add(this.groupBoxSchankBonterm);
            this.ucbSchankKredArtikel.Text = "Kreditartikel";
            this.ucbSchankSchanktisch.Text = "Schanktisch";
            this.ucbSchankBonSchankKredit.Text = "Bon an Schankkredit";
            this.Spalte(this.ultraTabPageControlSchank, 440, 20, 200, this.ucbSchankKredArtikel, this.uceSchankKredVariante, this.ucbSchankSchanktisch, this.ucbSchankBonSchankKredit);
        }

        private void InitializeComponentPart59()
        {
            // Bestände und Korrektur der Lager 0-19 liegen wie die der Lager 20-29 (Bestände)
            // bzw. 0-9 (Korrektur)
            string[] sBest = { "ulblBestLager_", "xtbBestEinhGeb_", "xtbBestGeb_", "xtbBestEinh_", "xtbBestOffen_", "xtbBestMindGeb_", "xtbBestMindEinh_", "xtbBestMindOffen_", "xtbBestSollGeb_", "xtbBestSollEinh_", "ulblBestDiffGeb_", "ulblBestDiffEinh_", "ulblBestDiffOffen_" };
            string[] sKorr = { "ulblKorrLager_", "ulblKorrDatum_", "ulblKorrGespBestGeb_", "ulblKorrGespBestEinh_", "ulblKorrGespBestOffen_", "xtbKorrIstBestGeb_", "xtbKorrIstBestEinh_", "xtbKorrIstBestOffen_", "xtbKorrAnzFl_", "xtbKorrGramm_", "ulblKorrDiffGeb_", "ulblKorrDiffEinh_", "ulblKorrDiffOffen_" };
            for (int i = 0; i < 20; i++)
            {
                foreach (string sName in sBest)
                    AufSeite(i < 10 ? this.ultraTabPageControlBest1 : this.ultraTabPageControlBest2, sName + i, Feld(sName + (20 + i % 10)));
                if (i >= 10)
                    foreach (string sName in sKorr)
                        AufSeite(this.ultraTabPageControlKorr2, sName + i, Feld(sName + (i - 10)));
            }
            for (int i = 15; i < 30; i++)
                AufSeite(this.ultraTabPageControlRezeptur2, "xtbRezAbbuch_" + i, Feld("xtbRezAbbuch_" + (i - 15)));
            // Einheiten der Rezepturzeilen wie in Zeile 0
            for (int i = 1; i < 30; i++)
            {
                UltraComboEditor uce = Feld("uceRezEinh_" + i) as UltraComboEditor;
                if (uce != null && uce.Items.Count == 0)
                    foreach (Infragistics.Win.ValueListItem item in this.uceRezEinh_0.Items) uce.Items.Add(item.DataValue, item.DisplayText);
            }

            // Die Knöpfe der Artikelauswahl klappen die gemeinsame Artikelliste auf
            foreach (FieldInfo fi in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                Control ctl = fi.GetValue(this) as Control;
                if (ctl == null) continue;
                if (ctl.Name == string.Empty) ctl.Name = fi.Name;
                if (ctl is UltraDropDownButton && ((UltraDropDownButton)ctl).PopupItemProvider == null &&
                    (fi.Name.StartsWith("uDropDownBtnFolgeArt_") || fi.Name.StartsWith("uDropDownBtnGleich_") || fi.Name.StartsWith("uDropDownBtnBeil_") ||
                     fi.Name.StartsWith("uDropDownBtnVorsch") || fi.Name.StartsWith("uDropDownBtnRezEKArt_") || fi.Name == "uDropDownBtnBestWeArNr"))
                    ((UltraDropDownButton)ctl).PopupItemProvider = this.upccArtikel;
            }
        }
    }
}
