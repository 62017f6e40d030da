/*
 * Dialog that lists one table's reservations for a day and lets the user mark the selected one as
 * arrived. form_show adds the list items in the same order as the given list, so a list index maps
 * directly to the reservation at that position, and then it blocks in ShowDialog. The Angekommen
 * handler runs the update through the command object of the owning formTischplan and sets Refresh.
 * The caller reads Refresh after form_show returns to decide whether to reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

namespace Tischplan
{
  /// <summary>
  /// Zeigt die Reservierungen eines Tisches für den gewählten Tag; eine markierte Reservierung
  /// kann als angekommen gesetzt werden
  /// </summary>
  class formTischplanRes : Form
  {
    private formTischplan _formTischplan;
    private ListBox lbReservierungen;
    private Button btnAngekommen;
    private Button btnSchliessen;
    private List<clsReservierung> ListReservierung;

    /// <summary>
    /// True, wenn eine Reservierung geändert wurde und der Tischplan sie neu lesen muss
    /// </summary>
    public new bool Refresh;

    public formTischplanRes(formTischplan form)
    {
      _formTischplan = form;
      Font font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
      lbReservierungen = new ListBox();
      lbReservierungen.Name = "lbReservierungen";
      lbReservierungen.Font = new Font("Microsoft Sans Serif", 11.25F);
      lbReservierungen.Dock = DockStyle.Fill;
      btnAngekommen = new Button();
      btnAngekommen.Name = "btnAngekommen";
      btnAngekommen.Text = "Angekommen";
      btnAngekommen.Font = font;
      btnAngekommen.Dock = DockStyle.Bottom;
      btnAngekommen.Height = 48;
      btnAngekommen.Click += new EventHandler(btnAngekommen_Click);
      btnSchliessen = new Button();
      btnSchliessen.Name = "btnSchliessen";
      btnSchliessen.Text = "Schließen";
      btnSchliessen.Font = font;
      btnSchliessen.Dock = DockStyle.Bottom;
      btnSchliessen.Height = 48;
      btnSchliessen.Click += new EventHandler(btnSchliessen_Click);
      this.Controls.AddRange(new Control[] { lbReservierungen, btnAngekommen, btnSchliessen });
      this.ClientSize = new Size(600, 300);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.StartPosition = FormStartPosition.CenterParent;
    }

    public void form_show(long TischNr, DateTime Datum, List<clsReservierung> Reservierungen)
    {
      // Reset before every showing, so a true value from an earlier showing is not reported again.
      Refresh = false;
      ListReservierung = Reservierungen;
      this.Text = "Reservierungen Tisch " + TischNr + ", " + Datum.ToString("dd.MM.yyyy");
      lbReservierungen.Items.Clear();
      foreach (clsReservierung res in Reservierungen)
        lbReservierungen.Items.Add(res.ZeitVon.ToString("HH:mm") + "-" + res.ZeitBis.ToString("HH:mm") + "  " + res.StatusBezeichnung + "  " +
          (res.Vorname + " " + res.Nachname).Trim() + ", Personen: " + res.Personen);
      // The first entry is preselected so Angekommen works without a click. An empty list leaves
      // the index at -1, and the handler then does nothing.
      if (lbReservierungen.Items.Count > 0) lbReservierungen.SelectedIndex = 0;
      this.ShowDialog();
    }

    private void btnAngekommen_Click(object sender, EventArgs e)
    {
      if (lbReservierungen.SelectedIndex < 0) return;
      // The command belongs to formTischplan, so its old parameters are cleared first; the single
      // '?' is positional and is bound by the one parameter added next.
      _formTischplan.cmd.Parameters.Clear();
      _formTischplan.cmd.CommandText = "UPDATE karessql SET status = 'N', statusbez = 'Angekommen' WHERE id = ?";
      // The list index is valid for ListReservierung only because form_show added the items in
      // list order.
      _formTischplan.cmd.Parameters.Add(new PsqlParameter("id", ListReservierung[lbReservierungen.SelectedIndex].ID));
      _formTischplan.cmd.ExecuteNonQuery();
      Refresh = true;
      // Closing ends ShowDialog in form_show; Refresh is already true by then.
      Close();
    }

    private void btnSchliessen_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
