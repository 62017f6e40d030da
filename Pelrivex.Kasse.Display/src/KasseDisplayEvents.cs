/*
 * Carries bon display data as event arguments; each constructor fills only some of the readonly
 * fields and leaves the rest null, so handlers must check which fields a given event supplies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pelrivex.Kasse.Display
{
  class KasseDisplayEvents : EventArgs
  {
    public readonly BonDisplayData bonData;
    public readonly System.Windows.Forms.ListViewItem bonItem;
    public readonly List<BonDisplayData> bonItemsList;
    public readonly List<BonDisplayData> bonListUmbuchungen;
    /// <summary>
    /// Defaults to 1 and is replaced only by the constructor that takes an explicit quantity; every
    /// other constructor keeps the default.
    /// </summary>
    public readonly int menge = 1;

    public KasseDisplayEvents(BonDisplayData data)
    {
      bonData = data;
      bonItem = null;
    }

    public KasseDisplayEvents(BonDisplayData data, ListViewItem item)
    {
      bonData = data;
      bonItem = item;
    }

    public KasseDisplayEvents(List<BonDisplayData> list)
    {
      bonData = null;
      bonItem = null;
      bonItemsList = list;
    }

    public KasseDisplayEvents(List<BonDisplayData> list, BonDisplayData data, int menge)
    {
      bonData = data;
      bonItem = null;
      bonItemsList = list;
      this.menge = menge;
    }
    /// <summary>
    /// Only constructor that fills bonListUmbuchungen; menge stays 1 here.
    /// </summary>
    public KasseDisplayEvents(List<BonDisplayData> list, List<BonDisplayData> ListUmbu, BonDisplayData data)
    {
      bonData = data;
      bonItem = null;
      bonItemsList = list;
      bonListUmbuchungen = ListUmbu;
    }
  }
}
