using System;
using System.Globalization;
using XLua;

/// <summary>
/// 时间转换
/// Timestamps are milliseconds since 1970-01-01 UTC; dates are shown and cut into days in the
/// device's local time.
/// </summary>
[Hotfix]
public class TimeUtil
{
    static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// How far the device clock runs ahead of real time, in milliseconds (the host's pause command
    /// moves it on by the time the game spends in the background).
    /// </summary>
    public static long clockOffset;

    /// <summary>
    /// The device clock now, in milliseconds.
    /// </summary>
    public static long GetLocalCurrentTimeStamp()
    {
        return (long)(DateTime.UtcNow - Epoch).TotalMilliseconds + clockOffset;
    }

    /// <summary>
    /// A date whose kind is not given (as the server and text dates come) is taken as local time.
    /// </summary>
    public static long DateTime2Timestamp(DateTime time)
    {
        return (long)(time.ToUniversalTime() - Epoch).TotalMilliseconds;
    }

    /// <summary>
    /// The local date and time of a timestamp.
    /// </summary>
    public static DateTime Timestamp2DateTime(long timestamp)
    {
        return Epoch.AddMilliseconds(timestamp).ToLocalTime();
    }

    /// <summary>
    /// The timestamp of local midnight that starts the day of the given timestamp, so two times
    /// on the same day give the same value.
    /// </summary>
    public static long ToZeroTimestamp(long timestamp)
    {
        DateTime local = Timestamp2DateTime(timestamp);
        DateTime zero = new DateTime(local.Year, local.Month, local.Day, 0, 0, 0, DateTimeKind.Local);
        return DateTime2Timestamp(zero);
    }

    public static long Day2Ms(int days)
    {
        return days * 24L * 60 * 60 * 1000;
    }

    public static long Min2Ms(long minutes)
    {
        return minutes * 60L * 1000;
    }

    public static long Seconds2Ms(double seconds)
    {
        return (long)(seconds * 1000);
    }

    public static float Ms2Seconds(long ms)
    {
        return ms / 1000f;
    }

    public static float Ms2Min(long ms)
    {
        return ms / 60000f;
    }

    public static float Min2Hours(long minutes)
    {
        return minutes / 60f;
    }

    /// <summary>
    /// Reads a date and time written as text (for example "2019-05-01 12:30:00"); text that is
    /// no date throws FormatException.
    /// </summary>
    public static DateTime ParseTime(string text)
    {
        return DateTime.Parse(text.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
    }

    /// <summary>
    /// A duration as hours:minutes:seconds, each at least two digits, e.g. 3725 gives "01:02:05".
    /// Negative durations show as "00:00:00".
    /// </summary>
    public static string ParseTimeSecond(int seconds)
    {
        if (seconds < 0)
            seconds = 0;
        int hours = seconds / 3600;
        int minutes = seconds % 3600 / 60;
        return string.Format("{0:D2}:{1:D2}:{2:D2}", hours, minutes, seconds % 60);
    }

    /// <summary>
    /// A duration in milliseconds, shown as ParseTimeSecond shows whole seconds.
    /// </summary>
    public static string ParseTimeMS(long ms)
    {
        return ParseTimeSecond((int)(ms / 1000));
    }

    /// <summary>
    /// The local clock time of a timestamp as hours:minutes, e.g. "09:05".
    /// </summary>
    public static string ParseTimeTimestamp(long timestamp)
    {
        return Timestamp2DateTime(timestamp).ToString("HH:mm", CultureInfo.InvariantCulture);
    }
}
