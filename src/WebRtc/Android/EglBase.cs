/*
 * Declares the managed form of the Java interface org/webrtc/EglBase, its nested interfaces
 * Context and EglConnection, and invoker classes that wrap Java objects implementing those two.
 * Each interface member's Register attribute gives the Java name, the JNI signature and a
 * connector string naming a static Get*Handler and its declaring type. Invoker members call the
 * abstract Java method through a static peer member table. Their n_ methods go the other way: they
 * find the managed peer of an incoming Java reference and forward to it. Handler delegates are
 * created on first request and cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='EglBase']"
	[global::Android.Runtime.Register ("org/webrtc/EglBase", "", "WebRtc.Android.IEglBaseInvoker")]
	public partial interface IEglBase : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Wraps a Java object implementing EglBase$Context so it can be used as IContext; its one
		/// bound member is NativeEglContext.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/EglBase$Context", DoNotGenerateAcw=true)]
		internal class IContextInvoker : global::Java.Lang.Object, global::WebRtc.Android.IEglBase.IContext {

			/// <summary>
			/// Table for org/webrtc/EglBase$Context. java_class_ref, JniPeerMembers and both
			/// threshold properties read from it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_EglBase_Context = new global::Android.Runtime.XAPeerMembers ("org/webrtc/EglBase$Context", typeof (IContextInvoker));

			static IntPtr java_class_ref {
				get { return _members_org_webrtc_EglBase_Context.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_org_webrtc_EglBase_Context; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_EglBase_Context.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_EglBase_Context.ManagedPeerType; }
			}

			public IContextInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Null until the handler is first requested; after that it holds the cached delegate.
			/// </summary>
			static Delegate? cb_getNativeEglContext_GetNativeEglContext_J;
#pragma warning disable 0169
			/// <summary>
			/// The IContext Register attribute names this method and this nested type in its
			/// connector string, so renaming either must keep that string in step.
			/// </summary>
			static Delegate GetGetNativeEglContextHandler ()
			{
				if (cb_getNativeEglContext_GetNativeEglContext_J == null)
					cb_getNativeEglContext_GetNativeEglContext_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeEglContext);
				return cb_getNativeEglContext_GetNativeEglContext_J;
			}

			static long n_GetNativeEglContext (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer of the Java object making the call while leaving the
				// reference with the caller, then returns that peer's NativeEglContext.
				global::WebRtc.Android.IEglBase.IContext __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase.IContext> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.NativeEglContext;
			}
#pragma warning restore 0169

			public unsafe long NativeEglContext {
				get {
					// ()J takes no arguments and returns a Java long, so null is passed and the
					// Int64 invoke variant is used.
					const string __id = "getNativeEglContext.()J";

					return _members_org_webrtc_EglBase_Context.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

		}

		/// <summary>
		/// Wraps a Java object implementing EglConnection. It has two peer tables because its only
		/// bound methods, retain and release, are reached through RefCounted.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/EglBase$EglConnection", DoNotGenerateAcw=true)]
		internal class IEglConnectionInvoker : global::Java.Lang.Object, global::WebRtc.Android.IEglBase.IEglConnection {

			static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_EglBase_EglConnection = new global::Android.Runtime.XAPeerMembers ("org/webrtc/EglBase$EglConnection", typeof (IEglConnectionInvoker));
			/// <summary>
			/// Second table, keyed by org/webrtc/RefCounted. Retain and Release go through it,
			/// while JniPeerMembers and the thresholds still report EglConnection.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_RefCounted = new global::Android.Runtime.XAPeerMembers ("org/webrtc/RefCounted", typeof (IEglConnectionInvoker));

			static IntPtr java_class_ref {
				get { return _members_org_webrtc_EglBase_EglConnection.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_org_webrtc_EglBase_EglConnection; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_EglBase_EglConnection.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_EglBase_EglConnection.ManagedPeerType; }
			}

			public IEglConnectionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			static Delegate? cb_release_Release_V;
#pragma warning disable 0169
			static Delegate GetReleaseHandler ()
			{
				if (cb_release_Release_V == null)
					cb_release_Release_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
				return cb_release_Release_V;
			}

			/// <summary>
			/// Java calling release on a managed EglConnection arrives here, and the call is
			/// forwarded to that object's Release.
			/// </summary>
			static void n_Release (IntPtr jnienv, IntPtr native__this)
			{
				global::WebRtc.Android.IEglBase.IEglConnection __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase.IEglConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.Release ();
			}
#pragma warning restore 0169

			public unsafe void Release ()
			{
				const string __id = "release.()V";

				// Goes through the RefCounted table rather than the EglConnection one, in line
				// with IEglConnection inheriting IRefCounted.
				_members_org_webrtc_RefCounted.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			static Delegate? cb_retain_Retain_V;
#pragma warning disable 0169
			static Delegate GetRetainHandler ()
			{
				if (cb_retain_Retain_V == null)
					cb_retain_Retain_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Retain);
				return cb_retain_Retain_V;
			}

			static void n_Retain (IntPtr jnienv, IntPtr native__this)
			{
				global::WebRtc.Android.IEglBase.IEglConnection __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase.IEglConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.Retain ();
			}
#pragma warning restore 0169

			public unsafe void Retain ()
			{
				const string __id = "retain.()V";

				_members_org_webrtc_RefCounted.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

		}

		/// <summary>
		/// The third argument names the invoker type, with / separating the nested type from
		/// IEglBase; it has to match the IContextInvoker class declared above.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/EglBase$Context", "", "WebRtc.Android.IEglBase/IContextInvoker")]
		public interface IContext : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			long NativeEglContext {
				[global::Android.Runtime.Register ("getNativeEglContext", "()J", "GetGetNativeEglContextHandler:WebRtc.Android.IEglBase/IContextInvoker, WebRtc.Android")]
				get;
			}

		}

		/// <summary>
		/// Declares no members of its own; retain and release come from IRefCounted.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/EglBase$EglConnection", "", "WebRtc.Android.IEglBase/IEglConnectionInvoker")]
		public interface IEglConnection : global::WebRtc.Android.IRefCounted, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		}

		/// <summary>
		/// The ()Lorg/webrtc/EglBase$Context; signature returns a Java Context object, exposed here
		/// as IContext.
		/// </summary>
		global::WebRtc.Android.IEglBase.IContext EglBaseContext {
			[global::Android.Runtime.Register ("getEglBaseContext", "()Lorg/webrtc/EglBase$Context;", "GetGetEglBaseContextHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
			get;
		}

		/// <summary>
		/// The Java hasSurface with signature ()Z is exposed as a read-only bool property.
		/// </summary>
		bool HasSurface {
			[global::Android.Runtime.Register ("hasSurface", "()Z", "GetHasSurfaceHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
			get;
		}

		[global::Android.Runtime.Register ("createDummyPbufferSurface", "()V", "GetCreateDummyPbufferSurfaceHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		void CreateDummyPbufferSurface ();

		/// <summary>
		/// (II)V sends width and height to Java as two ints.
		/// </summary>
		[global::Android.Runtime.Register ("createPbufferSurface", "(II)V", "GetCreatePbufferSurface_IIHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		void CreatePbufferSurface (int width, int height);

		/// <summary>
		/// Both CreateSurface overloads share the Java name createSurface. The JNI signature
		/// (SurfaceTexture versus Surface) and the handler name in each connector string tell them
		/// apart.
		/// </summary>
		[global::Android.Runtime.Register ("createSurface", "(Landroid/graphics/SurfaceTexture;)V", "GetCreateSurface_Landroid_graphics_SurfaceTexture_Handler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		void CreateSurface (global::Android.Graphics.SurfaceTexture? surfaceTexture);

		[global::Android.Runtime.Register ("createSurface", "(Landroid/view/Surface;)V", "GetCreateSurface_Landroid_view_Surface_Handler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		void CreateSurface (global::Android.Views.Surface? surface);

		[global::Android.Runtime.Register ("detachCurrent", "()V", "GetDetachCurrentHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		void DetachCurrent ();

		[global::Android.Runtime.Register ("makeCurrent", "()V", "GetMakeCurrentHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		void MakeCurrent ();

		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		void Release ();

		[global::Android.Runtime.Register ("releaseSurface", "()V", "GetReleaseSurfaceHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		void ReleaseSurface ();

		[global::Android.Runtime.Register ("surfaceHeight", "()I", "GetSurfaceHeightHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		int SurfaceHeight ();

		[global::Android.Runtime.Register ("surfaceWidth", "()I", "GetSurfaceWidthHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		int SurfaceWidth ();

		[global::Android.Runtime.Register ("swapBuffers", "()V", "GetSwapBuffersHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		void SwapBuffers ();

		/// <summary>
		/// (J)V separates this overload from the no-argument swapBuffers; the timestamp crosses to
		/// Java as a long.
		/// </summary>
		[global::Android.Runtime.Register ("swapBuffers", "(J)V", "GetSwapBuffers_JHandler:WebRtc.Android.IEglBaseInvoker, WebRtc.Android")]
		void SwapBuffers (long presentationTimeStampNs);
	}
}
