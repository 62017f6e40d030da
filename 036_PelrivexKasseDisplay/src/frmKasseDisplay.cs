using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelrivex.Kasse.Display.ControlsBon;
using Pelrivex.Kasse.Display.Utils;

namespace Pelrivex.Kasse.Display
{
    /// <summary>
    /// Hauptfenster des Kuechendisplays: holt die Bondateien der Kassen ab und zeigt die offenen Bons
    /// </summary>
    public class frmKasseDisplay : Form
    {
        public FlowLayoutPanel flowBons = new FlowLayoutPanel();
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
            this.WindowState = FormWindowState.Maximized;
            flowBons.Dock = DockStyle.Fill;
            flowBons.AutoScroll = true;
            this.Controls.Add(flowBons);
            timerBons.Interval = intervall;
            timerBons.Tick += new EventHandler(timerBons_Tick);
            timerBons.Start();
            RefreshBons();
        }

        private void timerBons_Tick(object sender, EventArgs e)
        {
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
                Variablen.bonList = new List<string>();
                check.CheckFile(ws);
                foreach (string zeile in Variablen.bonList)
                {
                    if (zeile.Trim().Length == 0)
                        continue;
                    BonDisplayData data = new BonDisplayData(zeile);
                    if (data.Storno)
                        _insertBons.GetStornoBon(data);
                    _insertBons.InsertIntoDatabase(data);
                    anzahl++;
                }
            }
            return anzahl;
        }

        /// <summary>
        /// Zeigt je Bon ein BonCtrl3 mit seinen offenen Artikeln
        /// </summary>
        public void RefreshBons()
        {
            flowBons.SuspendLayout();
            flowBons.Controls.Clear();
            BonCtrl3 ctrl = null;
            foreach (BonDisplayData data in _getbons.GetOpenBons(false, true, false))
            {
                if (ctrl == null || ctrl.BonList[0].BonNr != data.BonNr || ctrl.BonList[0].Tisch != data.Tisch)
                {
                    ctrl = new BonCtrl3(data, _einstDisp, _getbons, _insertBons, false);
                    ctrl.KasseDisplayBonsReady += new KasseDisplayEventHandler(bon_BonsReady);
                    ctrl.KasseDispDeleteGesBon += new KasseDisplayEventHandler(bon_DeleteGesBon);
                    ctrl.KasseDispDoubleClick += new KasseDisplayEventHandler(bon_DoubleClick);
                    ctrl.KasseDisplayRefresh += new KasseDisplayEventHandler(bon_Refresh);
                    flowBons.Controls.Add(ctrl);
                }
                ctrl.AddControl(string.IsNullOrEmpty(data.FilenameBeilage) ? EnumControls.Label : EnumControls.PictureBox, data);
            }
            foreach (BonCtrl3 bon in flowBons.Controls)
                bon.CheckIfAllReady();
            flowBons.ResumeLayout();
        }

        /// <summary>
        /// Sind Artikel angetippt, werden nur deren Mengen fertig gemeldet, sonst der ganze Bon
        /// </summary>
        private void bon_BonsReady(object sender, KasseDisplayEvents e)
        {
            bool markiert = e.bonItemsList.Exists(d => d.PrintMenge > 0);
            foreach (BonDisplayData data in e.bonItemsList)
            {
                if (markiert)
                {
                    if (data.PrintMenge == 0)
                        continue;
                    data.AddMenge2(data.PrintMenge);
                    _insertBons.UpdateMenge2(data.ID, data.Menge2);
                    Variablen.dicPrintMenge.Remove(data.ID);
                    if (data.GetRestMenge() > 0)
                        continue;
                }
                _insertBons.ChangeBonStatusId(data.ID, "F");
            }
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
                _insertBons.InsertIntoDatabaseArchive(data);
                _insertBons.DeleteBons(data.ID);
            }
        }

        private void bon_DoubleClick(object sender, KasseDisplayEvents e)
        {
            _insertBons.ChangeBonStatusId(e.bonData.ID, "F");
            RefreshBons();
        }

        private void bon_Refresh(object sender, KasseDisplayEvents e)
        {
            RefreshBons();
        }
    }
}
