namespace QUANERIX
{
    using Infragistics.Win;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class formQUANERIX : Form
    {
        

                   
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            this.rbSonderPreisEV_1.TabStop = true;
            this.rbSonderPreisEV_1.Text = "Preis 1";
            this.rbSonderPreisEV_1.UseVisualStyleBackColor = true;
            

            // 
            // ultraTabPageControlZeitberechnung
            // 
            this.ultraTabPageControlZeitberechnung.AutoScroll = true;
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel44);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel43);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene3_1);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene2_1);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene1_1);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberToleranz_1);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberMinEinh_1);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel42);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischBis_1);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischVon_1);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArt_1);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArt_1);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel79);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel80);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene3_10);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene2_10);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene1_10);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberToleranz_10);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberMinEinh_10);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel81);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischBis_10);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischVon_10);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArt_10);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArt_10);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel76);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel77);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene3_9);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene2_9);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene1_9);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberToleranz_9);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberMinEinh_9);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel78);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischBis_9);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischVon_9);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArt_9);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArt_9);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel73);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel74);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene3_8);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene2_8);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene1_8);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberToleranz_8);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberMinEinh_8);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel75);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischBis_8);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischVon_8);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArt_8);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArt_8);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel70);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel71);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene3_7);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene2_7);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene1_7);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberToleranz_7);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberMinEinh_7);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel72);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischBis_7);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischVon_7);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArt_7);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArt_7);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel67);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel68);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene3_6);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene2_6);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene1_6);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberToleranz_6);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberMinEinh_6);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel69);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischBis_6);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischVon_6);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArt_6);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArt_6);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel64);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel65);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene3_5);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene2_5);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene1_5);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberToleranz_5);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberMinEinh_5);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel66);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischBis_5);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischVon_5);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArt_5);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArt_5);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel61);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel62);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene3_4);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene2_4);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene1_4);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberToleranz_4);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberMinEinh_4);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel63);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischBis_4);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischVon_4);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArt_4);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArt_4);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel58);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel59);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene3_3);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene2_3);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene1_3);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberToleranz_3);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberMinEinh_3);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel60);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischBis_3);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischVon_3);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArt_3);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArt_3);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel55);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel56);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene3_2);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene2_2);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberPrEbene1_2);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberToleranz_2);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberMinEinh_2);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel57);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischBis_2);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberTischVon_2);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArt_2);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArt_2);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel54);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel53);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel52);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel51);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel50);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel48);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel49);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ulblZeitberTischbereich);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel46);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel45);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberEndeArtAllg);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel41);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.xtbZeitberBegArtAllg);
            this.ultraTabPageControlZeitberechnung.Controls.Add(this.ultraLabel37);
            this.ultraTabPageControlZeitberechnung.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlZeitberechnung.Name = "ultraTabPageControlZeitberechnung";
            this.ultraTabPageControlZeitberechnung.Size = new System.Drawing.Size(982, 589);

            appearance155.BackColor = System.Drawing.Color.Transparent;
            appearance155.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance155.TextHAlignAsString = "Center";
            this.ultraLabel44.Appearance = appearance155;
            this.ultraLabel44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel44.Location = new System.Drawing.Point(812, 132);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel44.TabIndex = 24;
            this.ultraLabel44.Text = "+";
            // 
            // ultraLabel43
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance6.TextHAlignAsString = "Center";
            this.ultraLabel43.Appearance = appearance6;
            this.ultraLabel43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel43.Location = new System.Drawing.Point(741, 132);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel43.TabIndex = 22;
            this.ultraLabel43.Text = "+";
            // 
            // xtbZeitberPrEbene3_1
            // 
            this.xtbZeitberPrEbene3_1.AcceptMinus = false;
            this.xtbZeitberPrEbene3_1.AcceptSpaces = false;
            this.xtbZeitberPrEbene3_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene3_1.DigitsDecimal = 0;
            this.xtbZeitberPrEbene3_1.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene3_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene3_1.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene3_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberPrEbene3_1.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene3_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberPrEbene3_1.Location = new System.Drawing.Point(844, 129);
            this.xtbZeitberPrEbene3_1.MaxLength = 0;
            this.xtbZeitberPrEbene3_1.Name = "xtbZeitberPrEbene3_1";
            this.xtbZeitberPrEbene3_1.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene3_1.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene3_1.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene3_1.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene3_1.Suppress_0_Values = false;
            this.xtbZeitberPrEbene3_1.TabIndex = 25;
            this.xtbZeitberPrEbene3_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene3_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene3_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene3_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene3_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene2_1
            // 
            this.xtbZeitberPrEbene2_1.AcceptMinus = false;
            this.xtbZeitberPrEbene2_1.AcceptSpaces = false;
            this.xtbZeitberPrEbene2_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene2_1.DigitsDecimal = 0;
            this.xtbZeitberPrEbene2_1.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene2_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene2_1.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene2_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberPrEbene2_1.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene2_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberPrEbene2_1.Location = new System.Drawing.Point(773, 129);
            this.xtbZeitberPrEbene2_1.MaxLength = 0;
            this.xtbZeitberPrEbene2_1.Name = "xtbZeitberPrEbene2_1";
            this.xtbZeitberPrEbene2_1.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene2_1.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene2_1.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene2_1.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene2_1.Suppress_0_Values = false;
            this.xtbZeitberPrEbene2_1.TabIndex = 23;
            this.xtbZeitberPrEbene2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene2_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene2_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene2_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene2_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene1_1
            // 
            this.xtbZeitberPrEbene1_1.AcceptMinus = false;
            this.xtbZeitberPrEbene1_1.AcceptSpaces = false;
            this.xtbZeitberPrEbene1_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene1_1.DigitsDecimal = 0;
            this.xtbZeitberPrEbene1_1.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene1_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene1_1.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene1_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberPrEbene1_1.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene1_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberPrEbene1_1.Location = new System.Drawing.Point(702, 129);
            this.xtbZeitberPrEbene1_1.MaxLength = 0;
            this.xtbZeitberPrEbene1_1.Name = "xtbZeitberPrEbene1_1";
            this.xtbZeitberPrEbene1_1.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene1_1.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene1_1.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene1_1.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene1_1.Suppress_0_Values = false;
            this.xtbZeitberPrEbene1_1.TabIndex = 21;
            this.xtbZeitberPrEbene1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene1_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene1_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene1_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene1_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberToleranz_1
            // 
            this.xtbZeitberToleranz_1.AcceptMinus = false;
            this.xtbZeitberToleranz_1.AcceptSpaces = false;
            this.xtbZeitberToleranz_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberToleranz_1.DigitsDecimal = 0;
            this.xtbZeitberToleranz_1.DigitsPredecimal = 3;
            this.xtbZeitberToleranz_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberToleranz_1.ErlaubteSonderzeichen")));
            this.xtbZeitberToleranz_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberToleranz_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberToleranz_1.FormateNumericOnLeave = true;
            this.xtbZeitberToleranz_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberToleranz_1.Location = new System.Drawing.Point(610, 129);
            this.xtbZeitberToleranz_1.MaxLength = 0;
            this.xtbZeitberToleranz_1.Name = "xtbZeitberToleranz_1";
            this.xtbZeitberToleranz_1.NumericAcceptStringEmpty = false;
            this.xtbZeitberToleranz_1.ShortcutsEnabled = false;
            this.xtbZeitberToleranz_1.ShowGroupSeparator = true;
            this.xtbZeitberToleranz_1.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberToleranz_1.Suppress_0_Values = false;
            this.xtbZeitberToleranz_1.TabIndex = 20;
            this.xtbZeitberToleranz_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberToleranz_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberToleranz_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberToleranz_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberToleranz_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberMinEinh_1
            // 
            this.xtbZeitberMinEinh_1.AcceptMinus = false;
            this.xtbZeitberMinEinh_1.AcceptSpaces = false;
            this.xtbZeitberMinEinh_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberMinEinh_1.DigitsDecimal = 0;
            this.xtbZeitberMinEinh_1.DigitsPredecimal = 3;
            this.xtbZeitberMinEinh_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberMinEinh_1.ErlaubteSonderzeichen")));
            this.xtbZeitberMinEinh_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberMinEinh_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberMinEinh_1.FormateNumericOnLeave = true;
            this.xtbZeitberMinEinh_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberMinEinh_1.Location = new System.Drawing.Point(521, 129);
            this.xtbZeitberMinEinh_1.MaxLength = 0;
            this.xtbZeitberMinEinh_1.Name = "xtbZeitberMinEinh_1";
            this.xtbZeitberMinEinh_1.NumericAcceptStringEmpty = false;
            this.xtbZeitberMinEinh_1.ShortcutsEnabled = false;
            this.xtbZeitberMinEinh_1.ShowGroupSeparator = true;
            this.xtbZeitberMinEinh_1.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberMinEinh_1.Suppress_0_Values = false;
            this.xtbZeitberMinEinh_1.TabIndex = 19;
            this.xtbZeitberMinEinh_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberMinEinh_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberMinEinh_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberMinEinh_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberMinEinh_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel42
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance7.TextHAlignAsString = "Center";
            this.ultraLabel42.Appearance = appearance7;
            this.ultraLabel42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel42.Location = new System.Drawing.Point(312, 132);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel42.TabIndex = 17;
            this.ultraLabel42.Text = "-";
            this.ultraLabel42.Enter += new System.EventHandler(this.textBox_Enter);
            this.ultraLabel42.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.ultraLabel42.Leave += new System.EventHandler(this.textBox_Leave);
            this.ultraLabel42.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischBis_1
            // 
            this.xtbZeitberTischBis_1.AcceptMinus = false;
            this.xtbZeitberTischBis_1.AcceptSpaces = false;
            this.xtbZeitberTischBis_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischBis_1.DigitsDecimal = 0;
            this.xtbZeitberTischBis_1.DigitsPredecimal = 14;
            this.xtbZeitberTischBis_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischBis_1.ErlaubteSonderzeichen")));
            this.xtbZeitberTischBis_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischBis_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberTischBis_1.FormateNumericOnLeave = true;
            this.xtbZeitberTischBis_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberTischBis_1.Location = new System.Drawing.Point(332, 129);
            this.xtbZeitberTischBis_1.MaxLength = 0;
            this.xtbZeitberTischBis_1.Name = "xtbZeitberTischBis_1";
            this.xtbZeitberTischBis_1.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischBis_1.ShortcutsEnabled = false;
            this.xtbZeitberTischBis_1.ShowGroupSeparator = true;
            this.xtbZeitberTischBis_1.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischBis_1.Suppress_0_Values = false;
            this.xtbZeitberTischBis_1.TabIndex = 18;
            this.xtbZeitberTischBis_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischBis_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischBis_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischBis_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischBis_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischVon_1
            // 
            this.xtbZeitberTischVon_1.AcceptMinus = false;
            this.xtbZeitberTischVon_1.AcceptSpaces = false;
            this.xtbZeitberTischVon_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischVon_1.DigitsDecimal = 0;
            this.xtbZeitberTischVon_1.DigitsPredecimal = 14;
            this.xtbZeitberTischVon_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischVon_1.ErlaubteSonderzeichen")));
            this.xtbZeitberTischVon_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischVon_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberTischVon_1.FormateNumericOnLeave = true;
            this.xtbZeitberTischVon_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberTischVon_1.Location = new System.Drawing.Point(153, 129);
            this.xtbZeitberTischVon_1.MaxLength = 0;
            this.xtbZeitberTischVon_1.Name = "xtbZeitberTischVon_1";
            this.xtbZeitberTischVon_1.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischVon_1.ShortcutsEnabled = false;
            this.xtbZeitberTischVon_1.ShowGroupSeparator = true;
            this.xtbZeitberTischVon_1.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischVon_1.Suppress_0_Values = false;
            this.xtbZeitberTischVon_1.TabIndex = 16;
            this.xtbZeitberTischVon_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischVon_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischVon_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischVon_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischVon_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberEndeArt_1
            // 
            this.xtbZeitberEndeArt_1.AcceptMinus = false;
            this.xtbZeitberEndeArt_1.AcceptSpaces = false;
            this.xtbZeitberEndeArt_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberEndeArt_1.DigitsDecimal = 0;
            this.xtbZeitberEndeArt_1.DigitsPredecimal = 5;
            this.xtbZeitberEndeArt_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberEndeArt_1.ErlaubteSonderzeichen")));
            this.xtbZeitberEndeArt_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberEndeArt_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberEndeArt_1.FormateNumericOnLeave = true;
            this.xtbZeitberEndeArt_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberEndeArt_1.Location = new System.Drawing.Point(72, 129);
            this.xtbZeitberEndeArt_1.MaxLength = 0;
            this.xtbZeitberEndeArt_1.Name = "xtbZeitberEndeArt_1";
            this.xtbZeitberEndeArt_1.NumericAcceptStringEmpty = false;
            this.xtbZeitberEndeArt_1.ShortcutsEnabled = false;
            this.xtbZeitberEndeArt_1.ShowGroupSeparator = false;
            this.xtbZeitberEndeArt_1.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberEndeArt_1.Suppress_0_Values = false;
            this.xtbZeitberEndeArt_1.TabIndex = 15;
            this.xtbZeitberEndeArt_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberEndeArt_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberEndeArt_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberEndeArt_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberEndeArt_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberBegArt_1
            // 
            this.xtbZeitberBegArt_1.AcceptMinus = false;
            this.xtbZeitberBegArt_1.AcceptSpaces = false;
            this.xtbZeitberBegArt_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberBegArt_1.DigitsDecimal = 0;
            this.xtbZeitberBegArt_1.DigitsPredecimal = 5;
            this.xtbZeitberBegArt_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberBegArt_1.ErlaubteSonderzeichen")));
            this.xtbZeitberBegArt_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberBegArt_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberBegArt_1.FormateNumericOnLeave = true;
            this.xtbZeitberBegArt_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberBegArt_1.Location = new System.Drawing.Point(12, 129);
            this.xtbZeitberBegArt_1.MaxLength = 0;
            this.xtbZeitberBegArt_1.Name = "xtbZeitberBegArt_1";
            this.xtbZeitberBegArt_1.NumericAcceptStringEmpty = false;
            this.xtbZeitberBegArt_1.ShortcutsEnabled = false;
            this.xtbZeitberBegArt_1.ShowGroupSeparator = false;
            this.xtbZeitberBegArt_1.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberBegArt_1.Suppress_0_Values = false;
            this.xtbZeitberBegArt_1.TabIndex = 14;
            this.xtbZeitberBegArt_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberBegArt_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberBegArt_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberBegArt_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberBegArt_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel79
            // 
            appearance156.BackColor = System.Drawing.Color.Transparent;
            appearance156.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance156.TextHAlignAsString = "Center";
            this.ultraLabel79.Appearance = appearance156;
            this.ultraLabel79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel79.Location = new System.Drawing.Point(812, 384);
            this.ultraLabel79.Name = "ultraLabel79";
            this.ultraLabel79.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel79.TabIndex = 132;
            this.ultraLabel79.Text = "+";
            // 
            // ultraLabel80
            // 
            appearance157.BackColor = System.Drawing.Color.Transparent;
            appearance157.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance157.TextHAlignAsString = "Center";
            this.ultraLabel80.Appearance = appearance157;
            this.ultraLabel80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel80.Location = new System.Drawing.Point(741, 384);
            this.ultraLabel80.Name = "ultraLabel80";
            this.ultraLabel80.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel80.TabIndex = 130;
            this.ultraLabel80.Text = "+";
            // 
            // xtbZeitberPrEbene3_10
            // 
            this.xtbZeitberPrEbene3_10.AcceptMinus = false;
            this.xtbZeitberPrEbene3_10.AcceptSpaces = false;
            this.xtbZeitberPrEbene3_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene3_10.DigitsDecimal = 0;
            this.xtbZeitberPrEbene3_10.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene3_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene3_10.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene3_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene3_10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene3_10.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene3_10.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberPrEbene3_10.Location = new System.Drawing.Point(844, 381);
            this.xtbZeitberPrEbene3_10.MaxLength = 0;
            this.xtbZeitberPrEbene3_10.Name = "xtbZeitberPrEbene3_10";
            this.xtbZeitberPrEbene3_10.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene3_10.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene3_10.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene3_10.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene3_10.Suppress_0_Values = false;
            this.xtbZeitberPrEbene3_10.TabIndex = 133;
            this.xtbZeitberPrEbene3_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene3_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene3_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene3_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene3_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene2_10
            // 
            this.xtbZeitberPrEbene2_10.AcceptMinus = false;
            this.xtbZeitberPrEbene2_10.AcceptSpaces = false;
            this.xtbZeitberPrEbene2_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene2_10.DigitsDecimal = 0;
            this.xtbZeitberPrEbene2_10.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene2_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene2_10.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene2_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene2_10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene2_10.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene2_10.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberPrEbene2_10.Location = new System.Drawing.Point(773, 381);
            this.xtbZeitberPrEbene2_10.MaxLength = 0;
            this.xtbZeitberPrEbene2_10.Name = "xtbZeitberPrEbene2_10";
            this.xtbZeitberPrEbene2_10.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene2_10.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene2_10.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene2_10.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene2_10.Suppress_0_Values = false;
            this.xtbZeitberPrEbene2_10.TabIndex = 131;
            this.xtbZeitberPrEbene2_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene2_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene2_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene2_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene2_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene1_10
            // 
            this.xtbZeitberPrEbene1_10.AcceptMinus = false;
            this.xtbZeitberPrEbene1_10.AcceptSpaces = false;
            this.xtbZeitberPrEbene1_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene1_10.DigitsDecimal = 0;
            this.xtbZeitberPrEbene1_10.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene1_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene1_10.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene1_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene1_10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene1_10.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene1_10.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberPrEbene1_10.Location = new System.Drawing.Point(702, 381);
            this.xtbZeitberPrEbene1_10.MaxLength = 0;
            this.xtbZeitberPrEbene1_10.Name = "xtbZeitberPrEbene1_10";
            this.xtbZeitberPrEbene1_10.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene1_10.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene1_10.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene1_10.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene1_10.Suppress_0_Values = false;
            this.xtbZeitberPrEbene1_10.TabIndex = 129;
            this.xtbZeitberPrEbene1_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene1_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene1_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene1_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene1_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberToleranz_10
            // 
            this.xtbZeitberToleranz_10.AcceptMinus = false;
            this.xtbZeitberToleranz_10.AcceptSpaces = false;
            this.xtbZeitberToleranz_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberToleranz_10.DigitsDecimal = 0;
            this.xtbZeitberToleranz_10.DigitsPredecimal = 3;
            this.xtbZeitberToleranz_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberToleranz_10.ErlaubteSonderzeichen")));
            this.xtbZeitberToleranz_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberToleranz_10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberToleranz_10.FormateNumericOnLeave = true;
            this.xtbZeitberToleranz_10.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbZeitberToleranz_10.Location = new System.Drawing.Point(610, 381);
            this.xtbZeitberToleranz_10.MaxLength = 0;
            this.xtbZeitberToleranz_10.Name = "xtbZeitberToleranz_10";
            this.xtbZeitberToleranz_10.NumericAcceptStringEmpty = false;
            this.xtbZeitberToleranz_10.ShortcutsEnabled = false;
            this.xtbZeitberToleranz_10.ShowGroupSeparator = true;
            this.xtbZeitberToleranz_10.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberToleranz_10.Suppress_0_Values = false;
            this.xtbZeitberToleranz_10.TabIndex = 128;
            this.xtbZeitberToleranz_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberToleranz_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberToleranz_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberToleranz_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberToleranz_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberMinEinh_10
            // 
            this.xtbZeitberMinEinh_10.AcceptMinus = false;
            this.xtbZeitberMinEinh_10.AcceptSpaces = false;
            this.xtbZeitberMinEinh_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberMinEinh_10.DigitsDecimal = 0;
            this.xtbZeitberMinEinh_10.DigitsPredecimal = 3;
            this.xtbZeitberMinEinh_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberMinEinh_10.ErlaubteSonderzeichen")));
        }

        #endregion
    }
}
