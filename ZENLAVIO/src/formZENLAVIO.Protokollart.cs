/*
 * Keeps the report form's selection panels in line with the chosen report type and output layout.
 * rb2_CheckedChanged first calls ResetControlsEnabled to restore a common baseline, then disables,
 * unchecks or enables whatever does or does not apply to the chosen report. Several branches read
 * the rb5 layout radios, so rb5chron_CheckedChanged re-runs it for whichever radio button in
 * uGroupBoxAuswahl2 is checked. The ucb3 handlers tie four check boxes into pairs that require or
 * exclude each other, and the ucb4 handlers bulk-set and lock the group-four boxes. The two
 * ClosedUp handlers colour their dropdown buttons red when an option inside is off its default,
 * and btnAusgabe_Click starts the output.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;


namespace ZENLAVIO
{
	public partial class formZENLAVIO : System.Windows.Forms.Form
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void rb2_CheckedChanged(object sender, System.EventArgs e) 
		{
			// A radio change raises CheckedChanged for the button being cleared as well as the one
			// being set, so only the newly checked button is handled; otherwise the work would run
			// twice and the cleared button could overwrite the new state.
			if (!((System.Windows.Forms.RadioButton)sender).Checked) return;
			// Every branch below only switches controls off or on relative to this baseline, so it
			// must run first; without it, controls disabled for an earlier report type would stay
			// disabled.
			ResetControlsEnabled();

			// Receipt-style reports share one branch; grouping options depend on whether the
			// chronological layout (rb5chron) is selected.
			if ( sender == rb2AlleBons || sender ==  rb2Minusbons || sender == rb2Stornos || sender == rb2Preisaenderungen)
			{
				tbKartei.Enabled = false;
				uDropDownBtnKartei2.Enabled = false;
				uDropDownBtnMotive.Enabled = false;

				tbGastnummer.Enabled = false;
				
				tbZimmer.Enabled = false;

				if (rb5kompArtikel.Checked) uDropDownBtn5kompArt.Enabled = true;
				if (rb5kompWG.Checked || rb5NurSummen.Checked) uDropDownBtn5kompWG_NurSummen.Enabled = true;

				// In the chronological layout only grouping by receipt number is offered, and in
				// every other layout every grouping except receipt number is offered.
				ucbDatumGrupp.Enabled = !rb5chron.Checked;
				ucbBedGrupp.Enabled = !rb5chron.Checked;
				ucbArtikelKZgrupp.Enabled = !rb5chron.Checked;
				ucbTischgruppeGrupp.Enabled = !rb5chron.Checked;
				ucbBonNrGrupp.Enabled = rb5chron.Checked;
				ucbIKGrupp.Enabled = !rb5chron.Checked;

				// Ticks are cleared as well as disabled, so a grouping hidden by the layout cannot
				// still reach the output.
				if (rb5chron.Checked)
				{
					ucbDatumGrupp.Checked = false;
					ucbBedGrupp.Checked = false;
					ucbArtikelKZgrupp.Checked = false;
					ucbTischgruppeGrupp.Checked = false;
					ucbIKGrupp.Checked = false;
				}
				else
				{
					ucbBonNrGrupp.Checked = false;
				}

				// The cancellation-reason option is offered only for cancellation reports in the
				// chronological layout; ResetControlsEnabled has already disabled it for every
				// other case.
				if (sender == rb2Stornos) ucb2Stornogrund.Enabled = rb5chron.Checked;
			}
			else if ( sender == rb2Zimmer)
			{
				ucbDatumGrupp.Enabled = !rb5chron.Checked;
				ucbArtikelKZgrupp.Enabled = !rb5chron.Checked;
				ucbTischgruppeGrupp.Enabled = !rb5chron.Checked;

				uDropDownBtnIK.Enabled = false;
				ucbIKGrupp.Checked = false;
				ucbIKGrupp.Enabled = false;

				ucb2ZimmerGrupp.Enabled = true;

				if (rb5chron.Checked)
				{
					ucbDatumGrupp.Checked = false;
					ucbArtikelKZgrupp.Checked = false;
					ucbTischgruppeGrupp.Checked = false;
				}

				uceLagerVon.Enabled = false;
				uceLagerAuf.Enabled = false;
				tbKartei.Enabled = false;
				uDropDownBtnKartei2.Enabled = false;
				uDropDownBtnMotive.Enabled = false;

				// Every group-four check box except the ucb4UmsNeutral pair is disabled
				// individually; the group itself stays enabled.
				ucb4BS.Enabled = false;
				ucb4PE.Enabled = false;
				ucb4EV.Enabled = false;
				ucb4KU.Enabled = false;
				ucb4AI.Enabled = false;
				ucb4VW.Enabled = false;
				ucb4BR.Enabled = false;
				ucb4SC.Enabled = false;
				ucb4FA.Enabled = false;

				if (rb5kompArtikel.Checked) uDropDownBtn5kompArt.Enabled = true;
				if (rb5kompWG.Checked || rb5NurSummen.Checked) uDropDownBtn5kompWG_NurSummen.Enabled = true;
			}
			else if ( sender == rb2Sammeltisch)
			{
				ucbDatumGrupp.Enabled = !rb5chron.Checked;
				ucbArtikelKZgrupp.Enabled = !rb5chron.Checked;
				ucbTischgruppeGrupp.Enabled = !rb5chron.Checked;

				uDropDownBtnIK.Enabled = false;
				ucbIKGrupp.Checked = false;
				ucbIKGrupp.Enabled = false;

				ucb2SammeltischGrupp.Enabled = true;

				if (rb5chron.Checked)
				{
					ucbDatumGrupp.Checked = false;
					ucbArtikelKZgrupp.Checked = false;
					ucbTischgruppeGrupp.Checked = false;
				}
				
				uceLagerVon.Enabled = false;
				uceLagerAuf.Enabled = false;
				tbKartei.Enabled = false;
				uDropDownBtnKartei2.Enabled = false;
				uDropDownBtnMotive.Enabled = false;

				tbGastnummer.Enabled = false;
				tbZimmer.Enabled = false;

				ucb4BS.Enabled = false;
				ucb4PE.Enabled = false;
				ucb4EV.Enabled = false;
				ucb4KU.Enabled = false;
				ucb4AI.Enabled = false;
				ucb4VW.Enabled = false;
				ucb4BR.Enabled = false;
				ucb4SC.Enabled = false;
				ucb4FA.Enabled = false;

				if (rb5kompArtikel.Checked) uDropDownBtn5kompArt.Enabled = true;
				if (rb5kompWG.Checked || rb5NurSummen.Checked) uDropDownBtn5kompWG_NurSummen.Enabled = true;			    
			}
			else if ( sender == rb2Lager)
			{		
				// Stock reports enable the stock dropdown and switch off date, article, table,
				// receipt, price and card filters.
				uDropDownBtnLager.Enabled = true;

				ucbDatumGrupp.Checked = false;
				ucbDatumGrupp.Enabled = false;
				ucbBedGrupp.Enabled = false;

				tbCommis.Enabled = false;
				tbArtikelKZ.Enabled = false;
				ucbArtikelKZgrupp.Checked = false;
				ucbArtikelKZgrupp.Enabled = false;

				tbWgHaupt.Enabled = false;
				tbWG.Enabled = false;
				tbEAN.Enabled = false;
				tbTisch.Enabled = false;
				uDropDownBtnKartei.Enabled = false;
				tbTischgruppen.Enabled = false;
				ucbTischgruppeGrupp.Checked = false;
				ucbTischgruppeGrupp.Enabled = false;

				tbBonRgNr.Enabled = false;
				ucbBonNrGrupp.Enabled = false;

				uDropDownBtnKarten.Enabled = false;

				// The stock labels are renamed here; ResetControlsEnabled puts the other wording
				// back when a different report type is chosen.
				ulblLagerVon.Text = "Lager von";
				ulblLagerAuf.Text = "bis";

				uDropDownBtnIK.Enabled = false;
				ucbIKGrupp.Checked = false;
				ucbIKGrupp.Enabled = false;

				tbPreis.Enabled = false;
				tbPreisebene.Enabled = false;

				tbKartei.Enabled = false;
				uDropDownBtnKartei2.Enabled = false;
				uDropDownBtnMotive.Enabled = false;
				tbZimmer.Enabled = false;
				tbGastnummer.Enabled = false;

				ucbStundenintervall.Checked = false;
				ucbStundenintervall.Enabled = false;
				uGroupBoxAuswahl3.Enabled = false;
				uGroupBoxAuswahl4.Enabled = false;
				uDropDownBtn5kompArt.Enabled = false;
				// The two summary layouts are not available for stock reports.
				rb5kompWG.Enabled = false;
				rb5NurSummen.Enabled = false;
				// If a now-disabled layout was selected, the chronological layout is selected
				// instead. If rb5chron_CheckedChanged is attached to that button, it calls this
				// method again for the stock button; by then neither summary layout is checked, so
				// the nested call ends after one pass.
				if (rb5kompWG.Checked || rb5NurSummen.Checked) rb5chron.Checked = true;
			}
			else if ( sender == rb2Rg)
			{
				ucb2PLZ_grupp.Enabled = true;

				ucb2Rg_Positionen.Enabled = true;
				ucb2Rg_Namen.Enabled = true;
				uDropDownBtnZA.Enabled = true;

				ucbDatumGrupp.Checked = false;
				ucbDatumGrupp.Enabled = false;
				ucbBedGrupp.Enabled = false;

				// Article and product-group filters are only meaningful when invoice positions are
				// included; ucb2Rg_Positionen_CheckedChanged keeps these three in step while the
				// invoice report stays selected.
				tbArtikel.Enabled = ucb2Rg_Positionen.Checked;
				tbArtikelKZ.Enabled = false;
				ucbArtikelKZgrupp.Checked = false;
				ucbArtikelKZgrupp.Enabled = false;

				tbWgHaupt.Enabled = ucb2Rg_Positionen.Checked;
				tbWG.Enabled = ucb2Rg_Positionen.Checked;	
				
				tbEAN.Enabled = false;

				ucbTischgruppeGrupp.Checked = false;
				ucbTischgruppeGrupp.Enabled = false;

				ucbBonNrGrupp.Enabled = false;
				uDropDownBtnKarten.Enabled = false;
				tbPreisebene.Enabled = false;
				uDropDownBtnIK.Enabled = false;
				ucbIKGrupp.Checked = false;
				ucbIKGrupp.Enabled = false;
				uceLagerVon.Enabled = false;
				uceLagerAuf.Enabled = false;
				uGroupBoxAuswahl3.Enabled = false;

				ucb4UmsNeutral.Enabled = false;
				ucb4NurUmsNeutral.Enabled = false;
				ucb4NurPauschal.Enabled = false;

				// The whole layout group is disabled, so the invoice report ignores the rb5 layout
				// choice.
				uGroupBoxAuswahl5.Enabled = false;
			}
			else if ( sender == rb2Chipdetails)
			{
				uDropDownBtnChip.Enabled = true;

				ucbDatumGrupp.Checked = false;
				ucbDatumGrupp.Enabled = false;
				ucbBedGrupp.Enabled = false;

				tbArtikel.Enabled = false;
				tbArtikelKZ.Enabled = false;
				ucbArtikelKZgrupp.Checked = false;
				ucbArtikelKZgrupp.Enabled = false;

				tbWgHaupt.Enabled = false;
				tbWG.Enabled = false;	
				
				tbEAN.Enabled = false;

				ucbTischgruppeGrupp.Checked = false;
				ucbTischgruppeGrupp.Enabled = false;

				ucbBonNrGrupp.Enabled = false;
				uDropDownBtnKarten.Enabled = false;
				tbPreisebene.Enabled = false;
				uDropDownBtnIK.Enabled = false;
				ucbIKGrupp.Checked = false;
				ucbIKGrupp.Enabled = false;
				uceLagerVon.Enabled = false;
				uceLagerAuf.Enabled = false;
				tbKartei.Enabled = false;
				uDropDownBtnKartei2.Enabled = false;
				uDropDownBtnMotive.Enabled = false;

				ucbStundenintervall.Checked = false;
				ucbStundenintervall.Enabled = false;

				tbGastnummer.Enabled = false;
				tbZimmer.Enabled = false;
				uGroupBoxAuswahl3.Enabled = false;
				uGroupBoxAuswahl4.Enabled = false;
				uGroupBoxAuswahl5.Enabled = false;
			}
			else if ( sender == rb2Chipgruppen)
			{
				uDropDownBtnChip.Enabled = true;

				ucbBedGrupp.Enabled = false;
				
				// Article-number grouping is offered only when chip output includes articles, and
				// its tick is cleared when it is not.
				ucbArtikelKZgrupp.Enabled = ucbChipAusgabeArtikel.Checked;
				if (!ucbChipAusgabeArtikel.Checked) ucbArtikelKZgrupp.Checked = false;

				tbEAN.Enabled = false;

				ucbTischgruppeGrupp.Checked = false;
				
				ucbTischgruppeGrupp.Enabled = false;

				ucbBonNrGrupp.Enabled = false;
				
				tbPreis.Enabled = false;
				tbPreisebene.Enabled = false;
				uDropDownBtnIK.Enabled = false;
				ucbIKGrupp.Checked = false;
				ucbIKGrupp.Enabled = false;
				uceLagerVon.Enabled = false;
				uceLagerAuf.Enabled = false;
				tbKartei.Enabled = false;
				uDropDownBtnKartei2.Enabled = false;
				uDropDownBtnMotive.Enabled = false;

				ucbStundenintervall.Checked = false;
				ucbStundenintervall.Enabled = false;

				tbGastnummer.Enabled = false;
				tbZimmer.Enabled = false;
				uGroupBoxAuswahl3.Enabled = false;
				uGroupBoxAuswahl4.Enabled = false;
				uGroupBoxAuswahl5.Enabled = false;
			}
			else if ( sender == rb2RgPos)
			{
				ucb2PLZ_grupp.Enabled = true;

				ucb2RgPosRg.Enabled = true;
				ucb2RgPosLi.Enabled = true;
				ucb2RgPosSRg.Enabled = true;

				// At least one of the three position sources must stay ticked; with none ticked,
				// the first one is ticked as a default.
				if ((!ucb2RgPosRg.Checked) && (!ucb2RgPosLi.Checked) && (!ucb2RgPosSRg.Checked)) 
				{
					ucb2RgPosRg.Checked = true;
				}

				uDropDownBtnZA.Enabled = true;

				ucbDatumGrupp.Checked = false;
				ucbDatumGrupp.Enabled = false;

				ucbBonNrGrupp.Enabled = false;
				uDropDownBtnIK.Enabled = false;
				ucbIKGrupp.Checked = false;
				ucbIKGrupp.Enabled = false;
				uceLagerVon.Enabled = false;
				uceLagerAuf.Enabled = false;
				ucbStundenintervall.Checked = false;
				ucbStundenintervall.Enabled = false;
				uGroupBoxAuswahl3.Enabled = false;
				// The chronological layout is not allowed for invoice positions. Moving the
				// selection to the article summary raises the chronological handler with the
				// button cleared, which re-runs this method once more; rb5chron is then unchecked,
				// so nothing changes again.
				rb5chron.Enabled = false;
				if (rb5chron.Checked) rb5kompArtikel.Checked = true;
				// Both summary dropdowns stay disabled for invoice positions;
				// rb5kompArtikel_CheckedChanged and the two summary-sum handlers check rb2RgPos so
				// that they do not turn them back on.
				uDropDownBtn5kompArt.Enabled = false;
				uDropDownBtn5kompWG_NurSummen.Enabled = false;
			}
            else if (sender == rb2Gaeste)
            {
				ucbBedGrupp.Enabled = false;

                tbArtikel.Enabled = false;
                tbArtikelKZ.Enabled = false;
                ucbArtikelKZgrupp.Checked = false;
                ucbArtikelKZgrupp.Enabled = false;

                tbWgHaupt.Enabled = false;
                tbWG.Enabled = false;

                tbEAN.Enabled = false;

                ucbTischgruppeGrupp.Checked = false;
                ucbTischgruppeGrupp.Enabled = false;

                tbBonRgNr.Enabled = false;
                ucbBonNrGrupp.Enabled = false;

				uDropDownBtnKarten.Enabled = false;
				ucbKarten.Enabled = false;
				uceLagerVon.Enabled = false;
				uceLagerAuf.Enabled = false;

				uDropDownBtnIK.Enabled = false;
				ucbIKGrupp.Checked = false;
				ucbIKGrupp.Enabled = false;

				tbPreis.Enabled = false;
				tbPreisebene.Enabled = false;

				tbKartei.Enabled = false;
				uDropDownBtnKartei2.Enabled = false;
				uDropDownBtnMotive.Enabled = false;
				tbZimmer.Enabled = false;
				tbGastnummer.Enabled = false;

                uGroupBoxAuswahl3.Enabled = false;
                uGroupBoxAuswahl4.Enabled = false;
				// Besides disabling group four, every check editor in it is unticked, so no
				// earlier tick stays set while the group cannot be seen or changed.
				foreach (Control c in uGroupBoxAuswahl4.Controls)
                {
                    if (c is UltraCheckEditor) ((UltraCheckEditor)c).Checked = false;
			    }
                uGroupBoxAuswahl5.Enabled = false;
            }
			else if (sender == rb2BMF)
			{
                btnBMF_Explorer.Enabled = true;
                ucbStundenintervall.Checked = false;
                // Only the date range stays editable in the first selection group; every other
                // control there is disabled.
                foreach (Control c in uGroupBoxAuswahl1.Controls)
                {
                    if ((c != udtDatumVon) && (c != udtDatumBis)) c.Enabled = false;
                }
                uGroupBoxAuswahl3.Enabled = false;
                uGroupBoxAuswahl4.Enabled = false;
                uGroupBoxAuswahl5.Enabled = false;
            }
			else if (sender == rb2CC_Kiew)
			{
                ucbStundenintervall.Checked = false;
                foreach (Control c in uGroupBoxAuswahl1.Controls)
                {
					// This report keeps the date range, the time range and the option tied to
					// start and end times; every other control in the first group is disabled.
					if ((c != udtDatumVon) && (c != udtDatumBis) && (c != udtZeitVon) && (c != udtZeitBis) && (c != ucbUhrzeitAnfangEndeDatum)) 
					{
						c.Enabled = false;
					}
                }
                uGroupBoxAuswahl3.Enabled = false;
                uGroupBoxAuswahl4.Enabled = false;
                uGroupBoxAuswahl5.Enabled = false;
            }
			else if (sender == rb2Abverkauf)
			{
                foreach (Control c in uGroupBoxAuswahl1.Controls)
                {
                    // Only the date range and the article field remain usable for this report.
                    if ((c != udtDatumVon) && (c != udtDatumBis) && (c != tbArtikel)) c.Enabled = false;
                }
                uGroupBoxAuswahl3.Enabled = false;
                uGroupBoxAuswahl4.Enabled = false;
                uGroupBoxAuswahl5.Enabled = false;
            }
		}
		/// <summary>
		/// Mirrors the invoice branch of rb2_CheckedChanged; the guard leaves these three fields
		/// alone while another report type owns their state.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void ucb2Rg_Positionen_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rb2Rg.Checked)
			{
				tbArtikel.Enabled = ucb2Rg_Positionen.Checked;
				tbWG.Enabled = ucb2Rg_Positionen.Checked;		
				tbWgHaupt.Enabled = ucb2Rg_Positionen.Checked;
			}
		}
		/// <summary>
		/// Kassenbon and Schankbediener exclude each other, and Kredit cannot stay ticked without
		/// Kassenbon, so unticking Kassenbon clears Kredit.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void ucb3Kassenbon_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((UltraCheckEditor)sender).Checked)
			{
				ucb3Schankbediener.Checked = false;
			}
			else
			{
				ucb3Kredit.Checked = false;
			}
		}
		/// <summary>
		/// Debit and Kredit exclude each other, and Schankbediener cannot stay ticked without
		/// Debit, so unticking Debit clears Schankbediener.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void ucb3Debit_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((UltraCheckEditor)sender).Checked)
			{
				ucb3Kredit.Checked = false;
			}
			else
			{
				ucb3Schankbediener.Checked = false;
			}
		}
		/// <summary>
		/// Ticking Kredit forces its required partner Kassenbon on and clears both options it
		/// excludes. Unticking it changes nothing.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void ucb3Kredit_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((UltraCheckEditor)sender).Checked)
			{
				ucb3Kassenbon.Checked = true;
				ucb3Debit.Checked = false;
				ucb3Schankbediener.Checked = false;
			}
		}
		/// <summary>
		/// Ticking Schankbediener forces its required partner Debit on and clears Kassenbon and
		/// Kredit. Example: with Kassenbon and Kredit ticked, ticking Schankbediener leaves only
		/// Debit and Schankbediener ticked.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void ucb3Schankbediener_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((UltraCheckEditor)sender).Checked)
			{
				ucb3Debit.Checked = true;
				ucb3Kassenbon.Checked = false;
				ucb3Kredit.Checked = false;
			}
		}
		/// <summary>
		/// Sets all nine group-four boxes to the state of the all-or-none box.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void ucb4AlleKeine_CheckedChanged(object sender, System.EventArgs e)
		{
			ucb4BS.Checked = ((UltraCheckEditor)sender).Checked;
			ucb4PE.Checked = ((UltraCheckEditor)sender).Checked;
			ucb4EV.Checked = ((UltraCheckEditor)sender).Checked;
			ucb4KU.Checked = ((UltraCheckEditor)sender).Checked;
			ucb4AI.Checked = ((UltraCheckEditor)sender).Checked;
			ucb4VW.Checked = ((UltraCheckEditor)sender).Checked;
			ucb4BR.Checked = ((UltraCheckEditor)sender).Checked;
			ucb4SC.Checked = ((UltraCheckEditor)sender).Checked;
			ucb4FA.Checked = ((UltraCheckEditor)sender).Checked;
			// While ucb4NurUmsNeutral is ticked, ucb4UmsNeutral is held ticked and disabled, so
			// the bulk toggle must not clear it.
			if (!ucb4NurUmsNeutral.Checked) ucb4UmsNeutral.Checked = ((UltraCheckEditor)sender).Checked;
		}
		/// <summary>
		/// Ticking ucb4NurUmsNeutral forces ucb4UmsNeutral on and locks it. Unticking only unlocks
		/// it and leaves its tick as it was.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void ucb4NurUmsNeutral_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((UltraCheckEditor)sender).Checked)
			{
				ucb4UmsNeutral.Checked = true;
				ucb4UmsNeutral.Enabled = false;
			}
			else
			{
				ucb4UmsNeutral.Enabled = true;
			}
		}
		/// <summary>
		/// Runs on both ticking and unticking rb5chron. ucb5GrafBeil is usable only in the
		/// chronological layout.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void rb5chron_CheckedChanged(object sender, System.EventArgs e)
		{
			ucb5GrafBeil.Enabled = ((System.Windows.Forms.RadioButton)sender).Checked;
			// Many rb2 branches read rb5chron.Checked, so the currently checked radio button in
			// uGroupBoxAuswahl2 is passed back to rb2_CheckedChanged to rebuild the panels; the
			// loop stops at the first checked radio it finds.
			foreach (Control c in uGroupBoxAuswahl2.Controls)
			{
				if ((c is System.Windows.Forms.RadioButton) && (((System.Windows.Forms.RadioButton)c).Checked))
				{
					rb2_CheckedChanged(c, new System.EventArgs());
					break;
				}
			}
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void rb5kompArtikel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((System.Windows.Forms.RadioButton)sender).Checked) 
			{

				// The article summary dropdown is held disabled for the stock and invoice-position
				// reports, which disable it themselves in rb2_CheckedChanged.
				if ( (!rb2Lager.Checked) && (!rb2RgPos.Checked) ) uDropDownBtn5kompArt.Enabled = true;
			}
			else
			{
				uDropDownBtn5kompArt.Enabled = false;
			}
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void rb5kompWG_CheckedChanged(object sender, System.EventArgs e)
		{
			// Product-group grouping follows the product-group layout directly.
			ucb5kompWGgrupp.Enabled = ((System.Windows.Forms.RadioButton)sender).Checked;
			// The dropdown is also held off while invoice positions are selected, matching the
			// invoice-position branch.
			uDropDownBtn5kompWG_NurSummen.Enabled = ((System.Windows.Forms.RadioButton)sender).Checked && !rb2RgPos.Checked;
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void rb5NurSummen_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same rule as the product-group layout: this dropdown is shared by both summary
			// layouts and stays off for invoice positions.
			if (((System.Windows.Forms.RadioButton)sender).Checked && !rb2RgPos.Checked) uDropDownBtn5kompWG_NurSummen.Enabled = true; else uDropDownBtn5kompWG_NurSummen.Enabled = false;
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void uDropDownBtn5kompArt_ClosedUp(object sender, System.EventArgs e)
		{
			// The button stays in its normal colour only when every option inside still has its
			// default (sort by number, all extras off, value zero); any change turns it red so
			// non-default settings stay visible while it is closed. Text that is not a number
			// counts as a change.
			double saldosteuer;
			if ( rbKompArtSortNr.Checked && !ucbKompArtWE.Checked && !ucbKompArtEK.Checked && !ucbKompArtProArbStation.Checked && !ucbKompArtMengentabelle.Checked  && double.TryParse(xtbKompArtSaldosteuer.Text, out saldosteuer) && (saldosteuer == 0) && !ucbKompArtBeilagen.Checked && !ucbKompArtAlleArtikel.Checked) 
			{
				uDropDownBtn5kompArt.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
			}
			else 
			{
				uDropDownBtn5kompArt.Appearance.ForeColor = Color.Red;
			};
		}
		/// <summary>
		/// Same colour marker as the article summary button: normal colour only while none of the
		/// three options is ticked, red as soon as one is.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void uDropDownBtn5kompWG_NurSummen_ClosedUp(object sender, System.EventArgs e)
		{
			if (!ucbKompWG_NurSummen_WE.Checked && !ucbKompWG_NurSummen_EK.Checked && !ucbKompWG_NurSummen_ProArbStation.Checked) 
			{
				uDropDownBtn5kompWG_NurSummen.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
			}
			else 
			{
				uDropDownBtn5kompWG_NurSummen.Appearance.ForeColor = Color.Red;
			};
		}

		/// <summary>
		/// Baseline state for rb2_CheckedChanged: everything in the first selection group and group
		/// four is enabled, and every option that only one report type uses is disabled.
		/// </summary>
		private void ResetControlsEnabled()
		{
			foreach (Control c in uGroupBoxAuswahl1.Controls)
			{
				// xtbStunden is skipped, so this loop neither enables nor disables it.
				if ( c == xtbStunden ) 
				{
				}
				else c.Enabled = true;
			}
			// Restores the label wording that the stock branch replaces.
			ulblLagerVon.Text = "Lagerfassung von";
			ulblLagerAuf.Text = "auf";
			// Report-specific options start disabled; only the matching rb2 branch turns each one
			// back on.
			ucb2Rg_Positionen.Enabled = false;
			ucb2Rg_Namen.Enabled = false;
			ucb2PLZ_grupp.Enabled = false;

			ucb2RgPosRg.Enabled = false;
			ucb2RgPosLi.Enabled = false;
			ucb2RgPosSRg.Enabled = false;

			ucb2ZimmerGrupp.Enabled = false;
			ucb2SammeltischGrupp.Enabled = false;
			ucb2Stornogrund.Enabled = false;

			uDropDownBtnLager.Enabled = false;
			uDropDownBtnZA.Enabled = false;
			uDropDownBtnChip.Enabled = false;
			btnBMF_Explorer.Enabled = false;

			uGroupBoxAuswahl3.Enabled = true;
			uGroupBoxAuswahl4.Enabled = true;
			// Child controls of group four are re-enabled one by one because the room and
			// shared-table branches disable individual boxes rather than the group.
			foreach (Control c in uGroupBoxAuswahl4.Controls)
			{
				c.Enabled = true;
			}
			uGroupBoxAuswahl5.Enabled = true;
			// All four layout radios are re-enabled because the stock and invoice-position
			// branches disable some of them.
			rb5chron.Enabled = true;
			rb5kompArtikel.Enabled = true;
			rb5kompWG.Enabled = true;
			rb5NurSummen.Enabled = true;
		}

		void btnAusgabe_Click(object sender, System.EventArgs e)
		{
			// The cash date is refreshed before the splash screen and output run; afterwards
			// Ausgabe_Status_Reset is called once Ausgabe returns.
			Refresh_Kassendatum(help.KassendatumDateTime, true);

			ShowSplashScreen2();

			// The first argument selects on-screen output from the rbAusgabeBildschirm radio
			// button.
			Ausgabe(rbAusgabeBildschirm.Checked, true, 0, 0u);
	
			Ausgabe_Status_Reset();
		}
	}
}
