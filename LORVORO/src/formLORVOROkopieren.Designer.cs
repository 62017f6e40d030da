namespace LORVORO
{
    partial class formLORVOROkopieren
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLORVOROkopieren));
            this.ulblKopieren = new Infragistics.Win.Misc.UltraLabel();
            this.ulblKopierenOK = new Infragistics.Win.Misc.UltraLabel();
            this.xtbNr = new XTextBox.XTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ulblKopieren
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblKopieren.Appearance = appearance1;
            this.ulblKopieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKopieren.Location = new System.Drawing.Point(12, 12);
            this.ulblKopieren.Name = "ulblKopieren";
            this.ulblKopieren.Size = new System.Drawing.Size(234, 23);
            this.ulblKopieren.TabIndex = 0;
            this.ulblKopieren.Text = "Kopiere Bediener";
            // 
            // ulblKopierenOK
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Green;
            this.ulblKopierenOK.Appearance = appearance2;
            this.ulblKopierenOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKopierenOK.Location = new System.Drawing.Point(12, 95);
            this.ulblKopierenOK.Name = "ulblKopierenOK";
            this.ulblKopierenOK.Size = new System.Drawing.Size(310, 39);
            this.ulblKopierenOK.TabIndex = 3;
            this.ulblKopierenOK.Visible = false;
            // 
            // xtbNr
            // 
            this.xtbNr.AcceptMinus = false;
            this.xtbNr.AcceptSpaces = false;
            this.xtbNr.BackColor = System.Drawing.SystemColors.Window;
            this.xtbNr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbNr.DigitsDecimal = 0;
            this.xtbNr.DigitsPredecimal = 4;
            this.xtbNr.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbNr.ErlaubteSonderzeichen")));
            this.xtbNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbNr.FormateNumericOnLeave = true;
            this.xtbNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbNr.Location = new System.Drawing.Point(252, 9);
            this.xtbNr.MaxLength = 0;
            this.xtbNr.Name = "xtbNr";
            this.xtbNr.NumericAcceptStringEmpty = false;
            this.xtbNr.ShortcutsEnabled = false;
            this.xtbNr.ShowGroupSeparator = false;
            this.xtbNr.Size = new System.Drawing.Size(70, 26);
            this.xtbNr.Suppress_0_Values = true;
            this.xtbNr.TabIndex = 1;
            this.xtbNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbNr_KeyDown);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(101, 54);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(133, 35);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // formLORVOROkopieren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(334, 158);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtbNr);
            this.Controls.Add(this.ulblKopierenOK);
            this.Controls.Add(this.ulblKopieren);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formLORVOROkopieren";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bediener kopieren";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulblKopieren;
        private Infragistics.Win.Misc.UltraLabel ulblKopierenOK;
        private XTextBox.XTextBox xtbNr;
        private System.Windows.Forms.Button btnOK;
    }
}
