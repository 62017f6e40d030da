/*
 * Dialog for choosing one of five status codes for a ReservationData. The constructor preselects
 * the option matching its current Status; OK writes the chosen option's Tag back into that same
 * object and closes, while Cancel leaves it unchanged.
 */
using System;
using System.Windows.Forms;

namespace Reservierung
{
    public class frmStati : Form
    {
        private Infragistics.Win.Misc.UltraPanel ultraPanelStatus;
        private Button btnStatusOK;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ulOptStatus;
        private Button btnCancel;

        public ReservationData RData
        {
            get { return _rData; }
            set { _rData = value; }
        }
        /// <summary>
        /// Holds the caller's own object, so OK changes it directly.
        /// </summary>
        private ReservationData _rData = null;

        private System.ComponentModel.IContainer components = null;

        public frmStati()
        {
            InitializeComponent();
        }

        public frmStati(ReservationData rData)
            : this()
        {
            this._rData = rData;

            // Any other Status, including null, keeps the designer default CheckedIndex 0 (Offen).
            switch (rData.Status)
            {
                // Indexes follow the order of the items added in InitializeComponent.
                case "A": ulOptStatus.CheckedIndex = 0; break;
                case "N": ulOptStatus.CheckedIndex = 1; break;
                case "V": ulOptStatus.CheckedIndex = 2; break;
                case "U": ulOptStatus.CheckedIndex = 3; break;
                case "E": ulOptStatus.CheckedIndex = 4; break;
            }
          
        }

        private void btnStatusOK_Click(object sender, EventArgs e)
        {
            // Tag holds the same letter as DataValue, e.g. "V" for Verspätet; _rData must be set
            // first.
            _rData.Status = ulOptStatus.CheckedItem.Tag.ToString();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        #region IniyializeComponent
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.ultraPanelStatus = new Infragistics.Win.Misc.UltraPanel();
            this.ulOptStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.btnStatusOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ultraPanelStatus.ClientArea.SuspendLayout();
            this.ultraPanelStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulOptStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanelStatus
            // 
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulOptStatus);
            this.ultraPanelStatus.Location = new System.Drawing.Point(4, 12);
            this.ultraPanelStatus.Name = "ultraPanelStatus";
            this.ultraPanelStatus.Size = new System.Drawing.Size(315, 163);
            this.ultraPanelStatus.TabIndex = 42;
            // 
            // ulOptStatus
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ulOptStatus.Appearance = appearance1;
            this.ulOptStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulOptStatus.CheckedIndex = 0;
            this.ulOptStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ulOptStatus.ItemAppearance = appearance2;
            valueListItem1.DataValue = "A";
            valueListItem1.DisplayText = "Offen";
            valueListItem1.Tag = "A";
            valueListItem2.DataValue = "N";
            valueListItem2.DisplayText = "Angekommen";
            valueListItem2.Tag = "N";
            valueListItem3.DataValue = "V";
            valueListItem3.DisplayText = "Verspätet";
            valueListItem3.Tag = "V";
            valueListItem4.DataValue = "U";
            valueListItem4.DisplayText = "Überfällig";
            valueListItem4.Tag = "U";
            valueListItem5.DataValue = "E";
            valueListItem5.DisplayText = "Erledigt";
            valueListItem5.Tag = "E";
            this.ulOptStatus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ulOptStatus.ItemSpacingHorizontal = 10;
            this.ulOptStatus.ItemSpacingVertical = 10;
            this.ulOptStatus.Location = new System.Drawing.Point(0, 0);
            this.ulOptStatus.Name = "ulOptStatus";
            this.ulOptStatus.Size = new System.Drawing.Size(315, 163);
            this.ulOptStatus.TabIndex = 38;
            this.ulOptStatus.Text = "Offen";
            // 
            // btnStatusOK
            // 
            this.btnStatusOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnStatusOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatusOK.Location = new System.Drawing.Point(178, 218);
            this.btnStatusOK.Name = "btnStatusOK";
            this.btnStatusOK.Size = new System.Drawing.Size(141, 34);
            this.btnStatusOK.TabIndex = 39;
            this.btnStatusOK.Text = "OK";
            this.btnStatusOK.UseVisualStyleBackColor = true;
            this.btnStatusOK.Click += new System.EventHandler(this.btnStatusOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(7, 218);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(136, 34);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmStati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(331, 265);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStatusOK);
            this.Controls.Add(this.ultraPanelStatus);
            this.Name = "frmStati";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ultraPanelStatus.ClientArea.ResumeLayout(false);
            this.ultraPanelStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulOptStatus)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
