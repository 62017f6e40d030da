/*
 * Partial form logic for browsing and maintaining article records shown in ultraGrid1: a
 * hierarchical drop-down grid filters the main grid by card, and buttons open an article for
 * editing, create or copy one, or delete it. Editing, creating and copying all show the shared
 * formDetails, after filling tblBlaettern with the visible main-grid rows. Once the detail or copy
 * dialog returns, the code reads the static bRefresh flag, reloads ultraGrid1 if it is set,
 * re-selects a row, and resets the flag. Deletion checks a lock and recent sales, then removes the
 * article from four tables inside one transaction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Pervasive.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.Misc;

namespace OBROVIK
{
	public partial class formOBROVIK : System.Windows.Forms.Form
	{
        /// <summary>
        /// Static, so one value is shared by every formOBROVIK instance; this code reads it once a
        /// detail or copy dialog returns, to decide whether to reload ultraGrid1, and then sets it
        /// back to false.
        /// </summary>
        public static bool bRefresh;
        /// <summary>
        /// Static article number that the new and copy handlers search for in column 0 after
        /// reloading; it is reset to 0 only when a matching row is found.
        /// </summary>
        public static int iNewRow;


		/// <summary>
		/// Creates the drop-down card grid and its DataSet and makes the grid the content of
		/// upccKarten, so uDropDownBtnKarten opens it as a popup. This must run before
		/// ultraGridKarten_refresh, which fills _dsKarten and binds it.
		/// </summary>
		private void ultraGridKarten_Initialize()
		{
			_dsKarten = new DataSet();

            ultraGridKarten = new UltraGrid();
            this.Controls.Add(ultraGridKarten);
			ultraGridKarten.InitializeLayout += new InitializeLayoutEventHandler(ultraGridKarten_InitializeLayout);
			ultraGridKarten.DoubleClickRow += new DoubleClickRowEventHandler(ultraGridKarten_DoubleClickRow);

			upccKarten.PopupControl = ultraGridKarten;
			uDropDownBtnKarten.PopupItemProvider = upccKarten;

		}
        /// <summary>
        /// Runs when the grid is bound to _dsKarten; the band indexes follow the relations, so band
        /// 0 is Karten, band 1 Sparten and band 2 Untergruppen. Bands 1 and 2 must already exist,
        /// so the DataSet has to carry both relations before binding.
        /// </summary>
        private void ultraGridKarten_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ultraGridKarten.Size = new Size(350, 500);

            ultraGridKarten.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Regular);


            ultraGridKarten.DisplayLayout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ultraGridKarten.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            ultraGridKarten.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            ultraGridKarten.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ultraGridKarten.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultraGridKarten.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridKarten.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            // A read-only lookup list: rows cannot be added, deleted or edited.
            ultraGridKarten.DisplayLayout.Override.AllowDelete = ultraGridKarten.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ultraGridKarten.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
            ultraGridKarten.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            ultraGridKarten.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ultraGridKarten.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            ultraGridKarten.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            ultraGridKarten.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            ultraGridKarten.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGridKarten.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            ultraGridKarten.DisplayLayout.MaxRowScrollRegions = 1;
            // Column 2 in bands 1 and 2 is the short name (SparteKurz / UGKurz), kept narrow next
            // to the description in column 3.
            ultraGridKarten.DisplayLayout.Bands[1].Columns[2].Width = 50;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[2].Width = 50;
            ultraGridKarten.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ultraGridKarten.DisplayLayout.Bands[1].ColHeadersVisible = false;
            ultraGridKarten.DisplayLayout.Bands[2].ColHeadersVisible = false;

            ultraGridKarten.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            // The expander is shown until a row is first expanded, then kept only if the row
            // actually has children.
            ultraGridKarten.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            // Hides the key columns used by the relations (card short code and index), so only
            // short name and description show in the child bands.
            ultraGridKarten.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            ultraGridKarten.DisplayLayout.Bands[1].Columns[0].Hidden = true;
            ultraGridKarten.DisplayLayout.Bands[1].Columns[1].Hidden = true;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[0].Hidden = true;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[1].Hidden = true;
        }
		private void ultraGridKarten_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
            // Special rows such as the filter row report index -1 and are ignored.
            if (e.Row.Index < 0)
                return;

			// Top-level card rows and child rows that still have children only toggle expansion; a
			// selection applies only to a Sparte or Untergruppe row that has no children.
			if (e.Row.HasParent())
			{
				if (e.Row.HasChild())
				{
					e.Row.Expanded = !e.Row.Expanded;
				}
				else
				{
                    // Shows "short name | description" from columns 2 and 3 on the button, then
                    // replaces any existing Karte_1 filter on the main grid with a Contains match
                    // on the short name.
                    uDropDownBtnKarten.Text = e.Row.Cells[2].Value.ToString() + " | " + e.Row.Cells[3].Value.ToString();
                    ultraGrid1.Rows.ColumnFilters["Karte_1"].FilterConditions.Clear();
                    ultraGrid1.Rows.ColumnFilters["Karte_1"].FilterConditions.Add(FilterComparisionOperator.Contains, e.Row.Cells[2].Value.ToString()); 

                    uDropDownBtnKarten.CloseUp();
                    // Puts the Karte_1 filter-row cell into edit mode so the applied filter text
                    // is visible and can be changed, and then updates the visible-row count label.
                    ultraGrid1.ActiveCell = this.ultraGrid1.Rows.FilterRow.Cells["Karte_1"];
                    ultraGrid1.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    lblDatensaetze_refresh();
				}
			}
			else
			{
				e.Row.Expanded = !e.Row.Expanded;
			}
		}

        private void uDropDownBtnKarten_DroppingDown(object sender, CancelEventArgs e)
        {
        }
        private void uDropDownBtnKarten_ClosedUp(object sender, EventArgs e)
        {
            // Collapses every row and its descendants, so the next drop-down starts with only the
            // card level shown.
            ultraGridKarten.Rows.CollapseAll(true);
        }

		/// <summary>
		/// Reloads the three tables of _dsKarten: cards, Sparten (kakuindexug = 0) and Untergruppen
		/// (kakuindexug &gt; 0). Clear removes rows but keeps tables and relations, so each Fill
		/// refills the same named table.
		/// </summary>
		private void ultraGridKarten_refresh()
		{
			try
			{
				_dsKarten.Clear();

				cmd.Parameters.Clear();
				sSQL = "SELECT kakurz AS KarteKurz, kabez AS KarteBez FROM " + help.DB_NameEX_AR + "obvaro ORDER BY kalagerkarte, kakurz";
				cmd.CommandText = sSQL;
				_da.SelectCommand = cmd;
				_da.Fill(_dsKarten, "Karten");

				sSQL = "SELECT kakukurz AS SparteKarteKurz, kakuindex AS SparteIndex, kakukurzbez AS SparteKurz, kakubez AS SparteBez FROM " + help.DB_NameEX_AR + "kakakusql WHERE kakuindexug = 0 ORDER BY kakuindex";
				cmd.CommandText = sSQL;
				_da.SelectCommand = cmd;
				_da.Fill(_dsKarten, "Sparten");

				sSQL = "SELECT kakukurz AS UGKarteKurz, kakuindex AS UGIndex, kakukurzbez AS UGKurz, kakubez AS UGBez FROM " + help.DB_NameEX_AR + "kakakusql WHERE kakuindexug > 0 ORDER BY kakuindex";
				cmd.CommandText = sSQL;
				_da.SelectCommand = cmd;
				_da.Fill(_dsKarten, "Untergruppen");

                // Relations are added only on the first load; later calls reuse them, and adding
                // one again under the same name would throw. The final false means no constraints
                // are created, so child rows without a matching parent do not make Fill or Clear
                // fail.
                if (_dsKarten.Relations.Count == 0)
                {
                    _dsKarten.Relations.Add("KartenZuSparten", _dsKarten.Tables["Karten"].Columns[0], _dsKarten.Tables["Sparten"].Columns[0], false);
                    // Untergruppen are linked to a Sparte by the pair (card short code, index),
                    // not by the card alone.
                    _dsKarten.Relations.Add("SpartenZuUntergruppenIndex", new DataColumn[]{_dsKarten.Tables["Sparten"].Columns[0], _dsKarten.Tables["Sparten"].Columns[1]},
                                                                          new DataColumn[]{_dsKarten.Tables["Untergruppen"].Columns[0], _dsKarten.Tables["Untergruppen"].Columns[1]}, false);
                }

				// Binding triggers ultraGridKarten_InitializeLayout, which relies on the relations
				// above for bands 1 and 2.
				ultraGridKarten.DataSource = _dsKarten;
			}
			catch (PsqlException PSQLexc)
			{
				// Database errors and all other errors are reported in a message box; the grid
				// keeps whatever was bound before.
				help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Meldung, PSQLexc, MessageBoxButtons.OK);
			}
			catch (Exception exc)
			{
				help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Meldung, exc, MessageBoxButtons.OK);
			}
		}

        /// <summary>
        /// Shows pictureBox1 as a loading indicator, but only when help.SplashIsNull. It is centred
        /// on the form and then pushed back inside the primary screen.
        /// </summary>
        private void LadenGrafischAnzeigen()
        {
            if (help.SplashIsNull)
            {
                // Example: a form 800 wide with a picture 200 wide gives Left = 400 - 100 = 300.
                pictureBox1.Left = this.Width / 2 - pictureBox1.Width / 2;
                pictureBox1.Top = this.Height / 2 - pictureBox1.Height / 2;

                int displayWidth = Screen.PrimaryScreen.Bounds.Width;
                int displayHeight = Screen.PrimaryScreen.Bounds.Height;
                // Each check converts to screen coordinates and moves the picture back to the
                // matching edge if it overhangs the right, left, bottom or top. Example: on a
                // 1920-wide screen, a 200-wide picture is moved to screen x 1720.
                if (this.PointToScreen(pictureBox1.Location).X + pictureBox1.Width > displayWidth)
                    pictureBox1.Left = this.PointToClient(new Point(displayWidth - pictureBox1.Width, 0)).X;
                if (this.PointToScreen(pictureBox1.Location).X < 0)
                    pictureBox1.Left = this.PointToClient(new Point(0, 0)).X;
                if (this.PointToScreen(pictureBox1.Location).Y + pictureBox1.Height > displayHeight)
                    pictureBox1.Top = this.PointToClient(new Point(0, displayHeight - pictureBox1.Height)).Y;
                if (this.PointToScreen(pictureBox1.Location).Y < 0)
                    pictureBox1.Top = this.PointToClient(new Point(0, 0)).Y;

                pictureBox1.Visible = true;
                pictureBox1.BringToFront();
                // Lets the form paint the picture right away, before the long-running work that
                // follows on the UI thread.
                Application.DoEvents();
            }
        }

        private void lblDatensaetze_refresh()
        {
            // FilteredInRowCount counts only rows that pass the current column filters.
            lblDatensaetze.Text = "Anzahl Datensätze: " + ultraGrid1.Rows.FilteredInRowCount;
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                // Accessing ActiveRow with no active row throws; the empty catch below swallows
                // it, so the click then does nothing.
                if (ultraGrid1.ActiveRow.Index >= 0)
                {
                    Bearbeiten(ultraGrid1.ActiveRow.Index);
                }
                else
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Meldung, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the row at RowIndex in formDetails. Column 0 holds the article number, and that
        /// number is locked first; if Try_insert_lock returns false, nothing opens.
        /// </summary>
        private void Bearbeiten(int RowIndex)
        {
            int iRow = RowIndex;
            int iArtNr = Convert.ToInt32(ultraGrid1.Rows[RowIndex].Cells[0].Value);

            if (!help.kalock.Try_insert_lock(iArtNr.ToString(), kalock.clsKalock.enumTabellen.OBROVIK, true))
                return;

            // One detail form is created on first use and reused after that.
            if (formDetails == null)
            {
                formDetails = new formOBROVIKdetails(this);
            }

            // Rebuilds the list of visible rows before showing the details; tblBlaettern mirrors
            // the current filtered grid.
            tblBlaettern_initialisieren();

            help.SetWindowStateLocationSize(true, this, formDetails);

            formDetails.form_show(iArtNr, false);

            // If bRefresh was set, the grid is reloaded and the same position is re-selected; an
            // index past the end of the reloaded rows throws inside the empty catch, which leaves
            // the selection as it is.
            if (bRefresh == true)
            {
                //== Datensatz wurde geändert, löschen, hinzugefügt ==
                bWriteCheckfile = true;

                ultraGrid1_refresh(false);
                try{ ultraGrid1.Rows[iRow].Activate(); }catch{}
                bRefreshWE = true;
                bRefresh = false;
            }
        }

        /// <summary>
        /// Same flow as Bearbeiten, but the article number comes from the iArtikelNr field rather
        /// than a grid row.
        /// </summary>
        private void BearbeitenAusWareneingansbuch()
        {
            if (!help.kalock.Try_insert_lock(iArtikelNr.ToString(), kalock.clsKalock.enumTabellen.OBROVIK, true))
                return;

            if (formDetails == null)
            {
                formDetails = new formOBROVIKdetails(this);
            }

            tblBlaettern_initialisieren();

            help.SetWindowStateLocationSize(true, this, formDetails);

            formDetails.form_show(iArtikelNr, false);

            // Hands the refresh request to bRefreshWE instead of reloading ultraGrid1 here, then
            // clears bRefresh.
            bRefreshWE = bRefresh;
            bRefresh = false;
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            // Source article 0 means a new article; the last argument is true only when called
            // from the Wareneingangsbuch with a non-empty sArtikelNrLief.
            formOBROVIKneu_kopieren frm = new formOBROVIKneu_kopieren(this, 0, formOBROVIKneu_kopieren.AufrufAus.AufrufAusGrid,
                                                                      (_AufrufAus == AufrufAus.Wareneingangsbuch && !string.IsNullOrEmpty(sArtikelNrLief)));
            frm.ShowDialog();
            // An iArtNr of 0 after the dialog closes means no article was created, so nothing more
            // happens.
            if (frm.iArtNr == 0)
                return;

            if (formDetails == null)
            {
                formDetails = new formOBROVIKdetails(this);
            }

            // The new number is passed through iArtikelNrNeu, while form_show receives 0 together
            // with the dialog's bEinkauf choice.
            formDetails.iArtikelNrNeu = frm.iArtNr;

            tblBlaettern_initialisieren();

            help.SetWindowStateLocationSize(true, this, formDetails);

            formDetails.form_show(0, frm.bEinkauf);
            if (bRefresh == true)
            {
                //== Datensatz wurde geändert, löschen, hinzugefügt ==
                bWriteCheckfile = true;

                ultraGrid1_refresh(false);
                // Linear search of column 0 for iNewRow after the reload. Example: if rows hold
                // 10, 17 and 23 and iNewRow is 17, the second row is activated and iNewRow is
                // reset to 0.
                int iCount = ultraGrid1.Rows.Count;
                for (int iRow = 0; iRow < iCount; iRow++)
                {
                    if (Convert.ToInt32(ultraGrid1.Rows[iRow].Cells[0].Value) == iNewRow)
                    {
                        ultraGrid1.Rows[iRow].Activate();
                        iNewRow = 0;
                        break;
                    }
                }
                bRefresh = false;
            }
        }

        private void btnKopieren_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an active row this throws, and the empty catch below ends the click
                // silently.
                if (ultraGrid1.ActiveRow.Index < 0)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Meldung, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                    return;
                }

                int iArtNrQuelle = Convert.ToInt32(ultraGrid1.ActiveRow.Cells[0].Value);

                formOBROVIKneu_kopieren frm = new formOBROVIKneu_kopieren(this, iArtNrQuelle, formOBROVIKneu_kopieren.AufrufAus.AufrufAusGrid, false);
                frm.ShowDialog();

                if (bRefresh == true)
                {
                    //== Datensatz wurde geändert, löschen, hinzugefügt ==
                    bWriteCheckfile = true;
                    // A copy also sets bArtikelOM and bArtikelEkarte, which a plain new article
                    // does not.
                    bArtikelOM = true;
                    bArtikelEkarte = true;

                    ultraGrid1_refresh(false);
                    int iCount = ultraGrid1.Rows.Count;
                    for (int iRow = 0; iRow < iCount; iRow++)
                    {
                        if (Convert.ToInt32(ultraGrid1.Rows[iRow].Cells[0].Value) == iNewRow)
                        {
                            ultraGrid1.Rows[iRow].Activate();
                            iNewRow = 0;
                            break;
                        }
                    }
                    bRefresh = false;

                    // If the copy dialog asked to open the result, the row just activated (the
                    // copy when found) opens for editing.
                    if (frm.bArtikelOeffnen)
                        Bearbeiten(ultraGrid1.ActiveRow.Index);


                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills tblBlaettern with the rows of ultraGrid1 that pass the current filter, in grid
        /// order. The table and its schema are created once and only cleared on later calls.
        /// </summary>
        private void tblBlaettern_initialisieren()
        {
            if (tblBlaettern == null)
            {
                tblBlaettern = new DataTable();
                tblBlaettern.Columns.Add("Nr", typeof(int));
                tblBlaettern.Columns.Add("Bezeichnung", typeof(string));
                tblBlaettern.Columns.Add("WG", typeof(int));
                tblBlaettern.Columns.Add("Karte_1", typeof(string));
                tblBlaettern.Columns.Add("SortierKZ", typeof(string));
                
                // Nr is the primary key, so two rows with the same article number make Rows.Add
                // throw.
                tblBlaettern.PrimaryKey = new DataColumn[] { tblBlaettern.Columns["Nr"] };

            }
            else
            {
                tblBlaettern.Clear();
            }

            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                // Rows hidden by a column filter are skipped.
                if (!row.IsFilteredOut)
                {
                    tblBlaetternInsert(
                              Convert.ToInt32(row.Cells["Nr"].Value),
                              row.Cells["Bezeichnung"].Value.ToString(),
                              (row.Cells["WG"].Value == System.DBNull.Value ? 0 : Convert.ToInt32(row.Cells["WG"].Value)),
                              row.Cells["Karte_1"].Value.ToString(),
                              (Convert.ToBoolean(row.Cells["Einkauf"].Value) ? string.Empty : row.Cells["SortierKZ_Inventur"].Value.ToString())
                              );
                }
            }
        }


        /// <summary>
        /// Appends one row; the value order must match the column order set in
        /// tblBlaettern_initialisieren.
        /// </summary>
        public void tblBlaetternInsert(int ArtikelNr, string Bezeichnung, int WG, string Karte_1, string SortierKZ)
        {
            tblBlaettern.Rows.Add(new object[] { ArtikelNr, Bezeichnung, WG, Karte_1, SortierKZ });
        }

        /// <summary>
        /// RowIndex is a position in tblBlaettern, not in ultraGrid1. Nr is left unchanged, so the
        /// primary key stays the same.
        /// </summary>
        public void tblBlaetternUpdate(int RowIndex, string Bezeichnung, int WG, string Karte_1, string SortierKZ)
        {
            // Returns without changes when RowIndex is at or past the end. Example: with 5 rows,
            // RowIndex 5 gives 4 < 5 and returns.
            if (tblBlaettern.Rows.Count - 1 < RowIndex)
                return;
            tblBlaettern.Rows[RowIndex]["Bezeichnung"] = Bezeichnung;
            tblBlaettern.Rows[RowIndex]["WG"] = WG;
            tblBlaettern.Rows[RowIndex]["Karte_1"] = Karte_1;
            tblBlaettern.Rows[RowIndex]["SortierKZ"] = SortierKZ;
        }

        /// <summary>
        /// Deletes the active article after four checks in order: a row is selected, no lock exists
        /// on the article, it has no sales in the period checked, and the user confirms.
        /// </summary>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Meldung, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }

            int iArtNr = Convert.ToInt32(ultraGrid1.ActiveRow.Cells[0].Value);
            string sBez = Convert.ToString(ultraGrid1.ActiveRow.Cells[1].Value);

            // == Wird gerade im Backream genutzt?
            if (help.kalock.Check_lock_exists(iArtNr.ToString(), kalock.clsKalock.enumTabellen.OBROVIK, kalock.clsKalock.enumShowMessage.on))
            {
                return;
            }

            //== Prüfen, ob der Artikel boniert wurde (letzten 62 Tage) ==
            try
            {
                // Shows a red "Prüfe Artikel..." on the button and repaints it at once, because
                // the sales lookup below blocks the UI thread.
                btnLoeschen.Text = "Prüfe Artikel...";
                btnLoeschen.ForeColor = Color.Red;
                Application.DoEvents();
                // Looks for any sale of the article dated after the cash date moved back two
                // months, with the date written as yyMMdd. A non-null first value blocks the
                // deletion.
                this.sSQL = "SELECT TOP 1 prboarnr FROM zenlavio JOIN kaprbosql ON prguid = prboguid WHERE prdatum > " + help.KassendatumDateTime.AddMonths(-2).ToString("yyMMdd") + " AND prboarnr = " + iArtNr;
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                if (_dr.Read() && _dr.GetValue(0) != System.DBNull.Value)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Meldung, "Artikel wurde bereits boniert und kann nicht gelöscht werden", MessageBoxButtons.OK);
                    _dr.Close();
                    return;
                }
                _dr.Close();
            }
            catch { }
            finally
            {
                // Runs on every path, including the early return, so the button always gets back
                // its "Löschen" text and the form's colour.
                btnLoeschen.Text = "Löschen";
                btnLoeschen.ForeColor = this.ForeColor;
                Application.DoEvents();
            }


            result = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Meldung, "\"" + iArtNr.ToString() + ": " + sBez + "\" löschen? \n\nHinweis: \nArtikel darf nicht gelöscht werden, \nwenn er bereits boniert wurde!", MessageBoxButtons.YesNo);
            if (result == DialogResult.No) return;

            // If this call returns false, the article is not deleted.
            if (!help.Write_StammdatenAend_Ins_Del(iArtNr, sBez, 2))
                return;

            //== Löschen des Artikels ==
            try
            {
                cmd.Parameters.Clear();
                //== WE/ WA Artikel te dürfen nicht gelöscht werden ==
                if (Convert.ToBoolean(ultraGrid1.ActiveRow.Cells["Einkauf"].Value))
                {
                    this.sSQL = "SELECT arnr FROM " + help.DB_NameEX_AR + "obrovik WHERE arwearnr = " + iArtNr + " ORDER BY arnr";
                    cmd.CommandText = sSQL;
                    _dr = cmd.ExecuteReader();
                    string sUpdateList = string.Empty;
                    while (_dr.Read())
                    {
                        sUpdateList += _dr.GetValue(0).ToString() + ", ";
                    }
                    _dr.Close();

                    if (sUpdateList != string.Empty)
                    {
                        // Drops the trailing ", ". Example: "12, 15, " becomes "12, 15".
                        sUpdateList = sUpdateList.Remove(sUpdateList.Length - 2);
                        sUpdateList = "Artikel kann nicht gelöscht werden. \nFolgende Artikel sind mit diesem verknüpft \n(s. Artikeldetails - Bestände - \n'Warenein-/ ausgänge dieses Artikels auf folgenden Artikel buchen'): \n" + sUpdateList;
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Meldung, sUpdateList, MessageBoxButtons.OK);
                        return;
                    }
                }


                // All four DELETEs run in one transaction: either all commit, or on any exception
                // a rollback is tried and the error is shown.
                _trans = _con.BeginTransaction();
                cmd.Transaction = _trans;

                //== obrovik ==
                this.sSQL = "DELETE " + help.DB_NameEX_AR + "obrovik WHERE arnr = " + iArtNr;
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //== kaarxsql ==
                this.sSQL = "DELETE " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = " + iArtNr;
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //== kaarprsql ==
                this.sSQL = "DELETE " + help.DB_NameEX_AR + "kaarprsql WHERE arprnr = " + iArtNr;
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //== kaarlasql ==
                this.sSQL = "DELETE " + help.DB_NameEX_AR + "kaarlasql WHERE arlanr = " + iArtNr;
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                _trans.Commit();
            }
            catch (PsqlException PSQLexc)
            {
                try { _trans.Rollback(); }
                catch { }
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Meldung, PSQLexc, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                try { _trans.Rollback(); }
                catch { }
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Meldung, exc, MessageBoxButtons.OK);
            }
            // Detaches the finished transaction so that later commands on the shared cmd do not
            // run under it.
            cmd.Transaction = null;


            //== Datensatz wurde geändert, löschen, hinzugefügt ==
            if (Convert.ToBoolean(ultraGrid1.ActiveRow.Cells["Einkauf"].Value))
                bArtikeldatei2EK = true;
            else
                bArtikeldatei2VK = true;
            bWriteCheckfile = true;
            bArtikelOM = true;
            bArtikelEkarte = true;

            // The position is saved before the reload, because ultraGrid1_refresh rebuilds the
            // rows.
            int iManualIndex = ultraGrid1.ActiveRow.Index;
            ultraGrid1_refresh(false);

            try
            {
                // Walks back from the row above the old position and activates the first one that
                // is not hidden. Example: old index 3 with row 2 hidden activates row 1. At index
                // 0 nothing is activated.
                if (iManualIndex > 0)
                {
                    for (int iRow = iManualIndex - 1; iRow >= 0; iRow--)
                    {
                        if (!ultraGrid1.Rows[iRow].HiddenResolved)
                        {
                            ultraGrid1.Rows[iRow].Activate();
                            break;
                        }
                    
                    }
                }
            }
            catch{}

        }

	}
}
