using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace QUANERIX
{
    public partial class formQUANERIX : Form
    {
        #region InitializeComponent

        /// <summary>
        /// Initialisiert einen Teil der Controls
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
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
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            ultraLabel102.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ultraLabel102.Location = new System.Drawing.Point(12, 538);
            ultraLabel102.Name = "ultraLabel102";
            ultraLabel102.Size = new System.Drawing.Size(190, 23);
            ultraLabel102.TabIndex = 55;
            ultraLabel102.Text = "Extern-Pfad Schankkredite:";
            // 
            // tbSchnittImportLSPfad
            // 
            this.tbSchnittImportLSPfad.BackColor = System.Drawing.SystemColors.Window;
            this.tbSchnittImportLSPfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSchnittImportLSPfad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbSchnittImportLSPfad.Location = new System.Drawing.Point(248, 511);
            this.tbSchnittImportLSPfad.MaxLength = 128;
            this.tbSchnittImportLSPfad.Name = "tbSchnittImportLSPfad";
            this.tbSchnittImportLSPfad.Size = new System.Drawing.Size(388, 22);
            this.tbSchnittImportLSPfad.TabIndex = 53;
            this.tbSchnittImportLSPfad.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbSchnittImportLSPfad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbSchnittImportLSPfad.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbSchnittImportLSPfad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // btnSchnittImportLSPfad
            // 
            this.btnSchnittImportLSPfad.BackgroundImage = global::QUANERIX.Properties.Resources.file_explorer_256;
            this.btnSchnittImportLSPfad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchnittImportLSPfad.Location = new System.Drawing.Point(642, 511);
            this.btnSchnittImportLSPfad.Name = "btnSchnittImportLSPfad";
            this.btnSchnittImportLSPfad.Size = new System.Drawing.Size(22, 22);
            this.btnSchnittImportLSPfad.TabIndex = 54;
            this.btnSchnittImportLSPfad.UseVisualStyleBackColor = true;
            this.btnSchnittImportLSPfad.Click += new System.EventHandler(this.btnSchnittImportLSPfad_Click);
            // 
            // ultraLabel101
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel101.Appearance = appearance25;
            this.ultraLabel101.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel101.Location = new System.Drawing.Point(12, 514);
            this.ultraLabel101.Name = "ultraLabel101";
            this.ultraLabel101.Size = new System.Drawing.Size(237, 23);
            this.ultraLabel101.TabIndex = 52;
            this.ultraLabel101.Text = "Standardpfad Import Lieferscheine:";
            // 
            // ultraLabel97
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel97.Appearance = appearance26;
            this.ultraLabel97.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel97.Location = new System.Drawing.Point(201, 490);
            this.ultraLabel97.Name = "ultraLabel97";
            this.ultraLabel97.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel97.TabIndex = 49;
            this.ultraLabel97.Text = "Pfad:";
            // 
            // ucbSchnittxbonusMarketingTool
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BackColor2 = System.Drawing.Color.Transparent;
            appearance27.FontData.BoldAsString = "True";
            appearance27.FontData.SizeInPoints = 10F;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittxbonusMarketingTool.Appearance = appearance27;
            this.ucbSchnittxbonusMarketingTool.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchnittxbonusMarketingTool.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittxbonusMarketingTool.Enabled = false;
            this.ucbSchnittxbonusMarketingTool.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittxbonusMarketingTool.Location = new System.Drawing.Point(12, 488);
            this.ucbSchnittxbonusMarketingTool.Name = "ucbSchnittxbonusMarketingTool";
            this.ucbSchnittxbonusMarketingTool.Size = new System.Drawing.Size(171, 22);
            this.ucbSchnittxbonusMarketingTool.TabIndex = 48;
            this.ucbSchnittxbonusMarketingTool.Text = "xbonus Marketing Tool";
            this.ucbSchnittxbonusMarketingTool.CheckedChanged += new System.EventHandler(this.ucbSchnittxbonusMarketingTool_CheckedChanged);
            // 
            // tbSchnittMarketingToolPfad
            // 
            this.tbSchnittMarketingToolPfad.BackColor = System.Drawing.SystemColors.Window;
            this.tbSchnittMarketingToolPfad.Enabled = false;
            this.tbSchnittMarketingToolPfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSchnittMarketingToolPfad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbSchnittMarketingToolPfad.Location = new System.Drawing.Point(248, 487);
            this.tbSchnittMarketingToolPfad.MaxLength = 128;
            this.tbSchnittMarketingToolPfad.Name = "tbSchnittMarketingToolPfad";
            this.tbSchnittMarketingToolPfad.Size = new System.Drawing.Size(388, 22);
            this.tbSchnittMarketingToolPfad.TabIndex = 50;
            this.tbSchnittMarketingToolPfad.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbSchnittMarketingToolPfad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbSchnittMarketingToolPfad.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbSchnittMarketingToolPfad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // btnSchnittMarketingToolPfad
            // 
            this.btnSchnittMarketingToolPfad.BackgroundImage = global::QUANERIX.Properties.Resources.file_explorer_256;
            this.btnSchnittMarketingToolPfad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchnittMarketingToolPfad.Enabled = false;
            this.btnSchnittMarketingToolPfad.Location = new System.Drawing.Point(642, 487);
            this.btnSchnittMarketingToolPfad.Name = "btnSchnittMarketingToolPfad";
            this.btnSchnittMarketingToolPfad.Size = new System.Drawing.Size(22, 22);
            this.btnSchnittMarketingToolPfad.TabIndex = 51;
            this.btnSchnittMarketingToolPfad.UseVisualStyleBackColor = true;
            this.btnSchnittMarketingToolPfad.Click += new System.EventHandler(this.btnSchnittMarketingToolPfad_Click);
            // 
            // ucbSchnittGaesteImp
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.BackColor2 = System.Drawing.Color.Transparent;
            appearance28.FontData.BoldAsString = "True";
            appearance28.FontData.SizeInPoints = 10F;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittGaesteImp.Appearance = appearance28;
            this.ucbSchnittGaesteImp.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchnittGaesteImp.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittGaesteImp.Enabled = false;
            this.ucbSchnittGaesteImp.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittGaesteImp.Location = new System.Drawing.Point(804, 335);
            this.ucbSchnittGaesteImp.Name = "ucbSchnittGaesteImp";
            this.ucbSchnittGaesteImp.Size = new System.Drawing.Size(147, 22);
            this.ucbSchnittGaesteImp.TabIndex = 32;
            this.ucbSchnittGaesteImp.Tag = "";
            this.ucbSchnittGaesteImp.Text = "Gästekartei Import";
            // 
            // ultraLabel92
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel92.Appearance = appearance29;
            this.ultraLabel92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel92.Location = new System.Drawing.Point(577, 193);
            this.ultraLabel92.Name = "ultraLabel92";
            this.ultraLabel92.Size = new System.Drawing.Size(338, 30);
            this.ultraLabel92.TabIndex = 45;
            this.ultraLabel92.Text = "* Diese Zimmer scheinen in der Zimmerübersicht nicht auf und können nicht bebucht" +
    " werden";
            // 
            // btnSchnittHotelPfadInfo
            // 
            this.btnSchnittHotelPfadInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchnittHotelPfadInfo.Image = global::QUANERIX.Properties.Resources.ico_info;
            this.btnSchnittHotelPfadInfo.Location = new System.Drawing.Point(605, 257);
            this.btnSchnittHotelPfadInfo.Name = "btnSchnittHotelPfadInfo";
            this.btnSchnittHotelPfadInfo.Size = new System.Drawing.Size(22, 22);
            this.btnSchnittHotelPfadInfo.TabIndex = 28;
            this.btnSchnittHotelPfadInfo.UseVisualStyleBackColor = true;
            this.btnSchnittHotelPfadInfo.Click += new System.EventHandler(this.btnPfadInfo_Click);
            // 
            // btnSchnittHotelPfad
            // 
            this.btnSchnittHotelPfad.BackgroundImage = global::QUANERIX.Properties.Resources.file_explorer_256;
            this.btnSchnittHotelPfad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchnittHotelPfad.Location = new System.Drawing.Point(577, 257);
            this.btnSchnittHotelPfad.Name = "btnSchnittHotelPfad";
            this.btnSchnittHotelPfad.Size = new System.Drawing.Size(22, 22);
            this.btnSchnittHotelPfad.TabIndex = 27;
            this.btnSchnittHotelPfad.UseVisualStyleBackColor = true;
            this.btnSchnittHotelPfad.Click += new System.EventHandler(this.btnSchnittHotelPfad_Click);
            // 
            // ultraLabel91
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel91.Appearance = appearance30;
            this.ultraLabel91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel91.Location = new System.Drawing.Point(577, 225);
            this.ultraLabel91.Name = "ultraLabel91";
            this.ultraLabel91.Size = new System.Drawing.Size(338, 30);
            this.ultraLabel91.TabIndex = 24;
            this.ultraLabel91.Text = "* Bei diesen Zimmern steht auf der Gastrechnung \"Konto\" anstatt \"Zimmer\" (für Pas" +
    "santenkonten)";
            // 
            // xtbSchnittKontoVon1
            // 
            this.xtbSchnittKontoVon1.AcceptMinus = false;
            this.xtbSchnittKontoVon1.AcceptSpaces = false;
            this.xtbSchnittKontoVon1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittKontoVon1.DigitsDecimal = 0;
            this.xtbSchnittKontoVon1.DigitsPredecimal = 4;
            this.xtbSchnittKontoVon1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittKontoVon1.ErlaubteSonderzeichen")));
            this.xtbSchnittKontoVon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittKontoVon1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittKontoVon1.FormateNumericOnLeave = true;
            this.xtbSchnittKontoVon1.InsertMode = XTextBox.XTextBox.enumInsertMode.isOverWrite;
            this.xtbSchnittKontoVon1.Location = new System.Drawing.Point(147, 225);
            this.xtbSchnittKontoVon1.MaxLength = 0;
            this.xtbSchnittKontoVon1.Name = "xtbSchnittKontoVon1";
            this.xtbSchnittKontoVon1.NumericAcceptStringEmpty = false;
            this.xtbSchnittKontoVon1.ShortcutsEnabled = false;
            this.xtbSchnittKontoVon1.ShowGroupSeparator = true;
            this.xtbSchnittKontoVon1.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittKontoVon1.Suppress_0_Values = false;
            this.xtbSchnittKontoVon1.TabIndex = 15;
            this.xtbSchnittKontoVon1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittKontoVon1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittKontoVon1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittKontoVon1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSchnittKontoVon1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbSchnittKontoBis3
            // 
            this.xtbSchnittKontoBis3.AcceptMinus = false;
            this.xtbSchnittKontoBis3.AcceptSpaces = false;
            this.xtbSchnittKontoBis3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittKontoBis3.DigitsDecimal = 0;
            this.xtbSchnittKontoBis3.DigitsPredecimal = 4;
            this.xtbSchnittKontoBis3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittKontoBis3.ErlaubteSonderzeichen")));
            this.xtbSchnittKontoBis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittKontoBis3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittKontoBis3.FormateNumericOnLeave = true;
            this.xtbSchnittKontoBis3.InsertMode = XTextBox.XTextBox.enumInsertMode.isOverWrite;
            this.xtbSchnittKontoBis3.Location = new System.Drawing.Point(516, 225);
            this.xtbSchnittKontoBis3.MaxLength = 0;
            this.xtbSchnittKontoBis3.Name = "xtbSchnittKontoBis3";
            this.xtbSchnittKontoBis3.NumericAcceptStringEmpty = false;
            this.xtbSchnittKontoBis3.ShortcutsEnabled = false;
            this.xtbSchnittKontoBis3.ShowGroupSeparator = true;
            this.xtbSchnittKontoBis3.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittKontoBis3.Suppress_0_Values = false;
            this.xtbSchnittKontoBis3.TabIndex = 23;
            this.xtbSchnittKontoBis3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittKontoBis3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittKontoBis3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittKontoBis3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSchnittKontoBis3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbSchnittKontoVon3
            // 
            this.xtbSchnittKontoVon3.AcceptMinus = false;
            this.xtbSchnittKontoVon3.AcceptSpaces = false;
            this.xtbSchnittKontoVon3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittKontoVon3.DigitsDecimal = 0;
            this.xtbSchnittKontoVon3.DigitsPredecimal = 4;
            this.xtbSchnittKontoVon3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittKontoVon3.ErlaubteSonderzeichen")));
            this.xtbSchnittKontoVon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittKontoVon3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittKontoVon3.FormateNumericOnLeave = true;
            this.xtbSchnittKontoVon3.InsertMode = XTextBox.XTextBox.enumInsertMode.isOverWrite;
            this.xtbSchnittKontoVon3.Location = new System.Drawing.Point(447, 225);
            this.xtbSchnittKontoVon3.MaxLength = 0;
            this.xtbSchnittKontoVon3.Name = "xtbSchnittKontoVon3";
            this.xtbSchnittKontoVon3.NumericAcceptStringEmpty = false;
            this.xtbSchnittKontoVon3.ShortcutsEnabled = false;
            this.xtbSchnittKontoVon3.ShowGroupSeparator = true;
            this.xtbSchnittKontoVon3.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittKontoVon3.Suppress_0_Values = false;
            this.xtbSchnittKontoVon3.TabIndex = 21;
            this.xtbSchnittKontoVon3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittKontoVon3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittKontoVon3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittKontoVon3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSchnittKontoVon3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel83
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance31.TextHAlignAsString = "Center";
            this.ultraLabel83.Appearance = appearance31;
            this.ultraLabel83.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel83.Location = new System.Drawing.Point(502, 228);
            this.ultraLabel83.Name = "ultraLabel83";
            this.ultraLabel83.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel83.TabIndex = 22;
            this.ultraLabel83.Text = "-";
            // 
            // xtbSchnittKontoBis2
            // 
            this.xtbSchnittKontoBis2.AcceptMinus = false;
            this.xtbSchnittKontoBis2.AcceptSpaces = false;
            this.xtbSchnittKontoBis2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittKontoBis2.DigitsDecimal = 0;
            this.xtbSchnittKontoBis2.DigitsPredecimal = 4;
            this.xtbSchnittKontoBis2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittKontoBis2.ErlaubteSonderzeichen")));
            this.xtbSchnittKontoBis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittKontoBis2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittKontoBis2.FormateNumericOnLeave = true;
            this.xtbSchnittKontoBis2.InsertMode = XTextBox.XTextBox.enumInsertMode.isOverWrite;
            this.xtbSchnittKontoBis2.Location = new System.Drawing.Point(366, 225);
            this.xtbSchnittKontoBis2.MaxLength = 0;
            this.xtbSchnittKontoBis2.Name = "xtbSchnittKontoBis2";
            this.xtbSchnittKontoBis2.NumericAcceptStringEmpty = false;
            this.xtbSchnittKontoBis2.ShortcutsEnabled = false;
            this.xtbSchnittKontoBis2.ShowGroupSeparator = true;
            this.xtbSchnittKontoBis2.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittKontoBis2.Suppress_0_Values = false;
            this.xtbSchnittKontoBis2.TabIndex = 20;
            this.xtbSchnittKontoBis2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittKontoBis2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittKontoBis2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittKontoBis2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSchnittKontoBis2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbSchnittKontoVon2
            // 
            this.xtbSchnittKontoVon2.AcceptMinus = false;
            this.xtbSchnittKontoVon2.AcceptSpaces = false;
            this.xtbSchnittKontoVon2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittKontoVon2.DigitsDecimal = 0;
            this.xtbSchnittKontoVon2.DigitsPredecimal = 4;
            this.xtbSchnittKontoVon2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittKontoVon2.ErlaubteSonderzeichen")));
            this.xtbSchnittKontoVon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittKontoVon2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittKontoVon2.FormateNumericOnLeave = true;
            this.xtbSchnittKontoVon2.InsertMode = XTextBox.XTextBox.enumInsertMode.isOverWrite;
            this.xtbSchnittKontoVon2.Location = new System.Drawing.Point(297, 225);
            this.xtbSchnittKontoVon2.MaxLength = 0;
            this.xtbSchnittKontoVon2.Name = "xtbSchnittKontoVon2";
            this.xtbSchnittKontoVon2.NumericAcceptStringEmpty = false;
            this.xtbSchnittKontoVon2.ShortcutsEnabled = false;
            this.xtbSchnittKontoVon2.ShowGroupSeparator = true;
            this.xtbSchnittKontoVon2.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittKontoVon2.Suppress_0_Values = false;
            this.xtbSchnittKontoVon2.TabIndex = 18;
            this.xtbSchnittKontoVon2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittKontoVon2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittKontoVon2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittKontoVon2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSchnittKontoVon2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel88
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance32.TextHAlignAsString = "Center";
            this.ultraLabel88.Appearance = appearance32;
            this.ultraLabel88.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel88.Location = new System.Drawing.Point(352, 228);
            this.ultraLabel88.Name = "ultraLabel88";
            this.ultraLabel88.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel88.TabIndex = 19;
            this.ultraLabel88.Text = "-";
            // 
            // xtbSchnittKontoBis1
            // 
            this.xtbSchnittKontoBis1.AcceptMinus = false;
            this.xtbSchnittKontoBis1.AcceptSpaces = false;
            this.xtbSchnittKontoBis1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittKontoBis1.DigitsDecimal = 0;
            this.xtbSchnittKontoBis1.DigitsPredecimal = 4;
            this.xtbSchnittKontoBis1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittKontoBis1.ErlaubteSonderzeichen")));
            this.xtbSchnittKontoBis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittKontoBis1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittKontoBis1.FormateNumericOnLeave = true;
            this.xtbSchnittKontoBis1.InsertMode = XTextBox.XTextBox.enumInsertMode.isOverWrite;
            this.xtbSchnittKontoBis1.Location = new System.Drawing.Point(216, 225);
            this.xtbSchnittKontoBis1.MaxLength = 0;
            this.xtbSchnittKontoBis1.Name = "xtbSchnittKontoBis1";
            this.xtbSchnittKontoBis1.NumericAcceptStringEmpty = false;
            this.xtbSchnittKontoBis1.ShortcutsEnabled = false;
            this.xtbSchnittKontoBis1.ShowGroupSeparator = true;
            this.xtbSchnittKontoBis1.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittKontoBis1.Suppress_0_Values = false;
            this.xtbSchnittKontoBis1.TabIndex = 17;
            this.xtbSchnittKontoBis1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittKontoBis1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittKontoBis1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittKontoBis1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSchnittKontoBis1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel89
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance33.TextHAlignAsString = "Center";
            this.ultraLabel89.Appearance = appearance33;
            this.ultraLabel89.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel89.Location = new System.Drawing.Point(202, 228);
            this.ultraLabel89.Name = "ultraLabel89";
            this.ultraLabel89.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel89.TabIndex = 16;
            this.ultraLabel89.Text = "-";
            // 
            // ultraLabel90
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel90.Appearance = appearance34;
            this.ultraLabel90.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel90.Location = new System.Drawing.Point(12, 228);
            this.ultraLabel90.Name = "ultraLabel90";
            this.ultraLabel90.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel90.TabIndex = 14;
            this.ultraLabel90.Text = "\"Konto\": *";
            // 
            // btnSchnittFibuPfadInfo
            // 
            this.btnSchnittFibuPfadInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchnittFibuPfadInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnSchnittFibuPfadInfo.Image")));
            this.btnSchnittFibuPfadInfo.Location = new System.Drawing.Point(670, 391);
            this.btnSchnittFibuPfadInfo.Name = "btnSchnittFibuPfadInfo";
            this.btnSchnittFibuPfadInfo.Size = new System.Drawing.Size(22, 22);
            this.btnSchnittFibuPfadInfo.TabIndex = 37;
            this.btnSchnittFibuPfadInfo.UseVisualStyleBackColor = true;
            this.btnSchnittFibuPfadInfo.Click += new System.EventHandler(this.btnPfadInfo_Click);
            // 
            // ucbSchnittChipsaldenKartei
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BackColor2 = System.Drawing.Color.Transparent;
            appearance35.FontData.BoldAsString = "True";
            appearance35.FontData.SizeInPoints = 10F;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittChipsaldenKartei.Appearance = appearance35;
            this.ucbSchnittChipsaldenKartei.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchnittChipsaldenKartei.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittChipsaldenKartei.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittChipsaldenKartei.Location = new System.Drawing.Point(670, 440);
            this.ucbSchnittChipsaldenKartei.Name = "ucbSchnittChipsaldenKartei";
            this.ucbSchnittChipsaldenKartei.Size = new System.Drawing.Size(246, 22);
            this.ucbSchnittChipsaldenKartei.TabIndex = 44;
            this.ucbSchnittChipsaldenKartei.Text = "Chipsalden in der Kartei mitführen";
            // 
            // tbSchnittElKartenPfad
            // 
            this.tbSchnittElKartenPfad.BackColor = System.Drawing.SystemColors.Window;
            this.tbSchnittElKartenPfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSchnittElKartenPfad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbSchnittElKartenPfad.Location = new System.Drawing.Point(248, 463);
            this.tbSchnittElKartenPfad.MaxLength = 128;
            this.tbSchnittElKartenPfad.Name = "tbSchnittElKartenPfad";
            this.tbSchnittElKartenPfad.Size = new System.Drawing.Size(388, 22);
            this.tbSchnittElKartenPfad.TabIndex = 46;
            this.tbSchnittElKartenPfad.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbSchnittElKartenPfad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbSchnittElKartenPfad.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbSchnittElKartenPfad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // btnSchnittElKartenPfad
            // 
            this.btnSchnittElKartenPfad.BackgroundImage = global::QUANERIX.Properties.Resources.file_explorer_256;
            this.btnSchnittElKartenPfad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchnittElKartenPfad.Location = new System.Drawing.Point(642, 463);
            this.btnSchnittElKartenPfad.Name = "btnSchnittElKartenPfad";
            this.btnSchnittElKartenPfad.Size = new System.Drawing.Size(22, 22);
            this.btnSchnittElKartenPfad.TabIndex = 47;
            this.btnSchnittElKartenPfad.UseVisualStyleBackColor = true;
            this.btnSchnittElKartenPfad.Click += new System.EventHandler(this.btnSchnittElKartenPfad_Click);
            // 
            // ultraLabel16
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel16.Appearance = appearance36;
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel16.Location = new System.Drawing.Point(12, 466);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(134, 23);
            this.ultraLabel16.TabIndex = 45;
            this.ultraLabel16.Text = "Pfad Elektr. Karten:";
            // 
            // btnSchnittChipPfad
            // 
            this.btnSchnittChipPfad.BackgroundImage = global::QUANERIX.Properties.Resources.file_explorer_256;
            this.btnSchnittChipPfad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchnittChipPfad.Location = new System.Drawing.Point(642, 439);
            this.btnSchnittChipPfad.Name = "btnSchnittChipPfad";
            this.btnSchnittChipPfad.Size = new System.Drawing.Size(22, 22);
            this.btnSchnittChipPfad.TabIndex = 43;
            this.btnSchnittChipPfad.UseVisualStyleBackColor = true;
            this.btnSchnittChipPfad.Click += new System.EventHandler(this.btnSchnittChipPfad_Click);
            // 
            // tbSchnittChipPfad
            // 
            this.tbSchnittChipPfad.BackColor = System.Drawing.SystemColors.Window;
            this.tbSchnittChipPfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSchnittChipPfad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbSchnittChipPfad.Location = new System.Drawing.Point(248, 439);
            this.tbSchnittChipPfad.MaxLength = 128;
            this.tbSchnittChipPfad.Name = "tbSchnittChipPfad";
            this.tbSchnittChipPfad.Size = new System.Drawing.Size(388, 22);
            this.tbSchnittChipPfad.TabIndex = 42;
            this.tbSchnittChipPfad.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbSchnittChipPfad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbSchnittChipPfad.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbSchnittChipPfad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel15
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel15.Appearance = appearance37;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(12, 442);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel15.TabIndex = 41;
            this.ultraLabel15.Text = "Pfad Chipverbund:";
            // 
            // btnSchnittFibuPfad
            // 
            this.btnSchnittFibuPfad.BackgroundImage = global::QUANERIX.Properties.Resources.file_explorer_256;
            this.btnSchnittFibuPfad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchnittFibuPfad.Location = new System.Drawing.Point(642, 391);
            this.btnSchnittFibuPfad.Name = "btnSchnittFibuPfad";
            this.btnSchnittFibuPfad.Size = new System.Drawing.Size(22, 22);
            this.btnSchnittFibuPfad.TabIndex = 36;
            this.btnSchnittFibuPfad.UseVisualStyleBackColor = true;
            this.btnSchnittFibuPfad.Click += new System.EventHandler(this.btnSchnittFibuPfad_Click);
            // 
            // tbSchnittFibuPfad
            // 
            this.tbSchnittFibuPfad.BackColor = System.Drawing.SystemColors.Window;
            this.tbSchnittFibuPfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSchnittFibuPfad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbSchnittFibuPfad.Location = new System.Drawing.Point(248, 391);
            this.tbSchnittFibuPfad.MaxLength = 128;
            this.tbSchnittFibuPfad.Name = "tbSchnittFibuPfad";
            this.tbSchnittFibuPfad.Size = new System.Drawing.Size(388, 22);
            this.tbSchnittFibuPfad.TabIndex = 35;
            this.tbSchnittFibuPfad.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbSchnittFibuPfad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbSchnittFibuPfad.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbSchnittFibuPfad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel13
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel13.Appearance = appearance38;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(12, 394);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel13.TabIndex = 34;
            this.ultraLabel13.Text = "Pfad FIBU:";
            // 
            // tbSchnittHotelPfad
            // 
            this.tbSchnittHotelPfad.BackColor = System.Drawing.SystemColors.Window;
            this.tbSchnittHotelPfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSchnittHotelPfad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbSchnittHotelPfad.Location = new System.Drawing.Point(147, 257);
            this.tbSchnittHotelPfad.MaxLength = 128;
            this.tbSchnittHotelPfad.Name = "tbSchnittHotelPfad";
            this.tbSchnittHotelPfad.Size = new System.Drawing.Size(424, 22);
            this.tbSchnittHotelPfad.TabIndex = 26;
            this.tbSchnittHotelPfad.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbSchnittHotelPfad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbSchnittHotelPfad.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbSchnittHotelPfad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel3
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel3.Appearance = appearance39;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(12, 260);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.TabIndex = 25;
            this.ultraLabel3.Text = "Pfad Hoteldateien:";
            // 
            // ucbSchnittArtImp
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.BackColor2 = System.Drawing.Color.Transparent;
            appearance40.FontData.BoldAsString = "True";
            appearance40.FontData.SizeInPoints = 10F;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittArtImp.Appearance = appearance40;
            this.ucbSchnittArtImp.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchnittArtImp.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittArtImp.Enabled = false;
            this.ucbSchnittArtImp.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittArtImp.Location = new System.Drawing.Point(804, 307);
            this.ucbSchnittArtImp.Name = "ucbSchnittArtImp";
            this.ucbSchnittArtImp.Size = new System.Drawing.Size(120, 22);
            this.ucbSchnittArtImp.TabIndex = 31;
            this.ucbSchnittArtImp.Tag = "";
            this.ucbSchnittArtImp.Text = "Artikel Import";
            this.ucbSchnittArtImp.CheckedChanged += new System.EventHandler(this.ucbSchnittArtImp_CheckedChanged);
            // 
            // uGroupBoxFibu
            // 
            this.uGroupBoxFibu.Controls.Add(this.rbSchnittFibuSage50);
            this.uGroupBoxFibu.Controls.Add(this.rbSchnittFibuBMD_EucaSoft);
            this.uGroupBoxFibu.Controls.Add(this.rbSchnittFibuBMD_X3000);
            this.uGroupBoxFibu.Controls.Add(this.rbSchnittFibuWinline);
            this.uGroupBoxFibu.Controls.Add(this.rbSchnittFibuNavision);
            this.uGroupBoxFibu.Controls.Add(this.rbSchnittFibuMettler);
            this.uGroupBoxFibu.Controls.Add(this.rbSchnittFibuIkra);
            this.uGroupBoxFibu.Controls.Add(this.rbSchnittFibuKein);
            this.uGroupBoxFibu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxFibu.HeaderAppearance = appearance42;
            this.uGroupBoxFibu.Location = new System.Drawing.Point(12, 289);
            this.uGroupBoxFibu.Name = "uGroupBoxFibu";
            this.uGroupBoxFibu.Size = new System.Drawing.Size(774, 45);
            this.uGroupBoxFibu.TabIndex = 29;
            this.uGroupBoxFibu.Text = "FIBU-Verbund";
            // 
            // rbSchnittFibuSage50
            // 
            this.rbSchnittFibuSage50.AutoSize = true;
            this.rbSchnittFibuSage50.Enabled = false;
            this.rbSchnittFibuSage50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittFibuSage50.Location = new System.Drawing.Point(680, 18);
            this.rbSchnittFibuSage50.Name = "rbSchnittFibuSage50";
            this.rbSchnittFibuSage50.Size = new System.Drawing.Size(79, 20);
            this.rbSchnittFibuSage50.TabIndex = 7;
            this.rbSchnittFibuSage50.Text = "Sage50";
            this.rbSchnittFibuSage50.UseVisualStyleBackColor = true;
            // 
            // rbSchnittFibuBMD_EucaSoft
            // 
            this.rbSchnittFibuBMD_EucaSoft.AutoSize = true;
            this.rbSchnittFibuBMD_EucaSoft.Enabled = false;
            this.rbSchnittFibuBMD_EucaSoft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittFibuBMD_EucaSoft.Location = new System.Drawing.Point(539, 18);
            this.rbSchnittFibuBMD_EucaSoft.Name = "rbSchnittFibuBMD_EucaSoft";
            this.rbSchnittFibuBMD_EucaSoft.Size = new System.Drawing.Size(135, 20);
            this.rbSchnittFibuBMD_EucaSoft.TabIndex = 6;
            this.rbSchnittFibuBMD_EucaSoft.Text = "BMD (EucaSoft)";
            this.rbSchnittFibuBMD_EucaSoft.UseVisualStyleBackColor = true;
            // 
            // rbSchnittFibuBMD_X3000
            // 
            this.rbSchnittFibuBMD_X3000.AutoSize = true;
            this.rbSchnittFibuBMD_X3000.Enabled = false;
            this.rbSchnittFibuBMD_X3000.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittFibuBMD_X3000.Location = new System.Drawing.Point(419, 18);
            this.rbSchnittFibuBMD_X3000.Name = "rbSchnittFibuBMD_X3000";
            this.rbSchnittFibuBMD_X3000.Size = new System.Drawing.Size(114, 20);
            this.rbSchnittFibuBMD_X3000.TabIndex = 5;
            this.rbSchnittFibuBMD_X3000.Text = "BMD (X3000)";
            this.rbSchnittFibuBMD_X3000.UseVisualStyleBackColor = true;
            // 
            // rbSchnittFibuWinline
            // 
            this.rbSchnittFibuWinline.AutoSize = true;
            this.rbSchnittFibuWinline.Enabled = false;
            this.rbSchnittFibuWinline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittFibuWinline.Location = new System.Drawing.Point(336, 18);
            this.rbSchnittFibuWinline.Name = "rbSchnittFibuWinline";
            this.rbSchnittFibuWinline.Size = new System.Drawing.Size(77, 20);
            this.rbSchnittFibuWinline.TabIndex = 4;
            this.rbSchnittFibuWinline.Text = "Winline";
            this.rbSchnittFibuWinline.UseVisualStyleBackColor = true;
            // 
            // rbSchnittFibuNavision
            // 
            this.rbSchnittFibuNavision.AutoSize = true;
            this.rbSchnittFibuNavision.Enabled = false;
            this.rbSchnittFibuNavision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittFibuNavision.Location = new System.Drawing.Point(243, 18);
            this.rbSchnittFibuNavision.Name = "rbSchnittFibuNavision";
            this.rbSchnittFibuNavision.Size = new System.Drawing.Size(87, 20);
            this.rbSchnittFibuNavision.TabIndex = 3;
            this.rbSchnittFibuNavision.Text = "Navision";
            this.rbSchnittFibuNavision.UseVisualStyleBackColor = true;
            // 
            // rbSchnittFibuMettler
            // 
            this.rbSchnittFibuMettler.AutoSize = true;
            this.rbSchnittFibuMettler.Enabled = false;
            this.rbSchnittFibuMettler.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittFibuMettler.Location = new System.Drawing.Point(128, 18);
            this.rbSchnittFibuMettler.Name = "rbSchnittFibuMettler";
            this.rbSchnittFibuMettler.Size = new System.Drawing.Size(109, 20);
            this.rbSchnittFibuMettler.TabIndex = 2;
            this.rbSchnittFibuMettler.Text = "Mettler-Com";
            this.rbSchnittFibuMettler.UseVisualStyleBackColor = true;
            // 
            // rbSchnittFibuIkra
            // 
            this.rbSchnittFibuIkra.AutoSize = true;
            this.rbSchnittFibuIkra.Enabled = false;
            this.rbSchnittFibuIkra.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittFibuIkra.Location = new System.Drawing.Point(70, 18);
            this.rbSchnittFibuIkra.Name = "rbSchnittFibuIkra";
            this.rbSchnittFibuIkra.Size = new System.Drawing.Size(52, 20);
            this.rbSchnittFibuIkra.TabIndex = 1;
            this.rbSchnittFibuIkra.Text = "Ikra";
            this.rbSchnittFibuIkra.UseVisualStyleBackColor = true;
            // 
            // rbSchnittFibuKein
            // 
            this.rbSchnittFibuKein.AutoSize = true;
            this.rbSchnittFibuKein.Checked = true;
            this.rbSchnittFibuKein.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittFibuKein.Location = new System.Drawing.Point(9, 18);
            this.rbSchnittFibuKein.Name = "rbSchnittFibuKein";
            this.rbSchnittFibuKein.Size = new System.Drawing.Size(55, 20);
            this.rbSchnittFibuKein.TabIndex = 0;
            this.rbSchnittFibuKein.TabStop = true;
            this.rbSchnittFibuKein.Text = "kein";
            this.rbSchnittFibuKein.UseVisualStyleBackColor = true;
            // 
            // xtbSchnittPseudoZiVon1
            // 
            this.xtbSchnittPseudoZiVon1.AcceptMinus = false;
            this.xtbSchnittPseudoZiVon1.AcceptSpaces = false;
            this.xtbSchnittPseudoZiVon1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittPseudoZiVon1.DigitsDecimal = 0;
            this.xtbSchnittPseudoZiVon1.DigitsPredecimal = 4;
            this.xtbSchnittPseudoZiVon1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittPseudoZiVon1.ErlaubteSonderzeichen")));
            this.xtbSchnittPseudoZiVon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittPseudoZiVon1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittPseudoZiVon1.FormateNumericOnLeave = true;
            this.xtbSchnittPseudoZiVon1.InsertMode = XTextBox.XTextBox.enumInsertMode.isOverWrite;
            this.xtbSchnittPseudoZiVon1.Location = new System.Drawing.Point(147, 197);
            this.xtbSchnittPseudoZiVon1.MaxLength = 0;
            this.xtbSchnittPseudoZiVon1.Name = "xtbSchnittPseudoZiVon1";
            this.xtbSchnittPseudoZiVon1.NumericAcceptStringEmpty = false;
            this.xtbSchnittPseudoZiVon1.ShortcutsEnabled = false;
            this.xtbSchnittPseudoZiVon1.ShowGroupSeparator = true;
            this.xtbSchnittPseudoZiVon1.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittPseudoZiVon1.Suppress_0_Values = false;
            this.xtbSchnittPseudoZiVon1.TabIndex = 5;
            this.xtbSchnittPseudoZiVon1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittPseudoZiVon1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittPseudoZiVon1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittPseudoZiVon1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSchnittPseudoZiVon1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbSchnittPseudoZiBis3
            // 
            this.xtbSchnittPseudoZiBis3.AcceptMinus = false;
            this.xtbSchnittPseudoZiBis3.AcceptSpaces = false;
            this.xtbSchnittPseudoZiBis3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittPseudoZiBis3.DigitsDecimal = 0;
            this.xtbSchnittPseudoZiBis3.DigitsPredecimal = 4;
            this.xtbSchnittPseudoZiBis3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittPseudoZiBis3.ErlaubteSonderzeichen")));
            this.xtbSchnittPseudoZiBis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittPseudoZiBis3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittPseudoZiBis3.FormateNumericOnLeave = true;
            this.xtbSchnittPseudoZiBis3.InsertMode = XTextBox.XTextBox.enumInsertMode.isOverWrite;
            this.xtbSchnittPseudoZiBis3.Location = new System.Drawing.Point(516, 197);
            this.xtbSchnittPseudoZiBis3.MaxLength = 0;
            this.xtbSchnittPseudoZiBis3.Name = "xtbSchnittPseudoZiBis3";
            this.xtbSchnittPseudoZiBis3.NumericAcceptStringEmpty = false;
            this.xtbSchnittPseudoZiBis3.ShortcutsEnabled = false;
            this.xtbSchnittPseudoZiBis3.ShowGroupSeparator = true;
            this.xtbSchnittPseudoZiBis3.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittPseudoZiBis3.Suppress_0_Values = false;
            this.xtbSchnittPseudoZiBis3.TabIndex = 13;
            this.xtbSchnittPseudoZiBis3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittPseudoZiBis3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittPseudoZiBis3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittPseudoZiBis3.Leave += new System.EventHandler(this.textBox_Leave);
        }
        #endregion
    }
}
