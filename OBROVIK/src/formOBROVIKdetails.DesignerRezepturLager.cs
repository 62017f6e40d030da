using System.Windows.Forms;
namespace OBROVIK
{
    public partial class formOBROVIKdetails : Form
    {
        private void InitializeComponentPart34()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblEKnettoWert1);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_14);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_13);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_12);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_11);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_10);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_9);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_8);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_7);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_6);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_5);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_4);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_3);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_2);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_1);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezLager_0);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_14);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_13);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_12);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_11);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_10);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_9);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_8);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_7);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_6);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_5);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_4);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_3);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_2);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_1);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezInfo_0);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_14);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_13);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_12);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_11);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_10);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_9);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_8);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_7);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_6);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_5);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_4);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_3);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_2);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_1);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_14);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_13);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_12);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_11);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_10);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_9);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_8);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_7);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_6);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_5);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_4);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_3);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_14);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_13);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_12);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_11);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_10);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_9);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_8);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_7);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_6);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_5);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_4);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_3);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_2);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_2);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_1);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_1);
            ultraTabPageControlRezeptur1.Controls.Add(this.btnRezDel_0);
            ultraTabPageControlRezeptur1.Controls.Add(this.uDropDownBtnRezEKArt_0);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblEKnetto1);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblAufschlProz1);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblAufschlBetrag1);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblVKnetto1);
            ultraTabPageControlRezeptur1.Controls.Add(this.ultraLabel17);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_8);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_14);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_13);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_12);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_11);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_10);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_9);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_7);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_6);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_5);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_4);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_3);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_2);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_1);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAnteilEK_0);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_8);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_14);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_13);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_12);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_11);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_10);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_9);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_7);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_6);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_5);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_4);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_3);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_2);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_1);
            ultraTabPageControlRezeptur1.Controls.Add(this.ulblRezAbbSchwund_0);
            ultraTabPageControlRezeptur1.Controls.Add(this.ultraLabel16);
            ultraTabPageControlRezeptur1.Controls.Add(this.ultraLabel15);
            ultraTabPageControlRezeptur1.Controls.Add(this.ultraLabel14);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_14);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_13);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_12);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_11);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_10);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_9);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_8);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_7);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_6);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_5);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_4);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_3);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_2);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_1);
            ultraTabPageControlRezeptur1.Controls.Add(this.uceRezEinh_0);
            ultraTabPageControlRezeptur1.Controls.Add(this.ultraLabel13);
            ultraTabPageControlRezeptur1.Controls.Add(this.xtbRezAbbuch_0);
            ultraTabPageControlRezeptur1.Controls.Add(this.ultraLabel12);
            ultraTabPageControlRezeptur1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControlRezeptur1.Name = "ultraTabPageControlRezeptur1";
            ultraTabPageControlRezeptur1.Size = new System.Drawing.Size(982, 477);
            // 
            // ucbRezStandardWennLeer
            // 
            appearance155.BackColor = System.Drawing.Color.Transparent;
            appearance155.BackColor2 = System.Drawing.Color.Transparent;
            appearance155.BorderColor = System.Drawing.Color.Transparent;
            appearance155.BorderColor2 = System.Drawing.Color.Transparent;
            appearance155.FontData.BoldAsString = "True";
            appearance155.FontData.SizeInPoints = 9F;
            appearance155.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbRezStandardWennLeer.Appearance = appearance155;
            this.ucbRezStandardWennLeer.BackColor = System.Drawing.Color.Transparent;
            this.ucbRezStandardWennLeer.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRezStandardWennLeer.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRezStandardWennLeer.Location = new System.Drawing.Point(235, 453);
            this.ucbRezStandardWennLeer.Name = "ucbRezStandardWennLeer";
            this.ucbRezStandardWennLeer.Size = new System.Drawing.Size(285, 20);
            this.ucbRezStandardWennLeer.TabIndex = 131;
            this.ucbRezStandardWennLeer.Text = "Wenn keine Rezeptur, Standard verwenden";
            // 
            // btnRezKopieren
            // 
            this.btnRezKopieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRezKopieren.Location = new System.Drawing.Point(672, 445);
            this.btnRezKopieren.Name = "btnRezKopieren";
            this.btnRezKopieren.Size = new System.Drawing.Size(94, 23);
            this.btnRezKopieren.TabIndex = 134;
            this.btnRezKopieren.Text = "Kopieren auf";
            this.btnRezKopieren.UseVisualStyleBackColor = true;
            this.btnRezKopieren.Click += new System.EventHandler(this.btnRezKopieren_Click);
            // 
            // uceRezRezepturKopieren
            // 
            appearance156.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezRezepturKopieren.Appearance = appearance156;
            this.uceRezRezepturKopieren.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezRezepturKopieren.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezRezepturKopieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance157.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezRezepturKopieren.ItemAppearance = appearance157;
            this.uceRezRezepturKopieren.Location = new System.Drawing.Point(772, 445);
            this.uceRezRezepturKopieren.MaxDropDownItems = 20;
            this.uceRezRezepturKopieren.Name = "uceRezRezepturKopieren";
            this.uceRezRezepturKopieren.Size = new System.Drawing.Size(194, 23);
            this.uceRezRezepturKopieren.TabIndex = 135;
            // 
            // ulblRezRezepturen
            // 
            appearance158.BackColor = System.Drawing.Color.Transparent;
            appearance158.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblRezRezepturen.Appearance = appearance158;
            this.ulblRezRezepturen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblRezRezepturen.Location = new System.Drawing.Point(683, 420);
            this.ulblRezRezepturen.Name = "ulblRezRezepturen";
            this.ulblRezRezepturen.Size = new System.Drawing.Size(83, 17);
            this.ulblRezRezepturen.TabIndex = 132;
            this.ulblRezRezepturen.Text = "Rezepturen";
            // 
            // uceRezRezeptur
            // 
            appearance159.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezRezeptur.Appearance = appearance159;
            this.uceRezRezeptur.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezRezeptur.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezRezeptur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance160.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezRezeptur.ItemAppearance = appearance160;
            this.uceRezRezeptur.Location = new System.Drawing.Point(772, 416);
            this.uceRezRezeptur.MaxDropDownItems = 20;
            this.uceRezRezeptur.Name = "uceRezRezeptur";
            this.uceRezRezeptur.Size = new System.Drawing.Size(194, 23);
            this.uceRezRezeptur.TabIndex = 133;
            this.uceRezRezeptur.ValueChanged += new System.EventHandler(this.uceRezRezeptur_ValueChanged);
            // 
            // rbRezWS
            // 
            this.rbRezWS.AutoSize = true;
            this.rbRezWS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRezWS.Location = new System.Drawing.Point(235, 430);
            this.rbRezWS.Name = "rbRezWS";
            this.rbRezWS.Size = new System.Drawing.Size(332, 19);
            this.rbRezWS.TabIndex = 130;
            this.rbRezWS.Text = "Rezeptur laut Vorgabe Arbeitsstation verwenden";
            this.rbRezWS.UseVisualStyleBackColor = true;
            // 
            // rbRezStandard
            // 
            this.rbRezStandard.AutoSize = true;
            this.rbRezStandard.Checked = true;
            this.rbRezStandard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRezStandard.Location = new System.Drawing.Point(235, 405);
            this.rbRezStandard.Name = "rbRezStandard";
            this.rbRezStandard.Size = new System.Drawing.Size(219, 19);
            this.rbRezStandard.TabIndex = 129;
            this.rbRezStandard.TabStop = true;
            this.rbRezStandard.Text = "Standard-Rezeptur verwenden";
            this.rbRezStandard.UseVisualStyleBackColor = true;
            // 
            // ulblAufschlProzWert1
            // 
            appearance161.BackColor = System.Drawing.Color.Transparent;
            appearance161.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance161.TextHAlignAsString = "Right";
            this.ulblAufschlProzWert1.Appearance = appearance161;
            this.ulblAufschlProzWert1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblAufschlProzWert1.Location = new System.Drawing.Point(141, 456);
            this.ulblAufschlProzWert1.Name = "ulblAufschlProzWert1";
            this.ulblAufschlProzWert1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblAufschlProzWert1.Size = new System.Drawing.Size(75, 17);
            this.ulblAufschlProzWert1.TabIndex = 127;
            // 
            // ulblAufschlBetragWert1
            // 
            appearance162.BackColor = System.Drawing.Color.Transparent;
            appearance162.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance162.TextHAlignAsString = "Right";
            this.ulblAufschlBetragWert1.Appearance = appearance162;
            this.ulblAufschlBetragWert1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblAufschlBetragWert1.Location = new System.Drawing.Point(141, 439);
            this.ulblAufschlBetragWert1.Name = "ulblAufschlBetragWert1";
            this.ulblAufschlBetragWert1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblAufschlBetragWert1.Size = new System.Drawing.Size(75, 17);
            this.ulblAufschlBetragWert1.TabIndex = 126;
            // 
            // ulblVKnettoWert1
            // 
            appearance163.BackColor = System.Drawing.Color.Transparent;
            appearance163.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance163.TextHAlignAsString = "Right";
            this.ulblVKnettoWert1.Appearance = appearance163;
            this.ulblVKnettoWert1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblVKnettoWert1.Location = new System.Drawing.Point(141, 422);
            this.ulblVKnettoWert1.Name = "ulblVKnettoWert1";
            this.ulblVKnettoWert1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblVKnettoWert1.Size = new System.Drawing.Size(75, 17);
            this.ulblVKnettoWert1.TabIndex = 125;
            // 
            // ulblEKnettoWert1
            // 
            appearance164.BackColor = System.Drawing.Color.Transparent;
            appearance164.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance164.TextHAlignAsString = "Right";
            this.ulblEKnettoWert1.Appearance = appearance164;
            this.ulblEKnettoWert1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblEKnettoWert1.Location = new System.Drawing.Point(141, 405);
            this.ulblEKnettoWert1.Name = "ulblEKnettoWert1";
            this.ulblEKnettoWert1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblEKnettoWert1.Size = new System.Drawing.Size(75, 17);
            this.ulblEKnettoWert1.TabIndex = 124;
            // 
            // uceRezLager_14
            // 
            appearance165.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_14.Appearance = appearance165;
            this.uceRezLager_14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance166.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_14.ItemAppearance = appearance166;
            this.uceRezLager_14.Location = new System.Drawing.Point(772, 376);
            this.uceRezLager_14.MaxDropDownItems = 20;
            this.uceRezLager_14.Name = "uceRezLager_14";
            this.uceRezLager_14.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_14.TabIndex = 119;
            // 
            // uceRezLager_13
            // 
            appearance167.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_13.Appearance = appearance167;
            this.uceRezLager_13.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance168.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_13.ItemAppearance = appearance168;
            this.uceRezLager_13.Location = new System.Drawing.Point(772, 352);
            this.uceRezLager_13.MaxDropDownItems = 20;
            this.uceRezLager_13.Name = "uceRezLager_13";
            this.uceRezLager_13.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_13.TabIndex = 111;
            // 
            // uceRezLager_12
            // 
            appearance169.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_12.Appearance = appearance169;
            this.uceRezLager_12.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance170.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_12.ItemAppearance = appearance170;
            this.uceRezLager_12.Location = new System.Drawing.Point(772, 328);
            this.uceRezLager_12.MaxDropDownItems = 20;
            this.uceRezLager_12.Name = "uceRezLager_12";
            this.uceRezLager_12.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_12.TabIndex = 103;
            // 
            // uceRezLager_11
            // 
            appearance171.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_11.Appearance = appearance171;
            this.uceRezLager_11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance172.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_11.ItemAppearance = appearance172;
            this.uceRezLager_11.Location = new System.Drawing.Point(772, 304);
            this.uceRezLager_11.MaxDropDownItems = 20;
            this.uceRezLager_11.Name = "uceRezLager_11";
            this.uceRezLager_11.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_11.TabIndex = 95;
            // 
            // uceRezLager_10
            // 
            appearance173.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_10.Appearance = appearance173;
            this.uceRezLager_10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance174.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_10.ItemAppearance = appearance174;
            this.uceRezLager_10.Location = new System.Drawing.Point(772, 280);
            this.uceRezLager_10.MaxDropDownItems = 20;
            this.uceRezLager_10.Name = "uceRezLager_10";
            this.uceRezLager_10.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_10.TabIndex = 87;
            // 
            // uceRezLager_9
            // 
            appearance175.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_9.Appearance = appearance175;
            this.uceRezLager_9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance176.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_9.ItemAppearance = appearance176;
            this.uceRezLager_9.Location = new System.Drawing.Point(772, 256);
            this.uceRezLager_9.MaxDropDownItems = 20;
            this.uceRezLager_9.Name = "uceRezLager_9";
            this.uceRezLager_9.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_9.TabIndex = 79;
            // 
            // uceRezLager_8
            // 
            appearance177.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_8.Appearance = appearance177;
            this.uceRezLager_8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance178.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_8.ItemAppearance = appearance178;
            this.uceRezLager_8.Location = new System.Drawing.Point(772, 232);
            this.uceRezLager_8.MaxDropDownItems = 20;
            this.uceRezLager_8.Name = "uceRezLager_8";
            this.uceRezLager_8.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_8.TabIndex = 71;
            // 
            // uceRezLager_7
            // 
            appearance179.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_7.Appearance = appearance179;
            this.uceRezLager_7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance180.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_7.ItemAppearance = appearance180;
            this.uceRezLager_7.Location = new System.Drawing.Point(772, 208);
            this.uceRezLager_7.MaxDropDownItems = 20;
            this.uceRezLager_7.Name = "uceRezLager_7";
            this.uceRezLager_7.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_7.TabIndex = 63;
            // 
            // uceRezLager_6
            // 
            appearance181.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_6.Appearance = appearance181;
            this.uceRezLager_6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance182.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_6.ItemAppearance = appearance182;
            this.uceRezLager_6.Location = new System.Drawing.Point(772, 184);
            this.uceRezLager_6.MaxDropDownItems = 20;
            this.uceRezLager_6.Name = "uceRezLager_6";
            this.uceRezLager_6.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_6.TabIndex = 55;
            // 
            // uceRezLager_5
            // 
            appearance183.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_5.Appearance = appearance183;
            this.uceRezLager_5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance184.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_5.ItemAppearance = appearance184;
            this.uceRezLager_5.Location = new System.Drawing.Point(772, 160);
            this.uceRezLager_5.MaxDropDownItems = 20;
            this.uceRezLager_5.Name = "uceRezLager_5";
            this.uceRezLager_5.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_5.TabIndex = 47;
            // 
            // uceRezLager_4
            // 
            appearance185.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_4.Appearance = appearance185;
            this.uceRezLager_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance186.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_4.ItemAppearance = appearance186;
            this.uceRezLager_4.Location = new System.Drawing.Point(772, 136);
            this.uceRezLager_4.MaxDropDownItems = 20;
            this.uceRezLager_4.Name = "uceRezLager_4";
            this.uceRezLager_4.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_4.TabIndex = 39;
            // 
            // uceRezLager_3
            // 
            appearance187.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_3.Appearance = appearance187;
            this.uceRezLager_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance188.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_3.ItemAppearance = appearance188;
            this.uceRezLager_3.Location = new System.Drawing.Point(772, 112);
            this.uceRezLager_3.MaxDropDownItems = 20;
            this.uceRezLager_3.Name = "uceRezLager_3";
            this.uceRezLager_3.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_3.TabIndex = 31;
            // 
            // uceRezLager_2
            // 
            appearance189.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_2.Appearance = appearance189;
            this.uceRezLager_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance190.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_2.ItemAppearance = appearance190;
            this.uceRezLager_2.Location = new System.Drawing.Point(772, 88);
            this.uceRezLager_2.MaxDropDownItems = 20;
            this.uceRezLager_2.Name = "uceRezLager_2";
            this.uceRezLager_2.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_2.TabIndex = 23;
            // 
            // uceRezLager_1
            // 
            appearance191.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_1.Appearance = appearance191;
            this.uceRezLager_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance192.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_1.ItemAppearance = appearance192;
            this.uceRezLager_1.Location = new System.Drawing.Point(772, 64);
            this.uceRezLager_1.MaxDropDownItems = 20;
            this.uceRezLager_1.Name = "uceRezLager_1";
            this.uceRezLager_1.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_1.TabIndex = 15;
            // 
            // uceRezLager_0
            // 
            appearance193.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_0.Appearance = appearance193;
            this.uceRezLager_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezLager_0.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezLager_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance194.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezLager_0.ItemAppearance = appearance194;
            this.uceRezLager_0.Location = new System.Drawing.Point(772, 40);
            this.uceRezLager_0.MaxDropDownItems = 20;
            this.uceRezLager_0.Name = "uceRezLager_0";
            this.uceRezLager_0.Size = new System.Drawing.Size(162, 23);
            this.uceRezLager_0.TabIndex = 7;
            // 
            // btnRezInfo_14
            // 
            this.btnRezInfo_14.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_14.Image")));
            this.btnRezInfo_14.Location = new System.Drawing.Point(235, 377);
            this.btnRezInfo_14.Name = "btnRezInfo_14";
            this.btnRezInfo_14.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_14.TabIndex = 113;
            this.btnRezInfo_14.UseVisualStyleBackColor = true;
            this.btnRezInfo_14.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_13
            // 
            this.btnRezInfo_13.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_13.Image")));
            this.btnRezInfo_13.Location = new System.Drawing.Point(235, 353);
            this.btnRezInfo_13.Name = "btnRezInfo_13";
            this.btnRezInfo_13.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_13.TabIndex = 105;
            this.btnRezInfo_13.UseVisualStyleBackColor = true;
            this.btnRezInfo_13.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_12
            // 
            this.btnRezInfo_12.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_12.Image")));
            this.btnRezInfo_12.Location = new System.Drawing.Point(235, 329);
            this.btnRezInfo_12.Name = "btnRezInfo_12";
            this.btnRezInfo_12.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_12.TabIndex = 97;
            this.btnRezInfo_12.UseVisualStyleBackColor = true;
            this.btnRezInfo_12.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_11
            // 
            this.btnRezInfo_11.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_11.Image")));
            this.btnRezInfo_11.Location = new System.Drawing.Point(235, 305);
            this.btnRezInfo_11.Name = "btnRezInfo_11";
            this.btnRezInfo_11.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_11.TabIndex = 89;
            this.btnRezInfo_11.UseVisualStyleBackColor = true;
            this.btnRezInfo_11.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_10
            // 
            this.btnRezInfo_10.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_10.Image")));
            this.btnRezInfo_10.Location = new System.Drawing.Point(235, 281);
            this.btnRezInfo_10.Name = "btnRezInfo_10";
            this.btnRezInfo_10.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_10.TabIndex = 81;
            this.btnRezInfo_10.UseVisualStyleBackColor = true;
            this.btnRezInfo_10.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_9
            // 
            this.btnRezInfo_9.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_9.Image")));
            this.btnRezInfo_9.Location = new System.Drawing.Point(235, 257);
            this.btnRezInfo_9.Name = "btnRezInfo_9";
            this.btnRezInfo_9.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_9.TabIndex = 73;
            this.btnRezInfo_9.UseVisualStyleBackColor = true;
            this.btnRezInfo_9.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_8
            // 
            this.btnRezInfo_8.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_8.Image")));
            this.btnRezInfo_8.Location = new System.Drawing.Point(235, 233);
            this.btnRezInfo_8.Name = "btnRezInfo_8";
            this.btnRezInfo_8.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_8.TabIndex = 65;
            this.btnRezInfo_8.UseVisualStyleBackColor = true;
            this.btnRezInfo_8.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_7
            // 
            this.btnRezInfo_7.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_7.Image")));
            this.btnRezInfo_7.Location = new System.Drawing.Point(235, 209);
            this.btnRezInfo_7.Name = "btnRezInfo_7";
            this.btnRezInfo_7.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_7.TabIndex = 57;
            this.btnRezInfo_7.UseVisualStyleBackColor = true;
            this.btnRezInfo_7.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_6
            // 
            this.btnRezInfo_6.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_6.Image")));
            this.btnRezInfo_6.Location = new System.Drawing.Point(235, 185);
            this.btnRezInfo_6.Name = "btnRezInfo_6";
            this.btnRezInfo_6.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_6.TabIndex = 49;
            this.btnRezInfo_6.UseVisualStyleBackColor = true;
            this.btnRezInfo_6.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_5
            // 
            this.btnRezInfo_5.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_5.Image")));
            this.btnRezInfo_5.Location = new System.Drawing.Point(235, 161);
            this.btnRezInfo_5.Name = "btnRezInfo_5";
            this.btnRezInfo_5.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_5.TabIndex = 41;
            this.btnRezInfo_5.UseVisualStyleBackColor = true;
            this.btnRezInfo_5.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_4
            // 
            this.btnRezInfo_4.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_4.Image")));
            this.btnRezInfo_4.Location = new System.Drawing.Point(235, 137);
            this.btnRezInfo_4.Name = "btnRezInfo_4";
            this.btnRezInfo_4.Size = new System.Drawing.Size(22, 22);
            this.btnRezInfo_4.TabIndex = 33;
            this.btnRezInfo_4.UseVisualStyleBackColor = true;
            this.btnRezInfo_4.Click += new System.EventHandler(this.btnRezInfo_Click);
            // 
            // btnRezInfo_3
            // 
            this.btnRezInfo_3.Image = ((System.Drawing.Image)(resources.GetObject("btnRezInfo_3.Image")));
            this.btnRezInfo_3.Location = new System.Drawing.Point(235, 113);
            this.btnRezInfo_3.Name = "btnRezInfo_3";
        }
    }
}
