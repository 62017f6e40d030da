/*
 * Writes, moves and deletes rows of the BonDisplay table and its BonDisplayArchiv copy over one
 * Pervasive PSQL connection, which the constructor opens. Most methods build a PsqlCommand whose ?
 * markers are filled by position, in the order the parameters are added, and pass it to
 * ToSqlCommand. ToSqlCommand opens the connection if needed, runs the statement and closes the
 * connection again, so the parameter names are only labels and the order of the Add calls must
 * match the SQL. The two reads, in UpdateDisplayBonsDatumVon and GetDataTable, fill a fresh
 * DataSet through the shared adapter fields and reopen the connection themselves when it is
 * closed. Many statements are limited to the rows of the current Variablen.Kennzeichen, and status
 * letters such as O, F and S drive both the filters and the timing columns.
 */
using System;
using Pelrivex.Kasse.Display.Utils;
using System.Collections.Generic;
using System.Linq;
using Pervasive.Data.SqlClient;
using System.Data;

namespace Pelrivex.Kasse.Display
{
    /// <summary>
    /// One instance keeps a single connection for its whole life and reuses it for every statement,
    /// so calls on one instance run one after another on that connection.
    /// </summary>
    public class InsertUpdateDisplayBonsPvsw
    {
        /// <summary>
        /// Shared by every method. ToSqlCommand closes it after each successful statement, and the
        /// next method that needs it reopens it, so it is open only around single statements.
        /// </summary>
        private PsqlConnection conn;
        /// <summary>
        /// The adapter and DataSet are replaced on each read, so a DataTable handed out by
        /// GetDataTable belongs to that call's DataSet and is not touched when a later call creates
        /// new ones.
        /// </summary>
        private PsqlDataAdapter da;
        private DataSet ds;
        /// <summary>
        /// The two status letters that GetDataTable filters on. They are set only in the
        /// constructor, so GetStornoBon only ever finds rows whose status is O or F.
        /// </summary>
        private string status;
        private string status2;

        /// <summary>
        /// Opens the connection at once, so a database that can't be reached shows up as an
        /// exception from the constructor rather than from the first method call.
        /// </summary>
        public InsertUpdateDisplayBonsPvsw()
        {
            conn = DisplayConnectionPvsw.GetSqlConnectionPVSW();

            if (conn.State == ConnectionState.Closed) conn.Open();

            status = "O";
            status2 = "F";
        }

        /// <summary>
        /// Reads the stored DatumVon of the row with this ID, shifts it by min minutes and writes
        /// it back to that row and to the rows linked to it through BeilageID.
        /// </summary>
        public void UpdateDisplayBonsDatumVon(string ID, string status, double min)
        {
            try
            {
                string sTable = "BonDisplay",
                                sSQL = "Select DatumVon from BonDisplay where ID = ? AND knz = ?";

                da = new PsqlDataAdapter();
                ds = new DataSet();

                if (conn.State == ConnectionState.Closed) conn.Open();

                da.SelectCommand = new PsqlCommand(sSQL, conn);

                // Both markers are positional: the ID fills the first ? and the Kennzeichen fills
                // the second.
                da.SelectCommand.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = ID;
                da.SelectCommand.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;
                
                ds.Clear();

                da.Fill(ds, sTable);

                //hier bestehenden DatumVon auslesen -> damit die per Kniff reingeschlichenen Zeit, welche vor dem Bon angezeigt wird, abgezogen werden kann
                DateTime datumVon = DateTime.Now;
                // If no row matches, datumVon keeps the current time and min is not added. If
                // several rows match, the last row read decides the value.
                DataTable dt = ds.Tables[sTable];
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The column is read through its string form and parsed back under the
                        // current culture. For example, a stored 12:00 with min = -5 becomes
                        // 11:55.
                        datumVon = DateTime.Parse(dr[0].ToString());
                        datumVon = datumVon.AddMinutes(min);
                    }
                }

                PsqlCommand comm = new PsqlCommand();

                // The ID value is added twice because each ? needs its own parameter, one for the
                // Id test and one for the BeilageID test.
                string sSQL2 = "UPDATE BonDisplay SET DatumVon = ? where Id = ? or BeilageID = ? and knz = ?";
                comm.Parameters.Add(":date", PsqlDbType.TimeStamp).Value = datumVon;
                comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = ID;
                comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = ID;
                comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;

                ToSqlCommand(sSQL2, comm);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message, "UpdateDisplayBonsDatumVon");
            }
        }
        
        /// <summary>
        /// Sets the status, end time and finishing minutes of every row with this bon number and
        /// the current Kennzeichen.
        /// </summary>
        public void UpdateBonStatus(decimal bonnr, string status, DateTime dateVon)
        {
            int fertigeZeit = 0;

            if (status == "F")
            {
                // The elapsed minutes are rounded by Convert.ToInt32, which rounds halves to the
                // even number. For example, a start of 12:00 and a current time of 12:17:30 give
                // 17.5, which becomes 18, while 16.5 would become 16. A start time in the future
                // gives a negative value.
                fertigeZeit = Convert.ToInt32((DateTime.Now -dateVon).TotalMinutes);
            }
            else fertigeZeit = 0;

            PsqlCommand comm = new PsqlCommand();

            // DatumBis is set to the current time for every status, but FertigZeitMin holds
            // elapsed minutes only for F and is reset to 0 for any other status.
            string sSQL = "UPDATE BonDisplay SET Status = ?, DatumBis = ?, FertigZeitMin = ? where bon = ? and knz = ?";
            comm.Parameters.Add(":status", PsqlDbType.Char, 1).Value = status;
            comm.Parameters.Add(":date", PsqlDbType.TimeStamp).Value = DateTime.Now;
            comm.Parameters.Add(":fertigMin", PsqlDbType.Integer).Value = fertigeZeit;
            
            comm.Parameters.Add(":bon", PsqlDbType.Decimal).Value = bonnr;
            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Works like the bon-number overload, but selects the row by ID and also the rows whose
        /// BeilageID is that ID. GetStornoBon uses it to mark cancelled rows with S.
        /// </summary>
        public void UpdateBonStatus(string id, string status, DateTime dateVon)
        {
            int fertigeZeit = 0;

            if (status == "F")
            {
                fertigeZeit = Convert.ToInt32((DateTime.Now - dateVon).TotalMinutes);
            }
            else fertigeZeit = 0;

            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET Status = ?, DatumBis = ?, FertigZeitMin = ? where Id = ? or BeilageID = ? and knz = ?";
            comm.Parameters.Add(":status", PsqlDbType.Char, 1).Value = status;
            comm.Parameters.Add(":date", PsqlDbType.TimeStamp).Value = DateTime.Now;
            comm.Parameters.Add(":fertigMin", PsqlDbType.Integer).Value = fertigeZeit;

            // The id is added twice to fill the Id marker and the BeilageID marker in turn.
            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = id;
            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = id;
            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Matches on Id alone, with no Kennzeichen filter. UpdateMenge and UpdateIsToDoList below
        /// follow the same pattern for their own column.
        /// </summary>
        public void UpdateMenge2(string ID, int menge2)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET menge2 = ? where Id = ?";
            comm.Parameters.Add(":menge2", PsqlDbType.Integer).Value = menge2;

            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = ID;
            
            ToSqlCommand(sSQL, comm);
        }

        public void UpdateMenge(string ID, int menge)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET menge = ? where Id = ?";
            comm.Parameters.Add(":menge", PsqlDbType.Integer).Value = menge;

            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = ID;
            
            ToSqlCommand(sSQL, comm);
        }

        public void UpdateIsToDoList(string ID, bool ontodo)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET ontodo = ? where Id = ?";
            comm.Parameters.Add(":ontodo", PsqlDbType.Boolean).Value = ontodo;

            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = ID;
            
            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Keeps the previous number: bon receives the new number and bon2 receives the old one,
        /// for the row with this ID.
        /// </summary>
        public void UpdateBonnummer(decimal bonalt, decimal bonneu, string id)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET bon = ?, bon2 = ? where Id = ?";
            comm.Parameters.Add(":bon", PsqlDbType.Decimal).Value = bonneu;
            comm.Parameters.Add(":bon2", PsqlDbType.Decimal).Value = bonalt;

            // This third parameter fills the Id marker by position, so the row is selected by id
            // even though the parameter label repeats :bon.
            comm.Parameters.Add(":bon", PsqlDbType.VarChar, 50).Value = id;
            
            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Sets vipsortkz to true on every row carrying the bon number, whatever its Kennzeichen or
        /// table. The flag is only ever set here, never cleared.
        /// </summary>
        public void UpdateBonVipStatus(BonDisplayData data)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET vipsortkz = ? where bon = ?";
            comm.Parameters.Add(":vipsortkz", PsqlDbType.Boolean).Value = true;

            comm.Parameters.Add(":bon2", PsqlDbType.Decimal).Value = data.BonNr;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Clears the newbon flag, either for a whole table when tablesorted is true or for a
        /// single bon number otherwise.
        /// </summary>
        public void UpdateBonNewBonStatus(BonDisplayData data, bool tablesorted)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET newbon = ? where bon = ?";
            if (tablesorted) sSQL = "UPDATE BonDisplay SET newbon = ? where tisch = ?";
            comm.Parameters.Add(":newbon", PsqlDbType.Boolean).Value = false;

            // The one parameter takes the type of the column that the chosen statement filters on:
            // an integer for tisch, a decimal for bon.
            if (tablesorted) comm.Parameters.Add(":bon2", PsqlDbType.Integer).Value = data.Tisch;
            else comm.Parameters.Add(":bon2", PsqlDbType.Decimal).Value = data.BonNr;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Makes visible every row of the bon's table that has the same sortkz. The first parameter
        /// fills the visible marker despite its label.
        /// </summary>
        public void UpdateBonSortKzStatus(BonDisplayData data)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET visible = ? where tisch = ? and sortkz = ?";
            comm.Parameters.Add(":newbon", PsqlDbType.Boolean).Value = true;

            comm.Parameters.Add(":tisch", PsqlDbType.Integer).Value = data.Tisch;
            comm.Parameters.Add(":sortkz", PsqlDbType.Integer).Value = data.Sortkz;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Makes the rows of data's table and sortkz visible and copies vgldata's start and end
        /// times onto them, each one minute earlier.
        /// </summary>
        public void UpdateBonSortKzStatusAndDate(BonDisplayData data, BonDisplayData vgldata)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET visible = ?, DatumVon = ?, Datumbis = ? where tisch = ? and sortkz = ?";
            comm.Parameters.Add(":visible", PsqlDbType.Boolean).Value = true;
            // For example, a vgldata.DatumVon of 12:10 is written as 12:09, so these rows carry
            // times just before the comparison bon's times.
            comm.Parameters.Add(":DatumVon", PsqlDbType.TimeStamp).Value = vgldata.DatumVon.AddMinutes(-1);
            comm.Parameters.Add(":DatumBis", PsqlDbType.TimeStamp).Value = vgldata.DatumBis.AddMinutes(-1);
            comm.Parameters.Add(":tisch", PsqlDbType.Integer).Value = data.Tisch;
            comm.Parameters.Add(":sortkz", PsqlDbType.Integer).Value = data.Sortkz;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Writes the new bon number to a single row, found by the ID of data. Unlike
        /// UpdateBonnummer, it leaves bon2 as it is.
        /// </summary>
        public void UpdateBonnummerFromUmbubon(BonDisplayData data, decimal bonneu)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET bon = ? where ID = ?";
            comm.Parameters.Add(":bon", PsqlDbType.Decimal).Value = bonneu;

            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = data.ID;
            
            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Stores the new table in tischumbu and leaves the tisch column unchanged, so the row
        /// keeps both the old table and the new one.
        /// </summary>
        public void UpdateTischnummerFromUmbubon(BonDisplayData data, int tisch)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET tischumbu = ? where ID = ?";
            comm.Parameters.Add(":tischumbu", PsqlDbType.Integer).Value = tisch;

            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = data.ID;
            
            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Sets the same status and the current time as DatumBis on every row of the current
        /// Kennzeichen, whatever status each row had before.
        /// </summary>
        public void UpdateBonStatus(string status)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET Status = ?, DatumBis = ? where knz = ?";
            comm.Parameters.Add(":status", PsqlDbType.Char, 1).Value = status;
            comm.Parameters.Add(":date", PsqlDbType.TimeStamp).Value = DateTime.Now;

            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Gives the two bons new BonReihe values around oldBon's position. Each bon is written
        /// together with the rows linked to it through BeilageID.
        /// </summary>
        public void UpdateBonReihe(BonDisplayData newBon, BonDisplayData oldBon)
        {
            long oldBonReihe = 0;
            long newBonReihe = 0;

            // Example: if newBon has 3 and oldBon has 5, newBon receives 6 and oldBon receives 4,
            // so the new bon is placed after the old one.
            if (newBon.BonReihe < oldBon.BonReihe)
            {
                newBonReihe = oldBon.BonReihe + 1;
                oldBonReihe = oldBon.BonReihe - 1;
            }

            // Example: if newBon has 7 and oldBon has 5, newBon receives 4 and oldBon receives 6.
            // When both values are equal, neither branch runs and both rows are written with 0.
            if (newBon.BonReihe > oldBon.BonReihe)
            {
                newBonReihe = oldBon.BonReihe - 1;
                oldBonReihe = oldBon.BonReihe + 1;
            }

            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET BonReihe = ? WHERE (Id = ? or BeilageID = ?) and knz = ?";
            comm.Parameters.Add(":newBonReihe", PsqlDbType.Integer).Value = newBonReihe;
            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = newBon.ID;
            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = newBon.ID;

            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;

            // The two updates run as separate statements, and the connection is closed and
            // reopened between them, so the first one stays written even if the second fails.
            ToSqlCommand(sSQL, comm);

            comm = new PsqlCommand();

            sSQL = "UPDATE BonDisplay SET BonReihe = ? WHERE (Id = ? or BeilageID = ?) and knz = ?";
            comm.Parameters.Add(":oldBonReihe", PsqlDbType.Integer).Value = oldBonReihe;
            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = oldBon.ID;
            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = oldBon.ID;

            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Moves every row of the current Kennzeichen from one status letter to another in a single
        /// statement, for example all O rows to F.
        /// </summary>
        public void ChangeBonStatus(string oldStatus, string newStatus)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "UPDATE BonDisplay SET Status = ? where Status = ? and knz = ?";
            comm.Parameters.Add(":newStatus", PsqlDbType.Char, 1).Value = newStatus;
            comm.Parameters.Add(":oldStatus", PsqlDbType.Char, 1).Value = oldStatus;
            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Empties both the live table and the archive for the current Kennzeichen; rows of other
        /// Kennzeichen stay.
        /// </summary>
        public void DeleteBons()
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "DELETE BonDisplay where knz = ?";
            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;
            ToSqlCommand(sSQL, comm);

            comm = new PsqlCommand();

            sSQL = "DELETE BonDisplayArchiv where knz = ?";
            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;
            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Returns the number of rows removed. That number is 0 both when no row matched and when
        /// ToSqlCommand caught an error.
        /// </summary>
        public int DeleteBons(string id)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = "DELETE BonDisplay where knz = ? AND ID = ?";
            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;
            comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = id;

            return ToSqlCommand(sSQL, comm);
        }

        public int DeleteKommentarArtikel(BonDisplayData data)
        {
            PsqlCommand comm = new PsqlCommand();

            // Removes, for one bon, table and sortkz, the rows whose Artikelnr, read as a number,
            // lies between 9901 and 9999 inclusive.
            string sSQL = "DELETE BonDisplay where cast(Artikelnr as bigint) >= 9901 and cast(Artikelnr as bigint) <= 9999 AND knz = ? AND sortkz = ? AND bon = ? and tisch = ?";
            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;
            comm.Parameters.Add(":Sortkz", PsqlDbType.Char, 1).Value = data.Sortkz;
            comm.Parameters.Add(":bon", PsqlDbType.Decimal).Value = data.BonNr;
            comm.Parameters.Add(":Tisch", PsqlDbType.Integer).Value = data.Tisch;

            return ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Changes the status of the row with this ID, with no Kennzeichen filter.
        /// </summary>
        public void ChangeBonStatusId(string id, string newStatus)
        {
            try
            {
                PsqlCommand comm = new PsqlCommand();

                string sSQL = "UPDATE BonDisplay SET Status = ? where ID = ?";
                comm.Parameters.Add(":newStatus", PsqlDbType.Char, 1).Value = newStatus;
                comm.Parameters.Add(":id", PsqlDbType.VarChar, 50).Value = id;

                ToSqlCommand(sSQL, comm);
            }
            catch (Exception ex)
            {
                // ToSqlCommand already catches PsqlException and returns 0, so only other
                // exceptions reach this message box.
                System.Windows.Forms.MessageBox.Show("Fehler: ChangeBonStatusID: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies rows with the given status into the archive and then deletes them from the live
        /// table. The copy must run first, because the delete removes its source rows. Both tables
        /// have the same columns, so "Select *" fills every archive column, knz included.
        /// </summary>
        public void ArchiveBons(string status)
        {
            PsqlCommand comm = new PsqlCommand();

            string sSQL = " INSERT INTO BonDisplayArchiv Select * from BonDisplay where Status = ?";
            comm.Parameters.Add(":status", PsqlDbType.Char, 1).Value = status;

            ToSqlCommand(sSQL, comm);

            comm = new PsqlCommand();
            sSQL = " Delete BonDisplay WHERE Status = ? and knz = ?";
            comm.Parameters.Add(":status", PsqlDbType.Char, 1).Value = status;
            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Finds the still open or finished rows that match the given bon in table, waiter, price,
        /// start time, article and Kennzeichen. It marks each of them as S and collects them in
        /// Variablen.listStornoBons.
        /// </summary>
        public void GetStornoBon(BonDisplayData bon)
        {
            List<BonDisplayData> list = new List<BonDisplayData>();

            string sSQL = "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and Tisch = ? and Kellner = ? and Preis = ? and DatumVon = ? and Artikelnr = ? and knz = ?",
                    sTable = "BonDisplay";

            // The arguments are passed in the order of GetDataTable's signature: table, date,
            // price, article, waiter. GetDataTable then adds them in the order of the ? markers in
            // the SQL.
            DataTable dt = GetDataTable(sSQL, sTable, bon.Tisch, bon.DatumVon, bon.Preis, bon.Arnr, bon.KellnerKurz, Variablen.Kennzeichen);

            foreach (DataRow row in dt.Rows)
            {
                BonDisplayData data = new BonDisplayData(row);

                list.Add(data);

                // Because the status S is not F, UpdateBonStatus writes 0 finishing minutes and
                // the current time as DatumBis.
                UpdateBonStatus(data.ID, "S", data.DatumVon);

                // The shared list is created on the first cancellation and extended on later ones,
                // so it collects rows across calls.
                if(Variablen.listStornoBons != null) Variablen.listStornoBons.Add(data);
                else Variablen.listStornoBons = new List<BonDisplayData> { data };
            }
        }
        
        /// <summary>
        /// Runs the cancellation query with the two status fields as its first two markers,
        /// followed by the given values.
        /// </summary>
        private DataTable GetDataTable(string sSQL, string sTable, int table, DateTime datum, double preis, string artikelnr, string kellner, string knz)
        {
            try
            {
                da = new PsqlDataAdapter();
                ds = new DataSet();

                if (conn.State == ConnectionState.Closed) conn.Open();

                da.SelectCommand = new PsqlCommand(sSQL, conn);
                // The order of the Add calls follows the markers in GetStornoBon's SQL: status,
                // status2, table, waiter, price, date, article, Kennzeichen.
                da.SelectCommand.Parameters.Add(":status", PsqlDbType.Char, 1).Value = status;
                da.SelectCommand.Parameters.Add(":status2", PsqlDbType.Char, 1).Value = status2;
                da.SelectCommand.Parameters.Add(":tisch", PsqlDbType.Integer).Value = table;
                da.SelectCommand.Parameters.Add(":kellner", PsqlDbType.Char, 10).Value = kellner;
                da.SelectCommand.Parameters.Add(":preis", PsqlDbType.Double).Value = preis;
                da.SelectCommand.Parameters.Add(":datumvon", PsqlDbType.TimeStamp).Value = datum;
                da.SelectCommand.Parameters.Add(":artikelnr", PsqlDbType.Char, 10).Value = artikelnr;
                da.SelectCommand.Parameters.Add(":knz", PsqlDbType.Char, 1).Value = knz;

                ds.Clear();

                da.Fill(ds, sTable);

                // Returns the table filled under sTable, which has no rows when nothing matched.
                return ds.Tables[sTable];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message, "GetDataTable");
                // Returns null after logging instead of a table.
                return null;
            }
        }
        
        /// <summary>
        /// Inserts data exactly as given, including newbon and kombibon, into 30 columns. It keeps
        /// data's current ID, unlike the one-argument overload.
        /// </summary>
        public void InsertIntoDatabase(BonDisplayData data, bool alt)
        {
            try
            {
                PsqlCommand comm = new PsqlCommand();

                 string sSQL = "INSERT INTO BonDisplay(Id,DatumVon,DatumBis,Artikelnr,Artikelbez,Preis,Kellner,Kellnername,Tisch,Bon,Status,Beilage,BeilageID,Menge,BeilReihe,BonReihe,FertigZeitMin,knz,grafbeilagefile,menge2,bon2,sortkz,umbukz,tischgruppenbez,visible,newbon,ontodo,vipsortkz,kombibon,zinr) VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                 comm.Parameters.Add(":Id", PsqlDbType.VarChar, 50).Value = data.ID;
                 comm.Parameters.Add(":DatumVon", PsqlDbType.TimeStamp).Value = data.DatumVon;
                 comm.Parameters.Add(":DatumBis", PsqlDbType.TimeStamp).Value = data.DatumBis;
                 comm.Parameters.Add(":Artikelnr", PsqlDbType.Char, 10).Value = data.Arnr;
                 comm.Parameters.Add(":Artikelbez", PsqlDbType.VarChar, 50).Value = data.ArBez;
                 comm.Parameters.Add(":Preis", PsqlDbType.Double).Value = data.Preis;
                 comm.Parameters.Add(":Kellner", PsqlDbType.Char, 10).Value = data.KellnerKurz;
                 comm.Parameters.Add(":Kellnername", PsqlDbType.VarChar, 50).Value = data.KellnerBez;
                 comm.Parameters.Add(":Tisch", PsqlDbType.Integer).Value = data.Tisch;
                 comm.Parameters.Add(":Bon", PsqlDbType.Decimal).Value = data.BonNr;
                 comm.Parameters.Add(":Status", PsqlDbType.Char, 1).Value = data.Status;
                 comm.Parameters.Add(":Beilage", PsqlDbType.Char, 1).Value = data.Beilage;
                 comm.Parameters.Add(":BeilageID", PsqlDbType.VarChar, 50).Value = data.IDBeilage;
                 comm.Parameters.Add(":Menge", PsqlDbType.Integer).Value = data.Menge;
                 comm.Parameters.Add(":BeilReihe", PsqlDbType.Integer).Value = data.ReiheBeil;
                 comm.Parameters.Add(":BonReihe", PsqlDbType.Integer).Value = data.BonReihe;
                 comm.Parameters.Add(":fertigZeit", PsqlDbType.Integer).Value = data.FertigZeitInMin;
                 comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;
                 comm.Parameters.Add(":grafischeBeilage", PsqlDbType.VarChar, 50).Value = data.FilenameBeilage;
                 // This second :Menge label carries Menge2 and fills the menge2 column by
                 // position.
                 comm.Parameters.Add(":Menge", PsqlDbType.Integer).Value = data.Menge2;
                 comm.Parameters.Add(":bon2", PsqlDbType.Integer).Value = data.Bon2;
                 comm.Parameters.Add(":sortkz", PsqlDbType.Integer).Value = data.Sortkz;
                 comm.Parameters.Add(":umbukz", PsqlDbType.Char, 1).Value = data.Umbukz;
                 comm.Parameters.Add(":tischruppenbez", PsqlDbType.VarChar, 30).Value = data.Tischgruppenbez;
                 comm.Parameters.Add(":visible", PsqlDbType.Boolean).Value = data.Visible;
                 comm.Parameters.Add(":newbon", PsqlDbType.Boolean).Value = data.NewBon;
                 comm.Parameters.Add(":ontodo", PsqlDbType.Boolean).Value = data.IsOnToDoListe;
                 comm.Parameters.Add(":vipsortkz", PsqlDbType.Boolean).Value = data.VipBon;
                 comm.Parameters.Add(":kombibon", PsqlDbType.Boolean).Value = data.IsCombiBon;
                 comm.Parameters.Add(":zinr", PsqlDbType.Char, 6).Value = data.Zimmernummer;

                 ToSqlCommand(sSQL, comm);
            }
            catch (Exception ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message, "InsertIntoDatabase");
                System.Windows.Forms.MessageBox.Show("Artikel konnte nicht gespeichert werden! " + ex.Message);
            }
        }

        /// <summary>
        /// Gives data a new ID and then inserts it into 29 columns, without kombibon. The columns
        /// ontodo, vipsortkz and newbon are listed in a different order than in the other overload.
        /// </summary>
        public void InsertIntoDatabase(BonDisplayData data)
        {
            try
            {
                // The new ID is assigned before the Umbukz check, so data's ID changes even when
                // nothing is inserted.
                data.SetNewID();

                //da der InserIntoDatabase im IN195 jedes einzelne layoutfile bebt, muss es nicht noch hier mit unnötigem Lesevorgang rein
                if (data.Umbukz == "U") return;

                PsqlCommand comm = new PsqlCommand();

                // The Add calls below follow this column list, with ontodo, vipsortkz and newbon
                // in that order. Moving a column in the SQL means moving its Add call too.
                string sSQL = "INSERT INTO BonDisplay(Id,DatumVon,DatumBis,Artikelnr,Artikelbez,Preis,Kellner,Kellnername,Tisch,Bon,Status,Beilage,BeilageID,Menge,BeilReihe,BonReihe,FertigZeitMin,knz,grafbeilagefile,menge2,bon2,sortkz,umbukz,tischgruppenbez,visible,ontodo,vipsortkz,newbon,zinr) VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                comm.Parameters.Add(":Id", PsqlDbType.VarChar, 50).Value = data.ID;
                comm.Parameters.Add(":DatumVon", PsqlDbType.TimeStamp).Value = data.DatumVon;
                comm.Parameters.Add(":DatumBis", PsqlDbType.TimeStamp).Value = data.DatumBis;
                comm.Parameters.Add(":Artikelnr", PsqlDbType.Char, 10).Value = data.Arnr;
                comm.Parameters.Add(":Artikelbez", PsqlDbType.VarChar, 50).Value = data.ArBez;
                comm.Parameters.Add(":Preis", PsqlDbType.Double).Value = data.Preis;
                comm.Parameters.Add(":Kellner", PsqlDbType.Char, 10).Value = data.KellnerKurz;
                comm.Parameters.Add(":Kellnername", PsqlDbType.VarChar, 50).Value = data.KellnerBez;
                comm.Parameters.Add(":Tisch", PsqlDbType.Integer).Value = data.Tisch;
                comm.Parameters.Add(":Bon", PsqlDbType.Decimal).Value = data.BonNr;
                comm.Parameters.Add(":Status", PsqlDbType.Char, 1).Value = data.Status;
                comm.Parameters.Add(":Beilage", PsqlDbType.Char, 1).Value = data.Beilage;
                comm.Parameters.Add(":BeilageID", PsqlDbType.VarChar, 50).Value = data.IDBeilage;
                comm.Parameters.Add(":Menge", PsqlDbType.Integer).Value = data.Menge;
                comm.Parameters.Add(":BeilReihe", PsqlDbType.Integer).Value = data.ReiheBeil;
                comm.Parameters.Add(":BonReihe", PsqlDbType.Integer).Value = data.BonReihe;
                comm.Parameters.Add(":fertigZeit", PsqlDbType.Integer).Value = data.FertigZeitInMin;
                comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;
                comm.Parameters.Add(":grafischeBeilage", PsqlDbType.VarChar, 50).Value = data.FilenameBeilage;
                comm.Parameters.Add(":Menge", PsqlDbType.Integer).Value = data.Menge2;
                comm.Parameters.Add(":bon2", PsqlDbType.Integer).Value = data.Bon2;
                comm.Parameters.Add(":sortkz", PsqlDbType.Integer).Value = data.Sortkz;
                comm.Parameters.Add(":umbukz", PsqlDbType.Char, 1).Value = data.Umbukz;
                comm.Parameters.Add(":tischruppenbez", PsqlDbType.VarChar, 30).Value = data.Tischgruppenbez;
                comm.Parameters.Add(":visible", PsqlDbType.Boolean).Value = data.Visible;
                comm.Parameters.Add(":ontodo", PsqlDbType.Boolean).Value = data.IsOnToDoListe;
                comm.Parameters.Add(":vipsortkz", PsqlDbType.Boolean).Value = data.VipBon;
                comm.Parameters.Add(":newbon", PsqlDbType.Boolean).Value = data.NewBon;
                comm.Parameters.Add(":zinr", PsqlDbType.Char, 6).Value = data.Zimmernummer;

                ToSqlCommand(sSQL, comm);
            }
            catch (Exception ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message, "InsertIntoDatabase");
                System.Windows.Forms.MessageBox.Show("Artikel konnte nicht gespeichert werden! " + ex.Message);
            }
        }

        /// <summary>
        /// Writes a single row straight into the archive with the same 29 columns as the live
        /// insert. It does not remove anything from BonDisplay.
        /// </summary>
        public void InsertIntoDatabaseArchive(BonDisplayData data)
        {
            try
            {
                PsqlCommand comm = new PsqlCommand();

                string sSQL = "INSERT INTO BonDisplayArchiv(Id,DatumVon,DatumBis,Artikelnr,Artikelbez,Preis,Kellner,Kellnername,Tisch,Bon,Status,Beilage,BeilageID,Menge,BeilReihe,BonReihe,FertigZeitMin,knz,grafbeilagefile,menge2,bon2,sortkz,umbukz,tischgruppenbez,visible,ontodo,vipsortkz,newbon,zinr) VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                comm.Parameters.Add(":Id", PsqlDbType.VarChar, 50).Value = data.ID;
                comm.Parameters.Add(":DatumVon", PsqlDbType.TimeStamp).Value = data.DatumVon;
                comm.Parameters.Add(":DatumBis", PsqlDbType.TimeStamp).Value = data.DatumBis;
                comm.Parameters.Add(":Artikelnr", PsqlDbType.Char, 10).Value = data.Arnr;
                comm.Parameters.Add(":Artikelbez", PsqlDbType.VarChar, 50).Value = data.ArBez;
                comm.Parameters.Add(":Preis", PsqlDbType.Double).Value = data.Preis;
                comm.Parameters.Add(":Kellner", PsqlDbType.Char, 10).Value = data.KellnerKurz;
                comm.Parameters.Add(":Kellnername", PsqlDbType.VarChar, 50).Value = data.KellnerBez;
                comm.Parameters.Add(":Tisch", PsqlDbType.Integer).Value = data.Tisch;
                comm.Parameters.Add(":Bon", PsqlDbType.Decimal).Value = data.BonNr;
                // The archived row always gets status O, whatever data.Status holds.
                comm.Parameters.Add(":Status", PsqlDbType.Char, 1).Value = "O";
                comm.Parameters.Add(":Beilage", PsqlDbType.Char, 1).Value = data.Beilage;
                comm.Parameters.Add(":BeilageID", PsqlDbType.VarChar, 50).Value = data.IDBeilage;
                comm.Parameters.Add(":Menge", PsqlDbType.Integer).Value = data.Menge;
                comm.Parameters.Add(":BeilReihe", PsqlDbType.Integer).Value = data.ReiheBeil;
                comm.Parameters.Add(":BonReihe", PsqlDbType.Integer).Value = data.BonReihe;
                comm.Parameters.Add(":fertigZeit", PsqlDbType.Integer).Value = data.FertigZeitInMin;
                comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;
                comm.Parameters.Add(":grafischeBeilage", PsqlDbType.VarChar, 50).Value = data.FilenameBeilage;
                comm.Parameters.Add(":Menge", PsqlDbType.Integer).Value = data.Menge2;
                comm.Parameters.Add(":bon2", PsqlDbType.Integer).Value = data.Bon2;
                comm.Parameters.Add(":sortkz", PsqlDbType.Integer).Value = data.Sortkz;
                comm.Parameters.Add(":umbukz", PsqlDbType.Char, 1).Value = data.Umbukz;
                comm.Parameters.Add(":tischruppenbez", PsqlDbType.VarChar, 30).Value = data.Tischgruppenbez;
                comm.Parameters.Add(":visible", PsqlDbType.Boolean).Value = data.Visible;
                comm.Parameters.Add(":ontodo", PsqlDbType.Boolean).Value = data.IsOnToDoListe;
                comm.Parameters.Add(":vipsortkz", PsqlDbType.Boolean).Value = data.VipBon;
                comm.Parameters.Add(":newbon", PsqlDbType.Boolean).Value = data.NewBon;
                comm.Parameters.Add(":zinr", PsqlDbType.Char, 6).Value = data.Zimmernummer;

                ToSqlCommand(sSQL, comm);
            }
            catch (Exception ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message, "InsertIntoDatabase");
                System.Windows.Forms.MessageBox.Show("Artikel konnte nicht gespeichert werden! " + ex.Message);
            }
        }

        //Bons vom Archiv in die Anzeige zurückholen
        public void InsertBackToDatabase(decimal bonnr)
        {
            PsqlCommand comm = new PsqlCommand();

            // Copies the archived rows of this bon and Kennzeichen back into the live table.
            // Select * relies on both tables having the same columns in the same order. The
            // archive rows stay; DeleteArchiveDatabaseBons removes them, so calling both in that
            // order moves the bon back.
            string sSQL = "Insert Into Bondisplay  select * from Bondisplayarchiv where bon = ? and knz = ?";
            comm.Parameters.Add(":bon", PsqlDbType.Decimal).Value = bonnr;
            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;

            ToSqlCommand(sSQL, comm);
        }

        public void DeleteArchiveDatabaseBons(decimal bonnr)
        {
            PsqlCommand comm = new PsqlCommand();

            // Removes the archived rows of this bon for the current Kennzeichen only.
            string sSQL = "Delete Bondisplayarchiv where bon = ? and knz = ?";
            comm.Parameters.Add(":bon", PsqlDbType.Decimal).Value = bonnr;
            comm.Parameters.Add(":knz", PsqlDbType.Char, 3).Value = Variablen.Kennzeichen;

            ToSqlCommand(sSQL, comm);
        }

        /// <summary>
        /// Runs one non-query statement on the shared connection and returns the number of rows it
        /// affected.
        /// </summary>
        private int ToSqlCommand(string sSQL, PsqlCommand sqlCommand)
        {
            try
            {
                // The connection is opened here whenever it is not Open, because the previous
                // successful call closed it.
                if (conn.State != ConnectionState.Open) conn.Open();

                sqlCommand.Connection = conn;
                sqlCommand.CommandText = sSQL;
                int ret = sqlCommand.ExecuteNonQuery();
                // The connection is closed only after a successful run, which is why the other
                // methods check its state before using it.
                conn.Close();
                return ret;
            }
            catch (PsqlException ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message, "ToSqlCommand");
                // A PsqlException is logged and reported as 0 affected rows, which looks the same
                // as a statement that matched nothing. On this path the connection is not closed,
                // and the next call uses it as it is.
                return 0;
            }
        }
    }
}
