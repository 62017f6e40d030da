// Stand-in for the till back end kassa.exe; not the maker's code and without any till logic.
// It writes the commands of a script file, one at a time, into the mask's command file
// code-maske<ws>.txt and records every answer of the mask (maske-code<ws>.txt) in kassa<ws>.log.
//
//   kassa <ws> <script> [<verzeichnis>]
//
// The script holds one command file per block, blocks separated by a line "--": first line the
// command, second line its data, then list lines. A block whose first line begins with "?" waits,
// after it was written, for the mask's next answer before the next block is written. Lines that
// begin with "#" are comments. After the script the stand-in keeps recording answers until the
// mask answers SHUTDOWN.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace Kassa
{
    public class Kassa
    {
        private static readonly Encoding Ansi = Encoding.GetEncoding(1252);

        private readonly string _befehlDatei;
        private readonly string _antwortDatei;
        private readonly string _protokoll;
        private readonly List<string> _antworten = new List<string>();

        public Kassa(string ws, string verzeichnis)
        {
            _befehlDatei = Path.Combine(verzeichnis, "code-maske" + ws + ".txt");
            _antwortDatei = Path.Combine(verzeichnis, "maske-code" + ws + ".txt");
            _protokoll = Path.Combine(verzeichnis, "kassa" + ws + ".log");
        }

        /// <summary>Die bisher aufgezeichneten Antworten der Maske.</summary>
        public List<string> Antworten
        {
            get { lock (_antworten) return new List<string>(_antworten); }
        }

        public static List<List<string>> LeseSkript(string skript)
        {
            List<List<string>> bloecke = new List<List<string>>();
            List<string> block = new List<string>();
            foreach (string zeile in File.ReadAllLines(skript, Ansi))
            {
                if (zeile.StartsWith("#"))
                    continue;
                if (zeile.Trim() == "--")
                {
                    if (block.Count > 0) bloecke.Add(block);
                    block = new List<string>();
                }
                else
                    block.Add(zeile);
            }
            if (block.Count > 0) bloecke.Add(block);
            return bloecke;
        }

        /// <summary>
        /// Schreibt die Blöcke der Reihe nach; läuft bis zur Antwort SHUTDOWN oder bis stop gesetzt ist.
        /// </summary>
        public void Ausfuehren(List<List<string>> bloecke, ManualResetEvent stop)
        {
            foreach (List<string> block in bloecke)
            {
                bool warten = block[0].StartsWith("?");
                if (warten) block[0] = block[0].Substring(1);
                while (File.Exists(_befehlDatei) && !stop.WaitOne(0))
                    Aufzeichnen(20);
                int anzahl = Antworten.Count;
                string tmp = _befehlDatei + ".tmp";
                File.WriteAllLines(tmp, block.ToArray(), Ansi);
                File.Move(tmp, _befehlDatei);
                Protokoll("-> " + string.Join(" | ", block.ToArray()));
                while (warten && Antworten.Count == anzahl && !stop.WaitOne(0))
                    Aufzeichnen(20);
                if (stop.WaitOne(0)) return;
            }
            while (!stop.WaitOne(0))
            {
                Aufzeichnen(20);
                List<string> antworten = Antworten;
                if (antworten.Count > 0 && antworten[antworten.Count - 1].StartsWith("SHUTDOWN"))
                    return;
            }
        }

        private void Aufzeichnen(int ms)
        {
            Thread.Sleep(ms);
            if (!File.Exists(_antwortDatei))
                return;
            string antwort;
            try
            {
                antwort = File.ReadAllText(_antwortDatei, Ansi);
                // Leer: die Maske hat die Datei angelegt, aber noch nicht geschrieben
                if (antwort.Length == 0) return;
                antwort = antwort.TrimEnd('\r', '\n').Replace(Environment.NewLine, "|").Replace("\n", "|");
                File.Delete(_antwortDatei);
            }
            catch (IOException)
            {
                return;
            }
            lock (_antworten) _antworten.Add(antwort);
            Protokoll("<- " + antwort);
        }

        private void Protokoll(string zeile)
        {
            Console.WriteLine(zeile);
            File.AppendAllText(_protokoll, DateTime.Now.ToString("HH:mm:ss ") + zeile + Environment.NewLine, Ansi);
        }

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("kassa <ws> <skript> [<verzeichnis>]");
                return 1;
            }
            string verzeichnis = args.Length > 2 ? args[2] : Environment.CurrentDirectory;
            new Kassa(args[0].Trim(), verzeichnis).Ausfuehren(LeseSkript(args[1]), new ManualResetEvent(false));
            return 0;
        }
    }
}
