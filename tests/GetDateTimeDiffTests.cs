/*
 * These tests pin down how the date-difference helper counts months, years, days and a raw span
 * between two dates, given as DateTime values or strings. They show that a month counts only once
 * its day of the month is reached, and that the year-and-month form can return a negative month
 * part. They also show that a bad date string throws a plain Exception with a fixed message.
 */
using System;
using chexianCounter;
using Xunit;

namespace chexianCounter.Tests
{
    /// <summary>
    /// GetDateTimeDiff.toResult：车龄按月、年、日计算
    /// </summary>
    public class GetDateTimeDiffTests
    {
        private static readonly DateTime Regist = new DateTime(2019, 5, 20);
        private static readonly DateTime Start = new DateTime(2021, 3, 10);

        [Fact]
        public void MonthCountsOnceItsDayIsReached()
        {
            Assert.Equal(new[] { 1 }, GetDateTimeDiff.toResult(new DateTime(2020, 1, 31), new DateTime(2020, 3, 15), diffResultFormat.mm));
            // Day 10 has not reached day 20, so the 22 calendar months drop to 21.
            Assert.Equal(new[] { 21 }, GetDateTimeDiff.toResult(Regist, Start, diffResultFormat.mm));
        }

        [Fact]
        public void YearsMonthsDaysFormats()
        {
            // The year part is 2021−2019=2; the month part is 3−5=−2, less one more because day 10
            // is before day 20.
            Assert.Equal(new[] { 2, -3 }, GetDateTimeDiff.toResult(Regist, Start, diffResultFormat.yymm));
            // 21 whole months make 1 whole year.
            Assert.Equal(new[] { 1 }, GetDateTimeDiff.toResult(Regist, Start, diffResultFormat.yy));
            Assert.Equal(new[] { 0 }, GetDateTimeDiff.toResult(new DateTime(2020, 12, 20), new DateTime(2021, 1, 5), diffResultFormat.yy));
            // 2020 is a leap year, so January 1 to March 1 is 31+29=60 days.
            Assert.Equal(new[] { 60 }, GetDateTimeDiff.toResult("2020-01-01", "2020-03-01", diffResultFormat.dd));
        }

        [Fact]
        public void SpanIsTheSameWhicheverDateComesFirst()
        {
            // 366 days to May 20, 2020, plus 294 to March 10, 2021, gives 660; reversing the dates
            // gives the same positive span.
            Assert.Equal(TimeSpan.FromDays(660), GetDateTimeDiff.toResult(Regist, Start));
            Assert.Equal(TimeSpan.FromDays(660), GetDateTimeDiff.toResult(Start, Regist));
        }

        [Fact]
        public void BadDateStringThrows()
        {
            Assert.Equal("字符串参数不正确!", Assert.Throws<Exception>(() => GetDateTimeDiff.toResult("abc", "2020-01-01")).Message);
            Assert.Equal("字符串参数不正确!", Assert.Throws<Exception>(() => GetDateTimeDiff.toResult("2020-01-01", "", diffResultFormat.mm)).Message);
        }
    }
}
