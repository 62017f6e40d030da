// Stand-in für BtLib (Btrieve-Satzzugriff): nicht der Code des Herstellers.
// Ddf: das Datenwörterbuch eines Ordners; arbeitet über den Pervasive-Stand-in auf der Datenbank dieses Ordners.
using System;
using System.Collections.Generic;
using System.IO;
using Pervasive.Data.SqlClient;

namespace BtLib
{
    public class Ddf : IDisposable
    {
        // Eine Verbindung je Datenbank, geteilt von allen Ddf dieser Datenbank.
        internal static readonly Dictionary<string, PsqlConnection> Offene = new Dictionary<string, PsqlConnection>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, int> _nutzer = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private string _ddfDir;
        private string _name;
        internal PsqlConnection Verbindung;

        public Ddf(string ddfDirectory)
        {
            DDFDir = ddfDirectory;
        }

        public int CodePage { get; set; }

        public string DDFDir
        {
            get { return _ddfDir; }
            set
            {
                Schliessen();
                _ddfDir = value;
                string name = Datenbankname(value);
                // Je Datenordner eine eigene Verbindung: derselbe Name in einem anderen Ordner ist eine andere Datenbank
                string schluessel = Path.GetFullPath(PsqlConnection.DataFolder) + "|" + name;
                lock (Offene)
                {
                    if (!Offene.ContainsKey(schluessel))
                    {
                        var con = new PsqlConnection("Server Name=localhost;Database Name=" + name + ";");
                        try
                        {
                            con.Open();
                        }
                        catch (PsqlException ex)
                        {
                            throw new Exception("Datenwörterbuch " + value + " nicht gefunden: " + ex.Message, (int)Btrieve.StatusCode.FileNotFound, ex);
                        }
                        Offene[schluessel] = con;
                        _nutzer[schluessel] = 0;
                    }
                    _nutzer[schluessel]++;
                    _name = schluessel;
                    Verbindung = Offene[schluessel];
                }
            }
        }

        // Die Datenbank, deren DICTIONARY_PATH dieser Ordner ist (dbnames.cfg), sonst die nach dem letzten Ordnernamen.
        private static string Datenbankname(string dir)
        {
            string ordner = Normal(dir);
            string cfg = Path.Combine(PsqlConnection.DataFolder, "dbnames.cfg");
            if (File.Exists(cfg))
                foreach (string zeile in File.ReadAllLines(cfg))
                {
                    string[] teile = zeile.Split('|');
                    if (teile.Length > 1 && Normal(teile[1]) == ordner) return teile[0];
                }
            string[] segmente = ordner.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            return segmente.Length == 0 ? ordner : segmente[segmente.Length - 1];
        }

        private static string Normal(string pfad)
        {
            return (pfad ?? string.Empty).Trim().Replace('\\', '/').TrimEnd('/').ToLower();
        }

        public Record GetRecord(string tableName)
        {
            return new Record(this, tableName);
        }

        private void Schliessen()
        {
            if (Verbindung == null) return;
            lock (Offene)
            {
                if (--_nutzer[_name] == 0)
                {
                    Verbindung.Close();
                    Offene.Remove(_name);
                }
            }
            Verbindung = null;
        }

        public void LogOut()
        {
            Schliessen();
        }

        public void Unload()
        {
            Schliessen();
        }

        public void Dispose()
        {
            Schliessen();
        }
    }

    // Transaktion über alle offenen Datenwörterbücher.
    public static class Transaction
    {
        private static readonly List<PsqlTransaction> _laufend = new List<PsqlTransaction>();

        public static void BeginConCurrent()
        {
            lock (Ddf.Offene)
            {
                if (_laufend.Count > 0) throw new Exception("Es läuft bereits eine Transaktion.", 37);
                foreach (PsqlConnection con in Ddf.Offene.Values) _laufend.Add(con.BeginTransaction());
            }
        }

        public static void End()
        {
            lock (Ddf.Offene)
            {
                foreach (PsqlTransaction tr in _laufend) tr.Commit();
                _laufend.Clear();
            }
        }

        public static void Abort()
        {
            lock (Ddf.Offene)
            {
                foreach (PsqlTransaction tr in _laufend) tr.Rollback();
                _laufend.Clear();
            }
        }
    }
}
