/*
 * Shows reservation details for a table as a balloon tooltip on hover, and runs the graphics menu
 * through which pictures are added, resized and deleted on a room's table plan. Opening the menu
 * disables the room buttons, ends any table merge and takes the Tischplan lock. It then builds or
 * shows the menu box, which forces edit mode. The menu buttons share their state through
 * GrafikMenuStatus and ctrlAktuell. GrafikAnlegen either takes a file from the dialog and inserts
 * a database row or loads a stored graphic, and the size-mode combo writes mode and size back
 * through the shared cmd. Beenden reverses the disabling, renews the change GUID and releases the
 * lock, as the counterpart of a successful open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BtLib;
using Exception = System.Exception;
using kahelp;
using kalog;
using kalock;
using Pervasive.Data.SqlClient;


namespace Tischplan
{
    public partial class formTischplan : Form
    {
        /// <summary>
        /// Zeigt Info-Tooltip über bestehende Reservierungen an.
        /// </summary>
        /// <param name="sender">Tischbutton</param>
        /// <param name="e">Klickargument</param>
        private void Tisch_MouseHover(object sender, EventArgs e)
        {
            // Leaves the tooltip untouched when reservation display is off or the table button
            // holds no reservations; the sender must be a clsTischButton, or the cast throws.
            if (!bTischreservierung || ((clsTischButton)sender).Reservierungen.Count == 0) return;

            // One tooltip serves every table; it is made on the first hover and released with the form.
            if (ttReservierung == null) ttReservierung = new ToolTip(components);
            // The balloon style, zero delay and title are reassigned on every hover; AutoPopDelay
            // 20000 keeps the balloon open for 20 seconds.
            ttReservierung.IsBalloon = true;
            ttReservierung.InitialDelay = 0;
            ttReservierung.ToolTipIcon = ToolTipIcon.Info;
            ttReservierung.ToolTipTitle = "Reservierungs-Info";            
            ttReservierung.AutoPopDelay = 20000;
                        
            // Collects one text block per open reservation; it stays empty when every reservation
            // is completed, and then no tooltip text is set at the end.
            string sReservation = string.Empty;

            //Reservierungen des Tisches ermitteln
            foreach (clsReservierung res in ((clsTischButton)sender).Reservierungen)
            {
                if (res.Status == clsReservierung.enumStatus.Erledigt) continue;      //erledigte nicht anzeigen

                // Each block starts with the status text and the time span; for example, a
                // reservation from 18:30 to 20:00 gives the line "18:30-20:00".
                sReservation = sReservation + res.StatusBezeichnung + Environment.NewLine;
                sReservation += res.ZeitVon.ToString("HH:mm") +
                                "-" +
                                res.ZeitBis.ToString("HH:mm") +
                                Environment.NewLine;

                // Hotel guests come as a two-dimensional array with one row per guest and replace
                // the reservation's name fields when present. Column 1 is the last name, column 3
                // an optional text written before it with a colon, column 0 the room number,
                // column 2 the departure date and column 4 the guest number.
                if (res.HotelGaesteInfo != null && res.HotelGaesteInfo.Length > 0)
                {
                    for (int f = 0; f < res.HotelGaesteInfo.GetLength(0); f++)
                    {
                        if (!string.IsNullOrEmpty(res.HotelGaesteInfo[f, 3].ToString())) sReservation += res.HotelGaesteInfo[f, 3] + ": ";
                        sReservation += res.HotelGaesteInfo[f, 1]; //Nachname
                        // A room number above zero prints room and departure date; a row with room
                        // 0 prints " Gastnummer: " and column 4 instead. Column 0 must hold an int
                        // and column 2 a DateTime, or the unboxing casts throw.
                        if ((int)res.HotelGaesteInfo[f, 0] > 0)
                        {   //Zimmer-Nr, Abreisedatum
                            sReservation += " Zimmer " + res.HotelGaesteInfo[f, 0];
                            sReservation += " Abreise " + ((DateTime)res.HotelGaesteInfo[f, 2]).ToString("dd.MM.yyyy") + Environment.NewLine;
                        }
                        else
                        {
                            sReservation += " Gastnummer: " + res.HotelGaesteInfo[f, 4] + Environment.NewLine;
                        }
                    }

                    // A blank line closes the guest list before the fields common to all
                    // reservations follow.
                    sReservation += Environment.NewLine;
                }
                else
                {
                    // Salutation, title and first name are added only when non-empty, each
                    // followed by a space, then the last name. The line break comes only if at
                    // least one of the four is non-empty, so an unnamed reservation adds no empty
                    // line.
                    if (res.Anrede != string.Empty) sReservation = sReservation + res.Anrede + " ";
                    if (res.Titel != string.Empty) sReservation = sReservation + res.Titel + " ";
                    if (res.Vorname != string.Empty) sReservation = sReservation + res.Vorname + " ";
                    sReservation += res.Nachname;
                    if (res.Anrede != string.Empty ||
                        res.Titel != string.Empty ||
                        res.Vorname != string.Empty ||
                        res.Nachname != string.Empty)
                        sReservation += Environment.NewLine;
                }
                
                // Persons and both remarks are always written, even when the remarks are empty,
                // while child and infant counts appear only when non-zero.
                sReservation += "Personen: " + res.Personen + Environment.NewLine;
                if (res.Kinder != 0) sReservation += "Kinder: " + res.Kinder + Environment.NewLine;
                if (res.Kleinkinder != 0) sReservation += "Kleinkinder: " + res.Kleinkinder + Environment.NewLine;
                sReservation = sReservation + "Bemerkung: " + res.Bemerkung + Environment.NewLine;
                sReservation = sReservation + "Bemerkung intern: " + res.BemerkungIntern;
                // Separates blocks with a blank line unless this entry is the last in the list;
                // its position comes from IndexOf on the full list, which includes the completed
                // entries skipped above.
                if (((clsTischButton)sender).Reservierungen.IndexOf(res) < ((clsTischButton)sender).Reservierungen.Count - 1) sReservation = sReservation + Environment.NewLine + Environment.NewLine;
            }

            // SetToolTip binds the text to this table button only; the one shared ToolTip keeps a
            // separate text per control.
            if (sReservation != string.Empty)
                ttReservierung.SetToolTip((Control)sender, sReservation);
        }

        #region Menü: Grafik
        /// <summary>
        /// Mode of the graphics menu, read and set by its buttons: Kein for no action,
        /// GrafikLoeschen for delete and GrafikBearbeiten for edit; Default is an alias with the
        /// same value as Kein.
        /// </summary>
        enum enumGrafikMenuStatus { Kein, GrafikLoeschen, GrafikBearbeiten, Default = Kein };

        /// <summary>
        /// Prüft, ob zum umschalten auf Grafikmodus alle Vorraussetzungen gegeben sind, wenn ja wird die Menü-Gruppenbox eingeblendet.
        /// </summary>
        /// <param name="sender">Menü-Gruppenbox</param>
        /// <param name="e">Klickargument</param>
        private void btnGrafikMenu_Click(object sender, EventArgs e)
        {
            // This return happens before any button is disabled or any lock is taken, so nothing
            // has to be undone.
            if (RaumAktuell.Raumart != clsRaum.RaumArt.Raum) return;    //Grafikmodus nur im Raum

            //Andocken-Tisch, Zimmer und Gäste sperren
            ListBelTischeRaeume[0].RaumButton.Enabled = false;
            if (ListZimmerRaeume.Count > 0) ListZimmerRaeume[0].RaumButton.Enabled = false;
            if (ListGaesteRaeume.Count > 0) ListGaesteRaeume[0].RaumButton.Enabled = false;

            // An orange merge button marks a merge in progress; calling its click handler again
            // ends the merge before the lock is taken.
            if (btnTischZusammen.BackColor == Color.Orange)     //Aktive Tischzusammenfügung beenden
                btnTischZusammen_Click(btnTischZusammen, new EventArgs());
             
            // The plan lock is taken after ending a table merge and before showing the menu; if it
            // cannot be set, the raum buttons are enabled again.
            if (!help.kalock.Try_insert_lock(string.Empty, clsKalock.enumTabellen.Tischplan, true))   //lock setzen
            {
                // On a failed lock the three room buttons disabled above are enabled again, and no
                // menu is shown.
                ListBelTischeRaeume[0].RaumButton.Enabled = true;
                if (ListZimmerRaeume.Count > 0) ListZimmerRaeume[0].RaumButton.Enabled = true;
                if (ListGaesteRaeume.Count > 0) ListGaesteRaeume[0].RaumButton.Enabled = true;
                return;
            }

            // Runs only after the lock is set; btnGrafikMenuBeenden_Click later renews the change
            // GUID before releasing that lock.
            TischplanAenderungPruefen(false, true);   //Zu diesem Zeitpunkt ist die Tischplanänderungs-Info noch verfügbar 

            uGroupBoxGrafik_Show();
        }

        /// <summary>
        /// Erstellt die Menü-Gruppenbox und blendet sie ein. Die Menü-Gruppenbox wird nachträglich erstellt, weil 
        /// sie eine andere UserControlgroesse braucht als auf der MainForm zugewiesen ist. 
        /// </summary>
        private void uGroupBoxGrafik_Show()
        {            
            // The box and its controls are built once, on the first show, and afterwards only
            // hidden and shown. The height spans from the top of the first room button to the
            // bottom of the OK button: a button top of 100 with an OK top of 600 and an OK height
            // of 50 gives a 550 px box placed at y 100.
            if (uGroupBoxGrafik == null)
            {
                // One Microsoft Sans Serif 10 font is shared by the buttons, the size-mode label
                // and the combo; the two labels that need bold or a smaller size get new fonts
                // built from its family name.
                Font fontArial = new Font("Microsoft Sans Serif", 10);

                uGroupBoxGrafik = new Infragistics.Win.Misc.UltraGroupBox();
                uGroupBoxGrafik.Name = "uGroupBoxGrafik";
                uGroupBoxGrafik.Size = new Size(panelRight.Width, btnOK.Top + btnOK.Height - ListBelTischeRaeume[0].RaumButton.Top);
                uGroupBoxGrafik.Location = new Point(0, ListBelTischeRaeume[0].RaumButton.Top);
                uGroupBoxGrafik.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;

                //lblGrafikFileName
                lblGrafikFileName = new Label();
                lblGrafikFileName.Name = "lblGrafikFileName";
                lblGrafikFileName.Size = new Size(panelRight.Width - 12, 21);
                lblGrafikFileName.Location = new Point(6, 6);
                lblGrafikFileName.Font = new Font(fontArial.OriginalFontName, 10, FontStyle.Bold);
                lblGrafikFileName.Text = string.Empty;
                lblGrafikFileName.BackColor = Color.Transparent;
                uGroupBoxGrafik.Controls.Add(lblGrafikFileName);
                //btnGrafikAnlegen
                btnGrafikAnlegen = new Button();
                btnGrafikAnlegen.Name = "btnGrafikAnlegen";
                btnGrafikAnlegen.FlatStyle = FlatStyle.Flat;
                btnGrafikAnlegen.BackColor = Color.SteelBlue;
                btnGrafikAnlegen.ForeColor = Color.White;
                // Full-width controls are the panel width minus 12, placed at x 6, which leaves 6
                // px on both sides; the menu buttons are 48 high and stacked at y 36, 90 and 250.
                btnGrafikAnlegen.Size = new Size(panelRight.Width - 12, 48);
                btnGrafikAnlegen.Location = new Point(6, 36);
                btnGrafikAnlegen.Text = "Grafik anlegen";
                btnGrafikAnlegen.Font = fontArial;
                btnGrafikAnlegen.Click += new EventHandler(btnGrafikAnlegen_Click);
                uGroupBoxGrafik.Controls.Add(btnGrafikAnlegen);
                //btnGrafikBearbeiten
                btnGrafikBearbeiten = new Button();
                btnGrafikBearbeiten.FlatAppearance.BorderSize = 1;
                btnGrafikBearbeiten.Name = "btnGrafikBearbeiten";
                btnGrafikBearbeiten.FlatStyle = FlatStyle.Flat;
                btnGrafikBearbeiten.BackColor = Color.SteelBlue;
                btnGrafikBearbeiten.ForeColor = Color.White;
                btnGrafikBearbeiten.Size = new Size(panelRight.Width - 12, 48);
                btnGrafikBearbeiten.Location = new Point(6, 90);
                btnGrafikBearbeiten.Text = "Grafik bearbeiten";
                btnGrafikBearbeiten.Font = fontArial;
                btnGrafikBearbeiten.Click += new EventHandler(btnGrafikBearbeiten_Click);
                uGroupBoxGrafik.Controls.Add(btnGrafikBearbeiten);
                //lblGrafikSizeMode
                lblGrafikSizeMode = new Label();
                lblGrafikSizeMode.Name = "lblGrafikSizeMode";
                lblGrafikSizeMode.Size = new Size(70, 21);
                lblGrafikSizeMode.Location = new Point(6, 149);
                lblGrafikSizeMode.Font = fontArial;
                lblGrafikSizeMode.Text = "SizeMode";
                lblGrafikSizeMode.BackColor = Color.Transparent;
                uGroupBoxGrafik.Controls.Add(lblGrafikSizeMode);
                //comboGrafikSizeMode
                comboGrafikSizeMode = new ComboBox();
                comboGrafikSizeMode.Name = "comboGrafikSizeMode";
                comboGrafikSizeMode.ForeColor = Color.FromArgb(53, 79, 112);
                comboGrafikSizeMode.Size = new Size(80, 24);
                comboGrafikSizeMode.Location = new Point(77, 146);
                comboGrafikSizeMode.Font = fontArial;
                comboGrafikSizeMode.DropDownStyle = ComboBoxStyle.DropDownList;
                // Item order matters: indices 0, 1 and 2 map to PictureBoxSizeMode Normal,
                // AutoSize and StretchImage in comboGrafikSizeMode_SelectedIndexChanged, and the
                // same index is stored in the sizemode column.
                comboGrafikSizeMode.Items.Add("Manuell");
                comboGrafikSizeMode.Items.Add("Original");
                comboGrafikSizeMode.Items.Add("Strecken");
                comboGrafikSizeMode.SelectedIndex = 0;
                // The handler is attached after SelectedIndex is set to 0, so the initial
                // selection does not fire it.
                comboGrafikSizeMode.SelectedIndexChanged += new EventHandler(comboGrafikSizeMode_SelectedIndexChanged);
                uGroupBoxGrafik.Controls.Add(comboGrafikSizeMode);
                //btnGrafikInfo
                btnGrafikSizeModeInfo = new Button();
                btnGrafikSizeModeInfo.Name = "btnGrafikSizeModeInfo";
                btnGrafikSizeModeInfo.ForeColor = Color.FromArgb(53, 79, 112);
                btnGrafikSizeModeInfo.Size = new Size(24, 24);
                btnGrafikSizeModeInfo.Location = new Point(159, 146);
                btnGrafikSizeModeInfo.BackgroundImage = Properties.Resources.ico_info;
                btnGrafikSizeModeInfo.BackgroundImageLayout = ImageLayout.Stretch;
                btnGrafikSizeModeInfo.Click += new EventHandler(btnGrafikSizeModeInfo_Click);
                uGroupBoxGrafik.Controls.Add(btnGrafikSizeModeInfo);
                //lblGrafikInfo
                lblGrafikInfo = new Label();
                lblGrafikInfo.Name = "lblGrafikInfo";
                lblGrafikInfo.Size = new Size(panelRight.Width - 12, 60);
                lblGrafikInfo.Location = new Point(6, 178);
                lblGrafikInfo.Font = new Font(fontArial.OriginalFontName, 8);
                lblGrafikInfo.Text = "Maus über Grafik bewegen, um zu aktivieren.\nMit gedrückter linker Maustaste \nverschieben/ Größe ändern.";
                lblGrafikInfo.BackColor = Color.Transparent;
                lblGrafikInfo.ForeColor = Color.Red;
                // The hint is shown only in edit mode: btnGrafikBearbeiten_Click shows it, and the
                // delete, create and end paths hide it.
                lblGrafikInfo.Visible = false;
                uGroupBoxGrafik.Controls.Add(lblGrafikInfo);
                //btnGrafikLoeschen
                btnGrafikLoeschen = new Button();
                btnGrafikLoeschen.FlatAppearance.BorderSize = 1;
                btnGrafikLoeschen.Name = "btnGrafikLoeschen";
                btnGrafikLoeschen.FlatStyle = FlatStyle.Flat;
                btnGrafikLoeschen.BackColor = Color.SteelBlue;
                btnGrafikLoeschen.ForeColor = Color.White;
                btnGrafikLoeschen.Size = new Size(panelRight.Width - 12, 48);
                btnGrafikLoeschen.Location = new Point(6, 250);
                btnGrafikLoeschen.Text = "Grafik löschen";
                btnGrafikLoeschen.Font = fontArial;
                btnGrafikLoeschen.Click += new EventHandler(btnGrafikLoeschen_Click);
                uGroupBoxGrafik.Controls.Add(btnGrafikLoeschen);
                //btnGrafikMenuBeenden
                btnGrafikMenuBeenden = new Button();
                btnGrafikMenuBeenden.Name = "btnGrafikMenuBeenden";
                btnGrafikMenuBeenden.FlatStyle = FlatStyle.Flat;
                btnGrafikMenuBeenden.BackColor = Color.SteelBlue;
                btnGrafikMenuBeenden.ForeColor = Color.White;
                btnGrafikMenuBeenden.Size = new Size(panelRight.Width - 12, 48);
                // Beenden is anchored to the bottom of the box: the box height minus 54 leaves 6
                // px below the 48 px button, for example y 496 in a 550 px box.
                btnGrafikMenuBeenden.Location = new Point(6, uGroupBoxGrafik.Height - 54);
                btnGrafikMenuBeenden.Text = "Beenden";
                btnGrafikMenuBeenden.Font = fontArial;
                btnGrafikMenuBeenden.Click += new EventHandler(btnGrafikMenuBeenden_Click);
                uGroupBoxGrafik.Controls.Add(btnGrafikMenuBeenden);

                panelRight.Controls.Add(uGroupBoxGrafik);
            }

            // Every show resets all menu button borders to black; the forced edit-mode call below
            // highlights the edit button again when it switches the mode.
            foreach (Control ctrl in uGroupBoxGrafik.Controls)
                if (ctrl is Button)
                    ((Button)ctrl).FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0);

            //Andock-Control, OK-Button, ... sperren, während Gruppenbox im Vordergrund

            foreach (Control ctrl in panelBottom.Controls)
                if (ctrl != panelAndocken)
                    ctrl.Enabled = false;

            uGroupBoxGrafik.Visible = true;
            // Clearing ctrlAktuell means no graphic counts as current when the menu opens, so the
            // size-mode combo does nothing until ctrlAktuell is set again.
            ctrlAktuell = null;
            // Raises the box above the room controls it covers; the forced edit mode that follows
            // has no effect if the status already is GrafikBearbeiten.
            uGroupBoxGrafik.BringToFront();

            //Wenn vorher keine Grafik aktiv war, ist die Gruppenbox nicht im Modus 'Grafik bearbeiten'
            //Diese Funktion wird hiermit erzwungen.
            btnGrafikBearbeiten_Click(btnGrafikBearbeiten, new EventArgs());

        }

        /// <summary>
        /// Applies the chosen size mode to the current graphic and stores the mode and size. It
        /// acts only when ctrlAktuell is a clsGrafik whose mode differs from the choice, so picking
        /// the same mode again writes nothing.
        /// </summary>
        private void comboGrafikSizeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ctrlAktuell is clsGrafik)
            {
                try
                {
                    if ((((ComboBox)sender).SelectedIndex == 0 && ((clsGrafik)ctrlAktuell).SizeMode != PictureBoxSizeMode.Normal) ||
                        (((ComboBox)sender).SelectedIndex == 1 && ((clsGrafik)ctrlAktuell).SizeMode != PictureBoxSizeMode.AutoSize) ||
                        (((ComboBox)sender).SelectedIndex == 2 && ((clsGrafik)ctrlAktuell).SizeMode != PictureBoxSizeMode.StretchImage))
                    {
                        if (((ComboBox)sender).SelectedIndex == 0) ((clsGrafik)ctrlAktuell).SizeMode = PictureBoxSizeMode.Normal;
                        if (((ComboBox)sender).SelectedIndex == 1) ((clsGrafik)ctrlAktuell).SizeMode = PictureBoxSizeMode.AutoSize;
                        if (((ComboBox)sender).SelectedIndex == 2) ((clsGrafik)ctrlAktuell).SizeMode = PictureBoxSizeMode.StretchImage;

                        // The size is read after the mode is changed and capped at the left
                        // panel's size, so the stored values match the control under its new mode.
                        if (ctrlAktuell.Width > sizePanelLeft.Width) ctrlAktuell.Width = sizePanelLeft.Width;
                        if (ctrlAktuell.Height > sizePanelLeft.Height) ctrlAktuell.Height = sizePanelLeft.Height;
                        // Stored width and height are the on-screen size divided by the scale
                        // factors and truncated by the int cast: a 300 px width with
                        // dblWidthFaktor 1.5 is stored as 200. Every value in this statement is a
                        // number.
                        sSQL = "UPDATE katpsqlbitm SET sizemode = " + comboGrafikSizeMode.SelectedIndex +
                                ", buttonw = " + (int)(ctrlAktuell.Width / dblWidthFaktor) +
                                ", buttonh = " + (int)(ctrlAktuell.Height / dblHeightFaktor) +
                                " WHERE id = " + ((clsGrafik)ctrlAktuell).ID;

                        // cmd is shared with other statements, so parameters left from an earlier
                        // command, such as the graphic insert, are cleared before this statement
                        // runs without any.
                        cmd.Parameters.Clear();
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (PsqlException ex)
                {
                    // The graphic keeps its new mode and size even when the update fails, because
                    // they are set before the statement executes.
                    help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                }
            }
        }

        private void btnGrafikSizeModeInfo_Click(object sender, EventArgs e)
        {
            // Explains the three size-mode entries of the combo in one message box.
            MessageBox.Show("SizeMode:\nManuell: Die Grafik wird in ihrer Originalgröße dargestellt.\nBeim Verkleinern wird die Grafik abgeschnitten.\n\nOriginal: Die Grafik wird in ihrer Originalgröße dargestellt.\nKeine Größenänderung möglich.\n\nStrecken: Die Grafik wird in ihrer Breite und Höhe so gedehnt, dass sie den ihr zugewiesenen Raum ausfüllt.");
        }

        private void btnGrafikAnlegen_Click(object sender, EventArgs e)
        {
            // Creating a graphic ends a shown move raster and resets the status to Kein before
            // this button is highlighted.
            if (bVerschieben)
                VerschiebenRasterShowHide(false);

            GrafikMenuStatus = enumGrafikMenuStatus.Kein;
            ButtonBorderColorAktiv(true, ((Button)sender).Parent, (Button)sender);
            int id = help.TischplanNeueGrafikID();
            // An ID of 0 stops here: the status stays Kein, no dialog opens and no edit mode is
            // entered.
            if (id == 0) return;

            // In manual mode GrafikAnlegen replaces the empty size with the image size, while
            // location (0,0) and PictureBoxSizeMode.Normal are used as given.
            GrafikAnlegen(true, id, string.Empty, new Point(0, 0), new Size(), PictureBoxSizeMode.Normal);

            // Because the status is Kein at this point, this call switches into edit mode whether
            // or not a graphic was added.
            btnGrafikBearbeiten_Click(btnGrafikBearbeiten, new EventArgs());
            btnGrafikBearbeiten.Focus();    //Falls Scrollbalken angehakt waren, zu Scrollbalken springen
        }

        /// <summary>
        /// Adds a graphic to the current room's table panel. With Manuell the user picks a file,
        /// which is checked and inserted as a new database row. Otherwise FileName, location, size
        /// and sizeMode come from the caller, and the file is loaded from the BITMAPS folder. Both
        /// paths end in the same code that builds the clsGrafik, adds it to ListGrafik and wires
        /// the mouse handlers.
        /// </summary>
        private void GrafikAnlegen(bool Manuell, int ID, string FileName, Point location, Size size, PictureBoxSizeMode sizeMode)
        {
            Image image;
            string filenameDialog;
            OpenFileDialog ofdBitmap;
            Exception err;

            try
            {
                if (Manuell)
                {
                    // Any graphic being edited is taken out of edit state before the dialog opens.
                    if (ctrlAktuell is clsGrafik) ((clsGrafik)ctrlAktuell).Bearbeiten = false;
                    lblGrafikInfo.Visible = false;
                    ofdBitmap = new OpenFileDialog();
                    ofdBitmap.InitialDirectory = help.WorkingDirectory + "\\BITMAPS";
                    ofdBitmap.FileName = string.Empty;
                    ofdBitmap.Filter = "Grafik-Dateien (*.JPG, *.BMP, *.GIF, *.PNG)|*.JPG; *.BMP; *.GIF; *.PNG";
                    // The dialog result is not read; because FileName was cleared first, an empty
                    // name after the dialog means nothing was chosen.
                    ofdBitmap.ShowDialog();
                    if (ofdBitmap.FileName == string.Empty)
                    {
                        GrafikMenuStatus = enumGrafikMenuStatus.Kein;
                        return;
                    }
                    // The chosen file must sit directly in the BITMAPS folder under the working
                    // directory, not in a subfolder. Both are compared as full paths in the
                    // system's separators: the working directory may be relative (the data path
                    // "./PSQL" gives "."), and so may the dialog's answer. Only the bare file name
                    // is stored, so loading later rebuilds the path from that folder.
                    filenameDialog = Path.GetFullPath(ofdBitmap.FileName);
                    if (!string.Equals(Path.GetDirectoryName(filenameDialog), Path.GetFullPath(Path.Combine(help.WorkingDirectory, "BITMAPS")), StringComparison.OrdinalIgnoreCase))
                    {
                        help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, "Datei muss sich im Kassen-Unterverzeichnis 'Bitmaps' befinden", MessageBoxButtons.OK);
                        return;
                    }
                    // Image.FromFile throws for files that are not valid images; the general catch
                    // below handles that case, and no row is written.
                    image = Image.FromFile(filenameDialog);
                    // A picked image must be at least 10 px in both directions; loading a stored
                    // one requires at least 18 px.
                    if (!(image.Width >= 10 && image.Height >= 10))
                    {
                        help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, "Mindestmaß für Grafik: 10x10 px", MessageBoxButtons.OK);
                        GrafikMenuStatus = enumGrafikMenuStatus.Kein;
                        return;
                    }
                    FileName = Path.GetFileName(filenameDialog);
                    // The size starts as the image's pixel size capped at the left panel's size;
                    // for example, a 2000x500 image on a 1200x800 panel becomes 1200x500.
                    size = image.Size;
                    if (size.Width > sizePanelLeft.Width) size.Width = sizePanelLeft.Width;
                    if (size.Height > sizePanelLeft.Height) size.Height = sizePanelLeft.Height;

                    // The new row starts at position 0,0 in the current room with an empty
                    // buttontag; width and height are scaled back by the factors and truncated,
                    // and sizemode takes the combo's current index. The file name is the only
                    // value bound through the ? placeholder.
                    sSQL = "INSERT INTO katpsqlbitm (id, bezeichnung, buttonx, buttony, buttonw, buttonh, buttontag, raum, sizemode) VALUES (" +
                            ID + ", ?" +
                            ", " + 0 +
                            ", " + 0 +
                            ", " + (int)(size.Width / dblWidthFaktor) +
                            ", " + (int)(size.Height / dblHeightFaktor) +
                            ", '', " + RaumAktuell.RaumNr +
                            ", " + comboGrafikSizeMode.SelectedIndex +
                            ")";

                    // Clearing first keeps parameters from earlier statements on the shared cmd
                    // out of this insert, so only the file name is bound.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new PsqlParameter("bezeichnung", FileName));
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }
                else   //nicht Manuell: Aus DB einladen
                {
                    // The stored bare name is combined with the working directory's BITMAPS
                    // folder; a missing file offers to delete the database reference.
                    filenameDialog = Path.Combine(help.WorkingDirectory, "BITMAPS", FileName);
                    if (!File.Exists(filenameDialog))
                    {
                        if (help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, "Datei existiert nicht: " + filenameDialog + ". \nVerweis löschen?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                // The Btrieve record is found by id with a GetEqual read and
                                // deleted only when that read returns status 0.
                                help.BtrvRec[clsKahelp.Table.Tischplan]["id"] = ID;
                                if (help.BtrvRec[clsKahelp.Table.Tischplan].Read(Operation.GetEqual) == 0)
                                    help.BtrvRec[clsKahelp.Table.Tischplan].Delete();
                            }
                            catch (BtLib.Exception bex) {
                                help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Tischplan, bex, MessageBoxButtons.OK); }
                            catch (Exception ex) {
                                err = ex;
                                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.Tischplan, err, MessageBoxButtons.OK); }
                        }
                        // Whether the reference was deleted, kept or failed to delete, a missing
                        // file never produces a graphic.
                        return;
                    }
                    // Loaded images that cannot be read throw here and are reported by the general
                    // catch; the database row stays as it is.
                    image = Image.FromFile(filenameDialog);
                    if (!(image.Width >= 18 && image.Height >= 18))
                    {
                        help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, FileName + ": Mindestmaß für Grafik: 18x18 px", MessageBoxButtons.OK);
                        return;
                    }
                }

                // The new graphic goes onto the current room's table panel; each following line
                // addresses it as the last list entry.
                ListGrafik.Add(new clsGrafik(ID, RaumAktuell.TischPanel, image, FileName));
                ListGrafik[ListGrafik.Count - 1].Location = location;
                ListGrafik[ListGrafik.Count - 1].Size = size;
                ListGrafik[ListGrafik.Count - 1].SizeMode = sizeMode;
                ListGrafik[ListGrafik.Count - 1].MouseDown += new MouseEventHandler(Control_MouseDown);
                ListGrafik[ListGrafik.Count - 1].MouseMove += new MouseEventHandler(Control_MouseMove);
                ListGrafik[ListGrafik.Count - 1].MouseUp += new MouseEventHandler(Control_MouseUp);
                // Only newly picked graphics are raised to the front; loaded ones keep the z-order
                // in which they are added.
                if (Manuell) ListGrafik[ListGrafik.Count - 1].BringToFront();
            }
            catch (PsqlException ex)
            {
                // PsqlException covers the insert; every other failure, including unreadable image
                // files, is shown the same way through the general catch.
                help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                err = ex;
                help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, err.Message + " \n" + err.StackTrace, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Enters edit mode only once, so repeated clicks while editing do nothing. Entering shows
        /// the hint, turns on the move raster, highlights this button and raises every graphic in
        /// ListGrafik above the other controls of its panel.
        /// </summary>
        private void btnGrafikBearbeiten_Click(object sender, EventArgs e)
        {
            if (GrafikMenuStatus != enumGrafikMenuStatus.GrafikBearbeiten)
            {
                lblGrafikInfo.Visible = true;
                GrafikMenuStatus = enumGrafikMenuStatus.GrafikBearbeiten;
                VerschiebenRasterShowHide(true);
                ButtonBorderColorAktiv(true, ((Button)sender).Parent, (Button)sender);

                foreach (clsGrafik graf in ListGrafik)
                    graf.BringToFront();
            }
        }

        /// <summary>
        /// Sets delete mode only and removes no graphic itself; it turns off a shown move raster
        /// and hides the edit hint.
        /// </summary>
        private void btnGrafikLoeschen_Click(object sender, EventArgs e)
        {
            if (bVerschieben)
                VerschiebenRasterShowHide(false);
            
            GrafikMenuStatus = enumGrafikMenuStatus.GrafikLoeschen;
            ButtonBorderColorAktiv(true, ((Button)sender).Parent, (Button)sender);
            lblGrafikInfo.Visible = false;
        }

        private void btnGrafikMenuBeenden_Click(object sender, EventArgs e)
        {
            // The raster is turned off only in edit mode, because only that mode turns it on.
            if (GrafikMenuStatus == enumGrafikMenuStatus.GrafikBearbeiten)
                //Status setzen + Enabled = false, falls LButtonDown aber MouseUp außerhalb von Control kommt.
                VerschiebenRasterShowHide(false);

            // OverlappingControlsHierarchy runs while the status is still the last menu mode,
            // before it is reset to Kein.
            OverlappingControlsHierarchy();
            GrafikMenuStatus = enumGrafikMenuStatus.Kein;

            ListBelTischeRaeume[0].RaumButton.Enabled = true;           //Andocktisch freigeben
            if (ListZimmerRaeume.Count > 0) ListZimmerRaeume[0].RaumButton.Enabled = true;    //Zimmer freigeben
            if (ListGaesteRaeume.Count > 0) ListGaesteRaeume[0].RaumButton.Enabled = true;    //Gäste freigeben
            
            // All bottom-panel controls are enabled, including panelAndocken, which was never
            // disabled.
            foreach (Control ctrl in panelBottom.Controls)
                ctrl.Enabled = true;
            
            lblGrafikFileName.Text = string.Empty;
            uGroupBoxGrafik.Visible = false;
            // Every room's table panel is enabled, not only the current one.
            foreach (clsRaum r in ListRaeume)
                r.TischPanel.Enabled = true;
            if (ctrlAktuell is clsGrafik) ((clsGrafik)ctrlAktuell).Bearbeiten = false;
            lblGrafikInfo.Visible = false;

            // The change GUID is renewed and kept in sIxvazaAendGUID while the lock is still held;
            // the lock taken in btnGrafikMenu_Click is released only afterwards.
            sIxvazaAendGUID = help.Set_TischplanAenderungGUID();
            help.kalock.Delete_lock(string.Empty, clsKalock.enumTabellen.Tischplan);   //Tischplan-Sperre aufheben

            xtbTischNr.Focus();
            xtbTischNr.SelectAll();     //Fokus zurücksetzen, sonst Fehler, danach kommt Infragistics-messagebox -> weitere fehler
        }
        #endregion

    }
}
