/*
 * Works out every value in the constructor from a string of four digit characters. Shorter input
 * fails at the index reads, and nothing is recomputed if a field is changed later.
 */
using System;
using System.Linq;

namespace 四星缩水.bean
{
    /// <summary>
    /// Every attribute of one four-star code abcd that NumberFilter compares, worked out once when
    /// the code is built.
    /// </summary>
    public class 综合
    {
        public string PlayOpenCode;
        public int Thousand;
        public int Hundred;
        public int Ten;
        public int Unit;
        public int[] Num号码;
        public int[] Num胆码;
        public string Num组选胆码;
        public int Num和值;
        public int Num和值尾;
        public int Num跨度;
        public int NumAC;
        public string Num质合;
        public string Num奇偶;
        public string Num大小;
        public string Num路数;

        public bool Num上山号;
        public bool Num下山号;
        public bool Num凸号;
        public bool Num凹号;
        public bool NumN型;
        public bool Num反N型;

        public bool Num豹子;
        public bool Num三同号;
        public bool Num两个对子;
        public bool Num对子号;
        public bool Num散号;

        public bool Num不连;
        public bool Num2连;
        public bool Num3连;
        public bool Num4连;

        /// <param name="code">four digits, thousand to unit, e.g. "0123"</param>
        public 综合(string code)
        {
            PlayOpenCode = code;
            // Subtracting '0' turns each character into its digit, so "0123" gives {0,1,2,3}.
            Num号码 = code.Select(digit => digit - '0').ToArray();
            int a = Thousand = Num号码[0];
            int b = Hundred = Num号码[1];
            int c = Ten = Num号码[2];
            int d = Unit = Num号码[3];

            // For "5525" this gives Num胆码 {2,5}, Num组选胆码 "2555", sum 17, sum tail 7 and span 3.
            Num胆码 = Num号码.Distinct().OrderBy(n => n).ToArray();
            Num组选胆码 = string.Concat(Num号码.OrderBy(n => n));
            Num和值 = Num号码.Sum();
            Num和值尾 = Num和值 % 10;
            Num跨度 = Num号码.Max() - Num号码.Min();
            // Takes the six pairwise differences, drops zeros, counts the distinct values and
            // subtracts 3: "0123" leaves {1,2,3} and gives 0, while "1111" gives -3.
            NumAC = (from i in Enumerable.Range(0, 4)
                     from j in Enumerable.Range(i + 1, 3 - i)
                     select Math.Abs(Num号码[i] - Num号码[j])).Where(n => n != 0).Distinct().Count() - 3;
            // Digits 1, 2, 3, 5 and 7 count as 质 and the rest as 合, so "0123" gives "合质质质".
            Num质合 = string.Concat(Num号码.Select(n => n == 1 || n == 2 || n == 3 || n == 5 || n == 7 ? "质" : "合"));
            Num奇偶 = string.Concat(Num号码.Select(n => n % 2 == 1 ? "奇" : "偶"));
            Num大小 = string.Concat(Num号码.Select(n => n >= 5 ? "大" : "小"));
            Num路数 = string.Concat(Num号码.Select(n => n % 3));

            Num上山号 = a < b && b < c && c < d;
            Num下山号 = a > b && b > c && c > d;
            // Both middle digits lie above both end digits, as in 1552; 凹号 is the mirror case.
            Num凸号 = Math.Min(b, c) > Math.Max(a, d);
            Num凹号 = Math.Max(b, c) < Math.Min(a, d);
            NumN型 = a < b && b > c && c < d;
            Num反N型 = a > b && b < c && c > d;

            // Sizes of the groups of equal digits, largest first: {4}, {3,1}, {2,2}, {2,1,1} or {1,1,1,1}.
            int[] groups = Num号码.GroupBy(n => n).Select(g => g.Count()).OrderByDescending(n => n).ToArray();
            // "5525" has groups {3,1} and is 三同号; "1122" has {2,2}; "1123" has {2,1,1}, the only
            // shape with three groups.
            Num豹子 = groups[0] == 4;
            Num三同号 = groups[0] == 3;
            Num两个对子 = groups.Length == 2 && groups[0] == 2;
            Num对子号 = groups.Length == 3;
            Num散号 = groups.Length == 4;

            // Runs are counted over the distinct sorted digits, so repeats never break a run:
            // "3524" gives {2,3,4,5} and is 4连, while a code of one repeated digit stays 不连.
            int longest = 1, run = 1;
            for (int i = 1; i < Num胆码.Length; i++)
            {
                run = Num胆码[i] == Num胆码[i - 1] + 1 ? run + 1 : 1;
                longest = Math.Max(longest, run);
            }
            Num不连 = longest == 1;
            Num2连 = longest == 2;
            Num3连 = longest == 3;
            Num4连 = longest == 4;
        }
    }
}
