/*
 * Lets managed code call a Java org/webrtc/CapturerObserver, and lets Java call a managed
 * implementation of it. Three calls are mapped: a started notification carrying a boolean, a
 * stopped notification with no arguments, and a per-frame notification carrying a VideoFrame
 * object. Outbound methods build a JNI argument array on the stack and invoke the abstract Java
 * method by name and signature through the shared member table. Inbound n_ methods resolve the
 * managed peer from the borrowed handle and forward the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='CapturerObserver']"
	[global::Android.Runtime.Register ("org/webrtc/CapturerObserver", DoNotGenerateAcw=true)]
	internal class ICapturerObserverInvoker : global::Java.Lang.Object, ICapturerObserver {
		/// <summary>
		/// Static member table for the Java interface, shared by all instances and used for every
		/// invoke below.
		/// </summary>
		static readonly JniPeerMembers _members_org_webrtc_CapturerObserver = new XAPeerMembers ("org/webrtc/CapturerObserver", typeof (ICapturerObserverInvoker));

		static IntPtr java_class_ref {
			get { return _members_org_webrtc_CapturerObserver.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_CapturerObserver; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_CapturerObserver.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_CapturerObserver.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the base class adopts it or
		/// keeps its own.
		/// </summary>
		public ICapturerObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_onCapturerStarted_OnCapturerStarted_Z_V;
#pragma warning disable 0169
		static Delegate GetOnCapturerStarted_ZHandler ()
		{
			// Created on the first request and cached, so the runtime is always handed the same
			// delegate.
			if (cb_onCapturerStarted_OnCapturerStarted_Z_V == null)
				cb_onCapturerStarted_OnCapturerStarted_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_OnCapturerStarted_Z));
			return cb_onCapturerStarted_OnCapturerStarted_Z_V;
		}

		static void n_OnCapturerStarted_Z (IntPtr jnienv, IntPtr native__this, bool success)
		{
			// Resolves the managed ICapturerObserver behind this Java object; the handle stays
			// owned by the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICapturerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCapturerStarted (success);
		}
#pragma warning restore 0169

		public unsafe void OnCapturerStarted (bool success)
		{
			// "(Z)V" is one Java boolean and no result; the bool is wrapped as a JNI boolean in
			// the single argument slot.
			const string __id = "onCapturerStarted.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (success);
			_members_org_webrtc_CapturerObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate cb_onCapturerStopped_OnCapturerStopped_V;
#pragma warning disable 0169
		static Delegate GetOnCapturerStoppedHandler ()
		{
			if (cb_onCapturerStopped_OnCapturerStopped_V == null)
				cb_onCapturerStopped_OnCapturerStopped_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnCapturerStopped));
			return cb_onCapturerStopped_OnCapturerStopped_V;
		}

		static void n_OnCapturerStopped (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICapturerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCapturerStopped ();
		}
#pragma warning restore 0169

		public unsafe void OnCapturerStopped ()
		{
			const string __id = "onCapturerStopped.()V";
			// No parameters, so null is passed in place of an argument array.
			_members_org_webrtc_CapturerObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame__V;
#pragma warning disable 0169
		static Delegate GetOnFrameCaptured_Lorg_webrtc_VideoFrame_Handler ()
		{
			if (cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame__V == null)
				cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnFrameCaptured_Lorg_webrtc_VideoFrame_));
			return cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame__V;
		}

		static void n_OnFrameCaptured_Lorg_webrtc_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICapturerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The frame handle is borrowed from Java, so DoNotTransfer is used; GetObject yields
			// the managed VideoFrame peer for it.
			var frame = global::Java.Lang.Object.GetObject<global::WebRtc.Android.VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameCaptured (frame!);
		}
#pragma warning restore 0169

		public unsafe void OnFrameCaptured (global::WebRtc.Android.VideoFrame? frame)
		{
			// "Lorg/webrtc/VideoFrame;" is the JNI form of one VideoFrame object parameter.
			const string __id = "onFrameCaptured.(Lorg/webrtc/VideoFrame;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null frame becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				_members_org_webrtc_CapturerObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps frame alive until Java has finished with the call, because only its raw
				// handle sits in the argument array and the garbage collector cannot see that use.
				global::System.GC.KeepAlive (frame);
			}
		}
	}
}
