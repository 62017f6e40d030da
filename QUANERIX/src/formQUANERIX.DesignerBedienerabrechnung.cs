/*
 * Sets layout, appearance, texts and event handlers for option checkboxes, buttons, labels,
 * numeric text boxes and combo editors on two settings areas, attaching shared textBox_* handlers
 * to the text inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BtLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Pervasive.Data.SqlClient;
using Infragistics.Win.Misc;
using System.Resources;
using XTextBox;

namespace QUANERIX
{
    public partial class formQUANERIX : System.Windows.Forms.Form
    {
        #region Component Designer generated code
        /// <summary>
        /// The resource manager is created first because both numeric XTextBox fields load their
        /// ErlaubteSonderzeichen lists from it.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager rm = new ComponentResourceManager(typeof(formQUANERIX));

            //ucbDiv1BedAbrArtikeldetails
            this.ucbDiv1BedAbrArtikeldetails.Location = new System.Drawing.Point(481, 43);
            this.ucbDiv1BedAbrArtikeldetails.Name = "ucbDiv1BedAbrArtikeldetails";
            this.ucbDiv1BedAbrArtikeldetails.Size = new System.Drawing.Size(200, 22);
            this.ucbDiv1BedAbrArtikeldetails.TabIndex = 8;
            this.ucbDiv1BedAbrArtikeldetails.Text = "Standard mit Artikeldetailsummen";
            //ucbDiv1BedAbrZusammenf
            this.ucbDiv1BedAbrZusammenf.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrZusammenf.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrZusammenf.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv1BedAbrZusammenf.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv1BedAbrZusammenf.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1BedAbrZusammenf.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrZusammenf.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrZusammenf.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BedAbrZusammenf.Location = new System.Drawing.Point(342, 42);
            this.ucbDiv1BedAbrZusammenf.Name = "ucbDiv1BedAbrZusammenf";
            this.ucbDiv1BedAbrZusammenf.Size = new System.Drawing.Size(132, 22);
            this.ucbDiv1BedAbrZusammenf.TabIndex = 7;
            this.ucbDiv1BedAbrZusammenf.Text = "Zusammenfassung";
            //btnDiv1BedAbrPfadInfo
            this.btnDiv1BedAbrPfadInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiv1BedAbrPfadInfo.Image = QUANERIX.Properties.Resources.ico_info;
            this.btnDiv1BedAbrPfadInfo.Location = new System.Drawing.Point(839, 71);
            this.btnDiv1BedAbrPfadInfo.Name = "btnDiv1BedAbrPfadInfo";
            this.btnDiv1BedAbrPfadInfo.Size = new System.Drawing.Size(30, 30);
            this.btnDiv1BedAbrPfadInfo.TabIndex = 15;
            this.btnDiv1BedAbrPfadInfo.UseVisualStyleBackColor = true;
            this.btnDiv1BedAbrPfadInfo.Click += new System.EventHandler(btnPfadInfo_Click);
            //ucbDiv1BedAbrZimmerSumme
            this.ucbDiv1BedAbrZimmerSumme.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrZimmerSumme.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrZimmerSumme.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv1BedAbrZimmerSumme.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv1BedAbrZimmerSumme.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1BedAbrZimmerSumme.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrZimmerSumme.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrZimmerSumme.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BedAbrZimmerSumme.Location = new System.Drawing.Point(595, 20);
            this.ucbDiv1BedAbrZimmerSumme.Name = "ucbDiv1BedAbrZimmerSumme";
            this.ucbDiv1BedAbrZimmerSumme.Size = new System.Drawing.Size(230, 22);
            this.ucbDiv1BedAbrZimmerSumme.TabIndex = 4;
            this.ucbDiv1BedAbrZimmerSumme.Text = "Zimmer nur als eine Summe anführen";
            //ucbDiv1BedAbrEingabe1x
            this.ucbDiv1BedAbrEingabe1x.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrEingabe1x.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrEingabe1x.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv1BedAbrEingabe1x.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv1BedAbrEingabe1x.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1BedAbrEingabe1x.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrEingabe1x.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrEingabe1x.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BedAbrEingabe1x.Location = new System.Drawing.Point(138, 42);
            this.ucbDiv1BedAbrEingabe1x.Name = "ucbDiv1BedAbrEingabe1x";
            this.ucbDiv1BedAbrEingabe1x.Size = new System.Drawing.Size(209, 22);
            this.ucbDiv1BedAbrEingabe1x.TabIndex = 6;
            this.ucbDiv1BedAbrEingabe1x.Text = "Eingabe nur 1x pro Tag möglich";
            //btnDiv1BedAbrPfad
            this.btnDiv1BedAbrPfad.BackgroundImage = QUANERIX.Properties.Resources.file_explorer_256;
            this.btnDiv1BedAbrPfad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiv1BedAbrPfad.Location = new System.Drawing.Point(803, 71);
            this.btnDiv1BedAbrPfad.Name = "btnDiv1BedAbrPfad";
            this.btnDiv1BedAbrPfad.Size = new System.Drawing.Size(30, 30);
            this.btnDiv1BedAbrPfad.TabIndex = 14;
            this.btnDiv1BedAbrPfad.UseVisualStyleBackColor = true;
            this.btnDiv1BedAbrPfad.Click += new System.EventHandler(this.btnDiv1BedAbrPfad_Click);
            //ultraLabel14
            this.ultraLabel14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(299, 78);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel14.TabIndex = 12;
            this.ultraLabel14.Text = "Pfad:";
            //ucbDiv1BedAbrHausbel
            this.ucbDiv1BedAbrHausbel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrHausbel.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrHausbel.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv1BedAbrHausbel.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv1BedAbrHausbel.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1BedAbrHausbel.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrHausbel.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrHausbel.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BedAbrHausbel.Location = new System.Drawing.Point(481, 20);
            this.ucbDiv1BedAbrHausbel.Name = "ucbDiv1BedAbrHausbel";
            this.ucbDiv1BedAbrHausbel.Size = new System.Drawing.Size(108, 22);
            this.ucbDiv1BedAbrHausbel.TabIndex = 3;
            this.ucbDiv1BedAbrHausbel.Text = "Hausbelege";
            //ucbDiv1BedAbrBedEntg
            this.ucbDiv1BedAbrBedEntg.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrBedEntg.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrBedEntg.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv1BedAbrBedEntg.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv1BedAbrBedEntg.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1BedAbrBedEntg.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrBedEntg.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrBedEntg.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BedAbrBedEntg.Location = new System.Drawing.Point(342, 20);
            this.ucbDiv1BedAbrBedEntg.Name = "ucbDiv1BedAbrBedEntg";
            this.ucbDiv1BedAbrBedEntg.Size = new System.Drawing.Size(132, 22);
            this.ucbDiv1BedAbrBedEntg.TabIndex = 2;
            this.ucbDiv1BedAbrBedEntg.Text = "Bedienungsentgelt";
            //ucbDiv1BedAbrIstbest
            this.ucbDiv1BedAbrIstbest.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrIstbest.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrIstbest.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv1BedAbrIstbest.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv1BedAbrIstbest.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1BedAbrIstbest.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrIstbest.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrIstbest.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BedAbrIstbest.Location = new System.Drawing.Point(9, 42);
            this.ucbDiv1BedAbrIstbest.Name = "ucbDiv1BedAbrIstbest";
            this.ucbDiv1BedAbrIstbest.Size = new System.Drawing.Size(132, 22);
            this.ucbDiv1BedAbrIstbest.TabIndex = 5;
            this.ucbDiv1BedAbrIstbest.Text = "Kassen-Istbestand";
            //ucbDiv1BedAbrWG
            this.ucbDiv1BedAbrWG.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrWG.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrWG.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv1BedAbrWG.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv1BedAbrWG.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1BedAbrWG.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrWG.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrWG.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BedAbrWG.Location = new System.Drawing.Point(9, 20);
            this.ucbDiv1BedAbrWG.Name = "ucbDiv1BedAbrWG";
            this.ucbDiv1BedAbrWG.Size = new System.Drawing.Size(105, 22);
            this.ucbDiv1BedAbrWG.TabIndex = 0;
            this.ucbDiv1BedAbrWG.Text = "Warengruppen";
            //ucbDiv1BedAbrDatei
            this.ucbDiv1BedAbrDatei.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrDatei.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrDatei.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv1BedAbrDatei.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv1BedAbrDatei.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1BedAbrDatei.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrDatei.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrDatei.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BedAbrDatei.Location = new System.Drawing.Point(9, 75);
            this.ucbDiv1BedAbrDatei.Name = "ucbDiv1BedAbrDatei";
            this.ucbDiv1BedAbrDatei.Size = new System.Drawing.Size(300, 22);
            this.ucbDiv1BedAbrDatei.TabIndex = 11;
            this.ucbDiv1BedAbrDatei.Text = "Bedienerabrechnung in Datei ausgeben (HTML):";
            //ucbDiv1BedAbrStornos
            this.ucbDiv1BedAbrStornos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrStornos.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrStornos.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv1BedAbrStornos.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv1BedAbrStornos.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1BedAbrStornos.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrStornos.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrStornos.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BedAbrStornos.Location = new System.Drawing.Point(138, 20);
            this.ucbDiv1BedAbrStornos.Name = "ucbDiv1BedAbrStornos";
            this.ucbDiv1BedAbrStornos.Size = new System.Drawing.Size(171, 22);
            this.ucbDiv1BedAbrStornos.TabIndex = 1;
            this.ucbDiv1BedAbrStornos.Text = "Stornos / Preisänderungen";
            //ucbDiv1Zeiterfassung
            this.ucbDiv1Zeiterfassung.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1Zeiterfassung.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1Zeiterfassung.Appearance.FontData.BoldAsString = "True";
            this.ucbDiv1Zeiterfassung.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDiv1Zeiterfassung.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1Zeiterfassung.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1Zeiterfassung.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1Zeiterfassung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1Zeiterfassung.Location = new System.Drawing.Point(12, 446);
            this.ucbDiv1Zeiterfassung.Name = "ucbDiv1Zeiterfassung";
            this.ucbDiv1Zeiterfassung.Size = new System.Drawing.Size(192, 22);
            this.ucbDiv1Zeiterfassung.TabIndex = 13;
            this.ucbDiv1Zeiterfassung.Text = "Bediener-Zeiterfassung";
            //ucbDiv1JederAufJedenTisch
            this.ucbDiv1JederAufJedenTisch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1JederAufJedenTisch.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1JederAufJedenTisch.Appearance.FontData.BoldAsString = "True";
            this.ucbDiv1JederAufJedenTisch.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDiv1JederAufJedenTisch.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1JederAufJedenTisch.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1JederAufJedenTisch.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1JederAufJedenTisch.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1JederAufJedenTisch.Location = new System.Drawing.Point(12, 252);
            this.ucbDiv1JederAufJedenTisch.Name = "ucbDiv1JederAufJedenTisch";
            this.ucbDiv1JederAufJedenTisch.Size = new System.Drawing.Size(364, 22);
            this.ucbDiv1JederAufJedenTisch.TabIndex = 2;
            this.ucbDiv1JederAufJedenTisch.Text = "Soll derselbe Tisch für alle Bediener zugänglich sein";
            this.ucbDiv1JederAufJedenTisch.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.ucbDiv1JederAufJedenTisch_BeforeCheckStateChanged);
            //ucbDiv1ZA_Betrag0
            this.ucbDiv1ZA_Betrag0.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1ZA_Betrag0.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1ZA_Betrag0.Appearance.FontData.BoldAsString = "True";
            this.ucbDiv1ZA_Betrag0.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDiv1ZA_Betrag0.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1ZA_Betrag0.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1ZA_Betrag0.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1ZA_Betrag0.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1ZA_Betrag0.Location = new System.Drawing.Point(12, 361);
            this.ucbDiv1ZA_Betrag0.Name = "ucbDiv1ZA_Betrag0";
            this.ucbDiv1ZA_Betrag0.Size = new System.Drawing.Size(280, 22);
            this.ucbDiv1ZA_Betrag0.TabIndex = 10;
            this.ucbDiv1ZA_Betrag0.Text = "Zahlungsarten mit Betrag 0 anführen";
            //ucbDiv1Preis2_9
            this.ucbDiv1Preis2_9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1Preis2_9.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1Preis2_9.Appearance.FontData.BoldAsString = "True";
            this.ucbDiv1Preis2_9.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDiv1Preis2_9.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1Preis2_9.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1Preis2_9.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1Preis2_9.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1Preis2_9.Location = new System.Drawing.Point(12, 389);
            this.ucbDiv1Preis2_9.Name = "ucbDiv1Preis2_9";
            this.ucbDiv1Preis2_9.Size = new System.Drawing.Size(406, 22);
            this.ucbDiv1Preis2_9.TabIndex = 11;
            this.ucbDiv1Preis2_9.Text = "Preis 2-9: wenn kein Preis zugewiesen, Preis 1 verwenden";
            //ucbDiv1MwStUmsch
            this.ucbDiv1MwStUmsch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1MwStUmsch.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv1MwStUmsch.Appearance.FontData.BoldAsString = "True";
            this.ucbDiv1MwStUmsch.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDiv1MwStUmsch.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv1MwStUmsch.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1MwStUmsch.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1MwStUmsch.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1MwStUmsch.Location = new System.Drawing.Point(12, 417);
            this.ucbDiv1MwStUmsch.Name = "ucbDiv1MwStUmsch";
            this.ucbDiv1MwStUmsch.Size = new System.Drawing.Size(163, 22);
            this.ucbDiv1MwStUmsch.TabIndex = 12;
            this.ucbDiv1MwStUmsch.Text = "MwSt umschalten";
            //ultraTabPageControlDiverses2
            this.ultraTabPageControlDiverses2.AutoScroll = true;
            this.ultraTabPageControlDiverses2.Controls.Add(this.xtbDiv2TischSucheAb);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDiv2IK_Duplikat);
            this.ultraTabPageControlDiverses2.Controls.Add(this.tbDiv2AuswertungenFrueherAusnahmen);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ultraLabel118);
            this.ultraTabPageControlDiverses2.Controls.Add(this.xtbDiv2AuswertungenFrueherTage);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ultraLabel117);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ultraLabel98);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uceDiv2ProtBetragKomma);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uceDiv2ProtMengeKomma);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ultraLabel99);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uceDiv2RgFormIK);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uceDiv2RgFormSofortbon);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uceDiv2RgFormBartisch);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ultraLabel96);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDiv2KDispBon);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uDropDownBtnDiv2ProtokollWG);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ulblDiv2RgFormularTisch989);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDiv2PosZwRg);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ulblDiv2TischSuchenAb);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDiv2PosRg);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ulblDiv2RgFormularTisch900_988);
            this.ultraTabPageControlDiverses2.Controls.Add(this.xtbDiv2RgDuplBetrag);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uGroupBoxSammeltische);
            this.ultraTabPageControlDiverses2.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uGroupBoxAdressSort);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uGroupBoxBonSystemAnzeige);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uGroupBoxArtikelSort);
            this.ultraTabPageControlDiverses2.Controls.Add(this.uGroupBoxLager);
            this.ultraTabPageControlDiverses2.Location = new System.Drawing.Point(1, 25);
            this.ultraTabPageControlDiverses2.Name = "ultraTabPageControlDiverses2";
            this.ultraTabPageControlDiverses2.Size = new System.Drawing.Size(982, 589);
            //xtbDiv2TischSucheAb
            this.xtbDiv2TischSucheAb.AcceptMinus = false;
            this.xtbDiv2TischSucheAb.AcceptSpaces = false;
            this.xtbDiv2TischSucheAb.BackColor = System.Drawing.SystemColors.Window;
            this.xtbDiv2TischSucheAb.DigitsDecimal = 0;
            this.xtbDiv2TischSucheAb.DigitsPredecimal = 4;
#pragma warning disable 618
            this.xtbDiv2TischSucheAb.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(rm.GetObject("xtbDiv2TischSucheAb.ErlaubteSonderzeichen")));
#pragma warning restore 618
            this.xtbDiv2TischSucheAb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbDiv2TischSucheAb.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbDiv2TischSucheAb.FormateNumericOnLeave = true;
            this.xtbDiv2TischSucheAb.InsertMode = XTextBox.XTextBox.enumInsertMode.INSERT;
            this.xtbDiv2TischSucheAb.Location = new System.Drawing.Point(490, 332);
            this.xtbDiv2TischSucheAb.MaxLength = 0;
            this.xtbDiv2TischSucheAb.Name = "xtbDiv2TischSucheAb";
            this.xtbDiv2TischSucheAb.NumericAcceptStringEmpty = false;
            this.xtbDiv2TischSucheAb.ShortcutsEnabled = false;
            this.xtbDiv2TischSucheAb.ShowGroupSeparator = true;
            this.xtbDiv2TischSucheAb.Size = new System.Drawing.Size(63, 22);
            this.xtbDiv2TischSucheAb.Suppress_0_Values = false;
            this.xtbDiv2TischSucheAb.TabIndex = 6;
            this.xtbDiv2TischSucheAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbDiv2TischSucheAb.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbDiv2TischSucheAb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbDiv2TischSucheAb.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbDiv2TischSucheAb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //ucbDiv2IK_Duplikat
            this.ucbDiv2IK_Duplikat.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv2IK_Duplikat.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv2IK_Duplikat.Appearance.FontData.BoldAsString = "True";
            this.ucbDiv2IK_Duplikat.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDiv2IK_Duplikat.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv2IK_Duplikat.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv2IK_Duplikat.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv2IK_Duplikat.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv2IK_Duplikat.Location = new System.Drawing.Point(482, 494);
            this.ucbDiv2IK_Duplikat.Name = "ucbDiv2IK_Duplikat";
            this.ucbDiv2IK_Duplikat.Size = new System.Drawing.Size(268, 22);
            this.ucbDiv2IK_Duplikat.TabIndex = 22;
            this.ucbDiv2IK_Duplikat.Text = "Bei Internem Konto Duplikat drucken";
            //tbDiv2AuswertungenFrueherAusnahmen
            this.tbDiv2AuswertungenFrueherAusnahmen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiv2AuswertungenFrueherAusnahmen.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.tbDiv2AuswertungenFrueherAusnahmen.Location = new System.Drawing.Point(738, 556);
            this.tbDiv2AuswertungenFrueherAusnahmen.MaxLength = 8;
            this.tbDiv2AuswertungenFrueherAusnahmen.Name = "tbDiv2AuswertungenFrueherAusnahmen";
            this.tbDiv2AuswertungenFrueherAusnahmen.Size = new System.Drawing.Size(130, 22);
            this.tbDiv2AuswertungenFrueherAusnahmen.TabIndex = 28;
            this.tbDiv2AuswertungenFrueherAusnahmen.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDiv2AuswertungenFrueherAusnahmen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDiv2AuswertungenFrueherAusnahmen.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDiv2AuswertungenFrueherAusnahmen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //ultraLabel118
            this.ultraLabel118.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel118.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel118.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel118.Location = new System.Drawing.Point(475, 559);
            this.ultraLabel118.Name = "ultraLabel118";
            this.ultraLabel118.Size = new System.Drawing.Size(264, 22);
            this.ultraLabel118.TabIndex = 27;
            this.ultraLabel118.Text = "Ausnahmen Passwortebenen (z.B. 235):";
            //xtbDiv2AuswertungenFrueherTage
            this.xtbDiv2AuswertungenFrueherTage.AcceptMinus = false;
            this.xtbDiv2AuswertungenFrueherTage.AcceptSpaces = false;
            this.xtbDiv2AuswertungenFrueherTage.BackColor = System.Drawing.SystemColors.Window;
            this.xtbDiv2AuswertungenFrueherTage.DigitsDecimal = 0;
            this.xtbDiv2AuswertungenFrueherTage.DigitsPredecimal = 2;
#pragma warning disable 618
            this.xtbDiv2AuswertungenFrueherTage.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(rm.GetObject("xtbDiv2AuswertungenFrueherTage.ErlaubteSonderzeichen")));
#pragma warning restore 618
            this.xtbDiv2AuswertungenFrueherTage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbDiv2AuswertungenFrueherTage.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbDiv2AuswertungenFrueherTage.FormateNumericOnLeave = true;
            this.xtbDiv2AuswertungenFrueherTage.InsertMode = XTextBox.XTextBox.enumInsertMode.INSERT;
            this.xtbDiv2AuswertungenFrueherTage.Location = new System.Drawing.Point(423, 556);
            this.xtbDiv2AuswertungenFrueherTage.MaxLength = 0;
            this.xtbDiv2AuswertungenFrueherTage.Name = "xtbDiv2AuswertungenFrueherTage";
            this.xtbDiv2AuswertungenFrueherTage.NumericAcceptStringEmpty = false;
            this.xtbDiv2AuswertungenFrueherTage.ShortcutsEnabled = false;
            this.xtbDiv2AuswertungenFrueherTage.ShowGroupSeparator = true;
            this.xtbDiv2AuswertungenFrueherTage.Size = new System.Drawing.Size(32, 22);
            this.xtbDiv2AuswertungenFrueherTage.Suppress_0_Values = true;
            this.xtbDiv2AuswertungenFrueherTage.TabIndex = 26;
            this.xtbDiv2AuswertungenFrueherTage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbDiv2AuswertungenFrueherTage.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbDiv2AuswertungenFrueherTage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbDiv2AuswertungenFrueherTage.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbDiv2AuswertungenFrueherTage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //ultraLabel117
            this.ultraLabel117.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel117.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel117.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel117.Location = new System.Drawing.Point(12, 559);
            this.ultraLabel117.Name = "ultraLabel117";
            this.ultraLabel117.Size = new System.Drawing.Size(415, 22);
            this.ultraLabel117.TabIndex = 25;
            this.ultraLabel117.Text = "Ohne Chefpasswort Auswertungen nur ... Tage zurück zulassen:";
            //ultraLabel98
            this.ultraLabel98.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel98.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel98.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel98.Location = new System.Drawing.Point(482, 468);
            this.ultraLabel98.Name = "ultraLabel98";
            this.ultraLabel98.Size = new System.Drawing.Size(245, 22);
            this.ultraLabel98.TabIndex = 20;
            this.ultraLabel98.Text = "Protokoll Betrag Nachkommastellen";
            //uceDiv2ProtBetragKomma
            this.uceDiv2ProtBetragKomma.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceDiv2ProtBetragKomma.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDiv2ProtBetragKomma.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDiv2ProtBetragKomma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDiv2ProtBetragKomma.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceDiv2ProtBetragKomma.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(2, "2"), new Infragistics.Win.ValueListItem(3, "3") });
            this.uceDiv2ProtBetragKomma.Location = new System.Drawing.Point(733, 464);
            this.uceDiv2ProtBetragKomma.MaxDropDownItems = 20;
            this.uceDiv2ProtBetragKomma.Name = "uceDiv2ProtBetragKomma";
            this.uceDiv2ProtBetragKomma.Size = new System.Drawing.Size(44, 24);
            this.uceDiv2ProtBetragKomma.TabIndex = 21;
            //uceDiv2ProtMengeKomma
            this.uceDiv2ProtMengeKomma.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceDiv2ProtMengeKomma.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDiv2ProtMengeKomma.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDiv2ProtMengeKomma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDiv2ProtMengeKomma.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceDiv2ProtMengeKomma.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(0, "0"), new Infragistics.Win.ValueListItem(1, "1"), new Infragistics.Win.ValueListItem(2, "2"), new Infragistics.Win.ValueListItem(3, "3") });
            this.uceDiv2ProtMengeKomma.Location = new System.Drawing.Point(733, 436);
            this.uceDiv2ProtMengeKomma.MaxDropDownItems = 20;
            this.uceDiv2ProtMengeKomma.Name = "uceDiv2ProtMengeKomma";
            this.uceDiv2ProtMengeKomma.Size = new System.Drawing.Size(44, 24);
            this.uceDiv2ProtMengeKomma.TabIndex = 19;
            //ultraLabel99
            this.ultraLabel99.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel99.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel99.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel99.Location = new System.Drawing.Point(482, 440);
            this.ultraLabel99.Name = "ultraLabel99";
            this.ultraLabel99.Size = new System.Drawing.Size(245, 22);
            this.ultraLabel99.TabIndex = 18;
            this.ultraLabel99.Text = "Protokoll Menge Nachkommastellen";
            //uceDiv2RgFormIK
            this.uceDiv2RgFormIK.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceDiv2RgFormIK.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDiv2RgFormIK.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDiv2RgFormIK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDiv2RgFormIK.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceDiv2RgFormIK.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem("", ""), new Infragistics.Win.ValueListItem("0", "ohne Ausdruck"), new Infragistics.Win.ValueListItem("1", "1"), new Infragistics.Win.ValueListItem("2", "2"), new Infragistics.Win.ValueListItem("3", "3"), new Infragistics.Win.ValueListItem("4", "4") });
            this.uceDiv2RgFormIK.Location = new System.Drawing.Point(346, 493);
            this.uceDiv2RgFormIK.MaxDropDownItems = 20;
            this.uceDiv2RgFormIK.Name = "uceDiv2RgFormIK";
            this.uceDiv2RgFormIK.Size = new System.Drawing.Size(119, 24);
            this.uceDiv2RgFormIK.TabIndex = 17;
            //uceDiv2RgFormSofortbon
            this.uceDiv2RgFormSofortbon.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceDiv2RgFormSofortbon.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDiv2RgFormSofortbon.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDiv2RgFormSofortbon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDiv2RgFormSofortbon.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceDiv2RgFormSofortbon.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem("0", "ohne Ausdruck"), new Infragistics.Win.ValueListItem("1", "1"), new Infragistics.Win.ValueListItem("2", "2"), new Infragistics.Win.ValueListItem("3", "3"), new Infragistics.Win.ValueListItem("4", "4") });
            this.uceDiv2RgFormSofortbon.Location = new System.Drawing.Point(346, 464);
            this.uceDiv2RgFormSofortbon.MaxDropDownItems = 20;
            this.uceDiv2RgFormSofortbon.Name = "uceDiv2RgFormSofortbon";
            this.uceDiv2RgFormSofortbon.Size = new System.Drawing.Size(119, 24);
            this.uceDiv2RgFormSofortbon.TabIndex = 15;
            //uceDiv2RgFormBartisch
            this.uceDiv2RgFormBartisch.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceDiv2RgFormBartisch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDiv2RgFormBartisch.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDiv2RgFormBartisch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDiv2RgFormBartisch.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceDiv2RgFormBartisch.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem("0", "ohne Ausdruck"), new Infragistics.Win.ValueListItem("1", "1"), new Infragistics.Win.ValueListItem("2", "2"), new Infragistics.Win.ValueListItem("3", "3"), new Infragistics.Win.ValueListItem("4", "4") });
            this.uceDiv2RgFormBartisch.Location = new System.Drawing.Point(346, 436);
            this.uceDiv2RgFormBartisch.MaxDropDownItems = 20;
            this.uceDiv2RgFormBartisch.Name = "uceDiv2RgFormBartisch";
            this.uceDiv2RgFormBartisch.Size = new System.Drawing.Size(119, 24);
            this.uceDiv2RgFormBartisch.TabIndex = 13;
            //ultraLabel96
            this.ultraLabel96.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel96.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel96.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel96.Location = new System.Drawing.Point(12, 496);
            this.ultraLabel96.Name = "ultraLabel96";
            this.ultraLabel96.Size = new System.Drawing.Size(293, 22);
            this.ultraLabel96.TabIndex = 16;
            this.ultraLabel96.Text = "Rechnungsformular für Interne Konten";
            //ucbDiv2KDispBon
            this.ucbDiv2KDispBon.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv2KDispBon.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv2KDispBon.Appearance.FontData.BoldAsString = "True";
            this.ucbDiv2KDispBon.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDiv2KDispBon.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbDiv2KDispBon.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv2KDispBon.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv2KDispBon.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv2KDispBon.Location = new System.Drawing.Point(12, 387);
            this.ucbDiv2KDispBon.Name = "ucbDiv2KDispBon";
            this.ucbDiv2KDispBon.Size = new System.Drawing.Size(472, 22);
            this.ucbDiv2KDispBon.TabIndex = 9;
            this.ucbDiv2KDispBon.Text = "Küchendisplay: Bons sofort drucken (nicht erst bei Abruf am Display)";
            //uDropDownBtnDiv2ProtokollWG
            this.uDropDownBtnDiv2ProtokollWG.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uDropDownBtnDiv2ProtokollWG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnDiv2ProtokollWG.Location = new System.Drawing.Point(346, 529);
            this.uDropDownBtnDiv2ProtokollWG.Name = "uDropDownBtnDiv2ProtokollWG";
            this.uDropDownBtnDiv2ProtokollWG.Size = new System.Drawing.Size(270, 22);
            this.uDropDownBtnDiv2ProtokollWG.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnDiv2ProtokollWG.TabIndex = 24;
            this.uDropDownBtnDiv2ProtokollWG.Text = "Keine";
            this.uDropDownBtnDiv2ProtokollWG.ClosedUp += new System.EventHandler(this.uDropDownBtnDiv2ProtokollWG_ClosedUp);
            //ulblDiv2RgFormularTisch989
            this.ulblDiv2RgFormularTisch989.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ulblDiv2RgFormularTisch989.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ulblDiv2RgFormularTisch989.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblDiv2RgFormularTisch989.Location = new System.Drawing.Point(12, 468);
            this.ulblDiv2RgFormularTisch989.Name = "ulblDiv2RgFormularTisch989";
            this.ulblDiv2RgFormularTisch989.Size = new System.Drawing.Size(293, 22);
            this.ulblDiv2RgFormularTisch989.TabIndex = 14;
            this.ulblDiv2RgFormularTisch989.Text = "Rechnungsformular für Tisch 989 (Sofortbon)";
        }
        #endregion
    }
}
