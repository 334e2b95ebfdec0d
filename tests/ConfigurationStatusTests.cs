/*
 * Checks that ConfigurationStatus builds each lottery's daily timetable from the XML config.
 * CommFunc.getNode gives the raw node, and the constructor and LoadLotteryConfig fill Lottery with
 * a period list and a period-number lookup. CheckTimeInOpenTime and CheckTime then read that state
 * against the clock. For that reason the helpers first overwrite TimeList, or the node's BeginTime
 * and EndTime, relative to DateTime.Now, and the asserts allow a few seconds of slack for the
 * test's own run time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using IntelligentPlanning;
using Xunit;
using static IntelligentPlanning.ConfigurationStatus;

namespace Tests
{
    public class ConfigurationStatusTests
    {
        /// <summary>
        /// Computed once when the class is first used, so every test compares against the same
        /// calendar day.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        static double[] Minutes(List<IntervalTime> periods)
        {
            // Gives the length of each period in minutes, parsed from the yyyyMMddHHmmss strings.
            // The date is part of each string, so a period that crosses midnight still measures
            // correctly.
            return periods.Select(p => (DateTime.ParseExact(p.endOpenTime, "yyyyMMddHHmmss", null)
                - DateTime.ParseExact(p.beginOpenTime, "yyyyMMddHHmmss", null)).TotalMinutes).ToArray();
        }

        [Fact]
        public void ConfigFileDescribesTodaysTimetable()
        {
            var node = (XmlElement)CommFunc.getNode("SD11X5");
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + " 08:25:00", node.GetAttribute("BeginTime"));
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + " 22:55:00", node.GetAttribute("EndTime"));
            Assert.NotNull(CommFunc.getNode("Trend"));
            Assert.NotNull(CommFunc.getNode("Plan"));

            var status = new ConfigurationStatus("SD11X5");
            Assert.Equal(109, status.Lottery.Code);
            // 08:25 to 22:55 is 870 minutes, which makes 87 periods of 10 minutes.
            Assert.Equal(87, status.Lottery.TimeList.Count);
            Assert.All(Minutes(status.Lottery.TimeList), m => Assert.Equal(10, m));
            Assert.Equal(Today + "082500", status.Lottery.TimeList[0].beginOpenTime);
            // TimeDir keys are three-digit period numbers counted from 001, so key 087 is the last
            // period, index 86.
            Assert.Equal(status.Lottery.TimeList[86].beginOpenTime, status.Lottery.TimeDir["087"]);

            // The same instance is switched to another lottery, which replaces its ID and Code.
            status.LoadLotteryConfig("CQSSC");
            Assert.Equal("TimeSSC", status.Lottery.ID);
            Assert.Equal(3, status.Lottery.Code);
        }

        [Fact]
        public void CqsscHalvesTheIntervalFromThe73rdPeriod()
        {
            var lottery = new ConfigurationStatus("CQSSC").Lottery;
            var periods = lottery.TimeList;
            Assert.Equal(119, periods.Count);
            // Period numbers run on from 024, one key a period.
            Assert.Equal(119, lottery.TimeDir.Count);
            Assert.Equal(periods[0].beginOpenTime, lottery.TimeDir["024"]);
            Assert.Equal(periods[118].beginOpenTime, lottery.TimeDir["142"]);
            // The list holds 72 periods of 10 minutes and then 47 of 5 minutes. 72 × 10 minutes
            // after 10:00 is 22:00, the start of index 72, and the list ends at 01:55 the next
            // day.
            Assert.Equal(Enumerable.Repeat(10.0, 72).Concat(Enumerable.Repeat(5.0, 47)), Minutes(periods));
            Assert.Equal(Today + "100000", periods[0].beginOpenTime);
            Assert.Equal(Today + "220000", periods[72].beginOpenTime);
        }

        static TimeSpan Countdown(double beginMinutes, double endMinutes)
        {
            var status = new ConfigurationStatus("CQSSC");
            DateTime now = DateTime.Now;
            // Only this single period is left in TimeList, so the countdown is worked out from it
            // alone.
            status.Lottery.TimeList = new List<IntervalTime>
            {
                new IntervalTime(now.AddMinutes(beginMinutes).ToString("yyyyMMddHHmmss"), now.AddMinutes(endMinutes).ToString("yyyyMMddHHmmss")),
            };
            // The countdown text has the form H:M:S and is parsed back into a TimeSpan.
            int[] parts = status.CheckTimeInOpenTime().Split(':').Select(int.Parse).ToArray();
            return new TimeSpan(parts[0], parts[1], parts[2]);
        }

        [Fact]
        public void CountdownRunsToThePeriodsEndElseToTheFirstStart()
        {
            // Inside the period the countdown runs to the end, 5 minutes away; before the start it
            // counts the 120 minutes to the start. The lower bound allows 3 seconds for the test's
            // own run time.
            Assert.InRange(Countdown(-1, 5).TotalSeconds, 5 * 60 - 3, 5 * 60);
            Assert.InRange(Countdown(120, 130).TotalSeconds, 120 * 60 - 3, 120 * 60);
            // The first start has passed: the countdown runs to it a day later.
            Assert.InRange(Countdown(-120, -110).TotalSeconds, 22 * 3600 - 3, 22 * 3600);
        }

        [Fact]
        public void CheckTimeIsTrueStrictlyBetweenBeginAndEnd()
        {
            var status = new ConfigurationStatus("CQSSC");
            var node = (XmlElement)status.Lottery.XmlLotteryNode;
            Func<double, double, bool> between = (begin, end) =>
            {
                // CheckTime reads the lottery's XML node, so placing BeginTime and EndTime around
                // the current time decides the answer.
                node.SetAttribute("BeginTime", DateTime.Now.AddMinutes(begin).ToString("yyyy-MM-dd HH:mm:ss"));
                node.SetAttribute("EndTime", DateTime.Now.AddMinutes(end).ToString("yyyy-MM-dd HH:mm:ss"));
                return status.CheckTime();
            };
            Assert.True(between(-1, 1));
            // The range (1,2) has not begun yet and (-2,-1) has already ended, so both give false.
            Assert.False(between(1, 2));
            Assert.False(between(-2, -1));
        }
    }
}
