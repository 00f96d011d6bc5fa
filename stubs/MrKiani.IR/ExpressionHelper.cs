// Stand-in for MrKiani.IR: date and value helpers that the portal's models call.
using System.Globalization;

namespace MrKiani.IR;

public static class ExpressionHelper
{
    static readonly PersianCalendar Persian = new();

    /// <summary>Jalali (Solar Hijri) date as yyyy/MM/dd, with HH:mm when withTime.</summary>
    public static string ToJalali(this DateTime date, bool withTime)
    {
        if (date < Persian.MinSupportedDateTime) return string.Empty;
        var text = $"{Persian.GetYear(date):0000}/{Persian.GetMonth(date):00}/{Persian.GetDayOfMonth(date):00}";
        return withTime ? $"{text} {date:HH:mm}" : text;
    }

    /// <summary>How long ago the date lies, in Persian words.</summary>
    public static string Relative(this DateTime date)
    {
        if (date == DateTime.MinValue) return string.Empty;
        var span = DateTime.Now - date;
        if (span.TotalSeconds < 0) return ToJalali(date, true);
        if (span.TotalMinutes < 1) return "لحظاتی پیش";
        if (span.TotalHours < 1) return $"{(int)span.TotalMinutes} دقیقه پیش";
        if (span.TotalDays < 1) return $"{(int)span.TotalHours} ساعت پیش";
        if (span.TotalDays < 30) return $"{(int)span.TotalDays} روز پیش";
        if (span.TotalDays < 365) return $"{(int)(span.TotalDays / 30)} ماه پیش";
        return $"{(int)(span.TotalDays / 365)} سال پیش";
    }

    /// <summary>True when the value equals the one that stands for true.</summary>
    public static bool ToBoolian(this int value, int trueValue) => value == trueValue;
}
