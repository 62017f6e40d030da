namespace OBDALIN {
    public partial class formOBDALIN {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALIN));

            this.ucbDiv_KarteMerken.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv_KarteMerken.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv_KarteMerken.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv_KarteMerken.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv_KarteMerken.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv_KarteMerken.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv_KarteMerken.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv_KarteMerken.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv_KarteMerken.Location = new System.Drawing.Point(683, 7);
            this.ucbDiv_KarteMerken.Name = "ucbDiv_KarteMerken";
            this.ucbDiv_KarteMerken.Size = new System.Drawing.Size(224, 22);
            this.ucbDiv_KarteMerken.TabIndex = 0;
            this.ucbDiv_KarteMerken.Text = "Letzte Kartenunterteilung merken";
            // 
            // ucbDiv_SammelnPreis0loeschen
            // 
            this.ucbDiv_SammelnPreis0loeschen.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv_SammelnPreis0loeschen.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv_SammelnPreis0loeschen.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv_SammelnPreis0loeschen.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv_SammelnPreis0loeschen.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv_SammelnPreis0loeschen.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv_SammelnPreis0loeschen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv_SammelnPreis0loeschen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv_SammelnPreis0loeschen.Location = new System.Drawing.Point(410, 7);
            this.ucbDiv_SammelnPreis0loeschen.Name = "ucbDiv_SammelnPreis0loeschen";
            this.ucbDiv_SammelnPreis0loeschen.Size = new System.Drawing.Size(102, 22);
            this.ucbDiv_SammelnPreis0loeschen.TabIndex = 3;
            this.ucbDiv_SammelnPreis0loeschen.Text = "0-Preis Artikel";
            // 
            // ucbDiv_Bonierzeilen
            // 
            this.ucbDiv_Bonierzeilen.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv_Bonierzeilen.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv_Bonierzeilen.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv_Bonierzeilen.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv_Bonierzeilen.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv_Bonierzeilen.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv_Bonierzeilen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv_Bonierzeilen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv_Bonierzeilen.Location = new System.Drawing.Point(9, 7);
            this.ucbDiv_Bonierzeilen.Name = "ucbDiv_Bonierzeilen";
            this.ucbDiv_Bonierzeilen.Size = new System.Drawing.Size(247, 22);
            this.ucbDiv_Bonierzeilen.TabIndex = 0;
            this.ucbDiv_Bonierzeilen.Text = "Bonierzeilen nach Bondruck sammeln";

            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 528);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(279, 18);
            this.label2.TabIndex = 13;
            this.label2.Text = "Bedieneranmeldung Buttons für Bediener";
            // 
            // uceDivBed
            // 
            this.uceDivBed.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivBed.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDivBed.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDivBed.Enabled = false;
            this.uceDivBed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDivBed.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivBed.Location = new System.Drawing.Point(193, 493);
            this.uceDivBed.MaxDropDownItems = 20;
            this.uceDivBed.Name = "uceDivBed";
            this.uceDivBed.Size = new System.Drawing.Size(201, 24);
            this.uceDivBed.TabIndex = 12;
            // 
            // uGroupBoxKarten
            // 
            this.uGroupBoxKarten.Controls.Add(this.uceDivKarteLager);
            this.uGroupBoxKarten.Controls.Add(this.uceDivKarteMenu);
            this.uGroupBoxKarten.Controls.Add(this.uceDivKarte);
            this.uGroupBoxKarten.Controls.Add(this.ultraLabel38);
            this.uGroupBoxKarten.Controls.Add(this.ultraLabel14);
            this.uGroupBoxKarten.Controls.Add(this.ultraLabel39);
            this.uGroupBoxKarten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxKarten.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxKarten.Location = new System.Drawing.Point(429, 486);
            this.uGroupBoxKarten.Name = "uGroupBoxKarten";
            this.uGroupBoxKarten.Size = new System.Drawing.Size(541, 67);
            this.uGroupBoxKarten.TabIndex = 17;
            this.uGroupBoxKarten.Text = "Standardkarten an diesem Arbeitsplatz";
            // 
            // uceDivKarteLager
            // 
            this.uceDivKarteLager.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivKarteLager.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDivKarteLager.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDivKarteLager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDivKarteLager.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivKarteLager.Location = new System.Drawing.Point(361, 36);
            this.uceDivKarteLager.MaxDropDownItems = 20;
            this.uceDivKarteLager.Name = "uceDivKarteLager";
            this.uceDivKarteLager.Size = new System.Drawing.Size(170, 24);
            this.uceDivKarteLager.TabIndex = 5;
            // 
            // uceDivKarteMenu
            // 
            this.uceDivKarteMenu.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivKarteMenu.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDivKarteMenu.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDivKarteMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDivKarteMenu.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivKarteMenu.Location = new System.Drawing.Point(185, 36);
            this.uceDivKarteMenu.MaxDropDownItems = 20;
            this.uceDivKarteMenu.Name = "uceDivKarteMenu";
            this.uceDivKarteMenu.Size = new System.Drawing.Size(170, 24);
            this.uceDivKarteMenu.TabIndex = 3;
            // 
            // uceDivKarte
            // 
            this.uceDivKarte.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivKarte.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDivKarte.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDivKarte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDivKarte.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivKarte.Location = new System.Drawing.Point(9, 36);
            this.uceDivKarte.MaxDropDownItems = 20;
            this.uceDivKarte.Name = "uceDivKarte";
            this.uceDivKarte.Size = new System.Drawing.Size(170, 24);
            this.uceDivKarte.TabIndex = 1;
            // 
            // ultraLabel38
            // 
            this.ultraLabel38.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel38.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel38.Location = new System.Drawing.Point(185, 20);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(150, 22);
            this.ultraLabel38.TabIndex = 2;
            this.ultraLabel38.Text = "Menübestellung";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(150, 22);
            this.ultraLabel14.TabIndex = 0;
            this.ultraLabel14.Text = "Karte";
            // 
            // ultraLabel39
            // 
            this.ultraLabel39.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel39.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel39.Location = new System.Drawing.Point(361, 20);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(150, 22);
            this.ultraLabel39.TabIndex = 4;
            this.ultraLabel39.Text = "Lager";
            // 
            // uGroupBoxLager
            // 
            this.uGroupBoxLager.Controls.Add(this.uceDivLagerRezeptur);
            this.uGroupBoxLager.Controls.Add(this.ultraLabel4);
            this.uGroupBoxLager.Controls.Add(this.uceDivLager);
            this.uGroupBoxLager.Controls.Add(this.rbDivLagerNr);
            this.uGroupBoxLager.Controls.Add(this.rbDivLagerBed);
            this.uGroupBoxLager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxLager.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxLager.Location = new System.Drawing.Point(429, 417);
            this.uGroupBoxLager.Name = "uGroupBoxLager";
            this.uGroupBoxLager.Size = new System.Drawing.Size(541, 67);
            this.uGroupBoxLager.TabIndex = 17;
            this.uGroupBoxLager.Text = "Lagerabbuchung";
            // 
            // uceDivLagerRezeptur
            // 
            this.uceDivLagerRezeptur.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivLagerRezeptur.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDivLagerRezeptur.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDivLagerRezeptur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDivLagerRezeptur.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivLagerRezeptur.Location = new System.Drawing.Point(361, 36);
            this.uceDivLagerRezeptur.MaxDropDownItems = 20;
            this.uceDivLagerRezeptur.Name = "uceDivLagerRezeptur";
            this.uceDivLagerRezeptur.Size = new System.Drawing.Size(170, 24);
            this.uceDivLagerRezeptur.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(361, 17);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(61, 22);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "Rezeptur";
            // 
            // uceDivLager
            // 
            this.uceDivLager.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivLager.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDivLager.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDivLager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uceDivLager.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDivLager.Location = new System.Drawing.Point(185, 37);
            this.uceDivLager.MaxDropDownItems = 20;
            this.uceDivLager.Name = "uceDivLager";
            this.uceDivLager.Size = new System.Drawing.Size(170, 24);
            this.uceDivLager.TabIndex = 2;
            // 
            // rbDivLagerNr
            // 
            this.rbDivLagerNr.AutoSize = true;
            this.rbDivLagerNr.Checked = true;
            this.rbDivLagerNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDivLagerNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDivLagerNr.Location = new System.Drawing.Point(120, 38);
            this.rbDivLagerNr.Name = "rbDivLagerNr";
            this.rbDivLagerNr.Size = new System.Drawing.Size(61, 20);
            this.rbDivLagerNr.TabIndex = 1;
            this.rbDivLagerNr.TabStop = true;
            this.rbDivLagerNr.Tag = "";
            this.rbDivLagerNr.Text = "Lager";
            this.rbDivLagerNr.UseVisualStyleBackColor = true;
            this.rbDivLagerNr.CheckedChanged += new System.EventHandler(this.rbDivLagerNr_CheckedChanged);
            // 
            // rbDivLagerBed
            // 
            this.rbDivLagerBed.AutoSize = true;
            this.rbDivLagerBed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDivLagerBed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDivLagerBed.Location = new System.Drawing.Point(9, 38);
            this.rbDivLagerBed.Name = "rbDivLagerBed";
            this.rbDivLagerBed.Size = new System.Drawing.Size(105, 20);
            this.rbDivLagerBed.TabIndex = 0;
            this.rbDivLagerBed.Text = "laut Bediener";
            this.rbDivLagerBed.UseVisualStyleBackColor = true;
            this.rbDivLagerBed.CheckedChanged += new System.EventHandler(this.rbDivLagerBed_CheckedChanged);
            // 
            // xtbDivPwVorg
            // 
            this.xtbDivPwVorg.AcceptMinus = false;
            this.xtbDivPwVorg.AcceptSpaces = false;
            this.xtbDivPwVorg.BackColor = System.Drawing.SystemColors.Window;
            this.xtbDivPwVorg.DigitsDecimal = 0;
            this.xtbDivPwVorg.DigitsPredecimal = 1;
            this.xtbDivPwVorg.Enabled = false;
            this.xtbDivPwVorg.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbDivPwVorg.ErlaubteSonderzeichen")));
            this.xtbDivPwVorg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbDivPwVorg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbDivPwVorg.FormateNumericOnLeave = true;
            this.xtbDivPwVorg.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite;
            this.xtbDivPwVorg.Location = new System.Drawing.Point(352, 443);
            this.xtbDivPwVorg.MaxLength = 0;
            this.xtbDivPwVorg.Name = "xtbDivPwVorg";
            this.xtbDivPwVorg.NumericAcceptStringEmpty = false;
            this.xtbDivPwVorg.ShortcutsEnabled = false;
            this.xtbDivPwVorg.ShowGroupSeparator = true;
            this.xtbDivPwVorg.Size = new System.Drawing.Size(42, 22);
            this.xtbDivPwVorg.Suppress_0_Values = true;
            this.xtbDivPwVorg.TabIndex = 9;
            this.xtbDivPwVorg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbDivPwVorg.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbDivPwVorg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbDivPwVorg.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbDivPwVorg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ucbDivProgstartBonier
            // 
            this.ucbDivProgstartBonier.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivProgstartBonier.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivProgstartBonier.Appearance.FontData.BoldAsString = "True";
            this.ucbDivProgstartBonier.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivProgstartBonier.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivProgstartBonier.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivProgstartBonier.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivProgstartBonier.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivProgstartBonier.Location = new System.Drawing.Point(12, 472);
            this.ucbDivProgstartBonier.Name = "ucbDivProgstartBonier";
            this.ucbDivProgstartBonier.Size = new System.Drawing.Size(395, 22);
            this.ucbDivProgstartBonier.TabIndex = 10;
            this.ucbDivProgstartBonier.Text = "Nach Programmstart sofort in die Boniermaske wechseln";
            this.ucbDivProgstartBonier.CheckedChanged += new System.EventHandler(this.ucbDivProgstartBonier_CheckedChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(32, 499);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(163, 22);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Autom. mit Bediener anmelden:";
            // 
            // uGroupBoxBonSort
            // 
            this.uGroupBoxBonSort.ContentAreaAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.uGroupBoxBonSort.Controls.Add(this.ucbDivBonSortButtonGang);
            this.uGroupBoxBonSort.Controls.Add(this.rbDivBonSortKZ);
            this.uGroupBoxBonSort.Controls.Add(this.rbDivBonSortEingabe);
            this.uGroupBoxBonSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxBonSort.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxBonSort.Location = new System.Drawing.Point(617, 343);
            this.uGroupBoxBonSort.Name = "uGroupBoxBonSort";
            this.uGroupBoxBonSort.Size = new System.Drawing.Size(353, 68);
            this.uGroupBoxBonSort.TabIndex = 6;
            this.uGroupBoxBonSort.Text = "Bon-Sortierung nach:";
            // 
            // ucbDivBonSortButtonGang
            // 
            this.ucbDivBonSortButtonGang.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivBonSortButtonGang.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivBonSortButtonGang.Appearance.FontData.BoldAsString = "False";
            this.ucbDivBonSortButtonGang.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDivBonSortButtonGang.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivBonSortButtonGang.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivBonSortButtonGang.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivBonSortButtonGang.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivBonSortButtonGang.Location = new System.Drawing.Point(28, 41);
            this.ucbDivBonSortButtonGang.Name = "ucbDivBonSortButtonGang";
            this.ucbDivBonSortButtonGang.Size = new System.Drawing.Size(156, 22);
            this.ucbDivBonSortButtonGang.TabIndex = 2;
            this.ucbDivBonSortButtonGang.Text = "Button 'Gang' anzeigen";
            // 
            // rbDivBonSortKZ
            // 
            this.rbDivBonSortKZ.AutoSize = true;
            this.rbDivBonSortKZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDivBonSortKZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDivBonSortKZ.Location = new System.Drawing.Point(93, 20);
            this.rbDivBonSortKZ.Name = "rbDivBonSortKZ";
            this.rbDivBonSortKZ.Size = new System.Drawing.Size(253, 20);
            this.rbDivBonSortKZ.TabIndex = 1;
            this.rbDivBonSortKZ.Tag = "";
            this.rbDivBonSortKZ.Text = "Sortierkennzeichen und Artikelnummer";
            this.rbDivBonSortKZ.UseVisualStyleBackColor = true;
            // 
            // rbDivBonSortEingabe
            // 
            this.rbDivBonSortEingabe.AutoSize = true;
            this.rbDivBonSortEingabe.Checked = true;
            this.rbDivBonSortEingabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDivBonSortEingabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDivBonSortEingabe.Location = new System.Drawing.Point(9, 20);
            this.rbDivBonSortEingabe.Name = "rbDivBonSortEingabe";
            this.rbDivBonSortEingabe.Size = new System.Drawing.Size(77, 20);
            this.rbDivBonSortEingabe.TabIndex = 0;
            this.rbDivBonSortEingabe.TabStop = true;
            this.rbDivBonSortEingabe.Text = "Eingabe";
            this.rbDivBonSortEingabe.UseVisualStyleBackColor = true;
            this.rbDivBonSortEingabe.CheckedChanged += new System.EventHandler(this.rbDivBonSortEingabe_CheckedChanged);
            // 
            // uGroupBoxRgSort
            // 
            this.uGroupBoxRgSort.ContentAreaAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.uGroupBoxRgSort.Controls.Add(this.rbDivRgSortWG);
            this.uGroupBoxRgSort.Controls.Add(this.rbDivRgSortKZ);
            this.uGroupBoxRgSort.Controls.Add(this.rbDivRgSortEingabe);
            this.uGroupBoxRgSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxRgSort.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxRgSort.Location = new System.Drawing.Point(617, 268);
            this.uGroupBoxRgSort.Name = "uGroupBoxRgSort";
            this.uGroupBoxRgSort.Size = new System.Drawing.Size(353, 69);
            this.uGroupBoxRgSort.TabIndex = 4;
            this.uGroupBoxRgSort.Text = "Rechnungs-Sortierung nach:";
            // 
            // rbDivRgSortWG
            // 
            this.rbDivRgSortWG.AutoSize = true;
            this.rbDivRgSortWG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDivRgSortWG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDivRgSortWG.Location = new System.Drawing.Point(237, 20);
            this.rbDivRgSortWG.Name = "rbDivRgSortWG";
            this.rbDivRgSortWG.Size = new System.Drawing.Size(109, 20);
            this.rbDivRgSortWG.TabIndex = 2;
            this.rbDivRgSortWG.Tag = "";
            this.rbDivRgSortWG.Text = "Warengruppe";
            this.rbDivRgSortWG.UseVisualStyleBackColor = true;
            // 
            // rbDivRgSortKZ
            // 
            this.rbDivRgSortKZ.AutoSize = true;
            this.rbDivRgSortKZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDivRgSortKZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDivRgSortKZ.Location = new System.Drawing.Point(91, 20);
            this.rbDivRgSortKZ.Name = "rbDivRgSortKZ";
            this.rbDivRgSortKZ.Size = new System.Drawing.Size(140, 20);
            this.rbDivRgSortKZ.TabIndex = 1;
            this.rbDivRgSortKZ.Tag = "";
            this.rbDivRgSortKZ.Text = "Sortierkennzeichen";
            this.rbDivRgSortKZ.UseVisualStyleBackColor = true;
            // 
            // rbDivRgSortEingabe
            // 
            this.rbDivRgSortEingabe.AutoSize = true;
            this.rbDivRgSortEingabe.Checked = true;
            this.rbDivRgSortEingabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDivRgSortEingabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDivRgSortEingabe.Location = new System.Drawing.Point(9, 20);
            this.rbDivRgSortEingabe.Name = "rbDivRgSortEingabe";
            this.rbDivRgSortEingabe.Size = new System.Drawing.Size(77, 20);
            this.rbDivRgSortEingabe.TabIndex = 0;
            this.rbDivRgSortEingabe.TabStop = true;
            this.rbDivRgSortEingabe.Text = "Eingabe";
            this.rbDivRgSortEingabe.UseVisualStyleBackColor = true;
            // 
            // uGroupBoxNachBon
            // 
            this.uGroupBoxNachBon.ContentAreaAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.uGroupBoxNachBon.Controls.Add(this.rbDivNachBonTischEing);
            this.uGroupBoxNachBon.Controls.Add(this.ucbDiv_Lock);
            this.uGroupBoxNachBon.Controls.Add(this.rbDivNachBonBedEing);
            this.uGroupBoxNachBon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxNachBon.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxNachBon.Location = new System.Drawing.Point(12, 343);
            this.uGroupBoxNachBon.Name = "uGroupBoxNachBon";
            this.uGroupBoxNachBon.Size = new System.Drawing.Size(599, 68);
            this.uGroupBoxNachBon.TabIndex = 5;
            this.uGroupBoxNachBon.Text = "Nach Bondruck zurück zu:";
            // 
            // rbDivNachBonTischEing
            // 
            this.rbDivNachBonTischEing.AutoSize = true;
            this.rbDivNachBonTischEing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDivNachBonTischEing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDivNachBonTischEing.Location = new System.Drawing.Point(338, 20);
            this.rbDivNachBonTischEing.Name = "rbDivNachBonTischEing";
            this.rbDivNachBonTischEing.Size = new System.Drawing.Size(109, 20);
            this.rbDivNachBonTischEing.TabIndex = 1;
            this.rbDivNachBonTischEing.Text = "Tischeingabe";
            this.rbDivNachBonTischEing.UseVisualStyleBackColor = true;
            this.rbDivNachBonTischEing.CheckedChanged += new System.EventHandler(this.rbDivNachBonTischEing_CheckedChanged);
            // 
            // ucbDiv_Lock
            // 
            this.ucbDiv_Lock.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv_Lock.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDiv_Lock.Appearance.FontData.BoldAsString = "False";
            this.ucbDiv_Lock.Appearance.FontData.SizeInPoints = 9F;
            this.ucbDiv_Lock.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv_Lock.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv_Lock.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv_Lock.Enabled = false;
            this.ucbDiv_Lock.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv_Lock.Location = new System.Drawing.Point(28, 41);
            this.ucbDiv_Lock.Name = "ucbDiv_Lock";
            this.ucbDiv_Lock.Size = new System.Drawing.Size(145, 22);
            this.ucbDiv_Lock.TabIndex = 2;
            this.ucbDiv_Lock.Text = "\"Lock\"-Button (Tablet)";
            // 
            // rbDivNachBonBedEing
            // 
            this.rbDivNachBonBedEing.AutoSize = true;
            this.rbDivNachBonBedEing.Checked = true;
            this.rbDivNachBonBedEing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDivNachBonBedEing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDivNachBonBedEing.Location = new System.Drawing.Point(9, 20);
            this.rbDivNachBonBedEing.Name = "rbDivNachBonBedEing";
            this.rbDivNachBonBedEing.Size = new System.Drawing.Size(323, 20);
            this.rbDivNachBonBedEing.TabIndex = 0;
            this.rbDivNachBonBedEing.TabStop = true;
            this.rbDivNachBonBedEing.Text = "Bedienereingabe bzw. Boniermaske (SB-Lösung) ";
            this.rbDivNachBonBedEing.UseVisualStyleBackColor = true;
            // 
            // ucbDivPwVorg
            // 
            this.ucbDivPwVorg.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivPwVorg.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivPwVorg.Appearance.FontData.BoldAsString = "True";
            this.ucbDivPwVorg.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivPwVorg.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivPwVorg.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivPwVorg.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivPwVorg.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivPwVorg.Location = new System.Drawing.Point(12, 444);
            this.ucbDivPwVorg.Name = "ucbDivPwVorg";
            this.ucbDivPwVorg.Size = new System.Drawing.Size(339, 22);
            this.ucbDivPwVorg.TabIndex = 8;
            this.ucbDivPwVorg.Text = "Passwortebene bei Start an diesem Arbeitsplatz:";
            this.ucbDivPwVorg.CheckedChanged += new System.EventHandler(this.ucbDivPwVorg_CheckedChanged);
            // 
            // uGroupBoxRgDruck
            // 
            this.uGroupBoxRgDruck.ContentAreaAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.uGroupBoxRgDruck.Controls.Add(this.ucbDivRgReKorrStornoRg);
            this.uGroupBoxRgDruck.Controls.Add(this.ucbDivRgDruckFrage);
            this.uGroupBoxRgDruck.Controls.Add(this.ucbDivRgDruckKein);
            this.uGroupBoxRgDruck.Controls.Add(this.ucbDivRgDruckVerpfl);
            this.uGroupBoxRgDruck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxRgDruck.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxRgDruck.Location = new System.Drawing.Point(12, 268);
            this.uGroupBoxRgDruck.Name = "uGroupBoxRgDruck";
            this.uGroupBoxRgDruck.Size = new System.Drawing.Size(599, 69);
            this.uGroupBoxRgDruck.TabIndex = 3;
            this.uGroupBoxRgDruck.Text = "Rechnungsdruck";
            // 
            // ucbDivRgReKorrStornoRg
            // 
            this.ucbDivRgReKorrStornoRg.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivRgReKorrStornoRg.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivRgReKorrStornoRg.Appearance.FontData.BoldAsString = "False";
            this.ucbDivRgReKorrStornoRg.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivRgReKorrStornoRg.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivRgReKorrStornoRg.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivRgReKorrStornoRg.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivRgReKorrStornoRg.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivRgReKorrStornoRg.Location = new System.Drawing.Point(6, 43);
            this.ucbDivRgReKorrStornoRg.Name = "ucbDivRgReKorrStornoRg";
            this.ucbDivRgReKorrStornoRg.Size = new System.Drawing.Size(292, 22);
            this.ucbDivRgReKorrStornoRg.TabIndex = 3;
            this.ucbDivRgReKorrStornoRg.Text = "Bei Rg-Korrektur Frage, ob Druck Storno-Rg";
            // 
            // ucbDivRgDruckFrage
            // 
            this.ucbDivRgDruckFrage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckFrage.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckFrage.Appearance.FontData.BoldAsString = "False";
            this.ucbDivRgDruckFrage.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivRgDruckFrage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivRgDruckFrage.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckFrage.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckFrage.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivRgDruckFrage.Location = new System.Drawing.Point(385, 20);
            this.ucbDivRgDruckFrage.Name = "ucbDivRgDruckFrage";
            this.ucbDivRgDruckFrage.Size = new System.Drawing.Size(171, 22);
            this.ucbDivRgDruckFrage.TabIndex = 2;
            this.ucbDivRgDruckFrage.Text = "Frage, ob Rg.-Ausdruck";
            this.ucbDivRgDruckFrage.CheckedChanged += new System.EventHandler(this.ucbDivRgDruckFrage_CheckedChanged);
            // 
            // ucbDivRgDruckKein
            // 
            this.ucbDivRgDruckKein.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckKein.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckKein.Appearance.FontData.BoldAsString = "False";
            this.ucbDivRgDruckKein.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivRgDruckKein.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivRgDruckKein.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckKein.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckKein.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivRgDruckKein.Location = new System.Drawing.Point(193, 20);
            this.ucbDivRgDruckKein.Name = "ucbDivRgDruckKein";
            this.ucbDivRgDruckKein.Size = new System.Drawing.Size(194, 22);
            this.ucbDivRgDruckKein.TabIndex = 1;
            this.ucbDivRgDruckKein.Text = "Standard kein Rg.-Ausdruck";
            this.ucbDivRgDruckKein.CheckedChanged += new System.EventHandler(this.ucbDivRgDruckKein_CheckedChanged);
            // 
            // ucbDivRgDruckVerpfl
            // 
            this.ucbDivRgDruckVerpfl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckVerpfl.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckVerpfl.Appearance.FontData.BoldAsString = "False";
            this.ucbDivRgDruckVerpfl.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivRgDruckVerpfl.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivRgDruckVerpfl.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckVerpfl.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivRgDruckVerpfl.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivRgDruckVerpfl.Location = new System.Drawing.Point(6, 20);
            this.ucbDivRgDruckVerpfl.Name = "ucbDivRgDruckVerpfl";
            this.ucbDivRgDruckVerpfl.Size = new System.Drawing.Size(190, 22);
            this.ucbDivRgDruckVerpfl.TabIndex = 0;
            this.ucbDivRgDruckVerpfl.Text = "Rg.-Ausdruck verpflichtend";
            this.ucbDivRgDruckVerpfl.CheckedChanged += new System.EventHandler(this.ucbDivRgDruckVerpfl_CheckedChanged);
            // 
            // uGroupBoxGrafikBonSystem
            // 
            this.uGroupBoxGrafikBonSystem.ContentAreaAppearance.BorderColor = System.Drawing.Color.Yellow;
            this.uGroupBoxGrafikBonSystem.Controls.Add(this.ucbDivBonZeilenGross);
            this.uGroupBoxGrafikBonSystem.Controls.Add(this.ucbDivGrafikButtonsOhneFarbverlauf);
            this.uGroupBoxGrafikBonSystem.Controls.Add(this.ucbDivGrafikKraeftigeFarben);
            this.uGroupBoxGrafikBonSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxGrafikBonSystem.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxGrafikBonSystem.Location = new System.Drawing.Point(12, 172);
            this.uGroupBoxGrafikBonSystem.Name = "uGroupBoxGrafikBonSystem";
            this.uGroupBoxGrafikBonSystem.Size = new System.Drawing.Size(958, 48);
            this.uGroupBoxGrafikBonSystem.TabIndex = 1;
            this.uGroupBoxGrafikBonSystem.Text = "Grafik Boniersystem";
            // 
            // ucbDivBonZeilenGross
            // 
            this.ucbDivBonZeilenGross.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivBonZeilenGross.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivBonZeilenGross.Appearance.FontData.BoldAsString = "False";
            this.ucbDivBonZeilenGross.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivBonZeilenGross.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivBonZeilenGross.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivBonZeilenGross.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivBonZeilenGross.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivBonZeilenGross.Location = new System.Drawing.Point(422, 19);
            this.ucbDivBonZeilenGross.Name = "ucbDivBonZeilenGross";
            this.ucbDivBonZeilenGross.Size = new System.Drawing.Size(201, 22);
            this.ucbDivBonZeilenGross.TabIndex = 2;
            this.ucbDivBonZeilenGross.Text = "Bonierzeilen groß anzeigen";
            // 
            // ucbDivGrafikButtonsOhneFarbverlauf
            // 
            this.ucbDivGrafikButtonsOhneFarbverlauf.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivGrafikButtonsOhneFarbverlauf.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivGrafikButtonsOhneFarbverlauf.Appearance.FontData.BoldAsString = "False";
            this.ucbDivGrafikButtonsOhneFarbverlauf.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivGrafikButtonsOhneFarbverlauf.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivGrafikButtonsOhneFarbverlauf.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivGrafikButtonsOhneFarbverlauf.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivGrafikButtonsOhneFarbverlauf.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivGrafikButtonsOhneFarbverlauf.Location = new System.Drawing.Point(212, 19);
            this.ucbDivGrafikButtonsOhneFarbverlauf.Name = "ucbDivGrafikButtonsOhneFarbverlauf";
            this.ucbDivGrafikButtonsOhneFarbverlauf.Size = new System.Drawing.Size(225, 22);
            this.ucbDivGrafikButtonsOhneFarbverlauf.TabIndex = 1;
            this.ucbDivGrafikButtonsOhneFarbverlauf.Text = "Artikelbuttons ohne Farbverlauf";
            // 
            // ucbDivGrafikKraeftigeFarben
            // 
            this.ucbDivGrafikKraeftigeFarben.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivGrafikKraeftigeFarben.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivGrafikKraeftigeFarben.Appearance.FontData.BoldAsString = "False";
            this.ucbDivGrafikKraeftigeFarben.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivGrafikKraeftigeFarben.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivGrafikKraeftigeFarben.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivGrafikKraeftigeFarben.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivGrafikKraeftigeFarben.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivGrafikKraeftigeFarben.Location = new System.Drawing.Point(9, 19);
            this.ucbDivGrafikKraeftigeFarben.Name = "ucbDivGrafikKraeftigeFarben";
            this.ucbDivGrafikKraeftigeFarben.Size = new System.Drawing.Size(205, 22);
            this.ucbDivGrafikKraeftigeFarben.TabIndex = 0;
            this.ucbDivGrafikKraeftigeFarben.Text = "Artikelbuttons: kräftige Farben";
            // 
            // uGroupBoxArbPlatzArt
            // 
            this.uGroupBoxArbPlatzArt.ContentAreaAppearance.BorderColor = System.Drawing.Color.Red;
            this.uGroupBoxArbPlatzArt.Controls.Add(this.ucbDivOM_RgFormMerken);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.xtbDivOM_Code);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.ucbDivOM_RgAnzeigen);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.rbDivLiveMonitor);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.ucbDivOM_COM);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.ucbDivOM_ZI_SortName);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.uGroupBoxArbPlatzArtSP);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.rbDivSP);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.ultraLabel27);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.ultraLabel28);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.rbDivBueroplatz);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.uGroupBoxArbPlatzArtOM);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.ultraLabel16);
            this.uGroupBoxArbPlatzArt.Controls.Add(this.rbDivOM);
        }
    }
}
