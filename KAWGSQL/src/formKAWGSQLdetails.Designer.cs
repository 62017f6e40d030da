namespace KAWGSQL
{
    partial class formKAWGSQLdetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uGroupBox1 = new System.Windows.Forms.GroupBox();
            this.uGroupBoxEbenen = new System.Windows.Forms.GroupBox();
            this.lblNr = new System.Windows.Forms.Label();
            this.tbNr = new System.Windows.Forms.TextBox();
            this.lblBezeichnung = new System.Windows.Forms.Label();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.lblHauptgruppe = new System.Windows.Forms.Label();
            this.tbHauptgruppe = new System.Windows.Forms.TextBox();
            this.lblMwStKz = new System.Windows.Forms.Label();
            this.tbMwStKz = new System.Windows.Forms.TextBox();
            this.lblKonto = new System.Windows.Forms.Label();
            this.tbKonto = new System.Windows.Forms.TextBox();
            this.lblRabattartikel = new System.Windows.Forms.Label();
            this.tbRabattartikel = new System.Windows.Forms.TextBox();
            this.lblAufschlagartikel = new System.Windows.Forms.Label();
            this.tbAufschlagartikel = new System.Windows.Forms.TextBox();
            this.lblSammelbegriff = new System.Windows.Forms.Label();
            this.tbSammelbegriff = new System.Windows.Forms.TextBox();
            this.cbNichtAnzeigen = new System.Windows.Forms.CheckBox();
            this.lblEbene1 = new System.Windows.Forms.Label();
            this.tbEbene1 = new System.Windows.Forms.TextBox();
            this.lblEbene2 = new System.Windows.Forms.Label();
            this.tbEbene2 = new System.Windows.Forms.TextBox();
            this.lblEbene3 = new System.Windows.Forms.Label();
            this.tbEbene3 = new System.Windows.Forms.TextBox();
            this.lblEbene4 = new System.Windows.Forms.Label();
            this.tbEbene4 = new System.Windows.Forms.TextBox();
            this.lblEbene5 = new System.Windows.Forms.Label();
            this.tbEbene5 = new System.Windows.Forms.TextBox();
            this.lblEbene6 = new System.Windows.Forms.Label();
            this.tbEbene6 = new System.Windows.Forms.TextBox();
            this.lblEbene7 = new System.Windows.Forms.Label();
            this.tbEbene7 = new System.Windows.Forms.TextBox();
            this.lblEbene8 = new System.Windows.Forms.Label();
            this.tbEbene8 = new System.Windows.Forms.TextBox();
            this.lblEbene9 = new System.Windows.Forms.Label();
            this.tbEbene9 = new System.Windows.Forms.TextBox();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.uGroupBox1.SuspendLayout();
            this.uGroupBoxEbenen.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNr
            // 
            this.lblNr.Location = new System.Drawing.Point(16, 27);
            this.lblNr.Name = "lblNr";
            this.lblNr.Size = new System.Drawing.Size(190, 24);
            this.lblNr.TabIndex = 0;
            this.lblNr.Text = "Nr *";
            // 
            // tbNr
            // 
            this.tbNr.Location = new System.Drawing.Point(210, 24);
            this.tbNr.MaxLength = 9;
            this.tbNr.Name = "tbNr";
            this.tbNr.Size = new System.Drawing.Size(148, 26);
            this.tbNr.TabIndex = 1;
            this.tbNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblNr);
            this.uGroupBox1.Controls.Add(this.tbNr);
            // 
            // lblBezeichnung
            // 
            this.lblBezeichnung.Location = new System.Drawing.Point(16, 61);
            this.lblBezeichnung.Name = "lblBezeichnung";
            this.lblBezeichnung.Size = new System.Drawing.Size(190, 24);
            this.lblBezeichnung.TabIndex = 2;
            this.lblBezeichnung.Text = "Bezeichnung *";
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.Location = new System.Drawing.Point(210, 58);
            this.tbBezeichnung.MaxLength = 30;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(360, 26);
            this.tbBezeichnung.TabIndex = 3;
            this.tbBezeichnung.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBezeichnung.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBezeichnung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblBezeichnung);
            this.uGroupBox1.Controls.Add(this.tbBezeichnung);
            // 
            // lblHauptgruppe
            // 
            this.lblHauptgruppe.Location = new System.Drawing.Point(16, 95);
            this.lblHauptgruppe.Name = "lblHauptgruppe";
            this.lblHauptgruppe.Size = new System.Drawing.Size(190, 24);
            this.lblHauptgruppe.TabIndex = 4;
            this.lblHauptgruppe.Text = "Hauptgruppe";
            // 
            // tbHauptgruppe
            // 
            this.tbHauptgruppe.Location = new System.Drawing.Point(210, 92);
            this.tbHauptgruppe.MaxLength = 15;
            this.tbHauptgruppe.Name = "tbHauptgruppe";
            this.tbHauptgruppe.Size = new System.Drawing.Size(220, 26);
            this.tbHauptgruppe.TabIndex = 5;
            this.tbHauptgruppe.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbHauptgruppe.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbHauptgruppe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblHauptgruppe);
            this.uGroupBox1.Controls.Add(this.tbHauptgruppe);
            // 
            // lblMwStKz
            // 
            this.lblMwStKz.Location = new System.Drawing.Point(16, 129);
            this.lblMwStKz.Name = "lblMwStKz";
            this.lblMwStKz.Size = new System.Drawing.Size(190, 24);
            this.lblMwStKz.TabIndex = 6;
            this.lblMwStKz.Text = "MwSt-Kz";
            // 
            // tbMwStKz
            // 
            this.tbMwStKz.Location = new System.Drawing.Point(210, 126);
            this.tbMwStKz.MaxLength = 15;
            this.tbMwStKz.Name = "tbMwStKz";
            this.tbMwStKz.Size = new System.Drawing.Size(220, 26);
            this.tbMwStKz.TabIndex = 7;
            this.tbMwStKz.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbMwStKz.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbMwStKz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblMwStKz);
            this.uGroupBox1.Controls.Add(this.tbMwStKz);
            // 
            // lblKonto
            // 
            this.lblKonto.Location = new System.Drawing.Point(16, 163);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(190, 24);
            this.lblKonto.TabIndex = 8;
            this.lblKonto.Text = "Konto";
            // 
            // tbKonto
            // 
            this.tbKonto.Location = new System.Drawing.Point(210, 160);
            this.tbKonto.MaxLength = 20;
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(280, 26);
            this.tbKonto.TabIndex = 9;
            this.tbKonto.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKonto.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKonto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblKonto);
            this.uGroupBox1.Controls.Add(this.tbKonto);
            // 
            // lblRabattartikel
            // 
            this.lblRabattartikel.Location = new System.Drawing.Point(16, 197);
            this.lblRabattartikel.Name = "lblRabattartikel";
            this.lblRabattartikel.Size = new System.Drawing.Size(190, 24);
            this.lblRabattartikel.TabIndex = 10;
            this.lblRabattartikel.Text = "Rabattartikel";
            // 
            // tbRabattartikel
            // 
            this.tbRabattartikel.Location = new System.Drawing.Point(210, 194);
            this.tbRabattartikel.MaxLength = 15;
            this.tbRabattartikel.Name = "tbRabattartikel";
            this.tbRabattartikel.Size = new System.Drawing.Size(220, 26);
            this.tbRabattartikel.TabIndex = 11;
            this.tbRabattartikel.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbRabattartikel.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbRabattartikel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblRabattartikel);
            this.uGroupBox1.Controls.Add(this.tbRabattartikel);
            // 
            // lblAufschlagartikel
            // 
            this.lblAufschlagartikel.Location = new System.Drawing.Point(16, 231);
            this.lblAufschlagartikel.Name = "lblAufschlagartikel";
            this.lblAufschlagartikel.Size = new System.Drawing.Size(190, 24);
            this.lblAufschlagartikel.TabIndex = 12;
            this.lblAufschlagartikel.Text = "Aufschlagartikel";
            // 
            // tbAufschlagartikel
            // 
            this.tbAufschlagartikel.Location = new System.Drawing.Point(210, 228);
            this.tbAufschlagartikel.MaxLength = 15;
            this.tbAufschlagartikel.Name = "tbAufschlagartikel";
            this.tbAufschlagartikel.Size = new System.Drawing.Size(220, 26);
            this.tbAufschlagartikel.TabIndex = 13;
            this.tbAufschlagartikel.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbAufschlagartikel.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbAufschlagartikel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblAufschlagartikel);
            this.uGroupBox1.Controls.Add(this.tbAufschlagartikel);
            // 
            // lblSammelbegriff
            // 
            this.lblSammelbegriff.Location = new System.Drawing.Point(16, 265);
            this.lblSammelbegriff.Name = "lblSammelbegriff";
            this.lblSammelbegriff.Size = new System.Drawing.Size(190, 24);
            this.lblSammelbegriff.TabIndex = 14;
            this.lblSammelbegriff.Text = "Sammelbegriff";
            // 
            // tbSammelbegriff
            // 
            this.tbSammelbegriff.Location = new System.Drawing.Point(210, 262);
            this.tbSammelbegriff.MaxLength = 30;
            this.tbSammelbegriff.Name = "tbSammelbegriff";
            this.tbSammelbegriff.Size = new System.Drawing.Size(360, 26);
            this.tbSammelbegriff.TabIndex = 15;
            this.tbSammelbegriff.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbSammelbegriff.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbSammelbegriff.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblSammelbegriff);
            this.uGroupBox1.Controls.Add(this.tbSammelbegriff);
            // 
            // cbNichtAnzeigen
            // 
            this.cbNichtAnzeigen.Location = new System.Drawing.Point(16, 296);
            this.cbNichtAnzeigen.Name = "cbNichtAnzeigen";
            this.cbNichtAnzeigen.Size = new System.Drawing.Size(380, 24);
            this.cbNichtAnzeigen.TabIndex = 16;
            this.cbNichtAnzeigen.Text = "nicht anzeigen";
            this.uGroupBox1.Controls.Add(this.cbNichtAnzeigen);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(600, 336);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.TabStop = false;
            // 
            // lblEbene1
            // 
            this.lblEbene1.Location = new System.Drawing.Point(16, 27);
            this.lblEbene1.Name = "lblEbene1";
            this.lblEbene1.Size = new System.Drawing.Size(190, 24);
            this.lblEbene1.TabIndex = 0;
            this.lblEbene1.Text = "Ebene 1";
            // 
            // tbEbene1
            // 
            this.tbEbene1.Location = new System.Drawing.Point(210, 24);
            this.tbEbene1.MaxLength = 15;
            this.tbEbene1.Name = "tbEbene1";
            this.tbEbene1.Size = new System.Drawing.Size(220, 26);
            this.tbEbene1.TabIndex = 1;
            this.tbEbene1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEbene1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEbene1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBoxEbenen.Controls.Add(this.lblEbene1);
            this.uGroupBoxEbenen.Controls.Add(this.tbEbene1);
            // 
            // lblEbene2
            // 
            this.lblEbene2.Location = new System.Drawing.Point(16, 61);
            this.lblEbene2.Name = "lblEbene2";
            this.lblEbene2.Size = new System.Drawing.Size(190, 24);
            this.lblEbene2.TabIndex = 2;
            this.lblEbene2.Text = "Ebene 2";
            // 
            // tbEbene2
            // 
            this.tbEbene2.Location = new System.Drawing.Point(210, 58);
            this.tbEbene2.MaxLength = 15;
            this.tbEbene2.Name = "tbEbene2";
            this.tbEbene2.Size = new System.Drawing.Size(220, 26);
            this.tbEbene2.TabIndex = 3;
            this.tbEbene2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEbene2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEbene2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBoxEbenen.Controls.Add(this.lblEbene2);
            this.uGroupBoxEbenen.Controls.Add(this.tbEbene2);
            // 
            // lblEbene3
            // 
            this.lblEbene3.Location = new System.Drawing.Point(16, 95);
            this.lblEbene3.Name = "lblEbene3";
            this.lblEbene3.Size = new System.Drawing.Size(190, 24);
            this.lblEbene3.TabIndex = 4;
            this.lblEbene3.Text = "Ebene 3";
            // 
            // tbEbene3
            // 
            this.tbEbene3.Location = new System.Drawing.Point(210, 92);
            this.tbEbene3.MaxLength = 15;
            this.tbEbene3.Name = "tbEbene3";
            this.tbEbene3.Size = new System.Drawing.Size(220, 26);
            this.tbEbene3.TabIndex = 5;
            this.tbEbene3.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEbene3.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEbene3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBoxEbenen.Controls.Add(this.lblEbene3);
            this.uGroupBoxEbenen.Controls.Add(this.tbEbene3);
            // 
            // lblEbene4
            // 
            this.lblEbene4.Location = new System.Drawing.Point(16, 129);
            this.lblEbene4.Name = "lblEbene4";
            this.lblEbene4.Size = new System.Drawing.Size(190, 24);
            this.lblEbene4.TabIndex = 6;
            this.lblEbene4.Text = "Ebene 4";
            // 
            // tbEbene4
            // 
            this.tbEbene4.Location = new System.Drawing.Point(210, 126);
            this.tbEbene4.MaxLength = 15;
            this.tbEbene4.Name = "tbEbene4";
            this.tbEbene4.Size = new System.Drawing.Size(220, 26);
            this.tbEbene4.TabIndex = 7;
            this.tbEbene4.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEbene4.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEbene4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBoxEbenen.Controls.Add(this.lblEbene4);
            this.uGroupBoxEbenen.Controls.Add(this.tbEbene4);
            // 
            // lblEbene5
            // 
            this.lblEbene5.Location = new System.Drawing.Point(16, 163);
            this.lblEbene5.Name = "lblEbene5";
            this.lblEbene5.Size = new System.Drawing.Size(190, 24);
            this.lblEbene5.TabIndex = 8;
            this.lblEbene5.Text = "Ebene 5";
            // 
            // tbEbene5
            // 
            this.tbEbene5.Location = new System.Drawing.Point(210, 160);
            this.tbEbene5.MaxLength = 15;
            this.tbEbene5.Name = "tbEbene5";
            this.tbEbene5.Size = new System.Drawing.Size(220, 26);
            this.tbEbene5.TabIndex = 9;
            this.tbEbene5.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEbene5.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEbene5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBoxEbenen.Controls.Add(this.lblEbene5);
            this.uGroupBoxEbenen.Controls.Add(this.tbEbene5);
            // 
            // lblEbene6
            // 
            this.lblEbene6.Location = new System.Drawing.Point(16, 197);
            this.lblEbene6.Name = "lblEbene6";
            this.lblEbene6.Size = new System.Drawing.Size(190, 24);
            this.lblEbene6.TabIndex = 10;
            this.lblEbene6.Text = "Ebene 6";
            // 
            // tbEbene6
            // 
            this.tbEbene6.Location = new System.Drawing.Point(210, 194);
            this.tbEbene6.MaxLength = 15;
            this.tbEbene6.Name = "tbEbene6";
            this.tbEbene6.Size = new System.Drawing.Size(220, 26);
            this.tbEbene6.TabIndex = 11;
            this.tbEbene6.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEbene6.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEbene6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBoxEbenen.Controls.Add(this.lblEbene6);
            this.uGroupBoxEbenen.Controls.Add(this.tbEbene6);
            // 
            // lblEbene7
            // 
            this.lblEbene7.Location = new System.Drawing.Point(16, 231);
            this.lblEbene7.Name = "lblEbene7";
            this.lblEbene7.Size = new System.Drawing.Size(190, 24);
            this.lblEbene7.TabIndex = 12;
            this.lblEbene7.Text = "Ebene 7";
            // 
            // tbEbene7
            // 
            this.tbEbene7.Location = new System.Drawing.Point(210, 228);
            this.tbEbene7.MaxLength = 15;
            this.tbEbene7.Name = "tbEbene7";
            this.tbEbene7.Size = new System.Drawing.Size(220, 26);
            this.tbEbene7.TabIndex = 13;
            this.tbEbene7.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEbene7.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEbene7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBoxEbenen.Controls.Add(this.lblEbene7);
            this.uGroupBoxEbenen.Controls.Add(this.tbEbene7);
            // 
            // lblEbene8
            // 
            this.lblEbene8.Location = new System.Drawing.Point(16, 265);
            this.lblEbene8.Name = "lblEbene8";
            this.lblEbene8.Size = new System.Drawing.Size(190, 24);
            this.lblEbene8.TabIndex = 14;
            this.lblEbene8.Text = "Ebene 8";
            // 
            // tbEbene8
            // 
            this.tbEbene8.Location = new System.Drawing.Point(210, 262);
            this.tbEbene8.MaxLength = 15;
            this.tbEbene8.Name = "tbEbene8";
            this.tbEbene8.Size = new System.Drawing.Size(220, 26);
            this.tbEbene8.TabIndex = 15;
            this.tbEbene8.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEbene8.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEbene8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBoxEbenen.Controls.Add(this.lblEbene8);
            this.uGroupBoxEbenen.Controls.Add(this.tbEbene8);
            // 
            // lblEbene9
            // 
            this.lblEbene9.Location = new System.Drawing.Point(16, 299);
            this.lblEbene9.Name = "lblEbene9";
            this.lblEbene9.Size = new System.Drawing.Size(190, 24);
            this.lblEbene9.TabIndex = 16;
            this.lblEbene9.Text = "Ebene 9";
            // 
            // tbEbene9
            // 
            this.tbEbene9.Location = new System.Drawing.Point(210, 296);
            this.tbEbene9.MaxLength = 15;
            this.tbEbene9.Name = "tbEbene9";
            this.tbEbene9.Size = new System.Drawing.Size(220, 26);
            this.tbEbene9.TabIndex = 17;
            this.tbEbene9.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEbene9.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEbene9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBoxEbenen.Controls.Add(this.lblEbene9);
            this.uGroupBoxEbenen.Controls.Add(this.tbEbene9);
            // 
            // uGroupBoxEbenen
            // 
            this.uGroupBoxEbenen.Location = new System.Drawing.Point(12, 358);
            this.uGroupBoxEbenen.Name = "uGroupBoxEbenen";
            this.uGroupBoxEbenen.Size = new System.Drawing.Size(600, 336);
            this.uGroupBoxEbenen.TabIndex = 1;
            this.uGroupBoxEbenen.TabStop = false;
            this.uGroupBoxEbenen.Text = "Bedienerprozent";
            // 
            // btnNeu
            // 
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Location = new System.Drawing.Point(12, 704);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(118, 53);
            this.btnNeu.TabIndex = 2;
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Location = new System.Drawing.Point(136, 704);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(118, 53);
            this.btnSpeichern.TabIndex = 3;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Location = new System.Drawing.Point(494, 704);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(118, 53);
            this.btnSchliessen.TabIndex = 4;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAWGSQLdetails
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(624, 769);
            this.Controls.Add(this.uGroupBox1);
            this.Controls.Add(this.uGroupBoxEbenen);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formKAWGSQLdetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Warengruppen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formStammdatendetails_FormClosing);
            this.Shown += new System.EventHandler(this.formStammdatendetails_Shown);
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            this.uGroupBoxEbenen.ResumeLayout(false);
            this.uGroupBoxEbenen.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox uGroupBoxEbenen;
        private System.Windows.Forms.Label lblNr;
        private System.Windows.Forms.Label lblBezeichnung;
        private System.Windows.Forms.TextBox tbBezeichnung;
        private System.Windows.Forms.Label lblHauptgruppe;
        private System.Windows.Forms.TextBox tbHauptgruppe;
        private System.Windows.Forms.Label lblMwStKz;
        private System.Windows.Forms.TextBox tbMwStKz;
        private System.Windows.Forms.Label lblKonto;
        private System.Windows.Forms.TextBox tbKonto;
        private System.Windows.Forms.Label lblRabattartikel;
        private System.Windows.Forms.TextBox tbRabattartikel;
        private System.Windows.Forms.Label lblAufschlagartikel;
        private System.Windows.Forms.TextBox tbAufschlagartikel;
        private System.Windows.Forms.Label lblSammelbegriff;
        private System.Windows.Forms.TextBox tbSammelbegriff;
        private System.Windows.Forms.CheckBox cbNichtAnzeigen;
        private System.Windows.Forms.Label lblEbene1;
        private System.Windows.Forms.TextBox tbEbene1;
        private System.Windows.Forms.Label lblEbene2;
        private System.Windows.Forms.TextBox tbEbene2;
        private System.Windows.Forms.Label lblEbene3;
        private System.Windows.Forms.TextBox tbEbene3;
        private System.Windows.Forms.Label lblEbene4;
        private System.Windows.Forms.TextBox tbEbene4;
        private System.Windows.Forms.Label lblEbene5;
        private System.Windows.Forms.TextBox tbEbene5;
        private System.Windows.Forms.Label lblEbene6;
        private System.Windows.Forms.TextBox tbEbene6;
        private System.Windows.Forms.Label lblEbene7;
        private System.Windows.Forms.TextBox tbEbene7;
        private System.Windows.Forms.Label lblEbene8;
        private System.Windows.Forms.TextBox tbEbene8;
        private System.Windows.Forms.Label lblEbene9;
        private System.Windows.Forms.TextBox tbEbene9;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
