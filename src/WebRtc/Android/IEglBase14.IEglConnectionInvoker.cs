/*
 * Bridges Java objects that implement org/webrtc/EglBase14$EglConnection and managed code in both
 * directions. Managed property and method calls go to Java through the peer-member table of the
 * Java interface that declares each member: EglBase14$EglConnection for getConfig, getContext and
 * getDisplay, and RefCounted for retain and release. Each static n_ method handles the opposite
 * direction: it turns the Java receiver into its managed object and forwards the call to it. The
 * handler methods create those callback delegates on first use and keep them in static fields.
 */
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using System;

namespace WebRtc.Android {
	
	public partial interface IEglBase14 {
		[global::Android.Runtime.RegisterAttribute ("org/webrtc/EglBase14$EglConnection", DoNotGenerateAcw=true)]
		internal class IEglConnectionInvoker : global::Java.Lang.Object, IEglBase14.IEglConnection, IEglBase.IEglConnection, IRefCounted, IJavaObject, IDisposable, IJavaPeerable {
			static readonly JniPeerMembers _members_org_webrtc_EglBase_EglConnection = new XAPeerMembers ("org/webrtc/EglBase$EglConnection", typeof (IEglConnectionInvoker));

			static readonly JniPeerMembers _members_org_webrtc_EglBase14_EglConnection = new XAPeerMembers ("org/webrtc/EglBase14$EglConnection", typeof (IEglConnectionInvoker));

			/// <summary>
			/// Retain and Release are declared on the Java RefCounted interface, so they are
			/// invoked through this table and not through the EglConnection one.
			/// </summary>
			static readonly JniPeerMembers _members_org_webrtc_RefCounted = new XAPeerMembers ("org/webrtc/RefCounted", typeof (IEglConnectionInvoker));

			static IntPtr java_class_ref {
				get { return _members_org_webrtc_EglBase14_EglConnection.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_org_webrtc_EglBase14_EglConnection; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType identify, for the Java.Lang.Object base, the Java
			/// class and managed type this wrapper represents.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_EglBase14_EglConnection.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_EglBase14_EglConnection.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime creates this for a Java connection object that has no managed peer yet;
			/// transfer decides whether this wrapper takes ownership of handle.
			/// </summary>
			public IEglConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			static Delegate cb_getConfig_GetConfig_Landroid_opengl_EGLConfig_;

			/// <summary>
			/// Found by the connector name in the RegisterAttribute on IEglConnection.Config; the
			/// delegate is built on the first request and reused afterwards.
			/// </summary>
			static Delegate GetGetConfigHandler ()
			{
				if (cb_getConfig_GetConfig_Landroid_opengl_EGLConfig_ == null)
					cb_getConfig_GetConfig_Landroid_opengl_EGLConfig_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetConfig));
				return cb_getConfig_GetConfig_Landroid_opengl_EGLConfig_;
			}

			static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
			{
				// The Java receiver stays owned by the caller, hence DoNotTransfer; the result
				// goes back as a fresh local reference that Java receives as its own.
				IEglBase14.IEglConnection __this = global::Java.Lang.Object.GetObject<IEglBase14.IEglConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Config);
			}

			public unsafe global::Android.Opengl.EGLConfig Config {
				get {
					// The string key pairs the Java method name with its JNI signature; the local
					// reference that comes back is given to the wrapper with TransferLocalRef, so
					// the wrapper releases it.
					var __rm = _members_org_webrtc_EglBase14_EglConnection.InstanceMethods.InvokeAbstractObjectMethod ("getConfig.()Landroid/opengl/EGLConfig;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static Delegate cb_getContext_GetContext_Landroid_opengl_EGLContext_;

			static Delegate GetGetContextHandler ()
			{
				if (cb_getContext_GetContext_Landroid_opengl_EGLContext_ == null)
					cb_getContext_GetContext_Landroid_opengl_EGLContext_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContext));
				return cb_getContext_GetContext_Landroid_opengl_EGLContext_;
			}

			static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
			{
				IEglBase14.IEglConnection __this = global::Java.Lang.Object.GetObject<IEglBase14.IEglConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Context);
			}

			public unsafe global::Android.Opengl.EGLContext Context {
				get {
					var __rm = _members_org_webrtc_EglBase14_EglConnection.InstanceMethods.InvokeAbstractObjectMethod ("getContext.()Landroid/opengl/EGLContext;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static Delegate cb_getDisplay_GetDisplay_Landroid_opengl_EGLDisplay_;

			/// <summary>
			/// Follows the same lazy, cached pattern as the config and context handlers, here for
			/// the display getter.
			/// </summary>
			static Delegate GetGetDisplayHandler ()
			{
				if (cb_getDisplay_GetDisplay_Landroid_opengl_EGLDisplay_ == null)
					cb_getDisplay_GetDisplay_Landroid_opengl_EGLDisplay_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDisplay));
				return cb_getDisplay_GetDisplay_Landroid_opengl_EGLDisplay_;
			}

			static IntPtr n_GetDisplay (IntPtr jnienv, IntPtr native__this)
			{
				IEglBase14.IEglConnection __this = global::Java.Lang.Object.GetObject<IEglBase14.IEglConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Display);
			}

			public unsafe global::Android.Opengl.EGLDisplay Display {
				get {
					var __rm = _members_org_webrtc_EglBase14_EglConnection.InstanceMethods.InvokeAbstractObjectMethod ("getDisplay.()Landroid/opengl/EGLDisplay;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLDisplay> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static Delegate cb_release_Release_V;

			/// <summary>
			/// Release and Retain use _JniMarshal_PP_V because the Java methods take no arguments
			/// and return void.
			/// </summary>
			static Delegate GetReleaseHandler ()
			{
				if (cb_release_Release_V == null)
					cb_release_Release_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Release));
				return cb_release_Release_V;
			}

			/// <summary>
			/// Called from Java, and forwards to the managed implementation, which does the actual
			/// decrement.
			/// </summary>
			static void n_Release (IntPtr jnienv, IntPtr native__this)
			{
				IEglBase14.IEglConnection __this = global::Java.Lang.Object.GetObject<IEglBase14.IEglConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Release ();
			}

			public unsafe void Release ()
			{
				// Calls the Java object's release through the RefCounted table; this wrapper keeps
				// no count of its own.
				_members_org_webrtc_RefCounted.InstanceMethods.InvokeAbstractVoidMethod ("release.()V", this, null);
			}

			static Delegate cb_retain_Retain_V;

			static Delegate GetRetainHandler ()
			{
				if (cb_retain_Retain_V == null)
					cb_retain_Retain_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Retain));
				return cb_retain_Retain_V;
			}

			/// <summary>
			/// Counterpart of n_Release for Java calls to retain on a managed implementation.
			/// </summary>
			static void n_Retain (IntPtr jnienv, IntPtr native__this)
			{
				IEglBase14.IEglConnection __this = global::Java.Lang.Object.GetObject<IEglBase14.IEglConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Retain ();
			}

			public unsafe void Retain ()
			{
				// Forwards to the Java object's retain; as with Release, nothing is tracked in
				// managed code.
				_members_org_webrtc_RefCounted.InstanceMethods.InvokeAbstractVoidMethod ("retain.()V", this, null);
			}
		}
	}
}
