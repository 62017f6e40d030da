/*
 * Modal dialog built entirely in code that asks for a table name of up to 30 characters and
 * reports which of three buttons closed it. All three buttons share one click handler, which maps
 * the sender to a return value and then closes the form. Enter clicks OK and Escape clicks
 * Abbrechen. Every time the form is shown, the return value resets to Abbrechen and the text box
 * is emptied, so closing the window with its title bar also counts as a cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tischplan
{
  /// <summary>
  /// Fragt den Namen für einen Tisch ab; auf Wunsch sucht der Tischplan danach einen freien Tisch
  /// </summary>
  public class formTischname : Form
  {
    public enum enumReturnValue { Abbrechen, OK, OK_Tischsuche }

    private TextBox tbTischname;
    private Button btnOK;
    private Button btnTischsuche;
    private Button btnAbbrechen;
    /// <summary>
    /// Written only by the Shown handler and the click handler; the caller reads it through
    /// ReturnValue after the dialog closes.
    /// </summary>
    private enumReturnValue returnValue;

    public formTischname()
    {
      Font font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
      tbTischname = new TextBox();
      tbTischname.Name = "tbTischname";
      tbTischname.Font = font;
      tbTischname.MaxLength = 30;
      tbTischname.SetBounds(12, 12, 396, 26);
      btnOK = new Button();
      btnOK.Name = "btnOK";
      btnOK.Text = "OK";
      btnOK.SetBounds(12, 50, 126, 48);
      btnOK.Click += new EventHandler(btnOK_Click);
      btnTischsuche = new Button();
      btnTischsuche.Name = "btnTischsuche";
      btnTischsuche.Text = "OK + freier Tisch";
      btnTischsuche.SetBounds(147, 50, 126, 48);
      btnTischsuche.Click += new EventHandler(btnOK_Click);
      btnAbbrechen = new Button();
      btnAbbrechen.Name = "btnAbbrechen";
      btnAbbrechen.Text = "Abbrechen";
      btnAbbrechen.SetBounds(282, 50, 126, 48);
      btnAbbrechen.Click += new EventHandler(btnOK_Click);
      this.Controls.AddRange(new Control[] { tbTischname, btnOK, btnTischsuche, btnAbbrechen });
      this.AcceptButton = btnOK;
      this.CancelButton = btnAbbrechen;
      this.ClientSize = new Size(420, 110);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Tischname";
      this.Shown += new EventHandler(formTischname_Shown);
    }

    public string Tischname
    {
      // Trimmed, so an input of only spaces gives an empty name. It must be read before the dialog
      // is shown again, because showing it clears the text box.
      get { return tbTischname.Text.Trim(); }
    }

    public enumReturnValue ReturnValue
    {
      get { return returnValue; }
    }

    private void formTischname_Shown(object sender, EventArgs e)
    {
      // This runs on each showing, so a result from the previous use of the same instance does not
      // carry over.
      returnValue = enumReturnValue.Abbrechen;
      tbTischname.Text = string.Empty;
      tbTischname.Focus();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // The sender is matched by reference to tell the three buttons apart; any other sender
      // counts as a cancel.
      if (sender == btnOK) returnValue = enumReturnValue.OK;
      else if (sender == btnTischsuche) returnValue = enumReturnValue.OK_Tischsuche;
      else returnValue = enumReturnValue.Abbrechen;
      Close();
    }
  }
}
