/*
 * Manages shared record locks between workstations by storing one row per lock in one of two
 * Btrieve lock tables. Each public call first runs Tabelle_einstellen, which turns the enum table
 * into a key prefix, pad width, description, log table and the lock record to use. The lock key is
 * that prefix plus the padded index. Try_insert_lock first classifies any existing row for the key
 * through _Check_lock_exists. It removes an old lock of this station or all locks of a holder
 * judged stale, then inserts a row with this station's number, name and host. Results pass between
 * these methods through instance fields (selected record, last status, holder data, insert flag),
 * so each step depends on what the step before it just set.
 */
using System;
using System.Windows.Forms;
using kalog;
using BtLib;
using System.IO;

namespace kalock
{
    /// <summary>
    /// In dieser Klasse sind die Lock und die Unlock-Funktionen gespeichert
    /// </summary>
    public class clsKalock
    {
        /// <summary>
        /// Points either to _recKalock or to _recKalockEX, chosen per table in Tabelle_einstellen.
        /// Every read, insert and delete of a lock goes through this field, so Tabelle_einstellen
        /// must run before any of them.
        /// </summary>
        private Record _recKalockExec;
        private Record _recKalock;
        private Record _recKalockEX;
        /// <summary>
        /// Read by station number in Insert_lock only, to get this station's name for the new lock
        /// row.
        /// </summary>
        private Record _recKafaP;
        /// <summary>
        /// Status of the last Btrieve read or write, shared by all methods. _Check_lock_exists and
        /// Delete_locks_WSNR make their decisions on it after the call that set it.
        /// </summary>
        private short retval = RET_VALUE.B_NO_ERROR;
        /// <summary>
        /// Name of the filler column of each lock table, found in the constructor. Insert_lock
        /// clears this column on every new row.
        /// </summary>
        private string sFillerKalock;
        private string sFillerKalockEX;
        /// <summary>
        /// Filler column name that belongs to the record now in _recKalockExec, set together with
        /// it in Tabelle_einstellen.
        /// </summary>
        private string sFillerKalockExec;

        /// <summary>
        /// <para>Enum, welche Tabelle zu sperren ist</para>
        /// </summary>
        public enum enumTabellen { Firmenstamm, EinstellungenArbeitsplatz, BelegNummern, Steuertabelle, Waehrungen,
            /// <summary>
            /// The members get implicit numbers from 0 upward (Firmenstamm 0 … Artikel 5 …
            /// Protokoll 46). These numbers do not line up with clsKalog.enumTabellen: Artikel is 5
            /// here but is logged under log table 6. For this reason Tabelle_einstellen maps each
            /// table to its log table explicitly.
            /// </summary>
            Artikel, ArtikelRezepturen, ArtikelSchankzuordnung, ArtikelGruppen, ArtikelMixAndMatch, ArtikelPreisebenenBez, ArtikelKALK, ArtikelStornoGruende,
            Warengruppen, Warenhauptgruppen, Bediener, Betriebe, Chipgruppen, Chipdetails, ChipdetailsAktualLoe,
            Gaestekartei, GaestekarteiAnreden, GaestekarteiMotive, GaestekarteiOrte, GaestekarteiStaaten, GaestekarteiTitel,
            Gutscheine, InterneKonten, Karten, Kassabuch, KassabuchKonten, KassabuchBuchung,
            Lager, Lieferanten, Reservierung, Tischgruppen, Zahlungsarten, Zimmer, ZimmerTisch,
            AuswArbeitszeitauswertung, AuswTagesabschluss, Wareneingangsbuch, Lagerumbuchungen, KARZ, Tischplan, Tisch,
            Protokoll,
            // Namen, unter denen die Programme dieselben Tabellen sperren
            kafa = Firmenstamm, KAFASQL = Firmenstamm, Keine = Firmenstamm, kapsuebsq = Firmenstamm, KASTEUERSQL = Steuertabelle,
            /// <summary>
            /// Each name after Protokoll is set to an existing member, so it adds no new value.
            /// kaar, ARAR and Artikel are the same number, reach the same case in
            /// Tabelle_einstellen and build the same lock key, so a lock taken under one name
            /// blocks the others.
            /// </summary>
            kaar = Artikel, Artikeldatei = Artikel, OBROVIK = Artikel, arInf4 = Artikel, T_ARTIKEL = Artikel, MyAlpha = Artikel, ARAR = Artikel, kawparsql = Artikel,
            CA_Transaktion = ArtikelSchankzuordnung, None_Spezial = ArtikelGruppen, Kunden = ArtikelPreisebenenBez,
            kawg = Warengruppen, LORVORO = Bediener, BdSQl = Bediener,
            kacgsql = Chipgruppen, kacd = Chipdetails, SqlCard = Chipdetails, CANTEENCD_CDET_X = Chipdetails,
            kaga = Gaestekartei, GA = Gaestekartei, Kagatmp = Gaestekartei, gasqlke = Gaestekartei, kagastba = Gaestekartei, KAGASQLANREDEN = GaestekarteiAnreden,
            PSZ = Gutscheine, OBVARO = Karten, obvaro = Karten, dalnenor = Lieferanten, katgsql = Tischgruppen,
            kazasql = Zahlungsarten, KAZASQLSCHLUESSEL = Zahlungsarten,
            KAZISQL = Zimmer, kazisql = Zimmer, Zimmerdaten = Zimmer, KAZTSQL = ZimmerTisch, kaztsql = ZimmerTisch,
            KAZESTA = AuswArbeitszeitauswertung,
            ARWA = Wareneingangsbuch, Rechnung = Wareneingangsbuch, kawpsql = Wareneingangsbuch, kawzsql = Wareneingangsbuch,
            karz = KARZ, tischplan = Tischplan, Plaene = Tischplan, TISCH = Tisch, kapr = Protokoll, kapr_Protokoll = Protokoll }

        /// <summary>
        /// Table of the current operation, set at the start of every lock, check or delete before
        /// Tabelle_einstellen reads it.
        /// </summary>
        private enumTabellen _LockTab;
        /// <summary>
        /// Log table for messages and log lines. It is filled either by Tabelle_einstellen or
        /// directly by the overloads that take a clsKalog.enumTabellen.
        /// </summary>
        private clsKalog.enumTabellen _LogTab;

        /// <summary>
        /// in dieser Variable steht der String der zu sperrenden Tabelle
        /// </summary>
        private string sTabelle;

        /// <summary>
        /// in dieser Variable steht der Bezeichnung der Tabelle
        /// </summary>
        private string sTabBezeichnung;

        /// <summary>
        /// in dieser Variable steht, auf wieviel Stellen der Lockindex aufgefüllt werden muß
        /// </summary>
        private int iLockKeyStellen;

        /// <summary>
        /// in dieser Variable steht, mit welchem Zeichen der Lockindex aufgefüllt werden muß
        /// </summary>
        private char chLockKeyFiller;

        /// <summary>
        /// in dieser Variable steht die aktuelle Arbeitsstation
        /// </summary>
        private string sMyWSNR;

        /// <summary>
        /// in dieser Variable steht die Arbeitsstation, die eine Sperre hat
        /// </summary>
        private string sWSNR;

        /// <summary>
        /// in dieser Variable steht die Arbeitsstation, die eine Sperre hat, als integer
        /// </summary>
        private int iWSNR;

        /// <summary>
        /// in dieser Variable steht der Name der aktuell Arbeitsstation
        /// </summary>
        private string sMyWSName;

        /// <summary>
        /// in dieser Variable steht der Name der Arbeitsstation, die eine Sperre hat
        /// </summary>
        private string sWSName;
        /// <summary>
        /// This station's computer name, upper-cased in the constructor and written into each lock
        /// it inserts. sHostName below is the host read from a found lock and is the one that gets
        /// pinged.
        /// </summary>
        private string sMyHostName;
        private string sHostName;

        /// <summary>
        /// in dieser Variable steht das aktuelle Kassenabschlußdatum
        /// </summary>
        private string sKassendatum;

        /// <summary>
        /// in dieser Variable steht das Pfad der PRSTART Dateien
        /// </summary>
        private string sPRSTART;

        /// <summary>
        /// in dieser Variable steht das Arbeitsverzeichnis für die Logfiles etc.
        /// </summary>
        private string sWorkingDir;
        /// <summary>
        /// Result of the current insert attempt. _Try_insert_lock resets it to false, and only a
        /// successful write in Insert_lock sets it to true. A recursive retry from Insert_lock
        /// writes into the same field, which is how its result reaches the outer call.
        /// </summary>
        private bool bInsertOK;

        /// <summary>
        /// custom logging
        /// </summary>
        private clsKalog log;

        /// <summary>
        /// Status des Locks
        /// </summary>
        private enum enumLock { NoLock, ValidLock, DeleteLock, DeleteLocksWSNR };
        /// <summary>
        /// Set by _Check_lock_exists and read right after it by _Try_insert_lock to choose between
        /// inserting, waiting, or deleting first.
        /// </summary>
        private enumLock _lock;

        /// <summary>
        /// gibt an, ob die Lock- bzw. Delete-Nachricht angezeigt werden soll
        /// </summary>
        public enum enumShowMessage { NoMessage, Lock, Delete,
            /// <summary>
            /// All aliases equal Lock, so passing Ja, Show or Langtext behaves exactly like Lock in
            /// _Check_lock_exists. None of them selects Delete. The values are NoMessage 0, Lock 1,
            /// Delete 2.
            /// </summary>
            JA = Lock, Ja = Lock, Yes = Lock, on = Lock, Show = Lock, ShowAndExit = Lock, Kurztext = Lock, Langtext = Lock };

        /// <summary>
        /// Last dialog answer, read only directly after the message box that set it to decide on a
        /// retry.
        /// </summary>
        private DialogResult result;

        /// <summary>
        /// Erstellt eine neue Instanz von clsKalock
        /// </summary>
        /// <param name="WSNR">aktuelle Arbeitsstation</param>
        /// <param name="PRSTART">Pfad der PRSTART Dateien</param>
        /// <param name="WorkingDir">Arbeitsverzeichnis</param>
        /// <param name="recKalock">Sperrtabelle</param>
        /// <param name="recKalockEX">erweiterte Sperrtabelle</param>
        /// <param name="recKafa">Firmenstamm</param>
        /// <param name="recKafaP">Einstellungen pro Arbeitsplatz</param>
        public clsKalock(string WSNR, string PRSTART, string WorkingDir, Record recKalock, Record recKalockEX, Record recKafa, Record recKafaP)
        {
            sMyWSNR = WSNR;
            // An empty or null PRSTART falls back to the working directory, so the
            // PRSTART<station>.BEW files are then looked for there.
            sPRSTART = String.IsNullOrEmpty(PRSTART) ? WorkingDir : PRSTART;
            // The folder path must end with a backslash because _Check_lock_exists appends the
            // file name directly to it.
            if (!sPRSTART.EndsWith("\\")) sPRSTART += "\\";
            sWorkingDir = WorkingDir;
            sMyHostName = SystemInformation.ComputerName.ToUpper();
            _recKalock = recKalock;
            _recKalockEX = recKalockEX;
            _recKafaP = recKafaP;
            // The two checks run in this order, so a table that has both columns uses filler1. A
            // table with neither leaves the field null.
            if (_recKalock.GetDataTable().Columns.Contains("filler")) sFillerKalock = "filler";
            if (_recKalock.GetDataTable().Columns.Contains("filler1")) sFillerKalock = "filler1";
            if (_recKalockEX.GetDataTable().Columns.Contains("filler")) sFillerKalockEX = "filler";
            if (_recKalockEX.GetDataTable().Columns.Contains("filler1")) sFillerKalockEX = "filler1";
            // The logger gets the firm record and this station number. Every message box and log
            // line of this class goes through it.
            log = new clsKalog(sMyWSNR, WorkingDir, recKafa);
        }

        /// <summary>
        /// Sets the per-table state for the current _LockTab: key prefix sTabelle, text
        /// sTabBezeichnung, pad width and pad character, lock record and filler column. It also
        /// sets the log table, but only when LockTabIsLogTab is true; otherwise a log table set
        /// beforehand by an overload stays. Every lock, check and delete calls this before building
        /// a key.
        /// </summary>
        private void Tabelle_einstellen(bool LockTabIsLogTab)
        {
            switch (_LockTab)
            {
                // Also reached through the aliases kafa, KAFASQL, Keine and kapsuebsq. With width
                // 0 the index goes into the key unpadded: "FAFA" plus the index as given.
                case enumTabellen.Firmenstamm:
                    sTabelle = "FAFA";
                    sTabBezeichnung = "Firmenstamm";
                    // PadLeft with width 0 returns the index unchanged, so the filler character
                    // left over from an earlier call has no effect here.
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(0);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.EinstellungenArbeitsplatz:
                    sTabelle = "FAP";
                    sTabBezeichnung = "Einstellungen pro Arbeitsplatz";
                    // Example: station index "7" becomes "7".PadLeft(3,'0') = "007", giving the
                    // key "FAP007".
                    iLockKeyStellen = 3;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(1);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Steuertabelle:
                    sTabelle = "FAST";
                    sTabBezeichnung = "Steuertabelle";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(3);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Waehrungen:
                    sTabelle = "FAWAE";
                    sTabBezeichnung = "Währungen";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(4);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.BelegNummern:
                    sTabelle = "FANR";
                    sTabBezeichnung = "Belegnummern";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(2);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Artikel:
                    sTabelle = "AR";
                    sTabBezeichnung = "Artikel";
                    // Example: article index "42" becomes "AR" + "00042" = "AR00042". An index
                    // longer than 5 characters is left as is by PadLeft, so "123456" gives
                    // "AR123456".
                    iLockKeyStellen = 5;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(6);
                    // The article-related tables keep their locks in the extended lock table.
                    // Firm, cash-book, table, room and similar tables use _recKalock.
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.ArtikelRezepturen:
                    sTabelle = "ARRZ";
                    sTabBezeichnung = "ArtikelRezepturen";
                    iLockKeyStellen = 3;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(12);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.ArtikelSchankzuordnung:
                    sTabelle = "ARSC";
                    sTabBezeichnung = "ArtikelSchankzuordnung";
                    iLockKeyStellen = 3;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(7);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.ArtikelGruppen:
                    sTabelle = "ARGR";
                    sTabBezeichnung = "ArtikelGruppen";
                    iLockKeyStellen = 2;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(8);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.ArtikelMixAndMatch:
                    sTabelle = "ARMM";
                    sTabBezeichnung = "ArtikelMixAndMatch";
                    iLockKeyStellen = 3;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(9);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.ArtikelPreisebenenBez:
                    sTabelle = "ARPB";
                    sTabBezeichnung = "ArtikelPreisebenenBez";
                    iLockKeyStellen = 2;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(10);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.ArtikelKALK:
                    sTabelle = "LK";
                    sTabBezeichnung = "Artikel_KALK";
                    iLockKeyStellen = 5;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(11);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.ArtikelStornoGruende:
                    sTabelle = "ARSGGESAMT";
                    sTabBezeichnung = "ArtikelStornoGruende";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(13);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.Warengruppen:
                    sTabelle = "WG";
                    sTabBezeichnung = "Warengruppen";
                    iLockKeyStellen = 3;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(14);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.Warenhauptgruppen:
                    sTabelle = "WH";
                    sTabBezeichnung = "Warenhauptgruppen";
                    iLockKeyStellen = 2;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(15);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.Bediener:
                    sTabelle = "BD";
                    sTabBezeichnung = "Bediener";
                    iLockKeyStellen = 4;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(16);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.Betriebe:
                    sTabelle = "BE";
                    sTabBezeichnung = "Betrieb";
                    iLockKeyStellen = 3;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(17);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Chipgruppen:
                    sTabelle = "CG";
                    sTabBezeichnung = "Chipgruppe";
                    iLockKeyStellen = 9;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(18);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.Chipdetails:
                // ChipdetailsAktualLoe shares this case, so both build the same "CD" key. A lock
                // taken through one blocks the other for the same chip number.
                case enumTabellen.ChipdetailsAktualLoe:
                    sTabelle = "CD";
                    sTabBezeichnung = "Chip";
                    iLockKeyStellen = 18; //chip_nr auf 18 stellen aufgefüllt
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(19);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.Gaestekartei:
                    sTabelle = "GAGA";
                    sTabBezeichnung = "Gast";
                    iLockKeyStellen = 0;
                    // All guest-file tables, including Anreden, Motive, Orte, Staaten and Titel,
                    // log under the same log table number 20.
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(20);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.GaestekarteiAnreden:
                    sTabelle = "GAAN";
                    sTabBezeichnung = "Anrede";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(20);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.GaestekarteiMotive:
                    sTabelle = "GAMO";
                    sTabBezeichnung = "Motiv";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(20);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.GaestekarteiOrte:
                    sTabelle = "GAOR";
                    sTabBezeichnung = "Ort";
                    iLockKeyStellen = 6;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(20);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.GaestekarteiStaaten:
                    sTabelle = "GAST";
                    sTabBezeichnung = "Staat";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(20);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.GaestekarteiTitel:
                    sTabelle = "GATI";
                    sTabBezeichnung = "Titel";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(20);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.Gutscheine:
                    sTabelle = "GS";
                    sTabBezeichnung = "Gutschein";
                    // Example: a voucher index "987" is padded to 13 places as "0000000000987",
                    // giving the key "GS0000000000987".
                    iLockKeyStellen = 13;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(21);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.InterneKonten:
                    sTabelle = "KI";
                    sTabBezeichnung = "Internes Konto";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(22);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Karten:
                    sTabelle = "KA";
                    sTabBezeichnung = "Karte";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(23);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.Lager:
                    sTabelle = "LA";
                    sTabBezeichnung = "Lager";
                    iLockKeyStellen = 3;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(25);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.Lieferanten:
                    sTabelle = "LI";
                    sTabBezeichnung = "Lieferant";
                    iLockKeyStellen = 3;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(26);
                    _recKalockExec = _recKalockEX;
                    sFillerKalockExec = sFillerKalockEX;
                    break;
                case enumTabellen.Reservierung:
                    sTabelle = "RES";
                    sTabBezeichnung = "Reservierung";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(27);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Tischgruppen:
                    sTabelle = "TG";
                    sTabBezeichnung = "Tischgruppe";
                    iLockKeyStellen = 2;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(28);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Zahlungsarten:
                    sTabelle = "ZA";
                    sTabBezeichnung = "Zahlungsart";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(29);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Zimmer:
                    sTabelle = "ZI";
                    sTabBezeichnung = "Zimmer";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(30);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.ZimmerTisch:
                    sTabelle = "ZT";
                    sTabBezeichnung = "ZimmerTisch";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(31);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.AuswArbeitszeitauswertung:
                    sTabelle = "AUSW_ZE";
                    sTabBezeichnung = "Arbeitszeitauswertung";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(37);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.AuswTagesabschluss:
                    sTabelle = "KTGESAMT";
                    sTabBezeichnung = "Tagesabschluss";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(40);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Wareneingangsbuch:
                    sTabelle = "WZ";
                    sTabBezeichnung = "Wareneingangsbuch";
                    iLockKeyStellen = 0;
                    // Wareneingangsbuch and Lagerumbuchungen differ in key prefix but log under
                    // the same log table number.
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(45);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Lagerumbuchungen:
                    sTabelle = "LAUMBU";
                    sTabBezeichnung = "Lagerumbuchungen";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(45);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.KARZ:
                    sTabelle = "RZ";
                    sTabBezeichnung = "KARZSQL";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(49);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Tischplan:
                    sTabelle = "TELVEVEX";
                    sTabBezeichnung = "Tischplan";
                    iLockKeyStellen = 0;
                    // Tischplan and Tisch share log table 44 but use different prefixes, so a plan
                    // lock and a single table lock do not block each other.
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(44);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Tisch:
                    sTabelle = "TI";
                    sTabBezeichnung = "Tisch";
                    // The table number is padded with '0', so the same table number always gives
                    // the same key.
                    iLockKeyStellen = 16; //tibs_nr2 auf 16 Stellen aufgefüllt
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(44);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Kassabuch:
                    sTabelle = "KB";
                    sTabBezeichnung = "Kassabuch";
                    iLockKeyStellen = 4;
                    chLockKeyFiller = '0';
                    // Kassabuch, KassabuchKonten and KassabuchBuchung share log table 24 and the
                    // plain lock table.
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(24);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.KassabuchKonten:
                    sTabelle = "KBKO";
                    sTabBezeichnung = "Kassabuch Konto";
                    iLockKeyStellen = 4;
                    chLockKeyFiller = '0';
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(24);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.KassabuchBuchung:
                    sTabelle = "KBBU";
                    sTabBezeichnung = "Kassabuch Beleg";
                    // The key uses the whole index unpadded. _Check_lock_exists shortens this
                    // index only for the text of its message.
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(24);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                case enumTabellen.Protokoll:
                    sTabelle = "PRGESAMT";
                    sTabBezeichnung = "Protokoll";
                    iLockKeyStellen = 0;
                    if (LockTabIsLogTab) _LogTab = (clsKalog.enumTabellen)(50);
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
                // All named members have a case above, so this is reached only for a number
                // outside them, e.g. an integer cast to enumTabellen. In that case only the lock
                // record is set. Prefix, text, pad width and log table keep the values of the
                // previous call.
                default:
                    _recKalockExec = _recKalock;
                    sFillerKalockExec = sFillerKalock;
                    break;
            }
        }

        /// <summary>
        /// Versucht einen Lock zu setzen.
        /// Konnte der Lock gesetzt werden, wird true zurückgegeben, ansonsten false
        /// Wurde die Sperre von einem alten Lock der selben Arbeitsstation gemacht, so wird die Sperre gelöscht, weil
        /// eine neue Sperre aufgesetzt wird
        /// </summary>
        /// <param name="LockIndex">Index für die Tabelle</param>
        /// <param name="LockTab">Tabelle, für den der Lock gesetzt werden soll</param>
        /// <param name="ShowMessage">Meldung wird angezeigt, falls der Satz gesperrt ist</param>
        /// <returns>Sperre konnte gesetzt werden</returns>
        public bool Try_insert_lock(string LockIndex, enumTabellen LockTab, bool ShowMessage)
        {
            // Defaults are default button 0, Retry/Cancel buttons, timeout 0, and a log table
            // taken from the table mapping.
            return _Try_insert_lock(LockIndex, LockTab, ShowMessage, 0, true, 0, true);
        }

        /// <summary>
        /// Versucht einen Lock zu setzen.
        /// Konnte der Lock gesetzt werden, wird true zurückgegeben, ansonsten false
        /// Wurde die Sperre von einem alten Lock der selben Arbeitsstation gemacht, so wird die Sperre gelöscht, weil
        /// eine neue Sperre aufgesetzt wird
        /// </summary>
        /// <param name="LockIndex">Index für die Tabelle</param>
        /// <param name="LockTab">Tabelle, für den der Lock gesetzt werden soll</param>
        /// <param name="ShowMessage">Meldung wird angezeigt, falls der Satz gesperrt ist</param>
        /// <param name="Timeout">Timeout der Messagebox</param>
        /// <returns>Sperre konnte gesetzt werden</returns>
        public bool Try_insert_lock(string LockIndex, enumTabellen LockTab, bool ShowMessage, uint Timeout)
        {
            return _Try_insert_lock(LockIndex, LockTab, ShowMessage, 0, true, Timeout, true);
        }

        /// <summary>
        /// Versucht einen Lock zu setzen.
        /// Konnte der Lock gesetzt werden, wird true zurückgegeben, ansonsten false
        /// Wurde die Sperre von einem alten Lock der selben Arbeitsstation gemacht, so wird die Sperre gelöscht, weil
        /// eine neue Sperre aufgesetzt wird
        /// </summary>
        /// <param name="LockIndex">Index für die Tabelle</param>
        /// <param name="LockTab">Tabelle, für den der Lock gesetzt werden soll</param>
        /// <param name="ShowMessage">Meldung wird angezeigt, falls der Satz gesperrt ist</param>
        /// <param name="defaultButton">setzt den Standardbutton der Messagebox</param>
        /// <param name="Timeout">Timeout der Messagebox</param>
        /// <returns>Sperre konnte gesetzt werden</returns>
        public bool Try_insert_lock(string LockIndex, enumTabellen LockTab, bool ShowMessage, uint defaultButton, uint Timeout)
        {
            // defaultButton and Timeout are passed unchanged to log.Show_MessageBox for the "Bitte
            // warten" message.
            return _Try_insert_lock(LockIndex, LockTab, ShowMessage, defaultButton, true, Timeout, true);
        }

        /// <summary>
        /// Versucht einen Lock zu setzen.
        /// Konnte der Lock gesetzt werden, wird true zurückgegeben, ansonsten false
        /// Wurde die Sperre von einem alten Lock der selben Arbeitsstation gemacht, so wird die Sperre gelöscht, weil
        /// eine neue Sperre aufgesetzt wird
        /// </summary>
        /// <param name="LockIndex">Index für die Tabelle</param>
        /// <param name="LockTab">Tabelle, für den der Lock gesetzt werden soll</param>
        /// <param name="ShowMessage">Meldung wird angezeigt, falls der Satz gesperrt ist</param>
        /// <param name="defaultButton">setzt den Standardbutton der Messagebox</param>
        /// <param name="MessageboxRetryCancel">gibt an, ob das Ergebnis sein darf, das der Arbeitsplatz, der einen Lock hat, schon keine Sperre mehr hat</param>
        /// <param name="Timeout">Timeout der Messagebox</param>
        /// <returns>Sperre konnte gesetzt werden</returns>
        public bool Try_insert_lock(string LockIndex, enumTabellen LockTab, bool ShowMessage, uint defaultButton, bool MessageboxRetryCancel, uint Timeout)
        {
            // With MessageboxRetryCancel false the message offers only OK, so a valid foreign lock
            // ends with false without a retry.
            return _Try_insert_lock(LockIndex, LockTab, ShowMessage, defaultButton, MessageboxRetryCancel, Timeout, true);
        }

        /// <summary>
        /// need to distinguish between file and log table
        /// </summary>
        /// <param name="LockIndex"></param>
        /// <param name="LockTab"></param>
        /// <param name="ShowMessage"></param>
        /// <param name="LogTab"></param>
        /// <returns></returns>
        public bool Try_insert_lock(string LockIndex, enumTabellen LockTab, bool ShowMessage, clsKalog.enumTabellen LogTab)
        {
            // The caller's log table is stored first. Passing false keeps the Tabelle_einstellen
            // call at the start of _Try_insert_lock from overwriting it.
            _LogTab = LogTab;
            return _Try_insert_lock(LockIndex, LockTab, ShowMessage, 0, true, 0, false);
        }

        /// <summary>
        /// Runs the whole lock attempt in a loop that repeats only when the user picks Retry on the
        /// wait message. Each pass selects the table, checks the current lock state, and then
        /// inserts, waits, or deletes and inserts. The return value is bInsertOK as left by
        /// Insert_lock.
        /// </summary>
        private bool _Try_insert_lock(string LockIndex, enumTabellen LockTab, bool ShowMessage, uint defaultButton,
            bool MessageboxRetryCancel, uint Timeout, bool LockTabIsLogTab)
        {
            while (true)
            {
                try
                {
                    // The table must be selected before anything else, because the key, the lock
                    // record and the filler column all come from Tabelle_einstellen.
                    _LockTab = LockTab;
                    Tabelle_einstellen(LockTabIsLogTab);

                    // Reset on each pass, so the ValidLock path and any failure return false.
                    bInsertOK = false;
                    string Lockkey = sTabelle + LockIndex.PadLeft(iLockKeyStellen, chLockKeyFiller);

                    // The check runs without a message and only fills _lock and the holder fields
                    // (sWSNR, sWSName, sHostName, iWSNR) used below. It may already delete the
                    // holder's PRSTART file.
                    Check_lock_exists(LockIndex, _LockTab, enumShowMessage.NoMessage);
                    switch (_lock)
                    {
                        // No row for the key exists, so a new lock is written directly.
                        case enumLock.NoLock:
                            Insert_lock(LockIndex, ShowMessage, defaultButton, MessageboxRetryCancel, Timeout, LockTabIsLogTab);
                            break;
                        // A foreign lock that counts as valid. No lock is written here. Retry runs
                        // the whole check again, while Cancel, OK, or ShowMessage false leave the
                        // loop with false.
                        case enumLock.ValidLock:
                            if (ShowMessage)
                            {
                                string _text;
                                MessageBoxButtons _buttons;
                                // The text names the table, the index as passed, and the holder's
                                // station number, name and host from the last check.
                                _text = "Bitte warten - Sperre " + sTabBezeichnung + " " + LockIndex + " durch folgenden Arbeitsplatz: " + sWSNR + " " + sWSName + "\tHostname: " + sHostName;
                                if (MessageboxRetryCancel) _buttons = MessageBoxButtons.RetryCancel; else _buttons = MessageBoxButtons.OK;
                                result = log.Show_MessageBox(_LogTab, _text, _buttons, defaultButton, Timeout);
                                if (result == DialogResult.Retry)
                                {
                                    continue;
                                }
                            }
                            break;
                        // The found lock belongs to this station. Its row is removed by key, then
                        // a new one is written for the same key.
                        case enumLock.DeleteLock:
                            Delete_lock(LockIndex, _LockTab);
                            Insert_lock(LockIndex, ShowMessage, defaultButton, MessageboxRetryCancel, Timeout, LockTabIsLogTab);
                            break;
                        // The holder station was judged stale. Every row of that station number in
                        // the selected lock table is deleted before the new lock is written.
                        case enumLock.DeleteLocksWSNR:
                            Delete_locks_WSNR();
                            Insert_lock(LockIndex, ShowMessage, defaultButton, MessageboxRetryCancel, Timeout, LockTabIsLogTab);
                            break;
                    }
                }
                catch (BtLib.Exception Ex)
                {
                    // Errors are shown, not thrown. The loop then ends and whatever bInsertOK
                    // holds is returned.
                    log.Show_MessageBox_BtrieveException(_LogTab, Ex, MessageBoxButtons.OK);
                }
                catch (System.Exception Ex) //alle anderen Exceptions protokollieren
                {
                    log.Show_MessageBox_Exception(_LogTab, Ex, MessageBoxButtons.OK);
                }
                // Leaving the loop here is the normal path. Only the Retry answer above skips it
                // with continue.
                break;
            }

            return bInsertOK;
        }

        /// <summary>
        /// Prüft, ob der Lock schon gesetzt ist
        /// </summary>
        /// <param name="LockIndex">Index für die Tabelle</param>
        /// <param name="LockTab">Tabelle, für den der Lock überprüft werden soll</param>
        /// <returns>true = Lock ist gesetzt, ansonsten false</returns>
        public bool Check_lock_exists(string LockIndex, enumTabellen LockTab, enumShowMessage ShowMessage)
        {
            // Calling this with LockTabIsLogTab true means the log table always comes from the
            // table mapping.
            return _Check_lock_exists(LockIndex, LockTab, ShowMessage, true);
        }

        public bool Check_lock_exists(string LockIndex, enumTabellen LockTab, enumShowMessage ShowMessage, clsKalog.enumTabellen LogTab)
        {
            // The caller's log table is kept for the messages, because false stops
            // Tabelle_einstellen from replacing it.
            _LogTab = LogTab;
            return _Check_lock_exists(LockIndex, LockTab, ShowMessage, false);
        }

        /// <summary>
        /// Reads the lock row for the key and sets _lock to NoLock, ValidLock, DeleteLock or
        /// DeleteLocksWSNR. It returns true only for ValidLock. A found lock counts as valid only
        /// when it belongs to another station, its host answers a ping, and its PRSTART file exists
        /// but cannot be deleted. Any other found lock returns false but stays in the table; only
        /// _Try_insert_lock removes it.
        /// </summary>
        private bool _Check_lock_exists(string LockIndex, enumTabellen LockTab, enumShowMessage ShowMessage, bool LockTabIsLogTab)
        {
            bool rueckgabe;

            // The loop repeats only when the user answers Retry on the Lock message. Each repeat
            // redoes the read, the ping and the file check.
            while (true)
            {
                _LockTab = LockTab;
                Tabelle_einstellen(LockTabIsLogTab);

                rueckgabe = true;
                // The key is built outside the try, so a null LockIndex throws at PadLeft and the
                // exception reaches the caller.
                string Lockkey = sTabelle + LockIndex.PadLeft(iLockKeyStellen, chLockKeyFiller);
                try
                {
                    _recKalockExec["locksqlkey"] = Lockkey;
                    // An exact key lookup. The status it returns in retval alone decides whether a
                    // lock exists.
                    retval = _recKalockExec.Read(Btrieve.B_GET_EQUAL);
                }
                catch (BtLib.Exception Ex)
                {
                    log.Show_MessageBox_BtrieveException(_LogTab, Ex, MessageBoxButtons.OK);
                }
                catch (System.Exception Ex)
                {
                    log.Show_MessageBox_Exception(_LogTab, Ex, MessageBoxButtons.OK);
                }
                // Any non-zero status counts as no lock, not only a missing key.
                if (retval != RET_VALUE.B_NO_ERROR)
                {
                    rueckgabe = false;
                    _lock = enumLock.NoLock;
                }
                else
                {
                    _lock = enumLock.ValidLock;
                    iWSNR = System.Convert.ToInt32(_recKalockExec["locksqlwsnr"]);
                    // The holder's number is padded to three digits: 12 becomes "012". This text
                    // is used for the comparison, the messages and the PRSTART file name.
                    sWSNR = iWSNR.ToString().PadLeft(3, '0');
                    sWSName = _recKalockExec["locksqlwsname"].ToString();
                    sHostName = _recKalockExec["locksqlhostname"].ToString();
                    // Matching requires sMyWSNR in the same three-digit form. A stored 12 gives
                    // "012", which does not equal a station number passed as "12".
                    if (sWSNR.ToUpper() == sMyWSNR)
                    {
                        //Lock ist schon von der selben Workstation --> löschen und neuen setzen
                        rueckgabe = false;
                        _lock = enumLock.DeleteLock;
                    }
                    else
                    {
                        // Only a ping result of exactly 1 counts as reachable. Any negative code
                        // from PingHost sends the lock to DeleteLocksWSNR.
                        if (PingHost(sHostName, Lockkey) == 1)
                        {
                            // Example: holder "012" with sPRSTART "…\\" gives the file
                            // "…\\PRSTART012.BEW".
                            if (File.Exists(sPRSTART + "PRSTART" + sWSNR + ".BEW"))
                            {
                                try
                                {
                                    // The file is deleted as part of the check. If deleting works,
                                    // the holder's locks are treated as stale.
                                    File.Delete(sPRSTART + "PRSTART" + sWSNR + ".BEW");
                                    rueckgabe = false;
                                    _lock = enumLock.DeleteLocksWSNR;
                                }
                                catch
                                {
                                    // Only a failing delete of an existing file keeps the foreign
                                    // lock valid.
                                    rueckgabe = true;
                                    _lock = enumLock.ValidLock;
                                }
                            }
                            else
                            {
                                // A reachable host without a PRSTART file counts as stale as well.
                                rueckgabe = false;
                                _lock = enumLock.DeleteLocksWSNR;
                            }
                        }
                        else
                        {
                            rueckgabe = false;
                            _lock = enumLock.DeleteLocksWSNR;
                        }
                    }
                }
                // Messages appear only for a valid foreign lock. Own or stale locks return false
                // silently.
                if (rueckgabe)
                {
                    string _LockIndex = string.Empty;
                    if (_LockTab == enumTabellen.KassabuchBuchung)
                    {
                        // For cash-book entries the first four characters are cut off and leading
                        // zeros removed, only for display: "123400150" becomes "00150" and then
                        // "150". An index shorter than four characters makes Substring throw
                        // outside any try.
                        _LockIndex = LockIndex.Substring(4).TrimStart('0');
                    }
                    else
                    {
                        _LockIndex = LockIndex;
                    }
                    // The Delete message offers only OK and never retries, so the method returns
                    // true once it is closed.
                    if (ShowMessage == enumShowMessage.Delete)
                    {
                        log.Show_MessageBox(_LogTab, sTabBezeichnung + " " + _LockIndex + " kann nicht gelöscht werden. \n Sperre durch folgenden Arbeitsplatz: " + sWSNR + " " + sWSName + "\tHostname: " + sHostName, MessageBoxButtons.OK);
                    }
                    if (ShowMessage == enumShowMessage.Lock)
                    {
                        // Retry re-runs the whole check, including the ping and another attempt to
                        // delete the PRSTART file. Cancel returns true.
                        result = log.Show_MessageBox(_LogTab, sTabBezeichnung + " " + _LockIndex + " ist an folgendem Arbeitsplatz gesperrt: " + sWSNR + " " + sWSName + "\tHostname: " + sHostName, MessageBoxButtons.RetryCancel);
                        if (result == DialogResult.Retry)
                        {
                            continue;
                        }
                    }
                }
                break;
            }
            return rueckgabe;
        }

        /// <summary>
        /// Writes a lock row for this station under the key of the table selected by the caller. It
        /// first looks up this station's name in the per-workstation settings. If that lookup
        /// throws, it stops without writing, and bInsertOK stays false.
        /// </summary>
        private void Insert_lock(string LockIndex, bool ShowMessage, uint defaultButton,
            bool MessageboxRetryCancel, uint Timeout, bool LockTabIsLogTab)
        {
            // Uses the prefix, width and filler set by the latest Tabelle_einstellen, which the
            // caller has just run.
            string Lockkey = sTabelle + LockIndex.PadLeft(iLockKeyStellen, chLockKeyFiller);

            try
            {
                // The station number is used as given, without padding, for the exact lookup of
                // the station's settings row.
                _recKafaP["fapwsnr"] = sMyWSNR;
                _recKafaP.Read(Btrieve.B_GET_EQUAL);
                sMyWSName = _recKafaP["fapbez"].ToString();
            }
            catch (BtLib.Exception Ex)
            {
                // The message asks the user to check that the station exists in the database. No
                // lock is written, so the caller returns false.
                log.Show_MessageBox(_LogTab, Ex.Message + " \nVergewissern Sie sich, ob Arbeitsstation " + sMyWSNR + " in der Datenbank angelegt ist", MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception Ex)
            {
                log.Show_MessageBox(_LogTab, Ex.Message + " \nVergewissern Sie sich, ob Arbeitsstation " + sMyWSNR + " in der Datenbank angelegt ist", MessageBoxButtons.OK);
                return;
            }
            try
            {
                // The row holds the key, this station's number, name and upper-cased host.
                // _Check_lock_exists later reads these to identify the holder, ping it and build
                // its PRSTART file name.
                _recKalockExec["locksqlkey"] = Lockkey;
                _recKalockExec["locksqlwsnr"] = sMyWSNR;
                _recKalockExec["locksqlwsname"] = sMyWSName;
                _recKalockExec["locksqlhostname"] = sMyHostName;
                // The filler column chosen with the record is cleared on every insert.
                _recKalockExec[sFillerKalockExec] = String.Empty;
                retval = _recKalockExec.Write(Btrieve.B_INSERT);
                // Only a zero status marks success. Other statuses leave bInsertOK false.
                if (retval == RET_VALUE.B_NO_ERROR) bInsertOK = true;
                if (retval == 5)
                {
                    // On status 5 the whole check-and-insert runs again recursively for the same
                    // index. Its boolean result is discarded, but it sets the shared bInsertOK,
                    // which the outer _Try_insert_lock then returns.
                    _Try_insert_lock(LockIndex, _LockTab, ShowMessage, defaultButton, MessageboxRetryCancel, Timeout, LockTabIsLogTab);
                }
            }
            catch (BtLib.Exception Ex)
            {
                // Write errors are shown with the caller's timeout and not thrown, so the caller
                // sees only bInsertOK false.
                log.Show_MessageBox_BtrieveException(_LogTab, Ex, MessageBoxButtons.OK, Timeout);
            }
            catch (System.Exception Ex) //alle anderen Exceptions protokollieren
            {
                log.Show_MessageBox_Exception(_LogTab, Ex, MessageBoxButtons.OK, Timeout);
            }
        }

        /// <summary>
        /// Löscht einen Lock
        /// </summary>
        /// <param name="LockIndex">Index für die zu löschende Sperre</param>
        /// <param name="LockTab">Tabelle, für die der Lock gelöscht werden soll</param>
        public void Delete_lock(string LockIndex, enumTabellen LockTab)
        {
            // The log table comes from the table mapping. The other overload takes it from the
            // caller.
            _Delete_lock(LockIndex, LockTab, true);
        }

        public void Delete_lock(string LockIndex, enumTabellen LockTab, clsKalog.enumTabellen LogTab)
        {
            _LogTab = LogTab;
            _Delete_lock(LockIndex, LockTab, false);
        }

        /// <summary>
        /// Removes the single lock row whose key is built from the table and index, in the lock
        /// table chosen for that table. Errors are shown, not thrown.
        /// </summary>
        private void _Delete_lock(string LockIndex, enumTabellen LockTab, bool LockTabIsLogTab)
        {
            _LockTab = LockTab;
            Tabelle_einstellen(LockTabIsLogTab);
            string Lockkey = sTabelle + LockIndex.PadLeft(iLockKeyStellen, chLockKeyFiller);
            try
            {
                _recKalockExec["locksqlkey"] = Lockkey;
                // The exact key read positions the record, and Delete then removes the current
                // row. Its status is not checked before deleting.
                _recKalockExec.Read(Btrieve.B_GET_EQUAL);
                _recKalockExec.Delete();
            }
            catch (BtLib.Exception Ex)
            {
                log.Show_MessageBox_BtrieveException(_LogTab, Ex, MessageBoxButtons.OK);
            }
            catch (System.Exception Ex) //alle anderen Exceptions protokollieren
            {
                log.Show_MessageBox_Exception(_LogTab, Ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Deletes every lock of the station number in iWSNR, the holder found by the last
        /// _Check_lock_exists, using secondary index 1. Only the lock table currently in
        /// _recKalockExec is cleaned; that station's locks in the other lock table stay.
        /// </summary>
        private void Delete_locks_WSNR()
        {
            try
            {
                retval = RET_VALUE.B_NO_ERROR;
                // Index 1 is searched by station number, so the first read can start at that
                // station's rows instead of at the key.
                _recKalockExec.IndexNumber = 1;
                _recKalockExec["locksqlwsnr"] = this.iWSNR;
                retval = _recKalockExec.Read(Btrieve.B_GET_GE);
                // GET_GE may land on the next higher station when this one has no rows, so each
                // found row is deleted only if its station number matches.
                if (retval == RET_VALUE.B_NO_ERROR && _recKalockExec["locksqlwsnr"].ToString() == this.iWSNR.ToString()) _recKalockExec.Delete();
                // The loop reads on until a read fails, so it runs to the end of index 1 instead
                // of stopping at the first row of another station.
                while (retval == RET_VALUE.B_NO_ERROR)
                {
                    retval = _recKalockExec.Read(Btrieve.B_GET_NEXT);
                    if (retval == RET_VALUE.B_NO_ERROR && _recKalockExec["locksqlwsnr"].ToString() == this.iWSNR.ToString()) _recKalockExec.Delete();

                }
            }
            catch (BtLib.Exception Ex)
            {
                log.Show_MessageBox_BtrieveException(_LogTab, Ex, MessageBoxButtons.OK);
            }
            catch (System.Exception Ex) //alle anderen Exceptions protokollieren
            {
                log.Show_MessageBox_Exception(_LogTab, Ex, MessageBoxButtons.OK);
            }
            finally
            {
                // Switching back to index 0 is needed because all other reads here look up the
                // lock key with GET_EQUAL on that index. The finally also restores it after an
                // error.
                _recKalockExec.IndexNumber = 0;
            }

        }

        /// <summary>
        /// Pings the lock holder's host up to three times with a 500 ms timeout each. It returns 1
        /// on the first success, or the code of the last failure: -2 timed out, -3 time exceeded,
        /// -4 unreachable, -5 hardware error, -6 any other status, -10 any exception other than
        /// PingException. Each failed try is written to the log file with logging mode NotEnabled.
        /// </summary>
        public int PingHost(string host, string Lockkey)
        {
            int pingable = -1;
            System.Net.NetworkInformation.Ping pinger = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingReply reply;
            int timeout = 500;
            int retries = 0;

            // Worst case is three tries of 500 ms, so an offline holder delays the lock check by
            // about one and a half seconds before the lock is judged stale.
            while (retries < 3)
            {
                try
                {
                    reply = pinger.Send(host, timeout);
                    switch (reply.Status)
                    {
                        case System.Net.NetworkInformation.IPStatus.Success: pingable = 1; break;
                        case System.Net.NetworkInformation.IPStatus.TimedOut: pingable = -2; log.Logfiles_write(_LogTab, "PingError: " + pingable.ToString().PadLeft(3, ' ') + " (TimedOut) Hostname: " + host + " WSNR: " + sWSNR + " Lockkey: " + Lockkey, clsKalog.enumLogModus.NotEnabled); break;
                        case System.Net.NetworkInformation.IPStatus.TimeExceeded: pingable = -3; log.Logfiles_write(_LogTab, "PingError: " + pingable.ToString().PadLeft(3, ' ') + " (TimeExceeded) Hostname: " + host + " WSNR: " + sWSNR + " Lockkey: " + Lockkey, clsKalog.enumLogModus.NotEnabled); break;
                        case System.Net.NetworkInformation.IPStatus.DestinationHostUnreachable: pingable = -4; log.Logfiles_write(_LogTab, "PingError: " + pingable.ToString().PadLeft(3, ' ') + " (DestinationHostUnreachable) Hostname: " + host + " WSNR: " + sWSNR + " Lockkey: " + Lockkey, clsKalog.enumLogModus.NotEnabled); break;
                        case System.Net.NetworkInformation.IPStatus.HardwareError: pingable = -5; log.Logfiles_write(_LogTab, "PingError: " + pingable.ToString().PadLeft(3, ' ') + " (HardwareError) Hostname: " + host + " WSNR: " + sWSNR + " Lockkey: " + Lockkey, clsKalog.enumLogModus.NotEnabled); break;
                        default: pingable = -6; log.Logfiles_write(_LogTab, "PingError: " + pingable.ToString().PadLeft(3, ' ') + " (DefaultError) Hostname: " + host + " WSNR: " + sWSNR + " Lockkey: " + Lockkey, clsKalog.enumLogModus.NotEnabled); break;
                    }

                }
                catch (System.Net.NetworkInformation.PingException)
                {
                    log.Logfiles_write(_LogTab, "PingError: " + pingable.ToString().PadLeft(3, ' ') + " (PingException) Hostname: " + host + " WSNR: " + sWSNR + " Lockkey: " + Lockkey, clsKalog.enumLogModus.NotEnabled);
                }
                catch
                {
                    pingable = -10;
                    log.Logfiles_write(_LogTab, "PingError: " + pingable.ToString().PadLeft(3, ' ') + " (PingException) Hostname: " + host + " WSNR: " + sWSNR + " Lockkey: " + Lockkey, clsKalog.enumLogModus.NotEnabled);
                }
                // A success ends the loop at once. Failures count up retries until three tries are
                // done.
                if (pingable == 1)
                {
                    break;
                }
                retries++;
            }
            return pingable;
        }
    }
}
