/*
 * Shows the newest matching booking row on btnLetzteBon and sets up the grid that lists such rows,
 * and runs a move mode in which controls on the room panel are dragged against a snapping grid of
 * 1-pixel labels. btnVerschieben switches move mode: entering it takes a TISCH lock and builds or
 * reuses the grid lines, then parents them to RaumAktuell.TischPanel; leaving it releases the
 * lock, and a timer hides the lines one pair per tick. While the grid is shown, mouse events that
 * land on a line are passed on to the TischPanel handlers. VerschiebenRasterfarbeUndAndocken
 * clamps and snaps the dragged control to the corner chosen in panelAndocken, which is marked by a
 * red button background.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Tischplan
{
    public partial class formTischplan : Form
    {
        /// <summary>
        /// Kein and Default are aliases with the same value as ZumBonieren, so a comparison cannot
        /// tell the three apart.
        /// </summary>
        enum enumTischMenuStatus { ZumBonieren, TischAnlegen, LabelAnlegen, TischLabelBearbeiten, EinstellungenUebernehmen, TischLabelInBearbeitung, TischLabelLoeschen, Kein = ZumBonieren, Default = ZumBonieren }

        #region Bon zeigen
        /// <summary>
        /// Runs the TOP 1 form of the query on the shared cmd/_dr and writes the single row into
        /// the button text; any failure is only logged through Show_MessageBox.
        /// </summary>
        private void RefreshLetzteBon()
        {
            try
            {
                cmd.Parameters.Clear();
                // With TOP 1 and ORDER BY prsort DESC, the row read is the one with the highest
                // prsort in the window.
                cmd.CommandText = LetzteBonGetSQL_Command(true);
                _dr = cmd.ExecuteReader();
                // An empty result, or a null quantity in column 0, falls back to the generic
                // caption.
                if (!_dr.Read() || _dr.GetValue(0) == System.DBNull.Value)
                {
                    btnLetzteBon.Text = "Bonierungen letzte halbe Stunde";
                }
                else
                {
                    // Uses columns 0 (Menge), 1 (ArtikelBez), 2 (pruhrz) and 4 (Tisch). For
                    // example, Menge 2, ArtikelBez "Cola", pruhrz 905 and Tisch 12 give "2x Cola,
                    // 09:05 Ti. 12", because 905 is padded to "0905" before the colon is inserted
                    // at index 2.
                    btnLetzteBon.Text = "Letzte Bonierung: " + Environment.NewLine + Convert.ToDouble(_dr.GetValue(0)).ToString("#0.###") + "x " + _dr.GetValue(1) + ", " + _dr.GetValue(2).ToString().PadLeft(4, '0').Insert(2, ":") + " Ti. " + Convert.ToDouble(_dr.GetValue(4)).ToString("#0.##");
                }
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.PROT_SQL, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
            }
            catch (Exception e)
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.PROT_SQL, e.Message + " \n" + e.StackTrace, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Builds the query for the caption and for the grid. NurLetzteZeile only adds TOP 1; the
        /// filters and the sort are the same in both forms.
        /// </summary>
        private string LetzteBonGetSQL_Command(bool NurLetzteZeile)
        {
            string SQL_Command;
            // Keeps rows of the cash date for iBedNr whose pruhrz lies in the last 30 minutes. For
            // example, at 14:10 the bounds are 1340 and 1410. Article 80000 and articles 80100 to
            // 80119 are left out, and so are rows with prbotrans 'S'.
            SQL_Command =
                   "SELECT " + (NurLetzteZeile ? "TOP 1 " : string.Empty) +
                   "kaprbosql.prbomenge AS Menge, RTRIM(kaprbosql.prbobez) AS ArtikelBez, CAST(pruhrz AS INT) AS pruhrz, CAST(0 AS DATETIME) AS Zeit, prtinr AS Tisch " +
                   "FROM zenlavio LEFT JOIN (kaprbosql LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON prboarnr = arnr) " +
                   "ON prguid = prboguid WHERE prloe = 0 AND prart = 1 AND (prboarnr <> 80000 AND prboarnr NOT BETWEEN 80100 AND 80119) AND prsatzart IN (1, 7) " +
                   "AND prdatum = " + help.KassendatumYYMMDD + " AND pruhrz >= " + DateTime.Now.AddMinutes(-30).ToString("HHmm") + " AND pruhrz <= " + DateTime.Now.ToString("HHmm") + " " +
                   "AND prke = " + iBedNr + " AND prbotrans <> 'S' ORDER BY prsort DESC";
            return SQL_Command;
        }


        /// <summary>
        /// Undoes the state used while the grid is shown: it hides the grid, enables panelRight and
        /// every control in panelBottom, and clears the active border on btnLetzteBon. If the grid
        /// was never created, nothing happens.
        /// </summary>
        private void LetzteBonHide()
        {
            if (ultraGridLetzteBon != null)
            {
                ultraGridLetzteBon.Visible = false;
                panelRight.Enabled = true;
                foreach (Control CTRL in panelBottom.Controls)
                    CTRL.Enabled = true;
                ButtonBorderColorAktiv(false, btnLetzteBon.Parent, btnLetzteBon);
            }
        }

        /// <summary>
        /// Makes the grid read-only and keeps its columns fixed. Clicks select whole rows, and
        /// editing, filtering, deleting and moving columns are turned off.
        /// </summary>
        private void ultraGridLetzteBon_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridLetzteBon.Font = new Font("Microsoft Sans Serif", 10);
            ultraGridLetzteBon.DisplayLayout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ultraGridLetzteBon.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            ultraGridLetzteBon.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridLetzteBon.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultraGridLetzteBon.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            ultraGridLetzteBon.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridLetzteBon.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ultraGridLetzteBon.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultraGridLetzteBon.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultraGridLetzteBon.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ultraGridLetzteBon.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            ultraGridLetzteBon.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            ultraGridLetzteBon.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGridLetzteBon.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGridLetzteBon.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            ultraGridLetzteBon.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ultraGridLetzteBon.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            // Indices 0 to 4 follow the SELECT list in LetzteBonGetSQL_Command: Menge, ArtikelBez,
            // pruhrz, Zeit, Tisch. Reordering that list changes which column gets each setting.
            e.Layout.Bands[0].Columns[0].CellAppearance.TextHAlign = HAlign.Right;
            e.Layout.Bands[0].Columns[3].CellAppearance.TextHAlign = HAlign.Right;
            e.Layout.Bands[0].Columns[4].CellAppearance.TextHAlign = HAlign.Right;
            e.Layout.Bands[0].Columns[3].Format = "HH:mm";
            e.Layout.Bands[0].Columns[0].Width = 70;
            e.Layout.Bands[0].Columns[1].Width = 150;
            e.Layout.Bands[0].Columns[3].Width = 50;
            // The raw HHmm number is hidden, and column 3 is shown with the HH:mm format instead.
            e.Layout.Bands[0].Columns[2].Hidden = true;
        }
        #endregion

        #region Verschieben
        /// <summary>
        /// The button text itself holds the on/off state, so changing the "Verschieben" string
        /// breaks the toggle.
        /// </summary>
        private void btnVerschieben_Click(object sender, EventArgs e)
        {
            if (btnVerschieben.Text == "Verschieben")
            {
                // If the TISCH lock cannot be taken, move mode is not entered and nothing else
                // changes.
                if (!help.kalock.Try_insert_lock(string.Empty, kalock.clsKalock.enumTabellen.TISCH, true))
                    return;
                TischplanAenderungPruefen(false, true);
                btnVerschieben.Font = new Font(btnVerschieben.Font.FontFamily, 10, FontStyle.Bold);
                btnVerschieben.Text = "Verschieben Ende";
                btnVerschieben.BackColor = Color.Orange;
                VerschiebenRasterShowHide(true);
                // btnVerschieben must stay enabled so the mode can be left, and panelAndocken must
                // stay enabled so the snap corner can still be changed.
                foreach (Control ctrl in panelBottom.Controls)
                {
                    if (ctrl == btnVerschieben || ctrl == panelAndocken)
                        continue;
                    ctrl.Enabled = false;
                }
            }
            else
            {
                btnVerschieben.Font = new Font(btnVerschieben.Font.FontFamily, 11.25F, FontStyle.Bold);
                btnVerschieben.Text = "Verschieben";
                btnVerschieben.BackColor = Color.LightSteelBlue;
                VerschiebenRasterShowHide(false);
                foreach (Control ctrl in panelBottom.Controls)
                    ctrl.Enabled = true;
                // A new change GUID is stored while the lock is still held, and the lock is
                // released after that.
                sIxvazaAendGUID = help.Set_TischplanAenderungGUID();
                help.kalock.Delete_lock(string.Empty, kalock.clsKalock.enumTabellen.TISCH);
            }
            // In both branches, focus goes back to the table number box with its text selected.
            xtbTischNr.Focus();
            xtbTischNr.SelectAll();
        }

        /// <summary>
        /// Sets bVerschieben and shows or hides the grid lines. It is called with true when move
        /// mode starts and with false when it ends.
        /// </summary>
        private void VerschiebenRasterShowHide(bool Show)
        {
            bVerschieben = Show;
            // The timer is created on first use. Later calls stop it, which cancels a hide
            // sequence that is still running before the index is reset.
            if (timerVerschiebenRaster == null)
            {
                timerVerschiebenRaster = new System.Windows.Forms.Timer();
                timerVerschiebenRaster.Interval = 200;
                timerVerschiebenRaster.Tick += new EventHandler(timerVerschiebenRaster_Tick);
            }
            else
            {
                timerVerschiebenRaster.Stop();
            }
            iTimerVerschiebenRasterIndex = 0;
            if (Show)
            {
                VerschiebenRasterZeichnen();
                ButtonBorderColorAktiv(false, btnTischZusammen.Parent, btnTischZusammen);
                btnLetzteBon.Visible = false;
                // Every start of move mode resets the snap corner to the top-left button.
                btnAndocken_Click(btnAndockenLO, new EventArgs());
                panelAndocken.Visible = true;
                // The lines may have been hidden by the timer or turned transparent, so position,
                // colour, visibility and parent are set again. Reparenting to
                // RaumAktuell.TischPanel makes the grid follow the room currently shown.
                for (int i = 0; i < ListLabelRasterVert.Count; i++)
                {
                    ListLabelRasterVert[i].Width = 1;
                    ListLabelRasterVert[i].Left = iTischAndockenRaster * (i + 1);
                    ListLabelRasterVert[i].BackColor = ListLabelRasterVert[i].Name.Contains("Dunkel") ? colorRasterDunkel : colorRasterHell;
                    ListLabelRasterVert[i].Visible = true;
                    ListLabelRasterVert[i].Parent = RaumAktuell.TischPanel;
                }
                for (int i = 0; i < ListLabelRasterHor.Count; i++)
                {
                    ListLabelRasterHor[i].Height = 1;
                    ListLabelRasterHor[i].Top = iTischAndockenRaster * (i + 1);
                    ListLabelRasterHor[i].BackColor = ListLabelRasterHor[i].Name.Contains("Dunkel") ? colorRasterDunkel : colorRasterHell;
                    ListLabelRasterHor[i].Visible = true;
                    ListLabelRasterHor[i].Parent = RaumAktuell.TischPanel;
                }
                lblTischZeichnenVerschieben.Parent = RaumAktuell.TischPanel;
                panelTischPanelMouseMove.Parent = RaumAktuell.TischPanel;
            }
            else
            {
                // The lines turn transparent at once; the timer then sets Visible to false on them
                // in steps.
                foreach (Label lbl in ListLabelRasterVert)
                    lbl.BackColor = Color.Transparent;
                foreach (Label lbl in ListLabelRasterHor)
                    lbl.BackColor = Color.Transparent;
                panelAndocken.Visible = false;
                btnLetzteBon.Visible = true;
                foreach (clsTischButton ctrl in ListTische)
                    ctrl.Cursor = Cursors.Default;
                foreach (clsLabel ctrl in ListLabels)
                    ctrl.Cursor = Cursors.Default;
                foreach (clsGrafik ctrl in ListGrafik)
                    ctrl.Cursor = Cursors.Default;
                timerVerschiebenRaster.Start();
            }
            OverlappingControlsHierarchy();
        }

        /// <summary>
        /// Each tick hides the horizontal and vertical line at the current index. For example, with
        /// 10 horizontal and 15 vertical lines, ticks at indices 0 to 14 hide lines and the 16th
        /// tick stops the timer, which takes about 3.2 s at 200 ms.
        /// </summary>
        private void timerVerschiebenRaster_Tick(object sender, EventArgs e)
        {
            if (iTimerVerschiebenRasterIndex < ListLabelRasterHor.Count)
                ListLabelRasterHor[iTimerVerschiebenRasterIndex].Visible = false;
            if (iTimerVerschiebenRasterIndex < ListLabelRasterVert.Count)
                ListLabelRasterVert[iTimerVerschiebenRasterIndex].Visible = false;
            if (iTimerVerschiebenRasterIndex >= ListLabelRasterHor.Count && iTimerVerschiebenRasterIndex >= ListLabelRasterVert.Count)
            {
                iTimerVerschiebenRasterIndex = 0;
                timerVerschiebenRaster.Stop();
            }
            else
            {
                iTimerVerschiebenRasterIndex++;
            }
        }

        /// <summary>
        /// The first call creates the lists and colours. Later calls reuse the existing lines if
        /// the panel size has not changed, and otherwise dispose of them and rebuild.
        /// </summary>
        private void VerschiebenRasterZeichnen()
        {
            if (ListLabelRasterHor == null)
            {
                ListLabelRasterHor = new List<Label>();
                ListLabelRasterVert = new List<Label>();
                colorRasterDunkel = Color.DimGray;
                colorRasterHell = Color.LightGray;
                colorRasterRot = Color.Red;
            }
            else if (ListLabelRasterHor.Count > 0 && sizePanelLeft.Width == sizeRasterCompare.Width && sizePanelLeft.Height == sizeRasterCompare.Height)
            {
                // The info label and the mouse-move panel are reused together with the lines.
                return;
            }
            else
            {
                // This also disposes of lblTischZeichnenVerschieben and panelTischPanelMouseMove,
                // which are created anew below.
                VerschiebenRasterLoeschen();
            }
            sizeRasterCompare.Width = sizePanelLeft.Width;
            sizeRasterCompare.Height = sizePanelLeft.Height;
            lblTischZeichnenVerschieben = new Label();
            lblTischZeichnenVerschieben.AutoSize = true;
            lblTischZeichnenVerschieben.BackColor = SystemColors.Info;
            lblTischZeichnenVerschieben.Visible = false;
            panelTischPanelMouseMove = new Panel();
            panelTischPanelMouseMove.Visible = false;
            panelTischPanelMouseMove.BackColor = Color.Transparent;
            panelTischPanelMouseMove.BorderStyle = BorderStyle.FixedSingle;
            // Places one full-width line at every multiple of iTischAndockenRaster up to the panel
            // height. For example, raster 20 and height 100 give lines at 20, 40, 60, 80 and 100.
            for (int i = iTischAndockenRaster; i <= sizePanelLeft.Height; i += iTischAndockenRaster)
            {
                Label lbl = new Label();
                lbl.AutoSize = false;
                lbl.Text = string.Empty;
                lbl.Width = sizePanelLeft.Width;
                lbl.Height = 1;
                lbl.Left = 0;
                lbl.Top = i;
                lbl.MouseDown += new MouseEventHandler(LabelRaster_MouseDown);
                lbl.MouseMove += new MouseEventHandler(LabelRaster_MouseMove);
                lbl.MouseUp += new MouseEventHandler(LabelRaster_MouseUp);
                // Even multiples are dark and odd ones light, so in the example 40 and 80 are
                // dark. Other methods use the "Dunkel" part of the name and the
                // "lblRasterHor"/"lblRasterVert" prefixes to restore colours, so the names must
                // keep them.
                if (i / iTischAndockenRaster % 2 == 0)
                {
                    lbl.Name = "lblRasterHorDunkel_" + i;
                    lbl.BackColor = colorRasterDunkel;
                }
                else
                {
                    lbl.Name = "lblRasterHorHell_" + i;
                    lbl.BackColor = colorRasterHell;
                }
                ListLabelRasterHor.Add(lbl);
            }
            // Places one full-height vertical line at every multiple of the raster up to the panel
            // width, with the same naming rule.
            for (int i = iTischAndockenRaster; i <= sizePanelLeft.Width; i += iTischAndockenRaster)
            {
                Label lbl = new Label();
                lbl.AutoSize = false;
                lbl.Text = string.Empty;
                lbl.Width = 1;
                lbl.Height = sizePanelLeft.Height;
                lbl.Left = i;
                lbl.Top = 0;
                lbl.MouseDown += new MouseEventHandler(LabelRaster_MouseDown);
                lbl.MouseMove += new MouseEventHandler(LabelRaster_MouseMove);
                lbl.MouseUp += new MouseEventHandler(LabelRaster_MouseUp);
                if (i / iTischAndockenRaster % 2 == 0)
                {
                    lbl.Name = "lblRasterVertDunkel_" + i;
                    lbl.BackColor = colorRasterDunkel;
                }
                else
                {
                    lbl.Name = "lblRasterVertHell_" + i;
                    lbl.BackColor = colorRasterHell;
                }
                ListLabelRasterVert.Add(lbl);
            }
        }

        /// <summary>
        /// Disposes of every raster control but keeps the lists, only empty. Because the lists stay
        /// non-null, the next VerschiebenRasterZeichnen takes the rebuild path.
        /// </summary>
        private void VerschiebenRasterLoeschen()
        {
            if (ListLabelRasterHor == null)
                return;
            lblTischZeichnenVerschieben.Dispose();
            panelTischPanelMouseMove.Dispose();
            foreach (Label lbl in ListLabelRasterVert)
                lbl.Dispose();
            foreach (Label lbl in ListLabelRasterHor)
                lbl.Dispose();
            ListLabelRasterHor.Clear();
            ListLabelRasterVert.Clear();
        }

        /// <summary>
        /// A click that lands on a 1-pixel line goes to the line's label, not to the panel. This
        /// handler passes it to the panel handler, but only in the three editing states and only
        /// for the left button. Adding the label location turns label coordinates into panel
        /// coordinates; for example, e.Y 55 on a vertical line at Left 40 becomes (40, 55).
        /// </summary>
        private void LabelRaster_MouseDown(object sender, MouseEventArgs e)
        {
            if ((TischMenuStatus == enumTischMenuStatus.TischAnlegen || TischMenuStatus == enumTischMenuStatus.LabelAnlegen || TischMenuStatus == enumTischMenuStatus.TischLabelBearbeiten)
                && e.Button == MouseButtons.Left)
                TischPanel_MouseDown(((Label)sender).Parent, new MouseEventArgs(MouseButtons.Left, 1, ((Label)sender).Location.X + e.X, ((Label)sender).Location.Y + e.Y, 0));
        }

        private void LabelRaster_MouseMove(object sender, MouseEventArgs e)
        {
            if ((TischMenuStatus == enumTischMenuStatus.TischAnlegen || TischMenuStatus == enumTischMenuStatus.LabelAnlegen || TischMenuStatus == enumTischMenuStatus.TischLabelBearbeiten)
                && e.Button == MouseButtons.Left)
                TischPanel_MouseMove(((Label)sender).Parent, new MouseEventArgs(MouseButtons.Left, 1, ((Label)sender).Location.X + e.X, ((Label)sender).Location.Y + e.Y, 0));
        }

        private void LabelRaster_MouseUp(object sender, MouseEventArgs e)
        {
            if ((TischMenuStatus == enumTischMenuStatus.TischAnlegen || TischMenuStatus == enumTischMenuStatus.LabelAnlegen || TischMenuStatus == enumTischMenuStatus.TischLabelBearbeiten)
                && e.Button == MouseButtons.Left)
                TischPanel_MouseUp(((Label)sender).Parent, new MouseEventArgs(MouseButtons.Left, 1, ((Label)sender).Location.X + e.X, ((Label)sender).Location.Y + e.Y, 0));
        }

        /// <summary>
        /// Every corner button turns dark gray and the clicked one turns red. The red colour is the
        /// only record of the selected corner and is read in VerschiebenRasterfarbeUndAndocken.
        /// </summary>
        private void btnAndocken_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in panelAndocken.Controls)
            {
                ctrl.BackColor = Color.DarkGray;
                ((Button)sender).BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Moves ctrl by the mouse offset from locMouseDownRel, clamps it inside sizePanelLeft and
        /// snaps it to the grid. It then marks the touching lines red and places the info label
        /// next to ctrl.
        /// </summary>
        private void VerschiebenRasterfarbeUndAndocken(bool NurRasterfarbe, bool LabelLocationAndSize, Control ctrl, Point location)
        {
            bool bAndocken;
            // With NurRasterfarbe set, ctrl is not moved; only the line colours and the info label
            // are updated.
            if (NurRasterfarbe)
            {
            }
            else
            {
                // A target left edge below 0 or past the right edge is clamped to the border
                // without snapping. In the snapping branch the target is therefore non-negative,
                // and % gives a non-negative remainder.
                if (ctrl.Left + location.X - locMouseDownRel.X < 0)
                {
                    ctrl.Left = 0;
                }
                else if (ctrl.Left + location.X - locMouseDownRel.X > sizePanelLeft.Width - ctrl.Width)
                {
                    ctrl.Left = sizePanelLeft.Width - ctrl.Width;
                }
                else
                {
                    bAndocken = true;
                    // For a left corner, the remainder is how far the left edge lies past the
                    // previous line. For example, with raster 20 and BeiPx 5, target 45 has
                    // remainder 5 and gives Left 40, target 35 has remainder 15 and gives +5 (also
                    // 40), and target 50 has remainder 10 and moves freely to 50.
                    if (btnAndockenLO.BackColor == Color.Red || btnAndockenLU.BackColor == Color.Red)
                    {
                        iTischAndocken = (ctrl.Left + location.X - locMouseDownRel.X) % iTischAndockenRaster;
                        // A remainder within BeiPx of a line leaves ctrl where it is, so it sticks
                        // after snapping. Only exact hits on BeiPx or raster minus BeiPx make it
                        // jump.
                        if (iTischAndocken < iTischAndockenBeiPx || iTischAndocken > iTischAndockenRaster - iTischAndockenBeiPx)
                            bAndocken = false;
                        else if (iTischAndocken == iTischAndockenBeiPx)
                            iTischAndocken = iTischAndockenBeiPx * -1;
                        else if (iTischAndocken == iTischAndockenRaster - iTischAndockenBeiPx)
                            iTischAndocken = iTischAndockenBeiPx;
                        else
                            iTischAndocken = 0;
                    }
                    else
                    {
                        // For a right corner, the value is the distance from the target right edge
                        // to the next line, from 1 to the raster size. For example, with raster
                        // 20, BeiPx 5 and width 30, target left 35 gives a right edge of 65 and a
                        // distance of 15, so -5 puts the right edge on 60. A right edge already on
                        // a line gives a distance of 20, so ctrl does not move.
                        iTischAndocken = iTischAndockenRaster - (ctrl.Left + ctrl.Width + location.X - locMouseDownRel.X) % iTischAndockenRaster;
                        if (iTischAndocken < iTischAndockenBeiPx || iTischAndocken > iTischAndockenRaster - iTischAndockenBeiPx)
                            bAndocken = false;
                        else if (iTischAndocken == iTischAndockenBeiPx)
                        {
                        }
                        else if (iTischAndocken == iTischAndockenRaster - iTischAndockenBeiPx)
                            iTischAndocken = iTischAndockenBeiPx * -1;
                        else
                            iTischAndocken = 0;
                    }
                    // If bAndocken is false, Left is left unchanged for this event.
                    if (bAndocken)
                        ctrl.Left += location.X - locMouseDownRel.X + iTischAndocken;
                }
                // Vertical movement follows the same clamping and snapping as horizontal movement.
                // The top corners (LO, RO) snap the top edge, and the other corners snap the
                // bottom edge.
                if (ctrl.Top + location.Y - locMouseDownRel.Y < 0)
                {
                    ctrl.Top = 0;
                }
                else if (ctrl.Top + location.Y - locMouseDownRel.Y > sizePanelLeft.Height - ctrl.Height)
                {
                    ctrl.Top = sizePanelLeft.Height - ctrl.Height;
                }
                else
                {
                    bAndocken = true;
                    if (btnAndockenLO.BackColor == Color.Red || btnAndockenRO.BackColor == Color.Red)
                    {
                        iTischAndocken = (ctrl.Top + location.Y - locMouseDownRel.Y) % iTischAndockenRaster;
                        if (iTischAndocken < iTischAndockenBeiPx || iTischAndocken > iTischAndockenRaster - iTischAndockenBeiPx)
                            bAndocken = false;
                        else if (iTischAndocken == iTischAndockenBeiPx)
                            iTischAndocken = iTischAndockenBeiPx * -1;
                        else if (iTischAndocken == iTischAndockenRaster - iTischAndockenBeiPx)
                            iTischAndocken = iTischAndockenBeiPx;
                        else
                            iTischAndocken = 0;
                    }
                    else
                    {
                        iTischAndocken = iTischAndockenRaster - (ctrl.Top + ctrl.Height + location.Y - locMouseDownRel.Y) % iTischAndockenRaster;
                        if (iTischAndocken < iTischAndockenBeiPx || iTischAndocken > iTischAndockenRaster - iTischAndockenBeiPx)
                            bAndocken = false;
                        else if (iTischAndocken == iTischAndockenBeiPx)
                        {
                        }
                        else if (iTischAndocken == iTischAndockenRaster - iTischAndockenBeiPx)
                            iTischAndocken = iTischAndockenBeiPx * -1;
                        else
                            iTischAndocken = 0;
                    }
                    if (bAndocken)
                        ctrl.Top += location.Y - locMouseDownRel.Y + iTischAndocken;
                }
            }
            // Only lines parented to the current room panel are checked. A line whose position
            // equals an edge of ctrl turns red, and every other line gets its dark or light colour
            // back from its name.
            foreach (Control CTRL in RaumAktuell.TischPanel.Controls)
            {
                if (CTRL.Name.StartsWith("lblRasterVert"))
                    if (CTRL.Left == ctrl.Left || CTRL.Left == ctrl.Left + ctrl.Width)
                    {
                        CTRL.BackColor = colorRasterRot;
                    }
                    else if (CTRL.Name.Contains("Dunkel"))
                        CTRL.BackColor = colorRasterDunkel;
                    else
                        CTRL.BackColor = colorRasterHell;
                if (CTRL.Name.StartsWith("lblRasterHor"))
                    if (CTRL.Top == ctrl.Top || CTRL.Top == ctrl.Top + ctrl.Height)
                    {
                        CTRL.BackColor = colorRasterRot;
                    }
                    else if (CTRL.Name.Contains("Dunkel"))
                        CTRL.BackColor = colorRasterDunkel;
                    else
                        CTRL.BackColor = colorRasterHell;
            }
            // The info label lines up with ctrl's left edge unless it would run past the panel, in
            // which case it lines up with ctrl's right edge. It sits above ctrl if there is room
            // and below it otherwise.
            if (ctrl.Left + lblTischZeichnenVerschieben.Width <= sizePanelLeft.Width)
                lblTischZeichnenVerschieben.Left = ctrl.Left;
            else
                lblTischZeichnenVerschieben.Left = ctrl.Right - lblTischZeichnenVerschieben.Width;
            if (ctrl.Top >= lblTischZeichnenVerschieben.Height)
                lblTischZeichnenVerschieben.Top = ctrl.Top - lblTischZeichnenVerschieben.Height;
            else
                lblTischZeichnenVerschieben.Top = ctrl.Top + ctrl.Height;
            // The text shows either location and size, or the location alone.
            if (LabelLocationAndSize)
                lblTischZeichnenVerschieben.Text = "Loc: " + ctrl.Left + ", " + ctrl.Top + "   Size: " + ctrl.Width + ", " + ctrl.Height;
            else
                lblTischZeichnenVerschieben.Text = ctrl.Left + ", " + ctrl.Top;
        }
        #endregion
    }
}
