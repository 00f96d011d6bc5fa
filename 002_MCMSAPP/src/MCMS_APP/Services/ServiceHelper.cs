/*
 * Lets code without constructor injection get services from the running MAUI app's container.
 */
using Microsoft.Extensions.DependencyInjection;

namespace MCMS_APP.Services;

public static class ServiceHelper
{
    public static IServiceProvider Current => Microsoft.Maui.MauiApplication.Current.Services;
    public static TService GetService<TService>() => Current.GetService<TService>();
}
