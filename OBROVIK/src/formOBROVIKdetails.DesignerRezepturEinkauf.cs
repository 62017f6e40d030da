namespace OBROVIK
{
    public partial class formOBROVIKdetails
    {
        private void InitializeComponentPart39()
        {
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem57 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem58 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem59 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem60 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem61 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem62 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem63 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem64 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem73 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem74 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem75 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem76 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem77 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem78 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem79 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem80 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem47 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem48 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            //
            // uceRezEinh_22
            //
            appearance17.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_22.Appearance = appearance17;
            this.uceRezEinh_22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezEinh_22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezEinh_22.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance18.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_22.ItemAppearance = appearance18;
            valueListItem57.DataValue = "";
            valueListItem58.DataValue = "GR";
            valueListItem58.DisplayText = "Gramm";
            valueListItem59.DataValue = "KG";
            valueListItem59.DisplayText = "Kilogramm";
            valueListItem60.DataValue = "CL";
            valueListItem60.DisplayText = "Cl";
            valueListItem61.DataValue = "L";
            valueListItem61.DisplayText = "Liter";
            valueListItem62.DataValue = "ST";
            valueListItem62.DisplayText = "Stück";
            valueListItem63.DataValue = "AL";
            valueListItem63.DisplayText = "Achtel";
            valueListItem64.DataValue = "VL";
            valueListItem64.DisplayText = "Viertel";
            this.uceRezEinh_22.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem57,
            valueListItem58,
            valueListItem59,
            valueListItem60,
            valueListItem61,
            valueListItem62,
            valueListItem63,
            valueListItem64});
            this.uceRezEinh_22.Location = new System.Drawing.Point(381, 208);
            this.uceRezEinh_22.MaxDropDownItems = 20;
            this.uceRezEinh_22.Name = "uceRezEinh_22";
            this.uceRezEinh_22.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_22.TabIndex = 60;
            //
            // uceRezEinh_21
            //
            appearance19.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_21.Appearance = appearance19;
            this.uceRezEinh_21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezEinh_21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezEinh_21.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance20.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_21.ItemAppearance = appearance20;
            valueListItem73.DataValue = "";
            valueListItem74.DataValue = "GR";
            valueListItem74.DisplayText = "Gramm";
            valueListItem75.DataValue = "KG";
            valueListItem75.DisplayText = "Kilogramm";
            valueListItem76.DataValue = "CL";
            valueListItem76.DisplayText = "Cl";
            valueListItem77.DataValue = "L";
            valueListItem77.DisplayText = "Liter";
            valueListItem78.DataValue = "ST";
            valueListItem78.DisplayText = "Stück";
            valueListItem79.DataValue = "AL";
            valueListItem79.DisplayText = "Achtel";
            valueListItem80.DataValue = "VL";
            valueListItem80.DisplayText = "Viertel";
            this.uceRezEinh_21.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem73,
            valueListItem74,
            valueListItem75,
            valueListItem76,
            valueListItem77,
            valueListItem78,
            valueListItem79,
            valueListItem80});
            this.uceRezEinh_21.Location = new System.Drawing.Point(381, 184);
            this.uceRezEinh_21.MaxDropDownItems = 20;
            this.uceRezEinh_21.Name = "uceRezEinh_21";
            this.uceRezEinh_21.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_21.TabIndex = 52;
            //
            // uceRezEinh_20
            //
            appearance21.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_20.Appearance = appearance21;
            this.uceRezEinh_20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezEinh_20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezEinh_20.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance22.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_20.ItemAppearance = appearance22;
            valueListItem41.DataValue = "";
            valueListItem42.DataValue = "GR";
            valueListItem42.DisplayText = "Gramm";
            valueListItem43.DataValue = "KG";
            valueListItem43.DisplayText = "Kilogramm";
            valueListItem44.DataValue = "CL";
            valueListItem44.DisplayText = "Cl";
            valueListItem45.DataValue = "L";
            valueListItem45.DisplayText = "Liter";
            valueListItem46.DataValue = "ST";
            valueListItem46.DisplayText = "Stück";
            valueListItem47.DataValue = "AL";
            valueListItem47.DisplayText = "Achtel";
            valueListItem48.DataValue = "VL";
            valueListItem48.DisplayText = "Viertel";
            this.uceRezEinh_20.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem41,
            valueListItem42,
            valueListItem43,
            valueListItem44,
            valueListItem45,
            valueListItem46,
            valueListItem47,
            valueListItem48});
            this.uceRezEinh_20.Location = new System.Drawing.Point(381, 160);
            this.uceRezEinh_20.MaxDropDownItems = 20;
            this.uceRezEinh_20.Name = "uceRezEinh_20";
            this.uceRezEinh_20.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_20.TabIndex = 44;
            //
            // uceRezEinh_19
            //
            appearance23.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_19.Appearance = appearance23;
            this.uceRezEinh_19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezEinh_19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezEinh_19.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance24.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_19.ItemAppearance = appearance24;
            valueListItem33.DataValue = "";
            valueListItem34.DataValue = "GR";
            valueListItem34.DisplayText = "Gramm";
            valueListItem35.DataValue = "KG";
            valueListItem35.DisplayText = "Kilogramm";
            valueListItem36.DataValue = "CL";
            valueListItem36.DisplayText = "Cl";
            valueListItem37.DataValue = "L";
            valueListItem37.DisplayText = "Liter";
            valueListItem38.DataValue = "ST";
            valueListItem38.DisplayText = "Stück";
            valueListItem39.DataValue = "AL";
            valueListItem39.DisplayText = "Achtel";
            valueListItem40.DataValue = "VL";
            valueListItem40.DisplayText = "Viertel";
            this.uceRezEinh_19.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem33,
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37,
            valueListItem38,
            valueListItem39,
            valueListItem40});
            this.uceRezEinh_19.Location = new System.Drawing.Point(381, 136);
            this.uceRezEinh_19.MaxDropDownItems = 20;
            this.uceRezEinh_19.Name = "uceRezEinh_19";
            this.uceRezEinh_19.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_19.TabIndex = 36;
            //
            // uceRezEinh_18
            //
            appearance25.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_18.Appearance = appearance25;
            this.uceRezEinh_18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezEinh_18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezEinh_18.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance26.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_18.ItemAppearance = appearance26;
            valueListItem25.DataValue = "";
            valueListItem26.DataValue = "GR";
            valueListItem26.DisplayText = "Gramm";
            valueListItem27.DataValue = "KG";
            valueListItem27.DisplayText = "Kilogramm";
            valueListItem28.DataValue = "CL";
            valueListItem28.DisplayText = "Cl";
            valueListItem29.DataValue = "L";
            valueListItem29.DisplayText = "Liter";
            valueListItem30.DataValue = "ST";
            valueListItem30.DisplayText = "Stück";
            valueListItem31.DataValue = "AL";
            valueListItem31.DisplayText = "Achtel";
            valueListItem32.DataValue = "VL";
            valueListItem32.DisplayText = "Viertel";
            this.uceRezEinh_18.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32});
            this.uceRezEinh_18.Location = new System.Drawing.Point(381, 112);
            this.uceRezEinh_18.MaxDropDownItems = 20;
            this.uceRezEinh_18.Name = "uceRezEinh_18";
            this.uceRezEinh_18.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_18.TabIndex = 28;
            //
            // uceRezEinh_17
            //
            appearance27.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_17.Appearance = appearance27;
            this.uceRezEinh_17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezEinh_17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezEinh_17.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance28.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_17.ItemAppearance = appearance28;
            valueListItem17.DataValue = "";
            valueListItem18.DataValue = "GR";
            valueListItem18.DisplayText = "Gramm";
            valueListItem19.DataValue = "KG";
            valueListItem19.DisplayText = "Kilogramm";
            valueListItem20.DataValue = "CL";
            valueListItem20.DisplayText = "Cl";
            valueListItem21.DataValue = "L";
            valueListItem21.DisplayText = "Liter";
            valueListItem22.DataValue = "ST";
            valueListItem22.DisplayText = "Stück";
            valueListItem23.DataValue = "AL";
            valueListItem23.DisplayText = "Achtel";
            valueListItem24.DataValue = "VL";
            valueListItem24.DisplayText = "Viertel";
            this.uceRezEinh_17.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24});
            this.uceRezEinh_17.Location = new System.Drawing.Point(381, 88);
            this.uceRezEinh_17.MaxDropDownItems = 20;
            this.uceRezEinh_17.Name = "uceRezEinh_17";
            this.uceRezEinh_17.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_17.TabIndex = 20;
            //
            // uceRezEinh_16
            //
            appearance29.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_16.Appearance = appearance29;
            this.uceRezEinh_16.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezEinh_16.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezEinh_16.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance30.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_16.ItemAppearance = appearance30;
            valueListItem9.DataValue = "";
            valueListItem10.DataValue = "GR";
            valueListItem10.DisplayText = "Gramm";
            valueListItem11.DataValue = "KG";
            valueListItem11.DisplayText = "Kilogramm";
            valueListItem12.DataValue = "CL";
            valueListItem12.DisplayText = "Cl";
            valueListItem13.DataValue = "L";
            valueListItem13.DisplayText = "Liter";
            valueListItem14.DataValue = "ST";
            valueListItem14.DisplayText = "Stück";
            valueListItem15.DataValue = "AL";
            valueListItem15.DisplayText = "Achtel";
            valueListItem16.DataValue = "VL";
            valueListItem16.DisplayText = "Viertel";
            this.uceRezEinh_16.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16});
            this.uceRezEinh_16.Location = new System.Drawing.Point(381, 64);
            this.uceRezEinh_16.MaxDropDownItems = 20;
            this.uceRezEinh_16.Name = "uceRezEinh_16";
            this.uceRezEinh_16.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_16.TabIndex = 12;
            //
            // uceRezEinh_15
            //
            appearance31.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_15.Appearance = appearance31;
            this.uceRezEinh_15.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezEinh_15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezEinh_15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance32.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_15.ItemAppearance = appearance32;
            valueListItem1.DataValue = "";
            valueListItem2.DataValue = "GR";
            valueListItem2.DisplayText = "Gramm";
            valueListItem3.DataValue = "KG";
            valueListItem3.DisplayText = "Kilogramm";
            valueListItem4.DataValue = "CL";
            valueListItem4.DisplayText = "Cl";
            valueListItem5.DataValue = "L";
            valueListItem5.DisplayText = "Liter";
            valueListItem6.DataValue = "ST";
            valueListItem6.DisplayText = "Stück";
            valueListItem7.DataValue = "AL";
            valueListItem7.DisplayText = "Achtel";
            valueListItem8.DataValue = "VL";
            valueListItem8.DisplayText = "Viertel";
            this.uceRezEinh_15.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.uceRezEinh_15.Location = new System.Drawing.Point(381, 40);
            this.uceRezEinh_15.MaxDropDownItems = 20;
            this.uceRezEinh_15.Name = "uceRezEinh_15";
            this.uceRezEinh_15.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_15.TabIndex = 4;
            //
            // btnRezDel_29
            //
            this.btnRezDel_29.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_29.Location = new System.Drawing.Point(263, 377);
            this.btnRezDel_29.Name = "btnRezDel_29";
            this.btnRezDel_29.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_29.TabIndex = 114;
            this.btnRezDel_29.UseVisualStyleBackColor = true;
            this.btnRezDel_29.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_29.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_28
            //
            this.btnRezDel_28.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_28.Location = new System.Drawing.Point(263, 353);
            this.btnRezDel_28.Name = "btnRezDel_28";
            this.btnRezDel_28.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_28.TabIndex = 106;
            this.btnRezDel_28.UseVisualStyleBackColor = true;
            this.btnRezDel_28.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_28.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_27
            //
            this.btnRezDel_27.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_27.Location = new System.Drawing.Point(263, 329);
            this.btnRezDel_27.Name = "btnRezDel_27";
            this.btnRezDel_27.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_27.TabIndex = 98;
            this.btnRezDel_27.UseVisualStyleBackColor = true;
            this.btnRezDel_27.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_27.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_26
            //
            this.btnRezDel_26.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_26.Location = new System.Drawing.Point(263, 305);
            this.btnRezDel_26.Name = "btnRezDel_26";
            this.btnRezDel_26.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_26.TabIndex = 90;
            this.btnRezDel_26.UseVisualStyleBackColor = true;
            this.btnRezDel_26.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_26.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_25
            //
            this.btnRezDel_25.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_25.Location = new System.Drawing.Point(263, 281);
            this.btnRezDel_25.Name = "btnRezDel_25";
            this.btnRezDel_25.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_25.TabIndex = 82;
            this.btnRezDel_25.UseVisualStyleBackColor = true;
            this.btnRezDel_25.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_25.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_24
            //
            this.btnRezDel_24.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_24.Location = new System.Drawing.Point(263, 257);
            this.btnRezDel_24.Name = "btnRezDel_24";
            this.btnRezDel_24.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_24.TabIndex = 74;
            this.btnRezDel_24.UseVisualStyleBackColor = true;
            this.btnRezDel_24.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_24.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_23
            //
            this.btnRezDel_23.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_23.Location = new System.Drawing.Point(263, 233);
            this.btnRezDel_23.Name = "btnRezDel_23";
            this.btnRezDel_23.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_23.TabIndex = 66;
            this.btnRezDel_23.UseVisualStyleBackColor = true;
            this.btnRezDel_23.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_23.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_22
            //
            this.btnRezDel_22.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_22.Location = new System.Drawing.Point(263, 209);
            this.btnRezDel_22.Name = "btnRezDel_22";
            this.btnRezDel_22.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_22.TabIndex = 58;
            this.btnRezDel_22.UseVisualStyleBackColor = true;
            this.btnRezDel_22.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_22.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_21
            //
            this.btnRezDel_21.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_21.Location = new System.Drawing.Point(263, 185);
            this.btnRezDel_21.Name = "btnRezDel_21";
            this.btnRezDel_21.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_21.TabIndex = 50;
            this.btnRezDel_21.UseVisualStyleBackColor = true;
            this.btnRezDel_21.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_21.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_20
            //
            this.btnRezDel_20.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_20.Location = new System.Drawing.Point(263, 161);
            this.btnRezDel_20.Name = "btnRezDel_20";
            this.btnRezDel_20.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_20.TabIndex = 42;
            this.btnRezDel_20.UseVisualStyleBackColor = true;
            this.btnRezDel_20.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_20.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_19
            //
            this.btnRezDel_19.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_19.Location = new System.Drawing.Point(263, 137);
            this.btnRezDel_19.Name = "btnRezDel_19";
            this.btnRezDel_19.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_19.TabIndex = 34;
            this.btnRezDel_19.UseVisualStyleBackColor = true;
            this.btnRezDel_19.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_19.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_18
            //
            this.btnRezDel_18.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_18.Location = new System.Drawing.Point(263, 113);
            this.btnRezDel_18.Name = "btnRezDel_18";
            this.btnRezDel_18.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_18.TabIndex = 26;
            this.btnRezDel_18.UseVisualStyleBackColor = true;
            this.btnRezDel_18.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_18.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_29
            //
            appearance83.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_29.Appearance = appearance83;
            this.uDropDownBtnRezEKArt_29.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_29.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_29.Location = new System.Drawing.Point(15, 377);
            this.uDropDownBtnRezEKArt_29.Name = "uDropDownBtnRezEKArt_29";
            this.uDropDownBtnRezEKArt_29.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_29.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_29.TabIndex = 112;
            this.uDropDownBtnRezEKArt_29.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_29.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_29.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_28
            //
            appearance82.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_28.Appearance = appearance82;
            this.uDropDownBtnRezEKArt_28.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_28.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_28.Location = new System.Drawing.Point(15, 353);
            this.uDropDownBtnRezEKArt_28.Name = "uDropDownBtnRezEKArt_28";
            this.uDropDownBtnRezEKArt_28.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_28.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_28.TabIndex = 104;
            this.uDropDownBtnRezEKArt_28.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_28.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_28.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_27
            //
            appearance57.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_27.Appearance = appearance57;
            this.uDropDownBtnRezEKArt_27.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_27.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_27.Location = new System.Drawing.Point(15, 329);
            this.uDropDownBtnRezEKArt_27.Name = "uDropDownBtnRezEKArt_27";
            this.uDropDownBtnRezEKArt_27.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_27.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_27.TabIndex = 96;
            this.uDropDownBtnRezEKArt_27.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_27.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_27.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_26
            //
            appearance58.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_26.Appearance = appearance58;
            this.uDropDownBtnRezEKArt_26.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_26.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_26.Location = new System.Drawing.Point(15, 305);
            this.uDropDownBtnRezEKArt_26.Name = "uDropDownBtnRezEKArt_26";
            this.uDropDownBtnRezEKArt_26.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_26.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_26.TabIndex = 88;
            this.uDropDownBtnRezEKArt_26.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_26.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_26.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_25
            //
            appearance70.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_25.Appearance = appearance70;
            this.uDropDownBtnRezEKArt_25.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_25.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_25.Location = new System.Drawing.Point(15, 281);
            this.uDropDownBtnRezEKArt_25.Name = "uDropDownBtnRezEKArt_25";
            this.uDropDownBtnRezEKArt_25.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_25.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_25.TabIndex = 80;
            this.uDropDownBtnRezEKArt_25.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_25.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_25.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_24
            //
            appearance60.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_24.Appearance = appearance60;
            this.uDropDownBtnRezEKArt_24.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_24.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_24.Location = new System.Drawing.Point(15, 257);
            this.uDropDownBtnRezEKArt_24.Name = "uDropDownBtnRezEKArt_24";
            this.uDropDownBtnRezEKArt_24.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_24.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_24.TabIndex = 72;
            this.uDropDownBtnRezEKArt_24.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_24.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_24.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_23
            //
            appearance65.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_23.Appearance = appearance65;
            this.uDropDownBtnRezEKArt_23.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_23.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_23.Location = new System.Drawing.Point(15, 233);
            this.uDropDownBtnRezEKArt_23.Name = "uDropDownBtnRezEKArt_23";
            this.uDropDownBtnRezEKArt_23.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_23.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_23.TabIndex = 64;
            this.uDropDownBtnRezEKArt_23.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_23.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_23.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_22
            //
            appearance61.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_22.Appearance = appearance61;
            this.uDropDownBtnRezEKArt_22.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_22.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_22.Location = new System.Drawing.Point(15, 209);
            this.uDropDownBtnRezEKArt_22.Name = "uDropDownBtnRezEKArt_22";
            this.uDropDownBtnRezEKArt_22.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_22.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_22.TabIndex = 56;
            this.uDropDownBtnRezEKArt_22.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_22.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_22.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_21
            //
            appearance51.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_21.Appearance = appearance51;
            this.uDropDownBtnRezEKArt_21.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_21.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_21.Location = new System.Drawing.Point(15, 185);
            this.uDropDownBtnRezEKArt_21.Name = "uDropDownBtnRezEKArt_21";
            this.uDropDownBtnRezEKArt_21.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_21.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_21.TabIndex = 48;
            this.uDropDownBtnRezEKArt_21.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_21.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_21.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_20
            //
            appearance44.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_20.Appearance = appearance44;
            this.uDropDownBtnRezEKArt_20.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_20.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_20.Location = new System.Drawing.Point(15, 161);
            this.uDropDownBtnRezEKArt_20.Name = "uDropDownBtnRezEKArt_20";
            this.uDropDownBtnRezEKArt_20.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_20.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_20.TabIndex = 40;
            this.uDropDownBtnRezEKArt_20.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_20.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_20.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_19
            //
            appearance38.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_19.Appearance = appearance38;
            this.uDropDownBtnRezEKArt_19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_19.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_19.Location = new System.Drawing.Point(15, 137);
            this.uDropDownBtnRezEKArt_19.Name = "uDropDownBtnRezEKArt_19";
            this.uDropDownBtnRezEKArt_19.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_19.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_19.TabIndex = 32;
            this.uDropDownBtnRezEKArt_19.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_19.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_19.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_18
            //
            appearance33.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_18.Appearance = appearance33;
            this.uDropDownBtnRezEKArt_18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_18.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_18.Location = new System.Drawing.Point(15, 113);
            this.uDropDownBtnRezEKArt_18.Name = "uDropDownBtnRezEKArt_18";
            this.uDropDownBtnRezEKArt_18.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_18.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_18.TabIndex = 24;
            this.uDropDownBtnRezEKArt_18.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_18.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_18.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_17
            //
            this.btnRezDel_17.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_17.Location = new System.Drawing.Point(263, 89);
            this.btnRezDel_17.Name = "btnRezDel_17";
            this.btnRezDel_17.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_17.TabIndex = 18;
            this.btnRezDel_17.UseVisualStyleBackColor = true;
            this.btnRezDel_17.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_17.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_17
            //
            appearance73.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_17.Appearance = appearance73;
            this.uDropDownBtnRezEKArt_17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_17.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_17.Location = new System.Drawing.Point(15, 89);
            this.uDropDownBtnRezEKArt_17.Name = "uDropDownBtnRezEKArt_17";
            this.uDropDownBtnRezEKArt_17.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_17.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_17.TabIndex = 16;
            this.uDropDownBtnRezEKArt_17.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_17.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_17.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_16
            //
            this.btnRezDel_16.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_16.Location = new System.Drawing.Point(263, 65);
            this.btnRezDel_16.Name = "btnRezDel_16";
            this.btnRezDel_16.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_16.TabIndex = 10;
            this.btnRezDel_16.UseVisualStyleBackColor = true;
            this.btnRezDel_16.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_16.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_16
            //
            appearance63.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_16.Appearance = appearance63;
            this.uDropDownBtnRezEKArt_16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_16.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_16.Location = new System.Drawing.Point(15, 65);
            this.uDropDownBtnRezEKArt_16.Name = "uDropDownBtnRezEKArt_16";
            this.uDropDownBtnRezEKArt_16.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_16.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_16.TabIndex = 8;
            this.uDropDownBtnRezEKArt_16.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_16.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_16.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_15
            //
            this.btnRezDel_15.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_15.Location = new System.Drawing.Point(263, 41);
            this.btnRezDel_15.Name = "btnRezDel_15";
            this.btnRezDel_15.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_15.TabIndex = 2;
            this.btnRezDel_15.UseVisualStyleBackColor = true;
            this.btnRezDel_15.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_15.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_15
            //
            appearance53.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_15.Appearance = appearance53;
            this.uDropDownBtnRezEKArt_15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uDropDownBtnRezEKArt_15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_15.Location = new System.Drawing.Point(15, 41);
            this.uDropDownBtnRezEKArt_15.Name = "uDropDownBtnRezEKArt_15";
            this.uDropDownBtnRezEKArt_15.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_15.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_15.TabIndex = 0;
            this.uDropDownBtnRezEKArt_15.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_15.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_15.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // ulblRezAnteilEK_23
            //
            appearance71.BackColor = global::System.Drawing.Color.Transparent;
            appearance71.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance71.TextHAlignAsString = "Right";
            this.ulblRezAnteilEK_23.Appearance = appearance71;
            this.ulblRezAnteilEK_23.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblRezAnteilEK_23.Location = new System.Drawing.Point(664, 236);
            this.ulblRezAnteilEK_23.Name = "ulblRezAnteilEK_23";
            this.ulblRezAnteilEK_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblRezAnteilEK_23.Size = new System.Drawing.Size(72, 23);
            this.ulblRezAnteilEK_23.TabIndex = 70;
            //
            // ulblRezAnteilEK_29
            //
            appearance84.BackColor = global::System.Drawing.Color.Transparent;
            appearance84.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance84.TextHAlignAsString = "Right";
            this.ulblRezAnteilEK_29.Appearance = appearance84;
            this.ulblRezAnteilEK_29.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblRezAnteilEK_29.Location = new System.Drawing.Point(664, 380);
            this.ulblRezAnteilEK_29.Name = "ulblRezAnteilEK_29";
            this.ulblRezAnteilEK_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblRezAnteilEK_29.Size = new System.Drawing.Size(72, 23);
            this.ulblRezAnteilEK_29.TabIndex = 118;
            //
            // ulblRezAnteilEK_28
            //
            appearance85.BackColor = global::System.Drawing.Color.Transparent;
            appearance85.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance85.TextHAlignAsString = "Right";
            this.ulblRezAnteilEK_28.Appearance = appearance85;
            this.ulblRezAnteilEK_28.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblRezAnteilEK_28.Location = new System.Drawing.Point(664, 356);
            this.ulblRezAnteilEK_28.Name = "ulblRezAnteilEK_28";
            this.ulblRezAnteilEK_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
        }
    }
}
