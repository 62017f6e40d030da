// Stand-in for the GAT chip-card writer library (KassePelrivexGatWriter); not the maker's code.
// A writer with no card in it until a test puts one in (KarteEinlegen): that raises CardInReader with
// the card's record. The record has the layout of the mask's other
// readers (status|card|000|000|000|card 18 digits|value 9 digits|max 9 digits||0; inferred).
using System;
using System.Windows.Forms;

namespace KassePelrivexGatWriter
{
    public delegate void KassePelrivexChipGATAdvancedHandler(object o, KassePelrivexChipGATAdvancedArgs e);

    public class KassePelrivexChipGATAdvancedArgs : EventArgs
    {
        public readonly int _status;

        public readonly string _uebergabe;

        public KassePelrivexChipGATAdvancedArgs(int status, string uebergabe)
        {
            _status = status;
            _uebergabe = uebergabe;
        }
    }

    public class frmGatWriterAdvanced : Form
    {
        private bool gestoppt;

        public event KassePelrivexChipGATAdvancedHandler CardInReader;

        public event KassePelrivexChipGATAdvancedHandler CardNotInReader;

        /// <summary>Steckt eine Karte in den Schreiber (nur Tests).</summary>
        public void KarteEinlegen(long karte, int wert)
        {
            if (gestoppt || CardInReader == null) return;
            CardInReader(this, new KassePelrivexChipGATAdvancedArgs(1, "1|" + karte + "|000|000|000|" + karte.ToString("D18") + "|" + wert.ToString("D9") + "|000000000||0"));
        }

        public void StopReader()
        {
            gestoppt = true;
        }
    }
}
