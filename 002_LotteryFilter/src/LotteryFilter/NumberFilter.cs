/*
 * Runs every candidate four-digit code in 四星缩水.Utils.四星号码 through twenty checks and keeps those
 * whose number of failed checks lies in a configured range. FilterPlayCodes creates one dictionary
 * per candidate and passes it to each check in turn. Each check adds at most one to its "容错数"
 * entry when the candidate fails, so the count runs from 0 to 20. The checks' bool results are not
 * read by the caller, so that dictionary entry is the only thing that links a check to the keep
 * decision. Kept codes are returned, and one code per group key is also placed in the static 四星组选
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 四星缩水.bean;

namespace LotteryFilter
{
    /// <summary>
    /// Has only static members and holds no state of its own; the group-selection result is written
    /// to 四星缩水.Utils.四星组选.
    /// </summary>
    internal class NumberFilter
    {
        /// <summary>
        /// 判断某个号码是否满足某些条件
        /// </summary>
        public static List<string> FilterPlayCodes(条件 condition)
        {
            // Collects every candidate that passes, in the order of 四星号码.
            List<string> kept = new List<string>();
            // Holds the Num组选胆码 keys already seen in this call, so each key adds one entry to
            // 四星组选.
            List<string> groupKeys = new List<string>();
            // Resets the shared list on each call, so anything that reads 四星组选 sees only the
            // result of the latest call.
            四星缩水.Utils.四星组选 = new List<string>();
            // Read once and used for every candidate; it must have at least two elements.
            int[] tolerance = condition.Num条件容错;
            foreach (综合 code in 四星缩水.Utils.四星号码)
            {
                // A new dictionary per candidate, so misses from one candidate never carry over to
                // the next; only "容错数" is changed by the checks below.
                Dictionary<string, int> 容错 = new Dictionary<string, int> { { "符合数", 0 }, { "容错数", 0 } };
                // The checks share no state except this counter and none of them stops early, so
                // their order does not change the final count.
                CheckBankerNumbers(容错, code, condition);
                CheckPositions(容错, code, condition);
                CheckCommonNumbers(容错, code, condition);
                CheckAcValue(容错, code, condition);
                CheckPrimeComposite(容错, code, condition);
                CheckOddEven(容错, code, condition);
                CheckBigSmall(容错, code, condition);
                CheckRoads(容错, code, condition);
                CheckShapes(容错, code, condition);
                CheckSpecialExclusions(容错, code, condition);
                CheckSumExclusions(容错, code, condition);
                CheckSpan(容错, code, condition);
                CheckSumTail(容错, code, condition);
                CheckDirectExclusions(容错, code, condition);
                CheckJunkCompound(容错, code, condition);
                CheckMustOpenPairs(容错, code, condition);
                CheckTwoCodeMustOpen(容错, code, condition);
                CheckThreeCodeGroups(容错, code, condition);
                CheckTwoCodeGroups(容错, code, condition);
                CheckPositionCodes(容错, code, condition);
                // The miss count must lie inside the inclusive range [tolerance[0], tolerance[1]].
                // For example, {0, 1} keeps candidates that fail at most one condition. A lower
                // bound above zero drops candidates that pass everything.
                if (tolerance[0] <= 容错["容错数"] && 容错["容错数"] <= tolerance[1])
                {
                    // Only the first kept candidate for each Num组选胆码 key goes into 四星组选, while
                    // kept takes every candidate that passes.
                    if (!groupKeys.Contains(code.Num组选胆码))
                    {
                        groupKeys.Add(code.Num组选胆码);
                        四星缩水.Utils.四星组选.Add(code.PlayOpenCode);
                    }
                    kept.Add(code.PlayOpenCode);
                }
            }
            return kept;
        }

        /// <summary>
        /// Counts how many of banker groups 1 to 4 are non-empty and get "1" back from persistTwo,
        /// and fails when that count is outside Num胆码容错. Num胆码 and Num胆码参数 must both hold entries
        /// for the keys 1 to 4.
        /// </summary>
        private static bool CheckBankerNumbers(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            int matched = 0;
            int[] tolerance = condition.Num胆码容错;
            for (int group = 1; group <= 4; group++)
            {
                List<int> digits = condition.Num胆码[group];
                List<int> counts = condition.Num胆码参数[group];
                if (digits.Count > 0)
                {
                    // With Num胆码记重 set, the candidate's Num号码 is handed to persistTwo, and
                    // otherwise its Num胆码.
                    if (condition.Num胆码记重)
                    {
                        if (四星缩水.Utils.persistTwo(digits.ToArray(), counts.ToArray(), code.Num号码) == "1") matched++;
                    }
                    else
                    {
                        if (四星缩水.Utils.persistTwo(digits.ToArray(), counts.ToArray(), code.Num胆码) == "1") matched++;
                    }
                }
            }
            // Inclusive range test. With tolerance {1, 4} and only groups 1 and 2 set, a hit in
            // group 1 alone gives matched 1 and passes. With no groups set, matched is 0, which
            // fails whenever tolerance[0] is above zero.
            if (tolerance[0] <= matched && matched <= tolerance[1]) { }
            else
            {
                passed = false;
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Counts the positions whose allowed-digit list is non-empty and contains the candidate's
        /// digit at that position. For example, Num千位 {1, 2} and Num个位 {5} with candidate 1379 give
        /// matched 1, which fails under tolerance {2, 2}.
        /// </summary>
        private static bool CheckPositions(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            int matched = 0;
            int[] tolerance = condition.Num定位容错;
            if (condition.Num千位.Count > 0 && condition.Num千位.Contains(code.Thousand)) matched++;
            if (condition.Num百位.Count > 0 && condition.Num百位.Contains(code.Hundred)) matched++;
            if (condition.Num十位.Count > 0 && condition.Num十位.Contains(code.Ten)) matched++;
            if (condition.Num个位.Count > 0 && condition.Num个位.Contains(code.Unit)) matched++;
            // An empty position list never adds to matched, so leaving every list empty gives 0.
            if (tolerance[0] <= matched && matched <= tolerance[1]) { }
            else
            {
                passed = false;
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Works as an exclusion: the candidate fails if any of its digits appears in Num通码. An
        /// empty list lets every candidate pass.
        /// </summary>
        private static bool CheckCommonNumbers(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num通码.Count > 0)
            {
                foreach (int digit in code.Num号码)
                    if (condition.Num通码.Contains(digit)) passed = false;
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Fails the candidate when its AC value is one of the listed values. An empty list is no
        /// restriction.
        /// </summary>
        private static bool CheckAcValue(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.NumAC值.Count > 0)
            {
                if (condition.NumAC值.Contains(code.NumAC)) passed = false;
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Only the keys of Num号码质合 are read, and its values are ignored. The candidate fails when
        /// its prime/composite pattern string equals any key.
        /// </summary>
        private static bool CheckPrimeComposite(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num号码质合.Count > 0)
            {
                for (int i = 0; i < condition.Num号码质合.Count; i++)
                {
                    string key = condition.Num号码质合.ElementAt(i).Key;
                    if (code.Num质合.Equals(key)) passed = false;
                }
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }


        /// <summary>
        /// Same key-match exclusion as CheckPrimeComposite, applied to the odd/even pattern string.
        /// </summary>
        private static bool CheckOddEven(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num号码奇偶.Count > 0)
            {
                for (int i = 0; i < condition.Num号码奇偶.Count; i++)
                {
                    string key = condition.Num号码奇偶.ElementAt(i).Key;
                    if (code.Num奇偶.Equals(key)) passed = false;
                }
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Same key-match exclusion, applied to the big/small pattern string.
        /// </summary>
        private static bool CheckBigSmall(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num号码大小.Count > 0)
            {
                for (int i = 0; i < condition.Num号码大小.Count; i++)
                {
                    string key = condition.Num号码大小.ElementAt(i).Key;
                    if (code.Num大小.Equals(key)) passed = false;
                }
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Same key-match exclusion, applied to the 0/1/2 road pattern string.
        /// </summary>
        private static bool CheckRoads(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num号码012路.Count > 0)
            {
                for (int i = 0; i < condition.Num号码012路.Count; i++)
                {
                    string key = condition.Num号码012路.ElementAt(i).Key;
                    if (code.Num路数.Equals(key)) passed = false;
                }
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Each key is compared against six fixed shape names. The candidate fails when it carries
        /// the flag named by any key. Keys outside those six names have no effect.
        /// </summary>
        private static bool CheckShapes(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num号码形态.Count > 0)
            {
                for (int i = 0; i < condition.Num号码形态.Count; i++)
                {
                    string key = condition.Num号码形态.ElementAt(i).Key;
                    if (code.Num上山号 && key.Equals("上山号")) passed = false;
                    if (code.Num下山号 && key.Equals("下山号")) passed = false;
                    if (code.Num凸号 && key.Equals("凸号")) passed = false;
                    if (code.Num凹号 && key.Equals("凹号")) passed = false;
                    if (code.NumN型 && key.Equals("N型")) passed = false;
                    if (code.Num反N型 && key.Equals("反N型")) passed = false;
                }
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Like CheckShapes, with nine fixed names. A candidate flagged under several names fails
        /// if any one of those names is a key.
        /// </summary>
        private static bool CheckSpecialExclusions(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num特别排除.Count > 0)
            {
                for (int i = 0; i < condition.Num特别排除.Count; i++)
                {
                    string key = condition.Num特别排除.ElementAt(i).Key;
                    if (code.Num豹子 && key.Equals("豹子号")) passed = false;
                    if (code.Num不连 && key.Equals("不连号")) passed = false;
                    if (code.Num2连 && key.Equals("2连号")) passed = false;
                    if (code.Num3连 && key.Equals("3连号")) passed = false;
                    if (code.Num4连 && key.Equals("4连号")) passed = false;
                    if (code.Num散号 && key.Equals("散号")) passed = false;
                    if (code.Num对子号 && key.Equals("对子号")) passed = false;
                    if (code.Num三同号 && key.Equals("三同号")) passed = false;
                    if (code.Num两个对子 && key.Equals("两个对子")) passed = false;
                }
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Fails the candidate when its sum tail is in Num和值尾. An empty list is no restriction.
        /// </summary>
        private static bool CheckSumTail(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num和值尾.Count > 0)
            {
                if (condition.Num和值尾.Contains(code.Num和值尾)) passed = false;
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Fails the candidate when its span is in Num跨度. An empty list is no restriction.
        /// </summary>
        private static bool CheckSpan(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num跨度.Count > 0)
            {
                if (condition.Num跨度.Contains(code.Num跨度)) passed = false;
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Tested for null rather than for being empty. The sum is compared as its decimal string,
        /// so entries must be written the same way, for example "12".
        /// </summary>
        private static bool CheckSumExclusions(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num和值排除 != null)
                if (condition.Num和值排除.Contains(code.Num和值.ToString())) passed = false;
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }


        /// <summary>
        /// Matches the whole PlayOpenCode string, so only the exact code in its listed form is
        /// excluded.
        /// </summary>
        private static bool CheckDirectExclusions(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num直选排除 != null)
                if (condition.Num直选排除.Contains(code.PlayOpenCode)) passed = false;
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;

        }

        /// <summary>
        /// Each four-element entry lists the allowed digit characters for thousand, hundred, ten
        /// and unit. The candidate fails when every one of its digits is among the characters for
        /// that position. For example, entry {"12", "0", "34", "5"} fails 1045 and 2035, while 1065
        /// passes because 6 is not in "34".
        /// </summary>
        private static bool CheckJunkCompound(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num垃圾复试.Count > 0)
            {
                // The inner loop rescans every entry once for each four-element entry; passed is
                // only ever cleared, so the result is the same as a single scan.
                foreach (string[] entry in condition.Num垃圾复试)
                {
                    if (entry.Length == 4)
                    {
                        for (int i = 0; i < condition.Num垃圾复试.Count; i++)
                        {
                            if (condition.Num垃圾复试[i].Length == 4)
                            {
                                bool thousandHit = false, hundredHit = false, tenHit = false, unitHit = false;
                                // Compares one character at a time with the digit's string form,
                                // so separators inside an element are ignored.
                                for (int j = 0; j < condition.Num垃圾复试[i][0].Length; j++) if (condition.Num垃圾复试[i][0].Substring(j, 1) == code.Thousand.ToString()) thousandHit = true;
                                for (int j = 0; j < condition.Num垃圾复试[i][1].Length; j++) if (condition.Num垃圾复试[i][1].Substring(j, 1) == code.Hundred.ToString()) hundredHit = true;
                                for (int j = 0; j < condition.Num垃圾复试[i][2].Length; j++) if (condition.Num垃圾复试[i][2].Substring(j, 1) == code.Ten.ToString()) tenHit = true;
                                for (int j = 0; j < condition.Num垃圾复试[i][3].Length; j++) if (condition.Num垃圾复试[i][3].Substring(j, 1) == code.Unit.ToString()) unitHit = true;
                                if (thousandHit && hundredHit && tenHit && unitHit) passed = false;
                            }
                        }

                    }
                }

            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;

        }

        /// <summary>
        /// The candidate fails if any two-character entry has both of its characters somewhere in
        /// PlayOpenCode, at any position. Because Contains is used, an entry such as "33" matches
        /// any code holding a single 3.
        /// </summary>
        private static bool CheckMustOpenPairs(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num号码组合.ContainsKey("必开号"))
            {
                foreach (string pair in condition.Num号码组合["必开号"])
                {
                    if (pair.Length == 2)
                    {
                        if (code.PlayOpenCode.Contains(pair[0].ToString()) && code.PlayOpenCode.Contains(pair[1].ToString())) passed = false;
                    }
                }
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// The candidate passes when at least one two-character entry has both characters in
        /// PlayOpenCode. For example, with {"12", "34"}, code 1290 gives misses 1, not 2, and
        /// passes. Code 5678 gives misses 2 and fails.
        /// </summary>
        private static bool CheckTwoCodeMustOpen(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            int misses = 0;
            if (condition.Num号码组合.ContainsKey("二码必开"))
            {
                string[] entries = condition.Num号码组合["二码必开"];
                foreach (string pair in entries)
                {
                    if (pair.Length == 2)
                    {
                        if (code.PlayOpenCode.Contains(pair[0].ToString()) && code.PlayOpenCode.Contains(pair[1].ToString()))
                        {

                        }
                        else
                        {
                            misses++;
                        }
                    }
                }
                // Entries of other lengths are not counted in misses but are counted in
                // entries.Length, so when such an entry is present this check never fails. An empty
                // array gives 0 == 0 and fails every candidate.
                if (misses == entries.Length) passed = false;
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// The reverse of the two-code must-open rule: the candidate fails as soon as any
        /// three-character entry has all three characters somewhere in PlayOpenCode, whatever their
        /// positions.
        /// </summary>
        private static bool CheckThreeCodeGroups(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num号码组合.ContainsKey("组_3组合"))
            {
                string[] entries = condition.Num号码组合["组_3组合"];
                foreach (string group in entries)
                {
                    if (group.Length == 3)
                    {
                        if (code.PlayOpenCode.Contains(group[0].ToString()) && code.PlayOpenCode.Contains(group[1].ToString()) && code.PlayOpenCode.Contains(group[2].ToString()))
                        {
                            passed = false;
                        }
                    }
                }
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Fails only when no two-character entry has both its digits in the candidate.
        /// </summary>
        private static bool CheckTwoCodeGroups(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            int misses = 0;
            if (condition.Num号码组合.ContainsKey("二码组合"))
            {
                string[] entries = condition.Num号码组合["二码组合"];
                foreach (string pair in entries)
                {
                    if (pair.Length == 2)
                    {
                        // Position is ignored, as in CheckTwoCodeMustOpen. For example, entry "90"
                        // is satisfied by 1209 as well as by 9012.
                        if (code.PlayOpenCode.Contains(pair[0].ToString()) && code.PlayOpenCode.Contains(pair[1].ToString()))
                        {

                        }
                        else
                        {
                            misses++;
                        }
                    }
                }
                // Entries not of length 2 count toward entries.Length but not toward misses. An
                // empty array fails every candidate.
                if (misses == entries.Length) passed = false;
            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

        /// <summary>
        /// Each four-character pattern describes one position per character, and "g" matches any
        /// digit at its position. The candidate fails when any pattern covers all four of its
        /// digits. For example, "1gg5" fails 1345 and 1005 but not 1346. Patterns of other lengths
        /// are skipped.
        /// </summary>
        private static bool CheckPositionCodes(Dictionary<string, int> 容错, 综合 code, 条件 condition)
        {
            bool passed = true;
            if (condition.Num号码组合.ContainsKey("位码组合"))
            {
                string[] patterns = condition.Num号码组合["位码组合"];
                foreach (string pattern in patterns)
                {
                    if (pattern.Length == 4)
                    {
                        bool thousandHit = false, hundredHit = false, tenHit = false, unitHit = false;

                        if (pattern.Substring(0, 1).Equals("g") || pattern.Substring(0, 1).Equals(code.Thousand.ToString())) thousandHit = true;
                        if (pattern.Substring(1, 1).Equals("g") || pattern.Substring(1, 1).Equals(code.Hundred.ToString())) hundredHit = true;
                        if (pattern.Substring(2, 1).Equals("g") || pattern.Substring(2, 1).Equals(code.Ten.ToString())) tenHit = true;
                        if (pattern.Substring(3, 1).Equals("g") || pattern.Substring(3, 1).Equals(code.Unit.ToString())) unitHit = true;

                        if (thousandHit && hundredHit && tenHit && unitHit) passed = false;
                    }
                }

            }
            if (!passed)
            {
                容错["容错数"]++;
            }
            return passed;
        }

    }
}
