/*
 * Checks the workstation settings entered across the dialog's tabs and, if every check passes,
 * writes them to the station's Btrieve records inside one transaction, returning true on success
 * and false otherwise. The checks run tab by tab in a fixed order. The first failure selects the
 * matching tab, focuses the control and returns before anything is written. A scan of referenced
 * form files can copy files or clear entries depending on a dialog choice, and it repeats through
 * goto jumps until nothing is left to handle. Two database queries keep two flags to one station
 * each. After that the FAP, FAPX, FAPR, FAPBS and FAPCOM tables are written in turn and a save
 * icon flashes briefly.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing;
using System.Drawing.Printing;

using BtLib;

namespace OBDALIN
{
    public partial class formOBDALIN
    {
        /// <summary>
        /// Speichert die Eingaben
        /// </summary>
        private bool Speichern()
        {
            /***********
             * Preise
             * ********/

            if (!bInitializedPreise)
                Initialize_Preise();

            /***********
             * Schnittstellen
             * **************/
            if (!bInitializedSchnittstellen)
                Initialize_Schnittstellen();
            // The Preise, Schnittstellen, Transfer and COM pages are built on first use.
            // Initialising them here means the controls read below through ctrlPr, ctrlSc, ctrlTr
            // and ctrlCo exist and hold values, even if the user never opened those tabs.
            if (!bInitializedTransfer)
                Initialize_Transfer();
            //COM
            if (!bInitializedCOM)
                Initialize_COM();

            /***********
             * Divers *
             **********/
            if (xtbBedButtons.Text != string.Empty)
            {
                // Operator buttons must be digits separated by '/', with no leading or trailing
                // slash. Each part must be at most 4 characters and must not be exactly "0". For
                // example, "12/305/7" passes, while "/12", "12/0" and "12345" are rejected.
                bool bWrongEntry = false;

                // A leading or trailing slash would leave an empty first or last part after the
                // split further down. An empty part is neither "0" nor longer than four
                // characters, so the part check would let it through, and it is caught here
                // instead.
                if (xtbBedButtons.Text.StartsWith("/") || xtbBedButtons.Text.EndsWith("/"))
                    bWrongEntry = true;

                // Each stage runs only while bWrongEntry is still false, so the first rule that
                // fails decides the result and the later stages are skipped.
                if (!bWrongEntry)
                {
                    for (int i = 0; i < xtbBedButtons.Text.Length; i++)
                    {
                        // The scan stops at the first character that is neither a digit nor '/'.
                        // For example, "12a/3" fails at index 2, and "12, 3" fails on the comma.
                        if (!Char.IsDigit(xtbBedButtons.Text[i]) && xtbBedButtons.Text[i] != '/')
                        {
                            // Setting the flag and breaking out ends the character scan at once,
                            // and the split stage below is then skipped.
                            bWrongEntry = true;
                            break;
                        }
                    }
                }

                if (!bWrongEntry)
                {
                    // Splitting on the string "/" gives the same parts as splitting on the
                    // character, because the text holds only digits and slashes at this point.
                    string[] stringSeparators = new string[] { "/" };
                    // With StringSplitOptions.None, empty parts are kept, so there is always one
                    // more part than there are slashes. For example, "12/305/7" yields "12", "305"
                    // and "7".
                    string[] sEntry = xtbBedButtons.Text.Split(stringSeparators, StringSplitOptions.None);
                    foreach (string item in sEntry)
                    {
                        // Only the exact text "0" is refused. A part such as "00" or "0012"
                        // passes, because it is not "0" and has at most four characters.
                        if (item == "0" || item.Length > 4)
                        {
                            bWrongEntry = true;
                            break;
                        }
                    }
                }

                // On a bad entry the Diverses tab is selected and the whole text is highlighted,
                // so the user can retype it straight away.
                if (bWrongEntry)
                {
                    // This check selects its page through the tab page control's own Tab object,
                    // while the checks further down select tabs by key on ultraTabControl1.
                    ultraTabPageControlDiverses2.Tab.Selected = true;
                    xtbBedButtons.Focus();
                    xtbBedButtons.SelectAll();
                    // Returning here leaves every later tab unchecked and nothing written, so the
                    // user corrects this entry and saves again.
                    return false;
                }

            }

            /**********
             * Tisch
             **********/
            if (int.Parse(xtbTischAusnahmeBis1.Text.Replace(help.GroupSep, "")) < int.Parse(xtbTischAusnahmeVon1.Text.Replace(help.GroupSep, "")))
            {
                // Each of the four table exception ranges must have Bis >= Von once the group
                // separators are removed. For example, "1.000" to "2.000" is read as 1000 to 2000.
                ultraTabControl1.Tabs["Tisch"].Selected = true;
                // Focus goes to the Von field of the failing range. Because both values are parsed
                // as integers, "900" against "1.000" compares 900 with 1000, not the two texts.
                xtbTischAusnahmeVon1.Focus();
                return false;
            }
            // Range 2 follows the same Bis >= Von rule. A range with Von and Bis both 0 passes,
            // since 0 is not less than 0.
            if (int.Parse(xtbTischAusnahmeBis2.Text.Replace(help.GroupSep, "")) < int.Parse(xtbTischAusnahmeVon2.Text.Replace(help.GroupSep, "")))
            {
                ultraTabControl1.Tabs["Tisch"].Selected = true;
                xtbTischAusnahmeVon2.Focus();
                return false;
            }
            // For range 3, Von 50 with Bis 40 fails because 40 < 50, and focus lands on
            // xtbTischAusnahmeVon3.
            if (int.Parse(xtbTischAusnahmeBis3.Text.Replace(help.GroupSep, "")) < int.Parse(xtbTischAusnahmeVon3.Text.Replace(help.GroupSep, "")))
            {
                ultraTabControl1.Tabs["Tisch"].Selected = true;
                xtbTischAusnahmeVon3.Focus();
                return false;
            }
            // Range 4 is the last pair tested for order. Only after all four pass does the overlap
            // test below begin.
            if (int.Parse(xtbTischAusnahmeBis4.Text.Replace(help.GroupSep, "")) < int.Parse(xtbTischAusnahmeVon4.Text.Replace(help.GroupSep, "")))
            {
                ultraTabControl1.Tabs["Tisch"].Selected = true;
                xtbTischAusnahmeVon4.Focus();
                return false;
            }

            //Überschneidung bei Tischausnahmen
            if (int.Parse(xtbTischAusnahmeBis2.Text.Replace(help.GroupSep, "")) > 0)
            {
                // Ranges are compared pairwise against every earlier range. A range is rejected if
                // its Von or its Bis lies inside an earlier range, inclusive at both ends. For
                // example, range 1 = 10..20 and range 2 = 15..30 fails because 15 is inside
                // 10..20. A Bis of 0 marks a range as unused, so that range is skipped.
                if (int.Parse(xtbTischAusnahmeVon2.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon1.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeVon2.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis1.Text.Replace(help.GroupSep, ""))))
                {
                    // Unlike the order checks above, an overlap shows a message before switching
                    // tab. The end points count as inside: range 1 = 10..20 and range 2 = 20..25
                    // fails, because 20 >= 10 and 20 is not > 20.
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeVon2.Focus();
                    return false;
                }
                // The second test looks at the Bis end of range 2. With range 1 = 10..20 and range
                // 2 = 5..12, Von 5 lies below 10 and passes the first test, but Bis 12 lies inside
                // 10..20, so the check fails here with focus on the Bis field.
                if (int.Parse(xtbTischAusnahmeBis2.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon1.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeBis2.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis1.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeBis2.Focus();
                    return false;
                }
            }

            // Range 3 is tested against ranges 1 and 2, in the same order as range 2 was tested
            // against range 1.
            if (int.Parse(xtbTischAusnahmeBis3.Text.Replace(help.GroupSep, "")) > 0)
            {
                // Example for range 3 against range 1: with range 1 = 100..199 and range 3 =
                // 150..300, the Von end 150 lies inside 100..199 and is rejected here.
                if (int.Parse(xtbTischAusnahmeVon3.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon1.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeVon3.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis1.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeVon3.Focus();
                    return false;
                }
                // When the Von end of range 3 lies outside range 1, the Bis end is still tested.
                // For example, range 3 = 50..120 against range 1 = 100..199 fails here on 120.
                if (int.Parse(xtbTischAusnahmeBis3.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon1.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeBis3.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis1.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeBis3.Focus();
                    return false;
                }
                // From here, range 3 is measured against range 2, again Von end first and then Bis
                // end. Focus lands on whichever end of range 3 first falls inside range 2.
                if (int.Parse(xtbTischAusnahmeVon3.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon2.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeVon3.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis2.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeVon3.Focus();
                    return false;
                }
                // Last of the four tests for range 3. Passing it means neither end of range 3 lies
                // inside range 1 or range 2.
                if (int.Parse(xtbTischAusnahmeBis3.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon2.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeBis3.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis2.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeBis3.Focus();
                    return false;
                }
            }

            // Range 4 is tested against ranges 1, 2 and 3.
            if (int.Parse(xtbTischAusnahmeBis4.Text.Replace(help.GroupSep, "")) > 0)
            {
                // Range 4 goes through six tests, two for each earlier range in the order 1, 2, 3.
                // The first hit returns, so a save attempt shows at most one overlap message.
                if (int.Parse(xtbTischAusnahmeVon4.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon1.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeVon4.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis1.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeVon4.Focus();
                    return false;
                }
                if (int.Parse(xtbTischAusnahmeBis4.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon1.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeBis4.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis1.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeBis4.Focus();
                    return false;
                }
                // Range 4 against range 2, Von end. For example, range 2 = 300..399 and range 4 =
                // 350..360 fails here.
                if (int.Parse(xtbTischAusnahmeVon4.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon2.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeVon4.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis2.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeVon4.Focus();
                    return false;
                }
                // Range 4 against range 2, Bis end, with focus on xtbTischAusnahmeBis4 when it
                // fails.
                if (int.Parse(xtbTischAusnahmeBis4.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon2.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeBis4.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis2.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeBis4.Focus();
                    return false;
                }
                // Range 4 against range 3, Von end, using the same inclusive bounds as every other
                // overlap test.
                if (int.Parse(xtbTischAusnahmeVon4.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon3.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeVon4.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis3.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeVon4.Focus();
                    return false;
                }
                // Last overlap test. Passing it means no end point of any used later range lies
                // inside an earlier range.
                if (int.Parse(xtbTischAusnahmeBis4.Text.Replace(help.GroupSep, "")) >= int.Parse(xtbTischAusnahmeVon3.Text.Replace(help.GroupSep, ""))
                        && !(int.Parse(xtbTischAusnahmeBis4.Text.Replace(help.GroupSep, "")) > int.Parse(xtbTischAusnahmeBis3.Text.Replace(help.GroupSep, ""))))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Überschneidung bei Tisch=Zimmer-Ausnahmebereichen!", MessageBoxButtons.OK);
                    ultraTabControl1.Tabs["Tisch"].Selected = true;
                    xtbTischAusnahmeBis4.Focus();
                    return false;
                }
            }

            /*************
             * Formulare *
             *************/
            //Prüfungen

            //Test Preise
            for (int iIl1 = 1; iIl1 <= 10; iIl1++)
            {
                // The ten price exception rows follow these rules. Begin and end dates are set
                // together or not at all, and begin must not be after end. The same holds for the
                // Von/Bis times. Any row that sets an end date, an end time, a weekday or an
                // article code must also name a price level.
                if (((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + iIl1])).Value == null && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + iIl1])).Value != null)
                {
                    // An editor with no date has a null Value. Here the end date is set without a
                    // begin date, so focus goes to the begin editor of row iIl1.
                    ultraTabControl1.Tabs["Preise"].Selected = true;
                    ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + iIl1].Focus();
                    return false;
                }
                // This is the opposite case: a begin date without an end date moves focus to the
                // end editor.
                if (((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + iIl1])).Value != null && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + iIl1])).Value == null)
                {
                    ultraTabControl1.Tabs["Preise"].Selected = true;
                    ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + iIl1].Focus();
                    return false;
                }
                // The DateTime properties are compared only after both Values are known to be
                // non-null. For example, begin 15.03 with end 10.03 fails, while equal dates pass,
                // because only > is refused.
                if (((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + iIl1])).Value != null
                    && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + iIl1])).Value != null
                    && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + iIl1])).DateTime > ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + iIl1])).DateTime
                    )
                {
                    ultraTabControl1.Tabs["Preise"].Selected = true;
                    ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + iIl1].Focus();
                    return false;
                }

                // The Von/Bis time pair follows the same rule as the date pair: a Bis without a
                // Von moves focus to Von.
                if (((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + iIl1])).Value == null && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + iIl1])).Value != null)
                {
                    ultraTabControl1.Tabs["Preise"].Selected = true;
                    ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + iIl1].Focus();
                    return false;
                }
                // A Von time without a Bis time moves focus to the Bis editor of the same row.
                if (((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + iIl1])).Value != null && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + iIl1])).Value == null)
                {
                    ultraTabControl1.Tabs["Preise"].Selected = true;
                    ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + iIl1].Focus();
                    return false;
                }
                // A Von later than Bis fails and equal values pass, just as for the dates. Focus
                // goes to the Von editor.
                if (((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + iIl1])).Value != null
                    && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + iIl1])).Value != null
                    && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + iIl1])).DateTime > ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + iIl1])).DateTime
                    )
                {
                    ultraTabControl1.Tabs["Preise"].Selected = true;
                    ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + iIl1].Focus();
                    return false;
                }

                // A begin date or begin time alone is already rejected by the pair checks above,
                // so this test only needs to look at the other fields.
                if ((((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + iIl1])).Value != null
                    || ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + iIl1])).Value != null
                    || ((UltraComboEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + iIl1])).SelectedIndex > 0
                    || ctrlPr["uGroupBoxPreiseAusn"].Controls["tbPreiseArtikelKZ_" + iIl1].Text != string.Empty)
                    && ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + iIl1].Text == string.Empty
                    )
                {
                    // For example, a row holding only the article code "ABC" and no price level
                    // fails here, and focus goes to that row's level field. A weekday counts when
                    // the combo's index is above 0, so index 0 stands for no day.
                    ultraTabControl1.Tabs["Preise"].Selected = true;
                    ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + iIl1].Focus();
                    return false;
                }
            }


            //Formulare herstellen, DateiDelta müssen vorhanden sein
            if (Directory.Exists(help.WorkingDirectory + "\\WS" + sWSNR))
            {
                // BedAbr.drabelio is copied from the shared WS folder into this station's folder only
                // when the station folder exists and the file is missing there. An existing file
                // is never overwritten.
                if (!File.Exists(help.WorkingDirectory + "\\WS" + sWSNR + "\\BedAbr.drabelio"))
                {
                    // The source is WorkingDirectory\WS\BedAbr.drabelio, with no station number in
                    // the folder name. With sWSNR = "12" the target is
                    // WorkingDirectory\WS12\BedAbr.drabelio. If the source is missing too, nothing
                    // happens and no message is shown.
                    if (File.Exists(help.WorkingDirectory + "\\WS" + "\\BedAbr.drabelio"))
                    {
                        // File.Copy without an overwrite flag throws when the target exists, so
                        // the File.Exists test above must stay in place.
                        File.Copy(help.WorkingDirectory + "\\WS" + "\\BedAbr.drabelio", help.WorkingDirectory + "\\WS" + sWSNR + "\\BedAbr.drabelio");
                    }
                }
            }


            //Formulare überprüfen
            List<string> sListFormDateien = new List<string>();
            // Names that mode 2 could not find in the shared folder are collected here. Each Add
            // in both lists is guarded by Contains, so a file referenced in several cells appears
            // only once.
            List<string> sListFormDateienFehler = new List<string>();
            // The scan starts in mode 0, so the first pass only collects missing names and changes
            // nothing.
            int retValFormDateien = 0;
            // Holds the textbox name chosen by the switch for the cell being cleared, so the
            // matching control on the Formulare page can be blanked.
            string sControlName;
        // The form check runs as a loop driven by retValFormDateien. 0 means missing files are
        // only collected and shown in the dialog. 1 means the referencing entries are cleared. 2
        // means the missing files are copied from the shared WS folder, and entries whose file is
        // absent there too are cleared. 3 cancels saving. After a 1 or a 2 the scan starts again
        // from this label.
        lblFormPruefen:
            Felder_speichern_Bonsteuerung();
            // The name is reset at the start of each pass, before any cell is cleared.
            sControlName = string.Empty;
            // The outer loop walks the form sets, which make up the first dimension of the jagged
            // array. The middle loop walks the file-name rows listed in iListFormIndex, and the
            // inner loop walks the columns of that set's two-dimensional array. For example, 2
            // sets, 14 listed rows and 9 columns give up to 252 cells per pass.
            for (int i = 0; i < oJagArrayForm.GetLength(0); i++)
            {
                for (int j = 0; j < iListFormIndex.Count; j++)
                {
                    for (int k = 0; k < oJagArrayForm[i].GetLength(1); k++)
                    {
                        // Only the rows listed in iListFormIndex hold file names. Empty cells are
                        // skipped.
                        if (oJagArrayForm[i][iListFormIndex[j], k].ToString() != string.Empty)
                        {
                            // The path is WorkingDirectory\WS + sWSNR + \ + cell text, with every
                            // backslash swapped for the platform separator, including any inside
                            // WorkingDirectory. With sWSNR = "12" and the name "Rg1.drabelio", the
                            // file looked for is WorkingDirectory\WS12\Rg1.drabelio.
                            if (!File.Exists((help.WorkingDirectory + "\\WS" + sWSNR + "\\" + oJagArrayForm[i][iListFormIndex[j], k]).Replace('\\', Path.DirectorySeparatorChar)))
                            {
                                //Datei nicht vorhanden -> prüfen
                                if (retValFormDateien == 0)
                                {
                                    // In collect mode a missing name is only recorded, and the
                                    // cell keeps its text.
                                    if (!sListFormDateien.Contains(oJagArrayForm[i][iListFormIndex[j], k].ToString()))
                                        sListFormDateien.Add(oJagArrayForm[i][iListFormIndex[j], k].ToString());
                                }

                                //Datei muss kopiert werden
                                if (retValFormDateien > 0)
                                {
                                    // Mode 2 first tries to copy the file from the shared folder.
                                    // Mode 1 skips this step and goes straight to clearing the
                                    // entry.
                                    if (retValFormDateien == 2)
                                    {
                                        // The shared copy sits in WorkingDirectory\WS\, the folder
                                        // without a station number. The station folder was created
                                        // before mode 2 began, so the copy below has a place to
                                        // write to.
                                        if (File.Exists((help.WorkingDirectory + "\\WS\\" + oJagArrayForm[i][iListFormIndex[j], k]).Replace('\\', Path.DirectorySeparatorChar)))
                                        {
                                            // The target name matches the path checked above, so
                                            // the next collect pass finds this file and no longer
                                            // lists it.
                                            File.Copy((help.WorkingDirectory + "\\WS\\" + oJagArrayForm[i][iListFormIndex[j], k]).Replace('\\', Path.DirectorySeparatorChar), (help.WorkingDirectory + "\\WS" + sWSNR + "\\" + oJagArrayForm[i][iListFormIndex[j], k]).Replace('\\', Path.DirectorySeparatorChar));
                                            // After a successful copy the entry stays in place, so
                                            // the clearing below is skipped.
                                            continue;
                                        }
                                        else
                                        {
                                            // A name also missing from the shared folder is
                                            // recorded once for the error message, and its cell
                                            // then falls through to the clearing step below.
                                            if (!sListFormDateienFehler.Contains(oJagArrayForm[i][iListFormIndex[j], k].ToString()))
                                                sListFormDateienFehler.Add(oJagArrayForm[i][iListFormIndex[j], k].ToString());
                                        }
                                    }

                                    //Eintrag leeren
                                    oJagArrayForm[i][iListFormIndex[j], k] = string.Empty;
                                    // Maps the array row back to the textbox that shows it.
                                    // Numbered controls count from 1, so column k maps to suffix
                                    // k+1. Bons (row 19) use the bon letter at chListFormBons[k]
                                    // instead.
                                    switch (iListFormIndex[j])
                                    {
                                        //Rechnungen
                                        case 0:
                                            // Example: a cleared cell in row 0, column 2 blanks
                                            // tbFormRg_3, because k + 1 = 3.
                                            sControlName = "tbFormRg_" + (k + 1);
                                            break;
                                        //Kundenbon
                                        case 2:
                                            // Row 2 holds customer bon files. Column k maps to
                                            // tbFormKBon_(k+1), so column 0 clears tbFormKBon_1.
                                            sControlName = "tbFormKBon_" + (k + 1);
                                            break;
                                        //Zimmerrechnungen
                                        case 4:
                                            // Row 4 maps to tbFormZiRg_(k+1), and row 6 maps to
                                            // tbFormZiRgGraf_(k+1) in the same way.
                                            sControlName = "tbFormZiRg_" + (k + 1);
                                            break;
                                        //Grafik-Zimmerrechnungen
                                        case 6:
                                            sControlName = "tbFormZiRgGraf_" + (k + 1);
                                            break;
                                        //Zwischenrechnung
                                        case 8:
                                            // Rows 8, 12, 14, 16 and 34 each have a single
                                            // textbox, so their names carry no column suffix. A
                                            // cleared cell in any column of these rows blanks the
                                            // same box.
                                            sControlName = "tbFormZwRg";
                                            break;
                                        //Stornorechnungen
                                        case 10:
                                            // Row 10 maps to tbFormSRg_(k+1). For example, column
                                            // 1 clears tbFormSRg_2.
                                            sControlName = "tbFormSRg_" + (k + 1);
                                            break;
                                        //LS
                                        case 12:
                                            sControlName = "tbFormLs";
                                            break;
                                        //LS-grafic
                                        case 14:
                                            sControlName = "tbFormLsGraf";
                                            break;
                                        case 16:
                                            sControlName = "tbFormFass";
                                            break;
                                        //Bons
                                        case 19:
                                            // Bon columns are named by letter instead of number.
                                            // With chListFormBons holding 'A', 'B', 'C', column 1
                                            // clears tbFormBon_B.
                                            sControlName = "tbFormBon_" + chListFormBons[k].ToString();
                                            break;
                                        //Belegungsplan
                                        case 30:
                                            // Rows 30 and 32 use numbered boxes like the invoices:
                                            // tbFormBest_(k+1) and tbFormWE_(k+1).
                                            sControlName = "tbFormBest_" + (k + 1);
                                            break;
                                        //Wareneingang
                                        case 32:
                                            sControlName = "tbFormWE_" + (k + 1);
                                            break;
                                        //Etiketten
                                        case 34:
                                            sControlName = "tbFormEtik";
                                            break;
                                        //Konzernkarte
                                        case 42:
                                            // Row 42 maps to tbFormKK_(k+1). Any row in
                                            // iListFormIndex is expected to have a case here, so
                                            // that the name used on the Formulare page is set.
                                            sControlName = "tbFormKK_" + (k + 1);
                                            break;
                                    }
                                    ((UltraTabPageControl)(ultraTabPageControlFormulare)).Controls[sControlName].Text = string.Empty;
                                }
                            }
                        }
                    }
                }
            }
            // Mode 1 has just cleared the entries. The scan is repeated in collect mode so that
            // any remaining gaps are reported again.
            if (retValFormDateien == 1)
            {
                // Returning to collect mode means the next pass lists anything still missing
                // instead of clearing it.
                retValFormDateien = 0;
                sListFormDateien.Clear();
                // The jump returns to the label, so Felder_speichern_Bonsteuerung runs again
                // before the rescan. Cleared cells now hold empty strings and are skipped by that
                // scan.
                goto lblFormPruefen;
            }
            // Files that could not be copied are listed once, sorted, before the rescan.
            if (retValFormDateien == 2)
            {
                // The message appears only when at least one copy failed. Successful copies
                // produce no message.
                if (sListFormDateienFehler.Count > 0)
                {
                    // Sorting puts the names in alphabetical order, so the list reads the same
                    // however the cells were ordered.
                    sListFormDateienFehler.Sort();
                    string sListe = "Folgende Formulare konnten nicht kopiert werden \n(entsprechende Einträge wurden gelöscht): " + Environment.NewLine;
                    foreach (string item in sListFormDateienFehler)
                    {
                        sListe = sListe + item + Environment.NewLine;
                    }
                    // This is a plain OK message, and the user's answer does not change the flow.
                    // Saving continues with the rescan below.
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, sListe, MessageBoxButtons.OK);
                }
                // After mode 2, copied files exist in the station folder and the others have been
                // cleared, so the collect pass that follows finds neither as missing.
                retValFormDateien = 0;
                sListFormDateien.Clear();
                goto lblFormPruefen;
            }

            // The missing file names are logged and shown in the dialog, and the user's choice
            // becomes the next mode.
            if (retValFormDateien == 0)
            {
                // With no missing files the dialog is skipped and retValFormDateien stays 0, so
                // execution falls past the goto below and on to the parking printer checks.
                if (sListFormDateien.Count > 0)
                {
                    // The sorted, newline-separated list is used both for the log entry and as the
                    // dialog text.
                    sListFormDateien.Sort();
                    string sListe = string.Empty;
                    foreach (string item in sListFormDateien)
                    {
                        sListe = sListe + item + Environment.NewLine;
                    }

                    // The Formulare tab is selected before the dialog opens, so the page with the
                    // affected entries is visible behind it.
                    ultraTabControl1.Tabs["Formulare"].Selected = true;
                    // The missing names are written to the workstation log as a message entry
                    // before the user makes a choice, so the log keeps them whatever is chosen.
                    help.log.Logfiles_write(kalog.clsKalog.enumTabellen.Arbeitsstation, sListe, kalog.clsKalog.enumLogModus.Meldung);

                    // The dialog gets this form and the list. After ShowDialog returns, its
                    // iRetval becomes the next mode: 1 clear, 2 copy, 3 cancel.
                    formOBDALINformPruefung formPruefung = new formOBDALINformPruefung(this, sListe);
                    formPruefung.ShowDialog();
                    retValFormDateien = formPruefung.iRetval;

                    // The station folder must exist before mode 2 copies files into it.
                    if (retValFormDateien == 2)
                    {
                        // The folder path is built and normalised the same way as the file paths
                        // above, so both point to the same place.
                        if (!Directory.Exists((help.WorkingDirectory + "\\WS" + sWSNR).Replace('\\', Path.DirectorySeparatorChar)))
                            Directory.CreateDirectory((help.WorkingDirectory + "\\WS" + sWSNR).Replace('\\', Path.DirectorySeparatorChar));
                    }

                    // Choice 3 ends the save without writing. Entries and files stay as they were,
                    // apart from changes made by earlier passes.
                    if (retValFormDateien == 3)
                        return false;

                }
            }


            // Any choice other than 0 or 3 leads back to the scan.
            if (retValFormDateien > 0)
                goto lblFormPruefen;


            // Every character of a parking printer entry must be one of the known bon letters in
            // chListFormBons. For example, with bons "ABC", "AC" passes and "AD" fails.
            if (tbFormBonsParken1.Text != string.Empty)
            {
                // The loop checks one character at a time, so every letter counts. With bons
                // "ABC", "AAB" passes and "A-B" fails on '-'.
                string sFormBonParken0 = tbFormBonsParken1.Text;
                for (int i = 0; i < sFormBonParken0.Length; i++)
                {
                    // Contains tests a single character against the known bon letters, and the
                    // first unknown letter ends the check.
                    if (!chListFormBons.Contains(sFormBonParken0[i]))
                    {
                        ultraTabControl1.Tabs["Formulare"].Selected = true;
                        tbFormBonsParken1.Focus();
                        return false;
                    }
                }
            }

            // The second parking printer follows the same rule and focuses its own box on failure.
            if (tbFormBonsParken2.Text != string.Empty)
            {
                string sFormBonParken1 = tbFormBonsParken2.Text;
                for (int i = 0; i < sFormBonParken1.Length; i++)
                {
                    if (!chListFormBons.Contains(sFormBonParken1[i]))
                    {
                        ultraTabControl1.Tabs["Formulare"].Selected = true;
                        tbFormBonsParken2.Focus();
                        return false;
                    }
                }
            }



            /*******************
             * KombiBon speichern
             * *****************/

            if (!KombiBonPruefen())
            {
                // The combined bon is checked only after the form-file scan has settled, and a
                // failure puts focus on tbFormKombiBon.
                ultraTabControl1.Tabs["Formulare"].Selected = true;
                tbFormKombiBon.Focus();
                return false;
            }


            /***********************
             * Schnittstellen_prüfen
             * *********************/

            if (((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditPepper"]).Checked)
            {
                // With Pepper selected, combo index 0 counts as no terminal type chosen, so saving
                // stops on the Schnittstellen tab.
                if (((UltraComboEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditPepperTyp"]).SelectedIndex == 0)
                {
                    ultraTabPageControlSchnittstellen.Tab.Selected = true;
                    ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditPepperTyp"].Focus();
                    return false;
                }
            }

            //Testen, ob Umleitungsbediener gesetzt wurde
            if (((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransSchankkreditUmleiten"]).Checked
                    && ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchankkreditUmleiten"].Text == string.Empty)
            {
                // The redirect checkbox needs an operator in xtbTransSchankkreditUmleiten. An
                // empty box stops the save on the Transfer tab.
                ultraTabPageControlTransfer.Tab.Selected = true;
                ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchankkreditUmleiten"].Focus();
                return false;
            }


            /***************************
             * COM- Schnittstellen prüfen
             * **************************/

            if (iListCom == null)
                iListCom = new List<int>();
            else
                iListCom.Clear();

            //KassenladeCOM
            if (!((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeKeine"]).Checked
                    && !((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerExe"]).Checked
                    && !((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerOPOS"]).Checked
                    && !((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerIO"]).Checked
                    )
            {
                // Drawer types other than none, the EXE, OPOS and IO variants need at least one of
                // the three COM combos set. For example, ADS with all three at index 0 fails, and
                // focus goes to drawer 1.
                if (((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade1Com"]).SelectedIndex == 0
                    && ((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade2Com"]).SelectedIndex == 0
                    && ((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade3Com"]).SelectedIndex == 0
                    )
                {
                    ultraTabPageControlSchnittstellen.Tab.Selected = true;
                    ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade1Com"].Focus();
                    return false;
                }
                // Each drawer port that is set adds its COM number to iListCom. Two drawers both
                // on COM2 pass here but fail the duplicate test further down.
                if (((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade1Com"]).SelectedIndex > 0)
                    iListCom.Add((int)((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade1Com"]).Value);
                if (((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade2Com"]).SelectedIndex > 0)
                    iListCom.Add((int)((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade2Com"]).Value);
                if (((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade3Com"]).SelectedIndex > 0)
                    iListCom.Add((int)((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade3Com"]).Value);
            }


            //Display
            if (!((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayKein"]).Checked
                    && !((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayExe"]).Checked)
            {
                // Display types other than none and the EXE variant need a COM port.
                if (((UltraComboEditor)ctrlSc["uGroupBoxDisplay"].Controls["uceSchnittDisplayCom"]).SelectedIndex == 0)
                {
                    ultraTabPageControlSchnittstellen.Tab.Selected = true;
                    ctrlSc["uGroupBoxDisplay"].Controls["uceSchnittDisplayCom"].Focus();
                    return false;
                }
                if (((UltraComboEditor)ctrlSc["uGroupBoxDisplay"].Controls["uceSchnittDisplayCom"]).SelectedIndex > 0)
                    iListCom.Add((int)((UltraComboEditor)ctrlSc["uGroupBoxDisplay"].Controls["uceSchnittDisplayCom"]).Value);
            }


            //Chipkarten
            if (!((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipKeine"]).Checked)
            {
                // Chip readers need no COM port. A chosen port is only recorded, so that it takes
                // part in the duplicate test.
                if (!((UltraComboEditor)ctrlSc["uGroupBoxChipkarten"].Controls["uceSchnittChipCom"]).SelectedIndex.Equals(0))
                {
                    if (((UltraComboEditor)ctrlSc["uGroupBoxChipkarten"].Controls["uceSchnittChipCom"]).SelectedIndex > 0)
                        iListCom.Add((int)((UltraComboEditor)ctrlSc["uGroupBoxChipkarten"].Controls["uceSchnittChipCom"]).Value);
                }
            }


            //CC-Pepper
            if (!(((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditKeine"]).Checked
                || ((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditElpay"]).Checked
                || ((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditPepper"]).Checked &&
                ctrlSc["uGroupBoxKreditkarten"].Controls["tbSchnittKreditPepperIP"].Text.Trim() != string.Empty))
            {
                // Because && binds tighter than ||, the COM port is required unless the type is
                // none, Elpay, or Pepper with a non-blank IP. Pepper without an IP and Kiew both
                // need a COM here.
                if (((UltraComboEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditCom"]).SelectedIndex == 0)
                {
                    ultraTabPageControlSchnittstellen.Tab.Selected = true;
                    ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditCom"].Focus();
                    return false;
                }
                if (((UltraComboEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditCom"]).SelectedIndex > 0)
                    iListCom.Add((int)((UltraComboEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditCom"]).Value);
            }


            //Waage
            if (!((RadioButton)ctrlSc["uGroupBoxWaage"].Controls["rbSchnittWaageKeine"]).Checked)
            {
                // Any scale other than none needs a COM port, which is then recorded for the
                // duplicate test.
                if (((UltraComboEditor)ctrlSc["uGroupBoxWaage"].Controls["uceSchnittWaageCom"]).SelectedIndex == 0)
                {
                    ultraTabPageControlSchnittstellen.Tab.Selected = true;
                    ctrlSc["uGroupBoxWaage"].Controls["uceSchnittWaageCom"].Focus();
                    return false;
                }
                if (((UltraComboEditor)ctrlSc["uGroupBoxWaage"].Controls["uceSchnittWaageCom"]).SelectedIndex > 0)
                    iListCom.Add((int)((UltraComboEditor)ctrlSc["uGroupBoxWaage"].Controls["uceSchnittWaageCom"]).Value);
            }

            //Schloß
            if (!((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossKein"]).Checked)
            {
                // Any lock type other than none needs a COM port. Its number is recorded like the
                // others.
                if (((UltraComboEditor)ctrlSc["uGroupBoxSchloss"].Controls["uceSchnittSchlossCom"]).SelectedIndex == 0)
                {
                    ultraTabPageControlSchnittstellen.Tab.Selected = true;
                    ctrlSc["uGroupBoxSchloss"].Controls["uceSchnittSchlossCom"].Focus();
                    return false;
                }
                if (((UltraComboEditor)ctrlSc["uGroupBoxSchloss"].Controls["uceSchnittSchlossCom"]).SelectedIndex > 0)
                    iListCom.Add((int)((UltraComboEditor)ctrlSc["uGroupBoxSchloss"].Controls["uceSchnittSchlossCom"]).Value);
            }

            //Transfer
            if (!((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransKein"]).Checked
                    && !((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransDemo"]).Checked
                    && !((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransFilial"]).Checked
                    && !((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransChipEinl"]).Checked
                    && !((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransEKarte"]).Checked
                    && !((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransBondruckKDisp"]).Checked
                    )
            {
                // Transfer types outside the six listed need either a COM port or an IP. For
                // example, COM index 0 with an IP text passes, and a blank IP with COM index 0
                // fails.
                if (((UltraComboEditor)ctrlTr["uGroupBoxTransTrans"].Controls["uceTransCom"]).SelectedIndex == 0
                        && ctrlTr["uGroupBoxTransTrans"].Controls["tbTransIP"].Text.Trim() == string.Empty)
                {
                    ultraTabPageControlTransfer.Tab.Selected = true;
                    ctrlTr["uGroupBoxTransTrans"].Controls["uceTransCom"].Focus();
                    return false;
                }
                // The transfer COM joins the same list as the devices on the Schnittstellen tab,
                // which is why the duplicate message names both tabs.
                iListCom.Add((int)((UltraComboEditor)ctrlTr["uGroupBoxTransTrans"].Controls["uceTransCom"]).Value);
            }


            //Sortieren + Doppelvergabe prüfen
            iListCom.Sort();
            // After sorting, equal numbers sit next to each other, so comparing each entry with
            // its neighbour finds every clash. For example, [3, 1, 3] sorts to [1, 3, 3] and fails
            // at i = 2.
            for (int i = 0; i < iListCom.Count; i++)
            {
                if (i > 0 && iListCom[i] == iListCom[i - 1])
                {
                    ultraTabControl1.Tabs["Schnittstellen"].Selected = true;
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "COM-Schnittstellen wurden doppelt vergeben \n('Schnittstellen' oder 'Transfer', \nbetrifft nur aktivierte Schnittstellen)", MessageBoxButtons.OK);
                    return false;
                }
            }


            // Only one workstation may have "Zimmerübersicht aktualisieren" set. Any other station
            // with the flag blocks saving, and that station's number is shown.
            if (((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransZiAktual"]).Checked)
            {
                // The query looks for any other station with the flag set. The station's own
                // record is excluded by fapwsnr != ?, so saving the same station again does not
                // block itself.
                sSQL = "SELECT fapwsnr FROM kafapsql WHERE fapwsnr != ? AND fapziaktualisieren = 1";
                // cmd is shared by the form, so old parameters are cleared before the single
                // positional parameter is bound.
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                var parZiWsnr = cmd.CreateParameter();
                parZiWsnr.Value = sWSNR;
                cmd.Parameters.Add(parZiWsnr);
                _dr = cmd.ExecuteReader();
                // Only the first row matters. Its station number is shown in the message so the
                // user knows where the flag is set.
                if (_dr.Read() && _dr.GetValue(0) != DBNull.Value)
                {
                    ultraTabPageControlTransfer.Tab.Selected = true;
                    ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransZiAktual"].Focus();
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "'Zimmerübersicht aktualisieren' ist bereits bei Arbeitsstation " + _dr.GetValue(0) + " aktiviert.", MessageBoxButtons.OK);
                    // The reader is closed before returning, so cmd can run its next command.
                    _dr.Close();
                    return false;
                }
                // The reader is also closed when no conflict is found, before the next query
                // reuses cmd.
                _dr.Close();
            }
            // "Touchbelegung aktualisieren" is also limited to one station. With
            // bTouchBelegungProBetrieb the limit is one station per Betrieb. The '?' parameters
            // are positional, so they must be added in the order the placeholders appear.
            if (((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransTouchAktual"]).Checked)
            {
                sSQL = "SELECT fapwsnr FROM kafapsql WHERE fapwsnr != ? AND faptouchaktual = 1";
                // With the per-Betrieb option off, any other station with the flag blocks the
                // save. With it on, only another station of the same Betrieb does.
                if (bTouchBelegungProBetrieb)
                    sSQL = sSQL + " AND fapbenr = ?";
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                var parTouchWsnr = cmd.CreateParameter();
                parTouchWsnr.Value = sWSNR;
                cmd.Parameters.Add(parTouchWsnr);
                if (bTouchBelegungProBetrieb)
                {
                    var parTouchBenr = cmd.CreateParameter();
                    // A null Betrieb is bound as DBNull. Under SQL rules fapbenr = NULL matches no
                    // row, so in that case this check finds no conflict.
                    parTouchBenr.Value = uceDivBetriebe.Value ?? DBNull.Value;
                    cmd.Parameters.Add(parTouchBenr);
                }
                _dr = cmd.ExecuteReader();
                if (_dr.Read() && _dr.GetValue(0) != DBNull.Value)
                {
                    ultraTabPageControlTransfer.Tab.Selected = true;
                    ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransTouchAktual"].Focus();
                    // The message names the Betrieb only when the per-Betrieb option is on.
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "'Touchbelegung aktualisieren' ist " + (bTouchBelegungProBetrieb ? "für Betrieb " + uceDivBetriebe.Value : string.Empty) + " bereits bei Arbeitsstation " + _dr.GetValue(0) + " aktiviert.", MessageBoxButtons.OK);
                    _dr.Close();
                    return false;
                }
                _dr.Close();
            }

            //E8_E9 Tisch <= 899
            if (ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchanktisch"].Text != string.Empty
                && int.Parse(ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchanktisch"].Text) > 899)
            {
                // An empty table text is allowed. A number above 899, for example 900, stops the
                // save on the Transfer tab.
                ultraTabControl1.Tabs["Transfer"].Selected = true;
                ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchanktisch"].Focus();
                return false;
            }


            /**************
             * Write
             * ************/

            bool bTransAktiv = false;
            try
            {
                // All record writes below happen inside one Btrieve transaction. Every check above
                // returns before this point, so a rejected input writes nothing.
                BtLib.Transaction.BeginConCurrent();
                // The flag is set right after the transaction starts, so the handlers below abort
                // it only if it was actually begun and not yet ended.
                bTransAktiv = true;


                /*************
                 * WS
                 * *************/

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwsnr"] = sWSNR;
                // The station record is loaded first, so that the Update below changes the
                // existing record and keeps any field this method does not set.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP].Read(BtLib.Operation.GetEqual);
                // From here on, fields are set in the record buffer. Nothing reaches the file
                // until the Update at the end of this block.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbez"] = tbWS_Name.Text;

                // Workstation type codes: 0 office, 1 till, 2 OM, 3 PocketPC, 4 SP, 5 LiveMonitor.
                if (rbDivBueroplatz.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwsart"] = 0;
                // The radios are tested one after another. If none is checked, fapwsart keeps the
                // value that the Read loaded.
                if (rbDivKassenplatz.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwsart"] = 1;
                if (rbDivOM.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwsart"] = 2;
                if (rbDivPocketPC.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwsart"] = 3;
                if (rbDivSP.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwsart"] = 4;
                if (rbDivLiveMonitor.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwsart"] = 5;


                // Convert.ToInt32 on a bool gives 1 or 0. Every checkbox field in these records is
                // stored this way.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapvollbild"] = Convert.ToInt32(ucbDivVollbild.Checked);

                //Pw: one field for both, 0 with the box off, else the level from the text box (1 while it holds none)
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fappasswvorgabe"] = Convert.ToInt32(ucbDivPwVorg.Checked);
                // Example: box checked with "3" stores 3, box checked with an empty text or "0"
                // keeps the 1 set above, and box unchecked stores 0.
                if (ucbDivPwVorg.Checked && xtbDivPwVorg.Text != string.Empty && xtbDivPwVorg.Text != "0")
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fappasswvorgabe"] = xtbDivPwVorg.Text;

                // Combo values such as the Betrieb are stored exactly as the editor holds them,
                // without conversion.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbenr"] = uceDivBetriebe.Value;


                //OM
                if (rbDivOM_DonMax.Checked)
                {
                    // OM type: 1 for the DonMax option, 2 for Sol, and 0 when neither is chosen.
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapomart"] = 1;
                }
                else
                {
                    if (rbDivOM_Sol.Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapomart"] = 2;
                    else
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapomart"] = 0;
                }

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapomcom"] = ucbDivOM_COM.Value;
                //SP
                if (rbDivSP_WP8.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapspart"] = 1;
                else
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapspart"] = 0;

                // This credit-card radio flag comes from the Schnittstellen tab, but it is kept in
                // the same FAP record as the Diverses settings.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faphandycc"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["ucbSchnittKreditFunk"]).Checked);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapomrgvorza"] = Convert.ToInt32(ucbDivOM_RgAnzVor.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapomrgnachza"] = Convert.ToInt32(ucbDivOM_RgAnzNach.Checked);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapom_rgform_merken"] = Convert.ToInt32(ucbDivOM_RgFormMerken.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fap_os_rgbutton"] = Convert.ToInt32(ucbDivOM_RgAnzeigen.Checked);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapgalvoniainix"] = xtbDivOM_IniNr.Text;

                // Sort order code: 1 sorts by room, 2 by name, 0 when neither box is checked. The
                // room box wins if both are checked.
                if (ucbDivOM_ZI_SortZI.Checked)
                {
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapombudispsort"] = 1;
                }
                else
                {
                    if (ucbDivOM_ZI_SortName.Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapombudispsort"] = 2;
                    else
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapombudispsort"] = 0;
                }

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapomsammelnnachbon"] = Convert.ToInt32(ucbDiv_Bonierzeilen.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapsammelnpreis0loe"] = Convert.ToInt32(ucbDiv_SammelnPreis0loeschen.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapsammelnbeilpr0loe"] = Convert.ToInt32(ucbDiv_SammelnBeilPreis0loeschen.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapletztekartemerken"] = Convert.ToInt32(ucbDiv_KarteMerken.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplock"] = Convert.ToInt32(ucbDiv_Lock.Checked);
                // The code is stored with two digits, so "5" becomes "05".
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapombdcodestellenx"] = xtbDivOM_Code.Text.PadLeft(2, '0');

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapkraeftigefarben"] = Convert.ToInt32(ucbDivGrafikKraeftigeFarben.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschnellearbuttons"] = Convert.ToInt32(ucbDivGrafikButtonsOhneFarbverlauf.Checked);

                //Solini
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapsb"] = Convert.ToInt32(ucbDivSB_Loesung.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbonierungengross"] = Convert.ToInt32(ucbDivBonZeilenGross.Checked);

                //WWS allg.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faprabattproartikel"] = Convert.ToInt32(ucbDivRabatt.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faprgpflicht"] = Convert.ToInt32(ucbDivRgDruckVerpfl.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faprgohneausdruck"] = Convert.ToInt32(ucbDivRgDruckKein.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faprgfragen"] = Convert.ToInt32(ucbDivRgDruckFrage.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faprekorrstornorg"] = Convert.ToInt32(ucbDivRgReKorrStornoRg.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faphauptmaske"] = Convert.ToInt32(ucbDivHauptmaske.Checked);

                // Only two radios set fapzurueckzu. If neither is checked, the value from the Read
                // stays.
                if (rbDivNachBonBedEing.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapzurueckzu"] = 0;
                if (rbDivNachBonTischEing.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapzurueckzu"] = 1;

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapautoboniermaske"] = Convert.ToInt32(ucbDivProgstartBonier.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapautobd"] = uceDivBed.Value;

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapalttab"] = Convert.ToInt32(ucbDivAltTab.Checked);

                // Bon order: 0 for input order, 1 for code order. With neither checked, the stored
                // value is kept.
                if (rbDivBonSortEingabe.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbonsort"] = 0;
                if (rbDivBonSortKZ.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbonsort"] = 1;

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapshowbuttongang"] = Convert.ToInt32(ucbDivBonSortButtonGang.Checked);

                // Invoice order: 0 for input, 1 for code, 2 for product group. If none of the
                // three is checked, the value from the Read stays.
                if (rbDivRgSortEingabe.Checked)
                {
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faprgsort"] = 0;
                }
                else
                {
                    if (rbDivRgSortKZ.Checked)
                    {
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faprgsort"] = 1;
                    }
                    else
                    {
                        if (rbDivRgSortWG.Checked)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faprgsort"] = 2;
                    }
                }


                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapsofortbon"] = Convert.ToInt32(ucbDivBonSofortVerb.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapretrueberspringen"] = Convert.ToInt32(ucbDivRetrUeberspr.Checked);

                // This is the operator button text checked at the start, for example "12/305/7",
                // stored exactly as typed.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbdbuttons"] = xtbBedButtons.Text;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbdbuttonsrgabmeld"] = Convert.ToInt32(ucbBedButtonsAbmelden.Checked);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapkarte"] = uceDivKarte.Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapkartela"] = uceDivKarteLager.Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapkartemb"] = uceDivKarteMenu.Value;
                // A missing store is written as an empty string rather than null.
                if (uceDivLager.Value == null)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplanrx"] = string.Empty;
                else
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplanrx"] = uceDivLager.Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faprezeptnr"] = uceDivLagerRezeptur.Value;


                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptigrstatistik"] = Convert.ToInt32(ucbDivTiGrStatistik.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapeingabeplz"] = Convert.ToInt32(ucbPLZ.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplogti"] = Convert.ToInt32(ucbDivLogTisch.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplogboniersystem"] = Convert.ToInt32(ucbDivLogBonier.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbdabrmitcode"] = Convert.ToInt32(ucbDivBedAbrPW2.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapmixandmatch"] = Convert.ToInt32(ucbMixAndMatch.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapmixandmatchnr"] = xtbMixAndMatchVariante.Text;

                //Shutdown
                if (ucbShutdown.Checked)
                {
                    // The two boxes combine into one code: shutdown alone gives 1, restart alone
                    // gives 2, both give 3, neither gives 0.
                    if (ucbShutdownRestart.Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapshutdown"] = 3;
                    else
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapshutdown"] = 1;
                }
                else
                {
                    if (ucbShutdownRestart.Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapshutdown"] = 2;
                    else
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapshutdown"] = 0;
                }

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapzimmerbuchen"] = Convert.ToInt32(ucbZimmerbuchen.Checked);

                /*********
                 * Tisch
                 *********/
                if (rbTischUebersicht.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptiplan"] = 0;
                // Table view: 0 for the overview, 1 for the plan. With neither checked, the stored
                // value is kept.
                if (rbTischPlan.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptiplan"] = 1;

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptiplanzi"] = Convert.ToInt32(ucbTischZiPlan.Checked);


                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapvorgabetinr"] = xtbTischVorgabe.Text;
                // The default room is the combo's value, stored as it is.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapvorgaberaumnr"] = uComboEditorTischRaeume.Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptinrueberspringen"] = Convert.ToInt32(ucbTischEingUeberspr.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptischgleichzimmer"] = Convert.ToInt32(ucbTischGleichZimmer.Checked);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapautotizizuordnung"] = Convert.ToInt32(ucbTischZuordnTiZi.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapautozitizuordnung"] = Convert.ToInt32(ucbTischZuordnZiTi.Checked);

                // The room list stays empty when every room is checked. Otherwise it holds the
                // keys of the checked rooms joined by '/'. For example, A and B checked with C
                // unchecked gives "A/B". If no room is checked, the list is also empty.
                string sPerlaubteRaeume = string.Empty;
                // The outer loop searches for the first unchecked room. If there is none, every
                // room is allowed and the list stays empty.
                foreach (UltraListViewItem ulvItemNoChecked in ulvTischRaeume.Items)
                {
                    // Only the Unchecked state starts the list, so a room in any other state does
                    // not count as excluded.
                    if (ulvItemNoChecked.CheckState == CheckState.Unchecked)
                    {
                        foreach (UltraListViewItem ulvItemChecked in ulvTischRaeume.Items)
                        {
                            if (ulvItemChecked.CheckState == CheckState.Checked)
                            {
                                // The inner loop walks all rooms again from the start. For
                                // example, rooms A, B and C with only C unchecked give "A/B/"
                                // here.
                                sPerlaubteRaeume = sPerlaubteRaeume + ulvItemChecked.Key + "/";
                            }
                        }
                        // The trailing slash is cut, so "A/B/" becomes "A/B". The length test
                        // avoids Substring on an empty string when no room is checked.
                        if (sPerlaubteRaeume.Length > 0) sPerlaubteRaeume = sPerlaubteRaeume.Substring(0, sPerlaubteRaeume.Length - 1);
                        // The list is built only once, at the first unchecked item, and break
                        // stops the outer loop.
                        break;
                    }
                }
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faperlaubteraumnrn"] = sPerlaubteRaeume;

                // The table groups use the same rule as the rooms: an empty string when all are
                // checked, otherwise the checked keys joined by '/'.
                string sPerlaubteTischgruppen = string.Empty;
                // Table groups use the same two-loop search as the rooms.
                foreach (UltraListViewItem ulvItemNoChecked in ulvTischTiGruppen.Items)
                {
                    if (ulvItemNoChecked.CheckState == CheckState.Unchecked)
                    {
                        foreach (UltraListViewItem ulvItemChecked in ulvTischTiGruppen.Items)
                        {
                            if (ulvItemChecked.CheckState == CheckState.Checked)
                            {
                                sPerlaubteTischgruppen = sPerlaubteTischgruppen + ulvItemChecked.Key + "/";
                            }
                        }
                        // As for the rooms, the final slash is removed only when at least one
                        // group was added.
                        if (sPerlaubteTischgruppen.Length > 0) sPerlaubteTischgruppen = sPerlaubteTischgruppen.Substring(0, sPerlaubteTischgruppen.Length - 1);
                        break;
                    }
                }

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faperlaubtetigr"] = sPerlaubteTischgruppen;

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptischtimeoutfarbe"] = xtbTischFarbAend.Text;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapexit1min"] = xtbTischVerlassenMin.Text;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapautoloetisch"] = Convert.ToInt32(ucbTischAutomLoeschen.Checked);
                // The minute fields go in as text taken directly from their editors.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapexitbdmanuellmin"] = xtbTischBedAbmeldenMin.Text;

                /*********
                 * Preise
                 ********/
                if (!((UltraCheckEditor)ctrlPr["uGroupBoxPreiseFix"].Controls["ucbPreiseFix"]).Checked)
                {
                    // Without a fixed price level, the level is stored as 0.
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapprebene"] = 0;
                }
                else
                {
                    // The first checked radio from 1 to MaxArtikelPreisebenen gives the level. For
                    // example, rbPreiseEbene_3 stores 3. If none is checked, the value from the
                    // Read stays.
                    for (int iKp2 = 1; iKp2 <= help.MaxArtikelPreisebenen; iKp2++)
                    {
                        if (((RadioButton)ctrlPr["uGroupBoxPreiseFix"].Controls["rbPreiseEbene_" + iKp2]).Checked)
                        {
                            help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapprebene"] = iKp2;
                            break;
                        }
                    }
                }

                /*********
                 * Formulare
                 ********/
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapmengenkzzw"] = Convert.ToInt32(ucbFormZwRgMgKZ.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapreportkommentardr"] = Convert.ToInt32(ucbFormKommAufBon.Checked);

                // These three flags are set to 0 on every save, whatever the form shows.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapkommentarerot"] = 0;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbeilagenrot"] = 0;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapstornorot"] = 0;

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbonsteuerung"] = Convert.ToInt32(ucbFormBonStErl.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbonsteuerungchef"] = Convert.ToInt32(ucbFormBonStErlNurChef.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapkdispgang1sofort"] = Convert.ToInt32(ucbFormKDispNurGang1sofort.Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptgbezaufreport"] = Convert.ToInt32(ucbFormTgBez.Checked);

                // The date is stored as an integer built from yyMMdd, so a year with a leading
                // zero loses that digit. An empty editor stores 0.
                if (udtFormLetzteOfflKop.Value == null)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapcopydatumkasseoff"] = 0;
                else
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapcopydatumkasseoff"] = int.Parse(udtFormLetzteOfflKop.DateTime.ToString("yyMMdd"));

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapausgabea4"] = Convert.ToInt32(ucbFormA4.Checked);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fappfadcrw"] = tbFormPfadCrw.Text;
                // The offline printer text comes from a field set elsewhere on the form, not from
                // a control on this page.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdruckerkasseoff"] = sDruckerUmlOffline;

                /******************
                 * Schnittstellen
                 * ***************/

                if (((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeKeine"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade"] = 0;
                // Drawer type codes: 0 none, 1 ADS, 2 EXE, 3 Epson, 4 ADS PcCash, 5 OPOS, 6 IO, 7
                // Gigatek. If none is checked, the value from the Read stays.
                if (((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeADS"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade"] = 1;
                if (((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerExe"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade"] = 2;
                if (((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeEpson"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade"] = 3;
                if (((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeADS_PcCash"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade"] = 4;
                if (((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerOPOS"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade"] = 5;
                if (((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerIO"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade"] = 6;
                if (((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeGigatekDT105U"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade"] = 7;

                // The impulse count is stored as the text in its box.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapladeanzimpulse"] = ctrlSc["uGroupBoxKassenlade"].Controls["xtbSchnittKassenladeImpulse"].Text;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapladezwang"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxKassenlade"].Controls["ucbSchnittKassenladeZwang"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapladeaufsbleererti"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxKassenlade"].Controls["ucbSchnittKassenladeSB_Modus"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapladeoeffnenman"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxKassenlade"].Controls["ucbSchnittKassenladeManOeffnen"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbedabrladeoeffnen"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxKassenlade"].Controls["ucbSchnittKassenladeBedAbr"]).Checked);

                // The three OPOS port names come from form fields, not from controls on this page.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade1port"] = sCashdrawerOPOS_Port1;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade2port"] = sCashdrawerOPOS_Port2;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade3port"] = sCashdrawerOPOS_Port3;

                // All three drawer COM values are stored even for types that don't use them, so a
                // port chosen earlier is kept.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapladecom"] = ((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade1Com"]).Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade2com"] = ((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade2Com"]).Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade3com"] = ((UltraComboEditor)ctrlSc["uGroupBoxKassenlade"].Controls["uceSchnittKassenlade3Com"]).Value;
                // IO addresses, commands and the return value are also taken from form fields.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade1adresse"] = iCashdrawerIO_Adr1;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade2adresse"] = iCashdrawerIO_Adr2;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade3adresse"] = iCashdrawerIO_Adr3;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade1command"] = iCashdrawerIO_Comm1;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade2command"] = iCashdrawerIO_Comm2;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faplade3command"] = iCashdrawerIO_Comm3;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapladerueckgabewert"] = iCashdrawerIO_RetVal;


                //Display
                if (((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayKein"]).Checked)
                {
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdisplay"] = 0;
                }
                else
                {
                    // Display codes: 1 Epson, 2 ELO, 3 CHD700, 4 EXE, 5 CHD300, and 0 for none.
                    if (((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayEpson"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdisplay"] = 1;
                    if (((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayELO"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdisplay"] = 2;
                    if (((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayCHD700"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdisplay"] = 3;
                    if (((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayExe"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdisplay"] = 4;
                    if (((RadioButton)ctrlSc["uGroupBoxDisplay"].Controls["rbSchnittDisplayCHD300"]).Checked)
                    {
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdisplay"] = 5;
                    }
                }
                // The display text box is looked up directly in ctrlSc, not inside the display
                // group box.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdisplaytext"] = ctrlSc["tbSchnittDisplayText"].Text;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdisplaycom"] = ((UltraComboEditor)ctrlSc["uGroupBoxDisplay"].Controls["uceSchnittDisplayCom"]).Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdisplayohnepreis"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxDisplay"].Controls["ucbSchnittDisplayPreisUnterdr"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapdisplaypreisbetr"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxDisplay"].Controls["ucbSchnittDisplayEpGp"]).Checked);

                //Chip
                if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipKeine"]).Checked)
                {
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 0;
                }
                else
                {
                    // Evis stores 1, or 2 when the customer display box is checked, because the
                    // second assignment overwrites the first.
                    if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipEvis"]).Checked)
                    {
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 1;
                        if (((UltraCheckEditor)ctrlSc["uGroupBoxChipkarten"].Controls["ucbSchnittChipEvisKundenAnzeige"]).Checked)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 2;
                    }
                    // The other readers use codes 3 to 11 in the order Dialock, Siemens, Kaba,
                    // Kaufmann, Gantner 5250, Dallmayr, Ordercard, Gantner 5300, QuickACR.
                    if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipDialock"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 3;
                    if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipSiemens"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 4;
                    if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipKabaBanzing"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 5;
                    if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipKaufmann"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 6;
                    if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipGantner5250"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 7;
                    if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipDallmayr"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 8;
                    if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipOrdercard"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 9;
                    if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipGantner5300"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 10;
                    if (((RadioButton)ctrlSc["uGroupBoxChipkarten"].Controls["rbSchnittChipQuickACR"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchip"] = 11;
                }
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchippreisumrechn"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxChipkarten"].Controls["ucbSchnittChipEvisPreisUmrechnen"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchiphks"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxChipkarten"].Controls["ucbSchnittChipGantnerHKS"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchipnuruid"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxChipkarten"].Controls["ucbSchnittChipKaufmannUID"]).Checked);
                // The option set's Value is stored as it is, with no conversion.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchipordercardart"] = ((UltraOptionSet)ctrlSc["uGroupBoxChipkarten"].Controls["uOptionSetSchnittChipOrdercard"]).Value;

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapchipcom"] = ((UltraComboEditor)ctrlSc["uGroupBoxChipkarten"].Controls["uceSchnittChipCom"]).Value;
                // Both radio flags are looked up directly in ctrlSc, outside the chip group box.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faphandychip"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["ucbSchnittChipFunk"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faphandychipzi"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["ucbSchnittChipFunkZiBuchen"]).Checked);

                //CC-Pepper
                if (((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditKeine"]).Checked)
                {
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapcc"] = 0;
                }
                else
                {
                    // Credit card codes: 1 Kiew, 2 Pepper, 3 Elpay, and 0 for none.
                    if (((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditKiew"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapcc"] = 1;
                    if (((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditPepper"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapcc"] = 2;
                    if (((RadioButton)ctrlSc["uGroupBoxKreditkarten"].Controls["rbSchnittKreditElpay"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapcc"] = 3;
                }

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapelpayclient"] = ctrlSc["uGroupBoxKreditkarten"].Controls["xtbSchnittKreditElpayClient"].Text;

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapbk"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["ucbSchnittKreditBK"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapcccom"] = ((UltraComboEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditCom"]).Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fappepperterminaltyp"] = ((UltraComboEditor)ctrlSc["uGroupBoxKreditkarten"].Controls["uceSchnittKreditPepperTyp"]).Value;
                // The Pepper IP is stored as typed. It is the same text that, when not blank,
                // lifts the COM requirement in the checks above.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapccip"] = ctrlSc["uGroupBoxKreditkarten"].Controls["tbSchnittKreditPepperIP"].Text;

                //Waage
                if (((RadioButton)ctrlSc["uGroupBoxWaage"].Controls["rbSchnittWaageKeine"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwaage"] = 0;
                // Scale code: 0 for none, 1 for the ChD radio. With neither checked, the stored
                // value is kept.
                if (((RadioButton)ctrlSc["uGroupBoxWaage"].Controls["rbSchnittWaageChD"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwaage"] = 1;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwaagecom"] = ((UltraComboEditor)ctrlSc["uGroupBoxWaage"].Controls["uceSchnittWaageCom"]).Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapwaageprobergrenze"] = ((UltraComboEditor)ctrlSc["uGroupBoxWaage"].Controls["uceSchnittWaagePreisobergrenze"]).Value;

                // Gutscheinsystem
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapgutschein"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinEguma"]).Checked);
                // The four voucher systems are separate flags, so more than one can be on.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapgscasablanca"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinCasablanca"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapgsincert"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIncert"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapgsintern"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxGutschein"].Controls["ucbSchnittGutscheinIntern"]).Checked);

                //Scanner
                for (int iS = 0; iS <= 5; iS++)
                {
                    // Radios rbSchnittScanner0 to rbSchnittScanner5 map straight to codes 0 to 5,
                    // and the first checked one wins.
                    if (((RadioButton)ctrlSc["uGroupBoxScanner"].Controls["rbSchnittScanner" + iS]).Checked)
                    {
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapscanner"] = iS;
                        break;
                    }
                }
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapscannerpreisprokg"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxScanner"].Controls["ucbSchnittScannerPreisProKg"]).Checked);

                //Schloß
                if (((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossKein"]).Checked)
                {
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschluessel"] = 0;
                }
                else
                {
                    // Lock codes: 1 JK2000, 2 ADS, 3 Steingress, 4 Addimat ASSI, 5 WMF, 6 Dialock,
                    // 7 TMR900.
                    if (((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossJK2000"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschluessel"] = 1;
                    if (((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossADS"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschluessel"] = 2;
                    if (((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossSteingress"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschluessel"] = 3;
                    if (((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossAddimatASSI"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschluessel"] = 4;
                    if (((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossWMFneu"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschluessel"] = 5;
                    if (((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossDialock"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschluessel"] = 6;
                    if (((RadioButton)ctrlSc["uGroupBoxSchloss"].Controls["rbSchnittSchlossTMR900"]).Checked)
                        help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschluessel"] = 7;
                }
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschluesselcom"] = ((UltraComboEditor)ctrlSc["uGroupBoxSchloss"].Controls["uceSchnittSchlossCom"]).Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschluesselautoab"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxSchloss"].Controls["ucbSchnittSchlossAutomAbm"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapmanuellanmelden"] = Convert.ToInt32(((UltraCheckEditor)ctrlSc["uGroupBoxSchloss"].Controls["ucbSchnittSchlossManAnm"]).Checked);


                //Transfer 
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransKein"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 0;
                // Transfer codes run from 0 for none up to 22. Each radio sets its own number, and
                // with none checked the value from the Read stays.
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransWalla"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 1;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransTBTalt"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 2;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransTBT"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 3;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransDIN66019"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 4;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransE8"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 5;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransE9"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 6;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransGruber"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 7;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransNoris"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 8;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransHartek1"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 9;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransHartek2Alt"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 10;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransHartek2"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 11;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransElresta"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 12;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransNewsElectronic"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 13;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransAddimat"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 14;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransMelitta"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 15;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransDemo"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 16;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransFidelio"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 17;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransFilial"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 18;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransChipEinl"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 19;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransEKarte"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 20;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransBondruckKDisp"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 21;
                if (((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransEnomatic"]).Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfer"] = 22;

                // Both the COM port and the IP are stored, whatever the transfer type, so settings
                // for an unused channel are kept.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransfercom"] = ((UltraComboEditor)ctrlTr["uGroupBoxTransTrans"].Controls["uceTransCom"]).Value;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransferip"] = ctrlTr["uGroupBoxTransTrans"].Controls["tbTransIP"].Text;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransferiptimeout"] = ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransIP_Timeout"].Text;

                // These settings come from form fields filled by other dialogs, not from controls
                // on this page.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankwallamini"] = Convert.ToInt32(bTransWallaMinikonzentrator);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankwallaadd"] = iTransWallaArtikelNrAdd;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankwallaeurom"] = Convert.ToInt32(bTransWallaEuromaster);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankwallawvs"] = Convert.ToInt32(bTransWallaWVS);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankgrubervmps"] = Convert.ToInt32(bTransGruberVMPS);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankdebit1zu1"] = Convert.ToInt32(bTransE8DebitNichtAendern);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankdebitadd1"] = Convert.ToInt32(bTransE8DebitPlus1);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankausgangv"] = iTransE8AusgangVon;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankausgangb"] = iTransE8AusgangBis;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschanktifreigabe"] = Convert.ToInt32(bTransE8_TischFreigabe);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankumschalter"] = Convert.ToInt32(bTransE8SchnittstUmsch);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschanktieingabe"] = Convert.ToInt32(bTransE8Tisch);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankisb"] = Convert.ToInt32(bTransE8_ISB);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankdebitsubtr1"] = Convert.ToInt32(bTransE9DebitMinus1);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankdebitsubtrv"] = iTransE9DebitMinus1vonArt;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankdebitsubtrb"] = iTransE9DebitMinus1bisArt;

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankkreditbed"] = Convert.ToInt32(bTrans_E8_E9_KreditKellner);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankkreditmenge"] = Convert.ToInt32(bTrans_E8_E9_KreditMenge);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankchecksumme"] = Convert.ToInt32(bTransE9Checksumme);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankausgang"] = iTransTBT_Schanknummern;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankersteplu"] = iTransTBT_Din66019_SchankNrNichtAdd;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankkasmast"] = iTransDin66019KassenMasterNr;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankanzzapf"] = iTransDin66019AnzZapfkoepfe;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankanzbon"] = iTransDin66019AnzBonterminals;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankanzbd"] = iTransDin66019AnzBediener;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankmitpreis"] = Convert.ToInt32(bTransDin66019PreisUebernahme);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankanznachk"] = iTransDin66019AnzNachkomma;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapsc_debitgesamtlog"] = Convert.ToInt32(bTransSchankDebitGesamtLog);


                // These two flags are what the queries above look for on other stations, so saving
                // here is what makes this station block them later.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapziaktualisieren"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransZiAktual"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptouchaktual"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransTouchAktual"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapfilialverwtcp"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransFilialTCPIP"]).Checked);

                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschanktisch"] = ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchanktisch"].Text;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschanktischaddbd"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransSchanktischBedAdd"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankbdan"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransBdAnmErl"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapschankbdab"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransBdAbmErl"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapsckreditumleiten"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransSchankkreditUmleiten"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapkredithoechstenr"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransKreditHoechsteNr"]).Checked);

                // An empty redirect operator is stored as "0".
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapsckreditbedkurz"] = ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchankkreditUmleiten"].Text == string.Empty ? "0" : ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchankkreditUmleiten"].Text;

                // OM stations always keep the transfer minimised, whatever the checkbox shows.
                if (rbDivOM.Checked)
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransferminimize"] = 1;
                else
                    help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransferminimize"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransMinimieren"]).Checked);

                // The pause is stored as text.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransferpause"] = ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransPause"].Text;
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["fapkredit"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransKasse"].Controls["ucbTransKredit"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransferstart"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransKasse"].Controls["ucbTransStarten"]).Checked);
                help.BtrvRec[kahelp.clsKahelp.Table.FAP]["faptransferpruefen"] = Convert.ToInt32(((UltraCheckEditor)ctrlTr["uGroupBoxTransKasse"].Controls["ucbTransPruefen"]).Checked);

                // Update writes every field set since the Read back to the station's FAP record.
                help.BtrvRec[kahelp.clsKahelp.Table.FAP].Write(BtLib.Operation.Update);






                /************
                 * FAPX
                 * **********/

                help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxwsnr"] = sWSNR;

                // FAPX holds nine numbered rows, and each row bundles the i-th entry of several
                // lists. Rows 1-4 hold credit stations and table exception ranges. Rows 1-3 hold
                // check stations. Row 1 holds the transfer start station. Rows 1 and 2 hold the
                // parking printers. Every row holds bon control, paper feed and printer alias
                // data.
                for (int i = 1; i <= 9; i++)
                {
                    // bZeileLeer and retval are class fields and are reset or overwritten for each
                    // row.
                    bZeileLeer = false;
                    // For example, row 5 counts as empty when its bon control boxes are blank, it
                    // has no paper-feed printer and 0 mm, and no alias. Fields that belong only to
                    // rows 1 to 4 are not required for it.
                    if ((i != 1 || (tbFormBonsParken1.Text == string.Empty && tbFormBonsParkenBez1.Text == string.Empty))
                        && (i != 2 || (tbFormBonsParken2.Text == string.Empty && tbFormBonsParkenBez2.Text == string.Empty))
                        && (i > 4 || ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransKredit_" + i].Text == string.Empty)
                        && (i > 4 || ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransKredit2_" + i].Text == string.Empty)
                        && (i > 1 || ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransStarten"].Text == string.Empty)
                        && (i > 3 || ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransPruefen_" + i].Text == string.Empty)
                        && (i > 4 || int.Parse(ultraTabPageControlTisch.Controls["xtbTischAusnahmeBis" + i].Text.Replace(help.GroupSep, "")) == 0)
                        && ((uGroupBoxBonSt.Controls["tbFormBonSt_" + i].Text == string.Empty)
                        && (uGroupBoxBonSt.Controls["tbFormBonStTiGr_" + i].Text == string.Empty)
                        && (uGroupBoxBonSt.Controls["tbFormBonStLa_" + i].Text == string.Empty)
                        && (uGroupBoxBonSt.Controls["tbFormBonStSc_" + i].Text == string.Empty)
                        && oArrayDruckerSeiteneinzug[i - 1, 0].ToString() == string.Empty
                        && Convert.ToInt32(oArrayDruckerSeiteneinzug[i - 1, 1]) == 0
                        && sArrayDruckerAliase[i - 1, 0].ToString() == string.Empty)
                        && sArrayDruckerAliase[i - 1, 1].ToString() == string.Empty)
                    {
                        // A row counts as empty only when every field that belongs to its index is
                        // empty. An empty row is deleted if it exists; a non-empty row is updated
                        // if it exists and inserted otherwise.
                        bZeileLeer = true;
                    }


                    // Together with fapxwsnr, this row number forms the key used by the GetEqual
                    // read below.
                    help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxzeilennr"] = i;
                    // A retval of 0 means the row already exists. That decides between
                    // Delete/Update and Write further down.
                    retval = help.BtrvRec[kahelp.clsKahelp.Table.FAPX].Read(BtLib.Operation.GetEqual);

                    if (bZeileLeer)
                    {
                        // An empty row that was never stored needs no action, so only an existing
                        // one is deleted.
                        if (retval == 0)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX].Delete();
                    }
                    else
                    {
                        // Rows 1 to 4 carry credit stations and table exception ranges. Later rows
                        // skip these fields.
                        if (i <= 4)
                        {
                            // Station numbers are padded to three digits, so "7" becomes "007". An
                            // empty field stays empty.
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxwsnrkredit"] = ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransKredit_" + i].Text == string.Empty ? string.Empty : ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransKredit_" + i].Text.PadLeft(3, '0');
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxwsnrkredit2"] = ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransKredit2_" + i].Text == string.Empty ? string.Empty : ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransKredit2_" + i].Text.PadLeft(3, '0');
                        }

                        if (i == 1)
                        {
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxstarttrans"] = ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransStarten"].Text == string.Empty ? string.Empty : ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransStarten"].Text.PadLeft(3, '0');
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxparkendrucker"] = tbFormBonsParken1.Text;
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxparkendruckerbez"] = tbFormBonsParkenBez1.Text;
                        }

                        if (i == 2)
                        {
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxparkendrucker"] = tbFormBonsParken2.Text;
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxparkendruckerbez"] = tbFormBonsParkenBez2.Text;
                        }


                        // Check stations exist only for rows 1 to 3 and are padded the same way as
                        // the credit stations.
                        if (i <= 3)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxwsnrprueftrans"] = ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransPruefen_" + i].Text == string.Empty ? string.Empty : ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransPruefen_" + i].Text.PadLeft(3, '0');
                        if (i <= 4)
                        {
                            // Group separators are removed, so "1.000" is stored as "1000".
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxtiausnahmev"] = ultraTabPageControlTisch.Controls["xtbTischAusnahmeVon" + i].Text.Replace(help.GroupSep, "");
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxtiausnahmeb"] = ultraTabPageControlTisch.Controls["xtbTischAusnahmeBis" + i].Text.Replace(help.GroupSep, "");
                        }

                        // The bon control fields are written for every non-empty row from 1 to 9.
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxbonstbez"] = uGroupBoxBonSt.Controls["tbFormBonSt_" + i].Text;
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxbonsttgnr"] = uGroupBoxBonSt.Controls["tbFormBonStTiGr_" + i].Text;
                        // The storage number is padded to two digits. Blank input is stored empty.
                        if (uGroupBoxBonSt.Controls["tbFormBonStLa_" + i].Text.Trim() == string.Empty)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxbonstlanr"] = string.Empty;
                        else
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxbonstlanr"] = uGroupBoxBonSt.Controls["tbFormBonStLa_" + i].Text.PadLeft(2, '0');

                        // A blank credit box stores 0, and any other text is stored as typed.
                        if (uGroupBoxBonSt.Controls["tbFormBonStSc_" + i].Text.Trim() == string.Empty)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxbonstkredit"] = 0;
                        else
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxbonstkredit"] = uGroupBoxBonSt.Controls["tbFormBonStSc_" + i].Text;

                        // The printer arrays are zero-based while the rows start at 1, so row i
                        // uses index i - 1.
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxeinzugdrucker"] = oArrayDruckerSeiteneinzug[i - 1, 0];
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxeinzugmillimeter"] = oArrayDruckerSeiteneinzug[i - 1, 1];

                        help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxalias"] = sArrayDruckerAliase[i - 1, 0];
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPX]["fapxaliasdrucker"] = sArrayDruckerAliase[i - 1, 1];

                        // retval from the GetEqual read decides the write: 0 means the row exists
                        // and is updated, anything else means it is inserted.
                        if (retval == 0)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX].Write(BtLib.Operation.Update);
                        else
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPX].Write(BtLib.Operation.Insert);
                    }
                }

                /***********
                 * FAPR
                 * ********/
                for (int i = 2; i <= help.MaxArtikelKonditionen; i++)
                {
                    // The price exception rows are compacted on the form before saving. Each pass
                    // moves any filled row j up into an empty row j-1 and clears row j.
                    // MaxArtikelKonditionen-1 passes are enough to close every gap. For example,
                    // rows 1 and 2 empty with row 3 filled ends with the data in row 1.
                    for (int j = 2; j <= help.MaxArtikelKonditionen; j++)
                    {
                        // Row j-1 counts as empty when every field is blank, by the same test used
                        // further down to decide on deleting. Only then is row j moved up.
                        if (((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + (j - 1)])).Value == null
                                && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + (j - 1)])).Value == null
                                && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + (j - 1)])).Value == null
                                && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + (j - 1)])).Value == null
                                && ((UltraComboEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + (j - 1)])).SelectedIndex == 0
                                && ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + (j - 1)].Text == string.Empty
                                && ctrlPr["uGroupBoxPreiseAusn"].Controls["tbPreiseArtikelKZ_" + (j - 1)].Text == string.Empty)
                        {
                            ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + (j - 1)])).Value = ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + j])).Value;
                            ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + (j - 1)])).Value = ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + j])).Value;
                            ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + (j - 1)])).Value = ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + j])).Value;
                            ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + (j - 1)])).Value = ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + j])).Value;
                            ((UltraComboEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + (j - 1)])).SelectedIndex = ((UltraComboEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + j])).SelectedIndex;
                            // The texts and values are copied onto the form's controls, so the
                            // compaction is also visible on the Preise tab after saving.
                            ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + (j - 1)].Text = ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + j].Text;
                            ctrlPr["uGroupBoxPreiseAusn"].Controls["tbPreiseArtikelKZ_" + (j - 1)].Text = ctrlPr["uGroupBoxPreiseAusn"].Controls["tbPreiseArtikelKZ_" + j].Text;

                            ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + j])).Value = null;
                            ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + j])).Value = null;
                            ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + j])).Value = null;
                            ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + j])).Value = null;
                            ((UltraComboEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + j])).SelectedIndex = 0;
                            // Row j is cleared after the move, so later passes can move the next
                            // filled row into it.
                            ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + j].Text = string.Empty;
                            ctrlPr["uGroupBoxPreiseAusn"].Controls["tbPreiseArtikelKZ_" + j].Text = string.Empty;
                        }
                    }
                }

                // The station key is set once. Each row then only changes fapprzeilennr.
                help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fapprwsnr"] = sWSNR;

                // The rows are written in the compacted order, so the data sits in the lowest row
                // numbers.
                for (int i = 1; i <= help.MaxArtikelKonditionen; i++)
                {
                    bZeileLeer = false;
                    // This is the same emptiness test as in the compaction loop.
                    if (((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + i])).Value == null
                            && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + i])).Value == null
                            && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + i])).Value == null
                            && ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + i])).Value == null
                            && ((UltraComboEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + i])).SelectedIndex == 0
                            && ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + i].Text == string.Empty
                            && ctrlPr["uGroupBoxPreiseAusn"].Controls["tbPreiseArtikelKZ_" + i].Text == string.Empty)
                    {
                        bZeileLeer = true;
                    }


                    help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fapprzeilennr"] = i;
                    // The GetEqual result tells the code below whether this row already exists in
                    // the file.
                    retval = help.BtrvRec[kahelp.clsKahelp.Table.FAPR].Read(BtLib.Operation.GetEqual);



                    // Row 1 is always written, even when empty, because it also carries the
                    // priority order.
                    if (bZeileLeer && i > 1)
                    {
                        // Empty rows above row 1 are deleted only if they exist.
                        if (retval == 0)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPR].Delete();

                    }
                    else
                    {
                        // Missing values are stored as "0". Dates are stored as yyMMdd and times
                        // as HHmm, so 14:05 is stored as "1405".
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fapprdatv"] = ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + i])).Value == null ? "0" : ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + i])).DateTime.ToString("yyMMdd");
                        // Example: an end date of 31.12 in a year ending in 25 is stored as
                        // "251231".
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fapprdatb"] = ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + i])).Value == null ? "0" : ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + i])).DateTime.ToString("yyMMdd");
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fappruhrzv"] = ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + i])).Value == null ? "0" : ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + i])).DateTime.ToString("HHmm");
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fappruhrzb"] = ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + i])).Value == null ? "0" : ((UltraDateTimeEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + i])).DateTime.ToString("HHmm");
                        // The weekday combo's Value is stored directly. Index 0 stands for no day.
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fapprwotag"] = ((UltraComboEditor)(ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + i])).Value;
                        // An empty price level is stored as "0".
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fapprprebene"] = ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + i].Text == string.Empty ? "0" : ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + i].Text;
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fapprarxdiv"] = ctrlPr["uGroupBoxPreiseAusn"].Controls["tbPreiseArtikelKZ_" + i].Text;

                        if (i == 1)
                        {
                            // Each of the first three grid rows names one priority. That priority
                            // gets position y+1. For example, if the operator priority is in the
                            // first row, fapprprioritaetbd becomes 1.
                            for (int y = 0; y < 3; y++)
                            {
                                //Priorität
                                if (((UltraGrid)ctrlPr["uGroupBoxPreisePrioritaeten"].Controls["ultraGridPreisePrior"]).Rows[y].Cells[1].Value.ToString() == sListPreisePrior[0])
                                {
                                    // Each of the first three grid rows is matched against the
                                    // three names in sListPreisePrior, and a match stores that
                                    // row's position, 1 to 3.
                                    help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fapprprioritaetwsnr"] = (y + 1);
                                }
                                else
                                {
                                    if (((UltraGrid)ctrlPr["uGroupBoxPreisePrioritaeten"].Controls["ultraGridPreisePrior"]).Rows[y].Cells[1].Value.ToString() == sListPreisePrior[1])
                                    {
                                        help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fapprprioritaetbd"] = (y + 1);
                                    }
                                    else
                                    {
                                        if (((UltraGrid)ctrlPr["uGroupBoxPreisePrioritaeten"].Controls["ultraGridPreisePrior"]).Rows[y].Cells[1].Value.ToString() == sListPreisePrior[2])
                                        {
                                            help.BtrvRec[kahelp.clsKahelp.Table.FAPR]["fapprprioritaetar"] = (y + 1);
                                        }
                                    }
                                }
                            }

                        }

                        // Update if the GetEqual read found the row, Insert if it did not.
                        if (retval == 0)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPR].Write(BtLib.Operation.Update);
                        else
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPR].Write(BtLib.Operation.Insert);
                    }
                }

                /*******************
                 * Formulare FAPBS
                 * *****************/
                help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbswsnr"] = sWSNR;

                // One FAPBS block is written per form set, numbered from 1, with one row per array
                // column. Row 1 holds the general settings. Rows 1-4 hold the invoices. Rows 1-2
                // hold the receipt strip, occupancy plan and goods receipt. Every row holds the
                // bons.
                for (int iEtik = 0; iEtik < oJagArrayForm.GetLength(0); iEtik++)
                {
                    // Form sets are numbered from 1, so array index 0 is stored as set 1.
                    help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsnr"] = (iEtik + 1);
                    for (int j = 0; j < oJagArrayForm[iEtik].GetLength(1); j++)
                    {
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbszeilennr"] = (j + 1);
                        // Each set/row pair is looked up with GetEqual. FAPBS rows are only
                        // updated or inserted here, never deleted.
                        retval = help.BtrvRec[kahelp.clsKahelp.Table.FAPBS].Read(BtLib.Operation.GetEqual);

                        //erste Zeile -> allgemeine Einstellungen
                        if (j == 0)
                        {
                            // Rows 8 to 17 and 34 to 41 hold the general form settings, stored in
                            // the first row of each set. Each even index holds a file name and the
                            // next index holds its printer.
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbszw"] = oJagArrayForm[iEtik][8, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbszwdrucker"] = oJagArrayForm[iEtik][9, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsli"] = oJagArrayForm[iEtik][12, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbslidrucker"] = oJagArrayForm[iEtik][13, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsls"] = oJagArrayForm[iEtik][14, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbslsdrucker"] = oJagArrayForm[iEtik][15, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsfa"] = oJagArrayForm[iEtik][16, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsfadrucker"] = oJagArrayForm[iEtik][17, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbset"] = oJagArrayForm[iEtik][34, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsetdrucker"] = oJagArrayForm[iEtik][35, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbdabrextension"] = oJagArrayForm[iEtik][36, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbdabrdrucker"] = oJagArrayForm[iEtik][37, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsdruckkzki"] = oJagArrayForm[iEtik][38, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsdruckkzstorno"] = oJagArrayForm[iEtik][39, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsdruckkzstorno2"] = oJagArrayForm[iEtik][45, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsdruckkzbusbonmb"] = oJagArrayForm[iEtik][40, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsdruckkzletztbon"] = oJagArrayForm[iEtik][41, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsterminaljournal"] = oJagArrayForm[iEtik][43, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbskombibon"] = oJagArrayForm[iEtik][50, j];
                        }

                        //4 Zeilen -> Rechnungen
                        if (j < 4)
                        {
                            // Invoice-type files (rows 0 to 7, 42 and 44) are stored for the first
                            // four columns. Columns from the fifth on skip these fields.
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsre"] = oJagArrayForm[iEtik][0, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsredrucker"] = oJagArrayForm[iEtik][1, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsro"] = oJagArrayForm[iEtik][2, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsrodrucker"] = oJagArrayForm[iEtik][3, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbscc"] = oJagArrayForm[iEtik][42, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsccdruckbreite"] = oJagArrayForm[iEtik][44, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbszi"] = oJagArrayForm[iEtik][4, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbszidrucker"] = oJagArrayForm[iEtik][5, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbszs"] = oJagArrayForm[iEtik][6, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbszsdrucker"] = oJagArrayForm[iEtik][7, j];
                        }

                        //2 Zeilen -> Bonstreifen, Storno, Belegungsplan, Wareneingang
                        if (j < 2)
                        {
                            // These file and printer pairs are stored only for the first two
                            // columns.
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbssa"] = oJagArrayForm[iEtik][10, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbssadrucker"] = oJagArrayForm[iEtik][11, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbe"] = oJagArrayForm[iEtik][30, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbedrucker"] = oJagArrayForm[iEtik][31, j];

                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbswe"] = oJagArrayForm[iEtik][32, j];
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbswedrucker"] = oJagArrayForm[iEtik][33, j];
                        }


                        //jede Zeile -> Bons
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbocopies"] = oJagArrayForm[iEtik][18, j];
                        // Bon data is stored for every column of the set, so the number of FAPBS
                        // rows per set equals the array's column count.
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbo"] = oJagArrayForm[iEtik][19, j];
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbodrucker"] = oJagArrayForm[iEtik][20, j];
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbskadisp"] = oJagArrayForm[iEtik][21, j];
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbokomm"] = oJagArrayForm[iEtik][22, j];
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsboart"] = oJagArrayForm[iEtik][23, j];
                        // These array cells are converted with Convert.ToInt32 before storing. The
                        // other cells are passed to the record as they are.
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsboeinzelmenge"] = Convert.ToInt32(oJagArrayForm[iEtik][24, j]);
                        // Convert.ToInt32 turns the cell's value into an integer before it is
                        // stored.
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbomgsamml"] = Convert.ToInt32(oJagArrayForm[iEtik][25, j]);
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsboprogangarnr"] = oJagArrayForm[iEtik][26, j];
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbomgsammlall"] = Convert.ToInt32(oJagArrayForm[iEtik][27, j]);
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsbonumschalten"] = Convert.ToInt32(oJagArrayForm[iEtik][28, j]);
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbsab1000normal"] = Convert.ToInt32(oJagArrayForm[iEtik][29, j]);
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbslayoutkommentar"] = Convert.ToInt32(oJagArrayForm[iEtik][46, j]);
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbslayoutbeilagen"] = Convert.ToInt32(oJagArrayForm[iEtik][47, j]);
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbslayoutstornos"] = Convert.ToInt32(oJagArrayForm[iEtik][48, j]);
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPBS]["fapbslayoutartikel"] = Convert.ToInt32(oJagArrayForm[iEtik][49, j]);

                        // Update if the read found the row, Insert otherwise.
                        if (retval == 0)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS].Write(BtLib.Operation.Update);
                        else
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPBS].Write(BtLib.Operation.Insert);
                    }
                }


                /**********
                 * COM
                 * *********/
                help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM]["fapcomwsnr"] = sWSNR;

                // One FAPCOM row per COM port, from 1 to MaxComSchnittstellen. Controls are looked
                // up in ctrlCo by name with the port number as suffix.
                for (int i = 1; i <= help.MaxComSchnittstellen; i++)
                {
                    bZeileLeer = false;
                    // A COM row counts as empty when no combo has a value and the timeout is 0.
                    // Empty rows are deleted, and the others are updated or inserted.
                    if ((((UltraComboEditor)ctrlCo["uComboEditorComBaud_" + i]).Value == null
                            && ((UltraComboEditor)ctrlCo["uComboEditorComDaten_" + i]).Value == null
                            && ((UltraComboEditor)ctrlCo["uComboEditorComStop_" + i]).Value == null
                            && ((UltraComboEditor)ctrlCo["uComboEditorComPar_" + i]).Value == null
                            && ((UltraComboEditor)ctrlCo["uComboEditorComProt_" + i]).Value == null
                            && ((int.Parse(ctrlCo["xtbComTimeout_" + i].Text)) == 0)))
                    {
                        bZeileLeer = true;
                    }


                    // The port number is the row key, and the read below decides between Delete,
                    // Update and Insert.
                    help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM]["fapcomzeilennr"] = i;
                    retval = help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM].Read(BtLib.Operation.GetEqual);

                    if (bZeileLeer)
                    {
                        // An empty port row is deleted only if it exists.
                        if (retval == 0)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM].Delete();

                    }
                    else
                    {
                        // Unset combos are stored as 0.
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM]["fapcombaud"] = ((UltraComboEditor)ctrlCo["uComboEditorComBaud_" + i]).Value == null ? 0 : ((UltraComboEditor)ctrlCo["uComboEditorComBaud_" + i]).Value;
                        // For example, a data bits combo with no value stores 0, and one showing 8
                        // stores its Value.
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM]["fapcomdatenbit"] = ((UltraComboEditor)ctrlCo["uComboEditorComDaten_" + i]).Value == null ? 0 : ((UltraComboEditor)ctrlCo["uComboEditorComDaten_" + i]).Value;
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM]["fapcomstopbit"] = ((UltraComboEditor)ctrlCo["uComboEditorComStop_" + i]).Value == null ? 0 : ((UltraComboEditor)ctrlCo["uComboEditorComStop_" + i]).Value;
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM]["fapcomparitiy"] = ((UltraComboEditor)ctrlCo["uComboEditorComPar_" + i]).Value == null ? 0 : ((UltraComboEditor)ctrlCo["uComboEditorComPar_" + i]).Value;
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM]["fapcomprotokoll"] = ((UltraComboEditor)ctrlCo["uComboEditorComProt_" + i]).Value == null ? 0 : ((UltraComboEditor)ctrlCo["uComboEditorComProt_" + i]).Value;
                        // The timeout is stored as its text, the same text parsed for the
                        // emptiness test above.
                        help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM]["fapcomtimeout"] = ctrlCo["xtbComTimeout_" + i].Text;

                        if (retval == 0)
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM].Write(BtLib.Operation.Update);
                        else
                            help.BtrvRec[kahelp.clsKahelp.Table.FAPCOM].Write(BtLib.Operation.Insert);
                    }
                }

                // The transaction is ended only after all four tables have been written.
                BtLib.Transaction.End();
                // The flag is cleared right after End, so an exception while showing the save icon
                // does not try to abort a transaction that has already ended.
                bTransAktiv = false;

                /***********
                 * Speichern OK
                 * pictureBoxSave anzeigen
                 * ***/
                pictureBoxSave.Left = this.Width / 2 - pictureBoxSave.Width / 2;
                // The icon is centred on the form. For example, a form 800 wide with a 64-wide
                // icon gives Left = 400 - 32 = 368.
                pictureBoxSave.Top = this.Height / 2 - pictureBoxSave.Height / 2;

                int iScreenWidth = Screen.PrimaryScreen.Bounds.Width;
                int iScreenHeight = Screen.PrimaryScreen.Bounds.Height;

                // If the icon would run past the right edge of the primary screen, it is moved so
                // its right side meets that edge, converted back to form coordinates.
                if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > iScreenWidth)
                {
                    pictureBoxSave.Left = (this.PointToClient(new Point(iScreenWidth - pictureBoxSave.Width, 0)).X);
                }
                // If the form sits partly left of the screen, the icon is moved to screen x = 0.
                if (this.PointToScreen(pictureBoxSave.Location).X < 0)
                {
                    pictureBoxSave.Left = (this.PointToClient(new Point(0, 0)).X);
                }
                // The same clamping is applied to the bottom edge, using the primary screen's
                // height.
                if (this.PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > iScreenHeight)
                {
                    pictureBoxSave.Top = (this.PointToClient(new Point(0, iScreenHeight - pictureBoxSave.Height)).Y);
                }
                // And to the top edge, so the icon stays fully on the primary screen.
                if (this.PointToScreen(pictureBoxSave.Location).Y < 0)
                {
                    pictureBoxSave.Top = (this.PointToClient(new Point(0, 0)).Y);
                }


                pictureBoxSave.Visible = true;
                // BringToFront keeps other controls on the form from hiding the icon.
                pictureBoxSave.BringToFront();
                // DoEvents paints the icon before the 100 ms pause, and again after hiding it.
                Application.DoEvents();
                // The pause runs on the UI thread, so the form does not respond for those 100 ms.
                System.Threading.Thread.Sleep(100);
                pictureBoxSave.Visible = false;
                Application.DoEvents();

                //Ändert sich Wert bTouchbelegungAktualisieren wird Hinweis angezeigt
                if (bTouchbelegungAktualisieren != ((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransTouchAktual"]).Checked)
                {
                    // The notice appears only when the checkbox now differs from the state held in
                    // bTouchbelegungAktualisieren.
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "'Touchbelegung aktualisieren' wurde geändert. \nBitte alle Programme neu starten.", MessageBoxButtons.OK);
                }

                // True is returned only after the transaction has ended and the icon has been
                // shown.
                return true;
            }
            catch (BtLib.Exception exBtrieve)
            {
                // Btrieve errors are caught first because they are more specific than
                // System.Exception. The transaction is aborted only while it is open.
                if (bTransAktiv)
                    BtLib.Transaction.Abort();
                // The Btrieve error goes to the dialog made for such exceptions, and false tells
                // the caller that nothing was saved.
                help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.Arbeitsstation, exBtrieve, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception exSys)
            {
                // Any other exception, for example from int.Parse on a COM timeout, aborts an open
                // transaction the same way.
                if (bTransAktiv)
                    BtLib.Transaction.Abort();
                // General exceptions are reported through the ordinary exception dialog, and the
                // method returns false.
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Arbeitsstation, exSys, MessageBoxButtons.OK);
                return false;
            }
        }

    }
}
