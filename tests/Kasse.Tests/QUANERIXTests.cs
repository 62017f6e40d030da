using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using kahelp;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Allgemeine Einstellungen (018 QUANERIX), so geöffnet wie ShowEinstAllg: mit einem Elternfenster
    /// </summary>
    public class QUANERIXTests
    {
        /// <summary>
        /// Legt die Tabelle mit den Spalten aus dem Schema von DorraVo neu an (Eindeutiger Schlüssel key0)
        /// </summary>
        internal static void Tabelle(Kassenumgebung u, string sTabelle, string sArray, params string[] Schluessel)
        {
            Type t = typeof(QUANERIX.formQUANERIX).Assembly.GetType("DorraVo.clsSpalten") ?? Assembly.GetExecutingAssembly().GetType("DorraVo.clsSpalten");
            string[,] sp = (string[,])t.GetField(sArray, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            string sSpalten = string.Empty;
            for (int i = 0; i < sp.GetLength(0); i++)
                sSpalten += (i > 0 ? ", " : string.Empty) + sp[i, 0] + " " + sp[i, 1] + (sp[i, 2] != string.Empty ? "(" + sp[i, 2] + (sp[i, 3] != string.Empty ? "," + sp[i, 3] : string.Empty) + ")" : string.Empty);
            u.Sql(u.con, "DROP TABLE IF EXISTS " + sTabelle);
            u.Sql(u.con, "CREATE TABLE " + sTabelle + " (" + sSpalten + ")");
            u.Sql(u.con, "CREATE UNIQUE INDEX key0 ON " + sTabelle + " (" + string.Join(", ", Schluessel) + ")");
        }

        internal static void Einfach(Kassenumgebung u, string sTabelle, string sSpalten)
        {
            u.Sql(u.con, "DROP TABLE IF EXISTS " + sTabelle);
            u.Sql(u.con, "CREATE TABLE " + sTabelle + " (" + sSpalten + ")");
        }

        /// <summary>
        /// Firmenstamm FA, Zeile 1 von kafaxsql und die Pfade: so, wie sie ein Anwender eingetragen hat
        /// </summary>
        private static clsKahelp Firmenstamm(Kassenumgebung u)
        {
            Tabelle(u, "kafasql", "sArrayKafa", "fakey");
            Tabelle(u, "kafaxsql", "sArrayKafaX", "faxzeilennr");
            Tabelle(u, "kafalwsql", "sArrayKafaLw", "falwkey");
            Einfach(u, "kazasql", "zakurz CHAR(2), zabez CHAR(30)");
            Einfach(u, "zenlaviofilter", "filterid INTEGER, filtername CHAR(30)");
            Einfach(u, "zenlavio", "prdatum INTEGER");
            Einfach(u, "kagasqlstaaten", "staatid CHAR(3)");
            u.Sql(u.con, "INSERT INTO kafasql (fakey, fadatum, fatauhrz, faevprebene, fakuprebene, fakuprozvonpreis1, faname) VALUES ('FA', 50312, 630, 3, 0, 0, 'Gasthof')");
            u.Sql(u.con, "INSERT INTO kafaxsql (faxzeilennr, faxbeginnartikel) VALUES (1, '')");
            u.Sql(u.con, "INSERT INTO kafalwsql (falwkey, falwho) VALUES ('FALW', 'C:\\HOTEL\\')");
            u.Sql(u.con, "INSERT INTO kazasql (zakurz, zabez) VALUES ('BA', 'Bar'), ('GU', 'Gutschein')");
            u.Sql(u.con, "INSERT INTO zenlaviofilter (filterid, filtername) VALUES (1, 'Stornos')");
            return u.Kahelp("001");
        }

        private static T Feld<T>(object o, string sName)
        {
            return (T)o.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Öffnet die Maske über ShowDialog und gibt jedem Schritt das oberste Fenster, bis er es bedient hat
        /// </summary>
        internal static void Bedienen(clsKahelp help, Func<Form> Oeffnen, params Func<Form, bool>[] Schritte)
        {
            // Ein schon vorhandenes Wartefenster: unter Mono schliesst SplashScreenClose ein neues nicht
            help.GetType().GetField("splash", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(help, new formSplashScreen(string.Empty));
            Thread fertig = new Thread(() => { });
            fertig.Start();
            help.GetType().GetField("splashthread", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(help, fertig);
            int i = 0;
            Exception fehler = null;
            Stopwatch uhr = Stopwatch.StartNew();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form oben = null;
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && !f.GetType().Name.StartsWith("formSplashScreen")) oben = f;
                if (oben == null || i >= Schritte.Length) return;
                try
                {
                    if (uhr.ElapsedMilliseconds > 20000) throw new TimeoutException("Schritt " + i + ": " + oben.GetType().Name + " " + oben.Text);
                    if (Schritte[i](oben)) { i++; uhr.Restart(); }
                }
                catch (Exception ex)
                {
                    fehler = fehler ?? ex;
                    i = Schritte.Length;
                    oben.Close();
                }
            };
            timer.Start();
            Form form = Oeffnen();
            try { form.ShowDialog(); }
            finally { timer.Dispose(); }
            if (fehler != null) throw new Exception(fehler.Message, fehler);
            Assert.Equal(Schritte.Length, i);
        }

        internal static Func<Form, bool> Klick(string sButton)
        {
            return f =>
            {
                Control[] c = f.Controls.Find(sButton, true);
                if (c.Length == 0) return false;
                // Ein Knopf auf einer verdeckten Seite löst nichts aus: erst die Seite wählen
                for (Control p = c[0].Parent; p != null; p = p.Parent)
                    if (p is Infragistics.Win.UltraWinTabControl.UltraTabPageControl) ((Infragistics.Win.UltraWinTabControl.UltraTabPageControl)p).Tab.Selected = true;
                f.BeginInvoke(new Action(((Button)c[0]).PerformClick));
                return true;
            };
        }

        /// <summary>
        /// Eine Meldung (clsMessageBoxEx oder MessageBox) mit dem Text wird mit OK geschlossen
        /// </summary>
        internal static Func<Form, bool> Meldung(string sText)
        {
            return f =>
            {
                FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                string sMeldung = fi != null ? (string)fi.GetValue(f) : Texte(f);
                if (!sMeldung.Contains(sText)) return false;
                f.BeginInvoke(new Action(() => f.DialogResult = DialogResult.OK));
                return true;
            };
        }

        internal static string Texte(Control c)
        {
            string s = c.Text;
            foreach (Control cc in c.Controls) s += "|" + Texte(cc);
            return s;
        }

        private static QUANERIX.formQUANERIX Maske(Kassenumgebung u, clsKahelp help)
        {
            return new QUANERIX.formQUANERIX(u.con, u.DataPath, u.PRSTART, help, "001", new Form());
        }

        [Fact]
        public void LadenAendernUndSpeichern()
        {
            using (Kassenumgebung u = new Kassenumgebung())
            {
                clsKahelp help = Firmenstamm(u);
                QUANERIX.formQUANERIX form = null;
                Bedienen(help, () => form = Maske(u, help),
                    f =>
                    {
                        if (!(f is QUANERIX.formQUANERIX)) return false;
                        Assert.Equal("C:\\HOTEL\\", Feld<TextBox>(f, "tbSchnittHotelPfad").Text);
                        Assert.True(Feld<RadioButton>(f, "rbSonderPreisEV_3").Checked);
                        Assert.Equal(new TimeSpan(6, 30, 0), ((DateTime)Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "uDateTimeTagesw").Value).TimeOfDay);
                        Feld<RadioButton>(f, "rbSonderPreisKU_P").Checked = true;
                        Feld<TextBox>(f, "xtbSonderPreisKU_P").Text = "80";
                        Feld<TextBox>(f, "tbSchnittHotelPfad").Text = "C:\\HOTEL\\NEU";
                        return true;
                    },
                    Klick("btnSchliessen"));
                Assert.True(form.IsDisposed || !form.Visible);
                Assert.Equal("P", u.Sql(u.con, "SELECT fakuprebene FROM kafasql WHERE fakey = 'FA'").ToString().Trim());
                Assert.Equal(80m, Convert.ToDecimal(u.Sql(u.con, "SELECT fakuprozvonpreis1 FROM kafasql WHERE fakey = 'FA'")));
                Assert.Equal("C:\\HOTEL\\NEU\\", u.Sql(u.con, "SELECT falwho FROM kafalwsql WHERE falwkey = 'FALW'").ToString().Trim());
            }
        }

        [Fact]
        public void UngueltigeEmailWirdNichtGespeichert()
        {
            using (Kassenumgebung u = new Kassenumgebung())
            {
                clsKahelp help = Firmenstamm(u);
                Bedienen(help, () => Maske(u, help),
                    f =>
                    {
                        if (!(f is QUANERIX.formQUANERIX)) return false;
                        Feld<TextBox>(f, "tbTageswEmail").Text = "kasse(at)gasthof";
                        return true;
                    },
                    Klick("btnSchliessen"),
                    Meldung("Emailadresse"),
                    f => f is QUANERIX.formQUANERIX && Klick("btnAbbrechen")(f));
                Assert.Equal(string.Empty, u.Sql(u.con, "SELECT fataemail FROM kafasql WHERE fakey = 'FA'").ToString().Trim());
            }
        }

        [Fact]
        public void PfadInfo()
        {
            using (Kassenumgebung u = new Kassenumgebung())
            {
                clsKahelp help = Firmenstamm(u);
                Bedienen(help, () => Maske(u, help),
                    Klick("btnSchnittHotelPfadInfo"),
                    f => f is QUANERIX.formQUANERIXpfadInfo && Texte(f).Contains("'\\'") && Klick("btnOK")(f),
                    f => f is QUANERIX.formQUANERIX && Klick("btnAbbrechen")(f));
            }
        }
    }
}
