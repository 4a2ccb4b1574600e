using System;
using System.Globalization;
using System.Linq;

namespace JALLATIX.EIVS.CoreService.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The local time as shown to the user; a time inside daylight saving time is marked "DST",
        /// so the repeated hour at its end can be told apart.
        /// </summary>
        public static string ToStringDst(this DateTime time)
        {
            var text = time.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
            return TimeZoneInfo.Local.IsDaylightSavingTime(time) ? text + " DST" : text;
        }

        /// <summary>
        /// The local time in UTC. A local time that occurs twice (when daylight saving time ends)
        /// gives the earlier instant as the start of a range and the later one as its end.
        /// </summary>
        public static DateTime ToDstUtcTime(this DateTime time, bool isStart)
        {
            var zone = TimeZoneInfo.Local;
            if (time.Kind != DateTimeKind.Utc && zone.IsAmbiguousTime(time))
            {
                var offsets = zone.GetAmbiguousTimeOffsets(time);
                return DateTime.SpecifyKind(time - (isStart ? offsets.Max() : offsets.Min()), DateTimeKind.Utc);
            }
            return TimeZoneInfo.ConvertTimeToUtc(time, zone);
        }
    }
}
