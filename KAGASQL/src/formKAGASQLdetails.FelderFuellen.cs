/*
 * Loads one guest record into the detail form and handles the form's helper actions: motive
 * toggling, checks for duplicate short codes and chip numbers, place lookup, card reading and the
 * back/forward button states. Felder_fuellen first confirms through the shared Btrieve record that
 * the short code still exists. It then counts the guest's motives and builds a single SQL
 * statement whose column list grows with that count, and copies each column into the controls by
 * fixed position. The SQL methods all reuse the form-level sSQL, cmd and _dr. Each call therefore
 * overwrites the previous command text and parameters and must close its reader before the next
 * one runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using BtLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using KACDSQL;
using Ordercard;

namespace KAGASQL
{
    public partial class formKAGASQLdetails : Form
    {
        /// <summary>
        /// Takes the short code to load as its argument, but the Btrieve existence check reads
        /// sKurzbez instead. On any Btrieve or general error it returns before touching the
        /// controls.
        /// </summary>
        private void Felder_fuellen(String Kurzbezeichnung)
        {
            Int32 iMaxMotive = 0;

            try
            {
                formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagasql]["gasqlkurz"] = sKurzbez;
                // A non-zero status from GetEqual means the key was not found. In that case the
                // form is put back into non-new mode, formKAGASQL.bRefresh is set and nothing is
                // loaded.
                if (formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagasql].Read(BtLib.Operation.GetEqual) != 0)
                {
                    formKAGASQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAGASQL, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    SetToStatusNeu(false);
                    formKAGASQL.bRefresh = true;
                    return;
                }
            }
            catch (BtLib.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                return;
            }

            #region Ermittlung max. Motive

            // If the count query below fails, the error is shown and iMaxMotive stays 0. Loading
            // then continues without any motive columns.
            iMaxMotive = 0;

            sSQL = "SELECT COUNT(gamosqlmotiv) FROM " + formKAGASQL.help.DB_NameEX_GA +
                "kagamosql " +
                "WHERE gamosqlkurz = ?";

            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("KurzBez", PsqlDbType.NVarChar).Value = Kurzbezeichnung;
                _dr = cmd.ExecuteReader();
                // COUNT always yields exactly one row, so HasRows only guards the read; a guest
                // with no motives gives 0.
                _dr.Read();
                if (_dr.HasRows) iMaxMotive = _dr.GetInt32(0);
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
            }

            #endregion

            // Builds a result row with fixed positions 0 to 44: the sSpaltennamen columns
            // (skipping indices 6, 8, 19, 21 and 23), the two kaketisql sums, and five
            // discount-group/discount pairs. The pairs come from kagarasql rows 1 to 5. The remark
            // comes from the left-joined kagabemsql row, and the birthdate is last. The reading
            // loop below depends on this order, so any column added or moved here shifts every
            // later GetValue index.
            sSQL = "SELECT RTRIM(" +
                sSpaltennamen[0, 0] + "), RTRIM(" +
                sSpaltennamen[1, 0] + "), RTRIM(" +
                sSpaltennamen[2, 0] + "), RTRIM(" +
                sSpaltennamen[3, 0] + "), RTRIM(" +
                sSpaltennamen[4, 0] + "), RTRIM(" +
                sSpaltennamen[5, 0] + "), RTRIM(" +
                sSpaltennamen[7, 0] + "), RTRIM(" +
                sSpaltennamen[9, 0] +
                "), RTRIM(" +
                sSpaltennamen[10, 0] + "), RTRIM(" +
                sSpaltennamen[11, 0] + "), RTRIM(" +
                sSpaltennamen[12, 0] + "), RTRIM(" +
                sSpaltennamen[13, 0] + "), RTRIM(" +
                sSpaltennamen[14, 0] + "), RTRIM(" +
                sSpaltennamen[15, 0] + "), RTRIM(" +
                sSpaltennamen[16, 0] + "), RTRIM(" +
                sSpaltennamen[17, 0] + "), RTRIM(" +
                sSpaltennamen[18, 0] + "), " +
                sSpaltennamen[20, 0] + ", CAST(" +
                sSpaltennamen[22, 0] + " AS BIGINT), " +
                "gasqlverrechnet, " +
                "(SELECT SUM(ketisqlsutisch) FROM kaketisql WHERE ketisqltinr = gasqltinrka AND ketisqlke != 9999), " +
                "(SELECT SUM(ketisqlsutisch) FROM kaketisql WHERE ketisqltinr = gasqltinrka AND ketisqlke = 9999), RTRIM(" +
                sSpaltennamen[24, 0] + "), " +
                sSpaltennamen[25, 0] + ", " +
                sSpaltennamen[26, 0] + ", " +
                sSpaltennamen[27, 0] + ", " +
                sSpaltennamen[28, 0] + ", " +
                sSpaltennamen[29, 0] + ", CAST(" +
                sSpaltennamen[30, 0] + " AS INTEGER), CAST(" +
                sSpaltennamen[31, 0] + " AS BIT), CAST(" +
                sSpaltennamen[32, 0] + " AS BIT), " +
                sSpaltennamen[33, 0] + ", " +
                sSpaltennamen[34, 0] + ", " +
                "CAST((SELECT kagarasql.garasqlrabwg FROM " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE kagarasql.garasqlkurz = ? AND kagarasql.garasqlzeilennr = 1) AS INTEGER), " +
                "CAST((SELECT kagarasql.garasqlrab FROM " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE kagarasql.garasqlkurz = ? AND kagarasql.garasqlzeilennr = 1) AS INTEGER), " +
                "CAST((SELECT kagarasql.garasqlrabwg FROM " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE kagarasql.garasqlkurz = ? AND kagarasql.garasqlzeilennr = 2) AS INTEGER), " +
                "CAST((SELECT kagarasql.garasqlrab FROM " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE kagarasql.garasqlkurz = ? AND kagarasql.garasqlzeilennr = 2) AS INTEGER), " +
                "CAST((SELECT kagarasql.garasqlrabwg FROM " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE kagarasql.garasqlkurz = ? AND kagarasql.garasqlzeilennr = 3) AS INTEGER), " +
                "CAST((SELECT kagarasql.garasqlrab FROM " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE kagarasql.garasqlkurz = ? AND kagarasql.garasqlzeilennr = 3) AS INTEGER), " +
                "CAST((SELECT kagarasql.garasqlrabwg FROM " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE kagarasql.garasqlkurz = ? AND kagarasql.garasqlzeilennr = 4) AS INTEGER), " +
                "CAST((SELECT kagarasql.garasqlrab FROM " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE kagarasql.garasqlkurz = ? AND kagarasql.garasqlzeilennr = 4) AS INTEGER), " +
                "CAST((SELECT kagarasql.garasqlrabwg FROM " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE kagarasql.garasqlkurz = ? AND kagarasql.garasqlzeilennr = 5) AS INTEGER), " +
                "CAST((SELECT kagarasql.garasqlrab FROM " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE kagarasql.garasqlkurz = ? AND kagarasql.garasqlzeilennr = 5) AS INTEGER), " +
                "ISNULL(kagabemsql.gabemsqlbemerkung, ''), " +
                "gasqlgeburtsdatum, ";

            // Each pass adds a subquery that returns the i-th motive: the first motive not among
            // the first i. For example, with iMaxMotive = 3 the subqueries use TOP 0, TOP 1 and
            // TOP 2 and land in columns 45, 46 and 47.
            for (Int32 i = 0; i < iMaxMotive; i++)
            {
                sSQL += "(SELECT TOP 1 RTRIM(gamosqlmotiv) FROM " + formKAGASQL.help.DB_NameEX_GA + "kagamosql WHERE gamosqlkurz = ? AND gamosqlmotiv NOT IN (SELECT TOP " + i.ToString() + " gamosqlmotiv FROM " + formKAGASQL.help.DB_NameEX_GA + "kagamosql WHERE kagamosql.gamosqlkurz = ?)), ";
            }
            // Strips the trailing ", " left by either the birthdate column or the last motive
            // subquery, so the FROM clause follows a valid column list.
            sSQL = sSQL.Remove(sSQL.Length - 2);
            sSQL += " FROM " + formKAGASQL.help.DB_NameEX_GA + "kagasql " +
                "LEFT JOIN " + formKAGASQL.help.DB_NameEX_GA + "kagabemsql ON gasqlkurz = gabemsqlkurz " +
                "WHERE gasqlkurz = ?";

            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                // The placeholder count is 10 for the discount subqueries, plus 1 for the final
                // WHERE, plus 2 for each motive subquery. With 3 motives that is 17 parameters,
                // all bound to the same short code in placeholder order.
                for (Int32 i = 0; i < 11 + (iMaxMotive * 2) ; i++)
                {
                    cmd.Parameters.Add("KurzBez" + i.ToString(), PsqlDbType.NVarChar).Value = Kurzbezeichnung;
                }
                _dr = cmd.ExecuteReader();

                while (_dr.Read())
                {
                  
                    xtbKurzbez.Text = _dr.GetString(0);
                    // Anrede matches on the item's DataValue, Titel skips items without a
                    // DataValue, and Staat below compares the item's display text. If no item
                    // matches, the current selection is left as it was.
                    foreach (ValueListItem item in uComboEditorAnrede.Items)
                    {
                        if (item.DataValue.ToString() == _dr.GetString(1))
                        {
                            uComboEditorAnrede.SelectedItem = item;
                            break;
                        }
                    }

                    foreach (ValueListItem item in uComboEditorTitel.Items)
                    {
                        if (item.DataValue == null)
                            continue;

                        if (item.DataValue.ToString() == _dr.GetString(2))
                        {
                            uComboEditorTitel.SelectedItem = item;
                            break;
                        }
                    }

                    tbNachname.Text = _dr.GetString(3);
                    tbVorname.Text = _dr.GetString(4);

                    // Produces "code - first last". With an empty first name the extra space is
                    // left out, giving "code - last".
                    lblGast.Text = xtbKurzbez.Text + " - " + tbVorname.Text;
                    if (tbVorname.Text != String.Empty) lblGast.Text += " ";
                    lblGast.Text += tbNachname.Text;

                    tbName2.Text = _dr.GetString(5);
                    tbAdresse.Text = _dr.GetString(6);
                    tbPostfach.Text = _dr.GetString(7);


                    foreach (ValueListItem item in uComboEditorStaat.Items)
                    {
                        if (item.ToString() == _dr.GetString(8))
                        {
                            uComboEditorStaat.SelectedItem = item;
                            break;
                        }
                    }

                    xtbPLZ.Text = _dr.GetString(9);
                    tbOrt.Text = _dr.GetString(10);
                    tbTelefon.Text = _dr.GetString(11);
                    tbFax.Text = _dr.GetString(12);
                    tbEmail.Text = _dr.GetString(13);
                    tbKundenNr.Text = _dr.GetString(14);
                    tbUID.Text = _dr.GetString(15);
                    tbBemerkung.Text = _dr.GetString(16);
                    // Nullable numeric columns fall back to the text "0", so the formatted
                    // XTextBoxes never receive an empty value from a NULL.
                    if (_dr.IsDBNull(17)) xtbKonto.Text = "0"; else xtbKonto.Text = _dr.GetValue(17).ToString();
                    if (_dr.IsDBNull(18))
                    {
                        xtbSammeltisch.Text = "0";
                    }
                    else
                    {
                        xtbSammeltisch.Text = _dr.GetValue(18).ToString();
                        // decSammeltisch is assigned only when column 18 is not NULL.
                        decSammeltisch = Convert.ToDecimal(_dr.GetValue(18));
                    }
                    // Columns 20 and 21 are the kaketisql sums for the guest's table number, split
                    // by whether ketisqlke equals 9999. Non-null values are shown with group
                    // separators and two decimals, e.g. 1234.5 becomes "1,234.50" in an English
                    // culture.
                    if (_dr.IsDBNull(19)) ulblBisherVerrechnet.Text = string.Format("{0:0.00}", 0); else ulblBisherVerrechnet.Text = string.Format("{0:#,##0.00}", _dr.GetValue(19));
                    if (_dr.IsDBNull(20)) ulblSaldoTisch.Text = string.Format("{0:0.00}", 0); else ulblSaldoTisch.Text = string.Format("{0:#,##0.00}", _dr.GetValue(20));
                    if (_dr.IsDBNull(21)) ulblSaldoSammeltisch.Text = string.Format("{0:0.00}", 0); else ulblSaldoSammeltisch.Text = string.Format("{0:#,##0.00}", _dr.GetValue(21));
                    tbChipNr.Text = _dr.GetString(22);
                    if (_dr.IsDBNull(23)) xtbChipAuf.Text = "0"; else xtbChipAuf.Text = _dr.GetValue(23).ToString();
                    if (_dr.IsDBNull(24)) xtbChipAb.Text = "0"; else xtbChipAb.Text = _dr.GetValue(24).ToString();
                    if (_dr.IsDBNull(25)) xtbPreisebene.Text = "0"; else xtbPreisebene.Text = _dr.GetValue(25).ToString();
                    if (_dr.IsDBNull(26)) xtbMwStEbene.Text = "0"; else xtbMwStEbene.Text = _dr.GetValue(26).ToString();
                    if (_dr.IsDBNull(27)) xtbRabBetrag.Text = "0"; else xtbRabBetrag.Text = _dr.GetValue(27).ToString();
                    if (_dr.IsDBNull(28)) xtbRabStandard.Text = "0"; else xtbRabStandard.Text = _dr.GetValue(28).ToString();

                    // Columns 29 and 30 were cast to BIT in the query so that GetBoolean can read
                    // them directly.
                    ucbStammgast.Checked = _dr.GetBoolean(29);
                    ucbGesperrt.Checked = _dr.GetBoolean(30);

                    if (_dr.IsDBNull(31)) xtbAkontoAb.Text = "0"; else xtbAkontoAb.Text = _dr.GetValue(31).ToString();
                    if (_dr.IsDBNull(32)) xtbAkontoRahmen.Text = "0"; else xtbAkontoRahmen.Text = _dr.GetValue(32).ToString();

                    // When the discount group leaves the combo's Value as null, the first entry is
                    // selected, so each of the five group combos always shows a choice.
                    uComboEditorWG1.Value = _dr.GetValue(33);
                    if (uComboEditorWG1.Value == null) uComboEditorWG1.SelectedIndex = 0;
                    if (_dr.IsDBNull(34)) xtbRab1.Text = "0"; else xtbRab1.Text = _dr.GetValue(34).ToString();
                    uComboEditorWG2.Value = _dr.GetValue(35);
                    if (uComboEditorWG2.Value == null) uComboEditorWG2.SelectedIndex = 0;
                    if (_dr.IsDBNull(36)) xtbRab2.Text = "0"; else xtbRab2.Text = _dr.GetValue(36).ToString();
                    uComboEditorWG3.Value = _dr.GetValue(37);
                    if (uComboEditorWG3.Value == null) uComboEditorWG3.SelectedIndex = 0;
                    if (_dr.IsDBNull(38)) xtbRab3.Text = "0"; else xtbRab3.Text = _dr.GetValue(38).ToString();
                    uComboEditorWG4.Value = _dr.GetValue(39);
                    if (uComboEditorWG4.Value == null) uComboEditorWG4.SelectedIndex = 0;
                    if (_dr.IsDBNull(40)) xtbRab4.Text = "0"; else xtbRab4.Text = _dr.GetValue(40).ToString();
                    uComboEditorWG5.Value = _dr.GetValue(41);
                    if (uComboEditorWG5.Value == null) uComboEditorWG5.SelectedIndex = 0;
                    if (_dr.IsDBNull(42)) xtbRab5.Text = "0"; else xtbRab5.Text = _dr.GetValue(42).ToString();

                    ultraTextEditor1.Text = _dr.GetString(43);

                    // The birthdate is stored as a number in yyyyMMdd form. Zero or less clears
                    // the date editor; a positive value is parsed with that exact pattern.
                    if (Convert.ToInt32(_dr.GetValue(44)) > 0) udtGebDatum.DateTime = DateTime.ParseExact(_dr.GetValue(44).ToString(), "yyyyMMdd", null); else udtGebDatum.Value = null;

                    // All motives are unchecked first so that checks from a previously shown guest
                    // do not carry over.
                    ulvMotive.Items.SetCheckState(CheckState.Unchecked);
                    for (Int32 i = 0; i < iMaxMotive; i++)
                    {
                        try
                        {
                            // Items are looked up by key with the motive text. A motive with no
                            // matching list item throws, and the empty catch skips it so the
                            // remaining motives still get checked.
                            ulvMotive.Items[_dr.GetValue(45 + i).ToString()].CheckState = CheckState.Checked;
                        }
                        catch { }
                    } 

                }

            }
            catch (PsqlException ex)
            {
                formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
            }
            finally
            {
                // The reader is closed and the text boxes are reformatted even when the query
                // failed, so the form display is refreshed after every load attempt.
                _dr.Close();

                // Aktualisierung der Darstellung:
                XTextBox_alle_formatieren();
            }
        }

        /// <summary>
        /// formiert alle XTextBox nach XTextBox Typ 
        /// </summary>
        private void XTextBox_alle_formatieren()
        {
            // Searches exactly three container levels: tab controls on the form, their tab pages,
            // and group boxes on those pages. XTextBoxes placed directly on the form or nested
            // deeper than a group box are not formatted.
            foreach (Control control in this.Controls)
            {
                if (control is Infragistics.Win.UltraWinTabControl.UltraTabControl)
                {
                    foreach (Control control1 in control.Controls)
                    {
                        if (control1 is Infragistics.Win.UltraWinTabControl.UltraTabPageControl)
                        {
                            foreach (Control control2 in control1.Controls)
                            {
                                if (control2 is Infragistics.Win.Misc.UltraGroupBox)
                                {
                                    foreach (Control control3 in control2.Controls)
                                    {
                                        if (control3 is XTextBox.XTextBox)
                                        {
                                            ((XTextBox.XTextBox)control3).FormateXTextBox();
                                        }
                                    }
                                }
                                else
                                {
                                    if (control2 is XTextBox.XTextBox)
                                    {
                                        ((XTextBox.XTextBox)control2).FormateXTextBox();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #region Ereignisse

        /// <summary>
        /// Default activation is always cancelled. The first activation after the list is entered
        /// only increments iULVcount; every later one toggles the item's check state. Leaving the
        /// list resets the counter, so the first activation after each re-entry changes nothing.
        /// </summary>
        private void ulvMotive_ItemActivating(object sender, Infragistics.Win.UltraWinListView.ItemActivatingEventArgs e)
        {
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == CheckState.Checked)
                    e.Item.CheckState = CheckState.Unchecked;
                else
                    e.Item.CheckState = CheckState.Checked;
            }

            iULVcount++;
            e.Cancel = true;
        }


        private void ulvMotive_Leave(object sender, EventArgs e)
        {
            iULVcount = 0;
        }
        /// <summary>
        /// Runs only while a new record is being created and a short code has been typed. A
        /// GetEqual status of 0 means the code already exists, so the entry is cleared and focus
        /// returned. This read also moves the shared Btrieve record position.
        /// </summary>
        private void KurzBez_pruefen()
        {
            if (!bNeuanlage) return;
            if (xtbKurzbez.Text == String.Empty) return;

            string Kurzbezeichnung = xtbKurzbez.Text;
            try
            {
                formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagasql]["gasqlkurz"] = Kurzbezeichnung;
                Int32 i = formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagasql].Read(BtLib.Operation.GetEqual);
                if (i == 0)
                {
                    formKAGASQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAGASQL, "Kurzbezeichnung " + Kurzbezeichnung + " ist bereits vergeben!", MessageBoxButtons.OK);
                    xtbKurzbez.Text = String.Empty;
                    xtbKurzbez.Focus();
                }
            }
            catch (BtLib.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// The handler can also be raised by a text box. In that case the dialog is skipped when
        /// postal code and place are both filled; a button click always opens it.
        /// </summary>
        private void btnOrt_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(TextBox) || sender.GetType() == typeof(XTextBox.XTextBox))
            {
                if (xtbPLZ.Text != String.Empty && tbOrt.Text != String.Empty)
                {
                    return;
                }
            }

            string Staat = string.Empty;
            if (uComboEditorStaat.SelectedItem != null)
            {
                Staat = uComboEditorStaat.SelectedItem.ToString();
            }
            string PLZ = xtbPLZ.Text;
            string Ort = tbOrt.Text;
            // The dialog is prefilled with the current country text, postal code and place. Its
            // results are applied only if the user actually chose a place.
            formKAGASQLauswahlOrt _fAuswOrt =
                new formKAGASQLauswahlOrt(_form, Staat, PLZ, Ort);
            _fAuswOrt.ShowDialog();

            if(! _fAuswOrt.bOrtAusgewaehlt) return;

            // The country is matched by display text; if the returned country is not in the combo,
            // the previous selection stays while postal code and place are still overwritten.
            foreach (ValueListItem item in uComboEditorStaat.Items)
            {
                if (item.ToString() == _fAuswOrt.sStaat)
                {
                    uComboEditorStaat.SelectedItem = item;
                    break;
                }
            }
            xtbPLZ.Text = _fAuswOrt.sPLZ;
            tbOrt.Text = _fAuswOrt.sOrt;
        }

        private void btnOrdercard_Click(object sender, EventArgs e)
        {
            // The card reader dialog gets the COM port as a string plus the baud rate. The chip
            // number is taken only when the dialog closes with OK, and the reference on _form is
            // cleared afterwards in either case.
            _form.formOrdercard = new frmOrdercard(_form.iOrdercardCOM.ToString(), _form.iOrdercardBaud);
            if (_form.formOrdercard.ShowDialog() == DialogResult.OK)
            {
                tbChipNr.Text = _form.formOrdercard.OrderCardIDNum.ToString();
            }
            _form.formOrdercard = null;
        }

        private void btnChipdetails_Click(object sender, EventArgs e)
        {
            #region Aufruf Form Chipdatenbank
            // The chip database form is given this form's position and size before it is shown, so
            // it appears in the same place.
            _form._formKacd.Location = this.Location;
            _form._formKacd.Size = this.Size;
            try
            {
                // An empty chip number is passed as 0. Non-numeric text makes long.Parse throw;
                // the catch also covers any exception from form_show, and both show the same
                // numeric-input message.
                _form._formKacd.form_show(KACDSQL.formKACDSQL.AufrufAus.FormKAGASQLDetails, tbChipNr.Text == String.Empty ? 0 : long.Parse(tbChipNr.Text));
            }
            catch
            {
                formKAGASQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAGASQL, "ChipNr muss numerisch sein", MessageBoxButtons.OK);
                tbChipNr.Focus();
                return;
            }
            Resize_Nach_ShowDialog(_form._formKacd);
            // A returned chip number of 0 or less leaves the field unchanged. A positive one is
            // entered only if no other guest already holds it; otherwise the field is cleared.
            if (_form._formKacd.ChipNr > 0)
            {
                if (ChipNrBereitsVergeben(_form._formKacd.ChipNr))
                    tbChipNr.Text = string.Empty;
                else
                    tbChipNr.Text = _form._formKacd.ChipNr.ToString();
                tbChipNr.Focus();
            }
            #endregion
        }

        /// <summary>
        /// Looks for another guest (any short code except the one in xtbKurzbez) with the same card
        /// number, passed as text. It returns true only when such a row is found with a non-null
        /// short code, after showing who owns the chip. Numbers of 0 or less and any database error
        /// return false.
        /// </summary>
        private bool ChipNrBereitsVergeben(long ChipNr)
        {
            if (ChipNr <= 0)
                return false;

            try
            {
                sSQL = "SELECT RTRIM(gasqlkurz), RTRIM(gasqlnachname) FROM " + formKAGASQL.help.DB_NameEX_GA
                    + "kagasql WHERE gasqlkartennr = ? AND gasqlkurz != ?";
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                cmd.Parameters.Add("ChipNr", PsqlDbType.NVarChar).Value = ChipNr.ToString();
                cmd.Parameters.Add("KurzBez", PsqlDbType.NVarChar).Value = xtbKurzbez.Text;
                _dr = cmd.ExecuteReader();
                if (_dr.Read())
                    if (_dr.GetValue(0) != DBNull.Value)
                    {
                        formKAGASQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAGASQL, "ChipNr wurde bereits an '"
                            + _dr.GetString(0) + " (" + _dr.GetValue(1).ToString() + ")' vergeben", MessageBoxButtons.OK);
                        _dr.Close();
                        return true;
                    }
                _dr.Close();
                return false;
            }
            catch (Pervasive.Data.SqlClient.PsqlException ex)
            {
                formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                return false;
            }
            finally
            {
                // Closes the reader only if an early return or an exception left it open; the
                // normal paths have already closed it.
                if (_dr != null && !_dr.IsClosed) _dr.Close();
            }

        }
        /// <summary>
        /// The parameter _form is the dialog that was just closed and hides the form-level _form
        /// field inside this method. The form is made visible again if it was hidden while the
        /// dialog was open.
        /// </summary>
        private void Resize_Nach_ShowDialog(System.Windows.Forms.Form _form)
        {
            // nur bei nicht sichtbaren forms notwendig
            if (!this.Visible)
                this.Visible = true;

            #region Formatierung der ganzen Form beim Wechsel von Maximized auf Normal

            // This form is switched to Normal only when the closed dialog was not maximized;
            // otherwise its current window state is kept.
            if (!(_form.WindowState == FormWindowState.Maximized))
            {
                this.WindowState = FormWindowState.Normal; // muß zuerst so eingestellt werden, da sonst das Panel immmer aufklappt
            }

            this.Refresh();

            #endregion
        }

        /// <summary>
        /// Vor und Zurück-Button je nachdem enabled/disabled
        /// </summary>
        private void Button_Vor_Zurueck_enabled()
        {
            // Reads the first and last Btrieve records in key order and compares their short codes
            // with sKurzbez. Back is disabled on the first record and forward on the last. The
            // shared Btrieve record is left positioned on the last record, so callers must not
            // rely on its earlier position.
            try
            {
                formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagasql].Read(BtLib.Operation.GetFirst);
                if (sKurzbez == formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagasql]["gasqlkurz"].ToString())
                    this.btnZurueck.Enabled = false;
                else
                    this.btnZurueck.Enabled = true;

                formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagasql].Read(BtLib.Operation.GetLast);
                if (sKurzbez == formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagasql]["gasqlkurz"].ToString())
                    this.btnVor.Enabled = false;
                else
                    this.btnVor.Enabled = true;
            }
            catch (BtLib.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
            }
        }
        #endregion
    }
}
