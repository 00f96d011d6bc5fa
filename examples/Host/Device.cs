// Stand-ins for what a device gives the app: a dispatcher, secure storage (a file of the app's data
// folder), device info, the app data folder and the launcher. Plain net10.0 has none of these.
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Storage;

namespace MCMS_Host;

public class Dispatcher : IDispatcher, IDispatcherProvider
{
    public bool IsDispatchRequired => false;
    public IDispatcher GetForCurrentThread() => this;
    public bool Dispatch(Action action) { action(); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action) { Task.Delay(delay).ContinueWith(_ => action()); return true; }
    public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
}

public class Storage(string folder) : ISecureStorage, IFileSystem
{
    // Secure storage lives in a file of the data folder, so that it outlasts a start, as on a device.
    readonly string file = Path.Combine(folder, "secure-storage.json");
    Dictionary<string, string> Values() => File.Exists(file)
        ? System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new();
    void Save(Dictionary<string, string> values) => File.WriteAllText(file, System.Text.Json.JsonSerializer.Serialize(values));
    public Task<string> GetAsync(string key) => Task.FromResult(Values().GetValueOrDefault(key));
    public Task SetAsync(string key, string value) { var values = Values(); values[key] = value; Save(values); return Task.CompletedTask; }
    public bool Remove(string key) { var values = Values(); var removed = values.Remove(key); Save(values); return removed; }
    public void RemoveAll() => File.Delete(file);
    public string CacheDirectory => folder;
    public string AppDataDirectory => folder;
    public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(filename));
    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(filename));
}

public class DeviceStandIn : IDeviceInfo, ILauncher
{
    public string Model => "host";
    public string Manufacturer => "example";
    public string Name => Environment.MachineName;
    public string VersionString => Environment.OSVersion.VersionString;
    public Version Version => Environment.OSVersion.Version;
    public DevicePlatform Platform => DevicePlatform.Create("Host");
    public DeviceIdiom Idiom => DeviceIdiom.Phone;
    public DeviceType DeviceType => DeviceType.Virtual;
    public List<string> Opened { get; } = new();
    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
    public Task<bool> OpenAsync(Uri uri) { Opened.Add(uri.ToString()); return Task.FromResult(true); }
    public Task<bool> OpenAsync(OpenFileRequest request) => Task.FromResult(false);
    public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);

    /// <summary>Puts the stand-ins where the essentials look for them.</summary>
    public static (DeviceStandIn, Storage) Install(string folder)
    {
        DispatcherProvider.SetCurrent(new Dispatcher());
        Microsoft.Maui.Controls.DependencyService.Register<Microsoft.Maui.Controls.Internals.IFontNamedSizeService, FontSizes>();
        var device = new DeviceStandIn();
        var storage = new Storage(folder);
        Set(typeof(DeviceInfo), "currentImplementation", device);
        Set(typeof(Launcher), "defaultImplementation", device);
        Set(typeof(SecureStorage), "defaultImplementation", storage);
        Set(typeof(FileSystem), "currentImplementation", storage);
        return (device, storage);
    }

    static void Set(Type type, string field, object value) =>
        type.GetField(field, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, value);
}

public class FontSizes : Microsoft.Maui.Controls.Internals.IFontNamedSizeService
{
    public double GetNamedSize(Microsoft.Maui.Controls.NamedSize size, Type targetElementType, bool useOldSizes) => size switch
    {
        Microsoft.Maui.Controls.NamedSize.Micro => 10,
        Microsoft.Maui.Controls.NamedSize.Small => 12,
        Microsoft.Maui.Controls.NamedSize.Large => 22,
        _ => 16,
    };
}

/// <summary>The host's handler: gives the app's elements the services that the platform gives them.</summary>
public class HostHandler(IServiceProvider services) : Microsoft.Maui.IViewHandler
{
    public bool HasContainer { get; set; }
    public object ContainerView => null;
    Microsoft.Maui.IView Microsoft.Maui.IViewHandler.VirtualView => VirtualView as Microsoft.Maui.IView;
    public Microsoft.Maui.Graphics.Size GetDesiredSize(double widthConstraint, double heightConstraint) => Microsoft.Maui.Graphics.Size.Zero;
    public void PlatformArrange(Microsoft.Maui.Graphics.Rect frame) { }
    public Microsoft.Maui.IMauiContext MauiContext { get; private set; } = new Microsoft.Maui.MauiContext(services);
    public object PlatformView => null;
    public Microsoft.Maui.IElement VirtualView { get; private set; }
    public void SetMauiContext(Microsoft.Maui.IMauiContext mauiContext) => MauiContext = mauiContext;
    public void SetVirtualView(Microsoft.Maui.IElement view) => VirtualView = view;
    public void UpdateValue(string property) { }
    /// <summary>The commands that the app gave its host, such as the application's "Terminate" (quit).</summary>
    public List<string> Invoked { get; } = new();
    public void Invoke(string command, object args = null)
    {
        Invoked.Add(command);
        if (VirtualView is Microsoft.Maui.IApplication) Console.WriteLine($"app: {command}");
    }
    public void DisconnectHandler() { }
}

/// <summary>
/// The device's alert dialog: records each alert and answers it as <see cref="Answer"/> says. MAUI
/// asks for it by an internal interface, so the host hands in a proxy.
/// </summary>
public class Alerts : System.Reflection.DispatchProxy
{
    public static List<string> Shown { get; } = new();
    /// <summary>"cancel" (the cancel button), "accept" (an alert's accept button) or "dismiss" (a tap beside an action sheet).</summary>
    public static string Answer { get; set; } = "cancel";
    static readonly Type Subscription = typeof(Microsoft.Maui.Controls.Page).Assembly
        .GetType("Microsoft.Maui.Controls.Platform.IAlertManagerSubscription");

    public static object Create() =>
        typeof(System.Reflection.DispatchProxy).GetMethod(nameof(DispatchProxy.Create), 2, Type.EmptyTypes)
            .MakeGenericMethod(Subscription, typeof(Alerts)).Invoke(null, null);

    protected override object Invoke(System.Reflection.MethodInfo method, object[] args)
    {
        if (args[1] is Microsoft.Maui.Controls.Internals.AlertArguments alert)
        {
            lock (Shown) Shown.Add($"{alert.Title}: {alert.Message}");
            Console.WriteLine($"alert: {alert.Title}: {alert.Message}");
            alert.SetResult(Answer == "accept");
        }
        else if (args[1] is Microsoft.Maui.Controls.Internals.ActionSheetArguments sheet)
            sheet.SetResult(Answer == "dismiss" ? null : sheet.Cancel);
        return null;
    }

    /// <summary>The app's services, with this dialog added.</summary>
    public class Services(IServiceProvider inner) : IServiceProvider
    {
        readonly object alerts = Create();
        public object GetService(Type type) => type == Subscription ? alerts : inner.GetService(type);
    }
}

/// <summary>Starts the app as its Android host does, on the stand-ins above.</summary>
public static class HostApp
{
    public static (Microsoft.Maui.Controls.Shell, DeviceStandIn) Start(string folder)
    {
        Directory.CreateDirectory(folder);
        var (device, _) = DeviceStandIn.Install(folder);
        var android = new MCMS_APP.MainApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
        android.OnCreate();
        var services = new Alerts.Services(android.Services);
        var app = (MCMS_APP.App)android.Services.GetRequiredService<Microsoft.Maui.IApplication>();
        app.Handler = new HostHandler(services);
        var window = (Microsoft.Maui.Controls.Window)((Microsoft.Maui.IApplication)app).CreateWindow(null);
        window.Handler = new HostHandler(services);
        var shell = (Microsoft.Maui.Controls.Shell)window.Page;
        shell.Handler = new HostHandler(services);
        // The platform gives each page that it shows a handler, which a page's dialogs wait for.
        shell.Navigated += (s, e) => { if (shell.CurrentPage is { } page) page.Handler ??= new HostHandler(services); };
        // The platform's part of showing the window: its lifecycle, and the page of the current route,
        // whose appearing starts the app (the splash page).
        ((Microsoft.Maui.IWindow)window).Created();
        ((Microsoft.Maui.IWindow)window).Activated();
        ((Microsoft.Maui.Controls.IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();
        return (shell, device);
    }

    /// <summary>Waits for the splash page to send the app on: to the login, or with a stored token to the dashboard.</summary>
    public static async Task LeaveSplash(Microsoft.Maui.Controls.Shell shell)
    {
        for (int i = 0; i < 100 && shell.CurrentState?.Location.ToString() == "//ZALDENEX_SplashPage"; i++)
            await Task.Delay(100);
    }
}
