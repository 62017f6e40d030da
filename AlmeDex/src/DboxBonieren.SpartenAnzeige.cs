/*
 * Builds the dynamic parts of the DboxBonieren form from the data strings in _MKD.KasseDaten and
 * the tables in clsVariablen. InitDisplayButtons splits the pipe-separated Daten string into
 * header labels and function-button captions, and picks the current card (aktKarte) from
 * tabKarten. DisplaySparten fills pnSparten with one button per row of that card,
 * DisplaySubSparten fills it with sub-rows plus a "Zurück" button, and CheckSubSparten reports
 * whether sub-rows exist. Both panel builders mark one button red as the selection, store it in
 * arSparteDisp and can send a "PREISE?" request for it through
 * KassePelrivexFilePCOM.WriteKasseFile. DisplayArtikel then fills pnArtikel with article buttons
 * whose size depends on the row count, takes prices from Daten2 by position, and pages through the
 * articles with lastIndex.
 */
namespace AlmeDex {
    #region

    using System;
    using System.Collections;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO.Ports;
    using System.Linq;
    using System.Management;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Timers;
    using System.Windows.Forms;

    using AlmeDex.Properties;

    using Sysbytes.ControlLibrary;

    #endregion

    public partial class DboxBonieren : Form {

    #region Methods

    /// <summary>
    ///     The init display buttons.
    /// </summary>
    private void InitDisplayButtons() {
        // i is a progress marker: each step sets it and both catch handlers log it as "Position",
        // so a logged failure points to the last step reached. The values are not in code order (5
        // to 7 are set near the end), so find a logged number by searching for it.
        int i = 0;

        // Runs before any caption is assigned, so every button that gets a code below is made
        // visible and enabled again by SetButtonText, whatever state this call left it in.
        SetDisplayButtonsVisible();
        i = 1;
        // Only code 9 in the button fields turns this back on, so the flag always reflects the
        // current data string.
        rabattAktiv = false;
        i = 2;
        try {
            // Field layout as the code uses it: 0 to 25 button codes, 26 table number, 27 and 28
            // guest, 29 price level, 30 _retr, 31 card code, 32 date, 33 Bediener, 34 Mwst. With
            // fewer than 35 fields the index throws, the general catch logs it, and every later
            // label keeps its old text.
            string[] KasseDaten = _MKD.KasseDaten.Daten.Split('|');
            i = 3;
            // Field 31 is stored as the short card assignment and later used as the LIKE pattern
            // for the tabKarten lookup.
            string RabKartenZuordnung = KasseDaten[31];
            _MKD.KasseDaten.KartenZuOrdnungKurz = RabKartenZuordnung;
            i = 4;

            lblGastKurz2.Text = KasseDaten[27].Trim();
            i = 8;
            lblGastname2.Text = KasseDaten[28].Trim();
            // The guest data goes to the labels ending in 2, and the first pair of guest labels is
            // cleared.
            lblGastname.Text = string.Empty;
            lblGastKurz.Text = string.Empty;
            i = 9;

            // Preisebene
            aktPreisebene = KasseDaten[29].Trim();

            // An empty price level hides the label rather than showing "Preisebene: " with nothing
            // after it.
            if (string.IsNullOrEmpty(aktPreisebene))
            {
                lblPreisEbene.Visible = false;
            }
            else
            {
                lblPreisEbene.Visible = true;
                lblPreisEbene.Text = @"Preisebene: " + aktPreisebene;
            }

            i = 10;

            // Bediener entsprechend der Anmeldung
            _retr = KasseDaten[30].Trim();
            i = 11;
            lblRetr.Text = _retr;
            i = 12;
                    // Field 26 holds the table number times 100. For example "1250" becomes 12.50
                    // and is shown as "12.50". A value that is not numeric throws FormatException,
                    // which the general catch handles.
                    decimal TiNummer = Math.Round(
                        decimal.Parse(KasseDaten[26]) / (decimal)100, 
                        2);
                    lblTischnummer.Text = string.Format("{0:F2}", TiNummer);
                    i = 13;
                    // The decimal comparison ignores scale, so field 26 = "99500" gives 995.00,
                    // which equals 995 and sets tiFassung. DisplayArtikel reads this flag to
                    // choose article type "E" and to show unit text instead of prices.
                    if (TiNummer == 995) tiFassung = true; else tiFassung = false;
            i = 14;

            // The label shows the date as parsed by clsHelpFunc.GetDateFromString, while the raw
            // field text is kept in clsVariablen.Kassendatum.
            lblTagesdatum.Text = clsHelpFunc.GetDateFromString(KasseDaten[32]).ToShortDateString();
            clsVariablen.Kassendatum = KasseDaten[32];
            i = 15;

            lblBediener.Text = KasseDaten[33];
            i = 16;
            btnMwst.Text = @"Mwst: " + KasseDaten[34];
            i = 17;

            // visZwBon becomes true only when code 20 appears, and only then does the btnZwBon
            // layout after the loop run.
            bool visZwBon = false;
            int k = 0;
            i = 18;
            // Loops over 26 fields (j = 0..25). Each value is a code and k = code − 1 indexes
            // ButtonText. For example, value "7" gives k = 6, so btnKarte gets ButtonText[6] and
            // Tag "7". When several fields map to the same button, the field with the higher j is
            // processed last, so its caption and Tag win. A non-numeric field aborts the whole
            // loop.
            for (int j = 0; j <= 25; j++)
            {
                k = int.Parse(KasseDaten[j]) - 1;
                i = 19;

                // Codes with no case here (such as 0 or anything above 34) assign nothing. Codes
                // 14, 15, 17 and 19 also depend on the field position j.
                switch (int.Parse(KasseDaten[j]))
                {
                    case 1:
                        // Codes 1 and 32 both go to btnAbmelden.
                        SetButtonText(btnAbmelden, k);
                        i = 20;
                        break;
                    case 32:
                        SetButtonText(btnAbmelden, k);
                        break;
                    case 33:
                        // Code 33 assigns btnGang only when clsVariablen.lGaengeListe has entries.
                        // Otherwise the button is left as SetDisplayButtonsVisible set it.
                        if (clsVariablen.lGaengeListe.Count > 0)
                        {
                                    SetButtonText(btnGang, k);
                        }

                        break;
                    case 2:
                        // Codes 2 and 3 behave the same. btnTi2 gets the same caption with its
                        // last character removed. An empty caption makes Remove(-1) throw, which
                        // ends the loop through the general catch.
                        SetButtonText(btnTi, k);
                        SetButtonText(btnTi2, k);
                        btnTi2.Text = btnTi2.Text.Remove(btnTi2.Text.Length - 1);
                        break;

                        /* Beim Wechsel Normalbediening Selbstbedienung wird der neue Text vom KassenDatenString geholt
                     * Immer wenn 3 im KassenDatenString vorkommt wird auch btnTi2 auf den gleichen Text gesetzt.
                     * btnTi2 gibt es nur bei Sonderfall Selbstbedienung, da wird dann der Ti-Text in die Anzeige geschrieben
                     * zb T1,T2 usw.
                     */
                    case 3:
                        SetButtonText(btnTi, k);
                        SetButtonText(btnTi2, k);
                        btnTi2.Text = btnTi2.Text.Remove(btnTi2.Text.Length - 1);
                        i = 22;
                        break;
                    case 4:
                        // Codes 4 and 5 both go to btnRetr.
                        SetButtonText(btnRetr, k);
                        i = 23;
                        break;
                    case 5:
                        SetButtonText(btnRetr, k);
                        i = 24;
                        break;
                    case 6:
                        SetButtonText(btnBeilagen, k);
                        i = 25;
                        // In SB mode the caption from ButtonText is replaced by "Extras". The
                        // colours come from the card colours so this button matches the Sparten
                        // buttons.
                        if (clsVariablen.isSBModus) btnBeilagen.Text = @"Extras";
                        btnBeilagen.BackColor = KartenBackColor;
                        btnBeilagen.ForeColor = KartenForeColor;
                        break;
                    case 7:
                        SetButtonText(btnKarte, k);
                        btnKarte.Enabled = true;
                        i = 26;
                        break;
                    case 8:
                        SetButtonText(btnSto, k);
                        i = 27;
                        break;
                    case 9:
                        SetButtonText(btnRabatt, k);
                        // This is the only place rabattAktiv is set to true after the reset at the
                        // top.
                        rabattAktiv = true;
                        i = 28;
                        break;
                    case 10:
                        SetButtonText(btnAr, k);
                        i = 29;
                        break;
                    case 11:
                        SetButtonText(btnEdit, k);
                        i = 30;
                        break;
                    case 12:
                        // Codes 12 and 13 both go to btnRE.
                        SetButtonText(btnRE, k);
                        i = 31;
                        break;
                    case 13:
                        SetButtonText(btnRE, k);
                        i = 32;
                        break;
                    case 14:
                        // Code 14 in field 15 labels btnSammeln; code 14 in any other field labels
                        // btnSplt.
                        if (j == 15)
                        {
                            SetButtonText(btnSammeln, k);
                            i = 33;
                        }
                        else
                        {
                            SetButtonText(btnSplt, k);
                            i = 34;
                        }

                        break;
                    case 15:
                        if (j == 25) // Barknopf Standard Textminus , Ansonsten Spitting
                        {
                            SetButtonText(btnBarNormal, k);
                        }
                        else
                        {
                            SetButtonText(btnSplt, k);
                        }

                        i = 35;
                        break;
                    case 16:
                        // btnSplt can be labelled by codes 14, 15 and 16, so whichever of those
                        // fields has the highest j sets its caption and Tag.
                        SetButtonText(btnSplt, k);
                        i = 36;
                        break;
                    case 17:
                        // Wenn im Soderbetrieb Zwischenrechnungsknopf gesetzt ist
                        // Zwischenrechnung wird gesetzt. Den ErsatzButton btnWB setzt
                        // man auf Zwischenrechnung um. In diSBValues wird festgelegt, wie
                        // der Knopf bezeichnet ist, in KassenDatenString kommt dann die 17 vor
                        // ansonsten setzt man die Zeile 12 im KassenDatenString als Wunschknopf
                        if (j == 12)
                        {
                            SetButtonText(btnZwReSB, k);
                            btnZwReSB.Text = "ZW-R";
                            i = 37;
                        }
                        else SetButtonText(btnWB, k);

                        i = 38;
                        break;
                    case 18:
                        SetButtonText(btnWB, k);
                        i = 39;
                        break;
                    case 19:
                        // Ist im Sonderbetrieb Zwischenbonknopf gesetzt wird der ErsatzButton
                        // btnZwBonSB auf Zwischenbon gesetzt. Wenn im normalen Betrieb .
                        // der Zwischenbonknopf gesetzt ist (19 oder 20 nicht vorhanden)
                        // Dann wird btnZwBonSB sichtbar gemacht, ausserdem kann es in Spezialfällen
                        // sichtbar gemacht werden
                        if (j == 17)
                        {
                            SetButtonText(btnZwBonSB, k);
                            btnZwBonSB.Text = @"ZW-B";
                            i = 40;
                        }
                        else
                        {
                            SetButtonText(btnZwBon, k);
                            i = 41;
                        }

                        break;
                    case 20:
                        // Code 20 labels btnZwBon like code 19 does, but it also triggers the
                        // relayout after the loop.
                        visZwBon = true;
                        SetButtonText(btnZwBon, k); // ZwBon ist wie ein Button oder Knopf zu sehen
                        i = 42;
                        break;
                    case 21:
                        SetButtonText(btnCC, k);
                        i = 43;
                        break;
                    case 22:
                        SetButtonText(btnSammeln, k);
                        i = 44;
                        break;
                    case 23:
                        SetButtonText(btnBK, k);
                        i = 45;
                        break;
                    case 24:
                        SetButtonText(btnPGM, k);
                        i = 46;
                        break;
                    case 25:
                        // Variabler Bestellknopf oberste Zeile
                        SetButtonText(btnBestellvorschlag, k);
                        i = 47;
                        break;
                    case 26:
                        // Variabler Bestellknopf unterste Zeile
                        SetButtonText(btnBestellvorschlag, k);
                        i = 48;
                        break;
                    case 27:
                        // Mwst Aungabe
                        SetButtonText(btnMwst, k);
                        i = 49;
                        break;
                    case 28:
                        // Produktinformation
                        SetButtonText(btnProduktInfo, k);
                        i = 50;
                        break;
                    case 29:
                        // Zwischenknopf im SB Modus
                        SetButtonText(btnZwBonSB, k);
                        i = 51;
                        break;
                    case 30:
                        // Montagebereich Anzeigen
                        SetButtonText(btnMBDisp, k);
                        i = 53;
                        break;
                    case 31:
                        // Knopf Sammelrechung im SB Modus
                        SetButtonText(btnSammeln, k);
                        i = 54;
                        break;
                    case 34:
                        // Variabler Bestellknopf
                        SetButtonText(btnBestellvorschlag, k);
                        i = 54;
                        break;
                }
            }

            // Three layouts are possible. If btnWB and btnCC are both disabled, btnZwBon grows to
            // 190×86 at btnWB's place. If btnCC is hidden, the layout changes only when btnWB is a
            // "Wunschbon". Otherwise btnZwBon first returns to its stored size and place.
            if (visZwBon)
            {
                if (!btnWB.Enabled && !btnCC.Enabled)
                {
                    btnZwBon.Size = new Size(190, 86);
                    btnZwBon.Location = btnWB.Location;
                }
                else
                {
                    if (!btnCC.Visible)
                    {
                        // The Contains check is case-sensitive. The hidden placeholders picWB and
                        // picPos supply the target places and sizes, so moving those placeholders
                        // in the designer moves these buttons.
                        if (btnWB.Text.Contains("Wunschbon"))
                        {
                            btnWB.Width = btnRE.Width;
                            btnWB.Height = picPos.Height;
                            btnWB.Location = picWB.Location;
                            btnWB.Image = null;
                            btnZwBon.Size = picPos.Size;
                            btnZwBon.Location = picPos.Location;
                        }
                    }
                    else
                    {
                        // The stored vgl size and point are applied first, so a call without a
                        // "Wunschbon" undoes an earlier move. The branch below then replaces them
                        // again with picPos, and moves btnCC to picPos2.
                        btnZwBon.Size = vglBtnZwBonSize;
                        btnZwBon.Location = vglBtnZwBonPoint;
                        if (btnWB.Text.Contains("Wunschbon"))
                        {
                            btnWB.Width = btnRE.Width;
                            btnCC.Location = picPos2.Location;
                            btnCC.Size = picPos2.Size;
                            btnWB.Image = null;
                            btnZwBon.Size = picPos.Size;
                            btnZwBon.Location = picPos.Location;
                        }
                    }
                }
            }

            // Looks up the card for field 31. The value carries no wildcard, so LIKE works as a
            // case-insensitive equality test unless the code itself contains * or %. With no
            // match, aktKarte and aktKartename keep their earlier values.
            if (clsVariablen.tabKarten != null)
            {
                DataRow[] rowKarte = clsVariablen.tabKarten.Select("kkurz LIKE '" + RabKartenZuordnung + "'");
                i = 5;
                if (rowKarte != null)
                {
                    if (rowKarte.Length > 0)
                    {
                        DataRow dr = rowKarte[0];
                        i = 6;
                        aktKarte = dr["kkurz"].ToString();
                        // The card name has two lines, kname and kname2, and is used for the
                        // btnKarte caption below.
                        aktKartename = dr["kname"] + Environment.NewLine + dr["kname2"];
                        i = 7;
                    }
                }
            }

            // Sets the VAT text from field 34 again, so the label that stays on screen comes
            // from field 34.
            btnMwst.Text = @"Mwst: " + KasseDaten[34];
            i = 53;
            // If no card row has ever matched, the caption still shows "Karte" on the first line,
            // followed by whatever aktKartename held before.
            btnKarte.Text = @"Karte" + Environment.NewLine + aktKartename;
            i = 54;
        }
        catch (NullReferenceException nex)
        {
            WriteLog.OnLogFileEvent(new object(), new LogFileArgs(nex, "InitDisplayButtons NullReferenceExeption", nex.Message + "Position: " + i, "DboxBonieren"));
            clsLogException lne = new clsLogException(nex, clsVariablen.Workstation);
        }
        catch (Exception ex)
        {
            WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "InitDisplayButtons", ex.Message + "Position: " + i, "DboxBonieren"));
            clsLogException le = new clsLogException(ex, clsVariablen.Workstation);
            }
    }

    /// <summary>
    /// nummer is the zero-based index into ButtonText, and the Tag gets the one-based code back as
    /// a string. For example, nummer 8 gives the ButtonText[8] caption and Tag "9". A code larger
    /// than ButtonText's length throws here, inside InitDisplayButtons' try.
    /// </summary>
    private void SetButtonText(Button btn, int nummer)
    {
        int id = nummer + 1;
        btn.Visible = true;
                    btn.Enabled = true;
        btn.Text = ButtonText[nummer];
                    btn.Tag = id.ToString();
            }

    /// <summary>
    ///     The display sparten.
    /// </summary>
    /// <param name="karte">
    ///     The karte.
    /// </param>
    private void DisplaySparten(string karte, bool previous)
    {
                    // The fixed side-dish limits are reset every time this panel is built, even
                    // when the early return below skips the redraw. hashproSp is rebuilt to map
                    // each shown spkurz to its beilpsp value.
                    GrenzMengeFixeBeilagen = 0;
                    FixeBeilagenAktiv = false;
                    vglMengeFixeBeilagen = 0;
        hashproSp = new Hashtable();

        // Buttons are 65 wide and 50 high. In Vollbild mode they are scaled and truncated to int;
        // for example, scaleX 1.5 gives a width of 97.
        int x = 0;
        int y = 0;
        int ydiff = 50;
        int widthBtn = 65;

        if (_MKD.KasseDaten.Vollbild)
    {
            ydiff = (int)((double)ydiff * scaleY);
            widthBtn = (int)((double)widthBtn * scaleX);
        }

        #region Beginn Functioin

        // The redraw happens only when aktKarte differs from the last drawn card, or when previous
        // is true. The comparison uses aktKarte, not the karte parameter. vglaktKarte is updated
        // before the try, so a build that throws still counts as drawn.
        if (aktKarte != vglaktKarte)
        {
            vglaktKarte = aktKarte;
        }
        else
        {
            if (!previous)
            {
                isLoading = false;
                return;
            }
        }

        // lcounter counts buttons in the current row, and a row wraps once it exceeds counter (7),
        // so each row holds 8 buttons. For example, the 9th button starts the second row at x = 0,
        // y = ydiff.
        int lcounter = 0;
        int counter = 7;
        string lastSparte = string.Empty;
        try
        {
            SuspendLayout();
            // Controls.Clear detaches the old buttons without disposing them. It also removes
            // pnBeilKarte, which is added back after the loop.
            pnSparten.Controls.Clear();

            // Each row of tabKarten with this kkurz becomes one button; the row's spkurz goes into
            // the Tag and its two name columns into the text.
            DataRow[] spRow = clsVariablen.tabKarten.Select("kkurz LIKE '" + karte + "'");

            // A row with empty spkurz and empty names produces the text "\r\n". That row is
            // skipped before x and lcounter advance, so it leaves no gap in the grid.
            string splitter = "\r\n";
            foreach (DataRow btnRowSp in spRow)
            {
                if (lcounter > counter)
                {
                    y += ydiff;
                    x = 0;
                    lcounter = 0;
                }

                // Hier entsteht der Button
                Button btn = new Button
                                 {
                                     Location = new Point(x, y),
                                     Text = btnRowSp["spname"] + Environment.NewLine
                                            + btnRowSp["spname2"], 
                                     Tag = btnRowSp["spkurz"].ToString()
                                 };

                // spTag ist der Spartenkürzel ^^ Artikel werden dann auf Tag="Spartenkürzel" abgefragt
                if (string.IsNullOrEmpty(btn.Tag.ToString()) && btn.Text == splitter)
                {
                    continue;
                }
                            // If spkurz repeats, only the beilpsp of its first row is kept.
                            if (!hashproSp.Contains(btnRowSp["spkurz"].ToString())) hashproSp.Add(btnRowSp["spkurz"].ToString(), btnRowSp["beilpsp"].ToString());
                    btn.Height = ydiff;
                btn.Width = widthBtn;
                btn.Font = new Font("Sans Serif", (int)(10 * scaleFont), FontStyle.Regular);
                btn.BackColor = KartenBackColor;
                btn.ForeColor = KartenForeColor;
                // All Sparten buttons share bsparte_Click, and the spkurz in the Tag tells them
                // apart.
                btn.Click += this.bsparte_Click;
                x = x + widthBtn + 1;
                // When a remembered sub-group button exists and MerkeKartenzuordnung is on, the
                // row whose spkurz matches its Tag is highlighted, and the remembered button is
                // cleared so this happens only once. If no row matches, nothing is highlighted and
                // lastSparte stays empty. Otherwise the first drawn row becomes the selection.
                if (letzterUntergruppenButton != null && clsVariablen.MerkeKartenzuordnung)
                {
                    if (btnRowSp["spkurz"].ToString() == letzterUntergruppenButton.Tag.ToString())
                    {
                        lastSparte = btnRowSp["spkurz"].ToString();
                        btn.BackColor = Color.Red;
                        letzterSpartenButton = btn;
                        letzterSpartenButtonBeil = btn;
                        // hashproSp already holds this spkurz from the Add above, so the lookup
                        // finds the side-dish value of the first row that had this code.
                        if (hashproSp.ContainsKey(lastSparte)) beilproSparte = hashproSp[lastSparte].ToString();
                        else beilproSparte = string.Empty;

                        // wg. Umkarten im KP wird der letzte Button im Untergruppenbereich immer wieder gelöscht
                        // obwohl das über eine Klassenvariable _letzterbutton gelöst ist. Das gleiche gilt auch hier in den Untergruppen
                        letzterUntergruppenButton = null;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(lastSparte))
                    {
                        lastSparte = btnRowSp["spkurz"].ToString();
                        btn.BackColor = Color.Red;
                        letzterSpartenButton = btn;
                        letzterSpartenButtonBeil = btn;
                        if (hashproSp.ContainsKey(lastSparte)) beilproSparte = hashproSp[lastSparte].ToString();
                        else beilproSparte = string.Empty;
                    }
                }

                lcounter++;

                pnSparten.Controls.Add(btn);
            }

            // When sizes were saved, pnBeilKarte, btnKarte and btnBeilagen get their stored sizes
            // and places back before pnBeilKarte is put back into the panel.
            if (isSizeSaved)
            {
                pnBeilKarte.Size = SizeOfPanelBeilKarte;
                pnBeilKarte.Location = LocationOfPanelBeilKarte;

                btnKarte.Size = SizeOfbtnKarte;
                btnKarte.Location = LocationOfbtnKarte;

                btnBeilagen.Size = SizeOfbtnBeilagen;
                btnBeilagen.Location = LocationOfbtnBeilage;
            }

            pnSparten.Controls.Add(pnBeilKarte);
                    // arSparteDisp records the selected Sparte. Unless NotRefreshPreis is set, a
                    // "PREISE?" request for it, which may be an empty code, is written for
                    // workstation _MKD.WS and isPreiseRefreshAktiv is set.
                    arSparteDisp = lastSparte;
                    if (!NotRefreshPreis)
            {
                isPreiseRefreshAktiv = true;
                        KassePelrivexFilePCOM.WriteKasseFile("PREISE?", lastSparte, _MKD.WS);
                    }
        }
        catch (Exception e)
        {
            // Errors are logged, shown in a message box and recorded. The finally block always
            // pairs the SuspendLayout above with ResumeLayout.
            WriteLog.OnLogFileEvent(new object(), new LogFileArgs(e, "DisplaySparten", e.Message, "DboxBonieren"));
            MessageBox.Show(e.Message + "DisplaySparten");
            clsLogException le = new clsLogException(e, clsVariablen.Workstation);
        }
        finally
        {
            ResumeLayout();
        }

        #endregion
    }

    /// <summary>
    ///     The display sub sparten.
    /// </summary>
    /// <param name="karte">
    ///     The karte.
    /// </param>
    /// <param name="hauptsparte">
    ///     The hauptsparte.
    /// </param>
    private void DisplaySubSparten(string karte, string hauptsparte)
    {
        // Builds the same 8-per-row grid from tabSubSparten for one card and main Sparte. Unlike
        // DisplaySparten, it always redraws, does not suspend layout, and always sends the price
        // request.
        int x = 0;
        int y = 0;
        int ydiff = 50;
        int widthBtn = 65;
        if (_MKD.KasseDaten.Vollbild)
        {
            ydiff = (int)((double)ydiff * scaleY);
            widthBtn = (int)((double)widthBtn * scaleX);
        }

                    GrenzMengeFixeBeilagen = 0;
                    FixeBeilagenAktiv = false;
                    vglMengeFixeBeilagen = 0;
        Color hardcoded1 = Color.Cyan;
        Color hardcoded2 = Color.GreenYellow;

        if (!_MKD.KasseDaten.UseHardColor) hardcoded1 = Color.PaleTurquoise;

        int lcounter = 0;
        int counter = 7;
        string lastUSpSparte = string.Empty;

        // One unscaled Arial 9 font object is shared by every sub button and by the "Zurück"
        // button.
        Font f = new Font("Arial", 9, FontStyle.Regular);

        try
        {
            pnSparten.Controls.Clear();

            // The filter matches both the card code and the main Sparte, using the same LIKE form
            // as CheckSubSparten.
            DataRow[] spRow = clsVariablen.tabSubSparten.Select("kkurz LIKE '" + karte + "' AND sparte LIKE '" + hauptsparte + "' ");
            foreach (DataRow btnRowUSp in spRow)
            {
                if (lcounter > counter)
                {
                    y += ydiff;
                    x = 0;
                    lcounter = 0;
                }

                Button btn = new Button();

                AddButtonToPanel(btn, btnRowUSp["subname"].ToString(), btnRowUSp["subname2"].ToString(), btnRowUSp["subsp"].ToString(), x, y, ydiff, widthBtn, f, KartenBackColor, KartenForeColor);

                            // hashproUSp is not recreated here, so entries from earlier calls
                            // remain and the first beilpusp stored for each subsp is kept.
                            if (!hashproUSp.Contains(btnRowUSp["subsp"].ToString())) hashproUSp.Add(btnRowUSp["subsp"].ToString(), btnRowUSp["beilpusp"].ToString());
                btn.Click += this.bsparte_Click;
                x = x + widthBtn + 1;

                // The first sub button becomes the red selection. Its beilproSparte is taken
                // directly from the row and trimmed, not looked up in hashproUSp.
                if (string.IsNullOrEmpty(lastUSpSparte))
                {
                    lastUSpSparte = btnRowUSp["subsp"].ToString();
                    letzterSpartenButton = btn;
                    beilproSparte = btnRowUSp["beilpusp"].ToString().Trim();
                    btn.BackColor = Color.Red;
                }

                lcounter++;

                pnSparten.Controls.Add(btn);
            }

            // Zurück-Button
            if (lcounter > 5)
            {
                y += ydiff;
                x = 0;
                lcounter = 0;
            }

            Button btn2 = new Button();
            // The Tag "PREVIOUS" sets this button apart from the sub buttons in the shared
            // bsparte_Click handler.
            AddButtonToPanel(btn2, "Zurück", string.Empty, "PREVIOUS", x, y, ydiff, widthBtn, f, KartenBackColor, KartenForeColor);

            btn2.Click += this.bsparte_Click;
            x = x + widthBtn + 1;
            lcounter++;

            pnSparten.Controls.Add(btn2);
            if (isSizeSaved)
            {
                pnBeilKarte.Size = SizeOfPanelBeilKarte;
                pnBeilKarte.Location = LocationOfPanelBeilKarte;

                btnKarte.Size = SizeOfbtnKarte;
                btnKarte.Location = LocationOfbtnKarte;

                btnBeilagen.Size = SizeOfbtnBeilagen;
                btnBeilagen.Location = LocationOfbtnBeilage;
            }

            pnSparten.Controls.Add(pnBeilKarte);
            // The price request is sent without checking NotRefreshPreis. With no sub rows,
            // lastUSpSparte is empty and the request carries an empty code.
            isPreiseRefreshAktiv = true;
            arSparteDisp = lastUSpSparte;
            KassePelrivexFilePCOM.WriteKasseFile("PREISE?", lastUSpSparte, _MKD.WS);
        }
        catch (Exception e)
        {
            // Errors are shown and recorded with clsLogException, but not passed to WriteLog.
            MessageBox.Show(e.Message + " DisplaySubSparten");
            clsLogException le = new clsLogException(e, clsVariablen.Workstation);
        }
    }

    /// <summary>
    /// Configures the button only: place, two-line text, Tag, popup style, size, font and colours.
    /// The caller still has to add it to a panel.
    /// </summary>
    private void AddButtonToPanel(Button b, string name, string name2, string tag, int xpos, int ypos, int height, int width, Font f, Color c, Color fore)
    {
        b.Location = new Point(xpos, ypos);
        b.Text = name + Environment.NewLine + name2;
        b.Tag = tag;
        b.FlatStyle = FlatStyle.Popup;
        b.Height = height;
        b.Width = width;
        b.Font = f;
        b.BackColor = c;
        b.ForeColor = fore;
    }

    /// <summary>
    ///     The check sub sparten.
    /// </summary>
    /// <param name="karte">
    ///     The karte.
    /// </param>
    /// <param name="hauptsparte">
    ///     The hauptsparte.
    /// </param>
    /// <returns>
    ///     The <see cref="bool" />.
    /// </returns>
    private bool CheckSubSparten(string karte, string hauptsparte)
    {
        // Returns true when tabSubSparten has at least one row for the card and main Sparte, and
        // stores hauptsparte in aktHauptSparte. Returns false and clears it when there are none.
        // On an exception it returns false but leaves aktHauptSparte unchanged.
        try
        {
            DataRow[] spRow = clsVariablen.tabSubSparten.Select("kkurz LIKE '" + karte + "' AND sparte LIKE '" + hauptsparte + "' ");
            if (spRow.GetLength(0) > 0)
            {
            aktHauptSparte = hauptsparte;
                return true;
            }

        aktHauptSparte = string.Empty;
        return false;
    }
        catch (Exception ex)
        {
            clsLogException le = new clsLogException(ex, clsVariablen.Workstation);
            MessageBox.Show("CheckSubSparten " + ex.Message);
            return false;
        }
    }

    /// <summary>
    ///     The display artikel.
    /// </summary>
    /// <param name="sparte">
    ///     The sparte.
    /// </param>
    /// <param name="nextsite">
    ///     The nextsite.
    /// </param>
    private void DisplayArtikel(string sparte, bool nextsite)
    {
        // Builds the article grid for one Sparte. nextsite continues after the last article shown
        // (lastIndex) and adds a back button. Each page holds at most 71 articles.
        aktSparte = sparte;
        int x = 0;

        int y = 0;

        int ydiff = 113;
        int widthBtn = 105;

        // Normal mode selects articles of type "V"; when tiFassung is set by InitDisplayButtons,
        // it selects type "E".
        string arttype = "V";
        if (tiFassung) arttype = "E";

        // **********************************load the data***************************************
        int lcounter = 0;
        // counter is the row count that sets the layout tier, and KasseFileCounter counts the
        // buttons placed on this page. counterFile indexes the Daten2 price fields; it starts at 0
        // on a first page and at 71 on a next page.
        int counter = 0;
        int KasseFileCounter = 0;
        int counterFile = 0;

        bool isart = false;
        Font f = new Font("Sans Serif", (int)(12 * scaleFont), FontStyle.Bold);
        int columns = 4;
        Color mycolor = Color.LightYellow;

        try
        {
        SuspendLayout();
        // The fonts of the old buttons are collected first, skipping the panel's own font and
        // duplicates. Then every control is disposed, which also removes it from the collection so
        // the while loop ends, and only then are those fonts disposed.
        List<Font> alteFonts = new List<Font>();
        foreach (Control c in pnArtikel.Controls)
        {
            if (c.Font != pnArtikel.Font && !alteFonts.Contains(c.Font)) alteFonts.Add(c.Font);
        }
        while (pnArtikel.Controls.Count > 0) pnArtikel.Controls[0].Dispose();
        foreach (Font af in alteFonts) af.Dispose();
        pnArtikel.Controls.Clear();
        DataRow[] rowLikeST_Art;

            if (nextsite)
            {
                if (_MKD.KasseDaten.IsEkistVk && !tiFassung)
                {
                    rowLikeST_Art = clsVariablen.tabArtikel.Select(
                        "art LIKE '" + arttype + "' AND sparte LIKE '" + sparte + "' AND index > " + lastIndex);
                }
                else
                    rowLikeST_Art = clsVariablen.tabArtikel.Select(
                        "art LIKE '" + arttype + "' AND sparte LIKE '" + sparte + "' AND index > " + lastIndex);
                // A next page reads prices from field 71 on, continuing after the 71 fields (0 to
                // 70) used by the first page.
                counterFile = 71;
            }
            else
            {
                if (_MKD.KasseDaten.IsEkistVk && !tiFassung)
                {
                    rowLikeST_Art = clsVariablen.tabArtikel.Select(
                        "art LIKE '" + arttype + "' AND sparte LIKE '" + sparte + "'");
                }
                else
                {
                    rowLikeST_Art = clsVariablen.tabArtikel.Select(
                        "art LIKE '" + arttype + "' AND sparte LIKE '" + sparte + "'");
                }
            }

            counter = rowLikeST_Art.GetLength(0);

            double firstRowFind = 9;
            double secondRowFind = 10;
            double thirdRowFind = 11;

            // On a next page one extra slot is counted for the back button.
            if (nextsite) counter++;

            // bei mehr als 56 Buttons wird die Schriftgröße und Breite des Buttons geändert
            if (counter > 56 | nextsite)
            {
                widthBtn = 65;
                ydiff = 64;
                columns = 7;
                f = new Font("Sans Serif", (int)(firstRowFind * scaleFont), FontStyle.Regular);
            }
            else
            {
                if (counter > 36 && counter <= 49)
                {
                    widthBtn = 75;
                    ydiff = 82;
                    columns = 6;
                    f = new Font("Sans Serif", (int)(secondRowFind * scaleFont), FontStyle.Bold);
                }

                if (counter > 25 && counter <= 36)
                {
                    widthBtn = 88;
                    ydiff = 96;
                    columns = 5;
                    f = new Font("Sans Serif", (int)(thirdRowFind * scaleFont), FontStyle.Bold);
                }

                if (counter > 49 && counter <= 56)
                {
                    widthBtn = 75;
                    ydiff = 71;
                    columns = 6;
                    f = new Font("Sans Serif", (int)(secondRowFind * scaleFont), FontStyle.Bold);
                }

                if (nextsite)
                {
                    widthBtn = 65;
                    ydiff = 64;
                    columns = 7;
                    f = new Font("Sans Serif", (int)(firstRowFind * scaleFont), FontStyle.Bold);
                }
            }

            // Vollbild scaling is applied after the tier is chosen, so it scales the tier's size.
            if (_MKD.KasseDaten.Vollbild)
            {
                ydiff = (int)((double)ydiff * scaleY);
                widthBtn = (int)((double)widthBtn * scaleX);
            }

            // Prices are matched to articles by position on the page, not by article number. Every
            // placed button, hidden ones included, uses up one Daten2 field.
            string[] KasseDaten = _MKD.KasseDaten.Daten2.Split('|');

            foreach (DataRow mdataRow in rowLikeST_Art)
            {
                if (lcounter > columns)
                {
                    y += ydiff;
                    x = 0;
                    lcounter = 0;
                }

                SBButton sb = new SBButton();
                // Weak processors get plain corners, no focus cue and, below, no highlight
                // opacity.
                if (clsVariablen.isWeakProcessor)
                {
                    sb.RoundedCorners = false;
                    sb.ShowFocusCue = false;
                }

                // After 71 articles, the next row becomes the "-->>" button with Tag NEXTSITE, and
                // the loop stops there. For example, 80 rows show 71 articles and then this
                // button. lastIndex keeps the index of the 71st article, so the next-page query
                // starts after it.
                if (KasseFileCounter > 70)
                {
                    sb.Location = new Point(x, y);
                    sb.Text = "-->>";
                    sb.Tag = "NEXTSITE";
                    sb.Height = ydiff;
                    sb.Width = widthBtn;
                    sb.Font = f;
                    sb.BackColor = Color.Red;
                    isart = true;
                }
                else
                {
                    string preis = string.Empty;

                    if (tiFassung)
                    {
                        // With tiFassung the unit text from "einheit" is shown instead of a price.
                        preis = mdataRow["einheit"].ToString();
                    }
                    else
                    {
                        // A price appears only when its field parses as greater than 0. Zero or a
                        // negative value leaves it empty, and an unparsable or missing field shows
                        // "0".
                        try
                        {
                            if (double.Parse(KasseDaten[counterFile]) > 0)
                                preis = clsHelpFunc.GetFormatedDouble2(KasseDaten[counterFile]);
                }
                catch
                        {
                            preis = "0";
                        }
                    }

                    sb.Location = new Point(x, y);

                    // Wenn Skript in VK händisch den Zusatztext in KLK angelegt hat sind die Positionen nicht 0
                    // aber auch nicht gleich, arbez Breite ist ja nur 22
                    // dann mache aus widthInterpretSkriptOff = 0 dann geht die Bezeichnung in die andere Zeile
                    string arbez = mdataRow["arbez"].ToString();
                    // arzeile2 and arzeile3 are one-based positions where arbez is split into a
                    // second and third line. For example, "Schnitzel Wiener Art" with 11 and 18
                    // gives "Schnitzel", "Wiener" (7 characters from index 10) and "Art". A
                    // non-numeric value throws to the outer catch and stops the grid.
                    int widthInterpretSkriptBez1 = int.Parse(mdataRow["arzeile2"].ToString());
                    int widthInterpretSkriptBez2 = int.Parse(mdataRow["arzeile3"].ToString());

                    // A position equal to the length is still kept, and then Substring(Length − 1)
                    // yields only the last character.
                    if (arbez.Length < widthInterpretSkriptBez1) widthInterpretSkriptBez1 = 0;
                    if (arbez.Length < widthInterpretSkriptBez2) widthInterpretSkriptBez2 = 0;

// The third-line position is dropped when the second-line position is 0 or when it is not greater
// than the second-line position. Once both positions are 0, the whole name stays on one line above
// the price.
if (
                        (widthInterpretSkriptBez1 == 0 && widthInterpretSkriptBez2 > 0) || widthInterpretSkriptBez2 <= widthInterpretSkriptBez1
                                         )
                    {
                        widthInterpretSkriptBez2 = 0;
                    }

                    if (widthInterpretSkriptBez1 == 0 && widthInterpretSkriptBez2 == 0)
                    {
                        sb.Text = mdataRow["arbez"].ToString().Trim() + Environment.NewLine + preis;
                    }
                    else
                    {
                        if (widthInterpretSkriptBez1 > 0 && widthInterpretSkriptBez2 == 0)
                        {
                            sb.Text = mdataRow["arbez"].ToString().Substring(0, widthInterpretSkriptBez1 - 1).Trim()
                                      + Environment.NewLine + mdataRow["arbez"].ToString().Substring(widthInterpretSkriptBez1 - 1).Trim() + Environment.NewLine + preis;
                        }
                        else
                        {
                            int firstLineBez = (widthInterpretSkriptBez2 - widthInterpretSkriptBez1);
                            string firstline = mdataRow["arbez"].ToString().Substring(0, widthInterpretSkriptBez1 - 1).Trim();
                            string secondline = mdataRow["arbez"].ToString().Substring(widthInterpretSkriptBez1 - 1, (firstLineBez)).Trim();
                            string lastLine = mdataRow["arbez"].ToString().Substring(widthInterpretSkriptBez2 - 1).Trim();
                            sb.Text = firstline + Environment.NewLine + secondline + Environment.NewLine + lastLine + Environment.NewLine + preis;
                        }
                    }
                    // The Tag holds the article number. lastIndex is updated only for real
                    // articles, so it ends at the last article shown.
                    sb.Tag = mdataRow["arnr"].ToString();
                    sb.Height = ydiff;
                    sb.Width = widthBtn;
                    sb.Font = f;
                    sb.BackColor = Color.Cyan;

                    lastIndex = int.Parse(mdataRow["index"].ToString());
                }

                // The colour code is read for every row, including the row that becomes the
                // next-page button. A value that is not numeric throws to the outer catch.
                int mFarbcode = int.Parse(mdataRow["farbe"].ToString());
                // Colour code 0 keeps an article slot in the grid but hides it, and no click
                // handlers are attached to it.
                if (mFarbcode == 0 && !isart)
                {
                    sb.Text = string.Empty;
                    sb.Visible = false;
                }
                else
                {
                    // Nun PGM Pakete  RUN_Pgm.BMP
                    if (bPgm)
                    {
                        // In PGM mode, rows with pgm "1" get the run icon, and a pgmsort above 0
                        // is appended as " / n".
                        if (mdataRow["pgm"].ToString() == "1") sb.Image = Resources.RUN_icon_16;
                        if (int.Parse(mdataRow["pgmsort"].ToString()) > 0)
                        {
                            sb.Text += " / " + mdataRow["pgmsort"].ToString();
                        }
                    }
                }

                // Farben holen, Funktion erstellen
                KassePelrivexFarben kMFarben = GetColors(mFarbcode);

                // Farben zuweisen...
                sb.BackColor = kMFarben.BackColor;
                sb.ForeColor = kMFarben.ForeColor;

                // Zuweisen für SBUI
                sb.DefaultStyle.BackColor1 = kMFarben.BackColor;
                sb.DefaultStyle.BackColor2 = kMFarben.BackColor;
                sb.DefaultStyle.GlowColor = kMFarben.BackColor;

                sb.DefaultStyle.HightLightOpacity1 = clsVariablen.isWeakProcessor ? 0 : 200;
                sb.DefaultStyle.HightLightOpacity2 = 0;
                sb.DefaultStyle.TextColor = kMFarben.ForeColor;
                sb.DefaultStyle.Font = f;
                    sb.MouseOverStyle = sb.DefaultStyle;

                // Hidden slots get no handlers; real articles and the next-page button get all
                // five.
                if (mFarbcode != 0 || isart)
                {
                    sb.Click += this.bArtikel_Click;
                    sb.DoubleClick += this.bArtikel_DoubleClick;
                    sb.MouseDown += this.bArtikel_MouseDown;
                    sb.MouseUp += this.bArtikel_MouseUp;
                    sb.MouseLeave += this.bArtikel_MouseLeave;
                }

                // counterFile advances for hidden slots too, which keeps each price field aligned
                // with its grid position.
                x = x + widthBtn + 1;
                lcounter++;
                KasseFileCounter++;
                counterFile++;
                pnArtikel.Controls.Add(sb);
                // Once the next-page button is placed, the remaining rows are not shown on this
                // page.
                if (isart) break;
            }

            // On a next page, a "<<--" PREVIOUSSITE button follows the articles and wraps to a new
            // row if the current one is full. It has only a Click handler, and its red colour is
            // not replaced by GetColors.
            if (nextsite)
            {
                if (lcounter > columns)
                {
                    y += ydiff;
                    x = 0;
                    lcounter = 0;
                }

                SBButton sb_prevsite = new SBButton();
                sb_prevsite.Location = new Point(x, y);
                sb_prevsite.Text = "<<--";
                sb_prevsite.Tag = "PREVIOUSSITE";
                sb_prevsite.Height = ydiff;
                sb_prevsite.Width = widthBtn;
                sb_prevsite.Font = f;
                sb_prevsite.BackColor = Color.Red;
                sb_prevsite.Click += this.bArtikel_Click;
                isart = true;
                pnArtikel.Controls.Add(sb_prevsite);
            }
        }
        catch (Exception e)
        {
            // Errors are only recorded, not shown, so the panel may stay partly filled. The
            // finally block ends the layout suspension.
            clsLogException le = new clsLogException(e, clsVariablen.Workstation);
        }
        finally
        {
            ResumeLayout();
        }
    }

        #endregion
    }
}
