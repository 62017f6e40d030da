namespace OBROVIK
{
    partial class formOBROVIKdetails
    {
        private void InitializeComponentPart30()
        {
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
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            // 
            // ulblKorrGespBestGeb_23
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance20.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_23.Appearance = appearance20;
            this.ulblKorrGespBestGeb_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_23.Location = new System.Drawing.Point(138, 81);
            this.ulblKorrGespBestGeb_23.Name = "ulblKorrGespBestGeb_23";
            this.ulblKorrGespBestGeb_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_23.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_23.TabIndex = 40;
            // 
            // ulblKorrGespBestGeb_22
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance21.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_22.Appearance = appearance21;
            this.ulblKorrGespBestGeb_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_22.Location = new System.Drawing.Point(138, 56);
            this.ulblKorrGespBestGeb_22.Name = "ulblKorrGespBestGeb_22";
            this.ulblKorrGespBestGeb_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_22.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_22.TabIndex = 27;
            // 
            // ulblKorrGespBestGeb_21
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance22.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_21.Appearance = appearance22;
            this.ulblKorrGespBestGeb_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_21.Location = new System.Drawing.Point(138, 31);
            this.ulblKorrGespBestGeb_21.Name = "ulblKorrGespBestGeb_21";
            this.ulblKorrGespBestGeb_21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_21.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_21.TabIndex = 14;
            // 
            // ulblKorrGespBestGeb_20
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance23.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_20.Appearance = appearance23;
            this.ulblKorrGespBestGeb_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_20.Location = new System.Drawing.Point(138, 6);
            this.ulblKorrGespBestGeb_20.Name = "ulblKorrGespBestGeb_20";
            this.ulblKorrGespBestGeb_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_20.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_20.TabIndex = 1;
            // 
            // ulblKorrLager_29
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance24.TextHAlignAsString = "Left";
            this.ulblKorrLager_29.Appearance = appearance24;
            this.ulblKorrLager_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_29.Location = new System.Drawing.Point(3, 231);
            this.ulblKorrLager_29.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_29.Name = "ulblKorrLager_29";
            this.ulblKorrLager_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_29.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_29.TabIndex = 117;
            this.ulblKorrLager_29.Text = "Lager 29";
            this.ulblKorrLager_29.WrapText = false;
            // 
            // ulblKorrLager_28
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance25.TextHAlignAsString = "Left";
            this.ulblKorrLager_28.Appearance = appearance25;
            this.ulblKorrLager_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_28.Location = new System.Drawing.Point(3, 206);
            this.ulblKorrLager_28.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_28.Name = "ulblKorrLager_28";
            this.ulblKorrLager_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_28.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_28.TabIndex = 104;
            this.ulblKorrLager_28.Text = "Lager 28";
            this.ulblKorrLager_28.WrapText = false;
            // 
            // ulblKorrLager_27
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance26.TextHAlignAsString = "Left";
            this.ulblKorrLager_27.Appearance = appearance26;
            this.ulblKorrLager_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_27.Location = new System.Drawing.Point(3, 181);
            this.ulblKorrLager_27.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_27.Name = "ulblKorrLager_27";
            this.ulblKorrLager_27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_27.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_27.TabIndex = 91;
            this.ulblKorrLager_27.Text = "Lager 27";
            this.ulblKorrLager_27.WrapText = false;
            // 
            // ulblKorrLager_26
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance27.TextHAlignAsString = "Left";
            this.ulblKorrLager_26.Appearance = appearance27;
            this.ulblKorrLager_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_26.Location = new System.Drawing.Point(3, 156);
            this.ulblKorrLager_26.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_26.Name = "ulblKorrLager_26";
            this.ulblKorrLager_26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_26.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_26.TabIndex = 78;
            this.ulblKorrLager_26.Text = "Lager 26";
            this.ulblKorrLager_26.WrapText = false;
            // 
            // ulblKorrLager_25
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance28.TextHAlignAsString = "Left";
            this.ulblKorrLager_25.Appearance = appearance28;
            this.ulblKorrLager_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_25.Location = new System.Drawing.Point(3, 131);
            this.ulblKorrLager_25.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_25.Name = "ulblKorrLager_25";
            this.ulblKorrLager_25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_25.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_25.TabIndex = 65;
            this.ulblKorrLager_25.Text = "Lager 25";
            this.ulblKorrLager_25.WrapText = false;
            // 
            // ulblKorrLager_24
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance29.TextHAlignAsString = "Left";
            this.ulblKorrLager_24.Appearance = appearance29;
            this.ulblKorrLager_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_24.Location = new System.Drawing.Point(3, 106);
            this.ulblKorrLager_24.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_24.Name = "ulblKorrLager_24";
            this.ulblKorrLager_24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_24.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_24.TabIndex = 52;
            this.ulblKorrLager_24.Text = "Lager 24";
            this.ulblKorrLager_24.WrapText = false;
            // 
            // ulblKorrLager_23
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance30.TextHAlignAsString = "Left";
            this.ulblKorrLager_23.Appearance = appearance30;
            this.ulblKorrLager_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_23.Location = new System.Drawing.Point(3, 81);
            this.ulblKorrLager_23.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_23.Name = "ulblKorrLager_23";
            this.ulblKorrLager_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_23.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_23.TabIndex = 39;
            this.ulblKorrLager_23.Text = "Lager 23";
            this.ulblKorrLager_23.WrapText = false;
            // 
            // ulblKorrLager_22
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance31.TextHAlignAsString = "Left";
            this.ulblKorrLager_22.Appearance = appearance31;
            this.ulblKorrLager_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_22.Location = new System.Drawing.Point(3, 56);
            this.ulblKorrLager_22.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_22.Name = "ulblKorrLager_22";
            this.ulblKorrLager_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_22.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_22.TabIndex = 26;
            this.ulblKorrLager_22.Text = "Lager 22";
            this.ulblKorrLager_22.WrapText = false;
            // 
            // ulblKorrLager_21
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance32.TextHAlignAsString = "Left";
            this.ulblKorrLager_21.Appearance = appearance32;
            this.ulblKorrLager_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_21.Location = new System.Drawing.Point(3, 31);
            this.ulblKorrLager_21.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_21.Name = "ulblKorrLager_21";
            this.ulblKorrLager_21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_21.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_21.TabIndex = 13;
            this.ulblKorrLager_21.Text = "Lager 21";
            this.ulblKorrLager_21.WrapText = false;
            // 
            // ulblKorrLager_20
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance33.TextHAlignAsString = "Left";
            this.ulblKorrLager_20.Appearance = appearance33;
            this.ulblKorrLager_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_20.Location = new System.Drawing.Point(3, 6);
            this.ulblKorrLager_20.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_20.Name = "ulblKorrLager_20";
            this.ulblKorrLager_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_20.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_20.TabIndex = 0;
            this.ulblKorrLager_20.Text = "Lager 20";
            this.ulblKorrLager_20.WrapText = false;
            // 
            // ultraTabPageControlGrunddaten
            // 
            this.ultraTabPageControlGrunddaten.AutoScroll = true;
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uceFarbgruppen);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.ultraLabel81);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_13);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_6);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_12);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_5);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_11);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_4);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_10);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_3);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_14);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_7);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_9);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_2);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_8);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uDropDownBtnKarten_1);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbDrucker);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.groupBoxFilialen);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.ucbMenubestellung);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.ucbVorschalttaste);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.ucbBeilage);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.ucbUNnichtAbziehen);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.ucbUNabziehen);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uceWG2);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.uceWG1);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.groupBoxPreise);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_14);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_13);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_12);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_11);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_10);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_9);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_8);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_7);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_6);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_5);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_4);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_3);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_2);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.tbKarte_1);
            this.ultraTabPageControlGrunddaten.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControlGrunddaten.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlGrunddaten.Name = "ultraTabPageControlGrunddaten";
            this.ultraTabPageControlGrunddaten.Size = new System.Drawing.Size(982, 477);
            // 
            // uceFarbgruppen
            // 
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFarbgruppen.Appearance = appearance34;
            this.uceFarbgruppen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceFarbgruppen.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceFarbgruppen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance35.FontData.BoldAsString = "True";
            appearance35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance35.TextHAlignAsString = "Center";
            this.uceFarbgruppen.ItemAppearance = appearance35;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Space";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "0";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "1";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "2";
            valueListItem5.DataValue = 4;
            valueListItem5.DisplayText = "3";
            valueListItem6.DataValue = 5;
            valueListItem6.DisplayText = "4";
            valueListItem7.DataValue = 6;
            valueListItem7.DisplayText = "5";
            valueListItem8.DataValue = 7;
            valueListItem8.DisplayText = "6";
            valueListItem9.DataValue = 8;
            valueListItem9.DisplayText = "7";
            valueListItem10.DataValue = 9;
            valueListItem10.DisplayText = "8";
            valueListItem11.DataValue = 10;
            valueListItem11.DisplayText = "9";
            valueListItem12.DataValue = 11;
            valueListItem12.DisplayText = "A";
            valueListItem13.DataValue = 12;
            valueListItem13.DisplayText = "B";
            valueListItem14.DataValue = 13;
            valueListItem14.DisplayText = "C";
            valueListItem15.DataValue = 14;
            valueListItem15.DisplayText = "D";
            valueListItem16.DataValue = 15;
            valueListItem16.DisplayText = "E";
            valueListItem17.DataValue = 16;
            valueListItem17.DisplayText = "F";
            valueListItem18.DataValue = 17;
            valueListItem18.DisplayText = "G";
            valueListItem19.DataValue = 18;
            valueListItem19.DisplayText = "H";
            valueListItem20.DataValue = 19;
            valueListItem20.DisplayText = "I";
            valueListItem21.DataValue = 20;
            valueListItem21.DisplayText = "J";
            valueListItem22.DataValue = 21;
            valueListItem22.DisplayText = "K";
            valueListItem23.DataValue = 22;
            valueListItem23.DisplayText = "L";
            valueListItem24.DataValue = 23;
            valueListItem24.DisplayText = "M";
            valueListItem25.DataValue = 24;
            valueListItem25.DisplayText = "N";
            valueListItem26.DataValue = 25;
            valueListItem26.DisplayText = "O";
            valueListItem27.DataValue = 26;
            valueListItem27.DisplayText = "P";
            valueListItem28.DataValue = 27;
            valueListItem28.DisplayText = "Q";
            valueListItem29.DataValue = 28;
            valueListItem29.DisplayText = "R";
            valueListItem30.DataValue = 29;
            valueListItem30.DisplayText = "S";
            valueListItem31.DataValue = 30;
            valueListItem31.DisplayText = "T";
            valueListItem32.DataValue = 31;
            valueListItem32.DisplayText = "U";
            valueListItem33.DataValue = 32;
            valueListItem33.DisplayText = "V";
            valueListItem34.DataValue = 33;
            valueListItem34.DisplayText = "W";
            valueListItem35.DataValue = 34;
            valueListItem35.DisplayText = "X";
            valueListItem36.DataValue = 35;
            valueListItem36.DisplayText = "Y";
            valueListItem37.DataValue = 36;
            valueListItem37.DisplayText = "Z";
            this.uceFarbgruppen.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32,
            valueListItem33,
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37});
            this.uceFarbgruppen.Location = new System.Drawing.Point(15, 45);
            this.uceFarbgruppen.MaxDropDownItems = 20;
            this.uceFarbgruppen.Name = "uceFarbgruppen";
            this.uceFarbgruppen.Size = new System.Drawing.Size(123, 24);
            this.uceFarbgruppen.TabIndex = 1;
            this.uceFarbgruppen.AfterCloseUp += new System.EventHandler(this.uceFarbgruppen_AfterCloseUp);
            // 
            // ultraLabel81
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel81.Appearance = appearance36;
            this.ultraLabel81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel81.Location = new System.Drawing.Point(15, 30);
            this.ultraLabel81.Name = "ultraLabel81";
            this.ultraLabel81.Size = new System.Drawing.Size(123, 17);
            this.ultraLabel81.TabIndex = 41;
            this.ultraLabel81.Text = "Farbgruppen (5. Stelle)";
            // 
            // uDropDownBtnKarten_13
            // 
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_13.Appearance = appearance37;
            this.uDropDownBtnKarten_13.Location = new System.Drawing.Point(820, 46);
            this.uDropDownBtnKarten_13.Name = "uDropDownBtnKarten_13";
            this.uDropDownBtnKarten_13.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_13.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_13.TabIndex = 27;
            this.uDropDownBtnKarten_13.Text = "i";
            this.uDropDownBtnKarten_13.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_13.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_6
            // 
            appearance38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_6.Appearance = appearance38;
            this.uDropDownBtnKarten_6.Location = new System.Drawing.Point(820, 18);
            this.uDropDownBtnKarten_6.Name = "uDropDownBtnKarten_6";
            this.uDropDownBtnKarten_6.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_6.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_6.TabIndex = 13;
            this.uDropDownBtnKarten_6.Text = "i";
            this.uDropDownBtnKarten_6.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_6.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_12
            // 
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_12.Appearance = appearance39;
            this.uDropDownBtnKarten_12.Location = new System.Drawing.Point(700, 46);
            this.uDropDownBtnKarten_12.Name = "uDropDownBtnKarten_12";
            this.uDropDownBtnKarten_12.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_12.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_12.TabIndex = 25;
            this.uDropDownBtnKarten_12.Text = "i";
            this.uDropDownBtnKarten_12.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_12.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_5
            // 
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_5.Appearance = appearance40;
            this.uDropDownBtnKarten_5.Location = new System.Drawing.Point(700, 18);
            this.uDropDownBtnKarten_5.Name = "uDropDownBtnKarten_5";
            this.uDropDownBtnKarten_5.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_5.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_5.TabIndex = 11;
            this.uDropDownBtnKarten_5.Text = "i";
            this.uDropDownBtnKarten_5.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_5.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_11
            // 
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_11.Appearance = appearance41;
            this.uDropDownBtnKarten_11.Location = new System.Drawing.Point(580, 46);
            this.uDropDownBtnKarten_11.Name = "uDropDownBtnKarten_11";
            this.uDropDownBtnKarten_11.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_11.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_11.TabIndex = 23;
            this.uDropDownBtnKarten_11.Text = "i";
            this.uDropDownBtnKarten_11.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_11.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_4
            // 
            appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_4.Appearance = appearance42;
            this.uDropDownBtnKarten_4.Location = new System.Drawing.Point(580, 18);
            this.uDropDownBtnKarten_4.Name = "uDropDownBtnKarten_4";
            this.uDropDownBtnKarten_4.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_4.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_4.TabIndex = 9;
            this.uDropDownBtnKarten_4.Text = "i";
            this.uDropDownBtnKarten_4.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_4.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_10
            // 
            appearance43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_10.Appearance = appearance43;
            this.uDropDownBtnKarten_10.Location = new System.Drawing.Point(460, 46);
            this.uDropDownBtnKarten_10.Name = "uDropDownBtnKarten_10";
            this.uDropDownBtnKarten_10.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_10.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_10.TabIndex = 21;
            this.uDropDownBtnKarten_10.Text = "i";
            this.uDropDownBtnKarten_10.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_10.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_3
            // 
            appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_3.Appearance = appearance44;
            this.uDropDownBtnKarten_3.Location = new System.Drawing.Point(460, 18);
            this.uDropDownBtnKarten_3.Name = "uDropDownBtnKarten_3";
            this.uDropDownBtnKarten_3.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_3.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_3.TabIndex = 7;
            this.uDropDownBtnKarten_3.Text = "i";
            this.uDropDownBtnKarten_3.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_3.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_14
            // 
            appearance45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_14.Appearance = appearance45;
            this.uDropDownBtnKarten_14.Location = new System.Drawing.Point(940, 46);
            this.uDropDownBtnKarten_14.Name = "uDropDownBtnKarten_14";
            this.uDropDownBtnKarten_14.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_14.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_14.TabIndex = 29;
            this.uDropDownBtnKarten_14.Text = "i";
            this.uDropDownBtnKarten_14.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_14.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_7
            // 
            appearance46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_7.Appearance = appearance46;
            this.uDropDownBtnKarten_7.Location = new System.Drawing.Point(940, 18);
            this.uDropDownBtnKarten_7.Name = "uDropDownBtnKarten_7";
            this.uDropDownBtnKarten_7.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_7.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_7.TabIndex = 15;
            this.uDropDownBtnKarten_7.Text = "i";
            this.uDropDownBtnKarten_7.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_7.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_9
            // 
            appearance47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_9.Appearance = appearance47;
            this.uDropDownBtnKarten_9.Location = new System.Drawing.Point(340, 46);
            this.uDropDownBtnKarten_9.Name = "uDropDownBtnKarten_9";
            this.uDropDownBtnKarten_9.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_9.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_9.TabIndex = 19;
            this.uDropDownBtnKarten_9.Text = "i";
            this.uDropDownBtnKarten_9.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_9.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_2
            // 
            appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_2.Appearance = appearance48;
            this.uDropDownBtnKarten_2.Location = new System.Drawing.Point(340, 18);
            this.uDropDownBtnKarten_2.Name = "uDropDownBtnKarten_2";
            this.uDropDownBtnKarten_2.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_2.TabIndex = 5;
            this.uDropDownBtnKarten_2.Text = "i";
            this.uDropDownBtnKarten_2.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_2.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_8
            // 
            appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_8.Appearance = appearance49;
            this.uDropDownBtnKarten_8.Location = new System.Drawing.Point(220, 46);
            this.uDropDownBtnKarten_8.Name = "uDropDownBtnKarten_8";
            this.uDropDownBtnKarten_8.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_8.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_8.TabIndex = 17;
            this.uDropDownBtnKarten_8.Text = "i";
            this.uDropDownBtnKarten_8.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_8.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // uDropDownBtnKarten_1
            // 
            appearance50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten_1.Appearance = appearance50;
            this.uDropDownBtnKarten_1.Location = new System.Drawing.Point(220, 18);
            this.uDropDownBtnKarten_1.Name = "uDropDownBtnKarten_1";
            this.uDropDownBtnKarten_1.Size = new System.Drawing.Size(29, 22);
            this.uDropDownBtnKarten_1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten_1.TabIndex = 3;
            this.uDropDownBtnKarten_1.Text = "i";
            this.uDropDownBtnKarten_1.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_1.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // ultraLabel11
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            appearance51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel11.Appearance = appearance51;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(15, 414);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(227, 23);
            this.ultraLabel11.TabIndex = 34;
            this.ultraLabel11.Text = "Ausgabe auf Drucker (ABCDEFGH)";
            // 
            // tbDrucker
            // 
            this.tbDrucker.BackColor = System.Drawing.SystemColors.Window;
            this.tbDrucker.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDrucker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbDrucker.Location = new System.Drawing.Point(246, 411);
            this.tbDrucker.MaxLength = 4;
            this.tbDrucker.Name = "tbDrucker";
            this.tbDrucker.Size = new System.Drawing.Size(80, 22);
            this.tbDrucker.TabIndex = 35;
            this.tbDrucker.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDrucker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDrucker.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDrucker.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // groupBoxFilialen
            // 
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_30);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_29);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_28);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_27);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_26);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_25);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_24);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_23);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_22);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_21);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_20);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_19);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_18);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_17);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_16);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_15);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_14);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_13);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_12);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_11);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_10);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_9);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_8);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_7);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_6);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_5);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_4);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_3);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_2);
            this.groupBoxFilialen.Controls.Add(this.ucbFiliale_1);
            this.groupBoxFilialen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.groupBoxFilialen.Location = new System.Drawing.Point(716, 293);
            this.groupBoxFilialen.Name = "groupBoxFilialen";
            this.groupBoxFilialen.Size = new System.Drawing.Size(251, 174);
            this.groupBoxFilialen.TabIndex = 0;
            this.groupBoxFilialen.TabStop = false;
            this.groupBoxFilialen.Text = "Filialen";
            // 
            // ucbFiliale_30
            // 
            appearance85.BackColor = System.Drawing.Color.Transparent;
            appearance85.BackColor2 = System.Drawing.Color.Transparent;
            appearance85.BorderColor = System.Drawing.Color.Transparent;
            appearance85.BorderColor2 = System.Drawing.Color.Transparent;
            appearance85.FontData.BoldAsString = "True";
            appearance85.FontData.SizeInPoints = 10F;
            appearance85.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbFiliale_30.Appearance = appearance85;
            this.ucbFiliale_30.BackColor = System.Drawing.Color.Transparent;
            this.ucbFiliale_30.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbFiliale_30.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbFiliale_30.Location = new System.Drawing.Point(200, 149);
            this.ucbFiliale_30.Name = "ucbFiliale_30";
            this.ucbFiliale_30.Size = new System.Drawing.Size(40, 20);
            this.ucbFiliale_30.TabIndex = 29;
            this.ucbFiliale_30.Text = "30";
        }
    }
}
