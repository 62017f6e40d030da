namespace OBROVIK
{
    public partial class formOBROVIKdetails
    {
        private void InitializeComponentPart35()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem47 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem48 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem49 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem50 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem51 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem52 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem54 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem55 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem56 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem57 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem58 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem59 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem60 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem61 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem63 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem64 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem65 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem66 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem67 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem68 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem69 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem70 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem72 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem73 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem74 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem75 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem76 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem77 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem78 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem79 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem81 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem82 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem83 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem84 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem85 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem86 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem87 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem88 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem90 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem91 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem92 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem93 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem94 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem95 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem96 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem97 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem99 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem100 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem101 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem102 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem103 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem104 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem105 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem106 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem108 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem109 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem110 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem111 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem112 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem113 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem114 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem115 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem117 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem118 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem119 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem120 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem121 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem122 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem123 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem124 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem126 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem127 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem128 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem129 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem130 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem131 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem132 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem133 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem135 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem136 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem137 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem138 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem139 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem140 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem141 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem142 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem144 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem145 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem146 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem147 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem148 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem149 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem150 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem151 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem153 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem154 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem155 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem156 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem157 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem158 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem159 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem160 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.btnRezInfo_3.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_3.TabIndex = 25;
            this.btnRezInfo_3.UseVisualStyleBackColor = true;
            this.btnRezInfo_3.Click += new System.EventHandler(this.btnRezInfo_Click);
            //
            // btnRezInfo_2
            //
            this.btnRezInfo_2.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_2.Image")));
            this.btnRezInfo_2.Location = new System.Drawing.Point(235, 89);
            this.btnRezInfo_2.Name = "btnRezInfo_2";
            this.btnRezInfo_2.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_2.TabIndex = 17;
            this.btnRezInfo_2.UseVisualStyleBackColor = true;
            this.btnRezInfo_2.Click += new System.EventHandler(this.btnRezInfo_Click);
            //
            // btnRezInfo_1
            //
            this.btnRezInfo_1.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_1.Image")));
            this.btnRezInfo_1.Location = new System.Drawing.Point(235, 65);
            this.btnRezInfo_1.Name = "btnRezInfo_1";
            this.btnRezInfo_1.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_1.TabIndex = 9;
            this.btnRezInfo_1.UseVisualStyleBackColor = true;
            this.btnRezInfo_1.Click += new System.EventHandler(this.btnRezInfo_Click);
            //
            // btnRezInfo_0
            //
            this.btnRezInfo_0.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_0.Image")));
            this.btnRezInfo_0.Location = new System.Drawing.Point(235, 41);
            this.btnRezInfo_0.Name = "btnRezInfo_0";
            this.btnRezInfo_0.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_0.TabIndex = 1;
            this.btnRezInfo_0.UseVisualStyleBackColor = true;
            this.btnRezInfo_0.Click += new System.EventHandler(this.btnRezInfo_Click);
            //
            // uceRezEinh_14
            //
            appearance90.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_14.Appearance = appearance90;
            this.uceRezEinh_14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance91.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_14.ItemAppearance = appearance91;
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
            this.uceRezEinh_14.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32});
            this.uceRezEinh_14.Location = new System.Drawing.Point(381, 376);
            this.uceRezEinh_14.MaxDropDownItems = 20;
            this.uceRezEinh_14.Name = "uceRezEinh_14";
            this.uceRezEinh_14.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_14.TabIndex = 116;
            //
            // uceRezEinh_13
            //
            appearance93.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_13.Appearance = appearance93;
            this.uceRezEinh_13.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance97.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_13.ItemAppearance = appearance97;
            valueListItem45.DataValue = "";
            valueListItem46.DataValue = "GR";
            valueListItem46.DisplayText = "Gramm";
            valueListItem47.DataValue = "KG";
            valueListItem47.DisplayText = "Kilogramm";
            valueListItem48.DataValue = "CL";
            valueListItem48.DisplayText = "Cl";
            valueListItem49.DataValue = "L";
            valueListItem49.DisplayText = "Liter";
            valueListItem50.DataValue = "ST";
            valueListItem50.DisplayText = "Stück";
            valueListItem51.DataValue = "AL";
            valueListItem51.DisplayText = "Achtel";
            valueListItem52.DataValue = "VL";
            valueListItem52.DisplayText = "Viertel";
            this.uceRezEinh_13.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem45,
            valueListItem46,
            valueListItem47,
            valueListItem48,
            valueListItem49,
            valueListItem50,
            valueListItem51,
            valueListItem52});
            this.uceRezEinh_13.Location = new System.Drawing.Point(381, 352);
            this.uceRezEinh_13.MaxDropDownItems = 20;
            this.uceRezEinh_13.Name = "uceRezEinh_13";
            this.uceRezEinh_13.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_13.TabIndex = 108;
            //
            // uceRezEinh_12
            //
            appearance99.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_12.Appearance = appearance99;
            this.uceRezEinh_12.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance103.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_12.ItemAppearance = appearance103;
            valueListItem54.DataValue = "";
            valueListItem55.DataValue = "GR";
            valueListItem55.DisplayText = "Gramm";
            valueListItem56.DataValue = "KG";
            valueListItem56.DisplayText = "Kilogramm";
            valueListItem57.DataValue = "CL";
            valueListItem57.DisplayText = "Cl";
            valueListItem58.DataValue = "L";
            valueListItem58.DisplayText = "Liter";
            valueListItem59.DataValue = "ST";
            valueListItem59.DisplayText = "Stück";
            valueListItem60.DataValue = "AL";
            valueListItem60.DisplayText = "Achtel";
            valueListItem61.DataValue = "VL";
            valueListItem61.DisplayText = "Viertel";
            this.uceRezEinh_12.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem54,
            valueListItem55,
            valueListItem56,
            valueListItem57,
            valueListItem58,
            valueListItem59,
            valueListItem60,
            valueListItem61});
            this.uceRezEinh_12.Location = new System.Drawing.Point(381, 328);
            this.uceRezEinh_12.MaxDropDownItems = 20;
            this.uceRezEinh_12.Name = "uceRezEinh_12";
            this.uceRezEinh_12.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_12.TabIndex = 100;
            //
            // uceRezEinh_11
            //
            appearance105.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_11.Appearance = appearance105;
            this.uceRezEinh_11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance109.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_11.ItemAppearance = appearance109;
            valueListItem63.DataValue = "";
            valueListItem64.DataValue = "GR";
            valueListItem64.DisplayText = "Gramm";
            valueListItem65.DataValue = "KG";
            valueListItem65.DisplayText = "Kilogramm";
            valueListItem66.DataValue = "CL";
            valueListItem66.DisplayText = "Cl";
            valueListItem67.DataValue = "L";
            valueListItem67.DisplayText = "Liter";
            valueListItem68.DataValue = "ST";
            valueListItem68.DisplayText = "Stück";
            valueListItem69.DataValue = "AL";
            valueListItem69.DisplayText = "Achtel";
            valueListItem70.DataValue = "VL";
            valueListItem70.DisplayText = "Viertel";
            this.uceRezEinh_11.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem63,
            valueListItem64,
            valueListItem65,
            valueListItem66,
            valueListItem67,
            valueListItem68,
            valueListItem69,
            valueListItem70});
            this.uceRezEinh_11.Location = new System.Drawing.Point(381, 304);
            this.uceRezEinh_11.MaxDropDownItems = 20;
            this.uceRezEinh_11.Name = "uceRezEinh_11";
            this.uceRezEinh_11.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_11.TabIndex = 92;
            //
            // uceRezEinh_10
            //
            appearance107.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_10.Appearance = appearance107;
            this.uceRezEinh_10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance111.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_10.ItemAppearance = appearance111;
            valueListItem72.DataValue = "";
            valueListItem73.DataValue = "GR";
            valueListItem73.DisplayText = "Gramm";
            valueListItem74.DataValue = "KG";
            valueListItem74.DisplayText = "Kilogramm";
            valueListItem75.DataValue = "CL";
            valueListItem75.DisplayText = "Cl";
            valueListItem76.DataValue = "L";
            valueListItem76.DisplayText = "Liter";
            valueListItem77.DataValue = "ST";
            valueListItem77.DisplayText = "Stück";
            valueListItem78.DataValue = "AL";
            valueListItem78.DisplayText = "Achtel";
            valueListItem79.DataValue = "VL";
            valueListItem79.DisplayText = "Viertel";
            this.uceRezEinh_10.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem72,
            valueListItem73,
            valueListItem74,
            valueListItem75,
            valueListItem76,
            valueListItem77,
            valueListItem78,
            valueListItem79});
            this.uceRezEinh_10.Location = new System.Drawing.Point(381, 280);
            this.uceRezEinh_10.MaxDropDownItems = 20;
            this.uceRezEinh_10.Name = "uceRezEinh_10";
            this.uceRezEinh_10.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_10.TabIndex = 84;
            //
            // uceRezEinh_9
            //
            appearance113.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_9.Appearance = appearance113;
            this.uceRezEinh_9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance117.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_9.ItemAppearance = appearance117;
            valueListItem81.DataValue = "";
            valueListItem82.DataValue = "GR";
            valueListItem82.DisplayText = "Gramm";
            valueListItem83.DataValue = "KG";
            valueListItem83.DisplayText = "Kilogramm";
            valueListItem84.DataValue = "CL";
            valueListItem84.DisplayText = "Cl";
            valueListItem85.DataValue = "L";
            valueListItem85.DisplayText = "Liter";
            valueListItem86.DataValue = "ST";
            valueListItem86.DisplayText = "Stück";
            valueListItem87.DataValue = "AL";
            valueListItem87.DisplayText = "Achtel";
            valueListItem88.DataValue = "VL";
            valueListItem88.DisplayText = "Viertel";
            this.uceRezEinh_9.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem81,
            valueListItem82,
            valueListItem83,
            valueListItem84,
            valueListItem85,
            valueListItem86,
            valueListItem87,
            valueListItem88});
            this.uceRezEinh_9.Location = new System.Drawing.Point(381, 256);
            this.uceRezEinh_9.MaxDropDownItems = 20;
            this.uceRezEinh_9.Name = "uceRezEinh_9";
            this.uceRezEinh_9.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_9.TabIndex = 76;
            //
            // uceRezEinh_8
            //
            appearance119.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_8.Appearance = appearance119;
            this.uceRezEinh_8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance123.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_8.ItemAppearance = appearance123;
            valueListItem90.DataValue = "";
            valueListItem91.DataValue = "GR";
            valueListItem91.DisplayText = "Gramm";
            valueListItem92.DataValue = "KG";
            valueListItem92.DisplayText = "Kilogramm";
            valueListItem93.DataValue = "CL";
            valueListItem93.DisplayText = "Cl";
            valueListItem94.DataValue = "L";
            valueListItem94.DisplayText = "Liter";
            valueListItem95.DataValue = "ST";
            valueListItem95.DisplayText = "Stück";
            valueListItem96.DataValue = "AL";
            valueListItem96.DisplayText = "Achtel";
            valueListItem97.DataValue = "VL";
            valueListItem97.DisplayText = "Viertel";
            this.uceRezEinh_8.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem90,
            valueListItem91,
            valueListItem92,
            valueListItem93,
            valueListItem94,
            valueListItem95,
            valueListItem96,
            valueListItem97});
            this.uceRezEinh_8.Location = new System.Drawing.Point(381, 232);
            this.uceRezEinh_8.MaxDropDownItems = 20;
            this.uceRezEinh_8.Name = "uceRezEinh_8";
            this.uceRezEinh_8.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_8.TabIndex = 68;
            //
            // uceRezEinh_7
            //
            appearance125.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_7.Appearance = appearance125;
            this.uceRezEinh_7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance129.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_7.ItemAppearance = appearance129;
            valueListItem99.DataValue = "";
            valueListItem100.DataValue = "GR";
            valueListItem100.DisplayText = "Gramm";
            valueListItem101.DataValue = "KG";
            valueListItem101.DisplayText = "Kilogramm";
            valueListItem102.DataValue = "CL";
            valueListItem102.DisplayText = "Cl";
            valueListItem103.DataValue = "L";
            valueListItem103.DisplayText = "Liter";
            valueListItem104.DataValue = "ST";
            valueListItem104.DisplayText = "Stück";
            valueListItem105.DataValue = "AL";
            valueListItem105.DisplayText = "Achtel";
            valueListItem106.DataValue = "VL";
            valueListItem106.DisplayText = "Viertel";
            this.uceRezEinh_7.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem99,
            valueListItem100,
            valueListItem101,
            valueListItem102,
            valueListItem103,
            valueListItem104,
            valueListItem105,
            valueListItem106});
            this.uceRezEinh_7.Location = new System.Drawing.Point(381, 208);
            this.uceRezEinh_7.MaxDropDownItems = 20;
            this.uceRezEinh_7.Name = "uceRezEinh_7";
            this.uceRezEinh_7.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_7.TabIndex = 60;
            //
            // uceRezEinh_6
            //
            appearance131.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_6.Appearance = appearance131;
            this.uceRezEinh_6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance135.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_6.ItemAppearance = appearance135;
            valueListItem108.DataValue = "";
            valueListItem109.DataValue = "GR";
            valueListItem109.DisplayText = "Gramm";
            valueListItem110.DataValue = "KG";
            valueListItem110.DisplayText = "Kilogramm";
            valueListItem111.DataValue = "CL";
            valueListItem111.DisplayText = "Cl";
            valueListItem112.DataValue = "L";
            valueListItem112.DisplayText = "Liter";
            valueListItem113.DataValue = "ST";
            valueListItem113.DisplayText = "Stück";
            valueListItem114.DataValue = "AL";
            valueListItem114.DisplayText = "Achtel";
            valueListItem115.DataValue = "VL";
            valueListItem115.DisplayText = "Viertel";
            this.uceRezEinh_6.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem108,
            valueListItem109,
            valueListItem110,
            valueListItem111,
            valueListItem112,
            valueListItem113,
            valueListItem114,
            valueListItem115});
            this.uceRezEinh_6.Location = new System.Drawing.Point(381, 184);
            this.uceRezEinh_6.MaxDropDownItems = 20;
            this.uceRezEinh_6.Name = "uceRezEinh_6";
            this.uceRezEinh_6.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_6.TabIndex = 52;
            //
            // uceRezEinh_5
            //
            appearance137.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_5.Appearance = appearance137;
            this.uceRezEinh_5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance141.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_5.ItemAppearance = appearance141;
            valueListItem117.DataValue = "";
            valueListItem118.DataValue = "GR";
            valueListItem118.DisplayText = "Gramm";
            valueListItem119.DataValue = "KG";
            valueListItem119.DisplayText = "Kilogramm";
            valueListItem120.DataValue = "CL";
            valueListItem120.DisplayText = "Cl";
            valueListItem121.DataValue = "L";
            valueListItem121.DisplayText = "Liter";
            valueListItem122.DataValue = "ST";
            valueListItem122.DisplayText = "Stück";
            valueListItem123.DataValue = "AL";
            valueListItem123.DisplayText = "Achtel";
            valueListItem124.DataValue = "VL";
            valueListItem124.DisplayText = "Viertel";
            this.uceRezEinh_5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem117,
            valueListItem118,
            valueListItem119,
            valueListItem120,
            valueListItem121,
            valueListItem122,
            valueListItem123,
            valueListItem124});
            this.uceRezEinh_5.Location = new System.Drawing.Point(381, 160);
            this.uceRezEinh_5.MaxDropDownItems = 20;
            this.uceRezEinh_5.Name = "uceRezEinh_5";
            this.uceRezEinh_5.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_5.TabIndex = 44;
            //
            // uceRezEinh_4
            //
            appearance143.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_4.Appearance = appearance143;
            this.uceRezEinh_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance147.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_4.ItemAppearance = appearance147;
            valueListItem126.DataValue = "";
            valueListItem127.DataValue = "GR";
            valueListItem127.DisplayText = "Gramm";
            valueListItem128.DataValue = "KG";
            valueListItem128.DisplayText = "Kilogramm";
            valueListItem129.DataValue = "CL";
            valueListItem129.DisplayText = "Cl";
            valueListItem130.DataValue = "L";
            valueListItem130.DisplayText = "Liter";
            valueListItem131.DataValue = "ST";
            valueListItem131.DisplayText = "Stück";
            valueListItem132.DataValue = "AL";
            valueListItem132.DisplayText = "Achtel";
            valueListItem133.DataValue = "VL";
            valueListItem133.DisplayText = "Viertel";
            this.uceRezEinh_4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem126,
            valueListItem127,
            valueListItem128,
            valueListItem129,
            valueListItem130,
            valueListItem131,
            valueListItem132,
            valueListItem133});
            this.uceRezEinh_4.Location = new System.Drawing.Point(381, 136);
            this.uceRezEinh_4.MaxDropDownItems = 20;
            this.uceRezEinh_4.Name = "uceRezEinh_4";
            this.uceRezEinh_4.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_4.TabIndex = 36;
            //
            // uceRezEinh_3
            //
            appearance149.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_3.Appearance = appearance149;
            this.uceRezEinh_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance153.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_3.ItemAppearance = appearance153;
            valueListItem135.DataValue = "";
            valueListItem136.DataValue = "GR";
            valueListItem136.DisplayText = "Gramm";
            valueListItem137.DataValue = "KG";
            valueListItem137.DisplayText = "Kilogramm";
            valueListItem138.DataValue = "CL";
            valueListItem138.DisplayText = "Cl";
            valueListItem139.DataValue = "L";
            valueListItem139.DisplayText = "Liter";
            valueListItem140.DataValue = "ST";
            valueListItem140.DisplayText = "Stück";
            valueListItem141.DataValue = "AL";
            valueListItem141.DisplayText = "Achtel";
            valueListItem142.DataValue = "VL";
            valueListItem142.DisplayText = "Viertel";
            this.uceRezEinh_3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem135,
            valueListItem136,
            valueListItem137,
            valueListItem138,
            valueListItem139,
            valueListItem140,
            valueListItem141,
            valueListItem142});
            this.uceRezEinh_3.Location = new System.Drawing.Point(381, 112);
            this.uceRezEinh_3.MaxDropDownItems = 20;
            this.uceRezEinh_3.Name = "uceRezEinh_3";
            this.uceRezEinh_3.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_3.TabIndex = 28;
            //
            // uceRezEinh_2
            //
            appearance155.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_2.Appearance = appearance155;
            this.uceRezEinh_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance159.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_2.ItemAppearance = appearance159;
            valueListItem144.DataValue = "";
            valueListItem145.DataValue = "GR";
            valueListItem145.DisplayText = "Gramm";
            valueListItem146.DataValue = "KG";
            valueListItem146.DisplayText = "Kilogramm";
            valueListItem147.DataValue = "CL";
            valueListItem147.DisplayText = "Cl";
            valueListItem148.DataValue = "L";
            valueListItem148.DisplayText = "Liter";
            valueListItem149.DataValue = "ST";
            valueListItem149.DisplayText = "Stück";
            valueListItem150.DataValue = "AL";
            valueListItem150.DisplayText = "Achtel";
            valueListItem151.DataValue = "VL";
            valueListItem151.DisplayText = "Viertel";
            this.uceRezEinh_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem144,
            valueListItem145,
            valueListItem146,
            valueListItem147,
            valueListItem148,
            valueListItem149,
            valueListItem150,
            valueListItem151});
            this.uceRezEinh_2.Location = new System.Drawing.Point(381, 88);
            this.uceRezEinh_2.MaxDropDownItems = 20;
            this.uceRezEinh_2.Name = "uceRezEinh_2";
            this.uceRezEinh_2.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_2.TabIndex = 20;
            //
            // uceRezEinh_1
            //
            appearance161.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_1.Appearance = appearance161;
            this.uceRezEinh_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceRezEinh_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRezEinh_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance165.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_1.ItemAppearance = appearance165;
            valueListItem153.DataValue = "";
            valueListItem154.DataValue = "GR";
            valueListItem154.DisplayText = "Gramm";
            valueListItem155.DataValue = "KG";
            valueListItem155.DisplayText = "Kilogramm";
            valueListItem156.DataValue = "CL";
            valueListItem156.DisplayText = "Cl";
            valueListItem157.DataValue = "L";
            valueListItem157.DisplayText = "Liter";
            valueListItem158.DataValue = "ST";
            valueListItem158.DisplayText = "Stück";
            valueListItem159.DataValue = "AL";
            valueListItem159.DisplayText = "Achtel";
            valueListItem160.DataValue = "VL";
            valueListItem160.DisplayText = "Viertel";
            this.uceRezEinh_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem153,
            valueListItem154,
            valueListItem155,
            valueListItem156,
            valueListItem157,
            valueListItem158,
            valueListItem159,
            valueListItem160});
            this.uceRezEinh_1.Location = new System.Drawing.Point(381, 64);
            this.uceRezEinh_1.MaxDropDownItems = 20;
            this.uceRezEinh_1.Name = "uceRezEinh_1";
            this.uceRezEinh_1.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_1.TabIndex = 12;
            //
            // btnRezDel_14
            //
            this.btnRezDel_14.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_14.Location = new System.Drawing.Point(263, 377);
            this.btnRezDel_14.Name = "btnRezDel_14";
            this.btnRezDel_14.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_14.TabIndex = 114;
            this.btnRezDel_14.UseVisualStyleBackColor = true;
            this.btnRezDel_14.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_14.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_13
            //
            this.btnRezDel_13.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_13.Location = new System.Drawing.Point(263, 353);
            this.btnRezDel_13.Name = "btnRezDel_13";
            this.btnRezDel_13.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_13.TabIndex = 106;
            this.btnRezDel_13.UseVisualStyleBackColor = true;
            this.btnRezDel_13.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_13.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_12
            //
            this.btnRezDel_12.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_12.Location = new System.Drawing.Point(263, 329);
            this.btnRezDel_12.Name = "btnRezDel_12";
            this.btnRezDel_12.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_12.TabIndex = 98;
            this.btnRezDel_12.UseVisualStyleBackColor = true;
            this.btnRezDel_12.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_12.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_11
            //
            this.btnRezDel_11.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_11.Location = new System.Drawing.Point(263, 305);
            this.btnRezDel_11.Name = "btnRezDel_11";
            this.btnRezDel_11.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_11.TabIndex = 90;
            this.btnRezDel_11.UseVisualStyleBackColor = true;
            this.btnRezDel_11.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_11.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_10
            //
            this.btnRezDel_10.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_10.Location = new System.Drawing.Point(263, 281);
            this.btnRezDel_10.Name = "btnRezDel_10";
            this.btnRezDel_10.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_10.TabIndex = 82;
            this.btnRezDel_10.UseVisualStyleBackColor = true;
            this.btnRezDel_10.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_10.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_9
            //
            this.btnRezDel_9.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_9.Location = new System.Drawing.Point(263, 257);
            this.btnRezDel_9.Name = "btnRezDel_9";
            this.btnRezDel_9.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_9.TabIndex = 74;
            this.btnRezDel_9.UseVisualStyleBackColor = true;
            this.btnRezDel_9.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_9.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_8
            //
            this.btnRezDel_8.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_8.Location = new System.Drawing.Point(263, 233);
            this.btnRezDel_8.Name = "btnRezDel_8";
            this.btnRezDel_8.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_8.TabIndex = 66;
            this.btnRezDel_8.UseVisualStyleBackColor = true;
            this.btnRezDel_8.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_8.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_7
            //
            this.btnRezDel_7.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_7.Location = new System.Drawing.Point(263, 209);
            this.btnRezDel_7.Name = "btnRezDel_7";
            this.btnRezDel_7.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_7.TabIndex = 58;
            this.btnRezDel_7.UseVisualStyleBackColor = true;
            this.btnRezDel_7.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_7.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_6
            //
            this.btnRezDel_6.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_6.Location = new System.Drawing.Point(263, 185);
            this.btnRezDel_6.Name = "btnRezDel_6";
            this.btnRezDel_6.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_6.TabIndex = 50;
            this.btnRezDel_6.UseVisualStyleBackColor = true;
            this.btnRezDel_6.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_6.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_5
            //
            this.btnRezDel_5.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_5.Location = new System.Drawing.Point(263, 161);
            this.btnRezDel_5.Name = "btnRezDel_5";
            this.btnRezDel_5.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_5.TabIndex = 42;
            this.btnRezDel_5.UseVisualStyleBackColor = true;
            this.btnRezDel_5.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_5.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_4
            //
            this.btnRezDel_4.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_4.Location = new System.Drawing.Point(263, 137);
            this.btnRezDel_4.Name = "btnRezDel_4";
            this.btnRezDel_4.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_4.TabIndex = 34;
            this.btnRezDel_4.UseVisualStyleBackColor = true;
            this.btnRezDel_4.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_4.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // btnRezDel_3
            //
            this.btnRezDel_3.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnRezDel_3.Location = new System.Drawing.Point(263, 113);
            this.btnRezDel_3.Name = "btnRezDel_3";
            this.btnRezDel_3.Size = new System.Drawing.Size(22, 22);
            this.btnRezDel_3.TabIndex = 26;
            this.btnRezDel_3.UseVisualStyleBackColor = true;
            this.btnRezDel_3.Click += new System.EventHandler(this.btnDel_Click);
            this.btnRezDel_3.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_14
            //
            appearance167.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_14.Appearance = appearance167;
            this.uDropDownBtnRezEKArt_14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnRezEKArt_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_14.Location = new System.Drawing.Point(15, 377);
            this.uDropDownBtnRezEKArt_14.Name = "uDropDownBtnRezEKArt_14";
            this.uDropDownBtnRezEKArt_14.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_14.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_14.TabIndex = 112;
            this.uDropDownBtnRezEKArt_14.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_14.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_14.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_13
            //
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_13.Appearance = appearance3;
            this.uDropDownBtnRezEKArt_13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnRezEKArt_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_13.Location = new System.Drawing.Point(15, 353);
            this.uDropDownBtnRezEKArt_13.Name = "uDropDownBtnRezEKArt_13";
            this.uDropDownBtnRezEKArt_13.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_13.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_13.TabIndex = 104;
            this.uDropDownBtnRezEKArt_13.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_13.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_13.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_12
            //
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_12.Appearance = appearance4;
            this.uDropDownBtnRezEKArt_12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnRezEKArt_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_12.Location = new System.Drawing.Point(15, 329);
            this.uDropDownBtnRezEKArt_12.Name = "uDropDownBtnRezEKArt_12";
            this.uDropDownBtnRezEKArt_12.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_12.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_12.TabIndex = 96;
            this.uDropDownBtnRezEKArt_12.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_12.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_12.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_11
            //
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_11.Appearance = appearance17;
            this.uDropDownBtnRezEKArt_11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnRezEKArt_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_11.Location = new System.Drawing.Point(15, 305);
            this.uDropDownBtnRezEKArt_11.Name = "uDropDownBtnRezEKArt_11";
            this.uDropDownBtnRezEKArt_11.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_11.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_11.TabIndex = 88;
            this.uDropDownBtnRezEKArt_11.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_11.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_11.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_10
            //
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_10.Appearance = appearance19;
            this.uDropDownBtnRezEKArt_10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnRezEKArt_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_10.Location = new System.Drawing.Point(15, 281);
            this.uDropDownBtnRezEKArt_10.Name = "uDropDownBtnRezEKArt_10";
            this.uDropDownBtnRezEKArt_10.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_10.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_10.TabIndex = 80;
            this.uDropDownBtnRezEKArt_10.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_10.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_10.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_9
            //
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_9.Appearance = appearance21;
            this.uDropDownBtnRezEKArt_9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnRezEKArt_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnRezEKArt_9.Location = new System.Drawing.Point(15, 257);
            this.uDropDownBtnRezEKArt_9.Name = "uDropDownBtnRezEKArt_9";
            this.uDropDownBtnRezEKArt_9.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnRezEKArt_9.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnRezEKArt_9.TabIndex = 72;
            this.uDropDownBtnRezEKArt_9.Text = "Auswählen";
            this.uDropDownBtnRezEKArt_9.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnRezEKArt_9.Enter += new System.EventHandler(this.uDropDownBtnRezEKArt_Enter);
            //
            // uDropDownBtnRezEKArt_8
            //
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnRezEKArt_8.Appearance = appearance23;
            this.uDropDownBtnRezEKArt_8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
        }
    }
}
