/*
 * Builds receipts and labels for the goods movements shown in ultraGrid1, and also runs this
 * form's grid, text-box, closing and maintenance handlers. Ausgabe picks a Stimulsoft report file
 * by mode and radio button, fills the DataTable tblAusgabe from grid rows and dictArtikel,
 * registers it with rpt, then shows or prints the result. For labels it is called several times:
 * the first call loads the report and creates the table, later calls add rows, and a final call
 * prints. Between those calls it relies on the fields sFileName, sDrucker, rpt and tblAusgabe. The
 * text-box handlers share bAlreadyFocused to decide when to select all text and trigger tax
 * recalculation on leave.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

using BtLib;
using Exception = System.Exception;
using kahelp;
using kalock;
using kalog;
using Pervasive.Data.SqlClient;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using OBROVIK;

using Stimulsoft.Report.Dialogs;

namespace TELDANIA
{
  public partial class formTELDANIA : Form
  {
    #region Ausgabe

    /// <summary>
    /// Returns false when the report file is missing, the print dialog is cancelled or rendering or
    /// printing throws, and true otherwise; label-mode calls that only collect rows also return
    /// true. In label mode a call with EtikettenDrucken true skips the row-adding block, so it
    /// prints only what earlier calls collected.
    /// </summary>
    private Boolean Ausgabe(UInt32 Modus, Int32 FormularNr,
           Int32 RowIndex, UInt32 Anzahl, Boolean EtikettenFirstRow,
           Boolean EtikettenDrucken)
    {
      // Ausgabe
      if (Modus != (int)clsKahelp.Ausgabe.Etiketten || EtikettenFirstRow)
      {
        // The path and printer are reset only when a new report starts; later label calls keep the
        // values set by the first call and append nothing further.
        sFileName = help.WorkingDirectory + "\\WS" + sMyWSNR + "\\";
        sDrucker = "";
      }

      // Belege
      if (Modus == (int)clsKahelp.Ausgabe.Beleg_Ausgang)
      {
        lblAusgabe.Text = "Erstelle Beleg...";
        Application.DoEvents();

        // sListReports holds report file and printer in pairs: for outgoing receipts, F1 uses file
        // [0] with printer [1], otherwise file [2] with printer [3].
        if (rbAusgabeF1.Checked) sFileName += sListReports[0];
        else sFileName += sListReports[2];

        if (rbAusgabeF1.Checked) sDrucker = sListReports[1];
        else sDrucker = sListReports[3];
      }
      if (Modus == (int)clsKahelp.Ausgabe.Beleg_Eingang)
      {
        lblAusgabe.Text = "Erstelle Beleg...";
        Application.DoEvents();

        if (rbAusgabeF1.Checked) sFileName += sListReports[4];
        else sFileName += sListReports[6];

        if (rbAusgabeF1.Checked) sDrucker = sListReports[5];
        else sDrucker = sListReports[7];
      }
      if (Modus == (int)clsKahelp.Ausgabe.Beleg_Umbuchung)
      {
        lblAusgabe.Text = "Erstelle Beleg...";
        Application.DoEvents();

        // The transfer receipt uses a fixed file name and leaves sDrucker empty, because receipts
        // go to the screen or to a printer chosen in a dialog.
        sFileName += "A4-UMBU1.DRABELIO";
      }
      // Etiketten
      if (Modus == (int)clsKahelp.Ausgabe.Etiketten && EtikettenFirstRow)
      {
        lblAusgabe.Text = "Drucke Etiketten...";
        Application.DoEvents();

        sFileName += sListReports[8];
        sDrucker = sListReports[9];
      }

      // Backslashes are swapped for the platform separator so the existence check and the later
      // Load work wherever the separator differs; later label calls skip this check.
      if ((Modus != (int)clsKahelp.Ausgabe.Etiketten || EtikettenFirstRow) && !File.Exists(sFileName.Replace('\\', Path.DirectorySeparatorChar)))
      {
        help.log.Show_MessageBox(clsKalog.enumTabellen.AufAu, "Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK);
        return false;
      }

      if (Modus != (int)clsKahelp.Ausgabe.Etiketten || EtikettenFirstRow)
      {
        // A new report and a new table replace any earlier ones; the column order below must match
        // the positional object array passed to Rows.Add further down.
        rpt = new Stimulsoft.Report.StiReport();
        rpt.Load(sFileName.Replace('\\', Path.DirectorySeparatorChar));

        tblAusgabe = new DataTable("WarenEing");

        tblAusgabe.Columns.Add("BelegNr", typeof(Int64));
        tblAusgabe.Columns.Add("RgNr", typeof(Int64));
        tblAusgabe.Columns.Add("Datum", typeof(DateTime));

        tblAusgabe.Columns.Add("LieferantNr", typeof(Int32));
        tblAusgabe.Columns.Add("LieferantName", typeof(String));
        tblAusgabe.Columns.Add("LieferantName_2", typeof(String));
        tblAusgabe.Columns.Add("LieferantStrasse", typeof(String));
        tblAusgabe.Columns.Add("LieferantOrt", typeof(String));
        tblAusgabe.Columns.Add("LieferantKundenNr", typeof(String));
        tblAusgabe.Columns.Add("LieferantTelefonNr", typeof(String));
        tblAusgabe.Columns.Add("LieferantFaxNr", typeof(String));
        tblAusgabe.Columns.Add("LieferantEmail", typeof(String));

        tblAusgabe.Columns.Add("Text", typeof(String));
        tblAusgabe.Columns.Add("Zahlungsart", typeof(String));
        tblAusgabe.Columns.Add("ZahlungsDatum", typeof(DateTime));

        tblAusgabe.Columns.Add("BetriebNr", typeof(Int32));

        {
          // These transfer columns always exist and are filled with 0 in every mode except the
          // transfer receipt.
          tblAusgabe.Columns.Add("UmbuchungVonLager", typeof(Int32));
          tblAusgabe.Columns.Add("UmbuchungNachLager", typeof(Int32));
        }

        tblAusgabe.Columns.Add("ArtikelNr", typeof(Int32));
        tblAusgabe.Columns.Add("ArtikelBez", typeof(String));
        tblAusgabe.Columns.Add("ArtikelNrLautLieferant", typeof(String));
        tblAusgabe.Columns.Add("VK_Preis_1", typeof(double));
        tblAusgabe.Columns.Add("EK_Preis_Lieferant", typeof(double));

        tblAusgabe.Columns.Add("Gebinde", typeof(Int32));
        tblAusgabe.Columns.Add("EinhProGeb", typeof(Int32));
        tblAusgabe.Columns.Add("Ganze", typeof(double));
        tblAusgabe.Columns.Add("EAN_1", typeof(Int64));
        tblAusgabe.Columns.Add("EAN_PrintCode", typeof(String));
        tblAusgabe.Columns.Add("Mengeneinheit", typeof(String));
        tblAusgabe.Columns.Add("Netto", typeof(double));
        tblAusgabe.Columns.Add("Steuer", typeof(double));
        tblAusgabe.Columns.Add("Brutto", typeof(double));
      }

      if (Modus != (int)clsKahelp.Ausgabe.Etiketten || !EtikettenDrucken)
      {
        Int32 i_End;
        // Modes below Etiketten output every grid row and override RowIndex with 0; otherwise only
        // the single row RowIndex is used, e.g. RowIndex 3 gives i_End 4 and one pass.
        if (Modus < (int)clsKahelp.Ausgabe.Etiketten)
        {
          i_End = ultraGrid1.Rows.Count;
          RowIndex = 0;
        }
        else i_End = RowIndex + 1;

        int i_multiplikator;
        // For goods receipt with external transfer checked and not in edit mode, quantities and
        // amounts are negated, e.g. Gebinde 5 becomes -5 and Netto 12.5 becomes -12.5; other
        // columns keep their sign.
        if (bWareneingang && rbUmbuExtern.Checked)
        {
          if (bEditWE) i_multiplikator = 1;
          else i_multiplikator = -1;
        }
        else i_multiplikator = 1;

        for (int i = RowIndex; i < i_End; i++)
        {
          UltraGridRow row = ultraGrid1.Rows[i];
          // Cell 0 holds the article number, used as the key into dictArtikel for all article data
          // below.
          iArtikelNr = Convert.ToInt32(row.Cells[0].Value);

          // In label mode each grid row is added Anzahl times, one table row per printed label, so
          // Anzahl 0 adds none; other modes add one row per grid row.
          for (int j = 0; j < (Modus == (int)clsKahelp.Ausgabe.Etiketten ? Anzahl : 1); j++)
          {
            // Int64.Parse needs numeric text in xtbRgNr; only the first supplier article number,
            // ArtikelNrLieferant[0], goes into the report.
            tblAusgabe.Rows.Add(new object[] {
                                    i64BelegNr,
                                    Int64.Parse(xtbRgNr.Text),
                                    udtDatum.DateTime,

                                    Lieferant.LieferantNr,
                                    Lieferant.Name,
                                    Lieferant.Name_2,
                                    Lieferant.Adresse,
                                    Lieferant.Ort,
                                    Lieferant.KundenNr,
                                    Lieferant.Telefon,
                                    Lieferant.Fax,
                                    Lieferant.Email,

                                    tbText.Text,
                                    uceZA.Value.ToString(),
                                    udtBezahlt.DateTime,

                                    iBelegBetriebNr,

                                    Modus == (int)clsKahelp.Ausgabe.Beleg_Umbuchung ? Convert.ToInt32(uceLagerUmbuVon.Value) : 0,
                                    Modus == (int)clsKahelp.Ausgabe.Beleg_Umbuchung ? Convert.ToInt32(uceLagerUmbuAuf.Value) : 0,

                                    dictArtikel[iArtikelNr].ArtikelNr,
                                    row.Cells["ArtikelBez"].Value,
                                    dictArtikel[iArtikelNr].ArtikelNrLieferant[0],
                                    dictArtikel[iArtikelNr].VK_Preis_1,
                                    dictArtikel[iArtikelNr].EK_Preis,

                  Convert.ToInt32(row.Cells["Gebinde"].Value) * i_multiplikator,
                  dictArtikel[iArtikelNr].EinhProGebinde,
                  Convert.ToDouble(row.Cells["Einheiten"].Value) * i_multiplikator,
                  dictArtikel[iArtikelNr].EAN_1,
                  dictArtikel[iArtikelNr].EAN_Printcode,
                  dictArtikel[iArtikelNr].Mengeneinheit,

                  Convert.ToDouble(row.Cells["Netto"].Value) * i_multiplikator,
                  Convert.ToDouble(row.Cells["Steuer"].Value) * i_multiplikator,
                  Convert.ToDouble(row.Cells["Brutto"].Value) * i_multiplikator
                });
          }
        }

        // Row-collecting label calls stop here without rendering; rows keep piling up in
        // tblAusgabe until a call with EtikettenDrucken true prints them.
        if (Modus == (int)clsKahelp.Ausgabe.Etiketten && !EtikettenDrucken) return true;
      }

      try
      {
        // The filled table becomes the report's data source and must be registered before Render.
        rpt.RegData(tblAusgabe);

        rpt.Render(false);

        if (Modus < (int)clsKahelp.Ausgabe.Etiketten)
        {
          // The button caption decides between the on-screen preview and printing, by comparing
          // its literal text.
          if (btnAusgabeBildschirmDrucker.Text == "Bildschirm")
          {
            try
            {
              // A failed localization load is ignored so that the preview still opens.
              Stimulsoft.Report.StiConfig.LoadLocalization("Localization\\de.xml");
            }
            catch { }

            rpt.Show();
          }
          else
          {
            PrintDialog pd = new PrintDialog();

            // Cancelling prints nothing and returns false; only the chosen printer name is copied
            // into fresh settings.
            if (pd.ShowDialog() == DialogResult.Cancel) return false;

            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            ps.PrinterName = pd.PrinterSettings.PrinterName;

            rpt.Print(false, ps);
          }
        }

        if (Modus == (int)clsKahelp.Ausgabe.Etiketten)
        {
          // Labels print without a dialog to the printer taken from sListReports[9] on the first
          // label call.
          System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
          ps.PrinterName = sDrucker;
          rpt.Print(false, ps);
        }

        return true;
      }
      catch (Exception ex)
      {
        // Any error while rendering, showing or printing is reported and the method falls through
        // to return false.
        help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.AufAu, ex, MessageBoxButtons.OK);
      }

      return false;
    }

    #endregion

    private void Ausgabe_Status_Reset()
    {
      // Clears the status text that Ausgabe writes while building a receipt or labels.
      lblAusgabe.Text = "";
    }

    #region kassenbuch

    private void btnStatistik_Click(object sender, EventArgs e)
    {
      // The statistics form is created once and reused on later clicks; this form is shown and
      // refreshed again after form_Show returns.
      if (frmStatistik == null) frmStatistik = new formTELDANIAstatistik(_formParent, this);

      help.SetWindowStateLocationSize(true, this, frmStatistik);

      frmStatistik.form_Show();

      Show();
      Refresh();
    }

    #endregion

    private void formTELDANIA_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Confirmation is asked only when the grid has rows; answering No cancels the close, while
      // Yes or an empty grid goes on to reset tables, controls and combo lists to their starting
      // state.
      if (ultraGrid1.Rows.Count > 0 && help.log.Show_MessageBox(clsKalog.enumTabellen.AufAu, "Wollen Sie abbrechen?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
      {
        e.Cancel = true;
        return;
      }
      tblWE.Clear();
      tblLief.Clear();
      uDropDownBtnLief.Text = "Lieferant";
      if (tblAusgabe != null) tblAusgabe.Clear();
      ResetControlsComplete();
      rbWE.Checked = true;
      uceZA.Items.Clear();
      uceBetrieb.Items.Clear();
      uceUmbuBetrieb.Items.Clear();
      uceLager.Items.Clear();
      uceLagerUmbuVon.Items.Clear();
      uceLagerUmbuAuf.Items.Clear();

      // The data adapter and command are disposed only if they were created.
      if (_da != null) _da.Dispose();
      if (cmd != null) cmd.Dispose();

      // Forces a full collection and waits for finalizers after the tables and lists have been
      // cleared.
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }

    private void btnSchliessen_Click(object sender, EventArgs e)
    {
      // Closing raises FormClosing, which may still cancel when rows are present.
      Close();
    }

    #region ultragrid func

    private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      #region deutscher Text :-)

      // The customizer strings apply to the grid library's resources, not to this grid alone, and
      // are set again on every layout initialization.
      Infragistics.Shared.ResourceCustomizer rc = Infragistics.Win.UltraWinGrid.Resources.Customizer;

      rc.SetCustomizedString("ColumnChooserButtonToolTip", "Spalten-Auswahl");

      rc.SetCustomizedString("FilterClearButtonToolTip_FilterCell", "Filter-Kriterium löschen für \"{0}\"");
      rc.SetCustomizedString("FilterClearButtonToolTip_RowSelector", "Alle Filter-Kriterien löschen");

      rc.SetCustomizedString("GroupByButtonToolTip", "Sortierung umkehren");

      rc.SetCustomizedString("RowFilterDropDown_Operator_Contains", "Enthält");
      rc.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", "Beginnt mit");

      rc.SetCustomizedString("RowFilterDropDownEquals", "Gleich");
      rc.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Kleiner gleich");
      rc.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Größer gleich");

      rc.SetCustomizedString("RowFilterDropDownAllItem", "ALLE");
      rc.SetCustomizedString("RowFilterDropDownCustomItem", "Erweiterter Filter");

      rc.SetCustomizedString("RowFilterLogicalOperator_And", "UND");
      rc.SetCustomizedString("RowFilterLogicalOperator_Or", "ODER");

      rc.SetCustomizedString("FilterDialogTitle", "Erweiterter Filter");
      rc.SetCustomizedString("FilterDialogApplyLabelText", "{0} der folgenden Bedingungen muss zutreffen:");
      rc.SetCustomizedString("FilterDialogAllComboItem", "JEDE");
      rc.SetCustomizedString("FilterDialogAnyComboItem", "EINE");
      rc.SetCustomizedString("FilterDialogConditionAddButtonText", "Neu");
      rc.SetCustomizedString("FilterDialogConditionDeleteButtonText", "Löschen");
      rc.SetCustomizedString("FilterDialogOkButtonNoFiltersText", "keine Filter");
      rc.SetCustomizedString("FilterDialogCancelButtonText", "Abbrechen");


      Infragistics.Shared.ResourceCustomizer rc2 = Infragistics.Win.SupportDialogs.Resources.Customizer;

      rc2.SetCustomizedString("FilterUIProvider_Menu_ClearFilter", "Filter löschen");
      rc2.SetCustomizedString("FilterUIProvider_Menu_NumberFilters", "Numerische Filter");
      rc2.SetCustomizedString("FilterUIProvider_Menu_TextFilters", "Text Filter");
      rc2.SetCustomizedString("FilterUIProvider_CancelButton", "Abbrechen");
      rc2.SetCustomizedString("UltraGridFilterUIProvider_BetweenOperand", "Von-Bis");
      rc2.SetCustomizedString("UltraGridFilterUIProvider_CustomFilter", "Erweiterter Filter");

      #endregion

      // Only the article description can be edited in the grid; every other column is read-only.
      foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
      {
        if (col.Key == "ArtikelBez")
          col.CellActivation = Activation.AllowEdit;
        else
          col.CellActivation = Activation.NoEdit;
      }

      {
        // The description limit of 60 characters applies to editing in the grid cell.
        e.Layout.Bands[0].Columns["ArtikelBez"].MaxLength = 60;
        e.Layout.Bands[0].Columns["ArtikelBez"].Width = 200;
        e.Layout.Bands[0].Columns["ArtikelNr"].CellAppearance.TextHAlign = HAlign.Center;
        e.Layout.Bands[0].Columns["Gebinde"].CellAppearance.TextHAlign = HAlign.Center;
        e.Layout.Bands[0].Columns["EinhProGeb"].CellAppearance.TextHAlign = HAlign.Center;
        e.Layout.Bands[0].Columns["Einheiten"].CellAppearance.TextHAlign = HAlign.Center;
        e.Layout.Bands[0].Columns["EinzelNetto"].CellAppearance.TextHAlign = HAlign.Center;
        e.Layout.Bands[0].Columns["Netto"].CellAppearance.TextHAlign = HAlign.Center;
        e.Layout.Bands[0].Columns["Steuer"].CellAppearance.TextHAlign = HAlign.Center;
        e.Layout.Bands[0].Columns["Brutto"].CellAppearance.TextHAlign = HAlign.Center;
        e.Layout.Bands[0].Columns["MwSt_%"].CellAppearance.TextHAlign = HAlign.Center;
        e.Layout.Bands[0].Columns["Sort"].CellAppearance.TextHAlign = HAlign.Center;
        e.Layout.Bands[0].Columns["BuchungArNr"].CellAppearance.TextHAlign = HAlign.Center;

        // Amounts show three decimals with group separators, e.g. 1234.5 as 1,234.500, and the VAT
        // percent shows two; the actual separators follow the current culture.
        e.Layout.Bands[0].Columns["Einheiten"].Format = "#,0.000";
        e.Layout.Bands[0].Columns["EinzelNetto"].Format = "#,0.000";
        e.Layout.Bands[0].Columns["Netto"].Format = "#,0.000";
        e.Layout.Bands[0].Columns["Steuer"].Format = "#,0.000";
        e.Layout.Bands[0].Columns["Brutto"].Format = "#,0.000";
        e.Layout.Bands[0].Columns["MwSt_%"].Format = "#,0.00";

        // These columns stay in the bound data for the code that reads them, but are hidden from
        // the user.
        e.Layout.Bands[0].Columns["EinheitInhalt"].Hidden = true;
        e.Layout.Bands[0].Columns["Inhalt"].Hidden = true;
        e.Layout.Bands[0].Columns["EinheitOffen"].Hidden = true;
        e.Layout.Bands[0].Columns["Mengeneinheit"].Hidden = true;
        e.Layout.Bands[0].Columns["KlEinheiten"].Hidden = true;
        e.Layout.Bands[0].Columns["EinheitenGanz"].Hidden = true;
        e.Layout.Bands[0].Columns["Offen"].Hidden = true;
        e.Layout.Bands[0].Columns["Anteile"].Hidden = true;
        e.Layout.Bands[0].Columns["EtikettenGedruckt"].Hidden = true;
        e.Layout.Bands[0].Columns["ArtikelNrLief"].Hidden = true;
        e.Layout.Bands[0].Columns["LieferscheinZeilenNr"].Hidden = true;
        e.Layout.Bands[0].Columns["Neu"].Hidden = true;
      }
    }
    private void ultraGrid1_BeforeCustomRowFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
    {
      e.CustomRowFiltersDialog.BackColor = Color.FromArgb(231, 235, 239);
    }
    private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
      // Rows with a negative index are ignored, and the bUltraGridDoubleClick flag can switch
      // editing off altogether.
      if (e.Row.Index < 0 || !bUltraGridDoubleClick) return;

      WE_Bearbeiten(e.Row);
    }
    private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue == (int)Keys.Enter && ultraGrid1.ActiveRow != null)
        {
          // Enter reuses the double-click handler with the active row, so the same index and flag
          // checks apply.
          ultraGrid1_DoubleClickRow(new object(), new DoubleClickRowEventArgs(ultraGrid1.ActiveRow, Infragistics.Win.UltraWinGrid.RowArea.DataArea));
        }

        // Down from a row with index -1 jumps to the second visible row of the first scroll
        // region, and the key is marked handled so the grid does not move again.
        if (e.KeyValue == (int)Keys.Down && ultraGrid1.ActiveRow.Index == -1 && ultraGrid1.Rows.VisibleRowCount > 1)
        {
          ultraGrid1.DisplayLayout.RowScrollRegions[0].VisibleRows[1].Row.Activate();
          e.Handled = true;

          return;
        }

        // Delete goes through the delete button's handler; if no row is active, reading
        // ActiveRow.Index throws and the empty catch makes the key do nothing.
        if (e.KeyValue == (int)Keys.Delete && ultraGrid1.ActiveRow.Index > -1)
        {
          btnZeileLoeschen_Click(btnZeileLoeschen, new EventArgs());
          return;
        }
      }
      catch { }
    }
    private void ultraGrid1_MouseDown(object sender, MouseEventArgs e)
    {
      // The context menu opens only for a right-click on a top-level row with a non-negative index
      // whose ArtikelNrLief cell is not empty.
      if (e.Button != MouseButtons.Right) return;

      System.Drawing.Point point = new System.Drawing.Point(e.X, e.Y);

      UIElement element = ((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(point);
      UltraGridCell cell = element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

      if (cell == null || cell.Row.Index < 0 || cell.Row.HasParent()) return;

      if (String.IsNullOrEmpty(cell.Row.Cells["ArtikelNrLief"].Value.ToString())) return;

      // The row is activated first so that the menu's actions work on the clicked row.
      cell.Row.Activate();

      contextMenuImportLS.Show(this.ultraGrid1, point);
    }
    private void ultraGrid1_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
    {
      // The column chooser never opens.
      e.Cancel = true;
    }
    private void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
    {
      {
        // Column widths are refitted, headers included, only when a column's fixed state changes.
        if (e.PosChanged == PosChanged.Fixed)
        {
          ultraGrid1.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }
      }
    }

    #endregion

    #region steuer berechnen

    private void textBox_Enter(object sender, EventArgs e)
    {
      // Focus gained by mouse is left alone so the click can place the caret; MouseUp then selects
      // all on the first click.
      if (Control.MouseButtons != MouseButtons.None) return;

      if (sender is UltraDateTimeEditor)
        (sender as UltraDateTimeEditor).SelectAll();
      else
        (sender as TextBox).SelectAll();

      // Marks the field as already handled so that MouseUp does not select again.
      bAlreadyFocused = true;
    }
    private void textBox_Leave(object sender, EventArgs e)
    {
      // An emptied date editor falls back to today's date when it loses focus.
      if (sender is UltraDateTimeEditor && (sender as UltraDateTimeEditor).Value == null) (sender as UltraDateTimeEditor).DateTime = DateTime.Today;

      // Recalculation runs only once an article is selected; quantity fields use the deviating
      // unit price when editing a row and the supplier's purchase price otherwise.
      if (iArtikelNr > 0)
      {
        if (sender == xtbGebinde || sender == xtbEinheiten) Berechne_Steuer_Einzelpreis_GesamtBrutto(bEditRow ? enumSteuer_EP_GP_berechnen_Modus.Menge_mal_abweichender_EP : enumSteuer_EP_GP_berechnen_Modus.Menge_mal_EKP_Lief);

        // Discount, net total and tax percent fields recompute tax, unit price and gross total
        // from the net amount.
        if (sender == xtbRabattProz || sender == xtbGesamtNetto || sender == xtbSteuerProz) Berechne_Steuer_Einzelpreis_GesamtBrutto(enumSteuer_EP_GP_berechnen_Modus.Nur_Steuer_EP_GP_anhand_von_Netto_berechnen);
      }

      bAlreadyFocused = false;
    }
    private void textBox_MouseUp(object sender, MouseEventArgs e)
    {
      if (sender is UltraDateTimeEditor)
      {
        // Selects all only on the first click after focus and only if the user did not drag a
        // selection.
        if (!bAlreadyFocused && (sender as UltraDateTimeEditor).SelectionLength == 0)
        {
          (sender as UltraDateTimeEditor).SelectAll();
          bAlreadyFocused = true;
        }
      }
      else
      {
        if (!bAlreadyFocused && (sender as TextBox).SelectionLength == 0)
        {
          (sender as TextBox).SelectAll();
          bAlreadyFocused = true;
        }
      }
    }
    private void textBox_KeyUp(object sender, KeyEventArgs e)
    {
      // Selects all text after Page Up or Page Down.
      if (e.KeyValue == (int)Keys.PageUp || e.KeyValue == (int)Keys.PageDown)
      {
        if (sender is UltraDateTimeEditor)
          (sender as UltraDateTimeEditor).SelectAll();
        else
          (sender as TextBox).SelectAll();
      }
    }

    #endregion

    #region sonstiges

    private void btnKaarxUmschreiben_Click(object sender, EventArgs e)
    {
      try
      {
        // Starts from key value 1 and walks every following KumArx record until Read returns a
        // non-zero status.
        help.BtrvRec[clsKahelp.Table.KumArx]["arxnr"] = 1;
        Int16 s16_Status = help.BtrvRec[clsKahelp.Table.KumArx].Read(Operation.EqualWGE);
        while (s16_Status == 0)
        {
          // Splits the supplier article numbers on spaces and strips leading zeros from each part.
          string[] s_liarnr_split = (help.BtrvRec[clsKahelp.Table.KumArx]["arxliarnr"]).ToString().Split(' ');
          for (int i = 0; i < s_liarnr_split.Length; i++)
          {
            s_liarnr_split[i] = s_liarnr_split[i].TrimStart('0');
          }
          help.BtrvRec[clsKahelp.Table.KumArx]["arxliarnr"] = "";

          // Rejoins the parts with line breaks, adding none after the last part or after empty
          // parts, e.g. "0012 0345" becomes "12", a new line, then "345".
          for (int i = 0; i < s_liarnr_split.Length; i++)
          {
            help.BtrvRec[clsKahelp.Table.KumArx]["arxliarnr"] += s_liarnr_split[i];
            if (i < s_liarnr_split.Length - 1 && s_liarnr_split[i] != string.Empty)
              help.BtrvRec[clsKahelp.Table.KumArx]["arxliarnr"] += Environment.NewLine;
          }

          // Each record is written back before the next read, so the loop moves on from the
          // updated record.
          help.BtrvRec[clsKahelp.Table.KumArx].Write(Operation.Update);

          s16_Status = help.BtrvRec[clsKahelp.Table.KumArx].Read(Operation.Next);
        }
        MessageBox.Show("Fertig!");
      }
      catch (BtLib.Exception btrex)
      {
        help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.AufAu, btrex, MessageBoxButtons.OK);
      }
      catch (Exception ex)
      {
        help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.AufAu, ex, MessageBoxButtons.OK);
      }
    }
    protected override void Dispose(bool disposing)
    {
      // The usual designer dispose, releasing the components container only when disposing.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion
  }
}
