/*
 * Opens a Pervasive SQL connection once at construction and uses it to load reservations from
 * today onward whose guests have arrived, at most one per table. The constructor records whether
 * the connection ended up open, and the query method checks that flag first, returning an empty
 * Hashtable when it is false or when the query fails.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using Pervasive.Data.SqlClient;

namespace Pelrivex.Kasse.Display
{
	/// <summary>
	/// Summary description for clsReservationData.
	/// </summary>
  internal class clsReservationData
  {
    private PsqlConnection m_Con;
    private bool m_databaseIsOpen = false;

    public clsReservationData()
    {
      
      // Connection errors are shown in a message box and swallowed, leaving m_databaseIsOpen false
      // so later queries return empty results.
      try
      {
        m_Con = DisplayConnectionPvsw.GetSqlConnectionPVSW();

        if (m_Con.State == System.Data.ConnectionState.Closed)
          m_Con.Open();

        if (m_Con.State == System.Data.ConnectionState.Open)
          m_databaseIsOpen = true;
        else
          m_databaseIsOpen = false;
      }
      catch (PsqlException ExceptionPvsw)
      {
        MessageBox.Show("Fehler: " + ExceptionPvsw.Message);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Allg Fehler: " + ex.Message);
      }
    }

    //=================================================================================
    public Hashtable GetReservationDataActiveTables()
    {
      // Reader-Objekt für SQL-Abfrage
      PsqlDataReader mrd = null;
      PsqlCommand myCommand = null;

      Hashtable htRes = new Hashtable();

      if (!m_databaseIsOpen)
        return htRes;

      try
      {
        string strSql = string.Empty;
        // N is the code ReservationData labels Angekommen; the ? placeholder is bound to midnight
        // of the current day, so reservations starting earlier today still match.
        strSql = "SELECT * FROM karessql WHERE Status = 'N' and DateFrom >= ?";
        myCommand = new PsqlCommand(strSql, m_Con);
        PsqlParameter parameter = new PsqlParameter(":DateFrom", PsqlDbType.PsqlTimeStamp);
        parameter.Value = DateTime.Now.Date;
        myCommand.Parameters.Add(parameter);

        mrd = myCommand.ExecuteReader();
        if (mrd.HasRows)
        {
          while (mrd.Read())
          {
            ReservationData data = new ReservationData(mrd);
            
            //copy all Table entries as reference to the list
            if (!htRes.Contains(data.Table))
            {
              // Keys are boxed long table numbers, so a lookup with an int key will not match;
              // when a table has several rows, only the first one read is kept.
              htRes.Add(data.Table, data);
            }//if
          }// end while

        }// end if
        return htRes;

      }// end try

      catch (PsqlException)
      {
        return new Hashtable();
      }
      catch (Exception)
      {
        return new Hashtable();
      }
      finally
      {
        if (mrd != null && !mrd.IsClosed)
          mrd.Close();
      }
    }
  }
}
