namespace OBDALIN
{
    public partial class formOBDALIN : System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALIN));
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();

            this.ucbFormKDispNurGang1sofort.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbFormKDispNurGang1sofort.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbFormKDispNurGang1sofort.Location = new System.Drawing.Point(546, 421);
            this.ucbFormKDispNurGang1sofort.Name = "ucbFormKDispNurGang1sofort";
            this.ucbFormKDispNurGang1sofort.Size = new System.Drawing.Size(203, 22);
            this.ucbFormKDispNurGang1sofort.TabIndex = 186;
            this.ucbFormKDispNurGang1sofort.Tag = "53; 79; 112";
            this.ucbFormKDispNurGang1sofort.Text = "KDisp: nur Gang 1 sofort anzeigen";
            // 
            // tbFormBonsParkenBez2
            // 
            this.tbFormBonsParkenBez2.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonsParkenBez2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonsParkenBez2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonsParkenBez2.Location = new System.Drawing.Point(613, 491);
            this.tbFormBonsParkenBez2.MaxLength = 20;
            this.tbFormBonsParkenBez2.Name = "tbFormBonsParkenBez2";
            this.tbFormBonsParkenBez2.Size = new System.Drawing.Size(168, 20);
            this.tbFormBonsParkenBez2.TabIndex = 195;
            this.tbFormBonsParkenBez2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonsParkenBez2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonsParkenBez2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonsParkenBez2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonsParkenBez1
            // 
            this.tbFormBonsParkenBez1.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonsParkenBez1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonsParkenBez1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonsParkenBez1.Location = new System.Drawing.Point(613, 468);
            this.tbFormBonsParkenBez1.MaxLength = 20;
            this.tbFormBonsParkenBez1.Name = "tbFormBonsParkenBez1";
            this.tbFormBonsParkenBez1.Size = new System.Drawing.Size(168, 20);
            this.tbFormBonsParkenBez1.TabIndex = 191;
            this.tbFormBonsParkenBez1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonsParkenBez1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonsParkenBez1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonsParkenBez1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonsParken2
            // 
            this.tbFormBonsParken2.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonsParken2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBonsParken2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonsParken2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonsParken2.Location = new System.Drawing.Point(489, 491);
            this.tbFormBonsParken2.MaxLength = 8;
            this.tbFormBonsParken2.Name = "tbFormBonsParken2";
            this.tbFormBonsParken2.Size = new System.Drawing.Size(91, 20);
            this.tbFormBonsParken2.TabIndex = 193;
            this.tbFormBonsParken2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonsParken2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonsParken2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonsParken2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel159
            // 
            appearance107.BackColor = System.Drawing.Color.Transparent;
            appearance107.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel159.Appearance = appearance107;
            this.ultraLabel159.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel159.Location = new System.Drawing.Point(586, 494);
            this.ultraLabel159.Name = "ultraLabel159";
            this.ultraLabel159.Size = new System.Drawing.Size(31, 19);
            this.ultraLabel159.TabIndex = 194;
            this.ultraLabel159.Text = "Bez.";
            // 
            // ultraLabel157
            // 
            appearance108.BackColor = System.Drawing.Color.Transparent;
            appearance108.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel157.Appearance = appearance108;
            this.ultraLabel157.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel157.Location = new System.Drawing.Point(328, 495);
            this.ultraLabel157.Name = "ultraLabel157";
            this.ultraLabel157.Size = new System.Drawing.Size(160, 19);
            this.ultraLabel157.TabIndex = 192;
            this.ultraLabel157.Text = "2: Bons parken bei Funk (A-H):";
            // 
            // tbFormBonsParken1
            // 
            this.tbFormBonsParken1.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonsParken1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBonsParken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonsParken1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonsParken1.Location = new System.Drawing.Point(489, 468);
            this.tbFormBonsParken1.MaxLength = 8;
            this.tbFormBonsParken1.Name = "tbFormBonsParken1";
            this.tbFormBonsParken1.Size = new System.Drawing.Size(91, 20);
            this.tbFormBonsParken1.TabIndex = 189;
            this.tbFormBonsParken1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonsParken1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonsParken1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonsParken1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel158
            // 
            appearance109.BackColor = System.Drawing.Color.Transparent;
            appearance109.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel158.Appearance = appearance109;
            this.ultraLabel158.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel158.Location = new System.Drawing.Point(586, 471);
            this.ultraLabel158.Name = "ultraLabel158";
            this.ultraLabel158.Size = new System.Drawing.Size(31, 19);
            this.ultraLabel158.TabIndex = 190;
            this.ultraLabel158.Text = "Bez.";
            // 
            // ucbFormTgBez
            // 
            appearance110.BackColor = System.Drawing.Color.Transparent;
            appearance110.BackColor2 = System.Drawing.Color.Transparent;
            appearance110.FontData.BoldAsString = "False";
            appearance110.FontData.SizeInPoints = 8F;
            appearance110.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbFormTgBez.Appearance = appearance110;
            this.ucbFormTgBez.BackColor = System.Drawing.Color.Transparent;
            this.ucbFormTgBez.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbFormTgBez.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbFormTgBez.Location = new System.Drawing.Point(546, 443);
            this.ucbFormTgBez.Name = "ucbFormTgBez";
            this.ucbFormTgBez.Size = new System.Drawing.Size(167, 22);
            this.ucbFormTgBez.TabIndex = 187;
            this.ucbFormTgBez.Tag = "53; 79; 112";
            this.ucbFormTgBez.Text = "Tischgruppenbez. auf Bon/Rg";
            // 
            // ultraLabel156
            // 
            appearance111.BackColor = System.Drawing.Color.Transparent;
            appearance111.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel156.Appearance = appearance111;
            this.ultraLabel156.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel156.Location = new System.Drawing.Point(4, 568);
            this.ultraLabel156.Name = "ultraLabel156";
            this.ultraLabel156.Size = new System.Drawing.Size(191, 19);
            this.ultraLabel156.TabIndex = 204;
            this.ultraLabel156.Text = "Stornos generell ausgeben auf:";
            // 
            // ucbFormKommAufBon
            // 
            appearance112.BackColor = System.Drawing.Color.Transparent;
            appearance112.BackColor2 = System.Drawing.Color.Transparent;
            appearance112.FontData.BoldAsString = "True";
            appearance112.FontData.SizeInPoints = 8F;
            appearance112.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbFormKommAufBon.Appearance = appearance112;
            this.ucbFormKommAufBon.BackColor = System.Drawing.Color.Transparent;
            this.ucbFormKommAufBon.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbFormKommAufBon.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbFormKommAufBon.Location = new System.Drawing.Point(362, 197);
            this.ucbFormKommAufBon.Name = "ucbFormKommAufBon";
            this.ucbFormKommAufBon.Size = new System.Drawing.Size(85, 45);
            this.ucbFormKommAufBon.TabIndex = 93;
            this.ucbFormKommAufBon.Tag = "53; 79; 112";
            this.ucbFormKommAufBon.Text = "Kommentar auf Bon drucken";
            // 
            // xtbFormKK_Druckbreite_4
            // 
            this.xtbFormKK_Druckbreite_4.AcceptMinus = false;
            this.xtbFormKK_Druckbreite_4.AcceptSpaces = false;
            this.xtbFormKK_Druckbreite_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKK_Druckbreite_4.DigitsDecimal = 0;
            this.xtbFormKK_Druckbreite_4.DigitsPredecimal = 3;
            this.xtbFormKK_Druckbreite_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKK_Druckbreite_4.ErlaubteSonderzeichen")));
            this.xtbFormKK_Druckbreite_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKK_Druckbreite_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKK_Druckbreite_4.FormateNumericOnLeave = true;
            this.xtbFormKK_Druckbreite_4.InsertMode = XTextBox.XTextBox.enumInsertMode.alwaysAppend;
            this.xtbFormKK_Druckbreite_4.Location = new System.Drawing.Point(876, 70);
            this.xtbFormKK_Druckbreite_4.MaxLength = 0;
            this.xtbFormKK_Druckbreite_4.Name = "xtbFormKK_Druckbreite_4";
            this.xtbFormKK_Druckbreite_4.NumericAcceptStringEmpty = false;
            this.xtbFormKK_Druckbreite_4.ShortcutsEnabled = false;
            this.xtbFormKK_Druckbreite_4.ShowGroupSeparator = true;
            this.xtbFormKK_Druckbreite_4.Size = new System.Drawing.Size(39, 20);
            this.xtbFormKK_Druckbreite_4.Suppress_0_Values = false;
            this.xtbFormKK_Druckbreite_4.TabIndex = 46;
            this.xtbFormKK_Druckbreite_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKK_Druckbreite_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKK_Druckbreite_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKK_Druckbreite_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKK_Druckbreite_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKK_Druckbreite_3
            // 
            this.xtbFormKK_Druckbreite_3.AcceptMinus = false;
            this.xtbFormKK_Druckbreite_3.AcceptSpaces = false;
            this.xtbFormKK_Druckbreite_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKK_Druckbreite_3.DigitsDecimal = 0;
            this.xtbFormKK_Druckbreite_3.DigitsPredecimal = 3;
            this.xtbFormKK_Druckbreite_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKK_Druckbreite_3.ErlaubteSonderzeichen")));
            this.xtbFormKK_Druckbreite_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKK_Druckbreite_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKK_Druckbreite_3.FormateNumericOnLeave = true;
            this.xtbFormKK_Druckbreite_3.InsertMode = XTextBox.XTextBox.enumInsertMode.alwaysAppend;
            this.xtbFormKK_Druckbreite_3.Location = new System.Drawing.Point(658, 70);
            this.xtbFormKK_Druckbreite_3.MaxLength = 0;
            this.xtbFormKK_Druckbreite_3.Name = "xtbFormKK_Druckbreite_3";
            this.xtbFormKK_Druckbreite_3.NumericAcceptStringEmpty = false;
            this.xtbFormKK_Druckbreite_3.ShortcutsEnabled = false;
            this.xtbFormKK_Druckbreite_3.ShowGroupSeparator = true;
            this.xtbFormKK_Druckbreite_3.Size = new System.Drawing.Size(39, 20);
            this.xtbFormKK_Druckbreite_3.Suppress_0_Values = false;
            this.xtbFormKK_Druckbreite_3.TabIndex = 43;
            this.xtbFormKK_Druckbreite_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKK_Druckbreite_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKK_Druckbreite_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKK_Druckbreite_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKK_Druckbreite_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKK_Druckbreite_2
            // 
            this.xtbFormKK_Druckbreite_2.AcceptMinus = false;
            this.xtbFormKK_Druckbreite_2.AcceptSpaces = false;
            this.xtbFormKK_Druckbreite_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKK_Druckbreite_2.DigitsDecimal = 0;
            this.xtbFormKK_Druckbreite_2.DigitsPredecimal = 3;
            this.xtbFormKK_Druckbreite_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKK_Druckbreite_2.ErlaubteSonderzeichen")));
            this.xtbFormKK_Druckbreite_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKK_Druckbreite_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKK_Druckbreite_2.FormateNumericOnLeave = true;
            this.xtbFormKK_Druckbreite_2.InsertMode = XTextBox.XTextBox.enumInsertMode.alwaysAppend;
            this.xtbFormKK_Druckbreite_2.Location = new System.Drawing.Point(440, 70);
            this.xtbFormKK_Druckbreite_2.MaxLength = 0;
            this.xtbFormKK_Druckbreite_2.Name = "xtbFormKK_Druckbreite_2";
            this.xtbFormKK_Druckbreite_2.NumericAcceptStringEmpty = false;
            this.xtbFormKK_Druckbreite_2.ShortcutsEnabled = false;
            this.xtbFormKK_Druckbreite_2.ShowGroupSeparator = true;
            this.xtbFormKK_Druckbreite_2.Size = new System.Drawing.Size(39, 20);
            this.xtbFormKK_Druckbreite_2.Suppress_0_Values = false;
            this.xtbFormKK_Druckbreite_2.TabIndex = 40;
            this.xtbFormKK_Druckbreite_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKK_Druckbreite_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKK_Druckbreite_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKK_Druckbreite_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKK_Druckbreite_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKK_Druckbreite_1
            // 
            this.xtbFormKK_Druckbreite_1.AcceptMinus = false;
            this.xtbFormKK_Druckbreite_1.AcceptSpaces = false;
            this.xtbFormKK_Druckbreite_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKK_Druckbreite_1.DigitsDecimal = 0;
            this.xtbFormKK_Druckbreite_1.DigitsPredecimal = 3;
            this.xtbFormKK_Druckbreite_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKK_Druckbreite_1.ErlaubteSonderzeichen")));
            this.xtbFormKK_Druckbreite_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKK_Druckbreite_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKK_Druckbreite_1.FormateNumericOnLeave = true;
            this.xtbFormKK_Druckbreite_1.InsertMode = XTextBox.XTextBox.enumInsertMode.alwaysAppend;
            this.xtbFormKK_Druckbreite_1.Location = new System.Drawing.Point(222, 70);
            this.xtbFormKK_Druckbreite_1.MaxLength = 0;
            this.xtbFormKK_Druckbreite_1.Name = "xtbFormKK_Druckbreite_1";
            this.xtbFormKK_Druckbreite_1.NumericAcceptStringEmpty = false;
            this.xtbFormKK_Druckbreite_1.ShortcutsEnabled = false;
            this.xtbFormKK_Druckbreite_1.ShowGroupSeparator = true;
            this.xtbFormKK_Druckbreite_1.Size = new System.Drawing.Size(39, 20);
            this.xtbFormKK_Druckbreite_1.Suppress_0_Values = false;
            this.xtbFormKK_Druckbreite_1.TabIndex = 37;
            this.xtbFormKK_Druckbreite_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKK_Druckbreite_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKK_Druckbreite_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKK_Druckbreite_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKK_Druckbreite_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel87
            // 
            appearance113.BackColor = System.Drawing.Color.Transparent;
            appearance113.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel87.Appearance = appearance113;
            this.ultraLabel87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel87.Location = new System.Drawing.Point(4, 105);
            this.ultraLabel87.Name = "ultraLabel87";
            this.ultraLabel87.Size = new System.Drawing.Size(74, 19);
            this.ultraLabel87.TabIndex = 47;
            this.ultraLabel87.Text = "ZI-Rechnung:";
            // 
            // uceFormLetzterBon
            // 
            appearance114.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormLetzterBon.Appearance = appearance114;
            this.uceFormLetzterBon.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.UltraFlat;
            this.uceFormLetzterBon.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceFormLetzterBon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance115.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormLetzterBon.ItemAppearance = appearance115;
            valueListItem9.DataValue = "";
            valueListItem10.DataValue = "A";
            valueListItem10.DisplayText = "A";
            valueListItem11.DataValue = "B";
            valueListItem11.DisplayText = "B";
            valueListItem12.DataValue = "C";
            valueListItem12.DisplayText = "C";
            valueListItem13.DataValue = "D";
            valueListItem13.DisplayText = "D";
            valueListItem14.DataValue = "E";
            valueListItem14.DisplayText = "E";
            valueListItem15.DataValue = "F";
            valueListItem15.DisplayText = "F";
            valueListItem16.DataValue = "G";
            valueListItem16.DisplayText = "G";
            valueListItem17.DataValue = "H";
            valueListItem17.DisplayText = "H";
            this.uceFormLetzterBon.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17});
            this.uceFormLetzterBon.Location = new System.Drawing.Point(526, 564);
            this.uceFormLetzterBon.MaxDropDownItems = 20;
            this.uceFormLetzterBon.Name = "uceFormLetzterBon";
            this.uceFormLetzterBon.Size = new System.Drawing.Size(40, 21);
            this.uceFormLetzterBon.TabIndex = 207;
            // 
            // uceFormMenuBusBon
            // 
            appearance116.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormMenuBusBon.Appearance = appearance116;
            this.uceFormMenuBusBon.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.UltraFlat;
            this.uceFormMenuBusBon.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceFormMenuBusBon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance117.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormMenuBusBon.ItemAppearance = appearance117;
            valueListItem18.DataValue = "";
            valueListItem19.DataValue = "A";
            valueListItem19.DisplayText = "A";
            valueListItem20.DataValue = "B";
            valueListItem20.DisplayText = "B";
            valueListItem21.DataValue = "C";
            valueListItem21.DisplayText = "C";
            valueListItem22.DataValue = "D";
            valueListItem22.DisplayText = "D";
            valueListItem23.DataValue = "E";
            valueListItem23.DisplayText = "E";
            valueListItem24.DataValue = "F";
            valueListItem24.DisplayText = "F";
            valueListItem25.DataValue = "G";
            valueListItem25.DisplayText = "G";
            valueListItem26.DataValue = "H";
            valueListItem26.DisplayText = "H";
            this.uceFormMenuBusBon.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26});
            this.uceFormMenuBusBon.Location = new System.Drawing.Point(526, 542);
            this.uceFormMenuBusBon.MaxDropDownItems = 20;
            this.uceFormMenuBusBon.Name = "uceFormMenuBusBon";
            this.uceFormMenuBusBon.Size = new System.Drawing.Size(40, 21);
            this.uceFormMenuBusBon.TabIndex = 203;
            // 
            // ultraLabel152
            // 
            appearance118.BackColor = System.Drawing.Color.Transparent;
            appearance118.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel152.Appearance = appearance118;
            this.ultraLabel152.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel152.Location = new System.Drawing.Point(328, 524);
            this.ultraLabel152.Name = "ultraLabel152";
            this.ultraLabel152.Size = new System.Drawing.Size(200, 19);
            this.ultraLabel152.TabIndex = 198;
            this.ultraLabel152.Text = "Formular Kreditkarten-Terminaljournal:";
            // 
            // tbFormDruckerKBon_2
            // 
            this.tbFormDruckerKBon_2.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerKBon_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerKBon_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerKBon_2.Location = new System.Drawing.Point(440, 50);
            this.tbFormDruckerKBon_2.MaxLength = 60;
            this.tbFormDruckerKBon_2.Name = "tbFormDruckerKBon_2";
            this.tbFormDruckerKBon_2.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerKBon_2.TabIndex = 27;
            this.tbFormDruckerKBon_2.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerKBon_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerKBon_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerKBon_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerKBon_2.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerKBon_2.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerKBon_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerKBon_3
            // 
            this.tbFormDruckerKBon_3.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerKBon_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerKBon_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerKBon_3.Location = new System.Drawing.Point(658, 50);
            this.tbFormDruckerKBon_3.MaxLength = 60;
            this.tbFormDruckerKBon_3.Name = "tbFormDruckerKBon_3";
            this.tbFormDruckerKBon_3.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerKBon_3.TabIndex = 30;
            this.tbFormDruckerKBon_3.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerKBon_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerKBon_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerKBon_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerKBon_3.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerKBon_3.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerKBon_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerKBon_4
            // 
            this.tbFormDruckerKBon_4.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerKBon_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerKBon_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerKBon_4.Location = new System.Drawing.Point(876, 50);
            this.tbFormDruckerKBon_4.MaxLength = 60;
            this.tbFormDruckerKBon_4.Name = "tbFormDruckerKBon_4";
            this.tbFormDruckerKBon_4.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerKBon_4.TabIndex = 33;
            this.tbFormDruckerKBon_4.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerKBon_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerKBon_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerKBon_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerKBon_4.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerKBon_4.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerKBon_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerKBon_1
            // 
            this.tbFormDruckerKBon_1.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerKBon_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerKBon_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerKBon_1.Location = new System.Drawing.Point(222, 50);
            this.tbFormDruckerKBon_1.MaxLength = 60;
            this.tbFormDruckerKBon_1.Name = "tbFormDruckerKBon_1";
            this.tbFormDruckerKBon_1.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerKBon_1.TabIndex = 24;
            this.tbFormDruckerKBon_1.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerKBon_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerKBon_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerKBon_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerKBon_1.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerKBon_1.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerKBon_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormKK_1
            // 
            this.tbFormKK_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.tbFormKK_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormKK_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKK_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKK_1.Location = new System.Drawing.Point(121, 70);
            this.tbFormKK_1.MaxLength = 12;
            this.tbFormKK_1.Name = "tbFormKK_1";
            this.tbFormKK_1.Size = new System.Drawing.Size(100, 20);
            this.tbFormKK_1.TabIndex = 36;
            this.tbFormKK_1.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormKK_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKK_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKK_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKK_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel151
            // 
            appearance119.BackColor = System.Drawing.Color.Transparent;
            appearance119.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel151.Appearance = appearance119;
            this.ultraLabel151.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel151.Location = new System.Drawing.Point(106, 75);
            this.ultraLabel151.Name = "ultraLabel151";
            this.ultraLabel151.Size = new System.Drawing.Size(19, 19);
            this.ultraLabel151.TabIndex = 35;
            this.ultraLabel151.Text = "1:";
            // 
            // tbFormKK_4
            // 
            this.tbFormKK_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.tbFormKK_4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormKK_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKK_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKK_4.Location = new System.Drawing.Point(775, 70);
            this.tbFormKK_4.MaxLength = 12;
            this.tbFormKK_4.Name = "tbFormKK_4";
            this.tbFormKK_4.Size = new System.Drawing.Size(100, 20);
            this.tbFormKK_4.TabIndex = 45;
            this.tbFormKK_4.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormKK_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKK_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKK_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKK_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel148
            // 
            appearance120.BackColor = System.Drawing.Color.Transparent;
            appearance120.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel148.Appearance = appearance120;
            this.ultraLabel148.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel148.Location = new System.Drawing.Point(760, 75);
            this.ultraLabel148.Name = "ultraLabel148";
            this.ultraLabel148.Size = new System.Drawing.Size(19, 19);
            this.ultraLabel148.TabIndex = 44;
            this.ultraLabel148.Text = "4:";
            // 
            // tbFormKK_3
            // 
            this.tbFormKK_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.tbFormKK_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormKK_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKK_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKK_3.Location = new System.Drawing.Point(557, 70);
            this.tbFormKK_3.MaxLength = 12;
            this.tbFormKK_3.Name = "tbFormKK_3";
            this.tbFormKK_3.Size = new System.Drawing.Size(100, 20);
            this.tbFormKK_3.TabIndex = 42;
            this.tbFormKK_3.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormKK_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKK_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKK_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKK_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel149
            // 
            appearance121.BackColor = System.Drawing.Color.Transparent;
            appearance121.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel149.Appearance = appearance121;
            this.ultraLabel149.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel149.Location = new System.Drawing.Point(542, 75);
            this.ultraLabel149.Name = "ultraLabel149";
            this.ultraLabel149.Size = new System.Drawing.Size(19, 19);
            this.ultraLabel149.TabIndex = 41;
            this.ultraLabel149.Text = "3:";
            // 
            // tbFormKK_2
            // 
            this.tbFormKK_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.tbFormKK_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormKK_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKK_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKK_2.Location = new System.Drawing.Point(339, 70);
            this.tbFormKK_2.MaxLength = 12;
            this.tbFormKK_2.Name = "tbFormKK_2";
            this.tbFormKK_2.Size = new System.Drawing.Size(100, 20);
            this.tbFormKK_2.TabIndex = 39;
            this.tbFormKK_2.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormKK_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKK_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKK_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKK_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel150
            // 
            appearance122.BackColor = System.Drawing.Color.Transparent;
            appearance122.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel150.Appearance = appearance122;
            this.ultraLabel150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel150.Location = new System.Drawing.Point(324, 75);
            this.ultraLabel150.Name = "ultraLabel150";
            this.ultraLabel150.Size = new System.Drawing.Size(19, 19);
            this.ultraLabel150.TabIndex = 38;
            this.ultraLabel150.Text = "2:";
            // 
            // ultraLabel126
            // 
            appearance123.BackColor = System.Drawing.Color.Transparent;
            appearance123.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel126.Appearance = appearance123;
            this.ultraLabel126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel126.Location = new System.Drawing.Point(4, 75);
            this.ultraLabel126.Name = "ultraLabel126";
            this.ultraLabel126.Size = new System.Drawing.Size(101, 33);
            this.ultraLabel126.TabIndex = 34;
            this.ultraLabel126.Text = "Kreditkarten-Beleg/ Druckbreite";
            // 
            // tbFormBedAbr
            // 
            this.tbFormBedAbr.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBedAbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBedAbr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBedAbr.Location = new System.Drawing.Point(121, 491);
            this.tbFormBedAbr.MaxLength = 12;
            this.tbFormBedAbr.Name = "tbFormBedAbr";
            this.tbFormBedAbr.ReadOnly = true;
            this.tbFormBedAbr.Size = new System.Drawing.Size(100, 20);
            this.tbFormBedAbr.TabIndex = 178;
            this.tbFormBedAbr.Text = "BedAbr.DRABELIO";
            this.tbFormBedAbr.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBedAbr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBedAbr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBedAbr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBedAbr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel137
            // 
            appearance124.BackColor = System.Drawing.Color.Transparent;
            appearance124.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel137.Appearance = appearance124;
            this.ultraLabel137.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel137.Location = new System.Drawing.Point(555, 150);
            this.ultraLabel137.Name = "ultraLabel137";
            this.ultraLabel137.Size = new System.Drawing.Size(187, 19);
            this.ultraLabel137.TabIndex = 181;
            this.ultraLabel137.Text = "Formulare anzeigen / bearbeiten";
            // 
            // ultraLabel58
            // 
            appearance125.BackColor = System.Drawing.Color.Transparent;
            appearance125.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel58.Appearance = appearance125;
            this.ultraLabel58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel58.Location = new System.Drawing.Point(623, 175);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(113, 19);
            this.ultraLabel58.TabIndex = 183;
            this.ultraLabel58.Text = "Drucker anzeigen";
            // 
            // ulblFormBon_A
            // 
            appearance126.BackColor = System.Drawing.Color.Transparent;
            appearance126.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_A.Appearance = appearance126;
            this.ulblFormBon_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_A.Location = new System.Drawing.Point(472, 261);
            this.ulblFormBon_A.Name = "ulblFormBon_A";
            this.ulblFormBon_A.Size = new System.Drawing.Size(263, 16);
            this.ulblFormBon_A.TabIndex = 103;
            // 
            // ulblFormBon_H
            // 
            appearance127.BackColor = System.Drawing.Color.Transparent;
            appearance127.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_H.Appearance = appearance127;
            this.ulblFormBon_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_H.Location = new System.Drawing.Point(472, 401);
            this.ulblFormBon_H.Name = "ulblFormBon_H";
            this.ulblFormBon_H.Size = new System.Drawing.Size(263, 16);
            this.ulblFormBon_H.TabIndex = 159;
            // 
            // ulblFormBon_G
            // 
            appearance128.BackColor = System.Drawing.Color.Transparent;
            appearance128.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_G.Appearance = appearance128;
            this.ulblFormBon_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_G.Location = new System.Drawing.Point(472, 381);
            this.ulblFormBon_G.Name = "ulblFormBon_G";
            this.ulblFormBon_G.Size = new System.Drawing.Size(263, 16);
            this.ulblFormBon_G.TabIndex = 151;
            // 
            // ulblFormBon_F
            // 
            appearance129.BackColor = System.Drawing.Color.Transparent;
            appearance129.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_F.Appearance = appearance129;
            this.ulblFormBon_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_F.Location = new System.Drawing.Point(472, 361);
            this.ulblFormBon_F.Name = "ulblFormBon_F";
            this.ulblFormBon_F.Size = new System.Drawing.Size(263, 16);
            this.ulblFormBon_F.TabIndex = 143;
            // 
            // ulblFormBon_E
            // 
            appearance130.BackColor = System.Drawing.Color.Transparent;
            appearance130.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_E.Appearance = appearance130;
            this.ulblFormBon_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_E.Location = new System.Drawing.Point(472, 341);
            this.ulblFormBon_E.Name = "ulblFormBon_E";
            this.ulblFormBon_E.Size = new System.Drawing.Size(263, 16);
            this.ulblFormBon_E.TabIndex = 135;
            // 
            // ulblFormBon_D
            // 
            appearance131.BackColor = System.Drawing.Color.Transparent;
            appearance131.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_D.Appearance = appearance131;
            this.ulblFormBon_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_D.Location = new System.Drawing.Point(472, 321);
            this.ulblFormBon_D.Name = "ulblFormBon_D";
            this.ulblFormBon_D.Size = new System.Drawing.Size(263, 16);
            this.ulblFormBon_D.TabIndex = 127;
            // 
            // ulblFormBon_C
            // 
            appearance132.BackColor = System.Drawing.Color.Transparent;
            appearance132.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_C.Appearance = appearance132;
            this.ulblFormBon_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_C.Location = new System.Drawing.Point(472, 301);
            this.ulblFormBon_C.Name = "ulblFormBon_C";
            this.ulblFormBon_C.Size = new System.Drawing.Size(263, 16);
            this.ulblFormBon_C.TabIndex = 119;
            // 
            // ulblFormBon_B
            // 
            appearance133.BackColor = System.Drawing.Color.Transparent;
            appearance133.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_B.Appearance = appearance133;
            this.ulblFormBon_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_B.Location = new System.Drawing.Point(472, 281);
            this.ulblFormBon_B.Name = "ulblFormBon_B";
            this.ulblFormBon_B.Size = new System.Drawing.Size(263, 16);
            this.ulblFormBon_B.TabIndex = 111;
            // 
            // uGroupBoxBonSt
            // 
            this.uGroupBoxBonSt.Controls.Add(this.ultraLabel198);
            this.uGroupBoxBonSt.Controls.Add(this.ultraLabel197);
            this.uGroupBoxBonSt.Controls.Add(this.ulblFormBST_Tischgruppe);
            this.uGroupBoxBonSt.Controls.Add(this.ultraLabel195);
            this.uGroupBoxBonSt.Controls.Add(this.ucbFormBonStErlNurChef);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStSc_9);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStSc_8);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStSc_7);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStSc_6);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStSc_5);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStSc_4);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStSc_3);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStSc_2);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStSc_1);
            this.uGroupBoxBonSt.Controls.Add(this.btnFormBonStDel);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStLa_9);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStLa_8);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStLa_7);
            this.uGroupBoxBonSt.Controls.Add(this.tbFormBonStLa_6);
        }
    }
}
