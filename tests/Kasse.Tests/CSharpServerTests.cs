/*
 * Drives the COM entry object InterfaceImplementation through its IManagedInterface methods, in
 * the order the class summary names, inside a throwaway working directory. The constructor builds
 * that directory with PSQL, both spellings of C:/mfserver, REPORTS and a PARAM.INI, and makes it
 * the current directory, so the relative paths of the tests and of the server land there. Dispose
 * restores the previous directory and culture and deletes the directory. Each test calls Anmelden
 * first, except where it checks behaviour before initialisation. The tests then check return
 * codes, written files or the replies of loopback partners: UDP and TCP peers, and an HTTP
 * listener that plays the voucher web service and checks its pass token.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CSharpServer;
using Microsoft.Win32;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Das COM-Objekt, wie die Kasse es ruft: InitDorraVo, OpenPsql, InitForms, dann die Methode
    /// </summary>
    public class CSharpServerTests : IDisposable
    {
        /// <summary>
        /// The previous current directory and culture are saved here and put back in Dispose,
        /// because the constructor changes the directory and some tests change the culture.
        /// </summary>
        readonly string sAlt = Environment.CurrentDirectory;
        readonly CultureInfo kulturAlt = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// A new directory name per test instance, so that repeated or parallel runs do not share
        /// files.
        /// </summary>
        readonly string sDir = Path.Combine(Path.GetTempPath(), "csharpserver-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// One server object per test; the printing and cash drawer tests create further instances
        /// to show what a second or uninitialised object does.
        /// </summary>
        readonly IManagedInterface server = new InterfaceImplementation();

        public CSharpServerTests()
        {
            Directory.CreateDirectory(Path.Combine(sDir, "PSQL"));
            // On a case-sensitive file system C: and c: are two different directories, so both are
            // created.
            Directory.CreateDirectory(Path.Combine(sDir, "C:", "mfserver"));
            Directory.CreateDirectory(Path.Combine(sDir, "c:", "mfserver"));
            Directory.CreateDirectory(Path.Combine(sDir, "REPORTS"));
            Environment.CurrentDirectory = sDir;
            // The SQLDATENBANK entry names ./PSQL relative to the current directory set just
            // before, the same directory PSQL_DATA points to.
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(sDir, "PSQL"));
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=KASSE;./PSQL;./PSQL\r\n");
        }

        public void Dispose()
        {
            server.OpenPsql(9);
            Thread.CurrentThread.CurrentCulture = kulturAlt;
            Environment.CurrentDirectory = sAlt;
            // Deleting can fail while files are still held open; the error is ignored so that
            // cleanup cannot fail the test.
            try { Directory.Delete(sDir, true); } catch { }
        }

        void Anmelden()
        {
            // The three calls must come in this order and each must return 0; the first test shows
            // that OpenPsql and InitForms return -98 without InitDorraVo.
            Assert.Equal(0, server.InitDorraVo("1", 0));
            Assert.Equal(0, server.OpenPsql(1));
            Assert.Equal(0, server.InitForms());
        }

        [Fact]
        public void StartProgVS_oeffnet_das_Modul_und_meldet_die_Fehler()
        {
            int x = 0, y = 0;
            // Before InitDorraVo these calls return -98, and the print call returns -99.
            Assert.Equal(-98, server.OpenPsql(1));
            Assert.Equal(-98, server.InitForms());
            Assert.Equal(-98, server.StartProgVS(950, ref x, ref y, 0, 0, 0, "", 0, 0));
            Assert.Equal(-99, server.AusgabeDRABELIO2("1", @"Reports\Bon.drabelio", 1, "a", "bon.txt", "", 1, "261215", 0));
            Anmelden();

            // An unknown module number gives -9.
            Assert.Equal(-9, server.StartProgVS(9999, ref x, ref y, 0, 0, 0, "", 0, 0));
            List<string> geoeffnet = new List<string>();
            // StartProgVS(950) shows a modal form and would block. The Windows Forms timer still
            // ticks in the modal message loop, and every 200 ms it closes each modal form and
            // records its type name.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { geoeffnet.Add(f.GetType().FullName); f.Close(); }
            };
            timer.Start();
            Assert.Equal(0, server.StartProgVS(950, ref x, ref y, 0, 0, 0, "", 0, 0));
            timer.Stop();
            Assert.Contains("KAWHSQL.formKAWHSQL", geoeffnet);
            Assert.Equal(0, server.UpdateDatabase());
            Assert.Equal(0, server.ShowHauptmaske(0));
        }

        [Fact]
        public void Zeit_Guid_und_Dezimaltrenner()
        {
            Anmelden();
            // With 20000101, GetZeitSpanne returns the milliseconds since 1 January 2000 as 16
            // characters. The range allows one minute before and one second after the value the
            // test computes itself.
            string sSpanne = server.GetZeitSpanne(20000101, 0, 0, 0, 0);
            Assert.Equal(16, sSpanne.Length);
            Assert.InRange(long.Parse(sSpanne), (long)(DateTime.Now - new DateTime(2000, 1, 1)).TotalMilliseconds - 60000, (long)(DateTime.Now - new DateTime(2000, 1, 1)).TotalMilliseconds + 1000);
            // A date that is not eight digits, or one with month 13, gives an empty string instead
            // of a number.
            Assert.Equal(string.Empty, server.GetZeitSpanne(2024, 0, 0, 0, 0));
            Assert.Equal(string.Empty, server.GetZeitSpanne(20241332, 0, 0, 0, 0));
            Assert.NotEqual(server.GetGuid(), server.GetGuid());
            // The parsed local time may lie at most one second after now and at most two seconds
            // before it.
            Assert.InRange((DateTime.Now - DateTime.Parse(server.GetTime())).TotalSeconds, -1, 2);

            // GetDecimalCommaSeparator follows the current thread culture: 0 for the comma of
            // de-DE and 1 for the point of en-US. Dispose restores the culture afterwards.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Assert.Equal(0, server.GetDecimalCommaSeparator());
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal(1, server.GetDecimalCommaSeparator());
        }

        [Fact]
        public void AusgabeDRABELIO_schreibt_den_Bericht_und_PrintJobsDone_meldet_ihn()
        {
            Anmelden();
            // The template is written as REPORTS/BON.DRABELIO while the calls name
            // Reports\Bon.drabelio, so the lookup must cope with the other case and separator. Its
            // CsvSource BonRg has two columns separated by a semicolon, which the data line fills.
            File.WriteAllText(Path.Combine("REPORTS", "BON.DRABELIO"),
                "<Report Name=\"Bon\"><Page Name=\"Page1\" /><CsvSource Name=\"BonRg\" Separator=\";\"><Column Name=\"Bonnummer\" /><Column Name=\"ArtikelBezeichnung\" /></CsvSource></Report>");
            // The data line is written in Windows-1252, the same code page in which the output
            // files are read back.
            File.WriteAllText(Path.Combine("C:", "mfserver", "DRABELIO1.BEW"), "000815;Weißbier\r\n", Encoding.GetEncoding(1252));
            // PrintJobsDone gives -1 before any output and 1 after the first report.
            Assert.Equal(-1, server.PrintJobsDone());

            Assert.Equal(0, server.AusgabeDRABELIO("1", @"Reports\Bon.drabelio", 1, "a", "bon.txt", "", 1, sDir, "261215", 0));
            Assert.Contains("Weißbier", File.ReadAllText("bon.txt", Encoding.GetEncoding(1252)));
            Assert.Equal(1, server.PrintJobsDone());
            Assert.Equal(0, server.AusgabeDRABELIO_alt("1", @"Reports\Bon.drabelio", 1, "a", "bon2.txt", "Kassendrucker", 1, "261215", 0));
            Assert.Contains("000815", File.ReadAllText("bon2.txt", Encoding.GetEncoding(1252)));
            // A second object that has only run InitDorraVo can already print with
            // AusgabeDRABELIO2, whereas the first test gets -99 from that call on an uninitialised
            // object.
            IManagedInterface zweiter = new InterfaceImplementation();
            Assert.Equal(0, zweiter.InitDorraVo("1", 0));
            Assert.Equal(0, zweiter.AusgabeDRABELIO2("1", @"Reports\Bon.drabelio", 1, "a", "bon3.txt", "", 1, "261215", 0));
            Assert.Contains("Weißbier", File.ReadAllText("bon3.txt", Encoding.GetEncoding(1252)));
        }

        [Fact]
        public void Dateien_Pruefsumme_Sperre_Groesse_und_Loeschen()
        {
            Anmelden();
            File.WriteAllText("pruef.txt", "123456789");
            // CBF43926 is the well-known CRC-32 check value of the ASCII string 123456789; a
            // missing file gives an empty string.
            Assert.Equal("CBF43926", server.CreateCRC32("pruef.txt"));
            Assert.Equal(string.Empty, server.CreateCRC32("fehlt.txt"));

            // Returns 0 for a file that can be opened and 2 for one that does not exist.
            Assert.Equal(0, server.IsFileLocked("pruef.txt"));
            Assert.Equal(2, server.IsFileLocked("fehlt.txt"));

            // IsFileExisting returns the size zero-padded to 12 digits, here 9 bytes, and
            // GetFileDate then reports that file's write time. After the call for a missing file,
            // which gives twelve zeros, GetFileDate is empty, so it follows the latest
            // IsFileExisting call.
            Assert.Equal("000000000009", server.IsFileExisting("pruef.txt", sDir));
            Assert.Equal(File.GetLastWriteTime("pruef.txt").ToString("yyyyMMddHHmmssfff"), server.GetFileDate());
            Assert.Equal("000000000000", server.IsFileExisting("fehlt.txt", sDir));
            Assert.Equal(string.Empty, server.GetFileDate());

            Directory.CreateDirectory("ws");
            File.WriteAllText("a.tmp", "");
            File.WriteAllText(Path.Combine("ws", "b.tmp"), "");
            // Mode 1 also deletes matches in subdirectories: ws/b.tmp goes along with a.tmp, while
            // pruef.txt, which does not match, stays.
            Assert.Equal(0, server.DeleteFilename(1, "*.tmp", sDir));
            Assert.False(File.Exists("a.tmp"));
            Assert.False(File.Exists(Path.Combine("ws", "b.tmp")));
            Assert.True(File.Exists("pruef.txt"));
        }

        [Fact]
        public void Druckdateien_Dateilisten_und_Schreibschutz()
        {
            Anmelden();
            // Without the directory ws1 the result is empty; with the directory but no matching
            // file it is END.
            Assert.Equal(string.Empty, server.GetPrinterFileName(1, "1"));
            Directory.CreateDirectory("ws1");
            Assert.Equal("END", server.GetPrinterFileName(1, "1"));
            // The files are written in the order PA0002, PA0001, XY0000, yet index 1 gives PA0001
            // and index 2 gives PA0002, so the result follows name order rather than writing
            // order.
            foreach (string name in new[] { "PA0002.bew", "PA0001.bew", "XY0000.bew" }) File.WriteAllText(Path.Combine("ws1", name), "");
            Assert.Equal("PA0001.bew", server.GetPrinterFileName(1, "1"));
            Assert.Equal("PA0002.bew", server.GetPrinterFileName(2, "1"));
            Assert.Equal("XY0000.bew", server.GetFileNames(2, Path.Combine(sDir, "ws1", "*.bew")));
            Assert.Equal(string.Empty, server.GetFileNames(1, Path.Combine(sDir, "ws1", "*.txt")));

            string datei = Path.Combine(sDir, "ws1", "PA0001.bew");
            // GetAttrib gives 1 for a writable file and 2 once read-only is set. SetAttribPlusR on
            // a missing file gives -2, and GetAttrib in a missing directory gives -3.
            Assert.Equal(1, server.GetAttrib(datei));
            Assert.Equal(0, server.SetAttribPlusR(datei));
            Assert.Equal(2, server.GetAttrib(datei));
            Assert.Equal(0, server.SetAttribMinusR(datei));
            Assert.Equal(1, server.GetAttrib(datei));
            Assert.Equal(-2, server.SetAttribPlusR(Path.Combine(sDir, "ws1", "fehlt.bew")));
            Assert.Equal(-3, server.GetAttrib(Path.Combine(sDir, "fehlt", "PA0001.bew")));

            // GetFileListe writes the matching names one per line; the test sorts them so it does
            // not depend on their order in the file.
            server.GetFileListe("PA*.bew", Path.Combine(sDir, "ws1", "liste.txt"));
            Assert.Equal(new[] { "PA0001.bew", "PA0002.bew" }, File.ReadAllLines(Path.Combine(sDir, "ws1", "liste.txt")).OrderBy(s => s));
        }

        [Fact]
        public void GetPckuechePfad_startet_den_Import_aus_dem_Pfad_der_Registry()
        {
            Anmelden();
            // kbk_vzimp.exe is a shell script made executable by chmod; running it writes
            // import.txt, which the last assertion checks.
            File.WriteAllText("kbk_vzimp.exe", "#!/bin/sh\necho gestartet > import.txt\n");
            System.Diagnostics.Process.Start("chmod", "+x kbk_vzimp.exe").WaitForExit();
            // GetPckuechePfad reads the value Pfad from this key. The assertions expect that path
            // copied into Pfad.txt and the script in that directory started.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\TORVONOR-SOFTWARE\PCKUECHE_KMG")) key.SetValue("Pfad", sDir);
            try { server.GetPckuechePfad(); }
            finally { Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\TORVONOR-SOFTWARE"); }
            Assert.Equal(sDir, File.ReadAllText("Pfad.txt"));
            Assert.True(File.Exists("import.txt"));
        }

        /// <summary>
        /// Xlib calls, used only by the keyboard test below to mark its form as the active window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr display, string name, bool nurWennDa);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern int XChangeProperty(IntPtr display, IntPtr w, IntPtr property, IntPtr type, int format, int mode, ref long data, int anzahl);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        [Fact]
        public void SetKeyCode_tippt_in_das_aktive_Fenster()
        {
            Anmelden();
            using (Form form = new Form())
            {
                TextBox text = new TextBox();
                form.Controls.Add(text);
                form.Show();
                text.Focus();
                // Ohne Fenstermanager meldet keiner das aktive Fenster, an das SendKeys schickt: das tut hier der Test
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                long fenster = form.Handle.ToInt64();
                XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33, 32, 0, ref fenster, 1);
                XCloseDisplay(display);
                // Waits at most 50 × 20 ms = 1 s, pumping messages, until Windows Forms reports
                // the form as active.
                for (int i = 0; i < 50 && Form.ActiveForm != form; i++) { Application.DoEvents(); Thread.Sleep(20); }
                // In SendKeys syntax {BACKSPACE} deletes the B just typed, so A, B, backspace, C
                // leaves AC.
                Assert.Equal(0, server.SetKeyCode("AB{BACKSPACE}C"));
                Application.DoEvents();
                Assert.Equal("AC", text.Text);
            }
        }

        [Fact]
        public void Prozesse_Drucker_und_Warten()
        {
            Anmelden();
            // GetProcess gives 1 for a running process name, here the test's own; the names in the
            // next calls do not run and give 0.
            Assert.Equal(1, server.GetProcess(System.Diagnostics.Process.GetCurrentProcess().ProcessName));
            Assert.Equal(0, server.GetGalvoniaProcess("gibtesnicht"));
            Assert.Equal(0, server.GetMaskeProcess());
            Assert.Equal(0, server.GetProcessFtp());
            // GetInstalledPrinterNames separates the names with |.
            Assert.Contains("Kassendrucker", server.GetInstalledPrinterNames().Split('|'));
            DateTime start = DateTime.Now;
            // The lower bound of 250 instead of 300 leaves 50 ms of slack for the clock.
            server.SleepThread(300);
            Assert.True((DateTime.Now - start).TotalMilliseconds >= 250);
        }

        [Fact]
        public void Netz_UDP_und_TCP_ueber_loopback()
        {
            Anmelden();
            // Two rounds with the payloads BON1 and BON2, each on a new socket with its own free
            // port.
            for (int i = 1; i <= 2; i++)
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                int port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
                // The responder answers once with OK plus the received bytes; the length
                // daten.Length + 3 covers the three characters of "OK ". Exceptions are swallowed,
                // so a failed receive just ends the thread.
                Thread antwort = new Thread(() =>
                {
                    IPEndPoint von = null;
                    try
                    {
                        byte[] daten = udp.Receive(ref von);
                        udp.Send(Encoding.ASCII.GetBytes("OK " + Encoding.ASCII.GetString(daten)), daten.Length + 3, von);
                    }
                    catch (Exception) { }
                }) { IsBackground = true };
                antwort.Start();
                // SendDataUDPPort takes host:port and returns the reply as text.
                Assert.Equal("OK BON" + i, server.SendDataUDPPort("127.0.0.1:" + port, 200, "BON" + i));
                antwort.Join();
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int tcpPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            // OpenTCPPort connects before the listener accepts; AcceptTcpClient then takes the
            // pending connection.
            Assert.Equal(0, server.OpenTCPPort("127.0.0.1:" + tcpPort, 200));
            using (TcpClient gegenstelle = listener.AcceptTcpClient())
            {
                Assert.Equal(0, server.SendTCPPort("ABC"));
                byte[] empfangen = new byte[3];
                gegenstelle.GetStream().Read(empfangen, 0, 3);
                Assert.Equal("ABC", Encoding.ASCII.GetString(empfangen));
                gegenstelle.GetStream().Write(Encoding.ASCII.GetBytes("XYZ"), 0, 3);
                // Incoming bytes arrive asynchronously, so the test polls for up to 1 s until the
                // buffer count reaches 3 before reading them with GetTCPPort.
                for (int i = 0; i < 50 && server.GetBufferCountTCPPort() < 3; i++) Thread.Sleep(20);
                Assert.Equal(3, server.GetBufferCountTCPPort());
                Assert.Equal("XYZ", server.GetTCPPort(3, 200));
                Assert.Equal(0, server.CloseTCPPort());
            }
            listener.Stop();
            // With the listener stopped the connect fails, and OpenTCPPort gives -3.
            Assert.Equal(-3, server.OpenTCPPort("127.0.0.1:" + tcpPort, 200));
            Assert.Equal(1, server.PingHost("127.0.0.1"));
            Assert.Equal(Environment.MachineName, server.GetHostNameFromClient());
            // The expected MAC addresses come from the interfaces of type 1 under /sys/class/net,
            // with colons removed and in upper case. If there is none, GetMacAdress must return an
            // empty string.
            List<string> macs = Directory.GetDirectories("/sys/class/net").Where(d => File.ReadAllText(Path.Combine(d, "type")).Trim() == "1")
                .Select(d => File.ReadAllText(Path.Combine(d, "address")).Trim().Replace(":", "").ToUpper()).ToList();
            Assert.Contains(server.GetMacAdress(), macs.Count == 0 ? new List<string> { string.Empty } : macs);
        }

        [Fact]
        public void HS3_liest_Belegungen_und_schreibt_Artikel()
        {
            Anmelden();
            File.WriteAllText("belegung.xml", "<Occupations>" +
                "<Occupation><objectnr>101</objectnr><occupationid>17</occupationid><name>Meier</name><from>2024-03-07</from><to>2024-03-09</to><state>A</state></Occupation>" +
                "<Occupation><objectnr>102</objectnr><occupationid>5</occupationid><name>Huber</name><from>2024-03-08</from><to>2024-03-10</to><state>B</state></Occupation>" +
                "</Occupations>");
            // Format as matched: the number of matching occupations in four digits (1 for object
            // 101), then the object, the occupation id as 0017, the name, from and to as yyMMdd,
            // fixed fields and /state.
            Assert.Equal("0001|101|0017|Meier|240307|240309|000|0000| |/A|", server.GetHS3Occupations(101, 0, "belegung.xml"));
            Assert.Equal(0, server.GetHS3Error());
            // Index 1 for object 101 lies past its only occupation: the result is empty and
            // GetHS3Error gives 1, the same as for a missing file.
            Assert.Equal(string.Empty, server.GetHS3Occupations(101, 1, "belegung.xml"));
            Assert.Equal(1, server.GetHS3Error());
            // Object 0 selects all occupations, so the count becomes 0002 and index 1 yields the
            // second one.
            Assert.Equal("0002|101|0017|Meier|240307|240309|000|0000| |/A|", server.GetHS3Occupations(0, 0, "belegung.xml"));
            Assert.Equal("0002|102|0005|Huber|240308|240310|000|0000| |/B|", server.GetHS3Occupations(0, 1, "belegung.xml"));
            Assert.Equal(string.Empty, server.GetHS3Occupations(0, 0, "fehlt.xml"));
            Assert.Equal(1, server.GetHS3Error());

            // Writing takes three steps: BEGINN with the target file, one pipe-separated record
            // per call, and ENDE to finish. The file is read only after ENDE.
            Assert.Equal(0, server.WriteHS3Articles("BEGINN|artikel.xml"));
            Assert.Equal(0, server.WriteHS3Articles("0042|Weißbier|20|4711|1|Getränke|Bier|100|3,50|0|0|de|Hefe"));
            Assert.Equal(0, server.WriteHS3Articles("ENDE"));
            XmlDocument doc = new XmlDocument();
            doc.Load("artikel.xml");
            Assert.Contains("Weißbier", doc.OuterXml);
            // The article number 0042 appears as 42 in the XML, so leading zeros are dropped.
            Assert.Contains(">42<", doc.OuterXml);

            Assert.Equal(0, server.WriteHS3Receipts("BEGINN|belege.xml"));
            Assert.Equal(0, server.WriteHS3Receipts("R|4711|17|BAR|7,00|||||20240307|1030|5|Anna|2|42|Weißbier|20|3,50|7,00"));
            Assert.Equal(0, server.WriteHS3Receipts("ENDE"));
            doc.Load("belege.xml");
            Assert.Contains(">4711<", doc.OuterXml);
            Assert.Contains("Weißbier", doc.OuterXml);
        }

        [Fact]
        public void HS3_Belegung_ohne_Datum_gibt_Nullen()
        {
            Anmelden();
            File.WriteAllText("belegung.xml", "<Occupations>" +
                "<Occupation><objectnr>101</objectnr><occupationid>17</occupationid><name>Meier</name><from></from><to>2024-03-09</to><state>A</state></Occupation>" +
                "<Occupation><objectnr>102</objectnr><occupationid>5</occupationid><name>Huber</name><from>2024-03-08</from><to></to><state>B</state></Occupation>" +
                "</Occupations>");
            // An empty from or to element gives 000000 in its date field; the other fields stay as
            // in the previous test.
            Assert.Equal("0001|101|0017|Meier|000000|240309|000|0000| |/A|", server.GetHS3Occupations(101, 0, "belegung.xml"));
            Assert.Equal("0002|101|0017|Meier|000000|240309|000|0000| |/A|", server.GetHS3Occupations(0, 0, "belegung.xml"));
            Assert.Equal("0002|102|0005|Huber|240308|000000|000|0000| |/B|", server.GetHS3Occupations(0, 1, "belegung.xml"));
        }

        [Fact]
        public void Kassenladen_OPOS_Port_und_serielle_Schnittstelle()
        {
            Anmelden();
            // In this sequence, call 3 gives 2 before call 1 with the device name Lade1, and 1
            // once calls 1 and 2 have run; the other calls give 0. A fresh object that was never
            // initialised gets -1 for call 2.
            Assert.Equal(2, server.CashDrawerOPOS(3, "Lade1"));
            Assert.Equal(0, server.CashDrawerOPOS(1, "Lade1"));
            Assert.Equal(0, server.CashDrawerOPOS(2, ""));
            Assert.Equal(1, server.CashDrawerOPOS(3, "Lade1"));
            Assert.Equal(0, server.CashDrawerOPOS(2, ""));
            Assert.Equal(0, server.CashDrawerOPOS(4, ""));
            Assert.Equal(-1, new InterfaceImplementation().CashDrawerOPOS(2, ""));

            // Both IO calls return 0 in this test.
            Assert.Equal(0, server.CashDrawerIO(2, 1292, 7));
            Assert.Equal(0, server.CashDrawerIO(3, 1292, 0));
            // AdsPcCashControl gives -1 with port 99, and the same again on a repeated call.
            // CashDrawerGTDT105U with the same port gives 0 for mode 1 and -1 for mode 2.
            Assert.Equal(-1, server.AdsPcCashControl(1, 99, 9600));
            Assert.Equal(-1, server.AdsPcCashControl(1, 99, 9600));
            Assert.Equal(0, server.CashDrawerGTDT105U(1, 99, 9600));
            Assert.Equal(-1, server.CashDrawerGTDT105U(2, 99, 9600));
        }

        [Fact]
        public void SAP_Abbuchung_ohne_SAP_System_und_Protokoll()
        {
            Anmelden();
            // The test provides no SAP system at localhost, and the debit returns -1.
            Assert.Equal(-1, server.fSAPAbbuchen(4711, 1, 350, "100", "u", "p", "DE", "localhost", "SAP", "00", "4711"));
            // WriteSAP writes the text with the prefix "Funktion: " to SAPRied.log in the current
            // directory.
            server.WriteSAP("Abbuchung 4711");
            Assert.Contains("Funktion: Abbuchung 4711", File.ReadAllText("SAPRied.log"));
        }

        /// <summary>
        /// Gutscheindienst auf loopback: prüft den Pass-Token und antwortet je SOAPAction
        /// </summary>
        static void Gutscheindienst(HttpListener listener, string passwort, Func<string, string> antwort)
        {
            // Serves exactly one request per call, since GetContext blocks until a request
            // arrives.
            HttpListenerContext ctx = listener.GetContext();
            string anfrage = new StreamReader(ctx.Request.InputStream).ReadToEnd();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(anfrage);
            string Feld(string name) { return doc.GetElementsByTagName(name)[0].InnerText; }
            // The expected token is the lowercase hex SHA-256 of terminalID|messageID|password,
            // with both fields taken from the request's header. A mismatch leaves the SOAP body
            // empty instead of returning an error.
            string token = string.Concat(new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes(Feld("terminalID") + "|" + Feld("messageID") + "|" + passwort)).Select(b => b.ToString("x2")));
            // The SOAPAction header arrives in quotes; trimming them lets the answer function
            // match the action name with EndsWith.
            string body = token == Feld("passToken") ? antwort(ctx.Request.Headers["SOAPAction"].Trim('"')) : "";
            byte[] daten = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(daten, 0, daten.Length);
            ctx.Response.Close();
        }

        [Fact]
        public void Gutscheine_Status_Einloesen_und_Aufladen_ueber_den_Webdienst()
        {
            Anmelden();
            int port;
            // Binding to port 0 gets a free port from the system; the listener is stopped again so
            // HttpListener can take that port.
            TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            string url = "http://127.0.0.1:" + port + "/redemption.asmx";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            const string ns = " xmlns=\"http://tempuri.org/\"";
            Func<string, string> dienst = aktion =>
                aktion.EndsWith("voucher_status") ? "<VoucherStatusResponse" + ns + "><Status>VALID</Status><Code>GS42</Code><ArticleID>7</ArticleID><ArticleName>Wertgutschein</ArticleName><ArticleType>VALUE</ArticleType><PartlyRedeemable>true</PartlyRedeemable><InitialAmount>50</InitialAmount><CurrentAmount>12.5</CurrentAmount><ValidThru>2031-04-09</ValidThru><RedemptionHistory><Redemption><RedemptionId>R9</RedemptionId><BookingId>B1</BookingId></Redemption></RedemptionHistory></VoucherStatusResponse>"
                : aktion.EndsWith("redeem_voucher") ? "<RedeemVoucherResponse" + ns + "><Error><ErrorCode>17</ErrorCode><ErrorDescription>Guthaben zu klein</ErrorDescription></Error></RedeemVoucherResponse>"
                : "<ChargeGiftcardResponse" + ns + "><Success><CardChargeID>C1</CardChargeID><CurrentCardAmount>20</CurrentCardAmount><CurrentBonusPoints>3</CurrentBonusPoints><CardPIN>1234</CardPIN></Success></ChargeGiftcardResponse>";
            // Exactly three requests are served, one per call below: status, redeem and charge.
            Thread t = new Thread(() => { for (int i = 0; i < 3; i++) Gutscheindienst(listener, "geheim", dienst); });
            t.Start();

            // Mode 1 queries the status and writes the result to incert1.txt. Its second line
            // holds VALID, the code, article 7, name and type, then 1 for PartlyRedeemable true.
            // The amounts follow in cents with seven digits: 50 → 0005000 and 12.5 → 0001250. Then
            // come 2031-04-09 → 310409, blanks for the absent customer fields, and R9 from the
            // history.
            Assert.Equal(0, server.IncertVoucher(1, "1", url, "T1", "geheim", "GS42", "EUR", 0, "B1", ""));
            string[] zeilen = File.ReadAllLines(@"C:\mfserver\incert1.txt", Encoding.GetEncoding(1252));
            Assert.Equal("VALID|GS42|7|Wertgutschein|VALUE|1|0005000|0001250|310409| | | | | | | | |R9|", zeilen[1]);

            // Mode 2 redeems 2000. The service answers with an Error element, so the call returns
            // -2 and the second line starts with the error code and description.
            Assert.Equal(-2, server.IncertVoucher(2, "1", url, "T1", "geheim", "GS42", "EUR", 2000, "B2", ""));
            Assert.StartsWith("17|Guthaben zu klein|", File.ReadAllLines(@"C:\mfserver\incert1.txt", Encoding.GetEncoding(1252))[1]);

            // The gift card charge succeeds: the second line holds CardChargeID, CurrentCardAmount
            // 20 as 0002000, the bonus points and the PIN.
            Assert.Equal(0, server.IncertVoucherVerkauf("1", url, "T1", "geheim", "K7", "EUR", 2000, "20", "Anna|Berg|a@b.de|Weg 1|Linz|4020|AT|0732", ""));
            Assert.Equal("C1|0002000|3|1234|", File.ReadAllLines(@"C:\mfserver\incert1.txt", Encoding.GetEncoding(1252))[1]);
            // Join returns once the three requests have been served.
            t.Join();
            listener.Stop();
        }

        [Fact]
        public void Gutschein_Einloesen_und_Aufladen_ohne_Antwort_wird_nicht_wiederholt()
        {
            Anmelden();
            TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            string url = "http://127.0.0.1:" + port + "/redemption.asmx";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            const string ns = " xmlns=\"http://tempuri.org/\"";
            int einloesen = 0, aufladen = 0;
            // The service answers with an empty response element, neither Success nor Error, and
            // counts each call of either kind.
            Func<string, string> dienst = aktion =>
            {
                if (aktion.EndsWith("redeem_voucher")) { Interlocked.Increment(ref einloesen); return "<RedeemVoucherResponse" + ns + " />"; }
                Interlocked.Increment(ref aufladen);
                return "<ChargeGiftcardResponse" + ns + " />";
            };
            // Serves until listener.Stop makes GetContext throw, which ends the loop. The thread
            // runs in the background, so it cannot keep the process alive.
            Thread t = new Thread(() => { try { while (true) Gutscheindienst(listener, "geheim", dienst); } catch (Exception) { } }) { IsBackground = true };
            t.Start();

            // An empty answer gives -1, and the counter value 1 shows the redemption was sent once
            // and not repeated; the same holds for the charge below.
            Assert.Equal(-1, server.IncertVoucher(2, "1", url, "T1", "geheim", "GS42", "EUR", 2000, "B2", ""));
            Assert.Equal(1, einloesen);
            Assert.Equal(-1, server.IncertVoucherVerkauf("1", url, "T1", "geheim", "K7", "EUR", 2000, "20", "Anna|Berg|a@b.de|Weg 1|Linz|4020|AT|0732", ""));
            Assert.Equal(1, aufladen);
            // Stop must come before Join, because the serving thread only ends when GetContext
            // throws.
            listener.Stop();
            t.Join();
        }
    }
}
