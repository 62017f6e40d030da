/*
 * Holds a Windows Forms page whose controls are all built by the designer, and hands its panel out
 * through a read-only property. Three groups of handlers work on it. A checkbox enables or
 * disables nine radio buttons. One delete button per row clears one of ten exception rows after a
 * yes/no prompt. Two buttons move a value up or down in a three-row grid. Handlers find controls
 * by adding a numeric suffix to a fixed name, so the designer names and the parent group boxes are
 * part of the contract, and each lookup sees only direct children of its group box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BtLib;
using XTextBox;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using kalog;

namespace OBDALIN
{
    public partial class formOBDALINpanelPreise : System.Windows.Forms.Form
    {
           #region Auto Generated 
        /// <summary>
        /// The panel returned by _Panel; the form itself only serves as the designer host that
        /// builds it.
        /// </summary>
        private System.Windows.Forms.Panel panelPreise;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxPreisePrioritaeten;
        private System.Windows.Forms.Button btnPreisePriorDown;
        /// <summary>
        /// The up and down handlers swap only column 1 of this grid and treat row indices 0 to 2 as
        /// its whole range.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridPreisePrior;
        private System.Windows.Forms.Button btnPreisePriorUp;
        /// <summary>
        /// Holds rbPreiseEbene_1 to rbPreiseEbene_9 as direct children, since
        /// ucbPreiseFix_CheckedChanged looks them up by name in this box's Controls.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxPreiseFix;
        private System.Windows.Forms.RadioButton rbPreiseEbene_1;
        private System.Windows.Forms.RadioButton rbPreiseEbene_9;
        private System.Windows.Forms.RadioButton rbPreiseEbene_8;
        private System.Windows.Forms.RadioButton rbPreiseEbene_7;
        private System.Windows.Forms.RadioButton rbPreiseEbene_6;
        private System.Windows.Forms.RadioButton rbPreiseEbene_5;
        private System.Windows.Forms.RadioButton rbPreiseEbene_4;
        private System.Windows.Forms.RadioButton rbPreiseEbene_3;
        private System.Windows.Forms.RadioButton rbPreiseEbene_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreiseFix;
        /// <summary>
        /// Holds ten exception rows as direct children. Row n is made of udtPreiseBeginn_n,
        /// udtPreiseEnde_n, udtPreiseVon_n, udtPreiseBis_n, ucePreiseTag_n, xtbPreiseEbene_n,
        /// tbPreiseArtikelKZ_n and btnPreiseDel_n. Renaming or reparenting any of them makes the
        /// name lookup return null.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxPreiseAusn;
        private XTextBox.XTextBox xtbPreiseEbene_1;
        private System.Windows.Forms.TextBox tbPreiseArtikelKZ_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel68;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreiseTag_10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreiseTag_9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel135;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreiseTag_8;
        private System.Windows.Forms.TextBox tbPreiseArtikelKZ_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreiseTag_7;
        private System.Windows.Forms.TextBox tbPreiseArtikelKZ_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreiseTag_6;
        private System.Windows.Forms.TextBox tbPreiseArtikelKZ_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreiseTag_5;
        private System.Windows.Forms.TextBox tbPreiseArtikelKZ_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreiseTag_4;
        private System.Windows.Forms.TextBox tbPreiseArtikelKZ_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreiseTag_3;
        private System.Windows.Forms.TextBox tbPreiseArtikelKZ_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreiseTag_2;
        private System.Windows.Forms.TextBox tbPreiseArtikelKZ_10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreiseTag_1;
        private System.Windows.Forms.TextBox tbPreiseArtikelKZ_8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private System.Windows.Forms.TextBox tbPreiseArtikelKZ_9;
        /// <summary>
        /// The ten delete buttons share btnPreiseDel_Click, which reads the row number from the
        /// text after the last underscore of the button's Name.
        /// </summary>
        private System.Windows.Forms.Button btnPreiseDel_10;
        private System.Windows.Forms.Button btnPreiseDel_9;
        private System.Windows.Forms.Button btnPreiseDel_8;
        private System.Windows.Forms.Button btnPreiseDel_7;
        private System.Windows.Forms.Button btnPreiseDel_6;
        private System.Windows.Forms.Button btnPreiseDel_5;
        private System.Windows.Forms.Button btnPreiseDel_4;
        private System.Windows.Forms.Button btnPreiseDel_3;
        private System.Windows.Forms.Button btnPreiseDel_2;
        private System.Windows.Forms.Button btnPreiseDel_1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBeginn_6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseEnde_6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseVon_6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBis_6;
        private XTextBox.XTextBox xtbPreiseEbene_6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseVon_7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBis_7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseVon_8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBis_8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseVon_9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBis_9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseVon_10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBis_10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBeginn_10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseEnde_10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBeginn_9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseEnde_9;
        private XTextBox.XTextBox xtbPreiseEbene_7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBeginn_8;
        private XTextBox.XTextBox xtbPreiseEbene_8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseEnde_8;
        private XTextBox.XTextBox xtbPreiseEbene_9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBeginn_7;
        private XTextBox.XTextBox xtbPreiseEbene_10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseEnde_7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBeginn_1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseEnde_1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseVon_1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBis_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel57;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseVon_2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBis_2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseVon_3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBis_3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseVon_4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBis_4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseVon_5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBis_5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBeginn_5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseEnde_5;
        private XTextBox.XTextBox xtbPreiseEbene_2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBeginn_4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseEnde_4;
        private XTextBox.XTextBox xtbPreiseEbene_3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBeginn_3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseEnde_3;
        private XTextBox.XTextBox xtbPreiseEbene_4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseBeginn_2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPreiseEnde_2;
        private XTextBox.XTextBox xtbPreiseEbene_5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel64;
        private Infragistics.Win.Misc.UltraLabel ultraLabel63;
        private Infragistics.Win.Misc.UltraLabel ultraLabel62;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        /// <summary>
        /// InitializeComponent has to run before any handler or _Panel is used, because every field
        /// above starts null until it creates the controls.
        /// </summary>
        public formOBDALINpanelPreise()
        {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// Returns the same panel instance on every call, so a caller that reparents it takes the
        /// live controls and the handlers wired to them.
        /// </summary>
        public System.Windows.Forms.Panel _Panel
        {
            get { return panelPreise; }
        }
        #endregion

        /// <summary>
        /// Enables the nine radio buttons while the checkbox is checked and disables them
        /// otherwise. Their checked state is left as it is.
        /// </summary>
        private void ucbPreiseFix_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked == true)
            {
                // Builds names rbPreiseEbene_1 to rbPreiseEbene_9. ControlCollection's string
                // indexer returns null for a missing name, so every one of these must exist
                // directly in uGroupBoxPreiseFix.
                for (int i = 1; i <= 9; i++)
                {
                    uGroupBoxPreiseFix.Controls["rbPreiseEbene_" + i].Enabled = true;
                }
            }
            else
            {
                for (int i = 1; i <= 9; i++)
                {
                    uGroupBoxPreiseFix.Controls["rbPreiseEbene_" + i].Enabled = false;
                }
            }
        }

        private void btnPreiseDel_Click(object sender, EventArgs e)
        {
            // Takes the suffix after the last underscore, for example "btnPreiseDel_10" gives
            // "10", and uses it to address the matching controls of that row.
            string sIndex = ((Button)sender).Name.Substring(((Button)sender).Name.LastIndexOf("_") + 1);
            // A row counts as empty when all four date editors hold null, the combo is at index 0
            // and both text fields are empty. Index 0 of the combo therefore stands for "no
            // choice".
            if (((UltraDateTimeEditor)uGroupBoxPreiseAusn.Controls["udtPreiseBeginn_" + sIndex]).Value == null &&
                ((UltraDateTimeEditor)uGroupBoxPreiseAusn.Controls["udtPreiseEnde_" + sIndex]).Value == null &&
                ((UltraDateTimeEditor)uGroupBoxPreiseAusn.Controls["udtPreiseVon_" + sIndex]).Value == null &&
                ((UltraDateTimeEditor)uGroupBoxPreiseAusn.Controls["udtPreiseBis_" + sIndex]).Value == null &&
                ((UltraComboEditor)uGroupBoxPreiseAusn.Controls["ucePreiseTag_" + sIndex]).SelectedIndex == 0 &&
                uGroupBoxPreiseAusn.Controls["xtbPreiseEbene_" + sIndex].Text == string.Empty &&
                uGroupBoxPreiseAusn.Controls["tbPreiseArtikelKZ_" + sIndex].Text == string.Empty)
            {
                // Nothing to clear, so the user is not asked.
                return;
            }
            // The prompt goes through the shared log helper with the Kunde table value; only the
            // returned DialogResult is used here.
            System.Windows.Forms.DialogResult res = formOBDALIN.help.log.Show_MessageBox(clsKalog.enumTabellen.Kunde, "Ausnahme löschen?", System.Windows.Forms.MessageBoxButtons.YesNo);
            // Any result other than No goes on to clear the row.
            if (res == System.Windows.Forms.DialogResult.No) return;

            ((UltraDateTimeEditor)uGroupBoxPreiseAusn.Controls["udtPreiseBeginn_" + sIndex]).Value = null;
            ((UltraDateTimeEditor)uGroupBoxPreiseAusn.Controls["udtPreiseEnde_" + sIndex]).Value = null;
            ((UltraDateTimeEditor)uGroupBoxPreiseAusn.Controls["udtPreiseVon_" + sIndex]).Value = null;
            ((UltraDateTimeEditor)uGroupBoxPreiseAusn.Controls["udtPreiseBis_" + sIndex]).Value = null;
            ((UltraComboEditor)uGroupBoxPreiseAusn.Controls["ucePreiseTag_" + sIndex]).SelectedIndex = 0;
            // Resets the row to exactly the state the emptiness check above tests for, so a second
            // click on the same button returns early without a prompt.
            uGroupBoxPreiseAusn.Controls["xtbPreiseEbene_" + sIndex].Text = string.Empty;
            uGroupBoxPreiseAusn.Controls["tbPreiseArtikelKZ_" + sIndex].Text = string.Empty;
        }

        /// <summary>
        /// Moves the column-1 value of the active row one row up by swapping it with its neighbour.
        /// Other columns stay where they are, so the order lives only in column 1.
        /// </summary>
        private void btnPreisePriorUp_Click(object sender, EventArgs e)
        {
            // Row 0 has no row above it, and with no active row there is nothing to move.
            if (ultraGridPreisePrior.ActiveRow == null || ultraGridPreisePrior.ActiveRow.Index == 0) return;

            // Keeps the active row's value as a string before it is overwritten, so the neighbour
            // can receive it afterwards.
            string str = ultraGridPreisePrior.ActiveRow.Cells[1].Value.ToString();
            ultraGridPreisePrior.ActiveRow.Cells[1].SetValue(ultraGridPreisePrior.Rows[ultraGridPreisePrior.ActiveRow.Index - 1].Cells[1].Value.ToString(), false);
            ultraGridPreisePrior.Rows[ultraGridPreisePrior.ActiveRow.Index - 1].Cells[1].SetValue(str, false);
            // ActiveRow is changed last because the two lines above still need the old index to
            // address the neighbour. Moving the selection with the value lets repeated clicks keep
            // shifting the same entry, for example from row 2 to row 1 to row 0.
            ultraGridPreisePrior.ActiveRow = ultraGridPreisePrior.Rows[ultraGridPreisePrior.ActiveRow.Index - 1];
        }

        /// <summary>
        /// Mirrors the up button: it swaps the column-1 value with the row below and moves the
        /// selection down with it.
        /// </summary>
        private void btnPreisePriorDown_Click(object sender, EventArgs e)
        {
            // Index 2 is taken as the bottom row, which matches the three-row layout. From row 1
            // the value swaps with row 2, and a click on row 2 does nothing.
            if (ultraGridPreisePrior.ActiveRow == null || ultraGridPreisePrior.ActiveRow.Index == 2) return;

            string str = ultraGridPreisePrior.ActiveRow.Cells[1].Value.ToString();
            ultraGridPreisePrior.ActiveRow.Cells[1].SetValue(ultraGridPreisePrior.Rows[ultraGridPreisePrior.ActiveRow.Index + 1].Cells[1].Value.ToString(), false);
            ultraGridPreisePrior.Rows[ultraGridPreisePrior.ActiveRow.Index + 1].Cells[1].SetValue(str, false);
            // Set last for the same reason as in the up handler: the swap above must still see the
            // old ActiveRow index.
            ultraGridPreisePrior.ActiveRow = ultraGridPreisePrior.Rows[ultraGridPreisePrior.ActiveRow.Index + 1];
        }

        /// <summary>
        /// Standard form disposal. The components container starts null and is disposed only when
        /// disposing is true and something has assigned it, and the base Form then releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
