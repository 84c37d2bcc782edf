/*
 * Wraps the Java class org/webrtc/RtpCapabilities and its two nested Java classes so managed code
 * can use them; each wrapper holds a JNI reference to a Java object and reaches that object's
 * state through its own static JniPeerMembers table. Field-backed properties (Codecs and the
 * CodecCapability members) read Java instance fields by "name.signature" strings and take
 * ownership of the returned local reference. Their setters convert the managed value to a
 * temporary local reference, store it in the field, then delete that reference in a finally block.
 * Method-backed getters (HeaderExtensions and the HeaderExtensionCapability members) invoke Java
 * methods instead. Each is paired through its Register attribute with a handler that caches a
 * delegate to a static n_ callback, which resolves the managed wrapper for the Java receiver and
 * returns the property value in JNI form.
 */
using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;

namespace WebRtc.Android
{
    /// <summary>
    /// DoNotGenerateAcw = true binds an existing Java class, so no Java-side wrapper class is
    /// produced for this type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("org/webrtc/RtpCapabilities", DoNotGenerateAcw = true)]
    public class RtpCapabilities : global::Java.Lang.Object
    {
        /// <summary>
        /// Reads and writes the Java field "codecs" directly, not through a getter method, so no
        /// Java logic runs on access.
        /// </summary>
        [global::Android.Runtime.Register("codecs")]
        public global::System.Collections.IList Codecs
        {
            get
            {
                // GetObjectValue yields a new local reference; TransferLocalRef gives it to the
                // returned JavaList, which then owns releasing it.
                return global::Android.Runtime.JavaList.FromJniHandle(
                    _members.InstanceFields.GetObjectValue("codecs.Ljava/util/List;", this).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Produces a local reference to a Java list built from the managed value; it must
                // be freed after the field is set.
                var handle = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    // Once stored in the field, the Java object is held by the field itself, so
                    // the temporary local reference is no longer needed.
                    _members.InstanceFields.SetValue("codecs.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference(handle));
                }
                finally
                {
                    // Runs even if SetValue throws, so each set releases its local reference slot
                    // and repeated sets cannot fill the JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// JNI handle of the Java class object, taken from the same member table that the instance
        /// accessors use.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Keyed by the Java class name and the managed type, this table resolves the field and
        /// method IDs named by the "name.signature" strings used throughout this class and reuses
        /// them across calls.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers("org/webrtc/RtpCapabilities", typeof(RtpCapabilities));

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this class's member table instead of the base
        /// class's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
        /// reference, and the runtime uses this constructor when it builds a wrapper for a Java
        /// object that arrives from Java.
        /// </summary>
        protected RtpCapabilities(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Unlike Codecs, this calls the Java method getHeaderExtensions() and returns a list typed
        /// to the nested HeaderExtensionCapability wrapper.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<RtpCapabilities.HeaderExtensionCapability> HeaderExtensions
        {
            [global::Android.Runtime.Register ("getHeaderExtensions", "()Ljava/util/List;", "GetGetHeaderExtensionsHandler")]
            get
            {
                // The null argument list matches the "()" signature; the returned local reference
                // passes to the JavaList through TransferLocalRef.
                return global::Android.Runtime.JavaList<HeaderExtensionCapability>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getHeaderExtensions.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Stays null until the runtime first asks for the handler, then holds the delegate for
        /// reuse.
        /// </summary>
        private static Delegate cb_getHeaderExtensions_GetHeaderExtensions_Ljava_util_List_;
        /// <summary>
        /// Named in the Register attribute on the HeaderExtensions getter; builds the delegate on
        /// the first call and returns the cached one afterwards.
        /// </summary>
        private static Delegate GetGetHeaderExtensionsHandler()
        {
            if (cb_getHeaderExtensions_GetHeaderExtensions_Ljava_util_List_ == null)
                cb_getHeaderExtensions_GetHeaderExtensions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetHeaderExtensions));
            return cb_getHeaderExtensions_GetHeaderExtensions_Ljava_util_List_;
        }

        /// <summary>
        /// Entry point for Java calls into managed code: DoNotTransfer leaves native__this owned by
        /// the JNI caller, the HeaderExtensions getter (possibly a subclass override) supplies the
        /// list, and it goes back to Java as a new local reference.
        /// </summary>
        private static IntPtr n_GetHeaderExtensions(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<RtpCapabilities.HeaderExtensionCapability>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<RtpCapabilities>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HeaderExtensions);
        }

        /// <summary>
        /// Unlike the outer class, this nested wrapper has a public no-argument constructor, so
        /// managed code can create instances and fill in their fields.
        /// </summary>
        [global::Android.Runtime.Register("org/webrtc/RtpCapabilities$CodecCapability", DoNotGenerateAcw = true)]
        public class CodecCapability : global::Java.Lang.Object
        {
            /// <summary>
            /// The Java field is a java.lang.Integer object rather than a primitive, so it can hold
            /// null, unlike PreferredPayloadType.
            /// </summary>
            [global::Android.Runtime.Register("clockRate")]
            public global::Java.Lang.Integer ClockRate
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("clockRate.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // Creates a local reference to the Java Integer that value wraps, released in
                    // the finally block below.
                    var handle = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("clockRate.Ljava/lang/Integer;", this, new global::Java.Interop.JniObjectReference(handle));
                    }
                    finally
                    {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(handle);
                    }
                }
            }

            /// <summary>
            /// The field holds a MediaStreamTrack.MediaType Java object, which GetObject wraps in
            /// its managed counterpart.
            /// </summary>
            [global::Android.Runtime.Register("kind")]
            public MediaStreamTrack.MediaType Kind
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<MediaStreamTrack.MediaType>(_members.InstanceFields.GetObjectValue("kind.Lorg/webrtc/MediaStreamTrack$MediaType;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    var handle = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("kind.Lorg/webrtc/MediaStreamTrack$MediaType;", this, new global::Java.Interop.JniObjectReference(handle));
                    }
                    finally
                    {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(handle);
                    }
                }
            }

            [global::Android.Runtime.Register("mimeType")]
            public string MimeType
            {
                get
                {
                    // GetString copies the Java string into a managed string, and TransferLocalRef
                    // lets it release the field's local reference.
                    return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("mimeType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // NewString allocates a new Java string from value and returns a local
                    // reference to it.
                    var handle = global::Android.Runtime.JNIEnv.NewString(value);
                    try
                    {
                        _members.InstanceFields.SetValue("mimeType.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference(handle));
                    }
                    finally
                    {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(handle);
                    }
                }
            }

            /// <summary>
            /// Uses the same string read and write path as MimeType, on the "name" field.
            /// </summary>
            [global::Android.Runtime.Register("name")]
            public string Name
            {
                get
                {
                    return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    var handle = global::Android.Runtime.JNIEnv.NewString(value);
                    try
                    {
                        _members.InstanceFields.SetValue("name.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference(handle));
                    }
                    finally
                    {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(handle);
                    }
                }
            }

            /// <summary>
            /// Like ClockRate, a nullable java.lang.Integer field read and written through a
            /// temporary local reference.
            /// </summary>
            [global::Android.Runtime.Register("numChannels")]
            public global::Java.Lang.Integer NumChannels
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("numChannels.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    var handle = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("numChannels.Ljava/lang/Integer;", this, new global::Java.Interop.JniObjectReference(handle));
                    }
                    finally
                    {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(handle);
                    }
                }
            }

            /// <summary>
            /// Exposes the Java field of type java.util.Map as a managed IDictionary through
            /// JavaDictionary.
            /// </summary>
            [global::Android.Runtime.Register("parameters")]
            public global::System.Collections.IDictionary Parameters
            {
                get
                {
                    // The local reference from the field read passes to the JavaDictionary wrapper
                    // via TransferLocalRef.
                    return global::Android.Runtime.JavaDictionary.FromJniHandle(_members.InstanceFields.GetObjectValue("parameters.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // Builds a Java map from the managed dictionary, yielding a local reference
                    // that the finally block frees.
                    var handle = global::Android.Runtime.JavaDictionary.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("parameters.Ljava/util/Map;", this, new global::Java.Interop.JniObjectReference(handle));
                    }
                    finally
                    {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(handle);
                    }
                }
            }

            /// <summary>
            /// A primitive int field: values cross JNI directly, with no references to create or
            /// delete, so no try/finally is needed.
            /// </summary>
            [global::Android.Runtime.Register("preferredPayloadType")]
            public int PreferredPayloadType
            {
                get
                {
                    return _members.InstanceFields.GetInt32Value("preferredPayloadType.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("preferredPayloadType.I", this, value);
                }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// A separate table for this nested class, keyed by the Java binary name with '$'
            /// between outer and inner class.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers("org/webrtc/RtpCapabilities$CodecCapability", typeof(CodecCapability));

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected CodecCapability(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Registers this constructor as the binding for the Java no-argument constructor
            /// "()V".
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe CodecCapability() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means a Java object was already attached during base
                // construction, and creating another would leave it unused.
                if (base.Handle != IntPtr.Zero)
                    return;
                // Passes the runtime type so that, for a managed subclass, the subclass's own Java
                // class is instantiated instead of CodecCapability.
                global::Java.Interop.JniObjectReference local = _members.InstanceMethods.StartCreateInstance("()V", base.GetType(), null);
                // The wrapper takes over the local reference before the Java constructor runs, so
                // calls back into managed code during construction resolve to this instance.
                base.SetHandle(local.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java "()V" constructor on the object allocated above, completing the
                // two-step creation.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Has no public constructor; instances come from Java, such as the list returned by
        /// HeaderExtensions, and expose read-only getters backed by Java methods.
        /// </summary>
        [global::Android.Runtime.Register("org/webrtc/RtpCapabilities$HeaderExtensionCapability", DoNotGenerateAcw = true)]
        public class HeaderExtensionCapability : global::Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            private static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers("org/webrtc/RtpCapabilities$HeaderExtensionCapability", typeof(HeaderExtensionCapability));

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected HeaderExtensionCapability(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the Java getPreferredEncrypted() method and returns its boolean result
            /// directly, with no reference handling.
            /// </summary>
            public virtual unsafe bool PreferredEncrypted
            {
                [global::Android.Runtime.Register("getPreferredEncrypted", "()Z", "GetGetPreferredEncryptedHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod("getPreferredEncrypted.()Z", this, null);
                }
            }

            /// <summary>
            /// Cached delegate for the getPreferredEncrypted callback, null until the runtime first
            /// requests it.
            /// </summary>
            static Delegate cb_getPreferredEncrypted_GetPreferredEncrypted_Z;
            private static Delegate GetGetPreferredEncryptedHandler()
            {
                if (cb_getPreferredEncrypted_GetPreferredEncrypted_Z == null)
                    cb_getPreferredEncrypted_GetPreferredEncrypted_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetPreferredEncrypted));
                return cb_getPreferredEncrypted_GetPreferredEncrypted_Z;
            }

            /// <summary>
            /// Resolves the wrapper for the Java receiver without taking its reference and returns
            /// its PreferredEncrypted value to Java.
            /// </summary>
            private static bool n_GetPreferredEncrypted(IntPtr jnienv, IntPtr native__this)
            {
                return global::Java.Lang.Object.GetObject<RtpCapabilities.HeaderExtensionCapability>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PreferredEncrypted;
            }

            /// <summary>
            /// Calls the Java getPreferredId() method; the int result crosses JNI as a plain value.
            /// </summary>
            public virtual unsafe int PreferredId
            {
                [global::Android.Runtime.Register("getPreferredId", "()I", "GetGetPreferredIdHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getPreferredId.()I", this, null);
                }
            }

            /// <summary>
            /// Cached delegate for the getPreferredId callback, built on first request and reused
            /// afterwards.
            /// </summary>
            static Delegate cb_getPreferredId_GetPreferredId_I;
            private static Delegate GetGetPreferredIdHandler()
            {
                if (cb_getPreferredId_GetPreferredId_I == null)
                    cb_getPreferredId_GetPreferredId_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetPreferredId));
                return cb_getPreferredId_GetPreferredId_I;
            }

            /// <summary>
            /// Java-to-managed callback returning the wrapper's PreferredId, including any override
            /// in a managed subclass.
            /// </summary>
            private static int n_GetPreferredId(IntPtr jnienv, IntPtr native__this)
            {
                return global::Java.Lang.Object.GetObject<RtpCapabilities.HeaderExtensionCapability>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PreferredId;
            }

            /// <summary>
            /// Calls getUri() and copies the returned Java string; GetString releases the local
            /// reference it was given.
            /// </summary>
            public virtual unsafe string Uri
            {
                [global::Android.Runtime.Register("getUri", "()Ljava/lang/String;", "GetGetUriHandler")]
                get
                {
                    return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for the getUri callback, filled in by GetGetUriHandler.
            /// </summary>
            static Delegate cb_getUri_GetUri_Ljava_lang_String_;
            private static Delegate GetGetUriHandler()
            {
                if (cb_getUri_GetUri_Ljava_lang_String_ == null)
                    cb_getUri_GetUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUri));
                return cb_getUri_GetUri_Ljava_lang_String_;
            }

            /// <summary>
            /// Returns a JNI handle instead of a managed string because the result goes back across
            /// JNI to the Java caller.
            /// </summary>
            private static IntPtr n_GetUri(IntPtr jnienv, IntPtr native__this)
            {
                // NewString creates a fresh Java string local reference from the managed Uri
                // value, and that reference is returned to the Java caller.
                return global::Android.Runtime.JNIEnv.NewString(global::Java.Lang.Object.GetObject<RtpCapabilities.HeaderExtensionCapability>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Uri);
            }
        }
    }
}
