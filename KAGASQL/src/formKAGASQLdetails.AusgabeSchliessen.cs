/*
 * Handles saving to a report, closing, field resetting and text selection for the guest record
 * detail form. Sammeltisch_pruefen checks a changed collective table/account number in
 * xtbSammeltisch against the kaketisql table, and puts the previous value decSammeltisch back when
 * the change is refused. The output button first runs the save handler. It then copies the form's
 * current values and some program-wide values into two in-memory tables, registers them with a
 * report template loaded from disk, and previews or prints it. Closing releases the record lock
 * held under sKurzbez, clears the fields and combo lists, and stores the window placement. The
 * text-box handlers share bAlreadyFocused, so that entering by keyboard or the first mouse click
 * selects the whole content.
 */
namespace KAGASQL
{
    public partial class formKAGASQLdetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true when the number is unchanged or the change is allowed, and false on
        /// unparsable text, on refusal or on a database error. Both queries reuse the shared cmd
        /// and _dr, so each reader is closed before the next ExecuteReader.
        /// </summary>
        bool Sammeltisch_pruefen()
        {
            decimal decNeu;
            // Non-numeric text such as "12a" returns false here, with no message and the field
            // left as typed.
            if (!decimal.TryParse(xtbSammeltisch.Text, out decNeu))
            {
                return false;
            }

            // An unchanged number needs no database check.
            if (decNeu == decSammeltisch)
            {
                return true;
            }
            else
            {
                try
                {
                    // Wurde dieser Sammeltisch/KontoNr schon verwendet (Tabelle kaketisql)?
                    sSQL = "SELECT ketisqltinr FROM kaketisql WHERE ketisqltinr = " + decSammeltisch;

                    cmd.CommandText = sSQL;
                    // The statement carries its value inline, so any parameters left on the shared
                    // command from other uses are removed.
                    cmd.Parameters.Clear();

                    _dr = cmd.ExecuteReader();

                    // Only whether a row exists matters; the value read is never used.
                    _dr.Read();

                    if (_dr.HasRows)
                    {
                        _dr.Close();

                        formKAGASQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.kagastba, "Sie müssen Tisch/Konto " + decSammeltisch.ToString() + " zuerst abrechnen\n(Sammelbediener 10)", System.Windows.Forms.MessageBoxButtons.OK);

                        // On refusal the old number is written back into the field.
                        xtbSammeltisch.Text = decSammeltisch.ToString();

                        return false;
                    }

                    _dr.Close();

                    // gibt es den Sammeltisch schon in der Karteikartentabelle?
                    sSQL = "SELECT ketisqltinr FROM kaketisql WHERE ketisqltinr = " + decimal.Parse(xtbSammeltisch.Text);

                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();

                    _dr = cmd.ExecuteReader();

                    _dr.Read();

                    // The second check is against the new number. For example, changing 5 to 7 is
                    // refused when kaketisql already holds a row with 7.
                    if (_dr.HasRows)
                    {
                        _dr.Close();

                        formKAGASQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.kagastba, "Sammeltisch " + xtbSammeltisch.Text + " ist bereits belegt.\nZuweisung nicht möglich.", System.Windows.Forms.MessageBoxButtons.OK);

                        xtbSammeltisch.Text = decSammeltisch.ToString();

                        return false;
                    }

                    _dr.Close();

                    // Both checks passed; decSammeltisch itself is not updated in this method.
                    return true;
                }
                catch (Pervasive.Data.SqlClient.PsqlException psqlEx)
                {
                    // A database error counts as a refusal after it is reported.
                    formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.kagastba, psqlEx, System.Windows.Forms.MessageBoxButtons.OK);

                    return false;
                }
                catch (System.Exception Ex)
                {
                    formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kagastba, Ex, System.Windows.Forms.MessageBoxButtons.OK);

                    return false;
                }
            }
        }

        private void btnAusgabe_Click(object sender, System.EventArgs e)
        {
            // Calls the save handler directly, so the entries are stored before the report is
            // built from the same field values.
            btnSpeichern_Click(btnSpeichern, new System.EventArgs());

            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            System.Data.DataTable kagasql = new System.Data.DataTable("kagasql");
            System.Data.DataTable StatischeFelder = new System.Data.DataTable("StatischeFelder");

            string sAnrede;
            string sTitel;
            // The relative path is resolved against the current working directory.
            string sPath = "Reports" + System.IO.Path.DirectorySeparatorChar + "DA4_GaestekarteiDetails.drabelio";

            // If the template file is missing, only a message is shown and no report is produced.
            if (!System.IO.File.Exists(sPath))
            {
                formKAGASQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.kagastba, "Datei nicht vorhanden: " + sPath, System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            {
                report.Load(sPath);

                // The column order must match the object array added as the single row below. The
                // table name and column names are what the template binds to.
                kagasql.Columns.Add("KurzBez", typeof(string));
                kagasql.Columns.Add("Anrede", typeof(string));
                kagasql.Columns.Add("Titel", typeof(string));
                kagasql.Columns.Add("Name", typeof(string));
                kagasql.Columns.Add("Vorname", typeof(string));
                kagasql.Columns.Add("Name_2", typeof(string));
                kagasql.Columns.Add("Adresse", typeof(string));
                kagasql.Columns.Add("Staat", typeof(string));
                kagasql.Columns.Add("PLZ", typeof(string));
                kagasql.Columns.Add("Ort", typeof(string));
                kagasql.Columns.Add("Telefon", typeof(string));
                kagasql.Columns.Add("Fax", typeof(string));
                kagasql.Columns.Add("Email", typeof(string));
                kagasql.Columns.Add("BemerkungLang", typeof(string));

                // Index 0 is the empty choice and yields an empty salutation.
                if (uComboEditorAnrede.SelectedIndex == 0)
                {
                    sAnrede = string.Empty;
                }
                else
                {
                    // Entries have the form "code | text". For "2 | Frau", IndexOf("|") is 2, and
                    // adding 2 skips the bar and the following space, giving "Frau".
                    sAnrede = uComboEditorAnrede.Text.Substring(uComboEditorAnrede.Text.IndexOf("|") + 2);
                }

                if (uComboEditorTitel.SelectedIndex == 0)
                {
                    sTitel = string.Empty;
                }
                else
                {
                    sTitel = uComboEditorTitel.Text.Substring(uComboEditorTitel.Text.IndexOf("|") + 2);
                }

                // One row whose values follow the column order above; ultraTextEditor1 supplies
                // BemerkungLang.
                kagasql.Rows.Add(new object[] { xtbKurzbez.Text, sAnrede, sTitel, tbNachname.Text, tbVorname.Text, tbName2.Text, tbAdresse.Text, uComboEditorStaat.Text, xtbPLZ.Text, tbOrt.Text, tbTelefon.Text, tbFax.Text, tbEmail.Text, ultraTextEditor1.Text });

                // A second one-row table holds formKAGASQL's licence name and SB mode flag for the
                // template.
                StatischeFelder.Columns.Add("Lizenzname", typeof(string));
                StatischeFelder.Columns.Add("SB_Modus", typeof(bool));

                StatischeFelder.Rows.Add(new object[] { formKAGASQL.sFaName, formKAGASQL.bSB_Modus });

                try
                {
                    // Both tables are registered under their DataTable names, "kagasql" and
                    // "StatischeFelder".
                    report.RegData(kagasql);
                    report.RegData(StatischeFelder);

                    // Renders without a progress window. If rendering throws, the error is shown,
                    // but the preview or print step below still runs.
                    report.Render(false);
                }
                catch (System.Exception Ex)
                {
                    formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kagastba, Ex, System.Windows.Forms.MessageBoxButtons.OK);
                }

                if (rbAusgabeBildschirm.Checked)
                {
                    // Set the localization file
                    try
                    {
                        // A failure to load the German localization is ignored, so the preview
                        // still opens.
                        Stimulsoft.Report.StiConfig.LoadLocalization("Localization\\de.xml");
                    }
                    catch
                    {
                    }
                    report.Show();
                }
                else
                {
                    // When the screen option is not chosen, the report goes straight to the
                    // printer.
                    report.Print();
                }
            }
        }

        private void btnSchliessen_Click(object sender, System.EventArgs e)
        {
            // Closing raises FormClosing, which releases the lock and resets the form.
            this.Close();
        }

        private void formKAGASQLdetails_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // A lock is only deleted when sKurzbez is non-empty.
                if (sKurzbez != string.Empty)
                {
                    formKAGASQL.help.kalock.Delete_lock(sKurzbez, kalock.clsKalock.enumTabellen.kagastba);
                }
            }
            catch (Pervasive.Data.SqlClient.PsqlException psqlEx)
            {
                formKAGASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.kagastba, psqlEx, System.Windows.Forms.MessageBoxButtons.OK);
            }
            catch (System.Exception Ex)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kagastba, Ex, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                // Runs whether or not deleting the lock failed, so the fields are cleared in every
                // case.
                Felder_leeren();
                // The item lists are cleared only after Felder_leeren, because Felder_leeren sets
                // SelectedIndex 0 on these same combos and that needs items to be present.
                this.uComboEditorAnrede.Items.Clear();
                this.uComboEditorTitel.Items.Clear();
                this.uComboEditorStaat.Items.Clear();
                this.uComboEditorWG1.Items.Clear();
                this.uComboEditorWG2.Items.Clear();
                this.uComboEditorWG3.Items.Clear();
                this.uComboEditorWG4.Items.Clear();
                this.uComboEditorWG5.Items.Clear();
                this.ulvMotive.Items.Clear();
                // Passes the main form _form and this form to the shared helper that handles
                // window state, location and size.
                formKAGASQL.help.SetWindowStateLocationSize(false, _form, this);
            }
        }

        /// <summary>
        /// Clears the balance labels, resets the combos to their first entry, and unchecks the
        /// motive list. It then walks the tab pages to blank text boxes and untick check editors.
        /// </summary>
        private void Felder_leeren()
        {
            ulblBisherVerrechnet.Text = string.Empty;
            ulblSaldoTisch.Text = string.Empty;
            ulblSaldoSammeltisch.Text = string.Empty;
            ulblChipSaldo.Text = string.Empty;

            uComboEditorAnrede.SelectedIndex = 0;
            uComboEditorTitel.SelectedIndex = 0;
            uComboEditorStaat.SelectedItem = null;

            ulvMotive.Items.SetCheckState(System.Windows.Forms.CheckState.Unchecked);

            lblGast.Text = string.Empty;
            ultraTextEditor1.Text = string.Empty;

            uComboEditorWG1.SelectedIndex = 0;
            uComboEditorWG2.SelectedIndex = 0;
            uComboEditorWG3.SelectedIndex = 0;
            uComboEditorWG4.SelectedIndex = 0;
            uComboEditorWG5.SelectedIndex = 0;

            // Only a fixed nesting is visited: form, tab control, tab page, group box, its
            // controls, and one further group box level for check editors only.
            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                if (c is Infragistics.Win.UltraWinTabControl.UltraTabControl)
                {
                    foreach (System.Windows.Forms.Control tp in c.Controls)
                    {
                        if (tp is Infragistics.Win.UltraWinTabControl.UltraTabPageControl)
                        {
                            foreach (System.Windows.Forms.Control gb in tp.Controls)
                            {
                                if (gb is Infragistics.Win.Misc.UltraGroupBox)
                                {
                                    foreach (System.Windows.Forms.Control t in gb.Controls)
                                    {
                                        if (t is System.Windows.Forms.TextBox)
                                        {
                                            ((System.Windows.Forms.TextBox)t).Text = string.Empty;
                                        }

                                        if (t is XTextBox.XTextBox)
                                        {
                                            ((XTextBox.XTextBox)t).Text = string.Empty;
                                        }

                                        if (t is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                                        {
                                            ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)t).Checked = false;
                                        }

                                        if (t is Infragistics.Win.Misc.UltraGroupBox)
                                        {
                                            foreach (System.Windows.Forms.Control ce in t.Controls)
                                            {
                                                if (ce is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                                                {
                                                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ce).Checked = false;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // These controls sit directly on a tab page, outside any group
                                    // box.
                                    if (gb is System.Windows.Forms.TextBox)
                                    {
                                        ((System.Windows.Forms.TextBox)gb).Text = string.Empty;
                                    }

                                    if (gb is XTextBox.XTextBox)
                                    {
                                        ((XTextBox.XTextBox)gb).Text = string.Empty;
                                    }

                                    if (gb is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                                    {
                                        ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)gb).Checked = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void textBox_Leave(object sender, System.EventArgs e)
        {
            // Resetting the flag lets the next keyboard entry or first click select all again.
            this.bAlreadyFocused = false;

            if (sender == xtbKurzbez)
            {
                // Leaving the short-name field triggers its check.
                KurzBez_pruefen();
            }
        }

        private void textBox_Enter(object sender, System.EventArgs e)
        {
            // Selects all only when the control was entered without a mouse button held, such as
            // by Tab. Mouse entry is handled in textBox_MouseUp.
            if (System.Windows.Forms.Control.MouseButtons == System.Windows.Forms.MouseButtons.None)
            {
                // Any sender that is not a date-time editor is cast to TextBox, so this handler
                // only works on those two control kinds.
                if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                }
                else
                {
                    ((System.Windows.Forms.TextBox)sender).SelectAll();
                }

                this.bAlreadyFocused = true;
            }
        }

        private void textBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
            {
                // On the first click after mouse entry, the content is selected only if the user
                // did not drag a selection. Setting the flag stops later clicks from reselecting.
                if (!this.bAlreadyFocused && ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectionLength == 0)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                    this.bAlreadyFocused = true;
                }
            }
            else
            {
                if (!this.bAlreadyFocused && ((System.Windows.Forms.TextBox)sender).SelectionLength == 0)
                {
                    ((System.Windows.Forms.TextBox)sender).SelectAll();
                    this.bAlreadyFocused = true;
                }
            }
        }

        private void textBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key codes 33 and 34 are PageUp and PageDown; after either one, the whole content is
            // selected again.
            if (e.KeyValue == 33 || e.KeyValue == 34)
            {
                if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                }
                else
                {
                    ((System.Windows.Forms.TextBox)sender).SelectAll();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on explicit
            // disposal, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
