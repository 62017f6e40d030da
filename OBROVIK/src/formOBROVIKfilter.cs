/*
 * Saves the article list's filter settings to the obrovikfilter table through the inherited
 * settings form. For each row it adds the details, card filter and branch values from oValues,
 * plus one report name typed into an extra text box. Zusatzwerte(i) binds columns 5 to 7 of row i
 * and the trimmed box text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;

using kahelp;
using kalog;

namespace OBROVIK
{
    /// <summary>
    /// Filtereinstellungen der Artikelliste (kahelp.formFiltereinstellungen) in obrovikfilter: je
    /// Spalte auch Details, Kartenfilter, Filialen und der Berichtsname der Vorlage.
    /// </summary>
    public class formOBROVIKfilter : formFiltereinstellungen
    {
        private TextBox tbReportname;

        public formOBROVIKfilter(formOBROVIK form, string Sortierung, object[,] Values)
            : base(formOBROVIK.help, form.cmd, formOBROVIK.help.DB_NameEX_AR + "obrovikfilter", clsKalog.enumTabellen.OBROVIK, Sortierung, Values)
        {
            // The four question marks are filled by Zusatzwerte in exactly this order, and
            // standard_ws always gets an empty string.
            sZusatzspalten = ", details, kartenfilter, filialen, reportname, standard_ws";
            sZusatzwerte = ", ?, ?, ?, ?, ''";

            this.tbReportname = new TextBox();
            this.tbReportname.Location = new Point(12, 250);
            this.tbReportname.Size = new Size(260, 20);
            this.tbReportname.MaxLength = 50;
            this.tbReportname.Name = "tbReportname";
            this.Controls.Add(this.tbReportname);
        }

        protected override void Zusatzwerte(int i)
        {
            cmd.Parameters.Add("details", PsqlDbType.Char, 500).Value = Convert.ToString(oValues[i, 5]);
            cmd.Parameters.Add("kartenfilter", PsqlDbType.Boolean).Value = Convert.ToBoolean(oValues[i, 6]);
            cmd.Parameters.Add("filialen", PsqlDbType.Char, 500).Value = Convert.ToString(oValues[i, 7]);
            // Every row gets the same report name, whatever i is.
            cmd.Parameters.Add("reportname", PsqlDbType.Char, 50).Value = tbReportname.Text.Trim();
        }
    }
}
