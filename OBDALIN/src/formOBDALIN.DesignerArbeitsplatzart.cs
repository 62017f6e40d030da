/*
 * Sets layout, styling and event handlers for workstation-type options and a second tab page.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;


using System.Resources;

namespace OBDALIN
{
  public partial class formOBDALIN : Form
    {
       /// <summary>
       /// The COM combo gets values 0 to 32, and value 0 has no display text.
       /// </summary>
       private void InitializeComponentPart3()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALIN));
          Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
          Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();

          // uGroupBoxArbPlatzArt
          //
          this.uGroupBoxArbPlatzArt.Controls.Add(this.rbDivPocketPC);
          this.uGroupBoxArbPlatzArt.Controls.Add(this.rbDivKassenplatz);
          this.uGroupBoxArbPlatzArt.Controls.Add(this.ucbDivOM_ZI_SortZI);
          this.uGroupBoxArbPlatzArt.Controls.Add(this.ultraLabel2);
          this.uGroupBoxArbPlatzArt.Controls.Add(this.ultraLabel26);
          this.uGroupBoxArbPlatzArt.Controls.Add(this.ucbDivOM_RgAnzNach);
          this.uGroupBoxArbPlatzArt.Controls.Add(this.ucbDivOM_RgAnzVor);
          this.uGroupBoxArbPlatzArt.Controls.Add(this.ultraLabel25);
          this.uGroupBoxArbPlatzArt.Controls.Add(this.xtbDivOM_IniNr);
          this.uGroupBoxArbPlatzArt.Controls.Add(this.ultraLabel15);
          this.uGroupBoxArbPlatzArt.Controls.Add(this.ucbDivSB_Loesung);
          this.uGroupBoxArbPlatzArt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.uGroupBoxArbPlatzArt.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.uGroupBoxArbPlatzArt.Location = new System.Drawing.Point(12, 12);
          this.uGroupBoxArbPlatzArt.Name = "uGroupBoxArbPlatzArt";
          this.uGroupBoxArbPlatzArt.Size = new System.Drawing.Size(958, 156);
          this.uGroupBoxArbPlatzArt.TabIndex = 0;
          this.uGroupBoxArbPlatzArt.Text = "Arbeitsplatz Art";

          // ucbDivOM_RgFormMerken
          //
          this.ucbDivOM_RgFormMerken.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgFormMerken.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgFormMerken.Appearance.FontData.BoldAsString = "True";
          this.ucbDivOM_RgFormMerken.Appearance.FontData.SizeInPoints = 8F;
          this.ucbDivOM_RgFormMerken.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivOM_RgFormMerken.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgFormMerken.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgFormMerken.Enabled = false;
          this.ucbDivOM_RgFormMerken.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivOM_RgFormMerken.Location = new System.Drawing.Point(730, 61);
          this.ucbDivOM_RgFormMerken.Name = "ucbDivOM_RgFormMerken";
          this.ucbDivOM_RgFormMerken.Size = new System.Drawing.Size(174, 22);
          this.ucbDivOM_RgFormMerken.TabIndex = 16;
          this.ucbDivOM_RgFormMerken.Text = "Letztes Rg-Formular merken";

          // xtbDivOM_Code
          //
          this.xtbDivOM_Code.AcceptMinus = false;
          this.xtbDivOM_Code.AcceptSpaces = true;
          this.xtbDivOM_Code.BackColor = System.Drawing.SystemColors.Window;
          this.xtbDivOM_Code.DigitsDecimal = 0;
          this.xtbDivOM_Code.DigitsPredecimal = 2;
          this.xtbDivOM_Code.Enabled = false;
          this.xtbDivOM_Code.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbDivOM_Code.ErlaubteSonderzeichen")));
          this.xtbDivOM_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.xtbDivOM_Code.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.xtbDivOM_Code.FormateNumericOnLeave = true;
          this.xtbDivOM_Code.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
          this.xtbDivOM_Code.Location = new System.Drawing.Point(644, 108);
          this.xtbDivOM_Code.MaxLength = 0;
          this.xtbDivOM_Code.Name = "xtbDivOM_Code";
          this.xtbDivOM_Code.NumericAcceptStringEmpty = false;
          this.xtbDivOM_Code.ShortcutsEnabled = false;
          this.xtbDivOM_Code.ShowGroupSeparator = true;
          this.xtbDivOM_Code.Size = new System.Drawing.Size(33, 22);
          this.xtbDivOM_Code.Suppress_0_Values = false;
          this.xtbDivOM_Code.TabIndex = 22;
          this.xtbDivOM_Code.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          this.xtbDivOM_Code.Enter += new System.EventHandler(this.textBox_Enter);
          this.xtbDivOM_Code.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
          this.xtbDivOM_Code.Leave += new System.EventHandler(this.textBox_Leave);
          this.xtbDivOM_Code.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);

          // ucbDivOM_RgAnzeigen
          //
          this.ucbDivOM_RgAnzeigen.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzeigen.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzeigen.Appearance.FontData.BoldAsString = "False";
          this.ucbDivOM_RgAnzeigen.Appearance.FontData.SizeInPoints = 8F;
          this.ucbDivOM_RgAnzeigen.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivOM_RgAnzeigen.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzeigen.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzeigen.Enabled = false;
          this.ucbDivOM_RgAnzeigen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivOM_RgAnzeigen.Location = new System.Drawing.Point(451, 61);
          this.ucbDivOM_RgAnzeigen.Name = "ucbDivOM_RgAnzeigen";
          this.ucbDivOM_RgAnzeigen.Size = new System.Drawing.Size(247, 22);
          this.ucbDivOM_RgAnzeigen.TabIndex = 15;
          this.ucbDivOM_RgAnzeigen.Tag = "";
          this.ucbDivOM_RgAnzeigen.Text = "Bei Rechnung Button \'Rg. zeigen\' einblenden";

          // rbDivLiveMonitor
          //
          this.rbDivLiveMonitor.AutoSize = true;
          this.rbDivLiveMonitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.rbDivLiveMonitor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.rbDivLiveMonitor.Location = new System.Drawing.Point(9, 94);
          this.rbDivLiveMonitor.Name = "rbDivLiveMonitor";
          this.rbDivLiveMonitor.Size = new System.Drawing.Size(110, 20);
          this.rbDivLiveMonitor.TabIndex = 3;
          this.rbDivLiveMonitor.Text = "Live Monitor";
          this.rbDivLiveMonitor.UseVisualStyleBackColor = true;

          // ucbDivOM_COM
          //
          this.ucbDivOM_COM.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivOM_COM.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
          this.ucbDivOM_COM.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
          this.ucbDivOM_COM.Enabled = false;
          this.ucbDivOM_COM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ucbDivOM_COM.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          valueListItem1.DataValue = 0;
          valueListItem2.DataValue = 1;
          valueListItem2.DisplayText = "1";
          valueListItem3.DataValue = 2;
          valueListItem3.DisplayText = "2";
          valueListItem4.DataValue = 3;
          valueListItem4.DisplayText = "3";
          valueListItem5.DataValue = 4;
          valueListItem5.DisplayText = "4";
          valueListItem6.DataValue = 5;
          valueListItem6.DisplayText = "5";
          valueListItem7.DataValue = 6;
          valueListItem7.DisplayText = "6";
          valueListItem8.DataValue = 7;
          valueListItem8.DisplayText = "7";
          valueListItem9.DataValue = 8;
          valueListItem9.DisplayText = "8";
          valueListItem10.DataValue = 9;
          valueListItem10.DisplayText = "9";
          valueListItem11.DataValue = 10;
          valueListItem11.DisplayText = "10";
          valueListItem12.DataValue = 11;
          valueListItem12.DisplayText = "11";
          valueListItem13.DataValue = 12;
          valueListItem13.DisplayText = "12";
          valueListItem14.DataValue = 13;
          valueListItem14.DisplayText = "13";
          valueListItem15.DataValue = 14;
          valueListItem15.DisplayText = "14";
          valueListItem16.DataValue = 15;
          valueListItem16.DisplayText = "15";
          valueListItem17.DataValue = 16;
          valueListItem17.DisplayText = "16";
          valueListItem18.DataValue = 17;
          valueListItem18.DisplayText = "17";
          valueListItem19.DataValue = 18;
          valueListItem19.DisplayText = "18";
          valueListItem20.DataValue = 19;
          valueListItem20.DisplayText = "19";
          valueListItem21.DataValue = 20;
          valueListItem21.DisplayText = "20";
          valueListItem22.DataValue = 21;
          valueListItem22.DisplayText = "21";
          valueListItem23.DataValue = 22;
          valueListItem23.DisplayText = "22";
          valueListItem24.DataValue = 23;
          valueListItem24.DisplayText = "23";
          valueListItem25.DataValue = 24;
          valueListItem25.DisplayText = "24";
          valueListItem26.DataValue = 25;
          valueListItem26.DisplayText = "25";
          valueListItem27.DataValue = 26;
          valueListItem27.DisplayText = "26";
          valueListItem28.DataValue = 27;
          valueListItem28.DisplayText = "27";
          valueListItem29.DataValue = 28;
          valueListItem29.DisplayText = "28";
          valueListItem30.DataValue = 29;
          valueListItem30.DisplayText = "29";
          valueListItem31.DataValue = 30;
          valueListItem31.DisplayText = "30";
          valueListItem32.DataValue = 31;
          valueListItem32.DisplayText = "31";
          valueListItem33.DataValue = 32;
          valueListItem33.DisplayText = "32";
          this.ucbDivOM_COM.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32,
            valueListItem33});
          this.ucbDivOM_COM.Location = new System.Drawing.Point(496, 16);
          this.ucbDivOM_COM.MaxDropDownItems = 20;
          this.ucbDivOM_COM.Name = "ucbDivOM_COM";
          this.ucbDivOM_COM.Size = new System.Drawing.Size(40, 21);
          this.ucbDivOM_COM.TabIndex = 7;

          // ucbDivOM_ZI_SortName
          //
          this.ucbDivOM_ZI_SortName.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_ZI_SortName.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivOM_ZI_SortName.Appearance.FontData.BoldAsString = "False";
          this.ucbDivOM_ZI_SortName.Appearance.FontData.SizeInPoints = 9F;
          this.ucbDivOM_ZI_SortName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivOM_ZI_SortName.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_ZI_SortName.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivOM_ZI_SortName.Enabled = false;
          this.ucbDivOM_ZI_SortName.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivOM_ZI_SortName.Location = new System.Drawing.Point(822, 84);
          this.ucbDivOM_ZI_SortName.Name = "ucbDivOM_ZI_SortName";
          this.ucbDivOM_ZI_SortName.Size = new System.Drawing.Size(61, 22);
          this.ucbDivOM_ZI_SortName.TabIndex = 20;
          this.ucbDivOM_ZI_SortName.Text = "Name";
          this.ucbDivOM_ZI_SortName.CheckedChanged += new System.EventHandler(this.ucbDivOM_ZI_SortName_CheckedChanged);

          // uGroupBoxArbPlatzArtSP
          //
          this.uGroupBoxArbPlatzArtSP.Controls.Add(this.rbDivSP_WP8);
          this.uGroupBoxArbPlatzArtSP.Enabled = false;
          this.uGroupBoxArbPlatzArtSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.uGroupBoxArbPlatzArtSP.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.uGroupBoxArbPlatzArtSP.Location = new System.Drawing.Point(282, 45);
          this.uGroupBoxArbPlatzArtSP.Name = "uGroupBoxArbPlatzArtSP";
          this.uGroupBoxArbPlatzArtSP.Size = new System.Drawing.Size(163, 28);
          this.uGroupBoxArbPlatzArtSP.TabIndex = 11;

          // rbDivSP_WP8
          //
          this.rbDivSP_WP8.AutoSize = true;
          this.rbDivSP_WP8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.rbDivSP_WP8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.rbDivSP_WP8.Location = new System.Drawing.Point(6, 5);
          this.rbDivSP_WP8.Name = "rbDivSP_WP8";
          this.rbDivSP_WP8.Size = new System.Drawing.Size(133, 20);
          this.rbDivSP_WP8.TabIndex = 0;
          this.rbDivSP_WP8.Text = "Windows Phone 8";
          this.rbDivSP_WP8.UseVisualStyleBackColor = true;

          // rbDivSP
          //
          this.rbDivSP.AutoSize = true;
          this.rbDivSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.rbDivSP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.rbDivSP.Location = new System.Drawing.Point(167, 50);
          this.rbDivSP.Name = "rbDivSP";
          this.rbDivSP.Size = new System.Drawing.Size(109, 20);
          this.rbDivSP.TabIndex = 10;
          this.rbDivSP.Text = "Smartphone";
          this.rbDivSP.UseVisualStyleBackColor = true;
          this.rbDivSP.CheckedChanged += new System.EventHandler(this.rbDivSP_CheckedChanged);

          // ultraLabel27
          //
          this.ultraLabel27.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ultraLabel27.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ultraLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ultraLabel27.Location = new System.Drawing.Point(184, 113);
          this.ultraLabel27.Name = "ultraLabel27";
          this.ultraLabel27.Size = new System.Drawing.Size(471, 18);
          this.ultraLabel27.TabIndex = 21;
          this.ultraLabel27.Text = "Der Bedienercode für die Anmeldung am mobilen Gerät muss aus Sicherheitsgründen m" +
              "ind.";

          // ultraLabel28
          //
          this.ultraLabel28.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ultraLabel28.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ultraLabel28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ultraLabel28.Location = new System.Drawing.Point(683, 113);
          this.ultraLabel28.Name = "ultraLabel28";
          this.ultraLabel28.Size = new System.Drawing.Size(92, 18);
          this.ultraLabel28.TabIndex = 23;
          this.ultraLabel28.Text = "Stellen lang sein";

          // rbDivBueroplatz
          //
          this.rbDivBueroplatz.AutoSize = true;
          this.rbDivBueroplatz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.rbDivBueroplatz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.rbDivBueroplatz.Location = new System.Drawing.Point(9, 22);
          this.rbDivBueroplatz.Name = "rbDivBueroplatz";
          this.rbDivBueroplatz.Size = new System.Drawing.Size(91, 20);
          this.rbDivBueroplatz.TabIndex = 0;
          this.rbDivBueroplatz.Text = "Büroplatz";
          this.rbDivBueroplatz.UseVisualStyleBackColor = true;

          // uGroupBoxArbPlatzArtOM
          //
          this.uGroupBoxArbPlatzArtOM.Controls.Add(this.rbDivOM_DonMax);
          this.uGroupBoxArbPlatzArtOM.Controls.Add(this.rbDivOM_Sol);
          this.uGroupBoxArbPlatzArtOM.Enabled = false;
          this.uGroupBoxArbPlatzArtOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.uGroupBoxArbPlatzArtOM.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.uGroupBoxArbPlatzArtOM.Location = new System.Drawing.Point(282, 14);
          this.uGroupBoxArbPlatzArtOM.Name = "uGroupBoxArbPlatzArtOM";
          this.uGroupBoxArbPlatzArtOM.Size = new System.Drawing.Size(163, 28);
          this.uGroupBoxArbPlatzArtOM.TabIndex = 5;

          // rbDivOM_DonMax
          //
          this.rbDivOM_DonMax.AutoSize = true;
          this.rbDivOM_DonMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.rbDivOM_DonMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.rbDivOM_DonMax.Location = new System.Drawing.Point(6, 5);
          this.rbDivOM_DonMax.Name = "rbDivOM_DonMax";
          this.rbDivOM_DonMax.Size = new System.Drawing.Size(88, 20);
          this.rbDivOM_DonMax.TabIndex = 0;
          this.rbDivOM_DonMax.Text = "DON/MAX";
          this.rbDivOM_DonMax.UseVisualStyleBackColor = true;

          // rbDivOM_Sol
          //
          this.rbDivOM_Sol.AutoSize = true;
          this.rbDivOM_Sol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.rbDivOM_Sol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.rbDivOM_Sol.Location = new System.Drawing.Point(100, 5);
          this.rbDivOM_Sol.Name = "rbDivOM_Sol";
          this.rbDivOM_Sol.Size = new System.Drawing.Size(52, 20);
          this.rbDivOM_Sol.TabIndex = 1;
          this.rbDivOM_Sol.Text = "SOL";
          this.rbDivOM_Sol.UseVisualStyleBackColor = true;

          // ultraLabel16
          //
          this.ultraLabel16.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ultraLabel16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ultraLabel16.Location = new System.Drawing.Point(451, 21);
          this.ultraLabel16.Name = "ultraLabel16";
          this.ultraLabel16.Size = new System.Drawing.Size(46, 22);
          this.ultraLabel16.TabIndex = 6;
          this.ultraLabel16.Text = "COM:";

          // rbDivOM
          //
          this.rbDivOM.AutoSize = true;
          this.rbDivOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.rbDivOM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.rbDivOM.Location = new System.Drawing.Point(167, 19);
          this.rbDivOM.Name = "rbDivOM";
          this.rbDivOM.Size = new System.Drawing.Size(94, 20);
          this.rbDivOM.TabIndex = 4;
          this.rbDivOM.Text = "Galvonia";
          this.rbDivOM.UseVisualStyleBackColor = true;
          this.rbDivOM.CheckedChanged += new System.EventHandler(this.rbDivOM_CheckedChanged);

          // rbDivPocketPC
          //
          this.rbDivPocketPC.AutoSize = true;
          this.rbDivPocketPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.rbDivPocketPC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.rbDivPocketPC.Location = new System.Drawing.Point(9, 70);
          this.rbDivPocketPC.Name = "rbDivPocketPC";
          this.rbDivPocketPC.Size = new System.Drawing.Size(98, 20);
          this.rbDivPocketPC.TabIndex = 2;
          this.rbDivPocketPC.Text = "Pocket PC";
          this.rbDivPocketPC.UseVisualStyleBackColor = true;

          // rbDivKassenplatz
          //
          this.rbDivKassenplatz.AutoSize = true;
          this.rbDivKassenplatz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.rbDivKassenplatz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.rbDivKassenplatz.Location = new System.Drawing.Point(9, 46);
          this.rbDivKassenplatz.Name = "rbDivKassenplatz";
          this.rbDivKassenplatz.Size = new System.Drawing.Size(110, 20);
          this.rbDivKassenplatz.TabIndex = 1;
          this.rbDivKassenplatz.Text = "Kassenplatz";
          this.rbDivKassenplatz.UseVisualStyleBackColor = true;

          // ucbDivOM_ZI_SortZI
          //
          this.ucbDivOM_ZI_SortZI.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_ZI_SortZI.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivOM_ZI_SortZI.Appearance.FontData.BoldAsString = "False";
          this.ucbDivOM_ZI_SortZI.Appearance.FontData.SizeInPoints = 9F;
          this.ucbDivOM_ZI_SortZI.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivOM_ZI_SortZI.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_ZI_SortZI.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivOM_ZI_SortZI.Enabled = false;
          this.ucbDivOM_ZI_SortZI.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivOM_ZI_SortZI.Location = new System.Drawing.Point(730, 84);
          this.ucbDivOM_ZI_SortZI.Name = "ucbDivOM_ZI_SortZI";
          this.ucbDivOM_ZI_SortZI.Size = new System.Drawing.Size(90, 22);
          this.ucbDivOM_ZI_SortZI.TabIndex = 19;
          this.ucbDivOM_ZI_SortZI.Text = "Zimmer-Nr";
          this.ucbDivOM_ZI_SortZI.CheckedChanged += new System.EventHandler(this.ucbDivOM_ZI_SortZI_CheckedChanged);

          // ultraLabel2
          //
          this.ultraLabel2.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ultraLabel2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ultraLabel2.Location = new System.Drawing.Point(655, 89);
          this.ultraLabel2.Name = "ultraLabel2";
          this.ultraLabel2.Size = new System.Drawing.Size(75, 18);
          this.ultraLabel2.TabIndex = 18;
          this.ultraLabel2.Text = "sortiert nach";

          // ultraLabel26
          //
          this.ultraLabel26.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ultraLabel26.Appearance.FontData.BoldAsString = "True";
          this.ultraLabel26.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ultraLabel26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ultraLabel26.Location = new System.Drawing.Point(184, 89);
          this.ultraLabel26.Name = "ultraLabel26";
          this.ultraLabel26.Size = new System.Drawing.Size(471, 18);
          this.ultraLabel26.TabIndex = 17;
          this.ultraLabel26.Text = "Zimmerübersicht (Achtung: kann bei mehreren SOL zu Geschwindigkeitsverlust führen" +
              "):";

          // ucbDivOM_RgAnzNach
          //
          this.ucbDivOM_RgAnzNach.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzNach.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzNach.Appearance.FontData.BoldAsString = "False";
          this.ucbDivOM_RgAnzNach.Appearance.FontData.SizeInPoints = 8F;
          this.ucbDivOM_RgAnzNach.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivOM_RgAnzNach.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzNach.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzNach.Enabled = false;
          this.ucbDivOM_RgAnzNach.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivOM_RgAnzNach.Location = new System.Drawing.Point(730, 41);
          this.ucbDivOM_RgAnzNach.Name = "ucbDivOM_RgAnzNach";
          this.ucbDivOM_RgAnzNach.Size = new System.Drawing.Size(160, 22);
          this.ucbDivOM_RgAnzNach.TabIndex = 14;
          this.ucbDivOM_RgAnzNach.Text = "nach Zahlungsquittierung";
          this.ucbDivOM_RgAnzNach.CheckedChanged += new System.EventHandler(this.ucbDivOM_RgAnzNach_CheckedChanged);

          // ucbDivOM_RgAnzVor
          //
          this.ucbDivOM_RgAnzVor.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzVor.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzVor.Appearance.FontData.BoldAsString = "False";
          this.ucbDivOM_RgAnzVor.Appearance.FontData.SizeInPoints = 8F;
          this.ucbDivOM_RgAnzVor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivOM_RgAnzVor.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzVor.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivOM_RgAnzVor.Enabled = false;
          this.ucbDivOM_RgAnzVor.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivOM_RgAnzVor.Location = new System.Drawing.Point(570, 41);
          this.ucbDivOM_RgAnzVor.Name = "ucbDivOM_RgAnzVor";
          this.ucbDivOM_RgAnzVor.Size = new System.Drawing.Size(160, 22);
          this.ucbDivOM_RgAnzVor.TabIndex = 13;
          this.ucbDivOM_RgAnzVor.Text = "vor Zahlungsquittierung";
          this.ucbDivOM_RgAnzVor.CheckedChanged += new System.EventHandler(this.ucbDivOM_RgAnzVor_CheckedChanged);

          // ultraLabel25
          //
          this.ultraLabel25.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ultraLabel25.Appearance.FontData.BoldAsString = "True";
          this.ultraLabel25.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ultraLabel25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ultraLabel25.Location = new System.Drawing.Point(451, 46);
          this.ultraLabel25.Name = "ultraLabel25";
          this.ultraLabel25.Size = new System.Drawing.Size(113, 23);
          this.ultraLabel25.TabIndex = 12;
          this.ultraLabel25.Text = "Rechnung anzeigen:";

          // xtbDivOM_IniNr
          //
          this.xtbDivOM_IniNr.AcceptMinus = false;
          this.xtbDivOM_IniNr.AcceptSpaces = false;
          this.xtbDivOM_IniNr.BackColor = System.Drawing.SystemColors.Window;
          this.xtbDivOM_IniNr.DigitsDecimal = 0;
          this.xtbDivOM_IniNr.DigitsPredecimal = 1;
          this.xtbDivOM_IniNr.Enabled = false;
          this.xtbDivOM_IniNr.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbDivOM_IniNr.ErlaubteSonderzeichen")));
          this.xtbDivOM_IniNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.xtbDivOM_IniNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.xtbDivOM_IniNr.FormateNumericOnLeave = true;
          this.xtbDivOM_IniNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
          this.xtbDivOM_IniNr.Location = new System.Drawing.Point(698, 16);
          this.xtbDivOM_IniNr.MaxLength = 0;
          this.xtbDivOM_IniNr.Name = "xtbDivOM_IniNr";
          this.xtbDivOM_IniNr.NumericAcceptStringEmpty = false;
          this.xtbDivOM_IniNr.ShortcutsEnabled = false;
          this.xtbDivOM_IniNr.ShowGroupSeparator = true;
          this.xtbDivOM_IniNr.Size = new System.Drawing.Size(20, 22);
          this.xtbDivOM_IniNr.Suppress_0_Values = true;
          this.xtbDivOM_IniNr.TabIndex = 9;
          this.xtbDivOM_IniNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          this.xtbDivOM_IniNr.Enter += new System.EventHandler(this.textBox_Enter);
          this.xtbDivOM_IniNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
          this.xtbDivOM_IniNr.Leave += new System.EventHandler(this.textBox_Leave);
          this.xtbDivOM_IniNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);

          // ultraLabel15
          //
          this.ultraLabel15.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ultraLabel15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ultraLabel15.Location = new System.Drawing.Point(554, 21);
          this.ultraLabel15.Name = "ultraLabel15";
          this.ultraLabel15.Size = new System.Drawing.Size(144, 23);
          this.ultraLabel15.TabIndex = 8;
          this.ultraLabel15.Text = "Nr. der .ini-Datei (leer, 1-9):";

          // ucbDivSB_Loesung
          //
          this.ucbDivSB_Loesung.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivSB_Loesung.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivSB_Loesung.Appearance.FontData.BoldAsString = "True";
          this.ucbDivSB_Loesung.Appearance.FontData.SizeInPoints = 10F;
          this.ucbDivSB_Loesung.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivSB_Loesung.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivSB_Loesung.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivSB_Loesung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivSB_Loesung.Location = new System.Drawing.Point(9, 129);
          this.ucbDivSB_Loesung.Name = "ucbDivSB_Loesung";
          this.ucbDivSB_Loesung.Size = new System.Drawing.Size(682, 22);
          this.ucbDivSB_Loesung.TabIndex = 24;
          this.ucbDivSB_Loesung.Text = "SB-Lösung/ Handel: Teilrechnung=Bar, Zwischenrechnung=Wunschbon, Zwischenbon=Dat" +
              "enträger";
          this.ucbDivSB_Loesung.CheckedChanged += new System.EventHandler(this.ucbDivSB_Loesung_CheckedChanged);

          // ucbDivVollbild
          //
          this.ucbDivVollbild.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivVollbild.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivVollbild.Appearance.FontData.BoldAsString = "True";
          this.ucbDivVollbild.Appearance.FontData.SizeInPoints = 10F;
          this.ucbDivVollbild.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivVollbild.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivVollbild.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivVollbild.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivVollbild.Location = new System.Drawing.Point(12, 420);
          this.ucbDivVollbild.Name = "ucbDivVollbild";
          this.ucbDivVollbild.Size = new System.Drawing.Size(231, 22);
          this.ucbDivVollbild.TabIndex = 7;
          this.ucbDivVollbild.Text = "Bildschirmmasken als Vollbild";

          // ultraTabPageControlDiverses2
          //
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbZimmerbuchen);
          this.ultraTabPageControlDiverses2.Controls.Add(this.label4);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDivTiGrStatistik);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbPLZ);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbShutdownRestart);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbShutdown);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ultraLabel9);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDivBedAbrPW2);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDivRetrUeberspr);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDivAltTab);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDivBonSofortVerb);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDivHauptmaske);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbDivRabatt);
          this.ultraTabPageControlDiverses2.Controls.Add(this.uGroupBoxLogbuch);
          this.ultraTabPageControlDiverses2.Controls.Add(this.xtbMixAndMatchVariante);
          this.ultraTabPageControlDiverses2.Controls.Add(this.label1);
          this.ultraTabPageControlDiverses2.Controls.Add(this.ucbMixAndMatch);
          this.ultraTabPageControlDiverses2.Location = new System.Drawing.Point(-10000, -10000);
          this.ultraTabPageControlDiverses2.Name = "ultraTabPageControlDiverses2";
          this.ultraTabPageControlDiverses2.Size = new System.Drawing.Size(982, 591);

          // ucbZimmerbuchen
          //
          this.ucbZimmerbuchen.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbZimmerbuchen.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbZimmerbuchen.Appearance.FontData.BoldAsString = "True";
          this.ucbZimmerbuchen.Appearance.FontData.SizeInPoints = 10F;
          this.ucbZimmerbuchen.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbZimmerbuchen.BackColor = System.Drawing.Color.Transparent;
          this.ucbZimmerbuchen.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbZimmerbuchen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbZimmerbuchen.Location = new System.Drawing.Point(12, 262);
          this.ucbZimmerbuchen.Name = "ucbZimmerbuchen";
          this.ucbZimmerbuchen.Size = new System.Drawing.Size(211, 22);
          this.ucbZimmerbuchen.TabIndex = 15;
          this.ucbZimmerbuchen.Text = "Zimmerbuchen erlauben";

          // label4
          //
          this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.label4.Location = new System.Drawing.Point(236, 170);
          this.label4.Name = "label4";
          this.label4.Size = new System.Drawing.Size(279, 18);
          this.label4.TabIndex = 7;
          this.label4.Text = "(bei Rechnung muss \'Anzahl Gäste\' angegeben werden)";

          // ucbDivTiGrStatistik
          //
          this.ucbDivTiGrStatistik.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivTiGrStatistik.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivTiGrStatistik.Appearance.FontData.BoldAsString = "True";
          this.ucbDivTiGrStatistik.Appearance.FontData.SizeInPoints = 10F;
          this.ucbDivTiGrStatistik.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivTiGrStatistik.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivTiGrStatistik.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivTiGrStatistik.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivTiGrStatistik.Location = new System.Drawing.Point(12, 166);
          this.ucbDivTiGrStatistik.Name = "ucbDivTiGrStatistik";
          this.ucbDivTiGrStatistik.Size = new System.Drawing.Size(231, 22);
          this.ucbDivTiGrStatistik.TabIndex = 6;
          this.ucbDivTiGrStatistik.Text = "Tischgruppenstatistik mitführen";

          // ucbPLZ
          //
          this.ucbPLZ.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbPLZ.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbPLZ.Appearance.FontData.BoldAsString = "True";
          this.ucbPLZ.Appearance.FontData.SizeInPoints = 10F;
          this.ucbPLZ.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbPLZ.BackColor = System.Drawing.Color.Transparent;
          this.ucbPLZ.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbPLZ.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbPLZ.Location = new System.Drawing.Point(540, 166);
          this.ucbPLZ.Name = "ucbPLZ";
          this.ucbPLZ.Size = new System.Drawing.Size(205, 22);
          this.ucbPLZ.TabIndex = 8;
          this.ucbPLZ.Text = "Bei Rechnung Angabe PLZ";

          // ucbShutdownRestart
          //
          this.ucbShutdownRestart.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbShutdownRestart.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbShutdownRestart.Appearance.FontData.BoldAsString = "False";
          this.ucbShutdownRestart.Appearance.FontData.SizeInPoints = 10F;
          this.ucbShutdownRestart.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbShutdownRestart.BackColor = System.Drawing.Color.Transparent;
          this.ucbShutdownRestart.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbShutdownRestart.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbShutdownRestart.Location = new System.Drawing.Point(306, 232);
          this.ucbShutdownRestart.Name = "ucbShutdownRestart";
          this.ucbShutdownRestart.Size = new System.Drawing.Size(97, 25);
          this.ucbShutdownRestart.TabIndex = 14;
          this.ucbShutdownRestart.Text = "Neu starten";

          // ucbShutdown
          //
          this.ucbShutdown.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbShutdown.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbShutdown.Appearance.FontData.BoldAsString = "False";
          this.ucbShutdown.Appearance.FontData.SizeInPoints = 10F;
          this.ucbShutdown.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbShutdown.BackColor = System.Drawing.Color.Transparent;
          this.ucbShutdown.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbShutdown.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbShutdown.Location = new System.Drawing.Point(192, 232);
          this.ucbShutdown.Name = "ucbShutdown";
          this.ucbShutdown.Size = new System.Drawing.Size(122, 25);
          this.ucbShutdown.TabIndex = 13;
          this.ucbShutdown.Text = "Herunterfahren";

          // ultraLabel9
          //
          this.ultraLabel9.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ultraLabel9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ultraLabel9.Location = new System.Drawing.Point(12, 236);
          this.ultraLabel9.Name = "ultraLabel9";
          this.ultraLabel9.Size = new System.Drawing.Size(183, 20);
          this.ultraLabel9.TabIndex = 12;
          this.ultraLabel9.Text = "Shutdown-Button anzeigen";

          // ucbDivBedAbrPW2
          //
          this.ucbDivBedAbrPW2.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivBedAbrPW2.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivBedAbrPW2.Appearance.FontData.BoldAsString = "True";
          this.ucbDivBedAbrPW2.Appearance.FontData.SizeInPoints = 10F;
          this.ucbDivBedAbrPW2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivBedAbrPW2.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivBedAbrPW2.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivBedAbrPW2.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivBedAbrPW2.Location = new System.Drawing.Point(12, 142);
          this.ucbDivBedAbrPW2.Name = "ucbDivBedAbrPW2";
          this.ucbDivBedAbrPW2.Size = new System.Drawing.Size(323, 22);
          this.ucbDivBedAbrPW2.TabIndex = 5;
          this.ucbDivBedAbrPW2.Text = "Bedienerabrechnung bei Passwort 2 mit Code";

          // ucbDivRetrUeberspr
          //
          this.ucbDivRetrUeberspr.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivRetrUeberspr.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivRetrUeberspr.Appearance.FontData.BoldAsString = "True";
          this.ucbDivRetrUeberspr.Appearance.FontData.SizeInPoints = 10F;
          this.ucbDivRetrUeberspr.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivRetrUeberspr.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivRetrUeberspr.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivRetrUeberspr.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivRetrUeberspr.Location = new System.Drawing.Point(12, 118);
          this.ucbDivRetrUeberspr.Name = "ucbDivRetrUeberspr";
          this.ucbDivRetrUeberspr.Size = new System.Drawing.Size(291, 22);
          this.ucbDivRetrUeberspr.TabIndex = 4;
          this.ucbDivRetrUeberspr.Text = "Auswahl Rechnungsträger überspringen";

          // ucbDivAltTab
          //
          this.ucbDivAltTab.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivAltTab.Appearance.BackColor2 = System.Drawing.Color.Transparent;
          this.ucbDivAltTab.Appearance.FontData.BoldAsString = "True";
          this.ucbDivAltTab.Appearance.FontData.SizeInPoints = 10F;
          this.ucbDivAltTab.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
          this.ucbDivAltTab.BackColor = System.Drawing.Color.Transparent;
          this.ucbDivAltTab.BackColorInternal = System.Drawing.Color.Transparent;
          this.ucbDivAltTab.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
          this.ucbDivAltTab.Location = new System.Drawing.Point(12, 94);
          this.ucbDivAltTab.Name = "ucbDivAltTab";
          this.ucbDivAltTab.Size = new System.Drawing.Size(290, 22);
          this.ucbDivAltTab.TabIndex = 3;
          this.ucbDivAltTab.Text = "Im Boniersystem ALT-TAB ermöglichen";
        }
    }
}
