// Stand-in for the GAT chip-card writer library (KassePelrivexGatWriter); not the maker's code.
// No writer is attached here: the form raises no card events, so no card is ever in the reader.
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
        public event KassePelrivexChipGATAdvancedHandler CardInReader;

        public event KassePelrivexChipGATAdvancedHandler CardNotInReader;

        public void StopReader()
        {
        }
    }
}
