/*
 * Checks NumberFilter.FilterPlayCodes, which takes a 条件 and returns the four-digit codes left out
 * of 10000. Kept builds a fresh 条件, lets the test set its fields and runs the filter. Keeps then
 * checks that chosen codes survive and that others are dropped. Most fields exclude the codes that
 * match them, while tolerance fields such as Num定位容错 and Num条件容错 set how many rules may fail.
 */
using System;
using System.Collections.Generic;
using LotteryFilter;
using Xunit;
using 四星缩水;
using 四星缩水.bean;

namespace Tests
{
    public class NumberFilterTests
    {
        static List<string> Kept(Action<条件> set)
        {
            var condition = new 条件();
            set(condition);
            return NumberFilter.FilterPlayCodes(condition);
        }

        /// <summary>
        /// A HashSet keeps the membership checks cheap across up to 10000 returned codes.
        /// </summary>
        static void Keeps(Action<条件> set, string[] kept, string[] dropped)
        {
            var codes = new HashSet<string>(Kept(set));
            Assert.All(kept, code => Assert.Contains(code, codes));
            Assert.All(dropped, code => Assert.DoesNotContain(code, codes));
        }

        [Fact]
        public void DefaultConditionsKeepEveryCode()
        {
            Assert.Equal(10000, Kept(c => { }).Count);
        }

        [Fact]
        public void BankerNumbersCountDistinctDigitsUnlessWeighted()
        {
            // 1123 holds the digit 1 twice: it is kept by default but dropped once Num胆码记重 is set.
            // 2345 has no 1 and is dropped in both cases.
            Action<条件> banker = c => { c.Num胆码[1].Add(1); c.Num胆码参数[1].Add(1); c.Num胆码容错 = new[] { 1, 1 }; };
            Keeps(banker, new[] { "1234", "1123" }, new[] { "2345" });
            Keeps(c => { banker(c); c.Num胆码记重 = true; }, new[] { "1234" }, new[] { "1123", "2345" });
        }

        [Fact]
        public void PositionsAndMissToleranceBoundTheMisses()
        {
            // With 1 in the thousands place, 1000 is kept and 2000 is dropped. In the next case
            // 9012 fails only the 通码 rule and 1111 only the span rule, so both stay; 1234 fails
            // neither and 9999 fails both, so both go.
            Keeps(c => { c.Num千位.Add(1); c.Num定位容错 = new[] { 1, 1 }; }, new[] { "1000" }, new[] { "2000" });
            // Two rules set, and exactly one of them may fail.
            Keeps(c => { c.Num通码.Add(9); c.Num跨度.Add(0); c.Num条件容错 = new[] { 1, 1 }; },
                new[] { "9012", "1111" }, new[] { "1234", "9999" });
        }

        [Fact]
        public void ValueExclusionsDropTheirCodes()
        {
            // Each rule drops the codes with the matching value. 0000 has AC value -3; 1234 has
            // sum 10, span 3 and sum tail 0, and 5555, with sum 20, also has tail 0. 直选排除 drops
            // 1234 only in that order, so 4321 is kept.
            Keeps(c => c.Num通码.Add(9), new[] { "1234" }, new[] { "1239" });
            Keeps(c => c.NumAC值.Add(-3), new[] { "0001" }, new[] { "0000" });
            Keeps(c => c.Num和值排除 = new List<string> { "10" }, new[] { "1235" }, new[] { "1234" });
            Keeps(c => c.Num跨度.Add(3), new[] { "1235" }, new[] { "1234" });
            Keeps(c => c.Num和值尾.Add(0), new[] { "1235" }, new[] { "1234", "5555" });
            Keeps(c => c.Num直选排除 = new List<string> { "1234" }, new[] { "4321" }, new[] { "1234" });
        }

        [Fact]
        public void DigitPatternsDropMatchingCodes()
        {
            // The patterns are the same strings 综合 builds. 1234 reads 质质质合, so 1 counts as 质; 5050
            // reads 大小大小; and 1234 taken mod 3 gives 1201.
            Keeps(c => c.Num号码质合["质质质合"] = "", new[] { "1235" }, new[] { "1234" });
            Keeps(c => c.Num号码奇偶["奇偶奇偶"] = "", new[] { "1235" }, new[] { "1234" });
            Keeps(c => c.Num号码大小["大小大小"] = "", new[] { "1234" }, new[] { "5050" });
            Keeps(c => c.Num号码012路["1201"] = "", new[] { "1235" }, new[] { "1234" });
        }

        [Fact]
        public void ShapesAndSpecialNamesDropTheirCodes()
        {
            var shapes = new Dictionary<string, string>
            {
                { "上山号", "1234" }, { "下山号", "4321" }, { "凸号", "1551" }, { "凹号", "5115" }, { "N型", "1514" }, { "反N型", "5152" },
            };
            // Each shape drops its sample code and keeps the flat code 1111.
            foreach (var shape in shapes)
                Keeps(c => c.Num号码形态[shape.Key] = "", new[] { "1111" }, new[] { shape.Value });
            // name, a code it drops, a code it keeps
            var specials = new[]
            {
                new[] { "豹子号", "1111", "1112" }, new[] { "不连号", "1357", "1235" }, new[] { "2连号", "1256", "1235" },
                new[] { "3连号", "1235", "1256" }, new[] { "4连号", "2345", "1235" }, new[] { "散号", "1368", "1124" },
                new[] { "对子号", "1124", "1122" }, new[] { "三同号", "1112", "1122" }, new[] { "两个对子", "1122", "1124" },
            };
            // The lambda runs inside Keeps before the loop moves on, so each call sees its own
            // row.
            foreach (var special in specials)
                Keeps(c => c.Num特别排除[special[0]] = "", new[] { special[2] }, new[] { special[1] });
        }

        [Fact]
        public void NumberCombinationsDropOrKeepTheirCodes()
        {
            // 必开号 and 二码必开 act in opposite ways on the pair 12, as do the other two pairs of
            // cases. 3214 holds 1, 2 and 3 in a different order and is still dropped. The pattern
            // 1gg9 drops 1239 but keeps 1238, so only the first and last places are compared.
            Keeps(c => c.Num号码组合["必开号"] = new[] { "12" }, new[] { "1390" }, new[] { "1290" });
            Keeps(c => c.Num号码组合["二码必开"] = new[] { "12" }, new[] { "1290" }, new[] { "1390" });
            Keeps(c => c.Num号码组合["组_3组合"] = new[] { "123" }, new[] { "1245" }, new[] { "3214" });
            Keeps(c => c.Num号码组合["二码组合"] = new[] { "12" }, new[] { "1290" }, new[] { "1390" });
            Keeps(c => c.Num号码组合["位码组合"] = new[] { "1gg9" }, new[] { "1238" }, new[] { "1239" });
            // Each place must take one of its listed digits. 1235 and 1245 match 1, 2, 34, 5 and
            // are dropped, while 1255 has 5 in the third place and is kept.
            Keeps(c => c.Num垃圾复试.Add(new[] { "1", "2", "34", "5" }), new[] { "1255" }, new[] { "1235", "1245" });
            // Each junk entry is matched on its own, not pieced together from two.
            Keeps(c => { c.Num垃圾复试.Add(new[] { "1", "0", "0", "0" }); c.Num垃圾复试.Add(new[] { "2", "3", "4", "5" }); },
                new[] { "1345" }, new[] { "1000", "2345" });
        }

        [Fact]
        public void GroupPicksKeepTheFirstCodeOfEachGroup()
        {
            // The call fills the static Utils.四星组选 as it runs. Because 0012 is excluded, 0021
            // stands for its group and 0102 does not; there are 715 groups in all.
            Kept(c => c.Num直选排除 = new List<string> { "0012" });
            Assert.Contains("0021", Utils.四星组选);
            Assert.DoesNotContain("0102", Utils.四星组选);
            Assert.Equal(715, Utils.四星组选.Count);
        }
    }
}
