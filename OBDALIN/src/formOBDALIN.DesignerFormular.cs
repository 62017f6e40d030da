using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBDALIN
{
    public partial class formOBDALIN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the tab control, the workstation line, the buttons and the form itself, then ends the initialization.
        /// </summary>
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALIN));
            Infragistics.Win.Appearance appearanceUltraLabel121 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            // 
            // ultraTabPageControlSchnittstellen
            // 
            this.ultraTabPageControlSchnittstellen.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlSchnittstellen.Name = "ultraTabPageControlSchnittstellen";
            this.ultraTabPageControlSchnittstellen.Size = new System.Drawing.Size(982, 591);
            // 
            // ultraTabPageControlTransfer
            // 
            this.ultraTabPageControlTransfer.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlTransfer.Name = "ultraTabPageControlTransfer";
            this.ultraTabPageControlTransfer.Size = new System.Drawing.Size(982, 591);
            // 
            // ultraTabPageControlCOM
            // 
            this.ultraTabPageControlCOM.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlCOM.Name = "ultraTabPageControlCOM";
            this.ultraTabPageControlCOM.Size = new System.Drawing.Size(982, 591);
            // 
            // ultraTabControl1
            // 
            ultraTab1.Key = "Diverses";
            ultraTab1.TabPage = this.ultraTabPageControlDiverses;
            ultraTab1.Text = "Diverses";
            ultraTab2.Key = "Diverses 2";
            ultraTab2.TabPage = this.ultraTabPageControlDiverses2;
            ultraTab2.Text = "Diverses 2";
            ultraTab3.Key = "Tisch";
            ultraTab3.TabPage = this.ultraTabPageControlTisch;
            ultraTab3.Text = "Tisch";
            ultraTab4.Key = "Formulare";
            ultraTab4.TabPage = this.ultraTabPageControlFormulare;
            ultraTab4.Text = "Formulare";
            ultraTab5.Key = "Preise";
            ultraTab5.TabPage = this.ultraTabPageControlPreise;
            ultraTab5.Text = "Preise";
            ultraTab6.Key = "Schnittstellen";
            ultraTab6.TabPage = this.ultraTabPageControlSchnittstellen;
            ultraTab6.Text = "Schnittstellen";
            ultraTab7.Key = "Transfer";
            ultraTab7.TabPage = this.ultraTabPageControlTransfer;
            ultraTab7.Text = "Transfer";
            ultraTab8.Key = "COM";
            ultraTab8.TabPage = this.ultraTabPageControlCOM;
            ultraTab8.Text = "COM-Ports";
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlDiverses);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlDiverses2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlTisch);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlFormulare);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlPreise);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlSchnittstellen);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlTransfer);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlCOM);
            this.ultraTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTabControl1.Location = new System.Drawing.Point(12, 50);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(984, 617);
            this.ultraTabControl1.TabIndex = 4;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(982, 591);
            // 
            // ultraLabel12
            // 
            appearanceUltraLabel121.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel121.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel12.Appearance = appearanceUltraLabel121;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(12, 15);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 22);
            this.ultraLabel12.TabIndex = 15;
            this.ultraLabel12.Text = "Arbeitsplatz:";
            // 
            // xtbWSNR
            // 
            this.xtbWSNR.AcceptMinus = false;
            this.xtbWSNR.AcceptSpaces = false;
            this.xtbWSNR.BackColor = System.Drawing.SystemColors.Window;
            this.xtbWSNR.DigitsDecimal = 0;
            this.xtbWSNR.DigitsPredecimal = 4;
            this.xtbWSNR.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbWSNR.ErlaubteSonderzeichen")));
            this.xtbWSNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbWSNR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbWSNR.FormateNumericOnLeave = true;
            this.xtbWSNR.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbWSNR.Location = new System.Drawing.Point(120, 13);
            this.xtbWSNR.MaxLength = 0;
            this.xtbWSNR.Name = "xtbWSNR";
            this.xtbWSNR.NumericAcceptStringEmpty = false;
            this.xtbWSNR.ShortcutsEnabled = false;
            this.xtbWSNR.ShowGroupSeparator = true;
            this.xtbWSNR.Size = new System.Drawing.Size(45, 22);
            this.xtbWSNR.Suppress_0_Values = false;
            this.xtbWSNR.TabIndex = 16;
            this.xtbWSNR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbWSNR.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbWSNR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbWSNR.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbWSNR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbWSNR.Enabled = false;
            // 
            // tbWS_Name
            // 
            this.tbWS_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbWS_Name.Location = new System.Drawing.Point(190, 13);
            this.tbWS_Name.MaxLength = 30;
            this.tbWS_Name.Name = "tbWS_Name";
            this.tbWS_Name.Size = new System.Drawing.Size(250, 22);
            this.tbWS_Name.TabIndex = 1;
            this.tbWS_Name.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWS_Name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbWS_Name.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWS_Name.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uDropDownBtnWS
            // 
            this.uDropDownBtnWS.Location = new System.Drawing.Point(450, 12);
            this.uDropDownBtnWS.Name = "uDropDownBtnWS";
            this.uDropDownBtnWS.PopupItemProvider = this.upccWS;
            this.uDropDownBtnWS.Size = new System.Drawing.Size(30, 24);
            this.uDropDownBtnWS.TabIndex = 2;
            // 
            // btnUp
            // 
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnUp.Location = new System.Drawing.Point(490, 12);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(26, 24);
            this.btnUp.TabIndex = 5;
            this.btnUp.Text = "<";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnDown.Location = new System.Drawing.Point(520, 12);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(26, 24);
            this.btnDown.TabIndex = 6;
            this.btnDown.Text = ">";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnKopieren
            // 
            this.btnKopieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKopieren.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnKopieren.Location = new System.Drawing.Point(560, 12);
            this.btnKopieren.Name = "btnKopieren";
            this.btnKopieren.Size = new System.Drawing.Size(90, 24);
            this.btnKopieren.TabIndex = 7;
            this.btnKopieren.Text = "Kopieren";
            this.btnKopieren.UseVisualStyleBackColor = true;
            this.btnKopieren.Click += new System.EventHandler(this.btnKopieren_Click);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoeschen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnLoeschen.Location = new System.Drawing.Point(660, 12);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(90, 24);
            this.btnLoeschen.TabIndex = 8;
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new System.Drawing.Point(876, 675);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
            this.btnSchliessen.TabIndex = 9;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbbrechen.Location = new System.Drawing.Point(750, 675);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(120, 53);
            this.btnAbbrechen.TabIndex = 10;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // openFileDialogForm
            // 
            this.openFileDialogForm.Filter = "Formulare|*.*";
            // 
            // formOBDALIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 740);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.btnKopieren);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.uDropDownBtnWS);
            this.Controls.Add(this.tbWS_Name);
            this.Controls.Add(this.xtbWSNR);
            this.Controls.Add(this.ultraLabel12);
            this.Controls.Add(this.ultraTabControl1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.MinimizeBox = false;
            this.Name = "formOBDALIN";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Einstellungen Arbeitsplatz";
            this.Load += new System.EventHandler(this.formOBDALIN_Load);
            this.Shown += new System.EventHandler(this.formOBDALIN_Shown);
            this.ultraTabPageControlDiverses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbBedButtonsAbmelden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDivBetriebe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbDiv_SammelnBeilPreis0loeschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDiv_KarteMerken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDiv_SammelnPreis0loeschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDiv_Bonierzeilen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDivBed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxKarten)).EndInit();
            this.uGroupBoxKarten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceDivKarteLager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDivKarteMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDivKarte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxLager)).EndInit();
            this.uGroupBoxLager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceDivLagerRezeptur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDivLager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivProgstartBonier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxBonSort)).EndInit();
            this.uGroupBoxBonSort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivBonSortButtonGang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxRgSort)).EndInit();
            this.uGroupBoxRgSort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxNachBon)).EndInit();
            this.uGroupBoxNachBon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbDiv_Lock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivPwVorg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxRgDruck)).EndInit();
            this.uGroupBoxRgDruck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivRgReKorrStornoRg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivRgDruckFrage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivRgDruckKein)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivRgDruckVerpfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxGrafikBonSystem)).EndInit();
            this.uGroupBoxGrafikBonSystem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivBonZeilenGross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivGrafikButtonsOhneFarbverlauf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivGrafikKraeftigeFarben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxArbPlatzArt)).EndInit();
            this.uGroupBoxArbPlatzArt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivOM_RgFormMerken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivOM_RgAnzeigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivOM_COM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivOM_ZI_SortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxArbPlatzArtSP)).EndInit();
            this.uGroupBoxArbPlatzArtSP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxArbPlatzArtOM)).EndInit();
            this.uGroupBoxArbPlatzArtOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivOM_ZI_SortZI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivOM_RgAnzNach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivOM_RgAnzVor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivSB_Loesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivVollbild)).EndInit();
            this.ultraTabPageControlDiverses2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbZimmerbuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivTiGrStatistik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbPLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbShutdownRestart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbShutdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivBedAbrPW2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivRetrUeberspr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivAltTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivBonSofortVerb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivHauptmaske)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivRabatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxLogbuch)).EndInit();
            this.uGroupBoxLogbuch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivLogTisch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDivLogBonier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMixAndMatch)).EndInit();
            this.ultraTabPageControlTisch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischGruppenAlleKeine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischRaeumeAlleKeiner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulvTischTiGruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulvTischRaeume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischAutomLoeschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxTischansicht)).EndInit();
            this.uGroupBoxTischansicht.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorTischRaeume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischZiPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischZuordnZiTi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischZuordnTiZi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischEingUeberspr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischGleichZimmer)).EndInit();
            this.ultraTabPageControlFormulare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceFormTerminaljournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFormBonSondertische)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFormBonStornoGenerell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFormBonStornoArtikelOhneBon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbFormKDispNurGang1sofort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbFormTgBez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbFormKommAufBon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFormLetzterBon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFormMenuBusBon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxBonSt)).EndInit();
            this.uGroupBoxBonSt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbFormBonStErlNurChef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbFormBonStErl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtFormLetzteOfflKop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbFormA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbFormZwRgMgKZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
