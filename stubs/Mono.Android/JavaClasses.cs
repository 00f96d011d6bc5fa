// The Java side of the stand-in VM: the Java classes of the platform and of the AndroidX media
// library that the bindings call, with only the methods that they call.
using Android.Runtime;

static class JavaClasses
{
    const string OnActiveChanged = "onActiveChanged.()V";

    internal static void Define()
    {
        var session = JavaVM.FindClass("android/media/session/MediaSession");
        session.Methods["<init>.(Landroid/content/Context;Ljava/lang/String;)V"] = (self, args) =>
        {
            self.Fields["tag"] = JNIEnv.GetString((IntPtr)args[1], JniHandleOwnership.DoNotTransfer);
            self.Fields["active"] = false;
            return null;
        };
        session.Methods["isActive.()Z"] = (self, args) => self.Fields["active"];
        session.Methods["setActive.(Z)V"] = (self, args) => self.Fields["active"] = args[0] != 0;

        // MediaSessionCompat over a platform session: its state is the platform session's, and
        // each change of it is told to the listeners in the order that they were added.
        var compat = JavaVM.FindClass("android/support/v4/media/session/MediaSessionCompat");
        compat.Methods["fromMediaSession.(Landroid/content/Context;Ljava/lang/Object;)Landroid/support/v4/media/session/MediaSessionCompat;"] = (_, args) =>
        {
            if (args[0] == 0 || args[1] == 0) return IntPtr.Zero;
            var handle = JavaVM.New(compat);
            var o = JavaVM.Get(handle);
            o.Fields["impl"] = (IntPtr)args[1];
            o.Fields["listeners"] = new List<IntPtr>();
            return handle;
        };
        compat.Methods["isActive.()Z"] = (self, args) => JavaVM.Invoke((IntPtr)self.Fields["impl"], "isActive.()Z", []);
        compat.Methods["setActive.(Z)V"] = (self, args) =>
        {
            JavaVM.Invoke((IntPtr)self.Fields["impl"], "setActive.(Z)V", args);
            foreach (var listener in ((List<IntPtr>)self.Fields["listeners"]).ToList())
                JavaVM.Invoke(listener, OnActiveChanged, []);
            return null;
        };
        compat.Methods["addOnActiveChangeListener.(Landroid/support/v4/media/session/MediaSessionCompat$OnActiveChangeListener;)V"] = (self, args) =>
        {
            Listeners(self, args[0]).Add((IntPtr)args[0]);
            return null;
        };
        compat.Methods["removeOnActiveChangeListener.(Landroid/support/v4/media/session/MediaSessionCompat$OnActiveChangeListener;)V"] = (self, args) =>
        {
            Listeners(self, args[0]).Remove((IntPtr)args[0]);
            return null;
        };
    }

    /// <summary>The session's listeners, for adding or removing one, which may not be null.</summary>
    static List<IntPtr> Listeners(JavaInstance self, long listener)
    {
        if (listener == 0) throw new ArgumentException("Listener may not be null");
        return (List<IntPtr>)self.Fields["listeners"];
    }
}
