/*
 * Wraps a Java object that implements org/webrtc/CameraVideoCapturer so managed code can drive a
 * camera capturer through JNI, and lets native callbacks reach a managed implementation of the
 * same interface. Each Java method gets a pair. A public member packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes the abstract Java method by its
 * name-and-descriptor string. A static n_ method turns incoming JNI handles back into managed
 * objects and calls that member on the resolved instance. Static Get...Handler methods lazily
 * build and cache the delegate wrapping each n_ method, and reference arguments are kept reachable
 * until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
    /// <summary>
    /// Binds this type to the Java name org/webrtc/CameraVideoCapturer; DoNotGenerateAcw tells the
    /// Android build not to produce a Java callable wrapper for it, since the Java side already
    /// exists.
    /// </summary>
    [global::Android.Runtime.Register ("org/webrtc/CameraVideoCapturer", DoNotGenerateAcw=true)]
    internal class ICameraVideoCapturerInvoker : global::Java.Lang.Object, global::WebRtc.Android.ICameraVideoCapturer {
		/// <summary>
		/// Cached delegate for the one-argument switchCamera callback, static and shared by all
		/// instances; it stays null until the handler getter below first runs.
		/// </summary>
		static Delegate? cb_switchCamera_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler__V;
#pragma warning disable 0169
		/// <summary>
		/// Check-then-assign with no lock, so two threads arriving first may each create a delegate
		/// and the last assignment is kept. The cast to _JniMarshal_PPL_V fixes the native shape:
		/// JNI env pointer, this handle, one object handle, void return.
		/// </summary>
		static Delegate? GetSwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_Handler ()
		{
			if (cb_switchCamera_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler__V == null)
				cb_switchCamera_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_);
			return cb_switchCamera_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler__V;
		}

		/// <summary>
		/// Entry point for a native call. DoNotTransfer leaves ownership of every incoming handle
		/// with the caller, so nothing here frees them. The ! on __this assumes the this handle
		/// always resolves, while a zero handler handle yields a null switchEventsHandler.
		/// </summary>
		static void n_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_switchEventsHandler)
		{
			global::WebRtc.Android.ICameraVideoCapturer __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::WebRtc.Android.ICameraVideoCapturer.ICameraSwitchHandler? switchEventsHandler = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer.ICameraSwitchHandler> (native_switchEventsHandler, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so a managed implementation's own SwitchCamera
			// runs; when the resolved object is an invoker, the call goes back out to Java.
			__this.SwitchCamera (switchEventsHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two member tables exist because JNI method lookup uses the declaring class: switchCamera
		/// is looked up on CameraVideoCapturer, while the methods inherited from VideoCapturer go
		/// through the table below.
		/// </summary>
		static readonly JniPeerMembers _members_org_webrtc_CameraVideoCapturer = new XAPeerMembers ("org/webrtc/CameraVideoCapturer", typeof (ICameraVideoCapturerInvoker));
		static readonly JniPeerMembers _members_org_webrtc_VideoCapturer = new XAPeerMembers ("org/webrtc/VideoCapturer", typeof (ICameraVideoCapturerInvoker));

		/// <summary>
		/// JNI handle of the CameraVideoCapturer class, read from the same table that
		/// JniPeerMembers returns.
		/// </summary>
		static nint java_class_ref {
			get { return _members_org_webrtc_CameraVideoCapturer.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_CameraVideoCapturer; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_CameraVideoCapturer.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_CameraVideoCapturer.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this instance takes over the
		/// handle (for example a local reference to release) or leaves it with the caller.
		/// </summary>
		public ICameraVideoCapturerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe void SwitchCamera (global::WebRtc.Android.ICameraVideoCapturer.ICameraSwitchHandler? switchEventsHandler)
		{
			try {
				// One slot for the single argument; a null handler is sent as IntPtr.Zero, which
				// Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((switchEventsHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) switchEventsHandler).Handle);
				// The string is the method name, a dot, then the JNI descriptor; the descriptor
				// picks this overload over the one taking a camera name.
				_members_org_webrtc_CameraVideoCapturer.InstanceMethods.InvokeAbstractVoidMethod ("switchCamera.(Lorg/webrtc/CameraVideoCapturer$CameraSwitchHandler;)V", this, __args);
			} finally {
				// Keeps the managed handler wrapper reachable until the Java call has returned, so
				// its handle is not released while Java may still be reading the argument.
				GC.KeepAlive (switchEventsHandler);
			}
		}

		static Delegate? cb_switchCamera_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String__V;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as above, for the two-argument overload; _JniMarshal_PPLL_V takes two
		/// object handles.
		/// </summary>
		static Delegate? GetSwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_Handler ()
		{
			if (cb_switchCamera_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String__V == null)
				cb_switchCamera_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_);
			return cb_switchCamera_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String__V;
		}

		static void n_SwitchCamera_Lorg_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_switchEventsHandler, IntPtr native_cameraName)
		{
			global::WebRtc.Android.ICameraVideoCapturer __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::WebRtc.Android.ICameraVideoCapturer.ICameraSwitchHandler? switchEventsHandler = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer.ICameraSwitchHandler> (native_switchEventsHandler, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			string? cameraName = JNIEnv.GetString (native_cameraName, JniHandleOwnership.DoNotTransfer);
			__this.SwitchCamera (switchEventsHandler, cameraName);
		}
#pragma warning restore 0169

		public unsafe void SwitchCamera (global::WebRtc.Android.ICameraVideoCapturer.ICameraSwitchHandler? switchEventsHandler, string? cameraName)
		{
			// Creates a JNI local reference before the try block, so the finally block always has
			// a value to delete.
			IntPtr native_cameraName = JNIEnv.NewString (cameraName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((switchEventsHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) switchEventsHandler).Handle);
				__args [1] = new JniArgumentValue (native_cameraName);
				_members_org_webrtc_CameraVideoCapturer.InstanceMethods.InvokeAbstractVoidMethod ("switchCamera.(Lorg/webrtc/CameraVideoCapturer$CameraSwitchHandler;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the local string reference even if the Java call throws; without this,
				// each call would leave one more local reference held until the thread returns to
				// Java.
				JNIEnv.DeleteLocalRef (native_cameraName);
				GC.KeepAlive (switchEventsHandler);
			}
		}

		static Delegate? cb_isScreencast_IsScreencast_Z;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isScreencast; _JniMarshal_PP_Z is a call with no arguments
		/// returning a JNI boolean.
		/// </summary>
		static Delegate? GetIsScreencastHandler ()
		{
			if (cb_isScreencast_IsScreencast_Z == null)
				cb_isScreencast_IsScreencast_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScreencast);
			return cb_isScreencast_IsScreencast_Z;
		}

		static bool n_IsScreencast (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.ICameraVideoCapturer __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsScreencast;
		}
#pragma warning restore 0169

		public unsafe bool IsScreencast {
			get {
				const string __id = "isScreencast.()Z";
				// No arguments, so null is passed instead of an array; the VideoCapturer table is
				// used because isScreencast is declared on that class.
				return _members_org_webrtc_VideoCapturer.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_changeCaptureFormat_ChangeCaptureFormat_III_V;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for changeCaptureFormat; the PPIII shape carries three ints by
		/// value.
		/// </summary>
		static Delegate? GetChangeCaptureFormat_IIIHandler ()
		{
			if (cb_changeCaptureFormat_ChangeCaptureFormat_III_V == null)
				cb_changeCaptureFormat_ChangeCaptureFormat_III_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_ChangeCaptureFormat_III);
			return cb_changeCaptureFormat_ChangeCaptureFormat_III_V;
		}

		static void n_ChangeCaptureFormat_III (IntPtr jnienv, IntPtr native__this, int width, int height, int framerate)
		{
			global::WebRtc.Android.ICameraVideoCapturer __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeCaptureFormat (width, height, framerate);
		}
#pragma warning restore 0169

		public unsafe void ChangeCaptureFormat (int width, int height, int framerate)
		{
			const string __id = "changeCaptureFormat.(III)V";
			// Only primitives are passed, so there are no references to release and no
			// try/finally. ChangeCaptureFormat(640, 480, 15) fills slots 0..2 with 640, 480, 15 in
			// the order the (III)V descriptor expects.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (framerate);
			_members_org_webrtc_VideoCapturer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate? cb_dispose_Dispose_V;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the Java dispose callback.
		/// </summary>
		static Delegate? GetDisposeHandler ()
		{
			if (cb_dispose_Dispose_V == null)
				cb_dispose_Dispose_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
			return cb_dispose_Dispose_V;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.ICameraVideoCapturer __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java dispose method through the VideoCapturer table with no arguments.
		/// </summary>
		public unsafe void Dispose ()
		{
			const string __id = "dispose.()V";
			_members_org_webrtc_VideoCapturer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_initialize_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver__V;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for initialize; the PPLLL shape carries three object handles.
		/// </summary>
		static Delegate? GetInitialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver_Handler ()
		{
			if (cb_initialize_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver__V == null)
				cb_initialize_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver_);
			return cb_initialize_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver__V;
		}

		/// <summary>
		/// Each incoming handle is resolved separately, so any of the three managed arguments may
		/// be null when Java passed null.
		/// </summary>
		static void n_Initialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTextureHelper, IntPtr native_applicationContext, IntPtr native_capturerObserver)
		{
			global::WebRtc.Android.ICameraVideoCapturer __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::WebRtc.Android.SurfaceTextureHelper? surfaceTextureHelper = global::Java.Lang.Object.GetObject<global::WebRtc.Android.SurfaceTextureHelper> (native_surfaceTextureHelper, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? applicationContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_applicationContext, JniHandleOwnership.DoNotTransfer);
			global::WebRtc.Android.ICapturerObserver? capturerObserver = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICapturerObserver> (native_capturerObserver, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (surfaceTextureHelper, applicationContext, capturerObserver);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each reference argument maps to IntPtr.Zero when null, so Java receives null for that
		/// parameter rather than the call failing here.
		/// </summary>
		public unsafe void Initialize (global::WebRtc.Android.SurfaceTextureHelper? surfaceTextureHelper, global::Android.Content.Context? applicationContext, global::WebRtc.Android.ICapturerObserver? capturerObserver)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((surfaceTextureHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTextureHelper).Handle);
				__args [1] = new JniArgumentValue ((applicationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationContext).Handle);
				__args [2] = new JniArgumentValue ((capturerObserver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capturerObserver).Handle);
				_members_org_webrtc_VideoCapturer.InstanceMethods.InvokeAbstractVoidMethod ("initialize.(Lorg/webrtc/SurfaceTextureHelper;Landroid/content/Context;Lorg/webrtc/CapturerObserver;)V", this, __args);
			} finally {
				// All three wrappers are kept alive until the Java call returns, for the same
				// reason as in SwitchCamera.
				GC.KeepAlive (surfaceTextureHelper);
				GC.KeepAlive (applicationContext);
				GC.KeepAlive (capturerObserver);
			}
		}

		static Delegate? cb_startCapture_StartCapture_III_V;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for startCapture, using the same three-int shape as
		/// changeCaptureFormat.
		/// </summary>
		static Delegate? GetStartCapture_IIIHandler ()
		{
			if (cb_startCapture_StartCapture_III_V == null)
				cb_startCapture_StartCapture_III_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_StartCapture_III);
			return cb_startCapture_StartCapture_III_V;
		}

		static void n_StartCapture_III (IntPtr jnienv, IntPtr native__this, int width, int height, int framerate)
		{
			global::WebRtc.Android.ICameraVideoCapturer __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartCapture (width, height, framerate);
		}
#pragma warning restore 0169

		public unsafe void StartCapture (int width, int height, int framerate)
		{
			const string __id = "startCapture.(III)V";
			// StartCapture(1280, 720, 30) places 1280, 720 and 30 in slots 0, 1 and 2 to match
			// startCapture.(III)V.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (framerate);
			_members_org_webrtc_VideoCapturer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate? cb_stopCapture_StopCapture_V;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the Java stopCapture callback.
		/// </summary>
		static Delegate? GetStopCaptureHandler ()
		{
			if (cb_stopCapture_StopCapture_V == null)
				cb_stopCapture_StopCapture_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopCapture);
			return cb_stopCapture_StopCapture_V;
		}

		static void n_StopCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.ICameraVideoCapturer __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopCapture ();
		}
#pragma warning restore 0169

		public unsafe void StopCapture ()
		{
			const string __id = "stopCapture.()V";
			// No arguments, so null is passed; like the other inherited methods, the call is
			// resolved on VideoCapturer.
			_members_org_webrtc_VideoCapturer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
