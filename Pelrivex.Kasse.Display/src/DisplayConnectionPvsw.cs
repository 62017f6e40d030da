using System.Data;
using Pervasive.Data.SqlClient;
using System.Windows.Forms;

namespace Pelrivex.Kasse.Display
{   
    public class DisplayConnectionPvsw
    {
        /// <summary>
        /// Datenbank
        /// </summary>
        public static string sDatabase = "MIKET";
        /// <summary>
        /// Server
        /// </summary>
        public static string sServer = "MSERVER";
        /// <summary>
        /// DBUserID
        /// </summary>
        public static string sDBUserID = "sa";
        /// <summary>
        /// DBPassword
        /// </summary>
        public static string sDBPassword = "<DB_PASSWORD>";

        public static PsqlConnection conn;

        /// <summary>
        /// Stellt den Connectionstring aus Datenbank und Server zusammen
        /// </summary>
        /// <returns></returns>
        private static string setConnectionStringPVSW()
        {
          // Only the DSN and server name are sent; the user and password fields are not part of
          // the string.
          return "ServerDSN=" + sDatabase +";ServerName=" + sServer;
        }

        /// <summary>
        /// neue PVSW-Connection wird erstellt und zurückgegeben
        /// </summary>
        /// <returns>PVSW-Connection</returns>
        public static PsqlConnection GetSqlConnectionPVSW()
        {

            // A single shared connection is used by all callers. It is reopened only when closed,
            // so a broken connection is returned as it is.
            if (conn == null)
            {
                conn = new PsqlConnection();
                conn.ConnectionString = setConnectionStringPVSW();
          }

          if (conn.State == ConnectionState.Closed)
              conn.Open();
          
          return conn;
        }
    }    
}
