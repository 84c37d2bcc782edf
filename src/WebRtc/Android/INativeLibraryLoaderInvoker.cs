/*
 * Wraps a Java object that implements org.webrtc's NativeLibraryLoader so managed code can call
 * its load method. It also routes Java calls in the other direction to a managed implementation.
 * Outbound, Load turns the name into a Java string, calls the Java method through the cached
 * member table, and then frees that string. Inbound, n_Load_Ljava_lang_String_ maps the Java
 * receiver and argument to managed objects and calls Load on the managed peer. The handler getter
 * builds that callback's delegate once and reuses it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NativeLibraryLoader']"
	[global::Android.Runtime.Register ("org/webrtc/NativeLibraryLoader", DoNotGenerateAcw=true)]
	internal class INativeLibraryLoaderInvoker : global::Java.Lang.Object, INativeLibraryLoader {
		static nint java_class_ref {
			get { return _members_org_webrtc_NativeLibraryLoader.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Caches the class reference and method IDs for org/webrtc/NativeLibraryLoader, the same
		/// class name given to the Register attribute. Load looks its method up here by signature
		/// string.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_NativeLibraryLoader = new global::Android.Runtime.XAPeerMembers ("org/webrtc/NativeLibraryLoader", typeof (INativeLibraryLoaderInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_NativeLibraryLoader; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_NativeLibraryLoader.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_NativeLibraryLoader.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java handle. The transfer value says whether
		/// this wrapper takes over the caller's reference.
		/// </summary>
		public INativeLibraryLoaderInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_load_Load_Ljava_lang_String__Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on the first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetLoad_Ljava_lang_String_Handler ()
		{
			if (cb_load_Load_Ljava_lang_String__Z == null)
				cb_load_Load_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Load_Ljava_lang_String_);
			return cb_load_Load_Ljava_lang_String__Z;
		}

		static bool n_Load_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_name)
		{
			var __this = Java.Lang.Object.GetObject<global::WebRtc.Android.INativeLibraryLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The name stays owned by the Java caller.
			var name = JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Load (name);
		}
#pragma warning restore 0169

		public unsafe bool Load (string name)
		{
			// The id joins the Java method name with its JNI signature: one String argument and a
			// boolean result.
			const string __id = "load.(Ljava/lang/String;)Z";
			// NewString creates a local reference that this method owns. The finally block deletes
			// it even if the Java call throws, so repeated calls do not fill the local reference
			// table.
			nint native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Invokes the method through the interface on the wrapped Java object and returns
				// the Java boolean as is.
				return _members_org_webrtc_NativeLibraryLoader.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
