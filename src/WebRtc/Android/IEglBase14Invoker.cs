/*
 * Lets managed code call a Java object that implements org.webrtc.EglBase14 through JNI, and lets
 * Java call back into managed implementations of the same interface. Every Java method gets the
 * same four parts: a cached delegate field, a handler getter that builds that delegate around a
 * static n_ callback, the n_ callback itself, and a public member that makes the outgoing call.
 * The n_ callback finds the managed IEglBase14 for the incoming Java reference and forwards the
 * call to it. The public member invokes the Java method by its JNI name and signature. Two static
 * member tables are shared by all instances: the EglBase14 table gives class identity, while the
 * EglBase table resolves every outgoing call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='EglBase14']"
	[global::Android.Runtime.Register ("org/webrtc/EglBase14", DoNotGenerateAcw=true)]
	internal class IEglBase14Invoker : global::Java.Lang.Object, IEglBase14 {
		/// <summary>
		/// Returns the same handle as ThresholdClass, the JNI class reference for
		/// org/webrtc/EglBase14.
		/// </summary>
		static nint java_class_ref {
			get { return _members_org_webrtc_EglBase14.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every outgoing call below looks up its name-and-signature string through this table, so
		/// those strings are resolved against org/webrtc/EglBase and not EglBase14.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_EglBase = new global::Android.Runtime.XAPeerMembers ("org/webrtc/EglBase", typeof (IEglBase14Invoker));
		/// <summary>
		/// Describes org/webrtc/EglBase14 itself and backs JniPeerMembers, ThresholdClass,
		/// ThresholdType and java_class_ref; no method in this class is invoked through it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_EglBase14 = new global::Android.Runtime.XAPeerMembers ("org/webrtc/EglBase14", typeof (IEglBase14Invoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_EglBase14; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report EglBase14 as this peer's Java class and managed
		/// type to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_EglBase14.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_EglBase14.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this wrapper becomes
		/// the owner of the passed handle.
		/// </summary>
		public IEglBase14Invoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Holds the callback delegate for getEglBaseContext; it stays null until the handler
		/// getter first runs, and the same instance is reused after that.
		/// </summary>
		static Delegate cb_getEglBaseContext_GetEglBaseContext_Lorg_webrtc_EglBase_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate on the first request and returns the stored one on
		/// later requests.
		/// </summary>
		static Delegate GetGetEglBaseContextHandler ()
		{
			if (cb_getEglBaseContext_GetEglBaseContext_Lorg_webrtc_EglBase_Context_ == null)
				cb_getEglBaseContext_GetEglBaseContext_Lorg_webrtc_EglBase_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEglBaseContext);
			return cb_getEglBaseContext_GetEglBaseContext_Lorg_webrtc_EglBase_Context_;
		}

		/// <summary>
		/// Handles Java calling a managed implementation. DoNotTransfer leaves the incoming
		/// reference owned by the JNI caller. The context it gets back is converted into a new
		/// local reference, which is what Java receives.
		/// </summary>
		static nint n_GetEglBaseContext (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).EglBaseContext);
		}
#pragma warning restore 0169

		public unsafe IEglBase.IContext EglBaseContext {
			get {
				const string __id = "getEglBaseContext.()Lorg/webrtc/EglBase$Context;";
				// The returned object reference is wrapped with TransferLocalRef, so the managed
				// wrapper takes over that local reference. The null argument array matches the
				// empty parameter list in the signature.
				return Java.Lang.Object.GetObject<WebRtc.Android.IEglBase.IContext> (_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for hasSurface, filled lazily by GetHasSurfaceHandler.
		/// </summary>
		static Delegate cb_hasSurface_HasSurface_Z;
#pragma warning disable 0169
		static Delegate GetHasSurfaceHandler ()
		{
			if (cb_hasSurface_HasSurface_Z == null)
				cb_hasSurface_HasSurface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasSurface);
			return cb_hasSurface_HasSurface_Z;
		}

		/// <summary>
		/// Passes the managed HasSurface value straight back to Java as the JNI boolean result.
		/// </summary>
		static bool n_HasSurface (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).HasSurface;
		}
#pragma warning restore 0169

		public unsafe bool HasSurface {
			get {
				const string __id = "hasSurface.()Z";
				try {
					// The Z at the end of the signature marks a boolean return, which is why the
					// boolean invoke variant is used.
					return _members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for createDummyPbufferSurface, built once and then reused.
		/// </summary>
		static Delegate cb_createDummyPbufferSurface_CreateDummyPbufferSurface_V;
#pragma warning disable 0169
		static Delegate GetCreateDummyPbufferSurfaceHandler ()
		{
			if (cb_createDummyPbufferSurface_CreateDummyPbufferSurface_V == null)
				cb_createDummyPbufferSurface_CreateDummyPbufferSurface_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CreateDummyPbufferSurface);
			return cb_createDummyPbufferSurface_CreateDummyPbufferSurface_V;
		}

		/// <summary>
		/// Forwards Java's no-argument call to the managed implementation without taking ownership
		/// of the caller's reference.
		/// </summary>
		static void n_CreateDummyPbufferSurface (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CreateDummyPbufferSurface ();
		}
#pragma warning restore 0169

		public unsafe void CreateDummyPbufferSurface ()
		{
			const string __id = "createDummyPbufferSurface.()V";
			try {
				_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Has its own cached delegate because its callback shape, with two extra ints, differs
		/// from the no-argument callbacks.
		/// </summary>
		static Delegate cb_createPbufferSurface_CreatePbufferSurface_II_V;
#pragma warning disable 0169
		static Delegate GetCreatePbufferSurface_IIHandler ()
		{
			if (cb_createPbufferSurface_CreatePbufferSurface_II_V == null)
				cb_createPbufferSurface_CreatePbufferSurface_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CreatePbufferSurface_II);
			return cb_createPbufferSurface_CreatePbufferSurface_II_V;
		}

		/// <summary>
		/// Java's two int arguments arrive as plain ints and are passed on in the same order.
		/// </summary>
		static void n_CreatePbufferSurface_II (nint jnienv, nint native__this, int width, int height)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CreatePbufferSurface (width, height);
		}
#pragma warning restore 0169

		public unsafe void CreatePbufferSurface (int width, int height)
		{
			const string __id = "createPbufferSurface.(II)V";
			// Argument slots are stack-allocated and filled in the order of the (II)V signature:
			// slot 0 holds width and slot 1 holds height. A 640 by 480 surface is sent as 640 then
			// 480, and swapping the slots would swap the dimensions.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			try {
				_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the SurfaceTexture overload of createSurface.
		/// </summary>
		static Delegate cb_createSurface_CreateSurface_Landroid_graphics_SurfaceTexture__V;
#pragma warning disable 0169
		static Delegate GetCreateSurface_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_createSurface_CreateSurface_Landroid_graphics_SurfaceTexture__V == null)
				cb_createSurface_CreateSurface_Landroid_graphics_SurfaceTexture__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateSurface_Landroid_graphics_SurfaceTexture_);
			return cb_createSurface_CreateSurface_Landroid_graphics_SurfaceTexture__V;
		}

		static void n_CreateSurface_Landroid_graphics_SurfaceTexture_ (nint jnienv, nint native__this, nint native_surfaceTexture)
		{
			// Both the target object and the SurfaceTexture argument are resolved with
			// DoNotTransfer, so neither Java reference is taken over by the managed wrappers.
			global::WebRtc.Android.IEglBase14 __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.SurfaceTexture? surfaceTexture = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CreateSurface (surfaceTexture);
		}
#pragma warning restore 0169

		public unsafe void CreateSurface (global::Android.Graphics.SurfaceTexture? surfaceTexture)
		{
			try {
				const string __id = "createSurface.(Landroid/graphics/SurfaceTexture;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null surfaceTexture is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((surfaceTexture == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned, so a
				// collection cannot release its handle partway through the call. It runs even if
				// the call throws.
				GC.KeepAlive (surfaceTexture);
			}
		}

		/// <summary>
		/// The two createSurface overloads share a Java name and are told apart only by their
		/// signature strings, so each needs its own delegate and callback.
		/// </summary>
		static Delegate cb_createSurface_CreateSurface_Landroid_view_Surface__V;
#pragma warning disable 0169
		static Delegate GetCreateSurface_Landroid_view_Surface_Handler ()
		{
			if (cb_createSurface_CreateSurface_Landroid_view_Surface__V == null)
				cb_createSurface_CreateSurface_Landroid_view_Surface__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateSurface_Landroid_view_Surface_);
			return cb_createSurface_CreateSurface_Landroid_view_Surface__V;
		}

		static void n_CreateSurface_Landroid_view_Surface_ (nint jnienv, nint native__this, nint native_surface)
		{
			// Resolves the android.view.Surface argument without taking ownership, the same way as
			// the SurfaceTexture overload.
			global::WebRtc.Android.IEglBase14 __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Surface? surface = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_surface, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CreateSurface (surface);
		}
#pragma warning restore 0169

		public unsafe void CreateSurface (global::Android.Views.Surface? surface)
		{
			try {
				const string __id = "createSurface.(Landroid/view/Surface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null surface becomes a zero handle, which is a Java null.
				__args [0] = new JniArgumentValue ((surface == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
				_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Surface wrapper alive until the Java call has finished.
				GC.KeepAlive (surface);
			}
		}

		/// <summary>
		/// Cached callback delegate for detachCurrent.
		/// </summary>
		static Delegate cb_detachCurrent_DetachCurrent_V;
#pragma warning disable 0169
		static Delegate GetDetachCurrentHandler ()
		{
			if (cb_detachCurrent_DetachCurrent_V == null)
				cb_detachCurrent_DetachCurrent_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DetachCurrent);
			return cb_detachCurrent_DetachCurrent_V;
		}

		static void n_DetachCurrent (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).DetachCurrent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java void detachCurrent() with no arguments.
		/// </summary>
		public unsafe void DetachCurrent ()
		{
			const string __id = "detachCurrent.()V";
			try {
				_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for makeCurrent.
		/// </summary>
		static Delegate cb_makeCurrent_MakeCurrent_V;
#pragma warning disable 0169
		static Delegate GetMakeCurrentHandler ()
		{
			if (cb_makeCurrent_MakeCurrent_V == null)
				cb_makeCurrent_MakeCurrent_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MakeCurrent);
			return cb_makeCurrent_MakeCurrent_V;
		}

		static void n_MakeCurrent (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).MakeCurrent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java void makeCurrent() with no arguments.
		/// </summary>
		public unsafe void MakeCurrent ()
		{
			const string __id = "makeCurrent.()V";
			try {
				_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for release.
		/// </summary>
		static Delegate cb_release_Release_V;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release_Release_V == null)
				cb_release_Release_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release_Release_V;
		}

		static void n_Release (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java void release() with no arguments.
		/// </summary>
		public unsafe void Release ()
		{
			const string __id = "release.()V";
			try {
				_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for releaseSurface.
		/// </summary>
		static Delegate cb_releaseSurface_ReleaseSurface_V;
#pragma warning disable 0169
		static Delegate GetReleaseSurfaceHandler ()
		{
			if (cb_releaseSurface_ReleaseSurface_V == null)
				cb_releaseSurface_ReleaseSurface_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseSurface);
			return cb_releaseSurface_ReleaseSurface_V;
		}

		static void n_ReleaseSurface (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ReleaseSurface ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java void releaseSurface() with no arguments.
		/// </summary>
		public unsafe void ReleaseSurface ()
		{
			const string __id = "releaseSurface.()V";
			try {
				_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for surfaceHeight, built around a callback that returns an int.
		/// </summary>
		static Delegate cb_surfaceHeight_SurfaceHeight_I;
#pragma warning disable 0169
		static Delegate GetSurfaceHeightHandler ()
		{
			if (cb_surfaceHeight_SurfaceHeight_I == null)
				cb_surfaceHeight_SurfaceHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_SurfaceHeight);
			return cb_surfaceHeight_SurfaceHeight_I;
		}

		/// <summary>
		/// Returns the managed height straight back to Java as a JNI int.
		/// </summary>
		static int n_SurfaceHeight (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SurfaceHeight ();
		}
#pragma warning restore 0169

		public unsafe int SurfaceHeight ()
		{
			const string __id = "surfaceHeight.()I";
			try {
				return _members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for surfaceWidth.
		/// </summary>
		static Delegate cb_surfaceWidth_SurfaceWidth_I;
#pragma warning disable 0169
		static Delegate GetSurfaceWidthHandler ()
		{
			if (cb_surfaceWidth_SurfaceWidth_I == null)
				cb_surfaceWidth_SurfaceWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_SurfaceWidth);
			return cb_surfaceWidth_SurfaceWidth_I;
		}

		/// <summary>
		/// Returns the managed width straight back to Java as a JNI int.
		/// </summary>
		static int n_SurfaceWidth (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SurfaceWidth ();
		}
#pragma warning restore 0169

		public unsafe int SurfaceWidth ()
		{
			const string __id = "surfaceWidth.()I";
			try {
				return _members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the no-argument swapBuffers overload.
		/// </summary>
		static Delegate cb_swapBuffers_SwapBuffers_V;
#pragma warning disable 0169
		static Delegate GetSwapBuffersHandler ()
		{
			if (cb_swapBuffers_SwapBuffers_V == null)
				cb_swapBuffers_SwapBuffers_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SwapBuffers);
			return cb_swapBuffers_SwapBuffers_V;
		}

		static void n_SwapBuffers (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SwapBuffers ();
		}
#pragma warning restore 0169

		public unsafe void SwapBuffers ()
		{
			const string __id = "swapBuffers.()V";
			try {
				_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The long overload of swapBuffers gets its own delegate because its callback carries an
		/// extra 64-bit argument.
		/// </summary>
		static Delegate cb_swapBuffers_SwapBuffers_J_V;
#pragma warning disable 0169
		static Delegate GetSwapBuffers_JHandler ()
		{
			if (cb_swapBuffers_SwapBuffers_J_V == null)
				cb_swapBuffers_SwapBuffers_J_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SwapBuffers_J);
			return cb_swapBuffers_SwapBuffers_J_V;
		}

		/// <summary>
		/// The Java long timestamp arrives as a 64-bit C# long, so no conversion or narrowing
		/// happens.
		/// </summary>
		static void n_SwapBuffers_J (nint jnienv, nint native__this, long presentationTimeStampNs)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase14> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SwapBuffers (presentationTimeStampNs);
		}
#pragma warning restore 0169

		public unsafe void SwapBuffers (long presentationTimeStampNs)
		{
			const string __id = "swapBuffers.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A single argument slot carries the timestamp, and its long type matches the J in the
			// (J)V signature.
			__args [0] = new JniArgumentValue (presentationTimeStampNs);
			try {
				_members_org_webrtc_EglBase.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
