/*
 * Drives the table-plan editing menu for tables (clsTischButton) and labels (clsLabel). The menu
 * buttons set TischMenuStatus to create, edit or delete mode. The edit dialog's OK handler checks
 * the input, writes it through the shared cmd and sSQL fields into katpsqltipl or katpsqllabel,
 * and then updates the on-screen control. TischAnlegen and LabelAnlegen insert a database row only
 * when TischMenuStatus is the matching create mode; in every case they build the control and
 * attach the shared mouse handlers. The update methods read ctrlAktuell and TischMenuStatus, so
 * both must be set before they run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Pervasive.Data.SqlClient;
using System.Diagnostics;

namespace Tischplan
{
    public partial class formTischplan : Form
    {
        /// <summary>
        /// Shared handler for both create buttons. It refuses with a message while ListRaeume is
        /// empty, because a new element has no room to belong to.
        /// </summary>
        private void btnTischLabelAnlegen_Click(Object sender, EventArgs e)
        {
            if (ListRaeume.Count == 0)
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, "Sie müssen zuerst einen Raum anlegen", MessageBoxButtons.OK);
            else
            {
                // Shows the positioning grid only when bVerschieben is false, so a grid that is
                // already visible is not toggled again.
                if(!bVerschieben)
                    VerschiebenRasterShowHide(true);

                // The sender is compared by reference; only btnTischAnlegen yields TischAnlegen,
                // and any other sender (the label button) yields LabelAnlegen.
                TischMenuStatus = sender == btnTischAnlegen ? enumTischMenuStatus.TischAnlegen : enumTischMenuStatus.LabelAnlegen;
                ButtonBorderColorAktiv(true, ((Button)sender).Parent, (Button)sender);
                lblTischBearbeitenInfo.Visible = false;
                // In label mode the focus moves to the text box so the label text can be typed
                // before the label is placed.
                if (sender == btnLabelAnlegen)
                    tbLabelAnlegenText.Focus();
                
            }

        }
        /// <summary>
        /// Switches to edit mode, shows the edit hint and hides the "apply settings" hint left over
        /// from an earlier apply pass.
        /// </summary>
        private void btnTischLabelBearbeiten_Click(object sender, EventArgs e)
        {
            if (!bVerschieben)
                VerschiebenRasterShowHide(true);

            TischMenuStatus = enumTischMenuStatus.TischLabelBearbeiten;
            lblTischBearbeitenInfo.Visible = true;
            lblTischBearbeitenUebern.Visible = false;
            ButtonBorderColorAktiv(true, ((Button)sender).Parent, (Button)sender);
        }
        private void cbTischBearbUebernAlleKeine_CheckedChanged(object sender, EventArgs e)
        {
            TischBearbUebernAlleCheckenUnchecken(((CheckBox)sender).Checked);
        }
        /// <summary>
        /// When the Zusatzelement box is checked, the table number is forced to "0" and locked.
        /// btnTischBearbOK_Click accepts number 0 and skips the duplicate-number check only while
        /// this box is checked.
        /// </summary>
        private void cbTischBearbZusatz_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                xtbTischBearbNr.Text = "0";
                xtbTischBearbNr.Enabled = false;
            }
            else
            {
                xtbTischBearbNr.Enabled = true;
            }
        }
        
        
        
        /// <summary>
        /// The chained assignment also sets the master box itself; CheckBox raises CheckedChanged
        /// only when the value actually changes, so calling this from the master box's handler does
        /// not recurse.
        /// </summary>
        private void TischBearbUebernAlleCheckenUnchecken(bool Checken)
        {
            cbTischBearbUebernAlleKeine.Checked =
                cbTischBearbUebernSize.Checked =
                cbTischBearbUebernColors.Checked =
                cbTischBearbUebernFontSizeBold.Checked =
                cbTischBearbUebernRundWinkel.Checked = Checken;
        }
        /// <summary>
        /// Appends a positional parameter to the shared cmd and turns null into DBNull.Value. The
        /// placeholders are "?", so parameters must be added in the same order as their "?" appear
        /// in sSQL.
        /// </summary>
        private void SqlParameterHinzufuegen(object wert)
        {
            var parameter = cmd.CreateParameter();
            parameter.Value = wert ?? DBNull.Value;
            cmd.Parameters.Add(parameter);
        }
        /// <summary>
        /// Builds one UPDATE for the table row. In TischLabelInBearbeitung every column group is
        /// written. In EinstellungenUebernehmen only the groups whose "übernehmen" checkbox is
        /// checked are written. It returns true after the database write and the control update,
        /// and false after showing any exception.
        /// </summary>
        private bool TischEinstellungenUebernehmen(clsTischButton tisch)
        {
            try
            {
                // Clears parameters left from the previous command so they cannot shift the
                // positional "?" binding.
                cmd.Parameters.Clear();

                sSQL = "UPDATE katpsqltipl SET ";

                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung)
                {
                    sSQL += "tischnummer = ?, ";
                    // The table number is written only in full edit mode; a non-numeric entry
                    // throws a FormatException, which the general catch reports before returning
                    // false.
                    SqlParameterHinzufuegen(long.Parse(xtbTischBearbNr.Text));
                }
                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                    (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                    cbTischBearbUebernSize.Checked))
                {
                    // Screen sizes are divided by the scale factors and truncated before storing.
                    // For example, width 150 with dblWidthFaktor 1.5 stores 100.
                    sSQL += "sizew = " + (int)(int.Parse(xtbTischBearbBreite.Text) / dblWidthFaktor) +
                            ", sizeh = " + (int)(int.Parse(xtbTischBearbHoehe.Text) / dblHeightFaktor) + ", ";
                }
                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                    (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                    cbTischBearbUebernColors.Checked))
                {
                    // tischfarbe and tischfarbe2 both receive the background color, and all colors
                    // are stored as ARGB integers. The casts require the pickers to hold a value.
                    sSQL += "tischfarbe = " + ((Color)uColorPickerTischBack.Value).ToArgb() +
                            ", tischfarbe2 = " + ((Color)uColorPickerTischBack.Value).ToArgb() + 
                            ", schriftfarbe = " + ((Color)uColorPickerTischFore.Value).ToArgb() + ", ";
                }
                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                   (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                   cbTischBearbUebernFontSizeBold.Checked))
                {
                    sSQL += "schriftgroesse = ?, ";
                    // The font size comes from the combo's selected item text, parsed with the
                    // current culture, and is bound as a parameter.
                    SqlParameterHinzufuegen(float.Parse(comboTischBearbFontSize.SelectedItem.ToString()));
                }
                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                   (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                   cbTischBearbUebernRundWinkel.Checked))
                {
                    // Convert.ToInt16 stores the Rund flag as 1 or 0; the angle goes in as a
                    // parameter.
                    sSQL += "tischrund = " + Convert.ToInt16(cbTischBearbRund.Checked) + ", winkel = ?, ";
                    SqlParameterHinzufuegen(int.Parse(xtbTischBearbWinkel.Text));
                }
                if(TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung)
                {
                    // The Zusatzelement flag is written only in full edit mode and is never copied
                    // to other tables.
                    sSQL += "zusatzelement = " + Convert.ToInt16(cbTischBearbZusatz.Checked) + ", ";
                }
                    // Each appended group ends with ", ", so dropping the last two characters
                    // removes the trailing separator before the WHERE clause is added.
                    sSQL = sSQL.Remove(sSQL.Length - 2);
                    sSQL += " WHERE id = " + tisch.ID;

                // The control is changed only after ExecuteNonQuery returns; if it throws, the
                // catch blocks return false and the control keeps its old values.
                this.cmd.CommandText = sSQL;
                this.cmd.ExecuteNonQuery();

                // SizeOrig receives the typed values, not the divided values stored in the
                // database.
                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                   (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                   cbTischBearbUebernSize.Checked))
                    tisch.SizeOrig = new Size(int.Parse(xtbTischBearbBreite.Text), int.Parse(xtbTischBearbHoehe.Text));

                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                   (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                   cbTischBearbUebernColors.Checked))
                {
                    tisch.ForecolorOrig = (Color)uColorPickerTischFore.Value;
                    tisch.BackcolorOrig = (Color)uColorPickerTischBack.Value;
                }
                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                   (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                   cbTischBearbUebernFontSizeBold.Checked))
                {
                    // A new Font is built only when the size differs, using the existing family,
                    // the chosen size and the bold checkbox.
                    if (tisch.Font.Size != float.Parse(comboTischBearbFontSize.SelectedItem.ToString()))
                    {
                        tisch.Font = new Font(tisch.Font.FontFamily, float.Parse(comboTischBearbFontSize.SelectedItem.ToString()), cbTischBearbFontBold.Checked ? FontStyle.Bold : FontStyle.Regular);
                    }
                }
                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                   (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                   cbTischBearbUebernRundWinkel.Checked))
                {
                    // In apply mode the angle and shape are first reset to 0 and false, and then
                    // the dialog values are assigned.
                    if (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen)
                    {
                        tisch.Winkel = 0;
                        tisch.Rund = false;
                    }
                    tisch.Winkel = int.Parse(xtbTischBearbWinkel.Text);
                    tisch.Rund = cbTischBearbRund.Checked;
                }

                return true;
            }
            catch (PsqlException ex)
            {
                // The message and stack trace are shown; returning false makes
                // btnTischBearbOK_Click stop before it changes the menu state.
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                return false;
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                return false;
            }
        }
        /// <summary>
        /// Label counterpart of TischEinstellungenUebernehmen. It covers only text, color and bold,
        /// follows the same mode rules and returns false after showing any exception.
        /// </summary>
        private bool LabelEinstellungenUebernehmen(clsLabel label)
        {
            try
            {
                cmd.Parameters.Clear();

                sSQL = "UPDATE katpsqllabel SET ";

                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung)
                {
                    sSQL += "bezeichnung = ?, ";
                    // The label text is bound as a parameter rather than concatenated, so quotes
                    // in the text do not break the statement.
                    SqlParameterHinzufuegen(tbLabelBearbText.Text);
                }

                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                    (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                    cbTischBearbUebernColors.Checked))
                {
                    // Labels take their color from the foreground picker, the same picker that
                    // sets a table's font color.
                    sSQL += "labelfarbe = " + ((Color)uColorPickerTischFore.Value).ToArgb() + ", ";
                }
                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                   (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                   cbTischBearbUebernFontSizeBold.Checked))
                {
                    sSQL += "labelfett = " + Convert.ToInt32(cbTischBearbFontBold.Checked) + ", ";
                }
                    // Removes the trailing ", " of the last appended group, as in the table
                    // update.
                    sSQL = sSQL.Remove(sSQL.Length - 2);
                    sSQL += " WHERE id = " + label.ID;
                
                this.cmd.CommandText = sSQL;
                this.cmd.ExecuteNonQuery();

                // The text is copied to the control only in full edit mode; apply mode never
                // copies text to other labels.
                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung)
                    label.Text = tbLabelBearbText.Text;

                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                   (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                   cbTischBearbUebernColors.Checked))
                {
                    label.ForeColor = ((Color)uColorPickerTischFore.Value);
                }
                if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                   (TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen &&
                   cbTischBearbUebernFontSizeBold.Checked))
                {
                    // The font is rebuilt only when the bold state changes, keeping the original
                    // font name and size.
                    if (label.Font.Bold != cbTischBearbFontBold.Checked)
                        label.Font = new Font(label.Font.OriginalFontName, label.Font.Size, cbTischBearbFontBold.Checked ? FontStyle.Bold : FontStyle.Regular);
                }

                return true;
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                return false;
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                return false;
            }
        }
        /// <summary>
        /// For tables, checks in order: number, background color, angle range, round/angle conflict
        /// and duplicate number. It then checks the foreground color for both kinds and persists
        /// the changes. Finally it picks the next menu mode. Each failed check focuses the field or
        /// shows a message and returns without saving.
        /// </summary>
        private void btnTischBearbOK_Click(object sender, EventArgs e)
        {
            if(ctrlAktuell is clsTischButton)
            {
                // Number 0 is accepted only for an additional element.
                if (long.Parse(xtbTischBearbNr.Text) == 0 && !cbTischBearbZusatz.Checked)
                {
                    xtbTischBearbNr.Focus();
                    return;
                }
                if(uColorPickerTischBack.Value == null)
                {
                    uColorPickerTischBack.Focus();
                    return;
                }

                // The angle must lie within -180 to 180. For example, 190 or -200 focuses the
                // angle field.
                if(int.Parse(xtbTischBearbWinkel.Text) < -180 || int.Parse(xtbTischBearbWinkel.Text) > 180)
                {       
                    xtbTischBearbWinkel.Focus();
                    return;
                }

                // A round table must have angle 0. Any other angle together with Rund shows a
                // message.
                if (int.Parse(xtbTischBearbWinkel.Text) != 0 && cbTischBearbRund.Checked)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, "Es kann nicht gleichzeitig die Option 'Rund' und 'Winkel' gewählt werden", MessageBoxButtons.OK);
                    return;
                }

                // Additional elements skip the duplicate check, since they all carry number 0.
                if (!cbTischBearbZusatz.Checked)
                {
                    foreach (clsTischButton tisch in ListTische)
                    {
                        // Only tables in rooms of RaumArt.Raum are compared, and the edited table
                        // itself is excluded. TischNr is compared with the entry parsed as double.
                        if (tisch.Raum.Raumart == clsRaum.RaumArt.Raum && tisch.TischNr == double.Parse(xtbTischBearbNr.Text) && ctrlAktuell != tisch)
                        {
                            help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, "TischNr existiert bereits!", MessageBoxButtons.OK);
                            xtbTischBearbNr.Focus();
                            return;
                        }
                    }
                }
            }

            // Both tables and labels need a foreground color, so this check runs after the
            // table-only block.
            if (uColorPickerTischFore.Value == null)
            {
                uColorPickerTischFore.Focus();
                return;
            }
              
            if (ctrlAktuell is clsTischButton)
            {
                // Name, number and Zusatzelement are set on the control before the database update
                // runs, so they are already assigned when that update returns false.
                ctrlAktuell.Name = "btnTisch" + xtbTischBearbNr.Text;
                ((clsTischButton)ctrlAktuell).TischNr = long.Parse(xtbTischBearbNr.Text);
                ((clsTischButton)ctrlAktuell).Zusatzelement = cbTischBearbZusatz.Checked;

                if (!TischEinstellungenUebernehmen((clsTischButton)ctrlAktuell))
                    return;
            }
            else
            {
                // Any ctrlAktuell that is not a clsTischButton is cast to clsLabel.
                if(!LabelEinstellungenUebernehmen((clsLabel)ctrlAktuell))
                    return;
            }

            // If any "übernehmen" box is checked, the status becomes EinstellungenUebernehmen and
            // the hint asks the user to click further elements to receive these settings.
            // Otherwise the status returns to plain edit mode.
            if (cbTischBearbUebernSize.Checked || cbTischBearbUebernColors.Checked ||
                cbTischBearbUebernFontSizeBold.Checked || cbTischBearbUebernRundWinkel.Checked)
            {
                TischMenuStatus = enumTischMenuStatus.EinstellungenUebernehmen;
                lblTischBearbeitenUebern.Text = ctrlAktuell is clsTischButton ? "Tisch anklicken:\nTisch-Einstellungen übernehmen" : "Label anklicken:\nLabel-Einstellungen übernehmen";
                lblTischBearbeitenUebern.Visible = true;
                lblTischBearbeitenInfo.Visible = false;
                // Removes the highlight from the edit button while apply mode is active.
                ButtonBorderColorAktiv(false, uGroupBoxTischBearb, btnTischLabelBearbeiten);
            }
            else
            {
                TischMenuStatus = enumTischMenuStatus.TischLabelBearbeiten;
            }

            // Hides the dialog, re-enables every other control in panelRight and re-enables the
            // current room's table panel.
            uGroupBoxTischBearb.Visible = false;
            foreach (Control ctrl in panelRight.Controls)
            {
                if (ctrl != uGroupBoxTischBearb)
                    ctrl.Enabled = true;
            }
            RaumAktuell.TischPanel.Enabled = true;
        }
        /// <summary>
        /// Cancel performs the same restore without any database write and returns to edit mode.
        /// </summary>
        private void btnTischBearbAbbrechen_Click(object sender, EventArgs e)
        {
            uGroupBoxTischBearb.Visible = false;
            foreach (Control ctrl in panelRight.Controls)
            {
                if (ctrl != uGroupBoxTischBearb)
                    ctrl.Enabled = true;
            }
            TischMenuStatus = enumTischMenuStatus.TischLabelBearbeiten;
            RaumAktuell.TischPanel.Enabled = true;
        }
        /// <summary>
        /// Delete mode highlights its button and hides the edit hint.
        /// </summary>
        private void btnTischLabelLoeschen_Click(object sender, EventArgs e)
        {
            TischMenuStatus = enumTischMenuStatus.TischLabelLoeschen;
            ButtonBorderColorAktiv(true, ((Button)sender).Parent, (Button)sender);
            lblTischBearbeitenInfo.Visible = false;
        }
        /// <summary>
        /// Leaves the table menu. The status is set to Kein and the first room button of each room
        /// list is enabled again. ListBelTischeRaeume is indexed without a count check, unlike the
        /// other two lists, so it must hold at least one room here.
        /// </summary>
        private void btnTischMenuBeenden_Click(object sender, EventArgs e)
        {
            TischMenuStatus = enumTischMenuStatus.Kein;

            ListBelTischeRaeume[0].RaumButton.Enabled = true;
            if (ListZimmerRaeume.Count > 0)
                ListZimmerRaeume[0].RaumButton.Enabled = true;
            if (ListGaesteRaeume.Count > 0)
                ListGaesteRaeume[0].RaumButton.Enabled = true;

            foreach (Control ctrl in panelBottom.Controls)
            {
                ctrl.Enabled = true;
            }

            uGroupBoxTisch.Visible = false;
            // Hides the positioning grid only if it is currently shown.
            if (bVerschieben)
                VerschiebenRasterShowHide(false);

            // Deletes the table-plan lock and stores a freshly set change GUID in sIxvazaAendGUID.
            help.kalock.Delete_lock(string.Empty, kalock.clsKalock.enumTabellen.tischplan);
            sIxvazaAendGUID = help.Set_TischplanAenderungGUID();

            // Focus returns to the table number entry with its text selected, ready for a new
            // entry.
            xtbTischNr.Focus();
            xtbTischNr.SelectAll();
        }




        /// <summary>
        /// Creates a table control and inserts a matching row only when TischMenuStatus is
        /// TischAnlegen; in any other status only the control is built. If the insert throws, the
        /// error is shown and no control is created.
        /// </summary>
        private void TischAnlegen(int ID, double TischNr, Point location, Size size, Color bgcolor1, Color fontcolor, float fontsize, bool Rund, int Winkel, bool Sichtbar, bool Zusatzelement)
        {
            if (TischMenuStatus == enumTischMenuStatus.TischAnlegen)
            {
                try
                {
                    // tischnummer is always inserted as 0, whatever TischNr holds. Position and
                    // size are divided by the scale factors. The font size uses the invariant
                    // culture, so 9.5 is written with a dot in any locale. Font name and the
                    // remaining columns get fixed values.
                    sSQL = "INSERT INTO katpsqltipl (id, tischnummer, raum, buttonx, buttony, sizew, sizeh, buttontag, tischfarbe, tischfarbe2, schriftfarbe, schriftgroesse, schriftart, tischrund, winkel, sichtbar, personen, alternatetable, alternatetable2, zusatzelement) VALUES (" +
                    ID + ", " +
                    0 + ", " +
                    RaumAktuell.RaumNr + ", " +
                    (int)(location.X/dblWidthFaktor) + ", " +
                    (int)(location.Y/dblHeightFaktor) + ", " +
                    (int)(size.Width/dblWidthFaktor) + ", " +
                    (int)(size.Height/dblHeightFaktor) + ", " +
                    "'', " + 
                    bgcolor1.ToArgb() + ", " +
                    bgcolor1.ToArgb() + ", " +
                    fontcolor.ToArgb() + ", " +
                    fontsize.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " +
                    "'Microsoft Sans Serif', 0, 0, 1, 1, 0, 0, " +
                    Convert.ToInt16(Zusatzelement) +
                    ")";

                    // Parameters are cleared because this statement is fully concatenated and has
                    // no placeholders.
                    this.cmd.Parameters.Clear();
                    this.cmd.CommandText = sSQL;
                    this.cmd.ExecuteNonQuery();
                }
                catch (PsqlException ex)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                    return;
                }
                catch (Exception ex)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                    return;
                }
            }

            // Sichtbar chooses between TischPanel and TischPanelZusammengelegt, and Zusammengelegt
            // is set to its inverse further down.
            ListTische.Add(new clsTischButton(ID, Sichtbar ? RaumAktuell.TischPanel : RaumAktuell.TischPanelZusammengelegt, size, location, Rund, bgcolor1, fontcolor));
            // The new control becomes ctrlAktuell, so later steps and handlers work on it.
            ctrlAktuell = ListTische[ListTische.Count - 1];
            ((clsTischButton)ctrlAktuell).TischNr = TischNr;

            // Only rooms of RaumArt.Raum use the fontsize argument; every other room kind gets the
            // shared fontTischButtons, which ignores fontsize.
            if (RaumAktuell.Raumart == clsRaum.RaumArt.Raum)
                ((clsTischButton)ctrlAktuell).Font = new Font("Microsoft Sans Serif", fontsize);
            else
                ((clsTischButton)ctrlAktuell).Font = fontTischButtons;

            ((clsTischButton)ctrlAktuell).Winkel = Winkel;
            ((clsTischButton)ctrlAktuell).Zusammengelegt = !Sichtbar;
            ((clsTischButton)ctrlAktuell).Zusatzelement = Zusatzelement;

            // The mouse events go to the form's shared handlers, which serve both tables and
            // labels.
            ctrlAktuell.MouseDown += new MouseEventHandler(Control_MouseDown);
            ctrlAktuell.MouseMove += new MouseEventHandler(Control_MouseMove);
            ctrlAktuell.MouseUp += new MouseEventHandler(Control_MouseUp);
            ctrlAktuell.MouseHover += new EventHandler(Tisch_MouseHover);
        }
        /// <summary>
        /// Label counterpart of TischAnlegen. It inserts a row only in LabelAnlegen status and
        /// binds the text as the single "?" parameter. sizew and sizeh are stored as 0.
        /// </summary>
        private void LabelAnlegen(int ID, string Text, Point location, Color fontcolor, bool Fett)
        {
            if (TischMenuStatus == enumTischMenuStatus.LabelAnlegen)
            {
                try
                {
                    sSQL = "INSERT INTO katpsqllabel (id, bezeichnung, buttonx, buttony, sizew, sizeh, labelfarbe, labelkursiv, labelfett, labeltag, raum, gedreht) VALUES (" +
                    ID + ", ?, " +
                    (int)(location.X/dblWidthFaktor) + ", " +
                    (int)(location.Y/dblHeightFaktor) + ", " +
                    0 + ", " +
                    0 + ", " +
                    fontcolor.ToArgb() + ", " +
                    0 + ", " +
                    Convert.ToInt16(Fett) + ", " + //fett
                    "'', " +
                    RaumAktuell.RaumNr + ", " +
                    0 +
                    ")";

                    // Parameters are cleared before the text parameter is added, so it binds to
                    // the only "?" in the statement.
                    this.cmd.Parameters.Clear();
                    SqlParameterHinzufuegen(Text);
                    this.cmd.CommandText = sSQL;
                    this.cmd.ExecuteNonQuery();
                }
                catch (PsqlException ex)
                {
                    // If the insert fails, the method returns before the label control is created.
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                    return;
                }
                catch (Exception ex)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                    return;
                }
            }
            //Neues Label-Element
            ListLabels.Add(new clsLabel(ID, RaumAktuell.TischPanel));
            // Every following property and handler assignment targets the label just added at the
            // end of ListLabels.
            ListLabels[ListLabels.Count - 1].Text = Text;
            ListLabels[ListLabels.Count - 1].Location = location;
            ListLabels[ListLabels.Count - 1].ForeColor = fontcolor;
            ListLabels[ListLabels.Count - 1].Bold = Fett;
            // The same shared mouse handlers as for tables are attached; no hover handler is
            // attached to labels.
            ListLabels[ListLabels.Count - 1].MouseDown += new MouseEventHandler(Control_MouseDown);
            ListLabels[ListLabels.Count - 1].MouseMove += new MouseEventHandler(Control_MouseMove);
            ListLabels[ListLabels.Count - 1].MouseUp += new MouseEventHandler(Control_MouseUp);
        }
    }
}
