using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAKBSQL
{
    /// <summary>
    /// Kassabuch: die Kassabücher (kakbsql), ihre Konten (kakbkosql) und die Buchungen (kakbbusql),
    /// je nach Ansicht in der Liste; Neu und Bearbeiten über formKAKBSQLdetails (Bücher und Konten) und
    /// formKAKBSQLbuchung.
    /// </summary>
    public class formKAKBSQL : formStammdatenliste
    {
        /// <summary>
        /// Per view (cbAnsicht): table, key column and lock of its rows
        /// </summary>
        private static readonly string[] sTabellen = { "kakbsql", "kakbkosql", "kakbbusql" };
        private static readonly string[] sSchluessel = { "kbnr", "kbkonr", "kbbunr" };
        private static readonly kalock.clsKalock.enumTabellen[] Sperren = { kalock.clsKalock.enumTabellen.Kassabuch,
            kalock.clsKalock.enumTabellen.KassabuchKonten, kalock.clsKalock.enumTabellen.KassabuchBuchung };

        private ComboBox cbAnsicht;

        public formKAKBSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.cbAnsicht = new ComboBox();
            this.cbAnsicht.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnsicht.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbAnsicht.Items.AddRange(new object[] { "Kassabücher", "Konten", "Buchungen" });
            this.cbAnsicht.Location = new System.Drawing.Point(12, 12);
            this.cbAnsicht.Name = "cbAnsicht";
            this.cbAnsicht.Size = new System.Drawing.Size(240, 28);
            this.cbAnsicht.TabIndex = 6;
            this.cbAnsicht.SelectedIndexChanged += new EventHandler(this.cbAnsicht_SelectedIndexChanged);
            this.Controls.Add(this.cbAnsicht);
            this.ultraGrid1.Location = new System.Drawing.Point(12, 48);
            this.ultraGrid1.Size = new System.Drawing.Size(984, 564);
            this.Name = "formKAKBSQL";
            this.Text = "Kassabuch";
            eProtokoll = enumTabellen.Kassabuch;
        }

        protected override void formStammdatenliste_Load(object sender, EventArgs e)
        {
            // Setting the view loads the list
            cbAnsicht.SelectedIndex = 2;
        }

        private void cbAnsicht_SelectedIndexChanged(object sender, EventArgs e)
        {
            eSperre = Sperren[cbAnsicht.SelectedIndex];
            ultraGrid1_refresh();
        }

        protected override string ListenSQL()
        {
            if (cbAnsicht.SelectedIndex == 0)
                return "SELECT kbnr AS Nr, RTRIM(kbbez) AS Bezeichnung FROM kakbsql ORDER BY kbnr";
            else if (cbAnsicht.SelectedIndex == 1)
                return "SELECT kbkonr AS Nr, RTRIM(kbkobez) AS Bezeichnung FROM kakbkosql ORDER BY kbkonr";
            else
                return "SELECT kbbunr AS Nr, kbbukbnr AS Kassabuch, kbbudatum AS Datum, kbbukonr AS Konto, RTRIM(kbbutext) AS Text, " +
                    "kbbubetrag AS Betrag FROM kakbbusql ORDER BY kbbukbnr, kbbunr";
        }

        /// <summary>
        /// The lock index of a row; bookings are locked with eight digits, of which the lock
        /// message leaves out the first four
        /// </summary>
        protected override string Sperrindex(string sNr)
        {
            return cbAnsicht.SelectedIndex == 2 ? Convert.ToInt32(sNr).ToString("00000000") : sNr;
        }

        protected override string LoeschFrage(string sNr)
        {
            return cbAnsicht.Text + ": " + sNr + " wirklich löschen?";
        }

        /// <summary>
        /// The details form of the view: books and accounts, or bookings
        /// </summary>
        protected override Form Details(string sNr)
        {
            int Nr = sNr == null ? 0 : Convert.ToInt32(sNr);
            if (cbAnsicht.SelectedIndex < 2)
                return new formKAKBSQLdetails(this, Nr, cbAnsicht.SelectedIndex == 1);
            return new formKAKBSQLbuchung(this, Nr);
        }

        protected override void Loeschen(string sNr)
        {
            cmd.CommandText = "DELETE FROM " + sTabellen[cbAnsicht.SelectedIndex] + " WHERE " + sSchluessel[cbAnsicht.SelectedIndex] + " = ?";
            cmd.Parameters.Add(sSchluessel[cbAnsicht.SelectedIndex], PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
            cmd.ExecuteNonQuery();
        }
    }
}
