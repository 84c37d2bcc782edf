/*
 * Binds the Java EglThread class and its ReleaseMonitor and RenderUpdate callback interfaces to
 * managed code over JNI. Outgoing calls pack their arguments into a stack-allocated
 * JniArgumentValue array, invoke the Java method by its name-and-signature string through cached
 * JniPeerMembers, and wrap any returned reference. Incoming calls from Java arrive at static n_
 * methods, whose delegates are built lazily by the handler getters named in Register attributes.
 * Each of those methods resolves the managed peer for the Java object and forwards the call to the
 * managed member. Object arguments are held with GC.KeepAlive until the JNI call returns.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {
	/// <summary>
	/// DoNotGenerateAcw: the Java class already exists in the library, so no Java wrapper class is
	/// generated for this binding. EglThread is a RenderSynchronizer listener through the
	/// interface it implements.
	/// </summary>
	[global::Android.Runtime.Register ("org/webrtc/EglThread", DoNotGenerateAcw=true)]
	public class EglThread : global::Java.Lang.Object, global::WebRtc.Android.RenderSynchronizer.IListener {

		/// <summary>
		/// Managed proxy for a Java object that implements ReleaseMonitor. The Register attribute
		/// on IReleaseMonitor names this class, so the runtime can use it to represent a Java-side
		/// implementation in managed code. It forwards OnRelease back to Java.
		/// </summary>
		[Register ("org/webrtc/EglThread$ReleaseMonitor", DoNotGenerateAcw=true)]
		internal class IReleaseMonitorInvoker : global::Java.Lang.Object, global::WebRtc.Android.EglThread.IReleaseMonitor {

			/// <summary>
			/// Resolves and caches the JNI class and method ids for the Java ReleaseMonitor
			/// interface. It is tied to this invoker type, and every member below reads it.
			/// </summary>
			static readonly JniPeerMembers _members_org_webrtc_EglThread_ReleaseMonitor = new XAPeerMembers ("org/webrtc/EglThread$ReleaseMonitor", typeof (IReleaseMonitorInvoker));

			/// <summary>
			/// Gives the raw JNI class handle from the same cached peer members. The Threshold
			/// properties below return that same handle.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members_org_webrtc_EglThread_ReleaseMonitor.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes the shared members cache the one that the base Java.Lang.Object machinery uses
			/// for method lookups on this instance.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_org_webrtc_EglThread_ReleaseMonitor; }
			}

			/// <summary>
			/// Reports the Java class this peer was bound to. The base class uses it together with
			/// ThresholdType to describe the peer's declared binding.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_EglThread_ReleaseMonitor.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the managed type passed to the peer-members constructor above, which here is
			/// the invoker itself.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_EglThread_ReleaseMonitor.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference. The transfer value decides whether this wrapper
			/// takes over the JNI reference or makes its own.
			/// </summary>
			public IReleaseMonitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for Java's onRelease callback. It stays null until the handler
			/// getter below first runs, and that delegate is reused afterwards.
			/// </summary>
			static Delegate? cb_onRelease_OnRelease_Lorg_webrtc_EglThread__Z;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on IReleaseMonitor.OnRelease names this getter. Lazily
			/// wrapping n_OnRelease in a JNI marshal delegate gives the runtime a single native
			/// entry point for Java's onRelease.
			/// </summary>
			static Delegate GetOnRelease_Lorg_webrtc_EglThread_Handler ()
			{
				if (cb_onRelease_OnRelease_Lorg_webrtc_EglThread__Z == null)
					cb_onRelease_OnRelease_Lorg_webrtc_EglThread__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnRelease_Lorg_webrtc_EglThread_);
				return cb_onRelease_OnRelease_Lorg_webrtc_EglThread__Z;
			}

			/// <summary>
			/// Native entry point for Java's onRelease. It uses DoNotTransfer for both references
			/// because Java still owns those local refs. The managed boolean result is returned
			/// directly to Java as the method's return value.
			/// </summary>
			static bool n_OnRelease_Lorg_webrtc_EglThread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eglThread)
			{
				// Finds or creates the managed wrapper for the Java object that received the call.
				// OnRelease is then dispatched through the interface to whatever managed
				// implementation it maps to.
				global::WebRtc.Android.EglThread.IReleaseMonitor __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread.IReleaseMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::WebRtc.Android.EglThread eglThread = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (native_eglThread, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.OnRelease (eglThread);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java interface method on the wrapped object. The abstract-method invoke is
			/// used because an interface method has no concrete Java body to target non-virtually.
			/// </summary>
			public unsafe bool OnRelease (global::WebRtc.Android.EglThread eglThread)
			{
				const string __id = "onRelease.(Lorg/webrtc/EglThread;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes a null eglThread as IntPtr.Zero, so Java receives null instead of a
					// dangling handle.
					__args [0] = new JniArgumentValue ((eglThread == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eglThread).Handle);
					var __rm = _members_org_webrtc_EglThread_ReleaseMonitor.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps the managed eglThread wrapper reachable until the JNI call has
					// finished. Without this, the wrapper could be collected and its handle
					// released while Java is still using the argument.
					global::System.GC.KeepAlive (eglThread);
				}
			}

		}

		/// <summary>
		/// Managed proxy for a Java object that implements RenderUpdate. It is named by the
		/// IRenderUpdate Register attribute and forwards Update to the Java update(boolean) method.
		/// </summary>
		[Register ("org/webrtc/EglThread$RenderUpdate", DoNotGenerateAcw=true)]
		internal class IRenderUpdateInvoker : global::Java.Lang.Object, global::WebRtc.Android.EglThread.IRenderUpdate {

			/// <summary>
			/// Caches the class and method ids for the Java RenderUpdate interface, keyed to this
			/// invoker type.
			/// </summary>
			static readonly JniPeerMembers _members_org_webrtc_EglThread_RenderUpdate = new XAPeerMembers ("org/webrtc/EglThread$RenderUpdate", typeof (IRenderUpdateInvoker));

			/// <summary>
			/// Gives the JNI class handle of RenderUpdate from the cached peer members.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members_org_webrtc_EglThread_RenderUpdate.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes the base Java.Lang.Object use the RenderUpdate members cache for lookups on
			/// this instance.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_org_webrtc_EglThread_RenderUpdate; }
			}

			/// <summary>
			/// Reports the RenderUpdate Java class handle this peer is bound to.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_EglThread_RenderUpdate.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the managed type registered with the peer members, which is this invoker.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_EglThread_RenderUpdate.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java RenderUpdate reference. The transfer value controls ownership
			/// of the handle.
			/// </summary>
			public IRenderUpdateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Lazily filled delegate for Java's update(boolean) callback. It is shared by every
			/// instance.
			/// </summary>
			static Delegate? cb_update_Update_Z_V;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on IRenderUpdate.Update names this getter. It creates the
			/// marshal delegate for n_Update_Z only once.
			/// </summary>
			static Delegate GetUpdate_ZHandler ()
			{
				if (cb_update_Update_Z_V == null)
					cb_update_Update_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Update_Z);
				return cb_update_Update_Z_V;
			}

			/// <summary>
			/// Native entry point for Java's update. The boolean arrives as a plain value, so only
			/// the receiver needs to be mapped to a managed object.
			/// </summary>
			static void n_Update_Z (IntPtr jnienv, IntPtr native__this, bool runsInline)
			{
				global::WebRtc.Android.EglThread.IRenderUpdate __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread.IRenderUpdate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Update (runsInline);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to the abstract Java update method. The JNI call completes before this
			/// method returns.
			/// </summary>
			public unsafe void Update (bool runsInline)
			{
				const string __id = "update.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive boolean is stored directly in the argument slot, so no GC.KeepAlive
				// is needed here, unlike in the object-argument methods.
				__args [0] = new JniArgumentValue (runsInline);
				_members_org_webrtc_EglThread_RenderUpdate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

		}

		/// <summary>
		/// Maps the Java ReleaseMonitor interface to this managed interface. The third Register
		/// argument names the invoker type to use when a Java object implementing it must be
		/// wrapped.
		/// </summary>
		[Register ("org/webrtc/EglThread$ReleaseMonitor", "", "WebRtc.Android.EglThread/IReleaseMonitorInvoker")]
		public interface IReleaseMonitor : IJavaObject, IJavaPeerable {
			/// <summary>
			/// The connector string names the handler getter and its declaring type, so a managed
			/// class that implements this interface can receive Java onRelease calls.
			/// </summary>
			[Register ("onRelease", "(Lorg/webrtc/EglThread;)Z", "GetOnRelease_Lorg_webrtc_EglThread_Handler:WebRtc.Android.EglThread/IReleaseMonitorInvoker, WebRtc.Android")]
			bool OnRelease (global::WebRtc.Android.EglThread eglThread);
		}

		/// <summary>
		/// Maps the Java RenderUpdate interface to this managed interface, with
		/// IRenderUpdateInvoker as its wrapper type.
		/// </summary>
		[Register ("org/webrtc/EglThread$RenderUpdate", "", "WebRtc.Android.EglThread/IRenderUpdateInvoker")]
		public interface IRenderUpdate : IJavaObject, IJavaPeerable {
			/// <summary>
			/// The connector points Java's update(boolean) at GetUpdate_ZHandler on the invoker.
			/// This is how managed implementations receive the call.
			/// </summary>
			[Register ("update", "(Z)V", "GetUpdate_ZHandler:WebRtc.Android.EglThread/IRenderUpdateInvoker, WebRtc.Android")]
			void Update (bool runsInline);
		}

		/// <summary>
		/// Caches the JNI class and method ids for org/webrtc/EglThread. Every instance and static
		/// wrapper below looks up its Java method through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/EglThread", typeof (EglThread));

		/// <summary>
		/// Gives the EglThread JNI class handle from the cached peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the EglThread members cache the one the base class uses for lookups on this
		/// instance and on subclasses that do not override it.
		/// </summary>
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
		/// The only constructor takes an existing Java reference, so managed code gets instances
		/// from the Create overloads or from wrapped references, not by constructing them.
		/// </summary>
		protected EglThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls to getHandler on managed subclasses. It stays null until
		/// first requested.
		/// </summary>
		static Delegate? cb_getHandler_GetHandler_Landroid_os_Handler_;
#pragma warning disable 0169
		/// <summary>
		/// The getter named by the Register attribute on the Handler property. It builds the
		/// marshal delegate for n_GetHandler once.
		/// </summary>
		static Delegate GetGetHandlerHandler ()
		{
			if (cb_getHandler_GetHandler_Landroid_os_Handler_ == null)
				cb_getHandler_GetHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHandler);
			return cb_getHandler_GetHandler_Landroid_os_Handler_;
		}

		/// <summary>
		/// Runs when Java calls getHandler on a managed subclass. It reads the managed Handler
		/// property and returns a new local JNI reference to it, which is handed back to Java.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.EglThread __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java thread's Handler. The virtual invoke lets a managed override of this
		/// property take part in dispatch through the registered getter.
		/// </summary>
		public virtual unsafe global::Android.OS.Handler Handler {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='getHandler' and count(parameter)=0]"
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				const string __id = "getHandler.()Landroid/os/Handler;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it and releases it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Lazily built delegate that routes Java's addExceptionCallback to managed overrides.
		/// </summary>
		static Delegate? cb_addExceptionCallback_AddExceptionCallback_Ljava_lang_Runnable__V;
#pragma warning disable 0169
		/// <summary>
		/// Registered getter for the addExceptionCallback connector. It creates the delegate on
		/// first use.
		/// </summary>
		static Delegate GetAddExceptionCallback_Ljava_lang_Runnable_Handler ()
		{
			if (cb_addExceptionCallback_AddExceptionCallback_Ljava_lang_Runnable__V == null)
				cb_addExceptionCallback_AddExceptionCallback_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddExceptionCallback_Ljava_lang_Runnable_);
			return cb_addExceptionCallback_AddExceptionCallback_Ljava_lang_Runnable__V;
		}

		/// <summary>
		/// Entry point for Java calls on a managed subclass. A null callback from Java stays null
		/// when it is passed to the managed method.
		/// </summary>
		static void n_AddExceptionCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::WebRtc.Android.EglThread __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? callback = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.AddExceptionCallback (callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='addExceptionCallback' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("addExceptionCallback", "(Ljava/lang/Runnable;)V", "GetAddExceptionCallback_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void AddExceptionCallback (global::Java.Lang.IRunnable? callback)
		{
			const string __id = "addExceptionCallback.(Ljava/lang/Runnable;)V";
			// The try/finally keeps the callback wrapper alive for the whole JNI call, even if the
			// call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero. Otherwise the callback's JNI handle is passed through
				// its Java.Lang.Object base.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='create' and count(parameter)=3 and parameter[1][@type='org.webrtc.EglThread.ReleaseMonitor'] and parameter[2][@type='org.webrtc.EglBase.Context'] and parameter[3][@type='int[]']]"
		[Register ("create", "(Lorg/webrtc/EglThread$ReleaseMonitor;Lorg/webrtc/EglBase$Context;[I)Lorg/webrtc/EglThread;", "")]
		public static unsafe global::WebRtc.Android.EglThread Create (global::WebRtc.Android.EglThread.IReleaseMonitor releaseMonitor, global::WebRtc.Android.IEglBase.IContext sharedContext, int[]? configAttributes)
		{
			// Copies the managed int array into a new Java int array before the call. A null array
			// is only checked in the finally block, which skips the copy-back and delete for it.
			IntPtr native_configAttributes = JNIEnv.NewArray (configAttributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((releaseMonitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) releaseMonitor).Handle);
				__args [1] = new JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [2] = new JniArgumentValue (native_configAttributes);
				// Static call to Java create. Its returned reference is wrapped with
				// TransferLocalRef below, so the wrapper owns that local ref.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lorg/webrtc/EglThread$ReleaseMonitor;Lorg/webrtc/EglBase$Context;[I)Lorg/webrtc/EglThread;", __args);
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (configAttributes != null) {
					// The copy-back runs before DeleteLocalRef because the handle is invalid once
					// deleted. It brings any changes Java made to the array back into the caller's
					// configAttributes.
					JNIEnv.CopyArray (native_configAttributes, configAttributes);
					JNIEnv.DeleteLocalRef (native_configAttributes);
				}
				// Keeps each managed argument reachable until after the static call, so their JNI
				// handles stay valid throughout.
				global::System.GC.KeepAlive (releaseMonitor);
				global::System.GC.KeepAlive (sharedContext);
				global::System.GC.KeepAlive (configAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='create' and count(parameter)=4 and parameter[1][@type='org.webrtc.EglThread.ReleaseMonitor'] and parameter[2][@type='org.webrtc.EglBase.Context'] and parameter[3][@type='int[]'] and parameter[4][@type='org.webrtc.RenderSynchronizer']]"
		[Register ("create", "(Lorg/webrtc/EglThread$ReleaseMonitor;Lorg/webrtc/EglBase$Context;[ILorg/webrtc/RenderSynchronizer;)Lorg/webrtc/EglThread;", "")]
		public static unsafe global::WebRtc.Android.EglThread Create (global::WebRtc.Android.EglThread.IReleaseMonitor releaseMonitor, global::WebRtc.Android.IEglBase.IContext sharedContext, int[]? configAttributes, global::WebRtc.Android.RenderSynchronizer? renderSynchronizer)
		{
			// Same steps as the three-argument Create, with an added render synchronizer argument.
			// The Java array is built first and copied back and deleted in the finally block.
			IntPtr native_configAttributes = JNIEnv.NewArray (configAttributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((releaseMonitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) releaseMonitor).Handle);
				__args [1] = new JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [2] = new JniArgumentValue (native_configAttributes);
				// RenderSynchronizer is a class, so its Handle is read directly without the cast
				// that the interface-typed arguments need. Null maps to IntPtr.Zero.
				__args [3] = new JniArgumentValue ((renderSynchronizer == null) ? IntPtr.Zero : renderSynchronizer.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lorg/webrtc/EglThread$ReleaseMonitor;Lorg/webrtc/EglBase$Context;[ILorg/webrtc/RenderSynchronizer;)Lorg/webrtc/EglThread;", __args);
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (configAttributes != null) {
					// Copies the Java array back into configAttributes and then frees the local
					// reference, in the same order as the shorter overload.
					JNIEnv.CopyArray (native_configAttributes, configAttributes);
					JNIEnv.DeleteLocalRef (native_configAttributes);
				}
				global::System.GC.KeepAlive (releaseMonitor);
				global::System.GC.KeepAlive (sharedContext);
				global::System.GC.KeepAlive (configAttributes);
				global::System.GC.KeepAlive (renderSynchronizer);
			}
		}

		/// <summary>
		/// Cached delegate that lets a managed subclass answer Java's
		/// createEglBaseWithSharedConnection.
		/// </summary>
		static Delegate? cb_createEglBaseWithSharedConnection_CreateEglBaseWithSharedConnection_Lorg_webrtc_EglBase_;
#pragma warning disable 0169
		/// <summary>
		/// Registered getter for the createEglBaseWithSharedConnection connector. It builds the
		/// delegate once.
		/// </summary>
		static Delegate GetCreateEglBaseWithSharedConnectionHandler ()
		{
			if (cb_createEglBaseWithSharedConnection_CreateEglBaseWithSharedConnection_Lorg_webrtc_EglBase_ == null)
				cb_createEglBaseWithSharedConnection_CreateEglBaseWithSharedConnection_Lorg_webrtc_EglBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEglBaseWithSharedConnection);
			return cb_createEglBaseWithSharedConnection_CreateEglBaseWithSharedConnection_Lorg_webrtc_EglBase_;
		}

		/// <summary>
		/// Calls the managed method and returns a new local JNI reference to the resulting EglBase
		/// to Java.
		/// </summary>
		static IntPtr n_CreateEglBaseWithSharedConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.EglThread __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateEglBaseWithSharedConnection ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='createEglBaseWithSharedConnection' and count(parameter)=0]"
		[Register ("createEglBaseWithSharedConnection", "()Lorg/webrtc/EglBase;", "GetCreateEglBaseWithSharedConnectionHandler")]
		public unsafe virtual global::WebRtc.Android.IEglBase CreateEglBaseWithSharedConnection ()
		{
			const string __id = "createEglBaseWithSharedConnection.()Lorg/webrtc/EglBase;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for routing Java's onRenderWindowClose to managed code.
		/// </summary>
		static Delegate? cb_onRenderWindowClose_OnRenderWindowClose_V;
#pragma warning disable 0169
		/// <summary>
		/// Registered getter that builds the onRenderWindowClose delegate on first use.
		/// </summary>
		static Delegate GetOnRenderWindowCloseHandler ()
		{
			if (cb_onRenderWindowClose_OnRenderWindowClose_V == null)
				cb_onRenderWindowClose_OnRenderWindowClose_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRenderWindowClose);
			return cb_onRenderWindowClose_OnRenderWindowClose_V;
		}

		/// <summary>
		/// Entry point for Java calls to onRenderWindowClose on a managed subclass. It forwards
		/// with no arguments.
		/// </summary>
		static void n_OnRenderWindowClose (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.EglThread __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRenderWindowClose ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='onRenderWindowClose' and count(parameter)=0]"
		[Register ("onRenderWindowClose", "()V", "GetOnRenderWindowCloseHandler")]
		public virtual unsafe void OnRenderWindowClose ()
		{
			const string __id = "onRenderWindowClose.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for routing Java's onRenderWindowOpen to managed code.
		/// </summary>
		static Delegate? cb_onRenderWindowOpen_OnRenderWindowOpen_V;
#pragma warning disable 0169
		/// <summary>
		/// Registered getter that builds the onRenderWindowOpen delegate once.
		/// </summary>
		static Delegate GetOnRenderWindowOpenHandler ()
		{
			if (cb_onRenderWindowOpen_OnRenderWindowOpen_V == null)
				cb_onRenderWindowOpen_OnRenderWindowOpen_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRenderWindowOpen);
			return cb_onRenderWindowOpen_OnRenderWindowOpen_V;
		}

		/// <summary>
		/// Entry point for Java calls to onRenderWindowOpen on a managed subclass.
		/// </summary>
		static void n_OnRenderWindowOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.EglThread __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRenderWindowOpen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='onRenderWindowOpen' and count(parameter)=0]"
		[Register ("onRenderWindowOpen", "()V", "GetOnRenderWindowOpenHandler")]
		public virtual unsafe void OnRenderWindowOpen ()
		{
			const string __id = "onRenderWindowOpen.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for routing Java's release to managed overrides.
		/// </summary>
		static Delegate? cb_release_Release_V;
#pragma warning disable 0169
		/// <summary>
		/// Registered getter for the release connector. It creates the delegate on first use.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release_Release_V == null)
				cb_release_Release_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release_Release_V;
		}

		/// <summary>
		/// Entry point for Java calls to release on a managed subclass. It resolves the managed
		/// peer and calls Release.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::WebRtc.Android.EglThread __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for routing Java's removeExceptionCallback to managed code.
		/// </summary>
		static Delegate? cb_removeExceptionCallback_RemoveExceptionCallback_Ljava_lang_Runnable__V;
#pragma warning disable 0169
		/// <summary>
		/// Registered getter that lazily builds the removeExceptionCallback delegate.
		/// </summary>
		static Delegate GetRemoveExceptionCallback_Ljava_lang_Runnable_Handler ()
		{
			if (cb_removeExceptionCallback_RemoveExceptionCallback_Ljava_lang_Runnable__V == null)
				cb_removeExceptionCallback_RemoveExceptionCallback_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveExceptionCallback_Ljava_lang_Runnable_);
			return cb_removeExceptionCallback_RemoveExceptionCallback_Ljava_lang_Runnable__V;
		}

		/// <summary>
		/// Entry point for Java calls to removeExceptionCallback. It maps the callback reference to
		/// its managed wrapper, or to null.
		/// </summary>
		static void n_RemoveExceptionCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::WebRtc.Android.EglThread __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? callback = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.RemoveExceptionCallback (callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='removeExceptionCallback' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("removeExceptionCallback", "(Ljava/lang/Runnable;)V", "GetRemoveExceptionCallback_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void RemoveExceptionCallback (global::Java.Lang.IRunnable? callback)
		{
			const string __id = "removeExceptionCallback.(Ljava/lang/Runnable;)V";
			// Like AddExceptionCallback, this keeps the callback wrapper alive until the JNI call
			// returns, including when it throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument scheduleRenderUpdate that takes an id and an
		/// update.
		/// </summary>
		static Delegate? cb_scheduleRenderUpdate_ScheduleRenderUpdate_Ljava_util_UUID_Lorg_webrtc_EglThread_RenderUpdate__V;
#pragma warning disable 0169
		/// <summary>
		/// Registered getter for the id-and-update overload. It builds the delegate on first use.
		/// </summary>
		static Delegate GetScheduleRenderUpdate_Ljava_util_UUID_Lorg_webrtc_EglThread_RenderUpdate_Handler ()
		{
			if (cb_scheduleRenderUpdate_ScheduleRenderUpdate_Ljava_util_UUID_Lorg_webrtc_EglThread_RenderUpdate__V == null)
				cb_scheduleRenderUpdate_ScheduleRenderUpdate_Ljava_util_UUID_Lorg_webrtc_EglThread_RenderUpdate__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ScheduleRenderUpdate_Ljava_util_UUID_Lorg_webrtc_EglThread_RenderUpdate_);
			return cb_scheduleRenderUpdate_ScheduleRenderUpdate_Ljava_util_UUID_Lorg_webrtc_EglThread_RenderUpdate__V;
		}

		/// <summary>
		/// Entry point for the id-and-update overload. Both references are mapped without taking
		/// ownership, and either one may become null.
		/// </summary>
		static void n_ScheduleRenderUpdate_Ljava_util_UUID_Lorg_webrtc_EglThread_RenderUpdate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_update)
		{
			global::WebRtc.Android.EglThread __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.UUID? id = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_id, JniHandleOwnership.DoNotTransfer);
			global::WebRtc.Android.EglThread.IRenderUpdate? update = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread.IRenderUpdate> (native_update, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleRenderUpdate (id, update);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='scheduleRenderUpdate' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='org.webrtc.EglThread.RenderUpdate']]"
		[Register ("scheduleRenderUpdate", "(Ljava/util/UUID;Lorg/webrtc/EglThread$RenderUpdate;)V", "GetScheduleRenderUpdate_Ljava_util_UUID_Lorg_webrtc_EglThread_RenderUpdate_Handler")]
		public virtual unsafe void ScheduleRenderUpdate (global::Java.Util.UUID id, global::WebRtc.Android.EglThread.IRenderUpdate update)
		{
			const string __id = "scheduleRenderUpdate.(Ljava/util/UUID;Lorg/webrtc/EglThread$RenderUpdate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((id == null) ? IntPtr.Zero : ((global::Java.Lang.Object) id).Handle);
				__args [1] = new JniArgumentValue ((update == null) ? IntPtr.Zero : ((global::Java.Lang.Object) update).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both the id and the update wrappers alive until Java has received them.
				global::System.GC.KeepAlive (id);
				global::System.GC.KeepAlive (update);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument scheduleRenderUpdate overload, which is marked
		/// obsolete.
		/// </summary>
		static Delegate? cb_scheduleRenderUpdate_ScheduleRenderUpdate_Lorg_webrtc_EglThread_RenderUpdate__V;
#pragma warning disable 0169
		/// <summary>
		/// Registered getter for the obsolete update-only overload. It carries Obsolete so that
		/// referencing it does not hide the deprecation.
		/// </summary>
		[Obsolete]
		static Delegate GetScheduleRenderUpdate_Lorg_webrtc_EglThread_RenderUpdate_Handler ()
		{
			if (cb_scheduleRenderUpdate_ScheduleRenderUpdate_Lorg_webrtc_EglThread_RenderUpdate__V == null)
				cb_scheduleRenderUpdate_ScheduleRenderUpdate_Lorg_webrtc_EglThread_RenderUpdate__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ScheduleRenderUpdate_Lorg_webrtc_EglThread_RenderUpdate_);
			return cb_scheduleRenderUpdate_ScheduleRenderUpdate_Lorg_webrtc_EglThread_RenderUpdate__V;
		}

		/// <summary>
		/// Entry point for Java calls to the update-only scheduleRenderUpdate on a managed
		/// subclass.
		/// </summary>
		[Obsolete]
		static void n_ScheduleRenderUpdate_Lorg_webrtc_EglThread_RenderUpdate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_update)
		{
			global::WebRtc.Android.EglThread __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::WebRtc.Android.EglThread.IRenderUpdate? update = global::Java.Lang.Object.GetObject<global::WebRtc.Android.EglThread.IRenderUpdate> (native_update, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleRenderUpdate (update);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='EglThread']/method[@name='scheduleRenderUpdate' and count(parameter)=1 and parameter[1][@type='org.webrtc.EglThread.RenderUpdate']]"
		[Obsolete ("deprecated")]
[Register ("scheduleRenderUpdate", "(Lorg/webrtc/EglThread$RenderUpdate;)V", "GetScheduleRenderUpdate_Lorg_webrtc_EglThread_RenderUpdate_Handler")]
		public virtual unsafe void ScheduleRenderUpdate (global::WebRtc.Android.EglThread.IRenderUpdate? update)
		{
			const string __id = "scheduleRenderUpdate.(Lorg/webrtc/EglThread$RenderUpdate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero. Otherwise the update's JNI handle is passed through
				// its Java.Lang.Object base.
				__args [0] = new JniArgumentValue ((update == null) ? IntPtr.Zero : ((global::Java.Lang.Object) update).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the update wrapper reachable until the JNI call has finished.
				global::System.GC.KeepAlive (update);
			}
		}

	}
}
