/*
 * Drives formZENLAVIO end to end against three receipts written into an Auswertungsumgebung: two
 * on 241216 by operators 7 and 8, and one on 241215 by operator 8. Each test sets filter controls
 * through Feld, clicks btnAusgabe through Ausgabe or Klick, and matches the collected report text
 * with regular expressions. Because xUnit builds a new instance per test, every test starts with a
 * freshly shown form over the same data. Dispose closes the form before the environment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using ZENLAVIO;

namespace Kasse.Tests
{
    /// <summary>
    /// Das Protokoll (formZENLAVIO), so geöffnet, wie clsSqlHandler.ShowKapr es öffnet, auf dem
    /// Journal der Auswertungsumgebung
    /// </summary>
    public class ZENLAVIOTests : IDisposable
    {
        private readonly Auswertungsumgebung u = new Auswertungsumgebung();
        private readonly formZENLAVIO frm;

        public ZENLAVIOTests()
        {
            // Item rows carry number, name, quantity and price, so this receipt has Bier 2 × 4.5 =
            // 9 and Schnitzel 14, with a payment of 23.
            u.Bon(241216, 1200, 7, 1, 5, 1, new[] { new object[] { 10, "Bier", 2, 4.5 }, new object[] { 20, "Schnitzel", 1, 14.0 } }, new[] { new object[] { "BA", 23.0 } });
            u.Bon(241216, 1300, 8, 2, 6, 2, new[] { new object[] { 10, "Bier", 1, 4.5 }, new object[] { 11, "Wein", 1, 6.0 } }, new[] { new object[] { "KR", 10.5 } });
            u.Bon(241215, 2200, 8, 2, 6, 3, new[] { new object[] { 11, "Wein", 3, 6.0 } }, new[] { new object[] { "BA", 18.0 } });
            frm = new formZENLAVIO(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent);
            // The texts that Fenster collects while showing the form must be empty; the assert
            // message lists them if not.
            List<string> texte = Auswertungsumgebung.Fenster(() => frm.Show(), frm);
            Assert.True(texte.Count == 0, string.Join(" | ", texte));
        }

        public void Dispose()
        {
            // The form goes first because it was handed the environment's connection.
            frm.Dispose();
            u.Dispose();
        }

        private T Feld<T>(string sName)
        {
            return Auswertungsumgebung.Feld<T>(frm, sName);
        }

        private string Ausgabe()
        {
            // Joining every text from the click lets one regular expression match across the whole
            // report.
            return string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
        }

        [Fact]
        public void Ausgabe_ChronologischVerdichtetUndSummen()
        {
            string sBericht = Ausgabe();
            Assert.Contains("Alle Bons, chronologisch", sBericht);
            Assert.Matches(@"241216\s+1200\s+7\s+5\s+1\s+10\s+Bier\s+2\s+4.5\s+9", sBericht);
            // The 22:00 receipt is from 241215, so the default period leaves it out.
            Assert.DoesNotContain("2200", sBericht);

            Feld<UltraDateTimeEditor>("udtDatumVon").DateTime = new DateTime(2024, 12, 15);
            Feld<RadioButton>("rb5kompArtikel").Checked = true;
            sBericht = Ausgabe();
            // From 241215 on, Bier sums to 2 + 1 = 3 pieces at 13.5 and Wein to 1 + 3 = 4 pieces
            // at 24.
            Assert.Matches(@"10\s+Bier\s+3\s+13.5", sBericht);
            Assert.Matches(@"11\s+Wein\s+4\s+24", sBericht);

            Feld<RadioButton>("rb5kompWG").Checked = true;
            Feld<TextBox>("tbBediener").Text = "8";
            sBericht = Ausgabe();
            // Operator 8 sold only Bier and Wein: 1 + 1 + 3 = 5 pieces for 4.5 + 6 + 18 = 28.5.
            Assert.Matches(@"1\s+5\s+28.5\s+Getränke", sBericht);
            Assert.DoesNotContain("Speisen", sBericht);

            Feld<RadioButton>("rb5NurSummen").Checked = true;
            Feld<TextBox>("tbBediener").Text = "7-8";
            Feld<RadioButton>("rbAusgabeDrucker").Checked = true;
            // Printing returns no texts, so the list is empty.
            Assert.Empty(Auswertungsumgebung.Klick(frm, "btnAusgabe"));
        }

        [Fact]
        public void Filterfenster_BeschriftetErreichbar_UhrzeitfilterNurSummenDiagramm()
        {
            // Jedes Eingabefeld der Auswahl hat links neben sich seine Beschriftung; die Ausgabearten liegen in ihrer Gruppe, die Gruppe im Fenster
            GroupBox auswahl = Feld<GroupBox>("uGroupBoxAuswahl1");
            foreach (Control c in auswahl.Controls.Cast<Control>().Where(c => c is TextBox || c is ComboBox || c is DateTimePicker))
                Assert.True(auswahl.Controls.OfType<Label>().Any(l => l.Top == c.Top && l.Left < c.Left && l.Text != string.Empty), c.Name + " ohne Beschriftung");
            GroupBox ausgabeart = Feld<GroupBox>("uGroupBoxAuswahl5");
            // Child positions are relative to the group, so they are compared with its height, not
            // with the form's.
            Assert.True(ausgabeart.Bottom <= frm.ClientSize.Height);
            foreach (string sName in new[] { "rb5NurSummen", "uDropDownBtn5kompWG_NurSummen", "ucb5Diagramm" })
                Assert.True(Feld<Control>(sName).Bottom <= ausgabeart.Height, sName + " außerhalb der Gruppe");

            // Uhrzeit ab 12:30: nur der Bon von 13:00; nur Summen mit Diagramm
            Feld<UltraDateTimeEditor>("udtZeitVon").DateTime = new DateTime(2024, 12, 16, 12, 30, 0);
            // The editor shows hours and minutes only.
            Assert.Equal("12:30", Feld<UltraDateTimeEditor>("udtZeitVon").Text);
            Feld<RadioButton>("rb5kompArtikel").Checked = true;
            string sBericht = Ausgabe();
            Assert.Matches(@"10\s+Bier\s+1\s+4.5", sBericht);
            Assert.DoesNotContain("Schnitzel", sBericht);
            Feld<RadioButton>("rb5NurSummen").Checked = true;
            Feld<CheckBox>("ucb5Diagramm").Checked = true;
            // Only the 13:00 receipt remains, with a total of 4.5 + 6 = 10.5; either separator is
            // accepted because the formatting culture is not fixed here.
            Assert.Matches(@"\s10[,.]5\s", Ausgabe());
        }

        [Fact]
        public void Ausgabe_LeererZeitraumUndFalschesFormat()
        {
            Feld<UltraDateTimeEditor>("udtDatumVon").DateTime = new DateTime(2024, 12, 1);
            Feld<UltraDateTimeEditor>("udtDatumBis").DateTime = new DateTime(2024, 12, 2);
            Assert.Contains("Keine Daten vorhanden", Ausgabe());

            Feld<TextBox>("tbArtikel").Text = "10-";
            // An open range such as "10-" is rejected as a wrong format.
            Assert.Contains("falsche Format", Ausgabe());
        }

        [Fact]
        public void Filtereinstellung_SpeichernUndLaden()
        {
            Feld<TextBox>("tbBediener").Text = "7";
            Feld<RadioButton>("rb5kompArtikel").Checked = true;
            MethodInfo menue = typeof(formZENLAVIO).GetMethod("filtereinstellungenToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            List<string> texte = Auswertungsumgebung.Fenster(() => menue.Invoke(frm, new object[] { null, EventArgs.Empty }), f =>
            {
                // Only a filter dialog that has not been handled yet gets the clicks queued; any
                // other window returns false.
                if (!(f is formZENLAVIOfilter) || f.Tag != null) return f is formZENLAVIOfilter;
                // BeginInvoke posts the clicks to the dialog's message queue, so they run once the
                // dialog is processing messages. The stored result in Tag marks the dialog so the
                // clicks are queued only once.
                f.Tag = f.BeginInvoke((Action)(() =>
                {
                    Auswertungsumgebung.Feld<TextBox>(f, "tbName").Text = "Anna Artikel";
                    Auswertungsumgebung.Feld<Button>(f, "btnSpeichern").PerformClick();
                    Auswertungsumgebung.Feld<Button>(f, "btnAbbrechen").PerformClick();
                }));
                return true;
            }, frm);
            Assert.True(texte.Count == 0, string.Join(" | ", texte));

            // These fields are changed so the load below can show that it restores them.
            Feld<TextBox>("tbBediener").Text = "";
            Feld<RadioButton>("rb5chron").Checked = true;

            texte = Auswertungsumgebung.Fenster(() => menue.Invoke(frm, new object[] { null, EventArgs.Empty }), f =>
            {
                if (!(f is formZENLAVIOfilter) || f.Tag != null) return f is formZENLAVIOfilter;
                f.Tag = f.BeginInvoke((Action)(() =>
                {
                    Auswertungsumgebung.Feld<ListBox>(f, "lbFilter").SelectedIndex = 0;
                    Auswertungsumgebung.Feld<Button>(f, "btnLaden").PerformClick();
                }));
                return true;
            }, frm);
            Assert.True(texte.Count == 0, string.Join(" | ", texte));
            Assert.Equal("7", Feld<TextBox>("tbBediener").Text);
            // The name given when saving comes back as the report title.
            Assert.Equal("Anna Artikel", Feld<TextBox>("tbTitel").Text);
            string sBericht = Ausgabe();
            // The loaded filter brings back operator 7 and the per-article summary, so only his
            // Bier remains: 2 × 4.5 = 9.
            Assert.Matches(@"10\s+Bier\s+2\s+9", sBericht);
            Assert.DoesNotContain("Wein", sBericht);
        }

        [Fact]
        public void BMF_JournalInDenGewaehltenOrdner()
        {
            string sOrdner = Path.Combine(u.umgebung.Verzeichnis, "bmf");
            Directory.CreateDirectory(sOrdner);
            Feld<RadioButton>("rb2BMF").Checked = true;
            // Presetting the folder makes the output land in the test's own directory.
            Feld<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = sOrdner;
            List<string> texte = Auswertungsumgebung.Klick(frm, "btnAusgabe");
            Assert.True(texte.Count == 0, string.Join(" | ", texte));
            string[] dateien = Directory.GetFiles(sOrdner);
            Assert.NotEmpty(dateien);
            // The Schnitzel from the first receipt must appear in one of the written files.
            Assert.Contains(dateien, d => File.ReadAllText(d).Contains("Schnitzel"));
        }
    }
}
