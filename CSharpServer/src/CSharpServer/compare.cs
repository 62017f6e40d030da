/*
 * Orders strings for sorted collections by passing them unchanged to culture-sensitive
 * string.Compare.
 */
using System.Collections.Generic;
using System.Collections;

namespace CSharpServer
{
    class compare : IComparer<string>
    {
        public int Compare(string obj1, string obj2)
        {
            int res = string.Compare(obj1, obj2);

            return res;
        }
    }
}
