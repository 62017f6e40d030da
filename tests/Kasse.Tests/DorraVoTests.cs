using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorraVo;
using Pervasive.Data.SqlClient;
using Xunit;

namespace Kasse.Tests
{
    public class DorraVoTests : IDisposable
    {
        readonly string sAlt = Environment.CurrentDirectory;
        readonly string sDir = Path.Combine(Path.GetTempPath(), "dorravo-" + Guid.NewGuid().ToString("N"));

        public DorraVoTests()
        {
            Directory.CreateDirectory(Path.Combine(sDir, "PSQL"));
            Environment.CurrentDirectory = sDir;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(sDir, "PSQL"));
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=KASSE;./PSQL;./PSQL\r\n");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = sAlt;
            try { Directory.Delete(sDir, true); } catch { }
        }

        static List<string> Spalte(DataTable dt, string name)
        {
            List<string> werte = new List<string>();
            foreach (DataRow row in dt.Rows) werte.Add(row[name].ToString().ToLower());
            return werte;
        }

        // Rueckfragen der Pruefung (Schemaanpassung) werden wie vom Benutzer mit OK beantwortet.
        static clsSqlHandler Oeffnen()
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    foreach (Button b in f.Controls.OfType<Button>().Where(b => b.Text == "OK").ToList()) b.PerformClick();
            };
            timer.Start();
            clsSqlHandler sql = new clsSqlHandler("1", 0, Environment.CurrentDirectory);
            Assert.Equal(0, sql.ErrorNumber);
            sql.OpenDatabase(1);
            timer.Stop();
            Assert.Equal(0, sql.ErrorNumber);
            return sql;
        }

        [Fact]
        public void OpenDatabase_legt_alle_Tabellen_mit_Indizes_an_und_BtrvRec_schreibt_kafasql()
        {
            clsSqlHandler sql = Oeffnen();

            List<string> tabellen = Spalte(sql.con.GetSchema("Tables"), "Table_Name");
            Assert.Equal(106, tabellen.Count);
            Assert.Contains("zenlaviofilter", tabellen);
            Assert.Contains("kakbbusql", tabellen);
            Assert.Contains("key2", Spalte(sql.con.GetSchema("Indexes", new string[] { sql.con.Database, "zenlavio" }), "Index_Name"));
            Assert.Contains("key22", Spalte(sql.con.GetSchema("Indexes", new string[] { sql.con.Database, "obrovik" }), "Index_Name"));

            BtLib.Record rec = sql.help.BtrvRec[kahelp.clsKahelp.Table.Kafa];
            rec.ClearData();
            rec["fakey"] = "FA";
            rec["faname"] = "Testbetrieb";
            Assert.Equal(0, rec.Write(BtLib.Operation.Insert));
            rec.ClearData();
            rec["fakey"] = "FA";
            Assert.Equal(0, rec.Read(BtLib.Operation.GetEqual));
            Assert.Equal("Testbetrieb", rec["faname"].ToString().Trim());
            sql.CloseDB_Connection();
        }

        [Fact]
        public void Zweites_OpenDatabase_ergaenzt_fehlende_Spalte_und_behaelt_die_Zeilen()
        {
            clsSqlHandler sql = Oeffnen();
            List<string> spalten = new List<string>();
            foreach (DataRow row in sql.con.GetSchema("Columns").Rows)
                if (row["Table_Name"].ToString().ToLower() == "kafaupsql") spalten.Add(row["Column_Name"].ToString().ToLower());
            string letzte = spalten[spalten.Count - 1];
            new PsqlCommand("ALTER TABLE kafaupsql DROP COLUMN " + letzte, sql.con).ExecuteNonQuery();
            new PsqlCommand("INSERT INTO kafaupsql (faupsortnr) VALUES (7)", sql.con).ExecuteNonQuery();
            sql.CloseDB_Connection();

            sql = Oeffnen();
            PsqlDataReader dr = new PsqlCommand("SELECT faupsortnr, " + letzte + " FROM kafaupsql", sql.con).ExecuteReader();
            Assert.True(dr.Read());
            Assert.Equal("7", dr[0].ToString());
            dr.Close();
            sql.CloseDB_Connection();
        }
    }
}
