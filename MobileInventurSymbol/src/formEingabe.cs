/*
 * Records the count of one article in one storage location and writes it to the local SQL Server
 * Compact table Inventur. Every query shares formMaster.cmd, so each step clears its parameters
 * and closes its reader before the next one. Artikel_anzeigen loads the article's unit data into
 * fields that btnSpeichern_Click needs to convert the count into smallest units. In new mode the
 * form steps through formMaster.iListArtikel, inserts a row and moves on after each save. In edit
 * mode it loads and updates the row iID and then closes.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Windows.Forms;

namespace MobileInventurSymbol
{
    /// <summary>
    /// Zählerfassung je Artikel und Lager: Gebinde, ganze Einheiten und offene Menge (bei
    /// Grammverwiegung das Gewicht der offenen Einheit). Neu blättert durch formMaster.iListArtikel,
    /// sonst wird der Inventursatz iID korrigiert.
    /// </summary>
    public class formEingabe : System.Windows.Forms.Form
    {
        /// <summary>
        /// True when inserting while browsing the article list; false when editing the Inventur row
        /// iID.
        /// </summary>
        bool bNeu;
        /// <summary>
        /// The first two characters of the storage text, used as LagerNr in every query.
        /// </summary>
        string sLagerNr;
        int iID;
        /// <summary>
        /// Position of the shown article in formMaster.iListArtikel; only updated when the article
        /// is in that list.
        /// </summary>
        int iIndex;
        /// <summary>
        /// Stays 0 until an article has loaded, and saving is refused while it is 0.
        /// </summary>
        int iArtikelNr;
        /// <summary>
        /// Unit data of the loaded article, refreshed by Artikel_anzeigen and read again when the
        /// count is converted on save.
        /// </summary>
        string sInhaltEinh;
        string sOffeneEinh;
        double dInhalt;
        int iEinhProGeb;
        /// <summary>
        /// When true, the open amount is entered as a gross weight in grams and converted through
        /// dLeergewicht and dGesamtgewicht.
        /// </summary>
        bool bIstBestGramm;
        double dLeergewicht;
        double dGesamtgewicht;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label lblLager;
        private System.Windows.Forms.TextBox tbArtikelNr;
        private System.Windows.Forms.Button btnSuche;
        private System.Windows.Forms.Label lblBezeichnung;
        private System.Windows.Forms.Label lblEinheit;
        private System.Windows.Forms.Label lblGeb;
        private System.Windows.Forms.TextBox tbGeb;
        private System.Windows.Forms.Label lblEinh;
        private System.Windows.Forms.TextBox tbEinh;
        private System.Windows.Forms.Label lblOffene;
        private System.Windows.Forms.TextBox tbOffene;
        private System.Windows.Forms.Button btnZurueck;
        private System.Windows.Forms.Button btnVor;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnBeenden;

        public formEingabe(bool Neu, string LagerText, int ID)
        {
            InitializeComponent();
            bNeu = Neu;
            iID = ID;
            // Substring throws if LagerText has fewer than two characters.
            sLagerNr = LagerText.Substring(0, 2);
            lblLager.Text = "Lager " + LagerText;
            btnZurueck.Enabled = bNeu;
            btnVor.Enabled = bNeu;
        }

        private void formEingabe_Load(object sender, System.EventArgs e)
        {
            // New mode starts at the first list article; an empty list leaves the form blank with
            // iArtikelNr still 0.
            if (bNeu)
            {
                iIndex = 0;
                if (formMaster.iListArtikel.Count > 0)
                    Artikel_anzeigen(formMaster.iListArtikel[0]);
                return;
            }
            try
            {
                formMaster.cmd.CommandText = "SELECT ArtikelNr, AnzGeb, AnzEinh, AnzOffene FROM Inventur WHERE ID = @ID";
                formMaster.cmd.Parameters.Clear();
                formMaster.cmd.Parameters.Add("ID", SqlDbType.Int).Value = iID;
                SqlCeDataReader dr = formMaster.cmd.ExecuteReader();
                if (dr.Read())
                {
                    int iNr = dr.GetInt32(0);
                    string sGeb = dr.GetValue(1).ToString(), sEinh = dr.GetValue(2).ToString(), sOffene = dr.GetValue(3).ToString();
                    // All values are read before the reader is closed, because Artikel_anzeigen
                    // reuses the same command.
                    dr.Close();
                    Artikel_anzeigen(iNr);
                    // The stored counts are written after Artikel_anzeigen, since it empties the
                    // three input boxes.
                    tbGeb.Text = sGeb;
                    tbEinh.Text = sEinh;
                    tbOffene.Text = sOffene;
                }
                else
                    dr.Close();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Liest den Artikel des Lagers und zeigt ihn an; false, wenn er im Lager nicht vorhanden ist
        /// </summary>
        private bool Artikel_anzeigen(int ArtikelNr)
        {
            // Filtering on LagerNr as well means an article without a row in this storage counts
            // as not found.
            formMaster.cmd.CommandText = "SELECT Bezeichnung, MengenEinh, Inhalt, InhaltEinh, OffeneEinh, EinhProGeb, IstBestGramm, Leergewicht, Gesamtgewicht FROM Artikel WHERE ArtikelNr = @ArtikelNr AND LagerNr = @LagerNr";
            formMaster.cmd.Parameters.Clear();
            formMaster.cmd.Parameters.Add("ArtikelNr", SqlDbType.Int).Value = ArtikelNr;
            formMaster.cmd.Parameters.Add("LagerNr", SqlDbType.NChar).Value = sLagerNr;
            SqlCeDataReader dr = formMaster.cmd.ExecuteReader();
            // On a miss, the previously shown article and its fields stay in place and the caller
            // gets false.
            if (!dr.Read())
            {
                dr.Close();
                MessageBox.Show("Artikel nicht vorhanden: " + ArtikelNr);
                return false;
            }
            // Fields are only assigned after a successful read, so a failed lookup never mixes the
            // data of two articles.
            iArtikelNr = ArtikelNr;
            tbArtikelNr.Text = ArtikelNr.ToString();
            lblBezeichnung.Text = dr.GetString(0);
            dInhalt = Convert.ToDouble(dr.GetValue(2));
            sInhaltEinh = dr.GetString(3);
            sOffeneEinh = dr.GetString(4);
            iEinhProGeb = dr.GetInt32(5);
            bIstBestGramm = Convert.ToBoolean(dr.GetValue(6));
            dLeergewicht = Convert.ToDouble(dr.GetValue(7));
            dGesamtgewicht = Convert.ToDouble(dr.GetValue(8));
            // The content is formatted in the device culture, and the content unit is shown by its
            // name from the unit table.
            lblEinheit.Text = dr.GetString(1) + " " + dInhalt.ToString(CultureInfo.CurrentCulture) + " " + Einheit(sInhaltEinh, 1) + ", " + iEinhProGeb + " je Gebinde";
            dr.Close();
            // With gram weighing the open field expects grams; otherwise it expects a count in the
            // open unit.
            lblOffene.Text = bIstBestGramm ? "Offen (Gewicht g):" : "Offen (" + Einheit(sOffeneEinh, 1) + "):";
            // Inputs are cleared on every successful load, so a count never carries over to
            // another article.
            tbGeb.Text = string.Empty;
            tbEinh.Text = string.Empty;
            tbOffene.Text = string.Empty;
            return true;
        }

        /// <summary>
        /// Spalte aus formMaster.sArrayEinheiten zum Einheitenkürzel: 1 = Name, 3 = Faktor zur kleinsten Einheit
        /// </summary>
        private static string Einheit(string sKurz, int iSpalte)
        {
            // Column 0 is compared with the upper-cased code, so codes in the table only match if
            // they are stored in upper case.
            for (int i = 0; i < formMaster.sArrayEinheiten.GetLength(0); i++)
            {
                if (formMaster.sArrayEinheiten[i, 0] == sKurz.ToUpper())
                    return formMaster.sArrayEinheiten[i, iSpalte];
            }
            // An unknown code falls back to factor "1" for column 3, so it converts one to one,
            // and to the code itself for any other column.
            return iSpalte == 3 ? "1" : sKurz;
        }

        private static double Zahl(string sText)
        {
            // Blank input counts as 0, and a comma becomes a point, so "1,5" and "1.5" both give
            // 1.5; other text throws and is caught by the save handler.
            return sText.Trim() == string.Empty ? 0 : Double.Parse(sText.Replace(",", "."), CultureInfo.InvariantCulture);
        }

        //Artikelnummer oder EAN eingegeben
        private void tbArtikelNr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            try
            {
                string sEingabe = tbArtikelNr.Text.Trim();
                int iNr;
                // Inputs longer than five characters are treated as EAN, shorter ones as article
                // number.
                if (sEingabe.Length > 5)
                {
                    // EANs stehen ohne führende Nullen in der Tabelle
                    formMaster.cmd.CommandText = "SELECT ArtikelNr FROM Artikel WHERE LagerNr = @LagerNr AND @EAN IN (EAN_1, EAN_2, EAN_3, EAN_4, EAN_5, EAN_6, EAN_7, EAN_8, EAN_9, EAN_10, EAN_11, EAN_12, EAN_13, EAN_14, EAN_15, EAN_16, EAN_17, EAN_18, EAN_19, EAN_20)";
                    formMaster.cmd.Parameters.Clear();
                    formMaster.cmd.Parameters.Add("LagerNr", SqlDbType.NChar).Value = sLagerNr;
                    // Parsing to Int64 and back drops leading zeros, e.g. "0012345" becomes
                    // "12345"; non-digit input throws.
                    formMaster.cmd.Parameters.Add("EAN", SqlDbType.NVarChar).Value = Int64.Parse(sEingabe, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                    SqlCeDataReader dr = formMaster.cmd.ExecuteReader();
                    // No match gives 0, which Artikel_anzeigen then reports as not present.
                    iNr = dr.Read() ? dr.GetInt32(0) : 0;
                    dr.Close();
                }
                else
                    iNr = Int32.Parse(sEingabe, CultureInfo.InvariantCulture);
                if (Artikel_anzeigen(iNr))
                {
                    // If the article is not in the browse list, iIndex stays put and the arrows
                    // continue from the earlier position.
                    if (formMaster.iListArtikel.Contains(iNr))
                        iIndex = formMaster.iListArtikel.IndexOf(iNr);
                    tbGeb.Focus();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void btnSuche_Click(object sender, System.EventArgs e)
        {
            formArtikel f2 = new formArtikel();
            f2.ShowDialog();
            // IndexOf gives -1 for an article outside the list; after that, "<" is refused and ">"
            // moves to index 0.
            if (f2.iArtikelNr > 0 && Artikel_anzeigen(f2.iArtikelNr))
                iIndex = formMaster.iListArtikel.IndexOf(f2.iArtikelNr);
        }

        /// <summary>
        /// Steps that would leave the list are ignored, so the buttons do nothing at either end.
        /// </summary>
        private void Blaettern(int iSchritt)
        {
            if (iIndex + iSchritt < 0 || iIndex + iSchritt >= formMaster.iListArtikel.Count)
                return;
            iIndex += iSchritt;
            Artikel_anzeigen(formMaster.iListArtikel[iIndex]);
        }

        private void btnZurueck_Click(object sender, System.EventArgs e)
        {
            Blaettern(-1);
        }

        private void btnVor_Click(object sender, System.EventArgs e)
        {
            Blaettern(1);
        }

        /// <summary>
        /// Speichert die Zählung in kleinsten Einheiten (g, ml, Stück): Gebinde und ganze Einheiten
        /// über den Inhalt, die offene Menge über ihre Einheit oder, bei Grammverwiegung, über den
        /// Anteil des Gewichts zwischen Leer- und Gesamtgewicht.
        /// </summary>
        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            // Nothing is saved until an article has been loaded.
            if (iArtikelNr == 0)
                return;
            try
            {
                // The cast truncates fractional input, e.g. "2,7" containers count as 2.
                int iGeb = (int)Zahl(tbGeb.Text);
                int iEinh = (int)Zahl(tbEinh.Text);
                double dOffene = Zahl(tbOffene.Text);
                // Content in smallest units, e.g. Inhalt 0.7 with a unit factor of 1000 gives 700.
                double dInhaltKl = dInhalt * Double.Parse(Einheit(sInhaltEinh, 3), CultureInfo.InvariantCulture);
                double dOffeneKl;
                // Weighing: Leergewicht 500, Gesamtgewicht 1200, a weighed 850 and dInhaltKl 700
                // give (850-500)/(1200-500)*700 = 350. Without a usable weight range, the input is
                // treated as a count in the open unit.
                if (bIstBestGramm && dGesamtgewicht > dLeergewicht)
                    dOffeneKl = dOffene == 0 ? 0 : (dOffene - dLeergewicht) / (dGesamtgewicht - dLeergewicht) * dInhaltKl;
                else
                    dOffeneKl = dOffene * Double.Parse(Einheit(sOffeneEinh, 3), CultureInfo.InvariantCulture);

                if (bNeu)
                    formMaster.cmd.CommandText = "INSERT INTO Inventur (ArtikelNr, LagerNr, AnzGeb, AnzEinh, AnzOffene, InvKlEinh) VALUES (@ArtikelNr, @LagerNr, @AnzGeb, @AnzEinh, @AnzOffene, @InvKlEinh)";
                else
                    formMaster.cmd.CommandText = "UPDATE Inventur SET ArtikelNr = @ArtikelNr, LagerNr = @LagerNr, AnzGeb = @AnzGeb, AnzEinh = @AnzEinh, AnzOffene = @AnzOffene, InvKlEinh = @InvKlEinh WHERE ID = @ID";
                formMaster.cmd.Parameters.Clear();
                formMaster.cmd.Parameters.Add("ArtikelNr", SqlDbType.Int).Value = iArtikelNr;
                formMaster.cmd.Parameters.Add("LagerNr", SqlDbType.NChar).Value = sLagerNr;
                formMaster.cmd.Parameters.Add("AnzGeb", SqlDbType.Int).Value = iGeb;
                formMaster.cmd.Parameters.Add("AnzEinh", SqlDbType.Int).Value = iEinh;
                formMaster.cmd.Parameters.Add("AnzOffene", SqlDbType.Float).Value = dOffene;
                // Total in smallest units, rounded to 3 decimals, e.g. 2 containers of 6, plus 3
                // units at 700, plus 350 open, gives (2*6+3)*700+350 = 10850.
                formMaster.cmd.Parameters.Add("InvKlEinh", SqlDbType.Float).Value = Math.Round((iGeb * iEinhProGeb + iEinh) * dInhaltKl + dOffeneKl, 3);
                // Only the UPDATE names @ID, so the parameter is added just for edits.
                if (!bNeu)
                    formMaster.cmd.Parameters.Add("ID", SqlDbType.Int).Value = iID;
                formMaster.cmd.ExecuteNonQuery();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
                // On error the form stays on the article so the input can be corrected.
                return;
            }
            // Edit mode closes after saving. New mode moves to the next list article, and at the
            // end of the list only clears the inputs while the last article stays shown.
            if (!bNeu)
                Close();
            else if (iIndex + 1 < formMaster.iListArtikel.Count)
                Blaettern(1);
            else
            {
                tbGeb.Text = string.Empty;
                tbEinh.Text = string.Empty;
                tbOffene.Text = string.Empty;
            }
        }

        private void btnBeenden_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out the fixed 240-pixel-wide screen and wires the handlers. Typed numbers are only
        /// looked up through the Enter key on tbArtikelNr.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.lblLager = new System.Windows.Forms.Label();
            this.tbArtikelNr = new System.Windows.Forms.TextBox();
            this.btnSuche = new System.Windows.Forms.Button();
            this.lblBezeichnung = new System.Windows.Forms.Label();
            this.lblEinheit = new System.Windows.Forms.Label();
            this.lblGeb = new System.Windows.Forms.Label();
            this.tbGeb = new System.Windows.Forms.TextBox();
            this.lblEinh = new System.Windows.Forms.Label();
            this.tbEinh = new System.Windows.Forms.TextBox();
            this.lblOffene = new System.Windows.Forms.Label();
            this.tbOffene = new System.Windows.Forms.TextBox();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.btnVor = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnBeenden = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblLager.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblLager.Location = new System.Drawing.Point(3, 3);
            this.lblLager.Size = new System.Drawing.Size(234, 18);
            this.lblLager.Name = "lblLager";
            this.tbArtikelNr.Location = new System.Drawing.Point(3, 24);
            this.tbArtikelNr.Size = new System.Drawing.Size(184, 21);
            this.tbArtikelNr.Name = "tbArtikelNr";
            this.tbArtikelNr.TabIndex = 0;
            this.tbArtikelNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbArtikelNr_KeyDown);
            this.btnSuche.Location = new System.Drawing.Point(193, 24);
            this.btnSuche.Size = new System.Drawing.Size(44, 21);
            this.btnSuche.Name = "btnSuche";
            this.btnSuche.Text = "...";
            this.btnSuche.Click += new System.EventHandler(this.btnSuche_Click);
            this.lblBezeichnung.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBezeichnung.Location = new System.Drawing.Point(3, 48);
            this.lblBezeichnung.Size = new System.Drawing.Size(234, 18);
            this.lblBezeichnung.Name = "lblBezeichnung";
            this.lblEinheit.Location = new System.Drawing.Point(3, 66);
            this.lblEinheit.Size = new System.Drawing.Size(234, 18);
            this.lblEinheit.Name = "lblEinheit";
            this.lblGeb.Location = new System.Drawing.Point(3, 90);
            this.lblGeb.Size = new System.Drawing.Size(120, 20);
            this.lblGeb.Text = "Gebinde:";
            this.tbGeb.Location = new System.Drawing.Point(130, 88);
            this.tbGeb.Size = new System.Drawing.Size(107, 21);
            this.tbGeb.Name = "tbGeb";
            this.tbGeb.TabIndex = 1;
            this.lblEinh.Location = new System.Drawing.Point(3, 115);
            this.lblEinh.Size = new System.Drawing.Size(120, 20);
            this.lblEinh.Text = "Einheiten:";
            this.tbEinh.Location = new System.Drawing.Point(130, 113);
            this.tbEinh.Size = new System.Drawing.Size(107, 21);
            this.tbEinh.Name = "tbEinh";
            this.tbEinh.TabIndex = 2;
            this.lblOffene.Location = new System.Drawing.Point(3, 140);
            this.lblOffene.Size = new System.Drawing.Size(125, 20);
            this.lblOffene.Name = "lblOffene";
            this.lblOffene.Text = "Offen:";
            this.tbOffene.Location = new System.Drawing.Point(130, 138);
            this.tbOffene.Size = new System.Drawing.Size(107, 21);
            this.tbOffene.Name = "tbOffene";
            this.tbOffene.TabIndex = 3;
            this.btnSpeichern.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Location = new System.Drawing.Point(3, 170);
            this.btnSpeichern.Size = new System.Drawing.Size(234, 30);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.TabIndex = 4;
            this.btnSpeichern.Text = "OK";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            this.btnZurueck.Location = new System.Drawing.Point(3, 206);
            this.btnZurueck.Size = new System.Drawing.Size(114, 26);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Text = "<";
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            this.btnVor.Location = new System.Drawing.Point(123, 206);
            this.btnVor.Size = new System.Drawing.Size(114, 26);
            this.btnVor.Name = "btnVor";
            this.btnVor.Text = ">";
            this.btnVor.Click += new System.EventHandler(this.btnVor_Click);
            this.btnBeenden.Location = new System.Drawing.Point(3, 238);
            this.btnBeenden.Size = new System.Drawing.Size(234, 26);
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.Text = "Zurück";
            this.btnBeenden.Click += new System.EventHandler(this.btnBeenden_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lblLager);
            this.Controls.Add(this.tbArtikelNr);
            this.Controls.Add(this.btnSuche);
            this.Controls.Add(this.lblBezeichnung);
            this.Controls.Add(this.lblEinheit);
            this.Controls.Add(this.lblGeb);
            this.Controls.Add(this.tbGeb);
            this.Controls.Add(this.lblEinh);
            this.Controls.Add(this.tbEinh);
            this.Controls.Add(this.lblOffene);
            this.Controls.Add(this.tbOffene);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnVor);
            this.Controls.Add(this.btnBeenden);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "formEingabe";
            this.Text = "Inventur Eingabe";
            this.Load += new System.EventHandler(this.formEingabe_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
