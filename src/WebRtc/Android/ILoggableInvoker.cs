/*
 * Lets managed code call a Java object that implements the org/webrtc/Loggable interface, and lets
 * Java call back into a managed implementation. OnLogMessage turns the two strings into JNI local
 * references, packs three arguments and invokes the abstract Java method. In the other direction,
 * the registered handler gives Java a cached delegate to n_OnLogMessage, which wraps the raw
 * handles as managed objects and forwards them to the interface method. Every JNI lookup goes
 * through one static peer-members instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {
	[Register ("org/webrtc/Loggable", DoNotGenerateAcw=true)]
	internal class ILoggableInvoker : global::Java.Lang.Object, global::WebRtc.Android.ILoggable {
		[Register ("onLogMessage", "(Ljava/lang/String;Lorg/webrtc/Logging$Severity;Ljava/lang/String;)V", "GetOnLogMessage_Ljava_lang_String_Lorg_webrtc_Logging_Severity_Ljava_lang_String_Handler")]
		public unsafe void OnLogMessage (string? message, global::WebRtc.Android.Logging.Severity? severity, string? tag)
		{
			// Each string becomes a new JNI local reference owned by this method; the finally
			// block deletes them so they don't pile up across repeated log calls.
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				// A null severity is passed to Java as a null handle instead of being
				// dereferenced.
				__args [1] = new JniArgumentValue ((severity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) severity).Handle);
				__args [2] = new JniArgumentValue (native_tag);
				// The key joins the method name and its JNI signature, which together pick the
				// method on the Java interface.
				_members_org_webrtc_Loggable.InstanceMethods.InvokeAbstractVoidMethod ("onLogMessage.(Ljava/lang/String;Lorg/webrtc/Logging$Severity;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only non-null strings are released, because a null input yields no local
				// reference to delete.
				if (message != null) {
					JNIEnv.DeleteLocalRef (native_message);
				}
				if (tag != null) {
					JNIEnv.DeleteLocalRef (native_tag);
				}
				// Only the raw Handle of severity went to Java, so its managed peer is kept alive
				// until the call has returned.
				GC.KeepAlive (severity);
			}
		}

		static Delegate? cb_onLogMessage_OnLogMessage_Ljava_lang_String_Lorg_webrtc_Logging_Severity_Ljava_lang_String__V;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this through the name in the Register attribute; the delegate is built
		/// on the first request and reused after that.
		/// </summary>
		static Delegate GetOnLogMessage_Ljava_lang_String_Lorg_webrtc_Logging_Severity_Ljava_lang_String_Handler ()
		{
			if (cb_onLogMessage_OnLogMessage_Ljava_lang_String_Lorg_webrtc_Logging_Severity_Ljava_lang_String__V == null)
				cb_onLogMessage_OnLogMessage_Ljava_lang_String_Lorg_webrtc_Logging_Severity_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnLogMessage_Ljava_lang_String_Lorg_webrtc_Logging_Severity_Ljava_lang_String_);
			return cb_onLogMessage_OnLogMessage_Ljava_lang_String_Lorg_webrtc_Logging_Severity_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java enters here when it calls onLogMessage on a managed implementation; every handle is
		/// wrapped with DoNotTransfer because the caller still owns those references.
		/// </summary>
		static void n_OnLogMessage_Ljava_lang_String_Lorg_webrtc_Logging_Severity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_severity, IntPtr native_tag)
		{
			global::WebRtc.Android.ILoggable __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ILoggable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::WebRtc.Android.Logging.Severity? severity = global::Java.Lang.Object.GetObject<global::WebRtc.Android.Logging.Severity> (native_severity, JniHandleOwnership.DoNotTransfer);
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.OnLogMessage (message, severity, tag);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get {
				return _members_org_webrtc_Loggable.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_org_webrtc_Loggable;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_org_webrtc_Loggable.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_org_webrtc_Loggable.ManagedPeerType;
			}
		}

		public ILoggableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Binds to the Java type org/webrtc/Loggable; each property and invocation above resolves
		/// its class and method IDs through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members_org_webrtc_Loggable = new XAPeerMembers ("org/webrtc/Loggable", typeof (ILoggableInvoker));
	}
}
