using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using XTextBox;

namespace OBDALIN
{
    public partial class formOBDALIN : Form
    {
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALIN));
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            this.xtbTischAusnahmeBis3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischAusnahmeBis3.ErlaubteSonderzeichen")));
            this.xtbTischAusnahmeBis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischAusnahmeBis3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischAusnahmeBis3.FormateNumericOnLeave = true;
            this.xtbTischAusnahmeBis3.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischAusnahmeBis3.Location = new System.Drawing.Point(641, 11);
            this.xtbTischAusnahmeBis3.MaxLength = 0;
            this.xtbTischAusnahmeBis3.Name = "xtbTischAusnahmeBis3";
            this.xtbTischAusnahmeBis3.NumericAcceptStringEmpty = false;
            this.xtbTischAusnahmeBis3.ShortcutsEnabled = false;
            this.xtbTischAusnahmeBis3.ShowGroupSeparator = true;
            this.xtbTischAusnahmeBis3.Size = new System.Drawing.Size(55, 22);
            this.xtbTischAusnahmeBis3.Suppress_0_Values = false;
            this.xtbTischAusnahmeBis3.TabIndex = 10;
            this.xtbTischAusnahmeBis3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischAusnahmeBis3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischAusnahmeBis3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischAusnahmeBis3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischAusnahmeBis3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbTischAusnahmeVon3
            // 
            this.xtbTischAusnahmeVon3.AcceptMinus = false;
            this.xtbTischAusnahmeVon3.AcceptSpaces = false;
            this.xtbTischAusnahmeVon3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischAusnahmeVon3.DigitsDecimal = 0;
            this.xtbTischAusnahmeVon3.DigitsPredecimal = 4;
            this.xtbTischAusnahmeVon3.Enabled = false;
            this.xtbTischAusnahmeVon3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischAusnahmeVon3.ErlaubteSonderzeichen")));
            this.xtbTischAusnahmeVon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischAusnahmeVon3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischAusnahmeVon3.FormateNumericOnLeave = true;
            this.xtbTischAusnahmeVon3.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischAusnahmeVon3.Location = new System.Drawing.Point(572, 11);
            this.xtbTischAusnahmeVon3.MaxLength = 0;
            this.xtbTischAusnahmeVon3.Name = "xtbTischAusnahmeVon3";
            this.xtbTischAusnahmeVon3.NumericAcceptStringEmpty = false;
            this.xtbTischAusnahmeVon3.ShortcutsEnabled = false;
            this.xtbTischAusnahmeVon3.ShowGroupSeparator = true;
            this.xtbTischAusnahmeVon3.Size = new System.Drawing.Size(55, 22);
            this.xtbTischAusnahmeVon3.Suppress_0_Values = false;
            this.xtbTischAusnahmeVon3.TabIndex = 8;
            this.xtbTischAusnahmeVon3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischAusnahmeVon3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischAusnahmeVon3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischAusnahmeVon3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischAusnahmeVon3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel6
            // 
            appearance68.BackColor = System.Drawing.Color.Transparent;
            appearance68.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance68.TextHAlignAsString = "Center";
            this.ultraLabel6.Appearance = appearance68;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ultraLabel6.Location = new System.Drawing.Point(627, 14);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "-";
            // 
            // xtbTischAusnahmeBis2
            // 
            this.xtbTischAusnahmeBis2.AcceptMinus = false;
            this.xtbTischAusnahmeBis2.AcceptSpaces = false;
            this.xtbTischAusnahmeBis2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischAusnahmeBis2.DigitsDecimal = 0;
            this.xtbTischAusnahmeBis2.DigitsPredecimal = 4;
            this.xtbTischAusnahmeBis2.Enabled = false;
            this.xtbTischAusnahmeBis2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischAusnahmeBis2.ErlaubteSonderzeichen")));
            this.xtbTischAusnahmeBis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischAusnahmeBis2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischAusnahmeBis2.FormateNumericOnLeave = true;
            this.xtbTischAusnahmeBis2.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischAusnahmeBis2.Location = new System.Drawing.Point(491, 11);
            this.xtbTischAusnahmeBis2.MaxLength = 0;
            this.xtbTischAusnahmeBis2.Name = "xtbTischAusnahmeBis2";
            this.xtbTischAusnahmeBis2.NumericAcceptStringEmpty = false;
            this.xtbTischAusnahmeBis2.ShortcutsEnabled = false;
            this.xtbTischAusnahmeBis2.ShowGroupSeparator = true;
            this.xtbTischAusnahmeBis2.Size = new System.Drawing.Size(55, 22);
            this.xtbTischAusnahmeBis2.Suppress_0_Values = false;
            this.xtbTischAusnahmeBis2.TabIndex = 7;
            this.xtbTischAusnahmeBis2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischAusnahmeBis2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischAusnahmeBis2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischAusnahmeBis2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischAusnahmeBis2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbTischAusnahmeVon2
            // 
            this.xtbTischAusnahmeVon2.AcceptMinus = false;
            this.xtbTischAusnahmeVon2.AcceptSpaces = false;
            this.xtbTischAusnahmeVon2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischAusnahmeVon2.DigitsDecimal = 0;
            this.xtbTischAusnahmeVon2.DigitsPredecimal = 4;
            this.xtbTischAusnahmeVon2.Enabled = false;
            this.xtbTischAusnahmeVon2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischAusnahmeVon2.ErlaubteSonderzeichen")));
            this.xtbTischAusnahmeVon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischAusnahmeVon2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischAusnahmeVon2.FormateNumericOnLeave = true;
            this.xtbTischAusnahmeVon2.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischAusnahmeVon2.Location = new System.Drawing.Point(422, 11);
            this.xtbTischAusnahmeVon2.MaxLength = 0;
            this.xtbTischAusnahmeVon2.Name = "xtbTischAusnahmeVon2";
            this.xtbTischAusnahmeVon2.NumericAcceptStringEmpty = false;
            this.xtbTischAusnahmeVon2.ShortcutsEnabled = false;
            this.xtbTischAusnahmeVon2.ShowGroupSeparator = true;
            this.xtbTischAusnahmeVon2.Size = new System.Drawing.Size(55, 22);
            this.xtbTischAusnahmeVon2.Suppress_0_Values = false;
            this.xtbTischAusnahmeVon2.TabIndex = 5;
            this.xtbTischAusnahmeVon2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischAusnahmeVon2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischAusnahmeVon2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischAusnahmeVon2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischAusnahmeVon2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel10
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance45.TextHAlignAsString = "Center";
            this.ultraLabel10.Appearance = appearance45;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ultraLabel10.Location = new System.Drawing.Point(477, 14);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel10.TabIndex = 6;
            this.ultraLabel10.Text = "-";
            // 
            // xtbTischAusnahmeBis1
            // 
            this.xtbTischAusnahmeBis1.AcceptMinus = false;
            this.xtbTischAusnahmeBis1.AcceptSpaces = false;
            this.xtbTischAusnahmeBis1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischAusnahmeBis1.DigitsDecimal = 0;
            this.xtbTischAusnahmeBis1.DigitsPredecimal = 4;
            this.xtbTischAusnahmeBis1.Enabled = false;
            this.xtbTischAusnahmeBis1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischAusnahmeBis1.ErlaubteSonderzeichen")));
            this.xtbTischAusnahmeBis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischAusnahmeBis1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischAusnahmeBis1.FormateNumericOnLeave = true;
            this.xtbTischAusnahmeBis1.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischAusnahmeBis1.Location = new System.Drawing.Point(341, 11);
            this.xtbTischAusnahmeBis1.MaxLength = 0;
            this.xtbTischAusnahmeBis1.Name = "xtbTischAusnahmeBis1";
            this.xtbTischAusnahmeBis1.NumericAcceptStringEmpty = false;
            this.xtbTischAusnahmeBis1.ShortcutsEnabled = false;
            this.xtbTischAusnahmeBis1.ShowGroupSeparator = true;
            this.xtbTischAusnahmeBis1.Size = new System.Drawing.Size(55, 22);
            this.xtbTischAusnahmeBis1.Suppress_0_Values = false;
            this.xtbTischAusnahmeBis1.TabIndex = 4;
            this.xtbTischAusnahmeBis1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischAusnahmeBis1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischAusnahmeBis1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischAusnahmeBis1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischAusnahmeBis1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel11
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance49.TextHAlignAsString = "Center";
            this.ultraLabel11.Appearance = appearance49;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ultraLabel11.Location = new System.Drawing.Point(327, 14);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel11.TabIndex = 3;
            this.ultraLabel11.Text = "-";
            // 
            // ultraLabel17
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            appearance81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel17.Appearance = appearance81;
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel17.Location = new System.Drawing.Point(180, 14);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel17.TabIndex = 1;
            this.ultraLabel17.Text = "Ausnahmen:";
            // 
            // ucbTischZuordnZiTi
            // 
            appearance80.BackColor = System.Drawing.Color.Transparent;
            appearance80.BackColor2 = System.Drawing.Color.Transparent;
            appearance80.FontData.BoldAsString = "True";
            appearance80.FontData.SizeInPoints = 10F;
            appearance80.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischZuordnZiTi.Appearance = appearance80;
            this.ucbTischZuordnZiTi.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischZuordnZiTi.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischZuordnZiTi.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischZuordnZiTi.Location = new System.Drawing.Point(12, 96);
            this.ucbTischZuordnZiTi.Name = "ucbTischZuordnZiTi";
            this.ucbTischZuordnZiTi.Size = new System.Drawing.Size(389, 22);
            this.ucbTischZuordnZiTi.TabIndex = 18;
            this.ucbTischZuordnZiTi.Text = "Beim Öffnen eines Zimmers zugeordneten Tisch öffnen";
            // 
            // xtbTischVorgabe
            // 
            this.xtbTischVorgabe.AcceptMinus = false;
            this.xtbTischVorgabe.AcceptSpaces = false;
            this.xtbTischVorgabe.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischVorgabe.DigitsDecimal = 0;
            this.xtbTischVorgabe.DigitsPredecimal = 4;
            this.xtbTischVorgabe.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischVorgabe.ErlaubteSonderzeichen")));
            this.xtbTischVorgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischVorgabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischVorgabe.FormateNumericOnLeave = true;
            this.xtbTischVorgabe.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischVorgabe.Location = new System.Drawing.Point(356, 39);
            this.xtbTischVorgabe.MaxLength = 0;
            this.xtbTischVorgabe.Name = "xtbTischVorgabe";
            this.xtbTischVorgabe.NumericAcceptStringEmpty = false;
            this.xtbTischVorgabe.ShortcutsEnabled = false;
            this.xtbTischVorgabe.ShowGroupSeparator = true;
            this.xtbTischVorgabe.Size = new System.Drawing.Size(45, 22);
            this.xtbTischVorgabe.Suppress_0_Values = false;
            this.xtbTischVorgabe.TabIndex = 16;
            this.xtbTischVorgabe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischVorgabe.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischVorgabe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischVorgabe.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischVorgabe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ulblTischVorgabe
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblTischVorgabe.Appearance = appearance5;
            this.ulblTischVorgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTischVorgabe.Location = new System.Drawing.Point(257, 42);
            this.ulblTischVorgabe.Name = "ulblTischVorgabe";
            this.ulblTischVorgabe.Size = new System.Drawing.Size(104, 22);
            this.ulblTischVorgabe.TabIndex = 15;
            this.ulblTischVorgabe.Text = "Tischvorgabe:";
            // 
            // ucbTischZuordnTiZi
            // 
            appearance79.BackColor = System.Drawing.Color.Transparent;
            appearance79.BackColor2 = System.Drawing.Color.Transparent;
            appearance79.FontData.BoldAsString = "True";
            appearance79.FontData.SizeInPoints = 10F;
            appearance79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischZuordnTiZi.Appearance = appearance79;
            this.ucbTischZuordnTiZi.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischZuordnTiZi.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischZuordnTiZi.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischZuordnTiZi.Location = new System.Drawing.Point(12, 68);
            this.ucbTischZuordnTiZi.Name = "ucbTischZuordnTiZi";
            this.ucbTischZuordnTiZi.Size = new System.Drawing.Size(403, 22);
            this.ucbTischZuordnTiZi.TabIndex = 17;
            this.ucbTischZuordnTiZi.Text = "Beim Öffnen eines Tisches zugeordnete Zimmer anzeigen";
            // 
            // ucbTischEingUeberspr
            // 
            appearance78.BackColor = System.Drawing.Color.Transparent;
            appearance78.BackColor2 = System.Drawing.Color.Transparent;
            appearance78.FontData.BoldAsString = "True";
            appearance78.FontData.SizeInPoints = 10F;
            appearance78.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischEingUeberspr.Appearance = appearance78;
            this.ucbTischEingUeberspr.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischEingUeberspr.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischEingUeberspr.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischEingUeberspr.Location = new System.Drawing.Point(12, 40);
            this.ucbTischEingUeberspr.Name = "ucbTischEingUeberspr";
            this.ucbTischEingUeberspr.Size = new System.Drawing.Size(207, 22);
            this.ucbTischEingUeberspr.TabIndex = 14;
            this.ucbTischEingUeberspr.Text = "Tischeingabe überspringen";
            // 
            // ucbTischGleichZimmer
            // 
            appearance77.BackColor = System.Drawing.Color.Transparent;
            appearance77.BackColor2 = System.Drawing.Color.Transparent;
            appearance77.FontData.BoldAsString = "True";
            appearance77.FontData.SizeInPoints = 10F;
            appearance77.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischGleichZimmer.Appearance = appearance77;
            this.ucbTischGleichZimmer.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischGleichZimmer.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischGleichZimmer.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischGleichZimmer.Location = new System.Drawing.Point(12, 12);
            this.ucbTischGleichZimmer.Name = "ucbTischGleichZimmer";
            this.ucbTischGleichZimmer.Size = new System.Drawing.Size(162, 22);
            this.ucbTischGleichZimmer.TabIndex = 0;
            this.ucbTischGleichZimmer.Text = "Tisch = Zimmer-Nr.";
            this.ucbTischGleichZimmer.CheckedChanged += new System.EventHandler(this.ucbTischGleichZimmer_CheckedChanged);
            // 
            // ultraTabPageControlPreise
            // 
            this.ultraTabPageControlPreise.AutoScroll = true;
            this.ultraTabPageControlPreise.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlPreise.Name = "ultraTabPageControlPreise";
            this.ultraTabPageControlPreise.Size = new System.Drawing.Size(982, 591);
            // 
            // ultraTabPageControlFormulare
            // 
            this.ultraTabPageControlFormulare.AutoScroll = true;
            this.ultraTabPageControlFormulare.Controls.Add(this.btnRptDesigner);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormDruckerAlias);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormDruckerSeiteneinzug);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKombiBon);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel192);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_A_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_S_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_B_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_K_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_A_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_S_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_B_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_K_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_A_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_S_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_B_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_K_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_A_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_S_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_B_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_K_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_A_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_S_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_B_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_K_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_A_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_S_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_B_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_K_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_A_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_S_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_B_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_K_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_A_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_S_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_B_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_K_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBon_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerFass);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel127);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormBon_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKommBon_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel103);
            this.ultraTabPageControlFormulare.Controls.Add(this.uceFormTerminaljournal);
            this.ultraTabPageControlFormulare.Controls.Add(this.uceFormBonSondertische);
            this.ultraTabPageControlFormulare.Controls.Add(this.uceFormBonStornoGenerell);
            this.ultraTabPageControlFormulare.Controls.Add(this.uceFormBonStornoArtikelOhneBon);
            this.ultraTabPageControlFormulare.Controls.Add(this.ucbFormKDispNurGang1sofort);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBonsParkenBez2);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBonsParkenBez1);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBonsParken2);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel159);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel157);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBonsParken1);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel158);
            this.ultraTabPageControlFormulare.Controls.Add(this.ucbFormTgBez);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel156);
            this.ultraTabPageControlFormulare.Controls.Add(this.ucbFormKommAufBon);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKK_Druckbreite_4);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKK_Druckbreite_3);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKK_Druckbreite_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKK_Druckbreite_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel87);
            this.ultraTabPageControlFormulare.Controls.Add(this.uceFormLetzterBon);
            this.ultraTabPageControlFormulare.Controls.Add(this.uceFormMenuBusBon);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel152);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerKBon_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerKBon_3);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerKBon_4);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerKBon_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKK_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel151);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKK_4);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel148);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKK_3);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel149);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKK_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel150);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel126);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBedAbr);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormAnzBearb);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormDruckerAnz);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel137);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel58);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBon_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormBon_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormBon_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormBon_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormBon_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormBon_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormBon_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormBon_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.uGroupBoxBonSt);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel136);
            this.ultraTabPageControlFormulare.Controls.Add(this.udtFormLetzteOfflKop);
            this.ultraTabPageControlFormulare.Controls.Add(this.btnFormDruckerOffline);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormPfadCrw);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel134);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel132);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel133);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel131);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel130);
            this.ultraTabPageControlFormulare.Controls.Add(this.ulblFormBonSondertische);
            this.ultraTabPageControlFormulare.Controls.Add(this.ucbFormA4);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormAnzBon_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormAnzBon_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormAnzBon_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormAnzBon_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormAnzBon_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormAnzBon_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormAnzBon_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormAnzBon_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBedAbr);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel125);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormEtik);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerEtik);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel124);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormWE_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerWE_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormWE_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel121);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerWE_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel122);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel123);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBest_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBest_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBest_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel118);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBest_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel119);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel120);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKommBon_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBon_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKDispBon_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBon_H);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel116);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel117);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKommBon_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBon_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKDispBon_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBon_G);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel114);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel115);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKommBon_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBon_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKDispBon_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBon_F);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel112);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel113);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKommBon_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBon_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKDispBon_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBon_E);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel110);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel111);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKommBon_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBon_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKDispBon_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBon_D);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel108);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel109);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKommBon_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBon_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKDispBon_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBon_C);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel106);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel107);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKommBon_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerBon_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKDispBon_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBon_B);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel104);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel105);
            this.ultraTabPageControlFormulare.Controls.Add(this.xtbFormKDispBon_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel102);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormBon_A);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel101);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel100);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormFass);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel99);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormLsGraf);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerLsGraf);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel98);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormLs);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerLs);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel97);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormSRg_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerSRg_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormSRg_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel94);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerSRg_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel95);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel96);
            this.ultraTabPageControlFormulare.Controls.Add(this.ucbFormZwRgMgKZ);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormZwRg);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerZwRg);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel93);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormZiRgGraf_4);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerZiRgGraf_4);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel88);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormZiRgGraf_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerZiRgGraf_3);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormZiRgGraf_3);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel89);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerZiRgGraf_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormZiRgGraf_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel90);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerZiRgGraf_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel91);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel92);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormZiRg_4);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerZiRg_4);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel83);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormZiRg_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerZiRg_3);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormZiRg_3);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel84);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerZiRg_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormZiRg_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel85);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerZiRg_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel86);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKBon_4);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel78);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKBon_1);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKBon_3);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel79);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormKBon_2);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel80);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel81);
            this.ultraTabPageControlFormulare.Controls.Add(this.ultraLabel82);
            this.ultraTabPageControlFormulare.Controls.Add(this.tbFormRg_4);
        }
    }
}
