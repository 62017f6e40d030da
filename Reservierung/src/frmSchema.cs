/*
 * Displays a DataTable passed to the constructor in a grid; a schedule control also sits on the
 * form, overlapping the grid's lower area, and receives no data here.
 */
using System.Windows.Forms;

namespace Reservierung
{
    /// <summary>
    /// Testdlg für NewRes
    /// </summary>
    public class frmSchema : Form
    {
        System.ComponentModel.IContainer components = null;
        private DataGridView dataGridView1;
        private Dbi.WinControl.Schedule.dbiSchedule dbiSchedule1;

        public frmSchema(System.Data.DataTable dt)
        {
            InitializeComponent();
            // Binding must follow InitializeComponent, which creates the grid; before that call
            // the field is null.
            this.dataGridView1.DataSource = dt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region InitializeComponents
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dbiSchedule1 = new Dbi.WinControl.Schedule.dbiSchedule();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(48, 24);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(803, 497);
            this.dataGridView1.TabIndex = 0;
            // 
            // dbiSchedule1
            // 
            this.dbiSchedule1.BarSelectBackColor = System.Drawing.Color.Empty;
            this.dbiSchedule1.BarSelectBackColorTo = System.Drawing.Color.Empty;
            this.dbiSchedule1.BarSelectBorderColor = System.Drawing.Color.Empty;
            this.dbiSchedule1.BarSelectForeColor = System.Drawing.Color.Empty;
            this.dbiSchedule1.GuideSelectColor = System.Drawing.Color.Empty;
            this.dbiSchedule1.HeaderColor = System.Drawing.Color.Empty;
            this.dbiSchedule1.Location = new System.Drawing.Point(13, 401);
            this.dbiSchedule1.MaskColor = System.Drawing.Color.Empty;
            this.dbiSchedule1.Name = "dbiSchedule1";
            this.dbiSchedule1.RulerSelectColor = System.Drawing.Color.Empty;
            this.dbiSchedule1.Size = new System.Drawing.Size(700, 105);
            this.dbiSchedule1.TabIndex = 1;
            this.dbiSchedule1.Text = "dbiSchedule1";
            // 
            // frmSchema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 537);
            this.Controls.Add(this.dbiSchedule1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "frmSchema";
            this.Text = "frmSchema";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
