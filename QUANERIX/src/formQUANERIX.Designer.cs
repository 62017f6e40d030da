using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using kalock;

namespace QUANERIX
{
    public partial class formQUANERIX : Form
    {
        #region Form-Ereignisse

        private void ucbTageswTrotzO_Ti_CheckedChanged(object sender, EventArgs e)
        {
            if (!((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(sender)).Checked)
                ucbTageswTrotzO_Ti_Liste.Checked = false;
        }

        private void ucbTageswTrotzO_Ti_Liste_CheckedChanged(object sender, EventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(sender)).Checked)
                ucbTageswTrotzO_Ti.Checked = true;
        }

        private void ucbTageswZiAufst_CheckedChanged(object sender, EventArgs e)
        {
            if (!((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(sender)).Checked)
                ucbTageswZiAufstRgProZi.Checked = false;
        }

        private void ucbTageswZiAufstRgProZi_CheckedChanged(object sender, EventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(sender)).Checked)
                ucbTageswZiAufst.Checked = true;
        }

        private void ucbTageswBedAufst_CheckedChanged(object sender, EventArgs e)
        {
            if (!((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(sender)).Checked)
                ucbTageswBedAufstEigeneSeite.Checked = false;
        }

        private void ucbTageswBedAufstEigeneSeite_CheckedChanged(object sender, EventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(sender)).Checked)
                ucbTageswBedAufst.Checked = true;
        }

        private void ucbTageswVerbHotel_CheckedChanged(object sender, EventArgs e)
        {
            if (!((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(sender)).Checked)
                ucbTageswVerbHotelReKorr.Checked = false;
        }

        private void ucbTageswVerbHotelReKorr_CheckedChanged(object sender, EventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(sender)).Checked)
                ucbTageswVerbHotel.Checked = true;
        }

        private void formQUANERIX_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                help.kalock.Delete_lock(string.Empty, kalock.clsKalock.enumTabellen.Keine);

                ulvProtokollWG.Items.Clear();
                ulvProtokollTA.Items.Clear();
                uceDiv3BonLimZA.Items.Clear();

                if (cmd != null)
                    cmd.Dispose();

                if (_dr != null)
                    _dr.Dispose();
            }
            catch
            { }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
