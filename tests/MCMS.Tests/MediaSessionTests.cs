/*
 * Tests that a MediaSessionCompat built around a platform MediaSession raises ActiveChange
 * whenever Active is set, that handlers can be added and removed in any order, and that the
 * session's Java handle cannot be cast to the listener interface. Each test gets a fresh session
 * from NewSession, so no handlers or state carry over from one test to the next.
 */
using Android.Runtime;
using Android.Support.V4.Media.Session;
using Xunit;

namespace MCMS.Tests;

/// <summary>
/// The media-session binding library, over the Android runtime stand-in.
/// </summary>
public class MediaSessionTests
{
    /// <summary>
    /// Wraps a new platform session tagged "test" on the application context, so each caller gets
    /// its own unshared session.
    /// </summary>
    static MediaSessionCompat NewSession()
    {
        var context = Android.App.Application.Context;
        return MediaSessionCompat.FromMediaSession(context, new Android.Media.Session.MediaSession(context, "test"));
    }

    [Fact]
    public void ActiveChange_ReportsEachChangeWithTheSession()
    {
        var session = NewSession();
        var seen = new List<(object, bool)>();
        // The handler reads Active through the sender, so each entry records both which object
        // raised the event and the value at that moment.
        session.ActiveChange += (sender, e) => seen.Add((sender, ((MediaSessionCompat)sender).Active));

        session.Active = true;
        session.Active = false;

        Assert.Equal([(session, true), (session, false)], seen);
    }

    [Fact]
    public void ActiveChange_OneListenerForAllHandlers_RemovedWithTheLast()
    {
        var session = NewSession();
        int first = 0, second = 0;
        EventHandler a = (s, e) => first++, b = (s, e) => second++;
        session.ActiveChange += a;
        session.ActiveChange += b;
        session.Active = true;
        Assert.Equal((1, 1), (first, second));

        // After a is removed, only b counts the change to false (second becomes 2); after b is
        // removed too, setting true reaches neither, so the pair stays (1, 2).
        session.ActiveChange -= a;
        session.Active = false;
        session.ActiveChange -= b;
        session.Active = true;
        Assert.Equal((1, 2), (first, second));

        // Adding a handler after all were removed must register again, which raises first from 1
        // to 2.
        session.ActiveChange += a;
        session.Active = false;
        Assert.Equal(2, first);
    }

    [Fact]
    public void Invoker_RefusesAnObjectOfAnotherJavaClass()
    {
        var session = NewSession();
        // The handle refers to a Java object of the session's own class, so requesting the
        // listener interface throws, and the message must name that class.
        var e = Assert.Throws<InvalidCastException>(() =>
            Java.Lang.Object.GetObject<MediaSessionCompat.IOnActiveChangeListener>(session.Handle, JniHandleOwnership.DoNotTransfer));
        Assert.Contains("android.support.v4.media.session.MediaSessionCompat", e.Message);
    }
}
