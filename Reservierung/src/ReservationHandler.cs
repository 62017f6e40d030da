/*
 * Runs the reservation program's database work over one Psql connection: it reads and writes
 * karessql reservations, reads the table plan (katpsqltipl, katpsqlraum), links hotel room guests
 * (kazisql, kaztsql) to tables, and checks open bills in kaketisql. Each karessql write takes a
 * kalock entry keyed by the reservation ID, runs, releases the entry and calls UpdateSettings,
 * whose timestamp GetAktualisierungsDatum reads back. The room-guest methods walk a stay day by
 * day and use GetExistingTables, GetTable and the overlap queries to insert, extend or trim
 * hotel-guest reservations. Many methods store their command in the shared pCmd field, and each
 * call replaces the command of the one before.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Text;
using Reservierung.Classes;
using DorraVo;
using kalock;


using Pervasive.Data.SqlClient;

namespace Reservierung
{
    /// <summary>
    /// A constructor that fails only shows a message box, so an instance can exist with a closed or
    /// null pCon and a null _kalock. Most methods then use pCon without a null check.
    /// </summary>
    public class ReservationHandler
    {
        

        #region Eventhandler
        /// <summary>
        /// Raised by InsertReservation, UpdateReservation and UpdateReservationGastnummer when
        /// their sendEvent argument is true, each time with the ReservationData just written.
        /// </summary>
        public event ReservationHandlerEventHandler ReservationInserted;
        public event ReservationHandlerEventHandler ReservationDeleted;
        /// <summary>
        /// Raised by GetDataReservationDataTable with the freshly filled dtR once its grid query
        /// has succeeded.
        /// </summary>
        public event ReservationHandlerEventHandler ReservationDataReceived;
        #endregion

        #region Variablen

        /// <summary>
        /// Command slot shared by many methods. Each method replaces it with its own command, so
        /// after a call it holds whatever the last method built.
        /// </summary>
        PsqlCommand pCmd = null;
        PsqlConnection pCon = null;

        /// <summary>
        /// pDa and dtR keep the adapter and the table of the latest grid-style load. The DataTable
        /// those methods return is this same object, and the next such load puts a new table into
        /// the field without touching the one a caller already holds.
        /// </summary>
        PsqlDataAdapter pDa = null;
        DataTable dtR = null;

        /// <summary>
        /// Lock helper taken from a clsSqlHandler. Each karessql write, and each kaztsql or kazisql
        /// write in InsertZimmerTischnummer, calls Try_insert_lock on it first and Delete_lock
        /// afterwards.
        /// </summary>
        clsKalock _kalock = null;

        /// <summary>
        /// Filled only by the server/database constructor. With a passed-in connection it stays
        /// empty, so ConnectionString then returns an empty string.
        /// </summary>
        string _connectionString = string.Empty;
        /// <summary>
        /// Gives out the same connection object this handler uses, so the connection can be handed
        /// to the second constructor of another ReservationHandler or to helper classes that take a
        /// PsqlConnection.
        /// </summary>
        public PsqlConnection PCon
        {
            get { return pCon; }
        }
        public string ConnectionString
        {
            get { return _connectionString; }
        }
        #endregion
        #region Konstruktor
        /// <summary>
        /// Creates and opens its own connection from server and database. Any exception is shown in
        /// a message box and swallowed, so the caller still gets an object when Open failed; in
        /// that case pCon is set but closed and _kalock is null.
        /// </summary>
        public ReservationHandler(String server, String database)
        {
            try
            {
                // personalnummer is built as YYMMDD from today's date but is not used afterwards.
                string jahr = string.Format("{0:D2}", DateTime.Now.Year - 2000);
                string monat = string.Format("{0:D2}", DateTime.Now.Month);
                string tag = string.Format("{0:D2}", DateTime.Now.Day);
                string personalnummer = jahr + monat + tag;

                
                pCon = new PsqlConnection();
                // Connects through a server-side DSN named by database; the locks come from the
                // program's clsSqlHandler.
                _connectionString = "ServerDSN=" + database + ";ServerName=" + server;
                pCon.ConnectionString = _connectionString;
                pCon.Open();
                // Reads the lock helper through the static clsVariablen.sqlHandler, which has to
                // be set before this constructor runs. Otherwise the access throws, the catch
                // reports it and _kalock stays null.
                _kalock = clsVariablen.sqlHandler.help.kalock;

                
                // The static ReservationData.RHandler is set to the last handler built, so a later
                // constructor replaces it for all ReservationData.
                ReservationData.RHandler = this;
            }
            catch (Exception ex)
            {
                // MessageBox.Show(text, caption) puts the fixed German text in the body and the
                // exception message in the window title.
                MessageBox.Show("Fehler bei der Reservierung - Konstruktor 1", ex.Message);
            }
        }
        /// <summary>
        /// Konstruktor mit Übergabe einer bestehenden Verbindung (bei Pervasive aus Akteninfo übergeben)
        /// </summary>
        /// <param name="con"></param>
        public ReservationHandler(PsqlConnection con, clsSqlHandler sqlhandler)
        {
            // Shares the caller's connection and lock helper instead of creating new ones. A
            // connection that is already open is used as it is, and a closed one is opened here.
            try
            {
                string jahr = string.Format("{0:D2}", DateTime.Now.Year - 2000);
                string monat = string.Format("{0:D2}", DateTime.Now.Month);
                string tag = string.Format("{0:D2}", DateTime.Now.Day);
                string personalnummer = jahr + monat + tag;
                // With a null con, pCon stays null and the next line throws; the catch shows the
                // message and the object stays without a connection.
                if (con != null) pCon = con;
                if (pCon.State == ConnectionState.Closed)
                    pCon.Open();

                // A null sqlhandler throws here after the connection has already been taken over,
                // so pCon is usable but _kalock stays null.
                _kalock = sqlhandler.help.kalock;

                ReservationData.RHandler = this;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei der Reservierung - Konstruktor 1", ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Only ConnectionState.Open counts as connected; Closed, Broken, Connecting and the other
        /// states give false. A null pCon throws instead of returning false.
        /// </summary>
        public bool IsDBConnected()
        {
            if (pCon.State == ConnectionState.Open)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Looks up one room guest by guest number. The karessqlgainfo row with the same ID is
        /// attached by a left join, so guests without such a row are still found, with empty info
        /// columns.
        /// </summary>
        public clsZimmer GetZimmer(string ganr)
        {
            clsZimmer zimmer = null;

            try
            {
                if (pCon.State == ConnectionState.Closed)
                    pCon.Open();

                PsqlDataAdapter da = new PsqlDataAdapter();
                DataTable dt = new DataTable();
                PsqlCommand cmd = new PsqlCommand("select * from kazisql left outer join karessqlgainfo on kazisql.ziganr = karessqlgainfo.id where ziganr = ?", pCon);
                // The guest number is bound as VarChar(20) without padding, whereas
                // InsertZimmerTischnummer pads it to 20 characters for its kaztsql lookup.
                PsqlParameter paraGanr = new PsqlParameter("ziganr", PsqlDbType.VarChar, 20);
                paraGanr.Value = ganr;
                cmd.Parameters.Add(paraGanr);
                da.SelectCommand = cmd;
                // The connection was opened above, so the adapter runs on the open connection and
                // leaves it open afterwards.
                da.Fill(dt);

                foreach (DataRow r in dt.Rows)
                {
                    // With more than one row the last one wins; with none, null is returned.
                    zimmer = new clsZimmer(r, pCon);
                }

                return zimmer;
            }
            catch (Exception)
            {
                // Any failure, in the query or in the clsZimmer constructor, gives null, the same
                // as when no guest matches, so callers cannot tell the two cases apart.
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Checks every room guest that has a table against the reservations on that table, day by
        /// day over the stay, in the 11:00-20:00 span. Exceptions are rethrown to the caller. On
        /// success the returned DataTable is new and empty, so the only effect of the method is
        /// what it writes to karessql.
        /// </summary>
        public DataTable InsertAndCheckZimmerTischeForReservation()
        {
            try
            {
                // h_tisch maps a table number to the list of clsZimmer rows seated there.
                // l_tischnr holds each table number once, in the order the query first returned
                // it, and drives the loop below.
                Hashtable h_tisch = new Hashtable();
                List<int> l_tischnr = new List<int>();

                if (pCon.State == ConnectionState.Closed)
                    pCon.Open();

                // Only rooms with a table number above 0 that exists in the table plan are read.
                PsqlCommand sqlcommand = new PsqlCommand("select * from kazisql inner join katpsqltipl on kazisql.zitinr = katpsqltipl.tischnummer where kazisql.zitinr > 0", pCon);
                PsqlDataAdapter pda = new PsqlDataAdapter(sqlcommand);

                DataTable dt = new DataTable();

                pda.Fill(dt);
                int tinr;
                // Example: guests A and B on table 5 and guest C on table 7 give h_tisch {5: [A,
                // B], 7: [C]} and l_tischnr [5, 7].
                foreach (DataRow dr in dt.Rows)
                {
                    // Column 2 is taken as kazisql.zitinr, since the query uses select *; a change
                    // to kazisql's column order breaks this.
                    tinr = int.Parse(dr[2].ToString());
                    if (!h_tisch.Contains(tinr))
                    {
                        // A table seen for the first time gets a new list; every clsZimmer is
                        // built from the joined row and gets the shared connection.
                        List<Classes.clsZimmer> l_zi = new List<clsZimmer>();
                        l_zi.Add(new Classes.clsZimmer(dr, pCon));
                        h_tisch.Add(tinr, l_zi);
                        l_tischnr.Add(tinr);
                    }
                    else
                    {
                        List<Classes.clsZimmer> l_zi = (List<Classes.clsZimmer>)h_tisch[tinr];
                        l_zi.Add(new Classes.clsZimmer(dr, pCon));
                    }
                }


                List<ResTables> l_tables = GetExistingTables(-1, string.Empty, 0, string.Empty);
                ResTables rt;
                foreach (int ti in l_tischnr)
                {
                    // l_tischnr is filled only with keys that were added to h_tisch, so this test
                    // holds for each entry.
                    if (h_tisch.Contains(ti))
                    {
                        List<Classes.clsZimmer> l_zi = (List<Classes.clsZimmer>)h_tisch[ti];
                        // GetTable returns null when no row is found or its query fails; rt is
                        // handed as it is to any new ReservationData made for this table.
                        rt = GetTable(ti);

                        foreach (var zimmer in l_zi)
                        {
                            DateTime datum1 = new DateTime();
                            // Arrival and departure come from the guest row. If departure lies
                            // before arrival, the day loop below does not run at all.
                            DateTime von = zimmer.AnreiseDatum;
                            DateTime bis = zimmer.AbreiseDatum;


                            // One reservation is checked per stay day, arrival and departure
                            // included, each from 11:00 to 20:00.
                            for (datum1 = von; datum1 <= bis; datum1 = datum1.AddDays(1))
                            {
                                // Both bounds are built on the loop day, so each check covers only
                                // that day's 11:00-20:00 span.
                                DateTime resv = new DateTime(datum1.Year, datum1.Month, datum1.Day, 11, 0, 0);
                                DateTime resb = new DateTime(datum1.Year, datum1.Month, datum1.Day, 20, 0, 0);

                                // One query is run per table and day, so a five-day stay on one
                                // table costs five queries.
                                List<ReservationData> resdata = GetReservationDataReaderDateFromDateToZi(resv, resb, ti);
                                // GetReservationDataReaderDateFromDateToZi returns an empty list,
                                // not null, when nothing matches, and null only on a database
                                // error. So this branch inserts only after a failed query.
                                if (resdata != null)
                                {
                                    foreach (ReservationData _r in resdata)
                                    {
                                        ReservationData r = _r;
                                        if (r.Hotelgast)
                                        {
                                            if (r.Hotelganr.Contains(zimmer.Gastnummer))
                                            {
                                                continue;
                                            }
                                            else r.Hotelganr = ";" + zimmer.Gastnummer;
                                        }
                                        else { }
                                    }
                                }
                                else
                                {
                                    // The new reservation starts and ends on the same day and
                                    // takes its guest from zimmer and its table from rt.
                                    ReservationData r = new ReservationData(datum1, datum1, resv, resb, zimmer, rt);


                                    // sendEvent is false, so ReservationInserted listeners are not
                                    // told about rows made here. The return value is not read.
                                    InsertReservation(r, false);
                                }
                            }

                        }
                    }
                }
            }
            catch (PsqlException psex)
            {
                // throw without an argument keeps the original stack trace for the caller.
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }


            return new DataTable();
        }
        /// <summary>
        /// Books room guest zi on table tinr for each day of the stay. Hotel-guest reservations
        /// already in the day's slot get the guest number and the notes added; when the slot is
        /// empty, a new reservation is inserted. Non-hotel reservations found in the slot are
        /// collected and returned. Normal guests take their times from resData, other guest kinds
        /// use uhrzvon:minutenvon to uhrzbis:minutenbis.
        /// </summary>
        public List<ReservationData> InsertAndCheckZimmerTischeForReservation(clsZimmer zi, int tinr, ReservationData resData, int uhrzvon, int uhrzbis, int minutenvon, int minutenbis)
        {
            // Collects clashing non-hotel reservations over all days. It stays empty when the
            // table is not in the table plan or when no day met such a reservation.
            List<ReservationData> l_res = new List<ReservationData>();
            try
            {
                Hashtable h_tisch = new Hashtable();
                List<int> l_tischnr = new List<int>();

                if (pCon.State == ConnectionState.Closed)
                    pCon.Open();


                // Passing "A" drops the smoker filter, so every table with a number above 0 is a
                // valid target.
                List<ResTables> l_tables = GetExistingTables(-1, "A", 0, string.Empty);
                // h_tisch serves only as a set of valid table numbers; the value stored is the
                // table number again.
                foreach (ResTables r in l_tables)
                {
                    // Hashtable.Add throws on a duplicate key; table numbers from katpsqltipl are
                    // taken as unique.
                    h_tisch.Add(r.Tablenr, r.Tablenr);
                }
                ResTables rt;
                
                    // Table numbers are stored as long keys. Without the cast an int key would
                    // never match in the Hashtable.
                    if (h_tisch.Contains((long)tinr))
                    {
                        // The Contains test above makes sure this table exists in the table plan,
                        // so rt holds the row used for new reservations unless GetTable's own
                        // query fails.
                        rt = GetTable(tinr);

                        

                            DateTime datum1 = new DateTime();
                            DateTime von = zi.AnreiseDatum;
                            DateTime bis = zi.AbreiseDatum;


                            // One reservation per stay day, arrival and departure included. For a
                            // 3-night stay from the 1st to the 4th this gives four days.
                            for (datum1 = von; datum1 <= bis; datum1 = datum1.AddDays(1))
                            {
                                // With the 18-19 slot no reservation is made on the departure day.
                                if (datum1 == bis && uhrzvon == 18 && uhrzbis == 19)
                                    break;

                                // The slot is rebuilt each day from the chosen hour and minute,
                                // and the date of resData itself is ignored. Example: a normal
                                // guest with resData 19:30-21:00 and a stay from the 1st to the
                                // 3rd gets the slot 19:30-21:00 on the 1st, the 2nd and the 3rd.
                                DateTime resv;
                                DateTime resb;

                                // Normal guests use the time from resData each day; other guest
                                // kinds use the hour and minute values passed in.
                                if (zi.Gastart == ZimmerGastArt.NormalerGast)
                                {
                                    resv = new DateTime(datum1.Year, datum1.Month, datum1.Day, resData.TimeFrom.Hour, resData.TimeFrom.Minute, 0);
                                    resb = new DateTime(datum1.Year, datum1.Month, datum1.Day, resData.TimeTo.Hour, resData.TimeTo.Minute, 0);
                                }
                                else
                                {
                                    resv = new DateTime(datum1.Year, datum1.Month, datum1.Day, uhrzvon, minutenvon, 0);
                                    resb = new DateTime(datum1.Year, datum1.Month, datum1.Day, uhrzbis, minutenbis, 0);
                                }

                                // Asks for the reservations on this table and day that fit the
                                // span resv to resb. See GetReservationDataReaderDateFromDateToZi
                                // for how the times are compared.
                                List<ReservationData> resdata = GetReservationDataReaderDateFromDateToZi(resv, resb, tinr);
                                if (resdata != null)
                                {
                                    // An empty result means the slot is free, and a new
                                    // reservation is inserted. A null result, from a database
                                    // error, does nothing for that day.
                                    if (resdata.Count > 0)
                                    {
                                        foreach (ReservationData _r in resdata)
                                        {
                                            ReservationData r = _r;
                                            if (r.Hotelgast)
                                            {
                                                // The notes of resData overwrite those of each
                                                // matching hotel-guest reservation;
                                                // UpdateReservationGastnummer below writes them
                                                // together with hotelganr.
                                                r.Notiz = resData.Notiz;
                                                r.Notizservice = resData.Notizservice;
                                                // Contains is a substring test, so a guest number
                                                // that is part of a longer listed number also counts
                                                // as present.
                                                if (r.Hotelganr.Contains(zi.Gastnummer))
                                                {
                                                    // The guest is already listed, so only the notes are
                                                    // written again. For a normal guest the guest time
                                                    // is then updated to this day's slot.
                                                    UpdateReservationGastnummer(r, false);

                                                    if (zi.Gastart == ZimmerGastArt.NormalerGast)
                                                    {
                                                        // clsGastZeit is given the reservation ID, the guest
                                                        // number and this day's slot, and UpdateZeit is
                                                        // called on it.
                                                        clsGastZeit zt = new clsGastZeit(r.ID, zi.Gastnummer, resv, resb, pCon);
                                                        zt.UpdateZeit();
                                                    }
                                                }
                                                else
                                                {
                                                    // Guest numbers in Hotelganr are separated by ';'.
                                                    // Example: "101" plus "102" gives "101;102".
                                                    r.Hotelganr = r.Hotelganr + ";" + zi.Gastnummer;
                                                    UpdateReservationGastnummer(r, false);
                                                    if (zi.Gastart == ZimmerGastArt.NormalerGast)
                                                    {
                                                        clsGastZeit zt = new clsGastZeit(r.ID, zi.Gastnummer, resv, resb, pCon);
                                                        // InsertZeit is used here rather than UpdateZeit
                                                        // because the guest number was just added to this
                                                        // reservation.
                                                        zt.InsertZeit();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Reservations for non-hotel guests on the slot are
                                                // not changed. They are returned to the caller as
                                                // clashes.
                                                l_res.Add(r);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached only when the query succeeded and returned no
                                        // row. The new reservation covers this day and slot,
                                        // carries zi as guest and rt as table, and takes its notes
                                        // from resData.
                                        ReservationData r = new ReservationData(datum1, datum1, resv, resb, zi, rt);
                                        r.Notiz = resData.Notiz;
                                        r.Notizservice = resData.Notizservice;

                                        // The insert's result is not checked, so a clsGastZeit row
                                        // is written even when InsertReservation returned false.
                                        InsertReservation(r, false);
                                        if (zi.Gastart == ZimmerGastArt.NormalerGast)
                                        {
                                            clsGastZeit zt = new clsGastZeit(r.ID, zi.Gastnummer, resv, resb, pCon);
                                            zt.InsertZeit();
                                        }
                                    }
                                }
                            }

                        
                    }
            }
            catch (PsqlException psex)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Non-Psql exceptions show their stack trace in a message box before they are
                // rethrown; Psql exceptions are rethrown without it.
                MessageBox.Show(ex.StackTrace);
                throw;
            }


            // Returned only when no exception occurred. A non-empty list means some days met
            // non-hotel reservations, while the other days were booked as usual.
            return l_res;
        }

        /// <summary>
        /// Takes room guest zi off every reservation on table tinr whose start date lies within the
        /// stay. Returns true also when the table is not in the table plan or nothing matched.
        /// Returns false only when an exception escaped, and any steps done before it stay in
        /// place.
        /// </summary>
        public bool DeleteZimmerTischeForReservation(clsZimmer zi, int tinr)
        {
            try
            {
                Hashtable h_tisch = new Hashtable();
                List<int> l_tischnr = new List<int>();

                if (pCon.State == ConnectionState.Closed)
                    pCon.Open();


                List<ResTables> l_tables = GetExistingTables(-1, "A", 0, string.Empty);
                foreach (ResTables r in l_tables)
                {
                    // Hashtable.Add throws on a repeated table number. That ArgumentException is
                    // caught below and gives false.
                    h_tisch.Add(r.Tablenr, r.Tablenr);
                }
                ResTables rt;

                if (h_tisch.Contains((long)tinr))
                {
                    rt = GetTable(tinr);


                    DateTime datum1 = new DateTime();
                    DateTime von = zi.AnreiseDatum;
                    DateTime bis = zi.AbreiseDatum;

                    datum1 = von;

                    // Unlike the insert path, this reads every reservation on the table from
                    // arrival to departure date, whatever its status or time.
                    List<ReservationData> resdata = GetReservationDataReaderDateFromDateTo(datum1, bis, tinr);

                    bool entferneInfo = false;

                    // resdata is null only after a failed query, and then nothing is removed.
                    if (resdata != null)
                    {
                        foreach (ReservationData r in resdata)
                        {
                            if (r.Hotelgast)
                            {
                                // Contains is a substring test, as when inserting, so guest 10
                                // also matches a list that holds 101.
                                if (r.Hotelganr.Contains(zi.Gastnummer))
                                {
                                    // Split counts the entries: "101" gives one, so the whole
                                    // reservation goes; "101;102" gives two, so only the number is
                                    // cut out.
                                    string[] ganrs = r.Hotelganr.Split(';');
                                    // With more than one guest only this guest's number is cut
                                    // out; a sole guest's reservation is deleted outright.
                                    if (ganrs.Length > 1)
                                    {
                                        // Replace removes every occurrence of the number. Example:
                                        // "101;102;103" without "102" gives "101;;103", since only
                                        // the outer ';' are trimmed.
                                        r.Hotelganr = r.Hotelganr.Replace(zi.Gastnummer, "");
                                        r.Hotelganr = r.Hotelganr.TrimStart(';');
                                        r.Hotelganr = r.Hotelganr.TrimEnd(';');
                                        UpdateReservationGastnummer(r, false);
                                    }
                                    else
                                    {
                                        // DeleteReservation removes the whole gesRaumID set when
                                        // the reservation belongs to a room, multi-table or group
                                        // booking.
                                        DeleteReservation(r);
                                    }
                                    // The guest info is deleted once per call, on the first
                                    // reservation that matched.
                                    if (!entferneInfo)
                                    {
                                        entferneInfo = true;
                                        clsGastInfo gi = new clsGastInfo(zi.Gastnummer, "", pCon);
                                        gi.DeleteInfo();
                                    }
                                    // Built from the reservation's own ID and times, so the time
                                    // row of that day is removed for this guest.
                                    clsGastZeit ztOld = new clsGastZeit(r.ID, zi.Gastnummer, r.TimeFrom, r.TimeTo, pCon);
                                    ztOld.DeleteZeit();
                                }
                            }
                        }
                    }
                }
            }
            catch (PsqlException psex)
            {
                // Both catch blocks give the same result: a PsqlException and any other exception
                // alike turn into false.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Same removal as the overload above, but only for the single reservation with resData's
        /// ID, not for all reservations on the table within the stay. zi supplies the guest number.
        /// tinr must be a known table; otherwise nothing happens and true is returned.
        /// </summary>
        public bool DeleteZimmerTischeForReservation(ReservationData resData, clsZimmer zi, int tinr)
        {
            try
            {
                Hashtable h_tisch = new Hashtable();
                List<int> l_tischnr = new List<int>();

                if (pCon.State == ConnectionState.Closed)
                    pCon.Open();


                List<ResTables> l_tables = GetExistingTables(-1, "A", 0, string.Empty);
                foreach (ResTables r in l_tables)
                {
                    h_tisch.Add(r.Tablenr, r.Tablenr);
                }
                ResTables rt;

                if (h_tisch.Contains((long)tinr))
                {
                    rt = GetTable(tinr);
                    
                    DateTime datum1;
                    DateTime von = zi.AnreiseDatum;
                    DateTime bis = zi.AbreiseDatum;

                            datum1 = von;

                            bool entferneInfo = false;

                            // GetReservationFromID returns null when no row matches or the query
                            // fails; r is then dereferenced and the catch turns that into false.
                            ReservationData r = GetReservationFromID(resData);

                            
                                
                                    if (r.Hotelgast)
                                    {
                                        if (r.Hotelganr.Contains(zi.Gastnummer))
                                        {
                                            string[] ganrs = r.Hotelganr.Split(';');
                                            if (ganrs.Length > 1)
                                            {
                                                r.Hotelganr = r.Hotelganr.Replace(zi.Gastnummer, "");
                                                r.Hotelganr = r.Hotelganr.TrimStart(';');
                                                r.Hotelganr = r.Hotelganr.TrimEnd(';');
                                                // After the number is cut out, the remaining list is
                                                // written back with the notes as they are stored.
                                                UpdateReservationGastnummer(r, false);
                                            }
                                            else
                                            {
                                                DeleteReservation(r);
                                            }
                                            if (!entferneInfo)
                                            {
                                                entferneInfo = true;
                                                clsGastInfo gi = new clsGastInfo(zi.Gastnummer, "", pCon);
                                                gi.DeleteInfo();
                                            }
                                            

                                            clsGastZeit ztOld = new clsGastZeit(r.ID, zi.Gastnummer, r.TimeFrom, r.TimeTo, pCon);
                                            ztOld.DeleteZeit();
                                        }
                                    }
                }
               
            }
            catch (PsqlException psex)
            {
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Looks up the reservations on table tinr whose guest list contains ganr. Returns false
        /// only when something throws here, for example Trim on a null ganr, and true otherwise.
        /// </summary>
        public bool DeleteNotExistingZimmerTischeForReservation(string ganr, int tinr)
        {
            try
            {


                if (pCon.State == ConnectionState.Closed)
                    pCon.Open();

                // The hotelganr search uses LIKE '%ganr%', so it also matches longer guest numbers
                // that contain this one.
                List<ReservationData> resdata = GetReservationDataReaderDateFromDateTo(tinr, ganr.Trim());
                if (resdata != null)
                {
                    foreach (ReservationData r in resdata)
                    {
                        if (r.Hotelgast)
                        {
                            if (r.Hotelganr.Contains(ganr))
                            {
                            }
                        }
                    }
                }
            }
            catch (PsqlException psex)
            {
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stores tischnummer as the table of room guest zimmer in two places: kaztsql, updated
        /// when a row for the guest exists and inserted otherwise, and then kazisql.zitinr. Each
        /// write runs under its own kalock entry. Returns false when a lock is refused, when the
        /// kaztsql write changes a row count other than one, or on any exception.
        /// </summary>
        public bool InsertZimmerTischnummer(clsZimmer zimmer, long tischnummer)
        {
            string ganr = string.Empty;
            string zinr = string.Empty;
            string tinr = string.Empty;
            // The long table number is turned into a decimal because the parameters below are
            // Numeric.
            decimal tischnr = Convert.ToDecimal(tischnummer);
            try
            {
                bool isInserted = false;
                ganr = zimmer.Gastnummer;
                zinr = zimmer.Zimmernummer.ToString();
                tinr = zimmer.Tischnummer.ToString();

                if (pCon.State == ConnectionState.Closed)
                    pCon.Open();

                // This lookup only decides between UPDATE and INSERT; its rows are not read.
                string sqlini = "Select * from kaztsql WHERE ztganr = ?";
                PsqlCommand cmd2 = new PsqlCommand(sqlini, pCon);
                PsqlParameter ipara2 = new PsqlParameter("ztganr", PsqlDbType.VarChar, 20);
                // The lookup pads the guest number to 20 characters, but the update and insert
                // below pass it unpadded.
                ipara2.Value = ganr.PadRight(20);
                cmd2.Parameters.Add(ipara2);
                PsqlDataReader r1 = cmd2.ExecuteReader();
                // HasRows is read before the reader is closed, and the reader is closed before the
                // next command runs on pCon.
                if (r1.HasRows) isInserted = true;
                else isInserted = false;
                r1.Close();

                string sql = "UPDATE kazisql SET zitinr = ? WHERE ziganr = ?";
                string sqlup = "UPDATE kaztsql SET ztTinr = ? WHERE ztganr = ?";
                string sqlinsert = "INSERT INTO kaztsql (ztganr, ztzinr, zttinr) VALUES (?,?,?)";
                if (isInserted)
                {
                    PsqlCommand cmd1 = new PsqlCommand(sqlup, pCon);
                    PsqlParameter ipara = new PsqlParameter("ztganr", PsqlDbType.VarChar, 20);
                    ipara.Value = ganr;
                    PsqlParameter ipara1 = new PsqlParameter("zttinr", PsqlDbType.Numeric);
                    ipara1.Value = tischnr;
                    // Parameters are added table number first and guest number second, to match
                    // SET zttinr = ? WHERE ztganr = ?.
                    cmd1.Parameters.Add(ipara1);
                    cmd1.Parameters.Add(ipara);
                    // Each write is wrapped in a kalock entry for that key. If the lock is taken
                    // the method returns false before anything is written.
                    if (!_kalock.Try_insert_lock(ganr, clsKalock.enumTabellen.Zimmerdaten, true))
                    {
                        return false;
                    }
                    // The lock is released right after the write, but an exception here goes to
                    // the catch without releasing it.
                    int x = cmd1.ExecuteNonQuery();
                    _kalock.Delete_lock(ganr, clsKalock.enumTabellen.Zimmerdaten);

                    // The kazisql table number is set only when exactly one kaztsql row changed;
                    // zero or several rows return false without touching kazisql.
                    if (x == 1)
                    {
                        cmd1 = new PsqlCommand(sql, pCon);
                        ipara = new PsqlParameter("ztganr", PsqlDbType.VarChar, 20);
                        ipara.Value = ganr;
                        ipara1 = new PsqlParameter("zttinr", PsqlDbType.Numeric);
                        ipara1.Value = tischnr;
                        cmd1.Parameters.Add(ipara1);
                        cmd1.Parameters.Add(ipara);
                        // kazisql writes lock the whole room table under the key "GESAMT", not the
                        // single guest.
                        if (!_kalock.Try_insert_lock("GESAMT", clsKalock.enumTabellen.Zimmer, true))
                        {
                            return false;
                        }
                        cmd1.ExecuteNonQuery();
                        _kalock.Delete_lock("GESAMT", clsKalock.enumTabellen.Zimmer);
                    }
                    else return false;
                }
                else
                {
                    // Insert branch: the order guest number, room number, table number matches the
                    // column list of sqlinsert. The room number goes into a Numeric parameter in
                    // its string form.
                    PsqlCommand cmd1 = new PsqlCommand(sqlinsert, pCon);
                    PsqlParameter ipara = new PsqlParameter("ztganr", PsqlDbType.VarChar, 20);
                    ipara.Value = ganr;
                    PsqlParameter iparaZinr = new PsqlParameter("ztzinr", PsqlDbType.Numeric);
                    iparaZinr.Value = zinr;
                    PsqlParameter ipara1 = new PsqlParameter("zttinr", PsqlDbType.Numeric);
                    ipara1.Value = tischnr;
                    cmd1.Parameters.Add(ipara);
                    cmd1.Parameters.Add(iparaZinr);
                    cmd1.Parameters.Add(ipara1);
                    if (!_kalock.Try_insert_lock(ganr, clsKalock.enumTabellen.Zimmerdaten, true))
                    {
                        return false;
                    }
                    int x = cmd1.ExecuteNonQuery();
                    _kalock.Delete_lock(ganr, clsKalock.enumTabellen.Zimmerdaten);
                    // As in the update branch, kazisql is written only when the insert reported
                    // exactly one row.
                    if (x == 1)
                    {
                        cmd1 = new PsqlCommand(sql, pCon);
                        ipara = new PsqlParameter("ztganr", PsqlDbType.VarChar, 20);
                        ipara.Value = ganr;
                        ipara1 = new PsqlParameter("zttinr", PsqlDbType.Numeric);
                        ipara1.Value = tischnr;
                        cmd1.Parameters.Add(ipara1);
                        cmd1.Parameters.Add(ipara);
                        if (!_kalock.Try_insert_lock("GESAMT", clsKalock.enumTabellen.Zimmer, true))
                        {
                            return false;
                        }
                        cmd1.ExecuteNonQuery();
                        _kalock.Delete_lock("GESAMT", clsKalock.enumTabellen.Zimmer);
                    }
                    else return false;
                }
            }
            catch (Exception ex)
            {
                // Every exception, from the database or from the lock helper, ends in false. By
                // then kaztsql may already be written while kazisql is not.
                return false;
            }

            return true;
        }

        #region UpdateSettings
        /// <summary>
        /// Sets Aktualisierung of the karessqlsettings row with ID 1 to the current time. A
        /// PsqlException is swallowed, so a failed stamp does not change the result of the write
        /// that called it; other exceptions reach the caller.
        /// </summary>
        public void UpdateSettings()
        {
            string sql = "UPDATE karessqlsettings SET Aktualisierung = ? WHERE ID = ?";
            try
            {
                
                pCmd = new PsqlCommand(sql, pCon);
                // Parameters bind by position; the names given are ignored.
                PsqlParameter paraAktu = new PsqlParameter(":Aktualiseriung", PsqlDbType.TimeStamp);
                paraAktu.Value = DateTime.Now;
                PsqlParameter paraID = new PsqlParameter(":ID", PsqlDbType.Integer);
                paraID.Value = 1;
                pCmd.Parameters.Add(paraAktu);
                pCmd.Parameters.Add(paraID);
                pCmd.ExecuteNonQuery();
            }
            catch (PsqlException)
            {

            }
        }
        #endregion
        #region GetAktualisierungsDatum
        /// <summary>
        /// Reads the change stamp written by UpdateSettings. A closed connection is reopened first;
        /// a null pCon returns the current time without any query.
        /// </summary>
        public DateTime GetAktualisierungsDatum()
        {
            // Without a connection or on a failed query the current time is returned, so callers
            // always see something newer.
            DateTime returnDate = DateTime.Now;
            try
            {
                if (pCon != null)
                {
                    if (pCon.State == ConnectionState.Closed)
                        pCon.Open();
                }
                else
                {
                    return DateTime.Now;
                }

              
                string sql = "SELECT Aktualisierung from karessqlsettings WHERE ID = 1";
                PsqlDataReader sqldr = null;
                pCmd = new PsqlCommand(sql, pCon);

                sqldr = pCmd.ExecuteReader();
                // If row 1 is missing, the loop does not run and the DateTime.Now set above is
                // returned.
                while (sqldr.Read())
                {
                    returnDate = sqldr.GetDateTime(0);
                }
                sqldr.Close();
                return returnDate;

            }
            catch (PsqlException)
            {
                return DateTime.Now;
            }
        }
        #endregion
        #region InsertReservation
        /// <summary>
        /// Inserts rData as a new karessql row under a kalock entry keyed by its ID and returns
        /// true once the statement ran. It returns false when Try_insert_lock refuses, with nothing
        /// written, or when a PsqlException occurs, in which case the lock is released again.
        /// </summary>
        public bool InsertReservation(ReservationData rData, bool sendEvent)
        {
            try
            {
                string sql = "INSERT INTO karessql (ID,ART,Status,DateFrom,DateTo,TimeFrom,TimeTo,TableNr,Roomnumber,GuestID,Titel,Anrede,Name,Vorname,Telefon,Email,Personen,Kinder,KlKinder,Notiz,Notizs,Raucher,StatusBez,gesRaum,gesRaumID,resTische,resgruppe,hotelgast,hotelganr) VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                
                // A failed lock returns false before the insert; any exception other than
                // PsqlException leaves the lock set.
                if (!_kalock.Try_insert_lock(rData.ID, clsKalock.enumTabellen.Reservierung, false)) return false;
                pCmd = new PsqlCommand(sql, pCon);
                // GetInsertSqlParameters has to supply one value per column, in the order of the
                // column list, because the parameters bind by position.
                pCmd.Parameters.AddRange(rData.GetInsertSqlParameters());
                // The affected row count is not checked; true is returned once the statement has
                // run.
                int count = pCmd.ExecuteNonQuery();
                // The event is raised while the lock is still held and before the change stamp is
                // written, so handlers run before GetAktualisierungsDatum shows the change.
                if (sendEvent)
                {
                    if (ReservationInserted != null)
                    {
                        ReservationInserted(new ReservationEventArgs(rData));
                    }
                }

                // Every write stamps karessqlsettings.Aktualisierung, and other clients read it
                // through GetAktualisierungsDatum to see a change.
                UpdateSettings();
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                return true;
            }
            catch (PsqlException)
            {
                // A PsqlException from the insert or from an event handler ends here: the lock is
                // released and false is returned.
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                return false;
            }
        }
        #endregion
        #region DeleteReservation
        /// <summary>
        /// Returns true once the delete has run, whatever the row count. Returns false when
        /// Try_insert_lock refuses or a PsqlException occurs, and the lock is released in the
        /// second case. The parameter is built before the lock is taken, so a refused lock leaves
        /// the database untouched.
        /// </summary>
        public bool DeleteReservation(ReservationData rData)
        {
            bool gesRaum = false;



            string sql = "DELETE karessql WHERE ID = ?";

            // Room, multi-table or group reservations share a gesRaumID, so deleting one deletes
            // every row of the set.
            if (rData.GesRaum > 0 || !string.IsNullOrEmpty(rData.ResTische) || rData.Gruppe)
            {
                sql = "DELETE karessql WHERE gesRaumID = ?";
                gesRaum = true;
            }


            try
            {
                pCmd = new PsqlCommand(sql, pCon);
                // The parameter must fit the chosen statement: the gesRaumID parameter for the set
                // delete, the ID parameter otherwise.
                if (gesRaum)
                {
                    pCmd.Parameters.Add(rData.GetGesRaumIDSqlParameter());
                }
                else
                {
                    pCmd.Parameters.Add(rData.GetIDSqlParameter());
                }
                // The lock is keyed by the single reservation ID even when a whole gesRaumID set
                // is deleted.
                if (!_kalock.Try_insert_lock(rData.ID, clsKalock.enumTabellen.Reservierung, false)) return false;
                int count = pCmd.ExecuteNonQuery();
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                UpdateSettings();
                return true;
            }
            catch (PsqlException)
            {
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                return false;
            }
        }
        /// <summary>
        /// Deletes every row that shares rData's gesRaumID, without looking at the GesRaum,
        /// ResTische and Gruppe checks that DeleteReservation makes.
        /// </summary>
        public bool DeleteReservationGesRaumID(ReservationData rData)
        {
            string sql = "DELETE karessql WHERE gesRaumID = ?";




            try
            {
                pCmd = new PsqlCommand(sql, pCon);

                pCmd.Parameters.Add(rData.GetGesRaumIDSqlParameter());

                if (!_kalock.Try_insert_lock(rData.ID, clsKalock.enumTabellen.Reservierung, false)) return false;
                int count = pCmd.ExecuteNonQuery();
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                UpdateSettings();
                return true;
            }
            catch (PsqlException)
            {
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                return false;
            }
        }
        /// <summary>
        /// Deletes only the row with rData's ID, even when it belongs to a gesRaumID set.
        /// UpdateReservationUmbuchen uses it, so moving one reservation of a set leaves the other
        /// rows in place.
        /// </summary>
        public bool DeleteReservationID(ReservationData rData)
        {
            bool gesRaum = false;

            string sql = "DELETE karessql WHERE ID = ?";

            try
            {
                pCmd = new PsqlCommand(sql, pCon);
                
                pCmd.Parameters.Add(rData.GetIDSqlParameter());
                if (!_kalock.Try_insert_lock(rData.ID, clsKalock.enumTabellen.Reservierung, false)) return false;
                int count = pCmd.ExecuteNonQuery();
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                UpdateSettings();
                return true;
            }
            catch (PsqlException)
            {
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                return false;
            }
        }
        #endregion
        #region UpdateReservation
        /// <summary>
        /// Overwrites every column of the karessql row with rData.ID from rData under a kalock
        /// entry. Returns true once the statement ran, and false when the lock is refused or a
        /// PsqlException occurs.
        /// </summary>
        public bool UpdateReservation(ReservationData rData, bool sendEvent)
        {
            try
            {
                string sql = "UPDATE karessql SET ART = ?,Status = ?,DateFrom = ?,DateTo = ?,TimeFrom = ?,TimeTo = ?,TableNr = ?,Roomnumber = ?,GuestID = ?,Titel = ?,Anrede = ?,Name = ?,Vorname = ?,Telefon = ?,Email = ?,Personen = ?,Kinder = ?,KlKinder = ?,Notiz = ?,Notizs = ?,Raucher = ?,StatusBez = ? ,gesRaum = ? ,gesRaumID = ? ,resTische = ? ,resgruppe = ? ,hotelgast = ? ,hotelganr = ? WHERE ID = ?";

                pCmd = new PsqlCommand(sql, pCon);
                // GetUpdateSqlParameters must give the SET values in statement order, with the ID
                // last for the WHERE clause.
                pCmd.Parameters.AddRange(rData.GetUpdateSqlParameters());

                if (!_kalock.Try_insert_lock(rData.ID, clsKalock.enumTabellen.Reservierung, false)) return false;
                int count = pCmd.ExecuteNonQuery();
                // Unlike InsertReservation, the lock is released before the event is raised.
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);

                // An update raises ReservationInserted too; there is no separate update event.
                if (sendEvent)
                {
                    if (ReservationInserted != null)
                    {
                        ReservationInserted(new ReservationEventArgs(rData));
                    }
                }
                UpdateSettings();
                return true;
            }
            catch (PsqlException)
            {
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                return false;
            }
        }
        /// <summary>
        /// Writes only hotelganr and the two note columns of one reservation; the other columns
        /// stay as stored. The room-guest methods call it after they change Hotelganr or the notes.
        /// </summary>
        public bool UpdateReservationGastnummer(ReservationData rData, bool sendEvent)
        {
            try
            {
                string sql = "UPDATE karessql SET hotelganr = ?, notiz = ?, notizs = ? WHERE ID = ?";
                
                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter hotelganrpara = new PsqlParameter(":hotelganr", PsqlDbType.LongVarChar, 200);
                hotelganrpara.Value = rData.Hotelganr;
                PsqlParameter notizpara = new PsqlParameter(":Notiz", PsqlDbType.LongVarChar, 200);
                notizpara.Value = rData.Notiz;
                PsqlParameter notizspara = new PsqlParameter(":Notizs", PsqlDbType.LongVarChar, 200);
                notizspara.Value = rData.Notizservice;
                // Positional binding: the order added must match hotelganr, notiz, notizs, ID in
                // the SQL.
                PsqlParameter paramIDPara = new PsqlParameter(":ID", PsqlDbType.LongVarChar, 50);
                paramIDPara.Value = rData.ID;
                pCmd.Parameters.Add(hotelganrpara);
                pCmd.Parameters.Add(notizpara);
                pCmd.Parameters.Add(notizspara);
                pCmd.Parameters.Add(paramIDPara);

                if (!_kalock.Try_insert_lock(rData.ID, clsKalock.enumTabellen.Reservierung, false)) return false;
                int count = pCmd.ExecuteNonQuery();
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);

                
                if (sendEvent)
                {
                    if (ReservationInserted != null)
                    {
                        ReservationInserted(new ReservationEventArgs(rData));
                    }
                }
                UpdateSettings();
                return true;
            }
            catch (PsqlException)
            {
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                return false;
            }
        }
        /// <summary>
        /// Sets only the status column of one reservation. The status is bound as VarChar(1), so a
        /// one-character code is expected.
        /// </summary>
        public bool UpdateReservationStatus(ReservationData rData, string status)
        {
            try
            {
                string sql = "UPDATE karessql SET status = ? WHERE ID = ?";
                
                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter paraStatus = new PsqlParameter(":status", PsqlDbType.VarChar, 1);
                paraStatus.Value = status;
                PsqlParameter paramIDPara = new PsqlParameter(":id", PsqlDbType.LongVarChar, 50);
                paramIDPara.Value = rData.ID;
                pCmd.Parameters.Add(paraStatus);
                pCmd.Parameters.Add(paramIDPara);
                if (!_kalock.Try_insert_lock(rData.ID, clsKalock.enumTabellen.Reservierung, false)) return false;
                int count = pCmd.ExecuteNonQuery();
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                UpdateSettings();
                return true;
            }
            catch (PsqlException)
            {
                _kalock.Delete_lock(rData.ID, clsKalock.enumTabellen.Reservierung);
                return false;
            }
        }
        /// <summary>
        /// Moves a reservation to resAll.ResTableAlternative. Returns keinTisch without a target
        /// table, ResFound when CheckReservation returns true for the target, belegt when the user
        /// declines the open-bill warning, Error on a PsqlException and OK otherwise.
        /// </summary>
        public ResReturn UpdateReservationUmbuchen(ResAllInfoClass resAll)
        {
            try
            {


                bool alt = false;

                // A table number of 0 or less means no target was chosen. CheckReservation with
                // the target table reports a clash and stops the move.
                if (resAll.ResTableAlternative.Tablenr > 0)
                    alt = resAll.Rdata.CheckReservation(this, true, resAll.ResTableAlternative.Tablenr);
                else
                    return ResReturn.keinTisch;
                // alt is the result of CheckReservation on the target table; true ends the move
                // before anything is changed.
                if (alt) return ResReturn.ResFound;

                // An open bill on the target or one of its sub-tables needs the user's OK. Without
                // a dialog answer the move does not go ahead.
                if (CheckIfTableIsOpen(resAll.ResTableAlternative.Tablenr) > 0)
                    if (System.Windows.Forms.MessageBox.Show("Tisch oder Kommatisch (siehe Reservierungen) " + resAll.ResTableAlternative.Tablenr.ToString() + " ist jetzt belegt! Soll trotzdem verlegt werden?", "Warnung", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return ResReturn.belegt;
                    }

                // The move deletes and re-inserts instead of updating. The results are not
                // checked, so a failed insert after the delete loses the reservation.
                DeleteReservationID(resAll.Rdata);
                // The new ReservationData is built from the old one. Only the table, the room and
                // the smoker flag are taken from the target table; the remaining fields come from
                // that copy.
                ReservationData rN = new ReservationData(resAll.Rdata);

                rN.Table = resAll.ResTableAlternative.Tablenr;
                rN.RoomNumber = resAll.ResTableAlternative.Roomnr;
                rN.Raucher = resAll.ResTableAlternative.Raucher;
                
                // sendEvent is true, so ReservationInserted listeners learn about the moved
                // reservation.
                InsertReservation(rN, true);


                return ResReturn.OK;
            }
            catch (PsqlException)
            {
                return ResReturn.Error;
            }
        }
        #endregion
        #region GetDatabaseSchema
        /// <summary>
        /// Returns the provider's "Tables" schema collection and, when karessql is among its rows,
        /// also reads that table's column schema. Any exception gives an empty DataTable instead.
        /// </summary>
        public DataTable GetDatabaseSchema()
        {
            DataTable dt = null;
            try
            {
                if (pCon.State == ConnectionState.Closed)
                    pCon.Open();

                PsqlDataReader P_Datenreader = null;

                PsqlCommand schemaCmd = new PsqlCommand("Select * from karessql", pCon);

                // Only the karessql schema is read; the column names and types found are not kept.
                dt = pCon.GetSchema("Tables");


                string tableData = "";
                foreach (DataRow R_ks in dt.Rows)
                {
                    tableData = R_ks["Table_Name"].ToString();
                    // The name is compared in lower case, so KARESSQL or Karessql match as well.
                    if (tableData.ToLower() == "karessql")
                    {
                        GetTableSchemaReservierung();
                    }
                }
                return dt;
            }
            catch (Exception)
            {

            }
            return new DataTable();
        }
        #endregion
        #region GetTableSchemaReservierung
        /// <summary>
        /// CommandBehavior.SchemaOnly asks only for column metadata, so no karessql rows are read.
        /// Errors are swallowed.
        /// </summary>
        private void GetTableSchemaReservierung()
        {
            DataTable dt = null;
            try
            {
                if (pCon.State == ConnectionState.Closed)
                    pCon.Open();

                PsqlDataReader P_Datenreader = null;

                PsqlCommand schemaCmd = new PsqlCommand("Select * from karessql", pCon);
                P_Datenreader = schemaCmd.ExecuteReader(CommandBehavior.SchemaOnly);
                dt = P_Datenreader.GetSchemaTable();
                string ColumnName;
                string DataType;

                foreach (DataRow R_Datensatz in dt.Rows)
                {
                    ColumnName = R_Datensatz["ColumnName"].ToString();
                    DataType = R_Datensatz["DataType"].ToString();
                }
                P_Datenreader.Close();
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region GetDataReservationDataTable
        /// <summary>
        /// Returns true when the grid query and the event ran. A PsqlException gives false and no
        /// event.
        /// </summary>
        public bool GetDataReservationDataTable()
        {
            try
            {
                // Loads today's reservations whose third search value equals 1 into the grid and
                // reports them through ReservationDataReceived.
                pCmd = new ReservationSearch(DateTime.Now, RSearchOptions.GrGl, DateTime.Now, RSearchOptions.KlGl, RSearchAndOrNone.AND, 1, RSearchOptions.Gl, RSearchAndOrNone.AND, RSearchSqlCommand.Grid).GetSearchCommand(pCon);

                dtR = new DataTable();

                // The adapter gets the command twice, through its constructor and through
                // SelectCommand; both point to the same pCmd.
                pDa = new PsqlDataAdapter(pCmd);
                pDa.SelectCommand = pCmd;

                pDa.Fill(dtR);

                if (ReservationDataReceived != null)
                {
                    ReservationDataReceived(new ReservationEventArgs(dtR));
                }

                return true;

            }
            catch (PsqlException)
            {
                return false;
            }
        }
        #endregion
        #region GetExistingTables
        /// <summary>
        /// Lists the tables of the table plan with their room and smoker flag. room -1 lists all
        /// rooms, raucher picks the smoker filter, personen above 0 keeps tables with at least that
        /// many seats, and sorted picks the order. A PsqlException gives an empty list.
        /// </summary>
        public List<ResTables> GetExistingTables(long room, string raucher, long personen, string sorted)
        {
            StringBuilder sb = new StringBuilder();
            bool useRoom = false;
            bool useRaucher = false;
            bool usePersonen = false;
            bool bRaucher = false;
            try
            {
                // "A" means all tables, "R" smoker rooms only, "N" non-smoker rooms; any other
                // value filters for non-smoker.
                if (raucher == "A")
                {
                    useRaucher = false;
                }
                else
                {
                    useRaucher = true;
                    if (raucher == "R") bRaucher = true;
                    if (raucher == "N") bRaucher = false;
                }


                List<ResTables> returnObj = new List<ResTables>();

                // Left join: a table whose Raum has no row in katpsqlraum is still selected, with
                // NULL room columns.
                sb.Append("Select katpsqltipl.Tischnummer, katpsqltipl.Personen, katpsqltipl.AlternateTable,katpsqltipl.AlternateTable2, katpsqlraum.Raumnummer, katpsqlraum.Raumbezeichnung, katpsqlraum.Raucher from katpsqltipl left outer join ");
                sb.Append("katpsqlraum on katpsqltipl.Raum = katpsqlraum.Raumnummer ");

                sb.Append("WHERE ");

                // Tables numbered 0 or below are never listed, so they stay out of every method
                // here that checks a table against this list.
                sb.Append("katpsqltipl.Tischnummer > 0 ");
                // Parameters are added in the same order as their placeholders are appended:
                // persons, room, smoker. Changing either order alone mis-binds them.
                if (personen > 0)
                {
                    usePersonen = true;
                    sb.Append("AND katpsqltipl.Personen >= ? ");
                }
                // room -1 stands for all rooms, as the table plan numbers its first room 0.
                if (room >= 0)
                {
                    useRoom = true;
                    sb.Append("AND katpsqlraum.Raumnummer = ? ");
                }
                if (useRaucher)
                {
                    sb.Append("AND katpsqlraum.Raucher = ? ");
                }

                // "P" sorts within a room by seat count; any other value sorts by table number.
                if (sorted == "P")
                {
                    sb.Append("ORDER BY katpsqlraum.Raumnummer, katpsqltipl.Personen");
                }
                else
                {
                    sb.Append("ORDER BY katpsqlraum.Raumnummer, katpsqltipl.Tischnummer");
                }

                PsqlDataReader sqldr = null;

                pCmd = new PsqlCommand(sb.ToString(), pCon);

                if (usePersonen)
                {
                    // Example: personen 4, room 2 and raucher "N" give Personen >= ? AND
                    // Raumnummer = ? AND Raucher = ?, bound with 4, 2 and false in that order.
                    PsqlParameter paraPersonen = new PsqlParameter(":Personen", PsqlDbType.Integer);
                    paraPersonen.Value = personen;
                    pCmd.Parameters.Add(paraPersonen);
                }
                if (useRoom)
                {
                    PsqlParameter paraRoom = new PsqlParameter(":Raumnummer", PsqlDbType.Integer);
                    paraRoom.Value = room;
                    pCmd.Parameters.Add(paraRoom);
                }
                if (useRaucher)
                {
                    PsqlParameter paraRaucher = new PsqlParameter(":Raucher", PsqlDbType.Boolean);
                    paraRaucher.Value = bRaucher;
                    pCmd.Parameters.Add(paraRaucher);
                }

                sqldr = pCmd.ExecuteReader();

                while (sqldr.Read())
                {
                    ResTables tables = new ResTables();

                    // Reading columns by index assumes the select order above; column 5, the room
                    // name, is skipped.
                    tables.Tablenr = sqldr.GetInt64(0);
                    tables.Personen = sqldr.GetInt64(1);
                    tables.AlternativeTischnummer = sqldr.GetInt64(2);
                    tables.AlternativeTischnummer2 = sqldr.GetInt64(3);
                    tables.Roomnr = sqldr.GetInt32(4);
                    tables.Raucher = sqldr.GetBoolean(6);

                    returnObj.Add(tables);
                }
                sqldr.Close();
                return returnObj;
            }
            catch (PsqlException)
            {
                return new List<ResTables>();
            }
        }
        /// <summary>
        /// Reads a single table of the table plan by number. Returns null when no row matches or a
        /// PsqlException occurs; with several rows only the first is used.
        /// </summary>
        public ResTables GetTable(long table)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.Append("Select katpsqltipl.Tischnummer, katpsqltipl.Personen, katpsqltipl.AlternateTable,katpsqltipl.AlternateTable2, katpsqlraum.Raumnummer, katpsqlraum.Raumbezeichnung, katpsqlraum.Raucher from katpsqltipl left outer join ");
                sb.Append("katpsqlraum on katpsqltipl.Raum = katpsqlraum.Raumnummer ");

                sb.Append("WHERE ");

                sb.Append("katpsqltipl.Tischnummer = ? ");
                
                PsqlDataReader sqldr = null;

                pCmd = new PsqlCommand(sb.ToString(), pCon);

                // The single parameter holds the table number, bound as Integer.
                PsqlParameter paraPersonen = new PsqlParameter(":table", PsqlDbType.Integer);
                paraPersonen.Value = table;
                pCmd.Parameters.Add(paraPersonen);
                

                sqldr = pCmd.ExecuteReader();

                if (sqldr.Read())
                {
                    ResTables tables = new ResTables();

                    tables.Tablenr = sqldr.GetInt64(0);
                    tables.Personen = sqldr.GetInt64(1);
                    tables.AlternativeTischnummer = sqldr.GetInt64(2);
                    tables.AlternativeTischnummer2 = sqldr.GetInt64(3);
                    tables.Roomnr = sqldr.GetInt32(4);
                    tables.Raucher = sqldr.GetBoolean(6);

                    sqldr.Close();
                    return tables;
                }
                sqldr.Close();
                return null;
            }
            catch (PsqlException)
            {
                return null;
            }
        }
        /// <summary>
        /// Runs the same query and filters as GetExistingTables, but returns a Hashtable keyed by
        /// the long table number.
        /// </summary>
        public Hashtable GetExistingTablesHashTable(long room, string raucher, long personen, string sorted)
        {
            StringBuilder sb = new StringBuilder();
            bool useRoom = false;
            bool useRaucher = false;
            bool usePersonen = false;
            bool bRaucher = false;
            try
            {
                if (raucher == "A")
                {
                    useRaucher = false;
                }
                else
                {
                    useRaucher = true;
                    if (raucher == "R") bRaucher = true;
                    if (raucher == "N") bRaucher = false;
                }


                Hashtable returnObj = new Hashtable();

                sb.Append("Select katpsqltipl.Tischnummer, katpsqltipl.Personen, katpsqltipl.AlternateTable,katpsqltipl.AlternateTable2, katpsqlraum.Raumnummer, katpsqlraum.Raumbezeichnung, katpsqlraum.Raucher from katpsqltipl left outer join ");
                sb.Append("katpsqlraum on katpsqltipl.Raum = katpsqlraum.Raumnummer ");

                sb.Append("WHERE ");

                sb.Append("katpsqltipl.Tischnummer > 0 ");
                if (personen > 0)
                {
                    usePersonen = true;
                    sb.Append("AND katpsqltipl.Personen >= ? ");
                }
                // Unlike GetExistingTables, which filters for room >= 0, room 0 here means no room
                // filter.
                if (room > 0)
                {
                    useRoom = true;
                    sb.Append("AND katpsqlraum.Raumnummer = ? ");
                }
                if (useRaucher)
                {
                    sb.Append("AND katpsqlraum.Raucher = ? ");
                }

                if (sorted == "P")
                {
                    sb.Append("ORDER BY katpsqlraum.Raumnummer, katpsqltipl.Personen");
                }
                else
                {
                    sb.Append("ORDER BY katpsqlraum.Raumnummer, katpsqltipl.Tischnummer");
                }

                PsqlDataReader sqldr = null;

                pCmd = new PsqlCommand(sb.ToString(), pCon);

                if (usePersonen)
                {
                    PsqlParameter paraPersonen = new PsqlParameter(":Personen", PsqlDbType.Integer);
                    paraPersonen.Value = personen;
                    pCmd.Parameters.Add(paraPersonen);
                }
                if (useRoom)
                {
                    PsqlParameter paraRoom = new PsqlParameter(":Raumnummer", PsqlDbType.Integer);
                    paraRoom.Value = room;
                    pCmd.Parameters.Add(paraRoom);
                }
                if (useRaucher)
                {
                    PsqlParameter paraRaucher = new PsqlParameter(":Raucher", PsqlDbType.Boolean);
                    paraRaucher.Value = bRaucher;
                    pCmd.Parameters.Add(paraRaucher);
                }

                sqldr = pCmd.ExecuteReader();

                while (sqldr.Read())
                {
                    ResTables tables = new ResTables();

                    tables.Tablenr = sqldr.GetInt64(0);
                    tables.Personen = sqldr.GetInt64(1);
                    tables.AlternativeTischnummer = sqldr.GetInt64(2);
                    tables.AlternativeTischnummer2 = sqldr.GetInt64(3);
                    tables.Roomnr = sqldr.GetInt32(4);
                    tables.Raucher = sqldr.GetBoolean(6);

                    // Hashtable.Add throws on a repeated table number, and the PsqlException catch
                    // does not handle it.
                    returnObj.Add(tables.Tablenr, tables);
                }
                sqldr.Close();
                return returnObj;
            }
            catch (PsqlException)
            {
                return new Hashtable();
            }
        }
        #endregion
        #region GetExistingRooms
        /// <summary>
        /// Lists all rooms of the table plan in room-number order; a PsqlException gives an empty
        /// list.
        /// </summary>
        public List<ResRooms> GetExistingRooms()
        {
            try
            {
                List<ResRooms> rooms = new List<ResRooms>();
                string sql = "SELECT Raumnummer, RaumBezeichnung, Raucher FROM katpsqlraum ORDER BY Raumnummer";
                PsqlDataReader sqldr = null;
                pCmd = new PsqlCommand(sql, pCon);
                sqldr = pCmd.ExecuteReader();
                while (sqldr.Read())
                {
                    ResRooms room = new ResRooms();
                    room.RoomNumber = sqldr.GetInt64(0);
                    room.RoomBez = sqldr.GetString(1);
                    room.Raucher = sqldr.GetBoolean(2);
                    rooms.Add(room);
                }
                sqldr.Close();
                return rooms;
            }
            catch (PsqlException)
            {
                return new List<ResRooms>();
            }
        }

        /// <summary>
        /// Holds the same rooms as GetExistingRooms, keyed by the long room number. Add throws on a
        /// repeated number, which the PsqlException catch does not handle.
        /// </summary>
        public Hashtable GetExistingRoomsHash()
        {
            try
            {
                Hashtable rooms = new Hashtable();
                string sql = "SELECT Raumnummer, RaumBezeichnung, Raucher FROM katpsqlraum ORDER BY Raumnummer";
                PsqlDataReader sqldr = null;
                pCmd = new PsqlCommand(sql, pCon);
                sqldr = pCmd.ExecuteReader();
                while (sqldr.Read())
                {
                    ResRooms room = new ResRooms();
                    room.RoomNumber = sqldr.GetInt64(0);
                    room.RoomBez = sqldr.GetString(1);
                    room.Raucher = sqldr.GetBoolean(2);
                    rooms.Add(room.RoomNumber, room);
                }
                sqldr.Close();
                return rooms;
            }
            catch (PsqlException)
            {
                return new Hashtable();
            }
        }
        #endregion
        #region GetExistingReservations
        /// <summary>
        /// Returns the reservations that start on dtDateFrom's date, keyed 1, 2, 3 and so on in
        /// query order, which is by start time. Example: rows at 12:00, 18:00 and 19:00 get the
        /// keys 1, 2 and 3. A Hashtable does not enumerate in key order, so reading the keys from 1
        /// to Count gives the time order.
        /// </summary>
        public Hashtable GetExistingReservations(DateTime dtDateFrom)
        {

            Hashtable returnObj = new Hashtable();
            List<ReservationData> rdata = new List<ReservationData>();
            PsqlDataAdapter pda = null;
            DataTable dt = new DataTable();
            int keyCount = 0;
            try
            {
                // Exact match on the start date only, and reservations with status 'H' are left
                // out.
                string sql = "Select * from karessql where datefrom = ? AND status <> 'H' order by datefrom, timefrom";

                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter p = new PsqlParameter("datefrom", PsqlDbType.Date);
                // Only the date part is bound, so the time of dtDateFrom does not matter.
                p.Value = dtDateFrom.Date;

                pCmd.Parameters.Add(p);
                pCmd.CommandText = sql;

                pda = new PsqlDataAdapter(pCmd);
                pda.Fill(dt);

                ReservationData r;
                foreach (DataRow sqldr in dt.Rows)
                {
                    // Keys are a running count from 1, so every row is added. The Contains check
                    // never rejects one.
                    keyCount++;
                    r = new ReservationData(sqldr);
                    if (!returnObj.Contains(keyCount))
                    {
                        returnObj.Add(keyCount, r);
                        rdata.Add(r);
                    }
                }

                return returnObj;
            }
            catch (PsqlException)
            {
                // A failed Fill throws before any row is added, so this returns an empty
                // Hashtable.
                return returnObj;
            }
        }
        /// <summary>
        /// Runs the same query as the Hashtable overload and returns the rows as a list in time
        /// order; a PsqlException gives an empty list.
        /// </summary>
        public List<ReservationData> GetExistingReservations(DateTime dtDateFrom, List<string> list)
        {

            Hashtable returnObj = new Hashtable();
            List<ReservationData> rdata = new List<ReservationData>();
            PsqlDataAdapter pda = null;
            DataTable dt = new DataTable();
            int keyCount = 0;
            try
            {
                string sql = "Select * from karessql where datefrom = ? AND status <> 'H' order by datefrom, timefrom";

                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter p = new PsqlParameter("datefrom", PsqlDbType.Date);
                p.Value = dtDateFrom.Date;

                pCmd.Parameters.Add(p);
                pCmd.CommandText = sql;

                pda = new PsqlDataAdapter(pCmd);
                pda.Fill(dt);

                ReservationData r;
                foreach (DataRow sqldr in dt.Rows)
                {
                    keyCount++;
                    r = new ReservationData(sqldr);
                    if (!returnObj.Contains(keyCount))
                    {
                        returnObj.Add(keyCount, r);
                        rdata.Add(r);
                    }
                }

                return rdata;
            }
            catch (PsqlException)
            {
                rdata = new List<ReservationData>();
                return rdata;
            }
        }
        /// <summary>
        /// Rows come in date and start-time order. A PsqlException returns the empty list created
        /// above.
        /// </summary>
        public List<ReservationData> GetExistingReservationsWithoutHotel(DateTime dtDateFrom, DateTime dtDateTo)
        {

            List<ReservationData> rdata = new List<ReservationData>();
            PsqlDataAdapter pda = null;
            DataTable dt = new DataTable();
            int keyCount = 0;
            try
            {
                // Only non-hotel-guest reservations that lie fully between the two dates are
                // returned.
                string sql = "Select * from karessql where datefrom >= ? and dateto <= ? and hotelgast = 0 order by datefrom, timefrom";

                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter fromPara = new PsqlParameter("datefrom", PsqlDbType.Date);
                PsqlParameter toPara = new PsqlParameter("dateto", PsqlDbType.Date);
                fromPara.Value = dtDateFrom;
                toPara.Value = dtDateTo;
                pCmd.Parameters.Add(fromPara);
                pCmd.Parameters.Add(toPara);
                pCmd.CommandText = sql;

                pda = new PsqlDataAdapter(pCmd);
                pda.Fill(dt);

                ReservationData r;
                foreach (DataRow sqldr in dt.Rows)
                {
                    keyCount++;
                    r = new ReservationData(sqldr);
                    
                        rdata.Add(r);
                    
                }

                return rdata;
            }
            catch (PsqlException)
            {
                
                return rdata;
            }
        }
        /// <summary>
        /// Builds a ReservationSearch from dtDateFrom and status with the options Kl, KlGl and
        /// Ungleich, and returns its rows keyed 1, 2, 3 and so on in result order. returnObj is
        /// null until the first query has run, so a PsqlException from ExecuteReader returns null,
        /// while one from Fill returns an empty Hashtable.
        /// </summary>
        public Hashtable GetExistingReservationsFromPastTime(DateTime dtDateFrom, string status)
        {
            PsqlDataReader sqldr = null;

            Hashtable returnObj = null;
            int keyCount = 0;
            try
            {
                pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.Kl,
                                dtDateFrom,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                status,
                                RSearchOptions.Ungleich,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.All).GetSearchCommand(pCon);

                // The reader opened here stays open while the adapter runs the same command again,
                // and it is never closed.
                sqldr = pCmd.ExecuteReader();
                returnObj = new Hashtable();
                PsqlDataAdapter pda = new PsqlDataAdapter(pCmd);
                DataTable dt = new DataTable();
                pda.Fill(dt);
                ReservationData r;
                foreach (DataRow sqlreader in dt.Rows)
                {
                    keyCount++;
                    r = new ReservationData(sqlreader);
                    
                    if (!returnObj.Contains(keyCount)) returnObj.Add(keyCount, r);
                } return returnObj;
            }
            catch (PsqlException)
            {
                return returnObj;
            }
        }
        /// <summary>
        /// Returns the same kind of keyed result for the search with GrGl, KlGl and Gl and the
        /// given status. returnObj is created first, so a PsqlException gives an empty Hashtable,
        /// never null.
        /// </summary>
        public Hashtable GetExistingReservations(DateTime dtDateFrom, string status)
        {
           
            PsqlDataReader sqldr = null;

            Hashtable returnObj = null;
            int keyCount = 0;
            try
            {
                returnObj = new Hashtable();
                pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.GrGl,
                                dtDateFrom,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                status,
                                RSearchOptions.Gl,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.All).GetSearchCommand(pCon);


                PsqlDataAdapter pda = new PsqlDataAdapter(pCmd);
                DataTable dt = new DataTable();
                pda.Fill(dt);
                ReservationData r;
                foreach (DataRow sqlreader in dt.Rows)
                {
                    keyCount++;
                    r = new ReservationData(sqlreader);
                    
                    if (!returnObj.Contains(keyCount)) returnObj.Add(keyCount, r);
                }

                return returnObj;
            }
            catch (PsqlException)
            {
                return returnObj;
            }
        }
        #endregion
        #region GetReservationsSearchForName
        /// <summary>
        /// Searches surname and first name for arg anywhere in them, ignoring case through LOWER on
        /// the columns and ToLower on the term. useGrid selects a reduced column set with display
        /// aliases; otherwise all columns are returned. A PsqlException gives an empty table.
        /// </summary>
        public DataTable GetReservationsSearchForNames(string arg, bool useGrid)
        {
            try
            {
                string sql = string.Empty;
                PsqlParameter paraName;
                if (useGrid)
                {
                    sql = "SELECT ID, StatusBez AS Status, DateFrom AS Datum, TimeFrom AS Beginn, TimeTo AS Ende, TableNr AS Tisch, Vorname, Name, Telefon, Personen, Notiz FROM karessql WHERE LOWER(Name) like ? OR LOWER(Vorname) like ?";
                }
                else
                {
                    sql = "SELECT * FROM karessql WHERE LOWER(Name) like ? OR LOWER(Vorname) like ?";
                }
                
                pCmd = new PsqlCommand(sql, pCon);
                paraName = new PsqlParameter(":Name", PsqlDbType.LongVarChar, 52);
                // The term is trimmed, lower-cased and wrapped in %, and searches as a substring
                // in surname or first name alike.
                paraName.Value = "%" + arg.Trim().ToLower() + "%";
                pCmd.Parameters.Add(paraName);
                PsqlParameter paraVorname = new PsqlParameter(":Vorname", PsqlDbType.LongVarChar, 52);
                // Both placeholders get the same value. Example: " Abc " becomes "%abc%".
                paraVorname.Value = "%" + arg.Trim().ToLower() + "%";
                pCmd.Parameters.Add(paraVorname);
                dtR = new DataTable();

                pDa = new PsqlDataAdapter(pCmd);
                pDa.SelectCommand = pCmd;

                pDa.Fill(dtR);

                return dtR;
            }
            catch (PsqlException)
            {
                return new DataTable();
            }

        }
        /// <summary>
        /// Returns all rows that share rdata's gesRaumID, ordered by table number; a PsqlException
        /// gives an empty list.
        /// </summary>
        public List<ReservationData> GetReservationListGesRaumID(ReservationData rdata)
        {
            List<ReservationData> returnObj = new List<ReservationData>();
            try
            {
                string sql = "SELECT * FROM karessql WHERE GesRaumID = ? order by TableNr";
                PsqlDataReader sqldr = null;

                pCmd = new PsqlCommand(sql, pCon);
                pCmd.Parameters.Add(rdata.GetGesRaumIDSqlParameter());
                PsqlDataAdapter pda = new PsqlDataAdapter(pCmd);
                DataTable dt = new DataTable();
                pda.Fill(dt);
                foreach (DataRow r in dt.Rows)
                {
                    returnObj.Add(new ReservationData(r));
                }

                return returnObj;
            }
            catch (PsqlException)
            {
                return new List<ReservationData>();
            }

        }
        public Hashtable GetReservationHashTableGruppeID(ReservationData rdata)
        {
            Hashtable returnObj = new Hashtable();
            try
            {
                string sql = "SELECT * FROM karessql WHERE GesRaumID = ? order by TableNr";
                PsqlDataReader sqldr = null;

                pCmd = new PsqlCommand(sql, pCon);
                // The GesRaumID placeholder is bound with the group ID parameter. Add throws if
                // two rows share a table number.
                pCmd.Parameters.Add(rdata.GetGruppeIDSqlParameter());
                
                System.Data.DataTable dt = new DataTable();
                PsqlDataAdapter pda = new PsqlDataAdapter(pCmd);
                pda.Fill(dt);
                ReservationData rData;
                foreach (DataRow r in dt.Rows)
                {
                    rData = new ReservationData(r);
                    returnObj.Add(rData.Table, rData);
                }
                
                return returnObj;
            }
            catch (PsqlException)
            {
                return new Hashtable();
            }

        }
        /// <summary>
        /// A PsqlException returns the null set above, the same as when no row matches, so callers
        /// cannot tell the two cases apart.
        /// </summary>
        public ReservationData GetReservationFromID(ReservationData rdata)
        {
            PsqlDataReader sqldr = null;
            ReservationData returnObj = null;
            DataTable dt = new DataTable();
            try
            {
                // For several rows with the same ID only the last one is returned; none gives
                // null.
                string sql = "SELECT * FROM karessql WHERE ID = ? order by TableNr";
                pCmd = new PsqlCommand(sql, pCon);
                pCmd.Parameters.Add(rdata.GetIDSqlParameter());
                PsqlDataAdapter pda = new PsqlDataAdapter(pCmd);
                pda.Fill(dt);

                foreach (DataRow r in dt.Rows)
                {
                    returnObj = new ReservationData(r);
                }

                return returnObj;
            }
            catch (PsqlException)
            {
                return returnObj;
            }

        }
        #endregion
        /// <summary>
        /// Loads the reservations of dtDateFrom into dtR, using that date for both bounds. useGrid
        /// chooses the Grid column set, otherwise all columns are loaded. A PsqlException gives a
        /// new empty table.
        /// </summary>
        public DataTable GetExistingReservations(DateTime dtDateFrom, bool useGrid)
        {

            PsqlDataReader sqldr = null;

            try
            {
                if (useGrid)
                    pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.GrGl,
                                dtDateFrom,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.Grid).GetSearchCommand(pCon);
                else
                    pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.GrGl,
                                dtDateFrom,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.All).GetSearchCommand(pCon);
                dtR = new DataTable("karessql");
                pDa = new PsqlDataAdapter(pCmd);
                pDa.SelectCommand = pCmd;

                pDa.Fill(dtR);

                return dtR;

            }
            catch (PsqlException)
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// Works like the overload above, but the non-grid search uses RSearchSqlCommand.AllActive
        /// instead of All.
        /// </summary>
        public DataTable GetExistingReservations(DateTime dtDateFrom, bool useGrid, bool TableplanUsed)
        {

            PsqlDataReader sqldr = null;

            try
            {
                if (useGrid)
                    pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.GrGl,
                                dtDateFrom,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.Grid).GetSearchCommand(pCon);
                else
                    pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.GrGl,
                                dtDateFrom,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.AllActive).GetSearchCommand(pCon);
                dtR = new DataTable("karessql");
                pDa = new PsqlDataAdapter(pCmd);
                pDa.SelectCommand = pCmd;

                pDa.Fill(dtR);

                return dtR;

            }
            catch (PsqlException)
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// Works like the single-date overload, with dtDateFrom as the lower bound and dtDateTo as
        /// the upper bound.
        /// </summary>
        public DataTable GetExistingReservations(DateTime dtDateFrom, DateTime dtDateTo, bool useGrid)
        {

            PsqlDataReader sqldr = null;

            try
            {
                if (useGrid)
                    pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.GrGl,
                                dtDateTo,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.Grid).GetSearchCommand(pCon);
                else
                    pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.GrGl,
                                dtDateTo,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.All).GetSearchCommand(pCon);
                dtR = new DataTable("karessql");
                pDa = new PsqlDataAdapter(pCmd);
                pDa.SelectCommand = pCmd;

                pDa.Fill(dtR);

                return dtR;

            }
            catch (PsqlException)
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// Works like the range overload; ausgabe is passed on to ReservationSearch only when
        /// useGrid is false.
        /// </summary>
        public DataTable GetExistingReservations(DateTime dtDateFrom, DateTime dtDateTo, bool useGrid, bool ausgabe)
        {

            PsqlDataReader sqldr = null;
            
            try
            {
                if (useGrid)
                    pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.GrGl,
                                dtDateTo,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.Grid).GetSearchCommand(pCon);
                else
                    pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.GrGl,
                                dtDateTo,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.All,ausgabe).GetSearchCommand(pCon);
                dtR = new DataTable("karessql");
                pDa = new PsqlDataAdapter(pCmd);
                pDa.SelectCommand = pCmd;

                pDa.Fill(dtR);

                return dtR;

            }
            catch (PsqlException)
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// Passes all filters (date range, group flag, free text, table, state and grid) to one
        /// ReservationSearch. The command type is fixed to All, and useGrid goes into the search
        /// rather than choosing the command.
        /// </summary>
        public DataTable GetExistingReservations(DateTime dtDateFrom, DateTime dtDateTo, RSearchReservationState state, string text, bool useGrid, bool groupreservation, long table)
        {

            PsqlDataReader sqldr = null;

            try
            {
                pCmd = new ReservationSearch(dtDateFrom,
                    dtDateTo,
                    groupreservation,
                    text,
                    table,
                    RSearchSqlCommand.All,
                    state,useGrid).GetSearchCommand(pCon);
                dtR = new DataTable("karessql");
                pDa = new PsqlDataAdapter(pCmd);
                pDa.SelectCommand = pCmd;

                pDa.Fill(dtR);

                return dtR;

            }
            catch (PsqlException)
            {
                return new DataTable();
            }
        }
        #region ShowReservierungDetails
        /// <summary>
        /// Opens the detail dialog for table at resTime as a modal form. Any exception, including
        /// one from the dialog itself, is shown in a message box.
        /// </summary>
        public void ShowReservierungDetails(DateTime resTime, long table, bool zimmer)
        {
            try
            {
                ResTables ta = GetTable(table);


                // The detail form opens with a two-hour slot from resTime.
                Reservierung.frmDetails frmDet = new frmDetails(resTime, resTime, resTime.AddHours(2), table, false, this, zimmer);
                frmDet.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Aufruf Reservierung! " + ex.Message);
            }
        }
        /// <summary>
        /// Shows a frmResInfo that lists the active reservations of the table on dtDateFrom.
        /// Returns false for a table number that does not parse, is 0, has no rows or hits a
        /// PsqlException, and true after the dialog has closed.
        /// </summary>
        public bool GetResFromTableNr(DateTime dtDateFrom, string tablenr)
        {
            PsqlDataReader sqldr = null;
            frmResInfo frmRi;
            long tbnr = 0;
            // A table number that is not numeric, or is 0, is rejected before any query.
            if (!long.TryParse(tablenr, out tbnr))
            {
                return false;
            }
            else if (tbnr == 0)
                return false;

            try
            {
                pCmd = new ReservationSearch(dtDateFrom,
                                RSearchOptions.Gl,
                                dtDateFrom,
                                RSearchOptions.KlGl,
                                RSearchAndOrNone.AND,
                                tbnr,
                                RSearchOptions.Gl,
                                RSearchAndOrNone.AND,
                                RSearchSqlCommand.AllActive).GetSearchCommand(pCon);


                // The search runs as a reader so that HasRows can decide whether the dialog is
                // opened at all.
                sqldr = pCmd.ExecuteReader();


               
                // The dialog is built only when rows exist, so frmRi is always assigned before
                // use.
                if (sqldr.HasRows)
                {
                    frmRi = new frmResInfo(tbnr, dtDateFrom, this);
                }
                else return false;

                while (sqldr.Read())
                {
                    // Each row is read into a ReservationData straight from the open reader and
                    // handed to the dialog.
                    frmRi.SetText(new ReservationData(sqldr));
                }

                // The reader stays open while the modal dialog is shown and is closed only after
                // it returns.
                frmRi.ShowDialog();

                sqldr.Close();


                return true;
            }
            catch (PsqlException)
            {
                if (sqldr != null)
                {
                    if (!sqldr.IsClosed) sqldr.Close();
                }
                
                return false;
            }
        }
        #endregion
        

        #region CheckReservationDataReader
        /// <summary>
        /// Returns true when table has a reservation on Date whose time span overlaps uhrv to uhrb.
        /// A PsqlException returns false, the same as no clash.
        /// </summary>
        public bool CheckReservationDataReader(DateTime Date, DateTime uhrv, DateTime uhrb, long table, string guid)
        {
            PsqlDataReader sqldr = null;

            bool buid = false;
            // A non-empty guid leaves out the reservation with that ID, so a reservation can be
            // checked against the others on its table without clashing with itself.
            if (!string.IsNullOrEmpty(guid)) buid = true;


            bool checkres = false;

            try
            {
                string sql = string.Empty;

                // The time clause uses the same touching-ends rule as
                // GetReservationDataReaderDateFromDateToZi. Rows with status 'H' are ignored here,
                // so they never block a table in this check.
                sql = "SELECT * FROM karessql WHERE TableNr = ? AND DateFrom = ? AND NOT ((? < TimeFrom AND ? <= TimeFrom) OR (? >= TimeTo AND ? > TimeTo)) AND status <> 'H'";

                // With a guid the ID placeholder sits second, and the parameters below are added
                // in that same position; moving the placeholder breaks the binding.
                if(buid)
                    sql = "SELECT * FROM karessql WHERE TableNr = ? AND ID <> ? AND DateFrom = ? AND NOT ((? < TimeFrom AND ? <= TimeFrom) OR (? >= TimeTo AND ? > TimeTo)) AND status <> 'H'";
                
                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter paraTable = new PsqlParameter(":TableNr", PsqlDbType.Integer);
                paraTable.Value = table;
                pCmd.Parameters.Add(paraTable);
                // The ID parameter is added only when buid is true, so the parameter count always
                // matches the placeholders of the chosen statement.
                if (buid)
                {
                    paraTable = new PsqlParameter(":ID", PsqlDbType.LongVarChar, 50);
                    paraTable.Value = guid;
                    pCmd.Parameters.Add(paraTable);
                }
                paraTable = new PsqlParameter(":DateFrom", PsqlDbType.Date);
                // Only the date part is compared with DateFrom; uhrv and uhrb keep their times for
                // the span test.
                paraTable.Value = Date.Date;
                pCmd.Parameters.Add(paraTable);

                paraTable = new PsqlParameter(":TimeFrom", PsqlDbType.TimeStamp);
                paraTable.Value = uhrv;
                pCmd.Parameters.Add(paraTable);

                paraTable = new PsqlParameter(":TimeFrom", PsqlDbType.TimeStamp);
                paraTable.Value = uhrb;
                pCmd.Parameters.Add(paraTable);

                paraTable = new PsqlParameter(":TimeTo", PsqlDbType.TimeStamp);
                paraTable.Value = uhrv;
                pCmd.Parameters.Add(paraTable);

                paraTable = new PsqlParameter(":TimeTo", PsqlDbType.TimeStamp);
                paraTable.Value = uhrb;
                pCmd.Parameters.Add(paraTable);



                // Worked example with a stored 12:00-14:00: 11:00-12:00 passes the first test and
                // 14:00-15:00 the second, so neither clashes, while 13:00-15:00 fails both tests
                // and is reported.
                sqldr = pCmd.ExecuteReader();


                // Any row found means a clash. The ReservationData built from it only reads the
                // row.
                while (sqldr.Read())
                {
                    ReservationData r = new ReservationData(sqldr);
                    
                        checkres = true;
                }

                sqldr.Close();
                return checkres;
            }
            catch (PsqlException)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the reservations with status 'A' or 'H' on table for the date of date, filtered
        /// by the time comparison below. An empty list means no match, and null means a
        /// PsqlException.
        /// </summary>
        public List<ReservationData> GetReservationDataReaderDateFromDateToZi(DateTime date, DateTime dateTo, long table)
        {
            List<ReservationData> r = new List<ReservationData>();

            try
            {
                string sql = string.Empty;


                // The overlap test treats two ranges as clashing unless the new one lies wholly
                // before TimeFrom or wholly after TimeTo. Touching ends do not clash, so
                // 11:00-12:00 and 12:00-13:00 are both allowed on one table.
                sql = "SELECT * FROM karessql WHERE TableNr = ? AND DateFrom >= ? AND DateFrom <= ? AND (status = 'A' or status = 'H')  AND NOT ((? < TimeFrom AND ? <= TimeFrom) OR (? >= TimeTo AND ? > TimeTo)) ";


                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter paraTable = new PsqlParameter(":TableNr", PsqlDbType.Integer);
                paraTable.Value = table;
                pCmd.Parameters.Add(paraTable);



                // Both date bounds take date.Date, so only reservations starting on that one day
                // match; dateTo is used for the time bounds only.
                paraTable = new PsqlParameter(":DateFrom", PsqlDbType.Date);
                paraTable.Value = date.Date;
                pCmd.Parameters.Add(paraTable);

                paraTable = new PsqlParameter(":DateTo", PsqlDbType.Date);
                paraTable.Value = date.Date;
                pCmd.Parameters.Add(paraTable);

                // Parameters bind by position, so these four must follow the order of the four ?
                // in the NOT clause: from, from, to, to.
                paraTable = new PsqlParameter(":TimeFrom", PsqlDbType.TimeStamp);
                // With this binding the NOT clause reduces to date >= TimeFrom and dateTo <=
                // TimeTo, so a row is returned when the requested span lies inside its stored
                // span. Example: a stored 11:00-20:00 is found for 18:00-19:00 but not for
                // 10:00-12:00.
                paraTable.Value = date;
                pCmd.Parameters.Add(paraTable);

                paraTable = new PsqlParameter(":TimeFrom", PsqlDbType.TimeStamp);
                paraTable.Value = date;
                pCmd.Parameters.Add(paraTable);

                paraTable = new PsqlParameter(":TimeTo", PsqlDbType.TimeStamp);
                paraTable.Value = dateTo;
                pCmd.Parameters.Add(paraTable);

                paraTable = new PsqlParameter(":TimeTo", PsqlDbType.TimeStamp);
                paraTable.Value = dateTo;
                pCmd.Parameters.Add(paraTable);


                
                    DataTable dt = new DataTable();
                    PsqlDataAdapter pda = new PsqlDataAdapter(pCmd);
                    pda.Fill(dt);
                    foreach (DataRow sqldr in dt.Rows)
                    {
                        if (r == null)
                            r = new List<ReservationData>();
                        r.Add(new ReservationData(sqldr));
                    }

                return r;
            }
            catch (PsqlException)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns null on a PsqlException and an empty list when nothing matches.
        /// </summary>
        public List<ReservationData> GetReservationDataReaderDateFromDateToZi(clsZimmer zi, long table)
        {
            List<ReservationData> r = new List<ReservationData>();

            try
            {
                string sql = string.Empty;


                // Unlike the timed overload, this takes the whole stay from arrival to departure
                // date, with status 'A' or 'H'.
                sql = "SELECT * FROM karessql WHERE TableNr = ? AND DateFrom >= ? AND DateFrom <= ? AND (status = 'A' or status = 'H') ";


                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter paraTable = new PsqlParameter(":TableNr", PsqlDbType.Integer);
                paraTable.Value = table;
                pCmd.Parameters.Add(paraTable);



                paraTable = new PsqlParameter(":DateFrom", PsqlDbType.Date);
                paraTable.Value = zi.AnreiseDatum;
                pCmd.Parameters.Add(paraTable);

                paraTable = new PsqlParameter(":DateTo", PsqlDbType.Date);
                paraTable.Value = zi.AbreiseDatum;
                pCmd.Parameters.Add(paraTable);

               

                DataTable dt = new DataTable();
                PsqlDataAdapter pda = new PsqlDataAdapter(pCmd);
                pda.Fill(dt);
                foreach (DataRow sqldr in dt.Rows)
                {
                    if (r == null)
                        r = new List<ReservationData>();
                    r.Add(new ReservationData(sqldr));
                }

                return r;
            }
            catch (PsqlException)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns every reservation on table that starts between the two dates, both inclusive and
        /// with their times cut off, whatever its status. For a stay from the 1st to the 4th these
        /// are all rows dated the 1st to the 4th. A PsqlException gives null.
        /// </summary>
        public List<ReservationData> GetReservationDataReaderDateFromDateTo(DateTime Date, DateTime dateto, long table)
        {
            List<ReservationData> r = new List<ReservationData>();

            try
            {
                string sql = string.Empty;


                sql = "SELECT * FROM karessql WHERE TableNr = ? AND DateFrom >= ? AND DateFrom <= ?";


                pCmd = new PsqlCommand(sql, pCon);

                DataTable dt = new DataTable();

                PsqlParameter paraTable = new PsqlParameter(":TableNr", PsqlDbType.Integer);
                paraTable.Value = table;
                pCmd.Parameters.Add(paraTable);



                paraTable = new PsqlParameter(":DateFrom", PsqlDbType.Date);
                paraTable.Value = Date.Date;
                pCmd.Parameters.Add(paraTable);

                paraTable = new PsqlParameter(":DateTo", PsqlDbType.Date);
                paraTable.Value = dateto.Date;
                pCmd.Parameters.Add(paraTable);

                
                PsqlDataAdapter pda = new PsqlDataAdapter(pCmd);
                pda.Fill(dt);
                foreach (DataRow sqldr in dt.Rows)
                {
                    if (r == null)
                        r = new List<ReservationData>();
                    r.Add(new ReservationData(sqldr));
                }

                return r;
            }
            catch (PsqlException)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns null on a PsqlException and an empty list when no row matches. ganr is trimmed
        /// first, so leading or trailing spaces do not matter.
        /// </summary>
        public List<ReservationData> GetReservationDataReaderDateFromDateTo(long table, string ganr)
        {
            List<ReservationData> r = new List<ReservationData>();

            try
            {
                string sql = string.Empty;


                // Substring match on the guest list, so "10" also finds reservations for guest
                // "101".
                sql = "SELECT * FROM karessql WHERE TableNr = ? and hotelganr like ?";


                pCmd = new PsqlCommand(sql, pCon);

                DataTable dt = new DataTable();

                PsqlParameter paraTable = new PsqlParameter(":TableNr", PsqlDbType.Integer);
                paraTable.Value = table;
                pCmd.Parameters.Add(paraTable);

                PsqlParameter paraGanr = new PsqlParameter(":hotelganr", PsqlDbType.LongVarChar, 200);
                paraGanr.Value = "%" + ganr.Trim() + "%";
                pCmd.Parameters.Add(paraGanr);

                

                PsqlDataAdapter pda = new PsqlDataAdapter(pCmd);
                pda.Fill(dt);
                foreach (DataRow sqldr in dt.Rows)
                {
                    if (r == null)
                        r = new List<ReservationData>();
                    r.Add(new ReservationData(sqldr));
                }
                return r;
            }
            catch (PsqlException)
            {
                return null;
            }
        }
        #endregion
        /// <summary>
        /// gibt die Tischnummer eines offenen Tisches im Bereich der Tischnummer zurück (0, wenn keiner offen ist)
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public decimal CheckIfTableIsOpen(long table)
        {
            // The range runs from the table number to that number + 0.99, so sub-tables like
            // 12.01-12.99 count as occupied table 12. Example: table 12 searches 12 to 12.99.
            decimal dTable = Convert.ToDecimal(table);
            double dTo = 0;
            if (clsVariablen.schweiz)
            {
                dTo = (double)(double)dTable + 0.99;
            }
            else
            {
                dTo = (double)(double)dTable + 0.99;
            }
            decimal dTableTo = Convert.ToDecimal(dTo);

            decimal count = 0;
            // Open bills exclude those with ketisqlke '10' or '98' and exercise bills
            // (ketisqluebung = 0). The value returned is the table number of the last row read, or
            // 0 when none is open.
            string sql = "SELECT ketisqltinr, ketisqlsutisch FROM kaketisql WHERE ketisqlke <> '10' and ketisqlke <> '98' AND ketisqluebung = 0 AND ketisqltinr >= ? AND ketisqltinr <= ?";

            try
            {
                PsqlDataReader sqldr = null;
                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter paraTischF = new PsqlParameter(":Tischnummer", PsqlDbType.Numeric);
                paraTischF.Value = dTable;

                PsqlParameter paraTischT = new PsqlParameter(":Tischnummer", PsqlDbType.Numeric);
                paraTischT.Value = dTableTo;

                pCmd.Parameters.Add(paraTischF);
                pCmd.Parameters.Add(paraTischT);

                sqldr = pCmd.ExecuteReader();
                // Only the last matching row's table number is kept, so with several open
                // sub-tables the result depends on row order.
                while (sqldr.Read())
                {
                    // Example: open rows for 12 and 12.03 give 12 or 12.03, whichever comes last.
                    // No open row leaves 0, which UpdateReservationUmbuchen reads as free.
                    count = sqldr.GetDecimal(0);
                }
                sqldr.Close();

                return count;
            }
            catch (PsqlException)
            {
                // A PsqlException returns the current count, 0 unless rows were already read, so a
                // failed check usually reads as no open bill.
                return count;
            }
        }
        /// <summary>
        /// Returns all rows of kagasql. The command and the adapter are built outside the try, so
        /// only a PsqlException from Fill is turned into an empty table.
        /// </summary>
        public DataTable GetKarteiKunden()
        {
            string sql = "Select * from kagasql";

            pCmd = new PsqlCommand(sql, pCon);
            PsqlDataAdapter da = new PsqlDataAdapter(pCmd);
            DataTable dt = new DataTable();
            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (PsqlException)
            {
                return new DataTable();
            }
        }
        public clsKundendaten GetKundenDaten(string gakurz)
        {
            clsKundendaten _k = new clsKundendaten();

            string sql = "Select gasqlanrede, gasqltitel, gasqlvorname, gasqlnachname, gasqltel, gasqlemail, gasqlbem FROM kagasql WHERE gasqlkurz = ?";
            // This statement replaces the one above; salutation and title come as letterhead texts
            // from the lookup tables.
            sql = "SELECT kagasqlanreden.briefkopf, kagasqltitel.briefkopf, gasqlvorname, gasqlnachname, gasqltel, gasqlemail, gasqlbem FROM kagasql left outer join kagasqlanreden on kagasqlanreden.anredeID = kagasql.gasqlanrede left outer join kagasqltitel on kagasqltitel.titelID = kagasql.gasqltitel WHERE gasqlkurz = ?";
            pCmd = new PsqlCommand(sql, pCon);
            PsqlDataAdapter da = new PsqlDataAdapter(pCmd);
            PsqlParameter para1 = new PsqlParameter("gasqlkurz", PsqlDbType.VarChar, 8);
            para1.Value = gakurz;
            pCmd.Parameters.Add(para1);
            try
            {

                // The using block disposes the reader even when reading a row throws.
                using (PsqlDataReader pdr = pCmd.ExecuteReader())
                {
                    // If no customer matches, an empty clsKundendaten is returned with GaKurz
                    // unset. GetString throws on a NULL column, for example when a join finds no
                    // salutation.
                    while (pdr.Read())
                    {
                        _k.GaAnrede = pdr.GetString(0);
                        _k.GaTitel = pdr.GetString(1);
                        _k.GaVorname = pdr.GetString(2);
                        _k.GaNachname = pdr.GetString(3);
                        _k.GaTelefon = pdr.GetString(4);
                        _k.GaEmail = pdr.GetString(5);
                        _k.GaBemerkung = pdr.GetString(6);
                        // With several matching rows, the fields of the last row are kept.
                        _k.GaKurz = gakurz;
                    }

                    pdr.Close();
                }

                return _k;
            }
            catch (PsqlException)
            {
                // A PsqlException returns a new empty clsKundendaten rather than the partly filled
                // one.
                return new clsKundendaten();
            }
        }
        public bool CheckReservationIfLate(DateTime datum)
        {
            bool returnObj = false;

            return returnObj;
        }
        #region UpdateTischplanToResTi

        #region UpdateTischplanDatenToRestable
        public bool UpdateTischplanDatenToResti()
        {
            try
            {
                string sql;
                // Table numbers are taken from the description column, and every seat count is
                // reset to 1. A description that is not numeric makes the CAST fail and returns
                // false, possibly after part of the update ran.
                sql = "Update katpsqltipl Set tischnummer = CAST(Bezeichnung as BIGINT)";

                pCmd = new PsqlCommand(sql, pCon);
                int x = pCmd.ExecuteNonQuery();
                // Runs as a separate statement after the first one, so a failure here returns
                // false with the table numbers already rewritten.
                sql = "UPDATE katpsqltipl SET Personen = 1";

                pCmd = new PsqlCommand(sql, pCon);
                x = pCmd.ExecuteNonQuery();
                return true;
            }
            catch (PsqlException)
            {
                return false;
            }
        }
        #endregion
        #region UpdateTischplanPersonen
        /// <summary>
        /// Sets the seat count and both alternative tables of one table. The parameter order
        /// follows the SET list and ends with the table number for the WHERE clause. A
        /// PsqlException is swallowed, so the caller gets no result to check.
        /// </summary>
        public void UpdateTischplanPersonen(long tischnummer, long personen, long alternTable, long alternTable2)
        {
            try
            {
                string sql = "Update katpsqltipl Set Personen = ? , AlternateTable = ?, AlternateTable2 = ? WHERE Tischnummer = ?";

                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter paraPersonen = new PsqlParameter(":Personen", PsqlDbType.Integer);
                paraPersonen.Value = personen;

                PsqlParameter paraTable = new PsqlParameter(":alternTable", PsqlDbType.Integer);
                paraTable.Value = alternTable;

                PsqlParameter paraTable2 = new PsqlParameter(":alternTable2", PsqlDbType.Integer);
                paraTable2.Value = alternTable2;

                PsqlParameter paraNumber = new PsqlParameter(":Tischnummer", PsqlDbType.Integer);
                paraNumber.Value = tischnummer;

                pCmd.Parameters.Add(paraPersonen);
                pCmd.Parameters.Add(paraTable);
                pCmd.Parameters.Add(paraTable2);
                pCmd.Parameters.Add(paraNumber);


                pCmd.ExecuteNonQuery();

            }
            catch (PsqlException)
            {

            }
        }
        #endregion
        #region UpdateTischplanAlternatTableToNull
        public void UpdateTischplanAlternatTableToNull()
        {
            try
            {
                // Clears both alternative-table links on every table.
                string sql = "Update katpsqltipl Set AlternateTable = 0, AlternateTable2 = 0";

                pCmd = new PsqlCommand(sql, pCon);

                pCmd.ExecuteNonQuery();

            }
            catch (PsqlException)
            {

            }
        }
        /// <summary>
        /// Sets the smoker flag of one room, which GetExistingTables filters on when raucher is not
        /// "A". The room number is bound as Decimal, and a PsqlException is swallowed.
        /// </summary>
        public void UpdateRaumRaucher(int room, bool raucher)
        {
            try
            {
                string sql = "Update katpsqlraum Set Raucher = ? WHERE RaumNummer = ?";

                pCmd = new PsqlCommand(sql, pCon);
                PsqlParameter paraRaucher = new PsqlParameter(":Raucher", PsqlDbType.Boolean);
                paraRaucher.Value = raucher;
                PsqlParameter paraRoom = new PsqlParameter(":Raumnummer", PsqlDbType.Decimal);
                paraRoom.Value = room;

                pCmd.Parameters.Add(paraRaucher);
                pCmd.Parameters.Add(paraRoom);


                pCmd.ExecuteNonQuery();

            }
            catch (PsqlException)
            {

            }
        }
        #endregion
        #endregion
        #region InsertZiNotiz
        /// <summary>
        /// Inserts a note row whose ID is the guest number of zimmer. Returns true once the
        /// statement ran and false on a PsqlException, for example when the database rejects the
        /// insert.
        /// </summary>
        public bool InsertZiNotiz(Reservierung.Classes.clsZimmer zimmer, string notiz)
        {
            try
            {
                string sqlt = "INSERT INTO kareszinotiz (ID, notiz) VALUES (?, ?)";
                
                pCmd = new PsqlCommand(sqlt, pCon);
                
                PsqlParameter p1Para = new PsqlParameter(":GastID", PsqlDbType.LongVarChar, 20);
                p1Para.Value = zimmer.Gastnummer;
                PsqlParameter p2Para = new PsqlParameter(":Notiz", PsqlDbType.LongVarChar, 250);
                p2Para.Value = notiz;
                pCmd.Parameters.Add(p1Para);
                pCmd.Parameters.Add(p2Para);
                

                int count = pCmd.ExecuteNonQuery();
                

                return true;
            }
            catch (PsqlException)
            {
                return false;
            }
        }
        #endregion

        public void CloseDatabaseObjects()
        {
        }
    }
}
