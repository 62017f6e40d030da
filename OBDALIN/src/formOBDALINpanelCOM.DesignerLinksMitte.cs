namespace OBDALIN
{
	partial class formOBDALINpanelCOM
	{
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBDALIN.formOBDALINpanelCOM));
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem47 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem48 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem49 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem50 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem51 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem52 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem53 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem54 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem55 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem56 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem57 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem58 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem59 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem60 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem61 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem62 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem63 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem64 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem65 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem66 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem67 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem68 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem69 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem70 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem71 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem72 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem73 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem74 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem75 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem76 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem77 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem78 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem79 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem80 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem81 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem82 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem83 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem84 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem85 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem86 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem87 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem88 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem89 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();

			valueListItem5.DataValue = 1200;
			valueListItem6.DataValue = 2400;
			valueListItem7.DataValue = 4800;
			valueListItem8.DataValue = 9600;
			valueListItem9.DataValue = 19200;
			valueListItem10.DataValue = 38400;
			valueListItem11.DataValue = 57600;
			valueListItem12.DataValue = 76800;
			valueListItem13.DataValue = 96000;
			valueListItem14.DataValue = 115200;
			uComboEditorComBaud_12.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem5,
																					valueListItem6,
																					valueListItem7,
																					valueListItem8,
																					valueListItem9,
																					valueListItem10,
																					valueListItem11,
																					valueListItem12,
																					valueListItem13,
																					valueListItem14});
			this.uComboEditorComBaud_12.Location = new System.Drawing.Point(77, 371);
			this.uComboEditorComBaud_12.MaxDropDownItems = 20;
			this.uComboEditorComBaud_12.Name = "uComboEditorComBaud_12";
			this.uComboEditorComBaud_12.Size = new System.Drawing.Size(77, 24);
			this.uComboEditorComBaud_12.TabIndex = 321;
			// 
			// xtbComTimeout_11
			// 
			this.xtbComTimeout_11.AcceptMinus = false;
			this.xtbComTimeout_11.AcceptSpaces = false;
			this.xtbComTimeout_11.BackColor = System.Drawing.SystemColors.Window;
			this.xtbComTimeout_11.DigitsDecimal = 0;
			this.xtbComTimeout_11.DigitsPredecimal = 4;
			this.xtbComTimeout_11.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_11.ErlaubteSonderzeichen")));
			this.xtbComTimeout_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbComTimeout_11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbComTimeout_11.FormateNumericOnLeave = true;
			this.xtbComTimeout_11.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
			this.xtbComTimeout_11.Location = new System.Drawing.Point(427, 342);
			this.xtbComTimeout_11.MaxLength = 0;
			this.xtbComTimeout_11.Name = "xtbComTimeout_11";
			this.xtbComTimeout_11.NumericAcceptStringEmpty = false;
			this.xtbComTimeout_11.ShortcutsEnabled = false;
			this.xtbComTimeout_11.ShowGroupSeparator = true;
			this.xtbComTimeout_11.Size = new System.Drawing.Size(45, 22);
			this.xtbComTimeout_11.Suppress_0_Values = false;
			this.xtbComTimeout_11.TabIndex = 319;
			this.xtbComTimeout_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// uComboEditorComStop_11
			// 
			appearance121.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance121.TextHAlignAsString = "Right";
			this.uComboEditorComStop_11.Appearance = appearance121;
			this.uComboEditorComStop_11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComStop_11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComStop_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance122.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance122.TextHAlignAsString = "Right";
			this.uComboEditorComStop_11.ItemAppearance = appearance122;
			valueListItem15.DataValue = ((short)(1));
			valueListItem16.DataValue = ((short)(2));
			this.uComboEditorComStop_11.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					  valueListItem15,
																					  valueListItem16});
			this.uComboEditorComStop_11.Location = new System.Drawing.Point(222, 341);
			this.uComboEditorComStop_11.MaxDropDownItems = 20;
			this.uComboEditorComStop_11.Name = "uComboEditorComStop_11";
			this.uComboEditorComStop_11.Size = new System.Drawing.Size(40, 24);
			this.uComboEditorComStop_11.TabIndex = 316;
			// 
			// uComboEditorComDaten_11
			// 
			appearance123.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance123.TextHAlignAsString = "Right";
			this.uComboEditorComDaten_11.Appearance = appearance123;
			this.uComboEditorComDaten_11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComDaten_11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComDaten_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance124.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance124.TextHAlignAsString = "Right";
			this.uComboEditorComDaten_11.ItemAppearance = appearance124;
			valueListItem17.DataValue = ((short)(7));
			valueListItem18.DataValue = ((short)(8));
			this.uComboEditorComDaten_11.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					   valueListItem17,
																					   valueListItem18});
			this.uComboEditorComDaten_11.Location = new System.Drawing.Point(160, 341);
			this.uComboEditorComDaten_11.MaxDropDownItems = 20;
			this.uComboEditorComDaten_11.Name = "uComboEditorComDaten_11";
			this.uComboEditorComDaten_11.Size = new System.Drawing.Size(40, 24);
			this.uComboEditorComDaten_11.TabIndex = 315;
			// 
			// uComboEditorComBaud_11
			// 
			appearance125.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance125.TextHAlignAsString = "Right";
			this.uComboEditorComBaud_11.Appearance = appearance125;
			this.uComboEditorComBaud_11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComBaud_11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComBaud_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance126.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance126.TextHAlignAsString = "Right";
			this.uComboEditorComBaud_11.ItemAppearance = appearance126;
			valueListItem19.DataValue = 1200;
			valueListItem20.DataValue = 2400;
			valueListItem21.DataValue = 4800;
			valueListItem22.DataValue = 9600;
			valueListItem23.DataValue = 19200;
			valueListItem24.DataValue = 38400;
			valueListItem25.DataValue = 57600;
			valueListItem26.DataValue = 76800;
			valueListItem27.DataValue = 96000;
			valueListItem28.DataValue = 115200;
			this.uComboEditorComBaud_11.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					   valueListItem19,
																					   valueListItem20,
																					   valueListItem21,
																					   valueListItem22,
																					   valueListItem23,
																					   valueListItem24,
																					   valueListItem25,
																					   valueListItem26,
																					   valueListItem27,
																					   valueListItem28});
			this.uComboEditorComBaud_11.Location = new System.Drawing.Point(77, 341);
			this.uComboEditorComBaud_11.MaxDropDownItems = 20;
			this.uComboEditorComBaud_11.Name = "uComboEditorComBaud_11";
			this.uComboEditorComBaud_11.Size = new System.Drawing.Size(77, 24);
			this.uComboEditorComBaud_11.TabIndex = 314;
			// 
			// xtbComTimeout_10
			// 
			this.xtbComTimeout_10.AcceptMinus = false;
			this.xtbComTimeout_10.AcceptSpaces = false;
			this.xtbComTimeout_10.BackColor = System.Drawing.SystemColors.Window;
			this.xtbComTimeout_10.DigitsDecimal = 0;
			this.xtbComTimeout_10.DigitsPredecimal = 4;
			this.xtbComTimeout_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_10.ErlaubteSonderzeichen")));
			this.xtbComTimeout_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbComTimeout_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbComTimeout_10.FormateNumericOnLeave = true;
			this.xtbComTimeout_10.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
			this.xtbComTimeout_10.Location = new System.Drawing.Point(427, 312);
			this.xtbComTimeout_10.MaxLength = 0;
			this.xtbComTimeout_10.Name = "xtbComTimeout_10";
			this.xtbComTimeout_10.NumericAcceptStringEmpty = false;
			this.xtbComTimeout_10.ShortcutsEnabled = false;
			this.xtbComTimeout_10.ShowGroupSeparator = true;
			this.xtbComTimeout_10.Size = new System.Drawing.Size(45, 22);
			this.xtbComTimeout_10.Suppress_0_Values = false;
			this.xtbComTimeout_10.TabIndex = 312;
			this.xtbComTimeout_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// uComboEditorComStop_10
			// 
			appearance127.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance127.TextHAlignAsString = "Right";
			this.uComboEditorComStop_10.Appearance = appearance127;
			this.uComboEditorComStop_10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComStop_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComStop_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance128.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance128.TextHAlignAsString = "Right";
			this.uComboEditorComStop_10.ItemAppearance = appearance128;
			valueListItem29.DataValue = ((short)(1));
			valueListItem30.DataValue = ((short)(2));
			this.uComboEditorComStop_10.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					  valueListItem29,
																					  valueListItem30});
			this.uComboEditorComStop_10.Location = new System.Drawing.Point(222, 311);
			this.uComboEditorComStop_10.MaxDropDownItems = 20;
			this.uComboEditorComStop_10.Name = "uComboEditorComStop_10";
			this.uComboEditorComStop_10.Size = new System.Drawing.Size(40, 24);
			this.uComboEditorComStop_10.TabIndex = 309;
			// 
			// uComboEditorComDaten_10
			// 
			appearance129.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance129.TextHAlignAsString = "Right";
			this.uComboEditorComDaten_10.Appearance = appearance129;
			this.uComboEditorComDaten_10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComDaten_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComDaten_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance130.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance130.TextHAlignAsString = "Right";
			this.uComboEditorComDaten_10.ItemAppearance = appearance130;
			valueListItem31.DataValue = ((short)(7));
			valueListItem32.DataValue = ((short)(8));
			this.uComboEditorComDaten_10.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					   valueListItem31,
																					   valueListItem32});
			this.uComboEditorComDaten_10.Location = new System.Drawing.Point(160, 311);
			this.uComboEditorComDaten_10.MaxDropDownItems = 20;
			this.uComboEditorComDaten_10.Name = "uComboEditorComDaten_10";
			this.uComboEditorComDaten_10.Size = new System.Drawing.Size(40, 24);
			this.uComboEditorComDaten_10.TabIndex = 308;
			// 
			// uComboEditorComBaud_10
			// 
			appearance131.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance131.TextHAlignAsString = "Right";
			this.uComboEditorComBaud_10.Appearance = appearance131;
			this.uComboEditorComBaud_10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComBaud_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComBaud_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance132.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance132.TextHAlignAsString = "Right";
			this.uComboEditorComBaud_10.ItemAppearance = appearance132;
			valueListItem33.DataValue = 1200;
			valueListItem34.DataValue = 2400;
			valueListItem35.DataValue = 4800;
			valueListItem36.DataValue = 9600;
			valueListItem37.DataValue = 19200;
			valueListItem38.DataValue = 38400;
			valueListItem39.DataValue = 57600;
			valueListItem40.DataValue = 76800;
			valueListItem41.DataValue = 96000;
			valueListItem42.DataValue = 115200;
			this.uComboEditorComBaud_10.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					   valueListItem33,
																					   valueListItem34,
																					   valueListItem35,
																					   valueListItem36,
																					   valueListItem37,
																					   valueListItem38,
																					   valueListItem39,
																					   valueListItem40,
																					   valueListItem41,
																					   valueListItem42});
			this.uComboEditorComBaud_10.Location = new System.Drawing.Point(77, 311);
			this.uComboEditorComBaud_10.MaxDropDownItems = 20;
			this.uComboEditorComBaud_10.Name = "uComboEditorComBaud_10";
			this.uComboEditorComBaud_10.Size = new System.Drawing.Size(77, 24);
			this.uComboEditorComBaud_10.TabIndex = 307;
			// 
			// ulblCom16
			// 
			appearance133.BackColor = System.Drawing.Color.Transparent;
			appearance133.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ulblCom16.Appearance = appearance133;
			this.ulblCom16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblCom16.Location = new System.Drawing.Point(13, 495);
			this.ulblCom16.Name = "ulblCom16";
			this.ulblCom16.Size = new System.Drawing.Size(60, 23);
			this.ulblCom16.TabIndex = 348;
			this.ulblCom16.Text = "COM 16:";
			// 
			// ulblCom15
			// 
			appearance134.BackColor = System.Drawing.Color.Transparent;
			appearance134.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ulblCom15.Appearance = appearance134;
			this.ulblCom15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblCom15.Location = new System.Drawing.Point(13, 465);
			this.ulblCom15.Name = "ulblCom15";
			this.ulblCom15.Size = new System.Drawing.Size(60, 23);
			this.ulblCom15.TabIndex = 341;
			this.ulblCom15.Text = "COM 15:";
			// 
			// ulblCom14
			// 
			appearance135.BackColor = System.Drawing.Color.Transparent;
			appearance135.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ulblCom14.Appearance = appearance135;
			this.ulblCom14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblCom14.Location = new System.Drawing.Point(13, 435);
			this.ulblCom14.Name = "ulblCom14";
			this.ulblCom14.Size = new System.Drawing.Size(60, 23);
			this.ulblCom14.TabIndex = 334;
			this.ulblCom14.Text = "COM 14:";
			// 
			// ulblCom13
			// 
			appearance136.BackColor = System.Drawing.Color.Transparent;
			appearance136.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ulblCom13.Appearance = appearance136;
			this.ulblCom13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblCom13.Location = new System.Drawing.Point(13, 405);
			this.ulblCom13.Name = "ulblCom13";
			this.ulblCom13.Size = new System.Drawing.Size(60, 23);
			this.ulblCom13.TabIndex = 327;
			this.ulblCom13.Text = "COM 13:";
			// 
			// ulblCom12
			// 
			appearance137.BackColor = System.Drawing.Color.Transparent;
			appearance137.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ulblCom12.Appearance = appearance137;
			this.ulblCom12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblCom12.Location = new System.Drawing.Point(13, 375);
			this.ulblCom12.Name = "ulblCom12";
			this.ulblCom12.Size = new System.Drawing.Size(60, 23);
			this.ulblCom12.TabIndex = 320;
			this.ulblCom12.Text = "COM 12:";
			// 
			// ulblCom11
			// 
			appearance138.BackColor = System.Drawing.Color.Transparent;
			appearance138.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ulblCom11.Appearance = appearance138;
			this.ulblCom11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblCom11.Location = new System.Drawing.Point(13, 345);
			this.ulblCom11.Name = "ulblCom11";
			this.ulblCom11.Size = new System.Drawing.Size(60, 23);
			this.ulblCom11.TabIndex = 313;
			this.ulblCom11.Text = "COM 11:";
			// 
			// ulblCom10
			// 
			appearance139.BackColor = System.Drawing.Color.Transparent;
			appearance139.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ulblCom10.Appearance = appearance139;
			this.ulblCom10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblCom10.Location = new System.Drawing.Point(13, 315);
			this.ulblCom10.Name = "ulblCom10";
			this.ulblCom10.Size = new System.Drawing.Size(60, 23);
			this.ulblCom10.TabIndex = 306;
			this.ulblCom10.Text = "COM 10:";
			// 
			// ulblCom9
			// 
			appearance140.BackColor = System.Drawing.Color.Transparent;
			appearance140.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ulblCom9.Appearance = appearance140;
			this.ulblCom9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblCom9.Location = new System.Drawing.Point(13, 285);
			this.ulblCom9.Name = "ulblCom9";
			this.ulblCom9.Size = new System.Drawing.Size(60, 23);
			this.ulblCom9.TabIndex = 299;
			this.ulblCom9.Text = "COM 9:";
			// 
			// xtbComTimeout_9
			// 
			this.xtbComTimeout_9.AcceptMinus = false;
			this.xtbComTimeout_9.AcceptSpaces = false;
			this.xtbComTimeout_9.BackColor = System.Drawing.SystemColors.Window;
			this.xtbComTimeout_9.DigitsDecimal = 0;
			this.xtbComTimeout_9.DigitsPredecimal = 4;
			this.xtbComTimeout_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_9.ErlaubteSonderzeichen")));
			this.xtbComTimeout_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbComTimeout_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbComTimeout_9.FormateNumericOnLeave = true;
			this.xtbComTimeout_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
			this.xtbComTimeout_9.Location = new System.Drawing.Point(427, 282);
			this.xtbComTimeout_9.MaxLength = 0;
			this.xtbComTimeout_9.Name = "xtbComTimeout_9";
			this.xtbComTimeout_9.NumericAcceptStringEmpty = false;
			this.xtbComTimeout_9.ShortcutsEnabled = false;
			this.xtbComTimeout_9.ShowGroupSeparator = true;
			this.xtbComTimeout_9.Size = new System.Drawing.Size(45, 22);
			this.xtbComTimeout_9.Suppress_0_Values = false;
			this.xtbComTimeout_9.TabIndex = 305;
			this.xtbComTimeout_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// uComboEditorComProt_9
			// 
			appearance141.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_9.Appearance = appearance141;
			this.uComboEditorComProt_9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComProt_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComProt_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance142.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_9.ItemAppearance = appearance142;
			valueListItem43.DataValue = "N";
			valueListItem43.DisplayText = "No";
			valueListItem44.DataValue = "R";
			valueListItem44.DisplayText = "Hardware";
			valueListItem45.DataValue = "X";
			valueListItem45.DisplayText = "Xon/Xoff";
			this.uComboEditorComProt_9.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem43,
																					valueListItem44,
																					valueListItem45});
			this.uComboEditorComProt_9.Location = new System.Drawing.Point(336, 281);
			this.uComboEditorComProt_9.MaxDropDownItems = 20;
			this.uComboEditorComProt_9.Name = "uComboEditorComProt_9";
			this.uComboEditorComProt_9.Size = new System.Drawing.Size(85, 24);
			this.uComboEditorComProt_9.TabIndex = 304;
			// 
			// uComboEditorComPar_9
			// 
			appearance143.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_9.Appearance = appearance143;
			this.uComboEditorComPar_9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComPar_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComPar_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance144.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_9.ItemAppearance = appearance144;
			valueListItem46.DataValue = "N";
			valueListItem46.DisplayText = "No";
			valueListItem47.DataValue = "E";
			valueListItem47.DisplayText = "Even";
			valueListItem48.DataValue = "O";
			valueListItem48.DisplayText = "Odd";
			this.uComboEditorComPar_9.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem46,
																					valueListItem47,
																					valueListItem48});
			this.uComboEditorComPar_9.Location = new System.Drawing.Point(270, 281);
			this.uComboEditorComPar_9.MaxDropDownItems = 20;
			this.uComboEditorComPar_9.Name = "uComboEditorComPar_9";
			this.uComboEditorComPar_9.Size = new System.Drawing.Size(60, 24);
			this.uComboEditorComPar_9.TabIndex = 303;
			// 
			// uComboEditorComStop_9
			// 
			appearance145.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance145.TextHAlignAsString = "Right";
			this.uComboEditorComStop_9.Appearance = appearance145;
			this.uComboEditorComStop_9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComStop_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComStop_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance146.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance146.TextHAlignAsString = "Right";
			this.uComboEditorComStop_9.ItemAppearance = appearance146;
			valueListItem49.DataValue = ((short)(1));
			valueListItem50.DataValue = ((short)(2));
			this.uComboEditorComStop_9.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					 valueListItem49,
																					 valueListItem50});
			this.uComboEditorComStop_9.Location = new System.Drawing.Point(222, 281);
			this.uComboEditorComStop_9.MaxDropDownItems = 20;
			this.uComboEditorComStop_9.Name = "uComboEditorComStop_9";
			this.uComboEditorComStop_9.Size = new System.Drawing.Size(40, 24);
			this.uComboEditorComStop_9.TabIndex = 302;
			// 
			// uComboEditorComDaten_9
			// 
			appearance147.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance147.TextHAlignAsString = "Right";
			this.uComboEditorComDaten_9.Appearance = appearance147;
			this.uComboEditorComDaten_9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComDaten_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComDaten_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance148.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance148.TextHAlignAsString = "Right";
			this.uComboEditorComDaten_9.ItemAppearance = appearance148;
			valueListItem51.DataValue = ((short)(7));
			valueListItem52.DataValue = ((short)(8));
			this.uComboEditorComDaten_9.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					  valueListItem51,
																					  valueListItem52});
			this.uComboEditorComDaten_9.Location = new System.Drawing.Point(160, 281);
			this.uComboEditorComDaten_9.MaxDropDownItems = 20;
			this.uComboEditorComDaten_9.Name = "uComboEditorComDaten_9";
			this.uComboEditorComDaten_9.Size = new System.Drawing.Size(40, 24);
			this.uComboEditorComDaten_9.TabIndex = 301;
			// 
			// uComboEditorComBaud_9
			// 
			appearance149.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance149.TextHAlignAsString = "Right";
			this.uComboEditorComBaud_9.Appearance = appearance149;
			this.uComboEditorComBaud_9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComBaud_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComBaud_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance150.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance150.TextHAlignAsString = "Right";
			this.uComboEditorComBaud_9.ItemAppearance = appearance150;
			valueListItem53.DataValue = 1200;
			valueListItem54.DataValue = 2400;
			valueListItem55.DataValue = 4800;
			valueListItem56.DataValue = 9600;
			valueListItem57.DataValue = 19200;
			valueListItem58.DataValue = 38400;
			valueListItem59.DataValue = 57600;
			valueListItem60.DataValue = 76800;
			valueListItem61.DataValue = 96000;
			valueListItem62.DataValue = 115200;
			this.uComboEditorComBaud_9.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					  valueListItem53,
																					  valueListItem54,
																					  valueListItem55,
																					  valueListItem56,
																					  valueListItem57,
																					  valueListItem58,
																					  valueListItem59,
																					  valueListItem60,
																					  valueListItem61,
																					  valueListItem62});
			this.uComboEditorComBaud_9.Location = new System.Drawing.Point(77, 281);
			this.uComboEditorComBaud_9.MaxDropDownItems = 20;
			this.uComboEditorComBaud_9.Name = "uComboEditorComBaud_9";
			this.uComboEditorComBaud_9.Size = new System.Drawing.Size(77, 24);
			this.uComboEditorComBaud_9.TabIndex = 300;
			// 
			// uComboEditorComProt_8
			// 
			appearance151.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_8.Appearance = appearance151;
			this.uComboEditorComProt_8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComProt_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComProt_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance152.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_8.ItemAppearance = appearance152;
			valueListItem63.DataValue = "N";
			valueListItem63.DisplayText = "No";
			valueListItem64.DataValue = "R";
			valueListItem64.DisplayText = "Hardware";
			valueListItem65.DataValue = "X";
			valueListItem65.DisplayText = "Xon/Xoff";
			this.uComboEditorComProt_8.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem63,
																					valueListItem64,
																					valueListItem65});
			this.uComboEditorComProt_8.Location = new System.Drawing.Point(336, 251);
			this.uComboEditorComProt_8.MaxDropDownItems = 20;
			this.uComboEditorComProt_8.Name = "uComboEditorComProt_8";
			this.uComboEditorComProt_8.Size = new System.Drawing.Size(85, 24);
			this.uComboEditorComProt_8.TabIndex = 297;
			// 
			// uComboEditorComPar_8
			// 
			appearance153.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_8.Appearance = appearance153;
			this.uComboEditorComPar_8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComPar_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComPar_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance154.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_8.ItemAppearance = appearance154;
			valueListItem66.DataValue = "N";
			valueListItem66.DisplayText = "No";
			valueListItem67.DataValue = "E";
			valueListItem67.DisplayText = "Even";
			valueListItem68.DataValue = "O";
			valueListItem68.DisplayText = "Odd";
			this.uComboEditorComPar_8.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem66,
																					valueListItem67,
																					valueListItem68});
			this.uComboEditorComPar_8.Location = new System.Drawing.Point(270, 251);
			this.uComboEditorComPar_8.MaxDropDownItems = 20;
			this.uComboEditorComPar_8.Name = "uComboEditorComPar_8";
			this.uComboEditorComPar_8.Size = new System.Drawing.Size(60, 24);
			this.uComboEditorComPar_8.TabIndex = 296;
			// 
			// uComboEditorComProt_7
			// 
			appearance155.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_7.Appearance = appearance155;
			this.uComboEditorComProt_7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComProt_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComProt_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance156.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_7.ItemAppearance = appearance156;
			valueListItem69.DataValue = "N";
			valueListItem69.DisplayText = "No";
			valueListItem70.DataValue = "R";
			valueListItem70.DisplayText = "Hardware";
			valueListItem71.DataValue = "X";
			valueListItem71.DisplayText = "Xon/Xoff";
			this.uComboEditorComProt_7.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem69,
																					valueListItem70,
																					valueListItem71});
			this.uComboEditorComProt_7.Location = new System.Drawing.Point(336, 221);
			this.uComboEditorComProt_7.MaxDropDownItems = 20;
			this.uComboEditorComProt_7.Name = "uComboEditorComProt_7";
			this.uComboEditorComProt_7.Size = new System.Drawing.Size(85, 24);
			this.uComboEditorComProt_7.TabIndex = 290;
			// 
			// uComboEditorComPar_7
			// 
			appearance157.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_7.Appearance = appearance157;
			this.uComboEditorComPar_7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComPar_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComPar_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance158.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_7.ItemAppearance = appearance158;
			valueListItem72.DataValue = "N";
			valueListItem72.DisplayText = "No";
			valueListItem73.DataValue = "E";
			valueListItem73.DisplayText = "Even";
			valueListItem74.DataValue = "O";
			valueListItem74.DisplayText = "Odd";
			this.uComboEditorComPar_7.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem72,
																					valueListItem73,
																					valueListItem74});
			this.uComboEditorComPar_7.Location = new System.Drawing.Point(270, 221);
			this.uComboEditorComPar_7.MaxDropDownItems = 20;
			this.uComboEditorComPar_7.Name = "uComboEditorComPar_7";
			this.uComboEditorComPar_7.Size = new System.Drawing.Size(60, 24);
			this.uComboEditorComPar_7.TabIndex = 289;
			// 
			// uComboEditorComProt_6
			// 
			appearance159.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_6.Appearance = appearance159;
			this.uComboEditorComProt_6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComProt_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComProt_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance160.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_6.ItemAppearance = appearance160;
			valueListItem75.DataValue = "N";
			valueListItem75.DisplayText = "No";
			valueListItem76.DataValue = "R";
			valueListItem76.DisplayText = "Hardware";
			valueListItem77.DataValue = "X";
			valueListItem77.DisplayText = "Xon/Xoff";
			this.uComboEditorComProt_6.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem75,
																					valueListItem76,
																					valueListItem77});
			this.uComboEditorComProt_6.Location = new System.Drawing.Point(336, 191);
			this.uComboEditorComProt_6.MaxDropDownItems = 20;
			this.uComboEditorComProt_6.Name = "uComboEditorComProt_6";
			this.uComboEditorComProt_6.Size = new System.Drawing.Size(85, 24);
			this.uComboEditorComProt_6.TabIndex = 283;
			// 
			// uComboEditorComPar_6
			// 
			appearance161.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_6.Appearance = appearance161;
			this.uComboEditorComPar_6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComPar_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComPar_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance162.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_6.ItemAppearance = appearance162;
			valueListItem78.DataValue = "N";
			valueListItem78.DisplayText = "No";
			valueListItem79.DataValue = "E";
			valueListItem79.DisplayText = "Even";
			valueListItem80.DataValue = "O";
			valueListItem80.DisplayText = "Odd";
			this.uComboEditorComPar_6.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem78,
																					valueListItem79,
																					valueListItem80});
			this.uComboEditorComPar_6.Location = new System.Drawing.Point(270, 191);
			this.uComboEditorComPar_6.MaxDropDownItems = 20;
			this.uComboEditorComPar_6.Name = "uComboEditorComPar_6";
			this.uComboEditorComPar_6.Size = new System.Drawing.Size(60, 24);
			this.uComboEditorComPar_6.TabIndex = 282;
			// 
			// uComboEditorComProt_5
			// 
			appearance163.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_5.Appearance = appearance163;
			this.uComboEditorComProt_5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComProt_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComProt_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance164.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_5.ItemAppearance = appearance164;
			valueListItem81.DataValue = "N";
			valueListItem81.DisplayText = "No";
			valueListItem82.DataValue = "R";
			valueListItem82.DisplayText = "Hardware";
			valueListItem83.DataValue = "X";
			valueListItem83.DisplayText = "Xon/Xoff";
			this.uComboEditorComProt_5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem81,
																					valueListItem82,
																					valueListItem83});
			this.uComboEditorComProt_5.Location = new System.Drawing.Point(336, 161);
			this.uComboEditorComProt_5.MaxDropDownItems = 20;
			this.uComboEditorComProt_5.Name = "uComboEditorComProt_5";
			this.uComboEditorComProt_5.Size = new System.Drawing.Size(85, 24);
			this.uComboEditorComProt_5.TabIndex = 276;
			// 
			// uComboEditorComPar_5
			// 
			appearance165.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_5.Appearance = appearance165;
			this.uComboEditorComPar_5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComPar_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComPar_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance166.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_5.ItemAppearance = appearance166;
			valueListItem84.DataValue = "N";
			valueListItem84.DisplayText = "No";
			valueListItem85.DataValue = "E";
			valueListItem85.DisplayText = "Even";
			valueListItem86.DataValue = "O";
			valueListItem86.DisplayText = "Odd";
			this.uComboEditorComPar_5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem84,
																					valueListItem85,
																					valueListItem86});
			this.uComboEditorComPar_5.Location = new System.Drawing.Point(270, 161);
			this.uComboEditorComPar_5.MaxDropDownItems = 20;
			this.uComboEditorComPar_5.Name = "uComboEditorComPar_5";
			this.uComboEditorComPar_5.Size = new System.Drawing.Size(60, 24);
			this.uComboEditorComPar_5.TabIndex = 275;
			// 
			// uComboEditorComProt_4
			// 
			appearance167.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_4.Appearance = appearance167;
			this.uComboEditorComProt_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uComboEditorComProt_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uComboEditorComProt_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance168.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComProt_4.ItemAppearance = appearance168;
			valueListItem87.DataValue = "N";
			valueListItem87.DisplayText = "No";
			valueListItem88.DataValue = "R";
			valueListItem88.DisplayText = "Hardware";
			valueListItem89.DataValue = "X";
			valueListItem89.DisplayText = "Xon/Xoff";
			this.uComboEditorComProt_4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					valueListItem87,
																					valueListItem88,
																					valueListItem89});
			this.uComboEditorComProt_4.Location = new System.Drawing.Point(336, 131);
			this.uComboEditorComProt_4.MaxDropDownItems = 20;
			this.uComboEditorComProt_4.Name = "uComboEditorComProt_4";
			this.uComboEditorComProt_4.Size = new System.Drawing.Size(85, 24);
			this.uComboEditorComProt_4.TabIndex = 269;
			// 
			// uComboEditorComPar_4
			// 
			appearance169.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uComboEditorComPar_4.Appearance = appearance169;
		}
	}
}
