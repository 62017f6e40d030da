using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AlmeDex;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Jobs der Maske, die auf den Stand-ins ruhen
    /// </summary>
    public partial class MaskeTests
    {
        /// <summary>
        /// Die Gästekartei verbindet Nachname und Vorname, Staat, PLZ und Ort mit + zu Text; der Name
        /// filtert nach Vor- oder Nachnamen.
        /// </summary>
        [Fact]
        public void GaestekarteiZeigtNamenUndFiltertNachName()
        {
            File.WriteAllText(Path.Combine(verzeichnis, "PARAM.INI"), "[SQL]\nSQLDB=1\nSQLSERVER=localhost\nSQLDATENBANK=KASSE;./PSQL;./PSQL\n");
            Starte(Init + Datenbank.Replace("?OPEN-PSQL\n0", "?OPEN-PSQL\n1"));
            Antworten(4);
            Sql("INSERT INTO kagasql (gasqlkurz, gasqlnachname, gasqlvorname, gasqlstaat, gasqlplz, gasqlort, gasqltinrka) VALUES ('MUE', 'Müller', 'Hans', 'D', '80331', 'München', 12)");
            Sql("INSERT INTO kagasql (gasqlkurz, gasqlnachname, gasqlvorname, gasqlstaat, gasqlplz, gasqlort) VALUES ('HUB', 'Huber', 'Eva', 'A', '1010', 'Wien')");
            File.WriteAllLines(Path.Combine(verzeichnis, "code-maske1.txt"), new[] { "SHOW-DBOXGADISP", "0|K|" }, System.Text.Encoding.GetEncoding(1252));
            DboxGaDisp kartei = Maske<DboxGaDisp>(f => Bedienung.Feld<DataGridView>(f, "dgGaeste").Rows.Count == 2);
            DataGridView gaeste = Bedienung.Feld<DataGridView>(kartei, "dgGaeste");
            Func<string> zeilen = () => (string)kartei.Invoke(new Func<string>(() =>
                string.Join(" / ", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<DataGridViewRow>(gaeste.Rows), r => r.Cells["gname"].Value + "|" + r.Cells["gplz"].Value))));
            Assert.Equal("Huber Eva|A-1010Wien / Müller Hans|D-80331München", zeilen());
            kartei.Invoke(new Action(() => Bedienung.Feld<ComboBox>(kartei, "cboAuswahl").SelectedIndex = 1));
            Eingeben(kartei, "txtFilter", "hans");
            Assert.Equal("Müller Hans|D-80331München", zeilen());
            kartei.Invoke(new Action(() => gaeste.Rows[0].Selected = true));
            Klicke(kartei, "OK");
            Assert.Equal("OK|MUE|0000000000001200|XX|", Antworten(5)[4]);
        }

        /// <summary>
        /// Die Maske sucht den Gast mit auf 20 Stellen aufgefüllter Nummer; gespeichert steht sie ohne
        /// Leerzeichen. Der Tisch des Zimmers lässt sich danach zweimal ändern, es bleibt ein Satz.
        /// </summary>
        [Fact]
        public void TischDesZimmersZweimalAendern()
        {
            StarteZimmer("0N1");
            DboxZimmer zimmer = Maske<DboxZimmer>();
            DataGridView liste = Bedienung.Feld<DataGridView>(zimmer, "dgZimmer");
            zimmer.Invoke(new Action(() => liste.CurrentCell = liste.Rows[1].Cells[0]));
            // Der Knopf steht im Fenster: Monos Skalierung nach der Schrift und der SizeLib-Stand-in rechneten ihn sonst hinaus
            Button uebernehmen = Bedienung.Feld<Button>(zimmer, "btnTiUebernehemen");
            Assert.True((bool)zimmer.Invoke(new Func<bool>(() => zimmer.ClientRectangle.Contains(uebernehmen.Bounds))));
            foreach (string tisch in new[] { "12", "14", "15" })
            {
                Eingeben(zimmer, "txtTischUebernehmen", tisch);
                // Schlägt das Eintragen fehl, meldet die Maske es in einer MessageBox
                zimmer.BeginInvoke(new Action(uebernehmen.PerformClick));
                Assert.True(SpinWait.SpinUntil(() => tisch == Convert.ToString(Sql("SELECT zttinr FROM kaztsql WHERE ztganr = '4711'")), 10000), "Tisch " + tisch);
            }
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaztsql")));
            Assert.Equal(15m, Convert.ToDecimal(Sql("SELECT zitinr FROM kazisql WHERE ziganr = '4711'"), System.Globalization.CultureInfo.InvariantCulture));
            Klicke(zimmer, "Abbrechen");
        }
    }
}
