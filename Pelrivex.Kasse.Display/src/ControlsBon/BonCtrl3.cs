/*
 * Displays one bon as a user control: a header with table, time, waiter and bon number, and below
 * it one row per item whose colors follow status, side-dish flag, cancellation, transfer and
 * waiting time. The internal constructor must run first, because it sets the display settings, the
 * data services and the lists. AddControl is then called once per item, and CheckBonsControls
 * later rewrites rows that already exist. Clicking a row marks quantities in the shared
 * Variablen.dicPrintMenge, which lets the marks survive a rebuild. Header buttons open dialogs or
 * raise events to the host, and a one-second timer makes the header blink while the bon counts as
 * new.
 */
using System;
using Pelrivex.Kasse.Display.Utils;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pelrivex.Kasse.Display.Classes;
using Pelrivex.Kasse.Display.Forms;

namespace Pelrivex.Kasse.Display.ControlsBon
{
    #region Delegate und Events
    /// <summary>
    /// Signature shared by all five events of BonCtrl3; the KasseDisplayEvents argument carries the
    /// bon's item list and, for row clicks, the clicked item and its quantity.
    /// </summary>
    internal delegate void KasseDisplayEventHandler(object sender, KasseDisplayEvents e);
    #endregion

    public partial class BonCtrl3 : UserControl
    {
        #region Events
         /// <summary>
         /// Declared here but not raised by any method in this class; OnKasseDisplayBonEvent is its
         /// only raiser.
         /// </summary>
         internal event KasseDisplayEventHandler KasseDisplayBonEvent;
         /// <summary>
         /// Raised by pic_Click when a side-dish picture is clicked, with the whole bonList, the
         /// picture's item and that item's Menge.
         /// </summary>
         internal event KasseDisplayEventHandler KasseDispDoubleClick;
         /// <summary>
         /// Raised by the delete button with this control as sender and bonList as payload;
         /// removing the bon is left to the subscriber.
         /// </summary>
         internal event KasseDisplayEventHandler KasseDispDeleteGesBon;
         /// <summary>
         /// Raised by the ready button with bonList; marking items finished is left to the
         /// subscriber.
         /// </summary>
         internal event KasseDisplayEventHandler KasseDisplayBonsReady;
         /// <summary>
         /// Raised after a bon number change so the host can reload; this control does not rebuild
         /// itself.
         /// </summary>
         internal event KasseDisplayEventHandler KasseDisplayRefresh;
        #endregion
       #region Eigenschaften
       /// <summary>
       /// Every item added through AddControl or CheckBonsControls, in the order added;
       /// ClearBonList empties it without touching the row controls.
       /// </summary>
       internal List<BonDisplayData> BonList
        {
            set
            {
                this.bonList = value;
            }
            get
            {
                return this.bonList;
            }
        }

       /// <summary>
       /// Holds only items flagged Umbuchung that were added through AddControl; CheckBonsControls
       /// does not add to it.
       /// </summary>
       internal List<BonDisplayData> BonListUmuchungen
       {
           set
           {
               this.bonListUmuchungen = value;
           }
           get
           {
               return this.bonListUmuchungen;
           }
       }
       /// <summary>
       /// Becomes true only in CheckIfAllReady, when every non-comment item is finished and
       /// Variablen.bBonsSofortLoeschen is set; the host reads it to remove the bon without the
       /// delete button.
       /// </summary>
       public bool DeleteThisBon
       {
           set
           {
               this.deleteThisBon = value;
           }
           get
           {
               return this.deleteThisBon;
           }
       }
        #endregion
       #region Membervariable
       /// <summary>
       /// Collects every Bon2 value greater than zero that AddControl receives, duplicates
       /// included.
       /// </summary>
       List<decimal> _lstBon2 = null;
        private BonDisplayEinst _einstDisp = null;
        /// <summary>
        /// The item passed to the constructor; its NewBon flag and DatumVon time drive the header
        /// blinking and the new-bon acknowledgement.
        /// </summary>
        private BonDisplayData _firstBon = null;
        private ReservationData _rData = null;
        /// <summary>
        /// Query service used for the bon number dialog, the comment article check and the waiter
        /// list of the message dialog.
        /// </summary>
        private GetDisplayBonsPvsw _getbons = null;
        /// <summary>
        /// Write service used to change bon numbers, delete comment articles and store the new-bon
        /// status.
        /// </summary>
        private InsertUpdateDisplayBonsPvsw _insertBons = null;

        List<BonDisplayData> bonList = null;
        List<BonDisplayData> bonListUmuchungen = null;
     
       /// <summary>
       /// Passed unchanged to UpdateBonNewBonStatus each time the new-bon state is acknowledged.
       /// </summary>
       private bool istablesorted = false;
       /// <summary>
       /// Written by CheckIfAllReady and exposed through DeleteThisBon.
       /// </summary>
       private bool deleteThisBon = false;

       /// <summary>
       /// Taken from the first item in the constructor, settable from outside, and handed to the
       /// bon number dialog.
       /// </summary>
       private int _tischnummer = 0;
       private decimal _bonnummer = 0;
        
       /// <summary>
       /// Exposes the Bon2 values gathered by AddControl.
       /// </summary>
       public List<decimal> LstBon2
        {
            set
            {
                this._lstBon2 = value;
            }
            get
            {
                return this._lstBon2;
            }
        }
       public int Tischnummer
        {
            get
            {
                return this._tischnummer;
            }
            set
            {
                this._tischnummer = value;
            }
        }

       /// <summary>
       /// Read-only; set once from the first item's BonNr and used as the old number when the bon
       /// number is changed.
       /// </summary>
       public decimal Bonnummer
       {
           get
           {
               return this._bonnummer;
           }
       }
        #endregion
       #region Konstruktoren
       /// <summary>
       /// Only builds the designer controls; the settings, services and lists stay null, so
       /// AddControl and the click handlers need the internal constructor instead.
       /// </summary>
       public BonCtrl3()
        {
            InitializeComponent();

            
        }
      

       /// <summary>
       /// Builds the header from the first item and prepares the lists; the item rows themselves
       /// come from later AddControl calls.
       /// </summary>
       internal BonCtrl3(BonDisplayData data,BonDisplayEinst einstDisp,
                         GetDisplayBonsPvsw getbons,InsertUpdateDisplayBonsPvsw insertBon,bool tablesorted)
            :this()
        {
            this.istablesorted = tablesorted;
            this._firstBon = data;
            this._getbons = getbons;
            this._insertBons = insertBon;
            // The lists start empty here, which AddControl and CheckIfAllReady rely on;
            // bonListUmuchungen is created only here.
            if (bonList == null)
                bonList = new List<BonDisplayData>();
            if (bonListUmuchungen == null)
                bonListUmuchungen = new List<BonDisplayData>();

            // Must exist before AddControl, which adds Bon2 values without a null check.
            this._lstBon2 = new List<decimal> { };


            _einstDisp = einstDisp;
            Color cl = Color.Gray;
            Color fo = Color.Black;
            if (data.Status == "O")
            {
                fo = einstDisp.COffenV;
                cl = einstDisp.COffenH;
            }
            if (data.Status == "F")
            {
                fo = einstDisp.CFertigV;
                cl = einstDisp.CFertigH;
            }
            if (data.Beilage == "J")
            {
                if (data.Status == "F")
                {
                    fo = einstDisp.CFertigV;
                    cl = einstDisp.CFertigH;
                }
                else
                {
                    fo = einstDisp.COffenV;
                    cl = einstDisp.COffenH;
                }
            }
            if (data.Status == "S")
            {
                cl = einstDisp.CStornoH;
                fo = einstDisp.CStornoV;
            }


            TimeSpan diff =  DateTime.Now - data.DatumVon;
            int min = Convert.ToInt32(diff.TotalMinutes);

            // Blinking starts only when the settings enable new-bon graphics and this item is new;
            // otherwise the timer is stopped and the NEU button stays hidden.
            if (einstDisp.NeueBonsgraf && data.NewBon)
            {
                this.btnNewBon.Visible = true;
                tmBon.Start();
                tmBon.Enabled = true;
                
            }
            else
            {
                tmBon.Stop();
                tmBon.Enabled = false;
                this.btnNewBon.Visible = false;
            }
            if (min > einstDisp.TTimeWait)
            {
                if (data.Status == "F")
                {
                    fo = einstDisp.CFertigV;
                    cl = einstDisp.CFertigH;
                }
                else
                {
                    cl = einstDisp.CWaitH;
                    fo = einstDisp.CWaitV;
                }
            }

            if (data.Umbuchung)
            {
                cl = Color.White;
                fo = Color.Black;
            }


            // ToShortTimeString follows the current culture, so the label shows hours and minutes
            // in the local format.
            this.lblZeit.Text = "Zeit: " + data.DatumVon.ToShortTimeString();

            // A bon number such as 42.00 prints with ",00" or ".00" and is shown as "Bon: 42" in
            // black; a number such as 42.5 keeps its fraction and is shown in red.
            string s = data.BonNr.ToString();
            if (s.Contains(",00") || s.Contains(".00"))
            {
                this.lblBon.Appearance.ForeColor = Color.Black;
                this.lblBon.Text = "Bon: " + Convert.ToInt32(data.BonNr).ToString();
            }
            else
            {
                this.lblBon.Text = "Bon: " + data.BonNr.ToString();
                this.lblBon.Appearance.ForeColor = Color.Red;
            }
               

            this.lblBediener.Text = "Bd: " + data.KellnerBez;
            
            // The table group name is shown in red only when the global switch is on; otherwise
            // the label stays hidden.
            if (Variablen.bTischgruppenBez)
            {
                this.lblTgBez.Appearance.ForeColor = Color.Red;
                this.lblTgBez.Visible = true;
                this.lblTgBez.Text = data.Tischgruppenbez;
            }
            else
                this.lblTgBez.Visible = false;

            // With immediate deletion switched on, the delete button is hidden, because
            // CheckIfAllReady then sets DeleteThisBon instead of showing it.
            if (Variablen.bBonsSofortLoeschen)
                this.btnDelBon.Visible = false;
            else
                this.btnDelBon.Visible = true;

            // For bon number 0 the table label keeps its designer text "Tisch"; otherwise
            // IsKommaTisch picks between sTisch and sTischOhneKomma.
            if (data.BonNr != 0)
            {
                if (data.IsKommaTisch)
                    this.lblTisch.Text = "Tisch: " + data.sTisch;
                else
                    this.lblTisch.Text = "Tisch: " + data.sTischOhneKomma;
            }

            // Table and bon number are taken only from the first item; items added later do not
            // change them.
            this._tischnummer = data.Tisch;
            this._bonnummer = data.BonNr;

        }
        #endregion
        
        #region Methoden
       
        /// <summary>
        /// Works out an item's background and foreground colors from the display settings, with
        /// later rules overriding earlier ones. Status "O" gives the open colors and "F" the
        /// finished colors. Beilage "J" maps to finished or open, cancellation by status "S" or by
        /// the Storno flag gives the cancel colors, and a transfer gives white on black. Overdue
        /// items that are not cancelled take the finished or waiting colors last.
        /// </summary>
        public ControlColor GetColor(BonDisplayData data)
        {
            // Gray on black remains when the status is none of "O", "F" or "S" and no later rule
            // applies.
            Color cl = Color.Gray;
            Color fo = Color.Black;
            try
            {
                if (data.Status == "O")
                {
                    fo = _einstDisp.COffenV;
                    cl = _einstDisp.COffenH;
                }
                if (data.Status == "F")
                {
                    fo = _einstDisp.CFertigV;
                    cl = _einstDisp.CFertigH;
                }
                // A side dish takes the finished colors only when its status is "F", and the open
                // colors for every other status.
                if (data.Beilage == "J")
                {
                    if (data.Status == "F")
                    {
                        fo = _einstDisp.CFertigV;
                        cl = _einstDisp.CFertigH;
                    }
                    else
                    {
                        fo = _einstDisp.COffenV;
                        cl = _einstDisp.COffenH;
                    }
                }
                // A status "S" with Storno false still counts as cancelled here, but the wait rule
                // below can override it, because that rule only checks Storno.
                if ((data.Status == "S") || data.Storno)
                {
                    cl = _einstDisp.CStornoH;
                    fo = _einstDisp.CStornoV;
                }

                // Transfer colors are applied before the wait check, so an overdue transferred
                // item loses its white background.
                if (data.Umbuchung)
                {
                    cl = Color.White;
                    fo = Color.Black;
                }

                // Convert.ToInt32 rounds to the nearest minute: 14.6 minutes becomes 15, which
                // with TTimeWait 15 is not overdue, while 15.6 becomes 16 and is. An item dated in
                // the future gives a negative count and is never overdue.
                TimeSpan diff = DateTime.Now - data.DatumVon;
                int min = Convert.ToInt32(diff.TotalMinutes);
                if (min > _einstDisp.TTimeWait)
                {
                    if (!data.Storno)
                    {
                        if (data.Status == "F")
                        {
                            fo = _einstDisp.CFertigV;
                            cl = _einstDisp.CFertigH;
                        }
                        else
                        {
                            cl = _einstDisp.CWaitH;
                            fo = _einstDisp.CWaitV;
                        }
                    }
                }

                return new ControlColor(cl, fo);
            }
            catch (Exception)
            {

                // On an exception, for example from a null _einstDisp, the colors chosen up to
                // that point are returned, which is gray on black when the very first check fails.
                return new ControlColor(cl, fo);
            }

        }
        /// <summary>
        /// Appends one item to this bon: it records the item in bonList, works out its colors and
        /// adds its visual row. The color rules match GetColor, plus green-yellow for items on the
        /// to-do list and a last transfer override. The new-bon timer and NEU button are set again
        /// on every call, so the last item added decides whether the header blinks.
        /// </summary>
        public void AddControl(EnumControls enumCtrl,BonDisplayData data)
        {
            // Guards only bonList; _lstBon2, bonListUmuchungen and _einstDisp must already be set
            // by the internal constructor.
            if (bonList == null)
                bonList = new List<BonDisplayData>();
            bonList.Add(data);
            if (data.Bon2 > 0)
                this._lstBon2.Add(data.Bon2);

            Color cBack = Color.Gray;
            Color cFore = Color.Black;
            if (data.Status == "O")
            {
                cFore = _einstDisp.COffenV;
                cBack = _einstDisp.COffenH;
            }
            if (data.Status == "F")
            {
                cFore = _einstDisp.CFertigV;
                cBack = _einstDisp.CFertigH;
            }
            if (data.Beilage == "J")
            {
                if (data.Status == "F")
                {
                    cFore = _einstDisp.CFertigV;
                    cBack = _einstDisp.CFertigH;
                }
                else
                {
                    cFore = _einstDisp.COffenV;
                    cBack = _einstDisp.COffenH;
                }
            }

            if ((data.Status == "S") || data.Storno)
            {
                cBack = _einstDisp.CStornoH;
                cFore = _einstDisp.CStornoV;
            }

            if (data.Umbuchung)
            {
                cBack = Color.White;
                cFore = Color.Black;
            }

            TimeSpan diff = DateTime.Now - data.DatumVon;
            int min = Convert.ToInt32(diff.TotalMinutes);
            if (min > _einstDisp.TTimeWait)
            {
                if (!data.Storno)
                {
                    if (data.Status == "F")
                    {
                        cFore = _einstDisp.CFertigV;
                        cBack = _einstDisp.CFertigH;
                    }
                    else
                    {
                        cBack = _einstDisp.CWaitH;
                        cFore = _einstDisp.CWaitV;
                    }
                }
            }

            // Items on the to-do list get the same green-yellow used for clicked rows, so they
            // appear already marked.
            if(data.IsOnToDoListe)
            {
                cBack = Color.GreenYellow;
                cFore = Color.Black;
            }

            // Transfer wins over every earlier rule here, and only this path records the item in
            // bonListUmuchungen.
            if (data.Umbuchung)
            {
                cBack = Color.White;
                cFore = Color.Black;
                this.bonListUmuchungen.Add(data);
            }




            // Only Label and PictureBox produce a row; any other value still leaves the item in
            // bonList and _lstBon2.
            switch (enumCtrl)
            {
                case EnumControls.Label:
                    AddLabel(data, cBack, cFore);
                    break;
                case EnumControls.PictureBox:
                    AddPictureBox(data, cBack, cFore);
                    break;
                default:
                    break;
            }

            // The new-bon check uses this item's NewBon, so adding an item that is not new after
            // one that is stops the blinking again.
            if (_einstDisp.NeueBonsgraf && data.NewBon)
            {
                this.btnNewBon.Visible = true;
                tmBon.Start();
                tmBon.Enabled = true;

            }
            else
            {
                tmBon.Stop();
                tmBon.Enabled = false;
                this.btnNewBon.Visible = false;
            }

        }
        /// <summary>
        /// Builds one item row: a horizontal panel holding a 50-pixel quantity label named "ME"
        /// followed by the article label. Both labels carry the item in Tag, and it keeps
        /// references to them in data.label and data.labelMe. ClickLabel, CheckControlsSetMenge and
        /// CheckBonsControls find rows through these tags, the "ME" name and the order of the two
        /// labels.
        /// </summary>
        private void AddLabel(BonDisplayData data, Color cBack, Color cFore)
        {
            Infragistics.Win.Misc.UltraLabel ul;

            try
            {

                ul = new Infragistics.Win.Misc.UltraLabel();
                ul.Margin = new System.Windows.Forms.Padding(0);

                // The name "ME" is how the click and update methods tell the quantity label from
                // the article label.
                Infragistics.Win.Misc.UltraLabel ulme = new Infragistics.Win.Misc.UltraLabel();
                ulme.Name = "ME";
                ulme.Margin = new System.Windows.Forms.Padding(0);
                // The row panel also carries the item in Tag, but the scans over rows read the Tag
                // of the labels inside it.
                FlowLayoutPanel p = new FlowLayoutPanel();
                p.FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight;
                // With the designer width of 316 the row is 313 pixels wide and the article label
                // gets 313 - 50 = 263.
                p.Size = new Size(this.flowLayoutPanel1.Size.Width - 3, 25);
                p.BorderStyle = System.Windows.Forms.BorderStyle.None;
                p.Margin = new Padding(1);

                p.Tag = data;
                ul.WrapText = true;
                int mWidth = 50;
                ulme.Size = new Size(mWidth, 25);
                ul.Size = new Size(this.flowLayoutPanel1.Size.Width - 3 - mWidth, 25);
                
                string to = string.Empty;
               
                // A marked quantity stored for this item ID in the shared dictionary is restored,
                // so a rebuilt row keeps its marks; without an entry PrintMenge is reset to 0.
                if (Variablen.dicPrintMenge.ContainsKey(data.ID))
                {
                    data.PrintMenge = Variablen.dicPrintMenge[data.ID].Printmenge;
                    ulme.Appearance.BackColor = Variablen.dicPrintMenge[data.ID].BackColor;
                    ulme.Appearance.ForeColor = Variablen.dicPrintMenge[data.ID].ForeColor;
                    ul.Appearance.BackColor = Variablen.dicPrintMenge[data.ID].BackColor;
                    ul.Appearance.ForeColor = Variablen.dicPrintMenge[data.ID].BackColor;
                }
                else
                    data.PrintMenge = 0;

                // A quantity with PrintMenge set shows as "marked/total", for example PrintMenge 2
                // and Menge 5 give "2/5"; padding the article name to 100 characters keeps the
                // label text long when wrapped.
                if (data.Menge2 > 0)
                {
                    ul.Text = data.ArBez.PadRight(100);
                    if (data.PrintMenge > 0)
                    {
                        ulme.Text = data.PrintMenge.ToString() + "/" + data.Menge.ToString();
                    }
                    else
                    {
                        ulme.Text = data.Menge.ToString();
                    }
                }
                else
                {
                    // A zero-quantity line is shown indented by ten spaces and with an empty
                    // quantity field.
                    if (data.Menge == 0)
                    {
                        ul.Text = "          " + to + data.ArBez.PadRight(100);
                        ulme.Text = string.Empty;
                    }
                    else
                    {
                        ul.Text = to + data.ArBez.PadRight(100);
                        if (data.PrintMenge > 0)
                        {
                            ulme.Text = data.PrintMenge.ToString() + "/" + data.Menge.ToString();
                        }
                        else
                        {
                            ulme.Text = data.Menge.ToString();
                        }
                    }

                }


                // The colors from AddControl are applied here and then replaced again by the
                // stored dictionary colors when this item has a marked entry.
                ul.Font = _einstDisp.DispFont;
                ul.Appearance.ForeColor = cFore;
                ul.Appearance.BackColor = cBack;

                ulme.Font = _einstDisp.DispFont;
                ulme.Appearance.ForeColor = cFore;
                ulme.Appearance.BackColor = cBack;
                if (Variablen.dicPrintMenge.ContainsKey(data.ID))
                {
                    ulme.Appearance.BackColor = Variablen.dicPrintMenge[data.ID].BackColor;
                    ulme.Appearance.ForeColor = Variablen.dicPrintMenge[data.ID].ForeColor;
                    ul.Appearance.BackColor = Variablen.dicPrintMenge[data.ID].BackColor;
                    ul.Appearance.ForeColor = Variablen.dicPrintMenge[data.ID].ForeColor;
                }
                ul.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
                ulme.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;

                // Combi-bon items are drawn struck through with an inset border; ClickLabel still
                // toggles their highlight but stops before any quantity change.
                if (data.IsCombiBon)
                {
                    ul.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
                    ulme.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
                    Font font1 = new Font(_einstDisp.DispFont, FontStyle.Strikeout);
                    ulme.Font = font1;
                    ul.Font = font1;

                }
                // Both labels share one handler; ClickLabel uses the sender's name to decide
                // between quantity entry and marking the whole item.
                ul.Click += new EventHandler(label_Click);
                ulme.Click += new EventHandler(label_Click);
                ul.Tag = data;
                ulme.Tag = data;
                p.Controls.Add(ulme);
                p.Controls.Add(ul);
                p.WrapContents = false;

                // These references let later calls recolor the row through the item without
                // searching the panel.
                data.label = ul;
                data.labelMe = ulme;



                // The row is appended to the vertical flow panel under the header, so rows appear
                // in the order AddControl is called.
                this.flowLayoutPanel1.Controls.Add(p);
            }
            catch (Exception exp)
            {
                // On failure an error label is added in place of the row, and the item stays in
                // bonList without row controls.
                ul = new Infragistics.Win.Misc.UltraLabel();
                ul.WrapText = true;
                ul.Text = "Fehler: " + exp.Message;
                ul.Font = _einstDisp.DispFont;
                this.flowLayoutPanel1.Controls.Add(ul);
            }
        }
        /// <summary>
        /// Shows a side-dish image from the file named by the item, centered in a box as wide as
        /// the panel minus 10 pixels and as tall as the image. The box is added straight to the
        /// outer flow panel rather than a row panel, so the row scans in this class never reach it.
        /// </summary>
        private void AddPictureBox(BonDisplayData data, Color cBlack, Color CFore)
        {
            PictureBox pb;
            Image img;

            Infragistics.Win.Misc.UltraLabel ul;
            try
            {
                pb = new PictureBox();
                pb.Tag = data;
                // A missing file produces a text label instead of an image, and that label has no
                // click handler.
                if (System.IO.File.Exists(data.FilenameBeilage))
                {
                    img = Image.FromFile(data.FilenameBeilage);
                    pb.Size = new System.Drawing.Size(this.flowLayoutPanel1.Size.Width - 10, img.Height);
                    pb.BackgroundImageLayout = ImageLayout.Center;
                    pb.BackgroundImage = img;
                    pb.Click += new EventHandler(pic_Click);
                    this.flowLayoutPanel1.Controls.Add(pb);
                }
                else
                {
                    ul = new Infragistics.Win.Misc.UltraLabel();
                    ul.WrapText = true;
                    ul.Text = "Beilage File nicht vorhanden";
                    ul.Font = _einstDisp.DispFont;
                    this.flowLayoutPanel1.Controls.Add(ul);
                }

            }
            catch (Exception exp)
            {
                // An exception is shown as a label and then rethrown to AddControl's caller,
                // unlike AddLabel, which swallows it.
                ul = new Infragistics.Win.Misc.UltraLabel();
                ul.WrapText = true;
                ul.Text = "Fehler PictureBox Beilage " + exp.Message;
                ul.Font = _einstDisp.DispFont;
                this.flowLayoutPanel1.Controls.Add(ul);
                throw;
            }

        }
        /// <summary>
        /// Forwards a picture click to the host as a double-click event carrying the whole item
        /// list, the clicked item and its full quantity.
        /// </summary>
        private void pic_Click(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            BonDisplayData data = pb.Tag as BonDisplayData;
            int menge = data.Menge;
            this.OnKasseDisplayDoubleClick(sender, new KasseDisplayEvents(this.bonList,data,menge));
        }
        /// <summary>
        /// Keeps the shared per-item mark store in step: a quantity of 0 removes the item's entry,
        /// any other quantity adds or overwrites it with the given colors. AddLabel reads this
        /// store back when rows are rebuilt, so it is the lasting record of marked quantities
        /// across controls.
        /// </summary>
        private void UpdatePrintmengeInList(string id, int printmenge, Color cback, Color cfore)
        {
            if (Variablen.dicPrintMenge == null)
                Variablen.dicPrintMenge = new Dictionary<string, cColorAmount>();
            // An existing entry with quantity 0 is removed rather than stored as zero, so no entry
            // ever holds 0.
            if (Variablen.dicPrintMenge.ContainsKey(id))
            {
                if (printmenge == 0)
                {
                    Variablen.dicPrintMenge.Remove(id);
                }
                else
                {
                    Variablen.dicPrintMenge[id].Printmenge = printmenge;
                    Variablen.dicPrintMenge[id].BackColor = cback;
                    Variablen.dicPrintMenge[id].ForeColor = cfore;
                }
            }
            else
            {
                if (printmenge != 0)
                    Variablen.dicPrintMenge.Add(id, new cColorAmount(printmenge, cback, cfore));
            }
        }
        /// <summary>
        /// Handles a click on either label of a row. Finished items are ignored; otherwise the
        /// highlight is toggled between green-yellow and the colors from GetColor. Combi bons stop
        /// after that. A click on the quantity label asks for or sets a partial quantity, and a
        /// click on the article label marks the full quantity or, for comment articles, every item
        /// sharing the comment's Sortkz.
        /// </summary>
        private void ClickLabel(object sender)
        {
            int menge = 0;
            Infragistics.Win.Misc.UltraLabel ul = sender as Infragistics.Win.Misc.UltraLabel;
            BonDisplayData data = ul.Tag as BonDisplayData;
            // Items with status "F" can be neither highlighted nor marked.
            if (data.Status == "F")
            {
                return;
            }

            // The highlight state is read back from the label's current background, so
            // green-yellow means marked and any other color means unmarked.
            if (!data.isKommentarArtikel)
            {
                if (data.label != null)
                {
                    if (data.label.Appearance.BackColor == Color.GreenYellow)
                    {
                        ControlColor cl = GetColor(data);
                        data.label.Appearance.BackColor = cl.BackColor;
                        data.label.Appearance.ForeColor = cl.ForeColor;
                    }
                    else
                    {
                        data.label.Appearance.BackColor = Color.GreenYellow;
                        data.label.Appearance.ForeColor = Color.Black;


                    }

                }
                if (data.labelMe != null)
                {
                    if (data.labelMe.Appearance.BackColor == Color.GreenYellow)
                    {
                        ControlColor cl = GetColor(data);
                        data.labelMe.Appearance.BackColor = cl.BackColor;
                        data.labelMe.Appearance.ForeColor = cl.ForeColor;
                    }
                    else
                    {
                        data.labelMe.Appearance.BackColor = Color.GreenYellow;
                        data.labelMe.Appearance.ForeColor = Color.Black;
                    }
                }
            }
            else
            if (data.isKommentarArtikel)
            {
                // For comment articles the state is read from data.label alone, and both labels
                // are then set to the same result.
                if (data.label.Appearance.BackColor == Color.GreenYellow)
                {
                    ControlColor cl = GetColor(data);
                    if (data.label != null)
                    {
                        data.label.Appearance.BackColor = cl.BackColor;
                        data.label.Appearance.ForeColor = cl.ForeColor;
                    }
                    if (data.labelMe != null)
                    {
                        data.labelMe.Appearance.BackColor = cl.BackColor;
                        data.labelMe.Appearance.ForeColor = cl.ForeColor;
                    }

                }
                else
                {
                    if (data.label != null)
                    {
                        data.label.Appearance.BackColor = Color.GreenYellow;
                        data.label.Appearance.ForeColor = Color.Black;
                    }
                    if (data.labelMe != null)
                    {
                        data.labelMe.Appearance.BackColor = Color.GreenYellow;
                        data.labelMe.Appearance.ForeColor = Color.Black;
                    }

                }
            }

            // Combi-bon items only change color; no quantity is stored for them.
            if (data.IsCombiBon)
                return;

            // A click on the quantity label sets a partial quantity for this single item.
            if (ul.Name == "ME" && data.Status != "F")
            {
                // For more than one piece a number dialog asks for the quantity; entering 0 clears
                // the mark, and for example 2 of 5 shows "2/5" and stores 2 in the shared
                // dictionary.
                if (data.Menge > 1)
                {
                    using (frmZifferneingabe fm = new frmZifferneingabe(data))
                    if (fm.ShowDialog(this) == DialogResult.OK)
                    {
                        menge = fm.Uebergabemenge;
                        if (menge == 0)
                        {
                            data.PrintMenge = 0;
                            this.UpdatePrintmengeInList(data.ID, 0, Color.GreenYellow, Color.Black);
                            this.CheckControlsSetMenge(0, data, true);
                        }
                        else
                        {
                            ul.Text = menge.ToString() + "/" + data.Menge.ToString();
                            data.PrintMenge = menge;
                            this.UpdatePrintmengeInList(data.ID, menge, Color.GreenYellow, Color.Black);
                        }

                    }

                }
                else
                {
                    // A single piece is always marked with quantity 1 and shown as "1/1".
                    menge = 1;
                    if (menge == 0)
                    {
                        data.PrintMenge = 0;
                        this.UpdatePrintmengeInList(data.ID, 0, Color.GreenYellow, Color.Black);
                    }
                    else
                    {
                        ul.Text = menge.ToString() + "/" + data.Menge.ToString();
                        data.PrintMenge = menge;
                        this.UpdatePrintmengeInList(data.ID, menge, Color.GreenYellow, Color.Black);
                    }
                }
            }
            else
            {
                // A click on the article label marks or unmarks the full quantity.
                menge = data.Menge;
                if (data.isKommentarArtikel)
                {
                    // The sibling update runs before PrintmengeProSorzkz is toggled, so it reads
                    // the old flag: false means the group is being marked, true means it is being
                    // unmarked.
                    this.CheckControlsSetMengeSortkz(data);
                    if (!data.PrintmengeProSorzkz)
                        data.PrintmengeProSorzkz = true;
                    else
                    {
                        data.PrintmengeProSorzkz = false;
                    }
                }
                else
                {
                    // A second click on a fully marked item clears it: for Menge 3, the first
                    // click stores 3 and shows "3/3", and the next finds PrintMenge 3 equal to 3
                    // and resets to 0, showing "3".
                    if (menge == data.PrintMenge)
                    {
                        menge = 0;
                    }

                    if (menge == 0)
                    {
                        data.PrintMenge = 0;
                        this.UpdatePrintmengeInList(data.ID, 0, Color.GreenYellow, Color.Black);
                        this.CheckControlsSetMenge(0, data, true);
                    }
                    else
                    {
                        // The quantity label is rewritten before PrintMenge and the dictionary are
                        // updated; all three end up holding the same quantity.
                        this.CheckControlsSetMenge(menge, data, false);
                        data.PrintMenge = menge;

                        this.UpdatePrintmengeInList(data.ID, menge, Color.GreenYellow, Color.Black);
                    }
                }




            }

        }
        /// <summary>
        /// Rewrites the quantity label of every row whose item has the same ID as data: with reset
        /// it shows the plain Menge, otherwise "menge/Menge". Within a row the "ME" label comes
        /// first because AddLabel adds it first, and the first tagged control with another ID ends
        /// the scan of that row.
        /// </summary>
        private void CheckControlsSetMenge(int menge,BonDisplayData data,bool reset)
        {
            foreach (Control p in this.flowLayoutPanel1.Controls)
            {
                // Only row panels are searched, so picture boxes and error labels added straight
                // to the outer panel are skipped.
                if (p is FlowLayoutPanel)
                {
                    foreach (Control c in p.Controls)
                    {
                        if (c.Tag != null)
                        {
                            BonDisplayData td = c.Tag as BonDisplayData;
                            if (data.ID == td.ID)
                            {
                                if (reset)
                                {
                                    if (c.Name == "ME")
                                    {
                                        c.Text = data.Menge.ToString();
                                    }
                                }
                                else
                                {
                                    if (c.Name == "ME")
                                    {
                                        c.Text = menge.ToString() + "/" + data.Menge.ToString();
                                    }
                                }
                            }
                            else
                                break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies a comment article's mark to its group, meaning every row whose item has the same
        /// Sortkz. Other comment articles in the group are highlighted or given the clicked
        /// comment's colors, and for ordinary items the quantity label is set to the full quantity
        /// and stored, or cleared. datakomm.PrintmengeProSorzkz still holds its value from before
        /// the click, as ClickLabel toggles it only afterwards.
        /// </summary>
        private void CheckControlsSetMengeSortkz(BonDisplayData datakomm)
        {
            
            foreach (Control p in this.flowLayoutPanel1.Controls)
            {
                if (p is FlowLayoutPanel)
                {
                    foreach (Control c in p.Controls)
                    {
                        if (c.Tag != null)
                        {
                            BonDisplayData tmpdata = c.Tag as BonDisplayData;
                            // Comment articles are checked against the group on each control, with
                            // no break when Sortkz differs.
                            if (tmpdata.isKommentarArtikel)
                            {
                                // The clicked comment itself is skipped, as ClickLabel already
                                // recolored it.
                                if ((tmpdata != datakomm) && (tmpdata.Sortkz == datakomm.Sortkz))
                                {
                                    // A false flag means the group is being marked, so siblings
                                    // turn green-yellow; a true flag restores them with the colors
                                    // GetColor gives for the clicked comment, not for each
                                    // sibling.
                                    if (!datakomm.PrintmengeProSorzkz)
                                    {
                                        if (tmpdata.label != null)
                                        {
                                            tmpdata.label.Appearance.BackColor = Color.GreenYellow;
                                            tmpdata.label.Appearance.ForeColor = Color.Black;
                                        }
                                        if (tmpdata.labelMe != null)
                                        {
                                            tmpdata.labelMe.Appearance.BackColor = Color.GreenYellow;
                                            tmpdata.labelMe.Appearance.ForeColor = Color.Black;
                                        }
                                    }
                                    else
                                    {

                                        // Colors come from datakomm, so every sibling shares the
                                        // clicked comment's status and wait colors.
                                        ControlColor cl = GetColor(datakomm);
                                        if (tmpdata.label != null)
                                        {
                                            tmpdata.label.Appearance.BackColor = cl.BackColor;
                                            tmpdata.label.Appearance.ForeColor = cl.ForeColor;
                                        }
                                        if (tmpdata.labelMe != null)
                                        {
                                            tmpdata.labelMe.Appearance.BackColor = cl.BackColor;
                                            tmpdata.labelMe.Appearance.ForeColor = cl.ForeColor;
                                        }


                                    }

                                }
                            }
                            else
                            {
                                // For ordinary items the work happens only on the quantity label;
                                // the article label of the same row is passed over, and its colors
                                // are set through tmpdata.label instead.
                                if (datakomm.Sortkz == tmpdata.Sortkz)
                                {
                                    if (c.Name == "ME")
                                    {
                                        // Unmarking removes the item's dictionary entry by passing
                                        // 0, shows the plain quantity and restores the comment's
                                        // colors.
                                        if (datakomm.PrintmengeProSorzkz)
                                        {

                                            ControlColor cl = GetColor(datakomm);
                                            tmpdata.PrintMenge = tmpdata.Menge;
                                            this.UpdatePrintmengeInList(tmpdata.ID, 0, cl.BackColor, cl.ForeColor);
                                            c.Text = tmpdata.Menge.ToString();
                                            if (tmpdata.label != null)
                                            {
                                                tmpdata.label.Appearance.BackColor = cl.BackColor;
                                                tmpdata.label.Appearance.ForeColor = cl.ForeColor;
                                            }
                                            if (tmpdata.labelMe != null)
                                            {
                                                tmpdata.labelMe.Appearance.BackColor = cl.BackColor;
                                                tmpdata.labelMe.Appearance.ForeColor = cl.ForeColor;
                                            }


                                        }
                                        else
                                        {
                                            // Marking stores the full quantity for the item, for
                                            // example 4 shows "4/4", and highlights both labels.
                                            tmpdata.PrintMenge = tmpdata.Menge;
                                            this.UpdatePrintmengeInList(tmpdata.ID, tmpdata.Menge, Color.GreenYellow, Color.Black);
                                            if (tmpdata.label != null)
                                            {
                                                tmpdata.label.Appearance.BackColor = Color.GreenYellow;
                                                tmpdata.label.Appearance.ForeColor = Color.Black;
                                            }
                                            if (tmpdata.labelMe != null)
                                            {
                                                tmpdata.labelMe.Appearance.BackColor = Color.GreenYellow;
                                                tmpdata.labelMe.Appearance.ForeColor = Color.Black;
                                            }
                                            c.Text = tmpdata.Menge.ToString() + "/" + tmpdata.Menge.ToString();

                                        }
                                    }
                                }
                                else
                                {
                                    // An ordinary item from another Sortkz ends the scan of that
                                    // row panel.
                                    break;

                                }
                            }
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Both labels of every row route here; the work is done in ClickLabel.
        /// </summary>
        private void label_Click(object sender,EventArgs e)
        {

            this.ClickLabel(sender);
                                
        }
        /// <summary>
        /// Opens the bon number dialog for this table and number, and on OK moves every item in
        /// bonList from the old number to the one chosen. Items whose Sortkz has a comment article
        /// on the target bon first have that comment article deleted. Afterwards the host is asked
        /// to refresh, because this control does not update its own labels.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)    // Bonnummer ändern
        {
            using (frmBonnummer fm = new frmBonnummer(_getbons, this._tischnummer, this._bonnummer))
            if (fm.ShowDialog(this) == DialogResult.OK)
            {
                // The old number is this control's header number from the first item, not each
                // item's own BonNr.
                decimal oldBonNr = this._bonnummer;
                decimal newBonNr = fm.BonData.BonNr;
                foreach (var v in bonList)
                {
                    // One query per item decides, by Sortkz, whether the target bon already has a
                    // matching comment article.
                    if (this.CheckKommentarartikel(fm.BonData, v.Sortkz))
                    {
                        this._insertBons.DeleteKommentarArtikel(v);
                        this._insertBons.UpdateBonnummer(oldBonNr, newBonNr, v.ID);
                    }
                    else
                    {
                        this._insertBons.UpdateBonnummer(oldBonNr, newBonNr, v.ID);
                    }
                    
                }
                // The refresh event carries the item list as it was before the change.
                this.OnKasseDisplayRefresh(sender, new KasseDisplayEvents(this.bonList)); 
            }
        }
        /// <summary>
        /// Asks the query service for comment articles of the given bon data and sort key, and
        /// returns true when at least one is found.
        /// </summary>
        private bool CheckKommentarartikel(BonDisplayData data, int sortkz)
        {
            try
            {
                List<BonDisplayData> kommArtikel = this._getbons.GetBonfromBondataKommentarArtikel(data, sortkz);
                if (kommArtikel.Count > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                // A failing query counts as no comment article, so the caller only changes the bon
                // number.
                return false;
            }
        }
        /// <summary>
        /// Opens the message dialog modally with this bon's items, the waiter list fetched from the
        /// query service and the display settings.
        /// </summary>
        private void btnMessage_Click_1(object sender, EventArgs e)
        {
            using (frmSendMessage fm = new frmSendMessage(this.bonList,this._getbons.GetKellnerKadbsql(),this._einstDisp))
                fm.ShowDialog(this);
        }

       /// <summary>
       /// Empties only the item list; rows already shown stay in the panel, and later
       /// CheckBonsControls calls add items back.
       /// </summary>
       public void ClearBonList()
        {
            if (bonList != null)
                this.bonList.Clear();
        }
        
        /// <summary>
        // Methode um Text von Controls zu verändern  bei Doppelklick Tisch
        // sonst wird neues Bondisplay eingefügt --> alter Bon bleibt
        /// </summary>
        /// <param name="data"></param>
       public void CheckBonsControls(BonDisplayData data)
       {
           // Refreshes rows that already show an item when a new copy of its data arrives: the
           // item is added to bonList if its ID is new, its colors are worked out as in
           // AddControl, and every row label with the same ID is recolored, retexted and retagged.
           // No new row is created, so an item with no existing row is recorded but not shown.
           // Quantity labels show the plain Menge, which drops any "marked/total" text.
           if (bonList == null)
               bonList = new List<BonDisplayData>();
           // IDs are compared, so a repeated item is not added twice, but the old object stays in
           // bonList rather than the new one.
           if(!CheckBonlistIfDataExists(data))
            bonList.Add(data);

           Color cl = Color.Gray;
           Color fo = Color.Black;
           if (data.Status == "O")
           {
               fo = this._einstDisp.COffenV;
               cl = this._einstDisp.COffenH;
           }
           if (data.Status == "F")
           {
               fo = this._einstDisp.CFertigV;
               cl = this._einstDisp.CFertigH;
           }
           if (data.Beilage == "J")
           {
               if (data.Status == "F")
               {
                   fo = this._einstDisp.CFertigV;
                   cl = this._einstDisp.CFertigH;
               }
               else
               {
                   fo = this._einstDisp.COffenV;
                   cl = this._einstDisp.COffenH;
               }
           }
           if ((data.Status == "S") || data.Storno)
           {
               cl = this._einstDisp.CStornoH;
               fo = this._einstDisp.CStornoV;
           }


           TimeSpan diff = DateTime.Now - data.DatumVon;
           int min = Convert.ToInt32(diff.TotalMinutes);
           if (min > this._einstDisp.TTimeWait)
           {
               if (!data.Storno)
               {
                   if (data.Status == "F")
                   {
                       fo = this._einstDisp.CFertigV;
                       cl = this._einstDisp.CFertigH;
                   }
                   else
                   {
                       cl = this._einstDisp.CWaitH;
                       fo = this._einstDisp.CWaitV;
                   }
               }
           }

           // The to-do highlight comes after the wait rule, so an overdue item on the to-do list
           // still shows green-yellow.
           if (data.IsOnToDoListe)
           {
               cl = Color.GreenYellow;
               fo = Color.Black;
           }

           // Unlike AddControl, a transferred item here is not added to bonListUmuchungen.
           if (data.Umbuchung)
           {
               cl = Color.White;
               fo = Color.Black;
           }


           // Only row panels are scanned, so picture rows of side dishes keep their image and tag.
           foreach (Control p in this.flowLayoutPanel1.Controls)
           {
               if (p is FlowLayoutPanel)
               {
                   foreach (Control c in p.Controls)
                   {
                       if (c.Tag != null)
                       {
                           if (c.Tag is BonDisplayData)
                           {
                               BonDisplayData tData = c.Tag as BonDisplayData;
                               if (tData.ID == data.ID)
                               {
                                   if (c is Infragistics.Win.Misc.UltraLabel)
                                   {
                                       Infragistics.Win.Misc.UltraLabel ul = c as Infragistics.Win.Misc.UltraLabel;
                                       bool isMe = false;
                                       // The matching labels are linked back into the new data
                                       // object, so later clicks recolor these labels through it.
                                       if (ul.Name == "ME")
                                       {
                                           isMe = true;
                                           data.labelMe = ul;
                                       }
                                       else
                                           data.label = ul;

                                       ul.Appearance.ForeColor = fo;
                                       ul.Appearance.BackColor = cl;

                                       string to = string.Empty;
                                       // The texts follow AddLabel's layout, padding included,
                                       // except that no marked quantity is shown.
                                       if (data.Menge2 > 0)
                                       {
                                           if (isMe)
                                               ul.Text = data.Menge.ToString();
                                           else
                                               ul.Text = data.ArBez.PadRight(100);
                                       }
                                       else
                                       {

                                           if (data.Menge == 0)
                                           {
                                               if (isMe)
                                                   ul.Text = string.Empty;
                                               else
                                                   ul.Text = "          " + to + data.ArBez.PadRight(100);
                                           }
                                           else
                                           {
                                               if (isMe)
                                                   ul.Text = data.Menge.ToString();
                                               else
                                                   ul.Text = to + data.ArBez.PadRight(100);
                                           }
                                       }
                                   }
                                   // Retagging with the new object makes the next click read the
                                   // updated status and quantities.
                                   c.Tag = data;
                                   
                               }
                           }
                       }
                   }
               }
           }
       }
       /// <summary>
       /// Decides whether the bon is finished: it counts items that are neither finished nor
       /// comment articles. Any open item clears the flag and hides the delete button. With none
       /// left, either the flag is set for automatic deletion or the delete button is shown, as
       /// Variablen.bBonsSofortLoeschen decides. An empty list counts as finished.
       /// </summary>
       public void CheckIfAllReady()
       {
           int count = 0;
           foreach (var v in this.bonList)
           {
               // Comment articles never hold the bon open, whatever their status.
               if (v.Status != "F" && !v.isKommentarArtikel)
                   count++;
           }
           if (count > 0)
           {
               this.deleteThisBon = false;
               this.btnDelBon.Visible = false;
           }
           else
           {
               // In the immediate-deletion case the delete button keeps its current visibility,
               // which the constructor already set to hidden.
               if (Variablen.bBonsSofortLoeschen)
                   this.deleteThisBon = true;
               else
                   this.btnDelBon.Visible = true;
           }
       }

       /// <summary>
       /// Linear search by ID through bonList; true on the first match.
       /// </summary>
       public bool CheckBonlistIfDataExists(BonDisplayData data)
       {
           foreach (var v in this.bonList)
           {
               if (v.ID == data.ID)
                   return true;
           }
           return false;
       }
        #endregion

       /// <summary>
       /// Passes presses on the header panel on as this control's own MouseDown, so handlers
       /// subscribed to the control also receive them.
       /// </summary>
       private void panel2_MouseDown(object sender, MouseEventArgs e)
       {
           this.OnMouseDown(e);
       }

        #region EventArgs
        /// <summary>
        /// Each raiser checks for subscribers first, so raising with no handler attached does
        /// nothing.
        /// </summary>
        internal void OnKasseDispDeleteGesBon(object o,KasseDisplayEvents e)
        {
            if (this.KasseDispDeleteGesBon != null)
            {
                KasseDispDeleteGesBon.Invoke(o, e);
            }
        }
        internal void OnKasseDispBonsReady(object o, KasseDisplayEvents e)
        {

            if (this.KasseDisplayBonsReady != null)
            {
                KasseDisplayBonsReady.Invoke(o, e);
            }
        }
         internal void OnKasseDisplayBonEvent(object o, KasseDisplayEvents e)
        {
            if (this.KasseDisplayBonEvent != null)
            {
                KasseDisplayBonEvent.Invoke(o, e);

            }
        }
         /// <summary>
         /// Raised from picture clicks; item label clicks are handled inside the control and do not
         /// reach the host.
         /// </summary>
         internal void OnKasseDisplayDoubleClick(object o, KasseDisplayEvents e)
         {
             if (KasseDispDoubleClick != null)
             {
                 KasseDispDoubleClick(o, e);
             }
         }

         internal void OnKasseDisplayRefresh(object o, KasseDisplayEvents e)
         {
             if (this.KasseDisplayRefresh != null)
             {
                 KasseDisplayRefresh(o, e);
             }
         }

        #endregion

        /// <summary>
        /// Delete button: hands this control and its item list to the host through
        /// KasseDispDeleteGesBon.
        /// </summary>
        private void ultraButton2_Click_1(object sender, EventArgs e)
        {
            this.OnKasseDispDeleteGesBon(this, new KasseDisplayEvents(this.bonList));
        }

       

        /// <summary>
        /// Raises KasseDisplayBonsReady with the item list; no item status is changed here.
        /// </summary>
        private void btnFertig_Click(object sender, EventArgs e)   // alle Artikel fertig
        {
            this.OnKasseDispBonsReady(this, new KasseDisplayEvents(this.bonList));
        }

        /// <summary>
        /// Runs on each tick of tmBon, every 1000 ms as set in the designer. While the bon is new
        /// and still within NeueBonsDuration minutes of the first item's time, the header
        /// alternates between light yellow and light sky blue. Once that time has passed, the
        /// new-bon status is written back, the timer stops and the header returns to light sky
        /// blue.
        /// </summary>
        private void tmBon_Tick(object sender, EventArgs e)
        {
            // If either condition is false the tick does nothing, and the timer keeps running.
            if (_einstDisp.NeueBonsgraf && _firstBon.NewBon)
            {
                TimeSpan diff = DateTime.Now - _firstBon.DatumVon;
                int min = Convert.ToInt32(diff.TotalMinutes);
                // Minutes are rounded as in GetColor: with NeueBonsDuration 5, a bon opened 5.4
                // minutes ago still blinks, and one opened 5.6 minutes ago stops.
                if (min <= _einstDisp.NeueBonsDuration)
                {
                    // Any header color other than light yellow switches to light yellow, so the
                    // blink always alternates between these two.
                    if (panel2.BackColor == Color.LightYellow)
                        panel2.BackColor = Color.LightSkyBlue;
                    else
                        panel2.BackColor = Color.LightYellow;
                }
                else
                {
                    // The write happens once per control, because the timer is disabled right
                    // after it.
                    this._insertBons.UpdateBonNewBonStatus(this._firstBon,istablesorted);
                    this.tmBon.Enabled = false;
                    panel2.BackColor = Color.LightSkyBlue;
                    this.btnNewBon.Visible = false;
                }
            }
        }

        /// <summary>
        /// Clicking the header acknowledges a new bon at once: it stops blinking, stores the
        /// new-bon status and hides the NEU button.
        /// </summary>
        private void panel2_MouseClick(object sender, MouseEventArgs e)
        {
            if (_einstDisp.NeueBonsgraf && _firstBon.NewBon)
            {
                this.tmBon.Enabled = false;
                panel2.BackColor = Color.LightSkyBlue;
                this._insertBons.UpdateBonNewBonStatus(this._firstBon, istablesorted);
                this.btnNewBon.Visible = false;
            }
        }

        /// <summary>
        /// The NEU button acknowledges the new bon in the same way as a click on the header.
        /// </summary>
        private void btnNewBon_Click(object sender, EventArgs e)
        {
            if (_einstDisp.NeueBonsgraf && _firstBon.NewBon)
            {
                this.tmBon.Enabled = false;
                panel2.BackColor = Color.LightSkyBlue;
                this._insertBons.UpdateBonNewBonStatus(this._firstBon, istablesorted);
                this.btnNewBon.Visible = false;
            }
        }

       

       

     


    }
}
