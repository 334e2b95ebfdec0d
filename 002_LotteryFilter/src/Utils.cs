using System.Collections.Generic;
using System.Linq;
using 四星缩水.bean;

namespace 四星缩水
{
    public class Utils
    {
        /// <summary>
        /// The 10000 four-star codes from 0000 to 9999 in order, built once.
        /// </summary>
        public static List<综合> 四星号码 = Enumerable.Range(0, 10000).Select(n => new 综合(n.ToString("0000"))).ToList();

        /// <summary>
        /// One kept code per group pick, filled by the last NumberFilter.FilterPlayCodes run.
        /// </summary>
        public static List<string> 四星组选 = new List<string>();

        /// <summary>
        /// "1" when the number of code entries found in digits is one of counts, else "0".
        /// </summary>
        public static string persistTwo(int[] digits, int[] counts, int[] code)
        {
            int found = code.Count(n => digits.Contains(n));
            return counts.Contains(found) ? "1" : "0";
        }
    }
}
