/*
 * Offers a choice when the program ends, through three link labels. The caller reads iRetVal once
 * the form has closed: 1 means export was confirmed, 2 means close without export, and 0 means
 * cancel or any other way of closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MobileInventurSymbol
{
	public class formBeenden : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.LinkLabel linkLabelAbbrechen;
		private System.Windows.Forms.LinkLabel linkLabelNichtExportieren;
		private System.Windows.Forms.LinkLabel linkLabelExportieren;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set to 0 in the constructor and changed only by the two handlers below.
		/// </summary>
		public int iRetVal;

		public formBeenden()
		{
			InitializeComponent();
			iRetVal = 0;
		}

		private void linkLabelExportieren_Click(object sender, System.EventArgs e)
		{
			// Button2 makes No the default answer; answering No returns early, so the form stays
			// open and iRetVal keeps its value.
			if (System.Windows.Forms.MessageBox.Show("Exportieren und beenden?", "", System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button2 ) == System.Windows.Forms.DialogResult.No)
                return;
            iRetVal = 1;
			this.Close();
		}

		private void linkLabelNichtExportieren_Click(object sender, System.EventArgs e)
		{
			iRetVal = 2;
			this.Close();
		}
		private void linkLabelAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.linkLabelAbbrechen = new System.Windows.Forms.LinkLabel();
            this.linkLabelNichtExportieren = new System.Windows.Forms.LinkLabel();
            this.linkLabelExportieren = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // linkLabelAbbrechen
            // 
            this.linkLabelAbbrechen.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.linkLabelAbbrechen.Location = new System.Drawing.Point(3, 207);
            this.linkLabelAbbrechen.Name = "linkLabelAbbrechen";
            this.linkLabelAbbrechen.Size = new System.Drawing.Size(231, 20);
            this.linkLabelAbbrechen.TabIndex = 8;
            this.linkLabelAbbrechen.Text = "Abbrechen (nicht beenden)";
            this.linkLabelAbbrechen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkLabelAbbrechen.Click += new System.EventHandler(this.linkLabelAbbrechen_Click);
            // 
            // linkLabelNichtExportieren
            // 
            this.linkLabelNichtExportieren.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.linkLabelNichtExportieren.Location = new System.Drawing.Point(3, 116);
            this.linkLabelNichtExportieren.Name = "linkLabelNichtExportieren";
            this.linkLabelNichtExportieren.Size = new System.Drawing.Size(234, 47);
            this.linkLabelNichtExportieren.TabIndex = 9;
            this.linkLabelNichtExportieren.Text = "Inventur NICHT exportieren (Programm kann wieder gestartet werden, um Inventur for" +
                "tzusetzen)";
            this.linkLabelNichtExportieren.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkLabelNichtExportieren.Click += new System.EventHandler(this.linkLabelNichtExportieren_Click);
            // 
            // linkLabelExportieren
            // 
            this.linkLabelExportieren.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.linkLabelExportieren.Location = new System.Drawing.Point(3, 13);
            this.linkLabelExportieren.Name = "linkLabelExportieren";
            this.linkLabelExportieren.Size = new System.Drawing.Size(234, 64);
            this.linkLabelExportieren.TabIndex = 10;
            this.linkLabelExportieren.Text = "Inventur exportieren (Programm kann erst wieder gestartet werden, wenn jetzige In" +
                "ventur verarbeitet wurde)";
            this.linkLabelExportieren.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkLabelExportieren.Click += new System.EventHandler(this.linkLabelExportieren_Click);
            // 
            // formBeenden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.linkLabelExportieren);
            this.Controls.Add(this.linkLabelNichtExportieren);
            this.Controls.Add(this.linkLabelAbbrechen);
            this.Menu = this.mainMenu1;
            this.Name = "formBeenden";
            this.Text = "Beenden";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
