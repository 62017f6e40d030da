/*
 * Event handlers for the settings form. Folder buttons fill path text boxes through one shared
 * folder dialog. A graphic picker accepts only files lying directly in the working directory's
 * Bitmaps folder and previews them. Check boxes and radio buttons enable, disable or clear
 * dependent options. Handlers share the form's dialogs, the preview image, the module value
 * iModulFilialVerw and the bFlagFelderFuellen flag. Paired check boxes call into each other
 * through their CheckedChanged events, so every pair keeps the rule that a sub-option is only
 * checked while its parent option is checked.
 */
#define KASSE
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

using kalock;
using kalog;
using BtLib;

namespace QUANERIX
{
    public partial class formQUANERIX : Form
    {
        /// <summary>
        /// Calls FormateXTextBox on XTextBox controls at two depths: those placed directly on a tab
        /// page of ultraTabControl1, and those inside an UltraGroupBox on such a page. Text boxes
        /// nested deeper, or outside the tab pages, are not reached.
        /// </summary>
        private void XTextBox_alle_formatieren()
        {
            foreach (Control oSteuerelement in ultraTabControl1.Controls)
            {
                if (oSteuerelement is UltraTabPageControl)
                {
                    foreach (Control oUnterSteuerelement in oSteuerelement.Controls)
                    {
                        if (oUnterSteuerelement is XTextBox.XTextBox) ((XTextBox.XTextBox)oUnterSteuerelement).FormateXTextBox();
                        if (oUnterSteuerelement is Infragistics.Win.Misc.UltraGroupBox)
                        {
                            foreach (Control oUuSteuerelement in oUnterSteuerelement.Controls)
                            {
                                if (oUuSteuerelement is XTextBox.XTextBox) ((XTextBox.XTextBox)oUuSteuerelement).FormateXTextBox();
                            }
                        }
                    }
                }
            }
        }

        private void btnDiv1BedAbrPfad_Click(object sender, EventArgs e)
        {
            // The current path seeds the dialog. If assigning it throws, the dialog starts with an
            // empty path instead. The same seed, dialog and copy-back pattern repeats in each path
            // button below.
            try
            {
                folderBrowserDialog1.SelectedPath = tbDiv1BedAbrPfad.Text;
            }
            catch
            {
                folderBrowserDialog1.SelectedPath = string.Empty;
            }
            // folderBrowserDialog1 is shared by every path button, so the caption has to be set
            // again on each use.
            folderBrowserDialog1.Description = " Pfad Ausgabe Bedienerabrechnung";
            // The dialog result is ignored. On Cancel, SelectedPath still holds the seeded value,
            // so the text box gets its old path back. After the empty fallback it gets an empty
            // string.
            folderBrowserDialog1.ShowDialog();
            tbDiv1BedAbrPfad.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnPfadInfo_Click(object sender, EventArgs e)
        {
            formQUANERIXpfadInfo f = new formQUANERIXpfadInfo();
            f.ShowDialog();
        }

        /// <summary>
        /// Shows a fixed help text on the two-shift mode of the operator settlement. No settings
        /// are changed.
        /// </summary>
        private void btnDiv1BedAbrSchichtInfo_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Bediener kann in zwei Schichten arbeiten (Schichtende eintragen). \nBedienerabrechnung pro Schicht und gesamt. \nSchichtende kann wieder gelöscht werden."
                            + "", "2-Schicht-Modus");
        }

        private void btnDiv3GrafikPfad_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = help.WorkingDirectory + @"\BITMAPS";
            // FileName is cleared first so that a cancelled dialog leaves it empty and the next
            // check returns early.
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.Filter = "Grafik-Dateien (*.JPG, *.BMP, *.GIF, *.PNG)|*.JPG; *.BMP; *.GIF; *.PNG";
            openFileDialog1.ShowDialog();
            if (openFileDialog1.FileName == string.Empty) return;
            // Dateiname auf das "Bitmaps"-Verzeichnis beschränken
            if (!openFileDialog1.FileName.ToUpper().StartsWith(help.WorkingDirectory.ToUpper() + @"\BITMAPS\") || openFileDialog1.FileName.Remove(0, help.WorkingDirectory.Length + 9).Contains(@"\"))
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.KALOG_EXE, "Datei muss sich im Kassen-Unterverzeichnis 'Bitmaps' befinden", MessageBoxButtons.OK);
                return;
            }
            // Dateiname nur bis 20 Stellen erlaubt
            if (openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf(@"\") + 1).Length > tbDiv3GrafikPfad_1.MaxLength)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.KALOG_EXE, "Dateiname darf max. " + tbDiv3GrafikPfad_1.MaxLength.ToString() + " Stellen lang sein", MessageBoxButtons.OK);
                return;
            }
    // The target text box is found from the button name: the text after its first underscore is
    // the slot. For example, "btnDiv3GrafikPfad_1" gives "1", which selects "tbDiv3GrafikPfad_1"
    // in uGroupBoxRgTexte. Only the file name is stored, and the Bitmaps folder is added again
    // when the file is loaded.
    uGroupBoxRgTexte.Controls["tbDiv3GrafikPfad_" + ((Button)sender).Name.Substring(((Button)sender).Name.IndexOf("_") + 1)].Text = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf(@"\") + 1);
            // Reload true forces the preview to reload even if an image is already shown.
            RechnungGrafikLaden(true);
        }

        private void btnDiv3GrafikPfadDel_1_Click(object sender, EventArgs e)
        {
            // Derives the slot from the button name as in btnDiv3GrafikPfad_Click. Returns
            // silently when that slot is already empty, so no confirmation is shown.
            if (uGroupBoxRgTexte.Controls["tbDiv3GrafikPfad_" + ((Button)sender).Name.Substring(((Button)sender).Name.IndexOf("_") + 1)].Text == string.Empty) return;
            DialogResult iResult;
            iResult = help.log.Show_MessageBox(clsKalog.enumTabellen.KALOG_EXE, "Grafik " + uGroupBoxRgTexte.Controls["tbDiv3GrafikPfad_" + ((Button)sender).Name.Substring(((Button)sender).Name.IndexOf("_") + 1)].Text + " entfernen?", MessageBoxButtons.YesNo);
            if (iResult == DialogResult.Yes)
            {
                uGroupBoxRgTexte.Controls["tbDiv3GrafikPfad_" + ((Button)sender).Name.Substring(((Button)sender).Name.IndexOf("_") + 1)].Text = string.Empty;
                // The preview is cleared whichever slot was emptied.
                ultraPictureBox1.Image = null;
            }
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // The preview is loaded lazily the first time the third miscellaneous tab is shown.
            // Passing false means it is not reloaded on later visits.
            if (ultraTabControl1.SelectedTab == ultraTabPageControlDiverses3.Tab)
            {
                RechnungGrafikLaden(false);
            }
        }

        /// <summary>
        /// Loads the preview from the Bitmaps folder, always using slot 1. Because | binds tighter
        /// than &amp;&amp;, the condition reads "slot 1 is not empty and (no image yet or Reload)".
        /// Example: an image is shown and Reload is false, so nothing happens. With Reload true the
        /// file is read again.
        /// </summary>
        private void RechnungGrafikLaden(bool Reload)
        {
            if (tbDiv3GrafikPfad_1.Text != string.Empty && ultraPictureBox1.Image == null | Reload)
            {
                try
                {
                    // Any load failure, such as a missing or unreadable file, is swallowed. The
                    // picture box then keeps whatever image it had before.
                    ultraPictureBox1.Image = System.Drawing.Image.FromFile(help.WorkingDirectory + @"\Bitmaps\" + tbDiv3GrafikPfad_1.Text);
                }
                catch
                {
                }
            }
        }

        private void btnSchnittHotelPfad_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.SelectedPath = tbSchnittHotelPfad.Text;
            }
            catch
            {
                folderBrowserDialog1.SelectedPath = string.Empty;
            }
            folderBrowserDialog1.Description = " Pfad Hotelverbund";
            folderBrowserDialog1.ShowDialog();
            tbSchnittHotelPfad.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnSchnittFibuPfad_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.SelectedPath = tbSchnittFibuPfad.Text;
            }
            catch
            {
                folderBrowserDialog1.SelectedPath = string.Empty;
            }
            folderBrowserDialog1.Description = " Pfad FIBU-Verbund";
            folderBrowserDialog1.ShowDialog();
            tbSchnittFibuPfad.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnSchnittWawiPfad_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.SelectedPath = tbSchnittWawiPfad.Text;
            }
            catch
            {
                folderBrowserDialog1.SelectedPath = string.Empty;
            }
            folderBrowserDialog1.Description = " Pfad Warenwirtschaft-Verbund";
            folderBrowserDialog1.ShowDialog();
            tbSchnittWawiPfad.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnSchnittChipPfad_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.SelectedPath = tbSchnittChipPfad.Text;
            }
            catch
            {
                folderBrowserDialog1.SelectedPath = string.Empty;
            }
            folderBrowserDialog1.Description = " Pfad Chipverbund";
            folderBrowserDialog1.ShowDialog();
            tbSchnittChipPfad.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnSchnittElKartenPfad_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.SelectedPath = tbSchnittElKartenPfad.Text;
            }
            catch
            {
                folderBrowserDialog1.SelectedPath = string.Empty;
            }
            folderBrowserDialog1.Description = " Pfad Elektronische Karten";
            folderBrowserDialog1.ShowDialog();
            tbSchnittElKartenPfad.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnSchnittMarketingToolPfad_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.SelectedPath = tbSchnittMarketingToolPfad.Text;
            }
            catch
            {
                folderBrowserDialog1.SelectedPath = string.Empty;
            }
            folderBrowserDialog1.Description = " Pfad Marketing Tool";
            folderBrowserDialog1.ShowDialog();
            tbSchnittMarketingToolPfad.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnSchnittImportLSPfad_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.SelectedPath = tbSchnittImportLSPfad.Text;
            }
            catch
            {
                folderBrowserDialog1.SelectedPath = string.Empty;
            }
            folderBrowserDialog1.Description = " Pfad Import Lieferscheine";
            folderBrowserDialog1.ShowDialog();
            tbSchnittImportLSPfad.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnSchnittSchankkreditPfad_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.SelectedPath = tbSchnittSchankkreditPfad.Text;
            }
            catch
            {
                folderBrowserDialog1.SelectedPath = string.Empty;
            }
            folderBrowserDialog1.Description = " Pfad Schankkredite";
            folderBrowserDialog1.ShowDialog();
            tbSchnittSchankkreditPfad.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnSchnittKDispPfad_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.SelectedPath = tbSchnittKDispPfad.Text;
            }
            catch
            {
                folderBrowserDialog1.SelectedPath = string.Empty;
            }
            folderBrowserDialog1.Description = " Pfad Küchendisplay";
            folderBrowserDialog1.ShowDialog();
            tbSchnittKDispPfad.Text = folderBrowserDialog1.SelectedPath;
        }

        private void ucbDiv1JederAufJedenTisch_BeforeCheckStateChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While bFlagFelderFuellen is set, the change is let through without the check below.
            if (bFlagFelderFuellen) return;
            // The option may only be toggled while help.TischeAbgerechnetAusserSammelt is true.
            // Otherwise e.Cancel keeps the old check state.
            if (!help.TischeAbgerechnetAusserSammelt)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.KALOG_EXE, "Es sind nicht alle Tische abgerechnet (betrifft nicht Sammeltische).\nÄnderung nicht möglich.", MessageBoxButtons.OK);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Unchecking the table transfer also unchecks its revenue sub-option. The partner handler
        /// checks this box when the sub-option is turned on. Each change re-enters the other
        /// handler only once, because its condition is then already satisfied.
        /// </summary>
        private void ucbDiv1Tischueberg_CheckedChanged(object sender, EventArgs e)
        {
            if (!((UltraCheckEditor)sender).Checked) ucbDiv1TischuebergUmsatz.Checked = false;
        }

        private void ucbDiv1TischuebergUmsatz_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked) ucbDiv1Tischueberg.Checked = true;
        }

        /// <summary>
        /// Turning the parent off disables and clears its two sub-options. It also unchecks
        /// ucbDiv1BetrVerwFilVerw, whose own handler then clears all branch options.
        /// </summary>
        private void ucbDiv1BetrVerwBetrVerw_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbDiv1BetrVerwTouchbelegungProBetrieb.Enabled = true;
                ucbDiv1BetrVerwBetrVerwArbx.Enabled = true;
            }
            else
            {
                ucbDiv1BetrVerwTouchbelegungProBetrieb.Enabled = false;
                ucbDiv1BetrVerwTouchbelegungProBetrieb.Checked = false;
                ucbDiv1BetrVerwBetrVerwArbx.Enabled = false;
                ucbDiv1BetrVerwBetrVerwArbx.Checked = false;
                ucbDiv1BetrVerwFilVerw.Checked = false;
            }
        }
        /// <summary>
        /// Checking this box forces ucbDiv1BetrVerwBetrVerw on. What becomes available depends on
        /// iModulFilialVerw. With 1 the Zentrale role is chosen and the stock import is enabled.
        /// With 2 the Filiale role is chosen and the stock import stays disabled. Any value above 0
        /// enables the export boxes. With 0 only the parent is checked and nothing else is enabled.
        /// </summary>
        private void ucbDiv1BetrVerwFilVerw_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbDiv1BetrVerwBetrVerw.Checked = true;
                if (iModulFilialVerw == 1)
                {
                    rbDiv1BetrVerwZentrale.Enabled = true;
                    rbDiv1BetrVerwZentrale.Checked = true;
                    ucbDiv1BetrVerwFilVerwLagerImport.Enabled = true;
                }
                if (iModulFilialVerw == 2)
                {
                    rbDiv1BetrVerwFiliale.Enabled = true;
                    rbDiv1BetrVerwFiliale.Checked = true;
                    ucbDiv1BetrVerwFilVerwLagerImport.Enabled = false;
                }
                if (iModulFilialVerw > 0)
                {
                    ucbDiv1BetrVerwFilVerwArtExport.Enabled = true;
                    ucbDiv1BetrVerwFilVerwArtMixMatchExport.Enabled = true;
                    ucbDiv1BetrVerwFilVerwArtSchankZuExport.Enabled = true;
                    ucbDiv1BetrVerwFilVerwKartenExport.Enabled = true;
                    ucbDiv1BetrVerwFilVerwBedExport.Enabled = true;
                    ucbDiv1BetrVerwFilVerwLiefExport.Enabled = true;
                    ucbDiv1BetrVerwFilVerwGastExport.Enabled = true;
                }
            }
            else
            {
                // Unchecking disables and clears both role buttons and every export/import box, so
                // no hidden option stays checked.
                rbDiv1BetrVerwZentrale.Enabled = false;
                rbDiv1BetrVerwZentrale.Checked = false;
                rbDiv1BetrVerwFiliale.Enabled = false;
                rbDiv1BetrVerwFiliale.Checked = false;
                ucbDiv1BetrVerwFilVerwArtExport.Enabled = false;
                ucbDiv1BetrVerwFilVerwArtMixMatchExport.Enabled = false;
                ucbDiv1BetrVerwFilVerwArtSchankZuExport.Enabled = false;
                ucbDiv1BetrVerwFilVerwKartenExport.Enabled = false;
                ucbDiv1BetrVerwFilVerwBedExport.Enabled = false;
                ucbDiv1BetrVerwFilVerwLiefExport.Enabled = false;
                ucbDiv1BetrVerwFilVerwGastExport.Enabled = false;
                ucbDiv1BetrVerwFilVerwLagerImport.Enabled = false;
                ucbDiv1BetrVerwFilVerwArtExport.Checked = false;
                ucbDiv1BetrVerwFilVerwArtMixMatchExport.Checked = false;
                ucbDiv1BetrVerwFilVerwArtSchankZuExport.Checked = false;
                ucbDiv1BetrVerwFilVerwKartenExport.Checked = false;
                ucbDiv1BetrVerwFilVerwBedExport.Checked = false;
                ucbDiv1BetrVerwFilVerwLiefExport.Checked = false;
                ucbDiv1BetrVerwFilVerwGastExport.Checked = false;
                ucbDiv1BetrVerwFilVerwLagerImport.Checked = false;
            }
        }

        private void rbDiv1BetrVerwFiliale_CheckedChanged(object sender, EventArgs e)
        {
            // For the Filiale role the same boxes are labelled as imports, otherwise as exports.
            ulblDiv1BetrVerwFilVerwExport.Text = rbDiv1BetrVerwFiliale.Checked ? "Import:" : "Export:";
        }

        /// <summary>
        /// Article export and per-business touch layout exclude each other. When the export is
        /// turned off, the touch layout only becomes available again if ucbDiv1BetrVerwBetrVerw is
        /// checked.
        /// </summary>
        private void ucbDiv1BetrVerwFilVerwArtExport_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbDiv1BetrVerwFilVerwArtExport.Checked)
            {
                ucbDiv1BetrVerwTouchbelegungProBetrieb.Checked = false;
                ucbDiv1BetrVerwTouchbelegungProBetrieb.Enabled = false;
            }
            else
            {
                ucbDiv1BetrVerwTouchbelegungProBetrieb.Enabled = ucbDiv1BetrVerwBetrVerw.Checked;
            }
        }

        private void btnDiv2Protokoll_WG_Click(object sender, EventArgs e)
        {

        }

        private void ucbDiv3Bonierlimit_CheckedChanged(object sender, EventArgs e)
        {
            // All bon-limit inputs follow the check state of the limit box.
            xtbDiv3BonLimHinwAbBetrag.Enabled = ((UltraCheckEditor)sender).Checked;
            xtbDiv3BonLimSperreAbBetrag.Enabled = ((UltraCheckEditor)sender).Checked;
            xtbDiv3BonLimArtikelGA.Enabled = ((UltraCheckEditor)sender).Checked;
            xtbDiv3BonLimTischGA.Enabled = ((UltraCheckEditor)sender).Checked;
            uceDiv3BonLimZA.Enabled = ((UltraCheckEditor)sender).Checked;
        }

        /// <summary>
        /// The three automatic EAN fields are usable only while the box is checked. Checking it
        /// moves focus to the first field.
        /// </summary>
        private void ucbDiv4AutoEAN_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbDiv4AutoEAN.Checked)
            {
                xtbDiv4AutoEAN_ArtikelVon.Enabled = true;
                xtbDiv4AutoEAN_ArtikelBis.Enabled = true;
                xtbDiv4AutoEAN_Praefix.Enabled = true;
                xtbDiv4AutoEAN_ArtikelVon.Focus();
            }
            else
            {
                xtbDiv4AutoEAN_ArtikelVon.Enabled = false;
                xtbDiv4AutoEAN_ArtikelBis.Enabled = false;
                xtbDiv4AutoEAN_Praefix.Enabled = false;
            }
        }

        private void rbSchnittHotelKein_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing no hotel interface disables every room-booking mode.
            if (((RadioButton)sender).Checked)
            {
                ZimmerbuchungModus_DisableAll();
            }
        }

        /// <summary>
        /// Turns on the four booking modes this interface allows. rbSchnittZiBuchWG_Haupt is not
        /// among them. If it was selected, the selection moves to rbSchnittZiBuchMwSt so that the
        /// chosen mode is an enabled one. The same pattern recurs in most handlers below.
        /// </summary>
        private void rbSchnittHotelLima_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchWG.Enabled = true;
                if (rbSchnittZiBuchWG_Haupt.Checked) rbSchnittZiBuchMwSt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
        }

        private void rbSchnittHotelFidelio_CheckedChanged(object sender, EventArgs e)
        {
            // Hinweise und Optionen ein-/ausblenden
            ulblSchnittHotelFidelio.Visible = ((RadioButton)sender).Checked;
            ulblSchnittHotelFidelio2.Visible = ((RadioButton)sender).Checked;
            ulblSchnittHotelFidelio.Visible = ((RadioButton)sender).Checked;
            ucbSchnittHotelFidelioOption.Visible = ((RadioButton)sender).Checked;
            uceSchnittHotelFidelioKostenstellen.Visible = ((RadioButton)sender).Checked;

            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                // Fidelio allows one sum, VAT split or main product group. Its booking mode is set
                // to main product group.
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchWG_Haupt.Enabled = true;
                rbSchnittZiBuchWG_Haupt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
        }

        private void rbSchnittHotelGastrodat_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchWG.Enabled = true;
                if (rbSchnittZiBuchWG_Haupt.Checked) rbSchnittZiBuchMwSt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
        }

        private void rbSchnittHotelHospAida_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchWG.Enabled = true;
                if (rbSchnittZiBuchWG_Haupt.Checked) rbSchnittZiBuchMwSt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
            // The special-tables option is shown only for some interfaces: HospAida, Hotcom, BAP,
            // CasablancaNeu, GMS and Hogatex.
            ucbSchnittHotelSondertische.Visible = ((RadioButton)sender).Checked;
        }

        private void rbSchnittHotelProtel_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                // Protel allows only product-group booking, so that mode is enabled and selected.
                rbSchnittZiBuchWG.Enabled = true;
                rbSchnittZiBuchWG.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
            // The Protel option box is visible only while Protel is selected.
            ucbSchnittHotelProtelOption.Visible = ((RadioButton)sender).Checked;
        }

        private void rbSchnittHotelHotcom_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchWG.Enabled = true;
                if (rbSchnittZiBuchWG_Haupt.Checked) rbSchnittZiBuchMwSt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
            ucbSchnittHotelSondertische.Visible = ((RadioButton)sender).Checked;
        }

        private void rbSchnittHotelADS3000_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchWG.Enabled = true;
                if (rbSchnittZiBuchWG_Haupt.Checked) rbSchnittZiBuchMwSt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
        }

        private void rbSchnittHotelHS3Komfort_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                // HS3Komfort allows only article booking, so that mode is enabled and selected.
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchArtikel.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
        }

        private void rbSchnittHotelBAP_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchWG.Enabled = true;
                if (rbSchnittZiBuchWG_Haupt.Checked) rbSchnittZiBuchMwSt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
            ucbSchnittHotelSondertische.Visible = ((RadioButton)sender).Checked;
        }

        private void rbSchnittHotelElite_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchWG.Enabled = true;
                if (rbSchnittZiBuchWG_Haupt.Checked) rbSchnittZiBuchMwSt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
        }

        private void rbSchnittHotelCasablanca_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchWG.Enabled = true;
                if (rbSchnittZiBuchWG_Haupt.Checked) rbSchnittZiBuchMwSt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
        }

        private void rbSchnittHotelCasablancaNeu_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                // CasablancaNeu allows only article booking, so that mode is enabled and selected.
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchArtikel.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
            ucbSchnittHotelSondertische.Visible = ((RadioButton)sender).Checked;
        }

        private void rbSchnittHotelGMS_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchWG.Enabled = true;
                if (rbSchnittZiBuchWG_Haupt.Checked) rbSchnittZiBuchMwSt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
            ucbSchnittHotelSondertische.Visible = ((RadioButton)sender).Checked;
        }

        private void rbSchnittHotelHogatex_CheckedChanged(object sender, EventArgs e)
        {
            // Zimmerbuchungsmodus-Optionen ein-/ausblenden
            if (((RadioButton)sender).Checked)
            {
                rbSchnittZiBuchEineSumme.Enabled = true;
                rbSchnittZiBuchMwSt.Enabled = true;
                rbSchnittZiBuchArtikel.Enabled = true;
                rbSchnittZiBuchWG.Enabled = true;
                if (rbSchnittZiBuchWG_Haupt.Checked) rbSchnittZiBuchMwSt.Checked = true;
            }
            else
            {
                ZimmerbuchungModus_DisableAll();
            }
            ucbSchnittHotelSondertische.Visible = ((RadioButton)sender).Checked;
        }

        /// <summary>
        /// Disables every direct child of uGroupBoxHotelZiBuch, including any labels in it. The
        /// checked state of the buttons is left unchanged.
        /// </summary>
        private void ZimmerbuchungModus_DisableAll()
        {
            foreach (Control oSteuerelement in uGroupBoxHotelZiBuch.Controls)
            {
                oSteuerelement.Enabled = false;
            }
        }

        private void ucbSchnittPC_Kueche_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ucbSchnittArtImp_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Path box and path button follow the check box. Checking it also focuses the path and
        /// selects its text for overtyping.
        /// </summary>
        private void ucbSchnittxbonusMarketingTool_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbSchnittxbonusMarketingTool.Checked)
            {
                tbSchnittMarketingToolPfad.Enabled = true;
                btnSchnittMarketingToolPfad.Enabled = true;
                tbSchnittMarketingToolPfad.Focus();
                tbSchnittMarketingToolPfad.SelectAll();
            }
            else
            {
                tbSchnittMarketingToolPfad.Enabled = false;
                btnSchnittMarketingToolPfad.Enabled = false;
            }
        }

        /// <summary>
        /// The row number is the two characters that start four from the end of the button name.
        /// For example, a name ending in "07_P" gives "07". That number selects the group box
        /// "uGroupBoxSonderPreis07" and its field "xtbSonderPreis07_P".
        /// </summary>
        private void rbSonderPreisProz_CheckedChanged(object sender, EventArgs e)
        {
            // Prozentfeld aktivieren
            string Zeile = ((RadioButton)sender).Name.Substring(((RadioButton)sender).Name.Length - 4, 2);
            // The handler fires for both checking and unchecking, so the percentage field follows
            // the state of its radio button and is focused when enabled.
            bool e_Flag = ((RadioButton)sender).Checked;
            ultraTabPageControlSonderpreise.Controls["uGroupBoxSonderPreis" + Zeile].Controls["xtbSonderPreis" + Zeile + "_P"].Enabled = e_Flag;
            if (e_Flag) ultraTabPageControlSonderpreise.Controls["uGroupBoxSonderPreis" + Zeile].Controls["xtbSonderPreis" + Zeile + "_P"].Focus();
        }

        private void rbTageswModus_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button acts. The unchecked button's event is ignored, so the
            // states below are read after the switch is complete.
            if (((RadioButton)sender).Checked)
            {
                // The date is enabled only when neither manual mode is chosen. The other options
                // are enabled for every mode except rbTageswModusMan. Example: with
                // rbTageswModusManAuto the date is disabled and all the other options are enabled.
                uDateTimeTagesw.Enabled = !rbTageswModusMan.Checked && !rbTageswModusManAuto.Checked;
                xtbTageswWSNR.Enabled = !rbTageswModusMan.Checked;
                ucbTageswBedAbr.Enabled = !rbTageswModusMan.Checked;
                xtbTageswBedAbrAnzahl.Enabled = !rbTageswModusMan.Checked;
                ucbDiv1BedAbrArtikeldetails.Enabled = !rbTageswModusMan.Checked;
                ucbTageswProgEnde.Enabled = !rbTageswModusMan.Checked;
                ucbTageswO_Ti_Abschl.Enabled = !rbTageswModusMan.Checked;
                ucbTageswO_Ti_Abschl_RgDruck.Enabled = !rbTageswModusMan.Checked;
            }
        }

        private void ucbTageswO_Ti_Abschl_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the open-table close also unchecks its invoice printing. The partner
            // handler checks this box whenever printing is turned on.
            if (!((UltraCheckEditor)sender).Checked) ucbTageswO_Ti_Abschl_RgDruck.Checked = false;
        }

        private void ucbTageswO_Ti_Abschl_RgDruck_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked) ucbTageswO_Ti_Abschl.Checked = true;
        }
    }
}
