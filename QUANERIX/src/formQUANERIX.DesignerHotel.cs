/*
 * Lays out and styles the hotel-link, room-booking and special-price controls, and wires their
 * input event handlers.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

namespace QUANERIX
{
	public partial class formQUANERIX : Form
	{
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            this.xtbSchnittPseudoZiBis3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbSchnittPseudoZiVon3
            // 
            this.xtbSchnittPseudoZiVon3.AcceptMinus = false;
            this.xtbSchnittPseudoZiVon3.AcceptSpaces = false;
            this.xtbSchnittPseudoZiVon3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittPseudoZiVon3.DigitsDecimal = 0;
            this.xtbSchnittPseudoZiVon3.DigitsPredecimal = 4;
            this.xtbSchnittPseudoZiVon3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittPseudoZiVon3.ErlaubteSonderzeichen")));
            this.xtbSchnittPseudoZiVon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittPseudoZiVon3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittPseudoZiVon3.FormateNumericOnLeave = true;
            this.xtbSchnittPseudoZiVon3.InsertMode = XTextBox.XTextBox.enumInsertMode.Immer_ein;
            this.xtbSchnittPseudoZiVon3.Location = new System.Drawing.Point(447, 197);
            this.xtbSchnittPseudoZiVon3.MaxLength = 0;
            this.xtbSchnittPseudoZiVon3.Name = "xtbSchnittPseudoZiVon3";
            this.xtbSchnittPseudoZiVon3.NumericAcceptStringEmpty = false;
            this.xtbSchnittPseudoZiVon3.ShortcutsEnabled = false;
            this.xtbSchnittPseudoZiVon3.ShowGroupSeparator = true;
            this.xtbSchnittPseudoZiVon3.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittPseudoZiVon3.Suppress_0_Values = false;
            this.xtbSchnittPseudoZiVon3.TabIndex = 11;
            this.xtbSchnittPseudoZiVon3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittPseudoZiVon3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbSchnittPseudoZiVon3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittPseudoZiVon3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittPseudoZiVon3.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // ultraLabel9
            // 
            appearance64.BackColor = System.Drawing.Color.Transparent;
            appearance64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance64.TextHAlignAsString = "Center";
            this.ultraLabel9.Appearance = appearance64;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(502, 200);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel9.TabIndex = 12;
            this.ultraLabel9.Text = "-";
            // 
            // xtbSchnittPseudoZiBis2
            // 
            this.xtbSchnittPseudoZiBis2.AcceptMinus = false;
            this.xtbSchnittPseudoZiBis2.AcceptSpaces = false;
            this.xtbSchnittPseudoZiBis2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittPseudoZiBis2.DigitsDecimal = 0;
            this.xtbSchnittPseudoZiBis2.DigitsPredecimal = 4;
            this.xtbSchnittPseudoZiBis2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittPseudoZiBis2.ErlaubteSonderzeichen")));
            this.xtbSchnittPseudoZiBis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittPseudoZiBis2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittPseudoZiBis2.FormateNumericOnLeave = true;
            this.xtbSchnittPseudoZiBis2.InsertMode = XTextBox.XTextBox.enumInsertMode.Immer_ein;
            this.xtbSchnittPseudoZiBis2.Location = new System.Drawing.Point(366, 197);
            this.xtbSchnittPseudoZiBis2.MaxLength = 0;
            this.xtbSchnittPseudoZiBis2.Name = "xtbSchnittPseudoZiBis2";
            this.xtbSchnittPseudoZiBis2.NumericAcceptStringEmpty = false;
            this.xtbSchnittPseudoZiBis2.ShortcutsEnabled = false;
            this.xtbSchnittPseudoZiBis2.ShowGroupSeparator = true;
            this.xtbSchnittPseudoZiBis2.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittPseudoZiBis2.Suppress_0_Values = false;
            this.xtbSchnittPseudoZiBis2.TabIndex = 10;
            this.xtbSchnittPseudoZiBis2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittPseudoZiBis2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbSchnittPseudoZiBis2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittPseudoZiBis2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittPseudoZiBis2.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // xtbSchnittPseudoZiVon2
            // 
            this.xtbSchnittPseudoZiVon2.AcceptMinus = false;
            this.xtbSchnittPseudoZiVon2.AcceptSpaces = false;
            this.xtbSchnittPseudoZiVon2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittPseudoZiVon2.DigitsDecimal = 0;
            this.xtbSchnittPseudoZiVon2.DigitsPredecimal = 4;
            this.xtbSchnittPseudoZiVon2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittPseudoZiVon2.ErlaubteSonderzeichen")));
            this.xtbSchnittPseudoZiVon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittPseudoZiVon2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittPseudoZiVon2.FormateNumericOnLeave = true;
            this.xtbSchnittPseudoZiVon2.InsertMode = XTextBox.XTextBox.enumInsertMode.Immer_ein;
            this.xtbSchnittPseudoZiVon2.Location = new System.Drawing.Point(297, 197);
            this.xtbSchnittPseudoZiVon2.MaxLength = 0;
            this.xtbSchnittPseudoZiVon2.Name = "xtbSchnittPseudoZiVon2";
            this.xtbSchnittPseudoZiVon2.NumericAcceptStringEmpty = false;
            this.xtbSchnittPseudoZiVon2.ShortcutsEnabled = false;
            this.xtbSchnittPseudoZiVon2.ShowGroupSeparator = true;
            this.xtbSchnittPseudoZiVon2.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittPseudoZiVon2.Suppress_0_Values = false;
            this.xtbSchnittPseudoZiVon2.TabIndex = 8;
            this.xtbSchnittPseudoZiVon2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittPseudoZiVon2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbSchnittPseudoZiVon2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittPseudoZiVon2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittPseudoZiVon2.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // ultraLabel8
            // 
            appearance65.BackColor = System.Drawing.Color.Transparent;
            appearance65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance65.TextHAlignAsString = "Center";
            this.ultraLabel8.Appearance = appearance65;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(352, 200);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel8.TabIndex = 9;
            this.ultraLabel8.Text = "-";
            // 
            // xtbSchnittPseudoZiBis1
            // 
            this.xtbSchnittPseudoZiBis1.AcceptMinus = false;
            this.xtbSchnittPseudoZiBis1.AcceptSpaces = false;
            this.xtbSchnittPseudoZiBis1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittPseudoZiBis1.DigitsDecimal = 0;
            this.xtbSchnittPseudoZiBis1.DigitsPredecimal = 4;
            this.xtbSchnittPseudoZiBis1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittPseudoZiBis1.ErlaubteSonderzeichen")));
            this.xtbSchnittPseudoZiBis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittPseudoZiBis1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittPseudoZiBis1.FormateNumericOnLeave = true;
            this.xtbSchnittPseudoZiBis1.InsertMode = XTextBox.XTextBox.enumInsertMode.Immer_ein;
            this.xtbSchnittPseudoZiBis1.Location = new System.Drawing.Point(216, 197);
            this.xtbSchnittPseudoZiBis1.MaxLength = 0;
            this.xtbSchnittPseudoZiBis1.Name = "xtbSchnittPseudoZiBis1";
            this.xtbSchnittPseudoZiBis1.NumericAcceptStringEmpty = false;
            this.xtbSchnittPseudoZiBis1.ShortcutsEnabled = false;
            this.xtbSchnittPseudoZiBis1.ShowGroupSeparator = true;
            this.xtbSchnittPseudoZiBis1.Size = new System.Drawing.Size(55, 22);
            this.xtbSchnittPseudoZiBis1.Suppress_0_Values = false;
            this.xtbSchnittPseudoZiBis1.TabIndex = 7;
            this.xtbSchnittPseudoZiBis1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSchnittPseudoZiBis1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbSchnittPseudoZiBis1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchnittPseudoZiBis1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchnittPseudoZiBis1.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // ultraLabel7
            // 
            appearance66.BackColor = System.Drawing.Color.Transparent;
            appearance66.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance66.TextHAlignAsString = "Center";
            this.ultraLabel7.Appearance = appearance66;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(202, 200);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel7.TabIndex = 6;
            this.ultraLabel7.Text = "-";
            // 
            // ultraLabel4
            // 
            appearance67.BackColor = System.Drawing.Color.Transparent;
            appearance67.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel4.Appearance = appearance67;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(12, 200);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Pseudozimmer: *";
            // 
            // uGroupBoxHotel
            // 
            this.uGroupBoxHotel.Controls.Add(this.ucbSchnittHotelAnAbreiseFarbe);
            this.uGroupBoxHotel.Controls.Add(this.uceSchnittHotelFidelioKostenstellen);
            this.uGroupBoxHotel.Controls.Add(this.ulblSchnittHotelFidelio2);
            this.uGroupBoxHotel.Controls.Add(this.ulblSchnittHotelFidelio);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelHS3Komfort);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelHogatex);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelLima);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelCasablancaNeu);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelGMS);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelCasablanca);
            this.uGroupBoxHotel.Controls.Add(this.ucbSchnittHotelProtelOption);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelElite);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelBAP);
            this.uGroupBoxHotel.Controls.Add(this.ucbSchnittHotelSondertische);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelADS3000);
            this.uGroupBoxHotel.Controls.Add(this.ucbSchnittHotelFidelioOption);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelHotcom);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelProtel);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelHospAida);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelGastrodat);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelFidelio);
            this.uGroupBoxHotel.Controls.Add(this.rbSchnittHotelKein);
            this.uGroupBoxHotel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance68.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxHotel.HeaderAppearance = appearance68;
            this.uGroupBoxHotel.Location = new System.Drawing.Point(12, 13);
            this.uGroupBoxHotel.Name = "uGroupBoxHotel";
            this.uGroupBoxHotel.Size = new System.Drawing.Size(958, 124);
            this.uGroupBoxHotel.TabIndex = 0;
            this.uGroupBoxHotel.Text = "Hotelverbund";
            // 
            // ucbSchnittHotelAnAbreiseFarbe
            // 
            this.ucbSchnittHotelAnAbreiseFarbe.AutoSize = true;
            appearance69.BackColor = System.Drawing.Color.Transparent;
            appearance69.BackColor2 = System.Drawing.Color.Transparent;
            appearance69.FontData.BoldAsString = "False";
            appearance69.FontData.SizeInPoints = 9F;
            appearance69.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittHotelAnAbreiseFarbe.Appearance = appearance69;
            this.ucbSchnittHotelAnAbreiseFarbe.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchnittHotelAnAbreiseFarbe.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittHotelAnAbreiseFarbe.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittHotelAnAbreiseFarbe.Location = new System.Drawing.Point(9, 96);
            this.ucbSchnittHotelAnAbreiseFarbe.Name = "ucbSchnittHotelAnAbreiseFarbe";
            this.ucbSchnittHotelAnAbreiseFarbe.Size = new System.Drawing.Size(404, 22);
            this.ucbSchnittHotelAnAbreiseFarbe.TabIndex = 21;
            this.ucbSchnittHotelAnAbreiseFarbe.Text = "Zimmerliste: Einträge bei An- und Abreisedatum farblich hervorheben";
            // 
            // uceSchnittHotelFidelioKostenstellen
            // 
            appearance70.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittHotelFidelioKostenstellen.Appearance = appearance70;
            this.uceSchnittHotelFidelioKostenstellen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.uceSchnittHotelFidelioKostenstellen.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittHotelFidelioKostenstellen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance72.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittHotelFidelioKostenstellen.ItemAppearance = appearance72;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Arbeitsstations-Nr";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Tischgruppen-Nr";
            this.uceSchnittHotelFidelioKostenstellen.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uceSchnittHotelFidelioKostenstellen.Location = new System.Drawing.Point(689, 73);
            this.uceSchnittHotelFidelioKostenstellen.MaxDropDownItems = 20;
            this.uceSchnittHotelFidelioKostenstellen.Name = "uceSchnittHotelFidelioKostenstellen";
            this.uceSchnittHotelFidelioKostenstellen.Size = new System.Drawing.Size(167, 24);
            this.uceSchnittHotelFidelioKostenstellen.TabIndex = 20;
            this.uceSchnittHotelFidelioKostenstellen.Tag = "";
            this.uceSchnittHotelFidelioKostenstellen.Visible = false;
            // 
            // ulblSchnittHotelFidelio2
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            appearance73.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblSchnittHotelFidelio2.Appearance = appearance73;
            this.ulblSchnittHotelFidelio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSchnittHotelFidelio2.Location = new System.Drawing.Point(545, 77);
            this.ulblSchnittHotelFidelio2.Name = "ulblSchnittHotelFidelio2";
            this.ulblSchnittHotelFidelio2.Size = new System.Drawing.Size(144, 19);
            this.ulblSchnittHotelFidelio2.TabIndex = 19;
            this.ulblSchnittHotelFidelio2.Text = "Als Kostenstelle senden:";
            this.ulblSchnittHotelFidelio2.Visible = false;
            // 
            // ulblSchnittHotelFidelio
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            appearance74.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblSchnittHotelFidelio.Appearance = appearance74;
            this.ulblSchnittHotelFidelio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSchnittHotelFidelio.Location = new System.Drawing.Point(236, 77);
            this.ulblSchnittHotelFidelio.Name = "ulblSchnittHotelFidelio";
            this.ulblSchnittHotelFidelio.Size = new System.Drawing.Size(58, 19);
            this.ulblSchnittHotelFidelio.TabIndex = 17;
            this.ulblSchnittHotelFidelio.Text = "Fidelio:";
            this.ulblSchnittHotelFidelio.Visible = false;
            // 
            // rbSchnittHotelHS3Komfort
            // 
            this.rbSchnittHotelHS3Komfort.AutoSize = true;
            this.rbSchnittHotelHS3Komfort.Enabled = false;
            this.rbSchnittHotelHS3Komfort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelHS3Komfort.Location = new System.Drawing.Point(796, 22);
            this.rbSchnittHotelHS3Komfort.Name = "rbSchnittHotelHS3Komfort";
            this.rbSchnittHotelHS3Komfort.Size = new System.Drawing.Size(116, 20);
            this.rbSchnittHotelHS3Komfort.TabIndex = 8;
            this.rbSchnittHotelHS3Komfort.Text = "HS/3 Komfort";
            this.rbSchnittHotelHS3Komfort.UseVisualStyleBackColor = true;
            this.rbSchnittHotelHS3Komfort.CheckedChanged += new System.EventHandler(this.rbSchnittHotelHS3Komfort_CheckedChanged);
            // 
            // rbSchnittHotelHogatex
            // 
            this.rbSchnittHotelHogatex.AutoSize = true;
            this.rbSchnittHotelHogatex.Enabled = false;
            this.rbSchnittHotelHogatex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelHogatex.Location = new System.Drawing.Point(519, 48);
            this.rbSchnittHotelHogatex.Name = "rbSchnittHotelHogatex";
            this.rbSchnittHotelHogatex.Size = new System.Drawing.Size(84, 20);
            this.rbSchnittHotelHogatex.TabIndex = 14;
            this.rbSchnittHotelHogatex.Text = "Hogatex";
            this.rbSchnittHotelHogatex.UseVisualStyleBackColor = true;
            this.rbSchnittHotelHogatex.CheckedChanged += new System.EventHandler(this.rbSchnittHotelHogatex_CheckedChanged);
            // 
            // rbSchnittHotelLima
            // 
            this.rbSchnittHotelLima.AutoSize = true;
            this.rbSchnittHotelLima.Enabled = false;
            this.rbSchnittHotelLima.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelLima.Location = new System.Drawing.Point(70, 22);
            this.rbSchnittHotelLima.Name = "rbSchnittHotelLima";
            this.rbSchnittHotelLima.Size = new System.Drawing.Size(59, 20);
            this.rbSchnittHotelLima.TabIndex = 1;
            this.rbSchnittHotelLima.Text = "Lima";
            this.rbSchnittHotelLima.UseVisualStyleBackColor = true;
            this.rbSchnittHotelLima.CheckedChanged += new System.EventHandler(this.rbSchnittHotelLima_CheckedChanged);
            // 
            // rbSchnittHotelCasablancaNeu
            // 
            this.rbSchnittHotelCasablancaNeu.AutoSize = true;
            this.rbSchnittHotelCasablancaNeu.Enabled = false;
            this.rbSchnittHotelCasablancaNeu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelCasablancaNeu.Location = new System.Drawing.Point(310, 48);
            this.rbSchnittHotelCasablancaNeu.Name = "rbSchnittHotelCasablancaNeu";
            this.rbSchnittHotelCasablancaNeu.Size = new System.Drawing.Size(138, 20);
            this.rbSchnittHotelCasablancaNeu.TabIndex = 12;
            this.rbSchnittHotelCasablancaNeu.Text = "Casablanca neu";
            this.rbSchnittHotelCasablancaNeu.UseVisualStyleBackColor = true;
            this.rbSchnittHotelCasablancaNeu.CheckedChanged += new System.EventHandler(this.rbSchnittHotelCasablancaNeu_CheckedChanged);
            // 
            // rbSchnittHotelGMS
            // 
            this.rbSchnittHotelGMS.AutoSize = true;
            this.rbSchnittHotelGMS.Enabled = false;
            this.rbSchnittHotelGMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelGMS.Location = new System.Drawing.Point(454, 48);
            this.rbSchnittHotelGMS.Name = "rbSchnittHotelGMS";
            this.rbSchnittHotelGMS.Size = new System.Drawing.Size(59, 20);
            this.rbSchnittHotelGMS.TabIndex = 13;
            this.rbSchnittHotelGMS.Text = "GMS";
            this.rbSchnittHotelGMS.UseVisualStyleBackColor = true;
            this.rbSchnittHotelGMS.CheckedChanged += new System.EventHandler(this.rbSchnittHotelGMS_CheckedChanged);
            // 
            // rbSchnittHotelCasablanca
            // 
            this.rbSchnittHotelCasablanca.AutoSize = true;
            this.rbSchnittHotelCasablanca.Enabled = false;
            this.rbSchnittHotelCasablanca.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelCasablanca.Location = new System.Drawing.Point(195, 48);
            this.rbSchnittHotelCasablanca.Name = "rbSchnittHotelCasablanca";
            this.rbSchnittHotelCasablanca.Size = new System.Drawing.Size(109, 20);
            this.rbSchnittHotelCasablanca.TabIndex = 11;
            this.rbSchnittHotelCasablanca.Text = "Casablanca";
            this.rbSchnittHotelCasablanca.UseVisualStyleBackColor = true;
            this.rbSchnittHotelCasablanca.CheckedChanged += new System.EventHandler(this.rbSchnittHotelCasablanca_CheckedChanged);
            // 
            // ucbSchnittHotelProtelOption
            // 
            this.ucbSchnittHotelProtelOption.AutoSize = true;
            appearance75.BackColor = System.Drawing.Color.Transparent;
            appearance75.BackColor2 = System.Drawing.Color.Transparent;
            appearance75.FontData.BoldAsString = "False";
            appearance75.FontData.SizeInPoints = 9F;
            appearance75.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittHotelProtelOption.Appearance = appearance75;
            this.ucbSchnittHotelProtelOption.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchnittHotelProtelOption.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittHotelProtelOption.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittHotelProtelOption.Location = new System.Drawing.Point(630, 47);
            this.ucbSchnittHotelProtelOption.Name = "ucbSchnittHotelProtelOption";
            this.ucbSchnittHotelProtelOption.Size = new System.Drawing.Size(309, 22);
            this.ucbSchnittHotelProtelOption.TabIndex = 15;
            this.ucbSchnittHotelProtelOption.Text = "Protel: Preisebene lt. Hotelprogramm übernehmen";
            this.ucbSchnittHotelProtelOption.Visible = false;
            // 
            // rbSchnittHotelElite
            // 
            this.rbSchnittHotelElite.AutoSize = true;
            this.rbSchnittHotelElite.Enabled = false;
            this.rbSchnittHotelElite.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelElite.Location = new System.Drawing.Point(132, 48);
            this.rbSchnittHotelElite.Name = "rbSchnittHotelElite";
            this.rbSchnittHotelElite.Size = new System.Drawing.Size(57, 20);
            this.rbSchnittHotelElite.TabIndex = 10;
            this.rbSchnittHotelElite.Text = "Elite";
            this.rbSchnittHotelElite.UseVisualStyleBackColor = true;
            this.rbSchnittHotelElite.CheckedChanged += new System.EventHandler(this.rbSchnittHotelElite_CheckedChanged);
            // 
            // rbSchnittHotelBAP
            // 
            this.rbSchnittHotelBAP.AutoSize = true;
            this.rbSchnittHotelBAP.Enabled = false;
            this.rbSchnittHotelBAP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelBAP.Location = new System.Drawing.Point(70, 48);
            this.rbSchnittHotelBAP.Name = "rbSchnittHotelBAP";
            this.rbSchnittHotelBAP.Size = new System.Drawing.Size(56, 20);
            this.rbSchnittHotelBAP.TabIndex = 9;
            this.rbSchnittHotelBAP.Text = "BAP";
            this.rbSchnittHotelBAP.UseVisualStyleBackColor = true;
            this.rbSchnittHotelBAP.CheckedChanged += new System.EventHandler(this.rbSchnittHotelBAP_CheckedChanged);
            // 
            // ucbSchnittHotelSondertische
            // 
            this.ucbSchnittHotelSondertische.AutoSize = true;
            appearance76.BackColor = System.Drawing.Color.Transparent;
            appearance76.BackColor2 = System.Drawing.Color.Transparent;
            appearance76.FontData.BoldAsString = "False";
            appearance76.FontData.SizeInPoints = 9F;
            appearance76.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittHotelSondertische.Appearance = appearance76;
            this.ucbSchnittHotelSondertische.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchnittHotelSondertische.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittHotelSondertische.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittHotelSondertische.Location = new System.Drawing.Point(9, 74);
            this.ucbSchnittHotelSondertische.Name = "ucbSchnittHotelSondertische";
            this.ucbSchnittHotelSondertische.Size = new System.Drawing.Size(189, 22);
            this.ucbSchnittHotelSondertische.TabIndex = 16;
            this.ucbSchnittHotelSondertische.Text = "Sondertische berücksichtigen";
            this.ucbSchnittHotelSondertische.Visible = false;
            // 
            // rbSchnittHotelADS3000
            // 
            this.rbSchnittHotelADS3000.AutoSize = true;
            this.rbSchnittHotelADS3000.Enabled = false;
            this.rbSchnittHotelADS3000.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelADS3000.Location = new System.Drawing.Point(659, 22);
            this.rbSchnittHotelADS3000.Name = "rbSchnittHotelADS3000";
            this.rbSchnittHotelADS3000.Size = new System.Drawing.Size(131, 20);
            this.rbSchnittHotelADS3000.TabIndex = 7;
            this.rbSchnittHotelADS3000.Text = "ADS3000, HS/3";
            this.rbSchnittHotelADS3000.UseVisualStyleBackColor = true;
            this.rbSchnittHotelADS3000.CheckedChanged += new System.EventHandler(this.rbSchnittHotelADS3000_CheckedChanged);
            // 
            // ucbSchnittHotelFidelioOption
            // 
            this.ucbSchnittHotelFidelioOption.AutoSize = true;
            appearance77.BackColor = System.Drawing.Color.Transparent;
            appearance77.BackColor2 = System.Drawing.Color.Transparent;
            appearance77.FontData.BoldAsString = "False";
            appearance77.FontData.SizeInPoints = 9F;
            appearance77.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittHotelFidelioOption.Appearance = appearance77;
            this.ucbSchnittHotelFidelioOption.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchnittHotelFidelioOption.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittHotelFidelioOption.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittHotelFidelioOption.Location = new System.Drawing.Point(300, 74);
            this.ucbSchnittHotelFidelioOption.Name = "ucbSchnittHotelFidelioOption";
            this.ucbSchnittHotelFidelioOption.Size = new System.Drawing.Size(243, 22);
            this.ucbSchnittHotelFidelioOption.TabIndex = 18;
            this.ucbSchnittHotelFidelioOption.Text = "Verbuchung Tageslosung bei Bed.Abr.";
            this.ucbSchnittHotelFidelioOption.Visible = false;
            // 
            // rbSchnittHotelHotcom
            // 
            this.rbSchnittHotelHotcom.AutoSize = true;
            this.rbSchnittHotelHotcom.Enabled = false;
            this.rbSchnittHotelHotcom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelHotcom.Location = new System.Drawing.Point(534, 22);
            this.rbSchnittHotelHotcom.Name = "rbSchnittHotelHotcom";
            this.rbSchnittHotelHotcom.Size = new System.Drawing.Size(119, 20);
            this.rbSchnittHotelHotcom.TabIndex = 6;
            this.rbSchnittHotelHotcom.Text = "Sihot/Hotcom";
            this.rbSchnittHotelHotcom.UseVisualStyleBackColor = true;
            this.rbSchnittHotelHotcom.CheckedChanged += new System.EventHandler(this.rbSchnittHotelHotcom_CheckedChanged);
            // 
            // rbSchnittHotelProtel
            // 
            this.rbSchnittHotelProtel.AutoSize = true;
            this.rbSchnittHotelProtel.Enabled = false;
            this.rbSchnittHotelProtel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelProtel.Location = new System.Drawing.Point(461, 22);
            this.rbSchnittHotelProtel.Name = "rbSchnittHotelProtel";
            this.rbSchnittHotelProtel.Size = new System.Drawing.Size(67, 20);
            this.rbSchnittHotelProtel.TabIndex = 5;
            this.rbSchnittHotelProtel.Text = "Protel";
            this.rbSchnittHotelProtel.UseVisualStyleBackColor = true;
            this.rbSchnittHotelProtel.CheckedChanged += new System.EventHandler(this.rbSchnittHotelProtel_CheckedChanged);
            // 
            // rbSchnittHotelHospAida
            // 
            this.rbSchnittHotelHospAida.AutoSize = true;
            this.rbSchnittHotelHospAida.Enabled = false;
            this.rbSchnittHotelHospAida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelHospAida.Location = new System.Drawing.Point(315, 22);
            this.rbSchnittHotelHospAida.Name = "rbSchnittHotelHospAida";
            this.rbSchnittHotelHospAida.Size = new System.Drawing.Size(140, 20);
            this.rbSchnittHotelHospAida.TabIndex = 4;
            this.rbSchnittHotelHospAida.Text = "Hospitality/AIDA";
            this.rbSchnittHotelHospAida.UseVisualStyleBackColor = true;
            this.rbSchnittHotelHospAida.CheckedChanged += new System.EventHandler(this.rbSchnittHotelHospAida_CheckedChanged);
            // 
            // rbSchnittHotelGastrodat
            // 
            this.rbSchnittHotelGastrodat.AutoSize = true;
            this.rbSchnittHotelGastrodat.Enabled = false;
            this.rbSchnittHotelGastrodat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelGastrodat.Location = new System.Drawing.Point(215, 22);
            this.rbSchnittHotelGastrodat.Name = "rbSchnittHotelGastrodat";
            this.rbSchnittHotelGastrodat.Size = new System.Drawing.Size(94, 20);
            this.rbSchnittHotelGastrodat.TabIndex = 3;
            this.rbSchnittHotelGastrodat.Text = "Gastrodat";
            this.rbSchnittHotelGastrodat.UseVisualStyleBackColor = true;
            this.rbSchnittHotelGastrodat.CheckedChanged += new System.EventHandler(this.rbSchnittHotelGastrodat_CheckedChanged);
            // 
            // rbSchnittHotelFidelio
            // 
            this.rbSchnittHotelFidelio.AutoSize = true;
            this.rbSchnittHotelFidelio.Enabled = false;
            this.rbSchnittHotelFidelio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelFidelio.Location = new System.Drawing.Point(135, 22);
            this.rbSchnittHotelFidelio.Name = "rbSchnittHotelFidelio";
            this.rbSchnittHotelFidelio.Size = new System.Drawing.Size(74, 20);
            this.rbSchnittHotelFidelio.TabIndex = 2;
            this.rbSchnittHotelFidelio.Text = "Fidelio";
            this.rbSchnittHotelFidelio.UseVisualStyleBackColor = true;
            this.rbSchnittHotelFidelio.CheckedChanged += new System.EventHandler(this.rbSchnittHotelFidelio_CheckedChanged);
            // 
            // rbSchnittHotelKein
            // 
            this.rbSchnittHotelKein.AutoSize = true;
            this.rbSchnittHotelKein.Checked = true;
            this.rbSchnittHotelKein.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittHotelKein.Location = new System.Drawing.Point(9, 22);
            this.rbSchnittHotelKein.Name = "rbSchnittHotelKein";
            this.rbSchnittHotelKein.Size = new System.Drawing.Size(55, 20);
            this.rbSchnittHotelKein.TabIndex = 0;
            this.rbSchnittHotelKein.TabStop = true;
            this.rbSchnittHotelKein.Text = "kein";
            this.rbSchnittHotelKein.UseVisualStyleBackColor = true;
            this.rbSchnittHotelKein.CheckedChanged += new System.EventHandler(this.rbSchnittHotelKein_CheckedChanged);
            // 
            // uGroupBoxHotelZiBuch
            // 
            this.uGroupBoxHotelZiBuch.Controls.Add(this.rbSchnittZiBuchWG_Haupt);
            this.uGroupBoxHotelZiBuch.Controls.Add(this.rbSchnittZiBuchWG);
            this.uGroupBoxHotelZiBuch.Controls.Add(this.rbSchnittZiBuchArtikel);
            this.uGroupBoxHotelZiBuch.Controls.Add(this.rbSchnittZiBuchMwSt);
            this.uGroupBoxHotelZiBuch.Controls.Add(this.rbSchnittZiBuchEineSumme);
            this.uGroupBoxHotelZiBuch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxHotelZiBuch.HeaderAppearance = appearance79;
            this.uGroupBoxHotelZiBuch.Location = new System.Drawing.Point(12, 142);
            this.uGroupBoxHotelZiBuch.Name = "uGroupBoxHotelZiBuch";
            this.uGroupBoxHotelZiBuch.Size = new System.Drawing.Size(641, 49);
            this.uGroupBoxHotelZiBuch.TabIndex = 1;
            this.uGroupBoxHotelZiBuch.Text = "Zimmerbuchung";
            // 
            // rbSchnittZiBuchWG_Haupt
            // 
            this.rbSchnittZiBuchWG_Haupt.AutoSize = true;
            this.rbSchnittZiBuchWG_Haupt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittZiBuchWG_Haupt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittZiBuchWG_Haupt.Location = new System.Drawing.Point(480, 23);
            this.rbSchnittZiBuchWG_Haupt.Name = "rbSchnittZiBuchWG_Haupt";
            this.rbSchnittZiBuchWG_Haupt.Size = new System.Drawing.Size(155, 19);
            this.rbSchnittZiBuchWG_Haupt.TabIndex = 4;
            this.rbSchnittZiBuchWG_Haupt.Text = "Warenhauptgruppen";
            this.rbSchnittZiBuchWG_Haupt.UseVisualStyleBackColor = true;
            // 
            // rbSchnittZiBuchWG
            // 
            this.rbSchnittZiBuchWG.AutoSize = true;
            this.rbSchnittZiBuchWG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittZiBuchWG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittZiBuchWG.Location = new System.Drawing.Point(356, 23);
            this.rbSchnittZiBuchWG.Name = "rbSchnittZiBuchWG";
            this.rbSchnittZiBuchWG.Size = new System.Drawing.Size(119, 19);
            this.rbSchnittZiBuchWG.TabIndex = 3;
            this.rbSchnittZiBuchWG.Text = "Warengruppen";
            this.rbSchnittZiBuchWG.UseVisualStyleBackColor = true;
            // 
            // rbSchnittZiBuchArtikel
            // 
            this.rbSchnittZiBuchArtikel.AutoSize = true;
            this.rbSchnittZiBuchArtikel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittZiBuchArtikel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittZiBuchArtikel.Location = new System.Drawing.Point(247, 23);
            this.rbSchnittZiBuchArtikel.Name = "rbSchnittZiBuchArtikel";
            this.rbSchnittZiBuchArtikel.Size = new System.Drawing.Size(105, 19);
            this.rbSchnittZiBuchArtikel.TabIndex = 2;
            this.rbSchnittZiBuchArtikel.Text = "Artikelgenau";
            this.rbSchnittZiBuchArtikel.UseVisualStyleBackColor = true;
            // 
            // rbSchnittZiBuchMwSt
            // 
            this.rbSchnittZiBuchMwSt.AutoSize = true;
            this.rbSchnittZiBuchMwSt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittZiBuchMwSt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittZiBuchMwSt.Location = new System.Drawing.Point(116, 23);
            this.rbSchnittZiBuchMwSt.Name = "rbSchnittZiBuchMwSt";
            this.rbSchnittZiBuchMwSt.Size = new System.Drawing.Size(129, 19);
            this.rbSchnittZiBuchMwSt.TabIndex = 1;
            this.rbSchnittZiBuchMwSt.Text = "MwSt-Aufteilung";
            this.rbSchnittZiBuchMwSt.UseVisualStyleBackColor = true;
            // 
            // rbSchnittZiBuchEineSumme
            // 
            this.rbSchnittZiBuchEineSumme.AutoSize = true;
            this.rbSchnittZiBuchEineSumme.Checked = true;
            this.rbSchnittZiBuchEineSumme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittZiBuchEineSumme.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittZiBuchEineSumme.Location = new System.Drawing.Point(9, 23);
            this.rbSchnittZiBuchEineSumme.Name = "rbSchnittZiBuchEineSumme";
            this.rbSchnittZiBuchEineSumme.Size = new System.Drawing.Size(106, 19);
            this.rbSchnittZiBuchEineSumme.TabIndex = 0;
            this.rbSchnittZiBuchEineSumme.TabStop = true;
            this.rbSchnittZiBuchEineSumme.Text = "eine Summe";
            this.rbSchnittZiBuchEineSumme.UseVisualStyleBackColor = true;
            // 
            // ucbSchnittSammelrgZimmer
            // 
            this.ucbSchnittSammelrgZimmer.AutoSize = true;
            appearance80.BackColor = System.Drawing.Color.Transparent;
            appearance80.BackColor2 = System.Drawing.Color.Transparent;
            appearance80.FontData.BoldAsString = "True";
            appearance80.FontData.SizeInPoints = 10F;
            appearance80.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittSammelrgZimmer.Appearance = appearance80;
            this.ucbSchnittSammelrgZimmer.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchnittSammelrgZimmer.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittSammelrgZimmer.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittSammelrgZimmer.Location = new System.Drawing.Point(659, 164);
            this.ucbSchnittSammelrgZimmer.Name = "ucbSchnittSammelrgZimmer";
            this.ucbSchnittSammelrgZimmer.Size = new System.Drawing.Size(297, 22);
            this.ucbSchnittSammelrgZimmer.TabIndex = 3;
            this.ucbSchnittSammelrgZimmer.Text = "Sammelrechnungen auf Zimmer buchen";
            // 
            // ucbSchnittTischprCheckout
            // 
            this.ucbSchnittTischprCheckout.AutoSize = true;
            appearance81.BackColor = System.Drawing.Color.Transparent;
            appearance81.BackColor2 = System.Drawing.Color.Transparent;
            appearance81.FontData.BoldAsString = "True";
            appearance81.FontData.SizeInPoints = 10F;
            appearance81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittTischprCheckout.Appearance = appearance81;
            this.ucbSchnittTischprCheckout.BackColor = System.Drawing.Color.Transparent;
            this.ucbSchnittTischprCheckout.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittTischprCheckout.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittTischprCheckout.Location = new System.Drawing.Point(659, 143);
            this.ucbSchnittTischprCheckout.Name = "ucbSchnittTischprCheckout";
            this.ucbSchnittTischprCheckout.Size = new System.Drawing.Size(311, 22);
            this.ucbSchnittTischprCheckout.TabIndex = 2;
            this.ucbSchnittTischprCheckout.Text = "Hotelprogramm: Tischprüfung bei Checkout";
            // 
            // ultraTabPageControlSonderpreise
            // 
            this.ultraTabPageControlSonderpreise.AutoScroll = true;
            this.ultraTabPageControlSonderpreise.Controls.Add(this.uGroupBoxSonderPreisSC);
            this.ultraTabPageControlSonderpreise.Controls.Add(this.uGroupBoxSonderPreisVW);
            this.ultraTabPageControlSonderpreise.Controls.Add(this.uGroupBoxSonderPreisBR);
            this.ultraTabPageControlSonderpreise.Controls.Add(this.uGroupBoxSonderPreisLA);
            this.ultraTabPageControlSonderpreise.Controls.Add(this.uGroupBoxSonderPreisAI);
            this.ultraTabPageControlSonderpreise.Controls.Add(this.uGroupBoxSonderPreisKU);
            this.ultraTabPageControlSonderpreise.Controls.Add(this.uGroupBoxSonderPreisBS);
            this.ultraTabPageControlSonderpreise.Controls.Add(this.uGroupBoxSonderPreisPE);
            this.ultraTabPageControlSonderpreise.Controls.Add(this.uGroupBoxSonderPreisEV);
            this.ultraTabPageControlSonderpreise.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlSonderpreise.Name = "ultraTabPageControlSonderpreise";
            this.ultraTabPageControlSonderpreise.Size = new System.Drawing.Size(982, 589);
            // 
            // uGroupBoxSonderPreisSC
            // 
            this.uGroupBoxSonderPreisSC.Controls.Add(this.xtbSonderPreisSC_P);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.ultraLabel40);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_E);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_P);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_9);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_8);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_7);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_6);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_5);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_4);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_3);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_2);
            this.uGroupBoxSonderPreisSC.Controls.Add(this.rbSonderPreisSC_1);
            this.uGroupBoxSonderPreisSC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxSonderPreisSC.HeaderAppearance = appearance82;
            this.uGroupBoxSonderPreisSC.Location = new System.Drawing.Point(12, 452);
            this.uGroupBoxSonderPreisSC.Name = "uGroupBoxSonderPreisSC";
            this.uGroupBoxSonderPreisSC.Size = new System.Drawing.Size(958, 49);
            this.uGroupBoxSonderPreisSC.TabIndex = 8;
            this.uGroupBoxSonderPreisSC.Text = "Schwund";
            // 
            // xtbSonderPreisSC_P
            // 
            this.xtbSonderPreisSC_P.AcceptMinus = false;
            this.xtbSonderPreisSC_P.AcceptSpaces = false;
            this.xtbSonderPreisSC_P.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSonderPreisSC_P.DigitsDecimal = 0;
            this.xtbSonderPreisSC_P.DigitsPredecimal = 3;
            this.xtbSonderPreisSC_P.Enabled = false;
            this.xtbSonderPreisSC_P.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSonderPreisSC_P.ErlaubteSonderzeichen")));
            this.xtbSonderPreisSC_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSonderPreisSC_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSonderPreisSC_P.FormateNumericOnLeave = true;
            this.xtbSonderPreisSC_P.InsertMode = XTextBox.XTextBox.enumInsertMode.Immer_ein;
            this.xtbSonderPreisSC_P.Location = new System.Drawing.Point(500, 20);
            this.xtbSonderPreisSC_P.MaxLength = 0;
            this.xtbSonderPreisSC_P.Name = "xtbSonderPreisSC_P";
            this.xtbSonderPreisSC_P.NumericAcceptStringEmpty = false;
            this.xtbSonderPreisSC_P.ShortcutsEnabled = false;
            this.xtbSonderPreisSC_P.ShowGroupSeparator = true;
            this.xtbSonderPreisSC_P.Size = new System.Drawing.Size(39, 22);
            this.xtbSonderPreisSC_P.Suppress_0_Values = false;
            this.xtbSonderPreisSC_P.TabIndex = 10;
            this.xtbSonderPreisSC_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSonderPreisSC_P.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSonderPreisSC_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSonderPreisSC_P.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSonderPreisSC_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel40
            // 
            appearance78.BackColor = System.Drawing.Color.Transparent;
            appearance78.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel40.Appearance = appearance78;
            this.ultraLabel40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel40.Location = new System.Drawing.Point(641, 23);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(307, 22);
            this.ultraLabel40.TabIndex = 12;
            this.ultraLabel40.Text = "(wenn nicht vorhanden: kalk. EK-Preis laut VK-Artikel)";
            // 
            // rbSonderPreisSC_E
            // 
            this.rbSonderPreisSC_E.AutoSize = true;
            this.rbSonderPreisSC_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisSC_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisSC_E.Location = new System.Drawing.Point(557, 21);
            this.rbSonderPreisSC_E.Name = "rbSonderPreisSC_E";
            this.rbSonderPreisSC_E.Size = new System.Drawing.Size(86, 20);
            this.rbSonderPreisSC_E.TabIndex = 11;
            this.rbSonderPreisSC_E.Text = "EK-Preis";
            this.rbSonderPreisSC_E.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisSC_P
            // 
            this.rbSonderPreisSC_P.AutoSize = true;
            this.rbSonderPreisSC_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisSC_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisSC_P.Location = new System.Drawing.Point(379, 21);
        }
	}
}
