/*
 * Exposes the Java class com.google.ads.mediation.vungle.VungleBannerAd to C# through JNI, in both
 * directions. Calls from C# (the constructor, Adapter, VungleBanner, Attach, DestroyAd, Detach)
 * are forwarded to the Java methods by name and JNI signature through the shared static _members
 * table. Calls from Java reach the static n_ methods through delegates that the Get…Handler
 * methods build on first request; those methods are named in each Register attribute. Each n_
 * method finds the C# wrapper for the Java object and calls the matching virtual member, so a C#
 * subclass override runs when Java calls that method.
 */
using System;
using Android.Runtime;
using Com.Vungle.Warren;
using Java.Interop;

namespace Com.Google.Ads.Mediation.Vungle
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.vungle']/class[@name='VungleBannerAd']"
    [global::Android.Runtime.Register("com/google/ads/mediation/vungle/VungleBannerAd", DoNotGenerateAcw = true)]
    public class VungleBannerAd : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every member and instance, keyed by the JNI class name; it resolves the Java
        /// class and the method IDs looked up by the name and signature strings below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/ads/mediation/vungle/VungleBannerAd", typeof(global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // Hands the base object the Java class handle held by _members, so this exact
                // binding type can be told apart from C# subclasses when virtual calls are
                // dispatched.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // Pairs with ThresholdClass: the C# type that the Java class handle stands for.
                return _members.ManagedPeerType;
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; transfer says whether
        /// the wrapper takes over the passed reference or only borrows it.
        /// </summary>
        protected VungleBannerAd(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Stays null until Java first asks for the getAdapter callback, then holds the one
        /// delegate reused for every later call.
        /// </summary>
        static Delegate? cb_getAdapter;
#pragma warning disable 0169
        static Delegate GetGetAdapterHandler()
        {
            // Built lazily, so the wrapping delegate is created only if Java actually calls back
            // into this method.
            if (cb_getAdapter == null)
                cb_getAdapter = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAdapter);
            return cb_getAdapter;
        }

        static IntPtr n_GetAdapter(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the JNI caller still owns native__this; the wrapper must not
            // free it.
            global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference that Java takes ownership of; a null Adapter becomes a
            // Java null.
            return JNIEnv.ToLocalJniHandle(__this.Adapter);
        }
#pragma warning restore 0169

        static Delegate? cb_getVungleBanner;
#pragma warning disable 0169
        static Delegate GetGetVungleBannerHandler()
        {
            if (cb_getVungleBanner == null)
                cb_getVungleBanner = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVungleBanner);
            return cb_getVungleBanner;
        }

        static IntPtr n_GetVungleBanner(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same pattern as n_GetAdapter: the returned banner is handed back as a fresh local
            // reference.
            return JNIEnv.ToLocalJniHandle(__this.VungleBanner);
        }
#pragma warning restore 0169

        static Delegate? cb_setVungleBanner_Lcom_vungle_warren_VungleBanner_;
#pragma warning disable 0169
        static Delegate GetSetVungleBanner_Lcom_vungle_warren_VungleBanner_Handler()
        {
            if (cb_setVungleBanner_Lcom_vungle_warren_VungleBanner_ == null)
                cb_setVungleBanner_Lcom_vungle_warren_VungleBanner_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetVungleBanner_Lcom_vungle_warren_VungleBanner_);
            return cb_setVungleBanner_Lcom_vungle_warren_VungleBanner_;
        }

        static void n_SetVungleBanner_Lcom_vungle_warren_VungleBanner_(IntPtr jnienv, IntPtr native__this, IntPtr native_vungleBanner)
        {
            global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The incoming banner may be a Java null, which arrives here as a null wrapper and is
            // passed on to the setter unchanged.
            global::Com.Vungle.Warren.VungleBanner? vungleBanner = global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.VungleBanner>(native_vungleBanner, JniHandleOwnership.DoNotTransfer);
            __this.VungleBanner = vungleBanner;
        }
#pragma warning restore 0169

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation.vungle']/class[@name='VungleBannerAd']/constructor[@name='VungleBannerAd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.vungle.mediation.VungleBannerAdapter']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lcom/vungle/mediation/VungleBannerAdapter;)V", "")]
        public unsafe VungleBannerAd(string placementId, global::Com.Vungle.Mediation.VungleBannerAdapter adapter) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists, for example when Java itself
            // created a C# subclass instance, so a second Java object must not be made.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Creates a Java string as a local reference; the finally block deletes it on every
            // path, including when construction throws.
            IntPtr native_placementId = JNIEnv.NewString(placementId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_placementId);
                // A null adapter is passed to the Java constructor as a Java null.
                __args[1] = new JniArgumentValue(adapter == null ? IntPtr.Zero : ((global::Java.Lang.Object)adapter).Handle);
                // Passing this.GetType() lets a C# subclass get an instance of its own Java
                // counterpart class instead of plain VungleBannerAd; SetHandle binds the handle
                // before FinishCreateInstance runs the Java constructor, so callbacks made during
                // that constructor already find this wrapper.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Lcom/vungle/mediation/VungleBannerAdapter;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Lcom/vungle/mediation/VungleBannerAdapter;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_placementId);
                // Keeps adapter, and so its Java handle, from being collected until the Java
                // constructor has returned.
                global::System.GC.KeepAlive(adapter);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.vungle']/class[@name='VungleBannerAd']/method[@name='getAdapter' and count(parameter)=0]"
        public virtual unsafe global::Com.Vungle.Mediation.VungleBannerAdapter? Adapter
        {
            [global::Android.Runtime.Register("getAdapter", "()Lcom/vungle/mediation/VungleBannerAdapter;", "GetGetAdapterHandler")]
            get
            {
                const string __id = "getAdapter.()Lcom/vungle/mediation/VungleBannerAdapter;";
                // The Java result is a local reference that the wrapper takes over
                // (TransferLocalRef); a Java null gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Vungle.Mediation.VungleBannerAdapter>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.vungle']/class[@name='VungleBannerAd']/method[@name='getVungleBanner' and count(parameter)=0]"
        public virtual unsafe global::Com.Vungle.Warren.VungleBanner? VungleBanner
        {
            [global::Android.Runtime.Register("getVungleBanner", "()Lcom/vungle/warren/VungleBanner;", "GetGetVungleBannerHandler")]
            get
            {
                const string __id = "getVungleBanner.()Lcom/vungle/warren/VungleBanner;";
                // Same as Adapter: the returned local reference is owned by the resulting wrapper,
                // or the result is null.
                return global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.VungleBanner>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setVungleBanner", "(Lcom/vungle/warren/VungleBanner;)V", "GetSetVungleBanner_Lcom_vungle_warren_VungleBanner_Handler")]
            set
            {
                const string __id = "setVungleBanner.(Lcom/vungle/warren/VungleBanner;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is sent as a Java null, clearing the banner on the Java side.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Holds value alive until the Java setter has finished using its handle.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        static Delegate? cb_attach;
#pragma warning disable 0169
        static Delegate GetAttachHandler()
        {
            if (cb_attach == null)
                cb_attach = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Attach);
            return cb_attach;
        }

        static void n_Attach(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java calling attach lands here and then runs Attach, which may be overridden in C#.
            __this.Attach();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.vungle']/class[@name='VungleBannerAd']/method[@name='attach' and count(parameter)=0]"
        [global::Android.Runtime.Register("attach", "()V", "GetAttachHandler")]
        public virtual unsafe void Attach()
        {
            const string __id = "attach.()V";
            // No arguments, so null is passed instead of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_destroyAd;
#pragma warning disable 0169
        static Delegate GetDestroyAdHandler()
        {
            if (cb_destroyAd == null)
                cb_destroyAd = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_DestroyAd);
            return cb_destroyAd;
        }

        static void n_DestroyAd(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Routes a Java destroyAd call to the virtual DestroyAd.
            __this.DestroyAd();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.vungle']/class[@name='VungleBannerAd']/method[@name='destroyAd' and count(parameter)=0]"
        [global::Android.Runtime.Register("destroyAd", "()V", "GetDestroyAdHandler")]
        public virtual unsafe void DestroyAd()
        {
            const string __id = "destroyAd.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_detach;
#pragma warning disable 0169
        static Delegate GetDetachHandler()
        {
            if (cb_detach == null)
                cb_detach = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Detach);
            return cb_detach;
        }

        static void n_Detach(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Vungle.VungleBannerAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Routes a Java detach call to the virtual Detach.
            __this.Detach();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.vungle']/class[@name='VungleBannerAd']/method[@name='detach' and count(parameter)=0]"
        [global::Android.Runtime.Register("detach", "()V", "GetDetachHandler")]
        public virtual unsafe void Detach()
        {
            const string __id = "detach.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }
    }
}
