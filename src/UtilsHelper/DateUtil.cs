/*
 * Converts between Unix-epoch values and DateTime. One method turns seconds into local time; the
 * other pulls a millisecond number out of text with a regex and scales it down to seconds.
 */
using System;
using System.Text.RegularExpressions;

namespace UtilsHelper
{
    class DateUtil
    {

        public static DateTime UnixToDateTime(long d)
        {
            return TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddSeconds(d);
        }

        public static long GetUnixTick(string input, string pattern)
        {
            long tick = 0;

            Regex timeRegex = new Regex(pattern, RegexOptions.IgnoreCase);
            MatchCollection matches = timeRegex.Matches(input);


            // Only the first match counts. With no match or non-numeric text, TryParse leaves tick
            // at 0 and 0 is returned.
            string s = matches.Count > 0 ? matches[0].Value : "";            
            long.TryParse(s, out tick);
            if (tick > 0)
                tick /= 1000;
            return tick;
        }
    }
}
