/*
 * Sets up serial-port setting controls for one block of numbered rows: parity, flow control, baud,
 * data bits, stop bits and timeout.
 */
using System.Windows.Forms;
using System.Drawing;

using System.Collections.Generic;
using Pervasive.Data.SqlClient;
using System.ComponentModel;

using Microsoft.Win32;
using System.Net.NetworkInformation;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace OBDALIN
{
    public partial class formOBDALINpanelCOM : Form
    {
        /// <summary>
        /// DropDownList style limits each combo to its item list, so only the DataValues assigned
        /// here (such as N, E or O) can be selected.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALINpanelCOM));
            Infragistics.Win.ValueListItem valueListItem88 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem89 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem90 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem91 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem92 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem93 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem94 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem95 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem96 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem97 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem98 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem99 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem100 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem101 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem102 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem103 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem104 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem105 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem106 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem107 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem108 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem109 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem110 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem111 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem130 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.ValueListItem valueListItem141 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem142 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem143 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem113 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem114 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem115 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem116 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.ValueListItem valueListItem144 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem145 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem146 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem147 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem148 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem149 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem150 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem151 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem152 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem153 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem154 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem155 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem156 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem157 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem127 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem128 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem129 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem158 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem159 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem160 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem161 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem162 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem163 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem164 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem165 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem166 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem167 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem168 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem169 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem170 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem171 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem172 = new Infragistics.Win.ValueListItem();
            uComboEditorComPar_22.Location = new System.Drawing.Point(761, 191);
            uComboEditorComPar_22.MaxDropDownItems = 20;
            uComboEditorComPar_22.Name = "uComboEditorComPar_22";
            uComboEditorComPar_22.Size = new System.Drawing.Size(60, 24);
            uComboEditorComPar_22.TabIndex = 400;
            this.uComboEditorComProt_21.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComProt_21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComProt_21.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            valueListItem88.DataValue = "N";
            valueListItem88.DisplayText = "No";
            valueListItem89.DataValue = "R";
            valueListItem89.DisplayText = "Hardware";
            valueListItem90.DataValue = "X";
            valueListItem90.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_21.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem88,
            valueListItem89,
            valueListItem90});
            uComboEditorComProt_21.Location = new System.Drawing.Point(827, 161);
            uComboEditorComProt_21.MaxDropDownItems = 20;
            uComboEditorComProt_21.Name = "uComboEditorComProt_21";
            uComboEditorComProt_21.Size = new System.Drawing.Size(85, 24);
            uComboEditorComProt_21.TabIndex = 394;
            this.uComboEditorComPar_21.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComPar_21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComPar_21.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            valueListItem91.DataValue = "N";
            valueListItem91.DisplayText = "No";
            valueListItem92.DataValue = "E";
            valueListItem92.DisplayText = "Even";
            valueListItem93.DataValue = "O";
            valueListItem93.DisplayText = "Odd";
            this.uComboEditorComPar_21.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem91,
            valueListItem92,
            valueListItem93});
            uComboEditorComPar_21.Location = new System.Drawing.Point(761, 161);
            uComboEditorComPar_21.MaxDropDownItems = 20;
            uComboEditorComPar_21.Name = "uComboEditorComPar_21";
            uComboEditorComPar_21.Size = new System.Drawing.Size(60, 24);
            uComboEditorComPar_21.TabIndex = 393;
            this.uComboEditorComProt_20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComProt_20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComProt_20.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            valueListItem94.DataValue = "N";
            valueListItem94.DisplayText = "No";
            valueListItem95.DataValue = "R";
            valueListItem95.DisplayText = "Hardware";
            valueListItem96.DataValue = "X";
            valueListItem96.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_20.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem94,
            valueListItem95,
            valueListItem96});
            uComboEditorComProt_20.Location = new System.Drawing.Point(827, 131);
            uComboEditorComProt_20.MaxDropDownItems = 20;
            uComboEditorComProt_20.Name = "uComboEditorComProt_20";
            uComboEditorComProt_20.Size = new System.Drawing.Size(85, 24);
            uComboEditorComProt_20.TabIndex = 387;
            this.uComboEditorComPar_20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComPar_20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComPar_20.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            valueListItem97.DataValue = "N";
            valueListItem97.DisplayText = "No";
            valueListItem98.DataValue = "E";
            valueListItem98.DisplayText = "Even";
            valueListItem99.DataValue = "O";
            valueListItem99.DisplayText = "Odd";
            this.uComboEditorComPar_20.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem97,
            valueListItem98,
            valueListItem99});
            uComboEditorComPar_20.Location = new System.Drawing.Point(761, 131);
            uComboEditorComPar_20.MaxDropDownItems = 20;
            uComboEditorComPar_20.Name = "uComboEditorComPar_20";
            uComboEditorComPar_20.Size = new System.Drawing.Size(60, 24);
            uComboEditorComPar_20.TabIndex = 386;
            this.uComboEditorComProt_19.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComProt_19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComProt_19.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            valueListItem100.DataValue = "N";
            valueListItem100.DisplayText = "No";
            valueListItem101.DataValue = "R";
            valueListItem101.DisplayText = "Hardware";
            valueListItem102.DataValue = "X";
            valueListItem102.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_19.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem100,
            valueListItem101,
            valueListItem102});
            uComboEditorComProt_19.Location = new System.Drawing.Point(827, 101);
            uComboEditorComProt_19.MaxDropDownItems = 20;
            uComboEditorComProt_19.Name = "uComboEditorComProt_19";
            uComboEditorComProt_19.Size = new System.Drawing.Size(85, 24);
            uComboEditorComProt_19.TabIndex = 380;
            this.uComboEditorComPar_19.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComPar_19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComPar_19.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            valueListItem103.DataValue = "N";
            valueListItem103.DisplayText = "No";
            valueListItem104.DataValue = "E";
            valueListItem104.DisplayText = "Even";
            valueListItem105.DataValue = "O";
            valueListItem105.DisplayText = "Odd";
            this.uComboEditorComPar_19.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem103,
            valueListItem104,
            valueListItem105});
            uComboEditorComPar_19.Location = new System.Drawing.Point(761, 101);
            uComboEditorComPar_19.MaxDropDownItems = 20;
            uComboEditorComPar_19.Name = "uComboEditorComPar_19";
            uComboEditorComPar_19.Size = new System.Drawing.Size(60, 24);
            uComboEditorComPar_19.TabIndex = 379;
            this.uComboEditorComProt_18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComProt_18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComProt_18.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            valueListItem106.DataValue = "N";
            valueListItem106.DisplayText = "No";
            valueListItem107.DataValue = "R";
            valueListItem107.DisplayText = "Hardware";
            valueListItem108.DataValue = "X";
            valueListItem108.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_18.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem106,
            valueListItem107,
            valueListItem108});
            uComboEditorComProt_18.Location = new System.Drawing.Point(827, 71);
            uComboEditorComProt_18.MaxDropDownItems = 20;
            uComboEditorComProt_18.Name = "uComboEditorComProt_18";
            uComboEditorComProt_18.Size = new System.Drawing.Size(85, 24);
            uComboEditorComProt_18.TabIndex = 373;
            this.uComboEditorComPar_18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComPar_18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComPar_18.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            valueListItem109.DataValue = "N";
            valueListItem109.DisplayText = "No";
            valueListItem110.DataValue = "E";
            valueListItem110.DisplayText = "Even";
            valueListItem111.DataValue = "O";
            valueListItem111.DisplayText = "Odd";
            this.uComboEditorComPar_18.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem109,
            valueListItem110,
            valueListItem111});
            uComboEditorComPar_18.Location = new System.Drawing.Point(761, 71);
            uComboEditorComPar_18.MaxDropDownItems = 20;
            uComboEditorComPar_18.Name = "uComboEditorComPar_18";
            uComboEditorComPar_18.Size = new System.Drawing.Size(60, 24);
            uComboEditorComPar_18.TabIndex = 372;
            // 
            // xtbComTimeout_24
            // 
            this.xtbComTimeout_24.AcceptMinus = false;
            this.xtbComTimeout_24.AcceptSpaces = false;
            this.xtbComTimeout_24.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_24.DigitsDecimal = ((byte)(0));
            this.xtbComTimeout_24.DigitsPredecimal = ((byte)(4));
            this.xtbComTimeout_24.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_24.ErlaubteSonderzeichen")));
            this.xtbComTimeout_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_24.FormateNumericOnLeave = true;
            this.xtbComTimeout_24.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwite;
            this.xtbComTimeout_24.Location = new System.Drawing.Point(918, 252);
            this.xtbComTimeout_24.MaxLength = 0;
            this.xtbComTimeout_24.Name = "xtbComTimeout_24";
            this.xtbComTimeout_24.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_24.ShortcutsEnabled = false;
            this.xtbComTimeout_24.ShowGroupSeparator = true;
            this.xtbComTimeout_24.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_24.Suppress_0_Values = false;
            this.xtbComTimeout_24.TabIndex = 416;
            this.xtbComTimeout_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComStop_24
            // 
            this.uComboEditorComStop_24.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_24.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComStop_24.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComStop_24.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComStop_24.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_24.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem130.DataValue = ((short)(1));
            valueListItem131.DataValue = ((short)(2));
            this.uComboEditorComStop_24.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem130,
            valueListItem131});
            this.uComboEditorComStop_24.Location = new System.Drawing.Point(713, 251);
            this.uComboEditorComStop_24.MaxDropDownItems = 20;
            this.uComboEditorComStop_24.Name = "uComboEditorComStop_24";
            this.uComboEditorComStop_24.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_24.TabIndex = 413;
            // 
            // uComboEditorComDaten_24
            // 
            this.uComboEditorComDaten_24.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_24.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_24.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComDaten_24.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComDaten_24.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_24.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem132.DataValue = ((short)(7));
            valueListItem133.DataValue = ((short)(8));
            this.uComboEditorComDaten_24.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem132,
            valueListItem133});
            this.uComboEditorComDaten_24.Location = new System.Drawing.Point(651, 251);
            this.uComboEditorComDaten_24.MaxDropDownItems = 20;
            this.uComboEditorComDaten_24.Name = "uComboEditorComDaten_24";
            this.uComboEditorComDaten_24.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_24.TabIndex = 412;
            // 
            // uComboEditorComBaud_24
            // 
            this.uComboEditorComBaud_24.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_24.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_24.DisplayStyle = 
                Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComBaud_24.DropDownStyle = 
                Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComBaud_24.ItemAppearance.ForeColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_24.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem134.DataValue = 1200;
            valueListItem135.DataValue = 2400;
            valueListItem136.DataValue = 4800;
            valueListItem137.DataValue = 9600;
            valueListItem138.DataValue = 19200;
            valueListItem139.DataValue = 38400;
            valueListItem140.DataValue = 57600;
            valueListItem141.DataValue = 76800;
            valueListItem142.DataValue = 96000;
            valueListItem143.DataValue = 115200;
            this.uComboEditorComBaud_24.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem134,
            valueListItem135,
            valueListItem136,
            valueListItem137,
            valueListItem138,
            valueListItem139,
            valueListItem140,
            valueListItem141,
            valueListItem142,
            valueListItem143});
            this.uComboEditorComBaud_24.Location = new System.Drawing.Point(568, 251);
            this.uComboEditorComBaud_24.MaxDropDownItems = 20;
            this.uComboEditorComBaud_24.Name = "uComboEditorComBaud_24";
            this.uComboEditorComBaud_24.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_24.TabIndex = 411;
            // 
            // xtbComTimeout_23
            // 
            this.xtbComTimeout_23.AcceptMinus = false;
            this.xtbComTimeout_23.AcceptSpaces = false;
            this.xtbComTimeout_23.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_23.DigitsDecimal = ((byte)(0));
            this.xtbComTimeout_23.DigitsPredecimal = ((byte)(4));
            this.xtbComTimeout_23.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_23.ErlaubteSonderzeichen")));
            this.xtbComTimeout_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_23.FormateNumericOnLeave = true;
            this.xtbComTimeout_23.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwite;
            this.xtbComTimeout_23.Location = new System.Drawing.Point(918, 222);
            this.xtbComTimeout_23.MaxLength = 0;
            this.xtbComTimeout_23.Name = "xtbComTimeout_23";
            this.xtbComTimeout_23.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_23.ShortcutsEnabled = false;
            this.xtbComTimeout_23.ShowGroupSeparator = true;
            this.xtbComTimeout_23.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_23.Suppress_0_Values = false;
            this.xtbComTimeout_23.TabIndex = 409;
            this.xtbComTimeout_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComStop_23
            // 
            this.uComboEditorComStop_23.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_23.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComStop_23.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComStop_23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComStop_23.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_23.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem113.DataValue = ((short)(1));
            valueListItem114.DataValue = ((short)(2));
            this.uComboEditorComStop_23.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem113,
            valueListItem114});
            this.uComboEditorComStop_23.Location = new System.Drawing.Point(713, 221);
            this.uComboEditorComStop_23.MaxDropDownItems = 20;
            this.uComboEditorComStop_23.Name = "uComboEditorComStop_23";
            this.uComboEditorComStop_23.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_23.TabIndex = 406;
            // 
            // uComboEditorComDaten_23
            // 
            this.uComboEditorComDaten_23.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_23.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_23.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComDaten_23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComDaten_23.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_23.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem115.DataValue = ((short)(7));
            valueListItem116.DataValue = ((short)(8));
            this.uComboEditorComDaten_23.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem115,
            valueListItem116});
            this.uComboEditorComDaten_23.Location = new System.Drawing.Point(651, 221);
            this.uComboEditorComDaten_23.MaxDropDownItems = 20;
            this.uComboEditorComDaten_23.Name = "uComboEditorComDaten_23";
            this.uComboEditorComDaten_23.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_23.TabIndex = 405;
            // 
            // uComboEditorComBaud_23
            // 
            this.uComboEditorComBaud_23.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_23.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_23.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComBaud_23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComBaud_23.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_23.ItemAppearance.TextHAlignAsString = "Right";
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
            this.uComboEditorComBaud_23.Items.AddRange(new Infragistics.Win.ValueListItem[] {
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
            this.uComboEditorComBaud_23.Location = new System.Drawing.Point(568, 221);
            this.uComboEditorComBaud_23.MaxDropDownItems = 20;
            this.uComboEditorComBaud_23.Name = "uComboEditorComBaud_23";
            this.uComboEditorComBaud_23.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_23.TabIndex = 404;
            // 
            // xtbComTimeout_22
            // 
            this.xtbComTimeout_22.AcceptMinus = false;
            this.xtbComTimeout_22.AcceptSpaces = false;
            this.xtbComTimeout_22.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_22.DigitsDecimal = ((byte)(0));
            this.xtbComTimeout_22.DigitsPredecimal = ((byte)(4));
            this.xtbComTimeout_22.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_22.ErlaubteSonderzeichen")));
            this.xtbComTimeout_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_22.FormateNumericOnLeave = true;
            this.xtbComTimeout_22.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwite;
            this.xtbComTimeout_22.Location = new System.Drawing.Point(918, 192);
            this.xtbComTimeout_22.MaxLength = 0;
            this.xtbComTimeout_22.Name = "xtbComTimeout_22";
            this.xtbComTimeout_22.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_22.ShortcutsEnabled = false;
            this.xtbComTimeout_22.ShowGroupSeparator = true;
            this.xtbComTimeout_22.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_22.Suppress_0_Values = false;
            this.xtbComTimeout_22.TabIndex = 402;
            this.xtbComTimeout_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComStop_22
            // 
            this.uComboEditorComStop_22.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_22.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComStop_22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComStop_22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComStop_22.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_22.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem144.DataValue = ((short)(1));
            valueListItem145.DataValue = ((short)(2));
            this.uComboEditorComStop_22.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem144,
            valueListItem145});
            this.uComboEditorComStop_22.Location = new System.Drawing.Point(713, 191);
            this.uComboEditorComStop_22.MaxDropDownItems = 20;
            this.uComboEditorComStop_22.Name = "uComboEditorComStop_22";
            this.uComboEditorComStop_22.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_22.TabIndex = 399;
            // 
            // uComboEditorComDaten_22
            // 
            this.uComboEditorComDaten_22.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_22.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComDaten_22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComDaten_22.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_22.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem146.DataValue = ((short)(7));
            valueListItem147.DataValue = ((short)(8));
            this.uComboEditorComDaten_22.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem146,
            valueListItem147});
            this.uComboEditorComDaten_22.Location = new System.Drawing.Point(651, 191);
            this.uComboEditorComDaten_22.MaxDropDownItems = 20;
            this.uComboEditorComDaten_22.Name = "uComboEditorComDaten_22";
            this.uComboEditorComDaten_22.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_22.TabIndex = 398;
            // 
            // uComboEditorComBaud_22
            // 
            this.uComboEditorComBaud_22.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_22.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComBaud_22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComBaud_22.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_22.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem148.DataValue = 1200;
            valueListItem149.DataValue = 2400;
            valueListItem150.DataValue = 4800;
            valueListItem151.DataValue = 9600;
            valueListItem152.DataValue = 19200;
            valueListItem153.DataValue = 38400;
            valueListItem154.DataValue = 57600;
            valueListItem155.DataValue = 76800;
            valueListItem156.DataValue = 96000;
            valueListItem157.DataValue = 115200;
            this.uComboEditorComBaud_22.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem148,
            valueListItem149,
            valueListItem150,
            valueListItem151,
            valueListItem152,
            valueListItem153,
            valueListItem154,
            valueListItem155,
            valueListItem156,
            valueListItem157});
            this.uComboEditorComBaud_22.Location = new System.Drawing.Point(568, 191);
            this.uComboEditorComBaud_22.MaxDropDownItems = 20;
            this.uComboEditorComBaud_22.Name = "uComboEditorComBaud_22";
            this.uComboEditorComBaud_22.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_22.TabIndex = 397;
            // 
            // xtbComTimeout_21
            // 
            this.xtbComTimeout_21.AcceptMinus = false;
            this.xtbComTimeout_21.AcceptSpaces = false;
            this.xtbComTimeout_21.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_21.DigitsDecimal = ((byte)(0));
            this.xtbComTimeout_21.DigitsPredecimal = ((byte)(4));
            this.xtbComTimeout_21.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_21.ErlaubteSonderzeichen")));
            this.xtbComTimeout_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_21.FormateNumericOnLeave = true;
            this.xtbComTimeout_21.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwite;
            this.xtbComTimeout_21.Location = new System.Drawing.Point(918, 162);
            this.xtbComTimeout_21.MaxLength = 0;
            this.xtbComTimeout_21.Name = "xtbComTimeout_21";
            this.xtbComTimeout_21.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_21.ShortcutsEnabled = false;
            this.xtbComTimeout_21.ShowGroupSeparator = true;
            this.xtbComTimeout_21.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_21.Suppress_0_Values = false;
            this.xtbComTimeout_21.TabIndex = 395;
            this.xtbComTimeout_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComStop_21
            // 
            this.uComboEditorComStop_21.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_21.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComStop_21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComStop_21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComStop_21.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_21.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem127.DataValue = ((short)(1));
            valueListItem128.DataValue = ((short)(2));
            this.uComboEditorComStop_21.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem127,
            valueListItem128});
            this.uComboEditorComStop_21.Location = new System.Drawing.Point(713, 161);
            this.uComboEditorComStop_21.MaxDropDownItems = 20;
            this.uComboEditorComStop_21.Name = "uComboEditorComStop_21";
            this.uComboEditorComStop_21.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_21.TabIndex = 392;
            // 
            // uComboEditorComDaten_21
            // 
            this.uComboEditorComDaten_21.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_21.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComDaten_21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComDaten_21.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_21.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem129.DataValue = ((short)(7));
            valueListItem158.DataValue = ((short)(8));
            this.uComboEditorComDaten_21.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem129,
            valueListItem158});
            this.uComboEditorComDaten_21.Location = new System.Drawing.Point(651, 161);
            this.uComboEditorComDaten_21.MaxDropDownItems = 20;
            this.uComboEditorComDaten_21.Name = "uComboEditorComDaten_21";
            this.uComboEditorComDaten_21.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_21.TabIndex = 391;
            // 
            // uComboEditorComBaud_21
            // 
            this.uComboEditorComBaud_21.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_21.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComBaud_21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComBaud_21.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_21.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem159.DataValue = 1200;
            valueListItem160.DataValue = 2400;
            valueListItem161.DataValue = 4800;
            valueListItem162.DataValue = 9600;
            valueListItem163.DataValue = 19200;
            valueListItem164.DataValue = 38400;
            valueListItem165.DataValue = 57600;
            valueListItem166.DataValue = 76800;
            valueListItem167.DataValue = 96000;
            valueListItem168.DataValue = 115200;
            this.uComboEditorComBaud_21.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem159,
            valueListItem160,
            valueListItem161,
            valueListItem162,
            valueListItem163,
            valueListItem164,
            valueListItem165,
            valueListItem166,
            valueListItem167,
            valueListItem168});
            this.uComboEditorComBaud_21.Location = new System.Drawing.Point(568, 161);
            this.uComboEditorComBaud_21.MaxDropDownItems = 20;
            this.uComboEditorComBaud_21.Name = "uComboEditorComBaud_21";
            this.uComboEditorComBaud_21.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_21.TabIndex = 390;
            // 
            // xtbComTimeout_20
            // 
            this.xtbComTimeout_20.AcceptMinus = false;
            this.xtbComTimeout_20.AcceptSpaces = false;
            this.xtbComTimeout_20.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_20.DigitsDecimal = ((byte)(0));
            this.xtbComTimeout_20.DigitsPredecimal = ((byte)(4));
            this.xtbComTimeout_20.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_20.ErlaubteSonderzeichen")));
            this.xtbComTimeout_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_20.FormateNumericOnLeave = true;
            this.xtbComTimeout_20.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwite;
            this.xtbComTimeout_20.Location = new System.Drawing.Point(918, 132);
            this.xtbComTimeout_20.MaxLength = 0;
            this.xtbComTimeout_20.Name = "xtbComTimeout_20";
            this.xtbComTimeout_20.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_20.ShortcutsEnabled = false;
            this.xtbComTimeout_20.ShowGroupSeparator = true;
            this.xtbComTimeout_20.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_20.Suppress_0_Values = false;
            this.xtbComTimeout_20.TabIndex = 388;
            this.xtbComTimeout_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComStop_20
            // 
            this.uComboEditorComStop_20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_20.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComStop_20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComStop_20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComStop_20.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_20.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem169.DataValue = ((short)(1));
            valueListItem170.DataValue = ((short)(2));
            this.uComboEditorComStop_20.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem169,
            valueListItem170});
            this.uComboEditorComStop_20.Location = new System.Drawing.Point(713, 131);
            this.uComboEditorComStop_20.MaxDropDownItems = 20;
            this.uComboEditorComStop_20.Name = "uComboEditorComStop_20";
            this.uComboEditorComStop_20.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_20.TabIndex = 385;
            // 
            // uComboEditorComDaten_20
            // 
            this.uComboEditorComDaten_20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_20.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComDaten_20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComDaten_20.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_20.ItemAppearance.TextHAlignAsString = "Right";
            valueListItem171.DataValue = ((short)(7));
            valueListItem172.DataValue = ((short)(8));
            this.uComboEditorComDaten_20.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem171,
            valueListItem172});
            this.uComboEditorComDaten_20.Location = new System.Drawing.Point(651, 131);
            this.uComboEditorComDaten_20.MaxDropDownItems = 20;
            this.uComboEditorComDaten_20.Name = "uComboEditorComDaten_20";
            this.uComboEditorComDaten_20.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_20.TabIndex = 384;
            // 
            // uComboEditorComBaud_20
            // 
            this.uComboEditorComBaud_20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_20.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComBaud_20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComBaud_20.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_20.ItemAppearance.TextHAlignAsString = "Right";
        }
    }
}
