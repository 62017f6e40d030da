/*
 * Imports a pipe-delimited text file of report filter definitions into the database table
 * zenlaviofilter, replacing whatever rows it held before. The constructor reads the connection
 * string from PARAM.INI and opens one connection that stays open until the form closes. The start
 * button's handler deletes every row, then turns each line of Berichtskette.txt into one
 * parameterised INSERT. Most fields are from/to pairs that collapse to an empty string, a single
 * value or a "from-to" text. Two of those pairs are expanded through lookup queries on a second
 * command that shares the same connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using readParam;
using System.IO;

namespace ProtokollFilter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Settings read from PARAM.INI in the constructor; only its ConnectionString is used here.
        /// </summary>
        clsReadParam param;
        /// <summary>
        /// Opened once in the constructor and shared by both commands; Form1_FormClosing closes it.
        /// </summary>
        PsqlConnection _con;

        /// <summary>
        /// Reused for the DELETE and for every INSERT, so its parameter list is cleared before each
        /// new statement.
        /// </summary>
        PsqlCommand cmd;
        /// <summary>
        /// Lookup command for the Karte and Zahlungsarten expansions; created on first use and then
        /// kept for all later lines.
        /// </summary>
        PsqlCommand cmd2;

        String sSQL;
        String sSQL2;

        /// <summary>
        /// Holds whichever lookup reader is open; each one is closed before the line's INSERT runs
        /// on the same connection.
        /// </summary>
        PsqlDataReader _dr;

        /// <summary>
        /// Decimal separator of the current culture, used when parsing the saldo field, whose text
        /// in the file always uses a comma.
        /// </summary>
        String sDecSep;

        /// <summary>
        /// Any failure to read the INI file or to open the connection is thrown out of the
        /// constructor, before the form is shown.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            //Eintraege aus INI lesen
            param = new clsReadParam("PARAM.INI");

            //Datenbankverbindung herstellen
            _con = new PsqlConnection();
            _con.ConnectionString = param.ConnectionString;
            _con.Open();

            cmd = new PsqlCommand();
            cmd.Connection = _con;

            // Captured once, so a culture change after construction does not affect later parsing.
            sDecSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        /// <summary>
        /// Runs the whole import on the UI thread. Success shows a message and closes the form. Any
        /// exception hides the progress bar and shows the message, leaving the form open so the
        /// user can start again.
        /// </summary>
        private void btnStarten_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer sets Marquee style, so the bar only signals activity and never
                // counts rows.
                progressBar1.Visible = true;

                //Import-Datei
                String sFile = "Berichtskette.txt";

                //Textvariablen
                String sZeile;
                // Fields of the current line; the highest index read is 96, so every line must
                // have at least 97 pipe-separated fields.
                String[] sArr;

                //Arraytrennzeichen
                char[] cTrennzeichen = { '|' };

                //DATEI EXISTIERT?
                if (!File.Exists(Path.Combine(Environment.CurrentDirectory, sFile)))
                {
                    // Returns before the DELETE, so a missing file leaves the table unchanged.
                    MessageBox.Show("Datei nicht vorhanden: " + sFile);
                    return;
                }

                //VORDEFINIERTE TABELLE LEEREN: zenlaviofilter
                sSQL = "DELETE zenlaviofilter";
                // The table is emptied before any line is read. If a later line fails, the table
                // keeps only the rows inserted before that line.
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // The file is read as Windows code page 1252; the "»" characters in the sentinel
                // comparisons below only match when decoded with that page.
                StreamReader sr = new StreamReader(sFile, Encoding.GetEncoding(1252));

                // Reading stops at end of file or at the first empty line, whichever comes first.
                while (!String.IsNullOrEmpty(sZeile = sr.ReadLine()))
                {
                    // No trimming happens at split time, so fields keep their padding; the
                    // comparisons below depend on that exact width.
                    sArr = sZeile.Split(cTrennzeichen);

                    // The column list is rebuilt for every line; it names 86 columns in the same
                    // order in which the parameters are added below.
                    sSQL = "INSERT INTO zenlaviofilter (filterid, filtername, datumgrupp, zeitvon, zeitbis, zeitanfangendedatum, wochentag, bediener, commis, bedinkluebung, ";
                    sSQL += "artikel, artikelkz, artikelkzgrupp, wg, ean, tisch, tischgruppe, tischgruppegrupp, bonrgnr, karte, arbeitsstation, betrieb, lagervon, lagerauf, ik, ikgrupp, ";
                    sSQL += "preis, preisebene, kartei, zimmer, gastnr, stundenintervall, auswahl2art, auswahl2zimmergrupp, auswahl2sammeltgrupp, auswahl2lager, auswahl2rglsmitrgpos, ";
                    sSQL += "auswahl2rglsmitnamen, auswahl2rgposnormal, auswahl2rgposli, auswahl2rgpossr, auswahl2bmfpfad, ";
                    sSQL += "zahlungsarten, ";
                    sSQL += "chipgruppe, chipbenutzer, chippersonalnr, chipseriennr, chippreiskat, chipbenutzerkat, chipkostenstelle, chipnuraufwertungen, chipnurabbuchungen, chipnurgeloeschte, chipnurabbuchen, chipnurnichtabbuchen, chipausgabechip, chipausgabeartikel, ";
                    sSQL += "auswahl3kassenbon, auswahl3nurkredit, auswahl3debit, auswahl3nurschankbed, auswahl4bs, auswahl4pe, auswahl4ev, auswahl4ku, auswahl4ai, auswahl4vw, auswahl4br, auswahl4sc, ";
                    sSQL += "auswahl4fa, auswahl4umsneutr, auswahl4nurumsneutr, auswahl4nurpauschal, ";
                    sSQL += "auswahl5art, auswahl5kompartsort, auswahl5kompartwe, auswahl5kompartek, auswahl5kompartkasse, auswahl5kompartmgtab, auswahl5kompartsaldo, auswahl5kompwgwe, auswahl5kompwgek, auswahl5kompwgkasse, auswahl5grafbeil, auswahl5diagramm, ";
                    sSQL += "ausgabebildschirm) VALUES(";

                    // One unnamed "?" per column. Values are matched to columns by the order in
                    // which the parameters are added, so a new column needs a placeholder, a
                    // column name and a parameter in the same position.
                    for (int i = 0; i < 86; i++ )
                    {
                        sSQL += "?, ";
                    }

                    // Drops the trailing ", " left by the last "?" and closes the VALUES list.
                    sSQL = sSQL.Remove(sSQL.Length - 2) + ")";

                    //INSERT
                    cmd.Parameters.Clear();
                    cmd.CommandText = sSQL;
                    // Passed as raw text; the provider has to convert it for the SmallInt column.
                    cmd.Parameters.Add("filterid", PsqlDbType.SmallInt).Value = sArr[0];
                    cmd.Parameters.Add("filtername", PsqlDbType.NChar).Value = sArr[1].Trim();
                    // True only for "D" in either case; any other value gives false.
                    cmd.Parameters.Add("datumgrupp", PsqlDbType.Boolean).Value = (sArr[81].ToUpper() == "D") ? true : false;

                    cmd.Parameters.Add("zeitvon", PsqlDbType.Time);
                    // "HHmm" only accepts hours 00 to 23, so "2400" is moved to "2359" to avoid a
                    // FormatException. For example, "0830" becomes 08:30, and the date part comes
                    // from the parse on the current day.
                    if (sArr[8] == "2400") sArr[8] = "2359";
                    cmd.Parameters["zeitvon"].Value = DateTime.ParseExact(sArr[8], "HHmm", null);
                    cmd.Parameters.Add("zeitbis", PsqlDbType.Time);
                    if (sArr[9] == "2400") sArr[9] = "2359";
                    cmd.Parameters["zeitbis"].Value = DateTime.ParseExact(sArr[9], "HHmm", null);

                    // True only when field 74 is "U" in either case.
                    cmd.Parameters.Add("zeitanfangendedatum", PsqlDbType.Boolean).Value = (sArr[74].ToUpper() == "U") ? true : false;
                    cmd.Parameters.Add("wochentag", PsqlDbType.SmallInt);
                    // A single blank means no weekday and is stored as 0.
                    if (sArr[82] == " ") sArr[82] = "0";
                    cmd.Parameters["wochentag"].Value = sArr[82];
                    cmd.Parameters.Add("bediener", PsqlDbType.NChar);
                    // This from/to pattern repeats for most fields. The full range "0000"/"9999"
                    // means no filter and gives an empty string. Equal ends give the single number
                    // with leading zeros dropped, for example "0005"/"0005" gives 5. Otherwise the
                    // result is "from-to", for example "0003"/"0010" gives "3-10".
                    if (sArr[2] == "0000" && sArr[3] == "9999") cmd.Parameters["bediener"].Value = String.Empty;
                    else
                    {
                        // Int32.Parse throws on blanks or letters, and the outer catch then ends
                        // the import.
                        if (Int32.Parse(sArr[2]) == Int32.Parse(sArr[3])) cmd.Parameters["bediener"].Value = Int32.Parse(sArr[2]);
                        else cmd.Parameters["bediener"].Value = Int32.Parse(sArr[2]) + "-" + Int32.Parse(sArr[3]);
                    }
                    cmd.Parameters.Add("commis", PsqlDbType.NChar);
                    if (sArr[4] == "0000" && sArr[5] == "9999") cmd.Parameters["commis"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[4]) == Int32.Parse(sArr[5])) cmd.Parameters["commis"].Value = Int32.Parse(sArr[4]);
                        else cmd.Parameters["commis"].Value = Int32.Parse(sArr[4]) + "-" + Int32.Parse(sArr[5]);
                    }
                    // Constant default; the file has no field for it.
                    cmd.Parameters.Add("bedinkluebung", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("artikel", PsqlDbType.NChar);
                    if (sArr[10] == "00000" && sArr[11] == "99999") cmd.Parameters["artikel"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[10]) == Int32.Parse(sArr[11])) cmd.Parameters["artikel"].Value = Int32.Parse(sArr[10]);
                        else cmd.Parameters["artikel"].Value = Int32.Parse(sArr[10]) + "-" + Int32.Parse(sArr[11]);
                    }
                    cmd.Parameters.Add("artikelkz", PsqlDbType.NChar);
                    // Four blanks as the low end and "»»»»" as the high end mark the full code
                    // range, so no filter is stored.
                    if (sArr[29] == "    " && sArr[30] == "»»»»") cmd.Parameters["artikelkz"].Value = String.Empty;
                    else
                    {
                        // A blank low end becomes "0" and an open high end becomes "ZZZZ", so that
                        // one-sided ranges still read as "from-to".
                        if (sArr[29] == "    ") sArr[29] = "0";
                        if (sArr[30] == "»»»»") sArr[30] = "ZZZZ";
                        // Compares before trimming, so the two ends must match including their
                        // padding to produce a single value.
                        if (sArr[29] == sArr[30]) cmd.Parameters["artikelkz"].Value = sArr[29].Trim();
                        else cmd.Parameters["artikelkz"].Value = sArr[29].Trim() + "-" + sArr[30].Trim();
                    }
                    cmd.Parameters.Add("artikelkzgrupp", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("wg", PsqlDbType.NChar);
                    if (sArr[12] == "00" && sArr[13] == "99") cmd.Parameters["wg"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[12]) == Int32.Parse(sArr[13])) cmd.Parameters["wg"].Value = Int32.Parse(sArr[12]);
                        else cmd.Parameters["wg"].Value = Int32.Parse(sArr[12]) + "-" + Int32.Parse(sArr[13]);
                    }
                    cmd.Parameters.Add("ean", PsqlDbType.NChar);
                    // The values are 13 digits, above the Int32 maximum of 2147483647, so long is
                    // used.
                    if (sArr[85] == "0000000000000" && sArr[86] == "9999999999999") cmd.Parameters["ean"].Value = String.Empty;
                    else
                    {
                        if (long.Parse(sArr[85]) == long.Parse(sArr[86])) cmd.Parameters["ean"].Value = long.Parse(sArr[85]);
                        else cmd.Parameters["ean"].Value = long.Parse(sArr[85]) + "-" + long.Parse(sArr[86]);
                    }
                    cmd.Parameters.Add("tisch", PsqlDbType.NChar);
                    // Two sentinel pairs mean no filter. Otherwise the last three characters, the
                    // comma part, are cut off before parsing. For example, "00000000000012,00"
                    // becomes "00000000000012", which gives 12.
                    if ((sArr[46] == "02020202020202,02" && sArr[47] == "02020202020202,02") ||
                        (sArr[46] == "00000000000000,00" && sArr[47] == "99999999999999,99")) cmd.Parameters["tisch"].Value = String.Empty;
                    else
                    {
                        if (long.Parse(sArr[46].Substring(0, sArr[46].Length - 3)) == long.Parse(sArr[47].Substring(0, sArr[47].Length - 3))) cmd.Parameters["tisch"].Value = long.Parse(sArr[46].Substring(0, sArr[46].Length - 3));
                        else cmd.Parameters["tisch"].Value = long.Parse(sArr[46].Substring(0, sArr[46].Length - 3)) + "-" + long.Parse(sArr[47].Substring(0, sArr[47].Length - 3));
                    }
                    cmd.Parameters.Add("tischgruppe", PsqlDbType.NChar);
                    if (sArr[55] == "000" && sArr[56] == "099") cmd.Parameters["tischgruppe"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[55]) == Int32.Parse(sArr[56])) cmd.Parameters["tischgruppe"].Value = Int32.Parse(sArr[55]);
                        else cmd.Parameters["tischgruppe"].Value = Int32.Parse(sArr[55]) + "-" + Int32.Parse(sArr[56]);
                    }
                    cmd.Parameters.Add("tischgruppegrupp", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("bonrgnr", PsqlDbType.NChar);
                    // "9999999999" has 10 digits and exceeds the Int32 range, so these are parsed
                    // as long.
                    if (sArr[87] == "0000000000" && sArr[88] == "9999999999") cmd.Parameters["bonrgnr"].Value = String.Empty;
                    else
                    {
                        if (long.Parse(sArr[87]) == long.Parse(sArr[88])) cmd.Parameters["bonrgnr"].Value = long.Parse(sArr[87]);
                        else cmd.Parameters["bonrgnr"].Value = long.Parse(sArr[87]) + "-" + long.Parse(sArr[88]);
                    }
                    // Starts as an empty string so that the loop below can append to it, and so
                    // that the column stays empty when the lookup is skipped or finds no rows.
                    cmd.Parameters.Add("karte", PsqlDbType.NChar).Value = String.Empty;
                    if (sArr[66] == "    " && sArr[67] == "»»»»")
                    {
                        //keine Karte
                    }
                    else
                    {
                        // Same blank-to-"0" and "»»»»"-to-"ZZZZ" widening as for artikelkz, so an
                        // open high end covers every code.
                        if (sArr[66] == "    ") sArr[66] = "0";
                        if (sArr[67] == "»»»»") sArr[67] = "ZZZZ";
                        // The range is applied to kakukurzbez, and the results are ordered by
                        // kakukurz and then kakukurzbez.
                        sSQL2 = "SELECT RTRIM(kakukurz), RTRIM(kakukurzbez) FROM kakakusql WHERE kakukurzbez BETWEEN ? AND ? ORDER BY kakukurz, kakukurzbez";
                        // Created only on the first lookup of the run; later lines reuse it on the
                        // same connection.
                        if (cmd2 == null)
                        {
                            cmd2 = new PsqlCommand();
                            cmd2.Connection = _con;
                        }
                        cmd2.Parameters.Clear();
                        cmd2.CommandText = sSQL2;
                        cmd2.Parameters.Add("kartevon", PsqlDbType.NChar).Value = sArr[66].Trim();
                        cmd2.Parameters.Add("kartebis", PsqlDbType.NChar).Value = sArr[67].Trim();
                        _dr = cmd2.ExecuteReader();
                        while (_dr.Read())
                        {
                            // Each row adds the code padded to 4 characters, then its description
                            // and a newline. For example, "AB" with "Menu" gives "AB  Menu".
                            cmd.Parameters["karte"].Value = cmd.Parameters["karte"].Value + _dr.GetString(0).PadRight(4, ' ') + _dr.GetString(1) + Environment.NewLine;
                        }
                        // Cuts off the newline after the last row. The length check matters
                        // because with no rows LastIndexOf returns -1, and Remove(-1) would throw.
                        if (cmd.Parameters["karte"].Value.ToString().Length > 0) cmd.Parameters["karte"].Value = cmd.Parameters["karte"].Value.ToString().Remove(cmd.Parameters["karte"].Value.ToString().LastIndexOf(Environment.NewLine));
                        // Closed before the connection is used again by the Zahlungsarten lookup
                        // or by the INSERT.
                        _dr.Close();
                    }
                    cmd.Parameters.Add("arbeitsstation", PsqlDbType.NChar);
                    if (sArr[14] == "000" && sArr[15] == "999") cmd.Parameters["arbeitsstation"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[14]) == Int32.Parse(sArr[15])) cmd.Parameters["arbeitsstation"].Value = Int32.Parse(sArr[14]);
                        else cmd.Parameters["arbeitsstation"].Value = Int32.Parse(sArr[14]) + "-" + Int32.Parse(sArr[15]);
                    }
                    cmd.Parameters.Add("betrieb", PsqlDbType.NChar);
                    if (sArr[79] == "00" && sArr[80] == "99") cmd.Parameters["betrieb"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[79]) == Int32.Parse(sArr[80])) cmd.Parameters["betrieb"].Value = Int32.Parse(sArr[79]);
                        else cmd.Parameters["betrieb"].Value = Int32.Parse(sArr[79]) + "-" + Int32.Parse(sArr[80]);
                    }
                    // Stored as read, without trimming or range handling.
                    cmd.Parameters.Add("lagervon", PsqlDbType.NChar).Value = sArr[49];
                    cmd.Parameters.Add("lagerauf", PsqlDbType.NChar).Value = sArr[50];
                    cmd.Parameters.Add("ik", PsqlDbType.NChar);
                    // Same pattern as artikelkz, except that the equality test trims both ends
                    // first.
                    if (sArr[6] == "    " && sArr[7] == "»»»»") cmd.Parameters["ik"].Value = String.Empty;
                    else
                    {
                        if (sArr[6] == "    ") sArr[6] = "0";
                        if (sArr[7] == "»»»»") sArr[7] = "ZZZZ";
                        if (sArr[6].Trim() == sArr[7].Trim()) cmd.Parameters["ik"].Value = sArr[6].Trim();
                        else cmd.Parameters["ik"].Value = sArr[6].Trim() + "-" + sArr[7].Trim();
                    }
                    cmd.Parameters.Add("ikgrupp", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("preis", PsqlDbType.NChar);
                    if (sArr[16] == "0000000" && sArr[17] == "9999999") cmd.Parameters["preis"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[16]) == Int32.Parse(sArr[17])) cmd.Parameters["preis"].Value = Int32.Parse(sArr[16]);
                        else cmd.Parameters["preis"].Value = Int32.Parse(sArr[16]) + "-" + Int32.Parse(sArr[17]);
                    }
                    cmd.Parameters.Add("preisebene", PsqlDbType.NChar);
                    if (sArr[83] == "0" && sArr[84] == "9") cmd.Parameters["preisebene"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[83]) == Int32.Parse(sArr[84])) cmd.Parameters["preisebene"].Value = Int32.Parse(sArr[83]);
                        else cmd.Parameters["preisebene"].Value = Int32.Parse(sArr[83]) + "-" + Int32.Parse(sArr[84]);
                    }
                    cmd.Parameters.Add("kartei", PsqlDbType.NChar);
                    // An eight-blank low end counts as no filter whether the high end is blank or
                    // "»»»»»»»»". Otherwise an open high end is stored as the four-character
                    // "ZZZZ".
                    if (sArr[51] == "        " && (sArr[52] == "        " || sArr[52] == "»»»»»»»»")) cmd.Parameters["kartei"].Value = String.Empty;
                    else
                    {
                        if (sArr[51] == "        ") sArr[51] = "0";
                        if (sArr[52] == "»»»»»»»»") sArr[52] = "ZZZZ";
                        if (sArr[51].Trim() == sArr[52].Trim()) cmd.Parameters["kartei"].Value = sArr[51].Trim();
                        else cmd.Parameters["kartei"].Value = sArr[51].Trim() + "-" + sArr[52].Trim();
                    }
                    cmd.Parameters.Add("zimmer", PsqlDbType.NChar);
                    if (sArr[31] == "0000" && sArr[32] == "9999") cmd.Parameters["zimmer"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[31]) == Int32.Parse(sArr[32])) cmd.Parameters["zimmer"].Value = Int32.Parse(sArr[31]);
                        else cmd.Parameters["zimmer"].Value = Int32.Parse(sArr[31]) + "-" + Int32.Parse(sArr[32]);
                    }
                    cmd.Parameters.Add("gastnr", PsqlDbType.NChar).Value = sArr[72].Trim();
                    // Removes every "0" character before trimming. For example, "0002" becomes
                    // "2", and "10" would also lose its zero.
                    cmd.Parameters.Add("stundenintervall", PsqlDbType.NChar).Value = sArr[53].Replace("0", String.Empty).Trim();
                    cmd.Parameters.Add("auswahl2art", PsqlDbType.SmallInt);
                    // Maps a one-letter code, in either case, to a number. Any letter not listed
                    // gets 0, the same as "A".
                    switch(sArr[18].ToUpper())
                    {
                        case "A":
                            cmd.Parameters["auswahl2art"].Value = 0;
                            break;
                        case "M":
                            cmd.Parameters["auswahl2art"].Value = 1;
                            break;
                        case "P":
                            cmd.Parameters["auswahl2art"].Value = 3;
                            break;
                        case "R":
                            cmd.Parameters["auswahl2art"].Value = 8;
                            break;
                        case "D":
                            cmd.Parameters["auswahl2art"].Value = 10;
                            break;
                        case "C":
                            cmd.Parameters["auswahl2art"].Value = 11;
                            break;
                        case "Z":
                            cmd.Parameters["auswahl2art"].Value = 4;
                            break;
                        case "U":
                            cmd.Parameters["auswahl2art"].Value = 5;
                            break;
                        case "E":
                            cmd.Parameters["auswahl2art"].Value = 13;
                            break;
                        case "L":
                            cmd.Parameters["auswahl2art"].Value = 6;
                            break;
                        case "K":
                            cmd.Parameters["auswahl2art"].Value = 9;
                            break;
                        case "I":
                            cmd.Parameters["auswahl2art"].Value = 12;
                            break;
                        default:
                            cmd.Parameters["auswahl2art"].Value = 0;
                            break;
                    }
                    cmd.Parameters.Add("auswahl2zimmergrupp", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("auswahl2sammeltgrupp", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("auswahl2lager", PsqlDbType.NChar).Value = String.Empty;
                    cmd.Parameters.Add("auswahl2rglsmitrgpos", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("auswahl2rglsmitnamen", PsqlDbType.Boolean).Value = false;
                    // The fixed defaults in this block set both auswahl2rgposnormal and
                    // auswahl2rgposli to true; the file supplies no values for them.
                    cmd.Parameters.Add("auswahl2rgposnormal", PsqlDbType.Boolean).Value = true;
                    cmd.Parameters.Add("auswahl2rgposli", PsqlDbType.Boolean).Value = true;
                    cmd.Parameters.Add("auswahl2rgpossr", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("auswahl2bmfpfad", PsqlDbType.NChar).Value = sArr[78].Trim();
                    cmd.Parameters.Add("zahlungsarten", PsqlDbType.NChar).Value = String.Empty;
                    // Two blanks as the low end, with a blank or "»»" high end, mean no payment
                    // type filter, so the column keeps its empty string.
                    if (sArr[39] == "  " && (sArr[40] == "  " || sArr[40] == "»»")) {
                        //nichts
                    }
                    else {
                      if (sArr[39] == "  " ) sArr[39] = "0";
                      if (sArr[40] == "»»") sArr[40] = "ZZ";
                      // Returns only the codes in the range. Without an ORDER BY, the row order is
                      // whatever the database returns.
                      sSQL2 = "SELECT RTRIM(zakurz) FROM kazasql WHERE zakurz BETWEEN ? AND ?";
                        if (cmd2 == null) {
                            cmd2 = new PsqlCommand();
                            cmd2.Connection = _con;
                        }
                        cmd2.Parameters.Clear();
                        cmd2.CommandText = sSQL2;
                        cmd2.Parameters.Add("zavon", PsqlDbType.NChar).Value = sArr[39].Trim();
                        cmd2.Parameters.Add("zabis", PsqlDbType.NChar).Value = sArr[40].Trim();
                        _dr = cmd2.ExecuteReader();
                        while (_dr.Read())
                        {
                            // Codes are joined one per line; the trailing newline is cut off below
                            // under the same empty-result guard as for karte.
                            cmd.Parameters["zahlungsarten"].Value = cmd.Parameters["zahlungsarten"].Value + _dr.GetString(0) + Environment.NewLine;
                        }

                        if (cmd.Parameters["zahlungsarten"].Value.ToString().Length > 0) cmd.Parameters["zahlungsarten"].Value = cmd.Parameters["zahlungsarten"].Value.ToString().Remove(cmd.Parameters["zahlungsarten"].Value.ToString().LastIndexOf(Environment.NewLine));
                        _dr.Close();
                    }

                    //Chip-Kram...
                    cmd.Parameters.Add("chipgruppe", PsqlDbType.NChar);
                    // Nine-digit values stay within the Int32 range, so int parsing is enough
                    // here.
                    if (sArr[69] == "000000000" && sArr[70] == "999999999") cmd.Parameters["chipgruppe"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[69]) == Int32.Parse(sArr[70])) cmd.Parameters["chipgruppe"].Value = Int32.Parse(sArr[69]);
                        else cmd.Parameters["chipgruppe"].Value = Int32.Parse(sArr[69]) + "-" + Int32.Parse(sArr[70]);
                    }
                    cmd.Parameters.Add("chipbenutzer", PsqlDbType.NChar);
                    // 18-digit values are below the long maximum of about 9.22e18. Only an
                    // all-zero pair on both ends counts as no filter.
                    if (sArr[95] == "000000000000000000" && sArr[96] == "000000000000000000") cmd.Parameters["chipbenutzer"].Value = String.Empty;
                    else
                    {
                        if (long.Parse(sArr[95]) == long.Parse(sArr[96])) cmd.Parameters["chipbenutzer"].Value = long.Parse(sArr[95]);
                        else cmd.Parameters["chipbenutzer"].Value = long.Parse(sArr[95]) + "-" + long.Parse(sArr[96]);
                    }
                    cmd.Parameters.Add("chippersonalnr", PsqlDbType.NChar);
                    if (sArr[75] == "                " && (sArr[76] == "                " || sArr[76] == "»»»»»»»»»»»»»»»»")) cmd.Parameters["chippersonalnr"].Value = String.Empty;
                    else
                    {
                        // No sentinel replacement happens here. A blank low end with a set high
                        // end "ABC" gives "-ABC".
                        if (sArr[75].Trim() == sArr[76].Trim()) cmd.Parameters["chippersonalnr"].Value = sArr[75].Trim();
                        else cmd.Parameters["chippersonalnr"].Value = sArr[75].Trim() + "-" + sArr[76].Trim();
                    }
                    cmd.Parameters.Add("chipseriennr", PsqlDbType.NChar);
                    if (sArr[93] == "                  " && (sArr[94] == "                  " || sArr[94] == "»»»»»»»»»»»»»»»»»»")) cmd.Parameters["chipseriennr"].Value = String.Empty;
                    else
                    {
                        if (sArr[93].Trim() == sArr[94].Trim()) cmd.Parameters["chipseriennr"].Value = sArr[93].Trim();
                        else cmd.Parameters["chipseriennr"].Value = sArr[93].Trim() + "-" + sArr[94].Trim();
                    }
                    cmd.Parameters.Add("chippreiskat", PsqlDbType.NChar);
                    // Either the full range "000"/"999" or the pair "202"/"202" means no filter.
                    // The same two pairs are checked for the two categories that follow.
                    if ((sArr[37] == "000" && sArr[38] == "999") || (sArr[37] == "202" && sArr[38] == "202")) cmd.Parameters["chippreiskat"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[37]) == Int32.Parse(sArr[38])) cmd.Parameters["chippreiskat"].Value = Int32.Parse(sArr[37]);
                        else cmd.Parameters["chippreiskat"].Value = Int32.Parse(sArr[37]) + "-" + Int32.Parse(sArr[38]);
                    }
                    cmd.Parameters.Add("chipbenutzerkat", PsqlDbType.NChar);
                    if ((sArr[33] == "000" && sArr[34] == "999") || (sArr[33] == "202" && sArr[34] == "202")) cmd.Parameters["chipbenutzerkat"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[33]) == Int32.Parse(sArr[34])) cmd.Parameters["chipbenutzerkat"].Value = Int32.Parse(sArr[33]);
                        else cmd.Parameters["chipbenutzerkat"].Value = Int32.Parse(sArr[33]) + "-" + Int32.Parse(sArr[34]);
                    }
                    cmd.Parameters.Add("chipkostenstelle", PsqlDbType.NChar);
                    if ((sArr[35] == "000" && sArr[36] == "999") || (sArr[35] == "202" && sArr[36] == "202")) cmd.Parameters["chipkostenstelle"].Value = String.Empty;
                    else
                    {
                        if (Int32.Parse(sArr[35]) == Int32.Parse(sArr[36])) cmd.Parameters["chipkostenstelle"].Value = Int32.Parse(sArr[35]);
                        else cmd.Parameters["chipkostenstelle"].Value = Int32.Parse(sArr[35]) + "-" + Int32.Parse(sArr[36]);
                    }
                    // In this block, "1" or "J" (either case) flags give true and anything else
                    // gives false.
                    cmd.Parameters.Add("chipnuraufwertungen", PsqlDbType.Boolean).Value = (sArr[42] == "1") ? true : false;
                    cmd.Parameters.Add("chipnurabbuchungen", PsqlDbType.Boolean).Value = (sArr[71].ToUpper() == "J") ? true : false;
                    cmd.Parameters.Add("chipnurgeloeschte", PsqlDbType.Boolean).Value = (sArr[41].ToUpper() == "J") ? true : false;
                    cmd.Parameters.Add("chipnurabbuchen", PsqlDbType.Boolean).Value = (sArr[48] == "1") ? true : false;
                    cmd.Parameters.Add("chipnurnichtabbuchen", PsqlDbType.Boolean).Value = (sArr[43] == "1") ? true : false;
                    cmd.Parameters.Add("chipausgabechip", PsqlDbType.Boolean).Value = (sArr[44] == "1") ? true : false;
                    cmd.Parameters.Add("chipausgabeartikel", PsqlDbType.Boolean).Value = (sArr[45] == "1") ? true : false;

                    cmd.Parameters.Add("auswahl3kassenbon", PsqlDbType.Boolean).Value = (sArr[19] == "1") ? true : false;
                    cmd.Parameters.Add("auswahl3nurkredit", PsqlDbType.Boolean).Value = (sArr[23] == "1") ? true : false;
                    cmd.Parameters.Add("auswahl3debit", PsqlDbType.Boolean).Value = (sArr[20] == "1") ? true : false;
                    // Derived rather than read: true only when field 19 is not "1" and field 20 is
                    // "1".
                    cmd.Parameters.Add("auswahl3nurschankbed", PsqlDbType.Boolean).Value = (sArr[19] != "1" && sArr[20] == "1") ? true : false;
                    // The auswahl4 flags are inverted: true for any value except "I" in either
                    // case, so a blank field also counts as true.
                    cmd.Parameters.Add("auswahl4bs", PsqlDbType.Boolean).Value = (sArr[58].ToUpper() != "I") ? true : false;
                    cmd.Parameters.Add("auswahl4pe", PsqlDbType.Boolean).Value = (sArr[59].ToUpper() != "I") ? true : false;
                    cmd.Parameters.Add("auswahl4ev", PsqlDbType.Boolean).Value = (sArr[60].ToUpper() != "I") ? true : false;
                    cmd.Parameters.Add("auswahl4ku", PsqlDbType.Boolean).Value = (sArr[61].ToUpper() != "I") ? true : false;
                    cmd.Parameters.Add("auswahl4ai", PsqlDbType.Boolean).Value = (sArr[73].ToUpper() != "I") ? true : false;
                    cmd.Parameters.Add("auswahl4vw", PsqlDbType.Boolean).Value = (sArr[62].ToUpper() != "I") ? true : false;
                    cmd.Parameters.Add("auswahl4br", PsqlDbType.Boolean).Value = (sArr[63].ToUpper() != "I") ? true : false;
                    cmd.Parameters.Add("auswahl4sc", PsqlDbType.Boolean).Value = (sArr[64].ToUpper() != "I") ? true : false;
                    cmd.Parameters.Add("auswahl4fa", PsqlDbType.Boolean).Value = (sArr[57].ToUpper() != "I") ? true : false;
                    cmd.Parameters.Add("auswahl4umsneutr", PsqlDbType.Boolean).Value = (sArr[66].ToUpper() != "I") ? true : false;
                    cmd.Parameters.Add("auswahl4nurumsneutr", PsqlDbType.Boolean).Value = (sArr[21] == "1") ? true : false;
                    cmd.Parameters.Add("auswahl4nurpauschal", PsqlDbType.Boolean).Value = (sArr[54] == "1") ? true : false;

                    cmd.Parameters.Add("auswahl5art", PsqlDbType.SmallInt);
                    // "C", "K" and "J" map to 0, 1 and 2; any other value falls back to 0.
                    switch(sArr[24].ToUpper())
                    {
                        case "C":
                            cmd.Parameters["auswahl5art"].Value = 0;
                            break;
                        case "K":
                            cmd.Parameters["auswahl5art"].Value = 1;
                            break;
                        case "J":
                            cmd.Parameters["auswahl5art"].Value = 2;
                            break;
                        default:
                            cmd.Parameters["auswahl5art"].Value = 0;
                            break;
                    }
                    cmd.Parameters.Add("auswahl5kompartsort", PsqlDbType.SmallInt);
                    // Only "A" (either case) gives 0; every other value, including blank, gives 1.
                    if (sArr[28].ToUpper() == "A") cmd.Parameters["auswahl5kompartsort"].Value = 0;
                    else cmd.Parameters["auswahl5kompartsort"].Value = 1;
                    cmd.Parameters.Add("auswahl5kompartwe", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("auswahl5kompartek", PsqlDbType.Boolean).Value = false;
                    // Field 27 selects at most one of the two flags: "1" sets ...we, "2" sets
                    // ...ek, and anything else leaves both false. The same value drives the kompwg
                    // pair below.
                    if (sArr[27] == "1") cmd.Parameters["auswahl5kompartwe"].Value = true;
                    else if (sArr[27] == "2") cmd.Parameters["auswahl5kompartek"].Value = true;
                    cmd.Parameters.Add("auswahl5kompartkasse", PsqlDbType.Boolean).Value = (sArr[68].ToUpper() == "K") ? true : false;
                    cmd.Parameters.Add("auswahl5kompartmgtab", PsqlDbType.Boolean).Value = (sArr[92].ToUpper() == "M") ? true : false;
                    // The comma is replaced by the culture's separator before parsing. For
                    // example, under a culture that uses a dot, "12,50" becomes "12.50", which
                    // gives 12.5; under a comma culture the text stays unchanged.
                    cmd.Parameters.Add("auswahl5kompartsaldo", PsqlDbType.Decimal).Value = Double.Parse(sArr[77].Replace(",", sDecSep));
                    cmd.Parameters.Add("auswahl5kompwgwe", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("auswahl5kompwgek", PsqlDbType.Boolean).Value = false;
                    if (sArr[27] == "1") cmd.Parameters["auswahl5kompwgwe"].Value = true;
                    else if (sArr[27] == "2") cmd.Parameters["auswahl5kompwgek"].Value = true;
                    cmd.Parameters.Add("auswahl5kompwgkasse", PsqlDbType.Boolean).Value = (sArr[68].ToUpper() == "K") ? true : false;
                    cmd.Parameters.Add("auswahl5grafbeil", PsqlDbType.Boolean).Value = false;
                    cmd.Parameters.Add("auswahl5diagramm", PsqlDbType.Boolean).Value = false;
                    // True unless field 25, lower-cased, begins with "drucker".
                    cmd.Parameters.Add("ausgabebildschirm", PsqlDbType.Boolean).Value = (sArr[25].ToLower().StartsWith("drucker") == false);

                    //Schreib zu Schreib
                    cmd.ExecuteNonQuery();
                }
                // Reached only after every line has been inserted without an exception.
                sr.Close();

                MessageBox.Show("Umschreiben erfolgreich");
                // Closing the form raises Form1_FormClosing, which closes the database connection.
                this.Close();
            }
            catch (PsqlException Err)
            {
                // Hidden again so the user can see that the run stopped and can press Starten
                // again; the rows inserted before the failure stay in the table.
                progressBar1.Visible = false;
                MessageBox.Show(Err.Message);
            }
            catch (Exception Err)
            {
                // Catches everything else, such as parse errors, too few fields on a line, or file
                // access errors, and handles it the same way as database errors.
                progressBar1.Visible = false;
                MessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Hooked to FormClosing in the designer. It runs both after a successful import and when
        /// the user closes the window, and closes the connection opened in the constructor.
        /// </summary>
        void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // An error while closing is only shown to the user; it does not cancel the form
                // closing.
                _con.Close();
            }
            catch (PsqlException Err)
            {
                MessageBox.Show(Err.Message);
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message);
            }
        }
    }
}
