using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBDALIN
{
    public partial class formOBDALIN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the rest of Diverses 2 and the Tisch tab.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALIN));
            Infragistics.Win.Appearance appearanceUltraLabel181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel291 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUcbTischZiPlan1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel301 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUcbTischAutomLoeschen1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUlblTischErlaubteTischgruppen1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUcbTischRaeumeAlleKeiner1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUcbTischGruppenAlleKeine1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUlblTischVerlassen1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel2071 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel2081 = new Infragistics.Win.Appearance();
            // 
            // ucbDivBonSofortVerb
            // 
            this.ucbDivBonSofortVerb.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivBonSofortVerb.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivBonSofortVerb.Appearance.FontData.BoldAsString = "True";
            this.ucbDivBonSofortVerb.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivBonSofortVerb.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivBonSofortVerb.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivBonSofortVerb.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivBonSofortVerb.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivBonSofortVerb.Location = new System.Drawing.Point(12, 12);
            this.ucbDivBonSofortVerb.Name = "ucbDivBonSofortVerb";
            this.ucbDivBonSofortVerb.Size = new System.Drawing.Size(290, 22);
            this.ucbDivBonSofortVerb.TabIndex = 3;
            this.ucbDivBonSofortVerb.Text = "Sofortbon sofort verbuchen";
            // 
            // ucbDivHauptmaske
            // 
            this.ucbDivHauptmaske.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivHauptmaske.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivHauptmaske.Appearance.FontData.BoldAsString = "True";
            this.ucbDivHauptmaske.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivHauptmaske.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivHauptmaske.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivHauptmaske.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivHauptmaske.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivHauptmaske.Location = new System.Drawing.Point(12, 36);
            this.ucbDivHauptmaske.Name = "ucbDivHauptmaske";
            this.ucbDivHauptmaske.Size = new System.Drawing.Size(290, 22);
            this.ucbDivHauptmaske.TabIndex = 3;
            this.ucbDivHauptmaske.Text = "Nach dem Bonieren zur Hauptmaske";
            // 
            // ucbDivRabatt
            // 
            this.ucbDivRabatt.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivRabatt.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivRabatt.Appearance.FontData.BoldAsString = "True";
            this.ucbDivRabatt.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivRabatt.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivRabatt.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivRabatt.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivRabatt.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivRabatt.Location = new System.Drawing.Point(12, 60);
            this.ucbDivRabatt.Name = "ucbDivRabatt";
            this.ucbDivRabatt.Size = new System.Drawing.Size(290, 22);
            this.ucbDivRabatt.TabIndex = 3;
            this.ucbDivRabatt.Text = "Rabatt pro Artikel";
            // 
            // uGroupBoxLogbuch
            // 
            this.uGroupBoxLogbuch.Controls.Add(this.ucbDivLogBonier);
            this.uGroupBoxLogbuch.Controls.Add(this.ucbDivLogTisch);
            this.uGroupBoxLogbuch.Location = new System.Drawing.Point(540, 12);
            this.uGroupBoxLogbuch.Name = "uGroupBoxLogbuch";
            this.uGroupBoxLogbuch.TabIndex = 8;
            this.uGroupBoxLogbuch.Text = "Logbuch";
            this.uGroupBoxLogbuch.Size = new System.Drawing.Size(300, 75);
            // 
            // ucbDivLogTisch
            // 
            this.ucbDivLogTisch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivLogTisch.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivLogTisch.Appearance.FontData.BoldAsString = "True";
            this.ucbDivLogTisch.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivLogTisch.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivLogTisch.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivLogTisch.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivLogTisch.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivLogTisch.Location = new System.Drawing.Point(9, 20);
            this.ucbDivLogTisch.Name = "ucbDivLogTisch";
            this.ucbDivLogTisch.Size = new System.Drawing.Size(290, 22);
            this.ucbDivLogTisch.TabIndex = 3;
            this.ucbDivLogTisch.Text = "Tische";
            // 
            // ucbDivLogBonier
            // 
            this.ucbDivLogBonier.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivLogBonier.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbDivLogBonier.Appearance.FontData.BoldAsString = "True";
            this.ucbDivLogBonier.Appearance.FontData.SizeInPoints = 10F;
            this.ucbDivLogBonier.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDivLogBonier.BackColor = System.Drawing.Color.Transparent;
            this.ucbDivLogBonier.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDivLogBonier.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDivLogBonier.Location = new System.Drawing.Point(9, 44);
            this.ucbDivLogBonier.Name = "ucbDivLogBonier";
            this.ucbDivLogBonier.Size = new System.Drawing.Size(290, 22);
            this.ucbDivLogBonier.TabIndex = 3;
            this.ucbDivLogBonier.Text = "Boniersystem";
            // 
            // ucbMixAndMatch
            // 
            this.ucbMixAndMatch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbMixAndMatch.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbMixAndMatch.Appearance.FontData.BoldAsString = "True";
            this.ucbMixAndMatch.Appearance.FontData.SizeInPoints = 10F;
            this.ucbMixAndMatch.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbMixAndMatch.BackColor = System.Drawing.Color.Transparent;
            this.ucbMixAndMatch.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbMixAndMatch.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbMixAndMatch.Location = new System.Drawing.Point(12, 300);
            this.ucbMixAndMatch.Name = "ucbMixAndMatch";
            this.ucbMixAndMatch.Size = new System.Drawing.Size(290, 22);
            this.ucbMixAndMatch.TabIndex = 3;
            this.ucbMixAndMatch.Text = "Mix && Match";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(236, 302);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Variante:";
            // 
            // xtbMixAndMatchVariante
            // 
            this.xtbMixAndMatchVariante.AcceptMinus = false;
            this.xtbMixAndMatchVariante.AcceptSpaces = false;
            this.xtbMixAndMatchVariante.BackColor = System.Drawing.SystemColors.Window;
            this.xtbMixAndMatchVariante.DigitsDecimal = 0;
            this.xtbMixAndMatchVariante.DigitsPredecimal = 4;
            this.xtbMixAndMatchVariante.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbMixAndMatchVariante.ErlaubteSonderzeichen")));
            this.xtbMixAndMatchVariante.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbMixAndMatchVariante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbMixAndMatchVariante.FormateNumericOnLeave = true;
            this.xtbMixAndMatchVariante.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbMixAndMatchVariante.Location = new System.Drawing.Point(320, 300);
            this.xtbMixAndMatchVariante.MaxLength = 0;
            this.xtbMixAndMatchVariante.Name = "xtbMixAndMatchVariante";
            this.xtbMixAndMatchVariante.NumericAcceptStringEmpty = false;
            this.xtbMixAndMatchVariante.ShortcutsEnabled = false;
            this.xtbMixAndMatchVariante.ShowGroupSeparator = true;
            this.xtbMixAndMatchVariante.Size = new System.Drawing.Size(45, 22);
            this.xtbMixAndMatchVariante.Suppress_0_Values = false;
            this.xtbMixAndMatchVariante.TabIndex = 16;
            this.xtbMixAndMatchVariante.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbMixAndMatchVariante.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbMixAndMatchVariante.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbMixAndMatchVariante.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbMixAndMatchVariante.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraTabPageControlTisch
            // 
            this.ultraTabPageControlTisch.Controls.Add(this.ucbTischGleichZimmer);
            this.ultraTabPageControlTisch.Controls.Add(this.ucbTischEingUeberspr);
            this.ultraTabPageControlTisch.Controls.Add(this.ulblTischVorgabe);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischVorgabe);
            this.ultraTabPageControlTisch.Controls.Add(this.ucbTischZuordnTiZi);
            this.ultraTabPageControlTisch.Controls.Add(this.ucbTischZuordnZiTi);
            this.ultraTabPageControlTisch.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischAusnahmeVon1);
            this.ultraTabPageControlTisch.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischAusnahmeBis1);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischAusnahmeVon2);
            this.ultraTabPageControlTisch.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischAusnahmeBis2);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischAusnahmeVon3);
            this.ultraTabPageControlTisch.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischAusnahmeBis3);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischAusnahmeVon4);
            this.ultraTabPageControlTisch.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischAusnahmeBis4);
            this.ultraTabPageControlTisch.Controls.Add(this.uGroupBoxTischansicht);
            this.ultraTabPageControlTisch.Controls.Add(this.ucbTischAutomLoeschen);
            this.ultraTabPageControlTisch.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControlTisch.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControlTisch.Controls.Add(this.ulblTischErlaubteTischgruppen);
            this.ultraTabPageControlTisch.Controls.Add(this.ulvTischRaeume);
            this.ultraTabPageControlTisch.Controls.Add(this.ulvTischTiGruppen);
            this.ultraTabPageControlTisch.Controls.Add(this.ucbTischRaeumeAlleKeiner);
            this.ultraTabPageControlTisch.Controls.Add(this.ucbTischGruppenAlleKeine);
            this.ultraTabPageControlTisch.Controls.Add(this.ulblTischVerlassen);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischVerlassenMin);
            this.ultraTabPageControlTisch.Controls.Add(this.ultraLabel207);
            this.ultraTabPageControlTisch.Controls.Add(this.ultraLabel208);
            this.ultraTabPageControlTisch.Controls.Add(this.xtbTischBedAbmeldenMin);
            this.ultraTabPageControlTisch.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlTisch.Name = "ultraTabPageControlTisch";
            this.ultraTabPageControlTisch.Size = new System.Drawing.Size(982, 591);
            // 
            // xtbTischAusnahmeVon1
            // 
            this.xtbTischAusnahmeVon1.AcceptMinus = false;
            this.xtbTischAusnahmeVon1.AcceptSpaces = false;
            this.xtbTischAusnahmeVon1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischAusnahmeVon1.DigitsDecimal = 0;
            this.xtbTischAusnahmeVon1.DigitsPredecimal = 4;
            this.xtbTischAusnahmeVon1.Enabled = false;
            this.xtbTischAusnahmeVon1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischAusnahmeVon1.ErlaubteSonderzeichen")));
            this.xtbTischAusnahmeVon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischAusnahmeVon1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischAusnahmeVon1.FormateNumericOnLeave = true;
            this.xtbTischAusnahmeVon1.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischAusnahmeVon1.Location = new System.Drawing.Point(272, 11);
            this.xtbTischAusnahmeVon1.MaxLength = 0;
            this.xtbTischAusnahmeVon1.Name = "xtbTischAusnahmeVon1";
            this.xtbTischAusnahmeVon1.NumericAcceptStringEmpty = false;
            this.xtbTischAusnahmeVon1.ShortcutsEnabled = false;
            this.xtbTischAusnahmeVon1.ShowGroupSeparator = true;
            this.xtbTischAusnahmeVon1.Size = new System.Drawing.Size(55, 22);
            this.xtbTischAusnahmeVon1.Suppress_0_Values = false;
            this.xtbTischAusnahmeVon1.TabIndex = 5;
            this.xtbTischAusnahmeVon1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischAusnahmeVon1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischAusnahmeVon1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischAusnahmeVon1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischAusnahmeVon1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbTischAusnahmeVon4
            // 
            this.xtbTischAusnahmeVon4.AcceptMinus = false;
            this.xtbTischAusnahmeVon4.AcceptSpaces = false;
            this.xtbTischAusnahmeVon4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischAusnahmeVon4.DigitsDecimal = 0;
            this.xtbTischAusnahmeVon4.DigitsPredecimal = 4;
            this.xtbTischAusnahmeVon4.Enabled = false;
            this.xtbTischAusnahmeVon4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischAusnahmeVon4.ErlaubteSonderzeichen")));
            this.xtbTischAusnahmeVon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischAusnahmeVon4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischAusnahmeVon4.FormateNumericOnLeave = true;
            this.xtbTischAusnahmeVon4.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischAusnahmeVon4.Location = new System.Drawing.Point(722, 11);
            this.xtbTischAusnahmeVon4.MaxLength = 0;
            this.xtbTischAusnahmeVon4.Name = "xtbTischAusnahmeVon4";
            this.xtbTischAusnahmeVon4.NumericAcceptStringEmpty = false;
            this.xtbTischAusnahmeVon4.ShortcutsEnabled = false;
            this.xtbTischAusnahmeVon4.ShowGroupSeparator = true;
            this.xtbTischAusnahmeVon4.Size = new System.Drawing.Size(55, 22);
            this.xtbTischAusnahmeVon4.Suppress_0_Values = false;
            this.xtbTischAusnahmeVon4.TabIndex = 5;
            this.xtbTischAusnahmeVon4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischAusnahmeVon4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischAusnahmeVon4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischAusnahmeVon4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischAusnahmeVon4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbTischAusnahmeBis4
            // 
            this.xtbTischAusnahmeBis4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischAusnahmeBis4.ErlaubteSonderzeichen")));
            this.xtbTischAusnahmeBis4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischAusnahmeBis4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischAusnahmeBis4.FormateNumericOnLeave = true;
            this.xtbTischAusnahmeBis4.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischAusnahmeBis4.Location = new System.Drawing.Point(791, 11);
            this.xtbTischAusnahmeBis4.MaxLength = 0;
            this.xtbTischAusnahmeBis4.Name = "xtbTischAusnahmeBis4";
            this.xtbTischAusnahmeBis4.NumericAcceptStringEmpty = false;
            this.xtbTischAusnahmeBis4.ShortcutsEnabled = false;
            this.xtbTischAusnahmeBis4.ShowGroupSeparator = true;
            this.xtbTischAusnahmeBis4.Size = new System.Drawing.Size(55, 22);
            this.xtbTischAusnahmeBis4.Suppress_0_Values = false;
            this.xtbTischAusnahmeBis4.TabIndex = 10;
            this.xtbTischAusnahmeBis4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischAusnahmeBis4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischAusnahmeBis4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischAusnahmeBis4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischAusnahmeBis4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel18
            // 
            appearanceUltraLabel181.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel181.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearanceUltraLabel181.TextHAlignAsString = "Center";
            this.ultraLabel18.Appearance = appearanceUltraLabel181;
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ultraLabel18.Location = new System.Drawing.Point(777, 14);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel18.TabIndex = 9;
            this.ultraLabel18.Text = "-";
            // 
            // uGroupBoxTischansicht
            // 
            this.uGroupBoxTischansicht.Controls.Add(this.rbTischUebersicht);
            this.uGroupBoxTischansicht.Controls.Add(this.rbTischPlan);
            this.uGroupBoxTischansicht.Controls.Add(this.ultraLabel29);
            this.uGroupBoxTischansicht.Controls.Add(this.uComboEditorTischRaeume);
            this.uGroupBoxTischansicht.Controls.Add(this.ucbTischZiPlan);
            this.uGroupBoxTischansicht.Controls.Add(this.ultraLabel30);
            this.uGroupBoxTischansicht.Controls.Add(this.xtbTischFarbAend);
            this.uGroupBoxTischansicht.Location = new System.Drawing.Point(12, 130);
            this.uGroupBoxTischansicht.Name = "uGroupBoxTischansicht";
            this.uGroupBoxTischansicht.TabIndex = 8;
            this.uGroupBoxTischansicht.Text = "Tischansicht";
            this.uGroupBoxTischansicht.Size = new System.Drawing.Size(600, 110);
            // 
            // rbTischUebersicht
            // 
            this.rbTischUebersicht.AutoSize = true;
            this.rbTischUebersicht.Checked = true;
            this.rbTischUebersicht.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTischUebersicht.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbTischUebersicht.Location = new System.Drawing.Point(9, 22);
            this.rbTischUebersicht.Name = "rbTischUebersicht";
            this.rbTischUebersicht.Size = new System.Drawing.Size(77, 20);
            this.rbTischUebersicht.TabIndex = 0;
            this.rbTischUebersicht.TabStop = true;
            this.rbTischUebersicht.Text = "Tischübersicht";
            this.rbTischUebersicht.UseVisualStyleBackColor = true;
            this.rbTischUebersicht.CheckedChanged += new System.EventHandler(this.rbDivBonSortEingabe_CheckedChanged);
            // 
            // rbTischPlan
            // 
            this.rbTischPlan.AutoSize = true;
            this.rbTischPlan.Checked = true;
            this.rbTischPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTischPlan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbTischPlan.Location = new System.Drawing.Point(180, 22);
            this.rbTischPlan.Name = "rbTischPlan";
            this.rbTischPlan.Size = new System.Drawing.Size(77, 20);
            this.rbTischPlan.TabIndex = 0;
            this.rbTischPlan.TabStop = true;
            this.rbTischPlan.Text = "Tischplan";
            this.rbTischPlan.UseVisualStyleBackColor = true;
            this.rbTischPlan.CheckedChanged += new System.EventHandler(this.rbDivBonSortEingabe_CheckedChanged);
            // 
            // ultraLabel29
            // 
            appearanceUltraLabel291.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel291.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel29.Appearance = appearanceUltraLabel291;
            this.ultraLabel29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel29.Location = new System.Drawing.Point(300, 24);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(104, 22);
            this.ultraLabel29.TabIndex = 15;
            this.ultraLabel29.Text = "Raum:";
            // 
            // uComboEditorTischRaeume
            // 
            this.uComboEditorTischRaeume.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorTischRaeume.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorTischRaeume.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorTischRaeume.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorTischRaeume.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorTischRaeume.Location = new System.Drawing.Point(380, 22);
            this.uComboEditorTischRaeume.MaxDropDownItems = 20;
            this.uComboEditorTischRaeume.Name = "uComboEditorTischRaeume";
            this.uComboEditorTischRaeume.Size = new System.Drawing.Size(170, 24);
            this.uComboEditorTischRaeume.TabIndex = 2;
            // 
            // ucbTischZiPlan
            // 
            appearanceUcbTischZiPlan1.BackColor = System.Drawing.Color.Transparent;
            appearanceUcbTischZiPlan1.BackColor2 = System.Drawing.Color.Transparent;
            appearanceUcbTischZiPlan1.FontData.BoldAsString = "True";
            appearanceUcbTischZiPlan1.FontData.SizeInPoints = 10F;
            appearanceUcbTischZiPlan1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischZiPlan.Appearance = appearanceUcbTischZiPlan1;
            this.ucbTischZiPlan.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischZiPlan.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischZiPlan.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischZiPlan.Location = new System.Drawing.Point(9, 50);
            this.ucbTischZiPlan.Name = "ucbTischZiPlan";
            this.ucbTischZiPlan.Size = new System.Drawing.Size(162, 22);
            this.ucbTischZiPlan.TabIndex = 0;
            this.ucbTischZiPlan.Text = "Zimmer im Tischplan";
            this.ucbTischZiPlan.CheckedChanged += new System.EventHandler(this.ucbTischGleichZimmer_CheckedChanged);
            // 
            // ultraLabel30
            // 
            appearanceUltraLabel301.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel301.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel30.Appearance = appearanceUltraLabel301;
            this.ultraLabel30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel30.Location = new System.Drawing.Point(9, 78);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(160, 22);
            this.ultraLabel30.TabIndex = 15;
            this.ultraLabel30.Text = "Farbänderung nach Min.:";
            // 
            // xtbTischFarbAend
            // 
            this.xtbTischFarbAend.AcceptMinus = false;
            this.xtbTischFarbAend.AcceptSpaces = false;
            this.xtbTischFarbAend.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischFarbAend.DigitsDecimal = 0;
            this.xtbTischFarbAend.DigitsPredecimal = 4;
            this.xtbTischFarbAend.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischFarbAend.ErlaubteSonderzeichen")));
            this.xtbTischFarbAend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischFarbAend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischFarbAend.FormateNumericOnLeave = true;
            this.xtbTischFarbAend.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischFarbAend.Location = new System.Drawing.Point(180, 76);
            this.xtbTischFarbAend.MaxLength = 0;
            this.xtbTischFarbAend.Name = "xtbTischFarbAend";
            this.xtbTischFarbAend.NumericAcceptStringEmpty = false;
            this.xtbTischFarbAend.ShortcutsEnabled = false;
            this.xtbTischFarbAend.ShowGroupSeparator = true;
            this.xtbTischFarbAend.Size = new System.Drawing.Size(45, 22);
            this.xtbTischFarbAend.Suppress_0_Values = false;
            this.xtbTischFarbAend.TabIndex = 16;
            this.xtbTischFarbAend.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischFarbAend.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischFarbAend.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischFarbAend.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischFarbAend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ucbTischAutomLoeschen
            // 
            appearanceUcbTischAutomLoeschen1.BackColor = System.Drawing.Color.Transparent;
            appearanceUcbTischAutomLoeschen1.BackColor2 = System.Drawing.Color.Transparent;
            appearanceUcbTischAutomLoeschen1.FontData.BoldAsString = "True";
            appearanceUcbTischAutomLoeschen1.FontData.SizeInPoints = 10F;
            appearanceUcbTischAutomLoeschen1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischAutomLoeschen.Appearance = appearanceUcbTischAutomLoeschen1;
            this.ucbTischAutomLoeschen.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischAutomLoeschen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischAutomLoeschen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischAutomLoeschen.Location = new System.Drawing.Point(12, 250);
            this.ucbTischAutomLoeschen.Name = "ucbTischAutomLoeschen";
            this.ucbTischAutomLoeschen.Size = new System.Drawing.Size(300, 22);
            this.ucbTischAutomLoeschen.TabIndex = 0;
            this.ucbTischAutomLoeschen.Text = "Leere Tische automatisch löschen";
            this.ucbTischAutomLoeschen.CheckedChanged += new System.EventHandler(this.ucbTischGleichZimmer_CheckedChanged);
            // 
            // ultraLabel19
            // 
            appearanceUltraLabel191.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel191.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel19.Appearance = appearanceUltraLabel191;
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel19.Location = new System.Drawing.Point(12, 290);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(160, 22);
            this.ultraLabel19.TabIndex = 15;
            this.ultraLabel19.Text = "Erlaubte Räume:";
            // 
            // ulblTischErlaubteTischgruppen
            // 
            appearanceUlblTischErlaubteTischgruppen1.BackColor = System.Drawing.Color.Transparent;
            appearanceUlblTischErlaubteTischgruppen1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblTischErlaubteTischgruppen.Appearance = appearanceUlblTischErlaubteTischgruppen1;
            this.ulblTischErlaubteTischgruppen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTischErlaubteTischgruppen.Location = new System.Drawing.Point(300, 290);
            this.ulblTischErlaubteTischgruppen.Name = "ulblTischErlaubteTischgruppen";
            this.ulblTischErlaubteTischgruppen.Size = new System.Drawing.Size(200, 22);
            this.ulblTischErlaubteTischgruppen.TabIndex = 15;
            this.ulblTischErlaubteTischgruppen.Text = "Erlaubte Tischgruppen:";
            // 
            // ulvTischRaeume
            // 
            this.ulvTischRaeume.Location = new System.Drawing.Point(12, 340);
            this.ulvTischRaeume.Name = "ulvTischRaeume";
            this.ulvTischRaeume.Size = new System.Drawing.Size(260, 200);
            this.ulvTischRaeume.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ulvTischRaeume.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            // 
            // ulvTischTiGruppen
            // 
            this.ulvTischTiGruppen.Location = new System.Drawing.Point(300, 340);
            this.ulvTischTiGruppen.Name = "ulvTischTiGruppen";
            this.ulvTischTiGruppen.Size = new System.Drawing.Size(260, 200);
            this.ulvTischTiGruppen.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ulvTischTiGruppen.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            // 
            // ucbTischRaeumeAlleKeiner
            // 
            appearanceUcbTischRaeumeAlleKeiner1.BackColor = System.Drawing.Color.Transparent;
            appearanceUcbTischRaeumeAlleKeiner1.BackColor2 = System.Drawing.Color.Transparent;
            appearanceUcbTischRaeumeAlleKeiner1.FontData.BoldAsString = "True";
            appearanceUcbTischRaeumeAlleKeiner1.FontData.SizeInPoints = 10F;
            appearanceUcbTischRaeumeAlleKeiner1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischRaeumeAlleKeiner.Appearance = appearanceUcbTischRaeumeAlleKeiner1;
            this.ucbTischRaeumeAlleKeiner.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischRaeumeAlleKeiner.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischRaeumeAlleKeiner.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischRaeumeAlleKeiner.Location = new System.Drawing.Point(12, 314);
            this.ucbTischRaeumeAlleKeiner.Name = "ucbTischRaeumeAlleKeiner";
            this.ucbTischRaeumeAlleKeiner.Size = new System.Drawing.Size(162, 22);
            this.ucbTischRaeumeAlleKeiner.TabIndex = 0;
            this.ucbTischRaeumeAlleKeiner.Text = "alle / keiner";
            this.ucbTischRaeumeAlleKeiner.CheckedChanged += new System.EventHandler(this.ucbTischGleichZimmer_CheckedChanged);
            // 
            // ucbTischGruppenAlleKeine
            // 
            appearanceUcbTischGruppenAlleKeine1.BackColor = System.Drawing.Color.Transparent;
            appearanceUcbTischGruppenAlleKeine1.BackColor2 = System.Drawing.Color.Transparent;
            appearanceUcbTischGruppenAlleKeine1.FontData.BoldAsString = "True";
            appearanceUcbTischGruppenAlleKeine1.FontData.SizeInPoints = 10F;
            appearanceUcbTischGruppenAlleKeine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischGruppenAlleKeine.Appearance = appearanceUcbTischGruppenAlleKeine1;
            this.ucbTischGruppenAlleKeine.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischGruppenAlleKeine.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischGruppenAlleKeine.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischGruppenAlleKeine.Location = new System.Drawing.Point(300, 314);
            this.ucbTischGruppenAlleKeine.Name = "ucbTischGruppenAlleKeine";
            this.ucbTischGruppenAlleKeine.Size = new System.Drawing.Size(162, 22);
            this.ucbTischGruppenAlleKeine.TabIndex = 0;
            this.ucbTischGruppenAlleKeine.Text = "alle / keine";
            this.ucbTischGruppenAlleKeine.CheckedChanged += new System.EventHandler(this.ucbTischGleichZimmer_CheckedChanged);
            // 
            // ulblTischVerlassen
            // 
            appearanceUlblTischVerlassen1.BackColor = System.Drawing.Color.Transparent;
            appearanceUlblTischVerlassen1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblTischVerlassen.Appearance = appearanceUlblTischVerlassen1;
            this.ulblTischVerlassen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTischVerlassen.Location = new System.Drawing.Point(640, 130);
            this.ulblTischVerlassen.Name = "ulblTischVerlassen";
            this.ulblTischVerlassen.Size = new System.Drawing.Size(150, 22);
            this.ulblTischVerlassen.TabIndex = 15;
            this.ulblTischVerlassen.Text = "Tisch verlassen nach";
            // 
            // xtbTischVerlassenMin
            // 
            this.xtbTischVerlassenMin.AcceptMinus = false;
            this.xtbTischVerlassenMin.AcceptSpaces = false;
            this.xtbTischVerlassenMin.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischVerlassenMin.DigitsDecimal = 0;
            this.xtbTischVerlassenMin.DigitsPredecimal = 4;
            this.xtbTischVerlassenMin.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischVerlassenMin.ErlaubteSonderzeichen")));
            this.xtbTischVerlassenMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischVerlassenMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischVerlassenMin.FormateNumericOnLeave = true;
            this.xtbTischVerlassenMin.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischVerlassenMin.Location = new System.Drawing.Point(800, 128);
            this.xtbTischVerlassenMin.MaxLength = 0;
            this.xtbTischVerlassenMin.Name = "xtbTischVerlassenMin";
            this.xtbTischVerlassenMin.NumericAcceptStringEmpty = false;
            this.xtbTischVerlassenMin.ShortcutsEnabled = false;
            this.xtbTischVerlassenMin.ShowGroupSeparator = true;
            this.xtbTischVerlassenMin.Size = new System.Drawing.Size(45, 22);
            this.xtbTischVerlassenMin.Suppress_0_Values = false;
            this.xtbTischVerlassenMin.TabIndex = 16;
            this.xtbTischVerlassenMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischVerlassenMin.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischVerlassenMin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischVerlassenMin.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischVerlassenMin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel207
            // 
            appearanceUltraLabel2071.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel2071.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel207.Appearance = appearanceUltraLabel2071;
            this.ultraLabel207.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel207.Location = new System.Drawing.Point(860, 130);
            this.ultraLabel207.Name = "ultraLabel207";
            this.ultraLabel207.Size = new System.Drawing.Size(104, 22);
            this.ultraLabel207.TabIndex = 15;
            this.ultraLabel207.Text = "Min.";
            // 
            // ultraLabel208
            // 
            appearanceUltraLabel2081.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel2081.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel208.Appearance = appearanceUltraLabel2081;
            this.ultraLabel208.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel208.Location = new System.Drawing.Point(640, 160);
            this.ultraLabel208.Name = "ultraLabel208";
            this.ultraLabel208.Size = new System.Drawing.Size(150, 22);
            this.ultraLabel208.TabIndex = 15;
            this.ultraLabel208.Text = "Bediener abmelden nach";
            // 
            // xtbTischBedAbmeldenMin
            // 
            this.xtbTischBedAbmeldenMin.AcceptMinus = false;
            this.xtbTischBedAbmeldenMin.AcceptSpaces = false;
            this.xtbTischBedAbmeldenMin.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischBedAbmeldenMin.DigitsDecimal = 0;
            this.xtbTischBedAbmeldenMin.DigitsPredecimal = 4;
            this.xtbTischBedAbmeldenMin.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischBedAbmeldenMin.ErlaubteSonderzeichen")));
            this.xtbTischBedAbmeldenMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbTischBedAbmeldenMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischBedAbmeldenMin.FormateNumericOnLeave = true;
            this.xtbTischBedAbmeldenMin.InsertMode = XTextBox.XTextBox.enumInsertMode.EntityInsert;
            this.xtbTischBedAbmeldenMin.Location = new System.Drawing.Point(800, 158);
            this.xtbTischBedAbmeldenMin.MaxLength = 0;
            this.xtbTischBedAbmeldenMin.Name = "xtbTischBedAbmeldenMin";
            this.xtbTischBedAbmeldenMin.NumericAcceptStringEmpty = false;
            this.xtbTischBedAbmeldenMin.ShortcutsEnabled = false;
            this.xtbTischBedAbmeldenMin.ShowGroupSeparator = true;
            this.xtbTischBedAbmeldenMin.Size = new System.Drawing.Size(45, 22);
            this.xtbTischBedAbmeldenMin.Suppress_0_Values = false;
            this.xtbTischBedAbmeldenMin.TabIndex = 16;
            this.xtbTischBedAbmeldenMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischBedAbmeldenMin.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischBedAbmeldenMin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischBedAbmeldenMin.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischBedAbmeldenMin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
        }
    }
}
