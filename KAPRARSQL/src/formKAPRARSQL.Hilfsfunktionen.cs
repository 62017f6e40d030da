/*
 * Helper handlers for the main form: they reset the output status, check comma and dash separated
 * list input, restore this window after a dialog and release data objects on closing. A group of
 * focus, mouse and key handlers selects an editor's whole text on first entry and keeps the paired
 * from and to date editors in order. The handlers share the bAlreadyFocused flag: Enter or the
 * first MouseUp sets it and Leave clears it, so only the first click into a field selects
 * everything.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.Common;
using Pervasive.Data.SqlClient;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Drawing;
using Infragistics.Win.Layout;

namespace KAPRARSQL
{
  public partial class formKAPRARSQL : Form
  {
    private void Ausgabe_Status_Reset()
    {
      lblAusgabe.Text = string.Empty;
      CloseSplashScreen2();
      btnAusgabe.Enabled = true;
    }

    private bool Check_string_field_is_incorrect(string Text)
    {
      // Rejects a separator at either end or next to another separator, so ",5", "1,,2" and "3-,4"
      // show the message and return true, while "1-3,7" passes; an empty string also passes, and
      // null would throw.
      if (Text.StartsWith(",") || Text.EndsWith(",") ||
          Text.StartsWith("-") || Text.EndsWith("-") ||
          Text.Contains(",,") || Text.Contains("--") ||
          Text.Contains("-,") || Text.Contains(",-"))
      {
        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.EXTERN_VCLMESSAGE, sMessageFormat, System.Windows.Forms.MessageBoxButtons.OK);
        return true;
      }
      else
        return false;
    }

    private void Resize_Nach_ShowDialog(Form _form)
    {
      if (!this.Visible) this.Visible = true;
      // A dialog that ended maximized leaves this form's state alone; otherwise the form goes back
      // to normal size.
      if (_form.WindowState != FormWindowState.Maximized)
      {
        WindowState = FormWindowState.Normal;
      }
      this.Refresh();
    }

    private void formKAPRARSQL_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The catch swallows any exception in this block, so cleanup trouble cannot stop the form
      // from closing.
      try
      {
        _ds.Clear();
        _dsArtikel.Clear();
        _dsKarten.Clear();
        if (_da != null) _da.Dispose();
        if (_ds != null) _ds.Dispose();
        if (cmd != null) cmd.Dispose();
        uceWgHaupt.Items.Clear();
        uceWG.Items.Clear();
      }
      catch { }
    }
    
    private void btnSchliessen_Click(object sender, EventArgs e)
    {
      Close();
    }

    #region ALS ENTER, LEFT UND MOUSE... FUNKTIONEN

    private void textBox_Enter(object sender, EventArgs e)
    {
      // No pressed button means focus came by keyboard such as Tab; for a click, MouseUp does the
      // selecting, since the click itself would reset the selection.
      if (MouseButtons == MouseButtons.None)
      {
        if (sender is UltraDateTimeEditor)
          ((UltraDateTimeEditor)sender).SelectAll();
        else
          ((TextBox)sender).SelectAll();
        bAlreadyFocused = true;
      }
    }

    private void textBox_Leave(object sender, EventArgs e)
    {
      if (sender == udtDatumVon)
      {
        // An emptied date falls back to dtKassendatum, then the end date is pulled up to the
        // start, e.g. start 10th and end 5th gives end 10th.
        if (udtDatumVon.Value == null) udtDatumVon.DateTime = dtKassendatum;
        if (udtDatumBis.Value == null || udtDatumBis.DateTime < udtDatumVon.DateTime)
          udtDatumBis.DateTime = udtDatumVon.DateTime;
      }
      if (sender == udtDatumBis)
      {
        // Mirror case: moving the end date before the start pulls the start down to it.
        if (udtDatumBis.Value == null) udtDatumBis.DateTime = dtKassendatum;
        if (udtDatumVon.Value == null || udtDatumVon.DateTime > udtDatumBis.DateTime)
          udtDatumVon.DateTime = udtDatumBis.DateTime;
      }
      if (sender == udtDatumVon2)
      {
        if (udtDatumVon2.Value == null) udtDatumVon2.DateTime = dtKassendatum;
        if (udtDatumBis2.Value == null || udtDatumBis2.DateTime < udtDatumVon2.DateTime)
          udtDatumBis2.DateTime = udtDatumVon2.DateTime;
      }
      if (sender == udtDatumBis2)
      {
        if (udtDatumBis2.Value == null) udtDatumBis2.DateTime = dtKassendatum;
        if (udtDatumVon2.Value == null || udtDatumVon2.DateTime > udtDatumBis2.DateTime)
          udtDatumVon2.DateTime = udtDatumBis2.DateTime;
      }
      bAlreadyFocused = false;
    }

    private void textBox_MouseUp(object sender, MouseEventArgs e)
    {
      if (sender is UltraDateTimeEditor)
      {
        // Selects all only on the first click after entering and only when the user did not drag
        // out a selection.
        if (!bAlreadyFocused && ((UltraDateTimeEditor)sender).SelectionLength == 0)
        {
          ((UltraDateTimeEditor)sender).SelectAll();
          bAlreadyFocused = true;
        }
      }
      else
      {
        if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
        {
          ((TextBox)sender).SelectAll();
          bAlreadyFocused = true;
        }
      }
    }

    private void textBox_KeyUp(object sender, KeyEventArgs e)
    {
      // Key values 33 and 34 are Page Up and Page Down; the text is selected again after paging.
      if (e.KeyValue == 33 || e.KeyValue == 34)
      {
        if (sender is UltraDateTimeEditor)
          ((UltraDateTimeEditor)sender).SelectAll();
        else
          ((TextBox)sender).SelectAll();
      }
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      // components holds the designer-created components and is disposed only on an explicit
      // Dispose, not from the finalizer.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
