/*
 * Checks that starting the ProtokollFilter import turns a pipe-separated Berichtskette.txt into
 * rows of zenlaviofilter. The test seeds an old filter, three card types and three payment types,
 * then writes one open line and one line with narrowed ranges. It runs the start handler by
 * reflection while a timer closes any message the handler shows, then reads the table back. Its
 * assertions expect the old row to be replaced, open ranges to be stored as empty text, and only
 * cards and payment types inside a range to be listed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Xunit;

namespace Kasse.Tests
{
    public class ProtokollFilterTests : IDisposable
    {
        readonly Kassenumgebung umgebung = new Kassenumgebung();

        public void Dispose()
        {
            umgebung.Dispose();
        }

        static void Sql(PsqlConnection con, string sql, params object[] werte)
        {
            PsqlCommand cmd = new PsqlCommand(sql, con);
            // Binds each value to a positional ? placeholder; names follow the current count, so
            // the first value is p0 and the second p1.
            foreach (object wert in werte) cmd.Parameters.Add(new PsqlParameter("p" + cmd.Parameters.Count, wert));
            cmd.ExecuteNonQuery();
        }

        // Eine Zeile der Berichtskette mit offenen Bereichen (97 Felder).
        static string[] LeereZeile(string nr, string name)
        {
            // Every field starts as 0. The lines below set the from/to pairs to their widest
            // bounds, for example fields 2 and 3 as 0000 to 9999, and text ranges from spaces to
            // »»»». The first line of the file uses this array unchanged.
            string[] f = new string[97];
            for (int i = 0; i < f.Length; i++) f[i] = "0";
            f[0] = nr; f[1] = name; f[2] = "0000"; f[3] = "9999"; f[4] = "0000"; f[5] = "9999"; f[6] = "    "; f[7] = "»»»»";
            f[8] = "0000"; f[9] = "2400"; f[10] = "00000"; f[11] = "99999"; f[12] = "00"; f[13] = "99"; f[14] = "000"; f[15] = "999";
            f[16] = "0000000"; f[17] = "9999999"; f[18] = "A"; f[24] = "C"; f[25] = "Bildschirm"; f[28] = "A"; f[29] = "    "; f[30] = "»»»»";
            f[31] = "0000"; f[32] = "9999"; f[33] = f[35] = f[37] = "000"; f[34] = f[36] = f[38] = "999"; f[39] = "  "; f[40] = "»»";
            f[41] = "N"; f[46] = "00000000000000,00"; f[47] = "99999999999999,99"; f[49] = f[50] = ""; f[51] = f[52] = "        ";
            f[55] = "000"; f[56] = "099"; f[66] = "    "; f[67] = "»»»»"; f[69] = "000000000"; f[70] = "999999999"; f[71] = "N"; f[72] = "";
            f[74] = "D"; f[75] = f[76] = new string(' ', 16); f[77] = "0,00"; f[78] = ""; f[79] = "00"; f[80] = "99"; f[81] = "D"; f[82] = "1";
            f[83] = "0"; f[84] = "9"; f[85] = "0000000000000"; f[86] = "9999999999999"; f[87] = "0000000000"; f[88] = "9999999999";
            f[93] = f[94] = new string(' ', 18); f[95] = f[96] = "000000000000000000";
            return f;
        }

        [Fact]
        public void Starten_importiert_Berichtskette_mit_Karten_und_Zahlungsarten()
        {
            PsqlConnection con = umgebung.con;
            Sql(con, "INSERT INTO zenlaviofilter (filterid, filtername) VALUES (99, 'alt')");
            Sql(con, "INSERT INTO kakakusql (kakukurz, kakukurzbez) VALUES (?, ?)", "1", "BAR");
            Sql(con, "INSERT INTO kakakusql (kakukurz, kakukurzbez) VALUES (?, ?)", "2", "VISA");
            Sql(con, "INSERT INTO kakakusql (kakukurz, kakukurzbez) VALUES (?, ?)", "3", "ZZZ");
            Sql(con, "INSERT INTO kazasql (zakurz) VALUES (?)", "BA");
            Sql(con, "INSERT INTO kazasql (zakurz) VALUES (?)", "KR");
            Sql(con, "INSERT INTO kazasql (zakurz) VALUES (?)", "ZZ");

            string[] zeile2 = LeereZeile("2", "Bediener 12-15");
            // Narrows operators to 12..15, card names to B..W and payment types to BA..KR. The
            // assertions therefore expect BAR, VISA, BA and KR, but not ZZZ or ZZ.
            zeile2[2] = "0012"; zeile2[3] = "0015"; zeile2[66] = "B   "; zeile2[67] = "W   "; zeile2[39] = "BA"; zeile2[40] = "KR";
            zeile2[25] = "Drucker 1";
            // Code page 1252 writes each » as a single byte.
            File.WriteAllLines("Berichtskette.txt", new[] { string.Join("|", LeereZeile("1", "Alles")), string.Join("|", zeile2) }, Encoding.GetEncoding(1252));

            using (ProtokollFilter.Form1 form = new ProtokollFilter.Form1())
            {
                // Die Erfolgsmeldung wird geschlossen, sobald sie steht.
                Timer timer = new Timer { Interval = 200 };
                // A Windows Forms timer ticks on the UI thread, so it still fires while the
                // handler waits in a modal message box. Each tick closes every open form except
                // the main one.
                timer.Tick += (s, e) =>
                {
                    // Copied first because closing a form removes it from Application.OpenForms
                    // during the loop.
                    foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                        if (f != form) f.Close();
                };
                timer.Start();
                // Calls the click handler directly with no sender, so the form itself is never
                // shown.
                typeof(ProtokollFilter.Form1).GetMethod("btnStarten_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                timer.Stop();
            }

            List<string[]> zeilen = new List<string[]>();
            PsqlDataReader dr = new PsqlCommand("SELECT filterid, filtername, bediener, karte, zahlungsarten, ausgabebildschirm FROM zenlaviofilter ORDER BY filterid", con).ExecuteReader();
            while (dr.Read())
                zeilen.Add(new[] { dr[0].ToString(), dr[1].ToString().Trim(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString() });
            dr.Close();

            // Two rows only: the seeded filter 99 is gone after the import.
            Assert.Equal(2, zeilen.Count);
            Assert.Equal(new[] { "1", "Alles", "", "", "" }, zeilen[0].Take(5));
            Assert.Equal("2", zeilen[1][0]);
            Assert.Equal("12-15", zeilen[1][2]);
            Assert.Equal("1   BAR" + Environment.NewLine + "2   VISA", zeilen[1][3]);
            Assert.Equal("BA" + Environment.NewLine + "KR", zeilen[1][4]);
            // The first row goes to Bildschirm and the second to Drucker 1, so their stored output
            // columns must differ.
            Assert.NotEqual(zeilen[0][5], zeilen[1][5]);
        }
    }
}
