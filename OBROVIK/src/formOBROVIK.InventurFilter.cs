/*
 * Imports a stock count from a mobile device into the branch stock records, and manages the grid's
 * filters, sort order and the Details and Filialen drop-down check lists. The import copies the
 * device file to the PC, checks every line in a first pass, then writes each branch record in a
 * second pass under a per-article lock. Filter_laden reads a stored filter into an object array,
 * Filter_setzen applies that array to the grid and the check lists, and
 * FilterSpeichern/FilterWiederherstellen use the same array to keep the view across a grid reload.
 * The flag bUlvCheckStateChanged is cleared when a list drops down and set by its check handlers,
 * so closing a list reloads the grid only after a real change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Pervasive.Data.SqlClient;
using BtLib;
using kahelp;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using System.Text;
using Stimulsoft.Report;

namespace OBROVIK
{
    public partial class formOBROVIK : Form
    {
        /// <summary>
        /// Returns true when the user declines the import or it completes, and false when syncing,
        /// validation, locking or any record operation stops it. Each line of the file holds a
        /// five-character article number at positions 0-4, a two-character branch number at 6-7,
        /// and the quantity digits from position 9 on.
        /// </summary>
        private Boolean MobileInventur_einlesen()
        {
            // Answering No counts as success, so the caller treats a declined import like a
            // finished one.
            if (help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Istbestand laut Pocket PC importieren?", MessageBoxButtons.YesNo) == DialogResult.No) return true;
            // The sync refuses to run if the PC file already exists, so an unprocessed earlier
            // import is never overwritten.
            if (MobileInventur_Sync() == false) return false;                           //Dateien kopieren

            // Holds the article that is locked right now, so the catch blocks can release that
            // lock if an exception is thrown between taking and dropping it.
            string sGesperrterArtikel = null;
            try
            {
                StreamReader sr = new StreamReader(sFileInventurPC, Encoding.GetEncoding(1252));
                string sZeile, sArtikel;
                double dcMengeNew;
                List<int> iListFehlendeLager = new List<int>();
                List<int> iListFehlendeArtikel = new List<int>();

                // The first pass only reads records and collects problems, so nothing is written
                // unless the whole file passes both checks below.
                while ((sZeile = sr.ReadLine()) != null)                                //Checken, ob alle Artikel vorhanden sind
                {
                    // A substring call throws if a line is shorter than needed, and the general
                    // catch below then ends the import with an error message.
                    help.BtrvRec[kahelp.clsKahelp.Table.arInf4]["arnr"] = sZeile.Substring(0, 5);
                    if (help.BtrvRec[kahelp.clsKahelp.Table.arInf4].Read(Operation.BTR_EQ_KEY) != 0)
                    {
                        // Each missing article is recorded once, even if several lines name it,
                        // because the list is checked before adding.
                        if (!iListFehlendeArtikel.Contains(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.arInf4]["arnr"]))) iListFehlendeArtikel.Add(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.arInf4]["arnr"]));
                    }

                    help.BtrvRec[kahelp.clsKahelp.Table.arla]["arlanr"] = sZeile.Substring(0, 5);
                    help.BtrvRec[kahelp.clsKahelp.Table.arla]["arlalagernr"] = sZeile.Substring(6, 2);
                    // A branch record that exists but has an arlaistdatum of 0 is reported. A
                    // branch record that is missing is not reported here, and the second pass
                    // stops at it.
                    if (help.BtrvRec[kahelp.clsKahelp.Table.arla].Read(Operation.BTR_EQ_KEY) == 0 &&                       //Lagersatz vorhanden
                        Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.arla]["arlaistdatum"]) == 0)                   //und kein Ist berechnet
                    {
                        if (!iListFehlendeLager.Contains(int.Parse(sZeile.Substring(6, 2)))) iListFehlendeLager.Add(int.Parse(sZeile.Substring(6, 2)));
                    }
                }
                sr.Close();

                // Missing articles are reported before branches, so when both kinds of problem
                // exist only the article list is shown and the import stops.
                if (iListFehlendeArtikel.Count > 0)
                {
                    iListFehlendeArtikel.Sort();
                    string sFehlendeLager = "Folgende Artikel fehlen im Artikelstamm und müssen zuerst angelegt werden: \n";
                    foreach (int i in iListFehlendeArtikel)
                    {
                        // The numbers are sorted and one is printed per line, for example 12 and
                        // 345 appear as "12" and "345" on separate lines.
                        sFehlendeLager = sFehlendeLager + i + System.Environment.NewLine;
                    }
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, sFehlendeLager, MessageBoxButtons.OK);
                    return false;
                }

                if (iListFehlendeLager.Count > 0)
                {
                    iListFehlendeLager.Sort();
                    string sFehlendeLager = "Folgende Lager müssen vor dem Import abgespeichert werden: \n";
                    foreach (int i in iListFehlendeLager)
                    {
                        // Branches are joined with ", ", and the trailing separator is cut off
                        // afterwards, so branches 3 and 7 give "3, 7".
                        sFehlendeLager = sFehlendeLager + i + ", ";
                    }
                    sFehlendeLager = sFehlendeLager.Remove(sFehlendeLager.Length - 2);
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, sFehlendeLager, MessageBoxButtons.OK);
                    return false;
                }

                // The second pass opens the file again from the start, because the first reader
                // was closed after the checks.
                sr = new StreamReader(sFileInventurPC, Encoding.GetEncoding(1252));
                while ((sZeile = sr.ReadLine()) != null)                                //Die eigentliche Schleife
                {
                    sArtikel = sZeile.Substring(0, 5);
                    // The article is locked before its branch record is read and written, and any
                    // line whose lock fails stops the import at that line; lines already written
                    // stay written.
                    if (!help.kalock.Try_insert_lock(sArtikel, kalock.clsKalock.enumTabellen.arInf4, true))
                    {
                        sr.Close();
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Aktion abgebrochen bei Artikel " + sArtikel + ", Lager " + sZeile.Substring(6, 2), MessageBoxButtons.OK);
                        return false;
                    }
                    sGesperrterArtikel = sArtikel;

                    help.BtrvRec[kahelp.clsKahelp.Table.arla]["arlanr"] = sArtikel;
                    help.BtrvRec[kahelp.clsKahelp.Table.arla]["arlalagernr"] = sZeile.Substring(6, 2);
                    // The branch record is read again here, because the record buffer still holds
                    // whatever the last line of the first pass left in it.
                    if (help.BtrvRec[kahelp.clsKahelp.Table.arla].Read(Operation.BTR_EQ_KEY) != 0)
                    {
                        // The lock is released before the message box, so the article is not left
                        // locked while the dialog waits for the user.
                        help.kalock.Delete_lock(sArtikel, kalock.clsKalock.enumTabellen.arInf4);
                        sGesperrterArtikel = null;
                        sr.Close();
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Aktion abgebrochen bei Artikel " + sArtikel + ", Lager " + sZeile.Substring(6, 2), MessageBoxButtons.OK);
                        return false;
                    }
                    // Nine digits are taken as the whole part and sDecSep is inserted after them.
                    // For example "000001234500" becomes "000001234" + separator + "500", which
                    // parses to 1234.5. Double.Parse uses the current culture, so the inserted
                    // separator has to match that culture.
                    dcMengeNew = Double.Parse(sZeile.Substring(9).Insert(9, sDecSep));
                    // When bBestSpeichernNullEintr is set, the counted amount replaces
                    // arlaistinkle and is also added to the existing arladiffinkle, so the
                    // differences from several imports add up.
                    if (bBestSpeichernNullEintr)
                    {
                        // The amount is written with a dot as separator, whatever separator the
                        // current culture uses for ToString.
                        help.BtrvRec[kahelp.clsKahelp.Table.arla]["arlaistinkle"] = dcMengeNew.ToString().Replace(",", ".");
                        help.BtrvRec[kahelp.clsKahelp.Table.arla]["arladiffinkle"] = help.BtrvDoubleToString((help.BtrvStringToDouble(help.BtrvRec[kahelp.clsKahelp.Table.arla]["arladiffinkle"].ToString()) + dcMengeNew));
                    }
                    else
                    {
                        // The difference is taken before arlaistinkle is overwritten on the next
                        // line. For example, an old value of 10 and a count of 12 store a
                        // difference of 2 and then an actual value of 12. Swapping these two lines
                        // would always give a difference of zero.
                        help.BtrvRec[kahelp.clsKahelp.Table.arla]["arladiffinkle"] = help.BtrvDoubleToString((dcMengeNew - help.BtrvStringToDouble(help.BtrvRec[kahelp.clsKahelp.Table.arla]["arlaistinkle"].ToString())));
                        help.BtrvRec[kahelp.clsKahelp.Table.arla]["arlaistinkle"] = dcMengeNew.ToString().Replace(",", ".");
                    }
                    // Each branch record is written by itself, so a later failure leaves the
                    // earlier lines already stored.
                    help.BtrvRec[kahelp.clsKahelp.Table.arla].Write(Operation.BTR_UPD_REC);

                    help.kalock.Delete_lock(sArtikel, kalock.clsKalock.enumTabellen.arInf4);
                    sGesperrterArtikel = null;
                }
                sr.Close();
                // Keeps a timestamped copy before deleting the original. For example "inv.txt" is
                // copied to "inv_yyyy.MM.dd_HH.mm.ss.txt" with the current time filled in. The
                // file name has to contain ".txt", because IndexOf returns -1 otherwise and Insert
                // then throws.
                File.Copy(sFileInventurPC, sFileInventurPC.Insert(sFileInventurPC.IndexOf(".txt"), "_" + DateTime.Now.ToString("yyyy.MM.dd_HH.mm.ss")));
                // Deleting the file lets the next MobileInventur_Sync run, because the sync stops
                // whenever this file already exists.
                File.Delete(sFileInventurPC);
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Import abgeschlossen", MessageBoxButtons.OK);
                return true;
            }
            catch (BtLib.Exception x)
            {
                // Releases a lock still held when the record library throws, so the article does
                // not stay blocked for other users.
                if (sGesperrterArtikel != null) help.kalock.Delete_lock(sGesperrterArtikel, kalock.clsKalock.enumTabellen.arInf4);
                help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.OBROVIK, x, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception x)
            {
                // Any other failure, such as a line that is too short or an amount that cannot be
                // parsed, also releases the held lock before the message is shown.
                if (sGesperrterArtikel != null) help.kalock.Delete_lock(sGesperrterArtikel, kalock.clsKalock.enumTabellen.arInf4);
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.OBROVIK, x, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Brings the count file from the device to sFileInventurPC and deletes it on the device.
        /// It returns true only when the copy and the delete both succeed.
        /// </summary>
        private Boolean MobileInventur_Sync()
        {
            if (File.Exists(sFileInventurPC))
            {
                // An existing PC file means an earlier import was not processed, so the user must
                // handle or delete it first.
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Die Datei " + sFileInventurPC + " ist bereits vorhanden. \nBitte zuerst verarbeiten oder löschen", MessageBoxButtons.OK);
                return false;
            }

            if (ConnectDevice())
            {
                if (rapi.DeviceFileExists(sFileInventurPocket))
                {
                    try
                    {
                        // The device file is deleted only after the copy, so a failed copy leaves
                        // the file on the device.
                        rapi.CopyFileFromDevice(sFileInventurPC, sFileInventurPocket);
                        rapi.DeleteDeviceFile(sFileInventurPocket);
                    }
                    catch
                    {
                        // Copy and delete failures both lead here with the same message, and the
                        // connection is left open on this path.
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Fehler beim Übertragen der Datei \n" + sFileInventurPocket, MessageBoxButtons.OK);
                        return false;
                    }
                }
                else
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Datei am mobilen Gerät nicht gefunden: \n" + sFileInventurPocket, MessageBoxButtons.OK);
                    return false;
                }
                // The connection is closed only on the success path.
                rapi.Disconnect();

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the RAPI object on first use and keeps it in a field for later calls. It then
        /// loops until the device is connected or the user picks Cancel.
        /// </summary>
        private Boolean ConnectDevice()
        {
            try
            {
                // A failure in the constructor is taken as a sign that the desktop sync software
                // is missing, as the message says.
                if (rapi == null)
                    rapi = new OpenNETCF.Desktop.Communication.RAPI();
            }
            catch (System.Exception)
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Fehler beim Herstellen einer Verbindung zum mobilen Gerät. \nMöglicherweise ist 'Windows Mobile-Gerätecenter' nicht installiert.", MessageBoxButtons.OK);
                return false;
            }

            // The loop ends only through a return. Retry checks for the device again, and Cancel
            // returns false.
            while (true)
            {
                if (rapi.DevicePresent == true)
                {
                    // An existing connection is dropped before reconnecting, so every call starts
                    // with a new connection.
                    if (rapi.Connected == true)
                        rapi.Disconnect();
                    rapi.Connect(true);
                    if (rapi.Connected == true)
                    {
                        return true;
                    }
                    else
                    {
                        DialogResult drRetry = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Mobiles Gerät nicht verbunden", MessageBoxButtons.RetryCancel);
                        if (drRetry == DialogResult.Retry)
                        {
                            continue;
                        }
                        return false;
                    }
                }
                else
                {
                    DialogResult drRetry = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.OBROVIK, "Mobiles Gerät nicht verbunden", MessageBoxButtons.RetryCancel);
                    if (drRetry == DialogResult.Retry)
                    {
                        continue;
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Builds the Details check list once, and on later calls only empties and refills it, so
        /// the event handlers are never attached twice. Item keys are the names that Filter_setzen
        /// looks up when it applies a saved filter.
        /// </summary>
        private void ulvDetails_Initialize()
        {
            if (ulvDetails == null)
            {
                ulvDetails = new UltraListView();
                ulvDetails.View = UltraListViewStyle.List;
                ulvDetails.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
                ulvDetails.ViewSettingsList.ImageSize = new Size(0, 0);
                ulvDetails.ViewSettingsList.MultiColumn = false;
                ulvDetails.Height = 140;
                // The width comes from the Details drop-down button.
                ulvDetails.Width = uDropDownBtnDetails.Width;
                ulvDetails.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
                // All three handlers are shared with the Filialen list: ulv_ItemActivating and
                // ulv_Leave directly, and the check-state handler in its effect on
                // bUlvCheckStateChanged.
                ulvDetails.ItemActivating += new ItemActivatingEventHandler(ulv_ItemActivating);
                ulvDetails.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(UlvDetails_ItemCheckStateChanged);
                ulvDetails.Leave += new EventHandler(ulv_Leave);
                this.Controls.Add(ulvDetails);
            }
            else
            { ulvDetails.Items.Clear(); }

            ulvDetails.Items.Add("VK Preis 4-9", "VK Preis 4-9");
            ulvDetails.Items.Add("VK Preise Neu", "VK Preise Neu");
            ulvDetails.Items.Add("Karten", "Karten");
            ulvDetails.Items.Add("WG_2", "WG_2");
            ulvDetails.Items.Add("Menge+Inhalt", "Menge+Inhalt");
            ulvDetails.Items.Add("Lieferanten, EK-Preise 2-9", "Lieferanten, EK-Preise 2-9");
            ulvDetails.Items.Add("Diverses", "Diverses");
            ulvDetails.Items.Add("EAN-Codes", "EAN-Codes");
            ulvDetails.Items.Add("Folgeartikel", "Folgeartikel");
            ulvDetails.Items.Add("Gleich", "Gleich");
            ulvDetails.Items.Add("Pauschalen", "Pauschalen");
            // In bSB_Modus only the text shown changes to "Extras". The key stays "Beilagen", so
            // saved filters still find the item.
            if (bSB_Modus)
                ulvDetails.Items.Add("Beilagen", "Extras");
            else
                ulvDetails.Items.Add("Beilagen", "Beilagen");
            ulvDetails.Items.Add("Vorschalttasten", "Vorschalttasten");
            ulvDetails.Items.Add("Schank", "Schank");
            ulvDetails.Items.Add("Konditionen", "Konditionen");

            upccDetails.PopupControl = ulvDetails;
            uDropDownBtnDetails.PopupItemProvider = upccDetails;

            // The Karten item can't be used while the Karten check box is set.
            if (ucbKarten.Checked == true) ulvDetails.Items["Karten"].Enabled = false;
            else ulvDetails.Items["Karten"].Enabled = true;
        }

        /// <summary>
        /// Only records that a check changed. The grid is reloaded later, when the drop-down
        /// closes.
        /// </summary>
        void UlvDetails_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            bUlvCheckStateChanged = true;
        }

        /// <summary>
        /// Builds the Filialen check list. It starts with a toggle-all item at index 0, followed by
        /// one item per row of kabesql in number order. The key is the branch number as text and
        /// the display text is "number - name".
        /// </summary>
        private void ulvFilialen_Initialize()
        {
            // A database error is shown in a message box and not passed on, so the list may keep
            // only the items added before the error.
            try
            {
                if (ulvFilialen == null)
                {
                    ulvFilialen = new UltraListView();
                    ulvFilialen.View = UltraListViewStyle.List;
                    ulvFilialen.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
                    ulvFilialen.ViewSettingsList.ImageSize = new Size(0, 0);
                    ulvFilialen.ViewSettingsList.MultiColumn = false;
                    ulvFilialen.Height = 140;
                    // The width comes from the Details button, not the Filialen button.
                    ulvFilialen.Width = uDropDownBtnDetails.Width;
                    ulvFilialen.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
                    ulvFilialen.ItemActivating += new ItemActivatingEventHandler(ulv_ItemActivating);
                    ulvFilialen.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvFilialen_ItemCheckStateChanged);
                    ulvFilialen.Leave += new EventHandler(ulv_Leave);
                    this.Controls.Add(ulvFilialen);
                }
                else
                { ulvFilialen.Items.Clear(); }

                // This item must stay at index 0, because the check handler and
                // uDropDownBtnFilialen_ClosedUp treat index 0 as toggle-all and skip it when
                // building the selection.
                ulvFilialen.Items.Add("Alle / keine", "Alle / keine");
                sSQL = "SELECT besqlnr, RTRIM(besqlbez) FROM kabesql ORDER BY besqlnr";
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    ulvFilialen.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0).ToString() + " - " + _dr.GetString(1));
                }
                _dr.Close();

                upccFilialen.PopupControl = ulvFilialen;
                uDropDownBtnFilialen.PopupItemProvider = upccFilialen;
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.OBROVIK, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.OBROVIK, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Checking or unchecking the first item copies its state to every branch item. Each of
        /// those changes raises this handler again, but with an index other than 0, so it goes no
        /// further.
        /// </summary>
        private void ulvFilialen_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            bUlvCheckStateChanged = true;

            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvFilialen.Items.Count; i++)
                {
                    ulvFilialen.Items[i].CheckState = ulvFilialen.Items[0].CheckState;
                }
            }
        }

        private void uDropDownBtnFilialen_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bUlvCheckStateChanged = false;
        }

        /// <summary>
        /// Builds the button text from the branch items, skipping item 0. The result is "Keine"
        /// when none is checked, "Alle" when all are checked, or the checked keys otherwise. For
        /// example, with branches 1 to 4 and only 1 and 3 checked, the text is "Filialen: 1, 3". A
        /// list with no branch items also shows "Keine".
        /// </summary>
        private void uDropDownBtnFilialen_ClosedUp(object sender, EventArgs e)
        {
            string sFiliale = string.Empty;
            bool bAlleChecked = true;
            bool bKeineChecked = true;

            for (int i = 1; i < ulvFilialen.Items.Count; i++)
            {
                if (ulvFilialen.Items[i].CheckState == CheckState.Checked)
                {
                    sFiliale = sFiliale + ulvFilialen.Items[i].Key + ", ";
                    bKeineChecked = false;
                }
                else
                {
                    bAlleChecked = false;
                }
            }

            if (bKeineChecked)
            {
                uDropDownBtnFilialen.Text = "Filialen: Keine";
            }
            else
            {
                if (bAlleChecked)
                {
                    uDropDownBtnFilialen.Text = "Filialen: Alle";
                }
                else
                {
                    sFiliale = sFiliale.Remove(sFiliale.Length - 2);
                    uDropDownBtnFilialen.Text = "Filialen: " + sFiliale;
                }
            }

            // A new ToolTip is created on each close, so the full text can be read when it is too
            // long for the button.
            ToolTip tt = new ToolTip();
            tt.SetToolTip(uDropDownBtnFilialen, uDropDownBtnFilialen.Text);

            // The grid is reloaded only if a check changed since the drop-down opened, and
            // Filter_setzen clears the flag first so its own call here skips the reload.
            if (bUlvCheckStateChanged) ultraGrid1_refresh(false);
        }

        private void btnFilialenInfo_Click(object sender, EventArgs e)
        {
            formOBROVIKfilterkarteninfo frm = new formOBROVIKfilterkarteninfo(1);
            frm.ShowDialog();
        }

        /// <summary>
        /// Toggles the check box when an item is activated, except on the first activation after
        /// the list gains focus, which only increases the counter. Cancelling the event stops the
        /// list's default activation handling.
        /// </summary>
        private void ulv_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == CheckState.Checked) e.Item.CheckState = CheckState.Unchecked;
                else e.Item.CheckState = CheckState.Checked;
            }
            iULVcount++;
            e.Cancel = true;
        }

        /// <summary>
        /// Resetting the counter on Leave means the first activation after the list is entered
        /// again is once more ignored.
        /// </summary>
        private void ulv_Leave(object sender, EventArgs e)
        {
            iULVcount = 0;
        }

        private void uDropDownBtnDetails_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bUlvCheckStateChanged = false;
        }

        private void uDropDownBtnDetails_ClosedUp(object sender, EventArgs e)
        {
            if (bUlvCheckStateChanged) ultraGrid1_refresh(false);
        }

        /// <summary>
        /// Passes the current sort to the filter dialog as "column key\r\nsort indicator", the same
        /// form Filter_laden splits on. When nothing is sorted, indexing SortedColumns[0] throws
        /// and the empty string is passed.
        /// </summary>
        private void filtereinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sOldSortCol = string.Empty;
            try
            {
                sOldSortCol = ultraGrid1.DisplayLayout.Bands[0].SortedColumns[0].Key + "\r\n" + ultraGrid1.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator.ToString();
            }
            catch { }

            object[,] FilterArray = Filter_auslesen();
            // A null result from Filter_auslesen cancels the dialog.
            if (FilterArray == null) return;

            formOBROVIKfilter FilterSettings = new formOBROVIKfilter(this, sOldSortCol, FilterArray);
            FilterSettings.ShowDialog();
            // An iFilterLadenID of 0 means the dialog did not choose a filter to load.
            if (FilterSettings.iFilterLadenID == 0) return;
            Filter_laden(FilterSettings.iFilterLadenID);
        }

        /// <summary>
        /// Loads a stored filter in two queries: the first gets its name, sort and row count, and
        /// the second gets one row per column. Filter_setzen then applies the result.
        /// </summary>
        private void Filter_laden(int filterID)
        {
            if (filterID == 0) return;

            string filterName = string.Empty;
            int iColCount = 0;
            string[] sSortDirection;
            string sSortColumn = string.Empty;
            string sSortIndicator = string.Empty;

            // This allocation is replaced once the row count is known.
            object[,] FilterArray = new object[iColumnCount, 5];

            try
            {
                // Grouping by name and sort gives one result row per distinct pair, and only the
                // first is read. Its count is the number of rows for that pair and sets the size
                // of the array.
                sSQL = "SELECT filterName, colSort, COUNT (filterID) FROM " + help.DB_NameEX_AR + "obrovikfilter WHERE filterID = " + filterID +
                        " GROUP BY filterName, colSort";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                // An unknown filterID returns no row, and the method then returns without touching
                // the grid.
                _dr.Read();
                if (_dr.HasRows)
                {
                    filterName = _dr.GetValue(0).ToString();
                    if (!_dr.IsDBNull(1) && _dr.GetValue(1).ToString() != string.Empty)
                    {
                        // A stored sort without the "\r\n" separator has no second part, and
                        // indexing it throws into the general catch, so nothing is applied.
                        sSortDirection = (_dr.GetValue(1).ToString()).Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        sSortColumn = sSortDirection[0];
                        sSortIndicator = sSortDirection[1];
                    }
                    iColCount = System.Convert.ToInt32(_dr.GetValue(2));
                }
                else
                {
                    _dr.Close();
                    return;
                }
                _dr.Close();

                // Array columns: 0 column name, 1 operators, 2 logical operator, 3 values, 4
                // hidden flag, 5 Details keys, 6 Karten flag, 7 Filialen keys.
                FilterArray = new object[iColCount, 8];
                sSQL = "SELECT colName, colOperator, colLogicaloperator, colValue, colHidden, details, kartenfilter, filialen, reportname FROM " + help.DB_NameEX_AR + "obrovikfilter WHERE filterID = " + filterID;
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();

                int i = 0;
                while (_dr.Read())
                {
                    FilterArray[i, 0] = _dr.GetValue(0).ToString();
                    // When no operator is stored, columns 1 to 3 stay null, and Filter_setzen
                    // checks for null before using them.
                    if (!_dr.IsDBNull(1) && _dr.GetValue(1).ToString() != string.Empty)
                    {
                        FilterArray[i, 1] = _dr.GetValue(1).ToString();
                        FilterArray[i, 2] = _dr.GetValue(2).ToString();
                        FilterArray[i, 3] = _dr.GetValue(3).ToString();
                    }
                    FilterArray[i, 4] = _dr.GetValue(4).ToString();
                    FilterArray[i, 5] = _dr.GetValue(5).ToString();
                    FilterArray[i, 6] = _dr.GetBoolean(6);
                    FilterArray[i, 7] = _dr.GetValue(7).ToString();
                    // The report name is set for every row, so the last row read decides it.
                    sFilterReportName = _dr.GetString(8);
                    i++;
                }
                _dr.Close();

                Filter_setzen(FilterArray, sSortColumn, sSortIndicator);
                ultraGrid1.Rows.FilterRow.Activate();
                lblFilter.Text = "Gesetzter Filter: " + filterName;
                lblDatensaetze_refresh();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.OBROVIK, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.OBROVIK, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Clears all filters and sorting, then applies the sort, the Karten flag, the Details and
        /// Filialen checks, one grid reload, and the per-column filters. The check lists and the
        /// Karten flag are taken from row 0 only.
        /// </summary>
        private void Filter_setzen(object[,] FilterArray, string SortColumn, string SortIndicator)
        {
            try
            {
                ultraGrid1.Rows.ColumnFilters.ClearAllFilters();
                ultraGrid1.DisplayLayout.Bands[0].ResetSortedColumns();

                // Only the exact strings "Ascending" and "Descending", as written by
                // SortIndicator.ToString, set a sort. Any other value leaves the grid unsorted.
                if (SortIndicator == "Ascending")
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[SortColumn].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
                }
                if (SortIndicator == "Descending")
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[SortColumn].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
                }

                ucbKarten.Checked = (Boolean)FilterArray[0, 6];
                ulvDetails.Items.SetCheckState(CheckState.Unchecked);

                string[] sListDetails = FilterArray[0, 5].ToString().Split(new char[] { ';' });
                for (int i = 0; i < sListDetails.GetLength(0); i++)
                {
                    // The Details keys are separated by semicolons, and empty parts from a
                    // trailing ';' are skipped. A key that is not in the list throws, and the
                    // outer catch then silently drops the rest of this method.
                    if (!string.IsNullOrEmpty(sListDetails[i])) ulvDetails.Items[sListDetails[i]].CheckState = CheckState.Checked;
                }

                if (bDropDownFilialenVisible)
                {
                    ulvFilialen.Items.SetCheckState(CheckState.Unchecked);

                    string[] sListFilialen = FilterArray[0, 7].ToString().Split(new char[] { ';' });
                    for (int i = 0; i < sListFilialen.GetLength(0); i++)
                    {
                        // Unlike Details, Filialen keys are checked with Exists first, so branches
                        // that no longer exist are skipped.
                        if (!string.IsNullOrEmpty(sListFilialen[i])) if(ulvFilialen.Items.Exists(sListFilialen[i])) ulvFilialen.Items[sListFilialen[i]].CheckState = CheckState.Checked;
                    }
                    // Clearing the flag lets the ClosedUp call only update the button text, so the
                    // grid is reloaded once, below.
                    bUlvCheckStateChanged = false;
                    uDropDownBtnFilialen_ClosedUp(uDropDownBtnFilialen, new EventArgs());
                }

                // The grid is reloaded after the lists are set and before the column filters, so
                // the filters are applied to the reloaded rows.
                ultraGrid1_refresh(false);

                UltraGridColumn oCol;
                for (int i = 0; i < FilterArray.GetLength(0); i++)
                {
                    // Each column has its own try block, so a stored column that the grid no
                    // longer has skips only that column.
                    try
                    {
                        oCol = ultraGrid1.DisplayLayout.Bands[0].Columns[FilterArray[i, 0].ToString()];
                        oCol.Hidden = Convert.ToBoolean(FilterArray[i, 4]);
                        if (FilterArray[i, 1] != null && FilterArray[i, 1].ToString() != string.Empty)
                        {
                            // Operators and values are stored as lists separated by "\r\n" and
                            // paired by position. For example, "GreaterThan\r\nLessThan" with
                            // "5\r\n10" adds two conditions, > 5 and < 10.
                            string[] sOptions = FilterArray[i, 1].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                            if (FilterArray[i, 2].ToString().ToUpper() == "AND") ultraGrid1.Rows.ColumnFilters[oCol.Index].LogicalOperator = FilterLogicalOperator.And;
                            if (FilterArray[i, 2].ToString().ToUpper() == "OR") ultraGrid1.Rows.ColumnFilters[oCol.Index].LogicalOperator = FilterLogicalOperator.Or;
                            string[] sVal = FilterArray[i, 3].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                            for (int k = 0; k < sOptions.GetLength(0); k++)
                            {
                                foreach (FilterComparisionOperator operatorOption in Enum.GetValues(typeof(FilterComparisionOperator)))
                                {
                                    // The stored text is matched against the enum names, and an
                                    // operator name that matches nothing is ignored.
                                    if (sOptions[k] == operatorOption.ToString())
                                    {
                                        ultraGrid1.Rows.ColumnFilters[oCol.Index].FilterConditions.Add(operatorOption, sVal[k]);
                                        break;
                                    }
                                }
                            }
                        }
                        lblDatensaetze_refresh();
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves the current sort, active row, filter array and checked Details keys into fields,
        /// so FilterWiederherstellen can apply them again after a reload. The sort fields keep
        /// their earlier values when nothing is sorted.
        /// </summary>
        private void FilterSpeichern()
        {
            if (ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Count > 0)
            {
                sSortCol = ultraGrid1.DisplayLayout.Bands[0].SortedColumns[0].Key;
                sSortInd = ultraGrid1.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator.ToString();
            }

            if (ultraGrid1.ActiveRow == null) iActiveRow = 0;
            else iActiveRow = ultraGrid1.ActiveRow.Index;

            oArrayVK = Filter_auslesen();

            if (sListDetailsVK == null) sListDetailsVK = new List<string>();
            else sListDetailsVK.Clear();
            // The enumerator is walked by hand and disposed in finally, as a foreach loop would
            // do.
            Infragistics.Win.UltraWinListView.UltraListViewItemsCollection.UltraListViewItemEnumerator enumerator = ulvDetails.Items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    UltraListViewItem item = enumerator.Current;
                    if (item.CheckState == CheckState.Checked) sListDetailsVK.Add(item.Key);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null) disposable.Dispose();
            }
        }

        /// <summary>
        /// Applies the state saved by FilterSpeichern again. Nothing is applied if no filter was
        /// saved, and a saved row index that is no longer valid is ignored through the empty catch.
        /// </summary>
        private void FilterWiederherstellen()
        {
            if (ucbKarten.Checked)
            {
                bKartenFilterLoeschen = false;
                bKartenFilterLoeschen = true;
            }
            else
            {
                Karten_Farbe(true);
            }

            if (oArrayVK != null)
            {
                Filter_setzen(oArrayVK, sSortCol, sSortInd);
            }
            if (iActiveRow >= 0)
            {
                try
                {
                    ultraGrid1.ActiveRow = ultraGrid1.Rows[iActiveRow];
                }
                catch { }
            }
        }

        /// <summary>
        /// Opens the article change form, and when bRefresh is set afterwards, reloads the grid
        /// while keeping the user's filter, sort and row.
        /// </summary>
        private void artikeländerungsprogrammToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This local hides the field of the same name. It is used for the final activation,
            // while FilterSpeichern stores its own copy in the field.
            int iActiveRow = ultraGrid1.ActiveRow != null ? ultraGrid1.ActiveRow.Index : 0;

            // The form is created on first use and then reused, so it keeps its state between
            // openings.
            if (formArtAend == null) formArtAend = new formOBROVIKartaendprog(this);
            help.SetWindowStateLocationSize(true, this, formArtAend);
            formArtAend.ShowDialog();
            Show();
            // With bRefresh false the grid is not reloaded.
            if (!bRefresh) return;

            bWriteCheckfile = true;
            bArtikelOM = true;
            bArtikelEkarte = true;
            // The view is saved before ultraGrid1_refresh(true) and applied again after it, so the
            // filter, sort and checks come back after the reload.
            FilterSpeichern();
            ultraGrid1_refresh(true);
            FilterWiederherstellen();

            try
            {
                // The row index may be out of range after the reload, and that case is ignored.
                ultraGrid1.Rows[iActiveRow].Activate();
            }
            catch { }

            // Resetting the flag means the next opening of the form reloads the grid only if
            // bRefresh is set again.
            bRefresh = false;
        }
    }
}
