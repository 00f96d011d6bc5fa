/*
 * Binding converter that turns a MediaElementState into a short, fixed Persian label for display.
 * ConvertBack throws NotSupportedException.
 */
using CommunityToolkit.Maui.Core.Primitives;
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection.Metadata.Ecma335;
using System.Text;

namespace MCMS_APP;

internal sealed class VideoStateToStringConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        // Any other value is shown through its ToString, and null stays null.
        if (value is not MediaElementState)
        {
            return value?.ToString();
        }

        var stringBuilder = new StringBuilder();

        if (value is MediaElementState)
        {
            var val = (MediaElementState)value;

            // Each listed state maps to exactly one fixed label, so the builder only ever holds a
            // single word.
            switch (val)
            {
                case (MediaElementState.Playing):
                    stringBuilder.Append(@"پخش");
                    break;
                case (MediaElementState.Paused):
                    stringBuilder.Append("مکث");
                    break;
                case (MediaElementState.Stopped):
                    stringBuilder.Append("توقف");
                    break;
                case (MediaElementState.Opening):
                    stringBuilder.Append("بازکردن");
                    break;
                case (MediaElementState.Buffering):
                    stringBuilder.Append("دریافت");
                    break;
                case (MediaElementState.Failed):
                    stringBuilder.Append("خطا");
                    break;
                // A state without its own case, such as None, yields an empty string rather than
                // its enum name.
                default:
                    stringBuilder.Append("");
                    break;
            }

            return stringBuilder.ToString();
        }

        return value;
    }

    /// <summary>
    /// Labels are not turned back into states, so a two-way binding through this converter throws
    /// on write-back.
    /// </summary>
    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}
