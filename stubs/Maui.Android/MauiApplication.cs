// Stand-in for MAUI's Android MauiApplication: on create it builds the app through CreateMauiApp
// and keeps its services, as the Android host does.
using Android.Runtime;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui;

public abstract class MauiApplication : Android.App.Application
{
    protected MauiApplication(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership) { }

    public static MauiApplication Current { get; private set; }
    public IServiceProvider Services { get; private set; }

    protected abstract MauiApp CreateMauiApp();

    public override void OnCreate()
    {
        Current = this;
        Services = CreateMauiApp().Services;
        base.OnCreate();
    }
}
