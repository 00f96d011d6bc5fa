// Stand-in for CommunityToolkit.Maui: the builder calls, the status bar behaviour and the converter
// that the app names. The status bar is a device part: the colour is only kept.
using System.Globalization;
using Microsoft.Maui.Hosting;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Converters")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Behaviors")]

namespace CommunityToolkit.Maui
{
    /// <summary>
    /// This call returns the builder untouched here, and so does the MediaElement call below, while
    /// the toolkit's versions register its handlers and services with the builder.
    /// </summary>
    public static class AppBuilderExtensions
    {
        public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
    }
}

namespace CommunityToolkit.Maui.MediaElement
{
    public static class AppBuilderExtensions
    {
        public static MauiAppBuilder UseMauiCommunityToolkitMediaElement(this MauiAppBuilder builder) => builder;
    }
}

namespace CommunityToolkit.Maui.Behaviors
{
    public class StatusBarBehavior : Behavior<Page>
    {
        public static readonly BindableProperty StatusBarColorProperty =
            BindableProperty.Create(nameof(StatusBarColor), typeof(Color), typeof(StatusBarBehavior), Colors.Transparent);
        public Color StatusBarColor
        {
            get => (Color)GetValue(StatusBarColorProperty);
            set => SetValue(StatusBarColorProperty, value);
        }
    }
}

namespace CommunityToolkit.Maui.Converters
{
    public class TimeSpanToSecondsConverter : IValueConverter
    {
        public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
            value is TimeSpan span ? span.TotalSeconds : 0d;
        public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
            TimeSpan.FromSeconds(System.Convert.ToDouble(value, culture));
    }
}
