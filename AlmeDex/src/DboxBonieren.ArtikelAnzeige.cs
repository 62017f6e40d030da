/*
 * Fills the panel pnArtikel with one button per row of clsVariablen.tabArtikel whose art and
 * sparte match, in three variants that differ in the button control used and in whether a quantity
 * line is added to the title. Each variant disposes the old buttons, selects the rows, and picks
 * cell size, buttons per row and font from the number of rows. It then places buttons left to
 * right and wraps to a new row when the current one is full. A page holds at most 71 articles; the
 * 72nd slot becomes a NEXTSITE button, and the field lastIndex, set from the last article placed,
 * is where a later call with nextsite true resumes. Buttons hand their Tag to the shared
 * bArtikel_* handlers, and any exception is only logged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using DataRow = System.Data.DataRow;

namespace AlmeDex
{
    public partial class DboxBonieren : Form
    {
        /// <summary>
        /// Builds the article page from SBButton controls; titles show only the arbez text, split
        /// into up to three lines. Unlike the other two variants, it also loads a per-workstation
        /// button file first and sets bPgmSparteClick in its finally block.
        /// </summary>
        private void DisplayArtikelArButtons(string sparte, bool nextsite)
        {
            // Stored before the try block, so aktSparte holds the requested sparte even when
            // building the page fails.
            aktSparte = sparte;
            var tableX = 0;
            var tableY = 0;
            // Default cell is 105 x 113 pixels with 5 buttons per row (colCellSize 4, see the wrap
            // test in the loop), kept when at most 25 rows match.
            var height = 113;
            var width = 105;
            // Matched against the art column: "E" when tiFassung is set, otherwise "V".
            var art = "V";
            if (tiFassung) art = "E";
            var actCol = 0;
            var Count_Artikel = 0;
            var actRow = 0;
            // actTab indexes the pipe-separated entries of Daten2 in step with the rows; actRow
            // counts the buttons placed on this page and decides when the paging button appears.
            var actTab = 0;
            var filter = false; //filter für nextsite	
            // The size is truncated to int, e.g. scaleFont 1.25 gives 12 * 1.25 = 15 points.
            var mFont = new Font("Sans Serif", (int)(12 * scaleFont), FontStyle.Bold);
            var colCellSize = 4;
            var displaycolor = Color.LightYellow;


            try
            {
                SuspendLayout();
                // Disposing a child control removes it from pnArtikel.Controls, so walking from
                // the last index down keeps the remaining indices valid; Clear then leaves the
                // panel empty.
                for (var i = pnArtikel.Controls.Count - 1; i >= 0; i--)
                    pnArtikel.Controls[i].Dispose();
                pnArtikel.Controls.Clear();
                //lade gewünschte artikel-ar-tastenbelgung 
                var path2 = (@"c:\mfserver\kaar2-nurku-" + clsVariablen.Workstation + @".txt").Replace('\\', System.IO.Path.DirectorySeparatorChar);

                // Called with that path and the requested sparte before tabArtikel is queried
                // below.
                clsHelpFunc.LoadArtikelArButtons(path2, sparte);
                DataRow[] row;
                // A next page selects only rows whose index is greater than lastIndex, the index
                // of the last article button placed by the preceding call.
                if (nextsite)
                {
                    if (_MKD.KasseDaten.IsEkistVk && tiFassung == false)
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte +
                                                             "'" + @" AND index > " + lastIndex);
                    else
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte +
                                                             "'" + @" AND index > " + lastIndex);
                    // The first page used Daten2 entries 0 to 70 for its 71 articles, so on a next
                    // page the entries continue at 71.
                    actTab = 71;
                }
                else
                {
                    if (_MKD.KasseDaten.IsEkistVk && tiFassung == false)
                    {
                        // In a DataTable filter, LIKE without * or % compares whole values, so
                        // this selects rows whose art and sparte equal the given strings, unless
                        // sparte itself contains a wildcard.
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte + @"'");

                    }
                    else
                    {
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte + @"'");
                    }
                }


                // Number of selected rows; it decides the grid size below.
                Count_Artikel = row.GetLength(0);
                const double font1 = 9;

                const double font2 = 10;

                const double font3 = 11;


                // The paging button takes a cell too, so it is counted as one more.
                if (nextsite) Count_Artikel = Count_Artikel + 1; //wegen >>> button;
                // More than 56 rows, or any next page: 65 x 64 cells, 8 per row, regular font. For
                // 60 rows that gives 7 full rows of 8 and 4 buttons on an eighth row.
                if (Count_Artikel > 56 | nextsite)
                {
                    width = 65;
                    height = 64;
                    colCellSize = 7;
                    mFont = new Font("Sans Serif", (int)(font1 * scaleFont), FontStyle.Regular);
                }

                // 37 to 49 rows: 75 x 82 cells, 7 per row, so 49 rows make exactly 7 rows of 7.
                if (Count_Artikel > 36 && Count_Artikel <= 49)
                {
                    width = 75;
                    height = 82;
                    colCellSize = 6;
                    mFont = new Font("Sans Serif", (int)(font2 * scaleFont), FontStyle.Bold);

                }


                // 26 to 36 rows: 88 x 96 cells, 6 per row, so 36 rows make 6 full rows; the ranges
                // of these tiers do not overlap, so at most one applies.
                if (Count_Artikel > 25 && Count_Artikel <= 36)
                {
                    width = 88;
                    height = 96;
                    colCellSize = 5;
                    mFont = new Font("Sans Serif", (int)(font3 * scaleFont), FontStyle.Bold);
                }
                // 50 to 56 rows: the same width and columns as the 37 to 49 tier but lower cells,
                // so 56 rows fit as 8 rows of 7.
                if (Count_Artikel > 49 && Count_Artikel <= 56)
                {
                    width = 75;
                    height = 71;
                    colCellSize = 6;
                    mFont = new Font("Sans Serif", (int)(font2 * scaleFont), FontStyle.Bold);
                }


                // On a next page this overrides whichever tier was picked above: always the
                // smallest cell, but with a bold font instead of the regular one set for more than
                // 56 rows.
                if (nextsite)
                {
                    width = 65;
                    height = 64;
                    colCellSize = 7;
                    mFont = new Font("Sans Serif", (int)(font1 * scaleFont), FontStyle.Bold);
                }

                // In full-screen mode the cell size is scaled by the form's factors and truncated,
                // e.g. height 113 with scaleY 1.5 gives 169.5, stored as 169.
                if (_MKD.KasseDaten.Vollbild)
                {
                    height = (int)(height * scaleY);
                    width = (int)(width * scaleX);
                }

                var DButtonDaten = _MKD.KasseDaten.Daten2.Split('|');
                foreach (var dRow in row)
                {
                    // Runs before each button is placed, so a row holds colCellSize + 1 buttons;
                    // with colCellSize 4 the sixth button starts the second row at x 0.
                    if (actCol > colCellSize)
                    {
                        tableY = tableY + height;
                        tableX = 0;
                        actCol = 0;
                    }

                    var buttonArtikel1 = new Sysbytes.ControlLibrary.SBButton();
                    // On a weak processor each button drops rounded corners and the focus cue.
                    if (clsVariablen.isWeakProcessor)
                    {
                        buttonArtikel1.RoundedCorners = false;
                        buttonArtikel1.ShowFocusCue = false;
                    }
                    // actRow reaches 71 at the 72nd row, so 71 article buttons come first and this
                    // slot becomes the NEXTSITE button; filter then ends the loop once it is
                    // added. lastIndex is not updated here, so the row this slot stands in for is
                    // the first one a next page selects.
                    if (actRow > 70)
                    {
                        buttonArtikel1.Location = new Point(tableX, tableY);
                        buttonArtikel1.Text = "-->>";
                        buttonArtikel1.Tag = "NEXTSITE";
                        buttonArtikel1.Height = height;
                        buttonArtikel1.Width = width;
                        buttonArtikel1.Font = mFont;
                        buttonArtikel1.BackColor = Color.Red;
                        filter = true;
                    }
                    else
                    {
                        //artikeltext schreiben.
                        //hier prüfen auf vorhandene Bestände.
                        var qties = string.Empty;
                        if (tiFassung)
                            qties = dRow["einheit"].ToString();
                        else
                        {
                            try
                            {
                                double t = 0;
                                if (Double.TryParse(DButtonDaten[actTab], out t))
                                {
                                    if(t > 0)
                                        qties = clsHelpFunc.GetFormatedDouble2(DButtonDaten[actTab]);
                                }
                                else
                                    qties = "0";
                            }
                            catch
                            {
                                qties = "0";
                            }
                        }

                        buttonArtikel1.Location = new Point(tableX, tableY);

                        var artNameString = dRow["arbez"].ToString();

                        // arzeile2 and arzeile3 are 1-based character positions in arbez where the
                        // second and third title lines begin; int.Parse throws on a non-numeric
                        // value, which ends the whole build in the catch below.
                        var zeile2 = int.Parse(dRow["arzeile2"].ToString());
                        var zeile3 = int.Parse(dRow["arzeile3"].ToString());

                        // A position past the end of the text disables that break; a position
                        // equal to the length still works and moves only the last character to the
                        // new line.
                        if (artNameString.Length < zeile2)
                            zeile2 = 0;
                        if (artNameString.Length < zeile3)
                            zeile3 = 0;
                        // A third break is kept only when a second break exists and lies strictly
                        // before it; otherwise the title has at most two lines.
                        if ((zeile2 == 0 && zeile3 > 0) || zeile3 <= zeile2)
                        {
                            zeile3 = 0;
                        }
                        
                        // With no breaks, the trimmed arbez text is the whole title.
                        if (zeile2 == 0 && zeile3 == 0)
                        {
                                buttonArtikel1.Text = dRow["arbez"].ToString().Trim();

                        }
                        else
                        {

                            // Two lines: arbez "ABCDEFGHIJ" with arzeile2 4 gives "ABC" and
                            // "DEFGHIJ". An arzeile2 of 1 gives an empty first line.
                            if (zeile2 > 0 && zeile3 == 0)
                            {
                                    buttonArtikel1.Text =
                                        dRow["arbez"].ToString().Substring(0, zeile2 - 1).Trim()
                                        + Environment.NewLine
                                        + dRow["arbez"].ToString().Substring(zeile2 - 1).Trim();
                            }
                            else
                            {
                                // Three lines: for "ABCDEFGHIJ" with arzeile2 4 and arzeile3 8,
                                // str3per is 4, so the lines are "ABC", "DEFG" and "HIJ".
                                var str3per = zeile3 - zeile2;
                                var str1 = dRow["arbez"].ToString().Substring(0, zeile2 - 1).Trim();
                                var str2 = dRow["arbez"].ToString().Substring(zeile2 - 1, str3per).Trim();
                                var str3 = dRow["arbez"].ToString().Substring(zeile3 - 1).Trim();

                                    buttonArtikel1.Text = str1.Trim()
                                                          + Environment.NewLine + str2.Trim()
                                                          + Environment.NewLine + str3.Trim();
                            }
                        }

                        // The article number in Tag is what the click handlers receive, as opposed
                        // to the paging keywords NEXTSITE and PREVIOUSSITE.
                        buttonArtikel1.Tag = dRow["arnr"].ToString();
                        buttonArtikel1.Height = height;
                        buttonArtikel1.Width = width;
                        buttonArtikel1.Font = mFont;
                        buttonArtikel1.BackColor = Color.Cyan;

                        // Set for every article button, so after the loop it holds the index of
                        // the last article placed, the starting point of a following next-page
                        // call.
                        lastIndex = int.Parse(dRow["index"].ToString());
                    }

                    // Read for the NEXTSITE slot as well, so the red set for it above is replaced
                    // by the colours of the row it stands in for.
                    var fcolor = int.Parse(dRow["farbe"].ToString());
                    if (fcolor == 0)
                    {
                        // Colour 0 hides the button, but it still takes its cell and moves the
                        // layout on.
                        buttonArtikel1.Visible = false;
                        buttonArtikel1.Text = string.Empty;
                    }
                    var colors = GetColors(fcolor);
                    buttonArtikel1.BackColor = colors.BackColor;
                    buttonArtikel1.ForeColor = colors.ForeColor;
                    //Style
                    buttonArtikel1.DefaultStyle.BackColor1 = colors.BackColor;
                    buttonArtikel1.DefaultStyle.BackColor2 = colors.BackColor;
                    buttonArtikel1.DefaultStyle.GlowColor = colors.BackColor;
                    // Highlight opacity is 0 on a weak processor and 200 otherwise.
                    if (clsVariablen.isWeakProcessor)
                        buttonArtikel1.DefaultStyle.HightLightOpacity1 = 0;
                    else
                        buttonArtikel1.DefaultStyle.HightLightOpacity1 = 200;

                    buttonArtikel1.DefaultStyle.HightLightOpacity2 = 0;
                    
                    buttonArtikel1.DefaultStyle.TextColor = colors.ForeColor;
                    buttonArtikel1.DefaultStyle.Font = mFont;

                    // Hover uses the same style object, so the button keeps its look under the
                    // mouse.
                    buttonArtikel1.MouseOverStyle = buttonArtikel1.DefaultStyle;

                    // Only a non-zero colour gets the handlers, and this test applies to the
                    // NEXTSITE button too.
                    if (fcolor != 0)
                    {
                        buttonArtikel1.Click += bArtikel_Click;
                        buttonArtikel1.DoubleClick += bArtikel_DoubleClick;
                        buttonArtikel1.MouseDown += bArtikel_MouseDown;
                        buttonArtikel1.MouseUp += bArtikel_MouseUp;
                        buttonArtikel1.MouseLeave += bArtikel_MouseLeave;
                    }

                    // Columns have a 1-pixel gap; rows are stacked with no gap.
                    tableX = tableX + width + 1;
                    actCol++;
                    actRow++;
                    actTab++;

                    pnArtikel.Controls.Add(buttonArtikel1);
                    // Only the NEXTSITE slot sets filter, so the loop stops right after that
                    // button is added.
                    if (filter)
                    {
                        break;
                    }
                }

                // Every next page ends with a PREVIOUSSITE button in the next free cell, wrapping
                // to a new row if the current one is full; its red colour is kept and it gets only
                // the Click handler.
                if (nextsite)
                {
                    if (actCol > colCellSize)
                    {
                        tableY = tableY + height;
                        tableX = 0;
                        actCol = 0;
                    }
                    var buttonArtikel2 = new Sysbytes.ControlLibrary.SBButton();
                    buttonArtikel2.Location = new Point(tableX, tableY);
                    buttonArtikel2.Text = "<<--";
                    buttonArtikel2.Tag = "PREVIOUSSITE";
                    buttonArtikel2.Height = height;
                    buttonArtikel2.Width = width;
                    buttonArtikel2.Font = mFont;
                    buttonArtikel2.BackColor = Color.Red;

                    buttonArtikel2.Click += bArtikel_Click;
                    filter = true;
                    pnArtikel.Controls.Add(buttonArtikel2);
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged; buttons added before the failure stay on the
                // panel.
                var log = new clsLogException(ex, clsVariablen.Workstation);
            }
            finally
            {
                // Pairs with SuspendLayout so the form lays out once after all buttons are added,
                // and still runs after an exception.
                ResumeLayout();
                bPgmSparteClick = true;
            }

        }

        /// <summary>
        /// Builds the same page as DisplayArtikelArButtons from Infragistics UltraButton controls,
        /// with the same query, size tiers and paging, but adds a quantity line under each title.
        /// It loads no button file and leaves bPgmSparteClick unchanged.
        /// </summary>
        private void DisplayArtikelInfra(string sparte, bool nextsite)
        {
            aktSparte = sparte;
            var tableX = 0;
            var tableY = 0;
            var height = 113;
            var width = 105;
            var art = "V";
            if (tiFassung) art = "E";
            var actCol = 0;
            var Count_Artikel = 0;
            var actRow = 0;
            var actTab = 0;
            var filter = false; //filter für nextsite	
            var mFont = new Font("Sans Serif", (int)(12 * scaleFont), FontStyle.Bold);
            var colCellSize = 4;
            var displaycolor = Color.LightYellow;


            try
            {
                // Layout is suspended until the finally block, so adding many buttons causes a
                // single layout pass.
                SuspendLayout();
                for (var i = pnArtikel.Controls.Count - 1; i >= 0; i--)
                    pnArtikel.Controls[i].Dispose();

                foreach (Control button in pnArtikel.Controls)
                {
                    pnArtikel.Controls.Remove(button);
                }
                pnArtikel.Controls.Clear();


                DataRow[] row;
                // Same selection as the SBButton variant: a next page resumes after lastIndex and
                // reads Daten2 from entry 71.
                if (nextsite)
                {
                    if (_MKD.KasseDaten.IsEkistVk && tiFassung == false)
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte + "'" + @" AND index > " + lastIndex);
                    else
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte + "'" + @" AND index > " + lastIndex);
                    actTab = 71;
                }
                else
                {
                    if (_MKD.KasseDaten.IsEkistVk && tiFassung == false)
                    {
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte + @"'");

                    }
                    else
                    {
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte + @"'");
                    }
                }


                Count_Artikel = row.GetLength(0);
                const double font1 = 9;

                const double font2 = 10;

                const double font3 = 11;


                if (nextsite) Count_Artikel = Count_Artikel + 1; //wegen >>> button;
                // Same tiers as the SBButton variant: up to 25 rows 105 x 113 with 5 per row, 26
                // to 36 rows 88 x 96 with 6, 37 to 49 rows 75 x 82 with 7, 50 to 56 rows 75 x 71
                // with 7, more than 56 or a next page 65 x 64 with 8.
                if (Count_Artikel > 56 | nextsite)
                {
                    width = 65;
                    height = 64;
                    colCellSize = 7;
                    mFont = new Font("Sans Serif", (int)(font1 * scaleFont), FontStyle.Regular);
                }

                if (Count_Artikel > 36 && Count_Artikel <= 49)
                {
                    width = 75;
                    height = 82;
                    colCellSize = 6;
                    mFont = new Font("Sans Serif", (int)(font2 * scaleFont), FontStyle.Bold);

                }


                if (Count_Artikel > 25 && Count_Artikel <= 36)
                {
                    width = 88;
                    height = 96;
                    colCellSize = 5;
                    mFont = new Font("Sans Serif", (int)(font3 * scaleFont), FontStyle.Bold);
                }
                if (Count_Artikel > 49 && Count_Artikel <= 56)
                {
                    width = 75;
                    height = 71;
                    colCellSize = 6;
                    mFont = new Font("Sans Serif", (int)(font2 * scaleFont), FontStyle.Bold);
                }


                if (nextsite)
                {
                    width = 65;
                    height = 64;
                    colCellSize = 7;
                    mFont = new Font("Sans Serif", (int)(font1 * scaleFont), FontStyle.Bold);
                }

                // Full-screen scaling truncates to whole pixels, e.g. width 105 with scaleX 1.2
                // gives 126.
                if (_MKD.KasseDaten.Vollbild)
                {
                    height = (int)(height * scaleY);
                    width = (int)(width * scaleX);
                }

                // Each article's quantity is the Daten2 entry at actTab, so entries are matched to
                // rows by position, not by article number.
                var DButtonDaten = _MKD.KasseDaten.Daten2.Split('|');
                foreach (var dRow in row)
                {
                    // colCellSize + 1 buttons fit in a row before the wrap.
                    if (actCol > colCellSize)
                    {
                        tableY = tableY + height;
                        tableX = 0;
                        actCol = 0;
                    }

                    var buttonArtikel1 = new UltraButton();
                    // With OS themes off, the Appearance colours set below are drawn instead of
                    // the system theme.
                    buttonArtikel1.UseOsThemes = DefaultableBoolean.False;
                    buttonArtikel1.ButtonStyle = (UIElementButtonStyle)10;

                    // 72nd slot of the page: NEXTSITE button, after which the loop ends.
                    if (actRow > 70)
                    {
                        buttonArtikel1.Location = new Point(tableX, tableY);
                        buttonArtikel1.Text = "-->>";
                        buttonArtikel1.Tag = "NEXTSITE";
                        buttonArtikel1.Height = height;
                        buttonArtikel1.Width = width;
                        buttonArtikel1.Font = mFont;
                        buttonArtikel1.BackColor = Color.Red;
                        filter = true;
                    }
                    else
                    {
                        //artikeltext schreiben.
                        //hier prüfen auf vorhandene Bestände.
                        var qties = string.Empty;
                        // With tiFassung set, the einheit text is shown in place of a quantity.
                        if (tiFassung)
                            qties = dRow["einheit"].ToString();
                        else
                        {
                            try
                            {
                                if (Convert.ToDouble(DButtonDaten[actTab]) > 0)
                                    qties = clsHelpFunc.GetFormatedDouble2(DButtonDaten[actTab]);

                            }
                            catch
                            {
                                qties = "0";
                            }
                        }

                        buttonArtikel1.Location = new Point(tableX, tableY);

                        var artNameString = dRow["arbez"].ToString();

                        // arzeile2 and arzeile3 are 1-based break positions as in the SBButton
                        // variant; a non-numeric value ends the build in the outer catch.
                        var zeile2 = int.Parse(dRow["arzeile2"].ToString());
                        var zeile3 = int.Parse(dRow["arzeile3"].ToString());

                        if (artNameString.Length < zeile2)
                            zeile2 = 0;
                        if (artNameString.Length < zeile3)
                            zeile3 = 0;
                        if ((zeile2 == 0 && zeile3 > 0) || zeile3 <= zeile2)
                        {
                            zeile3 = 0;
                        }

                        if (zeile2 == 0 && zeile3 == 0)
                        {
                            // The quantity is always appended as the last line, even when empty,
                            // so a title with no breaks still ends with a line break.
                            buttonArtikel1.Text = dRow["arbez"].ToString().Trim() + Environment.NewLine + qties;

                        }
                        else
                        {

                            if (zeile2 > 0 && zeile3 == 0)
                            {
                                // "ABCDEFGHIJ" with arzeile2 4 gives "ABC", "DEFGHIJ" and the
                                // quantity line.
                                buttonArtikel1.Text =
                                    dRow["arbez"].ToString().Substring(0, zeile2 - 1).Trim()
                                    + Environment.NewLine
                                    + dRow["arbez"].ToString().Substring(zeile2 - 1).Trim() + Environment.NewLine +
                                    qties;
                            }
                            else
                            {
                                // With arzeile2 4 and arzeile3 8, str2 takes 4 characters from
                                // index 3, so the lines are "ABC", "DEFG", "HIJ" and the quantity.
                                var str3per = zeile3 - zeile2;
                                var str1 = dRow["arbez"].ToString().Substring(0, zeile2 - 1).Trim();
                                var str2 = dRow["arbez"].ToString().Substring(zeile2 - 1, str3per).Trim();
                                var str3 = dRow["arbez"].ToString().Substring(zeile3 - 1).Trim();

                                buttonArtikel1.Text = str1.Trim()
                                                      + Environment.NewLine + str2.Trim()
                                                      + Environment.NewLine + str3.Trim() + Environment.NewLine +
                                                      qties;
                            }
                        }

                        buttonArtikel1.Tag = dRow["arnr"].ToString();
                        buttonArtikel1.Height = height;
                        buttonArtikel1.Width = width;
                        buttonArtikel1.Font = mFont;
                        buttonArtikel1.BackColor = Color.Cyan;

                        // After the loop this holds the index of the last article placed, where a
                        // next-page call resumes.
                        lastIndex = int.Parse(dRow["index"].ToString());
                    }

                    var fcolor = int.Parse(dRow["farbe"].ToString());
                    // Unlike the SBButton variant, colour 0 leaves the button visible, only with
                    // no text and, below, no handlers.
                    if (fcolor == 0)
                        buttonArtikel1.Text = string.Empty;
                    var colors = GetColors(fcolor);
                    buttonArtikel1.BackColor = colors.BackColor;
                    buttonArtikel1.ForeColor = colors.ForeColor;
                    //Style
                    buttonArtikel1.Appearance.BackColor = colors.BackColor;
                    buttonArtikel1.Appearance.BackColor2 = colors.BackColor;
                    buttonArtikel1.Font = mFont;

                    buttonArtikel1.Appearance.ForeColor = colors.ForeColor;

                    if (fcolor != 0)
                    {

                        buttonArtikel1.Click += bArtikel_Click;
                        buttonArtikel1.DoubleClick += bArtikel_DoubleClick;
                        buttonArtikel1.MouseDown += bArtikel_MouseDown;
                        buttonArtikel1.MouseUp += bArtikel_MouseUp;
                        buttonArtikel1.MouseLeave += bArtikel_MouseLeave;
                    }

                    // 1-pixel gap between columns, none between rows.
                    tableX = tableX + width + 1;
                    actCol++;
                    actRow++;
                    actTab++;

                    pnArtikel.Controls.Add(buttonArtikel1);
                    if (filter)
                    {
                        break;
                    }
                }

                // A next page ends with a PREVIOUSSITE button; it is an SBButton here even though
                // the articles are UltraButtons.
                if (nextsite)
                {
                    if (actCol > colCellSize)
                    {
                        tableY = tableY + height;
                        tableX = 0;
                        actCol = 0;
                    }
                    var buttonArtikel2 = new Sysbytes.ControlLibrary.SBButton();
                    buttonArtikel2.Location = new Point(tableX, tableY);
                    buttonArtikel2.Text = "<<--";
                    buttonArtikel2.Tag = "PREVIOUSSITE";
                    buttonArtikel2.Height = height;
                    buttonArtikel2.Width = width;
                    buttonArtikel2.Font = mFont;
                    buttonArtikel2.BackColor = Color.Red;

                    buttonArtikel2.Click += bArtikel_Click;
                    filter = true;
                    pnArtikel.Controls.Add(buttonArtikel2);
                }
            }
            catch (Exception ex)
            {
                // Only logged; buttons added so far remain.
                var log = new clsLogException(ex, clsVariablen.Workstation);
            }
            finally
            {
                // Runs after success or failure so layout of pnArtikel resumes.
                ResumeLayout();
            }

        }


        /// <summary>
        /// Builds the same page from standard WinForms Button controls with popup flat style, with
        /// the quantity line as in DisplayArtikelInfra. There is no SuspendLayout and no finally
        /// block, so the panel relayouts as each button is added.
        /// </summary>
        private void DisplayArtikelNB(string sparte, bool nextsite)
        {
            aktSparte = sparte;
            var tableX = 0;
            var tableY = 0;
            var height = 113;
            var width = 105;
            var art = "V";
            if (tiFassung) art = "E";
            var actCol = 0;
            var Count_Artikel = 0;
            var actRow = 0;
            var actTab = 0;
            var filter = false; //filter für nextsite	
            var mFont = new Font("Sans Serif", (int)(12 * scaleFont), FontStyle.Bold);
            var colCellSize = 4;
            var displaycolor = Color.LightYellow;
            try
            {
                // Walks backwards because each disposed child leaves pnArtikel.Controls, keeping
                // the lower indices valid.
                for (var i = pnArtikel.Controls.Count - 1; i >= 0; i--)
                    pnArtikel.Controls[i].Dispose();
                foreach (Control button in pnArtikel.Controls)
                {
                    pnArtikel.Controls.Remove(button);
                }
                pnArtikel.Controls.Clear();
                
                DataRow[] row;
                // A next page selects rows with index above lastIndex and starts Daten2 at entry
                // 71, matching the 71 articles of the page before.
                if (nextsite)
                {
                    if (_MKD.KasseDaten.IsEkistVk && tiFassung == false)
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte + "'" + @" AND index > " + lastIndex);
                    else
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte + "'" + @" AND index > " + lastIndex);
                    actTab = 71;
                }
                else
                {
                    if (_MKD.KasseDaten.IsEkistVk && tiFassung == false)
                    {
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte + @"'");

                    }
                    else
                    {
                        row = clsVariablen.tabArtikel.Select("art LIKE '" + art + @"' AND sparte LIKE '" + sparte + @"'");
                    }
                }


                Count_Artikel = row.GetLength(0);
                const double font1 = 9;

                const double font2 = 10;

                const double font3 = 11;


                if (nextsite) Count_Artikel = Count_Artikel + 1; //wegen >>> button;
                // Same size tiers as the other variants; a next page always ends up at 65 x 64
                // with 8 per row and a bold font.
                if (Count_Artikel > 56 | nextsite)
                {
                    width = 65;
                    height = 64;
                    colCellSize = 7;
                    mFont = new Font("Sans Serif", (int)(font1 * scaleFont), FontStyle.Regular);
                }

                if (Count_Artikel > 36 && Count_Artikel <= 49)
                {
                    width = 75;
                    height = 82;
                    colCellSize = 6;
                    mFont = new Font("Sans Serif", (int)(font2 * scaleFont), FontStyle.Bold);

                }


                if (Count_Artikel > 25 && Count_Artikel <= 36)
                {
                    width = 88;
                    height = 96;
                    colCellSize = 5;
                    mFont = new Font("Sans Serif", (int)(font3 * scaleFont), FontStyle.Bold);
                }
                if (Count_Artikel > 49 && Count_Artikel <= 56)
                {
                    width = 75;
                    height = 71;
                    colCellSize = 6;
                    mFont = new Font("Sans Serif", (int)(font2 * scaleFont), FontStyle.Bold);
                }


                if (nextsite)
                {
                    width = 65;
                    height = 64;
                    colCellSize = 7;
                    mFont = new Font("Sans Serif", (int)(font1 * scaleFont), FontStyle.Bold);
                }

                // Full-screen mode scales and truncates the cell size, e.g. 64 * 1.25 = 80.
                if (_MKD.KasseDaten.Vollbild)
                {
                    height = (int)(height * scaleY);
                    width = (int)(width * scaleX);
                }

                // Entries are consumed in row order through actTab.
                var DButtonDaten = _MKD.KasseDaten.Daten2.Split('|');
                foreach (var dRow in row)
                {
                    // Wraps to a new row once colCellSize + 1 buttons are on the current one; with
                    // 7 per row the eighth button goes to x 0 one row down.
                    if (actCol > colCellSize)
                    {
                        tableY = tableY + height;
                        tableX = 0;
                        actCol = 0;
                    }

                    var buttonArtikel1 = new Button();
                    // Popup buttons draw flat until the mouse is over them.
                    buttonArtikel1.FlatStyle = FlatStyle.Popup;
                    // The 72nd slot becomes NEXTSITE and ends the loop, so a page shows at most 71
                    // articles.
                    if (actRow > 70)
                    {
                        buttonArtikel1.Location = new Point(tableX, tableY);
                        buttonArtikel1.Text = "-->>";
                        buttonArtikel1.Tag = "NEXTSITE";
                        buttonArtikel1.Height = height;
                        buttonArtikel1.Width = width;
                        buttonArtikel1.Font = mFont;
                        buttonArtikel1.BackColor = Color.Red;
                        filter = true;
                    }
                    else
                    {
                        //artikeltext schreiben.
                        //hier prüfen auf vorhandene Bestände.
                        var qties = String.Empty;
                        // With tiFassung set, the einheit text replaces the quantity.
                        if (tiFassung)
                            qties = dRow["einheit"].ToString();
                        else
                        {
                            try
                            {
                                // A non-numeric entry or an actTab beyond the Daten2 entries ends
                                // in the catch and shows "0"; zero or negative leaves the line
                                // empty.
                                if (Convert.ToDouble(DButtonDaten[actTab]) > 0)
                                    qties = clsHelpFunc.GetFormatedDouble2(DButtonDaten[actTab]);
                            }
                            catch
                            {
                                qties = "0";
                            }

                           
                        }

                        buttonArtikel1.Location = new Point(tableX, tableY);

                        var artNameString = dRow["arbez"].ToString();

                        var zeile2 = int.Parse(dRow["arzeile2"].ToString());
                        var zeile3 = int.Parse(dRow["arzeile3"].ToString());

                        if (artNameString.Length < zeile2)
                            zeile2 = 0;
                        if (artNameString.Length < zeile3)
                            zeile3 = 0;
                        // A third break needs a valid second break before it; otherwise only the
                        // second break, if any, is used.
                        if ((zeile2 == 0 && zeile3 > 0) || zeile3 <= zeile2)
                        {
                            zeile3 = 0;
                        }

                        if (zeile2 == 0 && zeile3 == 0)
                        {
                            // The quantity line is appended even when empty.
                            buttonArtikel1.Text = dRow["arbez"].ToString().Trim() + Environment.NewLine + qties;

                        }
                        else
                        {

                            if (zeile2 > 0 && zeile3 == 0)
                            {
                                buttonArtikel1.Text =
                                    dRow["arbez"].ToString().Substring(0, zeile2 - 1).Trim()
                                    + Environment.NewLine
                                    + dRow["arbez"].ToString().Substring(zeile2 - 1).Trim() + Environment.NewLine +
                                    qties;
                            }
                            else
                            {
                                // str3per is the length of the middle line, e.g. 8 - 4 = 4
                                // characters for arzeile2 4 and arzeile3 8.
                                var str3per = zeile3 - zeile2;
                                var str1 = dRow["arbez"].ToString().Substring(0, zeile2 - 1).Trim();
                                var str2 = dRow["arbez"].ToString().Substring(zeile2 - 1, str3per).Trim();
                                var str3 = dRow["arbez"].ToString().Substring(zeile3 - 1).Trim();

                                buttonArtikel1.Text = str1.Trim()
                                                      + Environment.NewLine + str2.Trim()
                                                      + Environment.NewLine + str3.Trim() + Environment.NewLine +
                                                      qties;
                            }
                        }

                        buttonArtikel1.Tag = dRow["arnr"].ToString();
                        buttonArtikel1.Height = height;
                        buttonArtikel1.Width = width;
                        buttonArtikel1.Font = mFont;
                        buttonArtikel1.BackColor = Color.Cyan;

                        // Last article index placed, read by the next call with nextsite true.
                        lastIndex = int.Parse(dRow["index"].ToString());
                    }

                    // Colour 0 blanks the text but leaves the button visible; such buttons get no
                    // handlers below.
                    var fcolor = int.Parse(dRow["farbe"].ToString());
                    if (fcolor == 0)
                        buttonArtikel1.Text = string.Empty;
                    var colors = GetColors(fcolor);
                    buttonArtikel1.BackColor = colors.BackColor;
                    buttonArtikel1.ForeColor = colors.ForeColor;
                    buttonArtikel1.Font = mFont;


                    if (fcolor != 0)
                    {

                        // Every handler is the shared bArtikel_* one; they tell buttons apart by
                        // Tag.
                        buttonArtikel1.Click += bArtikel_Click;
                        buttonArtikel1.DoubleClick += bArtikel_DoubleClick;
                        buttonArtikel1.MouseDown += bArtikel_MouseDown;
                        buttonArtikel1.MouseUp += bArtikel_MouseUp;
                        buttonArtikel1.MouseLeave += bArtikel_MouseLeave;
                    }

                    // Next cell to the right with a 1-pixel gap.
                    tableX = tableX + width + 1;
                    actCol++;
                    actRow++;
                    actTab++;

                    pnArtikel.Controls.Add(buttonArtikel1);
                    if (filter)
                    {
                        break;
                    }
                }

                // A next page always gets a PREVIOUSSITE Button with only a Click handler, placed
                // in the next free cell and keeping its red colour.
                if (nextsite)
                {
                    if (actCol > colCellSize)
                    {
                        tableY = tableY + height;
                        tableX = 0;
                        actCol = 0;
                    }
                    var buttonArtikel2 = new Button();
                    buttonArtikel2.Location = new Point(tableX, tableY);
                    buttonArtikel2.Text = "<<--";
                    buttonArtikel2.Tag = "PREVIOUSSITE";
                    buttonArtikel2.Height = height;
                    buttonArtikel2.Width = width;
                    buttonArtikel2.Font = mFont;
                    buttonArtikel2.BackColor = Color.Red;

                    buttonArtikel2.Click += bArtikel_Click;
                    filter = true;
                    pnArtikel.Controls.Add(buttonArtikel2);
                }
            }
            catch (Exception ex)
            {
                // Logged only; without a finally block nothing else runs after a failure.
                var log = new clsLogException(ex, clsVariablen.Workstation);
            }

        }
    }
}
