/*
 * An Android foreground service that polls the server for notifications and shows each new one as
 * a local notification. Start and Stop send intents to the service through the application
 * context. On a START_SERVICE or null intent, OnStartCommand posts the ongoing service
 * notification, then opens the local database and starts the 10-second timer. Each tick checks the
 * login, loads the notification list and uses the stored rows, matched by not_guid, to show each
 * item only once. All ticks share the timer, the database context and the busy flag.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.App;
using MCMS_APP.Modules;
using MCMS_APP.Services;
using MrKiani.IR;
using System;
using System.Timers;
using Microsoft.Extensions.Logging;
using System.Linq;

namespace MCMS_APP;

[Service(ForegroundServiceType = ForegroundService.TypeDataSync)]
public class CatchNotificationService : Service, IService
{
    string NOTIFICATION_CHANNEL_ID = "ir.galdanix.mstudent";
    string NOTIFICATION_CHANNEL_NAME = "Maktab CMS MStudent";

    private System.Timers.Timer _timer;
    // 1 while a tick runs, so that a slow tick and the next one don't share the DbContext.
    private int _busy;

    /// <summary>
    /// A new MRK_Restful is built on every read, so the two calls in one tick use separate
    /// instances.
    /// </summary>
    public MRK_Restful restful => new();
    /// <summary>
    /// Null until startForegroundService sets it, and the timer that reads it is started only after
    /// that.
    /// </summary>
    public MAUI_Dbcontext _Contexte { get; set; } = null;

    /// <summary>
    /// Runs every 10 seconds and once directly at start, skipped while the last one still runs. Any
    /// exception is written to the console and ends only this tick; the next tick tries again.
    /// </summary>
    private async void OnTimedEvent(Object source, ElapsedEventArgs e)
    {
        // Exchange sets the flag and returns the old value in one step, so only one of two ticks
        // that fire together passes.
        if (Interlocked.Exchange(ref _busy, 1) == 1) { return; }
        try
        {
            var authinticated = await restful.IsAuthenticated();
            // When not logged in, the tick ends without asking for notifications.
            if (authinticated == false) { return; }

            var result = await restful.LoadNotifications();

            // A null response or a false result flag ends the tick with nothing shown.
            if (result == null) { return; }
            if (result.result == false) { return; }

            foreach (var notif in result.model)
            {
                // A notification whose not_guid is already stored was shown before and is skipped.
                var existItemNotification = _Contexte.notifications.FirstOrDefault(x => x.not_guid.Equals(notif.not_guid));

                if (existItemNotification == null)
                {
                    // not_channel is used as the notification id, and not_type goes along as
                    // ReturningData.
                    var notification = new Plugin.LocalNotification.NotificationRequest
                    {
                        NotificationId = notif.not_channel,
                        Title = notif.not_title,
                        Description = notif.not_message,
                        ReturningData = notif.not_type,
                    };

                    var isSent = Plugin.LocalNotification.LocalNotificationCenter.Current.Show(notification);

                    // .Result waits for the Show task. The row is stored only when Show reports
                    // success, so an item that failed to show is tried again on the next tick.
                    if (isSent.Result == true)
                    {
                        _Contexte.Add(notif);
                        // Saving after each item keeps earlier items recorded even if a later one
                        // throws and ends the tick.
                        _Contexte.SaveChanges();
                    }
                }
            }

        }
        catch (Exception exc)
        {
            Console.WriteLine(exc.Message);
        }
        finally { _busy = 0; }
    }

    private async void startForegroundService()
    {
        // Each start makes a fresh context and creates the database schema if it is missing.
        _Contexte = new MAUI_Dbcontext();
        _Contexte.Database.EnsureCreated();

        // 10000 ms gives one poll every 10 seconds; a second start replaces the timer of the first.
        _timer?.Dispose();
        _timer = new System.Timers.Timer(10000);
        _timer.Elapsed += OnTimedEvent;
        _timer.Enabled = true;

        // The first poll runs now instead of 10 seconds later. The handler does not read its null
        // arguments.
        OnTimedEvent(null, null);
    }

    private void CreateNotificationChannel()
    {
        try
        {
            if (OperatingSystem.IsAndroidVersionAtLeast(26))
            {
                // Channels exist only from API 26. This one holds the service's own status
                // notification, at importance None.
                var channel = new NotificationChannel(NOTIFICATION_CHANNEL_ID, NOTIFICATION_CHANNEL_NAME, NotificationImportance.None);
                var manager = (NotificationManager)GetSystemService(NotificationService);
                manager.CreateNotificationChannel(channel);
            }

            var builder = new NotificationCompat.Builder(this, NOTIFICATION_CHANNEL_ID)
                .SetSmallIcon(R.Mipmap.icon)
                .SetContentTitle("مسیر طلایی موفقیت")
                .SetOngoing(true);
            // Id 100 is the ongoing notification that keeps the service in the foreground. Any
            // failure here is swallowed, and polling still starts afterwards.
            StartForeground(100, builder.Build());
        }
        catch { }
    }

    public override IBinder OnBind(Intent intent) => null;

    [return: GeneratedEnum]
    public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
    {
        if (intent == null || intent.Action == "START_SERVICE")
        {
            CreateNotificationChannel();
            startForegroundService();
        }
        else if (intent?.Action == "STOP_SERVICE")
        {
            // Removes the ongoing notification, then stops the service if startId is still the
            // latest start request.
            StopForeground(true);
            StopSelfResult(startId);
        }
        // Sticky lets Android restart the service after it is killed. The restart intent is null,
        // which starts the polling again.
        return StartCommandResult.Sticky;
    }

    public override void OnDestroy()
    {
        // The polling ends with the service.
        _timer?.Dispose();
        base.OnDestroy();
    }

    public void Start()
    {
        var _startServiceIntent = new Intent(Android.App.Application.Context, typeof(CatchNotificationService));
        _startServiceIntent.SetAction("START_SERVICE");
        Android.App.Application.Context.StartService(_startServiceIntent);
    }

    public void Stop()
    {
        var _stopServiceIntent = new Intent(Android.App.Application.Context, typeof(CatchNotificationService));
        _stopServiceIntent.SetAction("STOP_SERVICE");
        // StopService ends the service directly, which leads to OnDestroy and the disposal of the
        // timer.
        Android.App.Application.Context.StopService(_stopServiceIntent);
    }
}
