/*
 * Menu handlers of the main form that open the maintenance dialogs. Each creates its dialog with a
 * reference to this form, lets help.SetWindowStateLocationSize place it relative to this form, and
 * shows it modally. The cancellation-reasons handler also locks the KAFASQL table for the whole
 * time its dialog is open. Afterwards, if that dialog asks for it, the handler writes a new change
 * timestamp to KAFASQL through the form's shared cmd and sSQL fields.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;

namespace OBROVIK
    {
    public partial class formOBROVIK : Form
        {
        // =================================================================
        private void schankartikelZuordnenToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // The dialog is placed and sized before ShowDialog, so it opens already positioned
            // over this form.
            formOBROVIKscar fOBROVIKscar = new formOBROVIKscar(this);
            help.SetWindowStateLocationSize(true, this, fOBROVIKscar);
            fOBROVIKscar.ShowDialog();
            }
        // =================================================================
        private void mixMatchToolStripMenuItem_Click(object sender, EventArgs e)
            {
            formOBROVIKmm fOBROVIKmm = new formOBROVIKmm(this);
            help.SetWindowStateLocationSize(true, this, fOBROVIKmm);
            fOBROVIKmm.ShowDialog();
            }
        // =================================================================
        private void artikelgruppenToolStripMenuItem_Click(object sender, EventArgs e)
            {
            formOBROVIKgruppen gruppen = new formOBROVIKgruppen(this);
            help.SetWindowStateLocationSize(true, this, gruppen);
            gruppen.ShowDialog();
            // Show is called on this form once the modal dialog has returned.
            Show();
            }
        // =================================================================
        private void preisebenenBezeichnungToolStripMenuItem_Click(object sender, EventArgs e)
            {
            formOBROVIKprebenebez fOBROVIKprebenebez = new formOBROVIKprebenebez(this);
            help.SetWindowStateLocationSize(true, this, fOBROVIKprebenebez);
            fOBROVIKprebenebez.ShowDialog();
            Show();
            }
        // =================================================================
        private void rezepturenToolStripMenuItem_Click(object sender, EventArgs e)
            {
            formOBROVIKrezepturen fOBROVIKrezepturen = new formOBROVIKrezepturen(this);
            help.SetWindowStateLocationSize(true, this, fOBROVIKrezepturen);
            fOBROVIKrezepturen.ShowDialog();
            }
        // =================================================================
        private void stornogruendeToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // Gesamte Tabelle locken.
            if (help.kalock.Try_insert_lock("", kalock.clsKalock.enumTabellen.KAFASQL, true, kalog.clsKalog.enumTabellen.KAFASQL) == false)
                {
                // If the table lock cannot be taken, the dialog never opens and no refresh is
                // triggered.
                return;
                }

            // The dialog is declared outside the try so its bRefreshKafa flag can still be read
            // after the finally block has released the lock.
            formOBROVIKstornoGruende gruende = null;
            try
                {
                gruende = new formOBROVIKstornoGruende(this);
                help.SetWindowStateLocationSize(true, this, gruende);
                // ShowDialog blocks until the dialog closes, so the lock covers the whole editing
                // session.
                gruende.ShowDialog();
                }
            finally
                {
                // Lock wieder freigeben
                help.kalock.Delete_lock("", kalock.clsKalock.enumTabellen.KAFASQL, kalog.clsKalog.enumTabellen.KAFASQL);
                }


            // Künstlich Änderung an KAFASQL erzeugen, damit das Hauptfenster
            // neu aus der Datenbank liest.
            if (gruende.bRefreshKafa == true)
                {
                try
                    {
                    // The values are inserted as unquoted numbers: the date as two-digit year,
                    // month and day, and the time to hundredths, so 14:05:09.37 becomes 14050937.
                    // Only the row with fakey 'FA' is touched.
                    sSQL = "UPDATE kafasql" +
                        " SET faletzteaendarsgdate = " + DateTime.Now.ToString("yyMMdd") + ", " +
                        " faletzteaendarsgtime = " + DateTime.Now.ToString("HHmmssff") +
                        " WHERE fakey = 'FA'";
                    // cmd is shared with other code, so old parameters are cleared because this
                    // statement uses none.
                    cmd.Parameters.Clear();
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                    }
                catch (PsqlException ex)
                    {
                    // Database errors are caught before the general Exception handler and are
                    // reported to the user rather than rethrown.
                    help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.FSQLEA,
                        ex, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                catch (Exception ex)
                    {
                    help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.FSQLEA,
                        ex, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }
        }
    }
