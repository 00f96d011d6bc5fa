/*
 * Android service that shows one stored notification as an ongoing foreground notification. The
 * caller passes the row's not_id as the NotID int extra. OnStartCommand reads it, and when it is
 * positive, startForegroundService loads the row through the registered MAUI_Dbcontext and posts
 * it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Renderscripts;
using AndroidX.Core.App;
using MCMS_APP.Services;
using Microsoft.Maui.Controls.PlatformConfiguration;

namespace MCMS_APP;

[Service]
public class ShowNotificationService : Service
{
    private int defNot_id { get; set; }

    private void startForegroundService()
    {
        var _Contexte = ServiceHelper.GetService<MAUI_Dbcontext>();
        _Contexte.Database.EnsureCreated();
        
        // When no row has that id, nothing is posted.
        var notif = _Contexte.notifications.FirstOrDefault(x => x.not_id.Equals(defNot_id));

        if (notif != null)
        {
            if (OperatingSystem.IsAndroidVersionAtLeast(26))
            {
                // The channel id is not_channel as text and its name is not_guid, so each channel
                // value gets its own channel at maximum importance.
                var channel = new NotificationChannel(notif.not_channel.ToString(), notif.not_guid, NotificationImportance.Max);
                var manager = (NotificationManager)GetSystemService(NotificationService);
                manager.CreateNotificationChannel(channel);
            }

            var builder = new NotificationCompat.Builder(this, notif.not_channel.ToString())
                .SetSmallIcon(R.Mipmap.icon)
                .SetContentTitle(notif.not_title)
                .SetContentText(notif.not_message)
                .SetOngoing(true);
            // not_channel is also the notification id, so a second row with the same channel value
            // replaces the first.
            StartForeground(notif.not_channel, builder.Build());
        }
    }

    public override IBinder OnBind(Intent intent) => null;

    public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
    {
        // A missing intent or extra gives 0, which shows nothing. This includes the null intent of
        // a sticky restart.
        defNot_id = intent?.GetIntExtra("NotID", 0) ?? 0;

        if (defNot_id > 0)
        {
            startForegroundService();
        }

        return StartCommandResult.Sticky;
    }
}
