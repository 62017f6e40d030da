/*
 * Reads 38 named fields from one record into private string fields at construction, and offers
 * GetFieldValue to read a single field from any record by key. Key names come from kafanrsqlKeys
 * through Enum.GetName, so enum members and record keys must match. Unlike the other two readers
 * here, the constructor rethrows the first lookup failure, so an instance exists only when every
 * key was present with a non-null value.
 */
using System;
using System.Collections;
using BtLib;
using Exception = System.Exception;

namespace BtrvAccessIxvaza
{
    /// <summary>
    /// Each instance holds one record's values as strings, with one private field per kafanrsqlKeys
    /// member under the same name.
    /// </summary>
    public  class clskafanr
    {
        /// <summary>
        /// Member order fixes the implicit values 0 through 37, but this class looks fields up only
        /// by name, so reordering changes no lookup here.
        /// </summary>
        public enum kafanrsqlKeys
        {
            fanrkey,
            fanrbonr,
            fanrrenrstandard,
            fanrlfnr,
            fanrrenrbetrag,
            fanrrenrabbetrag,
            fanrrenrfassung,
            /// <summary>
            /// The thirty numbered members fanrrenrstandbetr1 to fanrrenrstandbetr30 each map to a
            /// field of the same name; adding a 31st needs a new member, a new field and a new
            /// assignment in the constructor.
            /// </summary>
            fanrrenrstandbetr1,
            fanrrenrstandbetr2,
            fanrrenrstandbetr3,
            fanrrenrstandbetr4,
            fanrrenrstandbetr5,
            fanrrenrstandbetr6,
            fanrrenrstandbetr7,
            fanrrenrstandbetr8,
            fanrrenrstandbetr9,
            fanrrenrstandbetr10,
            fanrrenrstandbetr11,
            fanrrenrstandbetr12,
            fanrrenrstandbetr13,
            fanrrenrstandbetr14,
            fanrrenrstandbetr15,
            fanrrenrstandbetr16,
            fanrrenrstandbetr17,
            fanrrenrstandbetr18,
            fanrrenrstandbetr19,
            fanrrenrstandbetr20,
            fanrrenrstandbetr21,
            fanrrenrstandbetr22,
            fanrrenrstandbetr23,
            fanrrenrstandbetr24,
            fanrrenrstandbetr25,
            fanrrenrstandbetr26,
            fanrrenrstandbetr27,
            fanrrenrstandbetr28,
            fanrrenrstandbetr29,
            fanrrenrstandbetr30,
            fanrbontinr

        }


        private bool _error  = false;
        private string _errortext  = "";

        //string
        private string fanrkey;
        //decimal
        private string fanrbonr;
        //decimal
        private string fanrrenrstandard;
        //decimal
        private string fanrlfnr;
        //decimal
        private string fanrrenrbetrag;
        //decimal
        private string fanrrenrabbetrag;
        //decimal
        private string fanrrenrfassung;
        //decimal
        private string fanrrenrstandbetr1;
        //decimal
        private string fanrrenrstandbetr2;
        //decimal
        private string fanrrenrstandbetr3;
        //decimal
        private string fanrrenrstandbetr4;
        //decimal
        private string fanrrenrstandbetr5;
        //decimal
        private string fanrrenrstandbetr6;
        //decimal
        private string fanrrenrstandbetr7;
        //decimal
        private string fanrrenrstandbetr8;
        //decimal
        private string fanrrenrstandbetr9;
        //decimal
        private string fanrrenrstandbetr10;
        //decimal
        private string fanrrenrstandbetr11;
        //decimal
        private string fanrrenrstandbetr12;
        //decimal
        private string fanrrenrstandbetr13;
        //decimal
        private string fanrrenrstandbetr14;
        //decimal
        private string fanrrenrstandbetr15;
        //decimal
        private string fanrrenrstandbetr16;
        //decimal
        private string fanrrenrstandbetr17;
        //decimal
        private string fanrrenrstandbetr18;
        //decimal
        private string fanrrenrstandbetr19;
        //decimal
        private string fanrrenrstandbetr20;
        //decimal
        private string fanrrenrstandbetr21;
        //decimal
        private string fanrrenrstandbetr22;
        //decimal
        private string fanrrenrstandbetr23;
        //decimal
        private string fanrrenrstandbetr24;
        //decimal
        private string fanrrenrstandbetr25;
        //decimal
        private string fanrrenrstandbetr26;
        //decimal
        private string fanrrenrstandbetr27;
        //decimal
        private string fanrrenrstandbetr28;
        //decimal
        private string fanrrenrstandbetr29;
        //decimal
        private string fanrrenrstandbetr30;
        //decimal
        private string fanrbontinr;

        //constructor
        public clskafanr(Record kafa) {
            // Each assignment casts the record to Hashtable, indexes it with the enum member's
            // name and keeps the value's ToString text, so every field is a string whatever type
            // note stands above it.
            try {
                // Assignments run in declaration order; if a key such as fanrbonr is absent, the
                // indexer returns null and ToString throws before any later field is set.
                fanrkey = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrkey)].ToString();
                fanrbonr = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrbonr)].ToString();
                fanrrenrstandard = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandard)].ToString();
                fanrlfnr = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrlfnr)].ToString();
                fanrrenrbetrag = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrbetrag)].ToString();
                fanrrenrabbetrag = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrabbetrag)].ToString();
                fanrrenrfassung = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrfassung)].ToString();
                // The thirty numbered fields follow in numeric order, so a failure at
                // fanrrenrstandbetr12 leaves fanrrenrstandbetr1 to 11 set, though the rethrow
                // below means that half-filled object is never handed out.
                fanrrenrstandbetr1 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr1)].ToString();
                fanrrenrstandbetr2 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr2)].ToString();
                fanrrenrstandbetr3 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr3)].ToString();
                fanrrenrstandbetr4 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr4)].ToString();
                fanrrenrstandbetr5 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr5)].ToString();
                fanrrenrstandbetr6 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr6)].ToString();
                fanrrenrstandbetr7 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr7)].ToString();
                fanrrenrstandbetr8 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr8)].ToString();
                fanrrenrstandbetr9 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr9)].ToString();
                fanrrenrstandbetr10 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr10)].ToString();
                fanrrenrstandbetr11 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr11)].ToString();
                fanrrenrstandbetr12 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr12)].ToString();
                fanrrenrstandbetr13 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr13)].ToString();
                fanrrenrstandbetr14 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr14)].ToString();
                fanrrenrstandbetr15 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr15)].ToString();
                fanrrenrstandbetr16 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr16)].ToString();
                fanrrenrstandbetr17 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr17)].ToString();
                fanrrenrstandbetr18 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr18)].ToString();
                fanrrenrstandbetr19 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr19)].ToString();
                fanrrenrstandbetr20 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr20)].ToString();
                fanrrenrstandbetr21 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr21)].ToString();
                fanrrenrstandbetr22 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr22)].ToString();
                fanrrenrstandbetr23 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr23)].ToString();
                fanrrenrstandbetr24 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr24)].ToString();
                fanrrenrstandbetr25 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr25)].ToString();
                fanrrenrstandbetr26 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr26)].ToString();
                fanrrenrstandbetr27 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr27)].ToString();
                fanrrenrstandbetr28 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr28)].ToString();
                fanrrenrstandbetr29 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr29)].ToString();
                fanrrenrstandbetr30 = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrrenrstandbetr30)].ToString();
                // This is the last key read, so a record that holds every key but this one still
                // makes the constructor throw.
                fanrbontinr = ((Hashtable)kafa)[GetEnName(kafanrsqlKeys.fanrbontinr)].ToString();					
            } catch (Exception) {
                // A bare throw rethrows the caught exception with its original stack trace,
                // passing the failure on to whoever called new clskafanr.
                throw;
            }
        }// constructor
        /// <summary>
        /// Returns the enum member's name as text; for example, fanrrenrstandbetr7 gives
        /// "fanrrenrstandbetr7", which is the Hashtable key.
        /// </summary>
        private string GetEnName(kafanrsqlKeys e)
        {
            return Enum.GetName(typeof(kafanrsqlKeys), e);
        }

        /// <summary>
        /// Reads one field straight from the record passed in, not from this instance's stored
        /// fields, so it works on any record and ignores what the constructor copied.
        /// </summary>
        public  string GetFieldValue(kafanrsqlKeys e, Record kafa)
        {
            try
            {
                // This is the same lookup the constructor performs, done on demand; a null value
                // for the key fails here rather than returning null.
                return ((Hashtable)kafa)[GetEnName(e)].ToString();
            }
            catch (Exception)
            {
                // Any exception, whether from a missing key, a null value or a failed cast, turns
                // into the text "ERROR", and a stored value that is literally "ERROR" looks the
                // same to the caller.
                return "ERROR";
            }
        }
    }//clskafanr
}//namespace
