// Stand-in für OposCashDrawer_1_7_Lib (OPOS-Steuerobjekt einer Kassenlade, COM). Nicht der Code
// des Herstellers. Jeder Gerätename ist eine angeschlossene, ruhende Lade, die ein Objekt zur Zeit
// beansprucht (ClaimDevice, frei mit Close): ist es aktiv (DeviceEnabled), öffnet OpenDrawer sie und
// DrawerOpened meldet ihren Zustand; zu schließen ist sie nur von Hand.
using System.Collections.Generic;

namespace OposCashDrawer_1_7_Lib
{
    public interface IOPOSCashDrawer
    {
        int Open(string DeviceName);
        int ClaimDevice(int Timeout);
        bool DeviceEnabled { get; set; }
        int OpenDrawer();
        bool DrawerOpened { get; }
        int Close();
    }

    public class OPOSCashDrawer : IOPOSCashDrawer
    {
        private const int OPOS_SUCCESS = 0;
        private const int OPOS_E_CLOSED = 101;
        private const int OPOS_E_CLAIMED = 102;
        private const int OPOS_E_DISABLED = 105;

        // Zustand der Laden je Gerätename, über die Objekte hinweg
        private static readonly Dictionary<string, bool> offen = new Dictionary<string, bool>();
        // Gerätename und das Objekt, das die Lade beansprucht
        private static readonly Dictionary<string, OPOSCashDrawer> belegt = new Dictionary<string, OPOSCashDrawer>();
        private string sGeraet;
        private bool bAktiv;

        public int Open(string DeviceName)
        {
            sGeraet = DeviceName ?? string.Empty;
            lock (offen) if (!offen.ContainsKey(sGeraet)) offen[sGeraet] = false;
            return OPOS_SUCCESS;
        }

        public int ClaimDevice(int Timeout)
        {
            if (sGeraet == null) return OPOS_E_CLOSED;
            lock (offen)
            {
                if (belegt.TryGetValue(sGeraet, out OPOSCashDrawer besitzer) && besitzer != this) return OPOS_E_CLAIMED;
                belegt[sGeraet] = this;
            }
            return OPOS_SUCCESS;
        }

        public bool DeviceEnabled
        {
            get { return bAktiv; }
            set { lock (offen) bAktiv = value && sGeraet != null && belegt.TryGetValue(sGeraet, out OPOSCashDrawer besitzer) && besitzer == this; }
        }

        public int OpenDrawer()
        {
            if (sGeraet == null) return OPOS_E_CLOSED;
            if (!bAktiv) return OPOS_E_DISABLED;
            lock (offen) offen[sGeraet] = true;
            return OPOS_SUCCESS;
        }

        public bool DrawerOpened
        {
            get { lock (offen) return sGeraet != null && bAktiv && offen[sGeraet]; }
        }

        public int Close()
        {
            if (sGeraet == null) return OPOS_E_CLOSED;
            lock (offen) if (belegt.TryGetValue(sGeraet, out OPOSCashDrawer besitzer) && besitzer == this) belegt.Remove(sGeraet);
            bAktiv = false;
            sGeraet = null;
            return OPOS_SUCCESS;
        }
    }
}
