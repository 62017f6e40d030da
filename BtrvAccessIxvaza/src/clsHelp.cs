/*
 * Converts doubles to and from strings with a dot as decimal separator, whatever the current
 * culture.
 */
using System;

namespace BtrvAccessIxvaza
{
    class clsHelp
    {
        public static string GetDoubleString(Double value)
        {
            System.Globalization.CultureInfo en_us = new System.Globalization.CultureInfo("en-us");
            return value.ToString(en_us);
            
        }
        public static Double GetDouble(string value, Double defaultValue)
        {

            // Commas become dots before invariant parsing, so "3,5" gives 3.5, while "1,234.5"
            // becomes "1.234.5", fails, and returns defaultValue.
            value = value.Replace(",", ".");

            if (Double.TryParse(value, System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture, out Double result))
            {
                return result;
            }
            else
            {
                return defaultValue;
            }

        }

    }

}
