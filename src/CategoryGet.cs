/*
 * Parses a comma-separated list such as "3,,7" into {3, 7}; empty entries are dropped.
 */
using System;
using System.Linq;

namespace SotColPress
{
    class CategoryGet
    {
        public static int[] CategoryArray(string category_all)
        {
            string[] Delimiter = new string[] { "," };
            // int.Parse throws on any non-numeric entry.
            int[] choice = category_all.Split(Delimiter, StringSplitOptions.RemoveEmptyEntries).Select(a => int.Parse(a)).ToArray();

            return choice;
        }
    }
}
