/*
 * Pages through the records of the Kagatmp table in the details form and maps keys to the form's
 * buttons. The Back and Forward handlers find the shown record by the short name in xtbKurzbez,
 * step one record back or forward, lock the new record and release the old lock. Then they refill
 * the fields and reset the buttons. sKurzbez holds the key of the record that is shown and locked.
 * PageUp, PageDown and Enter call the same handlers as the Back, Forward and Save buttons.
 */
#region Imports
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Stimulsoft.Report;
using System;
using System.Windows.Forms;
using KACDSQL;
using kahelp;
using BtLib;
using kalog;
using Ordercard;
using XTextBox;
using KAGASQL;
using kalock;
#endregion
namespace KAGASQL
{
    #region Class
    public partial class formKAGASQLdetails : System.Windows.Forms.Form
    {
        #region Methoden
        #region Button_Vor_Zurueck_clicked
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            // Leaving a record by going back puts a record after the new one, so Forward is
            // enabled first; Button_Vor_Zurueck_enabled later sets both buttons from the new
            // position.
            if (!btnVor.Enabled) btnVor.Enabled = true;
            string sNeuerSammeltisch = string.Empty;

            // The new record is locked before the old one is released, so this form never holds no
            // lock while one is shown; if a read or the lock fails, the return leaves the current
            // record, its lock and sKurzbez unchanged.
            try
            {
                // Aktuellen Satz aus Kagatmp holen
                formKAGASQL.help.BtrvRec[clsKahelp.Table.Kagatmp]["gasqlkurz"] = xtbKurzbez.Text;
                // GETEQUAL places the Btrieve cursor on the record whose gasqlkurz equals the text
                // box, so the GETPREVIOUS that follows steps from there.
                retval = formKAGASQL.help.BtrvRec[clsKahelp.Table.Kagatmp].Read(Operation.GETEQUAL);
                // Prev Datensatz auslesen
                retval = formKAGASQL.help.BtrvRec[clsKahelp.Table.Kagatmp].Read(Operation.GETPREVIOUS);
                // Example: with records A, B and C and B shown, GETPREVIOUS lands on A, so
                // sNeuerSammeltisch becomes A.
                sNeuerSammeltisch = formKAGASQL.help.BtrvRec[clsKahelp.Table.Kagatmp]["gasqlkurz"].ToString();
            }
            catch (BtLib.Exception BtrExp)
            {
                // A Btrieve error is shown in a message box and the handler leaves before any lock
                // or field changes.
                formKAGASQL.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kagatmp, BtrExp, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception Exp)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kagatmp, Exp, MessageBoxButtons.OK);
                return;
            }
            // fremden Datensatz locken
            if (!formKAGASQL.help.kalock.Try_insert_lock(sNeuerSammeltisch, clsKalock.enumTabellen.Kagatmp, true)) return;
            // alten eigenen Datensatz unlocken wenn das insert lock geklappt hat
            formKAGASQL.help.kalock.Delete_lock(sKurzbez, clsKalock.enumTabellen.Kagatmp);
            // Variable für die Kurzbezeichnung mit dem neuen Sammeltisch füllen
            sKurzbez = sNeuerSammeltisch;
            // Felder mit dem Satz vom angegebenen Sammeltisch füllen
            Felder_fuellen(sKurzbez);
            // The form is repainted after Felder_fuellen, before the buttons are set for the new
            // position.
            this.Refresh();
            Button_Vor_Zurueck_enabled();
        }

        private void btnVor_Click(object sender, EventArgs e)
        {
            // Mirrors the Back handler: going forward puts a record before the new one, so Back is
            // enabled.
            if (!btnZurueck.Enabled) btnZurueck.Enabled = true;
            string sNeuerSammeltisch = string.Empty;

            try
            {
                // Aktuellen Satz aus Kagatmp holen
                formKAGASQL.help.BtrvRec[clsKahelp.Table.Kagatmp]["gasqlkurz"] = xtbKurzbez.Text;
                // The cursor is placed on the shown record first, so GETNEXT steps one record
                // forward from it.
                retval = formKAGASQL.help.BtrvRec[clsKahelp.Table.Kagatmp].Read(Operation.GETEQUAL);
                // Next Datensatz auslesen
                retval = formKAGASQL.help.BtrvRec[clsKahelp.Table.Kagatmp].Read(Operation.GETNEXT);
                // Example: with records A, B and C and B shown, GETNEXT lands on C.
                sNeuerSammeltisch = formKAGASQL.help.BtrvRec[clsKahelp.Table.Kagatmp]["gasqlkurz"].ToString();
            }
            catch (BtLib.Exception BtrExp)
            {
                formKAGASQL.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kagatmp, BtrExp, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception Exp)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kagatmp, Exp, MessageBoxButtons.OK);
                return;
            }
            // fremden Datensatz locken
            if (!formKAGASQL.help.kalock.Try_insert_lock(sNeuerSammeltisch, clsKalock.enumTabellen.Kagatmp, true)) return;
            // alten eigenen Datensatz unlocken wenn das insert lock geklappt hat
            formKAGASQL.help.kalock.Delete_lock(sKurzbez, clsKalock.enumTabellen.Kagatmp);
            // Variable für die Kurzbezeichnung mit dem neuen Sammeltisch füllen
            sKurzbez = sNeuerSammeltisch;
            // Felder mit dem Satz vom angegebenen Sammeltisch füllen
            Felder_fuellen(sKurzbez);
            this.Refresh();
            Button_Vor_Zurueck_enabled();
        }
        #endregion
        #region Shortcuts
        /// <summary>
        /// ultraTextEditor1 is left out of all three shortcuts and tbBemerkung out of Enter, so
        /// those editors keep these keys.
        /// </summary>
        private void formKAGASQLdetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.PageUp && !ultraTextEditor1.Focused)
            {
                // The key is marked handled even when paging is blocked, so PageUp never reaches
                // the focused control.
                e.Handled = true;
                // While bNeuanlage is set, a new record is being entered and paging does nothing.
                if (btnZurueck.Enabled && !bNeuanlage)
                {
                    // Focus moves from the three combo editors to tbNachname before the fields are
                    // refilled.
                    if (uComboEditorAnrede.Focused || uComboEditorTitel.Focused || uComboEditorStaat.Focused)
                    {
                        tbNachname.Focus();
                    }
                    btnZurueck_Click(new object(), new System.EventArgs());
                }
            }

            if (e.KeyValue == (int)Keys.PageDown && !ultraTextEditor1.Focused)
            {
                e.Handled = true;
                if (btnVor.Enabled && !bNeuanlage)
                {
                    if (uComboEditorAnrede.Focused || uComboEditorTitel.Focused || uComboEditorStaat.Focused)
                    {
                        tbNachname.Focus();
                    }
                    btnVor_Click(new object(), new System.EventArgs());
                }
            }

            // Enter saves the record unless tbBemerkung or ultraTextEditor1 has focus.
            if (e.KeyValue == (int)Keys.Enter && (!tbBemerkung.Focused && !ultraTextEditor1.Focused))
            {
                // The focused XTextBox is formatted first, so its text is in final form when
                // btnSpeichern_Click runs.
                if (this.ActiveControl is XTextBox.XTextBox)
                {
                    ((XTextBox.XTextBox)this.ActiveControl).FormateXTextBox();
                }
                btnSpeichern_Click(new object(), new System.EventArgs());
            }
        }
        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Selecting the second tab puts focus in ultraTextEditor1, which the key handler
            // leaves out of paging and saving.
            if (e.Tab == ultraTabPageControl2.Tab) ultraTextEditor1.Focus();
        }
        #endregion
        private void btnNeu_Click(object sender, EventArgs e)
        {
            // The form is put into the new-record state first, and then SammeltischVergeben is
            // called.
            SetToStatusNeu(false);
            SammeltischVergeben();
        }
        #endregion
    }
    #endregion
}
