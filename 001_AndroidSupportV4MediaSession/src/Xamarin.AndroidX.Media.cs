/*
 * Lets C# code drive a Java media session and its nested callback, listener, queue-item and token
 * types by forwarding calls over JNI. Outbound members build a stack argument block, resolve the
 * Java method by a name-plus-signature key in the class's shared _members table, invoke it and
 * wrap any returned reference. Inbound calls from Java land in static n_ handlers, which find the
 * managed peer for the Java object and run its C# member, so subclass overrides see calls that
 * start in Java. The ActiveChange event rests on one Java-side implementor object, registered on
 * the first subscription and unregistered when the last handler leaves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V4.Media.Session {
	/// <summary>
	/// Ties this type to the named Java class. DoNotGenerateAcw=true means no Java wrapper class is
	/// emitted for this type itself, because the Java class already exists in the library and
	/// instances of this type only wrap it.
	/// </summary>
	[global::Android.Runtime.Register ("android/support/v4/media/session/MediaSessionCompat", DoNotGenerateAcw=true)]
	public class MediaSessionCompat
		: global::Java.Lang.Object {

		/// <summary>
		/// Handle of the JNI class reference cached by _members. The new modifier hides the
		/// inherited member, so code in this assembly that asks this type for class_ref gets the
		/// Java session class for class-level JNI calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so inherited operations
		/// resolve methods against the Java session class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// represents. When an instance's runtime type differs from them, meaning a C# subclass,
		/// the invoke helpers call the Java method non-virtually on this class. A C# override that
		/// calls its base member therefore reaches Java's code instead of being dispatched back
		/// into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java session reference, and transfer decides what happens to that
		/// reference. With TransferLocalRef the wrapper keeps its own reference and deletes the
		/// caller's local one; with DoNotTransfer the caller's reference is left alone. The runtime
		/// uses this constructor when a Java session first reaches managed code.
		/// </summary>
		protected MediaSessionCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the marshalling delegate for isActive. GetIsActiveHandler builds it once and hands
		/// the same delegate to every later registration.
		/// </summary>
		static Delegate cb_isActive;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Active's getter. When a C#
		/// subclass overrides Active, the runtime calls this to get the delegate it registers as
		/// the Java native method, so a Java call to isActive runs the override.
		/// </summary>
		static Delegate GetIsActiveHandler ()
		{
			// Lazy creation: the first call builds the delegate from n_IsActive, and later calls
			// return the cached one. The delegate type's name lists the parameter kinds, PP for
			// the JNI environment and the Java this, then the return kind after the underscore, Z
			// for boolean.
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
			return cb_isActive;
		}

		/// <summary>
		/// Java-to-managed entry for isActive. The Java this arrives as a reference owned by the
		/// calling frame, hence DoNotTransfer. The managed peer is looked up and its Active getter
		/// runs, so the override's result becomes the jboolean returned to Java.
		/// </summary>
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Active;
		}
#pragma warning restore 0169

		static Delegate cb_setActive_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the isActive handler; PPZ_V describes environment, this and one
		/// boolean argument with no return value.
		/// </summary>
		static Delegate GetSetActive_ZHandler ()
		{
			if (cb_setActive_Z == null)
				cb_setActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetActive_Z);
			return cb_setActive_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setActive. p0 is the Java boolean argument, and it is assigned
		/// through the Active setter so a C# override of the setter receives it.
		/// </summary>
		static void n_SetActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Active = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps one Java getter and setter pair onto a property. The __id strings are keys of the
		/// form name.signature: in setActive.(Z)V, Z is one boolean parameter and V a void return.
		/// _members resolves each key to a JNI method ID once and caches it.
		/// </summary>
		public virtual unsafe bool Active {
			[global::Android.Runtime.Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				const string __id = "isActive.()Z";
				
				// A null argument pointer matches the empty parameter list of ()Z, and the
				// jboolean result comes back as a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setActive", "(Z)V", "GetSetActive_ZHandler")]
			set {
				const string __id = "setActive.(Z)V";
				
				// One-element argument block on the stack. It lives only for this call, so there
				// is no heap allocation and nothing to free afterwards.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getCallingPackage;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getCallingPackage; _JniMarshal_PP_L marks a call with no extra arguments
		/// that returns a Java object reference.
		/// </summary>
		static Delegate GetGetCallingPackageHandler ()
		{
			if (cb_getCallingPackage == null)
				cb_getCallingPackage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallingPackage);
			return cb_getCallingPackage;
		}

		/// <summary>
		/// Java-to-managed entry for getCallingPackage. The managed string from CallingPackage
		/// becomes a new Java string, and its local reference is handed back to Java as the return
		/// value.
		/// </summary>
		static IntPtr n_GetCallingPackage (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CallingPackage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads a java.lang.String result and converts it to a managed string. TransferLocalRef
		/// lets GetString delete the returned local reference once the text has been read, so
		/// repeated reads don't accumulate references.
		/// </summary>
		public virtual unsafe string? CallingPackage {
			[global::Android.Runtime.Register ("getCallingPackage", "()Ljava/lang/String;", "GetGetCallingPackageHandler")]
			get {
				const string __id = "getCallingPackage.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getController;
#pragma warning disable 0169
		static Delegate GetGetControllerHandler ()
		{
			if (cb_getController == null)
				cb_getController = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetController);
			return cb_getController;
		}

		/// <summary>
		/// Java-to-managed entry for getController. ToLocalJniHandle gives Java a fresh local
		/// reference to the controller's Java object, so the return value stays valid in the Java
		/// frame independent of the managed wrapper.
		/// </summary>
		static IntPtr n_GetController (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Controller);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the controller wrapper. GetObject hands back the managed peer already registered
		/// for that Java object if there is one, otherwise it creates a wrapper, and
		/// TransferLocalRef passes the returned local reference to it.
		/// </summary>
		public virtual unsafe global::Android.Support.V4.Media.Session.MediaControllerCompat? Controller {
			[global::Android.Runtime.Register ("getController", "()Landroid/support/v4/media/session/MediaControllerCompat;", "GetGetControllerHandler")]
			get {
				const string __id = "getController.()Landroid/support/v4/media/session/MediaControllerCompat;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaControllerCompat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Not virtual and registered with an empty handler name, so no C# subclass can intercept
		/// it. InvokeNonvirtualObjectMethod runs the implementation declared on this Java class
		/// regardless of the object's runtime class.
		/// </summary>
		public unsafe global::AndroidX.Media.MediaSessionManager.RemoteUserInfo? CurrentControllerInfo {
			[global::Android.Runtime.Register ("getCurrentControllerInfo", "()Landroidx/media/MediaSessionManager$RemoteUserInfo;", "")]
			get {
				const string __id = "getCurrentControllerInfo.()Landroidx/media/MediaSessionManager$RemoteUserInfo;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Media.MediaSessionManager.RemoteUserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMediaSession;
#pragma warning disable 0169
		static Delegate GetGetMediaSessionHandler ()
		{
			if (cb_getMediaSession == null)
				cb_getMediaSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaSession);
			return cb_getMediaSession;
		}

		/// <summary>
		/// Java-to-managed entry for getMediaSession, returning a new local reference to whatever
		/// object the managed MediaSession getter produces.
		/// </summary>
		static IntPtr n_GetMediaSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaSession);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method is declared to return java.lang.Object, so the result is an untyped
		/// wrapper; callers that need the platform session type must convert it themselves.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object? MediaSession {
			[global::Android.Runtime.Register ("getMediaSession", "()Ljava/lang/Object;", "GetGetMediaSessionHandler")]
			get {
				const string __id = "getMediaSession.()Ljava/lang/Object;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRemoteControlClient;
#pragma warning disable 0169
		static Delegate GetGetRemoteControlClientHandler ()
		{
			if (cb_getRemoteControlClient == null)
				cb_getRemoteControlClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemoteControlClient);
			return cb_getRemoteControlClient;
		}

		static IntPtr n_GetRemoteControlClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoteControlClient);
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared in Java to return java.lang.Object as well, so this wrapper is untyped like the
		/// one from MediaSession.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object? RemoteControlClient {
			[global::Android.Runtime.Register ("getRemoteControlClient", "()Ljava/lang/Object;", "GetGetRemoteControlClientHandler")]
			get {
				const string __id = "getRemoteControlClient.()Ljava/lang/Object;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSessionToken;
#pragma warning disable 0169
		static Delegate GetGetSessionTokenHandler ()
		{
			if (cb_getSessionToken == null)
				cb_getSessionToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionToken);
			return cb_getSessionToken;
		}

		/// <summary>
		/// Java-to-managed entry for getSessionToken, returning a local reference to the Token
		/// produced by the managed getter.
		/// </summary>
		static IntPtr n_GetSessionToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the parcelable Token wrapper. In the signature,
		/// Landroid/support/v4/media/session/MediaSessionCompat$Token; is the JNI form of the
		/// nested Token class, where L...; marks an object type and $ separates the outer and
		/// nested class names.
		/// </summary>
		public virtual unsafe global::Android.Support.V4.Media.Session.MediaSessionCompat.Token? SessionToken {
			[global::Android.Runtime.Register ("getSessionToken", "()Landroid/support/v4/media/session/MediaSessionCompat$Token;", "GetGetSessionTokenHandler")]
			get {
				const string __id = "getSessionToken.()Landroid/support/v4/media/session/MediaSessionCompat$Token;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Token> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Weak handle to the single implementor behind ActiveChange, shared by the add and remove
		/// accessors. Being weak, it does not keep the implementor alive from this wrapper; once
		/// the target has been collected, the next subscription starts over with a new implementor.
		/// </summary>
		WeakReference? weak_implementor_AddOnActiveChangeListener;

		/// <summary>
		/// Adding a handler: if there is no live implementor, the helper creates one with
		/// __CreateIOnActiveChangeListenerImplementor, stores it weakly and registers it through
		/// AddOnActiveChangeListener; then the handler is appended to the implementor's delegate.
		/// Example: two subscriptions cause one Java registration and leave two handlers chained on
		/// Handler.
		/// </summary>
		public event global::System.EventHandler ActiveChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener, global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListenerImplementor>(
						ref weak_implementor_AddOnActiveChangeListener,
						__CreateIOnActiveChangeListenerImplementor,
						AddOnActiveChangeListener,
						__h => __h.Handler += value);
			}
			// Removing a handler: with no live implementor nothing happens. Otherwise the handler
			// is detached, and once __IsEmpty reports no handlers left, the implementor is
			// unregistered through RemoveOnActiveChangeListener and the weak reference is cleared,
			// so a later subscription registers afresh.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener, global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListenerImplementor>(
						ref weak_implementor_AddOnActiveChangeListener,
						global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnActiveChangeListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this session as the sender, so ActiveChange handlers receive the session object
		/// as their sender argument.
		/// </summary>
		global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListenerImplementor __CreateIOnActiveChangeListenerImplementor ()
		{
			return new global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListenerImplementor (this);
		}

		static Delegate cb_addOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_;
#pragma warning disable 0169
		static Delegate GetAddOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_Handler ()
		{
			if (cb_addOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_ == null)
				cb_addOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_);
			return cb_addOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_;
		}

		/// <summary>
		/// Java-to-managed entry for addOnActiveChangeListener. The listener is fetched as the
		/// interface type: a listener created in C# comes back as its own managed object, while a
		/// plain Java listener is wrapped by IOnActiveChangeListenerInvoker, the type named in the
		/// interface's Register attribute.
		/// </summary>
		static void n_AddOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener? listener = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnActiveChangeListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers a listener directly; the ActiveChange event makes this same call on its first
		/// subscription. The listener must derive from Java.Lang.Object, since the cast below
		/// throws InvalidCastException for any other implementation, and null is sent as a zero
		/// handle.
		/// </summary>
		[global::Android.Runtime.Register ("addOnActiveChangeListener", "(Landroid/support/v4/media/session/MediaSessionCompat$OnActiveChangeListener;)V", "GetAddOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_Handler")]
		public virtual unsafe void AddOnActiveChangeListener (global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener? listener)
		{
			const string __id = "addOnActiveChangeListener.(Landroid/support/v4/media/session/MediaSessionCompat$OnActiveChangeListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the JNI call returns, so its
				// finalizer can't release the Java reference while Java is still using the
				// argument.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Static, so no handler is registered: static Java methods can't be overridden from C#,
		/// and the call goes straight through the StaticMethods table.
		/// </summary>
		[global::Android.Runtime.Register ("ensureClassLoader", "(Landroid/os/Bundle;)V", "")]
		public static unsafe void EnsureClassLoader (global::Android.OS.Bundle? bundle)
		{
			const string __id = "ensureClassLoader.(Landroid/os/Bundle;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bundle) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (bundle);
			}
		}


		/// <summary>
		/// Static factory taking a context and an untyped platform session object and returning a
		/// wrapper around the Java result. A zero handle from Java comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("fromMediaSession", "(Landroid/content/Context;Ljava/lang/Object;)Landroid/support/v4/media/session/MediaSessionCompat;", "")]
		public static unsafe global::Android.Support.V4.Media.Session.MediaSessionCompat? FromMediaSession (global::Android.Content.Context? context, global::Java.Lang.Object? mediaSessionObj)
		{
			const string __id = "fromMediaSession.(Landroid/content/Context;Ljava/lang/Object;)Landroid/support/v4/media/session/MediaSessionCompat;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Arguments go into the block in declaration order, matching the
				// (Landroid/content/Context;Ljava/lang/Object;) part of the signature.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) mediaSessionObj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaSessionObj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both managed arguments are kept alive until the static call has returned, even
				// if it throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (mediaSessionObj);
			}
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java-to-managed entry for release, so a C# override of Release runs when Java code
		/// releases the session.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Only calls Java's release with no arguments; disposing the managed wrapper is a separate
		/// step that this method does not take.
		/// </summary>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_removeOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_Handler ()
		{
			if (cb_removeOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_ == null)
				cb_removeOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_);
			return cb_removeOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_;
		}

		/// <summary>
		/// Java-to-managed entry for removeOnActiveChangeListener; the listener is resolved the
		/// same way as in the add handler.
		/// </summary>
		static void n_RemoveOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener? listener = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnActiveChangeListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unregisters a listener. The ActiveChange remove accessor calls this once its last
		/// handler is gone, passing the implementor it registered earlier.
		/// </summary>
		[global::Android.Runtime.Register ("removeOnActiveChangeListener", "(Landroid/support/v4/media/session/MediaSessionCompat$OnActiveChangeListener;)V", "GetRemoveOnActiveChangeListener_Landroid_support_v4_media_session_MediaSessionCompat_OnActiveChangeListener_Handler")]
		public virtual unsafe void RemoveOnActiveChangeListener (global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener? listener)
		{
			const string __id = "removeOnActiveChangeListener.(Landroid/support/v4/media/session/MediaSessionCompat$OnActiveChangeListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate cb_sendSessionEvent_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSendSessionEvent_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_sendSessionEvent_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_sendSessionEvent_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendSessionEvent_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_sendSessionEvent_Ljava_lang_String_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java-to-managed entry for sendSessionEvent. The Java string is converted without taking
		/// ownership, because that reference belongs to Java's calling frame.
		/// </summary>
		static void n_SendSessionEvent_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_event, IntPtr native_extras)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			string? @event = JNIEnv.GetString (native_event, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.SendSessionEvent (@event, extras);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an event name and an optional extras Bundle to Java's sendSessionEvent.
		/// </summary>
		[global::Android.Runtime.Register ("sendSessionEvent", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetSendSessionEvent_Ljava_lang_String_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SendSessionEvent (string? @event, global::Android.OS.Bundle? extras)
		{
			const string __id = "sendSessionEvent.(Ljava/lang/String;Landroid/os/Bundle;)V";

			// The event name becomes a new Java string before the try. Its local reference is
			// deleted in the finally block, so it is released even when the call throws and the
			// current JNI frame's limited local-reference table doesn't fill up.
			var native_event = JNIEnv.NewString (@event);

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_event);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) extras) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_event);
				global::System.GC.KeepAlive (extras);
			}
		}

		static Delegate cb_setCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_Handler ()
		{
			if (cb_setCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_ == null)
				cb_setCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_);
			return cb_setCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_;
		}

		/// <summary>
		/// Java-to-managed entry for the one-argument setCallback. Because Callback is abstract, a
		/// Java callback without a managed peer is wrapped as CallbackInvoker.
		/// </summary>
		static void n_SetCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback? callback = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Installs the object whose On* members receive transport commands; pass a C# subclass of
		/// Callback to handle them in managed code.
		/// </summary>
		[global::Android.Runtime.Register ("setCallback", "(Landroid/support/v4/media/session/MediaSessionCompat$Callback;)V", "GetSetCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_Handler")]
		public virtual unsafe void SetCallback (global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback? callback)
		{
			const string __id = "setCallback.(Landroid/support/v4/media/session/MediaSessionCompat$Callback;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) callback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate cb_setCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_Landroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_Landroid_os_Handler_Handler ()
		{
			if (cb_setCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_Landroid_os_Handler_ == null)
				cb_setCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_Landroid_os_Handler_);
			return cb_setCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_Landroid_os_Handler_;
		}

		static void n_SetCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback, IntPtr native_handler)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback? callback = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native_callback, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler? handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (callback, handler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as the one-argument overload but also forwards an Android Handler; both managed
		/// arguments are kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("setCallback", "(Landroid/support/v4/media/session/MediaSessionCompat$Callback;Landroid/os/Handler;)V", "GetSetCallback_Landroid_support_v4_media_session_MediaSessionCompat_Callback_Landroid_os_Handler_Handler")]
		public virtual unsafe void SetCallback (global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback? callback, global::Android.OS.Handler? handler)
		{
			const string __id = "setCallback.(Landroid/support/v4/media/session/MediaSessionCompat$Callback;Landroid/os/Handler;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) callback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) handler) == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (handler);
			}
		}

		static Delegate cb_setCaptioningEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetCaptioningEnabled_ZHandler ()
		{
			if (cb_setCaptioningEnabled_Z == null)
				cb_setCaptioningEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCaptioningEnabled_Z);
			return cb_setCaptioningEnabled_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setCaptioningEnabled; the Java boolean arrives as enabled and
		/// goes to the managed member unchanged.
		/// </summary>
		static void n_SetCaptioningEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCaptioningEnabled (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the flag as a jboolean, the Z in (Z)V.
		/// </summary>
		[global::Android.Runtime.Register ("setCaptioningEnabled", "(Z)V", "GetSetCaptioningEnabled_ZHandler")]
		public virtual unsafe void SetCaptioningEnabled (bool enabled)
		{
			const string __id = "setCaptioningEnabled.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setExtras_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSetExtras_Landroid_os_Bundle_Handler ()
		{
			if (cb_setExtras_Landroid_os_Bundle_ == null)
				cb_setExtras_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExtras_Landroid_os_Bundle_);
			return cb_setExtras_Landroid_os_Bundle_;
		}

		static void n_SetExtras_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.SetExtras (extras);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setExtras", "(Landroid/os/Bundle;)V", "GetSetExtras_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SetExtras (global::Android.OS.Bundle? extras)
		{
			const string __id = "setExtras.(Landroid/os/Bundle;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) extras) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (extras);
			}
		}

		static Delegate cb_setFlags_I;
#pragma warning disable 0169
		static Delegate GetSetFlags_IHandler ()
		{
			if (cb_setFlags_I == null)
				cb_setFlags_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFlags_I);
			return cb_setFlags_I;
		}

		/// <summary>
		/// Java-to-managed entry for setFlags with the raw int.
		/// </summary>
		static void n_SetFlags_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFlags (flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the int through unchanged. No bit values are checked here, so meaning and
		/// validation of the flags belong to the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("setFlags", "(I)V", "GetSetFlags_IHandler")]
		public virtual unsafe void SetFlags (int flags)
		{
			const string __id = "setFlags.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setMediaButtonReceiver_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		static Delegate GetSetMediaButtonReceiver_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_setMediaButtonReceiver_Landroid_app_PendingIntent_ == null)
				cb_setMediaButtonReceiver_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMediaButtonReceiver_Landroid_app_PendingIntent_);
			return cb_setMediaButtonReceiver_Landroid_app_PendingIntent_;
		}

		static void n_SetMediaButtonReceiver_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mbr)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent? mbr = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_mbr, JniHandleOwnership.DoNotTransfer);
			__this.SetMediaButtonReceiver (mbr);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands Java a PendingIntent for media-button delivery; the managed intent wrapper is kept
		/// alive across the call.
		/// </summary>
		[global::Android.Runtime.Register ("setMediaButtonReceiver", "(Landroid/app/PendingIntent;)V", "GetSetMediaButtonReceiver_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe void SetMediaButtonReceiver (global::Android.App.PendingIntent? mbr)
		{
			const string __id = "setMediaButtonReceiver.(Landroid/app/PendingIntent;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) mbr) == null ? IntPtr.Zero : ((global::Java.Lang.Object) mbr).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (mbr);
			}
		}

		static Delegate cb_setMetadata_Landroid_support_v4_media_MediaMetadataCompat_;
#pragma warning disable 0169
		static Delegate GetSetMetadata_Landroid_support_v4_media_MediaMetadataCompat_Handler ()
		{
			if (cb_setMetadata_Landroid_support_v4_media_MediaMetadataCompat_ == null)
				cb_setMetadata_Landroid_support_v4_media_MediaMetadataCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMetadata_Landroid_support_v4_media_MediaMetadataCompat_);
			return cb_setMetadata_Landroid_support_v4_media_MediaMetadataCompat_;
		}

		/// <summary>
		/// Java-to-managed entry for setMetadata, resolving the metadata peer from a reference
		/// owned by the caller.
		/// </summary>
		static void n_SetMetadata_Landroid_support_v4_media_MediaMetadataCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.MediaMetadataCompat? metadata = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaMetadataCompat> (native_metadata, JniHandleOwnership.DoNotTransfer);
			__this.SetMetadata (metadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Publishes metadata by handle only; a null argument becomes a zero handle, which Java
		/// receives as null.
		/// </summary>
		[global::Android.Runtime.Register ("setMetadata", "(Landroid/support/v4/media/MediaMetadataCompat;)V", "GetSetMetadata_Landroid_support_v4_media_MediaMetadataCompat_Handler")]
		public virtual unsafe void SetMetadata (global::Android.Support.V4.Media.MediaMetadataCompat? metadata)
		{
			const string __id = "setMetadata.(Landroid/support/v4/media/MediaMetadataCompat;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) metadata) == null ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (metadata);
			}
		}

		static Delegate cb_setPlaybackState_Landroid_support_v4_media_session_PlaybackStateCompat_;
#pragma warning disable 0169
		static Delegate GetSetPlaybackState_Landroid_support_v4_media_session_PlaybackStateCompat_Handler ()
		{
			if (cb_setPlaybackState_Landroid_support_v4_media_session_PlaybackStateCompat_ == null)
				cb_setPlaybackState_Landroid_support_v4_media_session_PlaybackStateCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlaybackState_Landroid_support_v4_media_session_PlaybackStateCompat_);
			return cb_setPlaybackState_Landroid_support_v4_media_session_PlaybackStateCompat_;
		}

		/// <summary>
		/// Java-to-managed entry for setPlaybackState, resolving the state object's peer before
		/// calling the managed member.
		/// </summary>
		static void n_SetPlaybackState_Landroid_support_v4_media_session_PlaybackStateCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.PlaybackStateCompat? state = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.PlaybackStateCompat> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.SetPlaybackState (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Publishes a playback state; only the handle is sent, so the state's content is whatever
		/// the Java object holds.
		/// </summary>
		[global::Android.Runtime.Register ("setPlaybackState", "(Landroid/support/v4/media/session/PlaybackStateCompat;)V", "GetSetPlaybackState_Landroid_support_v4_media_session_PlaybackStateCompat_Handler")]
		public virtual unsafe void SetPlaybackState (global::Android.Support.V4.Media.Session.PlaybackStateCompat? state)
		{
			const string __id = "setPlaybackState.(Landroid/support/v4/media/session/PlaybackStateCompat;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		static Delegate cb_setPlaybackToLocal_I;
#pragma warning disable 0169
		static Delegate GetSetPlaybackToLocal_IHandler ()
		{
			if (cb_setPlaybackToLocal_I == null)
				cb_setPlaybackToLocal_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPlaybackToLocal_I);
			return cb_setPlaybackToLocal_I;
		}

		/// <summary>
		/// Java-to-managed entry for setPlaybackToLocal with the int stream value.
		/// </summary>
		static void n_SetPlaybackToLocal_I (IntPtr jnienv, IntPtr native__this, int stream)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlaybackToLocal (stream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Selects local playback with an int stream value. The key setPlaybackToLocal.(I)V reads
		/// as one int parameter, I, and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("setPlaybackToLocal", "(I)V", "GetSetPlaybackToLocal_IHandler")]
		public virtual unsafe void SetPlaybackToLocal (int stream)
		{
			const string __id = "setPlaybackToLocal.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (stream);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setPlaybackToRemote_Landroidx_media_VolumeProviderCompat_;
#pragma warning disable 0169
		static Delegate GetSetPlaybackToRemote_Landroidx_media_VolumeProviderCompat_Handler ()
		{
			if (cb_setPlaybackToRemote_Landroidx_media_VolumeProviderCompat_ == null)
				cb_setPlaybackToRemote_Landroidx_media_VolumeProviderCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlaybackToRemote_Landroidx_media_VolumeProviderCompat_);
			return cb_setPlaybackToRemote_Landroidx_media_VolumeProviderCompat_;
		}

		/// <summary>
		/// Java-to-managed entry for setPlaybackToRemote, resolving the VolumeProviderCompat peer.
		/// </summary>
		static void n_SetPlaybackToRemote_Landroidx_media_VolumeProviderCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Media.VolumeProviderCompat? provider = global::Java.Lang.Object.GetObject<global::AndroidX.Media.VolumeProviderCompat> (native_provider, JniHandleOwnership.DoNotTransfer);
			__this.SetPlaybackToRemote (provider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Switches to remote playback with a volume provider, whose handle is passed and whose
		/// wrapper is kept alive for the call.
		/// </summary>
		[global::Android.Runtime.Register ("setPlaybackToRemote", "(Landroidx/media/VolumeProviderCompat;)V", "GetSetPlaybackToRemote_Landroidx_media_VolumeProviderCompat_Handler")]
		public virtual unsafe void SetPlaybackToRemote (global::AndroidX.Media.VolumeProviderCompat? provider)
		{
			const string __id = "setPlaybackToRemote.(Landroidx/media/VolumeProviderCompat;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) provider) == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (provider);
			}
		}

		static Delegate cb_setQueue_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetQueue_Ljava_util_List_Handler ()
		{
			if (cb_setQueue_Ljava_util_List_ == null)
				cb_setQueue_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetQueue_Ljava_util_List_);
			return cb_setQueue_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setQueue. The incoming java.util.List is presented as an
		/// IList&lt;QueueItem&gt; through JavaList.FromJniHandle, without taking the caller's
		/// reference.
		/// </summary>
		static void n_SetQueue_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_queue)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem>? queue = global::Android.Runtime.JavaList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem>.FromJniHandle (native_queue, JniHandleOwnership.DoNotTransfer);
			__this.SetQueue (queue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts the managed list to a Java list with ToLocalJniHandle. That local reference is
		/// deleted in the finally block once the call is done, and the managed list is kept alive
		/// until then.
		/// </summary>
		[global::Android.Runtime.Register ("setQueue", "(Ljava/util/List;)V", "GetSetQueue_Ljava_util_List_Handler")]
		public virtual unsafe void SetQueue (global::System.Collections.Generic.IList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem>? queue)
		{
			const string __id = "setQueue.(Ljava/util/List;)V";
			var native_queue = global::Android.Runtime.JavaList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem>.ToLocalJniHandle (queue);

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_queue);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_queue);
				global::System.GC.KeepAlive (queue);
			}
		}

		static Delegate cb_setQueueTitle_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetQueueTitle_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setQueueTitle_Ljava_lang_CharSequence_ == null)
				cb_setQueueTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetQueueTitle_Ljava_lang_CharSequence_);
			return cb_setQueueTitle_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java-to-managed entry for setQueueTitle. The title is fetched as ICharSequence, so any
		/// Java CharSequence implementation can arrive here.
		/// </summary>
		static void n_SetQueueTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence? title = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_title, JniHandleOwnership.DoNotTransfer);
			__this.SetQueueTitle (title);
		}
#pragma warning restore 0169

		/// <summary>
		/// Accepts any CharSequence. CharSequence.ToLocalJniHandle yields a local reference for it,
		/// which is deleted in finally after Java has received it.
		/// </summary>
		[global::Android.Runtime.Register ("setQueueTitle", "(Ljava/lang/CharSequence;)V", "GetSetQueueTitle_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetQueueTitle (global::Java.Lang.ICharSequence? title)
		{
			const string __id = "setQueueTitle.(Ljava/lang/CharSequence;)V";
			var native_title = global::Android.Runtime.CharSequence.ToLocalJniHandle (title);

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				global::System.GC.KeepAlive (title);
			}
		}

		/// <summary>
		/// String overload: wraps the text in a temporary Java string, calls the ICharSequence
		/// overload, then disposes the temporary so its Java reference is freed at once instead of
		/// at collection. A null title skips the wrapper and is passed on as null.
		/// </summary>
		public void SetQueueTitle (string? title)
		{
			var jls_title = title == null ? null : new Java.Lang.String (title);
			// The cast selects the ICharSequence overload above.
			SetQueueTitle ((Java.Lang.ICharSequence?)jls_title);
			jls_title?.Dispose ();
		}

		static Delegate cb_setRatingType_I;
#pragma warning disable 0169
		static Delegate GetSetRatingType_IHandler ()
		{
			if (cb_setRatingType_I == null)
				cb_setRatingType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRatingType_I);
			return cb_setRatingType_I;
		}

		/// <summary>
		/// Java-to-managed entry for setRatingType with the raw int.
		/// </summary>
		static void n_SetRatingType_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRatingType (type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an int rating type unchanged; which values are allowed is decided on the Java
		/// side.
		/// </summary>
		[global::Android.Runtime.Register ("setRatingType", "(I)V", "GetSetRatingType_IHandler")]
		public virtual unsafe void SetRatingType (int type)
		{
			const string __id = "setRatingType.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setRegistrationCallback_Landroid_support_v4_media_session_MediaSessionCompat_RegistrationCallback_Landroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetSetRegistrationCallback_Landroid_support_v4_media_session_MediaSessionCompat_RegistrationCallback_Landroid_os_Handler_Handler ()
		{
			if (cb_setRegistrationCallback_Landroid_support_v4_media_session_MediaSessionCompat_RegistrationCallback_Landroid_os_Handler_ == null)
				cb_setRegistrationCallback_Landroid_support_v4_media_session_MediaSessionCompat_RegistrationCallback_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetRegistrationCallback_Landroid_support_v4_media_session_MediaSessionCompat_RegistrationCallback_Landroid_os_Handler_);
			return cb_setRegistrationCallback_Landroid_support_v4_media_session_MediaSessionCompat_RegistrationCallback_Landroid_os_Handler_;
		}

		/// <summary>
		/// Java-to-managed entry for setRegistrationCallback, resolving the callback interface and
		/// the Handler from references owned by the Java caller.
		/// </summary>
		static void n_SetRegistrationCallback_Landroid_support_v4_media_session_MediaSessionCompat_RegistrationCallback_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback, IntPtr native_handler)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.MediaSessionCompat.IRegistrationCallback? callback = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.IRegistrationCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler? handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.SetRegistrationCallback (callback, handler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets a registration callback together with a Handler. The callback must derive from
		/// Java.Lang.Object for the cast below to succeed, and both wrappers stay alive until the
		/// call returns.
		/// </summary>
		[global::Android.Runtime.Register ("setRegistrationCallback", "(Landroid/support/v4/media/session/MediaSessionCompat$RegistrationCallback;Landroid/os/Handler;)V", "GetSetRegistrationCallback_Landroid_support_v4_media_session_MediaSessionCompat_RegistrationCallback_Landroid_os_Handler_Handler")]
		public virtual unsafe void SetRegistrationCallback (global::Android.Support.V4.Media.Session.MediaSessionCompat.IRegistrationCallback? callback, global::Android.OS.Handler? handler)
		{
			const string __id = "setRegistrationCallback.(Landroid/support/v4/media/session/MediaSessionCompat$RegistrationCallback;Landroid/os/Handler;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) callback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) handler) == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (handler);
			}
		}

		static Delegate cb_setRepeatMode_I;
#pragma warning disable 0169
		static Delegate GetSetRepeatMode_IHandler ()
		{
			if (cb_setRepeatMode_I == null)
				cb_setRepeatMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRepeatMode_I);
			return cb_setRepeatMode_I;
		}

		/// <summary>
		/// Java-to-managed entry for setRepeatMode with the raw int.
		/// </summary>
		static void n_SetRepeatMode_I (IntPtr jnienv, IntPtr native__this, int repeatMode)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRepeatMode (repeatMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the repeat mode int unchanged; its values are defined on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("setRepeatMode", "(I)V", "GetSetRepeatMode_IHandler")]
		public virtual unsafe void SetRepeatMode (int repeatMode)
		{
			const string __id = "setRepeatMode.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (repeatMode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setSessionActivity_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		static Delegate GetSetSessionActivity_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_setSessionActivity_Landroid_app_PendingIntent_ == null)
				cb_setSessionActivity_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionActivity_Landroid_app_PendingIntent_);
			return cb_setSessionActivity_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Java-to-managed entry for setSessionActivity, resolving the PendingIntent peer.
		/// </summary>
		static void n_SetSessionActivity_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pi)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent? pi = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_pi, JniHandleOwnership.DoNotTransfer);
			__this.SetSessionActivity (pi);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the PendingIntent to Java's setSessionActivity by handle, keeping the wrapper
		/// alive for the call.
		/// </summary>
		[global::Android.Runtime.Register ("setSessionActivity", "(Landroid/app/PendingIntent;)V", "GetSetSessionActivity_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe void SetSessionActivity (global::Android.App.PendingIntent? pi)
		{
			const string __id = "setSessionActivity.(Landroid/app/PendingIntent;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) pi) == null ? IntPtr.Zero : ((global::Java.Lang.Object) pi).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (pi);
			}
		}

		static Delegate cb_setShuffleMode_I;
#pragma warning disable 0169
		static Delegate GetSetShuffleMode_IHandler ()
		{
			if (cb_setShuffleMode_I == null)
				cb_setShuffleMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetShuffleMode_I);
			return cb_setShuffleMode_I;
		}

		/// <summary>
		/// Java-to-managed entry for setShuffleMode with the raw int.
		/// </summary>
		static void n_SetShuffleMode_I (IntPtr jnienv, IntPtr native__this, int shuffleMode)
		{
			global::Android.Support.V4.Media.Session.MediaSessionCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShuffleMode (shuffleMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the shuffle mode int unchanged, like the repeat mode setter.
		/// </summary>
		[global::Android.Runtime.Register ("setShuffleMode", "(I)V", "GetSetShuffleMode_IHandler")]
		public virtual unsafe void SetShuffleMode (int shuffleMode)
		{
			const string __id = "setShuffleMode.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (shuffleMode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Static: passes a Bundle to Java and wraps the Bundle it returns; TransferLocalRef hands
		/// that returned reference to the new wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("unparcelWithClassLoader", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "")]
		public static unsafe global::Android.OS.Bundle? UnparcelWithClassLoader (global::Android.OS.Bundle? bundle)
		{
			const string __id = "unparcelWithClassLoader.(Landroid/os/Bundle;)Landroid/os/Bundle;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bundle) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (bundle);
			}
		}

		/// <summary>
		/// Member table for the Java session class. Every __id in this outer class is looked up and
		/// cached against it, and its managed type drives the threshold check. As a static
		/// initializer it runs when the type is first used, before any member can be called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/media/session/MediaSessionCompat", typeof (global::Android.Support.V4.Media.Session.MediaSessionCompat));
		/// <summary>
		/// Abstract receiver of transport commands. A C# subclass overrides the On* members it
		/// needs; Java calls for those reach the override through the n_On* handlers, while members
		/// left alone go to Java's own implementation through the threshold check.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/media/session/MediaSessionCompat$Callback", DoNotGenerateAcw=true)]
		public abstract class Callback : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java callback reference; CallbackInvoker chains to it when the
			/// runtime wraps a Java callback.
			/// </summary>
			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_onAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_;
#pragma warning disable 0169
			static Delegate GetOnAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_Handler ()
			{
				if (cb_onAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ == null)
					cb_onAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_);
				return cb_onAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_;
			}

			/// <summary>
			/// Java-to-managed entry for the one-argument onAddQueueItem; the managed override
			/// receives the description wrapper resolved from Java's reference.
			/// </summary>
			static void n_OnAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.MediaDescriptionCompat? description = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaDescriptionCompat> (native_description, JniHandleOwnership.DoNotTransfer);
				__this.OnAddQueueItem (description);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: calls Java's onAddQueueItem with the description handle.
			/// </summary>
			[global::Android.Runtime.Register ("onAddQueueItem", "(Landroid/support/v4/media/MediaDescriptionCompat;)V", "GetOnAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_Handler")]
			public virtual unsafe void OnAddQueueItem (global::Android.Support.V4.Media.MediaDescriptionCompat? description)
			{
				const string __id = "onAddQueueItem.(Landroid/support/v4/media/MediaDescriptionCompat;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) description) == null ? IntPtr.Zero : ((global::Java.Lang.Object) description).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (description);
				}
			}

			static Delegate cb_onAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_I;
#pragma warning disable 0169
			static Delegate GetOnAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_IHandler ()
			{
				if (cb_onAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_I == null)
					cb_onAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_I);
				return cb_onAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_I;
			}

			static void n_OnAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_I (IntPtr jnienv, IntPtr native__this, IntPtr native_description, int index)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.MediaDescriptionCompat? description = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaDescriptionCompat> (native_description, JniHandleOwnership.DoNotTransfer);
				__this.OnAddQueueItem (description, index);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends description and index in that order; the index goes into the argument block
			/// with no range check here.
			/// </summary>
			[global::Android.Runtime.Register ("onAddQueueItem", "(Landroid/support/v4/media/MediaDescriptionCompat;I)V", "GetOnAddQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_IHandler")]
			public virtual unsafe void OnAddQueueItem (global::Android.Support.V4.Media.MediaDescriptionCompat? description, int index)
			{
				const string __id = "onAddQueueItem.(Landroid/support/v4/media/MediaDescriptionCompat;I)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) description) == null ? IntPtr.Zero : ((global::Java.Lang.Object) description).Handle);
					__args [1] = new JniArgumentValue (index);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (description);
				}
			}

			static Delegate cb_onCommand_Ljava_lang_String_Landroid_os_Bundle_Landroid_os_ResultReceiver_;
#pragma warning disable 0169
			/// <summary>
			/// Handler for onCommand; _JniMarshal_PPLLL_V marks three object references after
			/// environment and this, with no return value.
			/// </summary>
			static Delegate GetOnCommand_Ljava_lang_String_Landroid_os_Bundle_Landroid_os_ResultReceiver_Handler ()
			{
				if (cb_onCommand_Ljava_lang_String_Landroid_os_Bundle_Landroid_os_ResultReceiver_ == null)
					cb_onCommand_Ljava_lang_String_Landroid_os_Bundle_Landroid_os_ResultReceiver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCommand_Ljava_lang_String_Landroid_os_Bundle_Landroid_os_ResultReceiver_);
				return cb_onCommand_Ljava_lang_String_Landroid_os_Bundle_Landroid_os_ResultReceiver_;
			}

			/// <summary>
			/// Java-to-managed entry for onCommand. It converts the command string and resolves the
			/// Bundle and ResultReceiver peers, all without taking ownership of Java's references,
			/// then runs the override.
			/// </summary>
			static void n_OnCommand_Ljava_lang_String_Landroid_os_Bundle_Landroid_os_ResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_args, IntPtr native_cb)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.ResultReceiver? cb = global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (native_cb, JniHandleOwnership.DoNotTransfer);
				__this.OnCommand (command, args, cb);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path back to Java: the command string gets a fresh local reference that is
			/// deleted in finally, and the Bundle and ResultReceiver go as handles. cb is forwarded
			/// exactly as received.
			/// </summary>
			[global::Android.Runtime.Register ("onCommand", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/os/ResultReceiver;)V", "GetOnCommand_Ljava_lang_String_Landroid_os_Bundle_Landroid_os_ResultReceiver_Handler")]
			public virtual unsafe void OnCommand (string command, global::Android.OS.Bundle? args, global::Android.OS.ResultReceiver? cb)
			{
				const string __id = "onCommand.(Ljava/lang/String;Landroid/os/Bundle;Landroid/os/ResultReceiver;)V";

				var native_command = JNIEnv.NewString (command);

				try {
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_command);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) args) == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
					__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) cb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_command);
					global::System.GC.KeepAlive (args);
					global::System.GC.KeepAlive (cb);
				}
			}

			static Delegate cb_onCustomAction_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnCustomAction_Ljava_lang_String_Landroid_os_Bundle_Handler ()
			{
				if (cb_onCustomAction_Ljava_lang_String_Landroid_os_Bundle_ == null)
					cb_onCustomAction_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCustomAction_Ljava_lang_String_Landroid_os_Bundle_);
				return cb_onCustomAction_Ljava_lang_String_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java-to-managed entry for onCustomAction, converting the action string and resolving
			/// the extras Bundle.
			/// </summary>
			static void n_OnCustomAction_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_extras)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				string? action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
				__this.OnCustomAction (action, extras);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: the action name becomes a temporary Java string, released in finally, and
			/// the extras go as a handle.
			/// </summary>
			[global::Android.Runtime.Register ("onCustomAction", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnCustomAction_Ljava_lang_String_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnCustomAction (string? action, global::Android.OS.Bundle? extras)
			{
				const string __id = "onCustomAction.(Ljava/lang/String;Landroid/os/Bundle;)V";

				var native_action = JNIEnv.NewString (action);

				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_action);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) extras) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_action);
					global::System.GC.KeepAlive (extras);
				}
			}

			static Delegate cb_onFastForward;
#pragma warning disable 0169
			static Delegate GetOnFastForwardHandler ()
			{
				if (cb_onFastForward == null)
					cb_onFastForward = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFastForward);
				return cb_onFastForward;
			}

			/// <summary>
			/// Java-to-managed entry for onFastForward; with no arguments, the only work is finding
			/// the managed peer and calling the override.
			/// </summary>
			static void n_OnFastForward (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnFastForward ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java's onFastForward with a null argument block, matching its ()V signature.
			/// </summary>
			[global::Android.Runtime.Register ("onFastForward", "()V", "GetOnFastForwardHandler")]
			public virtual unsafe void OnFastForward ()
			{
				const string __id = "onFastForward.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_onMediaButtonEvent_Landroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetOnMediaButtonEvent_Landroid_content_Intent_Handler ()
			{
				if (cb_onMediaButtonEvent_Landroid_content_Intent_ == null)
					cb_onMediaButtonEvent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnMediaButtonEvent_Landroid_content_Intent_);
				return cb_onMediaButtonEvent_Landroid_content_Intent_;
			}

			/// <summary>
			/// Java-to-managed entry for onMediaButtonEvent. Unlike the void commands, it returns
			/// the override's bool to Java as the method result.
			/// </summary>
			static bool n_OnMediaButtonEvent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaButtonIntent)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent? mediaButtonIntent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_mediaButtonIntent, JniHandleOwnership.DoNotTransfer);
				return __this.OnMediaButtonEvent (mediaButtonIntent);
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns what Java's implementation returns when not overridden. An override's return
			/// value goes back to the Java caller, which decides what true or false means.
			/// </summary>
			[global::Android.Runtime.Register ("onMediaButtonEvent", "(Landroid/content/Intent;)Z", "GetOnMediaButtonEvent_Landroid_content_Intent_Handler")]
			public virtual unsafe bool OnMediaButtonEvent (global::Android.Content.Intent? mediaButtonIntent)
			{
				const string __id = "onMediaButtonEvent.(Landroid/content/Intent;)Z";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) mediaButtonIntent) == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaButtonIntent).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (mediaButtonIntent);
				}
			}

			static Delegate cb_onPause;
#pragma warning disable 0169
			static Delegate GetOnPauseHandler ()
			{
				if (cb_onPause == null)
					cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
				return cb_onPause;
			}

			/// <summary>
			/// Java-to-managed entry for onPause, running the managed override.
			/// </summary>
			static void n_OnPause (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPause ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: calls Java's onPause with no arguments.
			/// </summary>
			[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler")]
			public virtual unsafe void OnPause ()
			{
				const string __id = "onPause.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_onPlay;
#pragma warning disable 0169
			static Delegate GetOnPlayHandler ()
			{
				if (cb_onPlay == null)
					cb_onPlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPlay);
				return cb_onPlay;
			}

			/// <summary>
			/// Java-to-managed entry for onPlay, running the managed override.
			/// </summary>
			static void n_OnPlay (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPlay ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: calls Java's onPlay with no arguments.
			/// </summary>
			[global::Android.Runtime.Register ("onPlay", "()V", "GetOnPlayHandler")]
			public virtual unsafe void OnPlay ()
			{
				const string __id = "onPlay.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_onPlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnPlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_Handler ()
			{
				if (cb_onPlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ == null)
					cb_onPlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_);
				return cb_onPlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java-to-managed entry for onPlayFromMediaId, converting the media id string and
			/// resolving the extras Bundle.
			/// </summary>
			static void n_OnPlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_extras)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				string? mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
				__this.OnPlayFromMediaId (mediaId, extras);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: the media id becomes a temporary Java string deleted in finally, and the
			/// extras Bundle is passed by handle.
			/// </summary>
			[global::Android.Runtime.Register ("onPlayFromMediaId", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnPlayFromMediaId_Ljava_lang_String_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnPlayFromMediaId (string? mediaId, global::Android.OS.Bundle? extras)
			{
				const string __id = "onPlayFromMediaId.(Ljava/lang/String;Landroid/os/Bundle;)V";

				var native_mediaId = JNIEnv.NewString (mediaId);

				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_mediaId);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) extras) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_mediaId);
					global::System.GC.KeepAlive (extras);
				}
			}

			static Delegate cb_onPlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnPlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_Handler ()
			{
				if (cb_onPlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_ == null)
					cb_onPlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_);
				return cb_onPlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java-to-managed entry for onPlayFromSearch, converting the query string and
			/// resolving the extras Bundle.
			/// </summary>
			static void n_OnPlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query, IntPtr native_extras)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				string? query = JNIEnv.GetString (native_query, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
				__this.OnPlayFromSearch (query, extras);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: the query becomes a temporary Java string deleted in finally, and the
			/// extras Bundle is passed by handle.
			/// </summary>
			[global::Android.Runtime.Register ("onPlayFromSearch", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnPlayFromSearch_Ljava_lang_String_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnPlayFromSearch (string? query, global::Android.OS.Bundle? extras)
			{
				const string __id = "onPlayFromSearch.(Ljava/lang/String;Landroid/os/Bundle;)V";

				var native_query = JNIEnv.NewString (query);

				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_query);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) extras) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_query);
					global::System.GC.KeepAlive (extras);
				}
			}

			static Delegate cb_onPlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnPlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_Handler ()
			{
				if (cb_onPlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_ == null)
					cb_onPlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_);
				return cb_onPlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java-to-managed entry for onPlayFromUri, resolving the Uri and Bundle peers.
			/// </summary>
			static void n_OnPlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_extras)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
				__this.OnPlayFromUri (uri, extras);
			}
#pragma warning restore 0169

			/// <summary>
			/// The Uri is an object handle, not a string, so no temporary Java string is made and
			/// only KeepAlive is needed for either argument.
			/// </summary>
			[global::Android.Runtime.Register ("onPlayFromUri", "(Landroid/net/Uri;Landroid/os/Bundle;)V", "GetOnPlayFromUri_Landroid_net_Uri_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnPlayFromUri (global::Android.Net.Uri? uri, global::Android.OS.Bundle? extras)
			{
				const string __id = "onPlayFromUri.(Landroid/net/Uri;Landroid/os/Bundle;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) uri) == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) extras) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (uri);
					global::System.GC.KeepAlive (extras);
				}
			}

			static Delegate cb_onPrepare;
#pragma warning disable 0169
			static Delegate GetOnPrepareHandler ()
			{
				if (cb_onPrepare == null)
					cb_onPrepare = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPrepare);
				return cb_onPrepare;
			}

			/// <summary>
			/// Java-to-managed entry for onPrepare, running the managed override.
			/// </summary>
			static void n_OnPrepare (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPrepare ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: calls Java's onPrepare with no arguments.
			/// </summary>
			[global::Android.Runtime.Register ("onPrepare", "()V", "GetOnPrepareHandler")]
			public virtual unsafe void OnPrepare ()
			{
				const string __id = "onPrepare.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_onPrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnPrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_Handler ()
			{
				if (cb_onPrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ == null)
					cb_onPrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_);
				return cb_onPrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java-to-managed entry for onPrepareFromMediaId, converting the media id and
			/// resolving the extras.
			/// </summary>
			static void n_OnPrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_extras)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				string? mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
				__this.OnPrepareFromMediaId (mediaId, extras);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: the media id becomes a temporary Java string deleted in finally, and the
			/// extras Bundle is passed by handle.
			/// </summary>
			[global::Android.Runtime.Register ("onPrepareFromMediaId", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnPrepareFromMediaId_Ljava_lang_String_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnPrepareFromMediaId (string? mediaId, global::Android.OS.Bundle? extras)
			{
				const string __id = "onPrepareFromMediaId.(Ljava/lang/String;Landroid/os/Bundle;)V";

				var native_mediaId = JNIEnv.NewString (mediaId);

				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_mediaId);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) extras) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_mediaId);
					global::System.GC.KeepAlive (extras);
				}
			}

			static Delegate cb_onPrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnPrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_Handler ()
			{
				if (cb_onPrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_ == null)
					cb_onPrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_);
				return cb_onPrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java-to-managed entry for onPrepareFromSearch, converting the query and resolving
			/// the extras.
			/// </summary>
			static void n_OnPrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query, IntPtr native_extras)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				string? query = JNIEnv.GetString (native_query, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
				__this.OnPrepareFromSearch (query, extras);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: the query becomes a temporary Java string deleted in finally, and the
			/// extras Bundle is passed by handle.
			/// </summary>
			[global::Android.Runtime.Register ("onPrepareFromSearch", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnPrepareFromSearch_Ljava_lang_String_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnPrepareFromSearch (string? query, global::Android.OS.Bundle? extras)
			{
				const string __id = "onPrepareFromSearch.(Ljava/lang/String;Landroid/os/Bundle;)V";

				var native_query = JNIEnv.NewString (query);

				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_query);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) extras) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_query);
					global::System.GC.KeepAlive (extras);
				}
			}

			static Delegate cb_onPrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnPrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_Handler ()
			{
				if (cb_onPrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_ == null)
					cb_onPrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_);
				return cb_onPrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java-to-managed entry for onPrepareFromUri, resolving the Uri and Bundle peers.
			/// </summary>
			static void n_OnPrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_extras)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
				__this.OnPrepareFromUri (uri, extras);
			}
#pragma warning restore 0169

			/// <summary>
			/// Both arguments are object handles, so there is no local reference to delete; each
			/// wrapper is only kept alive across the call.
			/// </summary>
			[global::Android.Runtime.Register ("onPrepareFromUri", "(Landroid/net/Uri;Landroid/os/Bundle;)V", "GetOnPrepareFromUri_Landroid_net_Uri_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnPrepareFromUri (global::Android.Net.Uri? uri, global::Android.OS.Bundle? extras)
			{
				const string __id = "onPrepareFromUri.(Landroid/net/Uri;Landroid/os/Bundle;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) uri) == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) extras) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (uri);
					global::System.GC.KeepAlive (extras);
				}
			}

			static Delegate cb_onRemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_;
#pragma warning disable 0169
			static Delegate GetOnRemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_Handler ()
			{
				if (cb_onRemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ == null)
					cb_onRemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_);
				return cb_onRemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_;
			}

			/// <summary>
			/// Java-to-managed entry for onRemoveQueueItem, resolving the description to remove.
			/// </summary>
			static void n_OnRemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.MediaDescriptionCompat? description = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaDescriptionCompat> (native_description, JniHandleOwnership.DoNotTransfer);
				__this.OnRemoveQueueItem (description);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: calls Java's onRemoveQueueItem with the description handle.
			/// </summary>
			[global::Android.Runtime.Register ("onRemoveQueueItem", "(Landroid/support/v4/media/MediaDescriptionCompat;)V", "GetOnRemoveQueueItem_Landroid_support_v4_media_MediaDescriptionCompat_Handler")]
			public virtual unsafe void OnRemoveQueueItem (global::Android.Support.V4.Media.MediaDescriptionCompat? description)
			{
				const string __id = "onRemoveQueueItem.(Landroid/support/v4/media/MediaDescriptionCompat;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) description) == null ? IntPtr.Zero : ((global::Java.Lang.Object) description).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (description);
				}
			}

			static Delegate cb_onRemoveQueueItemAt_I;
#pragma warning disable 0169
			static Delegate GetOnRemoveQueueItemAt_IHandler ()
			{
				if (cb_onRemoveQueueItemAt_I == null)
					cb_onRemoveQueueItemAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnRemoveQueueItemAt_I);
				return cb_onRemoveQueueItemAt_I;
			}

			/// <summary>
			/// Java-to-managed entry for onRemoveQueueItemAt with the raw int index.
			/// </summary>
			static void n_OnRemoveQueueItemAt_I (IntPtr jnienv, IntPtr native__this, int index)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRemoveQueueItemAt (index);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends the index unchanged; no bounds check is made on the managed side.
			/// </summary>
			[global::Android.Runtime.Register ("onRemoveQueueItemAt", "(I)V", "GetOnRemoveQueueItemAt_IHandler")]
			public virtual unsafe void OnRemoveQueueItemAt (int index)
			{
				const string __id = "onRemoveQueueItemAt.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_onRewind;
#pragma warning disable 0169
			static Delegate GetOnRewindHandler ()
			{
				if (cb_onRewind == null)
					cb_onRewind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewind);
				return cb_onRewind;
			}

			/// <summary>
			/// Java-to-managed entry for onRewind, running the managed override.
			/// </summary>
			static void n_OnRewind (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRewind ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: calls Java's onRewind with no arguments.
			/// </summary>
			[global::Android.Runtime.Register ("onRewind", "()V", "GetOnRewindHandler")]
			public virtual unsafe void OnRewind ()
			{
				const string __id = "onRewind.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_onSeekTo_J;
#pragma warning disable 0169
			static Delegate GetOnSeekTo_JHandler ()
			{
				if (cb_onSeekTo_J == null)
					cb_onSeekTo_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnSeekTo_J);
				return cb_onSeekTo_J;
			}

			/// <summary>
			/// J in the signature is a Java long, so pos arrives as a 64-bit C# long with no
			/// narrowing before the override runs.
			/// </summary>
			static void n_OnSeekTo_J (IntPtr jnienv, IntPtr native__this, long pos)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSeekTo (pos);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: sends pos as a 64-bit value to Java's onSeekTo.
			/// </summary>
			[global::Android.Runtime.Register ("onSeekTo", "(J)V", "GetOnSeekTo_JHandler")]
			public virtual unsafe void OnSeekTo (long pos)
			{
				const string __id = "onSeekTo.(J)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pos);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_onSetCaptioningEnabled_Z;
#pragma warning disable 0169
			static Delegate GetOnSetCaptioningEnabled_ZHandler ()
			{
				if (cb_onSetCaptioningEnabled_Z == null)
					cb_onSetCaptioningEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnSetCaptioningEnabled_Z);
				return cb_onSetCaptioningEnabled_Z;
			}

			/// <summary>
			/// Java-to-managed entry for onSetCaptioningEnabled, passing the Java boolean to the
			/// override.
			/// </summary>
			static void n_OnSetCaptioningEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSetCaptioningEnabled (enabled);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: sends the flag as a jboolean.
			/// </summary>
			[global::Android.Runtime.Register ("onSetCaptioningEnabled", "(Z)V", "GetOnSetCaptioningEnabled_ZHandler")]
			public virtual unsafe void OnSetCaptioningEnabled (bool enabled)
			{
				const string __id = "onSetCaptioningEnabled.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_onSetPlaybackSpeed_F;
#pragma warning disable 0169
			static Delegate GetOnSetPlaybackSpeed_FHandler ()
			{
				if (cb_onSetPlaybackSpeed_F == null)
					cb_onSetPlaybackSpeed_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_OnSetPlaybackSpeed_F);
				return cb_onSetPlaybackSpeed_F;
			}

			/// <summary>
			/// F marks a Java float, which arrives here as a C# float and goes to the override
			/// unchanged.
			/// </summary>
			static void n_OnSetPlaybackSpeed_F (IntPtr jnienv, IntPtr native__this, float speed)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSetPlaybackSpeed (speed);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: sends the speed as a Java float; no range is checked here.
			/// </summary>
			[global::Android.Runtime.Register ("onSetPlaybackSpeed", "(F)V", "GetOnSetPlaybackSpeed_FHandler")]
			public virtual unsafe void OnSetPlaybackSpeed (float speed)
			{
				const string __id = "onSetPlaybackSpeed.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (speed);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_onSetRating_Landroid_support_v4_media_RatingCompat_;
#pragma warning disable 0169
			static Delegate GetOnSetRating_Landroid_support_v4_media_RatingCompat_Handler ()
			{
				if (cb_onSetRating_Landroid_support_v4_media_RatingCompat_ == null)
					cb_onSetRating_Landroid_support_v4_media_RatingCompat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSetRating_Landroid_support_v4_media_RatingCompat_);
				return cb_onSetRating_Landroid_support_v4_media_RatingCompat_;
			}

			/// <summary>
			/// Java-to-managed entry for the one-argument onSetRating, resolving the rating peer.
			/// </summary>
			static void n_OnSetRating_Landroid_support_v4_media_RatingCompat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rating)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.RatingCompat? rating = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.RatingCompat> (native_rating, JniHandleOwnership.DoNotTransfer);
				__this.OnSetRating (rating);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: calls Java's onSetRating with the rating handle.
			/// </summary>
			[global::Android.Runtime.Register ("onSetRating", "(Landroid/support/v4/media/RatingCompat;)V", "GetOnSetRating_Landroid_support_v4_media_RatingCompat_Handler")]
			public virtual unsafe void OnSetRating (global::Android.Support.V4.Media.RatingCompat? rating)
			{
				const string __id = "onSetRating.(Landroid/support/v4/media/RatingCompat;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) rating) == null ? IntPtr.Zero : ((global::Java.Lang.Object) rating).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (rating);
				}
			}

			static Delegate cb_onSetRating_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnSetRating_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_Handler ()
			{
				if (cb_onSetRating_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_ == null)
					cb_onSetRating_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSetRating_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_);
				return cb_onSetRating_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java-to-managed entry for the rating-plus-extras variant of onSetRating.
			/// </summary>
			static void n_OnSetRating_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rating, IntPtr native_extras)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.RatingCompat? rating = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.RatingCompat> (native_rating, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
				__this.OnSetRating (rating, extras);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path for the two-argument overload; rating and extras are sent as handles in
			/// that order and both are kept alive.
			/// </summary>
			[global::Android.Runtime.Register ("onSetRating", "(Landroid/support/v4/media/RatingCompat;Landroid/os/Bundle;)V", "GetOnSetRating_Landroid_support_v4_media_RatingCompat_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnSetRating (global::Android.Support.V4.Media.RatingCompat? rating, global::Android.OS.Bundle? extras)
			{
				const string __id = "onSetRating.(Landroid/support/v4/media/RatingCompat;Landroid/os/Bundle;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) rating) == null ? IntPtr.Zero : ((global::Java.Lang.Object) rating).Handle);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) extras) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (rating);
					global::System.GC.KeepAlive (extras);
				}
			}

			static Delegate cb_onSetRepeatMode_I;
#pragma warning disable 0169
			static Delegate GetOnSetRepeatMode_IHandler ()
			{
				if (cb_onSetRepeatMode_I == null)
					cb_onSetRepeatMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnSetRepeatMode_I);
				return cb_onSetRepeatMode_I;
			}

			/// <summary>
			/// Java-to-managed entry for onSetRepeatMode with the raw int.
			/// </summary>
			static void n_OnSetRepeatMode_I (IntPtr jnienv, IntPtr native__this, int repeatMode)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSetRepeatMode (repeatMode);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: forwards the repeat mode int unchanged.
			/// </summary>
			[global::Android.Runtime.Register ("onSetRepeatMode", "(I)V", "GetOnSetRepeatMode_IHandler")]
			public virtual unsafe void OnSetRepeatMode (int repeatMode)
			{
				const string __id = "onSetRepeatMode.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (repeatMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_onSetShuffleMode_I;
#pragma warning disable 0169
			static Delegate GetOnSetShuffleMode_IHandler ()
			{
				if (cb_onSetShuffleMode_I == null)
					cb_onSetShuffleMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnSetShuffleMode_I);
				return cb_onSetShuffleMode_I;
			}

			/// <summary>
			/// Java-to-managed entry for onSetShuffleMode with the raw int.
			/// </summary>
			static void n_OnSetShuffleMode_I (IntPtr jnienv, IntPtr native__this, int shuffleMode)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSetShuffleMode (shuffleMode);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: forwards the shuffle mode int unchanged.
			/// </summary>
			[global::Android.Runtime.Register ("onSetShuffleMode", "(I)V", "GetOnSetShuffleMode_IHandler")]
			public virtual unsafe void OnSetShuffleMode (int shuffleMode)
			{
				const string __id = "onSetShuffleMode.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shuffleMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_onSkipToNext;
#pragma warning disable 0169
			static Delegate GetOnSkipToNextHandler ()
			{
				if (cb_onSkipToNext == null)
					cb_onSkipToNext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSkipToNext);
				return cb_onSkipToNext;
			}

			/// <summary>
			/// Java-to-managed entry for onSkipToNext, running the managed override.
			/// </summary>
			static void n_OnSkipToNext (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSkipToNext ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: calls Java's onSkipToNext with no arguments.
			/// </summary>
			[global::Android.Runtime.Register ("onSkipToNext", "()V", "GetOnSkipToNextHandler")]
			public virtual unsafe void OnSkipToNext ()
			{
				const string __id = "onSkipToNext.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_onSkipToPrevious;
#pragma warning disable 0169
			static Delegate GetOnSkipToPreviousHandler ()
			{
				if (cb_onSkipToPrevious == null)
					cb_onSkipToPrevious = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSkipToPrevious);
				return cb_onSkipToPrevious;
			}

			/// <summary>
			/// Java-to-managed entry for onSkipToPrevious, running the managed override.
			/// </summary>
			static void n_OnSkipToPrevious (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSkipToPrevious ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: calls Java's onSkipToPrevious with no arguments.
			/// </summary>
			[global::Android.Runtime.Register ("onSkipToPrevious", "()V", "GetOnSkipToPreviousHandler")]
			public virtual unsafe void OnSkipToPrevious ()
			{
				const string __id = "onSkipToPrevious.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_onSkipToQueueItem_J;
#pragma warning disable 0169
			static Delegate GetOnSkipToQueueItem_JHandler ()
			{
				if (cb_onSkipToQueueItem_J == null)
					cb_onSkipToQueueItem_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnSkipToQueueItem_J);
				return cb_onSkipToQueueItem_J;
			}

			/// <summary>
			/// Java-to-managed entry for onSkipToQueueItem; id is a Java long, J, passed to the
			/// override as a 64-bit value.
			/// </summary>
			static void n_OnSkipToQueueItem_J (IntPtr jnienv, IntPtr native__this, long id)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSkipToQueueItem (id);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: sends the queue id as a 64-bit value.
			/// </summary>
			[global::Android.Runtime.Register ("onSkipToQueueItem", "(J)V", "GetOnSkipToQueueItem_JHandler")]
			public virtual unsafe void OnSkipToQueueItem (long id)
			{
				const string __id = "onSkipToQueueItem.(J)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_onStop;
#pragma warning disable 0169
			static Delegate GetOnStopHandler ()
			{
				if (cb_onStop == null)
					cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
				return cb_onStop;
			}

			/// <summary>
			/// Java-to-managed entry for onStop, running the managed override.
			/// </summary>
			static void n_OnStop (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStop ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Base path: calls Java's onStop with no arguments.
			/// </summary>
			[global::Android.Runtime.Register ("onStop", "()V", "GetOnStopHandler")]
			public virtual unsafe void OnStop ()
			{
				const string __id = "onStop.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Member table for the nested Java callback class. Its managed type is Callback, so
			/// any C# subclass of Callback differs from it, and that subclass's base calls go
			/// non-virtually to Java's implementation.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/media/session/MediaSessionCompat$Callback", typeof (global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback));
		}

		/// <summary>
		/// Concrete type used when a Java callback object with no managed peer has to be wrapped,
		/// since the abstract Callback can't be instantiated.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/media/session/MediaSessionCompat$Callback", DoNotGenerateAcw=true)]
		internal class CallbackInvoker : global::Android.Support.V4.Media.Session.MediaSessionCompat.Callback {

			public CallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// This member table reports CallbackInvoker as the managed type, matching the
			/// wrapper's runtime type, so calls through it dispatch virtually to whatever the Java
			/// object implements.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/media/session/MediaSessionCompat$Callback", typeof (global::Android.Support.V4.Media.Session.MediaSessionCompat.CallbackInvoker));
		}

		/// <summary>
		/// Java listener interface. The Register attribute's third argument names the invoker type
		/// the runtime uses to wrap Java implementations that have no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/media/session/MediaSessionCompat$OnActiveChangeListener", "", "Android.Support.V4.Media.Session.MediaSessionCompat/IOnActiveChangeListenerInvoker")]
		public interface IOnActiveChangeListener : IJavaObject {
			/// <summary>
			/// The handler string names GetOnActiveChangedHandler on the invoker class together
			/// with its assembly, so registration for any Java class implementing this interface
			/// finds the delegate there.
			/// </summary>
			[global::Android.Runtime.Register ("onActiveChanged", "()V", "GetOnActiveChangedHandler:Android.Support.V4.Media.Session.MediaSessionCompat/IOnActiveChangeListenerInvoker, Xamarin.AndroidX.Media")]
			void OnActiveChanged ();
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface so C# code can call it
		/// through IOnActiveChangeListener.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/media/session/MediaSessionCompat$OnActiveChangeListener", DoNotGenerateAcw=true)]
		internal class IOnActiveChangeListenerInvoker : global::Java.Lang.Object, IOnActiveChangeListener {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, taken in the constructor
			/// and released in Dispose; method IDs are looked up on it.
			/// </summary>
			nint class_ref;

			/// <summary>
			/// Class reference of the listener interface itself, used by Validate to check that a
			/// handle's object implements it.
			/// </summary>
			static nint java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the object's runtime class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Typed lookup helper that returns the existing peer for a handle or wraps it, with
			/// ownership handled as transfer says.
			/// </summary>
			public static new global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because it is called in the base argument list, so
			/// a handle whose object doesn't implement the interface throws InvalidCastException
			/// before any wrapper exists. The message names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.media.session.MediaSessionCompat.OnActiveChangeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes the field, so a second Dispose skips
			/// the delete; the base then releases the object reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After the base binds the handle, fetches the object's class, promotes it to a global
			/// reference for the wrapper's lifetime, and deletes the temporary local reference.
			/// </summary>
			public IOnActiveChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onActiveChanged;
#pragma warning disable 0169
			static Delegate GetOnActiveChangedHandler ()
			{
				if (cb_onActiveChanged == null)
					cb_onActiveChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActiveChanged);
				return cb_onActiveChanged;
			}

			/// <summary>
			/// Java-to-managed entry for onActiveChanged. Because the interface's Register
			/// attribute points here, Java calls on the listener implementor are routed through
			/// this method, which finds the IOnActiveChangeListenerImplementor peer and runs its
			/// OnActiveChanged, raising ActiveChange.
			/// </summary>
			static void n_OnActiveChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnActiveChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance after the first call; zero means it has not
			/// been looked up yet.
			/// </summary>
			IntPtr id_onActiveChanged;
			/// <summary>
			/// Calls the Java listener's onActiveChanged virtually on its handle, resolving the
			/// method ID from the runtime class on first use.
			/// </summary>
			public unsafe void OnActiveChanged ()
			{
				if (id_onActiveChanged == IntPtr.Zero)
					id_onActiveChanged = JNIEnv.GetMethodID (class_ref, "onActiveChanged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onActiveChanged);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/media/session/MediaSessionCompat$OnActiveChangeListener", typeof (global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListenerInvoker));
		}

		/// <summary>
		/// Managed side of a Java listener class in the mono package. One instance per session
		/// backs the ActiveChange event and turns each Java onActiveChanged call into a call of the
		/// EventHandler chain.
		/// </summary>
		[global::Android.Runtime.Register ("mono/android/support/v4/media/session/MediaSessionCompat_OnActiveChangeListenerImplementor")]
		internal sealed class IOnActiveChangeListenerImplementor : global::Java.Lang.Object, IOnActiveChangeListener {
			/// <summary>
			/// Allocates the Java object by class name and no-argument constructor signature and
			/// lets the base take over the local reference; FinishCreateInstance then completes
			/// construction after this wrapper is bound to the handle.
			/// </summary>
			public IOnActiveChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/android/support/v4/media/session/MediaSessionCompat_OnActiveChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Remembers the session passed by __CreateIOnActiveChangeListenerImplementor, so
				// handlers receive it as sender.
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate holding every ActiveChange handler; the event accessors add and
			/// remove here, and null means there are no subscribers.
			/// </summary>
			public EventHandler? Handler;

			/// <summary>
			/// Reached from n_OnActiveChanged; raises Handler with the session as sender and a
			/// fresh EventArgs.
			/// </summary>
			public void OnActiveChanged ()
			{
				// Reads the delegate into a local once, so a handler removed between the null
				// check and the call can't turn this into a call on null.
				global::System.EventHandler? h = Handler;
				if (h != null)
					h (sender, new EventArgs ());
			}

			/// <summary>
			/// Emptiness test given to the event helper; true once the last handler has been
			/// removed, which triggers unregistration from the session.
			/// </summary>
			internal static bool __IsEmpty (global::Android.Support.V4.Media.Session.MediaSessionCompat.IOnActiveChangeListenerImplementor self)
			{
				return self.Handler == null;
			}

			object sender;
		}

		/// <summary>
		/// Parcelable queue entry. It is sealed with an internal constructor, so managed code gets
		/// instances only from Java, for example through FromQueueItem or the queue list
		/// conversions.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/media/session/MediaSessionCompat$QueueItem", DoNotGenerateAcw=true)]
		public sealed class QueueItem : global::Java.Lang.Object, global::Android.OS.IParcelable {
			/// <summary>
			/// Member table for the nested queue-item Java class; every member of QueueItem is
			/// resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/media/session/MediaSessionCompat$QueueItem", typeof (global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem));

			/// <summary>
			/// Reads the static CREATOR field from Java on every access and wraps it; the ! asserts
			/// the field is non-null.
			/// </summary>
			[global::Android.Runtime.Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this assembly and the runtime's wrapping path create QueueItem
			/// wrappers around existing Java references.
			/// </summary>
			internal QueueItem (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// InvokeAbstract* always dispatches virtually on the Java object; because the class is
			/// sealed there is no C# subclass for a threshold check to matter.
			/// </summary>
			public unsafe global::Android.Support.V4.Media.MediaDescriptionCompat? Description {
				[global::Android.Runtime.Register ("getDescription", "()Landroid/support/v4/media/MediaDescriptionCompat;", "")]
				get {
					const string __id = "getDescription.()Landroid/support/v4/media/MediaDescriptionCompat;";
					
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaDescriptionCompat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Queue id read as a Java long, J, and returned as a 64-bit C# long.
			/// </summary>
			public unsafe long QueueId {
				[global::Android.Runtime.Register ("getQueueId", "()J", "")]
				get {
					const string __id = "getQueueId.()J";
					
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Parcelable describeContents; the int bit mask comes straight from Java.
			/// </summary>
			[global::Android.Runtime.Register ("describeContents", "()I", "")]
			public unsafe int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
				return __rm;
			}


			/// <summary>
			/// Static: wraps an untyped platform queue-item object into this type. A zero handle
			/// from Java comes back as null.
			/// </summary>
			[global::Android.Runtime.Register ("fromQueueItem", "(Ljava/lang/Object;)Landroid/support/v4/media/session/MediaSessionCompat$QueueItem;", "")]
			public static unsafe global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem? FromQueueItem (global::Java.Lang.Object? queueItem)
			{
				const string __id = "fromQueueItem.(Ljava/lang/Object;)Landroid/support/v4/media/session/MediaSessionCompat$QueueItem;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) queueItem) == null ? IntPtr.Zero : ((global::Java.Lang.Object) queueItem).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (queueItem);
				}
			}


			/// <summary>
			/// Converts the managed list into a Java list, calls the static converter, and wraps
			/// the returned Java list as IList&lt;QueueItem&gt;. The argument's local reference is
			/// deleted in finally, while the result's reference passes to the new wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("fromQueueItemList", "(Ljava/util/List;)Ljava/util/List;", "")]
			public static unsafe global::System.Collections.Generic.IList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem>? FromQueueItemList (global::System.Collections.Generic.IList<object>? queueItems)
			{
				const string __id = "fromQueueItemList.(Ljava/util/List;)Ljava/util/List;";
				var native_queueItems = global::Android.Runtime.JavaList<object>.ToLocalJniHandle (queueItems);

				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_queueItems);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Android.Runtime.JavaList<global::Android.Support.V4.Media.Session.MediaSessionCompat.QueueItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_queueItems);
					global::System.GC.KeepAlive (queueItems);
				}
			}


			/// <summary>
			/// Returns the untyped object Java holds for this item, as a plain Java.Lang.Object
			/// wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("getQueueItem", "()Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object? GetQueueItem ()
			{
				const string __id = "getQueueItem.()Ljava/lang/Object;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Writes the item into a Parcel. flags is an enum in C# but goes to Java as its int
			/// value, which the GeneratedEnum attribute marks.
			/// </summary>
			[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) dest) == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
					__args [1] = new JniArgumentValue ((int) flags);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (dest);
				}
			}

		}

		/// <summary>
		/// Java callback interface with two notifications, each taking two ints. Its Register
		/// attribute names IRegistrationCallbackInvoker for wrapping Java implementations.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/media/session/MediaSessionCompat$RegistrationCallback", "", "Android.Support.V4.Media.Session.MediaSessionCompat/IRegistrationCallbackInvoker")]
		public interface IRegistrationCallback : IJavaObject {
			/// <summary>
			/// The handler string points at the invoker class, so Java implementors of this
			/// interface route onCallbackRegistered through n_OnCallbackRegistered_II there.
			/// </summary>
			[global::Android.Runtime.Register ("onCallbackRegistered", "(II)V", "GetOnCallbackRegistered_IIHandler:Android.Support.V4.Media.Session.MediaSessionCompat/IRegistrationCallbackInvoker, Xamarin.AndroidX.Media")]
			void OnCallbackRegistered (int p0, int p1);

			[global::Android.Runtime.Register ("onCallbackUnregistered", "(II)V", "GetOnCallbackUnregistered_IIHandler:Android.Support.V4.Media.Session.MediaSessionCompat/IRegistrationCallbackInvoker, Xamarin.AndroidX.Media")]
			void OnCallbackUnregistered (int p0, int p1);
		}

		/// <summary>
		/// Same structure as the active-change listener invoker: validate the handle, hold a global
		/// reference to the object's class, and call methods by cached ID.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/media/session/MediaSessionCompat$RegistrationCallback", DoNotGenerateAcw=true)]
		internal class IRegistrationCallbackInvoker : global::Java.Lang.Object, IRegistrationCallback {

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and deleted in Dispose.
			/// </summary>
			nint class_ref;

			static nint java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Android.Support.V4.Media.Session.MediaSessionCompat.IRegistrationCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.IRegistrationCallback> (handle, transfer);
			}

			/// <summary>
			/// Called in the base argument list, so a handle that doesn't implement the interface
			/// throws InvalidCastException before the wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.media.session.MediaSessionCompat.RegistrationCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference once, zeroes the field, then lets the base
			/// release the object reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Turns the object's class local reference into a global one held for the wrapper's
			/// lifetime and deletes the local reference.
			/// </summary>
			public IRegistrationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onCallbackRegistered_II;
#pragma warning disable 0169
			static Delegate GetOnCallbackRegistered_IIHandler ()
			{
				if (cb_onCallbackRegistered_II == null)
					cb_onCallbackRegistered_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnCallbackRegistered_II);
				return cb_onCallbackRegistered_II;
			}

			/// <summary>
			/// Java-to-managed entry for onCallbackRegistered; pid and uid reach the managed
			/// implementation in the same order.
			/// </summary>
			static void n_OnCallbackRegistered_II (IntPtr jnienv, IntPtr native__this, int pid, int uid)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.IRegistrationCallback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.IRegistrationCallback> (native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCallbackRegistered (pid, uid);
			}
#pragma warning restore 0169

			IntPtr id_onCallbackRegistered_II;
			/// <summary>
			/// Uses a JValue argument block with JNIEnv.CallVoidMethod: the method ID is looked up
			/// once on the runtime class, then the two ints are placed in argument order.
			/// </summary>
			public unsafe void OnCallbackRegistered (int pid, int uid)
			{
				if (id_onCallbackRegistered_II == IntPtr.Zero)
					id_onCallbackRegistered_II = JNIEnv.GetMethodID (class_ref, "onCallbackRegistered", "(II)V");
				// Two stack slots, pid first and uid second, matching (II)V.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (pid);
				__args [1] = new JValue (uid);
				JNIEnv.CallVoidMethod  (Handle, id_onCallbackRegistered_II, __args);
			}

			static Delegate cb_onCallbackUnregistered_II;
#pragma warning disable 0169
			static Delegate GetOnCallbackUnregistered_IIHandler ()
			{
				if (cb_onCallbackUnregistered_II == null)
					cb_onCallbackUnregistered_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnCallbackUnregistered_II);
				return cb_onCallbackUnregistered_II;
			}

			/// <summary>
			/// Java-to-managed entry for onCallbackUnregistered, passing pid and uid in order.
			/// </summary>
			static void n_OnCallbackUnregistered_II (IntPtr jnienv, IntPtr native__this, int pid, int uid)
			{
				global::Android.Support.V4.Media.Session.MediaSessionCompat.IRegistrationCallback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.IRegistrationCallback> (native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCallbackUnregistered (pid, uid);
			}
#pragma warning restore 0169

			IntPtr id_onCallbackUnregistered_II;
			/// <summary>
			/// Mirrors OnCallbackRegistered with its own cached method ID and the same two-int
			/// argument block.
			/// </summary>
			public unsafe void OnCallbackUnregistered (int pid, int uid)
			{
				if (id_onCallbackUnregistered_II == IntPtr.Zero)
					id_onCallbackUnregistered_II = JNIEnv.GetMethodID (class_ref, "onCallbackUnregistered", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (pid);
				__args [1] = new JValue (uid);
				JNIEnv.CallVoidMethod  (Handle, id_onCallbackUnregistered_II, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/media/session/MediaSessionCompat$RegistrationCallback", typeof (global::Android.Support.V4.Media.Session.MediaSessionCompat.IRegistrationCallbackInvoker));
		}

		/// <summary>
		/// Parcelable session token wrapper. It is sealed with an internal constructor, so
		/// instances come from SessionToken or the static From* factories.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/media/session/MediaSessionCompat$Token", DoNotGenerateAcw=true)]
		public sealed class Token : global::Java.Lang.Object, global::Android.OS.IParcelable {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/media/session/MediaSessionCompat$Token", typeof (global::Android.Support.V4.Media.Session.MediaSessionCompat.Token));

			/// <summary>
			/// Reads the static CREATOR field from Java on each access and wraps it.
			/// </summary>
			[global::Android.Runtime.Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Token (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Getter and setter over Java's extra-binder accessors; setting null sends a zero
			/// handle, and the value is kept alive until the call ends.
			/// </summary>
			public unsafe global::Android.Support.V4.Media.Session.IMediaSession? ExtraBinder {
				[global::Android.Runtime.Register ("getExtraBinder", "()Landroid/support/v4/media/session/IMediaSession;", "")]
				get {
					const string __id = "getExtraBinder.()Landroid/support/v4/media/session/IMediaSession;";
					
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.IMediaSession>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setExtraBinder", "(Landroid/support/v4/media/session/IMediaSession;)V", "")]
				set {
					const string __id = "setExtraBinder.(Landroid/support/v4/media/session/IMediaSession;)V";
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Getter and setter over Java's session2 token accessors, typed as
			/// IVersionedParcelable; the set value must derive from Java.Lang.Object for the cast
			/// to succeed.
			/// </summary>
			public unsafe global::AndroidX.VersionedParcelable.IVersionedParcelable? Session2Token {
				[global::Android.Runtime.Register ("getSession2Token", "()Landroidx/versionedparcelable/VersionedParcelable;", "")]
				get {
					const string __id = "getSession2Token.()Landroidx/versionedparcelable/VersionedParcelable;";
					
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.VersionedParcelable.IVersionedParcelable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setSession2Token", "(Landroidx/versionedparcelable/VersionedParcelable;)V", "")]
				set {
					const string __id = "setSession2Token.(Landroidx/versionedparcelable/VersionedParcelable;)V";
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Parcelable describeContents for the token; the int comes straight from Java.
			/// </summary>
			[global::Android.Runtime.Register ("describeContents", "()I", "")]
			public unsafe int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
				return __rm;
			}


			/// <summary>
			/// Static: asks Java for a token built from the given Bundle and wraps the result; a
			/// zero handle comes back as null.
			/// </summary>
			[global::Android.Runtime.Register ("fromBundle", "(Landroid/os/Bundle;)Landroid/support/v4/media/session/MediaSessionCompat$Token;", "")]
			public static unsafe global::Android.Support.V4.Media.Session.MediaSessionCompat.Token? FromBundle (global::Android.OS.Bundle? bundle)
			{
				const string __id = "fromBundle.(Landroid/os/Bundle;)Landroid/support/v4/media/session/MediaSessionCompat$Token;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bundle) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Token> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (bundle);
				}
			}


			/// <summary>
			/// Static: wraps an untyped platform token object into this type.
			/// </summary>
			[global::Android.Runtime.Register ("fromToken", "(Ljava/lang/Object;)Landroid/support/v4/media/session/MediaSessionCompat$Token;", "")]
			public static unsafe global::Android.Support.V4.Media.Session.MediaSessionCompat.Token? FromToken (global::Java.Lang.Object? token)
			{
				const string __id = "fromToken.(Ljava/lang/Object;)Landroid/support/v4/media/session/MediaSessionCompat$Token;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) token) == null ? IntPtr.Zero : ((global::Java.Lang.Object) token).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Token> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (token);
				}
			}


			/// <summary>
			/// Overload that also passes an IMediaSession extra binder; both arguments go as
			/// handles in signature order and are kept alive.
			/// </summary>
			[global::Android.Runtime.Register ("fromToken", "(Ljava/lang/Object;Landroid/support/v4/media/session/IMediaSession;)Landroid/support/v4/media/session/MediaSessionCompat$Token;", "")]
			public static unsafe global::Android.Support.V4.Media.Session.MediaSessionCompat.Token? FromToken (global::Java.Lang.Object? token, global::Android.Support.V4.Media.Session.IMediaSession? extraBinder)
			{
				const string __id = "fromToken.(Ljava/lang/Object;Landroid/support/v4/media/session/IMediaSession;)Landroid/support/v4/media/session/MediaSessionCompat$Token;";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) token) == null ? IntPtr.Zero : ((global::Java.Lang.Object) token).Handle);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) extraBinder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) extraBinder).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Token> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (token);
					global::System.GC.KeepAlive (extraBinder);
				}
			}


			/// <summary>
			/// Returns the untyped token object Java holds, as a plain Java.Lang.Object wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object? GetToken ()
			{
				const string __id = "getToken.()Ljava/lang/Object;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Asks Java to put the token into a Bundle and wraps the returned Bundle, taking its
			/// local reference.
			/// </summary>
			[global::Android.Runtime.Register ("toBundle", "()Landroid/os/Bundle;", "")]
			public unsafe global::Android.OS.Bundle? ToBundle ()
			{
				const string __id = "toBundle.()Landroid/os/Bundle;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Writes the token into a Parcel, sending the flags enum as its int value.
			/// </summary>
			[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) dest) == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
					__args [1] = new JniArgumentValue ((int) flags);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (dest);
				}
			}

		}
	}
}
