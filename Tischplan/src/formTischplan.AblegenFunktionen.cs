/*
 * Handles mouse releases on table buttons, labels and graphics, plus the bottom and side buttons
 * of the table plan form. What a release does depends on the current menu states and the move
 * flag: it may show reservations, open a table, copy settings, delete an element's database row,
 * or save its scaled position and size. Dropping a table onto another ordinary numbered table
 * offers to merge them by hiding it in the room's merged panel; restacking then keeps the z-order
 * per room. Several buttons set returnValue and dblTischNr and then close the form. All database
 * writes share the cmd and sSQL fields, so each step clears parameters and sets the command text
 * before executing.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Pervasive.Data.SqlClient;

namespace Tischplan
{
	#region Klasse formTischplan
	public partial class formTischplan:System.Windows.Forms.Form
	{
		/// <summary>
		/// The order of checks decides which action wins: reservation info, then splitting a merged
		/// table, then the TischMenuStatus switch, then graphic deletion, then saving position or
		/// size; each earlier branch returns so later ones do not also run.
		/// </summary>
		private void Control_MouseUp(object sender,System.Windows.Forms.MouseEventArgs e)
		{
			// While a table or label is being edited, every release is ignored.
			if (TischMenuStatus == enumTischMenuStatus.TischLabelInBearbeitung)    return;
			if (lblTischZeichnenVerschieben != null)    lblTischZeichnenVerschieben.Visible = false;

			if (sender is clsTischButton | sender is clsLabel)
			{
				// While the room or graphic group box is visible, a release on a table or label
				// ends the handler here, so nothing else below runs either.
				if ((uGroupBoxRaum != null && uGroupBoxRaum.Visible) | (uGroupBoxGrafik != null && uGroupBoxGrafik.Visible))    return;
				#region Suche Reservierung neues Super-Fenster
				// In reservation info mode, a table with at least one reservation shows its
				// reservations for the date in dtPickerRes instead of any other action.
				if (bResInfo && sender is clsTischButton && ((clsTischButton) sender).Reservierungen.Count > 0)
				{
					// The reservation window is created on first use and reused afterwards.
					if (this.formTischplanRes == null)    this.formTischplanRes = new formTischplanRes(this);
					this.formTischplanRes.Width = this.Width;
					this.formTischplanRes.form_show((long)((clsTischButton)sender).TischNr, dtPickerRes.Value, ((clsTischButton)sender).Reservierungen);
					// The window's Refresh flag tells this form to reload reservations after it
					// closes.
					if (this.formTischplanRes.Refresh)      RefreshReservierungen();
					return ;
				}
				#endregion
				#region Verschieben Control bei Löschen Tisch im TischPanelZusammengelegt
				// A merged table released in a room of type Raum, outside move mode or in edit,
				// settings or delete mode, is split off: its row is made visible again and it
				// returns to the main table panel.
				if ((!bVerschieben || TischMenuStatus == enumTischMenuStatus.TischLabelBearbeiten || TischMenuStatus == enumTischMenuStatus.EinstellungenUebernehmen ||
					TischMenuStatus == enumTischMenuStatus.TischLabelLoeschen) && sender is clsTischButton && RaumAktuell.Raumart == clsRaum.RaumArt.Raum &&
					((clsTischButton)sender).Zusammengelegt    )
				{
					try
					{
						cmd.Parameters.Clear();
						sSQL = "UPDATE katpsqltipl SET sichtbar = 1 WHERE id = " + ((clsTischButton)sender).ID;
						cmd.CommandText = sSQL;
						cmd.ExecuteNonQuery();
						((clsTischButton)sender).Parent = RaumAktuell.TischPanel;
						((clsTischButton)sender).BringToFront();
						((clsTischButton)sender).Zusammengelegt = false;
						// Once the merged panel holds no tables, the merge button's click handler
						// is run as if the user had pressed it.
						if (RaumAktuell.TischPanelZusammengelegt.Controls.Count == 0)
						{
							btnTischZusammen_Click(btnTischZusammen , new System.EventArgs());
						}
					} catch ( PsqlException se) {
						// On a database or other error the message is shown and the table goes
						// back to where the press started.
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
						((clsTischButton)sender).Location = locMouseDownAbs;
					} catch (Exception se) {
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
						((clsTischButton)sender).Location = locMouseDownAbs;
					}
					return;
				}
				#endregion Verschieben Control bei Löschen
			    switch (TischMenuStatus)
				{
					#region  TischMenuStatus.Kein   LINKER TISCHBUTTON
					// Normal mode: releasing on a real table (not an extra element) outside move
					// mode closes the form for that table.
					case enumTischMenuStatus.Kein:
						if (sender is clsTischButton && !bVerschieben)
						{
							if (!((clsTischButton)sender).Zusatzelement)
							{
								// Table number 0 is refused and the number box gets focus with its
								// text selected.
								if (((clsTischButton)sender).TischNr == 0)
								{
									help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, "Sie müssen eine TischNr angeben", MessageBoxButtons.OK);
									xtbTischNr.Focus();
									xtbTischNr.SelectAll();
								}
								else {
									// With quick reservation on and the table in a Raum room, the
									// form returns a quick reservation instead of opening the
									// table.
									if (bResSchnell == true && ((clsTischButton)sender).Raum.Raumart == clsRaum.RaumArt.Raum)
									{
										returnValue = enumReturnValue.Reservierung_S;
									} else {
										returnValue = enumReturnValue.TischOeffnen;
									}
									dblTischNr = ((clsTischButton)sender).TischNr;
									Close();
								}
							}
						}
						break;
					#endregion TischMenuStatus.Kein
					#region  TischMenuStatus.TischLabelBearbeiten
					case enumTischMenuStatus.TischLabelBearbeiten:
						// The edit box opens only if neither the control nor the mouse point
						// inside it moved since the press, so a drag does not open it.
						if (locMouseDownAbs == ((Control)sender).Location && locMouseDownRel == e.Location)  uGroupBoxTischBearb_Show();
						break;
						#endregion TischMenuStatus.TischLabelBearbeiten
					#region  TischMenuStatus.EinstellungenUebernehmen
					case enumTischMenuStatus.EinstellungenUebernehmen:
						if (sender is clsTischButton)    TischEinstellungenUebernehmen((clsTischButton)sender);
						if (sender is clsLabel)
						{
							LabelEinstellungenUebernehmen((clsLabel)sender);
						}
						break;
					#endregion TischMenuStatus.EinstellungenUebernehmen
					#region  TischMenuStatus.TischLabelLoeschen
					case enumTischMenuStatus.TischLabelLoeschen:
						// Deletion works only in Raum rooms and only when the release point lies
						// inside the control; e.g. releasing at (120,10) on a 100 by 50 control
						// deletes nothing.
						if (RaumAktuell.Raumart != clsRaum.RaumArt.Raum)    return;
						// CheckIfMouseIsInControl fake
						if (e.X <= ((Control)sender).Width && e.Y <= ((Control)sender).Height && e.X >= 0 && e.Y >= 0)
						{
							// An occupied table must be closed before it can be deleted.
							if (sender is clsTischButton && ((clsTischButton)sender).Belegt)
							{
								help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, "Tisch zuerst abschließen", MessageBoxButtons.OK);
								return;
							}
							try
							{
								cmd.Parameters.Clear();
								if (sender is clsTischButton)
								{
									// The row is deleted first; the list entry and the control are
									// removed only after the database call succeeded.
									sSQL = "DELETE katpsqltipl WHERE id = " + ((clsTischButton)sender).ID;
									cmd.CommandText = sSQL;
									cmd.ExecuteNonQuery();
									ListTische.Remove((clsTischButton)sender);
									((clsTischButton)sender).DisposeTisch();
								}
								if (sender is clsLabel)
								{
									sSQL = "DELETE katpsqllabel WHERE id = " + ((clsLabel)sender).ID;
									cmd.CommandText = sSQL;
									cmd.ExecuteNonQuery();
									ListLabels.Remove((clsLabel)sender);
									((clsLabel)sender).Dispose();
								}
							} catch ( PsqlException se) {
								help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
								// On error, break leaves the switch, so the handler continues to
								// the graphic check and, in move mode, to position saving.
								break;
							} catch (Exception se) {
								help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
								break;
							}
						} // CheckIfMouseIsInControl fake
						return;
					#endregion TischMenuStatus.TischLabelLoeschen
				} // switch TischMenuStatus
			} // Sender is clsTischButton oder clsLabel
			#region   GrafikMenuStatus.GrafikLoeschen
			// Graphics are deleted the same way as tables and labels, only when the release lies
			// inside the control.
			if (sender is clsGrafik && GrafikMenuStatus == enumGrafikMenuStatus.GrafikLoeschen)
			{
				// CheckIfMouseIsInControl fake
				if (e.X <= ((Control)sender).Width && e.Y <= ((Control)sender).Height && e.X >= 0 && e.Y >= 0)
				{
					try
					{
						sSQL = "DELETE katpsqlbitm WHERE id = " + ((clsGrafik)sender).ID;
						cmd.Parameters.Clear();
						cmd.CommandText = sSQL;
						cmd.ExecuteNonQuery();
						ListGrafik.Remove((clsGrafik)sender);
						((clsGrafik)sender).Dispose();
					} catch ( PsqlException se) {
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
					} catch (Exception se) {
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
					}
				} // CheckIfMouseIsInControl fake
				// Returns whether or not the release was inside, so a graphic in delete mode is
				// never moved.
				return;
			}
			#endregion GrafikMenuStatus.GrafikLoeschen
			
			// Positions and sizes are saved only in move mode.
			if (!bVerschieben)    return;
			// Outside graphic and table edit modes only the position is stored; in those edit
			// modes position and size are stored below.
			if (GrafikMenuStatus != enumGrafikMenuStatus.GrafikBearbeiten && TischMenuStatus != enumTischMenuStatus.TischLabelBearbeiten)
			{
				#region  Kleiner - Resize
				try
				{
					lblTischZeichnenVerschieben.Visible = false;
					if (sender is clsTischButton)
					{
						// Coordinates are divided by the scale factors to store unscaled values,
						// e.g. X 300 with dblWidthFaktor 1.5 stores 200; for tables the values
						// come from ctrlAktuell and the statement is built only when no merge took
						// place.
						if (Tischueberlappung((clsTischButton)sender) == false)    sSQL =	"UPDATE katpsqltipl SET buttonx = " + (int)(ctrlAktuell.Location.X/dblWidthFaktor	) + ", " +
						                                                                                "buttony = " + (int)(ctrlAktuell.Location.Y/dblHeightFaktor	) + " " +
																						"WHERE id = " + ((clsTischButton)ctrlAktuell).ID;
					}
					if (sender is clsLabel)       sSQL =	"UPDATE katpsqllabel SET buttonx = " + (int)(((Control)sender).Location.X/dblWidthFaktor	) + ", " +
						                                                                                "buttony = " + (int)(((Control)sender).Location.Y/dblHeightFaktor	) + " " +
						                                                                    "WHERE id = " + ((clsLabel)sender).ID;
					if (sender is clsGrafik)     sSQL =	"UPDATE katpsqlbitm SET buttonx = " + (int)(((Control)sender).Location.X/dblWidthFaktor	) + ", " +
																					"buttony = " + (int)(((Control)sender).Location.Y/dblHeightFaktor	) + " " +
																		"WHERE id = " + ((clsGrafik)sender).ID;	
					cmd.Parameters.Clear();
					cmd.CommandText = sSQL;
					cmd.ExecuteNonQuery();
					// After saving, the current room's controls are restacked so tables stay above
					// labels and graphics.
					OverlappingControlsHierarchy();
				} catch ( PsqlException se) {
					help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
				} catch (Exception se) {
					help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
				}
				#endregion Kleiner - Resize
			} else {
				// Saves only when the location or size differs from what it was at the press.
				if (locMouseDownAbs != ((Control)sender).Location || sizeBeforeResize != ((Control)sender).Size)
				{
					#region  Groß - Resize
					lblTischZeichnenVerschieben.Visible = false;

					if (sender is clsTischButton)    sSQL = "UPDATE katpsqltipl SET buttonx = " + (int)(((clsTischButton)sender).Left/dblWidthFaktor) 
						                                             + ", buttony = " + (int)(((clsTischButton)sender).Top/dblHeightFaktor)
																     + ", sizew = "   + (int)(((clsTischButton)sender).Width/dblWidthFaktor)
																     + ", sizeh = "  + (int)(((clsTischButton)sender).Height/dblHeightFaktor)
																 + " WHERE id = " + ((clsTischButton)sender).ID;
					if (sender is clsLabel)          sSQL = "UPDATE katpsqllabel SET buttonx = " + (int)(((clsLabel)sender).Left/dblWidthFaktor)
						                                             + ", buttony = " + (int)(((clsLabel)sender).Top/dblHeightFaktor)
																     + ", sizew = "   + (int)(((clsLabel)sender).Width/dblWidthFaktor)
																	 + ", sizeh = "  + (int)(((clsLabel)sender).Height/dblHeightFaktor)
																 + " WHERE id = " + ((clsLabel)sender).ID;
					if (sender is clsGrafik)
					{
						// Graphics are clamped to non-negative coordinates before saving; their
						// size columns are buttonw and buttonh, while tables and labels use sizew
						// and sizeh.
						if (((clsGrafik)sender).Left < 0)    ((clsGrafik)sender).Left = 0;
						if (((clsGrafik)sender).Top < 0)     ((clsGrafik)sender).Top = 0;
						sSQL = "UPDATE katpsqlbitm SET buttonx = " + (int)(((clsGrafik)sender).Left/dblWidthFaktor)
																     + ", buttony = " + (int)(((clsGrafik)sender).Top/dblHeightFaktor)
																     + ", buttonw = " + (int)(((clsGrafik)sender).Width/dblWidthFaktor)
																     + ", buttonh = "  + (int)(((clsGrafik)sender).Height/dblHeightFaktor)	
																 + " WHERE id = " + ((clsGrafik)sender).ID;
					}
					try
					{
						cmd.Parameters.Clear();
						cmd.CommandText = sSQL;
						cmd.ExecuteNonQuery();
					} catch ( PsqlException se) {
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
					} catch (Exception se) {
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
					}
					#endregion Groß - Resize
				}
			}
		}


		#region Tische und andere Controls überlappt ?
		/// <summary>
		/// Returns true when the table's shape overlaps another ordinary table and both have
		/// numbers above 0; the user is then asked to merge, and the dragged control goes back to
		/// its press location whichever answer is given. On Yes the table is hidden in the database
		/// and moved into the merged panel. Extra elements never count as overlapping, and only the
		/// first overlapping table is handled.
		/// </summary>
		private bool Tischueberlappung(clsTischButton tisch)
		{
			Region	ControlAktuell, ControlAbfrage;
			// This button only supplies a Graphics object for Region.IsEmpty.
			Button	ControlIntersetToCheck = new Button();
			if (tisch.Zusatzelement == true)     return false;       // Überlappung mit Zusatzelementen i.o.
			// Regions are in control coordinates, so both are translated by their locations into
			// panel coordinates before comparing.
			ControlAktuell = tisch.Region.Clone();
			ControlAktuell.Translate(tisch.Location.X, tisch.Location.Y);
			foreach (Control Abfragecontrol in RaumAktuell.TischPanel.Controls)
			{
				if (Abfragecontrol is clsTischButton)
				{
					if (Abfragecontrol == tisch)    continue;
					if (((clsTischButton)Abfragecontrol).Zusatzelement == true)    continue;

					ControlAbfrage = ((clsTischButton)Abfragecontrol).Region.Clone();
					ControlAbfrage.Translate(Abfragecontrol.Location.X, Abfragecontrol.Location.Y);
					// Intersect replaces ControlAbfrage with the common area, which is empty when
					// the tables do not touch.
					ControlAbfrage.Intersect(ControlAktuell);
					ControlIntersetToCheck.Region = ControlAbfrage;
					if (!ControlAbfrage.IsEmpty(ControlIntersetToCheck.CreateGraphics())) // Transparent-Bild nicht auflösbar
					{
						// Tables numbered 0 have nothing to merge, so the loop goes on to the
						// remaining tables.
						if (((clsTischButton)Abfragecontrol).TischNr > 0 && tisch.TischNr > 0) // bei Tisch 0 gibts nichts zusammenzulegen
						{
							// Nachfragen
							DialogResult dr = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, "Wollen Sie diese Tische zusammenlegen?", MessageBoxButtons.YesNo);
							if (dr == DialogResult.Yes)
							{
								try
								{
									cmd.Parameters.Clear();
									sSQL = "UPDATE katpsqltipl SET sichtbar = 0 WHERE id = " + tisch.ID;
									cmd.CommandText = sSQL;
									cmd.ExecuteNonQuery();
									tisch.Parent = RaumAktuell.TischPanelZusammengelegt;
									ctrlAktuell.Location = locMouseDownAbs;
									tisch.Zusammengelegt = true;
								} catch ( PsqlException se) {
									help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
									ctrlAktuell.Location = locMouseDownAbs;
								} catch (Exception se) {
									help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
									ctrlAktuell.Location = locMouseDownAbs;
								}
							} else {
								ctrlAktuell.Location = locMouseDownAbs;
							}
							return true;
						}
					}
				}
			}
			return false;
		}
		#endregion - Oberlappt
		#region Alle überlappten Controls bringToFront
		/// <summary>
		/// Each BringToFront puts its control on top, so the last loop wins: graphics end lowest,
		/// then labels, then extra elements, with ordinary tables on top, all limited to the
		/// current room.
		/// </summary>
		private void OverlappingControlsHierarchy()
		{
			foreach (clsGrafik tisch in ListGrafik)
			{
				if (tisch.Raum == RaumAktuell)    tisch.BringToFront();
			}
			foreach (clsLabel lab in ListLabels)
			{
				if (lab.Raum == RaumAktuell)    lab.BringToFront();
			}
			foreach (clsTischButton tisch in ListTische)
			{
				if (tisch.Raum == RaumAktuell && tisch.Zusatzelement == true)    tisch.BringToFront();
			}
			foreach (clsTischButton tisch in ListTische)
			{
				if (tisch.Raum == RaumAktuell && tisch.Zusatzelement == false)    tisch.BringToFront();
			}
		}
		#endregion - Überlappt

		/// <summary>
		/// Closes the form for a reservation with no table number.
		/// </summary>
		private void btnReservierung_Click(object sender, System.EventArgs e)
		{
			dblTischNr = 0;
			returnValue = enumReturnValue.Reservierung;
			Close();
		}

		/// <summary>
		/// Toggles reservation info mode, switching the cursor, the button colours and the date
		/// picker's visibility.
		/// </summary>
		private void btnResInfo_Click(object sender, System.EventArgs e)
		{
			if (bResInfo == true )
			{
				bResInfo = false ;
				this.Cursor = Cursors.Default ;
				((Button)sender).BackColor = Color.LightSteelBlue;
				((Button)sender).ForeColor = Color.Black;
				dtPickerRes.Visible = false;
				dtPickerRes.Value = System.DateTime.Today;
			} else {
				bResInfo = true ;
				this.Cursor = Cursors.Help ;
				((Button)sender).BackColor = Color.White ;
				((Button)sender).ForeColor = Color.Red ;
				// bRefreshRes is cleared while the date is reset to today so the ValueChanged
				// handler does not reload reservations for this change.
				bRefreshRes = false ;
				dtPickerRes.Value = System.DateTime.Today;
				bRefreshRes = true ;
				dtPickerRes.Visible = true;
			}
			xtbTischNr.Focus();
			xtbTischNr.SelectAll();
		}

		private void btnResSchnell_Click(object sender, System.EventArgs e)
		{
		}

		private void dtPickerRes_ValueChanged(object sender, System.EventArgs e)
		{
			// Reloads reservations only when the date change comes from the user, not from the
			// reset in btnResInfo_Click.
			if (bRefreshRes == true)    RefreshReservierungen();
		}

		private void btnFunktionen_Click(object sender, System.EventArgs e)
		{
			dblTischNr = 0;
			returnValue = enumReturnValue.Funktionen;
			Close();
		}

		private void btnReKorr_Click(object sender, System.EventArgs e)
		{
			// If the number box does not hold a number, the form stays open.
			double dblEingabe;
			if (!double.TryParse(xtbTischNr.Text, out dblEingabe))
			{
				xtbTischNr.Focus();
				xtbTischNr.SelectAll();
				return;
			}
			// double.TryParse uses the current culture, so the decimal separator follows the
			// system settings.
			dblTischNr = dblEingabe;
			returnValue = enumReturnValue.ReKorr;
			Close();
		}

		private void btnKartei_Click(object sender, System.EventArgs e)
		{
			dblTischNr = 0;
			returnValue = enumReturnValue.Kartei;
			Close();
		}

		private void btnZimmer_Click(object sender, System.EventArgs e)
		{
			dblTischNr = 0;
			returnValue = enumReturnValue.Zimmer;
			Close();
		}

		private void btnName_Click(object sender, System.EventArgs e)
		{
			// The name dialog is created once and shown modally each time.
			if (this.formTischname == null)    this.formTischname = new formTischname();
			this.formTischname.ShowDialog();

			try
			{
				// Cancel keeps everything as is; OK stores the name and leaves the form open.
				if (this.formTischname.ReturnValue == formTischname.enumReturnValue.Abbrechen)    return;
				if (this.formTischname.ReturnValue == formTischname.enumReturnValue.OK)
				{
					sTischname = this.formTischname.Tischname;
					return;
				}
				if (this.formTischname.ReturnValue == formTischname.enumReturnValue.OK_Tischsuche)
				{
					sTischname = this.formTischname.Tischname;
					// OK_Tischsuche asks help.TischplanFreieTischNr for a free table from
					// i64TischsucheAbNr onward; 0 means none is free and the form stays open.
					dblTischNr = help.TischplanFreieTischNr(iBedNr , iCommisBedNr , bBedUebung , i64TischsucheAbNr , bJederAufJedenTisch);
					if (dblTischNr == 0)
					{
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, "Kein freier Tisch verfügbar", MessageBoxButtons.OK);
						return;
					}
					returnValue = enumReturnValue.TischOeffnen;
					Close();
				}
			} catch {
			} finally {
				// Errors are swallowed, and the number box regains focus in every case.
				xtbTischNr.Focus();
				xtbTischNr.SelectAll();
			}
		}

		private void btnOrdercard_Click(object sender, System.EventArgs e)
		{
			// The order card dialog is created anew with the configured COM port and baud rate and
			// dropped after use.
			formOrdercard = new Ordercard.frmOrdercard(iOrdercardCOM.ToString(),iOrdercardBaud);
			if ( formOrdercard.ShowDialog() == DialogResult.OK )
			{
				// On OK the card's ID number goes into the number box and the OK handler runs as
				// if clicked.
				xtbTischNr.Text = Convert.ToString(formOrdercard.OrderCardIDNum);
				btnOK_Click(btnOK , new System.EventArgs());
			}
			formOrdercard = null;
		}

		private void btnDrucken_Click(object sender, System.EventArgs e)
		{
			#region Bedingungen Drucken
			// Printing happens only in a Raum room while the merge button is not orange; otherwise
			// nothing is done.
			if (!(RaumAktuell.Raumart == clsRaum.RaumArt.Raum && btnTischZusammen.BackColor != Color.Orange))
			{		
			} else {
				try
				{
					// Captures the screen area starting at the form's top-left corner with the
					// size of sizePanelLeft, so whatever is shown there ends up in the picture.
					Bitmap pic = new Bitmap(this.sizePanelLeft.Width, this.sizePanelLeft.Height);
					Graphics g = Graphics.FromImage(pic); //tworze canvas bitmapy
					g.CopyFromScreen(this.Left, this.Top, 0 , 0 , pic.Size);
					g.Dispose();
					// The path is sDataPath cut before its last "PSQL" (any case) plus
					// Reports\DA4_Tischplan.drabelio, e.g. C:\Prog\PSQL\ becomes
					// C:\Prog\Reports\DA4_Tischplan.drabelio; without "PSQL", Remove throws and
					// the catch shows the message.
					string path = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + Path.Combine("Reports", "DA4_Tischplan.drabelio");
					Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
					#region Create tabellename
					System.Data.DataTable tabelleTische;
					tabelleTische   = new System.Data.DataTable("Raum");
					tabelleTische.Columns.Add("Bezeichnung",typeof(String));
					tabelleTische.Columns.Add("Grafik",		typeof(Image));
					tabelleTische.Columns.Add("Lizenzname",	typeof(String));
					#endregion
					if (File.Exists(path) == false)
					{
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, "Datei nicht vorhanden: " + path, MessageBoxButtons.OK);
						return;
					}
					report.Load(path);
					// The report gets one row: the room button text without line breaks, the
					// screenshot and help.FaName.
					tabelleTische.Rows.Add(new object[]{		RaumAktuell.RaumButton.Text.Replace(Environment.NewLine , "") ,
																pic , help.FaName
						                                });
					report.RegData(tabelleTische);
					report.Render(false);
					report.Print();
					pic.Dispose();
				} catch (Exception se) {
					help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
				}
			}
			#endregion
		}

		private void btnLetzteBon_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The button text picks the action: a text starting with "Bonierungen" or "Letzte
				// Bonierung: " shows the grid, any other text such as "Minimieren" hides it.
				if (btnLetzteBon.Text.StartsWith("Bonierungen") | btnLetzteBon.Text.StartsWith("Letzte Bonierung: "))
				{
					// The grid and its table are created on first use; later clicks clear the
					// table and refill it.
					if (this.ultraGridLetzteBon == null)
					{
						this.ultraGridLetzteBon = new Infragistics.Win.UltraWinGrid.UltraGrid();
						ultraGridLetzteBon.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ultraGridLetzteBon_InitializeLayout);
					
						this.tblLetzteBon = new System.Data.DataTable();
					} else {
						tblLetzteBon.Clear();
					}
					cmd.Parameters.Clear();
					cmd.CommandText = LetzteBonGetSQL_Command(false);
					_da.SelectCommand = cmd;
					_da.Fill(tblLetzteBon);
					// With no rows the button shows "Keine Bonierungen" in red for 300 ms;
					// DoEvents lets it repaint before and after the pause.
					if (tblLetzteBon.Rows.Count == 0)
					{
						String strTemp = btnLetzteBon.Text;
						Color colTemp = btnLetzteBon.ForeColor;
						btnLetzteBon.Text = "Keine Bonierungen";
						btnLetzteBon.ForeColor = Color.Red;
						Application.DoEvents();
						Thread.Sleep(300);
						btnLetzteBon.Text = strTemp;
						btnLetzteBon.ForeColor = colTemp;
						Application.DoEvents();
						xtbTischNr.Focus();
						xtbTischNr.SelectAll();
						return;
					} else {
						foreach (System.Data.DataRow dtr in tblLetzteBon.Rows)
						{
							// Fills the Zeit column from the pruhrz value parsed by
							// help.UhrzeitParsen, so the query must return both columns.
							dtr["Zeit"] = help.UhrzeitParsen(dtr["pruhrz"].ToString());
						}
					}
					ultraGridLetzteBon.DataSource = tblLetzteBon;
					ultraGridLetzteBon.Parent = RaumAktuell.TischPanel;
					ultraGridLetzteBon.Width = 400;
					ultraGridLetzteBon.Height = RaumAktuell.TischPanel.Height - 20; //Tischspan hochstellen
					// The grid is 400 pixels wide, aligned to the table panel's right edge, 20
					// pixels from the top.
					ultraGridLetzteBon.Location = new Point(RaumAktuell.TischPanel.Width - ultraGridLetzteBon.Size.Width, 20);
					ultraGridLetzteBon.Visible = true;
					ultraGridLetzteBon.BringToFront();
					// While the grid is shown, the right panel and all other bottom controls are
					// disabled, and the button text becomes "Minimieren" so the next click hides
					// it.
					panelRight.Enabled = false;
					foreach (Control tmpctrl in panelBottom.Controls)
					{
						if (tmpctrl != btnLetzteBon)     tmpctrl.Enabled = false;
					}
					btnLetzteBon.Text = "Minimieren";
					ButtonBorderColorAktiv(true , btnLetzteBon.Parent , btnLetzteBon);
				} else {
					// Hides the grid, refreshes the last booking button and returns focus to the
					// number box.
					LetzteBonHide();
					RefreshLetzteBon();
					xtbTischNr.Focus();
					xtbTischNr.SelectAll();
				}
			} catch ( PsqlException se) {
				help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
			} catch (Exception se) {
				help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.MAIN_X, se.Message + " \n" + se.StackTrace, MessageBoxButtons.OK);
			}

		}
	}
	#endregion Klasse Tischplan
}
