// Wraps a platform media session in MediaSessionCompat, listens to its ActiveChange event and
// switches it on and off: each call goes to the Java side and each change comes back from it.
using Android.Support.V4.Media.Session;

var context = Android.App.Application.Context;
var session = MediaSessionCompat.FromMediaSession(context, new Android.Media.Session.MediaSession(context, "school-videos"));
session.ActiveChange += (sender, e) => Console.WriteLine($"active: {((MediaSessionCompat)sender).Active}");
session.Active = true;
session.Active = false;
