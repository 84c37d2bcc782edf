/*
 * Lets managed code call a Java org.webrtc.CameraEnumerator through its handle, and lets Java call
 * back into a managed CameraEnumerator through static n_ callbacks. Each outgoing call converts
 * its managed arguments to JNI values: a string becomes a new Java string, and an object passes
 * its Handle. It then invokes the Java method named by its name-and-signature string through the
 * one CameraEnumerator member table and converts the returned local reference back to a managed
 * value. Each incoming callback resolves native__this and its arguments without taking ownership
 * of the caller's references, calls the managed member, and converts the result for Java.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='CameraEnumerator']"
	[Register ("org/webrtc/CameraEnumerator", DoNotGenerateAcw=true)]
	internal class ICameraEnumeratorInvoker : Java.Lang.Object, ICameraEnumerator {
		/// <summary>
		/// Single table: every method here is declared on CameraEnumerator itself, so every lookup
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members_org_webrtc_CameraEnumerator = new XAPeerMembers ("org/webrtc/CameraEnumerator", typeof (ICameraEnumeratorInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_CameraEnumerator; }
		}

		static IntPtr java_class_ref {
			get { return _members_org_webrtc_CameraEnumerator.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_CameraEnumerator.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_CameraEnumerator.ManagedPeerType; }
		}

		/// <summary>
		/// handle is the JNI reference to the Java enumerator; transfer says whether the base class
		/// takes over that reference.
		/// </summary>
		public ICameraEnumeratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

static Delegate cb_createCapturer_CreateCapturer_Ljava_lang_String_Lorg_webrtc_CameraVideoCapturer_CameraEventsHandler__Lorg_webrtc_CameraVideoCapturer_;
#pragma warning disable 0169
		static Delegate GetCreateCapturer_Ljava_lang_String_Lorg_webrtc_CameraVideoCapturer_CameraEventsHandler_Handler ()
		{
			// Created on the first request and kept in the static field; later requests return the
			// cached delegate.
			if (cb_createCapturer_CreateCapturer_Ljava_lang_String_Lorg_webrtc_CameraVideoCapturer_CameraEventsHandler__Lorg_webrtc_CameraVideoCapturer_ == null)
				cb_createCapturer_CreateCapturer_Ljava_lang_String_Lorg_webrtc_CameraVideoCapturer_CameraEventsHandler__Lorg_webrtc_CameraVideoCapturer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateCapturer_Ljava_lang_String_Lorg_webrtc_CameraVideoCapturer_CameraEventsHandler_));
			return cb_createCapturer_CreateCapturer_Ljava_lang_String_Lorg_webrtc_CameraVideoCapturer_CameraEventsHandler__Lorg_webrtc_CameraVideoCapturer_;
		}

		static IntPtr n_CreateCapturer_Ljava_lang_String_Lorg_webrtc_CameraVideoCapturer_CameraEventsHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName, IntPtr native_eventsHandler)
		{
			// DoNotTransfer because the JNI caller still owns native__this and the argument
			// references; the lookups must not release them.
			global::WebRtc.Android.ICameraEnumerator __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraEnumerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullability check; the string is passed to CreateCapturer as
			// GetString returns it.
			string? deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer)!;
			global::WebRtc.Android.ICameraVideoCapturer.ICameraEventsHandler eventsHandler = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer.ICameraEventsHandler> (native_eventsHandler, JniHandleOwnership.DoNotTransfer)!;
			// The managed capturer is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateCapturer (deviceName, eventsHandler));
		}
#pragma warning restore 0169

		public unsafe global::WebRtc.Android.ICameraVideoCapturer? CreateCapturer (string? deviceName, global::WebRtc.Android.ICameraVideoCapturer.ICameraEventsHandler? eventsHandler)
		{
			const string __id = "createCapturer.(Ljava/lang/String;Lorg/webrtc/CameraVideoCapturer$CameraEventsHandler;)Lorg/webrtc/CameraVideoCapturer;";
			// Creates a local Java string for the argument; it is deleted in the finally block
			// whether or not the call throws.
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_deviceName);
				// A null eventsHandler is sent as a null reference; otherwise its existing Java
				// handle is passed.
				__args [1] = new JniArgumentValue ((eventsHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventsHandler).Handle);
				var __rm = _members_org_webrtc_CameraEnumerator.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef: GetObject takes over the returned local reference and yields
				// the managed ICameraVideoCapturer peer for it.
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraVideoCapturer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string before returning, so repeated calls do not build up
				// local references in this JNI frame.
				JNIEnv.DeleteLocalRef (native_deviceName);
				// Keeps eventsHandler reachable until the Java call has finished, since only its
				// raw handle was placed in __args.
				GC.KeepAlive (eventsHandler);
			}
		}

static Delegate cb_getDeviceNames_GetDeviceNames_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeviceNamesHandler ()
		{
			if (cb_getDeviceNames_GetDeviceNames_arrayLjava_lang_String_ == null)
				cb_getDeviceNames_GetDeviceNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDeviceNames));
			return cb_getDeviceNames_GetDeviceNames_arrayLjava_lang_String_;
		}

		static IntPtr n_GetDeviceNames (IntPtr jnienv, IntPtr native__this)
		{
			// NewArray copies the managed string array into a new Java String[] and returns its
			// reference to Java.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraEnumerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetDeviceNames ());
		}
#pragma warning restore 0169

		public unsafe string []? GetDeviceNames ()
		{
			const string __id = "getDeviceNames.()[Ljava/lang/String;";
			// GetArray copies the Java String[] into a managed array of the element type given and
			// releases the returned reference; the cast is needed because GetArray returns a plain
			// Array.
			return (string[]?) JNIEnv.GetArray (_members_org_webrtc_CameraEnumerator.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

static Delegate cb_getSupportedFormats_GetSupportedFormats_Ljava_lang_String__Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetSupportedFormats_Ljava_lang_String_Handler ()
		{
			if (cb_getSupportedFormats_GetSupportedFormats_Ljava_lang_String__Ljava_util_List_ == null)
				cb_getSupportedFormats_GetSupportedFormats_Ljava_lang_String__Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSupportedFormats_Ljava_lang_String_));
			return cb_getSupportedFormats_GetSupportedFormats_Ljava_lang_String__Ljava_util_List_;
		}

		static IntPtr n_GetSupportedFormats_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			// Same resolution as in the other callbacks: the caller's references are borrowed, not
			// owned.
			global::WebRtc.Android.ICameraEnumerator __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraEnumerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer)!;
			// JavaList.ToLocalJniHandle turns the managed list of CaptureFormat into a
			// java.util.List reference for Java.
			return global::Android.Runtime.JavaList<global::WebRtc.Android.CameraEnumerationAndroid.CaptureFormat>.ToLocalJniHandle (__this.GetSupportedFormats (deviceName));
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IList<global::WebRtc.Android.CameraEnumerationAndroid.CaptureFormat>? GetSupportedFormats (string? deviceName)
		{
			const string __id = "getSupportedFormats.(Ljava/lang/String;)Ljava/util/List;";
			// Same argument lifetime as in CreateCapturer: a local Java string that the finally
			// block deletes.
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				var __rm = _members_org_webrtc_CameraEnumerator.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// FromJniHandle takes over the returned java.util.List reference and returns it as
				// an IList of CaptureFormat.
				return global::Android.Runtime.JavaList<global::WebRtc.Android.CameraEnumerationAndroid.CaptureFormat>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

static Delegate cb_isBackFacing_IsBackFacing_Ljava_lang_String__Z;
#pragma warning disable 0169
		static Delegate GetIsBackFacing_Ljava_lang_String_Handler ()
		{
			if (cb_isBackFacing_IsBackFacing_Ljava_lang_String__Z == null)
				cb_isBackFacing_IsBackFacing_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsBackFacing_Ljava_lang_String_));
			return cb_isBackFacing_IsBackFacing_Ljava_lang_String__Z;
		}

		static bool n_IsBackFacing_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::WebRtc.Android.ICameraEnumerator __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraEnumerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed answer directly; a bool needs no conversion or reference cleanup
			// on the way back to Java.
			return __this.IsBackFacing (deviceName);
		}
#pragma warning restore 0169

		public unsafe bool IsBackFacing (string? deviceName)
		{
			const string __id = "isBackFacing.(Ljava/lang/String;)Z";
			// The device name must be a Java string for the call; its local reference is freed in
			// the finally block.
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				// A primitive boolean result, so unlike the object-returning calls there is no
				// returned reference to take over.
				return _members_org_webrtc_CameraEnumerator.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

static Delegate cb_isFrontFacing_IsFrontFacing_Ljava_lang_String__Z;
#pragma warning disable 0169
		static Delegate GetIsFrontFacing_Ljava_lang_String_Handler ()
		{
			if (cb_isFrontFacing_IsFrontFacing_Ljava_lang_String__Z == null)
				cb_isFrontFacing_IsFrontFacing_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsFrontFacing_Ljava_lang_String_));
			return cb_isFrontFacing_IsFrontFacing_Ljava_lang_String__Z;
		}

		static bool n_IsFrontFacing_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::WebRtc.Android.ICameraEnumerator __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraEnumerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer)!;
			// Resolved and returned the same way as in the IsBackFacing callback.
			return __this.IsFrontFacing (deviceName);
		}
#pragma warning restore 0169

		public unsafe bool IsFrontFacing (string? deviceName)
		{
			const string __id = "isFrontFacing.(Ljava/lang/String;)Z";
			// Same string setup and cleanup as in IsBackFacing; this is a separate Java call, not
			// derived from the back-facing answer.
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				return _members_org_webrtc_CameraEnumerator.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

	}
}
#pragma warning restore 1591
