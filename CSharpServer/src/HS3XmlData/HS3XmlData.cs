/*
 * Converts between pipe-delimited text lines and XML. The single-argument cHS3Data constructor
 * loads an occupations XML file into a sorted DataTable. GetObject or GetAllObjects then turns its
 * rows into fixed-layout pipe records, and repeated GetListEintrag calls hand them out one at a
 * time. The two-argument constructor prepares either an article export, where the caller fills
 * Liste and calls SerializeArticleToXML, or a receipt export, where InputReceiptsFromString is
 * called per line and then SerializeReceiptsToXML. Failures are reported through the Error field,
 * ErrorMessage or integer return codes (0, 2, 9) rather than thrown, though some paths also show a
 * message box.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml;

#endregion

namespace HS3XmlData
{
    #region public class article
    
    /// <summary>
    /// Holds one article parsed from a pipe-delimited line. Fields 0 to 9 map in order to id, name,
    /// VAT, account number, product kind, main category, subcategory, adult price, language and
    /// description. The constructor never sets Price_children1 or Price_children2, and always sets
    /// Accountno_costcenter to an empty string.
    /// </summary>
    public class article
    {
        string articleid;
        string articlename;
        string vatpercent;

        string accountno;

        string prodkind;
        string maincategory;
        string subcategory;

        string accountno_costcenter;

        string price_adults;
        string price_children1;
        string price_children2;

        string language;
        string description;

        /// <summary>
        /// ErrorTextArtikel and ErrorCode are set only by the constructor when parsing throws.
        /// ErrorCode -1 is what SerializeArticleToXML checks to stop the export.
        /// </summary>
        public string ErrorTextArtikel;
        public int ErrorCode = 0;

        #region Properties

        public string Articleid
        {
            get { return articleid; }
            set { articleid = value; }
        }

        public string Articlename
        {
            get { return articlename; }
            set { articlename = value; }
        }

        public string Vatpercent
        {
            get { return vatpercent; }
            set { vatpercent = value; }
        }

        public string Accountno
        {
            get { return accountno; }
            set { accountno = value; }
        }

        public string Prodkind
        {
            get { return prodkind; }
            set { prodkind = value; }
        }

        public string Maincategory
        {
            get { return maincategory; }
            set { maincategory = value; }
        }

        public string Subcategory
        {
            get { return subcategory; }
            set { subcategory = value; }
        }

        public string Accountno_costcenter
        {
            get { return accountno_costcenter; }
            set { accountno_costcenter = value; }
        }

        public string Price_adults
        {
            get { return price_adults; }
            set { price_adults = value; }
        }

        public string Price_children1
        {
            get { return price_children1; }
            set { price_children1 = value; }
        }

        public string Price_children2
        {
            get { return price_children2; }
            set { price_children2 = value; }
        }

        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// pos records the last step reached, so the error text names the field that failed. For
        /// example, "12|Tea|7" has three fields: id, name and VAT are set, then sValues[3] throws
        /// at pos 5, giving "ArtikelObj: Pos-&gt;5 - 12|Tea|7 - " plus the exception message. A
        /// line with two or fewer fields leaves every field null with ErrorCode 0. Fields past the
        /// tenth are ignored.
        /// </summary>
        public article(string s)
        {
            int pos = 0;

            try
            {
                string st = s;
                string[] sValues = st.Split('|');
                pos = 1;
                if(sValues.Length > 2)
                {
                    pos = 2;
                    // Round-tripping through int.Parse normalises the id, so "007" becomes "7" and
                    // surrounding spaces are accepted. A non-numeric id throws with pos 2.
                    articleid = int.Parse(sValues[0].ToString()).ToString();
                    pos = 3;
                    articlename = sValues[1].Trim();
                    pos = 4;
                    vatpercent = sValues[2].Trim();
                    pos = 5;
                    accountno = sValues[3].Trim();
                    pos = 6;
                    prodkind = sValues[4].Trim();
                    pos = 7;
                    maincategory = sValues[5].Trim();
                    pos = 8;
                    subcategory = sValues[6].Trim();
                    pos = 9;
                    // The cost center is not taken from the line; field 7 is read as the adult
                    // price instead.
                    accountno_costcenter = "";
                    pos = 10;
                    price_adults = sValues[7].Trim();
                    pos = 11;
                    language = sValues[8].Trim();
                    pos = 12;
                    description = sValues[9].Trim();
                    pos = 13;

                }
            }
            catch(Exception eint)
            {
                ErrorTextArtikel = "ArtikelObj: Pos->" + pos.ToString() + " - " + s + " - " + eint.Message;
                ErrorCode = -1;
            }
        }

        #endregion

      

    }
    #endregion

    #region public class receipt

    /// <summary>
    /// Holds the header of one receipt, read from fields 0 to 12 of a line. Its positions are added
    /// afterwards by cHS3Data.InputReceiptsFromString, one per input line with the same receipt id.
    /// </summary>
    public class receipt
    {
        private List<receiptpostion> _receiptPosList;
        /// <summary>
        /// Field 0 of the line. The value "ZI" makes SerializeReceiptsToXML write an occupationid
        /// and omit payment methods; any other value writes a guestid and the payments.
        /// </summary>
        private string _rechnungsart;
        private string receiptid;
        private string occupationid;
        private string paymentmethod1;
        private string paymentmethod_total_amount1;
        private string paymentmethod2;
        private string paymentmethod_total_amount2;
        private string paymentmethod3;
        private string paymentmethod_total_amount3;
        private string receiptdate;
        private string receipttime;
        private string clerkid;
        private string clerkname;

        #region Properties
        public List<receiptpostion> ReceiptPosList
        {
            get { return _receiptPosList; }
            set { _receiptPosList = value; }
        }

        public string Rechnungsart
        {
            get { return _rechnungsart; }
            set { _rechnungsart = value; }
        }

        public string Receiptid
        {
            get { return receiptid; }
            set { receiptid = value; }
        }

        public string Occupationid
        {
            get { return occupationid; }
            set { occupationid = value; }
        }

        public string Paymentmethod1
        {
            get { return paymentmethod1; }
            set { paymentmethod1 = value; }
        }

        public string Paymentmethod_total_amount1
        {
            get { return paymentmethod_total_amount1; }
            set { paymentmethod_total_amount1 = value; }
        }

        public string Paymentmethod2
        {
            get { return paymentmethod2; }
            set { paymentmethod2 = value; }
        }

        public string Paymentmethod_total_amount2
        {
            get { return paymentmethod_total_amount2; }
            set { paymentmethod_total_amount2 = value; }
        }

        public string Paymentmethod3
        {
            get { return paymentmethod3; }
            set { paymentmethod3 = value; }
        }

        public string Paymentmethod_total_amount3
        {
            get { return paymentmethod_total_amount3; }
            set { paymentmethod_total_amount3 = value; }
        }

        public string Receiptdate
        {
            get { return receiptdate; }
            set { receiptdate = value; }
        }

        public string Receipttime
        {
            get { return receipttime; }
            set { receipttime = value; }
        }

        public string Clerkid
        {
            get { return clerkid; }
            set { clerkid = value; }
        }

        public string Clerkname
        {
            get { return clerkname; }
            set { clerkname = value; }
        }


        #endregion

        /// <summary>
        /// The position list is always created, even for short lines. A line with more than two but
        /// fewer than thirteen fields throws IndexOutOfRangeException out of this constructor,
        /// since nothing here catches it. InputReceiptsFromString turns that into status 9. Two or
        /// fewer fields leave all header values null.
        /// </summary>
        public receipt(string s)
        {
            _receiptPosList = new List<receiptpostion>();
            string st = s;
            string[] stArr = st.Split('|');
            if (stArr.Length > 2)
            {
                _rechnungsart = stArr[0].Trim();
                receiptid = stArr[1].Trim();
                occupationid = stArr[2].Trim();
                paymentmethod1 = stArr[3].Trim();
                paymentmethod_total_amount1 = stArr[4].Trim();
                paymentmethod2 = stArr[5].Trim();
                paymentmethod_total_amount2 = stArr[6].Trim();
                paymentmethod3 = stArr[7].Trim();
                paymentmethod_total_amount3 = stArr[8].Trim();
                receiptdate = stArr[9].Trim();
                receipttime = stArr[10].Trim();
                clerkid = stArr[11].Trim();
                clerkname = stArr[12].Trim();
            }
        }
    }
    #endregion

    #region public class receiptpostion

    /// <summary>
    /// Holds one line item, read from fields 13 to 18 of the same line that carries the receipt
    /// header. A line that fully parses into both objects therefore has at least nineteen fields.
    /// </summary>
    public class receiptpostion
    {
        private string article_quantity;
        private string articleid;
        private string articlename;
        private string vatpercent;
        private string unit_price;
        private string sum_price;

        #region Properties
        public string Article_quantity
        {
            get { return article_quantity; }
            set { article_quantity = value; }
        }
        public string Articleid
        {
            get { return articleid; }
            set { articleid = value; }
        }

        public string Articlename
        {
            get { return articlename; }
            set { articlename = value; }
        }

        public string Vatpercent
        {
            get { return vatpercent; }
            set { vatpercent = value; }
        }

        public string Unit_price
        {
            get { return unit_price; }
            set { unit_price = value; }
        }

        public string Sum_price
        {
            get { return sum_price; }
            set { sum_price = value; }
        }


        #endregion

        /// <summary>
        /// With more than two but fewer than nineteen fields, the index access throws to the
        /// caller. With two or fewer fields, every value stays null.
        /// </summary>
        public receiptpostion(string s)
        {
            string st = s;
            string[] stArr = st.Split('|');
            if(stArr.Length > 2)
            {
                article_quantity = stArr[13].Trim();
                articleid = stArr[14].Trim();
                articlename = stArr[15].Trim();
                vatpercent = stArr[16].Trim();
                unit_price = stArr[17].Trim();
                sum_price = stArr[18].Trim();
            }
        }
    }
    #endregion

    #region class cHS3Data

    /// <summary>
    /// Two constructors set up different parts of the state, and each method only works with the
    /// matching one. The single-argument constructor fills _dtHS3 for GetObject, GetAllObjects and
    /// GetListEintrag. The two-argument constructor creates _liste and hashReceipts for the article
    /// and receipt exports. Calling a method on an instance built the other way throws inside it
    /// and ends as Error or status 9.
    /// </summary>
    class cHS3Data
    {
        #region Members

        /// <summary>
        /// Occupations sorted by objectnr and occupationid. GetObject and GetAllObjects read its
        /// columns by position 0 to 5, so they rely on the column order of the loaded XML.
        /// </summary>
        DataTable _dtHS3;
        DataSet _ds;
        DataSet _dsHS3;

        /// <summary>
        /// Raw article lines supplied by the caller through Liste. Each line is parsed into an
        /// article by SerializeArticleToXML.
        /// </summary>
        private List<string> _liste = null;

        /// <summary>
        /// Receipts keyed by the trimmed field 1 of their input line. The dictionary collects every
        /// line of a receipt under one entry.
        /// </summary>
        Dictionary<string, receipt> hashReceipts = null;

        private string _artikelfilename;

        private string _receiptfilename;
        /// <summary>
        /// A random file name with no directory part, so it resolves against the current directory.
        /// The existing receipts file is moved here while it is being rewritten.
        /// </summary>
        private string _renameFilename;

        /// <summary>
        /// Read cursor into list. It is reset to 0 whenever list is rebuilt and advanced by
        /// GetListEintrag; callers can also move it through Index.
        /// </summary>
        private int _index;
        private string _returnString;
        /// <summary>
        /// Records built by GetObject or GetAllObjects; null until one of them has run.
        /// </summary>
        private List<string> list;
        /// <summary>
        /// Error is 0 on success, 2 when the constructor hits an IOException or SecurityException,
        /// and 9 for any other failure.
        /// </summary>
        public int Error = 0;
        public string ErrorMessage = null;
        #endregion

        #region Propeties

        public DataTable dtHS3
        {
            get { return _dtHS3; }
        }

        public List<string> Liste
        {
            get { return _liste; }
            set { _liste = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public string ReturnString
        {
            get { return _returnString; }
            set { _returnString = value; }
        }

        #endregion
        
        /// <summary>
        /// Field separator for the output records, the same character the parsers split on.
        /// </summary>
        string del = "|";

        /// <summary>
        /// Makes sure the file exists, reads it as a DataSet if it is non-empty, and keeps a sorted
        /// copy of its first table.
        /// </summary>
        public cHS3Data(string filename)
        {
            Error = 0;
            // ds einlesen
            try
            {
                _dtHS3 = new DataTable();
                _ds = new DataSet();

                // Opening in append mode creates a missing file without altering an existing one.
                // This lets the FileInfo.Length check below succeed; a path that cannot be created
                // ends in Error 2.
                using (StreamWriter sw = new StreamWriter(filename, true))
                {
                    sw.Close();
                }

                // An empty file is skipped because reading XML from it would fail with no root
                // element.
                if (new FileInfo(filename).Length > 0)
                {
                    _ds.ReadXml(filename);
                }
                // With no tables, _dtHS3 gets just an objectnr column. That lets GetObject's
                // Select find the column and return no rows instead of failing.
                if(_ds.Tables.Count > 0)
                {
                    _dtHS3 = _ds.Tables[0];

                    DataView v = _dtHS3.DefaultView;
                    // Sorting groups all occupations of one object together, ordered by
                    // occupationid. ToTable copies the rows in that order into a new table named
                    // "Occupations".
                    v.Sort = "objectnr, occupationid asc";
                    _dtHS3 = v.ToTable("Occupations");
                }
                else
                    _dtHS3.Columns.Add("objectnr");

            }
            catch(IOException)
            {
                Error = 2;
            }
            catch (System.Security.SecurityException)
            {
                Error = 2;
            }
            catch(Exception e)
            {
                // Unexpected errors are shown to the user in a dialog as well as setting Error to
                // 9.
                MessageBox.Show("Konstruktor cHS3Data: " + e.Message);
                Error = 9;
            }
        }

        #region cHS3Data (overloaded)
        /// <summary>
        /// Mode "A" sets the article output file and mode "R" the receipt output file. Any other
        /// mode sets neither, and the later exports then fail with status 9. _dtHS3 is left null
        /// here.
        /// </summary>
        public cHS3Data(string filename, string mode)
        {
            _liste = new List<string>();

            if(mode == "A")  // Artikel-Datei
            {
                _artikelfilename = filename;
            }
            if(mode == "R")  // Buchungs-Datei
            {
                // The random name is fixed once per instance, so every SerializeReceiptsToXML call
                // on this instance uses the same temporary name.
                _renameFilename = System.IO.Path.GetRandomFileName();
                _receiptfilename = filename;
            }

            hashReceipts = new Dictionary<string, receipt>();
        }
        #endregion

        #region GetObject
        /// <summary>
        /// Rebuilds list with one record per row whose objectnr equals obj and resets the cursor.
        /// The caller then drains the records with GetListEintrag.
        /// </summary>
        public void GetObject(string obj)
        {// Objektdaten einlesen
            Error = 0;
            try
            {
                // Single quotes are doubled for the DataTable filter syntax, so A'B becomes
                // 'A''B'. A null obj filters for an empty objectnr.
                DataRow[] foundRows = _dtHS3.Select("objectnr = '" + (obj ?? string.Empty).Replace("'", "''") + "'");
                _index = 0;
                list = new List<string>();
                foreach(DataRow dr in foundRows)
                {
                    // Every record carries the match count as four digits; for example, 3 matches
                    // give "0003".
                    string d1 = string.Format("{0:D4}", foundRows.Length);
                    string d2 = dr[0].ToString().Trim();
                    // The occupationid must be an integer. One non-numeric value aborts the whole
                    // call, empties list and sets Error to 9, unlike GetAllObjects, which skips
                    // such rows.
                    string d3 = string.Format("{0:D4}", int.Parse(dr[1].ToString()));
                    string d4 = dr[2].ToString();
                    string d7 = "000000";
                    string d8 = "000000";
                    string d15 = "000";
                    string d16 = "0000";
                    string d17 = " ";
                    string d18 = "/" + dr[5].ToString();
                    DateTime dtfrom;
                    DateTime dtto;
                    int yearDiff;
                    // Dates are parsed with the current culture. An unparseable value leaves the
                    // "000000" placeholder.
                    if(!DateTime.TryParse(dr[3].ToString(), out dtfrom))
                    {
                        d7 = "000000";
                    }
                    else
                    {
                        // Builds YYMMDD relative to 2000, so 2015-03-09 becomes "150309". The
                        // field is six characters only for years 2000 to 2099; 1995 gives a year
                        // part of "-05".
                        yearDiff = dtfrom.Year - 2000;
                        d7 = string.Format("{0:D2}", yearDiff) + string.Format("{0:D2}", dtfrom.Month) + string.Format("{0:D2}", dtfrom.Day);
                    }
                    if(!DateTime.TryParse(dr[4].ToString(), out dtto))
                    {
                        d8 = "000000";
                    }
                    else
                    {
                        yearDiff = dtto.Year - 2000;
                        d8 = string.Format("{0:D2}", yearDiff) + string.Format("{0:D2}", dtto.Month) + string.Format("{0:D2}", dtto.Day);
                    }

                    // Joins the fields with a trailing separator. For example, 3 matches with
                    // objectnr "12", occupationid "7", column 2 "X", from-date 2015-03-09, an
                    // unparseable to-date and column 5 "A" give
                    // "0003|12|0007|X|150309|000000|000|0000| |/A|".
                    list.Add(d1 + del + d2 + del + d3 + del + d4 + del + d7 + del + d8 + del + d15 + del + d16 + del + d17 + del
                             + d18 + del);

                }
            }
            catch(Exception e)
            {
                // After the dialog, list is replaced by an empty list, so GetListEintrag returns
                // an empty string straight away.
                MessageBox.Show("GetObject cHS3Data: " + e.Message);
                list = new List<string>();
                Error = 9;
            }
            
        }
        #endregion

        #region GetAllObjects
        /// <summary>
        /// Same record layout as GetObject, but covers every row of the table and keeps objectnr
        /// untrimmed.
        /// </summary>
        public void GetAllObjects()
        {  // hole alle Daten aus der dataTable
            Error = 0;

            try
            {
                _index = 0;
                list = new List<string>();
                foreach(DataRow dr in _dtHS3.Rows)
                {
                    // The count covers all rows, including those skipped below, so it can be
                    // larger than the number of records added.
                    string d1 = string.Format("{0:D4}", _dtHS3.Rows.Count);
                    string d2 = dr[0].ToString();
                    int nOccupationID = 0;
                    // Rows whose occupationid is not an integer produce no record and no error.
                    if (int.TryParse(dr[1].ToString(), out nOccupationID) == true)
                    {
                        string d3 = string.Format("{0:D4}", nOccupationID);
                        string d4 = dr[2].ToString();
                        string d7 = "000000";
                        string d8 = "000000";
                        string d15 = "000";
                        string d16 = "0000";
                        string d17 = " ";
                        DateTime dtfrom;
                        DateTime dtto;
                        int yearDiff;
                        if (!DateTime.TryParse(dr[3].ToString(), out dtfrom))
                        {
                            d7 = "000000";
                        }
                        else
                        {
                            yearDiff = dtfrom.Year - 2000;
                            d7 = string.Format("{0:D2}", yearDiff) + string.Format("{0:D2}", dtfrom.Month) +
                                 string.Format("{0:D2}", dtfrom.Day);
                        }
                        if (!DateTime.TryParse(dr[4].ToString(), out dtto))
                        {
                            d8 = "000000";
                        }
                        else
                        {
                            yearDiff = dtto.Year - 2000;
                            d8 = string.Format("{0:D2}", yearDiff) + string.Format("{0:D2}", dtto.Month) +
                                 string.Format("{0:D2}", dtto.Day);
                        }
                        string d18 = "/" + dr[5].ToString();

                        list.Add(d1 + del + d2 + del + d3 + del + d4 + del + d7 + del + d8 + del + d15 + del + d16 + del +
                                 d17 + del + d18 + del);
                    }
                }
            }
            catch(Exception e)
            {
                MessageBox.Show("GetAllObjects cHS3Data: " + e.Message);
                list = new List<string>();
                Error = 9;
            }
        }
        #endregion

        #region GetListEintrag (Schleife)
        /// <summary>
        /// Returns the record at the cursor and advances it. An empty string signals the end, so
        /// callers loop until they receive one.
        /// </summary>
        public string GetListEintrag()
        {// Naechsten Eintrag aus Liste holen
            Error = 0;
            try
            {
                // If neither GetObject nor GetAllObjects has run, list is null, the access throws,
                // and the catch sets Error to 9 and returns an empty string.
                if(list.Count > 0)
                {
                    if(_index >= list.Count)
                    {
                        return string.Empty;
                    }
                    string si = list[_index];
                    _index++;
                    return si;
                }
                return string.Empty;
            }
            catch
            {
                Error = 9;
                return string.Empty;
            }
        }
        #endregion

        #region Artikeldaten
        /// <summary>
        /// Appends one line to hs3artikel.txt in the current directory, creating the file if
        /// needed.
        /// </summary>
        private void WriteArtikelToFile(string s)
        {
            using(StreamWriter sr = new StreamWriter("hs3artikel.txt", true))
            {
                sr.WriteLine(s);
                sr.Close();
            }
        }
        #endregion

        #region SerializeArticleToXML
        /// <summary>
        /// Builds an "articles" document in memory from every line in _liste, then writes it to the
        /// article file. It returns 0 on success, 2 on an IOException while writing, and 9 for a
        /// parse or other failure, with details in ErrorMessage.
        /// </summary>
        public int SerializeArticleToXML()
        {
            int Status = 0;

            try
            {
                XmlWriterSettings ws = new XmlWriterSettings();
                ws.Indent = true;
                using (MemoryStream ms = new MemoryStream())
                using (XmlWriter xw = XmlWriter.Create(ms, ws))
                {
                    xw.WriteStartDocument();
                    xw.WriteStartElement("articles");
                    foreach (string l in _liste)
                    {
                        // The first line that fails to parse stops the export. Because the file is
                        // written only after the loop, the target file is left untouched in that
                        // case.
                        article artikel = new article(l);
                        if (artikel.ErrorCode == -1)
                        {
                            ErrorMessage = artikel.ErrorTextArtikel;
                            Status = 9;
                            return Status;
                        }
                        xw.WriteStartElement("article");
                        xw.WriteStartElement("articleid");
                        xw.WriteString(artikel.Articleid);
                        xw.WriteEndElement();
                        xw.WriteStartElement("articlename");
                        xw.WriteString(artikel.Articlename);
                        xw.WriteEndElement();
                        xw.WriteStartElement("vatpercent");
                        xw.WriteString(artikel.Vatpercent);
                        xw.WriteEndElement();
                        // accountno is the only element left out when its value is empty; every
                        // other element is always written.
                        if (!string.IsNullOrEmpty(artikel.Accountno))
                        {
                            xw.WriteStartElement("accountno");
                            xw.WriteString(artikel.Accountno);
                            xw.WriteEndElement();
                        }
                        xw.WriteStartElement("prodkind");
                        xw.WriteString(artikel.Prodkind);
                        xw.WriteEndElement();
                        xw.WriteStartElement("maincategory");
                        xw.WriteString(artikel.Maincategory);
                        xw.WriteEndElement();
                        xw.WriteStartElement("subcategory");
                        xw.WriteString(artikel.Subcategory);
                        xw.WriteEndElement();
                        // Child prices and cost center are not part of the written article.
                        xw.WriteStartElement("price_adults");
                        xw.WriteString(artikel.Price_adults);
                        xw.WriteEndElement();
                        // Language and description are nested inside articledescription. The two
                        // end calls after description close articledescription and then article.
                        xw.WriteStartElement("articledescription");
                        xw.WriteStartElement("language");
                        xw.WriteString(artikel.Language);
                        xw.WriteEndElement();
                        xw.WriteStartElement("description");
                        xw.WriteString(artikel.Description);
                        xw.WriteEndElement();
                        xw.WriteEndElement();
                        xw.WriteEndElement();
                    }
                    xw.WriteEndDocument();
                    xw.Flush();

                    byte[] buffer = new byte[ms.Length];
                    // The buffer holds the complete document once the writer has been flushed, and
                    // its bytes are passed through code page 1252 into the file.
                    buffer = ms.ToArray();

                    StreamWriter sw = null;
                    try
                    {
                        // false overwrites any existing file. A null file name, which happens when
                        // the instance was not created with mode "A", throws and lands in the
                        // general catch with status 9.
                        sw = new StreamWriter(_artikelfilename, false, Encoding.GetEncoding(1252));

                        sw.Write(Encoding.GetEncoding(1252).GetString(buffer));
                    }
                    catch (IOException e)
                    {
                        ErrorMessage = "Io-Exception: " + e.Message;
                        Status = 2;
                    }
                    catch (Exception e)
                    {
                        ErrorMessage = "Allgemeiner Fehler: " + e.Message + " " + e.StackTrace;
                        Status = 9;
                    }
                    finally
                    {
                        if (sw != null)
                            sw.Close();
                    }
                }
            }
            catch(Exception eint)
            {
                ErrorMessage = "POS " + eint.Message;
                Status = 9;
            }

            return (Status == 0 ? 0 : Status);

        }
        #endregion

        #region InputReceiptsFromString
        /// <summary>
        /// Adds one input line to hashReceipts, grouped by its trimmed field 1. For example, two
        /// lines with field 1 "R1" give one receipt with two positions; the header fields of the
        /// second line are ignored. It returns 0, or 9 if the line cannot be parsed.
        /// </summary>
        public int InputReceiptsFromString(string s)
        {
            int Status = 0;
            receipt r;

            try
            {
                string[] sArr = s.Split('|');
                // The same trimmed field 1 is used for the lookup and for the key added below.
                if (hashReceipts.ContainsKey(sArr[1].Trim()))
                {
                    r = hashReceipts[sArr[1].Trim()];
                    r.ReceiptPosList.Add(new receiptpostion(s));
                }
                else
                {
                    r = new receipt(s);
                    r.ReceiptPosList.Add(new receiptpostion(s));
                    // Both objects are built before the key is added, so a line that throws leaves
                    // the dictionary unchanged.
                    hashReceipts.Add(sArr[1].Trim(), r);
                }
            }
            catch (Exception)
            {
                // Too few fields, including a line with no separator at all, end here.
                Status = 9;
            }

            return (Status == 0 ? 0 : Status); 

        }
        #endregion


        /// <summary>
        /// Merges every collected receipt into the receipts file. Any existing file is loaded first
        /// and the new receipts are appended under its "receipts" root before it is saved back to
        /// the same path. It returns 0 on success, 2 on an IOException while moving or loading, and
        /// 9 otherwise.
        /// </summary>
        public int SerializeReceiptsToXML()
        {
            try
            {
                XmlNode root = null;
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, loading the existing file does not fetch external resources
                // such as DTDs.
                xmlDoc.XmlResolver = null;

                if (File.Exists(_receiptfilename))
                {
                    try
                    {
                        // The file is moved aside before loading it. If the load throws after a
                        // successful move, 9 is returned and the previous content stays only under
                        // the random name. A locked file, or an existing file under the random
                        // name, gives status 2.
                        File.Move(_receiptfilename, _renameFilename);
                        xmlDoc.Load(_renameFilename);

                        // This finds the root only if the document element is named "receipts".
                        // Otherwise root is null, the AppendChild below throws, and the method
                        // returns 9.
                        root = xmlDoc.SelectSingleNode("receipts");
                    }
                    catch (IOException)
                    {
                        return 2;
                    }
                    catch (Exception)
                    {
                        return 9;
                    }
                }
                else
                {
                    // With no existing file, a new document with a UTF-8 declaration and an empty
                    // "receipts" root is started.
                    XmlNode docNode = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                    xmlDoc.AppendChild(docNode);

                    root = xmlDoc.CreateNode(XmlNodeType.Element, "receipts", null);
                    xmlDoc.AppendChild(root);
                }

                // hashReceipts is not cleared after saving, so a second call on the same instance
                // appends the same receipts again.
                foreach (KeyValuePair<string, receipt> hr in hashReceipts)
                {
                    receipt r = null;
                    // r stays null for a null entry, and the first property access below then
                    // throws into the outer catch.
                    if (hr.Value != null)
                    {
                        r = hr.Value;
                    }

                    XmlNode receiptNode = xmlDoc.CreateNode(XmlNodeType.Element, "receipt", null);
                    XmlNode receiptidNode = xmlDoc.CreateNode(XmlNodeType.Element, "receiptid", null);
                    receiptidNode.InnerText = r.Receiptid;
                    receiptNode.AppendChild(receiptidNode);

                    // "ZI" receipts carry the occupation id. All others get a guestid of "-101"
                    // and their payment details.
                    if (r.Rechnungsart == "ZI")
                    {
                        XmlNode occupationidNode = xmlDoc.CreateNode(XmlNodeType.Element, "occupationid", null);
                        occupationidNode.InnerText = r.Occupationid;
                        receiptNode.AppendChild(occupationidNode);
                    }
                    else
                    {
                        XmlNode guestidNode = xmlDoc.CreateNode(XmlNodeType.Element, "guestid", null);
                        guestidNode.InnerText = "-101";
                        receiptNode.AppendChild(guestidNode);
                    }

                    if (r.Rechnungsart != "ZI")
                    {
                        XmlNode paymentMethod1Node = xmlDoc.CreateNode(XmlNodeType.Element, "paymentmethod1", null);
                        paymentMethod1Node.InnerText = r.Paymentmethod1;
                        receiptNode.AppendChild(paymentMethod1Node);
                        XmlNode paymentMethod1TotalAmountNode = xmlDoc.CreateNode(XmlNodeType.Element,
                                                                                 "paymentmethod1_total_amount", null);
                        paymentMethod1TotalAmountNode.InnerText = r.Paymentmethod_total_amount1;
                        receiptNode.AppendChild(paymentMethod1TotalAmountNode);
                        // Method 1 and its amount are always written for non-"ZI" receipts.
                        // Methods 2 and 3 appear only when their name is non-empty, and each is
                        // written together with its amount.
                        if (!string.IsNullOrEmpty(r.Paymentmethod2))
                        {
                            XmlNode paymentMethod2Node = xmlDoc.CreateNode(XmlNodeType.Element, "paymentmethod2",
                                                                          null);
                            paymentMethod2Node.InnerText = r.Paymentmethod2;
                            receiptNode.AppendChild(paymentMethod2Node);
                            XmlNode paymentMethod2TotalAmountNode = xmlDoc.CreateNode(XmlNodeType.Element,
                                                                                     "paymentmethod2_total_amount",
                                                                                     null);
                            paymentMethod2TotalAmountNode.InnerText = r.Paymentmethod_total_amount2;
                            receiptNode.AppendChild(paymentMethod2TotalAmountNode);
                        }
                        if (!string.IsNullOrEmpty(r.Paymentmethod3))
                        {
                            XmlNode paymentMethod3Node = xmlDoc.CreateNode(XmlNodeType.Element, "paymentmethod3",
                                                                          null);
                            paymentMethod3Node.InnerText = r.Paymentmethod3;
                            receiptNode.AppendChild(paymentMethod3Node);
                            XmlNode paymentMethod3TotalAmountNode = xmlDoc.CreateNode(XmlNodeType.Element,
                                                                                     "paymentmethod3_total_amount",
                                                                                     null);
                            paymentMethod3TotalAmountNode.InnerText = r.Paymentmethod_total_amount3;
                            receiptNode.AppendChild(paymentMethod3TotalAmountNode);
                        }
                    }
                    XmlNode receiptdateNode = xmlDoc.CreateNode(XmlNodeType.Element, "receiptdate", null);
                    receiptdateNode.InnerText = r.Receiptdate;
                    receiptNode.AppendChild(receiptdateNode);
                    XmlNode receipttimeNode = xmlDoc.CreateNode(XmlNodeType.Element, "receipttime", null);
                    receipttimeNode.InnerText = r.Receipttime;
                    receiptNode.AppendChild(receipttimeNode);
                    XmlNode clerkidNode = xmlDoc.CreateNode(XmlNodeType.Element, "clerkid", null);
                    clerkidNode.InnerText = r.Clerkid;
                    receiptNode.AppendChild(clerkidNode);
                    XmlNode clerknameNode = xmlDoc.CreateNode(XmlNodeType.Element, "clerkname", null);
                    clerknameNode.InnerText = r.Clerkname;
                    receiptNode.AppendChild(clerknameNode);


                    // Positions are written in the order their lines were passed to
                    // InputReceiptsFromString.
                    foreach (receiptpostion rp in r.ReceiptPosList)
                    {
                        XmlNode receiptpositionNode = xmlDoc.CreateNode(XmlNodeType.Element, "receiptposition", null);
                        XmlNode article_quantityNode = xmlDoc.CreateNode(XmlNodeType.Element, "article_quantity", null);
                        article_quantityNode.InnerText = rp.Article_quantity;
                        receiptpositionNode.AppendChild(article_quantityNode);
                        XmlNode articleidNode = xmlDoc.CreateNode(XmlNodeType.Element, "articleid", null);
                        articleidNode.InnerText = rp.Articleid;
                        receiptpositionNode.AppendChild(articleidNode);
                        XmlNode articlenameNode = xmlDoc.CreateNode(XmlNodeType.Element, "articlename", null);
                        articlenameNode.InnerText = rp.Articlename;
                        receiptpositionNode.AppendChild(articlenameNode);
                        XmlNode vatpercentNode = xmlDoc.CreateNode(XmlNodeType.Element, "vatpercent", null);
                        vatpercentNode.InnerText = rp.Vatpercent;
                        receiptpositionNode.AppendChild(vatpercentNode);
                        XmlNode unitpriceNode = xmlDoc.CreateNode(XmlNodeType.Element, "unit_price", null);
                        unitpriceNode.InnerText = rp.Unit_price;
                        receiptpositionNode.AppendChild(unitpriceNode);
                        XmlNode sumpriceNode = xmlDoc.CreateNode(XmlNodeType.Element, "sum_price", null);
                        sumpriceNode.InnerText = rp.Sum_price;
                        receiptpositionNode.AppendChild(sumpriceNode);

                        receiptNode.AppendChild(receiptpositionNode);
                    }

                    root.AppendChild(receiptNode);
                }

                // Saving over the original path comes before deleting the moved copy. When there
                // was no previous file, the random name was never created and the delete has
                // nothing to remove.
                xmlDoc.Save(_receiptfilename);

                File.Delete(_renameFilename);
            }
            catch (Exception)
            {
                return 9;
            }

            return 0;
        }

        #region SerializeReceiptsToXML
        /// <summary>
        /// Writer-based variant of the receipt export. It writes an "occupationsid" element for
        /// every receipt regardless of type and never writes a guestid. It returns 0, 2 on an
        /// IOException while writing the file, or 9.
        /// </summary>
        public int SerializeReceiptsToXML2()
        {
            try
            {
                XmlWriterSettings ws = new XmlWriterSettings();
                ws.Indent = true;
                using (MemoryStream ms = new MemoryStream())
                using (XmlWriter xw = XmlWriter.Create(ms, ws))
                {
                    xw.WriteStartDocument();
                    xw.WriteStartElement("receipts");

                    foreach(KeyValuePair<string, receipt> hr in hashReceipts)
                    {
                        receipt r = null;
                        if(hr.Value != null)
                        {
                            r = hr.Value;
                        }

                        xw.WriteStartElement("receipt");
                        xw.WriteStartElement("receiptid");
                        xw.WriteString(r.Receiptid);
                        xw.WriteEndElement();

                        xw.WriteStartElement("occupationsid");
                        xw.WriteString(r.Occupationid);
                        xw.WriteEndElement();
                        
                        if (r.Rechnungsart != "ZI")
                        {
                            xw.WriteStartElement("paymentmethod1");
                            xw.WriteString(r.Paymentmethod1);
                            xw.WriteEndElement();

                            xw.WriteStartElement("paymentmethod1_total_amount");
                            xw.WriteString(r.Paymentmethod_total_amount1);
                            xw.WriteEndElement();

                            if (!string.IsNullOrEmpty(r.Paymentmethod2))
                            {
                                xw.WriteStartElement("paymentmethod2");
                                xw.WriteString(r.Paymentmethod2);
                                xw.WriteEndElement();

                                xw.WriteStartElement("paymentmethod2_total_amount");
                                xw.WriteString(r.Paymentmethod_total_amount2);
                                xw.WriteEndElement();
                            }
                            if (!string.IsNullOrEmpty(r.Paymentmethod3))
                            {
                                xw.WriteStartElement("paymentmethod3");
                                xw.WriteString(r.Paymentmethod3);
                                xw.WriteEndElement();

                                xw.WriteStartElement("paymentmethod3_total_amount");
                                xw.WriteString(r.Paymentmethod_total_amount3);
                                xw.WriteEndElement();
                            }
                        }
                        xw.WriteStartElement("receiptdate");
                        xw.WriteString(r.Receiptdate);
                        xw.WriteEndElement();

                        xw.WriteStartElement("receipttime");
                        xw.WriteString(r.Receipttime);
                        xw.WriteEndElement();

                        xw.WriteStartElement("clerkid");
                        xw.WriteString(r.Clerkid);
                        xw.WriteEndElement();

                        xw.WriteStartElement("clerkname");
                        xw.WriteString(r.Clerkname);
                        xw.WriteEndElement();

                        foreach (receiptpostion rp in r.ReceiptPosList)
                        {
                            xw.WriteStartElement("receiptposition");
                            xw.WriteStartElement("article_quantity");
                            xw.WriteString(rp.Article_quantity);
                            xw.WriteEndElement();
                            xw.WriteStartElement("articleid");
                            xw.WriteString(rp.Articleid);
                            xw.WriteEndElement();
                            xw.WriteStartElement("articlename");
                            xw.WriteString(rp.Articlename);
                            xw.WriteEndElement();
                            xw.WriteStartElement("vatpercent");
                            xw.WriteString(rp.Vatpercent);
                            xw.WriteEndElement();
                            xw.WriteStartElement("unit_price");
                            xw.WriteString(rp.Unit_price);
                            xw.WriteEndElement();
                            xw.WriteStartElement("sum_price");
                            xw.WriteString(rp.Sum_price);
                            xw.WriteEndElement();
                            xw.WriteEndElement();
                        }

                        xw.WriteEndElement();
                    }
                    xw.WriteEndDocument();
                    xw.Flush();

                    byte[] buffer = new byte[ms.Length];
                    buffer = ms.ToArray();



                    try
                    {
                        // Opens in append mode, so each call adds a complete XML document followed
                        // by "\n\r" to the end of the file. A file written this way can hold
                        // several documents one after another.
                        StreamWriter sw = new StreamWriter(_receiptfilename, true, Encoding.GetEncoding(1252));
                        using (sw)
                        {
                            sw.Write(Encoding.GetEncoding(1252).GetString(buffer));
                            sw.WriteLine("\n\r");
                            sw.Close();
                        }
                    }
                    catch (IOException)
                    {
                        return 2;
                    }
                    catch (Exception)
                    {
                        return 9;
                    }

                    
                }
            }
            catch(Exception)
            {
                // Failures while building the document, such as a null receipt entry, end here.
                return 9;
            }

            return 0;

        }
        #endregion
    }
    #endregion
}
