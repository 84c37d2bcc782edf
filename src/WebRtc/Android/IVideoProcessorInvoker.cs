/*
 * Wraps a Java object that implements org/webrtc/VideoProcessor so managed code can call it
 * through the IVideoProcessor interface. Calls also flow the other way, from Java into managed
 * code. Each interface method has a cached delegate getter, a static n_ callback and an outbound
 * method. The n_ callback turns raw JNI handles into managed wrappers and forwards to the
 * interface. The outbound method packs arguments into JNI values and invokes the Java method by
 * name and signature. setSink is looked up in the VideoProcessor member table, while the capturer
 * callbacks use a separate CapturerObserver table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android;

/// <summary>
/// DoNotGenerateAcw means no Java callable wrapper is emitted for this type, because it only wraps
/// instances that already exist in Java.
/// </summary>
[global::Android.Runtime.Register ("org/webrtc/VideoProcessor", DoNotGenerateAcw=true)]
internal class IVideoProcessorInvoker : global::Java.Lang.Object, IVideoProcessor {
	/// <summary>
	/// Returns the JNI class handle for org/webrtc/VideoProcessor, read from the peer-members table
	/// declared at the end of the class.
	/// </summary>
	static IntPtr java_class_ref {
		get {
			return _members_org_webrtc_VideoProcessor.JniPeerType.PeerReference.Handle;
		}
	}

	#pragma warning disable 0169
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_org_webrtc_VideoProcessor; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_org_webrtc_VideoProcessor.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_org_webrtc_VideoProcessor.ManagedPeerType; }
	}
	#pragma warning restore 0169

	/// <summary>
	/// Wraps an existing Java handle, and transfer decides whether this wrapper takes over that JNI
	/// reference.
	/// </summary>
	public IVideoProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	static Delegate cb_setSink_SetSink_Lorg_webrtc_VideoSink__V;
#pragma warning disable 0169
	/// <summary>
	/// Creates the native-callable delegate on first request and reuses it afterwards. The static
	/// field keeps it reachable so the garbage collector does not reclaim it while native code may
	/// still call it.
	/// </summary>
	static Delegate GetSetSink_Lorg_webrtc_VideoSink_Handler ()
	{
		if (cb_setSink_SetSink_Lorg_webrtc_VideoSink__V == null)
			cb_setSink_SetSink_Lorg_webrtc_VideoSink__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSink_Lorg_webrtc_VideoSink_);
		return cb_setSink_SetSink_Lorg_webrtc_VideoSink__V;
	}

	static void n_SetSink_Lorg_webrtc_VideoSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sink)
	{
		// DoNotTransfer leaves the incoming JNI references owned by the caller, so the wrappers
		// never delete them.
		var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.IVideoProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var sink = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoSink> (native_sink, JniHandleOwnership.DoNotTransfer)!;
		__this.SetSink (sink);
	}
#pragma warning restore 0169

	public unsafe void SetSink (global::WebRtc.Android.IVideoSink? sink)
	{
		const string __id = "setSink.(Lorg/webrtc/VideoSink;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null sink is passed to Java as a zero handle, that is, Java null.
			__args [0] = new JniArgumentValue ((sink == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sink).Handle);
			_members_org_webrtc_VideoProcessor.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps sink alive until the JNI call has finished using its raw Handle, so a
			// collection in between cannot release the Java reference.
			GC.KeepAlive (sink);
		}
	}

	/// <summary>
	/// The capturer callbacks belong to org/webrtc/CapturerObserver, so their method IDs are
	/// resolved against this class rather than VideoProcessor.
	/// </summary>
	static readonly JniPeerMembers _members_org_webrtc_CapturerObserver = new XAPeerMembers ("org/webrtc/CapturerObserver", typeof (IVideoProcessorInvoker));

	static Delegate cb_onCapturerStarted_OnCapturerStarted_Z_V;
#pragma warning disable 0169
	static Delegate GetOnCapturerStarted_ZHandler ()
	{
		if (cb_onCapturerStarted_OnCapturerStarted_Z_V == null)
			cb_onCapturerStarted_OnCapturerStarted_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnCapturerStarted_Z);
		return cb_onCapturerStarted_OnCapturerStarted_Z_V;
	}

	static void n_OnCapturerStarted_Z (IntPtr jnienv, IntPtr native__this, bool success)
	{
		var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.IVideoProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnCapturerStarted (success);
	}
#pragma warning restore 0169

	public unsafe void OnCapturerStarted (bool success)
	{
		const string __id = "onCapturerStarted.(Z)V";
		// stackalloc holds the single boolean argument for the duration of the call without a heap
		// allocation.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (success);
		_members_org_webrtc_CapturerObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
	}

	static Delegate cb_onCapturerStopped_OnCapturerStopped_V;
#pragma warning disable 0169
	static Delegate GetOnCapturerStoppedHandler ()
	{
		if (cb_onCapturerStopped_OnCapturerStopped_V == null)
			cb_onCapturerStopped_OnCapturerStopped_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCapturerStopped);
		return cb_onCapturerStopped_OnCapturerStopped_V;
	}

	static void n_OnCapturerStopped (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.IVideoProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnCapturerStopped ();
	}
#pragma warning restore 0169

	public unsafe void OnCapturerStopped ()
	{
		const string __id = "onCapturerStopped.()V";
		// The method takes no parameters, so null is passed instead of an argument array.
		_members_org_webrtc_CapturerObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	static Delegate cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame__V;
#pragma warning disable 0169
	static Delegate GetOnFrameCaptured_Lorg_webrtc_VideoFrame_Handler ()
	{
		if (cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame__V == null)
			cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFrameCaptured_Lorg_webrtc_VideoFrame_);
		return cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame__V;
	}

	static void n_OnFrameCaptured_Lorg_webrtc_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
	{
		var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.IVideoProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The frame wrapper is resolved with the same non-owning rule as the receiver.
		var frame = global::Java.Lang.Object.GetObject<global::WebRtc.Android.VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer)!;
		__this.OnFrameCaptured (frame);
	}
#pragma warning restore 0169

	public unsafe void OnFrameCaptured (global::WebRtc.Android.VideoFrame? frame)
	{
		const string __id = "onFrameCaptured.(Lorg/webrtc/VideoFrame;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
			_members_org_webrtc_CapturerObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Holds frame reachable until Java has received its handle, for the same reason as in
			// SetSink.
			GC.KeepAlive (frame);
		}
	}

	/// <summary>
	/// Member table used by setSink and by the class-handle properties. It resolves names against
	/// org/webrtc/VideoProcessor, with this invoker as the managed peer type.
	/// </summary>
	static readonly JniPeerMembers _members_org_webrtc_VideoProcessor = new XAPeerMembers ("org/webrtc/VideoProcessor", typeof (IVideoProcessorInvoker));
}
