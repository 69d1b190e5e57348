/*
 * Rounds a DateTime up to the next whole multiple of an interval, so 10:07 with 15 minutes gives
 * 10:15.
 */
using System;

namespace Logic.Models.Helpers
{
    public class DateTimeHelper
    {
        public static DateTime RoundUp(DateTime dt, TimeSpan d)
        {
            return new DateTime((dt.Ticks + d.Ticks - 1) / d.Ticks * d.Ticks);
        }
    }
}
