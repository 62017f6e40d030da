/*
 * Fills the form's pick lists from database tables. The grids are refreshed first, then combo
 * editors and checkable popup list views each get one entry per row of a SELECT. Every query
 * section follows one pattern built on shared form state: sSQL holds the text, the shared cmd runs
 * it, and the shared _dr reader is walked row by row and closed. A per-section try/catch reports
 * PsqlException or any other exception through help.log before the next section runs. Because cmd
 * and _dr are shared, the sections must run one after another, and each must close its reader
 * before the next query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinListView;

namespace ZENLAVIO
{
    public partial class formZENLAVIO : Form
    {
        #region Auswahllisten füllen
        /// <summary>
        /// On a repeated call the four list views keep their controls and event handlers and only
        /// have their items cleared. The combo editors get Items.Add calls with no clear in this
        /// method.
        /// </summary>
        private void Auswahllisten_fuellen()
        {

            #region Pick-Lists der Grids füllen
            // These five refresh calls run first and sit outside any try block, so an exception
            // from them leaves this method before any list below is filled.
            ultraGridArtikel_refresh();
            ultraGridTischGr_refresh();
            ultraGridKarten_refresh();
            ultraGridKartei_refresh();
            ultraGridWS_refresh();
            #region Bediener
            uceBediener.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            uceBediener.DropDownListWidth = -1;
            // The table name is the help.DB_NameEX_BD string followed by "lorvoro". Rows come
            // sorted by bdsqlkurz, and the name column is trimmed on the server.
            sSQL = "SELECT bdsqlkurz, RTRIM(bdsqlname) FROM " + help.DB_NameEX_BD + "lorvoro ORDER BY bdsqlkurz";
            // A failure in this block is shown as a message box and the method carries on with the
            // next section, so this combo keeps whatever rows were added before the error.
            try
            {
                // Parameters are cleared because cmd is reused by every section and none of these
                // queries takes any.
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                // If an exception is thrown while reading, the finally below closes the reader.
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The item value is the raw column 0 object, and the display text joins both
                    // columns, so a row (12, "Bar") is shown as "12 - Bar" but stored under 12.
                    uceBediener.Items.Add(_dr.GetValue(0), _dr.GetValue(0) + " - " + _dr.GetValue(1));
                }
                // Closing on the success path lets the next section run its query on the same cmd.
                _dr.Close();
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            catch (System.Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            finally { if (_dr != null && !_dr.IsClosed) _dr.Close(); }
            #endregion
            #region Warengruppenhauptnummern
            uceWgHaupt.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            uceWgHaupt.DropDownListWidth = -1;
            // Same pattern as the operator list, but the table name gets the help.DB_NameEX_AR
            // string in front.
            sSQL = "SELECT whnr, RTRIM(whbez) FROM " + help.DB_NameEX_AR + "kawhsql ORDER BY whnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    uceWgHaupt.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                _dr.Close();
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            catch (System.Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            finally { if (_dr != null && !_dr.IsClosed) _dr.Close(); }
            #endregion
            #region Warengruppen
            uceWG.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            uceWG.DropDownListWidth = -1;
            // The third column wgmwkz is read only to show it in the label.
            sSQL = "SELECT wgnr, RTRIM(wgbez), wgmwkz FROM " + help.DB_NameEX_AR + "kawgsql ORDER BY wgnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // For a row (10, "Getränke", 1) the text becomes "10 - Getränke (MwSt 1)",
                    // while the stored value is still only wgnr.
                    uceWG.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (MwSt " + _dr.GetValue(2).ToString() + ")");
                }
                _dr.Close();
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            catch (System.Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            finally { if (_dr != null && !_dr.IsClosed) _dr.Close(); }
            #endregion
            #region Betriebe
            uceBetriebe.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            uceBetriebe.DropDownListWidth = -1;
            // Here the table name kabesql is used as written, with no help string in front;
            // kazasql further down is used the same way.
            sSQL = "SELECT besqlnr, RTRIM(besqlbez) FROM kabesql ORDER BY besqlnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    uceBetriebe.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                _dr.Close();
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            catch (System.Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            finally { if (_dr != null && !_dr.IsClosed) _dr.Close(); }
            #endregion
            #region Lagerorte
            uceLagerVon.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            uceLagerAuf.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            uceLagerVon.DropDownListWidth = -1;
            uceLagerAuf.DropDownListWidth = -1;
            // A blank entry with an empty-string value and a fixed entry 0 "0 - Hauptlager" go
            // into both combos ahead of the database rows. That makes index 0 the blank entry and
            // index 1 the fixed entry.
            uceLagerVon.Items.Add(string.Empty, string.Empty);
            uceLagerAuf.Items.Add(string.Empty, string.Empty);
            uceLagerVon.Items.Add(0, "0 - Hauptlager");
            uceLagerAuf.Items.Add(0, "0 - Hauptlager");
            sSQL = "SELECT lasqlnr, RTRIM(lasqlbez) FROM " + help.DB_NameEX_AR + "kalasql ORDER BY lasqlnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // Every row goes into both combos, so their entries stay identical and in the
                    // same order.
                    uceLagerVon.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                    uceLagerAuf.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                _dr.Close();
                // Index 0 starts both combos on the blank entry. This runs only when the query
                // succeeds, since it is inside the try.
                uceLagerVon.SelectedIndex = 0;
                uceLagerAuf.SelectedIndex = 0;
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            catch (System.Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            finally { if (_dr != null && !_dr.IsClosed) _dr.Close(); }
            #endregion
            #region Inventurkonten
            // The list view is created only once, so the three event handlers are attached a
            // single time; a later call just clears the items.
            if (ulvIK == null)
            {
                ulvIK = new UltraListView();
                ulvIK.View = UltraListViewStyle.List;
                ulvIK.ViewSettingsList.MultiColumn = false;
                ulvIK.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
                ulvIK.ViewSettingsList.ImageSize = Size.Empty;
                ulvIK.Appearance.ForeColor = uDropDownBtnIK.Appearance.ForeColor;
                ulvIK.ItemActivating += new ItemActivatingEventHandler(ulvIK_ItemActivating);
                ulvIK.Leave += new EventHandler(ulvIK_Leave);
                ulvIK.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvIK_ItemCheckStateChanged);
            }
            else
            {
                ulvIK.Items.Clear();
            }
            // Height starts at 20 for the head item and grows by 20 for each further item; it is
            // capped further down.
            ulvIK.Width = 220;
            ulvIK.Height = 20;
            // The head item has a null key, so it never matches the key checks below and stays at
            // index 0, which every Items[0] access relies on.
            ulvIK.Items.Add(null, "Alle / keine");
            ulvIK.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;
            sSQL = "SELECT RTRIM(kikurz), RTRIM(kibez), RTRIM(kiart) FROM " + help.DB_NameEX_KI + "kakisql ORDER BY kikurz";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The trimmed kikurz becomes the item key, and the label reads "kurz - bez
                    // (art)". The keys that come from the table decide which built-in entries are
                    // added later.
                    ulvIK.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString() + " (" + _dr.GetValue(2).ToString() + ")");
                    ulvIK.Height = ulvIK.Height + 20;
                }
                _dr.Close();
                // The eight flags record which of the fixed keys already came from the table. Each
                // built-in entry below is then added only when no table row has that key, so no
                // key appears twice.
                bool bAI = false;
                bool bBS = false;
                bool bEV = false;
                bool bPE = false;
                bool bKU = false;
                bool bBR = false;
                bool bSC = false;
                bool bVW = false;
                foreach (UltraListViewItem item in ulvIK.Items)
                {
                    if (item.Key == "AI") { bAI = true; }
                    else if (item.Key == "BS") { bBS = true; }
                    else if (item.Key == "EV") { bEV = true; }
                    else if (item.Key == "PE") { bPE = true; }
                    else if (item.Key == "KU") { bKU = true; }
                    else if (item.Key == "BR") { bBR = true; }
                    else if (item.Key == "SC") { bSC = true; }
                    else if (item.Key == "VW") { bVW = true; }
                }
                // bSB_Modus picks the word used in the built-in labels: "Konto" when true,
                // otherwise "Tisch", giving for example "All inclusive (Tisch  998)".
                string sTabelle = bSB_Modus ? "Konto" : "Tisch";
                if (bAI == false) { ulvIK.Items.Add("AI", "All inclusive (" + sTabelle + "  998)"); ulvIK.Height = ulvIK.Height + 20; }
                if (bBS == false) { ulvIK.Items.Add("BS", "Besprechung (" + sTabelle + "  991)"); ulvIK.Height = ulvIK.Height + 20; }
                if (bEV == false) { ulvIK.Items.Add("EV", "Eigenverbrauch (" + sTabelle + "  993)"); ulvIK.Height = ulvIK.Height + 20; }
                if (bPE == false) { ulvIK.Items.Add("PE", "Personal (" + sTabelle + "  992)"); ulvIK.Height = ulvIK.Height + 20; }
                if (bKU == false) { ulvIK.Items.Add("KU", "Küchenfassung (" + sTabelle + "  996)"); ulvIK.Height = ulvIK.Height + 20; }
                if (bBR == false) { ulvIK.Items.Add("BR", "Bruch (" + sTabelle + "  994)"); ulvIK.Height = ulvIK.Height + 20; }
                if (bSC == false) { ulvIK.Items.Add("SC", "Schwund (" + sTabelle + "  999)"); ulvIK.Height = ulvIK.Height + 20; }
                if (bVW == false) { ulvIK.Items.Add("VW", "Verdorbene Waren (" + sTabelle + "  990)"); ulvIK.Height = ulvIK.Height + 20; }
                // The head item is set unchecked here, whereas the other three list views check
                // theirs.
                ulvIK.Items[0].CheckState = CheckState.Unchecked;
                // The cap of 240 equals twelve 20-pixel rows. With two table rows and none of the
                // fixed keys, the height is 20 + 2×20 + 8×20 = 220 and is kept. With four such
                // rows it would reach 260 and is cut to 240.
                if (ulvIK.Height > 240) ulvIK.Height = 240;
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            catch (System.Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            finally { if (_dr != null && !_dr.IsClosed) _dr.Close(); }
            // These assignments sit after the try, so the popup is wired even when the query
            // failed; the list then holds only what was added before the error.
            this.upccIK.PopupControl = ulvIK;
            uDropDownBtnIK.PopupItemProvider = upccIK;
            #endregion
            #region Inventurlager
            // Built once like the accounts list, with its own three handlers, and only cleared on
            // later calls.
            if (ulvLager == null)
            {
                ulvLager = new UltraListView();
                ulvLager.View = UltraListViewStyle.List;
                ulvLager.ViewSettingsList.MultiColumn = false;
                ulvLager.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
                ulvLager.ViewSettingsList.ImageSize = Size.Empty;
                ulvLager.Appearance.ForeColor = uDropDownBtnIK.Appearance.ForeColor;
                ulvLager.ItemActivating += new ItemActivatingEventHandler(ulvLager_ItemActivating);
                ulvLager.Leave += new EventHandler(ulvLager_Leave);
                ulvLager.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvLager_ItemCheckStateChanged);
            }
            else
            {
                ulvLager.Items.Clear();
            }
            // No query feeds this list: it holds the head item plus seven fixed one-letter keys,
            // has a fixed height of 140, and starts with the head item checked.
            ulvLager.Width = 200;
            ulvLager.Height = 140;
            ulvLager.Items.Add(null, "Alle / keine");
            ulvLager.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;
            ulvLager.Items.Add("B", "Bonierungen (B)");
            ulvLager.Items.Add("T", "Schanktransfer (T)");
            ulvLager.Items.Add("W", "Wareneingänge (W)");
            ulvLager.Items.Add("U", "Umbuchungen intern (U)");
            ulvLager.Items.Add("F", "Fassungen (F)");
            ulvLager.Items.Add("K", "Differenzenkorrekturen (K)");
            ulvLager.Items.Add("M", "Manuelle Korrekturen (M)");
            ulvLager.Items[0].CheckState = CheckState.Checked;
            this.upccLager.PopupControl = ulvLager;
            uDropDownBtnLager.PopupItemProvider = upccLager;
            #endregion
            #region Motive
            if (ulvMotive == null)
            {
                ulvMotive = new UltraListView();
                ulvMotive.View = UltraListViewStyle.List;
                ulvMotive.ViewSettingsList.MultiColumn = false;
                ulvMotive.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
                ulvMotive.ViewSettingsList.ImageSize = Size.Empty;
                ulvMotive.Appearance.ForeColor = uDropDownBtnZA.Appearance.ForeColor;
                ulvMotive.ItemActivating += new ItemActivatingEventHandler(ulvMotive_ItemActivating);
                ulvMotive.Leave += new EventHandler(ulvMotive_Leave);
                ulvMotive.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvMotive_ItemCheckStateChanged);
            }
            else
            {
                ulvMotive.Items.Clear();
            }
            // Width follows uDropDownBtnZA. Height grows by 20 for each motive row, and no upper
            // limit is applied to this list.
            ulvMotive.Width = uDropDownBtnZA.Width;
            ulvMotive.Height = 20;
            ulvMotive.Items.Add(null, "Alle / keine");
            ulvMotive.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;
            // Rows are ordered by the motive text, not by motivid, so the list appears
            // alphabetical.
            sSQL = "SELECT motivid, RTRIM(motiv) FROM " + help.DB_NameEX_GA + "kagasqlmotive ORDER BY motiv";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // GetString needs both columns to hold strings. A NULL or non-string value
                    // makes it throw; the generic catch then shows the error, and the items added
                    // so far stay in the list.
                    ulvMotive.Items.Add(_dr.GetString(0), _dr.GetString(1));
                    ulvMotive.Height = ulvMotive.Height + 20;
                }
                _dr.Close();
                // The head item is checked only after all rows have loaded; when the query fails,
                // this line is skipped.
                ulvMotive.Items[0].CheckState = CheckState.Checked;
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            catch (System.Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            finally { if (_dr != null && !_dr.IsClosed) _dr.Close(); }
            // Wiring happens outside the try, so the popup is attached whether or not the motive
            // query succeeded.
            this.upccMotive.PopupControl = ulvMotive;
            uDropDownBtnMotive.PopupItemProvider = upccMotive;
            #endregion
            #region Zeiterfassungsart
            // Same create-once pattern as the other list views, with ZA-specific handlers.
            if (ulvZA == null)
            {
                ulvZA = new UltraListView();
                ulvZA.View = UltraListViewStyle.List;
                ulvZA.ViewSettingsList.MultiColumn = false;
                ulvZA.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
                ulvZA.ViewSettingsList.ImageSize = Size.Empty;
                ulvZA.Appearance.ForeColor = uDropDownBtnZA.Appearance.ForeColor;
                ulvZA.ItemActivating += new ItemActivatingEventHandler(ulvZA_ItemActivating);
                ulvZA.Leave += new EventHandler(ulvZA_Leave);
                ulvZA.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvZA_ItemCheckStateChanged);
            }
            else
            {
                ulvZA.Items.Clear();
            }
            // Width and height follow the same rules as the motive list, including growth with no
            // cap.
            ulvZA.Width = uDropDownBtnZA.Width;
            ulvZA.Height = 20;
            ulvZA.Items.Add(null, "Alle / keine");
            ulvZA.Items[0].Appearance.FontData.Bold = DefaultableBoolean.True;
            sSQL = "SELECT RTRIM(zakurz), RTRIM(zabez) FROM kazasql ORDER BY zakurz";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The key is the trimmed zakurz, and the label joins the short code and
                    // description with " - ".
                    ulvZA.Items.Add(_dr.GetString(0), _dr.GetString(0) + " - " + _dr.GetString(1));
                    ulvZA.Height = ulvZA.Height + 20;
                }
                _dr.Close();
                // As with the motives, the head item is checked only when all rows were read
                // without an error.
                ulvZA.Items[0].CheckState = CheckState.Checked;
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            catch (System.Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            finally { if (_dr != null && !_dr.IsClosed) _dr.Close(); }
            // Attached after the try, so the drop-down works even when the query failed.
            this.upccZA.PopupControl = ulvZA;
            uDropDownBtnZA.PopupItemProvider = upccZA;
            #endregion
            #region Chipkartengruppen
            uceChipGruppen.ValueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            uceChipGruppen.DropDownListWidth = -1;
            // The table name gets the help.DB_NameEX_CD string in front, and entries use the same
            // "nr - name" label as the earlier combos.
            sSQL = "SELECT cgnr, RTRIM(cgname) FROM " + help.DB_NameEX_CD + "kacgsql ORDER BY cgnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The value stored is cgnr as read, while the display text is its string form
                    // joined with the trimmed name.
                    uceChipGruppen.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                _dr.Close();
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            catch (System.Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.T00_GENERAL, ex, MessageBoxButtons.OK); }
            finally { if (_dr != null && !_dr.IsClosed) _dr.Close(); }
            #endregion
            #endregion
        }
        #endregion
    }
}
