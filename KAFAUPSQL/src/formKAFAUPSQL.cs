/*
 * Lists the rows of kafaupsql for the base list form and supplies the pieces specific to this
 * table: the list query, the lock key, the details form for new or existing rows, and deletion by
 * number. Throughout, the number is the integer column faupsortnr.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAFAUPSQL
{
    /// <summary>
    /// Berechtigungen der Passwortebenen (kafaupsql): je Programm (Nr = Code des Menüpunkts) ein Satz mit
    /// einer Berechtigung je Ebene 2 bis 9; Ebene 1 darf alles. Neu und Bearbeiten über formKAFAUPSQLdetails.
    /// </summary>
    public class formKAFAUPSQL : formStammdatenliste
    {
        public formKAFAUPSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKAFAUPSQL";
            this.Text = "Passwörter";
            eProtokoll = enumTabellen.Firmenstamm;
            eSperre = kalock.clsKalock.enumTabellen.Firmenstamm;
            sSatz = "Berechtigung";
        }

        protected override string ListenSQL()
        {
            return "SELECT faupsortnr AS Nr, faupberechtigung2 AS Ebene2, faupberechtigung3 AS Ebene3, faupberechtigung4 AS Ebene4, faupberechtigung5 AS Ebene5, faupberechtigung6 AS Ebene6, faupberechtigung7 AS Ebene7, faupberechtigung8 AS Ebene8, faupberechtigung9 AS Ebene9 FROM kafaupsql ORDER BY faupsortnr";
        }

        protected override string Sperrindex(string sNr)
        {
            // A row's lock key is its number with the prefix "UP". For example, row 17 locks as
            // "UP17".
            return "UP" + sNr;
        }

        protected override Form Details(string sNr)
        {
            // A null number, meaning a new row, becomes 0 for the details form. Any other text
            // must be an integer, or Convert.ToInt32 throws FormatException.
            return new formKAFAUPSQLdetails(this, sNr == null ? 0 : Convert.ToInt32(sNr));
        }

        protected override void Loeschen(string sNr)
        {
            // The number is passed as a positional ? parameter of type Integer rather than being
            // spliced into the SQL text.
            cmd.CommandText = "DELETE FROM kafaupsql WHERE faupsortnr = ?";
            cmd.Parameters.Add("faupsortnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
            cmd.ExecuteNonQuery();
        }
    }
}
