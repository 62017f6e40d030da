namespace AlmeDex
{
	partial class frmShowMessageBox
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
			this.btnNo = new System.Windows.Forms.Button();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.lblMessage = new System.Windows.Forms.TextBox();
			this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
			this.SuspendLayout();
			//
			// btnNo
			//
			this.btnNo.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnNo.Location = new System.Drawing.Point(700, 152);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new System.Drawing.Size(185, 58);
			this.btnNo.TabIndex = 0;
			this.btnNo.Text = "button1";
			this.btnNo.UseVisualStyleBackColor = false;
			this.btnNo.Visible = false;
			//
			// btnYes
			//
			this.btnYes.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnYes.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnYes.Location = new System.Drawing.Point(84, 152);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(185, 58);
			this.btnYes.TabIndex = 1;
			this.btnYes.Text = "button2";
			this.btnYes.UseVisualStyleBackColor = false;
			this.btnYes.Visible = false;
			//
			// btnOK
			//
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnOK.Location = new System.Drawing.Point(400, 152);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(185, 58);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "button2";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Visible = false;
			//
			// lblMessage
			//
			this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessage.Location = new System.Drawing.Point(87, 54);
			this.lblMessage.Multiline = true;
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.ReadOnly = true;
			this.lblMessage.Size = new System.Drawing.Size(799, 72);
			this.lblMessage.TabIndex = 4;
			//
			// slResizer1
			//
			this.slResizer1.MainContainer = this;
			this.slResizer1.MainContainerStartSize = new System.Drawing.Size(963, 225);
			//
			// frmShowMessageBox
			//
			this.ClientSize = new System.Drawing.Size(963, 225);
			this.ControlBox = false;
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnYes);
			this.Controls.Add(this.btnNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmShowMessageBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShowMessageBox_FormClosing);
			this.Shown += new System.EventHandler(this.frmShowMessageBox_Shown);
			((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
