/*
 * Styles, places and wires the drop-down buttons, one-character group boxes and labels of two form
 * sections, then fills the tab page with its button rows.
 */
using System;
using Resources = OBROVIK.Properties.Resources;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;

// Klasse mit den Control-Properties
using OBROVIK.Properties;
using System.Data.Odbc;
using Infragistics.Win.Misc; 

namespace OBROVIK
{
  // Ableitung vom Ausgangsformular übergeben
  public partial class formOBROVIKdetails : System.Windows.Forms.Form
  {
    /// <summary>
    /// Every drop-down here shares uDropDownBtn_DroppingDown, so per-button behaviour lives in that
    /// handler.
    /// </summary>
    private void InitializeComponentPart55()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance221 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance218 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance220 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance222 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance239 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance238 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance240 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance241 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance245 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance248 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance242 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance243 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance244 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance246 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance247 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance249 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance250 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance251 = new Infragistics.Win.Appearance();




      this.uDropDownBtnBeil_4.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      appearance99.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_5.Appearance = appearance99;
      this.uDropDownBtnBeil_5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_5.Location = new System.Drawing.Point(53, 179);
      this.uDropDownBtnBeil_5.Name = "uDropDownBtnBeil_5";
      this.uDropDownBtnBeil_5.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_5.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_5.TabIndex = 24;
      this.uDropDownBtnBeil_5.Text = "Auswählen";
      this.uDropDownBtnBeil_5.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_5.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_6
      // 
      appearance60.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_6.Appearance = appearance60;
      this.uDropDownBtnBeil_6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_6.Location = new System.Drawing.Point(53, 207);
      this.uDropDownBtnBeil_6.Name = "uDropDownBtnBeil_6";
      this.uDropDownBtnBeil_6.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_6.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_6.TabIndex = 27;
      this.uDropDownBtnBeil_6.Text = "Auswählen";
      this.uDropDownBtnBeil_6.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_6.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_7
      // 
      appearance81.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_7.Appearance = appearance81;
      this.uDropDownBtnBeil_7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_7.Location = new System.Drawing.Point(53, 235);
      this.uDropDownBtnBeil_7.Name = "uDropDownBtnBeil_7";
      this.uDropDownBtnBeil_7.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_7.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_7.TabIndex = 30;
      this.uDropDownBtnBeil_7.Text = "Auswählen";
      this.uDropDownBtnBeil_7.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_7.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_8
      // 
      appearance61.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_8.Appearance = appearance61;
      this.uDropDownBtnBeil_8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_8.Location = new System.Drawing.Point(53, 263);
      this.uDropDownBtnBeil_8.Name = "uDropDownBtnBeil_8";
      this.uDropDownBtnBeil_8.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_8.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_8.TabIndex = 33;
      this.uDropDownBtnBeil_8.Text = "Auswählen";
      this.uDropDownBtnBeil_8.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_8.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_9
      // 
      appearance95.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_9.Appearance = appearance95;
      this.uDropDownBtnBeil_9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_9.Location = new System.Drawing.Point(53, 291);
      this.uDropDownBtnBeil_9.Name = "uDropDownBtnBeil_9";
      this.uDropDownBtnBeil_9.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_9.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_9.TabIndex = 36;
      this.uDropDownBtnBeil_9.Text = "Auswählen";
      this.uDropDownBtnBeil_9.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_9.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_10
      // 
      appearance221.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_10.Appearance = appearance221;
      this.uDropDownBtnBeil_10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_10.Location = new System.Drawing.Point(293, 39);
      this.uDropDownBtnBeil_10.Name = "uDropDownBtnBeil_10";
      this.uDropDownBtnBeil_10.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_10.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_10.TabIndex = 39;
      this.uDropDownBtnBeil_10.Text = "Auswählen";
      this.uDropDownBtnBeil_10.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_10.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_11
      // 
      appearance218.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_11.Appearance = appearance218;
      this.uDropDownBtnBeil_11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_11.Location = new System.Drawing.Point(293, 67);
      this.uDropDownBtnBeil_11.Name = "uDropDownBtnBeil_11";
      this.uDropDownBtnBeil_11.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_11.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_11.TabIndex = 42;
      this.uDropDownBtnBeil_11.Text = "Auswählen";
      this.uDropDownBtnBeil_11.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_11.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_12
      // 
      appearance6.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_12.Appearance = appearance6;
      this.uDropDownBtnBeil_12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_12.Location = new System.Drawing.Point(293, 95);
      this.uDropDownBtnBeil_12.Name = "uDropDownBtnBeil_12";
      this.uDropDownBtnBeil_12.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_12.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_12.TabIndex = 45;
      this.uDropDownBtnBeil_12.Text = "Auswählen";
      this.uDropDownBtnBeil_12.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_12.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_13
      // 
      appearance19.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_13.Appearance = appearance19;
      this.uDropDownBtnBeil_13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_13.Location = new System.Drawing.Point(293, 123);
      this.uDropDownBtnBeil_13.Name = "uDropDownBtnBeil_13";
      this.uDropDownBtnBeil_13.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_13.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_13.TabIndex = 48;
      this.uDropDownBtnBeil_13.Text = "Auswählen";
      this.uDropDownBtnBeil_13.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_13.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_14
      // 
      appearance216.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_14.Appearance = appearance216;
      this.uDropDownBtnBeil_14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_14.Location = new System.Drawing.Point(293, 151);
      this.uDropDownBtnBeil_14.Name = "uDropDownBtnBeil_14";
      this.uDropDownBtnBeil_14.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_14.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_14.TabIndex = 51;
      this.uDropDownBtnBeil_14.Text = "Auswählen";
      this.uDropDownBtnBeil_14.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_14.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_15
      // 
      appearance7.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_15.Appearance = appearance7;
      this.uDropDownBtnBeil_15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_15.Location = new System.Drawing.Point(293, 179);
      this.uDropDownBtnBeil_15.Name = "uDropDownBtnBeil_15";
      this.uDropDownBtnBeil_15.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_15.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_15.TabIndex = 54;
      this.uDropDownBtnBeil_15.Text = "Auswählen";
      this.uDropDownBtnBeil_15.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_15.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_16
      // 
      appearance220.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_16.Appearance = appearance220;
      this.uDropDownBtnBeil_16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_16.Location = new System.Drawing.Point(293, 207);
      this.uDropDownBtnBeil_16.Name = "uDropDownBtnBeil_16";
      this.uDropDownBtnBeil_16.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_16.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_16.TabIndex = 57;
      this.uDropDownBtnBeil_16.Text = "Auswählen";
      this.uDropDownBtnBeil_16.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_16.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_17
      // 
      appearance222.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_17.Appearance = appearance222;
      this.uDropDownBtnBeil_17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_17.Location = new System.Drawing.Point(293, 235);
      this.uDropDownBtnBeil_17.Name = "uDropDownBtnBeil_17";
      this.uDropDownBtnBeil_17.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_17.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_17.TabIndex = 60;
      this.uDropDownBtnBeil_17.Text = "Auswählen";
      this.uDropDownBtnBeil_17.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_17.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_18
      // 
      appearance239.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_18.Appearance = appearance239;
      this.uDropDownBtnBeil_18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_18.Location = new System.Drawing.Point(293, 263);
      this.uDropDownBtnBeil_18.Name = "uDropDownBtnBeil_18";
      this.uDropDownBtnBeil_18.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_18.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_18.TabIndex = 63;
      this.uDropDownBtnBeil_18.Text = "Auswählen";
      this.uDropDownBtnBeil_18.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_18.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // uDropDownBtnBeil_19
      // 
      appearance238.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnBeil_19.Appearance = appearance238;
      this.uDropDownBtnBeil_19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnBeil_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnBeil_19.Location = new System.Drawing.Point(293, 291);
      this.uDropDownBtnBeil_19.Name = "uDropDownBtnBeil_19";
      this.uDropDownBtnBeil_19.Size = new System.Drawing.Size(160, 22);
      this.uDropDownBtnBeil_19.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnBeil_19.TabIndex = 66;
      this.uDropDownBtnBeil_19.Text = "Auswählen";
      this.uDropDownBtnBeil_19.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnBeil_19.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
      // 
      // xtbBeilGruppe_10
      // 
      this.xtbBeilGruppe_10.AcceptMinus = false;
      this.xtbBeilGruppe_10.AcceptSpaces = false;
      this.xtbBeilGruppe_10.BackColor = System.Drawing.SystemColors.Window;
      this.xtbBeilGruppe_10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.xtbBeilGruppe_10.DigitsDecimal = 0;
      this.xtbBeilGruppe_10.DigitsPredecimal = 1;
      this.xtbBeilGruppe_10.ErlaubteSonderzeichen = ((List<char>)(resources.GetObject("xtbBeilGruppe_10.ErlaubteSonderzeichen")));
      this.xtbBeilGruppe_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbBeilGruppe_10.ForeColor = Color.FromArgb(53, 79, 112);
      this.xtbBeilGruppe_10.FormateNumericOnLeave = true;
      this.xtbBeilGruppe_10.InsertMode = XTextBox.XTextBox.enumInsertMode.WithInsert;
      this.xtbBeilGruppe_10.Location = new System.Drawing.Point(262, 39);
      this.xtbBeilGruppe_10.MaxLength = 1;
      this.xtbBeilGruppe_10.Name = "xtbBeilGruppe_10";
      this.xtbBeilGruppe_10.NumericAcceptStringEmpty = false;
      this.xtbBeilGruppe_10.ShortcutsEnabled = false;
      this.xtbBeilGruppe_10.ShowGroupSeparator = true;
      this.xtbBeilGruppe_10.Size = new System.Drawing.Size(25, 22);
      this.xtbBeilGruppe_10.Suppress_0_Values = false;
      this.xtbBeilGruppe_10.TabIndex = 38;
      this.xtbBeilGruppe_10.Enter += new System.EventHandler(this.textBox_Enter);
      this.xtbBeilGruppe_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
      this.xtbBeilGruppe_10.Leave += new System.EventHandler(this.textBox_Leave);
      this.xtbBeilGruppe_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
      // 
      // ultraLabel33
      // 
      appearance240.BackColor = Color.Transparent;
      appearance240.ForeColor = Color.FromArgb(53, 79, 112);
      this.ultraLabel33.Appearance = appearance240;
      this.ultraLabel33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraLabel33.Location = new System.Drawing.Point(245, 10);
      this.ultraLabel33.Name = "ultraLabel33";
      this.ultraLabel33.Size = new System.Drawing.Size(68, 23);
      this.ultraLabel33.TabIndex = 2;
      this.ultraLabel33.Text = "Gruppe";
      // 
      // xtbBeilGruppe_1
      // 
      this.xtbBeilGruppe_1.AcceptMinus = false;
      this.xtbBeilGruppe_1.AcceptSpaces = false;
      this.xtbBeilGruppe_1.BackColor = System.Drawing.SystemColors.Window;
      this.xtbBeilGruppe_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.xtbBeilGruppe_1.DigitsDecimal = 0;
      this.xtbBeilGruppe_1.DigitsPredecimal = 1;
      this.xtbBeilGruppe_1.ErlaubteSonderzeichen = ((List<char>)(resources.GetObject("xtbBeilGruppe_1.ErlaubteSonderzeichen")));
      this.xtbBeilGruppe_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbBeilGruppe_1.ForeColor = Color.FromArgb(53, 79, 112);
      this.xtbBeilGruppe_1.FormateNumericOnLeave = true;
      this.xtbBeilGruppe_1.InsertMode = XTextBox.XTextBox.enumInsertMode.WithInsert;
      this.xtbBeilGruppe_1.Location = new System.Drawing.Point(22, 67);
      this.xtbBeilGruppe_1.MaxLength = 1;
      this.xtbBeilGruppe_1.Name = "xtbBeilGruppe_1";
      this.xtbBeilGruppe_1.NumericAcceptStringEmpty = false;
      this.xtbBeilGruppe_1.ShortcutsEnabled = false;
      this.xtbBeilGruppe_1.ShowGroupSeparator = true;
      this.xtbBeilGruppe_1.Size = new System.Drawing.Size(25, 22);
      this.xtbBeilGruppe_1.Suppress_0_Values = false;
      this.xtbBeilGruppe_1.TabIndex = 11;
      this.xtbBeilGruppe_1.Enter += new System.EventHandler(this.textBox_Enter);
      this.xtbBeilGruppe_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
      this.xtbBeilGruppe_1.Leave += new System.EventHandler(this.textBox_Leave);
      this.xtbBeilGruppe_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
      // 
      // xtbBeilGruppe_0
      // 
      this.xtbBeilGruppe_0.AcceptMinus = false;
      this.xtbBeilGruppe_0.AcceptSpaces = false;
      this.xtbBeilGruppe_0.BackColor = System.Drawing.SystemColors.Window;
      this.xtbBeilGruppe_0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.xtbBeilGruppe_0.DigitsDecimal = 0;
      this.xtbBeilGruppe_0.DigitsPredecimal = 1;
      this.xtbBeilGruppe_0.ErlaubteSonderzeichen = ((List<char>)(resources.GetObject("xtbBeilGruppe_0.ErlaubteSonderzeichen")));
      this.xtbBeilGruppe_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbBeilGruppe_0.ForeColor = Color.FromArgb(53, 79, 112);
      this.xtbBeilGruppe_0.FormateNumericOnLeave = true;
      this.xtbBeilGruppe_0.InsertMode = XTextBox.XTextBox.enumInsertMode.WithInsert;
      this.xtbBeilGruppe_0.Location = new System.Drawing.Point(22, 39);
      this.xtbBeilGruppe_0.MaxLength = 1;
      this.xtbBeilGruppe_0.Name = "xtbBeilGruppe_0";
      this.xtbBeilGruppe_0.NumericAcceptStringEmpty = false;
      this.xtbBeilGruppe_0.ShortcutsEnabled = false;
      this.xtbBeilGruppe_0.ShowGroupSeparator = true;
      this.xtbBeilGruppe_0.Size = new System.Drawing.Size(25, 22);
      this.xtbBeilGruppe_0.Suppress_0_Values = false;
      this.xtbBeilGruppe_0.TabIndex = 8;
      this.xtbBeilGruppe_0.Enter += new System.EventHandler(this.textBox_Enter);
      this.xtbBeilGruppe_0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
      this.xtbBeilGruppe_0.Leave += new System.EventHandler(this.textBox_Leave);
      this.xtbBeilGruppe_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
      // 
      // ultraLabel45
      // 
      appearance241.BackColor = Color.Transparent;
      appearance241.ForeColor = Color.FromArgb(53, 79, 112);
      this.ultraLabel45.Appearance = appearance241;
      this.ultraLabel45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraLabel45.Location = new System.Drawing.Point(5, 10);
      this.ultraLabel45.Name = "ultraLabel45";
      this.ultraLabel45.Size = new System.Drawing.Size(68, 23);
      this.ultraLabel45.TabIndex = 0;
      this.ultraLabel45.Text = "Gruppe";
      // 
      // ultraLabel60
      // 
      appearance245.BackColor = Color.Transparent;
      appearance245.ForeColor = Color.FromArgb(53, 79, 112);
      this.ultraLabel60.Appearance = appearance245;
      this.ultraLabel60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraLabel60.Location = new System.Drawing.Point(320, 10);
      this.ultraLabel60.Name = "ultraLabel60";
      this.ultraLabel60.Size = new System.Drawing.Size(56, 23);
      this.ultraLabel60.TabIndex = 3;
      this.ultraLabel60.Text = "Artikel";
      // 
      // ultraLabel58
      // 
      appearance248.BackColor = Color.Transparent;
      appearance248.ForeColor = Color.FromArgb(53, 79, 112);
      this.ultraLabel58.Appearance = appearance248;
      this.ultraLabel58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraLabel58.Location = new System.Drawing.Point(80, 10);
      this.ultraLabel58.Name = "ultraLabel58";
      this.ultraLabel58.Size = new System.Drawing.Size(56, 23);
      this.ultraLabel58.TabIndex = 1;
      this.ultraLabel58.Text = "Artikel";
      // 
      // ultraTabPageControlVorschTasten
      // 
      this.ultraTabPageControlVorschTasten.AutoScroll = true;
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_19);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_19);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_19);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_18);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_18);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_18);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_17);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_17);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_17);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_16);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_16);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_16);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_15);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_15);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_15);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_14);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_14);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_14);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_13);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_13);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_13);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_12);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_12);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_12);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_11);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_11);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_11);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_10);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_10);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_10);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_9);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_9);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_9);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_8);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_8);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_8);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_7);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_7);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_7);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_6);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_6);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_6);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_5);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_5);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_5);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_4);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_4);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_4);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_3);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_3);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_3);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_2);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_2);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_2);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_1);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_1);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_1);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.ultraLabel4);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.ultraLabel20);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschArt_0);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.btnVorschDel_0);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.uDropDownBtnVorschTaste_0);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.ultraLabel72);
      this.ultraTabPageControlVorschTasten.Controls.Add(this.ultraLabel74);
      this.ultraTabPageControlVorschTasten.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControlVorschTasten.Name = "ultraTabPageControlVorschTasten";
      this.ultraTabPageControlVorschTasten.Size = new System.Drawing.Size(982, 477);
      // 
      // uDropDownBtnVorschArt_19
      // 
      this.uDropDownBtnVorschArt_19.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
      appearance242.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnVorschArt_19.Appearance = appearance242;
      this.uDropDownBtnVorschArt_19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnVorschArt_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnVorschArt_19.Location = new System.Drawing.Point(710, 304);
      this.uDropDownBtnVorschArt_19.Name = "uDropDownBtnVorschArt_19";
      this.uDropDownBtnVorschArt_19.Size = new System.Drawing.Size(214, 22);
      this.uDropDownBtnVorschArt_19.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnVorschArt_19.TabIndex = 62;
      this.uDropDownBtnVorschArt_19.Text = "Auswählen";
      this.uDropDownBtnVorschArt_19.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      // 
      // btnVorschDel_19
      // 
      this.btnVorschDel_19.Image = Resources.ico_delete;
      this.btnVorschDel_19.Location = new System.Drawing.Point(930, 305);
      this.btnVorschDel_19.Name = "btnVorschDel_19";
      this.btnVorschDel_19.Size = new System.Drawing.Size(22, 22);
      this.btnVorschDel_19.TabIndex = 63;
      this.btnVorschDel_19.UseVisualStyleBackColor = true;
      this.btnVorschDel_19.Click += new System.EventHandler(this.btnDel_Click);
      this.btnVorschDel_19.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
      // 
      // uDropDownBtnVorschTaste_19
      // 
      appearance243.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnVorschTaste_19.Appearance = appearance243;
      this.uDropDownBtnVorschTaste_19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnVorschTaste_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnVorschTaste_19.Location = new System.Drawing.Point(511, 304);
      this.uDropDownBtnVorschTaste_19.Name = "uDropDownBtnVorschTaste_19";
      this.uDropDownBtnVorschTaste_19.Size = new System.Drawing.Size(193, 22);
      this.uDropDownBtnVorschTaste_19.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnVorschTaste_19.TabIndex = 61;
      this.uDropDownBtnVorschTaste_19.Text = "Auswählen";
      this.uDropDownBtnVorschTaste_19.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnVorschTaste_19.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
      // 
      // uDropDownBtnVorschArt_18
      // 
      this.uDropDownBtnVorschArt_18.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
      appearance244.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnVorschArt_18.Appearance = appearance244;
      this.uDropDownBtnVorschArt_18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnVorschArt_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnVorschArt_18.Location = new System.Drawing.Point(710, 276);
      this.uDropDownBtnVorschArt_18.Name = "uDropDownBtnVorschArt_18";
      this.uDropDownBtnVorschArt_18.Size = new System.Drawing.Size(214, 22);
      this.uDropDownBtnVorschArt_18.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnVorschArt_18.TabIndex = 59;
      this.uDropDownBtnVorschArt_18.Text = "Auswählen";
      this.uDropDownBtnVorschArt_18.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      // 
      // btnVorschDel_18
      // 
      this.btnVorschDel_18.Image = Resources.ico_delete;
      this.btnVorschDel_18.Location = new System.Drawing.Point(930, 277);
      this.btnVorschDel_18.Name = "btnVorschDel_18";
      this.btnVorschDel_18.Size = new System.Drawing.Size(22, 22);
      this.btnVorschDel_18.TabIndex = 60;
      this.btnVorschDel_18.UseVisualStyleBackColor = true;
      this.btnVorschDel_18.Click += new System.EventHandler(this.btnDel_Click);
      this.btnVorschDel_18.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
      // 
      // uDropDownBtnVorschTaste_18
      // 
      appearance246.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnVorschTaste_18.Appearance = appearance246;
      this.uDropDownBtnVorschTaste_18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnVorschTaste_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnVorschTaste_18.Location = new System.Drawing.Point(511, 276);
      this.uDropDownBtnVorschTaste_18.Name = "uDropDownBtnVorschTaste_18";
      this.uDropDownBtnVorschTaste_18.Size = new System.Drawing.Size(193, 22);
      this.uDropDownBtnVorschTaste_18.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnVorschTaste_18.TabIndex = 58;
      this.uDropDownBtnVorschTaste_18.Text = "Auswählen";
      this.uDropDownBtnVorschTaste_18.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnVorschTaste_18.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
      // 
      // uDropDownBtnVorschArt_17
      // 
      this.uDropDownBtnVorschArt_17.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
      appearance247.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnVorschArt_17.Appearance = appearance247;
      this.uDropDownBtnVorschArt_17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnVorschArt_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnVorschArt_17.Location = new System.Drawing.Point(710, 248);
      this.uDropDownBtnVorschArt_17.Name = "uDropDownBtnVorschArt_17";
      this.uDropDownBtnVorschArt_17.Size = new System.Drawing.Size(214, 22);
      this.uDropDownBtnVorschArt_17.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnVorschArt_17.TabIndex = 56;
      this.uDropDownBtnVorschArt_17.Text = "Auswählen";
      this.uDropDownBtnVorschArt_17.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      // 
      // btnVorschDel_17
      // 
      this.btnVorschDel_17.Image = Resources.ico_delete;
      this.btnVorschDel_17.Location = new System.Drawing.Point(930, 249);
      this.btnVorschDel_17.Name = "btnVorschDel_17";
      this.btnVorschDel_17.Size = new System.Drawing.Size(22, 22);
      this.btnVorschDel_17.TabIndex = 57;
      this.btnVorschDel_17.UseVisualStyleBackColor = true;
      this.btnVorschDel_17.Click += new System.EventHandler(this.btnDel_Click);
      this.btnVorschDel_17.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
      // 
      // uDropDownBtnVorschTaste_17
      // 
      appearance249.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnVorschTaste_17.Appearance = appearance249;
      this.uDropDownBtnVorschTaste_17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnVorschTaste_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnVorschTaste_17.Location = new System.Drawing.Point(511, 248);
      this.uDropDownBtnVorschTaste_17.Name = "uDropDownBtnVorschTaste_17";
      this.uDropDownBtnVorschTaste_17.Size = new System.Drawing.Size(193, 22);
      this.uDropDownBtnVorschTaste_17.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnVorschTaste_17.TabIndex = 55;
      this.uDropDownBtnVorschTaste_17.Text = "Auswählen";
      this.uDropDownBtnVorschTaste_17.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnVorschTaste_17.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
      // 
      // uDropDownBtnVorschArt_16
      // 
      this.uDropDownBtnVorschArt_16.Enter += new System.EventHandler(this.uDropDownBtnVorschArt_Enter);
      appearance250.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnVorschArt_16.Appearance = appearance250;
      this.uDropDownBtnVorschArt_16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnVorschArt_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnVorschArt_16.Location = new System.Drawing.Point(710, 220);
      this.uDropDownBtnVorschArt_16.Name = "uDropDownBtnVorschArt_16";
      this.uDropDownBtnVorschArt_16.Size = new System.Drawing.Size(214, 22);
      this.uDropDownBtnVorschArt_16.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnVorschArt_16.TabIndex = 53;
      this.uDropDownBtnVorschArt_16.Text = "Auswählen";
      this.uDropDownBtnVorschArt_16.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      // 
      // btnVorschDel_16
      // 
      this.btnVorschDel_16.Image = Resources.ico_delete;
      this.btnVorschDel_16.Location = new System.Drawing.Point(930, 221);
      this.btnVorschDel_16.Name = "btnVorschDel_16";
      this.btnVorschDel_16.Size = new System.Drawing.Size(22, 22);
      this.btnVorschDel_16.TabIndex = 54;
      this.btnVorschDel_16.UseVisualStyleBackColor = true;
      this.btnVorschDel_16.Click += new System.EventHandler(this.btnDel_Click);
      this.btnVorschDel_16.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
      // 
      // uDropDownBtnVorschTaste_16
      // 
      appearance251.ForeColor = Color.FromArgb(53, 79, 112);
      this.uDropDownBtnVorschTaste_16.Appearance = appearance251;
      this.uDropDownBtnVorschTaste_16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
      this.uDropDownBtnVorschTaste_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDropDownBtnVorschTaste_16.Location = new System.Drawing.Point(511, 220);
      this.uDropDownBtnVorschTaste_16.Name = "uDropDownBtnVorschTaste_16";
      this.uDropDownBtnVorschTaste_16.Size = new System.Drawing.Size(193, 22);
      this.uDropDownBtnVorschTaste_16.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.PopupButtonOnly;
      this.uDropDownBtnVorschTaste_16.TabIndex = 52;
      this.uDropDownBtnVorschTaste_16.Text = "Auswählen";
      this.uDropDownBtnVorschTaste_16.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
      this.uDropDownBtnVorschTaste_16.Enter += new System.EventHandler(this.uDropDownBtnVorschTaste_Enter);
    }

  }
}
