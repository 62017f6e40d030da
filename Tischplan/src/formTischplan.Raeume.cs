/*
 * Manages the room tabs of the seating-plan form: it creates room objects, lays out their buttons,
 * switches the active room and deletes rooms from the database. TischplanAenderungPruefen compares
 * a change token and this workstation's allowed-room list with cached copies, rebuilds the rooms
 * through RefreshRaeume when anything differs or a refresh is forced, and then re-selects a room
 * through btnRaum_Click. btnRaum_Click is the one place that changes RaumAktuell, button colours
 * and visible panels, and it acts on RaumMenuStatus, which the room menu buttons set. RaumAnlegen
 * builds rooms of five kinds and wires their events; the mouse handlers draw a rubber-band
 * rectangle while a table is being drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Common;
using Pervasive.Data.SqlClient;
using kalog;
using kalock;
using System.Drawing;

namespace Tischplan
{
  public partial class formTischplan : Form
  {
    #region EventHandlersOfForm
    /// <summary>
    /// ForceRefresh skips the change checks; AktuellenRaumWiederAktivieren makes it re-select a
    /// room of the previous kind after a rebuild. On the first call the allowed list is only
    /// loaded, so a change is never flagged then.
    /// </summary>
    private void TischplanAenderungPruefen(bool ForceRefresh, bool AktuellenRaumWiederAktivieren)
    {
      bool bErlaubteRaeumeAenderung = false;

      if (bErsterAufruf == true)
      {
        iListErlaubteRaeume = help.TischplanErlaubteRaeume(int.Parse(sMyWSNR));
      }
      else
      {
        // The comparison is order-sensitive, so [1, 2] against [2, 1] counts as a change just as a
        // different count does.
        List<int> iListErlaubteRaeumeLocal = help.TischplanErlaubteRaeume(int.Parse(sMyWSNR));
        if (iListErlaubteRaeume.Count != iListErlaubteRaeumeLocal.Count)
          bErlaubteRaeumeAenderung = true;
        else
        
          for (int i = 0; i < iListErlaubteRaeume.Count; i++)
            if (iListErlaubteRaeume[i] != iListErlaubteRaeumeLocal[i])
            {
              bErlaubteRaeumeAenderung = true;
              break;
            }

        if (bErlaubteRaeumeAenderung == true)
        {
          // Contents are copied into the existing list instead of replacing it, so every holder of
          // this list reference sees the new values.
          iListErlaubteRaeume.Clear();
          foreach (int i in iListErlaubteRaeumeLocal) iListErlaubteRaeume.Add(i);
        }
      }
      string gu = help.TischplanAenderungGUID;
      // The stored token is updated only after a rebuild, so a later call with the same token and
      // an unchanged room list does nothing.
      if (ForceRefresh || sIxvazaAendGUID != gu || bErlaubteRaeumeAenderung)
      {
        // Kind and number are taken before RefreshRaeume so the selection is restored from these
        // saved values, not from whatever RaumAktuell is after the rebuild.
        clsRaum.RaumArt ArtAktuell = RaumAktuell.Raumart;
        int iNrAktuell = RaumAktuell.RaumNr;
        RefreshRaeume();
        sIxvazaAendGUID = gu;
        if (AktuellenRaumWiederAktivieren)
        {
          if (ArtAktuell == clsRaum.RaumArt.Raum)
          {
            // RaumNr is used as a 1-based position: room 3 selects ListRaeume[2] when at least
            // three rooms remain; otherwise it falls back to the first room or, failing that, the
            // occupied-tables view.
            if (ListRaeume.Count >= iNrAktuell) btnRaum_Click(ListRaeume[iNrAktuell - 1].RaumButton, new System.EventArgs());
            else
              if (ListRaeume.Count > 1) btnRaum_Click(ListRaeume[0].RaumButton, new System.EventArgs());
              else btnRaum_Click(ListBelTischeRaeume[0].RaumButton, new System.EventArgs()); // Raum Belegte Tische
          }
          else if (ArtAktuell == clsRaum.RaumArt.Zimmer)
          {
            // Room and guest views come back on their first entry, not on the page that was
            // showing before.
            if (ListZimmerRaeume.Count > 0) btnRaum_Click(ListZimmerRaeume[0].RaumButton, new System.EventArgs());
            else btnRaum_Click(ListBelTischeRaeume[0].RaumButton, new System.EventArgs());
          }
          else if (ArtAktuell == clsRaum.RaumArt.Gaeste)
          {
            if (ListGaesteRaeume.Count > 0) btnRaum_Click(ListGaesteRaeume[0].RaumButton, new System.EventArgs());
            else btnRaum_Click(ListBelTischeRaeume[0].RaumButton, new System.EventArgs());
          }
          else if (ArtAktuell == clsRaum.RaumArt.BelegteTische)
          {
            btnRaum_Click(ListBelTischeRaeume[0].RaumButton, new System.EventArgs()); // Raum Belegte Tische
          }
        }
      }
    }
    /// <summary>
    /// Selects the clicked room. The sender must be a clsRaumButton or a clsZimmerGastButton, since
    /// its Raum is read through a cast to one of these two types.
    /// </summary>
    private void btnRaum_Click(object sender, EventArgs e)
    {
      // RaumButtonFarben ändern
      if (RaumAktuell != null) RaumAktuell.ChangeRaumButtonColors(false, sender is clsZimmerGastButton ? true : false);
      if (sender is clsRaumButton) RaumAktuell = ((clsRaumButton)sender).Raum;
      else RaumAktuell = ((clsZimmerGastButton)sender).Raum;
      RaumAktuell.ChangeRaumButtonColors(true, sender is clsZimmerGastButton ? true : false);

      // Every other room is drawn as unselected. In the three paged lists, entry 0, the main
      // button, is skipped when a page button of the same kind was clicked, so the main button
      // stays highlighted while paging.
      for (int i = 0; i < ListRaeume.Count; i++)
        if (ListRaeume[i] != RaumAktuell) ListRaeume[i].ChangeRaumButtonColors(false, false);
      for (int i = 0; i < ListZimmerRaeume.Count; i++)
        if (!(i == 0 && sender is clsZimmerGastButton && RaumAktuell.Raumart == clsRaum.RaumArt.Zimmer))
          if (ListZimmerRaeume[i] != RaumAktuell) ListZimmerRaeume[i].ChangeRaumButtonColors(false, false);
      for (int i = 0; i < ListGaesteRaeume.Count; i++)
        if (!(i == 0 && sender is clsZimmerGastButton && RaumAktuell.Raumart == clsRaum.RaumArt.Gaeste))
          if (ListGaesteRaeume[i] != RaumAktuell) ListGaesteRaeume[i].ChangeRaumButtonColors(false, false);
      for (int i = 0; i < ListBelTischeRaeume.Count; i++)
        if (!(i == 0 && sender is clsZimmerGastButton && RaumAktuell.Raumart == clsRaum.RaumArt.BelegteTische))
          if (ListBelTischeRaeume[i] != RaumAktuell) ListBelTischeRaeume[i].ChangeRaumButtonColors(false, false);

      // TischPanel anzeigen
      RaumAktuell.TischPanel.Parent = this;
      // Bringing the panel to the front hides the table panels of all other rooms behind it.
      RaumAktuell.TischPanel.BringToFront();

      // MenuPanel_ZiGaBelTi anzeigen
      if (RaumAktuell.IstZimmerGastBelTischeHauptbutton && RaumAktuell.Raumart == clsRaum.RaumArt.Zimmer && ListZimmer.Count > iTischMaxProSeite ||
        RaumAktuell.Raumart == clsRaum.RaumArt.Gaeste && ListGaeste.Count > iTischMaxProSeite ||
        RaumAktuell.Raumart == clsRaum.RaumArt.BelegteTische && iCountBelTische > iTischMaxProSeite)
      {
        // In the condition above && binds before ||, so only the Zimmer case requires the main
        // button; Gaeste and BelegteTische need just more entries than fit on one page. Only page
        // buttons of the current kind stay visible.
        foreach (Control c in panelZiGaBelTi.Controls)
          if (c is clsZimmerGastButton) c.Visible = ((clsZimmerGastButton)c).Raum.Raumart == RaumAktuell.Raumart;
        panelZiGaBelTi.BringToFront();
      }
      // Moving tables is offered only in real rooms and only when bBedTischVerschieben allows it.
      btnVerschieben.Visible = RaumAktuell.Raumart == clsRaum.RaumArt.Raum && bBedTischVerschieben;
      if (bVerschieben == true)
      {
        // In move mode the grid shows only for a real room; for the other three kinds the move
        // button handler is invoked as if it had been clicked.
        VerschiebenRasterShowHide(RaumAktuell.Raumart == clsRaum.RaumArt.Raum);
        if (RaumAktuell.Raumart == clsRaum.RaumArt.Zimmer || RaumAktuell.Raumart == clsRaum.RaumArt.Gaeste ||
          RaumAktuell.Raumart == clsRaum.RaumArt.BelegteTische)
          btnVerschieben_Click(btnVerschieben, new System.EventArgs());
      }
      ButtonBorderColorAktiv(false, btnTischZusammen.Parent, btnTischZusammen);

      // The menu state decides what a room click does. For edit and delete, a non-Raum selection
      // returns early, which also skips the focus on the table number box at the end.
      switch (RaumMenuStatus)
      {
        case (enumRaumMenuStatus.Kein):
          if (GrafikMenuStatus == enumGrafikMenuStatus.GrafikBearbeiten)
            OverlappingControlsHierarchy();
          break;
        case (enumRaumMenuStatus.RaumBearbeiten):
          if (RaumAktuell.Raumart != clsRaum.RaumArt.Raum) return;
          uGroupBoxRaumBearb_Show();
          break;
        case (enumRaumMenuStatus.RaumLoeschen):
          if (RaumAktuell.Raumart != clsRaum.RaumArt.Raum) return;
          DialogResult dr = help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, "Raum wirklich löschen?", MessageBoxButtons.YesNo);
          // With YesNo only No can abort; Yes continues to the delete.
          if (dr == DialogResult.No) return;
          // alle Räume >raumnummer um 1 reduzieren, bzw. unter sich selbst löschen
          PsqlTransaction trans = null;
          try
          {
            // All eight statements run in one transaction. Deletes come first: with rooms 1 to 4
            // and room 2 deleted, room 2's rows go, then 3 becomes 2 and 4 becomes 3. Shifting
            // first would renumber room 3 to 2 and the deletes would remove it.
            cmd.Parameters.Clear();
            trans = cmd.Connection.BeginTransaction();
            cmd.Transaction = trans;
            sSQL = "DELETE katpsqlraum WHERE raumnummer = " + RaumAktuell.RaumNr;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            sSQL = "DELETE katpsqltipl WHERE raum = " + RaumAktuell.RaumNr;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            sSQL = "DELETE katpsqllabel WHERE raum = " + RaumAktuell.RaumNr;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            sSQL = "DELETE katpsqlbitm WHERE raum = " + RaumAktuell.RaumNr;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            sSQL = "UPDATE katpsqlraum SET raumnummer = raumnummer - 1 WHERE raumnummer > " + RaumAktuell.RaumNr;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            sSQL = "UPDATE katpsqltipl SET raum = raum - 1 WHERE raum > " + RaumAktuell.RaumNr;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            sSQL = "UPDATE katpsqllabel SET raum = raum - 1 WHERE raum > " + RaumAktuell.RaumNr;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            sSQL = "UPDATE katpsqlbitm SET raum = raum - 1 WHERE raum > " + RaumAktuell.RaumNr;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            trans.Commit();
            // trans is nulled after commit so that a later exception in this block makes
            // TransaktionZuruecksetzen return instead of rolling back a committed transaction.
            trans.Dispose();
            trans = null;
            cmd.Transaction = null;
            // All four views are reloaded because room numbers in the database have shifted.
            RefreshRaeume();
            RefreshZimmer();
            RefreshGaeste();
            RefreshBelegteTische();
            // The state is set to Kein so the nested btnRaum_Click does not enter this delete
            // branch and ask again. It is then restored so the next room click still deletes.
            RaumMenuStatus = enumRaumMenuStatus.Kein;
            btnRaum_Click(ListRaeume.Count > 0 ? ListRaeume[0].RaumButton : ListBelTischeRaeume[0].RaumButton, new System.EventArgs());
            RaumMenuStatus = enumRaumMenuStatus.RaumLoeschen;

          }
          catch (PsqlException ex)
          {
            // Any failure rolls back all eight statements, so no partial delete or renumbering
            // remains.
            TransaktionZuruecksetzen(trans);
            help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
            return;
          }
          catch (Exception ex)
          {
            TransaktionZuruecksetzen(trans);
            help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
            return;
          }
          break;
      }
      xtbTischNr.Focus();
      xtbTischNr.SelectAll();
    }
    #endregion

    #region Methods
    /// <summary>
    /// Accepts null; rollback errors are swallowed so the transaction is still disposed and
    /// detached from cmd.
    /// </summary>
    private void TransaktionZuruecksetzen(PsqlTransaction trans)
    {
      if (trans == null) return;
      try { trans.Rollback(); }
      catch (Exception) { }
      trans.Dispose();
      cmd.Transaction = null;
    }
    /// <summary>
    /// Lays out real-room buttons in two columns. Button height shrinks with the count: up to 6
    /// rooms 60, 7–8 54, 9–10 43, more 35, each scaled by dblHeightFaktor.
    /// </summary>
    private void Raeume_anordnen()
    {
      int h;
      if (ListRaeume.Count <= 6) h = (int)(60 * dblHeightFaktor);
      else if (ListRaeume.Count <= 8) h = (int)(54 * dblHeightFaktor);
      else if (ListRaeume.Count <= 10) h = (int)(43 * dblHeightFaktor);
      else h = (int)(35 * dblHeightFaktor);
      // z counts only Raum entries. Row = floor((z + 0.9) / 2): z 0 and 1 give row 0, z 2 and 3
      // give row 1. Even z goes left at 5, odd z right at 96, both scaled.
      int z = 0;
      for (int i = 0; i < ListRaeume.Count; i++)
      {
        // Buttons are renamed by list position, overwriting the name RaumAnlegen gave them.
        ListRaeume[i].RaumButton.Name = "btnRaum" + i;
        if (ListRaeume[i].Raumart == clsRaum.RaumArt.Raum)
        {
          ListRaeume[i].RaumButton.Width = (int)(88 * dblWidthFaktor);
          ListRaeume[i].RaumButton.Height = h;
          ListRaeume[i].RaumButton.Top = (int)(3 * dblWidthFaktor) + (ListRaeume[i].RaumButton.Height + (int)(3 * dblWidthFaktor)) * (int)Math.Floor((double)(z + 0.9) / 2);
          ListRaeume[i].RaumButton.Left = (int)((z % 2 == 0 ? 5 : 96) * dblWidthFaktor);
          z++;
        }
      }
    }

    /// <summary>
    /// Turns an active table-join mode (orange button) off first. It then needs the Tischplan lock;
    /// without it nothing is shown. The room list is refreshed if changed before the menu opens.
    /// </summary>
    private void btnRaumMenu_Click(object sender, EventArgs e)
    {
      if (btnTischZusammen.BackColor == Color.Orange) btnTischZusammen_Click(btnTischZusammen, new System.EventArgs());
      bool bOK = help.kalock.Try_insert_lock(String.Empty, clsKalock.enumTabellen.Tischplan, true);
      if (bOK == false) return;
      TischplanAenderungPruefen(false, true);
      uGroupBoxRaum_Show();
    }
    /// <summary>
    /// The group box is built on the first call only; later calls just show it again.
    /// </summary>
    private void uGroupBoxRaum_Show()
    {
      if (uGroupBoxRaum == null)
      {
        Font f = new Font("Microsoft Sans Serif", 10);
        uGroupBoxRaum = new Infragistics.Win.Misc.UltraGroupBox();
        uGroupBoxRaum.Name = "uGroupBoxRaum";
        // The box spans from the top of xtbTischNr to the bottom of btnOK. Buttons are 48 high and
        // placed 54 apart from the top, and Beenden is pinned 54 above the bottom edge.
        uGroupBoxRaum.Size = new Size(panelRight.Width, btnOK.Location.Y + btnOK.Height - xtbTischNr.Location.Y);
        uGroupBoxRaum.Location = new Point(0, xtbTischNr.Location.Y); // Location
        uGroupBoxRaum.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;

        btnRaumAnlegen = new Button();
        btnRaumAnlegen.Name = "btnRaumAnlegen";
        btnRaumAnlegen.FlatStyle = FlatStyle.Flat;
        btnRaumAnlegen.BackColor = Color.SteelBlue;
        btnRaumAnlegen.ForeColor = Color.White;
        btnRaumAnlegen.Size = new Size(panelRight.Width - 12, 48);
        btnRaumAnlegen.Location = new Point(6, 6);
        btnRaumAnlegen.Text = "Raum anlegen";
        btnRaumAnlegen.Font = f;
        btnRaumAnlegen.Click += new System.EventHandler(btnRaumAnlegen_Click);
        uGroupBoxRaum.Controls.Add(btnRaumAnlegen);

        btnRaumBearbeiten = new Button();
        btnRaumBearbeiten.FlatAppearance.BorderSize = 1;
        btnRaumBearbeiten.Name = "btnRaumBearbeiten";
        btnRaumBearbeiten.FlatStyle = FlatStyle.Flat;
        btnRaumBearbeiten.BackColor = Color.SteelBlue;
        btnRaumBearbeiten.ForeColor = Color.White;
        btnRaumBearbeiten.Size = new Size(panelRight.Width - 12, 48);
        btnRaumBearbeiten.Location = new Point(6, 60);
        btnRaumBearbeiten.Text = "Raum bearbeiten";
        btnRaumBearbeiten.Font = f;
        btnRaumBearbeiten.Click += new System.EventHandler(btnRaumBearbeiten_Click);
        uGroupBoxRaum.Controls.Add(btnRaumBearbeiten);

        btnRaumLoeschen = new Button();
        btnRaumLoeschen.FlatAppearance.BorderSize = 1;
        btnRaumLoeschen.Name = "btnRaumLoeschen";
        btnRaumLoeschen.FlatStyle = FlatStyle.Flat;
        btnRaumLoeschen.BackColor = Color.SteelBlue;
        btnRaumLoeschen.ForeColor = Color.White;
        btnRaumLoeschen.Size = new Size(panelRight.Width - 12, 48);
        btnRaumLoeschen.Location = new Point(6, 114);
        btnRaumLoeschen.Text = "Raum löschen";
        btnRaumLoeschen.Font = f;
        btnRaumLoeschen.Click += new System.EventHandler(btnRaumLoeschen_Click);
        uGroupBoxRaum.Controls.Add(btnRaumLoeschen);

        btnRaumBeenden = new Button();
        btnRaumBeenden.Name = "btnRaumBeenden";
        btnRaumBeenden.FlatStyle = FlatStyle.Flat;
        btnRaumBeenden.BackColor = Color.SteelBlue;
        btnRaumBeenden.ForeColor = Color.White;
        btnRaumBeenden.Size = new Size(panelRight.Width - 12, 48);
        btnRaumBeenden.Location = new Point(6, uGroupBoxRaum.Height - 54);
        btnRaumBeenden.Text = "Beenden";
        btnRaumBeenden.Font = f;
        btnRaumBeenden.Click += new System.EventHandler(btnRaumBeenden_Click);
        uGroupBoxRaum.Controls.Add(btnRaumBeenden);

        panelRight.Controls.Add(uGroupBoxRaum);
      }

      // While the menu is open, the bottom panel and every room's table panel are disabled, and
      // button borders are reset to black.
      panelBottom.Enabled = false;
      uGroupBoxRaum.Visible = true;
      uGroupBoxRaum.BringToFront();
      foreach (Control c in uGroupBoxRaum.Controls)
        if (c is Button) ((Button)c).FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0);
      foreach (clsRaum c in ListRaeume) c.TischPanel.Enabled = false;
    }

    private void btnRaumAnlegen_Click(object sender, EventArgs e)
    {
      // The limit check uses ==, so the count is expected never to pass iRaeumeMax.
      if (ListRaeume.Count == iRaeumeMax)
      {
        help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, "Max. " + iRaeumeMax + " Räume möglich", MessageBoxButtons.OK);
        return;
      }
      ButtonBorderColorAktiv(true, ((Button)sender).Parent, (Button)sender);
      RaumMenuStatus = enumRaumMenuStatus.Kein;

      RaumAnlegen(0, false);
      // RaumAnlegen appends the new room to ListRaeume, so the last entry is the new one. If
      // creation failed, the previous last room is selected.
      btnRaum_Click(ListRaeume[ListRaeume.Count - 1].RaumButton, new System.EventArgs());
    }

    /// <summary>
    /// Modus selects the kind; values above 4 are ignored. Only mode 0 writes to the database. The
    /// other modes build in-memory rooms with index and number 0.
    /// </summary>
    private void RaumAnlegen(uint Modus, bool IstZiGaBelTiHauptbutton)
    {
      // Modis: (0 = Raum, 1 = dummy, 2 = Zimmer, 3 = Gaeste, 4 = Belegte Tische)
      if (Modus > 4) return;
      try
      {
        clsRaum Raum = null;
        switch (Modus)
        {
          case (0):
            try
            {
              // Raum clsRaumButton.Click
              List<int> lERG = help.TischplanNeueRaumIDundNummer();
              Font f = new Font("Microsoft Sans Serif", 12);
              sSQL =
              "INSERT INTO katpsqlraum (raumindex, raumnummer, raumbezeichnung, raumfarbe, schriftfarbe, " +
              "raumschriftart, schriftgroesse, raucher) VALUES (" +
              lERG[0].ToString() + ", " + lERG[1].ToString() + ", '', " +
              Color.LightGray.ToArgb().ToString() + ", " + Color.Black.ToArgb().ToString() + ", '" + f.OriginalFontName + "', " +
              14.ToString() + ", " + 0.ToString() + ")";

              cmd.Parameters.Clear();
              cmd.CommandText = sSQL; cmd.ExecuteNonQuery();

              Raum = new clsRaum(
                lERG[0], lERG[1], clsRaum.RaumArt.Raum, false, this,
                sizePanelLeft, panelZiGaBelTi, panelRight, Color.LightGray, Color.Black);
              Raum.RaumButton.Font = f;
            }
            catch (PsqlException e)
            {
              help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, e.Message + " \n" + e.StackTrace, MessageBoxButtons.OK);
              // On a database error the message is shown and no room object is created or added.
              return;
            }
            catch (Exception e)
            {
              help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, e.Message + " \n" + e.StackTrace, MessageBoxButtons.OK);
              return;
            }
            break;
          case (1):
            // Raum clsRaumButton.Click
            Raum = new clsRaum(
              0, 0, clsRaum.RaumArt.Raum, false, this,
              sizePanelLeft, panelZiGaBelTi, panelRight, Color.LightGray, Color.Black);
            break;
          case (2):
            // Zimmer clsZimmerGastButton.Click
            Raum = new clsRaum(
              0, 0, clsRaum.RaumArt.Zimmer, IstZiGaBelTiHauptbutton, this,
              new Size(sizePanelLeft.Width - (ListZimmer.Count > iTischMaxProSeite ? panelZiGaBelTi.Width : 0), sizePanelLeft.Height),
              panelZiGaBelTi, panelRight, Color.MistyRose, Color.Black);
            // Page buttons are routed to btnRaum_Click as well, which tells them apart by sender
            // type.
            Raum.ZimmerGastBelTischeButton.Click += new System.EventHandler(btnRaum_Click);
            break;
          case (3):
            // Gaeste clsZimmerGastButton.Click
            Raum = new clsRaum(
              0, 0, clsRaum.RaumArt.Gaeste, IstZiGaBelTiHauptbutton, this,
              new Size(sizePanelLeft.Width - (ListGaeste.Count > iTischMaxProSeite ? panelZiGaBelTi.Width : 0), sizePanelLeft.Height),
              panelZiGaBelTi, panelRight, Color.PaleGreen, Color.Black);
            Raum.ZimmerGastBelTischeButton.Click += new System.EventHandler(btnRaum_Click);
            break;
          case (4):
            // Belegte Tische clsZimmerGastButton.Click
            Raum = new clsRaum(
              0, 0, clsRaum.RaumArt.BelegteTische, IstZiGaBelTiHauptbutton, this,
              new Size(sizePanelLeft.Width - (iCountBelTische > iTischMaxProSeite ? panelZiGaBelTi.Width : 0), sizePanelLeft.Height),
              panelZiGaBelTi, panelRight, Color.White, Color.Black);
            Raum.ZimmerGastBelTischeButton.Click += new System.EventHandler(btnRaum_Click);
            break;
        }
        // Every kind gets MouseDown, but only real rooms get MouseMove and MouseUp. The draw
        // handlers can therefore only see Raum panels.
        Raum.TischPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TischPanel_MouseDown);
        if (Raum.Raumart == clsRaum.RaumArt.Raum)
        {
          ListRaeume.Add(Raum);
          Raum.TischPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TischPanel_MouseMove);
          Raum.TischPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TischPanel_MouseUp);
        }
        if (Raum.Raumart == clsRaum.RaumArt.Zimmer) ListZimmerRaeume.Add(Raum);
        if (Raum.Raumart == clsRaum.RaumArt.Gaeste) ListGaesteRaeume.Add(Raum);
        if (Raum.Raumart == clsRaum.RaumArt.BelegteTische) ListBelTischeRaeume.Add(Raum);
        Raum.RaumButton.Name = "btnRaum_" + Raum.RaumNr;

        Raum.RaumButton.Click += new System.EventHandler(btnRaum_Click);
        // Only real rooms need re-layout; the other kinds' buttons are not placed by
        // Raeume_anordnen.
        if (Modus == 0) Raeume_anordnen();

        // The new room becomes RaumAktuell without recolouring buttons; callers select it through
        // btnRaum_Click for that.
        RaumAktuell = Raum;
        RaumAktuell.TischPanel.BringToFront();
      }
      catch (PsqlException e)
      {
        help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, e.Message + " \n" + e.StackTrace, MessageBoxButtons.OK);
      }
      catch (Exception e)
      {
        help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, e.Message + " \n" + e.StackTrace, MessageBoxButtons.OK);
      }
    }
    /// <summary>
    /// Starts drawing a table only in table-create mode on a real room. It stores the press point
    /// and places a zero-size rectangle panel there inside the current room's table panel.
    /// </summary>
    private void TischPanel_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        if (TischMenuStatus != enumTischMenuStatus.TischAnlegen || RaumAktuell.Raumart != clsRaum.RaumArt.Raum) return;
        locMouseDownAbs = e.Location;
        panelTischPanelMouseMove.Parent = RaumAktuell.TischPanel;
        panelTischPanelMouseMove.Location = e.Location;
        panelTischPanelMouseMove.Width = 0;
        panelTischPanelMouseMove.Height = 0;
        panelTischPanelMouseMove.Visible = true;
      }
      catch (Exception ex)
      {
        help.log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
        return;
      }
    }
    /// <summary>
    /// Stretches the rectangle while the left button is held. The pointer is clamped to the panel
    /// size. From start (100, 80) to pointer (60, 120) this gives Left 60, Top 80, Width 40, Height
    /// 40.
    /// </summary>
    private void TischPanel_MouseMove(object sender, MouseEventArgs e)
    {
      if (TischMenuStatus != enumTischMenuStatus.TischAnlegen || e.Button != MouseButtons.Left) return;
      locMouseDownRel = e.Location;
      if (locMouseDownRel.X < 0) locMouseDownRel.X = 0;
      if (locMouseDownRel.X > sizePanelLeft.Width) locMouseDownRel.X = sizePanelLeft.Width;
      if (locMouseDownRel.Y < 0) locMouseDownRel.Y = 0;
      if (locMouseDownRel.Y > sizePanelLeft.Height) locMouseDownRel.Y = sizePanelLeft.Height;
      panelTischPanelMouseMove.Left = locMouseDownRel.X < locMouseDownAbs.X ? locMouseDownRel.X : locMouseDownAbs.X;
      panelTischPanelMouseMove.Top = locMouseDownRel.Y < locMouseDownAbs.Y ? locMouseDownRel.Y : locMouseDownAbs.Y;
      panelTischPanelMouseMove.Width = locMouseDownRel.X < locMouseDownAbs.X ? locMouseDownAbs.X - locMouseDownRel.X : locMouseDownRel.X - locMouseDownAbs.X;
      panelTischPanelMouseMove.Height = locMouseDownRel.Y < locMouseDownAbs.Y ? locMouseDownAbs.Y - locMouseDownRel.Y : locMouseDownRel.Y - locMouseDownAbs.Y;
      lblTischZeichnenVerschieben.Visible = true;
      // The size label follows the rectangle's left edge unless it would cross the right border;
      // then it aligns to the rectangle's right edge.
      if (panelTischPanelMouseMove.Left + lblTischZeichnenVerschieben.Width <= sizePanelLeft.Width)
        lblTischZeichnenVerschieben.Left = panelTischPanelMouseMove.Left;
      else
        lblTischZeichnenVerschieben.Left = panelTischPanelMouseMove.Right - lblTischZeichnenVerschieben.Width;
      // The label sits above the rectangle when there is room for its height, otherwise just below
      // it. Its text shows width and height.
      if (panelTischPanelMouseMove.Top >= lblTischZeichnenVerschieben.Height)
        lblTischZeichnenVerschieben.Top = panelTischPanelMouseMove.Top - lblTischZeichnenVerschieben.Height;
      else
        lblTischZeichnenVerschieben.Top = panelTischPanelMouseMove.Top + panelTischPanelMouseMove.Height;
      lblTischZeichnenVerschieben.Text = panelTischPanelMouseMove.Width + ", " + panelTischPanelMouseMove.Height;
    }
    #endregion
  }
}
