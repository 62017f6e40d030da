namespace OBDALIN
{
    partial class formOBDALIN
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALIN));
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            appearance80.BackColor = System.Drawing.Color.Transparent;
            appearance80.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel131.Appearance = appearance80;
            this.ultraLabel131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel131.Location = new System.Drawing.Point(328, 546);
            this.ultraLabel131.Name = "ultraLabel131";
            this.ultraLabel131.Size = new System.Drawing.Size(134, 19);
            this.ultraLabel131.TabIndex = 202;
            this.ultraLabel131.Text = "Menübestellung/Busbon:";
            appearance81.BackColor = System.Drawing.Color.Transparent;
            appearance81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel130.Appearance = appearance81;
            this.ultraLabel130.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel130.Location = new System.Drawing.Point(4, 546);
            this.ultraLabel130.Name = "ultraLabel130";
            this.ultraLabel130.Size = new System.Drawing.Size(226, 19);
            this.ultraLabel130.TabIndex = 200;
            this.ultraLabel130.Text = "Artikel ohne Bon bei Storno ausgeben auf:";
            appearance82.BackColor = System.Drawing.Color.Transparent;
            appearance82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBonSondertische.Appearance = appearance82;
            this.ulblFormBonSondertische.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBonSondertische.Location = new System.Drawing.Point(4, 524);
            this.ulblFormBonSondertische.Name = "ulblFormBonSondertische";
            this.ulblFormBonSondertische.Size = new System.Drawing.Size(261, 19);
            this.ulblFormBonSondertische.TabIndex = 196;
            this.ulblFormBonSondertische.Text = "Artikel ohne Bon bei Sondertischen ausgeben auf:";
            // 
            // ucbFormA4
            // 
            appearance83.BackColor = System.Drawing.Color.Transparent;
            appearance83.BackColor2 = System.Drawing.Color.Transparent;
            appearance83.FontData.BoldAsString = "True";
            appearance83.FontData.SizeInPoints = 8F;
            appearance83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbFormA4.Appearance = appearance83;
            this.ucbFormA4.BackColor = System.Drawing.Color.Transparent;
            this.ucbFormA4.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbFormA4.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbFormA4.Location = new System.Drawing.Point(787, 540);
            this.ucbFormA4.Name = "ucbFormA4";
            this.ucbFormA4.Size = new System.Drawing.Size(169, 22);
            this.ucbFormA4.TabIndex = 216;
            this.ucbFormA4.Tag = "53; 79; 112";
            this.ucbFormA4.Text = "Auswertungen in A4-Format";
            // 
            // xtbFormAnzBon_H
            // 
            this.xtbFormAnzBon_H.AcceptMinus = false;
            this.xtbFormAnzBon_H.AcceptSpaces = false;
            this.xtbFormAnzBon_H.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormAnzBon_H.DigitsDecimal = 0;
            this.xtbFormAnzBon_H.DigitsPredecimal = 1;
            this.xtbFormAnzBon_H.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormAnzBon_H.ErlaubteSonderzeichen")));
            this.xtbFormAnzBon_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormAnzBon_H.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormAnzBon_H.FormateNumericOnLeave = true;
            this.xtbFormAnzBon_H.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormAnzBon_H.Location = new System.Drawing.Point(81, 396);
            this.xtbFormAnzBon_H.MaxLength = 0;
            this.xtbFormAnzBon_H.Name = "xtbFormAnzBon_H";
            this.xtbFormAnzBon_H.NumericAcceptStringEmpty = false;
            this.xtbFormAnzBon_H.ShortcutsEnabled = false;
            this.xtbFormAnzBon_H.ShowGroupSeparator = true;
            this.xtbFormAnzBon_H.Size = new System.Drawing.Size(20, 20);
            this.xtbFormAnzBon_H.Suppress_0_Values = true;
            this.xtbFormAnzBon_H.TabIndex = 153;
            this.xtbFormAnzBon_H.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormAnzBon_H.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormAnzBon_H.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormAnzBon_H.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormAnzBon_H.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormAnzBon_G
            // 
            this.xtbFormAnzBon_G.AcceptMinus = false;
            this.xtbFormAnzBon_G.AcceptSpaces = false;
            this.xtbFormAnzBon_G.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormAnzBon_G.DigitsDecimal = 0;
            this.xtbFormAnzBon_G.DigitsPredecimal = 1;
            this.xtbFormAnzBon_G.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormAnzBon_G.ErlaubteSonderzeichen")));
            this.xtbFormAnzBon_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormAnzBon_G.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormAnzBon_G.FormateNumericOnLeave = true;
            this.xtbFormAnzBon_G.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormAnzBon_G.Location = new System.Drawing.Point(81, 376);
            this.xtbFormAnzBon_G.MaxLength = 0;
            this.xtbFormAnzBon_G.Name = "xtbFormAnzBon_G";
            this.xtbFormAnzBon_G.NumericAcceptStringEmpty = false;
            this.xtbFormAnzBon_G.ShortcutsEnabled = false;
            this.xtbFormAnzBon_G.ShowGroupSeparator = true;
            this.xtbFormAnzBon_G.Size = new System.Drawing.Size(20, 20);
            this.xtbFormAnzBon_G.Suppress_0_Values = true;
            this.xtbFormAnzBon_G.TabIndex = 145;
            this.xtbFormAnzBon_G.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormAnzBon_G.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormAnzBon_G.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormAnzBon_G.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormAnzBon_G.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormAnzBon_F
            // 
            this.xtbFormAnzBon_F.AcceptMinus = false;
            this.xtbFormAnzBon_F.AcceptSpaces = false;
            this.xtbFormAnzBon_F.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormAnzBon_F.DigitsDecimal = 0;
            this.xtbFormAnzBon_F.DigitsPredecimal = 1;
            this.xtbFormAnzBon_F.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormAnzBon_F.ErlaubteSonderzeichen")));
            this.xtbFormAnzBon_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormAnzBon_F.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormAnzBon_F.FormateNumericOnLeave = true;
            this.xtbFormAnzBon_F.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormAnzBon_F.Location = new System.Drawing.Point(81, 356);
            this.xtbFormAnzBon_F.MaxLength = 0;
            this.xtbFormAnzBon_F.Name = "xtbFormAnzBon_F";
            this.xtbFormAnzBon_F.NumericAcceptStringEmpty = false;
            this.xtbFormAnzBon_F.ShortcutsEnabled = false;
            this.xtbFormAnzBon_F.ShowGroupSeparator = true;
            this.xtbFormAnzBon_F.Size = new System.Drawing.Size(20, 20);
            this.xtbFormAnzBon_F.Suppress_0_Values = true;
            this.xtbFormAnzBon_F.TabIndex = 137;
            this.xtbFormAnzBon_F.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormAnzBon_F.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormAnzBon_F.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormAnzBon_F.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormAnzBon_F.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormAnzBon_E
            // 
            this.xtbFormAnzBon_E.AcceptMinus = false;
            this.xtbFormAnzBon_E.AcceptSpaces = false;
            this.xtbFormAnzBon_E.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormAnzBon_E.DigitsDecimal = 0;
            this.xtbFormAnzBon_E.DigitsPredecimal = 1;
            this.xtbFormAnzBon_E.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormAnzBon_E.ErlaubteSonderzeichen")));
            this.xtbFormAnzBon_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormAnzBon_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormAnzBon_E.FormateNumericOnLeave = true;
            this.xtbFormAnzBon_E.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormAnzBon_E.Location = new System.Drawing.Point(81, 336);
            this.xtbFormAnzBon_E.MaxLength = 0;
            this.xtbFormAnzBon_E.Name = "xtbFormAnzBon_E";
            this.xtbFormAnzBon_E.NumericAcceptStringEmpty = false;
            this.xtbFormAnzBon_E.ShortcutsEnabled = false;
            this.xtbFormAnzBon_E.ShowGroupSeparator = true;
            this.xtbFormAnzBon_E.Size = new System.Drawing.Size(20, 20);
            this.xtbFormAnzBon_E.Suppress_0_Values = true;
            this.xtbFormAnzBon_E.TabIndex = 129;
            this.xtbFormAnzBon_E.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormAnzBon_E.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormAnzBon_E.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormAnzBon_E.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormAnzBon_E.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormAnzBon_D
            // 
            this.xtbFormAnzBon_D.AcceptMinus = false;
            this.xtbFormAnzBon_D.AcceptSpaces = false;
            this.xtbFormAnzBon_D.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormAnzBon_D.DigitsDecimal = 0;
            this.xtbFormAnzBon_D.DigitsPredecimal = 1;
            this.xtbFormAnzBon_D.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormAnzBon_D.ErlaubteSonderzeichen")));
            this.xtbFormAnzBon_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormAnzBon_D.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormAnzBon_D.FormateNumericOnLeave = true;
            this.xtbFormAnzBon_D.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormAnzBon_D.Location = new System.Drawing.Point(81, 316);
            this.xtbFormAnzBon_D.MaxLength = 0;
            this.xtbFormAnzBon_D.Name = "xtbFormAnzBon_D";
            this.xtbFormAnzBon_D.NumericAcceptStringEmpty = false;
            this.xtbFormAnzBon_D.ShortcutsEnabled = false;
            this.xtbFormAnzBon_D.ShowGroupSeparator = true;
            this.xtbFormAnzBon_D.Size = new System.Drawing.Size(20, 20);
            this.xtbFormAnzBon_D.Suppress_0_Values = true;
            this.xtbFormAnzBon_D.TabIndex = 121;
            this.xtbFormAnzBon_D.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormAnzBon_D.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormAnzBon_D.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormAnzBon_D.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormAnzBon_D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormAnzBon_C
            // 
            this.xtbFormAnzBon_C.AcceptMinus = false;
            this.xtbFormAnzBon_C.AcceptSpaces = false;
            this.xtbFormAnzBon_C.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormAnzBon_C.DigitsDecimal = 0;
            this.xtbFormAnzBon_C.DigitsPredecimal = 1;
            this.xtbFormAnzBon_C.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormAnzBon_C.ErlaubteSonderzeichen")));
            this.xtbFormAnzBon_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormAnzBon_C.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormAnzBon_C.FormateNumericOnLeave = true;
            this.xtbFormAnzBon_C.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormAnzBon_C.Location = new System.Drawing.Point(81, 296);
            this.xtbFormAnzBon_C.MaxLength = 0;
            this.xtbFormAnzBon_C.Name = "xtbFormAnzBon_C";
            this.xtbFormAnzBon_C.NumericAcceptStringEmpty = false;
            this.xtbFormAnzBon_C.ShortcutsEnabled = false;
            this.xtbFormAnzBon_C.ShowGroupSeparator = true;
            this.xtbFormAnzBon_C.Size = new System.Drawing.Size(20, 20);
            this.xtbFormAnzBon_C.Suppress_0_Values = true;
            this.xtbFormAnzBon_C.TabIndex = 113;
            this.xtbFormAnzBon_C.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormAnzBon_C.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormAnzBon_C.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormAnzBon_C.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormAnzBon_C.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormAnzBon_B
            // 
            this.xtbFormAnzBon_B.AcceptMinus = false;
            this.xtbFormAnzBon_B.AcceptSpaces = false;
            this.xtbFormAnzBon_B.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormAnzBon_B.DigitsDecimal = 0;
            this.xtbFormAnzBon_B.DigitsPredecimal = 1;
            this.xtbFormAnzBon_B.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormAnzBon_B.ErlaubteSonderzeichen")));
            this.xtbFormAnzBon_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormAnzBon_B.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormAnzBon_B.FormateNumericOnLeave = true;
            this.xtbFormAnzBon_B.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormAnzBon_B.Location = new System.Drawing.Point(81, 276);
            this.xtbFormAnzBon_B.MaxLength = 0;
            this.xtbFormAnzBon_B.Name = "xtbFormAnzBon_B";
            this.xtbFormAnzBon_B.NumericAcceptStringEmpty = false;
            this.xtbFormAnzBon_B.ShortcutsEnabled = false;
            this.xtbFormAnzBon_B.ShowGroupSeparator = true;
            this.xtbFormAnzBon_B.Size = new System.Drawing.Size(20, 20);
            this.xtbFormAnzBon_B.Suppress_0_Values = true;
            this.xtbFormAnzBon_B.TabIndex = 105;
            this.xtbFormAnzBon_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormAnzBon_B.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormAnzBon_B.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormAnzBon_B.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormAnzBon_B.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormAnzBon_A
            // 
            this.xtbFormAnzBon_A.AcceptMinus = false;
            this.xtbFormAnzBon_A.AcceptSpaces = false;
            this.xtbFormAnzBon_A.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormAnzBon_A.DigitsDecimal = 0;
            this.xtbFormAnzBon_A.DigitsPredecimal = 1;
            this.xtbFormAnzBon_A.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormAnzBon_A.ErlaubteSonderzeichen")));
            this.xtbFormAnzBon_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormAnzBon_A.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormAnzBon_A.FormateNumericOnLeave = true;
            this.xtbFormAnzBon_A.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormAnzBon_A.Location = new System.Drawing.Point(81, 256);
            this.xtbFormAnzBon_A.MaxLength = 0;
            this.xtbFormAnzBon_A.Name = "xtbFormAnzBon_A";
            this.xtbFormAnzBon_A.NumericAcceptStringEmpty = false;
            this.xtbFormAnzBon_A.ShortcutsEnabled = false;
            this.xtbFormAnzBon_A.ShowGroupSeparator = true;
            this.xtbFormAnzBon_A.Size = new System.Drawing.Size(20, 20);
            this.xtbFormAnzBon_A.Suppress_0_Values = true;
            this.xtbFormAnzBon_A.TabIndex = 95;
            this.xtbFormAnzBon_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormAnzBon_A.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormAnzBon_A.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormAnzBon_A.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormAnzBon_A.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerBedAbr
            // 
            this.tbFormDruckerBedAbr.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBedAbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBedAbr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBedAbr.Location = new System.Drawing.Point(222, 492);
            this.tbFormDruckerBedAbr.MaxLength = 60;
            this.tbFormDruckerBedAbr.Name = "tbFormDruckerBedAbr";
            this.tbFormDruckerBedAbr.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBedAbr.TabIndex = 180;
            this.tbFormDruckerBedAbr.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBedAbr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBedAbr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBedAbr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBedAbr.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBedAbr.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBedAbr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel125
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel125.Appearance = appearance84;
            this.ultraLabel125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel125.Location = new System.Drawing.Point(3, 495);
            this.ultraLabel125.Name = "ultraLabel125";
            this.ultraLabel125.Size = new System.Drawing.Size(122, 19);
            this.ultraLabel125.TabIndex = 177;
            this.ultraLabel125.Text = "Bedienerabrechnung:";
            // 
            // tbFormEtik
            // 
            this.tbFormEtik.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormEtik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormEtik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormEtik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormEtik.Location = new System.Drawing.Point(121, 468);
            this.tbFormEtik.MaxLength = 12;
            this.tbFormEtik.Name = "tbFormEtik";
            this.tbFormEtik.Size = new System.Drawing.Size(100, 20);
            this.tbFormEtik.TabIndex = 175;
            this.tbFormEtik.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormEtik.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormEtik.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormEtik.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormEtik.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerEtik
            // 
            this.tbFormDruckerEtik.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerEtik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerEtik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerEtik.Location = new System.Drawing.Point(222, 468);
            this.tbFormDruckerEtik.MaxLength = 60;
            this.tbFormDruckerEtik.Name = "tbFormDruckerEtik";
            this.tbFormDruckerEtik.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerEtik.TabIndex = 176;
            this.tbFormDruckerEtik.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerEtik.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerEtik.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerEtik.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerEtik.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerEtik.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerEtik.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel124
            // 
            appearance85.BackColor = System.Drawing.Color.Transparent;
            appearance85.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel124.Appearance = appearance85;
            this.ultraLabel124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel124.Location = new System.Drawing.Point(4, 471);
            this.ultraLabel124.Name = "ultraLabel124";
            this.ultraLabel124.Size = new System.Drawing.Size(74, 19);
            this.ultraLabel124.TabIndex = 174;
            this.ultraLabel124.Text = "Etiketten:";
            // 
            // tbFormWE_1
            // 
            this.tbFormWE_1.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormWE_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormWE_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormWE_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormWE_1.Location = new System.Drawing.Point(121, 442);
            this.tbFormWE_1.MaxLength = 12;
            this.tbFormWE_1.Name = "tbFormWE_1";
            this.tbFormWE_1.Size = new System.Drawing.Size(100, 20);
            this.tbFormWE_1.TabIndex = 169;
            this.tbFormWE_1.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormWE_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormWE_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormWE_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormWE_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerWE_2
            // 
            this.tbFormDruckerWE_2.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerWE_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerWE_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerWE_2.Location = new System.Drawing.Point(440, 442);
            this.tbFormDruckerWE_2.MaxLength = 60;
            this.tbFormDruckerWE_2.Name = "tbFormDruckerWE_2";
            this.tbFormDruckerWE_2.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerWE_2.TabIndex = 173;
            this.tbFormDruckerWE_2.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerWE_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerWE_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerWE_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerWE_2.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerWE_2.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerWE_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormWE_2
            // 
            this.tbFormWE_2.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormWE_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormWE_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormWE_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormWE_2.Location = new System.Drawing.Point(339, 442);
            this.tbFormWE_2.MaxLength = 12;
            this.tbFormWE_2.Name = "tbFormWE_2";
            this.tbFormWE_2.Size = new System.Drawing.Size(100, 20);
            this.tbFormWE_2.TabIndex = 172;
            this.tbFormWE_2.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormWE_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormWE_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormWE_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormWE_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel121
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            appearance86.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel121.Appearance = appearance86;
            this.ultraLabel121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel121.Location = new System.Drawing.Point(324, 445);
            this.ultraLabel121.Name = "ultraLabel121";
            this.ultraLabel121.Size = new System.Drawing.Size(19, 19);
            this.ultraLabel121.TabIndex = 171;
            this.ultraLabel121.Text = "2:";
            // 
            // tbFormDruckerWE_1
            // 
            this.tbFormDruckerWE_1.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerWE_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerWE_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerWE_1.Location = new System.Drawing.Point(222, 442);
            this.tbFormDruckerWE_1.MaxLength = 60;
            this.tbFormDruckerWE_1.Name = "tbFormDruckerWE_1";
            this.tbFormDruckerWE_1.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerWE_1.TabIndex = 170;
            this.tbFormDruckerWE_1.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerWE_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerWE_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerWE_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerWE_1.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerWE_1.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerWE_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel122
            // 
            appearance87.BackColor = System.Drawing.Color.Transparent;
            appearance87.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel122.Appearance = appearance87;
            this.ultraLabel122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel122.Location = new System.Drawing.Point(106, 445);
            this.ultraLabel122.Name = "ultraLabel122";
            this.ultraLabel122.Size = new System.Drawing.Size(19, 19);
            this.ultraLabel122.TabIndex = 168;
            this.ultraLabel122.Text = "1:";
            // 
            // ultraLabel123
            // 
            appearance88.BackColor = System.Drawing.Color.Transparent;
            appearance88.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel123.Appearance = appearance88;
            this.ultraLabel123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel123.Location = new System.Drawing.Point(4, 447);
            this.ultraLabel123.Name = "ultraLabel123";
            this.ultraLabel123.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel123.TabIndex = 167;
            this.ultraLabel123.Text = "Wareneingang:";
            // 
            // tbFormBest_1
            // 
            this.tbFormBest_1.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBest_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBest_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBest_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBest_1.Location = new System.Drawing.Point(121, 422);
            this.tbFormBest_1.MaxLength = 12;
            this.tbFormBest_1.Name = "tbFormBest_1";
            this.tbFormBest_1.Size = new System.Drawing.Size(100, 20);
            this.tbFormBest_1.TabIndex = 162;
            this.tbFormBest_1.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBest_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBest_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBest_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBest_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerBest_2
            // 
            this.tbFormDruckerBest_2.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBest_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBest_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBest_2.Location = new System.Drawing.Point(440, 422);
            this.tbFormDruckerBest_2.MaxLength = 60;
            this.tbFormDruckerBest_2.Name = "tbFormDruckerBest_2";
            this.tbFormDruckerBest_2.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBest_2.TabIndex = 166;
            this.tbFormDruckerBest_2.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBest_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBest_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBest_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBest_2.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBest_2.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBest_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBest_2
            // 
            this.tbFormBest_2.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBest_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBest_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBest_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBest_2.Location = new System.Drawing.Point(339, 422);
            this.tbFormBest_2.MaxLength = 12;
            this.tbFormBest_2.Name = "tbFormBest_2";
            this.tbFormBest_2.Size = new System.Drawing.Size(100, 20);
            this.tbFormBest_2.TabIndex = 165;
            this.tbFormBest_2.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBest_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBest_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBest_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBest_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel118
            // 
            appearance89.BackColor = System.Drawing.Color.Transparent;
            appearance89.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel118.Appearance = appearance89;
            this.ultraLabel118.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel118.Location = new System.Drawing.Point(324, 425);
            this.ultraLabel118.Name = "ultraLabel118";
            this.ultraLabel118.Size = new System.Drawing.Size(19, 19);
            this.ultraLabel118.TabIndex = 164;
            this.ultraLabel118.Text = "2:";
            // 
            // tbFormDruckerBest_1
            // 
            this.tbFormDruckerBest_1.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBest_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBest_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBest_1.Location = new System.Drawing.Point(222, 422);
            this.tbFormDruckerBest_1.MaxLength = 60;
            this.tbFormDruckerBest_1.Name = "tbFormDruckerBest_1";
            this.tbFormDruckerBest_1.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBest_1.TabIndex = 163;
            this.tbFormDruckerBest_1.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBest_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBest_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBest_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBest_1.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBest_1.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBest_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel119
            // 
            appearance90.BackColor = System.Drawing.Color.Transparent;
            appearance90.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel119.Appearance = appearance90;
            this.ultraLabel119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel119.Location = new System.Drawing.Point(106, 427);
            this.ultraLabel119.Name = "ultraLabel119";
            this.ultraLabel119.Size = new System.Drawing.Size(19, 19);
            this.ultraLabel119.TabIndex = 161;
            this.ultraLabel119.Text = "1:";
            // 
            // ultraLabel120
            // 
            appearance91.BackColor = System.Drawing.Color.Transparent;
            appearance91.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel120.Appearance = appearance91;
            this.ultraLabel120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel120.Location = new System.Drawing.Point(4, 427);
            this.ultraLabel120.Name = "ultraLabel120";
            this.ultraLabel120.Size = new System.Drawing.Size(74, 19);
            this.ultraLabel120.TabIndex = 160;
            this.ultraLabel120.Text = "Bestellung:";
            // 
            // tbFormKommBon_H
            // 
            this.tbFormKommBon_H.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormKommBon_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKommBon_H.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKommBon_H.Location = new System.Drawing.Point(354, 396);
            this.tbFormKommBon_H.MaxLength = 60;
            this.tbFormKommBon_H.Name = "tbFormKommBon_H";
            this.tbFormKommBon_H.Size = new System.Drawing.Size(96, 20);
            this.tbFormKommBon_H.TabIndex = 157;
            this.tbFormKommBon_H.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKommBon_H.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKommBon_H.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKommBon_H.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerBon_H
            // 
            this.tbFormDruckerBon_H.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBon_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBon_H.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBon_H.Location = new System.Drawing.Point(222, 396);
            this.tbFormDruckerBon_H.MaxLength = 60;
            this.tbFormDruckerBon_H.Name = "tbFormDruckerBon_H";
            this.tbFormDruckerBon_H.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBon_H.TabIndex = 155;
            this.tbFormDruckerBon_H.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBon_H.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBon_H.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBon_H.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBon_H.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBon_H.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBon_H.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKDispBon_H
            // 
            this.xtbFormKDispBon_H.AcceptMinus = false;
            this.xtbFormKDispBon_H.AcceptSpaces = false;
            this.xtbFormKDispBon_H.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKDispBon_H.DigitsDecimal = 0;
            this.xtbFormKDispBon_H.DigitsPredecimal = 3;
            this.xtbFormKDispBon_H.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKDispBon_H.ErlaubteSonderzeichen")));
            this.xtbFormKDispBon_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKDispBon_H.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKDispBon_H.FormateNumericOnLeave = true;
            this.xtbFormKDispBon_H.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormKDispBon_H.Location = new System.Drawing.Point(323, 396);
            this.xtbFormKDispBon_H.MaxLength = 0;
            this.xtbFormKDispBon_H.Name = "xtbFormKDispBon_H";
            this.xtbFormKDispBon_H.NumericAcceptStringEmpty = false;
            this.xtbFormKDispBon_H.ShortcutsEnabled = false;
            this.xtbFormKDispBon_H.ShowGroupSeparator = true;
            this.xtbFormKDispBon_H.Size = new System.Drawing.Size(30, 20);
            this.xtbFormKDispBon_H.Suppress_0_Values = true;
            this.xtbFormKDispBon_H.TabIndex = 156;
            this.xtbFormKDispBon_H.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKDispBon_H.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKDispBon_H.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKDispBon_H.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKDispBon_H.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBon_H
            // 
            this.tbFormBon_H.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBon_H.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBon_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBon_H.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBon_H.Location = new System.Drawing.Point(121, 396);
            this.tbFormBon_H.MaxLength = 12;
            this.tbFormBon_H.Name = "tbFormBon_H";
            this.tbFormBon_H.Size = new System.Drawing.Size(100, 20);
            this.tbFormBon_H.TabIndex = 154;
            this.tbFormBon_H.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBon_H.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBon_H.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBon_H.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBon_H.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel116
            // 
            appearance92.BackColor = System.Drawing.Color.Transparent;
            appearance92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel116.Appearance = appearance92;
            this.ultraLabel116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel116.Location = new System.Drawing.Point(105, 399);
            this.ultraLabel116.Name = "ultraLabel116";
            this.ultraLabel116.Size = new System.Drawing.Size(9, 17);
            this.ultraLabel116.TabIndex = 174;
            this.ultraLabel116.Text = "x";
            // 
            // ultraLabel117
            // 
            appearance93.BackColor = System.Drawing.Color.Transparent;
            appearance93.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel117.Appearance = appearance93;
            this.ultraLabel117.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel117.Location = new System.Drawing.Point(3, 399);
            this.ultraLabel117.Name = "ultraLabel117";
            this.ultraLabel117.Size = new System.Drawing.Size(84, 17);
            this.ultraLabel117.TabIndex = 152;
            this.ultraLabel117.Text = "Bondrucker H:";
            // 
            // tbFormKommBon_G
            // 
            this.tbFormKommBon_G.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormKommBon_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKommBon_G.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKommBon_G.Location = new System.Drawing.Point(354, 376);
            this.tbFormKommBon_G.MaxLength = 60;
            this.tbFormKommBon_G.Name = "tbFormKommBon_G";
            this.tbFormKommBon_G.Size = new System.Drawing.Size(96, 20);
            this.tbFormKommBon_G.TabIndex = 149;
            this.tbFormKommBon_G.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKommBon_G.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKommBon_G.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKommBon_G.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerBon_G
            // 
            this.tbFormDruckerBon_G.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBon_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBon_G.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBon_G.Location = new System.Drawing.Point(222, 376);
            this.tbFormDruckerBon_G.MaxLength = 60;
            this.tbFormDruckerBon_G.Name = "tbFormDruckerBon_G";
            this.tbFormDruckerBon_G.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBon_G.TabIndex = 147;
            this.tbFormDruckerBon_G.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBon_G.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBon_G.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBon_G.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBon_G.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBon_G.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBon_G.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKDispBon_G
            // 
            this.xtbFormKDispBon_G.AcceptMinus = false;
            this.xtbFormKDispBon_G.AcceptSpaces = false;
            this.xtbFormKDispBon_G.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKDispBon_G.DigitsDecimal = 0;
            this.xtbFormKDispBon_G.DigitsPredecimal = 3;
            this.xtbFormKDispBon_G.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKDispBon_G.ErlaubteSonderzeichen")));
            this.xtbFormKDispBon_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKDispBon_G.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKDispBon_G.FormateNumericOnLeave = true;
            this.xtbFormKDispBon_G.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormKDispBon_G.Location = new System.Drawing.Point(323, 376);
            this.xtbFormKDispBon_G.MaxLength = 0;
            this.xtbFormKDispBon_G.Name = "xtbFormKDispBon_G";
            this.xtbFormKDispBon_G.NumericAcceptStringEmpty = false;
            this.xtbFormKDispBon_G.ShortcutsEnabled = false;
            this.xtbFormKDispBon_G.ShowGroupSeparator = true;
            this.xtbFormKDispBon_G.Size = new System.Drawing.Size(30, 20);
            this.xtbFormKDispBon_G.Suppress_0_Values = true;
            this.xtbFormKDispBon_G.TabIndex = 148;
            this.xtbFormKDispBon_G.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKDispBon_G.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKDispBon_G.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKDispBon_G.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKDispBon_G.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBon_G
            // 
            this.tbFormBon_G.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBon_G.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBon_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBon_G.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBon_G.Location = new System.Drawing.Point(121, 376);
            this.tbFormBon_G.MaxLength = 12;
            this.tbFormBon_G.Name = "tbFormBon_G";
            this.tbFormBon_G.Size = new System.Drawing.Size(100, 20);
            this.tbFormBon_G.TabIndex = 146;
            this.tbFormBon_G.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBon_G.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBon_G.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBon_G.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBon_G.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel114
            // 
            appearance94.BackColor = System.Drawing.Color.Transparent;
            appearance94.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel114.Appearance = appearance94;
            this.ultraLabel114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel114.Location = new System.Drawing.Point(105, 379);
            this.ultraLabel114.Name = "ultraLabel114";
            this.ultraLabel114.Size = new System.Drawing.Size(9, 17);
        }
    }
}
