/*
 * Shows a cumulative list of menu orders in a list view. The constructor that takes a prepared
 * item list fills it once. The constructor that takes a GetDisplayBonsPvsw source loads it from
 * that source and reloads it each time the side-dish checkbox changes, passing the checkbox state
 * along. Both constructors centre the quantity column and may make the form taller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pelrivex.Kasse.Display.Forms {
    
    public partial class frmMB :Form {
        /// <summary>
        /// Stays null when the form is built from a fixed item list, so toggling the checkbox then
        /// has no source to reload from.
        /// </summary>
        private GetDisplayBonsPvsw _getBons=null;
        
        public frmMB(List<ListViewItem> listItems) {
            InitializeComponent();
            int iScreenWidth = Screen.PrimaryScreen.Bounds.Width;
            int iScreenHeight = Screen.PrimaryScreen.Bounds.Height;
            // On a 1080-pixel-high screen the form becomes 880 high; at 768 or below the designed
            // height is kept.
            if(iScreenHeight > 768) {
                this.Height = iScreenHeight - 200;
            }
            this.lstArKum.Columns[0].TextAlign = HorizontalAlignment.Center;
            this.lstArKum.Items.AddRange(listItems.ToArray());
        }
        public frmMB(GetDisplayBonsPvsw getBons) {
            InitializeComponent();
            _getBons = getBons;
            int iScreenWidth = Screen.PrimaryScreen.Bounds.Width;
            int iScreenHeight = Screen.PrimaryScreen.Bounds.Height;
            if(iScreenHeight > 768) {
                this.Height = iScreenHeight - 200;
            }
            this.lstArKum.Columns[0].TextAlign = HorizontalAlignment.Center;
            this.lstArKum.Items.AddRange(_getBons.GetMenueBonsKumuliert(chkBeilagen.Checked).ToArray());
        }

        private void btmClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void  chkBeilagen_CheckedChanged(object sender,EventArgs e) {
            if(_getBons == null) {
                return;
            }
            this.lstArKum.Items.Clear();
            this.lstArKum.Items.AddRange(_getBons.GetMenueBonsKumuliert(chkBeilagen.Checked).ToArray());
        }
    }
}
