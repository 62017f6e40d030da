namespace LORVORO {
    
    
    public partial class formLORVOROdetails : System.Windows.Forms.Form {
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLORVOROdetails));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            this.uGroupBoxLager.Location = new System.Drawing.Point(662, 206);
            this.uGroupBoxLager.Name = "uGroupBoxLager";
            this.uGroupBoxLager.Size = new System.Drawing.Size(298, 182);
            this.uGroupBoxLager.TabIndex = 23;
            this.uGroupBoxLager.Text = "Lager";
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 10F;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbFassungAufHL.Appearance = appearance2;
            this.ucbFassungAufHL.BackColor = System.Drawing.Color.Transparent;
            this.ucbFassungAufHL.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbFassungAufHL.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbFassungAufHL.Location = new System.Drawing.Point(11, 141);
            this.ucbFassungAufHL.Name = "ucbFassungAufHL";
            this.ucbFassungAufHL.Size = new System.Drawing.Size(252, 33);
            this.ucbFassungAufHL.TabIndex = 8;
            this.ucbFassungAufHL.Text = "Fassung auf Hauptlager aufbuchen";
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel31.Appearance = appearance4;
            this.ultraLabel31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel31.Location = new System.Drawing.Point(225, 119);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel31.TabIndex = 6;
            this.ultraLabel31.Text = "-";
            // 
            // xtbLagerUmbuchenNach
            // 
            this.xtbLagerUmbuchenNach.AcceptMinus = false;
            this.xtbLagerUmbuchenNach.AcceptSpaces = false;
            this.xtbLagerUmbuchenNach.BackColor = System.Drawing.SystemColors.Window;
            this.xtbLagerUmbuchenNach.DigitsDecimal = 0;
            this.xtbLagerUmbuchenNach.DigitsPredecimal = 2;
            this.xtbLagerUmbuchenNach.Enabled = false;
            this.xtbLagerUmbuchenNach.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbLagerUmbuchenNach.ErlaubteSonderzeichen")));
            this.xtbLagerUmbuchenNach.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbLagerUmbuchenNach.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbLagerUmbuchenNach.FormateNumericOnLeave = true;
            this.xtbLagerUmbuchenNach.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbLagerUmbuchenNach.Location = new System.Drawing.Point(242, 116);
            this.xtbLagerUmbuchenNach.MaxLength = 0;
            this.xtbLagerUmbuchenNach.Name = "xtbLagerUmbuchenNach";
            this.xtbLagerUmbuchenNach.NumericAcceptStringEmpty = false;
            this.xtbLagerUmbuchenNach.ShortcutsEnabled = false;
            this.xtbLagerUmbuchenNach.ShowGroupSeparator = true;
            this.xtbLagerUmbuchenNach.Size = new System.Drawing.Size(36, 22);
            this.xtbLagerUmbuchenNach.Suppress_0_Values = false;
            this.xtbLagerUmbuchenNach.TabIndex = 7;
            this.xtbLagerUmbuchenNach.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbLagerUmbuchenNach.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbLagerUmbuchenNach.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbLagerUmbuchenNach.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbLagerUmbuchenNach.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbLagerUmbuchenVon
            // 
            this.xtbLagerUmbuchenVon.AcceptMinus = false;
            this.xtbLagerUmbuchenVon.AcceptSpaces = false;
            this.xtbLagerUmbuchenVon.BackColor = System.Drawing.SystemColors.Window;
            this.xtbLagerUmbuchenVon.DigitsDecimal = 0;
            this.xtbLagerUmbuchenVon.DigitsPredecimal = 2;
            this.xtbLagerUmbuchenVon.Enabled = false;
            this.xtbLagerUmbuchenVon.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbLagerUmbuchenVon.ErlaubteSonderzeichen")));
            this.xtbLagerUmbuchenVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbLagerUmbuchenVon.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbLagerUmbuchenVon.FormateNumericOnLeave = true;
            this.xtbLagerUmbuchenVon.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbLagerUmbuchenVon.Location = new System.Drawing.Point(183, 116);
            this.xtbLagerUmbuchenVon.MaxLength = 0;
            this.xtbLagerUmbuchenVon.Name = "xtbLagerUmbuchenVon";
            this.xtbLagerUmbuchenVon.NumericAcceptStringEmpty = false;
            this.xtbLagerUmbuchenVon.ShortcutsEnabled = false;
            this.xtbLagerUmbuchenVon.ShowGroupSeparator = true;
            this.xtbLagerUmbuchenVon.Size = new System.Drawing.Size(36, 22);
            this.xtbLagerUmbuchenVon.Suppress_0_Values = false;
            this.xtbLagerUmbuchenVon.TabIndex = 5;
            this.xtbLagerUmbuchenVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbLagerUmbuchenVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbLagerUmbuchenVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbLagerUmbuchenVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbLagerUmbuchenVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel30
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel30.Appearance = appearance5;
            this.ultraLabel30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel30.Location = new System.Drawing.Point(11, 61);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(51, 23);
            this.ultraLabel30.TabIndex = 1;
            this.ultraLabel30.Text = "Lager:";
            // 
            // ucbLagerUmbuchenVorgabe
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Transparent;
            appearance37.FontData.BoldAsString = "False";
            appearance37.FontData.SizeInPoints = 9F;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbLagerUmbuchenVorgabe.Appearance = appearance37;
            this.ucbLagerUmbuchenVorgabe.BackColor = System.Drawing.Color.Transparent;
            this.ucbLagerUmbuchenVorgabe.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbLagerUmbuchenVorgabe.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbLagerUmbuchenVorgabe.Location = new System.Drawing.Point(11, 111);
            this.ucbLagerUmbuchenVorgabe.Name = "ucbLagerUmbuchenVorgabe";
            this.ucbLagerUmbuchenVorgabe.Size = new System.Drawing.Size(166, 33);
            this.ucbLagerUmbuchenVorgabe.TabIndex = 4;
            this.ucbLagerUmbuchenVorgabe.Text = "Lager umbuchen Vorgabe";
            this.ucbLagerUmbuchenVorgabe.CheckedChanged += new System.EventHandler(this.ucbLagerUmbuchenVorgabe_CheckedChanged);
            // 
            // uComboEditorLager
            // 
            appearance6.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uComboEditorLager.Appearance = appearance6;
            this.uComboEditorLager.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorLager.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorLager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uComboEditorLager.ItemAppearance = appearance3;
            this.uComboEditorLager.Location = new System.Drawing.Point(68, 57);
            this.uComboEditorLager.MaxDropDownItems = 20;
            this.uComboEditorLager.Name = "uComboEditorLager";
            this.uComboEditorLager.Size = new System.Drawing.Size(210, 24);
            this.uComboEditorLager.TabIndex = 2;
            // 
            // ucbLagerUmbuchen
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.SizeInPoints = 10F;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbLagerUmbuchen.Appearance = appearance7;
            this.ucbLagerUmbuchen.BackColor = System.Drawing.Color.Transparent;
            this.ucbLagerUmbuchen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbLagerUmbuchen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbLagerUmbuchen.Location = new System.Drawing.Point(11, 86);
            this.ucbLagerUmbuchen.Name = "ucbLagerUmbuchen";
            this.ucbLagerUmbuchen.Size = new System.Drawing.Size(141, 33);
            this.ucbLagerUmbuchen.TabIndex = 3;
            this.ucbLagerUmbuchen.Text = "Lager umbuchen";
            this.ucbLagerUmbuchen.CheckedChanged += new System.EventHandler(this.ucbLagerUmbuchen_CheckedChanged);
            // 
            // ucbLagerNichtVeraendern
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbLagerNichtVeraendern.Appearance = appearance8;
            this.ucbLagerNichtVeraendern.BackColor = System.Drawing.Color.Transparent;
            this.ucbLagerNichtVeraendern.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbLagerNichtVeraendern.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbLagerNichtVeraendern.Location = new System.Drawing.Point(11, 22);
            this.ucbLagerNichtVeraendern.Name = "ucbLagerNichtVeraendern";
            this.ucbLagerNichtVeraendern.Size = new System.Drawing.Size(205, 33);
            this.ucbLagerNichtVeraendern.TabIndex = 0;
            this.ucbLagerNichtVeraendern.Text = "Lagerbestand nicht verändern";
            // 
            // ucbUmsatzabfrage
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.FontData.BoldAsString = "False";
            appearance9.FontData.SizeInPoints = 10F;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbUmsatzabfrage.Appearance = appearance9;
            this.ucbUmsatzabfrage.BackColor = System.Drawing.Color.Transparent;
            this.ucbUmsatzabfrage.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbUmsatzabfrage.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbUmsatzabfrage.Location = new System.Drawing.Point(17, 368);
            this.ucbUmsatzabfrage.Name = "ucbUmsatzabfrage";
            this.ucbUmsatzabfrage.Size = new System.Drawing.Size(141, 25);
            this.ucbUmsatzabfrage.TabIndex = 14;
            this.ucbUmsatzabfrage.Text = "Umsatzabfrage";
            // 
            // ucbAlleTischeAbrechnen
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            appearance10.FontData.BoldAsString = "False";
            appearance10.FontData.SizeInPoints = 10F;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbAlleTischeAbrechnen.Appearance = appearance10;
            this.ucbAlleTischeAbrechnen.BackColor = System.Drawing.Color.Transparent;
            this.ucbAlleTischeAbrechnen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbAlleTischeAbrechnen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbAlleTischeAbrechnen.Location = new System.Drawing.Point(17, 488);
            this.ucbAlleTischeAbrechnen.Name = "ucbAlleTischeAbrechnen";
            this.ucbAlleTischeAbrechnen.Size = new System.Drawing.Size(193, 25);
            this.ucbAlleTischeAbrechnen.TabIndex = 19;
            this.ucbAlleTischeAbrechnen.Text = "Alle Tische abrechnen";
            // 
            // ucbSammeltischAbrechnen
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.SizeInPoints = 10F;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbSammeltischAbrechnen.Appearance = appearance11;
            this.ucbSammeltischAbrechnen.BackColor = System.Drawing.Color.Transparent;
            this.ucbSammeltischAbrechnen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSammeltischAbrechnen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSammeltischAbrechnen.Location = new System.Drawing.Point(17, 440);
            this.ucbSammeltischAbrechnen.Name = "ucbSammeltischAbrechnen";
            this.ucbSammeltischAbrechnen.Size = new System.Drawing.Size(238, 25);
            this.ucbSammeltischAbrechnen.TabIndex = 17;
            this.ucbSammeltischAbrechnen.Text = "Abrechnung Sammeltisch";
            // 
            // ucbAdressUebersicht
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbAdressUebersicht.Appearance = appearance12;
            this.ucbAdressUebersicht.BackColor = System.Drawing.Color.Transparent;
            this.ucbAdressUebersicht.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbAdressUebersicht.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbAdressUebersicht.Location = new System.Drawing.Point(17, 344);
            this.ucbAdressUebersicht.Name = "ucbAdressUebersicht";
            this.ucbAdressUebersicht.Size = new System.Drawing.Size(306, 25);
            this.ucbAdressUebersicht.TabIndex = 13;
            this.ucbAdressUebersicht.Text = "Bei Adresseingabe sofort Übersicht anzeigen";
            // 
            // ucbOffeneTischeDrucken
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.FontData.BoldAsString = "False";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbOffeneTischeDrucken.Appearance = appearance13;
            this.ucbOffeneTischeDrucken.BackColor = System.Drawing.Color.Transparent;
            this.ucbOffeneTischeDrucken.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbOffeneTischeDrucken.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbOffeneTischeDrucken.Location = new System.Drawing.Point(17, 320);
            this.ucbOffeneTischeDrucken.Name = "ucbOffeneTischeDrucken";
            this.ucbOffeneTischeDrucken.Size = new System.Drawing.Size(306, 25);
            this.ucbOffeneTischeDrucken.TabIndex = 12;
            this.ucbOffeneTischeDrucken.Text = "Bei Bed.-Abrechnung offene Tische drucken";
            // 
            // ucbIstbestand
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.FontData.BoldAsString = "False";
            appearance14.FontData.SizeInPoints = 10F;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbIstbestand.Appearance = appearance14;
            this.ucbIstbestand.BackColor = System.Drawing.Color.Transparent;
            this.ucbIstbestand.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbIstbestand.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbIstbestand.Location = new System.Drawing.Point(17, 296);
            this.ucbIstbestand.Name = "ucbIstbestand";
            this.ucbIstbestand.Size = new System.Drawing.Size(156, 25);
            this.ucbIstbestand.TabIndex = 11;
            this.ucbIstbestand.Text = "Istbestand eingeben";
            // 
            // ucbSB_ZW_Bon
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.FontData.BoldAsString = "False";
            appearance15.FontData.SizeInPoints = 10F;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbSB_ZW_Bon.Appearance = appearance15;
            this.ucbSB_ZW_Bon.BackColor = System.Drawing.Color.Transparent;
            this.ucbSB_ZW_Bon.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSB_ZW_Bon.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSB_ZW_Bon.Location = new System.Drawing.Point(17, 272);
            this.ucbSB_ZW_Bon.Name = "ucbSB_ZW_Bon";
            this.ucbSB_ZW_Bon.Size = new System.Drawing.Size(205, 25);
            this.ucbSB_ZW_Bon.TabIndex = 10;
            this.ucbSB_ZW_Bon.Text = "Zwischenbon im SB anzeigen";
            // 
            // ucbMenubestellung
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.SizeInPoints = 10F;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbMenubestellung.Appearance = appearance16;
            this.ucbMenubestellung.BackColor = System.Drawing.Color.Transparent;
            this.ucbMenubestellung.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbMenubestellung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbMenubestellung.Location = new System.Drawing.Point(17, 464);
            this.ucbMenubestellung.Name = "ucbMenubestellung";
            this.ucbMenubestellung.Size = new System.Drawing.Size(254, 25);
            this.ucbMenubestellung.TabIndex = 18;
            this.ucbMenubestellung.Text = "Menübestellungen übernehmen (MB)";
            // 
            // ucbWareneingang
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.FontData.BoldAsString = "False";
            appearance17.FontData.SizeInPoints = 10F;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbWareneingang.Appearance = appearance17;
            this.ucbWareneingang.BackColor = System.Drawing.Color.Transparent;
            this.ucbWareneingang.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbWareneingang.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbWareneingang.Location = new System.Drawing.Point(17, 224);
            this.ucbWareneingang.Name = "ucbWareneingang";
            this.ucbWareneingang.Size = new System.Drawing.Size(205, 25);
            this.ucbWareneingang.TabIndex = 8;
            this.ucbWareneingang.Text = "Wareneingang übernehmen";
            // 
            // uGroupBoxTischplan
            // 
            this.uGroupBoxTischplan.Controls.Add(this.ucbMitGaStarten);
            this.uGroupBoxTischplan.Controls.Add(this.uceRaeume);
            this.uGroupBoxTischplan.Controls.Add(this.ucbStammgaeste);
            this.uGroupBoxTischplan.Controls.Add(this.ucbMitBelTiStarten);
            this.uGroupBoxTischplan.Controls.Add(this.ucbMitZiStarten);
            this.uGroupBoxTischplan.Controls.Add(this.ucbTischplanDrucken);
            this.uGroupBoxTischplan.Controls.Add(this.ultraLabel36);
            this.uGroupBoxTischplan.Controls.Add(this.ucbRaumgestaltung);
            this.uGroupBoxTischplan.Controls.Add(this.ucbTischgestaltung);
            this.uGroupBoxTischplan.Controls.Add(this.ucbTischVerschieben);
            this.uGroupBoxTischplan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance25.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uGroupBoxTischplan.HeaderAppearance = appearance25;
            this.uGroupBoxTischplan.Location = new System.Drawing.Point(356, 29);
            this.uGroupBoxTischplan.Name = "uGroupBoxTischplan";
            this.uGroupBoxTischplan.Size = new System.Drawing.Size(345, 171);
            this.uGroupBoxTischplan.TabIndex = 3;
            this.uGroupBoxTischplan.Text = "Grafischer Tischplan";
            // 
            // ucbMitGaStarten
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColor2 = System.Drawing.Color.Transparent;
            appearance26.FontData.BoldAsString = "False";
            appearance26.FontData.SizeInPoints = 10F;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbMitGaStarten.Appearance = appearance26;
            this.ucbMitGaStarten.BackColor = System.Drawing.Color.Transparent;
            this.ucbMitGaStarten.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbMitGaStarten.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbMitGaStarten.Location = new System.Drawing.Point(154, 72);
            this.ucbMitGaStarten.Name = "ucbMitGaStarten";
            this.ucbMitGaStarten.Size = new System.Drawing.Size(180, 33);
            this.ucbMitGaStarten.TabIndex = 9;
            this.ucbMitGaStarten.Text = "mit Stammgästen starten";
            this.ucbMitGaStarten.CheckedChanged += new System.EventHandler(this.ucbMitGaStarten_CheckedChanged);
            // 
            // uceRaeume
            // 
            appearance27.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceRaeume.Appearance = appearance27;
            this.uceRaeume.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRaeume.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRaeume.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance28.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uceRaeume.ItemAppearance = appearance28;
            this.uceRaeume.Location = new System.Drawing.Point(126, 132);
            this.uceRaeume.MaxDropDownItems = 20;
            this.uceRaeume.Name = "uceRaeume";
            this.uceRaeume.Size = new System.Drawing.Size(185, 24);
            this.uceRaeume.TabIndex = 8;
            // 
            // ucbStammgaeste
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.BackColor2 = System.Drawing.Color.Transparent;
            appearance29.FontData.BoldAsString = "False";
            appearance29.FontData.SizeInPoints = 10F;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbStammgaeste.Appearance = appearance29;
            this.ucbStammgaeste.BackColor = System.Drawing.Color.Transparent;
            this.ucbStammgaeste.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbStammgaeste.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbStammgaeste.Location = new System.Drawing.Point(154, 22);
            this.ucbStammgaeste.Name = "ucbStammgaeste";
            this.ucbStammgaeste.Size = new System.Drawing.Size(164, 33);
            this.ucbStammgaeste.TabIndex = 4;
            this.ucbStammgaeste.Text = "Stammgäste anzeigen";
            // 
            // ucbMitBelTiStarten
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColor2 = System.Drawing.Color.Transparent;
            appearance30.FontData.BoldAsString = "False";
            appearance30.FontData.SizeInPoints = 10F;
            appearance30.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbMitBelTiStarten.Appearance = appearance30;
            this.ucbMitBelTiStarten.BackColor = System.Drawing.Color.Transparent;
            this.ucbMitBelTiStarten.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbMitBelTiStarten.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbMitBelTiStarten.Location = new System.Drawing.Point(154, 97);
            this.ucbMitBelTiStarten.Name = "ucbMitBelTiStarten";
            this.ucbMitBelTiStarten.Size = new System.Drawing.Size(201, 33);
            this.ucbMitBelTiStarten.TabIndex = 6;
            this.ucbMitBelTiStarten.Text = "mit belegten Tischen starten";
            this.ucbMitBelTiStarten.CheckedChanged += new System.EventHandler(this.ucbMitBelTiStarten_CheckedChanged);
            // 
            // ucbMitZiStarten
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BackColor2 = System.Drawing.Color.Transparent;
            appearance31.FontData.BoldAsString = "False";
            appearance31.FontData.SizeInPoints = 10F;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbMitZiStarten.Appearance = appearance31;
            this.ucbMitZiStarten.BackColor = System.Drawing.Color.Transparent;
            this.ucbMitZiStarten.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbMitZiStarten.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbMitZiStarten.Location = new System.Drawing.Point(154, 47);
            this.ucbMitZiStarten.Name = "ucbMitZiStarten";
            this.ucbMitZiStarten.Size = new System.Drawing.Size(141, 33);
            this.ucbMitZiStarten.TabIndex = 5;
            this.ucbMitZiStarten.Text = "mit Zimmer starten";
            this.ucbMitZiStarten.CheckedChanged += new System.EventHandler(this.ucbMitZiStarten_CheckedChanged);
            // 
            // ucbTischplanDrucken
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BackColor2 = System.Drawing.Color.Transparent;
            appearance32.FontData.BoldAsString = "False";
            appearance32.FontData.SizeInPoints = 10F;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbTischplanDrucken.Appearance = appearance32;
            this.ucbTischplanDrucken.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischplanDrucken.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischplanDrucken.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischplanDrucken.Location = new System.Drawing.Point(11, 97);
            this.ucbTischplanDrucken.Name = "ucbTischplanDrucken";
            this.ucbTischplanDrucken.Size = new System.Drawing.Size(141, 33);
            this.ucbTischplanDrucken.TabIndex = 3;
            this.ucbTischplanDrucken.Text = "Tischplan drucken";
            // 
            // ultraLabel36
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel36.Appearance = appearance33;
            this.ultraLabel36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel36.Location = new System.Drawing.Point(11, 136);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel36.TabIndex = 7;
            this.ultraLabel36.Text = "Vorgabe Raum-Nr:";
            // 
            // ucbRaumgestaltung
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BackColor2 = System.Drawing.Color.Transparent;
            appearance34.FontData.BoldAsString = "False";
            appearance34.FontData.SizeInPoints = 10F;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbRaumgestaltung.Appearance = appearance34;
            this.ucbRaumgestaltung.BackColor = System.Drawing.Color.Transparent;
            this.ucbRaumgestaltung.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRaumgestaltung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRaumgestaltung.Location = new System.Drawing.Point(11, 72);
            this.ucbRaumgestaltung.Name = "ucbRaumgestaltung";
            this.ucbRaumgestaltung.Size = new System.Drawing.Size(127, 33);
            this.ucbRaumgestaltung.TabIndex = 2;
            this.ucbRaumgestaltung.Text = "Raumgestaltung";
            // 
            // ucbTischgestaltung
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BackColor2 = System.Drawing.Color.Transparent;
            appearance35.FontData.BoldAsString = "False";
            appearance35.FontData.SizeInPoints = 10F;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbTischgestaltung.Appearance = appearance35;
            this.ucbTischgestaltung.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischgestaltung.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischgestaltung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischgestaltung.Location = new System.Drawing.Point(11, 47);
            this.ucbTischgestaltung.Name = "ucbTischgestaltung";
            this.ucbTischgestaltung.Size = new System.Drawing.Size(141, 33);
            this.ucbTischgestaltung.TabIndex = 1;
            this.ucbTischgestaltung.Text = "Tischgestaltung";
            // 
            // ucbTischVerschieben
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.BackColor2 = System.Drawing.Color.Transparent;
            appearance36.FontData.BoldAsString = "False";
            appearance36.FontData.SizeInPoints = 10F;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbTischVerschieben.Appearance = appearance36;
            this.ucbTischVerschieben.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischVerschieben.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischVerschieben.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischVerschieben.Location = new System.Drawing.Point(11, 22);
            this.ucbTischVerschieben.Name = "ucbTischVerschieben";
            this.ucbTischVerschieben.Size = new System.Drawing.Size(141, 33);
            this.ucbTischVerschieben.TabIndex = 0;
            this.ucbTischVerschieben.Text = "Tisch verschieben";
            // 
            // ultraLabel35
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance38.TextHAlignAsString = "Right";
            this.ultraLabel35.Appearance = appearance38;
            this.ultraLabel35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel35.Location = new System.Drawing.Point(396, 492);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(333, 23);
            this.ultraLabel35.TabIndex = 30;
            this.ultraLabel35.Text = "Bediener darf bei folgenden Arbeitsstationen bonieren:";
            // 
            // ultraLabel34
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance39.TextHAlignAsString = "Right";
            this.ultraLabel34.Appearance = appearance39;
            this.ultraLabel34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel34.Location = new System.Drawing.Point(407, 436);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(322, 20);
            this.ultraLabel34.TabIndex = 27;
            this.ultraLabel34.Text = "Inventurlisten bei Bedienerabrechnung mit ausgeben:";
            // 
            // ultraLabel33
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance40.TextHAlignAsString = "Right";
            this.ultraLabel33.Appearance = appearance40;
            this.ultraLabel33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel33.Location = new System.Drawing.Point(426, 408);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(303, 20);
            this.ultraLabel33.TabIndex = 25;
            this.ultraLabel33.Text = "Protokolle bei Bedienerabrechnung mit ausgeben:";
            // 
            // uGroupBoxDiverses
            // 
            this.uGroupBoxDiverses.Controls.Add(this.ucbSofortkorrektur);
            this.uGroupBoxDiverses.Controls.Add(this.ucbKartenwechsel);
            this.uGroupBoxDiverses.Controls.Add(this.ucbTerminaljournal);
            this.uGroupBoxDiverses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance41.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uGroupBoxDiverses.HeaderAppearance = appearance41;
            this.uGroupBoxDiverses.Location = new System.Drawing.Point(707, 29);
            this.uGroupBoxDiverses.Name = "uGroupBoxDiverses";
            this.uGroupBoxDiverses.Size = new System.Drawing.Size(253, 105);
            this.uGroupBoxDiverses.TabIndex = 4;
            this.uGroupBoxDiverses.Text = "Diverses";
            // 
            // ucbSofortkorrektur
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.FontData.BoldAsString = "False";
            appearance18.FontData.SizeInPoints = 10F;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbSofortkorrektur.Appearance = appearance18;
            this.ucbSofortkorrektur.BackColor = System.Drawing.Color.Transparent;
            this.ucbSofortkorrektur.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSofortkorrektur.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSofortkorrektur.Location = new System.Drawing.Point(11, 72);
            this.ucbSofortkorrektur.Name = "ucbSofortkorrektur";
            this.ucbSofortkorrektur.Size = new System.Drawing.Size(141, 33);
            this.ucbSofortkorrektur.TabIndex = 2;
            this.ucbSofortkorrektur.Text = "Sofortkorrektur";
            // 
            // ucbKartenwechsel
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.FontData.BoldAsString = "False";
            appearance19.FontData.SizeInPoints = 10F;
            appearance19.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbKartenwechsel.Appearance = appearance19;
            this.ucbKartenwechsel.BackColor = System.Drawing.Color.Transparent;
            this.ucbKartenwechsel.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKartenwechsel.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKartenwechsel.Location = new System.Drawing.Point(11, 47);
            this.ucbKartenwechsel.Name = "ucbKartenwechsel";
            this.ucbKartenwechsel.Size = new System.Drawing.Size(141, 33);
            this.ucbKartenwechsel.TabIndex = 1;
            this.ucbKartenwechsel.Text = "Kartenwechsel";
            // 
            // ucbTerminaljournal
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.FontData.BoldAsString = "False";
            appearance20.FontData.SizeInPoints = 10F;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbTerminaljournal.Appearance = appearance20;
            this.ucbTerminaljournal.BackColor = System.Drawing.Color.Transparent;
            this.ucbTerminaljournal.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTerminaljournal.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTerminaljournal.Location = new System.Drawing.Point(11, 22);
            this.ucbTerminaljournal.Name = "ucbTerminaljournal";
            this.ucbTerminaljournal.Size = new System.Drawing.Size(181, 33);
            this.ucbTerminaljournal.TabIndex = 0;
            this.ucbTerminaljournal.Text = "Terminaljournal drucken";
            // 
            // uGroupBoxChip
            // 
            this.uGroupBoxChip.Controls.Add(this.ucbChipNeu);
            this.uGroupBoxChip.Controls.Add(this.ucbChipLoeschen);
            this.uGroupBoxChip.Controls.Add(this.ucbChipAufwerten);
            this.uGroupBoxChip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance21.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.uGroupBoxChip.HeaderAppearance = appearance21;
            this.uGroupBoxChip.Location = new System.Drawing.Point(17, 113);
            this.uGroupBoxChip.Name = "uGroupBoxChip";
            this.uGroupBoxChip.Size = new System.Drawing.Size(333, 87);
            this.uGroupBoxChip.TabIndex = 2;
            this.uGroupBoxChip.Text = "Chipkarten";
            // 
            // ucbChipNeu
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BackColor2 = System.Drawing.Color.Transparent;
            appearance22.FontData.BoldAsString = "False";
            appearance22.FontData.SizeInPoints = 10F;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbChipNeu.Appearance = appearance22;
            this.ucbChipNeu.BackColor = System.Drawing.Color.Transparent;
            this.ucbChipNeu.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbChipNeu.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbChipNeu.Location = new System.Drawing.Point(11, 47);
            this.ucbChipNeu.Name = "ucbChipNeu";
            this.ucbChipNeu.Size = new System.Drawing.Size(322, 33);
            this.ucbChipNeu.TabIndex = 2;
            this.ucbChipNeu.Text = "Chip neu anlegen";
            // 
            // ucbChipLoeschen
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Transparent;
            appearance23.FontData.BoldAsString = "False";
            appearance23.FontData.SizeInPoints = 10F;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbChipLoeschen.Appearance = appearance23;
            this.ucbChipLoeschen.BackColor = System.Drawing.Color.Transparent;
            this.ucbChipLoeschen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbChipLoeschen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbChipLoeschen.Location = new System.Drawing.Point(140, 22);
            this.ucbChipLoeschen.Name = "ucbChipLoeschen";
            this.ucbChipLoeschen.Size = new System.Drawing.Size(109, 33);
            this.ucbChipLoeschen.TabIndex = 1;
            this.ucbChipLoeschen.Text = "Chip löschen";
            // 
            // ucbChipAufwerten
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BackColor2 = System.Drawing.Color.Transparent;
            appearance24.FontData.BoldAsString = "False";
            appearance24.FontData.SizeInPoints = 10F;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ucbChipAufwerten.Appearance = appearance24;
            this.ucbChipAufwerten.BackColor = System.Drawing.Color.Transparent;
            this.ucbChipAufwerten.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbChipAufwerten.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbChipAufwerten.Location = new System.Drawing.Point(11, 22);
            this.ucbChipAufwerten.Name = "ucbChipAufwerten";
            this.ucbChipAufwerten.Size = new System.Drawing.Size(123, 33);
            this.ucbChipAufwerten.TabIndex = 0;
            this.ucbChipAufwerten.Text = "Chip aufwerten";
            // 
            // uGroupBoxSchankbediener
            // 
            this.uGroupBoxSchankbediener.Controls.Add(this.xtbBedNrSchankDebit);
        }
    }
}
