/*
 * Loads, shows and saves one operator record spread over three tables: the main row in lorvoro, up
 * to nine range rows in kabdtisql and up to four discount-scale rows in kabdrasql.
 * Auswahllisten_fuellen must run before Felder_fuellen, because the popup lists and combo entries
 * it builds are the targets that loading checks and selects. All database work shares the form's
 * single command cmd and reader _dr, so each reader has to be closed before the next query runs on
 * cmd. Speichern reads the same controls back, writes the main row, then deletes and re-inserts
 * the child rows, all in one transaction. The event handlers tie the controls together: dependent
 * check boxes are enabled or cleared, the popup button texts are refreshed, and Blaettern moves to
 * the next or previous operator.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using kalog;
using kalock;

using Pervasive.Data.SqlClient;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;

namespace LORVORO
{
    /// <summary>
    /// Laden und Speichern eines Bedieners: lorvoro (Stamm und Rechte), kabdtisql (Revier, 9
    /// Zeilen) und kabdrasql (Rabattstaffeln, 4 Zeilen).
    /// </summary>
    public partial class formLORVOROdetails
    {
        /// <summary>
        /// Häkchen und ihre Spalte in lorvoro, als Index in sSpaltennamen.
        /// </summary>
        private object[,] Haekchen()
        {
            // Each row pairs a check box with an index into sSpaltennamen, whose column 0 gives
            // the database column. Felder_fuellen, Felder_leeren and Speichern all walk this one
            // table, so a new right needs only one row here plus its sSpaltennamen entry. The
            // array is built afresh on every call.
            return new object[,] {
                { ucbMwStRechnung, 8 }, { ucbFassungAufHL, 10 }, { ucbLagerNichtVeraendern, 11 }, { ucbLagerUmbuchenVorgabe, 12 },
                { ucbKontoBS, 16 }, { ucbKontoPE, 17 }, { ucbKontoEV, 18 }, { ucbKontoKU, 19 }, { ucbKontoAI, 20 }, { ucbKontoBR, 21 }, { ucbKontoSC, 22 }, { ucbKontoVW, 23 },
                { ucbTischVerschieben, 32 }, { ucbTischgestaltung, 33 }, { ucbRaumgestaltung, 34 }, { ucbStammgaeste, 37 }, { ucbZimmerzuordnung, 38 },
                { ucbTischplanDrucken, 40 }, { ucbTischreservierung, 41 }, { ucbRgAendernAktuell, 42 }, { ucbRgAusdruckFrueher, 43 }, { ucbRgAusdruckAktuell, 44 },
                { ucbRgStornieren, 45 }, { ucbRgAendernStornoSperren, 46 }, { ucbTischUmbuchen, 47 }, { ucbTischUmbuchenBon, 48 }, { ucbZimmerBuchen, 49 },
                { ucbSammeltischBuchen, 50 }, { ucbTischuebergabe, 51 }, { ucbTischuebernahme, 52 }, { ucbLagerfassung, 53 }, { ucbWareneingang, 54 },
                { ucbLagerUmbuchen, 55 }, { ucbRechnung, 56 }, { ucbZwischenrechnung, 57 }, { ucbSammeltischAbrechnen, 58 }, { ucbSB_ZW_Bon, 59 },
                { ucbMaison, 60 }, { ucbNurEigeneTische, 61 }, { ucbAlleTischeAbrechnen, 62 }, { ucbKartenwechsel, 63 }, { ucbSofortkorrektur, 64 },
                { ucbOffeneTischeDrucken, 65 }, { ucbKartei, 66 }, { ucbAdressUebersicht, 67 }, { ucbUmsatzabfrage, 68 }, { ucbAnzahlung, 69 },
                { ucbMenubestellung, 70 }, { ucbTerminaljournal, 71 }, { ucbPGM, 72 }, { ucbPreisaenderung, 73 }, { ucbSchank, 74 },
                { ucbChipAufwerten, 76 }, { ucbChipLoeschen, 77 }, { ucbChipNeu, 78 }, { ucbIstbestand, 79 }
            };
        }

        /// <summary>
        /// Zahlenfelder und ihre Spalte in lorvoro.
        /// </summary>
        private object[,] Zahlenfelder()
        {
            // Here the columns are named directly. Speichern stores these fields as whole numbers
            // through Zahl, so text that does not parse is written as 0.
            return new object[,] {
                { xtbZimmerNr, "bdsqlzinr" }, { xtbLagerUmbuchenVon, "bdsqlumbulavorgabev" }, { xtbLagerUmbuchenNach, "bdsqlumbulavorgaben" },
                { xtbBedEntgelt, "bdsqlbedentgelt" }, { xtbTischvorgabe, "bdsqlvorgabetinr" }, { xtbPersonalNr, "bdsqlpersonalnr" },
                { xtbKassenlade, "bdsqlladenr" }, { xtbBargeldBestand, "bdheutebarkassiert" }
            };
        }

        private void Auswahllisten_fuellen()
        {
            // Die Listen der Aufklapp-Knöpfe entstehen beim ersten Aufruf.
            if (ulvWS == null)
            {
                // ulvWS serves as the marker that all four popup lists exist. They are built only
                // once, so their items persist across calls, while the combo boxes below are
                // cleared and refilled every time.
                ulvProtokoll = Liste_anlegen(upccProtokoll, 99);
                ulvInvListe = Liste_anlegen(upccInvListe, 99);
                ulvWS = Liste_anlegen(upccWS, 99);
                ulvRabatt = Liste_anlegen(upccRabatt, formLORVORO.help.MaxRabattStaffeln);
            }

            uceCommis.Items.Clear();
            uceErbRechte.Items.Clear();
            // Key 0 is the "no commis" entry, so a stored bdsqlcommis of 0 selects it when
            // Felder_fuellen sets uceCommis.Value.
            uceCommis.Items.Add(0, "kein Commis");
            uComboEditorLager.Items.Clear();
            uceKarte.Items.Clear();
            // The empty key matches a bdsqlkarte value that is blank after Trim.
            uceKarte.Items.Add(string.Empty, string.Empty);
            try
            {
                // One pass over lorvoro fills both the commis and the inherited-rights combo with
                // the same entries. The key is the number and the text is the number plus the
                // trimmed name, e.g. key 7 with text "7 " followed by the name.
                Liste_lesen("SELECT bdsqlkurz, RTRIM(bdsqlname) FROM " + formLORVORO.help.DB_NameEX_BD + "lorvoro ORDER BY bdsqlkurz", uceCommis, uceErbRechte);
                Liste_lesen("SELECT kakurz, RTRIM(kabez) FROM " + formLORVORO.help.DB_NameEX_AR + "obvaro ORDER BY kakurz", uceKarte, null);
                // Store numbers run from 1 to MaxLager. Each key is an int, matching the int that
                // Felder_fuellen assigns from bdsqlbestand.
                for (int i = 1; i <= formLORVORO.help.MaxLager; i++)
                    uComboEditorLager.Items.Add(i, i.ToString());
            }
            catch (PsqlException ex)
            {
                // On a database error the message is shown, and the combos keep whatever had been
                // added before the failure.
                formLORVORO.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.LORVORO, ex, MessageBoxButtons.OK);
            }
        }

        private UltraListView Liste_anlegen(Infragistics.Win.Misc.UltraPopupControlContainer Container, int Anzahl)
        {
            // Items get the keys and texts "1" to Anzahl, so the item at index i-1 has key i.
            // Liste_setzen depends on that mapping when it checks items, and Liste_lesen returns
            // these keys.
            UltraListView ulv = new UltraListView();
            ulv.View = UltraListViewStyle.List;
            ulv.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
            for (int i = 1; i <= Anzahl; i++)
                ulv.Items.Add(i.ToString(), i.ToString());
            Container.PopupControl = ulv;
            return ulv;
        }

        private void Liste_lesen(string SQL, UltraComboEditor Liste1, UltraComboEditor Liste2)
        {
            // The shared cmd is reused, and clearing its parameters stops values from an earlier
            // query from binding to this SQL. The reader is closed at the end so that cmd can
            // execute again.
            cmd.CommandText = SQL;
            cmd.Parameters.Clear();
            _dr = cmd.ExecuteReader();
            while (_dr.Read())
            {
                Liste1.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " " + _dr.GetValue(1).ToString());
                if (Liste2 != null) Liste2.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " " + _dr.GetValue(1).ToString());
            }
            _dr.Close();
        }

        /// <summary>
        /// Liest Bediener BedNr in die Felder. Kopie = true übernimmt nur die Rechte (Nr, Name und
        /// Codes bleiben, wie sie sind).
        /// </summary>
        private void Felder_fuellen(int BedNr, bool Kopie)
        {
            try
            {
                cmd.CommandText = "SELECT * FROM " + formLORVORO.help.DB_NameEX_BD + "lorvoro WHERE bdsqlkurz = ?";
                cmd.Parameters.Clear();
                // This parameter stays on cmd for the kabdtisql and kabdrasql queries below, which
                // do not clear it, so their single ? is also bound to BedNr.
                cmd.Parameters.Add("bdsqlkurz", PsqlDbType.Integer).Value = BedNr;
                _dr = cmd.ExecuteReader();
                // An unknown number returns with every field left as it was.
                if (!_dr.Read())
                {
                    _dr.Close();
                    return;
                }
                // With Kopie the number, name and codes of the operator on screen are kept, and
                // everything else, including ranges and discount scales, comes from BedNr.
                if (!Kopie)
                {
                    xtbNr.Text = BedNr.ToString();
                    tbName.Text = Wert("bdsqlname").Trim();
                    tbCode1.Text = Wert("bdsqlcode").Trim();
                    tbCode2.Text = Wert("bdsqlcode2").Trim();
                }
                object[,] oHaekchen = Haekchen();
                for (int i = 0; i < oHaekchen.GetLength(0); i++)
                    ((UltraCheckEditor)oHaekchen[i, 0]).Checked = Zahl(Wert(sSpaltennamen[(int)oHaekchen[i, 1], 0])) != 0;
                ucbChef.Checked = Zahl(Wert("bdsqlchef")) != 0;
                ucbProtInvKetteBeiUmsatz0.Checked = Zahl(Wert("bdsqlketteumsatz0")) != 0;
                ucbRgAendernFrueherZA.Checked = Zahl(Wert("bdsqlrekorraendernza")) != 0;
                object[,] oZahlen = Zahlenfelder();
                for (int i = 0; i < oZahlen.GetLength(0); i++)
                    ((Control)oZahlen[i, 0]).Text = Wert((string)oZahlen[i, 1]).Trim();

                // The stored numbers are used directly as option or list indices.
                uOptionSetBedienerFuer.CheckedIndex = (int)Zahl(Wert("bdsqlsond"));
                uOptionSetMinusmenge.CheckedIndex = (int)Zahl(Wert("bdsqlminus"));
                // bdsqlrabattart 0, 1 or 2 checks exactly one of the three buttons. Any other
                // value checks none of them.
                rbRabattBeliebig.Checked = Zahl(Wert("bdsqlrabattart")) == 0;
                rbRabattGruppen.Checked = Zahl(Wert("bdsqlrabattart")) == 1;
                rbRabattSperren.Checked = Zahl(Wert("bdsqlrabattart")) == 2;
                uceSchank.SelectedIndex = (int)Zahl(Wert("bdsqlschanktimode"));
                uceCommis.Value = (int)Zahl(Wert("bdsqlcommis"));
                uComboEditorLager.Value = (int)Zahl(Wert("bdsqlbestand"));
                uceKarte.Value = Wert("bdsqlkarte").Trim();
                ucbErbRechte.Checked = Zahl(Wert("bderbtrechte")) != 0;
                uceErbRechte.Value = (int)Zahl(Wert("bderbtrechtevonbd"));
                // bdtiplanstartmodus 1, 2 or 3 checks one start option, and 0 leaves all three
                // unchecked.
                ucbMitZiStarten.Checked = Zahl(Wert("bdtiplanstartmodus")) == 1;
                ucbMitGaStarten.Checked = Zahl(Wert("bdtiplanstartmodus")) == 2;
                ucbMitBelTiStarten.Checked = Zahl(Wert("bdtiplanstartmodus")) == 3;
                // The chains are strings of numbers, e.g. "3/5/" checks items 3 and 5.
                Liste_setzen(ulvProtokoll, Wert("bdsqlprotkette"), '/');
                Liste_setzen(ulvInvListe, Wert("bdsqlinventurkette"), '/');
                Liste_setzen(ulvWS, Wert("bdsqlerlaubtewsnr"), ',');
                // This must be closed before the next ExecuteReader on cmd, since _dr is reused.
                _dr.Close();

                // Revier: Zeilen 1 bis 9
                for (int i = 1; i <= 9; i++)
                {
                    // The nine rows are cleared first so that rows the operator lacks don't keep
                    // values from the operator shown before.
                    Feld("xtbRevierVon" + i).Text = string.Empty;
                    Feld("xtbRevierBis" + i).Text = string.Empty;
                    Feld("xtbRevierPreis" + i).Text = string.Empty;
                }
                cmd.CommandText = "SELECT bdtisqlzeilennr, bdtisqltischvon, bdtisqltischbis, bdtisqlpreisebene FROM " + formLORVORO.help.DB_NameEX_BD + "kabdtisql WHERE bdtisqlkurz = ?";
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    int iZeile = Convert.ToInt32(_dr.GetValue(0));
                    // Row numbers outside 1 to 9 have no fields and are skipped.
                    if (iZeile < 1 || iZeile > 9) continue;
                    Feld("xtbRevierVon" + iZeile).Text = _dr.GetValue(1).ToString();
                    Feld("xtbRevierBis" + iZeile).Text = _dr.GetValue(2).ToString();
                    Feld("xtbRevierPreis" + iZeile).Text = _dr.GetValue(3).ToString();
                }
                _dr.Close();

                // Rabattstaffeln: Zeilen 1 bis 4
                ulvRabatt.Items.SetCheckState(CheckState.Unchecked);
                cmd.CommandText = "SELECT bdrasqlRabattStaffel FROM " + formLORVORO.help.DB_NameEX_BD + "kabdrasql WHERE bdrasqlkurz = ?";
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    int iStaffel = Convert.ToInt32(_dr.GetValue(0));
                    // Scale n checks item n-1. Values of 0 or beyond the list are ignored.
                    if (iStaffel > 0 && iStaffel <= ulvRabatt.Items.Count) ulvRabatt.Items[iStaffel - 1].CheckState = CheckState.Checked;
                }
                _dr.Close();

                // Calling the ClosedUp handlers directly rewrites the four button texts from the
                // lists just set, as if each popup had been closed.
                uDropDownBtnProtokoll_ClosedUp(uDropDownBtnProtokoll, new EventArgs());
                uDropDownBtnInvListe_ClosedUp(uDropDownBtnInvListe, new EventArgs());
                uDropDownBtnWS_ClosedUp(uDropDownBtnWS, new EventArgs());
                uDropDownBtnRabatt_ClosedUp(uDropDownBtnRabatt, new EventArgs());
            }
            catch (PsqlException ex)
            {
                formLORVORO.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.LORVORO, ex, MessageBoxButtons.OK);
            }
            finally
            {
                // This closes a reader left open when an exception escaped mid-read, so cmd can
                // run again.
                if (_dr != null && !_dr.IsClosed) _dr.Close();
            }
        }

        private string Wert(string Spalte)
        {
            // This reads from the current row of _dr, so it is valid only while the reader sits on
            // a row, between Read and Close in Felder_fuellen.
            int i = _dr.GetOrdinal(Spalte);
            return _dr.IsDBNull(i) ? string.Empty : _dr.GetValue(i).ToString();
        }

        private static double Zahl(string Text)
        {
            double d;
            // Empty or non-numeric text gives 0 instead of an exception. Parsing follows the
            // current culture.
            return double.TryParse(Text, out d) ? d : 0;
        }

        private Control Feld(string Name)
        {
            // The search covers all nested controls. The name must exist, because indexing an
            // empty result throws.
            return Controls.Find(Name, true)[0];
        }

        private static void Liste_setzen(UltraListView Liste, string Werte, char Trenner)
        {
            // Everything is unchecked first so that checks from a previous operator don't remain.
            Liste.Items.SetCheckState(CheckState.Unchecked);
            foreach (string s in Werte.Split(Trenner))
            {
                int i;
                // For example, "2, 7,abc,120" with separator ',' on a 99-item list checks 2 and 7,
                // while "abc" and 120 are skipped.
                if (int.TryParse(s.Trim(), out i) && i > 0 && i <= Liste.Items.Count) Liste.Items[i - 1].CheckState = CheckState.Checked;
            }
        }

        private static string Liste_lesen(UltraListView Liste, string Trenner)
        {
            string s = string.Empty;
            foreach (UltraListViewItem item in Liste.Items)
                if (item.CheckState == CheckState.Checked) s += item.Key + Trenner;
            return s;
        }

        private void Felder_leeren()
        {
            // The popup lists, combos and option sets are not reset here, only texts, check boxes,
            // ranges and the label.
            xtbNr.Text = string.Empty;
            tbName.Text = string.Empty;
            tbCode1.Text = string.Empty;
            tbCode2.Text = string.Empty;
            object[,] oHaekchen = Haekchen();
            for (int i = 0; i < oHaekchen.GetLength(0); i++)
                ((UltraCheckEditor)oHaekchen[i, 0]).Checked = false;
            object[,] oZahlen = Zahlenfelder();
            for (int i = 0; i < oZahlen.GetLength(0); i++)
                ((Control)oZahlen[i, 0]).Text = string.Empty;
            for (int i = 1; i <= 9; i++)
            {
                Feld("xtbRevierVon" + i).Text = string.Empty;
                Feld("xtbRevierBis" + i).Text = string.Empty;
                Feld("xtbRevierPreis" + i).Text = string.Empty;
            }
            ucbChef.Checked = false;
            ucbErbRechte.Checked = false;
            // The default discount mode is the first button, which Speichern writes as
            // bdsqlrabattart 0.
            rbRabattBeliebig.Checked = true;
            lblBediener.Text = string.Empty;
        }

        private void XTextBox_alle_formatieren()
        {
            // Only the direct children of xtbNr's parent are visited, not controls in nested
            // containers.
            foreach (Control c in Controls.Find("xtbNr", true)[0].Parent.Controls)
                if (c is XTextBox.XTextBox && c.Text != string.Empty) c.Text = c.Text.Trim();
        }

        private void lblBediener_Text()
        {
            lblBediener.Text = xtbNr.Text + " " + tbName.Text;
        }

        /// <summary>
        /// Prüft und schreibt den Bediener in einer Transaktion. Liefert false, wenn nichts
        /// gespeichert wurde.
        /// </summary>
        private bool Speichern()
        {
            int iNr;
            // The number must be a positive integer. This is checked before any database access.
            if (!int.TryParse(xtbNr.Text.Trim(), out iNr) || iNr <= 0)
            {
                formLORVORO.help.log.Show_MessageBox(clsKalog.enumTabellen.LORVORO, "Bitte eine Bediener-Nr. eingeben", MessageBoxButtons.OK);
                xtbNr.Focus();
                return false;
            }

            PsqlTransaction trans = null;
            try
            {
                cmd.Parameters.Clear();
                // Ein Code darf nur bei einem Bediener stehen, als Code1 oder Code2.
                foreach (TextBox tb in new TextBox[] { tbCode1, tbCode2 })
                {
                    // Empty codes are skipped, so any number of operators may have no code.
                    if (tb.Text.Trim() == string.Empty) continue;
                    // The operator's own number is excluded, so saving unchanged codes passes.
                    // Both columns are searched, because a code may appear in only one operator,
                    // as Code1 or Code2.
                    cmd.CommandText = "SELECT COUNT(*) FROM " + formLORVORO.help.DB_NameEX_BD + "lorvoro WHERE bdsqlkurz <> ? AND (bdsqlcode = ? OR bdsqlcode2 = ?)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("bdsqlkurz", PsqlDbType.Integer).Value = iNr;
                    cmd.Parameters.Add("bdsqlcode", PsqlDbType.Char, 50).Value = tb.Text.Trim();
                    cmd.Parameters.Add("bdsqlcode2", PsqlDbType.Char, 50).Value = tb.Text.Trim();
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    {
                        formLORVORO.help.log.Show_MessageBox(clsKalog.enumTabellen.LORVORO, "Code " + tb.Text.Trim() + " ist bereits vergeben", MessageBoxButtons.OK);
                        tb.Focus();
                        return false;
                    }
                }
                // Only a new record must not already exist, since an edit updates the row with
                // this number.
                if (bNeuanlage)
                {
                    cmd.CommandText = "SELECT COUNT(*) FROM " + formLORVORO.help.DB_NameEX_BD + "lorvoro WHERE bdsqlkurz = ?";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("bdsqlkurz", PsqlDbType.Integer).Value = iNr;
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    {
                        formLORVORO.help.log.Show_MessageBox(clsKalog.enumTabellen.LORVORO, "Bediener " + iNr + " ist bereits vorhanden", MessageBoxButtons.OK);
                        xtbNr.Focus();
                        return false;
                    }
                }

                // Spalten and Werte stay in step: entry i of one belongs to entry i of the other,
                // and the SQL text and parameter binding below rely on that.
                List<string> Spalten = new List<string>();
                List<object> Werte = new List<object>();
                Spalten.Add("bdsqlname"); Werte.Add(tbName.Text.Trim());
                Spalten.Add("bdsqlcode"); Werte.Add(tbCode1.Text.Trim());
                Spalten.Add("bdsqlcode2"); Werte.Add(tbCode2.Text.Trim());
                Spalten.Add("bdsqlchef"); Werte.Add(ucbChef.Checked ? 1 : 0);
                Spalten.Add("bdsqlketteumsatz0"); Werte.Add(ucbProtInvKetteBeiUmsatz0.Checked ? 1 : 0);
                Spalten.Add("bdsqlrekorraendernza"); Werte.Add(ucbRgAendernFrueherZA.Checked ? 1 : 0);
                object[,] oHaekchen = Haekchen();
                for (int i = 0; i < oHaekchen.GetLength(0); i++)
                {
                    Spalten.Add(sSpaltennamen[(int)oHaekchen[i, 1], 0]);
                    Werte.Add(((UltraCheckEditor)oHaekchen[i, 0]).Checked ? 1 : 0);
                }
                object[,] oZahlen = Zahlenfelder();
                for (int i = 0; i < oZahlen.GetLength(0); i++)
                {
                    Spalten.Add((string)oZahlen[i, 1]);
                    // The value is parsed with Zahl and cast to long, so fractions are cut toward
                    // zero and invalid text becomes 0.
                    Werte.Add((long)Zahl(((Control)oZahlen[i, 0]).Text));
                }
                Spalten.Add("bdsqlsond"); Werte.Add(uOptionSetBedienerFuer.CheckedIndex);
                Spalten.Add("bdsqlminus"); Werte.Add(uOptionSetMinusmenge.CheckedIndex);
                // Gruppen wins over Sperren, and with neither checked the mode is 0.
                Spalten.Add("bdsqlrabattart"); Werte.Add(rbRabattGruppen.Checked ? 1 : rbRabattSperren.Checked ? 2 : 0);
                // No selection (-1) is stored as 0.
                Spalten.Add("bdsqlschanktimode"); Werte.Add(uceSchank.SelectedIndex < 0 ? 0 : uceSchank.SelectedIndex);
                Spalten.Add("bdsqlcommis"); Werte.Add(uceCommis.Value == null ? 0 : Convert.ToInt32(uceCommis.Value));
                Spalten.Add("bdsqlbestand"); Werte.Add(uComboEditorLager.Value == null ? 0 : Convert.ToInt32(uComboEditorLager.Value));
                Spalten.Add("bdsqlkarte"); Werte.Add(uceKarte.Value == null ? string.Empty : uceKarte.Value.ToString());
                Spalten.Add("bderbtrechte"); Werte.Add(ucbErbRechte.Checked ? 1 : 0);
                // This stays 0 unless inheritance is on and a source operator is chosen.
                Spalten.Add("bderbtrechtevonbd"); Werte.Add(ucbErbRechte.Checked && uceErbRechte.Value != null ? Convert.ToInt32(uceErbRechte.Value) : 0);
                // The first checked option wins. The handlers below keep at most one checked.
                Spalten.Add("bdtiplanstartmodus"); Werte.Add(ucbMitZiStarten.Checked ? 1 : ucbMitGaStarten.Checked ? 2 : ucbMitBelTiStarten.Checked ? 3 : 0);
                Spalten.Add("bdsqlprotkette"); Werte.Add(Liste_lesen(ulvProtokoll, "/"));
                Spalten.Add("bdsqlinventurkette"); Werte.Add(Liste_lesen(ulvInvListe, "/"));
                // The trailing comma is removed here, e.g. "2,4", while the two chains above keep
                // their trailing "/".
                Spalten.Add("bdsqlerlaubtewsnr"); Werte.Add(Liste_lesen(ulvWS, ",").TrimEnd(','));

                // The checks above ran outside the transaction and wrote nothing. From here on,
                // all writes to the three tables are committed together.
                trans = formLORVORO._con.BeginTransaction();
                // For three columns, new string('?', 3) gives "???", which is joined into "?, ?,
                // ?", so the SQL ends "(a, b, c, bdsqlkurz) VALUES (?, ?, ?, ?)". UPDATE becomes
                // "SET a = ?, b = ?, c = ? WHERE bdsqlkurz = ?". In both cases the number's
                // placeholder comes last.
                if (bNeuanlage)
                    sSQL = "INSERT INTO " + formLORVORO.help.DB_NameEX_BD + "lorvoro (" + string.Join(", ", Spalten) + ", bdsqlkurz) VALUES (" +
                        string.Join(", ", new string('?', Spalten.Count).ToCharArray()) + ", ?)";
                else
                    sSQL = "UPDATE " + formLORVORO.help.DB_NameEX_BD + "lorvoro SET " + string.Join(" = ?, ", Spalten) + " = ? WHERE bdsqlkurz = ?";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                // Parameters are positional: they are added in Spalten order with the number last,
                // matching the placeholders. Strings bind as Char and every other value, including
                // the long numbers, as Integer.
                for (int i = 0; i < Spalten.Count; i++)
                    cmd.Parameters.Add(Spalten[i], Werte[i] is string ? PsqlDbType.Char : PsqlDbType.Integer).Value = Werte[i];
                cmd.Parameters.Add("bdsqlkurz", PsqlDbType.Integer).Value = iNr;
                cmd.ExecuteNonQuery();

                // The operator's old rows are removed and rebuilt from the form, so a row cleared
                // on screen disappears from the table.
                Zeilen_schreiben("kabdtisql", "bdtisqlkurz", iNr);
                for (int i = 1; i <= 9; i++)
                {
                    long lVon = (long)Zahl(Feld("xtbRevierVon" + i).Text);
                    long lBis = (long)Zahl(Feld("xtbRevierBis" + i).Text);
                    // A row whose two bounds are both 0 (empty or unparseable) is skipped. The
                    // line number i is stored so that Felder_fuellen puts the row back on the same
                    // line.
                    if (lVon == 0 && lBis == 0) continue;
                    cmd.CommandText = "INSERT INTO " + formLORVORO.help.DB_NameEX_BD + "kabdtisql (bdtisqlkurz, bdtisqlzeilennr, bdtisqltischvon, bdtisqltischbis, bdtisqlpreisebene) VALUES (?, ?, ?, ?, ?)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("bdtisqlkurz", PsqlDbType.Integer).Value = iNr;
                    cmd.Parameters.Add("bdtisqlzeilennr", PsqlDbType.Integer).Value = i;
                    cmd.Parameters.Add("bdtisqltischvon", PsqlDbType.BigInt).Value = lVon;
                    cmd.Parameters.Add("bdtisqltischbis", PsqlDbType.BigInt).Value = lBis;
                    cmd.Parameters.Add("bdtisqlpreisebene", PsqlDbType.Integer).Value = (int)Zahl(Feld("xtbRevierPreis" + i).Text);
                    cmd.ExecuteNonQuery();
                }

                Zeilen_schreiben("kabdrasql", "bdrasqlkurz", iNr);
                // Rows are numbered consecutively in list order, and at most four are written. For
                // example, checked scales 2, 5 and 9 become rows (1,2), (2,5) and (3,9), and a
                // fifth checked scale is dropped.
                int iZeile = 0;
                foreach (UltraListViewItem item in ulvRabatt.Items)
                {
                    if (item.CheckState != CheckState.Checked || iZeile == 4) continue;
                    iZeile++;
                    cmd.CommandText = "INSERT INTO " + formLORVORO.help.DB_NameEX_BD + "kabdrasql (bdrasqlkurz, bdrasqlZeilenNr, bdrasqlRabattStaffel) VALUES (?, ?, ?)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("bdrasqlkurz", PsqlDbType.Integer).Value = iNr;
                    cmd.Parameters.Add("bdrasqlZeilenNr", PsqlDbType.Integer).Value = iZeile;
                    cmd.Parameters.Add("bdrasqlRabattStaffel", PsqlDbType.Integer).Value = Convert.ToInt32(item.Key);
                    cmd.ExecuteNonQuery();
                }

                trans.Commit();
            }
            catch (PsqlException ex)
            {
                // Writes already made in the transaction are undone. The inner try keeps a failing
                // Rollback from replacing the error that is shown next.
                try { trans.Rollback(); } catch { }
                formLORVORO.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.LORVORO, ex, MessageBoxButtons.OK);
                return false;
            }

            // This is reached only after Commit, so formLORVORO.bRefresh and sNewRow are set only
            // for a saved record.
            formLORVORO.bRefresh = true;
            formLORVORO.sNewRow = iNr.ToString();
            return true;
        }

        private void Zeilen_schreiben(string Tabelle, string Spalte, int Nr)
        {
            // Table and column are concatenated from the callers' fixed names, and only the number
            // is a parameter. In Speichern this runs inside the open transaction.
            cmd.CommandText = "DELETE FROM " + formLORVORO.help.DB_NameEX_BD + Tabelle + " WHERE " + Spalte + " = ?";
            cmd.Parameters.Clear();
            cmd.Parameters.Add(Spalte, PsqlDbType.Integer).Value = Nr;
            cmd.ExecuteNonQuery();
        }

        #region EventHandler

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            if (!Speichern()) return;
            // The save image is centred in the client area.
            pictureBoxSave.Left = (ClientSize.Width - pictureBoxSave.Width) / 2;
            pictureBoxSave.Top = (ClientSize.Height - pictureBoxSave.Height) / 2;
            pictureBoxSave.Visible = true;
            pictureBoxSave.BringToFront();
            // DoEvents lets the image paint before Sleep blocks the UI thread for 300 ms; without
            // it the image would never show.
            Application.DoEvents();
            System.Threading.Thread.Sleep(300);
            pictureBoxSave.Visible = false;

            // Eine Neuanlage geht nach dem Speichern in Bearbeiten über.
            if (bNeuanlage)
            {
                // Speichern returned true only after parsing this same text as a positive integer,
                // so Convert succeeds.
                SetToStatusBearbeiten(Convert.ToInt32(xtbNr.Text.Trim()), false);
                lblBediener_Text();
            }
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ubtnNeu_Click(object sender, EventArgs e)
        {
            SetToStatusNeu(false);
        }

        private void btnVor_Click(object sender, EventArgs e)
        {
            Blaettern(BtLib.Operation.GetGreater);
        }

        private void btnZurueck_Click(object sender, EventArgs e)
        {
            Blaettern(BtLib.Operation.GetLess);
        }

        /// <summary>
        /// Geht zum nächsten oder vorigen Bediener in der Reihenfolge der Nummer.
        /// </summary>
        private void Blaettern(BtLib.Operation Richtung)
        {
            // The current number is written into the bdsqlkurz key of the record's hashtable, and
            // Read(Richtung) fetches the neighbour in number order. A non-zero status returns
            // without changing the form.
            try
            {
                ((System.Collections.Hashtable)formLORVORO.help.BtrvRec[kahelp.clsKahelp.Table.BdSQl])["bdsqlkurz"] = iBedNr;
                if (formLORVORO.help.BtrvRec[kahelp.clsKahelp.Table.BdSQl].Read(Richtung) != 0) return;
                int iNr = Convert.ToInt32(((System.Collections.Hashtable)formLORVORO.help.BtrvRec[kahelp.clsKahelp.Table.BdSQl])["bdsqlkurz"]);
                // Delete_lock is called for the old number before switching to the new one.
                formLORVORO.help.kalock.Delete_lock(iBedNr.ToString(), clsKalock.enumTabellen.BdSQl);
                SetToStatusBearbeiten(iNr, false);
                Felder_fuellen(iNr, false);
                lblBediener_Text();
            }
            catch (BtLib.Exception ex)
            {
                formLORVORO.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Bediener, ex, MessageBoxButtons.OK);
            }
        }

        private void formLORVOROdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new operator gets no Delete_lock call. The calling form _form is shown again in
            // every case.
            if (!bNeuanlage) formLORVORO.help.kalock.Delete_lock(iBedNr.ToString(), clsKalock.enumTabellen.BdSQl);
            _form.Show();
        }

        private void formLORVOROdetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            // F2 goes through PerformClick, so it takes the same save path as a click on the
            // button.
            if (e.KeyCode == Keys.F2) btnSpeichern.PerformClick();
        }

        private void btnErbRechteDeakt_Click(object sender, EventArgs e)
        {
            ucbErbRechte.Checked = false;
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
            // Entering by keyboard selects all and resets the flag, so the next mouse click is
            // again treated as the first one.
            bAlreadyFocused = false;
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            bAlreadyFocused = false;
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next tab stop, wrapping around at the end.
            if (e.KeyCode == Keys.Enter) SelectNextControl((Control)sender, true, true, true, true);
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Der erste Klick markiert den ganzen Inhalt.
            if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
            {
                // Only the first click selects all. Later clicks set the caret normally until
                // focus leaves.
                bAlreadyFocused = true;
                ((TextBox)sender).SelectAll();
            }
        }

        private void uDropDownBtnProtokoll_ClosedUp(object sender, EventArgs e)
        {
            // The button text shows the checked numbers as stored, e.g. "3/5/".
            uDropDownBtnProtokoll.Text = Liste_lesen(ulvProtokoll, "/");
        }

        private void uDropDownBtnInvListe_ClosedUp(object sender, EventArgs e)
        {
            uDropDownBtnInvListe.Text = Liste_lesen(ulvInvListe, "/");
        }

        private void uDropDownBtnWS_ClosedUp(object sender, EventArgs e)
        {
            uDropDownBtnWS.Text = Liste_lesen(ulvWS, ",").TrimEnd(',');
        }

        private void uDropDownBtnRabatt_ClosedUp(object sender, EventArgs e)
        {
            uDropDownBtnRabatt.Text = Liste_lesen(ulvRabatt, "/");
        }

        /// <summary>
        /// Geerbte Rechte: die Rechte-Felder werden gesperrt und aus dem gewählten Bediener
        /// gefüllt.
        /// </summary>
        private void ucbErbRechte_CheckedChanged(object sender, EventArgs e)
        {
            // While inheriting, the rights group is locked. With Kopie set, Felder_fuellen then
            // loads everything but number, name and codes from the chosen operator.
            bErbRechte = ucbErbRechte.Checked;
            uceErbRechte.Enabled = bErbRechte;
            uGroupBoxBerechtigungen.Enabled = !bErbRechte;
            if (bErbRechte && uceErbRechte.Value != null) Felder_fuellen(Convert.ToInt32(uceErbRechte.Value), true);
        }

        private void ucbKontoAlleKeines_CheckedChanged(object sender, EventArgs e)
        {
            // All eight account boxes take the state of the all-or-none box.
            foreach (UltraCheckEditor ucb in new UltraCheckEditor[] { ucbKontoBS, ucbKontoPE, ucbKontoEV, ucbKontoKU, ucbKontoAI, ucbKontoBR, ucbKontoSC, ucbKontoVW })
                ucb.Checked = ucbKontoAlleKeines.Checked;
        }

        private void ucbKonto_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ucbLagerUmbuchen_CheckedChanged(object sender, EventArgs e)
        {
            ucbLagerUmbuchenVorgabe.Enabled = ucbLagerUmbuchen.Checked;
            // Unchecking also clears the default, and its own handler then disables the from and
            // to fields.
            if (!ucbLagerUmbuchen.Checked) ucbLagerUmbuchenVorgabe.Checked = false;
        }

        private void ucbLagerUmbuchenVorgabe_CheckedChanged(object sender, EventArgs e)
        {
            xtbLagerUmbuchenVon.Enabled = ucbLagerUmbuchenVorgabe.Checked;
            xtbLagerUmbuchenNach.Enabled = ucbLagerUmbuchenVorgabe.Checked;
        }

        // Der Tischplan startet mit höchstens einer Auswahl (bdtiplanstartmodus).
        private void ucbMitZiStarten_CheckedChanged(object sender, EventArgs e)
        {
            // The three start options exclude each other, but all three may be unchecked, which
            // saves as mode 0.
            if (ucbMitZiStarten.Checked) { ucbMitGaStarten.Checked = false; ucbMitBelTiStarten.Checked = false; }
        }

        private void ucbMitGaStarten_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbMitGaStarten.Checked) { ucbMitZiStarten.Checked = false; ucbMitBelTiStarten.Checked = false; }
        }

        private void ucbMitBelTiStarten_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbMitBelTiStarten.Checked) { ucbMitZiStarten.Checked = false; ucbMitGaStarten.Checked = false; }
        }

        private void ucbMitBon_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ucbRgAendernAktuell_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ucbRgStornieren_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ucbSchank_CheckedChanged(object sender, EventArgs e)
        {
            // The mode combo is usable only while the Schank right is checked.
            uceSchank.Enabled = ucbSchank.Checked;
        }

        private void ucbTischUmbuchen_CheckedChanged(object sender, EventArgs e)
        {
            // The Bon option depends on Tisch umbuchen and is cleared when that right is removed.
            ucbTischUmbuchenBon.Enabled = ucbTischUmbuchen.Checked;
            if (!ucbTischUmbuchen.Checked) ucbTischUmbuchenBon.Checked = false;
        }

        #endregion
    }
}
