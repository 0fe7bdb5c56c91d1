/*
 * Copies a DateTime to millisecond precision, dropping smaller ticks and resetting Kind to
 * Unspecified.
 */
using System;

namespace Briraria.Delo.Medo2.Common
{
    public static class DateTimeHelper
    {
        public static DateTime ToMedo2Format(this DateTime d)
        {
            return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second, d.Millisecond);
        }
    }
}
