/*
 * Rebuilds the generated button pages of the table plan from the database: the room overview,
 * regular guests, currently occupied tables and the reservations for the picked date. Each Refresh
 * method first disposes the buttons and page rooms it created before, then reads rows through the
 * shared cmd and _dr and places buttons in a grid, opening a new page with its own stacked page
 * button after every iTischMaxProSeite buttons, for at most six pages. RefreshBelegteTische marks
 * and links the room and guest buttons already held in ListZimmer and ListTische, so it only finds
 * what those lists hold when it runs. RefreshReservierungen attaches reservations to existing
 * table buttons. Database and other errors are shown in a message box through help.log and are not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using kahelp;
using Pervasive.Data.SqlClient;
using Ordercard;
using kalog;


namespace Tischplan
{
    public partial class formTischplan : Form
    {
        #region Zimmer anzeigen
        /// <summary>
        /// Rebuilds the room overview pages: one green button per room read from kazisql, spread
        /// over up to six pages.
        /// </summary>
        private void RefreshZimmer()
        {
            //Tische löschen
            for (int i = 0; i < ListTische.Count; i++)
            {
                // Only buttons linked to a room are removed; buttons of other pages stay. The
                // index steps back after RemoveAt so the element that slid into slot i is not
                // skipped.
                if (ListTische[i].Zimmer != null)
                {
                    ListTische[i].DisposeTisch();
                    ListTische.RemoveAt(i);
                    i--;
                }
            }
            ListZimmer = new List<clsZimmer>();

            //Räume löschen
            for (int i = 0; i < ListZimmerRaeume.Count; i++)
            {
                ListZimmerRaeume[i].RaumButton.Dispose();
                ListZimmerRaeume[i].TischPanel.Dispose();
                ListZimmerRaeume[i].ZimmerGastBelTischeButton.Dispose();
            }
            ListZimmerRaeume = new List<clsRaum>();

            // Clearing runs before this check, so switching the overview off still removes the old
            // room buttons and pages.
            if (!bZimmerUebersicht)
            {
                return;
            }


            #region Zimmer ak-Dateien abfragen
            try
            {
                sSQL = "SELECT CAST(zizinr AS INT), CAST(zizinrmitnachkomma AS DOUBLE), RTRIM(ziname), RTRIM(zianrede), CAST(zitinr AS DOUBLE), RTRIM(ziinfo), ziank, ziabr, RTRIM(ziganr), RTRIM(ziarra) FROM kazisql ";
                // iListPseudozimmer is read as consecutive low/high pairs, each excluding an
                // inclusive room number range. For example, [900, 999, 1000, 1010] gives "WHERE
                // NOT (zizinr >= 900 AND zizinr <= 999) AND NOT (zizinr >= 1000 AND zizinr <=
                // 1010) ".
                if (iListPseudozimmer.Count > 0)
                {
                    for (int i = 0; i < iListPseudozimmer.Count; i += 2)
                    {
                        if (i == 0)
                            sSQL += "WHERE NOT (";
                        else
                            sSQL += "AND NOT (";
                        sSQL += "zizinr >= " + iListPseudozimmer[i] + " AND zizinr <= " + iListPseudozimmer[i + 1] + ") ";
                    }
                }
                sSQL += "ORDER BY zizinr, zizinrmitnachkomma";
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    ListZimmer.Add(new clsZimmer(_dr.GetInt32(0)));
                    // The stored value is divided by 10, so 1015 becomes 101.5.
                    // RefreshBelegteTische compares this value with the number parsed from a "+"
                    // entry in ketisqlreart.
                    ListZimmer[ListZimmer.Count - 1].ZimmerNrNachkomma = _dr.GetDouble(1) / 10;
                    ListZimmer[ListZimmer.Count - 1].Name = _dr.GetString(2);
                    ListZimmer[ListZimmer.Count - 1].Anrede = _dr.GetString(3);
                    ListZimmer[ListZimmer.Count - 1].TischNr = _dr.GetDouble(4);
                    ListZimmer[ListZimmer.Count - 1].Gastinfo = _dr.GetString(5);
                    ListZimmer[ListZimmer.Count - 1].Ankunft = help.DatumParsen(_dr.GetValue(6).ToString());
                    ListZimmer[ListZimmer.Count - 1].Abreise = help.DatumParsen(_dr.GetValue(7).ToString());
                    ListZimmer[ListZimmer.Count - 1].GastNr = _dr.GetString(8);
                    ListZimmer[ListZimmer.Count - 1].Arrangement = _dr.GetString(9);
                    
                }
                _dr.Close();
                // Creates the first page room before any button is placed, so ListZimmerRaeume[0]
                // exists for the label below.
                RaumAnlegen(2, true);

                // The page button is only shown when more than one page is needed. Its label gives
                // the first and last room number of page one, for example the rooms at index 0 and
                // 39 when 40 fit on a page.
                if (ListZimmer.Count > iTischMaxProSeite)
                {
                    ListZimmerRaeume[0].ZimmerGastBelTischeButton.Text = ListZimmer[0].ZimmerNr + " - " + Environment.NewLine + ListZimmer[iTischMaxProSeite - 1].ZimmerNr;
                    ListZimmerRaeume[0].ZimmerGastBelTischeButton.Visible = true;
                }
                // Button size and font are derived from the total count and from whether page
                // buttons take space.
                TischButtonSizeUndFontsizeEinstellen(ListZimmer.Count, ListZimmer.Count > iTischMaxProSeite);

                Point p = new Point(iTischButtonsPadding, iTischButtonsPadding);
                int iTabPage = 0;
                int tischCount = 0;
                for(int i = 0; i < ListZimmer.Count; i++)
                {
                    // When the current page is full, a new page room is opened. Once iTabPage
                    // reaches 6 the loop stops, so rooms beyond six full pages get no button.
                    if(tischCount == iTischMaxProSeite)
                    {
                        iTabPage++;
                        if(iTabPage >= 6)
                            break;

                        RaumAnlegen(2, false);
                        ListZimmerRaeume[ListZimmerRaeume.Count - 1].ZimmerGastBelTischeButton.Text = ListZimmer[i].ZimmerNr + " - " + Environment.NewLine;
                        // The page label ends with the last room of this page if a full page
                        // remains, otherwise with the last room overall. With 95 rooms and 40 per
                        // page, at i = 80 the test 95 >= 120 fails and index 94 is used.
                        if (ListZimmer.Count >= i + iTischMaxProSeite)
                            ListZimmerRaeume[ListZimmerRaeume.Count - 1].ZimmerGastBelTischeButton.Text += ListZimmer[i + iTischMaxProSeite - 1].ZimmerNr;
                        else
                            ListZimmerRaeume[ListZimmerRaeume.Count - 1].ZimmerGastBelTischeButton.Text += ListZimmer[ListZimmer.Count - 1].ZimmerNr;
                        // Each new page button is placed directly below the previous page button,
                        // one padding apart.
                        ListZimmerRaeume[ListZimmerRaeume.Count - 1].ZimmerGastBelTischeButton.Top = ListZimmerRaeume[ListZimmerRaeume.Count - 2].ZimmerGastBelTischeButton.Top + ListZimmerRaeume[ListZimmerRaeume.Count - 2].ZimmerGastBelTischeButton.Height + iTischButtonsPadding;
                        ListZimmerRaeume[ListZimmerRaeume.Count - 1].ZimmerGastBelTischeButton.Visible = true;

                        p.Y = iTischButtonsPadding;
                        tischCount = 0;
                    }
                    // TischAnlegen appends the new button to ListTische, which is why the
                    // following lines address the last element.
                    TischAnlegen(0, ListZimmer[i].ZimmerNr, p, sizeTischButtons, Color.LightGreen, Color.Black, 0, false, 0, true, false);
                    // The link goes both ways: RefreshBelegteTische reaches the button through
                    // zi.TischButton to mark an occupied room.
                    ListTische[ListTische.Count - 1].Zimmer = ListZimmer[i];
                    ListZimmer[i].TischButton = ListTische[ListTische.Count - 1];
                    ListTische[ListTische.Count - 1].TischBeschriften();

                    // Moves right by one button plus padding and wraps to a new row when the next
                    // button would pass the right edge of RaumAktuell's panel.
                    p.X += sizeTischButtons.Width + iTischButtonsPadding;
                    if (p.X + sizeTischButtons.Width > RaumAktuell.TischPanel.Width)
                    {
                        p.X = iTischButtonsPadding;
                        p.Y += sizeTischButtons.Height + iTischButtonsPadding;
                    }

                    tischCount++;
                }
            }
            catch (PsqlException msg)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.none, msg.Message + " \n" + msg.StackTrace, MessageBoxButtons.OK);
            }
            catch (Exception msg)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.none, msg.Message + " \n" + msg.StackTrace, MessageBoxButtons.OK);
            }
            #endregion
        }
        #endregion

        #region Bedienung Gäste abprüfen
        /// <summary>
        /// Rebuilds the guest pages: one light blue button per non-blocked regular guest from
        /// kagasql, using the same paging scheme as the room overview.
        /// </summary>
        private void RefreshGaeste()
        {
            //Tische löschen
            for (int i = 0; i < ListTische.Count; i++)
            {
                // Only buttons linked to a guest are removed. Stepping i back keeps the loop from
                // skipping the element after a removed one.
                if (ListTische[i].Gast != null)
                {
                    ListTische[i].DisposeTisch();
                    ListTische.RemoveAt(i);
                    i--;
                }
            }
            ListGaeste = new List<clsGaeste>();

            //Räume löschen
            for (int i = 0; i < ListGaesteRaeume.Count; i++)
            {
                ListGaesteRaeume[i].RaumButton.Dispose();
                ListGaesteRaeume[i].TischPanel.Dispose();
                ListGaesteRaeume[i].ZimmerGastBelTischeButton.Dispose();
            }
            ListGaesteRaeume = new List<clsRaum>();

            // Old guest buttons and pages are already gone at this point, so turning the option
            // off leaves the guest pages empty.
            if (!bBedStammgAnzeigen)
            {
                return;
            }

            #region Bedienr Stammgaeste abfragen
            try
            {
                // The table name is prefixed with help.DB_NameEX_GA. bGaesteSortNachSammeltisch
                // decides both the sort column and whether page labels show collective table
                // numbers or short names.
                sSQL = "SELECT RTRIM(gasqlkurz), RTRIM(gasqlnachname), RTRIM(gasqlvorname), gasqltinrka FROM " + help.DB_NameEX_GA + "kagasql WHERE gasqlstammga = 1 AND gasqlgesperrt = 0 ORDER BY " + (bGaesteSortNachSammeltisch ? "gasqltinrka" : "gasqlkurz");
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    ListGaeste.Add(new clsGaeste(_dr.GetString(0)));
                    ListGaeste[ListGaeste.Count - 1].Nachname = _dr.GetString(1);
                    ListGaeste[ListGaeste.Count - 1].Vorname = _dr.GetString(2);
                    ListGaeste[ListGaeste.Count - 1].Sammeltisch = _dr.GetInt64(3);
                }
                _dr.Close();
                RaumAnlegen(3, true);

                if (ListGaeste.Count > iTischMaxProSeite)
                {
                    // The first page label spans the entries at index 0 and iTischMaxProSeite - 1
                    // in the chosen sort key.
                    ListGaesteRaeume[0].ZimmerGastBelTischeButton.Text = bGaesteSortNachSammeltisch ? ListGaeste[0].Sammeltisch + " - " + ListGaeste[iTischMaxProSeite - 1].Sammeltisch : ListGaeste[0].KurzBez + " - " + ListGaeste[iTischMaxProSeite - 1].KurzBez;
                    ListGaesteRaeume[0].ZimmerGastBelTischeButton.Visible = true;
                }
                TischButtonSizeUndFontsizeEinstellen(ListGaeste.Count, ListGaeste.Count > iTischMaxProSeite);

                Point p = new Point(iTischButtonsPadding, iTischButtonsPadding);
                int iTabPage = 0;
                int tischCount = 0;
                for (int i = 0; i < ListGaeste.Count; i++)
                {
                    // Same paging as for rooms: new page after every iTischMaxProSeite buttons,
                    // and the loop stops once iTabPage reaches 6.
                    if (tischCount == iTischMaxProSeite)
                    {
                        iTabPage++;
                        if (iTabPage >= 6)
                            break;

                        RaumAnlegen(3, false);
                        ListGaesteRaeume[ListGaesteRaeume.Count - 1].ZimmerGastBelTischeButton.Text = (bGaesteSortNachSammeltisch ? ListGaeste[i].Sammeltisch.ToString() : ListGaeste[i].KurzBez) + " - ";
                        // The label closes with the last entry of a full page, or with the last
                        // guest overall when fewer remain.
                        if (ListGaeste.Count >= i + iTischMaxProSeite)
                            ListGaesteRaeume[ListGaesteRaeume.Count - 1].ZimmerGastBelTischeButton.Text += bGaesteSortNachSammeltisch ? ListGaeste[i + iTischMaxProSeite - 1].Sammeltisch.ToString() : ListGaeste[i + iTischMaxProSeite - 1].KurzBez;
                        else
                            ListGaesteRaeume[ListGaesteRaeume.Count - 1].ZimmerGastBelTischeButton.Text += bGaesteSortNachSammeltisch ? ListGaeste[ListGaeste.Count - 1].Sammeltisch.ToString() : ListGaeste[ListGaeste.Count - 1].KurzBez;
                        ListGaesteRaeume[ListGaesteRaeume.Count - 1].ZimmerGastBelTischeButton.Top = ListGaesteRaeume[ListGaesteRaeume.Count - 2].ZimmerGastBelTischeButton.Top + ListGaesteRaeume[ListGaesteRaeume.Count - 2].ZimmerGastBelTischeButton.Height + iTischButtonsPadding;
                        ListGaesteRaeume[ListGaesteRaeume.Count - 1].ZimmerGastBelTischeButton.Visible = true;

                        p.Y = iTischButtonsPadding;
                        tischCount = 0;
                    }
                    // The guest's collective table number is passed as the button's table number.
                    // RefreshBelegteTische matches occupied tables against this number.
                    TischAnlegen(0, ListGaeste[i].Sammeltisch, p, sizeTischButtons, Color.SkyBlue, Color.Black, 0, false, 0, true, false);
                    ListTische[ListTische.Count - 1].Gast = ListGaeste[i];
                    ListTische[ListTische.Count - 1].TischBeschriften();

                    // Advances to the next grid slot and wraps the row when the next button would
                    // cross the panel width.
                    p.X += sizeTischButtons.Width + iTischButtonsPadding;
                    if (p.X + sizeTischButtons.Width > RaumAktuell.TischPanel.Width)
                    {
                        p.X = iTischButtonsPadding;
                        p.Y += sizeTischButtons.Height + iTischButtonsPadding;
                    }

                    tischCount++;
                }
            }
            catch (PsqlException msg)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.none, msg.Message + " \n" + msg.StackTrace, MessageBoxButtons.OK);
            }
            catch (Exception msg)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.none, msg.Message + " \n" + msg.StackTrace, MessageBoxButtons.OK);
            }
            #endregion
        }
        #endregion

        #region Belegte Tische - Kasse-Event
        /// <summary>
        /// Rebuilds the pages of occupied tables from kaketisql and marks matching table, guest and
        /// room buttons as occupied.
        /// </summary>
        private void RefreshBelegteTische()
        {
            //Tische löschen
            for (int i = 0; i < ListTische.Count; i++)
            {
                // Buttons on occupied-table pages are disposed. All other buttons are reset to
                // free, and the loop below marks them again.
                if (ListTische[i].Raum.Raumart == clsRaum.RaumArt.BelegteTische)
                {
                    ListTische[i].DisposeTisch();
                    ListTische.RemoveAt(i);
                    i--;
                }
                else ListTische[i].BelegtStatusAendern(false, false, false);
            }
            //Räume löschen
            for (int i = 1; i < ListBelTischeRaeume.Count; i++)
            {
                ListBelTischeRaeume[i].RaumButton.Dispose();
                ListBelTischeRaeume[i].ZimmerGastBelTischeButton.Dispose();
                ListBelTischeRaeume[i].TischPanel.Dispose();
                ListBelTischeRaeume.RemoveAt(i);
                i--;
            }

            #region Tische ketisql abfragen
            try
            {
                // The first page becomes RaumAktuell, so the wrap test below uses its panel width.
                RaumAktuell = ListBelTischeRaeume[0];
                cmd.Parameters.Clear();
                // The count uses the same filter as the main query. In collective mode only
                // entries with 9999 are counted. Otherwise the shared number 0 is used when every
                // operator may serve every table, unless the operator is 98 or in practice mode.
                // In all other cases the operator's own number is used.
                sSQL = "SELECT COUNT(ketisqltinr) FROM kaketisql WHERE ketisqlke = ";
                if (bSammelmodus)
                {
                    sSQL += "9999";
                }
                else
                {
                    if (bJederAufJedenTisch && iBedNr != 98 && !bBedUebung)
                    {
                        sSQL += "0";
                        // When only own tables are wanted, the count is also limited to tables
                        // this operator opened, so the sizing matches the buttons placed later.
                        if (cbNurEigeneTische.Checked)
                            sSQL += " AND ketisqleroeffvonke = " + iBedNr;
                    }
                    else
                    {
                        sSQL += iBedNr;
                    }
                    sSQL += " AND ketisqlke <> 9999";
                }
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                _dr.Read();
                iCountBelTische = 0;
                // With no rows or a NULL count, iCountBelTische stays 0.
                if (_dr.HasRows && _dr.GetValue(0) != DBNull.Value)
                    iCountBelTische = Convert.ToInt32(_dr.GetValue(0));
                _dr.Close();

                // When more than one page is needed, the panel is narrowed by the width of
                // panelZiGaBelTi so the page buttons have room.
                ListBelTischeRaeume[0].TischPanel.Width = sizePanelLeft.Width - ((iCountBelTische > iTischMaxProSeite) ? panelZiGaBelTi.Width : 0);
                TischButtonSizeUndFontsizeEinstellen(iCountBelTische, iCountBelTische > iTischMaxProSeite);

                Point p = new Point(iTischButtonsPadding, iTischButtonsPadding);
                sSQL = "SELECT CAST(ketisqltinr AS DOUBLE), RTRIM(ketisqlname), ketisqleroeffvonke, RTRIM(ketisqlreart), ketisqldatum, ketisqluhrz, CAST(ketisqlsperrereko AS BIT) FROM kaketisql WHERE ketisqlke = ";
                if (bSammelmodus)
                {
                    sSQL += "9999";
                }
                else 
                {
                    if (bJederAufJedenTisch && iBedNr != 98 && !bBedUebung)
                        sSQL += "0";
                    else
                        sSQL += iBedNr;
                    sSQL += " AND ketisqlke <> 9999";
                }
                sSQL += " ORDER BY ketisqltinr";

                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                // Pages here are labelled by number: the first page shows "1" and later pages show
                // their iTabPage value.
                if (iCountBelTische > iTischMaxProSeite)
                {
                    ListBelTischeRaeume[0].ZimmerGastBelTischeButton.Text = "1";
                    ListBelTischeRaeume[0].ZimmerGastBelTischeButton.Visible = true;
                }
                clsZimmer belZimmer = null;
                clsGaeste belGast = null;
                int tischCount = 0;
                // Starts at 1 for the first page and stops above 6, which also allows six pages.
                int iTabPage = 1;
                while (_dr.Read())
                {
                    if(tischCount == iTischMaxProSeite)
                    {
                        iTabPage++;
                        if (iTabPage > 6)
                            break;

                        RaumAnlegen(4, false);
                        ListBelTischeRaeume[ListBelTischeRaeume.Count - 1].ZimmerGastBelTischeButton.Text = iTabPage.ToString();
                        ListBelTischeRaeume[ListBelTischeRaeume.Count - 1].ZimmerGastBelTischeButton.Top = ListBelTischeRaeume[ListBelTischeRaeume.Count - 2].ZimmerGastBelTischeButton.Top + ListBelTischeRaeume[ListBelTischeRaeume.Count - 2].ZimmerGastBelTischeButton.Height + iTischButtonsPadding;
                        ListBelTischeRaeume[ListBelTischeRaeume.Count - 1].ZimmerGastBelTischeButton.Visible = true;

                        p.Y = iTischButtonsPadding;
                        tischCount = 0;
                    }

                    // Builds "20" + the date padded to six digits + the time padded to four digits
                    // and parses it as yyyyMMddHHmm; a time of 930 becomes "0930", that is 09:30.
                    // dtTischFarbeTimeout is only ever lowered, so it keeps the earliest opening
                    // time read.
                    if (DateTime.ParseExact("20" + _dr.GetValue(4).ToString().PadLeft(6, '0') + _dr.GetValue(5).ToString().PadLeft(4, '0'), "yyyyMMddHHmm", null) < dtTischFarbeTimeout)
                        dtTischFarbeTimeout = DateTime.ParseExact("20" + _dr.GetValue(4).ToString().PadLeft(6, '0') + _dr.GetValue(5).ToString().PadLeft(4, '0'), "yyyyMMddHHmm", null);
                    // True when the table was opened at least iTischFarbeTimeout minutes ago. With
                    // a setting of 30 and a table opened 40 minutes ago, the flag is true.
                    bool bCovidSperrereko = DateTime.Now.AddMinutes(iTischFarbeTimeout * -1) >= DateTime.ParseExact("20" + _dr.GetValue(4).ToString().PadLeft(6, '0') + _dr.GetValue(5).ToString().PadLeft(4, '0'), "yyyyMMddHHmm", null);

                    foreach (clsTischButton ti in ListTische)
                    {
                        // Table numbers are compared after Math.Floor, so an occupied table 12.3
                        // marks the button for table 12. The first match also supplies the guest
                        // to link.
                        if ((ti.Raum.Raumart == clsRaum.RaumArt.Tische || ti.Raum.Raumart == clsRaum.RaumArt.Gaeste) && Math.Floor(ti.TischNr) == Math.Floor(_dr.GetDouble(0)))
                        {
                            // The second argument is true only when every operator may use every
                            // table and someone other than the current operator opened this table.
                            ti.BelegtStatusAendern(true, bJederAufJedenTisch && (Convert.ToInt32(_dr.GetValue(2)) != iBedNr), bCovidSperrereko);
                            belGast = ti.Gast;
                            break;
                        }
                    }
                    double znr_n = 0;
                    // Only a ketisqlreart value starting with "+" gives a room number. The rest is
                    // divided by 10 the same way as ZimmerNrNachkomma, so "+1015" matches room
                    // 101.5. Without it, znr_n stays 0.
                    if (_dr.GetString(3) != string.Empty && _dr.GetString(3).StartsWith("+"))
                    {
                        znr_n = (double.Parse(_dr.GetString(3).Substring(1)) / 10);
                    }
                    foreach (clsZimmer zi in ListZimmer)
                    {
                        if (zi.ZimmerNrNachkomma == znr_n)
                        {
                            // A room may have no button, for example when it fell past the
                            // six-page limit; the room is still linked.
                            if (zi.TischButton != null)
                                zi.TischButton.BelegtStatusAendern(true, bJederAufJedenTisch && (Convert.ToInt32(_dr.GetValue(2)) != iBedNr), bCovidSperrereko);
                            belZimmer = zi;
                            break;
                        }
                    }
                    // With only own tables selected, tables opened by other operators still mark
                    // the buttons above but get no button of their own here.
                    if (!(bJederAufJedenTisch && cbNurEigeneTische.Checked && (Convert.ToInt32(_dr.GetValue(2)) != iBedNr)))
                    {
                        TischAnlegen(0, _dr.GetDouble(0), p, sizeTischButtons, Color.White, Color.White, 0, false, 0, true, false);
                        // The table number is set again after creation, and the found room and
                        // guest are attached before TischBeschriften so the label can use them.
                        ListTische[ListTische.Count - 1].TischNr = _dr.GetDouble(0);
                        ListTische[ListTische.Count - 1].TischName = _dr.GetString(1);
                        ListTische[ListTische.Count - 1].Zimmer = belZimmer;
                        ListTische[ListTische.Count - 1].Gast = belGast;
                        ListTische[ListTische.Count - 1].TischBeschriften();
                        ListTische[ListTische.Count - 1].BelegtStatusAendern(true, bJederAufJedenTisch && (Convert.ToInt32(_dr.GetValue(2)) != iBedNr), bCovidSperrereko);

                        p.X += sizeTischButtons.Width + iTischButtonsPadding;
                        if (p.X + sizeTischButtons.Width > RaumAktuell.TischPanel.Width)
                        {
                            p.X = iTischButtonsPadding;
                            p.Y += sizeTischButtons.Height + iTischButtonsPadding;
                        }

                        tischCount++;
                    }
                    // Reset for each row so a link never carries over to the next table.
                    belZimmer = null;
                    belGast = null;
                }
                _dr.Close();
            }
            catch (PsqlException msg)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.none, msg.Message + " \n" + msg.StackTrace, MessageBoxButtons.OK);
            }
            catch (Exception msg)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.none, msg.Message + " \n" + msg.StackTrace, MessageBoxButtons.OK);
            }
            finally
            {
                // Closes the reader if an exception left it open, so the shared cmd can run the
                // next query.
                if (_dr != null && !_dr.IsClosed)
                    _dr.Close();
            }
            #endregion
        }

        #endregion

        #region Nur eigene Tische Checkbox Event
        /// <summary>
        /// Resets the colours of the current page button. If bRefreshBelTische is set, it rebuilds
        /// the occupied tables, then switches to the first occupied-table page by calling the room
        /// click handler directly.
        /// </summary>
        private void cbNurEigeneTische_CheckedChanged(object sender, EventArgs e)
        {
            if (RaumAktuell != null)
                RaumAktuell.ChangeRaumButtonColors(false, false);

            if (bRefreshBelTische)
            {
                RefreshBelegteTische();
            }

            btnRaum_Click(ListBelTischeRaeume[0].RaumButton, new EventArgs());
        }
        #endregion

        #region Reservierungen abfragen
        /// <summary>
        /// Attaches the reservations of the date chosen in dtPickerRes to the buttons on table
        /// pages and repaints them.
        /// </summary>
        private void RefreshReservierungen()
        {
            //Reservierungen löschen
            for (int i = 0; i < ListTische.Count; i++)
            {
                // Only buttons on table pages that hold reservations are cleared and repainted.
                // This runs before the option check, so switching reservations off removes them
                // from view.
                if (ListTische[i].Raum.Raumart == clsRaum.RaumArt.Tische && ListTische[i].Reservierungen.Count > 0)
                {
                    ListTische[i].Reservierungen.Clear();
                    ListTische[i].Refresh();
                }
            }

            if (!bTischreservierung)
            {
                return;
            }

            try
            {
                sSQL = "SELECT id, tablenr, RTRIM(status), RTRIM(statusbez), timefrom, timeto, RTRIM(anrede), RTRIM(titel), RTRIM(vorname), RTRIM(name), personen, kinder, klkinder, notiz, notizs, hotelgast, hotelganr FROM karessql WHERE datefrom = ? ORDER BY timefrom";
                cmd.Parameters.Clear();
                // The date is passed as a parameter and matched exactly against datefrom. Ordering
                // by timefrom keeps each table's list in time order.
                cmd.Parameters.Add("datefrom", PsqlDbType.Date).Value = dtPickerRes.Value;
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    foreach (clsTischButton ti in ListTische)
                    {
                        // Each reservation row goes to the first table-page button whose number
                        // equals tablenr. Rows without a matching button are dropped.
                        if (ti.Raum.Raumart != clsRaum.RaumArt.Tische || ti.TischNr != _dr.GetInt64(1))
                            continue;

                        clsReservierung res = new clsReservierung(_dr.GetString(0));
                        ti.Reservierungen.Add(res);
                        // For hotel guests the guest info is built from hotelganr, and the
                        // salutation is left empty further down.
                        if (_dr.GetBoolean(15))
                        {
                            res.Hotelgast = true;
                            res.HotelGaesteInfo = help.ReservierungHotelgaesteInfo(_dr.GetString(16));
                        }

                        // "A" and "H" both map to open. A code not listed here leaves the status
                        // unchanged.
                        switch (_dr.GetString(2))
                        {
                            case "A":
                            case "H":
                                res.Status = clsReservierung.enumStatus.Offen;
                                break;
                            case "N":
                                res.Status = clsReservierung.enumStatus.Angekommen;
                                break;
                            case "V":
                                res.Status = clsReservierung.enumStatus.Verspaetet;
                                break;
                            case "U":
                                res.Status = clsReservierung.enumStatus.Ueberfaellig;
                                break;
                            case "E":
                                res.Status = clsReservierung.enumStatus.Erledigt;
                                break;
                        }

                        res.StatusBezeichnung = _dr.GetString(3);
                        res.ZeitVon = _dr.GetDateTime(4);
                        res.ZeitBis = _dr.GetDateTime(5);
                        res.Anrede = res.Hotelgast ? string.Empty : _dr.GetString(6);
                        res.Titel = _dr.GetString(7);
                        res.Vorname = _dr.GetString(8);
                        res.Nachname = _dr.GetString(9);
                        res.Personen = _dr.GetInt32(10);
                        res.Kinder = _dr.GetInt32(11);
                        res.Kleinkinder = _dr.GetInt32(12);
                        res.Bemerkung = _dr.GetString(13);
                        res.BemerkungIntern = _dr.GetString(14);
                        // Repaints the button so the new reservation shows at once. The break ends
                        // the search after the first matching button.
                        ti.Refresh();
                        break;
                    }
                }
                _dr.Close();
            }
            catch (PsqlException msg)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.none, msg.Message + " \n" + msg.StackTrace, MessageBoxButtons.OK);
            }
            catch (Exception msg)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.none, msg.Message + " \n" + msg.StackTrace, MessageBoxButtons.OK);
            }
        }
        #endregion
    }
}
