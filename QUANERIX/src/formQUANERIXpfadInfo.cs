/*
 * Fixed-size dialog without an icon, centred on its parent, that shows a short note on entering
 * paths. Enter or OK closes it with DialogResult OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUANERIX
{
    /// <summary>
    /// Hinweis zur Eingabe der Pfade; wird von den Info-Knöpfen neben den Pfadfeldern geöffnet.
    /// </summary>
    public partial class formQUANERIXpfadInfo : Form
    {
        private Label lblInfo;
        private Button btnOK;

        public formQUANERIXpfadInfo()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(420, 90);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Der Pfad wird mit dem Knopf daneben ausgewählt oder direkt eingetragen.\n"
                + "Beim Speichern wird ein fehlendes '\\' am Ende angefügt.\n"
                + "Ein leeres Feld bedeutet: kein Pfad.";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(312, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 40);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // formQUANERIXpfadInfo
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(444, 162);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formQUANERIXpfadInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pfade";
            this.ResumeLayout(false);
        }
    }
}
