/*
 * Writes an article master export and three semicolon-separated journal exports for one
 * workstation and a YYMMDD date range, all in code page 1252 with comma decimals.
 * Write_BMF_Journal first dumps every article with nine price columns, its product group and its
 * VAT rate. It then deletes flagged journal rows by SQL, checks that running numbers in the range
 * have no gaps, and has them renumbered if they do. Next it walks the journal three times, once
 * per output file, joining each entry to its line-item or payment detail rows. Finally it records
 * the range end in a per-workstation marker row under a table lock. The record buffers, retval,
 * cmd, _dr and sSQL are not locals, so each Read or query overwrites what the one before left in
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.IO;
using Stimulsoft.Report;
using Pervasive.Data.SqlClient;

namespace kahelp
{
	public partial class clsKahelp
	{
		/// <summary>
		/// Returns true when all files are written, or when a stored end date already reaches
		/// DatumBisYYMMDD. Returns false after showing a message box for any exception, or when
		/// renumbering fails. Dates are compared as plain integers, so YYMMDD order equals numeric
		/// order within one century.
		/// </summary>
		public Boolean Write_BMF_Journal(String WSNR, String Path, Int32 DatumVonYYMMDD, Int32 DatumBisYYMMDD)
		{
			StreamWriter _sw = null;
			String _file = string.Empty;
			String _s;
			Int32 _satzart;
			Double _rePreis, _reRestbetrag;
			Int32 _arnr, _arzeilennr, _przwgnr;
			Double _menge, _mwatz;
			// Counts the three journal passes: 1 for line-item records, 2 for payment records, 3
			// for all records.
			Int32 _teil = 0;
			// During the gap check this holds the running number the next entry must carry, minus
			// one.
			Int32 _prlfnrPrev = 0;
			Int32 _prlfnr = 0;

			if (!Path.EndsWith("\\")) Path = Path + "\\";

			// Parallel caches for line-item lookups. Entry k of _kaarxnr1, _kaarxwgnr1 and
			// _mwatzStrasa belongs to one article at VAT level 1, and the ...2/b lists work the
			// same way for level 2. Every branch that appends to one list appends to its partners,
			// which keeps IndexOf on the number list valid for the other two. They persist across
			// all three passes.
			List<Int32> _kaarxnr1 = new List<Int32>();
			List<Int32> _kaarxnr2 = new List<Int32>();
			List<Int32> _kaarxwgnr1 = new List<Int32>();
			List<Int32> _kaarxwgnr2 = new List<Int32>();
			List<Double> _mwatzStrasa = new List<Double>();
			List<Double> _mwatzStrasb = new List<Double>();
			// GUIDs gathered from both selection queries; one GUID can appear twice, which the IN
			// list tolerates.
			List<String> _records = new List<String>();

			Refresh_MwSt_Saetze();
			// Decides whether purchase articles are tagged "VE" instead of "E " in the article
			// export.
			Boolean _ekVkgleich = Refresh_EK_gleich_VK();

			try
			{
				// Overwrites any earlier article export for this workstation, since the file name
				// carries no date.
				_sw = new StreamWriter(Path + "BMF-ARTIKELSTAMM" + WSNR + ".TXT", false, System.Text.Encoding.GetEncoding(1252));
				_sw.WriteLine("Artikelart;Artikelbezeichnung;Preis-1;Preis-2;Preis-3;Preis-4;Preis-5;Preis-6;Preis-7;Preis-8;Preis-9;Warengruppe;Mwst-Satz");

				// Walks all articles in key 0 order. retval drives the loop but is also
				// overwritten by the price, extension and group reads inside it, so only the
				// GetNext at the end of the body decides whether the loop continues.
				_recKaar.IndexNumber = 0;
				retval = _recKaar.Read(BtLib.Operation.GetFirst);
				while (retval == 0)
				{
					_s = string.Empty;
					// The type code is always two characters: "V " for non-purchase articles,
					// otherwise "VE" or "E " depending on _ekVkgleich.
					if (Convert.ToInt32(_recKaar["areinkauf"]) == 0)
					{
						_s = _s + "V ";
					}
					else
					{
						if (_ekVkgleich)
						{ _s = _s + "VE"; }
						else
						{ _s = _s + "E "; }
					}

					_s = _s + ";";
					// The article number is padded to five digits. The name is only padded to 20,
					// so longer names keep their full length here, unlike the journal, which cuts
					// them at 20.
					_s = _s + _recKaar["arnr"].ToString().PadLeft(5, '0') + ";";
					_s = _s + _recKaar["arbez"].ToString().PadRight(20, ' ') + ";";
					// Prices come from price levels 1 to 9 of branch 0. A missing level is written
					// as zero, so each line always has nine price columns.
					_recKaarPr["arprnr"] = _recKaar["arnr"];
					_recKaarPr["arprfilnr"] = 0;
					for (Int32 i = 1; i <= 9; i++)
					{
						_recKaarPr["arprpreisebene"] = i;
						retval = _recKaarPr.Read(BtLib.Operation.GetEqual);
						if (retval == 0)
						{
							// Stored values use a dot, which is swapped for the local separator so
							// Double.Parse works under the current culture. The value is then
							// formatted and given a comma, e.g. 3.5 becomes "00003,50".
							_s = _s + Double.Parse(_recKaarPr["arprpreis"].ToString().Replace(".", sDecSep)).ToString("00000.00").Replace(".", ",");
						}
						else
						{
							_s = _s + "00000,00";
						}
						_s = _s + ";";
					}

					_recKaarX["arxnr"] = _recKaar["arnr"];
					_recKaarX["arxzeilennr"] = 1;
					retval = _recKaarX.Read(BtLib.Operation.GetEqual);
					if (retval == 0)
					{
						_s = _s + _recKaarX["arxwgnr"].ToString().PadLeft(2, '0') + ";";
						_recKawg["wgnr"] = _recKaarX["arxwgnr"];
						retval = _recKawg.Read(BtLib.Operation.GetEqual);
						if (retval == 0)
						{
							// wgmwkz selects the field fastmwpr1, fastmwpr2 and so on; zero means
							// no rate and writes 00,00. This loop does not read _recKafaSt itself
							// and uses the buffer as it was loaded before.
							if (Convert.ToInt32(_recKawg["wgmwkz"]) > 0)
								_s = _s + Double.Parse(_recKafaSt["fastmwpr" + _recKawg["wgmwkz"]].ToString().Replace(".", sDecSep)).ToString("00.00").Replace(".", ",");
							else
								_s = _s + "00,00";
						}
						else
						{
							_s = _s + "00,00";
						}
					}
					else
					{
						// No article extension row: zero placeholders are written for both
						// product group and VAT fields, so the column count stays the same.
						_s = _s + "00;00,00";
					}

					_sw.WriteLine(_s);

					retval = _recKaar.Read(BtLib.Operation.GetNext);
				}
				// The article file is closed before the journal work; _sw is reused later for each
				// journal file.
				_sw.Close();

				try
				{
					// Cleanup before export. The first query takes entries in range marked prloe =
					// 1 or of record type 5; the second takes entries whose line item has
					// prbotrans 'S'.
					cmd.Parameters.Clear();
					sSQL = "SELECT prguid FROM zenlavio WHERE prdatum BETWEEN " + DatumVonYYMMDD + " AND " + DatumBisYYMMDD + " AND (prloe = 1 OR prsatzart = 5)";
					cmd.CommandText = sSQL;
					cmd.CommandTimeout = 60000;
					_dr = cmd.ExecuteReader();
					while (_dr.Read())
					{
						_records.Add(_dr.GetString(0));
					}
					_dr.Close();
					sSQL = "SELECT prguid FROM zenlavio JOIN kaprbosql ON prguid = prboguid WHERE prdatum BETWEEN " + DatumVonYYMMDD + " AND " + DatumBisYYMMDD + " AND prbotrans = 'S'";
					cmd.CommandText = sSQL;
					cmd.CommandTimeout = 60000;
					_dr = cmd.ExecuteReader();
					while (_dr.Read())
					{
						_records.Add(_dr.GetString(0));
					}
					_dr.Close();
					if (_records.Count > 0)
					{
						// Builds one IN list, e.g. two GUIDs give IN ('a', 'b'). Remove cuts the
						// final ", " before the closing bracket, and quotes inside a GUID are
						// doubled.
						sSQL = "DELETE zenlavio WHERE prdatum BETWEEN " + DatumVonYYMMDD + " AND " + DatumBisYYMMDD + " AND prguid IN (";
						foreach (String sGuid in _records)
						{
							sSQL = sSQL + "'" + sGuid.Replace("'", "''") + "', ";
						}
						sSQL = sSQL.Remove(sSQL.Length - 2) + ")";
						cmd.CommandText = sSQL;
						cmd.CommandTimeout = 60000;
						cmd.ExecuteNonQuery();
						// Detail rows in kaprbosql are removed by GUID alone, with no date filter.
						sSQL = "DELETE kaprbosql WHERE prboguid IN (";
						foreach (String sGuid in _records)
						{
							sSQL = sSQL + "'" + sGuid.Replace("'", "''") + "', ";
						}
						sSQL = sSQL.Remove(sSQL.Length - 2) + ")";
						cmd.CommandText = sSQL;
						cmd.CommandTimeout = 60000;
						cmd.ExecuteNonQuery();
						// Reuses the kaprbosql statement by renaming the table and column, so the
						// same GUIDs are removed from kaprboxsql.
						sSQL = sSQL.Replace("kaprbosql", "kaprboxsql").Replace("prboguid", "prboxguid");
						cmd.CommandText = sSQL;
						cmd.CommandTimeout = 60000;
						cmd.ExecuteNonQuery();
					}

					// Gap check: starts at the first entry on or after the start date and expects
					// prlfnr to rise by exactly one per entry up to the end date. Seeding
					// _prlfnrPrev with the first number minus one lets the first entry pass.
					_recKapr["prdatum"] = DatumVonYYMMDD;
					_recKapr["prsort"] = 0;
					retval = _recKapr.Read(BtLib.Operation.GetGreaterOrEqual);

					if (retval == 0)
						_prlfnrPrev = Convert.ToInt32(_recKapr["prlfnr"]) - 1;

					while (retval == 0 && Convert.ToInt32(_recKapr["prdatum"]) <= DatumBisYYMMDD)
					{
						_prlfnr = Convert.ToInt32(_recKapr["prlfnr"]);

						// Example: the sequence 41, 42, 44 fails at 44, since 44 != 42 + 1; a zero
						// also fails. Renumbering then runs from the start date and the check
						// stops at once; if renumbering returns false, the method returns false.
						if (_prlfnr == 0 || _prlfnr != _prlfnrPrev + 1)
						{
							if (!Prlfnr_neu_nummerieren(DatumVonYYMMDD)) return false;
							break;
						}

						_prlfnrPrev++;
						retval = _recKapr.Read(BtLib.Operation.GetNext);
					}
				}
				catch (PsqlException dbex)
				{
					// Errors in cleanup or the gap check end the method before any journal file is
					// opened.
					log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Krechnung, dbex, MessageBoxButtons.OK);
					return false;
				}
				catch (Exception ex)
				{
					log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Krechnung, ex, MessageBoxButtons.OK);
					return false;
				}

				// Three passes over the same journal range, one file each. Each name uses
				// DateTime.Now at the start of its own pass, so files from one run can differ in
				// the HHmm part if the minute changes between passes.
				_teil = 0;
				do
				{
					_teil++;
					if (_teil == 1) _file = Path + "BMF-JOURNAL-NurSatzart-01-06-07-08-" + DatumVonYYMMDD + "-" + DatumBisYYMMDD + "-" + DateTime.Now.ToString("HHmm") + "-" + WSNR + ".TXT";
					if (_teil == 2) _file = Path + "BMF-JOURNAL-NurSatzart-02-03-04-" + DatumVonYYMMDD + "-" + DatumBisYYMMDD + "-" + DateTime.Now.ToString("HHmm") + "-" + WSNR + ".TXT";
					if (_teil == 3) _file = Path + "BMF-JOURNAL-Gesamt-" + DatumVonYYMMDD + "-" + DatumBisYYMMDD + "-" + DateTime.Now.ToString("HHmm") + "-" + WSNR + ".TXT";
					_sw = new StreamWriter(_file, false, System.Text.Encoding.GetEncoding(1252));

					// Pass 3 writes no header line.
					if (_teil == 1)
					{
						_sw.WriteLine("Datensatznummer;Datum;Uhrzeit;Satzart;Kassen- oder Schanknummer;Bediener;Übung/Training;Tischnummer;Artikelnummer;Artikelbezeichnung;Menge;Preis;Preisänderung bei Bonierung;Umsatzneutral;Schanktransfer;Gramm;Internes Konto;Zimmernummer;Von Lager abgezogen;Auf Lager aufgebucht;Tischumbuchung;Mwst-Ebene;Warengruppe;Mwst-Satz;Pauschale-1 Warengruppe;Pauschale-1 Prozente;Pauschale-1 Mwst-Satz;Pauschale-2 Warengruppe;Pauschale-2 Prozente;Pauschale-2 Mwst-Satz;Pauschale-3 Warengruppe;Pauschale-3 Prozente;Pauschale-3 Mwst-Satz;Pauschale-4 Warengruppe;Pauschale-4 Prozente;Pauschale-4 Mwst-Satz;Pauschale-5 Warengruppe;Pauschale-5 Prozente;Pauschale-5 Mwst-Satz;Pauschale-6 Warengruppe;Pauschale-6 Prozente;Pauschale-6 Mwst-Satz;Pauschale-7 Warengruppe;Pauschale-7 Prozente;Pauschale-7 Mwst-Satz;Pauschale-8 Warengruppe;Pauschale-8 Prozente;Pauschale-8 Mwst-Satz;Pauschale-9 Warengruppe;Pauschale-9 Prozente;Pauschale-9 Mwst-Satz;Pauschale-10 Warengruppe;Pauschale-10 Prozente;Pauschale-10 Mwst-Satz");
					}

					if (_teil == 2)
					{
						_sw.WriteLine("Datensatznummer;Datum;Uhrzeit;Satzart;Kassen- oder Schanknummer;Bediener;Übung/Training;Tischnummer;Rechnungsnummer;Betrag-1;Zahlungsart-1;Fremdwährung-1;Kurs-1;Betrag-2;Zahlungsart-2;Fremdwährung-2;Kurs-2;Betrag-3;Zahlungsart-3;Fremdwährung-3;Kurs-3;Betrag-4;Zahlungsart-4;Fremdwährung-4;Kurs-4;Betrag-5;Zahlungsart-5;Fremdwährung-5;Kurs-5;Betrag-6;Zahlungsart-6;Fremdwährung-6;Kurs-6;Betrag-7;Zahlungsart-7;Fremdwährung-7;Kurs-7;Betrag-8;Zahlungsart-8;Fremdwährung-8;Kurs-8;Betrag-9;Zahlungsart-9;Fremdwährung-9;Kurs-9;Betrag-10;Zahlungsart-10;Fremdwährung-10;Kurs-10;Betrag-11;Zahlungsart-11;Fremdwährung-11;Kurs-11;Betrag-12;Zahlungsart-12;Fremdwährung-12;Kurs-12;Betrag-13;Zahlungsart-13;Fremdwährung-13;Kurs-13;Betrag-14;Zahlungsart-14;Fremdwährung-14;Kurs-14;Betrag-15;Zahlungsart-15;Fremdwährung-15;Kurs-15;Betrag-16;Zahlungsart-16;Fremdwährung-16;Kurs-16;Betrag-17;Zahlungsart-17;Fremdwährung-17;Kurs-17;Betrag-18;Zahlungsart-18;Fremdwährung-18;Kurs-18;Betrag-19;Zahlungsart-19;Fremdwährung-19;Kurs-19;Betrag-20;Zahlungsart-20;Fremdwährung-20;Kurs-20;Rechnungsbetrag;Zimmernummer;Anzahl Gäste;Rechnungsart;Konto;Chip Unique ID;Chip Benutzernummer;Chip Personalnummer;Chip Benutzerkategorie;Chip Kostenstellennummer;Chip Preiskategorie;Chipbetrag vor dem Ändern des Wertes;Chipbetrag nach dem Ändern des Wertes;Chip Abbuchungsart");
					}

					// Each pass restarts at the range start. As in the article loop, reads inside
					// the body change retval, so every path must end with a GetNext before the
					// loop test.
					_recKapr["prdatum"] = DatumVonYYMMDD;
					_recKapr["prsort"] = 0;
					retval = _recKapr.Read(BtLib.Operation.GetGreaterOrEqual);
					while (retval == 0 && Convert.ToInt32(_recKapr["prdatum"]) <= DatumBisYYMMDD)
					{
						// Entries flagged prloe are skipped in all passes.
						if (Convert.ToInt32(_recKapr["prloe"]) != 0)
						{
							retval = _recKapr.Read(BtLib.Operation.GetNext);
							continue;
						}
						_s = string.Empty;
						_satzart = 0;
						_menge = 0.0;
						_arnr = 0;
						_mwatz = 0.0;
						_arzeilennr = 0;
						_przwgnr = 0;

						_satzart = Convert.ToInt32(_recKapr["prsatzart"]);
						// Record type 10 is never written. Pass 1 keeps only types 1, 6, 7 and 8,
						// pass 2 only types 2, 3 and 4, and pass 3 keeps every other type as well.
						// Types outside both groups get only the eight common fields, ending with
						// a semicolon.
						if (
								_satzart == 10
								|| (_teil == 1 && !(_satzart == 1 || _satzart == 6 || _satzart == 7 || _satzart == 8))
								|| (_teil == 2 && !(_satzart == 2 || _satzart == 3 || _satzart == 4))
							)
						{
							retval = _recKapr.Read(BtLib.Operation.GetNext);
							continue;
						}
						// Common fields for every entry: running number, date, time, type,
						// workstation, operator, training flag and table number, each zero-padded
						// to a fixed width.
						_s = _s + _recKapr["prlfnr"].ToString().PadLeft(9, '0') + ";";
						_s = _s + _recKapr["prdatum"].ToString().PadLeft(6, '0') + ";";
						_s = _s + _recKapr["pruhrz"].ToString().PadLeft(4, '0') + ";";
						_s = _s + _recKapr["prsatzart"].ToString().PadLeft(2, '0') + ";";
						_s = _s + _recKapr["prwsnr"].ToString().PadLeft(3, '0') + ";";
						_s = _s + _recKapr["prke"].ToString().PadLeft(4, '0') + ";";
						if (Convert.ToInt32(_recKapr["pruebung"]) == 1) _s = _s + "U;"; else _s = _s + " ;";
						// The table number is formatted with 14 integer digits and two decimals,
						// e.g. 12 becomes 00000000000012,00.
						_s = _s + Double.Parse(_recKapr["prtinr"].ToString().Replace(".", sDecSep)).ToString("00000000000000.00").Replace(".", ",") + ";";

						if (
							_satzart == 1 ||
							_satzart == 6 ||
							_satzart == 7 ||
							_satzart == 8
							)
						{
							// Line-item entries join their item row by the entry GUID.
							_recKaprBo["prboguid"] = _recKapr["prguid"];
							_recKaprBo.Read(BtLib.Operation.GetEqual);

							_arnr = Convert.ToInt32(_recKaprBo["prboarnr"]);
							// _arzeilennr takes the item's VAT level and is used as the extension
							// line number. Values other than 1 or 2 are looked up every time and
							// never cached.
							_arzeilennr = Convert.ToInt32(_recKaprBo["prbomwebene"]);

							_s = _s + _recKaprBo["prboarnr"].ToString().PadLeft(5, '0') + ";";
							// The name is cut or padded to exactly 20 characters.
							_s = _s + _recKaprBo["prbobez"].ToString().PadRight(20, ' ').Substring(0, 20) + ";";
							_menge = Double.Parse(_recKaprBo["prbomenge"].ToString().Replace(".", sDecSep));
							// Quantity is written as a sign plus the absolute value, e.g. -2.5
							// becomes -0002,500.
							if (_menge < 0.0) _s = _s + "-"; else _s = _s + "+";
							_s = _s + Math.Abs(_menge).ToString("0000.000").Replace(".", ",") + ";";
							_s = _s + Double.Parse(_recKaprBo["prbopreis"].ToString().Replace(".", sDecSep)).ToString("0000000.00").Replace(".", ",") + ";";
							// Empty text flags become a single space, so the column is never
							// empty.
							if (string.IsNullOrEmpty(_recKaprBo["prbopraend"].ToString()))
							{
								_s = _s + " ;";
							}
							else
							{
								_s = _s + _recKaprBo["prbopraend"].ToString() + ";";
							}
							if (Convert.ToInt32(_recKaprBo["prboumsneutral"]) == 1) _s = _s + "J;"; else _s = _s + " ;";
							if (string.IsNullOrEmpty(_recKaprBo["prbotrans"].ToString()))
							{
								_s = _s + " ;";
							}
							else
							{
								_s = _s + _recKaprBo["prbotrans"].ToString() + ";";
							}
							_s = _s + _recKaprBo["prbogramm"].ToString().PadLeft(5, '0') + ";";
							if (string.IsNullOrEmpty(_recKaprBo["prbokontointern"].ToString()))
							{
								_s = _s + "    ;";
							}
							else
							{
								_s = _s + _recKaprBo["prbokontointern"].ToString().PadRight(4, ' ') + ";";
							}
							// The room number is written only for type 6; other types write 0000.
							if (_satzart == 6)
							{
								_s = _s + _recKapr["przinr"].ToString().PadLeft(4, '0') + ";";
							}
							else
							{
								_s = _s + "0000;";
							}
							_s = _s + _recKaprBo["prbolavon"].ToString().PadLeft(2, ' ') + ";";
							_s = _s + _recKaprBo["prbolanach"].ToString().PadLeft(2, ' ') + ";";
							_s = _s + _recKaprBo["prbotiumbu"].ToString() + ";";
							_s = _s + _recKaprBo["prbomwebene"].ToString() + ";";

							// On a cache hit, product group and VAT rate come from the list entry
							// at the article's position. Otherwise the extension, group and rate
							// are read and appended, with zeros when a read fails, so the next
							// entry for that article is served from the cache.
							if ((_arzeilennr == 1 && _kaarxnr1.Contains(_arnr)) ||
								(_arzeilennr == 2 && _kaarxnr2.Contains(_arnr)))
							{
								if (_arzeilennr == 1)
								{
									_s = _s + _kaarxwgnr1[_kaarxnr1.IndexOf(_arnr)].ToString("00") + ";";
									_s = _s + _mwatzStrasa[_kaarxnr1.IndexOf(_arnr)].ToString("00.00").Replace(".", ",") + ";";
								}
								if (_arzeilennr == 2)
								{
									_s = _s + _kaarxwgnr2[_kaarxnr2.IndexOf(_arnr)].ToString("00") + ";";
									_s = _s + _mwatzStrasb[_kaarxnr2.IndexOf(_arnr)].ToString("00.00").Replace(".", ",") + ";";
								}
							}
							else
							{
								_recKaarX["arxnr"] = _arnr;
								_recKaarX["arxzeilennr"] = _arzeilennr;
								retval = _recKaarX.Read(BtLib.Operation.GetEqual);
								if (retval == 0)
								{
									_s = _s + _recKaarX["arxwgnr"].ToString().PadLeft(2, '0') + ";";

									if (_arzeilennr == 1)
									{
										_kaarxnr1.Add(_arnr);
										_kaarxwgnr1.Add(Convert.ToInt32(_recKaarX["arxwgnr"]));
									}
									if (_arzeilennr == 2)
									{
										_kaarxnr2.Add(_arnr);
										_kaarxwgnr2.Add(Convert.ToInt32(_recKaarX["arxwgnr"]));
									}

									_recKawg["wgnr"] = _recKaarX["arxwgnr"];
									retval = _recKawg.Read(BtLib.Operation.GetEqual);
									if (retval == 0)
									{
										if (Convert.ToInt32(_recKawg["wgmwkz"]) > 0)
										{
											// Loads the FAST record so that the fastmwprN field
											// holds the rate for the group's wgmwkz.
											_recKafaSt["fastkey"] = "FAST";
											_recKafaSt.Read(BtLib.Operation.GetEqual);
											_mwatz = Double.Parse(_recKafaSt["fastmwpr" + _recKawg["wgmwkz"]].ToString().Replace(".", sDecSep));
											_s = _s + _mwatz.ToString("00.00").Replace(".", ",") + ";";
											if (_arzeilennr == 1)
												_mwatzStrasa.Add(_mwatz);
											if (_arzeilennr == 2)
												_mwatzStrasb.Add(_mwatz);
										}
										else
										{
											_s = _s + "00,00;";
											if (_arzeilennr == 1)
												_mwatzStrasa.Add(0.0);
											if (_arzeilennr == 2)
												_mwatzStrasb.Add(0.0);
										}
									}
									else
									{
										_s = _s + "00,00;";
										if (_arzeilennr == 1)
											_mwatzStrasa.Add(0.0);
										if (_arzeilennr == 2)
											_mwatzStrasb.Add(0.0);
									}
								}
								else
								{
									// With no extension row, zeros are written and also cached.
									_s = _s + "00;00,00;";
									if (_arzeilennr == 1)
									{
										_kaarxnr1.Add(_arnr);
										_kaarxwgnr1.Add(0);
										_mwatzStrasa.Add(0.0);
									}
									if (_arzeilennr == 2)
									{
										_kaarxnr2.Add(_arnr);
										_kaarxwgnr2.Add(0);
										_mwatzStrasb.Add(0.0);
									}
								}
							}

							// Each item has up to ten surcharge slots, keyed by entry GUID and
							// slot number. A missing slot writes zeros, so the line always carries
							// ten triples.
							_recKaprBoX["prboxguid"] = _recKapr["prguid"];
							for (Int32 i = 1; i <= 10; i++)
							{
								_recKaprBoX["prboxzeilennr"] = i;

								retval = _recKaprBoX.Read(BtLib.Operation.GetEqual);
								if (retval == 0)
								{
									_s = _s + _recKaprBoX["prboxpauwgnr"].ToString().PadLeft(2, '0') + ";";
									// The percentage has three decimals, e.g. 7.5 becomes 007,500.
									_s = _s + Double.Parse(_recKaprBoX["prboxpauprozent"].ToString().Replace(".", sDecSep)).ToString("000.000").Replace(".", ",") + ";";

									_przwgnr = Convert.ToInt32(_recKaprBoX["prboxpauwgnr"]);
									// The surcharge group's rate comes from the level-1 cache when
									// that group number appears in _kaarxwgnr1, using the same
									// index in _mwatzStrasa. Otherwise it is read from the group
									// and FAST records without caching.
									if (_kaarxwgnr1.Contains(_przwgnr))
									{
										_s = _s + _mwatzStrasa[_kaarxwgnr1.IndexOf(_przwgnr)].ToString("00.00").Replace(".", ",") + ";";
									}
									else
									{
										_recKawg["wgnr"] = _przwgnr;
										retval = _recKawg.Read(BtLib.Operation.GetEqual);
										if (retval == 0)
										{
											if (Convert.ToInt32(_recKawg["wgmwkz"]) > 0)
											{
												_recKafaSt["fastkey"] = "FAST";
												_recKafaSt.Read(BtLib.Operation.GetEqual);
												_mwatz = Double.Parse(_recKafaSt["fastmwpr" + _recKawg["wgmwkz"]].ToString().Replace(".", sDecSep));
												_s = _s + _mwatz.ToString("00.00").Replace(".", ",") + ";";
											}
											else
											{
												_s = _s + "00,00;";
											}
										}
										else
										{
											_s = _s + "00,00;";
										}
									}
								}
								else
								{
									_s = _s + "00;000,000;00,00;";
								}
							}
							_s = _s.Remove(_s.Length - 1); //letztes Semikolon weg
						}

						if (_satzart == 2 || _satzart == 3 || _satzart == 4)
						{
							// Payment entries join their payment header and up to 20 payment lines
							// by entry GUID.
							_recKaprZl["przlguid"] = _recKapr["prguid"];
							_recKaprZl.Read(BtLib.Operation.GetEqual);

							_s = _s + _recKapr["prrenr"].ToString().PadLeft(10, '0') + ";";

							_recKaprZlqu["przlquguid"] = _recKapr["prguid"];
							// Each of the 20 slots writes a signed amount, payment type, currency
							// and rate. A missing slot writes a zero amount with blank type and
							// currency.
							for (Int32 i = 1; i <= 20; i++)
							{
								_recKaprZlqu["przlquzeilennr"] = i;
								retval = _recKaprZlqu.Read(BtLib.Operation.GetEqual);
								if (retval == 0)
								{
									_rePreis = Double.Parse(_recKaprZlqu["przlqubetr"].ToString().Replace(".", sDecSep));
									if (_rePreis < 0.0) _s = _s + "-"; else _s = _s + "+";
									_s = _s + Math.Abs(_rePreis).ToString("0000000.00").Replace(".", ",") + ";";
									_s = _s + _recKaprZlqu["przlquart"].ToString().PadRight(2, ' ') + ";";
									_s = _s + _recKaprZlqu["przlqufw"].ToString().PadRight(3, ' ') + ";";
									_s = _s + Double.Parse(_recKaprZlqu["przlqufwkurs"].ToString().Replace(".", sDecSep)).ToString("0000.000").Replace(".", ",") + ";";
								}
								else
								{
									_s = _s + "+0000000,00;  ;   ;0000,000;";
								}
							}
							// The invoice total is written as a sign plus the absolute value, e.g.
							// 15 becomes +0000015,00.
							_reRestbetrag = Double.Parse(_recKaprZl["przlrebetr"].ToString().Replace(".", sDecSep));
							if (_reRestbetrag < 0.0) _s = _s + "-"; else _s = _s + "+";
							_s = _s + Math.Abs(_reRestbetrag).ToString("0000000.00").Replace(".", ",") + ";";
							_s = _s + _recKapr["przinr"].ToString().PadLeft(4, '0') + ";";
							// The guest count reuses _rePreis; 3 becomes +0003.
							_rePreis = Convert.ToInt32(_recKaprZl["przlanzg"]);
							if (_rePreis < 0) _s = _s + "-"; else _s = _s + "+";
							_s = _s + Math.Abs(_rePreis).ToString().PadLeft(4, '0') + ";";
							if (string.IsNullOrEmpty(_recKaprZl["przlreart"].ToString()))
							{
								_s = _s + " ;";
							}
							else
							{
								_s = _s + _recKaprZl["przlreart"].ToString() + ";";
							}
							_s = _s + _recKaprZl["przlkonto"].ToString().PadLeft(9, '0') + ";";
							_s = _s + _recKaprZl["przlchipuniqueid"].ToString().PadRight(10, ' ') + ";";
							_s = _s + _recKaprZl["przlchipbenutzernr"].ToString().PadLeft(9, '0') + ";";
							_s = _s + _recKaprZl["przlchippersonalnr"].ToString().PadRight(16, ' ') + ";";
							_s = _s + _recKaprZl["przlchipbenutzerkat"].ToString().PadLeft(3, '0') + ";";
							_s = _s + _recKaprZl["przlchipkostenstnr"].ToString().PadLeft(3, '0') + ";";
							_s = _s + _recKaprZl["przlchippreiskat"].ToString().PadLeft(3, '0') + ";";
							_rePreis = Double.Parse(_recKaprZl["przlchipbetrvor"].ToString().Replace(".", sDecSep));
							if (_rePreis < 0.0) _s = _s + "-"; else _s = _s + "+";
							_s = _s + Math.Abs(_rePreis).ToString("0000000.00").Replace(".", ",") + ";";
							_rePreis = Double.Parse(_recKaprZl["przlchipbetrnach"].ToString().Replace(".", sDecSep));
							if (_rePreis < 0.0) _s = _s + "-"; else _s = _s + "+";
							_s = _s + Math.Abs(_rePreis).ToString("0000000.00").Replace(".", ",") + ";";
							// The last field has no semicolon, so payment lines end without one.
							_s = _s + _recKaprZl["przlchipabbuchart"].ToString();
						}
						_sw.WriteLine(_s);
						retval = _recKapr.Read(BtLib.Operation.GetNext);
					}
					// Each file is closed before the next pass; the finally below closes the last
					// writer again.
					_sw.Close();
				} while (_teil < 3);

				// Marker rows have prdatum 999000 plus the workstation number and hold the last
				// exported end date in prbisdatumbmfjournal.
				Boolean WSNRfound = false;
				Boolean DatumZuAlt = false;

				sSQL = "SELECT prdatum, CAST(prbisdatumbmfjournal AS INT) FROM zenlavio WHERE prdatum >= 999000";
				cmd.CommandText = sSQL;
				cmd.Parameters.Clear();
				cmd.CommandTimeout = 60000;
				_dr = cmd.ExecuteReader();
				while (_dr.Read())
				{
					// If the marker of any workstation already reaches the requested end date, the
					// method returns true and leaves the markers untouched.
					if (_dr.GetInt32(1) >= DatumBisYYMMDD)
					{
						DatumZuAlt = true;
						break;
					}
					// The workstation match uses the digits after the third character, e.g.
					// prdatum 999012 gives "012", which must equal sMyWSNR exactly as written.
					if (_dr.GetInt32(0).ToString().Substring(3) == sMyWSNR)
					{
						WSNRfound = true;
					}
				}
				_dr.Close();

				if (DatumZuAlt) return true;

				// Spins every 100 ms until the lock is granted, with no limit; the lock is
				// released after the write, whether it succeeds or throws.
				while (kalock.Try_insert_lock(string.Empty, global::kalock.clsKalock.enumTabellen.KASTEUERSQL, false) == false)
				{
					System.Threading.Thread.Sleep(100);
				}

				try
				{

				if (WSNRfound)
				{
					// For an existing marker, only the end date moves.
					sSQL = "UPDATE zenlavio SET prbisdatumbmfjournal = " + DatumBisYYMMDD + " WHERE prdatum = " + (999000 + int.Parse(sMyWSNR));
					cmd.CommandText = sSQL;
					cmd.Parameters.Clear();
				}
				else
				{
					// For a new marker, 34 positional placeholders are matched by the order of the
					// Parameters.Add calls below, the last being the filler column named by
					// BtrvFiller. Adding a column needs a placeholder and a parameter at the same
					// position.
					sSQL = "INSERT INTO zenlavio (prdatum, prsort, prloedatum, prloeke, prloerenr, prloearnr, prart, prdatum2, prsort2, prguid, prsatzart, pruhrz, prpassw, prloe, prwsnr, prlfnr, prke, prke2, pruebung, prtinr, prtinrvorumbuaufint, prtinrvorkomma, prtinrnachkomma, prganr, prrenr, przinr, prbukz, prbisdatumbmfjournal, prdatumcomputer, prart3, prdatum3vorbon, prsort3, prchef, " + BtrvFiller[Table.Kapr] + ") VALUES (";
					for (int i = 0; i < 34; i++)
					{
						sSQL = sSQL + "?, ";
					}
					sSQL = sSQL.Remove(sSQL.Length - 2) + ")";
					cmd.CommandText = sSQL;
					cmd.Parameters.Clear();
					cmd.Parameters.Add("prdatum", PsqlDbType.Integer).Value = (999000 + int.Parse(sMyWSNR));
					cmd.Parameters.Add("prsort", PsqlDbType.Integer).Value = 1;
					cmd.Parameters.Add("prloedatum", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prloeke", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prloerenr", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prloearnr", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prart", PsqlDbType.Integer).Value = 1;
					cmd.Parameters.Add("prdatum2", PsqlDbType.Integer).Value = (999000 + int.Parse(sMyWSNR));
					cmd.Parameters.Add("prsort2", PsqlDbType.Integer).Value = 1;
					cmd.Parameters.Add("prguid", PsqlDbType.Char).Value = string.Empty;
					cmd.Parameters.Add("prsatzart", PsqlDbType.Integer).Value = 1;
					cmd.Parameters.Add("pruhrz", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prpassw", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prloe", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prwsnr", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prlfnr", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prke", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prke2", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("pruebung", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prtinr", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prtinrvorumbuaufint", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prtinrvorkomma", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prtinrnachkomma", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prganr", PsqlDbType.Char).Value = string.Empty;
					cmd.Parameters.Add("prrenr", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("przinr", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prbukz", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("prbisdatumbmfjournal", PsqlDbType.Integer).Value = DatumBisYYMMDD;
					cmd.Parameters.Add("prdatumcomputer", PsqlDbType.Integer).Value = (999000 + int.Parse(sMyWSNR));
					cmd.Parameters.Add("prart3", PsqlDbType.Integer).Value = 1;
					cmd.Parameters.Add("prdatum3vorbon", PsqlDbType.Integer).Value = (999000 + int.Parse(sMyWSNR));
					cmd.Parameters.Add("prsort3", PsqlDbType.Integer).Value = 1;
					cmd.Parameters.Add("prchef", PsqlDbType.Integer).Value = 0;
					cmd.Parameters.Add("filler", PsqlDbType.Char).Value = string.Empty;
				}

				cmd.CommandTimeout = 60000;
				cmd.ExecuteNonQuery();
				}
				finally
				{
					kalock.Delete_lock(string.Empty, global::kalock.clsKalock.enumTabellen.KASTEUERSQL);
				}

			}
			catch (PsqlException ex)
			{
				// Any failure while writing files or the marker shows a message box and returns
				// false; files already written stay on disk.
				log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Krechnung, ex, MessageBoxButtons.OK);
				return false;
			}
			catch (Exception ex)
			{
				log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Krechnung, ex, MessageBoxButtons.OK);
				return false;
			}
			finally
			{
				// Closes the writer and reader on every exit, including the early returns; errors
				// here, such as from a null writer, are ignored.
				try { _sw.Close(); }
				catch { }
				try { _dr.Close(); }
				catch { }
			}

			return true;
		}
	}
}
