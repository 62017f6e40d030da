/*
 * Builds the list of open tables or accounts, with each entry's amount, its signed balance and the
 * operator who opened it. The data comes either from a per-workstation text file or from the
 * kaketisql table over a shared Pervasive connection. The constructor chooses the source once
 * through clsVariablen.IsPsqlData: in file mode it reads every line into orlist, and in database
 * mode it only makes sure clsVariablen.psqlCon is open. The string overload of FillBelegteTische
 * then works on orlist, while the other two overloads query kaketisql and run the same filter
 * chain twice, first to sum balances into TotalSaldo and then to build rows as ListView items or
 * cOpenTables objects. IncreaseCounter and DecreaseCounter move counter in steps of 20, and the
 * string overload starts its display loop at counter, so a page change shows only after
 * FillBelegteTische is called again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using System.Data;

using AlmeDex.WPFForms;

namespace AlmeDex
{
    class clsBelegteTischeDaten
    {
        /// <summary>
        /// Raw lines of the text file, one open entry per line with fields separated by '|'; only
        /// the file branch of the constructor fills it.
        /// </summary>
        List<string> orlist;
        /// <summary>
        /// Sum of the balances that passed the filters in the last FillBelegteTische call; each
        /// overload resets it to zero before summing.
        /// </summary>
        double _totalSaldo;
        /// <summary>
        /// Command of the last database query; both database overloads replace it and execute it
        /// twice, once per pass.
        /// </summary>
        private Pervasive.Data.SqlClient.PsqlCommand m_cmd;
        private string m_servername;
        private string m_database;
        private string tablename = "kagasql";

        /// <summary>
        /// Set to true only when reading the file raised an IOException; the database branch leaves
        /// it as it is.
        /// </summary>
        public bool IoError;

        /// <summary>
        /// Index of the first orlist line the string overload displays; reset to 0 in the file
        /// branch and changed only in steps of 20 by the paging methods.
        /// </summary>
        private int counter = 0;
        /// <summary>
        /// The ListView last filled, assigned at the end of each ListView overload and also after a
        /// failure, when its items have been cleared.
        /// </summary>
        private ListView m_lsv;

        public double TotalSaldo
        {
            get
            {
                return _totalSaldo;
            }
            set
            {
                _totalSaldo = value;
            }
        }

        public List<string> Orlist
        {
            get { return orlist; }
            set { orlist = value; }
        }

        public ListView OrDispListView
        {
            get { return m_lsv; }
            set { m_lsv = value; }
        }

        /// <summary>
        /// Mirrors clsVariablen.IsPsqlData as it was when the constructor ran.
        /// </summary>
        private bool usePsqlData = false;
        /// <summary>
        /// Kontruktor
        /// </summary>
        public clsBelegteTischeDaten(PelrivexKasseDevice mkd)
        {
            // The source is chosen once here; the fill methods do not check it again, so callers
            // must pick the overload that matches the mode.
            if (clsVariablen.IsPsqlData)
            {
                usePsqlData = clsVariablen.IsPsqlData;

                try
                {
                    // The connection is a shared static, so it is created only on first use and
                    // reopened only when its state is Closed; any other state is left as is.
                    if (clsVariablen.psqlCon == null)
                    {
                        clsVariablen.psqlCon = new Pervasive.Data.SqlClient.PsqlConnection();
                        // The connection string is built from the configured DSN and server name,
                        // e.g. DSN "A" and server "B" give "ServerDSN=A;ServerName=B".
                        clsVariablen.psqlCon.ConnectionString = "ServerDSN=" + clsVariablen.PsqlDatabase + ";ServerName=" + clsVariablen.PsqlServer;
                        clsVariablen.psqlCon.Open();
                    }
                    else
                    {
                        if (clsVariablen.psqlCon.State == ConnectionState.Closed)
                            clsVariablen.psqlCon.Open();
                    }
                }
                catch (Pervasive.Data.SqlClient.PsqlException E)
                {
                    // A failure to open is shown to the user and handed to clsLogException with
                    // the workstation, but not rethrown, so the object is still created and the
                    // database overloads try to open the connection again later.
                    MessageBox.Show("Fehler beim Aufruf der Gästekartei " + E.Message);
                    clsLogException kagaempty = new clsLogException(E, clsVariablen.Workstation);
                }
                finally
                { }
            }
            else
            {
                StreamReader sr = null;
                IoError = false;
                // The file name is GetPath plus "or", the workstation value of the device and
                // ".txt", e.g. WS 3 gives "or3.txt" in that folder.
                string filename = clsVariablen.GetPath + "or" + mkd.WS + ".txt";
                try
                {
                    counter = 0;
                    orlist = new List<string>();
                    FileInfo fi = new FileInfo(filename);

                    // A missing or empty file leaves orlist empty rather than failing, so the fill
                    // method then lists nothing and the total stays 0.
                    if (File.Exists(filename) && fi.Length > 0)
                    {
                        // Code page 1252 is the Windows Western European encoding, so umlauts in
                        // the file's names are read correctly.
                        sr = new StreamReader(filename, Encoding.GetEncoding(1252)); // "ANSI"
                        string entry;
                        while ((entry = sr.ReadLine()) != null)
                        {
                            orlist.Add(entry);
                        }
                    }
                }
                catch (IOException)
                {
                    // I/O problems only set IoError so the caller can check it; orlist keeps the
                    // lines read before the failure.
                    IoError = true;
                }
                catch (Exception ex)
                {
                    // Any other error is logged through WriteLog and otherwise swallowed.
                    LogFileArgs logArgs = new LogFileArgs(ex, "clsBelegteTischeDaten", ex.Message, "clsBelegteTischeDaten-Konstruktor");
                    WriteLog.OnLogFileEvent(new object(), logArgs);
                }
                finally
                {
                    // The reader is closed here on every path, including after an exception in the
                    // middle of reading.
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        /// <summary>
        /// Fills lsv from orlist. Each line is split at '|': field 0 is compared with vglke and
        /// kept as the operator, field 1 is an amount in hundredths, field 2 holds the balance
        /// sign, field 3 the balance in hundredths, field 4 the item text and field 6 the fourth
        /// column. vglke filters only when nurEigene is true; Salden 1 keeps positive entries, 2
        /// negative ones, any other value keeps all; showke adds field 0 as a fifth column;
        /// sortRetr sorts by item text at the end. lsv needs at least five columns.
        /// </summary>
        public void FillBelegteTische(ListView lsv, PelrivexKasseDevice mkd, string vglke, bool nurEigene, int Salden, bool showke, bool sortRetr)
        {
            try
            {
                lsv.Items.Clear();
                // The total is recomputed from scratch on each call.
                this._totalSaldo = 0;
                string currentLine = string.Empty;
                int i = 0;
                // First pass: sums the balances of every line that passes the filters from the
                // start of orlist regardless of counter, so TotalSaldo covers all pages while only
                // the current page is listed.
                for (; i < orlist.Count; i++)
                {
                    currentLine = orlist[i];
                    if (!string.IsNullOrEmpty(currentLine))
                    {
                        string[] szArray = currentLine.Split('|');
                        // A line is skipped only when nurEigene is set and field 0 differs from
                        // vglke; without nurEigene every line passes.
                        if (!(szArray[0] != vglke && nurEigene))
                        {
                            // Worked example: the line "12|1234|-|550|Fenster||5" gives 12.34
                            // here, the balance string "-5.50" in a culture with a point
                            // separator, and adds -5.5 to the total.
                            decimal BoniGet = long.Parse(szArray[1].Trim()) / 100m;
                            string Saldo = string.Empty;
                            double totalSaldoString = (int.Parse(szArray[3].Trim()) / 100.0);
                            // A line whose field 0 is "---" shows "---" as its balance and is
                            // never added to the total; Salden 1 drops it because it has no "+",
                            // Salden 2 keeps it because "---" contains "-".
                            if (szArray[0].Trim() == "---")
                            {
                                Saldo = "---";
                            }
                            else if (szArray[2].Trim() == "-")
                            {
                                // Field 3 carries no sign of its own; the sign comes only from
                                // field 2 being "-", and any other value there counts as positive.
                                Saldo = "-" + string.Format("{0:F}", totalSaldoString);
                            }
                            else
                            {
                                Saldo = "+" + string.Format("{0:F}", totalSaldoString);
                            }
                            // The Salden filter works on the built string: 1 keeps entries
                            // containing "+", 2 keeps entries containing "-".
                            if (Salden == 1 && !Saldo.Contains("+"))
                            {
                                continue;
                            }
                            if (Salden == 2 && !Saldo.Contains("-"))
                            {
                                continue;
                            }
                            // The signed string is parsed back into a number; formatting and
                            // double.Parse both use the current culture, so the round trip keeps
                            // the value.
                            if (Saldo != "---")
                                this._totalSaldo += double.Parse(Saldo);
                        }
                    }
                }
                // Sorting is switched off before items are added, so they stay in file order while
                // the list is built.
                lsv.Sorting = SortOrder.None;
                lsv.Sort();
                // Second pass: starts at counter, so each IncreaseCounter step hides 20 more
                // leading lines from the display but not from the total; the same checks as in the
                // first pass decide which lines become items.
                for (i = this.counter; i < this.orlist.Count; i++)
                {
                    currentLine = this.orlist[i];
                    if (!string.IsNullOrEmpty(currentLine))
                    {
                        string[] szArray = currentLine.Split('|');
                        if (!(szArray[0] != vglke && nurEigene))
                        {
                            // Field 4 becomes the item text, which is what an ascending sort
                            // orders by.
                            ListViewItem lvi = new ListViewItem(szArray[4].Trim());
                            decimal BoniGet = long.Parse(szArray[1].Trim()) / 100m;
                            lvi.SubItems.Add(string.Format("{0:F}", BoniGet));
                            string Saldo = string.Empty;
                            double totalSaldoString = (int.Parse(szArray[3].Trim()) / 100.0);
                            if (szArray[0].Trim() == "---")
                            {
                                Saldo = "---";
                            }
                            else if (szArray[2].Trim() == "-")
                            {
                                Saldo = "-" + string.Format("{0:F}", totalSaldoString);
                                // Negative balances are drawn in red and positive ones in green;
                                // "---" entries keep the default color.
                                lvi.ForeColor = Color.Red;
                            }
                            else
                            {
                                Saldo = "+" + string.Format("{0:F}", totalSaldoString);
                                lvi.ForeColor = Color.Green;
                            }
                            // The item is built and colored before these checks, so a filtered
                            // line is simply dropped.
                            if (Salden == 1 && !Saldo.Contains("+"))
                            {
                                continue;
                            }
                            if (Salden == 2 && !Saldo.Contains("-"))
                            {
                                continue;
                            }
                            lvi.SubItems.Add(Saldo);
                            // Field 6 goes into the fourth column; a line with fewer than seven
                            // fields throws here, and the catch below clears the whole list.
                            lvi.SubItems.Add(szArray[6].Trim());
                            if (showke)
                            {
                                lvi.SubItems.Add(szArray[0].Trim());
                            }
                            // The tag keeps the trimmed field 0, so whoever handles a selection
                            // can read the operator of the item.
                            lvi.Tag = szArray[0].Trim();
                            lsv.Items.Add(lvi);
                        }
                    }
                }

                // The header setup indexes columns 0 to 4; with fewer columns the access throws
                // and the catch clears the list.
                lsv.Columns[0].TextAlign = HorizontalAlignment.Left;
                lsv.Columns[1].TextAlign = HorizontalAlignment.Center;
                lsv.Columns[2].TextAlign = HorizontalAlignment.Center;
                lsv.Columns[3].TextAlign = HorizontalAlignment.Left;

                // With isSBModus set the headers speak of accounts, otherwise of tables.
                if (clsVariablen.isSBModus)
                {
                    lsv.Columns[0].Text = "Kontoname oder Zimmer";
                    lsv.Columns[1].Text = "Konto";
                    lsv.Columns[2].Text = "Betrag";
                }
                else
                {
                    lsv.Columns[0].Text = "Tischname oder Zimmer";
                    lsv.Columns[1].Text = "Tisch";
                    lsv.Columns[2].Text = "Betrag";
                }
                if (showke)
                {
                    lsv.Columns[3].Text = "Eröffnet von Bediener";
                    lsv.Columns[4].Text = "Bd";
                }
                else
                {
                    // Without showke the fourth and fifth columns lose their headers and get width
                    // 0 below, which hides them while the items still carry the fourth column's
                    // data.
                    lsv.Columns[4].Text = string.Empty;
                    lsv.Columns[3].Text = string.Empty;
                }
                // HeaderSize sizes each column to its header text.
                lsv.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lsv.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lsv.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                if (showke)
                {
                    lsv.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                    lsv.Columns[4].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
                else
                {
                    lsv.Columns[3].Width = 0;
                    lsv.Columns[4].Width = 0;
                }
                // An ascending sort orders items by their text from field 4; otherwise the file
                // order stays.
                if (sortRetr)
                {
                    lsv.Sorting = SortOrder.Ascending;
                    lsv.Sort();
                }
                else
                {
                    lsv.Sorting = SortOrder.None;
                    lsv.Sort();
                }
                // Keeps the filled view for OrDispListView.
                this.m_lsv = lsv;
            }
            catch (Exception ex)
            {
                // Any failure is logged and leaves the view empty, while TotalSaldo keeps whatever
                // was summed before the failure.
                LogFileArgs logArgs = new LogFileArgs(ex, "FillBelegteTische", ex.Message, "clsBelegteTischeDaten-Konstruktor");
                WriteLog.OnLogFileEvent(new object(), logArgs);
                this.m_lsv = lsv;
                this.m_lsv.Items.Clear();
            }
        }
        /// <summary>
        /// Database version: reads kaketisql, where column 1 is the value shown as table or
        /// account, column 2 the balance, column 4 a key looked up with GetKaga, column 9 the
        /// operator, column 10 a room reference and column 12 a flag compared with 1. Here vglke is
        /// an operator number; a tischnummer above 0 limits the query to one table number;
        /// alleBediener, isTiJeder and isUebungskellner add filters. lsv needs at least seven
        /// columns.
        /// </summary>
        public void FillBelegteTische(ListView lsv, PelrivexKasseDevice mkd, int vglke, bool nurEigene, int Salden, bool showke, bool sortRetr, bool psql, bool alleBediener, long tischnummer, bool isUebungskellner, bool isTiJeder)
        {
            Pervasive.Data.SqlClient.PsqlDataReader psqlRead = null;
            try
            {
                bool showSpalteRetrNamenKonto = false;

                // The room table is loaded once per call, before the loops, and searched in order
                // for each row that refers to a room.
                DataTable allRetrData = clsVariablen.btrvAccess.GetTischplanKazi(0, true);
                Pervasive.Data.SqlClient.PsqlParameter pD0 = null;
                Pervasive.Data.SqlClient.PsqlParameter pD1 = null;

                bool isUeb = false;

                string strQuery = "SELECT * FROM kaketisql";

                // Opens the shared connection if it is closed at this point, e.g. after the
                // constructor failed to open it.
                if (clsVariablen.psqlCon.State == ConnectionState.Closed)
                    clsVariablen.psqlCon.Open();

                // A table number n selects rows with n ≤ ketisqltinr < n+1; e.g. 12 matches 12,
                // and 12.5 if the column holds fractions, but not 13.
                if (tischnummer > 0)
                {
                    long tischnummerbis = tischnummer + 1;
                    strQuery += " WHERE ketisqltinr >= ? AND ketisqltinr < ?";

                    pD0 = new Pervasive.Data.SqlClient.PsqlParameter("ketisqlnrvon", Pervasive.Data.SqlClient.PsqlDbType.Integer);
                    pD0.Value = Convert.ToDecimal(tischnummer);
                    pD1 = new Pervasive.Data.SqlClient.PsqlParameter("ketisqlnrvon", Pervasive.Data.SqlClient.PsqlDbType.Integer);
                    pD1.Value = Convert.ToDecimal(tischnummerbis);
                }

                // Ordering by table number keeps both passes in the same order and gives the list
                // its default order.
                strQuery += " ORDER BY ketisqltinr";

                m_cmd = new Pervasive.Data.SqlClient.PsqlCommand(strQuery, clsVariablen.psqlCon);
                // The ? placeholders are positional, so pD0 with the lower bound must be added
                // before pD1.
                if (tischnummer > 0)
                {
                    m_cmd.Parameters.Add(pD0);
                    m_cmd.Parameters.Add(pD1);
                }


                // First pass: the same command is executed twice, and this first run only sums the
                // balances of rows that pass the filters.
                psqlRead = m_cmd.ExecuteReader();
                lsv.Items.Clear();
                _totalSaldo = 0;

                string currentLine = string.Empty;

                while (psqlRead.Read())
                {

                    int bediener = psqlRead.GetInt32(9);
                    // With alleBediener false and nurEigene true, rows of other operators are
                    // dropped; alleBediener true turns this check off.
                    if (!alleBediener && (!(psqlRead.GetInt32(9) == vglke) && nurEigene))
                    { continue; }

                    // Unless isTiJeder is set, a nonzero vglke also keeps only that operator's
                    // rows; vglke 0 shows every operator here.
                    if (!isTiJeder)
                    {
                        if (vglke != 0 && !(psqlRead.GetInt32(9) == vglke))
                        { continue; }
                    }

                    decimal iD = psqlRead.GetDecimal(1);

                    int be = psqlRead.GetInt32(9);
                    // Rows of operator 9999 are shown only when vglke is 9999 and hidden for every
                    // other vglke, and the next block does the same for 98, so only a call with
                    // that exact vglke lists them.
                    if (vglke == 9999)
                    {
                        if (!(be == 9999))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (be == 9999)
                        {
                            continue;
                        }
                    }

                    if (vglke == 98)
                    {
                        if (!(be == 98))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (be == 98)
                        {
                            continue;
                        }
                    }

                    // The row's flag must match isUebungskellner: with isUebungskellner false,
                    // flagged rows are hidden, and with true, only flagged rows show.
                    if (psqlRead.GetInt32(12) == 1) // Übungskellner
                        isUeb = true;
                    else
                        isUeb = false;

                    if (!isUebungskellner && isUeb)
                    {
                        continue;
                    }
                    else
                    {
                        if (isUebungskellner && !isUeb)
                        {
                            continue;
                        }
                    }
                    string s = string.Empty;
                    decimal iJ = psqlRead.GetDecimal(2);
                    if (iJ == 0)
                        s = "---";
                    else
                        s = string.Format("{0:F}", iJ);
                    // In the database overloads Salden works on the number: 1 drops negative
                    // balances and keeps zero, 2 drops positive ones and keeps zero.
                    if (Salden == 1 && iJ < 0)
                    {
                        continue;
                    }
                    if (Salden == 2 && iJ > 0)
                    {
                        continue;
                    }
                    // The decimal balance is added as a double; e.g. rows with 12.50 and -3.20
                    // that pass give about 9.3, subject to binary rounding.
                    this._totalSaldo += Convert.ToDouble(iJ);
                }
                // The first reader is closed before the command is executed again on the same
                // connection.
                psqlRead.Close();

                psqlRead = m_cmd.ExecuteReader();

                // Sorting is off while items are added, so they keep the query order.
                lsv.Sorting = SortOrder.None;
                lsv.Sort();
                // Second pass: repeats every filter of the first pass so the listed rows match the
                // total; a change to the filters in one pass must be made in the other as well.
                while (psqlRead.Read())
                {
                    if (!alleBediener && (!(psqlRead.GetInt32(9) == vglke) && nurEigene))
                    { continue; }

                    if (!isTiJeder)
                    {
                        if (vglke != 0 && !(psqlRead.GetInt32(9) == vglke))
                        { continue; }
                    }

                    int be = psqlRead.GetInt32(9);
                    if (vglke == 9999)
                    {
                        if (!(be == 9999))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (be == 9999)
                        {
                            continue;
                        }
                    }

                    if (vglke == 98)
                    {
                        if (!(be == 98))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (be == 98)
                        {
                            continue;
                        }
                    }


                    if (psqlRead.GetInt32(12) == 1) // Übungskellner
                        isUeb = true;
                    else
                        isUeb = false;

                    if (!isUebungskellner && isUeb)
                    {
                        continue;
                    }
                    else
                    {
                        if (isUebungskellner && !isUeb)
                        {
                            continue;
                        }
                    }

                    // Column 4 is looked up with GetKaga; if rows come back, the name is the first
                    // plus last name of the last row, otherwise the key itself is shown, and an
                    // empty key leaves the name empty.
                    string ki = psqlRead.GetString(4).Trim();
                    string name = string.Empty;

                    if (!string.IsNullOrEmpty(ki))
                    {
                        DataTable dtKaga = clsVariablen.btrvAccess.GetKaga(ki, false);
                        if (dtKaga.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtKaga.Rows)
                            {
                                name = dr["gasqlvorname"].ToString().Trim() + " " + dr["gasqlnachname"].ToString().Trim();
                            }
                        }
                        else
                        {
                            name = ki;
                        }
                    }

                    ListViewItem lvi = new ListViewItem(name);

                    decimal iD = psqlRead.GetDecimal(1);
                    lvi.SubItems.Add(string.Format("{0:F}", iD));

                    // A room reference in column 10 that contains "+" has its first character
                    // removed and is matched against zizinrmitnachkomma, e.g. "+101" becomes
                    // "101"; the first character is removed wherever the "+" stands.
                    string zi = psqlRead.GetString(10);
                    string ziFull = zi;

                    string ziName = string.Empty;

                    bool isZimmer = false;

                    if (!string.IsNullOrEmpty(zi))
                    {

                        if (zi.Contains("+"))
                        {
                            zi = zi.Remove(0, 1);

                            foreach (DataRow drZI in allRetrData.Rows)
                            {
                                if (drZI["zizinrmitnachkomma"].ToString() == zi.Trim())
                                {
                                    ziName = drZI["ziname"].ToString().Trim();
                                    isZimmer = true;
                                    // One matched room is enough to show room columns 5 and 6 for
                                    // the whole list.
                                    showSpalteRetrNamenKonto = true;
                                    break;
                                }
                            }
                        }
                    }

                    string s = string.Empty;
                    decimal iJ = psqlRead.GetDecimal(2);

                    // Zero balances show "---" in the default color; negative ones are red and
                    // positive ones green.
                    if (iJ == 0)
                    {
                        s = "---";
                    }
                    else if (iJ < 0)
                    {
                        s = "-" + string.Format("{0:F}", iJ);
                        lvi.ForeColor = Color.Red;
                    }
                    else
                    {
                        s = "+" + string.Format("{0:F}", iJ);
                        lvi.ForeColor = Color.Green;
                    }
                    // The item is already built, so filtering here just discards it.
                    if (Salden == 1 && iJ < 0)
                    {
                        continue;
                    }
                    if (Salden == 2 && iJ > 0)
                    {
                        continue;
                    }

                    lvi.SubItems.Add(s);
                    // The operator name is the second column of the first row GetBediener returns;
                    // a null or empty result leaves it empty, giving e.g. "12-".
                    int m = psqlRead.GetInt32(9);

                    DataTable bediJ = clsVariablen.btrvAccess.GetBediener(m);
                    string bedSz = string.Empty;
                    if (bediJ != null)
                    {
                        if (bediJ.Rows.Count > 0)
                        {
                            bedSz = bediJ.Rows[0][1].ToString();
                        }
                    }
                    // The fourth column is column 9 read as a string, a dash and the operator
                    // name.
                    lvi.SubItems.Add(psqlRead.GetString(9).Trim() + "-" + bedSz);
                    // An empty subitem keeps the positions fixed, so the room data always lands in
                    // columns 5 and 6.
                    if (showke)
                    {
                        lvi.SubItems.Add(psqlRead.GetInt32(9).ToString());
                    }
                    else
                        lvi.SubItems.Add(string.Empty);
                    if (isZimmer)
                    {
                        lvi.SubItems.Add(ziFull);
                        lvi.SubItems.Add(ziName);
                    }
                    // The tag holds the operator as formatted by clsHelpFunc, for whoever handles
                    // a selection.
                    lvi.Tag = clsHelpFunc.GetBedienerFormatedInteger(psqlRead.GetInt32(9));
                    lsv.Items.Add(lvi);
                }
                lsv.Columns[0].TextAlign = HorizontalAlignment.Left;
                lsv.Columns[1].TextAlign = HorizontalAlignment.Center;
                lsv.Columns[2].TextAlign = HorizontalAlignment.Center;
                lsv.Columns[3].TextAlign = HorizontalAlignment.Left;
                // Columns 5 and 6 are indexed here, so the view must have at least seven columns
                // or the catch clears it.
                lsv.Columns[5].TextAlign = HorizontalAlignment.Center;
                lsv.Columns[6].TextAlign = HorizontalAlignment.Left;

                if (clsVariablen.isSBModus)
                {
                    lsv.Columns[0].Text = "Kontoname     ";
                    lsv.Columns[1].Text = "Konto   ";
                    lsv.Columns[2].Text = "Kontosumme    ";
                }
                else
                {
                    lsv.Columns[0].Text = "Tischname     ";
                    lsv.Columns[1].Text = "Tisch/Konto   ";
                    lsv.Columns[2].Text = "Tischsumme    ";
                }


                if (showke)
                {
                    lsv.Columns[3].Text = "Eröffnet von Bediener";
                    lsv.Columns[4].Text = "Bd    ";
                }
                else
                {
                    lsv.Columns[4].Text = string.Empty;
                    lsv.Columns[3].Text = string.Empty;
                }

                // Room headers are set only when some row matched a room; otherwise columns 5 and
                // 6 get width 0 below and stay hidden.
                if (showSpalteRetrNamenKonto)
                {
                    lsv.Columns[5].Text = "Retr   ";
                    lsv.Columns[6].Text = "Name   ";
                }

                lsv.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lsv.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lsv.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);


                if (showSpalteRetrNamenKonto)
                {
                    // ColumnContent fits the room columns to their longest entry rather than to
                    // the header.
                    lsv.Columns[5].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    lsv.Columns[6].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
                else
                {
                    lsv.Columns[5].Width = 0;
                    lsv.Columns[6].Width = 0;
                }

                if (showke)
                {
                    lsv.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                    lsv.Columns[4].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
                else
                {
                    lsv.Columns[3].Width = 0;
                    lsv.Columns[4].Width = 0;
                }
                // An ascending sort orders by item text, the guest name; otherwise the
                // table-number order of the query stays.
                if (sortRetr)
                {
                    lsv.Sorting = SortOrder.Ascending;
                    lsv.Sort();
                }
                else
                {
                    lsv.Sorting = SortOrder.None;
                    lsv.Sort();
                }
                this.m_lsv = lsv;
            }
            catch (Exception ex)
            {
                // Failures are logged and leave the view empty; TotalSaldo may hold a partial sum.
                LogFileArgs logArgs = new LogFileArgs(ex, "FillBelegteTische", ex.Message, "clsBelegteTischeDaten-Konstruktor");
                WriteLog.OnLogFileEvent(new object(), logArgs);
                this.m_lsv = lsv;
                this.m_lsv.Items.Clear();
            }
            finally
            {
                // The reader is closed here too, so an exception in either pass does not leave it
                // open.
                if (psqlRead != null)
                    psqlRead.Close();
            }
        }

        /// <summary>
        /// Same query, filters and two passes as the ListView overload, but returns one cOpenTables
        /// per listed row instead of filling a view. Colors and column headers are left to the
        /// caller, and TotalSaldo is set as a side effect. On any error an empty list is returned
        /// after logging.
        /// </summary>
        public List<cOpenTables> FillBelegteTische(PelrivexKasseDevice mkd, int vglke, bool nurEigene, int Salden, bool showke, bool sortRetr, bool psql, bool alleBediener, long tischnummer, bool isUebungskellner, bool isTiJeder)
        {
            List<cOpenTables> openTables = new List<cOpenTables>();

            try
            {
                bool showSpalteRetrNamenKonto = false;

                DataTable allRetrData = clsVariablen.btrvAccess.GetTischplanKazi(0, true);
                Pervasive.Data.SqlClient.PsqlParameter pD0 = null;
                Pervasive.Data.SqlClient.PsqlParameter pD1 = null;

                bool isUeb = false;

                string strQuery = "SELECT * FROM kaketisql";

                if (clsVariablen.psqlCon.State == ConnectionState.Closed)
                    clsVariablen.psqlCon.Open();

                if (tischnummer > 0)
                {
                    long tischnummerbis = tischnummer + 1;
                    strQuery += " WHERE ketisqltinr >= ? AND ketisqltinr < ?";

                    pD0 = new Pervasive.Data.SqlClient.PsqlParameter("ketisqlnrvon", Pervasive.Data.SqlClient.PsqlDbType.Integer);
                    pD0.Value = Convert.ToDecimal(tischnummer);
                    pD1 = new Pervasive.Data.SqlClient.PsqlParameter("ketisqlnrvon", Pervasive.Data.SqlClient.PsqlDbType.Integer);
                    pD1.Value = Convert.ToDecimal(tischnummerbis);
                }

                strQuery += " ORDER BY ketisqltinr";

                m_cmd = new Pervasive.Data.SqlClient.PsqlCommand(strQuery, clsVariablen.psqlCon);
                if (tischnummer > 0)
                {
                    m_cmd.Parameters.Add(pD0);
                    m_cmd.Parameters.Add(pD1);
                }


                Pervasive.Data.SqlClient.PsqlDataReader psqlRead = m_cmd.ExecuteReader();
                _totalSaldo = 0;

                string currentLine = string.Empty;

                // First pass sums balances only; its filters must match those of the second pass
                // below.
                while (psqlRead.Read())
                {

                    int bediener = psqlRead.GetInt32(9);
                    if (!alleBediener && (!(psqlRead.GetInt32(9) == vglke) && nurEigene))
                    { continue; }

                    if (!isTiJeder)
                    {
                        if (vglke != 0 && !(psqlRead.GetInt32(9) == vglke))
                        { continue; }
                    }

                    decimal iD = psqlRead.GetDecimal(1);

                    int be = psqlRead.GetInt32(9);
                    if (vglke == 9999)
                    {
                        if (!(be == 9999))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (be == 9999)
                        {
                            continue;
                        }
                    }

                    if (vglke == 98)
                    {
                        if (!(be == 98))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (be == 98)
                        {
                            continue;
                        }
                    }

                    if (psqlRead.GetInt32(12) == 1) // Übungskellner
                        isUeb = true;
                    else
                        isUeb = false;

                    if (!isUebungskellner && isUeb)
                    {
                        continue;
                    }
                    else
                    {
                        if (isUebungskellner && !isUeb)
                        {
                            continue;
                        }
                    }
                    string s = string.Empty;
                    decimal iJ = psqlRead.GetDecimal(2);
                    if (iJ == 0)
                        s = "---";
                    else
                        s = string.Format("{0:F}", iJ);
                    if (Salden == 1 && iJ < 0)
                    {
                        continue;
                    }
                    if (Salden == 2 && iJ > 0)
                    {
                        continue;
                    }
                    this._totalSaldo += Convert.ToDouble(iJ);
                }

                psqlRead.Close();
                // The command is executed again for the second pass after the first reader is
                // closed.
                psqlRead = m_cmd.ExecuteReader();

                while (psqlRead.Read())
                {
                    if (!alleBediener && (!(psqlRead.GetInt32(9) == vglke) && nurEigene))
                    { continue; }

                    if (!isTiJeder)
                    {
                        if (vglke != 0 && !(psqlRead.GetInt32(9) == vglke))
                        { continue; }
                    }

                    int be = psqlRead.GetInt32(9);
                    if (vglke == 9999)
                    {
                        if (!(be == 9999))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (be == 9999)
                        {
                            continue;
                        }
                    }

                    if (vglke == 98)
                    {
                        if (!(be == 98))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (be == 98)
                        {
                            continue;
                        }
                    }


                    if (psqlRead.GetInt32(12) == 1) // Übungskellner
                        isUeb = true;
                    else
                        isUeb = false;

                    if (!isUebungskellner && isUeb)
                    {
                        continue;
                    }
                    else
                    {
                        if (isUebungskellner && !isUeb)
                        {
                            continue;
                        }
                    }

                    string ki = psqlRead.GetString(4).Trim();
                    string name = string.Empty;

                    if (!string.IsNullOrEmpty(ki))
                    {
                        DataTable dtKaga = clsVariablen.btrvAccess.GetKaga(ki, false);
                        if (dtKaga.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtKaga.Rows)
                            {
                                name = dr["gasqlvorname"].ToString().Trim() + " " + dr["gasqlnachname"].ToString().Trim();
                            }
                        }
                        else
                        {
                            name = ki;
                        }
                    }

                    // Each row that gets this far creates an object, which is added to the result
                    // only if the Salden check below passes.
                    cOpenTables cOT = new cOpenTables();
                    cOT.Tischname = name;


                    decimal iD = psqlRead.GetDecimal(1);
                    // The table value is formatted with two decimals, e.g. 12 becomes "12.00" in a
                    // culture with a point separator.
                    cOT.Tisch = string.Format("{0:F}", iD);


                    string zi = psqlRead.GetString(10);
                    string ziFull = zi;

                    string ziName = string.Empty;

                    bool isZimmer = false;

                    if (!string.IsNullOrEmpty(zi))
                    {

                        if (zi.Contains("+"))
                        {
                            zi = zi.Remove(0, 1);

                            foreach (DataRow drZI in allRetrData.Rows)
                            {
                                if (drZI["zizinrmitnachkomma"].ToString() == zi.Trim())
                                {
                                    ziName = drZI["ziname"].ToString().Trim();
                                    isZimmer = true;
                                    showSpalteRetrNamenKonto = true;
                                    break;
                                }
                            }
                        }
                    }

                    string s = string.Empty;
                    decimal iJ = psqlRead.GetDecimal(2);

                    if (iJ == 0)
                    {
                        s = "---";
                    }
                    else if (iJ < 0)
                    {
                        s = "-" + string.Format("{0:F}", iJ);
                    }
                    else
                    {
                        s = "+" + string.Format("{0:F}", iJ);
                    }

                    // Tischsumme is set before the Salden filter, so a filtered row is built and
                    // then dropped.
                    cOT.Tischsumme = s;
                    if (Salden == 1 && iJ < 0)
                    {
                        continue;
                    }
                    if (Salden == 2 && iJ > 0)
                    {
                        continue;
                    }

                    int m = psqlRead.GetInt32(9);

                    DataTable bediJ = clsVariablen.btrvAccess.GetBediener(m);
                    string bedSz = string.Empty;
                    if (bediJ != null)
                    {
                        if (bediJ.Rows.Count > 0)
                        {
                            bedSz = bediJ.Rows[0][1].ToString();
                        }
                    }
                    // Unlike the ListView overload, no dash is appended when the operator has no
                    // name, e.g. "12" instead of "12-".
                    if (string.IsNullOrEmpty(bedSz))
                    {
                        cOT.Bediener = psqlRead.GetString(9).Trim();
                    }
                    else
                    {
                        cOT.Bediener = psqlRead.GetString(9).Trim() + "-" + bedSz;
                    }
                    if (showke)
                    {
                        cOT.Eroefnetbed = psqlRead.GetInt32(9).ToString();
                    }
                    else
                        cOT.Eroefnetbed = string.Empty;
                    // Retr and Zimmername are set only for rows that matched a room; other rows
                    // keep the defaults of cOpenTables.
                    if (isZimmer)
                    {
                        cOT.Retr = ziFull;
                        cOT.Zimmername = ziName;
                    }
                    cOT.Bediener_formated = clsHelpFunc.GetBedienerFormatedInteger(psqlRead.GetInt32(9));

                    openTables.Add(cOT);
                }

                psqlRead.Close();
                return openTables;
            }
            catch (Exception ex)
            {
                LogFileArgs logArgs = new LogFileArgs(ex, "FillBelegteTische", ex.Message, "clsBelegteTischeDaten-Konstruktor");
                WriteLog.OnLogFileEvent(new object(), logArgs);
                // On failure the caller gets an empty list, the same result as when no tables are
                // open, and TotalSaldo may hold a partial sum.
                return new List<cOpenTables>();
            }
        }

        /// <summary>
        /// Moves the display start of the string overload forward by one page of 20 lines, but only
        /// if the new start is still inside orlist; e.g. with 45 lines, 0 becomes 20, 20 becomes
        /// 40, and 40 stays 40 because 60 ≥ 45. The view is not refilled here.
        /// </summary>
        public void IncreaseCounter()
        {
            int tmp = counter;
            counter += 20;
            if (counter >= orlist.Count)
            {
                counter = tmp;
            }
        }

        /// <summary>
        /// Moves the display start back by 20 and clamps it at 0, e.g. 40 → 20 → 0 → 0; the view is
        /// not refilled here.
        /// </summary>
        public void DecreaseCounter()
        {
            counter -= 20;
            if (counter < 0) counter = 0;
        }
    }
}
