/*
 * Copies the current settings of the main form's filter controls into the 94-slot object array
 * oArrayFilter, passes that array to a formZENLAVIOfilter dialog, and after the dialog closes
 * calls FilterLaden if the dialog reports a filter ID. The steps run in a fixed order: the folder
 * path length is checked first, then the array is prepared, then the slots are filled. Two length
 * checks can abort while the slots are being filled, and in that case the dialog never opens. The
 * array is a form field, so one instance is reused on every click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;

using System.Data.SqlClient;



namespace ZENLAVIO
{
#region " *************      ZENLAVIO                *********************** "
public partial class formZENLAVIO : Form
{

    private void filtereinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
    {

    // The path is checked before the array is touched, so aborting here leaves the previous
    // contents of oArrayFilter in place. The last argument to the message box is 5000 when
    // bAusgabeAlsProtKette is set and 0 otherwise.
    if (folderBrowserDialog1.SelectedPath.Length > 128) {
      help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAPR_BI1_REV1, "Pfad für BMF-Journal ist zu lang (max. 128 Stellen)", MessageBoxButtons.OK, (bAusgabeAlsProtKette ? Convert.ToUInt16(5000) : Convert.ToUInt16(0)));
      rb2BMF.Focus();
      return;
    }


    // The array is created on the first call only, with indices 0 through 93. Later calls reset
    // every slot to null, so no value from an earlier click survives into this run.
    if (oArrayFilter == null) {
      oArrayFilter = new object[94];
    } else {
      Array.Clear(oArrayFilter, 0, oArrayFilter.GetLength(0));
    }

    #region " ***** Besorge Filtertabelle *** "
    oArrayFilter[0] = ucbDatumGrupp.Checked;
    oArrayFilter[1] = udtZeitVon.DateTime;
    oArrayFilter[2] = udtZeitBis.DateTime;
    oArrayFilter[3] = ucbUhrzeitAnfangEndeDatum.Checked;
    oArrayFilter[4] = uceWochentag.SelectedIndex;
    oArrayFilter[5] = tbBediener.Text;
    oArrayFilter[6] = tbCommis.Text;
    oArrayFilter[7] = ucbUebung.Checked;
    oArrayFilter[8] = tbArtikel.Text;
    oArrayFilter[9] = tbArtikelKZ.Text;
    oArrayFilter[10] = ucbArtikelKZgrupp.Checked;
      
    oArrayFilter[11] = tbWG.Text;
    oArrayFilter[12] = tbEAN.Text;
    oArrayFilter[13] = tbTisch.Text;
    oArrayFilter[14] = tbTischgruppen.Text;
    oArrayFilter[15] = ucbTischgruppeGrupp.Checked;


    oArrayFilter[16] = tbBonRgNr.Text;

    oArrayFilter[17] = String.Empty;
    // The selected cards are joined with line breaks, and Remove then strips the last two
    // characters, which is the trailing Windows line break. For example, cards "A" and "B" give
    // "A\r\nB\r\n" and end up as "A\r\nB". If no card is selected, the slot stays an empty string.
    if(sListKarten.Count > 0) {
      for(int i=0;i<sListKarten.Count;i++) {
        oArrayFilter[17] += sListKarten[i] + System.Environment.NewLine;
      }
      oArrayFilter[17] = oArrayFilter[17].ToString().Remove(oArrayFilter[17].ToString().Length - 2);

      // The 256-character limit counts the separating line breaks as well. Returning here leaves
      // slots 0 through 17 filled and all later slots still null.
      if (oArrayFilter[17].ToString().Length > 256)
      {
        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAPR_BI1_REV1, "Es wurden zuviele Karten ausgewählt - Speicherüberschreitung", System.Windows.Forms.MessageBoxButtons.OK);
        uDropDownBtnKarten.Focus();
        return;
      }

    }

    oArrayFilter[18] = tbKasse.Text;
    oArrayFilter[19] = tbBetrieb.Text;

    oArrayFilter[20] = uceLagerVon.Value.ToString();
    oArrayFilter[21] = uceLagerAuf.Value.ToString();

    oArrayFilter[22] = String.Empty;

    // The item at index 0 is always skipped. Every other checked item contributes its Key plus a
    // line break, and unlike slot 17 the final line break is kept.
    foreach(Infragistics.Win.UltraWinListView.UltraListViewItem ulvSubItem in ulvIK.Items) {
      if(ulvSubItem.Index == 0) {
        continue;
      }
      if (ulvSubItem.CheckState != CheckState.Checked) { continue; }
      oArrayFilter[22] += ulvSubItem.Key + System.Environment.NewLine;
    }
    // The limit is checked after the whole string is built. As with the card check, returning here
    // leaves slots from 23 onward unset.
    if (oArrayFilter[22].ToString().Length > 256)
    {
      help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAPR_BI1_REV1, "Es wurden zuviele Interne Konten ausgewählt - Speicherüberschreitung", System.Windows.Forms.MessageBoxButtons.OK);
      uDropDownBtnIK.Focus();
      return;
    }
    oArrayFilter[23] = ucbIKGrupp.Checked;

    oArrayFilter[24] = tbPreis.Text;
    oArrayFilter[25] = tbPreisebene.Text;
    oArrayFilter[26] = tbKartei.Text;
    oArrayFilter[27] = tbZimmer.Text;
    oArrayFilter[28] = tbGastnummer.Text;
    oArrayFilter[29] = xtbStunden.Text;
    // The radio buttons are tested in sequence, so if more than one were checked the last match
    // would win. If none is checked, slot 30 remains null from the reset. The values 0 to 14
    // follow the order of these lines.
    if(rb2AlleBons.Checked) { oArrayFilter[30] = 0; }
    if(rb2Minusbons.Checked) { oArrayFilter[30] = 1;  }
    if(rb2Stornos.Checked) { oArrayFilter[30] = 2; }
    if (rb2Preisaenderungen.Checked) { oArrayFilter[30] = 3; }
    if (rb2Zimmer.Checked) { oArrayFilter[30] = 4; }
    if (rb2Sammeltisch.Checked) { oArrayFilter[30] = 5; }
    if (rb2Lager.Checked) { oArrayFilter[30] = 6; }
    if (rb2Abverkauf.Checked) { oArrayFilter[30] = 7; }
    if (rb2Rg.Checked) { oArrayFilter[30] = 8; }
    if (rb2RgPos.Checked) { oArrayFilter[30] = 9; }
    if (rb2Chipdetails.Checked) { oArrayFilter[30] = 10; }
    if (rb2Chipgruppen.Checked) { oArrayFilter[30] = 11; }
    if (rb2BMF.Checked) { oArrayFilter[30] = 12; }
    if (rb2CC_Kiew.Checked) { oArrayFilter[30] = 13; }
    if (rb2Gaeste.Checked) { oArrayFilter[30] = 14; }
    oArrayFilter[31] = ucb2ZimmerGrupp.Checked;
    oArrayFilter[32] = ucb2SammeltischGrupp.Checked;

    oArrayFilter[33] = String.Empty;
    bool nichtAlleAngezeigt = false;
    // This first pass only looks for an item after index 0 that is Unchecked. If every such item
    // is checked, slot 33 stays an empty string and the key list is never built.
    foreach(Infragistics.Win.UltraWinListView.UltraListViewItem ulvSubItem in ulvLager.Items) {
      if(ulvSubItem.Index == 0) {
        continue;
      }
      if(ulvSubItem.CheckState == CheckState.Unchecked) {
        nichtAlleAngezeigt = true;
        break;
      }
    }
    if(nichtAlleAngezeigt) {
      // Keys are collected only when at least one item was found unchecked. Each collected key
      // keeps its trailing line break.
      foreach(Infragistics.Win.UltraWinListView.UltraListViewItem ulvSubItem in ulvLager.Items) {
        if(ulvSubItem.Index == 0) {
          continue;
        }
        if (ulvSubItem.CheckState != CheckState.Checked) { continue; }
        oArrayFilter[33] += ulvSubItem.Key + System.Environment.NewLine;
      }
    }

    oArrayFilter[34] = ucb2Rg_Positionen.Checked;
    oArrayFilter[35] = ucb2Rg_Namen.Checked;
    oArrayFilter[36] = ucb2RgPosRg.Checked;
    oArrayFilter[37] = ucb2RgPosLi.Checked;
    oArrayFilter[38] = ucb2RgPosSRg.Checked;
    oArrayFilter[39] = folderBrowserDialog1.SelectedPath;

    oArrayFilter[40] = String.Empty;
    // The flag is reset before it is reused, so the result of the storage-list scan cannot carry
    // over into this scan of ulvZA.
    nichtAlleAngezeigt = false;
    foreach(Infragistics.Win.UltraWinListView.UltraListViewItem ulvSubItem in ulvZA.Items) {
      if(ulvSubItem.Index == 0) {
        continue;
      }
      if(ulvSubItem.CheckState == CheckState.Unchecked) {
        nichtAlleAngezeigt = true;
        break;
      }
    }
    // This works like slot 33. An empty string results when every item after index 0 is checked;
    // otherwise slot 40 receives the checked keys, each followed by a line break.
    if(nichtAlleAngezeigt) {
      foreach(Infragistics.Win.UltraWinListView.UltraListViewItem ulvSubItem in ulvZA.Items) {
        if(ulvSubItem.Index == 0) {
          continue;
        }
        if (ulvSubItem.CheckState != CheckState.Checked) { continue; }
        oArrayFilter[40] += ulvSubItem.Key + System.Environment.NewLine;
      }
    }

    oArrayFilter[41] = tbChipGruppe.Text;
    oArrayFilter[42] = tbChipBenutzerNr.Text;
    oArrayFilter[43] = tbChipPersonalNr.Text;
    oArrayFilter[44] = tbChipSerienNr.Text;
    oArrayFilter[45] = tbChipPreisKat.Text;
    oArrayFilter[46] = tbChipBenutzerKat.Text;
    oArrayFilter[47] = tbChipKostenstelle.Text;
    oArrayFilter[48] = ucbChipNurAufwertungen.Checked;
    oArrayFilter[49] = ucbChipNurAbbuchungen.Checked;
    oArrayFilter[50] = ucbChipNurGeloeschte.Checked;
    oArrayFilter[51] = ucbChipNurNichtAbbuchen.Checked;
    oArrayFilter[52] = ucbChipNurAbbuchen.Checked;
    oArrayFilter[53] = ucbChipAusgabeChip.Checked;
    oArrayFilter[54] = ucbChipAusgabeArtikel.Checked;

    oArrayFilter[55] = ucb3Kassenbon.Checked;
    oArrayFilter[56] = ucb3Kredit.Checked;
    oArrayFilter[57] = ucb3Debit.Checked;
    oArrayFilter[58] = ucb3Schankbediener.Checked;

    oArrayFilter[59] = ucb4BS.Checked;
    oArrayFilter[60] = ucb4PE.Checked;
    oArrayFilter[61] = ucb4EV.Checked;
    oArrayFilter[62] = ucb4KU.Checked;
    oArrayFilter[63] = ucb4AI.Checked;
    oArrayFilter[64] = ucb4VW.Checked;
    oArrayFilter[65] = ucb4BR.Checked;
    oArrayFilter[66] = ucb4SC.Checked;
    oArrayFilter[67] = ucb4FA.Checked;
    oArrayFilter[68] = ucb4UmsNeutral.Checked;
    oArrayFilter[69] = ucb4NurUmsNeutral.Checked;
    oArrayFilter[70] = ucb4NurPauschal.Checked;

    // If none of these buttons is checked, slot 71 stays null. Otherwise it holds 0 to 3, and a
    // later checked button overrides an earlier one.
    if (rb5chron.Checked)
    {
      oArrayFilter[71] = 0;
    }
    if (rb5kompArtikel.Checked)
    {
      oArrayFilter[71] = 1;
    }
    if (rb5kompWG.Checked)
    {
      oArrayFilter[71] = 2;
    }
    if(rb5NurSummen.Checked) {
      oArrayFilter[71] = 3;
    }



    // Slot 72 combines the sort column with the sort direction. The column gives 0, 1 or 2, and 10
    // is added whenever the button text is not exactly "Aufsteigend". For example, sorting by
    // Menge while the button shows any other text gives 11. If no sort radio button is checked,
    // the slot stays null.
    if (rbKompArtSortNr.Checked)
    {
      if(btnKompArtSort.Text == "Aufsteigend") {
        oArrayFilter[72] = 0;
      }else {
        oArrayFilter[72] = 10;
      }
    }
    if (rbKompArtSortMenge.Checked)
    {
      if(btnKompArtSort.Text == "Aufsteigend") {
        oArrayFilter[72] = 1;
      }else {
        oArrayFilter[72] = 11;
      }
    }
    if (rbKompArtSortBrutto.Checked)
    {
      if(btnKompArtSort.Text == "Aufsteigend") {
        oArrayFilter[72] = 2;
      }else {
        oArrayFilter[72] = 12;
      }
    }

    oArrayFilter[73] = ucbKompArtWE.Checked;
    oArrayFilter[74] = ucbKompArtEK.Checked;
    oArrayFilter[75] = ucbKompArtProArbStation.Checked;
    oArrayFilter[76] = ucbKompArtMengentabelle.Checked;
    // Double.Parse uses the current culture. Text it cannot read throws an exception at this
    // point, after the earlier slots are filled and before the dialog opens.
    oArrayFilter[77] = Double.Parse(xtbKompArtSaldosteuer.Text);

    oArrayFilter[78] = ucbKompWG_NurSummen_WE.Checked;
    oArrayFilter[79] = ucbKompWG_NurSummen_EK.Checked;
    oArrayFilter[80] = ucbKompWG_NurSummen_ProArbStation.Checked;

    oArrayFilter[81] = ucb5GrafBeil.Checked;

    oArrayFilter[82] = ucb5Diagramm.Checked;

    oArrayFilter[83] = rbAusgabeBildschirm.Checked;

    oArrayFilter[84] = ucbChipAndere_ZA_beruecksichtigen.Checked;

    oArrayFilter[85] = ucbBonNrGrupp.Checked;

    oArrayFilter[86] = tbWgHaupt.Text; // tbWgHaupt

    oArrayFilter[87] = ucb5kompWGgrupp.Checked;

    oArrayFilter[88] = ucbBedGrupp.Checked;

    oArrayFilter[89] = ucbKompArtBeilagen.Checked;


    // Artikelmotive
    oArrayFilter[90] = String.Empty;
    // The motif selection is built the same way as slot 22: index 0 is skipped and each checked
    // Key is followed by a line break.
    foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulvSubItem in ulvMotive.Items)
    {
      if (ulvSubItem.Index == 0)
      {
        continue;
      }
      if (ulvSubItem.CheckState != CheckState.Checked) { continue; }
      oArrayFilter[90] += ulvSubItem.Key + System.Environment.NewLine;
    }

    oArrayFilter[91] = ucb2PLZ_grupp.Checked;
    oArrayFilter[92] = ucb2Stornogrund.Checked;

    oArrayFilter[93] = ucbKompArtAlleArtikel.Checked;
    #endregion // " ***** Besorge Filtertabelle *** "

    // ******** mit Filtertabelle - Form öffnen (alle Params sind nun gesetzt) *************
    formZENLAVIOfilter filter = new formZENLAVIOfilter(oArrayFilter);
    // ShowDialog blocks until the dialog closes, so iFilterLadenID is read only after the user has
    // finished with the dialog.
    filter.ShowDialog();

    // A value of 0 means there is nothing to load. Any other value is handed to FilterLaden, which
    // loads the filter with that ID.
    if(filter.iFilterLadenID == 0) { return; }

    FilterLaden(filter.iFilterLadenID);

    }
  }
#endregion


}
