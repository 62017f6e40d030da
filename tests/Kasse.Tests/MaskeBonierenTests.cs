using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlmeDex;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Das Bonierfenster, von der Kasse geöffnet (SHOW-DBOXBONIEREN): Karten und Sparten aus
    /// karten1.txt, Artikel aus arstatus.fil, die Preise schickt die Kasse auf PREISE?.
    /// </summary>
    public partial class MaskeTests
    {
        // Felder 0-25 Knopfcodes (8 Storno, 33 Gang, 22 Sammeln, 24 PGM), 26 Tisch mal 100, 29 Preisebene, 30 Bediener, 31 Karte, 32 Datum,
        // 33 Bedienername, 34 Mwst, 36 Bedienerkurzbezeichnung
        private static readonly string Bonieren = Datenbank + "?INIT-FORMS\n--\n?SHOW-DBOXBONIEREN\n" + "0|0|0|0|0|0|0|8|33|22|24|" + string.Join("|", Enumerable.Repeat("0", 15))
            + "|1250|||||REST|" + DateTime.Today.ToString("yyMMdd") + "|Kellner 12|20||12\n--\n";

        private void Artikeldateien()
        {
            System.Text.Encoding ansi = System.Text.Encoding.GetEncoding(1252);
            File.WriteAllLines(Path.Combine(verzeichnis, "karten1.txt"), new[] { "V|REST|Restaurant||SP1|Speisen||", "V|REST|Restaurant||SP2|Getränke||" }, ansi);
            File.WriteAllLines(Path.Combine(verzeichnis, "arstatus.fil"), new[] {
                "V|SP1|00042|Schnitzel|0|0|1|1250|0|0|0|0|0|0|0|0|Stk|0|0|0",
                "V|SP1|00043|Gulasch|0|0|2|980|0|0|0|0|0|0|0|0|Stk|0|0|0",
                "V|SP2|00101|Bier|0|0|3|350|0|0|0|0|0|0|0|0|Stk|0|0|0",
                "V|GANG|09903|3. Gang|0|0|1|0|0|0|0|0|0|0|0|0|Stk|0|0|0" }, ansi);
        }

        private static Sysbytes.ControlLibrary.SBButton Artikel(Form f, string arbez)
        {
            return (Sysbytes.ControlLibrary.SBButton)f.Invoke(new Func<Sysbytes.ControlLibrary.SBButton>(() =>
                Bedienung.Alle<Sysbytes.ControlLibrary.SBButton>(f).FirstOrDefault(b => b.Text.StartsWith(arbez))));
        }

        /// <summary>
        /// Die Menge kommt von den Ziffernknöpfen des Bildschirms (2, 5), der Artikel bucht sie; der Kopf zeigt Tisch und Datum.
        /// </summary>
        [Fact]
        public void ArtikelWirdBoniert()
        {
            Artikeldateien();
            Starte(Init + Bonieren + "REFRESH-ARBUTTONS-PREISE\n1250|980\n--\n");
            DboxBonieren bon = Maske<DboxBonieren>(f => Artikel(f, "Schnitzel") != null);
            Assert.Equal("PREISE?|SP1|", Antworten(6)[5]);
            Assert.Null(Artikel(bon, "Bier"));
            // Tisch, Datum, Bediener und das Guthaben eines Chips stehen ganz im Kopf
            Assert.Equal("", (string)bon.Invoke(new Func<string>(() =>
            {
                Bedienung.Feld<Label>(bon, "lblGastname").Text = "Details: Preis1 Guthaben: 125,50";
                Panel kopf = Bedienung.Feld<Panel>(bon, "pnAnzeige");
                return string.Join(" ", new[] { "lblTischnummer", "lblTagesdatum", "lblRetr", "lblGastname" }.Select(n => Bedienung.Feld<Label>(bon, n))
                    .Where(l => !kopf.ClientRectangle.Contains(l.Bounds) || TextRenderer.MeasureText(l.Text, l.Font).Width > l.Width).Select(l => l.Name + " " + l.Bounds));
            })));
            Klicke(bon, "2");
            Klicke(bon, "5");
            bon.Invoke(new Action(() => Artikel(bon, "Schnitzel").PerformClick()));
            Assert.Equal("BONIERUNG|00000|+|00025000|0000000000042|00000|SP1|0000|", Antworten(7)[6]);
        }

        /// <summary>
        /// Ohne Menge bucht der Artikel eins.
        /// </summary>
        [Fact]
        public void ArtikelOhneMengeBuchtEins()
        {
            Artikeldateien();
            Starte(Init + Bonieren + "REFRESH-ARBUTTONS-PREISE\n1250|980\n--\n");
            DboxBonieren bon = Maske<DboxBonieren>(f => Artikel(f, "Schnitzel") != null);
            System.Threading.SpinWait.SpinUntil(() => !(bool)bon.Invoke(new Func<bool>(() => Bedienung.Feld<bool>(bon, "isLoading"))), 10000);
            bon.Invoke(new Action(() => Artikel(bon, "Schnitzel").PerformClick()));
            Assert.Equal("BONIERUNG|00000|+|00001000|0000000000042|00000|SP1|0000|", Antworten(7)[6]);
        }

        /// <summary>
        /// Die Kasse schickt den Tisch (REFRESH-TISCH); Storno schickt die gewählte Zeile.
        /// </summary>
        [Fact]
        public void StornoDerGewaehltenZeile()
        {
            Artikeldateien();
            Starte(Init + Bonieren + "REFRESH-TISCH\nTINR|1250\n00001|+|2|00042|Schnitzel|25.00|N|||||+|3480\n00002|+|1|00043|Gulasch|9.80|N|||||+|3480\n--\n");
            DboxBonieren bon = Maske<DboxBonieren>(f => Bedienung.Feld<ListView>(f, "lstPositionen").Items.Count == 2);
            ListView liste = Bedienung.Feld<ListView>(bon, "lstPositionen");
            bon.Invoke(new Action(() => liste.Items[1].Selected = true));
            Klicke(bon, "Storno");
            Assert.Equal("PBTXTNR08|02|", Antworten(7)[6]);
        }

        [Fact]
        public void ProduktInfoFragtNachDemBestand()
        {
            Artikeldateien();
            Starte(Init + Bonieren + "SHOW-DBOXPRODUKTINFO\n1|00042|Schnitzel|Wiener Schnitzel|1250|Kalb|Panade\n--\n");
            frmProduktInfo info = Maske<frmProduktInfo>();
            Assert.Equal("42", (string)info.Invoke(new Func<string>(() => Bedienung.Feld<Label>(info, "lblArnr").Text)));
            Klicke(info, "Bestand");
            Assert.Equal("BESTAND", Antworten(7)[6]);
        }

        /// <summary>
        /// Ohne Eingabe öffnet Gang die Übersicht der Gänge (Artikel 9900-9999); die Taste ab wählt den
        /// nächsten, der als Bonierung an die Kasse geht.
        /// </summary>
        [Fact]
        public void GangAusDerUebersicht()
        {
            Artikeldateien();
            File.AppendAllLines(Path.Combine(verzeichnis, "arstatus.fil"), new[] { "V|GANG|09904|4. Gang|0|0|1|0|0|0|0|0|0|0|0|0|Stk|0|0|0" });
            Starte(Init + Bonieren);
            DboxBonieren bon = Maske<DboxBonieren>();
            bon.BeginInvoke(new Action(() => Bedienung.Alle<Button>(bon).First(b => b.Text == "Gang").PerformClick()));
            DboxGaenge gaenge = Maske<DboxGaenge>();
            ListView liste = Bedienung.Feld<ListView>(gaenge, "lstBeilagen");
            gaenge.Invoke(new Action(() => liste.Items[0].Selected = true));
            gaenge.Invoke(new Action(Bedienung.Feld<Button>(gaenge, "btnMoveNext").PerformClick));
            Klicke(gaenge, "Gang übernehmen");
            Assert.Equal("BONIERUNG|00000|+|00001000|09904|00000|0|0000|", Antworten(7)[6]);
        }

        /// <summary>
        /// Die Kasse schickt die Beilagen (Mindest- und Höchstmenge 1); die Taste ab wählt die
        /// zweite Zeile, ein zweites Plus wird zurückgenommen, OK schickt jede Zeile mit ihrer Menge.
        /// </summary>
        [Fact]
        public void BeilagenHoechstensBisZurHoechstmenge()
        {
            Artikeldateien();
            Starte(Init + Bonieren + "SHOW-DBOXBEILAGENGRUPPE\n00017|Pommes|250|1|1\n00018|Reis|0|1|1\n--\n");
            DboxBeilagen beilagen = Maske<DboxBeilagen>();
            ListView liste = Bedienung.Feld<ListView>(beilagen, "lstBeilagen");
            beilagen.Invoke(new Action(() => liste.Items[0].Selected = true));
            beilagen.Invoke(new Action(Bedienung.Feld<Button>(beilagen, "btnMoveNext").PerformClick));
            beilagen.Invoke(new Action(() => Bedienung.Feld<Button>(beilagen, "btnPlus").PerformClick()));
            beilagen.Invoke(new Action(() => Bedienung.Feld<Button>(beilagen, "btnPlus").PerformClick()));
            beilagen.Invoke(new Action(() => Bedienung.Feld<Button>(beilagen, "btnOK").PerformClick()));
            Assert.Equal("OK|00000|00017||00001|00018|", Antworten(7)[6]);
        }

        /// <summary>
        /// REFRESH-SUTISCH meldet eine neue Tischsumme; sie kommt mit dem nächsten REFRESH-TISCH.
        /// </summary>
        [Fact]
        public void TischsummeMitDemNaechstenTisch()
        {
            Artikeldateien();
            Starte(Init + Bonieren + "REFRESH-SUTISCH\n--\nREFRESH-TISCH\nTINR|1300\n00001|+|2|00042|Schnitzel|25.00|N|||||+|3480\n--\n");
            DboxBonieren bon = Maske<DboxBonieren>(f => Bedienung.Feld<Label>(f, "lblTischnummer").Text == "13.00");
            Assert.Equal("34.80", (string)bon.Invoke(new Func<string>(() => Bedienung.Feld<Label>(bon, "lblSuTisch").Text)));
        }

        /// <summary>
        /// REFRESH-ARBUTTONS-NURKU zeigt die Artikel der Sparte aus der Datei des Arbeitsplatzes.
        /// </summary>
        [Fact]
        public void ArtikelAusDerDateiDesArbeitsplatzes()
        {
            Artikeldateien();
            Directory.CreateDirectory(Path.Combine(verzeichnis, "c:", "mfserver"));
            File.WriteAllLines(Path.Combine(verzeichnis, "c:", "mfserver", "kaar2-nurku-1.txt"), new[] { "V|SP1|00077|Tagesteller|0|0|1|890|0|0|0|0|0|0|0|0|Stk|0|0|0" });
            Starte(Init + Bonieren + "REFRESH-ARBUTTONS-NURKU\n5\n--\n");
            DboxBonieren bon = Maske<DboxBonieren>(f => Artikel(f, "Tagesteller") != null);
            Assert.Null(Artikel(bon, "Schnitzel"));
        }

        /// <summary>
        /// Im PGM-Modus sucht „Artikel hinzufügen“ im Artikelstamm (obrovik) nach den Buchstabentasten (alle zu sehen); der gefundene,
        /// sichtbare Artikel geht mit dem getippten Knopf an die Kasse.
        /// </summary>
        [Fact]
        public void ArtikelsucheImPgmModus()
        {
            Artikeldateien();
            Starte(Init + Bonieren.Replace("?OPEN-PSQL\n0\n", "?OPEN-PSQL\n1\n") + "REFRESH-ARBUTTONS-PREISE\n1250|980\n--\n");
            DboxBonieren bon = Maske<DboxBonieren>(f => Artikel(f, "Gulasch") != null);
            bon.Invoke(new Action(() =>
            {
                foreach (object[] artikel in new[] { new object[] { 42, "Schnitzel" }, new object[] { 43, "Gulasch" } })
                {
                    Pervasive.Data.SqlClient.PsqlCommand cmd = new Pervasive.Data.SqlClient.PsqlCommand("INSERT INTO obrovik (arnr, arbez, areinkauf, arinaktiv) VALUES (?, ?, 0, 0)", clsVariablen.psqlCon);
                    foreach (object wert in artikel)
                    {
                        System.Data.Common.DbParameter p = cmd.CreateParameter();
                        p.Value = wert;
                        cmd.Parameters.Add(p);
                    }
                    cmd.ExecuteNonQuery();
                }
            }));
            // Knöpfe wirken erst, wenn das Fenster nicht mehr lädt
            System.Threading.SpinWait.SpinUntil(() => !(bool)bon.Invoke(new Func<bool>(() => Bedienung.Feld<bool>(bon, "isLoading"))), 10000);
            Klicke(bon, "PGM");
            // die Suche meldet einen Fehler in einem eigenen Fenster: nicht darauf warten
            bon.BeginInvoke(new Action(() => Bedienung.Alle<Button>(bon).First(b => b.Text == "Artikel hinzufügen").PerformClick()));
            Panel tasten = Bedienung.Feld<Panel>(bon, "pnArSelect2");
            Assert.True((bool)bon.Invoke(new Func<bool>(() => Bedienung.Alle<Button>(tasten).All(b => tasten.ClientRectangle.Contains(b.Bounds)))));
            foreach (string taste in new[] { "btnArg", "btnAru", "btnArl" })
                bon.BeginInvoke(new Action(Bedienung.Feld<Button>(bon, taste).PerformClick));
            DataGridView gefunden = Bedienung.Feld<DataGridView>(bon, "dvArtikel");
            Assert.True(System.Threading.SpinWait.SpinUntil(() => (int)bon.Invoke(new Func<int>(() => gefunden.Rows.Count)) == 1, 10000));
            // die Zeile liegt obenauf: an ihrer Stelle zeigt das Fenster die Suche
            Assert.Same(Bedienung.Feld<Panel>(bon, "pnAddArtikel"), bon.Invoke(new Func<Control>(() =>
                bon.GetChildAtPoint(bon.PointToClient(gefunden.PointToScreen(gefunden.GetRowDisplayRectangle(0, false).Location))))));
            bon.Invoke(new Action(() => gefunden.Rows[0].Selected = true));
            bon.Invoke(new Action(() => Artikel(bon, "Schnitzel").PerformClick()));
            Assert.Equal(new[] { "PBTXTNR24", "ADDARTIKEL|00043|00042|" }, Antworten(8).Skip(6));
        }

        /// <summary>
        /// Menge x Artikelnummer über die Eingabe: mehr als 999 wird verworfen, 2x42 geht an die Kasse.
        /// </summary>
        [Fact]
        public void MengeMalArtikelnummer()
        {
            Artikeldateien();
            Starte(Init + Bonieren);
            DboxBonieren bon = Maske<DboxBonieren>();
            System.Threading.SpinWait.SpinUntil(() => !(bool)bon.Invoke(new Func<bool>(() => Bedienung.Feld<bool>(bon, "isLoading"))), 10000);
            Eingeben(bon, "txtEingabe", "1000x42");
            bon.Invoke(new Action(() => Bedienung.Feld<Button>(bon, "btnAnzg").PerformClick()));
            Assert.Equal(string.Empty, (string)bon.Invoke(new Func<string>(() => Bedienung.Feld<TextBox>(bon, "txtEingabe").Text)));
            Eingeben(bon, "txtEingabe", "2x42");
            bon.Invoke(new Action(() => Bedienung.Feld<Button>(bon, "btnAnzg").PerformClick()));
            Assert.Equal(new[] { "PREISE?|SP1|", "BONIERUNG|00000|+|00002000|0000000000042|00000||0000|" }, Antworten(7).Skip(5));
        }

        /// <summary>
        /// X auf leerer Eingabe setzt die Menge 1 davor: X, 4, 2 bucht 1x42.
        /// </summary>
        [Fact]
        public void MalTasteOhneMenge()
        {
            Artikeldateien();
            Starte(Init + Bonieren);
            DboxBonieren bon = Maske<DboxBonieren>();
            System.Threading.SpinWait.SpinUntil(() => !(bool)bon.Invoke(new Func<bool>(() => Bedienung.Feld<bool>(bon, "isLoading"))), 10000);
            bon.Invoke(new Action(Bedienung.Feld<Button>(bon, "btnMalX").PerformClick));
            Klicke(bon, "4");
            Klicke(bon, "2");
            Assert.Equal("1x42", (string)bon.Invoke(new Func<string>(() => Bedienung.Feld<TextBox>(bon, "txtEingabe").Text)));
            bon.Invoke(new Action(() => Bedienung.Feld<Button>(bon, "btnAnzg").PerformClick()));
            Assert.Equal(new[] { "PREISE?|SP1|", "BONIERUNG|00000|+|00001000|0000000000042|00000||0000|" }, Antworten(7).Skip(5));
        }

        /// <summary>
        /// Kaufmann-Leser (Z) nur mit UID: Chip liest den aufgelegten Chip und schickt CHIPSTATUS2;
        /// die Kasse schickt CHIPWERTAENDERN (Benutzer|-|Betrag), die Maske bucht ab und meldet OK.
        /// </summary>
        [Fact]
        public void ChipAbbuchenMitDemKaufmannLeser()
        {
            Artikeldateien();
            Starte(Init.Replace("000|", "00000000001|").Replace("Kasse\n", "Kasse|Z|COM1|9600|8\n") + Bonieren.Replace("BONIEREN\n0|", "BONIEREN\n20|")
                + "?REFRESH-ARBUTTONS-PREISE\n1250|980\n--\nCHIPWERTAENDERN\n4711|-|1200\n--\n");
            DboxBonieren bon = Maske<DboxBonieren>(f => Artikel(f, "Schnitzel") != null);
            System.Threading.SpinWait.SpinUntil(() => !(bool)bon.Invoke(new Func<bool>(() => Bedienung.Feld<bool>(bon, "isPreiseRefreshAktiv") || Bedienung.Feld<bool>(bon, "isLoading"))), 10000);
            clsVariablen.m_ChipKaufmann.ChipAuflegen("04A1B2C3", 4711, 1, 5000);
            Klicke(bon, "Chip");
            Assert.Equal(new[] { "CHIPSTATUS2|0|4711|5000|04A1B2C3|", "OK" }, Antworten(8).Skip(6));
            Assert.Equal(3800, clsVariablen.m_ChipKaufmann.ChipValue);
        }

        /// <summary>
        /// Evis-Leser (E): CHIPWERTAENDERN (Benutzer|Vorzeichen|neuer Wert) prüft den aufgelegten Chip,
        /// schreibt den Wert und meldet OK, wenn er zurückgelesen stimmt; ein anderer Chip gibt C. Ohne
        /// Chip misslingt das Lesen auch nach allen Versuchen.
        /// </summary>
        [Fact]
        public void ChipAbbuchenMitDemEvisLeser()
        {
            Artikeldateien();
            clsEvisDll.ChipAuflegen(4711, 1, 2, 3, 5000, 10000);
            Starte(Init.Replace("Kasse\n", "Kasse|E|1|9600|8\n") + Bonieren + "?CHIPWERTAENDERN\n4712|-|3800\n--\n?CHIPWERTAENDERN\n4711|-|3800\n--\n");
            Assert.Equal(new[] { "C|Ein Fehler ist aufgetreten: Wollen sie den Vorgang wiederholen?|", "OK" }, Antworten(8).Skip(6));
            Assert.Equal(3800u, clsVariablen.m_ChipEvis.Value);
            clsEvisDll.ChipAuflegen(0, 0, 0, 0, 0, 0);
            Assert.True(clsVariablen.m_ChipEvis.ReadVend());
        }

        /// <summary>
        /// Pepper-Terminal (INIT-Kennzeichen 9): SHOW-DBOXCCTRX bucht den Betrag über das Terminal ab;
        /// nach seiner Antwort schickt OK die Kartendaten an die Kasse.
        /// </summary>
        [Fact]
        public void PepperTransaktionUeberDenDialog()
        {
            PepperAssembly.Pepper.getInstance().SetzeAntwort(0, "Transaktion OK", "VISA", "Visa", "4111xxxx1111", "1228", "000777", "151226", "1205", "A1B2C3", "T1", "P1", "V1", "", "", "7");
            Starte(Init.Replace("000|", "0000000001|") + "?INIT-FORMS\n--\n?SHOW-DBOXCCTRX\n10|+|0001250|EUR|1234\n--\n");
            frmShowDboxPepper pepper = Maske<frmShowDboxPepper>(f => Bedienung.Feld<Button>(f, "btnOK").Visible);
            Klicke(pepper, "OK");
            Assert.Equal("OK|VISA|Visa|4111xxxx1111|1228|000777|151226|1205|A1B2C3|||007|", Antworten(3)[2]);
        }
    }
}
