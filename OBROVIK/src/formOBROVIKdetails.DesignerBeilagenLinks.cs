/*
 * Lays out rows of delete buttons, one-character uppercase group text boxes and "Auswählen"
 * dropdown buttons, wiring them to shared handlers.
 */
using System;

using Infragistics.Win.UltraWinGrid;
using Stimulsoft.Report.Viewer;
using System.Windows.Forms;
using Infragistics.Win;
using System.Drawing;
using Infragistics.Win.Misc;
using System.Collections.Generic;
using System.ComponentModel;


using XTextBox;
using Infragistics.Win.UltraWinEditors;


namespace OBROVIK
{
    public partial class formOBROVIKdetails : Form
    {
        #region Initialization

        /// <summary>
        /// Row n sits at y = 39 + 28 × (n mod 10), so 19 gives 291; indexes 10 and up move to the
        /// right-hand column.
        /// </summary>
        private void InitializeComponentPart54()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();

            //
            // ultraLabel79
            //
            this.ultraLabel79.Text = "Artikel";
            //
            // ultraLabel80
            //
            appearance173.BackColor = System.Drawing.Color.Transparent;
            appearance173.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel80.Appearance = appearance173;
            this.ultraLabel80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel80.Location = new System.Drawing.Point(560, 10);
            this.ultraLabel80.Name = "ultraLabel80";
            this.ultraLabel80.Size = new System.Drawing.Size(56, 23);
            this.ultraLabel80.TabIndex = 5;
            this.ultraLabel80.Text = "Artikel";
            // 
            // btnBeilDel_19
            // 
            this.btnBeilDel_19.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_19.Location = new System.Drawing.Point(459, 291);
            this.btnBeilDel_19.Name = "btnBeilDel_19";
            this.btnBeilDel_19.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_19.TabIndex = 67;
            this.btnBeilDel_19.UseVisualStyleBackColor = true;
            this.btnBeilDel_19.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_19.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_18
            // 
            this.btnBeilDel_18.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_18.Location = new System.Drawing.Point(459, 263);
            this.btnBeilDel_18.Name = "btnBeilDel_18";
            this.btnBeilDel_18.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_18.TabIndex = 64;
            this.btnBeilDel_18.UseVisualStyleBackColor = true;
            this.btnBeilDel_18.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_18.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_17
            // 
            this.btnBeilDel_17.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_17.Location = new System.Drawing.Point(459, 235);
            this.btnBeilDel_17.Name = "btnBeilDel_17";
            this.btnBeilDel_17.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_17.TabIndex = 61;
            this.btnBeilDel_17.UseVisualStyleBackColor = true;
            this.btnBeilDel_17.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_17.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_16
            // 
            this.btnBeilDel_16.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_16.Location = new System.Drawing.Point(459, 207);
            this.btnBeilDel_16.Name = "btnBeilDel_16";
            this.btnBeilDel_16.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_16.TabIndex = 58;
            this.btnBeilDel_16.UseVisualStyleBackColor = true;
            this.btnBeilDel_16.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_16.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_15
            // 
            this.btnBeilDel_15.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_15.Location = new System.Drawing.Point(459, 179);
            this.btnBeilDel_15.Name = "btnBeilDel_15";
            this.btnBeilDel_15.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_15.TabIndex = 55;
            this.btnBeilDel_15.UseVisualStyleBackColor = true;
            this.btnBeilDel_15.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_15.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_14
            // 
            this.btnBeilDel_14.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_14.Location = new System.Drawing.Point(459, 151);
            this.btnBeilDel_14.Name = "btnBeilDel_14";
            this.btnBeilDel_14.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_14.TabIndex = 52;
            this.btnBeilDel_14.UseVisualStyleBackColor = true;
            this.btnBeilDel_14.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_14.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_13
            // 
            this.btnBeilDel_13.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_13.Location = new System.Drawing.Point(459, 123);
            this.btnBeilDel_13.Name = "btnBeilDel_13";
            this.btnBeilDel_13.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_13.TabIndex = 49;
            this.btnBeilDel_13.UseVisualStyleBackColor = true;
            this.btnBeilDel_13.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_13.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_12
            // 
            this.btnBeilDel_12.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_12.Location = new System.Drawing.Point(459, 95);
            this.btnBeilDel_12.Name = "btnBeilDel_12";
            this.btnBeilDel_12.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_12.TabIndex = 46;
            this.btnBeilDel_12.UseVisualStyleBackColor = true;
            this.btnBeilDel_12.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_12.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_11
            // 
            this.btnBeilDel_11.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_11.Location = new System.Drawing.Point(459, 67);
            this.btnBeilDel_11.Name = "btnBeilDel_11";
            this.btnBeilDel_11.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_11.TabIndex = 43;
            this.btnBeilDel_11.UseVisualStyleBackColor = true;
            this.btnBeilDel_11.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_11.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_10
            // 
            this.btnBeilDel_10.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_10.Location = new System.Drawing.Point(459, 39);
            this.btnBeilDel_10.Name = "btnBeilDel_10";
            this.btnBeilDel_10.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_10.TabIndex = 40;
            this.btnBeilDel_10.UseVisualStyleBackColor = true;
            this.btnBeilDel_10.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_10.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_9
            // 
            this.btnBeilDel_9.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_9.Location = new System.Drawing.Point(219, 291);
            this.btnBeilDel_9.Name = "btnBeilDel_9";
            this.btnBeilDel_9.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_9.TabIndex = 37;
            this.btnBeilDel_9.UseVisualStyleBackColor = true;
            this.btnBeilDel_9.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_9.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_8
            // 
            this.btnBeilDel_8.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_8.Location = new System.Drawing.Point(219, 263);
            this.btnBeilDel_8.Name = "btnBeilDel_8";
            this.btnBeilDel_8.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_8.TabIndex = 34;
            this.btnBeilDel_8.UseVisualStyleBackColor = true;
            this.btnBeilDel_8.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_8.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_7
            // 
            this.btnBeilDel_7.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_7.Location = new System.Drawing.Point(219, 235);
            this.btnBeilDel_7.Name = "btnBeilDel_7";
            this.btnBeilDel_7.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_7.TabIndex = 31;
            this.btnBeilDel_7.UseVisualStyleBackColor = true;
            this.btnBeilDel_7.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_7.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_6
            // 
            this.btnBeilDel_6.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_6.Location = new System.Drawing.Point(219, 207);
            this.btnBeilDel_6.Name = "btnBeilDel_6";
            this.btnBeilDel_6.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_6.TabIndex = 28;
            this.btnBeilDel_6.UseVisualStyleBackColor = true;
            this.btnBeilDel_6.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_6.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_5
            // 
            this.btnBeilDel_5.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_5.Location = new System.Drawing.Point(219, 179);
            this.btnBeilDel_5.Name = "btnBeilDel_5";
            this.btnBeilDel_5.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_5.TabIndex = 25;
            this.btnBeilDel_5.UseVisualStyleBackColor = true;
            this.btnBeilDel_5.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_5.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_4
            // 
            this.btnBeilDel_4.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_4.Location = new System.Drawing.Point(219, 151);
            this.btnBeilDel_4.Name = "btnBeilDel_4";
            this.btnBeilDel_4.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_4.TabIndex = 22;
            this.btnBeilDel_4.UseVisualStyleBackColor = true;
            this.btnBeilDel_4.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_4.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_3
            // 
            this.btnBeilDel_3.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_3.Location = new System.Drawing.Point(219, 123);
            this.btnBeilDel_3.Name = "btnBeilDel_3";
            this.btnBeilDel_3.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_3.TabIndex = 19;
            this.btnBeilDel_3.UseVisualStyleBackColor = true;
            this.btnBeilDel_3.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_3.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_2
            // 
            this.btnBeilDel_2.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_2.Location = new System.Drawing.Point(219, 95);
            this.btnBeilDel_2.Name = "btnBeilDel_2";
            this.btnBeilDel_2.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_2.TabIndex = 16;
            this.btnBeilDel_2.UseVisualStyleBackColor = true;
            this.btnBeilDel_2.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_2.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // btnBeilDel_1
            // 
            this.btnBeilDel_1.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_1.Location = new System.Drawing.Point(219, 67);
            this.btnBeilDel_1.Name = "btnBeilDel_1";
            this.btnBeilDel_1.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_1.TabIndex = 13;
            this.btnBeilDel_1.UseVisualStyleBackColor = true;
            this.btnBeilDel_1.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_1.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // xtbBeilGruppe_19
            // 
            this.xtbBeilGruppe_19.AcceptMinus = false;
            this.xtbBeilGruppe_19.AcceptSpaces = false;
            this.xtbBeilGruppe_19.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_19.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_19.DigitsDecimal = 0;
            this.xtbBeilGruppe_19.DigitsPredecimal = 1;
            this.xtbBeilGruppe_19.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_19.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_19.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_19.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_19.Location = new System.Drawing.Point(262, 291);
            this.xtbBeilGruppe_19.MaxLength = 1;
            this.xtbBeilGruppe_19.Name = "xtbBeilGruppe_19";
            this.xtbBeilGruppe_19.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_19.ShortcutsEnabled = false;
            this.xtbBeilGruppe_19.ShowGroupSeparator = true;
            this.xtbBeilGruppe_19.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_19.Suppress_0_Values = false;
            this.xtbBeilGruppe_19.TabIndex = 65;
            this.xtbBeilGruppe_19.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_19.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_18
            // 
            this.xtbBeilGruppe_18.AcceptMinus = false;
            this.xtbBeilGruppe_18.AcceptSpaces = false;
            this.xtbBeilGruppe_18.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_18.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_18.DigitsDecimal = 0;
            this.xtbBeilGruppe_18.DigitsPredecimal = 1;
            this.xtbBeilGruppe_18.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_18.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_18.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_18.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_18.Location = new System.Drawing.Point(262, 263);
            this.xtbBeilGruppe_18.MaxLength = 1;
            this.xtbBeilGruppe_18.Name = "xtbBeilGruppe_18";
            this.xtbBeilGruppe_18.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_18.ShortcutsEnabled = false;
            this.xtbBeilGruppe_18.ShowGroupSeparator = true;
            this.xtbBeilGruppe_18.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_18.Suppress_0_Values = false;
            this.xtbBeilGruppe_18.TabIndex = 62;
            this.xtbBeilGruppe_18.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_18.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_17
            // 
            this.xtbBeilGruppe_17.AcceptMinus = false;
            this.xtbBeilGruppe_17.AcceptSpaces = false;
            this.xtbBeilGruppe_17.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_17.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_17.DigitsDecimal = 0;
            this.xtbBeilGruppe_17.DigitsPredecimal = 1;
            this.xtbBeilGruppe_17.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_17.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_17.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_17.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_17.Location = new System.Drawing.Point(262, 235);
            this.xtbBeilGruppe_17.MaxLength = 1;
            this.xtbBeilGruppe_17.Name = "xtbBeilGruppe_17";
            this.xtbBeilGruppe_17.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_17.ShortcutsEnabled = false;
            this.xtbBeilGruppe_17.ShowGroupSeparator = true;
            this.xtbBeilGruppe_17.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_17.Suppress_0_Values = false;
            this.xtbBeilGruppe_17.TabIndex = 59;
            this.xtbBeilGruppe_17.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_17.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_16
            // 
            this.xtbBeilGruppe_16.AcceptMinus = false;
            this.xtbBeilGruppe_16.AcceptSpaces = false;
            this.xtbBeilGruppe_16.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_16.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_16.DigitsDecimal = 0;
            this.xtbBeilGruppe_16.DigitsPredecimal = 1;
            this.xtbBeilGruppe_16.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_16.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_16.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_16.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_16.Location = new System.Drawing.Point(262, 207);
            this.xtbBeilGruppe_16.MaxLength = 1;
            this.xtbBeilGruppe_16.Name = "xtbBeilGruppe_16";
            this.xtbBeilGruppe_16.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_16.ShortcutsEnabled = false;
            this.xtbBeilGruppe_16.ShowGroupSeparator = true;
            this.xtbBeilGruppe_16.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_16.Suppress_0_Values = false;
            this.xtbBeilGruppe_16.TabIndex = 56;
            this.xtbBeilGruppe_16.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_16.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_15
            // 
            this.xtbBeilGruppe_15.AcceptMinus = false;
            this.xtbBeilGruppe_15.AcceptSpaces = false;
            this.xtbBeilGruppe_15.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_15.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_15.DigitsDecimal = 0;
            this.xtbBeilGruppe_15.DigitsPredecimal = 1;
            this.xtbBeilGruppe_15.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_15.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_15.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_15.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_15.Location = new System.Drawing.Point(262, 179);
            this.xtbBeilGruppe_15.MaxLength = 1;
            this.xtbBeilGruppe_15.Name = "xtbBeilGruppe_15";
            this.xtbBeilGruppe_15.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_15.ShortcutsEnabled = false;
            this.xtbBeilGruppe_15.ShowGroupSeparator = true;
            this.xtbBeilGruppe_15.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_15.Suppress_0_Values = false;
            this.xtbBeilGruppe_15.TabIndex = 53;
            this.xtbBeilGruppe_15.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_15.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_14
            // 
            this.xtbBeilGruppe_14.AcceptMinus = false;
            this.xtbBeilGruppe_14.AcceptSpaces = false;
            this.xtbBeilGruppe_14.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_14.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_14.DigitsDecimal = 0;
            this.xtbBeilGruppe_14.DigitsPredecimal = 1;
            this.xtbBeilGruppe_14.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_14.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_14.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_14.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_14.Location = new System.Drawing.Point(262, 151);
            this.xtbBeilGruppe_14.MaxLength = 1;
            this.xtbBeilGruppe_14.Name = "xtbBeilGruppe_14";
            this.xtbBeilGruppe_14.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_14.ShortcutsEnabled = false;
            this.xtbBeilGruppe_14.ShowGroupSeparator = true;
            this.xtbBeilGruppe_14.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_14.Suppress_0_Values = false;
            this.xtbBeilGruppe_14.TabIndex = 50;
            this.xtbBeilGruppe_14.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_14.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_13
            // 
            this.xtbBeilGruppe_13.AcceptMinus = false;
            this.xtbBeilGruppe_13.AcceptSpaces = false;
            this.xtbBeilGruppe_13.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_13.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_13.DigitsDecimal = 0;
            this.xtbBeilGruppe_13.DigitsPredecimal = 1;
            this.xtbBeilGruppe_13.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_13.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_13.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_13.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_13.Location = new System.Drawing.Point(262, 123);
            this.xtbBeilGruppe_13.MaxLength = 1;
            this.xtbBeilGruppe_13.Name = "xtbBeilGruppe_13";
            this.xtbBeilGruppe_13.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_13.ShortcutsEnabled = false;
            this.xtbBeilGruppe_13.ShowGroupSeparator = true;
            this.xtbBeilGruppe_13.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_13.Suppress_0_Values = false;
            this.xtbBeilGruppe_13.TabIndex = 47;
            this.xtbBeilGruppe_13.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_13.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_12
            // 
            this.xtbBeilGruppe_12.AcceptMinus = false;
            this.xtbBeilGruppe_12.AcceptSpaces = false;
            this.xtbBeilGruppe_12.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_12.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_12.DigitsDecimal = 0;
            this.xtbBeilGruppe_12.DigitsPredecimal = 1;
            this.xtbBeilGruppe_12.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_12.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_12.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_12.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_12.Location = new System.Drawing.Point(262, 95);
            this.xtbBeilGruppe_12.MaxLength = 1;
            this.xtbBeilGruppe_12.Name = "xtbBeilGruppe_12";
            this.xtbBeilGruppe_12.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_12.ShortcutsEnabled = false;
            this.xtbBeilGruppe_12.ShowGroupSeparator = true;
            this.xtbBeilGruppe_12.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_12.Suppress_0_Values = false;
            this.xtbBeilGruppe_12.TabIndex = 44;
            this.xtbBeilGruppe_12.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_12.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_11
            // 
            this.xtbBeilGruppe_11.AcceptMinus = false;
            this.xtbBeilGruppe_11.AcceptSpaces = false;
            this.xtbBeilGruppe_11.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_11.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_11.DigitsDecimal = 0;
            this.xtbBeilGruppe_11.DigitsPredecimal = 1;
            this.xtbBeilGruppe_11.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_11.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_11.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_11.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_11.Location = new System.Drawing.Point(262, 67);
            this.xtbBeilGruppe_11.MaxLength = 1;
            this.xtbBeilGruppe_11.Name = "xtbBeilGruppe_11";
            this.xtbBeilGruppe_11.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_11.ShortcutsEnabled = false;
            this.xtbBeilGruppe_11.ShowGroupSeparator = true;
            this.xtbBeilGruppe_11.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_11.Suppress_0_Values = false;
            this.xtbBeilGruppe_11.TabIndex = 41;
            this.xtbBeilGruppe_11.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_11.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_9
            // 
            this.xtbBeilGruppe_9.AcceptMinus = false;
            this.xtbBeilGruppe_9.AcceptSpaces = false;
            this.xtbBeilGruppe_9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_9.DigitsDecimal = 0;
            this.xtbBeilGruppe_9.DigitsPredecimal = 1;
            this.xtbBeilGruppe_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_9.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_9.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_9.Location = new System.Drawing.Point(22, 291);
            this.xtbBeilGruppe_9.MaxLength = 1;
            this.xtbBeilGruppe_9.Name = "xtbBeilGruppe_9";
            this.xtbBeilGruppe_9.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_9.ShortcutsEnabled = false;
            this.xtbBeilGruppe_9.ShowGroupSeparator = true;
            this.xtbBeilGruppe_9.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_9.Suppress_0_Values = false;
            this.xtbBeilGruppe_9.TabIndex = 35;
            this.xtbBeilGruppe_9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_8
            // 
            this.xtbBeilGruppe_8.AcceptMinus = false;
            this.xtbBeilGruppe_8.AcceptSpaces = false;
            this.xtbBeilGruppe_8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_8.DigitsDecimal = 0;
            this.xtbBeilGruppe_8.DigitsPredecimal = 1;
            this.xtbBeilGruppe_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_8.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_8.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_8.Location = new System.Drawing.Point(22, 263);
            this.xtbBeilGruppe_8.MaxLength = 1;
            this.xtbBeilGruppe_8.Name = "xtbBeilGruppe_8";
            this.xtbBeilGruppe_8.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_8.ShortcutsEnabled = false;
            this.xtbBeilGruppe_8.ShowGroupSeparator = true;
            this.xtbBeilGruppe_8.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_8.Suppress_0_Values = false;
            this.xtbBeilGruppe_8.TabIndex = 32;
            this.xtbBeilGruppe_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_7
            // 
            this.xtbBeilGruppe_7.AcceptMinus = false;
            this.xtbBeilGruppe_7.AcceptSpaces = false;
            this.xtbBeilGruppe_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_7.DigitsDecimal = 0;
            this.xtbBeilGruppe_7.DigitsPredecimal = 1;
            this.xtbBeilGruppe_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_7.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_7.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_7.Location = new System.Drawing.Point(22, 235);
            this.xtbBeilGruppe_7.MaxLength = 1;
            this.xtbBeilGruppe_7.Name = "xtbBeilGruppe_7";
            this.xtbBeilGruppe_7.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_7.ShortcutsEnabled = false;
            this.xtbBeilGruppe_7.ShowGroupSeparator = true;
            this.xtbBeilGruppe_7.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_7.Suppress_0_Values = false;
            this.xtbBeilGruppe_7.TabIndex = 29;
            this.xtbBeilGruppe_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_6
            // 
            this.xtbBeilGruppe_6.AcceptMinus = false;
            this.xtbBeilGruppe_6.AcceptSpaces = false;
            this.xtbBeilGruppe_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_6.DigitsDecimal = 0;
            this.xtbBeilGruppe_6.DigitsPredecimal = 1;
            this.xtbBeilGruppe_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_6.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_6.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_6.Location = new System.Drawing.Point(22, 207);
            this.xtbBeilGruppe_6.MaxLength = 1;
            this.xtbBeilGruppe_6.Name = "xtbBeilGruppe_6";
            this.xtbBeilGruppe_6.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_6.ShortcutsEnabled = false;
            this.xtbBeilGruppe_6.ShowGroupSeparator = true;
            this.xtbBeilGruppe_6.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_6.Suppress_0_Values = false;
            this.xtbBeilGruppe_6.TabIndex = 26;
            this.xtbBeilGruppe_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_5
            // 
            this.xtbBeilGruppe_5.AcceptMinus = false;
            this.xtbBeilGruppe_5.AcceptSpaces = false;
            this.xtbBeilGruppe_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_5.DigitsDecimal = 0;
            this.xtbBeilGruppe_5.DigitsPredecimal = 1;
            this.xtbBeilGruppe_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_5.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_5.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_5.Location = new System.Drawing.Point(22, 179);
            this.xtbBeilGruppe_5.MaxLength = 1;
            this.xtbBeilGruppe_5.Name = "xtbBeilGruppe_5";
            this.xtbBeilGruppe_5.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_5.ShortcutsEnabled = false;
            this.xtbBeilGruppe_5.ShowGroupSeparator = true;
            this.xtbBeilGruppe_5.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_5.Suppress_0_Values = false;
            this.xtbBeilGruppe_5.TabIndex = 23;
            this.xtbBeilGruppe_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_4
            // 
            this.xtbBeilGruppe_4.AcceptMinus = false;
            this.xtbBeilGruppe_4.AcceptSpaces = false;
            this.xtbBeilGruppe_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_4.DigitsDecimal = 0;
            this.xtbBeilGruppe_4.DigitsPredecimal = 1;
            this.xtbBeilGruppe_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_4.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_4.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_4.Location = new System.Drawing.Point(22, 151);
            this.xtbBeilGruppe_4.MaxLength = 1;
            this.xtbBeilGruppe_4.Name = "xtbBeilGruppe_4";
            this.xtbBeilGruppe_4.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_4.ShortcutsEnabled = false;
            this.xtbBeilGruppe_4.ShowGroupSeparator = true;
            this.xtbBeilGruppe_4.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_4.Suppress_0_Values = false;
            this.xtbBeilGruppe_4.TabIndex = 20;
            this.xtbBeilGruppe_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_3
            // 
            this.xtbBeilGruppe_3.AcceptMinus = false;
            this.xtbBeilGruppe_3.AcceptSpaces = false;
            this.xtbBeilGruppe_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_3.DigitsDecimal = 0;
            this.xtbBeilGruppe_3.DigitsPredecimal = 1;
            this.xtbBeilGruppe_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_3.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_3.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_3.Location = new System.Drawing.Point(22, 123);
            this.xtbBeilGruppe_3.MaxLength = 1;
            this.xtbBeilGruppe_3.Name = "xtbBeilGruppe_3";
            this.xtbBeilGruppe_3.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_3.ShortcutsEnabled = false;
            this.xtbBeilGruppe_3.ShowGroupSeparator = true;
            this.xtbBeilGruppe_3.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_3.Suppress_0_Values = false;
            this.xtbBeilGruppe_3.TabIndex = 17;
            this.xtbBeilGruppe_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_2
            // 
            this.xtbBeilGruppe_2.AcceptMinus = false;
            this.xtbBeilGruppe_2.AcceptSpaces = false;
            this.xtbBeilGruppe_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_2.DigitsDecimal = 0;
            this.xtbBeilGruppe_2.DigitsPredecimal = 1;
            this.xtbBeilGruppe_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_2.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_2.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBeilGruppe_2.Location = new System.Drawing.Point(22, 95);
            this.xtbBeilGruppe_2.MaxLength = 1;
            this.xtbBeilGruppe_2.Name = "xtbBeilGruppe_2";
            this.xtbBeilGruppe_2.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_2.ShortcutsEnabled = false;
            this.xtbBeilGruppe_2.ShowGroupSeparator = true;
            this.xtbBeilGruppe_2.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_2.Suppress_0_Values = false;
            this.xtbBeilGruppe_2.TabIndex = 14;
            this.xtbBeilGruppe_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // btnBeilDel_0
            // 
            this.btnBeilDel_0.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_0.Location = new System.Drawing.Point(219, 39);
            this.btnBeilDel_0.Name = "btnBeilDel_0";
            this.btnBeilDel_0.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_0.TabIndex = 10;
            this.btnBeilDel_0.UseVisualStyleBackColor = true;
            this.btnBeilDel_0.Click += new System.EventHandler(this.btnDel_Click);
            this.btnBeilDel_0.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_0
            // 
            appearance166.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_0.Appearance = appearance166;
            this.uDropDownBtnBeil_0.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.uDropDownBtnBeil_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_0.Location = new System.Drawing.Point(53, 39);
            this.uDropDownBtnBeil_0.Name = "uDropDownBtnBeil_0";
            this.uDropDownBtnBeil_0.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_0.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDown;
            this.uDropDownBtnBeil_0.TabIndex = 9;
            this.uDropDownBtnBeil_0.Text = "Auswählen";
            this.uDropDownBtnBeil_0.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_0.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_1
            // 
            appearance167.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_1.Appearance = appearance167;
            this.uDropDownBtnBeil_1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.uDropDownBtnBeil_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_1.Location = new System.Drawing.Point(53, 67);
            this.uDropDownBtnBeil_1.Name = "uDropDownBtnBeil_1";
            this.uDropDownBtnBeil_1.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDown;
            this.uDropDownBtnBeil_1.TabIndex = 12;
            this.uDropDownBtnBeil_1.Text = "Auswählen";
            this.uDropDownBtnBeil_1.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_1.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_2
            // 
            appearance168.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_2.Appearance = appearance168;
            this.uDropDownBtnBeil_2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.uDropDownBtnBeil_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_2.Location = new System.Drawing.Point(53, 95);
            this.uDropDownBtnBeil_2.Name = "uDropDownBtnBeil_2";
            this.uDropDownBtnBeil_2.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDown;
            this.uDropDownBtnBeil_2.TabIndex = 15;
            this.uDropDownBtnBeil_2.Text = "Auswählen";
            this.uDropDownBtnBeil_2.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_2.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_3
            // 
            appearance169.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_3.Appearance = appearance169;
            this.uDropDownBtnBeil_3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.uDropDownBtnBeil_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_3.Location = new System.Drawing.Point(53, 123);
            this.uDropDownBtnBeil_3.Name = "uDropDownBtnBeil_3";
            this.uDropDownBtnBeil_3.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_3.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDown;
            this.uDropDownBtnBeil_3.TabIndex = 18;
            this.uDropDownBtnBeil_3.Text = "Auswählen";
            this.uDropDownBtnBeil_3.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_3.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_4
            // 
            appearance170.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_4.Appearance = appearance170;
            this.uDropDownBtnBeil_4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.uDropDownBtnBeil_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_4.Location = new System.Drawing.Point(53, 151);
            this.uDropDownBtnBeil_4.Name = "uDropDownBtnBeil_4";
            this.uDropDownBtnBeil_4.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_4.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDown;
            this.uDropDownBtnBeil_4.TabIndex = 21;
            this.uDropDownBtnBeil_4.Text = "Auswählen";
            this.uDropDownBtnBeil_4.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
        }
        #endregion
    }
}
