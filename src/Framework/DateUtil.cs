/*
 * Returns the current UTC time as milliseconds since the Unix epoch, independent of the local time
 * zone.
 */
using System;

namespace Framework
{
    public static class DateUtil
    {
        public static long GetNowEpochMillisecond()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }
}
