/*
 * Exposes a Java class's static consent accessors to managed code through JNI. Each static member
 * looks up its Java method in the shared _members table by a name-plus-signature key and invokes
 * it. It then turns the returned local reference into a managed value that takes ownership of it.
 * UpdateConsentStatus goes the other way: it marshals a managed consent object and a string into
 * JNI arguments and releases what it created once the call returns. No state is kept beyond
 * _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vungle.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleConsent']"
	[global::Android.Runtime.Register("com/vungle/mediation/VungleConsent", DoNotGenerateAcw = true)]
	public class VungleConsent : global::Java.Lang.Object
	{
		/// <summary>
		/// Raw JNI handle of the Java class, read from _members so every member shares the same
		/// single class lookup.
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
			// reports the matching managed type, and both come from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This method only performs a static cast.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this wrapper takes
		/// ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected VungleConsent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VungleConsent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A non-zero Handle means a Java peer is already attached to this instance, so the
			// constructor returns rather than creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets the runtime create the Java class matching the actual managed
				// type. SetHandle then adopts the returned local reference, and
				// FinishCreateInstance completes construction on the object just attached.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		public static unsafe global::Com.Vungle.Warren.Vungle.Consent CurrentVungleConsent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleConsent']/method[@name='getCurrentVungleConsent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentVungleConsent", "()Lcom/vungle/warren/Vungle$Consent;", "")]
			get {
				const string __id = "getCurrentVungleConsent.()Lcom/vungle/warren/Vungle$Consent;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the JNI local reference to the returned wrapper, so no
				// separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.Vungle.Consent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string CurrentVungleConsentMessageVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleConsent']/method[@name='getCurrentVungleConsentMessageVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentVungleConsentMessageVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrentVungleConsentMessageVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleConsent']/method[@name='updateConsentStatus' and count(parameter)=2 and parameter[1][@type='com.vungle.warren.Vungle.Consent'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("updateConsentStatus", "(Lcom/vungle/warren/Vungle$Consent;Ljava/lang/String;)V", "")]
		public static unsafe void UpdateConsentStatus (global::Com.Vungle.Warren.Vungle.Consent consentStatus, string consentMessageVersion)
		{
			const string __id = "updateConsentStatus.(Lcom/vungle/warren/Vungle$Consent;Ljava/lang/String;)V";
			// The Java string is created before the try so the finally block can release it with
			// DeleteLocalRef once the call returns or throws.
			IntPtr native_consentMessageVersion = JNIEnv.NewString (consentMessageVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null consentStatus is sent to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((consentStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) consentStatus).Handle);
				__args [1] = new JniArgumentValue (native_consentMessageVersion);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_consentMessageVersion);
				// KeepAlive keeps consentStatus reachable until the JNI call has returned, so its
				// handle is not collected while Java may still be using it.
				global::System.GC.KeepAlive (consentStatus);
			}
		}

		/// <summary>
		/// Per-class table binding the Java class name to this managed type; every __id string in
		/// this class is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vungle/mediation/VungleConsent", typeof (VungleConsent));
	}
}
