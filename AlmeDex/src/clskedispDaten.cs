/*
 * Parses pipe-separated records into either ListView rows or Bediener objects. Each record carries
 * an identifier, a name, a second number where "0000" means none, a Lager value, and a flag where
 * "1" becomes "J" and anything else "N". Empty strings and records whose first field is "0000" are
 * skipped. The first constructor fills the given ListView and leaves LstBediener null; the second
 * builds LstBediener and leaves the ListView unset.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace AlmeDex
{
    class clsKedispDaten
    {
        private ListView m_lsv;

        public ListView KeDispListView
        {
            get { return m_lsv; }
            set { m_lsv = value; }
        }

        private List<string> m_datenliste;

        /// <summary>
        /// Stays null unless the list-only constructor ran.
        /// </summary>
        private List<Bediener> lstBediener = null;
        internal List<Bediener> LstBediener
        {
            get { return lstBediener; }
            set { lstBediener = value; }
        }                

        public clsKedispDaten(ListView lsv, List<string> datenliste)
        {
            try
            {
                m_lsv = lsv;
                m_datenliste = datenliste;

                foreach (string str in datenliste)
                {
                    if(!string.IsNullOrEmpty(str))
                    {
                        // At least five fields are read; a shorter record throws
                        // IndexOutOfRangeException, which here is logged by the catch, stops the
                        // loop and leaves the rows already added in place.
                        string[] daten = str.Split(new char[1] { '|' });

                        if (daten[0].Trim() == "0000")
                        {
                            continue;
                        }
                        
                        // Parsing drops leading zeros for display, e.g. "0042" shows as "42",
                        // while Tag keeps "0042"; a non-numeric value throws and is logged below.
                        ListViewItem lsvItem = new ListViewItem(int.Parse(daten[0].Trim()).ToString());
                        lsvItem.Tag = daten[0].Trim();
                        lsvItem.SubItems.Add(daten[1].Trim());

                        // "0000" gives an empty cell; "0007" would show as "7".
                        if (daten[2].Trim() == "0000")
                            lsvItem.SubItems.Add(string.Empty);
                        else
                            lsvItem.SubItems.Add(int.Parse(daten[2].Trim()).ToString());

                        lsvItem.SubItems.Add(daten[3].Trim());

                        if (daten[4].Trim() == "1")
                            lsvItem.SubItems.Add("J");
                        else
                            lsvItem.SubItems.Add("N");
                        

                        lsv.Items.Add(lsvItem);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(ex, "clsKedispDaten", ex.Message, "clsKedispDaten-Konstruktor"));
            }
        }

        public clsKedispDaten(List<string> datenliste)
        {
            lstBediener = new List<Bediener>();

            foreach (string str in datenliste)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    string[] daten = str.Split(new char[1] { '|' });

                    if (daten[0].Trim() == "0000")
                    {
                        continue;
                    }

                    Bediener bediener = new Bediener();

                    //Es kann vorkommen das nach der ersten Rechnung ein 'Müll' führendes oder anhängendes in der Liste ist.                    
                    int result = 0;                    
                    // int.TryParse with default styles accepts surrounding spaces, so " 0042 "
                    // passes, while non-numeric entries are skipped instead of throwing; unlike
                    // the first constructor, a short record still throws here and is not caught.
                    if (!int.TryParse(daten[0], out result))
                    {
                        continue;
                    }

                    // Bediener_raw keeps the original spacing; Bediener1 is trimmed but keeps
                    // leading zeros, unlike the ListView display.
                    bediener.Bediener_raw = daten[0];
                    bediener.Bediener1 = daten[0].Trim();                                        
                    bediener.Name = daten[1].Trim();

                    // The "none" marker "0000" becomes "0" here instead of an empty string.
                    if (daten[2].Trim() == "0000")
                        bediener.Bediener2 = "0";
                    else
                        bediener.Bediener2 = daten[2].Trim();

                    bediener.Lager = daten[3].Trim();

                    if (daten[4].Trim() == "1")
                        bediener.Abgerechnet = "J";
                    else
                        bediener.Abgerechnet = "N";
                    
                    lstBediener.Add(bediener);
                }
            }
        }



    }
}
