/*
 * Holds the reservation display and mail settings (colors, two fonts, a rounding mode, SMTP data
 * and mail texts) and keeps them in one row of the karessqlsettings table, keyed by an ID. Each
 * database constructor opens or takes a PsqlConnection into pCon, sets the hard-coded defaults and
 * then asks GetID whether the row exists. If it does not, SetSettings inserts the defaults; if it
 * does, GetSettings overwrites the fields from the row. Callers then change properties and call
 * SetSettings, which updates the existing row through UpdateSettings or inserts a new one. All SQL
 * runs on the shared pCon, and each query replaces pCmd.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;

using Pervasive.Data.SqlClient;

namespace Reservierung
{
    public class clsReservationSettings
    {

        /// <summary>
        /// GetID, GetSettings, SetSettings and UpdateSettings each build a new command into this
        /// field, so it only ever holds the command that ran last.
        /// </summary>
        private PsqlCommand pCmd = null;
        /// <summary>
        /// The single connection that every query runs on. The three database constructors leave it
        /// open, and nothing in the class closes it; the parameterless constructor leaves it null.
        /// </summary>
        private PsqlConnection pCon = null;
        private PsqlDataAdapter pDa = null;
        private DataTable dtR = null;
        /// <summary>
        /// Key of the settings row. It is bound when looking the row up, written as ID on insert
        /// and used in the WHERE clause of the update. GetSettings reassigns it from column 0 of
        /// the row it reads.
        /// </summary>
        private int _ID = 0;

        #region Felder
        /// <summary>
        /// Every constructor sets these fields again with the same defaults, except
        /// _colorGroupOpen2, which the constructors set to YellowGreen instead of GreenYellow.
        /// </summary>
        private RoundType _roundTime = RoundType.QuaterHour;

        /// <summary>
        /// Colors are stored as signed ARGB integers. For example, Color.Red.ToArgb() is
        /// 0xFFFF0000, which is stored as -65536.
        /// </summary>
        private Color _colorAktiv = Color.Red;
        private Color _colorAktiv2 = Color.OrangeRed;
        private Color _colorArrived = Color.Green;
        private Color _colorDelayd = Color.Yellow;
        private Color _colorOverTime = Color.Wheat;
        private Color _colorSettled = Color.Gray;
        private Color _colorGroupOpen = Color.GreenYellow;
        private Color _colorGroupOpen2 = Color.GreenYellow;

        /// <summary>
        /// _mailSubject is written to column mailtext1 and _mailBody to mailtext2. _mailtext3 to
        /// _mailtext6 go to mailtext3 to mailtext6.
        /// </summary>
        private string _mailFrom = string.Empty;
        private string _mailsmtp = string.Empty;
        private int _mailPort = 0;
        private string _mailSubject = string.Empty;
        private string _mailBody = string.Empty;
        private string _mailtext3 = string.Empty;
        private string _mailtext4 = string.Empty;
        private string _mailtext5 = string.Empty;
        private string _mailtext6 = string.Empty;
        /// <summary>
        /// Persisted as a Bit parameter in column emailsettings; _mailEnableSSL goes to
        /// mailenablessl in the same way.
        /// </summary>
        private bool _mailSettings = false;
        private bool _mailEnableSSL = false;
        private string _mailUser = string.Empty;
        private string _mailPw = string.Empty;

        /// <summary>
        /// Each font is stored only as a face name in a 50-character parameter plus a numeric size.
        /// Style is not stored, so a bold or italic font comes back regular after GetSettings.
        /// </summary>
        private System.Drawing.Font _FontTimeBarRes = new Font("Arial", 9);
        private System.Drawing.Font _FontTischList = new Font("Arial", 9);

        
        #endregion
        #region Property
        public Color ColorAktiv 
        {
            get { return _colorAktiv; }
            set { _colorAktiv = value; }
        }
        public Color ColorAktiv2
        {
            get { return _colorAktiv2; }
            set { _colorAktiv2 = value; }
        }
        public Color ColorArrived
        {
            get { return _colorArrived; }
            set { _colorArrived = value; }
        }
        public Color ColorDelayd
        {
            get { return _colorDelayd; }
            set { _colorDelayd = value; }
        }
        public Color ColorOverTime
        {
            get { return _colorOverTime; }
            set { _colorOverTime = value; }
        }
        public Color ColorSettled
        {
            get { return _colorSettled; }
            set { _colorSettled = value; }
        }
        public Color ColorGroupOpen
        {
            get { return _colorGroupOpen; }
            set { _colorGroupOpen = value; }
        }
        public Color ColorGroupOpen2
        {
            get { return _colorGroupOpen2; }
            set { _colorGroupOpen2 = value; }
        }
        /// <summary>
        /// Stored as the enum's integer value. GetSettings casts it back without a check, so a
        /// stored number with no matching RoundType member still loads.
        /// </summary>
        public RoundType RoundTime
        {
            get { return _roundTime; }
            set { _roundTime = value; }
        }

        public string MailFrom
        {
            get { return _mailFrom; }
            set { _mailFrom = value; }
        }
        public string Mailsmtp
        {
            get { return _mailsmtp; }
            set { _mailsmtp = value; }
        }
        public int MailPort
        {
            get { return _mailPort; }
            set { _mailPort = value; }
        }
        public string MailSubject
        {
            get { return _mailSubject; }
            set { _mailSubject = value; }
        }
        public string MailBody
        {
            get { return _mailBody; }
            set { _mailBody = value; }
        }
        public string Mailtext3
        {
            get { return _mailtext3; }
            set { _mailtext3 = value; }
        }
        public string Mailtext4
        {
            get { return _mailtext4; }
            set { _mailtext4 = value; }
        }
        public string Mailtext5
        {
            get { return _mailtext5; }
            set { _mailtext5 = value; }
        }
        public string Mailtext6
        {
            get { return _mailtext6; }
            set { _mailtext6 = value; }
        }
        public bool MailSettings
        {
            get { return _mailSettings; }
            set { _mailSettings = value; }
        }
        public bool MailEnableSSL
        {
            get { return _mailEnableSSL; }
            set { _mailEnableSSL = value; }
        }
        public string MailUser
        {
            get { return _mailUser; }
            set { _mailUser = value; }
        }
        public string MailPw
        {
            get { return _mailPw; }
            set { _mailPw = value; }
        }

        public Font FontTimeBarRes
        {
            get { return _FontTimeBarRes; }
            set { _FontTimeBarRes = value; }
        }
        public Font FontTischList
        {
            get { return _FontTischList; }
            set { _FontTischList = value; }
        }

 
        #endregion
        #region Methoden

        /// <summary>
        /// Creates no connection, so pCon stays null and the database methods have no connection to
        /// run on. Only the in-memory defaults are set.
        /// </summary>
        public clsReservationSettings()
        {
            _roundTime = RoundType.QuaterHour;

           

            _colorAktiv = Color.Red;
            _colorAktiv2 = Color.OrangeRed;
            _colorArrived = Color.Green;
            _colorDelayd = Color.Yellow;
            _colorOverTime = Color.Wheat;
            _colorSettled = Color.Gray;
            _colorGroupOpen = Color.GreenYellow;
            _colorGroupOpen2 = Color.YellowGreen;
            _FontTimeBarRes = new Font("Arial", 9);
            _FontTischList = new Font("Arial", 9);
        }

        /// <summary>
        /// Opens a connection from a server name and a DSN. If the open fails, the exception goes
        /// on to the caller.
        /// </summary>
        public clsReservationSettings(string server, string database,int ID)
        {
            // The catch rethrows the exception unchanged, so a failed Open ends the constructor
            // before _ID or any default is set.
            try
            {
                pCon = new PsqlConnection();
                // For example, server "host" and database "db" give
                // "ServerDSN=db;ServerName=host".
                pCon.ConnectionString = "ServerDSN=" + database + ";ServerName="+server;

                pCon.Open();
            }
            catch (Exception)
            {
                throw;
            }

            _roundTime = RoundType.QuaterHour;
            // _ID has to be assigned before GetID and GetSettings run, because both bind it as the
            // lookup key.
            _ID = ID;

            _colorAktiv = Color.Red;
            _colorAktiv2 = Color.OrangeRed;
            _colorArrived = Color.Green;
            _colorDelayd = Color.Yellow;
            _colorOverTime = Color.Wheat;
            _colorSettled = Color.Gray;
            _colorGroupOpen = Color.GreenYellow;
            _colorGroupOpen2 = Color.YellowGreen;

            _FontTimeBarRes = new Font("Arial", 9);
            _FontTischList = new Font("Arial", 9);

            // GetID returns only 0 or 1. A result of 0 or less means no row was found or the
            // lookup threw a PsqlException; in either case the defaults just set are written by
            // SetSettings, and its bool result is ignored. Otherwise GetSettings replaces the
            // defaults with the stored values.
            if (GetID() <= 0)
            {
                SetSettings();
            }
            else
            {
                GetSettings();
            }
        }

        /// <summary>
        /// Uses a connection the caller supplies instead of creating one, and opens it only when it
        /// is closed.
        /// </summary>
        public clsReservationSettings(PsqlConnection con, int ID)
        {
            // With a null con, pCon stays null, so reading State on the next line throws a
            // NullReferenceException.
            if (con != null)
                pCon = con;

            // Only the Closed state triggers Open; a connection in any other state is used as it
            // is.
            if (pCon.State == ConnectionState.Closed)
                pCon.Open();   
            
            _roundTime = RoundType.QuaterHour;
            _ID = ID;

            _colorAktiv = Color.Red;
            _colorAktiv2 = Color.OrangeRed;
            _colorArrived = Color.Green;
            _colorDelayd = Color.Yellow;
            _colorOverTime = Color.Wheat;
            _colorSettled = Color.Gray;
            _colorGroupOpen = Color.GreenYellow;
            _colorGroupOpen2 = Color.YellowGreen;
            _FontTimeBarRes = new Font("Arial", 9);
            _FontTischList = new Font("Arial", 9);

            // As in the other database constructors, a missing row gets the defaults inserted and
            // an existing row is loaded.
            if (GetID() <= 0)
            {
                SetSettings();
            }
            else
            {
                GetSettings();
            }
        }

        /// <summary>
        /// Takes a complete provider connection string instead of building one from a server and a
        /// DSN.
        /// </summary>
        public clsReservationSettings(String connectionString, int ID)
        {
            try
            {
                pCon = new PsqlConnection();
                pCon.ConnectionString = connectionString;

                // An exception from Open is rethrown unchanged, so no defaults are set when the
                // connection fails.
                pCon.Open();
            }
            catch { throw; }

            _roundTime = RoundType.QuaterHour;
            _ID = ID;

            _colorAktiv = Color.Red;
            _colorAktiv2 = Color.OrangeRed;
            _colorArrived = Color.Green;
            _colorDelayd = Color.Yellow;
            _colorOverTime = Color.Wheat;
            _colorSettled = Color.Gray;
            _colorGroupOpen = Color.GreenYellow;
            _colorGroupOpen2 = Color.YellowGreen;
            _FontTimeBarRes = new Font("Arial", 9);
            _FontTischList = new Font("Arial", 9);

            if (GetID() <= 0)
            {
                SetSettings();
            }
            else
            {
                GetSettings();
            }
        }

        /// <summary>
        /// Returns 1 when the reader for the ID query has at least one row, otherwise 0. Any
        /// PsqlException also gives 0, so callers cannot tell a failed query from an absent row.
        /// Exceptions of other types go to the caller.
        /// </summary>
        private int GetID()
        {
            try
            {
                string strSql = "Select ID from karessqlsettings WHERE ID = ?";
                pCmd = new PsqlCommand(strSql, pCon);
                // The single ? marker in the query receives this one parameter; its name does not
                // appear in the SQL text.
                PsqlParameter pppID = new PsqlParameter(":ID", PsqlDbType.Integer);
                pppID.Value = _ID;
                pCmd.Parameters.Add(pppID);
                using (PsqlDataReader pr = pCmd.ExecuteReader())
                {
                    // HasRows is checked without calling Read, which is enough to answer whether a
                    // row exists.
                    if (pr.HasRows)
                    {
                        return 1;
                    }
                    else
                        return 0;
                }
            }
            catch (PsqlException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Loads the row for _ID into the fields by column ordinal, so it relies on the table's
        /// column order matching these indexes. Ordinal 23, which is Aktualisierung's position in
        /// the INSERT column list, is not read. If no row matches, the loop body never runs and the
        /// fields keep their values. No exception is caught, so an error from a Get call, for
        /// example on a NULL column, goes to the constructor's caller.
        /// </summary>
        private void GetSettings()
        {
            string strSql = "Select * from karessqlsettings WHERE ID = ?";
            pCmd = new PsqlCommand(strSql, pCon);
            PsqlParameter pppID = new PsqlParameter(":ID", PsqlDbType.Integer);
            pppID.Value = _ID;
            pCmd.Parameters.Add(pppID);
            using (PsqlDataReader pr = pCmd.ExecuteReader())
            {

                // Each row read overwrites every field, so if several rows matched, the values of
                // the last one would remain.
                while (pr.Read())
                {
                    _ID = pr.GetInt32(0);
                    _roundTime = (RoundType)pr.GetInt32(1);

                    // FromArgb returns a color with the same ARGB value. For example, -65536 gives
                    // opaque red, but as an unnamed Color, so == against Color.Red is false.
                    _colorAktiv = Color.FromArgb(pr.GetInt32(2));
                    _colorArrived = Color.FromArgb(pr.GetInt32(3));
                    _colorDelayd = Color.FromArgb(pr.GetInt32(4));
                    _colorOverTime = Color.FromArgb(pr.GetInt32(5));
                    _colorSettled = Color.FromArgb(pr.GetInt32(6));

                    // Sizes come back as double and are narrowed to float; for example, a stored
                    // 9.75 becomes 9.75f. Name and size are read in pairs: ordinals 7 and 8 for
                    // the time bar, 9 and 10 for the table list. A size of zero or less makes the
                    // Font constructor throw an ArgumentException.
                    double dblFont = pr.GetDouble(8);
                    _FontTimeBarRes = new Font(pr.GetString(7),(float)dblFont);
                    dblFont = pr.GetDouble(10);
                    _FontTischList = new Font(pr.GetString(9), (float)dblFont);

                    // Ordinals 11 to 22 follow the INSERT order: sender, SMTP host, port,
                    // mailtext1 to mailtext6, user, password and the emailsettings flag.
                    _mailFrom = pr.GetString(11);
                    _mailsmtp = pr.GetString(12);
                    _mailPort = pr.GetInt32(13);
                    _mailSubject = pr.GetString(14);
                    _mailBody = pr.GetString(15);
                    _mailtext3 = pr.GetString(16);
                    _mailtext4 = pr.GetString(17);
                    _mailtext5 = pr.GetString(18);
                    _mailtext6 = pr.GetString(19);
                    _mailUser = pr.GetString(20);
                    _mailPw = pr.GetString(21);
                    _mailSettings = pr.GetBoolean(22);

                    // Ordinals 24 to 27 come after the skipped ordinal 23. They hold the
                    // group-open color, the second active color, the second group-open color and
                    // the SSL flag.
                    _colorGroupOpen = Color.FromArgb(pr.GetInt32(24));
                    _colorAktiv2 = Color.FromArgb(pr.GetInt32(25));
                    _colorGroupOpen2 = Color.FromArgb(pr.GetInt32(26));
                    _mailEnableSSL = pr.GetBoolean(27);
                }
                pr.Close();
            }
        }

        /// <summary>
        /// Persists the current property values. It updates the row when one exists for _ID and
        /// inserts one otherwise, so callers can use it for both cases. Returns false when the
        /// statement fails.
        /// </summary>
        public bool SetSettings()
        {
            // Only PsqlException is caught; exceptions of any other type go to the caller.
            try
            {
                // The existence check runs first, so the same public call updates when the row
                // exists and inserts when it does not. Because GetID also returns 0 after a
                // PsqlException, such a failure leads to an insert attempt.
                if (GetID() == 1)
                {
                    return UpdateSettings();
                }


                // Lists twenty-eight columns with one ? marker each. The Add calls below must keep
                // exactly this column order, because each value is bound to the marker at its
                // position.
                string strSql = "INSERT INTO karessqlsettings (ID, RoundTime, ColorA, ColorN, ColorV, ColorU, ColorE, FontTimeBarBez, FontTimeBarSize, FontTischListBez, FontTischListSize , mailFrom, mailsmtp, mailport, mailtext1, mailtext2, mailtext3, mailtext4, mailtext5, mailtext6, mailuser, mailpw, emailsettings, Aktualisierung, colorgrO, colora2, colorgro2, mailenablessl) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                pCmd = new PsqlCommand(strSql, pCon);
                PsqlParameter pppID = new PsqlParameter(":ID", PsqlDbType.Integer);
                pppID.Value = _ID;
                PsqlParameter ppRoundTime = new PsqlParameter(":RoundTime", PsqlDbType.Integer);
                ppRoundTime.Value = (int)_roundTime;
                PsqlParameter ppColorA = new PsqlParameter(":ColorA", PsqlDbType.Integer);
                ppColorA.Value = _colorAktiv.ToArgb();
                PsqlParameter ppColorN = new PsqlParameter(":ColorN", PsqlDbType.Integer);
                ppColorN.Value = _colorArrived.ToArgb();
                PsqlParameter ppColorV = new PsqlParameter(":ColorV", PsqlDbType.Integer);
                ppColorV.Value = _colorDelayd.ToArgb();
                PsqlParameter ppColorU = new PsqlParameter(":ColorU", PsqlDbType.Integer);
                ppColorU.Value = _colorOverTime.ToArgb();
                PsqlParameter ppColorE = new PsqlParameter(":ColorE", PsqlDbType.Integer);
                ppColorE.Value = _colorSettled.ToArgb();

                // Name is the face name of the Font. UpdateSettings writes OriginalFontName for
                // this font instead.
                PsqlParameter ppFontTimeBarBez = new PsqlParameter(":FontTimeBarBez", PsqlDbType.Char, 50);
                ppFontTimeBarBez.Value = _FontTimeBarRes.Name;
                PsqlParameter ppFontTimeBarSize = new PsqlParameter(":FontTimeBarSize", PsqlDbType.Numeric);
                // Font.Size is a float in the font's unit, which is points for fonts made with the
                // Font(string, float) constructor used in this class.
                ppFontTimeBarSize.Value = _FontTimeBarRes.Size;
                PsqlParameter ppFontTischListBez = new PsqlParameter(":FontTischListBez", PsqlDbType.Char, 50);
                ppFontTischListBez.Value = _FontTischList.Name;
                PsqlParameter ppFontTischListSize = new PsqlParameter(":FontTischListSize", PsqlDbType.Numeric);
                ppFontTischListSize.Value = _FontTischList.Size;

                PsqlParameter ppMailFrom = new PsqlParameter(":MailFrom", PsqlDbType.Char, 50);
                ppMailFrom.Value = _mailFrom;
                PsqlParameter ppMailsmtp = new PsqlParameter(":Mailsmtp", PsqlDbType.Char, 50);
                ppMailsmtp.Value = _mailsmtp;
                PsqlParameter ppMailPort = new PsqlParameter(":MailPort", PsqlDbType.Integer);
                ppMailPort.Value = _mailPort;
                PsqlParameter ppMailText1 = new PsqlParameter(":MailText1", PsqlDbType.Char, 50);
                ppMailText1.Value = _mailSubject;
                PsqlParameter ppMailText2 = new PsqlParameter(":MailText2", PsqlDbType.Char, 50);
                ppMailText2.Value = _mailBody;
                PsqlParameter ppMailText3 = new PsqlParameter(":MailText3", PsqlDbType.Char, 50);
                ppMailText3.Value = _mailtext3;
                PsqlParameter ppMailText4 = new PsqlParameter(":MailText4", PsqlDbType.Char, 50);
                ppMailText4.Value = _mailtext4;
                PsqlParameter ppMailText5 = new PsqlParameter(":MailText5", PsqlDbType.Char, 50);
                ppMailText5.Value = _mailtext5;
                PsqlParameter ppMailText6 = new PsqlParameter(":MailText6", PsqlDbType.Char, 50);
                ppMailText6.Value = _mailtext6;
                PsqlParameter ppMailUser = new PsqlParameter(":MailUser", PsqlDbType.Char, 50);
                ppMailUser.Value = _mailUser;
                PsqlParameter ppMailPW = new PsqlParameter(":MailPW", PsqlDbType.Char, 50);
                ppMailPW.Value = _mailPw;
                PsqlParameter ppEmailSettings = new PsqlParameter(":EmailSettings", PsqlDbType.Bit);
                ppEmailSettings.Value = _mailSettings;

                // The insert stamps Aktualisierung with the current local time. UpdateSettings
                // never sets this column, so it keeps the time of the insert.
                PsqlParameter ppAktualisierung = new PsqlParameter(":Aktualisierung", PsqlDbType.Date);
                ppAktualisierung.Value = DateTime.Now;

                PsqlParameter ppColorGroupOpen = new PsqlParameter(":ColorGroupOpen", PsqlDbType.Integer);
                ppColorGroupOpen.Value = _colorGroupOpen.ToArgb();


               
                PsqlParameter ppcolorA2 = new PsqlParameter(":ColorA2", PsqlDbType.Integer);
                ppcolorA2.Value = _colorAktiv2.ToArgb();

                PsqlParameter ppColorGroupOpen2 = new PsqlParameter(":ColorGroupOpen2", PsqlDbType.Integer);
                ppColorGroupOpen2.Value = _colorGroupOpen2.ToArgb();

                PsqlParameter ppMailEnableSSL = new PsqlParameter(":Mailenablessl", PsqlDbType.Bit);
                ppMailEnableSSL.Value = _mailEnableSSL;

                // The Add order matches the column list of the INSERT text, from ID through
                // mailenablessl.
                pCmd.Parameters.Add(pppID);
                pCmd.Parameters.Add(ppRoundTime);
                pCmd.Parameters.Add(ppColorA);
                pCmd.Parameters.Add(ppColorN);
                pCmd.Parameters.Add(ppColorV);
                pCmd.Parameters.Add(ppColorU);
                pCmd.Parameters.Add(ppColorE);
                pCmd.Parameters.Add(ppFontTimeBarBez);
                pCmd.Parameters.Add(ppFontTimeBarSize);
                pCmd.Parameters.Add(ppFontTischListBez);
                pCmd.Parameters.Add(ppFontTischListSize);

                pCmd.Parameters.Add(ppMailFrom);
                pCmd.Parameters.Add(ppMailsmtp);
                pCmd.Parameters.Add(ppMailPort);
                pCmd.Parameters.Add(ppMailText1);
                pCmd.Parameters.Add(ppMailText2);
                pCmd.Parameters.Add(ppMailText3);
                pCmd.Parameters.Add(ppMailText4);
                pCmd.Parameters.Add(ppMailText5);
                pCmd.Parameters.Add(ppMailText6);
                pCmd.Parameters.Add(ppMailUser);
                pCmd.Parameters.Add(ppMailPW);
                pCmd.Parameters.Add(ppEmailSettings);

                pCmd.Parameters.Add(ppAktualisierung);

                pCmd.Parameters.Add(ppColorGroupOpen);

                pCmd.Parameters.Add(ppcolorA2);
                pCmd.Parameters.Add(ppColorGroupOpen2);
                pCmd.Parameters.Add(ppMailEnableSSL);

                // The affected-row count is not checked, so the method returns true whenever no
                // exception occurs.
                pCmd.ExecuteNonQuery();
                return true;
            }
            catch (PsqlException ex)
            {
                // A failed insert is reported to the caller as false.
                Int32 Fehler = ex.ErrorCode;
                Int32 nummer = ex.Number;
                return false;
            }
        }

        /// <summary>
        /// Rewrites every stored field of the row with key _ID except ID and Aktualisierung. It
        /// returns true whenever the statement runs without a PsqlException, even if no row matches
        /// and nothing changes. SetSettings calls it only after GetID has found the row.
        /// </summary>
        private bool UpdateSettings()
        {
            
            
            
            // The SQL text is built only from fixed fragments; all values go in through
            // parameters.
            string strSql = "UPDATE karessqlsettings SET ";
            strSql += "RoundTime = ?, ";
            strSql += "ColorA = ?, ";
            strSql += "ColorN = ?, ";
            strSql += "ColorV = ?, ";
            strSql += "ColorU = ?, ";
            strSql += "ColorE = ?, ";
            strSql += "FontTimeBarBez = ?, ";
            strSql += "FontTimeBarSize = ?, ";
            strSql += "FontTischListBez = ?, ";
            strSql += "FontTischListSize = ?, ";

            strSql += "mailFrom = ?, ";
            strSql += "mailSmtp = ?, ";
            strSql += "mailPort = ?, ";
            strSql += "mailText1 = ?, ";
            strSql += "mailText2 = ?, ";
            strSql += "mailText3 = ?, ";
            strSql += "mailText4 = ?, ";
            strSql += "mailText5 = ?, "; 
            strSql += "mailText6 = ?, ";
            strSql += "mailuser = ?, ";  
            strSql += "mailpw = ?, ";
            strSql += "emailSettings = ?, ";

            strSql += "colorGrO = ?, ";
            strSql += "colora2 = ?, ";
            strSql += "colorgro2 = ?, ";
            // The last SET item has no trailing comma because WHERE follows directly after it.
            strSql += "mailenablessl = ? ";

            strSql += "WHERE ID = ?";


            try
            {
                pCmd = new PsqlCommand(strSql, pCon);
                PsqlParameter ppRoundTime = new PsqlParameter(":RoundTime", PsqlDbType.Integer);
                ppRoundTime.Value = (int)_roundTime;
                PsqlParameter ppColorA = new PsqlParameter(":ColorA", PsqlDbType.Integer);
                ppColorA.Value = _colorAktiv.ToArgb();
                PsqlParameter ppColorN = new PsqlParameter(":ColorN", PsqlDbType.Integer);
                ppColorN.Value = _colorArrived.ToArgb();
                PsqlParameter ppColorV = new PsqlParameter(":ColorV", PsqlDbType.Integer);
                ppColorV.Value = _colorDelayd.ToArgb();
                PsqlParameter ppColorU = new PsqlParameter(":ColorU", PsqlDbType.Integer);
                ppColorU.Value = _colorOverTime.ToArgb();
                PsqlParameter ppColorE = new PsqlParameter(":ColorE", PsqlDbType.Integer);
                ppColorE.Value = _colorSettled.ToArgb();

                PsqlParameter ppFontTimeBarBez = new PsqlParameter(":FontTimeBarBez", PsqlDbType.Char, 50);
                // OriginalFontName is the name the font was requested with, whereas the table-list
                // font below and the INSERT use Name, the resolved face name. The two can differ
                // when GDI+ substituted another face.
                ppFontTimeBarBez.Value = _FontTimeBarRes.OriginalFontName;
                PsqlParameter ppFontTimeBarSize = new PsqlParameter(":FontTimeBarSize", PsqlDbType.Numeric);
                ppFontTimeBarSize.Value = _FontTimeBarRes.Size;
                PsqlParameter ppFontTischListBez = new PsqlParameter(":FontTischListBez", PsqlDbType.Char, 50);
                ppFontTischListBez.Value = _FontTischList.Name;
                PsqlParameter ppFontTischListSize = new PsqlParameter(":FontTischListSize", PsqlDbType.Numeric);
                ppFontTischListSize.Value = _FontTischList.Size;

                PsqlParameter ppMailFrom = new PsqlParameter(":MailFrom", PsqlDbType.Char, 50);
                ppMailFrom.Value = _mailFrom;
                PsqlParameter ppMailsmtp = new PsqlParameter(":Mailsmtp", PsqlDbType.Char, 50);
                ppMailsmtp.Value = _mailsmtp;
                PsqlParameter ppMailPort = new PsqlParameter(":MailPort", PsqlDbType.Integer);
                ppMailPort.Value = _mailPort;
                PsqlParameter ppMailText1 = new PsqlParameter(":MailText1", PsqlDbType.Char, 50);
                ppMailText1.Value = _mailSubject;
                // mailtext2 holds the mail body and is declared with length 500 in this statement.
                PsqlParameter ppMailText2 = new PsqlParameter(":MailText2", PsqlDbType.Char, 500);
                ppMailText2.Value = _mailBody;
                PsqlParameter ppMailText3 = new PsqlParameter(":MailText3", PsqlDbType.Char, 50);
                ppMailText3.Value = _mailtext3;
                PsqlParameter ppMailText4 = new PsqlParameter(":MailText4", PsqlDbType.Char, 50);
                ppMailText4.Value = _mailtext4;
                PsqlParameter ppMailText5 = new PsqlParameter(":MailText5", PsqlDbType.Char, 50);
                ppMailText5.Value = _mailtext5;
                PsqlParameter ppMailText6 = new PsqlParameter(":MailText6", PsqlDbType.Char, 50);
                ppMailText6.Value = _mailtext6;
                PsqlParameter ppMailUser = new PsqlParameter(":MailUser", PsqlDbType.Char, 50);
                ppMailUser.Value = _mailUser;
                PsqlParameter ppMailPW = new PsqlParameter(":MailPW", PsqlDbType.Char, 50);
                ppMailPW.Value = _mailPw;
                PsqlParameter ppEmailSettings = new PsqlParameter(":EmailSettings", PsqlDbType.Bit);
                ppEmailSettings.Value = _mailSettings;

                PsqlParameter ppColorGroupOpen = new PsqlParameter(":ColorGrO", PsqlDbType.Integer);
                ppColorGroupOpen.Value = _colorGroupOpen.ToArgb();

                PsqlParameter ppcolorA2 = new PsqlParameter(":ColorA2", PsqlDbType.Integer);
                ppcolorA2.Value = _colorAktiv2.ToArgb();

                PsqlParameter ppColorGroupOpen2 = new PsqlParameter(":ColorGrO2", PsqlDbType.Integer);
                ppColorGroupOpen2.Value = _colorGroupOpen2.ToArgb();

                PsqlParameter ppMailEnableSSL = new PsqlParameter(":MailEnableSSl", PsqlDbType.Bit);
                ppMailEnableSSL.Value = _mailEnableSSL;

                PsqlParameter pppID = new PsqlParameter(":ID", PsqlDbType.Integer);
                pppID.Value = _ID;

                pCmd.Parameters.Add(ppRoundTime);
                pCmd.Parameters.Add(ppColorA);
                pCmd.Parameters.Add(ppColorN);
                pCmd.Parameters.Add(ppColorV);
                pCmd.Parameters.Add(ppColorU);
                pCmd.Parameters.Add(ppColorE);
                pCmd.Parameters.Add(ppFontTimeBarBez);
                pCmd.Parameters.Add(ppFontTimeBarSize);
                pCmd.Parameters.Add(ppFontTischListBez);
                pCmd.Parameters.Add(ppFontTischListSize);

                pCmd.Parameters.Add(ppMailFrom);
                pCmd.Parameters.Add(ppMailsmtp);
                pCmd.Parameters.Add(ppMailPort);
                pCmd.Parameters.Add(ppMailText1);
                pCmd.Parameters.Add(ppMailText2);
                pCmd.Parameters.Add(ppMailText3);
                pCmd.Parameters.Add(ppMailText4);
                pCmd.Parameters.Add(ppMailText5);
                pCmd.Parameters.Add(ppMailText6);
                pCmd.Parameters.Add(ppMailUser);
                pCmd.Parameters.Add(ppMailPW);
                pCmd.Parameters.Add(ppEmailSettings);

                pCmd.Parameters.Add(ppColorGroupOpen);

                pCmd.Parameters.Add(ppcolorA2);
                pCmd.Parameters.Add(ppColorGroupOpen2);
                pCmd.Parameters.Add(ppMailEnableSSL);

                // Added last because the ID marker in WHERE is the final ? of the statement;
                // moving this call would shift every value to the wrong column.
                pCmd.Parameters.Add(pppID);

              
                pCmd.ExecuteNonQuery();
                return true;
            }
            catch (PsqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// Has an empty body, so the connection in pCon stays open after this call.
        /// </summary>
        public void CloseDB()
        {
        }
        #endregion
    }
}
