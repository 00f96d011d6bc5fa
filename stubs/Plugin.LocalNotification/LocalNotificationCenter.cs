// Stand-in for Plugin.LocalNotification. Showing a notice is a device part: this one records each
// notice that it is asked to show, so that a run can see it.
namespace Plugin.LocalNotification;

public class NotificationRequest
{
    public int NotificationId { get; set; }
    public string Title { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public string ReturningData { get; set; } = string.Empty;
}

public class NotificationService
{
    readonly List<NotificationRequest> shown = new();
    public IReadOnlyList<NotificationRequest> Shown { get { lock (shown) return shown.ToList(); } }

    public Task<bool> Show(NotificationRequest request)
    {
        lock (shown) shown.Add(request);
        return Task.FromResult(true);
    }
}

public static class LocalNotificationCenter
{
    public static NotificationService Current { get; } = new();
}
