#region Using Directives

using System;
using System.Windows.Forms;
using System.Threading;
using BtLib;
using kahelp;
using kalog;
using Pervasive.Data.SqlClient;

#endregion

namespace LORVORO
{
    public partial class formLORVOROkopieren : Form
    {
        #region init / close

        /// <summary>
        /// Holds the last SQL text built in btnOK_Click; it is only used to fill cmd.CommandText.
        /// </summary>
        private string sSQL;
        /// <summary>
        /// Taken from the parent form in the constructor; all three delete statements run on it.
        /// </summary>
        private PsqlCommand cmd;
        private int iBedNr;
        public bool bRefresh = false;	// Refresh nach Änderung der Bediener-Datensätze

        /// <summary>
        /// BedNr is the source operator number and appears in the heading, e.g. 5 gives "Kopiere
        /// Bediener 5 auf:".
        /// </summary>
        public formLORVOROkopieren(formLORVORO _form, int BedNr)
        {
            cmd = _form.cmd;
            InitializeComponent();
            iBedNr = BedNr;
            this.ulblKopieren.Text = "Kopiere Bediener " + iBedNr + " auf:";
            this.ulblKopierenOK.Text = "Kopieren OK." + Environment.NewLine + "Ggf. Code(s) des neuen Bedieners ändern.";
        }

        #endregion init / close

        #region Event-Handler

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty entry or the source's own number is rejected without a message: the box is
            // cleared and refocused.
            if (this.xtbNr.Text == String.Empty || Int32.Parse(this.xtbNr.Text) == iBedNr)
            {
                this.xtbNr.Text = String.Empty;
                this.xtbNr.Focus();
                return;
            }
            else
            {
                int iBedNrNeu = Int32.Parse(this.xtbNr.Text);

                try
                {
                    // test: neuer Bediener ist schon vorhanden "bdsqlkurz"
                    (formLORVORO.help.BtrvRec[clsKahelp.Table.BDSQL])["bdsqlkurz"] = iBedNrNeu;
                    // GetEqual returning 0 means a record with that key exists, so the target
                    // number is taken and nothing is changed.
                    if (formLORVORO.help.BtrvRec[clsKahelp.Table.BDSQL].Read(BtLib.Operation.GetEqual) == 0)
                    {
                        formLORVORO.help.log.Show_MessageBox(clsKalog.enumTabellen.BDSQL, "Bediener ist bereits vorhanden!", MessageBoxButtons.OK);
                        this.xtbNr.Text = String.Empty;
                        this.xtbNr.Focus();
                        return;
                    }

                    // lese zu kopierenden Bediener
                    (formLORVORO.help.BtrvRec[clsKahelp.Table.BDSQL])["bdsqlkurz"] = iBedNr;
                    // Rereading the source fills the BDSQL buffer with its fields. The insert
                    // below sets only key, name, both codes and bdsqlabgerechnet, so the other
                    // fields come from the source; copying to 12 gives name "Bediener 12" and code
                    // 12. If the source is gone, the dialog closes and the parent is asked to
                    // refresh.
                    if (formLORVORO.help.BtrvRec[clsKahelp.Table.BDSQL].Read(BtLib.Operation.GetEqual) != 0)
                    {
                        formLORVORO.help.log.Show_MessageBox(clsKalog.enumTabellen.BDSQL, "Zu kopierender Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                        bRefresh = true;	// wird in formLORVORO_VisibleChanged() ausgewertet
                        Close();
                        return;
                    }
                    else
                    {
                        // alte Tisch- und Raumsortierung des neuen Bedieners löschen
                        sSQL = "DELETE " + formLORVORO.help.DB_NameEX_BD + "kabdtisql WHERE bdtisqlkurz = " + iBedNrNeu;
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        cmd.ExecuteNonQuery();

                        sSQL = "DELETE " + formLORVORO.help.DB_NameEX_BD + "kabdrasql WHERE bdrasqlkurz = " + iBedNrNeu;
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        cmd.ExecuteNonQuery();

                        // alte Hierarchie löschen
                        sSQL = "DELETE kabdbxsql WHERE bdbxnr = " + iBedNrNeu + " AND bdbxbenr = " + formLORVORO.iBetriebsZuordnung + " AND bdbxzeilennr = 1";
                        // Unlike the two deletes above, this has no DB_NameEX_BD prefix and only
                        // hits the row with bdbxzeilennr 1 and bdbxbenr equal to
                        // formLORVORO.iBetriebsZuordnung.
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        cmd.ExecuteNonQuery();
                            
                        // neuer Bediener
                        (formLORVORO.help.BtrvRec[clsKahelp.Table.BDSQL])["bdsqlkurz"] = iBedNrNeu;
                        (formLORVORO.help.BtrvRec[clsKahelp.Table.BDSQL])["bdsqlname"] = "Bediener " + iBedNrNeu;
                        (formLORVORO.help.BtrvRec[clsKahelp.Table.BDSQL])["bdsqlcode"] = iBedNrNeu;
                        (formLORVORO.help.BtrvRec[clsKahelp.Table.BDSQL])["bdsqlcode2"] = String.Empty;
                        (formLORVORO.help.BtrvRec[clsKahelp.Table.BDSQL])["bdsqlabgerechnet"] = 1;
                        // neuen Bediener anlegen
                        formLORVORO.help.BtrvRec[clsKahelp.Table.BDSQL].Write(BtLib.Operation.Insert);
                        
                        // Each table sorting line from 1 to 9 that exists for the source is
                        // reread, rekeyed to the new number and inserted; missing lines are
                        // skipped. The earlier delete has already removed rows the target had
                        // under these keys.
                        for (int x = 1; x <= 9; x++)
                        {
                            // lese Bediener - Tischsortierung
                            (formLORVORO.help.BtrvRec[clsKahelp.Table.BDTISQL])["bdtisqlkurz"] = iBedNr;
                            (formLORVORO.help.BtrvRec[clsKahelp.Table.BDTISQL])["bdtisqlzeilennr"] = x;
                            if (formLORVORO.help.BtrvRec[clsKahelp.Table.BDTISQL].Read(BtLib.Operation.GetEqual) == 0)
                            {
                                // neue zu kopierende Satznummer
                                (formLORVORO.help.BtrvRec[clsKahelp.Table.BDTISQL])["bdtisqlkurz"] = iBedNrNeu;
                                // kopiere Datensatz
                                formLORVORO.help.BtrvRec[clsKahelp.Table.BDTISQL].Write(BtLib.Operation.Insert);
                            }
                        }

                        for (int x = 1; x <= 9; x++)
                        {
                            // lese Bediener - Raumsortierung
                            (formLORVORO.help.BtrvRec[clsKahelp.Table.BDRASQL])["bdrasqlkurz"] = iBedNr;
                            (formLORVORO.help.BtrvRec[clsKahelp.Table.BDRASQL])["bdrasqlzeilennr"] = x;
                            if (formLORVORO.help.BtrvRec[clsKahelp.Table.BDRASQL].Read(BtLib.Operation.GetEqual) == 0)
                            {
                                // neue zu kopierende Satznummer
                                (formLORVORO.help.BtrvRec[clsKahelp.Table.BDRASQL])["bdrasqlkurz"] = iBedNrNeu;
                                // kopiere Datensatz
                                formLORVORO.help.BtrvRec[clsKahelp.Table.BDRASQL].Write(BtLib.Operation.Insert);
                            }
                        }

                        bRefresh = true;	// wird in formLORVORO_VisibleChanged() ausgewertet

                        // DoEvents lets the green label paint before Sleep blocks the UI thread
                        // for 1.5 seconds; the second DoEvents repaints it hidden.
                        ulblKopierenOK.Visible = true;
                        Application.DoEvents();
                        Thread.Sleep(1500);
                        ulblKopierenOK.Visible = false;
                        Application.DoEvents();

                        // Clearing the box readies the dialog for another target while bRefresh
                        // stays true.
                        this.xtbNr.Text = String.Empty;
                        this.xtbNr.Focus();
                    }
                }
                catch (PsqlException PSQLex)
                {
                    // Delete failures arrive as PsqlException and record read or write failures as
                    // BtLib.Exception. Each is shown and the dialog stays open, and steps already
                    // done are not undone here.
                    formLORVORO.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.BDSQL, PSQLex, MessageBoxButtons.OK);
                }
                catch (BtLib.Exception BTRVex)
                {
                    formLORVORO.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BDSQL, BTRVex, MessageBoxButtons.OK);
                }
                catch (System.Exception ex)
                {
                    formLORVORO.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.BDSQL, ex, MessageBoxButtons.OK);
                }
            }
        }
        
        /// <summary>
        /// Enter runs the same check and copy as the OK button.
        /// </summary>
        private void xtbNr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
                this.btnOK_Click(new object(), new EventArgs());
        }

        #endregion Event-Handler
    }
}
