/*
 * Represents one table of a seating plan as a flat WinForms button on a clsRaumPanel, and the
 * constructor adds it to that panel. OnPaint rebuilds the button's shape on every paint. It turns
 * the unrotated size sizeOrig, the Rund flag and the angle Winkel into a GraphicsPath, resizes the
 * control to fit and clips it to that path, so setters that change the shape only call Refresh.
 * BelegtStatusAendern switches between stored colour pairs for occupation status. TischNr and
 * TischBeschriften build the visible text, and OnPaint draws the icon of the first open
 * reservation near a corner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using Infragistics.Win.Misc;

namespace Tischplan
{
    /// <summary>
    /// The visible and clickable area is cut to the table shape through Region, so drawing and
    /// mouse input follow the ellipse or rotated rectangle rather than the full button rectangle.
    /// </summary>
    class clsTischButton : Button
    {
        #region Variablen und Properties

        private double dblTischNr;
        private int iRaumNr;
        private int iID;
        private clsRaum raum;
        private string sBeschriftung;
        private string sTischName;
        private Boolean bRund;
        /// <summary>
        /// Rotation in degrees; the Winkel and Rund setters keep it within -180..180 and at 0 for
        /// round tables.
        /// </summary>
        private int iWinkel;
        private Boolean bZusatzelement;
        private Boolean bZusammengelegt;

        /// <summary>
        /// Unrotated size given by the caller; OnPaint derives the real control size from it, and
        /// that size differs once the table is rotated.
        /// </summary>
        private Size sizeOrig;
        /// <summary>
        /// Working copy refilled from sizeOrig at the start of every paint and used for all shape
        /// math.
        /// </summary>
        private Size sizeOrigScale;

        private Boolean bBelegt;
        /// <summary>
        /// Stores the VonAnderemBediener argument as passed, even when the same call frees the
        /// table.
        /// </summary>
        private Boolean bBelegtAndererBed;
        private Boolean bSperreUmbuNachReKorr;

        private clsRaumPanel _panelTisch;
        private clsZimmer zimmer;
        private clsGaeste gast;
        /// <summary>
        /// Corners of the rotated rectangle from the last paint; null for round and unrotated
        /// tables.
        /// </summary>
        private Point[] pointArray;

        private Color colBackcolorOrig;
        private Color colForecolorOrig;
        private Color colBackcolorBelegt;
        private Color colForecolorBelegt;
        private Color colBackcolorBelegtTimeout;
        private Color colForecolorBelegtTimeout;
        private Color colBackcolorBelegtFremd;
        private Color colForecolorBelegtFremd;
        /// <summary>
        /// Top-left position of the reservation icon inside the control, recomputed on each paint.
        /// </summary>
        private Point locBgImage;

        /// <summary>
        /// Shape in control coordinates from the latest OnPaint; it stays null until the first
        /// paint, and PathAbsolute reads it.
        /// </summary>
        private GraphicsPath path;

        private List<clsReservierung> ListReservierung;
        

        public int ID
        {
            get { return iID; }
        }

        public double TischNr
        {
            get { return dblTischNr; }
            set 
            {
                // Negative numbers are stored as 0, and 0 clears the whole text below, label
                // included.
                if (value < 0) value = 0;
                dblTischNr = value;

                if (dblTischNr > 0)
                {
                    this.Text = dblTischNr.ToString();
                    if (sBeschriftung != String.Empty) this.Text += System.Environment.NewLine + sBeschriftung;
                }
                else
                {
                    this.Text = String.Empty;
                }
            }
        }

        public int RaumNr
        {
            get { return iRaumNr; }
            set { iRaumNr = value; }
        }

        public clsRaum Raum
        {
            get { return raum; }
            set { raum = value; }
        }
        public String Beschriftung
        {
            get { return sBeschriftung; }
        }

        public String TischName
        {
            get { return sTischName; }
            set { sTischName = value; }
        }

        /// <summary>
        /// A changed size triggers a repaint, and OnPaint then resizes the control from it.
        /// </summary>
        public Size SizeOrig
        {
            get { return sizeOrig; }
            set 
            {
                if (sizeOrig != value)
                {
                    sizeOrig = value;
                    this.Refresh();
                }
            }
        }

        public Boolean Rund
        {
            get { return bRund; }
            set 
            {
                // Switching to round forces the angle to 0, so a leftover angle cannot steer the
                // icon placement in OnPaint.
                if (bRund != value)
                {
                    bRund = value;
                    //beim umschalten auf 'rund' winkel null setzen
                    if (bRund) iWinkel = 0;
                    this.Refresh();
                }
            }
        }

        public int Winkel
        {
            get { return iWinkel; }
            set 
            {
                // Angles outside -180..180, and any angle on a round table, are ignored without
                // error and the old angle stays.
                if (!bRund && value <= 180 && value >= -180)
                {
                    if (iWinkel != value)
                    {
                        iWinkel = value;
                        this.Refresh();
                    }
                }
            }
        }

        public Boolean Zusatzelement
        {
            get { return bZusatzelement; }
            set 
            {
                // The border size also insets the ellipse of round tables in OnPaint, so on the
                // next paint a round table's ellipse grows or shrinks by 4 pixels in width and
                // height.
                bZusatzelement = value;
                if (bZusatzelement)
                    //flatappearance.BorderSize 0 sonst bleibt ein Rand sichtbar
                    this.FlatAppearance.BorderSize = 0;                     
                else
                    this.FlatAppearance.BorderSize = 2;
            }
        }

        public Boolean Zusammengelegt
        {
            get { return bZusammengelegt; }
            set { bZusammengelegt = value; }
        }

        public Color BackcolorOrig
        {
            get{return colBackcolorOrig;}
            set
            {
                colBackcolorOrig = value;
                // While the table is occupied the new colour is only stored; it shows when
                // BelegtStatusAendern frees the table.
                if (!bBelegt)
                    this.BackColor = colBackcolorOrig;
            }
        }

        public Color ForecolorOrig
        {
            get { return colForecolorOrig; }
            set
            {
                colForecolorOrig = value;
                if (!bBelegt)
                    this.ForeColor = colForecolorOrig;
            }
        }

        public Boolean Belegt
        {
            get { return bBelegt; }
        }

        public Boolean BelegtFremd
        {
            get { return bBelegtAndererBed; }
        }

        /// <summary>
        /// When occupied, the other-operator colours win over the timeout colours, which win over
        /// the normal occupied colours; when freed, the stored original colours return whatever the
        /// other two flags say.
        /// </summary>
        public void BelegtStatusAendern(Boolean Belegt, Boolean VonAnderemBediener, Boolean TimeoutFarbaendAbgelaufen)
        {
            bBelegt = Belegt;
            bBelegtAndererBed = VonAnderemBediener;

            if (Belegt)
            {
                //von anderem Bediener belegt
                if (VonAnderemBediener)
                {
                    this.BackColor = colBackcolorBelegtFremd;
                    this.ForeColor = colForecolorBelegtFremd;
                }
                else
                {
                    if (TimeoutFarbaendAbgelaufen)
                    {
                        this.BackColor = colBackcolorBelegtTimeout;
                        this.ForeColor = colForecolorBelegtTimeout;
                    }
                    else
                    {
                        this.BackColor = colBackcolorBelegt;
                        this.ForeColor = colForecolorBelegt;
                    }

                }
            }
            else
            {
                this.BackColor = colBackcolorOrig;
                this.ForeColor = colForecolorOrig;
            }
        }

        public clsZimmer Zimmer
        {
            get { return zimmer; }
            set { zimmer = value; }
        }

        public clsGaeste Gast
        {
            get { return gast; }
            set { gast = value; }
        }
        /// <summary>
        /// Returns the live list, so callers add and remove reservations directly, and OnPaint
        /// reads it for the status icon.
        /// </summary>
        public List<clsReservierung> Reservierungen
        {
            get { return ListReservierung; }
        }

        public GraphicsPath PathAbsolute
        {
            get 
            {
                GraphicsPath pathTemp = new GraphicsPath();
                // Shifts each point of the last painted path by Left and Top into panel
                // coordinates. For a round table these are the ellipse's curve control points, so
                // the returned polygon only approximates the circle.
                Point[] pts = new Point[path.PointCount];
                for (int i = 0; i < pts.Length; i++)
                {
                    
                    pts[i] = new Point(this.Left + (int)path.PathData.Points[i].X,
                                       this.Top + (int)path.PathData.Points[i].Y);

                }
                //vektoren grafik image returnen
                pathTemp.AddPolygon(pts);
                // A new path is built on each call, so the caller owns it.
                return pathTemp; 
                
                
            }
        }

        public Boolean SperreUmbuNachReKorr
        {
            set { bSperreUmbuNachReKorr = value; }
            get { return bSperreUmbuNachReKorr; }
        }


        #endregion

        #region Methoden
        /// <summary>
        /// Rebuilds sBeschriftung from empty for the room kind and appends it to whatever Text
        /// already holds. Text set by TischNr therefore gets the label after the number, and a
        /// second call adds the label again.
        /// </summary>
        public void TischBeschriften()
        {
            string sTischnummer;
            sTischnummer = string.Format("{0:#0.##}", dblTischNr);
            sBeschriftung = String.Empty;

            // Room tables need zimmer set; a positive table number stays on the number's line and
            // the room name goes below, e.g. Text 7 with zimmer.TischNr 3 becomes 7 Ti: 3, then
            // the name on the next line.
            if (raum.Raumart == clsRaum.RaumArt.Zimmer)
            {
                if (zimmer.TischNr > 0)
                    sBeschriftung += " Ti: " + zimmer.TischNr;
                sBeschriftung += System.Environment.NewLine + zimmer.Name;
            }

            // Guest tables need gast set; the first name follows after a space only when it is not
            // empty.
            if (raum.Raumart == clsRaum.RaumArt.Gaeste)
            {
                sBeschriftung += System.Environment.NewLine + gast.Nachname + (gast.Vorname == String.Empty ? String.Empty : " " + gast.Vorname);
            }

            // For tables in an occupied-tables room, the room wins over the guest, and the table
            // name is the fallback when neither is set.
            if (raum.Raumart == clsRaum.RaumArt.BelegteTische)
            {
                if (zimmer != null)
                {
                    sBeschriftung += System.Environment.NewLine + "ZI " + zimmer.ZimmerNrNachkomma + System.Environment.NewLine + zimmer.Name;
                }
                else
                {
                    if (gast != null)
                    {
                        sBeschriftung += System.Environment.NewLine + gast.Nachname + (gast.Vorname == String.Empty ? String.Empty : " " + gast.Vorname);
                    }
                    else
                    {
                        sBeschriftung += (sTischName == String.Empty ? String.Empty : System.Environment.NewLine + sTischName);
                    }
                }
            }

            this.Text += sBeschriftung;
        }

        /// <summary>
        /// Drops the references to room, guest and reservations and then disposes the control; the
        /// reservation objects themselves are not disposed here.
        /// </summary>
        public void DisposeTisch()
        {
            zimmer = null;
            gast = null;

            for (int i = 0; i < ListReservierung.Count; i++)
            {
                ListReservierung[i] = null;
            }
            ListReservierung.Clear();

            this.Dispose();

        }
        #endregion

        #region Konstruktor
        /// <summary>
        /// Requires panelTisch with its Raum; the button adds itself to that panel at the end, so
        /// creating it is enough to show it.
        /// </summary>
        public clsTischButton(int ID, clsRaumPanel panelTisch, Size size, Point location, Boolean Rund, Color Backcolor, Color Forecolor)
        {
            iID = ID;
            _panelTisch = panelTisch;
            raum = panelTisch.Raum;

            this.FlatStyle = FlatStyle.Flat;

            colBackcolorOrig = Backcolor;
            colForecolorOrig = Forecolor;
            this.BackColor = Backcolor;
            this.ForeColor = Forecolor;

            colBackcolorBelegt = Color.Red;
            colForecolorBelegt = Color.Black;
            colBackcolorBelegtTimeout = Color.Fuchsia;
            colForecolorBelegtTimeout = Color.Black;
            colBackcolorBelegtFremd = Color.LightCoral;
            colForecolorBelegtFremd = Color.Black;

            // A zero width or height falls back to 80 or 60 pixels, so a size of 0x0 gives an
            // 80x60 table.
            if (size.Width == 0) size.Width = 80;
            if (size.Height == 0) size.Height = 60;
            this.Size = size;

            //Standard-Ausmaße dieses Tisches, ohne Skalierung
            sizeOrig = size;
            sizeOrigScale = size;

            //Tisch innerhalb des Panels halten
            if (location.X + size.Width > _panelTisch.Width)
                location.X = _panelTisch.Width - size.Width;
            // As for X, only the far edge is tested; e.g. a 60-high table at Y 500 in a 520-high
            // panel moves to Y 460.
            if (location.Y + size.Height > _panelTisch.Height)
                location.Y = _panelTisch.Height - size.Height;

            this.Location = location;

            bRund = Rund;

            // Bold 10-point text is used for the table number and label lines.
            this.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

            this.Text = String.Empty;
            sBeschriftung = String.Empty;

            ListReservierung = new List<clsReservierung>();

            this.BackgroundImageLayout = ImageLayout.None;
            locBgImage = new Point(0, 0);

            _panelTisch.Controls.Add(this);

        }

        #endregion

        #region Events

        /// <summary>
        /// Path, Region and the control size are rebuilt on every paint. That is why the shape
        /// setters only call Refresh, and why Size and Location can change while painting.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            path = new GraphicsPath();

            // Refilling from sizeOrig each time makes every rotation start from the unrotated
            // size, so the enlarged bounding box of one paint never feeds into the next.
            sizeOrigScale.Width = sizeOrig.Width;
            sizeOrigScale.Height = sizeOrig.Height;

            if (bRund)
            {
                this.Size = sizeOrigScale;

                pointArray = null;

                // The ellipse is inset by the border size on every side, e.g. 80x60 with border 2
                // gives a 76x56 ellipse at 2,2.
                path.AddEllipse(new Rectangle(FlatAppearance.BorderSize, FlatAppearance.BorderSize, sizeOrigScale.Width - FlatAppearance.BorderSize * 2, sizeOrigScale.Height - FlatAppearance.BorderSize * 2));
                this.Region = new Region(path);

                
            }
            else
            {
                if (iWinkel != 0)
                {
                    //cosinus von negativem Winkel
                    double dblCos = Math.Cos(iWinkel * -1 * Math.PI / 180);
                    double dblSin = Math.Sin(iWinkel * -1 * Math.PI / 180);

                    int iMinX = 0, iMaxX = 0, iMinY = 0, iMaxY = 0;
                    List<int> liPointsX = new List<int>();
                    List<int> liPointsY = new List<int>();

                    Point pLU = new Point(0, 0); 
                    Point pLO = new Point(0, 0); 
                    Point pRU = new Point(0, 0); 
                    Point pRO = new Point(0, 0); 

            
                    // The corners (0,H), (W,H) and (W,0) are rotated about pLU at the origin, with
                    // y pointing up.
                    pLO.X = (int)(0 - sizeOrigScale.Height * dblSin);
                    pLO.Y = (int)(0 + sizeOrigScale.Height * dblCos);

                    pRU.X = (int)(sizeOrigScale.Width * dblCos - sizeOrigScale.Height * dblSin);
                    pRU.Y = (int)(sizeOrigScale.Width * dblSin + sizeOrigScale.Height * dblCos);

                    pRO.X = (int)(sizeOrigScale.Width * dblCos - 0);
                    pRO.Y = (int)(sizeOrigScale.Width * dblSin + 0);



                    pointArray = new Point[] {pLU, pLO, pRU, pRO};


                    for (int i = 0; i < 4; i++)
                    {
                        // Flipping y against the height turns these into screen coordinates, where
                        // y points down.
                        pointArray[i].Y = (sizeOrigScale.Height - pointArray[i].Y);

                        liPointsX.Add(pointArray[i].X);
                        liPointsY.Add(pointArray[i].Y);
                    }

                    // The sorted extremes give the bounding box, the control takes its size, and
                    // the corners are shifted so the box starts at 0,0. For 80x60 at 90 degrees,
                    // the flipped corners (0,60), (60,60), (60,140), (0,140) give width 60 and
                    // height 80, and shift to (0,0), (60,0), (60,80), (0,80).
                    liPointsX.Sort();
                    liPointsY.Sort();
                    iMinX = liPointsX[0];
                    iMaxX = liPointsX[3];
                    iMinY = liPointsY[0];
                    iMaxY = liPointsY[3];


                    this.Width = iMaxX - iMinX;
                    this.Height = iMaxY - iMinY;

                    for (int i = 0; i < 4; i++)
                    {
                        pointArray[i].X += (int)-iMinX;
                        pointArray[i].Y += (int)-iMinY;
                    }

                    // The path keeps the order pLU, pLO, pRU, pRO, and the icon code below picks
                    // corners by these indexes.
                    path.AddPolygon(pointArray);
                    this.Region = new Region(path);

                }
                else
                {
                    this.Size = sizeOrigScale;

                    pointArray = null;

                    path.AddRectangle(new Rectangle(0, 0, sizeOrigScale.Width, sizeOrigScale.Height));
                    this.Region = new Region(path);

                }

            }


            // Rotation or a new size can push the control past the panel's right or bottom edge,
            // so it is moved back inside; the left and top edges are not checked.
            if (this.Location.X + this.Width > _panelTisch.Width)
                this.Left = _panelTisch.Width - this.Width;
            if (this.Location.Y + this.Height > _panelTisch.Height)
                this.Top = _panelTisch.Height - this.Height;

            base.OnPaint(e);

            // Tables flagged as Zusatzelement get no outline, matching their zero border.
            if (!bZusatzelement)
            {
                //umrandung zeichnen im Foreground
                e.Graphics.DrawPath(formTischplan.pen, path);
            }

            //Zimmer-Status, Icon am Rand des Buttons auf dem Panel
            if (ListReservierung.Count > 0)
            {
                // Only the first reservation in list order that is not Erledigt chooses the icon;
                // if all are Erledigt, painting ends here without an icon.
                clsReservierung _reservierung = null;
                foreach (clsReservierung r in ListReservierung)
                {
                    if (r.Status != clsReservierung.enumStatus.Erledigt)
                    {
                        _reservierung = r;
                        break;
                    }
                }

                if (_reservierung == null) return; 
                locBgImage.X = 0;
                locBgImage.Y = 0;
                Boolean bIconPositioniert = false;
                // For round tables the icon goes to the first path point in the upper-left
                // quarter, compared against integer halves of the size.
                if (bRund)
                {
                    foreach (PointF p in path.PathPoints)
                    {
                        if (p.X < sizeOrigScale.Width / 2 &&
                            p.Y < sizeOrigScale.Height / 2)
                        {
                            locBgImage.X = (int)p.X;
                            locBgImage.Y = (int)p.Y;
                            bIconPositioniert = true;
                            break;
                        }
                    }
                }

                //position des Icons des Reservierungsstatus bei gedrehten Tischen
                if (!bIconPositioniert && iWinkel != 0 && iWinkel != 90 && iWinkel != 180)
                {
                    // Rotated rectangles put the icon on a corner chosen by angle range, and part
                    // of each range moves it 10 pixels diagonally inward. Negative angles fall
                    // into the first range, while 0, 90 and 180 leave the icon at 0,0.
                    int shiftOnAngles = 10;
                    // Both branches use the same corners and shifts; only the upper bound of the
                    // shifted part of the 45 to 90 range differs, 75 here and 60 for tables taller
                    // than wide.
                    if (sizeOrigScale.Width >= sizeOrigScale.Height)
                    {
                        // For example, at 40 degrees corner 1 is used, moved 10 left and 10 down
                        // because 40 is at least 30.
                        if (iWinkel <= 45)
                        {
                            locBgImage.X = (int)path.PathPoints[1].X;
                            locBgImage.Y = (int)path.PathPoints[1].Y;
                            if (iWinkel >= 30)
                            {
                                locBgImage.X -= shiftOnAngles;
                                locBgImage.Y += shiftOnAngles;
                            }
                        }
                        else if (iWinkel < 90)
                        {
                            locBgImage.X = (int)path.PathPoints[0].X;
                            locBgImage.Y = (int)path.PathPoints[0].Y;
                            if (iWinkel <= 75)
                            {
                                locBgImage.X += shiftOnAngles;
                                locBgImage.Y -= shiftOnAngles;
                            }
                        }
                        else if (iWinkel <= 135)
                        {
                            locBgImage.X = (int)path.PathPoints[0].X;
                            locBgImage.Y = (int)path.PathPoints[0].Y;
                            if (iWinkel >= 120)
                            {
                                locBgImage.X -= shiftOnAngles;
                                locBgImage.Y += shiftOnAngles;
                            }
                        }
                        else if (iWinkel < 180)
                        {
                            locBgImage.X = (int)path.PathPoints[3].X;
                            locBgImage.Y = (int)path.PathPoints[3].Y;
                            if (iWinkel <= 150)
                            {
                                locBgImage.X += shiftOnAngles;
                                locBgImage.Y -= shiftOnAngles;
                            }
                        }
                    }
                    else
                    {
                        if (iWinkel <= 45)
                        {
                            locBgImage.X = (int)path.PathPoints[1].X;
                            locBgImage.Y = (int)path.PathPoints[1].Y;
                            if (iWinkel >= 30)
                            {
                                locBgImage.X -= shiftOnAngles;
                                locBgImage.Y += shiftOnAngles;
                            }
                        }
                        else if (iWinkel < 90)
                        {
                            locBgImage.X = (int)path.PathPoints[0].X;
                            locBgImage.Y = (int)path.PathPoints[0].Y;
                            if (iWinkel <= 60)
                            {
                                locBgImage.X += shiftOnAngles;
                                locBgImage.Y -= shiftOnAngles;
                            }
                        }
                        else if (iWinkel <= 135)
                        {
                            locBgImage.X = (int)path.PathPoints[0].X;
                            locBgImage.Y = (int)path.PathPoints[0].Y;
                            if (iWinkel >= 120)
                            {
                                locBgImage.X -= shiftOnAngles;
                                locBgImage.Y += shiftOnAngles;
                            }
                        }
                        else if (iWinkel < 180)
                        {
                            locBgImage.X = (int)path.PathPoints[3].X;
                            locBgImage.Y = (int)path.PathPoints[3].Y;
                            if (iWinkel <= 150)
                            {
                                locBgImage.X += shiftOnAngles;
                                locBgImage.Y -= shiftOnAngles;
                            }
                        }

                    }

                }

                // The icon is drawn at its own size after the outline, so it sits on top of the
                // border.
                e.Graphics.DrawIcon(_reservierung.Icon, new Rectangle(locBgImage.X
                    , locBgImage.Y
                    , _reservierung.Icon.Width
                    , _reservierung.Icon.Height));
            }
        }

        /// <summary>
        /// For a Zusatzelement the base handling is skipped, so no MouseEnter event is raised.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            if (!bZusatzelement)
                base.OnMouseEnter(e);
        }
        #endregion

    }
}
