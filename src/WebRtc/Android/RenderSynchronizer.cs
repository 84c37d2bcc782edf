/*
 * Binds org/webrtc/RenderSynchronizer and its nested Listener interface, carrying the two Listener
 * callbacks in both directions. When managed code calls a Java-side listener, the call goes
 * through IListenerInvoker, whose methods invoke the abstract Java method by name and signature.
 * When Java calls a listener implemented in .NET, the runtime uses the handler getter named in
 * each IListener method's Register attribute. That getter returns a cached delegate to a static n_
 * method, which finds the managed object for the Java this and calls its interface method. The
 * outer class carries only peer lookup plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/class[@name='RenderSynchronizer']"
	[global::Android.Runtime.Register ("org/webrtc/RenderSynchronizer", DoNotGenerateAcw=true)]
	public sealed partial class RenderSynchronizer : global::Java.Lang.Object {

		/// <summary>
		/// Implements IListener for objects that live on the Java side: every call on it is
		/// forwarded to Java, not run in managed code.
		/// </summary>
		[Register ("org/webrtc/RenderSynchronizer$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, global::WebRtc.Android.RenderSynchronizer.IListener {

			/// <summary>
			/// Lookup for the Java interface org/webrtc/RenderSynchronizer$Listener, keyed to the
			/// invoker. Its long name keeps it apart from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members_org_webrtc_RenderSynchronizer_Listener = new XAPeerMembers ("org/webrtc/RenderSynchronizer$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// Private jclass handle for the Listener interface, read from the invoker's lookup.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members_org_webrtc_RenderSynchronizer_Listener.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_org_webrtc_RenderSynchronizer_Listener; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_RenderSynchronizer_Listener.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_RenderSynchronizer_Listener.ManagedPeerType; }
			}

			/// <summary>
			/// Public so the runtime can build an invoker from a handle and ownership flag when it
			/// meets a Java Listener without a managed peer.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the onRenderWindowClose callback; it stays null until
			/// GetOnRenderWindowCloseHandler first runs.
			/// </summary>
			static Delegate? cb_onRenderWindowClose_OnRenderWindowClose_V;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name only: the connector string on IListener.OnRenderWindowClose names
			/// this method and its type, and the runtime calls it while registering the Java native
			/// method.
			/// </summary>
			static Delegate GetOnRenderWindowCloseHandler ()
			{
				// Builds the delegate on the first request and keeps it in the static field, so
				// later requests reuse it. The cast selects the delegate type matching
				// n_OnRenderWindowClose's two-pointer, void signature.
				if (cb_onRenderWindowClose_OnRenderWindowClose_V == null)
					cb_onRenderWindowClose_OnRenderWindowClose_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRenderWindowClose);
				return cb_onRenderWindowClose_OnRenderWindowClose_V;
			}

			/// <summary>
			/// Entry point Java reaches through the registered native method. jnienv is the JNI
			/// environment, and native__this is the Java object the callback was invoked on.
			/// </summary>
			static void n_OnRenderWindowClose (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because Java still owns native__this for the duration of the call,
				// so the wrapper must not release it. '!' only silences the nullable warning, and
				// a null result would throw on the next line.
				global::WebRtc.Android.RenderSynchronizer.IListener __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.RenderSynchronizer.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRenderWindowClose ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java's onRenderWindowClose on the wrapped object. Managed implementers of
			/// IListener are called directly and do not come through here.
			/// </summary>
			public unsafe void OnRenderWindowClose ()
			{
				// The id is the Java method name and its JNI signature joined by '.'. '()V' means
				// no parameters and a void result, and changing either part breaks the lookup at
				// call time.
				const string __id = "onRenderWindowClose.()V";
				// Abstract invocation dispatches through the Java object itself, so the Java class
				// implementing Listener decides what runs. null means no arguments.
				_members_org_webrtc_RenderSynchronizer_Listener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Cached delegate for onRenderWindowOpen, filled on first request just like the close
			/// handler's.
			/// </summary>
			static Delegate? cb_onRenderWindowOpen_OnRenderWindowOpen_V;
#pragma warning disable 0169
			/// <summary>
			/// Counterpart of GetOnRenderWindowCloseHandler, named by the connector on
			/// IListener.OnRenderWindowOpen.
			/// </summary>
			static Delegate GetOnRenderWindowOpenHandler ()
			{
				if (cb_onRenderWindowOpen_OnRenderWindowOpen_V == null)
					cb_onRenderWindowOpen_OnRenderWindowOpen_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRenderWindowOpen);
				return cb_onRenderWindowOpen_OnRenderWindowOpen_V;
			}

			/// <summary>
			/// Resolves the managed listener for the Java object without taking over its reference,
			/// then forwards the open callback to it.
			/// </summary>
			static void n_OnRenderWindowOpen (IntPtr jnienv, IntPtr native__this)
			{
				global::WebRtc.Android.RenderSynchronizer.IListener __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.RenderSynchronizer.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRenderWindowOpen ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to Java's onRenderWindowOpen, ()V, on the wrapped object, with no
			/// arguments.
			/// </summary>
			public unsafe void OnRenderWindowOpen ()
			{
				const string __id = "onRenderWindowOpen.()V";
				_members_org_webrtc_RenderSynchronizer_Listener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

		}

		/// <summary>
		/// The third Register argument names the invoker type, with '/' separating outer and nested
		/// types. The runtime creates that invoker when it must wrap a Java Listener.
		/// </summary>
		[Register ("org/webrtc/RenderSynchronizer$Listener", "", "WebRtc.Android.RenderSynchronizer/IListenerInvoker")]
		public interface IListener : IJavaObject, IJavaPeerable {
			/// <summary>
			/// Maps this method to Java's onRenderWindowClose with signature ()V and names its
			/// handler getter in 'Method:Type, Assembly' form, which is used when a managed class
			/// implements the interface.
			/// </summary>
			[Register ("onRenderWindowClose", "()V", "GetOnRenderWindowCloseHandler:WebRtc.Android.RenderSynchronizer/IListenerInvoker, WebRtc.Android")]
			void OnRenderWindowClose ();

			[Register ("onRenderWindowOpen", "()V", "GetOnRenderWindowOpenHandler:WebRtc.Android.RenderSynchronizer/IListenerInvoker, WebRtc.Android")]
			void OnRenderWindowOpen ();
		}

		/// <summary>
		/// Lookup for org/webrtc/RenderSynchronizer itself, separate from the Listener lookup in
		/// the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/RenderSynchronizer", typeof (RenderSynchronizer));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Internal, and the class is sealed, so instances only come from the runtime wrapping an
		/// existing Java object.
		/// </summary>
		internal RenderSynchronizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
