// Stand-in for the bound AndroidX media types that the media-session library takes and returns:
// each wraps a Java object of its class in the Java VM stand-in, with no members of its own.
using Android.Runtime;

namespace Android.Support.V4.Media
{
    /// <summary>
    /// Only the wrapping constructor is here, while the AndroidX bindings of these types also
    /// expose their Java methods, such as the getters for a description's title or a playback
    /// state's position.
    /// </summary>
    [Register("android/support/v4/media/MediaDescriptionCompat", DoNotGenerateAcw = true)]
    public sealed class MediaDescriptionCompat(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
    [Register("android/support/v4/media/MediaMetadataCompat", DoNotGenerateAcw = true)]
    public sealed class MediaMetadataCompat(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
    [Register("android/support/v4/media/RatingCompat", DoNotGenerateAcw = true)]
    public sealed class RatingCompat(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
}

namespace Android.Support.V4.Media.Session
{
    [Register("android/support/v4/media/session/PlaybackStateCompat", DoNotGenerateAcw = true)]
    public sealed class PlaybackStateCompat(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
    [Register("android/support/v4/media/session/ParcelableVolumeInfo", DoNotGenerateAcw = true)]
    public class ParcelableVolumeInfo(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
    [Register("android/support/v4/media/session/MediaControllerCompat", DoNotGenerateAcw = true)]
    public sealed class MediaControllerCompat(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
}

namespace AndroidX.Media
{
    [Register("androidx/media/VolumeProviderCompat", DoNotGenerateAcw = true)]
    public abstract class VolumeProviderCompat(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }

    public sealed class MediaSessionManager
    {
        [Register("androidx/media/MediaSessionManager$RemoteUserInfo", DoNotGenerateAcw = true)]
        public sealed class RemoteUserInfo(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer) { }
    }
}

namespace AndroidX.VersionedParcelable
{
    [Register("androidx/versionedparcelable/VersionedParcelable", "", "AndroidX.VersionedParcelable.IVersionedParcelableInvoker")]
    public interface IVersionedParcelable : IJavaObject { }

    [Register("androidx/versionedparcelable/VersionedParcelable", DoNotGenerateAcw = true)]
    internal sealed class IVersionedParcelableInvoker(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer), IVersionedParcelable { }
}
