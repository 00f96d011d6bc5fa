/*
 * Binding converter that formats a double count of seconds or a TimeSpan as mm:ss, or as hh:mm:ss
 * when the hours part is nonzero. Other values pass through unchanged, and ConvertBack is not
 * supported.
 */
using System;
using System.Globalization;
using System.Reflection.Metadata.Ecma335;
using System.Text;

namespace MCMS_APP;

internal sealed class SecondsToStringConverter : IValueConverter
{

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is not double and not TimeSpan)
        {
            return value;
        }


        var stringBuilder = new StringBuilder();
        if (value is double)
        {
            var val = (double)value;
            var timeSpan = TimeSpan.FromSeconds(val);

            // Hours is the hour part without days: 3725 seconds gives 1, so "01:02:05"; 125
            // seconds gives "02:05"; 90000 seconds, one day and one hour, gives "01:00:00".
            if (timeSpan.Hours > 0)
            {
                stringBuilder.Append(@"hh\:");
            }

            stringBuilder.Append(@"mm\:ss");

            return timeSpan.ToString(stringBuilder.ToString());
        }

        if (value is TimeSpan)
        {
            var val = (TimeSpan)value;
            if (val.Hours > 0)
            {
                stringBuilder.Append(@"hh\:");
            }

            stringBuilder.Append(@"mm\:ss");
            return val.ToString(stringBuilder.ToString());
        }

        return value;
    }

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}
