/*
 * Wraps a Java builder whose setters take options and whose Build returns an Android Bundle, plus
 * a static helper that turns such a Bundle into an AdConfig. A caller constructs it with a string
 * array of placements, chains setters, and finally calls Build. Each setter invokes a Java method
 * on this object and wraps whatever builder Java returns. The two AdConfigWithNetworkExtras
 * overloads take a Bundle, optionally with NativeAdOptions, plus a default mute flag. Every call
 * resolves its Java method through the shared _members table and hands returned local references
 * to managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vungle.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleExtrasBuilder']"
	[global::Android.Runtime.Register("com/vungle/mediation/VungleExtrasBuilder", DoNotGenerateAcw = true)]
	public sealed class VungleExtrasBuilder : global::Java.Lang.Object
	{
		/// <summary>
		/// Register maps this constant to the Java field EXTRA_USER_ID; being a C# const, its value
		/// is fixed at compile time rather than read from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_USER_ID")]
		public const string ExtraUserId = "userId";

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This method only performs a static cast.")]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle to the base Java.Lang.Object; ThresholdType below
			// reports the managed type, and both come from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This method only performs a static cast.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java reference directly; transfer
		/// decides whether the wrapper takes ownership of javaReference.
		/// </summary>
		internal VungleExtrasBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "([Ljava/lang/String;)V", "")]
		public unsafe VungleExtrasBuilder (string[] placements) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([Ljava/lang/String;)V";
			// A non-zero Handle means a Java peer already exists for this instance, so no second
			// Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed string array is copied into a new Java String[] local reference, which
			// is passed as the only constructor argument.
			IntPtr native_placements = JNIEnv.NewArray (placements);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placements);
				// GetType() lets the created Java class match the actual managed type. SetHandle
				// adopts the new local reference before FinishCreateInstance completes
				// construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The copy-back and release run only when placements is non-null. CopyArray writes
				// any changes the Java constructor made to the array back into the managed array
				// before the local reference is deleted.
				if (placements != null) {
					JNIEnv.CopyArray (native_placements, placements);
					JNIEnv.DeleteLocalRef (native_placements);
				}
				// Keeps the managed array reachable until the Java constructor and the copy-back
				// have finished.
				global::System.GC.KeepAlive (placements);
			}
		}

		[global::Android.Runtime.Register ("adConfigWithNetworkExtras", "(Landroid/os/Bundle;Z)Lcom/vungle/warren/AdConfig;", "")]
		public static unsafe global::Com.Vungle.Warren.AdConfig AdConfigWithNetworkExtras (global::Android.OS.Bundle networkExtras, bool defaultMuteState)
		{
			const string __id = "adConfigWithNetworkExtras.(Landroid/os/Bundle;Z)Lcom/vungle/warren/AdConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null networkExtras becomes a null Java reference, and defaultMuteState is
				// passed as a JNI boolean.
				__args [0] = new JniArgumentValue ((networkExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkExtras).Handle);
				__args [1] = new JniArgumentValue (defaultMuteState);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned AdConfig wrapper takes ownership of the local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.AdConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Bundle wrapper alive until Java has returned, so its handle stays
				// valid during the call.
				global::System.GC.KeepAlive (networkExtras);
			}
		}

		[global::Android.Runtime.Register ("adConfigWithNetworkExtras", "(Landroid/os/Bundle;Lcom/google/android/gms/ads/nativead/NativeAdOptions;Z)Lcom/vungle/warren/AdConfig;", "")]
		public static unsafe global::Com.Vungle.Warren.AdConfig AdConfigWithNetworkExtras (global::Android.OS.Bundle networkExtras, global::Android.Gms.Ads.NativeAd.NativeAdOptions options, bool defaultMuteState)
		{
			const string __id = "adConfigWithNetworkExtras.(Landroid/os/Bundle;Lcom/google/android/gms/ads/nativead/NativeAdOptions;Z)Lcom/vungle/warren/AdConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((networkExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkExtras).Handle);
				// Same marshalling as the two-argument overload, with options inserted in the
				// middle. The argument order must match the signature in __id, or Java receives
				// the wrong types.
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue (defaultMuteState);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.AdConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (networkExtras);
				// Both reference arguments are kept reachable until the JNI call has completed.
				global::System.GC.KeepAlive (options);
			}
		}

		[global::Android.Runtime.Register ("build", "()Landroid/os/Bundle;", "")]
		public unsafe global::Android.OS.Bundle Build ()
		{
			const string __id = "build.()Landroid/os/Bundle;";
			// InvokeAbstractObjectMethod dispatches virtually on the Java object behind this, with
			// no arguments; the Bundle wrapper then owns the returned local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setAdOrientation", "(I)Lcom/vungle/mediation/VungleExtrasBuilder;", "")]
		public unsafe global::Com.Vungle.Mediation.VungleExtrasBuilder SetAdOrientation (int adOrientation)
		{
			const string __id = "setAdOrientation.(I)Lcom/vungle/mediation/VungleExtrasBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed through unchanged; no range check is done here.
			__args [0] = new JniArgumentValue (adOrientation);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result is whatever builder object Java returns, wrapped through GetObject, so
			// chained calls continue on that object.
			return global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleExtrasBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setBannerUniqueRequestID", "(Ljava/lang/String;)Lcom/vungle/mediation/VungleExtrasBuilder;", "")]
		public unsafe global::Com.Vungle.Mediation.VungleExtrasBuilder SetBannerUniqueRequestID (string uniqueID)
		{
			const string __id = "setBannerUniqueRequestID.(Ljava/lang/String;)Lcom/vungle/mediation/VungleExtrasBuilder;";
			// A Java string local reference is created for the argument and deleted in finally,
			// after both the call and the wrapping of the result.
			IntPtr native_uniqueID = JNIEnv.NewString (uniqueID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uniqueID);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleExtrasBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_uniqueID);
			}
		}

		[global::Android.Runtime.Register ("setOrdinalViewCount", "(I)Lcom/vungle/mediation/VungleExtrasBuilder;", "")]
		public unsafe global::Com.Vungle.Mediation.VungleExtrasBuilder SetOrdinalViewCount (int ordinalViewCount)
		{
			const string __id = "setOrdinalViewCount.(I)Lcom/vungle/mediation/VungleExtrasBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The count is forwarded as a raw JNI int, with no validation on the managed side.
			__args [0] = new JniArgumentValue (ordinalViewCount);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleExtrasBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setPlayingPlacement", "(Ljava/lang/String;)Lcom/vungle/mediation/VungleExtrasBuilder;", "")]
		public unsafe global::Com.Vungle.Mediation.VungleExtrasBuilder SetPlayingPlacement (string placement)
		{
			const string __id = "setPlayingPlacement.(Ljava/lang/String;)Lcom/vungle/mediation/VungleExtrasBuilder;";
			// Same string marshalling as SetBannerUniqueRequestID: create a local reference, call
			// Java, and delete the reference in finally.
			IntPtr native_placement = JNIEnv.NewString (placement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placement);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleExtrasBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placement);
			}
		}

		/// <summary>
		/// Callers get an obsolete warning, but the call still forwards the flag to the Java
		/// setSoundEnabled method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setSoundEnabled", "(Z)Lcom/vungle/mediation/VungleExtrasBuilder;", "")]
		public unsafe global::Com.Vungle.Mediation.VungleExtrasBuilder SetSoundEnabled (bool enabled)
		{
			const string __id = "setSoundEnabled.(Z)Lcom/vungle/mediation/VungleExtrasBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleExtrasBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setStartMuted", "(Z)Lcom/vungle/mediation/VungleExtrasBuilder;", "")]
		public unsafe global::Com.Vungle.Mediation.VungleExtrasBuilder SetStartMuted (bool muted)
		{
			const string __id = "setStartMuted.(Z)Lcom/vungle/mediation/VungleExtrasBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a JNI boolean; the builder Java returns is wrapped for
			// chaining.
			__args [0] = new JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleExtrasBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;)Lcom/vungle/mediation/VungleExtrasBuilder;", "")]
		public unsafe global::Com.Vungle.Mediation.VungleExtrasBuilder SetUserId (string userId)
		{
			const string __id = "setUserId.(Ljava/lang/String;)Lcom/vungle/mediation/VungleExtrasBuilder;";
			// The user ID string follows the same create, call and delete local-reference sequence
			// as the other string setters.
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleExtrasBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		/// <summary>
		/// Per-class table binding the Java class name to this managed type; the constructor,
		/// static helpers and setters all resolve their __id strings through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vungle/mediation/VungleExtrasBuilder", typeof (VungleExtrasBuilder));
	}
}
