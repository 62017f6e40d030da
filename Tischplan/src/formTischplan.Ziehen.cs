/*
 * Mouse handlers on the room's tables, labels and graphics let the user drag them or resize them
 * by their edges. Control_MouseDown runs first: it stores the pressed control in ctrlAktuell and
 * records the anchor values that later drag arithmetic depends on. These are its location in the
 * parent, the press point inside it, and its size. It also places the coordinate label next to it.
 * While no button is held, Control_MouseMove picks a cursor and, in edit modes, a ResizeMode from
 * 4-pixel hit zones along the border. While the left button is held, it applies that mode, clamps
 * the result to the panel and to iTischMinWidthHeight, and hands the control to
 * VerschiebenRasterfarbeUndAndocken.
 */
using System.Drawing;
using System.Windows.Forms;
using kahelp;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using XTextBox;
using Ordercard;
using Pervasive.Data.SqlClient;

namespace Tischplan
{
    public partial class formTischplan : Form
    {
        /// <summary>
        /// Starts a drag by capturing the anchor state that Control_MouseMove reads on every later
        /// step. If the guard below returns early, the previous anchors and ctrlAktuell stay as
        /// they were.
        /// </summary>
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            // Leaves when moving is switched off or a table label is being edited. It also leaves
            // when a table menu mode is active and the sender is neither a table button nor a
            // label, or a graphic menu mode is active and the sender is not a graphic.
            if (!bVerschieben || TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                (TischMenuStatus != enumTischMenuStatus.Default && !(sender is clsTischButton) && !(sender is clsLabel)) ||
                (GrafikMenuStatus != enumGrafikMenuStatus.Default && !(sender is clsGrafik)))
                return;

            // ctrlAktuell also acts as the current graphic selection that Control_MouseMove
            // compares against when switching which graphic is in edit mode.
            ctrlAktuell = (Control)sender;
            // Absolute start position in the parent; the left and top resize clamps compute the
            // fixed opposite edge from it together with sizeBeforeResize.
            locMouseDownAbs = ((Control)sender).Location;
            // Press point in the control's own coordinates; every drag step measures the pointer's
            // offset from this point.
            locMouseDownRel = e.Location;
            sizeBeforeResize = ((Control)sender).Size;

            // If the label would extend past sizePanelLeft's width when left-aligned with the
            // control, its right edge is aligned with the control's right edge instead. For
            // example, a control at Left 500 with a label width of 120 and a panel width of 600
            // gives a label Left of Right minus 120.
            if (((Control)sender).Left + lblTischZeichnenVerschieben.Width > sizePanelLeft.Width)
                lblTischZeichnenVerschieben.Left = ((Control)sender).Right - lblTischZeichnenVerschieben.Width;
            else
                lblTischZeichnenVerschieben.Left = ((Control)sender).Left;
            // Places the label above the control, or below it when there is not enough room above.
            // For example, a control at Top 10 with a label height of 20 gets the label at Top
            // plus Height.
            if (((Control)sender).Top < lblTischZeichnenVerschieben.Height)
                lblTischZeichnenVerschieben.Top = ((Control)sender).Top + ((Control)sender).Height;
            else
                lblTischZeichnenVerschieben.Top = ((Control)sender).Top - lblTischZeichnenVerschieben.Height;
            // Shows the control's Left and Top at the moment of the press.
            lblTischZeichnenVerschieben.Text = ((Control)sender).Left + ", " + ((Control)sender).Top;
            lblTischZeichnenVerschieben.Visible = true;
            lblTischZeichnenVerschieben.BringToFront();
            // This call comes after the label's BringToFront, so where both share a parent the
            // control ends up above the label.
            ctrlAktuell.BringToFront();
        }

        /// <summary>
        /// Runs both while hovering, where it picks a cursor and, in edit modes, a resize zone, and
        /// while dragging, where it applies the move or resize using the anchors from
        /// Control_MouseDown.
        /// </summary>
        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            // In the delete modes nothing is moved. The cursor only shows whether the pointer is
            // over the sender.
            if ((TischMenuStatus == enumTischMenuStatus.TischLabelLoeschen && (sender is clsTischButton || sender is clsLabel)) ||
                (GrafikMenuStatus == enumGrafikMenuStatus.GrafikLoeschen && (sender is clsGrafik)) )
            {
                // Coordinates outside the control's own bounds can arrive while a button is held.
                // They reset the cursor to Default.
                if (e.X > ((Control)sender).Width || e.Y > ((Control)sender).Height || e.X < 0 || e.Y < 0)
                    ((Control)sender).Cursor = Cursors.Default;
                else
                    ((Control)sender).Cursor = Cursors.SizeAll;
            }
            else
            {
                // This guard differs from the one in Control_MouseDown: here a table menu mode
                // blocks only graphics. Blocked controls get the Default cursor.
                if (!bVerschieben || TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung ||
                (TischMenuStatus != enumTischMenuStatus.Default && (sender is clsGrafik)) ||
                (GrafikMenuStatus != enumGrafikMenuStatus.Default && !(sender is clsGrafik)))
                {
                    ((Control)sender).Cursor = Cursors.Default;
                    return;
                }

                // Move-only branch. It covers graphics outside GrafikBearbeiten and labels. It
                // also covers table buttons, except when their Winkel is a multiple of 90 and the
                // table menu is in TischLabelBearbeiten, TischAnlegen or LabelAnlegen. A table
                // rotated by, for example, 45 degrees can therefore only be moved, never resized.
                if (bVerschieben && ((sender is clsGrafik && GrafikMenuStatus != enumGrafikMenuStatus.GrafikBearbeiten) ||
                                    (sender is clsTischButton && !(((clsTischButton)sender).Winkel % 90 == 0 &&
                                        (TischMenuStatus == enumTischMenuStatus.TischLabelBearbeiten || TischMenuStatus == enumTischMenuStatus.TischAnlegen 
                                         || TischMenuStatus == enumTischMenuStatus.LabelAnlegen)))) ||
                                        (sender is clsLabel))
                {
                    // Hovering with no button pressed only sets the move cursor.
                    if (e.Button == MouseButtons.None)
                    {
                        ((Control)sender).Cursor = Cursors.SizeAll;
                        return;
                    }
                    if (e.Button == MouseButtons.Left)
                    {
                        // Both flags false mark a plain move step.
                        VerschiebenRasterfarbeUndAndocken(false, false, ((Control)sender), e.Location);
                    }
                }
                else if ((sender is clsGrafik && GrafikMenuStatus == enumGrafikMenuStatus.GrafikBearbeiten) || 
                    (sender is clsTischButton && (TischMenuStatus == enumTischMenuStatus.TischLabelBearbeiten || TischMenuStatus == enumTischMenuStatus.TischAnlegen || TischMenuStatus == enumTischMenuStatus.LabelAnlegen)))
                {
                    // For graphics, the edit selection follows the pointer during any move event
                    // in this mode, including plain hovering without a click.
                    if (sender is clsGrafik)
                    {
                        // Switching to another graphic clears Bearbeiten on the previous one
                        // first, so only the current graphic stays in edit mode.
                        if(ctrlAktuell != (Control)sender)
                        {
                            if (ctrlAktuell is clsGrafik)
                                ((clsGrafik)ctrlAktuell).Bearbeiten = false;
                            ctrlAktuell = ((Control)sender);
                            ((clsGrafik)ctrlAktuell).Bearbeiten = true;
                            // Shows the new graphic's file name and mirrors its SizeMode in the
                            // combo box.
                            lblGrafikFileName.Text = ((clsGrafik)ctrlAktuell).FileName;
                            // The combo indices are Normal 0, AutoSize 1 and StretchImage 2. Any
                            // other SizeMode leaves the combo selection unchanged.
                            switch (((clsGrafik)ctrlAktuell).SizeMode)
                            {
                                case PictureBoxSizeMode.Normal:
                                    comboGrafikSizeMode.SelectedIndex = 0;
                                    break;
                                case PictureBoxSizeMode.AutoSize:
                                    comboGrafikSizeMode.SelectedIndex = 1;
                                    break;
                                case PictureBoxSizeMode.StretchImage:
                                    comboGrafikSizeMode.SelectedIndex = 2;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    // While hovering, ResizeMode is chosen here and then kept unchanged for the
                    // whole drag, because this block only runs when no button is held.
                    if (e.Button == MouseButtons.None)
                    {
                        // AutoSize graphics take their size from the image, so they skip the edge
                        // zones and always get Move.
                        if (!(sender is clsGrafik) || ((clsGrafik)sender).SizeMode != PictureBoxSizeMode.AutoSize)
                        {
                            // Corner zones are tested before the edges so that a corner wins where
                            // two 4-pixel strips overlap. For a control 80 wide and 40 high, the
                            // point (78, 2) gives RechtsOben, (40, 2) gives Oben, and (78, 20)
                            // gives Rechts.
                            if (e.Location.X <= 4 && e.Location.Y <= 4)
                            {
                                ResizeMode = enumControlResize.LinksOben;
                                ((Control)sender).Cursor = Cursors.SizeNWSE;
                                return;
                            }
                            if (e.Location.X >= ((Control)sender).Width - 4 && e.Location.Y <= 4)
                            {
                                ResizeMode = enumControlResize.RechtsOben;
                                ((Control)sender).Cursor = Cursors.SizeNESW;
                                return;
                            }
                            if (e.Location.X >= ((Control)sender).Width - 4 && e.Location.Y >= ((Control)sender).Height - 4)
                            {
                                ResizeMode = enumControlResize.RechtsUnten;
                                ((Control)sender).Cursor = Cursors.SizeNWSE;
                                return;
                            }
                            if (e.Location.X <= 4 && e.Location.Y >= ((Control)sender).Height - 4)
                            {
                                ResizeMode = enumControlResize.LinksUnten;
                                ((Control)sender).Cursor = Cursors.SizeNESW;
                                return;
                            }
                            if (e.Location.Y <= 4)
                            {
                                ResizeMode = enumControlResize.Oben;
                                ((Control)sender).Cursor = Cursors.SizeNS;
                                return;
                            }
                            if (e.Location.Y >= ((Control)sender).Height - 4)
                            {
                                ResizeMode = enumControlResize.Unten;
                                ((Control)sender).Cursor = Cursors.SizeNS;
                                return;
                            }
                            if (e.Location.X <= 4)
                            {
                                ResizeMode = enumControlResize.Links;
                                ((Control)sender).Cursor = Cursors.SizeWE;
                                return;
                            }
                            if (e.Location.X >= ((Control)sender).Width - 4)
                            {
                                ResizeMode = enumControlResize.Rechts;
                                ((Control)sender).Cursor = Cursors.SizeWE;
                                return;
                            }
                        }
                        // Any point more than 4 pixels from every border means moving.
                        ResizeMode = enumControlResize.Move;
                        ((Control)sender).Cursor = Cursors.SizeAll;
                    }

                    // The left button applies the mode chosen while hovering, using the anchors
                    // recorded in Control_MouseDown.
                    if (e.Button == MouseButtons.Left)
                    {
                        switch (ResizeMode)
                        {
                            // Moving needs no size change here. The call to
                            // VerschiebenRasterfarbeUndAndocken after the switch handles it.
                            case enumControlResize.Move:
                                break;
                            // The left edge moves while the right edge stays fixed. Because the
                            // control itself shifts, the pointer's offset is measured each step as
                            // e.X minus locMouseDownRel.X. For example, Left 100, Width 80, press
                            // at X 2 and pointer at X -8 give Left 90 and Width 90.
                            case enumControlResize.Links:
                                // Stepping past the panel's left side pins Left to 0 and adds the
                                // old Left to Width, so the right edge stays where it was. For
                                // example, Left 5 and Width 80 become Left 0 and Width 85.
                                if (((Control)sender).Left + e.X - locMouseDownRel.X >= 0)
                                {
                                    // Left may not pass the start right edge minus the minimum
                                    // size. With a start X of 100, a start width of 80 and a
                                    // minimum of 20, Left stops at 160 and Width stops at 20.
                                    if (((Control)sender).Left + e.X - locMouseDownRel.X <= locMouseDownAbs.X + sizeBeforeResize.Width - iTischMinWidthHeight)
                                    {
                                        ((Control)sender).Left = ((Control)sender).Left + e.X - locMouseDownRel.X;
                                        ((Control)sender).Width = ((Control)sender).Width + locMouseDownRel.X - e.X;
                                    }
                                    else
                                    {
                                        ((Control)sender).Left = locMouseDownAbs.X + sizeBeforeResize.Width - iTischMinWidthHeight;
                                        ((Control)sender).Width = iTischMinWidthHeight;
                                    }
                                }
                                else
                                {
                                    ((Control)sender).Width = ((Control)sender).Width + ((Control)sender).Left;
                                    ((Control)sender).Left = 0;
                                }
                               break;
                            // The left edge does not move here, so e.X stays in the original frame
                            // and the width is taken absolutely from sizeBeforeResize. For
                            // example, a start width of 80, a press at X 78 and a pointer at X 98
                            // give Width 100.
                            case enumControlResize.Rechts:
                                // If the new right edge would pass the panel's width, the control
                                // is stretched exactly to the panel's right side.
                                if (((Control)sender).Left + sizeBeforeResize.Width + e.X - locMouseDownRel.X > RaumAktuell.TischPanel.Width)
                                    ((Control)sender).Width = RaumAktuell.TischPanel.Width - ((Control)sender).Location.X;
                                else
                                {
                                    // Widths below iTischMinWidthHeight are raised to that
                                    // minimum.
                                    if (sizeBeforeResize.Width + e.X - locMouseDownRel.X < iTischMinWidthHeight)
                                        ((Control)sender).Width = iTischMinWidthHeight;
                                    else
                                        ((Control)sender).Width = sizeBeforeResize.Width + e.X - locMouseDownRel.X;
                                }
                                break;
                            // Same logic as Links on the vertical axis: the bottom edge stays
                            // fixed while Top follows the pointer, limited by 0 and by the start
                            // bottom edge minus the minimum.
                            case enumControlResize.Oben:
                                if (((Control)sender).Top + e.Y - locMouseDownRel.Y >= 0)
                                {
                                    if (((Control)sender).Top + e.Y - locMouseDownRel.Y <= locMouseDownAbs.Y + sizeBeforeResize.Height - iTischMinWidthHeight)
                                    {
                                        ((Control)sender).Top = ((Control)sender).Top + e.Y - locMouseDownRel.Y;
                                        ((Control)sender).Height = ((Control)sender).Height + locMouseDownRel.Y - e.Y;
                                    }
                                    else
                                    {
                                        ((Control)sender).Top = locMouseDownAbs.Y + sizeBeforeResize.Height - iTischMinWidthHeight;
                                        ((Control)sender).Height = iTischMinWidthHeight;
                                    }
                                }
                                else
                                {
                                    ((Control)sender).Height = ((Control)sender).Height + ((Control)sender).Top;
                                    ((Control)sender).Top = 0;
                                }
                                break;
                            // Same logic as Rechts on the vertical axis: the height comes from
                            // sizeBeforeResize, limited by the panel's height and the minimum.
                            case enumControlResize.Unten:
                                if (((Control)sender).Top + sizeBeforeResize.Height + e.Y - locMouseDownRel.Y > RaumAktuell.TischPanel.Height)
                                    ((Control)sender).Height = RaumAktuell.TischPanel.Height - ((Control)sender).Location.Y;
                                else
                                {
                                    if (sizeBeforeResize.Height + e.Y - locMouseDownRel.Y < iTischMinWidthHeight)
                                        ((Control)sender).Height = iTischMinWidthHeight;
                                    else
                                        ((Control)sender).Height = sizeBeforeResize.Height + e.Y - locMouseDownRel.Y;
                                }
                                break;
                            // Combines the Links and Oben steps. Each axis is clamped on its own.
                            case enumControlResize.LinksOben:
                                if (((Control)sender).Left + e.X - locMouseDownRel.X >= 0)
                                {
                                    if (((Control)sender).Left + e.X - locMouseDownRel.X <= locMouseDownAbs.X + sizeBeforeResize.Width - iTischMinWidthHeight)
                                    {
                                        ((Control)sender).Left = ((Control)sender).Left + e.X - locMouseDownRel.X;
                                        ((Control)sender).Width = ((Control)sender).Width + locMouseDownRel.X - e.X;
                                    }
                                    else
                                    {
                                        ((Control)sender).Left = locMouseDownAbs.X + sizeBeforeResize.Width - iTischMinWidthHeight;
                                        ((Control)sender).Width = iTischMinWidthHeight;
                                    }
                                }
                                else
                                {
                                    ((Control)sender).Width = ((Control)sender).Width + ((Control)sender).Left;
                                    ((Control)sender).Left = 0;
                                }
                                if (((Control)sender).Top + e.Y - locMouseDownRel.Y >= 0)
                                {
                                    if (((Control)sender).Top + e.Y - locMouseDownRel.Y <= locMouseDownAbs.Y + sizeBeforeResize.Height - iTischMinWidthHeight)
                                    {
                                        ((Control)sender).Top = ((Control)sender).Top + e.Y - locMouseDownRel.Y;
                                        ((Control)sender).Height = ((Control)sender).Height + locMouseDownRel.Y - e.Y;
                                    }
                                    else
                                    {
                                        ((Control)sender).Top = locMouseDownAbs.Y + sizeBeforeResize.Height - iTischMinWidthHeight;
                                        ((Control)sender).Height = iTischMinWidthHeight;
                                    }
                                }
                                else
                                {
                                    ((Control)sender).Height = ((Control)sender).Height + ((Control)sender).Top;
                                    ((Control)sender).Top = 0;
                                }
                                break;
                            // Combines the Rechts and Oben steps.
                            case enumControlResize.RechtsOben:
                                if (((Control)sender).Left + sizeBeforeResize.Width + e.X - locMouseDownRel.X > RaumAktuell.TischPanel.Width)
                                    ((Control)sender).Width = RaumAktuell.TischPanel.Width - ((Control)sender).Location.X;
                                else
                                {
                                    if (sizeBeforeResize.Width + e.X - locMouseDownRel.X < iTischMinWidthHeight)
                                        ((Control)sender).Width = iTischMinWidthHeight;
                                    else
                                        ((Control)sender).Width = sizeBeforeResize.Width + e.X - locMouseDownRel.X;
                                }
                                if (((Control)sender).Top + e.Y - locMouseDownRel.Y >= 0)
                                {
                                    if (((Control)sender).Top + e.Y - locMouseDownRel.Y <= locMouseDownAbs.Y + sizeBeforeResize.Height - iTischMinWidthHeight)
                                    {
                                        ((Control)sender).Top = ((Control)sender).Top + e.Y - locMouseDownRel.Y;
                                        ((Control)sender).Height = ((Control)sender).Height + locMouseDownRel.Y - e.Y;
                                    }
                                    else
                                    {
                                        ((Control)sender).Top = locMouseDownAbs.Y + sizeBeforeResize.Height - iTischMinWidthHeight;
                                        ((Control)sender).Height = iTischMinWidthHeight;
                                    }
                                }
                                else
                                {
                                    ((Control)sender).Height = ((Control)sender).Height + ((Control)sender).Top;
                                    ((Control)sender).Top = 0;
                                }
                                break;
                            // Combines the Rechts and Unten steps. Both are computed from
                            // sizeBeforeResize and both are clamped to the panel.
                            case enumControlResize.RechtsUnten:
                                if (((Control)sender).Left + sizeBeforeResize.Width + e.X - locMouseDownRel.X > RaumAktuell.TischPanel.Width)
                                    ((Control)sender).Width = RaumAktuell.TischPanel.Width - ((Control)sender).Location.X;
                                else
                                {
                                    if (sizeBeforeResize.Width + e.X - locMouseDownRel.X < iTischMinWidthHeight)
                                        ((Control)sender).Width = iTischMinWidthHeight;
                                    else
                                        ((Control)sender).Width = sizeBeforeResize.Width + e.X - locMouseDownRel.X;
                                }
                                if (((Control)sender).Top + sizeBeforeResize.Height + e.Y - locMouseDownRel.Y > RaumAktuell.TischPanel.Height)
                                    ((Control)sender).Height = RaumAktuell.TischPanel.Height - ((Control)sender).Location.Y;
                                else
                                {
                                    if (sizeBeforeResize.Height + e.Y - locMouseDownRel.Y < iTischMinWidthHeight)
                                        ((Control)sender).Height = iTischMinWidthHeight;
                                    else
                                        ((Control)sender).Height = sizeBeforeResize.Height + e.Y - locMouseDownRel.Y;
                                }
                                break;
                            // Combines the Links and Unten steps. Unten reads Top, which the Links
                            // step leaves unchanged.
                            case enumControlResize.LinksUnten:
                                if (((Control)sender).Left + e.X - locMouseDownRel.X >= 0)
                                {
                                    if (((Control)sender).Left + e.X - locMouseDownRel.X <= locMouseDownAbs.X + sizeBeforeResize.Width - iTischMinWidthHeight)
                                    {
                                        ((Control)sender).Left = ((Control)sender).Left + e.X - locMouseDownRel.X;
                                        ((Control)sender).Width = ((Control)sender).Width + locMouseDownRel.X - e.X;
                                    }
                                    else
                                    {
                                        ((Control)sender).Left = locMouseDownAbs.X + sizeBeforeResize.Width - iTischMinWidthHeight;
                                        ((Control)sender).Width = iTischMinWidthHeight;
                                    }
                                }
                                else
                                {
                                    ((Control)sender).Width = ((Control)sender).Width + ((Control)sender).Left;
                                    ((Control)sender).Left = 0;
                                }
                                if (((Control)sender).Top + sizeBeforeResize.Height + e.Y - locMouseDownRel.Y > RaumAktuell.TischPanel.Height)
                                    ((Control)sender).Height = RaumAktuell.TischPanel.Height - ((Control)sender).Location.Y;
                                else
                                {
                                    if (sizeBeforeResize.Height + e.Y - locMouseDownRel.Y < iTischMinWidthHeight)
                                        ((Control)sender).Height = iTischMinWidthHeight;
                                    else
                                        ((Control)sender).Height = sizeBeforeResize.Height + e.Y - locMouseDownRel.Y;
                                }
                                break;
                            default:
                                break;
                        }
                        // Table buttons store their current size as SizeOrig after every drag
                        // step, including plain moves.
                        if (sender is clsTischButton)
                            ((clsTischButton)sender).SizeOrig = ((Control)sender).Size;
                        // Both flags are true for any resize and false for Move. The pointer
                        // location is passed on for the move itself.
                        VerschiebenRasterfarbeUndAndocken(ResizeMode != enumControlResize.Move, ResizeMode != enumControlResize.Move, (Control)sender, e.Location);
                    }
                }
            }
        }
    }
}
