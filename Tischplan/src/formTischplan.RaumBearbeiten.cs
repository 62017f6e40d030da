/*
 * Handles room editing on the seating-plan form: placing a new table or label where the mouse is
 * released, and a room-edit panel that changes a room's name, colors, font size and position.
 * uGroupBoxRaumBearb_Show builds the panel on its first call, fills it from RaumAktuell, stores
 * the room's 1-based position in iRaumPosition and disables the other right-panel controls.
 * btnRaumBearbOK_Click checks the input, writes the changes through the shared cmd inside one
 * transaction, and renumbers rooms and their dependent rows when the position changes. Cancel, OK
 * success and btnRaumBeenden_Click all hide the panel and re-enable the controls again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using kahelp;
using kalock;
using kalog;
using BtLib;
using Exception = System.Exception;
using XTextBox;

namespace Tischplan
{
    public partial class formTischplan : Form
    {
        /// <summary>
        /// Acts only while the table menu is in TischAnlegen or LabelAnlegen state. It uses
        /// locMouseDownAbs, the point where the mouse went down, to tell a click from a drag.
        /// </summary>
        private void TischPanel_MouseUp(object sender, MouseEventArgs e)
        {
            int iTisch;

            if (TischMenuStatus == enumTischMenuStatus.TischAnlegen || TischMenuStatus == enumTischMenuStatus.LabelAnlegen)
            {
                // Hides the drag feedback panel and label before anything else, so they are gone
                // even when no new ID can be obtained and the method returns early.
                panelTischPanelMouseMove.Visible = false;
                lblTischZeichnenVerschieben.Visible = false;

                iTisch = 0;

                if (TischMenuStatus == enumTischMenuStatus.TischAnlegen)
                {
                    // A returned ID of 0 means no new table ID was obtained, so the method returns
                    // without creating anything.
                    iTisch = help.TischplanNeueTischID();

                    if (iTisch == 0)
                        return;

                    Point PointTischRechtsLinks = new Point();
                    Size TischSize = new Size();

                    // A release within iTischMinWidthHeight of the mouse-down point on both axes
                    // counts as a click. The table's top-left corner is then the release point and
                    // its size comes from the width and height boxes, falling back to
                    // iTischMinWidthHeight when the text does not parse. For example, with a
                    // minimum of 40, a down point of (100,100) and a release at (120,90) is a
                    // click.
                    if (e.Location.X > locMouseDownAbs.X - iTischMinWidthHeight && e.Location.X < locMouseDownAbs.X + iTischMinWidthHeight && e.Location.Y > locMouseDownAbs.Y - iTischMinWidthHeight && e.Location.Y < locMouseDownAbs.Y + iTischMinWidthHeight)
                    {
                        PointTischRechtsLinks = e.Location;
                        int iBreite, iHoehe;
                        TischSize.Width = Int32.TryParse(xtbTischAnlegenBreite.Text, out iBreite) ? iBreite : iTischMinWidthHeight;
                        TischSize.Height = Int32.TryParse(xtbTischAnlegenHoehe.Text, out iHoehe) ? iHoehe : iTischMinWidthHeight;
                    }
                    else
                    {
                        // For a drag, the rectangle is normalized so it can be drawn in any
                        // direction. For example, a down point of (200,150) and a release at
                        // (120,300) give the top-left corner (120,150) and a size of 80x150. Each
                        // side is then raised to the minimum if it is smaller.
                        PointTischRechtsLinks.X = (e.Location.X < locMouseDownAbs.X ? e.Location.X : locMouseDownAbs.X);
                        PointTischRechtsLinks.Y = (e.Location.Y < locMouseDownAbs.Y ? e.Location.Y : locMouseDownAbs.Y);

                        TischSize.Width = (e.Location.X < locMouseDownAbs.X ? locMouseDownAbs.X - e.Location.X : e.Location.X - locMouseDownAbs.X);
                        TischSize.Height = (e.Location.Y < locMouseDownAbs.Y ? locMouseDownAbs.Y - e.Location.Y : e.Location.Y - locMouseDownAbs.Y);

                        if (TischSize.Width < iTischMinWidthHeight) TischSize.Width = iTischMinWidthHeight;
                        if (TischSize.Height < iTischMinWidthHeight) TischSize.Height = iTischMinWidthHeight;
                    }

                    TischAnlegen(iTisch, 0, PointTischRechtsLinks, TischSize, Color.Coral, Color.Black, 12, false, 0, true, cbTischAnlegenZusatz.Checked);

                    // Brings ListTische' last entry to the front, so this relies on TischAnlegen
                    // appending the new table to the end of that list.
                    ListTische[ListTische.Count - 1].BringToFront();
                }
                else // Label anlegen
                {
                    // Label IDs come from their own source. A result of 0 aborts the same way as
                    // for tables.
                    iTisch = help.TischplanNeueLabelID();

                    if (iTisch == 0)
                        return;

                    // Text that is empty or only whitespace creates no label. The box is cleared
                    // and focused so the user can type the text.
                    if (tbLabelAnlegenText.Text.Trim() == string.Empty)
                    {
                        tbLabelAnlegenText.Text = string.Empty;
                        tbLabelAnlegenText.Focus();
                    }
                    else
                    {
                        // Unlike a table, a label is placed at the release point only. The
                        // mouse-down point is not used.
                        LabelAnlegen(iTisch, tbLabelAnlegenText.Text, e.Location, Color.Black, false);

                        ListLabels[ListLabels.Count - 1].BringToFront();
                    }
                }
            }
        }

        /// <summary>
        /// Button für Raum bearbeiten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRaumBearbeiten_Click(object sender, EventArgs e)
        {
            // Only switches the room menu state and highlights the pressed button within its
            // parent. The edit panel itself is not opened here.
            RaumMenuStatus = enumRaumMenuStatus.RaumBearbeiten;
            ButtonBorderColorAktiv(true, ((Button)(sender)).Parent, ((Button)(sender)));
        }

        /// <summary>
        /// Panel für Raum bearbeiten anzeigen
        /// </summary>
        private void uGroupBoxRaumBearb_Show()
        {
            // The controls are built only once and kept in fields. Later calls skip this block and
            // just reload the values below.
            if (uGroupBoxRaumBearb == null)
            {
                Font fontStandard = new Font("Microsoft Sans Serif", 10);

                //UltraGroupBox
                uGroupBoxRaumBearb = new UltraGroupBox();
                uGroupBoxRaumBearb.Name = "uGroupBoxRaumBearb";
                uGroupBoxRaumBearb.ForeColor = Color.FromArgb(53, 79, 112);
                uGroupBoxRaumBearb.Size = uGroupBoxRaum.Size;
                // The position is computed only at creation: flush left of panelRight at the
                // form's right edge, aligned with xtbTischNr. Resizing the form later does not
                // move the panel.
                uGroupBoxRaumBearb.Location = new Point(this.Width - panelRight.Width - uGroupBoxRaumBearb.Width, xtbTischNr.Location.Y);
                uGroupBoxRaumBearb.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;

                //Label Name
                lblRaumBearbName = new Label();
                lblRaumBearbName.Name = "lblRaumBearbName";
                lblRaumBearbName.Size = new Size(40, 21);
                lblRaumBearbName.Location = new Point(6, 15);
                lblRaumBearbName.Font = fontStandard;
                lblRaumBearbName.Text = "Text";
                lblRaumBearbName.BackColor = Color.Transparent;
                uGroupBoxRaumBearb.Controls.Add(lblRaumBearbName);

                //TextBox Name
                tbRaumBearbName = new TextBox();
                tbRaumBearbName.Name = "tbRaumBearbName";
                tbRaumBearbName.ForeColor = Color.FromArgb(53, 79, 112);
                tbRaumBearbName.Size = new Size(133, 60);
                tbRaumBearbName.Location = new Point(50, 12);
                tbRaumBearbName.Font = fontStandard;
                tbRaumBearbName.MaxLength = 30;
                tbRaumBearbName.Multiline = true;
                tbRaumBearbName.Enter += new EventHandler(textBox_Enter);
                tbRaumBearbName.Leave += new EventHandler(textBox_Leave);
                tbRaumBearbName.MouseUp += new MouseEventHandler(textBox_MouseUp);
                tbRaumBearbName.KeyUp += new KeyEventHandler(textBox_KeyUp);
                uGroupBoxRaumBearb.Controls.Add(tbRaumBearbName);

                //Fore
                lblRaumBearbFore = new Label();
                lblRaumBearbFore.Name = "lblRaumBearbFore";
                lblRaumBearbFore.Size = new Size(40, 21);
                lblRaumBearbFore.Location = new Point(6, 83);
                lblRaumBearbFore.Font = fontStandard;
                lblRaumBearbFore.Text = "Fore";
                lblRaumBearbFore.BackColor = Color.Transparent;
                uGroupBoxRaumBearb.Controls.Add(lblRaumBearbFore);

                //UltraColorPicker
                uColorPickerRaumFore = new UltraColorPicker();
                uColorPickerRaumFore.Name = "uColorPickerRaumFore";
                uColorPickerRaumFore.ForeColor = Color.FromArgb(53, 79, 112);
                uColorPickerRaumFore.Size = new Size(133, 22);
                uColorPickerRaumFore.Location = new Point(50, 80);
                uColorPickerRaumFore.Font = fontStandard;
                uGroupBoxRaumBearb.Controls.Add(uColorPickerRaumFore);

                //Back
                lblRaumBearbBack = new Label();
                lblRaumBearbBack.Name = "lblRaumBearbBack";
                lblRaumBearbBack.Size = new Size( 40, 21);
                lblRaumBearbBack.Location = new Point(6, 113);
                lblRaumBearbBack.Font = fontStandard;
                lblRaumBearbBack.Text = "Back";
                lblRaumBearbBack.BackColor = Color.Transparent;
                uGroupBoxRaumBearb.Controls.Add(lblRaumBearbBack);

                //UltraColorPicker
                uColorPickerRaumBack = new UltraColorPicker();
                uColorPickerRaumBack.Name = "uColorPickerRaumBack";
                uColorPickerRaumBack.ForeColor = Color.FromArgb(53, 79, 112);
                uColorPickerRaumBack.Size = new Size(133, 22);
                uColorPickerRaumBack.Location = new Point(50, 110);
                uColorPickerRaumBack.Font = fontStandard;
                uGroupBoxRaumBearb.Controls.Add(uColorPickerRaumBack);

                //Font
                lblRaumBearbFontSize = new Label();
                lblRaumBearbFontSize.Name = "lblRaumBearbFontSize";
                lblRaumBearbFontSize.Size = new Size(65, 21);
                lblRaumBearbFontSize.Location = new Point(6, 143);
                lblRaumBearbFontSize.Font = fontStandard;
                lblRaumBearbFontSize.Text = "Fontsize";
                lblRaumBearbFontSize.BackColor = Color.Transparent;
                uGroupBoxRaumBearb.Controls.Add(lblRaumBearbFontSize);

                //ComboBox Font
                comboRaumBearbFontSize = new ComboBox();
                comboRaumBearbFontSize.Name = "comboRaumBearbFontSize";
                comboRaumBearbFontSize.ForeColor = Color.FromArgb(53, 79, 112);
                comboRaumBearbFontSize.Size = new Size(50, 24);
                comboRaumBearbFontSize.Location = new Point(75, 140);
                comboRaumBearbFontSize.Font = fontStandard;
                comboRaumBearbFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
                // Items are boxed ints from 8 to 20. The foreach below unboxes them as Int32, and
                // the UPDATE in the OK handler writes SelectedItem.ToString() directly as the font
                // size.
                comboRaumBearbFontSize.Items.Add(8);
                comboRaumBearbFontSize.Items.Add(9);
                comboRaumBearbFontSize.Items.Add(10);
                comboRaumBearbFontSize.Items.Add(11);
                comboRaumBearbFontSize.Items.Add(12);
                comboRaumBearbFontSize.Items.Add(13);
                comboRaumBearbFontSize.Items.Add(14);
                comboRaumBearbFontSize.Items.Add(15);
                comboRaumBearbFontSize.Items.Add(16);
                comboRaumBearbFontSize.Items.Add(17);
                comboRaumBearbFontSize.Items.Add(18);
                comboRaumBearbFontSize.Items.Add(19);
                comboRaumBearbFontSize.Items.Add(20);
                comboRaumBearbFontSize.SelectedIndex = 0;
                uGroupBoxRaumBearb.Controls.Add(comboRaumBearbFontSize);

                //Raumposition
                lblRaumBearbRaumPosition = new Label();
                lblRaumBearbRaumPosition.Name = "lblRaumBearbRaumPosition";
                lblRaumBearbRaumPosition.Size = new Size(100, 21);
                lblRaumBearbRaumPosition.Location = new Point(6, 173);
                lblRaumBearbRaumPosition.Font = fontStandard;
                lblRaumBearbRaumPosition.Text = "RaumPosition";
                lblRaumBearbRaumPosition.BackColor = Color.Transparent;
                uGroupBoxRaumBearb.Controls.Add(lblRaumBearbRaumPosition);

                //xtbRaumBearbRaumPosition
                xtbRaumBearbRaumPosition = new XTextBox.XTextBox();
                xtbRaumBearbRaumPosition.Name = "xtbRaumBearbRaumPosition";
                xtbRaumBearbRaumPosition.Font = fontStandard;
                xtbRaumBearbRaumPosition.Size = new Size(30, 22);
                xtbRaumBearbRaumPosition.Location = new Point(110, 170);
                xtbRaumBearbRaumPosition.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
                xtbRaumBearbRaumPosition.DigitsPredecimal = 2;
                xtbRaumBearbRaumPosition.Enter += new System.EventHandler(textBox_Enter);
                xtbRaumBearbRaumPosition.Leave += new System.EventHandler(textBox_Leave);
                xtbRaumBearbRaumPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(textBox_MouseUp);
                xtbRaumBearbRaumPosition.KeyUp += new System.Windows.Forms.KeyEventHandler(textBox_KeyUp);
                uGroupBoxRaumBearb.Controls.Add(xtbRaumBearbRaumPosition);

                //Button OK
                btnRaumBearbOK = new Button();
                btnRaumBearbOK.Name = "btnRaumBearbOK";
                btnRaumBearbOK.FlatStyle = FlatStyle.Flat;
                btnRaumBearbOK.BackColor = Color.SteelBlue;
                btnRaumBearbOK.ForeColor = Color.White;
                // Both buttons are anchored from the box bottom and are 48 high. OK sits at
                // Height-108 and Abbrechen at Height-54, which leaves a 6-pixel gap between them
                // and below the lower one.
                btnRaumBearbOK.Size = new Size(uGroupBoxRaumBearb.Width - 12, 48);
                btnRaumBearbOK.Location = new Point(6, uGroupBoxRaumBearb.Height - 108);
                btnRaumBearbOK.Text = "OK";
                btnRaumBearbOK.Font = fontStandard;
                btnRaumBearbOK.Click += new System.EventHandler(btnRaumBearbOK_Click);
                uGroupBoxRaumBearb.Controls.Add(btnRaumBearbOK);

                //Button Abbrechen
                btnRaumBearbAbbrechen = new Button();
                btnRaumBearbAbbrechen.Name = "btnRaumBearbAbbrechen";
                btnRaumBearbAbbrechen.FlatStyle = FlatStyle.Flat;
                btnRaumBearbAbbrechen.BackColor = Color.SteelBlue;
                btnRaumBearbAbbrechen.ForeColor = Color.White;
                btnRaumBearbAbbrechen.Size = new Size(uGroupBoxRaumBearb.Width - 12, 48);
                btnRaumBearbAbbrechen.Location = new Point(6, uGroupBoxRaumBearb.Height - 54);
                btnRaumBearbAbbrechen.Text = "Abbrechen";
                btnRaumBearbAbbrechen.Font = fontStandard;
                btnRaumBearbAbbrechen.Click += new System.EventHandler(btnRaumBearbAbbrechen_Click);
                uGroupBoxRaumBearb.Controls.Add(btnRaumBearbAbbrechen);

                this.Controls.Add(uGroupBoxRaumBearb);
            }

            // Runs on every show, so values left from an earlier cancelled edit are replaced by
            // the current room's data.
            tbRaumBearbName.Text = RaumAktuell.RaumButton.Text;

            // Fills the pickers from the stored Orig colors. These are the same properties the OK
            // handler writes back when the position is unchanged.
            uColorPickerRaumFore.Value = RaumAktuell.RaumButtonForecolorOrig;
            uColorPickerRaumBack.Value = RaumAktuell.RaumButtonBackcolorOrig;

            // Compares the whole-number part of the button font size. For example, 12.75 becomes
            // 12 and selects item 12.
            foreach (Int32 i in comboRaumBearbFontSize.Items)
            {
                if (Convert.ToInt32(i) == (Int32)RaumAktuell.RaumButton.Font.Size)
                {
                    comboRaumBearbFontSize.SelectedItem = i;
                    break;
                }
            }
            // Falls back to the first size (8) when no item is selected.
            if (comboRaumBearbFontSize.SelectedItem == null)
                comboRaumBearbFontSize.SelectedIndex = 0;

            // The position is 1-based. The OK handler uses iRaumPosition as the room's raumnummer
            // in its SQL, so this relies on list index plus 1 matching the stored number.
            iRaumPosition = ListRaeume.IndexOf(RaumAktuell) + 1;
            xtbRaumBearbRaumPosition.Text = iRaumPosition.ToString();

            // Locks the room's table panel and every right-panel control except btnRaumBeenden
            // inside uGroupBoxRaum. The user can then only use the edit panel or close the room
            // menu. uGroupBoxRaumBearb itself was added to the form, not to panelRight, so it
            // stays enabled.
            RaumAktuell.TischPanel.Enabled = false;

            foreach (Control C in panelRight.Controls)
            {
                if (C == uGroupBoxRaum)
                {
                    foreach (Control C2 in uGroupBoxRaum.Controls)
                    {
                        if (C2 != btnRaumBeenden)
                            C2.Enabled = false;
                    }
                }
                else
                {
                    C.Enabled = false;
                }
            }

            uGroupBoxRaumBearb.Visible = true;
            uGroupBoxRaumBearb.BringToFront();
            // Processes pending messages so the panel is painted before the name box takes focus.
            System.Windows.Forms.Application.DoEvents();

            tbRaumBearbName.Focus();
        }



        /// <summary>
        /// Button OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRaumBearbOK_Click(object sender, EventArgs e)
        {
            PsqlTransaction psqlTransaction = null;

            int iRaumPositionNeu;

            // Checks run in order: name, fore color, back color, font size, position. The first
            // failure focuses its control and nothing is saved. The position must parse as an
            // integer, must not be 0 and must not exceed ListRaeume.Count.
            if (tbRaumBearbName.Text.Trim() == string.Empty)
            {
                tbRaumBearbName.Text = string.Empty;
                tbRaumBearbName.Focus();
            }
            else if (uColorPickerRaumFore.Value == null)
                uColorPickerRaumFore.Focus();
            else if (uColorPickerRaumBack.Value == null)
                uColorPickerRaumBack.Focus();
            else if (comboRaumBearbFontSize.SelectedItem == null)
                comboRaumBearbFontSize.Focus();
            else if (!Int32.TryParse(xtbRaumBearbRaumPosition.Text, out iRaumPositionNeu) || iRaumPositionNeu == 0 || iRaumPositionNeu > ListRaeume.Count)
            {
                xtbRaumBearbRaumPosition.Focus();
                xtbRaumBearbRaumPosition.SelectAll();
            }
            else
            {
                try
                {
                    // cmd is shared, so parameters left over from earlier commands are cleared
                    // before the transaction starts.
                    cmd.Parameters.Clear();

                    psqlTransaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = psqlTransaction;

                    // Only the name is passed as a parameter. The colors are stored as ARGB
                    // integers, and the font size is inserted as the item's text.
                    sSQL = "UPDATE katpsqlraum SET raumbezeichnung = ?, raumfarbe = " + ((Color)uColorPickerRaumBack.Value).ToArgb() + ", schriftfarbe = " + ((Color)uColorPickerRaumFore.Value).ToArgb() + ", schriftgroesse = " + comboRaumBearbFontSize.SelectedItem.ToString() + " WHERE raumnummer = " + RaumAktuell.RaumNr;
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Add(new PsqlParameter("raumbezeichnung", tbRaumBearbName.Text));
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                    // Renumbering runs in three phases inside the same transaction. First, the
                    // moved room and its rows are parked at 99. Next, the rooms between the old
                    // and new position shift by one. Last, the parked rows move to the new number.
                    // For example, moving 2 to 5 parks 2, turns 3, 4, 5 into 2, 3, 4, and then
                    // sets 99 to 5. This relies on no real room using number 99.
                    if (Int32.Parse(xtbRaumBearbRaumPosition.Text) != iRaumPosition)
                    {
                        //neue Raumposition
                        iRaumPositionNeu = Int32.Parse(xtbRaumBearbRaumPosition.Text);

                        sSQL = "UPDATE katpsqlraum SET raumnummer = 99 WHERE raumnummer = " + iRaumPosition;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        // Tables, labels and katpsqlbitm rows are keyed by raum and follow every
                        // renumbering step, so they stay attached to their room.
                        sSQL = "UPDATE katpsqltipl SET raum = 99 WHERE raum = " + iRaumPosition;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = "UPDATE katpsqllabel SET raum = 99 WHERE raum = " + iRaumPosition;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = "UPDATE katpsqlbitm SET raum = 99 WHERE raum = " + iRaumPosition;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        // Moving up (a smaller new number) shifts the range by +1, and moving down
                        // shifts it by -1. The range always spans both positions, and the old
                        // position is empty at this point because its room is parked.
                        sSQL = "UPDATE katpsqlraum SET raumnummer = raumnummer " + (iRaumPositionNeu < iRaumPosition ? "+ 1 " : "- 1 ") + "WHERE raumnummer >= " + (iRaumPositionNeu < iRaumPosition ? iRaumPositionNeu : iRaumPosition) + " AND raumnummer <= " + (iRaumPositionNeu < iRaumPosition ? iRaumPosition : iRaumPositionNeu);
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = "UPDATE katpsqltipl SET raum = raum " + (iRaumPositionNeu < iRaumPosition ? "+ 1 " : "- 1 ") + "WHERE raum >= " + (iRaumPositionNeu < iRaumPosition ? iRaumPositionNeu : iRaumPosition) + " AND raum <= " + (iRaumPositionNeu < iRaumPosition ? iRaumPosition : iRaumPositionNeu); ;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = "UPDATE katpsqllabel SET raum = raum " + (iRaumPositionNeu < iRaumPosition ? "+ 1 " : "- 1 ") + "WHERE raum >= " + (iRaumPositionNeu < iRaumPosition ? iRaumPositionNeu : iRaumPosition) + " AND raum <= " + (iRaumPositionNeu < iRaumPosition ? iRaumPosition : iRaumPositionNeu); ;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = "UPDATE katpsqlbitm SET raum = raum " + (iRaumPositionNeu < iRaumPosition ? "+ 1 " : "- 1 ") + "WHERE raum >= " + (iRaumPositionNeu < iRaumPosition ? iRaumPositionNeu : iRaumPosition) + " AND raum <= " + (iRaumPositionNeu < iRaumPosition ? iRaumPosition : iRaumPositionNeu); ;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = "UPDATE katpsqlraum SET raumnummer = " + iRaumPositionNeu + " WHERE raumnummer = 99";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = "UPDATE katpsqltipl SET raum = " + iRaumPositionNeu + " WHERE raum = 99";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = "UPDATE katpsqllabel SET raum = " + iRaumPositionNeu + " WHERE raum = 99";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = "UPDATE katpsqlbitm SET raum = " + iRaumPositionNeu + " WHERE raum = 99";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                    }

                    // After the commit, the transaction is disposed and detached from cmd, so
                    // later commands on the shared cmd do not run inside it.
                    psqlTransaction.Commit();
                    psqlTransaction.Dispose();
                    psqlTransaction = null;
                    cmd.Transaction = null;

                    // A position change reloads the rooms and occupied tables from the database
                    // and then simulates a click on the first room button. When ListRaeume is
                    // empty, it uses the first button in ListBelTischeRaeume instead.
                    if (Int32.Parse(xtbRaumBearbRaumPosition.Text) != iRaumPosition)
                    {
                        RefreshRaeume();
                        RefreshBelegteTische();

                        btnRaum_Click((ListRaeume.Count > 0 ? ListRaeume[0].RaumButton : ListBelTischeRaeume[0].RaumButton), new EventArgs());
                    }
                    else
                    {
                        // Without a move, only the in-memory button is updated, so nothing is
                        // reloaded.
                        RaumAktuell.RaumButton.Text = tbRaumBearbName.Text;

                        // The font is replaced only when the size changes. The new font is always
                        // Regular, so any other style on the button is dropped.
                        if (RaumAktuell.RaumButton.Font.Size != float.Parse(comboRaumBearbFontSize.SelectedItem.ToString()))
                        {
                            RaumAktuell.RaumButton.Font = new Font(RaumAktuell.RaumButton.Font.FontFamily, float.Parse(comboRaumBearbFontSize.SelectedItem.ToString()), FontStyle.Regular);
                        }

                        RaumAktuell.RaumButtonForecolorOrig = (Color)uColorPickerRaumFore.Value;
                        RaumAktuell.RaumButtonBackcolorOrig = (Color)uColorPickerRaumBack.Value;
                    }

                    // The panel closes and the controls are re-enabled only after a successful
                    // save. After an error the panel stays open with its input.
                    uGroupBoxRaumBearb.Visible = false;
                    panelRightEnable();
                }
                catch (PsqlException ex)
                {
                    // Rolls back through TransaktionZuruecksetzen and shows the message with its
                    // stack trace. psqlTransaction is still null if the failure came before
                    // BeginTransaction.
                    TransaktionZuruecksetzen(psqlTransaction);
                    help.log.Show_MessageBox(clsKalog.enumTabellen.AnwGen, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    TransaktionZuruecksetzen(psqlTransaction);
                    help.log.Show_MessageBox(clsKalog.enumTabellen.AnwGen, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Button Abbrechen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRaumBearbAbbrechen_Click(object sender, EventArgs e)
        {
            // Discards the edits without writing anything. panelRightEnable then re-enables the
            // controls the show method disabled.
            uGroupBoxRaumBearb.Visible = false;
            panelRightEnable();
        }

        /// <summary>
        /// Button für Raum löschen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRaumLoeschen_Click(object sender, EventArgs e)
        {
            // Like edit, only sets the menu state and highlights the button.
            RaumMenuStatus = enumRaumMenuStatus.RaumLoeschen;
            ButtonBorderColorAktiv(true, ((Button)(sender)).Parent, ((Button)(sender)));
        }

        /// <summary>
        /// Panel für Raum schließen
        /// </summary>
        private void btnRaumBeenden_Click(object sender, EventArgs e)
        {
            // Resets the menu state first. If the edit panel is still open, it is cancelled
            // through its own handler so its disabled controls are restored.
            RaumMenuStatus = enumRaumMenuStatus.Kein;

            if (uGroupBoxRaumBearb != null && uGroupBoxRaumBearb.Visible)
                btnRaumBearbAbbrechen_Click(btnRaumBearbAbbrechen, new EventArgs());

            panelBottom.Enabled = true;

            uGroupBoxRaum.Visible = false;

            // Re-enables the table panel of each room, including the one the edit panel had
            // disabled.
            foreach (clsRaum ClsR in ListRaeume)
            {
                ClsR.TischPanel.Enabled = true;
            }

            OverlappingControlsHierarchy();
            // Stores a new change GUID from help, then deletes the Tischplan lock, and returns
            // focus to the table-number box with its text selected.
            sIxvazaAendGUID = help.Set_TischplanAenderungGUID();
            help.kalock.Delete_lock(string.Empty, clsKalock.enumTabellen.Tischplan);
            xtbTischNr.Focus();
            xtbTischNr.SelectAll();
        }
    }
}
