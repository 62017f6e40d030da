/*
 * Finishes the form's layout after the designer code: each numbered part places controls on the
 * header, tab pages and group boxes and sets their texts, sizes, list items and event handlers.
 * Controls of a numbered series are looked up by field name through reflection with Feld. AufSeite
 * gives a control that has no layout yet the position, size and a fixed set of properties of a
 * template control from the same series. The last part also names each unnamed control field after
 * its field name and links the article buttons to upccArtikel.
 */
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
            // Unknown names and fields that are not controls both give null.
            return fi == null ? null : fi.GetValue(this) as Control;
        }

        /// <summary>
        /// Setzt das Feld Name auf die Seite und übernimmt Lage, Größe, Aussehen und Format von der
        /// Vorlage gleichen Musters auf einer anderen Seite (Lager 0-19 wie Lager 20-29); ein Feld, das
        /// schon ohne Lage auf der Seite steht, wird so gelegt.
        /// </summary>
        private void AufSeite(Control Seite, string Name, Control Vorlage)
        {
            Control ctl = Feld(Name);
            // Only a control with no parent, or one already on Seite at (0,0), is laid out. One on
            // another parent or at a set position is left unchanged.
            if (ctl == null || ctl.Parent != null && (ctl.Parent != Seite || ctl.Location != Point.Empty)) return;
            if (Vorlage != null)
            {
                ctl.Location = Vorlage.Location;
                ctl.Size = Vorlage.Size;
                ctl.TabIndex = Vorlage.TabIndex;
                foreach (string sEigenschaft in new[] { "Appearance", "AcceptMinus", "AcceptSpaces", "BackColor", "DigitsDecimal", "DigitsPredecimal", "Enabled", "ErlaubteSonderzeichen", "Font", "ForeColor",
                                                        "FormateNumericOnLeave", "Image", "InsertMode", "MaxLength", "NumericAcceptStringEmpty", "RightToLeft", "ShortcutsEnabled", "ShowGroupSeparator", "Suppress_0_Values", "TextAlign" })
                {
                    PropertyInfo pi = ctl.GetType().GetProperty(sEigenschaft);
                    // Properties the control type lacks are skipped. The value is read from
                    // Vorlage through the control's PropertyInfo, so Vorlage must be an instance
                    // of that type.
                    if (pi != null) pi.SetValue(ctl, pi.GetValue(Vorlage, null), null);
                }
                // Ohne Namen aus dem Designer fehlen dem Eingabefeld auch seine Ereignisse
                if (ctl is XTextBox.XTextBox && ctl.Name == string.Empty)
                {
                    ctl.Enter += new EventHandler(this.textBox_Enter);
                    ctl.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
                    ctl.Leave += new EventHandler(this.textBox_Leave);
                    ctl.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
                }
            }
            // A control that is already on Seite stays in that page's collection and is not added
            // a second time.
            if (ctl.Parent == null) Seite.Controls.Add(ctl);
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
                // Each later field is 30 pixels lower. For example, Oben 10 gives 10, 40 and 70.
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

        /// <summary>
        /// The first four buttons sit in the header at top 6. The rest sit at 632 and are anchored
        /// to the bottom: indexes 4 to 6 on the left, Speichern and Schließen on the right.
        /// </summary>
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
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Size = new Size(456, 70);

            // Blättern rechts neben dem Kopf, Neu/Kopieren/Speichern/Schließen unter den Reitern
            Button[] buttons = { btnAnfang, btnZurueck, btnVor, btnEnde, btnNeu, btnKopieren, btnKopierenNaechsteNr, btnSpeichern, btnSchliessen };
            string[] texte = { "|<", "<", ">", ">|", "Neu", "Kopieren", "Kopieren +1", "Speichern", "Schließen" };
            int[] links = { 516, 550, 584, 618, 12, 126, 240, 772, 886 };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texte[i];
                buttons[i].Location = new Point(links[i], i < 4 ? 6 : 632);
                buttons[i].Size = i < 4 ? new Size(32, 40) : new Size(110, 45);
                if (i >= 4) buttons[i].Anchor = AnchorStyles.Bottom | (i < 7 ? AnchorStyles.Left : AnchorStyles.Right);
            }
            this.btnAnfang.Click += new EventHandler(this.btnAnfang_Click);
            this.btnZurueck.Click += new EventHandler(this.btnZurueck_Click);
            this.btnVor.Click += new EventHandler(this.btnVor_Click);
            this.btnEnde.Click += new EventHandler(this.btnEnde_Click);
            this.btnNeu.Click += new EventHandler(this.btnNeu_Click);
            this.btnKopieren.Click += new EventHandler(this.btnKopieren_Click);
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.btnSchliessen.Click += new EventHandler(this.btnSchliessen_Click);
            this.ulblBlaettern.Location = new Point(460, 18);
            this.ulblBlaettern.Size = new Size(54, 20);
            this.ulblBlaettern.Text = "Blättern";
            this.xtbGeheZuArtikel.Location = new Point(656, 14);
            this.xtbGeheZuArtikel.Size = new Size(56, 26);
            this.btnGeheZuArtikel.Location = new Point(716, 12);
            this.btnGeheZuArtikel.Size = new Size(60, 28);
            this.btnGeheZuArtikel.Text = "Gehe zu";
            this.btnGeheZuArtikel.Click += new EventHandler(this.btnGeheZuArtikel_Click);
            this.groupBoxSortierung.Location = new Point(460, 36);
            this.groupBoxSortierung.Size = new Size(200, 48);
            this.groupBoxSortierung.Text = "Sortierung";
            this.uceSortBlaettern.Location = new Point(6, 18);
            this.uceSortBlaettern.Size = new Size(188, 22);
            this.uceSortBlaettern.ValueChanged += new EventHandler(this.uceSortBlaettern_ValueChanged);
            this.groupBoxSortierung.Controls.Add(this.uceSortBlaettern);
            this.lblCloseInfo.Location = new Point(354, 655);
            this.lblCloseInfo.Size = new Size(270, 20);
            this.lblCloseInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        }

        /// <summary>
        /// Column i starts at 70 + (i - 1) * 90, so Preis 9 is at x 790.
        /// </summary>
        private void InitializeComponentPart22()
        {
            // Preise: eine Spalte je Ebene 1 bis 9 (wie Betrag und Prozent der Ebenen 2-9),
            // Zeilen Bezeichnung, Preis, Abzug/Aufschlag, % von Preis 1, Preis neu
            this.groupBoxPreise.Text = "Preise";
            this.groupBoxPreise.Location = new Point(12, 72);
            this.groupBoxPreise.Size = new Size(884, 205);
            this.groupBoxPreise.Controls.AddRange(new Control[] { this.ultraLabel7, this.ultraLabel8, this.ultraLabel9, this.ultraLabel1, this.ultraLabel2 });
            this.ultraLabel2.Location = new Point(8, 80);
            this.ultraLabel2.Size = new Size(60, 16);
            this.ultraLabel2.Text = "Preis:";
            this.ultraLabel1.Location = new Point(8, 158);
            this.ultraLabel1.Size = new Size(60, 16);
            this.ultraLabel1.Text = "Neu:";
            for (int i = 1; i <= 9; i++)
            {
                int iLinks = 70 + (i - 1) * 90;
                Control[] zeile = { Feld("ulblPreisKommentar" + i), Feld("xtbPreis_" + i), Feld("xtbPreisBetrag_" + i), Feld("xtbPreisProz_" + i), Feld("xtbPreisNeu_" + i) };
                int[] oben = { 49, 78, 104, 130, 156 };
                for (int k = 0; k < zeile.Length; k++)
                {
                    if (zeile[k] == null) continue;
                    zeile[k].Location = new Point(iLinks, oben[k]);
                    zeile[k].Size = new Size(84, k == 0 ? 26 : 20);
                    this.groupBoxPreise.Controls.Add(zeile[k]);
                    if (zeile[k] is XTextBox.XTextBox)
                    {
                        if (k == 1 || k == 4)
                        {
                            // Preis und Preis neu wie Abzug/Aufschlag: Betrag mit zwei Nachkommastellen, leer erlaubt
                            XTextBox.XTextBox xtb = (XTextBox.XTextBox)zeile[k];
                            xtb.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
                            xtb.DigitsPredecimal = 5;
                            xtb.DigitsDecimal = 2;
                            xtb.NumericAcceptStringEmpty = true;
                        }
                        zeile[k].Enter += new EventHandler(this.textBox_Enter);
                        zeile[k].Leave += new EventHandler(this.textBox_Leave);
                        zeile[k].MouseUp += new MouseEventHandler(this.textBox_MouseUp);
                    }
                }
                Feld("ulblPreisKommentar" + i).Text = "Preis " + i;
            }
            this.ulblPreisRundung.Location = new Point(8, 180);
            this.ulblPreisRundung.Size = new Size(600, 20);
            this.groupBoxPreise.Controls.Add(this.ulblPreisRundung);
        }

        /// <summary>
        /// Entries 0 to 10 go on the form, 11 to 14 on the Grunddaten page, and the last on
        /// groupBoxPreise.
        /// </summary>
        private void InitializeComponentPart32()
        {
            // Unter dem Kopf Mengeneinheit, Inhalt, Schwund, offene Einheit und Artikelgruppe; auf den
            // Grunddaten Warengruppe und die Zeilen 2/3, bei den Preisen ihre Filiale
            Control[] felder = { this.ulblMengeneinheit, this.tbMengeneinheit, this.ulblInhalt, this.xtbInhalt, this.uceInhalt, this.ulblSchwund, this.xtbSchwund, this.uceSchwund,
                                 this.lblOffeneAnzeigenAls, this.uceOffeneAnzeigenAls, this.ulblArtikelgruppe, this.ultraLabel3, this.xtbZeile2, this.ultraLabel5, this.xtbZeile3, this.uceFiliale };
            int[,] lage = { { 12, 88, 88 }, { 102, 85, 60 }, { 170, 88, 40 }, { 212, 85, 56 }, { 270, 85, 56 }, { 334, 88, 58 }, { 394, 85, 56 }, { 452, 85, 56 },
                            { 516, 88, 116 }, { 634, 85, 56 }, { 700, 88, 160 }, { 15, 448, 50 }, { 70, 445, 130 }, { 210, 448, 50 }, { 265, 445, 130 }, { 8, 18, 120 } };
            for (int i = 0; i < felder.Length; i++)
            {
                felder[i].Location = new Point(lage[i, 0], lage[i, 1]);
                felder[i].Size = new Size(lage[i, 2], felder[i] is UltraLabel ? 20 : 22);
                if (i < 11) this.Controls.Add(felder[i]);
                else if (i < 15) this.ultraTabPageControlGrunddaten.Controls.Add(felder[i]);
                else this.groupBoxPreise.Controls.Add(felder[i]);
            }
            this.ultraLabel3.Text = "Zeile 2";
            this.ultraLabel5.Text = "Zeile 3";
            this.ulblMengeneinheit.Text = "Mengeneinheit";
            this.ulblInhalt.Text = "Inhalt";
            this.ulblSchwund.Text = "Schwund";
            this.lblOffeneAnzeigenAls.Text = "Offene anzeigen als";
            this.ulblHinweis.Location = new Point(354, 630);
            this.ulblHinweis.Size = new Size(270, 20);
            this.ulblHinweis.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Controls.Add(this.ulblHinweis);
            this.ultraLabel10.Location = new Point(15, 308);
            this.ultraLabel10.Size = new Size(95, 20);
            this.ultraLabel10.Text = "Warengruppe";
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

        /// <summary>
        /// Beilage 25 lands in the second column at x 430 and y 5 * 26 + 10 = 140.
        /// </summary>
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
            // Konditionen: 5 Zeilen Beginn/Ende, Uhrzeit von/bis, Wochentag, Preisebene unter ihren
            // Überschriften; die Wochentage 3 und 4 liegen wie die ersten drei
            for (int i = 0; i < 5; i++)
            {
                Control[] zeile = { Feld("uDateTimeKondBeginn_" + i), Feld("uDateTimeKondEnde_" + i), Feld("uDateTimeKondVon_" + i), Feld("uDateTimeKondBis_" + i), Feld("uceKondTag_" + i), Feld("xtbKondPreis_" + i), Feld("btnKondDel_" + i) };
                if (i >= 3)
                {
                    zeile[4].Location = new Point(287, 69 + i * 30);
                    zeile[4].Size = new Size(113, 24);
                }
                this.ultraTabPageControlKonditionen.Controls.AddRange(zeile);
            }
            this.ultraTabPageControlKonditionen.Controls.AddRange(new Control[] { this.ultraLabel51, this.ultraLabel54, this.ultraLabel61, this.ultraLabel62, this.ultraLabel64, this.ultraLabel68 });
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

        /// <summary>
        /// Template example: for Lager 3, Bestände copies Lager 23 and Korrektur copies Lager 13.
        /// For Lager 15, Korrektur copies Lager 5.
        /// </summary>
        private void InitializeComponentPart59()
        {
            // Bestände und Korrektur der Lager 0-19 liegen wie die der Lager 20-29 (Bestände)
            // bzw. 10-19 und 0-9 (Korrektur)
            string[] sBest = { "ulblBestLager_", "xtbBestEinhGeb_", "xtbBestGeb_", "xtbBestEinh_", "xtbBestOffen_", "xtbBestMindGeb_", "xtbBestMindEinh_", "xtbBestMindOffen_", "xtbBestSollGeb_", "xtbBestSollEinh_", "ulblBestDiffGeb_", "ulblBestDiffEinh_", "ulblBestDiffOffen_" };
            string[] sKorr = { "ulblKorrLager_", "ulblKorrDatum_", "ulblKorrGespBestGeb_", "ulblKorrGespBestEinh_", "ulblKorrGespBestOffen_", "xtbKorrIstBestGeb_", "xtbKorrIstBestEinh_", "xtbKorrIstBestOffen_", "xtbKorrAnzFl_", "xtbKorrGramm_", "ulblKorrDiffGeb_", "ulblKorrDiffEinh_", "ulblKorrDiffOffen_" };
            // Die Namen der Lager 0-9 (Bestände) und 0-4 (Korrektur) vor ihrer Zeile wie die der Lager 10-19
            for (int i = 0; i < 10; i++)
                foreach (UltraLabel ulbl in i < 5 ? new[] { (UltraLabel)Feld("ulblKorrLager_" + i), (UltraLabel)Feld("ulblBestLager_" + i) } : new[] { (UltraLabel)Feld("ulblBestLager_" + i) })
                {
                    ulbl.Appearance.BackColor = Color.Transparent;
                    ulbl.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
                    ulbl.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
                    ulbl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
                    ulbl.Location = new Point(3, 6 + 25 * i);
                    ulbl.MaximumSize = ulbl.Size = new Size(124, 19);
                    ulbl.WrapText = false;
                    // Ohne Lager trägt die Zeile ihre Nummer wie die der Lager 10-19
                    ulbl.Text = (ulbl == Feld("ulblKorrLager_" + i) ? "Lager " : string.Empty) + i;
                }
            for (int i = 0; i < 20; i++)
            {
                foreach (string sName in sBest)
                    AufSeite(i < 10 ? this.ultraTabPageControlBest1 : this.ultraTabPageControlBest2, sName + i, Feld(sName + (20 + i % 10)));
                foreach (string sName in sKorr)
                    AufSeite(i < 10 ? this.ultraTabPageControlKorr1 : this.ultraTabPageControlKorr2, sName + i, Feld(sName + (i < 10 ? i + 10 : i - 10)));
                // Die Anzahl Flaschen ist wie in allen Zeilen verborgen
                Feld("xtbKorrAnzFl_" + i).Visible = false;
            }
            // Der Differenz (offen) des Lagers 9 fehlt nur ihr Aussehen
            this.ulblBestDiffOffen_9.Appearance = this.ulblBestDiffOffen_19.Appearance;
            // Die Rezepturzeilen 15-29 und die Werte unter ihnen liegen wie auf Rezeptur 1 (ohne Lage
            // standen sie übereinander über den Überschriften der Seite)
            for (int i = 15; i < 30; i++)
                foreach (string sName in new[] { "xtbRezAbbuch_", "btnRezInfo_", "uceRezEinh_", "uceRezLager_" })
                    AufSeite(this.ultraTabPageControlRezeptur2, sName + i, Feld(sName + (i - 15)));
            foreach (string sName in new[] { "ulblEKnettoWert", "ulblVKnettoWert", "ulblAufschlBetragWert", "ulblAufschlProzWert" })
                AufSeite(this.ultraTabPageControlRezeptur2, sName + 2, Feld(sName + 1));
            // Die Vorschalttaste der Zeile 0 eine Zeile über der Zeile 1, nicht über den Überschriften
            foreach (string sName in new[] { "uDropDownBtnVorschTaste_", "uDropDownBtnVorschArt_", "btnVorschDel_" })
                Feld(sName + 0).Bounds = new Rectangle(Feld(sName + 1).Left, 2 * Feld(sName + 1).Top - Feld(sName + 2).Top, Feld(sName + 1).Width, Feld(sName + 1).Height);
            // Prozente der Pauschalen 0-8 wie das der Zeile 9, neben ihrer Warengruppe
            for (int i = 0; i < 9; i++)
            {
                XTextBox.XTextBox xtb = (XTextBox.XTextBox)Feld("xtbPauschProz_" + i);
                xtb.Location = new Point(250, 51 + i * 30);
                xtb.Size = this.xtbPauschProz_9.Size;
                xtb.Font = this.xtbPauschProz_9.Font;
                xtb.InsertMode = this.xtbPauschProz_9.InsertMode;
                xtb.DigitsPredecimal = this.xtbPauschProz_9.DigitsPredecimal;
                xtb.DigitsDecimal = this.xtbPauschProz_9.DigitsDecimal;
                xtb.Suppress_0_Values = true;
                xtb.TabIndex = 3 * i + 5;
                xtb.Enter += new EventHandler(this.textBox_Enter);
            }
            // Wochentage der Konditionen 3 und 4 wie in Zeile 0
            for (int i = 3; i < 5; i++)
            {
                UltraComboEditor uce = (UltraComboEditor)Feld("uceKondTag_" + i);
                if (uce.Items.Count == 0)
                    foreach (Infragistics.Win.ValueListItem item in this.uceKondTag_0.Items) uce.Items.Add(item.DataValue, item.DisplayText);
            }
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
