using System.Globalization;

namespace Dorbeza.Helpers;

public static class UnitHelpers
{
    private static readonly string[] ByteUnits = ["B", "KB", "MB", "GB", "TB"];

    /// <summary>
    /// Scales a byte count by 1024 to the largest unit below it, e.g. 1536 gives ("1.5", "KB").
    /// </summary>
    public static (string size, string unit) GetFriendlyByteString(double bytes)
    {
        var (value, unit) = Scale(bytes);
        return (value.ToString("0.#", CultureInfo.CurrentCulture), unit);
    }

    /// <summary>
    /// As GetFriendlyByteString with the given number of decimals, joined: "1.46 GB".
    /// </summary>
    public static string GetFriendlyByteStringWithDecimals(double bytes, int decimals)
    {
        var (value, unit) = Scale(bytes);
        return Math.Round(value, decimals).ToString("0." + new string('#', Math.Max(decimals, 1)), CultureInfo.CurrentCulture) + " " + unit;
    }

    /// <summary>
    /// The largest whole unit of the span: "2 days", "1 hour", "5 minutes", "8 seconds".
    /// </summary>
    public static string GetFriendlyTimeSpan(TimeSpan timeSpan)
    {
        var (count, single, plural) = timeSpan switch
        {
            { TotalDays: >= 1 } => ((int)timeSpan.TotalDays, "day", "days"),
            { TotalHours: >= 1 } => ((int)timeSpan.TotalHours, "hour", "hours"),
            { TotalMinutes: >= 1 } => ((int)timeSpan.TotalMinutes, "minute", "minutes"),
            _ => ((int)Math.Max(timeSpan.TotalSeconds, 0), "second", "seconds"),
        };

        return $"{count} {(count == 1 ? single : plural).Localized()}";
    }

    private static (double value, string unit) Scale(double bytes)
    {
        var unit = 0;
        while (Math.Abs(bytes) >= 1024 && unit < ByteUnits.Length - 1)
        {
            bytes /= 1024;
            unit++;
        }

        return (bytes, ByteUnits[unit]);
    }
}
