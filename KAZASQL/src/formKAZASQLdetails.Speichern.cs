/*
 * Validates the payment-method detail form and saves it to the kazasql table, along with its two
 * table-number ranges in kazatisql, in one transaction on the shared command `cmd`.
 * `btnSpeichern_Click` runs the checks, builds a positional parameter list for either an INSERT
 * (new record, `bNeuanlage`) or an UPDATE, and writes each range row. Then it briefly shows a save
 * indicator and signals `formKAZASQL` to refresh. Closing the form releases the record lock held
 * under `sKurzbez` and stores the window layout. The remaining handlers clear the fields and make
 * text boxes select their whole content on focus.
 */
namespace KAZASQL
{
  using System;
  using System.Data;
  using System.Drawing;
  using System.Text;
  using System.Windows.Forms;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinEditors;
  using Infragistics.Win;
  using kahelp;
  using kalog;
  using kalock;

  using Pervasive.Data.SqlClient;
  using XTextBox;

  public partial class formKAZASQLdetails : Form
  {
    /// <summary>
    /// Every failed check puts focus on the offending field and returns before any database work.
    /// Blank key or description text is also reset to empty so trailing spaces do not stay behind.
    /// </summary>
    private void btnSpeichern_Click(object sender, EventArgs e)
    {
      if (xtbKurzbez.Text.Trim() == string.Empty)
      {
        xtbKurzbez.Text = string.Empty;
        xtbKurzbez.Focus();
        return;
      }
      // `sKurzbez` is the key used by every statement below and by the lock release in
      // `formKAZASQLdetails_FormClosing`.
      this.sKurzbez = xtbKurzbez.Text;
      if (tbBezeichnung.Text.Trim() == string.Empty)
      {
        tbBezeichnung.Text = string.Empty;
        tbBezeichnung.Focus();
        return;
      }
      // Each table range must not run backwards. For example, from 10 to 5 is rejected, while from
      // 5 to 5 is accepted.
      if (double.Parse(xtbTischBis1.Text) < double.Parse(xtbTischVon1.Text))
      {
        xtbTischBis1.Focus();
        return;
      }
      if (double.Parse(xtbTischBis2.Text) < double.Parse(xtbTischVon2.Text))
      {
        xtbTischBis2.Focus();
        return;
      }
      // Standard and duplicate invoice form numbers above 4 are rejected. Lower values, including
      // zero and negatives, pass this check.
      if (int.Parse(xtbStandardRgForm.Text) > 4)
      {
        xtbStandardRgForm.Focus();
        return;
      }
      if (int.Parse(xtbFormRgDuplikat.Text) > 4)
      {
        xtbFormRgDuplikat.Focus();
        return;
      }

      // Prüfung ob Gutscheintypen bereits ausgewählt
      if (rbGutscheinCasablanca.Checked || rbGutscheinIncert.Checked || rbGutscheinIntern.Checked)
      {
        // Voucher types 3, 4 and 5 may belong to only one payment method. The query looks for
        // another key with the same `zaart`, and `zakurz != ?` excludes the record being saved so
        // re-saving it is not a conflict. A database error here is only reported; saving then
        // continues.
        try
        {
          sSQL = "SELECT RTRIM(zakurz), RTRIM(zabez) FROM kazasql WHERE zaart = ";
          if (rbGutscheinCasablanca.Checked) sSQL += "3";
          if (rbGutscheinIncert.Checked) sSQL += "4";
          if (rbGutscheinIntern.Checked) sSQL += "5";
          sSQL += " AND zakurz != ?";
          // `cmd` is shared, so parameters left from earlier statements must be cleared before
          // binding.
          cmd.Parameters.Clear();
          cmd.Parameters.Add("zakurz", PsqlDbType.Char).Value = xtbKurzbez.Text;
          cmd.CommandText = sSQL;
          _dr = cmd.ExecuteReader();
          // Only the first matching row is read. Its key and description are shown to name the
          // method that already uses this voucher type.
          if (_dr.Read() && _dr.GetValue(0) != DBNull.Value)
          {
            formKAZASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.KAZASQL, "Es wurde bereits eine Zahlungsart für Gutschein " +
              (rbGutscheinCasablanca.Checked ? "Casablanca" : rbGutscheinIncert.Checked ? "Incert" : "Intern") + " ausgewählt: \n" +
              _dr.GetString(0) + " - " + _dr.GetString(1), MessageBoxButtons.OK);
            _dr.Close();
            return;
          }
          _dr.Close();
        }
        catch (PsqlException ex)
        {
          formKAZASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
        }
        catch (Exception ex)
        {
          formKAZASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
        }
        finally
        {
          if (_dr != null && !_dr.IsClosed) _dr.Close();
        }
      }

      //------ INSERT kazasql
      PsqlTransaction trans = null;
      // The `finally` block uses this flag to roll back on every path that leaves without
      // committing, including the early returns from the inner catch blocks.
      bool bCommitted = false;

      try
      {
        // The header row and both range rows are written in this transaction, so a failure in any
        // of them undoes them all.
        trans = cmd.Connection.BeginTransaction();
        cmd.Transaction = trans;
        if (this.bNeuanlage)
        {
          // Placeholders are positional, so parameters must be added in column order. The INSERT
          // lists 23 named columns plus the filler column from `BtrvFiller`, giving 24
          // placeholders. `zakurz` is therefore added first here, and the filler last.
          this.sSQL = "INSERT INTO kazasql (zakurz, zabez, zaart, zagsbetrag, zagsanzahl, zasortierung, zaformular, " +
          " zaanzduplikate, " +
          " zaformularduplikat, " +
          " zarabatt, zaaufschlag, zahotel, zakonto, zalade, zaomsign, zaomsignchip, zaomrechnunganzeigen, zabdabrrgeinzeln, zaadruebersicht, zaoffeneposten, zagesperrt, zacardtype, zasummecash, " + formKAZASQL.help.BtrvFiller[clsKahelp.Table.KAZASQL]
                      + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

          this.cmd.CommandText = this.sSQL;

          this.cmd.Parameters.Clear();
          this.cmd.Parameters.Add("zakurz", PsqlDbType.Char, 2).Value = this.sKurzbez;
        }
        else
        {
          // The UPDATE has 22 SET placeholders followed by the WHERE key, so `zakurz` is appended
          // after all other values further down.
          this.sSQL = "UPDATE kazasql SET zabez = ?, zaart = ?, zagsbetrag = ?, zagsanzahl = ?, zasortierung = ?, zaformular = ?, " +
          " zaanzduplikate = ?, " +
          " zaformularduplikat = ?, " +
          " zarabatt = ?, zaaufschlag = ?, zahotel = ?, zakonto = ?, zalade = ?, zaomsign = ?, zaomsignchip = ?, zaomrechnunganzeigen = ?, zabdabrrgeinzeln = ?, zaadruebersicht = ?, zaoffeneposten = ?, zagesperrt = ?, zacardtype = ?, zasummecash = ? WHERE zakurz = ?";
          this.cmd.CommandText = this.sSQL;

          this.cmd.Parameters.Clear();
        }

        this.cmd.Parameters.Add("zabez", PsqlDbType.Char, 40).Value = this.tbBezeichnung.Text;
        // The checked radio button becomes the numeric payment type: Divers 0, credit card 1,
        // voucher 2, then the three voucher providers 3 to 5.
        this.cmd.Parameters.Add("zaart", PsqlDbType.Decimal);
        if (rbDivers.Checked) this.cmd.Parameters["zaart"].Value = 0;
        if (rbKreditkarte.Checked) this.cmd.Parameters["zaart"].Value = 1;
        if (rbGutschein.Checked) this.cmd.Parameters["zaart"].Value = 2;
        if (rbGutscheinCasablanca.Checked) this.cmd.Parameters["zaart"].Value = 3;
        if (rbGutscheinIncert.Checked) this.cmd.Parameters["zaart"].Value = 4;
        if (rbGutscheinIntern.Checked) this.cmd.Parameters["zaart"].Value = 5;
        this.cmd.Parameters.Add("zagsbetrag", PsqlDbType.Decimal).Value = decimal.Parse(this.xtbGSbetrag.Text);
        // Check editors are stored as 0 or 1 in decimal columns, for example Checked true becomes
        // 1.
        this.cmd.Parameters.Add("zagsanzahl", PsqlDbType.Decimal).Value = Convert.ToInt32(this.ucbGutscheinAnzahl.Checked);
        this.cmd.Parameters.Add("zasortierung", PsqlDbType.Decimal).Value = int.Parse(this.xtbSortierKZ.Text);
        this.cmd.Parameters.Add("zaformular", PsqlDbType.Decimal).Value = int.Parse(this.xtbStandardRgForm.Text);
        this.cmd.Parameters.Add("zaanzduplikate", PsqlDbType.Decimal).Value = int.Parse(this.xtbAnzRgDuplikate.Text);
        this.cmd.Parameters.Add("zaformularduplikat", PsqlDbType.Decimal).Value = int.Parse(this.xtbFormRgDuplikat.Text);
        this.cmd.Parameters.Add("zarabatt", PsqlDbType.Decimal).Value = decimal.Parse(this.xtbRabatt.Text);
        this.cmd.Parameters.Add("zaaufschlag", PsqlDbType.Decimal).Value = decimal.Parse(this.xtbAufschlag.Text);
        // Group separators are removed before parsing. For example, with `sGroupSep` ".", "1.234"
        // becomes "1234" and then 1234.
        this.cmd.Parameters.Add("zahotel", PsqlDbType.Decimal).Value = int.Parse(this.xtbHotelKZ.Text.Replace(formKAZASQL.sGroupSep, ""));
        this.cmd.Parameters.Add("zakonto", PsqlDbType.Decimal).Value = int.Parse(this.xtbKonto.Text.Replace(formKAZASQL.sGroupSep, ""));
        this.cmd.Parameters.Add("zalade", PsqlDbType.Decimal).Value = Convert.ToInt32(this.ucbLadeOeffnen.Checked);
        this.cmd.Parameters.Add("zaomsign", PsqlDbType.Decimal).Value = Convert.ToInt32(this.ucbUnterschriftOM.Checked);
        this.cmd.Parameters.Add("zaomsignchip", PsqlDbType.Decimal).Value = Convert.ToInt32(this.ucbUnterschriftChip.Checked);
        this.cmd.Parameters.Add("zaomrechnunganzeigen", PsqlDbType.Decimal).Value = Convert.ToInt32(this.ucbSolRgAnzeigen.Checked);
        this.cmd.Parameters.Add("zabdabrrgeinzeln", PsqlDbType.Decimal).Value = Convert.ToInt32(this.ucbBedAbrRgEinzeln.Checked);
        this.cmd.Parameters.Add("zaadruebersicht", PsqlDbType.Decimal).Value = Convert.ToInt32(this.ucbTischAdressuebersicht.Checked);
        this.cmd.Parameters.Add("zaoffeneposten", PsqlDbType.Decimal).Value = Convert.ToInt32(this.ucbOffenePosten.Checked);
        this.cmd.Parameters.Add("zagesperrt", PsqlDbType.Decimal).Value = Convert.ToInt32(this.ucbGesperrt.Checked);
        this.cmd.Parameters.Add("zacardtype", PsqlDbType.Decimal).Value = Convert.ToInt32(this.uceCardType.Value);
        this.cmd.Parameters.Add("zasummecash", PsqlDbType.Decimal).Value = Convert.ToInt32(this.ucbSummeCash.Checked);
        // The last positional value differs by mode: the empty filler for INSERT, or the key for
        // the WHERE clause of the UPDATE.
        if (this.bNeuanlage)
          this.cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = string.Empty;
        else
          this.cmd.Parameters.Add("zakurz", PsqlDbType.Char, 2).Value = this.sKurzbez;

        try
        {
          cmd.ExecuteNonQuery();
        }
        catch (PsqlException ex)
        {
          // For a new record, this error number is reported to the user as the short code already
          // being taken. The key field is cleared for a new entry, and the `finally` block rolls
          // the transaction back.
          if (ex.Number == -4994)
          {
            formKAZASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.KAZASQL, "Kurzbezeichnung bereits vergeben!", MessageBoxButtons.OK);
            xtbKurzbez.Text = string.Empty;
            xtbKurzbez.Focus();
            return;
          }
          else
          {
            formKAZASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
            return;
          }
        }
        catch (Exception ex)
        {
          formKAZASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
          return;
        }

        //-----------------------------------------------

        for (int i = 1; i <= 2; i++)
        {
          if (double.Parse(groupBoxTisch.Controls["xtbTischVon" + i].Text) == 0 && double.Parse(groupBoxTisch.Controls["xtbTischBis" + i].Text) == 0)
          {
            this.sSQL = "DELETE kazatisql WHERE zatikurz = ? AND zatizeilennr = ?";

            this.cmd.CommandText = this.sSQL;

            this.cmd.Parameters.Clear();
            this.cmd.Parameters.Add("zatikurz", PsqlDbType.Char).Value = this.sKurzbez;
            this.cmd.Parameters.Add("zatizeilennr", PsqlDbType.Decimal).Value = (decimal)i;

            try
            {
              cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
              formKAZASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
              return;
            }
            catch (Exception ex)
            {
              formKAZASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
              return;
            }
          }
          else
          {
            // Inserting is tried first. If the row already exists, the catch below treats -4994 as
            // that case and updates the existing row instead.
            this.sSQL = "INSERT INTO kazatisql (zatikurz, zatizeilennr, zatitinrv, zatitinrb, " + formKAZASQL.help.BtrvFiller[clsKahelp.Table.KAZATISQL]
                        + ") VALUES (?, ?, ?, ?, ?) ";

            this.cmd.CommandText = this.sSQL;

            this.cmd.Parameters.Clear();
            this.cmd.Parameters.Add("zatikurz", PsqlDbType.Char, 2).Value = this.sKurzbez;
            this.cmd.Parameters.Add("zatizeilennr", PsqlDbType.Decimal).Value = (decimal)i;
            this.cmd.Parameters.Add("zatitinrv", PsqlDbType.Decimal).Value = decimal.Parse(groupBoxTisch.Controls["xtbTischVon" + i].Text);
            this.cmd.Parameters.Add("zatitinrb", PsqlDbType.Decimal).Value = decimal.Parse(groupBoxTisch.Controls["xtbTischBis" + i].Text);
            this.cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = string.Empty;

            try
            {
              cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
              if (ex.Number == -4994)
              {
                // The UPDATE has its own parameter order: the range values first, then key and row
                // number for the WHERE clause.
                this.sSQL = "UPDATE kazatisql SET zatitinrv = ?, zatitinrb = ? WHERE zatikurz = ? AND zatizeilennr = ?";

                this.cmd.CommandText = this.sSQL;

                this.cmd.Parameters.Clear();
                this.cmd.Parameters.Add("zatitinrv", PsqlDbType.Decimal).Value = decimal.Parse(groupBoxTisch.Controls["xtbTischVon" + i].Text);
                this.cmd.Parameters.Add("zatitinrb", PsqlDbType.Decimal).Value = decimal.Parse(groupBoxTisch.Controls["xtbTischBis" + i].Text);
                this.cmd.Parameters.Add("zatikurz", PsqlDbType.Char).Value = this.sKurzbez;
                this.cmd.Parameters.Add("zatizeilennr", PsqlDbType.Decimal).Value = (decimal)i;

                try
                {
                  cmd.ExecuteNonQuery();
                }
                catch (PsqlException exp)
                {
                  formKAZASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAZASQL, exp, MessageBoxButtons.OK);
                  return;
                }
                catch (Exception exp)
                {
                  formKAZASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAZASQL, exp, MessageBoxButtons.OK);
                  return;
                }
              }
              else
              {
                formKAZASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
                return;
              }
            }
            catch (Exception ex)
            {
              formKAZASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
              return;
            }
          }
        }

        // The commit is reached only if the header statement and both range statements succeeded.
        trans.Commit();
        bCommitted = true;
      }
      catch (PsqlException ex)
      {
        formKAZASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
        // Rollback errors are swallowed so the original error message stays the one shown to the
        // user.
        try { trans.Rollback(); }
        catch { }
        return;
      }
      catch (Exception ex)
      {
        formKAZASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
        try { trans.Rollback(); }
        catch { }
        return;
      }
      finally
      {
        if (!bCommitted && trans != null)
        {
          try { trans.Rollback(); }
          catch { }
        }
        // Resetting `cmd.Transaction` keeps later uses of the shared command from carrying the
        // disposed transaction.
        if (trans != null) trans.Dispose();
        cmd.Transaction = null;
      }
      
      //---------------------

      pictureBoxSave.Left = this.Width / 2 - pictureBoxSave.Width / 2;
      pictureBoxSave.Top = this.Height / 2 - pictureBoxSave.Height / 2;
      int iPrimscreenWidth = Screen.PrimaryScreen.Bounds.Width;
      int iPrimscreenHeight = Screen.PrimaryScreen.Bounds.Height;
      if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > iPrimscreenWidth)
      {
        pictureBoxSave.Left = this.PointToClient(new
            Point(iPrimscreenWidth - pictureBoxSave.Width, 0)).X;
      }
      if (this.PointToScreen(pictureBoxSave.Location).X < 0)
      {
        pictureBoxSave.Left = this.PointToClient(new Point(0, 0)).X;
      }
      if (this.PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > iPrimscreenHeight)
      {
        pictureBoxSave.Top = this.PointToClient(new
            Point(0, iPrimscreenHeight - pictureBoxSave.Height)).Y;
      }
      if (this.PointToScreen(pictureBoxSave.Location).Y < 0)
      {
        pictureBoxSave.Top = this.PointToClient(new Point(0, 0)).Y;
      }
      // `DoEvents` repaints the indicator before the 100 ms pause blocks the UI thread, and again
      // after it is hidden.
      pictureBoxSave.Visible = true;
      pictureBoxSave.BringToFront();
      Application.DoEvents();
      System.Threading.Thread.Sleep(100);
      pictureBoxSave.Visible = false;
      Application.DoEvents();

      // After a new record is saved, the list form is told which row to select, and this form
      // switches to editing that key.
      if (this.bNeuanlage)
      {
        formKAZASQL.sNewRow = xtbKurzbez.Text;
        SetToStatusBearbeiten(xtbKurzbez.Text, false);
      }

      // This flag tells the list form to reload its data.
      formKAZASQL.bRefresh = true;
    }

    private void btnSchliessen_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// The lock is removed only if a key was entered, since `sKurzbez` is empty until then. The
    /// window position and size are saved even if removing the lock fails.
    /// </summary>
    private void formKAZASQLdetails_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        if (this.sKurzbez != string.Empty)
        {
          formKAZASQL.help.kalock.Delete_lock(this.sKurzbez, clsKalock.enumTabellen.KAZASQLSCHLUESSEL);
        }
      }
      catch (PsqlException ex)
      {
        formKAZASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
      }
      catch (Exception ex)
      {
        formKAZASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAZASQL, ex, MessageBoxButtons.OK);
      }
      finally
      {
        formKAZASQL.help.SetWindowStateLocationSize(false, this._form, this);
      }
    }

    /// <summary>
    /// Clears text boxes and check editors directly in `uGroupBox1` and one level deep inside
    /// nested GroupBoxes. Deeper nesting is not visited. Afterwards the defaults are set: credit
    /// card type and the first card type entry.
    /// </summary>
    private void Felder_leeren()
    {
      foreach (Control ControlItem in this.uGroupBox1.Controls)
      {
        if (ControlItem is TextBox || ControlItem is XTextBox)
          ControlItem.Text = string.Empty;

        if (ControlItem is UltraCheckEditor)
          ((UltraCheckEditor)ControlItem).CheckState = CheckState.Unchecked;

        if (ControlItem is GroupBox)
        {
          foreach (Control ControlItemGroupBox in ControlItem.Controls)
          {
            if (ControlItemGroupBox is TextBox || ControlItemGroupBox is XTextBox)
              ControlItemGroupBox.Text = string.Empty;

            if (ControlItemGroupBox is UltraCheckEditor)
              ((UltraCheckEditor)ControlItemGroupBox).CheckState = CheckState.Unchecked;
          }
        }
      }
      this.rbKreditkarte.Checked = true;
      this.uceCardType.SelectedIndex = 0;
    }

    /// <summary>
    /// Leaving any of these text boxes resets the select-all flag. Only the key field triggers
    /// `Kurzbez_pruefen`.
    /// </summary>
    private void textBox_Leave(object sender, EventArgs e)
    {
      bAlreadyFocused = false;
      if (sender == xtbKurzbez)
        Kurzbez_pruefen(true);

      // The key "UE" always forces the open-items option on when a field is left. The option is
      // not cleared again for other keys.
      if (this.xtbKurzbez.Text == "UE")
        this.ucbOffenePosten.Checked = true;
    }

    /// <summary>
    /// When focus arrives by keyboard (no mouse button down), all text is selected at once. A mouse
    /// click leaves the selection to `textBox_MouseUp`.
    /// </summary>
    private void textBox_Enter(object sender, EventArgs e)
    {
      if (MouseButtons == MouseButtons.None)
      {
        ((TextBox)sender).SelectAll();
        bAlreadyFocused = true;
      }
    }

    /// <summary>
    /// On the first click into a field, all text is selected unless the user already dragged a
    /// selection. `bAlreadyFocused` stops later clicks from selecting everything again.
    /// </summary>
    private void textBox_MouseUp(object sender, MouseEventArgs e)
    {
      if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
      {
        bAlreadyFocused = true;
        ((TextBox)sender).SelectAll();
      }
    }

    /// <summary>
    /// PageUp and PageDown also reselect the whole text.
    /// </summary>
    private void textBox_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyValue == (int)Keys.PageUp ||
          e.KeyValue == (int)Keys.PageDown)
      ((TextBox)sender).SelectAll();
    }

    /// <summary>
    /// Frees the designer components before the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }
}
