using System;
using System.Globalization;
using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.EIVS.CoreService.Extensions
{
    public static class StringExtensions
    {
        /// <summary>The text of the current language for the resource key.</summary>
        public static string FindResource(this string key)
        {
            return ResourcesService.FindResouce(key);
        }

        public static string FindResouce(this string key)
        {
            return ResourcesService.FindResouce(key);
        }

        /// <summary>The time a platform text "yyyyMMddHHmmss" (in UTC) gives.</summary>
        public static DateTime ToDateTime(this string value)
        {
            return DateTime.SpecifyKind(DateTime.ParseExact(value, "yyyyMMddHHmmss", CultureInfo.InvariantCulture), DateTimeKind.Utc);
        }
    }
}
