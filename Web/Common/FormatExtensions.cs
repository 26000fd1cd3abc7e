/*
 * Formats display values with the invariant culture, so the output does not change with the
 * server's locale.
 */
using System;
using System.Globalization;

namespace HC.Web.Common
{
    public static class FormatExtensions
    {
        /// <summary>
        /// Gives a two-digit day, abbreviated English month and four-digit year; a null date
        /// becomes an empty string.
        /// </summary>
        public static string ToHCDateString(this DateTime? date) =>
            date.HasValue ? date.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) : "";

        /// <summary>
        /// Always prints two decimals, e.g. 12.5 gives "12.50".
        /// </summary>
        public static string ToHCDecimalFormat(this decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);
    }
}
