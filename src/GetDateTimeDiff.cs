/*
 * Measures the gap between two dates, given either as DateTime values or as strings that
 * DateTime.Parse accepts. Each string overload parses both values and hands them to the matching
 * DateTime overload. One overload returns a TimeSpan that is never negative. The other returns an
 * int array whose length and meaning depend on diffResultFormat.
 */
using System;

namespace chexianCounter
{
    public enum diffResultFormat
    {
        yymm = 0,
        yy = 1,
        mm = 2,
        dd = 3
    }

    public class GetDateTimeDiff
    {
        public GetDateTimeDiff(){}

        public static TimeSpan toResult(string d1, string d2)
        {
            try
            {
                
                DateTime dt1 = DateTime.Parse(d1);
                DateTime dt2 = DateTime.Parse(d2);
                return toResult(dt1, dt2);
            }catch{
                // Any parse failure, including a null string, comes out as a plain Exception with
                // this fixed message.
                throw new Exception("字符串参数不正确!");
            }
        }

        public static TimeSpan toResult(DateTime d1,DateTime d2)
        {
            TimeSpan result;
            // Subtracts the earlier value from the later one, so the span is never negative
            // whatever order the arguments come in.
            if (d1 > d2)
            {
                result = d1 - d2;
            }
            else
            {
                result = d2 - d1;
            }
            return result;
        }

        public static int[] toResult(string d1, string d2,diffResultFormat drf)
        {
            try
            {
                DateTime dt1 = DateTime.Parse(d1);
                DateTime dt2 = DateTime.Parse(d2);
                return toResult(dt1, dt2,drf);
            }
            catch
            {
                throw new Exception("字符串参数不正确!");
            }
        }

        public static int[] toResult(DateTime d1, DateTime d2,diffResultFormat drf)
        {
            int years = d2.Year - d1.Year;
            int months = d2.Month - d1.Month;
            // A month counts only once its day is reached: 2020-01-31 to 2020-03-01 gives 3 - 1 -
            // 1 = 1 month.
            if (d2.Day < d1.Day)
            {
                months--;
            }
            if (drf == diffResultFormat.dd)
            {
                // Unlike the TimeSpan overload, this keeps the sign, so d2 before d1 gives
                // negative days, and Days drops any part of a day.
                TimeSpan dif = d2 - d1;
                int[] result = new int[1];
                result[0] = dif.Days;
                return result;
            }
            else if (drf == diffResultFormat.mm)
            {
                int[] result = new int[1];
                result[0] = months + years * 12;
                return result;
            }
            else if (drf == diffResultFormat.yy)
            {
                int[] result = new int[1];
                // Whole years from the whole months, as in the month mode: 2020-12-20 to
                // 2021-01-05 gives 0, and 2019-05-20 to 2021-03-10 gives 21 / 12 = 1.
                result[0] = (months + years * 12) / 12;
                return result;
            }
            else
            {
                // Returns the raw pair without carrying: 2019-05-20 to 2021-03-10 returns {2, -3}.
                int[] result = new int[2];
                result[0] = years;
                result[1] = months;
                return result;
            }
        }

    }

}
