/*
 * Rebuilds the first page of a Stimulsoft report at run time so it shows one column per "WG_"
 * column of the "zenlavio" table, led by a date or weekday column and closed by a row total and a
 * grand total. It also holds small form helpers: resetting the output state, checking comma and
 * dash lists, and restoring the window after a dialog. The event handlers select a field's whole
 * text on keyboard entry, first mouse click, Page Up or Page Down, and keep each pair of from/to
 * dates in order when a date field is left. The shared flag bAlreadyFocused links the Enter,
 * MouseUp and Leave handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using kahelp;
using ZENLAVIO;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report.Components;

namespace KAPRWGSQL
{
    public partial class formKAPRWGSQL : Form
    {
        #region Funktionen

        private void ReportTagessummenWochentagComponents(Stimulsoft.Report.StiReport _rpt)
        {
            // Runs only for the daily-sum or weekday layout; with neither box checked, the report
            // keeps its designed components and data source columns unchanged.
            if (ucbTagessummen.Checked || ucbWochentag.Checked)
            {
                // Page width left for the group columns, in the report's units; it is divided
                // evenly between the "WG_" columns below.
                double fWidthAvailable = 23.7;
                double dWidth;
                int Anzahl_Gruppen = 0;
                double Left = 0d;

                // The bands are looked up by name on page 0, so the report template must contain
                // HeaderBand1, DataBand1 and FooterBand1, the last of them being a report summary
                // band.
                StiHeaderBand StiHeaderBand1 = (StiHeaderBand)((StiPage)_rpt.Pages[0]).Components["HeaderBand1"];
                StiDataBand StiDataBand1 = (StiDataBand)((StiPage)_rpt.Pages[0]).Components["DataBand1"];
                StiReportSummaryBand StiReportSummaryBand1 = (StiReportSummaryBand)((StiPage)_rpt.Pages[0]).Components["FooterBand1"];

                ((StiContainer)StiHeaderBand1).Components.Clear();
                ((StiContainer)StiDataBand1).Components.Clear();
                ((StiContainer)StiReportSummaryBand1).Components.Clear();
                // Both data source schemas are emptied and rebuilt on every call, so the columns
                // must match the current _ds table each time the report is generated.
                _rpt.DataSources["zenlavio"].Columns.Clear();
                _rpt.DataSources["StatischeFelder"].Columns.Clear();
                _rpt.ResetRenderedState();

                // The date and weekday columns are registered before the loop, which registers
                // only the "WG_" columns.
                if (ucbTagessummen.Checked) _rpt.DataSources["zenlavio"].Columns.Add("Datum", "Datum", typeof(System.DateTime));
                if (ucbWochentag.Checked)
                {
                    _rpt.DataSources["zenlavio"].Columns.Add("Wochentag", "Wochentag", typeof(string));
                }

                // StatischeFelder carries single values such as the header and filter texts, and
                // below it also gets one number and one "_Bezeichnung" label per group.
                _rpt.DataSources["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
                _rpt.DataSources["StatischeFelder"].Columns.Add("ProtokollArt", typeof(string));
                _rpt.DataSources["StatischeFelder"].Columns.Add("FilterKriterien", typeof(string));
                _rpt.DataSources["StatischeFelder"].Columns.Add("FilterWerte", typeof(string));
                _rpt.DataSources["StatischeFelder"].Columns.Add("DatumVon", typeof(System.DateTime));
                _rpt.DataSources["StatischeFelder"].Columns.Add("DatumBis", typeof(System.DateTime));
                _rpt.DataSources["StatischeFelder"].Columns.Add("Umsatz_BrutNet", typeof(string));
                _rpt.DataSources["StatischeFelder"].Columns.Add("BedNr", typeof(string));
                _rpt.DataSources["StatischeFelder"].Columns.Add("BedName", typeof(string));
                _rpt.DataSources["StatischeFelder"].Columns.Add("BetriebNr", typeof(int));
                _rpt.DataSources["StatischeFelder"].Columns.Add("BetriebName", typeof(string));

                // Counts the group columns first, because the width of every group column depends
                // on how many there are.
                foreach (DataColumn col in _ds.Tables["zenlavio"].Columns)
                {
                    if (col.ColumnName.StartsWith("WG_")) Anzahl_Gruppen++;
                }
                // Example: 12 groups give 23.7 / 12 = 1.975, minus 0.1 for the gap is 1.875,
                // rounded to 1.9. 10 groups give 2.27, rounded to 2.3. Wider results are capped at
                // 2.3, and with 0 groups the division gives infinity, which the cap also turns
                // into 2.3.
                dWidth = Math.Round((fWidthAvailable / Anzahl_Gruppen) - 0.1, 1);
                if (dWidth > 2.3) dWidth = 2.3;

                StiText dtGesamt = new StiText();
                // This is only the opening of a Format expression. The loop appends one
                // "zenlavio.<column> + " per summed column, and after the loop the trailing " + "
                // (three characters) is cut off and ")}" closes it.
                dtGesamt.Name = "dtGesamt"; dtGesamt.Text = "{Format(\"{0:#,0.00}\", "; dtGesamt.Top = 0; dtGesamt.Height = 0.4;
                // Left = 0 is a placeholder; once the loop has placed every group column, the
                // total is moved to the right of the last one.
                dtGesamt.Width = 2.3; dtGesamt.Left = 0; dtGesamt.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
                dtGesamt.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
                dtGesamt.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                dtGesamt.HideZeros = false;
                ((StiContainer)StiDataBand1).Components.Add(dtGesamt);

                // Footer counterpart of dtGesamt. The loop appends Sum(DataBand1, ...) terms so it
                // shows the grand total of all groups in the report summary.
                StiText ftGesamt = new StiText();
                ftGesamt.Name = "ftGesamt"; ftGesamt.Text = "{Format(\"{0:#,0.00}\", "; ftGesamt.Top = 0; ftGesamt.Height = 0.5;
                ftGesamt.Width = 2.3; ftGesamt.Left = 0; ftGesamt.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
                ftGesamt.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
                ftGesamt.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                ftGesamt.HideZeros = false;
                ((StiContainer)StiReportSummaryBand1).Components.Add(ftGesamt);

                // text is declared outside the loop and is only set for Datum, Wochentag and "WG_"
                // columns, so any other column reuses the value from the previous column.
                string text = string.Empty;
                foreach (DataColumn col in _ds.Tables["zenlavio"].Columns)
                {
                    if (col.ColumnName == "Datum")
                    {
                        text = "{Format(\"{0:dd.MM.yyyy}\", zenlavio." + col.ColumnName + ")}";
                    }
                    if (col.ColumnName == "Wochentag")
                    {
                        text = "{zenlavio." + col.ColumnName + "}";
                    }
                    if (col.ColumnName.StartsWith("WG_"))
                    {
                        text = "{Format(\"{0:#,0.00}\", zenlavio." + col.ColumnName + ")}";

                        // Each group column is a double in the data rows, while its
                        // StatischeFelder entry is an int and its label is a string. Together
                        // these two fill the column header.
                        _rpt.DataSources["zenlavio"].Columns.Add(col.ColumnName, col.ColumnName, typeof(double));
                        _rpt.DataSources["StatischeFelder"].Columns.Add(col.ColumnName, col.ColumnName, typeof(int));
                        _rpt.DataSources["StatischeFelder"].Columns.Add(col.ColumnName + "_Bezeichnung", col.ColumnName + "_Bezeichnung", typeof(string));
                    }
                    StiText stiHeader = new StiText();
                    stiHeader.Name = "hd" + col.ColumnName;
                    if (col.ColumnName == "Datum")
                    {
                        stiHeader.Text = "Datum"; stiHeader.Width = 1.6; stiHeader.Left = 0;
                    }
                    if (col.ColumnName == "Wochentag")
                    {
                        stiHeader.Text = "Wochentag"; stiHeader.Width = 1.6; stiHeader.Left = 0;
                    }
                    if (col.ColumnName.StartsWith("WG_"))
                    {
                        // The header shows the group number and its label from StatischeFelder. It
                        // may wrap to at most two lines, because group columns are narrow.
                        stiHeader.Text = "{StatischeFelder." + col.ColumnName + "} {StatischeFelder." + col.ColumnName + "_Bezeichnung}"; stiHeader.Width = dWidth; stiHeader.Left = Left;
                        stiHeader.CanGrow = true; stiHeader.WordWrap = true; stiHeader.MaxNumberOfLines = 2;
                    }
                    stiHeader.Top = 0; stiHeader.Height = 0.4;
                    stiHeader.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
                    stiHeader.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Top;
                    stiHeader.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkBlue);
                    stiHeader.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular);
                    ((StiContainer)StiHeaderBand1).Components.Add(stiHeader);

                    StiText stiText = new StiText();
                    stiText.Name = "dt" + col.ColumnName;
                    stiText.Text = text; stiText.Top = 0; stiText.Height = 0.4;
                    if (col.ColumnName == "Datum")
                    {
                        stiText.Width = 1.6; stiText.Left = 0;
                        stiText.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                        stiText.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
                    }
                    if (col.ColumnName == "Wochentag")
                    {
                        stiText.Width = 1.6; stiText.Left = 0;
                        stiText.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                    }
                    if (col.ColumnName.StartsWith("WG_"))
                    {
                        stiText.Width = dWidth; stiText.Left = Left;
                        stiText.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular);
                        stiText.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
                    }
                    stiText.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
                    // HideZeros leaves data cells blank for zero amounts, whereas the row total
                    // sets HideZeros to false and so still shows 0,00.
                    stiText.HideZeros = true;
                    ((StiContainer)StiDataBand1).Components.Add(stiText);

                    if (col.ColumnName.StartsWith("WG_"))
                    {
                        StiText stiFooter = new StiText();
                        stiFooter.Name = "ft" + col.ColumnName;
                        // Per-group column total over all rows of DataBand1, shown in the report
                        // summary band.
                        stiFooter.Text = "{Format(\"{0:#,0.00}\", Sum(DataBand1,zenlavio." + col.ColumnName + "))}";
                        stiFooter.Top = 0; stiFooter.Height = 0.5; stiFooter.Width = dWidth;
                        stiFooter.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
                        stiFooter.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
                        stiFooter.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                        stiFooter.Left = Left;
                        ((StiContainer)StiReportSummaryBand1).Components.Add(stiFooter);
                    }

                    // The date or weekday column takes 1.6 of width plus a 0.1 gap, so Left
                    // advances by 1.7. Every other column advances Left by its width plus the same
                    // 0.1 gap.
                    if (col.ColumnName == "Datum" || col.ColumnName == "Wochentag")
                    {
                        Left = Left + 1.7;
                    }
                    else
                    {
                        // Example with dWidth 1.9 and one date column: the first group starts at
                        // 1.7, the second at 3.7, the third at 5.7.
                        Left = Left + dWidth + 0.1;

                        // Each column other than Datum and Wochentag adds its term to both totals.
                        // The components are fetched again by name, which needs the names
                        // "dtGesamt" and "ftGesamt" to stay unique within their bands.
                        StiText dtGesamt1 = (StiText)((StiContainer)StiDataBand1).Components["dtGesamt"];
                        dtGesamt1.Text = dtGesamt1.Text + "zenlavio." + col.ColumnName + " + ";
                        StiText ftGesamt1 = (StiText)((StiContainer)StiReportSummaryBand1).Components["ftGesamt"];
                        ftGesamt1.Text = ftGesamt1.Text + "Sum(DataBand1,zenlavio." + col.ColumnName + ") + ";
                    }
                }

                ((StiText)((StiContainer)StiDataBand1).Components["dtGesamt"]).Text = ((StiText)((StiContainer)StiDataBand1).Components["dtGesamt"]).Text.ToString().Remove(((StiText)((StiContainer)StiDataBand1).Components["dtGesamt"]).Text.ToString().Length - 3) + ")}";
                ((StiText)((StiContainer)StiReportSummaryBand1).Components["ftGesamt"]).Text = ((StiText)((StiContainer)StiReportSummaryBand1).Components["ftGesamt"]).Text.ToString().Remove(((StiText)((StiContainer)StiReportSummaryBand1).Components["ftGesamt"]).Text.ToString().Length - 3) + ")}";
                ((StiContainer)StiDataBand1).Components["dtGesamt"].Left = Left;
                ((StiContainer)StiReportSummaryBand1).Components["ftGesamt"].Left = Left;
            }
        }

        /// <summary>
        /// Puts the output controls back to idle: it clears the status label, closes the second
        /// splash screen and enables the output button again.
        /// </summary>
        private void Ausgabe_Status_Reset()
        {
            lblAusgabe.Text = string.Empty;
            CloseSplashScreen2();
            btnAusgabe.Enabled = true;
        }

        /// <summary>
        /// Returns true and shows the sMessageFormat message box when a list of numbers separated
        /// by commas and dashes is malformed. Example: "1,,3", "-5" and "2-,4" are rejected, while
        /// "1-3,5" passes. Only these separator positions are checked; the other characters are
        /// not.
        /// </summary>
        private bool Check_string_field_is_incorrect(string Text)
        {
            if (Text.StartsWith(",") || Text.EndsWith(",") || Text.StartsWith("-") || Text.EndsWith("-") || Text.Contains(",,") || Text.Contains("--") || Text.Contains("-,") || Text.Contains(",-"))
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.None, sMessageFormat, MessageBoxButtons.OK);
                return true;
            }// Text macht Probleme -->raus!
            else return false;
        }

        /// <summary>
        /// Called after a dialog closes. It makes this form visible again and puts it back to the
        /// normal window state unless the given form was maximized, then redraws.
        /// </summary>
        private void Resize_Nach_ShowDialog(Form _form)
        {
            if (!this.Visible) this.Visible = true;
            // The state of the passed form, not of this one, decides whether this window is
            // restored to Normal.
            if (_form.WindowState != FormWindowState.Maximized) { this.WindowState = FormWindowState.Normal; }
            this.Refresh();
        }

        #endregion Funktionen

        #region Events

        /// <summary>
        /// Empties the datasets and releases the adapter, dataset and command while the form
        /// closes. Any exception here is swallowed so that closing is never stopped.
        /// </summary>
        private void formKAPRWGSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _ds.Clear();
                _dsArtikel.Clear();

                if (_da != null) _da.Dispose();
                if (_ds != null) _ds.Dispose();
                if (cmd != null) cmd.Dispose();

                //Combo in Leerstring setzen: Hintergrund!
                uceWgHaupt.Items.Clear();
                // Both combo lists are emptied so nothing is left selected in them while the form
                // shuts down.
                uceWG.Items.Clear();
            }
            catch
            { }
        }

        //Dialog schließen
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            // Close() raises FormClosing, so the cleanup above also runs when this button is used.
            Close();
        }

        //Ein Feld wurde betreten
        private void textBox_Enter(object sender, EventArgs e)
        {
            // No mouse button is down when the field is entered by keyboard, for example with Tab,
            // and then the whole text is selected. A mouse click is left to textBox_MouseUp, since
            // the click itself would undo a selection made here.
            if (Control.MouseButtons == MouseButtons.None)
            {
                if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor) ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                else ((TextBox)sender).SelectAll();
                // Marks that the selection is already done, so the following MouseUp does not
                // select again.
                bAlreadyFocused = true;
            }
        }

        //Ein Feld wurde verlassen
        private void textBox_Leave(object sender, EventArgs e)
        {
            //Gültigkeit der Textboxen Datum Von und Datum Bis prüfen
            if (sender == udtDatumVon)
            {
                // An empty from-date falls back to dtKassendatum. If the to-date is empty or
                // earlier, it is pulled up to the from-date, so the range never ends before it
                // starts.
                if (udtDatumVon.Value == null) udtDatumVon.DateTime = dtKassendatum;  //Wenn ja: aktuelles Tagesdatum
                // Example: leaving from = 10.05 with to = 08.05 sets to = 10.05.
                if (udtDatumBis.Value == null || (udtDatumBis.DateTime < udtDatumVon.DateTime)) udtDatumBis.DateTime = udtDatumVon.DateTime;
            }

            if (sender == udtDatumBis)
            {
                // Mirror of the from-date rule: an empty to-date becomes dtKassendatum, and an
                // empty or later from-date is moved down to the to-date.
                if (udtDatumBis.Value == null) udtDatumBis.DateTime = dtKassendatum;  //Wenn ja: aktuelles Tagesdatum
                if (udtDatumVon.Value == null || (udtDatumVon.DateTime > udtDatumBis.DateTime)) udtDatumVon.DateTime = udtDatumBis.DateTime;
            }

            //Gültigkeit der Textboxen Datum Von und Datum Bis prüfen
            if (sender == udtDatumVon2)
            {
                // The second pair of date fields follows the same rules, independently of the
                // first pair.
                if (udtDatumVon2.Value == null) udtDatumVon2.DateTime = dtKassendatum;  //Wenn ja: aktuelles Tagesdatum
                if (udtDatumBis2.Value == null || (udtDatumBis2.DateTime < udtDatumVon2.DateTime)) udtDatumBis2.DateTime = udtDatumVon2.DateTime;
            }

            if (sender == udtDatumBis2)
            {
                if (udtDatumBis2.Value == null) udtDatumBis2.DateTime = dtKassendatum;  //Wenn ja: aktuelles Tagesdatum
                if (udtDatumVon2.Value == null || (udtDatumVon2.DateTime > udtDatumBis2.DateTime)) udtDatumVon2.DateTime = udtDatumBis2.DateTime;
            }

            // Reset on leaving the field, so the next first click into a field selects all its
            // text again.
            bAlreadyFocused = false;
        }

        //Im TextBoxfeld wurde mit der Maus geklickt
        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
            {
                // Selects all only on the first click after entering the field, and only if the
                // user has not dragged out a selection. Later clicks place the caret normally.
                if (!bAlreadyFocused && ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectionLength == 0)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
            else
            {
                // Any sender that is not a date editor is cast to TextBox, so this handler may
                // only be attached to those two control types.
                if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
                {
                    ((TextBox)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
        }
        //Im TextBoxfeld wurde Bild auf/Bild ab gedrückt
        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Key values 33 and 34 are Page Up and Page Down. After such a key the whole text is
            // selected again.
            if (e.KeyValue == 33 || e.KeyValue == 34)
            {
                if (sender is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor) ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                else ((TextBox)sender).SelectAll();
            }
        }

        #endregion Events

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; it is disposed only on an explicit
            // Dispose, not when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
