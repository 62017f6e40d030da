/*
 * Configures the COM-port setting rows one to three, their header labels and the form itself, and
 * fills the combo editors with fixed baud, data-bit, stop-bit, parity and flow-control choices.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using System.Data.SqlClient;
using System.Data.Odbc;
using BtLib;
using XTextBox;

using kahelp;
using kalog;
using kalock;
using OBDALIN.Properties;

namespace OBDALIN
{
    public partial class formOBDALINpanelCOM : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ends the initialization of every combo editor and resumes layout, so it must run after
        /// all other setup of these controls.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALINpanelCOM));
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem115 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem116 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem117 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem118 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem119 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem120 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem121 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem122 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem123 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem124 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem125 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem126 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem127 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem128 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem129 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem130 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem131 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem132 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem133 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem134 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem135 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem136 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem137 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem138 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem139 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem140 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.ValueListItem valueListItem141 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem142 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem143 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem144 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem145 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem146 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem147 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem148 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem149 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem150 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem151 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem152 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem153 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem154 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem155 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem156 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem157 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem158 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem159 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem160 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            // 
            // uComboEditorComDaten_3
            // 
            appearance156.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance156.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_3.ItemAppearance = appearance156;
            valueListItem115.DataValue = ((short)(7));
            valueListItem116.DataValue = ((short)(8));
            this.uComboEditorComDaten_3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem115,
            valueListItem116});
            this.uComboEditorComDaten_3.Location = new System.Drawing.Point(160, 101);
            this.uComboEditorComDaten_3.MaxDropDownItems = 20;
            this.uComboEditorComDaten_3.Name = "uComboEditorComDaten_3";
            this.uComboEditorComDaten_3.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_3.TabIndex = 259;
            // 
            // uComboEditorComBaud_3
            // 
            appearance157.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance157.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_3.Appearance = appearance157;
            this.uComboEditorComBaud_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.uComboEditorComBaud_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance158.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance158.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_3.ItemAppearance = appearance158;
            valueListItem117.DataValue = 1200;
            valueListItem118.DataValue = 2400;
            valueListItem119.DataValue = 4800;
            valueListItem120.DataValue = 9600;
            valueListItem121.DataValue = 19200;
            valueListItem122.DataValue = 38400;
            valueListItem123.DataValue = 57600;
            valueListItem124.DataValue = 76800;
            valueListItem125.DataValue = 96000;
            valueListItem126.DataValue = 115200;
            this.uComboEditorComBaud_3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem117,
            valueListItem118,
            valueListItem119,
            valueListItem120,
            valueListItem121,
            valueListItem122,
            valueListItem123,
            valueListItem124,
            valueListItem125,
            valueListItem126});
            this.uComboEditorComBaud_3.Location = new System.Drawing.Point(77, 101);
            this.uComboEditorComBaud_3.MaxDropDownItems = 20;
            this.uComboEditorComBaud_3.Name = "uComboEditorComBaud_3";
            this.uComboEditorComBaud_3.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_3.TabIndex = 258;
            // 
            // xtbComTimeout_2
            // 
            this.xtbComTimeout_2.AcceptMinus = false;
            this.xtbComTimeout_2.AcceptSpaces = false;
            this.xtbComTimeout_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_2.DigitsDecimal = 0;
            this.xtbComTimeout_2.DigitsPredecimal = 4;
            this.xtbComTimeout_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_2.ErlaubteSonderzeichen")));
            this.xtbComTimeout_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_2.FormateNumericOnLeave = true;
            this.xtbComTimeout_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbComTimeout_2.Location = new System.Drawing.Point(427, 72);
            this.xtbComTimeout_2.MaxLength = 0;
            this.xtbComTimeout_2.Name = "xtbComTimeout_2";
            this.xtbComTimeout_2.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_2.ShortcutsEnabled = false;
            this.xtbComTimeout_2.ShowGroupSeparator = true;
            this.xtbComTimeout_2.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_2.Suppress_0_Values = false;
            this.xtbComTimeout_2.TabIndex = 256;
            this.xtbComTimeout_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComStop_2
            // 
            appearance159.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance159.TextHAlignAsString = "Right";
            this.uComboEditorComStop_2.Appearance = appearance159;
            this.uComboEditorComStop_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.uComboEditorComStop_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance160.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance160.TextHAlignAsString = "Right";
            this.uComboEditorComStop_2.ItemAppearance = appearance160;
            valueListItem127.DataValue = ((short)(1));
            valueListItem128.DataValue = ((short)(2));
            this.uComboEditorComStop_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem127,
            valueListItem128});
            this.uComboEditorComStop_2.Location = new System.Drawing.Point(222, 71);
            this.uComboEditorComStop_2.MaxDropDownItems = 20;
            this.uComboEditorComStop_2.Name = "uComboEditorComStop_2";
            this.uComboEditorComStop_2.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_2.TabIndex = 253;
            // 
            // uComboEditorComDaten_2
            // 
            appearance161.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance161.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_2.Appearance = appearance161;
            this.uComboEditorComDaten_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.uComboEditorComDaten_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance162.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance162.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_2.ItemAppearance = appearance162;
            valueListItem129.DataValue = ((short)(7));
            valueListItem130.DataValue = ((short)(8));
            this.uComboEditorComDaten_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem129,
            valueListItem130});
            this.uComboEditorComDaten_2.Location = new System.Drawing.Point(160, 71);
            this.uComboEditorComDaten_2.MaxDropDownItems = 20;
            this.uComboEditorComDaten_2.Name = "uComboEditorComDaten_2";
            this.uComboEditorComDaten_2.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_2.TabIndex = 252;
            // 
            // uComboEditorComBaud_2
            // 
            appearance163.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance163.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_2.Appearance = appearance163;
            this.uComboEditorComBaud_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.uComboEditorComBaud_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance164.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance164.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_2.ItemAppearance = appearance164;
            valueListItem131.DataValue = 1200;
            valueListItem132.DataValue = 2400;
            valueListItem133.DataValue = 4800;
            valueListItem134.DataValue = 9600;
            valueListItem135.DataValue = 19200;
            valueListItem136.DataValue = 38400;
            valueListItem137.DataValue = 57600;
            valueListItem138.DataValue = 76800;
            valueListItem139.DataValue = 96000;
            valueListItem140.DataValue = 115200;
            this.uComboEditorComBaud_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem131,
            valueListItem132,
            valueListItem133,
            valueListItem134,
            valueListItem135,
            valueListItem136,
            valueListItem137,
            valueListItem138,
            valueListItem139,
            valueListItem140});
            this.uComboEditorComBaud_2.Location = new System.Drawing.Point(77, 71);
            this.uComboEditorComBaud_2.MaxDropDownItems = 20;
            this.uComboEditorComBaud_2.Name = "uComboEditorComBaud_2";
            this.uComboEditorComBaud_2.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_2.TabIndex = 251;
            // 
            // ulblCom8
            // 
            appearance165.BackColor = System.Drawing.Color.Transparent;
            appearance165.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom8.Appearance = appearance165;
            this.ulblCom8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom8.Location = new System.Drawing.Point(13, 255);
            this.ulblCom8.Name = "ulblCom8";
            this.ulblCom8.Size = new System.Drawing.Size(60, 23);
            this.ulblCom8.TabIndex = 292;
            this.ulblCom8.Text = "COM 8:";
            // 
            // ulblCom7
            // 
            appearance166.BackColor = System.Drawing.Color.Transparent;
            appearance166.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom7.Appearance = appearance166;
            this.ulblCom7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom7.Location = new System.Drawing.Point(13, 225);
            this.ulblCom7.Name = "ulblCom7";
            this.ulblCom7.Size = new System.Drawing.Size(60, 23);
            this.ulblCom7.TabIndex = 285;
            this.ulblCom7.Text = "COM 7:";
            // 
            // ulblCom6
            // 
            appearance167.BackColor = System.Drawing.Color.Transparent;
            appearance167.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom6.Appearance = appearance167;
            this.ulblCom6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom6.Location = new System.Drawing.Point(13, 195);
            this.ulblCom6.Name = "ulblCom6";
            this.ulblCom6.Size = new System.Drawing.Size(60, 23);
            this.ulblCom6.TabIndex = 278;
            this.ulblCom6.Text = "COM 6:";
            // 
            // ulblCom5
            // 
            appearance168.BackColor = System.Drawing.Color.Transparent;
            appearance168.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom5.Appearance = appearance168;
            this.ulblCom5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom5.Location = new System.Drawing.Point(13, 165);
            this.ulblCom5.Name = "ulblCom5";
            this.ulblCom5.Size = new System.Drawing.Size(60, 23);
            this.ulblCom5.TabIndex = 271;
            this.ulblCom5.Text = "COM 5:";
            // 
            // ulblCom4
            // 
            appearance169.BackColor = System.Drawing.Color.Transparent;
            appearance169.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom4.Appearance = appearance169;
            this.ulblCom4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom4.Location = new System.Drawing.Point(13, 135);
            this.ulblCom4.Name = "ulblCom4";
            this.ulblCom4.Size = new System.Drawing.Size(60, 23);
            this.ulblCom4.TabIndex = 264;
            this.ulblCom4.Text = "COM 4:";
            // 
            // ulblCom3
            // 
            appearance170.BackColor = System.Drawing.Color.Transparent;
            appearance170.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom3.Appearance = appearance170;
            this.ulblCom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom3.Location = new System.Drawing.Point(13, 105);
            this.ulblCom3.Name = "ulblCom3";
            this.ulblCom3.Size = new System.Drawing.Size(60, 23);
            this.ulblCom3.TabIndex = 257;
            this.ulblCom3.Text = "COM 3:";
            // 
            // ulblCom2
            // 
            appearance171.BackColor = System.Drawing.Color.Transparent;
            appearance171.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom2.Appearance = appearance171;
            this.ulblCom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom2.Location = new System.Drawing.Point(13, 75);
            this.ulblCom2.Name = "ulblCom2";
            this.ulblCom2.Size = new System.Drawing.Size(60, 23);
            this.ulblCom2.TabIndex = 250;
            this.ulblCom2.Text = "COM 2:";
            // 
            // ulblCom1
            // 
            appearance172.BackColor = System.Drawing.Color.Transparent;
            appearance172.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom1.Appearance = appearance172;
            this.ulblCom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom1.Location = new System.Drawing.Point(13, 45);
            this.ulblCom1.Name = "ulblCom1";
            this.ulblCom1.Size = new System.Drawing.Size(60, 23);
            this.ulblCom1.TabIndex = 243;
            this.ulblCom1.Text = "COM 1:";
            // 
            // xtbComTimeout_1
            // 
            this.xtbComTimeout_1.AcceptMinus = false;
            this.xtbComTimeout_1.AcceptSpaces = false;
            this.xtbComTimeout_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_1.DigitsDecimal = 0;
            this.xtbComTimeout_1.DigitsPredecimal = 4;
            this.xtbComTimeout_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_1.ErlaubteSonderzeichen")));
            this.xtbComTimeout_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_1.FormateNumericOnLeave = true;
            this.xtbComTimeout_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbComTimeout_1.Location = new System.Drawing.Point(427, 42);
            this.xtbComTimeout_1.MaxLength = 0;
            this.xtbComTimeout_1.Name = "xtbComTimeout_1";
            this.xtbComTimeout_1.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_1.ShortcutsEnabled = false;
            this.xtbComTimeout_1.ShowGroupSeparator = true;
            this.xtbComTimeout_1.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_1.Suppress_0_Values = false;
            this.xtbComTimeout_1.TabIndex = 249;
            this.xtbComTimeout_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComProt_1
            // 
            appearance173.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_1.Appearance = appearance173;
            this.uComboEditorComProt_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.uComboEditorComProt_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance174.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_1.ItemAppearance = appearance174;
            valueListItem141.DataValue = "N";
            valueListItem141.DisplayText = "No";
            valueListItem142.DataValue = "R";
            valueListItem142.DisplayText = "Hardware";
            valueListItem143.DataValue = "X";
            valueListItem143.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem141,
            valueListItem142,
            valueListItem143});
            this.uComboEditorComProt_1.Location = new System.Drawing.Point(336, 41);
            this.uComboEditorComProt_1.MaxDropDownItems = 20;
            this.uComboEditorComProt_1.Name = "uComboEditorComProt_1";
            this.uComboEditorComProt_1.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_1.TabIndex = 248;
            // 
            // uComboEditorComPar_1
            // 
            appearance175.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_1.Appearance = appearance175;
            this.uComboEditorComPar_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.uComboEditorComPar_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance176.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_1.ItemAppearance = appearance176;
            valueListItem144.DataValue = "N";
            valueListItem144.DisplayText = "No";
            valueListItem145.DataValue = "E";
            valueListItem145.DisplayText = "Even";
            valueListItem146.DataValue = "O";
            valueListItem146.DisplayText = "Odd";
            this.uComboEditorComPar_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem144,
            valueListItem145,
            valueListItem146});
            this.uComboEditorComPar_1.Location = new System.Drawing.Point(270, 41);
            this.uComboEditorComPar_1.MaxDropDownItems = 20;
            this.uComboEditorComPar_1.Name = "uComboEditorComPar_1";
            this.uComboEditorComPar_1.Size = new System.Drawing.Size(60, 24);
            this.uComboEditorComPar_1.TabIndex = 247;
            // 
            // uComboEditorComStop_1
            // 
            appearance177.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance177.TextHAlignAsString = "Right";
            this.uComboEditorComStop_1.Appearance = appearance177;
            this.uComboEditorComStop_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.uComboEditorComStop_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance178.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance178.TextHAlignAsString = "Right";
            this.uComboEditorComStop_1.ItemAppearance = appearance178;
            valueListItem147.DataValue = ((short)(1));
            valueListItem148.DataValue = ((short)(2));
            this.uComboEditorComStop_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem147,
            valueListItem148});
            this.uComboEditorComStop_1.Location = new System.Drawing.Point(222, 41);
            this.uComboEditorComStop_1.MaxDropDownItems = 20;
            this.uComboEditorComStop_1.Name = "uComboEditorComStop_1";
            this.uComboEditorComStop_1.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_1.TabIndex = 246;
            // 
            // uComboEditorComDaten_1
            // 
            appearance179.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance179.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_1.Appearance = appearance179;
            this.uComboEditorComDaten_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.uComboEditorComDaten_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance180.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance180.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_1.ItemAppearance = appearance180;
            valueListItem149.DataValue = ((short)(7));
            valueListItem150.DataValue = ((short)(8));
            this.uComboEditorComDaten_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem149,
            valueListItem150});
            this.uComboEditorComDaten_1.Location = new System.Drawing.Point(160, 41);
            this.uComboEditorComDaten_1.MaxDropDownItems = 20;
            this.uComboEditorComDaten_1.Name = "uComboEditorComDaten_1";
            this.uComboEditorComDaten_1.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_1.TabIndex = 245;
            // 
            // ulblComTimeout1
            // 
            appearance181.BackColor = System.Drawing.Color.Transparent;
            appearance181.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblComTimeout1.Appearance = appearance181;
            this.ulblComTimeout1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblComTimeout1.Location = new System.Drawing.Point(427, 22);
            this.ulblComTimeout1.Name = "ulblComTimeout1";
            this.ulblComTimeout1.Size = new System.Drawing.Size(51, 22);
            this.ulblComTimeout1.TabIndex = 242;
            this.ulblComTimeout1.Text = "Timeout";
            // 
            // ulblComProtokoll1
            // 
            appearance182.BackColor = System.Drawing.Color.Transparent;
            appearance182.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblComProtokoll1.Appearance = appearance182;
            this.ulblComProtokoll1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblComProtokoll1.Location = new System.Drawing.Point(336, 22);
            this.ulblComProtokoll1.Name = "ulblComProtokoll1";
            this.ulblComProtokoll1.Size = new System.Drawing.Size(51, 22);
            this.ulblComProtokoll1.TabIndex = 241;
            this.ulblComProtokoll1.Text = "Protokoll";
            // 
            // ulblComParity1
            // 
            appearance183.BackColor = System.Drawing.Color.Transparent;
            appearance183.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblComParity1.Appearance = appearance183;
            this.ulblComParity1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblComParity1.Location = new System.Drawing.Point(270, 22);
            this.ulblComParity1.Name = "ulblComParity1";
            this.ulblComParity1.Size = new System.Drawing.Size(51, 22);
            this.ulblComParity1.TabIndex = 240;
            this.ulblComParity1.Text = "Parität";
            // 
            // ulblComStopbit1
            // 
            appearance184.BackColor = System.Drawing.Color.Transparent;
            appearance184.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblComStopbit1.Appearance = appearance184;
            this.ulblComStopbit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblComStopbit1.Location = new System.Drawing.Point(222, 22);
            this.ulblComStopbit1.Name = "ulblComStopbit1";
            this.ulblComStopbit1.Size = new System.Drawing.Size(51, 22);
            this.ulblComStopbit1.TabIndex = 239;
            this.ulblComStopbit1.Text = "Stop-Bit";
            // 
            // ulblComDatenbit1
            // 
            appearance185.BackColor = System.Drawing.Color.Transparent;
            appearance185.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblComDatenbit1.Appearance = appearance185;
            this.ulblComDatenbit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblComDatenbit1.Location = new System.Drawing.Point(160, 22);
            this.ulblComDatenbit1.Name = "ulblComDatenbit1";
            this.ulblComDatenbit1.Size = new System.Drawing.Size(56, 22);
            this.ulblComDatenbit1.TabIndex = 238;
            this.ulblComDatenbit1.Text = "Daten-Bit";
            // 
            // uComboEditorComBaud_1
            // 
            appearance186.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance186.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_1.Appearance = appearance186;
            this.uComboEditorComBaud_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.uComboEditorComBaud_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance187.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance187.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_1.ItemAppearance = appearance187;
            valueListItem151.DataValue = 1200;
            valueListItem152.DataValue = 2400;
            valueListItem153.DataValue = 4800;
            valueListItem154.DataValue = 9600;
            valueListItem155.DataValue = 19200;
            valueListItem156.DataValue = 38400;
            valueListItem157.DataValue = 57600;
            valueListItem158.DataValue = 76800;
            valueListItem159.DataValue = 96000;
            valueListItem160.DataValue = 115200;
            this.uComboEditorComBaud_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem151,
            valueListItem152,
            valueListItem153,
            valueListItem154,
            valueListItem155,
            valueListItem156,
            valueListItem157,
            valueListItem158,
            valueListItem159,
            valueListItem160});
            this.uComboEditorComBaud_1.Location = new System.Drawing.Point(77, 41);
            this.uComboEditorComBaud_1.MaxDropDownItems = 20;
            this.uComboEditorComBaud_1.Name = "uComboEditorComBaud_1";
            this.uComboEditorComBaud_1.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_1.TabIndex = 244;
            // 
            // ulblComBaud1
            // 
            appearance188.BackColor = System.Drawing.Color.Transparent;
            appearance188.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblComBaud1.Appearance = appearance188;
            this.ulblComBaud1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblComBaud1.Location = new System.Drawing.Point(77, 22);
            this.ulblComBaud1.Name = "ulblComBaud1";
            this.ulblComBaud1.Size = new System.Drawing.Size(64, 22);
            this.ulblComBaud1.TabIndex = 237;
            this.ulblComBaud1.Text = "Baud-Rate";
            // 
            // formOBDALINpanelCOM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1067, 700);
            this.Controls.Add(this.panelCOM);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.Name = "formOBDALINpanelCOM";
            this.Text = "formOBDALINpanelCOM";
            this.panelCOM.ResumeLayout(false);
            this.panelCOM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComProt_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComPar_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComStop_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComDaten_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorComBaud_1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
