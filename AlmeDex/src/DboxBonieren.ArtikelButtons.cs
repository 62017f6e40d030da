/*
 * Builds the grid of article buttons for the booking form, caches each grid as a panel, and turns
 * button clicks into booking or article-maintenance requests. DisplayArtikelNeu fills a panel from
 * the rows of clsVariablen.tabArtikel for one category and page. It stores that panel in
 * clsVariablen.hashArtikelPanel, so a later call only swaps panels and refreshes the per-button
 * values taken from KasseDaten.Daten2. DisplayFixeBeilagenArtikel instead fills the current panel
 * from pipe-separated strings. Click handlers only queue the button in _clickBuffer;
 * tmClickBuffer_Tick hands one queued click per tick to ArtikelButtonClicked while no busy flag is
 * set. ArtikelButtonClicked then writes an add or delete request, a price request for a page
 * change, or a booking.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sysbytes.ControlLibrary;
using AlmeDex;
using System.Collections;


namespace AlmeDex
{
    public partial class DboxBonieren : Form
    {
        /// <summary>
        /// Shows the article buttons for category sparte, either the first page or, with nextsite,
        /// the page after the last article placed on the first page. The panel is built once per
        /// cache key and reused afterwards. aktSparte is set first so the navigation buttons and
        /// bookings refer to this category.
        /// </summary>
        private void DisplayArtikelNeu(string sparte, bool nextsite)
        {
            aktSparte = sparte;
            string lastSparte = sparte;

            // The second page is cached under its own key, so category "X" uses "X" for page one
            // and "X2" for page two.
            if (nextsite) lastSparte = sparte + "2";

            int x = 0;
            int y = 0;

            // Default button size and five columns (maxX 4, because a row wraps once i exceeds
            // maxX) apply when at most 25 buttons are shown.
            int hh = 113;
            int ww = 105;

            // Rows are filtered on the art column: "E" while tiFassung is set, otherwise "V". The
            // same flag switches the second text line from the Daten2 value to the row's unit.
            string art = "V";
            if (tiFassung) art = "E";

            int i = 0;

            int anzRec = 0;
            int z = 0;

            int arid = 0;

            bool exitfor = false;

            Font fo = new Font("Sans Serif", (int)(12 * scaleFont), System.Drawing.FontStyle.Bold);


            int maxX = 4;
            Color defBackColor = System.Drawing.Color.LightYellow;
            Panel tmpPnArtikel = null;

            try
            {
                // Daten2 holds one value per button, separated by '|'. On both the cache path and
                // the build path it is indexed from 0 on the first page and from 71 on the
                // second page.
                string[] abh = _MKD.KasseDaten.Daten2.Split('|');

                // The whole panel cache is discarded when articles have changed, so every category
                // is rebuilt from the table on its next display.
                if (clsVariablen.hashArtikelPanel == null || clsVariablen.isArtikelChanged)
                {
                    clsVariablen.isArtikelChanged = false;
                    clsVariablen.hashArtikelPanel = new System.Collections.Hashtable();
                    clsVariablen.hashArtikelPanel.Add("PNNULL", new Panel());
                }

                // Cache hit: the stored panel replaces the current one, and only the value line
                // under each name is rewritten from the current Daten2.
                if (clsVariablen.hashArtikelPanel.Contains(lastSparte))
                {
                    String zz = string.Empty;
                    // Removing the panel from the form only detaches it, so the previous
                    // category's panel stays intact in the cache for reuse.
                    this.Controls.Remove(this.pnArtikel);
                    this.pnArtikel = (System.Windows.Forms.Panel)clsVariablen.hashArtikelPanel[lastSparte];

                    // Daten2 is read from the position where this page's buttons started when it
                    // was built, so button n of page two reads entry 71+n.
                    int xxjj = nextsite ? 71 : 0;
                    foreach (Control c in pnArtikel.Controls)
                    {
                        zz = string.Empty;
                        if (c is SBButton)
                        {
                            SBButton brt = (SBButton)c;

                            // The index advances once per button in panel order, including blank
                            // placeholders and navigation buttons. This keeps it in step with arid
                            // on the build path, which also advanced for those buttons.
                            if (!tiFassung && xxjj < abh.Length)
                            {
                                if (double.Parse(abh[xxjj]) > 0)
                                    zz = clsHelpFunc.GetFormatedDouble2(abh[xxjj]);
                                else
                                    zz = string.Empty;
                                xxjj++;
                            }


                            // Blank placeholders (empty Text) and the navigation buttons (Tag2
                            // "####") keep their text. For article buttons, Tag2 holds the name
                            // lines without a value, and the current value is appended to it.
                            if (brt.Tag2 != null && !tiFassung && !string.IsNullOrEmpty(c.Text))
                            {
                                if (brt.Tag2.ToString() != "####")
                                    c.Text = brt.Tag2.ToString() + Environment.NewLine + zz;
                            }
                        }

                    }
                    this.Controls.Add(this.pnArtikel);

                    this.pnArtikel.Visible = true;

                    return;
                }

                // New buttons go onto a hidden panel of the same position and size while the
                // current panel is hidden, so the grid appears only once it is complete.
                tmpPnArtikel = new Panel();
                tmpPnArtikel.Location = this.pnArtikel.Location;
                tmpPnArtikel.Size = this.pnArtikel.Size;
                tmpPnArtikel.Visible = false;
                this.pnArtikel.Visible = false;
                this.Controls.Add(tmpPnArtikel);

                foreach (Control tmpc in tmpPnArtikel.Controls)
                {
                    tmpPnArtikel.Controls.Remove(tmpc);

                }
                tmpPnArtikel.Controls.Clear();


                DataRow[] arrBonArtikel;

                // Single quotes are doubled because the category is placed inside a quoted
                // DataTable filter literal; a null category filters on an empty string.
                string sparteFilter = (sparte ?? string.Empty).Replace("'", "''");

                if (nextsite)
                {
                    if (_MKD.KasseDaten.IsEkistVk && !tiFassung)
                    {
                        // lastIndex holds the index column of the last article placed on the
                        // previous build. Page two therefore starts with the row that was replaced
                        // by the "-->>" button.
                        arrBonArtikel = clsVariablen.tabArtikel.Select("art LIKE '" + art + "' AND sparte LIKE '" + sparteFilter + "' AND index > "+lastIndex.ToString());
                    }
                    else arrBonArtikel = clsVariablen.tabArtikel.Select("art LIKE '" + art + "' AND sparte LIKE '" + sparteFilter + "' AND index > " + lastIndex.ToString());
                    // Page two reads Daten2 from entry 71 onward, matching the 71 article buttons
                    // that fit on page one.
                    arid = 71;
                }
                else
                {
                    if (_MKD.KasseDaten.IsEkistVk && !tiFassung)
                    {
                        arrBonArtikel = clsVariablen.tabArtikel.Select("art LIKE '" + art + "' AND sparte LIKE '" + sparteFilter + "'");

                    }
                    else
                    {
                        arrBonArtikel = clsVariablen.tabArtikel.Select("art LIKE '" + art + "' AND sparte LIKE '" + sparteFilter + "'");
                    }
                }

                anzRec = arrBonArtikel.GetLength(0);



                double fSize1 = 9; double fSize2 = 10; double fSize3 = 11;

                // The extra count on page two is for the "<<--" button added after the articles.
                if (nextsite) anzRec++;

                // Size tiers by button count: over 56 gives 8 columns of 65x64, 50–56 gives 7
                // columns of 75x71, 37–49 gives 7 columns of 75x82, and 26–36 gives 6 columns of
                // 88x96. For example, 40 rows give 75x82 buttons with a bold 10-point font scaled
                // by scaleFont.
                if (anzRec > 56 | nextsite)
                {
                    ww = 65;
                    hh = 64;
                    maxX = 7;
                    fo = new Font("Sans Serif", (int)(fSize1 * scaleFont), System.Drawing.FontStyle.Regular);
                }
                if (anzRec > 36 && anzRec <= 49)
                {
                    ww = 75;
                    hh = 82;
                    maxX = 6;
                    fo = new Font("Sans Serif", (int)(fSize2 * scaleFont), System.Drawing.FontStyle.Bold);
                }
                if (anzRec > 25 && anzRec <= 36)
                {
                    ww = 88;
                    hh = 96;
                    maxX = 5;
                    fo = new Font("Sans Serif", (int)(fSize3 * scaleFont), System.Drawing.FontStyle.Bold);
                }
                if (anzRec > 49 && anzRec <= 56)
                {
                    ww = 75;
                    hh = 71;
                    maxX = 6;
                    fo = new Font("Sans Serif", (int)(fSize2 * scaleFont), System.Drawing.FontStyle.Bold);
                }
                // Page two always uses the smallest tier, whatever its row count, with a bold font
                // instead of the regular font used for large first pages.
                if (nextsite)
                {
                        ww = 65;
                        hh = 64;
                        maxX = 7;
                        fo = new Font("Sans Serif", (int)(fSize1 * scaleFont), System.Drawing.FontStyle.Bold);
                }

                // In full-screen mode the button sizes are stretched by the form's scale factors
                // after the tier is chosen, so the spacing below follows the scaled size.
                if (_MKD.KasseDaten.Vollbild)
                {
                    hh =(int)(hh * scaleY);
                    ww = (int)(ww * scaleX);
                }

                foreach (DataRow dr in arrBonArtikel)
                {
                    // Column counter i wraps after maxX+1 buttons: the next row starts at x 0, one
                    // button height lower, with no vertical gap.
                    if (i > maxX)
                    {
                        y = y + hh;
                        x = 0;
                        i = 0;
                    }

                    SBButton cmd = new SBButton();
                    cmd.RoundedCorners = false;
                    cmd.ShowFocusCue = false;

                    // z counts buttons placed so far. The 72nd row (z 71) does not get its own
                    // button; a red "-->>" button with Tag "NEXTSITE" takes its place and ends the
                    // page. Page one thus holds at most 71 articles.
                    if (z > 70)
                    {
                        cmd.Location = new System.Drawing.Point(x, y);
                        cmd.Text = "-->>";
                        cmd.Tag2 = "####";
                        cmd.Tag = "NEXTSITE";
                        cmd.Height = hh;
                        cmd.Width = ww;
                        cmd.Font = fo;
                        cmd.BackColor = System.Drawing.Color.Red;
                        exitfor = true;
                    }

                    else
                    {
                        string zzVal = string.Empty;
                        if (tiFassung)
                        {
                            zzVal = dr["einheit"].ToString();
                        }
                        else
                        {
                            // This throws if abh is shorter than arid+1 or the entry is not
                            // numeric. The exception is caught at the end of the method, and the
                            // previous panel is shown again.
                            if (double.Parse(abh[arid]) > 0)
                                zzVal = clsHelpFunc.GetFormatedDouble2(abh[arid]);
                        }

                        cmd.Location = new System.Drawing.Point(x, y);
                        string zzText = dr["arbez"].ToString();

                        // arzeile2 and arzeile3 are 1-based character positions in arbez where the
                        // second and third text lines start; 0 means no break.
                        int zz1 = int.Parse(dr["arzeile2"].ToString());
                        int zz2 = int.Parse(dr["arzeile3"].ToString());

                        // A break position past the end of the name is dropped. A position equal
                        // to the length is still allowed, which gives an empty following line.
                        if (zzText.Length < zz1) zz1 = 0;
                        if (zzText.Length < zz2) zz2 = 0;

                        // The second break is kept only when the first one is set and the second
                        // lies after it; otherwise at most one break remains.
                        if ((zz1 == 0 && zz2 > 0) || !(zz2 > zz1))
                        {
                            zz2 = 0;
                        }

                        // Tag2 stores the name lines without the value. The cache path rebuilds
                        // Text from Tag2 with a fresh value.
                        if (zz1 == 0 && zz2 == 0)
                        {
                            cmd.Tag2 = dr["arbez"].ToString().Trim();
                            cmd.Text = dr["arbez"].ToString().Trim() + Environment.NewLine + zzVal;
                        }
                        else
                        {
                            // Two lines: "Wiener Schnitzel" with position 8 gives Substring(0,7)
                            // trimmed to "Wiener" and Substring(7) giving "Schnitzel".
                            if (zz1 > 0 && zz2 == 0)
                            {
                                cmd.Tag2 = dr["arbez"].ToString().Substring(0, zz1 - 1).Trim() + Environment.NewLine + dr["arbez"].ToString().Substring(zz1 - 1).Trim();
                                cmd.Text = dr["arbez"].ToString().Substring(0, zz1 - 1).Trim() + Environment.NewLine + dr["arbez"].ToString().Substring(zz1 - 1).Trim() + Environment.NewLine + zzVal;
                            }
                            else
                            {
                                // Three lines: "Cola Zero Gross" with positions 6 and 11 gives
                                // "Cola", then Substring(5,5) trimmed to "Zero", then
                                // Substring(10) giving "Gross".
                                int wert3 = zz2 - zz1;

                                string wert1 = dr["arbez"].ToString().Substring(0, zz1 - 1).Trim();
                                string wert2 = dr["arbez"].ToString().Substring(zz1 - 1, wert3).Trim();
                                string wert3a = dr["arbez"].ToString().Substring(zz2 - 1).Trim();


                                cmd.Tag2 = wert1.Trim() + Environment.NewLine + wert2.Trim() + Environment.NewLine + wert3a.Trim();
                                cmd.Text = wert1.Trim() + Environment.NewLine + wert2.Trim() + Environment.NewLine + wert3a.Trim() + Environment.NewLine + zzVal;

                            }
                        }

                        // Tag carries the article number that ArtikelButtonClicked pads and books;
                        // the Cyan colour here is replaced by the palette colour below.
                        cmd.Tag = dr["arnr"].ToString();
                        cmd.Height = hh;
                        cmd.Width = ww;
                        cmd.Font = fo;
                        cmd.BackColor = System.Drawing.Color.Cyan;
                        // Updated for every article placed, so after the loop it holds the index
                        // of the last article on this page, and the next-page filter starts after
                        // it.
                        lastIndex = int.Parse(dr["index"].ToString());
                    }

                    // The colour is read from the row even for the "-->>" button, which then takes
                    // that row's colours instead of the red set above, unless the colour is 0.
                    int farbe = int.Parse(dr["farbe"].ToString());
                    // Colour 0 produces a blank button with no click handlers: a placeholder cell
                    // that fills a grid position. The "-->>" button stays red and clickable.
                    if (farbe == 0 && !exitfor) cmd.Text = string.Empty;
                    KassePelrivexFarben farbArt = (farbe == 0 && exitfor) ? new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Red) : this.GetColors(farbe);
                    cmd.BackColor = farbArt.BackColor;
                    cmd.ForeColor = farbArt.ForeColor;
                    cmd.DefaultStyle.BackColor1 = farbArt.BackColor;
                    cmd.DefaultStyle.BackColor2 = farbArt.BackColor;
                    cmd.DefaultStyle.GlowColor = farbArt.BackColor;
                    cmd.DefaultStyle.HightLightOpacity1 = 200;
                    cmd.DefaultStyle.HightLightOpacity2 = 0;
                    cmd.DefaultStyle.TextColor = farbArt.ForeColor;
                    cmd.DefaultStyle.Font = fo;
                    cmd.MouseOverStyle = cmd.DefaultStyle;

                    // Only coloured article buttons and the "-->>" button react to input; colour-0
                    // placeholders get no handlers.
                    if (farbe != 0 || exitfor)
                    {
                        cmd.Click += new System.EventHandler(this.bArtikel_Click);
                        cmd.DoubleClick += new System.EventHandler(this.bArtikel_DoubleClick);
                        cmd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bArtikel_MouseDown);
                        cmd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bArtikel_MouseUp);
                        cmd.MouseLeave += new EventHandler(this.bArtikel_MouseLeave);
                    }

                    // Buttons are one pixel apart horizontally. arid advances even for
                    // placeholders, so Daten2 positions match grid positions.
                    x = x + ww + 1;
                    i++;
                    z++;
                    arid++;
                    tmpPnArtikel.Controls.Add(cmd);
                    // Once the "-->>" button is added, the remaining rows are left for page two.
                    if (exitfor)
                    {
                        break;
                    }
                }

                // Page two ends with a red "<<--" button in the next free grid cell, wrapping to a
                // new row first if the current row is full.
                if (nextsite)
                {
                    if (i > maxX)
                    {
                        y = y + hh;
                        x = 0;
                        i = 0;
                    }

                    SBButton cmd = new SBButton();
                    cmd.Location = new System.Drawing.Point(x, y);
                    cmd.Text = "<<--";
                    cmd.Tag2 = "####";
                    cmd.Tag = "PREVIOUSSITE";
                    cmd.Height = hh;
                    cmd.Width = ww;
                    cmd.Font = fo;
                    cmd.BackColor = System.Drawing.Color.Red;
                    // This button gets only the Click handler; ArtikelButtonClicked recognises it
                    // by Tag "PREVIOUSSITE".
                    cmd.Click += new EventHandler(bArtikel_Click);
                    exitfor = true;
                    tmpPnArtikel.Controls.Add(cmd);


                }

                // The finished panel is cached under the page key and becomes pnArtikel, so the
                // next call for this key takes the cache path.
                if (!clsVariablen.hashArtikelPanel.Contains(lastSparte))
                {
                    this.Controls.Remove(this.pnArtikel);
                    clsVariablen.hashArtikelPanel.Add(lastSparte, tmpPnArtikel);
                    pnArtikel = tmpPnArtikel;

                    int xd = tmpPnArtikel.Controls.Count;

                    this.Controls.Add(this.pnArtikel);

                    this.pnArtikel.Visible = true;
                }
                else
                {
                    // If the key is already cached, the cached panel is shown and the newly built
                    // panel is left hidden on the form.
                    this.Controls.Remove(this.pnArtikel);
                    this.pnArtikel = (System.Windows.Forms.Panel)clsVariablen.hashArtikelPanel[lastSparte];
                    this.pnArtikel.Visible = true;
                    this.Controls.Add(this.pnArtikel);

                    int zd = pnArtikel.Controls.Count;

                    return;
                }

                this.pnArtikel.Visible = true;
            }
            catch (Exception ex)
            {
                // On any failure, such as an unparsable Daten2 entry or break position, the partly
                // built panel is removed and the previous pnArtikel is shown again.
                clsLogException logException = new clsLogException(ex, clsVariablen.Workstation);
                if (tmpPnArtikel != null && tmpPnArtikel != this.pnArtikel) this.Controls.Remove(tmpPnArtikel);
                if (!this.Controls.Contains(this.pnArtikel)) this.Controls.Add(this.pnArtikel);
                this.pnArtikel.Visible = true;
            }
        }

        /// <summary>
        /// Fills the current pnArtikel directly from ldata, one button per string. The same size
        /// tiers as DisplayArtikelNeu apply, but there is no paging and no caching. It also reads a
        /// quantity limit that ArtikelButtonClicked enforces.
        /// </summary>
        private void DisplayFixeBeilagenArtikel(List<string> ldata)
        {
            int x = 0;
            int y = 0;

            int hh = 113;
            int ww = 105;
            // The tier is chosen from the entry count alone; exitfor is still false at this point,
            // so only a count over 56 selects the smallest buttons.
            int xlng = ldata.Count;

            bool exitfor = false;

            double fSize1 = 9; double fSize2 = 10; double fSize3 = 11;

            Font fo = new Font("Sans Serif", (int)(12 * scaleFont), System.Drawing.FontStyle.Bold);

            int maxX = 4;
            Color defBackColor = System.Drawing.Color.LightYellow;

            if (xlng > 56 | exitfor)
            {
                ww = 65;
                hh = 64;
                maxX = 7;
                fo = new Font("Sans Serif", (int)(fSize1 * scaleFont), System.Drawing.FontStyle.Regular);
            }
            if (xlng > 36 && xlng <= 49)
            {
                ww = 75;
                hh = 82;
                maxX = 6;
                fo = new Font("Sans Serif", (int)(fSize2 * scaleFont), System.Drawing.FontStyle.Bold);
            }
            if (xlng > 25 && xlng <= 36)
            {
                ww = 88;
                hh = 96;
                maxX = 5;
                fo = new Font("Sans Serif", (int)(fSize3 * scaleFont), System.Drawing.FontStyle.Bold);
            }
            if (xlng > 49 && xlng <= 56)
            {
                ww = 75;
                hh = 71;
                maxX = 6;
                fo = new Font("Sans Serif", (int)(fSize2 * scaleFont), System.Drawing.FontStyle.Bold);
            }

            if (_MKD.KasseDaten.Vollbild)
            {
                hh = (int)(hh * scaleY);
                ww = (int)(ww * scaleX);
            }

            int i = 0;

            int z = 0;
            int arid = 1;


            try
            {
                try
                {
                    // The buttons of the panel currently shown are cleared and replaced, so the
                    // side-dish buttons appear in place of the last article grid.
                    pnArtikel.Controls.Clear();
                    foreach (string s in ldata)
                    {
                        bool hasMenge = false;
                        bool hasmaxBS = false;
                        // With more than four fields an entry is
                        // tag|line1|line2|line3|quantity[|limit]; with exactly four it is
                        // tag|line1|line2|quantity.
                        string[] parts = s.Split('|');
                        if (parts.Length > 4)
                            hasMenge = true;
                        if (parts.Length > 5)
                            hasmaxBS = true;

                        if (i > maxX)
                        {
                            y = y + hh;
                            x = 0;
                            i = 0;
                        }




                        SBButton cmd = new SBButton();
                        string zzVal = string.Empty;


                        if (hasMenge)
                        {
                            // A non-numeric quantity throws here. The outer catch logs it and ends
                            // the loop, so earlier buttons stay and later ones are missing.
                            if (double.Parse(parts[4]) > 0)
                                zzVal = clsHelpFunc.GetFormatedDouble2(parts[4].Trim());

                            cmd.Location = new System.Drawing.Point(x, y);
                            // An empty third field gives a three-line button; otherwise the third
                            // field becomes an extra line above the quantity.
                            if (string.IsNullOrEmpty(parts[3].Trim()))
                            {
                                cmd.Text = parts[1].Trim() + Environment.NewLine + parts[2].Trim() + Environment.NewLine + zzVal;
                            }
                            else
                                cmd.Text = parts[1].Trim() + Environment.NewLine + parts[2].Trim() + Environment.NewLine + parts[3].Trim() + Environment.NewLine + zzVal;
                            cmd.Tag = parts[0];
                            cmd.Height = hh;
                            cmd.Width = ww;
                            cmd.Font = fo;
                            if (hasmaxBS)
                            {
                                try
                                {
                                    // The limit is read from each entry that has one, so the last
                                    // such entry sets it. A missing or zero limit disables the
                                    // check, a positive one enables it, and the running count
                                    // always restarts at 0.
                                    if (!int.TryParse(parts[5].Trim(), out GrenzMengeFixeBeilagen))
                                    {
                                        GrenzMengeFixeBeilagen = 0;
                                        FixeBeilagenAktiv = false;
                                    }
                                    if (GrenzMengeFixeBeilagen == 0)
                                    {
                                        FixeBeilagenAktiv = false;
                                        vglMengeFixeBeilagen = 0;
                                    }
                                    if (GrenzMengeFixeBeilagen > 0) { FixeBeilagenAktiv = true; }
                                    vglMengeFixeBeilagen = 0;
                                }
                                catch
                                {
                                }
                            }

                        }
                        else
                        {
                            // Short entries have no third line and carry the quantity in the
                            // fourth field; fewer than four fields throws and is logged below.
                            if (double.Parse(parts[3]) > 0)
                                zzVal = clsHelpFunc.GetFormatedDouble2(parts[3].Trim());

                            cmd.Location = new System.Drawing.Point(x, y);
                            cmd.Text = parts[1].Trim() + Environment.NewLine + parts[2].Trim() + Environment.NewLine + zzVal;
                            cmd.Tag = parts[0];
                            cmd.Height = hh;
                            cmd.Width = ww;
                            cmd.Font = fo;
                        }

                        // All side-dish buttons share one colour: Cyan for the hard palette and
                        // PaleTurquoise for the soft one, matching the two palettes used by
                        // GetColors.
                        Color cColor = Color.Cyan;
                        if (!_MKD.KasseDaten.UseHardColor) cColor = Color.PaleTurquoise;
                        cmd.BackColor = cColor;
                        cmd.BackColor = cColor;
                        cmd.DefaultStyle.BackColor1 = cColor;
                        cmd.DefaultStyle.BackColor2 = cColor;
                        cmd.DefaultStyle.GlowColor = cColor;
                        cmd.DefaultStyle.HightLightOpacity1 = 200;
                        cmd.DefaultStyle.HightLightOpacity2 = 0;
                        cmd.DefaultStyle.Font = fo;
                        cmd.MouseOverStyle = cmd.DefaultStyle;


                        // Double-click is not wired here, unlike article buttons, so each tap
                        // queues the button once through Click.
                        cmd.Click += new EventHandler(bArtikel_Click);
                        cmd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bArtikel_MouseDown);
                        cmd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bArtikel_MouseUp);
                        cmd.MouseLeave += new EventHandler(this.bArtikel_MouseLeave);

                        x = x + ww + 1;
                        i++;
                        z++;
                        arid++;

                        this.pnArtikel.Controls.Add(cmd);

                        if (exitfor)
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    clsLogException logException = new clsLogException(ex, clsVariablen.Workstation);
                }
            }
            finally
            {
                // The flag is set even when building fails, so the caller always sees the
                // side-dish view as opened.
                SpartenButtonBeilagePressed = true;        
            }
        }

        /// <summary>
        /// Strong palette used when UseHardColor is set. Each colour code 1–21 maps to a fore
        /// colour and a back colour, and codes 10–15 repeat codes 1–6.
        /// </summary>
        private KassePelrivexFarben GetColor(int farbe)
        {
            KassePelrivexFarben farBe;
            switch (farbe)
            {
                case 1:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkBlue);
                    break;
                case 2:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkCyan);
                    break;
                case 3:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Gray);
                    break;
                case 4:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkGreen);
                    break;
                case 5:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkMagenta);
                    break;
                case 6:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkRed);
                    break;
                case 7:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.Yellow);
                    break;
                case 8:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Black);
                    break;
                case 9:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Peru);
                    break;
                case 10:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkBlue);
                    break;
                case 11:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkCyan);
                    break;
                case 12:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Gray);
                    break;
                case 13:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkGreen);
                    break;
                case 14:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkMagenta);
                    break;
                case 15:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkRed);
                    break;
                case 16:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Blue);
                    break;
                case 17:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.Cyan);
                    break;
                case 18:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkGray);
                    break;
                case 19:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.LightGreen);
                    break;
                case 20:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Magenta);
                    break;
                case 21:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Red);
                    break;
                // Codes outside 1–21 fall back to white text on cyan.
                default:
                    farBe = farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Cyan);
                    break;
            }
            return farBe;
        }

        /// <summary>
        /// Softer palette used when UseHardColor is off. Codes 11–15 repeat codes 2–6, code 10
        /// differs from code 1, and any other code gives black on LightSteelBlue.
        /// </summary>
        private KassePelrivexFarben GetColor2(int farbe)
        {
            KassePelrivexFarben farBe;
            switch (farbe)
            {
                case 1:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DodgerBlue);
                    break;
                case 2:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkTurquoise);
                    break;
                case 3:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.Silver);
                    break;
                case 4:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkSeaGreen);
                    break;
                case 5:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.MediumOrchid);
                    break;
                case 6:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.IndianRed);
                    break;
                case 7:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.Gold);
                    break;
                case 8:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Black);
                    break;
                case 9:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.Chocolate);
                    break;
                case 10:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.SteelBlue);
                    break;
                case 11:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkTurquoise);
                    break;
                case 12:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.Silver);
                    break;
                case 13:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.DarkSeaGreen);
                    break;
                case 14:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.MediumOrchid);
                    break;
                case 15:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.White, System.Drawing.Color.IndianRed);
                    break;
                case 16:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.LightBlue);
                    break;
                case 17:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.PaleTurquoise);
                    break;
                case 18:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.Gainsboro);
                    break;
                case 19:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.PaleGreen);
                    break;
                case 20:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.Violet);
                    break;
                case 21:
                    farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.Salmon);
                    break;
                default:
                    farBe = farBe = new KassePelrivexFarben(System.Drawing.Color.Black, System.Drawing.Color.LightSteelBlue);
                    break;
            }
            return farBe;

        }




        /// <summary>
        /// Colour 0 takes the panel's own background, so placeholder buttons blend into the grid;
        /// other codes go to the palette selected by UseHardColor.
        /// </summary>
        private KassePelrivexFarben GetColors(int farbe)
        {
            if (farbe == 0)
            {
                return new KassePelrivexFarben(System.Drawing.Color.White, this.pnArtikel.BackColor);
            }
            else
            {
                if (this._MKD.KasseDaten.UseHardColor)
                    return this.GetColor(farbe);
                else
                    return this.GetColor2(farbe);

            }
        }

        /// <summary>
        /// Clicks are only queued here; tmClickBuffer_Tick processes them later so that bookings
        /// run one at a time.
        /// </summary>
        private void bArtikel_Click(object sender, EventArgs e)
        {
            this._clickBuffer.Add((SBButton)sender);
        }

        /// <summary>
        /// Each double-click queues the button again, so it can lead to one more booking beyond
        /// those queued by its clicks.
        /// </summary>
        private void bArtikel_DoubleClick(object sender, EventArgs e)
        {
            this._clickBuffer.Add((SBButton)sender);
        }
        /// <summary>
        /// Each tick refreshes the displayed date when due, then either clears stale busy flags or
        /// processes at most one queued click.
        /// </summary>
        private void tmClickBuffer_Tick(object sender, EventArgs e)
        {
            // At most once every 10 seconds the general settings are reread, and their first field
            // is shown as the till date.
            if ((DateTime.Now - vglDateTimeTagDat).TotalSeconds > 10)
            {
                string data = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemein();
                vglDateTimeTagDat = DateTime.Now;
                if (!string.IsNullOrEmpty(data))
                {
                    string[] parts = clsHelpFunc.SplittStringData(data);
                    clsVariablen.Kassendatum = parts[0];
                    lblTagesdatum.Text = clsHelpFunc.GetDateFromString(parts[0]).ToString("dd.MM.yyyy");
                }
            }
            // While the check on the code-mask file returns true, no flags are reset and no clicks
            // are processed in this tick.
            if (KassePelrivexFilePCOM.CheckCodeMaskeFile(_MKD.WS)) return;

            // Clicks wait while any booking, storno, up/down, price-refresh, loading or chip
            // operation is marked as running.
            if (!(!isBonierungAktiv && !isStornoAktiv && !isUpDown && !isPreiseRefreshAktiv && !isLoading) || isChipAktiv)
            {
                // Busy flags are all cleared when the Seconds part of the time since
                // vglDateTimeFlags exceeds 3, so a stuck operation cannot block clicks for good.
                if ((DateTime.Now - vglDateTimeFlags).Seconds > 3)
                {
                    isBonierungAktiv = false;
                    isStornoAktiv = false;
                    isUpDown = false;
                    isPreiseRefreshAktiv = false;
                    isLoading = false;
                    isChipAktiv = false;
                    clsVariablen.isButtonAktiv = false;
                    vglDateTimeFlags = DateTime.Now;
                }
            }
            else
            {
                // The stamp is renewed on every idle tick, so the reset timer above starts from
                // the last moment nothing was running.
                vglDateTimeFlags = DateTime.Now;
                if (this._clickBuffer != null)
                {
                    if (this._clickBuffer.Count > 0)
                    {
                        // The most recently queued button is handled first, one per tick; older
                        // clicks wait for later ticks.
                        SBButton nextclick = (SBButton)_clickBuffer[this._clickBuffer.Count - 1];
                        if (_MKD.KasseDaten.SchlossAktiviert) clsVariablen.bNoPollingKey = true;
                        this.ArtikelButtonClicked(nextclick);
                        this._clickBuffer.Remove(nextclick);
                    }

                }
            }
        }

        private void bArtikel_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void bArtikel_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void bArtikel_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts on one dequeued button. In add or delete mode it writes a maintenance request; on
        /// "--&gt;&gt;" or "&lt;&lt;--" it requests prices for the page change; otherwise it books
        /// the article with the quantity typed in txtEingabe.
        /// </summary>
        private void ArtikelButtonClicked(SBButton b)
        {
            try
            {
                // In maintenance mode, navigation buttons are ignored and article buttons are not
                // booked.
                if (isAddArtikelAktiv || _delArtikel)
                {

                    if (b.Tag.ToString() == "NEXTSITE" || b.Tag.ToString() == "PREVIOUSSITE") { return; }
                    // The article number is zero-padded to five digits, for example Tag "42"
                    // becomes "00042"; a non-numeric Tag throws and is reported by the catch.
                    string arnr = string.Format("{0:D5}", int.Parse(b.Tag.ToString()));
                    string daten = string.Empty;
                    if (_delArtikel)
                    {
                        daten = arnr;
                        KassePelrivexFilePCOM.WriteKasseFile("DELARTIKEL", daten, _MKD.WS);
                    }
                    else
                    {
                        daten = _AddArnr + "|" + arnr;
                        KassePelrivexFilePCOM.WriteKasseFile("ADDARTIKEL", daten, _MKD.WS);
                    }
                    return;
                }

                // A page change is only requested here. The flags record the category and the
                // target page, and isPreiseRefreshAktiv holds back further queued clicks until it
                // is cleared.
                if (b.Tag.ToString() == "NEXTSITE")
                {
                    arSparteDisp = aktSparte;
                    arNextSite = true;
                    isPreiseRefreshAktiv = true;
                    KassePelrivexFilePCOM.WriteKasseFile("PREISE?", aktSparte, _MKD.WS);
                }
                else
                {
                    if (b.Tag.ToString() == "PREVIOUSSITE")
                    {
                        arSparteDisp = aktSparte;
                        arNextSite = false;
                        isPreiseRefreshAktiv = true;
                        KassePelrivexFilePCOM.WriteKasseFile("PREISE?", aktSparte, _MKD.WS);
                    }
                    else
                    {
                        // In programming mode the pressed button is also kept in
                        // btnStorePGMArtikel.
                        if (bPgm)
                        {
                            btnStorePGMArtikel = b;
                        }

                           
                        string wert = "1";
                        string wertFaktor = "0";
                        int fact = 0;

                        decimal zxd;

                        // Input "AxB" means amount A with factor B. A falls back to "1" when it is
                        // not a number, and the factor comes from the second TryParse.
                        if (txtEingabe.Text.Contains("x"))
                        {
                            string[] parts = txtEingabe.Text.Split('x');
                            if (decimal.TryParse(parts[0], out zxd))
                            {
                                wert = parts[0];
                            }
                            else
                            {
                                wert = "1";
                            }
                            if (decimal.TryParse(parts[1], out zxd))
                            {
                                wertFaktor = parts[1];
                            }
                            else
                                wertFaktor = "0";

                            // zxd holds B, or 0 when B failed to parse, so input "2x3" gives fact
                            // 300.
                            fact = Math.Abs((int)(zxd * 100));
                        }
                        else
                            wert = txtEingabe.Text;

                        double dzahl = 0;
                        try
                        {
                            if (!double.TryParse(wert, out dzahl))
                            {
                                dzahl = 0;
                            }
                        }
                        catch
                        {
                            dzahl = 1;
                        }

                        // Empty, unparsable or zero input books a quantity of 1.
                        if (dzahl == 0) dzahl = 1;
                        string zzVorz;
                        // The sign is passed separately, and the quantity is made positive; "-2"
                        // books "-" with 2.
                        if (dzahl < 0)
                        {
                            dzahl = dzahl * -1;
                            zzVorz = "-";
                        }
                        else
                            zzVorz = "+";

                        // The booking uses the article number zero-padded to 13 characters.
                        string arnr = b.Tag.ToString().PadLeft(13, '0');

                        // The quantity is sent in thousandths, so 3 becomes 3000 and 0.5 becomes
                        // 500.
                        int wertmenge = Math.Abs((int)Math.Round((dzahl * 1000), 3));

                        // In side-dish mode the booking is assigned to category "BEIL", and
                        // aktSparte keeps that value afterwards.
                        if (isFixeBeilagen) aktSparte = "BEIL";

                        // With a side-dish limit, each booking adds its rounded quantity to the
                        // running count. The booking that would exceed the limit is not written;
                        // instead the category view switches back and limit tracking ends. With
                        // limit 2, the third single booking is refused.
                        if (FixeBeilagenAktiv)
                        {
                            vglMengeFixeBeilagen = vglMengeFixeBeilagen + Convert.ToInt32(dzahl);
                            if (vglMengeFixeBeilagen > GrenzMengeFixeBeilagen)
                            {
                                if (FixeBeilagenSpartenButton != null)
                                    bsparte_Click(FixeBeilagenSpartenButton, new EventArgs());
                                else
                                    bsparte_Click(letzterSpartenButton, new EventArgs());



                                ResetMengenEingabe();
                                FixeBeilagenAktiv = false;
                                GrenzMengeFixeBeilagen = 0;
                                vglMengeFixeBeilagen = 0;

                                return;
                            }
                        }

                        // Books the article with sign, quantity in thousandths, padded number,
                        // category and factor, then clears the quantity input for the next
                        // article.
                        WriteBonierungToCode(zzVorz, wertmenge, arnr, aktSparte, fact);
                        ResetMengenEingabe();
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a non-numeric Tag, is logged and shown to the user; the
                // quantity input is left unchanged.
                clsLogException logException = new clsLogException(ex, clsVariablen.Workstation);
                MessageBox.Show("Fehler bei der Eingabe " + ex.Message);
            }
        }




    }
}
