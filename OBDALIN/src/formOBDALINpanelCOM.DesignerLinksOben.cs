/*
 * Sets layout, fonts, colours and fixed choice lists for rows of serial-port setting controls:
 * parity, handshake, stop bits, data bits, baud rate and timeout boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using System.Timers;
using System.IO.Ports;
using System.Security.Cryptography;

using kalog;
using kalock;
using kahelp;
using XTextBox;

using BtLib;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;



namespace OBDALIN
{
    public partial class formOBDALINpanelCOM : Form
    {

/// <summary>
/// Every combo is a DropDownList, so only the listed DataValue entries can be chosen; stop and data
/// bits are stored as short, baud rates as int.
/// </summary>
private void InitializeComponentPart8()
 {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALINpanelCOM));
                Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem51 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem52 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem53 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem54 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem55 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem56 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem57 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem58 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem59 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem60 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem61 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem62 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem63 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem64 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem65 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem66 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem67 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem68 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem69 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem70 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem71 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem72 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem73 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem74 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem75 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem76 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem77 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem78 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem79 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem80 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem81 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem82 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem83 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem84 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem85 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem86 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem87 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem88 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem89 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem90 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem91 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem92 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem93 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem94 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem95 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem96 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem97 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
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
                Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem108 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem109 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem110 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem111 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem112 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem113 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem114 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem115 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem116 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem117 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem118 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem119 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem120 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem121 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem122 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem123 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem124 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem125 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem126 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem127 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem128 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem129 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem130 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem131 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem132 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem133 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem134 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem135 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueListItem valueListItem136 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem137 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
                // 
                // uComboEditorComPar_4
                // 
                this.uComboEditorComPar_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComPar_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComPar_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.uComboEditorComPar_4.ItemAppearance = appearance51;
                valueListItem51.DataValue = "N";
                valueListItem51.DisplayText = "No";
                valueListItem52.DataValue = "E";
                valueListItem52.DisplayText = "Even";
                valueListItem53.DataValue = "O";
                valueListItem53.DisplayText = "Odd";
                this.uComboEditorComPar_4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem51,
            valueListItem52,
            valueListItem53});
                this.uComboEditorComPar_4.Location = new System.Drawing.Point(270, 131);
                this.uComboEditorComPar_4.MaxDropDownItems = 20;
                this.uComboEditorComPar_4.Name = "uComboEditorComPar_4";
                this.uComboEditorComPar_4.Size = new System.Drawing.Size(60, 24);
                this.uComboEditorComPar_4.TabIndex = 268;
                // 
                // uComboEditorComProt_3
                // 
                appearance52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.uComboEditorComProt_3.Appearance = appearance52;
                this.uComboEditorComProt_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComProt_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComProt_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.uComboEditorComProt_3.ItemAppearance = appearance53;
                valueListItem54.DataValue = "N";
                valueListItem54.DisplayText = "No";
                valueListItem55.DataValue = "R";
                valueListItem55.DisplayText = "Hardware";
                valueListItem56.DataValue = "X";
                valueListItem56.DisplayText = "Xon/Xoff";
                this.uComboEditorComProt_3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem54,
            valueListItem55,
            valueListItem56});
                this.uComboEditorComProt_3.Location = new System.Drawing.Point(336, 101);
                this.uComboEditorComProt_3.MaxDropDownItems = 20;
                this.uComboEditorComProt_3.Name = "uComboEditorComProt_3";
                this.uComboEditorComProt_3.Size = new System.Drawing.Size(85, 24);
                this.uComboEditorComProt_3.TabIndex = 262;
                // 
                // uComboEditorComPar_3
                // 
                appearance54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.uComboEditorComPar_3.Appearance = appearance54;
                this.uComboEditorComPar_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComPar_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComPar_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.uComboEditorComPar_3.ItemAppearance = appearance55;
                valueListItem57.DataValue = "N";
                valueListItem57.DisplayText = "No";
                valueListItem58.DataValue = "E";
                valueListItem58.DisplayText = "Even";
                valueListItem59.DataValue = "O";
                valueListItem59.DisplayText = "Odd";
                this.uComboEditorComPar_3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem57,
            valueListItem58,
            valueListItem59});
                this.uComboEditorComPar_3.Location = new System.Drawing.Point(270, 101);
                this.uComboEditorComPar_3.MaxDropDownItems = 20;
                this.uComboEditorComPar_3.Name = "uComboEditorComPar_3";
                this.uComboEditorComPar_3.Size = new System.Drawing.Size(60, 24);
                this.uComboEditorComPar_3.TabIndex = 261;
                // 
                // uComboEditorComProt_2
                // 
                appearance56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.uComboEditorComProt_2.Appearance = appearance56;
                this.uComboEditorComProt_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComProt_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComProt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.uComboEditorComProt_2.ItemAppearance = appearance57;
                valueListItem60.DataValue = "N";
                valueListItem60.DisplayText = "No";
                valueListItem61.DataValue = "R";
                valueListItem61.DisplayText = "Hardware";
                valueListItem62.DataValue = "X";
                valueListItem62.DisplayText = "Xon/Xoff";
                this.uComboEditorComProt_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem60,
            valueListItem61,
            valueListItem62});
                this.uComboEditorComProt_2.Location = new System.Drawing.Point(336, 71);
                this.uComboEditorComProt_2.MaxDropDownItems = 20;
                this.uComboEditorComProt_2.Name = "uComboEditorComProt_2";
                this.uComboEditorComProt_2.Size = new System.Drawing.Size(85, 24);
                this.uComboEditorComProt_2.TabIndex = 255;
                // 
                // uComboEditorComPar_2
                // 
                appearance58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.uComboEditorComPar_2.Appearance = appearance58;
                this.uComboEditorComPar_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComPar_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComPar_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.uComboEditorComPar_2.ItemAppearance = appearance59;
                valueListItem63.DataValue = "N";
                valueListItem63.DisplayText = "No";
                valueListItem64.DataValue = "E";
                valueListItem64.DisplayText = "Even";
                valueListItem65.DataValue = "O";
                valueListItem65.DisplayText = "Odd";
                this.uComboEditorComPar_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem63,
            valueListItem64,
            valueListItem65});
                this.uComboEditorComPar_2.Location = new System.Drawing.Point(270, 71);
                this.uComboEditorComPar_2.MaxDropDownItems = 20;
                this.uComboEditorComPar_2.Name = "uComboEditorComPar_2";
                this.uComboEditorComPar_2.Size = new System.Drawing.Size(60, 24);
                this.uComboEditorComPar_2.TabIndex = 254;
                // 
                // btnComStandard
                // 
                this.btnComStandard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.btnComStandard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.btnComStandard.Location = new System.Drawing.Point(77, 542);
                this.btnComStandard.Name = "btnComStandard";
                this.btnComStandard.Size = new System.Drawing.Size(205, 26);
                this.btnComStandard.TabIndex = 473;
                this.btnComStandard.Text = "Standardwerte herstellen";
                this.btnComStandard.UseVisualStyleBackColor = true;
                this.btnComStandard.Click += new System.EventHandler(this.btnComStandard_Click);
                // 
                // xtbComTimeout_8
                // 
                this.xtbComTimeout_8.AcceptMinus = false;
                this.xtbComTimeout_8.AcceptSpaces = false;
                this.xtbComTimeout_8.BackColor = System.Drawing.SystemColors.Window;
                this.xtbComTimeout_8.DigitsDecimal = 0;
                this.xtbComTimeout_8.DigitsPredecimal = 4;
                this.xtbComTimeout_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_8.ErlaubteSonderzeichen")));
                this.xtbComTimeout_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.xtbComTimeout_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.xtbComTimeout_8.FormateNumericOnLeave = true;
                this.xtbComTimeout_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
                this.xtbComTimeout_8.Location = new System.Drawing.Point(427, 252);
                this.xtbComTimeout_8.MaxLength = 0;
                this.xtbComTimeout_8.Name = "xtbComTimeout_8";
                this.xtbComTimeout_8.NumericAcceptStringEmpty = false;
                this.xtbComTimeout_8.ShortcutsEnabled = false;
                this.xtbComTimeout_8.ShowGroupSeparator = true;
                this.xtbComTimeout_8.Size = new System.Drawing.Size(45, 22);
                this.xtbComTimeout_8.Suppress_0_Values = false;
                this.xtbComTimeout_8.TabIndex = 298;
                this.xtbComTimeout_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // uComboEditorComStop_8
                // 
                appearance60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance60.TextHAlignAsString = "Right";
                this.uComboEditorComStop_8.Appearance = appearance60;
                this.uComboEditorComStop_8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComStop_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComStop_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance61.TextHAlignAsString = "Right";
                this.uComboEditorComStop_8.ItemAppearance = appearance61;
                valueListItem66.DataValue = ((short)(1));
                valueListItem67.DataValue = ((short)(2));
                this.uComboEditorComStop_8.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem66,
            valueListItem67});
                this.uComboEditorComStop_8.Location = new System.Drawing.Point(222, 251);
                this.uComboEditorComStop_8.MaxDropDownItems = 20;
                this.uComboEditorComStop_8.Name = "uComboEditorComStop_8";
                this.uComboEditorComStop_8.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComStop_8.TabIndex = 295;
                // 
                // uComboEditorComDaten_8
                // 
                appearance62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance62.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_8.Appearance = appearance62;
                this.uComboEditorComDaten_8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComDaten_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComDaten_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance63.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance63.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_8.ItemAppearance = appearance63;
                valueListItem68.DataValue = ((short)(7));
                valueListItem69.DataValue = ((short)(8));
                this.uComboEditorComDaten_8.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem68,
            valueListItem69});
                this.uComboEditorComDaten_8.Location = new System.Drawing.Point(160, 251);
                this.uComboEditorComDaten_8.MaxDropDownItems = 20;
                this.uComboEditorComDaten_8.Name = "uComboEditorComDaten_8";
                this.uComboEditorComDaten_8.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComDaten_8.TabIndex = 294;
                // 
                // uComboEditorComBaud_8
                // 
                appearance64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance64.TextHAlignAsString = "Right";
                this.uComboEditorComBaud_8.Appearance = appearance64;
                this.uComboEditorComBaud_8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComBaud_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComBaud_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance65.TextHAlignAsString = "Right";
                this.uComboEditorComBaud_8.ItemAppearance = appearance65;
                valueListItem70.DataValue = 1200;
                valueListItem71.DataValue = 2400;
                valueListItem72.DataValue = 4800;
                valueListItem73.DataValue = 9600;
                valueListItem74.DataValue = 19200;
                valueListItem75.DataValue = 38400;
                valueListItem76.DataValue = 57600;
                valueListItem77.DataValue = 76800;
                valueListItem78.DataValue = 96000;
                valueListItem79.DataValue = 115200;
                this.uComboEditorComBaud_8.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem70,
            valueListItem71,
            valueListItem72,
            valueListItem73,
            valueListItem74,
            valueListItem75,
            valueListItem76,
            valueListItem77,
            valueListItem78,
            valueListItem79});
                this.uComboEditorComBaud_8.Location = new System.Drawing.Point(77, 251);
                this.uComboEditorComBaud_8.MaxDropDownItems = 20;
                this.uComboEditorComBaud_8.Name = "uComboEditorComBaud_8";
                this.uComboEditorComBaud_8.Size = new System.Drawing.Size(77, 24);
                this.uComboEditorComBaud_8.TabIndex = 293;
                // 
                // xtbComTimeout_7
                // 
                this.xtbComTimeout_7.AcceptMinus = false;
                this.xtbComTimeout_7.AcceptSpaces = false;
                this.xtbComTimeout_7.BackColor = System.Drawing.SystemColors.Window;
                this.xtbComTimeout_7.DigitsDecimal = 0;
                this.xtbComTimeout_7.DigitsPredecimal = 4;
                this.xtbComTimeout_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_7.ErlaubteSonderzeichen")));
                this.xtbComTimeout_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.xtbComTimeout_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.xtbComTimeout_7.FormateNumericOnLeave = true;
                this.xtbComTimeout_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
                this.xtbComTimeout_7.Location = new System.Drawing.Point(427, 222);
                this.xtbComTimeout_7.MaxLength = 0;
                this.xtbComTimeout_7.Name = "xtbComTimeout_7";
                this.xtbComTimeout_7.NumericAcceptStringEmpty = false;
                this.xtbComTimeout_7.ShortcutsEnabled = false;
                this.xtbComTimeout_7.ShowGroupSeparator = true;
                this.xtbComTimeout_7.Size = new System.Drawing.Size(45, 22);
                this.xtbComTimeout_7.Suppress_0_Values = false;
                this.xtbComTimeout_7.TabIndex = 291;
                this.xtbComTimeout_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // uComboEditorComStop_7
                // 
                appearance66.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance66.TextHAlignAsString = "Right";
                this.uComboEditorComStop_7.Appearance = appearance66;
                this.uComboEditorComStop_7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComStop_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComStop_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance67.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance67.TextHAlignAsString = "Right";
                this.uComboEditorComStop_7.ItemAppearance = appearance67;
                valueListItem80.DataValue = ((short)(1));
                valueListItem81.DataValue = ((short)(2));
                this.uComboEditorComStop_7.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem80,
            valueListItem81});
                this.uComboEditorComStop_7.Location = new System.Drawing.Point(222, 221);
                this.uComboEditorComStop_7.MaxDropDownItems = 20;
                this.uComboEditorComStop_7.Name = "uComboEditorComStop_7";
                this.uComboEditorComStop_7.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComStop_7.TabIndex = 288;
                // 
                // uComboEditorComDaten_7
                // 
                appearance68.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance68.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_7.Appearance = appearance68;
                this.uComboEditorComDaten_7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComDaten_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComDaten_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance69.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance69.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_7.ItemAppearance = appearance69;
                valueListItem82.DataValue = ((short)(7));
                valueListItem83.DataValue = ((short)(8));
                this.uComboEditorComDaten_7.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem82,
            valueListItem83});
                this.uComboEditorComDaten_7.Location = new System.Drawing.Point(160, 221);
                this.uComboEditorComDaten_7.MaxDropDownItems = 20;
                this.uComboEditorComDaten_7.Name = "uComboEditorComDaten_7";
                this.uComboEditorComDaten_7.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComDaten_7.TabIndex = 287;
                // 
                // uComboEditorComBaud_7
                // 
                appearance70.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance70.TextHAlignAsString = "Right";
                this.uComboEditorComBaud_7.Appearance = appearance70;
                this.uComboEditorComBaud_7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComBaud_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComBaud_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance71.TextHAlignAsString = "Right";
                this.uComboEditorComBaud_7.ItemAppearance = appearance71;
                valueListItem84.DataValue = 1200;
                valueListItem85.DataValue = 2400;
                valueListItem86.DataValue = 4800;
                valueListItem87.DataValue = 9600;
                valueListItem88.DataValue = 19200;
                valueListItem89.DataValue = 38400;
                valueListItem90.DataValue = 57600;
                valueListItem91.DataValue = 76800;
                valueListItem92.DataValue = 96000;
                valueListItem93.DataValue = 115200;
                this.uComboEditorComBaud_7.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem84,
            valueListItem85,
            valueListItem86,
            valueListItem87,
            valueListItem88,
            valueListItem89,
            valueListItem90,
            valueListItem91,
            valueListItem92,
            valueListItem93});
                this.uComboEditorComBaud_7.Location = new System.Drawing.Point(77, 221);
                this.uComboEditorComBaud_7.MaxDropDownItems = 20;
                this.uComboEditorComBaud_7.Name = "uComboEditorComBaud_7";
                this.uComboEditorComBaud_7.Size = new System.Drawing.Size(77, 24);
                this.uComboEditorComBaud_7.TabIndex = 286;
                // 
                // xtbComTimeout_6
                // 
                this.xtbComTimeout_6.AcceptMinus = false;
                this.xtbComTimeout_6.AcceptSpaces = false;
                this.xtbComTimeout_6.BackColor = System.Drawing.SystemColors.Window;
                this.xtbComTimeout_6.DigitsDecimal = 0;
                this.xtbComTimeout_6.DigitsPredecimal = 4;
                this.xtbComTimeout_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_6.ErlaubteSonderzeichen")));
                this.xtbComTimeout_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.xtbComTimeout_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.xtbComTimeout_6.FormateNumericOnLeave = true;
                this.xtbComTimeout_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
                this.xtbComTimeout_6.Location = new System.Drawing.Point(427, 192);
                this.xtbComTimeout_6.MaxLength = 0;
                this.xtbComTimeout_6.Name = "xtbComTimeout_6";
                this.xtbComTimeout_6.NumericAcceptStringEmpty = false;
                this.xtbComTimeout_6.ShortcutsEnabled = false;
                this.xtbComTimeout_6.ShowGroupSeparator = true;
                this.xtbComTimeout_6.Size = new System.Drawing.Size(45, 22);
                this.xtbComTimeout_6.Suppress_0_Values = false;
                this.xtbComTimeout_6.TabIndex = 284;
                this.xtbComTimeout_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // uComboEditorComStop_6
                // 
                appearance72.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance72.TextHAlignAsString = "Right";
                this.uComboEditorComStop_6.Appearance = appearance72;
                this.uComboEditorComStop_6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComStop_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComStop_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance73.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance73.TextHAlignAsString = "Right";
                this.uComboEditorComStop_6.ItemAppearance = appearance73;
                valueListItem94.DataValue = ((short)(1));
                valueListItem95.DataValue = ((short)(2));
                this.uComboEditorComStop_6.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem94,
            valueListItem95});
                this.uComboEditorComStop_6.Location = new System.Drawing.Point(222, 191);
                this.uComboEditorComStop_6.MaxDropDownItems = 20;
                this.uComboEditorComStop_6.Name = "uComboEditorComStop_6";
                this.uComboEditorComStop_6.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComStop_6.TabIndex = 281;
                // 
                // uComboEditorComDaten_6
                // 
                appearance74.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance74.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_6.Appearance = appearance74;
                this.uComboEditorComDaten_6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComDaten_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComDaten_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance75.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance75.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_6.ItemAppearance = appearance75;
                valueListItem96.DataValue = ((short)(7));
                valueListItem97.DataValue = ((short)(8));
                this.uComboEditorComDaten_6.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem96,
            valueListItem97});
                this.uComboEditorComDaten_6.Location = new System.Drawing.Point(160, 191);
                this.uComboEditorComDaten_6.MaxDropDownItems = 20;
                this.uComboEditorComDaten_6.Name = "uComboEditorComDaten_6";
                this.uComboEditorComDaten_6.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComDaten_6.TabIndex = 280;
                // 
                // uComboEditorComBaud_6
                // 
                appearance76.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance76.TextHAlignAsString = "Right";
                this.uComboEditorComBaud_6.Appearance = appearance76;
                this.uComboEditorComBaud_6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComBaud_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComBaud_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance77.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance77.TextHAlignAsString = "Right";
                this.uComboEditorComBaud_6.ItemAppearance = appearance77;
                valueListItem98.DataValue = 1200;
                valueListItem99.DataValue = 2400;
                valueListItem100.DataValue = 4800;
                valueListItem101.DataValue = 9600;
                valueListItem102.DataValue = 19200;
                valueListItem103.DataValue = 38400;
                valueListItem104.DataValue = 57600;
                valueListItem105.DataValue = 76800;
                valueListItem106.DataValue = 96000;
                valueListItem107.DataValue = 115200;
                this.uComboEditorComBaud_6.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem98,
            valueListItem99,
            valueListItem100,
            valueListItem101,
            valueListItem102,
            valueListItem103,
            valueListItem104,
            valueListItem105,
            valueListItem106,
            valueListItem107});
                this.uComboEditorComBaud_6.Location = new System.Drawing.Point(77, 191);
                this.uComboEditorComBaud_6.MaxDropDownItems = 20;
                this.uComboEditorComBaud_6.Name = "uComboEditorComBaud_6";
                this.uComboEditorComBaud_6.Size = new System.Drawing.Size(77, 24);
                this.uComboEditorComBaud_6.TabIndex = 279;
                // 
                // xtbComTimeout_5
                // 
                this.xtbComTimeout_5.AcceptMinus = false;
                this.xtbComTimeout_5.AcceptSpaces = false;
                this.xtbComTimeout_5.BackColor = System.Drawing.SystemColors.Window;
                this.xtbComTimeout_5.DigitsDecimal = 0;
                this.xtbComTimeout_5.DigitsPredecimal = 4;
                this.xtbComTimeout_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_5.ErlaubteSonderzeichen")));
                this.xtbComTimeout_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.xtbComTimeout_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.xtbComTimeout_5.FormateNumericOnLeave = true;
                this.xtbComTimeout_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
                this.xtbComTimeout_5.Location = new System.Drawing.Point(427, 162);
                this.xtbComTimeout_5.MaxLength = 0;
                this.xtbComTimeout_5.Name = "xtbComTimeout_5";
                this.xtbComTimeout_5.NumericAcceptStringEmpty = false;
                this.xtbComTimeout_5.ShortcutsEnabled = false;
                this.xtbComTimeout_5.ShowGroupSeparator = true;
                this.xtbComTimeout_5.Size = new System.Drawing.Size(45, 22);
                this.xtbComTimeout_5.Suppress_0_Values = false;
                this.xtbComTimeout_5.TabIndex = 277;
                this.xtbComTimeout_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // uComboEditorComStop_5
                // 
                appearance78.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance78.TextHAlignAsString = "Right";
                this.uComboEditorComStop_5.Appearance = appearance78;
                this.uComboEditorComStop_5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComStop_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComStop_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance79.TextHAlignAsString = "Right";
                this.uComboEditorComStop_5.ItemAppearance = appearance79;
                valueListItem108.DataValue = ((short)(1));
                valueListItem109.DataValue = ((short)(2));
                this.uComboEditorComStop_5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem108,
            valueListItem109});
                this.uComboEditorComStop_5.Location = new System.Drawing.Point(222, 161);
                this.uComboEditorComStop_5.MaxDropDownItems = 20;
                this.uComboEditorComStop_5.Name = "uComboEditorComStop_5";
                this.uComboEditorComStop_5.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComStop_5.TabIndex = 274;
                // 
                // uComboEditorComDaten_5
                // 
                appearance80.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance80.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_5.Appearance = appearance80;
                this.uComboEditorComDaten_5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComDaten_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComDaten_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance81.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_5.ItemAppearance = appearance81;
                valueListItem110.DataValue = ((short)(7));
                valueListItem111.DataValue = ((short)(8));
                this.uComboEditorComDaten_5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem110,
            valueListItem111});
                this.uComboEditorComDaten_5.Location = new System.Drawing.Point(160, 161);
                this.uComboEditorComDaten_5.MaxDropDownItems = 20;
                this.uComboEditorComDaten_5.Name = "uComboEditorComDaten_5";
                this.uComboEditorComDaten_5.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComDaten_5.TabIndex = 273;
                // 
                // uComboEditorComBaud_5
                // 
                appearance82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance82.TextHAlignAsString = "Right";
                this.uComboEditorComBaud_5.Appearance = appearance82;
                this.uComboEditorComBaud_5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComBaud_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComBaud_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance83.TextHAlignAsString = "Right";
                this.uComboEditorComBaud_5.ItemAppearance = appearance83;
                valueListItem112.DataValue = 1200;
                valueListItem113.DataValue = 2400;
                valueListItem114.DataValue = 4800;
                valueListItem115.DataValue = 9600;
                valueListItem116.DataValue = 19200;
                valueListItem117.DataValue = 38400;
                valueListItem118.DataValue = 57600;
                valueListItem119.DataValue = 76800;
                valueListItem120.DataValue = 96000;
                valueListItem121.DataValue = 115200;
                this.uComboEditorComBaud_5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem112,
            valueListItem113,
            valueListItem114,
            valueListItem115,
            valueListItem116,
            valueListItem117,
            valueListItem118,
            valueListItem119,
            valueListItem120,
            valueListItem121});
                this.uComboEditorComBaud_5.Location = new System.Drawing.Point(77, 161);
                this.uComboEditorComBaud_5.MaxDropDownItems = 20;
                this.uComboEditorComBaud_5.Name = "uComboEditorComBaud_5";
                this.uComboEditorComBaud_5.Size = new System.Drawing.Size(77, 24);
                this.uComboEditorComBaud_5.TabIndex = 272;
                // 
                // xtbComTimeout_4
                // 
                this.xtbComTimeout_4.AcceptMinus = false;
                this.xtbComTimeout_4.AcceptSpaces = false;
                this.xtbComTimeout_4.BackColor = System.Drawing.SystemColors.Window;
                this.xtbComTimeout_4.DigitsDecimal = 0;
                this.xtbComTimeout_4.DigitsPredecimal = 4;
                this.xtbComTimeout_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_4.ErlaubteSonderzeichen")));
                this.xtbComTimeout_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.xtbComTimeout_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.xtbComTimeout_4.FormateNumericOnLeave = true;
                this.xtbComTimeout_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
                this.xtbComTimeout_4.Location = new System.Drawing.Point(427, 132);
                this.xtbComTimeout_4.MaxLength = 0;
                this.xtbComTimeout_4.Name = "xtbComTimeout_4";
                this.xtbComTimeout_4.NumericAcceptStringEmpty = false;
                this.xtbComTimeout_4.ShortcutsEnabled = false;
                this.xtbComTimeout_4.ShowGroupSeparator = true;
                this.xtbComTimeout_4.Size = new System.Drawing.Size(45, 22);
                this.xtbComTimeout_4.Suppress_0_Values = false;
                this.xtbComTimeout_4.TabIndex = 270;
                this.xtbComTimeout_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // uComboEditorComStop_4
                // 
                appearance84.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance84.TextHAlignAsString = "Right";
                this.uComboEditorComStop_4.Appearance = appearance84;
                this.uComboEditorComStop_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComStop_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComStop_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance85.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance85.TextHAlignAsString = "Right";
                this.uComboEditorComStop_4.ItemAppearance = appearance85;
                valueListItem122.DataValue = ((short)(1));
                valueListItem123.DataValue = ((short)(2));
                this.uComboEditorComStop_4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem122,
            valueListItem123});
                this.uComboEditorComStop_4.Location = new System.Drawing.Point(222, 131);
                this.uComboEditorComStop_4.MaxDropDownItems = 20;
                this.uComboEditorComStop_4.Name = "uComboEditorComStop_4";
                this.uComboEditorComStop_4.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComStop_4.TabIndex = 267;
                // 
                // uComboEditorComDaten_4
                // 
                appearance86.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance86.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_4.Appearance = appearance86;
                this.uComboEditorComDaten_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComDaten_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComDaten_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance87.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance87.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_4.ItemAppearance = appearance87;
                valueListItem124.DataValue = ((short)(7));
                valueListItem125.DataValue = ((short)(8));
                this.uComboEditorComDaten_4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem124,
            valueListItem125});
                this.uComboEditorComDaten_4.Location = new System.Drawing.Point(160, 131);
                this.uComboEditorComDaten_4.MaxDropDownItems = 20;
                this.uComboEditorComDaten_4.Name = "uComboEditorComDaten_4";
                this.uComboEditorComDaten_4.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComDaten_4.TabIndex = 266;
                // 
                // uComboEditorComBaud_4
                // 
                appearance88.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance88.TextHAlignAsString = "Right";
                this.uComboEditorComBaud_4.Appearance = appearance88;
                this.uComboEditorComBaud_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComBaud_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComBaud_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance89.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance89.TextHAlignAsString = "Right";
                this.uComboEditorComBaud_4.ItemAppearance = appearance89;
                valueListItem126.DataValue = 1200;
                valueListItem127.DataValue = 2400;
                valueListItem128.DataValue = 4800;
                valueListItem129.DataValue = 9600;
                valueListItem130.DataValue = 19200;
                valueListItem131.DataValue = 38400;
                valueListItem132.DataValue = 57600;
                valueListItem133.DataValue = 76800;
                valueListItem134.DataValue = 96000;
                valueListItem135.DataValue = 115200;
                this.uComboEditorComBaud_4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem126,
            valueListItem127,
            valueListItem128,
            valueListItem129,
            valueListItem130,
            valueListItem131,
            valueListItem132,
            valueListItem133,
            valueListItem134,
            valueListItem135});
                this.uComboEditorComBaud_4.Location = new System.Drawing.Point(77, 131);
                this.uComboEditorComBaud_4.MaxDropDownItems = 20;
                this.uComboEditorComBaud_4.Name = "uComboEditorComBaud_4";
                this.uComboEditorComBaud_4.Size = new System.Drawing.Size(77, 24);
                this.uComboEditorComBaud_4.TabIndex = 265;
                // 
                // xtbComTimeout_3
                // 
                this.xtbComTimeout_3.AcceptMinus = false;
                this.xtbComTimeout_3.AcceptSpaces = false;
                this.xtbComTimeout_3.BackColor = System.Drawing.SystemColors.Window;
                this.xtbComTimeout_3.DigitsDecimal = 0;
                this.xtbComTimeout_3.DigitsPredecimal = 4;
                this.xtbComTimeout_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_3.ErlaubteSonderzeichen")));
                this.xtbComTimeout_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.xtbComTimeout_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                this.xtbComTimeout_3.FormateNumericOnLeave = true;
                this.xtbComTimeout_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
                this.xtbComTimeout_3.Location = new System.Drawing.Point(427, 102);
                this.xtbComTimeout_3.MaxLength = 0;
                this.xtbComTimeout_3.Name = "xtbComTimeout_3";
                this.xtbComTimeout_3.NumericAcceptStringEmpty = false;
                this.xtbComTimeout_3.ShortcutsEnabled = false;
                this.xtbComTimeout_3.ShowGroupSeparator = true;
                this.xtbComTimeout_3.Size = new System.Drawing.Size(45, 22);
                this.xtbComTimeout_3.Suppress_0_Values = false;
                this.xtbComTimeout_3.TabIndex = 263;
                this.xtbComTimeout_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // uComboEditorComStop_3
                // 
                appearance90.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance90.TextHAlignAsString = "Right";
                this.uComboEditorComStop_3.Appearance = appearance90;
                this.uComboEditorComStop_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComStop_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComStop_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance91.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance91.TextHAlignAsString = "Right";
                this.uComboEditorComStop_3.ItemAppearance = appearance91;
                valueListItem136.DataValue = ((short)(1));
                valueListItem137.DataValue = ((short)(2));
                this.uComboEditorComStop_3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem136,
            valueListItem137});
                this.uComboEditorComStop_3.Location = new System.Drawing.Point(222, 101);
                this.uComboEditorComStop_3.MaxDropDownItems = 20;
                this.uComboEditorComStop_3.Name = "uComboEditorComStop_3";
                this.uComboEditorComStop_3.Size = new System.Drawing.Size(40, 24);
                this.uComboEditorComStop_3.TabIndex = 260;
                // 
                // uComboEditorComDaten_3
                // 
                appearance92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                appearance92.TextHAlignAsString = "Right";
                this.uComboEditorComDaten_3.Appearance = appearance92;
                this.uComboEditorComDaten_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                this.uComboEditorComDaten_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.uComboEditorComDaten_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

 }

    }
}
