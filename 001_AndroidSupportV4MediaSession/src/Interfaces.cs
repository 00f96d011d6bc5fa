// The two Java interfaces whose invokers the library holds, recreated from those invokers: each
// member names the Java method that its invoker calls and the handler that Java calls back.
using Android.Runtime;

namespace Android.Support.V4.Media.Session {

	/// <summary>
	/// Binds the C# interface to the Java type path and names the invoker class that wraps Java
	/// objects implementing it; a type's signature slot stays empty. Extending
	/// Android.OS.IInterface, the base of binder interfaces, means every implementation also
	/// exposes AsBinder.
	/// </summary>
	[Register ("android/support/v4/media/session/IMediaSession", "", "Android.Support.V4.Media.Session.IMediaSessionInvoker")]
	public interface IMediaSession : global::Android.OS.IInterface {

		/// <summary>
		/// The getter and setter carry separate Register attributes, so each maps to its own Java
		/// method and handler: isCaptioningEnabled returns Z (a Java boolean), and
		/// setCaptioningEnabled takes Z and returns V (void).
		/// </summary>
		bool CaptioningEnabled {
			[Register ("isCaptioningEnabled", "()Z", "GetIsCaptioningEnabledHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
			// Handler names encode parameter kinds after the underscore, here _Z for the single
			// boolean argument.
			[Register ("setCaptioningEnabled", "(Z)V", "GetSetCaptioningEnabled_ZHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] set;
		}

		/// <summary>
		/// Getter only, so no Java setter is bound; "()Landroid/os/Bundle;" means no arguments and
		/// a Bundle object back.
		/// </summary>
		global::Android.OS.Bundle Extras {
			[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// J is the JNI code for a Java long, which matches the C# long.
		/// </summary>
		long Flags {
			[Register ("getFlags", "()J", "GetGetFlagsHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// A read-only boolean that maps to an is-prefixed Java getter, as CaptioningEnabled does.
		/// </summary>
		bool IsTransportControlEnabled {
			[Register ("isTransportControlEnabled", "()Z", "GetIsTransportControlEnabledHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// The signature returns an android.app.PendingIntent object, and the binding surfaces it
		/// as the Android.App type.
		/// </summary>
		global::Android.App.PendingIntent LaunchPendingIntent {
			[Register ("getLaunchPendingIntent", "()Landroid/app/PendingIntent;", "GetGetLaunchPendingIntentHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// An object type appears in a signature as L, then its class path with slashes for dots,
		/// then a semicolon; here that is the Java MediaMetadataCompat.
		/// </summary>
		global::Android.Support.V4.Media.MediaMetadataCompat Metadata {
			[Register ("getMetadata", "()Landroid/support/v4/media/MediaMetadataCompat;", "GetGetMetadataHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// A java.lang.String result surfaces as a C# string.
		/// </summary>
		string PackageName {
			[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		global::Android.Support.V4.Media.Session.PlaybackStateCompat PlaybackState {
			[Register ("getPlaybackState", "()Landroid/support/v4/media/session/PlaybackStateCompat;", "GetGetPlaybackStateHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// The Java signature returns a raw java.util.List, while the C# side types it as IList of
		/// QueueItem, so the element type exists only on the C# side of the binding.
		/// </summary>
		global::System.Collections.Generic.IList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem> Queue {
			[Register ("getQueue", "()Ljava/util/List;", "GetGetQueueHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// A Java CharSequence result stays an ICharSequence here instead of becoming a C# string.
		/// </summary>
		global::Java.Lang.ICharSequence QueueTitleFormatted {
			[Register ("getQueueTitle", "()Ljava/lang/CharSequence;", "GetGetQueueTitleHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		int RatingType {
			[Register ("getRatingType", "()I", "GetGetRatingTypeHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// A read-write pair: the setter maps to setRepeatMode with (I)V, and the _I suffix of its
		/// handler marks the one int argument.
		/// </summary>
		int RepeatMode {
			[Register ("getRepeatMode", "()I", "GetGetRepeatModeHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
			[Register ("setRepeatMode", "(I)V", "GetSetRepeatMode_IHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] set;
		}

		/// <summary>
		/// A Bundle getter with no setter, like Extras.
		/// </summary>
		global::Android.OS.Bundle SessionInfo {
			[Register ("getSessionInfo", "()Landroid/os/Bundle;", "GetGetSessionInfoHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// The same int getter and setter pattern as RepeatMode.
		/// </summary>
		int ShuffleMode {
			[Register ("getShuffleMode", "()I", "GetGetShuffleModeHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
			[Register ("setShuffleMode", "(I)V", "GetSetShuffleMode_IHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] set;
		}

		/// <summary>
		/// A boolean pair whose setter handler carries the _Z suffix.
		/// </summary>
		bool ShuffleModeEnabledRemoved {
			[Register ("isShuffleModeEnabledRemoved", "()Z", "GetIsShuffleModeEnabledRemovedHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
			[Register ("setShuffleModeEnabledRemoved", "(Z)V", "GetSetShuffleModeEnabledRemoved_ZHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] set;
		}

		string Tag {
			[Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// Returns an object of the ParcelableVolumeInfo class from the same Java package.
		/// </summary>
		global::Android.Support.V4.Media.Session.ParcelableVolumeInfo VolumeAttributes {
			[Register ("getVolumeAttributes", "()Landroid/support/v4/media/session/ParcelableVolumeInfo;", "GetGetVolumeAttributesHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")] get;
		}

		/// <summary>
		/// An object parameter appears in a handler name as its class path, with slashes and the
		/// semicolon turned into underscores: Landroid_support_v4_media_MediaDescriptionCompat_.
		/// </summary>
		[Register ("addQueueItem", "(Landroid/support/v4/media/MediaDescriptionCompat;)V", "GetAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void AddQueueItem (global::Android.Support.V4.Media.MediaDescriptionCompat description);

		/// <summary>
		/// Parameters keep their order in the signature, the description object first and then the
		/// int index, so the handler suffix ends in _I.
		/// </summary>
		[Register ("addQueueItemAt", "(Landroid/support/v4/media/MediaDescriptionCompat;I)V", "GetAddQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_IHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void AddQueueItemAt (global::Android.Support.V4.Media.MediaDescriptionCompat description, int index);

		/// <summary>
		/// Two ints and a String, returning void; by the naming scheme of the JNI delegate types
		/// this is the PPIIL_V shape, with the string arriving as a handle.
		/// </summary>
		[Register ("adjustVolume", "(IILjava/lang/String;)V", "GetAdjustVolume_IILjava_lang_String_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void AdjustVolume (int direction, int flags, string packageName);

		/// <summary>
		/// "()V" means no arguments and no result; here, every parameterless member's handler name
		/// has no underscore suffix.
		/// </summary>
		[Register ("fastForward", "()V", "GetFastForwardHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void FastForward ();

		[Register ("next", "()V", "GetNextHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void Next ();

		[Register ("pause", "()V", "GetPauseHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void Pause ();

		[Register ("play", "()V", "GetPlayHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void Play ();

		/// <summary>
		/// The three PlayFrom methods share the shape of one argument plus a Bundle, returning
		/// void; only the first argument differs: a String id, a String query or a Uri.
		/// </summary>
		[Register ("playFromMediaId", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetPlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void PlayFromMediaId (string mediaId, global::Android.OS.Bundle extras);

		[Register ("playFromSearch", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetPlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void PlayFromSearch (string query, global::Android.OS.Bundle extras);

		[Register ("playFromUri", "(Landroid/net/Uri;Landroid/os/Bundle;)V", "GetPlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void PlayFromUri (global::Android.Net.Uri uri, global::Android.OS.Bundle extras);

		/// <summary>
		/// The Prepare methods mirror the Play methods one to one and have the same signatures.
		/// </summary>
		[Register ("prepare", "()V", "GetPrepareHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void Prepare ();

		[Register ("prepareFromMediaId", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetPrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void PrepareFromMediaId (string mediaId, global::Android.OS.Bundle extras);

		[Register ("prepareFromSearch", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetPrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void PrepareFromSearch (string query, global::Android.OS.Bundle extras);

		[Register ("prepareFromUri", "(Landroid/net/Uri;Landroid/os/Bundle;)V", "GetPrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void PrepareFromUri (global::Android.Net.Uri uri, global::Android.OS.Bundle extras);

		[Register ("previous", "()V", "GetPreviousHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void Previous ();

		/// <summary>
		/// Rate and RateWithExtras differ only by the trailing Bundle.
		/// </summary>
		[Register ("rate", "(Landroid/support/v4/media/RatingCompat;)V", "GetRate_Landroid_support_v4_media_RatingCompat_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void Rate (global::Android.Support.V4.Media.RatingCompat rating);

		[Register ("rateWithExtras", "(Landroid/support/v4/media/RatingCompat;Landroid/os/Bundle;)V", "GetRateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void RateWithExtras (global::Android.Support.V4.Media.RatingCompat rating, global::Android.OS.Bundle extras);

		/// <summary>
		/// This method and UnregisterCallbackListener are the only members that link the two
		/// interfaces: a session receives an IMediaControllerCallback object through them.
		/// </summary>
		[Register ("registerCallbackListener", "(Landroid/support/v4/media/session/IMediaControllerCallback;)V", "GetRegisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void RegisterCallbackListener (global::Android.Support.V4.Media.Session.IMediaControllerCallback callback);

		[Register ("removeQueueItem", "(Landroid/support/v4/media/MediaDescriptionCompat;)V", "GetRemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void RemoveQueueItem (global::Android.Support.V4.Media.MediaDescriptionCompat description);

		/// <summary>
		/// Removal by position takes just an int, (I)V, while RemoveQueueItem picks the item by its
		/// description object.
		/// </summary>
		[Register ("removeQueueItemAt", "(I)V", "GetRemoveQueueItemAt_IHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void RemoveQueueItemAt (int index);

		[Register ("rewind", "()V", "GetRewindHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void Rewind ();

		/// <summary>
		/// The position travels as a Java long (J).
		/// </summary>
		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void SeekTo (long pos);

		/// <summary>
		/// A custom action is a String name plus a Bundle of arguments.
		/// </summary>
		[Register ("sendCustomAction", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetSendCustomAction_Ljava_lang_String_Landroid_os_Bundle_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void SendCustomAction (string action, global::Android.OS.Bundle args);

		/// <summary>
		/// The only method of this interface that returns a value, a boolean (Z); its parameter is
		/// a KeyEvent, as the signature shows.
		/// </summary>
		[Register ("sendMediaButton", "(Landroid/view/KeyEvent;)Z", "GetSendMediaButton_Landroid_view_KeyEvent_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		bool SendMediaButton (global::Android.Views.KeyEvent mediaButtonIntent);

		/// <summary>
		/// F is the JNI code for a Java float.
		/// </summary>
		[Register ("setPlaybackSpeed", "(F)V", "GetSetPlaybackSpeed_FHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void SetPlaybackSpeed (float speed);

		/// <summary>
		/// It has the same signature as AdjustVolume, with the first int named value instead of
		/// direction.
		/// </summary>
		[Register ("setVolumeTo", "(IILjava/lang/String;)V", "GetSetVolumeTo_IILjava_lang_String_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void SetVolumeTo (int value, int flags, string packageName);

		/// <summary>
		/// A queue item is picked here by a long id (J), not by the int index that AddQueueItemAt
		/// and RemoveQueueItemAt take.
		/// </summary>
		[Register ("skipToQueueItem", "(J)V", "GetSkipToQueueItem_JHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void SkipToQueueItem (long id);

		[Register ("stop", "()V", "GetStopHandler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void Stop ();

		/// <summary>
		/// Pairs with RegisterCallbackListener and has the same signature.
		/// </summary>
		[Register ("unregisterCallbackListener", "(Landroid/support/v4/media/session/IMediaControllerCallback;)V", "GetUnregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_Handler:Android.Support.V4.Media.Session.IMediaSessionInvoker, Xamarin.AndroidX.Media")]
		void UnregisterCallbackListener (global::Android.Support.V4.Media.Session.IMediaControllerCallback callback);
	}

	/// <summary>
	/// A second IInterface, whose invoker is named in the third argument; every method it declares
	/// returns void.
	/// </summary>
	[Register ("android/support/v4/media/session/IMediaControllerCallback", "", "Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker")]
	public interface IMediaControllerCallback : global::Android.OS.IInterface {

		/// <summary>
		/// Takes a Java boolean (Z), the same type as the CaptioningEnabled property.
		/// </summary>
		[Register ("onCaptioningEnabledChanged", "(Z)V", "GetOnCaptioningEnabledChanged_ZHandler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnCaptioningEnabledChanged (bool enabled);

		/// <summary>
		/// The parameter is named event_ because event is a C# keyword; the Java method stays
		/// onEvent.
		/// </summary>
		[Register ("onEvent", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnEvent_Ljava_lang_String_Landroid_os_Bundle_Handler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnEvent (string event_, global::Android.OS.Bundle extras);

		/// <summary>
		/// Receives a Bundle, the type the Extras getter returns.
		/// </summary>
		[Register ("onExtrasChanged", "(Landroid/os/Bundle;)V", "GetOnExtrasChanged_Landroid_os_Bundle_Handler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnExtrasChanged (global::Android.OS.Bundle extras);

		[Register ("onMetadataChanged", "(Landroid/support/v4/media/MediaMetadataCompat;)V", "GetOnMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_Handler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnMetadataChanged (global::Android.Support.V4.Media.MediaMetadataCompat metadata);

		[Register ("onPlaybackStateChanged", "(Landroid/support/v4/media/session/PlaybackStateCompat;)V", "GetOnPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_Handler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnPlaybackStateChanged (global::Android.Support.V4.Media.Session.PlaybackStateCompat state);

		/// <summary>
		/// Like the Queue getter, it takes a raw java.util.List; this and OnQueueTitleChanged are
		/// the only members in the document with nullable annotations.
		/// </summary>
		[Register ("onQueueChanged", "(Ljava/util/List;)V", "GetOnQueueChanged_Ljava_util_List_Handler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnQueueChanged (global::System.Collections.Generic.IList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem?>? queue);

		/// <summary>
		/// The title arrives as an ICharSequence, the type QueueTitleFormatted returns.
		/// </summary>
		[Register ("onQueueTitleChanged", "(Ljava/lang/CharSequence;)V", "GetOnQueueTitleChanged_Ljava_lang_CharSequence_Handler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnQueueTitleChanged (global::Java.Lang.ICharSequence? title);

		/// <summary>
		/// An int, the same type as the RepeatMode property.
		/// </summary>
		[Register ("onRepeatModeChanged", "(I)V", "GetOnRepeatModeChanged_IHandler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnRepeatModeChanged (int repeatMode);

		/// <summary>
		/// OnSessionDestroyed and OnSessionReady take nothing and return nothing, ()V.
		/// </summary>
		[Register ("onSessionDestroyed", "()V", "GetOnSessionDestroyedHandler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnSessionDestroyed ();

		[Register ("onSessionReady", "()V", "GetOnSessionReadyHandler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnSessionReady ();

		/// <summary>
		/// An int, the same type as the ShuffleMode property.
		/// </summary>
		[Register ("onShuffleModeChanged", "(I)V", "GetOnShuffleModeChanged_IHandler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnShuffleModeChanged (int shuffleMode);

		/// <summary>
		/// Takes a boolean (Z), the same type as ShuffleModeEnabledRemoved.
		/// </summary>
		[Register ("onShuffleModeChangedRemoved", "(Z)V", "GetOnShuffleModeChangedRemoved_ZHandler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnShuffleModeChangedRemoved (bool supported);

		/// <summary>
		/// Receives the ParcelableVolumeInfo type that VolumeAttributes returns.
		/// </summary>
		[Register ("onVolumeInfoChanged", "(Landroid/support/v4/media/session/ParcelableVolumeInfo;)V", "GetOnVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_Handler:Android.Support.V4.Media.Session.IMediaControllerCallbackInvoker, Xamarin.AndroidX.Media")]
		void OnVolumeInfoChanged (global::Android.Support.V4.Media.Session.ParcelableVolumeInfo info);
	}
}
