/*
 * Exposes the Java class org/webrtc/Environment and its nested Builder to C# through JNI, so
 * callers can get a builder, set field trials, build an environment, and then read its nanosecond
 * time, call ref or close it. Each class keeps one static JniPeerMembers table tied to its Java
 * class name. Every member calls a Java method through that table by a "name.signature" key. Any
 * Java object that comes back is wrapped with GetObject, which takes over the returned local
 * reference. The usual order is InvokeBuilder or new Builder, then SetFieldTrials if wanted, then
 * Build.
 */
using Android.Runtime;

namespace WebRtc.Android
{
    /// <java-name>
    /// org/webrtc/Environment
    /// </java-name>
    [global::Android.Runtime.RegisterAttribute("org/webrtc/Environment", DoNotGenerateAcw = true)]
    public sealed class Environment : global::Java.Lang.Object, global::Java.Lang.IAutoCloseable
    {


        /// <summary>
        /// Returns the JNI class handle resolved by the peer table; "new" hides the inherited
        /// member of the same name.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the static peer table to the base Java.Lang.Object so the shared binding machinery
        /// resolves calls against org/webrtc/Environment.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;


        /// <summary>
        /// Reports this binding's Java class handle and managed type to the base class, taken from
        /// the same peer table as JniPeerMembers.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
        /// javaReference, and GetObject relies on this constructor.
        /// </summary>
        internal Environment(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Created once per type; the string must match the Java class name exactly, or every
        /// method lookup below fails.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/webrtc/Environment", typeof(Environment));

        public unsafe long CurrentTimeNanos
        {
            [global::Android.Runtime.RegisterAttribute("getCurrentTimeNanos", "()J", "")]
            get
            {
                // "()J" is the JNI signature for no arguments returning a Java long, so null is
                // passed for the argument pointer.
                const string __id = "getCurrentTimeNanos.()J";
                return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
            }
        }

        [global::Android.Runtime.RegisterAttribute("builder", "()Lorg/webrtc/Environment$Builder;", "")]
        public static unsafe global::WebRtc.Android.Environment.Builder InvokeBuilder()
        {
            const string __id = "builder.()Lorg/webrtc/Environment$Builder;";
            // Static call with no instance; TransferLocalRef lets the new Builder wrapper take
            // over the local reference returned by Java.
            return global::Java.Lang.Object.GetObject<global::WebRtc.Android.Environment.Builder>(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.RegisterAttribute("close", "()V", "")]
        public unsafe void Close()
        {
            const string __id = "close.()V";
            // The call is dispatched virtually on the Java object held by this wrapper.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [global::Android.Runtime.RegisterAttribute("ref", "()J", "")]
        public unsafe long Ref()
        {
            const string __id = "ref.()J";
            // Returns the Java long from ref() as is, with no conversion.
            return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
        }

        /// <summary>
    /// Builder for constructing an <see cref="Environment"/>.
    /// </summary>
    /// <java-name>
    /// org/webrtc/Environment$Builder
    /// </java-name>
    [global::Android.Runtime.RegisterAttribute("org/webrtc/Environment$Builder", DoNotGenerateAcw = true)]
    public sealed class Builder : global::Java.Lang.Object
        {


            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;


            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            internal Builder(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Separate table for the nested class, keyed by its JNI name with the "$" separator.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/webrtc/Environment$Builder", typeof(Builder));

            [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
            public unsafe Builder() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // The base call leaves Handle at zero, so this only returns early if a handle was
                // already set, which avoids creating a second Java object.
                if (Handle != global::System.IntPtr.Zero)
                    return;

                const string __id = "()V";
                // Allocates the Java object for the "()V" constructor without running it yet.
                var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                // The handle must be stored before FinishCreateInstance, which runs the Java
                // constructor on this wrapper's object.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            [global::Android.Runtime.RegisterAttribute("build", "()Lorg/webrtc/Environment;", "")]
            public unsafe global::WebRtc.Android.Environment Build()
            {
                const string __id = "build.()Lorg/webrtc/Environment;";
                // Java's return value becomes a managed Environment through the internal
                // constructor, with ownership of the local reference moved to it.
                return global::Java.Lang.Object.GetObject<global::WebRtc.Android.Environment>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.RegisterAttribute("setFieldTrials", "(Ljava/lang/String;)Lorg/webrtc/Environment$Builder;", "")]
            public unsafe global::WebRtc.Android.Environment.Builder SetFieldTrials(string? p0)
            {
                const string __id = "setFieldTrials.(Ljava/lang/String;)Lorg/webrtc/Environment$Builder;";
                // Makes a Java string local reference from the managed value; it has to be
                // released by hand.
                var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
                try
                {
                    // One stack slot holds the single string argument, which is why the method is
                    // marked unsafe.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // The returned Builder allows chaining; it is wrapped from whatever object
                    // Java returns.
                    return global::Java.Lang.Object.GetObject<global::WebRtc.Android.Environment.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs even when the call throws, so the string's local reference never stays
                    // in the JNI frame.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }
    }
}
