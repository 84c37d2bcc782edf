/*
 * Lets managed code call a Java object that implements org.webrtc.VideoCapturer, and lets Java
 * call back into a managed implementation of the same interface. For outbound calls, each public
 * member packs its arguments into a JNI argument array. It then invokes the Java method by a
 * "name.signature" id through the shared static peer-members table. For inbound calls, each
 * Register attribute names a static Get…Handler method. That method builds and caches a delegate
 * around an n_ method, which turns the raw Java "this" into the managed IVideoCapturer and
 * forwards the call. Every path depends on _members_org_webrtc_VideoCapturer resolving the Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android;

/// <summary>
/// DoNotGenerateAcw = true stops a Java callable wrapper being produced for this type, so the
/// registration only ties the managed type to the existing Java interface name.
/// </summary>
[global::Android.Runtime.RegisterAttribute("org/webrtc/VideoCapturer", DoNotGenerateAcw = true)]
internal class IVideoCapturerInvoker : global::Java.Lang.Object, IVideoCapturer
{
    // Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='isScreencast'][not(@abstract = 'true')]"
    [Register("isScreencast", "()Z", "GetIsScreencastHandler")]
    public unsafe bool IsScreencast
    {
        get {
            // The id is the Java method name, a dot, then its JNI signature; "()Z" means no
            // parameters and a boolean result, so null is passed for the argument array.
            const string __id = "isScreencast.()Z";
            // The abstract invoke dispatches on the Java object's own class, so whichever Java
            // implementation backs this handle answers.
            return JniPeerMembers.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
        }
    }

    /// <summary>
    /// Stays null until the handler is first requested, then holds the one delegate handed to the
    /// runtime for isScreencast.
    /// </summary>
    static Delegate? cb_isScreencast_IsScreencast_Z;
#pragma warning disable CS0169
    /// <summary>
    /// The null check has no lock, so two first calls at the same time can each build a delegate,
    /// and the last assignment is the one kept.
    /// </summary>
    static Delegate GetIsScreencastHandler()
    {
        // The cast to the marshal delegate type fixes the native shape: environment pointer,
        // object pointer, boolean result.
        if (cb_isScreencast_IsScreencast_Z is null)
            cb_isScreencast_IsScreencast_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsScreencast);
        return cb_isScreencast_IsScreencast_Z;
    }

    static bool n_IsScreencast(IntPtr jnienv, IntPtr native__this)
    {
        // DoNotTransfer leaves the JNI reference owned by the calling Java frame, so the lookup
        // neither takes it over nor deletes it; the ! asserts the handle maps to a live object.
        IVideoCapturer __this = global::Java.Lang.Object.GetObject<IVideoCapturer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return __this.IsScreencast;
    }
#pragma warning restore CS0169

    // Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='changeCaptureFormat'][not(@abstract = 'true')]"
    [Register("changeCaptureFormat", "(III)V", "GetChangeCaptureFormat_IIIHandler")]
    public unsafe void ChangeCaptureFormat(int width, int height, int framerate)
    {
        const string __id = "changeCaptureFormat.(III)V";
        // Three stack slots, filled in the same order as the (III) signature: width, height,
        // framerate; they exist only for the duration of this call.
        JniArgumentValue* __args = stackalloc JniArgumentValue[3];
        __args[0] = new JniArgumentValue(width);
        __args[1] = new JniArgumentValue(height);
        __args[2] = new JniArgumentValue(framerate);
        JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
    }

    /// <summary>
    /// Cached delegate for changeCaptureFormat, created on first request by the handler below.
    /// </summary>
    static Delegate? cb_changeCaptureFormat_ChangeCaptureFormat_III_V;
#pragma warning disable CS0169
    static Delegate GetChangeCaptureFormat_IIIHandler()
    {
        if (cb_changeCaptureFormat_ChangeCaptureFormat_III_V is null)
            cb_changeCaptureFormat_ChangeCaptureFormat_III_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIII_V)n_ChangeCaptureFormat_III);
        return cb_changeCaptureFormat_ChangeCaptureFormat_III_V;
    }

    /// <summary>
    /// Receives the three ints unchanged from Java and passes them straight to the managed
    /// implementation.
    /// </summary>
    static void n_ChangeCaptureFormat_III(IntPtr jnienv, IntPtr native__this, int width, int height, int framerate)
    {
        IVideoCapturer __this = global::Java.Lang.Object.GetObject<IVideoCapturer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.ChangeCaptureFormat(width, height, framerate);
    }
#pragma warning restore CS0169

    // Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='dispose'][not(@abstract = 'true')]"
    [Register("dispose", "()V", "GetDisposeHandler")]
    public unsafe void Dispose()
    {
        const string __id = "dispose.()V";
        // This sends the call to the Java dispose method through JNI with no arguments, matching
        // the "()V" signature.
        JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
    }

    static Delegate? cb_dispose_Dispose_V;
#pragma warning disable CS0169
    static Delegate GetDisposeHandler()
    {
        if (cb_dispose_Dispose_V is null)
            cb_dispose_Dispose_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Dispose);
        return cb_dispose_Dispose_V;
    }

    /// <summary>
    /// Java's dispose call arrives here and is forwarded to the managed object's Dispose.
    /// </summary>
    static void n_Dispose(IntPtr jnienv, IntPtr native__this)
    {
        IVideoCapturer __this = global::Java.Lang.Object.GetObject<IVideoCapturer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.Dispose();
    }
#pragma warning restore CS0169

    // Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='initialize'][not(@abstract = 'true')]"
    [Register("initialize", "(Lorg/webrtc/SurfaceTextureHelper;Landroid/content/Context;Lorg/webrtc/CapturerObserver;)V", "GetInitialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver_Handler")]
    public unsafe void Initialize(SurfaceTextureHelper? surfaceTextureHelper, global::Android.Content.Context? applicationContext, ICapturerObserver? capturerObserver)
    {
        const string __id = "initialize.(Lorg/webrtc/SurfaceTextureHelper;Landroid/content/Context;Lorg/webrtc/CapturerObserver;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            // A null argument becomes IntPtr.Zero, which Java sees as null; otherwise the
            // wrapper's existing handle is passed and no new reference is created.
            __args[0] = new JniArgumentValue((surfaceTextureHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)surfaceTextureHelper).Handle);
            __args[1] = new JniArgumentValue((applicationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)applicationContext).Handle);
            __args[2] = new JniArgumentValue((capturerObserver == null) ? IntPtr.Zero : ((global::Java.Lang.Object)capturerObserver).Handle);
            JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        } finally {
            // These keep the managed wrappers reachable until the Java call has returned, so their
            // handles cannot be released while Java is still using them.
            global::System.GC.KeepAlive(surfaceTextureHelper);
            global::System.GC.KeepAlive(applicationContext);
            global::System.GC.KeepAlive(capturerObserver);
        }
    }

    /// <summary>
    /// Cached delegate for initialize, shaped by the marshal type as three object pointers after
    /// the environment and this pointers.
    /// </summary>
    static Delegate? cb_initialize_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver__V;
#pragma warning disable CS0169
    static Delegate GetInitialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver_Handler()
    {
        if (cb_initialize_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver__V is null)
            cb_initialize_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver_);
        return cb_initialize_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver__V;
    }

    static void n_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTextureHelper, IntPtr native_applicationContext, IntPtr native_capturerObserver)
    {
        IVideoCapturer __this = global::Java.Lang.Object.GetObject<IVideoCapturer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Each incoming handle may be zero, in which case the lookup yields null, so all three
        // arguments stay nullable when forwarded.
        SurfaceTextureHelper? surfaceTextureHelper = global::Java.Lang.Object.GetObject<SurfaceTextureHelper>(native_surfaceTextureHelper, JniHandleOwnership.DoNotTransfer);
        global::Android.Content.Context? applicationContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_applicationContext, JniHandleOwnership.DoNotTransfer);
        ICapturerObserver? capturerObserver = global::Java.Lang.Object.GetObject<ICapturerObserver>(native_capturerObserver, JniHandleOwnership.DoNotTransfer);
        __this.Initialize(surfaceTextureHelper, applicationContext, capturerObserver);
    }
#pragma warning restore CS0169

    // Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='startCapture'][not(@abstract = 'true')]"
    [Register("startCapture", "(III)V", "GetStartCapture_IIIHandler")]
    public unsafe void StartCapture(int width, int height, int framerate)
    {
        // Same argument layout as changeCaptureFormat: width, height and framerate, in that order.
        const string __id = "startCapture.(III)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue[3];
        __args[0] = new JniArgumentValue(width);
        __args[1] = new JniArgumentValue(height);
        __args[2] = new JniArgumentValue(framerate);
        JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
    }

    static Delegate? cb_startCapture_StartCapture_III_V;
#pragma warning disable CS0169
    static Delegate GetStartCapture_IIIHandler()
    {
        if (cb_startCapture_StartCapture_III_V is null)
            cb_startCapture_StartCapture_III_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIII_V)n_StartCapture_III);
        return cb_startCapture_StartCapture_III_V;
    }

    static void n_StartCapture_III(IntPtr jnienv, IntPtr native__this, int width, int height, int framerate)
    {
        IVideoCapturer __this = global::Java.Lang.Object.GetObject<IVideoCapturer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.StartCapture(width, height, framerate);
    }
#pragma warning restore CS0169

    // Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='stopCapture'][not(@abstract = 'true')]"
    [Register("stopCapture", "()V", "GetStopCaptureHandler")]
    public unsafe void StopCapture()
    {
        const string __id = "stopCapture.()V";
        // No arguments, so null is passed for the argument array.
        JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
    }

    static Delegate? cb_stopCapture_StopCapture_V;
#pragma warning disable CS0169
    static Delegate GetStopCaptureHandler()
    {
        if (cb_stopCapture_StopCapture_V is null)
            cb_stopCapture_StopCapture_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_StopCapture);
        return cb_stopCapture_StopCapture_V;
    }

    static void n_StopCapture(IntPtr jnienv, IntPtr native__this)
    {
        // Resolves the Java receiver without taking ownership, as in the other callbacks, then
        // calls StopCapture on it.
        IVideoCapturer __this = global::Java.Lang.Object.GetObject<IVideoCapturer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.StopCapture();
    }
#pragma warning restore CS0169

    /// <summary>
    /// Gives the JNI handle of the org/webrtc/VideoCapturer class, taken from the same static table
    /// as ThresholdClass.
    /// </summary>
    static IntPtr java_class_ref {
        get {
            return _members_org_webrtc_VideoCapturer.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        // Method lookups in InstanceMethods go through this table, so the ids above are resolved
        // against the VideoCapturer interface.
        get { return _members_org_webrtc_VideoCapturer; }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        // Together with ThresholdType, this gives the base class the Java class and the managed
        // type that this peer is bound to.
        get { return _members_org_webrtc_VideoCapturer.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members_org_webrtc_VideoCapturer.ManagedPeerType; }
    }

    /// <summary>
    /// Built once per process; it pairs the Java class name with this invoker type and is shared by
    /// every instance and every call above.
    /// </summary>
    static readonly JniPeerMembers _members_org_webrtc_VideoCapturer = new XAPeerMembers ("org/webrtc/VideoCapturer", typeof (IVideoCapturerInvoker));

    /// <summary>
    /// Wraps an existing Java object handle; transfer decides whether this wrapper takes over that
    /// JNI reference or leaves it with the caller.
    /// </summary>
    public IVideoCapturerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
    {
    }
}
