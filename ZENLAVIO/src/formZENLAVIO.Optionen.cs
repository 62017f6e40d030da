/*
 * Keeps the option checkboxes and radio buttons on the form consistent. When a handler's control
 * becomes checked, it clears the options that may not be combined with it. A few handlers also
 * enable or disable dependent controls. The exclusions are not always symmetric, so some pairs can
 * still be checked together. Refresh_Kassendatum stores a date in the shared dtKassendatum field,
 * shows it in a label, and can also reset the date and time range to cover that whole day.
 */
using System;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;

namespace ZENLAVIO
{
    public partial class formZENLAVIO
    {
        #region Handler
        /// <summary>
        /// Aufwertungen excludes every other Chip filter shown here, and Geloeschte does the same.
        /// </summary>
        private void ucbChipNurAufwertungen_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
             {
                ucbChipNurAbbuchungen.Checked = false;
                ucbChipNurGeloeschte.Checked = false;
                ucbChipNurNichtAbbuchen.Checked = false;
                ucbChipNurAbbuchen.Checked = false;
                ucbChipAusgabeArtikel.Checked = false;
             } // if
        } // ucbChipNurAufwertungen_CheckedChanged

        /// <summary>
        /// Only Aufwertungen and Geloeschte are cleared here, so Abbuchungen may stay checked
        /// together with NichtAbbuchen, Abbuchen or AusgabeArtikel.
        /// </summary>
        private void ucbChipNurAbbuchungen_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbChipNurAufwertungen.Checked = false;
                ucbChipNurGeloeschte.Checked = false;
            } // if
        } // ucbChipNurAbbuchungen_CheckedChanged

        private void ucbChipNurGeloeschte_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbChipNurAufwertungen.Checked = false;
                ucbChipNurAbbuchungen.Checked = false;
                ucbChipNurNichtAbbuchen.Checked = false;
                ucbChipNurAbbuchen.Checked = false;
                ucbChipAusgabeArtikel.Checked = false;
            } // if
        } // ucbChipNurGeloeschte_CheckedChanged

        /// <summary>
        /// NichtAbbuchen and Abbuchen clear each other, and each also clears Aufwertungen and
        /// Geloeschte.
        /// </summary>
        private void ucbChipNurNichtAbbuchen_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbChipNurAufwertungen.Checked = false;
                ucbChipNurGeloeschte.Checked = false;
                ucbChipNurAbbuchen.Checked = false;
            } // if
        } // ucbChipNurNichtAbbuchen_CheckedChanged

        private void ucbChipNurAbbuchen_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbChipNurAufwertungen.Checked = false;
                ucbChipNurGeloeschte.Checked = false;
                ucbChipNurNichtAbbuchen.Checked = false;
            } // if
        } // ucbChipNurAbbuchen_CheckedChanged

        private void ucbChipAusgabeArtikel_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbChipNurAufwertungen.Checked = false;
                ucbChipNurGeloeschte.Checked = false;
            } // if
            // This runs on both check and uncheck, so ucbArtikelKZgrupp is usable exactly while
            // AusgabeArtikel is checked.
            ucbArtikelKZgrupp.Enabled = ((UltraCheckEditor)sender).Checked;
        } // ucbChipAusgabeArtikel_CheckedChanged

        private void rbKompArtSortNr_CheckedChanged(object sender, EventArgs e)
        {
            // The direction button is disabled while rbKompArtSortNr is checked. When another
            // radio takes the selection, this radio's unchecked event enables the button again.
            if (((RadioButton)sender).Checked)
                btnKompArtSort.Enabled = false;
            else btnKompArtSort.Enabled = true;
        } // rbKompArtSortNr_CheckedChanged

        private void btnKompArtSort_Click(object sender, EventArgs e)
        {
            // The button text is itself the sort-direction state. Any text other than
            // "Aufsteigend", including an unexpected initial one, becomes "Aufsteigend".
            if (((Button)sender).Text == "Aufsteigend")
                ((Button)sender).Text = "Absteigend";
            else ((Button)sender).Text = "Aufsteigend";
        } // btnKompArtSort_Click

        private void ucbKompArtWE_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbKompArtEK.Checked = false;
                ucbKompArtMengentabelle.Checked = false;
            }
        }

        private void ucbKompArtEK_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbKompArtWE.Checked = false;
                ucbKompArtMengentabelle.Checked = false;
            }
        }

        /// <summary>
        /// ProArbStation only clears Mengentabelle. ProDatum, by contrast, clears ProArbStation, so
        /// checking ProArbStation after ProDatum leaves both checked.
        /// </summary>
        private void ucbKompArtProArbStation_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbKompArtMengentabelle.Checked = false;
            }
        }

        private void ucbKompArtProDatum_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbKompArtProArbStation.Checked = false;
                ucbKompArtMengentabelle.Checked = false;
            }
        }

        private void ucbKompArtMengentabelle_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                // A Mengentabelle output forbids the hour-interval option and sorting by Menge or
                // Brutto, so those controls are unchecked or disabled.
                ucbStundenintervall.Checked = false;
                ucbStundenintervall.Enabled = false;
                rbKompArtSortMenge.Enabled = false;
                rbKompArtSortBrutto.Enabled = false;
                // If a sort radio that is about to be disabled was selected, the selection moves
                // to rbKompArtSortNr so no disabled option stays selected.
                if (rbKompArtSortMenge.Checked || rbKompArtSortBrutto.Checked)
                    rbKompArtSortNr.Checked = true;

                ucbKompArtWE.Checked = false;
                ucbKompArtEK.Checked = false;
                ucbKompArtProArbStation.Checked = false;
                ucbKompArtBeilagen.Checked = false;
                ucbKompArtAlleArtikel.Checked = false;
            }
            else
            {
                // Unchecking only re-enables these controls. It does not restore the previous
                // Stundenintervall check or sort choice.
                ucbStundenintervall.Enabled = true;
                rbKompArtSortMenge.Enabled = true;
                rbKompArtSortBrutto.Enabled = true;
            }
        }

        private void ucbKompArtBeilagen_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbKompArtMengentabelle.Checked = false;
                ucbKompArtAlleArtikel.Checked = false;
            }
        }

        private void ucbKompArtAlleArtikel_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbKompArtMengentabelle.Checked = false;
                ucbKompArtBeilagen.Checked = false;
            }
        }

        /// <summary>
        /// The pairing is crossed: WE clears NurSummen_EK, and EK clears NurSummen_WE.
        /// </summary>
        private void ucbKompWG_WE_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
                ucbKompWG_NurSummen_EK.Checked = false;
        }

        private void ucbKompWG_EK_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
                ucbKompWG_NurSummen_WE.Checked = false;
        }
        #endregion


        /// <summary>
        /// Datum is always stored and shown in the label, in day.month.year form with two-digit day
        /// and month. With NurLabel true, the date and time range controls are left untouched.
        /// </summary>
        private void Refresh_Kassendatum(DateTime Datum, bool NurLabel)
        {
            dtKassendatum = Datum;
            ulblKassendatum.Text = "Kassendatum: " + dtKassendatum.ToString("dd.MM.yyyy");
            if (!NurLabel)
            {
                udtDatumVon.DateTime = dtKassendatum;
                // Von and Bis are set to the same day, so the selected range is a single cash day.
                udtDatumBis.DateTime = udtDatumVon.DateTime;
                // ParseExact with only hour and minute yields 00:00 on the current date. The time
                // controls use just the time part, so together with 23:59 below the range covers
                // the whole day to the minute.
                udtZeitVon.DateTime = DateTime.ParseExact("0000", "HHmm", null);
                udtZeitBis.DateTime = DateTime.ParseExact("2359", "HHmm", null);
            } // if
        } // Refresh_Kassendatum
    } // formZENLAVIO
} // ZENLAVIO
