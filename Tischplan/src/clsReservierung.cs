/*
 * Holds one reservation's data under a string ID that is fixed in the constructor, with settable
 * status, times, names, person counts and remarks. Icon derives a small status icon from Status,
 * and Hotelgast picks the icon only while the reservation is still open.
 */
using System;
using System.Drawing;

namespace Tischplan
{
  /// <summary>
  /// Eine Tischreservierung aus karessql für den gewählten Tag
  /// </summary>
  class clsReservierung
  {
    public enum enumStatus { Offen, Angekommen, Verspaetet, Ueberfaellig, Erledigt }

    /// <summary>
    /// Read-only after construction; no setter exists for it.
    /// </summary>
    private string sID;

    public clsReservierung(string ID)
    {
      sID = ID;
    }

    public string ID
    {
      get { return sID; }
    }

    public enumStatus Status { get; set; }
    public string StatusBezeichnung { get; set; }
    public DateTime ZeitVon { get; set; }
    public DateTime ZeitBis { get; set; }
    public string Anrede { get; set; }
    public string Titel { get; set; }
    public string Vorname { get; set; }
    public string Nachname { get; set; }
    public int Personen { get; set; }
    public int Kinder { get; set; }
    public int Kleinkinder { get; set; }
    public string Bemerkung { get; set; }
    public string BemerkungIntern { get; set; }
    public bool Hotelgast { get; set; }
    public object[,] HotelGaesteInfo { get; set; }

    /// <summary>
    /// Status-Icon am Rand des Tischbuttons
    /// </summary>
    public Icon Icon
    {
      get
      {
        switch (Status)
        {
          case enumStatus.Angekommen: return Properties.Resources.res_angek_small;
          case enumStatus.Verspaetet: return Properties.Resources.res_versp_small;
          case enumStatus.Ueberfaellig: return Properties.Resources.res_ueberf_small;
          case enumStatus.Erledigt: return Properties.Resources.res_ok;
          // Offen, and any value not listed above, arrives here; this is the only case where
          // Hotelgast changes the icon, so an arrived hotel guest gets the same icon as any other
          // arrived guest.
          default: return Hotelgast ? Properties.Resources.res_offen_kur_small : Properties.Resources.res_offen_small;
        }
      }
    }
  }
}
