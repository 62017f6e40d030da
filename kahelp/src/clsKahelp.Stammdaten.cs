/*
 * Reads and updates master data for articles, product groups, operator billing, payment types and
 * operators, mostly through shared record buffers that are keyed by setting key fields and then
 * calling Read with GetEqual, where a status of 0 means the row was found. A few methods instead
 * run SQL through the shared command and reader, building the statement text in sSQL. Because
 * every method reuses the same buffers, command and reader, a call overwrites whatever an earlier
 * call left in them. Errors are never passed on to the caller: they are shown in a message box
 * through log, and a default value is returned instead, usually 0, false, an empty string or an
 * empty or partial list.
 */
#region <<< U S I N G >>> .
using System;
using System.IO.IsolatedStorage;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using Microsoft.Win32;
using Pervasive.Data.SqlClient;
using kalock;
using kalog;
#endregion
namespace kahelp
{
    public partial class clsKahelp
    {
		#region <<< A R T I K E L >>> 
        /// <summary>
        /// neuen Lieferanten bzw. EK-Preis an einem Artikels anhängen bzw. eintragen
        /// </summary>
        /// <param name="ArtikelNr"></param>
        /// <param name="LieferantNr"></param>
        /// <param name="EK_Preis"></param>
        public bool LieferantBeiArtikelEintragen(int ArtikelNr, int LieferantNr, double EK_Preis)
        {
            // Everything after the lock sits inside try so that the finally block releases the
            // article lock on every exit, including the early returns from inside the loop.
            try
            {
                // Takes a lock on the article number before the supplier slots are scanned and
                // written, and keeps it until the finally block below.
                kalock.Try_insert_lock(ArtikelNr.ToString(), clsKalock.enumTabellen.MyAlpha, true);

                // idx is the row number within the article's supplier rows. Rows are numbered from
                // 1 up to MaxArtikelLieferanten.
                int idx ;
                //
                for (idx = 1; idx <= MaxArtikelLieferanten; idx++)
                {
                    // The buffer is reset before each key is set, so the insert path below writes
                    // only the article number, row number, supplier and price, and no fields left
                    // over from the row read on the previous pass.
                    this._recKaarX.ClearData();
                    this._recKaarX.Clear();
                    // The key is the pair (article number, row number). Row 1 of the same key is
                    // also where Artikel_WG_1 reads the product group.
                    _recKaarX["arxnr"] =  ArtikelNr;
                    _recKaarX["arxzeilennr"] = idx;
                    //
                    if (_recKaarX.Read(BtLib.Operation.GetEqual) == 0)
                    {
                        // freier Lieferant-Slot am Artikel gefunden...
                        if (Convert.ToInt32(_recKaarX["arxlinr"]) == 0)
                        {
                            _recKaarX["arxlinr"] = LieferantNr;
                            // The price is written as text with a dot as the decimal mark. For
                            // example, 12.5 formatted under a comma culture gives "12,5", which is
                            // stored as "12.5". The readers in this file do the reverse by
                            // replacing the dot with sDecSep.
                            _recKaarX["arxliekp"] = EK_Preis.ToString().Replace(",", ".");

                            // Returns at the first row whose supplier is 0. Later rows are not
                            // looked at, even if the supplier is already entered in one of them.
                            return _recKaarX.Write(BtLib.Operation.Update) == 0;
                        } else {
                            // ansonsten gehe zum nächsten Slot...
                            continue;
                        }
                    } else {
                        // kein Eintrag gefunden => bisher war also nur der Artikelsatz in dieser Tabelle vorhanden...
                        // also "freier Lieferant-Slot am Artikel gefunden..."!

                        _recKaarX["arxlinr"] = LieferantNr;
                        // A missing row counts as free. If rows 1 and 2 exist and both have
                        // suppliers but row 3 does not exist, a new row 3 is inserted here.
                        _recKaarX["arxliekp"] = EK_Preis.ToString().Replace(",", ".");

                        // The write status decides the result: true only if the insert returned 0.
                        return _recKaarX.Write(BtLib.Operation.Insert) == 0;
                    }
                }

                // alle Lieferanten-Slots gelesen, aber kein freier gefunden
                // ALSO: -->>"Keine Artikellieferantenzeile frei."
                log.Show_MessageBox(clsKalog.enumTabellen.BT_H, "Es sind bereits " + 
                                         this.MaxArtikelLieferanten + " Lieferanten eingetragen. \nVorgang nicht möglich.");
                // Reached only when every row from 1 to MaxArtikelLieferanten exists and has a
                // non-zero supplier.
                return false;

            }
            catch (BtLib.Exception ex)
            {
                // Buffer-level errors and all other exceptions are reported separately through
                // log, and both make the method return false.
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            finally
            {
                // Runs after every return and catch, so the lock is released whatever the outcome.
                kalock.Delete_lock(ArtikelNr.ToString(), clsKalock.enumTabellen.MyAlpha);
            }
        }
        /// <summary>
        /// Changes the purchase price on the first existing row whose supplier matches LieferantNr.
        /// A LieferantNr of 0 means row 1, whatever supplier it holds. Returns false if no row
        /// matches or if the update fails, and holds the article lock while it works, like
        /// LieferantBeiArtikelEintragen.
        /// </summary>
        public bool Artikel_EK_Preis_Aendern(int ArtikelNr, int LieferantNr, double EK_PreisNeu)
        {
            try
            {
                kalock.Try_insert_lock(ArtikelNr.ToString(), clsKalock.enumTabellen.MyAlpha, true);

                // The article number is set once. Each pass below only changes the row number, and
                // unlike the insert method the buffer is not cleared between reads.
                _recKaarX["arxnr"] = ArtikelNr;

                for (int idx = 1; idx <= MaxArtikelLieferanten; idx++)
                {
                    _recKaarX["arxzeilennr"] = idx;
                    // Missing rows are skipped rather than ending the loop, so gaps in the row
                    // numbers do not stop the search.
                    if (_recKaarX.Read(BtLib.Operation.GetEqual) == 0)
                    {
                        // Example: with LieferantNr 0, row 1 matches at once. With LieferantNr 17,
                        // rows 1, 2 and so on are checked until arxlinr equals 17.
                        if ((LieferantNr == 0 && idx == 1) || Convert.ToInt32(_recKaarX["arxlinr"]) == LieferantNr)
                        {
                            _recKaarX["arxliekp"] = EK_PreisNeu.ToString().Replace(",", ".");
                            // Only the price field changes. The read just above loaded the rest of
                            // the row into the buffer, so the update writes that row back with the
                            // new price.
                            return _recKaarX.Write(BtLib.Operation.Update) == 0;
                        }
                    }
                }
                // No row matched the supplier, so nothing was written.
                return false;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            finally
            {
                kalock.Delete_lock(ArtikelNr.ToString(), clsKalock.enumTabellen.MyAlpha);
            }
        }
    	/// <summary>
    	/// Returns the product group stored on row 1 of the article's rows, or 0 if row 1 does not
    	/// exist or an error occurs.
    	/// </summary>
    	public int Artikel_WG_1 (int ArtikelNr)
		{
	        try
	        {
			    _recKaarX["arxnr"] = ArtikelNr;
			    _recKaarX["arxzeilennr"] = 1;
			    if (_recKaarX.Read (BtLib.Operation.GetEqual) == 0) {
	                
	                return Convert.ToInt32 (_recKaarX ["arxwgnr"]);
                }
                return 0;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException (clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception (clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
        }
	    #endregion
		
	    #region <<< W A R E N G R U P P E N >>> 
	    /// <summary>
	    /// Looks up a product group by number and returns its description, or an empty string if it
	    /// is not found or an error occurs.
	    /// </summary>
	    public string Warengruppe_Bezeichnung (int WG)
		{
            try
	        {
			    _recKawg["wgnr"] = WG;
			    if (_recKawg.Read (BtLib.Operation.GetEqual) == 0) {
	                return _recKawg ["wgbez"].ToString();
	            }
                return String.Empty;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
		}
	    /// <summary>
	    /// Returns the product group's tax code only when it is between 1 and 4. Any other stored
	    /// value, a missing group or an error all return 0.
	    /// </summary>
	    public int Warengruppe_MwSt_KZ (int WG)
		{
            try
	        {
			    _recKawg["wgnr"] = WG;
			    if (_recKawg.Read (BtLib.Operation.GetEqual) == 0) {
	                // The same 1 to 4 range is used in Warengruppe_MwStProzent, where it selects
	                // one of four rate fields.
	                if (Convert.ToInt32 (_recKawg ["wgmwkz"]) > 0 && Convert.ToInt32 (_recKawg ["wgmwkz"]) <= 4) {
	                    return Convert.ToInt32 (_recKawg ["wgmwkz"]);
	                }
	            }
                return 0;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
		}
	    /// <summary>
	    /// Resolves a product group to a tax rate in two steps: it reads the group's tax code, then
	    /// reads the rate from the record keyed "FAST" in the field whose name ends with that code.
	    /// Returns 0 if the group is not found, its code is outside 1 to 4, or an error occurs.
	    /// </summary>
	    public double Warengruppe_MwStProzent (int WG)
		{
            try
	        {
			    _recKawg["wgnr"] = WG;
			    if (_recKawg.Read (BtLib.Operation.GetEqual) == 0) {
	                if (Convert.ToInt32 (_recKawg ["wgmwkz"]) > 0 && Convert.ToInt32 (_recKawg ["wgmwkz"]) <= 4) {
	                    // The rate comes from a different buffer, so _recKawg still holds the
	                    // group row when its code is read again on the next lines.
	                    _recKafaSt["fastkey"] = "FAST";
	                    _recKafaSt.Read (BtLib.Operation.GetEqual);
	                    // The field name is built from the code. For example, code 2 reads
	                    // "fastmwpr2". The stored text uses a dot, which is swapped for sDecSep so
	                    // that Double.Parse reads it under the current culture: "19.00" becomes
	                    // "19,00" when the separator is a comma.
	                    return Double.Parse (_recKafaSt["fastmwpr" + _recKawg ["wgmwkz"]].ToString().Replace (".", this.sDecSep));
	                }
	            }
                return 0;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
		}
		/// <summary>
		/// Returns the percentage stored for a product group at level 1 to 9, where the level is
		/// used as the row number. Levels outside that range return 0 without touching the buffer.
		/// </summary>
		public double Warengruppe_BedProzent (int WG, int Ebene_1bis9)
        {
	        if (Ebene_1bis9 < 1 || Ebene_1bis9 > 9) return 0;

            try
	        {
			    _recKawgX["wgxnr"] = WG;
			    _recKawgX["wgxzeilennr"] = Ebene_1bis9;
			    if (_recKawgX.Read(BtLib.Operation.GetEqual) == 0) {
	        	    // The same dot-to-sDecSep swap as in Warengruppe_MwStProzent is done before
	        	    // the value is parsed.
	        	    return Double.Parse(_recKawgX["wgxbedproz"].ToString().Replace(".", this.sDecSep));
	            }
                return 0;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
        }
	    /// <summary>
	    /// Returns the group's wgkonto field as text, or an empty string if the group is not found
	    /// or an error occurs.
	    /// </summary>
	    public string Warengruppe_Konto (int WG)
		{
            try
	        {
			    _recKawg["wgnr"] = WG;
			    if (_recKawg.Read(BtLib.Operation.GetEqual) == 0) {
	        	    return _recKawg["wgkonto"].ToString();
	            }
                return String.Empty;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
		}
	    /// <summary>
	    /// Returns a list of two entries: element 0 is the main group number as an int, and element
	    /// 1 is its description as a string. Both stay at 0 and an empty string unless the product
	    /// group is found, its wghauptgruppe is greater than 0, and that main group is found as
	    /// well.
	    /// </summary>
	    public List<object> WarengruppeHauptgruppe (int WG)
		{
			List<object> _retVal = new List<object>();
		    _retVal.Add (0);
		    _retVal.Add (String.Empty);
            try
	        {
			    _recKawg["wgnr"] = WG;
			    if (_recKawg.Read(BtLib.Operation.GetEqual) == 0) {
			        if (Convert.ToInt32(_recKawg["wghauptgruppe"]) > 0) {
			    	    // The number taken from the product group row becomes the key for the
			    	    // main-group lookup.
			    	    _recKawh["whnr"] = _recKawg["wghauptgruppe"];
			    	    if (_recKawh.Read(BtLib.Operation.GetEqual) == 0) {
			    	        _retVal[0] = Convert.ToInt32 (_recKawh["whnr"]);
					        _retVal[1] = _recKawh["whbez"].ToString();
			    	    }
			        }
		        }
	
		        // Because the two defaults are added before try, every return path hands back a
		        // list of exactly two elements.
		        return _retVal;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return _retVal;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return _retVal;
            }
        }
        /// <summary>
        /// Reads the record keyed "FA" and splits fawgprotokollkette at each "/" into integers. For
        /// example, "3/7/12" gives [3, 7, 12], and an empty field gives an empty list.
        /// </summary>
        private List<int> Refresh_Warengruppenstatistik_Protokollketten ()
        {
            List<int> _retList = new List<int>();
            try
            {
                _recKafa["fakey"] = "FA";
			    _recKafa.Read (BtLib.Operation.GetEqual);

		        if (!string.IsNullOrEmpty(_recKafa["fawgprotokollkette"].ToString())) {
                    // Empty segments are not skipped here. In "3//7", the empty piece makes
                    // int.Parse throw, the generic catch shows the error, and the list built so
                    // far, [3], is returned.
                    foreach (string _s in _recKafa["fawgprotokollkette"].ToString().Split('/')) {
                        _retList.Add (int.Parse (_s));
                    }
		        } 

		        return _retList;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return _retList;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return _retList;
            }
		}
        /// <summary>
        /// Does the same as the method above, but for fataprotokollkette on the same "FA" record.
        /// </summary>
        private List<int> Refresh_Tagesabschluss_Protokollketten ()
        {
            List<int> _retList = new List<int>();
            try
            {
                _recKafa["fakey"] = "FA";
			    _recKafa.Read(BtLib.Operation.GetEqual);
		
		        if (!string.IsNullOrEmpty (_recKafa["fataprotokollkette"].ToString())) {
                    foreach (string _s in _recKafa["fataprotokollkette"].ToString().Split('/')) {
                        // Empty segments are skipped. For example, "5//9/" gives [5, 9].
                        if (_s != String.Empty) _retList.Add (int.Parse (_s));
                    }
		        }
		
		        return _retList;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return _retList;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return _retList;
            }
		}
	    #endregion
		
	    #region <<< B E D   A B R E C H N U N G >>> 
	    /// <summary>
	    /// Builds a file name from the record keyed by workstation WSNR, with fapbsnr 1 and row 1:
	    /// "KEABR." followed by the stored extension. For example, an extension of "001" gives
	    /// "KEABR.001". Returns an empty string if the record is missing or an error occurs.
	    /// </summary>
	    public string BedAbrechnung_Filename (int WSNR)
		{
            try
	        {
			    _recKafaPbs["fapbswsnr"] = WSNR;
			    _recKafaPbs["fapbsnr"] = 1;
			    _recKafaPbs["fapbszeilennr"] = 1;
			    if (_recKafaPbs.Read(BtLib.Operation.GetEqual) == 0) {
	                return "KEABR." + _recKafaPbs["fapbsbdabrextension"].ToString();
	            }
                return String.Empty;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
        }
	    /// <summary>
	    /// Reads the same workstation record as BedAbrechnung_Filename and passes its stored
	    /// printer value to DruckerAliasDruckername, returning whatever that gives back.
	    /// </summary>
	    public string BedAbrechnung_Drucker (int WSNR)
		{
            try
	        {
			    _recKafaPbs["fapbswsnr"] = WSNR;
			    _recKafaPbs["fapbsnr"] = 1;
			    _recKafaPbs["fapbszeilennr"] = 1;
			    // If the record is missing, the method returns before the printer value is looked
			    // up.
			    if (_recKafaPbs.Read(BtLib.Operation.GetEqual) != 0) return String.Empty;

			    return this.DruckerAliasDruckername (_recKafaPbs["fapbsbdabrdrucker"].ToString());

            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
        }
        /// <summary>
        /// Reads the record for this workstation, sMyWSNR, and returns true when fapbdabrmitcode is
        /// greater than 0.
        /// </summary>
        private bool Refresh_BedAbrechnungPasswort2Code ()
        {
            try
	        {
				_recKafaP["fapwsnr"] = this.sMyWSNR;
				_recKafaP.Read(BtLib.Operation.GetEqual);
				return Convert.ToInt32(_recKafaP ["fapbdabrmitcode"]) > 0;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
        }
	    #endregion
		
	    #region <<< Z A H L U N G S A R T E N >>> 
	    /// <summary>
	    /// Looks up a payment type by its short name and returns the description, or an empty
	    /// string if it is not found or an error occurs.
	    /// </summary>
	    public string ZahlungsartBezeichnung (string Kurzbezeichnung)
		{
            try
	        {
			    _recKaza["zakurz"] = Kurzbezeichnung;
			    if (_recKaza.Read(BtLib.Operation.GetEqual) == 0) {
	                return _recKaza ["zabez"].ToString();
	            }
                return String.Empty;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
		}
	    /// <summary>
	    /// Returns the payment type's zasortierung value, or 0 if the type is not found or an error
	    /// occurs.
	    /// </summary>
	    public int ZahlungsartSortKZ (string Kurzbezeichnung)
		{
            try
	        {
			    _recKaza["zakurz"] = Kurzbezeichnung;
			    if (_recKaza.Read(BtLib.Operation.GetEqual) == 0) {
	                return Convert.ToInt32 (_recKaza ["zasortierung"]);
	            }
                return 0;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
		}
	    /// <summary>
	    /// Returns the payment type's zakonto value as an int. A missing type or an error returns
	    /// 0.
	    /// </summary>
	    public int ZahlungsartKonto (string Kurzbezeichnung)
		{
            try
	        {
			    _recKaza["zakurz"] = Kurzbezeichnung;
			    if (_recKaza.Read(BtLib.Operation.GetEqual) == 0) {
	                return Convert.ToInt32 (_recKaza ["zakonto"]);
	            }

	            return 0;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return 0;
            }
		}
	    /// <summary>
	    /// Returns true only when zasummecash is exactly 1. Other values, a missing type and an
	    /// exception all reach the final return false.
	    /// </summary>
	    public bool ZahlungsartSummeCash (string ZA)
		{
            try
	        {
			    _recKaza["zakurz"] = ZA;
			    if (_recKaza.Read(BtLib.Operation.GetEqual) == 0) {
	                return Convert.ToInt32 (_recKaza ["zasummecash"]) == 1;
	            }
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
            }
            
            return false;
		}
	    /// <summary>
	    /// Uses the shared SQL command to collect the short names of every payment type whose
	    /// zabdabrrgeinzeln is 1, in short-name order.
	    /// </summary>
	    private List<string> Refresh_ZahlungsartenBedAbrRgEinzeln()
		{
			List<string> _retVal = new List<string>();
            try
            {
		        // RTRIM removes the trailing spaces of the fixed-width column, so the names come
		        // back as they would be entered.
		        sSQL = "SELECT RTRIM(zakurz) FROM kazasql WHERE zabdabrrgeinzeln = 1 ORDER BY zakurz";
		        cmd.Parameters.Clear();
		        cmd.CommandText = sSQL;
		        _dr = cmd.ExecuteReader();
		        while (_dr.Read()) {
		            // If an exception is thrown partway through, the list read up to that point is
		            // returned.
		            _retVal.Add (_dr.GetString (0));
		        }
		        _dr.Close();
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
            }

            return _retVal;
		}
	    #endregion
		
	    #region <<< B E D I E N E R >>> 
	    /// <summary>
	    /// Looks up an operator by bdsqlkurz and returns bdsqlname, or an empty string if the
	    /// operator is not found or an error occurs.
	    /// </summary>
	    public string BedienerName (int BedNr)
		{
            try
	        {
			    _recKabd["bdsqlkurz"] = BedNr;
			    if (_recKabd.Read(BtLib.Operation.GetEqual) == 0) {
	                return _recKabd ["bdsqlname"].ToString();
	            }
                return String.Empty;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return String.Empty;
            }
		}
	    /// <summary>
	    /// Returns true when the operator's bdsqlistbestand is greater than 0.
	    /// BedienerSetIsteingabe writes this field and BedienerIsteingabeResetAll clears it.
	    /// </summary>
	    public bool BedienerIsteingabeErfolgt (int BedNr)
		{
            try
	        {
			    _recKabd["bdsqlkurz"] = BedNr;
			    if (_recKabd.Read(BtLib.Operation.GetEqual) == 0) {
	                return Convert.ToInt32 (_recKabd ["bdsqlistbestand"]) > 0;
	            } 
	
		        return false;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
		}
	    /// <summary>
	    /// Sets bdsqlistbestand to 1 or 0 from the flag. Returns false if the operator does not
	    /// exist or the update fails.
	    /// </summary>
	    public bool BedienerSetIsteingabe (int BedNr, bool True)
		{
            try
	        {
			    _recKabd["bdsqlkurz"] = BedNr;
			    if (_recKabd.Read(BtLib.Operation.GetEqual) == 0) {
	                // The read above loaded the full operator row into the buffer, so the update
	                // writes that row back with only this field changed.
	                _recKabd["bdsqlistbestand"] = True ? 1 : 0;
	                return _recKabd.Write(BtLib.Operation.Update) == 0;
	            } 
	
		        return false;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
		}
	    /// <summary>
	    /// Sets bdsqlistbestand to 0 in one SQL UPDATE with no WHERE clause. The table name is
	    /// sDB_NameEX_BD followed by "lorvoro".
	    /// </summary>
	    public bool BedienerIsteingabeResetAll ()
		{
            try
	        {
		        // Only the SQL client exception type is caught separately here, because this
		        // method does no record-buffer calls.
		        sSQL = "UPDATE " + sDB_NameEX_BD + "lorvoro SET bdsqlistbestand = 0";
		        cmd.Parameters.Clear();
		        cmd.CommandText = sSQL;
		        cmd.ExecuteNonQuery();
		        return true;
	        }
            catch (Pervasive.Data.SqlClient.PsqlException ex)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
		}
	    /// <summary>
	    /// Writes the billed flag (1 or 0) either to the operator's row 1 in the operator/business
	    /// table, keyed by operator and BetriebsNr, or to the operator record itself.
	    /// </summary>
	    public bool SetBedienerAbgerechnet (int BedNr, bool Abgerechnet, bool In_KabdBx, int BetriebsNr)
		{
            try
	        {
			    if (In_KabdBx)
                {
                    // The buffer is cleared before the key is set, so that a missing row is
                    // inserted with only the key fields filled.
                    _recKabdBx.Clear ();
                    _recKabdBx["bdbxnr"] = BedNr;
                    _recKabdBx["bdbxbenr"] = BetriebsNr;
                    _recKabdBx["bdbxzeilennr"] = 1 ;
                    if (_recKabdBx.Read (BtLib.Operation.GetEqual) != 0) {
                        // If the row does not exist, it is inserted and then read back, so the
                        // update below has a loaded row to write.
                        _recKabdBx.Write (BtLib.Operation.Insert);
                        _recKabdBx.Read (BtLib.Operation.GetEqual);
                    }
                    // Convert.ToInt32 of a bool gives 1 for true and 0 for false.
                    _recKabdBx["bdbxabgerechnet"] = Convert.ToInt32 (Abgerechnet);
                    return _recKabdBx.Write (BtLib.Operation.Update) == 0;
                } else {
                    _recKabd["bdsqlkurz"] = BedNr;
                    // In this branch a missing operator returns false instead of creating a
                    // record.
                    if (_recKabd.Read (BtLib.Operation.GetEqual) != 0) return false;
                    _recKabd["bdsqlabgerechnet"] = Convert.ToInt32 (Abgerechnet);
                    return _recKabd.Write(BtLib.Operation.Update) == 0;
                }
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
		}
        	
	    /// <summary>
	    /// Returns two flags, both false unless the operator is found. Element 0 is true when
	    /// bdzeiterfassung is 1. Element 1 is true when bdsqlzeit is 0, which is the value
	    /// BedienerZeiterfassungEintragen stores when called with Beginn true.
	    /// </summary>
	    public List<bool> BedienerZeiterfassungAktiv (int BedNr)
		{
			List<bool> _retList = new List<bool>();
		    _retList.Add (false);
		    _retList.Add (false);
            try
	        {
			    _recKabd["bdsqlkurz"] = BedNr;
			    if (_recKabd.Read(BtLib.Operation.GetEqual) == 0) {
			        _retList[0] = Convert.ToInt32 (_recKabd ["bdzeiterfassung"]) == 1;
			        _retList[1] = Convert.ToInt32 (_recKabd ["bdsqlzeit"]) == 0;
			    }
			    return _retList;
	        }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return _retList;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return _retList;
            }
		}
	    /// <summary>
	    /// Stores !Beginn in bdsqlzeit: 0 for a begin and 1 for an end. For an end, it also appends
	    /// a row to kazesql for today and this operator.
	    /// </summary>
	    public bool BedienerZeiterfassungEintragen (int BedNr, bool Beginn)
		{
            try
	        {
			    _recKabd["bdsqlkurz"] = BedNr;
			    if (_recKabd.Read(BtLib.Operation.GetEqual) != 0) return false;
			    _recKabd["bdsqlzeit"] = Convert.ToInt32 (!Beginn);
			    // The record-buffer update happens before the SQL insert. If the insert then
			    // fails, bdsqlzeit has already changed, but the method returns false.
			    if (_recKabd.Write(BtLib.Operation.Update) != 0) return false;
			
			    if (!Beginn) {
			    	// kazesql
	                long laufendeNr = 0;
	                cmd.Parameters.Clear();
	                // The date is written as the number yyMMdd. The query finds the highest zesort
	                // for today's rows of this operator.
	                sSQL = "SELECT MAX(zesort) FROM kazesql WHERE zecomputerdatum = " + DateTime.Today.ToString ("yyMMdd") + " AND zebdcommiskurz = " + BedNr;
	                cmd.CommandText = sSQL;
	                _dr = cmd.ExecuteReader();
	                _dr.Read();
	                // If there are no rows, MAX returns DBNull and laufendeNr stays 0, so after
	                // the increment the first entry gets 1. If the highest is 3, the next entry
	                // gets 4.
	                if (_dr.GetValue (0) != DBNull.Value) laufendeNr = Convert.ToInt64 (_dr.GetValue (0));
	                _dr.Close();
	                laufendeNr++;
	
	                // Single quotes in the operator name are doubled to make a valid SQL string.
	                // The time is written as HHmmssff (hours, minutes, seconds and hundredths),
	                // and the column named by _BtrvFiller[Table.Kaze] is set to an empty string.
	                sSQL = "INSERT INTO kazesql (zecomputerdatum, zebdcommiskurz, zesort, zebdcommisname, zestatus, zeuhrz, " + this._BtrvFiller[Table.Kaze] +") VALUES ("
	                    + DateTime.Today.ToString ("yyMMdd") +", "+ BedNr + ", " + laufendeNr + ", '" + this.BedienerName (BedNr).Replace ("'", "''") +"', 1, "+ System.DateTime.Now.ToString ("HHmmssff") +  ", '')";
	                cmd.CommandText = sSQL;
	                cmd.ExecuteNonQuery();
				}
			    return true;
	        }
            catch (Pervasive.Data.SqlClient.PsqlException ex)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
                return false;
            }
		}
	    /// <summary>
	    /// Returns true when zenlavio has a row for the given date (as yyMMdd), operator prke and
	    /// prsatzart 10, and that row's first column is not null.
	    /// </summary>
	    public bool BedienerSchichtendeVorhanden (int BedNr, DateTime Datum)
		{
            bool _retVal = false;
            try
	        {
		        sSQL = "SELECT * FROM zenlavio WHERE prdatum = "+ Datum.ToString ("yyMMdd") + " AND prke = "+BedNr+" AND prsatzart = 10";
		        cmd.Parameters.Clear();
		        cmd.CommandText = sSQL;
		        _dr = cmd.ExecuteReader();
		        // Only the first row of the result is checked. Errors leave the result false.
		        if (_dr.Read() && _dr.GetValue(0) != DBNull.Value) _retVal = true;
		        _dr.Close();
	        }
            catch (Pervasive.Data.SqlClient.PsqlException ex)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.BT_H, ex);
            }
            catch (Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.BT_H, ex);
            }
            // All paths end here, so both a missing row and a caught exception return false.
            return _retVal;
		}

				
		#endregion 
	}
}
