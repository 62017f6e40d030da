namespace Pelrivex.Kasse.Display {
  partial class frmSendMessage {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.btnSend = new System.Windows.Forms.Button();
      this.dgKellner = new System.Windows.Forms.DataGridView();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.btnExit = new System.Windows.Forms.Button();
      this.chkAlle = new System.Windows.Forms.CheckBox();
      this.lblStatus = new System.Windows.Forms.Label();
      this.btnNewMessage = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.keyboardcontrol1 = new KeyboardClassLibrary.Keyboardcontrol();
      this.BtnMesSofort = new System.Windows.Forms.Button();
      this.btnMesSofort2 = new System.Windows.Forms.Button();
      this.btnMesSofort4 = new System.Windows.Forms.Button();
      this.btnMesSofort3 = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.dgKellner)).BeginInit();
      this.SuspendLayout();
      // 
      // btnSend
      // 
      this.btnSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSend.Location = new System.Drawing.Point(777, 251);
      this.btnSend.Name = "btnSend";
      this.btnSend.Size = new System.Drawing.Size(218, 60);
      this.btnSend.TabIndex = 0;
      this.btnSend.Text = "Senden";
      this.btnSend.UseVisualStyleBackColor = true;
      this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
      // 
      // dgKellner
      // 
      this.dgKellner.AllowUserToAddRows = false;
      this.dgKellner.AllowUserToDeleteRows = false;
      this.dgKellner.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
      this.dgKellner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgKellner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgKellner.GridColor = System.Drawing.SystemColors.ButtonFace;
      this.dgKellner.Location = new System.Drawing.Point(12, 56);
      this.dgKellner.Name = "dgKellner";
      this.dgKellner.ReadOnly = true;
      this.dgKellner.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgKellner.Size = new System.Drawing.Size(299, 236);
      this.dgKellner.TabIndex = 1;
      this.dgKellner.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKellner_CellContentClick);
      // 
      // textBox1
      // 
      this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox1.Location = new System.Drawing.Point(12, 12);
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(744, 26);
      this.textBox1.TabIndex = 2;
      // 
      // btnExit
      // 
      this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnExit.Location = new System.Drawing.Point(553, 251);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(218, 60);
      this.btnExit.TabIndex = 3;
      this.btnExit.Text = "Schließen";
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // chkAlle
      // 
      this.chkAlle.AutoSize = true;
      this.chkAlle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAlle.Location = new System.Drawing.Point(317, 56);
      this.chkAlle.Name = "chkAlle";
      this.chkAlle.Size = new System.Drawing.Size(198, 20);
      this.chkAlle.TabIndex = 4;
      this.chkAlle.Text = "Nachricht an alle senden";
      this.chkAlle.UseVisualStyleBackColor = true;
      this.chkAlle.CheckedChanged += new System.EventHandler(this.chkAlle_CheckedChanged);
      // 
      // lblStatus
      // 
      this.lblStatus.AutoSize = true;
      this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblStatus.Location = new System.Drawing.Point(329, 186);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(66, 24);
      this.lblStatus.TabIndex = 5;
      this.lblStatus.Text = "label1";
      // 
      // btnNewMessage
      // 
      this.btnNewMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnNewMessage.Location = new System.Drawing.Point(762, 4);
      this.btnNewMessage.Name = "btnNewMessage";
      this.btnNewMessage.Size = new System.Drawing.Size(65, 41);
      this.btnNewMessage.TabIndex = 6;
      this.btnNewMessage.Text = "C";
      this.btnNewMessage.UseVisualStyleBackColor = true;
      this.btnNewMessage.Click += new System.EventHandler(this.btnNewMessage_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(12, 296);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(269, 15);
      this.label1.TabIndex = 7;
      this.label1.Text = "Mit \"Strg\" können sie mehrere Bediener wählen!";
      // 
      // keyboardcontrol1
      // 
      this.keyboardcontrol1.KeyboardType = KeyboardClassLibrary.BoW.Standard;
      this.keyboardcontrol1.Location = new System.Drawing.Point(15, 319);
      this.keyboardcontrol1.Name = "keyboardcontrol1";
      this.keyboardcontrol1.Size = new System.Drawing.Size(980, 282);
      this.keyboardcontrol1.TabIndex = 8;
      this.keyboardcontrol1.UserKeyPressed += new KeyboardClassLibrary.KeyboardDelegate(this.keyboardcontrol1_UserKeyPressed);
      // 
      // BtnMesSofort
      // 
      this.BtnMesSofort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BtnMesSofort.Location = new System.Drawing.Point(552, 54);
      this.BtnMesSofort.Name = "BtnMesSofort";
      this.BtnMesSofort.Size = new System.Drawing.Size(206, 48);
      this.BtnMesSofort.TabIndex = 9;
      this.BtnMesSofort.UseVisualStyleBackColor = true;
      this.BtnMesSofort.Visible = false;
      this.BtnMesSofort.Click += new System.EventHandler(this.BtnMesSofort_Click);
      // 
      // btnMesSofort2
      // 
      this.btnMesSofort2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnMesSofort2.Location = new System.Drawing.Point(552, 106);
      this.btnMesSofort2.Name = "btnMesSofort2";
      this.btnMesSofort2.Size = new System.Drawing.Size(206, 48);
      this.btnMesSofort2.TabIndex = 10;
      this.btnMesSofort2.UseVisualStyleBackColor = true;
      this.btnMesSofort2.Visible = false;
      this.btnMesSofort2.Click += new System.EventHandler(this.BtnMesSofort_Click);
      // 
      // btnMesSofort4
      // 
      this.btnMesSofort4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnMesSofort4.Location = new System.Drawing.Point(764, 106);
      this.btnMesSofort4.Name = "btnMesSofort4";
      this.btnMesSofort4.Size = new System.Drawing.Size(206, 48);
      this.btnMesSofort4.TabIndex = 12;
      this.btnMesSofort4.UseVisualStyleBackColor = true;
      this.btnMesSofort4.Visible = false;
      this.btnMesSofort4.Click += new System.EventHandler(this.BtnMesSofort_Click);
      // 
      // btnMesSofort3
      // 
      this.btnMesSofort3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnMesSofort3.Location = new System.Drawing.Point(764, 54);
      this.btnMesSofort3.Name = "btnMesSofort3";
      this.btnMesSofort3.Size = new System.Drawing.Size(206, 48);
      this.btnMesSofort3.TabIndex = 11;
      this.btnMesSofort3.UseVisualStyleBackColor = true;
      this.btnMesSofort3.Visible = false;
      this.btnMesSofort3.Click += new System.EventHandler(this.BtnMesSofort_Click);
      // 
      // frmSendMessage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.LightSteelBlue;
      this.ClientSize = new System.Drawing.Size(1007, 613);
      this.Controls.Add(this.btnMesSofort4);
      this.Controls.Add(this.btnMesSofort3);
      this.Controls.Add(this.btnMesSofort2);
      this.Controls.Add(this.BtnMesSofort);
      this.Controls.Add(this.keyboardcontrol1);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnNewMessage);
      this.Controls.Add(this.lblStatus);
      this.Controls.Add(this.chkAlle);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.textBox1);
      this.Controls.Add(this.dgKellner);
      this.Controls.Add(this.btnSend);
      this.Name = "frmSendMessage";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Nachricht senden";
      this.Load += new System.EventHandler(this.frmSendMessage_Load);
      this.Shown += new System.EventHandler(this.frmSendMessage_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.dgKellner)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnSend;
    private System.Windows.Forms.DataGridView dgKellner;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.CheckBox chkAlle;
    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Button btnNewMessage;
    private System.Windows.Forms.Label label1;
    private KeyboardClassLibrary.Keyboardcontrol keyboardcontrol1;
    private System.Windows.Forms.Button BtnMesSofort;
    private System.Windows.Forms.Button btnMesSofort2;
    private System.Windows.Forms.Button btnMesSofort4;
    private System.Windows.Forms.Button btnMesSofort3;
  }
}
