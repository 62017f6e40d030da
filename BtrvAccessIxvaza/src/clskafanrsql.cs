/*
 * Wraps a Record that is accessed as a Hashtable and copies every column named in kafanrKeys into
 * a string field when constructed. The properties convert those strings on every read: the key is
 * trimmed, the amount goes through clsHelp.GetDouble and all other columns go through int.Parse,
 * while the setters turn values back into text. Save writes each field into the same Record under
 * its enum name, converting numbers to int and the amount through clsHelp.GetDoubleString, and
 * then returns it. Construction comes first, and Save only succeeds once every number field holds
 * parseable text.
 */
using System;
using System.Collections;
using BtLib;
using Exception = System.Exception;
namespace BtrvAccessIxvaza
{
    /// <summary>
    /// Wraps one record of the numbering table and holds every column as its raw text, converting
    /// to int or double only when a property is read or Save is called.
    /// </summary>
    public class clskafanrsql
    {
        /// <summary>
        /// Member names must match the record's column keys exactly, because GetEnName and
        /// GetFieldValue use the enum name as the lookup key. Renaming or reordering a member
        /// changes which column is read and written.
        /// </summary>
        public enum kafanrKeys
        {
            /// <summary>
            /// The record has 38 columns: the key, six single columns, thirty numbered slots from
            /// fanrrenrstandbetr1 to fanrrenrstandbetr30, and fanrbontinr last. Only the member
            /// names are used, through Enum.GetName, so the integer value behind each member plays
            /// no part in any lookup.
            /// </summary>
            fanrkey, fanrbonr, fanrrenrstandard, fanrlfnr, fanrrenrbetrag, fanrrenrabbetrag, fanrrenrfassung, fanrrenrstandbetr1
			, fanrrenrstandbetr2, fanrrenrstandbetr3, fanrrenrstandbetr4, fanrrenrstandbetr5, fanrrenrstandbetr6, fanrrenrstandbetr7, fanrrenrstandbetr8, fanrrenrstandbetr9
			, fanrrenrstandbetr10, fanrrenrstandbetr11, fanrrenrstandbetr12, fanrrenrstandbetr13, fanrrenrstandbetr14, fanrrenrstandbetr15, fanrrenrstandbetr16, fanrrenrstandbetr17
			, fanrrenrstandbetr18, fanrrenrstandbetr19, fanrrenrstandbetr20, fanrrenrstandbetr21, fanrrenrstandbetr22, fanrrenrstandbetr23, fanrrenrstandbetr24, fanrrenrstandbetr25
			, fanrrenrstandbetr26, fanrrenrstandbetr27, fanrrenrstandbetr28, fanrrenrstandbetr29, fanrrenrstandbetr30, fanrbontinr
        };

        #region Instanzvariablen
        private bool _error;
        private string _errortext;
        /// <summary>
        /// The same Record instance is kept, filled in by Save and returned, so the caller's record
        /// object is changed in place.
        /// </summary>
        private BtLib.Record _rec;
        /// <summary>
        /// Holds the key exactly as read or assigned, padding included; only the getter trims it.
        /// </summary>
        private string _fanrkey;
        /// <summary>
        /// Each number column is kept as the text it had in the record, so its value is parsed
        /// again on every property read and on Save. The field stays null when the constructor
        /// stopped before its column.
        /// </summary>
        private string _fanrbonr;
        private string _fanrrenrstandard;
        private string _fanrlfnr;
        /// <summary>
        /// Holds the amount text as read from the record or as written by the double setter; it is
        /// only ever interpreted through clsHelp.GetDouble.
        /// </summary>
        private string _fanrrenrbetrag;
        private string _fanrrenrabbetrag;
        private string _fanrrenrfassung;
        /// <summary>
        /// The thirty slot fields are read and written in ascending order, so when slot n cannot be
        /// read in the constructor, slots n to 30 and _fanrbontinr all stay null.
        /// </summary>
        private string _fanrrenrstandbetr1;
        private string _fanrrenrstandbetr2;
        private string _fanrrenrstandbetr3;
        private string _fanrrenrstandbetr4;
        private string _fanrrenrstandbetr5;
        private string _fanrrenrstandbetr6;
        private string _fanrrenrstandbetr7;
        private string _fanrrenrstandbetr8;
        private string _fanrrenrstandbetr9;
        private string _fanrrenrstandbetr10;
        private string _fanrrenrstandbetr11;
        private string _fanrrenrstandbetr12;
        private string _fanrrenrstandbetr13;
        private string _fanrrenrstandbetr14;
        private string _fanrrenrstandbetr15;
        private string _fanrrenrstandbetr16;
        private string _fanrrenrstandbetr17;
        private string _fanrrenrstandbetr18;
        private string _fanrrenrstandbetr19;
        private string _fanrrenrstandbetr20;
        private string _fanrrenrstandbetr21;
        private string _fanrrenrstandbetr22;
        private string _fanrrenrstandbetr23;
        private string _fanrrenrstandbetr24;
        private string _fanrrenrstandbetr25;
        private string _fanrrenrstandbetr26;
        private string _fanrrenrstandbetr27;
        private string _fanrrenrstandbetr28;
        private string _fanrrenrstandbetr29;
        private string _fanrrenrstandbetr30;
        /// <summary>
        /// The constructor reads this last, so it is null whenever any earlier column was missing;
        /// Save also writes it last.
        /// </summary>
        private string _fanrbontinr;
        #endregion

        #region Properties

        /// <summary>
        /// The getter trims the key but the setter stores it unchanged, so padding that a caller
        /// assigns reaches the record on Save.
        /// </summary>
        public string fanrkey
        {
            // If the constructor failed on the very first column, _fanrkey is null and Trim throws
            // a NullReferenceException; a padded key such as "  17 " comes back as "17".
            get { return _fanrkey.Trim(); }
            // A null assignment is accepted here and only fails at the next read, when Trim is
            // called on it.
            set { _fanrkey = value; }
        }
        /// <summary>
        /// int.Parse throws a FormatException on empty or non-numeric text and an OverflowException
        /// outside the Int32 range. A field the constructor never filled is null, which gives an
        /// ArgumentNullException.
        /// </summary>
        public int fanrbonr
        {
            get { return int.Parse(_fanrbonr); }
            // int.ToString gives plain decimal text such as -5 or 120, which int.Parse reads back
            // unchanged, so a value set here round-trips exactly, including int.MinValue and
            // int.MaxValue.
            set { _fanrbonr = value.ToString(); }
        }
        public int fanrrenrstandard
        {
            // Follows the same parsing rules as fanrbonr: a null, empty or non-numeric field
            // throws on each read rather than returning a default.
            get { return int.Parse(_fanrrenrstandard); }
            set { _fanrrenrstandard = value.ToString(); }
        }
        public int fanrlfnr
        {
            // Assigning a value replaces the stored text, so a field that the constructor left
            // null becomes readable after a set.
            get { return int.Parse(_fanrlfnr); }
            set { _fanrlfnr = value.ToString(); }
        }
        /// <summary>
        /// This is the only fractional column. It goes through clsHelp.GetDouble with 0 as the
        /// second argument, while every other number column uses int.Parse.
        /// </summary>
        public double fanrrenrbetrag
        {
            // The same two arguments are passed on every read, and Save calls GetDouble with them
            // too, so a read and a save interpret the text alike.
            get { return clsHelp.GetDouble(_fanrrenrbetrag, 0); }
            // double.ToString uses the current culture, so 12.5 is stored as 12,5 under a German
            // culture and as 12.5 under the invariant culture. That text is handed unchanged to
            // clsHelp.GetDouble on the next read and on Save.
            set { _fanrrenrbetrag = value.ToString(); }
        }
        /// <summary>
        /// This column is numbered like the amounts but is handled as a whole number, so assigning
        /// a fractional value is not possible here.
        /// </summary>
        public int fanrrenrabbetrag
        {
            // Stored text with a fractional part, for example 3.50, makes int.Parse throw a
            // FormatException here and in Save.
            get { return int.Parse(_fanrrenrabbetrag); }
            set { _fanrrenrabbetrag = value.ToString(); }
        }
        public int fanrrenrfassung
        {
            // Parsed like the other whole-number columns, so any value that fits an Int32 is
            // accepted.
            get { return int.Parse(_fanrrenrfassung); }
            set { _fanrrenrfassung = value.ToString(); }
        }
        public int fanrrenrstandbetr1
        {
            // All thirty slot properties share one pattern, text in and int out, parsed on every
            // read; reading the same slot twice parses twice, and a bad value throws each time.
            get { return int.Parse(_fanrrenrstandbetr1); }
            set { _fanrrenrstandbetr1 = value.ToString(); }
        }
        public int fanrrenrstandbetr2
        {
            get { return int.Parse(_fanrrenrstandbetr2); }
            set { _fanrrenrstandbetr2 = value.ToString(); }
        }
        public int fanrrenrstandbetr3
        {
            // Reading does not change the stored text, so a value can be read any number of times
            // without altering what Save writes.
            get { return int.Parse(_fanrrenrstandbetr3); }
            set { _fanrrenrstandbetr3 = value.ToString(); }
        }
        public int fanrrenrstandbetr4
        {
            get { return int.Parse(_fanrrenrstandbetr4); }
            set { _fanrrenrstandbetr4 = value.ToString(); }
        }
        public int fanrrenrstandbetr5
        {
            get { return int.Parse(_fanrrenrstandbetr5); }
            set { _fanrrenrstandbetr5 = value.ToString(); }
        }
        public int fanrrenrstandbetr6
        {
            // int.Parse accepts whitespace around the digits, so a field read as " 6 " yields 6,
            // while an empty string throws.
            get { return int.Parse(_fanrrenrstandbetr6); }
            set { _fanrrenrstandbetr6 = value.ToString(); }
        }
        public int fanrrenrstandbetr7
        {
            get { return int.Parse(_fanrrenrstandbetr7); }
            set { _fanrrenrstandbetr7 = value.ToString(); }
        }
        public int fanrrenrstandbetr8
        {
            get { return int.Parse(_fanrrenrstandbetr8); }
            set { _fanrrenrstandbetr8 = value.ToString(); }
        }
        public int fanrrenrstandbetr9
        {
            get { return int.Parse(_fanrrenrstandbetr9); }
            set { _fanrrenrstandbetr9 = value.ToString(); }
        }
        public int fanrrenrstandbetr10
        {
            // The setter and getter touch only _fanrrenrstandbetr10; no slot depends on another.
            get { return int.Parse(_fanrrenrstandbetr10); }
            set { _fanrrenrstandbetr10 = value.ToString(); }
        }
        public int fanrrenrstandbetr11
        {
            get { return int.Parse(_fanrrenrstandbetr11); }
            set { _fanrrenrstandbetr11 = value.ToString(); }
        }
        public int fanrrenrstandbetr12
        {
            get { return int.Parse(_fanrrenrstandbetr12); }
            set { _fanrrenrstandbetr12 = value.ToString(); }
        }
        public int fanrrenrstandbetr13
        {
            get { return int.Parse(_fanrrenrstandbetr13); }
            set { _fanrrenrstandbetr13 = value.ToString(); }
        }
        public int fanrrenrstandbetr14
        {
            get { return int.Parse(_fanrrenrstandbetr14); }
            set { _fanrrenrstandbetr14 = value.ToString(); }
        }
        public int fanrrenrstandbetr15
        {
            // A set writes only the field; the wrapped record sees the new value only after Save.
            get { return int.Parse(_fanrrenrstandbetr15); }
            set { _fanrrenrstandbetr15 = value.ToString(); }
        }
        public int fanrrenrstandbetr16
        {
            get { return int.Parse(_fanrrenrstandbetr16); }
            set { _fanrrenrstandbetr16 = value.ToString(); }
        }
        public int fanrrenrstandbetr17
        {
            // Save converts the stored text of this slot to an int, so the record ends up holding
            // a number even when the column was read in as text.
            get { return int.Parse(_fanrrenrstandbetr17); }
            set { _fanrrenrstandbetr17 = value.ToString(); }
        }
        public int fanrrenrstandbetr18
        {
            get { return int.Parse(_fanrrenrstandbetr18); }
            set { _fanrrenrstandbetr18 = value.ToString(); }
        }
        public int fanrrenrstandbetr19
        {
            get { return int.Parse(_fanrrenrstandbetr19); }
            set { _fanrrenrstandbetr19 = value.ToString(); }
        }
        public int fanrrenrstandbetr20
        {
            // Save parses this slot like every other. If its text is null, Save has already
            // written the key, the six single columns and slots 1 to 19 before it throws.
            get { return int.Parse(_fanrrenrstandbetr20); }
            set { _fanrrenrstandbetr20 = value.ToString(); }
        }
        public int fanrrenrstandbetr21
        {
            get { return int.Parse(_fanrrenrstandbetr21); }
            set { _fanrrenrstandbetr21 = value.ToString(); }
        }
        public int fanrrenrstandbetr22
        {
            get { return int.Parse(_fanrrenrstandbetr22); }
            set { _fanrrenrstandbetr22 = value.ToString(); }
        }
        public int fanrrenrstandbetr23
        {
            get { return int.Parse(_fanrrenrstandbetr23); }
            set { _fanrrenrstandbetr23 = value.ToString(); }
        }
        public int fanrrenrstandbetr24
        {
            get { return int.Parse(_fanrrenrstandbetr24); }
            set { _fanrrenrstandbetr24 = value.ToString(); }
        }
        public int fanrrenrstandbetr25
        {
            // A value outside the Int32 range, for example 3000000000, makes this getter throw an
            // OverflowException.
            get { return int.Parse(_fanrrenrstandbetr25); }
            set { _fanrrenrstandbetr25 = value.ToString(); }
        }
        public int fanrrenrstandbetr26
        {
            get { return int.Parse(_fanrrenrstandbetr26); }
            set { _fanrrenrstandbetr26 = value.ToString(); }
        }
        public int fanrrenrstandbetr27
        {
            get { return int.Parse(_fanrrenrstandbetr27); }
            set { _fanrrenrstandbetr27 = value.ToString(); }
        }
        public int fanrrenrstandbetr28
        {
            get { return int.Parse(_fanrrenrstandbetr28); }
            set { _fanrrenrstandbetr28 = value.ToString(); }
        }
        public int fanrrenrstandbetr29
        {
            get { return int.Parse(_fanrrenrstandbetr29); }
            set { _fanrrenrstandbetr29 = value.ToString(); }
        }
        public int fanrrenrstandbetr30
        {
            // This is the last numbered slot. A 31st would need a new enum member with a matching
            // column name, a field, a property and lines in both the constructor and Save.
            get { return int.Parse(_fanrrenrstandbetr30); }
            set { _fanrrenrstandbetr30 = value.ToString(); }
        }
        public int fanrbontinr
        {
            // Read and written last, so when every earlier column is present but this one is
            // missing, only this property fails.
            get { return int.Parse(_fanrbontinr); }
            set { _fanrbontinr = value.ToString(); }
        }

        #endregion
        #region Methoden

        #region constructor

        /// <summary>
        /// Copies each column's text from the record in enum order. If any column is missing,
        /// ToString on the null lookup result throws. The empty catch swallows that, so the fields
        /// from that column onward stay null with no error reported.
        /// </summary>
        public clskafanrsql(Record rec)
        {
            // Stored before the try block, so Save always writes into the caller's record even
            // when reading the columns failed.
            _rec = rec;
            // Because of the silent catch, a bad record only fails later, when a property getter
            // or Save parses a null field.
            try
            {
                // The Hashtable indexer returns null for an absent key, and ToString on that null
                // is what throws; a column that is present but holds null fails the same way.
                _fanrkey = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrkey)].ToString();
                // Whatever object the column holds is turned into text with its own ToString, so
                // an int 42 becomes "42", which int.Parse later gets back as 42.
                _fanrbonr = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrbonr)].ToString();
                _fanrrenrstandard = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandard)].ToString();
                _fanrlfnr = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrlfnr)].ToString();
                // Save puts a string from clsHelp.GetDoubleString back into this column, so a
                // later wrap of the same record reads the amount as that string.
                _fanrrenrbetrag = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrbetrag)].ToString();
                _fanrrenrabbetrag = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrabbetrag)].ToString();
                _fanrrenrfassung = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrfassung)].ToString();
                _fanrrenrstandbetr1 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr1)].ToString();
                _fanrrenrstandbetr2 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr2)].ToString();
                _fanrrenrstandbetr3 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr3)].ToString();
                _fanrrenrstandbetr4 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr4)].ToString();
                _fanrrenrstandbetr5 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr5)].ToString();
                _fanrrenrstandbetr6 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr6)].ToString();
                _fanrrenrstandbetr7 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr7)].ToString();
                _fanrrenrstandbetr8 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr8)].ToString();
                _fanrrenrstandbetr9 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr9)].ToString();
                _fanrrenrstandbetr10 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr10)].ToString();
                _fanrrenrstandbetr11 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr11)].ToString();
                _fanrrenrstandbetr12 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr12)].ToString();
                _fanrrenrstandbetr13 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr13)].ToString();
                _fanrrenrstandbetr14 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr14)].ToString();
                _fanrrenrstandbetr15 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr15)].ToString();
                _fanrrenrstandbetr16 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr16)].ToString();
                _fanrrenrstandbetr17 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr17)].ToString();
                _fanrrenrstandbetr18 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr18)].ToString();
                _fanrrenrstandbetr19 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr19)].ToString();
                _fanrrenrstandbetr20 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr20)].ToString();
                _fanrrenrstandbetr21 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr21)].ToString();
                _fanrrenrstandbetr22 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr22)].ToString();
                _fanrrenrstandbetr23 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr23)].ToString();
                _fanrrenrstandbetr24 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr24)].ToString();
                _fanrrenrstandbetr25 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr25)].ToString();
                _fanrrenrstandbetr26 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr26)].ToString();
                _fanrrenrstandbetr27 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr27)].ToString();
                _fanrrenrstandbetr28 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr28)].ToString();
                _fanrrenrstandbetr29 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr29)].ToString();
                _fanrrenrstandbetr30 = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrrenrstandbetr30)].ToString();
                // Reaching this line means all 38 lookups succeeded and no field is null.
                _fanrbontinr = ((Hashtable)rec)[GetEnName(kafanrKeys.fanrbontinr)].ToString();
            }
            catch (Exception ein)
            {

            }
        }

        #endregion
        #region Speicherroutine
        /// <summary>
        /// Writes every field back into the wrapped record and returns that same record. Number
        /// columns are stored as int values rather than text, and the amount is stored as the
        /// string from clsHelp.GetDoubleString.
        /// </summary>
        public Record Save()
        {
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrkey)] = _fanrkey;
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrbonr)] = int.Parse(_fanrbonr);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandard)] = int.Parse(_fanrrenrstandard);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrlfnr)] = int.Parse(_fanrlfnr);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrbetrag)] = clsHelp.GetDoubleString(clsHelp.GetDouble(_fanrrenrbetrag, 0));
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrabbetrag)] = int.Parse(_fanrrenrabbetrag);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrfassung)] = int.Parse(_fanrrenrfassung);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr1)] = int.Parse(_fanrrenrstandbetr1);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr2)] = int.Parse(_fanrrenrstandbetr2);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr3)] = int.Parse(_fanrrenrstandbetr3);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr4)] = int.Parse(_fanrrenrstandbetr4);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr5)] = int.Parse(_fanrrenrstandbetr5);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr6)] = int.Parse(_fanrrenrstandbetr6);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr7)] = int.Parse(_fanrrenrstandbetr7);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr8)] = int.Parse(_fanrrenrstandbetr8);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr9)] = int.Parse(_fanrrenrstandbetr9);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr10)] = int.Parse(_fanrrenrstandbetr10);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr11)] = int.Parse(_fanrrenrstandbetr11);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr12)] = int.Parse(_fanrrenrstandbetr12);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr13)] = int.Parse(_fanrrenrstandbetr13);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr14)] = int.Parse(_fanrrenrstandbetr14);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr15)] = int.Parse(_fanrrenrstandbetr15);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr16)] = int.Parse(_fanrrenrstandbetr16);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr17)] = int.Parse(_fanrrenrstandbetr17);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr18)] = int.Parse(_fanrrenrstandbetr18);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr19)] = int.Parse(_fanrrenrstandbetr19);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr20)] = int.Parse(_fanrrenrstandbetr20);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr21)] = int.Parse(_fanrrenrstandbetr21);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr22)] = int.Parse(_fanrrenrstandbetr22);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr23)] = int.Parse(_fanrrenrstandbetr23);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr24)] = int.Parse(_fanrrenrstandbetr24);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr25)] = int.Parse(_fanrrenrstandbetr25);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr26)] = int.Parse(_fanrrenrstandbetr26);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr27)] = int.Parse(_fanrrenrstandbetr27);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr28)] = int.Parse(_fanrrenrstandbetr28);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr29)] = int.Parse(_fanrrenrstandbetr29);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrrenrstandbetr30)] = int.Parse(_fanrrenrstandbetr30);
            ((Hashtable)_rec)[GetEnName(kafanrKeys.fanrbontinr)] = int.Parse(_fanrbontinr);
            // Any int.Parse above that throws aborts Save part-way. The columns already assigned
            // stay changed in the record and the rest keep their old values.
            return _rec;
        }
        #endregion
        #region HelpRoutines
        /// <summary>
        /// Gives the column key for an enum member, for example kafanrKeys.fanrlfnr becomes
        /// "fanrlfnr".
        /// </summary>
        private string GetEnName(kafanrKeys e)
        {
            // Enum.GetName returns null for a value that is not a defined member, such as
            // (kafanrKeys)99, and a null key makes the Hashtable indexer throw an
            // ArgumentNullException.
            return Enum.GetName(typeof(kafanrKeys), e);
        }
        /// <summary>
        /// Reads a single column as text without building the whole wrapper. It throws a
        /// NullReferenceException if the column is absent, because nothing catches it here.
        /// </summary>
        public static string GetFieldValue(kafanrKeys e, Record rec)
        {
            // Being static, this repeats the Enum.GetName lookup instead of calling the instance
            // helper. The text comes back untrimmed, so the key column keeps its padding here,
            // unlike the fanrkey getter.
            return ((Hashtable)rec)[Enum.GetName(typeof(kafanrKeys), e)].ToString();
        }
        #endregion
        #endregion
    }
}
