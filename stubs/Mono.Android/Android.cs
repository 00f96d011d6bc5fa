// Stand-in for the Android runtime that the app's services run on. A started service is created
// and handed its intent as Android would; notices, channels and foreground state are recorded.
namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }
    [AttributeUsage(AttributeTargets.All)]
    public sealed class GeneratedEnumAttribute : Attribute { }
}

namespace Android.OS
{
    using Android.Runtime;

    public interface IBinder : IJavaObject { }
    public interface IInterface : IJavaObject { IBinder AsBinder(); }
    public interface IParcelableCreator : IJavaObject { }
    public interface IParcelable : IJavaObject
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }
    [Flags]
    public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public class Bundle(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
    [Register("android/os/ResultReceiver", DoNotGenerateAcw = true)]
    public class ResultReceiver(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed class Parcel(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
}

namespace Android.Net
{
    [Android.Runtime.Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
}

namespace Android.Views
{
    [Android.Runtime.Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
}

namespace Android.Media.Session
{
    using Android.Runtime;

    /// <summary>The platform media session; its Java side is in JavaClasses.cs.</summary>
    [Register("android/media/session/MediaSession", DoNotGenerateAcw = true)]
    public sealed class MediaSession : Java.Lang.Object
    {
        public MediaSession(Android.Content.Context context, string tag)
        {
            IntPtr native_tag = JNIEnv.NewString(tag);
            JavaVM.Invoke(Handle, "<init>.(Landroid/content/Context;Ljava/lang/String;)V", [(long)context.Handle, (long)native_tag]);
        }
    }
}

namespace Android.Content
{
    [Android.Runtime.Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        static readonly Dictionary<Type, Android.App.Service> running = new();
        static int startId;

        /// <summary>The services that were started and not stopped.</summary>
        public static IReadOnlyCollection<Android.App.Service> RunningServices { get { lock (running) return running.Values.ToList(); } }

        /// <summary>
        /// Only the notification name is known here and any other name gives null, while Android
        /// returns the matching system service, such as the audio or connectivity manager.
        /// </summary>
        public virtual object GetSystemService(string name) =>
            name == NotificationService ? Android.App.NotificationManager.Default : null;

        /// <summary>
        /// The service is made and its OnStartCommand run at once on the caller's thread, while
        /// Android creates it, calls its OnCreate and then onStartCommand later on the main thread.
        /// </summary>
        public ComponentName StartService(Intent intent)
        {
            Android.App.Service service;
            lock (running)
            {
                if (!running.TryGetValue(intent.Component, out service))
                    running[intent.Component] = service = (Android.App.Service)Activator.CreateInstance(intent.Component);
            }
            service.OnStartCommand(intent, 0, Interlocked.Increment(ref startId));
            return new ComponentName(intent.Component.FullName);
        }

        public bool StopService(Intent intent)
        {
            Android.App.Service service;
            lock (running)
                if (!running.Remove(intent.Component, out service)) return false;
            service.OnDestroy();
            return true;
        }
    }

    public class ComponentName(string className)
    {
        public string ClassName { get; } = className;
    }

    [Android.Runtime.Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        readonly Dictionary<string, object> extras = new();
        public Intent(Context context, Type type) { Component = type; }
        public Type Component { get; }
        public string Action { get; set; }
        public Intent SetAction(string action) { Action = action; return this; }
        /// <summary>
        /// Only int extras exist here, kept in a managed dictionary, while Android's Intent keeps
        /// its extras in a Bundle and takes many value types.
        /// </summary>
        public Intent PutExtra(string name, int value) { extras[name] = value; return this; }
        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ForegroundService { None = 0, TypeDataSync = 1 }
}

namespace Android.Content.Res
{
    public class Configuration { }
}

namespace Android.App
{
    using Android.Content;
    using Android.OS;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute { public bool HardwareAccelerated { get; set; } }
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { public Android.Content.PM.ForegroundService ForegroundServiceType { get; set; } }

    public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }
    [Flags]
    public enum StartCommandFlags { Redelivery = 1, Retry = 2 }
    [Android.Runtime.Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
    public sealed class PendingIntent(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }

    public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }

    public class Application : Context
    {
        public Application() { }
        public Application(IntPtr handle, Android.Runtime.JniHandleOwnership ownership) { }
        /// <summary>The application's context.</summary>
        public static Context Context { get; } = new();
        public virtual void OnCreate() { }
    }

    public abstract class Service : Context
    {
        /// <summary>The notification that the service runs in the foreground with, and its id.</summary>
        public Notification ForegroundNotification { get; private set; }
        public int ForegroundId { get; private set; }
        public abstract IBinder OnBind(Intent intent);
        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public virtual void OnDestroy() { }
        public void StartForeground(int id, Notification notification) { ForegroundId = id; ForegroundNotification = notification; }
        /// <summary>
        /// With false nothing changes here, while Android still takes the service out of the
        /// foreground and only leaves its notification showing.
        /// </summary>
        public void StopForeground(bool removeNotification) { if (removeNotification) ForegroundNotification = null; }
        /// <summary>
        /// The start id is ignored, so the service stops whatever the id, while Android stops it
        /// only when the id is that of its latest start.
        /// </summary>
        public bool StopSelfResult(int startId) => StopService(new Intent(this, GetType()));
    }

    public class Notification
    {
        public string ChannelId { get; init; }
        public int SmallIcon { get; init; }
        public string Title { get; init; }
        public string Text { get; init; }
        public bool Ongoing { get; init; }
    }

    public class NotificationChannel(string id, string name, NotificationImportance importance)
    {
        public string Id { get; } = id;
        public string Name { get; } = name;
        public NotificationImportance Importance { get; } = importance;
    }

    public class NotificationManager
    {
        public static NotificationManager Default { get; } = new();
        readonly Dictionary<string, NotificationChannel> channels = new();
        public IReadOnlyCollection<NotificationChannel> Channels { get { lock (channels) return channels.Values.ToList(); } }
        public void CreateNotificationChannel(NotificationChannel channel) { lock (channels) channels[channel.Id] = channel; }
    }
}

namespace AndroidX.Core.App
{
    using Android.App;
    using Android.Content;

    public static class NotificationCompat
    {
        public class Builder(Context context, string channelId)
        {
            int icon; string title, text; bool ongoing;
            public Builder SetSmallIcon(int icon) { this.icon = icon; return this; }
            public Builder SetContentTitle(string title) { this.title = title; return this; }
            public Builder SetContentText(string text) { this.text = text; return this; }
            public Builder SetOngoing(bool ongoing) { this.ongoing = ongoing; return this; }
            public Notification Build() => new() { ChannelId = channelId, SmallIcon = icon, Title = title, Text = text, Ongoing = ongoing };
        }
    }
}

namespace AndroidX.Activity { public class ComponentActivity : Android.Content.Context { } }
namespace Java.Util { public class Locale { } }
namespace Android.Renderscripts { public class RenderScript { } }
namespace Android.Icu.Text
{
    public class CaseMap { }
    public class ListFormatter { }
}
