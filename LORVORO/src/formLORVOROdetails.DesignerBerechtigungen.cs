namespace LORVORO
{
    partial class formLORVOROdetails
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLORVOROdetails));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();

            appearance.BackColor = System.Drawing.Color.Transparent;
            appearance.BackColor2 = System.Drawing.Color.Transparent;
            appearance.FontData.BoldAsString = "False";
            appearance.FontData.SizeInPoints = 9F;
            appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKontoAlleKeines.Appearance = appearance;
            this.ucbKontoAlleKeines.BackColor = System.Drawing.Color.Transparent;
            this.ucbKontoAlleKeines.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKontoAlleKeines.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKontoAlleKeines.Location = new System.Drawing.Point(185, -2);
            this.ucbKontoAlleKeines.Name = "ucbKontoAlleKeines";
            this.ucbKontoAlleKeines.Size = new System.Drawing.Size(84, 22);
            this.ucbKontoAlleKeines.TabIndex = 0;
            this.ucbKontoAlleKeines.Text = "alle/keines";
            this.ucbKontoAlleKeines.CheckedChanged += new System.EventHandler(this.ucbKontoAlleKeines_CheckedChanged);
            // 
            // ucbKontoVW
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKontoVW.Appearance = appearance1;
            this.ucbKontoVW.BackColor = System.Drawing.Color.Transparent;
            this.ucbKontoVW.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKontoVW.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKontoVW.Location = new System.Drawing.Point(137, 80);
            this.ucbKontoVW.Name = "ucbKontoVW";
            this.ucbKontoVW.Size = new System.Drawing.Size(133, 22);
            this.ucbKontoVW.TabIndex = 8;
            this.ucbKontoVW.Text = "Verdorbene Waren";
            this.ucbKontoVW.CheckStateChanged += new System.EventHandler(this.ucbKonto_CheckedChanged);
            // 
            // ucbKontoBR
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKontoBR.Appearance = appearance2;
            this.ucbKontoBR.BackColor = System.Drawing.Color.Transparent;
            this.ucbKontoBR.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKontoBR.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKontoBR.Location = new System.Drawing.Point(137, 40);
            this.ucbKontoBR.Name = "ucbKontoBR";
            this.ucbKontoBR.Size = new System.Drawing.Size(139, 22);
            this.ucbKontoBR.TabIndex = 6;
            this.ucbKontoBR.Text = "Bruch";
            this.ucbKontoBR.CheckStateChanged += new System.EventHandler(this.ucbKonto_CheckedChanged);
            // 
            // ucbKontoSC
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 9F;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKontoSC.Appearance = appearance3;
            this.ucbKontoSC.BackColor = System.Drawing.Color.Transparent;
            this.ucbKontoSC.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKontoSC.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKontoSC.Location = new System.Drawing.Point(137, 60);
            this.ucbKontoSC.Name = "ucbKontoSC";
            this.ucbKontoSC.Size = new System.Drawing.Size(139, 22);
            this.ucbKontoSC.TabIndex = 7;
            this.ucbKontoSC.Text = "Schwund";
            this.ucbKontoSC.CheckStateChanged += new System.EventHandler(this.ucbKonto_CheckedChanged);
            // 
            // ucbKontoBS
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKontoBS.Appearance = appearance4;
            this.ucbKontoBS.BackColor = System.Drawing.Color.Transparent;
            this.ucbKontoBS.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKontoBS.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKontoBS.Location = new System.Drawing.Point(9, 20);
            this.ucbKontoBS.Name = "ucbKontoBS";
            this.ucbKontoBS.Size = new System.Drawing.Size(105, 22);
            this.ucbKontoBS.TabIndex = 1;
            this.ucbKontoBS.Text = "Besprechung";
            this.ucbKontoBS.CheckedChanged += new System.EventHandler(this.ucbKonto_CheckedChanged);
            this.ucbKontoBS.CheckStateChanged += new System.EventHandler(this.ucbKonto_CheckedChanged);
            // 
            // ucbKontoPE
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.SizeInPoints = 9F;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKontoPE.Appearance = appearance5;
            this.ucbKontoPE.BackColor = System.Drawing.Color.Transparent;
            this.ucbKontoPE.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKontoPE.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKontoPE.Location = new System.Drawing.Point(9, 40);
            this.ucbKontoPE.Name = "ucbKontoPE";
            this.ucbKontoPE.Size = new System.Drawing.Size(92, 22);
            this.ucbKontoPE.TabIndex = 2;
            this.ucbKontoPE.Text = "Personal";
            this.ucbKontoPE.CheckStateChanged += new System.EventHandler(this.ucbKonto_CheckedChanged);
            // 
            // ucbKontoAI
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.SizeInPoints = 9F;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKontoAI.Appearance = appearance6;
            this.ucbKontoAI.BackColor = System.Drawing.Color.Transparent;
            this.ucbKontoAI.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKontoAI.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKontoAI.Location = new System.Drawing.Point(137, 20);
            this.ucbKontoAI.Name = "ucbKontoAI";
            this.ucbKontoAI.Size = new System.Drawing.Size(102, 22);
            this.ucbKontoAI.TabIndex = 5;
            this.ucbKontoAI.Text = "All inclusive";
            this.ucbKontoAI.CheckStateChanged += new System.EventHandler(this.ucbKonto_CheckedChanged);
            // 
            // ucbKontoEV
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.SizeInPoints = 9F;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKontoEV.Appearance = appearance7;
            this.ucbKontoEV.BackColor = System.Drawing.Color.Transparent;
            this.ucbKontoEV.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKontoEV.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKontoEV.Location = new System.Drawing.Point(9, 60);
            this.ucbKontoEV.Name = "ucbKontoEV";
            this.ucbKontoEV.Size = new System.Drawing.Size(120, 22);
            this.ucbKontoEV.TabIndex = 3;
            this.ucbKontoEV.Text = "Eigenverbrauch";
            this.ucbKontoEV.CheckStateChanged += new System.EventHandler(this.ucbKonto_CheckedChanged);
            // 
            // ucbKontoKU
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.SizeInPoints = 9F;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKontoKU.Appearance = appearance8;
            this.ucbKontoKU.BackColor = System.Drawing.Color.Transparent;
            this.ucbKontoKU.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKontoKU.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKontoKU.Location = new System.Drawing.Point(9, 80);
            this.ucbKontoKU.Name = "ucbKontoKU";
            this.ucbKontoKU.Size = new System.Drawing.Size(139, 22);
            this.ucbKontoKU.TabIndex = 4;
            this.ucbKontoKU.Text = "Küchenfassung";
            this.ucbKontoKU.CheckStateChanged += new System.EventHandler(this.ucbKonto_CheckedChanged);
            // 
            // ultraLabel3
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(176, 282);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel3.TabIndex = 22;
            this.ultraLabel3.Text = "Bargeld-Bestand";
            // 
            // uceSchank
            // 
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchank.Appearance = appearance10;
            this.uceSchank.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchank.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchank.Enabled = false;
            this.uceSchank.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchank.ItemAppearance = appearance11;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "ohne Tisch";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "freie Tischwahl";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "Tischzwang";
            this.uceSchank.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uceSchank.Location = new System.Drawing.Point(87, 51);
            this.uceSchank.MaxDropDownItems = 20;
            this.uceSchank.Name = "uceSchank";
            this.uceSchank.Size = new System.Drawing.Size(154, 24);
            this.uceSchank.TabIndex = 2;
            // 
            // ucbTischuebernahme
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischuebernahme.Appearance = appearance12;
            this.ucbTischuebernahme.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischuebernahme.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischuebernahme.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischuebernahme.Location = new System.Drawing.Point(289, 72);
            this.ucbTischuebernahme.Name = "ucbTischuebernahme";
            this.ucbTischuebernahme.Size = new System.Drawing.Size(210, 33);
            this.ucbTischuebernahme.TabIndex = 14;
            this.ucbTischuebernahme.Text = "Tischübernahme von Bediener";
            // 
            // ucbPGM
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.FontData.BoldAsString = "False";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbPGM.Appearance = appearance13;
            this.ucbPGM.BackColor = System.Drawing.Color.Transparent;
            this.ucbPGM.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbPGM.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbPGM.Location = new System.Drawing.Point(289, 97);
            this.ucbPGM.Name = "ucbPGM";
            this.ucbPGM.Size = new System.Drawing.Size(210, 33);
            this.ucbPGM.TabIndex = 15;
            this.ucbPGM.Text = "Artikel programmieren (PGM)";
            // 
            // xtbBedEntgelt
            // 
            this.xtbBedEntgelt.AcceptMinus = false;
            this.xtbBedEntgelt.AcceptSpaces = false;
            this.xtbBedEntgelt.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBedEntgelt.DigitsDecimal = 0;
            this.xtbBedEntgelt.DigitsPredecimal = 1;
            this.xtbBedEntgelt.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBedEntgelt.ErlaubteSonderzeichen")));
            this.xtbBedEntgelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBedEntgelt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBedEntgelt.FormateNumericOnLeave = true;
            this.xtbBedEntgelt.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbBedEntgelt.Location = new System.Drawing.Point(673, 152);
            this.xtbBedEntgelt.MaxLength = 0;
            this.xtbBedEntgelt.Name = "xtbBedEntgelt";
            this.xtbBedEntgelt.NumericAcceptStringEmpty = false;
            this.xtbBedEntgelt.ShortcutsEnabled = false;
            this.xtbBedEntgelt.ShowGroupSeparator = true;
            this.xtbBedEntgelt.Size = new System.Drawing.Size(37, 22);
            this.xtbBedEntgelt.Suppress_0_Values = false;
            this.xtbBedEntgelt.TabIndex = 28;
            this.xtbBedEntgelt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBedEntgelt.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBedEntgelt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBedEntgelt.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBedEntgelt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ucbKartei
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.FontData.BoldAsString = "False";
            appearance14.FontData.SizeInPoints = 10F;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKartei.Appearance = appearance14;
            this.ucbKartei.BackColor = System.Drawing.Color.Transparent;
            this.ucbKartei.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKartei.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKartei.Location = new System.Drawing.Point(289, 172);
            this.ucbKartei.Name = "ucbKartei";
            this.ucbKartei.Size = new System.Drawing.Size(175, 33);
            this.ucbKartei.TabIndex = 19;
            this.ucbKartei.Text = "Kartei/Rechnungsträger";
            // 
            // ucbMwStRechnung
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.FontData.BoldAsString = "False";
            appearance15.FontData.SizeInPoints = 10F;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbMwStRechnung.Appearance = appearance15;
            this.ucbMwStRechnung.BackColor = System.Drawing.Color.Transparent;
            this.ucbMwStRechnung.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbMwStRechnung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbMwStRechnung.Location = new System.Drawing.Point(289, 22);
            this.ucbMwStRechnung.Name = "ucbMwStRechnung";
            this.ucbMwStRechnung.Size = new System.Drawing.Size(139, 33);
            this.ucbMwStRechnung.TabIndex = 12;
            this.ucbMwStRechnung.Text = "MwSt-Rechnung";
            // 
            // ucbZwischenrechnung
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.SizeInPoints = 10F;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbZwischenrechnung.Appearance = appearance16;
            this.ucbZwischenrechnung.BackColor = System.Drawing.Color.Transparent;
            this.ucbZwischenrechnung.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbZwischenrechnung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbZwischenrechnung.Location = new System.Drawing.Point(6, 272);
            this.ucbZwischenrechnung.Name = "ucbZwischenrechnung";
            this.ucbZwischenrechnung.Size = new System.Drawing.Size(139, 33);
            this.ucbZwischenrechnung.TabIndex = 11;
            this.ucbZwischenrechnung.Text = "Zwischenrechnung";
            // 
            // ucbZimmerBuchen
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.FontData.BoldAsString = "False";
            appearance17.FontData.SizeInPoints = 10F;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbZimmerBuchen.Appearance = appearance17;
            this.ucbZimmerBuchen.BackColor = System.Drawing.Color.Transparent;
            this.ucbZimmerBuchen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbZimmerBuchen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbZimmerBuchen.Location = new System.Drawing.Point(6, 247);
            this.ucbZimmerBuchen.Name = "ucbZimmerBuchen";
            this.ucbZimmerBuchen.Size = new System.Drawing.Size(165, 33);
            this.ucbZimmerBuchen.TabIndex = 10;
            this.ucbZimmerBuchen.Text = "Auf Zimmer umbuchen";
            // 
            // ucbRgStornieren
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.FontData.BoldAsString = "False";
            appearance18.FontData.SizeInPoints = 9F;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbRgStornieren.Appearance = appearance18;
            this.ucbRgStornieren.BackColor = System.Drawing.Color.Transparent;
            this.ucbRgStornieren.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRgStornieren.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRgStornieren.Location = new System.Drawing.Point(24, 199);
            this.ucbRgStornieren.Name = "ucbRgStornieren";
            this.ucbRgStornieren.Size = new System.Drawing.Size(202, 22);
            this.ucbRgStornieren.TabIndex = 8;
            this.ucbRgStornieren.Text = "Gesamte Rechnung stornieren";
            this.ucbRgStornieren.CheckedChanged += new System.EventHandler(this.ucbRgStornieren_CheckedChanged);
            // 
            // ucbRgAendernStornoSperren
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.FontData.BoldAsString = "False";
            appearance19.FontData.SizeInPoints = 10F;
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbRgAendernStornoSperren.Appearance = appearance19;
            this.ucbRgAendernStornoSperren.BackColor = System.Drawing.Color.Transparent;
            this.ucbRgAendernStornoSperren.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRgAendernStornoSperren.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRgAendernStornoSperren.Location = new System.Drawing.Point(6, 222);
            this.ucbRgAendernStornoSperren.Name = "ucbRgAendernStornoSperren";
            this.ucbRgAendernStornoSperren.Size = new System.Drawing.Size(270, 33);
            this.ucbRgAendernStornoSperren.TabIndex = 9;
            this.ucbRgAendernStornoSperren.Text = "Rechnung ändern, Storno/umbu sperren";
            // 
            // ultraLabel5
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel5.Appearance = appearance20;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(561, 155);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(102, 23);
            this.ultraLabel5.TabIndex = 27;
            this.ultraLabel5.Text = "Bed.-Entgelt";
            // 
            // ucbTischuebergabe
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.FontData.BoldAsString = "False";
            appearance21.FontData.SizeInPoints = 10F;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischuebergabe.Appearance = appearance21;
            this.ucbTischuebergabe.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischuebergabe.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischuebergabe.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischuebergabe.Location = new System.Drawing.Point(289, 47);
            this.ucbTischuebergabe.Name = "ucbTischuebergabe";
            this.ucbTischuebergabe.Size = new System.Drawing.Size(201, 33);
            this.ucbTischuebergabe.TabIndex = 13;
            this.ucbTischuebergabe.Text = "Tischübergabe auf Bediener";
            // 
            // ucbRechnung
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BackColor2 = System.Drawing.Color.Transparent;
            appearance22.FontData.BoldAsString = "False";
            appearance22.FontData.SizeInPoints = 10F;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbRechnung.Appearance = appearance22;
            this.ucbRechnung.BackColor = System.Drawing.Color.Transparent;
            this.ucbRechnung.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRechnung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRechnung.Location = new System.Drawing.Point(289, 122);
            this.ucbRechnung.Name = "ucbRechnung";
            this.ucbRechnung.Size = new System.Drawing.Size(173, 33);
            this.ucbRechnung.TabIndex = 16;
            this.ucbRechnung.Text = "Rechnung abschließen";
            // 
            // ucbRgAendernAktuell
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Transparent;
            appearance23.FontData.BoldAsString = "False";
            appearance23.FontData.SizeInPoints = 10F;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbRgAendernAktuell.Appearance = appearance23;
            this.ucbRgAendernAktuell.BackColor = System.Drawing.Color.Transparent;
            this.ucbRgAendernAktuell.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRgAendernAktuell.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRgAendernAktuell.Location = new System.Drawing.Point(6, 172);
            this.ucbRgAendernAktuell.Name = "ucbRgAendernAktuell";
            this.ucbRgAendernAktuell.Size = new System.Drawing.Size(270, 33);
            this.ucbRgAendernAktuell.TabIndex = 7;
            this.ucbRgAendernAktuell.Text = "Rechnung ändern von aktuellem Datum";
            this.ucbRgAendernAktuell.CheckedChanged += new System.EventHandler(this.ucbRgAendernAktuell_CheckedChanged);
            // 
            // ucbRgAusdruckAktuell
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BackColor2 = System.Drawing.Color.Transparent;
            appearance24.FontData.BoldAsString = "False";
            appearance24.FontData.SizeInPoints = 10F;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbRgAusdruckAktuell.Appearance = appearance24;
            this.ucbRgAusdruckAktuell.BackColor = System.Drawing.Color.Transparent;
            this.ucbRgAusdruckAktuell.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRgAusdruckAktuell.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRgAusdruckAktuell.Location = new System.Drawing.Point(6, 122);
            this.ucbRgAusdruckAktuell.Name = "ucbRgAusdruckAktuell";
            this.ucbRgAusdruckAktuell.Size = new System.Drawing.Size(280, 33);
            this.ucbRgAusdruckAktuell.TabIndex = 5;
            this.ucbRgAusdruckAktuell.Text = "Rechnungsausdruck von aktuellem Datum";
            // 
            // ucbRgAusdruckFrueher
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            appearance25.FontData.BoldAsString = "False";
            appearance25.FontData.SizeInPoints = 10F;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbRgAusdruckFrueher.Appearance = appearance25;
            this.ucbRgAusdruckFrueher.BackColor = System.Drawing.Color.Transparent;
            this.ucbRgAusdruckFrueher.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRgAusdruckFrueher.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRgAusdruckFrueher.Location = new System.Drawing.Point(6, 97);
            this.ucbRgAusdruckFrueher.Name = "ucbRgAusdruckFrueher";
            this.ucbRgAusdruckFrueher.Size = new System.Drawing.Size(280, 33);
            this.ucbRgAusdruckFrueher.TabIndex = 4;
            this.ucbRgAusdruckFrueher.Text = "Rechnungsausdruck von früherem Datum";
            // 
            // ucbPreisaenderung
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColor2 = System.Drawing.Color.Transparent;
            appearance26.FontData.BoldAsString = "False";
            appearance26.FontData.SizeInPoints = 10F;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbPreisaenderung.Appearance = appearance26;
            this.ucbPreisaenderung.BackColor = System.Drawing.Color.Transparent;
            this.ucbPreisaenderung.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbPreisaenderung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbPreisaenderung.Location = new System.Drawing.Point(6, 72);
            this.ucbPreisaenderung.Name = "ucbPreisaenderung";
            this.ucbPreisaenderung.Size = new System.Drawing.Size(117, 33);
            this.ucbPreisaenderung.TabIndex = 3;
            this.ucbPreisaenderung.Text = "Preisänderung";
            // 
            // ucbSchank
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BackColor2 = System.Drawing.Color.Transparent;
            appearance27.FontData.BoldAsString = "False";
            appearance27.FontData.SizeInPoints = 10F;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchank.Appearance = appearance27;
            this.ucbSchank.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchank.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchank.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchank.Location = new System.Drawing.Point(6, 47);
            this.ucbSchank.Name = "ucbSchank";
            this.ucbSchank.Size = new System.Drawing.Size(75, 33);
            this.ucbSchank.TabIndex = 1;
            this.ucbSchank.Text = "Schank";
            this.ucbSchank.CheckedChanged += new System.EventHandler(this.ucbSchank_CheckedChanged);
            // 
            // xtbKassenlade
            // 
            this.xtbKassenlade.AcceptMinus = false;
            this.xtbKassenlade.AcceptSpaces = false;
            this.xtbKassenlade.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKassenlade.DigitsDecimal = 0;
            this.xtbKassenlade.DigitsPredecimal = 1;
            this.xtbKassenlade.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKassenlade.ErlaubteSonderzeichen")));
            this.xtbKassenlade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKassenlade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKassenlade.FormateNumericOnLeave = true;
            this.xtbKassenlade.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbKassenlade.Location = new System.Drawing.Point(673, 127);
            this.xtbKassenlade.MaxLength = 0;
            this.xtbKassenlade.Name = "xtbKassenlade";
            this.xtbKassenlade.NumericAcceptStringEmpty = false;
            this.xtbKassenlade.ShortcutsEnabled = false;
            this.xtbKassenlade.ShowGroupSeparator = true;
            this.xtbKassenlade.Size = new System.Drawing.Size(37, 22);
            this.xtbKassenlade.Suppress_0_Values = false;
            this.xtbKassenlade.TabIndex = 26;
            this.xtbKassenlade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKassenlade.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKassenlade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKassenlade.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKassenlade.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel13
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel13.Appearance = appearance28;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(561, 130);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(99, 23);
            this.ultraLabel13.TabIndex = 25;
            this.ultraLabel13.Text = "Kassenlade Nr";
            // 
            // ucbLagerfassung
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.BackColor2 = System.Drawing.Color.Transparent;
            appearance29.FontData.BoldAsString = "False";
            appearance29.FontData.SizeInPoints = 10F;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbLagerfassung.Appearance = appearance29;
            this.ucbLagerfassung.BackColor = System.Drawing.Color.Transparent;
            this.ucbLagerfassung.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbLagerfassung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbLagerfassung.Location = new System.Drawing.Point(6, 22);
            this.ucbLagerfassung.Name = "ucbLagerfassung";
            this.ucbLagerfassung.Size = new System.Drawing.Size(108, 33);
            this.ucbLagerfassung.TabIndex = 0;
            this.ucbLagerfassung.Text = "Lagerfassung";
            // 
            // uGroupBoxBedienerFuer
            // 
            this.uGroupBoxBedienerFuer.Controls.Add(this.ucbUebungBondruck);
            this.uGroupBoxBedienerFuer.Controls.Add(this.uOptionSetBedienerFuer);
            this.uGroupBoxBedienerFuer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxBedienerFuer.HeaderAppearance = appearance30;
            this.uGroupBoxBedienerFuer.Location = new System.Drawing.Point(17, 272);
            this.uGroupBoxBedienerFuer.Name = "uGroupBoxBedienerFuer";
            this.uGroupBoxBedienerFuer.Size = new System.Drawing.Size(171, 313);
            this.uGroupBoxBedienerFuer.TabIndex = 18;
            this.uGroupBoxBedienerFuer.Text = "Bediener für:";
            // 
            // ucbUebungBondruck
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BackColor2 = System.Drawing.Color.Transparent;
            appearance31.FontData.BoldAsString = "False";
            appearance31.FontData.SizeInPoints = 9F;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbUebungBondruck.Appearance = appearance31;
            this.ucbUebungBondruck.BackColor = System.Drawing.Color.Transparent;
            this.ucbUebungBondruck.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbUebungBondruck.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbUebungBondruck.Location = new System.Drawing.Point(75, 48);
            this.ucbUebungBondruck.Name = "ucbUebungBondruck";
            this.ucbUebungBondruck.Size = new System.Drawing.Size(81, 22);
            this.ucbUebungBondruck.TabIndex = 1;
            this.ucbUebungBondruck.Text = "Bondruck";
            // 
            // uOptionSetBedienerFuer
            // 
            appearance32.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uOptionSetBedienerFuer.Appearance = appearance32;
            this.uOptionSetBedienerFuer.CheckedIndex = 0;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uOptionSetBedienerFuer.ItemAppearance = appearance33;
            this.uOptionSetBedienerFuer.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem4.DataValue = "A";
            valueListItem4.DisplayText = "Alles";
            valueListItem5.DataValue = "U";
            valueListItem5.DisplayText = "Übung";
            valueListItem6.DataValue = "B";
            valueListItem6.DisplayText = "Besprechung";
            valueListItem7.DataValue = "P";
            valueListItem7.DisplayText = "Personal";
            valueListItem8.DataValue = "E";
            valueListItem8.DisplayText = "Eigenverbrauch";
            valueListItem9.DataValue = "K";
            valueListItem9.DisplayText = "Küche";
            valueListItem10.DataValue = "I";
            valueListItem10.DisplayText = "All inclusive";
            valueListItem11.DataValue = "F";
            valueListItem11.DisplayText = "Fassung";
            valueListItem12.DataValue = "S";
            valueListItem12.DisplayText = "Schank";
            this.uOptionSetBedienerFuer.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.uOptionSetBedienerFuer.ItemSpacingVertical = 3;
            this.uOptionSetBedienerFuer.Location = new System.Drawing.Point(7, 22);
            this.uOptionSetBedienerFuer.Name = "uOptionSetBedienerFuer";
            this.uOptionSetBedienerFuer.Size = new System.Drawing.Size(158, 285);
            this.uOptionSetBedienerFuer.TabIndex = 0;
            this.uOptionSetBedienerFuer.Text = "Alles";
            // 
            // ulblTischvorgabe
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblTischvorgabe.Appearance = appearance34;
            this.ulblTischvorgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTischvorgabe.Location = new System.Drawing.Point(265, 49);
            this.ulblTischvorgabe.Name = "ulblTischvorgabe";
            this.ulblTischvorgabe.Size = new System.Drawing.Size(88, 23);
            this.ulblTischvorgabe.TabIndex = 10;
            this.ulblTischvorgabe.Text = "Tischvorgabe";
            // 
            // ultraLabel8
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel8.Appearance = appearance35;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(17, 49);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel8.TabIndex = 8;
            this.ultraLabel8.Text = "arbeitet für:";
            // 
            // ultraLabel7
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel7.Appearance = appearance36;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(622, 49);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(275, 23);
            this.ultraLabel7.TabIndex = 12;
            this.ultraLabel7.Text = "Zimmer-Nr für Übernahme in Hotelprogramm";
            // 
            // uGroupBoxRevier
            // 
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel27);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierPreis9);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel28);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierBis9);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierVon9);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel25);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierPreis8);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel26);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierBis8);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierVon8);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel23);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierPreis7);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel24);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierBis7);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierVon7);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel21);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierPreis6);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel22);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierBis6);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierVon6);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel20);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierPreis5);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel19);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierPreis4);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel18);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierPreis3);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel17);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierPreis2);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel16);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierPreis1);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel15);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel14);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel12);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel11);
            this.uGroupBoxRevier.Controls.Add(this.ultraLabel10);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierBis5);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierBis4);
        }
    }
}
