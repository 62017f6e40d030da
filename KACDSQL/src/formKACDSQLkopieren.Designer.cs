namespace KACDSQL
{
  partial class formKACDSQLkopieren
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKACDSQLkopieren));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      this.ulblKopieren = new Infragistics.Win.Misc.UltraLabel();
      this.xtbChipVon = new XTextBox.XTextBox();
      this.xtbChipBis = new XTextBox.XTextBox();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
      this.btnOK = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // ulblKopieren
      // 
      appearance1.BackColor = System.Drawing.Color.Transparent;
      appearance1.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.ulblKopieren.Appearance = appearance1;
      this.ulblKopieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ulblKopieren.Location = new System.Drawing.Point(12, 12);
      this.ulblKopieren.Name = "ulblKopieren";
      this.ulblKopieren.Size = new System.Drawing.Size(293, 23);
      this.ulblKopieren.TabIndex = 4;
      this.ulblKopieren.Text = "Chip x kopieren auf";
      // 
      // xtbChipVon
      // 
      this.xtbChipVon.AcceptMinus = false;
      this.xtbChipVon.AcceptSpaces = false;
      this.xtbChipVon.BackColor = System.Drawing.SystemColors.Window;
      this.xtbChipVon.DigitsDecimal = 0;
      this.xtbChipVon.DigitsPredecimal = 18;
      this.xtbChipVon.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbChipVon.ErlaubteSonderzeichen")));
      this.xtbChipVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbChipVon.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbChipVon.FormateNumericOnLeave = true;
      this.xtbChipVon.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
      this.xtbChipVon.Location = new System.Drawing.Point(12, 41);
      this.xtbChipVon.MaxLength = 0;
      this.xtbChipVon.Name = "xtbChipVon";
      this.xtbChipVon.NumericAcceptStringEmpty = false;
      this.xtbChipVon.ShortcutsEnabled = false;
      this.xtbChipVon.ShowGroupSeparator = true;
      this.xtbChipVon.Size = new System.Drawing.Size(228, 26);
      this.xtbChipVon.Suppress_0_Values = false;
      this.xtbChipVon.TabIndex = 0;
      this.xtbChipVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.xtbChipVon.Enter += new System.EventHandler(this.textBox_Enter);
      this.xtbChipVon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
      this.xtbChipVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
      this.xtbChipVon.Leave += new System.EventHandler(this.textBox_Leave);
      this.xtbChipVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
      // 
      // xtbChipBis
      // 
      this.xtbChipBis.AcceptMinus = false;
      this.xtbChipBis.AcceptSpaces = false;
      this.xtbChipBis.BackColor = System.Drawing.SystemColors.Window;
      this.xtbChipBis.DigitsDecimal = 0;
      this.xtbChipBis.DigitsPredecimal = 18;
      this.xtbChipBis.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbChipBis.ErlaubteSonderzeichen")));
      this.xtbChipBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbChipBis.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbChipBis.FormateNumericOnLeave = true;
      this.xtbChipBis.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
      this.xtbChipBis.Location = new System.Drawing.Point(270, 41);
      this.xtbChipBis.MaxLength = 0;
      this.xtbChipBis.Name = "xtbChipBis";
      this.xtbChipBis.NumericAcceptStringEmpty = false;
      this.xtbChipBis.ShortcutsEnabled = false;
      this.xtbChipBis.ShowGroupSeparator = true;
      this.xtbChipBis.Size = new System.Drawing.Size(228, 26);
      this.xtbChipBis.Suppress_0_Values = false;
      this.xtbChipBis.TabIndex = 1;
      this.xtbChipBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.xtbChipBis.Enter += new System.EventHandler(this.textBox_Enter);
      this.xtbChipBis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
      this.xtbChipBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
      this.xtbChipBis.Leave += new System.EventHandler(this.textBox_Leave);
      this.xtbChipBis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
      // 
      // ultraLabel1
      // 
      appearance2.BackColor = System.Drawing.Color.Transparent;
      appearance2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      appearance2.TextHAlignAsString = "Center";
      this.ultraLabel1.Appearance = appearance2;
      this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraLabel1.Location = new System.Drawing.Point(246, 44);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(18, 23);
      this.ultraLabel1.TabIndex = 5;
      this.ultraLabel1.Text = "-";
      // 
      // ultraProgressBar1
      // 
      this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.ultraProgressBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
      this.ultraProgressBar1.Location = new System.Drawing.Point(11, 140);
      this.ultraProgressBar1.Name = "ultraProgressBar1";
      this.ultraProgressBar1.Size = new System.Drawing.Size(487, 15);
      this.ultraProgressBar1.Step = 5;
      this.ultraProgressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.SegmentedPartial;
      this.ultraProgressBar1.TabIndex = 3;
      this.ultraProgressBar1.Text = "[Formatted]";
      this.ultraProgressBar1.TextVisible = false;
      this.ultraProgressBar1.Visible = false;
      // 
      // btnOK
      // 
      this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnOK.Location = new System.Drawing.Point(189, 87);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(133, 35);
      this.btnOK.TabIndex = 6;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // formKACDSQLkopieren
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      this.ClientSize = new System.Drawing.Size(510, 178);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.ultraProgressBar1);
      this.Controls.Add(this.ultraLabel1);
      this.Controls.Add(this.xtbChipBis);
      this.Controls.Add(this.xtbChipVon);
      this.Controls.Add(this.ulblKopieren);
      this.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "formKACDSQLkopieren";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Chipdetails kopieren";
      this.Load += new System.EventHandler(this.formKACDSQLkopieren_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private Infragistics.Win.Misc.UltraLabel ulblKopieren;
    private XTextBox.XTextBox xtbChipVon;
    private XTextBox.XTextBox xtbChipBis;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
    private System.Windows.Forms.Button btnOK;
  }
}
