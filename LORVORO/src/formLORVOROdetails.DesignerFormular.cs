namespace LORVORO
{
    partial class formLORVOROdetails
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLORVOROdetails));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.uGroupBoxSchankbediener.Controls.Add(this.xtbBedNrSchankKredit);
            this.uGroupBoxSchankbediener.Controls.Add(this.ultraLabel39);
            this.uGroupBoxSchankbediener.Controls.Add(this.ultraLabel29);
            this.uGroupBoxSchankbediener.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxSchankbediener.HeaderAppearance = appearance;
            this.uGroupBoxSchankbediener.Location = new System.Drawing.Point(17, 29);
            this.uGroupBoxSchankbediener.Name = "uGroupBoxSchankbediener";
            this.uGroupBoxSchankbediener.Size = new System.Drawing.Size(333, 78);
            this.uGroupBoxSchankbediener.TabIndex = 1;
            this.uGroupBoxSchankbediener.Text = "Schank";
            // 
            // xtbBedNrSchankDebit
            // 
            this.xtbBedNrSchankDebit.AcceptMinus = false;
            this.xtbBedNrSchankDebit.AcceptSpaces = false;
            this.xtbBedNrSchankDebit.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBedNrSchankDebit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBedNrSchankDebit.DigitsDecimal = 0;
            this.xtbBedNrSchankDebit.DigitsPredecimal = 4;
            this.xtbBedNrSchankDebit.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBedNrSchankDebit.ErlaubteSonderzeichen")));
            this.xtbBedNrSchankDebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbBedNrSchankDebit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBedNrSchankDebit.FormateNumericOnLeave = true;
            this.xtbBedNrSchankDebit.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBedNrSchankDebit.Location = new System.Drawing.Point(128, 47);
            this.xtbBedNrSchankDebit.MaxLength = 0;
            this.xtbBedNrSchankDebit.Name = "xtbBedNrSchankDebit";
            this.xtbBedNrSchankDebit.NumericAcceptStringEmpty = false;
            this.xtbBedNrSchankDebit.ShortcutsEnabled = false;
            this.xtbBedNrSchankDebit.ShowGroupSeparator = false;
            this.xtbBedNrSchankDebit.Size = new System.Drawing.Size(70, 22);
            this.xtbBedNrSchankDebit.Suppress_0_Values = true;
            this.xtbBedNrSchankDebit.TabIndex = 3;
            this.xtbBedNrSchankDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // xtbBedNrSchankKredit
            // 
            this.xtbBedNrSchankKredit.AcceptMinus = false;
            this.xtbBedNrSchankKredit.AcceptSpaces = false;
            this.xtbBedNrSchankKredit.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBedNrSchankKredit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBedNrSchankKredit.DigitsDecimal = 0;
            this.xtbBedNrSchankKredit.DigitsPredecimal = 4;
            this.xtbBedNrSchankKredit.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBedNrSchankKredit.ErlaubteSonderzeichen")));
            this.xtbBedNrSchankKredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbBedNrSchankKredit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBedNrSchankKredit.FormateNumericOnLeave = true;
            this.xtbBedNrSchankKredit.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBedNrSchankKredit.Location = new System.Drawing.Point(128, 19);
            this.xtbBedNrSchankKredit.MaxLength = 0;
            this.xtbBedNrSchankKredit.Name = "xtbBedNrSchankKredit";
            this.xtbBedNrSchankKredit.NumericAcceptStringEmpty = false;
            this.xtbBedNrSchankKredit.ShortcutsEnabled = false;
            this.xtbBedNrSchankKredit.ShowGroupSeparator = false;
            this.xtbBedNrSchankKredit.Size = new System.Drawing.Size(70, 22);
            this.xtbBedNrSchankKredit.Suppress_0_Values = true;
            this.xtbBedNrSchankKredit.TabIndex = 1;
            this.xtbBedNrSchankKredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel39
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel39.Appearance = appearance49;
            this.ultraLabel39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ultraLabel39.Location = new System.Drawing.Point(11, 50);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(123, 23);
            this.ultraLabel39.TabIndex = 2;
            this.ultraLabel39.Text = "Bediener-Nr Debit";
            // 
            // ultraLabel29
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel29.Appearance = appearance26;
            this.ultraLabel29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ultraLabel29.Location = new System.Drawing.Point(11, 22);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(123, 23);
            this.ultraLabel29.TabIndex = 0;
            this.ultraLabel29.Text = "Bediener-Nr Kredit";
            // 
            // ultraLabel38
            // 
            this.ultraLabel38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel38.Appearance = appearance39;
            this.ultraLabel38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ultraLabel38.Location = new System.Drawing.Point(19, 695);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(595, 23);
            this.ultraLabel38.TabIndex = 4;
            this.ultraLabel38.Text = "Benutzen Sie auch die Tasten \"Bild auf\" und \"Bild ab\" für Datensatz zurück / vor, u" +
    "nd \"Enter\" für Speichern";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraTabControl1.Appearance = appearance50;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(984, 615);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.ButtonSharp;
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Grunddaten";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Erweitert";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(982, 592);
            // 
            // ultraLabel37
            // 
            this.ultraLabel37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel37.Appearance = appearance27;
            this.ultraLabel37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel37.Location = new System.Drawing.Point(241, 635);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(207, 53);
            this.ultraLabel37.TabIndex = 3;
            this.ultraLabel37.Text = "* Chef: kann sich auch für andere Bediener anmelden - unter Beibehaltung der eige" +
    "nen Berechtigungen";
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Location = new System.Drawing.Point(876, 635);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
            this.btnSchliessen.TabIndex = 7;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Location = new System.Drawing.Point(737, 635);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(120, 53);
            this.btnSpeichern.TabIndex = 6;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Location = new System.Drawing.Point(504, 635);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(120, 53);
            this.btnNeu.TabIndex = 5;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.ubtnNeu_Click);
            // 
            // btnZurueck
            // 
            this.btnZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnZurueck.Location = new System.Drawing.Point(13, 635);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(105, 53);
            this.btnZurueck.TabIndex = 1;
            this.btnZurueck.Text = "<";
            this.btnZurueck.UseVisualStyleBackColor = true;
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // btnVor
            // 
            this.btnVor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnVor.Location = new System.Drawing.Point(124, 635);
            this.btnVor.Name = "btnVor";
            this.btnVor.Size = new System.Drawing.Size(105, 53);
            this.btnVor.TabIndex = 2;
            this.btnVor.Text = ">";
            this.btnVor.UseVisualStyleBackColor = true;
            this.btnVor.Click += new System.EventHandler(this.btnVor_Click);
            // 
            // formLORVOROdetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnVor);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.ultraLabel37);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.ultraLabel38);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 180);
            this.Name = "formLORVOROdetails";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Bediener - Neu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formLORVOROdetails_FormClosing);
            this.Shown += new System.EventHandler(this.formLORVOROdetails_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formLORVOROdetails_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceCommis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceErbRechte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbErbRechte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbChef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxBerechtigungen)).EndInit();
            this.uGroupBoxBerechtigungen.ResumeLayout(false);
            this.uGroupBoxBerechtigungen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischUmbuchenBon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischUmbuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgAendernFrueherZA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptionSetMinusmenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceKarte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxIK)).EndInit();
            this.uGroupBoxIK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoAlleKeines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoVW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoEV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischuebernahme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbPGM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKartei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMwStRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbZwischenrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbZimmerBuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgStornieren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgAendernStornoSperren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischuebergabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgAendernAktuell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgAusdruckAktuell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgAusdruckFrueher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbPreisaenderung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLagerfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxBedienerFuer)).EndInit();
            this.uGroupBoxBedienerFuer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbUebungBondruck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptionSetBedienerFuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxRevier)).EndInit();
            this.uGroupBoxRevier.ResumeLayout(false);
            this.uGroupBoxRevier.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbShutdownRestart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbShutdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbZeiterfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProtInvKetteBeiUmsatz0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischreservierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbZimmerzuordnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMaison)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxRabatt)).EndInit();
            this.uGroupBoxRabatt.ResumeLayout(false);
            this.uGroupBoxRabatt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbNurEigeneTische)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbAnzahlung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSammeltischBuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxLager)).EndInit();
            this.uGroupBoxLager.ResumeLayout(false);
            this.uGroupBoxLager.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbFassungAufHL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLagerUmbuchenVorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorLager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLagerUmbuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLagerNichtVeraendern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbUmsatzabfrage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbAlleTischeAbrechnen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSammeltischAbrechnen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbAdressUebersicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbOffeneTischeDrucken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbIstbestand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSB_ZW_Bon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMenubestellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbWareneingang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxTischplan)).EndInit();
            this.uGroupBoxTischplan.ResumeLayout(false);
            this.uGroupBoxTischplan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMitGaStarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRaeume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbStammgaeste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMitBelTiStarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMitZiStarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischplanDrucken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRaumgestaltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischgestaltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischVerschieben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxDiverses)).EndInit();
            this.uGroupBoxDiverses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbSofortkorrektur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKartenwechsel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTerminaljournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxChip)).EndInit();
            this.uGroupBoxChip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbChipNeu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbChipLoeschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbChipAufwerten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxSchankbediener)).EndInit();
            this.uGroupBoxSchankbediener.ResumeLayout(false);
            this.uGroupBoxSchankbediener.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
