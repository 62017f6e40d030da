namespace Reservierung
{
    partial class DboxZimmer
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DboxZimmer));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdTischnummer = new System.Windows.Forms.RadioButton();
            this.rdName = new System.Windows.Forms.RadioButton();
            this.rdZimmer = new System.Windows.Forms.RadioButton();
            this.dgZimmer = new System.Windows.Forms.DataGridView();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.stiZimmer = new Stimulsoft.Report.StiReport();
            this.stiTischKarte = new Stimulsoft.Report.StiReport();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.stiZimmerBon = new Stimulsoft.Report.StiReport();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZimmer)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(471, 695);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(233, 55);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(710, 695);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(233, 55);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdTischnummer);
            this.groupBox1.Controls.Add(this.rdName);
            this.groupBox1.Controls.Add(this.rdZimmer);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(12, 694);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 56);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sortierung";
            // 
            // rdTischnummer
            // 
            this.rdTischnummer.AutoSize = true;
            this.rdTischnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdTischnummer.Location = new System.Drawing.Point(268, 19);
            this.rdTischnummer.Name = "rdTischnummer";
            this.rdTischnummer.Size = new System.Drawing.Size(133, 24);
            this.rdTischnummer.TabIndex = 2;
            this.rdTischnummer.TabStop = true;
            this.rdTischnummer.Text = "Tischnummer";
            this.rdTischnummer.UseVisualStyleBackColor = true;
            this.rdTischnummer.CheckedChanged += new System.EventHandler(this.rdTischnummer_CheckedChanged);
            // 
            // rdName
            // 
            this.rdName.AutoSize = true;
            this.rdName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdName.Location = new System.Drawing.Point(141, 19);
            this.rdName.Name = "rdName";
            this.rdName.Size = new System.Drawing.Size(73, 24);
            this.rdName.TabIndex = 1;
            this.rdName.TabStop = true;
            this.rdName.Text = "Name";
            this.rdName.UseVisualStyleBackColor = true;
            this.rdName.CheckedChanged += new System.EventHandler(this.rdName_CheckedChanged);
            // 
            // rdZimmer
            // 
            this.rdZimmer.AutoSize = true;
            this.rdZimmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdZimmer.Location = new System.Drawing.Point(10, 19);
            this.rdZimmer.Name = "rdZimmer";
            this.rdZimmer.Size = new System.Drawing.Size(86, 24);
            this.rdZimmer.TabIndex = 0;
            this.rdZimmer.TabStop = true;
            this.rdZimmer.Text = "Zimmer";
            this.rdZimmer.UseVisualStyleBackColor = true;
            this.rdZimmer.CheckedChanged += new System.EventHandler(this.rdZimmer_CheckedChanged);
            // 
            // dgZimmer
            // 
            this.dgZimmer.AllowUserToAddRows = false;
            this.dgZimmer.AllowUserToDeleteRows = false;
            this.dgZimmer.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgZimmer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgZimmer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgZimmer.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgZimmer.GridColor = System.Drawing.Color.Red;
            this.dgZimmer.Location = new System.Drawing.Point(0, 24);
            this.dgZimmer.MultiSelect = false;
            this.dgZimmer.Name = "dgZimmer";
            this.dgZimmer.ReadOnly = true;
            this.dgZimmer.RowTemplate.Height = 26;
            this.dgZimmer.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgZimmer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgZimmer.Size = new System.Drawing.Size(944, 623);
            this.dgZimmer.TabIndex = 39;
            this.dgZimmer.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgZimmer_CellContentClick);
            this.dgZimmer.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgZimmer_CellContentDoubleClick);
            this.dgZimmer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgZimmer_CellDoubleClick);
            this.dgZimmer.SelectionChanged += new System.EventHandler(this.dgZimmer_SelectionChanged);
            // 
            // btnPageDown
            // 
            this.btnPageDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPageDown.BackgroundImage")));
            this.btnPageDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageDown.Location = new System.Drawing.Point(948, 592);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(63, 54);
            this.btnPageDown.TabIndex = 38;
            this.btnPageDown.UseVisualStyleBackColor = true;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPageUp.BackgroundImage")));
            this.btnPageUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageUp.Location = new System.Drawing.Point(948, 24);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(63, 54);
            this.btnPageUp.TabIndex = 37;
            this.btnPageUp.UseVisualStyleBackColor = true;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // stiZimmer
            // 
            this.stiZimmer.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiZimmer.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiZimmer.ReportAlias = "Report";
            this.stiZimmer.ReportGuid = "2dc1e7e9ef8041949fe659f1b1a67b06";
            this.stiZimmer.ReportName = "Report";
            this.stiZimmer.ReportSource = resources.GetString("stiZimmer.ReportSource");
            this.stiZimmer.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiZimmer.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiZimmer.UseProgressInThread = false;
            // 
            // stiTischKarte
            // 
            this.stiTischKarte.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiTischKarte.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiTischKarte.ReportAlias = "Report";
            this.stiTischKarte.ReportGuid = "36bc92edccb640b997d029aec91e3d1a";
            this.stiTischKarte.ReportName = "Report";
            this.stiTischKarte.ReportSource = resources.GetString("stiTischKarte.ReportSource");
            this.stiTischKarte.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiTischKarte.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiTischKarte.UseProgressInThread = false;
            // 
            // printDialog1
            // 
            this.printDialog1.AllowPrintToFile = false;
            this.printDialog1.ShowNetwork = false;
            // 
            // stiZimmerBon
            // 
            this.stiZimmerBon.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiZimmerBon.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiZimmerBon.ReportAlias = "Report";
            this.stiZimmerBon.ReportGuid = "f2e3b2deaa4643d59e76bd42f68eca7b";
            this.stiZimmerBon.ReportName = "Report";
            this.stiZimmerBon.ReportSource = resources.GetString("stiZimmerBon.ReportSource");
            this.stiZimmerBon.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiZimmerBon.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiZimmerBon.UseProgressInThread = false;
            // 
            // DboxZimmer
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1022, 766);
            this.ControlBox = false;
            this.Controls.Add(this.dgZimmer);
            this.Controls.Add(this.btnPageDown);
            this.Controls.Add(this.btnPageUp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DboxZimmer";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DboxZimmer_FormClosing);
            this.Load += new System.EventHandler(this.DboxZimmer_Load);
            this.Shown += new System.EventHandler(this.DboxZimmer_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZimmer)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdTischnummer;
        private System.Windows.Forms.RadioButton rdName;
        private System.Windows.Forms.RadioButton rdZimmer;
        private System.Windows.Forms.Button btnPageDown;
        private System.Windows.Forms.Button btnPageUp;
        private System.Windows.Forms.DataGridView dgZimmer;
        private Stimulsoft.Report.StiReport stiZimmer;
        private Stimulsoft.Report.StiReport stiTischKarte;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Stimulsoft.Report.StiReport stiZimmerBon;
    }
}
