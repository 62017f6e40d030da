using Infragistics.Win.UltraWinEditors;

namespace AlmeDex.Forms
{
    partial class frmHauptmaske
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            this.frmHauptmaske_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblArbeitsstation = new System.Windows.Forms.Panel();
            this.lblProgrammname = new System.Windows.Forms.Label();
            this.lblWS = new System.Windows.Forms.Label();
            this.lblfaname = new System.Windows.Forms.Label();
            this.lblUhrzeit = new System.Windows.Forms.Label();
            this.lblTagesdatum = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnShutdown = new Infragistics.Win.Misc.UltraButton();
            this.btnRestart = new Infragistics.Win.Misc.UltraButton();
            this.btnPassword = new Infragistics.Win.Misc.UltraButton();
            this.btnBeenden = new Infragistics.Win.Misc.UltraButton();
            this.btnBoniermaske = new Infragistics.Win.Misc.UltraButton();
            this.btnTagesabschluss = new Infragistics.Win.Misc.UltraButton();
            this.btnBedienerabrechnung = new Infragistics.Win.Misc.UltraButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.stammdatenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.belegtnummernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwörterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.einstellungAllgemeinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenProArbeitsplatzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tischKontogruppenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.betriebeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lagerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.bedienerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.warenhauptgruppenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.warengruppenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kartenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.artikelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.währungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.steuertabelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zahlungsartenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interneKontenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chipverwaltungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chipgruppenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chipdetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gutscheinverwaltungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gästeKundenkarteiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lieferantenkarteiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auswertungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tagesabschlussToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.protokollToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arbeitszeitauswertungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.warengruppenstatistikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.artikelstatistikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.steuerauswertungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tischKontogruppenstatistikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zahlungsaufstellungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monatsAuswertungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bestellungEinkaufToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bestellungBuchungEinkaufToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inventurlisteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lagerkorrekturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bestandAbspeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.istBestandEintragenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.differenzenlisteSollIstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.differenzKorrigierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bestellvorschlagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kassabuchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfsprogrammeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verbuchungInsHoteljournalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kassenartikelHotelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protokollbearbeitungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zusammenhängenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.übertragenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diverseProgrammeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.frmHauptmaske_Fill_Panel.ClientArea.SuspendLayout();
            this.frmHauptmaske_Fill_Panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.lblArbeitsstation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // frmHauptmaske_Fill_Panel
            // 
            // 
            // frmHauptmaske_Fill_Panel.ClientArea
            // 
            this.frmHauptmaske_Fill_Panel.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.frmHauptmaske_Fill_Panel.ClientArea.Controls.Add(this.menuStrip1);
            this.frmHauptmaske_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmHauptmaske_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmHauptmaske_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.frmHauptmaske_Fill_Panel.Name = "frmHauptmaske_Fill_Panel";
            this.frmHauptmaske_Fill_Panel.Size = new System.Drawing.Size(1008, 730);
            this.frmHauptmaske_Fill_Panel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 79.19922F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.80078F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1008, 706);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblArbeitsstation);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 700);
            this.panel1.TabIndex = 1;
            // 
            // lblArbeitsstation
            // 
            this.lblArbeitsstation.Controls.Add(this.lblProgrammname);
            this.lblArbeitsstation.Controls.Add(this.lblWS);
            this.lblArbeitsstation.Controls.Add(this.lblfaname);
            this.lblArbeitsstation.Controls.Add(this.lblUhrzeit);
            this.lblArbeitsstation.Controls.Add(this.lblTagesdatum);
            this.lblArbeitsstation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblArbeitsstation.Location = new System.Drawing.Point(0, 590);
            this.lblArbeitsstation.Name = "lblArbeitsstation";
            this.lblArbeitsstation.Size = new System.Drawing.Size(792, 110);
            this.lblArbeitsstation.TabIndex = 1;
            // 
            // lblProgrammname
            // 
            this.lblProgrammname.AutoSize = true;
            this.lblProgrammname.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgrammname.Location = new System.Drawing.Point(6, 6);
            this.lblProgrammname.Name = "lblProgrammname";
            this.lblProgrammname.Size = new System.Drawing.Size(57, 20);
            this.lblProgrammname.TabIndex = 9;
            this.lblProgrammname.Text = "label1";
            // 
            // lblWS
            // 
            this.lblWS.AutoSize = true;
            this.lblWS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWS.Location = new System.Drawing.Point(6, 80);
            this.lblWS.Name = "lblWS";
            this.lblWS.Size = new System.Drawing.Size(57, 20);
            this.lblWS.TabIndex = 8;
            this.lblWS.Text = "label1";
            // 
            // lblfaname
            // 
            this.lblfaname.AutoSize = true;
            this.lblfaname.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfaname.Location = new System.Drawing.Point(6, 43);
            this.lblfaname.Name = "lblfaname";
            this.lblfaname.Size = new System.Drawing.Size(57, 20);
            this.lblfaname.TabIndex = 7;
            this.lblfaname.Text = "label1";
            this.lblfaname.Click += new System.EventHandler(this.lblfaname_Click);
            // 
            // lblUhrzeit
            // 
            this.lblUhrzeit.AutoSize = true;
            this.lblUhrzeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUhrzeit.Location = new System.Drawing.Point(608, 6);
            this.lblUhrzeit.Name = "lblUhrzeit";
            this.lblUhrzeit.Size = new System.Drawing.Size(57, 20);
            this.lblUhrzeit.TabIndex = 6;
            this.lblUhrzeit.Text = "label1";
            // 
            // lblTagesdatum
            // 
            this.lblTagesdatum.AutoSize = true;
            this.lblTagesdatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTagesdatum.Location = new System.Drawing.Point(381, 6);
            this.lblTagesdatum.Name = "lblTagesdatum";
            this.lblTagesdatum.Size = new System.Drawing.Size(57, 20);
            this.lblTagesdatum.TabIndex = 5;
            this.lblTagesdatum.Text = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(792, 616);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnShutdown);
            this.panel3.Controls.Add(this.btnRestart);
            this.panel3.Controls.Add(this.btnPassword);
            this.panel3.Controls.Add(this.btnBeenden);
            this.panel3.Controls.Add(this.btnBoniermaske);
            this.panel3.Controls.Add(this.btnTagesabschluss);
            this.panel3.Controls.Add(this.btnBedienerabrechnung);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(801, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(204, 700);
            this.panel3.TabIndex = 2;
            this.panel3.Resize += new System.EventHandler(this.panel3_Resize);
            // 
            // btnShutdown
            // 
            appearance85.BackColor = System.Drawing.Color.Crimson;
            appearance85.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.btnShutdown.Appearance = appearance85;
            this.btnShutdown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaBackButton;
            this.btnShutdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShutdown.Location = new System.Drawing.Point(0, 255);
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.Size = new System.Drawing.Size(204, 78);
            this.btnShutdown.TabIndex = 6;
            this.btnShutdown.Text = " Computer Herunterfahren";
            this.btnShutdown.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnShutdown.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnShutdown.Visible = false;
            this.btnShutdown.Click += new System.EventHandler(this.btnShutdown_Click);
            // 
            // btnRestart
            // 
            appearance169.BackColor = System.Drawing.Color.Crimson;
            appearance169.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.btnRestart.Appearance = appearance169;
            this.btnRestart.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaBackButton;
            this.btnRestart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestart.Location = new System.Drawing.Point(0, 339);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(204, 78);
            this.btnRestart.TabIndex = 5;
            this.btnRestart.Text = "Computer Neustart";
            this.btnRestart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnRestart.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnRestart.Visible = false;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // btnPassword
            // 
            appearance201.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance201.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.btnPassword.Appearance = appearance201;
            this.btnPassword.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaBackButton;
            this.btnPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPassword.Location = new System.Drawing.Point(0, 428);
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Size = new System.Drawing.Size(204, 78);
            this.btnPassword.TabIndex = 1;
            this.btnPassword.Text = "Passwort";
            this.btnPassword.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnPassword.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // btnBeenden
            // 
            appearance170.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance170.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.btnBeenden.Appearance = appearance170;
            this.btnBeenden.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaBackButton;
            this.btnBeenden.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBeenden.Location = new System.Drawing.Point(0, 512);
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.Size = new System.Drawing.Size(204, 78);
            this.btnBeenden.TabIndex = 0;
            this.btnBeenden.Text = "Beenden";
            this.btnBeenden.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnBeenden.Click += new System.EventHandler(this.btnBeenden_Click);
            // 
            // btnBoniermaske
            // 
            appearance33.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnBoniermaske.Appearance = appearance33;
            this.btnBoniermaske.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaBackButton;
            this.btnBoniermaske.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBoniermaske.Location = new System.Drawing.Point(0, 1);
            this.btnBoniermaske.Name = "btnBoniermaske";
            this.btnBoniermaske.Size = new System.Drawing.Size(204, 81);
            this.btnBoniermaske.TabIndex = 4;
            this.btnBoniermaske.Text = "Bonieren";
            this.btnBoniermaske.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnBoniermaske.Click += new System.EventHandler(this.btnBoniermaske_Click);
            // 
            // btnTagesabschluss
            // 
            appearance203.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance203.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnTagesabschluss.Appearance = appearance203;
            this.btnTagesabschluss.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaBackButton;
            this.btnTagesabschluss.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTagesabschluss.Location = new System.Drawing.Point(0, 172);
            this.btnTagesabschluss.Name = "btnTagesabschluss";
            this.btnTagesabschluss.Size = new System.Drawing.Size(204, 77);
            this.btnTagesabschluss.TabIndex = 2;
            this.btnTagesabschluss.Text = "Tagesabschluss";
            this.btnTagesabschluss.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnTagesabschluss.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnTagesabschluss.Click += new System.EventHandler(this.btnTagesabschluss_Click);
            // 
            // btnBedienerabrechnung
            // 
            appearance202.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnBedienerabrechnung.Appearance = appearance202;
            this.btnBedienerabrechnung.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaBackButton;
            this.btnBedienerabrechnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBedienerabrechnung.Location = new System.Drawing.Point(0, 88);
            this.btnBedienerabrechnung.Name = "btnBedienerabrechnung";
            this.btnBedienerabrechnung.Size = new System.Drawing.Size(204, 78);
            this.btnBedienerabrechnung.TabIndex = 3;
            this.btnBedienerabrechnung.Text = "Bedienerabrechnung";
            this.btnBedienerabrechnung.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnBedienerabrechnung.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnBedienerabrechnung.Click += new System.EventHandler(this.btnBedienerabrechnung_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stammdatenToolStripMenuItem,
            this.auswertungenToolStripMenuItem,
            this.lagerToolStripMenuItem,
            this.kassabuchToolStripMenuItem,
            this.hilfsprogrammeToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // stammdatenToolStripMenuItem
            // 
            this.stammdatenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.belegtnummernToolStripMenuItem,
            this.passwörterToolStripMenuItem,
            this.toolStripMenuItem1,
            this.einstellungAllgemeinToolStripMenuItem,
            this.einstellungenProArbeitsplatzToolStripMenuItem,
            this.tischKontogruppenToolStripMenuItem,
            this.betriebeToolStripMenuItem,
            this.lagerToolStripMenuItem1,
            this.toolStripMenuItem2,
            this.bedienerToolStripMenuItem,
            this.toolStripMenuItem4,
            this.warenhauptgruppenToolStripMenuItem,
            this.warengruppenToolStripMenuItem,
            this.kartenToolStripMenuItem,
            this.artikelToolStripMenuItem,
            this.toolStripMenuItem3,
            this.währungenToolStripMenuItem,
            this.steuertabelleToolStripMenuItem,
            this.zahlungsartenToolStripMenuItem,
            this.interneKontenToolStripMenuItem,
            this.chipverwaltungToolStripMenuItem,
            this.gutscheinverwaltungToolStripMenuItem,
            this.gästeKundenkarteiToolStripMenuItem,
            this.lieferantenkarteiToolStripMenuItem,
            this.toolStripMenuItem5,
            this.beendenToolStripMenuItem});
            this.stammdatenToolStripMenuItem.Name = "stammdatenToolStripMenuItem";
            this.stammdatenToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.stammdatenToolStripMenuItem.Text = "Stammdaten";
            // 
            // belegtnummernToolStripMenuItem
            // 
            this.belegtnummernToolStripMenuItem.Name = "belegtnummernToolStripMenuItem";
            this.belegtnummernToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.belegtnummernToolStripMenuItem.Tag = "0200";
            this.belegtnummernToolStripMenuItem.Text = "Belegnummern";
            this.belegtnummernToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // passwörterToolStripMenuItem
            // 
            this.passwörterToolStripMenuItem.Name = "passwörterToolStripMenuItem";
            this.passwörterToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.passwörterToolStripMenuItem.Tag = "0300";
            this.passwörterToolStripMenuItem.Text = "Passwörter";
            this.passwörterToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(228, 6);
            // 
            // einstellungAllgemeinToolStripMenuItem
            // 
            this.einstellungAllgemeinToolStripMenuItem.Name = "einstellungAllgemeinToolStripMenuItem";
            this.einstellungAllgemeinToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.einstellungAllgemeinToolStripMenuItem.Tag = "0400";
            this.einstellungAllgemeinToolStripMenuItem.Text = "Einstellung allgemein";
            this.einstellungAllgemeinToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // einstellungenProArbeitsplatzToolStripMenuItem
            // 
            this.einstellungenProArbeitsplatzToolStripMenuItem.Name = "einstellungenProArbeitsplatzToolStripMenuItem";
            this.einstellungenProArbeitsplatzToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.einstellungenProArbeitsplatzToolStripMenuItem.Tag = "0500";
            this.einstellungenProArbeitsplatzToolStripMenuItem.Text = "Einstellungen pro Arbeitsplatz";
            this.einstellungenProArbeitsplatzToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // tischKontogruppenToolStripMenuItem
            // 
            this.tischKontogruppenToolStripMenuItem.Name = "tischKontogruppenToolStripMenuItem";
            this.tischKontogruppenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.tischKontogruppenToolStripMenuItem.Tag = "0600";
            this.tischKontogruppenToolStripMenuItem.Text = "Tisch/Kontogruppen";
            this.tischKontogruppenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // betriebeToolStripMenuItem
            // 
            this.betriebeToolStripMenuItem.Name = "betriebeToolStripMenuItem";
            this.betriebeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.betriebeToolStripMenuItem.Tag = "0700";
            this.betriebeToolStripMenuItem.Text = "Betriebe";
            this.betriebeToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // lagerToolStripMenuItem1
            // 
            this.lagerToolStripMenuItem1.Name = "lagerToolStripMenuItem1";
            this.lagerToolStripMenuItem1.Size = new System.Drawing.Size(231, 22);
            this.lagerToolStripMenuItem1.Tag = "0800";
            this.lagerToolStripMenuItem1.Text = "Lager";
            this.lagerToolStripMenuItem1.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(228, 6);
            // 
            // bedienerToolStripMenuItem
            // 
            this.bedienerToolStripMenuItem.Name = "bedienerToolStripMenuItem";
            this.bedienerToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.bedienerToolStripMenuItem.Tag = "0900";
            this.bedienerToolStripMenuItem.Text = "Bediener";
            this.bedienerToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(228, 6);
            // 
            // warenhauptgruppenToolStripMenuItem
            // 
            this.warenhauptgruppenToolStripMenuItem.Name = "warenhauptgruppenToolStripMenuItem";
            this.warenhauptgruppenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.warenhauptgruppenToolStripMenuItem.Tag = "0950";
            this.warenhauptgruppenToolStripMenuItem.Text = "Warenhauptgruppen";
            this.warenhauptgruppenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // warengruppenToolStripMenuItem
            // 
            this.warengruppenToolStripMenuItem.Name = "warengruppenToolStripMenuItem";
            this.warengruppenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.warengruppenToolStripMenuItem.Tag = "1000";
            this.warengruppenToolStripMenuItem.Text = "Warengruppen";
            this.warengruppenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // kartenToolStripMenuItem
            // 
            this.kartenToolStripMenuItem.Name = "kartenToolStripMenuItem";
            this.kartenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.kartenToolStripMenuItem.Tag = "1100";
            this.kartenToolStripMenuItem.Text = "Karten";
            this.kartenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // artikelToolStripMenuItem
            // 
            this.artikelToolStripMenuItem.Name = "artikelToolStripMenuItem";
            this.artikelToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.artikelToolStripMenuItem.Tag = "1200";
            this.artikelToolStripMenuItem.Text = "Artikel";
            this.artikelToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(228, 6);
            // 
            // währungenToolStripMenuItem
            // 
            this.währungenToolStripMenuItem.Name = "währungenToolStripMenuItem";
            this.währungenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.währungenToolStripMenuItem.Tag = "1400";
            this.währungenToolStripMenuItem.Text = "Währungen";
            this.währungenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // steuertabelleToolStripMenuItem
            // 
            this.steuertabelleToolStripMenuItem.Name = "steuertabelleToolStripMenuItem";
            this.steuertabelleToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.steuertabelleToolStripMenuItem.Tag = "1500";
            this.steuertabelleToolStripMenuItem.Text = "Steuertabelle";
            this.steuertabelleToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // zahlungsartenToolStripMenuItem
            // 
            this.zahlungsartenToolStripMenuItem.Name = "zahlungsartenToolStripMenuItem";
            this.zahlungsartenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.zahlungsartenToolStripMenuItem.Tag = "1600";
            this.zahlungsartenToolStripMenuItem.Text = "Zahlungsarten";
            this.zahlungsartenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // interneKontenToolStripMenuItem
            // 
            this.interneKontenToolStripMenuItem.Name = "interneKontenToolStripMenuItem";
            this.interneKontenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.interneKontenToolStripMenuItem.Tag = "1700";
            this.interneKontenToolStripMenuItem.Text = "interne Konten";
            this.interneKontenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // chipverwaltungToolStripMenuItem
            // 
            this.chipverwaltungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chipgruppenToolStripMenuItem,
            this.chipdetailsToolStripMenuItem});
            this.chipverwaltungToolStripMenuItem.Name = "chipverwaltungToolStripMenuItem";
            this.chipverwaltungToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.chipverwaltungToolStripMenuItem.Text = "Chipverwaltung";
            // 
            // chipgruppenToolStripMenuItem
            // 
            this.chipgruppenToolStripMenuItem.Name = "chipgruppenToolStripMenuItem";
            this.chipgruppenToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.chipgruppenToolStripMenuItem.Tag = "1800";
            this.chipgruppenToolStripMenuItem.Text = "Chipgruppen";
            this.chipgruppenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // chipdetailsToolStripMenuItem
            // 
            this.chipdetailsToolStripMenuItem.Name = "chipdetailsToolStripMenuItem";
            this.chipdetailsToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.chipdetailsToolStripMenuItem.Tag = "1900";
            this.chipdetailsToolStripMenuItem.Text = "Chipdetails";
            this.chipdetailsToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // gutscheinverwaltungToolStripMenuItem
            // 
            this.gutscheinverwaltungToolStripMenuItem.Name = "gutscheinverwaltungToolStripMenuItem";
            this.gutscheinverwaltungToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.gutscheinverwaltungToolStripMenuItem.Tag = "1950";
            this.gutscheinverwaltungToolStripMenuItem.Text = "Gutscheine";
            this.gutscheinverwaltungToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // gästeKundenkarteiToolStripMenuItem
            // 
            this.gästeKundenkarteiToolStripMenuItem.Name = "gästeKundenkarteiToolStripMenuItem";
            this.gästeKundenkarteiToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.gästeKundenkarteiToolStripMenuItem.Tag = "2000";
            this.gästeKundenkarteiToolStripMenuItem.Text = "Gäste/Kundenkartei";
            this.gästeKundenkarteiToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // lieferantenkarteiToolStripMenuItem
            // 
            this.lieferantenkarteiToolStripMenuItem.Name = "lieferantenkarteiToolStripMenuItem";
            this.lieferantenkarteiToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.lieferantenkarteiToolStripMenuItem.Tag = "2100";
            this.lieferantenkarteiToolStripMenuItem.Text = "Lieferantenkartei";
            this.lieferantenkarteiToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(228, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.beendenToolStripMenuItem.Tag = "0100";
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // auswertungenToolStripMenuItem
            // 
            this.auswertungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tagesabschlussToolStripMenuItem,
            this.toolStripMenuItem6,
            this.protokollToolStripMenuItem,
            this.arbeitszeitauswertungToolStripMenuItem,
            this.toolStripMenuItem8,
            this.warengruppenstatistikToolStripMenuItem,
            this.artikelstatistikToolStripMenuItem,
            this.steuerauswertungToolStripMenuItem,
            this.tischKontogruppenstatistikToolStripMenuItem,
            this.zahlungsaufstellungToolStripMenuItem,
            this.monatsAuswertungenToolStripMenuItem});
            this.auswertungenToolStripMenuItem.Name = "auswertungenToolStripMenuItem";
            this.auswertungenToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
            this.auswertungenToolStripMenuItem.Text = "Auswertungen";
            // 
            // tagesabschlussToolStripMenuItem
            // 
            this.tagesabschlussToolStripMenuItem.Name = "tagesabschlussToolStripMenuItem";
            this.tagesabschlussToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.tagesabschlussToolStripMenuItem.Tag = "2400";
            this.tagesabschlussToolStripMenuItem.Text = "Tagesabschluss";
            this.tagesabschlussToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(221, 6);
            // 
            // protokollToolStripMenuItem
            // 
            this.protokollToolStripMenuItem.Name = "protokollToolStripMenuItem";
            this.protokollToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.protokollToolStripMenuItem.Tag = "2500";
            this.protokollToolStripMenuItem.Text = "Protokoll";
            this.protokollToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // arbeitszeitauswertungToolStripMenuItem
            // 
            this.arbeitszeitauswertungToolStripMenuItem.Name = "arbeitszeitauswertungToolStripMenuItem";
            this.arbeitszeitauswertungToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.arbeitszeitauswertungToolStripMenuItem.Tag = "2600";
            this.arbeitszeitauswertungToolStripMenuItem.Text = "Arbeitszeitauswertung";
            this.arbeitszeitauswertungToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(221, 6);
            // 
            // warengruppenstatistikToolStripMenuItem
            // 
            this.warengruppenstatistikToolStripMenuItem.Name = "warengruppenstatistikToolStripMenuItem";
            this.warengruppenstatistikToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.warengruppenstatistikToolStripMenuItem.Tag = "2700";
            this.warengruppenstatistikToolStripMenuItem.Text = "Warengruppenstatistik";
            this.warengruppenstatistikToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // artikelstatistikToolStripMenuItem
            // 
            this.artikelstatistikToolStripMenuItem.Name = "artikelstatistikToolStripMenuItem";
            this.artikelstatistikToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.artikelstatistikToolStripMenuItem.Tag = "2800";
            this.artikelstatistikToolStripMenuItem.Text = "Artikelstatistik";
            this.artikelstatistikToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // steuerauswertungToolStripMenuItem
            // 
            this.steuerauswertungToolStripMenuItem.Name = "steuerauswertungToolStripMenuItem";
            this.steuerauswertungToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.steuerauswertungToolStripMenuItem.Tag = "2900";
            this.steuerauswertungToolStripMenuItem.Text = "Steuerauswertung";
            this.steuerauswertungToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // tischKontogruppenstatistikToolStripMenuItem
            // 
            this.tischKontogruppenstatistikToolStripMenuItem.Name = "tischKontogruppenstatistikToolStripMenuItem";
            this.tischKontogruppenstatistikToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.tischKontogruppenstatistikToolStripMenuItem.Tag = "3000";
            this.tischKontogruppenstatistikToolStripMenuItem.Text = "Tisch/Kontogruppenstatistik";
            this.tischKontogruppenstatistikToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // zahlungsaufstellungToolStripMenuItem
            // 
            this.zahlungsaufstellungToolStripMenuItem.Name = "zahlungsaufstellungToolStripMenuItem";
            this.zahlungsaufstellungToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.zahlungsaufstellungToolStripMenuItem.Tag = "3200";
            this.zahlungsaufstellungToolStripMenuItem.Text = "Zahlungsaufstellung";
            this.zahlungsaufstellungToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // monatsAuswertungenToolStripMenuItem
            // 
            this.monatsAuswertungenToolStripMenuItem.Name = "monatsAuswertungenToolStripMenuItem";
            this.monatsAuswertungenToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.monatsAuswertungenToolStripMenuItem.Tag = "3210";
            this.monatsAuswertungenToolStripMenuItem.Text = "Monats-Auswertungen";
            this.monatsAuswertungenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // lagerToolStripMenuItem
            // 
            this.lagerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bestellungEinkaufToolStripMenuItem,
            this.bestellungBuchungEinkaufToolStripMenuItem,
            this.inventurlisteToolStripMenuItem,
            this.lagerkorrekturToolStripMenuItem,
            this.bestellvorschlagToolStripMenuItem});
            this.lagerToolStripMenuItem.Name = "lagerToolStripMenuItem";
            this.lagerToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.lagerToolStripMenuItem.Text = "Lager";
            // 
            // bestellungEinkaufToolStripMenuItem
            // 
            this.bestellungEinkaufToolStripMenuItem.Name = "bestellungEinkaufToolStripMenuItem";
            this.bestellungEinkaufToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.bestellungEinkaufToolStripMenuItem.Tag = "3250";
            this.bestellungEinkaufToolStripMenuItem.Text = "Bestellung";
            this.bestellungEinkaufToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // bestellungBuchungEinkaufToolStripMenuItem
            // 
            this.bestellungBuchungEinkaufToolStripMenuItem.Name = "bestellungBuchungEinkaufToolStripMenuItem";
            this.bestellungBuchungEinkaufToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.bestellungBuchungEinkaufToolStripMenuItem.Tag = "3300";
            this.bestellungBuchungEinkaufToolStripMenuItem.Text = "Buchung Einkauf";
            this.bestellungBuchungEinkaufToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // inventurlisteToolStripMenuItem
            // 
            this.inventurlisteToolStripMenuItem.Name = "inventurlisteToolStripMenuItem";
            this.inventurlisteToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.inventurlisteToolStripMenuItem.Tag = "3400";
            this.inventurlisteToolStripMenuItem.Text = "Inventurliste";
            this.inventurlisteToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // lagerkorrekturToolStripMenuItem
            // 
            this.lagerkorrekturToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bestandAbspeichernToolStripMenuItem,
            this.istBestandEintragenToolStripMenuItem,
            this.differenzenlisteSollIstToolStripMenuItem,
            this.differenzKorrigierenToolStripMenuItem});
            this.lagerkorrekturToolStripMenuItem.Name = "lagerkorrekturToolStripMenuItem";
            this.lagerkorrekturToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.lagerkorrekturToolStripMenuItem.Text = "Lagerkorrektur";
            // 
            // bestandAbspeichernToolStripMenuItem
            // 
            this.bestandAbspeichernToolStripMenuItem.Name = "bestandAbspeichernToolStripMenuItem";
            this.bestandAbspeichernToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.bestandAbspeichernToolStripMenuItem.Tag = "3500";
            this.bestandAbspeichernToolStripMenuItem.Text = "1. Bestand abspeichern";
            this.bestandAbspeichernToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // istBestandEintragenToolStripMenuItem
            // 
            this.istBestandEintragenToolStripMenuItem.Name = "istBestandEintragenToolStripMenuItem";
            this.istBestandEintragenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.istBestandEintragenToolStripMenuItem.Tag = "3600";
            this.istBestandEintragenToolStripMenuItem.Text = "2. Ist-Bestand eintragen";
            this.istBestandEintragenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // differenzenlisteSollIstToolStripMenuItem
            // 
            this.differenzenlisteSollIstToolStripMenuItem.Name = "differenzenlisteSollIstToolStripMenuItem";
            this.differenzenlisteSollIstToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.differenzenlisteSollIstToolStripMenuItem.Tag = "3700";
            this.differenzenlisteSollIstToolStripMenuItem.Text = "3. Differenzenliste Soll-Ist";
            this.differenzenlisteSollIstToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // differenzKorrigierenToolStripMenuItem
            // 
            this.differenzKorrigierenToolStripMenuItem.Name = "differenzKorrigierenToolStripMenuItem";
            this.differenzKorrigierenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.differenzKorrigierenToolStripMenuItem.Tag = "3800";
            this.differenzKorrigierenToolStripMenuItem.Text = "4. Differenz korrigieren";
            this.differenzKorrigierenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // bestellvorschlagToolStripMenuItem
            // 
            this.bestellvorschlagToolStripMenuItem.Name = "bestellvorschlagToolStripMenuItem";
            this.bestellvorschlagToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.bestellvorschlagToolStripMenuItem.Tag = "3900";
            this.bestellvorschlagToolStripMenuItem.Text = "Bestellvorschlag";
            this.bestellvorschlagToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // kassabuchToolStripMenuItem
            // 
            this.kassabuchToolStripMenuItem.Name = "kassabuchToolStripMenuItem";
            this.kassabuchToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.kassabuchToolStripMenuItem.Tag = "4000";
            this.kassabuchToolStripMenuItem.Text = "Kassabuch";
            this.kassabuchToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // hilfsprogrammeToolStripMenuItem
            // 
            this.hilfsprogrammeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verbuchungInsHoteljournalToolStripMenuItem,
            this.kassenartikelHotelToolStripMenuItem,
            this.protokollbearbeitungToolStripMenuItem,
            this.diverseProgrammeToolStripMenuItem});
            this.hilfsprogrammeToolStripMenuItem.Name = "hilfsprogrammeToolStripMenuItem";
            this.hilfsprogrammeToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.hilfsprogrammeToolStripMenuItem.Text = "Hilfsprogramme";
            // 
            // verbuchungInsHoteljournalToolStripMenuItem
            // 
            this.verbuchungInsHoteljournalToolStripMenuItem.Name = "verbuchungInsHoteljournalToolStripMenuItem";
            this.verbuchungInsHoteljournalToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.verbuchungInsHoteljournalToolStripMenuItem.Tag = "4100";
            this.verbuchungInsHoteljournalToolStripMenuItem.Text = "Verbuchung ins Hoteljournal";
            this.verbuchungInsHoteljournalToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // kassenartikelHotelToolStripMenuItem
            // 
            this.kassenartikelHotelToolStripMenuItem.Name = "kassenartikelHotelToolStripMenuItem";
            this.kassenartikelHotelToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.kassenartikelHotelToolStripMenuItem.Tag = "4200";
            this.kassenartikelHotelToolStripMenuItem.Text = "Kassenartikel-> Hotel";
            this.kassenartikelHotelToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // protokollbearbeitungToolStripMenuItem
            // 
            this.protokollbearbeitungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zusammenhängenToolStripMenuItem,
            this.übertragenToolStripMenuItem});
            this.protokollbearbeitungToolStripMenuItem.Name = "protokollbearbeitungToolStripMenuItem";
            this.protokollbearbeitungToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.protokollbearbeitungToolStripMenuItem.Text = "Protokollbearbeitung";
            // 
            // zusammenhängenToolStripMenuItem
            // 
            this.zusammenhängenToolStripMenuItem.Name = "zusammenhängenToolStripMenuItem";
            this.zusammenhängenToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.zusammenhängenToolStripMenuItem.Tag = "4300";
            this.zusammenhängenToolStripMenuItem.Text = "Zusammenhängen";
            this.zusammenhängenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // übertragenToolStripMenuItem
            // 
            this.übertragenToolStripMenuItem.Name = "übertragenToolStripMenuItem";
            this.übertragenToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.übertragenToolStripMenuItem.Tag = "4400";
            this.übertragenToolStripMenuItem.Text = "Übertragen";
            this.übertragenToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // diverseProgrammeToolStripMenuItem
            // 
            this.diverseProgrammeToolStripMenuItem.Name = "diverseProgrammeToolStripMenuItem";
            this.diverseProgrammeToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.diverseProgrammeToolStripMenuItem.Tag = "4500";
            this.diverseProgrammeToolStripMenuItem.Text = "Diverse Programme";
            this.diverseProgrammeToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Tag = "INFO";
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.belegtnummernToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // slResizer1
            // 
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(1008, 730);
            this.slResizer1.BeforeResizeControl += new Klik.Windows.Forms.SizeLib.v3.SLResizer.BeforeResizeControlEventHandler(this.slResizer1_BeforeResizeControl_1);
            this.slResizer1.AfterResize += new Klik.Windows.Forms.SizeLib.v3.SLResizer.AfterResizeEventHandler(this.slResizer1_AfterResize);
            // 
            // frmHauptmaske
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.frmHauptmaske_Fill_Panel);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmHauptmaske";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHauptmaske_FormClosing);
            this.Load += new System.EventHandler(this.frmHauptmaske_Load);
            this.Shown += new System.EventHandler(this.frmHauptmaske_Shown);
            this.ResizeEnd += new System.EventHandler(this.frmHauptmaske_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.frmHauptmaske_LocationChanged);
            this.frmHauptmaske_Fill_Panel.ClientArea.ResumeLayout(false);
            this.frmHauptmaske_Fill_Panel.ClientArea.PerformLayout();
            this.frmHauptmaske_Fill_Panel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.lblArbeitsstation.ResumeLayout(false);
            this.lblArbeitsstation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraPanel frmHauptmaske_Fill_Panel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem stammdatenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem belegtnummernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem passwörterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einstellungAllgemeinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einstellungenProArbeitsplatzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tischKontogruppenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem betriebeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lagerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bedienerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem warengruppenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kartenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem artikelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem währungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem steuertabelleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zahlungsartenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interneKontenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chipverwaltungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chipgruppenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chipdetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gästeKundenkarteiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lieferantenkarteiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem auswertungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kassabuchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfsprogrammeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem tagesabschlussToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem protokollToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arbeitszeitauswertungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem warengruppenstatistikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem artikelstatistikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem steuerauswertungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tischKontogruppenstatistikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zahlungsaufstellungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bestellungBuchungEinkaufToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inventurlisteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lagerkorrekturToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bestandAbspeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem istBestandEintragenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem differenzenlisteSollIstToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem differenzKorrigierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bestellvorschlagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verbuchungInsHoteljournalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kassenartikelHotelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem protokollbearbeitungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zusammenhängenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem übertragenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diverseProgrammeToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel lblArbeitsstation;
        private System.Windows.Forms.Label lblUhrzeit;
        private System.Windows.Forms.Label lblTagesdatum;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnPassword;
        private Infragistics.Win.Misc.UltraButton btnBeenden;
        private Infragistics.Win.Misc.UltraButton btnBoniermaske;
        private Infragistics.Win.Misc.UltraButton btnTagesabschluss;
        private Infragistics.Win.Misc.UltraButton btnBedienerabrechnung;
        private System.Windows.Forms.Label lblfaname;
        private System.Windows.Forms.ToolStripMenuItem bestellungEinkaufToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monatsAuswertungenToolStripMenuItem;
        private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
        private System.Windows.Forms.Label lblWS;
        private System.Windows.Forms.ToolStripMenuItem warenhauptgruppenToolStripMenuItem;
        private System.Windows.Forms.Label lblProgrammname;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem gutscheinverwaltungToolStripMenuItem;
        private Infragistics.Win.Misc.UltraButton btnShutdown;
        private Infragistics.Win.Misc.UltraButton btnRestart;
    }
}
