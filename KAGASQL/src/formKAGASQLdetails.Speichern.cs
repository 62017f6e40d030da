/*
 * Saves the guest shown in the detail form. It first checks the required inputs and stops with the
 * focus on the first failing control. It then writes the guest row and its detail rows inside one
 * transaction on the shared command cmd. The fields bNeuanlage, sKurzbez and decSammeltisch,
 * together with cmd, carry state between the checks and the SQL steps, and each step replaces
 * cmd's text and parameters before it runs. The guest row is written first, and a failure there
 * rolls everything back and stops; discount, motive and remark rows follow, where errors are only
 * displayed. After the commit a save picture flashes briefly and, for a new guest, the form is
 * switched to editing that guest.
 */
using System.Drawing;
using System.Windows.Forms;
using System;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Pervasive.Data.SqlClient;
using kahelp;
using Ordercard;

namespace KAGASQL
{
    /// <summary>
    /// Kundenverwaltung
    /// </summary>
    public partial class formKAGASQLdetails : System.Windows.Forms.Form
    {
        #region Button-Events

        /// <summary>
        /// Gast speichern
        /// </summary>
        private void btnSpeichern_Click(System.Object sender, System.EventArgs e)
        {
            // A short name is required, and text made only of whitespace counts as empty. The
            // first tab is selected so the focused box is visible, and the box is cleared so stray
            // spaces are not kept.
            if (xtbKurzbez.Text.Trim() == string.Empty)
            {
                ultraTabPageControl1.Tab.Selected = true;
                xtbKurzbez.Text = string.Empty;
                xtbKurzbez.Focus();
                return;
            }
            // sKurzbez holds the short name for every later SQL step, including the detail rows
            // and the key of the UPDATE.
            sKurzbez = xtbKurzbez.Text;

            // The last name is required under the same rule as the short name.
            if (tbNachname.Text.Trim() == string.Empty)
            {
                ultraTabPageControl1.Tab.Selected = true;
                tbNachname.Text = string.Empty;
                tbNachname.Focus();
                return;
            }

            // A state must be chosen; the Staat parameter below calls SelectedItem.ToString() and
            // relies on this check having passed.
            if (uComboEditorStaat.SelectedItem == null)
            {
                ultraTabPageControl1.Tab.Selected = true;
                uComboEditorStaat.Focus();
                return;
            }

            // Sammeltisch_pruefen does its own checking and returns false to abort the save; only
            // after it passes is the text parsed into decSammeltisch.
            if (!Sammeltisch_pruefen()) return;
            decSammeltisch = decimal.Parse(xtbSammeltisch.Text);

            if (tbChipNr.Text != string.Empty)
            {
                try
                {
                    // Only positive numbers are checked for duplicates, so zero or negative values
                    // skip the check. Text that long.Parse cannot read throws, and the empty catch
                    // lets the save go on with the text as entered.
                    if (long.Parse(tbChipNr.Text) > 0)
                    {
                        // When ChipNrBereitsVergeben returns true the save stops and the box is
                        // cleared for a different number.
                        if (ChipNrBereitsVergeben(long.Parse(tbChipNr.Text)))
                        {
                            tbChipNr.Text = string.Empty;
                            tbChipNr.Focus();
                            return;
                        }
                    }
                }
                catch
                {
                }
            }

            for (int i = 1; i <= 5; i++)
            {
                if (((UltraComboEditor)(uGroupBoxRabatt.Controls["uComboEditorWG" + i.ToString()])).SelectedIndex == 0 && int.Parse(uGroupBoxRabatt.Controls["xtbRab" + i.ToString()].Text) > 0)
                {
                    ultraTabPageControl1.Tab.Selected = true;
                    uGroupBoxRabatt.Controls["uComboEditorWG" + i.ToString()].Focus();
                    return;
                }
            }

            // tr stays null if BeginTransaction throws; the Rollback calls then fail inside their
            // empty catches, so only the first error reaches the user.
            PsqlTransaction tr = null;
            try
            {
                tr = cmd.Connection.BeginTransaction();

                // bNeuanlage selects an INSERT for a new guest or an UPDATE for an existing one.
                // The placeholders are positional, so parameters must be added in exactly the
                // column order of the chosen statement.
                if (bNeuanlage)
                {
                    // The INSERT has 34 placeholders: the short name, the 32 shared fields added
                    // below, and the filler column whose name comes from help.BtrvFiller.
                    sSQL = "INSERT INTO " + formKAGASQL.help.DB_NameEX_GA + "kagasql (gasqlkurz, gasqlanrede, gasqltitel, gasqlnachname, gasqlvorname, gasqlname2, gasqlstr, gasqlpostfach, gasqlstaat, gasqlplz, gasqlort, gasqltel, gasqlfax, gasqlemail, gasqlkundennr, gasqluid, gasqlbem, gasqlke, gasqltinrka, gasqlkonto, gasqlkartennr, gasqlkarteauf, gasqlkarteab, gasqlpreisebene, gasqlmwebene, gasqlrabbetr, gasqlrabstandard, gasqlstammga, gasqlgesperrt, gasqlakonto, gasqlrahmen, gasqlexportmarketing, gasqlgeburtsdatum, " + formKAGASQL.help.BtrvFiller[kahelp.clsKahelp.Table.KAGASQL] + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    // Only the INSERT takes the short name as its first parameter; the UPDATE
                    // binds it last, for its WHERE clause.
                    cmd.Parameters.Add("Kurzbez",    PsqlDbType.Varchar, 8).Value     = sKurzbez;
                }
                else
                {
                    // gasqlkurz is not in the SET list, so an update never changes the short name;
                    // 32 SET placeholders plus the key make 33 parameters.
                    sSQL = "UPDATE " + formKAGASQL.help.DB_NameEX_GA + "kagasql SET gasqlanrede = ?, gasqltitel = ?, gasqlnachname = ?, gasqlvorname = ?, gasqlname2 = ?, gasqlstr = ?, gasqlpostfach = ?, gasqlstaat = ?, gasqlplz = ?, gasqlort = ?, gasqltel = ?, gasqlfax = ?, gasqlemail = ?, gasqlkundennr = ?, gasqluid = ?, gasqlbem = ?, gasqlke = ?, gasqltinrka = ?, gasqlkonto = ?, gasqlkartennr = ?, gasqlkarteauf = ?, gasqlkarteab = ?, gasqlpreisebene = ?, gasqlmwebene = ?, gasqlrabbetr = ?, gasqlrabstandard = ?, gasqlstammga = ?, gasqlgesperrt = ?, gasqlakonto = ?, gasqlrahmen = ?, gasqlexportmarketing = ?, gasqlgeburtsdatum = ? WHERE gasqlkurz = ?";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                }
                cmd.Parameters.Add("Anrede",         PsqlDbType.Varchar, 2).Value     = uComboEditorAnrede.SelectedItem.DataValue.ToString();
                // A title entry whose DataValue is null is written as a null parameter value
                // instead of calling ToString() on it.
                if (uComboEditorTitel.SelectedItem.DataValue == null)
                {
                    cmd.Parameters.Add("Titel",      PsqlDbType.Varchar, 2).Value     = null;
                }
                else
                {
                    cmd.Parameters.Add("Titel",      PsqlDbType.Varchar, 2).Value     = uComboEditorTitel.SelectedItem.DataValue.ToString();
                }

                cmd.Parameters.Add("Nachname",       PsqlDbType.Varchar, 60).Value    = tbNachname.Text;
                cmd.Parameters.Add("Vorname",        PsqlDbType.Varchar, 60).Value    = tbVorname.Text;
                cmd.Parameters.Add("Name2",          PsqlDbType.Varchar, 60).Value    = tbName2.Text;
                cmd.Parameters.Add("Adresse",        PsqlDbType.Varchar, 60).Value    = tbAdresse.Text;
                cmd.Parameters.Add("PF",             PsqlDbType.Varchar, 60).Value    = tbPostfach.Text;
                cmd.Parameters.Add("Staat",          PsqlDbType.Varchar, 4).Value     = uComboEditorStaat.SelectedItem.ToString();
                cmd.Parameters.Add("PLZ",            PsqlDbType.Varchar, 6).Value     = xtbPLZ.Text;
                cmd.Parameters.Add("Ort",            PsqlDbType.Varchar, 30).Value    = tbOrt.Text;
                cmd.Parameters.Add("Tel",            PsqlDbType.Varchar, 16).Value    = tbTelefon.Text;
                cmd.Parameters.Add("Fax",            PsqlDbType.Varchar, 16).Value    = tbFax.Text;
                cmd.Parameters.Add("Email",          PsqlDbType.Varchar, 50).Value    = tbEmail.Text;
                cmd.Parameters.Add("KundenNr",       PsqlDbType.Varchar, 20).Value    = tbKundenNr.Text;
                cmd.Parameters.Add("UID",            PsqlDbType.Varchar, 20).Value    = tbUID.Text;
                cmd.Parameters.Add("Bemerkung",      PsqlDbType.Varchar, 120).Value   = tbBemerkung.Text;
                // Sammelbediener and ExportMarketing are written with fixed values on every save,
                // not taken from the form.
                cmd.Parameters.Add("Sammelbediener", PsqlDbType.Varchar).Value        = "10";
                // These Parse calls throw on text that is not a number. The outer handler catches
                // that error, shows it and rolls back before anything is committed.
                cmd.Parameters.Add("Sammeltisch",    PsqlDbType.Numeric).Value        = decimal.Parse(xtbSammeltisch.Text);
                cmd.Parameters.Add("Konto",          PsqlDbType.Numeric).Value        = decimal.Parse(xtbKonto.Text);
                cmd.Parameters.Add("ChipNr",         PsqlDbType.Varchar, 15).Value    = tbChipNr.Text;
                cmd.Parameters.Add("ChipAuf",        PsqlDbType.Numeric).Value        = decimal.Parse(xtbChipAuf.Text);
                cmd.Parameters.Add("ChipAb",         PsqlDbType.Numeric).Value        = decimal.Parse(xtbChipAb.Text);
                cmd.Parameters.Add("Preisebene",     PsqlDbType.Numeric).Value        = decimal.Parse(xtbPreisebene.Text);
                cmd.Parameters.Add("MwStEbene",      PsqlDbType.Numeric).Value        = decimal.Parse(xtbMwStEbene.Text);
                cmd.Parameters.Add("RabattBetrag",   PsqlDbType.Numeric).Value        = decimal.Parse(xtbRabBetrag.Text);
                cmd.Parameters.Add("RabattStandard", PsqlDbType.Numeric).Value        = decimal.Parse(xtbRabStandard.Text);
                // Checkbox states become 1 or 0 through Convert.ToDecimal(bool).
                cmd.Parameters.Add("Stammgast",      PsqlDbType.Numeric).Value        = Convert.ToDecimal(ucbStammgast.Checked);
                cmd.Parameters.Add("Gesperrt",       PsqlDbType.Numeric).Value        = Convert.ToDecimal(ucbGesperrt.Checked);
                cmd.Parameters.Add("AkontoAb",       PsqlDbType.Numeric).Value        = decimal.Parse(xtbAkontoAb.Text);
                cmd.Parameters.Add("Rahmen",         PsqlDbType.Numeric).Value        = decimal.Parse(xtbAkontoRahmen.Text);
                cmd.Parameters.Add("ExportMarketing", PsqlDbType.Numeric).Value       = 1;

                // The birth date defaults to 0 when the editor is empty. Otherwise the yyyyMMdd
                // text is stored as the number year*10000 + month*100 + day.
                cmd.Parameters.Add("gasqlgeburtsdatum", PsqlDbType.Numeric).Value     = 0;
                if (udtGebDatum.Value != null) cmd.Parameters["gasqlgeburtsdatum"].Value = int.Parse(udtGebDatum.DateTime.ToString("yyyyMMdd"));

                // The last positional parameter differs by mode: an empty filler for the INSERT,
                // or the short name for the UPDATE's WHERE.
                if (bNeuanlage) cmd.Parameters.Add("Filler", PsqlDbType.Varchar).Value = string.Empty;
                else            cmd.Parameters.Add("Kurzbez", PsqlDbType.Varchar, 8).Value = sKurzbez;

                try
                {
                    // The guest row is the only step whose failure aborts the save; each catch
                    // below rolls back and returns, so no detail rows are written.
                    cmd.ExecuteNonQuery();
                }
                catch (PsqlException ex)
                {
                    // Error number -4994 from this statement is reported as a short name already
                    // in use, and the box is cleared for a new entry.
                    if (ex.Number == -4994)
                    {
                        formKAGASQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAGASQL, "Gast-Kurzbezeichnung bereits vergeben!", MessageBoxButtons.OK);
                        xtbKurzbez.Text = string.Empty;
                        xtbKurzbez.Focus();
                        try { tr.Rollback(); } catch { }
                        return;
                    }
                    else
                    {
                        // Any other error is shown to the user and the whole transaction is rolled
                        // back, so no detail rows are written.
                        formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                        try { tr.Rollback(); } catch { }
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Errors that are not database errors end the same way: message, rollback,
                    // return.
                    formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                    try { tr.Rollback(); } catch { }
                    return;
                }

                // Each discount line n is stored under row number n. A combo value of 0 deletes
                // that row, so clearing a line removes it from the table. Otherwise the row is
                // inserted, or updated when the insert fails with -4994.
                for (int intI = 1; intI <= 5; intI++)
                {
                    if (System.Convert.ToInt32(((UltraComboEditor)uGroupBoxRabatt.Controls["uComboEditorWG" + intI.ToString()]).Value) == 0)
                    {
                        sSQL = "DELETE " + formKAGASQL.help.DB_NameEX_GA + "kagarasql WHERE garasqlkurz = ? AND garasqlzeilennr = ?";
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add("Kurzbez",     PsqlDbType.Varchar, 8).Value   = xtbKurzbez.Text;
                        cmd.Parameters.Add("Zeilennr",    PsqlDbType.Numeric).Value      = (decimal)intI;
                        try
                        {
                            // A failed delete is only shown; the loop goes on and the transaction
                            // is still committed later.
                            cmd.ExecuteNonQuery();
                        }
                        catch (PsqlException ex)
                        {
                            formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                        }
                        catch (Exception ex)
                        {
                            formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        // The five placeholders are the short name, the row number, the goods
                        // group from the combo's Value, the discount parsed from xtbRabn and an
                        // empty filler.
                        sSQL = "INSERT INTO " + formKAGASQL.help.DB_NameEX_GA + "kagarasql (garasqlkurz, garasqlzeilennr, garasqlrabwg, garasqlrab, " + formKAGASQL.help.BtrvFiller[kahelp.clsKahelp.Table.KAGARASQL] + ") VALUES (?, ?, ?, ?, ?) ";
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add("garasqlkurz",    PsqlDbType.Varchar, 8).Value     = sKurzbez;
                        cmd.Parameters.Add("garasqlzeilennr", PsqlDbType.Numeric).Value       = intI;
                        cmd.Parameters.Add("garasqlrabwg",   PsqlDbType.Numeric).Value        = ((UltraComboEditor)uGroupBoxRabatt.Controls["uComboEditorWG" + intI.ToString()]).Value;
                        cmd.Parameters.Add("garasqlrab",     PsqlDbType.Numeric).Value        = int.Parse(((XTextBox.XTextBox)uGroupBoxRabatt.Controls["xtbRab" + intI.ToString()]).Text);
                        cmd.Parameters.Add("Filler",         PsqlDbType.Varchar).Value        = string.Empty;
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (PsqlException ex)
                        {
                            // -4994 is taken to mean a row for this short name and row number
                            // already exists, so it is rewritten with an UPDATE. Parameters follow
                            // the SET list first, then the WHERE clause.
                            if (ex.Number == -4994)
                            {
                                sSQL = "UPDATE " + formKAGASQL.help.DB_NameEX_GA + "kagarasql SET garasqlrabwg = ?, garasqlrab = ? WHERE garasqlkurz = ? AND garasqlzeilennr = ?";
                                cmd.CommandText = sSQL;
                                cmd.Parameters.Clear();
                                cmd.Parameters.Add("garasqlrabwg", PsqlDbType.Numeric).Value    = ((UltraComboEditor)uGroupBoxRabatt.Controls["uComboEditorWG" + intI.ToString()]).Value;
                                cmd.Parameters.Add("garasqlrab", PsqlDbType.Numeric).Value      = int.Parse(((XTextBox.XTextBox)uGroupBoxRabatt.Controls["xtbRab" + intI.ToString()]).Text);
                                cmd.Parameters.Add("garasqlkurz", PsqlDbType.Varchar, 8).Value   = sKurzbez;
                                cmd.Parameters.Add("garasqlzeilennr", PsqlDbType.Numeric).Value  = intI;
                                try
                                {
                                    cmd.ExecuteNonQuery();
                                }
                                catch (PsqlException ex1)
                                {
                                    formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex1, MessageBoxButtons.OK);
                                }
                                catch (Exception ex1)
                                {
                                    formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex1, MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                // Other errors are only displayed, and the save continues with the
                                // next discount line.
                                formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                            }
                        }
                        catch (Exception ex)
                        {
                            formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                        }
                    }
                }

                // decNr counts the checked motive items and numbers their rows from 1 in list
                // order; unchecked items get no number.
                decimal decNr = 0;
                // Motive
                foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulb in ulvMotive.Items)
                {
                    if (ulb.CheckState == CheckState.Checked)
                    {
                        decNr += 1;
                        sSQL = "INSERT INTO " + formKAGASQL.help.DB_NameEX_GA + "kagamosql (gamosqlkurz, gamosqlzeilennr, gamosqlmotiv, " + formKAGASQL.help.BtrvFiller[kahelp.clsKahelp.Table.KAGAMOSQL] + ") VALUES (?, ?, ?, ?)";
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add("gamosqlkurz",    PsqlDbType.Varchar, 8).Value     = sKurzbez;
                        // With items A, B and C where only A and C are checked, A is stored as row
                        // 1 and C as row 2.
                        cmd.Parameters.Add("gamosqlzeilennr", PsqlDbType.Numeric).Value       = decNr;
                        cmd.Parameters.Add("gamosqlmotiv",   PsqlDbType.Varchar, 2).Value     = ulb.Key;
                        cmd.Parameters.Add("Filler",         PsqlDbType.Varchar).Value        = string.Empty;
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (PsqlException ex)
                        {
                            // An existing row with this number keeps its number and has its motive
                            // key replaced.
                            if (ex.Number == -4994)
                            {
                                sSQL = "UPDATE " + formKAGASQL.help.DB_NameEX_GA + "kagamosql SET gamosqlmotiv = ? WHERE gamosqlkurz = ? AND gamosqlzeilennr = ?";
                                cmd.CommandText = sSQL;
                                cmd.Parameters.Clear();
                                cmd.Parameters.Add("gamosqlmotiv", PsqlDbType.Varchar, 2).Value = ulb.Key;
                                cmd.Parameters.Add("gamosqlkurz", PsqlDbType.Varchar, 8).Value   = sKurzbez;
                                cmd.Parameters.Add("gamosqlzeilennr", PsqlDbType.Numeric).Value  = decNr;
                                try
                                {
                                    cmd.ExecuteNonQuery();
                                }
                                catch (PsqlException ex1)
                                {
                                    formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex1, MessageBoxButtons.OK);
                                }
                                catch (Exception ex1)
                                {
                                    formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex1, MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                            }
                        }
                        catch (Exception ex)
                        {
                            formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                        }
                    }
                }
                // Rows numbered above the last used number are removed. With 4 stored rows and 2
                // checked items, rows 1 and 2 are rewritten and rows 3 and 4 deleted. With no item
                // checked decNr is 0, and every motive row of the guest is deleted.
                sSQL = "DELETE " + formKAGASQL.help.DB_NameEX_GA + "kagamosql WHERE gamosqlkurz = ? AND gamosqlzeilennr > ?";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("gamosqlkurz", PsqlDbType.Varchar, 8).Value       = sKurzbez;
                cmd.Parameters.Add("gamosqlzeilennr", PsqlDbType.Numeric).Value      = decNr;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (PsqlException ex)
                {
                    formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                }

                // Bemerkungen
                sSQL = "INSERT INTO " + formKAGASQL.help.DB_NameEX_GA + "kagabemsql (gabemsqlkurz, gabemsqlbemerkung) VALUES (?, ?)";
                // The remark text from ultraTextEditor1 goes into one row per short name; an
                // insert is tried first and an existing row is updated instead.
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("gabemsqlkurz", PsqlDbType.Varchar).Value       = sKurzbez;
                cmd.Parameters.Add("gabemsqlbemerkung", PsqlDbType.LongVarChar).Value  = ultraTextEditor1.Text;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (PsqlException ex)
                {
                    if (ex.Number == -4994)
                    {
                        sSQL = "UPDATE " + formKAGASQL.help.DB_NameEX_GA + "kagabemsql SET gabemsqlbemerkung = ? WHERE gabemsqlkurz = ?";
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add("gabemsqlbemerkung", PsqlDbType.Varchar).Value  = ultraTextEditor1.Text;
                        cmd.Parameters.Add("gabemsqlkurz", PsqlDbType.LongVarChar).Value   = sKurzbez;
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (PsqlException ex1)
                        {
                            formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex1, MessageBoxButtons.OK);
                        }
                        catch (Exception ex1)
                        {
                            formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex1, MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                    }
                }
                catch (Exception ex)
                {
                    formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                }

                // Commit runs once all steps have been tried, including detail steps whose errors
                // were only shown.
                tr.Commit();

                // The save picture is centred on the form: a form width of 800 and a picture width
                // of 200 give Left = 400 - 100 = 300. It is then moved back inside the primary
                // screen if any edge would stick out.
                pictureBoxSave.Left = (this.Width / 2) - (pictureBoxSave.Width / 2);
                pictureBoxSave.Top = (this.Height / 2) - (pictureBoxSave.Height / 2);
                int iscreenwidth, iscreenheight;
                iscreenwidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                iscreenheight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                // Each check converts between form and screen coordinates. Right and bottom are
                // corrected before left and top, so the top-left corner stays on screen even when
                // the picture is larger than the screen.
                if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > iscreenwidth)
                {
                    pictureBoxSave.Left = this.PointToClient(new Point(iscreenwidth - pictureBoxSave.Width, 0)).X;
                }
                if (this.PointToScreen(pictureBoxSave.Location).X < 0)
                {
                    pictureBoxSave.Left = this.PointToClient(new Point(0, 0)).X;
                }
                if (this.PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > iscreenheight)
                {
                    pictureBoxSave.Top = this.PointToClient(new Point(0, iscreenheight - pictureBoxSave.Height)).Y;
                }
                if (this.PointToScreen(pictureBoxSave.Location).Y < 0)
                {
                    pictureBoxSave.Top = this.PointToClient(new Point(0, 0)).Y;
                }
                pictureBoxSave.Visible = true;
                pictureBoxSave.BringToFront();
                // DoEvents lets the picture paint before the 100 ms pause, and again after hiding
                // it so it leaves the screen before the handler goes on.
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                pictureBoxSave.Visible = false;
                Application.DoEvents();

                // For a new guest the short name is handed to formKAGASQL.sNewRow, and
                // SetToStatusBearbeiten is called with that name and false.
                if (bNeuanlage)
                {
                    formKAGASQL.sNewRow = xtbKurzbez.Text;
                    SetToStatusBearbeiten(xtbKurzbez.Text, false);
                }
                // bRefresh on formKAGASQL is set after every successful commit, for new and
                // changed guests alike.
                formKAGASQL.bRefresh = true;
            }
            catch (PsqlException ex)
            {
                // Errors not caught by the inner handlers end here, such as a failing parse,
                // BeginTransaction or Commit. The message is shown and the transaction rolled
                // back.
                formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                try { tr.Rollback(); } catch { }
            }
            catch (Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
                try { tr.Rollback(); } catch { }
            }
        }

        #endregion
    }
}
