/*
 * Extension helpers that move a DateTime to the start or end of its week, month, quarter or year,
 * plus a parser that turns compact human durations such as 1d2h30m into a TimeSpan. The week start
 * follows the current culture's first day of week. The month, quarter and year results are built
 * at midnight, so the input's time of day is dropped.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace RENVADEX.Core
{
    public static class DateTimeExtensions
    {
        public static DateTime StartOfWeek(this DateTime dt)
        {
            DayOfWeek fdow = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

            // Example: with a culture whose week starts Monday and dt a Sunday, 0 - 1 = -1 wraps
            // to 6, giving the Monday six days earlier.
            int offSet = dt.DayOfWeek - fdow;

            if (offSet < 0)
            {
                offSet = offSet + 7;
            }

            DateTime day = dt.AddDays(-1 * offSet);

            return day.Date;
        }

        public static DateTime FirstDayOfMonth(this DateTime dt) //function calls only "first day of month"
        {
            return new DateTime(dt.Year, dt.Month, 1);
        }

        public static DateTime LastDayOfMonth(this DateTime dt) // function call only "last day of month"
        {
            return new DateTime(dt.Year, dt.Month, DateTime.DaysInMonth(dt.Year, dt.Month));
        }
        public static DateTime FirstDayOfQuarter(this DateTime dt)
        {
            // August gives quarter (7 / 3) + 1 = 3 and start month (2 * 3) + 1 = 7, so 1 July.
            int currentQuarter = ((dt.Month - 1) / 3) + 1;
            return new DateTime(dt.Year, ((currentQuarter - 1) * 3) + 1, 1);
        }

        public static DateTime LastDayOfQuarter(this DateTime dt)
        {
            var firstDayOfQuarter = dt.FirstDayOfQuarter();
            // Going to the next quarter's first day and back one day copes with 30- and 31-day
            // months alike: 1 July becomes 1 October, then 30 September.
            DateTime firstDayOfNextQuarter = firstDayOfQuarter.AddMonths(3);
            DateTime lastDayOfQuarter = firstDayOfNextQuarter.AddDays(-1);
            return lastDayOfQuarter;
        }

        public static DateTime FirstDayOfYear(this DateTime dt) //function calls only "first day of Year"
        {
            return new DateTime(dt.Year, 1, 1);
        }

        public static DateTime LastDayOfYear(this DateTime dt) // function call only "last day of Year"
        {
            return new DateTime(dt.Year, 12, DateTime.DaysInMonth(dt.Year, 12));
        }

        public static bool TryParseHuman(string dateTime, out TimeSpan ts)
        {
            ts = TimeSpan.Zero;

            try
            {
                string unit = "";
                string value = "";
                // A unit counts only once the character after it, a digit or whitespace, has been
                // read, so the added space lets a trailing unit close. Tracing 1d2h30m: d is
                // confirmed when 2 arrives and adds 1 day, h when 3 arrives and adds 2 hours, m
                // when the space arrives and adds 30 minutes.
                var extendedDateTime = (dateTime + " ");
                for (var i = 0; i < extendedDateTime.Length; i++)
                {
                    char c = extendedDateTime[i];
                    unit += c;
                    if (Regex.IsMatch(unit, @"^(days(\d|\s)|day(\d|\s)|d(\d|\s))", RegexOptions.IgnoreCase))
                    {
                        ts = ts.Add(TimeSpan.FromDays(int.Parse(value)));
                        unit = "";
                        value = "";
                    }
                    if (Regex.IsMatch(unit, @"^(hours(\d|\s)|hour(\d|\s)|h(\d|\s))", RegexOptions.IgnoreCase))
                    {
                        ts = ts.Add(TimeSpan.FromHours(int.Parse(value)));
                        unit = "";
                        value = "";
                    }
                    // A unit with no digits before it, as in d5, leaves value empty, so int.Parse
                    // throws and the method returns false.
                    if (Regex.IsMatch(unit, @"^(ms(\d|\s))", RegexOptions.IgnoreCase))
                    {
                        ts = ts.Add(TimeSpan.FromMilliseconds(int.Parse(value)));
                        unit = "";
                        value = "";
                    }
                    if (Regex.IsMatch(unit, @"^(mins(\d|\s)|min(\d|\s)|m(\d|\s))", RegexOptions.IgnoreCase))
                    {
                        ts = ts.Add(TimeSpan.FromMinutes(int.Parse(value)));
                        unit = "";
                        value = "";
                    }

                    if (Regex.IsMatch(unit, @"^(secs(\d|\s)|sec(\d|\s)|s(\d|\s))", RegexOptions.IgnoreCase))
                    {
                        ts = ts.Add(TimeSpan.FromSeconds(int.Parse(value)));
                        unit = "";
                        value = "";
                    }
                    if (Regex.IsMatch(c.ToString(), @"\d"))
                    {
                        value += c;
                        unit = "";
                    }
                }

                // Digits left with no unit count as days, so 5 means five days; a null or empty
                // input returns true with TimeSpan.Zero.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    ts = ts.Add(TimeSpan.FromDays(int.Parse(value)));
                }

                return true;
            }
            catch
            {
            }

            return false;
        }
    }
}
