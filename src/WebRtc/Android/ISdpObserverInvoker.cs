/*
 * Bridges the Java SDP observer interface, which reports the outcome of creating and of setting a
 * session description. The outcome is a success carrying a SessionDescription, a success with no
 * data, or a failure carrying an error string. Each of the four methods works in two directions. A
 * managed call on a wrapped Java object converts its argument to a JNI value and invokes the Java
 * method by name and signature. A Java call arrives at a static n_ callback, which finds the
 * managed observer for the Java this pointer, converts the arguments and forwards the call. The
 * four cached handler delegates and all lookups share one static peer-members object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='SdpObserver']"
	[global::Android.Runtime.Register ("org/webrtc/SdpObserver", DoNotGenerateAcw=true)]
	internal class ISdpObserverInvoker : global::Java.Lang.Object, ISdpObserver {
		static readonly JniPeerMembers _members_org_webrtc_SdpObserver = new XAPeerMembers ("org/webrtc/SdpObserver", typeof (ISdpObserverInvoker));

		static IntPtr java_class_ref {
			get { return _members_org_webrtc_SdpObserver.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_SdpObserver; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_SdpObserver.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_SdpObserver.ManagedPeerType; }
		}

		/// <summary>
		/// transfer is handed to the base class and decides whether the wrapper owns handle or only
		/// borrows it.
		/// </summary>
		public ISdpObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onCreateFailure_OnCreateFailure_Ljava_lang_String__V;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached in the static field, so every request gets the same delegate and
		/// it stays reachable while Java can call it; the other three handler getters follow the
		/// same pattern.
		/// </summary>
		static Delegate GetOnCreateFailure_Ljava_lang_String_Handler ()
		{
			if (cb_onCreateFailure_OnCreateFailure_Ljava_lang_String__V == null)
				cb_onCreateFailure_OnCreateFailure_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreateFailure_Ljava_lang_String_);
			return cb_onCreateFailure_OnCreateFailure_Ljava_lang_String__V;
		}

		static void n_OnCreateFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::WebRtc.Android.ISdpObserver __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ISdpObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string into a managed string; the Java reference is borrowed and
			// is not freed here.
			string? error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateFailure (error);
		}
#pragma warning restore 0169

		public unsafe void OnCreateFailure (string? error)
		{
			const string __id = "onCreateFailure.(Ljava/lang/String;)V";
			// Creates a new Java string as a local reference that this method owns and must
			// delete.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				_members_org_webrtc_SdpObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws;
				// leaked local references can fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		static Delegate? cb_onCreateSuccess_OnCreateSuccess_Lorg_webrtc_SessionDescription__V;
#pragma warning disable 0169
		static Delegate GetOnCreateSuccess_Lorg_webrtc_SessionDescription_Handler ()
		{
			if (cb_onCreateSuccess_OnCreateSuccess_Lorg_webrtc_SessionDescription__V == null)
				cb_onCreateSuccess_OnCreateSuccess_Lorg_webrtc_SessionDescription__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreateSuccess_Lorg_webrtc_SessionDescription_);
			return cb_onCreateSuccess_OnCreateSuccess_Lorg_webrtc_SessionDescription__V;
		}

		static void n_OnCreateSuccess_Lorg_webrtc_SessionDescription_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdp)
		{
			global::WebRtc.Android.ISdpObserver __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ISdpObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The description wrapper is looked up from the Java handle without taking ownership;
			// a null handle gives a null sdp.
			global::WebRtc.Android.SessionDescription? sdp = global::Java.Lang.Object.GetObject<global::WebRtc.Android.SessionDescription> (native_sdp, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateSuccess (sdp);
		}
#pragma warning restore 0169

		public unsafe void OnCreateSuccess (global::WebRtc.Android.SessionDescription? sdp)
		{
			const string __id = "onCreateSuccess.(Lorg/webrtc/SessionDescription;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle is passed, and a null sdp becomes a null Java reference; no
				// local reference is created, so finally has nothing to delete.
				__args [0] = new JniArgumentValue ((sdp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdp).Handle);
				_members_org_webrtc_SdpObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until the Java call returns, so its handle stays
				// valid during the call.
				global::System.GC.KeepAlive (sdp);
			}
		}

		static Delegate? cb_onSetFailure_OnSetFailure_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetOnSetFailure_Ljava_lang_String_Handler ()
		{
			if (cb_onSetFailure_OnSetFailure_Ljava_lang_String__V == null)
				cb_onSetFailure_OnSetFailure_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSetFailure_Ljava_lang_String_);
			return cb_onSetFailure_OnSetFailure_Ljava_lang_String__V;
		}

		static void n_OnSetFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::WebRtc.Android.ISdpObserver __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ISdpObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnSetFailure (error);
		}
#pragma warning restore 0169

		public unsafe void OnSetFailure (string? error)
		{
			const string __id = "onSetFailure.(Ljava/lang/String;)V";
			// Same string handling as OnCreateFailure: a new local reference, deleted in finally.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				_members_org_webrtc_SdpObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		static Delegate? cb_onSetSuccess_OnSetSuccess_V;
#pragma warning disable 0169
		static Delegate GetOnSetSuccessHandler ()
		{
			if (cb_onSetSuccess_OnSetSuccess_V == null)
				cb_onSetSuccess_OnSetSuccess_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSetSuccess);
			return cb_onSetSuccess_OnSetSuccess_V;
		}

		static void n_OnSetSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.ISdpObserver __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ISdpObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetSuccess ();
		}
#pragma warning restore 0169

		public unsafe void OnSetSuccess ()
		{
			const string __id = "onSetSuccess.()V";
			try {
				// onSetSuccess takes no arguments, so a null argument pointer is passed.
				_members_org_webrtc_SdpObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
