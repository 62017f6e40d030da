/*
 * Holds reservation data for tables and rooms and turns tables into display items for tree, list
 * and list-view controls. ResTables keeps a table's number, room, person count, smoker flag and
 * two alternative table numbers, and builds captions from the number and person count. ResRooms is
 * a plain room record with a number, label and smoker flag. ReservationEventArgs carries either a
 * single ReservationData or a whole DataTable to event handlers.
 */
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Infragistics.Win;

namespace Reservierung
{
    public class ResTables
    {
        private long _tablenr;
        private long _roomnr;
        private long _personen;
        private bool _raucher;
        private long _alternTableNr;
        private long _alternTableNr2;
        private UltraTreeNode _ultraNodeItem;
        private string _winListItem;
        private ListViewItem _listViewItem;
        public long Tablenr
        {
            get { return _tablenr; }
            set { _tablenr = value; }
        }
        public long Roomnr
        {
            get { return _roomnr; }
            set { _roomnr = value; }
        }
        public long Personen
        {
            get { return _personen; }
            set { _personen = value; }
        }
        public bool Raucher
        {
            get { return _raucher; }
            set { _raucher = value; }
        }
        public long AlternativeTischnummer
        {
            get { return _alternTableNr; }
            set { _alternTableNr = value; }
        }
        public long AlternativeTischnummer2
        {
            get { return _alternTableNr2; }
            set { _alternTableNr2 = value; }
        }
        /// <summary>
        /// Builds a new node on every call, keyed "T" plus the table number; table 12 with 4
        /// persons gives key "T12" and text "Ti: 12-&gt; P: 4". Tag points back to this object so a
        /// selected node yields its table.
        /// </summary>
        public UltraTreeNode GetUltraTeeNode(bool isEnabled)
        {
            _ultraNodeItem = new UltraTreeNode
            ("T" + _tablenr.ToString(), "Ti: " + _tablenr.ToString() + "-> P: " + _personen.ToString());
            _ultraNodeItem.Tag = this;
            _ultraNodeItem.Enabled = isEnabled;
            return _ultraNodeItem;
        }
        /// <summary>
        /// Same caption as the node and list-view item, but as a bare string with no link back to
        /// the table.
        /// </summary>
        public string WinListItem
        {
            get
            {
                return "Ti: " + _tablenr.ToString() + "-> P: " + _personen.ToString();
            }
        }
        /// <summary>
        /// Each get creates a new item and replaces the one held in _listViewItem; Tag carries this
        /// table object.
        /// </summary>
        public ListViewItem ListViewItem
        {
            get
            {
                _listViewItem = new ListViewItem("Ti: " + _tablenr.ToString() + "-> P: " + _personen.ToString());
                _listViewItem.Tag = this;
                return _listViewItem;
            }
        }
    }
    public class ResRooms
    {
        private long _roomNumber;
        private string _roomBez;
        private bool _raucher;
        public long RoomNumber
        {
            get { return _roomNumber; }
            set { _roomNumber = value; }
        }
        public string RoomBez
        {
            get { return _roomBez; }
            set { _roomBez = value; }
        }
        public bool Raucher
        {
            get { return _raucher; }
            set { _raucher = value; }
        }
    }

    public class ReservationEventArgs
    {
        private ReservationData _rData;
        private System.Data.DataTable _dtRes;
        public System.Data.DataTable DtRes
        {
            get { return _dtRes; }
            set { _dtRes = value; }
        }
        internal ReservationData RData
        {
            get { return _rData; }
            set { _rData = value; }
        }
        /// <summary>
        /// Sets only the reservation and leaves DtRes null, so handlers tell the two payloads apart
        /// by which one is non-null.
        /// </summary>
        public ReservationEventArgs(ReservationData rd)
        {
            _rData = rd;
            _dtRes = null;
        }
        /// <summary>
        /// Sets only the table and leaves RData null.
        /// </summary>
        public ReservationEventArgs(System.Data.DataTable dt)
        {
            _dtRes = dt;
            _rData = null;
        }
    }
}
