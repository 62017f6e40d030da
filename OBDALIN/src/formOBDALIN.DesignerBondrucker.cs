using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBDALIN
{
    public partial class formOBDALIN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the receipt rows A to F and the invoice, delivery-note and filling forms of the Formulare tab.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALIN));
            Infragistics.Win.Appearance appearanceUltraLabel1001 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1011 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1041 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1051 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1061 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1071 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1081 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1091 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel1021 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel671 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel661 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel971 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel981 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel991 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel651 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel741 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel691 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel711 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel701 = new Infragistics.Win.Appearance();
            // 
            // tbFormBon_A
            // 
            this.tbFormBon_A.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBon_A.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBon_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBon_A.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBon_A.Location = new System.Drawing.Point(121, 256);
            this.tbFormBon_A.MaxLength = 12;
            this.tbFormBon_A.Name = "tbFormBon_A";
            this.tbFormBon_A.Size = new System.Drawing.Size(100, 20);
            this.tbFormBon_A.TabIndex = 146;
            this.tbFormBon_A.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBon_A.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBon_A.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBon_A.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBon_A.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKDispBon_A
            // 
            this.xtbFormKDispBon_A.AcceptMinus = false;
            this.xtbFormKDispBon_A.AcceptSpaces = false;
            this.xtbFormKDispBon_A.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKDispBon_A.DigitsDecimal = 0;
            this.xtbFormKDispBon_A.DigitsPredecimal = 3;
            this.xtbFormKDispBon_A.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKDispBon_A.ErlaubteSonderzeichen")));
            this.xtbFormKDispBon_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKDispBon_A.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKDispBon_A.FormateNumericOnLeave = true;
            this.xtbFormKDispBon_A.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormKDispBon_A.Location = new System.Drawing.Point(323, 256);
            this.xtbFormKDispBon_A.MaxLength = 0;
            this.xtbFormKDispBon_A.Name = "xtbFormKDispBon_A";
            this.xtbFormKDispBon_A.NumericAcceptStringEmpty = false;
            this.xtbFormKDispBon_A.ShortcutsEnabled = false;
            this.xtbFormKDispBon_A.ShowGroupSeparator = true;
            this.xtbFormKDispBon_A.Size = new System.Drawing.Size(30, 20);
            this.xtbFormKDispBon_A.Suppress_0_Values = true;
            this.xtbFormKDispBon_A.TabIndex = 148;
            this.xtbFormKDispBon_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKDispBon_A.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKDispBon_A.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKDispBon_A.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKDispBon_A.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBon_B
            // 
            this.tbFormBon_B.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBon_B.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBon_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBon_B.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBon_B.Location = new System.Drawing.Point(121, 276);
            this.tbFormBon_B.MaxLength = 12;
            this.tbFormBon_B.Name = "tbFormBon_B";
            this.tbFormBon_B.Size = new System.Drawing.Size(100, 20);
            this.tbFormBon_B.TabIndex = 146;
            this.tbFormBon_B.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBon_B.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBon_B.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBon_B.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBon_B.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerBon_B
            // 
            this.tbFormDruckerBon_B.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBon_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBon_B.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBon_B.Location = new System.Drawing.Point(222, 276);
            this.tbFormDruckerBon_B.MaxLength = 60;
            this.tbFormDruckerBon_B.Name = "tbFormDruckerBon_B";
            this.tbFormDruckerBon_B.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBon_B.TabIndex = 147;
            this.tbFormDruckerBon_B.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBon_B.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBon_B.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBon_B.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBon_B.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBon_B.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBon_B.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKDispBon_B
            // 
            this.xtbFormKDispBon_B.AcceptMinus = false;
            this.xtbFormKDispBon_B.AcceptSpaces = false;
            this.xtbFormKDispBon_B.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKDispBon_B.DigitsDecimal = 0;
            this.xtbFormKDispBon_B.DigitsPredecimal = 3;
            this.xtbFormKDispBon_B.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKDispBon_B.ErlaubteSonderzeichen")));
            this.xtbFormKDispBon_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKDispBon_B.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKDispBon_B.FormateNumericOnLeave = true;
            this.xtbFormKDispBon_B.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormKDispBon_B.Location = new System.Drawing.Point(323, 276);
            this.xtbFormKDispBon_B.MaxLength = 0;
            this.xtbFormKDispBon_B.Name = "xtbFormKDispBon_B";
            this.xtbFormKDispBon_B.NumericAcceptStringEmpty = false;
            this.xtbFormKDispBon_B.ShortcutsEnabled = false;
            this.xtbFormKDispBon_B.ShowGroupSeparator = true;
            this.xtbFormKDispBon_B.Size = new System.Drawing.Size(30, 20);
            this.xtbFormKDispBon_B.Suppress_0_Values = true;
            this.xtbFormKDispBon_B.TabIndex = 148;
            this.xtbFormKDispBon_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKDispBon_B.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKDispBon_B.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKDispBon_B.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKDispBon_B.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormKommBon_B
            // 
            this.tbFormKommBon_B.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormKommBon_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKommBon_B.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKommBon_B.Location = new System.Drawing.Point(354, 276);
            this.tbFormKommBon_B.MaxLength = 60;
            this.tbFormKommBon_B.Name = "tbFormKommBon_B";
            this.tbFormKommBon_B.Size = new System.Drawing.Size(96, 20);
            this.tbFormKommBon_B.TabIndex = 149;
            this.tbFormKommBon_B.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKommBon_B.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKommBon_B.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKommBon_B.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBon_C
            // 
            this.tbFormBon_C.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBon_C.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBon_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBon_C.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBon_C.Location = new System.Drawing.Point(121, 296);
            this.tbFormBon_C.MaxLength = 12;
            this.tbFormBon_C.Name = "tbFormBon_C";
            this.tbFormBon_C.Size = new System.Drawing.Size(100, 20);
            this.tbFormBon_C.TabIndex = 146;
            this.tbFormBon_C.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBon_C.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBon_C.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBon_C.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBon_C.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerBon_C
            // 
            this.tbFormDruckerBon_C.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBon_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBon_C.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBon_C.Location = new System.Drawing.Point(222, 296);
            this.tbFormDruckerBon_C.MaxLength = 60;
            this.tbFormDruckerBon_C.Name = "tbFormDruckerBon_C";
            this.tbFormDruckerBon_C.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBon_C.TabIndex = 147;
            this.tbFormDruckerBon_C.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBon_C.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBon_C.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBon_C.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBon_C.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBon_C.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBon_C.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKDispBon_C
            // 
            this.xtbFormKDispBon_C.AcceptMinus = false;
            this.xtbFormKDispBon_C.AcceptSpaces = false;
            this.xtbFormKDispBon_C.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKDispBon_C.DigitsDecimal = 0;
            this.xtbFormKDispBon_C.DigitsPredecimal = 3;
            this.xtbFormKDispBon_C.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKDispBon_C.ErlaubteSonderzeichen")));
            this.xtbFormKDispBon_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKDispBon_C.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKDispBon_C.FormateNumericOnLeave = true;
            this.xtbFormKDispBon_C.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormKDispBon_C.Location = new System.Drawing.Point(323, 296);
            this.xtbFormKDispBon_C.MaxLength = 0;
            this.xtbFormKDispBon_C.Name = "xtbFormKDispBon_C";
            this.xtbFormKDispBon_C.NumericAcceptStringEmpty = false;
            this.xtbFormKDispBon_C.ShortcutsEnabled = false;
            this.xtbFormKDispBon_C.ShowGroupSeparator = true;
            this.xtbFormKDispBon_C.Size = new System.Drawing.Size(30, 20);
            this.xtbFormKDispBon_C.Suppress_0_Values = true;
            this.xtbFormKDispBon_C.TabIndex = 148;
            this.xtbFormKDispBon_C.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKDispBon_C.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKDispBon_C.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKDispBon_C.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKDispBon_C.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormKommBon_C
            // 
            this.tbFormKommBon_C.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormKommBon_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKommBon_C.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKommBon_C.Location = new System.Drawing.Point(354, 296);
            this.tbFormKommBon_C.MaxLength = 60;
            this.tbFormKommBon_C.Name = "tbFormKommBon_C";
            this.tbFormKommBon_C.Size = new System.Drawing.Size(96, 20);
            this.tbFormKommBon_C.TabIndex = 149;
            this.tbFormKommBon_C.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKommBon_C.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKommBon_C.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKommBon_C.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBon_D
            // 
            this.tbFormBon_D.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBon_D.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBon_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBon_D.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBon_D.Location = new System.Drawing.Point(121, 316);
            this.tbFormBon_D.MaxLength = 12;
            this.tbFormBon_D.Name = "tbFormBon_D";
            this.tbFormBon_D.Size = new System.Drawing.Size(100, 20);
            this.tbFormBon_D.TabIndex = 146;
            this.tbFormBon_D.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBon_D.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBon_D.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBon_D.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBon_D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerBon_D
            // 
            this.tbFormDruckerBon_D.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBon_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBon_D.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBon_D.Location = new System.Drawing.Point(222, 316);
            this.tbFormDruckerBon_D.MaxLength = 60;
            this.tbFormDruckerBon_D.Name = "tbFormDruckerBon_D";
            this.tbFormDruckerBon_D.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBon_D.TabIndex = 147;
            this.tbFormDruckerBon_D.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBon_D.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBon_D.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBon_D.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBon_D.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBon_D.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBon_D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKDispBon_D
            // 
            this.xtbFormKDispBon_D.AcceptMinus = false;
            this.xtbFormKDispBon_D.AcceptSpaces = false;
            this.xtbFormKDispBon_D.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKDispBon_D.DigitsDecimal = 0;
            this.xtbFormKDispBon_D.DigitsPredecimal = 3;
            this.xtbFormKDispBon_D.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKDispBon_D.ErlaubteSonderzeichen")));
            this.xtbFormKDispBon_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKDispBon_D.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKDispBon_D.FormateNumericOnLeave = true;
            this.xtbFormKDispBon_D.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormKDispBon_D.Location = new System.Drawing.Point(323, 316);
            this.xtbFormKDispBon_D.MaxLength = 0;
            this.xtbFormKDispBon_D.Name = "xtbFormKDispBon_D";
            this.xtbFormKDispBon_D.NumericAcceptStringEmpty = false;
            this.xtbFormKDispBon_D.ShortcutsEnabled = false;
            this.xtbFormKDispBon_D.ShowGroupSeparator = true;
            this.xtbFormKDispBon_D.Size = new System.Drawing.Size(30, 20);
            this.xtbFormKDispBon_D.Suppress_0_Values = true;
            this.xtbFormKDispBon_D.TabIndex = 148;
            this.xtbFormKDispBon_D.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKDispBon_D.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKDispBon_D.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKDispBon_D.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKDispBon_D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormKommBon_D
            // 
            this.tbFormKommBon_D.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormKommBon_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKommBon_D.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKommBon_D.Location = new System.Drawing.Point(354, 316);
            this.tbFormKommBon_D.MaxLength = 60;
            this.tbFormKommBon_D.Name = "tbFormKommBon_D";
            this.tbFormKommBon_D.Size = new System.Drawing.Size(96, 20);
            this.tbFormKommBon_D.TabIndex = 149;
            this.tbFormKommBon_D.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKommBon_D.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKommBon_D.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKommBon_D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBon_E
            // 
            this.tbFormBon_E.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBon_E.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBon_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBon_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBon_E.Location = new System.Drawing.Point(121, 336);
            this.tbFormBon_E.MaxLength = 12;
            this.tbFormBon_E.Name = "tbFormBon_E";
            this.tbFormBon_E.Size = new System.Drawing.Size(100, 20);
            this.tbFormBon_E.TabIndex = 146;
            this.tbFormBon_E.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBon_E.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBon_E.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBon_E.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBon_E.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerBon_E
            // 
            this.tbFormDruckerBon_E.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBon_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBon_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBon_E.Location = new System.Drawing.Point(222, 336);
            this.tbFormDruckerBon_E.MaxLength = 60;
            this.tbFormDruckerBon_E.Name = "tbFormDruckerBon_E";
            this.tbFormDruckerBon_E.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBon_E.TabIndex = 147;
            this.tbFormDruckerBon_E.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBon_E.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBon_E.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBon_E.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBon_E.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBon_E.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBon_E.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKDispBon_E
            // 
            this.xtbFormKDispBon_E.AcceptMinus = false;
            this.xtbFormKDispBon_E.AcceptSpaces = false;
            this.xtbFormKDispBon_E.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKDispBon_E.DigitsDecimal = 0;
            this.xtbFormKDispBon_E.DigitsPredecimal = 3;
            this.xtbFormKDispBon_E.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKDispBon_E.ErlaubteSonderzeichen")));
            this.xtbFormKDispBon_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKDispBon_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKDispBon_E.FormateNumericOnLeave = true;
            this.xtbFormKDispBon_E.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormKDispBon_E.Location = new System.Drawing.Point(323, 336);
            this.xtbFormKDispBon_E.MaxLength = 0;
            this.xtbFormKDispBon_E.Name = "xtbFormKDispBon_E";
            this.xtbFormKDispBon_E.NumericAcceptStringEmpty = false;
            this.xtbFormKDispBon_E.ShortcutsEnabled = false;
            this.xtbFormKDispBon_E.ShowGroupSeparator = true;
            this.xtbFormKDispBon_E.Size = new System.Drawing.Size(30, 20);
            this.xtbFormKDispBon_E.Suppress_0_Values = true;
            this.xtbFormKDispBon_E.TabIndex = 148;
            this.xtbFormKDispBon_E.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKDispBon_E.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKDispBon_E.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKDispBon_E.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKDispBon_E.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormKommBon_E
            // 
            this.tbFormKommBon_E.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormKommBon_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKommBon_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKommBon_E.Location = new System.Drawing.Point(354, 336);
            this.tbFormKommBon_E.MaxLength = 60;
            this.tbFormKommBon_E.Name = "tbFormKommBon_E";
            this.tbFormKommBon_E.Size = new System.Drawing.Size(96, 20);
            this.tbFormKommBon_E.TabIndex = 149;
            this.tbFormKommBon_E.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKommBon_E.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKommBon_E.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKommBon_E.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBon_F
            // 
            this.tbFormBon_F.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBon_F.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormBon_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBon_F.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBon_F.Location = new System.Drawing.Point(121, 356);
            this.tbFormBon_F.MaxLength = 12;
            this.tbFormBon_F.Name = "tbFormBon_F";
            this.tbFormBon_F.Size = new System.Drawing.Size(100, 20);
            this.tbFormBon_F.TabIndex = 146;
            this.tbFormBon_F.DoubleClick += new System.EventHandler(this.tbForm_DoubleClick);
            this.tbFormBon_F.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBon_F.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBon_F.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBon_F.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerBon_F
            // 
            this.tbFormDruckerBon_F.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBon_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBon_F.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBon_F.Location = new System.Drawing.Point(222, 356);
            this.tbFormDruckerBon_F.MaxLength = 60;
            this.tbFormDruckerBon_F.Name = "tbFormDruckerBon_F";
            this.tbFormDruckerBon_F.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBon_F.TabIndex = 147;
            this.tbFormDruckerBon_F.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBon_F.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBon_F.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBon_F.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBon_F.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBon_F.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBon_F.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbFormKDispBon_F
            // 
            this.xtbFormKDispBon_F.AcceptMinus = false;
            this.xtbFormKDispBon_F.AcceptSpaces = false;
            this.xtbFormKDispBon_F.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormKDispBon_F.DigitsDecimal = 0;
            this.xtbFormKDispBon_F.DigitsPredecimal = 3;
            this.xtbFormKDispBon_F.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormKDispBon_F.ErlaubteSonderzeichen")));
            this.xtbFormKDispBon_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormKDispBon_F.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormKDispBon_F.FormateNumericOnLeave = true;
            this.xtbFormKDispBon_F.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbFormKDispBon_F.Location = new System.Drawing.Point(323, 356);
            this.xtbFormKDispBon_F.MaxLength = 0;
            this.xtbFormKDispBon_F.Name = "xtbFormKDispBon_F";
            this.xtbFormKDispBon_F.NumericAcceptStringEmpty = false;
            this.xtbFormKDispBon_F.ShortcutsEnabled = false;
            this.xtbFormKDispBon_F.ShowGroupSeparator = true;
            this.xtbFormKDispBon_F.Size = new System.Drawing.Size(30, 20);
            this.xtbFormKDispBon_F.Suppress_0_Values = true;
            this.xtbFormKDispBon_F.TabIndex = 148;
            this.xtbFormKDispBon_F.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormKDispBon_F.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormKDispBon_F.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormKDispBon_F.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormKDispBon_F.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormKommBon_F
            // 
            this.tbFormKommBon_F.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormKommBon_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKommBon_F.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKommBon_F.Location = new System.Drawing.Point(354, 356);
            this.tbFormKommBon_F.MaxLength = 60;
            this.tbFormKommBon_F.Name = "tbFormKommBon_F";
            this.tbFormKommBon_F.Size = new System.Drawing.Size(96, 20);
            this.tbFormKommBon_F.TabIndex = 149;
            this.tbFormKommBon_F.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKommBon_F.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKommBon_F.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKommBon_F.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel100
            // 
            appearanceUltraLabel1001.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1001.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel100.Appearance = appearanceUltraLabel1001;
            this.ultraLabel100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel100.Location = new System.Drawing.Point(3, 259);
            this.ultraLabel100.Name = "ultraLabel100";
            this.ultraLabel100.Size = new System.Drawing.Size(84, 17);
            this.ultraLabel100.TabIndex = 152;
            this.ultraLabel100.Text = "Bondrucker A:";
            // 
            // ultraLabel101
            // 
            appearanceUltraLabel1011.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1011.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel101.Appearance = appearanceUltraLabel1011;
            this.ultraLabel101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel101.Location = new System.Drawing.Point(105, 259);
            this.ultraLabel101.Name = "ultraLabel101";
            this.ultraLabel101.Size = new System.Drawing.Size(9, 17);
            this.ultraLabel101.TabIndex = 174;
            this.ultraLabel101.Text = "x";
            // 
            // ultraLabel104
            // 
            appearanceUltraLabel1041.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1041.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel104.Appearance = appearanceUltraLabel1041;
            this.ultraLabel104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel104.Location = new System.Drawing.Point(3, 279);
            this.ultraLabel104.Name = "ultraLabel104";
            this.ultraLabel104.Size = new System.Drawing.Size(84, 17);
            this.ultraLabel104.TabIndex = 152;
            this.ultraLabel104.Text = "Bondrucker B:";
            // 
            // ultraLabel105
            // 
            appearanceUltraLabel1051.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1051.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel105.Appearance = appearanceUltraLabel1051;
            this.ultraLabel105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel105.Location = new System.Drawing.Point(105, 279);
            this.ultraLabel105.Name = "ultraLabel105";
            this.ultraLabel105.Size = new System.Drawing.Size(9, 17);
            this.ultraLabel105.TabIndex = 174;
            this.ultraLabel105.Text = "x";
            // 
            // ultraLabel106
            // 
            appearanceUltraLabel1061.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1061.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel106.Appearance = appearanceUltraLabel1061;
            this.ultraLabel106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel106.Location = new System.Drawing.Point(3, 299);
            this.ultraLabel106.Name = "ultraLabel106";
            this.ultraLabel106.Size = new System.Drawing.Size(84, 17);
            this.ultraLabel106.TabIndex = 152;
            this.ultraLabel106.Text = "Bondrucker C:";
            // 
            // ultraLabel107
            // 
            appearanceUltraLabel1071.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1071.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel107.Appearance = appearanceUltraLabel1071;
            this.ultraLabel107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel107.Location = new System.Drawing.Point(105, 299);
            this.ultraLabel107.Name = "ultraLabel107";
            this.ultraLabel107.Size = new System.Drawing.Size(9, 17);
            this.ultraLabel107.TabIndex = 174;
            this.ultraLabel107.Text = "x";
            // 
            // ultraLabel108
            // 
            appearanceUltraLabel1081.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1081.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel108.Appearance = appearanceUltraLabel1081;
            this.ultraLabel108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel108.Location = new System.Drawing.Point(3, 319);
            this.ultraLabel108.Name = "ultraLabel108";
            this.ultraLabel108.Size = new System.Drawing.Size(84, 17);
            this.ultraLabel108.TabIndex = 152;
            this.ultraLabel108.Text = "Bondrucker D:";
            // 
            // ultraLabel109
            // 
            appearanceUltraLabel1091.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1091.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel109.Appearance = appearanceUltraLabel1091;
            this.ultraLabel109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel109.Location = new System.Drawing.Point(105, 319);
            this.ultraLabel109.Name = "ultraLabel109";
            this.ultraLabel109.Size = new System.Drawing.Size(9, 17);
            this.ultraLabel109.TabIndex = 174;
            this.ultraLabel109.Text = "x";
            // 
            // ultraLabel110
            // 
            appearanceUltraLabel1101.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1101.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel110.Appearance = appearanceUltraLabel1101;
            this.ultraLabel110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel110.Location = new System.Drawing.Point(3, 339);
            this.ultraLabel110.Name = "ultraLabel110";
            this.ultraLabel110.Size = new System.Drawing.Size(84, 17);
            this.ultraLabel110.TabIndex = 152;
            this.ultraLabel110.Text = "Bondrucker E:";
            // 
            // ultraLabel111
            // 
            appearanceUltraLabel1111.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1111.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel111.Appearance = appearanceUltraLabel1111;
            this.ultraLabel111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel111.Location = new System.Drawing.Point(105, 339);
            this.ultraLabel111.Name = "ultraLabel111";
            this.ultraLabel111.Size = new System.Drawing.Size(9, 17);
            this.ultraLabel111.TabIndex = 174;
            this.ultraLabel111.Text = "x";
            // 
            // ultraLabel112
            // 
            appearanceUltraLabel1121.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1121.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel112.Appearance = appearanceUltraLabel1121;
            this.ultraLabel112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel112.Location = new System.Drawing.Point(3, 359);
            this.ultraLabel112.Name = "ultraLabel112";
            this.ultraLabel112.Size = new System.Drawing.Size(84, 17);
            this.ultraLabel112.TabIndex = 152;
            this.ultraLabel112.Text = "Bondrucker F:";
            // 
            // ultraLabel113
            // 
            appearanceUltraLabel1131.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1131.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel113.Appearance = appearanceUltraLabel1131;
            this.ultraLabel113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel113.Location = new System.Drawing.Point(105, 359);
            this.ultraLabel113.Name = "ultraLabel113";
            this.ultraLabel113.Size = new System.Drawing.Size(9, 17);
            this.ultraLabel113.TabIndex = 174;
            this.ultraLabel113.Text = "x";
            // 
            // ultraLabel115
            // 
            appearanceUltraLabel1151.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1151.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel115.Appearance = appearanceUltraLabel1151;
            this.ultraLabel115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel115.Location = new System.Drawing.Point(3, 379);
            this.ultraLabel115.Name = "ultraLabel115";
            this.ultraLabel115.Size = new System.Drawing.Size(84, 17);
            this.ultraLabel115.TabIndex = 152;
            this.ultraLabel115.Text = "Bondrucker G:";
            // 
            // ultraLabel102
            // 
            appearanceUltraLabel1021.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel1021.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel102.Appearance = appearanceUltraLabel1021;
            this.ultraLabel102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel102.Location = new System.Drawing.Point(323, 241);
            this.ultraLabel102.Name = "ultraLabel102";
            this.ultraLabel102.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel102.TabIndex = 99;
            this.ultraLabel102.Text = "KDisp";
            // 
            // tbFormRg_2
            // 
            this.tbFormRg_2.BackColor = Color.FromArgb(215, 228, 242);
            this.tbFormRg_2.CharacterCasing = CharacterCasing.Upper;
            this.tbFormRg_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormRg_2.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormRg_2.Location = new System.Drawing.Point(339, 30);
            this.tbFormRg_2.MaxLength = 12;
            this.tbFormRg_2.Name = "tbFormRg_2";
            this.tbFormRg_2.Size = new Size(100, 20);
            this.tbFormRg_2.TabIndex = 19;
            this.tbFormRg_2.DoubleClick += new EventHandler(this.tbForm_DoubleClick);
            this.tbFormRg_2.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormRg_2.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormRg_2.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormRg_2.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormRg_3
            // 
            this.tbFormRg_3.BackColor = Color.FromArgb(215, 228, 242);
            this.tbFormRg_3.CharacterCasing = CharacterCasing.Upper;
            this.tbFormRg_3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormRg_3.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormRg_3.Location = new System.Drawing.Point(557, 30);
            this.tbFormRg_3.MaxLength = 12;
            this.tbFormRg_3.Name = "tbFormRg_3";
            this.tbFormRg_3.Size = new Size(100, 20);
            this.tbFormRg_3.TabIndex = 19;
            this.tbFormRg_3.DoubleClick += new EventHandler(this.tbForm_DoubleClick);
            this.tbFormRg_3.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormRg_3.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormRg_3.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormRg_3.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerRg_1
            // 
            this.tbFormDruckerRg_1.BackColor = Color.OldLace;
            this.tbFormDruckerRg_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormDruckerRg_1.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormDruckerRg_1.Location = new System.Drawing.Point(222, 30);
            this.tbFormDruckerRg_1.MaxLength = 60;
            this.tbFormDruckerRg_1.Name = "tbFormDruckerRg_1";
            this.tbFormDruckerRg_1.Size = new Size(100, 20);
            this.tbFormDruckerRg_1.TabIndex = 20;
            this.tbFormDruckerRg_1.DoubleClick += new EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerRg_1.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormDruckerRg_1.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerRg_1.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormDruckerRg_1.MouseLeave += new EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerRg_1.MouseHover += new EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerRg_1.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerRg_2
            // 
            this.tbFormDruckerRg_2.BackColor = Color.OldLace;
            this.tbFormDruckerRg_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormDruckerRg_2.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormDruckerRg_2.Location = new System.Drawing.Point(440, 30);
            this.tbFormDruckerRg_2.MaxLength = 60;
            this.tbFormDruckerRg_2.Name = "tbFormDruckerRg_2";
            this.tbFormDruckerRg_2.Size = new Size(100, 20);
            this.tbFormDruckerRg_2.TabIndex = 20;
            this.tbFormDruckerRg_2.DoubleClick += new EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerRg_2.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormDruckerRg_2.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerRg_2.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormDruckerRg_2.MouseLeave += new EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerRg_2.MouseHover += new EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerRg_2.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormSRg_1
            // 
            this.tbFormSRg_1.BackColor = SystemColors.Window;
            this.tbFormSRg_1.CharacterCasing = CharacterCasing.Upper;
            this.tbFormSRg_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormSRg_1.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormSRg_1.Location = new System.Drawing.Point(121, 170);
            this.tbFormSRg_1.MaxLength = 12;
            this.tbFormSRg_1.Name = "tbFormSRg_1";
            this.tbFormSRg_1.Size = new Size(100, 20);
            this.tbFormSRg_1.TabIndex = 74;
            this.tbFormSRg_1.DoubleClick += new EventHandler(this.tbForm_DoubleClick);
            this.tbFormSRg_1.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormSRg_1.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormSRg_1.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormSRg_1.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormSRg_2
            // 
            this.tbFormSRg_2.BackColor = SystemColors.Window;
            this.tbFormSRg_2.CharacterCasing = CharacterCasing.Upper;
            this.tbFormSRg_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormSRg_2.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormSRg_2.Location = new System.Drawing.Point(339, 170);
            this.tbFormSRg_2.MaxLength = 12;
            this.tbFormSRg_2.Name = "tbFormSRg_2";
            this.tbFormSRg_2.Size = new Size(100, 20);
            this.tbFormSRg_2.TabIndex = 74;
            this.tbFormSRg_2.DoubleClick += new EventHandler(this.tbForm_DoubleClick);
            this.tbFormSRg_2.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormSRg_2.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormSRg_2.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormSRg_2.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerSRg_2
            // 
            this.tbFormDruckerSRg_2.BackColor = Color.OldLace;
            this.tbFormDruckerSRg_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormDruckerSRg_2.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormDruckerSRg_2.Location = new System.Drawing.Point(440, 170);
            this.tbFormDruckerSRg_2.MaxLength = 60;
            this.tbFormDruckerSRg_2.Name = "tbFormDruckerSRg_2";
            this.tbFormDruckerSRg_2.Size = new Size(100, 20);
            this.tbFormDruckerSRg_2.TabIndex = 80;
            this.tbFormDruckerSRg_2.DoubleClick += new EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerSRg_2.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormDruckerSRg_2.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerSRg_2.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormDruckerSRg_2.MouseLeave += new EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerSRg_2.MouseHover += new EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerSRg_2.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormLs
            // 
            this.tbFormLs.BackColor = SystemColors.Window;
            this.tbFormLs.CharacterCasing = CharacterCasing.Upper;
            this.tbFormLs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormLs.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormLs.Location = new System.Drawing.Point(121, 190);
            this.tbFormLs.MaxLength = 12;
            this.tbFormLs.Name = "tbFormLs";
            this.tbFormLs.Size = new Size(100, 20);
            this.tbFormLs.TabIndex = 74;
            this.tbFormLs.DoubleClick += new EventHandler(this.tbForm_DoubleClick);
            this.tbFormLs.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormLs.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormLs.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormLs.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerLs
            // 
            this.tbFormDruckerLs.BackColor = Color.OldLace;
            this.tbFormDruckerLs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormDruckerLs.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormDruckerLs.Location = new System.Drawing.Point(222, 190);
            this.tbFormDruckerLs.MaxLength = 60;
            this.tbFormDruckerLs.Name = "tbFormDruckerLs";
            this.tbFormDruckerLs.Size = new Size(100, 20);
            this.tbFormDruckerLs.TabIndex = 75;
            this.tbFormDruckerLs.DoubleClick += new EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerLs.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormDruckerLs.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerLs.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormDruckerLs.MouseLeave += new EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerLs.MouseHover += new EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerLs.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormLsGraf
            // 
            this.tbFormLsGraf.BackColor = SystemColors.Window;
            this.tbFormLsGraf.CharacterCasing = CharacterCasing.Upper;
            this.tbFormLsGraf.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormLsGraf.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormLsGraf.Location = new System.Drawing.Point(121, 210);
            this.tbFormLsGraf.MaxLength = 12;
            this.tbFormLsGraf.Name = "tbFormLsGraf";
            this.tbFormLsGraf.Size = new Size(100, 20);
            this.tbFormLsGraf.TabIndex = 74;
            this.tbFormLsGraf.DoubleClick += new EventHandler(this.tbForm_DoubleClick);
            this.tbFormLsGraf.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormLsGraf.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormLsGraf.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormLsGraf.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormDruckerLsGraf
            // 
            this.tbFormDruckerLsGraf.BackColor = Color.OldLace;
            this.tbFormDruckerLsGraf.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormDruckerLsGraf.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormDruckerLsGraf.Location = new System.Drawing.Point(222, 210);
            this.tbFormDruckerLsGraf.MaxLength = 60;
            this.tbFormDruckerLsGraf.Name = "tbFormDruckerLsGraf";
            this.tbFormDruckerLsGraf.Size = new Size(100, 20);
            this.tbFormDruckerLsGraf.TabIndex = 75;
            this.tbFormDruckerLsGraf.DoubleClick += new EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerLsGraf.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormDruckerLsGraf.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerLsGraf.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormDruckerLsGraf.MouseLeave += new EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerLsGraf.MouseHover += new EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerLsGraf.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormFass
            // 
            this.tbFormFass.BackColor = SystemColors.Window;
            this.tbFormFass.CharacterCasing = CharacterCasing.Upper;
            this.tbFormFass.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbFormFass.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbFormFass.Location = new System.Drawing.Point(121, 230);
            this.tbFormFass.MaxLength = 12;
            this.tbFormFass.Name = "tbFormFass";
            this.tbFormFass.Size = new Size(100, 20);
            this.tbFormFass.TabIndex = 74;
            this.tbFormFass.DoubleClick += new EventHandler(this.tbForm_DoubleClick);
            this.tbFormFass.Enter += new EventHandler(this.textBox_Enter);
            this.tbFormFass.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbFormFass.Leave += new EventHandler(this.textBox_Leave);
            this.tbFormFass.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel67
            // 
            appearanceUltraLabel671.BackColor = Color.Transparent;
            appearanceUltraLabel671.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel67.Appearance = appearanceUltraLabel671;
            this.ultraLabel67.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ultraLabel67.Location = new System.Drawing.Point(4, 35);
            this.ultraLabel67.Name = "ultraLabel67";
            this.ultraLabel67.Size = new Size(111, 19);
            this.ultraLabel67.TabIndex = 73;
            this.ultraLabel67.Text = "Rechnung:";
            // 
            // ultraLabel66
            // 
            appearanceUltraLabel661.BackColor = Color.Transparent;
            appearanceUltraLabel661.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel66.Appearance = appearanceUltraLabel661;
            this.ultraLabel66.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ultraLabel66.Location = new System.Drawing.Point(4, 55);
            this.ultraLabel66.Name = "ultraLabel66";
            this.ultraLabel66.Size = new Size(111, 19);
            this.ultraLabel66.TabIndex = 73;
            this.ultraLabel66.Text = "Kundenbon:";
            // 
            // ultraLabel97
            // 
            appearanceUltraLabel971.BackColor = Color.Transparent;
            appearanceUltraLabel971.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel97.Appearance = appearanceUltraLabel971;
            this.ultraLabel97.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ultraLabel97.Location = new System.Drawing.Point(4, 195);
            this.ultraLabel97.Name = "ultraLabel97";
            this.ultraLabel97.Size = new Size(111, 19);
            this.ultraLabel97.TabIndex = 73;
            this.ultraLabel97.Text = "Lieferschein:";
            // 
            // ultraLabel98
            // 
            appearanceUltraLabel981.BackColor = Color.Transparent;
            appearanceUltraLabel981.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel98.Appearance = appearanceUltraLabel981;
            this.ultraLabel98.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ultraLabel98.Location = new System.Drawing.Point(4, 215);
            this.ultraLabel98.Name = "ultraLabel98";
            this.ultraLabel98.Size = new Size(111, 19);
            this.ultraLabel98.TabIndex = 73;
            this.ultraLabel98.Text = "Lieferschein graf.:";
            // 
            // ultraLabel99
            // 
            appearanceUltraLabel991.BackColor = Color.Transparent;
            appearanceUltraLabel991.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel99.Appearance = appearanceUltraLabel991;
            this.ultraLabel99.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ultraLabel99.Location = new System.Drawing.Point(4, 235);
            this.ultraLabel99.Name = "ultraLabel99";
            this.ultraLabel99.Size = new Size(111, 19);
            this.ultraLabel99.TabIndex = 73;
            this.ultraLabel99.Text = "Fassung:";
            // 
            // ultraLabel65
            // 
            appearanceUltraLabel651.BackColor = Color.Transparent;
            appearanceUltraLabel651.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel65.Appearance = appearanceUltraLabel651;
            this.ultraLabel65.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.ultraLabel65.Location = new System.Drawing.Point(106, 35);
            this.ultraLabel65.Name = "ultraLabel65";
            this.ultraLabel65.Size = new Size(19, 19);
            this.ultraLabel65.TabIndex = 61;
            this.ultraLabel65.Text = "1:";
            // 
            // ultraLabel3
            // 
            appearanceUltraLabel31.BackColor = Color.Transparent;
            appearanceUltraLabel31.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel3.Appearance = appearanceUltraLabel31;
            this.ultraLabel3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.ultraLabel3.Location = new System.Drawing.Point(324, 35);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(19, 19);
            this.ultraLabel3.TabIndex = 61;
            this.ultraLabel3.Text = "2:";
            // 
            // ultraLabel74
            // 
            appearanceUltraLabel741.BackColor = Color.Transparent;
            appearanceUltraLabel741.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel74.Appearance = appearanceUltraLabel741;
            this.ultraLabel74.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.ultraLabel74.Location = new System.Drawing.Point(106, 55);
            this.ultraLabel74.Name = "ultraLabel74";
            this.ultraLabel74.Size = new Size(19, 19);
            this.ultraLabel74.TabIndex = 61;
            this.ultraLabel74.Text = "1:";
            // 
            // ultraLabel69
            // 
            appearanceUltraLabel691.BackColor = Color.Transparent;
            appearanceUltraLabel691.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel69.Appearance = appearanceUltraLabel691;
            this.ultraLabel69.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.ultraLabel69.Location = new System.Drawing.Point(324, 55);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new Size(19, 19);
            this.ultraLabel69.TabIndex = 61;
            this.ultraLabel69.Text = "2:";
            // 
            // ultraLabel71
            // 
            appearanceUltraLabel711.BackColor = Color.Transparent;
            appearanceUltraLabel711.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel71.Appearance = appearanceUltraLabel711;
            this.ultraLabel71.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.ultraLabel71.Location = new System.Drawing.Point(121, 11);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new Size(74, 19);
            this.ultraLabel71.TabIndex = 5;
            this.ultraLabel71.Text = "Formular";
            // 
            // ultraLabel70
            // 
            appearanceUltraLabel701.BackColor = Color.Transparent;
            appearanceUltraLabel701.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel70.Appearance = appearanceUltraLabel701;
            this.ultraLabel70.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.ultraLabel70.Location = new System.Drawing.Point(222, 11);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new Size(74, 19);
            this.ultraLabel70.TabIndex = 5;
            this.ultraLabel70.Text = "Drucker";
            // 
            // btnFormBon_A
            // 
            this.btnFormBon_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBon_A.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBon_A.Location = new System.Drawing.Point(454, 256);
            this.btnFormBon_A.Name = "btnFormBon_A";
            this.btnFormBon_A.Size = new System.Drawing.Size(18, 20);
            this.btnFormBon_A.TabIndex = 211;
            this.btnFormBon_A.Text = "...";
            this.btnFormBon_A.UseVisualStyleBackColor = true;
            // 
            // btnFormBon_B
            // 
            this.btnFormBon_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBon_B.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBon_B.Location = new System.Drawing.Point(454, 276);
            this.btnFormBon_B.Name = "btnFormBon_B";
            this.btnFormBon_B.Size = new System.Drawing.Size(18, 20);
            this.btnFormBon_B.TabIndex = 211;
            this.btnFormBon_B.Text = "...";
            this.btnFormBon_B.UseVisualStyleBackColor = true;
            // 
            // btnFormBon_C
            // 
            this.btnFormBon_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBon_C.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBon_C.Location = new System.Drawing.Point(454, 296);
            this.btnFormBon_C.Name = "btnFormBon_C";
            this.btnFormBon_C.Size = new System.Drawing.Size(18, 20);
            this.btnFormBon_C.TabIndex = 211;
            this.btnFormBon_C.Text = "...";
            this.btnFormBon_C.UseVisualStyleBackColor = true;
            // 
            // btnFormBon_D
            // 
            this.btnFormBon_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBon_D.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBon_D.Location = new System.Drawing.Point(454, 316);
            this.btnFormBon_D.Name = "btnFormBon_D";
            this.btnFormBon_D.Size = new System.Drawing.Size(18, 20);
            this.btnFormBon_D.TabIndex = 211;
            this.btnFormBon_D.Text = "...";
            this.btnFormBon_D.UseVisualStyleBackColor = true;
            // 
            // btnFormBon_E
            // 
            this.btnFormBon_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBon_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBon_E.Location = new System.Drawing.Point(454, 336);
            this.btnFormBon_E.Name = "btnFormBon_E";
            this.btnFormBon_E.Size = new System.Drawing.Size(18, 20);
            this.btnFormBon_E.TabIndex = 211;
            this.btnFormBon_E.Text = "...";
            this.btnFormBon_E.UseVisualStyleBackColor = true;
            // 
            // btnFormBon_F
            // 
            this.btnFormBon_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBon_F.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBon_F.Location = new System.Drawing.Point(454, 356);
            this.btnFormBon_F.Name = "btnFormBon_F";
            this.btnFormBon_F.Size = new System.Drawing.Size(18, 20);
            this.btnFormBon_F.TabIndex = 211;
            this.btnFormBon_F.Text = "...";
            this.btnFormBon_F.UseVisualStyleBackColor = true;
            // 
            // btnFormBon_G
            // 
            this.btnFormBon_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBon_G.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBon_G.Location = new System.Drawing.Point(454, 376);
            this.btnFormBon_G.Name = "btnFormBon_G";
            this.btnFormBon_G.Size = new System.Drawing.Size(18, 20);
            this.btnFormBon_G.TabIndex = 211;
            this.btnFormBon_G.Text = "...";
            this.btnFormBon_G.UseVisualStyleBackColor = true;
            // 
            // btnFormBon_H
            // 
            this.btnFormBon_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBon_H.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBon_H.Location = new System.Drawing.Point(454, 396);
            this.btnFormBon_H.Name = "btnFormBon_H";
            this.btnFormBon_H.Size = new System.Drawing.Size(18, 20);
            this.btnFormBon_H.TabIndex = 211;
            this.btnFormBon_H.Text = "...";
            this.btnFormBon_H.UseVisualStyleBackColor = true;
            // 
            // btnRptDesigner
            // 
            this.btnRptDesigner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRptDesigner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnRptDesigner.Location = new System.Drawing.Point(560, 215);
            this.btnRptDesigner.Name = "btnRptDesigner";
            this.btnRptDesigner.Size = new System.Drawing.Size(168, 22);
            this.btnRptDesigner.TabIndex = 211;
            this.btnRptDesigner.Text = "Bonlayout";
            this.btnRptDesigner.UseVisualStyleBackColor = true;
            this.btnRptDesigner.Click += new System.EventHandler(this.btnRptDesigner_Click);
            // 
            // btnFormAnzBearb
            // 
            this.btnFormAnzBearb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormAnzBearb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormAnzBearb.Location = new System.Drawing.Point(81, 236);
            this.btnFormAnzBearb.Name = "btnFormAnzBearb";
            this.btnFormAnzBearb.Size = new System.Drawing.Size(36, 20);
            this.btnFormAnzBearb.TabIndex = 211;
            this.btnFormAnzBearb.Text = "Anz.";
            this.btnFormAnzBearb.UseVisualStyleBackColor = true;
            // 
            // btnFormDruckerAnz
            // 
            this.btnFormDruckerAnz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormDruckerAnz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormDruckerAnz.Location = new System.Drawing.Point(222, 236);
            this.btnFormDruckerAnz.Name = "btnFormDruckerAnz";
            this.btnFormDruckerAnz.Size = new System.Drawing.Size(100, 20);
            this.btnFormDruckerAnz.TabIndex = 211;
            this.btnFormDruckerAnz.Text = "Drucker";
            this.btnFormDruckerAnz.UseVisualStyleBackColor = true;
            // 
            // btnFormBonStDel
            // 
            this.btnFormBonStDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBonStDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBonStDel.Location = new System.Drawing.Point(9, 200);
            this.btnFormBonStDel.Name = "btnFormBonStDel";
            this.btnFormBonStDel.Size = new System.Drawing.Size(80, 22);
            this.btnFormBonStDel.TabIndex = 211;
            this.btnFormBonStDel.Text = "Löschen";
            this.btnFormBonStDel.UseVisualStyleBackColor = true;
        }
    }
}
