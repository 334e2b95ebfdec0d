using System;
using System.Collections.Generic;
using System.Linq;
using 四星缩水.bean;
using System.Runtime.CompilerServices;

namespace LotteryFilter
{
    /// <summary>
    /// Each Check method adds at most one miss to "容错数" when its condition fails, and returns true
    /// when it passes. Only the total count is used, so the order of the checks does not change the
    /// result.
    /// </summary>
    internal class NumberFilter
    {
        /// <summary>
        /// 判断某个号码是否满足某些条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> FilterPlayCodes(四星缩水.bean.条件 o)
        {
            List<string> w = new List<string>();
            List<string> x = new List<string>();
            // Replaced with a fresh list on every run, so group picks from an earlier call do not
            // carry over. Entries are added in the order of 四星号码.
            四星缩水.Utils.四星组选 = new List<string>();
            List<四星缩水.bean.综合> y = 四星缩水.Utils.四星号码;
            int[] z = o.Num条件容错;
            foreach (四星缩水.bean.综合 aa in y)
            {
                Dictionary<string, int> ab = new Dictionary<string, int> { { "符合数", 0 }, { "容错数", 0 } };
                CheckBankerNumbers(ab, aa, o);
                CheckPositions(ab, aa, o);
                CheckCommonNumbers(ab, aa, o);
                CheckAcValue(ab, aa, o);
                CheckPrimeComposite(ab, aa, o);
                CheckOddEven(ab, aa, o);
                CheckBigSmall(ab, aa, o);
                CheckRoads(ab, aa, o);
                CheckShapes(ab, aa, o);
                CheckSpecialExclusions(ab, aa, o);
                CheckSumExclusions(ab, aa, o);
                CheckSpan(ab, aa, o);
                CheckSumTail(ab, aa, o);
                CheckDirectExclusions(ab, aa, o);
                CheckJunkCompound(ab, aa, o);
                CheckMustOpenPairs(ab, aa, o);
                CheckTwoCodeMustOpen(ab, aa, o);
                CheckThreeCodeGroups(ab, aa, o);
                CheckTwoCodeGroups(ab, aa, o);
                CheckPositionCodes(ab, aa, o);
                // The miss count must lie inside the inclusive range [z[0], z[1]]. For example,
                // {0, 1} keeps candidates that fail at most one condition. A lower bound above
                // zero drops candidates that pass everything.
                if (z[0] <= ab["容错数"] && ab["容错数"] <= z[1])
                {
                    // Only the first kept candidate for each Num组选胆码 key goes into 四星组选, while w
                    // keeps every candidate that passes.
                    if (!x.Contains(aa.Num组选胆码))
                    {
                        x.Add(aa.Num组选胆码);
                        四星缩水.Utils.四星组选.Add(aa.PlayOpenCode);
                    }
                    w.Add(aa.PlayOpenCode);
                }
            }
            return w;
        }

        /// <summary>
        /// Counts the groups, keys 1 to 4, whose persistTwo result is "1". Empty groups are
        /// skipped. The count must fall inside Num胆码容错, so with no groups set the count is 0 and
        /// must still be in range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckBankerNumbers(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            int y = 0;
            int[] z = w.Num胆码容错;
            for (int aa = 1; aa <= 4; aa++)
            {
                List<int> ab = w.Num胆码[aa];
                List<int> ac = w.Num胆码参数[aa];
                if (ab.Count > 0)
                {
                    // With 记重 set, the digits are checked with repeats (Num号码); otherwise Num胆码 is
                    // used.
                    if (w.Num胆码记重)
                    {
                        if (四星缩水.Utils.persistTwo(ab.ToArray(), ac.ToArray(), o.Num号码) == "1") y++;
                    }
                    else
                    {
                        if (四星缩水.Utils.persistTwo(ab.ToArray(), ac.ToArray(), o.Num胆码) == "1") y++;
                    }
                }
            }
            if (z[0] <= y && y <= z[1]) { }
            else
            {
                x = false;
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Counts the positions whose digit is in that position's list. Empty lists add nothing,
        /// and the count must fall inside Num定位容错.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckPositions(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            int y = 0;
            int[] z = w.Num定位容错;
            if (w.Num千位.Count > 0 && w.Num千位.Contains(o.Thousand)) y++;
            if (w.Num百位.Count > 0 && w.Num百位.Contains(o.Hundred)) y++;
            if (w.Num十位.Count > 0 && w.Num十位.Contains(o.Ten)) y++;
            if (w.Num个位.Count > 0 && w.Num个位.Contains(o.Unit)) y++;
            if (z[0] <= y && y <= z[1]) { }
            else
            {
                x = false;
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Fails when any digit of the candidate is in Num通码. A digit that appears twice still
        /// costs only one miss.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckCommonNumbers(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num通码.Count > 0)
            {
                foreach (int y in o.Num号码)
                    if (w.Num通码.Contains(y)) x = false;
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Fails when the candidate's AC value is in the list. An empty list leaves every candidate
        /// passing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckAcValue(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.NumAC值.Count > 0)
            {
                if (w.NumAC值.Contains(o.NumAC)) x = false;
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Fails when the candidate's prime/composite pattern equals any selected key. Only the
        /// keys are compared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckPrimeComposite(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num号码质合.Count > 0)
            {
                for (int y = 0; y < w.Num号码质合.Count; y++)
                {
                    string z = w.Num号码质合.ElementAt(y).Key;
                    if (o.Num质合.Equals(z)) x = false;
                }
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckOddEven(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num号码奇偶.Count > 0)
            {
                for (int y = 0; y < w.Num号码奇偶.Count; y++)
                {
                    string z = w.Num号码奇偶.ElementAt(y).Key;
                    if (o.Num奇偶.Equals(z)) x = false;
                }
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckBigSmall(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num号码大小.Count > 0)
            {
                for (int y = 0; y < w.Num号码大小.Count; y++)
                {
                    string z = w.Num号码大小.ElementAt(y).Key;
                    if (o.Num大小.Equals(z)) x = false;
                }
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckRoads(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num号码012路.Count > 0)
            {
                for (int y = 0; y < w.Num号码012路.Count; y++)
                {
                    string z = w.Num号码012路.ElementAt(y).Key;
                    if (o.Num路数.Equals(z)) x = false;
                }
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Each selected shape name fails the candidate whose matching shape flag is set. Names
        /// must match these literals exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckShapes(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num号码形态.Count > 0)
            {
                for (int y = 0; y < w.Num号码形态.Count; y++)
                {
                    string z = w.Num号码形态.ElementAt(y).Key;
                    if (o.Num上山号 && z.Equals("上山号")) x = false;
                    if (o.Num下山号 && z.Equals("下山号")) x = false;
                    if (o.Num凸号 && z.Equals("凸号")) x = false;
                    if (o.Num凹号 && z.Equals("凹号")) x = false;
                    if (o.NumN型 && z.Equals("N型")) x = false;
                    if (o.Num反N型 && z.Equals("反N型")) x = false;
                }
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Each selected name fails the candidate whose matching flag is set. Names must match
        /// these literals exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckSpecialExclusions(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num特别排除.Count > 0)
            {
                for (int y = 0; y < w.Num特别排除.Count; y++)
                {
                    string z = w.Num特别排除.ElementAt(y).Key;
                    if (o.Num豹子 && z.Equals("豹子号")) x = false;
                    if (o.Num不连 && z.Equals("不连号")) x = false;
                    if (o.Num2连 && z.Equals("2连号")) x = false;
                    if (o.Num3连 && z.Equals("3连号")) x = false;
                    if (o.Num4连 && z.Equals("4连号")) x = false;
                    if (o.Num散号 && z.Equals("散号")) x = false;
                    if (o.Num对子号 && z.Equals("对子号")) x = false;
                    if (o.Num三同号 && z.Equals("三同号")) x = false;
                    if (o.Num两个对子 && z.Equals("两个对子")) x = false;
                }
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckSumTail(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num和值尾.Count > 0)
            {
                if (w.Num和值尾.Contains(o.Num和值尾)) x = false;
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckSpan(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num跨度.Count > 0)
            {
                if (w.Num跨度.Contains(o.Num跨度)) x = false;
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Null rather than empty disables this check. The sum is compared as its decimal string,
        /// so the list holds strings such as "18".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckSumExclusions(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num和值排除 != null)
                if (w.Num和值排除.Contains(o.Num和值.ToString())) x = false;
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }


        /// <summary>
        /// Null disables this check. The whole code is compared as a string against the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckDirectExclusions(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num直选排除 != null)
                if (w.Num直选排除.Contains(o.PlayOpenCode.ToString())) x = false;
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;

        }

        /// <summary>
        /// Each entry of length 4 holds one string per position, thousand to unit, listing digit
        /// characters. Each digit is compared as a one-character string. Entries of other lengths
        /// are skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckJunkCompound(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num垃圾复试.Count > 0)
            {
                foreach (string[] y in w.Num垃圾复试)
                {
                    if (y.Length == 4)
                    {
                        for (int ad = 0; ad < w.Num垃圾复试.Count; ad++)
                        {
                            if (w.Num垃圾复试[ad].Length == 4)
                            {
                                bool z = false, aa = false, ab = false, ac = false;
                                for (int ae = 0; ae < w.Num垃圾复试[ad][0].Length; ae++) if (w.Num垃圾复试[ad][0].Substring(ae, 1) == o.Thousand.ToString()) z = true;
                                for (int ae = 0; ae < w.Num垃圾复试[ad][1].Length; ae++) if (w.Num垃圾复试[ad][1].Substring(ae, 1) == o.Hundred.ToString()) aa = true;
                                for (int ae = 0; ae < w.Num垃圾复试[ad][2].Length; ae++) if (w.Num垃圾复试[ad][2].Substring(ae, 1) == o.Ten.ToString()) ab = true;
                                for (int ae = 0; ae < w.Num垃圾复试[ad][3].Length; ae++) if (w.Num垃圾复试[ad][3].Substring(ae, 1) == o.Unit.ToString()) ac = true;
                                if (z && aa != false && ab != false && ac) x = false;
                            }
                        }

                    }
                }

            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;

        }

        /// <summary>
        /// Fails when the candidate contains both digits of any two-character entry. Other lengths
        /// are ignored. Contains works on characters, so the pair "11" matches any candidate with a
        /// single 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckMustOpenPairs(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num号码组合.ContainsKey("必开号"))
            {
                foreach (string y in w.Num号码组合["必开号"])
                {
                    if (y.Length == 2)
                    {
                        if (o.PlayOpenCode.Contains(y[0].ToString()) && o.PlayOpenCode.Contains(y[1].ToString())) x = false;
                    }
                }
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Fails only when no two-character entry has both of its digits in the candidate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckTwoCodeMustOpen(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            int y = 0;
            if (w.Num号码组合.ContainsKey("二码必开"))
            {
                string[] z = w.Num号码组合["二码必开"];
                foreach (string aa in z)
                {
                    if (aa.Length == 2)
                    {
                        if (o.PlayOpenCode.Contains(aa[0].ToString()) && o.PlayOpenCode.Contains(aa[1].ToString()))
                        {

                        }
                        else
                        {
                            y++;
                        }
                    }
                }
                // Entries of other lengths are not counted in y but are counted in z.Length, so
                // when such an entry is present this check never fails. An empty array gives 0 ==
                // 0 and fails every candidate.
                if (y == z.Length) x = false;
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Fails when the candidate contains all three digits of any three-character entry. Repeats
        /// are not counted, so "112" matches 1278.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckThreeCodeGroups(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num号码组合.ContainsKey("组_3组合"))
            {
                string[] y = w.Num号码组合["组_3组合"];
                foreach (string z in y)
                {
                    if (z.Length == 3)
                    {
                        if (o.PlayOpenCode.Contains(z[0].ToString()) && o.PlayOpenCode.Contains(z[1].ToString()) && o.PlayOpenCode.Contains(z[2].ToString()))
                        {
                            x = false;
                        }
                    }
                }
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Fails only when no two-character entry has both its digits in the candidate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckTwoCodeGroups(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            int y = 0;
            if (w.Num号码组合.ContainsKey("二码组合"))
            {
                string[] z = w.Num号码组合["二码组合"];
                foreach (string aa in z)
                {
                    if (aa.Length == 2)
                    {
                        if (o.PlayOpenCode.Contains(aa[0].ToString()) && o.PlayOpenCode.Contains(aa[1].ToString()))
                        {

                        }
                        else
                        {
                            y++;
                        }
                    }
                }
                // Entries not of length 2 count toward z.Length but not toward y. An empty array
                // fails every candidate.
                if (y == z.Length) x = false;
            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

        /// <summary>
        /// Each four-character entry is a position pattern, thousand to unit, where "g" matches any
        /// digit. The candidate fails when all four positions match. For example, "1gg9" fails 1239
        /// but not 1238.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckPositionCodes(Dictionary<string, int> 容错, 四星缩水.bean.综合 o, 四星缩水.bean.条件 w)
        {
            bool x = true;
            if (w.Num号码组合.ContainsKey("位码组合"))
            {
                string[] y = w.Num号码组合["位码组合"];
                foreach (string z in y)
                {
                    if (z.Length == 4)
                    {
                        bool aa = false, ab = false, ac = false, ad = false;

                        if (z.Substring(0, 1).Equals("g") || z.Substring(0, 1).Equals(o.Thousand.ToString())) aa = true;
                        if (z.Substring(1, 1).Equals("g") || z.Substring(1, 1).Equals(o.Hundred.ToString())) ab = true;
                        if (z.Substring(2, 1).Equals("g") || z.Substring(2, 1).Equals(o.Ten.ToString())) ac = true;
                        if (z.Substring(3, 1).Equals("g") || z.Substring(3, 1).Equals(o.Unit.ToString())) ad = true;

                        if (aa && ab != false && ac != false && ad) x = false;
                    }
                }

            }
            if (!x)
            {
                容错["容错数"]++;
            }
            return x;
        }

    }
}
