/*
 * Copies the chip whose number is passed to the constructor onto a range of new chip numbers typed
 * into the two text boxes. The OK click checks the range and rereads the source record. It then
 * locks the source and, for each target number, inserts a copy of the card row and copies its
 * booking lines. It sets bRefresh when the data may have changed, then releases the lock. The text
 * box handlers select the whole entry on keyboard focus, first click and PageUp/PageDown, and
 * Enter runs the OK click.
 */
using System;
using System.Windows.Forms;

namespace KACDSQL
{
  public partial class formKACDSQLkopieren : Form
  {
    /// <summary>
    /// Set by textBox_Enter or the first textBox_MouseUp and cleared on Leave, so the mouse-up
    /// select-all fires only once per focus.
    /// </summary>
    bool bAlreadyFocused;

    /// <summary>
    /// Key of the source card, fixed for the life of the form.
    /// </summary>
    private Int64 i64ChipNr = 0;
    /// <summary>
    /// Set true when the source record was found missing or after a copy run.
    /// </summary>
    public bool bRefresh = false;

    public formKACDSQLkopieren(formKACDSQL _form, Int64 ChipNr)
    {
      i64ChipNr = ChipNr;

      InitializeComponent();
      ulblKopieren.Text = "Chip " + ChipNr.ToString() + " kopieren auf:";
    }

    // ****************************************************************************
    // *** Form_Load
    // ****************************************************************************
    private void formKACDSQLkopieren_Load(object sender, EventArgs e)
    {
      XTextBox_alle_formatieren();
    }

    /// <summary>
    /// Walks only the form's direct child controls, so a text box nested in a container would not
    /// be formatted.
    /// </summary>
    private void XTextBox_alle_formatieren()
    {
      // Alle XtextBox im Form formatieren
      foreach (Control ct in this.Controls)
      {
        if (ct is XTextBox.XTextBox)
        {
          ((XTextBox.XTextBox)ct).FormateXTextBox();
        }
      }
    }

    // *****************************************************************************
    // ***   btnOK_Click
    // *****************************************************************************
    private void btnOK_Click(object sender, EventArgs e)
    {
      // The group separator is stripped before parsing: with "." as separator, "1.234" parses as
      // 1234. A "from" value of 0 puts focus back on that box and copies nothing.
      if (Int64.Parse(xtbChipVon.Text.Replace(formKACDSQL.sGroupSep, "")) == 0)
      {
        xtbChipVon.Focus();
        return;
      }
      // Chip-Nr. von darf nicht größer als Chip-Nr. bis sein
      if (!(Int64.Parse(xtbChipBis.Text.Replace(formKACDSQL.sGroupSep, "")) >= Int64.Parse(xtbChipVon.Text.Replace(formKACDSQL.sGroupSep, ""))))
      {
        xtbChipBis.Focus();
        return;
      };

      // Rereads the source by key before copying. If it is gone, the user is told and the dialog
      // closes.
      formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCard]["cdnr"] = i64ChipNr;
      if (formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCard].Read(BtLib.Operation.Equal) != 0)
      {
        formKACDSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Beleg, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
        bRefresh = true;
        Close();
        return;
      };

      // If the lock on the source chip cannot be taken, nothing is copied. The lock is released
      // after the loop.
      if (!formKACDSQL.help.kalock.Try_insert_lock(i64ChipNr.ToString(), kalock.clsKalock.enumTabellen.SqlCard, true)) return;

      // The range is inclusive, so 100 to 104 gives 5 chips.
      Int64 i64MaxCountKopieren = Int64.Parse(xtbChipBis.Text.Replace(formKACDSQL.sGroupSep, "")) - Int64.Parse(xtbChipVon.Text.Replace(formKACDSQL.sGroupSep, "")) + 1;
      Int64 i64Counter = 0;
      // Percent threshold for the next bar step, starting at the bar's Step of 5.
      Int32 iValue = ultraProgressBar1.Step;
      Int32 iPercent = 0;
      ultraProgressBar1.Visible = true;

      Int64 i64ChipSkip = 0;
      Int64 i64ChipCopy = Int64.Parse(xtbChipVon.Text.Replace(formKACDSQL.sGroupSep, ""));
      while (i64ChipCopy <= Int64.Parse(xtbChipBis.Text.Replace(formKACDSQL.sGroupSep, "")))
      {
        try
        {
          // The source is reread on every pass because the previous pass overwrote the record
          // buffer with the target's values.
          formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCard]["cdnr"] = i64ChipNr;
          formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCard].Read(BtLib.Operation.Equal);

          formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCard]["cdnr"] = i64ChipCopy;
          formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCard]["cdsaldo"] = 0;
          formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCard]["cdexportmarketing"] = 1;
          formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCard]["cdletztekonsumguth"] = 0;

          // A nonzero insert result is counted as skipped; the final message reports such chips as
          // already present.
          Int16 iResult = formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCard].Write(BtLib.Operation.Insert);

          i64Counter++;
          // Example: 3 of 40 chips gives 7.5, which rounds to 8. That is at least 5, so the bar
          // steps once and the threshold becomes 10. Only one step is taken per chip, so the bar
          // may lag, and it is set to Maximum after the loop.
          iPercent = Convert.ToInt32((double)i64Counter / (double)i64MaxCountKopieren * 100);
          if (iPercent >= iValue)
          {
            ultraProgressBar1.PerformStep();
            iValue = iValue + ultraProgressBar1.Step;
            // Lets the bar repaint while the loop runs on the UI thread.
            Application.DoEvents();
          }


          // The counter and bar advance before this check, so skipped chips count toward progress
          // too.
          if (iResult != 0)
          {
            i64ChipSkip += 1;
            continue;
          }

          formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen]["cdarnr"] = i64ChipNr;
          formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen]["cdarzeilennr"] = 1;
          iResult = formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen].Read(BtLib.Operation.GreaterOrEqual);


          while (iResult == 0 && Convert.ToInt64(formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen]["cdarnr"]) == i64ChipCopy)
          {
            formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen]["cdarnr"] = i64ChipCopy;

            iResult = formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen].Write(BtLib.Operation.Insert);
          }

          for (Int32 i = 1; i <= 5; i++)
          {
            formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen]["cdarnr"] = i64ChipNr;
            formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen]["cdarzeilennr"] = i;

            iResult = formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen].Read(BtLib.Operation.Equal);

            if (iResult == 0)
            {
              formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen]["cdarnr"] = i64ChipCopy;
              formKACDSQL.help.BtrvRec[kahelp.clsKahelp.Table.ecSqlCardBuchungen].Write(BtLib.Operation.Insert);
            };
          };
        }
        catch (BtLib.Exception err)
        {
          // Errors are shown per chip, and the finally block still advances to the next number.
          formKACDSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.Beleg, err, MessageBoxButtons.OK);
        }
        catch (Exception err)
        {
          formKACDSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Beleg, err, MessageBoxButtons.OK);
        }
        finally
        {
          i64ChipCopy += 1;
        };
      }
      formKACDSQL.help.kalock.Delete_lock(i64ChipNr.ToString(), kalock.clsKalock.enumTabellen.SqlCard);
      bRefresh = true;
      ultraProgressBar1.Value = ultraProgressBar1.Maximum;
      // Example: 5 requested with 2 skipped reports 3 inserted.
      Int64 i64CopiedBelege = i64MaxCountKopieren - i64ChipSkip;
      string cstrMsg = string.Empty;
      if (i64CopiedBelege == 1) cstrMsg = i64CopiedBelege.ToString() + " Datensatz eingefügt"; else cstrMsg = i64CopiedBelege.ToString() + " Datensätze eingefügt";
      if (i64ChipSkip == 1) cstrMsg += "\n" + i64ChipSkip.ToString() + " Datensatz übersprungen (bereits vorhanden)";
      if (i64ChipSkip > 1) cstrMsg += "\n" + i64ChipSkip.ToString() + " Datensätze übersprungen (bereits vorhanden)";

      formKACDSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Beleg, cstrMsg, MessageBoxButtons.OK);

      // The form stays open after the run, with the bar reset and hidden.
      ultraProgressBar1.Value = 0;
      ultraProgressBar1.Visible = false;
    }

    // **************************************************************************
    // ***   textBox_OnKeyDown
    // **************************************************************************
    private void tb_KeyDown(object sender, KeyEventArgs e)
    {
      // Key code 13 is Enter. The boxes are formatted first so the OK click parses the formatted
      // text.
      if (e.KeyValue == 13)
      {
        //**********formatierte Werte an btrieve übergeben*****
        XTextBox_alle_formatieren();

        btnOK_Click(new object(), new EventArgs());
      };
    }

    // **************************************************************************
    // ***   textBox_Leave
    // **************************************************************************
    private void textBox_Leave(object sender, EventArgs e)
    {
      bAlreadyFocused = false;
    }

    // **************************************************************************
    // ***   textBox_Enter
    // **************************************************************************
    private void textBox_Enter(object sender, EventArgs e)
    {
      // Selects all only when focus arrives with no mouse button down, as with Tab. A click is
      // handled in textBox_MouseUp, where the selection is not undone by the click.
      if (MouseButtons == MouseButtons.None)
      {
        TextBox tb = (TextBox)sender;
        tb.SelectAll();
        bAlreadyFocused = true;
      };
    }

    // **************************************************************************
    // ***   textBox_MouseUp
    // **************************************************************************
    private void textBox_MouseUp(object sender, MouseEventArgs e)
    {
      TextBox tb = (TextBox)sender;
      // On the first mouse-up after focus, selects all unless the user dragged out a selection.
      if (!bAlreadyFocused && tb.SelectionLength == 0)
      {
        bAlreadyFocused = true;
        tb.SelectAll();
      };
    }

    // **************************************************************************
    // ***   textBox_KeyUp
    // **************************************************************************
    private void textBox_KeyUp(object sender, KeyEventArgs e)
    {
      // also on PageUp or PageDown select all
      if (e.KeyValue == 33 || e.KeyValue == 34)
      {
        TextBox tb = (TextBox)sender;
        tb.SelectAll();
      }
    }
  }
}
