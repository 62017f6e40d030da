/*
 * Computes purchase cost prices for articles from record-level (Btrieve-style) reads and SQL
 * queries. There are three prices: an average over goods-receipt records in a date window, an
 * average over the receipts behind a given stock quantity, and the price of the latest receipt,
 * plus small lookups these use. An article with areinkauf 0 is split into its component articles
 * through the recipe table, each component quantity is scaled to a common unit and grossed up for
 * shrinkage, and the component prices are summed. All methods share the buffers _recKaar,
 * _recKaarRzZu, _recKaarLa and _recKalk, the command cmd, the reader _dr and fields such as
 * retval, so every call repositions and overwrites them.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using BtLib;
using Pervasive.Data.SqlClient;

namespace kahelp
{
	public partial class clsKahelp
	{
		/// <summary>
		/// Variant for a quantity that has no article record: the content and shrinkage values go
		/// into the instance fields first, because the main overload reads them back when it is
		/// called with article number 0.
		/// </summary>
		public double EK_Preis_Durchschnitt_Wareneingang(double Inhalt,  string EinheitInhalt,  double Schwund,  string EinheitSchwund, int DatumVonYYMMDD, int DatumBisYYMMDD, double Menge, int RezepturNr)
		{
			dblInhalt = Inhalt;
			sEinheitInhalt = EinheitInhalt;
			dblSchwund = Schwund;
			sEinheitSchwund = EinheitSchwund;
			return EK_Preis_Durchschnitt_Wareneingang(0, DatumVonYYMMDD, DatumBisYYMMDD, Menge, RezepturNr);
		}

		/// <summary>
		/// Averages receipt cost over [DatumVon, DatumBis] for Menge units of an article, or of
		/// each recipe component. It takes the stock on hand the day before the window and walks
		/// back through receipts until they cover that stock. From there it walks forward, pricing
		/// receipts until the needed quantity is covered. Any shortfall is priced from
		/// EK_Preis_1_Lieferant. Result is the per-unit price summed over components; errors give
		/// 0.
		/// </summary>
		public double EK_Preis_Durchschnitt_Wareneingang(int ArtikelNr, int DatumVonYYMMDD, int DatumBisYYMMDD, double Menge, int RezepturNr)
		{
		int iDatumVonMinus1;
		bool bEinkauf;
		List<int> iArtikelNr;
		List<double> dblKl_Menge_PräparatArtikel;
		List<string> sEinheit_Präparat;
		List<double> dblInhaltAusArtikel;
		List<string> sEinheitAusArtikel;
		List<double> dblSchwund;
		List<string> sEinheitSchwund;
		List<double> dblKl_Menge_Zs, dblBestandNeu, dblPreis_WE;
			// The day before the window start, as a yyMMdd integer, is the upper key for the
			// opening-stock and backward receipt reads.
			DateTime dt1 = DatumParsen(DatumVonYYMMDD.ToString());
			dt1 = dt1.AddDays(-1);
			iDatumVonMinus1 = Int32.Parse(dt1.ToString("yyMMdd"));
			dblEK_PreisWE = 0;
			// A zero quantity becomes 1 so the final division by Menge cannot divide by zero.
			if (Menge == 0) Menge = 1;
			Menge = Math.Round(Menge, 3);
			iArtikelNr = new List<int>();
			dblKl_Menge_PräparatArtikel = new List<double>();
			sEinheit_Präparat = new List<string>();
			dblInhaltAusArtikel = new List<double>();
			sEinheitAusArtikel = new List<string>();
			dblSchwund = new List<double>();
			sEinheitSchwund = new List<string>();
			dblKl_Menge_Zs = new List<double>();
			dblBestandNeu = new List<double>();  dblPreis_WE = new List<double>();
			try {
				// An unknown article number returns 0 at once, before anything is priced.
				if (ArtikelNr > 0) {
					_recKaar["arnr"] = ArtikelNr;
					if (_recKaar.Read(Operation.EqualEqual) == BtrError.NoError) {
						bEinkauf = Convert.ToBoolean(Convert.ToInt32(_recKaar["areinkauf"]));
					}
					else return 0;
					// A purchased article is its own single component, with its own content and
					// unit as the needed quantity.
					if (bEinkauf) {
						iArtikelNr.Add(ArtikelNr);
						dblKl_Menge_PräparatArtikel.Add(Double.Parse(_recKaar["arinhalt"].ToString().Replace(".", sDecSep)));
						sEinheit_Präparat.Add(_recKaar["areinheit"].ToString());
					}
					else {
						_recKaarRzZu["arrzzuarnr"] = ArtikelNr;
						// The recipe number is only used when the item asks for it; otherwise
						// recipe 0 is read. The loop below compares against the recipe
						// number that is read.
						int iRezeptNr = (Convert.ToBoolean(Convert.ToInt32(_recKaar["arrezeptnrverwenden"]))) ? RezepturNr : 0;
						_recKaarRzZu["arrzzurezeptnr"] = iRezeptNr;
						_recKaarRzZu["arrzzuzeilennr"] = 1;
						retval = _recKaarRzZu.Read(Operation.EqualEqual);
						// With no first recipe line, or a first line naming component 0, the
						// stored arkalkekp price is returned without any receipt lookup.
						if (retval != BtrError.NoError || Convert.ToInt32(_recKaarRzZu["arrzzurezeptarnr"]) == 0) return Double.Parse(_recKaar["arkalkekp"].ToString().Replace(".", sDecSep));
						// Recipe lines are read in key order until the article or recipe number
						// changes; a component with no article record adds no entry.
						while (retval == BtrError.NoError && Convert.ToInt32(_recKaarRzZu["arrzzuarnr"]) == ArtikelNr && Convert.ToInt32(_recKaarRzZu["arrzzurezeptnr"]) == iRezeptNr) {
							_recKaar["arnr"] = _recKaarRzZu["arrzzurezeptarnr"];
							if (_recKaar.Read(Operation.EqualEqual) == BtrError.NoError) {
								iArtikelNr.Add(Convert.ToInt32(_recKaarRzZu["arrzzurezeptarnr"]));
								dblKl_Menge_PräparatArtikel.Add(Double.Parse(_recKaarRzZu["arrzzurezeptmenge"].ToString().Replace(".", sDecSep)));
								sEinheit_Präparat.Add(_recKaarRzZu["arrzzurezepteinheit"].ToString());
							}
							retval = _recKaarRzZu.Read(Operation.Next);
						}
					}
				}
				else {
					// Article number 0 takes the content and unit stored by the other overload as
					// its single component.
					bEinkauf = true;
					iArtikelNr.Add(ArtikelNr);
					dblKl_Menge_PräparatArtikel.Add(dblInhalt);
					sEinheit_Präparat.Add(sEinheitInhalt);
				}
				for (int i = 0; i < iArtikelNr.Count; i++) {
					if (ArtikelNr > 0) {
						_recKaar["arnr"] = iArtikelNr[i];
						// For a purchased article _recKaar still holds the record read above, so
						// it is not read again.
						if (bEinkauf || _recKaar.Read(Operation.EqualEqual) == BtrError.NoError) {
							dblInhaltAusArtikel.Add(Double.Parse(_recKaar["arinhalt"].ToString().Replace(".", sDecSep)));
							sEinheitAusArtikel.Add(_recKaar["areinheit"].ToString());
							dblSchwund.Add(Double.Parse(_recKaar["arschwund"].ToString().Replace(".", sDecSep)));
							sEinheitSchwund.Add(_recKaar["areinheitschwund"].ToString());
						}
						else continue;
					}
					else {
						dblInhaltAusArtikel.Add(dblInhalt);
						sEinheitAusArtikel.Add(sEinheitInhalt);
						dblSchwund.Add(this.dblSchwund);
						sEinheitSchwund.Add(this.sEinheitSchwund);
					}
					// Scales recipe quantity, article content and shrinkage to one common unit
					// with fixed factors per unit code; unlisted codes stay as they are. Example:
					// 0.7 with unit "L" becomes 700.
					if (sEinheit_Präparat[i] == "L") dblKl_Menge_PräparatArtikel[i] *= 1000;
					if (sEinheit_Präparat[i] == "CL") dblKl_Menge_PräparatArtikel[i] *= 10;
					if (sEinheit_Präparat[i] == "AL") dblKl_Menge_PräparatArtikel[i] *= 125;
					if (sEinheit_Präparat[i] == "VL") dblKl_Menge_PräparatArtikel[i] *= 250;
					if (sEinheit_Präparat[i] == "KG") dblKl_Menge_PräparatArtikel[i] *= 1000;

					if (sEinheitAusArtikel[i] == "L") dblInhaltAusArtikel[i] *= 1000;
					if (sEinheitAusArtikel[i] == "CL") dblInhaltAusArtikel[i] *= 10;
					if (sEinheitAusArtikel[i] == "KG") dblInhaltAusArtikel[i] *= 1000;

					if (sEinheitSchwund[i] == "L") dblSchwund[i] *= 1000;
					if (sEinheitSchwund[i] == "CL") dblSchwund[i] *= 10;
					if (sEinheitSchwund[i] == "KG") dblSchwund[i] *= 1000;
					// A recipe quantity with no unit, or counted in "ST" for an article whose
					// content is not in "ST", is a count of packages and is multiplied by the
					// content. Example: 2 ST of content 700 gives 1400.
					if (String.IsNullOrEmpty(sEinheit_Präparat[i]) || (sEinheit_Präparat[i] == "ST" && sEinheitAusArtikel[i] != "ST")) {
						dblKl_Menge_PräparatArtikel[i] *= dblInhaltAusArtikel[i];
					}
					// Shrinkage grosses the quantity up to what must be bought. Example: content
					// 1000, shrinkage 100, quantity 200 gives round(200 * 1000 / 900, 3) =
					// 222.222.
					if (dblSchwund[i] > 0) dblKl_Menge_PräparatArtikel[i] = Math.Round(dblKl_Menge_PräparatArtikel[i] * (dblInhaltAusArtikel[i] / (dblInhaltAusArtikel[i] - dblSchwund[i])), 3);
				}

				// Stock per component and store number 0 to 29, first taken from the store
				// records; stores with no record stay 0.
				double[,] dblBestand = new double[iArtikelNr.Count, 30];
				for (int i = 0; i < iArtikelNr.Count; i++) {
					_recKaarLa["arlanr"] = iArtikelNr[i];
					for (int j = 0; j <= 29; j++) {
						_recKaarLa["arlalagernr"] = j;
						if (_recKaarLa.Read(Operation.EqualEqual) == BtrError.NoError) dblBestand[i, j] = Double.Parse(_recKaarLa["arlabestinkle"].ToString().Replace(".", sDecSep));
					}
				}
				// Index 2 is keyed by store, article, date and sort, so each lookup below finds
				// one store's stock movement for one component.
				_recKalk.IndexNumber = 2;
				for (int i = 0; i < dblBestand.GetLength(1); i++) {
					for (int j = 0; j < dblBestand.GetLength(0); j++) {
						_recKalk["lklagernrnum2"] = i;
						_recKalk["lkekarnr2"] = iArtikelNr[j];
						_recKalk["lkdatum2"] = iDatumVonMinus1;
						_recKalk["lksort2"] = 9999999999;
						// The last valid movement on or before the day before the window gives the
						// closing stock then; it replaces the store-record value.
						retval = _recKalk.Read(Operation.LessEqual);
						if (retval == BtrError.NoError && Convert.ToInt32(_recKalk["lkekarnr2"]) == iArtikelNr[j] && Convert.ToInt32(_recKalk["lklagernrnum2"]) == i && Convert.ToInt32(_recKalk["lkdatensatznichtverw"]) == 0) {
							dblBestand[j, i] = Double.Parse(_recKalk["lkbestandneuinkle"].ToString().Replace(".", sDecSep));
						}
						else {
							_recKalk["lklagernrnum2"] = i;
							_recKalk["lkekarnr2"] = iArtikelNr[j];
							_recKalk["lkdatum2"] = DatumVonYYMMDD;
							_recKalk["lksort2"] = 1;
							// With no earlier movement, the opening stock of the first valid
							// movement from the window start on is used instead.
							retval = _recKalk.Read(Operation.GreaterEqual);
							if (retval == BtrError.NoError && Convert.ToInt32(_recKalk["lkekarnr2"]) == iArtikelNr[j] && Convert.ToInt32(_recKalk["lklagernrnum2"]) == i && Convert.ToInt32(_recKalk["lkdatensatznichtverw"]) == 0) {
								dblBestand[j, i] = Double.Parse(_recKalk["lkbestandaltinkle"].ToString().Replace(".", sDecSep));
							}
						}
					}
				}
				dblKl_Menge_Zs.Clear();
				// Total stock over all stores per component; this is how much earlier receipt
				// quantity the backward walk must cover.
				for (int i = 0; i < dblBestand.GetLength(0); i++) {
					dblKl_Menge_Zs.Add(0);
					for (int j = 0; j < dblBestand.GetLength(1); j++) {
						dblKl_Menge_Zs[i] += dblBestand[i, j];
					}
				}
				dblBestandNeu.Clear();  dblPreis_WE.Clear();
				// Index 1 is keyed by type, article, date and sort; only type 1 records are walked
				// here.
				_recKalk.IndexNumber = 1;
				for (int i2 = 0; i2 < dblKl_Menge_Zs.Count; i2++) {
					dblBestandNeu.Add(0);  dblPreis_WE.Add(0);
					dblWE_MengeWE = 0;  dblWE_PreisWE = 0;
					int iDatumZcDbBestAnf = 0;
					long iSortZcDbBestAnf = 0;
					_recKalk["lkart1"] = 1;
					_recKalk["lkekarnr1"] = iArtikelNr[i2];
					_recKalk["lkdatum1"] = iDatumVonMinus1;
					_recKalk["lksort1"] = 9999999999;
					// Walks backward from the day before the window, summing valid receipt
					// quantities (skipping unused records and reason "U") until they reach the
					// stock. The date and sort of the last record visited become the start of the
					// forward walk.
					retval = _recKalk.Read(Operation.LessEqual);
					while(retval == BtrError.NoError) {
						if (Convert.ToInt32(_recKalk["lkart1"]) != 1 || Convert.ToInt32(_recKalk["lkekarnr1"]) != iArtikelNr[i2]) break;
						iDatumZcDbBestAnf = Convert.ToInt32(_recKalk["lkdatum1"]);
						iSortZcDbBestAnf = Convert.ToInt64(_recKalk["lksort1"]);
						if (Convert.ToInt32(_recKalk["lkdatensatznichtverw"]) == 0 && _recKalk["lkgrund"].ToString() != "U") {
							dblWE_MengeWE += Double.Parse(_recKalk["lkbestveraendinkle"].ToString().Replace(".", sDecSep));
							if (dblWE_MengeWE >= dblKl_Menge_Zs[i2]) break;
						}
						retval = _recKalk.Read(Operation.Previous);
					}
					// The forward walk reuses the two accumulators, so they are reset first.
					dblWE_MengeWE = 0; dblWE_PreisWE = 0;
					_recKalk["lkart1"] = 1;
					_recKalk["lkekarnr1"] = iArtikelNr[i2];
					_recKalk["lkdatum1"] = iDatumZcDbBestAnf;
					_recKalk["lksort1"] = iSortZcDbBestAnf;
					retval = _recKalk.Read(Operation.GreaterEqual);
					while(retval == BtrError.NoError) {
						// Stops at another type, another article or a date past the window end.
						if (Convert.ToInt32(_recKalk["lkart1"]) != 1 || Convert.ToInt32(_recKalk["lkekarnr1"]) != iArtikelNr[i2] || Convert.ToInt32(_recKalk["lkdatum1"]) > DatumBisYYMMDD) break;
						if (Convert.ToInt32(_recKalk["lkdatensatznichtverw"]) == 0 && _recKalk["lkgrund"].ToString() != "U") {
							dblWE_MengeWE = Double.Parse(_recKalk["lkbestveraendinkle"].ToString().Replace(".", sDecSep));
							dblWE_PreisWE = Double.Parse(_recKalk["lkekbetragnetto"].ToString().Replace(".", sDecSep));
							// Example: needed 500, 300 already counted, next receipt 400 units for
							// 20: adds round(20 * 200 / 400, 3) = 10 and stock becomes exactly
							// 500.
							if (dblBestandNeu[i2] + dblWE_MengeWE > dblKl_Menge_PräparatArtikel[i2] * Menge) {		//- Bestandsüberlauf (letzte Position)
								dblPreis_WE[i2] += Math.Round(dblWE_PreisWE * (dblKl_Menge_PräparatArtikel[i2] * Menge - dblBestandNeu[i2]) / dblWE_MengeWE, 3);
								dblBestandNeu[i2] = dblKl_Menge_PräparatArtikel[i2] * Menge;
								break;
							}
							dblBestandNeu[i2] += dblWE_MengeWE;
							dblPreis_WE[i2] += dblWE_PreisWE;
						}
						retval = _recKalk.Read(Operation.Next);
					}
					// Here the shortfall is divided by the component content, so
					// EK_Preis_1_Lieferant is applied per content unit. Example: 250 missing,
					// content 1000 and price 8 add 2.
					if (dblBestandNeu[i2] < dblKl_Menge_PräparatArtikel[i2] * Menge) {
						dblPreis_WE[i2]  += Math.Round(EK_Preis_1_Lieferant(iArtikelNr[i2], RezepturNr) * (dblKl_Menge_PräparatArtikel[i2] * Menge - dblBestandNeu[i2]) / dblInhaltAusArtikel[i2], 4);	//- letzte WE-Eingangsposition reicht noch nicht aus zur Mengenabdeckung - es wird der EK-Preis hinzuaddiert
					}
				}
				// Each component total is turned into a price per unit of Menge and added to the
				// result field.
				for (int i = 0; i < dblPreis_WE.Count; i++) {
					dblPreis_WE[i] /= Menge;
					dblEK_PreisWE += dblPreis_WE[i];
				}
			}
			catch (PsqlException ex) {
				// Every error type is shown to the user and yields 0, which callers cannot tell
				// apart from a real zero price.
				log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
				return 0;
			}
			catch (BtLib.Exception ex) {
				log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
				return 0;
			}
			catch (System.Exception ex) {
				log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
				return 0;
			}
			return dblEK_PreisWE;
		}

		//- Achtung! Alle Warenbelastungen haben Wareneingangswert - auch Inventurbelastungen und solche vom Typ Warenverpackung !!! Das darf hier berechnet werden
		public double EK_Preis_Durchschnitt_Wareneingang_Inventur(int ArtikelNr, int DatumVonYYMMDD, double BestandInEinh)
		{
		// Running totals: priced amount, quantity counted so far, and the current receipt's
		// quantity and net amount.
		double dblDurchschnittspreisPräparatArtikel = 0, dblRest_Zs = 0, dblMenge_WE = 0, dblPreis_WE = 0;

			// Zero stock has no price; negative stock takes the supplier price with recipe number
			// -1.
			if (BestandInEinh == 0) return 0;
			if (BestandInEinh < 0) return EK_Preis_1_Lieferant(ArtikelNr, -1);
			BestandInEinh = Math.Round(BestandInEinh, 3);
			try {
				_recKaar["arnr"] = ArtikelNr;
				// Only articles with areinkauf 1 are priced; anything else returns 0.
				if (_recKaar.Read(Operation.EqualEqual) != BtrError.NoError || Convert.ToInt32(_recKaar["areinkauf"]) != 1) return 0;
				_recKalk.IndexNumber = 1;
				_recKalk["lkart1"] = 1;
				_recKalk["lkekarnr1"] = ArtikelNr;
				_recKalk["lkdatum1"] = DatumVonYYMMDD;
				_recKalk["lksort1"] = 9999999999;
				retval = _recKalk.Read(Operation.LessEqual);	//- hier muss von rückwärts gelesen werden, da sonst unendlich auf Datum-Anfangsbestand festsitzt
				// Records skipped because unused or of reason "U" still move the position back one
				// record.
				while (retval == BtrError.NoError && Convert.ToInt32(_recKalk["lkart1"]) == 1 && Convert.ToInt32(_recKalk["lkekarnr1"]) == ArtikelNr) {
					if (Convert.ToInt32(_recKalk["lkdatensatznichtverw"]) != 0 || _recKalk["lkgrund"].ToString() == "U") {
						retval = _recKalk.Read(Operation.Previous);
						continue;
					}
					// Quantities here come from lkbestveraendinant, so BestandInEinh must be in
					// the same unit as that field.
					dblMenge_WE = Double.Parse(_recKalk["lkbestveraendinant"].ToString().Replace(".", sDecSep));
					dblPreis_WE = Double.Parse(_recKalk["lkekbetragnetto"].ToString().Replace(".", sDecSep));
					// Example: stock 10; a first receipt of 6 units for 30, then 8 units for 48,
					// adds 30 + 48 * 4 / 8 = 54, giving 5.4 per unit after the final division.
					if (dblRest_Zs + dblMenge_WE > BestandInEinh) {		//- Bestandsüberlauf (letzte Position)
						dblDurchschnittspreisPräparatArtikel += dblPreis_WE * ((BestandInEinh - dblRest_Zs) / dblMenge_WE);
						dblRest_Zs = BestandInEinh;
						break;
					}
					dblRest_Zs += Double.Parse(_recKalk["lkbestveraendinant"].ToString().Replace(".", sDecSep));
					dblDurchschnittspreisPräparatArtikel += Double.Parse(_recKalk["lkekbetragnetto"].ToString().Replace(".", sDecSep));
					retval = _recKalk.Read(Operation.Previous);
				}
				// Stock not covered by any receipt is priced per unit at the last supplier's
				// price.
				if (dblRest_Zs < BestandInEinh) {
					dblDurchschnittspreisPräparatArtikel += (BestandInEinh - dblRest_Zs) * EK_Preis_LetzterLieferant(ArtikelNr);	//- letzte WE-Eingangsposition reicht noch nicht aus zur Mengenabdeckung - es wird der EK-Preis hinzuaddiert
				}
			    // Total cost divided by stock gives the per-unit average, rounded to 4 places.
			    dblDurchschnittspreisPräparatArtikel = Math.Round(dblDurchschnittspreisPräparatArtikel / BestandInEinh, 4);
			}
			catch (PsqlException ex) {
				log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
				return 0;
			}
			catch (BtLib.Exception ex) {
				log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
				return 0;
			}
			catch (System.Exception ex) {
				log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
				return 0;
			}
			return dblDurchschnittspreisPräparatArtikel;
		}

		/// <summary>
		/// Price of the most recent receipt for an article, or the sum over its recipe components
		/// scaled by how much of each is used. Any component without a receipt makes the whole
		/// result 0.
		/// </summary>
		public double EK_Preis_letzter_Wareneingang(int ArtikelNr, int RezepturNr)
		{
			double dblPreis = 0;
			bool bWe;
			List<int> iArtikelNr = new List<int>();
			List<double> dblKl_Menge_PräparatArtikel = new List<double>();
			List<string> sEinheit_Präparat = new List<string>();
			List<double> dblInhaltAusArtikel = new List<double>();
			List<string> sEinheitAusArtikel = new List<string>();
			List<double> dblSchwund = new List<double>();
			List<string> sEinheitSchwund = new List<string>();

			try {
				_recKaar["arnr"] = ArtikelNr;
				// bWe is true for a recipe article (areinkauf 0), not a purchased one.
				if (_recKaar.Read(Operation.EqualEqual) == BtrError.NoError) bWe = Convert.ToInt32(_recKaar["areinkauf"]) == 0;
				else return 0;
				if (bWe) {
					_recKaarRzZu["arrzzuarnr"] = ArtikelNr;
					int iRezeptNr = (Convert.ToBoolean(Convert.ToInt32(_recKaar["arrezeptnrverwenden"]))) ? RezepturNr : 0;
					_recKaarRzZu["arrzzurezeptnr"] = iRezeptNr;
					_recKaarRzZu["arrzzuzeilennr"] = 1;
					retval = _recKaarRzZu.Read(Operation.EqualEqual);
					// As in the average method, a missing or empty recipe returns the stored
					// arkalkekp price.
					if (retval != BtrError.NoError || Convert.ToInt32(_recKaarRzZu["arrzzurezeptarnr"]) == 0) return Double.Parse(_recKaar["arkalkekp"].ToString().Replace(".", sDecSep));
					while (retval == BtrError.NoError && Convert.ToInt32(_recKaarRzZu["arrzzuarnr"]) == ArtikelNr && Convert.ToInt32(_recKaarRzZu["arrzzurezeptnr"]) == iRezeptNr) {
						_recKaar["arnr"] = _recKaarRzZu["arrzzurezeptarnr"];
						if (_recKaar.Read(Operation.EqualEqual) == BtrError.NoError) {
							iArtikelNr.Add(Convert.ToInt32(_recKaarRzZu["arrzzurezeptarnr"]));
							dblKl_Menge_PräparatArtikel.Add(Double.Parse(_recKaarRzZu["arrzzurezeptmenge"].ToString().Replace(".", sDecSep)));
							sEinheit_Präparat.Add(_recKaarRzZu["arrzzurezepteinheit"].ToString());
						}
						retval = _recKaarRzZu.Read(Operation.Next);
					}
					for (int i = 0; i < iArtikelNr.Count; i++) {
						_recKaar["arnr"] = iArtikelNr[i];
						if (_recKaar.Read(Operation.EqualEqual) == BtrError.NoError) {
							dblInhaltAusArtikel.Add(Double.Parse(_recKaar["arinhalt"].ToString().Replace(".", sDecSep)));
							sEinheitAusArtikel.Add(_recKaar["areinheit"].ToString());
							dblSchwund.Add(Double.Parse(_recKaar["arschwund"].ToString().Replace(".", sDecSep)));
							sEinheitSchwund.Add(_recKaar["areinheitschwund"].ToString());
						}
						else continue;

						if (sEinheit_Präparat[i] == "L") dblKl_Menge_PräparatArtikel[i] *= 1000;
						if (sEinheit_Präparat[i] == "CL") dblKl_Menge_PräparatArtikel[i] *= 10;
						if (sEinheit_Präparat[i] == "AL") dblKl_Menge_PräparatArtikel[i] *= 125;
						if (sEinheit_Präparat[i] == "VL") dblKl_Menge_PräparatArtikel[i] *= 250;
						if (sEinheit_Präparat[i] == "KG") dblKl_Menge_PräparatArtikel[i] *= 1000;

						if (sEinheitAusArtikel[i] == "L") dblInhaltAusArtikel[i] *= 1000;
						if (sEinheitAusArtikel[i] == "CL") dblInhaltAusArtikel[i] *= 10;
						if (sEinheitAusArtikel[i] == "KG") dblInhaltAusArtikel[i] *= 1000;

						if (sEinheitSchwund[i] == "L") dblSchwund[i] *= 1000;
						if (sEinheitSchwund[i] == "CL") dblSchwund[i] *= 10;
						if (sEinheitSchwund[i] == "KG") dblSchwund[i] *= 1000;
						if (String.IsNullOrEmpty(sEinheit_Präparat[i]) || (sEinheit_Präparat[i] == "ST" && sEinheitAusArtikel[i] != "ST")) {
							dblKl_Menge_PräparatArtikel[i] *= dblInhaltAusArtikel[i];
						}
						// Turns the component quantity into a fraction of one purchased unit net
						// of shrinkage. Example: recipe 200, content 1000, shrinkage 0 gives 0.2.
						dblKl_Menge_PräparatArtikel[i] /= dblInhaltAusArtikel[i] - dblSchwund[i];
					}
				} else {
					iArtikelNr.Add(ArtikelNr);
					// A purchased article takes its whole receipt price, factor 1.
					dblKl_Menge_PräparatArtikel.Add(1);
				}
				for (int i = 0; i < iArtikelNr.Count; i++) {
					// The factor is written with a "." decimal separator so the SQL text parses.
					// The query takes the newest "R" row for the article, or for any article whose
					// arwearnr points to it, pricing wpnetto per wpmengeinant times the factor.
					sSQL = "SELECT TOP 1 wparnr, wpnetto / wpmengeinant * " + dblKl_Menge_PräparatArtikel[i].ToString().Replace(",", ".") + " AS Preis "
						 + "FROM kawpsql WHERE wpart = 'R' AND (wparnr = " + iArtikelNr[i] + " OR wparnr IN (SELECT arnr FROM " + DB_NameEX_AR + "obrovik WHERE arwearnr = " + iArtikelNr[i]
						 + ")) ORDER BY wpdatum DESC, wpbelegnr DESC, wpsort DESC";
					cmd.Parameters.Clear();
					cmd.CommandText = sSQL;
					_dr = cmd.ExecuteReader();
					_dr.Read();
					if (_dr.HasRows) {
						// A row for the article itself is used as is. A row for a linked article
						// is scaled by the ratio of contents. Example: linked content 500, own
						// content 1000, price 3 gives 3 / 0.5 = 6.
						if (iArtikelNr[i] == Convert.ToInt32(_dr.GetValue(0))) {
							dblPreis += Convert.ToDouble(_dr.GetValue(1));
						} else {
							dblPreis += Convert.ToDouble(_dr.GetValue(1)) / (ArtikelInhaltInKlEinheiten(Convert.ToInt32(_dr.GetValue(0))) / ArtikelInhaltInKlEinheiten(iArtikelNr[i]));
						}
					} else {
						// The reader is closed before the early return so cmd can run the next
						// query.
						_dr.Close();
						return 0;	//- Gibt es keinen WE-Preis zum Präparat, noch keinen WE-Preis zur Einheit bei Artikeln ohne Präparat
					}
					_dr.Close();
				}
				return Math.Round(dblPreis, 4);
			}
			catch (BtLib.Exception ex) {
				log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
				return 0;
			}
			catch (PsqlException ex) {
				log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
				return 0;
			}
			catch (System.Exception ex) {
				log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
				return 0;
			}
		}


		/// <summary>
		/// Article content in the common unit, using the same factors as the price methods; 0 when
		/// the article is missing or has areinkauf 0. Example: 0.75 with unit "L" gives 750.
		/// </summary>
		public double ArtikelInhaltInKlEinheiten(int ArtikelNr)
		{
			double dblInhalt;

			_recKaar["arnr"] = ArtikelNr;
			if (_recKaar.Read(Operation.EqualEqual) != BtrError.NoError || Convert.ToInt32(_recKaar["areinkauf"]) == 0) return 0;
			dblInhalt = BtrvStringToDouble(_recKaar["arinhalt"].ToString());
			switch (_recKaar["areinheit"].ToString()) {
				case "L":
					dblInhalt *= 1000;
					break;
				case "CL":
					dblInhalt *= 10;
					break;
				case "KG":
					dblInhalt *= 1000;
					break;
			}
			return Math.Round(dblInhalt, 4);
		}


		public bool VK_Artikel_hat_Rezepturen(int ArtikelNr)
		{
			// True when at least one recipe row exists for the article and its joined article
			// record has areinkauf 0; exceptions are not caught here.
			sSQL = "SELECT DISTINCT arrzzuarnr FROM " + sDB_NameEX_AR + "kaarrzzusql LEFT JOIN " + sDB_NameEX_AR + "obrovik ON arrzzuarnr = arnr WHERE arrzzuarnr = " + ArtikelNr + " AND areinkauf = 0";
			cmd.Parameters.Clear();
			cmd.CommandText = sSQL;
			_dr = cmd.ExecuteReader();
			if (!_dr.Read() || _dr.GetValue(0) == DBNull.Value) {
				_dr.Close();
				return false;
			} else {
				_dr.Close();
				return true;
			}
		}


		/// <summary>
		/// Supplier's own article number for an article, trimmed; an empty string when there is no
		/// row, a null value or an error.
		/// </summary>
		public string ArtikelNrLautLieferant(int ArtikelNr, int Lieferant)
		{
			string ArtLiefNr = "";
			try {
				sSQL = "SELECT TOP 1 ISNULL(RTRIM(arxliarnr), '') FROM " + DB_NameEX_AR + "kaarxsql WHERE arxnr = " + ArtikelNr + " AND arxlinr = " + Lieferant;
				cmd.Parameters.Clear();
				cmd.CommandText = sSQL;
				_dr = cmd.ExecuteReader();
				// ISNULL in the query and the DBNull check both keep a null value from reaching
				// GetString.
				if (_dr.Read() && _dr.GetValue(0) != DBNull.Value) ArtLiefNr = _dr.GetString(0);
				_dr.Close();
			} catch (PsqlException ex) {
				log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
			} catch (System.Exception ex) {
				log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
			}
			return ArtLiefNr;
		}


		/// <summary>
		/// Recipe number stored on the record for the given number; 0 when there is no record or a
		/// read error.
		/// </summary>
		public int RezepturNr_WS(int WSNR)
		{
			try {
				_recKafaP["fapwsnr"] = WSNR;
				if (_recKafaP.Read(Operation.EqualEqual) == BtrError.NoError) return Convert.ToInt32(_recKafaP["faprezeptnr"]);
			} catch (BtLib.Exception ex) {
				log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
			} catch (System.Exception ex) {
				log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.De, ex, MessageBoxButtons.OK);
			}
			return 0;
		}


		/// <summary>
		/// Single-store form: wraps the store number in a one-element list and hands over to the
		/// list overload.
		/// </summary>
		public double LagerbestandInKlEinhBeiDatum(int ArtikelNr, int LagerNr, int DatumYYMMDD, bool Anfangsbestand){
			List<int> iLagerNr = new List<int>();
			iLagerNr.Add(LagerNr);
			return LagerbestandInKlEinhBeiDatum(ArtikelNr, iLagerNr, DatumYYMMDD, Anfangsbestand);
		}
	}
}
