/*
 * Lets managed code drive a Java object that implements
 * android.support.v4.media.session.IMediaSession, and lets Java call into a managed implementation
 * of the same interface. Forward calls go through properties and methods that look up a JNI method
 * ID on the object's runtime class the first time they run. They then pack arguments into a stack
 * buffer of JValue and call through JNIEnv on Handle. Reverse calls arrive at static n_ methods,
 * which resolve the Java this to its managed IMediaSession and invoke the matching member; each
 * Get...Handler builds and caches the delegate for one n_ method. The constructor must create
 * class_ref before any member runs, and Dispose releases it.
 */
using System;using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Android.Support.V4.Media.Session {

	// Metadata.xml XPath interface reference: path="/api/package[@name='android.support.v4.media.session']/interface[@name='IMediaSession']"
	[Register ("android/support/v4/media/session/IMediaSession", DoNotGenerateAcw=true)]
	internal class IMediaSessionInvoker : Java.Lang.Object, global::Android.Support.V4.Media.Session.IMediaSession {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set once in the
		/// constructor and deleted in Dispose. Every method ID in this class is looked up against it,
		/// and it is also what ThresholdClass reports.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI class reference for the IMediaSession interface itself, read from _members. Validate
		/// tests instances against it, whereas the method lookups below use the per-instance
		/// class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared static _members table so the Java.Lang.Object base finds this type's
		/// JNI class name and managed type through it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike ThresholdType, which is fixed for the type, this value can differ per instance:
		/// two invokers wrapping objects of different Java classes report different references.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the managed type given to _members, which is typeof(IMediaSessionInvoker), so
		/// every instance reports the same type here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so a raw handle converts straight to IMediaSession. The
		/// ownership flag h decides whether the handle g is adopted by the wrapper or left with the
		/// caller.
		/// </summary>
		public static new global::Android.Support.V4.Media.Session.IMediaSession GetObject(IntPtr g, global::Android.Runtime.JniHandleOwnership h) => global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (g, h);
		/// <summary>
		/// Runs as the argument to the base constructor, so the type check happens before the base
		/// class adopts the handle. On success it returns g unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr g)
		{
			// The test is against the interface class, so an object of any Java class that
			// implements IMediaSession passes. On failure, the exception message names the actual
			// Java class of the instance.
			if (!JNIEnv.IsInstanceOf (g, java_class_ref))
				throw new InvalidCastException (String.Concat ("Unable to convert instance of type '", JNIEnv.GetClassNameFromInstance (g), "' to type '", "android.support.v4.media.session.IMediaSession", "'."));
			return g;
		}

		/// <summary>
		/// Takes the JNI handle g with the ownership rule h. After validation and base
		/// construction, Handle refers to the wrapped Java object, which the body uses to fetch its
		/// runtime class.
		/// </summary>
		public IMediaSessionInvoker (IntPtr g, JniHandleOwnership h) : base (Validate (g), h)
		{
			// GetObjectClass yields a local reference that is only valid for the current native
			// frame, so it cannot be kept in a field as it is.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes it to a global reference so class_ref stays valid across later calls. Every
			// GetMethodID in this class depends on it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed once the global one exists; deleting it keeps the
			// local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Deletes the global class reference that the constructor made, once, before the base
		/// class lets the handle go.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Skips the delete when class_ref is already zero. Because it is zeroed right after, a
			// repeated Dispose does not free the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static cache for the reverse-call delegate, shared by all instances. It stays null until
		/// GetIsCaptioningEnabledHandler first runs and is never reset. The static field keeps the
		/// delegate reachable, so the garbage collector cannot reclaim it while native code may
		/// still call through it.
		/// </summary>
		static Delegate cb_isCaptioningEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the same object afterwards, so
		/// repeated requests do not allocate new wrappers.
		/// </summary>
		static Delegate GetIsCaptioningEnabledHandler ()
		{
			// The marshal type's name spells out the native shape. _JniMarshal_PP_Z takes two
			// pointers, the JNI environment and the Java this, and returns a boolean (Z), matching
			// n_IsCaptioningEnabled parameter for parameter.
			if (cb_isCaptioningEnabled == null)
				cb_isCaptioningEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCaptioningEnabled);
			return cb_isCaptioningEnabled;
		}

		/// <summary>
		/// Reverse entry point for isCaptioningEnabled. native__this is converted with
		/// DoNotTransfer because the reference belongs to the JNI caller and must not be freed
		/// here. The managed implementation's CaptioningEnabled value becomes the JNI boolean
		/// result.
		/// </summary>
		static bool n_IsCaptioningEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CaptioningEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setCaptioningEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetCaptioningEnabled_ZHandler ()
		{
			// _JniMarshal_PPZ_V reads as: the two leading pointers, then one boolean argument (Z),
			// and a void result (V).
			if (cb_setCaptioningEnabled_Z == null)
				cb_setCaptioningEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCaptioningEnabled_Z);
			return cb_setCaptioningEnabled_Z;
		}

		/// <summary>
		/// Receives the boolean from Java and assigns it to the managed implementation's
		/// CaptioningEnabled setter. The jnienv pointer is not needed by the body.
		/// </summary>
		static void n_SetCaptioningEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.CaptioningEnabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID caches, where IntPtr.Zero means not looked up yet. They are
		/// instance fields because they are resolved against this instance's class_ref rather than
		/// the shared interface class.
		/// </summary>
		IntPtr id_isCaptioningEnabled;
		IntPtr id_setCaptioningEnabled_Z;
		/// <summary>
		/// Forward direction: reading or writing this property calls isCaptioningEnabled or
		/// setCaptioningEnabled on the wrapped Java object.
		/// </summary>
		public unsafe bool CaptioningEnabled {
			get {
				// The signature "()Z" means no arguments and a boolean return. The name and
				// signature must match the Java method exactly, or the lookup fails.
				if (id_isCaptioningEnabled == IntPtr.Zero)
					id_isCaptioningEnabled = JNIEnv.GetMethodID (class_ref, "isCaptioningEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCaptioningEnabled);
			}
			// The setter keeps its own ID, resolved separately from the getter, so code that only
			// reads never looks up setCaptioningEnabled.
			set {
				if (id_setCaptioningEnabled_Z == IntPtr.Zero)
					id_setCaptioningEnabled_Z = JNIEnv.GetMethodID (class_ref, "setCaptioningEnabled", "(Z)V");
				// "(Z)V" takes one boolean and returns void, so the buffer has one JValue slot. It
				// is allocated on the stack for this call only, and value fills slot 0.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCaptioningEnabled_Z, __args);
			}
		}

		static Delegate cb_getExtras;
#pragma warning disable 0169
		static Delegate GetGetExtrasHandler ()
		{
			// _JniMarshal_PP_L returns an object reference (L). That is how a Bundle travels back
			// to Java: as a raw handle.
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtras);
			return cb_getExtras;
		}

		/// <summary>
		/// Returns the managed implementation's Extras as a local reference made by
		/// ToLocalJniHandle, which the JNI caller receives as the method's result.
		/// </summary>
		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		IntPtr id_getExtras;
		/// <summary>
		/// Reads getExtras on the wrapped object; there is no setter in this interface.
		/// </summary>
		public unsafe global::Android.OS.Bundle Extras {
			get {
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Landroid/os/Bundle;");
				// TransferLocalRef hands the local reference from CallObjectMethod to GetObject.
				// GetObject wraps the Bundle and takes care of releasing that reference, so
				// nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFlags;
#pragma warning disable 0169
		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFlags);
			return cb_getFlags;
		}

		/// <summary>
		/// The managed long passes straight back as the JNI long result of the _JniMarshal_PP_J
		/// delegate. Primitives need no handle conversion.
		/// </summary>
		static long n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flags;
		}
#pragma warning restore 0169

		IntPtr id_getFlags;
		public unsafe long Flags {
			get {
				// "()J" is a no-argument method returning a 64-bit Java long, so it is read with
				// CallLongMethod to match.
				if (id_getFlags == IntPtr.Zero)
					id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getFlags);
			}
		}

		static Delegate cb_isTransportControlEnabled;
#pragma warning disable 0169
		static Delegate GetIsTransportControlEnabledHandler ()
		{
			if (cb_isTransportControlEnabled == null)
				cb_isTransportControlEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTransportControlEnabled);
			return cb_isTransportControlEnabled;
		}

		/// <summary>
		/// Bridges Java's isTransportControlEnabled to the managed IsTransportControlEnabled. There
		/// is no setter counterpart in either direction.
		/// </summary>
		static bool n_IsTransportControlEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTransportControlEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter exists, so a single method ID is cached for this property.
		/// </summary>
		IntPtr id_isTransportControlEnabled;
		public unsafe bool IsTransportControlEnabled {
			get {
				if (id_isTransportControlEnabled == IntPtr.Zero)
					id_isTransportControlEnabled = JNIEnv.GetMethodID (class_ref, "isTransportControlEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isTransportControlEnabled);
			}
		}

		static Delegate cb_getLaunchPendingIntent;
#pragma warning disable 0169
		static Delegate GetGetLaunchPendingIntentHandler ()
		{
			if (cb_getLaunchPendingIntent == null)
				cb_getLaunchPendingIntent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLaunchPendingIntent);
			return cb_getLaunchPendingIntent;
		}

		static IntPtr n_GetLaunchPendingIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the PendingIntent returned by the
			// managed implementation.
			return JNIEnv.ToLocalJniHandle (__this.LaunchPendingIntent);
		}
#pragma warning restore 0169

		IntPtr id_getLaunchPendingIntent;
		public unsafe global::Android.App.PendingIntent LaunchPendingIntent {
			get {
				if (id_getLaunchPendingIntent == IntPtr.Zero)
					id_getLaunchPendingIntent = JNIEnv.GetMethodID (class_ref, "getLaunchPendingIntent", "()Landroid/app/PendingIntent;");
				// The signature types the Java result as android.app.PendingIntent, and it is
				// wrapped as that type, adopting the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallObjectMethod (Handle, id_getLaunchPendingIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMetadata;
#pragma warning disable 0169
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata == null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetadata);
			return cb_getMetadata;
		}

		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as Extras, but the value handed to Java is the managed implementation's
			// MediaMetadataCompat.
			return JNIEnv.ToLocalJniHandle (__this.Metadata);
		}
#pragma warning restore 0169

		IntPtr id_getMetadata;
		public unsafe global::Android.Support.V4.Media.MediaMetadataCompat Metadata {
			get {
				// The signature names the support-library class
				// android/support/v4/media/MediaMetadataCompat. A Java method with the same name
				// but a different return type would not match.
				if (id_getMetadata == IntPtr.Zero)
					id_getMetadata = JNIEnv.GetMethodID (class_ref, "getMetadata", "()Landroid/support/v4/media/MediaMetadataCompat;");
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaMetadataCompat> (JNIEnv.CallObjectMethod (Handle, id_getMetadata), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPackageName;
#pragma warning disable 0169
		static Delegate GetGetPackageNameHandler ()
		{
			if (cb_getPackageName == null)
				cb_getPackageName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPackageName);
			return cb_getPackageName;
		}

		static IntPtr n_GetPackageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// Strings have no peer object. NewString builds a fresh Java string from the managed
			// PackageName and returns its local reference to the caller.
			return JNIEnv.NewString (__this.PackageName);
		}
#pragma warning restore 0169

		IntPtr id_getPackageName;
		public unsafe string PackageName {
			get {
				if (id_getPackageName == IntPtr.Zero)
					id_getPackageName = JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string. Because of
				// TransferLocalRef, it also frees the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPackageName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlaybackState;
#pragma warning disable 0169
		static Delegate GetGetPlaybackStateHandler ()
		{
			if (cb_getPlaybackState == null)
				cb_getPlaybackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlaybackState);
			return cb_getPlaybackState;
		}

		static IntPtr n_GetPlaybackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlaybackState);
		}
#pragma warning restore 0169

		IntPtr id_getPlaybackState;
		public unsafe global::Android.Support.V4.Media.Session.PlaybackStateCompat PlaybackState {
			get {
				if (id_getPlaybackState == IntPtr.Zero)
					id_getPlaybackState = JNIEnv.GetMethodID (class_ref, "getPlaybackState", "()Landroid/support/v4/media/session/PlaybackStateCompat;");
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.PlaybackStateCompat> (JNIEnv.CallObjectMethod (Handle, id_getPlaybackState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getQueue;
#pragma warning disable 0169
		static Delegate GetGetQueueHandler ()
		{
			if (cb_getQueue == null)
				cb_getQueue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQueue);
			return cb_getQueue;
		}

		static IntPtr n_GetQueue (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList<QueueItem> into a Java list reference with JavaList's
			// helper, so a managed implementation can return any IList.
			return global::Android.Runtime.JavaList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem>.ToLocalJniHandle (__this.Queue);
		}
#pragma warning restore 0169

		IntPtr id_getQueue;
		public unsafe global::System.Collections.Generic.IList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem> Queue {
			get {
				if (id_getQueue == IntPtr.Zero)
					id_getQueue = JNIEnv.GetMethodID (class_ref, "getQueue", "()Ljava/util/List;");
				// The "()Ljava/util/List;" result is wrapped as a JavaList of QueueItem. The
				// element type comes from this wrapper, because a JNI signature carries no generic
				// element type.
				return global::Android.Runtime.JavaList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getQueue), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getQueueTitle;
#pragma warning disable 0169
		static Delegate GetGetQueueTitleHandler ()
		{
			if (cb_getQueueTitle == null)
				cb_getQueueTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQueueTitle);
			return cb_getQueueTitle;
		}

		static IntPtr n_GetQueueTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// The title goes to Java as a CharSequence reference through
			// CharSequence.ToLocalJniHandle, rather than as a plain string.
			return CharSequence.ToLocalJniHandle (__this.QueueTitleFormatted);
		}
#pragma warning restore 0169

		IntPtr id_getQueueTitle;
		/// <summary>
		/// Java's getQueueTitle surfaces here as QueueTitleFormatted. It yields ICharSequence
		/// rather than string, because the signature returns java/lang/CharSequence.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence QueueTitleFormatted {
			get {
				if (id_getQueueTitle == IntPtr.Zero)
					id_getQueueTitle = JNIEnv.GetMethodID (class_ref, "getQueueTitle", "()Ljava/lang/CharSequence;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getQueueTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRatingType;
#pragma warning disable 0169
		static Delegate GetGetRatingTypeHandler ()
		{
			if (cb_getRatingType == null)
				cb_getRatingType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRatingType);
			return cb_getRatingType;
		}

		static int n_GetRatingType (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed RatingType straight back as the JNI int.
			return __this.RatingType;
		}
#pragma warning restore 0169

		IntPtr id_getRatingType;
		public unsafe int RatingType {
			get {
				// "()I" takes no arguments and returns an int, read with CallIntMethod.
				if (id_getRatingType == IntPtr.Zero)
					id_getRatingType = JNIEnv.GetMethodID (class_ref, "getRatingType", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRatingType);
			}
		}

		/// <summary>
		/// The getter and setter of RepeatMode each need their own delegate, so two static caches
		/// are declared together.
		/// </summary>
		static Delegate cb_getRepeatMode;
		static Delegate cb_setRepeatMode_I;
#pragma warning disable 0169
		static Delegate GetGetRepeatModeHandler ()
		{
			if (cb_getRepeatMode == null)
				cb_getRepeatMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRepeatMode);
			return cb_getRepeatMode;
		}

		static int n_GetRepeatMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RepeatMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetRepeatMode_IHandler ()
		{
			if (cb_setRepeatMode_I == null)
				cb_setRepeatMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRepeatMode_I);
			return cb_setRepeatMode_I;
		}

		/// <summary>
		/// Receives the int from Java and forwards it unchanged to the managed RepeatMode setter.
		/// </summary>
		static void n_SetRepeatMode_I (IntPtr jnienv, IntPtr native__this, int repeatMode)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.RepeatMode = repeatMode;
		}
#pragma warning restore 0169

		IntPtr id_getRepeatMode;
		IntPtr id_setRepeatMode_I;
		/// <summary>
		/// Maps getRepeatMode and setRepeatMode to one int property. Each accessor resolves its own
		/// method ID the first time it is used.
		/// </summary>
		public unsafe int RepeatMode {
			get {
				if (id_getRepeatMode == IntPtr.Zero)
					id_getRepeatMode = JNIEnv.GetMethodID (class_ref, "getRepeatMode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRepeatMode);
			}
			set {
				// "(I)V" takes one int and returns void. The int goes into the single JValue slot
				// below.
				if (id_setRepeatMode_I == IntPtr.Zero)
					id_setRepeatMode_I = JNIEnv.GetMethodID (class_ref, "setRepeatMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setRepeatMode_I, __args);
			}
		}

		static Delegate cb_getSessionInfo;
#pragma warning disable 0169
		static Delegate GetGetSessionInfoHandler ()
		{
			if (cb_getSessionInfo == null)
				cb_getSessionInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionInfo);
			return cb_getSessionInfo;
		}

		static IntPtr n_GetSessionInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// Like Extras, the result is a Bundle; the managed SessionInfo is returned to Java as
			// a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SessionInfo);
		}
#pragma warning restore 0169

		IntPtr id_getSessionInfo;
		public unsafe global::Android.OS.Bundle SessionInfo {
			get {
				if (id_getSessionInfo == IntPtr.Zero)
					id_getSessionInfo = JNIEnv.GetMethodID (class_ref, "getSessionInfo", "()Landroid/os/Bundle;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getSessionInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getShuffleMode;
		static Delegate cb_setShuffleMode_I;
#pragma warning disable 0169
		static Delegate GetGetShuffleModeHandler ()
		{
			if (cb_getShuffleMode == null)
				cb_getShuffleMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetShuffleMode);
			return cb_getShuffleMode;
		}

		static int n_GetShuffleMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShuffleMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetShuffleMode_IHandler ()
		{
			if (cb_setShuffleMode_I == null)
				cb_setShuffleMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetShuffleMode_I);
			return cb_setShuffleMode_I;
		}

		static void n_SetShuffleMode_I (IntPtr jnienv, IntPtr native__this, int shuffleMode)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShuffleMode = shuffleMode;
		}
#pragma warning restore 0169

		IntPtr id_getShuffleMode;
		IntPtr id_setShuffleMode_I;
		/// <summary>
		/// Same get/set shape as RepeatMode, here for getShuffleMode and setShuffleMode with int
		/// values and separately cached IDs.
		/// </summary>
		public unsafe int ShuffleMode {
			get {
				if (id_getShuffleMode == IntPtr.Zero)
					id_getShuffleMode = JNIEnv.GetMethodID (class_ref, "getShuffleMode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getShuffleMode);
			}
			set {
				if (id_setShuffleMode_I == IntPtr.Zero)
					id_setShuffleMode_I = JNIEnv.GetMethodID (class_ref, "setShuffleMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setShuffleMode_I, __args);
			}
		}

		static Delegate cb_isShuffleModeEnabledRemoved;
		static Delegate cb_setShuffleModeEnabledRemoved_Z;
#pragma warning disable 0169
		static Delegate GetIsShuffleModeEnabledRemovedHandler ()
		{
			if (cb_isShuffleModeEnabledRemoved == null)
				cb_isShuffleModeEnabledRemoved = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShuffleModeEnabledRemoved);
			return cb_isShuffleModeEnabledRemoved;
		}

		static bool n_IsShuffleModeEnabledRemoved (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// Reverse read of the boolean: the managed ShuffleModeEnabledRemoved becomes the JNI
			// boolean result.
			return __this.ShuffleModeEnabledRemoved;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetShuffleModeEnabledRemoved_ZHandler ()
		{
			if (cb_setShuffleModeEnabledRemoved_Z == null)
				cb_setShuffleModeEnabledRemoved_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShuffleModeEnabledRemoved_Z);
			return cb_setShuffleModeEnabledRemoved_Z;
		}

		/// <summary>
		/// The parameter is named value here, but it is an ordinary argument of the JNI callback,
		/// not the implicit value of a C# property setter.
		/// </summary>
		static void n_SetShuffleModeEnabledRemoved_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShuffleModeEnabledRemoved = value;
		}
#pragma warning restore 0169

		IntPtr id_isShuffleModeEnabledRemoved;
		IntPtr id_setShuffleModeEnabledRemoved_Z;
		/// <summary>
		/// Bridges isShuffleModeEnabledRemoved and setShuffleModeEnabledRemoved to one boolean
		/// property, using "()Z" for reading and "(Z)V" for writing.
		/// </summary>
		public unsafe bool ShuffleModeEnabledRemoved {
			get {
				if (id_isShuffleModeEnabledRemoved == IntPtr.Zero)
					id_isShuffleModeEnabledRemoved = JNIEnv.GetMethodID (class_ref, "isShuffleModeEnabledRemoved", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isShuffleModeEnabledRemoved);
			}
			set {
				if (id_setShuffleModeEnabledRemoved_Z == IntPtr.Zero)
					id_setShuffleModeEnabledRemoved_Z = JNIEnv.GetMethodID (class_ref, "setShuffleModeEnabledRemoved", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setShuffleModeEnabledRemoved_Z, __args);
			}
		}

		static Delegate cb_getTag;
#pragma warning disable 0169
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTag);
			return cb_getTag;
		}

		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// Like PackageName, the managed Tag string is copied into a new Java string for the
			// caller.
			return JNIEnv.NewString (__this.Tag);
		}
#pragma warning restore 0169

		IntPtr id_getTag;
		public unsafe string Tag {
			get {
				if (id_getTag == IntPtr.Zero)
					id_getTag = JNIEnv.GetMethodID (class_ref, "getTag", "()Ljava/lang/String;");
				// GetString converts getTag's result and releases its local reference in one call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTag), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVolumeAttributes;
#pragma warning disable 0169
		static Delegate GetGetVolumeAttributesHandler ()
		{
			if (cb_getVolumeAttributes == null)
				cb_getVolumeAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVolumeAttributes);
			return cb_getVolumeAttributes;
		}

		static IntPtr n_GetVolumeAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the managed implementation's ParcelableVolumeInfo.
			return JNIEnv.ToLocalJniHandle (__this.VolumeAttributes);
		}
#pragma warning restore 0169

		IntPtr id_getVolumeAttributes;
		public unsafe global::Android.Support.V4.Media.Session.ParcelableVolumeInfo VolumeAttributes {
			get {
				if (id_getVolumeAttributes == IntPtr.Zero)
					id_getVolumeAttributes = JNIEnv.GetMethodID (class_ref, "getVolumeAttributes", "()Landroid/support/v4/media/session/ParcelableVolumeInfo;");
				// The signature names ParcelableVolumeInfo from the support session package, and
				// the result is wrapped as that type.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.ParcelableVolumeInfo> (JNIEnv.CallObjectMethod (Handle, id_getVolumeAttributes), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_;
#pragma warning disable 0169
		static Delegate GetAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_Handler ()
		{
			if (cb_addQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ == null)
				cb_addQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_);
			return cb_addQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_;
		}

		/// <summary>
		/// Both references, the session and the description, are borrowed from the JNI caller, so
		/// DoNotTransfer is used for each. The description is wrapped before AddQueueItem runs.
		/// </summary>
		static void n_AddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.MediaDescriptionCompat description = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaDescriptionCompat> (native_description, JniHandleOwnership.DoNotTransfer);
			__this.AddQueueItem (description);
		}
#pragma warning restore 0169

		IntPtr id_addQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_;
		/// <summary>
		/// Forward call to addQueueItem with one object argument and no result.
		/// </summary>
		public unsafe void AddQueueItem (global::Android.Support.V4.Media.MediaDescriptionCompat description)
		{
			if (id_addQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ == IntPtr.Zero)
				id_addQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ = JNIEnv.GetMethodID (class_ref, "addQueueItem", "(Landroid/support/v4/media/MediaDescriptionCompat;)V");
			JValue* __args = stackalloc JValue [1];
			// A null description is passed as IntPtr.Zero, which Java receives as null. A non-null
			// argument must be a Java.Lang.Object; otherwise the cast throws InvalidCastException
			// before any JNI call.
			__args [0] = new JValue (description == null ? IntPtr.Zero : ((global::Java.Lang.Object) description).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_, __args);
		}

		static Delegate cb_addQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_I;
#pragma warning disable 0169
		static Delegate GetAddQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_IHandler ()
		{
			if (cb_addQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_I == null)
				cb_addQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_I);
			// The marshal type _JniMarshal_PPLI_V decodes as: JNI environment, Java this, one
			// object reference (L), one int (I), and a void result (V). That is the same order as
			// the parameters native_description and index.
			return cb_addQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_I;
		}

		static void n_AddQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_I (IntPtr jnienv, IntPtr native__this, IntPtr native_description, int index)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.MediaDescriptionCompat description = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaDescriptionCompat> (native_description, JniHandleOwnership.DoNotTransfer);
			__this.AddQueueItemAt (description, index);
		}
#pragma warning restore 0169

		IntPtr id_addQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_I;
		/// <summary>
		/// Calls addQueueItemAt with a description and an insertion index. The index passes through
		/// unchanged, so any range rules belong to the Java side.
		/// </summary>
		public unsafe void AddQueueItemAt (global::Android.Support.V4.Media.MediaDescriptionCompat description, int index)
		{
			if (id_addQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_I == IntPtr.Zero)
				id_addQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_I = JNIEnv.GetMethodID (class_ref, "addQueueItemAt", "(Landroid/support/v4/media/MediaDescriptionCompat;I)V");
			// Two slots, filled in signature order: slot 0 holds the description handle and slot 1
			// the int. Swapping them would pass an int where Java expects an object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (description == null ? IntPtr.Zero : ((global::Java.Lang.Object) description).Handle);
			__args [1] = new JValue (index);
			JNIEnv.CallVoidMethod (Handle, id_addQueueItemAt_Landroid_support_v4_media_MediaDescriptionCompat_I, __args);
		}

		static Delegate cb_adjustVolume_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAdjustVolume_IILjava_lang_String_Handler ()
		{
			if (cb_adjustVolume_IILjava_lang_String_ == null)
				cb_adjustVolume_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_AdjustVolume_IILjava_lang_String_);
			return cb_adjustVolume_IILjava_lang_String_;
		}

		/// <summary>
		/// The package name arrives as a Java string reference. GetString copies it into a managed
		/// string without freeing the caller's reference.
		/// </summary>
		static void n_AdjustVolume_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int direction, int flags, IntPtr native_packageName)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.AdjustVolume (direction, flags, packageName);
		}
#pragma warning restore 0169

		IntPtr id_adjustVolume_IILjava_lang_String_;
		/// <summary>
		/// Forward call to adjustVolume. The direction and flags are passed as raw ints with no
		/// checking on this side.
		/// </summary>
		public unsafe void AdjustVolume (int direction, int flags, string packageName)
		{
			// "(IILjava/lang/String;)V" reads as int, int, String, void, which is why three slots
			// are filled in that order below.
			if (id_adjustVolume_IILjava_lang_String_ == IntPtr.Zero)
				id_adjustVolume_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "adjustVolume", "(IILjava/lang/String;)V");
			// The managed string must become a Java string before the call. NewString returns a
			// local reference that this method owns.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (direction);
			__args [1] = new JValue (flags);
			__args [2] = new JValue (native_packageName);
			JNIEnv.CallVoidMethod (Handle, id_adjustVolume_IILjava_lang_String_, __args);
			// The local string reference is freed only after the call returns, because Java reads
			// it during the call.
			JNIEnv.DeleteLocalRef (native_packageName);
		}

		static Delegate cb_fastForward;
#pragma warning disable 0169
		static Delegate GetFastForwardHandler ()
		{
			if (cb_fastForward == null)
				cb_fastForward = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FastForward);
			return cb_fastForward;
		}

		static void n_FastForward (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.FastForward ();
		}
#pragma warning restore 0169

		IntPtr id_fastForward;
		/// <summary>
		/// A no-argument void call ("()V") needs no JValue buffer, so CallVoidMethod takes only the
		/// handle and the method ID.
		/// </summary>
		public unsafe void FastForward ()
		{
			if (id_fastForward == IntPtr.Zero)
				id_fastForward = JNIEnv.GetMethodID (class_ref, "fastForward", "()V");
			JNIEnv.CallVoidMethod (Handle, id_fastForward);
		}

		static Delegate cb_next;
#pragma warning disable 0169
		static Delegate GetNextHandler ()
		{
			if (cb_next == null)
				cb_next = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Next);
			return cb_next;
		}

		/// <summary>
		/// Reverse call for next: the managed implementation's Next runs with nothing to marshal
		/// besides the Java this.
		/// </summary>
		static void n_Next (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Next ();
		}
#pragma warning restore 0169

		IntPtr id_next;
		/// <summary>
		/// Same shape as FastForward, invoking next on the wrapped object.
		/// </summary>
		public unsafe void Next ()
		{
			if (id_next == IntPtr.Zero)
				id_next = JNIEnv.GetMethodID (class_ref, "next", "()V");
			JNIEnv.CallVoidMethod (Handle, id_next);
		}

		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		IntPtr id_pause;
		/// <summary>
		/// Same no-argument void shape, invoking pause.
		/// </summary>
		public unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pause);
		}

		static Delegate cb_play;
#pragma warning disable 0169
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Play);
			return cb_play;
		}

		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}
#pragma warning restore 0169

		IntPtr id_play;
		/// <summary>
		/// Same no-argument void shape, invoking play.
		/// </summary>
		public unsafe void Play ()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			JNIEnv.CallVoidMethod (Handle, id_play);
		}

		static Delegate cb_playFromMediaId_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_playFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_playFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_playFromMediaId_Ljava_lang_String_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Two borrowed references arrive. The media ID is copied to a managed string and the
		/// extras are wrapped as a Bundle, both with DoNotTransfer.
		/// </summary>
		static void n_PlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_extras)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			string mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.PlayFromMediaId (mediaId, extras);
		}
#pragma warning restore 0169

		IntPtr id_playFromMediaId_Ljava_lang_String_Landroid_os_Bundle_;
		/// <summary>
		/// Forward call to playFromMediaId. The extras may be null, in which case Java receives
		/// null.
		/// </summary>
		public unsafe void PlayFromMediaId (string mediaId, global::Android.OS.Bundle extras)
		{
			if (id_playFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_playFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "playFromMediaId", "(Ljava/lang/String;Landroid/os/Bundle;)V");
			// Only the string needs a temporary Java object; the Bundle already has its own
			// handle, owned by its wrapper.
			IntPtr native_mediaId = JNIEnv.NewString (mediaId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_mediaId);
			__args [1] = new JValue (extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
			JNIEnv.CallVoidMethod (Handle, id_playFromMediaId_Ljava_lang_String_Landroid_os_Bundle_, __args);
			// Frees the temporary string reference. The extras handle is left alone because this
			// method did not create it.
			JNIEnv.DeleteLocalRef (native_mediaId);
		}

		static Delegate cb_playFromSearch_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_playFromSearch_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_playFromSearch_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_playFromSearch_Ljava_lang_String_Landroid_os_Bundle_;
		}

		static void n_PlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query, IntPtr native_extras)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			string query = JNIEnv.GetString (native_query, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.PlayFromSearch (query, extras);
		}
#pragma warning restore 0169

		IntPtr id_playFromSearch_Ljava_lang_String_Landroid_os_Bundle_;
		/// <summary>
		/// Same marshalling as PlayFromMediaId, with the search query as the string argument and
		/// its temporary reference deleted after the call.
		/// </summary>
		public unsafe void PlayFromSearch (string query, global::Android.OS.Bundle extras)
		{
			if (id_playFromSearch_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_playFromSearch_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "playFromSearch", "(Ljava/lang/String;Landroid/os/Bundle;)V");
			IntPtr native_query = JNIEnv.NewString (query);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_query);
			__args [1] = new JValue (extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
			JNIEnv.CallVoidMethod (Handle, id_playFromSearch_Ljava_lang_String_Landroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_query);
		}

		static Delegate cb_playFromUri_Landroid_net_Uri_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_Handler ()
		{
			if (cb_playFromUri_Landroid_net_Uri_Landroid_os_Bundle_ == null)
				cb_playFromUri_Landroid_net_Uri_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_);
			return cb_playFromUri_Landroid_net_Uri_Landroid_os_Bundle_;
		}

		static void n_PlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_extras)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.PlayFromUri (uri, extras);
		}
#pragma warning restore 0169

		IntPtr id_playFromUri_Landroid_net_Uri_Landroid_os_Bundle_;
		/// <summary>
		/// Both arguments are existing Java objects, so no temporary references are made and
		/// nothing is deleted after the call.
		/// </summary>
		public unsafe void PlayFromUri (global::Android.Net.Uri uri, global::Android.OS.Bundle extras)
		{
			if (id_playFromUri_Landroid_net_Uri_Landroid_os_Bundle_ == IntPtr.Zero)
				id_playFromUri_Landroid_net_Uri_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "playFromUri", "(Landroid/net/Uri;Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			__args [1] = new JValue (extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
			JNIEnv.CallVoidMethod (Handle, id_playFromUri_Landroid_net_Uri_Landroid_os_Bundle_, __args);
		}

		static Delegate cb_prepare;
#pragma warning disable 0169
		static Delegate GetPrepareHandler ()
		{
			if (cb_prepare == null)
				cb_prepare = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Prepare);
			return cb_prepare;
		}

		static void n_Prepare (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Prepare ();
		}
#pragma warning restore 0169

		IntPtr id_prepare;
		/// <summary>
		/// The prepare counterpart of Play, with the same no-argument void shape.
		/// </summary>
		public unsafe void Prepare ()
		{
			if (id_prepare == IntPtr.Zero)
				id_prepare = JNIEnv.GetMethodID (class_ref, "prepare", "()V");
			JNIEnv.CallVoidMethod (Handle, id_prepare);
		}

		static Delegate cb_prepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_prepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_prepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_prepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_;
		}

		static void n_PrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_extras)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			string mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.PrepareFromMediaId (mediaId, extras);
		}
#pragma warning restore 0169

		IntPtr id_prepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_;
		/// <summary>
		/// Mirrors PlayFromMediaId for prepareFromMediaId, including the temporary string that is
		/// deleted after the call.
		/// </summary>
		public unsafe void PrepareFromMediaId (string mediaId, global::Android.OS.Bundle extras)
		{
			if (id_prepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_prepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "prepareFromMediaId", "(Ljava/lang/String;Landroid/os/Bundle;)V");
			IntPtr native_mediaId = JNIEnv.NewString (mediaId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_mediaId);
			__args [1] = new JValue (extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
			JNIEnv.CallVoidMethod (Handle, id_prepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_mediaId);
		}

		static Delegate cb_prepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_prepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_prepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_prepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_;
		}

		static void n_PrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query, IntPtr native_extras)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			string query = JNIEnv.GetString (native_query, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.PrepareFromSearch (query, extras);
		}
#pragma warning restore 0169

		IntPtr id_prepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_;
		/// <summary>
		/// Mirrors PlayFromSearch for prepareFromSearch: a temporary query string plus the extras
		/// handle.
		/// </summary>
		public unsafe void PrepareFromSearch (string query, global::Android.OS.Bundle extras)
		{
			if (id_prepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_prepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "prepareFromSearch", "(Ljava/lang/String;Landroid/os/Bundle;)V");
			IntPtr native_query = JNIEnv.NewString (query);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_query);
			__args [1] = new JValue (extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
			JNIEnv.CallVoidMethod (Handle, id_prepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_query);
		}

		static Delegate cb_prepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_Handler ()
		{
			if (cb_prepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_ == null)
				cb_prepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_);
			return cb_prepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_;
		}

		static void n_PrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_extras)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.PrepareFromUri (uri, extras);
		}
#pragma warning restore 0169

		IntPtr id_prepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_;
		/// <summary>
		/// Mirrors PlayFromUri for prepareFromUri. Neither argument needs cleanup, because both are
		/// passed by their existing handles.
		/// </summary>
		public unsafe void PrepareFromUri (global::Android.Net.Uri uri, global::Android.OS.Bundle extras)
		{
			if (id_prepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_ == IntPtr.Zero)
				id_prepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "prepareFromUri", "(Landroid/net/Uri;Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			__args [1] = new JValue (extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
			JNIEnv.CallVoidMethod (Handle, id_prepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_, __args);
		}

		static Delegate cb_previous;
#pragma warning disable 0169
		static Delegate GetPreviousHandler ()
		{
			if (cb_previous == null)
				cb_previous = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Previous);
			return cb_previous;
		}

		static void n_Previous (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Previous ();
		}
#pragma warning restore 0169

		IntPtr id_previous;
		/// <summary>
		/// Same no-argument void shape, invoking previous.
		/// </summary>
		public unsafe void Previous ()
		{
			if (id_previous == IntPtr.Zero)
				id_previous = JNIEnv.GetMethodID (class_ref, "previous", "()V");
			JNIEnv.CallVoidMethod (Handle, id_previous);
		}

		static Delegate cb_rate_Landroid_support_v4_media_RatingCompat_;
#pragma warning disable 0169
		static Delegate GetRate_Landroid_support_v4_media_RatingCompat_Handler ()
		{
			if (cb_rate_Landroid_support_v4_media_RatingCompat_ == null)
				cb_rate_Landroid_support_v4_media_RatingCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Rate_Landroid_support_v4_media_RatingCompat_);
			return cb_rate_Landroid_support_v4_media_RatingCompat_;
		}

		/// <summary>
		/// The rating reference is borrowed from the caller and wrapped as RatingCompat before Rate
		/// is invoked.
		/// </summary>
		static void n_Rate_Landroid_support_v4_media_RatingCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rating)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.RatingCompat rating = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.RatingCompat> (native_rating, JniHandleOwnership.DoNotTransfer);
			__this.Rate (rating);
		}
#pragma warning restore 0169

		IntPtr id_rate_Landroid_support_v4_media_RatingCompat_;
		/// <summary>
		/// Passes one RatingCompat to rate, with null sent as a Java null.
		/// </summary>
		public unsafe void Rate (global::Android.Support.V4.Media.RatingCompat rating)
		{
			if (id_rate_Landroid_support_v4_media_RatingCompat_ == IntPtr.Zero)
				id_rate_Landroid_support_v4_media_RatingCompat_ = JNIEnv.GetMethodID (class_ref, "rate", "(Landroid/support/v4/media/RatingCompat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rating == null ? IntPtr.Zero : ((global::Java.Lang.Object) rating).Handle);
			JNIEnv.CallVoidMethod (Handle, id_rate_Landroid_support_v4_media_RatingCompat_, __args);
		}

		static Delegate cb_rateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetRateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_Handler ()
		{
			if (cb_rateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_ == null)
				cb_rateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_);
			return cb_rateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_;
		}

		static void n_RateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rating, IntPtr native_extras)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.RatingCompat rating = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.RatingCompat> (native_rating, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.RateWithExtras (rating, extras);
		}
#pragma warning restore 0169

		IntPtr id_rateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_;
		/// <summary>
		/// Two object arguments, both passed by their existing handles as in PlayFromUri, so there
		/// is no cleanup afterwards.
		/// </summary>
		public unsafe void RateWithExtras (global::Android.Support.V4.Media.RatingCompat rating, global::Android.OS.Bundle extras)
		{
			if (id_rateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_ == IntPtr.Zero)
				id_rateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "rateWithExtras", "(Landroid/support/v4/media/RatingCompat;Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (rating == null ? IntPtr.Zero : ((global::Java.Lang.Object) rating).Handle);
			__args [1] = new JValue (extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
			JNIEnv.CallVoidMethod (Handle, id_rateWithExtras_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_, __args);
		}

		static Delegate cb_registerCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_Handler ()
		{
			if (cb_registerCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_ == null)
				cb_registerCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_);
			return cb_registerCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_;
		}

		/// <summary>
		/// The callback reference is borrowed, so DoNotTransfer is used, and it is wrapped as
		/// IMediaControllerCallback before RegisterCallbackListener runs.
		/// </summary>
		static void n_RegisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.IMediaControllerCallback callback = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaControllerCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterCallbackListener (callback);
		}
#pragma warning restore 0169

		IntPtr id_registerCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_;
		/// <summary>
		/// The callback must be a Java.Lang.Object so that its Handle can be sent; null is sent as
		/// a Java null.
		/// </summary>
		public unsafe void RegisterCallbackListener (global::Android.Support.V4.Media.Session.IMediaControllerCallback callback)
		{
			if (id_registerCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_ == IntPtr.Zero)
				id_registerCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_ = JNIEnv.GetMethodID (class_ref, "registerCallbackListener", "(Landroid/support/v4/media/session/IMediaControllerCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			JNIEnv.CallVoidMethod (Handle, id_registerCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_, __args);
		}

		static Delegate cb_removeQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_;
#pragma warning disable 0169
		static Delegate GetRemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_Handler ()
		{
			if (cb_removeQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ == null)
				cb_removeQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_);
			return cb_removeQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_;
		}

		static void n_RemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.MediaDescriptionCompat description = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaDescriptionCompat> (native_description, JniHandleOwnership.DoNotTransfer);
			__this.RemoveQueueItem (description);
		}
#pragma warning restore 0169

		IntPtr id_removeQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_;
		/// <summary>
		/// Removes by description, sent as its handle; RemoveQueueItemAt below removes by position
		/// instead.
		/// </summary>
		public unsafe void RemoveQueueItem (global::Android.Support.V4.Media.MediaDescriptionCompat description)
		{
			if (id_removeQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ == IntPtr.Zero)
				id_removeQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ = JNIEnv.GetMethodID (class_ref, "removeQueueItem", "(Landroid/support/v4/media/MediaDescriptionCompat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (description == null ? IntPtr.Zero : ((global::Java.Lang.Object) description).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_, __args);
		}

		static Delegate cb_removeQueueItemAt_I;
#pragma warning disable 0169
		static Delegate GetRemoveQueueItemAt_IHandler ()
		{
			if (cb_removeQueueItemAt_I == null)
				cb_removeQueueItemAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveQueueItemAt_I);
			return cb_removeQueueItemAt_I;
		}

		static void n_RemoveQueueItemAt_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			// The index from Java is forwarded unchanged to the managed implementation.
			__this.RemoveQueueItemAt (index);
		}
#pragma warning restore 0169

		IntPtr id_removeQueueItemAt_I;
		/// <summary>
		/// The int index goes through unchanged in the single slot, with no bounds check on this
		/// side.
		/// </summary>
		public unsafe void RemoveQueueItemAt (int index)
		{
			if (id_removeQueueItemAt_I == IntPtr.Zero)
				id_removeQueueItemAt_I = JNIEnv.GetMethodID (class_ref, "removeQueueItemAt", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			JNIEnv.CallVoidMethod (Handle, id_removeQueueItemAt_I, __args);
		}

		static Delegate cb_rewind;
#pragma warning disable 0169
		static Delegate GetRewindHandler ()
		{
			if (cb_rewind == null)
				cb_rewind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Rewind);
			return cb_rewind;
		}

		static void n_Rewind (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Rewind ();
		}
#pragma warning restore 0169

		IntPtr id_rewind;
		/// <summary>
		/// Same no-argument void shape, invoking rewind.
		/// </summary>
		public unsafe void Rewind ()
		{
			if (id_rewind == IntPtr.Zero)
				id_rewind = JNIEnv.GetMethodID (class_ref, "rewind", "()V");
			JNIEnv.CallVoidMethod (Handle, id_rewind);
		}

		static Delegate cb_seekTo_J;
#pragma warning disable 0169
		static Delegate GetSeekTo_JHandler ()
		{
			if (cb_seekTo_J == null)
				cb_seekTo_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SeekTo_J);
			return cb_seekTo_J;
		}

		/// <summary>
		/// _JniMarshal_PPJ_V carries one long (J). The position pos from Java is forwarded to
		/// SeekTo.
		/// </summary>
		static void n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long pos)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekTo (pos);
		}
#pragma warning restore 0169

		IntPtr id_seekTo_J;
		/// <summary>
		/// "(J)V" takes one long. The position fills one JValue slot, and since JValue holds 64-bit
		/// values, no narrowing occurs.
		/// </summary>
		public unsafe void SeekTo (long pos)
		{
			if (id_seekTo_J == IntPtr.Zero)
				id_seekTo_J = JNIEnv.GetMethodID (class_ref, "seekTo", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pos);
			JNIEnv.CallVoidMethod (Handle, id_seekTo_J, __args);
		}

		static Delegate cb_sendCustomAction_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSendCustomAction_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_sendCustomAction_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_sendCustomAction_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendCustomAction_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_sendCustomAction_Ljava_lang_String_Landroid_os_Bundle_;
		}

		static void n_SendCustomAction_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_args)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.SendCustomAction (action, args);
		}
#pragma warning restore 0169

		IntPtr id_sendCustomAction_Ljava_lang_String_Landroid_os_Bundle_;
		/// <summary>
		/// The string action gets a temporary Java string, and the Bundle args goes by its handle.
		/// The local buffer is __args, which is separate from the parameter args.
		/// </summary>
		public unsafe void SendCustomAction (string action, global::Android.OS.Bundle args)
		{
			if (id_sendCustomAction_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_sendCustomAction_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "sendCustomAction", "(Ljava/lang/String;Landroid/os/Bundle;)V");
			IntPtr native_action = JNIEnv.NewString (action);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_action);
			__args [1] = new JValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendCustomAction_Ljava_lang_String_Landroid_os_Bundle_, __args);
			// Releases the temporary action string once the call has returned.
			JNIEnv.DeleteLocalRef (native_action);
		}

		static Delegate cb_sendMediaButton_Landroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSendMediaButton_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_sendMediaButton_Landroid_view_KeyEvent_ == null)
				cb_sendMediaButton_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SendMediaButton_Landroid_view_KeyEvent_);
			return cb_sendMediaButton_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// Unlike the other void callbacks, this one returns the managed SendMediaButton result as
		/// a JNI boolean, matching _JniMarshal_PPL_Z.
		/// </summary>
		static bool n_SendMediaButton_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaButtonIntent)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent mediaButtonIntent = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_mediaButtonIntent, JniHandleOwnership.DoNotTransfer);
			return __this.SendMediaButton (mediaButtonIntent);
		}
#pragma warning restore 0169

		IntPtr id_sendMediaButton_Landroid_view_KeyEvent_;
		public unsafe bool SendMediaButton (global::Android.Views.KeyEvent mediaButtonIntent)
		{
			// "(Landroid/view/KeyEvent;)Z" takes one KeyEvent and returns a boolean, so
			// CallBooleanMethod is used with the argument buffer. The parameter is named
			// mediaButtonIntent, but its type is KeyEvent, which is what the signature requires.
			if (id_sendMediaButton_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_sendMediaButton_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "sendMediaButton", "(Landroid/view/KeyEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mediaButtonIntent == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaButtonIntent).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_sendMediaButton_Landroid_view_KeyEvent_, __args);
		}

		static Delegate cb_setPlaybackSpeed_F;
#pragma warning disable 0169
		static Delegate GetSetPlaybackSpeed_FHandler ()
		{
			if (cb_setPlaybackSpeed_F == null)
				cb_setPlaybackSpeed_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetPlaybackSpeed_F);
			return cb_setPlaybackSpeed_F;
		}

		/// <summary>
		/// _JniMarshal_PPF_V delivers one float (F) speed from Java.
		/// </summary>
		static void n_SetPlaybackSpeed_F (IntPtr jnienv, IntPtr native__this, float speed)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlaybackSpeed (speed);
		}
#pragma warning restore 0169

		IntPtr id_setPlaybackSpeed_F;
		public unsafe void SetPlaybackSpeed (float speed)
		{
			// "(F)V" takes a single-precision float argument, placed in the one JValue slot as a
			// float.
			if (id_setPlaybackSpeed_F == IntPtr.Zero)
				id_setPlaybackSpeed_F = JNIEnv.GetMethodID (class_ref, "setPlaybackSpeed", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (speed);
			JNIEnv.CallVoidMethod (Handle, id_setPlaybackSpeed_F, __args);
		}

		static Delegate cb_setVolumeTo_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVolumeTo_IILjava_lang_String_Handler ()
		{
			if (cb_setVolumeTo_IILjava_lang_String_ == null)
				cb_setVolumeTo_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_SetVolumeTo_IILjava_lang_String_);
			return cb_setVolumeTo_IILjava_lang_String_;
		}

		/// <summary>
		/// Here value is the first int argument of setVolumeTo, not a property setter value. The
		/// packageName is copied from the borrowed Java string.
		/// </summary>
		static void n_SetVolumeTo_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int value, int flags, IntPtr native_packageName)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.SetVolumeTo (value, flags, packageName);
		}
#pragma warning restore 0169

		IntPtr id_setVolumeTo_IILjava_lang_String_;
		/// <summary>
		/// Same three-slot layout as AdjustVolume, "(IILjava/lang/String;)V", with value in slot 0,
		/// flags in slot 1 and the temporary string in slot 2.
		/// </summary>
		public unsafe void SetVolumeTo (int value, int flags, string packageName)
		{
			if (id_setVolumeTo_IILjava_lang_String_ == IntPtr.Zero)
				id_setVolumeTo_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVolumeTo", "(IILjava/lang/String;)V");
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (value);
			__args [1] = new JValue (flags);
			__args [2] = new JValue (native_packageName);
			JNIEnv.CallVoidMethod (Handle, id_setVolumeTo_IILjava_lang_String_, __args);
			// Frees the temporary package-name string after the call, as AdjustVolume does.
			JNIEnv.DeleteLocalRef (native_packageName);
		}

		static Delegate cb_skipToQueueItem_J;
#pragma warning disable 0169
		static Delegate GetSkipToQueueItem_JHandler ()
		{
			if (cb_skipToQueueItem_J == null)
				cb_skipToQueueItem_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SkipToQueueItem_J);
			return cb_skipToQueueItem_J;
		}

		/// <summary>
		/// The queue item id arrives as a Java long (J) and is forwarded unchanged.
		/// </summary>
		static void n_SkipToQueueItem_J (IntPtr jnienv, IntPtr native__this, long id)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SkipToQueueItem (id);
		}
#pragma warning restore 0169

		IntPtr id_skipToQueueItem_J;
		/// <summary>
		/// Passes the long id to skipToQueueItem in one slot.
		/// </summary>
		public unsafe void SkipToQueueItem (long id)
		{
			if (id_skipToQueueItem_J == IntPtr.Zero)
				id_skipToQueueItem_J = JNIEnv.GetMethodID (class_ref, "skipToQueueItem", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id);
			JNIEnv.CallVoidMethod (Handle, id_skipToQueueItem_J, __args);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		/// <summary>
		/// Same no-argument void shape, invoking stop.
		/// </summary>
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

		static Delegate cb_unregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_;
#pragma warning disable 0169
		static Delegate GetUnregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_Handler ()
		{
			if (cb_unregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_ == null)
				cb_unregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_);
			return cb_unregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_;
		}

		static void n_UnregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.IMediaControllerCallback callback = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaControllerCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterCallbackListener (callback);
		}
#pragma warning restore 0169

		IntPtr id_unregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_;
		/// <summary>
		/// Counterpart of RegisterCallbackListener, with the same null and cast rules for callback.
		/// </summary>
		public unsafe void UnregisterCallbackListener (global::Android.Support.V4.Media.Session.IMediaControllerCallback callback)
		{
			if (id_unregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_ == IntPtr.Zero)
				id_unregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_ = JNIEnv.GetMethodID (class_ref, "unregisterCallbackListener", "(Landroid/support/v4/media/session/IMediaControllerCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			JNIEnv.CallVoidMethod (Handle, id_unregisterCallbackListener_Landroid_support_v4_media_session_IMediaControllerCallback_, __args);
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Returns the managed implementation's binder to Java as a local reference made by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.IMediaSession __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// Calls asBinder and wraps the returned android.os.IBinder, adopting the local reference
		/// through TransferLocalRef.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static table naming the Java interface and the managed invoker type; java_class_ref,
		/// JniPeerMembers and ThresholdType all read it. Because it is static readonly, it is built
		/// once during type initialization, before any of those members can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/media/session/IMediaSession", typeof (IMediaSessionInvoker));
	}
}
