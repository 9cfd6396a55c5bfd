/*
 * Exposes the Java class com.vungle.mediation.VungleNetworkSettings to C#: static setters forward
 * bool and long values to Java, and a static getter returns the current VungleSettings object. The
 * nested listener interface has two C# sides: IVungleSettingsChangedListenerInvoker wraps a Java
 * object that implements it, and IVungleSettingsChangedListenerImplementor is a Java-visible
 * object that turns Java callbacks into a C# event. The VungleSettingsChanged event ties them
 * together. Adding the first handler creates an implementor, held only through a weak reference,
 * and registers it with SetVungleSettingsChangedListener. Removing the last handler sets the Java
 * listener back to null.
 */
using System;
using Android.Runtime;
using Com.Vungle.Warren;
using Java.Interop;

namespace Com.Vungle.Mediation
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleNetworkSettings']"
    [global::Android.Runtime.Register("com/vungle/mediation/VungleNetworkSettings", DoNotGenerateAcw = true)]
    public class VungleNetworkSettings : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every static and instance member; it resolves the Java class and looks up
        /// static and instance methods by name and JNI signature.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/vungle/mediation/VungleNetworkSettings", typeof(global::Com.Vungle.Mediation.VungleNetworkSettings));

        /// <summary>
        /// Weak reference to the implementor behind the VungleSettingsChanged event; EventHelper
        /// reads and replaces it by ref, reusing a live implementor and creating a new one when it
        /// is empty or collected.
        /// </summary>
        WeakReference? weak_implementor_SetVungleSettingsChangedListener;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // The Java class handle the base object uses to tell this binding type from C#
            // subclasses.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps an existing Java instance; transfer decides whether the wrapper owns the
        /// reference.
        /// </summary>
        protected VungleNetworkSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleNetworkSettings']/constructor[@name='VungleNetworkSettings' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe VungleNetworkSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when one already backs this wrapper, for example when
            // Java constructed a C# subclass.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The no-argument constructor signature "()V" takes no argument array; this.GetType()
            // lets a C# subclass get its own Java counterpart.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleNetworkSettings']/method[@name='getVungleSettings' and count(parameter)=0]"
        public unsafe static global::Com.Vungle.Warren.VungleSettings VungleSettings {
            [global::Android.Runtime.Register ("getVungleSettings", "()Lcom/vungle/warren/VungleSettings;", "")]
            get {
                const string __id = "getVungleSettings.()Lcom/vungle/warren/VungleSettings;";
                // Static call, so no instance is involved; the returned local reference is taken
                // over by the wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.VungleSettings>(_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleNetworkSettings']/method[@name='setAndroidIdOptOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setAndroidIdOptOut", "(Z)V", "")]
        public unsafe static void SetAndroidIdOptOut(bool isOptedOut)
        {
            const string __id = "setAndroidIdOptOut.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Passed as a JNI boolean to match the "(Z)V" signature.
            __args[0] = new JniArgumentValue(isOptedOut);
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleNetworkSettings']/method[@name='setMinSpaceForAdLoad' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("setMinSpaceForAdLoad", "(J)V", "")]
        public unsafe static void SetMinSpaceForAdLoad(long spaceForAd)
        {
            const string __id = "setMinSpaceForAdLoad.(J)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Passed as a 64-bit Java long to match "(J)V".
            __args[0] = new JniArgumentValue(spaceForAd);
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleNetworkSettings']/method[@name='setMinSpaceForInit' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("setMinSpaceForInit", "(J)V", "")]
        public unsafe static void SetMinSpaceForInit(long spaceForInit)
        {
            const string __id = "setMinSpaceForInit.(J)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Same marshalling as SetMinSpaceForAdLoad: a Java long argument for "(J)V".
            __args[0] = new JniArgumentValue(spaceForInit);
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleNetworkSettings']/method[@name='setVungleSettingsChangedListener' and count(parameter)=1 and parameter[1][@type='com.vungle.mediation.VungleNetworkSettings.VungleSettingsChangedListener']]"
        [global::Android.Runtime.Register("setVungleSettingsChangedListener", "(Lcom/vungle/mediation/VungleNetworkSettings$VungleSettingsChangedListener;)V", "")]
        public unsafe static void SetVungleSettingsChangedListener(global::Com.Vungle.Mediation.VungleNetworkSettings.IVungleSettingsChangedListener? settingsChangedListener)
        {
            const string __id = "setVungleSettingsChangedListener.(Lcom/vungle/mediation/VungleNetworkSettings$VungleSettingsChangedListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null listener is sent as a Java null, which is how the event's remove path
                // unregisters.
                __args [0] = new JniArgumentValue ((settingsChangedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settingsChangedListener).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps the listener wrapper, and its Java handle, alive until the Java call
                // returns.
                global::System.GC.KeepAlive (settingsChangedListener);
            }
        }

        /// <summary>
        /// Handlers added here run when Java reports a settings change; the sender passed to them
        /// is this VungleNetworkSettings instance.
        /// </summary>
        public event global::System.EventHandler<VungleSettingsChangedEventArgs> VungleSettingsChanged {
            add {
                // If the weak reference still holds a live implementor it is reused; otherwise one
                // is made through __CreateIVungleSettingsChangedListenerImplementor and passed to
                // SetVungleSettingsChangedListener before the handler is attached to its Handler
                // field.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Vungle.Mediation.VungleNetworkSettings.IVungleSettingsChangedListener, global::Com.Vungle.Mediation.VungleNetworkSettings.IVungleSettingsChangedListenerImplementor>(
                        ref weak_implementor_SetVungleSettingsChangedListener,
                        __CreateIVungleSettingsChangedListenerImplementor,
                        SetVungleSettingsChangedListener,
                        (__h) => __h.Handler += value);
            }
            remove {
                // Detaches the handler first; once __IsEmpty reports no handlers left, the Java
                // listener is cleared by passing null and the weak reference is dropped.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Vungle.Mediation.VungleNetworkSettings.IVungleSettingsChangedListener, global::Com.Vungle.Mediation.VungleNetworkSettings.IVungleSettingsChangedListenerImplementor>(
                        ref weak_implementor_SetVungleSettingsChangedListener,
                        global::Com.Vungle.Mediation.VungleNetworkSettings.IVungleSettingsChangedListenerImplementor.__IsEmpty,
                        __v => SetVungleSettingsChangedListener (null),
                        (__h) => __h.Handler -= value);
            }
        }

        IVungleSettingsChangedListenerImplementor __CreateIVungleSettingsChangedListenerImplementor ()
        {
            // Passing this makes this instance the sender seen by every event handler.
            return new IVungleSettingsChangedListenerImplementor (this);
        }

        /// <summary>
        /// Used when a Java object implementing the listener interface reaches C# and has no C#
        /// wrapper of its own; calls on it are forwarded to Java.
        /// </summary>
        [Register ("com/vungle/mediation/VungleNetworkSettings$VungleSettingsChangedListener", DoNotGenerateAcw=true)]
        internal class IVungleSettingsChangedListenerInvoker : global::Java.Lang.Object, IVungleSettingsChangedListener {
            /// <summary>
            /// Keyed to the interface class, not to the concrete class of any wrapped object.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/vungle/mediation/VungleNetworkSettings$VungleSettingsChangedListener", typeof (IVungleSettingsChangedListenerInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                // Returns the per-instance global reference to the wrapped object's concrete
                // class, not the interface class.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the runtime class of the wrapped Java object, used for method ID
            /// lookup; it is released in Dispose.
            /// </summary>
            IntPtr class_ref;

            public static new IVungleSettingsChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                // Returns an existing wrapper for the handle when one exists, otherwise a new one;
                // transfer says who owns the handle.
                return global::Java.Lang.Object.GetObject<VungleNetworkSettings.IVungleSettingsChangedListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Runs before the base constructor, so a handle whose Java object does not
                // implement the interface throws InvalidCastException instead of being wrapped.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.vungle.mediation.VungleNetworkSettings.VungleSettingsChangedListener'.");
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Deletes the global class reference at most once; zeroing it makes a repeated
                // Dispose skip the delete.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IVungleSettingsChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // The class is fetched as a local reference, promoted to a global reference that
                // lives as long as this wrapper, and the local one is deleted right away.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate? cb_onVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_;
#pragma warning disable 0169
            static Delegate GetOnVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_Handler ()
            {
                // Lazily builds the delegate Java uses to call back into
                // n_OnVungleSettingsChanged, and caches it for later calls.
                if (cb_onVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_ == null)
                    cb_onVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_);
                return cb_onVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_;
            }

            static void n_OnVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<VungleNetworkSettings.IVungleSettingsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A Java null argument arrives as a null wrapper even though it is marked non-null
                // here; the interface method accepts null.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Vungle.Warren.VungleSettings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnVungleSettingsChanged (p0);
            }
#pragma warning restore 0169

            IntPtr id_onVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_;
            public unsafe void OnVungleSettingsChanged (global::Com.Vungle.Warren.VungleSettings? p0)
            {
                // The method ID is looked up once per wrapper, on first call, against the wrapped
                // object's concrete class, then reused.
                if (id_onVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_ == IntPtr.Zero)
                    id_onVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_ = JNIEnv.GetMethodID (class_ref, "onVungleSettingsChanged", "(Lcom/vungle/warren/VungleSettings;)V");
                JValue* __args = stackalloc JValue [1];
                // A null settings object is sent as a Java null.
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // A virtual JNI call, so the Java object's own implementation of
                // onVungleSettingsChanged runs.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_, __args);
            }

        }
        /// <summary>
        /// Carries the settings object from the Java callback to C# handlers; P0 can be null when
        /// Java passed null.
        /// </summary>
        public class VungleSettingsChangedEventArgs : global::System.EventArgs {
            public VungleSettingsChangedEventArgs (global::Com.Vungle.Warren.VungleSettings? p0)
            {
                this.p0 = p0;
            }

            global::Com.Vungle.Warren.VungleSettings? p0;
            public global::Com.Vungle.Warren.VungleSettings? P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// The Java class name under which this implementor's Java counterpart is registered; Java
        /// calls onVungleSettingsChanged on that class, and the call reaches this object.
        /// </summary>
        [Register ("mono/com/vungle/mediation/VungleNetworkSettings_VungleSettingsChangedListenerImplementor")]
        internal sealed class IVungleSettingsChangedListenerImplementor : global::Java.Lang.Object, IVungleSettingsChangedListener {

            object sender;

            /// <summary>
            /// The base constructor receives a new Java instance as a local reference before the
            /// body runs; FinishCreateInstance then runs its Java constructor once the handle is
            /// bound.
            /// </summary>
            public IVungleSettingsChangedListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/vungle/mediation/VungleNetworkSettings_VungleSettingsChangedListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                // Stored for passing as the event sender; here it is the VungleNetworkSettings
                // instance that created this implementor.
                this.sender = sender;
            }

#pragma warning disable 0649
            /// <summary>
            /// Multicast delegate that the event's add and remove accessors change; null means no
            /// handlers are left.
            /// </summary>
            public global::System.EventHandler<VungleSettingsChangedEventArgs>? Handler;
#pragma warning restore 0649

            public void OnVungleSettingsChanged (global::Com.Vungle.Warren.VungleSettings? p0)
            {
                // Copied to a local first, so a handler removed between the null check and the
                // call cannot leave a null delegate to invoke.
                global::System.EventHandler<VungleSettingsChangedEventArgs>? __h = Handler;
                if (__h != null)
                    __h (sender, new VungleSettingsChangedEventArgs (p0));
            }

            /// <summary>
            /// Used by the event's remove path to decide when to unregister the listener from Java.
            /// </summary>
            internal static bool __IsEmpty (IVungleSettingsChangedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleNetworkSettings']/interface[@name='VungleNetworkSettings.VungleSettingsChangedListener']"
        [Register ("com/vungle/mediation/VungleNetworkSettings$VungleSettingsChangedListener", "", "Com.Vungle.Mediation.VungleNetworkSettings/IVungleSettingsChangedListenerInvoker")]
        public interface IVungleSettingsChangedListener : IJavaObject, IDisposable, IJavaPeerable {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.vungle.mediation']/class[@name='VungleNetworkSettings']/interface[@name='VungleNetworkSettings.VungleSettingsChangedListener']/method[@name='onVungleSettingsChanged' and count(parameter)=1 and parameter[1][@type='com.vungle.warren.VungleSettings']]"
            [Register ("onVungleSettingsChanged", "(Lcom/vungle/warren/VungleSettings;)V", "GetOnVungleSettingsChanged_Lcom_vungle_warren_VungleSettings_Handler:Com.Vungle.Mediation.VungleNetworkSettings/IVungleSettingsChangedListenerInvoker, Binding_VungleMediationAdapter")]
            void OnVungleSettingsChanged (global::Com.Vungle.Warren.VungleSettings? p0);
        }
    }
}
