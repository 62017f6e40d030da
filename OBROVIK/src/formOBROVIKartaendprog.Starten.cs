/*
 * Runs the bulk change of articles behind the start button: it validates the options and the
 * article, product group, card and printer filters, reads the matching article numbers through
 * SQL, then processes those articles one by one. Per article it takes a lock, updates the master
 * record, walks all additional lines and price levels per branch, and can move or copy the article
 * to a shifted number. The command cmd, the reader _dr and the BtrvRec record buffers are shared,
 * so each read overwrites a buffer and every section sets its own keys first. All checks and
 * draught program locks come before the first write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;
using BtLib;

using kahelp;
using kalog;
using kalock;

using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using System.Text.RegularExpressions;

namespace OBROVIK
{
   public partial class formOBROVIKartaendprog : System.Windows.Forms.Form
   {
      /// <summary>
      /// Validation is one long else-if chain. Each failing check shows a message or only moves the
      /// focus, and nothing runs after the chain, so the handler ends there. Only the final else
      /// reads the selection and changes data. A new check therefore belongs inside the chain, or
      /// it must return before the selection query is built.
      /// </summary>
      private void ubtnStarten_Click(object sender, EventArgs e)
      {
         // Holds the selected article numbers in ascending order, because the query sorts by arnr.
         // Its first and last entries give the range bounds, and each index lines up with the same
         // index in bArtEinkauf.
         List<int> iArtNrBasis;
         // Purchase flag of each selected article, read before any change and kept at the same
         // index as iArtNrBasis. At the end it decides which article lists are marked for refresh
         // when the purchase flag itself was not changed.
         List<bool> bArtEinkauf;
         // Smallest and largest selected number, taken from the sorted list. They bound the
         // overlap test for renumbering, the target range check, and the BETWEEN range used by the
         // recipe statements.
         int iArtikelVon, iArtikelBis;

         // New discount group for each additional line, sorted so that checked groups come first
         // and the remaining entries become 0. It stays null unless the discount option is
         // checked, and only the discount group section reads it.
         List<int> iRabattNeu;
         // One tri-state value per flag row of ultraGridDiv: 2 means leave the field alone, 0
         // clears it and 1 sets it. The switch over the row captions fills them, and the article
         // loop writes only the values below 2.
         int i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa;

         // Any ticked flag row in the grid counts as a requested change.
         foreach (UltraGridRow ugrrow in ultraGridDiv.Rows)
         {
            // Column 0 is the apply tick of the row. Convert.ToBoolean turns a null cell into
            // false, so an untouched row counts as not ticked.
            if (Convert.ToBoolean(ugrrow.Cells[0].Value))
            {
               // bAenderungAktiviert is a form field, not a local. Here it only means that there
               // is something to do, and it is cleared again once the selection has been read and
               // checked.
               bAenderungAktiviert = true;
               // One ticked row is enough, so the scan stops at the first one.
               break;
            }
         }

         // If no flag row is ticked, a checked option in groupBox1 or in one of its nested group
         // boxes also counts. Only one level of nesting is searched.
         if (!bAenderungAktiviert)
         {
            // The loop variable named RadioButton holds any child control of groupBox1. Only
            // UltraCheckEditor and UltraGroupBox children are examined, and all other control
            // types are passed over.
            foreach (Control RadioButton in groupBox1.Controls)
            {
               if (RadioButton is UltraCheckEditor)
               {
                  // A checked editor placed directly in groupBox1 counts as a requested change on
                  // its own.
                  if (((UltraCheckEditor)RadioButton).Checked)
                  {
                     bAenderungAktiviert = true;
                     break;
                  }
               }

               // For a nested group box only its direct children are scanned. Editors inside a box
               // within that box are not found.
               if (RadioButton is Infragistics.Win.Misc.UltraGroupBox)
               {
                  foreach (Control _radio in RadioButton.Controls)
                  {
                     if (_radio is UltraCheckEditor)
                     {
                        if (((UltraCheckEditor)_radio).Checked)
                        {
                           bAenderungAktiviert = true;
                           // This break only leaves the inner loop over the nested box.
                           break;
                        }
                     }
                  }

                  // Carries the inner break out to the outer loop, so the scan ends as soon as any
                  // checked editor is found.
                  if (bAenderungAktiviert)
                  {
                     break;
                  }
               }
            }
         }

         // First step of the validation chain. When neither a flag row nor an option is checked,
         // only the message is shown and the handler ends.
         if (!bAenderungAktiviert)
         {
            // OHNE is passed as the table argument of the message helper throughout this handler.
            formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Sie haben keine Änderung ausgewählt!", MessageBoxButtons.OK);
         }
         else
            if (ucbInhalt.Checked && double.Parse(xtbInhalt.Text) == 0)
            {
               // A content value of 0 with the content option checked is refused without a
               // message; only the focus moves. The text is parsed with double.Parse and the
               // current culture.
               xtbInhalt.Focus();
            }
            else
               if (ucbKartenzuordnung.Checked && int.Parse(xtbKarteFeld.Text) == 0)
               {
                  // The card slot number must be 1 to 14. A 0 counts as no slot chosen, so the
                  // focus moves back with the text selected for overwriting.
                  xtbKarteFeld.Focus();
                  xtbKarteFeld.SelectAll();
               }
               else
                  if (ucbKartenzuordnung.Checked && int.Parse(xtbKarteFeld.Text) > 14)
                  {
                     // Values above 14 are refused with a message, and the field is reset to 0 so
                     // it does not keep an invalid slot.
                     formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Es sind nur 14 Kartenfelder vorhanden!", MessageBoxButtons.OK);
                     xtbKarteFeld.Text = "0";
                     xtbKarteFeld.Focus();
                     // SelectAll after the reset lets the user type a new slot number over the 0.
                     xtbKarteFeld.SelectAll();
                  }
                  else
                     if (ucbWarengruppe.Checked && uceWG1.SelectedIndex == 0)
                     {
                        formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Warengruppe ändern: Bei Warengruppe 1 muss eine Warengruppe ausgewählt werden!", MessageBoxButtons.OK);
                        // Only the focus is set after the message; no field is reset.
                        uceWG1.Focus();
                     }
                     else
                        if(ucbPreisformel.Checked && 
                          ((int.Parse(xtbPreis2bis9.Text) < 2 || int.Parse(xtbPreis2bis9.Text) > 9) ||
                            ucbPreisformelAufschlag.Checked && double.Parse(xtbAbzugAufschlag.Text) == 0))
                        {
                           // This branch is taken for a level outside 2 to 9 and also for a
                           // checked surcharge whose amount is 0. The same message and the same
                           // focused field are used for both conditions.
                           formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Preisformel: Die Preisformel kann nur auf eine Preisebene von 2 bis 9 angewendet werden!", MessageBoxButtons.OK);
                           xtbPreis2bis9.Focus();
                           // SelectAll lets the level number be typed over directly.
                           xtbPreis2bis9.SelectAll();
                        }
                       else
                        {
                           // These checks run only when new prices are built from the current
                           // price. They use return instead of else, because the branch and
                           // selection checks that follow still belong to the same final branch.
                           if (ucbPreisNeuBasisAktuell.Checked)
                           {
                              // In amount mode an amount of 0 would leave every price unchanged,
                              // so it is refused before any record is touched.
                              if (ucbPreisNeuBasisAktuellBetrag.Checked && double.Parse(xtbPreisNeuBasisAktuellBetrag.Text) == 0d)
                              {
                                 xtbPreisNeuBasisAktuellBetrag.Focus();
                                 // The handler ends here without a message, and only the focus
                                 // marks the field to correct.
                                 return;
                              }
                              // When rounding is requested, index 0 of the rounding list counts as
                              // no step chosen.
                              if (ucbPreisNeuBasisAktuellRunden.Checked && ucePreisNeuBasisAktuellRunden.SelectedIndex == 0)
                              {
                                 ucePreisNeuBasisAktuellRunden.Focus();
                                 // Ends the handler with the focus on the rounding list.
                                 return;
                              }
                           }

                           // Assigning a branch to articles needs a real branch, and a value of 0
                           // in uceFiliale_0 counts as none.
                           if (ucbFilialeAufArtikel.Checked && Convert.ToInt32(uceFiliale_0.Value) == 0)
                           {  
                              // The message names the option and asks for a branch; nothing has
                              // been read or written yet.
                              formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Filiale auf Artikel zuordnen: Bitte Filiale auswählen!", MessageBoxButtons.OK);
                              uceFiliale_0.Focus();
                           }
                           else
                              if (ucbFilialeKopieren.Checked && Convert.ToInt32(uceFiliale_1.Value) == Convert.ToInt32(uceFiliale_2.Value))
                              {
                                 // The focus goes to the source branch box after the message.
                                 formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Preise kopieren von/nach Filiale: Bitte zwei unterschiedliche Filialen auswählen!", MessageBoxButtons.OK);
                                 uceFiliale_1.Focus();
                              }
                              else
                              {
                                 // The article filter is optional. Empty or whitespace-only text
                                 // means no restriction by article number.
                                 if (this.tbArtikel.Text.Trim() != string.Empty)
                                 {
                                    // The trimmed text is written back, so the later empty-text
                                    // checks and the SQL builder see the same value.
                                    tbArtikel.Text = tbArtikel.Text.Trim();

                                    // Results of an earlier click are cleared before the new text
                                    // is parsed into these form fields.
                                    if (sArrayArtikel != null)
                                       Array.Clear(sArrayArtikel, 0, sArrayArtikel.GetLength(0));
                                    if(iArrayArtikel != null)
                                       Array.Clear(iArrayArtikel, 0, iArrayArtikel.GetLength(0));

                                    // Accepts a comma-separated list of numbers and from-to
                                    // ranges, spaces allowed. Example: "5-10, 20" gives the pairs
                                    // [5,10] and [20,-1]. -1 means a single number.
                                    if (System.Text.RegularExpressions.Regex.IsMatch(tbArtikel.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$"))
                                    {
                                       // All spaces are removed, so each piece holds only digits
                                       // and at most one dash. Example: "5 - 10, 20" becomes
                                       // "5-10,20".
                                       sArtikel = this.tbArtikel.Text.Replace(" ", string.Empty);
                                       // The regular expression above rules out empty pieces, so
                                       // every piece after the split holds at least one number.
                                       sArrayArtikel = sArtikel.Split(new char[] { ',' });
                                       // One row per piece: column 0 is the from-value or the
                                       // single number, and column 1 is the to-value or -1.
                                       iArrayArtikel = new int[sArrayArtikel.GetLength(0), 2];

                                       // Parses every piece before any piece is checked, so a
                                       // later error still leaves the array fully filled.
                                       for (int f = 0; f < sArrayArtikel.GetLength(0); f++)
                                       {
                                          if (sArrayArtikel[f].Contains("-"))
                                          {
                                             // Example: "5-10" has the dash at index 1, so
                                             // Substring(0, 1) gives "5" for the from-value.
                                             iArrayArtikel[f, 0] = int.Parse(sArrayArtikel[f].Substring(0, sArrayArtikel[f].IndexOf("-")));
                                             // Everything after the dash is the to-value:
                                             // Substring(2) of "5-10" gives "10".
                                             iArrayArtikel[f, 1] = int.Parse(sArrayArtikel[f].Substring(sArrayArtikel[f].IndexOf("-") + 1));
                                          }
                                          else
                                          {
                                             // A piece without a dash is a single number. The -1
                                             // beside it tells the SQL builder to write "arnr ="
                                             // instead of BETWEEN.
                                             iArrayArtikel[f, 0] = int.Parse(sArrayArtikel[f]);
                                             iArrayArtikel[f, 1] = -1;
                                          }
                                       }

                                       // The checks run after parsing. The first piece that fails
                                       // ends the handler, so later pieces are not looked at.
                                       for (int f = 0; f < iArrayArtikel.GetLength(0); f++)
                                       {
                                          // A range needs its to-value strictly above its
                                          // from-value, so "7-7" is rejected. The upper limit is
                                          // MaxArtikelNummer.
                                          if (iArrayArtikel[f, 1] > -1 && iArrayArtikel[f, 1] <= iArrayArtikel[f, 0])
                                          {
                                             formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                             tbArtikel.Focus();
                                             return;
                                          }
                                          // For a single number column 1 is -1, so only the
                                          // from-value can reach the limit in that case.
                                          if (iArrayArtikel[f, 0] > formOBROVIK.help.MaxArtikelNummer || iArrayArtikel[f, 1] > formOBROVIK.help.MaxArtikelNummer)
                                          {
                                             // The message shows the limit so the user can correct
                                             // the entry; the focus returns to the article field.
                                             formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Max. Wert Artikel = " + formOBROVIK.help.MaxArtikelNummer, MessageBoxButtons.OK);
                                             tbArtikel.Focus();
                                             return;
                                          }
                                       }

                                    }
                                    else
                                    {
                                       // sMessageFormat is a form field holding the text shown
                                       // when the entry does not match the expected format.
                                       formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, sMessageFormat, MessageBoxButtons.OK);
                                       tbArtikel.Focus();
                                       return;
                                    }
                                 }
                                 else
                                 {
                                    // Whitespace-only input is cleared here, so the selection and
                                    // the "all articles" question treat it as no filter.
                                    tbArtikel.Text = string.Empty;
                                 }
                                 // The product group filter follows the same steps as the article
                                 // filter, storing its results in sWG, sArrayWG and iArrayWG.
                                 if (this.tbWG.Text.Trim() != string.Empty)
                                 {
                                    tbWG.Text = tbWG.Text.Trim();

                                    if (sArrayWG != null)
                                       Array.Clear(sArrayWG, 0, sArrayWG.GetLength(0));
                                    if (iArrayWG != null)
                                       Array.Clear(iArrayWG, 0, iArrayWG.GetLength(0));

                                    // Same format and rules as the article field, with the upper
                                    // limit MaxWG.
                                    if (System.Text.RegularExpressions.Regex.IsMatch(tbWG.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$"))
                                    {
                                       // Example: "1 - 3, 7" becomes "1-3,7", which splits into
                                       // "1-3" and "7".
                                       sWG = this.tbWG.Text.Replace(" ", string.Empty);
                                       sArrayWG = sWG.Split(new char[] { ',' });
                                       // Rows use the same layout as the article array:
                                       // from-value, then to-value or -1.
                                       iArrayWG = new int[sArrayWG.GetLength(0), 2];

                                       for (int f = 0; f < sArrayWG.GetLength(0); f++)
                                       {
                                          if (sArrayWG[f].Contains("-"))
                                          {
                                             // The text before the dash is the lower group number
                                             // of the range.
                                             iArrayWG[f, 0] = int.Parse(sArrayWG[f].Substring(0, sArrayWG[f].IndexOf("-")));
                                             // The text after the dash is the upper group number.
                                             iArrayWG[f, 1] = int.Parse(sArrayWG[f].Substring(sArrayWG[f].IndexOf("-") + 1));
                                          }
                                          else
                                          {
                                             // A single group stores -1 as its to-value, so the
                                             // builder writes "arxwgnr =".
                                             iArrayWG[f, 0] = int.Parse(sArrayWG[f]);
                                             iArrayWG[f, 1] = -1;
                                          }
                                       }

                                       for (int f = 0; f < iArrayWG.GetLength(0); f++)
                                       {
                                          // Rejects ranges whose upper value does not exceed the
                                          // lower one, for example "4-4" or "5-2".
                                          if (iArrayWG[f, 1] > -1 && iArrayWG[f, 1] <= iArrayWG[f, 0])
                                          {
                                             formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                             tbWG.Focus();
                                             return;
                                          }
                                          // Both ends of every piece are compared with MaxWG; the
                                          // -1 of a single number never exceeds it.
                                          if (iArrayWG[f, 0] > formOBROVIK.help.MaxWG || iArrayWG[f, 1] > formOBROVIK.help.MaxWG)
                                          {
                                             formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Max. Wert Warengruppe = " + formOBROVIK.help.MaxWG, MessageBoxButtons.OK);
                                             tbWG.Focus();
                                             return;
                                          }
                                       }

                                    }
                                    else
                                    {
                                       // The same format message as for the article field is
                                       // shown, with the focus on the group field.
                                       formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, sMessageFormat, MessageBoxButtons.OK);
                                       tbWG.Focus();
                                       return;
                                    }
                                 }
                                 else
                                 {
                                    // Clears whitespace-only group input so later checks treat it
                                    // as no group filter.
                                    tbWG.Text = string.Empty;
                                 }

                                 // bKeineKarten is set elsewhere. At least one card must be
                                 // selected.
                                 if (bKeineKarten)
                                 {
                                    // The run is refused when the card selection is empty, because
                                    // the filter below needs at least one card.
                                    formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Es muss mind. eine Karte ausgewählt sein", MessageBoxButtons.OK);
                                    // uDropDownBtnKarten_1 receives the focus so the user can pick
                                    // cards there.
                                    uDropDownBtnKarten_1.Focus();
                                    return;
                                 }

                                 // The recipe option only needs a check when it copies; deleting a
                                 // recipe has no extra condition here.
                                 if (ucbRezeptur.Checked)
                                 {
                                    // Copying a recipe onto itself is refused. The focus moves to
                                    // the target recipe without a message.
                                    if (rbRezepturKopieren.Checked && uceRezeptur1.SelectedIndex == uceRezeptur2.SelectedIndex)
                                    {
                                       // Source and target are compared by their index in the two
                                       // lists, not by recipe number.
                                       uceRezeptur2.Focus();
                                       return;
                                    }
                                 }

                                 // Extra confirmation when no filter narrows the selection,
                                 // because then the run applies to every article.
                                 if (tbArtikel.Text == string.Empty && tbWG.Text == string.Empty && bAlleKarten && tbDrucker.Text == string.Empty)
                                 {
                                    // bAlleKarten is a form field meaning all cards are chosen.
                                    // Only a No answer stops; any other result carries on to the
                                    // general confirmation.
                                    if (formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Wollen Sie wirklich alle Artikel ändern?", MessageBoxButtons.YesNo) == DialogResult.No)
                                       return;
                                 }

                                 // This confirmation is always asked, even after the "all
                                 // articles" question, and Cancel ends the handler before any
                                 // query runs.
                                 if (formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Vorgang beginnen", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                                 {
                                    return;
                                 }


                                 //Artikelbereich lesen
                                 iArtNrBasis = new List<int>();
                                 // Filled from the same reader rows as iArtNrBasis, so both lists
                                 // always have the same length.
                                 bArtEinkauf = new List<bool>();
                                 // Values for the positional "?" markers, kept in the order the
                                 // markers appear in the SQL text. The card values come first, and
                                 // the printer value last.
                                 List<string> sSQLWerte = new List<string>();
                                 // Builds the article selection. The LEFT JOIN to line 1 of the
                                 // additional-data table lets the product group filter below reach
                                 // arxwgnr. The "WHERE 1 = 1" lets every later filter be appended
                                 // as "AND (...)" without checking whether it is the first one.
                                 sSQL = @"SELECT arnr, CAST(areinkauf AS BIT) FROM " + formOBROVIK.help.DB_NameEX_AR + @"obrovik LEFT JOIN " +
                                                                                    formOBROVIK.help.DB_NameEX_AR + @"kaarxsql ON arnr = arxnr AND arxzeilennr = 1 WHERE 1 = 1 ";
                                 // Example: pairs [5,10] and [20,-1] append "AND (arnr BETWEEN 5
                                 // AND 10 OR arnr = 20) ". The pieces are joined with OR, so an
                                 // article matches any one of them.
                                 if (this.tbArtikel.Text != string.Empty)
                                 {
                                    sSQL += "AND (";
                                    for (int f = 0; f < iArrayArtikel.GetLength(0); f++)
                                    {
                                       if (iArrayArtikel[f, 1] == -1)
                                       {
                                          sSQL += "arnr = " + iArrayArtikel[f, 0];
                                       }
                                       else
                                       {
                                          // BETWEEN includes both ends, so "5-10" selects 5 and 10
                                          // as well.
                                          sSQL += "arnr BETWEEN " + iArrayArtikel[f, 0] + " AND " + iArrayArtikel[f, 1];
                                       }
                                       // Every piece gets a trailing " OR ", and the last one is
                                       // cut off after the loop.
                                       sSQL += " OR ";
                                    }
                                    // Removes the last four characters, the final " OR ", then
                                    // closes the bracket.
                                    sSQL = sSQL.Remove(sSQL.Length - 4) + ") ";
                                 }
                                 if (tbWG.Text != string.Empty)
                                 {
                                    sSQL += "AND (";
                                    for (int f = 0; f < iArrayWG.GetLength(0); f++)
                                    {
                                       if (iArrayWG[f, 1] == -1)
                                       {
                                          sSQL += "arxwgnr = " + iArrayWG[f, 0];
                                       }
                                       else
                                       {
                                          // A group range also uses BETWEEN with both ends
                                          // included.
                                          sSQL += "arxwgnr BETWEEN " + iArrayWG[f, 0] + " AND " + iArrayWG[f, 1];
                                       }
                                       sSQL += " OR ";
                                    }
                                    // Same trailing " OR " removal as for the article list.
                                    sSQL = sSQL.Remove(sSQL.Length - 4) + ") ";
                                 }
                                 // sListKarten is a form field filled by the card selection; with
                                 // no entries the card condition is left out entirely.
                                 if (this.sListKarten.Count > 0)
                                 {
                                    // sListKarten2 is reused between clicks, so it is emptied
                                    // before the distinct card values are collected again.
                                    this.sListKarten2.Clear();
                                    for (int f = 0; f < sListKarten.Count; f++)
                                    {
                                       // Entries from the character at index 4 onward are used,
                                       // without duplicates. The card slot in the filter is
                                       // compared on its first characters through SUBSTRING(...,
                                       // 0, 4).
                                       if (!sListKarten2.Contains(this.sListKarten[f].Substring(4)))
                                          sListKarten2.Add(this.sListKarten[f].Substring(4));
                                    }

                                    sSQL += "AND (";
                                    // An article matches when any of its 14 card slots, a to n,
                                    // holds one of the selected cards. The parameter values are
                                    // added again for each slot.
                                    for (char c = 'a'; c <= 'n'; c++)
                                    {
                                       // Each slot gets its own IN list. Example: 2 distinct cards
                                       // give 14 lists of two markers, so 28 values are added to
                                       // sSQLWerte.
                                       sSQL += "SUBSTRING(arku_" + c + ", 0, 4) IN (";
                                       for (int f = 0; f < this.sListKarten2.Count; f++)
                                       {
                                          sSQL += "?, ";
                                          // The value is added once per marker, keeping sSQLWerte
                                          // in step with the markers across all 14 slots.
                                          sSQLWerte.Add(this.sListKarten2[f]);
                                       }
                                       // Drops the last ", " of the marker list, closes the IN
                                       // list and appends " OR " for the next slot.
                                       sSQL = sSQL.Remove(sSQL.Length - 2) + ") OR ";
                                    }
                                    // After slot n, the last " OR " is removed and the card
                                    // condition is closed.
                                    sSQL = sSQL.Remove(sSQL.Length - 4) + ") ";
                                 }
                                 // The printer filter compares arbon with the entered text
                                 // exactly; it is added last so its value is the last parameter.
                                 if (this.tbDrucker.Text != string.Empty)
                                 {
                                    sSQL += @"AND arbon = ? ";
                                    sSQLWerte.Add(tbDrucker.Text);
                                 }
                                 // Sorting by arnr is what makes the first and last entry the
                                 // smallest and largest article number.
                                 sSQL += "ORDER BY arnr";
                                 try
                                 {
                                    // The shared command is reused for every query in this
                                    // handler, so its text and parameters are replaced each time.
                                    cmd.CommandText = sSQL;
                                    // Parameters of a previous statement are removed before the
                                    // values for this query are added.
                                    cmd.Parameters.Clear();
                                    foreach (string sWert in sSQLWerte)
                                       cmd.Parameters.Add(new PsqlParameter("?", sWert));
                                    // _dr is a form field; the finally block below closes it
                                    // whether reading succeeds or fails.
                                    _dr = cmd.ExecuteReader();
                                    while (_dr.Read())
                                    {
                                       // Convert.ToInt32 accepts whatever numeric type the driver
                                       // returns for arnr.
                                       iArtNrBasis.Add(Convert.ToInt32(_dr.GetValue(0)));
                                       // The CAST to BIT in the query lets GetBoolean read the
                                       // purchase flag directly.
                                       bArtEinkauf.Add(_dr.GetBoolean(1));
                                    }

                                    // An empty selection stops before any lock is taken or any
                                    // record is changed.
                                    if (iArtNrBasis.Count == 0)
                                    {
                                       formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Die angegebene Auswahl betrifft keinen einzigen Artikel.\nVorgang wird abgebrochen.", MessageBoxButtons.OK);
                                       return;
                                    }
                                 }
                                 catch (PsqlException psqlex)
                                 {
                                    // Database errors while reading the selection are shown and
                                    // end the handler, with nothing changed.
                                    formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.OHNE, psqlex, System.Windows.Forms.MessageBoxButtons.OK);
                                    return;
                                 }
                                 catch (System.Exception ex)
                                 {
                                    // Any other error, such as a failed parameter or conversion,
                                    // is shown the same way and also ends the handler.
                                    formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.OHNE, ex, System.Windows.Forms.MessageBoxButtons.OK);
                                    return;
                                 }
                                 finally
                                 {
                                    // The reader is closed on every path, including the early
                                    // return when nothing matched.
                                    _dr.Close();
                                 }

                                 //Artikelbereich festhalten
                                 iArtikelVon = iArtNrBasis[0];
                                 // With a single selected article, von and bis are the same
                                 // number.
                                 iArtikelBis = iArtNrBasis[iArtNrBasis.Count - 1];

                                 // The shift value is read for every run, not only when
                                 // renumbering is checked. A non-numeric entry in
                                 // xtbArtikelNrAendern therefore throws here even if renumbering
                                 // is not selected.
                                 iArtikelNrAendernUm = Convert.ToInt32(xtbArtikelNrAendern.Text);
                                 // Example: selection 100 to 150 with a shift of +1000 gives a
                                 // target range of 1100 to 1150.
                                 iArtikelVonNeu = iArtikelVon + iArtikelNrAendernUm;
                                 // The target upper bound is used for the 99999 limit and for the
                                 // check for existing target articles.
                                 iArtikelBisNeu = iArtikelBis + iArtikelNrAendernUm;


                                 // Cleared once the start checks are done, so the next click
                                 // begins without a stale request.
                                 bAenderungAktiviert = false;
                                 // Also reset per article inside the loop; this reset covers the
                                 // start of the run.
                                 bFilialeZuordnen = false;

                                 // Branches already met on the current article's additional lines
                                 // during branch assignment. It is cleared per article when that
                                 // option is on.
                                 List<int> iFilialenGesamt = new List<int>();
                                 // Stays null unless the discount option fills it below.
                                 iRabattNeu = null;

                                 // iCount is a form field counting articles since the last
                                 // progress step.
                                 iCount = 0;

                                 // All renumbering checks run before the article loop, so a
                                 // refused shift changes nothing.
                                 if (ucbArtikelNrAendern.Checked)
                                 {
                                    #region Artikelnummern ändern

                                    // A shift of 0 would copy or move every article onto itself,
                                    // so it is refused.
                                    if (iArtikelNrAendernUm == 0)
                                    {
                                       formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Artikelnummern ändern: Bitte Änderungswert angeben!", MessageBoxButtons.OK);
                                       xtbArtikelNrAendern.Focus();
                                       xtbArtikelNrAendern.SelectAll();
                                       // Ends the handler before anything is locked.
                                       return;
                                    }

                                    // The lowest target number must be at least 1. Example: 10 to
                                    // 20 with -15 gives -5 and is refused.
                                    if (iArtikelVonNeu < 1)
                                    {
                                       formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Artikelnummern ändern: Ziel-Artikelnummern dürfen nicht kleiner als 1 sein!", MessageBoxButtons.OK);
                                       xtbArtikelNrAendern.Focus();
                                       xtbArtikelNrAendern.SelectAll();
                                       return;
                                    }

                                    // The upper limit for targets is fixed at 99999 here,
                                    // independent of MaxArtikelNummer.
                                    if (iArtikelBisNeu > 99999)
                                    {
                                       formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Artikelnummern ändern: Ziel-Artikelnummern dürfen nicht größer als 99999 sein!", MessageBoxButtons.OK);
                                       xtbArtikelNrAendern.Focus();
                                       xtbArtikelNrAendern.SelectAll();
                                       return;
                                    }

                                    // Rejects a shift whose target range would overlap the source
                                    // range. Example: source 100-150 with shift +30 gives a target
                                    // of 130-180, and 130 <= 150 is rejected. A shift of +51 gives
                                    // a target of 151-201 and passes. With a negative shift the
                                    // mirrored test applies: 150 - 30 = 120 >= 100 is rejected.
                                    if (iArtikelNrAendernUm > 0 && iArtikelVon + iArtikelNrAendernUm <= iArtikelBis ||
                                        iArtikelNrAendernUm < 0 && iArtikelBis + iArtikelNrAendernUm >= iArtikelVon)
                                    {
                                       // The message shows the shift without its minus sign, so
                                       // "-30" appears as 30, next to the width of the selected
                                       // range.
                                       formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Artikelnummern ändern: Um Überschneidungen zu vermeiden, muss der Betrag des Änderungswertes (aktuell " + this.xtbArtikelNrAendern.Text.Replace("-", "") + ") größer sein als die Differenz zwischen Artikel-von und Artikel-bis (aktuell " + (iArtikelBis - iArtikelVon) + ")!", MessageBoxButtons.OK);
                                       this.xtbArtikelNrAendern.Focus();
                                       this.xtbArtikelNrAendern.SelectAll();
                                       return;
                                    }

                                    //Auf vorhandene Artikel im Zielbereich prüfen
                                    try
                                    {
                                       // Looks for any article already inside the target range,
                                       // even one that is not the shifted counterpart of a
                                       // selected article.
                                       sSQL = "SELECT arnr FROM " + formOBROVIK.help.DB_NameEX_AR + "obrovik WHERE arnr BETWEEN " + iArtikelVonNeu + " AND " + iArtikelBisNeu;
                                       cmd.CommandText = sSQL;
                                       cmd.Parameters.Clear();
                                       // No parameters are used; the range bounds are part of the
                                       // SQL text.
                                       _dr = cmd.ExecuteReader();
                                       // Only the existence of rows matters here. If the user
                                       // confirms, the old articles in the target range are
                                       // deleted one by one inside the article loop before each
                                       // new number is inserted.
                                       if (_dr.HasRows) //Es steht min. ein Artikel da.
                                       {
                                          // result is a form field. Only Cancel stops the run; OK
                                          // lets the loop overwrite the existing target articles.
                                          result = formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Sie beabsichtigen, Artikelnummern zu ändern.\nIm Zielbereich (" + iArtikelVonNeu + " - " + iArtikelBisNeu + ") sind bereits Artikel vorhanden.\nWollen Sie diese überschreiben, oder den Vorgang abbrechen?", MessageBoxButtons.OKCancel);
                                          if (result == DialogResult.Cancel)
                                             return;
                                       }
                                    }
                                    catch (PsqlException psqlex)
                                    {
                                       formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.OHNE, psqlex, System.Windows.Forms.MessageBoxButtons.OK);
                                       return;
                                    }
                                    catch (System.Exception ex)
                                    {
                                       formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.OHNE, ex, System.Windows.Forms.MessageBoxButtons.OK);
                                       return;
                                    }
                                    finally
                                    {
                                       // Closes the reader on every path, including the Cancel
                                       // return above.
                                       _dr.Close();
                                    }

                                    // Draught program transactions hold article numbers in
                                    // arsczukassenarnr, and these are rewritten after each move.
                                    // Every program number is locked first so nothing uses them
                                    // while they change. A plain copy leaves the source articles
                                    // in place, so it skips the locking.
                                    if (!ucbArtikelNrKopieren.Checked)
                                    {
                                       //Schankprogrammnummern auf Lock prüfen
                                       sSQL = "SELECT DISTINCT arsczutransnr FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarsczusql";
                                       // Reads every distinct transaction number from the draught
                                       // program table, not only those that refer to selected
                                       // articles.
                                       cmd.CommandText = sSQL;
                                       cmd.Parameters.Clear();
                                       _dr = cmd.ExecuteReader();
                                       // Each distinct transaction number is appended to
                                       // iListSchankprogramme, a form field.
                                       while (_dr.Read())
                                       {
                                          iListSchankprogramme.Add(Convert.ToInt32(_dr.GetValue(0)));
                                       }
                                       // The reader is closed before the lock calls, because the
                                       // next statements reuse the shared command.
                                       _dr.Close();

                                       // Locks are checked and taken one program at a time, in the
                                       // order the numbers were read.
                                       for (int f = 0; f < iListSchankprogramme.Count; f++)
                                       {
                                          // Locks are taken in list order. When one program is
                                          // already locked elsewhere, the locks taken by this run
                                          // so far (indexes f-1 down to 0) are released before
                                          // aborting, so a failed start leaves no lock behind.
                                          if (formOBROVIK.help.kalock.Check_lock_exists(iListSchankprogramme[f].ToString(), clsKalock.enumTabellen.CA_Transaktion, clsKalock.enumShowMessage.JA))
                                          {
                                             for (int g = f - 1; g >= 0; g--)
                                             {
                                                formOBROVIK.help.kalock.Delete_lock(iListSchankprogramme[g].ToString(), clsKalock.enumTabellen.CA_Transaktion);
                                             }
                                             // Ends the handler after releasing the earlier locks;
                                             // no article has been touched yet.
                                             return;
                                          }
                                          // The lock for this program is inserted before the next
                                          // number is checked.
                                          formOBROVIK.help.kalock.Try_insert_lock(iListSchankprogramme[f].ToString(), clsKalock.enumTabellen.CA_Transaktion, true);
                                       }
                                    }
                                    #endregion
                                 }

                                 //Einträge auf aktivierte Änderungen prüfen
                                 i = j = k = l = m = n = o = p = q = r = s = t = u = v = w = x = y = z = aa = 2;
                                 // Rows are scanned in grid order; a later row with the same
                                 // caption would overwrite an earlier value.
                                 foreach (UltraGridRow ugrrow in ultraGridDiv.Rows)
                                 {
                                    // Unticked rows keep their flag at 2, so the matching field is
                                    // not written.
                                    if (!Convert.ToBoolean(ugrrow.Cells[0].Value)) // Zeile wurde nicht ausgewählt
                                       continue;
                                    else
                                    {
                                       // The switch matches the visible row caption in column 1. A
                                       // caption renamed in the grid is silently ignored and its
                                       // flag stays at 2, which means unchanged.
                                       switch (ugrrow.Cells[1].Value.ToString())
                                       {
                                          // Column 2 holds the wanted value of the flag: ticked
                                          // gives 1, unticked gives 0.
                                          case "Artikel inaktiv":
                                             i = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          // j controls the purchase flag. Its value also starts
                                          // the reference checks below and decides which lists are
                                          // refreshed at the end.
                                          case "Artikel = Einkaufsartikel":
                                             j = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Artikel als Beilage verwenden":
                                             k = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Preis 0 darf boniert werden":
                                             l = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Bezeichnung änderbar":
                                             m = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Auf 'Busbon' anführen":
                                             n = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          // o and p map to the two kitchen display flags,
                                          // arkdispvip and arkdispgangabrufen.
                                          case "Küchendisplay VIP Bon":
                                             o = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Küchendisplay Gang abrufen":
                                             p = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Minusartikel":
                                             q = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Artikel soll trotz Preis 0 auf Rechnung stehen":
                                             r = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Artikel bei 'Bedienerabrechnung Artikeldetailsummen' anführen":
                                             s = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          // t maps to armengenach, the decimal quantity entry
                                          // flag.
                                          case "Mengeneingabe mit Nachkommastellen":
                                             t = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Gewichts- bzw. Preiseingabe nach Bondruck erlauben":
                                             u = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Auf Bon rot/invers drucken":
                                             v = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Mengeneingabe als Preis verwenden":
                                             w = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Bei Artikelübersicht VK anzeigen":
                                             x = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          case "Etiketten drucken":
                                             y = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          // z controls the EAN check digit. When set, the loop
                                          // also rewrites arean_a and the print code.
                                          case "Beim Speichern bei EAN 1 Prüfziffer berechnen":
                                             z = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                          // aa maps to arkredit, the last of the flag rows.
                                          case "Schank Kreditartikel":
                                             aa = Convert.ToBoolean(ugrrow.Cells[2].Value) ? 1 : 0;
                                             break;
                                       }
                                    }
                                 }

                                 //Prüfung auf Verkaufsartikelreferenzierung der Einkaufartikel
                                 if (j == 0) //Der Vorgang soll alle Artikel zwischen iArtikelVon und iArtiukelBis zu Verkaufsartikeln machen (wichtig bei Artikelnummernausweitung)
                                 {
                                    // Both reference checks run before any article is locked. A
                                    // single conflict ends the run with nothing changed.
                                    try
                                    {
                                       // sFehlerEinkauf and sFehlerVerkauf build the message text;
                                       // both start empty so an empty value means no conflict.
                                       string sFehlerEinkauf = string.Empty;
                                       string sFehlerVerkauf = string.Empty;
                                       // Collects the selected articles named as targets by
                                       // purchase articles, without duplicates.
                                       List<int> Gesamt_weggeausVKs = new List<int>();

                                       //Sind bei Verkaufsartikel Abbuchungs-Rezepturen referenziert?
                                       cmd.Parameters.Clear();
                                       // The query returns selected articles that are used as
                                       // components in recipes whose owning article has areinkauf
                                       // = 0. The join on arrzzuarnr finds that owner.
                                       sSQL = @"SELECT DISTINCT arrzzurezeptarnr FROM " + formOBROVIK.help.DB_NameEX_AR + @"kaarrzzusql LEFT JOIN " +
                                                                                         formOBROVIK.help.DB_NameEX_AR + @"obrovik ON arrzzuarnr = arnr WHERE areinkauf = 0 AND arrzzurezeptarnr IN (";
                                       // iArtNrBasis holds at least one number here, so the IN
                                       // list is never empty after the trailing ", " is removed.
                                       foreach (int f in iArtNrBasis)
                                       {
                                          // Numbers are written into the IN list directly, each
                                          // followed by ", ".
                                          sSQL += f + ", ";
                                       }
                                       // Removes the last ", " and closes the IN list; the result
                                       // is sorted by component number.
                                       sSQL = sSQL.Remove(sSQL.Length - 2) + @") ORDER BY arrzzurezeptarnr";

                                       cmd.CommandText = sSQL;
                                       // The parameters were cleared before the query was built,
                                       // so the reader runs with the plain SQL text.
                                       _dr = cmd.ExecuteReader();
                                       while (_dr.Read())
                                       {
                                          // Each line of the message collects one article number
                                          // followed by ", ". The last two characters are cut off
                                          // before the message is shown.
                                          sFehlerVerkauf += _dr.GetValue(0) + ", ";
                                       }
                                       // Closed before the message is built, so the command is
                                       // free for the next query.
                                       _dr.Close();
                                       if (sFehlerVerkauf != string.Empty)
                                       {
                                          // Example: components 12 and 15 give the list "12, 15"
                                          // inside the message after the trailing ", " is removed.
                                          sFehlerVerkauf = "Folgende Artikel können nicht auf 'Verkauf' geändert werden, \nda bei Verkaufsartikeln Abbuchungs-Rezepturen auf diese Artikel verweisen: \n" + sFehlerVerkauf.Remove(sFehlerVerkauf.Length - 2) + " \nAktion abgebrochen.";
                                          formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, sFehlerVerkauf, MessageBoxButtons.OK);
                                          // Stops before any lock or write.
                                          return;
                                       }

                                       //Sind Einkaufartikel mit mw. Verkaufsartikeln verknüft? 
                                       sSQL = @"SELECT arnr, arwearnr FROM " + formOBROVIK.help.DB_NameEX_AR + @"obrovik WHERE areinkauf = 1 AND arwearnr IN (";
                                       foreach (int f in iArtNrBasis)
                                       {
                                          sSQL += f + ", ";
                                       }
                                       // Sorted by the number of the purchase article, which is
                                       // listed second in the message.
                                       sSQL = sSQL.Remove(sSQL.Length - 2) + @") ORDER BY arnr";

                                       // The command text is replaced while the parameter list
                                       // stays empty from the earlier clear.
                                       cmd.CommandText = sSQL;
                                       _dr = cmd.ExecuteReader();
                                       while (_dr.Read())
                                       {
                                          // sFehlerVerkauf collects the purchase articles that
                                          // point to the selection. Gesamt_weggeausVKs collects,
                                          // without duplicates, the selected articles they point
                                          // to. Both lists appear in the message.
                                          sFehlerVerkauf += _dr.GetValue(0) + ", ";
                                          // GetInt32 reads arwearnr; the Contains check keeps each
                                          // target number only once.
                                          if (!Gesamt_weggeausVKs.Contains(_dr.GetInt32(1)))
                                             Gesamt_weggeausVKs.Add(_dr.GetInt32(1));
                                       }
                                       // Closed before the message is built.
                                       _dr.Close();
                                       if (sFehlerVerkauf != string.Empty)
                                       {
                                          // Sorted so the first list in the message runs in
                                          // ascending order.
                                          Gesamt_weggeausVKs.Sort();
                                          foreach (int f in Gesamt_weggeausVKs)
                                          {
                                             sFehlerEinkauf += f + ", ";
                                          }

                                          // Both lists lose their trailing ", " before they go
                                          // into the message.
                                          sFehlerVerkauf = sFehlerVerkauf.Remove(sFehlerVerkauf.Length - 2);
                                          sFehlerEinkauf = sFehlerEinkauf.Remove(sFehlerEinkauf.Length - 2);
                                          // The first list names the selected articles that cannot
                                          // be changed, and the second names the purchase articles
                                          // that point to them.
                                          sFehlerEinkauf = "Folgende Artikel können nicht auf 'Verkauf' geändert werden: \n" + sFehlerEinkauf + ". \nFolgende Artikel sind mit diesen Artikeln verknüpft \n(s. Artikeldetails - Bestände - \n'Warenein-/ ausgänge dieses Artikels auf folgenden Artikel buchen'): \n" + sFehlerVerkauf + ". \nAktion abgebrochen.";

                                          formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, sFehlerEinkauf, MessageBoxButtons.OK);
                                          // Ends the run before any lock or write.
                                          return;
                                       }
                                    }
                                    catch (PsqlException psqlex)
                                    {
                                       // A database error during these checks stops the run as
                                       // well.
                                       formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.OHNE, psqlex, System.Windows.Forms.MessageBoxButtons.OK);
                                       return;
                                    }
                                    catch (System.Exception ex)
                                    {
                                       // Any other error also ends the handler before the loop.
                                       formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.OHNE, ex, System.Windows.Forms.MessageBoxButtons.OK);
                                       return;
                                    }
                                 }

                                 //Bestehende Rabattgruppen wurden u.U. verändert -> neue Liste festlegen
                                 if (ucbRabatt.Checked)
                                 {
                                    // Reuses the list if it exists; within one click it is always
                                    // null at this point.
                                    if (iRabattNeu == null)
                                       iRabattNeu = new List<int>();
                                    else
                                       iRabattNeu.Clear();

                                    // Starts at index 1, so item 0 of ulvRabatt never becomes a
                                    // group. Each further item gives one entry.
                                    for (int f = 1; f < ulvRabatt.Items.Count; f++)
                                    {
                                       // 9999 only serves as a sort key that is larger than any
                                       // real group number. It never reaches the database, because
                                       // the loop below turns it into 0.
                                       iRabattNeu.Add(ulvRabatt.Items[f].CheckState == CheckState.Checked ? Convert.ToInt32(ulvRabatt.Items[f].Key) : 9999); //So werden sie alle an den Schluss verlegt
                                    }
                                    // Example: items with keys 3 (checked), 5, 1 (checked) and 7
                                    // give [3, 9999, 1, 9999], sorted [1, 3, 9999, 9999], and
                                    // finally [1, 3, 0, 0].
                                    iRabattNeu.Sort();
                                    for (int f = 0; f < iRabattNeu.Count; f++) //Danach wird durch 0 ersetzt
                                    {
                                       // After sorting, every placeholder sits at the end and
                                       // becomes 0, which the discount section reads as no group
                                       // on that line.
                                       if (iRabattNeu[f] == 9999)
                                          iRabattNeu[f] = 0;
                                    }
                                 }



                                 // The bar is hidden again in the finally block of the loop.
                                 ultraProgressBar1.Visible = true;
                                 // Holds the article that is currently being processed, so the
                                 // catch blocks at the end can release exactly that article's
                                 // lock.
                                 int iArtikelnummerMitFehler = 0; //im Fehlerfall soll die zu sperrende Nummer erfahrbar sein

                                 #region Artikelschleife
                                 try
                                 {
                                    // Articles are processed in ascending order, one at a time,
                                    // and each one is finished completely before the next.
                                    for (int f = 0; f < iArtNrBasis.Count; f++)
                                    {
                                       // Updated before the lock, so an error at any later point
                                       // knows which article lock to release.
                                       iArtikelnummerMitFehler = iArtNrBasis[f];

                                       bFilialeZuordnen = false;

                                       #region Artikelstamm schreiben                                    
                                       // Each article is locked before its record is read. If the
                                       // lock cannot be taken, the whole run stops, and articles
                                       // already processed keep their changes.
                                       if (!formOBROVIK.help.kalock.Try_insert_lock(iArtNrBasis[f].ToString(), clsKalock.enumTabellen.Artikeldatei, true))
                                       {
                                          // When renumbering moves articles, the draught program
                                          // locks taken before the loop are released before
                                          // leaving.
                                          if (ucbArtikelNrAendern.Checked && !ucbArtikelNrKopieren.Checked)
                                             for (int g = 0; g < iListSchankprogramme.Count; g++)
                                                formOBROVIK.help.kalock.Delete_lock(iListSchankprogramme[g].ToString(), clsKalock.enumTabellen.CA_Transaktion);
                                          tbArtikel.Focus();
                                          tbArtikel.SelectAll();
                                          // Leaves without the progress bar reset of the finally
                                          // below, because this return is inside the try.
                                          return;
                                       }

                                       if (ucbFilialeAufArtikel.Checked)
                                       {
                                          // Starts the list of foreign branches afresh for every
                                          // article.
                                          iFilialenGesamt.Clear();
                                       }

                                       //Artikelstamm
                                       formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arnr"] = iArtNrBasis[f];

                                       // An article that was in the selection but cannot be read
                                       // by its key is skipped, and its lock released.
                                       if (formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel].Read(Operation.GetEqual) != 0)
                                       {
                                          // The article keeps no lock, and the loop goes on with
                                          // the next number.
                                          formOBROVIK.help.kalock.Delete_lock(iArtNrBasis[f].ToString(), clsKalock.enumTabellen.Artikeldatei);
                                          continue;
                                       }


                                       if (ucbInhalt.Checked) //Grundmenge
                                       {
                                          //Wert und Einheit  
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arinhalt"] = formOBROVIK.help.BtrvDoubleToString(double.Parse(this.xtbInhalt.Text));
                                          // The unit is taken as the raw value of the uceInhalt
                                          // combo.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areinheit"] = uceInhalt.Value;
                                       }
                                       if (ucbSchwund.Checked)
                                       {
                                          //Wert und Einheit
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arschwund"] = formOBROVIK.help.BtrvDoubleToString(double.Parse(this.xtbSchwund.Text));
                                          // Shrinkage value and its unit are set together, just
                                          // like the content fields.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areinheitschwund"] = uceSchwund.Value;
                                       }
                                       if (ucbEinheitOffene.Checked)
                                       {
                                          //Einheit
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areinheitoffen"] = uceEinheitOffene.Value;
                                       }
                                       // The slot chosen in xtbKarteFeld is parsed again for each
                                       // comparison; only the matching slot is written.
                                       if (ucbKartenzuordnung.Checked)
                                       {
                                          // xtbKarteFeld was checked earlier to be 1 to 14. Each
                                          // value selects one of the slots arku_a to arku_n, and
                                          // the sort and line-break settings of that slot are
                                          // reset to 0 together with the new card text.
                                          if (int.Parse(this.xtbKarteFeld.Text) == 1)
                                          {
                                             // The card text is written as entered, and the sort
                                             // and line-break values of the slot become 0.
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_a"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_a_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_a_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 2)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_b"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_b_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_b_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 3)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_c"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_c_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_c_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 4)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_d"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_d_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_d_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 5)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_e"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_e_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_e_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 6)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_f"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_f_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_f_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 7)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_g"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_g_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_g_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 8)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_h"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_h_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_h_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 9)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_i"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_i_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_i_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 10)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_j"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_j_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_j_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 11)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_k"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_k_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_k_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 12)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_l"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_l_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_l_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 13)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_m"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_m_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_m_zeilenumbruch"] = 0;
                                          }
                                          if (int.Parse(xtbKarteFeld.Text) == 14)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_n"] = tbKartenzuordnung.Text;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_n_sort"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_n_zeilenumbruch"] = 0;
                                          }
                                       }
                                       if (ucbMengeneinh.Checked)
                                       {
                                          // The quantity unit is written as plain text from
                                          // tbMengeneinh.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arme"] = tbMengeneinh.Text;
                                       }

                                       if (ucbDruckerzuordnung.Checked)
                                       {
                                          // The printer assignment writes the text of
                                          // tbDruckerzuordnung to arbon, the same field the
                                          // printer filter compares.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbon"] = tbDruckerzuordnung.Text;
                                       }
                                       if (ucbSortKZ.Checked)
                                       {
                                          // The sort marker is written as the text of xtbSortKZ.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbonsort"] = this.xtbSortKZ.Text;
                                       }
                                       if (ucbRabatt.Checked)
                                       {
                                          // Three modes: locked writes 0, any discount writes 1,
                                          // and the remaining choice writes 2.
                                          if (rbRabattSperren.Checked)
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arrabattfaehig"] = 0;
                                          else
                                             if (rbRabattBeliebig.Checked)
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arrabattfaehig"] = 1;
                                             else
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arrabattfaehig"] = 2;
                                       }
                                       if (ucbLagernummer.Checked)
                                       {
                                          // Uses the data value of the selected stock location, so
                                          // an item must be selected when the option is checked.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arlagernr"] = uceLager.SelectedItem.DataValue.ToString();
                                       }

                                       //Abbuchungsrezeptur testen und auch kopieren
                                       if (ucbRezeptur.Checked)
                                       {
                                          // The recipe delete and copy work on the whole range
                                          // iArtikelVon to iArtikelBis, not only the current
                                          // article. They are repeated for every article in the
                                          // loop. When copying, the target recipe is deleted
                                          // first, so the INSERT ... SELECT does not duplicate
                                          // lines that already exist under the target recipe.
                                          cmd.Parameters.Clear();
                                          // When copying, the target recipe uceRezeptur2 is
                                          // cleared. Otherwise recipe uceRezeptur1 is deleted for
                                          // the whole range.
                                          sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"kaarrzzusql WHERE arrzzuarnr BETWEEN " + iArtikelVon + @" AND " + iArtikelBis + @" AND arrzzurezeptnr = " +
                                                  (rbRezepturKopieren.Checked ? this.uceRezeptur2.Value : this.uceRezeptur1.Value);
                                          cmd.CommandText = sSQL;
                                          // Runs as plain SQL on the shared command, outside the
                                          // record buffer of the article.
                                          cmd.ExecuteNonQuery();

                                          if (rbRezepturKopieren.Checked)
                                          {
                                             //...Insert für Rezepturzuordnung: kein checken bzw. verändern des Schlüssels einer Rezeptur: hier wird sie z.B. umkopiert
                                             sSQL = @"INSERT INTO " + formOBROVIK.help.DB_NameEX_AR + @"kaarrzzusql " +
                                                     "(arrzzuarnr, arrzzurezeptnr, arrzzuzeilennr, arrzzurezeptarnr, arrzzurezeptmenge, arrzzurezepteinheit, arrzzurezeptlanr) " +
                                                     "SELECT arrzzuarnr, " + uceRezeptur2.Value + ", arrzzuzeilennr, arrzzurezeptarnr, arrzzurezeptmenge, arrzzurezepteinheit, arrzzurezeptlanr " +
                                                     "FROM " + formOBROVIK.help.DB_NameEX_AR + @"kaarrzzusql WHERE arrzzuarnr BETWEEN " + iArtikelVon + @" AND " + iArtikelBis + @" AND arrzzurezeptnr = " + uceRezeptur1.Value;
                                             cmd.CommandText = sSQL;
                                             // The copy runs right after the delete, so the target
                                             // recipe holds exactly the source lines afterwards.
                                             cmd.ExecuteNonQuery();
                                          }
                                       }


                                       // Set on every run regardless of which changes were chosen,
                                       // so each touched article is marked for the marketing
                                       // export.
                                       formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arexportmarketing"] = 1; //unabhängig von Änderung

                                       // Every flag from the grid is written only when it is below
                                       // 2, so untouched rows leave the stored value as it was.
                                       if (i < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arinaktiv"] = i;
                                       }

                                       if (j < 2)
                                       {
                                          // The purchase flag is written before the defaults below
                                          // look at the unit fields of the same buffer.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areinkauf"] = j;

                                          // When an article becomes a purchase or sales article
                                          // through flag j, empty quantity fields get defaults so
                                          // the record stays usable. An empty content becomes 1
                                          // "ST", and empty shrinkage or open units become "ST".
                                          // These defaults are skipped when the user sets the same
                                          // fields explicitly in this run.
                                          if (!ucbInhalt.Checked && formOBROVIK.help.BtrvStringToDouble(formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arinhalt"].ToString()) == 0d)
                                          {
                                             // Example: a content of 0 becomes 1 with the unit
                                             // "ST" when the content option is not part of this
                                             // run.
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arinhalt"] = 1;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areinheit"] = "ST";
                                          }
                                          // An empty shrinkage unit gets "ST" and the shrinkage
                                          // value is reset to 0 at the same time.
                                          if (!ucbSchwund.Checked && formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areinheitschwund"].ToString() == string.Empty)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arschwund"] = 0;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areinheitschwund"] = "ST";
                                          }
                                          if (!ucbEinheitOffene.Checked && formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areinheitoffen"].ToString() == string.Empty)
                                          {
                                             // Only the open unit is set here; no amount belongs
                                             // to it.
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areinheitoffen"] = "ST";
                                          }
                                       }

                                       if (k < 2)
                                       {
                                          // The side-dish flag follows the same rule: written only
                                          // for values 0 or 1.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbeilage"] = k;
                                       }

                                       if (l < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arpreis0erl"] = l;
                                       }

                                       if (m < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbezaenderbar"] = m;
                                       }

                                       if (n < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbusbon"] = n;
                                       }

                                       if (o < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arkdispvip"] = o;
                                       }

                                       if (p < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arkdispgangabrufen"] = p;
                                       }

                                       if (q < 2)
                                       {
                                          // The minus article flag is written as 0 or 1 like the
                                          // others.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arminus"] = q;
                                       }

                                       if (r < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arpreis0rech"] = r;
                                       }

                                       if (s < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arkeabr"] = s;
                                       }

                                       if (t < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["armengenach"] = t;
                                       }

                                       if (u < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arpreisnachbon"] = u;
                                       }

                                       if (v < 2)
                                       {
                                          // The red or inverse print flag is stored in arcolor.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arcolor"] = v;
                                       }

                                       if (w < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["armengealspreis"] = w;
                                       }

                                       if (x < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arekvkardispvanzeig"] = x;
                                       }

                                       if (y < 2)
                                       {
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["aretikettedrucken"] = y;
                                       }

                                       if (z < 2)
                                       {
                                          // The check digit flag is written first, and the EAN
                                          // fields are then adjusted to match it.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areanpruefziffer"] = z;
                                          // When the check digit is switched off, the print code
                                          // is cleared. When it is switched on, the helper returns
                                          // the EAN with the check digit added ([0]) and the print
                                          // code ([1]), and both are stored.
                                          if (z == 0) //Prüfziffer weg -> Printcode leeren
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areanprintcode"] = string.Empty;
                                          }
                                          else //Prüfziffer ran -> Printcode setzen
                                          {
                                             // The current arean_a is passed as text. The helper
                                             // returns a list whose first entry replaces the EAN
                                             // and whose second is the print code.
                                             List<String> werteListeEAN = formOBROVIK.help.EAN_PruefzifferAnhaengenUndPrintcode(formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arean_a"].ToString());
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arean_a"] = werteListeEAN[0];
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areanprintcode"] = werteListeEAN[1];
                                          }
                                       }

                                       if (aa < 2)
                                       {
                                          // The credit flag is the last field set before the
                                          // master record is written.
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arkredit"] = aa;
                                       }

                                       // The article record is written once here, after all field
                                       // changes are collected. The price and additional-data
                                       // tables below are written separately, record by record.
                                       formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel].Write(Operation.Update);


                                       //Vorher- / Nachher - Preise
                                       Array.Clear(dblArrayPreise, 0, dblArrayPreise.Length);

                                       #region Artikelpreise
                                       //Artikelstamm: alle Preisebenen durchgehen

                                       for (int iZeile = 1; iZeile <= _form.iMaxZeilenArtikel; iZeile++)
                                       {
                                          // iMaxZeilenArtikel can be larger than iMaxPreisebenen.
                                          // Lines above the price-level count are still visited
                                          // for the additional-data sections, but they are not
                                          // read as prices.
                                          if (iZeile <= _form.iMaxPreisebenen)
                                          {
                                             // Reads the price of this level for branch 0, which
                                             // serves as the before-value in the log comparison.
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprnr"] = iArtNrBasis[f];
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisebene"] = iZeile;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprfilnr"] = 0;
                                             // A missing price leaves the before-value at the 0
                                             // from the array clear.
                                             if (formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual) == 0)
                                             {
                                                // Prices are read as text with a dot. Replacing it
                                                // with sDecSep lets double.Parse read it in the
                                                // current culture. Example: "12.50" becomes "12,50"
                                                // when the separator is a comma.
                                                dblArrayPreise[iZeile - 1, 0] = double.Parse(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreis"].ToString().Replace(".", sDecSep));
                                             }
                                             // dblPreis1 keeps the level 1 price of branch 0 as
                                             // the base for the formulas below. The formula and
                                             // new-price sections reload or override it per
                                             // branch.
                                             if (iZeile == 1) //KIs Änderung des Preis 1 Zuordnung
                                                dblPreis1 = dblArrayPreise[iZeile - 1, 0];
                                          }

                                          #region Warengruppe
                                          // Only lines 1 and 2 hold product groups (uceWG1 and
                                          // uceWG2). The record is read first so the other fields
                                          // of an existing line survive. A missing line is
                                          // inserted with just the key and the group.
                                          if (ucbWarengruppe.Checked) //wirgt sich nur bis Artikelzeile 2 aus
                                          {
                                             // Lines above 2 are left alone, even though the loop
                                             // visits them.
                                             if (iZeile <= 2)
                                             {
                                                // The key is set on every visited line, because the
                                                // other sections reuse the same buffer with other
                                                // keys.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxzeilennr"] = iZeile;

                                                // retval is a form field; it decides between update
                                                // and insert below.
                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Read(Operation.GetEqual);
                                                if (iZeile == 1) formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxwgnr"] = this.uceWG1.SelectedItem.DataValue;
                                                if (iZeile == 2) formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxwgnr"] = this.uceWG2.SelectedItem.DataValue;

                                                if (retval == 0)
                                                {
                                                   // An existing line keeps its other fields and only
                                                   // gets the new group.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Update);
                                                }
                                                else
                                                {
                                                   // A new line is inserted with the key, the group and
                                                   // whatever else the buffer still holds.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Insert);
                                                }
                                             }
                                          }
                                          #endregion

                                          #region Inhaltsangabe
                                          if (ucbKennzeichen.Checked) //wirgt sich nur bis Artikelzeile 4 aus
                                          {
                                             if (iZeile <= 4)
                                             {
                                                // Key of the additional-data line: article number
                                                // and line number.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxzeilennr"] = iZeile;

                                                // The read leaves other fields of an existing line
                                                // intact before arxdiv is replaced.
                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Read(Operation.GetEqual);
                                                // The marker text comes from the controls tbKZ1 to
                                                // tbKZ4, which are looked up by name in groupBox1.
                                                // Renaming one of them breaks this lookup.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxdiv"] = groupBox1.Controls["tbKZ" + iZeile].Text;

                                                // Update for an existing line, insert for a missing
                                                // one, as in the product group section.
                                                if (retval == 0)
                                                {
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Update);
                                                }
                                                else
                                                {
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Insert);
                                                }
                                             }
                                          }
                                          #endregion

                                          #region Rabattgruppen
                                          // Discount groups are only rewritten when both the
                                          // discount option and the group change option are
                                          // checked.
                                          if (ucbRabatt.Checked && ucbRabattgruppenAendern.Checked)
                                          {
                                             // iRabattNeu has one entry per ulvRabatt item after
                                             // the first, so the number of lines written depends
                                             // on how many groups the list shows.
                                             if (iZeile <= iRabattNeu.Count) //wirgt sich je nach FilialEbene bis Artikelzeile 5, 6 oder 7 aus
                                             {
                                                // The key is set again, because earlier sections may
                                                // have left another line in the buffer.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxzeilennr"] = iZeile;

                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Read(Operation.GetEqual);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxrabattgruppe"] = iRabattNeu[iZeile - 1];

                                                if (retval == 0)
                                                {
                                                   // An existing line is always updated, so a group can
                                                   // also be cleared to 0 there.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Update);
                                                }
                                                else
                                                   if (iRabattNeu[iZeile - 1] != 0) //wir brauchen KEIN 0-insert !
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Insert);
                                             }
                                          }
                                          #endregion

                                          #region Preisformel
                                          // The formula applies to exactly one level (2 to 9,
                                          // checked on start). It runs once per branch in
                                          // uceFiliale_0 when central branch management with
                                          // article export/import is active; otherwise it runs
                                          // only for item 0.
                                          if (ucbPreisformel.Checked && iZeile == int.Parse(this.xtbPreis2bis9.Text)) //Schleife bis einschließlich Zeile 9
                                          {
                                             // The loop runs over all items of uceFiliale_0 only
                                             // when both branch settings are on. Otherwise it runs
                                             // once with g = 0, the first item of uceFiliale_0.
                                             for (int g = 0; g < (formOBROVIK.bFilialverwZentrale && formOBROVIK.bFilialverwArtikelExportImport ? this.uceFiliale_0.Items.Count : 1); g++)
                                             {
                                                // dblPreisRunden stays 0 when neither the surcharge
                                                // nor the percent option is checked. The record is
                                                // then still written, with whatever fields it
                                                // already had.
                                                double dblPreisRunden = 0;

                                                //Preis immer aus Ebene 1 holen
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                                // The base is always level 1 of the same branch. If
                                                // that branch has no level 1 record, dblPreis1 keeps
                                                // its previous value from branch 0 or the previous
                                                // branch.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisebene"] = 1;
                                                // The branch number is the data value of item g,
                                                // which keys both the level 1 read and the target
                                                // level read.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprfilnr"] = uceFiliale_0.Items[g].DataValue;
                                                // Level 1 of this branch is read first to get the
                                                // base price.
                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual);

                                                if (retval == 0)
                                                {
                                                   // Same dot to sDecSep conversion as the other price
                                                   // reads.
                                                   dblPreis1 = double.Parse(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreis"].ToString().Replace(".", sDecSep));
                                                }

                                                // The key now points at the target level of the same
                                                // article and branch.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisebene"] = iZeile;
                                                // retval from this read decides below whether the
                                                // target level is updated or inserted.
                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual);

                                                if (ucbPreisformelAufschlag.Checked)
                                                {
                                                   // The amount is taken from xtbAbzugAufschlag, which
                                                   // was checked to be non-zero when the surcharge is
                                                   // active.
                                                   double dblAbzugAufschlag = double.Parse(this.xtbAbzugAufschlag.Text);
                                                   // A discount that would make the price zero or
                                                   // negative gives 0 instead. Example: 2.00 with an
                                                   // amount of -3.00 gives 0. With an amount of +1.50
                                                   // it gives 3.50, which is then rounded to the
                                                   // configured step when that step is above 0.01.
                                                   if ((dblPreis1 + dblAbzugAufschlag) <= 0)
                                                   {
                                                      dblPreisRunden = 0;
                                                   }
                                                   else
                                                   {
                                                      // Rounded to two decimals first; the step rounding
                                                      // follows only when the global step is above 0.01.
                                                      dblPreisRunden = Math.Round(dblPreis1 + dblAbzugAufschlag, 2);
                                                      if (formOBROVIK.dblPreisRundenAuf > 0.01)
                                                         dblPreisRunden = clsHelper.Preise_runden(dblPreisRunden, formOBROVIK.dblPreisRundenAuf);
                                                   }
                                                   // The database expects a dot as the decimal
                                                   // separator. Numbers from ToString() use the current
                                                   // culture, so a comma is replaced. When reading, the
                                                   // dot is turned back into sDecSep.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreis"] = dblPreisRunden.ToString().Replace(",", ".");
                                                   // The amount is stored with a dot as well, and the
                                                   // percent field is set to 0 so only the amount
                                                   // formula remains on the line.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisbetrag"] = dblAbzugAufschlag.ToString().Replace(",", ".");
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisprozent"] = 0;
                                                }

                                                if (ucbPreisformelProzent.Checked)
                                                {
                                                   // The percent is taken from xtbProzPreis1 each time
                                                   // the formula runs.
                                                   double dblProzPreis1 = double.Parse(this.xtbProzPreis1.Text);
                                                   // The percent is taken relative to level 1. Example:
                                                   // 12.00 at 80 gives 9.60 before step rounding. The
                                                   // amount field is cleared so only one formula type
                                                   // is stored on the line.
                                                   dblPreisRunden = Math.Round(dblPreis1 * dblProzPreis1 / 100, 2);
                                                   // Step rounding follows the same rule as in the
                                                   // amount branch.
                                                   if (formOBROVIK.dblPreisRundenAuf > 0.01)
                                                      dblPreisRunden = clsHelper.Preise_runden(dblPreisRunden, formOBROVIK.dblPreisRundenAuf);
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreis"] = dblPreisRunden.ToString().Replace(",", ".");
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisbetrag"] = 0;
                                                   // The percent is stored with a dot, alongside the
                                                   // computed price.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisprozent"] = dblProzPreis1.ToString().Replace(",", ".");
                                                }

                                                // The target level is updated if it existed and
                                                // inserted if not, for every branch in the loop.
                                                if (retval == 0)
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Write(Operation.Update);
                                                else
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Write(Operation.Insert);
                                             }
                                          }
                                          #endregion

                                          #region Preise kopieren für andere Filiale
                                          // Copies level by level from branch uceFiliale_1 to
                                          // uceFiliale_2. The source fields are saved into locals
                                          // first, because reading the target record reuses the
                                          // same record buffer and overwrites them.
                                          if (ucbFilialeKopieren.Checked && iZeile <= _form.iMaxPreisebenen) //Schleife bis einschließlich max. Preisebene
                                          {
                                             // The source read uses branch uceFiliale_1 and the
                                             // current level.
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisebene"] = iZeile;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprfilnr"] = uceFiliale_1.Value;

                                             // Only a source line that exists is copied. A missing
                                             // source line leads to the delete branch below.
                                             if (formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual) == 0)
                                             {
                                                //vorhandene(n) 'von'-Wert(e) sichern, falls 'bis'-Wert vorhanden ist
                                                double dblVonPreis = formOBROVIK.help.BtrvStringToDouble(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreis"].ToString()),
                                                       dblVonPreisUmProzent = formOBROVIK.help.BtrvStringToDouble(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisprozent"].ToString()),
                                                       dblVonPreisUmBetrag = formOBROVIK.help.BtrvStringToDouble(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisbetrag"].ToString()),
                                                       dblVonPreisNeu = formOBROVIK.help.BtrvStringToDouble(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisneu"].ToString());

                                                //'Bis'-Wert in der 'von'-Filiale suchen
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprfilnr"] = Convert.ToInt32(uceFiliale_2.Value);
                                                // This read loads the target line, if any, into the
                                                // buffer; retval keeps its result for the write
                                                // below.
                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual);

                                                //Wert(e) übernehmen
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreis"] = formOBROVIK.help.BtrvDoubleToString(dblVonPreis);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisbetrag"] = formOBROVIK.help.BtrvDoubleToString(dblVonPreisUmBetrag);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisprozent"] = formOBROVIK.help.BtrvDoubleToString(dblVonPreisUmProzent);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisneu"] = formOBROVIK.help.BtrvDoubleToString(dblVonPreisNeu);

                                                // retval is the result of reading the target branch.
                                                // An existing target line is updated and a missing
                                                // one is inserted with the saved source values.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Write(retval == 0 ? Operation.Update : Operation.Insert);
                                             }
                                             else //Preisdatei gibt es nicht
                                             {
                                                // If the source branch has no line for this level,
                                                // the target line is deleted, so after the copy the
                                                // target mirrors the source, including gaps.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprfilnr"] = Convert.ToInt32(uceFiliale_2.Value);
                                                // The target line is deleted only when it exists; a
                                                // missing target needs no action.
                                                if (formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual) == 0)
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Delete();
                                             }
                                          }
                                          #endregion

                                          #region neuen Preis lesen und in Artikelpreise-Datei schreiben
                                          // Turns the pending new price (arprpreisneu) into the
                                          // current price. For level 1, the base for later levels
                                          // becomes the new price if one is pending, otherwise the
                                          // current price. Levels above 1 that carry an amount or
                                          // percent formula are recalculated from that base
                                          // instead. Example: level 1 goes to 10.00 and level 3
                                          // has +0.50, so level 3 becomes 10.50.
                                          if (ucbPreisNeuAktuell.Checked && iZeile <= _form.iMaxPreisebenen) //Schleife bis einschließlich max. Preisebene
                                          {
                                             // Converts pending prices for each branch when branch
                                             // management with export and import is on, otherwise
                                             // only for the first item of uceFiliale_0.
                                             for (int g = 0; g < (formOBROVIK.bFilialverwZentrale && formOBROVIK.bFilialverwArtikelExportImport ? this.uceFiliale_0.Items.Count : 1); g++)
                                             {
                                                double dblPreisNeu = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisebene"] = iZeile;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprfilnr"] = uceFiliale_0.Items[g].DataValue;
                                                // Levels without a price line for this branch are
                                                // skipped, because only existing lines are updated.
                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual);
                                                if (retval == 0)
                                                {
                                                   // The pending new price of this level, 0 when none
                                                   // is set.
                                                   dblPreisNeu = double.Parse(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisneu"].ToString().Replace(".", sDecSep));

                                                   //Mechanismus unten funktioniert nicht, wenn bereits von und bis auf der Artikelzeile vorhanden sind und nur der 'von'-Preis geändert werden soll	
                                                   //daher gefühlten Heck-Meck (dem folgende Zeile implementiert)									
                                                   if (iZeile == 1)
                                                   {
                                                      // Example: a pending 10.00 on level 1 makes 10.00
                                                      // the base; with no pending price the current
                                                      // arprpreis, such as 9.50, is used instead.
                                                      if (dblPreisNeu > 0)
                                                         dblPreis1 = dblPreisNeu;
                                                      else
                                                         dblPreis1 = double.Parse(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreis"].ToString().Replace(".", sDecSep));
                                                   }

                                                   if (iZeile > 1)
                                                   {
                                                      // The amount formula of the level, read as text with
                                                      // the decimal separator adjusted.
                                                      double dblBetrag = double.Parse(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisbetrag"].ToString().Replace(".", sDecSep));

                                                      // The amount takes priority over the percent. The
                                                      // percent is only looked at when the amount is 0,
                                                      // and a negative result from the amount is clamped
                                                      // to 0.
                                                      if (dblBetrag != 0)
                                                      {
                                                         // Example: base 10.00 with an amount of -12.00 gives
                                                         // -2.00, which the next line turns into 0.
                                                         dblPreisNeu = dblPreis1 + dblBetrag;
                                                         if (dblPreisNeu < 0) dblPreisNeu = 0;
                                                      }
                                                      else
                                                      {
                                                         // dblBetrag is reused for the percent once the
                                                         // amount is found to be 0.
                                                         dblBetrag = double.Parse(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisprozent"].ToString().Replace(".", sDecSep));
                                                         if (dblBetrag != 0)
                                                         {
                                                            // Example: base 10.00 at 80 percent gives 8.00.
                                                            dblPreisNeu = Math.Round(dblPreis1 * dblBetrag / 100, 2);
                                                         }

                                                      }
                                                   }
                                                   // A result of 0 writes nothing. This keeps a level
                                                   // that has neither a pending price nor a formula
                                                   // unchanged. After a write, the pending price is
                                                   // reset to 0.
                                                   if (dblPreisNeu != 0)
                                                   {
                                                      // The global step is applied only when it is above
                                                      // 0.01.
                                                      if (formOBROVIK.dblPreisRundenAuf > 0.01)
                                                         dblPreisNeu = clsHelper.Preise_runden(dblPreisNeu, formOBROVIK.dblPreisRundenAuf);
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreis"] = dblPreisNeu.ToString().Replace(",", ".");
                                                      // The pending price is reset to 0 after it becomes
                                                      // the current price, so a second run does not apply
                                                      // it again.
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisneu"] = 0;
                                                      // Only Update is used; this section never creates a
                                                      // price line.
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Write(Operation.Update);
                                                   }
                                                }
                                             }
                                          }
                                          #endregion

                                          #region neuen Preis mit '0' füllen
                                          // Clears pending new prices at every level and branch in
                                          // range. Missing records are not created.
                                          if (ucbPreisNeu0.Checked && iZeile <= _form.iMaxPreisebenen)
                                          {
                                             // Runs for all branches of uceFiliale_0 under the
                                             // same condition as the other branch loops.
                                             for (int g = 0; g < (formOBROVIK.bFilialverwZentrale && formOBROVIK.bFilialverwArtikelExportImport ? this.uceFiliale_0.Items.Count : 1); g++)
                                             {
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisebene"] = iZeile;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprfilnr"] = uceFiliale_0.Items[g].DataValue;
                                                // Only existing lines are touched; a missing line
                                                // stays missing.
                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual);
                                                if (retval == 0)
                                                {
                                                   // Only arprpreisneu is reset; the current price
                                                   // stays as it is.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisneu"] = 0;
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Write(Operation.Update);
                                                }
                                             }
                                          }
                                          #endregion

                                          #region Preis addieren (Basis: Formel in Preisebene 1 aktuell - bzw. der neu aufgeschlagene Preis)
                                          // An empty level field means all levels up to the
                                          // maximum; otherwise only the single level entered.
                                          if (ucbPreisNeuBasisAktuell.Checked && iZeile <= _form.iMaxPreisebenen && (this.xtbPreisNeuBasisAktuellEbene.Text == string.Empty || int.Parse(xtbPreisNeuBasisAktuellEbene.Text) == iZeile))
                                          {
                                             // The branch loop again covers all items of
                                             // uceFiliale_0 or just the first one.
                                             for (int g = 0; g < (formOBROVIK.bFilialverwZentrale && formOBROVIK.bFilialverwArtikelExportImport ? this.uceFiliale_0.Items.Count : 1); g++)
                                             {
                                                // dblPreisVor is the current price and dblPreisNeu
                                                // the computed pending price of this level and
                                                // branch.
                                                double dblPreisVor = 0, dblPreisNeu = 0;
                                                // When the price line is missing and the amount is
                                                // non-zero, an empty line is inserted and read
                                                // again. The next pass finds it, so an amount can be
                                                // added to a level that had no price. With an amount
                                                // of 0 the loop leaves at once, even without a
                                                // record.
                                                while (true)
                                                {
                                                   // Both values are reset for every pass of the inner
                                                   // loop.
                                                   dblPreisVor = 0;
                                                   dblPreisNeu = 0;

                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisebene"] = iZeile;
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprfilnr"] = uceFiliale_0.Items[g].DataValue;
                                                   // retval tells whether the price line of this level
                                                   // and branch exists.
                                                   retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual);
                                                   // The amount field decides this even in percent
                                                   // mode, so an amount of 0 there means no missing
                                                   // line is created.
                                                   if (retval == 0 || double.Parse(this.xtbPreisNeuBasisAktuellBetrag.Text) == 0)
                                                   {
                                                      break;
                                                   }
                                                   // The inserted line carries the key set just above;
                                                   // the next pass reads it back and leaves the loop.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Write(Operation.Insert);
                                                }

                                                // Reached only when the amount is 0 and the line is
                                                // missing; nothing is written for this branch.
                                                if (retval != 0)
                                                   continue;
                                                // The current price of the level is the base for
                                                // both the amount and the percent mode.
                                                dblPreisVor = double.Parse(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreis"].ToString().Replace(".", sDecSep));
                                                if (this.ucbPreisNeuBasisAktuellBetrag.Checked)
                                                {
                                                   // Example: a current price of 10.00 with an amount
                                                   // of 0.50 gives a pending price of 10.50.
                                                   dblPreisNeu = dblPreisVor + double.Parse(this.xtbPreisNeuBasisAktuellBetrag.Text);
                                                }
                                                else
                                                {
                                                   // The percent is added to the current price.
                                                   // Example: 10.00 with 5 gives 10.00 + 0.10 × 5 =
                                                   // 10.50. The result goes only into arprpreisneu, so
                                                   // it takes effect later through "new price to
                                                   // current".
                                                   dblPreisNeu = Math.Round(dblPreisVor + dblPreisVor / 100 * double.Parse(this.xtbPreisNeuBasisAktuellProzent.Text), 2);
                                                }

                                                // A result of 0 writes nothing, so arprpreisneu
                                                // keeps its earlier value.
                                                if (dblPreisNeu != 0)
                                                {
                                                   // The step chosen in the dialog is used only when it
                                                   // is at least the global step. Otherwise the global
                                                   // step applies, but only when it is above 0.01.
                                                   if (this.ucbPreisNeuBasisAktuellRunden.Checked && (double)this.ucePreisNeuBasisAktuellRunden.Value >= formOBROVIK.dblPreisRundenAuf)
                                                   {
                                                      // The combo value is cast to double, so its items
                                                      // carry numeric step values.
                                                      dblPreisNeu = clsHelper.Preise_runden(dblPreisNeu, (double)this.ucePreisNeuBasisAktuellRunden.Value);
                                                   }
                                                   else
                                                   {
                                                      if (formOBROVIK.dblPreisRundenAuf > 0.01)
                                                         dblPreisNeu = clsHelper.Preise_runden(dblPreisNeu, formOBROVIK.dblPreisRundenAuf);
                                                   }

                                                   // The new price goes into arprpreisneu with a dot as
                                                   // separator; arprpreis is not changed here.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisneu"] = dblPreisNeu.ToString().Replace(",", ".");
                                                   // The line exists at this point, either from the
                                                   // start or from the insert above, so Update is used.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Write(Operation.Update);
                                                }
                                             }
                                          }
                                          #endregion

                                          #region Filiale Artikel eindeutig zuordnen
                                          // bFilialeZuordnen is reset per article and set once the
                                          // branch is stored. Lines are visited in order until one
                                          // line takes the branch. Lines holding a different
                                          // branch are skipped and that branch is remembered in
                                          // iFilialenGesamt.
                                          if (ucbFilialeAufArtikel.Checked && !bFilialeZuordnen) //Preise nur für eine Filiale
                                          {

                                             // iFilialeZuordnen and iFiliale are form fields. The
                                             // branch to assign is read again for every line
                                             // visited.
                                             iFilialeZuordnen = Convert.ToInt32(uceFiliale_0.Value);
                                             iFiliale = 0;

                                             // The delete mode only clears lines that hold exactly
                                             // the chosen branch and never writes a new one.
                                             if (!ucbFilialeLoeschen.Checked)
                                             {
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxzeilennr"] = iZeile; //arxsql ist gefüllt

                                                // The read decides between updating an existing line
                                                // and inserting a new one.
                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Read(Operation.GetEqual);

                                                if (retval == 0)
                                                {
                                                   // arxexporttofil holds the branch stored on this
                                                   // line, 0 when none is stored.
                                                   iFiliale = Convert.ToInt32(formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxexporttofil"]);

                                                   if (iFiliale > 0)
                                                   {
                                                      // The branch is already on this line, so nothing is
                                                      // written and the search ends for this article.
                                                      if (iFiliale == iFilialeZuordnen)
                                                      {
                                                         bFilialeZuordnen = true;
                                                      }
                                                      else
                                                      {
                                                         //Fall 1:
                                                         if (iFilialenGesamt.Contains(iFiliale)) //Artikel wurde immer wieder auf Filiale gesetzt 
                                                         {
                                                            // A branch seen again on a later line is replaced by
                                                            // the chosen branch, and the search ends.
                                                            formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxexporttofil"] = iFilialeZuordnen;
                                                            formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Update);
                                                            bFilialeZuordnen = true;
                                                         }
                                                         //Fall 2 (bleibt bzw. wird hinten gelesen)
                                                      }
                                                   }
                                                   else //Feld leer -> dort Zuordnung ablegen, und nächste Filiale holen
                                                   {
                                                      // An empty branch field takes the chosen branch, and
                                                      // the search ends.
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxexporttofil"] = iFilialeZuordnen;
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Update);
                                                      bFilialeZuordnen = true;
                                                   }
                                                }
                                                else //Insert
                                                {
                                                   // A missing line is created with the chosen branch,
                                                   // which ends the search for this article.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxexporttofil"] = iFilialeZuordnen;
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Insert);
                                                   bFilialeZuordnen = true;
                                                }

                                                // Only reached when the line holds a different
                                                // branch seen for the first time. That branch is
                                                // recorded so a later line with the same value is
                                                // overwritten.
                                                if (bFilialeZuordnen == false)
                                                   iFilialenGesamt.Add(Convert.ToInt32(formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxexporttofil"]));
                                             }
                                             else //aktuell nur Löschlogik
                                             {
                                                // In delete mode every line of the article is
                                                // visited, because bFilialeZuordnen is never set
                                                // here.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxzeilennr"] = iZeile; //arxsql ist gefüllt

                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Read(Operation.GetEqual);
                                                // Only a line carrying exactly the chosen branch is
                                                // changed.
                                                if (retval == 0 && Convert.ToInt32(formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxexporttofil"]) == iFilialeZuordnen)
                                                {
                                                   // The branch is cleared to 0; the line itself is
                                                   // kept.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxexporttofil"] = 0;
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Update);
                                                }
                                             }
                                          }
                                          #endregion

                                          // After all sections, level prices of branch 0 are read
                                          // again as the after-values for the log comparison.
                                          if (iZeile <= _form.iMaxPreisebenen)
                                          {
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprnr"] = Convert.ToInt32(iArtNrBasis[f]);
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisebene"] = iZeile;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprfilnr"] = 0;
                                             // A missing line gives an after-value of 0.
                                             if (formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual) == 0)
                                                dblArrayPreise[iZeile - 1, 1] = double.Parse(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreis"].ToString().Replace(".", sDecSep));
                                             else
                                                dblArrayPreise[iZeile - 1, 1] = 0;
                                          }
                                       }

                                       // Logs the change once per article, and only if at least
                                       // one level's price differs between before and after. The
                                       // same text is passed as old and new name because the name
                                       // is not changed here.
                                       for (int g = 0; g < dblArrayPreise.GetLength(0); g++)
                                       {
                                          // The first level whose before and after prices differ
                                          // triggers the log entry, and break keeps it to one
                                          // entry per article.
                                          if (dblArrayPreise[g, 0] != dblArrayPreise[g, 1])
                                          {
                                             // The whole before/after price array is passed along,
                                             // together with the article number and its name
                                             // twice.
                                             formOBROVIK.help.Write_StammdatenAend_Update(iArtNrBasis[f], formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbez"].ToString(), formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbez"].ToString(), dblArrayPreise);
                                             break;
                                          }
                                       }
                                       #endregion

                                       #region Artikelnummernausweitung
                                       // Renumbering copies the article under number + shift and,
                                       // unless copy is checked, deletes the source afterwards.
                                       // The order matters. References in arwearnr are moved
                                       // first. A target that already exists is deleted
                                       // completely. Then the master, lines, prices, stock,
                                       // recipes and company rows are inserted under the new
                                       // number.
                                       if (ucbArtikelNrAendern.Checked) //Das ganze Korrigieren von Artikelzuordnungen, Rezepturen und Rabatt- und Preisebenen
                                       {
                                          // Moving shifts the references before the copy; a plain
                                          // copy leaves them on the source numbers.
                                          if (!ucbArtikelNrKopieren.Checked)
                                          {
                                             // Every reference to any selected article is shifted
                                             // in one statement. Because this runs inside the
                                             // article loop, it is repeated for each article. The
                                             // overlap check before the loop keeps repeated runs
                                             // from hitting already shifted numbers.
                                             sSQL = @"UPDATE " + formOBROVIK.help.DB_NameEX_AR + @"obrovik SET arwearnr = (arwearnr + " + iArtikelNrAendernUm + @") WHERE arwearnr IN(";
                                             // The IN list holds every selected number, not only
                                             // the current article.
                                             foreach (int g in iArtNrBasis)
                                             {
                                                sSQL += g + ", ";
                                             }
                                             // Removes the final ", " and closes the IN list.
                                             sSQL = sSQL.Remove(sSQL.Length - 2) + ")";

                                             cmd.Parameters.Clear();
                                             cmd.CommandText = sSQL;
                                             // Runs for each article in the loop, with the same IN
                                             // list each time.
                                             cmd.ExecuteNonQuery();
                                          }

                                          //Auf dem Zielartikel: löschen
                                          formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arnr"] = (iArtNrBasis[f] + iArtikelNrAendernUm);
                                          // Reads the target number into the article buffer, which
                                          // replaces the source record there.
                                          retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel].Read(Operation.GetEqual);
                                          if (retval == 0) //Artikel vorhanden -> löschen
                                          {
                                             // An existing target article is deleted only if
                                             // nobody else holds its lock. Otherwise the whole run
                                             // stops after the locks of the draught programs and of
                                             // the current article are released.
                                             if (formOBROVIK.help.kalock.Check_lock_exists((iArtNrBasis[f] + iArtikelNrAendernUm).ToString(), clsKalock.enumTabellen.Artikeldatei, clsKalock.enumShowMessage.JA))
                                             {
                                                // The current article's lock is released before
                                                // leaving.
                                                formOBROVIK.help.kalock.Delete_lock(iArtNrBasis[f].ToString(), clsKalock.enumTabellen.Artikeldatei);
                                                if (!ucbArtikelNrKopieren.Checked)
                                                   for (int g = 0; g < iListSchankprogramme.Count; g++)
                                                      formOBROVIK.help.kalock.Delete_lock(iListSchankprogramme[g].ToString(), clsKalock.enumTabellen.CA_Transaktion);
                                                // The return is inside the try of the loop, so the
                                                // progress bar stays visible.
                                                return;
                                             }

                                             try
                                             {
                                                // The mode value 2 makes the log entry a deletion,
                                                // as the trailing "L" marks. The value 1 at the
                                                // insert below logs a new entry, "N".
                                                formOBROVIK.help.Write_StammdatenAend_Ins_Del((iArtNrBasis[f] + iArtikelNrAendernUm), formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbez"].ToString(), 2); //L
                                                // No parameters are used; the target number is
                                                // written into each statement.
                                                cmd.Parameters.Clear();

                                                //Artikelstamm und referenzierte Artikeldaten löschen
                                                sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"obrovik WHERE arnr = " + (iArtNrBasis[f] + iArtikelNrAendernUm);
                                                // Deletes the target master record by its number.
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                                // Deletes all additional lines of the target.
                                                sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"kaarxsql WHERE arxnr = " + (iArtNrBasis[f] + iArtikelNrAendernUm);
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                                // Deletes all recipe lines owned by the target.
                                                sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"kaarrzzusql WHERE arrzzuarnr = " + (iArtNrBasis[f] + iArtikelNrAendernUm);
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                                // Deletes all price lines of the target for every
                                                // branch and level.
                                                sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"kaarprsql WHERE arprnr = " + (iArtNrBasis[f] + iArtikelNrAendernUm);
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                                // Deletes all stock location rows of the target.
                                                sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"kaarlasql WHERE arlanr = " + (iArtNrBasis[f] + iArtikelNrAendernUm);
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                                // The company table has no database prefix and is
                                                // filtered by the current company assignment, so
                                                // rows of other companies for this number are kept.
                                                sSQL = @"DELETE kaarbxsql WHERE arbxnr = " + (iArtNrBasis[f] + iArtikelNrAendernUm) + @" AND arbxbenr = " + formOBROVIK.iBetriebsZuordnung;
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                             }
                                             catch (PsqlException psqlex)
                                             {
                                                // A database error while deleting the target is
                                                // shown and the copy below still runs.
                                                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.OHNE, psqlex, System.Windows.Forms.MessageBoxButtons.OK);
                                             }
                                             catch (System.Exception ex)
                                             {
                                                // Other errors in the delete block are shown in the
                                                // same way, and processing goes on.
                                                formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.OHNE, ex, System.Windows.Forms.MessageBoxButtons.OK);
                                             }
                                          }

                                          try
                                          {
                                             // Artikelstamm von Last-Artikel holen
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arnr"] = iArtNrBasis[f];
                                             // Reloads the source article because the record
                                             // buffer was used to read the target article above.
                                             // The name is kept for the deletion entry in the log.
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel].Read(Operation.GetEqual); //vom Last-Artikel
                                             // sArtBez keeps the source name for the deletion
                                             // entry, because the buffer will carry the new
                                             // number.
                                             string sArtBez = formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbez"].ToString(); //für Protokoll

                                             //Artikelstamm ändern
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arnr"] = (iArtNrBasis[f] + iArtikelNrAendernUm);
                                             // arnra2 is set to the new number as well.
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arnra2"] = (iArtNrBasis[f] + iArtikelNrAendernUm);

                                             // Inside the automatic EAN range, the new number gets
                                             // an EAN built from the prefix plus the new article
                                             // number. Outside it, a copy gets an empty EAN, so
                                             // two articles never share the source EAN. A move
                                             // keeps its EAN.
                                             if (formOBROVIK.bAutoEAN && iArtNrBasis[f] + iArtikelNrAendernUm >= formOBROVIK.iAutoEAN_ArtikelVon && iArtNrBasis[f] + iArtikelNrAendernUm <= formOBROVIK.iAutoEAN_ArtikelBis)
                                             {
                                                // The prefix and the new number are joined as text.
                                                // Example: a prefix of 20 and number 1234 give
                                                // "201234", to which the helper appends the check
                                                // digit.
                                                List<string> werteListeEAN = formOBROVIK.help.EAN_PruefzifferAnhaengenUndPrintcode(formOBROVIK.iAutoEAN_Praefix.ToString() + (iArtNrBasis[f] + iArtikelNrAendernUm).ToString());
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arean_a"] = werteListeEAN[0];
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areanprintcode"] = werteListeEAN[1];
                                             }
                                             else
                                             {
                                                if (ucbArtikelNrKopieren.Checked)
                                                {
                                                   // A copy outside the automatic range gets an EAN of
                                                   // 0 and an empty print code.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arean_a"] = 0;
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["areanprintcode"] = string.Empty;
                                                }
                                             }

                                             // These resets apply only to copies, because a moved
                                             // article keeps its fields.
                                             if (ucbArtikelNrKopieren.Checked)
                                             {
                                                //Um nachstehend ~ nosql kopieren ~ zu können, sind diese Felder aus dem Stamm der neuen Artikelnummer zu leeren bzw. geforderterweise zu ergänzen
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbezlang"] = string.Empty;
                                                // The price deduction level is reset and the
                                                // marketing export flag set to 1 on the copy.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arpreisabzugprebene"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arexportmarketing"] = 1;

                                                // The sort and line-break values of all 14 card
                                                // slots are set to 0 on the copy.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_a_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_a_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_b_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_b_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_c_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_c_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_d_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_d_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_e_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_e_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_f_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_f_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_g_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_g_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_h_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_h_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_i_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_i_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_j_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_j_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_k_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_k_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_l_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_l_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_m_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_m_zeilenumbruch"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_n_sort"] = 0; formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arku_n_zeilenumbruch"] = 0;

                                                // The further EAN fields b to e are cleared on the
                                                // copy.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arean_b"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arean_c"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arean_d"] = 0;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arean_e"] = 0;
                                                // arwearnr of the copy is reset to 0, so it points
                                                // to no other article.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arwearnr"] = 0;
                                             }
                                             // Inserts the buffer under the new number. The source
                                             // record stays until the delete below when moving.
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel].Write(Operation.Insert);

                                             // Line 0 is visited only for stock location 0.
                                             // Additional lines and prices start at line 1. Prices
                                             // are copied for every branch from 0 to iMaxFilialen,
                                             // and stock locations 0 to iMaxLager-1.
                                             for (int g = 0; g <= _form.iMaxZeilenArtikel; g++) // auf allen Artikelzeilen
                                             {
                                                if (g > 0) //Zeile ungleich 0 inclusive Filiale
                                                {
                                                   //Artikelzuordnung
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxnr"] = iArtNrBasis[f];
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxzeilennr"] = g;
                                                   // Reads additional line g of the source.
                                                   retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Read(Operation.GetEqual);
                                                   if (retval == 0)
                                                   {
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz]["arxnr"] = (iArtNrBasis[f] + iArtikelNrAendernUm);
                                                      // The same line is inserted under the new number
                                                      // with all its fields.
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikelzusatz].Write(Operation.Insert);
                                                   }

                                                   //Preis-Kunden/-Filial
                                                   for (int h = 0; h <= _form.iMaxFilialen; h++)
                                                   {
                                                      // Prices are read per level g and per branch h, from
                                                      // branch 0 to iMaxFilialen inclusive.
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprnr"] = (iArtNrBasis[f]);
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprpreisebene"] = g;
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprfilnr"] = h;
                                                      // Missing combinations are skipped.
                                                      retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Read(Operation.GetEqual);
                                                      if (retval == 0)
                                                      {
                                                         formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise]["arprnr"] = (iArtNrBasis[f] + iArtikelNrAendernUm);
                                                         // Each existing price line is inserted under the new
                                                         // number with its level, branch and values.
                                                         formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreise].Write(Operation.Insert);
                                                      }
                                                   }
                                                }

                                                //Lagerort
                                                if (g < _form.iMaxLager)
                                                {
                                                   // Reads stock location g of the source, which runs
                                                   // from 0 to iMaxLager - 1.
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelLager]["arlanr"] = iArtNrBasis[f];
                                                   formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelLager]["arlalagernr"] = g;
                                                   // Only existing stock rows are copied.
                                                   retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelLager].Read(Operation.GetEqual);
                                                   if (retval == 0)
                                                   {
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelLager]["arlanr"] = (iArtNrBasis[f] + iArtikelNrAendernUm);
                                                      // The stock row is inserted under the new number
                                                      // with all its values.
                                                      formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelLager].Write(Operation.Insert);
                                                   }
                                                }
                                             }

                                             //Rezepturen
                                             sSQL = @"INSERT INTO " + formOBROVIK.help.DB_NameEX_AR + @"kaarrzzusql " +
                                                      "(arrzzuarnr, arrzzurezeptnr, arrzzuzeilennr, arrzzurezeptarnr, arrzzurezeptmenge, arrzzurezepteinheit, arrzzurezeptlanr) " +
                                                      "SELECT " + (iArtNrBasis[f] + iArtikelNrAendernUm) + ", arrzzurezeptnr, arrzzuzeilennr, arrzzurezeptarnr, arrzzurezeptmenge, arrzzurezepteinheit, arrzzurezeptlanr " +
                                                      "FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarrzzusql " +
                                                      "WHERE arrzzuarnr = " + iArtNrBasis[f];
                                             // Copies all recipe lines owned by the source to the
                                             // new number in one SQL statement.
                                             cmd.Parameters.Clear();
                                             cmd.CommandText = sSQL;
                                             // This runs after the target's old recipe lines were
                                             // deleted, so lines are not doubled.
                                             cmd.ExecuteNonQuery();

                                             //Betrieb/Artikel
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb]["arbxnr"] = iArtNrBasis[f];
                                             // Only rows of the current company assignment are
                                             // copied.
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb]["arbxbenr"] = formOBROVIK.iBetriebsZuordnung;
                                             formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb]["arbxzeilennr"] = 1;
                                             // Reads the company rows of the source article from
                                             // line 1 upward and writes each one under the new
                                             // number.
                                             retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb].Read(Operation.GetGreaterOrEqual);
                                             // The loop ends as soon as the read fails or leaves
                                             // the source article or company.
                                             while (retval == 0 &&
                                                    Convert.ToInt32(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb]["arbxnr"]) == iArtNrBasis[f] &&
                                                    Convert.ToInt32(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb]["arbxbenr"]) == formOBROVIK.iBetriebsZuordnung)
                                             {
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb]["arbxnr"] = iArtNrBasis[f] + iArtikelNrAendernUm;
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb].Write(Operation.Insert);
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb]["arbxnr"] = iArtNrBasis[f];
                                                // Example: rows 1, 2 and 5 are read as 1, then the
                                                // next search at 2 finds 2, the one at 3 finds 5,
                                                // and the one at 6 finds a row of another article,
                                                // which ends the loop.
                                                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb]["arbxzeilennr"] = Convert.ToInt32(formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb]["arbxzeilennr"]) + 1;
                                                retval = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBetrieb].Read(Operation.GetGreaterOrEqual);
                                             }

                                             // Logs the new number with mode 1, using the name
                                             // still held in the article buffer.
                                             formOBROVIK.help.Write_StammdatenAend_Ins_Del((iArtNrBasis[f] + iArtikelNrAendernUm), formOBROVIK.help.BtrvRec[clsKahelp.Table.Artikel]["arbez"].ToString(), 1); //N

                                             // Only when moving are the source master and all its
                                             // dependent rows deleted, and draught program
                                             // references redirected to the new number.
                                             if (!ucbArtikelNrKopieren.Checked)
                                             {
                                                // The source number is logged as deleted with the
                                                // name saved earlier.
                                                formOBROVIK.help.Write_StammdatenAend_Ins_Del(iArtNrBasis[f], sArtBez, 2); // L

                                                //Artikelstamm und referenzierte Artikeldaten löschen
                                                cmd.Parameters.Clear();

                                                // Deletes the source master record.
                                                sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"obrovik WHERE arnr = " + (iArtNrBasis[f]);
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                                // Deletes the source additional lines, after they
                                                // were copied.
                                                sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"kaarxsql WHERE arxnr = " + (iArtNrBasis[f]);
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                                // Deletes the source recipe lines, after they were
                                                // copied.
                                                sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"kaarrzzusql WHERE arrzzuarnr = " + (iArtNrBasis[f]);
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                                // Deletes the source price lines, after they were
                                                // copied.
                                                sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"kaarprsql WHERE arprnr = " + (iArtNrBasis[f]);
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                                // Deletes the source stock rows, after they were
                                                // copied.
                                                sSQL = @"DELETE " + formOBROVIK.help.DB_NameEX_AR + @"kaarlasql WHERE arlanr = " + (iArtNrBasis[f]);
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                                // Deletes the source company rows of the current
                                                // company assignment only.
                                                sSQL = @"DELETE kaarbxsql WHERE arbxnr = " + (iArtNrBasis[f]) + @" AND arbxbenr = " + formOBROVIK.iBetriebsZuordnung;
                                                cmd.CommandText = sSQL;
                                                cmd.ExecuteNonQuery();
                                             }
                                             // Draught program lines that refer to the source
                                             // number are redirected to the new one.
                                             if (!ucbArtikelNrKopieren.Checked)
                                             {
                                                //Schankprogramme bearbeiten
                                                sSQL = @"UPDATE " + formOBROVIK.help.DB_NameEX_AR + @"kaarsczusql SET arsczukassenarnr = " + (iArtNrBasis[f] + iArtikelNrAendernUm) + @" WHERE arsczukassenarnr = " + iArtNrBasis[f];
                                                // The statement runs once per article, under the
                                                // program locks taken before the loop.
                                                cmd.CommandText = sSQL;
                                                cmd.Parameters.Clear();
                                                cmd.ExecuteNonQuery();
                                             }
                                          }
                                          catch (PsqlException psqlex)
                                          {
                                             // Errors while copying are shown, and the loop goes
                                             // on with the next article.
                                             formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.OHNE, psqlex, System.Windows.Forms.MessageBoxButtons.OK);
                                          }
                                          catch (BtLib.Exception Btrex)
                                          {
                                             // Record-level errors from BtLib are shown with their
                                             // own helper.
                                             formOBROVIK.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.OHNE, Btrex, MessageBoxButtons.OK);
                                          }
                                          catch (System.Exception ex)
                                          {
                                             // Any other error is shown, and the loop continues.
                                             formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.OHNE, ex, System.Windows.Forms.MessageBoxButtons.OK);
                                          }

                                          // Progress steps about every 1% of the articles.
                                          // Example: 250 articles give 250 / 100 = 2, so a step
                                          // every 2 articles. With fewer than 100 articles the
                                          // integer division gives 0, so every article steps.
                                          iCount++;
                                          // With fewer than 100 articles the divisor is 0, so
                                          // every article steps the bar.
                                          if (iCount >= iArtNrBasis.Count / 100)
                                          {
                                             ultraProgressBar1.PerformStep();
                                             // Lets the progress bar repaint during the long loop.
                                             // It also processes other UI input while the run is
                                             // still going.
                                             Application.DoEvents();
                                             // Starts counting the next interval.
                                             iCount = 0;
                                          }
                                       }

                                       #endregion

                                       // The article lock is released only after all writes for
                                       // that article, including renumbering, are done.
                                       formOBROVIK.help.kalock.Delete_lock(iArtNrBasis[f].ToString(), clsKalock.enumTabellen.Artikeldatei);
                                       #endregion
                                    }

                                    // The draught program locks taken before the loop are released
                                    // once all articles are done.
                                    if (ucbArtikelNrAendern.Checked && !ucbArtikelNrKopieren.Checked)
                                    {
                                       // Releases every draught program lock taken before the
                                       // loop.
                                       for (int f = 0; f < iListSchankprogramme.Count; f++)
                                       {
                                          // Each lock is released by its transaction number.
                                          formOBROVIK.help.kalock.Delete_lock(iListSchankprogramme[f].ToString(), clsKalock.enumTabellen.CA_Transaktion);
                                       }
                                    }

                                    //Aktualisiere Programm
                                    formOBROVIK.bRefresh = true;

                                    // Marks which article lists must be refreshed. A change to the
                                    // purchase flag affects both the purchase and the sales list.
                                    // Otherwise only the lists matching the selected articles'
                                    // current flags are refreshed.
                                    if (j < 2)
                                    {
                                       // A changed purchase flag can move articles between the
                                       // lists, so both are marked.
                                       formOBROVIK.bArtikeldatei2VK = true;
                                       formOBROVIK.bArtikeldatei2EK = true;
                                    }
                                    else
                                    {
                                       // Without a purchase flag change, only the lists that hold
                                       // selected articles are marked.
                                       if (bArtEinkauf.Contains(true))
                                          formOBROVIK.bArtikeldatei2EK = true;
                                       if (bArtEinkauf.Contains(false))
                                          formOBROVIK.bArtikeldatei2VK = true;
                                    }

                                    // The bar is set to the value 100 before the success message.
                                    ultraProgressBar1.Value = 100;
                                    // The message appears only when the loop ran to its end
                                    // without an error in the outer try.
                                    formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.OHNE, "Änderung erfolgreich!", MessageBoxButtons.OK);
                                    tbArtikel.Focus();
                                    // The article field is focused and selected for the next run.
                                    tbArtikel.SelectAll();
                                 }
                                 catch (BtLib.Exception Btrex)
                                 {
                                    // A record error outside the renumbering block ends the whole
                                    // run.
                                    formOBROVIK.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.OHNE, Btrex, MessageBoxButtons.OK);
                                    // Releases the lock of the article that was being processed
                                    // when the error occurred. Articles already processed keep
                                    // their changes.
                                    formOBROVIK.help.kalock.Delete_lock(iArtikelnummerMitFehler.ToString(), clsKalock.enumTabellen.Artikeldatei);
                                    // The program locks are released whenever renumbering moves
                                    // articles.
                                    if (ucbArtikelNrAendern.Checked && !ucbArtikelNrKopieren.Checked)
                                       for (int g = 0; g < iListSchankprogramme.Count; g++)
                                          formOBROVIK.help.kalock.Delete_lock(iListSchankprogramme[g].ToString(), clsKalock.enumTabellen.CA_Transaktion);
                                 }
                                 catch (System.Exception ex)
                                 {
                                    // Any other error ends the run in the same way.
                                    formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.OHNE, ex, MessageBoxButtons.OK);
                                    formOBROVIK.help.kalock.Delete_lock(iArtikelnummerMitFehler.ToString(), clsKalock.enumTabellen.Artikeldatei);
                                    if (ucbArtikelNrAendern.Checked && !ucbArtikelNrKopieren.Checked)
                                       for (int g = 0; g < iListSchankprogramme.Count; g++)
                                          formOBROVIK.help.kalock.Delete_lock(iListSchankprogramme[g].ToString(), clsKalock.enumTabellen.CA_Transaktion);
                                 }
                                 finally
                                 {
                                    // The bar is hidden and reset whether the loop finished or
                                    // stopped with an error.
                                    ultraProgressBar1.Visible = false;
                                    ultraProgressBar1.Value = 0;
                                 }
                                 #endregion

                              }
         }
      }
   }
}
