/*
 * Collects the log's payments per operator and payment type for a date range, derives one total
 * per operator from them, outputs the report and then marks each listed operator as settled.
 * form_show presets the dates, operator, output target and copy count, then opens the dialog.
 * Ausgabe runs the SQL into table "zenlavio" of _ds and builds table "Bediener" in memory from it.
 * Marking happens only after Bericht_ausgeben succeeds, so a failed check, query or report leaves
 * every operator unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using kahelp;
using kalog;
using Pervasive.Data.SqlClient;

namespace KAPRBASQL
{
    /// <summary>
    /// Bedienerabrechnung (StartProgVS 2300): Zahlungen je Bediener und Zahlungsart im Zeitraum
    /// aus dem Protokoll. Die abgerechneten Bediener werden danach als abgerechnet markiert.
    /// </summary>
    public partial class formKAPRBASQL : formAuswertung
    {
        #region GLOBALE VARIABLEN
        private TextBox xtbBedNr;
        #endregion

        public formKAPRBASQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, kahelp, WSNR, formParent, clsKalog.enumTabellen.Bedienerabrechnung)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            xtbBedNr = new TextBox() { Location = new Point(130, 68), Width = 60 };
            Felder_anlegen("Bedienerabrechnung", 100, new Label() { Text = "Bediener (0 = alle)", Location = new Point(12, 71), Width = 118 }, xtbBedNr);
        }

        /// <summary>
        /// Aufruf > 0 kommt von der Kasse: die Abrechnung wird sofort ausgegeben (Druckausgabe mit
        /// Kopien Exemplaren) und das Fenster geschlossen. Daten als JJMMTT, ungültig = Kassendatum.
        /// </summary>
        public DialogResult form_show(int PasswortEbeneAktiv, int Aufruf, string DatumVon, string DatumBis, int BedNr, bool Druckausgabe, int Kopien)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            // Any positive Aufruf counts as a call from the register; zero or negative means
            // interactive use.
            bAufrufKasse = Aufruf > 0;
            // Copy counts below one, such as 0 or -2, become 1.
            iKopien = Math.Max(Kopien, 1);
            udtDatumVon.DateTime = Datum(DatumVon);
            udtDatumBis.DateTime = Datum(DatumBis);
            xtbBedNr.Text = BedNr.ToString();
            rbAusgabeDrucker.Checked = Druckausgabe;
            rbAusgabeBildschirm.Checked = !Druckausgabe;
            return ShowDialog();
        }

        /// <summary>
        /// Summe je Bediener und Zahlungsart der Rechnungen (Satzart 2, 3; Stornobons, Satzart 4,
        /// mit umgekehrtem Vorzeichen, wenn der Firmenstamm sie einbezieht) ohne Übungsbons.
        /// </summary>
        protected override void Ausgabe()
        {
            int iBedNr;
            if (!Zeitraum_pruefen()) return;
            // Prefixing "0" lets an empty or blank field parse as 0, meaning all operators, while
            // "12" becomes "012" and so 12; a sign such as "-5" becomes "0-5" and fails.
            if (!int.TryParse("0" + xtbBedNr.Text.Trim(), out iBedNr))
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.Bedienerabrechnung, "Ungültige Bedienernummer: " + xtbBedNr.Text, MessageBoxButtons.OK);
                return;
            }
            if (!Bericht_pruefen("DBO_AuswBedienerabrechnung.drabelio")) return;
            // Only entries 2 and 21 of this shared list are used: the first decides whether
            // Satzart 4 rows are included, the second is passed on when marking operators.
            List<object> lst = help.BedAbrechnungParameter;
            bool bStornobons = Convert.ToBoolean(lst[2]);
            int iBetriebsNr = Convert.ToInt32(lst[21]);
            try
            {
                _ds = new DataSet();
                cmd.Parameters.Clear();
                // The placeholders are positional, so parameters must be added in the order von,
                // bis, prke; the prke condition and its parameter share the iBedNr > 0 test so
                // they stay in step.
                cmd.CommandText = "SELECT prke AS Bediener, RTRIM(ISNULL(bdsqlname, '')) AS Name, przlquart AS Zahlungsart, RTRIM(ISNULL(zabez, '')) AS Bezeichnung, " +
                    "CAST(SUM(CASE WHEN prsatzart = 4 THEN -przlqubetr ELSE przlqubetr END) AS DOUBLE) AS Betrag, COUNT(*) AS Anzahl " +
                    "FROM zenlavio JOIN kaprzlqusql ON prguid = przlquguid LEFT JOIN " + help.DB_NameEX_BD + "lorvoro ON prke = bdsqlkurz LEFT JOIN kazasql ON przlquart = zakurz " +
                    "WHERE prloe = 0 AND pruebung = 0 AND prdatum BETWEEN ? AND ? AND prsatzart IN (2, 3" + (bStornobons ? ", 4" : "") + ") " +
                    (iBedNr > 0 ? "AND prke = ? " : "") + "GROUP BY prke, bdsqlname, przlquart, zabez ORDER BY prke, przlquart";
                // Dates become yyMMdd integers, e.g. yy 24, MM 03, dd 15 gives 240315, and BETWEEN
                // includes both ends.
                cmd.Parameters.AddWithValue("von", Convert.ToInt32(udtDatumVon.DateTime.ToString("yyMMdd")));
                cmd.Parameters.AddWithValue("bis", Convert.ToInt32(udtDatumBis.DateTime.ToString("yyMMdd")));
                if (iBedNr > 0) cmd.Parameters.AddWithValue("prke", iBedNr);
                _da.SelectCommand = cmd;
                _da.Fill(_ds, "zenlavio");

                // One row per operator: a cashier with 50.00 cash and 20.00 card gets Summe 70.00,
                // and Name comes from the first row because it is equal within the group.
                DataTable dtBed = _ds.Tables.Add("Bediener");
                dtBed.Columns.Add("Bediener", typeof(int));
                dtBed.Columns.Add("Name", typeof(string));
                dtBed.Columns.Add("Summe", typeof(double));
                foreach (IGrouping<int, DataRow> g in _ds.Tables["zenlavio"].Rows.Cast<DataRow>().GroupBy(r => Convert.ToInt32(r["Bediener"])))
                    dtBed.Rows.Add(g.Key, g.First()["Name"], g.Sum(r => Convert.ToDouble(r["Betrag"])));

                StatischeFelder_hinzufuegen();
            }
            catch (PsqlException pex)
            {
                // Returning here skips both the report and the marking.
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Bedienerabrechnung, pex, MessageBoxButtons.OK);
                return;
            }

            if (!Bericht_ausgeben(true)) return;

            // Iterating the derived table marks each operator once, even with several payment
            // types; operators without rows in the range are not marked.
            foreach (DataRow r in _ds.Tables["Bediener"].Rows)
                help.SetBedienerAbgerechnet(Convert.ToInt32(r["Bediener"]), true, help.Betriebsverwaltung, iBetriebsNr);
        }
    }
}
