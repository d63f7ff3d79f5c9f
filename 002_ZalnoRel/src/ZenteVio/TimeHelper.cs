using System;

namespace ZenteVio
{
    /// <summary>
    /// Time text helpers.
    /// </summary>
    public static class TimeHelper
    {
        /// <summary>Seconds as text in a TimeSpan format such as "hh:mm:ss"; hours run past 24.</summary>
        public static string SecondConvertTime(this long seconds, string format)
        {
            if (seconds < 0)
                seconds = 0;
            var span = TimeSpan.FromSeconds(seconds);
            var text = format.Replace("hh", ((long)span.TotalHours).ToString("00"));
            return text.Replace("mm", span.Minutes.ToString("00")).Replace("ss", span.Seconds.ToString("00"));
        }
    }
}
