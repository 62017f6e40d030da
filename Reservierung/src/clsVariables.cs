/*
 * Shares one static dictionary that maps string keys to integer values.
 */
using System.Collections.Generic;

namespace Reservierung
{
    class clsVariables
    {
        public static Dictionary<string, int> SPLIT_time_columns;
    }
}
