/*
 * Opens the Btrieve tables of the cash system and runs the reads and writes used by the daily
 * close (Tagesabschluss). OpenBtrieve must run before any other method here, because the others
 * use the record fields it fills. On its first call it loads the data dictionaries, takes one
 * record per table from either the main or the external dictionary depending on the bDB_EX_*
 * flags, and registers each record in _BtrvRec. On every call it opens all registered records. The
 * Refresh_ helpers and TagesabschlussDerzeitBeiWSNR read or update the company record stored under
 * key "FA". TagesabschlussKarpEinzelmengen splits receipt positions into single-unit rows through
 * SQL, and TagesabschlussPrlfnrNeuVergeben renumbers prlfnr while holding a kapr lock. The methods
 * share the fields retval, sSQL, cmd and _da, and each one reports its errors in a message box
 * instead of throwing.
 */
using Pervasive.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Threading;
using System.Windows.Forms;
using kalog;

namespace kahelp
{
    public partial class clsKahelp
    {
        /// <summary>
        /// Returns true only if every registered record opened. The first failure shows the path
        /// and the table name and returns false, and any records opened before that failure stay
        /// open.
        /// </summary>
        public bool OpenBtrieve()                                       // Btrieve öffnen
        {
            try
            {
                // The setup block runs only while _ddf is null, so a later call skips straight to
                // the open loop and reuses the records already built.
                if (_ddf == null)                                       // ddf-Datei öffnen, wenn noch nicht geöffnet wurde
                {
                    // _BtrvRec maps each Table value to its record, and _BtrvFiller maps the same
                    // keys to a filler column name. Dictionary.Add throws on a duplicate key, so
                    // each Table value may be registered only once.
                    _BtrvRec = new BtrvRecDictionary();
                    _BtrvFiller = new Dictionary<Table, string>();

                    _ddf = new BtLib.Ddf(sDataPath);
                    // Both dictionaries get code page 1252, so the main and external dictionaries
                    // are set up the same way.
                    _ddf.CodePage = 1252;

                    // _ddfEX is created only here, when bDB_extern is set. Every bDB_EX_* branch
                    // below reads its records from it.
                    if (bDB_extern)
                    {
                        _ddfEX = new BtLib.Ddf(sDataPathEX);
                        _ddfEX.CodePage = 1252;
                    }

                    // Each record is kept in its own field for direct use and is also added to
                    // _BtrvRec, so the filler scan and the open loop can walk over all tables.
                    _recKafa = _ddf.GetRecord("kafasql");
                    _BtrvRec.Add(Table.Kafa, _recKafa);
                    _recKafaX = _ddf.GetRecord("kafaxsql");
                    _BtrvRec.Add(Table.KafaX, _recKafaX);
                    _recKafaUp = _ddf.GetRecord("kafaupsql");
                    _BtrvRec.Add(Table.KafaUp, _recKafaUp);
                    _recKafaP = _ddf.GetRecord("kafapsql");
                    _BtrvRec.Add(Table.KafaP, _recKafaP);
                    _recKafaPx = _ddf.GetRecord("kafapxsql");
                    _BtrvRec.Add(Table.KafaPx, _recKafaPx);
                    _recKafaPbs = _ddf.GetRecord("kafapbssql");
                    _BtrvRec.Add(Table.KafaPbs, _recKafaPbs);
                    _recKafaPpr = _ddf.GetRecord("kafapprsql");
                    _BtrvRec.Add(Table.KafaPpr, _recKafaPpr);
                    _recKafaPcom = _ddf.GetRecord("kafapcomsql");
                    _BtrvRec.Add(Table.KafaPcom, _recKafaPcom);
                    _recKafaWae = _ddf.GetRecord("kafawaesql");
                    _BtrvRec.Add(Table.KafaWae, _recKafaWae);
                    _recKafaSt = _ddf.GetRecord("kafastsql");
                    _BtrvRec.Add(Table.KafaSt, _recKafaSt);
                    _recKafaLw = _ddf.GetRecord("kafalwsql");
                    _BtrvRec.Add(Table.KafaLw, _recKafaLw);
                    _recKafaNr = _ddf.GetRecord("kafanrsql");
                    _BtrvRec.Add(Table.KafaNr, _recKafaNr);
                    _recKapr = _ddf.GetRecord("zenlavio");
                    _BtrvRec.Add(Table.Kapr, _recKapr);
                    _recKaprBo = _ddf.GetRecord("kaprbosql");
                    _BtrvRec.Add(Table.KaprBo, _recKaprBo);
                    _recKaprBoX = _ddf.GetRecord("kaprboxsql");
                    _BtrvRec.Add(Table.KaprBoX, _recKaprBoX);
                    _recKaprZl = _ddf.GetRecord("kaprzlsql");
                    _BtrvRec.Add(Table.KaprZl, _recKaprZl);
                    _recKaprZlqu = _ddf.GetRecord("kaprzlqusql");
                    _BtrvRec.Add(Table.KaprZlqu, _recKaprZlqu);
                    _recKarp = _ddf.GetRecord("karpsql");
                    _BtrvRec.Add(Table.Karp, _recKarp);
                    _recKarpX = _ddf.GetRecord("karpxsql");
                    _BtrvRec.Add(Table.KarpX, _recKarpX);
                    _recKarz = _ddf.GetRecord("karzsql");
                    _BtrvRec.Add(Table.Karz, _recKarz);
                    _recKaza = _ddf.GetRecord("kazasql");
                    _BtrvRec.Add(Table.Kaza, _recKaza);
                    _recKazaTi = _ddf.GetRecord("kazatisql");
                    _BtrvRec.Add(Table.KazaTi, _recKazaTi);
                    _recKabe = _ddf.GetRecord("kabesql");
                    _BtrvRec.Add(Table.Kabe, _recKabe);
                    _recKatg = _ddf.GetRecord("katgsql");
                    _BtrvRec.Add(Table.Katg, _recKatg);
                    _recKatgTi = _ddf.GetRecord("katgtisql");
                    _BtrvRec.Add(Table.KatgTi, _recKatgTi);
                    _recKawp = _ddf.GetRecord("kawpsql");
                    _BtrvRec.Add(Table.Kawp, _recKawp);
                    _recKawz = _ddf.GetRecord("kawzsql");
                    _BtrvRec.Add(Table.Kawz, _recKawz);
                    _recKatpRaum = _ddf.GetRecord("katpsqlraum");
                    _BtrvRec.Add(Table.KatpRaum, _recKatpRaum);
                    _recKatpIxvaza = _ddf.GetRecord("katpsqltipl");
                    _BtrvRec.Add(Table.KatpIxvaza, _recKatpIxvaza);
                    _recKatpBitm = _ddf.GetRecord("katpsqlbitm");
                    _BtrvRec.Add(Table.KatpBitm, _recKatpBitm);
                    // Kazi comes from the external dictionary when bDB_EX_ZI is set, and from the
                    // main one otherwise.
                    if (bDB_EX_ZI) _recKazi = _ddfEX.GetRecord("kazisql"); else _recKazi = _ddf.GetRecord("kazisql");
                    _BtrvRec.Add(Table.Kazi, _recKazi);
                    _recKaze = _ddf.GetRecord("kazesql");
                    _BtrvRec.Add(Table.Kaze, _recKaze);
                    _recKati = _ddf.GetRecord("katisql");
                    _BtrvRec.Add(Table.Kati, _recKati);
                    _recKaketi = _ddf.GetRecord("kaketisql");
                    _BtrvRec.Add(Table.Kaketi, _recKaketi);
                    _recKalock = _ddf.GetRecord("kalocksql");
                    _BtrvRec.Add(Table.Kalock, _recKalock);
                    // Without an external database, KalockEX is the same object as Kalock. The
                    // open loop skips that key so this object is not opened a second time.
                    if (bDB_extern)
                        _recKalockEX = _ddfEX.GetRecord("kalocksql");
                    else
                        _recKalockEX = _recKalock;
                    _BtrvRec.Add(Table.KalockEX, _recKalockEX);


                    // The whole Kaar/Kalk/Kawg/Kaka/Kala group comes from a single dictionary
                    // chosen by bDB_EX_AR. The registrations after the branch are the same in both
                    // cases.
                    if (bDB_EX_AR)                                      // Regale
                    {
                        _recKaar = _ddfEX.GetRecord("obrovik");
                        // A second record on obrovik keeps its own position, so one cursor can be
                        // read while the other stays put.
                        _recKaar2 = _ddfEX.GetRecord("obrovik");
                        _recKaarX = _ddfEX.GetRecord("kaarxsql");
                        _recKaarPr = _ddfEX.GetRecord("kaarprsql");
                        _recKaarLa = _ddfEX.GetRecord("kaarlasql");
                        _recKaarGr = _ddfEX.GetRecord("kaargrsql");
                        _recKaarRz = _ddfEX.GetRecord("kaarrzsql");
                        _recKaarRzZu = _ddfEX.GetRecord("kaarrzzusql");
                        _recKaarSc = _ddfEX.GetRecord("kaarscsql");
                        _recKaarScAr = _ddfEX.GetRecord("kaarscarsql");
                        _recKaarScZu = _ddfEX.GetRecord("kaarsczusql");
                        _recKaarMm = _ddfEX.GetRecord("kaarmmsql");
                        _recKaarMmZu = _ddfEX.GetRecord("kaarmmzusql");
                        _recKaarPrBz = _ddfEX.GetRecord("kaarprbzsql");
                        _recKaarSg = _ddfEX.GetRecord("kaarsgsql");
                        _recKalk = _ddfEX.GetRecord("kalksql");
                        _recKawg = _ddfEX.GetRecord("kawgsql");
                        _recKawh = _ddfEX.GetRecord("kawhsql");
                        _recKawgX = _ddfEX.GetRecord("kawgxsql");
                        _recKaka = _ddfEX.GetRecord("obvaro");
                        _recKakaKu = _ddfEX.GetRecord("kakakusql");
                        _recKakaEk = _ddfEX.GetRecord("kakaeksql");
                        _recKakaBs = _ddfEX.GetRecord("kakabssql");
                        _recKala = _ddfEX.GetRecord("kalasql");
                    }
                    else
                    {
                        _recKaar = _ddf.GetRecord("obrovik");
                        _recKaar2 = _ddf.GetRecord("obrovik");
                        _recKaarX = _ddf.GetRecord("kaarxsql");
                        _recKaarPr = _ddf.GetRecord("kaarprsql");
                        _recKaarLa = _ddf.GetRecord("kaarlasql");
                        _recKaarGr = _ddf.GetRecord("kaargrsql");
                        _recKaarRz = _ddf.GetRecord("kaarrzsql");
                        _recKaarRzZu = _ddf.GetRecord("kaarrzzusql");
                        _recKaarSc = _ddf.GetRecord("kaarscsql");
                        _recKaarScAr = _ddf.GetRecord("kaarscarsql");
                        _recKaarScZu = _ddf.GetRecord("kaarsczusql");
                        _recKaarMm = _ddf.GetRecord("kaarmmsql");
                        _recKaarMmZu = _ddf.GetRecord("kaarmmzusql");
                        _recKaarPrBz = _ddf.GetRecord("kaarprbzsql");
                        _recKaarSg = _ddf.GetRecord("kaarsgsql");
                        _recKalk = _ddf.GetRecord("kalksql");
                        _recKawg = _ddf.GetRecord("kawgsql");
                        _recKawgX = _ddf.GetRecord("kawgxsql");
                        _recKawh = _ddf.GetRecord("kawhsql");
                        _recKaka = _ddf.GetRecord("obvaro");
                        _recKakaKu = _ddf.GetRecord("kakakusql");
                        _recKakaEk = _ddf.GetRecord("kakaeksql");
                        _recKakaBs = _ddf.GetRecord("kakabssql");
                        _recKala = _ddf.GetRecord("kalasql");
                    }
                    // These Adds are shared by both branches, so each key refers to whichever
                    // dictionary the flag picked.
                    _BtrvRec.Add(Table.Kaar, _recKaar);
                    _BtrvRec.Add(Table.Kaar2, _recKaar2);
                    _BtrvRec.Add(Table.KaarX, _recKaarX);
                    _BtrvRec.Add(Table.KaarPr, _recKaarPr);
                    _BtrvRec.Add(Table.KaarLa, _recKaarLa);
                    _BtrvRec.Add(Table.KaarGr, _recKaarGr);
                    _BtrvRec.Add(Table.KaarRz, _recKaarRz);
                    _BtrvRec.Add(Table.KaarRzZu, _recKaarRzZu);
                    _BtrvRec.Add(Table.KaarSc, _recKaarSc);
                    _BtrvRec.Add(Table.KaarScAr, _recKaarScAr);
                    _BtrvRec.Add(Table.KaarScZu, _recKaarScZu);
                    _BtrvRec.Add(Table.KaarMm, _recKaarMm);
                    _BtrvRec.Add(Table.KaarMmZu, _recKaarMmZu);
                    _BtrvRec.Add(Table.KaarPrBz, _recKaarPrBz);
                    _BtrvRec.Add(Table.KaarSg, _recKaarSg);
                    _BtrvRec.Add(Table.Kalk, _recKalk);
                    _BtrvRec.Add(Table.Kawg, _recKawg);
                    _BtrvRec.Add(Table.KawgX, _recKawgX);
                    _BtrvRec.Add(Table.Kawh, _recKawh);
                    _BtrvRec.Add(Table.Kaka, _recKaka);
                    _BtrvRec.Add(Table.KakaKu, _recKakaKu);
                    _BtrvRec.Add(Table.KakaEk, _recKakaEk);
                    _BtrvRec.Add(Table.KakaBs, _recKakaBs);
                    _BtrvRec.Add(Table.Kala, _recKala);

                    // KaarBx is always taken from the main dictionary, whatever bDB_EX_AR says.
                    _recKaarBx = _ddf.GetRecord("kaarbxsql");
                    _BtrvRec.Add(Table.KaarBx, _recKaarBx);

                    // Kabd, KabdTi and KabdRa follow bDB_EX_BD together, while KabdBx below always
                    // uses the main dictionary.
                    if (bDB_EX_BD)                                      // Bondrucker
                    {
                        _recKabd = _ddfEX.GetRecord("lorvoro");
                        _recKabdTi = _ddfEX.GetRecord("kabdtisql");
                        _recKabdRa = _ddfEX.GetRecord("kabdrasql");
                    }
                    else
                    {
                        _recKabd = _ddf.GetRecord("lorvoro");
                        _recKabdTi = _ddf.GetRecord("kabdtisql");
                        _recKabdRa = _ddf.GetRecord("kabdrasql");
                    }
                    _BtrvRec.Add(Table.Kabd, _recKabd);
                    _BtrvRec.Add(Table.KabdTi, _recKabdTi);
                    _BtrvRec.Add(Table.KabdRa, _recKabdRa);

                    _recKabdBx = _ddf.GetRecord("kabdbxsql");
                    _BtrvRec.Add(Table.KabdBx, _recKabdBx);

                    // The three tables Kacd, KacdAr and Kacg switch dictionaries together on
                    // bDB_EX_CD.
                    if (bDB_EX_CD)                                      // cctalk-Drucker
                    {
                        _recKacd = _ddfEX.GetRecord("kacdsql");
                        _recKacdAr = _ddfEX.GetRecord("kacdarsql");
                        _recKacg = _ddfEX.GetRecord("kacgsql");
                    }
                    else
                    {
                        _recKacd = _ddf.GetRecord("kacdsql");
                        _recKacdAr = _ddf.GetRecord("kacdarsql");
                        _recKacg = _ddf.GetRecord("kacgsql");
                    }
                    _BtrvRec.Add(Table.Kacd, _recKacd);
                    _BtrvRec.Add(Table.KacdAr, _recKacdAr);
                    _BtrvRec.Add(Table.Kacg, _recKacg);

                    // All nine guest tables, including the lookup tables for salutations, titles,
                    // motives, states and towns, follow bDB_EX_GA as a group.
                    if (bDB_EX_GA)                                      // Gäste
                    {
                        _recKaga = _ddfEX.GetRecord("kagasql");
                        _recKagaMo = _ddfEX.GetRecord("kagamosql");
                        _recKagaRa = _ddfEX.GetRecord("kagarasql");
                        _recKagaBem = _ddfEX.GetRecord("kagabemsql");
                        _recKagaAnreden = _ddfEX.GetRecord("kagasqlanreden");
                        _recKagaTitel = _ddfEX.GetRecord("kagasqltitel");
                        _recKagaMotive = _ddfEX.GetRecord("kagasqlmotive");
                        _recKagaStaaten = _ddfEX.GetRecord("kagasqlstaaten");
                        _recKagaOrte = _ddfEX.GetRecord("kagasqlorte");
                    }
                    else
                    {
                        _recKaga = _ddf.GetRecord("kagasql");
                        _recKagaMo = _ddf.GetRecord("kagamosql");
                        _recKagaRa = _ddf.GetRecord("kagarasql");
                        _recKagaBem = _ddf.GetRecord("kagabemsql");
                        _recKagaAnreden = _ddf.GetRecord("kagasqlanreden");
                        _recKagaTitel = _ddf.GetRecord("kagasqltitel");
                        _recKagaMotive = _ddf.GetRecord("kagasqlmotive");
                        _recKagaStaaten = _ddf.GetRecord("kagasqlstaaten");
                        _recKagaOrte = _ddf.GetRecord("kagasqlorte");
                    }
                    _BtrvRec.Add(Table.Kaga, _recKaga);
                    _BtrvRec.Add(Table.KagaMo, _recKagaMo);
                    _BtrvRec.Add(Table.KagaRa, _recKagaRa);
                    _BtrvRec.Add(Table.KagaBem, _recKagaBem);
                    _BtrvRec.Add(Table.KagaAnreden, _recKagaAnreden);
                    _BtrvRec.Add(Table.KagaTitel, _recKagaTitel);
                    _BtrvRec.Add(Table.KagaMotive, _recKagaMotive);
                    _BtrvRec.Add(Table.KagaStaaten, _recKagaStaaten);
                    _BtrvRec.Add(Table.KagaOrte, _recKagaOrte);

                    // Kags, Kaki and Kali each switch dictionaries on their own flag.
                    if (bDB_EX_GS) _recKags = _ddfEX.GetRecord("kagssql"); else _recKags = _ddf.GetRecord("kagssql");
                    _BtrvRec.Add(Table.Kags, _recKags);

                    if (bDB_EX_KI) _recKaki = _ddfEX.GetRecord("kakisql"); else _recKaki = _ddf.GetRecord("kakisql");
                    _BtrvRec.Add(Table.Kaki, _recKaki);

                    if (bDB_EX_LI) _recKali = _ddfEX.GetRecord("dalnenor"); else _recKali = _ddf.GetRecord("dalnenor");
                    _BtrvRec.Add(Table.Kali, _recKali);

                    // The three Kakb tables are always read from the main dictionary.
                    _recKakb = _ddf.GetRecord("kakbsql");
                    _BtrvRec.Add(Table.Kakb, _recKakb);

                    _recKakbKo = _ddf.GetRecord("kakbkosql");
                    _BtrvRec.Add(Table.KakbKo, _recKakbKo);

                    _recKakbBu = _ddf.GetRecord("kakbbusql");
                    _BtrvRec.Add(Table.KakbBu, _recKakbBu);

                    string sFiller;                                 // Filler benötigen wir nach erfolgreicher Verbindung nicht mehr
                    foreach (var element in _BtrvRec)
                    {
                        // For each table, "filler" is preferred over "filler1", and an empty
                        // string is stored if the table has neither. Every _BtrvRec key therefore
                        // gets exactly one _BtrvFiller entry.
                        sFiller = string.Empty;
                        if (element.Value.GetDataTable().Columns.Contains("filler")) sFiller = "filler";
                        else if (element.Value.GetDataTable().Columns.Contains("filler1")) sFiller = "filler1";
                        _BtrvFiller.Add(element.Key, sFiller);
                    }
                }

                // This loop runs on every call, including repeat calls that skipped the setup
                // above.
                foreach (var element in _BtrvRec)
                {
                    try
                    {
                        // When there is no external database, KalockEX is the same object as
                        // Kalock, which the loop opens under its own key.
                        if (element.Key == Table.KalockEX && !bDB_extern) continue;
                        // Index 0 is selected before Open, so every table starts on its first key.
                        element.Value.IndexNumber = 0;
                        element.Value.Open();
                    }
                    catch (BtLib.Exception ex)
                    {
                        // The first table that fails to open stops the loop, and its name goes
                        // into the message taken from the record's DataTable.
                        log.Show_MessageBox(clsKalog.enumTabellen.Btrieve, "Btrieve-Verbindung fehlgeschlagen. Pfad: " + sDataPath + " \n" + "Tabelle: " + element.Value.GetDataTable().TableName + " \n" + ex.Message, MessageBoxButtons.OK);
                        return false;
                    }
                    catch (Exception ex)
                    {
                        log.Show_MessageBox(clsKalog.enumTabellen.Btrieve, "Btrieve-Verbindung fehlgeschlagen. Pfad: " + sDataPath + " \n" + "Tabelle: " + element.Value.GetDataTable().TableName + " \n" + ex.Message, MessageBoxButtons.OK);
                        return false;
                    }
                }

                return true;
            }
            catch (BtLib.Exception ex)
            {
                // The outer handlers catch failures from the setup block, such as GetRecord on an
                // unknown name or a duplicate Add. They report only the path, not a table.
                log.Show_MessageBox(clsKalog.enumTabellen.Btrieve, "Btrieve-Verbindung fehlgeschlagen. Pfad: " + sDataPath + " \n" + ex.Message, MessageBoxButtons.OK);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox(clsKalog.enumTabellen.Btrieve, "Btrieve-Verbindung fehlgeschlagen. Pfad: " + sDataPath + " \n" + ex.Message, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Reads the company record under key "FA" and pads fadatum with leading zeros to six
        /// digits, for example 50101 becomes "050101" (yyMMdd). Returns an empty string after an
        /// exception.
        /// </summary>
        private string Refresh_Kassendatum()                            // Kassendatum
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(BtLib.Operation.GetEqual);
                return _recKafa["fadatum"].ToString().PadLeft(6, '0');

            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
        }

        /// <summary>
        /// Sets the field sFaName from the "FA" company record. After an exception only the message
        /// appears, and sFaName keeps its previous value.
        /// </summary>
        private void Refresh_FaName()                                   // FaName
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(BtLib.Operation.GetEqual);
                sFaName = _recKafa["faname"].ToString();

            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
            }
        }

        private string Refresh_TextLautStammdaten1und2()                // Text1und2
        {
            var sText = string.Empty;
            try
            {
                for (int i = 1; i <= 2; i++)
                {
                    _recKafaX["faxzeilennr"] = i;
                    if (_recKafaX.Read(BtLib.Operation.GetEqual) == 0)
                    {
                        if (i == 2 && sText != string.Empty) sText += " ";
                        sText += _recKafaX["faxdrtext"].ToString();
                    }
                    if (sText != string.Empty) sText = " " + sText;
                }
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
            }
            return sText;
        }

        /// <summary>
        /// Looks up this workstation (sMyWSNR) in KafaP and returns true only when fapwsart is 1.
        /// Returns false after any exception.
        /// </summary>
        private bool Refresh_Kassenplatz()                              // Kassenplatz
        {
            try
            {
                _recKafaP["fapwsnr"] = sMyWSNR;
                _recKafaP.Read(BtLib.Operation.GetEqual);
                return Convert.ToInt32(_recKafaP["fapwsart"]) == 1;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when falizenznr6 is "999000" and fakey differs from the demo text.
        /// Returns false after any exception.
        /// </summary>
        private bool Refresh_KorrekturMoeglich()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(BtLib.Operation.GetEqual);
                return _recKafa["fakey"].ToString() != "Demoversion für Schulen" && _recKafa["falizenznr6"].ToString() == "999000";
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Stores the given workstation number in fataderzeitbeiwsnr of the "FA" record. The read
        /// comes first so that the Btrieve update targets the current company record with all other
        /// fields as read. Returns true only when the update status is 0.
        /// </summary>
        public bool TagesabschlussDerzeitBeiWSNR(string WSNR)
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(BtLib.Operation.GetEqual);
                _recKafa["fataderzeitbeiwsnr"] = WSNR;
                return _recKafa.Write(BtLib.Operation.Update) == 0;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// For day dt, walks Karp in key order (rpdatum, rprenr). Whenever a position has an
        /// absolute quantity above 1, it rewrites that receipt's rows through SQL so that each row
        /// carries at most one unit. Returns true when the day is done or has no rows, and false
        /// after an exception.
        /// </summary>
        public bool TagesabschlussKarpEinzelmengen(DateTime dt)
        {
            try
            {
                Double dbl;
                int n;
                var m_dtbl = new System.Data.DataTable();
                // _da is created once and reused. cmd is shared with other methods, so its
                // parameters are cleared before every new command text.
                if (_da == null) _da = new PsqlDataAdapter();
                // The key is the date in yyMMdd with receipt number 0, for example 2024-03-05
                // gives "240305". GetGTE then lands on the first position of that day or of a
                // later day.
                _recKarp["rpdatum"] = dt.ToString("yyMMdd");
                _recKarp["rprenr"] = 0;
                retval = _recKarp.Read(BtLib.Operation.GetGTE);
                if (DatumParsen(_recKarp["rpdatum"].ToString()) != dt) return true;     // kein Satz für Mitternacht vorhanden
                // The loop ends on a non-zero read status or as soon as the key reaches another
                // day.
                while (retval == 0 && DatumParsen(_recKarp["rpdatum"].ToString()) == dt) // nur den Kassentag betrachten
                {
                    // The "." in the stored text is replaced by sDecSep before Double.Parse, which
                    // uses the current culture. Positions with an absolute quantity up to 1 are
                    // left alone, and the cursor simply moves on.
                    if ((dbl = Math.Abs(Double.Parse(_recKarp["rpmenge"].ToString().Replace(".", sDecSep)))) <= 1)
                    {
                        retval = _recKarp.Read(BtLib.Operation.GetNext);
                    }
                    else
                    {
                        // All rows of the receipt are loaded, including the ones with small
                        // quantities, because the whole receipt is deleted and written back below.
                        sSQL = @"SELECT * FROM karpsql WHERE rpdatum = ? AND rprenr = ?";
                        cmd.Parameters.Clear();
                        cmd.CommandText = sSQL;
                        cmd.Parameters.AddWithValue("rpdatum", Convert.ToInt64(dt.ToString("yyMMdd")));
                        cmd.Parameters.AddWithValue("rprenr", Convert.ToInt64(_recKarp["rprenr"]));
                        _da.SelectCommand = cmd;
                        // The DataTable is reused for each receipt. Clear drops the rows but keeps
                        // the columns from the first Fill.
                        m_dtbl.Clear();
                        _da.Fill(m_dtbl);
                        for (int n1 = 0; n1 < m_dtbl.Rows.Count; n1++)
                        {
                            dbl = Convert.ToDouble(m_dtbl.Rows[n1]["rpmenge"]);
                            // n holds only the sign, so every split row keeps the sign of the
                            // original quantity (for example returns stay negative).
                            n = dbl >= 0 ? 1 : -1;
                            dbl = Math.Abs(dbl);
                            if (dbl <= 1)
                            {
                                continue;
                            }
                            else
                            {
                                // The original row becomes one unit with gross = price × n for
                                // both price columns.
                                m_dtbl.Rows[n1]["rpmenge"] = n;
                                // Preise neu anpassen ohne zu runden !!!
                                m_dtbl.Rows[n1]["rpbrutto"] = Convert.ToDouble(m_dtbl.Rows[n1]["rppreis"]) * n;
                                m_dtbl.Rows[n1]["rpbrutto1"] = Convert.ToDouble(m_dtbl.Rows[n1]["rppreis1"]) * n;

                                int n2 = 0;
                                // Inserts one row per further unit, for example dbl = 3.462 gives
                                // n3 = 1, 2, 3. Rows 1 and 2 get n and row 3 gets 0.462 × n, so
                                // the quantities add up to 3.462 again. For dbl = 3.0 only n3 = 1,
                                // 2 are inserted, each with n.
                                for (int n3 = 1; n3 < dbl; n3++)
                                {
                                    n2++;
                                    m_dtbl.Rows.InsertAt(m_dtbl.NewRow(), n1 + n3);
                                    foreach (DataColumn dc in m_dtbl.Columns)
                                    {
                                        // Values are taken from columns already filled in this new
                                        // row, so rpbrutto depends on rpmenge appearing earlier in
                                        // the column order.
                                        switch (dc.ColumnName)
                                        {
                                            case "rpmenge":
                                                if (n3 == Math.Floor(dbl) && Math.Floor(dbl) < dbl) m_dtbl.Rows[n1 + n3][dc] = (dbl - Math.Floor(dbl)) * n;    // z. B. dbl = 3.462
                                                else m_dtbl.Rows[n1 + n3][dc] = n;
                                                break;
                                            case "rpbrutto":
                                                m_dtbl.Rows[n1 + n3][dc] = Convert.ToDouble(m_dtbl.Rows[n1 + n3]["rpmenge"]) *
                                                            Convert.ToDouble(m_dtbl.Rows[n1 + n3]["rppreis"]);
                                                m_dtbl.Rows[n1 + n3]["rpbrutto1"] = Convert.ToDouble(m_dtbl.Rows[n1 + n3]["rpmenge"]) *
                                                            Convert.ToDouble(m_dtbl.Rows[n1 + n3]["rppreis1"]);
                                                break;
                                            case "rpguid":
                                                // Each split row gets its own GUID instead of
                                                // sharing the rpguid of the original.
                                                m_dtbl.Rows[n1 + n3][dc] = Guid.NewGuid(); // neue GUID
                                                break;
                                            // All other columns, including rpdatum and rprenr, are
                                            // copied from the original row, so the split rows stay
                                            // on the same receipt.
                                            default: m_dtbl.Rows[n1 + n3][dc] = m_dtbl.Rows[n1][dc]; // übernehmen
                                                break;
                                        }
                                    }
                                }
                                // Skips the rows just inserted so the outer for loop does not
                                // visit them again. n2 equals the number of rows inserted.
                                n1 += n2;
                            }
                        }
                        // Datensatz im Btb löschen
                        sSQL = @"DELETE karpsql WHERE rpdatum = ? AND rprenr = ?";
                        // The receipt number still comes from the Btrieve buffer read before the
                        // SQL statements, so the DELETE and the SELECT hit the same receipt.
                        cmd.Parameters.Clear();
                        cmd.CommandText = sSQL;
                        cmd.Parameters.AddWithValue("rpdatum", Convert.ToInt64(dt.ToString("yyMMdd")));
                        cmd.Parameters.AddWithValue("rprenr", Convert.ToInt64(_recKarp["rprenr"]));
                        cmd.ExecuteNonQuery();
                        // Datensätze hinzufügen
                        foreach (DataRow rw in m_dtbl.Rows)
                        {
                            // One INSERT is built per row from the table's columns, for example
                            // columns a and b give "INSERT INTO karpsql (a, b) VALUES(?, ?)".
                            // Remove strips the trailing ", ".
                            sSQL = @"INSERT INTO karpsql (";
                            foreach (DataColumn dc in m_dtbl.Columns)
                            {
                                sSQL += dc.ColumnName + @", ";
                            }
                            sSQL = sSQL.Remove(sSQL.Length - 2) + @") VALUES(";
                            foreach (DataColumn dc in m_dtbl.Columns)
                            {
                                sSQL += @"?, ";
                            }
                            sSQL = sSQL.Remove(sSQL.Length - 2) + @")";
                            cmd.Parameters.Clear();
                            cmd.CommandText = sSQL;
                            foreach (DataColumn dc in m_dtbl.Columns)
                            {
                                // The ? placeholders are positional, so the parameters are added
                                // in the same column order as the names.
                                cmd.Parameters.AddWithValue(dc.ColumnName, rw[dc]);
                            }
                            cmd.ExecuteNonQuery();
                        }
                        // nächste Position
                        _recKarp["rpdatum"] = dt.ToString("yyMMdd");
                        // Moves on with receipt number + 1 (for example 17 → 18) and GetGTE, so
                        // the rewritten receipt's rows are not read again.
                        _recKarp["rprenr"] = Convert.ToInt64(_recKarp["rprenr"]) + 1;
                        retval = _recKarp.Read(BtLib.Operation.GetGTE);
                    }
                }
                return true;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Under the kapr lock, takes the last prlfnr from before AbDatum and numbers the kapr
        /// records from AbDatum onward consecutively in key order. Returns false after an
        /// exception, releasing the lock only if it was taken.
        /// </summary>
        public bool TagesabschlussPrlfnrNeuVergeben(DateTime AbDatum)  // Fortlaufende Nummer prlfnr (Beleg-Nr) pro Kassentag neu vergeben
        {
            bool bLocked = false;
            try
            {
                // Retries every 100 ms with no timeout, so the method waits for as long as the
                // kapr lock is held elsewhere.
                while (!kalock.Try_insert_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr, false))
                    Thread.Sleep(100);
                // bLocked tells the catch blocks whether there is a lock to release.
                bLocked = true;

                // Searching with GetLTE from the day before with the largest sort key finds the
                // last record on or before that day. For example, a last prlfnr of 482 makes the
                // first renumbered record 483, and with no earlier record numbering starts at 1.
                _recKapr["prdatum"] = AbDatum.AddDays(-1).ToString("yyMMdd");
                _recKapr["prsort"] = 9999999999;
                int n;
                if (_recKapr.Read(BtLib.Operation.GetLTE) == 0) n = Convert.ToInt32(_recKapr["prlfnr"]); else n = 0;  // guter Wert für Beginn der Schleife
                n++;
                _recKapr["prdatum"] = AbDatum.ToString("yyMMdd");
                _recKapr["prsort"] = 0;
                // The first record at or after AbDatum with sort key 0 starts the walk.
                retval = _recKapr.Read(BtLib.Operation.GetGTE);
                // The loop checks only the read status, not the date. It therefore continues with
                // GetNext to the end of the file, covering every day from AbDatum onward.
                while (retval == 0)
                {
                    _recKapr["prlfnr"] = n;
                    // Update writes the record just read, with only prlfnr changed.
                    _recKapr.Write(BtLib.Operation.Update);
                    retval = _recKapr.Read(BtLib.Operation.GetNext);    // kein if erforderlich, endet sowieso an diesem Tag 
                    n++;
                }

                // The lock is released on the normal path here, and in the catch blocks on the
                // error paths.
                kalock.Delete_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr);
                return true;
            }
            catch (BtLib.Exception ex)
            {
                if (bLocked) kalock.Delete_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr);
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (Exception ex)
            {
                if (bLocked) kalock.Delete_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr);
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Btrieve, ex, MessageBoxButtons.OK);
                return false;
            }
        }
    }
}
