using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorraVo;
using Pelrivex.Kasse.Display;
using Pelrivex.Kasse.Display.ControlsBon;
using Pelrivex.Kasse.Display.Utils;
using Xunit;

namespace Kasse.Tests
{
    public class KasseDisplayTests : IDisposable
    {
        readonly string sAlt = Environment.CurrentDirectory;
        readonly string sDir = Path.Combine(Path.GetTempPath(), "kdisp-" + Guid.NewGuid().ToString("N"));

        public KasseDisplayTests()
        {
            Directory.CreateDirectory(Path.Combine(sDir, "PSQL"));
            Directory.CreateDirectory(Path.Combine(sDir, "KDISP"));
            Environment.CurrentDirectory = sDir;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(sDir, "PSQL"));
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=KASSE;./PSQL;./PSQL\r\n");
            Variablen.Kennzeichen = "001";
            Variablen.PfadKdisp = "KDISP";
            DisplayConnectionPvsw.sDatabase = "KASSE";
            DisplayConnectionPvsw.conn = null;
            // Rueckfragen der Tabellenpruefung werden mit OK beantwortet.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    foreach (Button b in f.Controls.OfType<Button>().Where(b => b.Text == "OK").ToList()) b.PerformClick();
            };
            timer.Start();
            Variablen.sqlHandler = new clsSqlHandler("1", 1);
            Variablen.sqlHandler.OpenDatabase(1);
            timer.Stop();
        }

        public void Dispose()
        {
            DisplayConnectionPvsw.conn.Close();
            Environment.CurrentDirectory = sAlt;
            try { Directory.Delete(sDir, true); } catch { }
        }

        // Eine Zeile der Kasse: Datum|Zeit|Vorzeichen|Menge|Artikel|Bezeichnung|Preis|Kellner|Name|Tisch|Bon|Beilage|Grafik|Sortkz|Umbukz|Tischgruppe
        static string Zeile(string vorz, int menge, string arnr, string arbez, int tisch, int bon, int minutenAlt = 0)
        {
            return DateTime.Now.AddMinutes(-minutenAlt).ToString("yyMMdd|HHmm") + "|" + vorz + "|" + menge.ToString("D8") + "|" + arnr + "|" + arbez + "|0350|K1|BEDIENUNG|" + tisch + "|" + bon + "|N||0| |";
        }

        static System.Collections.Generic.IEnumerable<Control> Alle(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));
        }

        static void BonDatei(params string[] zeilen)
        {
            File.WriteAllLines(Path.Combine("KDISP", "KASSE001-KDISP001.txt"), zeilen, Encoding.GetEncoding(1252));
        }

        [Fact]
        public void Bondatei_wird_Ticket_und_alle_fertig_setzt_Status_F()
        {
            BonDatei(Zeile("+", 2, "0520", "SCHNITZEL", 12, 4711), Zeile("+", 1, "0530", "SALAT", 12, 4711));
            frmKasseDisplay display = new frmKasseDisplay(new[] { "001" }, 60000);

            display.Show();
            Assert.Equal(2, display.ImportBons());
            Assert.False(File.Exists(Path.Combine("KDISP", "KASSE001-KDISP001.txt")));
            display.RefreshBons();
            BonCtrl3 bon = Assert.IsType<BonCtrl3>(Assert.Single(display.flowBons.Controls.Cast<Control>()));
            Assert.Equal(new[] { "SCHNITZEL", "SALAT" }, new GetDisplayBonsPvsw().GetOpenBons(false, true, false).Select(b => b.ArBez));

            ((Button)bon.Controls.Find("btnFertig", true)[0]).PerformClick();

            Assert.All(new GetDisplayBonsPvsw().GetOpenBons(false, true, false), b => Assert.Equal("F", b.Status));
            bon = (BonCtrl3)display.flowBons.Controls[0];
            Assert.True(bon.Controls.Find("btnDelBon", true)[0].Visible);
        }

        [Fact]
        public void Fertiger_Bon_geloescht_kommt_ins_Archiv_und_das_Ticket_geht_weg()
        {
            BonDatei(Zeile("+", 1, "0520", "SCHNITZEL", 12, 4711));
            frmKasseDisplay display = new frmKasseDisplay(new[] { "001" }, 60000);
            display.Show();
            display.ImportBons();
            display.RefreshBons();
            ((Button)display.flowBons.Controls[0].Controls.Find("btnFertig", true)[0]).PerformClick();

            ((Button)display.flowBons.Controls[0].Controls.Find("btnDelBon", true)[0]).PerformClick();

            Assert.Empty(display.flowBons.Controls);
            Assert.Empty(new GetDisplayBonsPvsw().GetOpenBons(false, true, false));
            Assert.Equal("SCHNITZEL", Assert.Single(new GetDisplayBonsPvsw().GetOpenBonsArchiv()).ArBez);
        }

        [Fact]
        public void Displayeinstellungen_werden_gespeichert_und_wieder_gelesen()
        {
            BonDisplayEinst einst = new GetEinstellungenPVSW().BonDisplayEinstellungen;
            einst.TTimeWait = 17;
            einst.COffenH = System.Drawing.Color.Yellow;
            einst.Messagetext1 = "Essen fertig";
            new GetEinstellungenPVSW().InsertEinst(einst);

            BonDisplayEinst gelesen = new GetEinstellungenPVSW().BonDisplayEinstellungen;
            Assert.Equal(17, gelesen.TTimeWait);
            Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), gelesen.COffenH.ToArgb());
            Assert.Equal("Essen fertig", gelesen.Messagetext1.Trim());
        }

        [Fact]
        public void Bonnummer_aendern_schreibt_die_neue_Nummer_an_alle_Artikel()
        {
            BonDatei(Zeile("+", 1, "0520", "SCHNITZEL", 12, 4711), Zeile("+", 1, "0530", "SALAT", 12, 4711));
            frmKasseDisplay display = new frmKasseDisplay(new[] { "001" }, 60000);
            display.Show();
            display.ImportBons();
            display.RefreshBons();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.OfType<Pelrivex.Kasse.Display.Forms.frmBonnummer>().ToList())
                {
                    timer.Stop();
                    f.Controls.OfType<NumericUpDown>().Single().Value = 4800;
                    f.Controls.OfType<Button>().Single().PerformClick();
                }
            };
            timer.Start();

            ((Button)display.flowBons.Controls[0].Controls.Find("btnChangeBon", true)[0]).PerformClick();

            Assert.All(new GetDisplayBonsPvsw().GetOpenBons(false, true, false), b => Assert.Equal(4800m, b.BonNr));
            Assert.Single(display.flowBons.Controls);
        }

        [Fact]
        public void Tickets_zeigen_offen_storno_und_wartend_in_den_Farben_der_Einstellungen()
        {
            BonDatei(Zeile("+", 1, "0520", "SCHNITZEL", 12, 4711), Zeile("-", 1, "0530", "SALAT", 12, 4711), Zeile("+", 1, "0540", "SUPPE", 14, 4712, 120));
            frmKasseDisplay display = new frmKasseDisplay(new[] { "001" }, 60000);
            display.ImportBons();
            display.RefreshBons();
            BonDisplayEinst einst = new GetEinstellungenPVSW().BonDisplayEinstellungen;

            Func<string, System.Drawing.Color> farbe = arbez => Alle(display.flowBons).Single(l => l.Text.Trim() == arbez).BackColor;
            Assert.Equal(einst.COffenH.ToArgb(), farbe("SCHNITZEL").ToArgb());
            Assert.Equal(einst.CStornoH.ToArgb(), farbe("SALAT").ToArgb());
            Assert.Equal(einst.CWaitH.ToArgb(), farbe("SUPPE").ToArgb());
        }

        static void Tippen(Control label)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Teilmenge_und_angetippter_Artikel_werden_fertig_gemeldet()
        {
            BonDatei(Zeile("+", 3, "0520", "SCHNITZEL", 12, 4711), Zeile("+", 1, "0530", "SALAT", 12, 4711));
            frmKasseDisplay display = new frmKasseDisplay(new[] { "001" }, 60000);
            display.Show();
            display.ImportBons();
            display.RefreshBons();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.OfType<Pelrivex.Kasse.Display.Forms.frmZifferneingabe>().ToList())
                {
                    timer.Stop();
                    f.Controls.OfType<NumericUpDown>().Single().Value = 2;
                    f.Controls.OfType<Button>().Single().PerformClick();
                }
            };
            timer.Start();

            Control schnitzel = Alle(display.flowBons).Single(l => l.Text.Trim() == "SCHNITZEL");
            Tippen(schnitzel.Parent.Controls.Find("ME", false)[0]);
            Assert.Equal("2/3", schnitzel.Parent.Controls.Find("ME", false)[0].Text);
            ((Button)display.flowBons.Controls[0].Controls.Find("btnFertig", true)[0]).PerformClick();

            BonDisplayData[] bons = new GetDisplayBonsPvsw().GetOpenBons(false, true, false).ToArray();
            Assert.Equal(new[] { "O", "O" }, bons.Select(b => b.Status));
            Assert.Equal(new[] { 2, 0 }, bons.Select(b => b.Menge2));

            Tippen(Alle(display.flowBons).Single(l => l.Text.Trim() == "SALAT"));
            ((Button)display.flowBons.Controls[0].Controls.Find("btnFertig", true)[0]).PerformClick();

            Assert.Equal(new[] { "O", "F" }, new GetDisplayBonsPvsw().GetOpenBons(false, true, false).Select(b => b.Status));
        }
    }
}
