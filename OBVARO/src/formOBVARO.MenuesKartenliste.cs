/*
 * Handles the card-list side of the card form: duplicating a card with its child rows inside one
 * transaction, loading a selected card and its ten time windows into the editor controls, routing
 * grid keys and double-clicks to the edit and delete actions, and tidying up when the form closes.
 * The handlers share the form fields sKurzbez, sSQL, cmd, cmd1, _dr and _con. sKurzbez carries the
 * key of the card in the first grid cell. It is set on row activation and again when duplicating.
 * Closing asks before discarding unsaved edits, then clears and disposes the data objects.
 */
namespace OBVARO {
  using System;
  using System.Data;
  using System.Data.Common;
  using System.Windows.Forms;
  using Pervasive.Data.SqlClient;
  using kahelp;
  using kalog;
  using kalock;
  
  public partial class formOBVARO : System.Windows.Forms.Form {

    #region Menüs

    /// <summary>
    /// Duplicates the active card under a new key from formOBVAROneu, with its time windows, price
    /// levels and receipt routing, all in one transaction.
    /// </summary>
    private void karteDuplizierenToolStripMenuItem_Click(object sender, System.EventArgs e) {
      // An empty grid returns silently. A grid that has rows but no active one shows a prompt
      // instead.
      if(ultraGrid1.Rows.Count == 0)
        return;
      if( ultraGrid1.ActiveRow == null) {
        help.log.Show_MessageBox(clsKalog.enumTabellen.obvaro, "Bitte Karte auswählen", MessageBoxButtons.OK);
        return;
      }
      // sKurzbez still holds the key from the last row activation at this point. A lock on that
      // card, or the table-wide "GESAMT" lock, ends the handler before any dialog opens.
      if(help.kalock.Check_lock_exists(sKurzbez, clsKalock.enumTabellen.obvaro,
        clsKalock.enumShowMessage.ShowAndExit ) || help.kalock.Check_lock_exists(
        "GESAMT", clsKalock.enumTabellen.obvaro, clsKalock.enumShowMessage.ShowAndExit))
        return;
      sKurzbez = ultraGrid1.ActiveRow.Cells[0].Value.ToString();
      // The dialog receives the source key. After it closes, its sKurzbez holds the new key, and
      // an empty value means nothing is duplicated.
      formOBVAROneu f = new formOBVAROneu(sKurzbez);
      f.ShowDialog();
      string sKurzbezNeu = f.sKurzbez;
      if (f.bRefresh)
        ultraGrid1_refresh();
      if (string.IsNullOrEmpty(sKurzbezNeu))
        return;
      string sBezeichnung = f.sBezeichnung;
      string sZeile2 = f.sZeile2;
      PsqlTransaction trans = null;
      try {
        // cmd is shared with other handlers, so leftover parameters are cleared. cmd1 also joins
        // the transaction because it runs inserts while a reader on cmd is still open.
        cmd.Parameters.Clear();
        trans = _con.BeginTransaction();
        cmd.Transaction = trans;
        cmd1.Transaction = trans;
        // Any child rows that already exist under the new key are removed first, so the copies
        // below don't mix with old time windows, price levels or routing rows.
        sSQL = "DELETE " + help.DB_NameEX_AR + "kakaeksql WHERE kaekkurz = '" + sKurzbezNeu.Replace("'", "''") + "'";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();
        sSQL = "DELETE " + help.DB_NameEX_AR + "kakakusql WHERE kakukurz = '" + sKurzbezNeu.Replace("'", "''") + "'";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();
        sSQL = "DELETE " + help.DB_NameEX_AR + "kakabssql WHERE kabskurz = '" + sKurzbezNeu.Replace("'", "''") + "'";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        sSQL = "INSERT INTO " + help.DB_NameEX_AR + "obvaro (kakurz, kabez, ";
        // kazeile2 is only listed when the dialog supplied a value; otherwise the copied card
        // leaves that column out. The column list and the SELECT list must stay in the same order.
        if (sZeile2 != string.Empty)
          sSQL += "kazeile2, ";
        sSQL = sSQL + "kalagerkarte, kaekarte, katigr, kagesperrt, " + help.BtrvFiller[clsKahelp.Table.OBVARO] + ") SELECT '" + 
          sKurzbezNeu.Replace("'", "''") + "', '" + sBezeichnung.Replace("'", "''") + "', ";
        if (sZeile2 != string.Empty)
          sSQL = sSQL + int.Parse(sZeile2).ToString() + ", ";
        sSQL = sSQL + "kalagerkarte, kaekarte, katigr, kagesperrt, '' FROM " + help.DB_NameEX_AR +
          "obvaro WHERE kakurz = '" + sKurzbez.Replace("'", "''") + "'";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        for (int i=1; i<=10; i++) {
          sSQL = "SELECT kaekkurz FROM " + help.DB_NameEX_AR + "kakaeksql WHERE kaekkurz = '" +
            sKurzbez.Replace("'", "''") + "' AND kaekzeilennr = " + i.ToString();
          cmd.CommandText = sSQL;
          // This reader stays open while cmd1 executes the insert, and it is closed at the end of
          // each pass before cmd reads again.
          _dr = cmd.ExecuteReader();
          _dr.Read();
          if (_dr.HasRows) {
            sSQL = "INSERT INTO " + help.DB_NameEX_AR + "kakaeksql (kaekkurz, kaekzeilennr, kaekdatv, kaekdatb, " +
              "kaekwotag, kaekuhrzv, kaekuhrzb, kaekprebene, kaekarkz) SELECT '" + sKurzbezNeu.Replace("'", "''") + "', " +
              "kaekzeilennr, kaekdatv, kaekdatb, kaekwotag, kaekuhrzv, kaekuhrzb, kaekprebene, kaekarkz " +
              "FROM " + help.DB_NameEX_AR + "kakaeksql WHERE kaekkurz = '" + sKurzbez.Replace("'", "''") + "' AND kaekzeilennr = " + i.ToString();
            cmd1.CommandText = sSQL;
            cmd1.ExecuteNonQuery();
          }
          _dr.Close();
        }

        //Preisstufe einlesen
        sSQL = "SELECT (SELECT COUNT(kakuindex) FROM " + help.DB_NameEX_AR + "kakakusql WHERE kakukurz = '" +
          sKurzbez.Replace("'", "''") + "'), kakuindex, kakuindexug, RTRIM(kakukurzbez), RTRIM(kakubez), RTRIM(kakubeil), " +
          "kakupreisanzeigenppc, kakuzeile2, kakugesperrt FROM " + help.DB_NameEX_AR + "kakakusql WHERE kakukurz = '" +
          sKurzbez.Replace("'", "''") + "'";
        cmd.CommandText = sSQL;
        cmd.Parameters.Clear();
        _dr = cmd.ExecuteReader();
        // If the source card has no price levels, the array stays 0 by 0 and the insert loop below
        // does nothing.
        object[,] Werte = new object[0, 0];
        int i1 = 0;
        while (_dr.Read()) {
          if (Werte.GetLength(0) == 0) {
            // The array is sized only once, on the first row. Three price rows give new object[3,
            // 8], filled at i1 = 0, 1, 2. The cast expects the COUNT to arrive as an Int32.
            Werte = new object[(int)_dr.GetValue(0), 8];
          }
          Werte[i1, 0] = _dr.GetValue(1);
          Werte[i1, 1] = _dr.GetValue(2);
          Werte[i1, 2] = _dr.GetValue(3);
          Werte[i1, 3] = _dr.GetValue(4);
          Werte[i1, 4] = _dr.GetValue(5);
          Werte[i1, 5] = _dr.GetValue(6);
          Werte[i1, 6] = _dr.GetValue(7);
          Werte[i1, 7] = _dr.GetValue(8);
          i1++;
        }
        _dr.Close();
        for (int i = 0; i < Werte.GetLength(0); i++) {

          // There are ten placeholders. The last one fills the table's filler column with an empty
          // string, and the values are taken from the buffer in the same order they were selected.
          sSQL = "INSERT INTO " + help.DB_NameEX_AR + "kakakusql (kakukurz, kakuindex, " +
            "kakuindexug, kakukurzbez, kakubez, kakubeil, kakupreisanzeigenppc, kakuzeile2, kakugesperrt, " +
            help.BtrvFiller[clsKahelp.Table.KAKAKUSQL] + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
          cmd.CommandText = sSQL;
          cmd.Parameters.Clear();
          cmd.Parameters.Add("kakukurz", PsqlDbType.Varchar, 4).Value = sKurzbezNeu;
          cmd.Parameters.Add("kakuindex", PsqlDbType.Integer).Value = Werte[i, 0];
          cmd.Parameters.Add("kakuindexug", PsqlDbType.Integer).Value = Werte[i, 1];
          cmd.Parameters.Add("kakukurzbez", PsqlDbType.Varchar, 4).Value = Werte[i, 2];
          cmd.Parameters.Add("kakubez", PsqlDbType.Varchar, 20).Value = Werte[i, 3];
          cmd.Parameters.Add("kakubeil", PsqlDbType.Varchar, 4).Value = Werte[i, 4];
          cmd.Parameters.Add("kakupreisanzeigenppc", PsqlDbType.Integer).Value = Werte[i, 5];
          cmd.Parameters.Add("kakuzeile2", PsqlDbType.Integer).Value = Werte[i, 6];
          // kakugesperrt is converted explicitly, whatever numeric type the reader returned for
          // it.
          cmd.Parameters.Add("kakugesperrt", PsqlDbType.Integer).Value = Convert.ToInt32(Werte[i, 7]);
          cmd.Parameters.Add("filler", PsqlDbType.Varchar).Value = string.Empty;
          cmd.ExecuteNonQuery();
        }

        //Bonsteuerung einlesen
        sSQL = "SELECT (SELECT COUNT(kabskurz) FROM " + help.DB_NameEX_AR + "kakabssql WHERE kabskurz = '" +
          sKurzbez.Replace("'", "''") + "'), kabswsnr, kabsnr FROM " + help.DB_NameEX_AR + "kakabssql WHERE kabskurz = '" +
          sKurzbez.Replace("'", "''") + "'";
        cmd.CommandText = sSQL;
        cmd.Parameters.Clear();
        _dr = cmd.ExecuteReader();
        Werte = new object[0, 0];
        int i2 = 0;
        while (_dr.Read()) {
          if (Werte.GetLength(0) == 0) {
            Werte = new object[(int)_dr.GetValue(0), 2];
          }
          Werte[i2, 0] = _dr.GetValue(1);
          Werte[i2, 1] = _dr.GetValue(2);
          i2++;
        }
        _dr.Close();
        for (int i = 0; i < Werte.GetLength(0); i++) {
          sSQL = "INSERT INTO " + help.DB_NameEX_AR + "kakabssql (kabskurz, kabswsnr, kabsnr, " +
            help.BtrvFiller[clsKahelp.Table.KAKABSSQL] + ") VALUES (?, ?, ?, ?)";
          cmd.CommandText = sSQL;
          cmd.Parameters.Clear();
          cmd.Parameters.Add("kabskurz", PsqlDbType.Varchar, 4).Value = sKurzbezNeu;
          cmd.Parameters.Add("kabswsnr", PsqlDbType.Integer).Value = Werte[i, 0];
          cmd.Parameters.Add("kabsnr", PsqlDbType.Integer).Value = Werte[i, 1];
          cmd.Parameters.Add("filler", PsqlDbType.Varchar).Value = string.Empty;
          cmd.ExecuteNonQuery();
        }

        // Both commands are detached after commit. The finally block detaches them again on every
        // path, so later statements on cmd or cmd1 never refer to a finished transaction.
        trans.Commit();
        cmd.Transaction = null;
        cmd1.Transaction = null;
        // The grid is reloaded and the row whose first cell matches the new key is activated, so
        // the copy becomes the selected card.
        ultraGrid1_refresh();
        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows) {
          if (row.Cells[0].Value.ToString() == sKurzbezNeu) {
            row.Activate();
            break;
          }
        }
      }
      catch (PsqlException PSQLEx) {
        help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, PSQLEx, MessageBoxButtons.OK);
        // trans is still null if BeginTransaction itself failed. The empty catch absorbs that
        // case, as well as a failing rollback, so the error message remains the only feedback.
        try { trans.Rollback(); } catch { } 
      }
      catch (System.Exception ex) {
        help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.obvaro, ex, MessageBoxButtons.OK);
        try { trans.Rollback(); } catch { } 
      }
      finally {
        cmd.Transaction = null;
        cmd1.Transaction = null;
      }
    }

    /// <summary>
    /// Opens the dialog that links cards to receipt routing. The dialog is given this form and
    /// placed through help.SetWindowStateLocationSize before it is shown modally.
    /// </summary>
    private void verknuepfungKarteUndBonsteuerungToolStripMenuItem_Click(object sender, System.EventArgs e) {
      formOBVARObs f = new formOBVARObs(this);
      help.SetWindowStateLocationSize(true, this, f);
      f.ShowDialog();
    }

    #endregion

    private void formOBVARO_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e){
      // On a kitchen PC the layout file is written before the unsaved-edit check, so it is written
      // even when closing is then cancelled.
      if (help.PC_Kueche)
        help.Write_Layout_txt();
      // While the form is in edit mode, answering No cancels the close. Yes clears the edit fields
      // before the cleanup continues.
      if (bBearbeiten) {
        DialogResult Answer = help.log.Show_MessageBox(clsKalog.enumTabellen.obvaro, "Beenden ohne zu Speichern?", 
          MessageBoxButtons.YesNo);
        if (Answer == DialogResult.No) {
          e.Cancel = true;
          return;
        }
        Felder_leeren(false, true, true, true, false, true);
      }
      // Cleanup errors are swallowed so that they can never keep the form from closing.
      try {
        _ds1.Clear();
        _ds2.Clear();
        uComboEditorTG.Items.Clear();
        if(cmd != null) cmd.Dispose();
        if( _da != null) _da.Dispose();
        if(_ds1 != null) _ds1.Dispose();
        if(_ds2 != null) _ds2.Dispose();
        if(_dr != null) _dr.Dispose();
        if(col1 != null) col1.Dispose();
        if(col2 != null) col2.Dispose();
        if(_dsRpt != null) _dsRpt.Dispose();
        GC.Collect();
        GC.WaitForPendingFinalizers();
      }
      catch {}
    }

    private void btnSchliessen_Click(object sender, System.EventArgs e){
      Close();
    }

    private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
      // The first three columns are made read-only, so the grid works only as a selector. The card
      // itself is edited in the controls beside it.
      ultraGrid1.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGrid1.DisplayLayout.Bands[0].Columns[1].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGrid1.DisplayLayout.Bands[0].Columns[2].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGrid1.DisplayLayout.Bands[0].Columns[0].Width = 80;
      ultraGrid1.DisplayLayout.Bands[0].Columns[1].Width = 150;
    }

    private void ultraGrid1_BeforeColumnChooserDisplayed(object sender, Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventArgs e) {
      // Cancelling this event suppresses the column chooser entirely.
      e.Cancel = true;
    }

    /// <summary>
    /// Loads the active card's settings and its ten time windows into the editor controls with a
    /// single query.
    /// </summary>
    private void ultraGrid1_AfterRowActivate(object sender, System.EventArgs e) {
      if (ultraGrid1.Rows.Count == 0)
        return;
      if (ultraGrid1.ActiveRow == null) {
        help.log.Show_MessageBox(clsKalog.enumTabellen.obvaro, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
        return;
      }
      sKurzbez = ultraGrid1.ActiveRow.Cells[0].Value.ToString();
      string sKurzbezSQL = sKurzbez.Replace("'", "''");
      try {
        // The query returns four card columns followed by seven scalar subselects per time window,
        // 74 columns in all. Window i starts at ordinal 4 + 7·(i−1); for example, window 2 covers
        // ordinals 11 (kaekdatv) through 17 (kaekarkz).
        sSQL = "SELECT kazeile2, CAST(kalagerkarte AS BIT), CAST(kaekarte AS BIT), katigr, ";
        for (int i=1; i<= 10; i++) {
          sSQL += "(SELECT kaekdatv FROM " + help.DB_NameEX_AR + "kakaeksql " +
            "WHERE kaekkurz = '" + sKurzbezSQL + "' AND kaekzeilennr = " + i.ToString() + "), " +
            "(SELECT kaekdatb FROM " + help.DB_NameEX_AR + "kakaeksql WHERE kaekkurz = '" + sKurzbezSQL + "' AND kaekzeilennr = " + i.ToString() + "), " +
            "(SELECT kaekwotag FROM " + help.DB_NameEX_AR + "kakaeksql WHERE kaekkurz = '" + sKurzbezSQL + "' AND kaekzeilennr = " + i.ToString() + "), " +
            "(SELECT kaekuhrzv FROM " + help.DB_NameEX_AR + "kakaeksql WHERE kaekkurz = '" + sKurzbezSQL + "' AND kaekzeilennr = " + i.ToString() + "), " +
            "(SELECT kaekuhrzb FROM " + help.DB_NameEX_AR + "kakaeksql WHERE kaekkurz = '" + sKurzbezSQL + "' AND kaekzeilennr = " + i.ToString() + "), " +
            "(SELECT kaekprebene FROM " + help.DB_NameEX_AR + "kakaeksql WHERE kaekkurz = '" + sKurzbezSQL + "' AND kaekzeilennr = " + i.ToString() + "), " +
            "(SELECT RTRIM(kaekarkz) FROM " + help.DB_NameEX_AR + "kakaeksql WHERE kaekkurz = '" + sKurzbezSQL + "' AND kaekzeilennr = " + i.ToString() + "), ";
        }
        // Removes the trailing ", " left by the last subselect.
        sSQL = sSQL.Remove(sSQL.Length-2);
        sSQL += " FROM " + help.DB_NameEX_AR + "obvaro WHERE kakurz = '" + sKurzbezSQL + "'";
        cmd.CommandText = sSQL;
        cmd.Parameters.Clear();
        _dr = cmd.ExecuteReader();
        _dr.Read();
        // If the card row is not found, the controls keep whatever they showed before.
        if (_dr.HasRows) {
          xtbZeile2.Text = _dr.GetValue(0).ToString();
          // The BIT casts in the query let GetBoolean read these flags. A null value leaves the
          // checkbox unchanged.
          if (!_dr.IsDBNull(1))
            ucbLager.Checked = _dr.GetBoolean(1);
          if (!_dr.IsDBNull(2))
            ucbElektrKarte.Checked = _dr.GetBoolean(2);
          uComboEditorTG.Value = _dr.GetValue(3);
          // When the stored value leaves the combo empty, the first entry is selected instead.
          if (uComboEditorTG.Value == null)
            uComboEditorTG.SelectedIndex = 0;
          // i1 is the reader ordinal. Every branch below advances it exactly once, which keeps it
          // aligned with the seven subselects per window.
          int i1 = 4;
          for (int i = 1; i <= 10; i++) {
            // The controls are found by name with the suffixes 1 to 10 inside groupBoxElektrKarte.
            // Renaming a control breaks the cast or leads to a null reference, which the general
            // catch reports.
            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtBeginn = (Infragistics.Win.UltraWinEditors.
              UltraDateTimeEditor)groupBoxElektrKarte.Controls["uDateTimeBeginn" + i.ToString()];
            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEnde = (Infragistics.Win.UltraWinEditors.
              UltraDateTimeEditor)groupBoxElektrKarte.Controls["uDateTimeEnde" + i.ToString()];
            Infragistics.Win.UltraWinEditors.UltraComboEditor ucbTag_ = (Infragistics.Win.UltraWinEditors.
              UltraComboEditor)groupBoxElektrKarte.Controls["uceTag_" + i.ToString()];
            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtUhrzeitVon = (Infragistics.Win.UltraWinEditors.
              UltraDateTimeEditor)groupBoxElektrKarte.Controls["uDateTimeVon" + i.ToString()];
            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtUhrzeitBis = (Infragistics.Win.UltraWinEditors.
              UltraDateTimeEditor)groupBoxElektrKarte.Controls["uDateTimeBis" + i.ToString()];
            XTextBox.XTextBox xtbPreis = (XTextBox.XTextBox)groupBoxElektrKarte.Controls["xtbPreis" + i.ToString()];
            TextBox tbKZ = (TextBox)groupBoxElektrKarte.Controls["tbKZ" + i.ToString()];
            // A stored value of 0 or null means the field is unset and the editor is cleared. Any
            // positive integer is parsed through help.DatumParsen.
            if (!_dr.IsDBNull(i1) && _dr.GetInt32(i1) > 0)
              dtBeginn.DateTime = help.DatumParsen(_dr.GetValue(i1).ToString());
            else
              dtBeginn.Value = null;
            i1++;
            if (!_dr.IsDBNull(i1) && _dr.GetInt32(i1) > 0)
              dtEnde.DateTime = help.DatumParsen(_dr.GetValue(i1).ToString());
            else
              dtEnde.Value = null;
            i1++;
            // A weekday of 0 or null falls back to the first combo entry.
            if (!_dr.IsDBNull(i1) && _dr.GetInt32(i1) > 0)
              ucbTag_.Value = _dr.GetValue(i1);
            else
              ucbTag_.SelectedIndex = 0;
            i1++;
            // Times follow the same rule as dates, but they are parsed through help.UhrzeitParsen.
            if (!_dr.IsDBNull(i1) && _dr.GetInt32(i1) > 0)
              dtUhrzeitVon.DateTime = help.UhrzeitParsen(_dr.GetValue(i1).ToString());
            else
              dtUhrzeitVon.Value = null;
            i1++;
            if (!_dr.IsDBNull(i1) && _dr.GetInt32(i1) > 0)
              dtUhrzeitBis.DateTime = help.UhrzeitParsen(_dr.GetValue(i1).ToString());
            else
              dtUhrzeitBis.Value = null;
            i1++;
            // The price level is shown as text, or as an empty string when it is 0 or null.
            if (!_dr.IsDBNull(i1) && _dr.GetInt32(i1) > 0)
              xtbPreis.Text = _dr.GetValue(i1).ToString();
            else
              xtbPreis.Text = string.Empty;
            i1++;
            // The code is always written. A null value becomes an empty string through
            // DBNull.ToString().
            tbKZ.Text = _dr.GetValue(i1).ToString();
            i1++;
          }
        }
      }
      catch (PsqlException PSQLEx) {
        help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, PSQLEx, MessageBoxButtons.OK);
      }
      catch (System.Exception ex) {
        help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.obvaro, ex, MessageBoxButtons.OK);
      }
      finally {
        // The reader is closed on every path, so the shared _dr is free for the next query.
        _dr.Close();
      }
    }

    private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e) {
      // Rows with a negative index, disabled rows, and the case where the edit button's caption
      // reads "Abbrechen" are all ignored. In every other case the edit handler runs as if the
      // button had been clicked.
      if (e.Row.Index < 0)
        return;
      if (e.Row.Activation == Infragistics.Win.UltraWinGrid.Activation.Disabled)
        return;
      if (btnKarteBearbeiten.Text == "Abbrechen" )
        return;
      btnKarteBearbeiten_Click(new object(), new System.EventArgs());
    }

    private void ultraGrid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      try {
        // Key code 13 is Enter. It reuses the double-click path with synthetic event args for the
        // active row, but only outside edit mode.
        if (e.KeyValue == 13 && !bBearbeiten && ultraGrid1.ActiveRow != null) {
          ultraGrid1_DoubleClickRow(ultraGrid1, new Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(ultraGrid1.ActiveRow, 
            Infragistics.Win.UltraWinGrid.RowArea.DataArea));
        }
        // Key code 46 is Delete, which starts the delete handler outside edit mode. If there is no
        // active row, the Index access throws and the empty catch ends the handler.
        if (e.KeyValue == 46 && !bBearbeiten && ultraGrid1.ActiveRow.Index > -1) {
          btnKarteLoeschen_Click(btnKarteLoeschen, new System.EventArgs());
          return;
        }
      }
      catch {}
    }

  }
}
