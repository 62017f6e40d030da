namespace OBROVIK
{
    public partial class formOBROVIKdetails : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart43()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.ulblBestDiffEinhSumme.TabIndex = 3;
            appearance31.BackColor = System.Drawing.Color.Silver;
            appearance31.FontData.BoldAsString = "True";
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance31.TextHAlignAsString = "Right";
            this.ulblBestDiffGebSumme.Appearance = appearance31;
            this.ulblBestDiffGebSumme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGebSumme.Location = new System.Drawing.Point(154, 339);
            this.ulblBestDiffGebSumme.Name = "ulblBestDiffGebSumme";
            this.ulblBestDiffGebSumme.Size = new System.Drawing.Size(50, 19);
            this.ulblBestDiffGebSumme.TabIndex = 2;
            appearance40.BackColor = System.Drawing.Color.Silver;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance40.TextHAlignAsString = "Center";
            appearance40.TextVAlignAsString = "Middle";
            this.ulblBestDiffGeb.Appearance = appearance40;
            this.ulblBestDiffGeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb.Location = new System.Drawing.Point(154, 30);
            this.ulblBestDiffGeb.Name = "ulblBestDiffGeb";
            this.ulblBestDiffGeb.Size = new System.Drawing.Size(50, 19);
            this.ulblBestDiffGeb.TabIndex = 31;
            this.ulblBestDiffGeb.Text = "Gebinde:";
            appearance32.BackColor = System.Drawing.Color.Silver;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance32.TextHAlignAsString = "Center";
            appearance32.TextVAlignAsString = "Middle";
            this.ulblBestGeb.Appearance = appearance32;
            this.ulblBestGeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestGeb.Location = new System.Drawing.Point(354, 30);
            this.ulblBestGeb.Name = "ulblBestGeb";
            this.ulblBestGeb.Size = new System.Drawing.Size(50, 19);
            this.ulblBestGeb.TabIndex = 30;
            this.ulblBestGeb.Text = "Gebinde:";
            appearance33.BackColor = System.Drawing.Color.Silver;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance33.TextHAlignAsString = "Center";
            appearance33.TextVAlignAsString = "Middle";
            this.ulblSollBestGeb.Appearance = appearance33;
            this.ulblSollBestGeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSollBestGeb.Location = new System.Drawing.Point(764, 30);
            this.ulblSollBestGeb.Name = "ulblSollBestGeb";
            this.ulblSollBestGeb.Size = new System.Drawing.Size(50, 19);
            this.ulblSollBestGeb.TabIndex = 29;
            this.ulblSollBestGeb.Text = "Gebinde:";
            appearance34.BackColor = System.Drawing.Color.Silver;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance34.TextHAlignAsString = "Center";
            appearance34.TextVAlignAsString = "Middle";
            this.ulblMindBestGeb.Appearance = appearance34;
            this.ulblMindBestGeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblMindBestGeb.Location = new System.Drawing.Point(582, 30);
            this.ulblMindBestGeb.Name = "ulblMindBestGeb";
            this.ulblMindBestGeb.Size = new System.Drawing.Size(51, 19);
            this.ulblMindBestGeb.TabIndex = 28;
            this.ulblMindBestGeb.Text = "Gebinde:";
            appearance41.BackColor = System.Drawing.Color.Silver;
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance41.TextHAlignAsString = "Center";
            appearance41.TextVAlignAsString = "Middle";
            this.ulblBestSollEinh.Appearance = appearance41;
            this.ulblBestSollEinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestSollEinh.Location = new System.Drawing.Point(820, 30);
            this.ulblBestSollEinh.Name = "ulblBestSollEinh";
            this.ulblBestSollEinh.Size = new System.Drawing.Size(49, 19);
            this.ulblBestSollEinh.TabIndex = 27;
            appearance27.BackColor = System.Drawing.Color.Silver;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            this.ulblBestMindOffen.Appearance = appearance27;
            this.ulblBestMindOffen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestMindOffen.Location = new System.Drawing.Point(694, 30);
            this.ulblBestMindOffen.Name = "ulblBestMindOffen";
            this.ulblBestMindOffen.Size = new System.Drawing.Size(60, 19);
            this.ulblBestMindOffen.TabIndex = 26;
            appearance35.BackColor = System.Drawing.Color.Silver;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance35.TextHAlignAsString = "Center";
            appearance35.TextVAlignAsString = "Middle";
            this.ulblBestMindEinh.Appearance = appearance35;
            this.ulblBestMindEinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestMindEinh.Location = new System.Drawing.Point(639, 30);
            this.ulblBestMindEinh.Name = "ulblBestMindEinh";
            this.ulblBestMindEinh.Size = new System.Drawing.Size(49, 19);
            this.ulblBestMindEinh.TabIndex = 25;
            appearance28.BackColor = System.Drawing.Color.Silver;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance28.TextHAlignAsString = "Center";
            appearance28.TextVAlignAsString = "Middle";
            this.ulblBestDiffOffen.Appearance = appearance28;
            this.ulblBestDiffOffen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen.Location = new System.Drawing.Point(276, 30);
            this.ulblBestDiffOffen.Name = "ulblBestDiffOffen";
            this.ulblBestDiffOffen.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen.TabIndex = 24;
            appearance36.BackColor = System.Drawing.Color.Silver;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance36.TextHAlignAsString = "Center";
            appearance36.TextVAlignAsString = "Middle";
            this.ulblBestDiffEinh.Appearance = appearance36;
            this.ulblBestDiffEinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh.Location = new System.Drawing.Point(210, 30);
            this.ulblBestDiffEinh.Name = "ulblBestDiffEinh";
            this.ulblBestDiffEinh.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh.TabIndex = 23;
            appearance29.BackColor = System.Drawing.Color.Silver;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance29.TextHAlignAsString = "Center";
            appearance29.TextVAlignAsString = "Middle";
            this.ulblBestOffen.Appearance = appearance29;
            this.ulblBestOffen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestOffen.Location = new System.Drawing.Point(504, 30);
            this.ulblBestOffen.Name = "ulblBestOffen";
            this.ulblBestOffen.Size = new System.Drawing.Size(69, 19);
            this.ulblBestOffen.TabIndex = 22;
            appearance39.BackColor = System.Drawing.Color.Silver;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance39.TextHAlignAsString = "Center";
            appearance39.TextVAlignAsString = "Middle";
            this.ulblBestEinh.Appearance = appearance39;
            this.ulblBestEinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestEinh.Location = new System.Drawing.Point(410, 30);
            this.ulblBestEinh.Name = "ulblBestEinh";
            this.ulblBestEinh.Size = new System.Drawing.Size(88, 19);
            this.ulblBestEinh.TabIndex = 21;
            appearance37.BackColor = System.Drawing.Color.Silver;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance37.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance37;
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel18.Location = new System.Drawing.Point(879, 12);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(84, 37);
            this.ultraLabel18.TabIndex = 20;
            this.ultraLabel18.Text = "Einheiten pro Gebinde";
            appearance38.BackColor = System.Drawing.Color.Silver;
            appearance38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance38.TextHAlignAsString = "Center";
            this.ultraLabel75.Appearance = appearance38;
            this.ultraLabel75.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel75.Location = new System.Drawing.Point(764, 12);
            this.ultraLabel75.Name = "ultraLabel75";
            this.ultraLabel75.Size = new System.Drawing.Size(105, 23);
            this.ultraLabel75.TabIndex = 5;
            this.ultraLabel75.Text = "Sollbestand";
            appearance6.BackColor = System.Drawing.Color.Silver;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance6.TextHAlignAsString = "Center";
            this.ultraLabel73.Appearance = appearance6;
            this.ultraLabel73.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel73.Location = new System.Drawing.Point(582, 12);
            this.ultraLabel73.Name = "ultraLabel73";
            this.ultraLabel73.Size = new System.Drawing.Size(172, 23);
            this.ultraLabel73.TabIndex = 4;
            this.ultraLabel73.Text = "Mindestbestand";
            appearance5.BackColor = System.Drawing.Color.Silver;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance5.TextHAlignAsString = "Center";
            this.ultraLabel71.Appearance = appearance5;
            this.ultraLabel71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel71.Location = new System.Drawing.Point(354, 12);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(219, 23);
            this.ultraLabel71.TabIndex = 3;
            this.ultraLabel71.Text = "Bestand laut Computer";
            this.btnBestZugVerkArt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBestZugVerkArt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnBestZugVerkArt.Location = new System.Drawing.Point(17, 413);
            this.btnBestZugVerkArt.Name = "btnBestZugVerkArt";
            this.btnBestZugVerkArt.Size = new System.Drawing.Size(182, 26);
            this.btnBestZugVerkArt.TabIndex = 5;
            this.btnBestZugVerkArt.Text = "zugeordnete VK-Artikel";
            this.btnBestZugVerkArt.UseVisualStyleBackColor = true;
            this.btnBestZugVerkArt.Click += new System.EventHandler(this.btnBestZugVerkArt_Click);
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance25.TextHAlignAsString = "Left";
            this.ultraLabel66.Appearance = appearance25;
            this.ultraLabel66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel66.Location = new System.Drawing.Point(15, 339);
            this.ultraLabel66.Name = "ultraLabel66";
            this.ultraLabel66.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel66.Size = new System.Drawing.Size(116, 19);
            this.ultraLabel66.TabIndex = 1;
            this.ultraLabel66.Text = "Bestand gesamt:";
            appearance7.BackColor = System.Drawing.Color.Silver;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance7.TextHAlignAsString = "Center";
            this.ultraLabel65.Appearance = appearance7;
            this.ultraLabel65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel65.Location = new System.Drawing.Point(154, 12);
            this.ultraLabel65.Name = "ultraLabel65";
            this.ultraLabel65.Size = new System.Drawing.Size(190, 23);
            this.ultraLabel65.TabIndex = 1;
            this.ultraLabel65.Text = "Bestand laut Comp.+Differenz";
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraTabControl2.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ultraTabControl2.ClientAreaAppearance = appearance2;
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControlBest1);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControlBest2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControlBest3);
            this.ultraTabControl2.Location = new System.Drawing.Point(15, 51);
            this.ultraTabControl2.Name = "ultraTabControl2";
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ultraTabControl2.SelectedTabAppearance = appearance3;
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(954, 282);
            this.ultraTabControl2.TabIndex = 0;
            this.ultraTabControl2.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.TabPage = this.ultraTabPageControlBest1;
            ultraTab1.Text = "Lager 0-9";
            ultraTab2.TabPage = this.ultraTabPageControlBest2;
            ultraTab2.Text = "Lager10-19";
            ultraTab3.TabPage = this.ultraTabPageControlBest3;
            ultraTab3.Text = "Lager 20-29";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.ultraTabControl2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(950, 256);
            appearance22.BackColor = System.Drawing.Color.Silver;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel42.Appearance = appearance22;
            this.ultraLabel42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel42.Location = new System.Drawing.Point(15, 12);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel42.TabIndex = 0;
            this.ultraLabel42.Text = "Lager";
            // 
            // ultraTabPageControlKorrektur
            // 
            this.ultraTabPageControlKorrektur.AutoScroll = true;
            this.ultraTabPageControlKorrektur.Controls.Add(this.ultraLabel63);
            this.ultraTabPageControlKorrektur.Controls.Add(this.xtbKorrEKP_Inv);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ultraLabel57);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrSpezifGew);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrAnzEinh2);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrGrammGesamt);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrGrammAnzFl);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrDiffOffen);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrDiffEinh);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrDiffGeb_);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrIstBestOffen);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrIstBestEinh);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrIstBestGeb);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrGespBestOffen);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrGespBestEinh);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrGespBestGeb);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrAnzEinh);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrGesamtGew);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ulblKorrLeerGew);
            this.ultraTabPageControlKorrektur.Controls.Add(this.xtbKorrAnzEinh);
            this.ultraTabPageControlKorrektur.Controls.Add(this.xtbKorrGesamtGew);
            this.ultraTabPageControlKorrektur.Controls.Add(this.xtbKorrLeerGew);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ucbKorrIstBestGramm);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ultraLabel167);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ultraLabel165);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ultraLabel164);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ultraLabel161);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ultraLabel162);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ultraLabel163);
            this.ultraTabPageControlKorrektur.Controls.Add(this.ultraTabControl3);
            this.ultraTabPageControlKorrektur.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlKorrektur.Name = "ultraTabPageControlKorrektur";
            this.ultraTabPageControlKorrektur.Size = new System.Drawing.Size(982, 477);
            // 
            // ultraLabel63
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance24.TextHAlignAsString = "Left";
            this.ultraLabel63.Appearance = appearance24;
            this.ultraLabel63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel63.Location = new System.Drawing.Point(17, 386);
            this.ultraLabel63.Name = "ultraLabel63";
            this.ultraLabel63.Size = new System.Drawing.Size(361, 38);
            this.ultraLabel63.TabIndex = 3;
            this.ultraLabel63.Text = "Ein hier angegebener Preis kann (neben anderen Bewertungskriterien) für die Inven" +
                "turbewertung verwendet werden.";
            // 
            // xtbKorrEKP_Inv
            // 
            this.xtbKorrEKP_Inv.AcceptMinus = false;
            this.xtbKorrEKP_Inv.AcceptSpaces = false;
            this.xtbKorrEKP_Inv.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrEKP_Inv.DigitsDecimal = 3;
            this.xtbKorrEKP_Inv.DigitsPredecimal = 5;
            this.xtbKorrEKP_Inv.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrEKP_Inv.ErlaubteSonderzeichen")));
            this.xtbKorrEKP_Inv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrEKP_Inv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKorrEKP_Inv.FormateNumericOnLeave = true;
            this.xtbKorrEKP_Inv.InsertMode = XTextBox.XTextBox.enumInsertMode.vbInsertDefault;
            this.xtbKorrEKP_Inv.Location = new System.Drawing.Point(268, 360);
            this.xtbKorrEKP_Inv.MaxLength = 0;
            this.xtbKorrEKP_Inv.Name = "xtbKorrEKP_Inv";
            this.xtbKorrEKP_Inv.NumericAcceptStringEmpty = false;
            this.xtbKorrEKP_Inv.ShortcutsEnabled = false;
            this.xtbKorrEKP_Inv.ShowGroupSeparator = true;
            this.xtbKorrEKP_Inv.Size = new System.Drawing.Size(92, 22);
            this.xtbKorrEKP_Inv.Suppress_0_Values = false;
            this.xtbKorrEKP_Inv.TabIndex = 2;
            this.xtbKorrEKP_Inv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrEKP_Inv.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrEKP_Inv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrEKP_Inv.Leave += new System.EventHandler(this.ulv_Leave);
            this.xtbKorrEKP_Inv.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel57
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel57.Appearance = appearance23;
            this.ultraLabel57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel57.Location = new System.Drawing.Point(15, 361);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(260, 19);
            this.ultraLabel57.TabIndex = 1;
            this.ultraLabel57.Text = "EK-Preis für Inventurbewertung (netto):";
            // 
            // ulblKorrSpezifGew
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance26.TextHAlignAsString = "Left";
            this.ulblKorrSpezifGew.Appearance = appearance26;
            this.ulblKorrSpezifGew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrSpezifGew.Location = new System.Drawing.Point(754, 363);
            this.ulblKorrSpezifGew.Name = "ulblKorrSpezifGew";
            this.ulblKorrSpezifGew.Size = new System.Drawing.Size(167, 47);
            this.ulblKorrSpezifGew.TabIndex = 7;
            this.ulblKorrSpezifGew.Text = "Spezifisches Gewicht";
            // 
            // ulblKorrAnzEinh2
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance16.TextHAlignAsString = "Left";
            this.ulblKorrAnzEinh2.Appearance = appearance16;
            this.ulblKorrAnzEinh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrAnzEinh2.Location = new System.Drawing.Point(504, 443);
            this.ulblKorrAnzEinh2.Name = "ulblKorrAnzEinh2";
            this.ulblKorrAnzEinh2.Size = new System.Drawing.Size(451, 31);
            this.ulblKorrAnzEinh2.TabIndex = 12;
            this.ulblKorrAnzEinh2.Text = "* (Wenn z.B. ein 50L Fass nicht als Fass, sondern in Litern geführt wird, kann hi" +
                "er die Anzahl Einheiten pro Packungseinheit (also 50) angegeben werden. Ansonste" +
                "n 0 oder 1)";
            this.ulblKorrAnzEinh2.Visible = false;
            // 
            // ulblKorrGrammGesamt
            // 
            appearance11.BackColor = System.Drawing.Color.Silver;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            this.ulblKorrGrammGesamt.Appearance = appearance11;
            this.ulblKorrGrammGesamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGrammGesamt.Location = new System.Drawing.Point(878, 30);
            this.ulblKorrGrammGesamt.Name = "ulblKorrGrammGesamt";
            this.ulblKorrGrammGesamt.Size = new System.Drawing.Size(85, 19);
            this.ulblKorrGrammGesamt.TabIndex = 42;
            this.ulblKorrGrammGesamt.Text = "Gramm gesamt";
            // 
            // ulblKorrGrammAnzFl
            // 
            appearance12.BackColor = System.Drawing.Color.Silver;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.ulblKorrGrammAnzFl.Appearance = appearance12;
            this.ulblKorrGrammAnzFl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGrammAnzFl.Location = new System.Drawing.Point(828, 30);
            this.ulblKorrGrammAnzFl.Name = "ulblKorrGrammAnzFl";
            this.ulblKorrGrammAnzFl.Size = new System.Drawing.Size(43, 19);
            this.ulblKorrGrammAnzFl.TabIndex = 41;
            this.ulblKorrGrammAnzFl.Text = "Anz.Fl.";
            // 
            // ulblKorrDiffOffen
            // 
            appearance13.BackColor = System.Drawing.Color.Silver;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.ulblKorrDiffOffen.Appearance = appearance13;
            this.ulblKorrDiffOffen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrDiffOffen.Location = new System.Drawing.Point(695, 30);
            this.ulblKorrDiffOffen.Name = "ulblKorrDiffOffen";
            this.ulblKorrDiffOffen.Size = new System.Drawing.Size(55, 19);
            this.ulblKorrDiffOffen.TabIndex = 40;
            // 
            // ulblKorrDiffEinh
            // 
            appearance14.BackColor = System.Drawing.Color.Silver;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.ulblKorrDiffEinh.Appearance = appearance14;
            this.ulblKorrDiffEinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrDiffEinh.Location = new System.Drawing.Point(638, 30);
            this.ulblKorrDiffEinh.Name = "ulblKorrDiffEinh";
            this.ulblKorrDiffEinh.Size = new System.Drawing.Size(51, 19);
            this.ulblKorrDiffEinh.TabIndex = 39;
            // 
            // ulblKorrDiffGeb_
            // 
            appearance15.BackColor = System.Drawing.Color.Silver;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.ulblKorrDiffGeb_.Appearance = appearance15;
            this.ulblKorrDiffGeb_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrDiffGeb_.Location = new System.Drawing.Point(582, 30);
            this.ulblKorrDiffGeb_.Name = "ulblKorrDiffGeb_";
            this.ulblKorrDiffGeb_.Size = new System.Drawing.Size(50, 19);
            this.ulblKorrDiffGeb_.TabIndex = 38;
            this.ulblKorrDiffGeb_.Text = "Gebinde:";
            // 
            // ulblKorrIstBestOffen
            // 
            appearance17.BackColor = System.Drawing.Color.Silver;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.ulblKorrIstBestOffen.Appearance = appearance17;
            this.ulblKorrIstBestOffen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrIstBestOffen.Location = new System.Drawing.Point(504, 30);
            this.ulblKorrIstBestOffen.Name = "ulblKorrIstBestOffen";
            this.ulblKorrIstBestOffen.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrIstBestOffen.TabIndex = 37;
            // 
            // ulblKorrIstBestEinh
            // 
            appearance18.BackColor = System.Drawing.Color.Silver;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.ulblKorrIstBestEinh.Appearance = appearance18;
            this.ulblKorrIstBestEinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrIstBestEinh.Location = new System.Drawing.Point(410, 30);
            this.ulblKorrIstBestEinh.Name = "ulblKorrIstBestEinh";
            this.ulblKorrIstBestEinh.Size = new System.Drawing.Size(88, 19);
            this.ulblKorrIstBestEinh.TabIndex = 36;
            // 
            // ulblKorrIstBestGeb
            // 
            appearance19.BackColor = System.Drawing.Color.Silver;
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.ulblKorrIstBestGeb.Appearance = appearance19;
            this.ulblKorrIstBestGeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrIstBestGeb.Location = new System.Drawing.Point(354, 30);
            this.ulblKorrIstBestGeb.Name = "ulblKorrIstBestGeb";
            this.ulblKorrIstBestGeb.Size = new System.Drawing.Size(50, 19);
            this.ulblKorrIstBestGeb.TabIndex = 35;
            this.ulblKorrIstBestGeb.Text = "Gebinde:";
            // 
            // ulblKorrGespBestOffen
            // 
            appearance8.BackColor = System.Drawing.Color.Silver;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.ulblKorrGespBestOffen.Appearance = appearance8;
            this.ulblKorrGespBestOffen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen.Location = new System.Drawing.Point(276, 32);
            this.ulblKorrGespBestOffen.Name = "ulblKorrGespBestOffen";
            this.ulblKorrGespBestOffen.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen.TabIndex = 34;
            // 
            // ulblKorrGespBestEinh
            // 
            appearance20.BackColor = System.Drawing.Color.Silver;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            this.ulblKorrGespBestEinh.Appearance = appearance20;
            this.ulblKorrGespBestEinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh.Location = new System.Drawing.Point(210, 30);
            this.ulblKorrGespBestEinh.Name = "ulblKorrGespBestEinh";
            this.ulblKorrGespBestEinh.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh.TabIndex = 33;
            // 
            // ulblKorrGespBestGeb
            // 
            appearance21.BackColor = System.Drawing.Color.Silver;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.ulblKorrGespBestGeb.Appearance = appearance21;
            this.ulblKorrGespBestGeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb.Location = new System.Drawing.Point(154, 30);
            this.ulblKorrGespBestGeb.Name = "ulblKorrGespBestGeb";
            this.ulblKorrGespBestGeb.Size = new System.Drawing.Size(50, 19);
            this.ulblKorrGespBestGeb.TabIndex = 32;
            this.ulblKorrGespBestGeb.Text = "Gebinde:";
            // 
            // ulblKorrAnzEinh
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance9.TextHAlignAsString = "Left";
            this.ulblKorrAnzEinh.Appearance = appearance9;
            this.ulblKorrAnzEinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrAnzEinh.Location = new System.Drawing.Point(504, 419);
            this.ulblKorrAnzEinh.Name = "ulblKorrAnzEinh";
            this.ulblKorrAnzEinh.Size = new System.Drawing.Size(138, 23);
            this.ulblKorrAnzEinh.TabIndex = 10;
            this.ulblKorrAnzEinh.Text = "Anzahl Einheiten *";
            this.ulblKorrAnzEinh.Visible = false;
            // 
            // ulblKorrGesamtGew
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance10.TextHAlignAsString = "Left";
            this.ulblKorrGesamtGew.Appearance = appearance10;
            this.ulblKorrGesamtGew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGesamtGew.Location = new System.Drawing.Point(504, 391);
            this.ulblKorrGesamtGew.Name = "ulblKorrGesamtGew";
            this.ulblKorrGesamtGew.Size = new System.Drawing.Size(154, 23);
            this.ulblKorrGesamtGew.TabIndex = 8;
            this.ulblKorrGesamtGew.Text = "Gesamtgewicht (Gramm)";
            this.ulblKorrGesamtGew.Visible = false;
            // 
            // ulblKorrLeerGew
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance30.TextHAlignAsString = "Left";
            this.ulblKorrLeerGew.Appearance = appearance30;
            this.ulblKorrLeerGew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLeerGew.Location = new System.Drawing.Point(504, 363);
            this.ulblKorrLeerGew.Name = "ulblKorrLeerGew";
            this.ulblKorrLeerGew.Size = new System.Drawing.Size(138, 23);
            this.ulblKorrLeerGew.TabIndex = 5;
            this.ulblKorrLeerGew.Text = "Leergewicht (Gramm)";
            this.ulblKorrLeerGew.Visible = false;
            // 
            // xtbKorrAnzEinh
            // 
            this.xtbKorrAnzEinh.AcceptMinus = false;
            this.xtbKorrAnzEinh.AcceptSpaces = false;
            this.xtbKorrAnzEinh.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrAnzEinh.DigitsDecimal = 3;
            this.xtbKorrAnzEinh.DigitsPredecimal = 6;
            this.xtbKorrAnzEinh.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrAnzEinh.ErlaubteSonderzeichen")));
            this.xtbKorrAnzEinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrAnzEinh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKorrAnzEinh.FormateNumericOnLeave = true;
            this.xtbKorrAnzEinh.InsertMode = XTextBox.XTextBox.enumInsertMode.vbInsertDefault;
            this.xtbKorrAnzEinh.Location = new System.Drawing.Point(662, 416);
            this.xtbKorrAnzEinh.MaxLength = 0;
            this.xtbKorrAnzEinh.Name = "xtbKorrAnzEinh";
            this.xtbKorrAnzEinh.NumericAcceptStringEmpty = false;
            this.xtbKorrAnzEinh.ShortcutsEnabled = false;
            this.xtbKorrAnzEinh.ShowGroupSeparator = true;
            this.xtbKorrAnzEinh.Size = new System.Drawing.Size(86, 22);
            this.xtbKorrAnzEinh.Suppress_0_Values = false;
            this.xtbKorrAnzEinh.TabIndex = 11;
            this.xtbKorrAnzEinh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrAnzEinh.Visible = false;
            this.xtbKorrAnzEinh.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrAnzEinh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrAnzEinh.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrAnzEinh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbKorrGesamtGew
            // 
            this.xtbKorrGesamtGew.AcceptMinus = false;
            this.xtbKorrGesamtGew.AcceptSpaces = false;
            this.xtbKorrGesamtGew.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrGesamtGew.DigitsDecimal = 3;
            this.xtbKorrGesamtGew.DigitsPredecimal = 6;
        }

        #endregion
    }
}
