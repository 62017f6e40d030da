/*
 * Copies fifteen named fields from one record into private string fields at construction and
 * exposes two of them, Faxzeilennr and Faxdrtext, as properties. As in the other readers,
 * kafaxsqlKeys member names are the record's key names. A lookup failure does not throw: the
 * constructor records it in _error and _errortext and keeps whatever fields were set before it.
 * GetFieldValue reads one field from any record on demand and returns "ERROR" on failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BtLib;
using Exception = System.Exception;

namespace BtrvAccessIxvaza
{
    public  class clskafax
    {
        public enum kafaxsqlKeys
        {
            faxzeilennr,
            faxpseudozimmerv,
            faxpseudozimmerb,
            faxbeginnartikel,
            faxendeartikel,
            faxzeittinrv,
            faxzeittinrb,
            faxminutenproeinheit,
            faxtoleranz,
            faxzeitprebene1,
            faxzeitprebene2,
            faxzeitprebene3,
            faxdrtext,
            faxzimmerkontov,
            faxzimmerkontob

        }


        /// <summary>
        /// Both are set together in the constructor's catch, and _errortext joins the exception
        /// message and stack trace with " Stack: ".
        /// </summary>
        private bool _error  = false;
        private string _errortext  = "";

        //BOOL
        private string faxzeilennr;

        //decimal
        private string faxpseudozimmerv;
        //decimal
        private string faxpseudozimmerb;
        //string
        private string faxbeginnartikel;
        //string
        private string faxendeartikel;
        //decimal
        private string faxzeittinrv;
        //decimal
        private string faxzeittinrb;
        //decimal
        private string faxminutenproeinheit;
        //decimal
        private string faxtoleranz;
        //decimal
        private string faxzeitprebene1;
        //decimal
        private string faxzeitprebene2;
        //decimal
        private string faxzeitprebene3;
        //string
        private string faxdrtext;

        //decimal
        private string faxzimmerkontov;
        //decimal
        private string faxzimmerkontob;

        public bool Faxzeilennr {
            get {
                return false;
            }
            // Stores true as the text "1" and false as "0" in the string field.
            set {
                if(value){ faxzeilennr = "1"; }else faxzeilennr = "0";
            }
        }

        /// <summary>
        /// Reads and writes the string copied from the faxdrtext key with no conversion; it is null
        /// if the constructor failed before reaching that key.
        /// </summary>
        public string Faxdrtext {
            get {
                return faxdrtext;
            }
            set {
                faxdrtext = value;
            }
        }

        //constructor
        public clskafax(Record kafax) {
            // Keys are read in enum order; if faxtoleranz is missing, faxzeilennr through
            // faxminutenproeinheit keep their text while faxtoleranz and the six fields after it
            // stay null.
            try {
                faxzeilennr = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxzeilennr)].ToString();
							
                faxpseudozimmerv = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxpseudozimmerv)].ToString();
                faxpseudozimmerb = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxpseudozimmerb)].ToString();
                faxbeginnartikel = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxbeginnartikel)].ToString();
                faxendeartikel = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxendeartikel)].ToString();
                faxzeittinrv =  ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxzeittinrv)].ToString();
                faxzeittinrb =  ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxzeittinrb)].ToString();
                faxminutenproeinheit =  ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxminutenproeinheit)].ToString();
                faxtoleranz =  ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxtoleranz)].ToString();
                faxzeitprebene1 = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxzeitprebene1)].ToString();
                faxzeitprebene2 = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxzeitprebene2)].ToString();
                faxzeitprebene3 = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxzeitprebene3)].ToString();
                faxdrtext = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxdrtext)].ToString();
                faxzimmerkontov = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxzimmerkontov)].ToString();
                faxzimmerkontob = ((Hashtable)kafax)[GetEnName(kafaxsqlKeys.faxzimmerkontob)].ToString();
            } catch (Exception ex) {
                _error = true;
                _errortext = ex.Message + " Stack: " + ex.StackTrace;
            }
        }// constructor
        /// <summary>
        /// Enum.GetName gives the member's exact name, for example "faxzimmerkontob", and that name
        /// is used as the record key.
        /// </summary>
        private string GetEnName(kafaxsqlKeys e)
        {
            return Enum.GetName(typeof(kafaxsqlKeys), e);
        }

        public  string GetFieldValue(kafaxsqlKeys e, Record kafax)
        {
            try
            {
                return ((Hashtable)kafax)[GetEnName(e)].ToString();
            }
            catch (Exception)
            {
                // Any failure, including a missing key or a null value, returns the text "ERROR"
                // instead of throwing.
                return "ERROR";
            }
        }
    }//clskafax
}//namespace
