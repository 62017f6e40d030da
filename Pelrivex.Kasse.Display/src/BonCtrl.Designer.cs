using System.Drawing;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using System.Diagnostics;

namespace Pelrivex.Kasse.Display
{
    public partial class BonCtrl : System.Windows.Forms.UserControl
    {

        //Das Steuerelement überschreibt den Löschvorgang, um die komponentenliste zu bereinigen.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Erforderlich für den Windows.Forms-Klassenkomponenten-Designer
        private System.ComponentModel.IContainer components = null;


        //Hinweis: Die folgende Prozedur ist für den Windows.Forms-Klassen-Komponenten-Designer erforderlich.
        //Sie kann mit dem Windows.Forms-Kompenenten-Designer bearbeitet werden.  
        //Bearbeiten Sie diese Prozedur nicht mit dem Code-Editor.

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblArbez = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.lblKellner = new System.Windows.Forms.Label();
            this.btnResData = new System.Windows.Forms.Button();
            this.btnTischAnz = new Infragistics.Win.Misc.UltraButton();
            this.btnDeletebon = new System.Windows.Forms.Button();
            this.btnSetBonStatus = new System.Windows.Forms.Button();
            this.lblBon = new System.Windows.Forms.Label();
            this.lblZeit = new System.Windows.Forms.Label();
            this.lstVBon = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblArbez
            // 
            this.lblArbez.AutoSize = true;
            this.lblArbez.Enabled = false;
            this.lblArbez.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblArbez.Location = new System.Drawing.Point(3, 30);
            this.lblArbez.Name = "lblArbez";
            this.lblArbez.Size = new System.Drawing.Size(0, 20);
            this.lblArbez.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetPartial;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lstVBon, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(299, 427);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Snow;
            this.panel1.Controls.Add(this.ultraButton2);
            this.panel1.Controls.Add(this.ultraButton1);
            this.panel1.Controls.Add(this.lblKellner);
            this.panel1.Controls.Add(this.btnResData);
            this.panel1.Controls.Add(this.btnTischAnz);
            this.panel1.Controls.Add(this.btnDeletebon);
            this.panel1.Controls.Add(this.btnSetBonStatus);
            this.panel1.Controls.Add(this.lblBon);
            this.panel1.Controls.Add(this.lblZeit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(287, 101);
            this.panel1.TabIndex = 8;
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(152, 51);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(132, 23);
            this.ultraButton2.TabIndex = 12;
            this.ultraButton2.Text = "BonNr zuweisen";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(152, 75);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(132, 23);
            this.ultraButton1.TabIndex = 11;
            this.ultraButton1.Text = "Nachricht";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // lblKellner
            // 
            this.lblKellner.AutoSize = true;
            this.lblKellner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblKellner.Location = new System.Drawing.Point(3, 77);
            this.lblKellner.Name = "lblKellner";
            this.lblKellner.Size = new System.Drawing.Size(56, 16);
            this.lblKellner.TabIndex = 10;
            this.lblKellner.Text = "Kellner";
            // 
            // btnResData
            // 
            this.btnResData.Location = new System.Drawing.Point(0, 75);
            this.btnResData.Name = "btnResData";
            this.btnResData.Size = new System.Drawing.Size(146, 25);
            this.btnResData.TabIndex = 9;
            this.btnResData.Text = "Reservierung";
            this.btnResData.UseVisualStyleBackColor = false;
            this.btnResData.Click += new System.EventHandler(this.btnResData_Click);
            // 
            // btnTischAnz
            // 
            appearance1.BackColor = System.Drawing.Color.Orange;
            appearance1.BackColor2 = System.Drawing.Color.Black;
            this.btnTischAnz.Appearance = appearance1;
            this.btnTischAnz.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnTischAnz.Location = new System.Drawing.Point(-2, -2);
            this.btnTischAnz.Name = "btnTischAnz";
            this.btnTischAnz.Size = new System.Drawing.Size(148, 27);
            this.btnTischAnz.TabIndex = 8;
            this.btnTischAnz.Text = "ultraButton1";
            this.btnTischAnz.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnDeletebon
            // 
            this.btnDeletebon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDeletebon.Location = new System.Drawing.Point(-2, 25);
            this.btnDeletebon.Name = "btnDeletebon";
            this.btnDeletebon.Size = new System.Drawing.Size(148, 24);
            this.btnDeletebon.TabIndex = 7;
            this.btnDeletebon.Text = "Bon löschen";
            this.btnDeletebon.UseVisualStyleBackColor = false;
            this.btnDeletebon.Click += new System.EventHandler(this.btnDeletebon_Click);
            // 
            // btnSetBonStatus
            // 
            this.btnSetBonStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSetBonStatus.Location = new System.Drawing.Point(-2, 48);
            this.btnSetBonStatus.Name = "btnSetBonStatus";
            this.btnSetBonStatus.Size = new System.Drawing.Size(148, 27);
            this.btnSetBonStatus.TabIndex = 4;
            this.btnSetBonStatus.Text = "Fertig";
            this.btnSetBonStatus.UseVisualStyleBackColor = false;
            this.btnSetBonStatus.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblBon
            // 
            this.lblBon.AutoSize = true;
            this.lblBon.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBon.Location = new System.Drawing.Point(152, 25);
            this.lblBon.Name = "lblBon";
            this.lblBon.Size = new System.Drawing.Size(53, 25);
            this.lblBon.TabIndex = 1;
            this.lblBon.Text = "Bon";
            // 
            // lblZeit
            // 
            this.lblZeit.AutoSize = true;
            this.lblZeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblZeit.ForeColor = System.Drawing.Color.Crimson;
            this.lblZeit.Location = new System.Drawing.Point(153, 5);
            this.lblZeit.Name = "lblZeit";
            this.lblZeit.Size = new System.Drawing.Size(36, 20);
            this.lblZeit.TabIndex = 3;
            this.lblZeit.Text = "Zeit";
            // 
            // lstVBon
            // 
            this.lstVBon.BackColor = System.Drawing.Color.OldLace;
            this.lstVBon.BackgroundImageTiled = true;
            this.lstVBon.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lstVBon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstVBon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lstVBon.FullRowSelect = true;
            this.lstVBon.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstVBon.Location = new System.Drawing.Point(6, 116);
            this.lstVBon.Name = "lstVBon";
            this.lstVBon.Size = new System.Drawing.Size(287, 314);
            this.lstVBon.TabIndex = 6;
            this.lstVBon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstVBon_MouseClick);
            this.lstVBon.UseCompatibleStateImageBehavior = false;
            this.lstVBon.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 230;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 1;
            // 
            // BonCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblArbez);
            this.Name = "BonCtrl";
            this.Size = new System.Drawing.Size(299, 427);
            this.Load += new System.EventHandler(this.BonCtrl_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblArbez;
        private System.Windows.Forms.Label lblBon;
        private System.Windows.Forms.Label lblZeit;
        private System.Windows.Forms.Button btnSetBonStatus;
        private System.Windows.Forms.ListView lstVBon;
        private System.Windows.Forms.Button btnDeletebon;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private Infragistics.Win.Misc.UltraButton btnTischAnz;
        private System.Windows.Forms.Button btnResData;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label lblKellner;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
    }
}
