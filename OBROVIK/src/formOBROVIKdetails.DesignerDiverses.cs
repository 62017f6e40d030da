using System;
using System.Collections.Generic;
using BtLib;
using System.Windows.Forms;

namespace OBROVIK
{
    public partial class formOBROVIKdetails : System.Windows.Forms.Form
    {
        private void InitializeComponentPart44()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            //
            // xtbKorrGesamtGew
            //
            xtbKorrGesamtGew.ErlaubteSonderzeichen =
                ((System.Collections.Generic.List<char>) (resources.GetObject("xtbKorrGesamtGew.ErlaubteSonderzeichen")));
            xtbKorrGesamtGew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            xtbKorrGesamtGew.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            xtbKorrGesamtGew.FormateNumericOnLeave = true;
            xtbKorrGesamtGew.InsertMode = XTextBox.XTextBox.enumInsertMode.INSERT;
            xtbKorrGesamtGew.Location = new System.Drawing.Point(662, 388);
            xtbKorrGesamtGew.MaxLength = 0;
            xtbKorrGesamtGew.Name = "xtbKorrGesamtGew";
            xtbKorrGesamtGew.NumericAcceptStringEmpty = false;
            xtbKorrGesamtGew.ShortcutsEnabled = false;
            xtbKorrGesamtGew.ShowGroupSeparator = true;
            xtbKorrGesamtGew.Size = new System.Drawing.Size(86, 22);
            xtbKorrGesamtGew.Suppress_0_Values = false;
            xtbKorrGesamtGew.TabIndex = 9;
            xtbKorrGesamtGew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            xtbKorrGesamtGew.Visible = false;
            xtbKorrGesamtGew.Enter += new System.EventHandler(this.textBox_Enter);
            xtbKorrGesamtGew.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            xtbKorrGesamtGew.Leave += new System.EventHandler(this.textBox_Leave);
            xtbKorrGesamtGew.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrLeerGew
            //
            xtbKorrLeerGew.AcceptMinus = false;
            xtbKorrLeerGew.AcceptSpaces = false;
            xtbKorrLeerGew.BackColor = System.Drawing.SystemColors.Window;
            xtbKorrLeerGew.DigitsDecimal = 3;
            xtbKorrLeerGew.DigitsPredecimal = 6;
            xtbKorrLeerGew.ErlaubteSonderzeichen =
                ((System.Collections.Generic.List<char>) (resources.GetObject("xtbKorrLeerGew.ErlaubteSonderzeichen")));
            xtbKorrLeerGew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            xtbKorrLeerGew.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            xtbKorrLeerGew.FormateNumericOnLeave = true;
            xtbKorrLeerGew.InsertMode = XTextBox.XTextBox.enumInsertMode.INSERT;
            xtbKorrLeerGew.Location = new System.Drawing.Point(662, 360);
            xtbKorrLeerGew.MaxLength = 0;
            xtbKorrLeerGew.Name = "xtbKorrLeerGew";
            xtbKorrLeerGew.NumericAcceptStringEmpty = false;
            xtbKorrLeerGew.ShortcutsEnabled = false;
            xtbKorrLeerGew.ShowGroupSeparator = true;
            xtbKorrLeerGew.Size = new System.Drawing.Size(86, 22);
            xtbKorrLeerGew.Suppress_0_Values = false;
            xtbKorrLeerGew.TabIndex = 6;
            xtbKorrLeerGew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            xtbKorrLeerGew.Visible = false;
            xtbKorrLeerGew.Enter += new System.EventHandler(this.textBox_Enter);
            xtbKorrLeerGew.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            xtbKorrLeerGew.Leave += new System.EventHandler(this.textBox_Leave);
            xtbKorrLeerGew.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // ucbKorrIstBestGramm
            //
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor2 = System.Drawing.Color.Transparent;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            ucbKorrIstBestGramm.Appearance = appearance1;
            ucbKorrIstBestGramm.BackColor = System.Drawing.Color.Transparent;
            ucbKorrIstBestGramm.BackColorInternal = System.Drawing.Color.Transparent;
            ucbKorrIstBestGramm.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            ucbKorrIstBestGramm.Location = new System.Drawing.Point(504, 337);
            ucbKorrIstBestGramm.Name = "ucbKorrIstBestGramm";
            ucbKorrIstBestGramm.Size = new System.Drawing.Size(170, 20);
            ucbKorrIstBestGramm.TabIndex = 4;
            ucbKorrIstBestGramm.Text = "Istbestand in Gramm";
            ucbKorrIstBestGramm.CheckedChanged += new System.EventHandler(this.ucbKorrIstBestGramm_CheckedChanged);
            //
            // ultraLabel167
            //
            appearance2.BackColor = System.Drawing.Color.Silver;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            appearance2.TextHAlignAsString = "Center";
            ultraLabel167.Appearance = appearance2;
            ultraLabel167.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            ultraLabel167.Location = new System.Drawing.Point(828, 12);
            ultraLabel167.Name = "ultraLabel167";
            ultraLabel167.Size = new System.Drawing.Size(135, 23);
            ultraLabel167.TabIndex = 6;
            ultraLabel167.Text = "Gramm";
            //
            // ultraLabel165
            //
            appearance3.BackColor = System.Drawing.Color.Silver;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            appearance3.TextHAlignAsString = "Center";
            ultraLabel165.Appearance = appearance3;
            ultraLabel165.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            ultraLabel165.Location = new System.Drawing.Point(760, 12);
            ultraLabel165.Name = "ultraLabel165";
            ultraLabel165.Size = new System.Drawing.Size(58, 33);
            ultraLabel165.TabIndex = 4;
            ultraLabel165.Text = "Speicher Datum";
            //
            // ultraLabel164
            //
            appearance4.BackColor = System.Drawing.Color.Silver;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            appearance4.TextHAlignAsString = "Center";
            ultraLabel164.Appearance = appearance4;
            ultraLabel164.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            ultraLabel164.Location = new System.Drawing.Point(582, 12);
            ultraLabel164.Name = "ultraLabel164";
            ultraLabel164.Size = new System.Drawing.Size(168, 23);
            ultraLabel164.TabIndex = 3;
            ultraLabel164.Text = "Differenz";
            //
            // ultraLabel161
            //
            appearance5.BackColor = System.Drawing.Color.Silver;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            appearance5.TextHAlignAsString = "Center";
            ultraLabel161.Appearance = appearance5;
            ultraLabel161.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            ultraLabel161.Location = new System.Drawing.Point(354, 12);
            ultraLabel161.Name = "ultraLabel161";
            ultraLabel161.Size = new System.Drawing.Size(218, 23);
            ultraLabel161.TabIndex = 2;
            ultraLabel161.Text = "Istbestand laut Inventur";
            //
            // ultraLabel162
            //
            appearance6.BackColor = System.Drawing.Color.Silver;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            appearance6.TextHAlignAsString = "Center";
            ultraLabel162.Appearance = appearance6;
            ultraLabel162.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            ultraLabel162.Location = new System.Drawing.Point(154, 12);
            ultraLabel162.Name = "ultraLabel162";
            ultraLabel162.Size = new System.Drawing.Size(190, 23);
            ultraLabel162.TabIndex = 1;
            ultraLabel162.Text = "abgespeicherter Bestand";
            //
            // ultraLabel163
            //
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            ultraLabel163.Appearance = appearance7;
            ultraLabel163.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            ultraLabel163.Location = new System.Drawing.Point(15, 12);
            ultraLabel163.Name = "ultraLabel163";
            ultraLabel163.Size = new System.Drawing.Size(162, 23);
            ultraLabel163.TabIndex = 0;
            ultraLabel163.Text = "Lager";
            //
            // ultraTabControl3
            //
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            ultraTabControl3.Appearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (231)))), ((int) (((byte) (235)))),
                ((int) (((byte) (239)))));
            ultraTabControl3.ClientAreaAppearance = appearance9;
            ultraTabControl3.Controls.Add(this.ultraTabSharedControlsPage3);
            ultraTabControl3.Controls.Add(this.ultraTabPageControlKorr1);
            ultraTabControl3.Controls.Add(this.ultraTabPageControlKorr2);
            ultraTabControl3.Controls.Add(this.ultraTabPageControlKorr3);
            ultraTabControl3.Location = new System.Drawing.Point(15, 51);
            ultraTabControl3.Name = "ultraTabControl3";
            ultraTabControl3.SharedControlsPage = this.ultraTabSharedControlsPage3;
            ultraTabControl3.Size = new System.Drawing.Size(954, 282);
            ultraTabControl3.TabIndex = 0;
            ultraTabControl3.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab4.Key = "ultraTabPageControlKorr1";
            ultraTab4.TabPage = this.ultraTabPageControlKorr1;
            ultraTab4.Text = "Lager 0-9";
            ultraTab5.Key = "ultraTabPageControlKorr2";
            ultraTab5.TabPage = this.ultraTabPageControlKorr2;
            ultraTab5.Text = "Lager10-19";
            ultraTab6.Key = "ultraTabPageControlKorr3";
            ultraTab6.TabPage = this.ultraTabPageControlKorr3;
            ultraTab6.Text = "Lager 20-29";
            ultraTabControl3.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[]
            {
                ultraTab4, ultraTab5, ultraTab6
            });
            ultraTabControl3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            // ultraTabSharedControlsPage3
            //
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(950, 256);
            //
            // ultraTabPageControlDiverses
            //
            this.ultraTabPageControlDiverses.AutoScroll = true;
            this.ultraTabPageControlDiverses.Controls.Add(this.tbSortKZ_Inv);
            this.ultraTabPageControlDiverses.Controls.Add(this.groupBoxRestMenge);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbMengeneingabePreis);
            this.ultraTabPageControlDiverses.Controls.Add(this.uGroupBoxGutschein);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbBezAenderbar);
            this.ultraTabPageControlDiverses.Controls.Add(this.groupBoxPreisebeneUmschalten);
            this.ultraTabPageControlDiverses.Controls.Add(this.uceBeilPreisebene);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbFnBetragGegeben);
            this.ultraTabPageControlDiverses.Controls.Add(this.uGroupBoxRabatt);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbKDispGangAbrufen);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbKDispVIP);
            this.ultraTabPageControlDiverses.Controls.Add(this.ulblBeilPreisebene);
            this.ultraTabPageControlDiverses.Controls.Add(this.uDropDownBtnSperreTag);
            this.ultraTabPageControlDiverses.Controls.Add(this.ultraLabel70);
            this.ultraTabPageControlDiverses.Controls.Add(this.xtbArtikelKZ_4);
            this.ultraTabPageControlDiverses.Controls.Add(this.xtbArtikelKZ_3);
            this.ultraTabPageControlDiverses.Controls.Add(this.xtbArtikelKZ_2);
            this.ultraTabPageControlDiverses.Controls.Add(this.xtbArtikelKZ_1);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbBeiVKanzeigen);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbBestVorschlSperren);
            this.ultraTabPageControlDiverses.Controls.Add(this.groupBoxKalkEinstPr);
            this.ultraTabPageControlDiverses.Controls.Add(this.ulblSortKZ_Inv);
            this.ultraTabPageControlDiverses.Controls.Add(this.uDateTimeSperreBis);
            this.ultraTabPageControlDiverses.Controls.Add(this.uDateTimeSperreVon);
            this.ultraTabPageControlDiverses.Controls.Add(this.ulblGesperrtVonBis);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbSperreBisTagesabschl);
            this.ultraTabPageControlDiverses.Controls.Add(this.groupBoxWaage);
            this.ultraTabPageControlDiverses.Controls.Add(this.ulblTageNichtBonieren);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbGewPreisNachBon);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbMengenEingNachkomma);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbArtDetailsummen);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbPreis0Rechnung);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbBonFarbe);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbMinusartikel);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbBusbon);
            this.ultraTabPageControlDiverses.Controls.Add(this.ucbPreis0erlauben);
            this.ultraTabPageControlDiverses.Controls.Add(this.xtbSortKZ_Bon);
            this.ultraTabPageControlDiverses.Controls.Add(this.ulblSortKZ_Bon);
            this.ultraTabPageControlDiverses.Controls.Add(this.ultraLabel26);
            this.ultraTabPageControlDiverses.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlDiverses.Name = "ultraTabPageControlDiverses";
            this.ultraTabPageControlDiverses.Size = new System.Drawing.Size(982, 477);
            //
            // tbSortKZ_Inv
            //
            this.tbSortKZ_Inv.BackColor = System.Drawing.SystemColors.Window;
            this.tbSortKZ_Inv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSortKZ_Inv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.tbSortKZ_Inv.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))),
                ((int) (((byte) (79)))), ((int) (((byte) (112)))));
            this.tbSortKZ_Inv.Location = new System.Drawing.Point(534, 361);
            this.tbSortKZ_Inv.MaxLength = 5;
            this.tbSortKZ_Inv.Name = "tbSortKZ_Inv";
            this.tbSortKZ_Inv.Size = new System.Drawing.Size(107, 22);
            this.tbSortKZ_Inv.TabIndex = 35;
            this.tbSortKZ_Inv.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbSortKZ_Inv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbSortKZ_Inv.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbSortKZ_Inv.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // groupBoxRestMenge
            //
            this.groupBoxRestMenge.Controls.Add(this.xtbRestmengeMenge);
            this.groupBoxRestMenge.Controls.Add(this.ultraLabel93);
            this.groupBoxRestMenge.Controls.Add(this.rbRestmengeArtNr);
            this.groupBoxRestMenge.Controls.Add(this.xtbRestmengeArtNr);
            this.groupBoxRestMenge.Controls.Add(this.rbRestmenge);
            this.groupBoxRestMenge.Controls.Add(this.ucbRestmenge);
            this.groupBoxRestMenge.Controls.Add(this.xtbRestmenge);
            this.groupBoxRestMenge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBoxRestMenge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))),
                ((int) (((byte) (79)))), ((int) (((byte) (112)))));
            this.groupBoxRestMenge.Location = new System.Drawing.Point(15, 336);
            this.groupBoxRestMenge.Name = "groupBoxRestMenge";
            this.groupBoxRestMenge.Size = new System.Drawing.Size(258, 130);
            this.groupBoxRestMenge.TabIndex = 33;
            this.groupBoxRestMenge.TabStop = false;
            this.groupBoxRestMenge.Text = "Restmenge";
            //
            // xtbRestmengeMenge
            //
            this.xtbRestmengeMenge.AcceptMinus = false;
            this.xtbRestmengeMenge.AcceptSpaces = false;
            this.xtbRestmengeMenge.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRestmengeMenge.DigitsDecimal = 0;
            this.xtbRestmengeMenge.DigitsPredecimal = 5;
            this.xtbRestmengeMenge.Enabled = false;
            this.xtbRestmengeMenge.ErlaubteSonderzeichen =
                ((System.Collections.Generic.List<char>) (resources.GetObject("xtbRestmengeMenge.ErlaubteSonderzeichen")));
            this.xtbRestmengeMenge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xtbRestmengeMenge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))),
                ((int) (((byte) (79)))), ((int) (((byte) (112)))));
            this.xtbRestmengeMenge.FormateNumericOnLeave = true;
            this.xtbRestmengeMenge.InsertMode = XTextBox.XTextBox.enumInsertMode.INSERT;
            this.xtbRestmengeMenge.Location = new System.Drawing.Point(178, 100);
            this.xtbRestmengeMenge.MaxLength = 0;
            this.xtbRestmengeMenge.Name = "xtbRestmengeMenge";
            this.xtbRestmengeMenge.NumericAcceptStringEmpty = false;
            this.xtbRestmengeMenge.ShortcutsEnabled = false;
            this.xtbRestmengeMenge.ShowGroupSeparator = true;
            this.xtbRestmengeMenge.Size = new System.Drawing.Size(70, 22);
            this.xtbRestmengeMenge.Suppress_0_Values = false;
            this.xtbRestmengeMenge.TabIndex = 6;
            this.xtbRestmengeMenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRestmengeMenge.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRestmengeMenge.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRestmengeMenge.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRestmengeMenge.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // ultraLabel93
            //
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ultraLabel93.Appearance = appearance10;
            this.ultraLabel93.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.ultraLabel93.Location = new System.Drawing.Point(21, 103);
            this.ultraLabel93.Name = "ultraLabel93";
            this.ultraLabel93.Size = new System.Drawing.Size(160, 23);
            this.ultraLabel93.TabIndex = 5;
            this.ultraLabel93.Text = "Abbuchungsmenge (0=1):";
            //
            // rbRestmengeArtNr
            //
            this.rbRestmengeArtNr.AutoSize = true;
            this.rbRestmengeArtNr.Enabled = false;
            this.rbRestmengeArtNr.Location = new System.Drawing.Point(6, 73);
            this.rbRestmengeArtNr.Name = "rbRestmengeArtNr";
            this.rbRestmengeArtNr.Size = new System.Drawing.Size(155, 20);
            this.rbRestmengeArtNr.TabIndex = 3;
            this.rbRestmengeArtNr.TabStop = true;
            this.rbRestmengeArtNr.Text = "Abbuchen von Artikel:";
            this.rbRestmengeArtNr.UseVisualStyleBackColor = true;
            this.rbRestmengeArtNr.CheckedChanged += new System.EventHandler(this.rbRestmengeArtNr_CheckedChanged);
            //
            // xtbRestmengeArtNr
            //
            this.xtbRestmengeArtNr.AcceptMinus = false;
            this.xtbRestmengeArtNr.AcceptSpaces = false;
            this.xtbRestmengeArtNr.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRestmengeArtNr.DigitsDecimal = 0;
            this.xtbRestmengeArtNr.DigitsPredecimal = 5;
            this.xtbRestmengeArtNr.Enabled = false;
            this.xtbRestmengeArtNr.ErlaubteSonderzeichen =
                ((System.Collections.Generic.List<char>) (resources.GetObject("xtbRestmengeArtNr.ErlaubteSonderzeichen")));
            this.xtbRestmengeArtNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xtbRestmengeArtNr.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))),
                ((int) (((byte) (79)))), ((int) (((byte) (112)))));
            this.xtbRestmengeArtNr.FormateNumericOnLeave = true;
            this.xtbRestmengeArtNr.InsertMode = XTextBox.XTextBox.enumInsertMode.INSERT;
            this.xtbRestmengeArtNr.Location = new System.Drawing.Point(178, 72);
            this.xtbRestmengeArtNr.MaxLength = 0;
            this.xtbRestmengeArtNr.Name = "xtbRestmengeArtNr";
            this.xtbRestmengeArtNr.NumericAcceptStringEmpty = false;
            this.xtbRestmengeArtNr.ShortcutsEnabled = false;
            this.xtbRestmengeArtNr.ShowGroupSeparator = false;
            this.xtbRestmengeArtNr.Size = new System.Drawing.Size(70, 22);
            this.xtbRestmengeArtNr.Suppress_0_Values = true;
            this.xtbRestmengeArtNr.TabIndex = 4;
            this.xtbRestmengeArtNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // rbRestmenge
            //
            this.rbRestmenge.AutoSize = true;
            this.rbRestmenge.Enabled = false;
            this.rbRestmenge.Location = new System.Drawing.Point(6, 45);
            this.rbRestmenge.Name = "rbRestmenge";
            this.rbRestmenge.Size = new System.Drawing.Size(99, 20);
            this.rbRestmenge.TabIndex = 1;
            this.rbRestmenge.TabStop = true;
            this.rbRestmenge.Text = "Restmenge:";
            this.rbRestmenge.UseVisualStyleBackColor = true;
            this.rbRestmenge.CheckedChanged += new System.EventHandler(this.rbRestmenge_CheckedChanged);
            //
            // ucbRestmenge
            //
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.BorderColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor2 = System.Drawing.Color.Transparent;
            appearance11.FontData.BoldAsString = "True";
            appearance11.FontData.SizeInPoints = 10F;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucbRestmenge.Appearance = appearance11;
            this.ucbRestmenge.BackColor = System.Drawing.Color.Transparent;
            this.ucbRestmenge.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRestmenge.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRestmenge.Location = new System.Drawing.Point(6, 21);
            this.ucbRestmenge.Name = "ucbRestmenge";
            this.ucbRestmenge.Size = new System.Drawing.Size(175, 20);
            this.ucbRestmenge.TabIndex = 0;
            this.ucbRestmenge.Text = "Restmenge verwenden";
            this.ucbRestmenge.CheckedChanged += new System.EventHandler(this.ucbRestmenge_CheckedChanged);
            //
            // xtbRestmenge
            //
            this.xtbRestmenge.AcceptMinus = false;
            this.xtbRestmenge.AcceptSpaces = false;
            this.xtbRestmenge.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRestmenge.DigitsDecimal = 0;
            this.xtbRestmenge.DigitsPredecimal = 4;
            this.xtbRestmenge.Enabled = false;
            this.xtbRestmenge.ErlaubteSonderzeichen =
                ((System.Collections.Generic.List<char>) (resources.GetObject("xtbRestmenge.ErlaubteSonderzeichen")));
            this.xtbRestmenge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xtbRestmenge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))),
                ((int) (((byte) (79)))), ((int) (((byte) (112)))));
            this.xtbRestmenge.FormateNumericOnLeave = true;
            this.xtbRestmenge.InsertMode = XTextBox.XTextBox.enumInsertMode.INSERT;
            this.xtbRestmenge.Location = new System.Drawing.Point(178, 44);
            this.xtbRestmenge.MaxLength = 0;
            this.xtbRestmenge.Name = "xtbRestmenge";
            this.xtbRestmenge.NumericAcceptStringEmpty = false;
            this.xtbRestmenge.ShortcutsEnabled = false;
            this.xtbRestmenge.ShowGroupSeparator = false;
            this.xtbRestmenge.Size = new System.Drawing.Size(70, 22);
            this.xtbRestmenge.Suppress_0_Values = false;
            this.xtbRestmenge.TabIndex = 2;
            this.xtbRestmenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRestmenge.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRestmenge.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRestmenge.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRestmenge.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // ucbMengeneingabePreis
            //
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.BorderColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor2 = System.Drawing.Color.Transparent;
            appearance12.FontData.BoldAsString = "True";
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucbMengeneingabePreis.Appearance = appearance12;
            this.ucbMengeneingabePreis.BackColor = System.Drawing.Color.Transparent;
            this.ucbMengeneingabePreis.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbMengeneingabePreis.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbMengeneingabePreis.Location = new System.Drawing.Point(229, 209);
            this.ucbMengeneingabePreis.Name = "ucbMengeneingabePreis";
            this.ucbMengeneingabePreis.Size = new System.Drawing.Size(284, 20);
            this.ucbMengeneingabePreis.TabIndex = 20;
            this.ucbMengeneingabePreis.Text = "Mengeneingabe als Preis verwenden";
            //
            // uGroupBoxGutschein
            //
            this.uGroupBoxGutschein.Controls.Add(this.ucbGutscheinStorno);
            this.uGroupBoxGutschein.Controls.Add(this.ucbGutscheinPruefen);
            this.uGroupBoxGutschein.Controls.Add(this.ucbGutscheinVK);
            this.uGroupBoxGutschein.Controls.Add(this.rbGutscheinCasablanca);
            this.uGroupBoxGutschein.Controls.Add(this.rbGutscheinIntern);
            this.uGroupBoxGutschein.Controls.Add(this.rbGutscheinIncert);
            this.uGroupBoxGutschein.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.uGroupBoxGutschein.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))),
                ((int) (((byte) (79)))), ((int) (((byte) (112)))));
            this.uGroupBoxGutschein.Location = new System.Drawing.Point(15, 234);
            this.uGroupBoxGutschein.Name = "uGroupBoxGutschein";
            this.uGroupBoxGutschein.Size = new System.Drawing.Size(436, 66);
            this.uGroupBoxGutschein.TabIndex = 28;
            this.uGroupBoxGutschein.TabStop = false;
            this.uGroupBoxGutschein.Text = "Gutschein";
            //
            // ucbGutscheinStorno
            //
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor2 = System.Drawing.Color.Transparent;
            appearance13.FontData.BoldAsString = "True";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucbGutscheinStorno.Appearance = appearance13;
            this.ucbGutscheinStorno.BackColor = System.Drawing.Color.Transparent;
            this.ucbGutscheinStorno.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbGutscheinStorno.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbGutscheinStorno.Location = new System.Drawing.Point(294, 21);
            this.ucbGutscheinStorno.Name = "ucbGutscheinStorno";
            this.ucbGutscheinStorno.Size = new System.Drawing.Size(136, 20);
            this.ucbGutscheinStorno.TabIndex = 2;
            this.ucbGutscheinStorno.Text = "Gutschein Storno";
            this.ucbGutscheinStorno.CheckedChanged += new System.EventHandler(this.ucbGutscheinStorno_CheckedChanged);
            //
            // ucbGutscheinPruefen
            //
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.BorderColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor2 = System.Drawing.Color.Transparent;
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.SizeInPoints = 10F;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucbGutscheinPruefen.Appearance = appearance14;
            this.ucbGutscheinPruefen.BackColor = System.Drawing.Color.Transparent;
            this.ucbGutscheinPruefen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbGutscheinPruefen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbGutscheinPruefen.Location = new System.Drawing.Point(6, 21);
            this.ucbGutscheinPruefen.Name = "ucbGutscheinPruefen";
            this.ucbGutscheinPruefen.Size = new System.Drawing.Size(136, 20);
            this.ucbGutscheinPruefen.TabIndex = 0;
            this.ucbGutscheinPruefen.Text = "Gutschein prüfen";
            this.ucbGutscheinPruefen.CheckedChanged += new System.EventHandler(this.ucbGutscheinPruefen_CheckedChanged);
            //
            // ucbGutscheinVK
            //
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            appearance15.BorderColor2 = System.Drawing.Color.Transparent;
            appearance15.FontData.BoldAsString = "True";
            appearance15.FontData.SizeInPoints = 10F;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucbGutscheinVK.Appearance = appearance15;
            this.ucbGutscheinVK.BackColor = System.Drawing.Color.Transparent;
            this.ucbGutscheinVK.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbGutscheinVK.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbGutscheinVK.Location = new System.Drawing.Point(146, 21);
            this.ucbGutscheinVK.Name = "ucbGutscheinVK";
            this.ucbGutscheinVK.Size = new System.Drawing.Size(144, 20);
            this.ucbGutscheinVK.TabIndex = 1;
            this.ucbGutscheinVK.Text = "Gutschein Verkauf";
            this.ucbGutscheinVK.CheckedChanged += new System.EventHandler(this.ucbGutscheinVK_CheckedChanged);
            //
            // rbGutscheinCasablanca
            //
            this.rbGutscheinCasablanca.AutoSize = true;
            this.rbGutscheinCasablanca.Enabled = false;
            this.rbGutscheinCasablanca.Location = new System.Drawing.Point(24, 43);
            this.rbGutscheinCasablanca.Name = "rbGutscheinCasablanca";
            this.rbGutscheinCasablanca.Size = new System.Drawing.Size(99, 20);
            this.rbGutscheinCasablanca.TabIndex = 3;
            this.rbGutscheinCasablanca.Text = "Casablanca";
            this.rbGutscheinCasablanca.UseVisualStyleBackColor = true;
            //
            // rbGutscheinIntern
            //
            this.rbGutscheinIntern.AutoSize = true;
            this.rbGutscheinIntern.Enabled = false;
            this.rbGutscheinIntern.Location = new System.Drawing.Point(190, 43);
            this.rbGutscheinIntern.Name = "rbGutscheinIntern";
            this.rbGutscheinIntern.Size = new System.Drawing.Size(58, 20);
            this.rbGutscheinIntern.TabIndex = 5;
            this.rbGutscheinIntern.Text = "Intern";
            this.rbGutscheinIntern.UseVisualStyleBackColor = true;
            //
            // rbGutscheinIncert
            //
            this.rbGutscheinIncert.AutoSize = true;
            this.rbGutscheinIncert.Enabled = false;
            this.rbGutscheinIncert.Location = new System.Drawing.Point(126, 43);
            this.rbGutscheinIncert.Name = "rbGutscheinIncert";
            this.rbGutscheinIncert.Size = new System.Drawing.Size(58, 20);
            this.rbGutscheinIncert.TabIndex = 4;
            this.rbGutscheinIncert.Text = "Incert";
            this.rbGutscheinIncert.UseVisualStyleBackColor = true;
            //
            // ucbBezAenderbar
            //
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            appearance16.BorderColor2 = System.Drawing.Color.Transparent;
            appearance16.FontData.BoldAsString = "True";
            appearance16.FontData.SizeInPoints = 10F;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucbBezAenderbar.Appearance = appearance16;
            this.ucbBezAenderbar.BackColor = System.Drawing.Color.Transparent;
            this.ucbBezAenderbar.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbBezAenderbar.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbBezAenderbar.Location = new System.Drawing.Point(15, 89);
            this.ucbBezAenderbar.Name = "ucbBezAenderbar";
            this.ucbBezAenderbar.Size = new System.Drawing.Size(176, 20);
            this.ucbBezAenderbar.TabIndex = 10;
            this.ucbBezAenderbar.Text = "Bezeichnung änderbar";
            //
            // groupBoxPreisebeneUmschalten
            //
            this.groupBoxPreisebeneUmschalten.Controls.Add(this.ucbPreisebeneUmschaltenVerb);
            this.groupBoxPreisebeneUmschalten.Controls.Add(this.ucbPreisebeneUmschaltenBon);
            this.groupBoxPreisebeneUmschalten.Controls.Add(this.ucePreisebeneUmschalten);
            this.groupBoxPreisebeneUmschalten.Controls.Add(this.ucbPreisebeneUmschalten);
            this.groupBoxPreisebeneUmschalten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBoxPreisebeneUmschalten.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))),
                ((int) (((byte) (79)))), ((int) (((byte) (112)))));
            this.groupBoxPreisebeneUmschalten.Location = new System.Drawing.Point(669, 361);
            this.groupBoxPreisebeneUmschalten.Name = "groupBoxPreisebeneUmschalten";
            this.groupBoxPreisebeneUmschalten.Size = new System.Drawing.Size(300, 98);
            this.groupBoxPreisebeneUmschalten.TabIndex = 38;
            this.groupBoxPreisebeneUmschalten.TabStop = false;
            this.groupBoxPreisebeneUmschalten.Text = "Funktionstaste 'Preisebene umschalten'";
            //
            // ucbPreisebeneUmschaltenVerb
            //
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.BorderColor = System.Drawing.Color.Transparent;
            appearance17.BorderColor2 = System.Drawing.Color.Transparent;
            appearance17.FontData.SizeInPoints = 9F;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucbPreisebeneUmschaltenVerb.Appearance = appearance17;
            this.ucbPreisebeneUmschaltenVerb.BackColor = System.Drawing.Color.Transparent;
            this.ucbPreisebeneUmschaltenVerb.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbPreisebeneUmschaltenVerb.Enabled = false;
            this.ucbPreisebeneUmschaltenVerb.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbPreisebeneUmschaltenVerb.Location = new System.Drawing.Point(6, 69);
            this.ucbPreisebeneUmschaltenVerb.Name = "ucbPreisebeneUmschaltenVerb";
            this.ucbPreisebeneUmschaltenVerb.Size = new System.Drawing.Size(200, 20);
            this.ucbPreisebeneUmschaltenVerb.TabIndex = 3;
            this.ucbPreisebeneUmschaltenVerb.Text = "auch bereits verbuchte Artikel";
            //
            // ucbPreisebeneUmschaltenBon
            //
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.BorderColor = System.Drawing.Color.Transparent;
            appearance18.BorderColor2 = System.Drawing.Color.Transparent;
            appearance18.FontData.SizeInPoints = 9F;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucbPreisebeneUmschaltenBon.Appearance = appearance18;
            this.ucbPreisebeneUmschaltenBon.BackColor = System.Drawing.Color.Transparent;
            this.ucbPreisebeneUmschaltenBon.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbPreisebeneUmschaltenBon.Enabled = false;
            this.ucbPreisebeneUmschaltenBon.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbPreisebeneUmschaltenBon.Location = new System.Drawing.Point(6, 45);
            this.ucbPreisebeneUmschaltenBon.Name = "ucbPreisebeneUmschaltenBon";
            this.ucbPreisebeneUmschaltenBon.Size = new System.Drawing.Size(182, 20);
            this.ucbPreisebeneUmschaltenBon.TabIndex = 2;
            this.ucbPreisebeneUmschaltenBon.Text = "auch bereits bonierte Artikel";
            //
            // ucePreisebeneUmschalten
            //
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucePreisebeneUmschalten.Appearance = appearance19;
            this.ucePreisebeneUmschalten.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ucePreisebeneUmschalten.DropDownListWidth = -1;
            this.ucePreisebeneUmschalten.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreisebeneUmschalten.Enabled = false;
            this.ucePreisebeneUmschalten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucePreisebeneUmschalten.ItemAppearance = appearance20;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Standard-Preisebene";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "1";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "2";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "3";
            valueListItem5.DataValue = 4;
            valueListItem5.DisplayText = "4";
            valueListItem6.DataValue = 5;
            valueListItem6.DisplayText = "5";
            valueListItem7.DataValue = 6;
            valueListItem7.DisplayText = "6";
            valueListItem8.DataValue = 7;
            valueListItem8.DisplayText = "7";
            valueListItem9.DataValue = 8;
            valueListItem9.DisplayText = "8";
            valueListItem10.DataValue = 9;
            valueListItem10.DisplayText = "9";
            this.ucePreisebeneUmschalten.Items.AddRange(new Infragistics.Win.ValueListItem[]
            {
                valueListItem1, valueListItem2, valueListItem3, valueListItem4, valueListItem5, valueListItem6,
                valueListItem7, valueListItem8, valueListItem9, valueListItem10
            });
            this.ucePreisebeneUmschalten.Location = new System.Drawing.Point(184, 18);
            this.ucePreisebeneUmschalten.MaxDropDownItems = 20;
            this.ucePreisebeneUmschalten.Name = "ucePreisebeneUmschalten";
            this.ucePreisebeneUmschalten.Size = new System.Drawing.Size(104, 24);
            this.ucePreisebeneUmschalten.TabIndex = 1;
            //
            // ucbPreisebeneUmschalten
            //
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.BorderColor = System.Drawing.Color.Transparent;
            appearance21.BorderColor2 = System.Drawing.Color.Transparent;
            appearance21.FontData.BoldAsString = "True";
            appearance21.FontData.SizeInPoints = 10F;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.ucbPreisebeneUmschalten.Appearance = appearance21;
            this.ucbPreisebeneUmschalten.BackColor = System.Drawing.Color.Transparent;
            this.ucbPreisebeneUmschalten.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbPreisebeneUmschalten.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbPreisebeneUmschalten.Location = new System.Drawing.Point(6, 21);
            this.ucbPreisebeneUmschalten.Name = "ucbPreisebeneUmschalten";
            this.ucbPreisebeneUmschalten.Size = new System.Drawing.Size(182, 20);
            this.ucbPreisebeneUmschalten.TabIndex = 0;
            this.ucbPreisebeneUmschalten.Text = "Preisebene umschalten";
            this.ucbPreisebeneUmschalten.CheckedChanged += new System.EventHandler(this.ucbPreisebeneUmschalten_CheckedChanged);
            //
            // uceBeilPreisebene
            //
            appearance22.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.uceBeilPreisebene.Appearance = appearance22;
            this.uceBeilPreisebene.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceBeilPreisebene.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceBeilPreisebene.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (53)))), ((int) (((byte) (79)))),
                ((int) (((byte) (112)))));
            this.uceBeilPreisebene.ItemAppearance = appearance23;
        }
    }
}
