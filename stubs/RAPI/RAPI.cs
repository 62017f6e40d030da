// Stand-in für OpenNETCF.Desktop.Communication.RAPI (Dateizugriff auf ein Windows-Mobile-Gerät
// über ActiveSync / Windows Mobile-Gerätecenter). Nicht der Code des Herstellers.
// Das Gerät ist ein Ordner auf diesem Rechner: die Umgebungsvariable RAPI_DEVICE, sonst der
// Ordner "device" im Arbeitsverzeichnis. Fehlt der Ordner, ist kein Gerät angeschlossen.
// Gerätepfade wie \Application\MobileInventur\x.txt liegen darunter als Application/MobileInventur/x.txt.
using System;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
    public class RAPI
    {
        private bool bVerbunden;

        private static string Geraeteordner
        {
            get
            {
                string s = Environment.GetEnvironmentVariable("RAPI_DEVICE");
                return string.IsNullOrEmpty(s) ? Path.Combine(Environment.CurrentDirectory, "device") : s;
            }
        }

        private static string Geraetepfad(string sGeraetedatei)
        {
            return Path.Combine(Geraeteordner, sGeraetedatei.Replace('\\', '/').TrimStart('/'));
        }

        private static string PCPfad(string sDatei)
        {
            return sDatei.Replace('\\', Path.DirectorySeparatorChar);
        }

        public bool DevicePresent
        {
            get { return Directory.Exists(Geraeteordner); }
        }

        public bool Connected
        {
            get { return bVerbunden && DevicePresent; }
        }

        public void Connect(bool bWarten)
        {
            // bWarten is ignored: the state is taken at once from whether the device folder
            // exists, whereas RAPI's Connect(true) waits until a device has connected.
            bVerbunden = DevicePresent;
        }

        public void Disconnect()
        {
            bVerbunden = false;
        }

        private void VerbindungPruefen()
        {
            if (!Connected) throw new IOException("Keine Verbindung zum mobilen Gerät");
        }

        public bool DeviceFileExists(string sGeraetedatei)
        {
            VerbindungPruefen();
            return File.Exists(Geraetepfad(sGeraetedatei));
        }

        public void CopyFileToDevice(string sPCDatei, string sGeraetedatei, bool bUeberschreiben)
        {
            VerbindungPruefen();
            string sZiel = Geraetepfad(sGeraetedatei);
            Directory.CreateDirectory(Path.GetDirectoryName(sZiel));
            File.Copy(PCPfad(sPCDatei), sZiel, bUeberschreiben);
        }

        public void CopyFileFromDevice(string sPCDatei, string sGeraetedatei)
        {
            VerbindungPruefen();
            File.Copy(Geraetepfad(sGeraetedatei), PCPfad(sPCDatei), true);
        }

        public void DeleteDeviceFile(string sGeraetedatei)
        {
            VerbindungPruefen();
            File.Delete(Geraetepfad(sGeraetedatei));
        }
    }
}
