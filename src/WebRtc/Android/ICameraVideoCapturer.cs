/*
 * Binds the Java camera capturer interface, its callback interfaces and its statistics class to C#
 * over JNI, with calls going both ways. Calls from C# into Java go through an invoker or a static
 * peer-member table. Arguments are packed into a stack-allocated JniArgumentValue array, strings
 * become local references that are freed in a finally block, and object arguments are kept alive
 * until the call returns. Calls from Java into C# enter through static n_ methods. Each Register
 * attribute reaches these through a named connector method, which builds and caches a delegate;
 * the n_ method then finds the managed object for the Java handle and calls the interface member.
 * Each JNI name and descriptor string must match the Java class exactly, or the method lookup
 * fails at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace WebRtc.Android;

/// <summary>
/// An extension of VideoCapturer that specifically captures from the camera
/// </summary>
[global::Android.Runtime.Register ("org/webrtc/CameraVideoCapturer", "", "WebRtc.Android.ICameraVideoCapturerInvoker")]
public interface ICameraVideoCapturer : IVideoCapturer, IJavaObject, IJavaPeerable
{ 
    /// <summary>
    /// Static peer-member table for the Java interface itself; the final true marks it as an
    /// interface. Only the default-bodied media recorder members below use it, looking up their
    /// Java methods by name and descriptor.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/CameraVideoCapturer", typeof (ICameraVideoCapturer), true);

    /// <summary>
    /// Applications can implement this interface to get events from org.webrtc.CameraVideoCapturer
    /// </summary>
    [global::Android.Runtime.Register ("org/webrtc/CameraVideoCapturer$CameraEventsHandler", DoNotGenerateAcw=true)]
    internal class ICameraEventsHandlerInvoker : global::Java.Lang.Object, ICameraVideoCapturer.ICameraEventsHandler
    {
        /// <summary>
        /// Wraps a Java object that implements CameraEventsHandler but has no managed peer, so C#
        /// can call it through ICameraEventsHandler; the Register attribute on ICameraEventsHandler
        /// names this class as its invoker. This table resolves each Java method on the interface
        /// by name and descriptor.
        /// </summary>
        static readonly JniPeerMembers _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler = new XAPeerMembers ("org/webrtc/CameraVideoCapturer$CameraEventsHandler", typeof (ICameraEventsHandlerInvoker));

        /// <summary>
        /// Raw JNI class handle for the Java interface, read from the same table as ThresholdClass,
        /// so the two always agree.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper binds. Both come from the one peer-member table, so they
        /// cannot refer to different classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a Java object; transfer says whether
        /// this wrapper takes ownership of the reference or only borrows it.
        /// </summary>
        public ICameraEventsHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the Java-to-C# path of onCameraClosed. It is null until the
        /// connector first runs, and the static field keeps it reachable while Java may still call
        /// through it.
        /// </summary>
        static Delegate? cb_onCameraClosed_OnCameraClosed_V;

        /// <summary>
        /// Connector named in the Register attribute of ICameraEventsHandler.OnCameraClosed. The
        /// ??= builds the wrapper delegate on the first call only and returns the same instance
        /// after that.
        /// </summary>
        static Delegate GetOnCameraClosedHandler ()
        {
            cb_onCameraClosed_OnCameraClosed_V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraClosed);
            return cb_onCameraClosed_OnCameraClosed_V;
        }

        /// <summary>
        /// Java calls this for onCameraClosed when the object is backed by a managed
        /// implementation. DoNotTransfer borrows native__this, GetObject maps it to the existing
        /// managed object, and the call is forwarded to that object.
        /// </summary>
        static void n_OnCameraClosed (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ICameraVideoCapturer.ICameraEventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCameraClosed ();
        }

        /// <summary>
        /// C#-to-Java path: calling this on the invoker runs onCameraClosed on the wrapped Java
        /// object. The id is the method name, a dot, then the JNI descriptor; ()V means no
        /// parameters and a void return, so null stands in for the argument array.
        /// </summary>
        public unsafe void OnCameraClosed ()
        {
            const string __id = "onCameraClosed.()V";
            _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        static Delegate? cb_onCameraDisconnected_OnCameraDisconnected_V;

        static Delegate GetOnCameraDisconnectedHandler ()
        {
            // Same lazy build-once pattern as the onCameraClosed connector, with its own cache
            // field, so each callback keeps a separate delegate.
            cb_onCameraDisconnected_OnCameraDisconnected_V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraDisconnected);
            return cb_onCameraDisconnected_OnCameraDisconnected_V;
        }

        /// <summary>
        /// Forwards onCameraDisconnected from Java to the managed implementation, finding the
        /// object the same way as n_OnCameraClosed.
        /// </summary>
        static void n_OnCameraDisconnected (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ICameraVideoCapturer.ICameraEventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCameraDisconnected ();
        }

        /// <summary>
        /// Invokes onCameraDisconnected on the wrapped Java object; there are no arguments, so
        /// nothing is allocated or freed.
        /// </summary>
        public unsafe void OnCameraDisconnected ()
        {
            const string __id = "onCameraDisconnected.()V";
            _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        static Delegate? cb_onCameraError_OnCameraError_Ljava_lang_String__V;
#pragma warning disable 0169
        static Delegate GetOnCameraError_Ljava_lang_String_Handler ()
        {
            // The delegate type must match n_OnCameraError_Ljava_lang_String_ exactly: JNIEnv,
            // this and one object reference in, void out.
            cb_onCameraError_OnCameraError_Ljava_lang_String__V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCameraError_Ljava_lang_String_);
            return cb_onCameraError_OnCameraError_Ljava_lang_String__V;
        }

        /// <summary>
        /// Java passes the description as a borrowed string reference. GetString copies it into a
        /// managed string before the call, so the implementation never holds the JNI reference. The
        /// ! operator only affects nullability analysis and does not check the value at run time.
        /// </summary>
        static void n_OnCameraError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorDescription)
        {
            var __this = Java.Lang.Object.GetObject<ICameraVideoCapturer.ICameraEventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var errorDescription = JNIEnv.GetString (native_errorDescription, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCameraError (errorDescription);
        }
#pragma warning restore 0169

        /// <summary>
        /// Creates a new JNI local reference for the managed string before the call. The finally
        /// block deletes it even when the Java method throws, so repeated calls do not pile up
        /// local references.
        /// </summary>
        public unsafe void OnCameraError (string? errorDescription)
        {
            var native_errorDescription = JNIEnv.NewString (errorDescription);
            try {
                // The stack-allocated array is valid only while this method runs, which covers the
                // JNI call. (Ljava/lang/String;)V means one String parameter and a void return.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_errorDescription);
                _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler.InstanceMethods.InvokeAbstractVoidMethod ("onCameraError.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_errorDescription);
            }
        }

        static Delegate? cb_onCameraFreezed_OnCameraFreezed_Ljava_lang_String__V;
#pragma warning disable 0169
        static Delegate GetOnCameraFreezed_Ljava_lang_String_Handler ()
        {
            // Connector for onCameraFreezed, built and cached the same way as the other string
            // callbacks.
            cb_onCameraFreezed_OnCameraFreezed_Ljava_lang_String__V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCameraFreezed_Ljava_lang_String_);
            return cb_onCameraFreezed_OnCameraFreezed_Ljava_lang_String__V;
        }

        /// <summary>
        /// Copies the borrowed Java string and forwards onCameraFreezed, in the same way as
        /// n_OnCameraError_Ljava_lang_String_.
        /// </summary>
        static void n_OnCameraFreezed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorDescription)
        {
            var __this = Java.Lang.Object.GetObject<ICameraVideoCapturer.ICameraEventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var errorDescription = JNIEnv.GetString (native_errorDescription, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCameraFreezed (errorDescription);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same string marshalling as OnCameraError: a local reference is created, passed as the
        /// only argument, and deleted in finally.
        /// </summary>
        public unsafe void OnCameraFreezed (string? errorDescription)
        {
            var native_errorDescription = JNIEnv.NewString (errorDescription);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_errorDescription);
                _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler.InstanceMethods.InvokeAbstractVoidMethod ("onCameraFreezed.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_errorDescription);
            }
        }

        static Delegate? cb_onCameraOpening_OnCameraOpening_Ljava_lang_String__V;
#pragma warning disable 0169
        static Delegate GetOnCameraOpening_Ljava_lang_String_Handler ()
        {
            // Connector for onCameraOpening. The name in the Register attribute must match this
            // method, or the runtime cannot bind the callback.
            cb_onCameraOpening_OnCameraOpening_Ljava_lang_String__V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCameraOpening_Ljava_lang_String_);
            return cb_onCameraOpening_OnCameraOpening_Ljava_lang_String__V;
        }

        /// <summary>
        /// cameraName arrives as a borrowed reference and is copied, just as the description is in
        /// the error callbacks.
        /// </summary>
        static void n_OnCameraOpening_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraName)
        {
            var __this = Java.Lang.Object.GetObject<ICameraVideoCapturer.ICameraEventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var cameraName = JNIEnv.GetString (native_cameraName, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCameraOpening (cameraName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the camera name to Java as a local reference, and the finally block releases it
        /// after the call.
        /// </summary>
        public unsafe void OnCameraOpening (string? cameraName)
        {
            var native_cameraName = JNIEnv.NewString (cameraName);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_cameraName);
                _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler.InstanceMethods.InvokeAbstractVoidMethod ("onCameraOpening.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_cameraName);
            }
        }

        static Delegate? cb_onFirstFrameAvailable_OnFirstFrameAvailable_V;

        static Delegate GetOnFirstFrameAvailableHandler ()
        {
            // Connector for onFirstFrameAvailable, cached on first use like the other no-argument
            // callbacks.
            cb_onFirstFrameAvailable_OnFirstFrameAvailable_V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFirstFrameAvailable);
            return cb_onFirstFrameAvailable_OnFirstFrameAvailable_V;
        }

        /// <summary>
        /// Forwards onFirstFrameAvailable to the managed implementation behind native__this.
        /// </summary>
        static void n_OnFirstFrameAvailable (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ICameraVideoCapturer.ICameraEventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnFirstFrameAvailable ();
        }

        /// <summary>
        /// No-argument call into Java; ()V matches the Java method's empty parameter list and void
        /// return.
        /// </summary>
        public unsafe void OnFirstFrameAvailable ()
        {
            const string __id = "onFirstFrameAvailable.()V";
            _members_org_webrtc_CameraVideoCapturer_CameraEventsHandler.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }
    }

    /// <summary>
    /// Capture statistics are collected and logged for debug purposes.
    /// </summary>
    [global::Android.Runtime.Register ("org/webrtc/CameraVideoCapturer$CameraStatistics", DoNotGenerateAcw=true)]
    public class CameraStatistics : global::Java.Lang.Object
    {
        /// <summary>
        /// Unlike the invokers, CameraStatistics binds a concrete Java class that C# can construct
        /// and subclass. This table resolves its constructor and its methods against that Java
        /// class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/CameraVideoCapturer$CameraStatistics", typeof (CameraStatistics));

        /// <summary>
        /// JNI class handle for the Java class, visible to other code in this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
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
        /// The (IntPtr, JniHandleOwnership) form wraps an existing Java CameraStatistics without
        /// running its Java constructor.
        /// </summary>
        protected CameraStatistics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java CameraStatistics. The base call starts the wrapper with no handle,
        /// and the Java object is made in the body.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lorg/webrtc/SurfaceTextureHelper;Lorg/webrtc/CameraVideoCapturer$CameraEventsHandler;)V", "")]
        public unsafe CameraStatistics (SurfaceTextureHelper? surfaceTextureHelper, ICameraVideoCapturer.ICameraEventsHandler? eventsHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // In JNI every constructor returns void, so this descriptor lists the
            // SurfaceTextureHelper and CameraEventsHandler parameters followed by V.
            const string __id = "(Lorg/webrtc/SurfaceTextureHelper;Lorg/webrtc/CameraVideoCapturer$CameraEventsHandler;)V";

            // The handle is set here only when a Java peer was attached before this body ran.
            // Returning early then avoids creating a second Java object for the same wrapper.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null argument becomes IntPtr.Zero, which Java receives as null. Otherwise the
                // wrapper's existing handle is passed, and ownership does not change.
                __args [0] = new JniArgumentValue ((surfaceTextureHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTextureHelper).Handle);
                __args [1] = new JniArgumentValue ((eventsHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventsHandler).Handle);
                // StartCreateInstance is given the runtime type, so a managed subclass can be
                // created as its own Java class. SetHandle hands the returned local reference to
                // this wrapper, and FinishCreateInstance then completes construction with the same
                // descriptor and arguments. Keep these three calls in this order.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // KeepAlive keeps both argument wrappers, and the handles they own, from being
                // collected until the JNI calls that read those handles have finished.
                GC.KeepAlive (surfaceTextureHelper);
                GC.KeepAlive (eventsHandler);
            }
        }

        static Delegate? cb_addFrame_AddFrame_V;

        static Delegate GetAddFrameHandler ()
        {
            // Connector named in AddFrame's Register attribute; the cached delegate is reused for
            // every registration request.
            cb_addFrame_AddFrame_V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddFrame);
            return cb_addFrame_AddFrame_V;
        }

        /// <summary>
        /// When Java calls addFrame on an object whose class is a managed subclass, this finds the
        /// managed object and calls its AddFrame, which may be an override.
        /// </summary>
        static void n_AddFrame (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ICameraVideoCapturer.CameraStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddFrame ();
        }

        /// <summary>
        ///  Called for every frame captured.
        /// </summary>
        [global::Android.Runtime.Register ("addFrame", "()V", "GetAddFrameHandler")]
        public virtual unsafe void AddFrame ()
        {
            // addFrame takes no arguments and returns void, so the descriptor is ()V and the
            // argument list is null.
            const string __id = "addFrame.()V";
            try {
                // InvokeVirtualVoidMethod calls virtually when the runtime type is exactly
                // CameraStatistics and non-virtually for subclasses. A managed override that calls
                // base.AddFrame() therefore reaches the Java implementation instead of looping
                // back into itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static Delegate? cb_release_Release_V;

        static Delegate GetReleaseHandler ()
        {
            // Connector named in Release's Register attribute, built once and cached like
            // GetAddFrameHandler.
            cb_release_Release_V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
            return cb_release_Release_V;
        }

        /// <summary>
        /// Java-to-C# entry for release, finding the managed object the same way as n_AddFrame.
        /// </summary>
        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ICameraVideoCapturer.CameraStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Release ();
        }

        [global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
        public virtual unsafe void Release ()
        {
            // Only the Java release method runs. The managed wrapper and its handle are not
            // disposed by this call, so disposing them is a separate step.
            const string __id = "release.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

    }

    /// <summary>
    /// Interface for listening to camera switching responses.
    /// </summary>
    [global::Android.Runtime.Register ("org/webrtc/CameraVideoCapturer$CameraSwitchHandler", DoNotGenerateAcw=true)]
    internal class ICameraSwitchHandlerInvoker : global::Java.Lang.Object, ICameraVideoCapturer.ICameraSwitchHandler
    {
        /// <summary>
        /// Invoker for Java objects that implement CameraSwitchHandler without a managed peer. It
        /// follows the same pattern as ICameraEventsHandlerInvoker but keeps its own peer-member
        /// table.
        /// </summary>
        static readonly JniPeerMembers _members_org_webrtc_CameraVideoCapturer_CameraSwitchHandler = new XAPeerMembers ("org/webrtc/CameraVideoCapturer$CameraSwitchHandler", typeof (ICameraSwitchHandlerInvoker));

        static IntPtr java_class_ref {
            get { return _members_org_webrtc_CameraVideoCapturer_CameraSwitchHandler.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members_org_webrtc_CameraVideoCapturer_CameraSwitchHandler; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_org_webrtc_CameraVideoCapturer_CameraSwitchHandler.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_org_webrtc_CameraVideoCapturer_CameraSwitchHandler.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java switch handler reference; transfer decides whether the wrapper
        /// owns the reference.
        /// </summary>
        public ICameraSwitchHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        static Delegate? cb_onCameraSwitchDone_OnCameraSwitchDone_Z_V;
#pragma warning disable 0169
        static Delegate GetOnCameraSwitchDone_ZHandler ()
        {
            // The delegate type must match n_OnCameraSwitchDone_Z, which takes a boolean after
            // JNIEnv and this.
            cb_onCameraSwitchDone_OnCameraSwitchDone_Z_V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnCameraSwitchDone_Z);
            return cb_onCameraSwitchDone_OnCameraSwitchDone_Z_V;
        }

        /// <summary>
        /// (Z)V: JNI passes the boolean by value, so unlike the string callbacks there is nothing
        /// to convert, copy or free.
        /// </summary>
        static void n_OnCameraSwitchDone_Z (IntPtr jnienv, IntPtr native__this, bool isFrontCamera)
        {
            var __this = Java.Lang.Object.GetObject<ICameraVideoCapturer.ICameraSwitchHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCameraSwitchDone (isFrontCamera);
        }
#pragma warning restore 0169

        /// <summary>
        /// The bool is wrapped as a JNI boolean argument. No reference is created, so the finally
        /// block has nothing to delete.
        /// </summary>
        public unsafe void OnCameraSwitchDone (bool isFrontCamera)
        {
            const string __id = "onCameraSwitchDone.(Z)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (isFrontCamera);
                _members_org_webrtc_CameraVideoCapturer_CameraSwitchHandler.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
            }
        }

        static Delegate? cb_onCameraSwitchError_OnCameraSwitchError_Ljava_lang_String__V;
#pragma warning disable 0169
        static Delegate GetOnCameraSwitchError_Ljava_lang_String_Handler ()
        {
            // Connector for onCameraSwitchError; its name must match the one in
            // ICameraSwitchHandler's Register attribute.
            cb_onCameraSwitchError_OnCameraSwitchError_Ljava_lang_String__V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCameraSwitchError_Ljava_lang_String_);
            return cb_onCameraSwitchError_OnCameraSwitchError_Ljava_lang_String__V;
        }

        /// <summary>
        /// Copies the borrowed error string and forwards it to the managed switch handler.
        /// </summary>
        static void n_OnCameraSwitchError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorDescription)
        {
            var __this = Java.Lang.Object.GetObject<ICameraVideoCapturer.ICameraSwitchHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var errorDescription = JNIEnv.GetString (native_errorDescription, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCameraSwitchError (errorDescription);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the description to Java as a local reference and frees it in finally, as the
        /// event handler invoker does.
        /// </summary>
        public unsafe void OnCameraSwitchError (string? errorDescription)
        {
            var native_errorDescription = JNIEnv.NewString (errorDescription);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_errorDescription);
                _members_org_webrtc_CameraVideoCapturer_CameraSwitchHandler.InstanceMethods.InvokeAbstractVoidMethod ("onCameraSwitchError.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_errorDescription);
            }
        }

    }

    /// <summary>
    /// Switch camera to the next valid camera id.
    /// <para> This can only be called while the camera is running.</para>
    /// </summary>
    [global::Android.Runtime.Register ("switchCamera", "(Lorg/webrtc/CameraVideoCapturer$CameraSwitchHandler;)V", "GetSwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_Handler:WebRtc.Android.ICameraVideoCapturerInvoker, WebRtc.Android")]
    void SwitchCamera (ICameraVideoCapturer.ICameraSwitchHandler? switchEventsHandler);

    /// <summary>
    /// Overload that also names the camera to switch to. Both SwitchCamera overloads lack a body,
    /// so every implementer must provide them. Their connectors are looked up on the type named
    /// after the colon in Register.
    /// </summary>
    [global::Android.Runtime.Register ("switchCamera", "(Lorg/webrtc/CameraVideoCapturer$CameraSwitchHandler;Ljava/lang/String;)V", "GetSwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_Handler:WebRtc.Android.ICameraVideoCapturerInvoker, WebRtc.Android")]
    void SwitchCamera (ICameraVideoCapturer.ICameraSwitchHandler? switchEventsHandler, string? cameraName);

    /// <summary>
    /// Deprecated member with a default body, so implementers need not supply it. Its connector
    /// lives on this interface itself, not on an invoker type.
    /// </summary>
    [global::Android.Runtime.Register ("addMediaRecorderToCamera", "(Landroid/media/MediaRecorder;Lorg/webrtc/CameraVideoCapturer$MediaRecorderHandler;)V", "GetAddMediaRecorderToCamera_Landroid_media_MediaRecorder_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler_Handler:WebRtc.Android.ICameraVideoCapturer, WebRtc.Android")]
    [Obsolete ("deprecated")]
    public unsafe void AddMediaRecorderToCamera (global::Android.Media.MediaRecorder? mediaRecorder, ICameraVideoCapturer.IMediaRecorderHandler? resultHandler)
    {
        // Two object parameters, a MediaRecorder and a MediaRecorderHandler, with a void return.
        const string __id = "addMediaRecorderToCamera.(Landroid/media/MediaRecorder;Lorg/webrtc/CameraVideoCapturer$MediaRecorderHandler;)V";
        try {
            var __args = stackalloc JniArgumentValue [2];
            // Null arguments become IntPtr.Zero, which reaches Java as null; otherwise the
            // existing wrapper handles are passed.
            __args [0] = new JniArgumentValue ((mediaRecorder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaRecorder).Handle);
            __args [1] = new JniArgumentValue ((resultHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultHandler).Handle);
            // InvokeVirtualVoidMethod dispatches on the Java object behind this, so whichever Java
            // class implements the interface supplies the behaviour.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps both wrappers alive until the JNI call that reads their handles has returned.
            GC.KeepAlive (mediaRecorder);
            GC.KeepAlive (resultHandler);
        }
    }

    /// <summary>
    /// Cached delegate for Java calls into the managed addMediaRecorderToCamera; null until the
    /// connector first runs.
    /// </summary>
    static Delegate? cb_addMediaRecorderToCamera_AddMediaRecorderToCamera_Landroid_media_MediaRecorder_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler__V;

    /// <summary>
    /// Connector named by AddMediaRecorderToCamera's Register attribute. The delegate type must
    /// match the n_ method's four IntPtr parameters and void return.
    /// </summary>
    [Obsolete]
    static Delegate GetAddMediaRecorderToCamera_Landroid_media_MediaRecorder_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler_Handler ()
    {
        cb_addMediaRecorderToCamera_AddMediaRecorderToCamera_Landroid_media_MediaRecorder_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler__V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddMediaRecorderToCamera_Landroid_media_MediaRecorder_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler_);
        return cb_addMediaRecorderToCamera_AddMediaRecorderToCamera_Landroid_media_MediaRecorder_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler__V;
    }

    /// <summary>
    /// Java calls for a managed implementation land here. The two arguments are resolved with the
    /// handle-only GetObject overload, and the ! operators only affect nullability analysis. The
    /// interface call uses the implementer's own version when there is one, and the default body
    /// above otherwise.
    /// </summary>
    [Obsolete]
    static void n_AddMediaRecorderToCamera_Landroid_media_MediaRecorder_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaRecorder, IntPtr native_resultHandler)
    {
        var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.ICameraVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var mediaRecorder = global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder> (native_mediaRecorder, JniHandleOwnership.DoNotTransfer);
        var resultHandler = global::Java.Lang.Object.GetObject<WebRtc.Android.ICameraVideoCapturer.IMediaRecorderHandler> (native_resultHandler, JniHandleOwnership.DoNotTransfer);
        __this.AddMediaRecorderToCamera (mediaRecorder!, resultHandler!);
    }

    /// <summary>
    /// Deprecated counterpart that detaches the recorder. It has a default body and its connector
    /// lives on this interface, like AddMediaRecorderToCamera.
    /// </summary>
    [global::Android.Runtime.Register ("removeMediaRecorderFromCamera", "(Lorg/webrtc/CameraVideoCapturer$MediaRecorderHandler;)V", "GetRemoveMediaRecorderFromCamera_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler_Handler:WebRtc.Android.ICameraVideoCapturer, WebRtc.Android")]
    [Obsolete ("deprecated")]
    public unsafe void RemoveMediaRecorderFromCamera (ICameraVideoCapturer.IMediaRecorderHandler? resultHandler)
    {
        // One MediaRecorderHandler parameter, void return.
        const string __id = "removeMediaRecorderFromCamera.(Lorg/webrtc/CameraVideoCapturer$MediaRecorderHandler;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((resultHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultHandler).Handle);
            // Dispatches to the Java implementation of removeMediaRecorderFromCamera through the
            // interface's peer table.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps the handler wrapper alive until Java has finished reading its handle.
            GC.KeepAlive (resultHandler);
        }
    }

    static Delegate? cb_removeMediaRecorderFromCamera_RemoveMediaRecorderFromCamera_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler__V;

    [Obsolete]
    static Delegate GetRemoveMediaRecorderFromCamera_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler_Handler ()
    {
        cb_removeMediaRecorderFromCamera_RemoveMediaRecorderFromCamera_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler__V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveMediaRecorderFromCamera_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler_);
        return cb_removeMediaRecorderFromCamera_RemoveMediaRecorderFromCamera_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler__V;
    }

    /// <summary>
    /// Resolves the managed capturer and the optional handler, then calls
    /// RemoveMediaRecorderFromCamera through the interface, so the implementer's own version wins
    /// if it has one.
    /// </summary>
    [Obsolete]
    static void n_RemoveMediaRecorderFromCamera_Lorg_webrtc_CameraVideoCapturer_MediaRecorderHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resultHandler)
    {
        var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.ICameraVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var resultHandler = global::Java.Lang.Object.GetObject<WebRtc.Android.ICameraVideoCapturer.IMediaRecorderHandler> (native_resultHandler, JniHandleOwnership.DoNotTransfer);
        __this.RemoveMediaRecorderFromCamera (resultHandler!);
    }

    /// <summary>
    /// Interface for listening to recording responses.
    /// </summary>
    [Register ("org/webrtc/CameraVideoCapturer$MediaRecorderHandler", DoNotGenerateAcw=true)]
    [Obsolete ("This class is obsoleted in this android platform")]
    internal class IMediaRecorderHandlerInvoker : global::Java.Lang.Object, ICameraVideoCapturer.IMediaRecorderHandler
    {
        /// <summary>
        /// Invoker for Java objects implementing the deprecated MediaRecorderHandler without a
        /// managed peer, with its own peer-member table.
        /// </summary>
        static readonly JniPeerMembers _members_org_webrtc_CameraVideoCapturer_MediaRecorderHandler = new XAPeerMembers ("org/webrtc/CameraVideoCapturer$MediaRecorderHandler", typeof (IMediaRecorderHandlerInvoker));

        static IntPtr java_class_ref {
            get { return _members_org_webrtc_CameraVideoCapturer_MediaRecorderHandler.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members_org_webrtc_CameraVideoCapturer_MediaRecorderHandler; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_org_webrtc_CameraVideoCapturer_MediaRecorderHandler.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_org_webrtc_CameraVideoCapturer_MediaRecorderHandler.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java handler reference under the given ownership.
        /// </summary>
        public IMediaRecorderHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        static Delegate? cb_onMediaRecorderError_OnMediaRecorderError_Ljava_lang_String__V;
#pragma warning disable 0169
        static Delegate GetOnMediaRecorderError_Ljava_lang_String_Handler ()
        {
            // Connector for onMediaRecorderError, built on first use and cached.
            cb_onMediaRecorderError_OnMediaRecorderError_Ljava_lang_String__V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMediaRecorderError_Ljava_lang_String_);
            return cb_onMediaRecorderError_OnMediaRecorderError_Ljava_lang_String__V;
        }

        /// <summary>
        /// Copies the borrowed error description into a managed string and forwards it to the
        /// managed handler.
        /// </summary>
        static void n_OnMediaRecorderError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorDescription)
        {
            var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.ICameraVideoCapturer.IMediaRecorderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var errorDescription = JNIEnv.GetString (native_errorDescription, JniHandleOwnership.DoNotTransfer)!;
            __this.OnMediaRecorderError (errorDescription);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends the description to Java as a local reference and deletes it in finally, even if
        /// the call throws.
        /// </summary>
        public unsafe void OnMediaRecorderError (string? errorDescription)
        {
            var native_errorDescription = JNIEnv.NewString (errorDescription);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_errorDescription);
                _members_org_webrtc_CameraVideoCapturer_MediaRecorderHandler.InstanceMethods.InvokeAbstractVoidMethod ("onMediaRecorderError.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_errorDescription);
            }
        }

        static Delegate? cb_onMediaRecorderSuccess_OnMediaRecorderSuccess_V;

        static Delegate GetOnMediaRecorderSuccessHandler ()
        {
            // Connector for onMediaRecorderSuccess, built on first use and cached.
            cb_onMediaRecorderSuccess_OnMediaRecorderSuccess_V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMediaRecorderSuccess);
            return cb_onMediaRecorderSuccess_OnMediaRecorderSuccess_V;
        }

        /// <summary>
        /// Forwards onMediaRecorderSuccess from Java to the managed handler behind native__this.
        /// </summary>
        static void n_OnMediaRecorderSuccess (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.ICameraVideoCapturer.IMediaRecorderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnMediaRecorderSuccess ();
        }

        /// <summary>
        /// No-argument call into the wrapped Java handler; ()V means no parameters and a void
        /// return.
        /// </summary>
        public unsafe void OnMediaRecorderSuccess ()
        {
            const string __id = "onMediaRecorderSuccess.()V";
            _members_org_webrtc_CameraVideoCapturer_MediaRecorderHandler.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }
    }

    /// <summary>
    /// Managed code implements this to receive camera events from Java. Each member's Register
    /// attribute gives the Java name, the descriptor and the connector on the invoker, which
    /// together route Java calls to the implementing class. The third argument of the interface's
    /// own Register names the invoker used when a Java-only implementation is handed to C#.
    /// </summary>
    [global::Android.Runtime.Register ("org/webrtc/CameraVideoCapturer$CameraEventsHandler", "", "WebRtc.Android.ICameraVideoCapturer/ICameraEventsHandlerInvoker")]
    public interface ICameraEventsHandler : IJavaObject, IJavaPeerable
    {
        [global::Android.Runtime.Register ("onCameraClosed", "()V", "GetOnCameraClosedHandler:WebRtc.Android.ICameraVideoCapturer/ICameraEventsHandlerInvoker, WebRtc.Android")]
        void OnCameraClosed ();

        [global::Android.Runtime.Register ("onCameraDisconnected", "()V", "GetOnCameraDisconnectedHandler:WebRtc.Android.ICameraVideoCapturer/ICameraEventsHandlerInvoker, WebRtc.Android")]
        void OnCameraDisconnected ();

        [global::Android.Runtime.Register ("onCameraError", "(Ljava/lang/String;)V", "GetOnCameraError_Ljava_lang_String_Handler:WebRtc.Android.ICameraVideoCapturer/ICameraEventsHandlerInvoker, WebRtc.Android")]
        void OnCameraError (string? errorDescription);

        [global::Android.Runtime.Register ("onCameraFreezed", "(Ljava/lang/String;)V", "GetOnCameraFreezed_Ljava_lang_String_Handler:WebRtc.Android.ICameraVideoCapturer/ICameraEventsHandlerInvoker, WebRtc.Android")]
        void OnCameraFreezed (string? errorDescription);

        [global::Android.Runtime.Register ("onCameraOpening", "(Ljava/lang/String;)V", "GetOnCameraOpening_Ljava_lang_String_Handler:WebRtc.Android.ICameraVideoCapturer/ICameraEventsHandlerInvoker, WebRtc.Android")]
        void OnCameraOpening (string? cameraName);

        [global::Android.Runtime.Register ("onFirstFrameAvailable", "()V", "GetOnFirstFrameAvailableHandler:WebRtc.Android.ICameraVideoCapturer/ICameraEventsHandlerInvoker, WebRtc.Android")]
        void OnFirstFrameAvailable ();
    }

    /// <summary>
    /// Receives the result of SwitchCamera: success with the facing of the new camera, or an error
    /// description. It is routed through ICameraSwitchHandlerInvoker in the same way.
    /// </summary>
    [global::Android.Runtime.Register ("org/webrtc/CameraVideoCapturer$CameraSwitchHandler", "", "WebRtc.Android.ICameraVideoCapturer/ICameraSwitchHandlerInvoker")]
    public interface ICameraSwitchHandler : IJavaObject, IJavaPeerable
    {
        [global::Android.Runtime.Register ("onCameraSwitchDone", "(Z)V", "GetOnCameraSwitchDone_ZHandler:WebRtc.Android.ICameraVideoCapturer/ICameraSwitchHandlerInvoker, WebRtc.Android")]
        void OnCameraSwitchDone (bool isFrontCamera);

        [global::Android.Runtime.Register ("onCameraSwitchError", "(Ljava/lang/String;)V", "GetOnCameraSwitchError_Ljava_lang_String_Handler:WebRtc.Android.ICameraVideoCapturer/ICameraSwitchHandlerInvoker, WebRtc.Android")]
        void OnCameraSwitchError (string? errorDescription);
    }

    /// <summary>
    /// Deprecated callback for the media recorder members; its Register attribute ties it to
    /// IMediaRecorderHandlerInvoker for both directions of call.
    /// </summary>
    [Obsolete ("This class is obsoleted in this android platform")]
    [global::Android.Runtime.Register ("org/webrtc/CameraVideoCapturer$MediaRecorderHandler", "", "WebRtc.Android.ICameraVideoCapturer/IMediaRecorderHandlerInvoker")]
    public interface IMediaRecorderHandler : IJavaObject, IJavaPeerable
    {
        [global::Android.Runtime.Register ("onMediaRecorderError", "(Ljava/lang/String;)V", "GetOnMediaRecorderError_Ljava_lang_String_Handler:WebRtc.Android.ICameraVideoCapturer/IMediaRecorderHandlerInvoker, WebRtc.Android")]
        void OnMediaRecorderError (string? errorDescription);

        [global::Android.Runtime.Register ("onMediaRecorderSuccess", "()V", "GetOnMediaRecorderSuccessHandler:WebRtc.Android.ICameraVideoCapturer/IMediaRecorderHandlerInvoker, WebRtc.Android")]
        void OnMediaRecorderSuccess ();
    }

}
