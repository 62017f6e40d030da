/*
 * Builds part of a settings tab, placing grouped checkboxes, text fields and labels with shared
 * styling and wiring their change and click handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using System.Data.OleDb;
using XTextBox;
using Appearance = Infragistics.Win.Appearance;

namespace QUANERIX
{
    public partial class formQUANERIX : Form
    {
        /// <summary>
        /// Each text box here uses the same four shared Enter, KeyUp, Leave and MouseUp handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Appearance appearance1 = new Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            Appearance appearance25 = new Appearance();
            Appearance appearance26 = new Appearance();
            Appearance appearance27 = new Appearance();
            Appearance appearance28 = new Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTageswBedAufst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTageswStornos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTageswTrotzO_Ti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTageswSteuerausw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTageswBonNr0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxTageswModus)).BeginInit();
            this.uGroupBoxTageswModus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControlDiverses1
            // 
            this.ultraTabPageControlDiverses1.AutoScroll = true;
            this.ultraTabPageControlDiverses1.Controls.Add(this.ucbDiv1TouchAktualTransProg);
            this.ultraTabPageControlDiverses1.Controls.Add(this.xtbDiv1TischOeffnenVon);
            this.ultraTabPageControlDiverses1.Controls.Add(this.xtbDiv1TischOeffnenBis);
            this.ultraTabPageControlDiverses1.Controls.Add(this.uGroupBoxOrtStaatBetrieb);
            this.ultraTabPageControlDiverses1.Controls.Add(this.ucbDiv1TischuebergUmsatz);
            this.ultraTabPageControlDiverses1.Controls.Add(this.ucbDiv1Tischueberg);
            this.ultraTabPageControlDiverses1.Controls.Add(this.uGroupBoxBetriebsverw);
            this.ultraTabPageControlDiverses1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControlDiverses1.Controls.Add(this.ulblDiv1TischOeffnenVonBis);
            this.ultraTabPageControlDiverses1.Controls.Add(this.uGroupBoxBedAbr);
            this.ultraTabPageControlDiverses1.Controls.Add(this.ucbDiv1Zeiterfassung);
            this.ultraTabPageControlDiverses1.Controls.Add(this.ucbDiv1JederAufJedenTisch);
            this.ultraTabPageControlDiverses1.Controls.Add(this.ucbDiv1ZA_Betrag0);
            this.ultraTabPageControlDiverses1.Controls.Add(this.ucbDiv1Preis2_9);
            this.ultraTabPageControlDiverses1.Controls.Add(this.ucbDiv1MwStUmsch);
            this.ultraTabPageControlDiverses1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlDiverses1.Name = "ultraTabPageControlDiverses1";
            this.ultraTabPageControlDiverses1.Size = new System.Drawing.Size(982, 589);
            // 
            // ucbDiv1TouchAktualTransProg
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1TouchAktualTransProg.Appearance = appearance1;
            this.ucbDiv1TouchAktualTransProg.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1TouchAktualTransProg.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1TouchAktualTransProg.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1TouchAktualTransProg.Location = new System.Drawing.Point(12, 333);
            this.ucbDiv1TouchAktualTransProg.Name = "ucbDiv1TouchAktualTransProg";
            this.ucbDiv1TouchAktualTransProg.Size = new System.Drawing.Size(374, 22);
            this.ucbDiv1TouchAktualTransProg.TabIndex = 9;
            this.ucbDiv1TouchAktualTransProg.Text = "Touchbelegung aktualisieren mit Transferprogramm";
            // 
            // xtbDiv1TischOeffnenVon
            // 
            this.xtbDiv1TischOeffnenVon.AcceptMinus = false;
            this.xtbDiv1TischOeffnenVon.AcceptSpaces = false;
            this.xtbDiv1TischOeffnenVon.BackColor = System.Drawing.SystemColors.Window;
            this.xtbDiv1TischOeffnenVon.DigitsDecimal = 0;
            this.xtbDiv1TischOeffnenVon.DigitsPredecimal = 14;
            this.xtbDiv1TischOeffnenVon.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbDiv1TischOeffnenVon.ErlaubteSonderzeichen")));
            this.xtbDiv1TischOeffnenVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbDiv1TischOeffnenVon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbDiv1TischOeffnenVon.FormateNumericOnLeave = true;
            this.xtbDiv1TischOeffnenVon.InsertMode = XTextBox.XTextBox.enumInsertMode.ovr;
            this.xtbDiv1TischOeffnenVon.Location = new System.Drawing.Point(428, 277);
            this.xtbDiv1TischOeffnenVon.MaxLength = 0;
            this.xtbDiv1TischOeffnenVon.Name = "xtbDiv1TischOeffnenVon";
            this.xtbDiv1TischOeffnenVon.NumericAcceptStringEmpty = false;
            this.xtbDiv1TischOeffnenVon.ShortcutsEnabled = false;
            this.xtbDiv1TischOeffnenVon.ShowGroupSeparator = true;
            this.xtbDiv1TischOeffnenVon.Size = new System.Drawing.Size(153, 22);
            this.xtbDiv1TischOeffnenVon.Suppress_0_Values = false;
            this.xtbDiv1TischOeffnenVon.TabIndex = 4;
            this.xtbDiv1TischOeffnenVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbDiv1TischOeffnenVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbDiv1TischOeffnenVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbDiv1TischOeffnenVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbDiv1TischOeffnenVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbDiv1TischOeffnenBis
            // 
            this.xtbDiv1TischOeffnenBis.AcceptMinus = false;
            this.xtbDiv1TischOeffnenBis.AcceptSpaces = false;
            this.xtbDiv1TischOeffnenBis.BackColor = System.Drawing.SystemColors.Window;
            this.xtbDiv1TischOeffnenBis.DigitsDecimal = 0;
            this.xtbDiv1TischOeffnenBis.DigitsPredecimal = 14;
            this.xtbDiv1TischOeffnenBis.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbDiv1TischOeffnenBis.ErlaubteSonderzeichen")));
            this.xtbDiv1TischOeffnenBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbDiv1TischOeffnenBis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbDiv1TischOeffnenBis.FormateNumericOnLeave = true;
            this.xtbDiv1TischOeffnenBis.InsertMode = XTextBox.XTextBox.enumInsertMode.ovr;
            this.xtbDiv1TischOeffnenBis.Location = new System.Drawing.Point(602, 277);
            this.xtbDiv1TischOeffnenBis.MaxLength = 0;
            this.xtbDiv1TischOeffnenBis.Name = "xtbDiv1TischOeffnenBis";
            this.xtbDiv1TischOeffnenBis.NumericAcceptStringEmpty = false;
            this.xtbDiv1TischOeffnenBis.ShortcutsEnabled = false;
            this.xtbDiv1TischOeffnenBis.ShowGroupSeparator = true;
            this.xtbDiv1TischOeffnenBis.Size = new System.Drawing.Size(153, 22);
            this.xtbDiv1TischOeffnenBis.Suppress_0_Values = false;
            this.xtbDiv1TischOeffnenBis.TabIndex = 6;
            this.xtbDiv1TischOeffnenBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbDiv1TischOeffnenBis.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbDiv1TischOeffnenBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbDiv1TischOeffnenBis.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbDiv1TischOeffnenBis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uGroupBoxOrtStaatBetrieb
            // 
            this.uGroupBoxOrtStaatBetrieb.Controls.Add(this.uComboEditorDiv1Staat);
            this.uGroupBoxOrtStaatBetrieb.Controls.Add(this.tbDiv1BetriebsNr);
            this.uGroupBoxOrtStaatBetrieb.Controls.Add(this.ultraLabel93);
            this.uGroupBoxOrtStaatBetrieb.Controls.Add(this.ultraLabel94);
            this.uGroupBoxOrtStaatBetrieb.Controls.Add(this.tbDiv1Ort);
            this.uGroupBoxOrtStaatBetrieb.Controls.Add(this.ultraLabel95);
            this.uGroupBoxOrtStaatBetrieb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxOrtStaatBetrieb.HeaderAppearance = appearance2;
            this.uGroupBoxOrtStaatBetrieb.Location = new System.Drawing.Point(12, 12);
            this.uGroupBoxOrtStaatBetrieb.Name = "uGroupBoxOrtStaatBetrieb";
            this.uGroupBoxOrtStaatBetrieb.Size = new System.Drawing.Size(958, 117);
            this.uGroupBoxOrtStaatBetrieb.TabIndex = 0;
            this.uGroupBoxOrtStaatBetrieb.Text = "Ort. Staat. Betriebs";
            // 
            // uComboEditorDiv1Staat
            // 
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorDiv1Staat.Appearance = appearance3;
            this.uComboEditorDiv1Staat.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uComboEditorDiv1Staat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorDiv1Staat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorDiv1Staat.ItemAppearance = appearance4;
            this.uComboEditorDiv1Staat.Location = new System.Drawing.Point(158, 50);
            this.uComboEditorDiv1Staat.MaxDropDownItems = 20;
            this.uComboEditorDiv1Staat.Name = "uComboEditorDiv1Staat";
            this.uComboEditorDiv1Staat.Size = new System.Drawing.Size(69, 24);
            this.uComboEditorDiv1Staat.TabIndex = 3;
            // 
            // tbDiv1BetriebsNr
            // 
            this.tbDiv1BetriebsNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiv1BetriebsNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbDiv1BetriebsNr.Location = new System.Drawing.Point(158, 79);
            this.tbDiv1BetriebsNr.MaxLength = 7;
            this.tbDiv1BetriebsNr.Name = "tbDiv1BetriebsNr";
            this.tbDiv1BetriebsNr.Size = new System.Drawing.Size(130, 22);
            this.tbDiv1BetriebsNr.TabIndex = 5;
            this.tbDiv1BetriebsNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDiv1BetriebsNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDiv1BetriebsNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDiv1BetriebsNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel93
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel93.Appearance = appearance5;
            this.ultraLabel93.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel93.Location = new System.Drawing.Point(6, 82);
            this.ultraLabel93.Name = "ultraLabel93";
            this.ultraLabel93.Size = new System.Drawing.Size(135, 22);
            this.ultraLabel93.TabIndex = 4;
            this.ultraLabel93.Text = "Betriebs-Nr.:";
            // 
            // ultraLabel94
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel94.Appearance = appearance6;
            this.ultraLabel94.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel94.Location = new System.Drawing.Point(6, 54);
            this.ultraLabel94.Name = "ultraLabel94";
            this.ultraLabel94.Size = new System.Drawing.Size(156, 22);
            this.ultraLabel94.TabIndex = 2;
            this.ultraLabel94.Text = "Vorgabe Staat für Kartei:";
            // 
            // tbDiv1Ort
            // 
            this.tbDiv1Ort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiv1Ort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbDiv1Ort.Location = new System.Drawing.Point(158, 23);
            this.tbDiv1Ort.MaxLength = 30;
            this.tbDiv1Ort.Name = "tbDiv1Ort";
            this.tbDiv1Ort.Size = new System.Drawing.Size(441, 22);
            this.tbDiv1Ort.TabIndex = 1;
            this.tbDiv1Ort.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDiv1Ort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDiv1Ort.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDiv1Ort.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel95
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel95.Appearance = appearance7;
            this.ultraLabel95.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel95.Location = new System.Drawing.Point(6, 26);
            this.ultraLabel95.Name = "ultraLabel95";
            this.ultraLabel95.Size = new System.Drawing.Size(54, 22);
            this.ultraLabel95.TabIndex = 0;
            this.ultraLabel95.Text = "Ort:";
            // 
            // ucbDiv1TischuebergUmsatz
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1TischuebergUmsatz.Appearance = appearance8;
            this.ucbDiv1TischuebergUmsatz.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1TischuebergUmsatz.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1TischuebergUmsatz.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1TischuebergUmsatz.Location = new System.Drawing.Point(552, 302);
            this.ucbDiv1TischuebergUmsatz.Name = "ucbDiv1TischuebergUmsatz";
            this.ucbDiv1TischuebergUmsatz.Size = new System.Drawing.Size(161, 28);
            this.ucbDiv1TischuebergUmsatz.TabIndex = 8;
            this.ucbDiv1TischuebergUmsatz.Text = "mit Umsatzübernahme";
            this.ucbDiv1TischuebergUmsatz.CheckedChanged += new System.EventHandler(this.ucbDiv1TischuebergUmsatz_CheckedChanged);
            // 
            // ucbDiv1Tischueberg
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.SizeInPoints = 10F;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1Tischueberg.Appearance = appearance9;
            this.ucbDiv1Tischueberg.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1Tischueberg.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1Tischueberg.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1Tischueberg.Location = new System.Drawing.Point(12, 305);
            this.ucbDiv1Tischueberg.Name = "ucbDiv1Tischueberg";
            this.ucbDiv1Tischueberg.Size = new System.Drawing.Size(534, 22);
            this.ucbDiv1Tischueberg.TabIndex = 7;
            this.ucbDiv1Tischueberg.Text = "Tischübergabe auf anderen Bediener / Tischübernahme von anderem Bediener";
            this.ucbDiv1Tischueberg.CheckedChanged += new System.EventHandler(this.ucbDiv1Tischueberg_CheckedChanged);
            // 
            // uGroupBoxBetriebsverw
            // 
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwBetrVerwArbx);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwFilVerwArtMixMatchExport);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwFilVerwKartenExport);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwFilVerwBedExport);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwFilVerwArtSchankZuExport);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwTouchbelegungProBetrieb);
            this.uGroupBoxBetriebsverw.Controls.Add(this.rbDiv1BetrVerwZentrale);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwFilVerw);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwFilVerwArtExport);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ulblDiv1BetrVerwFilVerwExport);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwFilVerwGastExport);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwFilVerwLiefExport);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwFilVerwLagerImport);
            this.uGroupBoxBetriebsverw.Controls.Add(this.ucbDiv1BetrVerwBetrVerw);
            this.uGroupBoxBetriebsverw.Controls.Add(this.rbDiv1BetrVerwFiliale);
            this.uGroupBoxBetriebsverw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxBetriebsverw.HeaderAppearance = appearance10;
            this.uGroupBoxBetriebsverw.Location = new System.Drawing.Point(18, 474);
            this.uGroupBoxBetriebsverw.Name = "uGroupBoxBetriebsverw";
            this.uGroupBoxBetriebsverw.Size = new System.Drawing.Size(958, 108);
            this.uGroupBoxBetriebsverw.TabIndex = 14;
            this.uGroupBoxBetriebsverw.Text = "Betriebsverwaltung";
            // 
            // ucbDiv1BetrVerwBetrVerwArbx
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.SizeInPoints = 8F;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwBetrVerwArbx.Appearance = appearance11;
            this.ucbDiv1BetrVerwBetrVerwArbx.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwBetrVerwArbx.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwBetrVerwArbx.Enabled = false;
            this.ucbDiv1BetrVerwBetrVerwArbx.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwBetrVerwArbx.Location = new System.Drawing.Point(606, 23);
            this.ucbDiv1BetrVerwBetrVerwArbx.Name = "ucbDiv1BetrVerwBetrVerwArbx";
            this.ucbDiv1BetrVerwBetrVerwArbx.Size = new System.Drawing.Size(253, 25);
            this.ucbDiv1BetrVerwBetrVerwArbx.TabIndex = 2;
            this.ucbDiv1BetrVerwBetrVerwArbx.Text = "Artikelsperren, Restmenge lokal verwenden";
            // 
            // ucbDiv1BetrVerwFilVerwArtMixMatchExport
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwFilVerwArtMixMatchExport.Appearance = appearance12;
            this.ucbDiv1BetrVerwFilVerwArtMixMatchExport.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwArtMixMatchExport.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwArtMixMatchExport.Enabled = false;
            this.ucbDiv1BetrVerwFilVerwArtMixMatchExport.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwFilVerwArtMixMatchExport.Location = new System.Drawing.Point(606, 53);
            this.ucbDiv1BetrVerwFilVerwArtMixMatchExport.Name = "ucbDiv1BetrVerwFilVerwArtMixMatchExport";
            this.ucbDiv1BetrVerwFilVerwArtMixMatchExport.Size = new System.Drawing.Size(131, 24);
            this.ucbDiv1BetrVerwFilVerwArtMixMatchExport.TabIndex = 8;
            this.ucbDiv1BetrVerwFilVerwArtMixMatchExport.Text = "Artikel Mix+Match";
            // 
            // ucbDiv1BetrVerwFilVerwKartenExport
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.FontData.BoldAsString = "False";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwFilVerwKartenExport.Appearance = appearance13;
            this.ucbDiv1BetrVerwFilVerwKartenExport.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwKartenExport.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwKartenExport.Enabled = false;
            this.ucbDiv1BetrVerwFilVerwKartenExport.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwFilVerwKartenExport.Location = new System.Drawing.Point(545, 79);
            this.ucbDiv1BetrVerwFilVerwKartenExport.Name = "ucbDiv1BetrVerwFilVerwKartenExport";
            this.ucbDiv1BetrVerwFilVerwKartenExport.Size = new System.Drawing.Size(66, 24);
            this.ucbDiv1BetrVerwFilVerwKartenExport.TabIndex = 13;
            this.ucbDiv1BetrVerwFilVerwKartenExport.Text = "Karten";
            // 
            // ucbDiv1BetrVerwFilVerwBedExport
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.FontData.BoldAsString = "False";
            appearance14.FontData.SizeInPoints = 10F;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwFilVerwBedExport.Appearance = appearance14;
            this.ucbDiv1BetrVerwFilVerwBedExport.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwBedExport.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwBedExport.Enabled = false;
            this.ucbDiv1BetrVerwFilVerwBedExport.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwFilVerwBedExport.Location = new System.Drawing.Point(266, 79);
            this.ucbDiv1BetrVerwFilVerwBedExport.Name = "ucbDiv1BetrVerwFilVerwBedExport";
            this.ucbDiv1BetrVerwFilVerwBedExport.Size = new System.Drawing.Size(77, 24);
            this.ucbDiv1BetrVerwFilVerwBedExport.TabIndex = 10;
            this.ucbDiv1BetrVerwFilVerwBedExport.Text = "Bediener";
            // 
            // ucbDiv1BetrVerwFilVerwArtSchankZuExport
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.FontData.BoldAsString = "False";
            appearance15.FontData.SizeInPoints = 10F;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwFilVerwArtSchankZuExport.Appearance = appearance15;
            this.ucbDiv1BetrVerwFilVerwArtSchankZuExport.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwArtSchankZuExport.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwArtSchankZuExport.Enabled = false;
            this.ucbDiv1BetrVerwFilVerwArtSchankZuExport.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwFilVerwArtSchankZuExport.Location = new System.Drawing.Point(743, 53);
            this.ucbDiv1BetrVerwFilVerwArtSchankZuExport.Name = "ucbDiv1BetrVerwFilVerwArtSchankZuExport";
            this.ucbDiv1BetrVerwFilVerwArtSchankZuExport.Size = new System.Drawing.Size(194, 24);
            this.ucbDiv1BetrVerwFilVerwArtSchankZuExport.TabIndex = 9;
            this.ucbDiv1BetrVerwFilVerwArtSchankZuExport.Text = "Artikel Schankzuordnungen";
            // 
            // ucbDiv1BetrVerwTouchbelegungProBetrieb
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.SizeInPoints = 8F;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwTouchbelegungProBetrieb.Appearance = appearance16;
            this.ucbDiv1BetrVerwTouchbelegungProBetrieb.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwTouchbelegungProBetrieb.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwTouchbelegungProBetrieb.Enabled = false;
            this.ucbDiv1BetrVerwTouchbelegungProBetrieb.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwTouchbelegungProBetrieb.Location = new System.Drawing.Point(163, 23);
            this.ucbDiv1BetrVerwTouchbelegungProBetrieb.Name = "ucbDiv1BetrVerwTouchbelegungProBetrieb";
            this.ucbDiv1BetrVerwTouchbelegungProBetrieb.Size = new System.Drawing.Size(446, 25);
            this.ucbDiv1BetrVerwTouchbelegungProBetrieb.TabIndex = 1;
            this.ucbDiv1BetrVerwTouchbelegungProBetrieb.Text = "Touchbelegung pro Betrieb (nicht kompatibel mit Filialverwaltung und Artikelexport" +
    ")";
            // 
            // rbDiv1BetrVerwZentrale
            // 
            this.rbDiv1BetrVerwZentrale.AutoSize = true;
            this.rbDiv1BetrVerwZentrale.Enabled = false;
            this.rbDiv1BetrVerwZentrale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDiv1BetrVerwZentrale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDiv1BetrVerwZentrale.Location = new System.Drawing.Point(27, 80);
            this.rbDiv1BetrVerwZentrale.Name = "rbDiv1BetrVerwZentrale";
            this.rbDiv1BetrVerwZentrale.Size = new System.Drawing.Size(75, 20);
            this.rbDiv1BetrVerwZentrale.TabIndex = 4;
            this.rbDiv1BetrVerwZentrale.Text = "Zentrale";
            this.rbDiv1BetrVerwZentrale.UseVisualStyleBackColor = true;
            // 
            // ucbDiv1BetrVerwFilVerw
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.FontData.BoldAsString = "True";
            appearance17.FontData.SizeInPoints = 10F;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwFilVerw.Appearance = appearance17;
            this.ucbDiv1BetrVerwFilVerw.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerw.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerw.Enabled = false;
            this.ucbDiv1BetrVerwFilVerw.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwFilVerw.Location = new System.Drawing.Point(9, 53);
            this.ucbDiv1BetrVerwFilVerw.Name = "ucbDiv1BetrVerwFilVerw";
            this.ucbDiv1BetrVerwFilVerw.Size = new System.Drawing.Size(133, 23);
            this.ucbDiv1BetrVerwFilVerw.TabIndex = 3;
            this.ucbDiv1BetrVerwFilVerw.Text = "Filialverwaltung";
            this.ucbDiv1BetrVerwFilVerw.CheckedChanged += new System.EventHandler(this.ucbDiv1BetrVerwFilVerw_CheckedChanged);
            // 
            // ucbDiv1BetrVerwFilVerwArtExport
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.FontData.BoldAsString = "False";
            appearance18.FontData.SizeInPoints = 10F;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwFilVerwArtExport.Appearance = appearance18;
            this.ucbDiv1BetrVerwFilVerwArtExport.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwArtExport.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwArtExport.Enabled = false;
            this.ucbDiv1BetrVerwFilVerwArtExport.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwFilVerwArtExport.Location = new System.Drawing.Point(266, 53);
            this.ucbDiv1BetrVerwFilVerwArtExport.Name = "ucbDiv1BetrVerwFilVerwArtExport";
            this.ucbDiv1BetrVerwFilVerwArtExport.Size = new System.Drawing.Size(350, 24);
            this.ucbDiv1BetrVerwFilVerwArtExport.TabIndex = 7;
            this.ucbDiv1BetrVerwFilVerwArtExport.Text = "Artikel, Stornotexte, WG, Warenhauptgr., Rezepturen";
            this.ucbDiv1BetrVerwFilVerwArtExport.CheckedChanged += new System.EventHandler(this.ucbDiv1BetrVerwFilVerwArtExport_CheckedChanged);
            // 
            // ulblDiv1BetrVerwFilVerwExport
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblDiv1BetrVerwFilVerwExport.Appearance = appearance19;
            this.ulblDiv1BetrVerwFilVerwExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblDiv1BetrVerwFilVerwExport.Location = new System.Drawing.Point(206, 56);
            this.ulblDiv1BetrVerwFilVerwExport.Name = "ulblDiv1BetrVerwFilVerwExport";
            this.ulblDiv1BetrVerwFilVerwExport.Size = new System.Drawing.Size(54, 21);
            this.ulblDiv1BetrVerwFilVerwExport.TabIndex = 6;
            this.ulblDiv1BetrVerwFilVerwExport.Text = "Export:";
            // 
            // ucbDiv1BetrVerwFilVerwGastExport
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.FontData.BoldAsString = "False";
            appearance20.FontData.SizeInPoints = 10F;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwFilVerwGastExport.Appearance = appearance20;
            this.ucbDiv1BetrVerwFilVerwGastExport.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwGastExport.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwGastExport.Enabled = false;
            this.ucbDiv1BetrVerwFilVerwGastExport.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwFilVerwGastExport.Location = new System.Drawing.Point(447, 79);
            this.ucbDiv1BetrVerwFilVerwGastExport.Name = "ucbDiv1BetrVerwFilVerwGastExport";
            this.ucbDiv1BetrVerwFilVerwGastExport.Size = new System.Drawing.Size(92, 23);
            this.ucbDiv1BetrVerwFilVerwGastExport.TabIndex = 12;
            this.ucbDiv1BetrVerwFilVerwGastExport.Text = "Gästekartei";
            // 
            // ucbDiv1BetrVerwFilVerwLiefExport
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.FontData.BoldAsString = "False";
            appearance21.FontData.SizeInPoints = 10F;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwFilVerwLiefExport.Appearance = appearance21;
            this.ucbDiv1BetrVerwFilVerwLiefExport.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwLiefExport.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwLiefExport.Enabled = false;
            this.ucbDiv1BetrVerwFilVerwLiefExport.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwFilVerwLiefExport.Location = new System.Drawing.Point(349, 79);
            this.ucbDiv1BetrVerwFilVerwLiefExport.Name = "ucbDiv1BetrVerwFilVerwLiefExport";
            this.ucbDiv1BetrVerwFilVerwLiefExport.Size = new System.Drawing.Size(92, 23);
            this.ucbDiv1BetrVerwFilVerwLiefExport.TabIndex = 11;
            this.ucbDiv1BetrVerwFilVerwLiefExport.Text = "Lieferanten";
            // 
            // ucbDiv1BetrVerwFilVerwLagerImport
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BackColor2 = System.Drawing.Color.Transparent;
            appearance22.FontData.BoldAsString = "True";
            appearance22.FontData.SizeInPoints = 10F;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwFilVerwLagerImport.Appearance = appearance22;
            this.ucbDiv1BetrVerwFilVerwLagerImport.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwLagerImport.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwFilVerwLagerImport.Enabled = false;
            this.ucbDiv1BetrVerwFilVerwLagerImport.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwFilVerwLagerImport.Location = new System.Drawing.Point(743, 79);
            this.ucbDiv1BetrVerwFilVerwLagerImport.Name = "ucbDiv1BetrVerwFilVerwLagerImport";
            this.ucbDiv1BetrVerwFilVerwLagerImport.Size = new System.Drawing.Size(116, 23);
            this.ucbDiv1BetrVerwFilVerwLagerImport.TabIndex = 14;
            this.ucbDiv1BetrVerwFilVerwLagerImport.Text = "Lager-Import";
            // 
            // ucbDiv1BetrVerwBetrVerw
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Transparent;
            appearance23.FontData.BoldAsString = "True";
            appearance23.FontData.SizeInPoints = 10F;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BetrVerwBetrVerw.Appearance = appearance23;
            this.ucbDiv1BetrVerwBetrVerw.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwBetrVerw.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BetrVerwBetrVerw.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BetrVerwBetrVerw.Location = new System.Drawing.Point(9, 22);
            this.ucbDiv1BetrVerwBetrVerw.Name = "ucbDiv1BetrVerwBetrVerw";
            this.ucbDiv1BetrVerwBetrVerw.Size = new System.Drawing.Size(148, 25);
            this.ucbDiv1BetrVerwBetrVerw.TabIndex = 0;
            this.ucbDiv1BetrVerwBetrVerw.Text = "Betriebsverwaltung";
            this.ucbDiv1BetrVerwBetrVerw.CheckedChanged += new System.EventHandler(this.ucbDiv1BetrVerwBetrVerw_CheckedChanged);
            // 
            // rbDiv1BetrVerwFiliale
            // 
            this.rbDiv1BetrVerwFiliale.AutoSize = true;
            this.rbDiv1BetrVerwFiliale.Enabled = false;
            this.rbDiv1BetrVerwFiliale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDiv1BetrVerwFiliale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbDiv1BetrVerwFiliale.Location = new System.Drawing.Point(108, 80);
            this.rbDiv1BetrVerwFiliale.Name = "rbDiv1BetrVerwFiliale";
            this.rbDiv1BetrVerwFiliale.Size = new System.Drawing.Size(62, 20);
            this.rbDiv1BetrVerwFiliale.TabIndex = 5;
            this.rbDiv1BetrVerwFiliale.Text = "Filiale";
            this.rbDiv1BetrVerwFiliale.UseVisualStyleBackColor = true;
            this.rbDiv1BetrVerwFiliale.CheckedChanged += new System.EventHandler(this.rbDiv1BetrVerwFiliale_CheckedChanged);
            // 
            // ultraLabel2
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance24.TextHAlignAsString = "Center";
            this.ultraLabel2.Appearance = appearance24;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(583, 280);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "-";
            // 
            // ulblDiv1TischOeffnenVonBis
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblDiv1TischOeffnenVonBis.Appearance = appearance25;
            this.ulblDiv1TischOeffnenVonBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblDiv1TischOeffnenVonBis.Location = new System.Drawing.Point(12, 280);
            this.ulblDiv1TischOeffnenVonBis.Name = "ulblDiv1TischOeffnenVonBis";
            this.ulblDiv1TischOeffnenVonBis.Size = new System.Drawing.Size(425, 22);
            this.ulblDiv1TischOeffnenVonBis.TabIndex = 3;
            this.ulblDiv1TischOeffnenVonBis.Text = "Folgende Tische dürfen nur von einem Bediener geöffnet werden:";
            // 
            // uGroupBoxBedAbr
            // 
            this.uGroupBoxBedAbr.Controls.Add(this.tbDiv1BedAbrPfad);
            this.uGroupBoxBedAbr.Controls.Add(this.btnDiv1BedAbrSchichtInfo);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrSchicht);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrArtikeldetails);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrZusammenf);
            this.uGroupBoxBedAbr.Controls.Add(this.btnDiv1BedAbrPfadInfo);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrZimmerSumme);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrEingabe1x);
            this.uGroupBoxBedAbr.Controls.Add(this.btnDiv1BedAbrPfad);
            this.uGroupBoxBedAbr.Controls.Add(this.ultraLabel14);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrHausbel);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrBedEntg);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrIstbest);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrWG);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrDatei);
            this.uGroupBoxBedAbr.Controls.Add(this.ucbDiv1BedAbrStornos);
            this.uGroupBoxBedAbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxBedAbr.HeaderAppearance = appearance26;
            this.uGroupBoxBedAbr.Location = new System.Drawing.Point(12, 135);
            this.uGroupBoxBedAbr.Name = "uGroupBoxBedAbr";
            this.uGroupBoxBedAbr.Size = new System.Drawing.Size(958, 107);
            this.uGroupBoxBedAbr.TabIndex = 1;
            this.uGroupBoxBedAbr.Text = "Bedienerabrechnung";
            // 
            // tbDiv1BedAbrPfad
            // 
            this.tbDiv1BedAbrPfad.BackColor = System.Drawing.SystemColors.Window;
            this.tbDiv1BedAbrPfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiv1BedAbrPfad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbDiv1BedAbrPfad.Location = new System.Drawing.Point(342, 75);
            this.tbDiv1BedAbrPfad.MaxLength = 128;
            this.tbDiv1BedAbrPfad.Name = "tbDiv1BedAbrPfad";
            this.tbDiv1BedAbrPfad.Size = new System.Drawing.Size(455, 22);
            this.tbDiv1BedAbrPfad.TabIndex = 13;
            this.tbDiv1BedAbrPfad.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDiv1BedAbrPfad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDiv1BedAbrPfad.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDiv1BedAbrPfad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // btnDiv1BedAbrSchichtInfo
            // 
            this.btnDiv1BedAbrSchichtInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiv1BedAbrSchichtInfo.Image = global::QUANERIX.Properties.Resources.ico_info;
            this.btnDiv1BedAbrSchichtInfo.Location = new System.Drawing.Point(803, 38);
            this.btnDiv1BedAbrSchichtInfo.Name = "btnDiv1BedAbrSchichtInfo";
            this.btnDiv1BedAbrSchichtInfo.Size = new System.Drawing.Size(30, 30);
            this.btnDiv1BedAbrSchichtInfo.TabIndex = 10;
            this.btnDiv1BedAbrSchichtInfo.UseVisualStyleBackColor = true;
            this.btnDiv1BedAbrSchichtInfo.Click += new System.EventHandler(this.btnDiv1BedAbrSchichtInfo_Click);
            // 
            // ucbDiv1BedAbrSchicht
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BackColor2 = System.Drawing.Color.Transparent;
            appearance27.FontData.BoldAsString = "True";
            appearance27.FontData.SizeInPoints = 8F;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BedAbrSchicht.Appearance = appearance27;
            this.ucbDiv1BedAbrSchicht.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrSchicht.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrSchicht.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv1BedAbrSchicht.Location = new System.Drawing.Point(683, 43);
            this.ucbDiv1BedAbrSchicht.Name = "ucbDiv1BedAbrSchicht";
            this.ucbDiv1BedAbrSchicht.Size = new System.Drawing.Size(114, 22);
            this.ucbDiv1BedAbrSchicht.TabIndex = 9;
            this.ucbDiv1BedAbrSchicht.Text = "2-Schicht-Modus";
            // 
            // ucbDiv1BedAbrArtikeldetails
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.BackColor2 = System.Drawing.Color.Transparent;
            appearance28.FontData.BoldAsString = "False";
            appearance28.FontData.SizeInPoints = 8F;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv1BedAbrArtikeldetails.Appearance = appearance28;
            this.ucbDiv1BedAbrArtikeldetails.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrArtikeldetails.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv1BedAbrArtikeldetails.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
        }
    }
}
