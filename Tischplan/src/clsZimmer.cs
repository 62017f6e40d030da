/*
 * Holds one room record: the room number is fixed when the object is built, while the guest, date,
 * table and button fields can be set at any time afterwards.
 */
using System;

namespace Tischplan
{
  /// <summary>
  /// Ein belegtes Hotelzimmer aus kazisql
  /// </summary>
  class clsZimmer
  {
    private int iZimmerNr;

    public clsZimmer(int ZimmerNr)
    {
      iZimmerNr = ZimmerNr;
    }

    public int ZimmerNr
    {
      get { return iZimmerNr; }
    }

    public double ZimmerNrNachkomma { get; set; }
    public string Name { get; set; }
    public string Anrede { get; set; }
    public double TischNr { get; set; }
    public string Gastinfo { get; set; }
    public DateTime Ankunft { get; set; }
    public DateTime Abreise { get; set; }
    public string GastNr { get; set; }
    public string Arrangement { get; set; }
    /// <summary>
    /// Refers to a table control rather than a number, and stays null until something assigns it.
    /// </summary>
    public clsTischButton TischButton { get; set; }
  }
}
