/*
 * Runs a display window in which a timer polls each Kasse's bon file, stores new lines through
 * _insertBons, and rebuilds the panel of bon controls from _getbons only when at least one line
 * arrived. Each rebuild clears flowBons and creates fresh controls. Their events (ready, delete,
 * double-click, refresh) write status or quantity changes to the database and then rebuild again.
 * The two top buttons open modal dialogs, and the article dialog writes locks and remaining
 * quantities on every cell edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pelrivex.Kasse.Display.ControlsBon;
using Pelrivex.Kasse.Display.Forms;
using Pelrivex.Kasse.Display.Utils;

namespace Pelrivex.Kasse.Display
{
    /// <summary>
    /// Hauptfenster des Kuechendisplays: holt die Bondateien der Kassen ab und zeigt die offenen Bons
    /// </summary>
    public class frmKasseDisplay : Form
    {
        public FlowLayoutPanel flowBons = new FlowLayoutPanel();
        public Button btnMenueKumuliert = new Button();
        public Button btnArtikel = new Button();
        public Button btnBeenden = new Button();
        /// <summary>
        /// A Windows Forms timer, so Tick, ImportBons and RefreshBons all run on the UI thread and
        /// block the window while they work.
        /// </summary>
        internal Timer timerBons = new Timer();
        private GetDisplayBonsPvsw _getbons;
        private InsertUpdateDisplayBonsPvsw _insertBons;
        private BonDisplayEinst _einstDisp;
        private string[] _kassen;

        public frmKasseDisplay(string[] kassen, int intervall)
        {
            _kassen = kassen;
            _getbons = new GetDisplayBonsPvsw();
            _insertBons = new InsertUpdateDisplayBonsPvsw();
            _einstDisp = new GetEinstellungenPVSW().BonDisplayEinstellungen;
            this.Text = "KDISP " + Variablen.Kennzeichen;
            // Ohne Fenstermanager bleibt Maximized ohne Wirkung: das Fenster bekommt den Bildschirm selbst
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.WorkingArea;
            this.WindowState = FormWindowState.Maximized;
            flowBons.Dock = DockStyle.Fill;
            flowBons.AutoScroll = true;
            this.Controls.Add(flowBons);
            FlowLayoutPanel panelOben = new FlowLayoutPanel();
            panelOben.Dock = DockStyle.Top;
            panelOben.AutoSize = true;
            btnMenueKumuliert.Text = "Menü kumuliert";
            btnMenueKumuliert.AutoSize = true;
            btnMenueKumuliert.Click += new EventHandler(btnMenueKumuliert_Click);
            btnArtikel.Text = "Artikel sperren";
            btnArtikel.AutoSize = true;
            btnArtikel.Click += new EventHandler(btnArtikel_Click);
            // Ohne Fenstermanager schliesst nur ein eigener Knopf das Display
            btnBeenden.Text = "Beenden";
            btnBeenden.AutoSize = true;
            btnBeenden.Click += delegate { Close(); };
            panelOben.Controls.Add(btnMenueKumuliert);
            panelOben.Controls.Add(btnArtikel);
            panelOben.Controls.Add(btnBeenden);
            // panelOben is added after flowBons, so WinForms docks it first at the top and the
            // Fill panel takes only the space below; in the other order the bons would run under
            // the buttons.
            this.Controls.Add(panelOben);
            // Interval is in milliseconds and must be at least 1, otherwise the setter throws.
            timerBons.Interval = intervall;
            timerBons.Tick += new EventHandler(timerBons_Tick);
            timerBons.Start();
            // The first fill runs without importing, so bons already stored appear at once; later
            // rebuilds wait for the timer to import something.
            RefreshBons();
        }

        private void timerBons_Tick(object sender, EventArgs e)
        {
            // Changes made through the bon controls do not depend on this path, because their
            // handlers call RefreshBons themselves.
            if (ImportBons() > 0)
                RefreshBons();
        }

        /// <summary>
        /// Liest die Bondateien aller Kassen und speichert die Zeilen in BONDISPLAY
        /// </summary>
        public int ImportBons()
        {
            CheckBonFile check = new CheckBonFile();
            int anzahl = 0;
            foreach (string ws in _kassen)
            {
                // The shared list is replaced before each CheckFile call, so lines read for the
                // previous Kasse cannot be imported a second time.
                Variablen.bonList = new List<string>();
                check.CheckFile(ws);
                foreach (string zeile in Variablen.bonList)
                {
                    // Blank lines are skipped and not counted; every other line is logged before
                    // parsing, so lines that fail to parse still reach the log.
                    if (zeile.Trim().Length == 0)
                        continue;
                    // Mit KONTROLLLOG=1 in KDISP.INI steht jede abgeholte Zeile in Kontrolle_Bons.log
                    ClsWriteLog.WriteLogFile("KASSE" + ws + ": " + zeile);
                    BonDisplayData data;
                    // Eine Zeile, die sich nicht lesen laesst, hat der Konstruktor schon gemeldet; sie wird uebersprungen
                    try { data = new BonDisplayData(zeile); }
                    catch (Exception) { continue; }
                    // A storno line is handed to GetStornoBon first, is then inserted like any
                    // other line, and counts towards the result.
                    if (data.Storno)
                        _insertBons.GetStornoBon(data);
                    _insertBons.InsertIntoDatabase(data);
                    anzahl++;
                }
            }
            // Example: two Kassen delivering three non-blank lines, one of which fails to parse,
            // return 2.
            return anzahl;
        }

        /// <summary>
        /// Zeigt je Bon ein BonCtrl3 mit seinen offenen Artikeln, bei angekommener Reservierung des
        /// Tisches daneben ein BonCtrl mit der Reservierung und denselben Artikeln
        /// </summary>
        public void RefreshBons()
        {
            // Looked up with data.lngTisch once for each new bon group.
            Hashtable htRes = new clsReservationData().GetReservationDataActiveTables();
            flowBons.SuspendLayout();
            flowBons.Controls.Clear();
            BonCtrl3 ctrl = null;
            BonCtrl res = null;
            foreach (BonDisplayData data in _getbons.GetOpenBons(false, true, false))
            {
                // Relies on GetOpenBons returning the rows of one bon next to each other; a new
                // BonCtrl3 starts whenever BonNr or Tisch differs from the first item of the
                // current one. Example: rows (5,3), (5,3), (6,3) give two controls, the first
                // holding two items.
                if (ctrl == null || ctrl.BonList[0].BonNr != data.BonNr || ctrl.BonList[0].Tisch != data.Tisch)
                {
                    ctrl = new BonCtrl3(data, _einstDisp, _getbons, _insertBons, false);
                    ctrl.KasseDisplayBonsReady += new KasseDisplayEventHandler(bon_BonsReady);
                    ctrl.KasseDispDeleteGesBon += new KasseDisplayEventHandler(bon_DeleteGesBon);
                    ctrl.KasseDispDoubleClick += new KasseDisplayEventHandler(bon_DoubleClick);
                    ctrl.KasseDisplayRefresh += new KasseDisplayEventHandler(bon_Refresh);
                    flowBons.Controls.Add(ctrl);
                    // Cleared for every new bon, so a reservation control only collects the items
                    // of its own bon.
                    res = null;
                    if (htRes.ContainsKey(data.lngTisch))
                    {
                        res = new BonCtrl(data, _einstDisp, (ReservationData)htRes[data.lngTisch]);
                        res.KasseDisplayBonsReady += new KasseDisplayEventHandler(bon_BonsReady);
                        res.KasseDispDeleteGesBon += new KasseDisplayEventHandler(bon_DeleteGesBon);
                        res.KasseDispDoubleClick += new KasseDisplayEventHandler(bon_DoubleClick);
                        flowBons.Controls.Add(res);
                    }
                }
                // Items with a FilenameBeilage are shown as a picture, all others as a label.
                ctrl.AddControl(string.IsNullOrEmpty(data.FilenameBeilage) ? EnumControls.Label : EnumControls.PictureBox, data);
                if (res != null)
                    res.SetItemToList(data);
            }
            // Runs after every item is added, so each BonCtrl3 checks its complete list.
            foreach (BonCtrl3 bon in flowBons.Controls.OfType<BonCtrl3>())
                bon.CheckIfAllReady();
            flowBons.ResumeLayout();
        }

        /// <summary>
        /// Sind Artikel angetippt, werden nur deren Mengen fertig gemeldet, sonst der ganze Bon
        /// </summary>
        private void bon_BonsReady(object sender, KasseDisplayEvents e)
        {
            // If any item has a PrintMenge above 0, only those items are booked; otherwise every
            // item of the bon is set to status F.
            bool markiert = e.bonItemsList.Exists(d => d.PrintMenge > 0);
            foreach (BonDisplayData data in e.bonItemsList)
            {
                if (markiert)
                {
                    if (data.PrintMenge == 0)
                        continue;
                    // Example: PrintMenge 2 raises Menge2 by 2 and stores it, and the item stays
                    // open while GetRestMenge() still returns more than 0.
                    data.AddMenge2(data.PrintMenge);
                    _insertBons.UpdateMenge2(data.ID, data.Menge2);
                    // Removed only after Menge2 has been written, so the marked amount is not lost
                    // if the update throws.
                    Variablen.dicPrintMenge.Remove(data.ID);
                    if (data.GetRestMenge() > 0)
                        continue;
                }
                _insertBons.ChangeBonStatusId(data.ID, "F");
            }
            // Archives the whole list, including items that a partial booking left open.
            if (Variablen.bBonsSofortLoeschen)
                BonArchivieren(e.bonItemsList);
            RefreshBons();
        }

        private void bon_DeleteGesBon(object sender, KasseDisplayEvents e)
        {
            BonArchivieren(e.bonItemsList);
            RefreshBons();
        }

        /// <summary>
        /// Legt die Artikel eines Bons im Archiv ab und loescht sie aus BONDISPLAY
        /// </summary>
        private void BonArchivieren(List<BonDisplayData> list)
        {
            foreach (BonDisplayData data in list)
            {
                // Copies before deleting, so if the archive insert throws, the row is still in
                // BONDISPLAY.
                _insertBons.InsertIntoDatabaseArchive(data);
                _insertBons.DeleteBons(data.ID);
            }
        }

        private void bon_DoubleClick(object sender, KasseDisplayEvents e)
        {
            // Sets only the status; unlike bon_DeleteGesBon, nothing is archived or deleted.
            _insertBons.ChangeBonStatusId(e.bonData.ID, "F");
            RefreshBons();
        }

        private void bon_Refresh(object sender, KasseDisplayEvents e)
        {
            RefreshBons();
        }

        private void btnMenueKumuliert_Click(object sender, EventArgs e)
        {
            // The dialog reads through the same _getbons instance as the display.
            using (frmMB frm = new frmMB(_getbons))
                frm.ShowDialog(this);
        }

        /// <summary>
        /// Artikel fuer heute sperren und Restmengen setzen; geschrieben wird in die Datei, aus der
        /// GetArtikel gelesen hat (obrovik oder kaarbxsql des Betriebs)
        /// </summary>
        private void btnArtikel_Click(object sender, EventArgs e)
        {
            bool ekvk = _getbons.GetFaAllgEinstellungenEkVk();
            bool andereDatei = _getbons.GetFaAllgEinstellungenBetriebsverwaltungArtikelBx();
            bool betriebpruefen = _getbons.GetFaAllgEinstellungenBetriebsverwaltungArtikelPruefen();
            bool betriebsverwaltung = _getbons.GetFaAllgEinstellungenBetriebsverwaltungParameter();
            int betriebsnummer = _getbons.GetFaProWsEinstellungenBetriebsnummer();
            // True when the other article file or the Betriebsverwaltung parameter is set and
            // Betrieb checking is off; it is passed to both update calls below.
            bool kaarbx = (andereDatei || betriebsverwaltung) && !betriebpruefen;
            DataTable dt = _getbons.GetArtikel(ekvk, andereDatei, betriebpruefen, betriebsnummer, betriebsverwaltung);
            // Fires for every committed cell change, so each edit goes straight to the database
            // with no separate save step.
            dt.ColumnChanged += (s, ev) =>
            {
                int arnr = Convert.ToInt32(ev.Row[0]);
                // Column 0 holds the article number. A change in column 2 writes the lock flag,
                // where 1 means locked. A change in any later column writes the remaining quantity
                // from column 4 (empty counts as 0) with the flag from column 3. Example: entering
                // 5 in column 4 of a row with 1 in column 3 calls UpdateArtikelRestmenge(5, arnr,
                // true, ...).
                if (ev.Column.Ordinal == 2)
                    _getbons.UpdateArtikelTWGesperrt(Convert.ToInt32(ev.Row[2]) == 1, arnr, kaarbx, betriebsnummer, betriebsverwaltung);
                else if (ev.Column.Ordinal > 2)
                    _getbons.UpdateArtikelRestmenge(ev.Row.IsNull(4) ? 0 : Convert.ToInt32(ev.Row[4]), arnr, !ev.Row.IsNull(3) && Convert.ToInt32(ev.Row[3]) == 1,
                        kaarbx, betriebsnummer, betriebsverwaltung);
            };
            using (Form frm = new Form())
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                // No new rows can be added, so every edited row already carries an article number.
                grid.AllowUserToAddRows = false;
                grid.DataSource = dt;
                frm.Text = "Artikel sperren / Restmenge";
                frm.Size = new System.Drawing.Size(700, 500);
                frm.Controls.Add(grid);
                // Ein Fenster ohne Rahmen des Fenstermanagers braucht seinen eigenen Knopf zum Schliessen
                Button btnSchliessen = new Button();
                btnSchliessen.Text = "Schließen";
                btnSchliessen.Dock = DockStyle.Bottom;
                btnSchliessen.Height = 50;
                btnSchliessen.Click += delegate { frm.Close(); };
                // Added after the grid, so it is docked at the bottom first and the Fill grid
                // keeps the remaining space.
                frm.Controls.Add(btnSchliessen);
                // The using block disposes the form after the dialog closes; all edits were
                // already written while it was open.
                frm.ShowDialog(this);
            }
        }
    }
}
