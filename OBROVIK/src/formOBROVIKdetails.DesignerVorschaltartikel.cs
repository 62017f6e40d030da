namespace OBROVIK
{
    using System;
    
    
    public partial class formOBROVIKdetails {
        private void InitializeComponentPart56() {
            Infragistics.Win.Appearance appearance219 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance220 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance221 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance222 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance223 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance224 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance225 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance226 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance227 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance228 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance229 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance230 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance231 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance232 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance233 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance234 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance235 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance236 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance237 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance238 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance239 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance240 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance241 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance242 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance243 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance244 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance245 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance246 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance247 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance248 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance249 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance250 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance251 = new Infragistics.Win.Appearance();
            appearance219.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_15.Appearance = appearance219;
            this.uDropDownBtnVorschArt_15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_15.Location = new System.Drawing.Point(710, 192);
            this.uDropDownBtnVorschArt_15.Name = "uDropDownBtnVorschArt_15";
            this.uDropDownBtnVorschArt_15.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_15.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_15.TabIndex = 50;
            this.uDropDownBtnVorschArt_15.Text = "Auswählen";
            this.uDropDownBtnVorschArt_15.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_15.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_15
            // 
            this.btnVorschDel_15.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_15.Location = new System.Drawing.Point(930, 193);
            this.btnVorschDel_15.Name = "btnVorschDel_15";
            this.btnVorschDel_15.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_15.TabIndex = 51;
            this.btnVorschDel_15.UseVisualStyleBackColor = true;
            this.btnVorschDel_15.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_15.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_15
            // 
            appearance220.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_15.Appearance = appearance220;
            this.uDropDownBtnVorschTaste_15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_15.Location = new System.Drawing.Point(511, 192);
            this.uDropDownBtnVorschTaste_15.Name = "uDropDownBtnVorschTaste_15";
            this.uDropDownBtnVorschTaste_15.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_15.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_15.TabIndex = 49;
            this.uDropDownBtnVorschTaste_15.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_15.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_15.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_14
            // 
            appearance221.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_14.Appearance = appearance221;
            this.uDropDownBtnVorschArt_14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_14.Location = new System.Drawing.Point(710, 164);
            this.uDropDownBtnVorschArt_14.Name = "uDropDownBtnVorschArt_14";
            this.uDropDownBtnVorschArt_14.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_14.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_14.TabIndex = 47;
            this.uDropDownBtnVorschArt_14.Text = "Auswählen";
            this.uDropDownBtnVorschArt_14.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_14.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_14
            // 
            this.btnVorschDel_14.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_14.Location = new System.Drawing.Point(930, 165);
            this.btnVorschDel_14.Name = "btnVorschDel_14";
            this.btnVorschDel_14.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_14.TabIndex = 48;
            this.btnVorschDel_14.UseVisualStyleBackColor = true;
            this.btnVorschDel_14.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_14.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_14
            // 
            appearance222.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_14.Appearance = appearance222;
            this.uDropDownBtnVorschTaste_14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_14.Location = new System.Drawing.Point(511, 164);
            this.uDropDownBtnVorschTaste_14.Name = "uDropDownBtnVorschTaste_14";
            this.uDropDownBtnVorschTaste_14.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_14.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_14.TabIndex = 46;
            this.uDropDownBtnVorschTaste_14.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_14.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_14.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_13
            // 
            appearance223.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_13.Appearance = appearance223;
            this.uDropDownBtnVorschArt_13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_13.Location = new System.Drawing.Point(710, 136);
            this.uDropDownBtnVorschArt_13.Name = "uDropDownBtnVorschArt_13";
            this.uDropDownBtnVorschArt_13.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_13.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_13.TabIndex = 44;
            this.uDropDownBtnVorschArt_13.Text = "Auswählen";
            this.uDropDownBtnVorschArt_13.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_13.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_13
            // 
            this.btnVorschDel_13.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_13.Location = new System.Drawing.Point(930, 137);
            this.btnVorschDel_13.Name = "btnVorschDel_13";
            this.btnVorschDel_13.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_13.TabIndex = 45;
            this.btnVorschDel_13.UseVisualStyleBackColor = true;
            this.btnVorschDel_13.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_13.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_13
            // 
            appearance224.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_13.Appearance = appearance224;
            this.uDropDownBtnVorschTaste_13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_13.Location = new System.Drawing.Point(511, 136);
            this.uDropDownBtnVorschTaste_13.Name = "uDropDownBtnVorschTaste_13";
            this.uDropDownBtnVorschTaste_13.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_13.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_13.TabIndex = 43;
            this.uDropDownBtnVorschTaste_13.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_13.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_13.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_12
            // 
            appearance225.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_12.Appearance = appearance225;
            this.uDropDownBtnVorschArt_12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_12.Location = new System.Drawing.Point(710, 108);
            this.uDropDownBtnVorschArt_12.Name = "uDropDownBtnVorschArt_12";
            this.uDropDownBtnVorschArt_12.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_12.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_12.TabIndex = 41;
            this.uDropDownBtnVorschArt_12.Text = "Auswählen";
            this.uDropDownBtnVorschArt_12.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_12.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_12
            // 
            this.btnVorschDel_12.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_12.Location = new System.Drawing.Point(930, 109);
            this.btnVorschDel_12.Name = "btnVorschDel_12";
            this.btnVorschDel_12.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_12.TabIndex = 42;
            this.btnVorschDel_12.UseVisualStyleBackColor = true;
            this.btnVorschDel_12.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_12.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_12
            // 
            appearance226.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_12.Appearance = appearance226;
            this.uDropDownBtnVorschTaste_12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_12.Location = new System.Drawing.Point(511, 108);
            this.uDropDownBtnVorschTaste_12.Name = "uDropDownBtnVorschTaste_12";
            this.uDropDownBtnVorschTaste_12.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_12.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_12.TabIndex = 40;
            this.uDropDownBtnVorschTaste_12.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_12.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_12.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_11
            // 
            appearance227.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_11.Appearance = appearance227;
            this.uDropDownBtnVorschArt_11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_11.Location = new System.Drawing.Point(710, 80);
            this.uDropDownBtnVorschArt_11.Name = "uDropDownBtnVorschArt_11";
            this.uDropDownBtnVorschArt_11.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_11.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_11.TabIndex = 38;
            this.uDropDownBtnVorschArt_11.Text = "Auswählen";
            this.uDropDownBtnVorschArt_11.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_11.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_11
            // 
            this.btnVorschDel_11.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_11.Location = new System.Drawing.Point(930, 81);
            this.btnVorschDel_11.Name = "btnVorschDel_11";
            this.btnVorschDel_11.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_11.TabIndex = 39;
            this.btnVorschDel_11.UseVisualStyleBackColor = true;
            this.btnVorschDel_11.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_11.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_11
            // 
            appearance228.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_11.Appearance = appearance228;
            this.uDropDownBtnVorschTaste_11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_11.Location = new System.Drawing.Point(511, 80);
            this.uDropDownBtnVorschTaste_11.Name = "uDropDownBtnVorschTaste_11";
            this.uDropDownBtnVorschTaste_11.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_11.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_11.TabIndex = 37;
            this.uDropDownBtnVorschTaste_11.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_11.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_11.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_10
            // 
            appearance229.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_10.Appearance = appearance229;
            this.uDropDownBtnVorschArt_10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_10.Location = new System.Drawing.Point(710, 52);
            this.uDropDownBtnVorschArt_10.Name = "uDropDownBtnVorschArt_10";
            this.uDropDownBtnVorschArt_10.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_10.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_10.TabIndex = 35;
            this.uDropDownBtnVorschArt_10.Text = "Auswählen";
            this.uDropDownBtnVorschArt_10.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_10.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_10
            // 
            this.btnVorschDel_10.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_10.Location = new System.Drawing.Point(930, 53);
            this.btnVorschDel_10.Name = "btnVorschDel_10";
            this.btnVorschDel_10.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_10.TabIndex = 36;
            this.btnVorschDel_10.UseVisualStyleBackColor = true;
            this.btnVorschDel_10.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_10.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_10
            // 
            appearance230.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_10.Appearance = appearance230;
            this.uDropDownBtnVorschTaste_10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_10.Location = new System.Drawing.Point(511, 52);
            this.uDropDownBtnVorschTaste_10.Name = "uDropDownBtnVorschTaste_10";
            this.uDropDownBtnVorschTaste_10.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_10.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_10.TabIndex = 34;
            this.uDropDownBtnVorschTaste_10.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_10.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_10.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_9
            // 
            appearance231.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_9.Appearance = appearance231;
            this.uDropDownBtnVorschArt_9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_9.Location = new System.Drawing.Point(221, 303);
            this.uDropDownBtnVorschArt_9.Name = "uDropDownBtnVorschArt_9";
            this.uDropDownBtnVorschArt_9.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_9.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_9.TabIndex = 30;
            this.uDropDownBtnVorschArt_9.Text = "Auswählen";
            this.uDropDownBtnVorschArt_9.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_9.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_9
            // 
            this.btnVorschDel_9.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_9.Location = new System.Drawing.Point(441, 304);
            this.btnVorschDel_9.Name = "btnVorschDel_9";
            this.btnVorschDel_9.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_9.TabIndex = 31;
            this.btnVorschDel_9.UseVisualStyleBackColor = true;
            this.btnVorschDel_9.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_9.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_9
            // 
            appearance232.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_9.Appearance = appearance232;
            this.uDropDownBtnVorschTaste_9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_9.Location = new System.Drawing.Point(22, 303);
            this.uDropDownBtnVorschTaste_9.Name = "uDropDownBtnVorschTaste_9";
            this.uDropDownBtnVorschTaste_9.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_9.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_9.TabIndex = 29;
            this.uDropDownBtnVorschTaste_9.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_9.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_9.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_8
            // 
            appearance233.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_8.Appearance = appearance233;
            this.uDropDownBtnVorschArt_8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_8.Location = new System.Drawing.Point(221, 275);
            this.uDropDownBtnVorschArt_8.Name = "uDropDownBtnVorschArt_8";
            this.uDropDownBtnVorschArt_8.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_8.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_8.TabIndex = 27;
            this.uDropDownBtnVorschArt_8.Text = "Auswählen";
            this.uDropDownBtnVorschArt_8.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_8.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_8
            // 
            this.btnVorschDel_8.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_8.Location = new System.Drawing.Point(441, 276);
            this.btnVorschDel_8.Name = "btnVorschDel_8";
            this.btnVorschDel_8.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_8.TabIndex = 28;
            this.btnVorschDel_8.UseVisualStyleBackColor = true;
            this.btnVorschDel_8.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_8.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_8
            // 
            appearance234.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_8.Appearance = appearance234;
            this.uDropDownBtnVorschTaste_8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_8.Location = new System.Drawing.Point(22, 275);
            this.uDropDownBtnVorschTaste_8.Name = "uDropDownBtnVorschTaste_8";
            this.uDropDownBtnVorschTaste_8.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_8.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_8.TabIndex = 26;
            this.uDropDownBtnVorschTaste_8.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_8.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_8.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_7
            // 
            appearance235.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_7.Appearance = appearance235;
            this.uDropDownBtnVorschArt_7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_7.Location = new System.Drawing.Point(221, 247);
            this.uDropDownBtnVorschArt_7.Name = "uDropDownBtnVorschArt_7";
            this.uDropDownBtnVorschArt_7.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_7.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_7.TabIndex = 24;
            this.uDropDownBtnVorschArt_7.Text = "Auswählen";
            this.uDropDownBtnVorschArt_7.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_7.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_7
            // 
            this.btnVorschDel_7.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_7.Location = new System.Drawing.Point(441, 248);
            this.btnVorschDel_7.Name = "btnVorschDel_7";
            this.btnVorschDel_7.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_7.TabIndex = 25;
            this.btnVorschDel_7.UseVisualStyleBackColor = true;
            this.btnVorschDel_7.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_7.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_7
            // 
            appearance236.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_7.Appearance = appearance236;
            this.uDropDownBtnVorschTaste_7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_7.Location = new System.Drawing.Point(22, 247);
            this.uDropDownBtnVorschTaste_7.Name = "uDropDownBtnVorschTaste_7";
            this.uDropDownBtnVorschTaste_7.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_7.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_7.TabIndex = 23;
            this.uDropDownBtnVorschTaste_7.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_7.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_7.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_6
            // 
            appearance237.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_6.Appearance = appearance237;
            this.uDropDownBtnVorschArt_6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_6.Location = new System.Drawing.Point(221, 219);
            this.uDropDownBtnVorschArt_6.Name = "uDropDownBtnVorschArt_6";
            this.uDropDownBtnVorschArt_6.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_6.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_6.TabIndex = 21;
            this.uDropDownBtnVorschArt_6.Text = "Auswählen";
            this.uDropDownBtnVorschArt_6.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_6.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_6
            // 
            this.btnVorschDel_6.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_6.Location = new System.Drawing.Point(441, 220);
            this.btnVorschDel_6.Name = "btnVorschDel_6";
            this.btnVorschDel_6.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_6.TabIndex = 22;
            this.btnVorschDel_6.UseVisualStyleBackColor = true;
            this.btnVorschDel_6.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_6.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_6
            // 
            appearance238.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_6.Appearance = appearance238;
            this.uDropDownBtnVorschTaste_6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_6.Location = new System.Drawing.Point(22, 219);
            this.uDropDownBtnVorschTaste_6.Name = "uDropDownBtnVorschTaste_6";
            this.uDropDownBtnVorschTaste_6.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_6.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_6.TabIndex = 20;
            this.uDropDownBtnVorschTaste_6.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_6.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_6.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_5
            // 
            appearance239.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_5.Appearance = appearance239;
            this.uDropDownBtnVorschArt_5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_5.Location = new System.Drawing.Point(221, 191);
            this.uDropDownBtnVorschArt_5.Name = "uDropDownBtnVorschArt_5";
            this.uDropDownBtnVorschArt_5.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_5.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_5.TabIndex = 18;
            this.uDropDownBtnVorschArt_5.Text = "Auswählen";
            this.uDropDownBtnVorschArt_5.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_5.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_5
            // 
            this.btnVorschDel_5.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_5.Location = new System.Drawing.Point(441, 192);
            this.btnVorschDel_5.Name = "btnVorschDel_5";
            this.btnVorschDel_5.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_5.TabIndex = 19;
            this.btnVorschDel_5.UseVisualStyleBackColor = true;
            this.btnVorschDel_5.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_5.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_5
            // 
            appearance240.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_5.Appearance = appearance240;
            this.uDropDownBtnVorschTaste_5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_5.Location = new System.Drawing.Point(22, 191);
            this.uDropDownBtnVorschTaste_5.Name = "uDropDownBtnVorschTaste_5";
            this.uDropDownBtnVorschTaste_5.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_5.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_5.TabIndex = 17;
            this.uDropDownBtnVorschTaste_5.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_5.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_5.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_4
            // 
            appearance241.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_4.Appearance = appearance241;
            this.uDropDownBtnVorschArt_4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_4.Location = new System.Drawing.Point(221, 163);
            this.uDropDownBtnVorschArt_4.Name = "uDropDownBtnVorschArt_4";
            this.uDropDownBtnVorschArt_4.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_4.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_4.TabIndex = 15;
            this.uDropDownBtnVorschArt_4.Text = "Auswählen";
            this.uDropDownBtnVorschArt_4.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_4.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_4
            // 
            this.btnVorschDel_4.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_4.Location = new System.Drawing.Point(441, 164);
            this.btnVorschDel_4.Name = "btnVorschDel_4";
            this.btnVorschDel_4.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_4.TabIndex = 16;
            this.btnVorschDel_4.UseVisualStyleBackColor = true;
            this.btnVorschDel_4.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_4.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_4
            // 
            appearance242.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_4.Appearance = appearance242;
            this.uDropDownBtnVorschTaste_4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_4.Location = new System.Drawing.Point(22, 163);
            this.uDropDownBtnVorschTaste_4.Name = "uDropDownBtnVorschTaste_4";
            this.uDropDownBtnVorschTaste_4.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_4.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_4.TabIndex = 14;
            this.uDropDownBtnVorschTaste_4.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_4.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_4.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_3
            // 
            appearance243.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_3.Appearance = appearance243;
            this.uDropDownBtnVorschArt_3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_3.Location = new System.Drawing.Point(221, 135);
            this.uDropDownBtnVorschArt_3.Name = "uDropDownBtnVorschArt_3";
            this.uDropDownBtnVorschArt_3.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_3.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_3.TabIndex = 12;
            this.uDropDownBtnVorschArt_3.Text = "Auswählen";
            this.uDropDownBtnVorschArt_3.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_3.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_3
            // 
            this.btnVorschDel_3.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_3.Location = new System.Drawing.Point(441, 136);
            this.btnVorschDel_3.Name = "btnVorschDel_3";
            this.btnVorschDel_3.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_3.TabIndex = 13;
            this.btnVorschDel_3.UseVisualStyleBackColor = true;
            this.btnVorschDel_3.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_3.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_3
            // 
            appearance244.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_3.Appearance = appearance244;
            this.uDropDownBtnVorschTaste_3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_3.Location = new System.Drawing.Point(22, 135);
            this.uDropDownBtnVorschTaste_3.Name = "uDropDownBtnVorschTaste_3";
            this.uDropDownBtnVorschTaste_3.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_3.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_3.TabIndex = 11;
            this.uDropDownBtnVorschTaste_3.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_3.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_3.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_2
            // 
            appearance245.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_2.Appearance = appearance245;
            this.uDropDownBtnVorschArt_2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_2.Location = new System.Drawing.Point(221, 107);
            this.uDropDownBtnVorschArt_2.Name = "uDropDownBtnVorschArt_2";
            this.uDropDownBtnVorschArt_2.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_2.TabIndex = 9;
            this.uDropDownBtnVorschArt_2.Text = "Auswählen";
            this.uDropDownBtnVorschArt_2.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_2.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_2
            // 
            this.btnVorschDel_2.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_2.Location = new System.Drawing.Point(441, 108);
            this.btnVorschDel_2.Name = "btnVorschDel_2";
            this.btnVorschDel_2.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_2.TabIndex = 10;
            this.btnVorschDel_2.UseVisualStyleBackColor = true;
            this.btnVorschDel_2.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_2.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_2
            // 
            appearance246.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_2.Appearance = appearance246;
            this.uDropDownBtnVorschTaste_2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_2.Location = new System.Drawing.Point(22, 107);
            this.uDropDownBtnVorschTaste_2.Name = "uDropDownBtnVorschTaste_2";
            this.uDropDownBtnVorschTaste_2.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_2.TabIndex = 8;
            this.uDropDownBtnVorschTaste_2.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_2.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_2.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschArt_1
            // 
            appearance247.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_1.Appearance = appearance247;
            this.uDropDownBtnVorschArt_1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschArt_1.Location = new System.Drawing.Point(221, 79);
            this.uDropDownBtnVorschArt_1.Name = "uDropDownBtnVorschArt_1";
            this.uDropDownBtnVorschArt_1.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnVorschArt_1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschArt_1.TabIndex = 6;
            this.uDropDownBtnVorschArt_1.Text = "Auswählen";
            this.uDropDownBtnVorschArt_1.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschArt_1.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
            // 
            // btnVorschDel_1
            // 
            this.btnVorschDel_1.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnVorschDel_1.Location = new System.Drawing.Point(441, 80);
            this.btnVorschDel_1.Name = "btnVorschDel_1";
            this.btnVorschDel_1.Size = new System.Drawing.Size(22, 22);
            this.btnVorschDel_1.TabIndex = 7;
            this.btnVorschDel_1.UseVisualStyleBackColor = true;
            this.btnVorschDel_1.Click += new System.EventHandler(this.btnDel_Click);
            this.btnVorschDel_1.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // uDropDownBtnVorschTaste_1
            // 
            appearance248.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschTaste_1.Appearance = appearance248;
            this.uDropDownBtnVorschTaste_1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschTaste_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnVorschTaste_1.Location = new System.Drawing.Point(22, 79);
            this.uDropDownBtnVorschTaste_1.Name = "uDropDownBtnVorschTaste_1";
            this.uDropDownBtnVorschTaste_1.Size = new System.Drawing.Size(193, 22);
            this.uDropDownBtnVorschTaste_1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnVorschTaste_1.TabIndex = 5;
            this.uDropDownBtnVorschTaste_1.Text = "Auswählen";
            this.uDropDownBtnVorschTaste_1.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnVorschTaste_1.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
            // 
            // ultraLabel4
            // 
            appearance249.BackColor = System.Drawing.Color.Transparent;
            appearance249.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel4.Appearance = appearance249;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(710, 22);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(218, 23);
            this.ultraLabel4.TabIndex = 33;
            this.ultraLabel4.Text = "Dieser Artikel soll boniert werden";
            // 
            // ultraLabel20
            // 
            appearance250.BackColor = System.Drawing.Color.Transparent;
            appearance250.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel20.Appearance = appearance250;
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel20.Location = new System.Drawing.Point(511, 22);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(113, 23);
            this.ultraLabel20.TabIndex = 32;
            this.ultraLabel20.Text = "Vorschalttaste";
            // 
            // uDropDownBtnVorschArt_0
            // 
            appearance251.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnVorschArt_0.Appearance = appearance251;
            this.uDropDownBtnVorschArt_0.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.uDropDownBtnVorschArt_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
