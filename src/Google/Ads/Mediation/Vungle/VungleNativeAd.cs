/*
 * Wraps a Java VungleNativeAd object over JNI so managed code can create it, load a native ad into
 * it, read its media view, ad and layout, and destroy it. Each managed member forwards to the Java
 * method with the matching JNI signature, and looks that method up through the shared static
 * _members table. Each Java method also has a static connector (the Get...Handler methods), named
 * in its Register attribute. The connector lazily builds and caches a delegate to an n_ callback,
 * which lets Java call back into managed code. The callback finds the managed wrapper for the Java
 * object and calls the virtual member, so a managed override runs instead.
 */
using System;
using Android.Runtime;
using Com.Vungle.Warren;
using Com.Vungle.Warren.UI.View;
using Android.Content;
using Java.Lang;
using Java.Interop;

namespace Com.Google.Ads.Mediation.Vungle {
	[global::Android.Runtime.Register ("com/google/ads/mediation/vungle/VungleNativeAd", DoNotGenerateAcw=true)]
	public partial class VungleNativeAd : global::Java.Lang.Object {


		/// <summary>
		/// The five static delegate fields start null and are filled by their Get...Handler
		/// connector on first request. Later requests reuse the cached delegate.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1810:Initialize reference type static fields inline", Justification = "Callback registration")]
		static Delegate? cb_getMediaView;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1810:Initialize reference type static fields inline", Justification = "Callback registration")]
		static Delegate? cb_getNativeAd;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1810:Initialize reference type static fields inline", Justification = "Callback registration")]
		static Delegate? cb_getNativeAdLayout;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1810:Initialize reference type static fields inline", Justification = "Callback registration")]
		static Delegate? cb_destroyAd;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1810:Initialize reference type static fields inline", Justification = "Callback registration")]
		static Delegate? cb_loadNativeAd_Lcom_vungle_warren_AdConfig_Ljava_lang_String_Lcom_vungle_warren_NativeAdListener_;
		/// <summary>
		/// Returns the handle of the Java class reference held by _members, which is the class this
		/// type's methods are resolved against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance from a raw handle. The transfer
		/// value decides whether this wrapper takes over that reference.
		/// </summary>
		protected VungleNativeAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A single member table shared by the whole type, keyed by the Java class name and this
		/// managed type. Every constructor, property and method here looks up its Java member
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/mediation/vungle/VungleNativeAd", typeof (VungleNativeAd));
		/// <summary>
		/// Creates the Java object from a context, a placement id and a flag. A null context or
		/// placementId reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Z)V", "")]
		public unsafe VungleNativeAd (global::Android.Content.Context? context, string? placementId, bool isLifeCycleManagementDisabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts placementId into a Java string local reference. It must stay valid through
			// the constructor call and is deleted in the finally block.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_placementId);
				__args [2] = new JniArgumentValue (isLifeCycleManagementDisabled);
				// Creation takes three steps. StartCreateInstance creates the Java object for the
				// runtime type returned by GetType, SetHandle binds it to this wrapper and takes
				// over the local reference, and FinishCreateInstance completes creation with the
				// same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Frees the temporary Java string even when creation throws.
				JNIEnv.DeleteLocalRef (native_placementId);
				// Keeps context reachable until after the JNI call, so the handle copied into the
				// argument array stays valid throughout.
				if (context != null)
					GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Connector named in MediaView's Register attribute. It returns the cached delegate to
		/// n_GetMediaView, building it on first use.
		/// </summary>
		static Delegate GetGetMediaViewHandler ()
		{
			if (cb_getMediaView == null)
				cb_getMediaView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaView);
			return cb_getMediaView;
		}

		/// <summary>
		/// Java calls this with its own object reference. The wrapper is found without taking
		/// ownership, the virtual MediaView is read, and a new local reference to the result is
		/// returned, or zero for null.
		/// </summary>
		static IntPtr n_GetMediaView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MediaView);
		}

		/// <summary>
		/// Makes a virtual call to Java getMediaView, so a Java subclass override is honoured.
		/// </summary>
		public virtual unsafe global::Com.Vungle.Warren.UI.View.MediaView? MediaView {
			[global::Android.Runtime.Register ("getMediaView", "()Lcom/vungle/warren/ui/view/MediaView;", "GetGetMediaViewHandler")]
			get {
				const string __id = "getMediaView.()Lcom/vungle/warren/ui/view/MediaView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes ownership of the returned local reference. A Java null
					// yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.UI.View.MediaView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The same connector pattern as for MediaView, here for getNativeAd.
		/// </summary>
		static Delegate GetGetNativeAdHandler ()
		{
			if (cb_getNativeAd == null)
				cb_getNativeAd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeAd);
			return cb_getNativeAd;
		}

		static IntPtr n_GetNativeAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NativeAd);
		}

		/// <summary>
		/// Makes a virtual call to Java getNativeAd and wraps the result, taking over its local
		/// reference.
		/// </summary>
		public virtual unsafe global::Com.Vungle.Warren.NativeAd? NativeAd {
			[global::Android.Runtime.Register ("getNativeAd", "()Lcom/vungle/warren/NativeAd;", "GetGetNativeAdHandler")]
			get {
				const string __id = "getNativeAd.()Lcom/vungle/warren/NativeAd;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.NativeAd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The same connector pattern, here for getNativeAdLayout.
		/// </summary>
		static Delegate GetGetNativeAdLayoutHandler ()
		{
			if (cb_getNativeAdLayout == null)
				cb_getNativeAdLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeAdLayout);
			return cb_getNativeAdLayout;
		}

		static IntPtr n_GetNativeAdLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NativeAdLayout);
		}

		/// <summary>
		/// Makes a virtual call to Java getNativeAdLayout and wraps the result, taking over its
		/// local reference.
		/// </summary>
		public virtual unsafe global::Com.Vungle.Warren.NativeAdLayout? NativeAdLayout {
			[global::Android.Runtime.Register ("getNativeAdLayout", "()Lcom/vungle/warren/NativeAdLayout;", "GetGetNativeAdLayoutHandler")]
			get {
				const string __id = "getNativeAdLayout.()Lcom/vungle/warren/NativeAdLayout;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.NativeAdLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The same connector pattern for destroyAd, using a delegate that returns nothing.
		/// </summary>
		static Delegate GetDestroyAdHandler ()
		{
			if (cb_destroyAd == null)
				cb_destroyAd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroyAd);
			return cb_destroyAd;
		}

		/// <summary>
		/// Routes Java's destroyAd to the managed virtual DestroyAd, so a managed override runs.
		/// </summary>
		static void n_DestroyAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroyAd ();
		}

		/// <summary>
		/// Forwards to Java destroyAd with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("destroyAd", "()V", "GetDestroyAdHandler")]
		public virtual unsafe void DestroyAd ()
		{
			const string __id = "destroyAd.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for loadNativeAd, using a delegate that takes three object arguments and
		/// returns nothing.
		/// </summary>
		static Delegate GetLoadNativeAd_Lcom_vungle_warren_AdConfig_Ljava_lang_String_Lcom_vungle_warren_NativeAdListener_Handler ()
		{
			if (cb_loadNativeAd_Lcom_vungle_warren_AdConfig_Ljava_lang_String_Lcom_vungle_warren_NativeAdListener_ == null)
				cb_loadNativeAd_Lcom_vungle_warren_AdConfig_Ljava_lang_String_Lcom_vungle_warren_NativeAdListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LoadNativeAd_Lcom_vungle_warren_AdConfig_Ljava_lang_String_Lcom_vungle_warren_NativeAdListener_);
			return cb_loadNativeAd_Lcom_vungle_warren_AdConfig_Ljava_lang_String_Lcom_vungle_warren_NativeAdListener_;
		}

		/// <summary>
		/// Unwraps each Java argument without taking ownership of its reference. adConfig and
		/// listener become managed wrappers and adMarkup becomes a .NET string, each null when the
		/// Java value is null. The three are then passed to the virtual LoadNativeAd.
		/// </summary>
		static void n_LoadNativeAd_Lcom_vungle_warren_AdConfig_Ljava_lang_String_Lcom_vungle_warren_NativeAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adConfig, IntPtr native_adMarkup, IntPtr native_listener)
		{
			global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Vungle.Warren.AdConfig? adConfig = global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.AdConfig> (native_adConfig, JniHandleOwnership.DoNotTransfer);
			string? adMarkup = JNIEnv.GetString (native_adMarkup, JniHandleOwnership.DoNotTransfer);
			global::Com.Vungle.Warren.INativeAdListener? listener = global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.INativeAdListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.LoadNativeAd (adConfig, adMarkup, listener);
		}

		/// <summary>
		/// Forwards to Java loadNativeAd. The argument order is fixed by the signature: config,
		/// then markup, then listener.
		/// </summary>
		[global::Android.Runtime.Register ("loadNativeAd", "(Lcom/vungle/warren/AdConfig;Ljava/lang/String;Lcom/vungle/warren/NativeAdListener;)V", "GetLoadNativeAd_Lcom_vungle_warren_AdConfig_Ljava_lang_String_Lcom_vungle_warren_NativeAdListener_Handler")]
		public virtual unsafe void LoadNativeAd (global::Com.Vungle.Warren.AdConfig? adConfig, string? adMarkup, global::Com.Vungle.Warren.INativeAdListener? listener)
		{
			const string __id = "loadNativeAd.(Lcom/vungle/warren/AdConfig;Ljava/lang/String;Lcom/vungle/warren/NativeAdListener;)V";
			IntPtr native_adMarkup = JNIEnv.NewString (adMarkup);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null adConfig or listener is passed as a zero handle, which Java receives as
				// null.
				__args [0] = new JniArgumentValue ((adConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adConfig).Handle);
				__args [1] = new JniArgumentValue (native_adMarkup);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The markup string's local reference is deleted after the call. adConfig and
				// listener are kept alive so their handles stay valid while Java runs.
				JNIEnv.DeleteLocalRef (native_adMarkup);
				if (adConfig != null)
					GC.KeepAlive (adConfig);
				if (listener != null)
					GC.KeepAlive (listener);
			}
		}

	}
}
