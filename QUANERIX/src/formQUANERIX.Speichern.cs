/*
 * Checks the settings entered across the form's tabs when the close button is pressed. Only if
 * every check passes does it write them to the kafaenv, kavector and kafaehp tables inside one
 * transaction and close the form. The checks run in a fixed order: the collective invoice kind,
 * the numeric ranges, the pseudo-room and account overlaps, the ordering limit, the ten time rows,
 * the day-change flag and the email list. A failing check selects the tab that holds the offending
 * field and focuses that field, sometimes with a message, and leaves the form open. Before
 * writing, the ten time rows are sorted and written back into their text boxes. The fields
 * bArtikeldatei2, bWawiNecta_refresh and iReturnValue are set from what changed compared with the
 * stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Net.Mail;
using System.Security.Principal;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDataSource.UltraDataColumnBands;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Misc;
using kahelp;

namespace QUANERIX
{
	public partial class formQUANERIX : System.Windows.Forms.Form
	{
		/// <summary>
		/// The range checks stop saving in one of two ways. Failures in the if/else chains only
		/// select a tab and focus a field, and because the save sits in the innermost else branch,
		/// nothing is written. The overlap checks, the ordering-limit checks and the time-row
		/// checks return early instead.
		/// </summary>
		private void btnSchliessen_Click(object sender, EventArgs e)
		{
			// iLieferscheinArt holds the stored collective invoice kind, which is saved below as
			// fasammelrgart (1 for rbDiv2SammeltLiefersch, 2 otherwise). The condition is true
			// when the checked radio differs from the stored kind. For example, a stored 1 with
			// rbDiv2SammeltRgAufst checked means the user is switching from 1 to 2.
			if ((iLieferscheinArt == 1 && rbDiv2SammeltRgAufst.Checked) ||
				(iLieferscheinArt == 2 && rbDiv2SammeltLiefersch.Checked))
			{
				// The switch is refused while help reports that not all collective tables are
				// settled. The radio is set back to match the stored kind, so the value saved
				// later stays unchanged.
				if (!help.SammelTischeAbgerechnet)
				{
					// The tab is selected before the message appears, so the user sees the
					// reverted radio buttons behind the dialog. There is no return after this
					// block: the remaining checks and the save still run, using the reverted
					// selection.
					this.ultraTabControl1.Tabs["Diverses-2"].Selected = true;
					if (iLieferscheinArt == 1) rbDiv2SammeltLiefersch.Checked = true;
					if (iLieferscheinArt == 2) rbDiv2SammeltRgAufst.Checked = true;
					help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Es sind nicht alle Sammeltische abgerechnet. \nUmstellen von Lieferschein Art nicht möglich.",
						System.Windows.Forms.MessageBoxButtons.OK);
				}
			}

			// Table-opening range: if Bis is below Von, the check fails without a message. It only
			// switches to the Diverses-1 tab and puts the cursor in Bis. These two boxes are
			// parsed as double, while the other ranges use int.
			if (double.Parse(xtbDiv1TischOeffnenBis.Text) < double.Parse(xtbDiv1TischOeffnenVon.Text))
			{
				ultraTabControl1.Tabs["Diverses-1"].Selected = true;
				xtbDiv1TischOeffnenBis.Focus();
			}
			else if (int.Parse(xtbDiv4AutoEAN_ArtikelVon.Text) > int.Parse(xtbDiv4AutoEAN_ArtikelBis.Text))
			{
				// Auto-EAN article range: the check fails when Von is above Bis, for example Von
				// 500 with Bis 400. This tab is selected through its page control rather than by
				// its key in the Tabs collection.
				this.ultraTabPageControlDiverses4.Tab.Selected = true;
				xtbDiv4AutoEAN_ArtikelVon.Focus();
			}
			else if (int.Parse(xtbSchnittPseudoZiBis1.Text.Replace(sGroupSep, "")) < int.Parse(xtbSchnittPseudoZiVon1.Text.Replace(sGroupSep, "")))
			{
				// First pseudo-room slot: Bis must be at least Von. sGroupSep is removed before
				// parsing, so text that contains the group separator still parses; with a comma
				// separator, 1,200 becomes 1200.
				ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
				xtbSchnittPseudoZiVon1.Focus();
			}
			else if (int.Parse(xtbSchnittPseudoZiBis2.Text.Replace(sGroupSep, "")) < int.Parse(xtbSchnittPseudoZiVon2.Text.Replace(sGroupSep, "")))
			{
				// Second slot, same rule. An unused slot with Von 0 and Bis 0 passes, because 0 is
				// not below 0.
				ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
				xtbSchnittPseudoZiVon2.Focus();
			}
			else if (int.Parse(xtbSchnittPseudoZiBis3.Text.Replace(sGroupSep, "")) < int.Parse(xtbSchnittPseudoZiVon3.Text.Replace(sGroupSep, "")))
			{
				// Third slot, same rule. Each of these three failures only focuses Von; no message
				// is shown.
				ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
				xtbSchnittPseudoZiVon3.Focus();
			}
			else
			{
				// The overlap tests run only for a slot whose Bis is above zero, so an unused slot
				// is skipped. Slot 2 overlaps slot 1 when its Von or its Bis lies inside [Von1,
				// Bis1], bounds included. For example, slot 1 = 100..199 and slot 2 = 150..250
				// fails on Von2 = 150.
				if (int.Parse(xtbSchnittPseudoZiBis2.Text.Replace(sGroupSep, "")) > 0)
				{
					if (int.Parse(xtbSchnittPseudoZiVon2.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittPseudoZiVon1.Text.Replace(sGroupSep, "")) &&
						int.Parse(xtbSchnittPseudoZiVon2.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittPseudoZiBis1.Text.Replace(sGroupSep, "")))
					{
						// The message names the overlap, and the focus goes to whichever bound of
						// slot 2 was found inside slot 1. The return skips every remaining check
						// and the save.
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Pseudozimmer-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
						ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
						xtbSchnittPseudoZiVon2.Focus();
						return;
					}
					// Second test for slot 2: its Bis lies inside slot 1. For example, slot 1 =
					// 100..199 and slot 2 = 50..100 fails here because Bis2 = 100 equals Von1.
					if (int.Parse(xtbSchnittPseudoZiBis2.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittPseudoZiVon1.Text.Replace(sGroupSep, "")) &&
						int.Parse(xtbSchnittPseudoZiBis2.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittPseudoZiBis1.Text.Replace(sGroupSep, "")))
					{
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Pseudozimmer-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
						ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
						xtbSchnittPseudoZiBis2.Focus();
						return;
					}
				}

				// Slot 3 is tested against slot 1 and then against slot 2, with the same
				// Von-inside and Bis-inside tests, four tests in all. The first hit shows the
				// overlap message, focuses Von3 or Bis3 and returns.
				if (int.Parse(xtbSchnittPseudoZiBis3.Text.Replace(sGroupSep, "")) > 0)
				{
					if (int.Parse(xtbSchnittPseudoZiVon3.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittPseudoZiVon1.Text.Replace(sGroupSep, "")) &&
						int.Parse(xtbSchnittPseudoZiVon3.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittPseudoZiBis1.Text.Replace(sGroupSep, "")))
					{
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Pseudozimmer-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
						ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
						xtbSchnittPseudoZiVon3.Focus();
						return;
					}
					// Bis3 lies inside slot 1. For example, slot 1 = 10..20 and slot 3 = 5..15
					// fails here, with the focus on Bis3.
					if (int.Parse(xtbSchnittPseudoZiBis3.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittPseudoZiVon1.Text.Replace(sGroupSep, "")) &&
						int.Parse(xtbSchnittPseudoZiBis3.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittPseudoZiBis1.Text.Replace(sGroupSep, "")))
					{
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Pseudozimmer-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
						ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
						xtbSchnittPseudoZiBis3.Focus();
						return;
					}
					// Against slot 2 the bounds are [Von2, Bis2]. When slot 2 is unused (0..0),
					// only a Von3 or Bis3 of 0 would match, and the earlier Bis3 > 0 test already
					// rules out a Bis3 of 0.
					if (int.Parse(xtbSchnittPseudoZiVon3.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittPseudoZiVon2.Text.Replace(sGroupSep, "")) &&
						int.Parse(xtbSchnittPseudoZiVon3.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittPseudoZiBis2.Text.Replace(sGroupSep, "")))
					{
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Pseudozimmer-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
						ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
						xtbSchnittPseudoZiVon3.Focus();
						return;
					}
					// Last pseudo-room test; after it the account ranges are checked with the same
					// pattern.
					if (int.Parse(xtbSchnittPseudoZiBis3.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittPseudoZiVon2.Text.Replace(sGroupSep, "")) &&
						int.Parse(xtbSchnittPseudoZiBis3.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittPseudoZiBis2.Text.Replace(sGroupSep, "")))
					{
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Pseudozimmer-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
						ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
						xtbSchnittPseudoZiBis3.Focus();
						return;
					}
				}

				// The account ranges repeat the pseudo-room scheme. First, each of the three slots
				// needs Bis at or above Von, and a failure only focuses the field without a
				// message. Then slots 2 and 3 are tested for overlap, but only when their Bis is
				// above zero.
				if (int.Parse(xtbSchnittKontoBis1.Text.Replace(sGroupSep, "")) < int.Parse(xtbSchnittKontoVon1.Text.Replace(sGroupSep, "")))
				{
					ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
					xtbSchnittKontoVon1.Focus();
				}
				else if (int.Parse(xtbSchnittKontoBis2.Text.Replace(sGroupSep, "")) < int.Parse(xtbSchnittKontoVon2.Text.Replace(sGroupSep, "")))
				{
					// Second account slot: if Bis is below Von, the Schnittstellen tab is selected
					// and Von2 focused, without a message.
					ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
					xtbSchnittKontoVon2.Focus();
				}
				else if (int.Parse(xtbSchnittKontoBis3.Text.Replace(sGroupSep, "")) < int.Parse(xtbSchnittKontoVon3.Text.Replace(sGroupSep, "")))
				{
					ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
					xtbSchnittKontoVon3.Focus();
				}
				else
				{
					// Example: account slot 1 = 1000..1999 and slot 2 = 500..1000 passes the first
					// test, because 500 is outside slot 1. It fails the second test, because Bis2
					// = 1000 lies inside slot 1.
					if (int.Parse(xtbSchnittKontoBis2.Text.Replace(sGroupSep, "")) > 0)
					{
						if (int.Parse(xtbSchnittKontoVon2.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittKontoVon1.Text.Replace(sGroupSep, "")) &&
							int.Parse(xtbSchnittKontoVon2.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittKontoBis1.Text.Replace(sGroupSep, "")))
						{
							// This uses the account wording in the message, unlike the pseudo-room
							// one above, so the user can tell which block of fields clashes.
							help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Konto-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
							ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
							xtbSchnittKontoVon2.Focus();
							return;
						}
						if (int.Parse(xtbSchnittKontoBis2.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittKontoVon1.Text.Replace(sGroupSep, "")) &&
							int.Parse(xtbSchnittKontoBis2.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittKontoBis1.Text.Replace(sGroupSep, "")))
						{
							help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Konto-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
							ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
							xtbSchnittKontoBis2.Focus();
							return;
						}
					}

					// Slot 3 is compared with slot 1 and then with slot 2. Each failure focuses
					// the bound of slot 3 that fell inside the other slot.
					if (int.Parse(xtbSchnittKontoBis3.Text.Replace(sGroupSep, "")) > 0)
					{
						// Von3 lies within slot 1, bounds included.
						if (int.Parse(xtbSchnittKontoVon3.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittKontoVon1.Text.Replace(sGroupSep, "")) &&
							int.Parse(xtbSchnittKontoVon3.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittKontoBis1.Text.Replace(sGroupSep, "")))
						{
							help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Konto-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
							ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
							xtbSchnittKontoVon3.Focus();
							return;
						}
						if (int.Parse(xtbSchnittKontoBis3.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittKontoVon1.Text.Replace(sGroupSep, "")) &&
							int.Parse(xtbSchnittKontoBis3.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittKontoBis1.Text.Replace(sGroupSep, "")))
						{
							help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Konto-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
							ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
							xtbSchnittKontoBis3.Focus();
							return;
						}
						// Von3 lies within slot 2. For example, slot 2 = 3000..3999 and slot 3 =
						// 3500..4500 fails here.
						if (int.Parse(xtbSchnittKontoVon3.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittKontoVon2.Text.Replace(sGroupSep, "")) &&
							int.Parse(xtbSchnittKontoVon3.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittKontoBis2.Text.Replace(sGroupSep, "")))
						{
							help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Konto-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
							ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
							xtbSchnittKontoVon3.Focus();
							return;
						}
						if (int.Parse(xtbSchnittKontoBis3.Text.Replace(sGroupSep, "")) >= int.Parse(xtbSchnittKontoVon2.Text.Replace(sGroupSep, "")) &&
							int.Parse(xtbSchnittKontoBis3.Text.Replace(sGroupSep, "")) <= int.Parse(xtbSchnittKontoBis2.Text.Replace(sGroupSep, "")))
						{
							help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Überschneidung bei Konto-Bereichen!", System.Windows.Forms.MessageBoxButtons.OK);
							ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
							xtbSchnittKontoBis3.Focus();
							return;
						}
					}
					// Verlassen des Bildschirms
					if (ucbDiv3Bonierlimit.Checked)
					{
						// These three checks apply only while the ordering limit is switched on.
						// The block amount must not be below the warning amount. For example, a
						// warning at 500 with a block at 300 fails and focuses the warning field.
						if (int.Parse(xtbDiv3BonLimSperreAbBetrag.Text.Replace(sGroupSep, "")) < int.Parse(xtbDiv3BonLimHinwAbBetrag.Text.Replace(sGroupSep, "")))
						{
							ultraTabControl1.Tabs["Diverses-3"].Selected = true;
							xtbDiv3BonLimHinwAbBetrag.Focus();
							return;
						}
						// The table number for the limit must lie in 900..988, bounds included.
						// 899 and 989 fail; 900 and 988 pass.
						if (int.Parse(xtbDiv3BonLimTischGA.Text) < 900 || int.Parse(xtbDiv3BonLimTischGA.Text) > 988)
						{
							ultraTabControl1.Tabs["Diverses-3"].Selected = true;
							xtbDiv3BonLimTischGA.Focus();
							return;
						}
						// A payment type must be chosen. A combo with no selection has a null
						// Value and stops the save.
						if (uceDiv3BonLimZA.Value == null)
						{
							ultraTabControl1.Tabs["Diverses-3"].Selected = true;
							uceDiv3BonLimZA.Focus();
							return;
						}
					}
					// Verlassen des Bildschirms
					for (int i = 1; i <= 10; i++)
					{
						// Each of the ten time-calculation rows is either all zero, which means
						// unused and is skipped, or it must satisfy every rule below. Controls are
						// found by name with the row number appended, for example
						// xtbZeitberBegArt_3. TischVon is not part of the zero-field tests, so it
						// may stay 0 in a filled row.
						if (!(int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberBegArt_" + i].Text) == 0 &&
							int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberEndeArt_" + i].Text) == 0 &&
							long.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischVon_" + i].Text.Replace(sGroupSep, "")) == 0 &&
							long.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischBis_" + i].Text.Replace(sGroupSep, "")) == 0 &&
							int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberMinEinh_" + i].Text) == 0 &&
							int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberToleranz_" + i].Text) == 0 &&
							int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene1_" + i].Text) == 0 &&
							int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene2_" + i].Text) == 0 &&
							int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene3_" + i].Text) == 0))
						{
							// The tests run in a fixed order and the first zero field found gets
							// the focus. For example, a row with only MinEinh filled stops at
							// BegArt.
							if (int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberBegArt_" + i].Text) == 0)
							{
								ultraTabControl1.Tabs["Zeitberechnung"].Selected = true;
								ultraTabPageControlZeitberechnung.Controls["xtbZeitberBegArt_" + i].Focus();
								return;
							}
							if (int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberEndeArt_" + i].Text) == 0)
							{
								ultraTabControl1.Tabs["Zeitberechnung"].Selected = true;
								ultraTabPageControlZeitberechnung.Controls["xtbZeitberEndeArt_" + i].Focus();
								return;
							}
							// TischBis must be nonzero, while TischVon may be 0. For example, Von
							// 0 with Bis 15 is accepted. Both table numbers go through long.Parse
							// after sGroupSep is removed.
							if (long.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischBis_" + i].Text.Replace(sGroupSep, "")) == 0)
							{
								ultraTabControl1.Tabs["Zeitberechnung"].Selected = true;
								ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischBis_" + i].Focus();
								return;
							}
							// The minutes-per-unit, tolerance and three price-level fields of a
							// used row must all be nonzero. Each one is tested and focused
							// separately.
							if (int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberMinEinh_" + i].Text) == 0)
							{
								ultraTabControl1.Tabs["Zeitberechnung"].Selected = true;
								ultraTabPageControlZeitberechnung.Controls["xtbZeitberMinEinh_" + i].Focus();
								return;
							}
							if (int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberToleranz_" + i].Text) == 0)
							{
								ultraTabControl1.Tabs["Zeitberechnung"].Selected = true;
								ultraTabPageControlZeitberechnung.Controls["xtbZeitberToleranz_" + i].Focus();
								return;
							}
							if (int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene1_" + i].Text) == 0)
							{
								ultraTabControl1.Tabs["Zeitberechnung"].Selected = true;
								ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene1_" + i].Focus();
								return;
							}
							if (int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene2_" + i].Text) == 0)
							{
								ultraTabControl1.Tabs["Zeitberechnung"].Selected = true;
								ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene2_" + i].Focus();
								return;
							}
							if (int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene3_" + i].Text) == 0)
							{
								ultraTabControl1.Tabs["Zeitberechnung"].Selected = true;
								ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene3_" + i].Focus();
								return;
							}
							// Last rule for a used row: TischBis must not be below TischVon. For
							// example, Von 20 with Bis 10 focuses Von and returns.
							if (long.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischBis_" + i].Text.Replace(sGroupSep, "")) <
								long.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischVon_" + i].Text.Replace(sGroupSep, "")))
							{
								ultraTabControl1.Tabs["Zeitberechnung"].Selected = true;
								ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischVon_" + i].Focus();
								return;
							}
						}
					}
					// Verlassen des Bildschirms
					if (bTageswTrotzO_Ti && !ucbTageswTrotzO_Ti.Checked && help.HeuteBereitsBoniert)
					{
						// bTageswTrotzO_Ti is the stored state of the box. If it was stored as on,
						// the user cleared it, and help reports that orders were already entered
						// today, the box is checked again and a message explains why. There is no
						// return, so the save goes on and fatatioffen is written as 1.
						ultraTabControl1.Tabs["Tageswechsel"].Selected = true;
						ucbTageswTrotzO_Ti.Checked = true;
						ucbTageswTrotzO_Ti.Focus();
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Es wurde heute bereits boniert.\nDeaktivieren von '" + ucbTageswTrotzO_Ti.Text +
							"' nicht möglich.", System.Windows.Forms.MessageBoxButtons.OK);
					}
					// Verlassen Bildschirm Email
					tbTageswEmail.Text = tbTageswEmail.Text.Replace(" ", "");
					// All spaces are removed from the address list in the text box itself before
					// checking. An empty list is accepted. A non-empty list that fails
					// help.EmailAdresseGueltigesFormat stops the save, because everything that
					// writes data sits in the else branch.
					if (tbTageswEmail.Text != string.Empty && !help.EmailAdresseGueltigesFormat(tbTageswEmail.Text, Environment.NewLine))
					{
						ultraTabControl1.Tabs["Tageswechsel"].Selected = true;
						tbTageswEmail.Focus();
						help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "Ungültiges Format Emailadresse(n)", System.Windows.Forms.MessageBoxButtons.OK);
					}
					else
					{
						// Sorting step: the ten time rows are copied into a scratch DataTable so
						// they can be sorted. Only the two article columns are typed Int32, which
						// makes the sort numeric. The other columns hold the raw text, group
						// separators included, and are copied back as they are.
						DataTable dt = new DataTable();
						dt.Columns.Add("BeginnArtikel", typeof(Int32));
						dt.Columns.Add("EndeArtikel", typeof(Int32));
						dt.Columns.Add("TischVon");
						dt.Columns.Add("TischBis");
						dt.Columns.Add("MinEinheit");
						dt.Columns.Add("Toleranz");
						dt.Columns.Add("PreisEbene1");
						dt.Columns.Add("PreisEbene2");
						dt.Columns.Add("PreisEbene3");
						// Row i of the table holds row i of the boxes, in the same column order
						// used when writing back below: article begin, article end, table from/to,
						// minutes, tolerance, price levels 1 to 3.
						for (int i = 1; i <= 10; i++)
						{
							dt.Rows.Add(new Object[]
								{
									int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberBegArt_" + i].Text), int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberEndeArt_" + i].Text),
									ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischVon_" + i].Text, ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischBis_" + i].Text,
									ultraTabPageControlZeitberechnung.Controls["xtbZeitberMinEinh_" + i].Text, ultraTabPageControlZeitberechnung.Controls["xtbZeitberToleranz_" + i].Text,
									ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene1_" + i].Text, ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene2_" + i].Text,
									ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene3_" + i].Text
								});
						}
						// A zero article number marks an empty row. Replacing it with 999999 moves
						// such rows behind the filled ones in the ascending sort. For example, if
						// row 1 is empty and row 2 starts at article 40, row 2 becomes the first
						// row after sorting.
						for (int i = 0; i < 10; i++)
						{
							if (Convert.ToInt32(dt.Rows[i][0]) == 0) dt.Rows[i][0] = 999999;
							if (Convert.ToInt32(dt.Rows[i][1]) == 0) dt.Rows[i][1] = 999999;
						}

						// Select returns the rows ordered by BeginnArtikel and then EndeArtikel.
						// For example, rows starting at 40/60, 10/30 and 10/20 come out as 10/20,
						// 10/30, 40/60. The loop below reads sortRows[0] to sortRows[9].
						DataRow[] sortRows = dt.Select("BeginnArtikel >= 0", "BeginnArtikel, EndeArtikel");

						for (int i = 0; i < 10; i++)
						{
							// The 999999 markers turn back into 0 before the sorted values
							// overwrite the text boxes. The screen order then matches the rows
							// written to kavector further down.
							if (Convert.ToInt32(sortRows[i][0]) == 999999) sortRows[i][0] = 0;
							if (Convert.ToInt32(sortRows[i][1]) == 999999) sortRows[i][1] = 0;
							// Box number i + 1 gets sorted row i, because the rows are indexed
							// from 0 and the boxes are numbered from 1.
							ultraTabPageControlZeitberechnung.Controls["xtbZeitberBegArt_" + (i + 1)].Text = sortRows[i][0].ToString();
							ultraTabPageControlZeitberechnung.Controls["xtbZeitberEndeArt_" + (i + 1)].Text = sortRows[i][1].ToString();
							ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischVon_" + (i + 1)].Text = sortRows[i][2].ToString();
							ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischBis_" + (i + 1)].Text = sortRows[i][3].ToString();
							ultraTabPageControlZeitberechnung.Controls["xtbZeitberMinEinh_" + (i + 1)].Text = sortRows[i][4].ToString();
							ultraTabPageControlZeitberechnung.Controls["xtbZeitberToleranz_" + (i + 1)].Text = sortRows[i][5].ToString();
							ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene1_" + (i + 1)].Text = sortRows[i][6].ToString();
							ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene2_" + (i + 1)].Text = sortRows[i][7].ToString();
							ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene3_" + (i + 1)].Text = sortRows[i][8].ToString();
						}

						// Verlassen des Bildschirms
						bool bTransaktionOffen = false;
						try
						{
							// Every write from here to Transaction.End belongs to one concurrent
							// transaction, covering kafaenv, kavector and kafaehp. An exception
							// jumps to the catch blocks, which abort an open transaction, show a
							// message and leave the form open.
							BtLib.Transaction.BeginConCurrent();
							// The flag is set right after the transaction starts and cleared right
							// after Transaction.End. This way the catch blocks abort only a
							// transaction that is still open.
							bTransaktionOffen = true;

							// The fields are set on help's in-memory kafaenv record and reach the
							// table only at the Write call after the last field.
							help.BtrvRec[clsKahelp.Table.kafaenv]["faort"] = tbDiv1Ort.Text;
							// A state combo with no selection is stored as an empty string rather
							// than null.
							if (uComboEditorDiv1Staat.Value == null)
								help.BtrvRec[clsKahelp.Table.kafaenv]["fastaat"] = string.Empty;
							else
								help.BtrvRec[clsKahelp.Table.kafaenv]["fastaat"] = uComboEditorDiv1Staat.Value;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabetrieb"] = tbDiv1BetriebsNr.Text;
							// Each checkbox is stored as 0 or 1 through Convert.ToInt32(bool).
							// fabdabrzeiterfassung and fabonbetriebpruefen are always written as
							// 0, whatever the form shows.
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabrwg"] = Convert.ToInt32(ucbDiv1BedAbrWG.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabrstornobons"] = Convert.ToInt32(ucbDiv1BedAbrStornos.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabrbedentgelt"] = Convert.ToInt32(ucbDiv1BedAbrBedEntg.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabrzeiterfassung"] = Convert.ToInt32(0);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabrhausbelege"] = Convert.ToInt32(ucbDiv1BedAbrHausbel.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabrzimmersumme"] = Convert.ToInt32(ucbDiv1BedAbrZimmerSumme.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabristeingabe"] = Convert.ToInt32(ucbDiv1BedAbrIstbest.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabristeingabe1x"] = Convert.ToInt32(ucbDiv1BedAbrEingabe1x.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabrzusammenf"] = Convert.ToInt32(ucbDiv1BedAbrZusammenf.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabrfile"] = Convert.ToInt32(ucbDiv1BedAbrDatei.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fajederaufjedentisch"] = Convert.ToInt32(ucbDiv1JederAufJedenTisch.Checked);
							// The range bounds are stored as text with the group separator
							// removed, in the same form that was parsed during validation.
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatinrv"] = xtbDiv1TischOeffnenVon.Text.Replace(sGroupSep, "");
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatinrb"] = xtbDiv1TischOeffnenBis.Text.Replace(sGroupSep, "");
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatischueb"] = Convert.ToInt32(ucbDiv1Tischueberg.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["faumsatzueb"] = Convert.ToInt32(ucbDiv1TischuebergUmsatz.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatouchaktualtrans"] = Convert.ToInt32(ucbDiv1TouchAktualTransProg.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fazabetrag0anfuehren"] = Convert.ToInt32(ucbDiv1ZA_Betrag0.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fapreis1verw"] = Convert.ToInt32(ucbDiv1Preis2_9.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["faswitchmwebene"] = Convert.ToInt32(ucbDiv1MwStUmsch.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabetriebsverwaltung"] = Convert.ToInt32(ucbDiv1BetrVerwBetrVerw.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabonbetriebpruefen"] = Convert.ToInt32(0);
							help.BtrvRec[clsKahelp.Table.kafaenv]["faartouchprobetrieb"] = Convert.ToInt32(ucbDiv1BetrVerwTouchbelegungProBetrieb.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabetriebsverwarbx"] = Convert.ToInt32(ucbDiv1BetrVerwBetrVerwArbx.Checked);
							// fabetriebsart is 1 when rbDiv1BetrVerwZentrale is checked and 2 for
							// the other radio, both only while branch administration is on. When
							// it is off, the else branch writes 0 to fabetriebsart and to the
							// export and import flags it lists.
							if (ucbDiv1BetrVerwFilVerw.Checked)
							{
								if (rbDiv1BetrVerwZentrale.Checked)
									help.BtrvRec[clsKahelp.Table.kafaenv]["fabetriebsart"] = 1;
								else
									help.BtrvRec[clsKahelp.Table.kafaenv]["fabetriebsart"] = 2;
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilverwexportarwg"] = Convert.ToInt32(ucbDiv1BetrVerwFilVerwArtExport.Checked);
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilverwimpexp_armm"] = Convert.ToInt32(ucbDiv1BetrVerwFilVerwArtMixMatchExport.Checked);
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilverwimpexp_arsc"] = Convert.ToInt32(ucbDiv1BetrVerwFilVerwArtSchankZuExport.Checked);
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilverwimpexp_ka"] = Convert.ToInt32(ucbDiv1BetrVerwFilVerwKartenExport.Checked);
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilialverwexportbd"] = Convert.ToInt32(ucbDiv1BetrVerwFilVerwBedExport.Checked);
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilverwexportli"] = Convert.ToInt32(ucbDiv1BetrVerwFilVerwLiefExport.Checked);
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilverwexportga"] = Convert.ToInt32(ucbDiv1BetrVerwFilVerwGastExport.Checked);
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilialverwimportla"] = Convert.ToInt32(ucbDiv1BetrVerwFilVerwLagerImport.Checked);
							}
							else
							{
								help.BtrvRec[clsKahelp.Table.kafaenv]["fabetriebsart"] = 0;
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilverwexportarwg"] = 0;
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilialverwexportbd"] = 0;
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilverwexportli"] = 0;
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilverwexportga"] = 0;
								help.BtrvRec[clsKahelp.Table.kafaenv]["fafilialverwimportla"] = 0;
							}
							help.BtrvRec[clsKahelp.Table.kafaenv]["fazeiterfassung"] = Convert.ToInt32(ucbDiv1Zeiterfassung.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["falager"] = Convert.ToInt32(ucbDiv2Lager.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["faekvk"] = Convert.ToInt32(ucbDiv2EK_VK.Checked);
							// bArtikeldatei2 becomes true in any of these cases: the purchase/sale
							// price box differs from the stored bEK_VK; the article sort changed,
							// meaning a stored iArtikelSort of 1 with name sort checked or 0 with
							// number sort checked, which matches the faarsort codes below; or
							// touch layout per business changed while branch article export is not
							// active.
							bArtikeldatei2 = (bEK_VK != ucbDiv2EK_VK.Checked || (rbDiv2ArtikelSortBez.Checked && iArtikelSort == 1) ||
								(rbDiv2ArtikelSortNr.Checked && iArtikelSort == 0) ||
								((!ucbDiv1BetrVerwFilVerw.Checked || !ucbDiv1BetrVerwFilVerwArtExport.Checked) &&
								bBetrVerwTouchbelegungProBetrieb != ucbDiv1BetrVerwTouchbelegungProBetrieb.Checked));
							// The mapping is inverted here: rbDiv2LagerInvAbspNull checked stores
							// 0, anything else stores 1.
							if (rbDiv2LagerInvAbspNull.Checked)
								help.BtrvRec[clsKahelp.Table.kafaenv]["fainveintragen"] = Convert.ToInt32(0);
							else
								help.BtrvRec[clsKahelp.Table.kafaenv]["fainveintragen"] = Convert.ToInt32(1);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabestklmindpruefen"] = Convert.ToInt32(ucbDiv2LagerHinweisMindBest.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabestminuspruefen"] = Convert.ToInt32(ucbDiv2LagerHinweis0.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["famobileinv"] = Convert.ToInt32(ucbDiv2LagerMobInv.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fawelagerauswahl"] = Convert.ToInt32(ucbDiv2LagerAuswahl.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["faduplikatfassung"] = Convert.ToInt32(ucbDiv2LagerFassungDupl.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fainveingabechef"] = Convert.ToInt32(ucbDiv2LagerInvEingabeChefpasswort.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fawebestandaendern"] = Convert.ToInt32(ucbDiv2LagerWE_BestandAendern.Checked);
							// Name sort stores 0 and number sort stores 1. These are two separate
							// ifs, so if neither radio is checked, faarsort keeps its earlier
							// value.
							if (rbDiv2ArtikelSortBez.Checked)
								help.BtrvRec[clsKahelp.Table.kafaenv]["faarsort"] = 0;
							if (rbDiv2ArtikelSortNr.Checked)
								help.BtrvRec[clsKahelp.Table.kafaenv]["faarsort"] = 1;
							if (rbDiv2BonSystemAnzeigePreis.Checked)
								help.BtrvRec[clsKahelp.Table.kafaenv]["farefreshtischart"] = 0;
							else
								help.BtrvRec[clsKahelp.Table.kafaenv]["farefreshtischart"] = 1;
							// Adresssortierung, die 3. nicht änderbar, daher else
							if (rbDiv2AdressSortKurzb.Checked)
								help.BtrvRec[clsKahelp.Table.kafaenv]["fagasort"] = 0;
							else if (rbDiv2AdressSortSammelt.Checked)
								help.BtrvRec[clsKahelp.Table.kafaenv]["fagasort"] = 1;
							else
								help.BtrvRec[clsKahelp.Table.kafaenv]["fagasort"] = 2;
							// fasammelrgart is 1 for rbDiv2SammeltLiefersch and 2 otherwise. This
							// is the stored kind that the check at the top of the method compares
							// with iLieferscheinArt.
							if (rbDiv2SammeltLiefersch.Checked)
								help.BtrvRec[clsKahelp.Table.kafaenv]["fasammelrgart"] = 1;
							else
								help.BtrvRec[clsKahelp.Table.kafaenv]["fasammelrgart"] = 2;
							// Start numbers for the table searches are stored as text without
							// group separators.
							help.BtrvRec[clsKahelp.Table.kafaenv]["faersterstischkartei"] = xtbDiv2SammeltSucheAb.Text.Replace(sGroupSep, "");
							help.BtrvRec[clsKahelp.Table.kafaenv]["fasammelrgvonbisdat"] = Convert.ToInt32(ucbDiv2SammelRgDatum.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["faerstertischname"] = xtbDiv2TischSucheAb.Text.Replace(sGroupSep, "");
							help.BtrvRec[clsKahelp.Table.kafaenv]["faposregetr"] = Convert.ToInt32(ucbDiv2PosRg.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["faposzwregetr"] = Convert.ToInt32(ucbDiv2PosZwRg.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fakdispbonsofortdr"] = Convert.ToInt32(ucbDiv2KDispBon.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["faduplikatabbetrag"] = xtbDiv2RgDuplBetrag.Text.Replace(sGroupSep, "");
							// The form combos' Values are stored as they are, with no null
							// handling, unlike the state and payment-type combos.
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatibarformular"] = uceDiv2RgFormBartisch.Value;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatibar989formular"] = uceDiv2RgFormSofortbon.Value;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fakiformular"] = uceDiv2RgFormIK.Value;
							help.BtrvRec[clsKahelp.Table.kafaenv]["faprotmengekomma"] = uceDiv2ProtMengeKomma.Value;
							help.BtrvRec[clsKahelp.Table.kafaenv]["faprotbetragkomma"] = uceDiv2ProtBetragKomma.Value;
							help.BtrvRec[clsKahelp.Table.kafaenv]["faduplikatki"] = Convert.ToInt32(ucbDiv2IK_Duplikat.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fawgprotokollkette"] = string.Empty;
							// Builds a slash-separated chain from the checked list items, skipping
							// the item at index 0. The field is cleared first so values from
							// earlier saves do not pile up. For example, checked keys 3 and 7
							// produce 3/7/.
							foreach (UltraListViewItem ulv in ulvProtokollWG.Items)
							{
								if (ulv.Index > 0 && ulv.CheckState == CheckState.Checked)
									help.BtrvRec[clsKahelp.Table.kafaenv]["fawgprotokollkette"] += ulv.Key + "/";
							}
							// The trailing slash is cut off, so 3/7/ is stored as 3/7. With
							// nothing checked the string stays empty and Remove is not called,
							// which keeps it from getting a length of -1.
							if (help.BtrvRec[clsKahelp.Table.kafaenv]["fawgprotokollkette"].ToString() != string.Empty)
								help.BtrvRec[clsKahelp.Table.kafaenv]["fawgprotokollkette"] =
									help.BtrvRec[clsKahelp.Table.kafaenv]["fawgprotokollkette"].ToString().Remove(help.BtrvRec[clsKahelp.Table.kafaenv]["fawgprotokollkette"].ToString().Length - 1);
							// An empty day count is stored as 0. The EAN prefix below gets the
							// same treatment.
							help.BtrvRec[clsKahelp.Table.kafaenv]["faauswfrueherdatum"] = xtbDiv2AuswertungenFrueherTage.Text == string.Empty ? "0" : xtbDiv2AuswertungenFrueherTage.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["faauswfrueherausn"] = tbDiv2AuswertungenFrueherAusnahmen.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fafilenamelogo"] = tbDiv3GrafikPfad_1.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabonierlimit"] = Convert.ToInt32(ucbDiv3Bonierlimit.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabonlimhinwabbetr"] = xtbDiv3BonLimHinwAbBetrag.Text.Replace(sGroupSep, "");
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabonlimsperreabbetr"] = xtbDiv3BonLimSperreAbBetrag.Text.Replace(sGroupSep, "");
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabonlimarnr"] = xtbDiv3BonLimArtikelGA.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabonlimtinr"] = xtbDiv3BonLimTischGA.Text;
							// Payment type short code: an empty combo stores an empty string,
							// otherwise the Value's text is stored.
							if (uceDiv3BonLimZA.Value == null)
								help.BtrvRec[clsKahelp.Table.kafaenv]["fabonlimzakurz"] = string.Empty;
							else
								help.BtrvRec[clsKahelp.Table.kafaenv]["fabonlimzakurz"] = uceDiv3BonLimZA.Value.ToString();
							help.BtrvRec[clsKahelp.Table.kafaenv]["faautoean"] = Convert.ToInt32(ucbDiv4AutoEAN.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["faautoeanarnrv"] = xtbDiv4AutoEAN_ArtikelVon.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["faautoeanarnrb"] = xtbDiv4AutoEAN_ArtikelBis.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["faautoeanpraefix"] = xtbDiv4AutoEAN_Praefix.Text == string.Empty ? "0" : xtbDiv4AutoEAN_Praefix.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fagsgueltiganztage"] = xtbGS_Intern_GueltigTage.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdanmeldcheftische"] = Convert.ToInt32(ucbBedAnmeldungChefTische.Checked);
							// Each checked hotel-interface radio writes its own code from 0 to 14.
							// These are separate ifs, so with no radio checked fahotel keeps its
							// previous value.
							if (rbSchnittHotelKein.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(0);
							if (rbSchnittHotelLima.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(1);
							if (rbSchnittHotelFidelio.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(2);
							if (rbSchnittHotelGastrodat.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(3);
							if (rbSchnittHotelHospAida.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(4);
							if (rbSchnittHotelProtel.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(5);
							if (rbSchnittHotelHotcom.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(6);
							if (rbSchnittHotelADS3000.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(7);
							if (rbSchnittHotelBAP.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(8);
							if (rbSchnittHotelElite.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(9);
							if (rbSchnittHotelCasablanca.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(10);
							if (rbSchnittHotelCasablancaNeu.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(11);
							if (rbSchnittHotelGMS.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(12);
							if (rbSchnittHotelHogatex.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(13);
							if (rbSchnittHotelHS3Komfort.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotel"] = Convert.ToInt32(14);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fahotelverbuchenki"] = Convert.ToInt32(ucbSchnittHotelSondertische.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fafidelioverbuchenrg"] = Convert.ToInt32(ucbSchnittHotelFidelioOption.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fahotelfideliokst"] = uceSchnittHotelFidelioKostenstellen.Value;
							help.BtrvRec[clsKahelp.Table.kafaenv]["faprotelprebenehotel"] = Convert.ToInt32(ucbSchnittHotelProtelOption.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fahotelzilistefarbe"] = Convert.ToInt32(ucbSchnittHotelAnAbreiseFarbe.Checked);
							// The booking mode uses codes 1 to 5 with the same pattern. None of
							// these radios writes 0.
							if (rbSchnittZiBuchEineSumme.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotelverbuart"] = Convert.ToInt32(1);
							if (rbSchnittZiBuchMwSt.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotelverbuart"] = Convert.ToInt32(2);
							if (rbSchnittZiBuchArtikel.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotelverbuart"] = Convert.ToInt32(3);
							if (rbSchnittZiBuchWG.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotelverbuart"] = Convert.ToInt32(4);
							if (rbSchnittZiBuchWG_Haupt.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fahotelverbuart"] = Convert.ToInt32(5);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fahotelcheckoutpruef"] = Convert.ToInt32(ucbSchnittTischprCheckout.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fasammelraufzi"] = Convert.ToInt32(ucbSchnittSammelrgZimmer.Checked);
							// The accounting interface uses codes 0 to 7 and the
							// merchandise-management interface uses codes 0 to 3 below, both with
							// the same separate-if pattern.
							if (rbSchnittFibuKein.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fafibu"] = Convert.ToInt32(0);
							if (rbSchnittFibuIkra.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fafibu"] = Convert.ToInt32(1);
							if (rbSchnittFibuMettler.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fafibu"] = Convert.ToInt32(2);
							if (rbSchnittFibuNavision.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fafibu"] = Convert.ToInt32(3);
							if (rbSchnittFibuWinline.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fafibu"] = Convert.ToInt32(4);
							if (rbSchnittFibuBMD_X3000.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fafibu"] = Convert.ToInt32(5);
							if (rbSchnittFibuBMD_EucaSoft.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fafibu"] = Convert.ToInt32(6);
							if (rbSchnittFibuSage50.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fafibu"] = Convert.ToInt32(7);
							if (rbSchnittWawiKein.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fawawi"] = Convert.ToInt32(0);
							if (rbSchnittWawiNecta.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fawawi"] = Convert.ToInt32(1);
							if (rbSchnittWawiKost.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fawawi"] = Convert.ToInt32(2);
							if (rbSchnittWawiBMD_X3000.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fawawi"] = Convert.ToInt32(3);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fapckimportar"] = Convert.ToInt32(ucbSchnittArtImp.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["faimportga"] = Convert.ToInt32(ucbSchnittGaesteImp.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fachipsaldeninkartei"] = Convert.ToInt32(ucbSchnittChipsaldenKartei.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["famarketing"] = Convert.ToInt32(ucbSchnittxbonusMarketingTool.Checked);
							// Special price level: the first checked RadioButton in the group
							// gives the level as the last character of its control name. For
							// example, a name ending in 2 stores the text 2. With no radio
							// checked, the field keeps its earlier value. Controls that are not
							// RadioButtons are skipped.
							foreach (Control uGBSP in uGroupBoxSonderPreisEV.Controls)
							{
								if (uGBSP is RadioButton && ((RadioButton)uGBSP).Checked)
								{
									help.BtrvRec[clsKahelp.Table.kafaenv]["faevprebene"] = ((RadioButton)uGBSP).Name.Substring(((RadioButton)uGBSP).Name.Length - 1);
									break;
								}
							}
							// After each group's level, its percent box is stored as raw text. The
							// same pair of steps repeats for the remaining eight groups, nine
							// groups in all.
							help.BtrvRec[clsKahelp.Table.kafaenv]["faevprozvonpreis1"] = xtbSonderPreisEV_P.Text;
							foreach (Control uGBSP in uGroupBoxSonderPreisPE.Controls)
							{
								if (uGBSP is RadioButton && ((RadioButton)uGBSP).Checked)
								{
									help.BtrvRec[clsKahelp.Table.kafaenv]["fapeprebene"] = ((RadioButton)uGBSP).Name.Substring(((RadioButton)uGBSP).Name.Length - 1);
									break;
								}
							}
							help.BtrvRec[clsKahelp.Table.kafaenv]["fapeprozvonpreis1"] = xtbSonderPreisPE_P.Text;
							foreach (Control uGBSP in uGroupBoxSonderPreisBS.Controls)
							{
								if (uGBSP is RadioButton && ((RadioButton)uGBSP).Checked)
								{
									help.BtrvRec[clsKahelp.Table.kafaenv]["fabsprebene"] = ((RadioButton)uGBSP).Name.Substring(((RadioButton)uGBSP).Name.Length - 1);
									break;
								}
							}
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabsprozvonpreis1"] = xtbSonderPreisBS_P.Text;
							foreach (Control uGBSP in uGroupBoxSonderPreisKU.Controls)
							{
								if (uGBSP is RadioButton && ((RadioButton)uGBSP).Checked)
								{
									help.BtrvRec[clsKahelp.Table.kafaenv]["fakuprebene"] = ((RadioButton)uGBSP).Name.Substring(((RadioButton)uGBSP).Name.Length - 1);
									break;
								}
							}
							help.BtrvRec[clsKahelp.Table.kafaenv]["fakuprozvonpreis1"] = xtbSonderPreisKU_P.Text;
							foreach (Control uGBSP in uGroupBoxSonderPreisAI.Controls)
							{
								if (uGBSP is RadioButton && ((RadioButton)uGBSP).Checked)
								{
									help.BtrvRec[clsKahelp.Table.kafaenv]["faaiprebene"] = ((RadioButton)uGBSP).Name.Substring(((RadioButton)uGBSP).Name.Length - 1);
									break;
								}
							}
							help.BtrvRec[clsKahelp.Table.kafaenv]["faaiprozvonpreis1"] = xtbSonderPreisAI_P.Text;
							// For the LA group the level and percent are written to the fafa
							// fields. The field names come from this code, not from the group
							// suffix.
							foreach (Control uGBSP in uGroupBoxSonderPreisLA.Controls)
							{
								if (uGBSP is RadioButton && ((RadioButton)uGBSP).Checked)
								{
									help.BtrvRec[clsKahelp.Table.kafaenv]["fafaprebene"] = ((RadioButton)uGBSP).Name.Substring(((RadioButton)uGBSP).Name.Length - 1);
									break;
								}
							}
							help.BtrvRec[clsKahelp.Table.kafaenv]["fafaprozvonpreis1"] = xtbSonderPreisLA_P.Text;
							foreach (Control uGBSP in uGroupBoxSonderPreisBR.Controls)
							{
								if (uGBSP is RadioButton && ((RadioButton)uGBSP).Checked)
								{
									help.BtrvRec[clsKahelp.Table.kafaenv]["fabrprebene"] = ((RadioButton)uGBSP).Name.Substring(((RadioButton)uGBSP).Name.Length - 1);
									break;
								}
							}
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabrprozvonpreis1"] = xtbSonderPreisBR_P.Text;
							foreach (Control uGBSP in uGroupBoxSonderPreisVW.Controls)
							{
								if (uGBSP is RadioButton && ((RadioButton)uGBSP).Checked)
								{
									help.BtrvRec[clsKahelp.Table.kafaenv]["favwprebene"] = ((RadioButton)uGBSP).Name.Substring(((RadioButton)uGBSP).Name.Length - 1);
									break;
								}
							}
							help.BtrvRec[clsKahelp.Table.kafaenv]["favwprozvonpreis1"] = xtbSonderPreisVW_P.Text;
							foreach (Control uGBSP in uGroupBoxSonderPreisSC.Controls)
							{
								if (uGBSP is RadioButton && ((RadioButton)uGBSP).Checked)
								{
									help.BtrvRec[clsKahelp.Table.kafaenv]["fascprebene"] = ((RadioButton)uGBSP).Name.Substring(((RadioButton)uGBSP).Name.Length - 1);
									break;
								}
							}
							help.BtrvRec[clsKahelp.Table.kafaenv]["fascprozvonpreis1"] = xtbSonderPreisSC_P.Text;
							// The general start and end articles for the time calculation are
							// stored next to the per-row values kept in kavector.
							help.BtrvRec[clsKahelp.Table.kafaenv]["fazeitstartarnr"] = xtbZeitberBegArtAllg.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fazeitendearnr"] = xtbZeitberEndeArtAllg.Text;
							// Day-change mode uses codes 0 to 3, one per radio button.
							if (rbTageswModusMan.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fataart"] = Convert.ToInt32(0);
							if (rbTageswModusKasse.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fataart"] = Convert.ToInt32(1);
							if (rbTageswModusTrans.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fataart"] = Convert.ToInt32(2);
							if (rbTageswModusManAuto.Checked) help.BtrvRec[clsKahelp.Table.kafaenv]["fataart"] = Convert.ToInt32(3);
							// The day-change time is stored as an HHmm integer. For example, 06:30
							// formats as "0630" and is stored as 630, and 23:05 becomes 2305. A
							// picker with a null value stores 0.
							if (uDateTimeTagesw.Value != null)
								help.BtrvRec[clsKahelp.Table.kafaenv]["fatauhrz"] = Int32.Parse(String.Format("{0:HHmm}", uDateTimeTagesw.Value));
							else
								help.BtrvRec[clsKahelp.Table.kafaenv]["fatauhrz"] = Convert.ToInt32(0);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatawsnr"] = xtbTageswWSNR.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatabdabr"] = Convert.ToInt32(ucbTageswBedAbr.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatabdabrcopies"] = xtbTageswBedAbrAnzahl.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatabdabrdetails"] = Convert.ToInt32(ucbDiv1BedAbrArtikeldetails.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fabdabrschicht"] = Convert.ToInt32(ucbDiv1BedAbrSchicht.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatatagesabdrucken"] = Convert.ToInt32(ucbTageswDrucken.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatatibar"] = Convert.ToInt32(ucbTageswO_Ti_Abschl.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatatibardrucken"] = Convert.ToInt32(ucbTageswO_Ti_Abschl_RgDruck.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatabon0"] = Convert.ToInt32(ucbTageswBonNr0.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatawghgstandard"] = Convert.ToInt32(ucbTageswWgHaupt.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fataausgabesumme0"] = Convert.ToInt32(ucbTageswNullsummen.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fataprogende"] = Convert.ToInt32(ucbTageswProgEnde.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fataprotokollkette"] = string.Empty;
							// The day-change protocol chain is built the same way as
							// fawgprotokollkette, from the second list view, skipping index 0 and
							// cutting the trailing slash.
							foreach (UltraListViewItem ulv in ulvProtokollTA.Items)
							{
								if (ulv.Index > 0 && ulv.CheckState == CheckState.Checked)
									help.BtrvRec[clsKahelp.Table.kafaenv]["fataprotokollkette"] += ulv.Key + "/";
							}
							if (help.BtrvRec[clsKahelp.Table.kafaenv]["fataprotokollkette"].ToString() != string.Empty)
								help.BtrvRec[clsKahelp.Table.kafaenv]["fataprotokollkette"] =
									help.BtrvRec[clsKahelp.Table.kafaenv]["fataprotokollkette"].ToString().Remove(help.BtrvRec[clsKahelp.Table.kafaenv]["fataprotokollkette"].ToString().Length - 1);
							// The email list is stored exactly as validated, with its spaces
							// already removed.
							help.BtrvRec[clsKahelp.Table.kafaenv]["fataemail"] = tbTageswEmail.Text;
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatasteuerauswertung"] = Convert.ToInt32(ucbTageswSteuerausw.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatatioffen"] = Convert.ToInt32(ucbTageswTrotzO_Ti.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatalisteoffeneti"] = Convert.ToInt32(ucbTageswTrotzO_Ti_Liste.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatastornobons"] = Convert.ToInt32(ucbTageswStornos.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatarabattrechnungen"] = Convert.ToInt32(ucbTageswRabatt.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatazi"] = Convert.ToInt32(ucbTageswZiAufst.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fataziprorg"] = Convert.ToInt32(ucbTageswZiAufstRgProZi.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatabd"] = Convert.ToInt32(ucbTageswBedAufst.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatabdeigeneseite"] = Convert.ToInt32(ucbTageswBedAufstEigeneSeite.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fatahideneutral"] = Convert.ToInt32(ucbTageswUmsNeutrNichtAnf.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fataausgprobetrstand"] = Convert.ToInt32(ucbTageswAusgProBetr.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fataverbuchenhotel"] = Convert.ToInt32(ucbTageswVerbHotel.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fataverbuchenhotelrz"] = Convert.ToInt32(ucbTageswVerbHotelReKorr.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fataexportkb"] = Convert.ToInt32(ucbTageswKassabuch.Checked);
							help.BtrvRec[clsKahelp.Table.kafaenv]["fa_ta_del_kreditlog"] = Convert.ToInt32(ucbTageswKreditLogDel.Checked);

							// Writes all the kafaenv fields collected above in one WriteUnlock
							// operation, inside the open transaction.
							help.BtrvRec[clsKahelp.Table.kafaenv].Write(BtLib.Operation.WriteUnlock);

							// kavector holds up to ten rows, keyed by faxzeilennr 1 to 10. After
							// GetEqual, retval is 0 when row i exists, and that decides between
							// update, insert and delete below. Pseudo-room and account ranges live
							// only in rows 1 to 3; the time, invoice-text and discount fields are
							// in all ten.
							for (int i = 1; i <= 10; i++)
							{
								help.BtrvRec[clsKahelp.Table.kavector]["faxzeilennr"] = i;
								retval = help.BtrvRec[clsKahelp.Table.kavector].Read(BtLib.Operation.GetEqual);
								bool delRec = false;
								// A row counts as empty when its interface ranges are all 0 (for i
								// > 3 they are not looked at), its nine time fields are all 0, its
								// invoice text is blank after Trim and its discount box is empty.
								// Because && binds tighter than ||, i > 3 skips only the four
								// range lookups.
								if ((i > 3 || int.Parse(ultraTabPageControlSchnittstellen.Controls["xtbSchnittPseudoZiVon" + i].Text.Replace(sGroupSep, "")) == 0 &&
									int.Parse(ultraTabPageControlSchnittstellen.Controls["xtbSchnittPseudoZiBis" + i].Text.Replace(sGroupSep, "")) == 0 &&
									int.Parse(ultraTabPageControlSchnittstellen.Controls["xtbSchnittKontoVon" + i].Text.Replace(sGroupSep, "")) == 0 &&
									int.Parse(ultraTabPageControlSchnittstellen.Controls["xtbSchnittKontoBis" + i].Text.Replace(sGroupSep, "")) == 0) &&
									int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberBegArt_" + i].Text) == 0 &&
									int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberEndeArt_" + i].Text) == 0 &&
									long.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischVon_" + i].Text.Replace(sGroupSep, "")) == 0 &&
									long.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischBis_" + i].Text.Replace(sGroupSep, "")) == 0 &&
									int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberMinEinh_" + i].Text) == 0 &&
									int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberToleranz_" + i].Text) == 0 &&
									int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene1_" + i].Text) == 0 &&
									int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene2_" + i].Text) == 0 &&
									int.Parse(ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene3_" + i].Text) == 0 &&
									uGroupBoxRgTexte.Controls["tbDiv3RgText_" + i].Text.Trim() == string.Empty &&
									uGroupBoxRabatt.Controls["xtbRabatt_" + i].Text == string.Empty)
								{
									delRec = true;
								}
								else
								{
									// Only rows 1 to 3 get range values, because there are only
									// three pseudo-room and account slots on the form.
									if (i <= 3)
									{
										help.BtrvRec[clsKahelp.Table.kavector]["faxpseudozimmerv"] = ultraTabPageControlSchnittstellen.Controls["xtbSchnittPseudoZiVon" + i].Text.Replace(sGroupSep, "");
										help.BtrvRec[clsKahelp.Table.kavector]["faxpseudozimmerb"] = ultraTabPageControlSchnittstellen.Controls["xtbSchnittPseudoZiBis" + i].Text.Replace(sGroupSep, "");
										help.BtrvRec[clsKahelp.Table.kavector]["faxzimmerkontov"] = ultraTabPageControlSchnittstellen.Controls["xtbSchnittKontoVon" + i].Text.Replace(sGroupSep, "");
										help.BtrvRec[clsKahelp.Table.kavector]["faxzimmerkontob"] = ultraTabPageControlSchnittstellen.Controls["xtbSchnittKontoBis" + i].Text.Replace(sGroupSep, "");
									}
									help.BtrvRec[clsKahelp.Table.kavector]["faxbeginnartikel"] = ultraTabPageControlZeitberechnung.Controls["xtbZeitberBegArt_" + i].Text;
									help.BtrvRec[clsKahelp.Table.kavector]["faxendeartikel"] = ultraTabPageControlZeitberechnung.Controls["xtbZeitberEndeArt_" + i].Text;
									help.BtrvRec[clsKahelp.Table.kavector]["faxzeittinrv"] = ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischVon_" + i].Text.Replace(sGroupSep, "");
									help.BtrvRec[clsKahelp.Table.kavector]["faxzeittinrb"] = ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischBis_" + i].Text.Replace(sGroupSep, "");
									help.BtrvRec[clsKahelp.Table.kavector]["faxminutenproeinheit"] = ultraTabPageControlZeitberechnung.Controls["xtbZeitberMinEinh_" + i].Text;
									help.BtrvRec[clsKahelp.Table.kavector]["faxtoleranz"] = ultraTabPageControlZeitberechnung.Controls["xtbZeitberToleranz_" + i].Text;
									help.BtrvRec[clsKahelp.Table.kavector]["faxzeitprebene1"] = ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene1_" + i].Text;
									help.BtrvRec[clsKahelp.Table.kavector]["faxzeitprebene2"] = ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene2_" + i].Text;
									help.BtrvRec[clsKahelp.Table.kavector]["faxzeitprebene3"] = ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene3_" + i].Text;
									help.BtrvRec[clsKahelp.Table.kavector]["faxdrtext"] = uGroupBoxRgTexte.Controls["tbDiv3RgText_" + i].Text;
									// An empty discount is stored as 0, and a decimal comma
									// becomes a point, so 2,5 is stored as 2.5. The invoice text
									// is stored untrimmed, even though the emptiness test above
									// trims it.
									help.BtrvRec[clsKahelp.Table.kavector]["faxrabattgruppe"] = uGroupBoxRabatt.Controls["xtbRabatt_" + i].Text == string.Empty ? "0" : uGroupBoxRabatt.Controls["xtbRabatt_" + i].Text.Replace(",", ".");
								}
								// What happens depends on whether the row exists and whether it
								// has data: an existing empty row is deleted, an existing row with
								// data is updated, a missing row with data is inserted, and a
								// missing empty row is left alone.
								if (retval == 0)
								{
									if (delRec) help.BtrvRec[clsKahelp.Table.kavector].Delete();
									else help.BtrvRec[clsKahelp.Table.kavector].Write(BtLib.Operation.WriteUnlock);
								}
								else
									if (!delRec) help.BtrvRec[clsKahelp.Table.kavector].Write(BtLib.Operation.Insert);
							}
							// kafaehp holds the directory paths. The retval from this read later
							// decides between update and insert.
							retval = help.BtrvRec[clsKahelp.Table.kafaehp].Read(BtLib.Operation.GetEqual);
							help.BtrvRec[clsKahelp.Table.kafaehp]["falwfilebdabr"] = tbDiv1BedAbrPfad.Text;
							// Each non-empty path gets a trailing backslash, so C:\Daten is stored
							// as C:\Daten\ and C:\Daten\ stays as it is. An empty path stays
							// empty. The seven paths that follow use the same rule.
							if (tbDiv1BedAbrPfad.Text != string.Empty)
							{
								if (!tbDiv1BedAbrPfad.Text.EndsWith("\\"))
									help.BtrvRec[clsKahelp.Table.kafaehp]["falwfilebdabr"] += "\\";
							}
							help.BtrvRec[clsKahelp.Table.kafaehp]["falwho"] = tbSchnittHotelPfad.Text;
							if (tbSchnittHotelPfad.Text != string.Empty)
							{
								if (!tbSchnittHotelPfad.Text.EndsWith("\\"))
									help.BtrvRec[clsKahelp.Table.kafaehp]["falwho"] += "\\";
							}
							help.BtrvRec[clsKahelp.Table.kafaehp]["falwchip"] = tbSchnittChipPfad.Text;
							if (tbSchnittChipPfad.Text != string.Empty)
							{
								if (!tbSchnittChipPfad.Text.EndsWith("\\"))
									help.BtrvRec[clsKahelp.Table.kafaehp]["falwchip"] += "\\";
							}
							help.BtrvRec[clsKahelp.Table.kafaehp]["falwfibu"] = tbSchnittFibuPfad.Text;
							if (tbSchnittFibuPfad.Text != string.Empty)
							{
								if (!tbSchnittFibuPfad.Text.EndsWith("\\"))
									help.BtrvRec[clsKahelp.Table.kafaehp]["falwfibu"] += "\\";
							}
							help.BtrvRec[clsKahelp.Table.kafaehp]["falwwawi"] = tbSchnittWawiPfad.Text;
							if (tbSchnittWawiPfad.Text != string.Empty)
							{
								if (!tbSchnittWawiPfad.Text.EndsWith("\\"))
									help.BtrvRec[clsKahelp.Table.kafaehp]["falwwawi"] += "\\";
							}
							help.BtrvRec[clsKahelp.Table.kafaehp]["falwekarte"] = tbSchnittElKartenPfad.Text;
							if (tbSchnittElKartenPfad.Text != string.Empty)
							{
								if (!tbSchnittElKartenPfad.Text.EndsWith("\\"))
									help.BtrvRec[clsKahelp.Table.kafaehp]["falwekarte"] += "\\";
							}
							help.BtrvRec[clsKahelp.Table.kafaehp]["falwmarketing"] = tbSchnittMarketingToolPfad.Text;
							if (tbSchnittMarketingToolPfad.Text != string.Empty)
							{
								if (!tbSchnittMarketingToolPfad.Text.EndsWith("\\"))
									help.BtrvRec[clsKahelp.Table.kafaehp]["falwmarketing"] += "\\";
							}
							help.BtrvRec[clsKahelp.Table.kafaehp]["falwimportls"] = tbSchnittImportLSPfad.Text;
							if (tbSchnittImportLSPfad.Text != string.Empty)
							{
								if (!tbSchnittImportLSPfad.Text.EndsWith("\\"))
									help.BtrvRec[clsKahelp.Table.kafaehp]["falwimportls"] += "\\";
							}
							help.BtrvRec[clsKahelp.Table.kafaehp]["falwschankkredit"] = tbSchnittSchankkreditPfad.Text;
							if (tbSchnittSchankkreditPfad.Text != string.Empty)
							{
								if (!tbSchnittSchankkreditPfad.Text.EndsWith("\\"))
									help.BtrvRec[clsKahelp.Table.kafaehp]["falwschankkredit"] += "\\";
							}

							// A trailing kdisp folder is removed from the KDisp path in the text
							// box itself, ignoring case. D:\App\kdisp becomes D:\App here, and
							// D:\App\kdisp\ becomes D:\App at the next check. Either way it is
							// stored as D:\App\.
							if (tbSchnittKDispPfad.Text.ToLower().EndsWith("\\kdisp"))
								tbSchnittKDispPfad.Text = tbSchnittKDispPfad.Text.Substring(0, tbSchnittKDispPfad.Text.LastIndexOf("\\"));

							if (tbSchnittKDispPfad.Text.ToLower().EndsWith("\\kdisp\\"))
								tbSchnittKDispPfad.Text = tbSchnittKDispPfad.Text.Substring(0, tbSchnittKDispPfad.Text.LastIndexOf("\\kdisp\\", StringComparison.OrdinalIgnoreCase));

							help.BtrvRec[clsKahelp.Table.kafaehp]["falwkdisp"] = tbSchnittKDispPfad.Text;
							if (tbSchnittKDispPfad.Text != string.Empty)
							{
								if (!tbSchnittKDispPfad.Text.EndsWith("\\"))
									help.BtrvRec[clsKahelp.Table.kafaehp]["falwkdisp"] += "\\";
							}

							// The existing kafaehp record is updated, or a new one is inserted
							// when the read above did not return 0.
							if (retval == 0) help.BtrvRec[clsKahelp.Table.kafaehp].Write(BtLib.Operation.WriteUnlock);
							else help.BtrvRec[clsKahelp.Table.kafaehp].Write(BtLib.Operation.Insert);

							// All three tables are committed together here. The flag is cleared at
							// once, so an exception thrown afterwards, for example while a message
							// box is shown, does not try to abort a transaction that has already
							// ended.
							BtLib.Transaction.End();
							bTransaktionOffen = false;

							// Centres the save picture on the form. The four checks below then
							// move it back inside the primary screen when its screen position
							// would put it past an edge. For example, a form that extends past the
							// right edge of the screen pulls the picture left until its right side
							// meets desWidth.
							pictureBoxSave.Left = (this.Width / 2) - (pictureBoxSave.Width / 2);
							pictureBoxSave.Top = (this.Height / 2) - (pictureBoxSave.Height / 2);
							int desWidth = Screen.PrimaryScreen.Bounds.Width;
							int desHeight = Screen.PrimaryScreen.Bounds.Height;
							if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > desWidth)
							{
								pictureBoxSave.Left = this.PointToClient(new Point(desWidth - pictureBoxSave.Width, 0)).X;
							}
							if (this.PointToScreen(pictureBoxSave.Location).X < 0)
							{
								pictureBoxSave.Left = this.PointToClient(new Point(0, 0)).X;
							}
							if (this.PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > desHeight)
							{
								pictureBoxSave.Top = this.PointToClient(new Point(0, desHeight - pictureBoxSave.Height)).Y;
							}
							if (this.PointToScreen(pictureBoxSave.Location).Y < 0)
							{
								pictureBoxSave.Top = this.PointToClient(new Point(0, 0)).Y;
							}
							pictureBoxSave.Visible = true;
							pictureBoxSave.BringToFront();
							// DoEvents lets the picture paint before the 100 ms Sleep, and runs
							// again after hiding it so it disappears from the screen. The UI
							// thread does nothing else in between.
							Application.DoEvents();
							Thread.Sleep(100);
							pictureBoxSave.Visible = false;
							Application.DoEvents();

							// Verlassen des Bildschirms
							if (!bWawiNecta && rbSchnittWawiNecta.Checked) bWawiNecta_refresh = true;
							// bWawiNecta and bHS3komfort hold the interface choices as they were
							// stored before. Newly selecting rbSchnittWawiNecta sets
							// bWawiNecta_refresh, and newly selecting rbSchnittHotelHS3Komfort
							// forces bArtikeldatei2 on.
							if (!bHS3komfort && rbSchnittHotelHS3Komfort.Checked) bArtikeldatei2 = true;
							// iReturnValue is 1 when bArtikeldatei2 is true and 0 otherwise.
							iReturnValue = Convert.ToInt32(bArtikeldatei2);
							// The restart notices use the same branch-export condition as
							// bArtikeldatei2. They only inform the user and do not stop the close.
							if ((!ucbDiv1BetrVerwFilVerw.Checked || !ucbDiv1BetrVerwFilVerwArtExport.Checked) && bBetrVerwTouchbelegungProBetrieb != ucbDiv1BetrVerwTouchbelegungProBetrieb.Checked)
							{
								help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "'Touchbelegung pro Betrieb' wurde geändert. \nBitte alle Programme neu starten.",
									System.Windows.Forms.MessageBoxButtons.OK);
							}
							if ((!ucbDiv1BetrVerwFilVerw.Checked || !ucbDiv1BetrVerwFilVerwArtExport.Checked) && bBetrVerwArbx != ucbDiv1BetrVerwBetrVerwArbx.Checked)
							{
								help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.diverses, "'" + ucbDiv1BetrVerwBetrVerwArbx.Text + "' wurde geändert. \nBitte alle Programme neu starten.",
									System.Windows.Forms.MessageBoxButtons.OK);
							}
							// Close is reached only when every write and the commit have
							// succeeded. Both catch blocks leave the form open with the user's
							// entries in place.
							Close();
						}
						catch (BtLib.Exception ex)
						{
							// The abort runs before the message and undoes every write since
							// BeginConCurrent, so the tables keep their values from before this
							// save.
							if (bTransaktionOffen) BtLib.Transaction.Abort();
							// BtLib exceptions get their own message helper. All other exceptions
							// go to the general one below.
							help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.diverses, ex, System.Windows.Forms.MessageBoxButtons.OK);
						}
						catch (Exception ex)
						{
							// Same order for any other exception: abort the transaction if it is
							// still open, then report.
							if (bTransaktionOffen) BtLib.Transaction.Abort();
							help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.diverses, ex, System.Windows.Forms.MessageBoxButtons.OK);
						}
					}
				}
			}
		}
	}
}
