#pragma warning disable 0164, 1591

namespace OBDALIN
{
    #region Classes
    
    public partial class formOBDALINpanelCOM : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            Infragistics.Win.Appearance appearance2317 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1640 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance391 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2318 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2319 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance646 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2320 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance769 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2321 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2322 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2323 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2324 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2325 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem47 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem48 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem49 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2326 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2327 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem50 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem51 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem52 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2328 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2329 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem53 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem54 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem55 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2330 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2331 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem56 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem57 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem58 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2332 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2333 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem59 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem60 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem61 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2334 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2335 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem62 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem63 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem64 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALINpanelCOM));
            Infragistics.Win.Appearance appearance2336 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2337 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem65 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem66 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2338 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2339 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem67 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem68 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2340 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2341 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem69 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem70 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem71 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem72 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem73 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem74 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem75 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem76 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem77 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem78 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2342 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2343 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem79 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem80 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2344 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2345 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem81 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem82 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2346 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2347 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem83 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem84 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem85 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem86 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem87 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem88 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem89 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem90 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem91 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem92 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2348 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2349 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem93 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem94 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2350 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2351 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem95 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem96 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2352 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2353 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem97 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem98 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem99 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem100 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem101 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem102 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem103 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem104 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem105 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem106 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2354 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2355 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem107 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem108 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2356 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2357 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem109 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem110 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2358 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2359 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem111 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem112 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem113 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem114 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem115 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem116 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem117 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem118 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem119 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem120 = new Infragistics.Win.ValueListItem();

            appearance2317.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_31.ItemAppearance = appearance2317;
            valueListItem29.DataValue = "N";
            valueListItem29.DisplayText = "No";
            valueListItem30.DataValue = "R";
            valueListItem30.DisplayText = "Hardware";
            valueListItem31.DataValue = "X";
            valueListItem31.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_31.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem29,
            valueListItem30,
            valueListItem31});
            this.uComboEditorComProt_31.Location = new System.Drawing.Point(827, 461);
            this.uComboEditorComProt_31.MaxDropDownItems = 20;
            this.uComboEditorComProt_31.Name = "uComboEditorComProt_31";
            this.uComboEditorComProt_31.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_31.TabIndex = 464;
            appearance1640.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_31.Appearance = appearance1640;
            this.uComboEditorComPar_31.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComPar_31.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance391.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_31.ItemAppearance = appearance391;
            valueListItem32.DataValue = "N";
            valueListItem32.DisplayText = "No";
            valueListItem33.DataValue = "E";
            valueListItem33.DisplayText = "Even";
            valueListItem34.DataValue = "O";
            valueListItem34.DisplayText = "Odd";
            this.uComboEditorComPar_31.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem32,
            valueListItem33,
            valueListItem34});
            this.uComboEditorComPar_31.Location = new System.Drawing.Point(761, 461);
            this.uComboEditorComPar_31.MaxDropDownItems = 20;
            this.uComboEditorComPar_31.Name = "uComboEditorComPar_31";
            this.uComboEditorComPar_31.Size = new System.Drawing.Size(60, 24);
            this.uComboEditorComPar_31.TabIndex = 463;
            appearance2318.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_30.Appearance = appearance2318;
            this.uComboEditorComProt_30.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComProt_30.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2319.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_30.ItemAppearance = appearance2319;
            valueListItem35.DataValue = "N";
            valueListItem35.DisplayText = "No";
            valueListItem36.DataValue = "R";
            valueListItem36.DisplayText = "Hardware";
            valueListItem37.DataValue = "X";
            valueListItem37.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_30.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem35,
            valueListItem36,
            valueListItem37});
            this.uComboEditorComProt_30.Location = new System.Drawing.Point(827, 431);
            this.uComboEditorComProt_30.MaxDropDownItems = 20;
            this.uComboEditorComProt_30.Name = "uComboEditorComProt_30";
            this.uComboEditorComProt_30.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_30.TabIndex = 457;
            appearance646.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_30.Appearance = appearance646;
            this.uComboEditorComPar_30.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComPar_30.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2320.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_30.ItemAppearance = appearance2320;
            valueListItem38.DataValue = "N";
            valueListItem38.DisplayText = "No";
            valueListItem39.DataValue = "E";
            valueListItem39.DisplayText = "Even";
            valueListItem40.DataValue = "O";
            valueListItem40.DisplayText = "Odd";
            this.uComboEditorComPar_30.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem38,
            valueListItem39,
            valueListItem40});
            this.uComboEditorComPar_30.Location = new System.Drawing.Point(761, 431);
            this.uComboEditorComPar_30.MaxDropDownItems = 20;
            this.uComboEditorComPar_30.Name = "uComboEditorComPar_30";
            this.uComboEditorComPar_30.Size = new System.Drawing.Size(60, 24);
            this.uComboEditorComPar_30.TabIndex = 456;
            appearance769.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_29.Appearance = appearance769;
            this.uComboEditorComProt_29.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComProt_29.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2321.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_29.ItemAppearance = appearance2321;
            valueListItem41.DataValue = "N";
            valueListItem41.DisplayText = "No";
            valueListItem42.DataValue = "R";
            valueListItem42.DisplayText = "Hardware";
            valueListItem43.DataValue = "X";
            valueListItem43.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_29.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem41,
            valueListItem42,
            valueListItem43});
            this.uComboEditorComProt_29.Location = new System.Drawing.Point(827, 401);
            this.uComboEditorComProt_29.MaxDropDownItems = 20;
            this.uComboEditorComProt_29.Name = "uComboEditorComProt_29";
            this.uComboEditorComProt_29.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_29.TabIndex = 450;
            appearance2322.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_29.Appearance = appearance2322;
            this.uComboEditorComPar_29.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComPar_29.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2323.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_29.ItemAppearance = appearance2323;
            valueListItem44.DataValue = "N";
            valueListItem44.DisplayText = "No";
            valueListItem45.DataValue = "E";
            valueListItem45.DisplayText = "Even";
            valueListItem46.DataValue = "O";
            valueListItem46.DisplayText = "Odd";
            this.uComboEditorComPar_29.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem44,
            valueListItem45,
            valueListItem46});
            this.uComboEditorComPar_29.Location = new System.Drawing.Point(761, 401);
            this.uComboEditorComPar_29.MaxDropDownItems = 20;
            this.uComboEditorComPar_29.Name = "uComboEditorComPar_29";
            this.uComboEditorComPar_29.Size = new System.Drawing.Size(60, 24);
            this.uComboEditorComPar_29.TabIndex = 449;
            appearance2324.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_28.Appearance = appearance2324;
            this.uComboEditorComProt_28.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComProt_28.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2325.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_28.ItemAppearance = appearance2325;
            valueListItem47.DataValue = "N";
            valueListItem47.DisplayText = "No";
            valueListItem48.DataValue = "R";
            valueListItem48.DisplayText = "Hardware";
            valueListItem49.DataValue = "X";
            valueListItem49.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_28.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem47,
            valueListItem48,
            valueListItem49});
            this.uComboEditorComProt_28.Location = new System.Drawing.Point(827, 371);
            this.uComboEditorComProt_28.MaxDropDownItems = 20;
            this.uComboEditorComProt_28.Name = "uComboEditorComProt_28";
            this.uComboEditorComProt_28.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_28.TabIndex = 443;
            appearance2326.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_28.Appearance = appearance2326;
            this.uComboEditorComPar_28.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComPar_28.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2327.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_28.ItemAppearance = appearance2327;
            valueListItem50.DataValue = "N";
            valueListItem50.DisplayText = "No";
            valueListItem51.DataValue = "E";
            valueListItem51.DisplayText = "Even";
            valueListItem52.DataValue = "O";
            valueListItem52.DisplayText = "Odd";
            this.uComboEditorComPar_28.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem50,
            valueListItem51,
            valueListItem52});
            this.uComboEditorComPar_28.Location = new System.Drawing.Point(761, 371);
            this.uComboEditorComPar_28.MaxDropDownItems = 20;
            this.uComboEditorComPar_28.Name = "uComboEditorComPar_28";
            this.uComboEditorComPar_28.Size = new System.Drawing.Size(60, 24);
            this.uComboEditorComPar_28.TabIndex = 442;
            appearance2328.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_27.Appearance = appearance2328;
            this.uComboEditorComProt_27.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComProt_27.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2329.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_27.ItemAppearance = appearance2329;
            valueListItem53.DataValue = "N";
            valueListItem53.DisplayText = "No";
            valueListItem54.DataValue = "R";
            valueListItem54.DisplayText = "Hardware";
            valueListItem55.DataValue = "X";
            valueListItem55.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_27.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem53,
            valueListItem54,
            valueListItem55});
            this.uComboEditorComProt_27.Location = new System.Drawing.Point(827, 341);
            this.uComboEditorComProt_27.MaxDropDownItems = 20;
            this.uComboEditorComProt_27.Name = "uComboEditorComProt_27";
            this.uComboEditorComProt_27.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_27.TabIndex = 436;
            appearance2330.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_27.Appearance = appearance2330;
            this.uComboEditorComPar_27.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComPar_27.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2331.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_27.ItemAppearance = appearance2331;
            valueListItem56.DataValue = "N";
            valueListItem56.DisplayText = "No";
            valueListItem57.DataValue = "E";
            valueListItem57.DisplayText = "Even";
            valueListItem58.DataValue = "O";
            valueListItem58.DisplayText = "Odd";
            this.uComboEditorComPar_27.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem56,
            valueListItem57,
            valueListItem58});
            this.uComboEditorComPar_27.Location = new System.Drawing.Point(761, 341);
            this.uComboEditorComPar_27.MaxDropDownItems = 20;
            this.uComboEditorComPar_27.Name = "uComboEditorComPar_27";
            this.uComboEditorComPar_27.Size = new System.Drawing.Size(60, 24);
            this.uComboEditorComPar_27.TabIndex = 435;
            appearance2332.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_26.Appearance = appearance2332;
            this.uComboEditorComProt_26.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComProt_26.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2333.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_26.ItemAppearance = appearance2333;
            valueListItem59.DataValue = "N";
            valueListItem59.DisplayText = "No";
            valueListItem60.DataValue = "R";
            valueListItem60.DisplayText = "Hardware";
            valueListItem61.DataValue = "X";
            valueListItem61.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_26.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem59,
            valueListItem60,
            valueListItem61});
            this.uComboEditorComProt_26.Location = new System.Drawing.Point(827, 311);
            this.uComboEditorComProt_26.MaxDropDownItems = 20;
            this.uComboEditorComProt_26.Name = "uComboEditorComProt_26";
            this.uComboEditorComProt_26.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_26.TabIndex = 429;
            appearance2334.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_26.Appearance = appearance2334;
            this.uComboEditorComPar_26.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComPar_26.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2335.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_26.ItemAppearance = appearance2335;
            valueListItem62.DataValue = "N";
            valueListItem62.DisplayText = "No";
            valueListItem63.DataValue = "E";
            valueListItem63.DisplayText = "Even";
            valueListItem64.DataValue = "O";
            valueListItem64.DisplayText = "Odd";
            this.uComboEditorComPar_26.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem62,
            valueListItem63,
            valueListItem64});
            this.uComboEditorComPar_26.Location = new System.Drawing.Point(761, 311);
            this.uComboEditorComPar_26.MaxDropDownItems = 20;
            this.uComboEditorComPar_26.Name = "uComboEditorComPar_26";
            this.uComboEditorComPar_26.Size = new System.Drawing.Size(60, 24);
            this.uComboEditorComPar_26.TabIndex = 428;
            this.xtbComTimeout_32.AcceptMinus = false;
            this.xtbComTimeout_32.AcceptSpaces = false;
            this.xtbComTimeout_32.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_32.DigitsDecimal = 0;
            this.xtbComTimeout_32.DigitsPredecimal = 4;
            this.xtbComTimeout_32.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_32.ErlaubteSonderzeichen")));
            this.xtbComTimeout_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_32.FormateNumericOnLeave = true;
            this.xtbComTimeout_32.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben_nach_Verändung;
            this.xtbComTimeout_32.Location = new System.Drawing.Point(918, 492);
            this.xtbComTimeout_32.MaxLength = 0;
            this.xtbComTimeout_32.Name = "xtbComTimeout_32";
            this.xtbComTimeout_32.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_32.ShortcutsEnabled = false;
            this.xtbComTimeout_32.ShowGroupSeparator = true;
            this.xtbComTimeout_32.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_32.Suppress_0_Values = false;
            this.xtbComTimeout_32.TabIndex = 472;
            this.xtbComTimeout_32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            appearance2336.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2336.TextHAlignAsString = "Right";
            this.uComboEditorComStop_32.Appearance = appearance2336;
            this.uComboEditorComStop_32.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComStop_32.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2337.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2337.TextHAlignAsString = "Right";
            this.uComboEditorComStop_32.ItemAppearance = appearance2337;
            valueListItem65.DataValue = ((short)(1));
            valueListItem66.DataValue = ((short)(2));
            this.uComboEditorComStop_32.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem65,
            valueListItem66});
            this.uComboEditorComStop_32.Location = new System.Drawing.Point(713, 491);
            this.uComboEditorComStop_32.MaxDropDownItems = 20;
            this.uComboEditorComStop_32.Name = "uComboEditorComStop_32";
            this.uComboEditorComStop_32.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_32.TabIndex = 469;
            appearance2338.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2338.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_32.Appearance = appearance2338;
            this.uComboEditorComDaten_32.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComDaten_32.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2339.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2339.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_32.ItemAppearance = appearance2339;
            valueListItem67.DataValue = ((short)(7));
            valueListItem68.DataValue = ((short)(8));
            this.uComboEditorComDaten_32.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem67,
            valueListItem68});
            this.uComboEditorComDaten_32.Location = new System.Drawing.Point(651, 491);
            this.uComboEditorComDaten_32.MaxDropDownItems = 20;
            this.uComboEditorComDaten_32.Name = "uComboEditorComDaten_32";
            this.uComboEditorComDaten_32.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_32.TabIndex = 468;
            appearance2340.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2340.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_32.Appearance = appearance2340;
            this.uComboEditorComBaud_32.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComBaud_32.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2341.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2341.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_32.ItemAppearance = appearance2341;
            valueListItem69.DataValue = 1200;
            valueListItem70.DataValue = 2400;
            valueListItem71.DataValue = 4800;
            valueListItem72.DataValue = 9600;
            valueListItem73.DataValue = 19200;
            valueListItem74.DataValue = 38400;
            valueListItem75.DataValue = 57600;
            valueListItem76.DataValue = 76800;
            valueListItem77.DataValue = 96000;
            valueListItem78.DataValue = 115200;
            this.uComboEditorComBaud_32.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem69,
            valueListItem70,
            valueListItem71,
            valueListItem72,
            valueListItem73,
            valueListItem74,
            valueListItem75,
            valueListItem76,
            valueListItem77,
            valueListItem78});
            this.uComboEditorComBaud_32.Location = new System.Drawing.Point(568, 491);
            this.uComboEditorComBaud_32.MaxDropDownItems = 20;
            this.uComboEditorComBaud_32.Name = "uComboEditorComBaud_32";
            this.uComboEditorComBaud_32.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_32.TabIndex = 467;
            this.xtbComTimeout_31.AcceptMinus = false;
            this.xtbComTimeout_31.AcceptSpaces = false;
            this.xtbComTimeout_31.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_31.DigitsDecimal = 0;
            this.xtbComTimeout_31.DigitsPredecimal = 4;
            this.xtbComTimeout_31.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_31.ErlaubteSonderzeichen")));
            this.xtbComTimeout_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_31.FormateNumericOnLeave = true;
            this.xtbComTimeout_31.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben_nach_Verändung;
            this.xtbComTimeout_31.Location = new System.Drawing.Point(918, 462);
            this.xtbComTimeout_31.MaxLength = 0;
            this.xtbComTimeout_31.Name = "xtbComTimeout_31";
            this.xtbComTimeout_31.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_31.ShortcutsEnabled = false;
            this.xtbComTimeout_31.ShowGroupSeparator = true;
            this.xtbComTimeout_31.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_31.Suppress_0_Values = false;
            this.xtbComTimeout_31.TabIndex = 465;
            this.xtbComTimeout_31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            appearance2342.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2342.TextHAlignAsString = "Right";
            this.uComboEditorComStop_31.Appearance = appearance2342;
            this.uComboEditorComStop_31.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComStop_31.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2343.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2343.TextHAlignAsString = "Right";
            this.uComboEditorComStop_31.ItemAppearance = appearance2343;
            valueListItem79.DataValue = ((short)(1));
            valueListItem80.DataValue = ((short)(2));
            this.uComboEditorComStop_31.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem79,
            valueListItem80});
            this.uComboEditorComStop_31.Location = new System.Drawing.Point(713, 461);
            this.uComboEditorComStop_31.MaxDropDownItems = 20;
            this.uComboEditorComStop_31.Name = "uComboEditorComStop_31";
            this.uComboEditorComStop_31.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_31.TabIndex = 462;
            appearance2344.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2344.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_31.Appearance = appearance2344;
            this.uComboEditorComDaten_31.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComDaten_31.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2345.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2345.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_31.ItemAppearance = appearance2345;
            valueListItem81.DataValue = ((short)(7));
            valueListItem82.DataValue = ((short)(8));
            this.uComboEditorComDaten_31.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem81,
            valueListItem82});
            this.uComboEditorComDaten_31.Location = new System.Drawing.Point(651, 461);
            this.uComboEditorComDaten_31.MaxDropDownItems = 20;
            this.uComboEditorComDaten_31.Name = "uComboEditorComDaten_31";
            this.uComboEditorComDaten_31.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_31.TabIndex = 461;
            appearance2346.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2346.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_31.Appearance = appearance2346;
            this.uComboEditorComBaud_31.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComBaud_31.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2347.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2347.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_31.ItemAppearance = appearance2347;
            valueListItem83.DataValue = 1200;
            valueListItem84.DataValue = 2400;
            valueListItem85.DataValue = 4800;
            valueListItem86.DataValue = 9600;
            valueListItem87.DataValue = 19200;
            valueListItem88.DataValue = 38400;
            valueListItem89.DataValue = 57600;
            valueListItem90.DataValue = 76800;
            valueListItem91.DataValue = 96000;
            valueListItem92.DataValue = 115200;
            this.uComboEditorComBaud_31.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem83,
            valueListItem84,
            valueListItem85,
            valueListItem86,
            valueListItem87,
            valueListItem88,
            valueListItem89,
            valueListItem90,
            valueListItem91,
            valueListItem92});
            this.uComboEditorComBaud_31.Location = new System.Drawing.Point(568, 461);
            this.uComboEditorComBaud_31.MaxDropDownItems = 20;
            this.uComboEditorComBaud_31.Name = "uComboEditorComBaud_31";
            this.uComboEditorComBaud_31.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_31.TabIndex = 460;
            this.xtbComTimeout_30.AcceptMinus = false;
            this.xtbComTimeout_30.AcceptSpaces = false;
            this.xtbComTimeout_30.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_30.DigitsDecimal = 0;
            this.xtbComTimeout_30.DigitsPredecimal = 4;
            this.xtbComTimeout_30.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_30.ErlaubteSonderzeichen")));
            this.xtbComTimeout_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_30.FormateNumericOnLeave = true;
            this.xtbComTimeout_30.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben_nach_Verändung;
            this.xtbComTimeout_30.Location = new System.Drawing.Point(918, 432);
            this.xtbComTimeout_30.MaxLength = 0;
            this.xtbComTimeout_30.Name = "xtbComTimeout_30";
            this.xtbComTimeout_30.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_30.ShortcutsEnabled = false;
            this.xtbComTimeout_30.ShowGroupSeparator = true;
            this.xtbComTimeout_30.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_30.Suppress_0_Values = false;
            this.xtbComTimeout_30.TabIndex = 458;
            this.xtbComTimeout_30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            appearance2348.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2348.TextHAlignAsString = "Right";
            this.uComboEditorComStop_30.Appearance = appearance2348;
            this.uComboEditorComStop_30.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComStop_30.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2349.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2349.TextHAlignAsString = "Right";
            this.uComboEditorComStop_30.ItemAppearance = appearance2349;
            valueListItem93.DataValue = ((short)(1));
            valueListItem94.DataValue = ((short)(2));
            this.uComboEditorComStop_30.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem93,
            valueListItem94});
            this.uComboEditorComStop_30.Location = new System.Drawing.Point(713, 431);
            this.uComboEditorComStop_30.MaxDropDownItems = 20;
            this.uComboEditorComStop_30.Name = "uComboEditorComStop_30";
            this.uComboEditorComStop_30.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_30.TabIndex = 455;
            appearance2350.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2350.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_30.Appearance = appearance2350;
            this.uComboEditorComDaten_30.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComDaten_30.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2351.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2351.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_30.ItemAppearance = appearance2351;
            valueListItem95.DataValue = ((short)(7));
            valueListItem96.DataValue = ((short)(8));
            this.uComboEditorComDaten_30.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem95,
            valueListItem96});
            this.uComboEditorComDaten_30.Location = new System.Drawing.Point(651, 431);
            this.uComboEditorComDaten_30.MaxDropDownItems = 20;
            this.uComboEditorComDaten_30.Name = "uComboEditorComDaten_30";
            this.uComboEditorComDaten_30.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_30.TabIndex = 454;
            appearance2352.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2352.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_30.Appearance = appearance2352;
            this.uComboEditorComBaud_30.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComBaud_30.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2353.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2353.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_30.ItemAppearance = appearance2353;
            valueListItem97.DataValue = 1200;
            valueListItem98.DataValue = 2400;
            valueListItem99.DataValue = 4800;
            valueListItem100.DataValue = 9600;
            valueListItem101.DataValue = 19200;
            valueListItem102.DataValue = 38400;
            valueListItem103.DataValue = 57600;
            valueListItem104.DataValue = 76800;
            valueListItem105.DataValue = 96000;
            valueListItem106.DataValue = 115200;
            this.uComboEditorComBaud_30.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem97,
            valueListItem98,
            valueListItem99,
            valueListItem100,
            valueListItem101,
            valueListItem102,
            valueListItem103,
            valueListItem104,
            valueListItem105,
            valueListItem106});
            this.uComboEditorComBaud_30.Location = new System.Drawing.Point(568, 431);
            this.uComboEditorComBaud_30.MaxDropDownItems = 20;
            this.uComboEditorComBaud_30.Name = "uComboEditorComBaud_30";
            this.uComboEditorComBaud_30.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_30.TabIndex = 453;
            this.xtbComTimeout_29.AcceptMinus = false;
            this.xtbComTimeout_29.AcceptSpaces = false;
            this.xtbComTimeout_29.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_29.DigitsDecimal = 0;
            this.xtbComTimeout_29.DigitsPredecimal = 4;
            this.xtbComTimeout_29.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_29.ErlaubteSonderzeichen")));
            this.xtbComTimeout_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_29.FormateNumericOnLeave = true;
            this.xtbComTimeout_29.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben_nach_Verändung;
            this.xtbComTimeout_29.Location = new System.Drawing.Point(918, 402);
            this.xtbComTimeout_29.MaxLength = 0;
            this.xtbComTimeout_29.Name = "xtbComTimeout_29";
            this.xtbComTimeout_29.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_29.ShortcutsEnabled = false;
            this.xtbComTimeout_29.ShowGroupSeparator = true;
            this.xtbComTimeout_29.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_29.Suppress_0_Values = false;
            this.xtbComTimeout_29.TabIndex = 451;
            this.xtbComTimeout_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            appearance2354.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2354.TextHAlignAsString = "Right";
            this.uComboEditorComStop_29.Appearance = appearance2354;
            this.uComboEditorComStop_29.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComStop_29.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2355.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2355.TextHAlignAsString = "Right";
            this.uComboEditorComStop_29.ItemAppearance = appearance2355;
            valueListItem107.DataValue = ((short)(1));
            valueListItem108.DataValue = ((short)(2));
            this.uComboEditorComStop_29.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem107,
            valueListItem108});
            this.uComboEditorComStop_29.Location = new System.Drawing.Point(713, 401);
            this.uComboEditorComStop_29.MaxDropDownItems = 20;
            this.uComboEditorComStop_29.Name = "uComboEditorComStop_29";
            this.uComboEditorComStop_29.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_29.TabIndex = 448;
            appearance2356.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2356.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_29.Appearance = appearance2356;
            this.uComboEditorComDaten_29.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComDaten_29.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2357.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2357.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_29.ItemAppearance = appearance2357;
            valueListItem109.DataValue = ((short)(7));
            valueListItem110.DataValue = ((short)(8));
            this.uComboEditorComDaten_29.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem109,
            valueListItem110});
            this.uComboEditorComDaten_29.Location = new System.Drawing.Point(651, 401);
            this.uComboEditorComDaten_29.MaxDropDownItems = 20;
            this.uComboEditorComDaten_29.Name = "uComboEditorComDaten_29";
            this.uComboEditorComDaten_29.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_29.TabIndex = 447;
            appearance2358.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2358.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_29.Appearance = appearance2358;
            this.uComboEditorComBaud_29.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorComBaud_29.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2359.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance2359.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_29.ItemAppearance = appearance2359;
            valueListItem111.DataValue = 1200;
            valueListItem112.DataValue = 2400;
            valueListItem113.DataValue = 4800;
            valueListItem114.DataValue = 9600;
            valueListItem115.DataValue = 19200;
            valueListItem116.DataValue = 38400;
            valueListItem117.DataValue = 57600;
            valueListItem118.DataValue = 76800;
            valueListItem119.DataValue = 96000;
            valueListItem120.DataValue = 115200;
            this.uComboEditorComBaud_29.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem111,
            valueListItem112,
            valueListItem113,
            valueListItem114,
            valueListItem115,
            valueListItem116,
            valueListItem117,
            valueListItem118,
            valueListItem119,
            valueListItem120});
            this.uComboEditorComBaud_29.Location = new System.Drawing.Point(568, 401);
            this.uComboEditorComBaud_29.MaxDropDownItems = 20;
            this.uComboEditorComBaud_29.Name = "uComboEditorComBaud_29";
            this.uComboEditorComBaud_29.Size = new System.Drawing.Size(77, 24);
        }
    }
    
    #endregion
}

#pragma warning restore 0164, 1591
