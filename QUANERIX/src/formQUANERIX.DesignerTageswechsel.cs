/*
 * Configures the day-end settings tab's checkboxes, numeric and time fields, and labels, wiring
 * the shared text-box handlers.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using XTextBox;
using Pervasive.Data.SqlClient;

namespace QUANERIX
{
    public partial class formQUANERIX : System.Windows.Forms.Form
    {
        /// <summary>
        /// The resource manager supplies the allowed special-character lists for the numeric boxes.
        /// </summary>
        private void InitializeComponentPart16()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            this.xtbZeitberBegArtAllg.Suppress_0_Values = false;
            this.xtbZeitberBegArtAllg.TabIndex = 1;
            this.xtbZeitberBegArtAllg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberBegArtAllg.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberBegArtAllg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberBegArtAllg.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberBegArtAllg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // ultraLabel37
            //
            appearance9.BackColor = Color.Transparent;
            appearance9.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel37.Appearance = appearance9;
            this.ultraLabel37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel37.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(166, 23);
            this.ultraLabel37.TabIndex = 0;
            this.ultraLabel37.Text = "Beginnartikel allgemein:";
            //
            // ultraTabPageControlTageswechsel
            //
            this.ultraTabPageControlTageswechsel.AutoScroll = true;
            this.ultraTabPageControlTageswechsel.Controls.Add(this.tbTageswEmail);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswKassabuch);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswNullsummen);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswVerbHotelReKorr);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.uGroupBoxTageswAutom);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswRabatt);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswKreditLogDel);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswWgHaupt);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ultraLabel100);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.uDropDownBtnTageswProtokollTA);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswUmsNeutrNichtAnf);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswBedAufstEigeneSeite);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswZiAufstRgProZi);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswZiAufst);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswTrotzO_Ti_Liste);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswVerbHotel);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswAusgProBetr);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswBedAufst);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswStornos);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswTrotzO_Ti);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswSteuerausw);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ultraLabel87);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.ucbTageswBonNr0);
            this.ultraTabPageControlTageswechsel.Controls.Add(this.uGroupBoxTageswModus);
            this.ultraTabPageControlTageswechsel.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlTageswechsel.Name = "ultraTabPageControlTageswechsel";
            this.ultraTabPageControlTageswechsel.Size = new System.Drawing.Size(982, 589);
            //
            // tbTageswEmail
            //
            this.tbTageswEmail.BackColor = System.Drawing.SystemColors.Window;
            this.tbTageswEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTageswEmail.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.tbTageswEmail.Location = new System.Drawing.Point(519, 247);
            this.tbTageswEmail.MaxLength = 128;
            this.tbTageswEmail.Multiline = true;
            this.tbTageswEmail.Name = "tbTageswEmail";
            this.tbTageswEmail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTageswEmail.Size = new System.Drawing.Size(450, 106);
            this.tbTageswEmail.TabIndex = 19;
            this.tbTageswEmail.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbTageswEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbTageswEmail.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbTageswEmail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // ultraLabel1
            //
            appearance10.BackColor = Color.Transparent;
            appearance10.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(698, 229);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(247, 22);
            this.ultraLabel1.TabIndex = 24;
            this.ultraLabel1.Text = "(bei mehreren Adressen eine Adresse pro Zeile)";
            //
            // ucbTageswKassabuch
            //
            appearance3.BackColor = Color.Transparent;
            appearance3.BackColor2 = Color.Transparent;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswKassabuch.Appearance = appearance3;
            this.ucbTageswKassabuch.BackColor = Color.Transparent;
            this.ucbTageswKassabuch.BackColorInternal = Color.Transparent;
            this.ucbTageswKassabuch.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswKassabuch.Location = new System.Drawing.Point(518, 415);
            this.ucbTageswKassabuch.Name = "ucbTageswKassabuch";
            this.ucbTageswKassabuch.Size = new System.Drawing.Size(141, 22);
            this.ucbTageswKassabuch.TabIndex = 23;
            this.ucbTageswKassabuch.Text = "Export Kassabuch";
            //
            // ucbTageswNullsummen
            //
            appearance2.BackColor = Color.Transparent;
            appearance2.BackColor2 = Color.Transparent;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 10F;
            appearance2.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswNullsummen.Appearance = appearance2;
            this.ucbTageswNullsummen.BackColor = Color.Transparent;
            this.ucbTageswNullsummen.BackColorInternal = Color.Transparent;
            this.ucbTageswNullsummen.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswNullsummen.Location = new System.Drawing.Point(12, 540);
            this.ucbTageswNullsummen.Name = "ucbTageswNullsummen";
            this.ucbTageswNullsummen.Size = new System.Drawing.Size(192, 22);
            this.ucbTageswNullsummen.TabIndex = 17;
            this.ucbTageswNullsummen.Text = "Ausgabe trotz Nullsummen";
            //
            // ucbTageswVerbHotelReKorr
            //
            appearance8.BackColor = Color.Transparent;
            appearance8.BackColor2 = Color.Transparent;
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswVerbHotelReKorr.Appearance = appearance8;
            this.ucbTageswVerbHotelReKorr.BackColor = Color.Transparent;
            this.ucbTageswVerbHotelReKorr.BackColorInternal = Color.Transparent;
            this.ucbTageswVerbHotelReKorr.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswVerbHotelReKorr.Location = new System.Drawing.Point(706, 387);
            this.ucbTageswVerbHotelReKorr.Name = "ucbTageswVerbHotelReKorr";
            this.ucbTageswVerbHotelReKorr.Size = new System.Drawing.Size(217, 22);
            this.ucbTageswVerbHotelReKorr.TabIndex = 22;
            this.ucbTageswVerbHotelReKorr.Text = "Verbuchung laut Rechnungskorrektur";
            this.ucbTageswVerbHotelReKorr.CheckedChanged += new System.EventHandler(this.ucbTageswVerbHotelReKorr_CheckedChanged);
            //
            // uGroupBoxTageswAutom
            //
            this.uGroupBoxTageswAutom.Controls.Add(this.ucbTageswO_Ti_Abschl_RgDruck);
            this.uGroupBoxTageswAutom.Controls.Add(this.xtbTageswBedAbrAnzahl);
            this.uGroupBoxTageswAutom.Controls.Add(this.ultraLabel86);
            this.uGroupBoxTageswAutom.Controls.Add(this.xtbTageswWSNR);
            this.uGroupBoxTageswAutom.Controls.Add(this.uDateTimeTagesw);
            this.uGroupBoxTageswAutom.Controls.Add(this.ultraLabel84);
            this.uGroupBoxTageswAutom.Controls.Add(this.ultraLabel85);
            this.uGroupBoxTageswAutom.Controls.Add(this.ucbTageswBedAbr);
            this.uGroupBoxTageswAutom.Controls.Add(this.ucbTageswDrucken);
            this.uGroupBoxTageswAutom.Controls.Add(this.ucbTageswO_Ti_Abschl);
            this.uGroupBoxTageswAutom.Controls.Add(this.ucbTageswProgEnde);
            this.uGroupBoxTageswAutom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance20.ForeColor = Color.FromArgb(53, 79, 112);
            this.uGroupBoxTageswAutom.HeaderAppearance = appearance20;
            this.uGroupBoxTageswAutom.Location = new System.Drawing.Point(12, 69);
            this.uGroupBoxTageswAutom.Name = "uGroupBoxTageswAutom";
            this.uGroupBoxTageswAutom.Size = new System.Drawing.Size(958, 116);
            this.uGroupBoxTageswAutom.TabIndex = 1;
            this.uGroupBoxTageswAutom.Text = "Einstellungen autom. Tageswechsel ('Kasse' oder 'Transferprogramm')";
            //
            // ucbTageswO_Ti_Abschl_RgDruck
            //
            appearance15.BackColor = Color.Transparent;
            appearance15.BackColor2 = Color.Transparent;
            appearance15.FontData.BoldAsString = "False";
            appearance15.FontData.SizeInPoints = 8F;
            appearance15.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswO_Ti_Abschl_RgDruck.Appearance = appearance15;
            this.ucbTageswO_Ti_Abschl_RgDruck.BackColor = Color.Transparent;
            this.ucbTageswO_Ti_Abschl_RgDruck.BackColorInternal = Color.Transparent;
            this.ucbTageswO_Ti_Abschl_RgDruck.Enabled = false;
            this.ucbTageswO_Ti_Abschl_RgDruck.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswO_Ti_Abschl_RgDruck.Location = new System.Drawing.Point(734, 54);
            this.ucbTageswO_Ti_Abschl_RgDruck.Name = "ucbTageswO_Ti_Abschl_RgDruck";
            this.ucbTageswO_Ti_Abschl_RgDruck.Size = new System.Drawing.Size(153, 22);
            this.ucbTageswO_Ti_Abschl_RgDruck.TabIndex = 9;
            this.ucbTageswO_Ti_Abschl_RgDruck.Text = "Rechnungen drucken";
            this.ucbTageswO_Ti_Abschl_RgDruck.CheckedChanged += new System.EventHandler(this.ucbTageswO_Ti_Abschl_RgDruck_CheckedChanged);
            //
            // xtbTageswBedAbrAnzahl
            //
            this.xtbTageswBedAbrAnzahl.AcceptMinus = false;
            this.xtbTageswBedAbrAnzahl.AcceptSpaces = false;
            this.xtbTageswBedAbrAnzahl.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTageswBedAbrAnzahl.DigitsDecimal = ((byte)(0));
            this.xtbTageswBedAbrAnzahl.DigitsPredecimal = ((byte)(1));
            this.xtbTageswBedAbrAnzahl.Enabled = false;
            this.xtbTageswBedAbrAnzahl.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTageswBedAbrAnzahl.ErlaubteSonderzeichen")));
            this.xtbTageswBedAbrAnzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbTageswBedAbrAnzahl.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbTageswBedAbrAnzahl.FormateNumericOnLeave = true;
            this.xtbTageswBedAbrAnzahl.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbTageswBedAbrAnzahl.Location = new System.Drawing.Point(253, 53);
            this.xtbTageswBedAbrAnzahl.MaxLength = 0;
            this.xtbTageswBedAbrAnzahl.Name = "xtbTageswBedAbrAnzahl";
            this.xtbTageswBedAbrAnzahl.NumericAcceptStringEmpty = false;
            this.xtbTageswBedAbrAnzahl.ShortcutsEnabled = false;
            this.xtbTageswBedAbrAnzahl.ShowGroupSeparator = true;
            this.xtbTageswBedAbrAnzahl.Size = new System.Drawing.Size(26, 22);
            this.xtbTageswBedAbrAnzahl.Suppress_0_Values = false;
            this.xtbTageswBedAbrAnzahl.TabIndex = 6;
            this.xtbTageswBedAbrAnzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTageswBedAbrAnzahl.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTageswBedAbrAnzahl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTageswBedAbrAnzahl.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTageswBedAbrAnzahl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // ultraLabel86
            //
            appearance16.BackColor = Color.Transparent;
            appearance16.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel86.Appearance = appearance16;
            this.ultraLabel86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel86.Location = new System.Drawing.Point(154, 58);
            this.ultraLabel86.Name = "ultraLabel86";
            this.ultraLabel86.Size = new System.Drawing.Size(106, 22);
            this.ultraLabel86.TabIndex = 5;
            this.ultraLabel86.Text = "Anzahl Ausdrucke:";
            //
            // xtbTageswWSNR
            //
            this.xtbTageswWSNR.AcceptMinus = false;
            this.xtbTageswWSNR.AcceptSpaces = false;
            this.xtbTageswWSNR.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTageswWSNR.DigitsDecimal = ((byte)(0));
            this.xtbTageswWSNR.DigitsPredecimal = ((byte)(3));
            this.xtbTageswWSNR.Enabled = false;
            this.xtbTageswWSNR.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTageswWSNR.ErlaubteSonderzeichen")));
            this.xtbTageswWSNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbTageswWSNR.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbTageswWSNR.FormateNumericOnLeave = true;
            this.xtbTageswWSNR.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbTageswWSNR.Location = new System.Drawing.Point(507, 23);
            this.xtbTageswWSNR.MaxLength = 0;
            this.xtbTageswWSNR.Name = "xtbTageswWSNR";
            this.xtbTageswWSNR.NumericAcceptStringEmpty = false;
            this.xtbTageswWSNR.ShortcutsEnabled = false;
            this.xtbTageswWSNR.ShowGroupSeparator = true;
            this.xtbTageswWSNR.Size = new System.Drawing.Size(45, 22);
            this.xtbTageswWSNR.Suppress_0_Values = false;
            this.xtbTageswWSNR.TabIndex = 3;
            this.xtbTageswWSNR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTageswWSNR.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTageswWSNR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTageswWSNR.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTageswWSNR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // uDateTimeTagesw
            //
            appearance17.ForeColor = Color.FromArgb(53, 79, 112);
            this.uDateTimeTagesw.Appearance = appearance17;
            this.uDateTimeTagesw.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uDateTimeTagesw.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uDateTimeTagesw.Enabled = false;
            this.uDateTimeTagesw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDateTimeTagesw.Location = new System.Drawing.Point(208, 22);
            this.uDateTimeTagesw.MaskInput = "{LOC}hh:mm";
            this.uDateTimeTagesw.Name = "uDateTimeTagesw";
            this.uDateTimeTagesw.Size = new System.Drawing.Size(52, 24);
            this.uDateTimeTagesw.TabIndex = 1;
            this.uDateTimeTagesw.Value = null;
            this.uDateTimeTagesw.Enter += new System.EventHandler(this.textBox_Enter);
            this.uDateTimeTagesw.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uDateTimeTagesw.Leave += new System.EventHandler(this.textBox_Leave);
            this.uDateTimeTagesw.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // ultraLabel84
            //
            appearance18.BackColor = Color.Transparent;
            appearance18.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel84.Appearance = appearance18;
            this.ultraLabel84.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel84.Location = new System.Drawing.Point(8, 26);
            this.ultraLabel84.Name = "ultraLabel84";
            this.ultraLabel84.Size = new System.Drawing.Size(207, 22);
            this.ultraLabel84.TabIndex = 0;
            this.ultraLabel84.Text = "Uhrzeit für autom. Tageswechsel:";
            //
            // ultraLabel85
            //
            appearance19.BackColor = Color.Transparent;
            appearance19.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel85.Appearance = appearance19;
            this.ultraLabel85.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel85.Location = new System.Drawing.Point(268, 26);
            this.ultraLabel85.Name = "ultraLabel85";
            this.ultraLabel85.Size = new System.Drawing.Size(247, 22);
            this.ultraLabel85.TabIndex = 2;
            this.ultraLabel85.Text = "Arbeitsstation für autom. Tageswechsel:";
            //
            // ucbTageswBedAbr
            //
            appearance4.BackColor = Color.Transparent;
            appearance4.BackColor2 = Color.Transparent;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswBedAbr.Appearance = appearance4;
            this.ucbTageswBedAbr.BackColor = Color.Transparent;
            this.ucbTageswBedAbr.BackColorInternal = Color.Transparent;
            this.ucbTageswBedAbr.Enabled = false;
            this.ucbTageswBedAbr.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswBedAbr.Location = new System.Drawing.Point(8, 54);
            this.ucbTageswBedAbr.Name = "ucbTageswBedAbr";
            this.ucbTageswBedAbr.Size = new System.Drawing.Size(153, 22);
            this.ucbTageswBedAbr.TabIndex = 4;
            this.ucbTageswBedAbr.Text = "Bedienerabrechnung";
            //
            // ucbTageswDrucken
            //
            appearance5.BackColor = Color.Transparent;
            appearance5.BackColor2 = Color.Transparent;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswDrucken.Appearance = appearance5;
            this.ucbTageswDrucken.BackColor = Color.Transparent;
            this.ucbTageswDrucken.BackColorInternal = Color.Transparent;
            this.ucbTageswDrucken.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswDrucken.Location = new System.Drawing.Point(298, 54);
            this.ucbTageswDrucken.Name = "ucbTageswDrucken";
            this.ucbTageswDrucken.Size = new System.Drawing.Size(180, 22);
            this.ucbTageswDrucken.TabIndex = 7;
            this.ucbTageswDrucken.Text = "Tagesabschluss drucken";
            //
            // ucbTageswO_Ti_Abschl
            //
            appearance7.BackColor = Color.Transparent;
            appearance7.BackColor2 = Color.Transparent;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.SizeInPoints = 10F;
            appearance7.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswO_Ti_Abschl.Appearance = appearance7;
            this.ucbTageswO_Ti_Abschl.BackColor = Color.Transparent;
            this.ucbTageswO_Ti_Abschl.BackColorInternal = Color.Transparent;
            this.ucbTageswO_Ti_Abschl.Enabled = false;
            this.ucbTageswO_Ti_Abschl.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswO_Ti_Abschl.Location = new System.Drawing.Point(507, 54);
            this.ucbTageswO_Ti_Abschl.Name = "ucbTageswO_Ti_Abschl";
            this.ucbTageswO_Ti_Abschl.Size = new System.Drawing.Size(234, 22);
            this.ucbTageswO_Ti_Abschl.TabIndex = 8;
            this.ucbTageswO_Ti_Abschl.Text = "Offene Tische autom. abschließen";
            this.ucbTageswO_Ti_Abschl.CheckedChanged += new System.EventHandler(this.ucbTageswO_Ti_Abschl_CheckedChanged);
            //
            // ucbTageswProgEnde
            //
            appearance6.BackColor = Color.Transparent;
            appearance6.BackColor2 = Color.Transparent;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.SizeInPoints = 10F;
            appearance6.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswProgEnde.Appearance = appearance6;
            this.ucbTageswProgEnde.BackColor = Color.Transparent;
            this.ucbTageswProgEnde.BackColorInternal = Color.Transparent;
            this.ucbTageswProgEnde.Enabled = false;
            this.ucbTageswProgEnde.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswProgEnde.Location = new System.Drawing.Point(8, 82);
            this.ucbTageswProgEnde.Name = "ucbTageswProgEnde";
            this.ucbTageswProgEnde.Size = new System.Drawing.Size(269, 22);
            this.ucbTageswProgEnde.TabIndex = 10;
            this.ucbTageswProgEnde.Text = "Programm nach Tageswechsel beenden";
            //
            // ucbTageswRabatt
            //
            appearance28.BackColor = Color.Transparent;
            appearance28.BackColor2 = Color.Transparent;
            appearance28.FontData.BoldAsString = "False";
            appearance28.FontData.SizeInPoints = 10F;
            appearance28.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswRabatt.Appearance = appearance28;
            this.ucbTageswRabatt.BackColor = Color.Transparent;
            this.ucbTageswRabatt.BackColorInternal = Color.Transparent;
            this.ucbTageswRabatt.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswRabatt.Location = new System.Drawing.Point(12, 331);
            this.ucbTageswRabatt.Name = "ucbTageswRabatt";
            this.ucbTageswRabatt.Size = new System.Drawing.Size(265, 22);
            this.ucbTageswRabatt.TabIndex = 8;
            this.ucbTageswRabatt.Text = "Rabattrechnungen auf Tagesabschluss";
            //
            // ucbTageswKreditLogDel
            //
            appearance1.BackColor = Color.Transparent;
            appearance1.BackColor2 = Color.Transparent;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswKreditLogDel.Appearance = appearance1;
            this.ucbTageswKreditLogDel.BackColor = Color.Transparent;
            this.ucbTageswKreditLogDel.BackColorInternal = Color.Transparent;
            this.ucbTageswKreditLogDel.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswKreditLogDel.Location = new System.Drawing.Point(519, 359);
            this.ucbTageswKreditLogDel.Name = "ucbTageswKreditLogDel";
            this.ucbTageswKreditLogDel.Size = new System.Drawing.Size(212, 22);
            this.ucbTageswKreditLogDel.TabIndex = 20;
            this.ucbTageswKreditLogDel.Text = "Schankkredit-Logbuch löschen";
            //
            // ucbTageswWgHaupt
            //
            appearance29.BackColor = Color.Transparent;
            appearance29.BackColor2 = Color.Transparent;
            appearance29.FontData.BoldAsString = "False";
            appearance29.FontData.SizeInPoints = 10F;
            appearance29.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswWgHaupt.Appearance = appearance29;
            this.ucbTageswWgHaupt.BackColor = Color.Transparent;
            this.ucbTageswWgHaupt.BackColorInternal = Color.Transparent;
            this.ucbTageswWgHaupt.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswWgHaupt.Location = new System.Drawing.Point(12, 512);
            this.ucbTageswWgHaupt.Name = "ucbTageswWgHaupt";
            this.ucbTageswWgHaupt.Size = new System.Drawing.Size(454, 22);
            this.ucbTageswWgHaupt.TabIndex = 16;
            this.ucbTageswWgHaupt.Text = "\'Warengruppenaufstellung: nur Hauptgruppen\' standardmäßig aktiviert";
            //
            // ultraLabel100
            //
            appearance30.BackColor = Color.Transparent;
            appearance30.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel100.Appearance = appearance30;
            this.ultraLabel100.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel100.Location = new System.Drawing.Point(519, 227);
            this.ultraLabel100.Name = "ultraLabel100";
            this.ultraLabel100.Size = new System.Drawing.Size(185, 22);
            this.ultraLabel100.TabIndex = 18;
            this.ultraLabel100.Text = "Tagesabschluss mailen an:";
            //
            // uDropDownBtnTageswProtokollTA
            //
            appearance31.ForeColor = Color.FromArgb(53, 79, 112);
            this.uDropDownBtnTageswProtokollTA.Appearance = appearance31;
            this.uDropDownBtnTageswProtokollTA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnTageswProtokollTA.Location = new System.Drawing.Point(180, 247);
            this.uDropDownBtnTageswProtokollTA.Name = "uDropDownBtnTageswProtokollTA";
            this.uDropDownBtnTageswProtokollTA.Size = new System.Drawing.Size(270, 22);
            this.uDropDownBtnTageswProtokollTA.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnTageswProtokollTA.TabIndex = 5;
            this.uDropDownBtnTageswProtokollTA.Text = "Keine";
            this.uDropDownBtnTageswProtokollTA.ClosedUp += new System.EventHandler(this.uDropDownBtnTageswProtokollTA_ClosedUp);
            //
            // ucbTageswUmsNeutrNichtAnf
            //
            appearance32.BackColor = Color.Transparent;
            appearance32.BackColor2 = Color.Transparent;
            appearance32.FontData.BoldAsString = "False";
            appearance32.FontData.SizeInPoints = 10F;
            appearance32.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswUmsNeutrNichtAnf.Appearance = appearance32;
            this.ucbTageswUmsNeutrNichtAnf.BackColor = Color.Transparent;
            this.ucbTageswUmsNeutrNichtAnf.BackColorInternal = Color.Transparent;
            this.ucbTageswUmsNeutrNichtAnf.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswUmsNeutrNichtAnf.Location = new System.Drawing.Point(12, 415);
            this.ucbTageswUmsNeutrNichtAnf.Name = "ucbTageswUmsNeutrNichtAnf";
            this.ucbTageswUmsNeutrNichtAnf.Size = new System.Drawing.Size(334, 22);
            this.ucbTageswUmsNeutrNichtAnf.TabIndex = 13;
            this.ucbTageswUmsNeutrNichtAnf.Text = "Umsatzneutrale auf Tagesabschluss nicht anführen";
            //
            // ucbTageswBedAufstEigeneSeite
            //
            appearance33.BackColor = Color.Transparent;
            appearance33.BackColor2 = Color.Transparent;
            appearance33.FontData.BoldAsString = "False";
            appearance33.FontData.SizeInPoints = 8F;
            appearance33.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswBedAufstEigeneSeite.Appearance = appearance33;
            this.ucbTageswBedAufstEigeneSeite.BackColor = Color.Transparent;
            this.ucbTageswBedAufstEigeneSeite.BackColorInternal = Color.Transparent;
            this.ucbTageswBedAufstEigeneSeite.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswBedAufstEigeneSeite.Location = new System.Drawing.Point(281, 387);
            this.ucbTageswBedAufstEigeneSeite.Name = "ucbTageswBedAufstEigeneSeite";
            this.ucbTageswBedAufstEigeneSeite.Size = new System.Drawing.Size(123, 22);
            this.ucbTageswBedAufstEigeneSeite.TabIndex = 12;
            this.ucbTageswBedAufstEigeneSeite.Text = "auf eigene Seite";
            this.ucbTageswBedAufstEigeneSeite.CheckedChanged += new System.EventHandler(this.ucbTageswBedAufstEigeneSeite_CheckedChanged);
            //
            // ucbTageswZiAufstRgProZi
            //
            appearance34.BackColor = Color.Transparent;
            appearance34.BackColor2 = Color.Transparent;
            appearance34.FontData.BoldAsString = "False";
            appearance34.FontData.SizeInPoints = 8F;
            appearance34.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswZiAufstRgProZi.Appearance = appearance34;
            this.ucbTageswZiAufstRgProZi.BackColor = Color.Transparent;
            this.ucbTageswZiAufstRgProZi.BackColorInternal = Color.Transparent;
            this.ucbTageswZiAufstRgProZi.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswZiAufstRgProZi.Location = new System.Drawing.Point(281, 359);
            this.ucbTageswZiAufstRgProZi.Name = "ucbTageswZiAufstRgProZi";
            this.ucbTageswZiAufstRgProZi.Size = new System.Drawing.Size(192, 22);
            this.ucbTageswZiAufstRgProZi.TabIndex = 10;
            this.ucbTageswZiAufstRgProZi.Text = "Aufstellung Rechnung pro Zimmer";
            this.ucbTageswZiAufstRgProZi.CheckedChanged += new System.EventHandler(this.ucbTageswZiAufstRgProZi_CheckedChanged);
            //
            // ucbTageswZiAufst
            //
            appearance35.BackColor = Color.Transparent;
            appearance35.BackColor2 = Color.Transparent;
            appearance35.FontData.BoldAsString = "False";
            appearance35.FontData.SizeInPoints = 10F;
            appearance35.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswZiAufst.Appearance = appearance35;
            this.ucbTageswZiAufst.BackColor = Color.Transparent;
            this.ucbTageswZiAufst.BackColorInternal = Color.Transparent;
            this.ucbTageswZiAufst.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswZiAufst.Location = new System.Drawing.Point(12, 359);
            this.ucbTageswZiAufst.Name = "ucbTageswZiAufst";
            this.ucbTageswZiAufst.Size = new System.Drawing.Size(265, 22);
            this.ucbTageswZiAufst.TabIndex = 9;
            this.ucbTageswZiAufst.Text = "Zimmeraufstellung auf Tagesabschluss";
            this.ucbTageswZiAufst.CheckedChanged += new System.EventHandler(this.ucbTageswZiAufst_CheckedChanged);
            //
            // ucbTageswTrotzO_Ti_Liste
            //
            appearance36.BackColor = Color.Transparent;
            appearance36.BackColor2 = Color.Transparent;
            appearance36.FontData.BoldAsString = "False";
            appearance36.FontData.SizeInPoints = 8F;
            appearance36.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswTrotzO_Ti_Liste.Appearance = appearance36;
            this.ucbTageswTrotzO_Ti_Liste.BackColor = Color.Transparent;
            this.ucbTageswTrotzO_Ti_Liste.BackColorInternal = Color.Transparent;
            this.ucbTageswTrotzO_Ti_Liste.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswTrotzO_Ti_Liste.Location = new System.Drawing.Point(251, 202);
            this.ucbTageswTrotzO_Ti_Liste.Name = "ucbTageswTrotzO_Ti_Liste";
            this.ucbTageswTrotzO_Ti_Liste.Size = new System.Drawing.Size(153, 22);
            this.ucbTageswTrotzO_Ti_Liste.TabIndex = 3;
            this.ucbTageswTrotzO_Ti_Liste.Text = "Liste der offenen Tische";
            this.ucbTageswTrotzO_Ti_Liste.CheckedChanged += new System.EventHandler(this.ucbTageswTrotzO_Ti_Liste_CheckedChanged);
            //
            // ucbTageswVerbHotel
            //
            appearance37.BackColor = Color.Transparent;
            appearance37.BackColor2 = Color.Transparent;
            appearance37.FontData.BoldAsString = "False";
            appearance37.FontData.SizeInPoints = 10F;
            appearance37.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswVerbHotel.Appearance = appearance37;
            this.ucbTageswVerbHotel.BackColor = Color.Transparent;
            this.ucbTageswVerbHotel.BackColorInternal = Color.Transparent;
            this.ucbTageswVerbHotel.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswVerbHotel.Location = new System.Drawing.Point(519, 387);
            this.ucbTageswVerbHotel.Name = "ucbTageswVerbHotel";
            this.ucbTageswVerbHotel.Size = new System.Drawing.Size(207, 22);
            this.ucbTageswVerbHotel.TabIndex = 21;
            this.ucbTageswVerbHotel.Text = "Verbuchung ins Hoteljournal";
            this.ucbTageswVerbHotel.CheckedChanged += new System.EventHandler(this.ucbTageswVerbHotel_CheckedChanged);
            //
            // ucbTageswAusgProBetr
            //
            appearance38.BackColor = Color.Transparent;
            appearance38.BackColor2 = Color.Transparent;
            appearance38.FontData.BoldAsString = "False";
            appearance38.FontData.SizeInPoints = 10F;
            appearance38.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswAusgProBetr.Appearance = appearance38;
            this.ucbTageswAusgProBetr.BackColor = Color.Transparent;
            this.ucbTageswAusgProBetr.BackColorInternal = Color.Transparent;
            this.ucbTageswAusgProBetr.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswAusgProBetr.Location = new System.Drawing.Point(12, 484);
            this.ucbTageswAusgProBetr.Name = "ucbTageswAusgProBetr";
            this.ucbTageswAusgProBetr.Size = new System.Drawing.Size(470, 22);
            this.ucbTageswAusgProBetr.TabIndex = 15;
            this.ucbTageswAusgProBetr.Text = "\'Ausgabe pro Betrieb\' als Standard vorgeben (nur bei Betriebsverwaltung)";
            //
            // ucbTageswBedAufst
            //
            appearance39.BackColor = Color.Transparent;
            appearance39.BackColor2 = Color.Transparent;
            appearance39.FontData.BoldAsString = "False";
            appearance39.FontData.SizeInPoints = 10F;
            appearance39.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswBedAufst.Appearance = appearance39;
            this.ucbTageswBedAufst.BackColor = Color.Transparent;
            this.ucbTageswBedAufst.BackColorInternal = Color.Transparent;
            this.ucbTageswBedAufst.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswBedAufst.Location = new System.Drawing.Point(12, 387);
            this.ucbTageswBedAufst.Name = "ucbTageswBedAufst";
            this.ucbTageswBedAufst.Size = new System.Drawing.Size(275, 22);
            this.ucbTageswBedAufst.TabIndex = 11;
            this.ucbTageswBedAufst.Text = "Bedieneraufstellung auf Tagesabschluss";
            this.ucbTageswBedAufst.CheckedChanged += new System.EventHandler(this.ucbTageswBedAufst_CheckedChanged);
            //
            // ucbTageswStornos
            //
            appearance40.BackColor = Color.Transparent;
            appearance40.BackColor2 = Color.Transparent;
            appearance40.FontData.BoldAsString = "False";
            appearance40.FontData.SizeInPoints = 10F;
            appearance40.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswStornos.Appearance = appearance40;
            this.ucbTageswStornos.BackColor = Color.Transparent;
            this.ucbTageswStornos.BackColorInternal = Color.Transparent;
            this.ucbTageswStornos.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswStornos.Location = new System.Drawing.Point(12, 303);
            this.ucbTageswStornos.Name = "ucbTageswStornos";
            this.ucbTageswStornos.Size = new System.Drawing.Size(316, 22);
            this.ucbTageswStornos.TabIndex = 7;
            this.ucbTageswStornos.Text = "Stornos / Preisänderungen auf Tagesabschluss";
            //
            // ucbTageswTrotzO_Ti
            //
            appearance41.BackColor = Color.Transparent;
            appearance41.BackColor2 = Color.Transparent;
            appearance41.FontData.BoldAsString = "False";
            appearance41.FontData.SizeInPoints = 10F;
            appearance41.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswTrotzO_Ti.Appearance = appearance41;
            this.ucbTageswTrotzO_Ti.BackColor = Color.Transparent;
            this.ucbTageswTrotzO_Ti.BackColorInternal = Color.Transparent;
            this.ucbTageswTrotzO_Ti.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswTrotzO_Ti.Location = new System.Drawing.Point(12, 202);
            this.ucbTageswTrotzO_Ti.Name = "ucbTageswTrotzO_Ti";
            this.ucbTageswTrotzO_Ti.Size = new System.Drawing.Size(247, 22);
            this.ucbTageswTrotzO_Ti.TabIndex = 2;
            this.ucbTageswTrotzO_Ti.Text = "Tagesabschluss trotz offener Tische";
            this.ucbTageswTrotzO_Ti.CheckedChanged += new System.EventHandler(this.ucbTageswTrotzO_Ti_CheckedChanged);
            //
            // ucbTageswSteuerausw
            //
            appearance42.BackColor = Color.Transparent;
            appearance42.BackColor2 = Color.Transparent;
            appearance42.FontData.BoldAsString = "False";
            appearance42.FontData.SizeInPoints = 10F;
            appearance42.ForeColor = Color.FromArgb(53, 79, 112);
            this.ucbTageswSteuerausw.Appearance = appearance42;
            this.ucbTageswSteuerausw.BackColor = Color.Transparent;
            this.ucbTageswSteuerausw.BackColorInternal = Color.Transparent;
            this.ucbTageswSteuerausw.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
            this.ucbTageswSteuerausw.Location = new System.Drawing.Point(12, 275);
            this.ucbTageswSteuerausw.Name = "ucbTageswSteuerausw";
            this.ucbTageswSteuerausw.Size = new System.Drawing.Size(222, 22);
            this.ucbTageswSteuerausw.TabIndex = 6;
            this.ucbTageswSteuerausw.Text = "Steuerauswertung mit ausgeben";
            //
            // ultraLabel87
            //
            appearance43.BackColor = Color.Transparent;
            appearance43.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraLabel87.Appearance = appearance43;
            this.ultraLabel87.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel87.Location = new System.Drawing.Point(12, 251);
        }
    }
}
