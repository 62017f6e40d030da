using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using kahelp;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Einstellungen Arbeitsplatz (019 OBDALIN), so geöffnet wie ShowEinstArbPlatz: mit einem Elternfenster
    /// </summary>
    public class OBDALINTests
    {
        /// <summary>
        /// Firmenstamm und Arbeitsplatz 1 "Theke" als Kassenplatz, ein Lager, ein Raum, eine Tischgruppe
        /// </summary>
        private static clsKahelp Arbeitsplatz(Kassenumgebung u)
        {
            QUANERIXTests.Tabelle(u, "kafasql", "sArrayKafa", "fakey");
            QUANERIXTests.Tabelle(u, "kafapsql", "sArrayKafaP", "fapwsnr");
            QUANERIXTests.Tabelle(u, "kafapxsql", "sArrayKafaPx", "fapxwsnr", "fapxzeilennr");
            QUANERIXTests.Tabelle(u, "kafapbssql", "sArrayKafaPbs", "fapbswsnr", "fapbsnr", "fapbszeilennr");
            QUANERIXTests.Tabelle(u, "kafapprsql", "sArrayKafaPpr", "fapprwsnr", "fapprzeilennr");
            QUANERIXTests.Tabelle(u, "kafapcomsql", "sArrayKafaPcom", "fapcomwsnr", "fapcomzeilennr");
            QUANERIXTests.Tabelle(u, "kalasql", "sArrayKala", "lasqlnr");
            QUANERIXTests.Tabelle(u, "katgsql", "sArrayKatg", "tgnr");
            QUANERIXTests.Tabelle(u, "katpsqlraum", "sArrayKatpsqlraum", "raumnummer");
            QUANERIXTests.Tabelle(u, "kabesql", "sArrayKabe", "besqlnr");
            QUANERIXTests.Tabelle(u, "lorvoro", "sArrayKabd", "bdsqlkurz");
            QUANERIXTests.Tabelle(u, "obvaro", "sArrayKaka", "kakurz");
            u.Sql(u.con, "INSERT INTO kafasql (fakey, fadatum) VALUES ('FA', 50312)");
            u.Sql(u.con, "INSERT INTO kafapsql (fapwsnr, fapbez, fapwsart, faplanrx) VALUES (1, 'Theke', 1, 1)");
            u.Sql(u.con, "INSERT INTO kalasql (lasqlnr, lasqlbez) VALUES (1, 'Keller')");
            u.Sql(u.con, "INSERT INTO katgsql (tgnr, tgbez) VALUES (1, 'Gaststube')");
            u.Sql(u.con, "INSERT INTO katpsqlraum (raumnummer, raumbezeichnung) VALUES (1, 'Saal')");
            return u.Kahelp("1");
        }

        private static string Texte(Control c)
        {
            return QUANERIXTests.Texte(c);
        }

        private static T Feld<T>(object o, string sName)
        {
            return (T)o.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        private static OBDALIN.formOBDALIN Maske(Kassenumgebung u, clsKahelp help)
        {
            return new OBDALIN.formOBDALIN(u.con, u.DataPath, u.PRSTART, help, "1", new Form());
        }

        private static Func<Form, bool> Seite(string sKey)
        {
            return f =>
            {
                if (!(f is OBDALIN.formOBDALIN)) return false;
                Feld<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "ultraTabControl1").Tabs[sKey].Selected = true;
                return true;
            };
        }

        [Fact]
        public void LadenSeitenUndSpeichern()
        {
            using (Kassenumgebung u = new Kassenumgebung())
            {
                clsKahelp help = Arbeitsplatz(u);
                QUANERIXTests.Bedienen(help, () => Maske(u, help),
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALIN)) return false;
                        Assert.Equal("Theke", Feld<TextBox>(f, "tbWS_Name").Text);
                        Assert.True(Feld<RadioButton>(f, "rbDivKassenplatz").Checked);
                        Feld<TextBox>(f, "tbWS_Name").Text = "Theke 2";
                        return true;
                    },
                    Seite("Preise"), Seite("Schnittstellen"), Seite("Transfer"), Seite("COM"),
                    f =>
                    {
                        Control.ControlCollection ctrlCo = Feld<Control.ControlCollection>(f, "ctrlCo");
                        Assert.NotNull(Feld<Control.ControlCollection>(f, "ctrlPr")["uGroupBoxPreiseFix"]);
                        Assert.NotNull(Feld<Control.ControlCollection>(f, "ctrlTr")["uGroupBoxTransTrans"].Controls["rbTransKein"]);
                        Assert.NotNull(ctrlCo);
                        return true;
                    },
                    QUANERIXTests.Klick("btnSchliessen"));
                Assert.Equal("Theke 2", u.Sql(u.con, "SELECT fapbez FROM kafapsql WHERE fapwsnr = 1").ToString().Trim());
            }
        }

        [Fact]
        public void KassenladeIOAdressen()
        {
            using (Kassenumgebung u = new Kassenumgebung())
            {
                clsKahelp help = Arbeitsplatz(u);
                QUANERIXTests.Bedienen(help, () => Maske(u, help),
                    Seite("Schnittstellen"),
                    f =>
                    {
                        Control.ControlCollection ctrlSc = Feld<Control.ControlCollection>(f, "ctrlSc");
                        if (ctrlSc == null) return false;
                        ((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerIO"]).Checked = true;
                        f.BeginInvoke(new Action(((Button)ctrlSc["uGroupBoxKassenlade"].Controls["btnSchnittKassenladeCashdrawerIO"]).PerformClick));
                        return true;
                    },
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALINschnittCashdrawerIO)) return false;
                        Feld<TextBox>(f, "xtbAdresse1").Text = "888";
                        Feld<TextBox>(f, "xtbCommand1").Text = "12";
                        return QUANERIXTests.Klick("btnUebernehmen")(f);
                    },
                    QUANERIXTests.Klick("btnSchliessen"));
                Assert.Equal(888, Convert.ToInt32(u.Sql(u.con, "SELECT faplade1adresse FROM kafapsql WHERE fapwsnr = 1")));
                Assert.Equal(12, Convert.ToInt32(u.Sql(u.con, "SELECT faplade1command FROM kafapsql WHERE fapwsnr = 1")));
            }
        }

        [Fact]
        public void FormularUndDruckerProBon()
        {
            using (Kassenumgebung u = new Kassenumgebung())
            {
                clsKahelp help = Arbeitsplatz(u);
                Directory.CreateDirectory(Path.Combine(u.Verzeichnis, "WS"));
                File.WriteAllText(Path.Combine(u.Verzeichnis, "WS", "BON.RPX"), "Bon");
                QUANERIXTests.Bedienen(help, () => Maske(u, help),
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALIN)) return false;
                        Feld<TextBox>(f, "tbFormBon_A").Text = "BON.RPX";
                        TextBox tb = Feld<TextBox>(f, "tbFormDruckerBon_A");
                        MethodInfo mi = f.GetType().GetMethod("tbFormDrucker_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
                        f.BeginInvoke(new Action(() => mi.Invoke(f, new object[] { tb, EventArgs.Empty })));
                        return true;
                    },
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALINformDrucker)) return false;
                        ComboBox cb = Feld<ComboBox>(f, "cbDrucker");
                        Assert.Contains("Kassendrucker", cb.Items.Cast<string>());
                        cb.Text = "Kassendrucker";
                        return QUANERIXTests.Klick("btnOK")(f);
                    },
                    QUANERIXTests.Klick("btnSchliessen"),
                    // Das Formular fehlt im Verzeichnis des Arbeitsplatzes und wird aus \WS geholt
                    f => f is OBDALIN.formOBDALINformPruefung && Texte(f).Contains("BON.RPX") && QUANERIXTests.Klick("btnRetval2")(f));
                Assert.True(File.Exists(Path.Combine(u.Verzeichnis, "WS1", "BON.RPX")));
                Assert.Equal("BON.RPX", u.Sql(u.con, "SELECT fapbsbo FROM kafapbssql WHERE fapbswsnr = 1 AND fapbsnr = 1 AND fapbszeilennr = 1").ToString().Trim());
                Assert.Equal("Kassendrucker", u.Sql(u.con, "SELECT fapbsbodrucker FROM kafapbssql WHERE fapbswsnr = 1 AND fapbsnr = 1 AND fapbszeilennr = 1").ToString().Trim());
            }
        }

        [Fact]
        public void BonlayoutDesigner()
        {
            using (Kassenumgebung u = new Kassenumgebung())
            {
                clsKahelp help = Arbeitsplatz(u);
                Directory.CreateDirectory(Path.Combine(u.Verzeichnis, "WS", "DCT"));
                File.WriteAllText(Path.Combine(u.Verzeichnis, "WS", "DCT", "BonRg.dct"), "<value>Artikelbezeichnung,30\r\n<value>Menge,5\r\n");
                QUANERIXTests.Bedienen(help, () => Maske(u, help),
                    QUANERIXTests.Klick("btnRptDesigner"),
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALINreportDesigner)) return false;
                        Infragistics.Win.UltraWinTree.UltraTree tree = Feld<Infragistics.Win.UltraWinTree.UltraTree>(f, "ultraTreeDictionary");
                        Assert.Equal(2, tree.Nodes["Datenquelle"].Nodes.Count);
                        f.BeginInvoke(new Action(f.Close));
                        return true;
                    },
                    f => f is OBDALIN.formOBDALIN && QUANERIXTests.Klick("btnAbbrechen")(f));
            }
        }
    }
}
