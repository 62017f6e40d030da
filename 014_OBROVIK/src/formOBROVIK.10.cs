using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using OpenNETCF.IO.Serial;
using Infragistics.Documents.Excel;
using System.Runtime.CompilerServices;
namespace OBROVIK
{
	public partial class formOBROVIK : System.Windows.Forms.Form

    {
		#region Statische Member
		/// <summary>
		/// Static, so these values are shared by every open instance of this form rather than kept
		/// per window.
		/// </summary>
		public static bool bRefresh = false;
		public static int iNewRow = 0;
		public static int iColumnCount = 0;	// Anzahl der Spalten	
        #endregion
        #region Enum
        /// <summary>
        /// Explicit values keep each caller's number fixed even if members are reordered.
        /// </summary>
        public enum AufrufAus
        {
            Stammdaten=0,
            Boniersystem=1,
            Wareneingangsbuch=2

        }
        #endregion
    }
}
