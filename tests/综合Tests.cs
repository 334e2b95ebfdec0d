/*
 * Checks the values 综合 derives from a four-digit code: digit lists, sum, span, AC value, the
 * per-digit pattern strings, and the shape, run and repeat flags.
 */
using Xunit;
using 四星缩水.bean;

namespace Tests
{
    public class 综合Tests
    {
        [Fact]
        public void SumsSpanAndAcValue()
        {
            var code = new 综合("9077");
            Assert.Equal(new[] { 9, 0, 7, 7 }, code.Num号码);
            // Num胆码 holds the distinct digits sorted, and Num组选胆码 holds all four sorted. The sum
            // is 9+0+7+7 = 23 with tail 3, and the span is 9 − 0 = 9.
            Assert.Equal(new[] { 0, 7, 9 }, code.Num胆码);
            Assert.Equal("0779", code.Num组选胆码);
            Assert.Equal(23, code.Num和值);
            Assert.Equal(3, code.Num和值尾);
            Assert.Equal(9, code.Num跨度);
            // The AC values fit counting the distinct nonzero differences between digit pairs,
            // minus three. 0158 gives 1, 3, 4, 5, 7, 8, so 3; 9077 gives 2, 7, 9, so 0; 4444 gives
            // none, so -3.
            Assert.Equal(0, code.NumAC);
            Assert.Equal(3, new 综合("0158").NumAC);
            Assert.Equal(-3, new 综合("4444").NumAC);
        }

        [Fact]
        public void DigitPatterns()
        {
            var code = new 综合("3456");
            Assert.Equal("质合质合", code.Num质合);
            Assert.Equal("奇偶奇偶", code.Num奇偶);
            Assert.Equal("小小大大", code.Num大小);
            // The remainders mod 3 of 3, 4, 5, 6 give 0120; 3 and 4 count as small, and 5 and 6 as
            // large.
            Assert.Equal("0120", code.Num路数);
        }

        [Theory]
        [InlineData("1234", "上山号 4连 散号")]
        [InlineData("4310", "下山号 2连 散号")]
        [InlineData("1551", "凸号 不连 两个对子")]
        [InlineData("5115", "凹号 不连 两个对子")]
        [InlineData("1513", "N型 不连 对子号")]
        [InlineData("5152", "反N型 2连 对子号")]
        [InlineData("8901", "N型 2连 散号")]
        [InlineData("7577", "不连 三同号")]
        [InlineData("0000", "不连 豹子")]
        [InlineData("2123", "3连 对子号")]
        public void ShapesRepeatsAndRuns(string digits, string expected)
        {
            var code = new 综合(digits);
            // The flags are listed in a fixed order, so expected strings follow shape, then run,
            // then repeat. 8901 is only 2连, so 9 and 0 are not treated as neighbours.
            var flags = new[]
            {
                code.Num上山号 ? "上山号" : null, code.Num下山号 ? "下山号" : null, code.Num凸号 ? "凸号" : null,
                code.Num凹号 ? "凹号" : null, code.NumN型 ? "N型" : null, code.Num反N型 ? "反N型" : null,
                code.Num4连 ? "4连" : null, code.Num3连 ? "3连" : null, code.Num2连 ? "2连" : null, code.Num不连 ? "不连" : null,
                code.Num豹子 ? "豹子" : null, code.Num三同号 ? "三同号" : null, code.Num两个对子 ? "两个对子" : null,
                code.Num对子号 ? "对子号" : null, code.Num散号 ? "散号" : null,
            };
            Assert.Equal(expected, string.Join(" ", System.Array.FindAll(flags, f => f != null)));
        }
    }
}
