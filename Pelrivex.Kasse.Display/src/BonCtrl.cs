/*
 * Shows one Bon as a user control: a header panel with time, Bon number, waiter or guest and
 * table, above a list view with one coloured row per item. The data constructors fill the header
 * and store the display settings and data services. SetItemToList then adds each item, choosing
 * row colours from status, side-dish flag, cancellation and waiting time, and doubles the
 * control's height the first time the list needs to scroll. The ready and delete buttons gather
 * the BonDisplayData held in every row's Tag and raise KasseDisplayBonsReady or
 * KasseDispDeleteGesBon with it, and a row click recolours that row and raises
 * KasseDispDoubleClick. The message, number and reservation buttons open modal dialogs fed from
 * the stored services, bonList and reservation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Pelrivex.Kasse.Display.Forms;
using Pelrivex.Kasse.Display.ControlsBon;

namespace Pelrivex.Kasse.Display
{
    public partial class BonCtrl : UserControl
    {
        /// <summary>
        /// Holds the colours, the wait limit and the font. Only the data constructors set it, and
        /// SetItemToList and lstVBon_MouseClick read it, so both need a control built with one of
        /// those constructors.
        /// </summary>
        private BonDisplayEinst _einstDisp = null;
        /// <summary>
        /// Shown by btnResData_Click; it is null unless the reservation constructor received a
        /// reservation.
        /// </summary>
        private ReservationData _rData = null;
        /// <summary>
        /// Passed to frmSendMessage, which gets its waiter list from GetKellner, and to
        /// frmBonnummer; it is null on a control made with the parameterless constructor.
        /// </summary>
        private GetDisplayBonsPvsw _getbons = null;
        private InsertUpdateDisplayBonsPvsw _insertBons = null;
        /// <summary>
        /// Set the first time the list shows a vertical scrollbar, so the height is doubled at most
        /// once until a caller resets IsHeightChanged.
        /// </summary>
        private bool isHeightChanged = false;
        private int panelHeigt = 0;
        private int _tischnummer = 0;
        private decimal _bonnummer = 0;

        #region FormControl parameters

        /// <summary>
        /// Setting this back to false lets the next SetItemToList call that finds a vertical
        /// scrollbar double the height again.
        /// </summary>
        public bool IsHeightChanged
        {
            get { return isHeightChanged; }
            set { isHeightChanged = value; }
        }
        public int Tischnummer
        {
            get { return _tischnummer; }
            set { _tischnummer = value; }
        }

        /// <summary>
        /// Read-only; the ticket constructor fills it from data.BonNr, and the reservation
        /// constructor chains to that constructor.
        /// </summary>
        public decimal Bonnummer
        {
            get { return _bonnummer; }
        }

        #endregion

        #region Events

        internal event KasseDisplayEventHandler KasseDisplayBonEvent;
        /// <summary>
        /// Raised by a single mouse click on a selected row, passing both the row's data and the
        /// ListViewItem itself.
        /// </summary>
        internal event KasseDisplayEventHandler KasseDispDoubleClick;
        internal event KasseDisplayEventHandler KasseDispDeleteGesBon;
        internal event KasseDisplayEventHandler KasseDisplayBonsReady;

        #endregion

        #region BonCtrlInit

        /// <summary>
        /// Builds only the designer controls; the other constructors chain here first and then set
        /// the settings, services and header.
        /// </summary>
        internal BonCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds every BonDisplayData passed to the constructors or to SetItemToList, in order.
        /// frmSendMessage receives this list, while the ready and delete buttons read the row Tags
        /// instead.
        /// </summary>
        private List<BonDisplayData> bonList;

        internal List<BonDisplayData> BonList
        {
            get { return bonList; }
            set { bonList = value; }
        }

        /// <summary>
        /// Appends a space and the text on each call: starting from the label's empty designer
        /// text, "a" then "b" gives " a b".
        /// </summary>
        internal void SetNewText(string text)
        {
            this.lblArbez.Text = lblArbez.Text + " " + text;
        }

        protected static ScrollBars GetVisibleScrollbars(Control ctl)
        {
            // GWL_STYLE (-16) gives the window style bits; WS_VSCROLL is 0x200000 and WS_HSCROLL
            // is 0x100000.
            int wndStyle = Win32.GetWindowLong(ctl.Handle, -16);
            // For example, a style of 0x300000 has both bits set and gives ScrollBars.Both.
            // Reading Handle creates the window first if it does not exist yet.
            bool boolVScroll = (wndStyle & 0x200000) != 0;
            bool boolHScroll = (wndStyle & 0x100000) != 0;
            if (boolVScroll)
                return boolHScroll ? ScrollBars.Both : ScrollBars.Vertical;
            else
                return boolHScroll ? ScrollBars.Horizontal : ScrollBars.None;
        }

        internal void SetItemToList(BonDisplayData data)
        {
            ListViewItem itemListView;
            try
            {
                // Every added item goes into bonList before its row is built; an item whose row
                // failed gets the error row of the catch below.
                if (bonList == null)
                    bonList = new List<BonDisplayData>();

                bonList.Add(data);

                // Gray on black remains only for a status other than O, F or S with no side-dish,
                // cancellation or wait match. Each later check overwrites the earlier ones, so
                // priority runs status, side-dish flag, cancellation, then waiting time.
                Color c1 = Color.Gray;
                Color c2 = Color.Black;

                if (data.Status == "O")
                {
                    c2 = _einstDisp.COffenV;
                    c1 = _einstDisp.COffenH;
                }

                if (data.Status == "F")
                {
                    c2 = _einstDisp.CFertigV;
                    c1 = _einstDisp.CFertigH;
                }

                // A side-dish row with any status other than F takes the open colours; for
                // example, status S with Beilage J stays open until the cancellation check below.
                if (data.Beilage == "J")
                {
                    if (data.Status == "F")
                    {
                        c2 = _einstDisp.CFertigV;
                        c1 = _einstDisp.CFertigH;
                    }
                    else
                    {
                        c2 = _einstDisp.COffenV;
                        c1 = _einstDisp.COffenH;
                    }
                }

                // Storno?
                if (data.Status == "S" || data.Storno)
                {
                    // Cancellation applies either through status S or through the Storno flag.
                    c1 = _einstDisp.CStornoH;
                    c2 = _einstDisp.CStornoV;
                }

                // Convert.ToInt32 rounds the elapsed minutes to the nearest integer, with ties
                // going to even, so 20.5 gives 20. A DatumVon in the future gives a negative
                // count, which never counts as waiting.
                TimeSpan t1 = DateTime.Now - data.DatumVon;
                int minuten = Convert.ToInt32(t1.TotalMinutes);
                // Wartezeit kein Storno
                if (minuten > _einstDisp.TTimeWait)
                {
                    // Only the Storno flag shields a row here. With TTimeWait 20 and 25 minutes
                    // elapsed, status O gets the wait colours, status F keeps the finished
                    // colours, and status S with Storno false also turns to the wait colours.
                    if (!data.Storno)
                    {
                        if (data.Status == "F")
                        {
                            c2 = _einstDisp.CFertigV;
                            c1 = _einstDisp.CFertigH;
                        }
                        else
                        {
                            c1 = _einstDisp.CWaitH;
                            c2 = _einstDisp.CWaitV;
                        }
                    }
                }

                // Ist es ein Tischtitel

                if (data.Menge == 0)
                {

                    // A quantity of 0 marks a title row: a blank quantity cell, the name, and no
                    // time column.
                    itemListView = new ListViewItem(String.Empty);
                    itemListView.SubItems.Add(data.ArBez.PadRight(20));
                }
                else
                {
                    // Ist es ein Storno
                    if (data.Menge < 0)
                    {
                        // A negative quantity such as -2 is shown right-aligned in three
                        // characters as " -2", followed by the name.
                        itemListView = new ListViewItem(data.Menge.ToString().PadLeft(3, ' '));
                        itemListView.SubItems.Add(data.ArBez.PadRight(20));
                    }
                    else
                    {
                        // Ist es eine Beilage alte Version
                        if (data.Beilage == "J" && data.Menge == 1)
                        {
                            // A side-dish with quantity 1 is shown like a title row, with a blank
                            // quantity cell and no time.
                            itemListView = new ListViewItem(String.Empty);
                            itemListView.SubItems.Add(data.ArBez.PadRight(20));
                        }
                        else
                        {
                            if (data.Menge2 != 0)
                            {
                                // When Menge2 is set, the cell shows GetRestMenge first and the
                                // full quantity in brackets; otherwise Menge 3, for example, shows
                                // "3x".
                                itemListView = new ListViewItem(data.GetRestMenge().ToString() + " (" + data.Menge.ToString() + ")");
                            }
                            else
                                itemListView = new ListViewItem(data.Menge.ToString() + "x");
                            // PadRight(20) fills names shorter than 20 characters with spaces and
                            // leaves longer names unchanged.
                            itemListView.SubItems.Add(data.ArBez.PadRight(20));
                            // Only normal item rows get the time sub-item, whose column the
                            // designer makes 1 pixel wide.
                            itemListView.SubItems.Add(data.DatumVon.ToShortTimeString());
                        }
                    }
                }
                itemListView.BackColor = c1;
                itemListView.ForeColor = c2;
                // The button and click handlers read the row's data back from this Tag by casting
                // it to BonDisplayData.
                itemListView.Tag = data;
                this.lstVBon.Items.Add(itemListView);

                // The check runs after each row is added, so the row that first makes the list
                // overflow vertically is the one that doubles the whole control.
                if (!isHeightChanged)
                {
                    if (GetVisibleScrollbars(this.lstVBon) == ScrollBars.Vertical || GetVisibleScrollbars(this.lstVBon) == ScrollBars.Both)
                    {
                        panelHeigt = this.panel1.Height;
                        isHeightChanged = true;
                        this.Height = this.Height * 2;
                    }
                }

            }
            catch (Exception ex)
            {
                String test = ex.Message;

                // The error row is a single cell naming Arnr and BonNr in default colours. It is
                // still tagged, so the buttons pass its data on.
                itemListView = new ListViewItem("Ein fehler ist aufgetreten bei " + data.Arnr + " " + data.BonNr);
                itemListView.Tag = data;
                this.lstVBon.Items.Add(itemListView);
            }


        }

        /// <summary>
        /// Ticket constructor: it records the first item in bonList, fills the header labels and
        /// fonts from the data and settings, colours the whole control and hides the reservation
        /// button.
        /// </summary>
        internal BonCtrl(BonDisplayData data, BonDisplayEinst einstDisp, GetDisplayBonsPvsw getbons, InsertUpdateDisplayBonsPvsw insertBon)
            : this()
        {
            _getbons = getbons;
            _insertBons = insertBon;
            if (bonList == null)
                bonList = new List<BonDisplayData>();

            // This item only goes into bonList; list rows are created solely by SetItemToList.
            bonList.Add(data);

            _einstDisp = einstDisp;
            Color c1 = Color.Gray;
            Color c2 = Color.Black;

            if (data.Status == "O")
            {
                c2 = einstDisp.COffenV;
                c1 = einstDisp.COffenH;
            }

            if (data.Status == "F")
            {
                c2 = einstDisp.CFertigV;
                c1 = einstDisp.CFertigH;
            }

            if (data.Beilage == "J")
            {
                if (data.Status == "F")
                {
                    c2 = einstDisp.CFertigV;
                    c1 = einstDisp.CFertigH;
                }
                else
                {
                    c2 = einstDisp.COffenV;
                    c1 = einstDisp.COffenH;
                }
            }

            // Storno?
            if (data.Status == "S")
            {
                // In the constructors only status S gives the cancellation colours; the Storno
                // flag is checked only in SetItemToList.
                c1 = einstDisp.CStornoH;
                c2 = einstDisp.CStornoV;
            }

            TimeSpan t1 = DateTime.Now - data.DatumVon;
            int minuten = Convert.ToInt32(t1.TotalMinutes);
            // Wartezeit
            if (minuten > einstDisp.TTimeWait)
            {
                // The control background has no Storno check: once the limit is passed, any status
                // other than F, including S, takes the wait colours.
                if (data.Status == "F")
                {
                    c2 = einstDisp.CFertigV;
                    c1 = einstDisp.CFertigH;
                }
                else
                {
                    c1 = einstDisp.CWaitH;
                    c2 = einstDisp.CWaitV;
                }
            }

            lblZeit.Text = "Zeit: " + data.DatumVon.ToShortTimeString();
            lblBon.Text = "Bon: " + data.BonNr.ToString();
            lblKellner.Text = "Ke: " + data.KellnerBez;
            btnTischAnz.Text = "Tisch: " + data.sTisch;

            _tischnummer = data.Tisch;
            _bonnummer = data.BonNr;

            lblArbez.Font = einstDisp.DispFont;
            lblZeit.Font = einstDisp.DispFont;
            lblBon.Font = einstDisp.DispFont;
            lblKellner.Font = einstDisp.DispFont;
            lstVBon.Font = einstDisp.DispFont;
            btnTischAnz.Font = einstDisp.DispFont;

            this.BackColor = c1;

            // The reservation constructor is the only place that can make this button visible
            // again.
            this.btnResData.Visible = false;
        }

        /// <summary>
        /// Constructor for a reservation view. It starts as a live ticket with its own data services,
        /// so the message and ticket-number buttons work as on a ticket; the guest shows below the
        /// reservation button.
        /// </summary>
        internal BonCtrl(BonDisplayData data, BonDisplayEinst einstDisp, ReservationData rdata)
            : this(data, einstDisp, new GetDisplayBonsPvsw(), new InsertUpdateDisplayBonsPvsw())
        {
            // The chained constructor has already applied the same colouring, labels and fonts
            // with these arguments. lblKellner keeps the waiter text from there unless the
            // reservation matches.
            _einstDisp = einstDisp;
            _rData = rdata;
            Color c1 = Color.Gray;
            Color c2 = Color.Black;

            if (data.Status == "O")
            {
                c2 = einstDisp.COffenV;
                c1 = einstDisp.COffenH;
            }

            if (data.Status == "F")
            {
                c2 = einstDisp.CFertigV;
                c1 = einstDisp.CFertigH;
            }

            if (data.Beilage == "J")
            {
                if (data.Status == "F")
                {
                    c2 = einstDisp.CFertigV;
                    c1 = einstDisp.CFertigH;
                }
                else
                {
                    c2 = einstDisp.COffenV;
                    c1 = einstDisp.COffenH;
                }
            }

            // Storno?
            if (data.Status == "S")
            {
                c1 = einstDisp.CStornoH;
                c2 = einstDisp.CStornoV;
            }

            TimeSpan t1 = DateTime.Now - data.DatumVon;
            int minuten = Convert.ToInt32(t1.TotalMinutes);
            // Wartezeit
            if (minuten > einstDisp.TTimeWait)
            {
                if (data.Status == "F")
                {
                    c2 = einstDisp.CFertigV;
                    c1 = einstDisp.CFertigH;
                }
                else
                {
                    c1 = einstDisp.CWaitH;
                    c2 = einstDisp.CWaitV;
                }
            }

            lblZeit.Text = "Zeit: " + data.DatumVon.ToShortTimeString();
            lblBon.Text = "Bon: " + data.BonNr.ToString();
            btnTischAnz.Text = "Tisch: " + data.sTisch;

            _tischnummer = data.Tisch;

            lblArbez.Font = einstDisp.DispFont;
            lblZeit.Font = einstDisp.DispFont;
            lblBon.Font = einstDisp.DispFont;
            lstVBon.Font = einstDisp.DispFont;
            btnTischAnz.Font = einstDisp.DispFont;

            this.BackColor = c1;
            try
            {
                // A null reservation or a table mismatch leaves the button hidden and keeps the
                // waiter text from the chained constructor.
                if (_rData != null)
                {
                    if (_rData.Table == data.lngTisch)
                    {
                        this.btnResData.Visible = true;
                        lblKellner.Text = "Gast: " + _rData.Vorname + " " + _rData.Name;
                        // Moves the guest line below the reservation button, then makes the header
                        // panel end at the label's bottom edge so the taller header fits.
                        lblKellner.Top = btnResData.Bottom;
                        panel1.Height = lblKellner.Bottom;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading the reservation is shown in a message box and leaves
                // the button hidden, so construction still completes.
                MessageBox.Show("Fehler: " + ex.Message);
                this.btnResData.Visible = false;
            }
        }

        #endregion

        private void BonCtrl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each raise helper checks for subscribers first, because invoking an event that has none
        /// throws.
        /// </summary>
        internal void OnKasseDispDeleteGesBon(object o, KasseDisplayEvents e)
        {
            if (KasseDispDeleteGesBon != null)
            {
                KasseDispDeleteGesBon(o, e);
            }
        }

        internal void OnKasseDispBonsReady(object o, KasseDisplayEvents e)
        {
            if (KasseDisplayBonsReady != null)
            {
                KasseDisplayBonsReady(o, e);
            }
        }

        internal void OnKasseDisplayBonEvent(object o, KasseDisplayEvents e)
        {
            if (KasseDisplayBonEvent != null)
            {
                KasseDisplayBonEvent(o, e);
            }
        }

        internal void OnKasseDisplayDoubleClick(object o, KasseDisplayEvents e)
        {
            if (KasseDispDoubleClick != null)
            {
                KasseDispDoubleClick(o, e);
            }
        }

        /// <summary>
        /// Ready button: collects the Tag of every row in list order, error rows included, and
        /// raises KasseDisplayBonsReady; an empty list raises nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (lstVBon.Items.Count > 0)
            {
                List<BonDisplayData> list = new List<BonDisplayData>();
                foreach (ListViewItem item in lstVBon.Items)
                    list.Add((BonDisplayData)item.Tag);
                OnKasseDispBonsReady(sender, new KasseDisplayEvents(list));
            }
        }

        /// <summary>
        /// Delete button: collects the row Tags the same way and raises KasseDispDeleteGesBon
        /// instead.
        /// </summary>
        private void btnDeletebon_Click(object sender, EventArgs e)
        {
            if (lstVBon.Items.Count > 0)
            {
                List<BonDisplayData> list = new List<BonDisplayData>();
                foreach (ListViewItem item in lstVBon.Items)
                    list.Add((BonDisplayData)item.Tag);
                OnKasseDispDeleteGesBon(sender, new KasseDisplayEvents(list));
            }
        }

        private void lstVBon_MouseClick(object sender, MouseEventArgs e)
        {
            if (lstVBon.SelectedItems.Count > 0)
            {
                // Recolours the first selected row with the open colours before raising the event,
                // so a handler can recolour it again through the ListViewItem it receives.
                lstVBon.SelectedItems[0].BackColor = _einstDisp.COffenH;
                lstVBon.SelectedItems[0].ForeColor = _einstDisp.COffenV;
                BonDisplayData data = (BonDisplayData)lstVBon.SelectedItems[0].Tag;
                OnKasseDisplayDoubleClick(sender, new KasseDisplayEvents((BonDisplayData)lstVBon.SelectedItems[0].Tag, lstVBon.SelectedItems[0]));
            }
        }

        private void btnResData_Click(object sender, EventArgs e)
        {
            // Shown modally; the using block disposes the dialog once it closes.
            using (frmResInfo box = new frmResInfo(_rData))
                box.ShowDialog(this);
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Passes bonList rather than the row Tags, together with the waiters from _getbons and
            // the display settings.
            using (frmSendMessage box = new frmSendMessage(bonList, _getbons.GetKellner(),_einstDisp))
                box.ShowDialog(this);
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            // Opens the number dialog for this table and Bon number; the new number is read from
            // its BonData only on an OK result.
            using (frmBonnummer box = new frmBonnummer(_getbons, _tischnummer, _bonnummer))
            if (box.ShowDialog(this) == DialogResult.OK)
            {
                decimal oldBonnr = _bonnummer;
                decimal newBonnr = box.BonData.BonNr;
            }
        }

    }
}
