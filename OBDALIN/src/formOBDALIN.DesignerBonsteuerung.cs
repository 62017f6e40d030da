using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Collections.Generic;

namespace OBDALIN
{
    public partial class formOBDALIN : System.Windows.Forms.Form
    {
        #region Vom Windows Form Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALIN));
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();

            tbFormBonSt_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);

            tbFormBonSt_8.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonSt_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonSt_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonSt_8.Location = new System.Drawing.Point(15, 262);
            this.tbFormBonSt_8.MaxLength = 20;
            this.tbFormBonSt_8.Name = "tbFormBonSt_8";
            this.tbFormBonSt_8.Size = new System.Drawing.Size(104, 20);
            this.tbFormBonSt_8.TabIndex = 34;
            this.tbFormBonSt_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonSt_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonSt_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonSt_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonSt_7
            // 
            tbFormBonSt_7.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonSt_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonSt_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonSt_7.Location = new System.Drawing.Point(15, 240);
            this.tbFormBonSt_7.MaxLength = 20;
            this.tbFormBonSt_7.Name = "tbFormBonSt_7";
            this.tbFormBonSt_7.Size = new System.Drawing.Size(104, 20);
            this.tbFormBonSt_7.TabIndex = 30;
            this.tbFormBonSt_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonSt_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonSt_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonSt_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonSt_6
            // 
            tbFormBonSt_6.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonSt_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonSt_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonSt_6.Location = new System.Drawing.Point(15, 218);
            this.tbFormBonSt_6.MaxLength = 20;
            this.tbFormBonSt_6.Name = "tbFormBonSt_6";
            this.tbFormBonSt_6.Size = new System.Drawing.Size(104, 20);
            this.tbFormBonSt_6.TabIndex = 26;
            this.tbFormBonSt_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonSt_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonSt_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonSt_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonSt_5
            // 
            tbFormBonSt_5.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonSt_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonSt_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonSt_5.Location = new System.Drawing.Point(15, 196);
            this.tbFormBonSt_5.MaxLength = 20;
            this.tbFormBonSt_5.Name = "tbFormBonSt_5";
            this.tbFormBonSt_5.Size = new System.Drawing.Size(104, 20);
            this.tbFormBonSt_5.TabIndex = 22;
            this.tbFormBonSt_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonSt_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonSt_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonSt_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonSt_4
            // 
            tbFormBonSt_4.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonSt_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonSt_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonSt_4.Location = new System.Drawing.Point(15, 174);
            this.tbFormBonSt_4.MaxLength = 20;
            this.tbFormBonSt_4.Name = "tbFormBonSt_4";
            this.tbFormBonSt_4.Size = new System.Drawing.Size(104, 20);
            this.tbFormBonSt_4.TabIndex = 18;
            this.tbFormBonSt_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonSt_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonSt_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonSt_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonSt_3
            // 
            tbFormBonSt_3.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonSt_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonSt_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonSt_3.Location = new System.Drawing.Point(15, 152);
            this.tbFormBonSt_3.MaxLength = 20;
            this.tbFormBonSt_3.Name = "tbFormBonSt_3";
            this.tbFormBonSt_3.Size = new System.Drawing.Size(104, 20);
            this.tbFormBonSt_3.TabIndex = 14;
            this.tbFormBonSt_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonSt_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonSt_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonSt_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonSt_2
            // 
            tbFormBonSt_2.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonSt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonSt_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonSt_2.Location = new System.Drawing.Point(15, 130);
            this.tbFormBonSt_2.MaxLength = 20;
            this.tbFormBonSt_2.Name = "tbFormBonSt_2";
            this.tbFormBonSt_2.Size = new System.Drawing.Size(104, 20);
            this.tbFormBonSt_2.TabIndex = 10;
            this.tbFormBonSt_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonSt_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonSt_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonSt_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonStTiGr_9
            // 
            this.tbFormBonStTiGr_9.AcceptMinus = false;
            this.tbFormBonStTiGr_9.AcceptSpaces = false;
            tbFormBonStTiGr_9.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonStTiGr_9.DigitsDecimal = 0;
            this.tbFormBonStTiGr_9.DigitsPredecimal = 2;
            this.tbFormBonStTiGr_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("tbFormBonStTiGr_9.ErlaubteSonderzeichen")));
            this.tbFormBonStTiGr_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonStTiGr_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonStTiGr_9.FormateNumericOnLeave = true;
            this.tbFormBonStTiGr_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Ueberschreiben;
            this.tbFormBonStTiGr_9.Location = new System.Drawing.Point(120, 284);
            this.tbFormBonStTiGr_9.MaxLength = 0;
            this.tbFormBonStTiGr_9.Name = "tbFormBonStTiGr_9";
            this.tbFormBonStTiGr_9.NumericAcceptStringEmpty = false;
            this.tbFormBonStTiGr_9.ShortcutsEnabled = false;
            this.tbFormBonStTiGr_9.ShowGroupSeparator = true;
            this.tbFormBonStTiGr_9.Size = new System.Drawing.Size(20, 20);
            this.tbFormBonStTiGr_9.Suppress_0_Values = true;
            this.tbFormBonStTiGr_9.TabIndex = 39;
            this.tbFormBonStTiGr_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFormBonStTiGr_9.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonStTiGr_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonStTiGr_9.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonStTiGr_9.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormBonStTiGr_9.MouseHover += new System.EventHandler(this.tbFormBonStTiGr_MouseHover);
            this.tbFormBonStTiGr_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonStTiGr_8
            // 
            this.tbFormBonStTiGr_8.AcceptMinus = false;
            this.tbFormBonStTiGr_8.AcceptSpaces = false;
            tbFormBonStTiGr_8.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonStTiGr_8.DigitsDecimal = 0;
            this.tbFormBonStTiGr_8.DigitsPredecimal = 2;
            this.tbFormBonStTiGr_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("tbFormBonStTiGr_8.ErlaubteSonderzeichen")));
            this.tbFormBonStTiGr_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonStTiGr_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonStTiGr_8.FormateNumericOnLeave = true;
            this.tbFormBonStTiGr_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Ueberschreiben;
            this.tbFormBonStTiGr_8.Location = new System.Drawing.Point(120, 262);
            this.tbFormBonStTiGr_8.MaxLength = 0;
            this.tbFormBonStTiGr_8.Name = "tbFormBonStTiGr_8";
            this.tbFormBonStTiGr_8.NumericAcceptStringEmpty = false;
            this.tbFormBonStTiGr_8.ShortcutsEnabled = false;
            this.tbFormBonStTiGr_8.ShowGroupSeparator = true;
            this.tbFormBonStTiGr_8.Size = new System.Drawing.Size(20, 20);
            this.tbFormBonStTiGr_8.Suppress_0_Values = true;
            this.tbFormBonStTiGr_8.TabIndex = 35;
            this.tbFormBonStTiGr_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFormBonStTiGr_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonStTiGr_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonStTiGr_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonStTiGr_8.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormBonStTiGr_8.MouseHover += new System.EventHandler(this.tbFormBonStTiGr_MouseHover);
            this.tbFormBonStTiGr_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonStTiGr_7
            // 
            this.tbFormBonStTiGr_7.AcceptMinus = false;
            this.tbFormBonStTiGr_7.AcceptSpaces = false;
            tbFormBonStTiGr_7.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonStTiGr_7.DigitsDecimal = 0;
            this.tbFormBonStTiGr_7.DigitsPredecimal = 2;
            this.tbFormBonStTiGr_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("tbFormBonStTiGr_7.ErlaubteSonderzeichen")));
            this.tbFormBonStTiGr_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonStTiGr_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonStTiGr_7.FormateNumericOnLeave = true;
            this.tbFormBonStTiGr_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Ueberschreiben;
            this.tbFormBonStTiGr_7.Location = new System.Drawing.Point(120, 240);
            this.tbFormBonStTiGr_7.MaxLength = 0;
            this.tbFormBonStTiGr_7.Name = "tbFormBonStTiGr_7";
            this.tbFormBonStTiGr_7.NumericAcceptStringEmpty = false;
            this.tbFormBonStTiGr_7.ShortcutsEnabled = false;
            this.tbFormBonStTiGr_7.ShowGroupSeparator = true;
            this.tbFormBonStTiGr_7.Size = new System.Drawing.Size(20, 20);
            this.tbFormBonStTiGr_7.Suppress_0_Values = true;
            this.tbFormBonStTiGr_7.TabIndex = 31;
            this.tbFormBonStTiGr_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFormBonStTiGr_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonStTiGr_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonStTiGr_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonStTiGr_7.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormBonStTiGr_7.MouseHover += new System.EventHandler(this.tbFormBonStTiGr_MouseHover);
            this.tbFormBonStTiGr_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonStTiGr_6
            // 
            this.tbFormBonStTiGr_6.AcceptMinus = false;
            this.tbFormBonStTiGr_6.AcceptSpaces = false;
            tbFormBonStTiGr_6.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonStTiGr_6.DigitsDecimal = 0;
            this.tbFormBonStTiGr_6.DigitsPredecimal = 2;
            this.tbFormBonStTiGr_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("tbFormBonStTiGr_6.ErlaubteSonderzeichen")));
            this.tbFormBonStTiGr_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonStTiGr_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonStTiGr_6.FormateNumericOnLeave = true;
            this.tbFormBonStTiGr_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Ueberschreiben;
            this.tbFormBonStTiGr_6.Location = new System.Drawing.Point(120, 218);
            this.tbFormBonStTiGr_6.MaxLength = 0;
            this.tbFormBonStTiGr_6.Name = "tbFormBonStTiGr_6";
            this.tbFormBonStTiGr_6.NumericAcceptStringEmpty = false;
            this.tbFormBonStTiGr_6.ShortcutsEnabled = false;
            this.tbFormBonStTiGr_6.ShowGroupSeparator = true;
            this.tbFormBonStTiGr_6.Size = new System.Drawing.Size(20, 20);
            this.tbFormBonStTiGr_6.Suppress_0_Values = true;
            this.tbFormBonStTiGr_6.TabIndex = 27;
            this.tbFormBonStTiGr_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFormBonStTiGr_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonStTiGr_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonStTiGr_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonStTiGr_6.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormBonStTiGr_6.MouseHover += new System.EventHandler(this.tbFormBonStTiGr_MouseHover);
            this.tbFormBonStTiGr_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonStTiGr_5
            // 
            this.tbFormBonStTiGr_5.AcceptMinus = false;
            this.tbFormBonStTiGr_5.AcceptSpaces = false;
            tbFormBonStTiGr_5.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonStTiGr_5.DigitsDecimal = 0;
            this.tbFormBonStTiGr_5.DigitsPredecimal = 2;
            this.tbFormBonStTiGr_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("tbFormBonStTiGr_5.ErlaubteSonderzeichen")));
            this.tbFormBonStTiGr_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonStTiGr_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonStTiGr_5.FormateNumericOnLeave = true;
            this.tbFormBonStTiGr_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Ueberschreiben;
            this.tbFormBonStTiGr_5.Location = new System.Drawing.Point(120, 196);
            this.tbFormBonStTiGr_5.MaxLength = 0;
            this.tbFormBonStTiGr_5.Name = "tbFormBonStTiGr_5";
            this.tbFormBonStTiGr_5.NumericAcceptStringEmpty = false;
            this.tbFormBonStTiGr_5.ShortcutsEnabled = false;
            this.tbFormBonStTiGr_5.ShowGroupSeparator = true;
            this.tbFormBonStTiGr_5.Size = new System.Drawing.Size(20, 20);
            this.tbFormBonStTiGr_5.Suppress_0_Values = true;
            this.tbFormBonStTiGr_5.TabIndex = 23;
            this.tbFormBonStTiGr_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFormBonStTiGr_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonStTiGr_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonStTiGr_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonStTiGr_5.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormBonStTiGr_5.MouseHover += new System.EventHandler(this.tbFormBonStTiGr_MouseHover);
            this.tbFormBonStTiGr_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonStTiGr_4
            // 
            this.tbFormBonStTiGr_4.AcceptMinus = false;
            this.tbFormBonStTiGr_4.AcceptSpaces = false;
            tbFormBonStTiGr_4.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonStTiGr_4.DigitsDecimal = 0;
            this.tbFormBonStTiGr_4.DigitsPredecimal = 2;
            this.tbFormBonStTiGr_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("tbFormBonStTiGr_4.ErlaubteSonderzeichen")));
            this.tbFormBonStTiGr_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonStTiGr_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonStTiGr_4.FormateNumericOnLeave = true;
            this.tbFormBonStTiGr_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Ueberschreiben;
            this.tbFormBonStTiGr_4.Location = new System.Drawing.Point(120, 174);
            this.tbFormBonStTiGr_4.MaxLength = 0;
            this.tbFormBonStTiGr_4.Name = "tbFormBonStTiGr_4";
            this.tbFormBonStTiGr_4.NumericAcceptStringEmpty = false;
            this.tbFormBonStTiGr_4.ShortcutsEnabled = false;
            this.tbFormBonStTiGr_4.ShowGroupSeparator = true;
            this.tbFormBonStTiGr_4.Size = new System.Drawing.Size(20, 20);
            this.tbFormBonStTiGr_4.Suppress_0_Values = true;
            this.tbFormBonStTiGr_4.TabIndex = 19;
            this.tbFormBonStTiGr_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFormBonStTiGr_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonStTiGr_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonStTiGr_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonStTiGr_4.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormBonStTiGr_4.MouseHover += new System.EventHandler(this.tbFormBonStTiGr_MouseHover);
            this.tbFormBonStTiGr_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonStTiGr_3
            // 
            this.tbFormBonStTiGr_3.AcceptMinus = false;
            this.tbFormBonStTiGr_3.AcceptSpaces = false;
            tbFormBonStTiGr_3.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonStTiGr_3.DigitsDecimal = 0;
            this.tbFormBonStTiGr_3.DigitsPredecimal = 2;
            this.tbFormBonStTiGr_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("tbFormBonStTiGr_3.ErlaubteSonderzeichen")));
            this.tbFormBonStTiGr_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonStTiGr_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonStTiGr_3.FormateNumericOnLeave = true;
            this.tbFormBonStTiGr_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Ueberschreiben;
            this.tbFormBonStTiGr_3.Location = new System.Drawing.Point(120, 152);
            this.tbFormBonStTiGr_3.MaxLength = 0;
            this.tbFormBonStTiGr_3.Name = "tbFormBonStTiGr_3";
            this.tbFormBonStTiGr_3.NumericAcceptStringEmpty = false;
            this.tbFormBonStTiGr_3.ShortcutsEnabled = false;
            this.tbFormBonStTiGr_3.ShowGroupSeparator = true;
            this.tbFormBonStTiGr_3.Size = new System.Drawing.Size(20, 20);
            this.tbFormBonStTiGr_3.Suppress_0_Values = true;
            this.tbFormBonStTiGr_3.TabIndex = 15;
            this.tbFormBonStTiGr_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFormBonStTiGr_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonStTiGr_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonStTiGr_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonStTiGr_3.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormBonStTiGr_3.MouseHover += new System.EventHandler(this.tbFormBonStTiGr_MouseHover);
            this.tbFormBonStTiGr_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonStTiGr_2
            // 
            this.tbFormBonStTiGr_2.AcceptMinus = false;
            this.tbFormBonStTiGr_2.AcceptSpaces = false;
            tbFormBonStTiGr_2.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonStTiGr_2.DigitsDecimal = 0;
            this.tbFormBonStTiGr_2.DigitsPredecimal = 2;
            this.tbFormBonStTiGr_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("tbFormBonStTiGr_2.ErlaubteSonderzeichen")));
            this.tbFormBonStTiGr_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonStTiGr_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonStTiGr_2.FormateNumericOnLeave = true;
            this.tbFormBonStTiGr_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Ueberschreiben;
            this.tbFormBonStTiGr_2.Location = new System.Drawing.Point(120, 130);
            this.tbFormBonStTiGr_2.MaxLength = 0;
            this.tbFormBonStTiGr_2.Name = "tbFormBonStTiGr_2";
            this.tbFormBonStTiGr_2.NumericAcceptStringEmpty = false;
            this.tbFormBonStTiGr_2.ShortcutsEnabled = false;
            this.tbFormBonStTiGr_2.ShowGroupSeparator = true;
            this.tbFormBonStTiGr_2.Size = new System.Drawing.Size(20, 20);
            this.tbFormBonStTiGr_2.Suppress_0_Values = true;
            this.tbFormBonStTiGr_2.TabIndex = 11;
            this.tbFormBonStTiGr_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFormBonStTiGr_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonStTiGr_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonStTiGr_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonStTiGr_2.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormBonStTiGr_2.MouseHover += new System.EventHandler(this.tbFormBonStTiGr_MouseHover);
            this.tbFormBonStTiGr_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbFormBonStTiGr_1
            // 
            this.tbFormBonStTiGr_1.AcceptMinus = false;
            this.tbFormBonStTiGr_1.AcceptSpaces = false;
            tbFormBonStTiGr_1.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormBonStTiGr_1.DigitsDecimal = 0;
            this.tbFormBonStTiGr_1.DigitsPredecimal = 2;
            this.tbFormBonStTiGr_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("tbFormBonStTiGr_1.ErlaubteSonderzeichen")));
            this.tbFormBonStTiGr_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormBonStTiGr_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormBonStTiGr_1.FormateNumericOnLeave = true;
            this.tbFormBonStTiGr_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Ueberschreiben;
            this.tbFormBonStTiGr_1.Location = new System.Drawing.Point(120, 108);
            this.tbFormBonStTiGr_1.MaxLength = 0;
            this.tbFormBonStTiGr_1.Name = "tbFormBonStTiGr_1";
            this.tbFormBonStTiGr_1.NumericAcceptStringEmpty = false;
            this.tbFormBonStTiGr_1.ShortcutsEnabled = false;
            this.tbFormBonStTiGr_1.ShowGroupSeparator = true;
            this.tbFormBonStTiGr_1.Size = new System.Drawing.Size(20, 20);
            this.tbFormBonStTiGr_1.Suppress_0_Values = true;
            this.tbFormBonStTiGr_1.TabIndex = 7;
            this.tbFormBonStTiGr_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFormBonStTiGr_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormBonStTiGr_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormBonStTiGr_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormBonStTiGr_1.MouseLeave += new System.EventHandler(this.tbFormBonStTiGr_MouseLeave);
            this.tbFormBonStTiGr_1.MouseHover += new System.EventHandler(this.tbFormBonStTiGr_MouseHover);
            this.tbFormBonStTiGr_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ucbFormBonStErl
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.BackColor2 = System.Drawing.Color.Transparent;
            appearance48.FontData.BoldAsString = "False";
            appearance48.FontData.SizeInPoints = 8F;
            appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbFormBonStErl.Appearance = appearance48;
            this.ucbFormBonStErl.BackColor = System.Drawing.Color.Transparent;
            this.ucbFormBonStErl.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbFormBonStErl.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbFormBonStErl.Location = new System.Drawing.Point(6, 14);
            this.ucbFormBonStErl.Name = "ucbFormBonStErl";
            this.ucbFormBonStErl.Size = new System.Drawing.Size(90, 22);
            this.ucbFormBonStErl.TabIndex = 0;
            this.ucbFormBonStErl.Tag = "53; 79; 112";
            this.ucbFormBonStErl.Text = "Bonsteuerung";
            this.ucbFormBonStErl.CheckedChanged += new System.EventHandler(this.ucbFormBonStErl_CheckedChanged);
            // 
            // xtbFormBonStKop
            // 
            this.xtbFormBonStKop.AcceptMinus = false;
            this.xtbFormBonStKop.AcceptSpaces = false;
            xtbFormBonStKop.BackColor = System.Drawing.SystemColors.Window;
            this.xtbFormBonStKop.DigitsDecimal = 0;
            this.xtbFormBonStKop.DigitsPredecimal = 1;
            this.xtbFormBonStKop.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormBonStKop.ErlaubteSonderzeichen")));
            this.xtbFormBonStKop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbFormBonStKop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbFormBonStKop.FormateNumericOnLeave = true;
            this.xtbFormBonStKop.InsertMode = XTextBox.XTextBox.enumInsertMode.Ueberschreiben;
            this.xtbFormBonStKop.Location = new System.Drawing.Point(142, 310);
            this.xtbFormBonStKop.MaxLength = 0;
            this.xtbFormBonStKop.Name = "xtbFormBonStKop";
            this.xtbFormBonStKop.NumericAcceptStringEmpty = false;
            this.xtbFormBonStKop.ShortcutsEnabled = false;
            this.xtbFormBonStKop.ShowGroupSeparator = true;
            this.xtbFormBonStKop.Size = new System.Drawing.Size(20, 20);
            this.xtbFormBonStKop.Suppress_0_Values = true;
            this.xtbFormBonStKop.TabIndex = 43;
            this.xtbFormBonStKop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormBonStKop.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormBonStKop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormBonStKop.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormBonStKop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // btnFormBonStKop
            // 
            this.btnFormBonStKop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBonStKop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBonStKop.Location = new System.Drawing.Point(15, 310);
            this.btnFormBonStKop.Name = "btnFormBonStKop";
            this.btnFormBonStKop.Size = new System.Drawing.Size(125, 22);
            this.btnFormBonStKop.TabIndex = 42;
            this.btnFormBonStKop.Text = "Bonst. 1 kopieren auf:";
            this.btnFormBonStKop.UseVisualStyleBackColor = true;
            this.btnFormBonStKop.Click += new System.EventHandler(this.btnFormBonStKop_Click);
            // 
            // ultraLabel147
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel147.Appearance = appearance20;
            this.ultraLabel147.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel147.Location = new System.Drawing.Point(2, 287);
            this.ultraLabel147.Name = "ultraLabel147";
            this.ultraLabel147.Size = new System.Drawing.Size(16, 20);
            this.ultraLabel147.TabIndex = 38;
            this.ultraLabel147.Text = "9";
            // 
            // ultraLabel146
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel146.Appearance = appearance50;
            this.ultraLabel146.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel146.Location = new System.Drawing.Point(2, 265);
            this.ultraLabel146.Name = "ultraLabel146";
            this.ultraLabel146.Size = new System.Drawing.Size(16, 20);
            this.ultraLabel146.TabIndex = 34;
            this.ultraLabel146.Text = "8";
            // 
            // ultraLabel145
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel145.Appearance = appearance52;
            this.ultraLabel145.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel145.Location = new System.Drawing.Point(2, 243);
            this.ultraLabel145.Name = "ultraLabel145";
            this.ultraLabel145.Size = new System.Drawing.Size(16, 20);
            this.ultraLabel145.TabIndex = 30;
            this.ultraLabel145.Text = "7";
            // 
            // ultraLabel144
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel144.Appearance = appearance53;
            this.ultraLabel144.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel144.Location = new System.Drawing.Point(2, 221);
            this.ultraLabel144.Name = "ultraLabel144";
            this.ultraLabel144.Size = new System.Drawing.Size(16, 20);
            this.ultraLabel144.TabIndex = 26;
            this.ultraLabel144.Text = "6";
            // 
            // ultraLabel143
            // 
            appearance54.BackColor = System.Drawing.Color.Transparent;
            appearance54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel143.Appearance = appearance54;
            this.ultraLabel143.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel143.Location = new System.Drawing.Point(2, 199);
            this.ultraLabel143.Name = "ultraLabel143";
            this.ultraLabel143.Size = new System.Drawing.Size(16, 20);
            this.ultraLabel143.TabIndex = 22;
            this.ultraLabel143.Text = "5";
            // 
            // ultraLabel142
            // 
            appearance55.BackColor = System.Drawing.Color.Transparent;
            appearance55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel142.Appearance = appearance55;
            this.ultraLabel142.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel142.Location = new System.Drawing.Point(2, 177);
            this.ultraLabel142.Name = "ultraLabel142";
            this.ultraLabel142.Size = new System.Drawing.Size(16, 20);
            this.ultraLabel142.TabIndex = 18;
            this.ultraLabel142.Text = "4";
            // 
            // ultraLabel141
            // 
            appearance56.BackColor = System.Drawing.Color.Transparent;
            appearance56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel141.Appearance = appearance56;
            this.ultraLabel141.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel141.Location = new System.Drawing.Point(2, 155);
            this.ultraLabel141.Name = "ultraLabel141";
            this.ultraLabel141.Size = new System.Drawing.Size(16, 20);
            this.ultraLabel141.TabIndex = 14;
            this.ultraLabel141.Text = "3";
            // 
            // ultraLabel140
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel140.Appearance = appearance57;
            this.ultraLabel140.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel140.Location = new System.Drawing.Point(2, 133);
            this.ultraLabel140.Name = "ultraLabel140";
            this.ultraLabel140.Size = new System.Drawing.Size(16, 20);
            this.ultraLabel140.TabIndex = 10;
            this.ultraLabel140.Text = "2";
            // 
            // ultraLabel139
            // 
            appearance58.BackColor = System.Drawing.Color.Transparent;
            appearance58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel139.Appearance = appearance58;
            this.ultraLabel139.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel139.Location = new System.Drawing.Point(2, 111);
            this.ultraLabel139.Name = "ultraLabel139";
            this.ultraLabel139.Size = new System.Drawing.Size(16, 20);
            this.ultraLabel139.TabIndex = 6;
            this.ultraLabel139.Text = "1";
            // 
            // ulblFormBST_TiLaSc
            // 
            appearance59.BackColor = System.Drawing.Color.Transparent;
            appearance59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance59.TextHAlignAsString = "Right";
            this.ulblFormBST_TiLaSc.Appearance = appearance59;
            this.ulblFormBST_TiLaSc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBST_TiLaSc.Location = new System.Drawing.Point(4, 68);
            this.ulblFormBST_TiLaSc.Name = "ulblFormBST_TiLaSc";
            this.ulblFormBST_TiLaSc.Size = new System.Drawing.Size(179, 14);
            this.ulblFormBST_TiLaSc.TabIndex = 5;
            this.ulblFormBST_TiLaSc.Text = "Tischgruppe, Lager, Schankkredit";
            // 
            // ulblFormBonStNr
            // 
            appearance60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            appearance60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance60.TextHAlignAsString = "Center";
            this.ulblFormBonStNr.Appearance = appearance60;
            this.ulblFormBonStNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBonStNr.Location = new System.Drawing.Point(62, 43);
            this.ulblFormBonStNr.Name = "ulblFormBonStNr";
            this.ulblFormBonStNr.Size = new System.Drawing.Size(84, 17);
            this.ulblFormBonStNr.TabIndex = 3;
            this.ulblFormBonStNr.Text = "1";
            // 
            // btnFormBonStVor
            // 
            this.btnFormBonStVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBonStVor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBonStVor.Location = new System.Drawing.Point(152, 40);
            this.btnFormBonStVor.Name = "btnFormBonStVor";
            this.btnFormBonStVor.Size = new System.Drawing.Size(31, 22);
            this.btnFormBonStVor.TabIndex = 4;
            this.btnFormBonStVor.Text = ">";
            this.btnFormBonStVor.UseVisualStyleBackColor = true;
            this.btnFormBonStVor.Click += new System.EventHandler(this.btnFormBonStVor_Click);
            // 
            // btnFormBonStZurueck
            // 
            this.btnFormBonStZurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormBonStZurueck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormBonStZurueck.Location = new System.Drawing.Point(25, 40);
            this.btnFormBonStZurueck.Name = "btnFormBonStZurueck";
            this.btnFormBonStZurueck.Size = new System.Drawing.Size(31, 22);
            this.btnFormBonStZurueck.TabIndex = 2;
            this.btnFormBonStZurueck.Text = "<";
            this.btnFormBonStZurueck.UseVisualStyleBackColor = true;
            this.btnFormBonStZurueck.Click += new System.EventHandler(this.btnFormBonStZurueck_Click);
            // 
            // ultraLabel199
            // 
            appearance61.BackColor = System.Drawing.Color.Transparent;
            appearance61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance61.TextHAlignAsString = "Center";
            this.ultraLabel199.Appearance = appearance61;
            this.ultraLabel199.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel199.Location = new System.Drawing.Point(121, 79);
            this.ultraLabel199.Name = "ultraLabel199";
            this.ultraLabel199.Size = new System.Drawing.Size(16, 14);
            this.ultraLabel199.TabIndex = 49;
            this.ultraLabel199.Text = "|";
            // 
            // ultraLabel201
            // 
            appearance62.BackColor = System.Drawing.Color.Transparent;
            appearance62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance62.TextHAlignAsString = "Center";
            this.ultraLabel201.Appearance = appearance62;
            this.ultraLabel201.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel201.Location = new System.Drawing.Point(166, 79);
            this.ultraLabel201.Name = "ultraLabel201";
            this.ultraLabel201.Size = new System.Drawing.Size(16, 14);
            this.ultraLabel201.TabIndex = 51;
            this.ultraLabel201.Text = "|";
            // 
            // ultraLabel200
            // 
            appearance63.BackColor = System.Drawing.Color.Transparent;
            appearance63.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance63.TextHAlignAsString = "Center";
            this.ultraLabel200.Appearance = appearance63;
            this.ultraLabel200.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel200.Location = new System.Drawing.Point(142, 79);
            this.ultraLabel200.Name = "ultraLabel200";
            this.ultraLabel200.Size = new System.Drawing.Size(16, 14);
            this.ultraLabel200.TabIndex = 50;
            this.ultraLabel200.Text = "|";
            // 
            // ultraLabel136
            // 
            appearance64.BackColor = System.Drawing.Color.Transparent;
            appearance64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel136.Appearance = appearance64;
            this.ultraLabel136.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel136.Location = new System.Drawing.Point(787, 523);
            this.ultraLabel136.Name = "ultraLabel136";
            this.ultraLabel136.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel136.TabIndex = 214;
            this.ultraLabel136.Text = "letzte Offline-Kopie:";
            // 
            // udtFormLetzteOfflKop
            // 
            appearance65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));

            this.udtFormLetzteOfflKop.Appearance = appearance65;
            this.udtFormLetzteOfflKop.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtFormLetzteOfflKop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtFormLetzteOfflKop.Location = new System.Drawing.Point(897, 519);
            this.udtFormLetzteOfflKop.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.udtFormLetzteOfflKop.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtFormLetzteOfflKop.Name = "udtFormLetzteOfflKop";
            this.udtFormLetzteOfflKop.Size = new System.Drawing.Size(79, 21);
            this.udtFormLetzteOfflKop.TabIndex = 215;
            this.udtFormLetzteOfflKop.Value = null;
            this.udtFormLetzteOfflKop.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtFormLetzteOfflKop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtFormLetzteOfflKop.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtFormLetzteOfflKop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // btnFormDruckerOffline
            // 
            this.btnFormDruckerOffline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormDruckerOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormDruckerOffline.Location = new System.Drawing.Point(787, 495);
            this.btnFormDruckerOffline.Name = "btnFormDruckerOffline";
            this.btnFormDruckerOffline.Size = new System.Drawing.Size(189, 23);
            this.btnFormDruckerOffline.TabIndex = 213;
            this.btnFormDruckerOffline.Text = "Druckerumleitung Offline-Kasse";
            this.btnFormDruckerOffline.UseVisualStyleBackColor = true;
            this.btnFormDruckerOffline.Click += new System.EventHandler(this.btnFormDruckerOffline_Click);
            // 
            // tbFormPfadCrw
            // 
            tbFormPfadCrw.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormPfadCrw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormPfadCrw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormPfadCrw.Location = new System.Drawing.Point(866, 563);
            this.tbFormPfadCrw.MaxLength = 10;
            this.tbFormPfadCrw.Name = "tbFormPfadCrw";
            this.tbFormPfadCrw.Size = new System.Drawing.Size(110, 20);
            this.tbFormPfadCrw.TabIndex = 218;
            this.tbFormPfadCrw.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormPfadCrw.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormPfadCrw.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormPfadCrw.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel134
            // 
            appearance66.BackColor = System.Drawing.Color.Transparent;
            appearance66.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel134.Appearance = appearance66;
            this.ultraLabel134.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel134.Location = new System.Drawing.Point(787, 566);
            this.ultraLabel134.Name = "ultraLabel134";
            this.ultraLabel134.Size = new System.Drawing.Size(92, 19);
            this.ultraLabel134.TabIndex = 217;
            this.ultraLabel134.Text = "Pfad für CRW:";
            // 
            // ultraLabel132
            // 
            appearance67.BackColor = System.Drawing.Color.Transparent;
            appearance67.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel132.Appearance = appearance67;
            this.ultraLabel132.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel132.Location = new System.Drawing.Point(328, 471);
            this.ultraLabel132.Name = "ultraLabel132";
            this.ultraLabel132.Size = new System.Drawing.Size(160, 19);
            this.ultraLabel132.TabIndex = 188;
            this.ultraLabel132.Text = "1: Bons parken bei Funk (A-H):";
            // 
            // ultraLabel133
            // 
            appearance68.BackColor = System.Drawing.Color.Transparent;
            appearance68.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel133.Appearance = appearance68;
            this.ultraLabel133.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel133.Location = new System.Drawing.Point(328, 568);
            this.ultraLabel133.Name = "ultraLabel133";
            this.ultraLabel133.Size = new System.Drawing.Size(134, 19);
            this.ultraLabel133.TabIndex = 206;
            this.ultraLabel133.Text = "Letzter Bon für Kontrolle:";
        }
        #endregion
    }
}
