/*
 * Shows a product-info dialog filled from the device's KasseDaten.Daten2 string, which
 * clsHelpFunc.SplittStringData splits into fields. While the dialog is open, the lock timer is
 * switched off; it is switched back on when the dialog closes. Each button writes its own command
 * word to the kasse file for the current workstation and then closes the form. Closing only goes
 * through after a button has set isClosingOK, so every other close request is cancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Windows.Documents;

namespace AlmeDex
{
	public class frmProduktInfo : Form
    {
        private PelrivexKasseDevice _MKD;
        private Button btnOK;
        private Label label1;
        private GroupBox groupBox1;
        private ListBox lstInfo;
        private Label lblPreis;
        private Label lblArnr;
        private Label lblArbez;
        private Label lblArbezLang;
        private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
        private Button btnBestand;
        private Button btnAusdruckInfo;
        /// <summary>
        /// Set to true just before Close() in a button handler; FormClosing checks it and then
        /// resets it to false in every case.
        /// </summary>
        private bool isClosingOK = false;

        private System.ComponentModel.IContainer components = null;

        public frmProduktInfo()
        {
            InitializeComponent(); clsHelpFunc.ResizeForms(this);
        }

        public frmProduktInfo(PelrivexKasseDevice mkd) : this()
        {
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // Field layout: [0] is a flag where "0" hides the Bestand button, [1] is the article
            // number, [2] the short name, [3] the long name, [4] the price in hundredths, and [5]
            // onward are info lines. There must be at least five fields, or the indexing below
            // throws.
            string[] tmp = clsHelpFunc.SplittStringData(mkd.KasseDaten.Daten2);
            if (_MKD.KasseDaten.SchlossAktiviert)
            {
                //Kasse - das Schloßmodul wird durch das Schloßtimer blockiert, wenn es überschritten wird.
                //Bei offenen Fenstern wird der Schloßtimer deaktiviert.Er soll KEINE Zusatzfenster schließen.                
                _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
            }
            if (tmp[0].Trim() == "0") btnBestand.Visible = false;
            // Parsing to int and back drops leading zeros, so "00123" shows as "123"; text that is
            // not numeric throws.
            lblArnr.Text = int.Parse(tmp[1].Trim()).ToString();
            lblArbez.Text = tmp[2].Trim();
            lblArbezLang.Text = tmp[3].Trim();
            if (!string.IsNullOrEmpty(tmp[4].Trim()))
            {
                // The price is stored in hundredths, so "1999" becomes 19.99 before it is
                // formatted; an empty field leaves the label's designer text in place.
                double d = double.Parse(tmp[4].Trim()) / 100;
                lblPreis.Text = clsHelpFunc.FormatDouble2(d);
            }
            lstInfo.Items.Clear();
            for (int i = 5; i < tmp.Length; i++)
            {
                // Empty entries are skipped, but entries that contain only whitespace are still
                // added, because they are not trimmed first.
                if (!string.IsNullOrEmpty(tmp[i]))
                {
                    lstInfo.Items.Add(tmp[i]);
                }
            }
            this.BackColor = clsVariablen.littleFormsColor;
        }

        private void keyboardhook_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and Return both act as OK, which sends "OK" and closes the form.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return)
            {
                btnOK_Click(sender, new EventArgs());
            }
        }

        private void frmInfo_Shown(object sender, EventArgs e)
        {
            isClosingOK = false;
            this.BringToFront();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void frmProduktInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close that no button started is refused; with ControlBox false, the buttons are
            // the intended way out.
            if (!isClosingOK) e.Cancel = true;
            else
            {
                if (_MKD.KasseDaten.SchlossAktiviert)
                {
                    //Kasse - das Schloßmodul wird durch das Schloßtimer blockiert, wenn es überschritten wird.
                    //Bei offenen Fenstern wird der Schloßtimer deaktiviert.Er soll KEINE Zusatzfenster schließen.    
                    _MKD.KasseDaten.TmSchlossTimer.Enabled = true;
                }
            }

            // Reset so that the next close attempt must again come from a button.
            isClosingOK = false;
        }

        private void frmProduktInfo_Load(object sender, EventArgs e)
        {
        }

        private void btnBestand_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("BESTAND", clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void btnAusdruckInfo_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("DRUCK-ARINFO", clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstInfo = new System.Windows.Forms.ListBox();
            this.lblPreis = new System.Windows.Forms.Label();
            this.lblArnr = new System.Windows.Forms.Label();
            this.lblArbez = new System.Windows.Forms.Label();
            this.lblArbezLang = new System.Windows.Forms.Label();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.btnBestand = new System.Windows.Forms.Button();
            this.btnAusdruckInfo = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(558, 448);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(278, 59);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(26, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 24;
            this.label1.Text = "Artikel";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstInfo);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(4, 142);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(848, 275);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Info";
            // 
            // lstInfo
            // 
            this.lstInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lstInfo.FormattingEnabled = true;
            this.lstInfo.ItemHeight = 20;
            this.lstInfo.Location = new System.Drawing.Point(3, 22);
            this.lstInfo.Name = "lstInfo";
            this.lstInfo.Size = new System.Drawing.Size(842, 250);
            this.lstInfo.TabIndex = 0;
            // 
            // lblPreis
            // 
            this.lblPreis.AutoSize = true;
            this.lblPreis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblPreis.Location = new System.Drawing.Point(473, 75);
            this.lblPreis.Name = "lblPreis";
            this.lblPreis.Size = new System.Drawing.Size(57, 20);
            this.lblPreis.TabIndex = 29;
            this.lblPreis.Text = "label5";
            // 
            // lblArnr
            // 
            this.lblArnr.AutoSize = true;
            this.lblArnr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblArnr.Location = new System.Drawing.Point(130, 75);
            this.lblArnr.Name = "lblArnr";
            this.lblArnr.Size = new System.Drawing.Size(57, 20);
            this.lblArnr.TabIndex = 30;
            this.lblArnr.Text = "label5";
            // 
            // lblArbez
            // 
            this.lblArbez.AutoSize = true;
            this.lblArbez.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblArbez.Location = new System.Drawing.Point(229, 75);
            this.lblArbez.Name = "lblArbez";
            this.lblArbez.Size = new System.Drawing.Size(57, 20);
            this.lblArbez.TabIndex = 31;
            this.lblArbez.Text = "label5";
            // 
            // lblArbezLang
            // 
            this.lblArbezLang.AutoSize = true;
            this.lblArbezLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblArbezLang.Location = new System.Drawing.Point(229, 113);
            this.lblArbezLang.Name = "lblArbezLang";
            this.lblArbezLang.Size = new System.Drawing.Size(57, 20);
            this.lblArbezLang.TabIndex = 32;
            this.lblArbezLang.Text = "label5";
            // 
            // slResizer1
            // 
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(838, 506);
            // 
            // btnBestand
            // 
            this.btnBestand.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnBestand.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnBestand.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBestand.Location = new System.Drawing.Point(560, 6);
            this.btnBestand.Name = "btnBestand";
            this.btnBestand.Size = new System.Drawing.Size(278, 59);
            this.btnBestand.TabIndex = 33;
            this.btnBestand.Text = "Bestand";
            this.btnBestand.UseVisualStyleBackColor = false;
            this.btnBestand.Click += new System.EventHandler(this.btnBestand_Click);
            // 
            // btnAusdruckInfo
            // 
            this.btnAusdruckInfo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAusdruckInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnAusdruckInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAusdruckInfo.Location = new System.Drawing.Point(274, 448);
            this.btnAusdruckInfo.Name = "btnAusdruckInfo";
            this.btnAusdruckInfo.Size = new System.Drawing.Size(278, 59);
            this.btnAusdruckInfo.TabIndex = 34;
            this.btnAusdruckInfo.Text = "Ausdruck";
            this.btnAusdruckInfo.UseVisualStyleBackColor = false;
            this.btnAusdruckInfo.Visible = false;
            this.btnAusdruckInfo.Click += new System.EventHandler(this.btnAusdruckInfo_Click);
            // 
            // frmProduktInfo
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(838, 506);
            this.ControlBox = false;
            this.Controls.Add(this.btnAusdruckInfo);
            this.Controls.Add(this.btnBestand);
            this.Controls.Add(this.lblArbezLang);
            this.Controls.Add(this.lblArbez);
            this.Controls.Add(this.lblArnr);
            this.Controls.Add(this.lblPreis);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProduktInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Produktinfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProduktInfo_FormClosing);
            this.Load += new System.EventHandler(this.frmProduktInfo_Load);
            this.Shown += new System.EventHandler(this.frmInfo_Shown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
