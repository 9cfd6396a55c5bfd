/*
 * Exposes the Java class com/vungle/mediation/VungleManager to C# through JNI, and lets Java calls
 * reach C# overrides. Managed-to-Java calls go through the public virtual methods. Each one turns
 * strings into fresh JNI local references and passes wrapped objects by their existing handles. It
 * then invokes the Java method by its "name.signature" key and converts the result back, releasing
 * what it created in a finally block. Java-to-managed calls use the connector named in each
 * Register attribute. The connector builds and caches a delegate to the matching n_ method, which
 * wraps the raw JNI arguments and calls the virtual C# method, so a subclass override runs. The
 * single static _members object is shared by every method for class and method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vungle.Mediation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleManager']"
	[global::Android.Runtime.Register ("com/vungle/mediation/VungleManager", DoNotGenerateAcw=true)]
	public class VungleManager : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class as resolved by _members. It is the same value
		/// ThresholdClass returns, kept as a static so code without an instance can reach the
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared _members to the Java.Lang.Object base, so base-class JNI work resolves
		/// methods against com/vungle/mediation/VungleManager and not against a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for, again taken from _members so every
		/// threshold value agrees with the lookups the methods use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, typeof(VungleManager), paired with
		/// ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, not to create one. The
		/// transfer value tells the base class whether it takes over the given reference, for
		/// example consuming a local reference, or only borrows it.
		/// </summary>
		protected VungleManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the static Java getInstance on every read; nothing is cached on the C# side. The
		/// returned local reference is handed to GetObject with TransferLocalRef, so the wrapper
		/// takes it over and the caller must not delete it. The nullable type allows a null Java
		/// result.
		/// </summary>
		public static unsafe global::Com.Vungle.Mediation.VungleManager? Instance {
			[Register ("getInstance", "()Lcom/vungle/mediation/VungleManager;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/vungle/mediation/VungleManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of canRequestBannerAd. It stays null until the
		/// connector below first runs, and after that the same delegate is reused.
		/// </summary>
		static Delegate? cb_canRequestBannerAd_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in CanRequestBannerAd's Register attribute. It builds the delegate on
		/// the first request, casting the method to the marshal type for a bool-returning method
		/// with two object arguments, and returns the cached one afterwards.
		/// </summary>
		static Delegate GetCanRequestBannerAd_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_canRequestBannerAd_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_canRequestBannerAd_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_CanRequestBannerAd_Ljava_lang_String_Ljava_lang_String_);
			return cb_canRequestBannerAd_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java invokes canRequestBannerAd on a managed peer. Every handle is read
		/// with DoNotTransfer because JNI still owns these references. Calling the virtual method
		/// dispatches to any C# override, and its bool goes straight back to Java.
		/// </summary>
		static bool n_CanRequestBannerAd_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_requestUniqueId)
		{
			global::Com.Vungle.Mediation.VungleManager __this = global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? placementId = Android.Runtime.JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			string? requestUniqueId = Android.Runtime.JNIEnv.GetString (native_requestUniqueId, JniHandleOwnership.DoNotTransfer);
			return __this.CanRequestBannerAd (placementId, requestUniqueId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleManager']/method[@name='canRequestBannerAd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("canRequestBannerAd", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCanRequestBannerAd_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool CanRequestBannerAd (string? placementId, string? requestUniqueId)
		{
			// Each NewString makes a new JNI local reference that this method owns, so both are
			// deleted in the finally block below.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			IntPtr native_requestUniqueId = JNIEnv.NewString (requestUniqueId);
			try {
				// Argument slots must follow the Java signature order: placementId first,
				// requestUniqueId second. The stack buffer lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_requestUniqueId);
				// Looks up the method by name plus JNI signature. The string must match the Java
				// declaration exactly, or method resolution fails at run time.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canRequestBannerAd.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
			} finally {
				// Runs even if the Java call throws. Without these deletes, repeated calls on a
				// long-lived thread would keep filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_requestUniqueId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of findPlacement, filled once by the connector
		/// below.
		/// </summary>
		static Delegate? cb_findPlacement_Landroid_os_Bundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for FindPlacement. The cast picks the marshal type for two object arguments
		/// and an object result, here the string.
		/// </summary>
		static Delegate GetFindPlacement_Landroid_os_Bundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_findPlacement_Landroid_os_Bundle_Landroid_os_Bundle_ == null)
				cb_findPlacement_Landroid_os_Bundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FindPlacement_Landroid_os_Bundle_Landroid_os_Bundle_);
			return cb_findPlacement_Landroid_os_Bundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps both Bundle handles without taking ownership and calls the virtual FindPlacement.
		/// The C# string result goes back to Java through NewString, which creates a new local
		/// reference for the JNI caller to receive.
		/// </summary>
		static IntPtr n_FindPlacement_Landroid_os_Bundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkExtras, IntPtr native_serverParameters)
		{
			global::Com.Vungle.Mediation.VungleManager __this = global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? networkExtras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_networkExtras, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? serverParameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_serverParameters, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FindPlacement (networkExtras, serverParameters));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleManager']/method[@name='findPlacement' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("findPlacement", "(Landroid/os/Bundle;Landroid/os/Bundle;)Ljava/lang/String;", "GetFindPlacement_Landroid_os_Bundle_Landroid_os_Bundle_Handler")]
		public virtual unsafe string? FindPlacement (global::Android.OS.Bundle? networkExtras, global::Android.OS.Bundle? serverParameters)
		{
			// Unlike the string methods, nothing is allocated here, because the Bundles already
			// have handles. A null Bundle is passed as IntPtr.Zero, so Java receives null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (networkExtras is null ? IntPtr.Zero : ((global::Java.Lang.Object) networkExtras).Handle);
				__args [1] = new JniArgumentValue (serverParameters is null ? IntPtr.Zero : ((global::Java.Lang.Object) serverParameters).Handle);
				// The Java String result comes back as a local reference wrapped in __rm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findPlacement.(Landroid/os/Bundle;Landroid/os/Bundle;)Ljava/lang/String;", this, __args);
				// TransferLocalRef makes GetString read the Java string and then release that
				// local reference, so no separate delete is needed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Bundle wrappers reachable until the Java call has returned. Without
				// this, the collector could finalize a wrapper after its Handle was read, and its
				// reference could be released while Java still uses it.
				GC.KeepAlive (networkExtras);
				GC.KeepAlive (serverParameters);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getVungleBannerAd.
		/// </summary>
		static Delegate? cb_getVungleBannerAd_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetVungleBannerAd, for one object argument and an object result.
		/// </summary>
		static Delegate GetGetVungleBannerAd_Ljava_lang_String_Handler ()
		{
			if (cb_getVungleBannerAd_Ljava_lang_String_ == null)
				cb_getVungleBannerAd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetVungleBannerAd_Ljava_lang_String_);
			return cb_getVungleBannerAd_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java placement id to a C# string and calls the virtual method.
		/// ToLocalJniHandle gives Java a new local reference to the returned wrapper's Java object,
		/// which is how a managed result crosses back.
		/// </summary>
		static IntPtr n_GetVungleBannerAd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId)
		{
			global::Com.Vungle.Mediation.VungleManager __this = global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? placementId = Android.Runtime.JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVungleBannerAd (placementId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleManager']/method[@name='getVungleBannerAd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getVungleBannerAd", "(Ljava/lang/String;)Lcom/google/ads/mediation/vungle/VungleBannerAd;", "GetGetVungleBannerAd_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd? GetVungleBannerAd (string? placementId)
		{
			// The placement id becomes a local reference owned here and deleted in finally.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVungleBannerAd.(Ljava/lang/String;)Lcom/google/ads/mediation/vungle/VungleBannerAd;", this, __args);
				// TransferLocalRef lets the returned VungleBannerAd wrapper take over the result
				// reference, so it is not deleted below.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of hasBannerSizeAd.
		/// </summary>
		static Delegate? cb_hasBannerSizeAd_Landroid_content_Context_Lcom_google_android_gms_ads_AdSize_Lcom_vungle_warren_AdConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for HasBannerSizeAd, for three object arguments and a bool result.
		/// </summary>
		static Delegate GetHasBannerSizeAd_Landroid_content_Context_Lcom_google_android_gms_ads_AdSize_Lcom_vungle_warren_AdConfig_Handler ()
		{
			if (cb_hasBannerSizeAd_Landroid_content_Context_Lcom_google_android_gms_ads_AdSize_Lcom_vungle_warren_AdConfig_ == null)
				cb_hasBannerSizeAd_Landroid_content_Context_Lcom_google_android_gms_ads_AdSize_Lcom_vungle_warren_AdConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_HasBannerSizeAd_Landroid_content_Context_Lcom_google_android_gms_ads_AdSize_Lcom_vungle_warren_AdConfig_);
			return cb_hasBannerSizeAd_Landroid_content_Context_Lcom_google_android_gms_ads_AdSize_Lcom_vungle_warren_AdConfig_;
		}

		/// <summary>
		/// Wraps the Context, AdSize and AdConfig handles as borrowed references and returns the
		/// override's bool to Java.
		/// </summary>
		static bool n_HasBannerSizeAd_Landroid_content_Context_Lcom_google_android_gms_ads_AdSize_Lcom_vungle_warren_AdConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_adSize, IntPtr native_adConfig)
		{
			global::Com.Vungle.Mediation.VungleManager __this = global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.AdSize? adSize = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdSize> (native_adSize, JniHandleOwnership.DoNotTransfer);
			global::Com.Vungle.Warren.AdConfig? adConfig = global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.AdConfig> (native_adConfig, JniHandleOwnership.DoNotTransfer);
			return __this.HasBannerSizeAd (context, adSize, adConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleManager']/method[@name='hasBannerSizeAd' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.gms.ads.AdSize'] and parameter[3][@type='com.vungle.warren.AdConfig']]"
		[Register ("hasBannerSizeAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/AdSize;Lcom/vungle/warren/AdConfig;)Z", "GetHasBannerSizeAd_Landroid_content_Context_Lcom_google_android_gms_ads_AdSize_Lcom_vungle_warren_AdConfig_Handler")]
		public virtual unsafe bool HasBannerSizeAd (global::Android.Content.Context? context, global::Android.Gms.Ads.AdSize? adSize, global::Com.Vungle.Warren.AdConfig? adConfig)
		{
			// All three arguments are existing Java objects passed by handle, so the finally block
			// only keeps them alive and deletes nothing.
			try {
				// Slot order is Context, AdSize, AdConfig, the same as the signature string in the
				// invoke below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context is null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (adSize is null ? IntPtr.Zero : ((global::Java.Lang.Object) adSize).Handle);
				__args [2] = new JniArgumentValue (adConfig is null ? IntPtr.Zero : ((global::Java.Lang.Object) adConfig).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasBannerSizeAd.(Landroid/content/Context;Lcom/google/android/gms/ads/AdSize;Lcom/vungle/warren/AdConfig;)Z", this, __args);
			} finally {
				// Each argument is kept reachable past the JNI call so its Java reference is not
				// released while Java may still read it.
				GC.KeepAlive (context);
				GC.KeepAlive (adSize);
				GC.KeepAlive (adConfig);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of registerBannerAd.
		/// </summary>
		static Delegate? cb_registerBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RegisterBannerAd, for two object arguments and a void result.
		/// </summary>
		static Delegate GetRegisterBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_Handler ()
		{
			if (cb_registerBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_ == null)
				cb_registerBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RegisterBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_);
			return cb_registerBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_;
		}

		/// <summary>
		/// Converts the id, wraps the banner ad as a borrowed reference and calls the virtual
		/// method. Java gets no return value.
		/// </summary>
		static void n_RegisterBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_instance)
		{
			global::Com.Vungle.Mediation.VungleManager __this = global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? placementId = Android.Runtime.JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd? instance = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd> (native_instance, JniHandleOwnership.DoNotTransfer);
			__this.RegisterBannerAd (placementId, instance);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleManager']/method[@name='registerBannerAd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.ads.mediation.vungle.VungleBannerAd']]"
		[Register ("registerBannerAd", "(Ljava/lang/String;Lcom/google/ads/mediation/vungle/VungleBannerAd;)V", "GetRegisterBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_Handler")]
		public virtual unsafe void RegisterBannerAd (string? placementId, global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd? instance)
		{
			// Two ownership cases are mixed here: the id string is a new local reference this
			// method must delete, while the banner ad is passed by the handle its wrapper already
			// holds.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (instance is null ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				// Void call; any Java exception surfaces from here, and the finally block still
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("registerBannerAd.(Ljava/lang/String;Lcom/google/ads/mediation/vungle/VungleBannerAd;)V", this, __args);
			} finally {
				// The string reference is deleted, but the banner ad wrapper is only kept alive,
				// because this method never created a reference for it.
				JNIEnv.DeleteLocalRef (native_placementId);
				GC.KeepAlive (instance);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of registerNativeAd.
		/// </summary>
		static Delegate? cb_registerNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RegisterNativeAd, which uses the same marshal type as the banner variant
		/// because both take two objects and return void.
		/// </summary>
		static Delegate GetRegisterNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_Handler ()
		{
			if (cb_registerNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_ == null)
				cb_registerNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RegisterNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_);
			return cb_registerNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_;
		}

		/// <summary>
		/// Same path as the banner registration callback, except that the second handle is wrapped
		/// as a VungleNativeAd.
		/// </summary>
		static void n_RegisterNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_instance)
		{
			global::Com.Vungle.Mediation.VungleManager __this = global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? placementId = Android.Runtime.JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd? instance = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd> (native_instance, JniHandleOwnership.DoNotTransfer);
			__this.RegisterNativeAd (placementId, instance);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleManager']/method[@name='registerNativeAd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.ads.mediation.vungle.VungleNativeAd']]"
		[Register ("registerNativeAd", "(Ljava/lang/String;Lcom/google/ads/mediation/vungle/VungleNativeAd;)V", "GetRegisterNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_Handler")]
		public virtual unsafe void RegisterNativeAd (string? placementId, global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd? instance)
		{
			// The placement id becomes a local reference that is released in finally.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				// A null instance is sent as IntPtr.Zero, so Java receives null.
				__args [1] = new JniArgumentValue (instance is null ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("registerNativeAd.(Ljava/lang/String;Lcom/google/ads/mediation/vungle/VungleNativeAd;)V", this, __args);
			} finally {
				// The id reference is freed and the native ad wrapper is kept alive until the call
				// returns, following the RegisterBannerAd pattern.
				JNIEnv.DeleteLocalRef (native_placementId);
				GC.KeepAlive (instance);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of removeActiveBannerAd.
		/// </summary>
		static Delegate? cb_removeActiveBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RemoveActiveBannerAd, for two object arguments and a void result.
		/// </summary>
		static Delegate GetRemoveActiveBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_Handler ()
		{
			if (cb_removeActiveBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_ == null)
				cb_removeActiveBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveActiveBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_);
			return cb_removeActiveBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_;
		}

		/// <summary>
		/// Wraps the Java id and banner ad without taking ownership, then calls the virtual removal
		/// method.
		/// </summary>
		static void n_RemoveActiveBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_activeBannerAd)
		{
			global::Com.Vungle.Mediation.VungleManager __this = global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? placementId = Android.Runtime.JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd? activeBannerAd = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd> (native_activeBannerAd, JniHandleOwnership.DoNotTransfer);
			__this.RemoveActiveBannerAd (placementId, activeBannerAd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleManager']/method[@name='removeActiveBannerAd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.ads.mediation.vungle.VungleBannerAd']]"
		[Register ("removeActiveBannerAd", "(Ljava/lang/String;Lcom/google/ads/mediation/vungle/VungleBannerAd;)V", "GetRemoveActiveBannerAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleBannerAd_Handler")]
		public virtual unsafe void RemoveActiveBannerAd (string? placementId, global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd? activeBannerAd)
		{
			// New local reference for the id, deleted in finally.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				// The banner ad to remove goes by its existing handle, or as IntPtr.Zero when
				// null.
				__args [1] = new JniArgumentValue (activeBannerAd is null ? IntPtr.Zero : ((global::Java.Lang.Object) activeBannerAd).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeActiveBannerAd.(Ljava/lang/String;Lcom/google/ads/mediation/vungle/VungleBannerAd;)V", this, __args);
			} finally {
				// The id reference is freed and the banner ad stays reachable until the Java call
				// finishes.
				JNIEnv.DeleteLocalRef (native_placementId);
				GC.KeepAlive (activeBannerAd);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of removeActiveNativeAd.
		/// </summary>
		static Delegate? cb_removeActiveNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RemoveActiveNativeAd, for two object arguments and a void result.
		/// </summary>
		static Delegate GetRemoveActiveNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_Handler ()
		{
			if (cb_removeActiveNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_ == null)
				cb_removeActiveNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveActiveNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_);
			return cb_removeActiveNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_;
		}

		/// <summary>
		/// Borrowed wrappers for the id and native ad, passed to the virtual removal method so an
		/// override handles the Java call.
		/// </summary>
		static void n_RemoveActiveNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_activeNativeAd)
		{
			global::Com.Vungle.Mediation.VungleManager __this = global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? placementId = Android.Runtime.JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd? activeNativeAd = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd> (native_activeNativeAd, JniHandleOwnership.DoNotTransfer);
			__this.RemoveActiveNativeAd (placementId, activeNativeAd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleManager']/method[@name='removeActiveNativeAd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.ads.mediation.vungle.VungleNativeAd']]"
		[Register ("removeActiveNativeAd", "(Ljava/lang/String;Lcom/google/ads/mediation/vungle/VungleNativeAd;)V", "GetRemoveActiveNativeAd_Ljava_lang_String_Lcom_google_ads_mediation_vungle_VungleNativeAd_Handler")]
		public virtual unsafe void RemoveActiveNativeAd (string? placementId, global::Com.Google.Ads.Mediation.Vungle.VungleNativeAd? activeNativeAd)
		{
			// New local reference for the id, released in the finally block.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				// The native ad goes by its current handle, or as null when absent.
				__args [1] = new JniArgumentValue (activeNativeAd is null ? IntPtr.Zero : ((global::Java.Lang.Object) activeNativeAd).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeActiveNativeAd.(Ljava/lang/String;Lcom/google/ads/mediation/vungle/VungleNativeAd;)V", this, __args);
			} finally {
				// The string reference is deleted, while the native ad wrapper is only kept alive,
				// since it was not created here.
				JNIEnv.DeleteLocalRef (native_placementId);
				GC.KeepAlive (activeNativeAd);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type once, when the type is initialized. Every
		/// instance and static call above, and each threshold property, looks up classes and
		/// methods through this object, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vungle/mediation/VungleManager", typeof (VungleManager));
	}
}
