/*
 * Parses a time text such as "07:30" into Hour 7 and Min 30. Null, a missing colon or a
 * non-numeric part gives 0 and 0, while "08:15:00" gives 8 and 15.
 */
using System;

namespace Reservierung.Classes
{
    public class clsObjZeit
    {
        int hour;
        int min;

        public int Hour 
        {
            get { return hour; }
        }

        public int Min
        {
            get { return min; }
        }
        public clsObjZeit(string zeit)
        {
            try
            {
                string[] splitZeit = zeit.Split(':');
                hour = Convert.ToInt32(splitZeit[0]);
                min = Convert.ToInt32(splitZeit[1]);
            }
            catch (Exception)
            {
                hour = 0;
                min = 0;
            }

        }
    }
}
