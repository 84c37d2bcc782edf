/*
 * Exposes the Java interface org.webrtc.CameraSession and its nested CreateSessionCallback, Events
 * and FailureType to .NET through JNI. Static helpers on the interface call Java static methods
 * directly, through a peer-members table keyed by the Java class name, after packing their
 * arguments into a stack-allocated JniArgumentValue array. Each Java interface has an invoker
 * class that wraps Java objects with no managed subclass and forwards calls such as Stop or
 * OnFailure into Java. The invoker's static n_ methods and cached delegates carry calls the other
 * way, from Java into managed implementations, and the connector string in each RegisterAttribute
 * names the Get...Handler method that supplies that delegate. FailureType wraps the Java enum and
 * reads its constants and values through static JNI calls.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;
namespace WebRtc.Android {
	[global::Android.Runtime.Register ("org/webrtc/CameraSession", "", "WebRtc.Android.ICameraSessionInvoker")]
	public interface ICameraSession : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// JNI lookup table for the CameraSession class, flagged as an interface by the final true.
		/// Both static helpers below resolve and invoke their Java methods through it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/webrtc/CameraSession", typeof (global::WebRtc.Android.ICameraSession), true);
		[global::Android.Runtime.Register ("createTextureBufferWithModifiedTransformMatrix", "(Lorg/webrtc/TextureBufferImpl;ZI)Lorg/webrtc/VideoFrame$TextureBuffer;", "")]
		public static unsafe global::WebRtc.Android.VideoFrame.ITextureBuffer CreateTextureBufferWithModifiedTransformMatrix (global::WebRtc.Android.TextureBufferImpl buffer, bool mirror, int rotation)
		{
			// The id is the Java method name joined to its JNI signature. The signature reads as a
			// TextureBufferImpl, a boolean (Z) and an int (I), returning a
			// VideoFrame$TextureBuffer. If this text does not match the Java method exactly, the
			// method lookup fails at call time.
			const string __id = "createTextureBufferWithModifiedTransformMatrix.(Lorg/webrtc/TextureBufferImpl;ZI)Lorg/webrtc/VideoFrame$TextureBuffer;";
			try {
				// The three arguments live on the stack, so no heap array is allocated. The
				// pointer is valid only inside this method, which is all the synchronous JNI call
				// needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null buffer is passed as a zero handle, which Java sees as null. A non-null
				// buffer is cast to Java.Lang.Object only to reach its JNI handle.
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [1] = new JniArgumentValue (mirror);
				__args [2] = new JniArgumentValue (rotation);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the local reference returned by Java to the new managed
				// wrapper. The wrapper then owns that reference, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.VideoFrame.ITextureBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the buffer wrapper reachable until the Java call has returned. Without
				// this, the garbage collector could finalize it, and release its handle, while
				// Java is still using the raw handle taken in the try block.
				GC.KeepAlive (buffer);
			}
		}
		[global::Android.Runtime.Register ("getDeviceOrientation", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetDeviceOrientation (global::Android.Content.Context context)
		{
			// The signature takes an android.content.Context and returns a primitive int (I).
			const string __id = "getDeviceOrientation.(Landroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The int comes back as a plain value, so unlike the object-returning call above
				// there is no JNI reference to take over or release.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Keeps the context wrapper alive for the whole JNI call, for the same reason as
				// with the buffer above.
				GC.KeepAlive (context);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='CameraSession']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("stop", "()V", "GetStopHandler:WebRtc.Android.ICameraSessionInvoker, WebRtc.Android")]
		void Stop ();
		/// <summary>
		/// Wraps Java objects that implement CreateSessionCallback but have no managed class of
		/// their own. DoNotGenerateAcw tells the build not to emit a Java-side class for this
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/CameraSession$CreateSessionCallback", DoNotGenerateAcw=true)]
		internal class ICreateSessionCallbackInvoker : global::Java.Lang.Object, global::WebRtc.Android.ICameraSession.ICreateSessionCallback {
			/// <summary>
			/// Separate lookup table keyed by the nested interface's JNI name, which uses $ rather
			/// than a dot. OnFailure resolves its Java method through this table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_CameraSession_CreateSessionCallback = new global::Android.Runtime.XAPeerMembers ("org/webrtc/CameraSession$CreateSessionCallback", typeof (global::WebRtc.Android.ICameraSession.ICreateSessionCallbackInvoker));
			/// <summary>
			/// Caches the delegate that Java invokes for onFailure. It starts null and is filled on
			/// the first request for the handler below.
			/// </summary>
			static System.Delegate? cb_onFailure_OnFailure_Lorg_webrtc_CameraSession_FailureType_Ljava_lang_String__V;
			/// <summary>
			/// Raw JNI handle of the CreateSessionCallback class, read from the lookup table each
			/// time.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members_org_webrtc_CameraSession_CreateSessionCallback.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_org_webrtc_CameraSession_CreateSessionCallback; }
			}
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_CameraSession_CreateSessionCallback.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_CameraSession_CreateSessionCallback.ManagedPeerType; }
			}
			/// <summary>
			/// Called by the runtime when a Java callback object reaches managed code; transfer
			/// says whether this wrapper takes ownership of the handle.
			/// </summary>
			public ICreateSessionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
			/// <summary>
			/// Named in the connector string of ICreateSessionCallback.OnFailure. It builds the
			/// native entry point once, wrapped by JNINativeWrapper, and returns the cached
			/// instance on every later call. The cast picks the delegate type matching
			/// n_OnFailure's four pointer arguments and void return.
			/// </summary>
			static Delegate GetOnFailure_Lorg_webrtc_CameraSession_FailureType_Ljava_lang_String_Handler ()
			{
				if (cb_onFailure_OnFailure_Lorg_webrtc_CameraSession_FailureType_Ljava_lang_String__V == null)
					cb_onFailure_OnFailure_Lorg_webrtc_CameraSession_FailureType_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFailure_Lorg_webrtc_CameraSession_FailureType_Ljava_lang_String_);
				return cb_onFailure_OnFailure_Lorg_webrtc_CameraSession_FailureType_Ljava_lang_String__V;
			}
			/// <summary>
			/// Java reaches this method when it calls onFailure on an object backed by a managed
			/// implementation. All three incoming references belong to the JNI caller, so each
			/// lookup uses DoNotTransfer and none of them is deleted here.
			/// </summary>
			static void n_OnFailure_Lorg_webrtc_CameraSession_FailureType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_failureType, IntPtr native_error)
			{
				global::WebRtc.Android.ICameraSession.ICreateSessionCallback __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraSession.ICreateSessionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::WebRtc.Android.ICameraSession.FailureType? failureType = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraSession.FailureType> (native_failureType, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string before the managed OnFailure runs.
				string? error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFailure (failureType!, error!);
			}
			/// <summary>
			/// Forwards a managed call to a Java-side callback object, using virtual dispatch on
			/// this instance's handle.
			/// </summary>
			public unsafe void OnFailure (global::WebRtc.Android.ICameraSession.FailureType failureType, string error)
			{
				const string __id = "onFailure.(Lorg/webrtc/CameraSession$FailureType;Ljava/lang/String;)V";
				// Creates a new Java string as a local reference. The finally block deletes it
				// even if the Java call throws, so repeated calls do not pile up local references.
				IntPtr native_error = JNIEnv.NewString (error);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null failureType becomes a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((failureType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failureType).Handle);
					__args [1] = new JniArgumentValue (native_error);
					_members_org_webrtc_CameraSession_CreateSessionCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_error);
					// Holds the enum wrapper until after the call so its handle stays valid while
					// Java uses it.
					GC.KeepAlive (failureType);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='CameraSession']/interface[@name='CreateSessionCallback']"
		[global::Android.Runtime.Register ("org/webrtc/CameraSession$CreateSessionCallback", "", "WebRtc.Android.ICameraSession/ICreateSessionCallbackInvoker")]
		public interface ICreateSessionCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			[global::Android.Runtime.RegisterAttribute ("onFailure", "(Lorg/webrtc/CameraSession$FailureType;Ljava/lang/String;)V", "GetOnFailure_Lorg_webrtc_CameraSession_FailureType_Ljava_lang_String_Handler:WebRtc.Android.ICameraSession/ICreateSessionCallbackInvoker, WebRtc.Android")]
			void OnFailure (global::WebRtc.Android.ICameraSession.FailureType failureType, string error);
		}
		/// <summary>
		/// Same wrapping pattern as the callback invoker, here for Java objects that implement
		/// CameraSession.Events.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/CameraSession$Events", DoNotGenerateAcw=true)]
		internal class IEventsInvoker : global::Java.Lang.Object, global::WebRtc.Android.ICameraSession.IEvents {
			static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_CameraSession_Events = new global::Android.Runtime.XAPeerMembers ("org/webrtc/CameraSession$Events", typeof (global::WebRtc.Android.ICameraSession.IEventsInvoker));
			/// <summary>
			/// Lazily filled cache for the onCameraOpening entry point.
			/// </summary>
			static System.Delegate? cb_onCameraOpening_OnCameraOpening_V;
			static IntPtr java_class_ref {
				get { return _members_org_webrtc_CameraSession_Events.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_org_webrtc_CameraSession_Events; }
			}
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_CameraSession_Events.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_CameraSession_Events.ManagedPeerType; }
			}
			/// <summary>
			/// Wrapper constructor used by the runtime; the transfer mode decides whether this
			/// object takes ownership of the handle.
			/// </summary>
			public IEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
			/// <summary>
			/// Connector named by IEvents.OnCameraOpening. It creates the delegate on the first
			/// call, for a void method that takes only the JNI environment and the receiver.
			/// </summary>
			static Delegate GetOnCameraOpeningHandler ()
			{
				if (cb_onCameraOpening_OnCameraOpening_V == null)
					cb_onCameraOpening_OnCameraOpening_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraOpening);
				return cb_onCameraOpening_OnCameraOpening_V;
			}
			/// <summary>
			/// Entry point from Java. It resolves the managed object behind native__this without
			/// taking ownership of the reference, then calls its OnCameraOpening.
			/// </summary>
			static void n_OnCameraOpening (IntPtr jnienv, IntPtr native__this)
			{
				global::WebRtc.Android.ICameraSession.IEvents __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraSession.IEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCameraOpening ();
			}
			public unsafe void OnCameraOpening ()
			{
				const string __id = "onCameraOpening.()V";
				// No arguments are passed because onCameraOpening takes no parameters, so a null
				// argument pointer is passed.
				_members_org_webrtc_CameraSession_Events.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='CameraSession']/interface[@name='Events']"
		[global::Android.Runtime.Register ("org/webrtc/CameraSession$Events", "", "WebRtc.Android.ICameraSession/IEventsInvoker")]
		public interface IEvents : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='CameraSession']/interface[@name='Events']/method[@name='onCameraOpening' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("onCameraOpening", "()V", "GetOnCameraOpeningHandler:WebRtc.Android.ICameraSession/IEventsInvoker, WebRtc.Android")]
			void OnCameraOpening ();
		}
		/// <summary>
		/// Wraps the Java enum CameraSession$FailureType. The constructor is internal, so instances
		/// come only from Java, through the properties and methods below or as arguments passed to
		/// OnFailure.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/CameraSession$FailureType", DoNotGenerateAcw=true)]
		public sealed class FailureType : global::Java.Lang.Enum {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/webrtc/CameraSession$FailureType", typeof (global::WebRtc.Android.ICameraSession.FailureType));
			[global::Android.Runtime.Register ("DISCONNECTED")]
			public static global::WebRtc.Android.ICameraSession.FailureType Disconnected {
				// Each get reads the DISCONNECTED static field over JNI again and wraps the
				// returned local reference, so every access performs a JNI field read.
				get => global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraSession.FailureType> (_members.StaticFields.GetObjectValue ("DISCONNECTED.Lorg/webrtc/CameraSession$FailureType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("ERROR")]
			public static global::WebRtc.Android.ICameraSession.FailureType Error {
				// Reads the ERROR constant the same way, taking ownership of the returned local
				// reference.
				get => global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraSession.FailureType> (_members.StaticFields.GetObjectValue ("ERROR.Lorg/webrtc/CameraSession$FailureType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			/// <summary>
			/// Raw JNI handle of the enum class, taken from the lookup table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Used by GetObject when wrapping enum references returned from Java.
			/// </summary>
			internal FailureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Calls the Java enum's static valueOf. As with any Java enum, a name that matches no
			/// constant makes valueOf throw.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/webrtc/CameraSession$FailureType;", "")]
			public static unsafe global::WebRtc.Android.ICameraSession.FailureType ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/webrtc/CameraSession$FailureType;";
				// The name is converted to a Java string local reference, and the finally block
				// always deletes it, whether the lookup succeeds or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraSession.FailureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
			/// <summary>
			/// Calls the Java enum's static values method, which returns its constants in
			/// declaration order.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lorg/webrtc/CameraSession$FailureType;", "")]
			public static unsafe global::WebRtc.Android.ICameraSession.FailureType[] Values ()
			{
				const string __id = "values.()[Lorg/webrtc/CameraSession$FailureType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed array of FailureType wrappers.
				// TransferLocalRef lets the conversion take over and release the array's local
				// reference.
				return (global::WebRtc.Android.ICameraSession.FailureType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::WebRtc.Android.ICameraSession.FailureType));
			}
		}
	}
	/// <summary>
	/// Wraps Java objects that implement CameraSession without a managed class, so interface calls
	/// on them are sent to Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/webrtc/CameraSession", DoNotGenerateAcw=true)]
	internal class ICameraSessionInvoker : global::Java.Lang.Object, global::WebRtc.Android.ICameraSession {
		/// <summary>
		/// Lookup table for CameraSession used by instance calls. It is separate from the
		/// interface's own table, which serves only the static helpers.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_CameraSession = new global::Android.Runtime.XAPeerMembers ("org/webrtc/CameraSession", typeof (global::WebRtc.Android.ICameraSessionInvoker));
		/// <summary>
		/// Cached entry point for stop, created on first demand by GetStopHandler.
		/// </summary>
		static System.Delegate? cb_stop_Stop_V;
		static IntPtr java_class_ref {
			get { return _members_org_webrtc_CameraSession.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_CameraSession; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_CameraSession.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_CameraSession.ManagedPeerType; }
		}
		/// <summary>
		/// The runtime uses this constructor when wrapping a Java CameraSession; transfer decides
		/// ownership of the handle.
		/// </summary>
		public ICameraSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Connector named in the RegisterAttribute on ICameraSession.Stop. It builds the delegate
		/// once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop_Stop_V == null)
				cb_stop_Stop_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop_Stop_V;
		}
		/// <summary>
		/// Java calls this when stop is invoked on an object backed by a managed implementation. It
		/// looks up the managed peer without taking ownership of the reference, then calls its
		/// Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.ICameraSession __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.ICameraSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
		/// <summary>
		/// Forwards Stop to the wrapped Java object by virtual dispatch, passing no arguments.
		/// </summary>
		public unsafe void Stop ()
		{
			const string __id = "stop.()V";
			_members_org_webrtc_CameraSession.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
