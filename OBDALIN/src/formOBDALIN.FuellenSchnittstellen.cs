/*
 * Loads the interface settings page of the form in two phases. First it reads module flags from
 * the company record and uses them to enable or disable the chip card, credit card, scale, voucher
 * and scanner groups and the options inside them; where a module is off it forces the "none"
 * choice or clears the checkboxes. Then it can reread the workstation record by its number and
 * copy that record's fields into radio buttons, combo boxes, check boxes and text boxes, plus
 * several form fields for cash drawer ports and I/O codes. The second phase tests the Enabled
 * states set in the first, so a stored workstation choice reaches only the groups the company
 * flags allow, and the two phases must stay in this order.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text.RegularExpressions; // Regex-Methoden
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using kahelp;

namespace OBDALIN
{
    public partial class formOBDALIN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the interface controls, looked up by name through ctrlSc, from help.BtrvRec. With
        /// RecordLesen true it first rereads the workstation record keyed by sWSNR; with false it
        /// uses the workstation buffer as it stands. Nothing is returned. A flag field holding
        /// non-numeric text makes Convert.ToInt32 throw, which stops the fill partway through.
        /// </summary>
        private void Felder_fuellen_Schnittstellen(bool RecordLesen)
        {
            // This radio credit option takes its enable state from bFunkKreditkarte, not from a
            // company flag. It is set before the credit group itself is enabled or disabled
            // further down.
            ctrlSc["uGroupBoxKreditkarten"].Controls["ucbSchnittKreditFunk"].Enabled = bFunkKreditkarte;

            // Each company flag becomes a boolean through Convert.ToInt32 and then
            // Convert.ToBoolean, so 0 gives false and any nonzero value, for example 1 or 2, gives
            // true. The chip group opens only when the chip module flag is set, and each reader
            // option inside is then enabled by its own sub-flag.
            if (Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip"])))
            {
                // The group is enabled explicitly here because an earlier call of this method may
                // have left it disabled.
                ctrlSc["uGroupBoxChipkarten"].Enabled = true;
                ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipEvis"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip_evis"]));
                ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipDialock"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip_dialock"]));

                ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipKabaBanzing"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip_kaba"]));
                ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipKaufmann"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip_kaufmann"]));
                ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipGantner5250"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip_gantner"]));
                ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipGantner5300"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip_gantner2"]));
                ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipDallmayr"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip_dallmayr"]));
                ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipSiemens"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip_siemens"]));
                ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipOrdercard"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip_orderc"]));

                // QuickACR follows the same pattern as the readers above. Each reader here also
                // has a matching case in the workstation chip switch further down, which picks the
                // selected button.
                ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipQuickACR"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulchip_quickacr"]));
            }
            else
            {
                ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipKeine"]).Checked = true;
                // The none option is checked before the group is disabled. The chip switch further
                // down runs only while this group is enabled, so a reader stored in the
                // workstation record is not shown when the module is off.
                ctrlSc["uGroupBoxChipkarten"].Enabled = false;
            }

            // The radio chip checkbox is reached directly through ctrlSc rather than through the
            // chip group. It depends only on its own module flag, so it can be active even when
            // the chip group is off.
            ctrlSc["ucbSchnittChipFunk"].Enabled =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulfunkch_anschl"]));

            // Room booking by radio chip needs both the radio chip flag and the hotel flag. For
            // example, radio set with hotel 0 leaves the booking option disabled.
            if (ctrlSc["ucbSchnittChipFunk"].Enabled)
            {
                ctrlSc["ucbSchnittChipFunkZiBuchen"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulhotel"]));
            }
            else
            {
                // When the radio chip module is off, both checkboxes are disabled and unchecked
                // here. The workstation load further down skips them while they are disabled, so
                // stored values cannot turn them back on.
                ctrlSc["ucbSchnittChipFunkZiBuchen"].Enabled = false;
                ((UltraCheckEditor)(ctrlSc["ucbSchnittChipFunk"])).Checked = false;
                ((UltraCheckEditor)(ctrlSc["ucbSchnittChipFunkZiBuchen"])).Checked = false;
            }

            // The credit card group uses the same pattern as the chips: the module flag opens the
            // group, and sub-flags enable the KIEW, Pepper and ELPAY options.
            if (Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulcc"])))
            {
                ctrlSc["uGroupBoxKreditkarten"].Enabled = true;
                ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditKiew"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulcc_kiew"]));
                ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditPepper"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulcc_pepper"]));
                ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditElpay"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulcc_elpay"]));
            }
            else
            {
                ((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditKeine"]).Checked = true;
                // None is forced before the group is disabled. The credit switch further down
                // checks this group's Enabled state, so a stored terminal is not applied while the
                // module is off.
                ctrlSc["uGroupBoxKreditkarten"].Enabled = false;
            }

            // Only the ChD option has its own sub-flag. The none option stays usable whenever the
            // scale group is enabled.
            if (Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulwaage"])))
            {
                ctrlSc["uGroupBoxWaage"].Enabled = true;
                ctrlSc["uGroupBoxWaage"].Controls["rbSchnittWaageChD"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulwaage_0204"]));
            }
            else
            {
                ((RadioButton)ctrlSc["uGroupBoxWaage"].Controls["rbSchnittWaageKeine"]).Checked = true;
                // A disabled scale group keeps none selected, because the scale switch further
                // down also runs only for an enabled group.
                ctrlSc["uGroupBoxWaage"].Enabled = false;
            }

            // The voucher group itself is never disabled here; each provider checkbox is enabled
            // by its own sub-flag instead. The later voucher load ANDs the stored workstation flag
            // with that checkbox's Enabled state, so a provider whose sub-flag is 0 ends up
            // unchecked even if the workstation record has it set.
            if (Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulgutschein"])))
            {
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinEguma"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulgutsch_eguma"]));
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinCasablanca"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulgscasablanca"]));
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIncert"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulgsincert"]));
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIntern"].Enabled =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulgsintern"]));
            }
            else
            {
                ((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinEguma"]).Checked = false;
                // Without the voucher module, each provider is first unchecked and then disabled,
                // one pair at a time. This gives the same effect that disabling a whole group
                // gives elsewhere, and the AND in the later load keeps them unchecked.
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinEguma"].Enabled = false;
                ((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinCasablanca"]).Checked =
                    false;
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinCasablanca"].Enabled = false;
                ((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIncert"]).Checked = false;
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIncert"].Enabled = false;
                ((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIntern"]).Checked = false;
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIntern"].Enabled = false;
            }

            // The scanner group's enable state comes straight from the module flag, with no
            // sub-flags for individual scanners.
            ctrlSc["uGroupBoxScanner"].Enabled =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Firma]["famodulscanner"]));

            // A disabled scanner group gets option 0 checked. When the group is enabled, the load
            // further down builds the button name by appending the stored scanner value as text,
            // for example 3 gives rbSchnittScanner3. A value with no button of that name finds no
            // control, and setting Checked on the result fails.
            if (ctrlSc["uGroupBoxScanner"].Enabled == false)
            {
                ((RadioButton)ctrlSc["uGroupBoxScanner"].Controls["rbSchnittScanner0"]).Checked = true;
            }

            // All the company-driven enable states above are set before the workstation record is
            // touched, so they are the same whether or not RecordLesen asks for a reread.
            if (RecordLesen)
            {
                // The workstation number goes into the key field first, and GetEqual then reads
                // the record whose key equals it. The outcome of Read is not tested here, so the
                // fill continues with whatever the buffer holds afterwards.
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapwsnr"] = sWSNR;
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz].Read(BtLib.Operation.GetEqual);
            }

            // Kassenlade
            switch (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade"]))
            {
                // Maps the stored drawer type to its radio button. There is no default branch, so
                // a value matching none of these cases leaves the previously checked button as it
                // was.
                case (int)clsKahelp.Lade.Keine:
                    ((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeKeine"]).Checked = true;
                    break;
                case (int)clsKahelp.Lade.ADS:
                    ((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeADS"]).Checked = true;
                    break;
                case (int)clsKahelp.Lade.Exe:
                    ((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerExe"]).Checked =
                        true;
                    break;
                case (int)clsKahelp.Lade.Epson:
                    ((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeEpson"]).Checked = true;
                    break;
                case (int)clsKahelp.Lade.ADS_PcCash:
                    ((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeADS_PcCash"]).Checked =
                        true;
                    break;
                case (int)clsKahelp.Lade.CashdrawerOPOS:
                    ((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerOPOS"]).Checked =
                        true;
                    break;
                case (int)clsKahelp.Lade.CashdrawerIO:
                    ((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerIO"]).Checked =
                        true;
                    break;
                case (int)clsKahelp.Lade.GigatekDT105U:
                    ((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeGigatekDT105U"]).Checked =
                        true;
                    break;
            }

            // The impulse count is shown as the field's raw text, without any numeric conversion.
            ctrlSc["uGroupBoxKassenlade"].Controls["xtbSchnittKassenladeImpulse"].Text =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapladeanzimpulse"].ToString();
            // The OPOS port names for the three drawers are kept in form fields rather than in
            // controls on this page, so they stay available to the rest of the form after this
            // method returns.
            sCashdrawerOPOS_Port1 = help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade1port"].ToString();
            sCashdrawerOPOS_Port2 = help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade2port"].ToString();
            sCashdrawerOPOS_Port3 = help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade3port"].ToString();

            ((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade1Com"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapladecom"];
            ((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade2Com"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade2com"];
            ((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade3Com"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade3com"];


            ((UltraCheckEditor)ctrlSc["uGroupBoxKassenlade"].Controls["ucbSchnittKassenladeZwang"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapladezwang"]));
            ((UltraCheckEditor)ctrlSc["uGroupBoxKassenlade"].Controls["ucbSchnittKassenladeSB_Modus"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapladeaufsbleererti"]));
            ((UltraCheckEditor)ctrlSc["uGroupBoxKassenlade"].Controls["ucbSchnittKassenladeManOeffnen"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapladeoeffnenman"]));
            ((UltraCheckEditor)ctrlSc["uGroupBoxKassenlade"].Controls["ucbSchnittKassenladeBedAbr"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapbedabrladeoeffnen"]));

            // The I/O drawer addresses, commands and expected return value are converted to int
            // here. A non-numeric field would throw at this point, after the drawer controls above
            // have already been filled.
            iCashdrawerIO_Adr1 = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade1adresse"]);
            iCashdrawerIO_Adr2 = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade2adresse"]);
            iCashdrawerIO_Adr3 = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade3adresse"]);
            iCashdrawerIO_Comm1 = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade1command"]);
            iCashdrawerIO_Comm2 = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade2command"]);
            iCashdrawerIO_Comm3 = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faplade3command"]);
            iCashdrawerIO_RetVal = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapladerueckgabewert"]);

            // Kundendisplay
            switch (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapdisplay"]))
            {
                // Maps the stored customer display type to its radio button. As with the drawers
                // there is no default, so an unmatched value keeps the current selection.
                case (int)clsKahelp.Displays.Keines:
                    ((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayKein"]).Checked = true;
                    break;
                case (int)clsKahelp.Displays.Epson:
                    ((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayEpson"]).Checked = true;
                    break;
                case (int)clsKahelp.Displays.ELO:
                    ((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayELO"]).Checked = true;
                    break;
                case (int)clsKahelp.Displays.CHD700:
                    ((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayCHD700"]).Checked = true;
                    break;
                case (int)clsKahelp.Displays.Exe:
                    ((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayExe"]).Checked = true;
                    break;
                case (int)clsKahelp.Displays.CHD300:
                    ((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayCHD300"]).Checked = true;
                    break;
            }

            ((UltraComboEditor)ctrlSc["uGroupBoxDisplay"].Controls["uceSchnittDisplayCom"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapdisplaycom"];
            ((UltraCheckEditor)ctrlSc["uGroupBoxDisplay"].Controls["ucbSchnittDisplayPreisUnterdr"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapdisplayohnepreis"]));
            ((UltraCheckEditor)ctrlSc["uGroupBoxDisplay"].Controls["ucbSchnittDisplayEpGp"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapdisplaypreisbetr"]));

            // The display text box is reached directly through ctrlSc, not through the display
            // group. The following statement colours the drop-down button red when that text is
            // non-empty and uses the form's own fore colour when it is empty, so a set text is
            // visible at a glance; for example "Hello" gives red.
            ctrlSc["tbSchnittDisplayText"].Text = help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapdisplaytext"].ToString(); // Textfeldtext

            ((UltraDropDownButton)ctrlSc["uGroupBoxDisplay"].Controls["uDropDownBtnSchnittDisplayText"])
                .Appearance.ForeColor = ctrlSc["tbSchnittDisplayText"].Text == string.Empty ? this.ForeColor : Color.Red;

            // Chipkarten
            ((UltraCheckEditor)ctrlSc["uGroupBoxChipkarten"].Controls["ucbSchnittChipEvisKundenAnzeige"]).Checked = false;
            // The Evis customer display checkbox is cleared just above, so only the
            // Evis_mitAnzeige case can check it. The switch runs only while the chip group is
            // enabled; a disabled group keeps the none choice made in the first phase.
            if (ctrlSc["uGroupBoxChipkarten"].Enabled)
            {
                // The stored chip value picks the reader button. A value with no case here leaves
                // the earlier selection unchanged.
                switch (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapchip"]))
                {
                    case (int)clsKahelp.Chipkarte.Keine:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipKeine"]).Checked = true;
                        break;
                    case (int)clsKahelp.Chipkarte.Evis:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipEvis"]).Checked = true;
                        break;
                    // Evis_mitAnzeige has no radio button of its own. It selects the Evis reader
                    // and also ticks the customer display option, so two stored values share one
                    // button and differ only in that checkbox.
                    case (int)clsKahelp.Chipkarte.Evis_mitAnzeige:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipEvis"]).Checked = true;
                        ((UltraCheckEditor)ctrlSc["uGroupBoxChipkarten"].Controls["ucbSchnittChipEvisKundenAnzeige"])
                            .Checked = true;
                        break;
                    case (int)clsKahelp.Chipkarte.Dialock:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipDialock"]).Checked = true;
                        break;
                    case (int)clsKahelp.Chipkarte.Siemens:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipSiemens"]).Checked = true;
                        break;
                    case (int)clsKahelp.Chipkarte.KABABanzing:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipKabaBanzing"]).Checked =
                            true;
                        break;
                    case (int)clsKahelp.Chipkarte.Kaufmann:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipKaufmann"]).Checked = true;
                        break;
                    case (int)clsKahelp.Chipkarte.Gantner5250:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipGantner5250"]).Checked =
                            true;
                        break;
                    case (int)clsKahelp.Chipkarte.Dallmayr:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipDallmayr"]).Checked = true;
                        break;
                    case (int)clsKahelp.Chipkarte.Ordercard:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipOrdercard"]).Checked = true;
                        break;
                    case (int)clsKahelp.Chipkarte.Gantner5300:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipGantner5300"]).Checked =
                            true;
                        break;

                    case (int)clsKahelp.Chipkarte.QuickACR:
                        ((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipQuickACR"]).Checked = true;
                        break;
                }
            }

            ((UltraCheckEditor)ctrlSc["uGroupBoxChipkarten"].Controls["ucbSchnittChipEvisPreisUmrechnen"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapchippreisumrechn"]));
            ((UltraCheckEditor)ctrlSc["uGroupBoxChipkarten"].Controls["ucbSchnittChipGantnerHKS"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapchiphks"]));
            ((UltraCheckEditor)ctrlSc["uGroupBoxChipkarten"].Controls["ucbSchnittChipKaufmannUID"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapchipnuruid"]));
            ((UltraOptionSet)ctrlSc["uGroupBoxChipkarten"].Controls["uOptionSetSchnittChipOrdercard"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapchipordercardart"];

            ((UltraComboEditor)ctrlSc["uGroupBoxChipkarten"].Controls["uceSchnittChipCom"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapchipcom"];

            // The radio chip values are loaded only while that checkbox is enabled, which depends
            // on the module flag set earlier. Otherwise both checkboxes stay unchecked as set in
            // the first phase.
            if (ctrlSc["ucbSchnittChipFunk"].Enabled)
            {
                ((UltraCheckEditor)ctrlSc["ucbSchnittChipFunk"]).Checked =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faphandychip"]));
                ((UltraCheckEditor)ctrlSc["ucbSchnittChipFunkZiBuchen"]).Checked =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faphandychipzi"]));
            }

            // Kreditkarten
            if (ctrlSc["uGroupBoxKreditkarten"].Enabled)
            {
                // This switch is reached only when the credit group is enabled. A stored value
                // with no case leaves the selection as it was, which after a disabled module is
                // the forced none.
                switch (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapcc"]))
                {
                    case (int)clsKahelp.CC.Keine:
                        ((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditKeine"]).Checked = true;
                        break;
                    case (int)clsKahelp.CC.KIEW:
                        ((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditKiew"]).Checked = true;
                        break;
                    case (int)clsKahelp.CC.Pepper:
                        ((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditPepper"]).Checked = true;
                        break;
                    case (int)clsKahelp.CC.ELPAY:
                        ((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditElpay"]).Checked = true;
                        break;
                }
            }

            ((UltraComboEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditPepperTyp"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fappepperterminaltyp"];
            // If the combo's Value is still null after the stored terminal type has been assigned,
            // the first list entry is selected instead, so some terminal type is always shown.
            if (((UltraComboEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditPepperTyp"]).Value ==
                null)
                ((UltraComboEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditPepperTyp"])
                    .SelectedIndex = 0;

            // The IP and the ELPAY client are plain text copies of their fields. These and the
            // remaining credit options, including the radio credit checkbox, are filled whether or
            // not the group or that checkbox is enabled.
            ctrlSc["uGroupBoxKreditkarten"].Controls["tbSchnittKreditPepperIP"].Text =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapccip"].ToString();
            ctrlSc["uGroupBoxKreditkarten"].Controls["xtbSchnittKreditElpayClient"].Text =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapelpayclient"].ToString();
            ((UltraCheckEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["ucbSchnittKreditBK"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapbk"]));
            ((UltraComboEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditCom"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapcccom"];
            ((UltraCheckEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["ucbSchnittKreditFunk"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["faphandycc"]));

            // Waage
            if (ctrlSc["uGroupBoxWaage"].Enabled)
            {
                // The scale switch runs only while the scale group is enabled. The COM port and
                // price limit combos after it are filled in either case. The voucher and scanner
                // values are loaded next under the rules described for their enable steps.
                switch (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapwaage"]))
                {
                    case (int)clsKahelp.Waage.Keine:
                        ((RadioButton)ctrlSc["uGroupBoxWaage"].Controls["rbSchnittWaageKeine"]).Checked = true;
                        break;
                    case (int)clsKahelp.Waage.ChD:
                        ((RadioButton)ctrlSc["uGroupBoxWaage"].Controls["rbSchnittWaageChD"]).Checked = true;
                        break;
                }
            }

            ((UltraComboEditor)ctrlSc["uGroupBoxWaage"].Controls["uceSchnittWaageCom"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapwaagecom"];
            ((UltraComboEditor)ctrlSc["uGroupBoxWaage"].Controls["uceSchnittWaagePreisobergrenze"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapwaageprobergrenze"];

            // Gutscheine
            ((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinEguma"]).Checked =
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinEguma"].Enabled &&
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapgutschein"]));
            ((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinCasablanca"]).Checked =
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinCasablanca"].Enabled &&
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapgscasablanca"]));
            ((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIncert"]).Checked =
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIncert"].Enabled &&
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapgsincert"]));
            ((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIntern"]).Checked =
                ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIntern"].Enabled &&
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapgsintern"]));

            // Scanner
            if (ctrlSc["uGroupBoxScanner"].Enabled)
            {
                ((RadioButton)ctrlSc["uGroupBoxScanner"].Controls["rbSchnittScanner" +
                                                                  help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapscanner"]
                                                                      .ToString()]).Checked = true;
                ((UltraCheckEditor)ctrlSc["uGroupBoxScanner"].Controls["ucbSchnittScannerPreisProKg"]).Checked =
                    Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapscannerpreisprokg"]));
            }

            // Schlüssel
            switch (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapschluessel"]))
            {
                // The key lock settings are not gated by any company flag and are always loaded
                // from the workstation record. Here too there is no default branch, so an
                // unmatched value keeps the current radio selection.
                case (int)clsKahelp.Schluessel.Keine:
                    ((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossKein"]).Checked = true;
                    break;
                case (int)clsKahelp.Schluessel.JK2000:
                    ((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossJK2000"]).Checked = true;
                    break;
                case (int)clsKahelp.Schluessel.ADS:
                    ((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossADS"]).Checked = true;
                    break;
                case (int)clsKahelp.Schluessel.Steingress:
                    ((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossSteingress"]).Checked = true;
                    break;
                case (int)clsKahelp.Schluessel.AddimatASSI:
                    ((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossAddimatASSI"]).Checked = true;
                    break;
                case (int)clsKahelp.Schluessel.WMFneu:
                    ((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossWMFneu"]).Checked = true;
                    break;
                case (int)clsKahelp.Schluessel.Dialock:
                    ((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossDialock"]).Checked = true;
                    break;

                // TMR900 is the last lock type handled. The COM port and the automatic logoff and
                // manual logon checkboxes that follow are loaded regardless of which lock type was
                // matched.
                case (int)clsKahelp.Schluessel.TMR900:
                    ((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossTMR900"]).Checked = true;
                    break;
            }

            ((UltraComboEditor)ctrlSc["uGroupBoxSchloss"].Controls["uceSchnittSchlossCom"]).Value =
                help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapschluesselcom"];
            ((UltraCheckEditor)ctrlSc["uGroupBoxSchloss"].Controls["ucbSchnittSchlossAutomAbm"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapschluesselautoab"]));
            ((UltraCheckEditor)ctrlSc["uGroupBoxSchloss"].Controls["ucbSchnittSchlossManAnm"]).Checked =
                Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Arbeitsplatz]["fapmanuellanmelden"]));
        }
    }
}
