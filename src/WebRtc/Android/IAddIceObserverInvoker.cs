/*
 * Lets managed code call a Java object that implements org/webrtc/AddIceObserver, and lets Java
 * reach a managed implementation of the same interface. Outbound calls such as OnAddFailure look
 * up the Java method by name and JNI signature in the shared static member table and invoke it on
 * this object's handle. Inbound calls arrive at the static n_ methods, which find the managed peer
 * for the Java handle, convert the arguments and call the interface method. Each callback delegate
 * is built on first request and then kept in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='AddIceObserver']"
	[global::Android.Runtime.Register ("org/webrtc/AddIceObserver", DoNotGenerateAcw=true)]
	internal class IAddIceObserverInvoker : global::Java.Lang.Object, IAddIceObserver {
		/// <summary>
		/// Member table shared by all instances and keyed by the Java interface name; every method
		/// lookup and invoke below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members_org_webrtc_AddIceObserver = new XAPeerMembers ("org/webrtc/AddIceObserver", typeof (IAddIceObserverInvoker));

		static IntPtr java_class_ref {
			get { return _members_org_webrtc_AddIceObserver.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_AddIceObserver; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_AddIceObserver.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_AddIceObserver.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether to take over the
		/// given reference or to make its own.
		/// </summary>
		public IAddIceObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onAddFailure_OnAddFailure_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetOnAddFailure_Ljava_lang_String_Handler ()
		{
			// The delegate is created on the first request and reused afterwards, so the same
			// wrapper is handed back on each later request.
			if (cb_onAddFailure_OnAddFailure_Ljava_lang_String__V == null)
				cb_onAddFailure_OnAddFailure_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAddFailure_Ljava_lang_String_);
			return cb_onAddFailure_OnAddFailure_Ljava_lang_String__V;
		}

		static void n_OnAddFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			// DoNotTransfer because the JNI handles are borrowed from the Java caller, which stays
			// responsible for releasing them.
			global::WebRtc.Android.IAddIceObserver __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IAddIceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string; the borrowed handle itself is left
			// alone.
			string? error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnAddFailure (error);
		}
#pragma warning restore 0169

		public unsafe void OnAddFailure (string? error)
		{
			const string __id = "onAddFailure.(Ljava/lang/String;)V";
			// NewString makes a new Java string as a local reference, which the finally block
			// deletes even if the Java call throws, so repeated failures do not pile up local
			// references.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				_members_org_webrtc_AddIceObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		static Delegate? cb_onAddSuccess_OnAddSuccess_V;
#pragma warning disable 0169
		static Delegate GetOnAddSuccessHandler ()
		{
			if (cb_onAddSuccess_OnAddSuccess_V == null)
				cb_onAddSuccess_OnAddSuccess_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAddSuccess);
			return cb_onAddSuccess_OnAddSuccess_V;
		}

		static void n_OnAddSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.IAddIceObserver __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IAddIceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAddSuccess ();
		}
#pragma warning restore 0169

		public unsafe void OnAddSuccess ()
		{
			// "()V" means no parameters and no result, so no argument array is built and null is
			// passed instead.
			const string __id = "onAddSuccess.()V";
			try {
				_members_org_webrtc_AddIceObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
