using System;
using Infragistics.Win.UltraWinGrid;

namespace KAWEBVSQL
{
	public partial class formKAWEBVSQL
	{
        private System.ComponentModel.IContainer components = null;

		//Component overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

        static public string sDecSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        static public string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbVKPreis = new System.Windows.Forms.CheckBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbBestMindSoll = new System.Windows.Forms.CheckBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbArtikelBezLang = new System.Windows.Forms.CheckBox();
            this.cbLiefAlleGrupp = new System.Windows.Forms.CheckBox();
            this.cbGebindeAufrunden = new System.Windows.Forms.CheckBox();
            this.rbLiefAlle = new System.Windows.Forms.RadioButton();
            this.ulblKassendatum = new Infragistics.Win.Misc.UltraLabel();
            this.rbLiefEinzeln = new System.Windows.Forms.RadioButton();
            this.uDropDownBtnLief = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uDropDownBtnLager = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAusgabe = new System.Windows.Forms.Button();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAusgabe = new System.Windows.Forms.Label();
            this.uceSort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
            this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
            this.upccLief = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.upccLager = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).BeginInit();
            this.uGroupBoxAusgabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSort)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Location = new System.Drawing.Point(6, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(990, 592);
            this.panel1.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Element;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.UltraFlat;
            this.ultraGroupBox1.Controls.Add(this.cbVKPreis);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.cbBestMindSoll);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.cbArtikelBezLang);
            this.ultraGroupBox1.Controls.Add(this.cbLiefAlleGrupp);
            this.ultraGroupBox1.Controls.Add(this.cbGebindeAufrunden);
            this.ultraGroupBox1.Controls.Add(this.rbLiefAlle);
            this.ultraGroupBox1.Controls.Add(this.ulblKassendatum);
            this.ultraGroupBox1.Controls.Add(this.rbLiefEinzeln);
            this.ultraGroupBox1.Controls.Add(this.uDropDownBtnLief);
            this.ultraGroupBox1.Controls.Add(this.uDropDownBtnLager);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(966, 568);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cbVKPreis
            // 
            this.cbVKPreis.AutoSize = true;
            this.cbVKPreis.BackColor = System.Drawing.Color.Transparent;
            this.cbVKPreis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVKPreis.Location = new System.Drawing.Point(29, 259);
            this.cbVKPreis.Name = "cbVKPreis";
            this.cbVKPreis.Size = new System.Drawing.Size(191, 20);
            this.cbVKPreis.TabIndex = 8;
            this.cbVKPreis.Text = "mit VK-Preis-1 bewerten";
            this.cbVKPreis.UseVisualStyleBackColor = false;
            // 
            // ultraLabel6
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(29, 405);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(900, 24);
            this.ultraLabel6.TabIndex = 13;
            this.ultraLabel6.Text = "(vgl. Stammdaten Artikel Bestände (nur bei Einkaufsartikeln): \'Fixe Lagerzuordnun" +
                "g: Gültig bei folgenden Arbeitsstationen\')";
            // 
            // ultraLabel5
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(29, 385);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(900, 24);
            this.ultraLabel5.TabIndex = 12;
            this.ultraLabel5.Text = "Beachten Sie auch, dass eine fixe Lagerzuordnung evt. nur an bestimmten Arbeitssta" +
                "tionen gilt.";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(29, 355);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(900, 24);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "Ist einem Einkaufsartikel ein fixes Lager zugeordnet, so wird nur dieses Lager UN" +
                "D das Hauptlager (0) berücksichtigt.";
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(29, 335);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(900, 24);
            this.ultraLabel3.TabIndex = 10;
            this.ultraLabel3.Text = "Für \'Einheiten pro Gebinde\' wird der Wert des ersten ausgewählten Lagers herangezo" +
                "gen.";
            // 
            // cbBestMindSoll
            // 
            this.cbBestMindSoll.AutoSize = true;
            this.cbBestMindSoll.BackColor = System.Drawing.Color.Transparent;
            this.cbBestMindSoll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBestMindSoll.Location = new System.Drawing.Point(29, 207);
            this.cbBestMindSoll.Name = "cbBestMindSoll";
            this.cbBestMindSoll.Size = new System.Drawing.Size(330, 20);
            this.cbBestMindSoll.TabIndex = 6;
            this.cbBestMindSoll.Text = "Bestand, Mindest- und Sollbestand anführen";
            this.cbBestMindSoll.UseVisualStyleBackColor = false;
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(29, 315);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(900, 24);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Bei Auswahl mehrerer Lager werden die Werte (Bestellmenge, Bestand, Mind.- und Sol" +
                "lbestand) aller Lager, die einen Bestellvorschlag auslösen, kumuliert.";
            // 
            // cbArtikelBezLang
            // 
            this.cbArtikelBezLang.AutoSize = true;
            this.cbArtikelBezLang.BackColor = System.Drawing.Color.Transparent;
            this.cbArtikelBezLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbArtikelBezLang.Location = new System.Drawing.Point(29, 233);
            this.cbArtikelBezLang.Name = "cbArtikelBezLang";
            this.cbArtikelBezLang.Size = new System.Drawing.Size(414, 20);
            this.cbArtikelBezLang.TabIndex = 7;
            this.cbArtikelBezLang.Text = "Artikel: \'Bezeichnung lang\' verwenden (wenn vorhanden)";
            this.cbArtikelBezLang.UseVisualStyleBackColor = false;
            // 
            // cbLiefAlleGrupp
            // 
            this.cbLiefAlleGrupp.AutoSize = true;
            this.cbLiefAlleGrupp.BackColor = System.Drawing.Color.Transparent;
            this.cbLiefAlleGrupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLiefAlleGrupp.Location = new System.Drawing.Point(175, 97);
            this.cbLiefAlleGrupp.Name = "cbLiefAlleGrupp";
            this.cbLiefAlleGrupp.Size = new System.Drawing.Size(170, 19);
            this.cbLiefAlleGrupp.TabIndex = 2;
            this.cbLiefAlleGrupp.Text = "gruppiert nach Lieferanten";
            this.cbLiefAlleGrupp.UseVisualStyleBackColor = false;
            // 
            // cbGebindeAufrunden
            // 
            this.cbGebindeAufrunden.AutoSize = true;
            this.cbGebindeAufrunden.BackColor = System.Drawing.Color.Transparent;
            this.cbGebindeAufrunden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGebindeAufrunden.Location = new System.Drawing.Point(29, 181);
            this.cbGebindeAufrunden.Name = "cbGebindeAufrunden";
            this.cbGebindeAufrunden.Size = new System.Drawing.Size(230, 20);
            this.cbGebindeAufrunden.TabIndex = 5;
            this.cbGebindeAufrunden.Text = "Auf ganze Gebinde aufrunden";
            this.cbGebindeAufrunden.UseVisualStyleBackColor = false;
            // 
            // rbLiefAlle
            // 
            this.rbLiefAlle.AutoSize = true;
            this.rbLiefAlle.BackColor = System.Drawing.Color.Transparent;
            this.rbLiefAlle.Checked = true;
            this.rbLiefAlle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLiefAlle.Location = new System.Drawing.Point(29, 96);
            this.rbLiefAlle.Name = "rbLiefAlle";
            this.rbLiefAlle.Size = new System.Drawing.Size(134, 20);
            this.rbLiefAlle.TabIndex = 1;
            this.rbLiefAlle.TabStop = true;
            this.rbLiefAlle.Text = "Alle Lieferanten";
            this.rbLiefAlle.UseVisualStyleBackColor = false;
            this.rbLiefAlle.CheckedChanged += new System.EventHandler(this.rbLiefAlle_CheckedChanged);
            // 
            // ulblKassendatum
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblKassendatum.Appearance = appearance7;
            this.ulblKassendatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKassendatum.Location = new System.Drawing.Point(29, 455);
            this.ulblKassendatum.Name = "ulblKassendatum";
            this.ulblKassendatum.Size = new System.Drawing.Size(208, 20);
            this.ulblKassendatum.TabIndex = 14;
            this.ulblKassendatum.Text = "Kassendatum";
            // 
            // rbLiefEinzeln
            // 
            this.rbLiefEinzeln.AutoSize = true;
            this.rbLiefEinzeln.BackColor = System.Drawing.Color.Transparent;
            this.rbLiefEinzeln.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLiefEinzeln.Location = new System.Drawing.Point(29, 124);
            this.rbLiefEinzeln.Name = "rbLiefEinzeln";
            this.rbLiefEinzeln.Size = new System.Drawing.Size(90, 20);
            this.rbLiefEinzeln.TabIndex = 3;
            this.rbLiefEinzeln.Text = "Lieferant:";
            this.rbLiefEinzeln.UseVisualStyleBackColor = false;
            // 
            // uDropDownBtnLief
            // 
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLief.Appearance = appearance8;
            this.uDropDownBtnLief.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Splitbutton;
            this.uDropDownBtnLief.Enabled = false;
            this.uDropDownBtnLief.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLief.Location = new System.Drawing.Point(175, 122);
            this.uDropDownBtnLief.Name = "uDropDownBtnLief";
            this.uDropDownBtnLief.Size = new System.Drawing.Size(239, 24);
            this.uDropDownBtnLief.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLief.TabIndex = 4;
            this.uDropDownBtnLief.Text = "Lieferant";
            // 
            // uDropDownBtnLager
            // 
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLager.Appearance = appearance9;
            this.uDropDownBtnLager.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Splitbutton;
            this.uDropDownBtnLager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLager.Location = new System.Drawing.Point(170, 26);
            this.uDropDownBtnLager.Name = "uDropDownBtnLager";
            this.uDropDownBtnLager.Size = new System.Drawing.Size(244, 24);
            this.uDropDownBtnLager.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLager.TabIndex = 0;
            this.uDropDownBtnLager.Text = "Lager";
            this.uDropDownBtnLager.ClosedUp += new System.EventHandler(this.uDropDownBtnLager_ClosedUp);
            // 
            // uGroupBoxAusgabe
            // 
            this.uGroupBoxAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.ultraLabel1);
            this.uGroupBoxAusgabe.Controls.Add(this.lblAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.uceSort);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            this.uGroupBoxAusgabe.Location = new System.Drawing.Point(335, 625);
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Size = new System.Drawing.Size(452, 93);
            this.uGroupBoxAusgabe.TabIndex = 1;
            // 
            // btnAusgabe
            // 
            this.btnAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAusgabe.Location = new System.Drawing.Point(218, 10);
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Size = new System.Drawing.Size(120, 47);
            this.btnAusgabe.TabIndex = 2;
            this.btnAusgabe.Text = "Ausgabe";
            this.btnAusgabe.UseVisualStyleBackColor = true;
            this.btnAusgabe.Click += new System.EventHandler(this.btnAusgabe_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(12, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Sortierung:";
            // 
            // lblAusgabe
            // 
            this.lblAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAusgabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblAusgabe.Location = new System.Drawing.Point(217, 66);
            this.lblAusgabe.Name = "lblAusgabe";
            this.lblAusgabe.Size = new System.Drawing.Size(219, 15);
            this.lblAusgabe.TabIndex = 5;
            // 
            // uceSort
            // 
            this.uceSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSort.Appearance = appearance11;
            this.uceSort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uceSort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSort.ItemAppearance = appearance12;
            valueListItem1.DataValue = ((short)(0));
            valueListItem1.DisplayText = "ArtikelNr";
            valueListItem2.DataValue = ((short)(1));
            valueListItem2.DisplayText = "ArtikelBezeichnung";
            this.uceSort.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uceSort.Location = new System.Drawing.Point(12, 33);
            this.uceSort.MaxDropDownItems = 20;
            this.uceSort.Name = "uceSort";
            this.uceSort.Size = new System.Drawing.Size(181, 24);
            this.uceSort.TabIndex = 1;
            // 
            // rbAusgabeDrucker
            // 
            this.rbAusgabeDrucker.AutoSize = true;
            this.rbAusgabeDrucker.BackColor = System.Drawing.Color.Transparent;
            this.rbAusgabeDrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAusgabeDrucker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbAusgabeDrucker.Location = new System.Drawing.Point(353, 34);
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Size = new System.Drawing.Size(68, 19);
            this.rbAusgabeDrucker.TabIndex = 4;
            this.rbAusgabeDrucker.TabStop = true;
            this.rbAusgabeDrucker.Text = "Drucker";
            this.rbAusgabeDrucker.UseVisualStyleBackColor = false;
            // 
            // rbAusgabeBildschirm
            // 
            this.rbAusgabeBildschirm.AutoSize = true;
            this.rbAusgabeBildschirm.BackColor = System.Drawing.Color.Transparent;
            this.rbAusgabeBildschirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAusgabeBildschirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbAusgabeBildschirm.Location = new System.Drawing.Point(353, 9);
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Size = new System.Drawing.Size(83, 19);
            this.rbAusgabeBildschirm.TabIndex = 3;
            this.rbAusgabeBildschirm.TabStop = true;
            this.rbAusgabeBildschirm.Text = "Bildschirm";
            this.rbAusgabeBildschirm.UseVisualStyleBackColor = false;
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new System.Drawing.Point(864, 635);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
            this.btnSchliessen.TabIndex = 2;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAWEBVSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.uGroupBoxAusgabe);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.MinimumSize = new System.Drawing.Size(1000, 180);
            this.Name = "formKAWEBVSQL";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " Bestellvorschlag";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAWEBVSQL_FormClosing);
            this.Load += new System.EventHandler(this.formKAWEBVSQL_Load);
            this.Shown += new System.EventHandler(this.formKAWEBVSQL_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).EndInit();
            this.uGroupBoxAusgabe.ResumeLayout(false);
            this.uGroupBoxAusgabe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSort)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
