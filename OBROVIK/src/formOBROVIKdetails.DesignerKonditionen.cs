#pragma warning disable 1591

namespace OBROVIK {
    
    
    public partial class formOBROVIKdetails : System.Windows.Forms.Form {
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart58() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance366 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance367 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance368 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance369 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance370 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance371 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance372 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance373 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance374 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance375 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance376 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance377 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance378 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance379 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance380 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance381 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance382 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance383 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance384 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance385 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance386 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance387 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance388 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance389 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance390 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance391 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance392 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance393 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance394 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance395 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance396 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance397 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance398 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab21 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			// 
			// uceKondTag_2
			// 
			valueListItem3.DataValue = 0;
			valueListItem4.DataValue = 1;
			valueListItem4.DisplayText = "Sonntag";
			valueListItem5.DataValue = 2;
			valueListItem5.DisplayText = "Montag";
			valueListItem6.DataValue = 3;
			valueListItem6.DisplayText = "Dienstag";
			valueListItem7.DataValue = 4;
			valueListItem7.DisplayText = "Mittwoch";
			valueListItem8.DataValue = 5;
			valueListItem8.DisplayText = "Donnerstag";
			valueListItem9.DataValue = 6;
			valueListItem9.DisplayText = "Freitag";
			valueListItem10.DataValue = 7;
			valueListItem10.DisplayText = "Samstag";
			this.uceKondTag_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
			this.uceKondTag_2.Location = new System.Drawing.Point(287, 129);
			this.uceKondTag_2.MaxDropDownItems = 20;
			this.uceKondTag_2.Name = "uceKondTag_2";
			this.uceKondTag_2.Size = new System.Drawing.Size(113, 24);
			this.uceKondTag_2.TabIndex = 25;
			// 
			// uceKondTag_1
			// 
			appearance366.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uceKondTag_1.Appearance = appearance366;
			this.uceKondTag_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uceKondTag_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.uceKondTag_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance367.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uceKondTag_1.ItemAppearance = appearance367;
			valueListItem11.DataValue = 0;
			valueListItem12.DataValue = 1;
			valueListItem12.DisplayText = "Sonntag";
			valueListItem13.DataValue = 2;
			valueListItem13.DisplayText = "Montag";
			valueListItem14.DataValue = 3;
			valueListItem14.DisplayText = "Dienstag";
			valueListItem15.DataValue = 4;
			valueListItem15.DisplayText = "Mittwoch";
			valueListItem16.DataValue = 5;
			valueListItem16.DisplayText = "Donnerstag";
			valueListItem17.DataValue = 6;
			valueListItem17.DisplayText = "Freitag";
			valueListItem18.DataValue = 7;
			valueListItem18.DisplayText = "Samstag";
			this.uceKondTag_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18});
			this.uceKondTag_1.Location = new System.Drawing.Point(287, 99);
			this.uceKondTag_1.MaxDropDownItems = 20;
			this.uceKondTag_1.Name = "uceKondTag_1";
			this.uceKondTag_1.Size = new System.Drawing.Size(113, 24);
			this.uceKondTag_1.TabIndex = 18;
			// 
			// uceKondTag_0
			// 
			appearance368.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uceKondTag_0.Appearance = appearance368;
			this.uceKondTag_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uceKondTag_0.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.uceKondTag_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance369.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uceKondTag_0.ItemAppearance = appearance369;
			valueListItem19.DataValue = 0;
			valueListItem20.DataValue = 1;
			valueListItem20.DisplayText = "Sonntag";
			valueListItem21.DataValue = 2;
			valueListItem21.DisplayText = "Montag";
			valueListItem22.DataValue = 3;
			valueListItem22.DisplayText = "Dienstag";
			valueListItem23.DataValue = 4;
			valueListItem23.DisplayText = "Mittwoch";
			valueListItem24.DataValue = 5;
			valueListItem24.DisplayText = "Donnerstag";
			valueListItem25.DataValue = 6;
			valueListItem25.DisplayText = "Freitag";
			valueListItem26.DataValue = 7;
			valueListItem26.DisplayText = "Samstag";
			this.uceKondTag_0.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26});
			this.uceKondTag_0.Location = new System.Drawing.Point(287, 69);
			this.uceKondTag_0.MaxDropDownItems = 20;
			this.uceKondTag_0.Name = "uceKondTag_0";
			this.uceKondTag_0.Size = new System.Drawing.Size(113, 24);
			this.uceKondTag_0.TabIndex = 11;
			// 
			// uDateTimeKondBis_0
			// 
			appearance370.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondBis_0.Appearance = appearance370;
			this.uDateTimeKondBis_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondBis_0.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTimeKondBis_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDateTimeKondBis_0.Location = new System.Drawing.Point(236, 69);
			this.uDateTimeKondBis_0.MaskInput = "{LOC}hh:mm";
			this.uDateTimeKondBis_0.Name = "uDateTimeKondBis_0";
			this.uDateTimeKondBis_0.Size = new System.Drawing.Size(45, 24);
			this.uDateTimeKondBis_0.TabIndex = 10;
			this.uDateTimeKondBis_0.Value = null;
			// 
			// uDateTimeKondVon_0
			// 
			appearance371.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondVon_0.Appearance = appearance371;
			this.uDateTimeKondVon_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondVon_0.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTimeKondVon_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDateTimeKondVon_0.Location = new System.Drawing.Point(185, 69);
			this.uDateTimeKondVon_0.MaskInput = "{LOC}hh:mm";
			this.uDateTimeKondVon_0.Name = "uDateTimeKondVon_0";
			this.uDateTimeKondVon_0.Size = new System.Drawing.Size(45, 24);
			this.uDateTimeKondVon_0.TabIndex = 9;
			this.uDateTimeKondVon_0.Value = null;
			// 
			// uDateTimeKondEnde_0
			// 
			appearance372.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondEnde_0.Appearance = appearance372;
			this.uDateTimeKondEnde_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondEnde_0.Location = new System.Drawing.Point(100, 71);
			this.uDateTimeKondEnde_0.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.uDateTimeKondEnde_0.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.uDateTimeKondEnde_0.Name = "uDateTimeKondEnde_0";
			this.uDateTimeKondEnde_0.Size = new System.Drawing.Size(79, 21);
			this.uDateTimeKondEnde_0.TabIndex = 8;
			this.uDateTimeKondEnde_0.Value = null;
			// 
			// uDateTimeKondBeginn_0
			// 
			appearance373.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondBeginn_0.Appearance = appearance373;
			this.uDateTimeKondBeginn_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondBeginn_0.Location = new System.Drawing.Point(15, 71);
			this.uDateTimeKondBeginn_0.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.uDateTimeKondBeginn_0.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.uDateTimeKondBeginn_0.Name = "uDateTimeKondBeginn_0";
			this.uDateTimeKondBeginn_0.Size = new System.Drawing.Size(79, 21);
			this.uDateTimeKondBeginn_0.TabIndex = 7;
			this.uDateTimeKondBeginn_0.Value = null;
			// 
			// ultraLabel68
			// 
			appearance374.BackColor = System.Drawing.Color.Transparent;
			appearance374.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel68.Appearance = appearance374;
			this.ultraLabel68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel68.Location = new System.Drawing.Point(15, 229);
			this.ultraLabel68.Name = "ultraLabel68";
			this.ultraLabel68.Size = new System.Drawing.Size(246, 20);
			this.ultraLabel68.TabIndex = 42;
			this.ultraLabel68.Text = "* (maßgeblich ist Kassen-, nicht Systemdatum)";
			// 
			// btnKondDel_4
			// 
			this.btnKondDel_4.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnKondDel_4.Location = new System.Drawing.Point(488, 190);
			this.btnKondDel_4.Name = "btnKondDel_4";
			this.btnKondDel_4.Size = new System.Drawing.Size(22, 22);
			this.btnKondDel_4.TabIndex = 41;
			this.btnKondDel_4.UseVisualStyleBackColor = true;
			this.btnKondDel_4.Click += new System.EventHandler(this.btnKondDel_Click);
			// 
			// btnKondDel_3
			// 
			this.btnKondDel_3.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnKondDel_3.Location = new System.Drawing.Point(488, 160);
			this.btnKondDel_3.Name = "btnKondDel_3";
			this.btnKondDel_3.Size = new System.Drawing.Size(22, 22);
			this.btnKondDel_3.TabIndex = 34;
			this.btnKondDel_3.UseVisualStyleBackColor = true;
			this.btnKondDel_3.Click += new System.EventHandler(this.btnKondDel_Click);
			// 
			// btnKondDel_2
			// 
			this.btnKondDel_2.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnKondDel_2.Location = new System.Drawing.Point(488, 130);
			this.btnKondDel_2.Name = "btnKondDel_2";
			this.btnKondDel_2.Size = new System.Drawing.Size(22, 22);
			this.btnKondDel_2.TabIndex = 27;
			this.btnKondDel_2.UseVisualStyleBackColor = true;
			this.btnKondDel_2.Click += new System.EventHandler(this.btnKondDel_Click);
			// 
			// btnKondDel_1
			// 
			this.btnKondDel_1.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnKondDel_1.Location = new System.Drawing.Point(488, 100);
			this.btnKondDel_1.Name = "btnKondDel_1";
			this.btnKondDel_1.Size = new System.Drawing.Size(22, 22);
			this.btnKondDel_1.TabIndex = 20;
			this.btnKondDel_1.UseVisualStyleBackColor = true;
			this.btnKondDel_1.Click += new System.EventHandler(this.btnKondDel_Click);
			// 
			// btnKondDel_0
			// 
			this.btnKondDel_0.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnKondDel_0.Location = new System.Drawing.Point(488, 70);
			this.btnKondDel_0.Name = "btnKondDel_0";
			this.btnKondDel_0.Size = new System.Drawing.Size(22, 22);
			this.btnKondDel_0.TabIndex = 13;
			this.btnKondDel_0.UseVisualStyleBackColor = true;
			this.btnKondDel_0.Click += new System.EventHandler(this.btnKondDel_Click);
			// 
			// uDateTimeKondEnde_4
			// 
			appearance375.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondEnde_4.Appearance = appearance375;
			this.uDateTimeKondEnde_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondEnde_4.Location = new System.Drawing.Point(100, 191);
			this.uDateTimeKondEnde_4.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.uDateTimeKondEnde_4.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.uDateTimeKondEnde_4.Name = "uDateTimeKondEnde_4";
			this.uDateTimeKondEnde_4.Size = new System.Drawing.Size(79, 21);
			this.uDateTimeKondEnde_4.TabIndex = 36;
			this.uDateTimeKondEnde_4.Value = null;
			// 
			// uDateTimeKondBeginn_4
			// 
			appearance376.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondBeginn_4.Appearance = appearance376;
			this.uDateTimeKondBeginn_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondBeginn_4.Location = new System.Drawing.Point(15, 191);
			this.uDateTimeKondBeginn_4.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.uDateTimeKondBeginn_4.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.uDateTimeKondBeginn_4.Name = "uDateTimeKondBeginn_4";
			this.uDateTimeKondBeginn_4.Size = new System.Drawing.Size(79, 21);
			this.uDateTimeKondBeginn_4.TabIndex = 35;
			this.uDateTimeKondBeginn_4.Value = null;
			// 
			// uDateTimeKondEnde_3
			// 
			appearance377.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondEnde_3.Appearance = appearance377;
			this.uDateTimeKondEnde_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondEnde_3.Location = new System.Drawing.Point(100, 161);
			this.uDateTimeKondEnde_3.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.uDateTimeKondEnde_3.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.uDateTimeKondEnde_3.Name = "uDateTimeKondEnde_3";
			this.uDateTimeKondEnde_3.Size = new System.Drawing.Size(79, 21);
			this.uDateTimeKondEnde_3.TabIndex = 29;
			this.uDateTimeKondEnde_3.Value = null;
			// 
			// uDateTimeKondBeginn_3
			// 
			appearance378.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondBeginn_3.Appearance = appearance378;
			this.uDateTimeKondBeginn_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondBeginn_3.Location = new System.Drawing.Point(15, 161);
			this.uDateTimeKondBeginn_3.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.uDateTimeKondBeginn_3.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.uDateTimeKondBeginn_3.Name = "uDateTimeKondBeginn_3";
			this.uDateTimeKondBeginn_3.Size = new System.Drawing.Size(79, 21);
			this.uDateTimeKondBeginn_3.TabIndex = 28;
			this.uDateTimeKondBeginn_3.Value = null;
			// 
			// uDateTimeKondEnde_2
			// 
			appearance379.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondEnde_2.Appearance = appearance379;
			this.uDateTimeKondEnde_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondEnde_2.Location = new System.Drawing.Point(100, 131);
			this.uDateTimeKondEnde_2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.uDateTimeKondEnde_2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.uDateTimeKondEnde_2.Name = "uDateTimeKondEnde_2";
			this.uDateTimeKondEnde_2.Size = new System.Drawing.Size(79, 21);
			this.uDateTimeKondEnde_2.TabIndex = 22;
			this.uDateTimeKondEnde_2.Value = null;
			// 
			// uDateTimeKondBeginn_2
			// 
			appearance380.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondBeginn_2.Appearance = appearance380;
			this.uDateTimeKondBeginn_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondBeginn_2.Location = new System.Drawing.Point(15, 131);
			this.uDateTimeKondBeginn_2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.uDateTimeKondBeginn_2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.uDateTimeKondBeginn_2.Name = "uDateTimeKondBeginn_2";
			this.uDateTimeKondBeginn_2.Size = new System.Drawing.Size(79, 21);
			this.uDateTimeKondBeginn_2.TabIndex = 21;
			this.uDateTimeKondBeginn_2.Value = null;
			// 
			// uDateTimeKondEnde_1
			// 
			appearance381.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondEnde_1.Appearance = appearance381;
			this.uDateTimeKondEnde_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondEnde_1.Location = new System.Drawing.Point(100, 101);
			this.uDateTimeKondEnde_1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.uDateTimeKondEnde_1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.uDateTimeKondEnde_1.Name = "uDateTimeKondEnde_1";
			this.uDateTimeKondEnde_1.Size = new System.Drawing.Size(79, 21);
			this.uDateTimeKondEnde_1.TabIndex = 15;
			this.uDateTimeKondEnde_1.Value = null;
			// 
			// uDateTimeKondBeginn_1
			// 
			appearance382.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondBeginn_1.Appearance = appearance382;
			this.uDateTimeKondBeginn_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondBeginn_1.Location = new System.Drawing.Point(15, 101);
			this.uDateTimeKondBeginn_1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.uDateTimeKondBeginn_1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.uDateTimeKondBeginn_1.Name = "uDateTimeKondBeginn_1";
			this.uDateTimeKondBeginn_1.Size = new System.Drawing.Size(79, 21);
			this.uDateTimeKondBeginn_1.TabIndex = 14;
			this.uDateTimeKondBeginn_1.Value = null;
			// 
			// xtbKondPreis_0
			// 
			this.xtbKondPreis_0.AcceptMinus = false;
			this.xtbKondPreis_0.AcceptSpaces = false;
			this.xtbKondPreis_0.BackColor = System.Drawing.SystemColors.Window;
			this.xtbKondPreis_0.DigitsDecimal = 0;
			this.xtbKondPreis_0.DigitsPredecimal = 1;
			this.xtbKondPreis_0.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKondPreis_0.ErlaubteSonderzeichen")));
			this.xtbKondPreis_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbKondPreis_0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbKondPreis_0.FormateNumericOnLeave = true;
			this.xtbKondPreis_0.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
			this.xtbKondPreis_0.Location = new System.Drawing.Point(406, 70);
			this.xtbKondPreis_0.MaxLength = 0;
			this.xtbKondPreis_0.Name = "xtbKondPreis_0";
			this.xtbKondPreis_0.NumericAcceptStringEmpty = false;
			this.xtbKondPreis_0.ShortcutsEnabled = false;
			this.xtbKondPreis_0.ShowGroupSeparator = true;
			this.xtbKondPreis_0.Size = new System.Drawing.Size(23, 22);
			this.xtbKondPreis_0.Suppress_0_Values = true;
			this.xtbKondPreis_0.TabIndex = 12;
			this.xtbKondPreis_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbKondPreis_0.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbKondPreis_0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbKondPreis_0.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbKondPreis_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbKondPreis_4
			// 
			this.xtbKondPreis_4.AcceptMinus = false;
			this.xtbKondPreis_4.AcceptSpaces = false;
			this.xtbKondPreis_4.BackColor = System.Drawing.SystemColors.Window;
			this.xtbKondPreis_4.DigitsDecimal = 0;
			this.xtbKondPreis_4.DigitsPredecimal = 1;
			this.xtbKondPreis_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKondPreis_4.ErlaubteSonderzeichen")));
			this.xtbKondPreis_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbKondPreis_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbKondPreis_4.FormateNumericOnLeave = true;
			this.xtbKondPreis_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
			this.xtbKondPreis_4.Location = new System.Drawing.Point(406, 190);
			this.xtbKondPreis_4.MaxLength = 0;
			this.xtbKondPreis_4.Name = "xtbKondPreis_4";
			this.xtbKondPreis_4.NumericAcceptStringEmpty = false;
			this.xtbKondPreis_4.ShortcutsEnabled = false;
			this.xtbKondPreis_4.ShowGroupSeparator = true;
			this.xtbKondPreis_4.Size = new System.Drawing.Size(23, 22);
			this.xtbKondPreis_4.Suppress_0_Values = true;
			this.xtbKondPreis_4.TabIndex = 40;
			this.xtbKondPreis_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbKondPreis_4.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbKondPreis_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbKondPreis_4.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbKondPreis_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbKondPreis_3
			// 
			this.xtbKondPreis_3.AcceptMinus = false;
			this.xtbKondPreis_3.AcceptSpaces = false;
			this.xtbKondPreis_3.BackColor = System.Drawing.SystemColors.Window;
			this.xtbKondPreis_3.DigitsDecimal = 0;
			this.xtbKondPreis_3.DigitsPredecimal = 1;
			this.xtbKondPreis_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKondPreis_3.ErlaubteSonderzeichen")));
			this.xtbKondPreis_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbKondPreis_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbKondPreis_3.FormateNumericOnLeave = true;
			this.xtbKondPreis_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
			this.xtbKondPreis_3.Location = new System.Drawing.Point(406, 160);
			this.xtbKondPreis_3.MaxLength = 0;
			this.xtbKondPreis_3.Name = "xtbKondPreis_3";
			this.xtbKondPreis_3.NumericAcceptStringEmpty = false;
			this.xtbKondPreis_3.ShortcutsEnabled = false;
			this.xtbKondPreis_3.ShowGroupSeparator = true;
			this.xtbKondPreis_3.Size = new System.Drawing.Size(23, 22);
			this.xtbKondPreis_3.Suppress_0_Values = true;
			this.xtbKondPreis_3.TabIndex = 33;
			this.xtbKondPreis_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbKondPreis_3.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbKondPreis_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbKondPreis_3.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbKondPreis_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbKondPreis_2
			// 
			this.xtbKondPreis_2.AcceptMinus = false;
			this.xtbKondPreis_2.AcceptSpaces = false;
			this.xtbKondPreis_2.BackColor = System.Drawing.SystemColors.Window;
			this.xtbKondPreis_2.DigitsDecimal = 0;
			this.xtbKondPreis_2.DigitsPredecimal = 1;
			this.xtbKondPreis_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKondPreis_2.ErlaubteSonderzeichen")));
			this.xtbKondPreis_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbKondPreis_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbKondPreis_2.FormateNumericOnLeave = true;
			this.xtbKondPreis_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
			this.xtbKondPreis_2.Location = new System.Drawing.Point(406, 130);
			this.xtbKondPreis_2.MaxLength = 0;
			this.xtbKondPreis_2.Name = "xtbKondPreis_2";
			this.xtbKondPreis_2.NumericAcceptStringEmpty = false;
			this.xtbKondPreis_2.ShortcutsEnabled = false;
			this.xtbKondPreis_2.ShowGroupSeparator = true;
			this.xtbKondPreis_2.Size = new System.Drawing.Size(23, 22);
			this.xtbKondPreis_2.Suppress_0_Values = true;
			this.xtbKondPreis_2.TabIndex = 26;
			this.xtbKondPreis_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbKondPreis_2.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbKondPreis_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbKondPreis_2.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbKondPreis_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbKondPreis_1
			// 
			this.xtbKondPreis_1.AcceptMinus = false;
			this.xtbKondPreis_1.AcceptSpaces = false;
			this.xtbKondPreis_1.BackColor = System.Drawing.SystemColors.Window;
			this.xtbKondPreis_1.DigitsDecimal = 0;
			this.xtbKondPreis_1.DigitsPredecimal = 1;
			this.xtbKondPreis_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKondPreis_1.ErlaubteSonderzeichen")));
			this.xtbKondPreis_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbKondPreis_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbKondPreis_1.FormateNumericOnLeave = true;
			this.xtbKondPreis_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
			this.xtbKondPreis_1.Location = new System.Drawing.Point(406, 100);
			this.xtbKondPreis_1.MaxLength = 0;
			this.xtbKondPreis_1.Name = "xtbKondPreis_1";
			this.xtbKondPreis_1.NumericAcceptStringEmpty = false;
			this.xtbKondPreis_1.ShortcutsEnabled = false;
			this.xtbKondPreis_1.ShowGroupSeparator = true;
			this.xtbKondPreis_1.Size = new System.Drawing.Size(23, 22);
			this.xtbKondPreis_1.Suppress_0_Values = true;
			this.xtbKondPreis_1.TabIndex = 19;
			this.xtbKondPreis_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbKondPreis_1.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbKondPreis_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbKondPreis_1.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbKondPreis_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// uDateTimeKondBis_4
			// 
			appearance383.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondBis_4.Appearance = appearance383;
			this.uDateTimeKondBis_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondBis_4.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTimeKondBis_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDateTimeKondBis_4.Location = new System.Drawing.Point(236, 189);
			this.uDateTimeKondBis_4.MaskInput = "{LOC}hh:mm";
			this.uDateTimeKondBis_4.Name = "uDateTimeKondBis_4";
			this.uDateTimeKondBis_4.Size = new System.Drawing.Size(45, 24);
			this.uDateTimeKondBis_4.TabIndex = 38;
			this.uDateTimeKondBis_4.Value = null;
			// 
			// uDateTimeKondVon_4
			// 
			appearance384.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondVon_4.Appearance = appearance384;
			this.uDateTimeKondVon_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondVon_4.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTimeKondVon_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDateTimeKondVon_4.Location = new System.Drawing.Point(185, 189);
			this.uDateTimeKondVon_4.MaskInput = "{LOC}hh:mm";
			this.uDateTimeKondVon_4.Name = "uDateTimeKondVon_4";
			this.uDateTimeKondVon_4.Size = new System.Drawing.Size(45, 24);
			this.uDateTimeKondVon_4.TabIndex = 37;
			this.uDateTimeKondVon_4.Value = null;
			// 
			// uDateTimeKondBis_3
			// 
			appearance385.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondBis_3.Appearance = appearance385;
			this.uDateTimeKondBis_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondBis_3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTimeKondBis_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDateTimeKondBis_3.Location = new System.Drawing.Point(236, 159);
			this.uDateTimeKondBis_3.MaskInput = "{LOC}hh:mm";
			this.uDateTimeKondBis_3.Name = "uDateTimeKondBis_3";
			this.uDateTimeKondBis_3.Size = new System.Drawing.Size(45, 24);
			this.uDateTimeKondBis_3.TabIndex = 31;
			this.uDateTimeKondBis_3.Value = null;
			// 
			// uDateTimeKondVon_3
			// 
			appearance386.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondVon_3.Appearance = appearance386;
			this.uDateTimeKondVon_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondVon_3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTimeKondVon_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDateTimeKondVon_3.Location = new System.Drawing.Point(185, 159);
			this.uDateTimeKondVon_3.MaskInput = "{LOC}hh:mm";
			this.uDateTimeKondVon_3.Name = "uDateTimeKondVon_3";
			this.uDateTimeKondVon_3.Size = new System.Drawing.Size(45, 24);
			this.uDateTimeKondVon_3.TabIndex = 30;
			this.uDateTimeKondVon_3.Value = null;
			// 
			// uDateTimeKondBis_2
			// 
			appearance387.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondBis_2.Appearance = appearance387;
			this.uDateTimeKondBis_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondBis_2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTimeKondBis_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDateTimeKondBis_2.Location = new System.Drawing.Point(236, 129);
			this.uDateTimeKondBis_2.MaskInput = "{LOC}hh:mm";
			this.uDateTimeKondBis_2.Name = "uDateTimeKondBis_2";
			this.uDateTimeKondBis_2.Size = new System.Drawing.Size(45, 24);
			this.uDateTimeKondBis_2.TabIndex = 24;
			this.uDateTimeKondBis_2.Value = null;
			// 
			// uDateTimeKondVon_2
			// 
			appearance388.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondVon_2.Appearance = appearance388;
			this.uDateTimeKondVon_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondVon_2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTimeKondVon_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDateTimeKondVon_2.Location = new System.Drawing.Point(185, 129);
			this.uDateTimeKondVon_2.MaskInput = "{LOC}hh:mm";
			this.uDateTimeKondVon_2.Name = "uDateTimeKondVon_2";
			this.uDateTimeKondVon_2.Size = new System.Drawing.Size(45, 24);
			this.uDateTimeKondVon_2.TabIndex = 23;
			this.uDateTimeKondVon_2.Value = null;
			// 
			// uDateTimeKondBis_1
			// 
			appearance389.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondBis_1.Appearance = appearance389;
			this.uDateTimeKondBis_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondBis_1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTimeKondBis_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDateTimeKondBis_1.Location = new System.Drawing.Point(236, 99);
			this.uDateTimeKondBis_1.MaskInput = "{LOC}hh:mm";
			this.uDateTimeKondBis_1.Name = "uDateTimeKondBis_1";
			this.uDateTimeKondBis_1.Size = new System.Drawing.Size(45, 24);
			this.uDateTimeKondBis_1.TabIndex = 17;
			this.uDateTimeKondBis_1.Value = null;
			// 
			// uDateTimeKondVon_1
			// 
			appearance390.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDateTimeKondVon_1.Appearance = appearance390;
			this.uDateTimeKondVon_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.uDateTimeKondVon_1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTimeKondVon_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDateTimeKondVon_1.Location = new System.Drawing.Point(185, 99);
			this.uDateTimeKondVon_1.MaskInput = "{LOC}hh:mm";
			this.uDateTimeKondVon_1.Name = "uDateTimeKondVon_1";
			this.uDateTimeKondVon_1.Size = new System.Drawing.Size(45, 24);
			this.uDateTimeKondVon_1.TabIndex = 16;
			this.uDateTimeKondVon_1.Value = null;
			// 
			// ultraLabel64
			// 
			appearance391.BackColor = System.Drawing.Color.Transparent;
			appearance391.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel64.Appearance = appearance391;
			this.ultraLabel64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel64.Location = new System.Drawing.Point(406, 51);
			this.ultraLabel64.Name = "ultraLabel64";
			this.ultraLabel64.Size = new System.Drawing.Size(85, 23);
			this.ultraLabel64.TabIndex = 6;
			this.ultraLabel64.Text = "Preis (1-9)";
			// 
			// ultraLabel62
			// 
			appearance392.BackColor = System.Drawing.Color.Transparent;
			appearance392.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel62.Appearance = appearance392;
			this.ultraLabel62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel62.Location = new System.Drawing.Point(185, 51);
			this.ultraLabel62.Name = "ultraLabel62";
			this.ultraLabel62.Size = new System.Drawing.Size(96, 23);
			this.ultraLabel62.TabIndex = 3;
			this.ultraLabel62.Text = "Zeit von - bis";
			// 
			// ultraLabel61
			// 
			appearance393.BackColor = System.Drawing.Color.Transparent;
			appearance393.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel61.Appearance = appearance393;
			this.ultraLabel61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel61.Location = new System.Drawing.Point(287, 50);
			this.ultraLabel61.Name = "ultraLabel61";
			this.ultraLabel61.Size = new System.Drawing.Size(113, 23);
			this.ultraLabel61.TabIndex = 5;
			this.ultraLabel61.Text = "Wochentag *";
			// 
			// ultraLabel54
			// 
			appearance394.BackColor = System.Drawing.Color.Transparent;
			appearance394.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel54.Appearance = appearance394;
			this.ultraLabel54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel54.Location = new System.Drawing.Point(15, 51);
			this.ultraLabel54.Name = "ultraLabel54";
			this.ultraLabel54.Size = new System.Drawing.Size(164, 23);
			this.ultraLabel54.TabIndex = 1;
			this.ultraLabel54.Text = "Datum von - bis *";
			// 
			// ultraLabel51
			// 
			appearance395.BackColor = System.Drawing.Color.Transparent;
			appearance395.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel51.Appearance = appearance395;
			this.ultraLabel51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel51.Location = new System.Drawing.Point(15, 22);
			this.ultraLabel51.Name = "ultraLabel51";
			this.ultraLabel51.Size = new System.Drawing.Size(240, 23);
			this.ultraLabel51.TabIndex = 0;
			this.ultraLabel51.Text = "Gültigkeitsdauer der Verkaufspreise:";
			// 
			// ultraLabel38
			// 
			this.ultraLabel38.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			appearance396.BackColor = System.Drawing.Color.Transparent;
			appearance396.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel38.Appearance = appearance396;
			this.ultraLabel38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel38.Location = new System.Drawing.Point(11, 707);
			this.ultraLabel38.Name = "ultraLabel38";
			this.ultraLabel38.Size = new System.Drawing.Size(595, 23);
			this.ultraLabel38.TabIndex = 10;
			this.ultraLabel38.Text = "Benutzen Sie auch die Tasten \"Bild auf\" und \"Bild ab\" für Datensatz zurück / vor," +
				" und \"Enter\" für Speichern";
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance397.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraTabControl1.Appearance = appearance397;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlGrunddaten);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlRezeptur1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlRezeptur2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlDiverses);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlDiverses2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlFolgeartikel);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlGleich);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlPauschalen);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlBeilagen);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlVorschTasten);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlSchank);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlLieferanten);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlBestaende);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlKorrektur);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControlKonditionen);
            this.ultraTabControl1.Location = new System.Drawing.Point(12, 109);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(984, 514);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            ultraTab7.TabPage = this.ultraTabPageControlGrunddaten;
            ultraTab7.Text = "Grunddaten";
            ultraTab8.TabPage = this.ultraTabPageControlRezeptur1;
            ultraTab8.Text = "Rezeptur 1";
            ultraTab9.TabPage = this.ultraTabPageControlRezeptur2;
            ultraTab9.Text = "Rezeptur 2";
            ultraTab10.TabPage = this.ultraTabPageControlDiverses;
            ultraTab10.Text = "Diverses";
            ultraTab11.TabPage = this.ultraTabPageControlDiverses2;
            ultraTab11.Text = "Diverses 2";
            ultraTab12.TabPage = this.ultraTabPageControlFolgeartikel;
            ultraTab12.Text = "Folgeartikel";
            ultraTab13.TabPage = this.ultraTabPageControlGleich;
            ultraTab13.Text = "Gleich";
            ultraTab14.TabPage = this.ultraTabPageControlPauschalen;
            ultraTab14.Text = "Pauschalen";
            ultraTab15.TabPage = this.ultraTabPageControlBeilagen;
            ultraTab15.Text = "Beilagen";
            ultraTab16.TabPage = this.ultraTabPageControlVorschTasten;
            ultraTab16.Text = "Vorschalttasten";
            ultraTab17.TabPage = this.ultraTabPageControlSchank;
            ultraTab17.Text = "Schank";
            ultraTab18.TabPage = this.ultraTabPageControlLieferanten;
            ultraTab18.Text = "Lieferanten";
            ultraTab19.TabPage = this.ultraTabPageControlBestaende;
            ultraTab19.Text = "Bestände";
            ultraTab20.TabPage = this.ultraTabPageControlKorrektur;
            ultraTab20.Text = "Korrektur";
            ultraTab21.TabPage = this.ultraTabPageControlKonditionen;
            ultraTab21.Text = "Konditionen";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14,
            ultraTab15,
            ultraTab16,
            ultraTab17,
            ultraTab18,
            ultraTab19,
            ultraTab20,
            ultraTab21});
            appearance398.FontData.BoldAsString = "True";
            appearance398.FontData.SizeInPoints = 8F;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance398;
            this.ultraTabControl1.TabIndex = 1;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowAutoSize;
        }
    }
}

#pragma warning restore 1591
