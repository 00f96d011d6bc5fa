/*
 * Wraps a Java object that implements the media controller callback interface, so managed code can
 * call its methods through JNI, and gives Java static entry points that forward calls to a managed
 * implementation of the same interface. Each callback comes as a pair. A static Get…Handler lazily
 * builds and caches a delegate over an n_ method, which turns the Java receiver and arguments into
 * managed objects and forwards the call. An instance method of the same name looks up the Java
 * method ID on class_ref on first use and invokes it with arguments packed into a stack-allocated
 * JValue array. The constructor must run first: it validates the handle and stores the global
 * class reference that every method-ID lookup depends on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Android.Support.V4.Media.Session {
	// Metadata.xml XPath interface reference: path="/api/package[@name='android.support.v4.media.session']/interface[@name='IMediaControllerCallback']"
	[Register ("android/support/v4/media/session/IMediaControllerCallback", DoNotGenerateAcw=true)]
	internal class IMediaControllerCallbackInvoker : global::Java.Lang.Object, global::Android.Support.V4.Media.Session.IMediaControllerCallback {

		/// <summary>
		/// JNI handle of the interface's own Java class, taken from _members; Validate checks
		/// incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set once in the constructor;
		/// every GetMethodID call below resolves names against this class rather than against the
		/// interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a raw handle; transfer states whether the caller's
		/// reference is handed over or only borrowed. The new modifier hides the inherited
		/// non-generic lookup.
		/// </summary>
		public static new IMediaControllerCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMediaControllerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface is rejected before any wrapper state exists; the exception
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf asks the JVM whether the object can be cast to the interface class, so
			// subclasses and implementing classes all pass.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to " +
						$"type 'android.support.v4.media.session.IMediaControllerCallback'.");
			return handle;
		}

		/// <summary>
		/// Exposes class_ref to the base type as this peer's class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Ownership of handle follows transfer. The class reference is built after the base
		/// constructor has stored the validated handle, because GetObjectClass reads Handle.
		/// </summary>
		public IMediaControllerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only within the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so class_ref stays usable in later calls and on other
			// threads; the local one must still exist at this point.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the JNI local reference table from filling.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Deletes the global class reference that the constructor made, once, before the base
		/// class lets the handle go.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// Static, so one delegate serves every instance; null until its handler getter first runs.
		/// </summary>
		static Delegate? cb_onCaptioningEnabledChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once through JNINativeWrapper.CreateDelegate, cast to a delegate
		/// type whose shape matches n_OnCaptioningEnabledChanged_Z: two pointers and a bool in,
		/// nothing out. Later calls return the cached instance.
		/// </summary>
		static Delegate GetOnCaptioningEnabledChanged_ZHandler ()
		{
			if (cb_onCaptioningEnabledChanged_Z == null)
				cb_onCaptioningEnabledChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnCaptioningEnabledChanged_Z);
			return cb_onCaptioningEnabledChanged_Z;
		}

		/// <summary>
		/// Entry point that receives the JNI environment and the Java receiver. DoNotTransfer
		/// borrows native__this, since the reference belongs to the caller, and finds the managed
		/// object bound to it before forwarding the flag unchanged.
		/// </summary>
		static void n_OnCaptioningEnabledChanged_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCaptioningEnabledChanged (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_onCaptioningEnabledChanged_Z;
		/// <summary>
		/// On first call resolves onCaptioningEnabledChanged with JNI signature (Z)V, meaning one
		/// boolean and a void return. It then stores enabled in a one-slot JValue array on the
		/// stack and makes a virtual call on the wrapped object.
		/// </summary>
		public unsafe void OnCaptioningEnabledChanged (bool enabled)
		{
			if (id_onCaptioningEnabledChanged_Z == IntPtr.Zero)
				id_onCaptioningEnabledChanged_Z = JNIEnv.GetMethodID (class_ref, "onCaptioningEnabledChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			JNIEnv.CallVoidMethod (Handle, id_onCaptioningEnabledChanged_Z, __args);
		}

		static Delegate? cb_onEvent_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_onEvent_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_onEvent_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnEvent_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_onEvent_Ljava_lang_String_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The event name becomes a managed string and extras a managed Bundle wrapper, both
		/// borrowed. The ! operators only quiet nullability warnings, so a Java null reaches
		/// OnEvent as null.
		/// </summary>
		static void n_OnEvent_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_event, IntPtr native_extras)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? event_ = JNIEnv.GetString (native_event, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (event_!, extras!);
		}
#pragma warning restore 0169

		IntPtr id_onEvent_Ljava_lang_String_Landroid_os_Bundle_;
		/// <summary>
		/// Unlike the Bundle, which passes its existing handle, the string needs a fresh Java
		/// object, so this method creates a reference it must release itself.
		/// </summary>
		public unsafe void OnEvent (string event_, global::Android.OS.Bundle extras)
		{
			if (id_onEvent_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Ljava/lang/String;Landroid/os/Bundle;)V");
			// NewString returns a new local reference holding a Java copy of event_.
			IntPtr native_event = JNIEnv.NewString (event_);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_event);
			// A null Bundle is passed as IntPtr.Zero, which Java receives as null.
			__args [1] = new JValue (extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onEvent_Ljava_lang_String_Landroid_os_Bundle_, __args);
			// Freed only after CallVoidMethod returns, because Java reads the string during the
			// call.
			JNIEnv.DeleteLocalRef (native_event);
		}

		static Delegate? cb_onExtrasChanged_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnExtrasChanged_Landroid_os_Bundle_Handler ()
		{
			if (cb_onExtrasChanged_Landroid_os_Bundle_ == null)
				cb_onExtrasChanged_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnExtrasChanged_Landroid_os_Bundle_);
			return cb_onExtrasChanged_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Same pattern as the event entry point: receiver and Bundle are borrowed, and a null
		/// extras arrives as null.
		/// </summary>
		static void n_OnExtrasChanged_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.OnExtrasChanged (extras!);
		}
#pragma warning restore 0169

		IntPtr id_onExtrasChanged_Landroid_os_Bundle_;
		/// <summary>
		/// Passes the Bundle's own handle directly, so no reference is created and nothing has to
		/// be deleted afterwards.
		/// </summary>
		public unsafe void OnExtrasChanged (global::Android.OS.Bundle extras)
		{
			if (id_onExtrasChanged_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onExtrasChanged_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onExtrasChanged", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onExtrasChanged_Landroid_os_Bundle_, __args);
		}

		static Delegate? cb_onMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_;
#pragma warning disable 0169
		static Delegate GetOnMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_Handler ()
		{
			if (cb_onMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_ == null)
				cb_onMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_);
			return cb_onMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_;
		}

		/// <summary>
		/// Borrows the receiver and the metadata object and forwards the managed wrapper; a Java
		/// null metadata becomes null.
		/// </summary>
		static void n_OnMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.MediaMetadataCompat? metadata = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaMetadataCompat> (native_metadata, JniHandleOwnership.DoNotTransfer);
			__this.OnMetadataChanged (metadata!);
		}
#pragma warning restore 0169

		IntPtr id_onMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_;
		/// <summary>
		/// Resolves onMetadataChanged against the runtime class on first use; null metadata is sent
		/// as a Java null.
		/// </summary>
		public unsafe void OnMetadataChanged (global::Android.Support.V4.Media.MediaMetadataCompat metadata)
		{
			if (id_onMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_ == IntPtr.Zero)
				id_onMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_ = JNIEnv.GetMethodID (class_ref, "onMetadataChanged", "(Landroid/support/v4/media/MediaMetadataCompat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (metadata == null ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onMetadataChanged_Landroid_support_v4_media_MediaMetadataCompat_, __args);
		}

		static Delegate? cb_onPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_;
#pragma warning disable 0169
		static Delegate GetOnPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_Handler ()
		{
			if (cb_onPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_ == null)
				cb_onPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_);
			return cb_onPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_;
		}

		/// <summary>
		/// Borrows the playback state handle and forwards its managed wrapper; Java null stays
		/// null.
		/// </summary>
		static void n_OnPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.PlaybackStateCompat? state = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.PlaybackStateCompat> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnPlaybackStateChanged (state!);
		}
#pragma warning restore 0169

		IntPtr id_onPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_;
		/// <summary>
		/// Sends the state object's existing handle, or IntPtr.Zero for null, so no reference
		/// cleanup is needed.
		/// </summary>
		public unsafe void OnPlaybackStateChanged (global::Android.Support.V4.Media.Session.PlaybackStateCompat state)
		{
			if (id_onPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_ == IntPtr.Zero)
				id_onPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_ = JNIEnv.GetMethodID (class_ref, "onPlaybackStateChanged", "(Landroid/support/v4/media/session/PlaybackStateCompat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPlaybackStateChanged_Landroid_support_v4_media_session_PlaybackStateCompat_, __args);
		}

		static Delegate? cb_onQueueChanged_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnQueueChanged_Ljava_util_List_Handler ()
		{
			if (cb_onQueueChanged_Ljava_util_List_ == null)
				cb_onQueueChanged_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnQueueChanged_Ljava_util_List_);
			return cb_onQueueChanged_Ljava_util_List_;
		}

		/// <summary>
		/// FromJniHandle wraps the Java List as a managed IList of queue items without taking the
		/// reference. The item type is nullable, so individual entries may be null.
		/// </summary>
		static void n_OnQueueChanged_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_queue)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem?>? queue = global::Android.Runtime.JavaList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem>.FromJniHandle (native_queue, JniHandleOwnership.DoNotTransfer);
			__this.OnQueueChanged (queue!);
		}
#pragma warning restore 0169

		IntPtr id_onQueueChanged_Ljava_util_List_;
		/// <summary>
		/// The managed list is converted to a Java list reference, which must be deleted after the
		/// call.
		/// </summary>
		public unsafe void OnQueueChanged (global::System.Collections.Generic.IList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem?>? queue)
		{
			if (id_onQueueChanged_Ljava_util_List_ == IntPtr.Zero)
				id_onQueueChanged_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onQueueChanged", "(Ljava/util/List;)V");
			// ToLocalJniHandle yields a local reference for the list argument, owned by this
			// method.
			IntPtr native_queue = global::Android.Runtime.JavaList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem?>.ToLocalJniHandle (queue);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_queue);
			JNIEnv.CallVoidMethod (Handle, id_onQueueChanged_Ljava_util_List_, __args);
			// Released after the call for the same reason as the event string: Java uses it only
			// during the call.
			JNIEnv.DeleteLocalRef (native_queue);
		}

		static Delegate? cb_onQueueTitleChanged_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetOnQueueTitleChanged_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_onQueueTitleChanged_Ljava_lang_CharSequence_ == null)
				cb_onQueueTitleChanged_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnQueueTitleChanged_Ljava_lang_CharSequence_);
			return cb_onQueueTitleChanged_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// The title is borrowed as ICharSequence, which may wrap any Java CharSequence
		/// implementation, not only String.
		/// </summary>
		static void n_OnQueueTitleChanged_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence? title = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_title, JniHandleOwnership.DoNotTransfer);
			__this.OnQueueTitleChanged (title!);
		}
#pragma warning restore 0169

		IntPtr id_onQueueTitleChanged_Ljava_lang_CharSequence_;
		/// <summary>
		/// Like OnQueueChanged, converts the argument to a local reference and frees it once Java
		/// has returned.
		/// </summary>
		public unsafe void OnQueueTitleChanged (global::Java.Lang.ICharSequence? title)
		{
			if (id_onQueueTitleChanged_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_onQueueTitleChanged_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onQueueTitleChanged", "(Ljava/lang/CharSequence;)V");
			// CharSequence.ToLocalJniHandle produces the Java-side reference for title; this
			// method owns it.
			IntPtr native_title = CharSequence.ToLocalJniHandle (title);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_title);
			JNIEnv.CallVoidMethod (Handle, id_onQueueTitleChanged_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_title);
		}

		static Delegate? cb_onRepeatModeChanged_I;
#pragma warning disable 0169
		static Delegate GetOnRepeatModeChanged_IHandler ()
		{
			if (cb_onRepeatModeChanged_I == null)
				cb_onRepeatModeChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnRepeatModeChanged_I);
			return cb_onRepeatModeChanged_I;
		}

		/// <summary>
		/// The int mode is forwarded exactly as received; no range check happens here, so a value
		/// of 2 from Java reaches OnRepeatModeChanged as 2.
		/// </summary>
		static void n_OnRepeatModeChanged_I (IntPtr jnienv, IntPtr native__this, int repeatMode)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRepeatModeChanged (repeatMode);
		}
#pragma warning restore 0169

		IntPtr id_onRepeatModeChanged_I;
		/// <summary>
		/// Signature (I)V, one int and a void return; repeatMode is copied into the single JValue
		/// slot unchanged.
		/// </summary>
		public unsafe void OnRepeatModeChanged (int repeatMode)
		{
			if (id_onRepeatModeChanged_I == IntPtr.Zero)
				id_onRepeatModeChanged_I = JNIEnv.GetMethodID (class_ref, "onRepeatModeChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (repeatMode);
			JNIEnv.CallVoidMethod (Handle, id_onRepeatModeChanged_I, __args);
		}

		static Delegate? cb_onSessionDestroyed;
#pragma warning disable 0169
		static Delegate GetOnSessionDestroyedHandler ()
		{
			if (cb_onSessionDestroyed == null)
				cb_onSessionDestroyed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSessionDestroyed);
			return cb_onSessionDestroyed;
		}

		/// <summary>
		/// Takes no arguments besides the receiver, so there is nothing to convert before
		/// forwarding.
		/// </summary>
		static void n_OnSessionDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionDestroyed ();
		}
#pragma warning restore 0169

		IntPtr id_onSessionDestroyed;
		/// <summary>
		/// Uses the CallVoidMethod overload without an argument array, matching the ()V signature.
		/// </summary>
		public unsafe void OnSessionDestroyed ()
		{
			if (id_onSessionDestroyed == IntPtr.Zero)
				id_onSessionDestroyed = JNIEnv.GetMethodID (class_ref, "onSessionDestroyed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSessionDestroyed);
		}

		static Delegate? cb_onSessionReady;
#pragma warning disable 0169
		static Delegate GetOnSessionReadyHandler ()
		{
			if (cb_onSessionReady == null)
				cb_onSessionReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSessionReady);
			return cb_onSessionReady;
		}

		/// <summary>
		/// Same argument-free forwarding as the session-destroyed entry point.
		/// </summary>
		static void n_OnSessionReady (IntPtr jnienv, IntPtr native__this)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionReady ();
		}
#pragma warning restore 0169

		IntPtr id_onSessionReady;
		/// <summary>
		/// Resolves onSessionReady with signature ()V on first call and invokes it with no
		/// arguments.
		/// </summary>
		public unsafe void OnSessionReady ()
		{
			if (id_onSessionReady == IntPtr.Zero)
				id_onSessionReady = JNIEnv.GetMethodID (class_ref, "onSessionReady", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSessionReady);
		}

		static Delegate? cb_onShuffleModeChanged_I;
#pragma warning disable 0169
		static Delegate GetOnShuffleModeChanged_IHandler ()
		{
			if (cb_onShuffleModeChanged_I == null)
				cb_onShuffleModeChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnShuffleModeChanged_I);
			return cb_onShuffleModeChanged_I;
		}

		/// <summary>
		/// Forwards the int shuffle mode unchanged, like the repeat-mode entry point.
		/// </summary>
		static void n_OnShuffleModeChanged_I (IntPtr jnienv, IntPtr native__this, int shuffleMode)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShuffleModeChanged (shuffleMode);
		}
#pragma warning restore 0169

		IntPtr id_onShuffleModeChanged_I;
		/// <summary>
		/// Packs shuffleMode into one JValue and calls onShuffleModeChanged with signature (I)V.
		/// </summary>
		public unsafe void OnShuffleModeChanged (int shuffleMode)
		{
			if (id_onShuffleModeChanged_I == IntPtr.Zero)
				id_onShuffleModeChanged_I = JNIEnv.GetMethodID (class_ref, "onShuffleModeChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (shuffleMode);
			JNIEnv.CallVoidMethod (Handle, id_onShuffleModeChanged_I, __args);
		}

		static Delegate? cb_onShuffleModeChangedRemoved_Z;
#pragma warning disable 0169
		static Delegate GetOnShuffleModeChangedRemoved_ZHandler ()
		{
			if (cb_onShuffleModeChangedRemoved_Z == null)
				cb_onShuffleModeChangedRemoved_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnShuffleModeChangedRemoved_Z);
			return cb_onShuffleModeChangedRemoved_Z;
		}

		/// <summary>
		/// Forwards the boolean supported as received.
		/// </summary>
		static void n_OnShuffleModeChangedRemoved_Z (IntPtr jnienv, IntPtr native__this, bool supported)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShuffleModeChangedRemoved (supported);
		}
#pragma warning restore 0169

		IntPtr id_onShuffleModeChangedRemoved_Z;
		/// <summary>
		/// Resolves onShuffleModeChangedRemoved with signature (Z)V and passes supported in one
		/// JValue slot.
		/// </summary>
		public unsafe void OnShuffleModeChangedRemoved (bool supported)
		{
			if (id_onShuffleModeChangedRemoved_Z == IntPtr.Zero)
				id_onShuffleModeChangedRemoved_Z = JNIEnv.GetMethodID (class_ref, "onShuffleModeChangedRemoved", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (supported);
			JNIEnv.CallVoidMethod (Handle, id_onShuffleModeChangedRemoved_Z, __args);
		}

		static Delegate? cb_onVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_;
#pragma warning disable 0169
		static Delegate GetOnVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_Handler ()
		{
			if (cb_onVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_ == null)
				cb_onVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_);
			return cb_onVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_;
		}

		/// <summary>
		/// Borrows the volume info handle and forwards its managed wrapper; Java null becomes null.
		/// </summary>
		static void n_OnVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.ParcelableVolumeInfo? info = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.ParcelableVolumeInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnVolumeInfoChanged (info!);
		}
#pragma warning restore 0169

		IntPtr id_onVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_;
		/// <summary>
		/// Passes the volume info object's existing handle, or IntPtr.Zero for null; no reference
		/// needs freeing.
		/// </summary>
		public unsafe void OnVolumeInfoChanged (global::Android.Support.V4.Media.Session.ParcelableVolumeInfo info)
		{
			if (id_onVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_ == IntPtr.Zero)
				id_onVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_ = JNIEnv.GetMethodID (class_ref, "onVolumeInfoChanged", "(Landroid/support/v4/media/session/ParcelableVolumeInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onVolumeInfoChanged_Landroid_support_v4_media_session_ParcelableVolumeInfo_, __args);
		}

		static Delegate? cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// The only entry point that returns a value. The managed IBinder is converted to a new
		/// local reference, which JNI releases when this native call returns to Java.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			IMediaControllerCallback? __this = global::Java.Lang.Object.GetObject<IMediaControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// Signature ()Landroid/os/IBinder; returns an object. A Java null result comes back as
		/// null.
		/// </summary>
		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the wrapper
			// lookup, which takes ownership, so no separate DeleteLocalRef follows.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the Java interface name to this managed type. java_class_ref, ThresholdType and
		/// JniPeerMembers all read from this single static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/media/session/IMediaControllerCallback", typeof (IMediaControllerCallbackInvoker));

		/// <summary>
		/// Every instance reports the same shared member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
