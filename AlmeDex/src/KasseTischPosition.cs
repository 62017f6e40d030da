/*
 * Parses one pipe-separated table position line into text fields and exposes them formatted for
 * display. Quantities lose their decimal part and carry the sign field. Prices are stored in
 * hundredths and shown with two decimals.
 */
using System;
using System.Windows.Forms;

namespace AlmeDex
{
    public class KasseTischPosition
    {
        string tipos;
        string vorz;
        string menge;
        string tiarnr;
        string tiarbez;
        string tipreis;
        string tibondruck;
        string menge2;
        string suVorz;
        string suBetrag;

        /// <summary>
        /// Needs at least nine fields. Fields 7 and 8 form the table sum that TischsummeRaw
        /// returns, and menge2 stays empty.
        /// </summary>
        public KasseTischPosition(string data)
        {
            string[] a = data.Split('|');
            tipos = a[0].Trim();
            vorz = a[1].Trim();
            menge = a[2].Trim();
            tiarnr = a[3].Trim();
            tiarbez = a[4].Trim();
            tipreis = a[5].Trim();
            tibondruck = a[6].Trim();
            menge2 = string.Empty;
            suVorz = a[7].Trim();
            suBetrag = a[8].Trim();
        }


        /// <summary>
        /// Takes the second quantity from field 9 and needs at least ten fields. suVorz and
        /// suBetrag stay null here, so TischsummeRaw then returns just "|".
        /// </summary>
        public KasseTischPosition(string data, bool yesno)
        {
            string[] a = data.Split('|');
            tipos = a[0].Trim();
            vorz = a[1].Trim();
            menge = a[2].Trim();
            tiarnr = a[3].Trim();
            tiarbez = a[4].Trim();
            tipreis = a[5].Trim();
            tibondruck = a[6].Trim();
            menge2 = a[9].Trim();
        }

        public string TischsummeRaw
        {
            get
            {
                return suVorz + "|" + suBetrag;
            }

        }

        public string FMenge
        {
            get
            {
                // Example: "0003" with vorz "-" formats to "3.00" or "3,00" and becomes "-3". The
                // cut uses '.' when schweiz is set and ',' otherwise, so the culture's decimal
                // separator must match; if not, LastIndexOf gives -1 and Substring throws.
                string tmenge = String.Format("{0:F}", double.Parse(menge));
                if (clsVariablen.schweiz)
                {

                    if (vorz == "-")
                        tmenge = vorz + tmenge.Substring(0, tmenge.LastIndexOf('.'));
                    else
                        tmenge = tmenge.Substring(0, tmenge.LastIndexOf('.'));
                }
                else
                {
                    if (vorz == "-")
                        tmenge = vorz + tmenge.Substring(0, tmenge.LastIndexOf(','));
                    else
                        tmenge = tmenge.Substring(0, tmenge.LastIndexOf(','));
                }
                return tmenge;
            }
        }
        public string FMenge2
        {
            get
            {
                // Applies the same formatting as FMenge to menge2. It needs the ten-field
                // constructor, because otherwise menge2 is empty and double.Parse throws.
                string tmenge = String.Format("{0:F}", double.Parse(menge2));
                if (clsVariablen.schweiz)
                {

                    if (vorz == "-")
                        tmenge = vorz + tmenge.Substring(0, tmenge.LastIndexOf('.'));
                    else
                        tmenge = tmenge.Substring(0, tmenge.LastIndexOf('.'));
                }
                else
                {
                    if (vorz == "-")
                        tmenge = vorz + tmenge.Substring(0, tmenge.LastIndexOf(','));
                    else
                        tmenge = tmenge.Substring(0, tmenge.LastIndexOf(','));
                }
                return tmenge;
            }
        }
        public string FArnr
        {
            get
            {
                // Shows the article number as a number with two decimals, so "00042" gives "42.00"
                // with the current culture's separator.
                String tiarnr1 = String.Format("{0:F}", double.Parse(tiarnr));
                return tiarnr1;
            }
        }
        public string FArbez
        {
            get { return tiarbez; }
        }
        public string FPreis
        {
            get
            {
                // tipreis holds hundredths, so "1250" becomes 12.5 and is shown as "12.50".
                double tpr = (double.Parse(tipreis) / 100);
                return String.Format("{0:F}", tpr);
            }
        }
        public string FBonDruck
        {
            get { return tibondruck; }
        }
        public string TiPos
        {
            get { return tipos; }
        }


    }
}
