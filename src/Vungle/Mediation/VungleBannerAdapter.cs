/*
 * Wraps the Java class com/vungle/mediation/VungleBannerAdapter as a C# peer that has no members
 * of its own, only the plumbing that ties it to JNI. The class reference, the peer members and
 * both threshold overrides all read one static _members, which names that JNI class.
 * DoNotGenerateAcw marks the Java class as already existing, so no Java callable wrapper is
 * generated for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vungle.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleBannerAdapter']"
	[global::Android.Runtime.Register ("com/vungle/mediation/VungleBannerAdapter", DoNotGenerateAcw = true)]
	public class VungleBannerAdapter : global::Java.Lang.Object
	{
		/// <summary>
		/// The same handle that ThresholdClass returns, for internal code that needs the Java class
		/// itself.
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The mediation SDK makes the Java adapter; this wraps its handle.
		/// </summary>
		protected VungleBannerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Its JNI name must match the Register attribute's, since both must name the same Java
		/// class for lookups and casts to agree.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vungle/mediation/VungleBannerAdapter", typeof (VungleBannerAdapter));
	}
}
