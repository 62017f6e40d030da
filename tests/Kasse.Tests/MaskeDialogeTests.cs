/*
 * Each test scripts one register command that opens a dialog, optionally writes files the dialog
 * reads, operates the dialog through its controls and compares the answers in the order they were
 * sent. Controls are read and changed through Invoke on the dialog's own thread. Clicks that open
 * another modal window are posted with BeginInvoke instead, so the test is free to handle that
 * window. A dialog's own answer, such as OK|value|, follows the plain "OK" of each earlier
 * command.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlmeDex;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Die weiteren Dialoge der Maske, jeder vom Befehl der Kasse geöffnet; die Antwort landet in
    /// der Datei der Kasse.
    /// </summary>
    public partial class MaskeTests
    {
        [Fact]
        public void DreiButtonsSchickenDieWahl()
        {
            Starte(Init + "?SHOW-DBOX3BUTTONS\nTisch abrechnen?|Bar|Karte|Zurück\n--\n");
            frmShow3Buttons box = Maske<frmShow3Buttons>();
            Assert.Contains("Tisch abrechnen?", (string)box.Invoke(new Func<string>(() => Bedienung.Texte(box))));
            Klicke(box, "Karte");
            // Karte is the second of the three labels after the question, so the answer is its
            // position: "OK|2|".
            Assert.Equal(new[] { "OK", "OK|2|" }, Antworten(2));
        }

        [Fact]
        public void DatumInDerRechnungskorrektur()
        {
            Starte(Init + "?SHOW-DBOXREDISP\n--\n?SHOW-DBOXZDAT\n241226\n--\n");
            AlmeDex.Forms.frmShowDboxZDat zdat = Maske<AlmeDex.Forms.frmShowDboxZDat>();
            DateTimePicker datum = Bedienung.Feld<DateTimePicker>(zdat, "dtpDatum");
            // The six digits 241226 are read as day, month and two-digit year, giving 24.12.2026;
            // the changed date goes back in the same form, 271226.
            Assert.Equal(new DateTime(2026, 12, 24), (DateTime)zdat.Invoke(new Func<DateTime>(() => datum.Value)));
            zdat.Invoke(new Action(() => datum.Value = new DateTime(2026, 12, 27)));
            Klicke(zdat, "OK");
            Assert.Equal(new[] { "OK", "OK", "OK|271226|" }, Antworten(3));
        }

        [Fact]
        public void RetrDesZimmers()
        {
            Starte(Init + "?SHOW-DBOXRETRZI\n105\n--\n");
            AlmeDex.Forms.frmShowDboxRetr retr = Maske<AlmeDex.Forms.frmShowDboxRetr>();
            // The room from the command is preset, and the edited value replaces it.
            Assert.Equal("105", (string)retr.Invoke(new Func<string>(() => Bedienung.Feld<TextBox>(retr, "txtRetr").Text)));
            Eingeben(retr, "txtRetr", "207");
            Klicke(retr, "OK");
            Assert.Equal(new[] { "OK", "OK|207|" }, Antworten(2));
        }

        /// <summary>
        /// Die Kasse verlangt nur die eigenen Tische des Bedieners 0012; OK ohne Wahl gibt einen Hinweis.
        /// </summary>
        [Fact]
        public void BelegteTischeOhneUndMitWahl()
        {
            // Two tables, for operators 0012 and 0007. The request names 0012, so only one row may
            // appear.
            File.WriteAllLines(Path.Combine(verzeichnis, "or1.txt"), new[] { "0012|1250|+|1999|Müller||0012", "0007|0300|-|0500|Meier||0007" },
                System.Text.Encoding.GetEncoding(1252));
            Starte(Init + "?SHOW-DBOXORDISP\n110000|0012|0\n--\n");
            // erst wenn die Liste gefüllt ist (Load), steht der Saldo da
            DboxBelegteTische tische = Maske<DboxBelegteTische>(f => Bedienung.Feld<Label>(f, "lblSaldo").Text.Length > 0);
            ListView liste = Bedienung.Feld<ListView>(tische, "lstTische");
            Assert.Equal(1, (int)tische.Invoke(new Func<int>(() => liste.Items.Count)));
            // OK without a selection is posted, because it opens a modal hint.
            tische.BeginInvoke(new Action(() => Bedienung.Alle<Button>(tische).Find(b => b.Text == "OK").PerformClick()));
            frmShowMessageBox hinweis = Maske<frmShowMessageBox>();
            Klicke(hinweis, "OK");
            // The hint is handled inside the dialog: the register still holds only the first OK.
            Assert.Equal(new[] { "OK" }, kassa.Antworten);
            tische.Invoke(new Action(() => liste.Items[0].Selected = true));
            Klicke(tische, "OK");
            // Table 1250 goes back zero-padded to 16 digits, followed by the operator, 0012.
            Assert.Equal(new[] { "OK", "OK|0000000000001250|0012|" }, Antworten(2));
        }

        /// <summary>
        /// Ein Tisch ohne Saldo (Bediener "---") bleibt neben den anderen in der Liste und zählt nicht zum Saldo.
        /// </summary>
        [Fact]
        public void BelegteTischeMitTischOhneSaldo()
        {
            // The line with "---" has the amount 0000. Only 1999 from the first line counts, as
            // 19.99, formatted through FormatDouble2.
            File.WriteAllLines(Path.Combine(verzeichnis, "or1.txt"), new[] { "0012|1250|+|1999|Müller||0012", "---|0400|+|0000|Frei||" },
                System.Text.Encoding.GetEncoding(1252));
            Starte(Init + "?SHOW-DBOXORDISP\n100000|0012|0\n--\n");
            DboxBelegteTische tische = Maske<DboxBelegteTische>(f => Bedienung.Feld<Label>(f, "lblSaldo").Text.Length > 0);
            ListView liste = Bedienung.Feld<ListView>(tische, "lstTische");
            Assert.Equal(2, (int)tische.Invoke(new Func<int>(() => liste.Items.Count)));
            Assert.Equal("Saldo: " + clsHelpFunc.FormatDouble2(19.99), (string)tische.Invoke(new Func<string>(() => Bedienung.Feld<Label>(tische, "lblSaldo").Text)));
        }

        /// <summary>
        /// Die Korrektur zeigt die Liste der Kasse und bleibt nach der Wahl offen, bis die Kasse
        /// sie mit RETOURDATREDISP schließt.
        /// </summary>
        [Fact]
        public void RechnungskorrekturWahlUndRetour()
        {
            Starte(Init + "?SHOW-DBOXREDISP\n--\n?REFRESH-DBOXREDISP\n0001234|Müller|12,50\n0001235|Meier|8,00\n--\nRETOURDATREDISP\n--\n");
            // Waits until the refreshed data has filled both rows before selecting the second.
            DBoxRekorr rekorr = Maske<DBoxRekorr>(f => Bedienung.Feld<ListView>(f, "lstDaten").Items.Count == 2);
            rekorr.Invoke(new Action(() => Bedienung.Feld<ListView>(rekorr, "lstDaten").Items[1].Selected = true));
            Klicke(rekorr, "OK");
            // The first two OKs answer SHOW and REFRESH; the selection then sends its number,
            // 0001235.
            Assert.Equal(new[] { "OK", "OK", "OK|0001235|" }, Antworten(3));
            // The dialog stays visible after OK and hides only after RETOURDATREDISP.
            Assert.True(SpinWait.SpinUntil(() => !(bool)rekorr.Invoke(new Func<bool>(() => rekorr.Visible)), 30000));
        }

        /// <summary>
        /// Die Rechte zeigen nur "Umsatz bisher"; die Zahlungsliste der Kasse füllt die Liste, die es
        /// öffnet, dann ihr Text mit Blättertasten (Bild ab wählt die letzte Zeile), und Abbrechen kehrt ohne Tisch zurück.
        /// </summary>
        [Fact]
        public void FunktionenMitUmsatzBisher()
        {
            Starte(Init + "?SHOW-DBOXTISCHFUNKTIONEN\n00000000000100000|\n--\nSHOW-DBOXZLDISP\n01|EUR|+|1250\n02|EUR|-|300\n--\n"
                + "?SHOW-DBOXZLDISPSTRING\nBar 12,50\nKarte 3,00\nSumme 15,50\n--\n");
            DboxFunktionen funktionen = Maske<DboxFunktionen>();
            // Sammelrechnung exists on the dialog but stays hidden with these rights.
            Assert.False((bool)funktionen.Invoke(new Func<bool>(() => Bedienung.Alle<Button>(funktionen).Find(b => b.Text == "Sammelrechnung").Visible)));
            // Posted, because Umsatz bisher opens the payment list modally.
            funktionen.BeginInvoke(new Action(() => Bedienung.Alle<Button>(funktionen).Find(b => b.Text == "Umsatz bisher").PerformClick()));
            // The page buttons show only once the string data of SHOW-DBOXZLDISPSTRING has filled
            // the list.
            DboxZlDisp umsatz = Maske<DboxZlDisp>(f => Bedienung.Feld<Button>(f, "btnPageDown").Visible);
            ListView liste = Bedienung.Feld<ListView>(umsatz, "lstZlDisp");
            // Page down selects the last line, "Summe 15,50".
            umsatz.Invoke(new Action(Bedienung.Feld<Button>(umsatz, "btnPageDown").PerformClick));
            Assert.Equal("Summe 15,50", (string)umsatz.Invoke(new Func<string>(() => liste.SelectedItems[0].Text)));
            Klicke(umsatz, "Schließen");
            Klicke(funktionen, "Abbrechen");
            // Abbrechen ends with T-TI and an all-zero table, since no table was chosen.
            Assert.Equal(new[] { "OK", "T-UMSATZ", "C", "T-TI|0000000000000000|" }, Antworten(4));
        }

        /// <summary>
        /// Daten ohne Tische brechen das Umbuchen mit C ab; sonst steht der Zieltisch der Kasse
        /// vorbelegt da, die Tasten 1 und 5 ersetzen ihn, nach C beginnen 1 und 2 eine neue Zahl, und OK schickt sie.
        /// </summary>
        [Fact]
        public void TischUmbuchenOhneUndMitDaten()
        {
            Starte(Init + "?SHOW-DBOXTISCHUMBUCHEN\n1\n--\n?SHOW-DBOXTISCHUMBUCHEN\n110|700|1250\n--\n");
            // The first command's data "1" holds no tables, so it is answered with C at once,
            // without a visible dialog.
            Assert.Equal(new[] { "OK", "C" }, Antworten(2));
            DboxTischUmbuchen umbuchen = Maske<DboxTischUmbuchen>();
            // From "110|700|1250", the current-table label shows 7.
            Assert.Contains("7", (string)umbuchen.Invoke(new Func<string>(() => Bedienung.Feld<Label>(umbuchen, "lblaktTi").Text)));
            Func<string> tisch = () => (string)umbuchen.Invoke(new Func<string>(() => Bedienung.Feld<TextBox>(umbuchen, "txtTischnummer").Text));
            // Digits typed after the dialog opens replace the preset table instead of being
            // appended to it: 1 then 5 gives 15.
            foreach (string taste in new[] { "1", "5" }) Klicke(umbuchen, taste);
            Assert.Equal("15", tisch());
            // C clears the field, and 1 then 2 start a new number: 12.
            foreach (string taste in new[] { "C", "1", "2" }) Klicke(umbuchen, taste);
            Assert.Equal("12", tisch());
            Klicke(umbuchen, "OK");
            // Table 12 goes back as 1200, zero-padded to 16 digits.
            Assert.Equal(new[] { "OK", "C", "OK|0000000000001200|" }, Antworten(3));
        }

        [Fact]
        public void RetourenWahlUndRetour()
        {
            Starte(Init + "?SHOW-DBOXWEDISPR\n--\n?REFRESH-DBOXWEDISPR\n4711|Rotwein|2\n--\nRETOURDATWEDISPR\n--\n");
            // Waits for the single refreshed row before selecting it.
            DBoxWedispR retouren = Maske<DBoxWedispR>(f => Bedienung.Feld<ListView>(f, "lstDaten").Items.Count == 1);
            retouren.Invoke(new Action(() => Bedienung.Feld<ListView>(retouren, "lstDaten").Items[0].Selected = true));
            Klicke(retouren, "OK");
            Assert.Equal(new[] { "OK", "OK", "OK|4711|" }, Antworten(3));
            // Like the invoice correction, the dialog hides only after RETOURDATWEDISPR.
            Assert.True(SpinWait.SpinUntil(() => !(bool)retouren.Invoke(new Func<bool>(() => retouren.Visible)), 30000));
        }

        [Fact]
        public void UmsaetzeDesGastes()
        {
            Starte(Init + "SHOW-DBOXGAUMSATZDISP\n--\nREFRESH-DBOXGAUMSATZDISP\n261201|Zimmer 12|125,00\n--\n");
            DBoxGAUmsatz umsatz = Maske<DBoxGAUmsatz>(f => Bedienung.Feld<ListView>(f, "lstDaten").Items.Count == 1);
            // Abbrechen answers C even after the data has arrived.
            Klicke(umsatz, "Abbrechen");
            Assert.Equal(new[] { "OK", "C" }, Antworten(2));
        }

        [Fact]
        public void InterneKontenWahl()
        {
            Starte(Init + "?SHOW-DBOXKIDISP\n0001|Personal\n0002|Werbung\n--\n");
            DboxInterneKonten konten = Maske<DboxInterneKonten>();
            konten.Invoke(new Action(() => Bedienung.Feld<ListView>(konten, "lstDaten").Items[1].Selected = true));
            Klicke(konten, "OK");
            // The second account sends its four-digit number, 0002.
            Assert.Equal(new[] { "OK", "OK|0002|" }, Antworten(2));
        }

        /// <summary>
        /// Die Kasse legt die Tabellen mit OPEN-PSQL an, wie bei ihrem Start; die Gäste (Werte nach
        /// VALUES) schreibt der Test, dann öffnet die Kasse die Kartei.
        /// </summary>
        private DboxGaDisp Gaestekartei(int anzahl, string gaeste)
        {
            // SQLDB=1 is in PARAM.INI before the register starts, and the database script opens
            // PSQL with 1 instead of 0.
            File.WriteAllText(Path.Combine(verzeichnis, "PARAM.INI"), "[SQL]\nSQLDB=1\nSQLSERVER=localhost\nSQLDATENBANK=KASSE;./PSQL;./PSQL\n");
            Starte(Init + Datenbank.Replace("?OPEN-PSQL\n0", "?OPEN-PSQL\n1"));
            // The first four answers mean the tables exist; only then can the guests be inserted
            // through the register's own connection.
            Antworten(4);
            using (Pervasive.Data.SqlClient.PsqlCommand cmd = new Pervasive.Data.SqlClient.PsqlCommand("INSERT INTO kagasql (gasqlkurz, gasqlnachname, gasqlvorname, " +
                "gasqlname2, gasqlstr, gasqlstaat, gasqlplz, gasqlort, gasqltinrka, gasqlgesperrt) VALUES " + gaeste, clsVariablen.sqlHandler.con))
                cmd.ExecuteNonQuery();
            // The command file is written directly and only after the INSERT, so the card index
            // finds the guests when it opens.
            File.WriteAllLines(Path.Combine(verzeichnis, "code-maske1.txt"), new[] { "SHOW-DBOXGADISP", "0|K|" }, System.Text.Encoding.GetEncoding(1252));
            // Returned once the grid holds exactly anzahl rows.
            return Maske<DboxGaDisp>(f => Bedienung.Feld<DataGridView>(f, "dgGaeste").Rows.Count == anzahl);
        }

        /// <summary>
        /// Die Gästekartei liest KAGASQL; OK ohne Gast gibt einen Hinweis, mit Gast gehen
        /// Kurzbezeichnung und Tisch an die Kasse.
        /// </summary>
        [Fact]
        public void GaestekarteiOhneUndMitWahl()
        {
            DboxGaDisp kartei = Gaestekartei(1, "('MUE', 'Müller', 'Hans', '', 'Hauptstr. 1', 'D', '80331', 'München', 12, 0)");
            DataGridView gaeste = Bedienung.Feld<DataGridView>(kartei, "dgGaeste");
            // With no selection, OK shows a hint; the click is posted because the hint is modal.
            kartei.Invoke(new Action(gaeste.ClearSelection));
            kartei.BeginInvoke(new Action(() => Bedienung.Alle<Button>(kartei).Find(b => b.Text == "OK").PerformClick()));
            Klicke(Maske<frmShowMessageBox>(), "OK");
            kartei.Invoke(new Action(() => gaeste.Rows[0].Selected = true));
            Klicke(kartei, "OK");
            // The fifth answer carries the short name MUE, the guest's table 12 as 1200
            // zero-padded to 16 digits, and XX.
            Assert.Equal("OK|MUE|0000000000001200|XX|", Antworten(5)[4]);
        }

        /// <summary>
        /// "Gesperrte" zeigt gleich nach dem Öffnen nur die gesperrten Gäste, ein zweiter Klick nur die anderen.
        /// </summary>
        [Fact]
        public void GaestekarteiGesperrteGleichNachDemOeffnen()
        {
            DboxGaDisp kartei = Gaestekartei(2, "('MUE', 'Müller', 'Hans', '', '', 'D', '', '', 12, 0), ('HUB', 'Huber', 'Eva', '', '', 'D', '', '', 0, 1)");
            CheckBox gesperrte = Bedienung.Feld<CheckBox>(kartei, "chkGesperrteAnzeigen");
            Func<string> gaeste = () => string.Join(" ", Bedienung.Feld<DataGridView>(kartei, "dgGaeste").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString().Trim()));
            // CheckBox.OnClick is protected. Invoking it through reflection toggles the box and
            // raises Click as a user's click would.
            System.Reflection.MethodInfo klick = typeof(CheckBox).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            kartei.Invoke(new Action(() => klick.Invoke(gesperrte, new object[] { EventArgs.Empty })));
            // HUB is the guest with gasqlgesperrt 1.
            Assert.Equal("HUB", (string)kartei.Invoke(gaeste));
            kartei.Invoke(new Action(() => klick.Invoke(gesperrte, new object[] { EventArgs.Empty })));
            // The second click shows only the guest who is not blocked.
            Assert.Equal("MUE", (string)kartei.Invoke(gaeste));
        }

        /// <summary>
        /// Die Kasse schickt die Positionen und verschiebt die gewählte: Einfügen rechts, Ändern
        /// und Löschen links; eine zweite Wahl zählt erst, wenn die Kasse die Maske wieder zeigt.
        /// </summary>
        [Fact]
        public void RechnungSplitten()
        {
            Starte(Init + "REFRESH-SPLITT1\n0001|+|0002|Bier\n0002|+|0001|Wein\n--\n?SHOW-DBOXSPLITT\n--\n" +
                "INSERT-LISTITEMSPLITT2\n0001|+|0001|Bier\n--\nUPDATE-LISTITEMSPLITT1\n0001|+|0001|Bier\n--\nDELETE-LISTITEMSPLITT1\n0002\n--\n?SHOW-DBOXSPLITT\n--\n");
            DboxSplitten splitten = Maske<DboxSplitten>();
            ListView links = Bedienung.Feld<ListView>(splitten, "lstSplitt1");
            ListView rechts = Bedienung.Feld<ListView>(splitten, "lstSplitt2");
            // The private click handler is invoked directly, with the left list as sender, as a
            // click on the selected row would.
            System.Reflection.MethodInfo klick = typeof(DboxSplitten).GetMethod("lstSplitt_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            splitten.Invoke(new Action(() => { links.Items[0].Selected = true; klick.Invoke(splitten, new object[] { links, EventArgs.Empty }); }));
            // This second click comes before the register shows the dialog again and adds no
            // answer: "OK|0001|1|" appears only once.
            splitten.Invoke(new Action(() => klick.Invoke(splitten, new object[] { links, EventArgs.Empty })));
            Assert.Equal(new[] { "OK", "OK|0001|1|" }, Antworten(2));
            // The script's INSERT, UPDATE and DELETE leave one left row, whose third column reads
            // 0001, and one right row.
            Assert.True(SpinWait.SpinUntil(() => (int)splitten.Invoke(new Func<int>(() => links.Items.Count)) == 1, 30000));
            Assert.Equal("0001", (string)splitten.Invoke(new Func<string>(() => links.Items[0].SubItems[2].Text)));
            Assert.Equal(1, (int)splitten.Invoke(new Func<int>(() => rechts.Items.Count)));
            Klicke(splitten, "Fertig");
            // Fertig answers with zeros in both fields.
            Assert.Equal(new[] { "OK", "OK|0001|1|", "OK|0|0|" }, Antworten(3));
        }

        [Fact]
        public void AnzeigeDerKasseBestaetigen()
        {
            Starte(Init + "?SHOW-DBOXHKS\nBetrag|12,50\nWährung|EUR\n--\n");
            frmShowDboxHks hks = Maske<frmShowDboxHks>();
            // The label|value lines are shown as they were sent.
            Assert.Contains("Währung|EUR", (string)hks.Invoke(new Func<string>(() => Bedienung.Texte(hks))));
            Klicke(hks, "OK");
            Assert.Equal(new[] { "OK", "OK" }, Antworten(2));
        }

        /// <summary>
        /// Die Kasse fragt erst den Bediener, dann den Tisch ab; ein Tisch, der keine Zahl ist,
        /// wird nicht geschickt.
        /// </summary>
        [Fact]
        public void TischUebergabeFeldFuerFeld()
        {
            Starte(Init + "?SHOW-DBOXTISCHUEB\nBEDIENER\n--\n?SHOW-DBOXTISCHUEB\nTISCH\n--\n");
            DboxBedienerTischUebergabe uebergabe = Maske<DboxBedienerTischUebergabe>();
            Eingeben(uebergabe, "txtBediener", "0007");
            Klicke(uebergabe, "OK");
            // The table field is enabled only after the second command asks for TISCH.
            Assert.True(SpinWait.SpinUntil(() => (bool)uebergabe.Invoke(new Func<bool>(() => Bedienung.Feld<TextBox>(uebergabe, "txtTisch").Enabled)), 30000));
            // A table that is not a number is not sent; the dialog stays open and takes the next
            // input.
            Eingeben(uebergabe, "txtTisch", "zwölf");
            Klicke(uebergabe, "OK");
            Eingeben(uebergabe, "txtTisch", "12");
            Klicke(uebergabe, "OK");
            // The operator goes back as typed, 0007, and table 12 as 1200 zero-padded to 16
            // digits.
            Assert.Equal(new[] { "OK", "OK|0007|", "OK|0000000000001200|" }, Antworten(3));
        }

        [Fact]
        public void AdresseFuerDenRechnungsdruck()
        {
            Starte(Init + "?SHOW-DBOXADRESSEREDRUCK\nFirma Beispiel|Hans Müller|Hauptstr. 1|80331 München\n--\n");
            AlmeDex.Forms.frmShowAdresse2 adresse = Maske<AlmeDex.Forms.frmShowAdresse2>();
            // The second text box holds the second address field.
            adresse.Invoke(new Action(() => Bedienung.Alle<TextBox>(adresse)[1].Text = "Eva Müller"));
            Klicke(adresse, "OK");
            // The answer carries five fields, each ended by |, with the fifth empty.
            Assert.Equal(new[] { "OK", "OK|Firma Beispiel|Eva Müller|Hauptstr. 1|80331 München||" }, Antworten(2));
        }

        [Fact]
        public void TischkorrekturSchicktDenTisch()
        {
            Starte(Init + "?SHOW-DBOXTIREKORR\n12\n--\n");
            DboxTiRekorr korrektur = Maske<DboxTiRekorr>();
            // The table is preset and goes back without padding: "OK|14|".
            Assert.Equal("12", (string)korrektur.Invoke(new Func<string>(() => Bedienung.Feld<TextBox>(korrektur, "txtRetr").Text)));
            Eingeben(korrektur, "txtRetr", "14");
            Klicke(korrektur, "OK");
            Assert.Equal(new[] { "OK", "OK|14|" }, Antworten(2));
        }

        /// <summary>
        /// Mit der Gästekartei legt die Kasse die Adresse nur an; erst SETFOCUS zeigt sie.
        /// </summary>
        [Fact]
        public void AdresseFuerDenGutscheinverkauf()
        {
            // The address data arrives with SHOW, but the window is shown only after SETFOCUS.
            Starte(Init + "SHOW-DBOXADR-GSVKINCERT-GADISP\nGutschein GmbH|Eva Müller\n--\nSETFOCUS-DBOXADR-GSVKINCERT\n--\n");
            AlmeDex.Forms.frmShowAdresseGSVerkauf adresse = Maske<AlmeDex.Forms.frmShowAdresseGSVerkauf>();
            Klicke(adresse, "OK");
            // Only two fields were sent, and the remaining fields go back empty.
            Assert.Equal(new[] { "OK", "OK|Gutschein GmbH|Eva Müller||||" }, Antworten(2));
        }

        /// <summary>
        /// Knopf 29 der Bonierung; eine Eingabe, die keine Nummer ist, schickt nichts.
        /// </summary>
        [Fact]
        public void ManuelleKartennummer()
        {
            Artikeldateien();
            // Replacing "0|" with "29|" changes the data line of SHOW-DBOXBONIEREN in the booking
            // script; REFRESH-ARBUTTONS-PREISE is added after it.
            Starte(Init + Bonieren.Replace("?SHOW-DBOXBONIEREN\n0|", "?SHOW-DBOXBONIEREN\n29|") + "REFRESH-ARBUTTONS-PREISE\n1250|980\n--\n");
            // die Knöpfe der Bonierung gehen erst, wenn ihr Zeitgeber das Laden beendet
            DboxBonieren bon = Maske<DboxBonieren>(f => Artikel(f, "Schnitzel") != null && !Bedienung.Feld<bool>(f, "isLoading"));
            bon.BeginInvoke(new Action(() => Bedienung.Alle<Button>(bon).First(b => b.Text == "man. Kartennummer").PerformClick()));
            frmShowDboxChipManuell karte = Maske<frmShowDboxChipManuell>();
            // 47a1 is not a number: OK sends nothing and the dialog stays visible.
            Eingeben(karte, "txtKartennummer", "47a1");
            Klicke(karte, "OK");
            Assert.True((bool)karte.Invoke(new Func<bool>(() => karte.Visible)));
            Eingeben(karte, "txtKartennummer", "4711");
            Klicke(karte, "OK");
            // The accepted number appears twice: once padded with spaces to 18 characters, once
            // with zeros to 18 digits.
            string chipstatus = "CHIPSTATUS|1|4711              |000|000|000|000000000000004711|000000000|000000000||0|";
            Assert.True(SpinWait.SpinUntil(() => kassa.Antworten.Contains(chipstatus), 30000));
        }
    }
}
