/*
 * These handlers keep an options form consistent as check editors and radio buttons are toggled.
 * Each option enables the inputs it governs and, usually, focuses the first one when switched on,
 * then resets them (empty text, null value or first list entry) when switched off. Setting another
 * control's Checked inside a handler raises that control's own handler, so resets and exclusions
 * cascade. The price options ucbPreisformel, ucbPreisNeuBasisAktuell, ucbFilialeAufArtikel,
 * ucbPreisNeu0 and ucbPreisNeuAktuell clear one another. Sub-option pairs act as an either-or
 * switch while their parent is checked.
 */
using System;
using System.Data.Common;
using System.Data.Odbc;
using System.Drawing.Printing;
using System.Timers;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;

using BtLib;

using kahelp;

namespace OBROVIK
{
	// *********************************************************************************
	//	formOBROVIKartaendprog
	// *********************************************************************************
	public partial class formOBROVIKartaendprog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Switching on primes xtbInhalt through FormateXTextBox and preselects the first uceInhalt
		/// entry. Switching off blanks both, so no stale value lingers behind a disabled input.
		/// </summary>
		private void ucbInhalt_CheckedChanged(object sender, System.EventArgs e)
		{
			xtbInhalt.Enabled = ucbInhalt.Checked;
			uceInhalt.Enabled = ucbInhalt.Checked;
			if (ucbInhalt.Checked)
			{
				xtbInhalt.Focus();
				xtbInhalt.FormateXTextBox();
				// SelectedIndex 0 needs the editor's list to hold at least one item; the same
				// holds for every reset to index 0 below.
				uceInhalt.SelectedIndex = 0;
			}
			else
			{
				xtbInhalt.Text = string.Empty;
				uceInhalt.Value = null;
			}
		}
        private void ucbSchwund_CheckedChanged(object sender, System.EventArgs e)
        {
            xtbSchwund.Enabled = ucbSchwund.Checked;
            uceSchwund.Enabled = ucbSchwund.Checked;
            if (ucbSchwund.Checked)
            {
                xtbSchwund.Focus();
                xtbSchwund.FormateXTextBox();
                uceSchwund.SelectedIndex = 0;
            }
            else
            {
                xtbSchwund.Text = string.Empty;
                uceSchwund.Value = null;
            }
        }
        /// <summary>
        /// This has the same pattern as the handlers above, but there is only a combo to enable,
        /// preselect or null.
        /// </summary>
        private void ucbEinheitOffene_CheckedChanged(object sender, System.EventArgs e)
        {
            uceEinheitOffene.Enabled = ucbEinheitOffene.Checked;
            if (ucbEinheitOffene.Checked)
            {
                uceEinheitOffene.SelectedIndex = 0;
            }
            else
            {
                uceEinheitOffene.Value = null;
            }
        }

        /// <summary>
        /// Unlike uceInhalt, the group combos are reset to their first entry rather than to null
        /// when the option is switched off.
        /// </summary>
        private void ucbWarengruppe_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbWarengruppe.Checked;
			uceWG1.Enabled = chk;
			uceWG2.Enabled = chk;
			if (chk)
			{
				uceWG1.Focus();
			}
			else
			{
				uceWG1.SelectedIndex = 0;
				uceWG2.SelectedIndex = 0;
			}
		}

		private void ucbDruckerzuordnung_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbDruckerzuordnung.Checked;
			tbDruckerzuordnung.Enabled = chk;
			if (chk)
				tbDruckerzuordnung.Focus();
			else
				tbDruckerzuordnung.Text = string.Empty;
		}

		/// <summary>
		/// All four tbKZ boxes share one switch, and focus goes only to the first.
		/// </summary>
		private void ucbKennzeichen_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbKennzeichen.Checked;
			tbKZ1.Enabled = chk;
			tbKZ2.Enabled = chk;
			tbKZ3.Enabled = chk;
			tbKZ4.Enabled = chk;
			if (chk)
			{
				tbKZ1.Focus();
			}
			else
			{
				tbKZ1.Text = string.Empty;
				tbKZ2.Text = string.Empty;
				tbKZ3.Text = string.Empty;
				tbKZ4.Text = string.Empty;
			}
		}

        private void ucbRabatt_CheckedChanged(object sender, System.EventArgs e)
        {
            // The && binds tighter than ||. When checked, only RadioButtons are enabled, so
            // ucbRabattgruppenAendern waits for rbRabattGruppen. When unchecked, every control
            // except the sender is disabled, which keeps the checkbox itself usable if it sits in
            // the group box.
            foreach (Control c in uGroupBoxRabatt.Controls)
            {
                if (ucbRabatt.Checked && c is RadioButton || (!ucbRabatt.Checked && c != sender))
                    c.Enabled = ucbRabatt.Checked;
            }
            // Forcing rbRabattSperren leaves one radio selected. If rbRabattGruppen was selected,
            // its handler then unchecks ucbRabattgruppenAendern, which disables
            // uDropDownBtnRabatt.
            if (!ucbRabatt.Checked)
                rbRabattSperren.Checked = true;
        }

        /// <summary>
        /// This is the middle link of a chain: rbRabattGruppen gates ucbRabattgruppenAendern, which
        /// in turn gates uDropDownBtnRabatt.
        /// </summary>
        private void rbRabattGruppen_CheckedChanged(object sender, System.EventArgs e)
        {
            ucbRabattgruppenAendern.Enabled = rbRabattGruppen.Checked;
            if (!rbRabattGruppen.Checked)
                ucbRabattgruppenAendern.Checked = false;
        }

        private void ucbRabattgruppenAendern_CheckedChanged(object sender, System.EventArgs e)
        {
            uDropDownBtnRabatt.Enabled = ucbRabattgruppenAendern.Checked;
        }

		private void ucbSortKZ_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbSortKZ.Checked;
			xtbSortKZ.Enabled = chk;
			if (chk)
			{
				xtbSortKZ.Focus();
				xtbSortKZ.SelectAll();
			}
			else
			{
				xtbSortKZ.Text = string.Empty;
				xtbSortKZ.FormateXTextBox();
			}
		}

		/// <summary>
		/// Checking this option picks the surcharge variant as the default and unchecks the four
		/// competing price options. On unchecking, this handler runs after Checked is already
		/// false. The sub-option handlers therefore see their parent off and do not flip each other
		/// back on.
		/// </summary>
		private void ucbPreisformel_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbPreisformel.Checked;
			ucbPreisformelAufschlag.Enabled = chk;
			ucbPreisformelProzent.Enabled = chk;
			xtbPreis2bis9.Enabled = chk;
			if (chk)
			{
				ucbPreisformelAufschlag.Checked = true;
				xtbAbzugAufschlag.Focus();
				xtbAbzugAufschlag.SelectAll();
				ucbPreisNeuBasisAktuell.Checked = false;
				ucbFilialeAufArtikel.Checked = false;
				ucbPreisNeu0.Checked = false;
				ucbPreisNeuAktuell.Checked = false;
			}
			else
			{
				ucbPreisformelAufschlag.Checked = false;
				ucbPreisformelProzent.Checked = false;
				xtbPreis2bis9.Text = string.Empty;
				xtbPreis2bis9.FormateXTextBox();
			}
		}

		/// <summary>
		/// Surcharge and percent are mutually exclusive. When the user unchecks surcharge while
		/// ucbPreisformel is on, percent is checked instead. Its handler then sets surcharge to
		/// false, which is already false, so no further event fires and exactly one stays on.
		/// </summary>
		private void ucbPreisformelAufschlag_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbPreisformelAufschlag.Checked;
			xtbAbzugAufschlag.Enabled = chk;
			if (chk)
			{
				ucbPreisformelProzent.Checked = false;
				xtbAbzugAufschlag.Focus();
				xtbAbzugAufschlag.SelectAll();
			}
			else
			{
				if (ucbPreisformel.Checked)
					ucbPreisformelProzent.Checked = true;
				// The field falls back to "0" rather than empty text.
				xtbAbzugAufschlag.Text = "0";
				xtbAbzugAufschlag.FormateXTextBox();
			}
		}

		/// <summary>
		/// This mirrors the surcharge handler, with xtbProzPreis1 reset to "0".
		/// </summary>
		private void ucbPreisformelProzent_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbPreisformelProzent.Checked;
			xtbProzPreis1.Enabled = chk;
			if (chk)
			{
				ucbPreisformelAufschlag.Checked = false;
				xtbProzPreis1.Focus();
				xtbProzPreis1.SelectAll();
			}
			else
			{
				if (ucbPreisformel.Checked)
					ucbPreisformelAufschlag.Checked = true;
				xtbProzPreis1.Text = "0";
				xtbProzPreis1.FormateXTextBox();
			}
		}

		/// <summary>
		/// This is the same scheme as ucbPreisformel: the amount variant is the default, and the
		/// other price options are cleared. Unchecking clears both variants and the rounding
		/// option, which disables ucePreisNeuBasisAktuellRunden through its handler.
		/// </summary>
		private void ucbPreisNeuBasisAktuell_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbPreisNeuBasisAktuell.Checked;
            ucbPreisNeuBasisAktuellBetrag.Enabled = chk;
            ucbPreisNeuBasisAktuellProzent.Enabled = chk;
            xtbPreisNeuBasisAktuellEbene.Enabled = chk;
            ucbPreisNeuBasisAktuellRunden.Enabled = chk;
			if (chk)
			{
                ucbPreisNeuBasisAktuellBetrag.Checked = true;
                xtbPreisNeuBasisAktuellBetrag.Focus();
                xtbPreisNeuBasisAktuellBetrag.SelectAll();
                ucbPreisformel.Checked = false;
                ucbFilialeAufArtikel.Checked = false;
                ucbPreisNeu0.Checked = false;
                ucbPreisNeuAktuell.Checked = false;
			}
			else
			{
                ucbPreisNeuBasisAktuellBetrag.Checked = false;
                ucbPreisNeuBasisAktuellProzent.Checked = false;
                xtbPreisNeuBasisAktuellEbene.Text = string.Empty;
                ucbPreisNeuBasisAktuellRunden.Checked = false;
            }
		}

        /// <summary>
        /// The amount and percent inputs swap in the same either-or way as surcharge and percent.
        /// Here the cleared amount text is empty rather than "0".
        /// </summary>
        private void ucbPreisNeuBasisAktuellBetrag_CheckedChanged(object sender, System.EventArgs e)
        {
            bool chk = ucbPreisNeuBasisAktuellBetrag.Checked;
            xtbPreisNeuBasisAktuellBetrag.Enabled = chk;
            if (chk)
            {
                ucbPreisNeuBasisAktuellProzent.Checked = false;
                xtbPreisNeuBasisAktuellBetrag.Focus();
                xtbPreisNeuBasisAktuellBetrag.SelectAll();
            }
            else
            {
                if (ucbPreisNeuBasisAktuell.Checked)
                    ucbPreisNeuBasisAktuellProzent.Checked = true;
                xtbPreisNeuBasisAktuellBetrag.Text = string.Empty;
                xtbPreisNeuBasisAktuellBetrag.FormateXTextBox();
            }
        }

        private void ucbPreisNeuBasisAktuellProzent_CheckedChanged(object sender, System.EventArgs e)
        {
            bool chk = ucbPreisNeuBasisAktuellProzent.Checked;
            xtbPreisNeuBasisAktuellProzent.Enabled = chk;
            if (chk)
            {
                ucbPreisNeuBasisAktuellBetrag.Checked = false;
                xtbPreisNeuBasisAktuellProzent.Focus();
                xtbPreisNeuBasisAktuellProzent.SelectAll();
            }
            else
            {
                if (ucbPreisNeuBasisAktuell.Checked)
                    ucbPreisNeuBasisAktuellBetrag.Checked = true;
                xtbPreisNeuBasisAktuellProzent.Text = string.Empty;
            }
        }

        /// <summary>
        /// The first entry is preselected only when nothing is chosen, so an earlier pick survives
        /// toggling. Unchecking only disables the combo and leaves its selection in place.
        /// </summary>
        private void ucbPreisNeuBasisAktuellRunden_CheckedChanged(object sender, System.EventArgs e)
        {
            ucePreisNeuBasisAktuellRunden.Enabled = ucbPreisNeuBasisAktuellRunden.Checked;
            if (ucbPreisNeuBasisAktuellRunden.Checked && ucePreisNeuBasisAktuellRunden.SelectedItem == null)
                ucePreisNeuBasisAktuellRunden.SelectedIndex = 0;
        }

		/// <summary>
		/// This option also clears the three other price options. Switching it off resets the
		/// branch combo and unchecks ucbFilialeLoeschen, which would otherwise stay checked but
		/// disabled.
		/// </summary>
		private void ucbFilialeAufArtikel_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbFilialeAufArtikel.Checked;
			uceFiliale_0.Enabled = chk;
			ucbFilialeLoeschen.Enabled = chk;
			if (chk)
			{
				uceFiliale_0.Focus();
				ucbPreisformel.Checked = false;
                ucbPreisNeuBasisAktuell.Checked = false;
				ucbPreisNeu0.Checked = false;
				ucbPreisNeuAktuell.Checked = false;
			}
			else
			{
				uceFiliale_0.SelectedIndex = 0;
				ucbFilialeLoeschen.Checked = false;
			}
		}

		/// <summary>
		/// Both branch combos share one switch, and both return to their first entry when it is
		/// turned off.
		/// </summary>
		private void ucbFilialeKopieren_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbFilialeKopieren.Checked;
			uceFiliale_1.Enabled = chk;
			uceFiliale_2.Enabled = chk;
			if (chk)
			{
				uceFiliale_1.Focus();
			}
			else
			{
				uceFiliale_1.SelectedIndex = 0;
				uceFiliale_2.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// This handler acts only on checking; unchecking changes nothing else. The cast requires
		/// the handler to be wired only to UltraCheckEditor controls.
		/// </summary>
		private void ucbPreisNeu0_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((UltraCheckEditor)sender).Checked)
			{
				ucbPreisformel.Checked = false;
                ucbPreisNeuBasisAktuell.Checked = false;
                ucbFilialeAufArtikel.Checked = false;
				ucbPreisNeuAktuell.Checked = false;
			}
		}

		/// <summary>
		/// As with ucbPreisNeu0, only a check clears the listed price options, and the sender must
		/// be an UltraCheckEditor.
		/// </summary>
		private void ucbPreisNeuAlt_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((UltraCheckEditor)sender).Checked)
			{
				ucbPreisformel.Checked = false;
                ucbPreisNeuBasisAktuell.Checked = false;
				ucbFilialeAufArtikel.Checked = false;
				ucbPreisNeu0.Checked = false;
			}
		}

		/// <summary>
		/// Lagernummer has the same enable-and-focus pattern, with the combo reset to its first
		/// entry.
		/// </summary>
		private void ucbLagernummer_CheckedChanged(object sender, System.EventArgs e)
		{
			bool chk = ucbLagernummer.Checked;
			uceLager.Enabled = chk;
			if (chk)
			{
				uceLager.Focus();
			}
			else
			{
				uceLager.SelectedIndex = 0;
			}
		}

        /// <summary>
        /// Only enabled state is toggled. The radio choices and combo selections are neither reset
        /// nor focused, so they persist while disabled.
        /// </summary>
        private void ucbRezeptur_CheckedChanged(object sender, System.EventArgs e)
        {
            rbRezepturKopieren.Enabled = ucbRezeptur.Checked;
            rbRezepturLoeschen.Enabled = ucbRezeptur.Checked;
            uceRezeptur1.Enabled = ucbRezeptur.Checked;
            uceRezeptur2.Enabled = ucbRezeptur.Checked;
        }

        /// <summary>
        /// Visibility is independent of the enabled state, so uceRezeptur2 stays hidden whenever
        /// rbRezepturLoeschen is checked, even if ucbRezeptur is off.
        /// </summary>
        private void rbRezepturLoeschen_CheckedChanged(object sender, System.EventArgs e)
        {
            uceRezeptur2.Visible = !rbRezepturLoeschen.Checked;
        }

	}
}
