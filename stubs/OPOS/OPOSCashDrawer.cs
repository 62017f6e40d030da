// Stand-in für OposCashDrawer_1_7_Lib (OPOS-Steuerobjekt einer Kassenlade, COM). Nicht der Code
// des Herstellers. Jeder Gerätename ist eine angeschlossene, ruhende Lade: OpenDrawer öffnet sie,
// DrawerOpened meldet ihren Zustand, bis Close gerufen wird; zu schließen ist sie nur von Hand.
using System.Collections.Generic;

namespace OposCashDrawer_1_7_Lib
{
    public interface IOPOSCashDrawer
    {
        int Open(string DeviceName);
        int OpenDrawer();
        bool DrawerOpened { get; }
        int Close();
    }

    public class OPOSCashDrawer : IOPOSCashDrawer
    {
        private const int OPOS_SUCCESS = 0;
        private const int OPOS_E_CLOSED = 101;

        // Zustand der Laden je Gerätename, über die Objekte hinweg
        private static readonly Dictionary<string, bool> offen = new Dictionary<string, bool>();
        private string sGeraet;

        public int Open(string DeviceName)
        {
            sGeraet = DeviceName ?? string.Empty;
            lock (offen) if (!offen.ContainsKey(sGeraet)) offen[sGeraet] = false;
            return OPOS_SUCCESS;
        }

        public int OpenDrawer()
        {
            if (sGeraet == null) return OPOS_E_CLOSED;
            lock (offen) offen[sGeraet] = true;
            return OPOS_SUCCESS;
        }

        public bool DrawerOpened
        {
            get { lock (offen) return sGeraet != null && offen[sGeraet]; }
        }

        public int Close()
        {
            if (sGeraet == null) return OPOS_E_CLOSED;
            sGeraet = null;
            return OPOS_SUCCESS;
        }
    }
}
