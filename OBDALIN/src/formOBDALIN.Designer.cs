namespace OBDALIN
{
    public partial class formOBDALIN : System.Windows.Forms.Form
    {
        private void Felder_speichern_Bonsteuerung()
        {
            // Neuanlage für Feldspeicherung im Bonsteuerungstab

            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                {
                    // -------------------------------------------------------------
                    // Reiter Rechnung
                    oJagArrayForm[iFormBonStAktiv - 1][8, i] = ultraTabPageControlFormulare.Controls["tbFormZwRg"].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][9, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerZwRg"].Text;
                    // -------------------------------------------------------------
                    // Reiter Lieferschein
                    oJagArrayForm[iFormBonStAktiv - 1][12, i] = ultraTabPageControlFormulare.Controls["tbFormLs"].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][13, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerLs"].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][14, i] = ultraTabPageControlFormulare.Controls["tbFormLsGraf"].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][15, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerLsGraf"].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][16, i] = ultraTabPageControlFormulare.Controls["tbFormFass"].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][17, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerFass"].Text;
                    // -------------------------------------------------------------
                    // Reiter Sonstige
                    oJagArrayForm[iFormBonStAktiv - 1][34, i] = ultraTabPageControlFormulare.Controls["tbFormEtik"].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][35, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerEtik"].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][37, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerBedAbr"].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][38, i] = uceFormBonSondertische.Value;
                    oJagArrayForm[iFormBonStAktiv - 1][39, i] = uceFormBonStornoArtikelOhneBon.Value;
                    oJagArrayForm[iFormBonStAktiv - 1][45, i] = uceFormBonStornoGenerell.Value;
                    oJagArrayForm[iFormBonStAktiv - 1][40, i] = uceFormMenuBusBon.Value;
                    oJagArrayForm[iFormBonStAktiv - 1][41, i] = uceFormLetzterBon.Value;
                    oJagArrayForm[iFormBonStAktiv - 1][43, i] = uceFormTerminaljournal.Value;
                    oJagArrayForm[iFormBonStAktiv - 1][50, i] = ultraTabPageControlFormulare.Controls["tbFormKombiBon"].Text;
                }
                if (i < 2)
                {
                    // -------------------------------------------------------------
                    // Reiter Rechnung
                    oJagArrayForm[iFormBonStAktiv - 1][10, i] = ultraTabPageControlFormulare.Controls["tbFormSRg_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][11, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerSRg_" + (i + 1)].Text;
                    // -------------------------------------------------------------
                    // Reiter Sonstige
                    oJagArrayForm[iFormBonStAktiv - 1][30, i] = ultraTabPageControlFormulare.Controls["tbFormBest_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][31, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerBest_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][32, i] = ultraTabPageControlFormulare.Controls["tbFormWE_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][33, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerWE_" + (i + 1)].Text;
                }
                if (i < 4)
                {
                    // -------------------------------------------------------------
                    // Reiter Rechnung
                    oJagArrayForm[iFormBonStAktiv - 1][0, i] = ultraTabPageControlFormulare.Controls["tbFormRg_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][1, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerRg_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][2, i] = ultraTabPageControlFormulare.Controls["tbFormKBon_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][3, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerKBon_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][42, i] = ultraTabPageControlFormulare.Controls["tbFormKK_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][44, i] = ultraTabPageControlFormulare.Controls["xtbFormKK_Druckbreite_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][4, i] = ultraTabPageControlFormulare.Controls["tbFormZiRg_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][5, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerZiRg_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][6, i] = ultraTabPageControlFormulare.Controls["tbFormZiRgGraf_" + (i + 1)].Text;
                    oJagArrayForm[iFormBonStAktiv - 1][7, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerZiRgGraf_" + (i + 1)].Text;
                }
                oJagArrayForm[iFormBonStAktiv - 1][18, i] = ultraTabPageControlFormulare.Controls["xtbFormAnzBon_" + chListFormBons[i]].Text;
                oJagArrayForm[iFormBonStAktiv - 1][19, i] = ultraTabPageControlFormulare.Controls["tbFormBon_" + chListFormBons[i]].Text;
                oJagArrayForm[iFormBonStAktiv - 1][20, i] = ultraTabPageControlFormulare.Controls["tbFormDruckerBon_" + chListFormBons[i]].Text;
                // Hier muß die KassenDisplay-Komponente eingesammelt werden
                oJagArrayForm[iFormBonStAktiv - 1][21, i] = ultraTabPageControlFormulare.Controls["xtbFormKDispBon_" + chListFormBons[i]].Text;
                // Hier muß die Kommunikationsart sicher eingesammelt werden
                oJagArrayForm[iFormBonStAktiv - 1][22, i] = ultraTabPageControlFormulare.Controls["tbFormKommBon_" + chListFormBons[i]].Text;
            } // for (int i = 0; i < 8; i++)
        }

        private void BonEinst_beschriften(int IndexBon)
        {
            string Sofortbon = string.Empty;
            switch (oJagArrayForm[iFormBonStAktiv - 1][23, IndexBon].ToString().ToUpper())
            {
                case "E":
                    Sofortbon = "EB ";
                    if ((bool)oJagArrayForm[iFormBonStAktiv - 1][24, IndexBon]) Sofortbon += "mit";
                    else Sofortbon += "ohne";
                    Sofortbon += " EMg";
                    break;
                case "D":
                    Sofortbon = "DB ";
                    if ((bool)oJagArrayForm[iFormBonStAktiv - 1][24, IndexBon]) Sofortbon += "mit";
                    else Sofortbon += "ohne";
                    Sofortbon += " EMg";
                    break;
                case "S":
                    Sofortbon = "SB ";
                    if ((bool)oJagArrayForm[iFormBonStAktiv - 1][25, IndexBon]) Sofortbon += "mit";
                    else Sofortbon += "ohne";
                    Sofortbon += " MgS, ";
                    switch (oJagArrayForm[iFormBonStAktiv - 1][26, IndexBon].ToString())
                    {
                        case "":
                            Sofortbon += " Gesamtbon";
                            break;
                        case "G":
                            Sofortbon += " Bon pro Gang";
                            break;
                        case "A":
                            Sofortbon += " Bon pro Artikel";
                            break;
                    }
                    break;
                case "A":
                    Sofortbon = "SBA, SB: ";
                    if ((bool)oJagArrayForm[iFormBonStAktiv - 1][27, IndexBon]) Sofortbon += "mit";
                    else Sofortbon += "ohne";
                    Sofortbon += " MgS, All.: ";
                    switch (oJagArrayForm[iFormBonStAktiv - 1][26, IndexBon].ToString())
                    {
                        case "":
                            Sofortbon += "Gesamtbon";
                            break;
                        case "G":
                            Sofortbon += "Bon pro Gang";
                            break;
                        case "A":
                            Sofortbon += "Bon pro Artikel";
                            break;
                    }
                    if ((bool)oJagArrayForm[iFormBonStAktiv - 1][25, IndexBon]) Sofortbon += " mit";
                    else Sofortbon += " ohne";
                    Sofortbon += " MgS";
                    break;
            }
            // Farbe des Kopfbons, Buchungsbons, Summenbons und Anzahlbons setzen
            switch (oJagArrayForm[iFormBonStAktiv - 1][46, IndexBon].ToString())
            {
                case "1":
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_K_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.Red;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_K_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.White;
                    break;
                case "2":
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_K_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.White;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_K_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.Black;
                    break;
                default:
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_K_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.Black;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_K_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.White;
                    break;
            } // switch (oJagArrayForm[...
            switch (oJagArrayForm[iFormBonStAktiv - 1][47, IndexBon].ToString())
            {
                case "1":
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_B_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.Red;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_B_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.White;
                    break;
                case "2":
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_B_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.White;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_B_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.Black;
                    break;
                default:
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_B_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.Black;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_B_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.White;
                    break;
            }
            switch (oJagArrayForm[iFormBonStAktiv - 1][48, IndexBon].ToString())
            {
                case "1":
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_S_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.Red;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_S_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.White;
                    break;
                case "2":
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_S_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.White;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_S_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.Black;
                    break;
                default:
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_S_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.Black;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_S_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.White;
                    break;
            }
            switch (oJagArrayForm[iFormBonStAktiv - 1][49, IndexBon].ToString())
            {
                case "1":
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_A_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.Red;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_A_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.White;
                    break;
                case "2":
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_A_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.White;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_A_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.Black;
                    break;
                default:
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_A_" + chListFormBons[IndexBon]]).Appearance.ForeColor = System.Drawing.Color.Black;
                    ((Infragistics.Win.Misc.UltraLabel)ultraTabPageControlFormulare.Controls["ulblFormBon_A_" + chListFormBons[IndexBon]]).Appearance.BackColor = System.Drawing.Color.White;
                    break;
            }
            ultraTabPageControlFormulare.Controls["ulblFormBon_" + chListFormBons[IndexBon]].Text = Sofortbon;
        } // private void BonEinst_beschriften(int IndexBon)
    }
}
