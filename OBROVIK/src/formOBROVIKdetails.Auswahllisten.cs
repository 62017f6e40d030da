/*
 * Fills the selection lists of the details form from database tables: branches, product groups,
 * storage locations, suppliers, condition days, colour groups, discount levels, active-substance
 * groups, recipes and price levels. Auswahllisten_fuellen works through these sections in a fixed
 * order. All of them share the command cmd, the reader _dr and the string sSQL, and the field
 * tabCtrl is reused to reach controls that are spread over several tab pages by name. Most
 * sections have their own try/catch, so a failing table shows a message box and the next section
 * still runs; errors outside those blocks reach the outer catch and skip every remaining section.
 * A list typically gets fixed leading entries, then one entry per database row, then a default
 * selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;

namespace OBROVIK
{
    public partial class formOBROVIKdetails : Form
    {
         /// <summary>
         /// Combo box entries are appended on every call; only the discount and active-substance
         /// list views are cleared before they are refilled.
         /// </summary>
         private void Auswahllisten_fuellen()
        {
            // The outer handler catches what the section handlers do not cover: the grid
            // refreshes, the product-group query, the condition-day setup, the recipe visibility
            // and the price-level defaults. Once it catches, every section after the failing one
            // is skipped.
            try
            {
                #region Artikel
                // Both grid refreshes run first and outside any section handler, so an exception
                // from either of them skips all list filling below.
                ultraGridArtikel_refresh();
                ultraGridKarten_refresh();
                #endregion
                #region Filialen
                // The branch list is filled only when both the central-branch flag and the article
                // export/import flag are set; in every other case the current branch becomes 0.
                if ((formOBROVIK.bFilialverwZentrale) && (formOBROVIK.bFilialverwArtikelExportImport))
                {
                    uceFiliale.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                    try
                    {
                        // Sets the connection on the shared command; the later sections reuse cmd
                        // without assigning Connection again.
                        cmd.Connection = formOBROVIK._con;
                        // Unlike most later queries, kabesql is addressed without a database-name
                        // prefix.
                        sSQL = "SELECT besqlnr, RTRIM(besqlbez) FROM kabesql ORDER BY besqlnr";
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        _dr = cmd.ExecuteReader();
                        while (_dr.Read())
                        {
                            // The value is the branch number and the text is "number - name"; for
                            // example, row (3, "Nord") gives value 3 and text "3 - Nord".
                            uceFiliale.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                            // The item just added is the last one, so Count - 1 addresses it; for
                            // the branch equal to iBetriebsZuordnung the text becomes, for
                            // example, "3 - Nord (diese Filiale)".
                            if (Convert.ToInt32(_dr.GetValue(0)) == formOBROVIK.iBetriebsZuordnung) uceFiliale.Items[uceFiliale.Items.Count - 1].DisplayText += " (diese Filiale)";
                        }
                        // Closed before the next section reuses cmd and _dr for another query.
                        _dr.Close();
                    }
                    catch (PsqlException e)
                    {
                        // Database errors and other errors are reported separately through
                        // help.log; in both cases the branch query ends and the default selection
                        // below still runs.
                        formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obvaro,
                                                               e,
                                                               MessageBoxButtons.OK);
                    }
                    catch (Exception e)
                    {
                        formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obvaro,
                                                           e,
                                                           MessageBoxButtons.OK);
                    }
                    // Runs after the reader was closed or the error was shown, so a default is
                    // chosen even when the query failed and the list is empty or partial.
                    if ((formOBROVIK.bFilialverwZentrale) && (formOBROVIK.bFilialverwArtikelExportImport))
                    {
                        // Selects the own branch by value; when that leaves Value null and the
                        // list has entries, the first branch is taken instead.
                        uceFiliale.Value = formOBROVIK.iBetriebsZuordnung;
                        if (uceFiliale.Value == null && uceFiliale.Items.Count > 0) uceFiliale.SelectedIndex = 0;
                        // iFilialeAktuell holds the selected branch number, or 0 when the list
                        // stayed empty.
                        if (uceFiliale.Value != null) iFilialeAktuell = Convert.ToInt32(uceFiliale.Value);
                        else iFilialeAktuell = 0;
                    }
                }
                else
                {
                    // Without branch management the current branch is 0.
                    iFilialeAktuell = 0;
                }
                #endregion
                #region Warengruppen
                // uceWG1 gets no blank entry. uceWG2 and the ten combos ucePauschWG_0 to
                // ucePauschWG_9 start with an entry of value 0 and empty text, so they can be left
                // unset.
                uceWG1.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                uceWG2.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                uceWG2.Items.Add(0, string.Empty);
                ucePauschWG_0.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePauschWG_1.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePauschWG_2.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePauschWG_3.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePauschWG_4.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePauschWG_5.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePauschWG_6.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePauschWG_7.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePauschWG_8.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePauschWG_9.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePauschWG_0.Items.Add(0, string.Empty);
                ucePauschWG_1.Items.Add(0, string.Empty);
                ucePauschWG_2.Items.Add(0, string.Empty);
                ucePauschWG_3.Items.Add(0, string.Empty);
                ucePauschWG_4.Items.Add(0, string.Empty);
                ucePauschWG_5.Items.Add(0, string.Empty);
                ucePauschWG_6.Items.Add(0, string.Empty);
                ucePauschWG_7.Items.Add(0, string.Empty);
                ucePauschWG_8.Items.Add(0, string.Empty);
                ucePauschWG_9.Items.Add(0, string.Empty);
                // Product groups are read in group-number order with the article database prefix;
                // each row yields number, trimmed name and VAT code. This section has no try/catch
                // of its own, so a failure here goes to the outer handler and skips storage,
                // suppliers and everything after.
                sSQL = "SELECT wgnr, RTRIM(wgbez), wgmwkz FROM " + formOBROVIK.help.DB_NameEX_AR + "kawgsql ORDER BY wgnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // Each of the twelve combos receives the same entry: the group number as value
                    // and "number - name (MwSt code)" as text; for example, (5, "Brot", 1) gives
                    // "5 - Brot (MwSt 1)".
                    uceWG1.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    uceWG2.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    ucePauschWG_0.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    ucePauschWG_1.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    ucePauschWG_2.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    ucePauschWG_3.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    ucePauschWG_4.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    ucePauschWG_5.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    ucePauschWG_6.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    ucePauschWG_7.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    ucePauschWG_8.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                    ucePauschWG_9.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                }
                _dr.Close();
                // Index 0 is the blank entry added above, so the second product group starts
                // unset.
                uceWG2.SelectedIndex = 0;
                #endregion
                #region Lager
                // The fixed storage combo starts with a blank entry, whose value is an empty
                // string, followed by the main storage "0 - Hauptlager" with value 0.
                uceBestLagerFix.Items.Add(string.Empty, string.Empty);
                uceBestLagerFix.Items.Add(0, "0 - Hauptlager");
                // Recipe storage combos are named uceRezLager_ plus the index. Indexes 0 to 14 are
                // looked up on the first recipe tab page and index 15 onwards on the second, so
                // tabCtrl is switched at 0 and at 15. A name not found on the page returns null,
                // and the following Items call then throws.
                for (int i = 0; i < _form.iMaxRezepturen; i++)
                {
                    if (i == 0) tabCtrl = ultraTabPageControlRezeptur1;
                    if (i == 15) tabCtrl = ultraTabPageControlRezeptur2;
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)tabCtrl.Controls["uceRezLager_" + i]).Items.Add(string.Empty, string.Empty);
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)tabCtrl.Controls["uceRezLager_" + i]).Items.Add(0, "0 - Hauptlager");
                }
                try
                {
                    // Storage locations are read in number order. Each row is used for labels on
                    // the stock and correction tabs, for the fixed storage combo and for every
                    // recipe storage combo.
                    sSQL = "SELECT lasqlnr, RTRIM(lasqlbez) FROM " + formOBROVIK.help.DB_NameEX_AR + "kalasql ORDER BY lasqlnr";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    _dr = cmd.ExecuteReader();
                    while (_dr.Read())
                    {
                        iLager = Convert.ToInt32(_dr.GetValue(0));
                        // Only numbers from 1 to MaxLager - 1 get labels and a fixed-storage
                        // entry; 0 is already in the fixed list as the main storage.
                        if (iLager > 0 && iLager < formOBROVIK.help.MaxLager)
                        {
                            // Labels are spread over three tab pages by number: 1 to 9 on the
                            // first, 10 to 19 on the second, and 20 and above on the third. For
                            // example, storage 12 sets label ulblBestLager_12 on
                            // ultraTabPageControlBest2 to "12 - name".
                            if (iLager < 10) tabCtrl = ultraTabPageControlBest1;
                            if (iLager >= 10 && iLager < 20) tabCtrl = ultraTabPageControlBest2;
                            if (iLager >= 20) tabCtrl = ultraTabPageControlBest3;
                            tabCtrl.Controls["ulblBestLager_" + _dr.GetValue(0).ToString()].Text = _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString();
                            uceBestLagerFix.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                            // The correction tabs use the same three-way split, with label names
                            // ulblKorrLager_ plus the storage number.
                            if (iLager < 10) tabCtrl = ultraTabPageControlKorr1;
                            if (iLager >= 10 && iLager < 20) tabCtrl = ultraTabPageControlKorr2;
                            if (iLager >= 20) tabCtrl = ultraTabPageControlKorr3;
                            tabCtrl.Controls["ulblKorrLager_" + _dr.GetValue(0).ToString()].Text = _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString();
                        }
                        // tabCtrl may point to a stock or correction page after the block above,
                        // so it is reset to the first recipe page before the recipe loop. This
                        // loop runs for every row, including numbers outside the range checked
                        // above.
                        tabCtrl = ultraTabPageControlRezeptur1;
                        for (int i = 0; i < _form.iMaxRezepturen; i++)
                        {
                            if (i == 15) tabCtrl = ultraTabPageControlRezeptur2;
                            ((Infragistics.Win.UltraWinEditors.UltraComboEditor)tabCtrl.Controls["uceRezLager_" + i]).Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                        }
                    }
                    _dr.Close();
                    // Index 0 is the blank entry in the fixed combo and in each recipe storage
                    // combo. The recipe unit combos are also set to their first entry, using the
                    // same page split at index 15.
                    uceBestLagerFix.SelectedIndex = 0;
                    tabCtrl = ultraTabPageControlRezeptur1;
                    for (int i = 0; i < _form.iMaxRezepturen; i++)
                    {
                        if (i == 15) tabCtrl = ultraTabPageControlRezeptur2;
                        ((Infragistics.Win.UltraWinEditors.UltraComboEditor)tabCtrl.Controls["uceRezEinh_" + i]).SelectedIndex = 0;
                        ((Infragistics.Win.UltraWinEditors.UltraComboEditor)tabCtrl.Controls["uceRezLager_" + i]).SelectedIndex = 0;
                    }
                }
                catch (PsqlException e)
                {
                    // After a storage error the supplier and later sections still run.
                    formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obvaro,
                                                           e,
                                                           MessageBoxButtons.OK);
                }
                catch (Exception e)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obvaro,
                                                       e,
                                                       MessageBoxButtons.OK);
                }
                #endregion
                #region Lieferanten
                // Each supplier combo uceLief_0 onwards on the supplier page starts with value 0
                // and empty text.
                for (int i = 0; i < _form.iMaxLieferanten; i++)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlLieferanten.Controls["uceLief_" + i]).ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlLieferanten.Controls["uceLief_" + i]).Items.Add(0, string.Empty);
                }
                try
                {
                    // Suppliers are read with the supplier database prefix, ordered by number;
                    // every row is added to each supplier combo as "number - name".
                    sSQL = "SELECT lisqlnr, RTRIM(lisqlname) FROM " + formOBROVIK.help.DB_NameEX_LI + "dalnenor ORDER BY lisqlnr";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    _dr = cmd.ExecuteReader();
                    while (_dr.Read())
                    {
                        for (int i = 0; i < _form.iMaxLieferanten; i++)
                        {
                            ((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlLieferanten.Controls["uceLief_" + i]).Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                        }
                    }
                    _dr.Close();
                }
                catch (PsqlException e)
                {
                    // A supplier error leaves the combos with whatever entries were added before
                    // it occurred.
                    formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obvaro,
                                                           e,
                                                           MessageBoxButtons.OK);
                }
                catch (Exception e)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obvaro,
                                                       e,
                                                       MessageBoxButtons.OK);
                }
                // This sits outside the try, so even after a failed query each supplier combo is
                // set to its first entry, the blank one.
                for (int i = 0; i < _form.iMaxLieferanten; i++)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlLieferanten.Controls["uceLief_" + i]).SelectedIndex = 0;
                }
                #endregion
                #region Konditionen
                // No items are added to the condition-day combos in this method; only their
                // display style is set and their first existing entry selected.
                for (int i = 0; i < _form.iMaxKonditionen; i++)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlKonditionen.Controls["uceKondTag_" + i]).ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlKonditionen.Controls["uceKondTag_" + i]).SelectedIndex = 0;
                }
                #endregion
                #region Farben
                try
                {
                    // Reads the single row with id 1. Its 37 columns hold one number per colour
                    // group in the order space, 0 to 9, a to z, matching uceFarbgruppen items 0 to
                    // 36.
                    sSQL = "SELECT untergruppe_space, untergruppe_0, untergruppe_1, untergruppe_2, untergruppe_3, untergruppe_4, untergruppe_5, untergruppe_6, untergruppe_7, untergruppe_8, untergruppe_9, untergruppe_a, untergruppe_b, untergruppe_c, untergruppe_d, untergruppe_e, untergruppe_f, untergruppe_g, untergruppe_h, untergruppe_i, untergruppe_j, untergruppe_k, untergruppe_l, untergruppe_m, untergruppe_n, untergruppe_o, untergruppe_p, untergruppe_q, untergruppe_r, untergruppe_s, untergruppe_t, untergruppe_u, untergruppe_v, untergruppe_w, untergruppe_x, untergruppe_y, untergruppe_z FROM " + formOBROVIK.help.DB_NameEX_AR + "obvarofarben WHERE id = 1";
                    cmd.Parameters.Clear();
                    cmd.CommandText = sSQL;
                    _dr = cmd.ExecuteReader();
                    // The result of Read is not checked; if there is no row, the GetInt32 calls
                    // below throw and the catch shows the error.
                    _dr.Read();

                    // Each stored number is a row index into oArrayColors: column 1 of that row
                    // gives the back colour and column 2 the fore colour of the item at the same
                    // position. For example, a value of 4 in column 0 colours item 0 with
                    // oArrayColors[4,1] and oArrayColors[4,2]. An index outside the array throws
                    // and jumps to the catch.
                    uceFarbgruppen.Items[0].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(0), 1]; uceFarbgruppen.Items[0].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(0), 2];
                    uceFarbgruppen.Items[1].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(1), 1]; uceFarbgruppen.Items[1].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(1), 2];
                    uceFarbgruppen.Items[2].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(2), 1]; uceFarbgruppen.Items[2].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(2), 2];
                    uceFarbgruppen.Items[3].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(3), 1]; uceFarbgruppen.Items[3].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(3), 2];
                    uceFarbgruppen.Items[4].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(4), 1]; uceFarbgruppen.Items[4].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(4), 2];
                    uceFarbgruppen.Items[5].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(5), 1]; uceFarbgruppen.Items[5].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(5), 2];
                    uceFarbgruppen.Items[6].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(6), 1]; uceFarbgruppen.Items[6].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(6), 2];
                    uceFarbgruppen.Items[7].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(7), 1]; uceFarbgruppen.Items[7].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(7), 2];
                    uceFarbgruppen.Items[8].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(8), 1]; uceFarbgruppen.Items[8].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(8), 2];
                    uceFarbgruppen.Items[9].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(9), 1]; uceFarbgruppen.Items[9].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(9), 2];
                    uceFarbgruppen.Items[10].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(10), 1]; uceFarbgruppen.Items[10].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(10), 2];
                    uceFarbgruppen.Items[11].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(11), 1]; uceFarbgruppen.Items[11].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(11), 2];
                    uceFarbgruppen.Items[12].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(12), 1]; uceFarbgruppen.Items[12].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(12), 2];
                    uceFarbgruppen.Items[13].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(13), 1]; uceFarbgruppen.Items[13].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(13), 2];
                    uceFarbgruppen.Items[14].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(14), 1]; uceFarbgruppen.Items[14].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(14), 2];
                    uceFarbgruppen.Items[15].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(15), 1]; uceFarbgruppen.Items[15].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(15), 2];
                    uceFarbgruppen.Items[16].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(16), 1]; uceFarbgruppen.Items[16].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(16), 2];
                    uceFarbgruppen.Items[17].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(17), 1]; uceFarbgruppen.Items[17].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(17), 2];
                    uceFarbgruppen.Items[18].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(18), 1]; uceFarbgruppen.Items[18].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(18), 2];
                    uceFarbgruppen.Items[19].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(19), 1]; uceFarbgruppen.Items[19].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(19), 2];
                    uceFarbgruppen.Items[20].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(20), 1]; uceFarbgruppen.Items[20].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(20), 2];
                    uceFarbgruppen.Items[21].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(21), 1]; uceFarbgruppen.Items[21].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(21), 2];
                    uceFarbgruppen.Items[22].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(22), 1]; uceFarbgruppen.Items[22].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(22), 2];
                    uceFarbgruppen.Items[23].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(23), 1]; uceFarbgruppen.Items[23].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(23), 2];
                    uceFarbgruppen.Items[24].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(24), 1]; uceFarbgruppen.Items[24].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(24), 2];
                    uceFarbgruppen.Items[25].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(25), 1]; uceFarbgruppen.Items[25].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(25), 2];
                    uceFarbgruppen.Items[26].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(26), 1]; uceFarbgruppen.Items[26].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(26), 2];
                    uceFarbgruppen.Items[27].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(27), 1]; uceFarbgruppen.Items[27].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(27), 2];
                    uceFarbgruppen.Items[28].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(28), 1]; uceFarbgruppen.Items[28].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(28), 2];
                    uceFarbgruppen.Items[29].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(29), 1]; uceFarbgruppen.Items[29].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(29), 2];
                    uceFarbgruppen.Items[30].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(30), 1]; uceFarbgruppen.Items[30].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(30), 2];
                    uceFarbgruppen.Items[31].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(31), 1]; uceFarbgruppen.Items[31].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(31), 2];
                    uceFarbgruppen.Items[32].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(32), 1]; uceFarbgruppen.Items[32].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(32), 2];
                    uceFarbgruppen.Items[33].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(33), 1]; uceFarbgruppen.Items[33].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(33), 2];
                    uceFarbgruppen.Items[34].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(34), 1]; uceFarbgruppen.Items[34].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(34), 2];
                    uceFarbgruppen.Items[35].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(35), 1]; uceFarbgruppen.Items[35].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(35), 2];
                    uceFarbgruppen.Items[36].Appearance.BackColor = (Color)oArrayColors[_dr.GetInt32(36), 1]; uceFarbgruppen.Items[36].Appearance.ForeColor = (Color)oArrayColors[_dr.GetInt32(36), 2];

                    _dr.Close();
                }
                catch (PsqlException e)
                {
                    formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obvaro,
                                                           e,
                                                           MessageBoxButtons.OK);
                }
                catch (Exception e)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obvaro,
                                                       e,
                                                       MessageBoxButtons.OK);
                }
                finally
                {
                    // The reader stays open when an exception happened before Close, so it is
                    // closed here before later sections reuse _dr.
                    if (_dr != null && !_dr.IsClosed) _dr.Close();
                }
                #endregion
                #region Preisebenen Rabatt
                // The discount popup list is built on the first call only: single column,
                // checkboxes, no images. Its three event handlers are attached only then. Later
                // calls just clear the items, so handlers are never attached twice.
                if (ulvRabatt == null)
                {
                    ulvRabatt = new Infragistics.Win.UltraWinListView.UltraListView();
                    ulvRabatt.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SingleColumn;
                    ulvRabatt.ViewSettingsList.MultiColumn = false;
                    ulvRabatt.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
                    ulvRabatt.ViewSettingsList.ImageSize = System.Drawing.Size.Empty;
                    // Width and text colour follow the discount drop-down button.
                    ulvRabatt.Width = uDropDownBtnRabatt.Width;
                    ulvRabatt.Appearance.ForeColor = uDropDownBtnRabatt.Appearance.ForeColor;
                    ulvRabatt.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler(ulv_ItemActivating);
                    ulvRabatt.Leave += new System.EventHandler(ulv_Leave);
                    ulvRabatt.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(ulvRabatt_ItemCheckStateChanged);
                }
                else
                {
                    ulvRabatt.Items.Clear();
                }
                // The tooltip is created once and kept for later calls.
                if (tooltipRabatt == null) tooltipRabatt = new ToolTip();
                // Height grows by 20 per item: 20 for the "Alle / keine" entry plus 20 per
                // discount row, so three rows give 80.
                ulvRabatt.Height = 20;
                // The first entry has key null and is shown in bold.
                ulvRabatt.Items.Add(null, "Alle / keine");
                ulvRabatt.Items[0].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                try
                {
                    // Discount levels are read from kafaxsql without a database prefix, ordered by
                    // line number.
                    sSQL = "SELECT faxzeilennr, faxrabattgruppe FROM kafaxsql ORDER by faxzeilennr";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    _dr = cmd.ExecuteReader();
                    while (_dr.Read())
                    {
                        // The key is the line number as text. The discount is converted to double
                        // and shown with two decimals and thousands grouping in the current
                        // culture; for example, 12.5 gives "12.50%" under an English culture. A
                        // database null makes the conversion throw.
                        ulvRabatt.Items.Add(_dr.GetValue(0).ToString(), Convert.ToDouble(_dr.GetValue(1)).ToString("#,0.00") + "%");
                        ulvRabatt.Height += 20;
                    }
                    _dr.Close();
                    // The first entry starts unchecked. The popup is connected to the button only
                    // after the query succeeded, so a failure on the first call leaves the button
                    // without a popup.
                    ulvRabatt.Items[0].CheckState = CheckState.Unchecked;
                    upccRabatt.PopupControl = ulvRabatt;
                    uDropDownBtnRabatt.PopupItemProvider = upccRabatt;
                }
                catch (PsqlException e)
                {
                    formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obvaro,
                                                           e,
                                                           MessageBoxButtons.OK);
                }
                catch (Exception e)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obvaro,
                                                       e,
                                                       MessageBoxButtons.OK);
                }
                #endregion
                #region Wirkstoffgruppen
                // The active-substance list follows the same build-once, clear-later pattern as
                // the discount list, with its own check-state handler.
                if (ulvWS == null)
                {
                    ulvWS = new Infragistics.Win.UltraWinListView.UltraListView();
                    ulvWS.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SingleColumn;
                    ulvWS.ViewSettingsList.MultiColumn = false;
                    ulvWS.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
                    ulvWS.ViewSettingsList.ImageSize = System.Drawing.Size.Empty;
                    // Width and colour are taken from the discount button, not from the
                    // active-substance button.
                    ulvWS.Width = uDropDownBtnRabatt.Width;
                    ulvWS.Appearance.ForeColor = uDropDownBtnRabatt.Appearance.ForeColor;
                    ulvWS.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler(ulv_ItemActivating);
                    ulvWS.Leave += new System.EventHandler(ulv_Leave);
                    ulvWS.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(ulvWS_ItemCheckStateChanged);
                }
                else
                {
                    ulvWS.Items.Clear();
                }
                if (tooltipWS == null) tooltipWS = new ToolTip();
                // Starts at 20 for the "Alle / keine" entry and grows by 20 for each group row
                // read below.
                ulvWS.Height = 20;
                ulvWS.Items.Add(null, "Alle / keine");
                ulvWS.Items[0].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                try
                {
                    // Groups are read with the FAP database prefix, ordered by group number; each
                    // row becomes key "number" and text "number - name".
                    sSQL = "SELECT fapwsnr, RTRIM(fapbez) FROM " + formOBROVIK.help.DB_NameEX_FAP + "kafapsql ORDER BY fapwsnr";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    _dr = cmd.ExecuteReader();
                    while (_dr.Read())
                    {
                        ulvWS.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0) + " - " + _dr.GetValue(1));
                        ulvWS.Height += 20;
                    }
                    _dr.Close();
                    ulvWS.Items[0].CheckState = CheckState.Unchecked;
                    // Connected to uDropDownBtnBestWS only when the query succeeded.
                    upccWS.PopupControl = ulvWS;
                    uDropDownBtnBestWS.PopupItemProvider = upccWS;
                }
                catch (PsqlException e)
                {
                    formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obvaro,
                                                           e,
                                                           MessageBoxButtons.OK);
                }
                catch (Exception e)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obvaro,
                                                       e,
                                                       MessageBoxButtons.OK);
                }
                #endregion
                #region Rezepturen Rezepturwechsel
                // The flag stays false from here until the first recipe entry has been selected
                // below.
                bUceRezRezepturValueChanged = false;
                uceRezRezeptur.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                // Value 0 stands for the standard recipe in both recipe lists.
                uceRezRezeptur.Items.Add(0, "Standard");
                uceRezRezepturKopieren.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                // The copy-target list has two extra entries before Standard: value -2 with empty
                // text, and value -1 labelled "alle anderen Rezepturen".
                uceRezRezepturKopieren.Items.Add(-2, string.Empty);
                uceRezRezepturKopieren.Items.Add(-1, "alle anderen Rezepturen");
                uceRezRezepturKopieren.Items.Add(0, "Standard");
                try
                {
                    // Recipes are read from kaarrzsql in number order and appear in both lists as
                    // "number - name".
                    sSQL = "SELECT arrzrezeptnr, RTRIM(arrzbez) FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarrzsql ORDER BY arrzrezeptnr";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    _dr = cmd.ExecuteReader();
                    while (_dr.Read())
                    {
                        uceRezRezeptur.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                        uceRezRezepturKopieren.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                    }
                    _dr.Close();
                }
                catch (PsqlException e)
                {
                    formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obvaro,
                                                           e,
                                                           MessageBoxButtons.OK);
                }
                catch (Exception e)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obvaro,
                                                       e,
                                                       MessageBoxButtons.OK);
                }
                // Selecting index 0 picks Standard, which is always the first entry of this list.
                uceRezRezeptur.SelectedIndex = 0;
                bUceRezRezepturValueChanged = true;
                // All recipe switching and copy controls are shown only when at least one recipe
                // exists besides Standard, that is when Count > 1. If the query failed, only
                // Standard is listed and they stay hidden.
                rbRezStandard.Visible = (uceRezRezeptur.Items.Count > 1);
                rbRezWS.Visible = (uceRezRezeptur.Items.Count > 1);
                ucbRezStandardWennLeer.Visible = (uceRezRezeptur.Items.Count > 1);
                uceRezRezeptur.Visible = (uceRezRezeptur.Items.Count > 1);
                ulblRezRezepturen.Visible = (uceRezRezeptur.Items.Count > 1);
                uceRezRezeptur.Visible = (uceRezRezeptur.Items.Count > 1);
                btnRezKopieren.Visible = (uceRezRezeptur.Items.Count > 1);
                uceRezRezepturKopieren.Visible = (uceRezRezeptur.Items.Count > 1);
                ulblRezRezepturen2.Visible = (uceRezRezeptur.Items.Count > 1);
                ulblRezRezeptur.Visible = (uceRezRezeptur.Items.Count > 1);
                #endregion
                #region Preisebenen Plattenetiketten
                // No items are added to the price-level combos in this method; their first
                // existing entry is selected.
                uceBeilPreisebene.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                uceBeilPreisebene.SelectedIndex = 0;
                #endregion
                #region Preisebenen Preisebenenumschaltung
                ucePreisebeneUmschalten.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                ucePreisebeneUmschalten.SelectedIndex = 0;
                #endregion
            }
            catch (PsqlException e)
            {
                // Errors reaching this point are reported with the same table value and an OK-only
                // message box, and no later section runs.
                formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obvaro,
                                                       e,
                                                       MessageBoxButtons.OK);
            }
            catch (Exception e)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obvaro,
                                                   e,
                                                   MessageBoxButtons.OK);
            }
        }
    }
}
