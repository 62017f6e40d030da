/*
 * Copies seven fields of a single record into private string fields when constructed, and lets
 * GetFieldValue read one field at a time from any record. Each field is looked up by its
 * kafalwsqlKeys member name, so those names must match the record's keys.
 */
using System;
using System.Collections;
using BtLib;
using Exception = System.Exception;

namespace BtrvAccessIxvaza
{
    public  class clskafalw
    {
        public enum kafalwsqlKeys
        {
            falwkey,
            falwho,
            falwchip,
            falwfibu,
            falwfilebdabr,
            falwekarte,
            falwmarketing

        }


        private bool _error  = false;
        private string _errortext  = "";

        //string
        private string falwkey;
        //decimal
        private string falwho;
        //BOOL
        private string falwchip;
        //BOOL
        private string falwfibu;
        //string
        private string falwfilebdabr;
        //string
        private string falwekarte;
        //decimal
        private string falwmarketing;


        //constructor
        public clskafalw(Record kafalw) {
            // A missing key gives null from the Hashtable indexer, and ToString then throws. The
            // empty catch keeps the fields set before that point and leaves the failing field and
            // all later ones null.
            try {
                falwkey = ((Hashtable)kafalw)[GetEnName(kafalwsqlKeys.falwkey)].ToString();
                falwho = ((Hashtable)kafalw)[GetEnName(kafalwsqlKeys.falwho)].ToString();
                falwchip = ((Hashtable)kafalw)[GetEnName(kafalwsqlKeys.falwchip)].ToString();
                falwfibu = ((Hashtable)kafalw)[GetEnName(kafalwsqlKeys.falwfibu)].ToString();
                falwfilebdabr = ((Hashtable)kafalw)[GetEnName(kafalwsqlKeys.falwfilebdabr)].ToString();
                falwekarte = ((Hashtable)kafalw)[GetEnName(kafalwsqlKeys.falwekarte)].ToString();
                falwmarketing = ((Hashtable)kafalw)[GetEnName(kafalwsqlKeys.falwmarketing)].ToString();
            } catch (Exception) {
            }
        }// constructor

        private string GetEnName(kafalwsqlKeys e)
        {
            // For example, falwfibu yields "falwfibu", and that text is the record key.
            return Enum.GetName(typeof(kafalwsqlKeys), e);
        }
        public  string GetFieldValue(kafalwsqlKeys e, Record kafalw)
        {
            try
            {
                return ((Hashtable)kafalw)[GetEnName(e)].ToString();
            }
            catch (Exception)
            {
                // Any failure, including a missing key, becomes the text "ERROR", which the caller
                // cannot tell apart from a stored value of "ERROR".
                return "ERROR";
            }
        }
    }//clskafalw
}//namespace
