// Stand-in für Pervasive.Data.SqlClient: nicht der Code des Herstellers.
// Übersetzt nur den Pervasive-Dialekt, den der Code schickt und SQLite nicht kennt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Pervasive.Data.SqlClient
{
    internal static class PsqlDialekt
    {
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        public static List<string> Uebersetzen(string sql, PsqlConnection con)
        {
            var aus = new List<string>();
            string s = (sql ?? string.Empty).Trim().TrimEnd(';').Trim();
            Match m;

            m = Regex.Match(s, @"^CREATE\s+DATABASE\s+(?:IF\s+NOT\s+EXISTS\s+)?(\w+)(?:.*?DICTIONARY_PATH\s+'((?:[^']|'')*)')?", I);
            if (m.Success)
            {
                DatenbankAnlegen(m.Groups[1].Value, m.Groups[2].Value.Replace("''", "'"));
                return aus;
            }

            s = AusserhalbLiterale(s, t =>
            {
                // Pervasive's IN DICTIONARY makes a statement change only the dictionary and leave
                // the data file alone; here the clause is removed, so SQLite creates, drops or
                // alters the table together with its rows.
                t = Regex.Replace(t, @"\s+IN\s+DICTIONARY\b", string.Empty, I);
                t = Regex.Replace(t, @"\bNOT\s+MODIFIABLE\s+", string.Empty, I);
                t = Regex.Replace(t, @"\bISNULL\s*\(", "IFNULL(", I);
                t = Regex.Replace(t, @"\bLCASE\s*\(", "LOWER(", I);
                return t;
            });
            s = Regex.Replace(s, @"^(CREATE\s+TABLE\s+\w+)\s+USING\s+'[^']*'", "$1", I);
            if (Regex.IsMatch(s, @"^CREATE\s+TABLE\b", I) && s.IndexOf('(') > 0 && s.EndsWith(")"))
            {
                int auf = s.IndexOf('(');
                s = s.Substring(0, auf + 1) + string.Join(",", Teilen(s.Substring(auf + 1, s.Length - auf - 2)).Select(Spalte)) + ")";
            }
            s = Regex.Replace(s, @"^DELETE\s+(?!FROM\b)", "DELETE FROM ", I);

            // Indexnamen gelten in Pervasive je Tabelle, in SQLite für die ganze Datei.
            s = Regex.Replace(s, @"^CREATE\s+(UNIQUE\s+)?INDEX\s+(\w+)\s+ON\s+(\w+)", m2 =>
                "CREATE " + m2.Groups[1].Value + "INDEX \"" + m2.Groups[3].Value + "_" + m2.Groups[2].Value + "\" ON " + m2.Groups[3].Value, I);
            s = Regex.Replace(s, @"^DROP\s+INDEX\s+(\w+)\.(\w+)", "DROP INDEX \"$1_$2\"", I);

            // UPDATE t SET a = x FROM t LEFT JOIN u ON b: SQLite nimmt t nicht noch einmal in FROM.
            s = Regex.Replace(s, @"^UPDATE\s+(\w+)\s+SET\s+(\w+)\s*=\s*(.*)\s+FROM\s+\1\s+LEFT\s+JOIN\s+(.*?)\s+ON\s+(.*)$",
                "UPDATE $1 SET $2 = (SELECT $3 FROM (SELECT 1) LEFT JOIN $4 ON $5)", I);

            m = Regex.Match(s, @"^ALTER\s+TABLE\s+(\w+)\s*(.*)$", I);
            if (m.Success)
            {
                AendernTabelle(m.Groups[1].Value, m.Groups[2].Value.Trim(), con, aus);
                return aus;
            }

            s = TopNachLimit(s);
            s = UnterabfrageAlias(s);
            s = TextVerketten(s);
            int n = 0;
            s = AusserhalbLiterale(s, t => Regex.Replace(t, @"\?", m2 => "@p" + (++n)));
            aus.Add(s);
            return aus;
        }

        // Pervasive legt je Tabelle eine Datendatei <tabelle>.mkd im Datenpfad an; der Code prüft sie und ihre Zeit. Unter Windows
        // zählt die Schreibweise des Namens nicht: hier steht die Datei in Kleinbuchstaben, so wie der Code sie sucht.
        public static void Datendatei(string sql, PsqlConnection con)
        {
            Match m = Regex.Match(sql ?? string.Empty, @"^\s*(CREATE\s+TABLE|DROP\s+TABLE|INSERT\s+INTO|UPDATE|DELETE(?:\s+FROM)?|ALTER\s+TABLE)\s+(?:(\w+)\.)?(\w+)(\s+IN\s+DICTIONARY)?(?:\s+USING\s+'([^']*)')?", I);
            if (!m.Success) return;
            string pfad = Datenpfad(m.Groups[2].Success && !m.Groups[2].Value.Equals("main", StringComparison.OrdinalIgnoreCase) ? m.Groups[2].Value : con.Database);
            if (pfad == null) return;
            pfad = pfad.Replace('\\', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
            string datei = Path.Combine(pfad, (m.Groups[5].Success ? m.Groups[5].Value : m.Groups[3].Value + ".mkd").ToLowerInvariant());
            string art = m.Groups[1].Value.ToUpper();
            if (art.StartsWith("CREATE"))
            {
                Directory.CreateDirectory(pfad);
                // The data file is written empty. Pervasive keeps the table's records in it, but
                // here the records live in the SQLite database. The file only shows that the table
                // exists and, through its write time, when it was last changed.
                File.WriteAllBytes(datei, new byte[0]);
            }
            else if (art.StartsWith("DROP"))
            {
                if (!m.Groups[4].Success && File.Exists(datei)) File.Delete(datei);
            }
            else if (File.Exists(datei))
                File.SetLastWriteTime(datei, DateTime.Now);
        }

        private static string Datenpfad(string datenbank)
        {
            string cfg = Path.Combine(PsqlConnection.DataFolder, "dbnames.cfg");
            if (string.IsNullOrEmpty(datenbank) || !File.Exists(cfg)) return null;
            foreach (string zeile in File.ReadAllLines(cfg))
            {
                string[] teile = zeile.Split('|');
                if (teile.Length > 1 && teile[0].Equals(datenbank, StringComparison.OrdinalIgnoreCase) && teile[1] != string.Empty) return teile[1];
            }
            return null;
        }

        private static void DatenbankAnlegen(string name, string pfad)
        {
            Directory.CreateDirectory(PsqlConnection.DataFolder);
            using (var con = new SqliteConnection("Data Source=" + PsqlConnection.DatabaseFile(name)))
                con.Open();
            if (pfad == string.Empty) return;
            string cfg = Path.Combine(PsqlConnection.DataFolder, "dbnames.cfg");
            var zeilen = File.Exists(cfg) ? File.ReadAllLines(cfg).ToList() : new List<string>();
            zeilen.RemoveAll(z => z.Split('|')[0].Equals(name, StringComparison.OrdinalIgnoreCase));
            zeilen.Add(name + "|" + pfad);
            File.WriteAllLines(cfg, zeilen);
            // Die Wörterbuchdateien im Wörterbuchpfad: der Btrieve-Zugriff (001) erkennt die Datenbank an variant.ddf
            pfad = pfad.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(pfad);
            if (!File.Exists(Path.Combine(pfad, "variant.ddf"))) File.WriteAllBytes(Path.Combine(pfad, "variant.ddf"), new byte[0]);
        }

        // ALTER TABLE t ADD/DROP/MODIFY/RENAME/PSQL_MOVE, auch als Liste in Klammern.
        private static void AendernTabelle(string tabelle, string rest, PsqlConnection con, List<string> aus)
        {
            if (rest.StartsWith("(") && rest.EndsWith(")")) rest = rest.Substring(1, rest.Length - 2);
            foreach (string teil in Teilen(rest))
            {
                string t = teil.Trim();
                Match m;
                // Pervasive's PSQL_MOVE moves a column to another position in the table. Here it
                // is skipped, so the column order in SQLite stays as it was.
                if (t == string.Empty || Regex.IsMatch(t, @"^PSQL_MOVE\b", I)) continue;
                if ((m = Regex.Match(t, @"^ADD\s+(?:COLUMN\s+)?(\w+\s+(\w+).*)$", I)).Success)
                {
                    // Pervasive füllt eine neue NOT-NULL-Spalte ohne DEFAULT mit Leerwerten, SQLite verlangt einen DEFAULT.
                    string def = Spalte(m.Groups[1].Value);
                    if (Regex.IsMatch(def, @"\bNOT\s+NULL\b", I) && !Regex.IsMatch(def, @"\bDEFAULT\b", I))
                        def += m.Groups[2].Value.ToUpper().Contains("CHAR") ? " DEFAULT ''" : " DEFAULT 0";
                    aus.Add("ALTER TABLE " + tabelle + " ADD COLUMN " + def);
                }
                else if ((m = Regex.Match(t, @"^DROP\s+(?:COLUMN\s+)?(\w+)$", I)).Success)
                    aus.Add("ALTER TABLE " + tabelle + " DROP COLUMN " + m.Groups[1].Value);
                else if ((m = Regex.Match(t, @"^RENAME\s+(?:COLUMN\s+)?(\w+)\s+TO\s+(\w+)$", I)).Success)
                    aus.Add("ALTER TABLE " + tabelle + " RENAME COLUMN " + m.Groups[1].Value + " TO " + m.Groups[2].Value);
                else if ((m = Regex.Match(t, @"^(?:MODIFY|ALTER)\s+(?:COLUMN\s+)?(\w+)\s+(.*)$", I)).Success)
                {
                    // SQLite ändert keine Spalte: die Tabelle wird mit der neuen Spalte neu aufgebaut.
                    foreach (string vorher in aus) Ausfuehren(con, vorher);
                    aus.Clear();
                    SpalteAendern(con, tabelle, m.Groups[1].Value, Spalte(m.Groups[1].Value + " " + m.Groups[2].Value).Substring(m.Groups[1].Value.Length + 1));
                }
                else
                    aus.Add("ALTER TABLE " + tabelle + " " + t);
            }
        }

        // Pervasive vergleicht CHAR ohne folgende Leerzeichen (SQLites Sortierfolge RTRIM) und ein DATE mit einem
        // Zeitstempel als dessen Mitternacht (PSQLDATUM). DECIMAL behält seine Nachkommastellen: mit dem Zusatz REAL
        // legt SQLite 19.00 als Kommazahl ab, nicht als ganze Zahl 19, und Rechnungen damit bleiben Kommazahlen.
        private static string Spalte(string def)
        {
            Match m = Regex.Match(def, @"^\s*""?\w+""?\s+(CHAR|DATE|TIMESTAMP|DATETIME|DECIMAL|NUMERIC)\b(\s*\([^)]*\))?", I);
            if (!m.Success || Regex.IsMatch(def, @"\b(COLLATE|REAL)\b", I)) return def;
            string typ = m.Groups[1].Value.ToUpper();
            if (typ == "DECIMAL" || typ == "NUMERIC")
                return def.Insert(m.Groups[1].Index + m.Groups[1].Length, " REAL");
            return def.Insert(m.Index + m.Length, " COLLATE " + (typ == "CHAR" ? "RTRIM" : "PSQLDATUM"));
        }

        // Text wird in Pervasive mit + verbunden, SQLite rechnet damit: ein +, neben dem ein Textliteral oder eine
        // Textfunktion steht, wird zu ||.
        private static string TextVerketten(string s)
        {
            var sb = new StringBuilder(s);
            bool literal = false;
            for (int i = s.Length - 1; i >= 0; i--)
            {
                if (s[i] == '\'') literal = !literal;
                if (literal || s[i] != '+') continue;
                string links = s.Substring(0, i).TrimEnd(), rechts = s.Substring(i + 1).TrimStart();
                // A + between two plain columns stays an addition here. Where neither side is a
                // text literal or one of the listed text functions, SQLite adds numerically, so
                // 'ab' + 'cd' gives 0, while Pervasive joins CHAR operands as text.
                bool text = links.EndsWith("'") || rechts.StartsWith("'") || Regex.IsMatch(rechts, "^" + TextFunktion + @"\s*\(", I);
                if (!text && links.EndsWith(")"))
                {
                    int tiefe = 0, j = links.Length - 1;
                    for (; j >= 0; j--)
                    {
                        if (links[j] == '\'') j = j > 0 ? links.LastIndexOf('\'', j - 1) : -1;
                        else if (links[j] == ')') tiefe++;
                        else if (links[j] == '(' && --tiefe == 0) break;
                        if (j < 0) break;
                    }
                    text = j > 0 && Regex.IsMatch(links.Substring(0, j), TextFunktion + @"\s*$", I);
                }
                if (text) sb.Remove(i, 1).Insert(i, "||");
            }
            return sb.ToString();
        }

        private const string TextFunktion = @"\b(RTRIM|LTRIM|TRIM|LOWER|UPPER|LCASE|UCASE|LEFT|RIGHT|SUBSTRING|SUBSTR)";

        private static void SpalteAendern(PsqlConnection con, string tabelle, string spalte, string definition)
        {
            string create = Convert.ToString(Wert(con, "SELECT sql FROM main.sqlite_master WHERE type = 'table' AND name = @p1", tabelle));
            int auf = create.IndexOf('(');
            var spalten = Teilen(create.Substring(auf + 1, create.LastIndexOf(')') - auf - 1)).Select(x => x.Trim()).ToList();
            var namen = spalten.Select(x => Regex.Match(x, @"^""?(\w+)").Groups[1].Value).ToList();
            int i = namen.FindIndex(x => x.Equals(spalte, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new PsqlException("Spalte " + spalte + " nicht gefunden.", -1);
            spalten[i] = spalte + " " + definition;
            var indizes = new List<string>();
            using (var cmd = con.Sqlite.CreateCommand())
            {
                cmd.CommandText = "SELECT sql FROM main.sqlite_master WHERE type = 'index' AND tbl_name = @p1 AND sql IS NOT NULL";
                cmd.Parameters.AddWithValue("@p1", tabelle);
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) indizes.Add(r.GetString(0));
            }
            string liste = string.Join(", ", namen);
            Ausfuehren(con, "CREATE TABLE \"" + tabelle + "_neu\" (" + string.Join(", ", spalten) + ")");
            Ausfuehren(con, "INSERT INTO \"" + tabelle + "_neu\" (" + liste + ") SELECT " + liste + " FROM " + tabelle);
            Ausfuehren(con, "DROP TABLE " + tabelle);
            Ausfuehren(con, "ALTER TABLE \"" + tabelle + "_neu\" RENAME TO " + tabelle);
            foreach (string ix in indizes) Ausfuehren(con, ix);
        }

        private static void Ausfuehren(PsqlConnection con, string sql)
        {
            using (var cmd = con.Sqlite.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        private static object Wert(PsqlConnection con, string sql, string p1)
        {
            using (var cmd = con.Sqlite.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@p1", p1);
                return cmd.ExecuteScalar();
            }
        }

        // SELECT TOP n ... wird zu SELECT ... LIMIT n, am Ende der Abfrage oder ihrer Unterabfrage.
        // Pervasive benennt eine Unterabfrage in der Auswahlliste ohne eigenen Alias nach dem Alias
        // ihrer Spalte: ", (SELECT x AS Preis_1 FROM t WHERE ...)," liefert die Spalte Preis_1.
        private static string UnterabfrageAlias(string s)
        {
            List<KeyValuePair<int, string>> einfuegen = new List<KeyValuePair<int, string>>();
            for (int start = s.IndexOf("(SELECT ", StringComparison.OrdinalIgnoreCase); start >= 0; start = s.IndexOf("(SELECT ", start + 1, StringComparison.OrdinalIgnoreCase))
            {
                if (InLiteral(s, start)) continue;
                string davor = s.Substring(0, start).TrimEnd();
                if (!davor.EndsWith(",") && !Regex.IsMatch(davor, @"\b(SELECT|DISTINCT)$", I)) continue;
                int tiefe = 0, ende = -1;
                for (int i = start; i < s.Length && ende < 0; i++)
                {
                    if (s[i] == '\'') { i = s.IndexOf('\'', i + 1); if (i < 0) break; continue; }
                    if (s[i] == '(') tiefe++;
                    if (s[i] == ')' && --tiefe == 0) ende = i;
                }
                if (ende < 0) continue;
                string danach = s.Substring(ende + 1).TrimStart();
                if (!danach.StartsWith(",") && !Regex.IsMatch(danach, @"^FROM\b", I)) continue;
                Match m = Regex.Match(s.Substring(start + 8, ende - start - 8), @"^(?:[^()]|\([^()]*\))*?\s+AS\s+('?)(\w+)\1\s+FROM\b", I);
                if (!m.Success) continue;
                einfuegen.Add(new KeyValuePair<int, string>(ende + 1, " AS " + m.Groups[2].Value));
            }
            foreach (KeyValuePair<int, string> e in einfuegen.OrderByDescending(x => x.Key))
                s = s.Insert(e.Key, e.Value);
            return s;
        }

        private static string TopNachLimit(string s)
        {
            while (true)
            {
                Match m = Regex.Match(s, @"\bSELECT\s+(DISTINCT\s+)?TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
                while (m.Success && InLiteral(s, m.Index)) m = m.NextMatch();
                if (!m.Success) return s;
                int ende = s.Length, tiefe = 0;
                bool literal = false;
                for (int i = m.Index + m.Length; i < s.Length; i++)
                {
                    char c = s[i];
                    if (c == '\'') literal = !literal;
                    if (literal) continue;
                    if (c == '(') tiefe++;
                    else if (c == ')' && tiefe-- == 0) { ende = i; break; }
                }
                s = s.Substring(0, ende) + " LIMIT " + m.Groups[2].Value + s.Substring(ende);
                s = s.Substring(0, m.Index) + "SELECT " + m.Groups[1].Value + s.Substring(m.Index + m.Length);
            }
        }

        private static bool InLiteral(string s, int pos)
        {
            bool literal = false;
            for (int i = 0; i < pos; i++) if (s[i] == '\'') literal = !literal;
            return literal;
        }

        // Wendet die Umformung nur auf den Text außerhalb von '...' an.
        private static string AusserhalbLiterale(string s, Func<string, string> umformen)
        {
            var sb = new StringBuilder();
            var teil = new StringBuilder();
            bool literal = false;
            foreach (char c in s)
            {
                if (c == '\'' && !literal)
                {
                    sb.Append(umformen(teil.ToString()));
                    teil.Clear();
                    literal = true;
                    sb.Append(c);
                    continue;
                }
                if (literal)
                {
                    sb.Append(c);
                    if (c == '\'') literal = false;
                    continue;
                }
                teil.Append(c);
            }
            sb.Append(umformen(teil.ToString()));
            return sb.ToString();
        }

        // Trennt an den Kommas der obersten Klammerebene.
        private static List<string> Teilen(string s)
        {
            var teile = new List<string>();
            int tiefe = 0, start = 0;
            bool literal = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'') literal = !literal;
                if (literal) continue;
                if (c == '(') tiefe++;
                else if (c == ')') tiefe--;
                else if (c == ',' && tiefe == 0)
                {
                    teile.Add(s.Substring(start, i - start));
                    start = i + 1;
                }
            }
            teile.Add(s.Substring(start));
            return teile;
        }
    }

    // Sortierfolge der DATE- und TIMESTAMP-Spalten: ein Datum gilt als Mitternacht dieses Tages, ein Zeitstempel
    // ohne Millisekunden als einer mit .000.
    [SqliteFunction(Name = "PSQLDATUM", FuncType = FunctionType.Collation)]
    internal class PsqlDatum : SqliteFunction
    {
        public override int Compare(string x, string y)
        {
            return string.CompareOrdinal(Voll(x), Voll(y));
        }

        private static string Voll(string s)
        {
            return s.Length == 10 ? s + " 00:00:00.000" : s.Length == 19 ? s + ".000" : s;
        }
    }
}
