/*
 * Checks Plan, the betting-plan model, built through New with fixed arguments: current period
 * 261215119 and times 1, 2 and 4, with the numbers and lottery class supplied per test. The
 * constructor reads AppInfo.Current, so the test class resets it to CQSSC before each test.
 * Derived properties such as periods, display texts and money are read straight after
 * construction, or after setting IndexWin, CurrentCycle and State.
 */
using System.Collections.Generic;
using IntelligentPlanning;
using Xunit;
using static IntelligentPlanning.ConfigurationStatus;

namespace Tests
{
    public class PlanTests
    {
        public PlanTests()
        {
            // xUnit builds a new instance for each test, so every test starts from a fresh CQSSC
            // configuration.
            AppInfo.Current = new ConfigurationStatus("CQSSC");
        }

        static Plan New(string play, LotteryClass lotteryClass, params string[] numbers)
        {
            return new Plan("id", "CQSSC", play, "0,1", new List<List<int>> { new List<int> { 0 }, new List<int> { 1 } }, "261215119",
                new List<int> { 1, 2, 4 }, "GainRatio", new List<string>(numbers), 3, 2, 19.5, new Template(), lotteryClass, 0);
        }

        [Fact]
        public void PublicModelCalls()
        {
            Plan plan = New("直选复式", LotteryClass.GPSSC, "1,3,5", "2");
            // The plan begins at the period after 261215119 and runs three periods: 120, then 001
            // and 002 of the next day. ViewExpect shows the last two digits of each end.
            Assert.Equal("261215120", plan.BeginExpect);
            Assert.Equal("261216002", plan.EndExpect);
            Assert.Equal("20-02", plan.ViewExpect);
            Assert.Equal("[普通]", plan.ViewPlay);
            Assert.Equal("1,2,4", plan.ViweTimes);
            Assert.Equal(2 * 3 * 2 * 1, plan.TotalMoney);
            plan.IndexWin = 2;
            plan.CurrentCycle = 3;
            // IndexWin 2 picks 4 from the times 1, 2, 4.
            Assert.Equal(19.5 * 2 * 4, plan.TotalMode);
            // The texts carry CurrentCycle 3, and the wording of AlreadLottery switches with
            // IndexWin.
            Assert.Equal("第【3】期投注", plan.WaitLottery);
            Assert.Equal("第【3】期盈利", plan.AlreadLottery);
            plan.IndexWin = 0;
            Assert.Equal("第【3】期亏损", plan.AlreadLottery);
            // Both checks stay false until State holds the matching text.
            Assert.False(plan.CheckPlanIsWIn());
            Assert.False(plan.CheckPlanIsWait());
            plan.State = "已盈利";
            Assert.True(plan.CheckPlanIsWIn());
            plan.State = "等待开奖中";
            Assert.True(plan.CheckPlanIsWait());
            Assert.Equal("[胆拖]", New("胆拖", LotteryClass.GPSSC, "1").ViewPlay);

            // When a plan is restored from saved strings, ViweTimes keeps the part of 1,2-Free
            // before the dash, and TimesList is left empty.
            var restored = new Plan("id", "CQSSC", "组六", "0", "261215001", "261215003", "1,2-Free", "5", "3", "2", "1.5", "-3", "19.5", "等待开奖", "1__2", "info", "");
            Assert.Equal(new object[] { 5, 3, 2, 1.5, -3.0, "1,2", "info" },
                new object[] { restored.Number, restored.Cycle, restored.CurrentCycle, restored.Output, restored.Gain, restored.ViweTimes, restored.InfoID });
            Assert.Empty(restored.TimesList);

            Assert.Equal(new List<int> { 1, 2, 3 }, new TypeIndex("前三", "1,2,3").IndexList);

            var account = new AccountData { ID = "7", Name = "n", LoginStatus = true };
            account.TemplateList.Clear();
            // LoadDefultData blanks ID and Name, clears LoginStatus and refills TemplateList with
            // the single 直插模板.
            account.LoadDefultData();
            Assert.Equal(new object[] { "", "", false }, new object[] { account.ID, account.Name, account.LoginStatus });
            Assert.Equal("直插模板", Assert.Single(account.TemplateList).Name);
            // Remark is a format string with two slots, filled here with 1 and 3.
            Assert.Equal("[追号] 第1/3期", string.Format(new Template().Remark, 1, 3));
        }

        [Fact]
        public void NumberAndValueFollowThePlayAndLotteryClass()
        {
            Plan direct = New("直选复式", LotteryClass.GPSSC, "1,3,5", "2");
            // Three numbers in the first place times one in the second gives 3 bets. Value joins
            // the places with __ for 直选复式, _ for 大小单双 and a space for the 11X5 play.
            Assert.Equal(3, direct.Number);
            Assert.Equal("1,3,5__2", direct.Value);
            Plan bigSmall = New("大小单双", LotteryClass.GPSSC, "大", "单");
            Assert.Equal(2, bigSmall.Number);
            Assert.Equal("大_单", bigSmall.Value);
            Plan elevenFive = New("任选二", LotteryClass.GP11X5, "01 02", "03 04");
            Assert.Equal("01 02 03 04", elevenFive.Value);
        }

        [Fact]
        public void NextExpectRollsOverAfterTheLastPeriodOfTheDay()
        {
            Plan plan = New("组六", LotteryClass.GPSSC, "1");
            // Only period 120 rolls over to 001 of the next day, and that includes the year end,
            // from 261231 to 270101.
            Assert.Equal("261215006", plan.CountNextExecpt("261215005"));
            Assert.Equal("261216001", plan.CountNextExecpt("261215120"));
            Assert.Equal("270101001", plan.CountNextExecpt("261231120"));
            // Past the last period, the number keeps counting on the same day.
            Assert.Equal("261215122", plan.CountNextExecpt("261215121"));
        }
    }
}
