/*
 * Reads and changes the till's Btrieve files through BtLib record cursors, and hands the results
 * out as DataTables, formatted strings or settings objects. One OpenDatenbank overload must run
 * first. The parameterless one opens every file named in a DDF folder. The others take open
 * records from a clsSqlHandler, and the KAFAX, KAFALW and KAFANR readers and the marketing exports
 * depend on that handler. Most readers set a key, walk forward with GetNextNe until a non-zero
 * status, and filter in code. The table-plan, label, room and rooms readers cache results against
 * file write times, and the exports clear marketing flags under kalock locks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using DorraVo;
using BtLib;
using kalock;
using System.IO;
using System.Threading;
namespace BtrvAccessIxvaza
{
    /// <summary>
    /// Reads and writes the till's Btrieve files through BtLib record cursors. Every public method
    /// moves the cursor of the record it uses, so calls on one instance must not overlap across
    /// threads. Many readers return shared member DataTables that the next call clears or replaces.
    /// </summary>
    public class BtrvAccessIxvaza
    {
        /// <summary>
        /// Set only by the handler-based OpenDatenbank overloads. The KAFAX, KAFALW and KAFANR
        /// readers reach its help.BtrvRec records directly, so they need one of those overloads to
        /// have run first.
        /// </summary>
        private clsSqlHandler _sqlhandler = null;
        /// <summary>
        /// Guest cursor for the private key lookups GetGaesteGL, GetGaesteGRGL,
        /// GetGaesteKartennummer and UpdateGaesteExportMarketing. After the file-based open it is a
        /// separate cursor from m_kaga, so these lookups leave the list readers' position alone.
        /// </summary>
        private BtLib.Record m_kagasql;
        /// <summary>
        /// Table-plan cursor moved by GetTischplanDaten and DeleteTischplanDaten. The general
        /// reader and the id and tag checks work on m_ixvazaAllg instead.
        /// </summary>
        private BtLib.Record m_ixvaza;
        private BtLib.Record m_ixvazaAllg;
        /// <summary>
        /// Room cursor for GetTischplanRaum, read on index 0 with the key field raumindex.
        /// </summary>
        private BtLib.Record m_tiraum;
        /// <summary>
        /// Label cursor used by GetTischplanLabel and DeleteTischplanLabel.
        /// </summary>
        private BtLib.Record m_tilabel;
        private BtLib.Record m_tibitmap;
        /// <summary>
        /// Cursor read by GetTischplanTiZu. Its rows carry id, tischnummer, zusammengelegt and
        /// raum.
        /// </summary>
        private BtLib.Record m_tizu;
        /// <summary>
        /// Display cursor keyed by operator (ketisqlke) and number (ketisqltinr). GetTischplanTiKe,
        /// CheckTiKeNameTablenr and CheckTischplanKeTiRetr share it, so each of them repositions it
        /// before reading.
        /// </summary>
        private BtLib.Record m_tike;
        /// <summary>
        /// Rooms cursor keyed by zizinr. GetTischplanKazi and GetTischplanKaziSearchRoom both move
        /// it.
        /// </summary>
        private BtLib.Record m_kazi;
        /// <summary>
        /// Guest cursor for the guest list readers, GetKaga and GetKagaKurzBezAvailable. The last
        /// one switches it between index 0 and index 1, so the index number left behind depends on
        /// the last call.
        /// </summary>
        private BtLib.Record m_kaga;
        private BtLib.Record m_zizu;
        /// <summary>
        /// Customer card cursor keyed by cdnr. GetKacd and the marketing export GetKacdxbonus read
        /// it.
        /// </summary>
        private BtLib.Record m_kacd;
        /// <summary>
        /// Log header cursor keyed by prdatum and prsort. The receipt readers walk it backwards or
        /// forwards within one till date.
        /// </summary>
        private BtLib.Record m_kapr;
        /// <summary>
        /// Receipt line cursor, read per log header with prboguid set from the header's prguid.
        /// </summary>
        private BtLib.Record m_kaprbo;
        /// <summary>
        /// Payment cursor, read by przlguid for invoice entries in AddProtokollRow.
        /// </summary>
        private BtLib.Record m_kaprzl;
        /// <summary>
        /// Operator cursor keyed by bdsqlkurz. AddProtokollRow also reads it by key to fetch
        /// operator names, so a log walk moves it.
        /// </summary>
        private BtLib.Record m_kabd;
        /// <summary>
        /// Second operator cursor, used only by TestGetBediener2.
        /// </summary>
        private BtLib.Record m_kabd2;
        private BtLib.Record m_kafa;
        /// <summary>
        /// Workstation settings cursor keyed by fapwsnr.
        /// </summary>
        private BtLib.Record m_kafap;
        /// <summary>
        /// Article cursor keyed by arnr, read by the article export and by GetKaarBonsort.
        /// </summary>
        private BtLib.Record m_kaar;
        /// <summary>
        /// Article price cursor keyed by article number, price level and branch number.
        /// </summary>
        private BtLib.Record m_kaarpr;
        private BtLib.Record m_kaarx;
        private BtLib.Record m_kafast;
        /// <summary>
        /// Product group cursor keyed by wgnr, read and updated by GetKawg.
        /// </summary>
        private BtLib.Record m_kawg;
        /// <summary>
        /// Invoice header cursor keyed by rzdatum and rzrenr.
        /// </summary>
        private BtLib.Record m_karz;
        /// <summary>
        /// Invoice position cursor keyed by rpdatum and rprenr.
        /// </summary>
        private BtLib.Record m_karp;
        /// <summary>
        /// Cursor on the single FALW record that holds the drive paths.
        /// </summary>
        private BtLib.Record m_kafalw;
        /// <summary>
        /// Salutation and title lookups keyed by anredeid and titelid. Both files are read for
        /// their briefkopf and briefanrede fields.
        /// </summary>
        private BtLib.Record m_kagaanreden;
        private BtLib.Record m_kagatitel;
        private BtLib.Record m_kalockLi;
        private BtLib.Record m_kalockAr;
        private BtLib.Record m_kalock;
        private BtLib.Record m_kafax;

        /// <summary>
        /// Holds the table that GetTischplanDaten is filling, so its catch blocks can return
        /// whatever was built before an error.
        /// </summary>
        private DataTable dt_ixvaza;
        /// <summary>
        /// Single cached table of GetTischplanDatenAllg, refilled in place when the plan file
        /// changes.
        /// </summary>
        private DataTable dt_ixvazaAllg;
        /// <summary>
        /// Single cached room table, refilled in place when the room file's write time changes.
        /// </summary>
        private DataTable dt_tiraum;
        /// <summary>
        /// Last label table built. It is cached per room in hashBtrvTablesLabel unless withoutSel
        /// was used.
        /// </summary>
        private DataTable dt_tilabel;
        private DataTable dt_tibitmap;
        private DataTable dt_tizu;
        private DataTable dt_tike;
        /// <summary>
        /// Cached rooms list of GetTischplanKazi. Its error path also serves as the fallback result
        /// of GetTischplanKaziSearchRoom.
        /// </summary>
        private DataTable dt_kazi;
        /// <summary>
        /// Separate table for single-room searches, so the cached list in dt_kazi keeps its rows.
        /// </summary>
        private DataTable dt_kazi2;
        /// <summary>
        /// Guest table shared by both GetTischplanKaga overloads. Each call clears it before
        /// filling it.
        /// </summary>
        private DataTable dt_kaga;
        private DataTable dt_zizu;
        /// <summary>
        /// Customer table of GetKacd. GetKacdxbonus clears it as well, although it returns a table
        /// of its own.
        /// </summary>
        private DataTable dt_kacd;
        /// <summary>
        /// The log readers only create or clear dt_kapr and add no rows to it. dt_kaprbo carries
        /// their receipt rows and is the table sent with OnBtrvResult.
        /// </summary>
        private DataTable dt_kapr;
        private DataTable dt_kaprbo;
        /// <summary>
        /// Operator table shared by both GetBediener overloads. GetKarzxbonus also reads it through
        /// GetBediener.
        /// </summary>
        private DataTable dt_kabd;
        private DataTable dt_kafa;
        private DataTable dt_kafap;
        /// <summary>
        /// Article export table. GetKaarxbonus replaces it with a new instance on each call.
        /// </summary>
        private DataTable dt_kaar;
        private DataTable dt_kafast;
        private DataTable dt_kawg;
        /// <summary>
        /// Lock helper taken from the SQL handler. Each export inserts a lock for a record, updates
        /// that record's flag, and then deletes the lock.
        /// </summary>
        private kalock.clsKalock _kalock = null;

        /// <summary>
        /// Write times last seen for each cached file. They start at the default DateTime, so the
        /// first comparison with a real file time differs and forces a load. SettingBackDateTime
        /// puts them back to that default.
        /// </summary>
        private DateTime vglDateTiAllg;
        private DateTime vglDateTi;
        private DateTime vglDateLabel;
        private DateTime vglDateRaum;
        private DateTime vglDateZimmer;

        private IDatabaseBtrv IBtrv;
        /// <summary>
        /// DDF catalogue, created only by the parameterless OpenDatenbank. SetDataPath and
        /// CloseBtrieveDatabase work on it.
        /// </summary>
        private BtLib.Ddf m_BtrvDatenbank;

        /// <summary>
        /// Backing delegate for OnBtrvResult. The threaded log readers invoke it from their finally
        /// blocks.
        /// </summary>
        private BtrvEventResultHandlerDelegate _OnBtrvResult;
        /// <summary>
        /// The explicit accessors add handlers to and remove them from _OnBtrvResult.
        /// </summary>
        public event BtrvEventResultHandlerDelegate OnBtrvResult
        {
            add
            { _OnBtrvResult += value; }
            remove
            { _OnBtrvResult -= value; }
        }

        
        /*btrv tablelist holder*/
        Hashtable hashBtrvTables = null;
        /// <summary>
        /// Per-room label cache. It is replaced as a whole when the label file's write time
        /// changes.
        /// </summary>
        Hashtable hashBtrvTablesLabel = null;

        /// <summary>
        /// Set once in the constructor. It decides which decimal separator the readers write into
        /// text columns and pass to double.Parse.
        /// </summary>
        private bool isSchweiz = false;
        /// <summary>
        /// The file names below are combined with Datenordner only for write-time checks. The
        /// cursors themselves are opened by DDF table name.
        /// </summary>
        private string fileIxvaza = "KATPSQLTIPL.MKD";
        private string fileTiLabel = "KATPSQLLABEL.MKD";
        private string fileTiRaum = "KATPSQLRAUM.MKD";
        private string fileZimmer = "KAZISQL.MKD";

        /// <summary>
        /// The region is fixed at construction time. Switzerland switches the decimal separator
        /// used when numeric fields are turned into text or parsed.
        /// </summary>
        public BtrvAccessIxvaza(string datapath)
        {
            // A null or empty path makes OpenDatenbank and Datenordner fall back to a psql folder
            // under the current directory.
            m_Datapath = datapath;
            // The region is read once, from the machine's settings. Example: with region name
            // "CH", a stored font size "10,5" is rewritten to "10.5" before it is parsed.
            if (System.Globalization.RegionInfo.CurrentRegion.Name == "CH")
                isSchweiz = true;
            else
                isSchweiz = false;
        }
        
        /// <summary>
        /// The open methods set this to -1 on failure. GetGaesteGL also writes its raw read status
        /// here, so the value can also hold a plain Btrieve status.
        /// </summary>
        private int _errorCode = 0;
        public int ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Text of the last caught open failure: the message, the error code and the BtLib status.
        /// </summary>
        private string _errorStatusMeldung;
        public string ErrorStatusMeldung
        {
            get { return _errorStatusMeldung; }
            set { _errorStatusMeldung = value; }
        }
        
        /// <summary>
        /// Set to true only at the end of a complete file-based open. The handler overloads do not
        /// touch it, and CloseBtrieveDatabase resets it after a full close.
        /// </summary>
        private bool _btrvOpen = false;
        public bool BtrvOpen
        {
            get { return _btrvOpen; }
            set { _btrvOpen = value; }
        }
        
        /// <summary>
        /// Opens every file from the DDF in the data folder, or in "psql" under the current
        /// directory. If the folder exists but variant.ddf is missing, nothing is opened, yet 0 is
        /// still returned.
        /// </summary>
        public int OpenDatenbank()
        {
            // Only BtLib.Exception is caught here. Other exceptions, such as an IO error while the
            // folder is probed, leave the method.
            try
            {
                // The same folder rule as Datenordner, repeated locally.
                string btrvdir = string.Empty;
                if (string.IsNullOrEmpty(m_Datapath))
                {
                    btrvdir = Environment.CurrentDirectory + "\\psql";
                }
                else
                    btrvdir = m_Datapath;
                // DDF table names. tablename and tablenameka hold the same name, which is how the
                // guest file gets two independent cursors.
                string tablename = "kagasql";
                string tablenametipl = "katpsqltipl";
                string tablenametiraum = "katpsqlraum";
                string tablenametilabel = "katpsqllabel";
                string tablenametibitm = "katpsqlbitm";
                string tablenametitizu = "katpsqltizu";
                string tablenametike = "kaketisql";
                string tablenamezi = "kazisql";
                string tablenameka = "kagasql";
                string tablenamecd = "kacdsql";
                string tablenamepr = "zenlavio";
                string tablenameprbo = "kaprbosql";
                string tablenameprzl = "kaprzlsql";
                string tablenamebd = "lorvoro";
                string tablenamear = "obrovik";
                string tablenamearpr = "kaarprsql";
                string tablenamearx = "kaarxsql";
                string tablenamefa = "kafasql";
                string tablenamefap = "kafapsql";
                string tablenamefast = "kafastsql";
                string tablenamewg = "kawgsql";
                string tablenamrz = "karzsql";
                string tablenamerp = "karpsql";
                string tablenamefalw = "kafalwsql";
                string tablenametitel = "kagasqltitel";
                string tablenameanrede = "kagasqlanreden";
                // Each Open result is assigned here, but none is inspected. A failure reaches the
                // caller only if BtLib throws.
                short status;

                if (Directory.Exists(btrvdir))
                {
                    // Only the existence of variant.ddf is checked before BtLib.Ddf reads the
                    // folder.
                    string fn = btrvdir + "\\variant.ddf";
                    if (File.Exists(fn))
                    {
                        // BtLib.Ddf reads the catalogue from the folder. GetRecord then creates
                        // one cursor per table name.
                        m_BtrvDatenbank = new BtLib.Ddf(btrvdir);
                        // The code page is assigned before the first GetRecord call.
                        short cp = 1252;
                        m_BtrvDatenbank.CodePage = cp;
                        // KAGA is opened twice, as m_kagasql and m_kaga, so guest lookups inside a
                        // scan do not move the scan cursor.
                        m_kagasql = m_BtrvDatenbank.GetRecord(tablename);
                        status = m_kagasql.Open();
                        // The guest cursor gets both an index name and an index number. The
                        // private guest lookups later switch it to "key1" or "key2".
                        m_kagasql.Index = "Key0";
                        m_kagasql.IndexNumber = 0;

                        // A failure here only records the error. The remaining files are still
                        // opened.
                        try
                        {
                            // Each file is opened with index number 0. Readers that need another
                            // key change IndexNumber themselves.
                            m_ixvaza = m_BtrvDatenbank.GetRecord(tablenametipl);
                            m_ixvaza.IndexNumber = 0;
                            status = m_ixvaza.Open();

                            // A second cursor on the table-plan file, used by the general reader
                            // and the id and tag checks.
                            m_ixvazaAllg = m_BtrvDatenbank.GetRecord(tablenametipl);
                            m_ixvazaAllg.IndexNumber = 0;
                            status = m_ixvazaAllg.Open();

                            m_tiraum = m_BtrvDatenbank.GetRecord(tablenametiraum);
                            m_tiraum.IndexNumber = 0;
                            status = m_tiraum.Open();

                            m_tilabel = m_BtrvDatenbank.GetRecord(tablenametilabel);
                            m_tilabel.IndexNumber = 0;
                            status = m_tilabel.Open();

                            m_tibitmap = m_BtrvDatenbank.GetRecord(tablenametibitm);
                            m_tibitmap.IndexNumber = 0;
                            status = m_tibitmap.Open();

                            m_tizu = m_BtrvDatenbank.GetRecord(tablenametitizu);
                            m_tizu.IndexNumber = 0;
                            status = m_tizu.Open();

                        }
                        catch (BtLib.Exception ex)
                        {
                            // The message format matches the outer catch, so ErrorStatusMeldung
                            // does not show which block failed.
                            _errorCode = -1;
                            _errorStatusMeldung = "Open Btrieve kalocksql Datenbank " + ex.Message + " BtreiveError" + ex.ErrorCode + " " + ex.BtrieveStatus;
                        }

                        // From here on, a BtLib exception leaves through the outer catch. The
                        // remaining records then stay unopened, _btrvOpen stays false and -1 is
                        // returned.
                        m_tike = m_BtrvDatenbank.GetRecord(tablenametike);
                        m_tike.IndexNumber = 0;
                        status = m_tike.Open();

                        m_kazi = m_BtrvDatenbank.GetRecord(tablenamezi);
                        m_kazi.IndexNumber = 0;
                        status = m_kazi.Open();

                        m_kaga = m_BtrvDatenbank.GetRecord(tablenameka);
                        m_kaga.IndexNumber = 0;
                        status = m_kaga.Open();

                        m_kacd = m_BtrvDatenbank.GetRecord(tablenamecd);
                        m_kacd.IndexNumber = 0;
                        status = m_kacd.Open();

                        m_kapr = m_BtrvDatenbank.GetRecord(tablenamepr);
                        m_kapr.IndexNumber = 0;
                        status = m_kapr.Open();

                        m_kaprbo = m_BtrvDatenbank.GetRecord(tablenameprbo);
                        m_kaprbo.IndexNumber = 0;
                        status = m_kaprbo.Open();

                        m_kaprzl = m_BtrvDatenbank.GetRecord(tablenameprzl);
                        m_kaprzl.IndexNumber = 0;
                        status = m_kaprzl.Open();

                        m_kabd = m_BtrvDatenbank.GetRecord(tablenamebd);
                        m_kabd.IndexNumber = 0;
                        status = m_kabd.Open();

                        // A second cursor on the operator file, so two updates can be tested
                        // independently.
                        m_kabd2 = m_BtrvDatenbank.GetRecord(tablenamebd);
                        m_kabd2.IndexNumber = 0;
                        status = m_kabd2.Open();

                        m_kafa = m_BtrvDatenbank.GetRecord(tablenamefa);
                        m_kafa.IndexNumber = 0;
                        status = m_kafa.Open();

                        m_kafap = m_BtrvDatenbank.GetRecord(tablenamefap);
                        m_kafap.IndexNumber = 0;
                        status = m_kafap.Open();

                        m_kaar = m_BtrvDatenbank.GetRecord(tablenamear);
                        m_kaar.IndexNumber = 0;
                        status = m_kaar.Open();

                        m_kaarpr = m_BtrvDatenbank.GetRecord(tablenamearpr);
                        m_kaarpr.IndexNumber = 0;
                        status = m_kaarpr.Open();

                        m_kaarx = m_BtrvDatenbank.GetRecord(tablenamearx);
                        m_kaarx.IndexNumber = 0;
                        status = m_kaarx.Open();

                        m_kafast = m_BtrvDatenbank.GetRecord(tablenamefast);
                        m_kafast.IndexNumber = 0;
                        status = m_kafast.Open();

                        m_kawg = m_BtrvDatenbank.GetRecord(tablenamewg);
                        m_kawg.IndexNumber = 0;
                        status = m_kawg.Open();

                        m_karz = m_BtrvDatenbank.GetRecord(tablenamrz);
                        m_karz.IndexNumber = 0;
                        status = m_karz.Open();

                        // From KARP on, the Open status is not even assigned.
                        m_karp = m_BtrvDatenbank.GetRecord(tablenamerp);
                        m_karp.IndexNumber = 0;
                        m_karp.Open();

                        m_kafalw = m_BtrvDatenbank.GetRecord(tablenamefalw);
                        m_kafalw.IndexNumber = 0;
                        m_kafalw.Open();

                        m_kagaanreden = m_BtrvDatenbank.GetRecord(tablenameanrede);
                        m_kagaanreden.IndexNumber = 0;
                        m_kagaanreden.Open();

                        m_kagatitel = m_BtrvDatenbank.GetRecord(tablenametitel);
                        m_kagatitel.IndexNumber = 0;
                        m_kagatitel.Open();

                        // Reached only when every Open above finished without a BtLib exception.
                        _btrvOpen = true;
                    }

                    // Returns 0 both after a full open and when variant.ddf was missing. Callers
                    // must check BtrvOpen to tell the two apart.
                    return 0;
                }
                else
                {
                    // If the folder is missing, a fixed fallback DDF folder is opened for the
                    // guest file only and -1 is returned.
                    m_BtrvDatenbank = new BtLib.Ddf("k:\\demokasse\\psql");
                    // Only the guest cursor is opened here. Every other cursor keeps its previous
                    // value, which is null on a fresh instance.
                    m_kagasql = m_BtrvDatenbank.GetRecord(tablename);
                    status = m_kagasql.Open();
                    // Here the index is chosen by the name PK_gasqlkurz instead of Key0, with the
                    // same index number 0.
                    m_kagasql.Index = "PK_gasqlkurz";
                    m_kagasql.IndexNumber = 0;
                    _btrvOpen = false;
                    return -1;
                }
            }
            catch (BtLib.Exception ex)
            {
                // Errors from the fallback branch also end up here.
                _errorCode = -1;
                _errorStatusMeldung = "Open Btrieve kalocksql Datenbank " + ex.Message + " BtreiveError" + ex.ErrorCode + " " + ex.BtrieveStatus;
                return -1;
            }

        }
        /// <summary>
        /// Opens through the SQL handler for workstation "000". workingdirkasse is not used.
        /// </summary>
        public int OpenDatenbank(string workingdirkasse)
        {
            try
            {
                // Workstation "000" is fixed. The second argument is passed through unchanged.
                _sqlhandler = new clsSqlHandler("000",1);
                _sqlhandler.OpenDatabase(0);
                // ErrorNumber is the handler's own error report after OpenDatabase. A negative
                // value stops the method before any record is taken.
                if (_sqlhandler.ErrorNumber < 0)
                {
                    return -1;
                }

                // The result of the handler overload is not checked. 0 is returned even if that
                // overload failed to take the records.
                this.OpenDatenbank(_sqlhandler);
                return 0;
            }

            catch (BtLib.Exception ex)
            {
                _errorCode = -1;
                _errorStatusMeldung = "Open Btrieve kalocksql Datenbank " + ex.Message + " BtreiveError" + ex.ErrorCode + " " + ex.BtrieveStatus;
            }
            // Reached only after a caught BtLib exception.
            return -1;
        }

        /// <summary>
        /// The same as the single-argument overload, but the handler is created for the workstation
        /// number in ws. workingdirkasse is not used here either.
        /// </summary>
        public int OpenDatenbank(string workingdirkasse, string ws)
        {
            try
            {
                // The workstation string goes straight to the handler; the rest of this method
                // matches the overload above.
                _sqlhandler = new clsSqlHandler(ws, 1);
                _sqlhandler.OpenDatabase(0);
                if (_sqlhandler.ErrorNumber < 0)
                {
                    return -1;
                }

                this.OpenDatenbank(_sqlhandler);
                return 0;
            }

            catch (BtLib.Exception ex)
            {
                _errorCode = -1;
                _errorStatusMeldung = "Open Btrieve kalocksql Datenbank " + ex.Message + " BtreiveError" + ex.ErrorCode + " " + ex.BtrieveStatus;
            }
            return -1;
        }


        /// <summary>
        /// Takes the open records from the handler instead of opening files. Records not provided
        /// by it, such as the second table-plan cursor, the labels and KAZU, stay unset here.
        /// </summary>
        public int OpenDatenbank(clsSqlHandler sqlhandler)
        {
            try
            {

                // The handler is kept so that later calls to the KAFAX, KAFALW and KAFANR readers
                // can reach its records.
                _sqlhandler = sqlhandler;

                // In this mode m_kagasql and m_kaga receive the same KAGA record, so the private
                // guest lookups and the guest list readers share one position.
                m_kagasql = _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAGA];
                m_ixvaza = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.IXVAZA];
                m_tiraum = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.TIRAUM];
                m_tibitmap = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.TIBITMAP];
                m_tike = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.TIKE];
                m_kazi = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAZI];
                m_kaga = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAGA];
                m_kacd = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KACD];
                m_kapr = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAPR];
                m_kaprbo = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAPRBO];
                m_kabd = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KABD];
                // Both operator cursors get the same record object from the handler here, so they
                // share one position.
                m_kabd2 = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KABD];
                m_kafa = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFA];
                m_kafap = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAP];
                m_kaar = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAAR];

                m_kaarpr = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAARPR];
                m_kaarx = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAARX];
                m_kafast = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAST];
                m_kawg = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAWG];
                m_karz = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KARZ];
                m_karp = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KARP];
                m_kafalw = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFALW];
                m_kagaanreden = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAGAANREDE];
                m_kagatitel = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAGATITEL];
                m_kaprzl = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAPRZL];
                m_kalock = sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KALOCK];

                // Only this overload sets the lock helper. The marketing exports call it on every
                // exported record.
                _kalock = sqlhandler.help.kalock;
                return 0;
            }

            catch (System.Exception ex)
            {
                // Unlike the file-based open, this overload catches every exception type and adds
                // the stack trace to the message.
                _errorCode = -1;
                _errorStatusMeldung = "Sqlhandler Fehler " + ex.Message + ex.StackTrace;
                return -1;
            }

        }

        /// <summary>
        /// Forwards a BtrvResultEventArgs to the OnBtrvResult subscribers if there are any.
        /// </summary>
        private void IBtrv_OnBtrvResult(object o, BtrvResultEventArgs e)
        {
            if (_OnBtrvResult != null)
                _OnBtrvResult(o, e);
        }

        /// <summary>
        /// Ignores all three arguments and returns a new table without columns.
        /// </summary>
        public DataTable GetDataAr(enumDatabase database, cParamBtrv param, BtrvOperator op)
        {
            DataTable localkapr = new DataTable();
            return localkapr;
        }
        /// <summary>
        /// Data folder given to the constructor. It may be null or empty.
        /// </summary>
        private string m_Datapath;
        /// <summary>Der Datenordner: der gesetzte Pfad, sonst "psql" im Arbeitsverzeichnis, wie beim Öffnen.</summary>
        private string Datenordner()
        {
            return string.IsNullOrEmpty(m_Datapath) ? Environment.CurrentDirectory + "\\psql" : m_Datapath;
        }
        /// <summary>
        /// Points the DDF catalogue at the data folder, using the same fallback rule as
        /// Datenordner. Without a file-based open there is no catalogue, and nothing changes.
        /// </summary>
        public void SetDataPath()
        {
            string datapath;
            if (string.IsNullOrEmpty(m_Datapath))
            {
                datapath = Environment.CurrentDirectory + "\\psql";
            }
            else
                datapath = m_Datapath;
            if (m_BtrvDatenbank != null)
                m_BtrvDatenbank.DDFDir = datapath;
        }
        /// <summary>
        /// Closes every cursor and unloads the engine. Any failure, such as a cursor that was never
        /// set, stops the sequence silently.
        /// </summary>
        public void CloseBtrieveDatabase()
        {
            try
            {
                m_kagasql.Close();
                m_ixvaza.Close();
                m_ixvazaAllg.Close();
                m_tiraum.Close();
                m_tilabel.Close();
                m_tibitmap.Close();
                m_tizu.Close();
                m_tike.Close();
                m_kazi.Close();
                m_kaga.Close();
                m_kacd.Close();
                m_kapr.Close();
                m_kaprbo.Close();
                m_kaprzl.Close();
                m_kabd.Close();
                m_kabd2.Close();
                m_kagasql.Close();
                m_kafa.Close();
                m_kafap.Close();
                m_kaar.Close();
                m_kaarpr.Close();
                m_kaarx.Close();
                m_kafast.Close();
                m_kawg.Close();
                m_karz.Close();
                m_karp.Close();
                m_kafalw.Close();
                m_kagaanreden.Close();
                m_kagatitel.Close();
                // LogOut, Unload and Dispose run only after every cursor has closed without an
                // exception. _btrvOpen is reset only in that case.
                m_BtrvDatenbank.LogOut();
                m_BtrvDatenbank.Unload();
                m_BtrvDatenbank.Dispose();
                _btrvOpen = false;
            }

            catch
            { }
        }

        /// <summary>
        /// Appends to "btrv.log" in the current working directory.
        /// </summary>
        public void WriteLogFile(string text)
        {
            // The writer opens in append mode and is closed right after the write. An IO failure
            // here propagates, even out of the catch blocks that call this method.
            StreamWriter sr = new StreamWriter("btrv.log", true);
            // Each entry holds the local short date, the long time and a fixed prefix, followed by
            // the text.
            sr.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " ->Btrieve Allg. Fehler: " + text);
            sr.Close();
        }

        public void WriteLogFile(string text,string filename)
        {
            // Appends to the given file. This variant adds the milliseconds and no fixed prefix.
            StreamWriter sr = new StreamWriter(filename, true);
            sr.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + 
                         " " + DateTime.Now.Millisecond + " " + text);
            sr.Close();
        }
        /// <summary>
        /// Returns the table-plan entries of one room, or of every room with withoutSel, from a
        /// per-room cache. On a cache hit the stored DataTable is returned directly. Otherwise the
        /// whole file is scanned once and the result is stored under Raumnummer.
        /// </summary>
        public DataTable GetTischplanDaten(int Raumnummer, bool withoutSel)
        {

            // The cache per room is dropped whenever the table-plan file's last write time
            // changes, so edits made by other workstations are picked up on the next call.
            FileInfo fi = new FileInfo(Datenordner() + "\\" + fileIxvaza);
            // Example: another station saves the file at 10:05. The next call sees a time that
            // differs from the stored 10:00, stores 10:05 and continues with an empty cache.
            if (vglDateTi != fi.LastWriteTime)
            {
                vglDateTi = fi.LastWriteTime;
                // A new hashtable replaces the old one instead of clearing it. Tables already
                // handed out to callers stay untouched.
                hashBtrvTables = new Hashtable();
            }
            // Covers the case where the write-time branch above did not run and no hashtable
            // exists yet.
            if (hashBtrvTables == null)
                hashBtrvTables = new Hashtable();
            
            try
            {
                // Cached room tables are returned as the same DataTable instance. Callers that
                // change it change the cache.
                if (hashBtrvTables.ContainsKey(Raumnummer))
                {
                    return (DataTable)hashBtrvTables[Raumnummer];
                }


                // Index 0 with the key field id is the table-plan key used for the full scan.
                m_ixvaza.IndexNumber = 0;
                // Reads begin at the record at or below id 0 and then walk forwards over the whole
                // file. The room filter is applied in code, not through the index.
                m_ixvaza["id"] = 0;

                // Status 0 means the cursor holds a first record. Any other status skips the loop,
                // and an empty table is cached and returned.
                short status = m_ixvaza.Read(Operation.GetLe);

                bool firstrecord = false;

                if (status == 0)
                    firstrecord = true;

                // Each fresh read creates a new table, so a table from another room in the cache
                // is not overwritten.
                dt_ixvaza = null;
                dt_ixvaza = m_ixvaza.GetDataTable();

                // Each pass copies the current record if it matches and then advances with
                // GetNextNe. The first non-zero status ends the scan.
                while (firstrecord)
                {
                    // Both sides are compared as text, so a raum value "5" matches Raumnummer 5.
                    if (m_ixvaza["raum"].ToString() == Raumnummer.ToString() || withoutSel)
                    {
                        string tag = m_ixvaza["id"].ToString();
                        DataRow dr = dt_ixvaza.NewRow();
                        dr["id"] = m_ixvaza["id"];
                        dr["bezeichnung"] = m_ixvaza["bezeichnung"];
                        dr["buttonx"] = m_ixvaza["buttonx"];
                        dr["buttony"] = m_ixvaza["buttony"];
                        dr["sizew"] = m_ixvaza["sizew"];
                        dr["sizeh"] = m_ixvaza["sizeh"];
                        dr["buttontag"] = m_ixvaza["buttontag"];
                        dr["tischfarbe"] = m_ixvaza["tischfarbe"];
                        dr["tischrund"] = m_ixvaza["tischrund"];
                        dr["tischfarbe2"] = m_ixvaza["tischfarbe2"];
                        dr["tischbutton"] = m_ixvaza["tischbutton"];
                        dr["raum"] = m_ixvaza["raum"];
                        double sz = 0;
                        // The font size is stored as text. Its decimal separator is rewritten to
                        // match the region: a point for Switzerland, a comma otherwise. It is then
                        // parsed with the current culture. A value that does not parse ends the
                        // read, and the partly filled table is returned.
                        if (isSchweiz)
                            sz = double.Parse(m_ixvaza["schriftgroesse"].ToString().Replace(',','.'));
                        else
                            sz = double.Parse(m_ixvaza["schriftgroesse"].ToString().Replace('.',','));
                        // This column receives a parsed double. Most other columns take the field
                        // values as BtLib returns them.
                        dr["schriftgroesse"] = sz;

                        dr["schriftfarbe"] = m_ixvaza["schriftfarbe"];
                        dr["schriftart"] = m_ixvaza["schriftart"];
                        dr["sichtbar"] = m_ixvaza["sichtbar"];
                        dr["tischkomma"] = m_ixvaza["tischkomma"];
                        dr["winkel"] = m_ixvaza["winkel"];
                        dr["tischnummer"] = m_ixvaza["tischnummer"];
                        dr["personen"] = m_ixvaza["personen"];
                        dt_ixvaza.Rows.Add(dr);
                    }
                    // Status 0 from GetNextNe means the next record is loaded. Any other status,
                    // including end of file, ends the loop.
                    if (m_ixvaza.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                // With withoutSel set, the table holds all rooms but is still cached under the
                // room number given.
                if (!hashBtrvTables.ContainsKey(Raumnummer))
                {
                    hashBtrvTables.Add(Raumnummer, dt_ixvaza);
                }
                return dt_ixvaza;
            }

            catch (BtLib.Exception ex)
            {
                        
                // The BtLib error text and status are stored in locals but not logged in this
                // branch. Only other exceptions reach btrv.log.
                string ss = ex.Message;
                
                int status2 = ex.BtrieveStatus;
                
                // On errors the table built so far is returned. It can be null if the failure came
                // before the first read, or if the table was never created.
                return dt_ixvaza;
            }

            catch (System.Exception ex)
            {
                // Other exceptions, such as a font size that double.Parse rejects, are logged, and
                // the partial table is returned.
                WriteLogFile(ex.Message);
                return dt_ixvaza;
            }

        }

        /// <summary>
        /// Works like GetTischplanDaten, but keeps one cache for every argument combination and
        /// uses its own cursor and write-time field. The two readers therefore never disturb each
        /// other's cache or position.
        /// </summary>
        public DataTable GetTischplanDatenAllg(int Raumnummer, bool withoutSel)
        {
            try
            {
                // The key is set before the cache check, so a cache hit leaves only these field
                // assignments on the cursor.
                m_ixvazaAllg.IndexNumber = 0;
                m_ixvazaAllg["id"] = 0;

                // This table is built once and afterwards rebuilt only when the plan file's write
                // time changes. Raumnummer and withoutSel are used only when it is rebuilt, so
                // later calls with other arguments get the first result.
                if (dt_ixvazaAllg == null)
                    dt_ixvazaAllg = m_ixvazaAllg.GetDataTable();
                else
                {
                    // Example of the cache lifetime. The first call creates the table and reads
                    // without storing a write time. The second call finds the default time
                    // different, stores the real one, clears and reads again. From the third call
                    // on, the table is returned unchanged until the file changes.
                    FileInfo fi = new FileInfo(Datenordner() + "\\" + fileIxvaza);
                    if (vglDateTiAllg != fi.LastWriteTime)
                    {
                        vglDateTiAllg = fi.LastWriteTime;
                        // Rows are cleared on the same instance, so tables handed out earlier are
                        // emptied and refilled as well.
                        dt_ixvazaAllg.Rows.Clear();
                    }
                    else
                        return dt_ixvazaAllg;
                }
                // m_ixvazaAllg is a second cursor on the same table-plan file. Scanning it leaves
                // the position of m_ixvaza unchanged.
                short status = m_ixvazaAllg.Read(Operation.GetLe);

                bool firstrecord = false;
                // Counts the matching records. The count is not returned.
                int reccount = 0;
                if (status == 0)
                    firstrecord = true;



                while (firstrecord)
                {
                    if (m_ixvazaAllg["raum"].ToString() == Raumnummer.ToString() || withoutSel)
                    {
                        reccount++;
                        DataRow dr = dt_ixvazaAllg.NewRow();
                        dr["id"] = m_ixvazaAllg["id"];
                        dr["bezeichnung"] = m_ixvazaAllg["bezeichnung"];
                        dr["buttonx"] = m_ixvazaAllg["buttonx"];
                        dr["buttony"] = m_ixvazaAllg["buttony"];
                        dr["sizew"] = m_ixvazaAllg["sizew"];
                        dr["sizeh"] = m_ixvazaAllg["sizeh"];
                        dr["buttontag"] = m_ixvazaAllg["buttontag"];
                        dr["tischfarbe"] = m_ixvazaAllg["tischfarbe"];
                        dr["tischrund"] = m_ixvazaAllg["tischrund"];
                        dr["tischfarbe2"] = m_ixvazaAllg["tischfarbe2"];
                        dr["tischbutton"] = m_ixvazaAllg["tischbutton"];
                        dr["raum"] = m_ixvazaAllg["raum"];
                        double sz = 0;
                        if (isSchweiz)
                            sz = double.Parse(m_ixvazaAllg["schriftgroesse"].ToString().Replace(',', '.'));
                        else
                            sz = double.Parse(m_ixvazaAllg["schriftgroesse"].ToString().Replace('.', ','));
                        dr["schriftgroesse"] = sz;

                        dr["schriftfarbe"] = m_ixvazaAllg["schriftfarbe"];
                        dr["schriftart"] = m_ixvazaAllg["schriftart"];
                        dr["sichtbar"] = m_ixvazaAllg["sichtbar"];
                        dr["tischkomma"] = m_ixvazaAllg["tischkomma"];
                        dr["winkel"] = m_ixvazaAllg["winkel"];
                        dr["tischnummer"] = m_ixvazaAllg["tischnummer"];
                        dr["personen"] = m_ixvazaAllg["personen"];
                        dt_ixvazaAllg.Rows.Add(dr);
                    }
                    if (m_ixvazaAllg.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }

                return dt_ixvazaAllg;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                // Unlike GetTischplanDaten, this method logs BtLib errors together with their
                // status.
                WriteLogFile(ex.Message + " StatusCode:" + ex.BtrieveStatus);
                int status2 = ex.BtrieveStatus;

                return dt_ixvazaAllg;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_ixvazaAllg;
            }
        }


        /// <summary>
        /// Checks for an existing table-plan record by id, with an exact-key read on the second
        /// cursor. withoutSel has no effect.
        /// </summary>
        public bool CheckButtonID(int id, bool withoutSel)
        {
            try
            {
                m_ixvazaAllg.IndexNumber = 0;
                // Answers true when a record with this id exists. On any error it also answers
                // true, so callers treat the id as taken.
                m_ixvazaAllg["id"] = id.ToString();

                // GetEq looks the id up exactly. Status 0 means found, and any other status means
                // the id is free.
                short status = m_ixvazaAllg.Read(Operation.GetEq);

                if (status == 0)
                    return true;

                return false;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                WriteLogFile(ex.Message + " StatusCode:" + ex.BtrieveStatus);
                int status2 = ex.BtrieveStatus;

                // An error counts as "exists", so a new id is never handed out after a failed
                // read.
                return true;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return true;
            }
        }
        /// <summary>
        /// Full scan: true as soon as any record's trimmed button tag equals tag. The tag itself is
        /// not trimmed, so surrounding blanks in tag never match.
        /// </summary>
        public bool CheckButtonTag(string tag)
        {
            try
            {
            // Uses the second cursor, so the position that GetTischplanDaten and
            // DeleteTischplanDaten rely on is left alone.
            m_ixvazaAllg.IndexNumber = 0;
            m_ixvazaAllg["id"] = 0;

            short status = m_ixvazaAllg.Read(Operation.GetLe);

            bool firstrecord = false;

            if (status == 0)
                firstrecord = true;

            while (firstrecord)
            {
                if (m_ixvazaAllg["buttontag"].ToString().Trim() == tag)
                {
                    return true;
                }
                if (m_ixvazaAllg.Read(Operation.GetNextNe) == 0)
                { }
                else
                {
                    firstrecord = false;
                }
            }
            return false;
            }
            catch (System.Exception ex)
            {
                // Every error is logged and answered with true, so the tag is then treated as
                // taken.
                WriteLogFile(ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Scans the table-plan file for a record whose trimmed buttontag equals the trimmed tag,
        /// and deletes it through the main cursor. The caches of the two table-plan readers are not
        /// touched here. Only their write-time checks or SettingBackDateTime refresh them.
        /// </summary>
        public bool DeleteTischplanDaten(string tag)
        {
            try
            {
                m_ixvaza.IndexNumber = 0;
                m_ixvaza["id"] = 0;

                short status = m_ixvaza.Read(Operation.GetLe);

                bool firstrecord = false;
                int reccounter = 1;
                if (status == 0)
                    firstrecord = true;


                while (firstrecord)
                {
                    // Only the first record with a matching tag is deleted. A positive delete
                    // status gives false. Further records with the same tag stay.
                    if (m_ixvaza["buttontag"].ToString().Trim() == tag.Trim())
                    {
                        // Delete removes the record the cursor currently holds, which is the
                        // matching record just read.
                        status = m_ixvaza.Delete();

                        if (status > 0)
                            return false;

                        return true;

                    }
                    if (m_ixvaza.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                // No matching tag, or an empty file, gives false.
                return false;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                // BtLib errors give false and are not logged.
                return false;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the labels of one room from a per-room cache, or every label when withoutSel is
        /// set.
        /// </summary>
        public DataTable GetTischplanLabel(int Raumnummer, bool withoutSel)
        {
            try
            {
                // Only room-specific reads are cached. withoutSel always reads the whole file
                // fresh and does not touch the cache.
                if (!withoutSel)
                {
                    
                    FileInfo fi = new FileInfo(Datenordner() + "\\" + fileTiLabel);
                    if (vglDateLabel != fi.LastWriteTime)
                    {
                        vglDateLabel = fi.LastWriteTime;
                        // A new hashtable drops every cached room at once. Tables already handed
                        // out stay as they are.
                        hashBtrvTablesLabel = new Hashtable();
                    }
                    if (hashBtrvTablesLabel == null)
                        hashBtrvTablesLabel = new Hashtable();
                    if (hashBtrvTablesLabel.ContainsKey(Raumnummer))
                    {
                        return (DataTable)hashBtrvTablesLabel[Raumnummer];
                    }
                }
                // A new table for each read keeps the tables already stored in the cache
                // unchanged.
                dt_tilabel = null;
                dt_tilabel = m_tilabel.GetDataTable();
                m_tilabel.IndexNumber = 0;
                m_tilabel["id"] = 0;
                
                short status = m_tilabel.Read(Operation.GetLe);

                bool firstrecord = false;

                if (status == 0)
                    firstrecord = true;

                while (firstrecord)
                {
                    if (m_tilabel["raum"].ToString() == Raumnummer.ToString() || withoutSel)
                    {
                        DataRow dr = dt_tilabel.NewRow();
                        dr["id"] = m_tilabel["id"];
                        // The description is stored as a string, not as the raw field value.
                        dr["bezeichnung"] = m_tilabel["bezeichnung"].ToString();
                        dr["buttonx"] = m_tilabel["buttonx"];
                        dr["buttony"] = m_tilabel["buttony"];
                        dr["sizew"] = m_tilabel["sizew"];
                        dr["sizeh"] = m_tilabel["sizeh"];
                        dr["labelfarbe"] = m_tilabel["labelfarbe"];
                        dr["labelkursiv"] = m_tilabel["labelkursiv"];
                        dr["labelfett"] = m_tilabel["labelfett"];
                        dr["labeltag"] = m_tilabel["labeltag"];
                        dr["raum"] = m_tilabel["raum"];
                        dr["gedreht"] = m_tilabel["gedreht"];
                        dt_tilabel.Rows.Add(dr);
                    }
                    if (m_tilabel.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                // All-rooms results return here without being cached.
                if (withoutSel)
                    return dt_tilabel;

                 // This is reached only without withoutSel, where the block above has already
                 // created the hashtable.
                 if (!hashBtrvTablesLabel.ContainsKey(Raumnummer))
                {
                    hashBtrvTablesLabel.Add(Raumnummer, dt_tilabel);
                }
                return dt_tilabel;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                // On errors the table built so far is returned. It is null if the failure came
                // before GetDataTable.
                return dt_tilabel;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_tilabel;
            }
        }
        /// <summary>
        /// Deletes the first label whose trimmed labeltag equals the trimmed tag. Returns false
        /// when none matches, when the delete status is positive, or on an error.
        /// </summary>
        public bool DeleteTischplanLabel(string tag)
        {
            try
            {
                m_tilabel.IndexNumber = 0;
                m_tilabel["id"] = 0;

                short status = m_tilabel.Read(Operation.GetLe);

                bool firstrecord = false;

                if (status == 0)
                    firstrecord = true;

                while (firstrecord)
                {
                    if (m_tilabel["labeltag"].ToString().Trim() == tag.Trim())
                    {
                        status = m_tilabel.Delete();

                        if (status > 0)
                            return false;

                        return true;

                    }
                    if (m_tilabel.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                return false;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return false;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the bitmaps of one room, or of every room with withoutSel, without caching.
        /// </summary>
        public DataTable GetTischplanBitmap(int Raumnummer, bool withoutSel)
        {
            try
            {
                m_tibitmap.IndexNumber = 0;
                m_tibitmap["id"] = 0;

                short status = m_tibitmap.Read(Operation.GetLe);

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;

                // The bitmap table is reused and cleared on every call, so a table returned
                // earlier is emptied by the next call.
                if (dt_tibitmap == null)
                    dt_tibitmap = m_tibitmap.GetDataTable();
                else
                    dt_tibitmap.Rows.Clear();

                while (firstrecord)
                {
                    // The same text comparison of raum with Raumnummer as in the other table-plan
                    // readers.
                    if (m_tibitmap["raum"].ToString() == Raumnummer.ToString() || withoutSel)
                    {
                        string tag = m_tibitmap["id"].ToString();
                        DataRow dr = dt_tibitmap.NewRow();
                        dr["id"] = m_tibitmap["id"];
                        dr["bezeichnung"] = m_tibitmap["bezeichnung"];
                        dr["buttonx"] = m_tibitmap["buttonx"];
                        dr["buttony"] = m_tibitmap["buttony"];
                        dr["buttonw"] = m_tibitmap["buttonw"];
                        dr["buttonh"] = m_tibitmap["buttonh"];
                        dr["buttontag"] = m_tibitmap["buttontag"];
                        dr["raum"] = m_tibitmap["raum"];

                        // Only id, description, position, size, tag and room are copied.
                        dt_tibitmap.Rows.Add(dr);
                    }
                    if (m_tibitmap.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                return dt_tibitmap;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_tibitmap;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_tibitmap;
            }
        }

        /// <summary>
        /// Deletes the first bitmap whose trimmed buttontag equals the trimmed tag. Returns false
        /// when none matches or the delete status is positive.
        /// </summary>
        public bool DeleteTischplanBitmap(string tag)
        {
            try
            {
                m_tibitmap.IndexNumber = 0;
                m_tibitmap["id"] = 0;

                short status = m_tibitmap.Read(Operation.GetLe);

                bool firstrecord = false;

                if (status == 0)
                    firstrecord = true;

                while (firstrecord)
                {
                    if (m_tibitmap["buttontag"].ToString().Trim() == tag.Trim())
                    {
                        status = m_tibitmap.Delete();

                        if (status > 0)
                            return false;

                        return true;

                    }
                    if (m_tibitmap.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                return false;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return false;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns one room by raumindex, or every room with withoutSel, from a single cached
        /// table. The cache does not depend on the arguments. Example: calls for room 1, then room
        /// 2, then room 1. The second call loads room 2, and the third still returns room 2's rows,
        /// until the file's write time changes.
        /// </summary>
        public DataTable GetTischplanRaum(int Raumnummer,bool withoutSel)
        {
            try
            {
                FileInfo fi = new FileInfo(Datenordner() + "\\" + fileTiRaum);

                // On the first call the table is only created. The write-time comparison starts on
                // the second call and always differs from the default DateTime at first, so the
                // file is read then.
                if (dt_tiraum == null)
                    dt_tiraum = m_tiraum.GetDataTable();
                else
                    if (vglDateRaum != fi.LastWriteTime)
                    {
                        vglDateRaum = fi.LastWriteTime;
                        // Rows are cleared on the same instance, so earlier callers see the new
                        // rows as well.
                        dt_tiraum.Rows.Clear();
                    }
                    else return dt_tiraum;
            

                m_tiraum.IndexNumber = 0;
                // The scan starts from raumindex 0 on index 0.
                m_tiraum["raumindex"] = 0;

                short status = m_tiraum.Read(Operation.GetLe);

                bool firstrecord = false;
                int reccounter = 1;
                if (status == 0)
                    firstrecord = true;

                

                while (firstrecord)
                {
                    // The room is matched on raumindex, the key of the room file, not on
                    // raumnummer.
                    if (m_tiraum["raumindex"].ToString() == Raumnummer.ToString() || withoutSel)
                    {
                        string tag = m_tiraum["raumindex"].ToString();
                        DataRow dr = dt_tiraum.NewRow();
                        dr["raumindex"] = m_tiraum["raumindex"];
                        dr["raumnummer"] = m_tiraum["raumnummer"];
                        // The description is stored as a string.
                        dr["raumbezeichnung"] = m_tiraum["raumbezeichnung"].ToString();
                        dr["raumfarbe"] = m_tiraum["raumfarbe"];
                        dr["raumschriftart"] = m_tiraum["raumschriftart"];
                        double sz = 0;
                        if (isSchweiz)
                            sz = double.Parse(m_tiraum["schriftgroesse"].ToString().Replace(',', '.'));
                        else
                            sz = double.Parse(m_tiraum["schriftgroesse"].ToString().Replace('.', ','));
                        
                        // The font size becomes a double, with the same separator rewrite as in
                        // the table-plan readers.
                        dr["schriftgroesse"] = sz;
                        dr["schriftfarbe"] = m_tiraum["schriftfarbe"];
                        dr["raucher"] = m_tiraum["raucher"];
                        dt_tiraum.Rows.Add(dr);
                       
                    }
                    if (m_tiraum.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                
                return dt_tiraum;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_tiraum;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_tiraum;
            }
        }

        /// <summary>
        /// Resetting all remembered write times forces the next call of each cached reader to
        /// reload its file.
        /// </summary>
        public void SettingBackDateTime()
        {
            // vglDateTiAllg controls GetTischplanDatenAllg, and vglDateTi controls the per-room
            // plan cache of GetTischplanDaten.
            vglDateTiAllg = new DateTime();
            vglDateTi = new DateTime();
            // vglDateLabel controls the label cache, vglDateRaum the room table and vglDateZimmer
            // the rooms list of GetTischplanKazi.
            vglDateLabel = new DateTime();
            vglDateRaum = new DateTime();
            vglDateZimmer = new DateTime();
        }

        /// <summary>
        /// The string is encoded with code page 850 and the bytes decoded as 1252. Characters
        /// stored with one page are shown as the other.
        /// </summary>
        private string ConverBtrvToCodepage(string arg)
        {
            // Example: "ä" is byte 0x84 in code page 850, and code page 1252 reads that byte as
            // "„".
            return System.Text.Encoding.GetEncoding(1252).GetString(System.Text.Encoding.GetEncoding(850).GetBytes(arg));
        }

        #region kabd

        /// <summary>
        /// Speichert den Code in den Bediener KABD.
        /// </summary>
        /// <param name="bed">Key</param>
        /// <param name="val">Code</param>
        /// <returns>(true or false)</returns>
        public bool UpdateBediener(int bed, string val)
        {
            // Any exception gives false and is not logged.
            try
            {
                m_kabd.IndexNumber = 0;
                // The operator key is the numeric code passed in bed.
                m_kabd["bdsqlkurz"] = bed;

                // GetEq finds exactly this operator. On a miss, the code fields below are not
                // touched.
                short status = m_kabd.Read(Operation.GetEq);

                if (status == 0)
                {
                    // The first condition tests bdsqlcode twice. If bdsqlcode holds a value, the
                    // new code always goes to bdsqlcode2. Otherwise bdsqlcode2 is filled if empty,
                    // and bdsqlcode only if both are empty.
                    if (!String.IsNullOrEmpty(m_kabd["bdsqlcode"].ToString().Trim()) || !String.IsNullOrEmpty(m_kabd["bdsqlcode"].ToString().Trim()))
                    {
                        // Example: bdsqlcode already holds "1234" and val is "5678". bdsqlcode2
                        // becomes "5678" and replaces any earlier second code.
                        m_kabd["bdsqlcode2"] = val;
                    }
                    else
                    {
                        if (String.IsNullOrEmpty(m_kabd["bdsqlcode2"].ToString().Trim()))
                        {
                            // Reached only when bdsqlcode is empty. The empty second slot is
                            // filled first.
                            m_kabd["bdsqlcode2"] = val;
                        }
                        else
                        {
                            if (String.IsNullOrEmpty(m_kabd["bdsqlcode"].ToString().Trim()))
                            {
                                // In this branch bdsqlcode is empty and bdsqlcode2 is filled, so
                                // the test holds and the first slot receives val.
                                m_kabd["bdsqlcode"] = val;
                            }
                        }

                    }

                }
                // The update runs even when the read failed. It then writes whatever the cursor
                // last held, or fails, which returns false.
                status = m_kabd.Write(Operation.Update);

                // Status 0 from the update is the only path that returns true.
                if (status == 0)
                    return true;

                return false;
            }

            catch (System.Exception)
            {
                return false;
            }


        }
        /// <summary>
        /// Liefert die Bediener mit der Nummer search, bei withoutSel alle Bediener.
        /// </summary>
        /// <param name="search">Bediener</param>
        /// <returns>DataTable</returns>
        public DataTable GetBediener(int search, bool withoutSel)
        {

            try
            {
                // The scan starts from key 0 and runs over the whole file. The search is applied
                // to each record.
                m_kabd.IndexNumber = 0;
                m_kabd["bdsqlkurz"] = 0;

                short status = m_kabd.Read(Operation.GetLe);

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;

                // The shared dt_kabd is cleared here, so a table returned by an earlier
                // GetBediener call loses its rows.
                if (dt_kabd == null)
                    dt_kabd = m_kabd.GetDataTable();
                else
                    dt_kabd.Rows.Clear();

                while (firstrecord)
                {
                    // bdsqlkurz must be numeric. A non-numeric operator key throws, and the table
                    // built so far is returned.
                    if (int.Parse(m_kabd["bdsqlkurz"].ToString()) == search || withoutSel)
                    {
                        DataRow dr = dt_kabd.NewRow();
                        dr["bdsqlkurz"] = m_kabd["bdsqlkurz"];
                        dr["bdsqlname"] = m_kabd["bdsqlname"];
                        // Only this overload copies bdsqlsond. GetKarzxbonus reads it to find the
                        // operators it excludes.
                        dr["bdsqlsond"] = m_kabd["bdsqlsond"];
                        dt_kabd.Rows.Add(dr);
                    }
                    if (m_kabd.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                // With withoutSel, every operator is listed, whatever search is.
                return dt_kabd;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                WriteLogFile("GetBediener : " + ex.Message + " Code: " + status2);
                return dt_kabd;
            }

            catch (System.Exception ex)
            {
                WriteLogFile("GetBediener: " + ex.Message);
                return dt_kabd;
            }
        }
        /// <summary>
        /// Liefert den Bediener mit der Nummer search.
        /// </summary>
        /// <param name="search">Bediener</param>
        /// <returns>DataTable</returns>
        public DataTable GetBediener(int search)
        {

            try
            {
                // Exact read for one operator, with no scan.
                m_kabd.IndexNumber = 0;
                m_kabd["bdsqlkurz"] = search;

                short status = m_kabd.Read(Operation.Get);

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;

                // Shares dt_kabd with the other overload and clears its rows.
                if (dt_kabd == null)
                    dt_kabd = m_kabd.GetDataTable();
                else
                    dt_kabd.Rows.Clear();

                while (firstrecord)
                {
                    if (int.Parse(m_kabd["bdsqlkurz"].ToString()) == search)
                    {
                        // Only key and name are filled. bdsqlsond stays empty in this overload.
                        DataRow dr = dt_kabd.NewRow();
                        dr["bdsqlkurz"] = m_kabd["bdsqlkurz"];
                        dr["bdsqlname"] = m_kabd["bdsqlname"];
                        dt_kabd.Rows.Add(dr);
                        return dt_kabd;
                    }
                }
                // The table comes back without rows when the read status was not zero.
                return dt_kabd;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                WriteLogFile("GetBediener : " + ex.Message + " Code: " + status2);
                return dt_kabd;
            }

            catch (System.Exception ex)
            {
                WriteLogFile("GetBediener: " + ex.Message);
                return dt_kabd;
            }
        }
        #endregion kabd


        #region tizu

        /// <summary>
        /// Returns the records of one room, or of every room with withoutSel, in the reused
        /// dt_tizu, without caching.
        /// </summary>
        public DataTable GetTischplanTiZu(int Raumnummer, bool withoutSel)
        {
            try
            {
                m_tizu.IndexNumber = 0;
                m_tizu["id"] = 0;

                short status = m_tizu.Read(Operation.GetLe);

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;

                if (dt_tizu == null)
                    dt_tizu = m_tizu.GetDataTable();
                else
                    dt_tizu.Rows.Clear();

                while (firstrecord)
                {
                    // The same text comparison on raum as in the other table-plan readers.
                    if (m_tizu["raum"].ToString() == Raumnummer.ToString() || withoutSel)
                    {
                        string tag = m_tizu["id"].ToString();
                        DataRow dr = dt_tizu.NewRow();
                        dr["id"] = m_tizu["id"];
                        dr["tischnummer"] = m_tizu["tischnummer"];
                        dr["zusammengelegt"] = m_tizu["zusammengelegt"];
                        dr["raum"] = m_tizu["raum"];
                        dt_tizu.Rows.Add(dr);
                    }
                    if (m_tizu.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                return dt_tizu;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_tizu;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_tizu;
            }
        }

        #endregion tizu

        #region tike

        /// <summary>
        /// Reads displays from the display file. Raumnummer here is the number part of the display
        /// key, not a room, and bediener is the operator part.
        /// </summary>
        public DataTable GetTischplanTiKe(int Raumnummer, bool withoutSel, int bediener)
        {
            DataTable dt_tikelocal = null;
            try
            {
                m_tike.IndexNumber = 0;
                // The display file is keyed by operator and then number. Both parts are set before
                // each read.
                m_tike["ketisqlke"] = bediener;
                m_tike["ketisqltinr"] = Raumnummer;

                short status;
                // withoutSel reads every display from this key onward across all operators.
                // Otherwise only the exact match is read, and the loop ends after the first added
                // row.
                if (withoutSel)
                {
                    status = m_tike.Read(Operation.GetLe);
                    
                }
                else
                {
                    status = m_tike.Read(Operation.Get);
                }

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;

                // dt_tike is shared and cleared on every call.
                if (dt_tike == null)
                    dt_tike = m_tike.GetDataTable();
                else
                    dt_tike.Rows.Clear();

                while (firstrecord)
                {
                    // The match test compares the stored number's text with the digits of the int.
                    if (m_tike["ketisqltinr"].ToString() == Raumnummer.ToString() || withoutSel)
                    {
                        DataRow dr = dt_tike.NewRow();
                        dr["ketisqlke"] = m_tike["ketisqlke"];
                        // The table number column is a string with the region's decimal separator,
                        // not a number.
                        if (isSchweiz)
                            dr["ketisqltinr"] = m_tike["ketisqltinr"].ToString().Replace(',', '.');
                        else
                            dr["ketisqltinr"] = m_tike["ketisqltinr"].ToString().Replace('.', ',');
                        dr["ketisqlname"] = m_tike["ketisqlname"];
                        dr["ketisqluhrz"] = m_tike["ketisqluhrz"];
                        dr["ketisqlsperrereko"] = m_tike["ketisqlsperrereko"];
                        dr["ketisqleroeffvonke"] = m_tike["ketisqleroeffvonke"];
                        dr["ketisqlreart"] = m_tike["ketisqlreart"];
                        dr["ketisqldatum"] = m_tike["ketisqldatum"];
                        dr["ketisqluebung"] = m_tike["ketisqluebung"];
                        
                        dt_tike.Rows.Add(dr);
                        if(!withoutSel)
                            firstrecord = false;
                    }
                    if (m_tike.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                // Without withoutSel the table holds at most one row.
                return dt_tike;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_tike;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_tike;
            }
        }

        /// <summary>
        /// Pürft ob schon eine Anzeige mit identischem Namen auf einer Kasse vorhanden ist.
        /// </summary>
        /// <param name="nummer">Tischnummer</param>
        /// <param name="bediener">Bediener</param>
        /// <param name="name">Name der Tischplananzeige</param>
        /// <returns></returns>
        public int CheckTiKeNameTablenr(int nummer, int bediener, string name,bool nurEigeneTi)
        {
            int tinr = 0;

            try
            {
                // The key fields set here survive the guest check below, which moves only m_kaga.
                // The GetLe read that follows therefore starts from them.
                m_tike.IndexNumber = 0;
                m_tike["ketisqlke"] = bediener;
                m_tike["ketisqltinr"] = nummer;

                // A guest whose short name equals the requested display name makes the name
                // unusable, and -2 is returned before any display record is read. -1 means the
                // operator already has a display with this exact trimmed name.
                if (GetKagaKurzBezAvailable(name,0,0))
                   return -2;

                // The name check walks from this key to the end of the file.
                short status = m_tike.Read(Operation.GetLe);

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;

                while (firstrecord)
                {
                    // Records of other operators are passed over. Only this operator's display
                    // names count.
                    if (int.Parse(m_tike["ketisqlke"].ToString()) == bediener)
                    {
                        // Only the stored name is trimmed. Example: a stored "Bar  " matches name
                        // "Bar", but " Bar" does not.
                        if (m_tike["ketisqlname"].ToString().Trim() == name)
                        {
                            return -1;
                        }
                    }
                    // Assigning the result of the status comparison ends the walk at the first
                    // non-zero status.
                    firstrecord = m_tike.Read(Operation.GetNextNe) == 0;
                }

                // Searches upward from the requested number for the first free one. A number
                // counts as taken if this operator has a display with it, or if a guest record
                // exists on index 1 with that table number and gasqlke "10". Numbers 900 to 999
                // are never handed out: reaching 900 jumps straight to 1000. Example: request 898
                // with 898 and 899 taken gives 1000.
                int keep = nummer;

                // Each pass restarts the index scan at the current candidate. A hit increments the
                // candidate and continues the outer loop. The loop ends only when a full scan
                // finds no clash and the candidate lies outside 900 to 999.
                while(true)
                {
                 
                // The key is rebuilt from the candidate on every pass, so each pass reads from
                // keep onward.
                m_tike["ketisqlke"] = bediener;
                m_tike["ketisqltinr"] = keep;

                status = m_tike.Read(Operation.GetLe);

                firstrecord = false;
                reccount = 1;
                if (status == 0)
                    firstrecord = true;

                bool nextNumber = false;
                while (firstrecord)
                {
                    int outval = 0;
                    decimal tiNr = new decimal(0);
                    // A number that does not parse counts as 0, so it never blocks a positive
                    // request.
                    bool result = Decimal.TryParse(m_tike["ketisqltinr"].ToString().Trim(), out tiNr);
                    if (!result)
                    {
                        tiNr = new decimal(0);
                    }

                    // The comparison is against the originally requested number, not the moving
                    // candidate, so records below the request never block it.
                    decimal wert = Convert.ToDecimal(nummer);

                    // The guest check on the next line runs only while a record of this operator
                    // at or above the request is being read. Without such records, the candidate
                    // is returned without any guest lookup.
                    if (tiNr >= wert && int.Parse(m_tike["ketisqlke"].ToString()) == bediener)
                    {
                        // Example: request 5, this operator's displays stored as 5 and 6, and no
                        // guest on those tables. Pass one hits 5 and moves to 6. Pass two hits 6
                        // and moves to 7. Pass three finds nothing, and 7 is returned.
                        if (m_tike["ketisqltinr"].ToString().Trim() == keep.ToString() || GetKagaKurzBezAvailable(string.Empty,1,keep))
                        {
                                keep++;
                                if (keep >= 900 && keep < 1000)
                                    keep = 1000;
                                nextNumber = true;
                                break;
                        }
                    }

                    firstrecord = m_tike.Read(Operation.GetNextNe) == 0;
                }
                // A hit restarts the outer loop with the raised candidate.
                if (nextNumber)
                    continue;
                // This catches a candidate that landed in 900 to 999 without a clash being found,
                // so the reserved range is skipped even then.
                if ((keep >= 900) && (keep < 1000))
                    keep = 1000;
                else
                    break;
                  
              }

                // keep is the first free number at or above the request, with 900 to 999 skipped.
                return keep;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                // On any error this returns 0, which callers cannot tell apart from a valid number
                // 0.
                return 0;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Prüft ob schon eine Tischplananzeige mit der selben Reihenfolge (kommend von WebLink-Kasse) vorhanden ist.
        /// </summary>
        /// <param name="tinr">Tischplannummer</param>
        /// <param name="bediener">Bediener</param>
        /// <returns></returns>
        public bool CheckTischplanKeTiRetr(double tinr, int bediener, int reart)
        {

            try
            {
                // The key only sets the start point. The walk does not stop when the operator
                // changes, so displays of later operators are checked too.
                m_tike.IndexNumber = 0;
                m_tike["ketisqlke"] = bediener;
                // tinr is a double here, while the other display methods pass ints for the same
                // field.
                m_tike["ketisqltinr"] = tinr;

                short status = m_tike.Read(Operation.GetLe);

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;

                while (firstrecord)
                {
                    // The invoice type is stored with a possible leading "+" and blanks, which are
                    // trimmed before parsing. Non-numeric values never match.
                    string val = m_tike["ketisqlreart"].ToString().Trim(new char[] { '+', ' ' });
                    int outVal = 0;
                    // Example: a stored " +2" is trimmed to "2" and parses to 2, which matches
                    // reart 2.
                    bool ok = int.TryParse(val, out outVal);
                    if (ok)
                    {
                        if (reart == outVal)
                        {
                            return true;
                        }
                    }
                    if (m_tike.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
               // No match, or no record from the key onward, gives false.
               return false;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return false;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return false;
            }
        }
        #endregion tike

        #region kazi

        /// <summary>
        /// Returns one room by zizinr, or every room with withoutSel, from a cached list tied to
        /// the rooms file's write time.
        /// </summary>
        public DataTable GetTischplanKazi(int Raumnummer, bool withoutSel)
        {
            try
            {
                // Like the room reader, this reloads the rooms file when its write time changes.
                // It also reloads when the cached table is empty, so an empty first read is
                // retried on every call.
                if (dt_kazi == null)
                    dt_kazi = m_kazi.GetDataTable();
                else
                {
                    FileInfo fi = new FileInfo(Datenordner() + "\\" + fileZimmer);
                    if (vglDateZimmer != fi.LastWriteTime)
                    {
                        vglDateZimmer = fi.LastWriteTime;
                        dt_kazi.Rows.Clear();
                    }
                    else
                    {
                        // With the file unchanged and rows present, the cache is returned whatever
                        // the arguments are, so a later call for another room gets the earlier
                        // rows.
                        if (dt_kazi.Rows.Count > 0)
                            return dt_kazi;
                    }
                }
                

                m_kazi.IndexNumber = 0;
                // An empty string serves as the start key for the full scan.
                m_kazi["zizinr"] = "";

                short status = m_kazi.Read(Operation.GetLe);

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;


                while (firstrecord)
                {
                    string ss = m_kazi["zizinr"].ToString();
                    if (m_kazi["zizinr"].ToString() == Raumnummer.ToString() || withoutSel)
                    {
                        string tag = m_kazi["zizinr"].ToString();
                        DataRow dr = dt_kazi.NewRow();
                        // zizinr is stored as a string in the row.
                        dr["zizinr"] =  m_kazi["zizinr"].ToString();
                        dr["ziname"] = m_kazi["ziname"];
                        dr["zitinr"] = m_kazi["zitinr"];
                        dr["ziinfo"] = m_kazi["ziinfo"];
                        dr["zizinrmitnachkomma"] = m_kazi["zizinrmitnachkomma"];
                        dt_kazi.Rows.Add(dr);
                    }
                    if (m_kazi.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                return dt_kazi;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_kazi;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_kazi;
            }
        }

        /// <summary>
        /// Looks up one room with an exact-key read on the rooms file. Raumnummer is a long here
        /// and goes into the key field as it is.
        /// </summary>
        public DataTable GetTischplanKaziSearchRoom(long Raumnummer, bool withoutSel)
        {
            try
            {
                // Uses its own table so results do not replace the cached list in dt_kazi. Only
                // one exact-key read is made.
                if (dt_kazi2 == null)
                    dt_kazi2 = m_kazi.GetDataTable();
                else
                {
                    dt_kazi2.Rows.Clear();
                }


                m_kazi.IndexNumber = 0;
                m_kazi["zizinr"] = Raumnummer;


                short status = m_kazi.Read(Operation.Get);

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;


                while (firstrecord)
                {
                    if (m_kazi["zizinr"].ToString() == Raumnummer.ToString() || withoutSel)
                    {
                        DataRow dr = dt_kazi2.NewRow();
                        dr["zizinr"] = m_kazi["zizinr"].ToString();
                        dr["ziname"] = m_kazi["ziname"];
                        dr["zitinr"] = m_kazi["zitinr"];
                        dr["ziinfo"] = m_kazi["ziinfo"];
                        dr["zizinrmitnachkomma"] = m_kazi["zizinrmitnachkomma"];
                        dt_kazi2.Rows.Add(dr);
                    }
                    

                    // The loop body runs at most once, so the single exact read gives at most one
                    // row.
                    firstrecord = false;
                }
                return dt_kazi2;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                // On error the cached full list dt_kazi is returned, not the search result.
                return dt_kazi;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_kazi;
            }
        }

        #endregion kazi

        #region zizu

        /// <summary>
        /// Returns the rows whose tischnummer text equals Raumnummer, or every row with withoutSel,
        /// in the reused dt_zizu.
        /// </summary>
        public DataTable GetTischplanZizu(int Raumnummer, bool withoutSel)
        {
            try
            {
                m_zizu.IndexNumber = 0;
                m_zizu["tischnummer"] = "";

                short status = m_zizu.Read(Operation.GetLe);

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;

                if (dt_zizu == null)
                    dt_zizu = m_zizu.GetDataTable();
                else
                    dt_zizu.Rows.Clear();

                while (firstrecord)
                {
                    if (m_zizu["tischnummer"].ToString() == Raumnummer.ToString() || withoutSel)
                    {
                        DataRow dr = dt_zizu.NewRow();
                        dr["tischnummer"] = m_zizu["tischnummer"];
                        dr["zimmernummer"] = m_zizu["zimmernummer"];
                        dr["bediener"] = m_zizu["bediener"];
                        dt_zizu.Rows.Add(dr);
                    }
                    if (m_zizu.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                return dt_zizu;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_zizu;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_zizu;
            }
        }

        #endregion zizu

        #region kacd

        /// <summary>
        /// Reads customer cards: one by number with withSelection, otherwise all of them.
        /// Raumnummer carries the card number.
        /// </summary>
        public DataTable GetKacd(long Raumnummer, bool withSelection)
        {
            short status = 0;
            bool firstrecord = false;
            int reccount = 1;
            try
            {
                m_kacd.IndexNumber = 0;
                m_kacd["cdnr"] = "";

                // With selection, exactly one row is added, even when the read found nothing. The
                // row then holds the cursor's previous or empty field values.
                if (withSelection)
                {
                    m_kacd.IndexNumber = 0;
                    // The card number is turned into text for the key.
                    m_kacd["cdnr"] = Raumnummer.ToString();

                    status = m_kacd.Read(Operation.Get);

                    if (status == 0)
                        firstrecord = true;

                    if (dt_kacd == null)
                        dt_kacd = m_kacd.GetDataTable();
                    else
                        dt_kacd.Rows.Clear();

                    string tag = m_kacd["cdnr"].ToString();
                    DataRow dr = dt_kacd.NewRow();
                    dr["cdnr"] = m_kacd["cdnr"];
                    dr["cdname"] = m_kacd["cdname"];
                    dr["cdchipgrnr"] = m_kacd["cdchipgrnr"];
                    dr["cdabbuchen"] = m_kacd["cdabbuchen"];
                    dr["cdgesperrt"] = m_kacd["cdgesperrt"];
                    dr["cdsaldo"] = m_kacd["cdsaldo"];
                    dr["cdpersonalnr"] = m_kacd["cdpersonalnr"];
                    dr["cddatum"] = m_kacd["cddatum"];
                    dr["cduhrz"] = m_kacd["cduhrz"];
                    dr["cdsaldoeingestellt"] = m_kacd["cdsaldoeingestellt"];
                    dt_kacd.Rows.Add(dr);

                    return dt_kacd;
                }
                else
                {
                
                    // The full list starts from an empty card number and walks to the end of the
                    // file without a filter.
                    status = m_kacd.Read(Operation.GetLe);

                    if (status == 0)
                        firstrecord = true;

                    if (dt_kacd == null)
                        dt_kacd = m_kacd.GetDataTable();
                    else
                        dt_kacd.Rows.Clear();

                    while (firstrecord)
                    {
                        string tag = m_kacd["cdnr"].ToString();
                        DataRow dr = dt_kacd.NewRow();
                        dr["cdnr"] = m_kacd["cdnr"];
                        dr["cdname"] = m_kacd["cdname"];
                        dr["cdchipgrnr"] = m_kacd["cdchipgrnr"];
                        dr["cdabbuchen"] = m_kacd["cdabbuchen"];
                        dr["cdgesperrt"] = m_kacd["cdgesperrt"];
                        dr["cdsaldo"] = m_kacd["cdsaldo"];
                        dr["cdpersonalnr"] = m_kacd["cdpersonalnr"];
                        dr["cddatum"] = m_kacd["cddatum"];
                        dr["cduhrz"] = m_kacd["cduhrz"];
                        dr["cdsaldoeingestellt"] = m_kacd["cdsaldoeingestellt"];
                        dt_kacd.Rows.Add(dr);

                        if (m_kacd.Read(Operation.GetNextNe) == 0)
                        { }
                        else
                        {
                            firstrecord = false;
                        }
                    }
                    return dt_kacd;
                }
            }
            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_kacd;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_kacd;
            }
        }

        #endregion kacd

        #region kaga

        /// <summary>
        /// Lists master guests that are not blocked, either for one table number or for all guests.
        /// Everything before the try runs outside it, so errors from GetDataTable or
        /// GetNumOfRecords reach the caller.
        /// </summary>
        public DataTable GetTischplanKaga(long Raumnummer, bool withoutSel)
        {
            if (dt_kaga == null)
                dt_kaga = m_kaga.GetDataTable();
            else
                dt_kaga.Rows.Clear();
            int num;
            // The record count is read but not used for the result.
            m_kaga.GetNumOfRecords(out num);

            try
            {
                short status = 0;
                // A positive table number uses index 1 with an exact read. A number of 0 or below
                // scans index 0 from an empty short name.
                if (Raumnummer > 0)
                {
                    // Index 1 is keyed by table number and gasqlke. gasqlke "10" is part of the
                    // key for every search by table.
                    m_kaga.IndexNumber = 1;
                    m_kaga["gasqltinrka"] = Raumnummer;
                    m_kaga["gasqlke"] = "10";
                    // After the exact read, GetNextNe keeps walking index 1 past this table. The
                    // text comparison below keeps only rows of the requested table unless
                    // withoutSel is set.
                    status = m_kaga.Read(Operation.GetEq);
                }
                else
                {
                    m_kaga.IndexNumber = 0;
                    m_kaga["gasqlkurz"] = "";
                    status = m_kaga.Read(Operation.GetLe);
                }

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;

                while (firstrecord)
                {
                    string up = m_kaga["gasqltinrka"].ToString();
                    // Only master guests (stammga "1") that are not blocked ("0") are listed.
                    if (m_kaga["gasqlstammga"].ToString() == "1" && m_kaga["gasqlgesperrt"].ToString() == "0")
                    {

                        // Example: with Raumnummer 12, a guest whose gasqltinrka text is "12" is
                        // kept. With withoutSel, every master guest passes.
                        if (m_kaga["gasqltinrka"].ToString() == Raumnummer.ToString() || withoutSel)
                        {
                            DataRow dr = dt_kaga.NewRow();
                            dr["gasqlkurz"] = m_kaga["gasqlkurz"];
                            dr["gasqlnachname"] = m_kaga["gasqlnachname"];
                            // gasqlname2 is filled from gasqlvorname, the same value the
                            // first-name column gets below.
                            dr["gasqlname2"] = m_kaga["gasqlvorname"];
                            // A table number of zero is stored with either decimal separator. Both
                            // forms are written to the row as 0.
                            if (m_kaga["gasqltinrka"].ToString() == "0.00" || m_kaga["gasqltinrka"].ToString() == "0,00")
                            {
                                dr["gasqltinrka"] = 0;
                            }
                            else
                                dr["gasqltinrka"] = m_kaga["gasqltinrka"];

                            dr["gasqlvorname"] = m_kaga["gasqlvorname"];
                            dt_kaga.Rows.Add(dr);
                        }
                    }
                    if (m_kaga.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                // The shared dt_kaga is returned, so the next guest list call clears these rows.
                return dt_kaga;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_kaga;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_kaga;
            }
        }

        /// <summary>
        /// Returns a new, empty table with the guest file's columns. No record is read.
        /// </summary>
        public DataTable GetTischplanKagaDataTable()
        {
            return m_kaga.GetDataTable();
        }

        /// <summary>
        /// For "GA", the guest file counts as too large above 200 records. Every other table name
        /// gives false.
        /// </summary>
        public bool isTooManyRecors(string table)
        {
            int num = 0;
            if (table == "GA")
            {
                // GetNumOfRecords reports the record count through the out parameter.
                m_kaga.GetNumOfRecords(out num);
                if (num > 200)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Applies the same filter as the two-argument overload. useIndex2 selects IndexNumber 1
        /// with a read at or after the table number; otherwise the whole file is scanned on index
        /// 0.
        /// </summary>
        public DataTable GetTischplanKaga(long Raumnummer, bool withoutSel, bool useIndex2)
        {
            if (dt_kaga == null)
                dt_kaga = m_kaga.GetDataTable();
            else
                dt_kaga.Rows.Clear();

            int num;
            m_kaga.GetNumOfRecords(out num);

            try
            {
                short status = 0;
                if (useIndex2)
                {
                    m_kaga.IndexNumber = 1;
                    m_kaga["gasqltinrka"] = Raumnummer;
                    m_kaga["gasqlke"] = "10";

                    // GetGreaterOrEq starts at the first guest on this table or after it. The
                    // string comparison then keeps only exact table matches unless withoutSel is
                    // set.
                    status = m_kaga.Read(Operation.GetGreaterOrEq);
            }
                else
                {
                    m_kaga.IndexNumber = 0;
                    m_kaga["gasqlkurz"] = "";
                    status = m_kaga.Read(Operation.GetLe);
                }

                bool firstrecord = false;
                int reccount = 1;
                if (status == 0)
                    firstrecord = true;

                while (firstrecord)
                {
                    if (m_kaga["gasqlstammga"].ToString() == "1" && m_kaga["gasqlgesperrt"].ToString() == "0")
                    {
                          

                        if (m_kaga["gasqltinrka"].ToString() == Raumnummer.ToString() || withoutSel)
                        {
                            DataRow dr = dt_kaga.NewRow();
                            dr["gasqlkurz"] = m_kaga["gasqlkurz"];


                            dr["gasqlkurz"] = m_kaga["gasqlkurz"];
                            dr["gasqlnachname"] = m_kaga["gasqlnachname"];
                            dr["gasqlname2"] = m_kaga["gasqlvorname"];
                            if (m_kaga["gasqltinrka"].ToString() == "0.00" || m_kaga["gasqltinrka"].ToString() == "0,00")
                            {
                                dr["gasqltinrka"] = 0;
                            }
                            else
                                dr["gasqltinrka"] = m_kaga["gasqltinrka"];

                            dr["gasqlvorname"] = m_kaga["gasqlvorname"];
                            dt_kaga.Rows.Add(dr);
                        }
                    }
                    if (m_kaga.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                return dt_kaga;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_kaga;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt_kaga;
            }
        }

       
        /// <summary>
        /// Returns a table with one row for the guest with this short name, or no rows if there is
        /// none.
        /// </summary>
        public DataTable GetKaga(string key, bool withoutSel)
        {
            // A new table is built on every call, so the result belongs to the caller and is not
            // shared with dt_kaga.
            DataTable dt = null;
            if (dt == null)
                dt = m_kaga.GetDataTable();
            else
                dt.Rows.Clear();
            try
            {
                short status = 0;

                m_kaga.IndexNumber = 0;
                m_kaga["gasqlkurz"] = key;
                 // Exact read on the short name. Any other status leaves the table empty.
                 status = m_kaga.Read(Operation.GetEq);

                if (status == 0)
                {
                    string ss = m_kaga["gasqltinrka"].ToString();

                    DataRow dr = dt.NewRow();
                    dr["gasqlkurz"] = m_kaga["gasqlkurz"];

                    dr["gasqlnachname"] = m_kaga["gasqlnachname"];
                    dr["gasqlvorname"] = m_kaga["gasqlvorname"];
                    // Unlike the list readers, this method fills gasqlname2 from its own field.
                    dr["gasqlname2"] = m_kaga["gasqlname2"];
                    dr["gasqltinrka"] = m_kaga["gasqltinrka"];
                    dt.Rows.Add(dr);
                }
                return dt;
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;
                // BtLib errors are logged, and the table built so far, possibly empty, is
                // returned.
                WriteLogFile(ex.Message);
                return dt;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return dt;
            }
        }



        /// <summary>
        /// keynumber 0 checks a short name, 1 checks a table number on index 1 with gasqlke "10".
        /// Any other value reads with the key left from the previous call. Errors give false,
        /// meaning "not taken".
        /// </summary>
        public bool GetKagaKurzBezAvailable(string key, int keynumber, int key2)
        {
            DataTable dt = null;
            if (dt == null)
                dt = m_kaga.GetDataTable();
            else
                dt.Rows.Clear();
            try
            {
                short status = 0;
                if (keynumber == 0)
                {
                    m_kaga.IndexNumber = 0;
                    // The short name is trimmed before the lookup. Example: " AB " is looked up as
                    // "AB".
                    m_kaga["gasqlkurz"] = key.Trim();
                }
                if (keynumber == 1)
                {
                    m_kaga.IndexNumber = 1;
                    // The table number together with the fixed gasqlke "10" makes up the index 1
                    // key.
                    m_kaga["gasqltinrka"] = key2;
                    m_kaga["gasqlke"] = "10";

                }

                // Status 0 on an exact read means a guest exists under the chosen key.
                status = m_kaga.Read(Operation.GetEq);

                if (status == 0)
                {
                    return true; 
                }

                return false;
            }
            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;
                WriteLogFile(ex.Message);
                return false;
            }
            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The result is only the Btrieve status left in ErrorCode. The found record stays in the
        /// m_kagasql buffer for later field reads.
        /// </summary>
        private void GetGaesteGL(int keynumber , string sKey,decimal decKey)
        {
           
            // keynumber selects the index: 0 for the short name, 1 for gasqlke plus table number,
            // 2 for the card number. Any other value reads with the index and key left by the
            // previous call.
            if (keynumber == 0)
            {
                m_kagasql.Index = "key0";
                m_kagasql.IndexNumber = 0;
                m_kagasql["gasqlkurz"] = sKey;
            }
            else
            if (keynumber == 1)
            {
                m_kagasql.Index = "key1";
                m_kagasql.IndexNumber = 1;
                m_kagasql["gasqlke"] = sKey;
                // decKey goes in as text here, while the other guest lookups assign the decimal
                // itself.
                m_kagasql["gasqltinrka"] = decKey.ToString();
            }
            else
            if (keynumber == 2)
            {
                m_kagasql.Index = "key2";
                m_kagasql.IndexNumber = 2;
                m_kagasql["gasqlkartennr"] = sKey;
            }

            short status = m_kagasql.Read(Operation.Get);

            // 0 means found. Any non-zero status is stored as it is.
            _errorCode = status;

        }
        /// <summary>
        /// Counts the guests from the key onward and writes start time and count to "info.log" in
        /// the working directory, overwriting it each call.
        /// </summary>
        private void GetGaesteGRGL(int keynumber, string sKey, decimal decKey)
        {

            if (keynumber == 0)
            {
                m_kagasql.Index = "key0";
                m_kagasql.IndexNumber = 0;
                m_kagasql["gasqlkurz"] = sKey;
            }
            else
                if (keynumber == 1)
                {
                    m_kagasql.Index = "key1";
                    m_kagasql.IndexNumber = 1;
                    m_kagasql["gasqlke"] = sKey;
                    m_kagasql["gasqltinrka"] = decKey;
                }
                else
                    if (keynumber == 2)
                    {
                        m_kagasql.Index = "key2";
                        m_kagasql.IndexNumber = 2;
                        m_kagasql["gasqlkartennr"] = sKey;
                    }
            System.IO.StreamWriter sr = new System.IO.StreamWriter("info.log");

            sr.WriteLine(
                
                DateTime.Now.ToLongTimeString() + " " +
                 DateTime.Now.Millisecond
                         );


            // Starts at the first guest at or after the key and counts from there to the end of
            // the index.
            short status = m_kagasql.Read(Operation.GetGreaterOrEq);


            bool firstrecord = false;
            int reccount = 1;
            if (status == 0)
                firstrecord = true;

            while (firstrecord)
            {
                if (m_kagasql.Read(Operation.GetNextNe) == 0)
                {
                    // reccount starts at 1 for the first record and grows with each successful
                    // GetNextNe. Example: three records from the key onward give 1 plus 2, which
                    // is 3.
                    reccount++;
                }
                else
                {
                    sr.WriteLine
                            (
                           
                                DateTime.Now.ToLongTimeString() + " " + DateTime.Now.Millisecond.ToString() +
                                " " + reccount.ToString()
                            
                            );
                    // The file is closed once the walk reaches its end.
                    sr.Close();
                    firstrecord = false;
                }
            }
        }

        /// <summary>
        /// Returns an empty GaAnrede when the id is not found, so callers always get an object.
        /// </summary>
        private  GaAnrede GetGaesteAnrede(string sKey)
        {
            GaAnrede ganrede = new GaAnrede();
            m_kagaanreden.Index = "key0";
            m_kagaanreden.IndexNumber = 0;
            // The salutation id taken from the guest record is the key of the salutation file.
            m_kagaanreden["anredeid"] = sKey;
            short status = m_kagaanreden.Read(Operation.Get);

            if (status == 0)
            {
                // GaAnrede takes briefkopf and briefanrede, in that order.
                ganrede = new GaAnrede(m_kagaanreden["briefkopf"].ToString(), m_kagaanreden["briefanrede"].ToString());
                return ganrede;
            }
            return ganrede;
        }

        /// <summary>
        /// Looks up a title by id in the same way as GetGaesteAnrede. The customer export uses only
        /// its briefkopf. A miss gives an empty GaTitel.
        /// </summary>
        private  GaTitel GetGaesteTitel(string sKey)
        {
            GaTitel gtitel = new GaTitel();
            m_kagatitel.Index = "key0";
            m_kagatitel.IndexNumber = 0;
            m_kagatitel["titelid"] = sKey;
            short status = m_kagatitel.Read(Operation.Get);

            if (status == 0)
            {
                gtitel = new GaTitel(m_kagatitel["briefkopf"].ToString(), m_kagatitel["briefanrede"].ToString());
                return gtitel;
            }
            return gtitel;
        }


        /// <summary>
        /// Reads one guest by the given index. A blocked guest gives an empty table with the guest
        /// columns.
        /// </summary>
        private  DataTable GetGaesteKartennummer(int keynumber, string sKey, decimal decKey)
        {
            
            // The columns come from m_kaga's table layout while the read uses m_kagasql. m_kaga's
            // position is therefore not moved when the two are separate cursors.
            DataTable dtkaga = m_kaga.GetDataTable();

            if (keynumber == 0)
            {
                m_kagasql.Index = "key0";
                m_kagasql.IndexNumber = 0;
                m_kagasql["gasqlkurz"] = sKey;
            }
            else
                if (keynumber == 1)
                {
                    m_kagasql.Index = "key1";
                    m_kagasql.IndexNumber = 1;
                    m_kagasql["gasqlke"] = sKey;
                    m_kagasql["gasqltinrka"] = decKey;
                }
                else
                    if (keynumber == 2)
                    {
                        m_kagasql.Index = "key2";
                        m_kagasql.IndexNumber = 2;
                        m_kagasql["gasqlkartennr"] = sKey;
                    }

            short status = m_kagasql.Read(Operation.Get);

            if (status == 0)
            {
                // A blocked guest ("1") gives the empty table, the same result as not found.
                if (m_kagasql["gasqlgesperrt"].ToString() == "1")
                    return dtkaga;
                
                
                DataRow dr = dtkaga.NewRow();
                dr["gasqlkurz"] = m_kagasql["gasqlkurz"];
                dr["gasqlnachname"] = m_kagasql["gasqlnachname"];
                dr["gasqlvorname"] = m_kagasql["gasqlvorname"];

                dr["gasqlstr"] = m_kagasql["gasqlstr"];
                dr["gasqlstaat"] = m_kagasql["gasqlstaat"];
                dr["gasqlplz"] = m_kagasql["gasqlplz"];
                dr["gasqlort"] = m_kagasql["gasqlort"];
                dr["gasqltel"] = m_kagasql["gasqltel"];
                dr["gasqlemail"] = m_kagasql["gasqlemail"];
                dr["gasqlanrede"] = m_kagasql["gasqlanrede"];
                dr["gasqltitel"] = m_kagasql["gasqltitel"];
                dr["gasqlexportmarketing"] = m_kagasql["gasqlexportmarketing"];
                // At most one row. It carries the address, contact fields, salutation and title
                // ids, and the export flag.
                dtkaga.Rows.Add(dr);

                return dtkaga;
            }
            return dtkaga;
        }

        /// <summary>
        /// Sets the marketing export flag on the guest found by the given key. The update status is
        /// not checked; true only means the record was found.
        /// </summary>
        private  bool UpdateGaesteExportMarketing(int keynumber, string sKey, decimal decKey, int val)
        {

            if (keynumber == 0)
            {
                m_kagasql.Index = "key0";
                m_kagasql.IndexNumber = 0;
                m_kagasql["gasqlkurz"] = sKey;
            }
            else
                if (keynumber == 1)
                {
                    m_kagasql.Index = "key1";
                    m_kagasql.IndexNumber = 1;
                    m_kagasql["gasqlke"] = sKey;
                    m_kagasql["gasqltinrka"] = decKey;
                }
                else
                    if (keynumber == 2)
                    {
                        m_kagasql.Index = "key2";
                        m_kagasql.IndexNumber = 2;
                        m_kagasql["gasqlkartennr"] = sKey;
                    }

            short status = m_kagasql.Read(Operation.Get);

            if (status == 0)
            {
                // val is written as the new flag value. The customer export passes 0 to clear it.
                m_kagasql["gasqlexportmarketing"] = val;
                m_kagasql.Write(Operation.Update);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the fixed name "Test1" to the operator reached by a GetLe read from search,
        /// inside a concurrent transaction.
        /// </summary>
        public void TestGetBediener(string search)
        {
            try
            {
                // Changes the operator name inside a concurrent transaction and aborts it on any
                // exception.
                Transaction.BeginConCurrent();

                m_kabd.IndexNumber = 0;
                m_kabd["bdsqlkurz"] = search;

                // The update uses whatever the GetLe read left in the buffer.
                short status = m_kabd.Read(Operation.GetLe);

                m_kabd["bdsqlname"] = "Test1";
                status = m_kabd.Write(Operation.Update);

                // Ending the transaction commits the name change.
                Transaction.End();
            }

            catch (BtLib.Exception ex)
            {

                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                WriteLogFile("GetBediener : " + ex.Message + " Code: " + status2);
                Transaction.Abort();
                
            }

            catch (System.Exception ex)
            {
                WriteLogFile("GetBediener: " + ex.Message);

                Transaction.Abort();
            }
        }

        /// <summary>
        /// Counterpart of TestGetBediener on the second operator cursor, with an exact read on
        /// search and the fixed name "Test2".
        /// </summary>
        public void TestGetBediener2(string search)
        {
            try
            {


                Transaction.BeginConCurrent();

                m_kabd2.IndexNumber = 0;
                m_kabd2["bdsqlkurz"] = search;

                short status = m_kabd2.Read(Operation.Get);

                m_kabd2["bdsqlname"] = "Test2";
                status = m_kabd2.Write(Operation.Update);

                Transaction.End();
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                WriteLogFile("GetBediener : " + ex.Message + " Code: " + status2);
                Transaction.Abort();
            }

            catch (System.Exception ex)
            {
                
                WriteLogFile("GetBediener: " + ex.Message);
                Transaction.Abort();
            }
        }
      
        #endregion kaga

        #region tists

        /// <summary>
        /// The body is empty, so calling this method has no effect.
        /// </summary>
        private void GetTelvevexData(int Raumnummer)
        {
            try
            {
            }
            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);

            }
        }

        

        #endregion tists

        #region kapr

        /// <summary>
        /// Thread entry for GetDataTableBoAsync. Collects up to anzahl + 1 receipt lines of
        /// operator ke for the till date, newest first, and delivers them through OnBtrvResult
        /// instead of a return value.
        /// </summary>
        public void GetKaprBoLetzte10T(object sender)
        {
            // The argument must be a paramObject. Any other type throws before the try block, so
            // no result event is raised.
            paramObject param = (paramObject)sender;
            string ke = param.ke;
            string datum = param.kassendatum;
            int anzahl = param.anzahl;

            try
            {
                m_kapr.IndexNumber = 0;
                // The date is the raw till date text. The synchronous GetKaprBoLetzte10 parses the
                // same text as YYMMDD.
                m_kapr["prdatum"] = datum;
                m_kapr["prsort"] = "9999999999";

                m_kaprbo.IndexNumber = 0;

                int status = 0;
                int reccount = 0;

                // Positions just past the last sort key of the requested day: the key is the date
                // plus the maximum sort value, GetGreater finds the first record after it, and
                // GetLess steps back one. If nothing follows, GetLast is used instead. The loop
                // then walks backwards, newest first.
                status = m_kapr.Read(Operation.GetGreater);
                if (status == 0)
                    status = m_kapr.Read(Operation.GetLess);
                else
                    status = m_kapr.Read(Operation.GetLast);

                short i = 0;
                // The status is forced to 0 here, so the loop always starts even when the
                // positioning reads failed. The date check at the top of the loop is what stops it
                // when the cursor is not on the requested day.
                status = 0;

                bool firstrecord = false;
                int counter = 1;
                
                if (status == 0)
                    firstrecord = true;

                if (dt_kapr == null)
                    dt_kapr = m_kapr.GetDataTable();
                else
                    dt_kapr.Rows.Clear();

                if (dt_kaprbo == null)
                {
                    dt_kaprbo = m_kaprbo.GetDataTable();
                }
                else
                    dt_kaprbo.Rows.Clear();

                while (firstrecord)
                {
                        string currdatum = m_kapr["prdatum"].ToString();
                        if (currdatum != datum)
                            break;

                        // Only log entries with prart 1 and prsatzart 1 are kept, and only if
                        // their prke2 text equals ke exactly.
                        if (((m_kapr["prart"].ToString() == "1" && m_kapr["prke2"].ToString() == ke) && (m_kapr["prsatzart"].ToString() == "1")))
                        {


                            // The log header's prguid is the key of its receipt line.
                            m_kaprbo["prboguid"] = m_kapr["prguid"];

                            i = m_kaprbo.Read(Operation.Get);

                            if (i == 0)
                            {
                                // Lines with a receipt number of 0 or below are left out. A
                                // non-numeric receipt number throws and ends the read.
                                if (long.Parse(m_kaprbo["prbobonr"].ToString()) > 0)
                                {
                                    string currKassenorder = m_kaprbo["prboarnr"].ToString();
                                    DataRow dr = dt_kaprbo.NewRow();
                                    dr["prboguid"] = m_kaprbo["prboguid"].ToString();
                                    // The receipt number column carries the log time (pruhrz), and
                                    // the price1 column carries the table number (prtinr).
                                    // Consumers read these columns with those meanings.
                                    dr["prbobonr"] = m_kapr["pruhrz"].ToString();
                                    // Copied as text, without converting the stored format.
                                    dr["prboarnr"] = m_kaprbo["prboarnr"].ToString();
                                    dr["prbobez"] = m_kaprbo["prbobez"];
                                    if (isSchweiz)
                                    {
                                        dr["prbomenge"] = m_kaprbo["prbomenge"].ToString().Replace(',', '.');
                                        dr["prbopreis"] = m_kaprbo["prbopreis"].ToString().Replace(',', '.');
                                        dr["prbopreis1"] = m_kapr["prtinr"].ToString().Replace(',', '.');
                                    }
                                    else
                                    {
                                        dr["prbomenge"] = m_kaprbo["prbomenge"].ToString().Replace('.', ',');
                                        dr["prbopreis"] = m_kaprbo["prbopreis"].ToString().Replace('.', ',');
                                        dr["prbopreis1"] = m_kapr["prtinr"].ToString().Replace('.', ',');
                                    }
                                    dt_kaprbo.Rows.Add(dr);
                                    reccount++;
                                }
                            }
                        }

                        // reccount counts only added rows. The check uses ">", so up to anzahl + 1
                        // rows are returned.
                        if (reccount > anzahl)
                            break;

                        // GetPrevious walks towards older entries. The date check at the top of
                        // the next pass stops the walk at the previous day.
                        if (m_kapr.Read(Operation.GetPrevious)==0)
                        {}
                        else
                        {
                            firstrecord = false;
                        }
                }
                 
               

            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                WriteLogFile("GetKaprBoLetzte10 : " + ex.Message + " Code: " + status2);
            }

            catch (System.Exception ex)
            {
                WriteLogFile("GetKaprBoLetzte10: " + ex.Message);
            }
                finally
            {
                // The result is raised as an event from the worker thread in finally, so
                // subscribers get a table even after an error. That table may be partly filled or
                // empty. Handlers must marshal to the UI thread themselves.
                if (_OnBtrvResult != null)
                    _OnBtrvResult(this, new BtrvResultEventArgs(dt_kaprbo, enumDatabase.Protokoll));
            }
        }

        /// <summary>
        /// Synchronous form of GetKaprBoLetzte10T, with ke as a number and an added time window.
        /// Walking back from the newest entry of the day, it stops at the first entry more than 30
        /// minutes before the current clock time.
        /// </summary>
        public DataTable GetKaprBoLetzte10(string datum, int ke,int anzahl)
        {
           
            try
            {
                m_kapr.IndexNumber = 0;
                m_kapr["prdatum"] = datum;
                m_kapr["prsort"] = "9999999999";

                m_kaprbo.IndexNumber = 0;

                int status = 0;
                int reccount = 0;

                status = m_kapr.Read(Operation.GetGreater);
                if (status == 0)
                    status = m_kapr.Read(Operation.GetLess);
                else
                    status = m_kapr.Read(Operation.GetLast);

                short i = 0;
                status = 0;

                bool firstrecord = false;
                int counter = 1;

                if (status == 0)
                    firstrecord = true;

                if (dt_kapr == null)
                    dt_kapr = m_kapr.GetDataTable();
                else
                    dt_kapr.Rows.Clear();

                if (dt_kaprbo == null)
                {
                    dt_kaprbo = m_kaprbo.GetDataTable();
                }
                else
                    dt_kaprbo.Rows.Clear();

                while (firstrecord )
                {
                    
                        
                    string currdatum = m_kapr["prdatum"].ToString();
                    // pruhrz must be numeric. D4 pads it so that the two-digit hour and minute
                    // substrings are always present.
                    string currUhrz = string.Format("{0:D4}", int.Parse(m_kapr["pruhrz"].ToString()));

                    

                    if (currdatum != datum)
                        break;


                    // prdatum is read as YYMMDD with the century fixed to 2000, and pruhrz as HHMM
                    // padded to four digits. Example: "240315" with pruhrz 905 gives 2024-03-15
                    // 09:05.
                    int year = int.Parse(currdatum.Substring(0,2)) + 2000;
                    int month = int.Parse(currdatum.Substring(2, 2));
                    int day = int.Parse(currdatum.Substring(4, 2)); 
                    int hour = int.Parse(currUhrz.Substring(0, 2)); 
                    int minute = int.Parse(currUhrz.Substring(2, 2)); 

                    DateTime currdt = new DateTime(year,month,day,hour,minute,0);
                     

                    // The requested date is parsed the same way to build the reference time.
                    year = int.Parse(datum.Substring(0, 2)) + 2000;
                    month = int.Parse(datum.Substring(2, 2));
                    day = int.Parse(datum.Substring(4, 2));
                    // The reference time is the requested till date combined with the current
                    // wall-clock time. Receipts are measured against that, not against the machine
                    // date.
                    DateTime currDate = new DateTime(year, month, day, DateTime.Now.Hour, DateTime.Now.Minute, 0);

                    // Example: till date "240315", clock 10:00 and a receipt at 09:20 give 40
                    // minutes, which ends the walk. A receipt at 09:45 gives 15 minutes and is
                    // kept.
                    TimeSpan result = currDate - currdt;
                    /// wenn Bon älter als 30 Minuten wird nicht mehr angezeigt
                    if (result.TotalMinutes > 30)
                        break;

                    // A negative difference means the receipt time is later than the current clock
                    // time on the same till date. This happens when the till day runs past
                    // midnight. Such a receipt is kept only if it lies about 23.5 hours or more
                    // ahead, that is, it really belongs to the evening before midnight.
                    if (result.TotalMinutes < 0)
                    {
                        // Example: clock 00:20 on the same till date and a receipt at 23:50 give
                        // -1410 minutes. The absolute value is not below 1410, so the receipt is
                        // kept. A receipt at 23:40 gives -1400 and ends the walk.
                        if (Math.Abs(result.TotalMinutes) < 1410) /// 24 Stunden noch hinzuaddieren, weil Mitternacht nicht errechnet wird.
                            break;

                    }

                    // Here prke2 is parsed as a number and compared with ke. A non-numeric
                    // operator field throws and ends the read.
                    if (((m_kapr["prart"].ToString() == "1" && int.Parse(m_kapr["prke2"].ToString())==ke) && (m_kapr["prsatzart"].ToString() == "1")))
                    {


                        m_kaprbo["prboguid"] = m_kapr["prguid"];

                        i = m_kaprbo.Read(Operation.Get);

                        if (i == 0)
                        {
                            if (long.Parse(m_kaprbo["prbobonr"].ToString()) > 0)
                            {
                                string currKassenorder = m_kaprbo["prboarnr"].ToString();
                                DataRow dr = dt_kaprbo.NewRow();
                                dr["prboguid"] = m_kaprbo["prboguid"].ToString();
                                dr["prbobonr"] = m_kapr["pruhrz"].ToString();
                                dr["prboarnr"] = m_kaprbo["prboarnr"].ToString();
                                dr["prbobez"] = m_kaprbo["prbobez"];
                                if (isSchweiz)
                                {
                                    dr["prbomenge"] = m_kaprbo["prbomenge"].ToString().Replace(',', '.');
                                    dr["prbopreis"] = m_kaprbo["prbopreis"].ToString().Replace(',', '.');
                                    dr["prbopreis1"] = m_kapr["prtinr"].ToString().Replace(',', '.');
                                }
                                else
                                {
                                    dr["prbomenge"] = m_kaprbo["prbomenge"].ToString().Replace('.', ',');
                                    dr["prbopreis"] = m_kaprbo["prbopreis"].ToString().Replace('.', ',');
                                    dr["prbopreis1"] = m_kapr["prtinr"].ToString().Replace('.', ',');
                                }
                                dt_kaprbo.Rows.Add(dr);
                                reccount++;
                            }
                        }
                    }

                    if (reccount > anzahl)
                        break;

                    if (m_kapr.Read(Operation.GetPrevious) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }

                return dt_kaprbo;
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                WriteLogFile("GetKaprBoLetzte10 : " + ex.Message + " Code: " + status2);

                return dt_kaprbo;
            }

            catch (System.Exception ex)
            {
                WriteLogFile("GetKaprBoLetzte10: " + ex.Message);

                return dt_kaprbo;
            }

        }
        

        /// <summary>
        /// Collects receipt lines of every operator for the till date, newest first, without a time
        /// window, and stops at anzahl rows.
        /// </summary>
        public DataTable GetKaprBoLetzte(string datum, int anzahl)
        {
            try
            {
                m_kapr.IndexNumber = 0;
                m_kapr["prdatum"] = datum;
                m_kapr["prsort"] = "9999999999";

                m_kaprbo.IndexNumber = 0;

                int status = 0;
                int reccount = 0;

                status = m_kapr.Read(Operation.GetGreater);
                // The positioning statuses are not kept. The date check inside the loop decides
                // whether anything is read.
                if (status == 0)
                    m_kapr.Read(Operation.GetLess);
                else
                    m_kapr.Read(Operation.GetLast);

                short i = 0;
                status = 0;

                bool firstrecord = false;
                int counter = 1;

                if (status == 0)
                    firstrecord = true;

                if (dt_kapr == null)
                    dt_kapr = m_kapr.GetDataTable();
                else
                    dt_kapr.Rows.Clear();

                if (dt_kaprbo == null)
                {
                    dt_kaprbo = m_kaprbo.GetDataTable();
                }
                else
                    dt_kaprbo.Rows.Clear();

                while (firstrecord)
                {

                    
                    string currdatum = m_kapr["prdatum"].ToString();
                    if (currdatum != datum)
                        break;

                    // The same receipt filter as GetKaprBoLetzte10, without the operator test.
                    if (((m_kapr["prart"].ToString() == "1") && (m_kapr["prsatzart"].ToString() == "1")))
                    {


                        m_kaprbo["prboguid"] = m_kapr["prguid"];

                        i = m_kaprbo.Read(Operation.Get);

                        if (i == 0)
                        {
                            if (long.Parse(m_kaprbo["prbobonr"].ToString()) > 0)
                            {
                                string currKassenorder = m_kaprbo["prboarnr"].ToString();
                                DataRow dr = dt_kaprbo.NewRow();
                                dr["prboguid"] = m_kaprbo["prboguid"].ToString();
                                dr["prbobonr"] = m_kapr["pruhrz"].ToString();
                                dr["prboarnr"] = m_kaprbo["prboarnr"].ToString();
                                dr["prbobez"] = m_kaprbo["prbobez"];
                                if (isSchweiz)
                                {
                                    dr["prbomenge"] = m_kaprbo["prbomenge"].ToString().Replace(',', '.');
                                    dr["prbopreis"] = m_kaprbo["prbopreis"].ToString().Replace(',', '.');
                                    dr["prbopreis1"] = m_kapr["prtinr"].ToString().Replace(',', '.');
                                }
                                else
                                {
                                    dr["prbomenge"] = m_kaprbo["prbomenge"].ToString().Replace('.', ',');
                                    dr["prbopreis"] = m_kaprbo["prbopreis"].ToString().Replace('.', ',');
                                    dr["prbopreis1"] = m_kapr["prtinr"].ToString().Replace('.', ',');
                                }
                                dt_kaprbo.Rows.Add(dr);
                                reccount++;
                            }
                        }
                    }

                    // This variant stops at ">=" and so returns at most anzahl rows, unlike
                    // GetKaprBoLetzte10, which allows one more.
                    if (reccount >= anzahl)
                        break;

                    if (m_kapr.Read(Operation.GetPrevious) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }

                return dt_kaprbo;
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_kaprbo;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);

                return dt_kaprbo;
            }

        }
        
        /// <summary>
        /// Runs GetKaprBoLetzte10T on a new thread that shares the record cursors and cached tables
        /// of this instance. No other call on this instance should run until the OnBtrvResult event
        /// arrives.
        /// </summary>
        public void GetDataTableBoAsync(string datum, string ke, int anzahl)
        {
            // The thread runs GetKaprBoLetzte10T with the paramObject built below.
            System.Threading.ParameterizedThreadStart ts = new ParameterizedThreadStart(GetKaprBoLetzte10T);
            // A thread created this way is a foreground thread by default, so a running read keeps
            // the process alive until it ends.
            System.Threading.Thread th = new Thread(ts);

            paramObject param = new paramObject();
            param.kassendatum = datum;
            param.ke = ke;
            param.anzahl = anzahl;
            // Returns at once. The result arrives through OnBtrvResult, raised on the worker
            // thread.
            th.Start(param);
        }

        /// <summary>
        /// Walks the whole log file forwards from the lowest key and sends every receipt line with
        /// a receipt number above 0 through OnBtrvResult. After an error the event carries null
        /// instead of a partial table.
        /// </summary>
        private void GetKaprBoLetzteT()
        {

            try
            {
                m_kapr.IndexNumber = 0;
                // An empty date and sort 0 form the lowest possible start key.
                m_kapr["prdatum"] = string.Empty;
                m_kapr["prsort"] = 0;

                m_kaprbo.IndexNumber = 0;

                int i = 0;
                int reccount = 0;

                short status = m_kapr.Read(Operation.GetGreaterOrEq);
                if (status == 0)
                    m_kapr.Read(Operation.GetLess);
                else
                    m_kapr.Read(Operation.GetLast);

                status = 0;

                bool firstrecord = false;
                int counter = 1;
                
                if (status == 0)
                    firstrecord = true;

                if (dt_kapr == null)
                    dt_kapr = m_kapr.GetDataTable();
                else
                    dt_kapr.Rows.Clear();

                if (dt_kaprbo == null)
                {
                    dt_kaprbo = m_kaprbo.GetDataTable();
                }
                else
                    dt_kaprbo.Rows.Clear();

                while (firstrecord)
                {
                    if (((m_kapr["prart"].ToString() == "1") && (m_kapr["prsatzart"].ToString() == "1")))
                    {


                        m_kaprbo["prboguid"] = m_kapr["prguid"];

                        i = m_kaprbo.Read(Operation.Get);

                        if (i == 0)
                        {
                            if (long.Parse(m_kaprbo["prbobonr"].ToString()) > 0)
                            {
                                string currKassenorder = m_kaprbo["prboarnr"].ToString();
                                DataRow dr = dt_kaprbo.NewRow();
                                dr["prboguid"] = m_kaprbo["prboguid"].ToString();
                                dr["prbobonr"] = m_kapr["pruhrz"].ToString();
                                dr["prboarnr"] = m_kaprbo["prboarnr"].ToString();
                                dr["prbobez"] = m_kaprbo["prbobez"];
                                if (isSchweiz)
                                {
                                    dr["prbomenge"] = m_kaprbo["prbomenge"].ToString().Replace(',', '.');
                                    dr["prbopreis"] = m_kaprbo["prbopreis"].ToString().Replace(',', '.');
                                    dr["prbopreis1"] = m_kapr["prtinr"].ToString().Replace(',', '.');
                                }
                                else
                                {
                                    dr["prbomenge"] = m_kaprbo["prbomenge"].ToString().Replace('.', ',');
                                    dr["prbopreis"] = m_kaprbo["prbopreis"].ToString().Replace('.', ',');
                                    dr["prbopreis1"] = m_kapr["prtinr"].ToString().Replace('.', ',');
                                }
                                dt_kaprbo.Rows.Add(dr);
                                reccount++;
                            }
                        }
                    }


                    // Unlike the other log readers, this one walks forward with GetNextNe and has
                    // no date or count limit.
                    if (m_kapr.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                

            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                dt_kaprbo = null;
                
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);
                dt_kaprbo = null;
            }
                finally
            {
                if (_OnBtrvResult != null)
                    _OnBtrvResult(this, new BtrvResultEventArgs(dt_kaprbo, enumDatabase.Protokoll));
            }
        }

        /// <summary>
        /// Builds one page of the day's log for display: receipt lines and, with anzRechnung,
        /// invoice entries. They are filtered by nurUebung, mitUmsatzNeutrale, nurschank,
        /// workstation and operator. The caller pages by passing the returned vglsort2 back as
        /// vglsort.
        /// </summary>
        public DataTable GetBTAlleBons(bool firstcall,string datum, string nextDatum, int anzahl, bool nurUebung,bool mitUmsatzNeutrale, string vglguid, int vglsort,bool nurschank,int workstationnummer, int selBed, bool anzRechnung,
                                        ref int vglsort2)
        {

            int currSortNr = 0;

            // A new table for each call, with its own columns, independent of the record layouts.
            DataTable dt = new DataTable("Protokoll");
            dt.Columns.Add("prboguid", typeof(System.String));
            dt.Columns.Add("prbouhrz", typeof(System.String));
            dt.Columns.Add("prboarnr", typeof(System.String));
            dt.Columns.Add("prbobez", typeof(System.String));
            dt.Columns.Add("prbomenge", typeof(System.String));
            dt.Columns.Add("prbopreis", typeof(System.String));
            dt.Columns.Add("prbotinr",typeof(System.String));
            dt.Columns.Add("prbobd", typeof(System.String));
            dt.Columns.Add("prbobdname", typeof(System.String));
            // prbosort carries the log entry's prsort as an int.
            dt.Columns.Add("prbosort", typeof(System.Int32));
            dt.Columns.Add("prbonr", typeof(System.Int32));
            dt.Columns.Add("prbotiumbu", typeof(System.Int32));
            dt.Columns.Add("prart", typeof(System.Int32));
            dt.Columns.Add("prwsnr", typeof(System.String));
            try
            {

                ///prart 1= BO 2= Rechnung(Zahlungsart)
                m_kapr.IndexNumber = 0;
                m_kapr["prdatum"] = datum;
                // Without firstcall, the read below starts from this date and sort number.
                m_kapr["prsort"] = vglsort.ToString();
                m_kaprbo.IndexNumber = 0;

                int i = 0;
                bool firstrecord = false;

                // On the first call, the start sort number is found by walking backwards from the
                // next day's key through the requested day. Records with operator 98 or 9999 are
                // passed over. After more than 150 other records the walk stops, and the last
                // prsort seen becomes the resume point returned through vglsort2. This limits the
                // first page to about the newest 150 log entries of the day.
                if (firstcall)
                {
                    // The search key is the following date with the sort key set earlier.
                    // GetLessOrEq therefore lands on the last record at or before the start of
                    // that day, which is the tail of the requested day.
                    m_kapr["prdatum"] = nextDatum;
                    i = m_kapr.Read(Operation.GetLessOrEq);

                    bool firstrecordpr = false;
                    if (i == 0)
                        firstrecordpr = true;
                    int zuLangeBonBerechnung = 0;
                   
                    while (firstrecordpr)
                    {
                        // Leaving the requested day ends the walk and resets the key to that day
                        // and the last sort number counted.
                        if (m_kapr["prdatum"].ToString() != datum)
                        {
                            m_kapr["prdatum"] = datum;
                            // Example: the walk counted entries down to prsort 4210 and then
                            // reached the previous day. The key becomes the requested date with
                            // "4210", and with vglsort 0 the following read includes that entry.
                            m_kapr["prsort"] = currSortNr.ToString();
                            firstrecordpr = false;
                        }
                        else if (m_kapr["prke2"].ToString() == "98" || m_kapr["prke2"].ToString() == "9999")
                        {
                            // Entries of operators 98 and 9999 are stepped over without being
                            // counted and without updating currSortNr.
                            if (m_kapr.Read(Operation.GetPrevious) != 0)
	                        {
                                firstrecordpr = false;
	                        }
                        }
                        else
                        {
                            zuLangeBonBerechnung++;
                            currSortNr = int.Parse(m_kapr["prsort"].ToString());
                            // When the limit stops the walk, the key fields are not reset, so the
                            // read below works from the field values the cursor holds at that
                            // point.
                            if (zuLangeBonBerechnung > 150)
                                firstrecordpr = false;
                            else
                            {

                                if (m_kapr.Read(Operation.GetPrevious) == 0)
                                { }
                                else
                                {
                                    firstrecordpr = false;
                                }
                            }
                        }
                        
                    }
                }

                // With vglsort above 0 the read continues strictly after the last sort number
                // already delivered. With 0 it includes the start key itself.
                if (vglsort > 0)
                    i = m_kapr.Read(Operation.GetGreater);
                else
                    i = m_kapr.Read(Operation.GetGreaterOrEq);
            
                    int status = 0;

                    int counter = 1;
                
                    if (i == 0)
                        firstrecord = true;

                    // dt_kapr and dt_kaprbo are cleared here although this method fills only dt,
                    // so tables from the other log readers lose their rows.
                    if (dt_kapr == null)
                        dt_kapr = m_kapr.GetDataTable();
                    else
                        dt_kapr.Rows.Clear();

                    if (dt_kaprbo == null)
                    {
                        dt_kaprbo = m_kaprbo.GetDataTable();
                    }
                    else
                        dt_kaprbo.Rows.Clear();

                while (firstrecord)
                {
                    // The walk ends at the first entry of another date.
                    string currDatum = m_kapr["prdatum"].ToString();
                    if (currDatum != datum)
                        break;

                    // Every entry of the day is passed on. AddProtokollRow decides whether it
                    // becomes a row, and it updates currSortNr.
                    AddProtokollRow(dt, nurUebung, mitUmsatzNeutrale, nurschank, workstationnummer, selBed, anzRechnung, ref currSortNr);

                    if (m_kapr.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }

                // The caller passes this back as vglsort on the next call to page forward from
                // where this page ended.
                vglsort2 = currSortNr;
                return dt;
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);

                return dt;
            }

        }

        /// <summary>
        /// Turns the current log entry in m_kapr into at most one row of dt. Invoice entries (prart
        /// 2, prsatzart 2) become a "Rechnung" row with the amount from KAPRZL. Receipt entries
        /// (prart 1, prsatzart 1) become a receipt line from KAPRBO after the practice,
        /// neutral-flag, nurschank, operator and receipt-number filters.
        /// </summary>
        private void AddProtokollRow(DataTable dt, bool nurUebung, bool mitUmsatzNeutrale, bool nurschank, int workstationnummer, int selBed, bool anzRechnung, ref int currSortNr)
        {
            bool umsneutral = false;
            int i = 0;

            // A negative workstation number means all workstations. Otherwise only log records
            // from that workstation are used. currSortNr is not advanced for skipped workstations.
            if (workstationnummer >= 0)
            {
                // A non-numeric workstation field throws here, which ends the caller's walk
                // through its catch.
                if (int.Parse(m_kapr["prwsnr"].ToString()) != workstationnummer)
                    return;
            }
            // currSortNr is taken before the type and filter checks, so entries that add no row
            // still move the paging point.
            currSortNr = int.Parse(m_kapr["prsort"].ToString());

            // prart 2 with prsatzart 2 is an invoice entry. It is shown only when anzRechnung is
            // set, and its amount comes from the KAPRZL record with the same guid. If that record
            // is missing, nothing is added.
            if (((m_kapr["prart"].ToString() == "2")
                && (m_kapr["prsatzart"].ToString() == "2")))
            {
                if(!anzRechnung)
                    return;

                // Operators 98 and 9999 are never listed, in either branch.
                if (m_kapr["prke2"].ToString() == "98" || m_kapr["prke2"].ToString() == "9999")
                    return;

                if (selBed >= 0)
                {
                    // A selBed of 0 or above keeps only that operator's entries. A negative value
                    // keeps all of them.
                    if (int.Parse(m_kapr["prke2"].ToString()) != selBed)
                        return;
                }

                m_kaprbo["prboguid"] = m_kapr["prguid"];

                // The result of this receipt-line read in i is overwritten by the KAPRZL read
                // below.
                i = m_kaprbo.Read(Operation.Get);
                m_kabd["bdsqlkurz"] = m_kapr["prke2"];
                // The operator name is optional. A failed read leaves bdname empty, and the row is
                // still built.
                int ii = m_kabd.Read(Operation.Get);
                string bdname = string.Empty;

                if (ii == 0)
                {
                    bdname = m_kabd["bdsqlname"].ToString();
                }
           

                m_kaprzl["przlguid"] = m_kapr["prguid"];
                i = m_kaprzl.Read(Operation.Get);
                // Without a payment record, the invoice entry adds no row.
                if (i != 0)
                    return;

                DataRow dr = dt.NewRow();
                dr["prbouhrz"] = m_kapr["pruhrz"].ToString();
                dr["prboguid"] = m_kaprzl["przlguid"].ToString();
                dr["prbosort"] = int.Parse(m_kapr["prsort"].ToString());
                dr["prbonr"] = 0;
                dr["prart"] = int.Parse(m_kapr["prart"].ToString());
                // Invoice rows carry the fixed description "Rechnung", receipt number 0 and
                // transfer value 0.
                dr["prbobez"] = "Rechnung";
                dr["prbotiumbu"] = 0;
                dr["prwsnr"] = m_kapr["prwsnr"].ToString();
                if (isSchweiz)
                {
                    // Quantity and price both receive the invoice amount przlrebetr.
                    dr["prbomenge"] = m_kaprzl["przlrebetr"].ToString().Replace(',', '.');
                    dr["prbopreis"] = m_kaprzl["przlrebetr"].ToString().Replace(',', '.');
                    dr["prbotinr"] = m_kapr["prtinr"].ToString().Replace(',', '.');
                }
                else
                {
                    dr["prbomenge"] = m_kaprzl["przlrebetr"].ToString().Replace('.', ',');
                    dr["prbopreis"] = m_kaprzl["przlrebetr"].ToString().Replace('.', ',');
                    dr["prbotinr"] = m_kapr["prtinr"].ToString().Replace('.', ',');
                }
                dr["prbobd"] = m_kapr["prke2"];
                dr["prbobdname"] = bdname;
                // Rows with table number 995 are not shown. This is compared after the decimal
                // separator has been adapted to the region, so the parse depends on the current
                // culture matching that separator.
                if (double.Parse(dr["prbotinr"].ToString()) == 995)
                {
                    //Pfandmarken werden nicht angezeigt
                }
                else
                {
                    dt.Rows.Add(dr);
                    // This return skips the receipt branch. With table number 995, control falls
                    // through instead, and the receipt branch adds nothing because it requires
                    // prart 1.
                    return;
                }
            }

            if ((m_kapr["prart"].ToString() == "1" && m_kapr["prsatzart"].ToString() == "1"))
            {


                m_kaprbo["prboguid"] = m_kapr["prguid"];

                // The status in i is tested only when the row is built. The filters below already
                // read KAPRBO fields before that.
                i = m_kaprbo.Read(Operation.Get);

                // The second check overrides the first. Only "1" in either flag marks the row as
                // sales-neutral; a "J" alone is reset to false by the following else.
                if (mitUmsatzNeutrale)
                {
                    if (m_kaprbo["prboumsneutral"].ToString() == "J" || m_kaprbo["prboumsneutral2"].ToString() == "J")
                    {
                        umsneutral = true;
                    }
                    else
                        umsneutral = false;

                    if (m_kaprbo["prboumsneutral"].ToString() == "1" || m_kaprbo["prboumsneutral2"].ToString() == "1")
                    {
                        umsneutral = true;
                    }
                    else
                        umsneutral = false;
                }

                if (nurUebung)
                {
                    // With nurUebung, entries whose pruebung is "0" are dropped. Without it,
                    // entries whose pruebung is "1" are dropped.
                    if (m_kapr["pruebung"].ToString() == "0")
                    {
                        return;
                    }
                }
                else
                {
                    if (m_kapr["pruebung"].ToString() == "1")
                    {
                        return;
                    }
                }

                if (nurschank)
                {
                    // nurschank keeps only lines whose prbotrans is "J".
                    if (m_kaprbo["prbotrans"].ToString() != "J")
                        return;
                }

                if (m_kapr["prke2"].ToString() == "98" || m_kapr["prke2"].ToString() == "9999")
                    return;

                if (selBed >= 0)
                {
                    if (int.Parse(m_kapr["prke2"].ToString()) != selBed)
                        return;
                }

                // A receipt line is added when both neutral flags are "N", or both are "0", or,
                // with mitUmsatzNeutrale, when it was marked neutral above. Lines with mixed flags
                // are left out.
                if ((m_kaprbo["prboumsneutral"].ToString() == "N" && m_kaprbo["prboumsneutral2"].ToString() == "N") 
                    || (m_kaprbo["prboumsneutral"].ToString() == "0" && m_kaprbo["prboumsneutral2"].ToString() == "0") 
                    || umsneutral)
                {
                    m_kabd["bdsqlkurz"] = m_kapr["prke2"];
                    // Operator lookup for the name column. A failed read leaves bdname empty.
                    int ii = m_kabd.Read(Operation.Get);
                    string bdname = string.Empty;

                    if (ii == 0)
                    {
                        bdname = m_kabd["bdsqlname"].ToString();
                    }
                    if (i == 0)
                    {
                        // Unlike the other readers, receipt number 0 passes this test and is
                        // handled just below.
                        if (long.Parse(m_kaprbo["prbobonr"].ToString()) >= 0)
                        {
                            string currKassenorder = m_kaprbo["prboarnr"].ToString();
                            DataRow dr = dt.NewRow();
                            dr["prboguid"] = m_kaprbo["prboguid"].ToString();
                            dr["prbosort"] = int.Parse(m_kapr["prsort"].ToString());
                            // Receipt number 0 is shown only as a table transfer, when prbotiumbu
                            // is greater than 0. Otherwise the line is dropped.
                            if (int.Parse(m_kaprbo["prbobonr"].ToString()) == 0)
                            {
                                if (int.Parse(m_kaprbo["prbotiumbu"].ToString()) > 0)
                                {
                                    dr["prbonr"] = 0;
                                    dr["prbotiumbu"] = int.Parse(m_kaprbo["prbotiumbu"].ToString());
                                }
                                else
                                    return;
                            }
                            else
                            {
                                dr["prbonr"] = int.Parse(m_kaprbo["prbobonr"].ToString());
                                dr["prbotiumbu"] = 0;
                            }

                            dr["prbouhrz"] = m_kapr["pruhrz"].ToString();
                            dr["prboarnr"] = m_kaprbo["prboarnr"].ToString();
                            dr["prbobez"] = m_kaprbo["prbobez"];
                            dr["prwsnr"] = m_kapr["prwsnr"].ToString();
                            if (isSchweiz)
                            {
                                dr["prbomenge"] = m_kaprbo["prbomenge"].ToString().Replace(',', '.');
                                dr["prbopreis"] = m_kaprbo["prbopreis"].ToString().Replace(',', '.');
                                dr["prbotinr"] = m_kapr["prtinr"].ToString().Replace(',', '.');
                            }
                            else
                            {
                                dr["prbomenge"] = m_kaprbo["prbomenge"].ToString().Replace('.', ',');
                                dr["prbopreis"] = m_kaprbo["prbopreis"].ToString().Replace('.', ',');
                                dr["prbotinr"] = m_kapr["prtinr"].ToString().Replace('.', ',');
                            }
                            dr["prbobd"] = m_kapr["prke2"];
                            dr["prbobdname"] = bdname;
                            if (double.Parse(dr["prbotinr"].ToString()) == 995)
                            {
                                //Pfandmarken werden nicht angezeigt
                            }
                            else
                                dt.Rows.Add(dr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes every log entry from datum to the end of the file to a fixed log path, one line
        /// per entry with date, prke and time, between a start line and an end line.
        /// </summary>
        public void GetBTAlleBonsTest(string datum)
        {

            // The writer is created before the try, so a missing folder throws straight to the
            // caller. The file is overwritten on each call.
            StreamWriter swTest = new StreamWriter("c:\\mfserver\\test.log",false);
            swTest.WriteLine("Start Protokoll REad: " + DateTime.Now.ToString("yy-MM-dd HH:mm:ss"));


            try
            {
                m_kapr.IndexNumber = 0;
                m_kapr["prdatum"] = datum;


                m_kaprbo.IndexNumber = 0;

                int status = 0;

                status = m_kapr.Read(Operation.GetGreaterOrEq);

                // The loop body runs once even when the start read failed, and then writes
                // whatever the buffer holds.
                do
                {
                    string ss = DateTime.Now.ToString("yy-MM-dd HH:mm:ss")
                        + " " + m_kapr["prdatum"].ToString() + " " + m_kapr["prke"].ToString() +
                        " " + m_kapr["pruhrz"].ToString();
                    swTest.WriteLine(ss);
                   

                    status = m_kapr.Read(Operation.GetNextNe);
                }
                while (status == 0);


            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;


            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);


            }
            finally
            {
                // finally writes the end line and closes the writer, also after an error.
                swTest.WriteLine("Ende Protokoll REad: " + DateTime.Now.ToString("yy-MM-dd HH:mm:ss"));
                swTest.Close();
            }

        }
       
        #endregion kapr
        
        #region kafa

        /// <summary>
        /// Parses YYMMDD with the century fixed to 2000. Any text that is too short or invalid
        /// gives the current date and time instead of failing.
        /// </summary>
        private DateTime GetDateFromString(string data)
        {
            try
            {
                // Example: "240315" gives 15 March 2024. "2403" throws inside and returns the
                // current date and time.
                int year = int.Parse(data.Substring(0, 2)) + 2000;
                int month = int.Parse(data.Substring(2, 2));
                int day = int.Parse(data.Substring(4, 2));
                return new DateTime(year, month, day);
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Returns "number|description|copydate|journaldate|" for the workstation, with a trailing
        /// separator, or an empty string if it is not found. A non-numeric wsnr also gives an empty
        /// string.
        /// </summary>
        public string GetKafapProArbeitsplatz(string wsnr)
        {
            DataTable dt = null;
            string info = string.Empty;
            try
            {
                if (dt == null)
                    dt = m_kafap.GetDataTable();
                else
                    dt.Rows.Clear();


                m_kafap.IndexNumber = 0;
                // The workstation number is parsed before the read. A FormatException is caught
                // below and gives an empty string.
                m_kafap["fapwsnr"] = int.Parse(wsnr);
                short status = m_kafap.Read(Operation.Get);
                if (status == 0)
                {
                    // Example: workstation 3 named "Bar" gives "3|Bar|", followed by the two date
                    // fields and a closing "|".
                    StringBuilder sb = new StringBuilder();
                    sb.Append(m_kafap["fapwsnr"].ToString());
                    sb.Append("|");
                    sb.Append(m_kafap["fapbez"].ToString());
                    sb.Append("|");
                    sb.Append(m_kafap["fapcopydatumkasseoff"].ToString());
                    sb.Append("|");
                    sb.Append(m_kafap["fapdatumtermjournal"].ToString());
                    sb.Append("|");
                    
                    info = sb.ToString();

                }
                else
                    return info;


                return info;
            }

            catch
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Lists every workstation as "number|description", without a trailing separator, starting
        /// from number 0. After an error, the entries collected so far are returned.
        /// </summary>
        public List<string> GetAllKafapProArbeitsplatz()
        {
            DataTable dt = null;
            string info = string.Empty;
            List<string> fapDevices = new List<string>();

            try
            {
                if (dt == null)
                    dt = m_kafap.GetDataTable();
                else
                    dt.Rows.Clear();


                m_kafap.IndexNumber = 0;
                m_kafap["fapwsnr"] = 0;
                // GetGreaterOrEq from 0 reaches the first workstation. GetNextNe then walks to the
                // end.
                short status = m_kafap.Read(Operation.GetGreaterOrEq);
                
                bool readrecord = false;

                if (status == 0)
                    readrecord = true;

                while(readrecord)
                {
                    readrecord = true;
                    StringBuilder sb = new StringBuilder();
                    sb.Append(m_kafap["fapwsnr"].ToString());
                    sb.Append("|");
                    sb.Append(m_kafap["fapbez"].ToString());
                    fapDevices.Add(sb.ToString());

                    status = m_kafap.Read(Operation.GetNextNe);
                    if (status != 0) readrecord = false;

                }



                return fapDevices;
            }

            catch
            {
                return fapDevices;
            }
        }

        /// <summary>
        /// Returns "raw|local|" with the raw YYMMDD till date and the same date in the local short
        /// date format.
        /// </summary>
        public string GetKafaEinstellungenAllgemein()
        {

            DataTable dt = null;
            string info = string.Empty;
            try
            {
                if (dt == null)
                    dt = m_kafa.GetDataTable();
                else
                    dt.Rows.Clear();


                m_kafa.IndexNumber = 0;
                // The general settings are kept in a single record with key "FA".
                m_kafa["fakey"] = "FA";
                short status = m_kafa.Read(Operation.Get);
                if (status == 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(m_kafa["fadatum"].ToString());
                    sb.Append("|");
                    // Example: "240315" becomes the short date of the current culture, such as
                    // "15.03.2024" under a German culture.
                    string localdate = GetDateFromString(m_kafa["fadatum"].ToString()).ToShortDateString();
                    sb.Append(localdate);
                    sb.Append("|");
                    info = sb.ToString();

                }
                else
                    return info;


                return info;
            }

            catch
            {
                return String.Empty;
            }
            
        }

        /// <summary>
        /// Returns the FA settings record wrapped in clskafa, or null when it is missing or any
        /// error occurs.
        /// </summary>
        public clskafa GetAllKafaEinstellungenAllgemein()
        {

            string info = string.Empty;
            try
            {
                clskafa kafa = null;
                m_kafa.IndexNumber = 0;
                m_kafa["fakey"] = "FA";
                short status = m_kafa.Read(Operation.Get);

                if (status == 0)
                {
                    // Uses the two-argument clskafa constructor with an empty string, unlike
                    // GetKafaEinstellungenAllgemeinInformationen.
                    kafa = new clskafa(m_kafa, String.Empty);
                }
                else
                    return null;

                return kafa;
            }

            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns KAFAX line zeilennr wrapped in clskafax, or null when it is missing or on any
        /// error, including when no SQL handler was set.
        /// </summary>
        public clskafax GetAllKafaxEinstellungenAllgemein(int zeilennr)
        {

            string info = string.Empty;
            try
            {
                clskafax kafax = null;
                // These readers use the record held by the SQL handler, so they work only after
                // OpenDatenbank with a clsSqlHandler.
                _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAX].IndexNumber = 0;
                _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAX]["faxzeilennr"] = zeilennr;
                short status = _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAX].Read(Operation.Get);

                if (status == 0)
                {
                    kafax = new clskafax(_sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAX]);
                }
                else
                    return null;

                return kafax;
            }

            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// Each KAFAX line from 0 upward adds its faxdrtext value, in key order.
        /// </summary>
        public List<string> GetAllKafaxEinstellungenAllgemein()
        {

            string info = string.Empty;
            
            try
            {
                List<string> rechnungstext = new List<string>();
                clskafax kafax = null;
                _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAX].IndexNumber = 0;
                _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAX]["faxzeilennr"] = 0;
                short status = _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAX].Read(Operation.GetGreaterOrEq);

                
                // Collects the print text of every line from number 0 up. The list is empty if
                // there are none, and null on error.
                while(true)
                {
                    // A non-zero status, from the start read or from GetNextNe, ends the
                    // collection.
                    if (status != 0) 
                        break;

                    kafax = new clskafax(_sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAX]);
                    rechnungstext.Add(kafax.GetFieldValue(clskafax.kafaxsqlKeys.faxdrtext,_sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAX]));
                    status = _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFAX].Read(Operation.GetNextNe);

                }
                return rechnungstext;
            }

            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Reads the FALW record through the handler's record rather than m_kafalw. After the
        /// handler-based open, both refer to the same object.
        /// </summary>
        public clskafalw GetAllKafalwEinstellungenAllgemein()
        {

            string info = string.Empty;
            try
            {
                clskafalw kafalw = null;
                _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFALW].IndexNumber = 0;
                // The drive settings are kept in a single record with key "FALW".
                _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFALW]["falwkey"] = "FALW";
                short status = _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFALW].Read(Operation.Get);

                if (status == 0)
                {
                    kafalw = new clskafalw(_sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFALW]);
                }
                else
                    return null;

                return kafalw;
            }

            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true only when the update status is 0. Any exception, including one from a
        /// missing handler, gives false.
        /// </summary>
        public bool SetAllKafanrEinstellungenAllgemein(Record rec)
        {
            string info = string.Empty;
            try
            {

                // The rec argument is not used. The handler's KAFANR record buffer is written as
                // it stands, so the caller must have changed that buffer beforehand.
                short status = _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFANR].Write(Operation.Update);
                if (status == 0)
                {
                    return true;
                }

                return false;
            }

            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reads the single FANR record into the handler's KAFANR buffer and wraps it. This read
        /// positions the buffer that SetAllKafanrEinstellungenAllgemein later updates.
        /// </summary>
        public clskafanrsql GetAllKafanrEinstellungenAllgemein()
        {

            string info = string.Empty;
            try
            {
                clskafanrsql kafanr = null;
                _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFANR].IndexNumber = 0;
                _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFANR]["fanrkey"] = "FANR";
                short status = _sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFANR].Read(Operation.Get);

                if (status == 0)
                {
                    kafanr = new clskafanrsql(_sqlhandler.help.BtrvRec[kahelp.clsKahelp.Table.KAFANR]);
                }
                else
                    return null;

                return kafanr;
            }

            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Liefert Kasseneinstellungen
        /// </summary>
        /// <returns>clskafa</returns>
        public clskafa GetKafaEinstellungenAllgemeinInformationen()
        {
            
            try
            {
                
                m_kafa.IndexNumber = 0;
                m_kafa["fakey"] = "FA";
                short status = m_kafa.Read(Operation.Get);
                if (status == 0)
                {
                    // Single-argument clskafa constructor. Null is returned when the FA record is
                    // missing or reading throws.
                    return new clskafa(m_kafa);

                }
                else
                    return null;

            }

            catch 
            {
                return null;
            }
        }
        #endregion kafa

        #region kacd
        /// <summary>
        /// Exports customer cards for marketing. Each card is joined with the guest that has the
        /// same card number, exported when flagged or with syncall, and its flags are then cleared
        /// under kalock locks.
        /// </summary>
        public DataTable GetKacdxbonus(bool syncall)
        {

            short status = 0;
            bool firstrecord = false;
            int reccount = 1;
            // The result table is new on each call and holds only the export columns listed below.
            DataTable dt = new DataTable("Kunden");
            dt.Columns.Add("cdnr", typeof(System.String));
            dt.Columns.Add("cdname", typeof(System.String));
            dt.Columns.Add("cdvorname", typeof(System.String));
            dt.Columns.Add("cdnachname", typeof(System.String));
            dt.Columns.Add("cdstr", typeof(System.String));
            dt.Columns.Add("cdstaat", typeof(System.String));
            dt.Columns.Add("cdplz", typeof(System.String));
            dt.Columns.Add("cdort", typeof(System.String));
            dt.Columns.Add("cdtel", typeof(System.String));
            dt.Columns.Add("cdemail", typeof(System.String));
            dt.Columns.Add("cdsex", typeof(System.String));
            dt.Columns.Add("cdsalutation", typeof(System.String));
            dt.Columns.Add("cdtitel",typeof(System.String));

            // These locals are reset for every card, so a card without a guest exports empty
            // address fields.
            string cdcdnr= string.Empty,
                   cdvorname = string.Empty,
                   cdnachname = string.Empty,
                   cdstr = string.Empty,
                   cdstaat = string.Empty,
                   cdplz = string.Empty,
                   cdort = string.Empty,
                   cdtel = string.Empty,
                   cdemail = string.Empty,
                   cdexportmarketing = string.Empty,
                   cdsex = string.Empty,
                   cdsalutation = string.Empty,
                   cdtitel = string.Empty;
      
            try
            {
                m_kacd.IndexNumber = 0;
                m_kacd["cdnr"] = "";

                // The walk starts from an empty card number and covers the whole file.
                status = m_kacd.Read(Operation.GetLe);

                if (status == 0)
                    firstrecord = true;

                // dt_kacd is cleared here but not filled, so a table returned by GetKacd loses its
                // rows.
                if (dt_kacd == null)
                    dt_kacd = m_kacd.GetDataTable();
                else
                    dt_kacd.Rows.Clear();

                while (firstrecord)
                {
                    string cdnr = m_kacd["cdnr"].ToString();

                    // Looks up the guest whose card number (index 2) equals the customer card
                    // number. A blocked guest yields an empty table, so the customer is exported
                    // with its own name and empty address fields.
                    DataTable dtkacard = this.GetGaesteKartennummer(2, cdnr, 0);

                    bool exists = false;
                    cdcdnr = string.Empty;
                    cdvorname = string.Empty;
                    cdnachname = string.Empty;
                    cdstr = string.Empty;
                    cdstaat = string.Empty;
                    cdplz = string.Empty;
                    cdort = string.Empty;
                    cdtel = string.Empty;
                    cdemail = string.Empty;
                    cdexportmarketing = string.Empty;
                    cdsex = string.Empty;
                    cdsalutation = string.Empty;
                    cdtitel = string.Empty;

                    foreach (DataRow kagards in dtkacard.Rows)
                    {

                        exists = true;


                        cdcdnr = kagards["gasqlkurz"].ToString();
                        cdnachname = kagards["gasqlnachname"].ToString();
                        cdvorname = kagards["gasqlvorname"].ToString();
                        cdstr = kagards["gasqlstr"].ToString();
                        cdstaat = kagards["gasqlstaat"].ToString();
                        cdplz = kagards["gasqlplz"].ToString();
                        cdort = kagards["gasqlort"].ToString();
                        cdtel = kagards["gasqltel"].ToString();
                        cdemail = kagards["gasqlemail"].ToString();
                        // The guest's own export flag also counts as a reason to export this card.
                        cdexportmarketing = kagards["gasqlexportmarketing"].ToString();

                        GaAnrede ganrede = GetGaesteAnrede(kagards["gasqlanrede"].ToString());
                        GaTitel gaTitel = GetGaesteTitel(kagards["gasqltitel"].ToString());
                        // cdsex receives the salutation's briefkopf and cdsalutation its
                        // briefanrede. cdtitel takes the title's briefkopf.
                        cdsex = ganrede.briefkopf;
                        cdsalutation = ganrede.briefanrede;
                        cdtitel = gaTitel.briefkopf;
                        // Only the first matching guest is used. The rows are cleared so the loop
                        // body runs once at most.
                        dtkacard.Rows.Clear();
                        break;

                    }

                    if (m_kacd["cdgesperrt"].ToString() != "1")
                    {


                        // A customer is exported when either the customer record or its linked
                        // guest carries the export flag, or when syncall asks for everything.
                        // Blocked customers ("1") are never exported.
                        if ((m_kacd["cdexportmarketing"].ToString() == "1"
                            || cdexportmarketing == "1" || syncall))
                        {

                            // The customer record is locked through the shared lock table only for
                            // the short span of clearing its export flag. The lock is released
                            // straight after the update. The guest flag is then reset under its
                            // own lock.
                            bool locked = _kalock.Try_insert_lock(cdnr, kalock.clsKalock.enumTabellen.kacd, false);
                            if (!locked)
                            {
                                // A card whose lock cannot be taken is skipped. Its export flag
                                // stays set, so a later run picks it up.
                                if (m_kacd.Read(Operation.GetNextNe) != 0)
                                    firstrecord = false;
                                continue;
                            }
                            // The export flag is cleared before the row is built. If the caller
                            // fails to deliver the table, the record will not be picked up again
                            // unless syncall is used.
                            m_kacd["cdexportmarketing"] = 0;
                            // The update status is not read. The row is added regardless.
                            m_kacd.Write(Operation.Update);

                            _kalock.Delete_lock(cdnr, kalock.clsKalock.enumTabellen.kacd);

                            if (exists)
                            {
                                // If the guest lock fails, the card's flag is already cleared, yet
                                // the loop moves on without adding a row.
                                locked = _kalock.Try_insert_lock(cdcdnr, kalock.clsKalock.enumTabellen.kaga, true);
                                if (!locked)
                                {
                                    if (m_kacd.Read(Operation.GetNextNe) != 0)
                                        firstrecord = false;
                                    continue;
                                }
                                // Lookup on index 0 by the guest's short name. The value 0 clears
                                // the guest's flag through m_kagasql.
                                this.UpdateGaesteExportMarketing(0, cdcdnr, 0, 0);
                                _kalock.Delete_lock(cdcdnr, kalock.clsKalock.enumTabellen.kaga);
                            }

                            String rcd = m_kacd["cdnr"].ToString();
                            DataRow dr = dt.NewRow();
                            dr["cdnr"] = m_kacd["cdnr"];
                            // For customers with a guest, the export name is surname and first
                            // name of the guest. Otherwise it is the customer's own name.
                            if (exists)
                                dr["cdname"] = cdnachname + " " + cdvorname;
                            else
                                dr["cdname"] = m_kacd["cdname"];
                            dr["cdvorname"] = cdvorname;
                            dr["cdnachname"] = cdnachname;
                            dr["cdstr"] = cdstr;
                            dr["cdstaat"] = cdstaat;
                            dr["cdplz"] = cdplz;
                            dr["cdort"] = cdort;
                            dr["cdtel"] = cdtel;
                            dr["cdemail"] = cdemail;
                            dr["cdsex"] = cdsex;
                            dr["cdsalutation"] = cdsalutation;
                            dr["cdtitel"] = cdtitel;
                            dt.Rows.Add(dr);
                        }
                    }
                    // The walk continues on m_kacd. The guest lookups above moved only m_kagasql,
                    // m_kagaanreden and m_kagatitel.
                    status = m_kacd.Read(Operation.GetNextNe);
                    if (status == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }

                return dt;
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);


                return dt;
            }
        }
        #endregion kacd

        #region kaar

        /// <summary>
        /// Exports articles for marketing. Each article flagged "1", or every article with syncall,
        /// has its flag cleared under a lock and becomes a row with description, product info, up
        /// to nine price levels, and the product group from its first extra line.
        /// </summary>
        public DataTable GetKaarxbonus(bool syncall)
        {

            short status = 0;
            bool firstrecord = false;




            int reccount = 1;
            // dt_kaar is replaced by a new table on every call.
            dt_kaar = new DataTable("Artikel");
            dt_kaar.Columns.Add("arnr", typeof(System.String));
            dt_kaar.Columns.Add("arbez", typeof(System.String));
            dt_kaar.Columns.Add("arbezlang", typeof(System.String));
            dt_kaar.Columns.Add("arproduktinfo", typeof(System.String));
            dt_kaar.Columns.Add("arwg", typeof(System.String));
            dt_kaar.Columns.Add("arpreis1", typeof(System.String));
            dt_kaar.Columns.Add("arpreis2", typeof(System.String));
            dt_kaar.Columns.Add("arpreis3", typeof(System.String));
            dt_kaar.Columns.Add("arpreis4", typeof(System.String));
            dt_kaar.Columns.Add("arpreis5", typeof(System.String));
            dt_kaar.Columns.Add("arpreis6", typeof(System.String));
            dt_kaar.Columns.Add("arpreis7", typeof(System.String));
            dt_kaar.Columns.Add("arpreis8", typeof(System.String));
            dt_kaar.Columns.Add("arpreis9", typeof(System.String));

            try
            {

                m_kaar.IndexNumber = 0;
                m_kaar["arnr"] = "";

                status = m_kaar.Read(Operation.GetLe);

                if (status == 0)
                    firstrecord = true;

                while (firstrecord)
                {
                    if (m_kaar["arexportmarketing"].ToString() == "1"
                        || syncall)
                    {

                        string arnr = m_kaar["arnr"].ToString();

                        // Lock, flag reset and unlock follow the same order as in the customer
                        // export, so the marketing flag is never cleared without holding the
                        // article lock.
                        bool locked = _kalock.Try_insert_lock(arnr, kalock.clsKalock.enumTabellen.kaar, true);
                        // An article whose lock fails keeps its flag and is skipped in this run.
                        if (!locked)
                        {
                            if (m_kaar.Read(Operation.GetNextNe) != 0)
                                firstrecord = false;
                            continue;
                        }

                        m_kaar["arexportmarketing"] = 0;
                        // As in the customer export, the update status is not read.
                        m_kaar.Write(Operation.Update);

                        _kalock.Delete_lock(arnr, kalock.clsKalock.enumTabellen.kaar);


                        string arbez = m_kaar["arnr"].ToString();
                        DataRow dr = dt_kaar.NewRow();
                        dr["arnr"] = m_kaar["arnr"];
                        dr["arbez"] = m_kaar["arbez"];
                        dr["arbezlang"] = m_kaar["arbezlang"];
                        dr["arproduktinfo"] = m_kaar["arproduktinfo"];

                        bool exists = false;



                        int preisebene = 1;

                        // Prices are read per price level 1, 2, 3 and so on for branch "0" with
                        // exact-key reads. The walk stops at status 4, on a different article
                        // number, or when a level is missing. Levels after a gap are not read.
                        // Only levels 1 to 9 have columns.
                        m_kaarpr.IndexNumber = 0;
                        // arbez holds the article number here, not the description. It is used as
                        // the key for prices and extra data.
                        m_kaarpr["arprnr"] = arbez;
                        m_kaarpr["arprpreisebene"] = preisebene.ToString();
                        m_kaarpr["arprfilnr"] = "0";
                        // Price level 1 for branch "0" is read first. Without it, no price column
                        // is filled.
                        status = m_kaarpr.Read(Operation.Get);
                        if (status == 0)
                            exists = true;

                        while (exists)
                        {
                            if (m_kaarpr["arprpreisebene"].ToString() == "1")
                                dr["arpreis1"] = m_kaarpr["arprpreis"].ToString();

                            if (m_kaarpr["arprpreisebene"].ToString() == "2")
                                dr["arpreis2"] = m_kaarpr["arprpreis"].ToString();

                            if (m_kaarpr["arprpreisebene"].ToString() == "3")
                                dr["arpreis3"] = m_kaarpr["arprpreis"].ToString();

                            if (m_kaarpr["arprpreisebene"].ToString() == "4")
                                dr["arpreis4"] = m_kaarpr["arprpreis"].ToString();

                            if (m_kaarpr["arprpreisebene"].ToString() == "5")
                                dr["arpreis5"] = m_kaarpr["arprpreis"].ToString();

                            if (m_kaarpr["arprpreisebene"].ToString() == "6")
                                dr["arpreis6"] = m_kaarpr["arprpreis"].ToString();

                            if (m_kaarpr["arprpreisebene"].ToString() == "7")
                                dr["arpreis7"] = m_kaarpr["arprpreis"].ToString();

                            if (m_kaarpr["arprpreisebene"].ToString() == "8")
                                dr["arpreis8"] = m_kaarpr["arprpreis"].ToString();

                            // Levels above 9 are still read but have no column to go to.
                            if (m_kaarpr["arprpreisebene"].ToString() == "9")
                                dr["arpreis9"] = m_kaarpr["arprpreis"].ToString();

                            preisebene++;
                            m_kaarpr["arprpreisebene"] = preisebene.ToString();
                            m_kaarpr["arprfilnr"] = "0";
                            // Example: levels 1 and 2 exist and level 3 does not. arpreis1 and
                            // arpreis2 are filled, and the read of level 3 returning status 4 ends
                            // the walk.
                            status = m_kaarpr.Read(Operation.Get);
                            if (status == 0)
                                exists = true;

                            if (status == 4)
                                exists = false;

                            if (m_kaarpr["arprnr"].ToString() != arbez)
                                exists = false;
                        }

                        bool erlaubt = false;
                        int groups = 1;
                        // The product group comes from the KAARX line 1 of the article. Further
                        // lines are only walked through until none is found.
                        m_kaarx.IndexNumber = 0;
                        m_kaarx["arxnr"] = arbez;
                        m_kaarx["arxzeilennr"] = groups.ToString();
                        status = m_kaarx.Read(Operation.Get);
                        if (status == 0)
                            erlaubt = true;

                        while (erlaubt)
                        {
                            if (m_kaarx["arxzeilennr"].ToString() == "1")
                                dr["arwg"] = m_kaarx["arxwgnr"].ToString();

                            groups++;
                            m_kaarx["arxzeilennr"] = groups.ToString();
                            status = m_kaarx.Read(Operation.Get);
                            if (status == 0)
                                erlaubt = true;

                            if (status == 4)
                                erlaubt = false;

                            if (m_kaarx["arxnr"].ToString() != arbez)
                                erlaubt = false;


                        }
                        // Every exported article gets a row, even one with no prices or extra
                        // lines.
                        dt_kaar.Rows.Add(dr);
                    }

                    if (m_kaar.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }


                }
                return dt_kaar;
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_kaar;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);


                return dt_kaar;
            }

        }
        /// <summary>
        /// Liefert die Artikel ab Artikelnummer ar bis einschließlich Artikelnummer abbruchbedingung.
        /// </summary>
        /// <param name="ar">erste Artikelnummer</param>
        /// <param name="abbruchbedingung">letzte Artikelnummer</param>
        /// <returns>DataTable</returns>
        public DataTable GetKaarBonsort(int ar, int abbruchbedingung)
        {
            // Only number and description are returned.
            DataTable dt = new DataTable("Artikel");
            dt.Columns.Add("arnr", typeof(System.String));
            dt.Columns.Add("arbez", typeof(System.String));

            short status = 0;
            bool firstrecord = false;
            int reccount = 1;
            try
            {
                

                m_kaar.IndexNumber = 0;
                // The walk starts at article ar or the next higher article number.
                m_kaar["arnr"] = ar;

                status = m_kaar.Read(Operation.GetGreaterOrEq);

                firstrecord = false;
                reccount = 1;
                if (status == 0)
                    firstrecord = true;

                while (firstrecord)
                {
                    // Article numbers must be numeric. Reading stops at the first number above
                    // abbruchbedingung, which makes the upper bound inclusive.
                    if (int.Parse(m_kaar["arnr"].ToString()) > abbruchbedingung)
                    {
                        break;
                    }

                        // Example: ar 100 and abbruchbedingung 105, with articles 100, 103, 105
                        // and 110, give three rows. Article 110 stops the walk.
                        DataRow dr = dt.NewRow();
                        dr["arnr"] = m_kaar["arnr"];
                        dr["arbez"] = m_kaar["arbez"];
                        dt.Rows.Add(dr);

                    if (m_kaar.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                return dt;
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);


                return dt;
            }

        }
        #endregion kaar

        #region kafast

        /// <summary>
        /// Returns every KAFAST record with its key and the four fastmwpr values, unfiltered, in
        /// the reused dt_kafast.
        /// </summary>
        public DataTable GetKafast()
        {

            short status = 0;
            bool firstrecord = false;
            try
            {
                m_kafast.IndexNumber = 0;
                // An empty start key for a full scan.
                m_kafast["fastkey"] = "";

                status = m_kafast.Read(Operation.GetLe);

                firstrecord = false;
               
                if (status == 0)
                    firstrecord = true;

                if (dt_kafast == null)
                    dt_kafast = m_kafast.GetDataTable();
                else
                    dt_kafast.Rows.Clear();

                while (firstrecord)
                {
                    string fastkey = m_kafast["fastkey"].ToString();
                    DataRow dr = dt_kafast.NewRow();
                    dr["fastkey"] = m_kafast["fastkey"];
                    dr["fastmwpr1"] = m_kafast["fastmwpr1"];
                    dr["fastmwpr2"] = m_kafast["fastmwpr2"];
                    dr["fastmwpr3"] = m_kafast["fastmwpr3"];
                    dr["fastmwpr4"] = m_kafast["fastmwpr4"];
                    dt_kafast.Rows.Add(dr);



                    if (m_kafast.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }
                }
                return dt_kafast;
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_kafast;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);

                return dt_kafast;
            }

        }

        #endregion kafast

        #region kawg

        /// <summary>
        /// Exports product groups flagged "1", or all groups with syncall. Each flag is cleared
        /// under a lock, and number, description and the other group fields are listed.
        /// </summary>
        public DataTable GetKawg(bool syncall)
        {

            short status = 0;
            bool firstrecord = false;
            int reccount = 1;
            try
            {
                m_kawg.IndexNumber = 0;
                m_kawg["wgnr"] = "";

                status = m_kawg.Read(Operation.GetLe);

                firstrecord = false;
                reccount = 1;
                if (status == 0)
                    firstrecord = true;

                if (dt_kawg == null)
                    dt_kawg = m_kawg.GetDataTable();
                else
                    dt_kawg.Rows.Clear();

                while (firstrecord)
                {
                    if (m_kawg["wgexportmarketing"].ToString() == "1" || syncall)
                    {
                        string wgnr = m_kawg["wgnr"].ToString();
                        // Product groups flagged for export, or all with syncall, are exported.
                        // The flag is cleared under the shared lock and the lock is released
                        // before the row is added.
                        bool locked = _kalock.Try_insert_lock(wgnr, kalock.clsKalock.enumTabellen.kawg, true);
                        // A group whose lock fails keeps its flag and is skipped in this run.
                        if (!locked)
                        {
                            if (m_kawg.Read(Operation.GetNextNe) != 0)
                                firstrecord = false;
                            continue;
                        }

                        m_kawg["wgexportmarketing"] = 0;
                        m_kawg.Write(Operation.Update);

                        // The lock is deleted with the key read back from the record, which is the
                        // same wgnr that was locked.
                        _kalock.Delete_lock(m_kawg["wgnr"].ToString(), kalock.clsKalock.enumTabellen.kawg);

                        string wg = m_kawg["wgnr"].ToString();
                        DataRow dr = dt_kawg.NewRow();
                        dr["wgnr"] = m_kawg["wgnr"];
                        dr["wgbez"] = m_kawg["wgbez"];
                        dr["wgmwkz"] = m_kawg["wgmwkz"];
                        dr["wgkonto"] = m_kawg["wgkonto"];
                        dr["wgrabattartikel"] = m_kawg["wgrabattartikel"];
                        dr["wgaufschlagartikel"] = m_kawg["wgaufschlagartikel"];
                        dr["wgsammelbegriff"] = m_kawg["wgsammelbegriff"];
                        dr["wgnichtanzeigen"] = m_kawg["wgnichtanzeigen"];
                        dt_kawg.Rows.Add(dr);

                    }

                    if (m_kawg.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }


                }
                return dt_kawg;
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt_kacd;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);


                return dt_kacd;
            }

        }
        #endregion kawg

        #region karzp

        /// <summary>
        /// Exports invoice positions for marketing from datum onward. An invoice is exported when
        /// it is flagged or syncall is set, its operator is not marked "U", and it has a chip
        /// unique id. Each position with a numeric, non-zero article number becomes a row, and the
        /// invoice's flag is cleared under a lock afterwards.
        /// </summary>
        public DataTable GetKarzxbonus(string datum, bool syncall)
        {
            // Operators whose special marker bdsqlsond is "U" are collected, and their invoices
            // are excluded from the export. Only invoices with a chip unique id are exported.
            Hashtable ht = new Hashtable();
            // GetBediener fills the shared dt_kabd with every operator. Callers holding that table
            // will see it replaced.
            DataTable dtbe = GetBediener(0, true);
            foreach (DataRow dr in dtbe.Rows)
            {
                if (dr["bdsqlsond"].ToString() == "U")
                {
                    // The keys are the operator codes as text, the same form as the rzbd text
                    // tested below.
                    ht.Add(dr["bdsqlkurz"].ToString(), "");
                }
            }
            DataTable dt = new DataTable("Rechnungen");
            dt.Columns.Add("datum", typeof(System.String));
            dt.Columns.Add("uhrz", typeof(System.String));
            dt.Columns.Add("renr", typeof(System.String));
            dt.Columns.Add("chipuniqueid",typeof(System.String));
            dt.Columns.Add("arnr", typeof(System.String));
            dt.Columns.Add("arbez", typeof(System.String));
            dt.Columns.Add("menge", typeof(System.String));
            dt.Columns.Add("preis", typeof(System.String));
            dt.Columns.Add("wg", typeof(System.String));
            dt.Columns.Add("storno", typeof(System.String));
            Int16 status = 0;
            bool firstrecord = false;
            int reccount = 1;

            try
            {

                m_karz.IndexNumber = 0;
                // Reads invoice headers from the given date onward, not only that date. The read
                // continues through all later dates until the file ends.
                m_karz["rzdatum"] = datum;
                m_karz["rzrenr"] = 0;

                status = m_karz.Read(Operation.GetGreaterOrEq);


                firstrecord = false;
                reccount = 1;
                if (status == 0)
                    firstrecord = true;

                while (firstrecord)
                {
                    if (m_karz["rzexportmarketing"].ToString() == "1" || syncall)
                    {
                        bool storno = false;
                        // Invoices of excluded operators, or without a chip unique id, are skipped
                        // and keep their flag.
                        if (!ht.Contains(m_karz["rzbd"].ToString())
                            && !string.IsNullOrEmpty(m_karz["rzchipuniqueid"].ToString()))
                        {
                            // rzstorno "1" marks the whole invoice as cancelled, for all of its
                            // positions.
                            if (m_karz["rzstorno"].ToString() == "1")
                            {
                                storno = true;
                            }

                            string currDate = m_karz["rzdatum"].ToString();
                            string currePosnr = m_karz["rzrenr"].ToString();
                            bool firstRecord = false;
                            m_karp.IndexNumber = 0;
                            m_karp["rpdatum"] = currDate;
                            m_karp["rprenr"] = currePosnr;
                            // Positions are keyed by date and invoice number. The inner loop stops
                            // on status 4 or 9 or as soon as either key part changes, so only
                            // positions of the current invoice are added.
                            status = m_karp.Read(Operation.GetGreaterOrEq);
                            if (status == 0)
                                firstRecord = true;
                            while (firstRecord)
                            {
                                // A row is prepared for every position, but it is added only when
                                // the article test below passes.
                                DataRow dr = dt.NewRow();
                                dr["datum"] = m_karz["rzdatum"];
                                dr["uhrz"] = m_karz["rztextuhrzeit"];
                                dr["renr"] = m_karz["rzrenr"];
                                dr["chipuniqueid"] = m_karz["rzchipuniqueid"];

                                dr["arnr"] = m_karp["rparnr"];
                                int tstWg;

                                // Only positions with a numeric, non-zero article number become
                                // rows. Cancelled invoices get a negative quantity by prefixing
                                // "-" and storno "J".
                                if (int.TryParse(m_karp["rparnr"].ToString(), out tstWg) && tstWg != 0)
                                {
                                    dr["arbez"] = m_karp["rpbez"];
                                    if (storno)
                                    {
                                        dr["storno"] = "J";
                                        // Example: quantity "2" on a cancelled invoice is exported
                                        // as "-2".
                                        dr["menge"] = "-" + m_karp["rpmenge"];
                                    }
                                    else
                                    {
                                        dr["menge"] = m_karp["rpmenge"];
                                        dr["storno"] = "N";
                                    }

                                    dr["preis"] = m_karp["rppreis"];
                                    

                                    dt.Rows.Add(dr);
                                }

                                status = m_karp.Read(Operation.GetNextNe);
                                if (status == 0)
                                    firstRecord = true;

                                if (status == 4 || status == 9)
                                    break;

                                if (m_karp["rpdatum"].ToString() != currDate || m_karp["rprenr"].ToString() != currePosnr)
                                    break;
                            }


                            // The lock key is the date followed by the invoice number padded to
                            // ten digits. Example: date "240315" with invoice 42 gives
                            // "2403150000000042".
                            string sKey = currDate + string.Format("{0:D10}", int.Parse(currePosnr));

                            bool locked = _kalock.Try_insert_lock(sKey, kalock.clsKalock.enumTabellen.karz, true);
                            // If the lock fails, the positions are already in the table but the
                            // flag stays set, so a later run exports them again.
                            if (!locked)
                            {
                                if (m_karz.Read(Operation.GetNextNe) != 0)
                                    firstrecord = false;
                                continue;
                            }
                            // The position reads above moved m_karp only, so m_karz is still on
                            // the header being exported when its flag is cleared here.
                            m_karz["rzexportmarketing"] = 0;
                            m_karz.Write(Operation.Update);

                            _kalock.Delete_lock(sKey, kalock.clsKalock.enumTabellen.karz);
                        }

                    }

                    if (m_karz.Read(Operation.GetNextNe) == 0)
                    { }
                    else
                    {
                        firstrecord = false;
                    }


                }
                return dt;
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return dt;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);


                return dt;
            }

        }
        #endregion karzp

        #region kafalw
        /// <summary>
        /// Reads the single FALW settings record and returns the trimmed path for the requested
        /// drive type. Empty when not found or on error.
        /// </summary>
        public string GetKafalw(enumLaufwerke lw)
        {
            short status = 0;

            try
            {
                m_kafalw.IndexNumber = 0;
                m_kafalw["falwkey"] = "FALW";
                // GetEq on "FALW" reads the single drive settings record.
                status = m_kafalw.Read(Operation.GetEq);
                if (status == 0)
                {
                    switch (lw)
                    {
                        case enumLaufwerke.marketing:
                            return m_kafalw["falwmarketing"].ToString().Trim();

                        case enumLaufwerke.chip:
                            return m_kafalw["falwchip"].ToString().Trim();
                        
                        case enumLaufwerke.hotel:
                            return m_kafalw["falwho"].ToString().Trim();

                        case enumLaufwerke.ekarte:
                            return m_kafalw["falwekarte"].ToString().Trim();
                        // Drive types not handled above give an empty string.
                        default:
                            return string.Empty;

                    }

                }
                else
                    return String.Empty;


                
            }

            catch (BtLib.Exception ex)
            {
                string ss = ex.Message;
                int status2 = ex.BtrieveStatus;

                return string.Empty;
            }

            catch (System.Exception ex)
            {
                WriteLogFile(ex.Message);


                return string.Empty;
            }
        }
        #endregion kafalw
    }

   


}
