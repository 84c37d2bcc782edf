/*
 * Lets C# code call a Java video encoder factory and its encoder selector, and lets C# classes
 * implement both so that Java can call them. Calls out to Java build an id string from the Java
 * method name and JNI signature, run it through a static member table, and wrap the returned local
 * reference in a managed object that takes ownership of it. Calls in from Java go through
 * connector methods named in Register attributes. Each connector lazily builds and caches a
 * delegate to a static n_ method, which finds the managed object for the Java handle, calls the C#
 * member and turns the result back into a JNI handle. IVideoEncoderSelectorInvoker wraps a Java
 * object that implements the selector and forwards the abstract selector methods to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android;

/// <summary>
/// The third argument names the invoker type used to wrap Java objects that implement this
/// interface but have no managed class of their own.
/// </summary>
[global::Android.Runtime.Register ("org/webrtc/VideoEncoderFactory", "", "WebRtc.Android.IVideoEncoderFactoryInvoker")]
public interface IVideoEncoderFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Member table shared by the interface's default methods. It resolves method ids against the
	/// Java interface class; the final true marks the type as an interface.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/VideoEncoderFactory", typeof (IVideoEncoderFactory), true);

	/// <summary>
	/// Default getter with a body, so C# implementers need not write one. It calls the Java method
	/// on this object's Java peer.
	/// </summary>
	unsafe global::WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelector? EncoderSelector {
		// The connector string points at GetGetEncoderSelectorHandler in this interface, which
		// Java uses to reach the getter when a C# class implements the interface.
		[global::Android.Runtime.Register ("getEncoderSelector", "()Lorg/webrtc/VideoEncoderFactory$VideoEncoderSelector;", "GetGetEncoderSelectorHandler:WebRtc.Android.IVideoEncoderFactory, WebRtc.Android")]
		get {
			// The id is the Java method name, a dot, then its JNI signature. The member table uses
			// the whole string to look up and cache the method id.
			const string __id = "getEncoderSelector.()Lorg/webrtc/VideoEncoderFactory$VideoEncoderSelector;";
			try {
				// A null argument pointer is passed because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it. A zero handle from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Default method with a body. Java also reaches it through GetGetImplementationsHandler.
	/// </summary>
	[global::Android.Runtime.Register ("getImplementations", "()[Lorg/webrtc/VideoCodecInfo;", "GetGetImplementationsHandler:WebRtc.Android.IVideoEncoderFactory, WebRtc.Android")]
	public unsafe global::WebRtc.Android.VideoCodecInfo[] GetImplementations ()
	{
		const string __id = "getImplementations.()[Lorg/webrtc/VideoCodecInfo;";

		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// JNIEnv.GetArray copies the Java array into a managed VideoCodecInfo array, wrapping
			// each element. It also takes over and releases the returned local reference.
			return (global::WebRtc.Android.VideoCodecInfo[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::WebRtc.Android.VideoCodecInfo));
		} finally {
		}
	}

	/// <summary>
	/// Abstract member, so each implementer must supply it. Its connector is looked up on the type
	/// named in the attribute, not on this interface.
	/// </summary>
	[global::Android.Runtime.Register ("createEncoder", "(Lorg/webrtc/VideoCodecInfo;)Lorg/webrtc/VideoEncoder;", "GetCreateEncoder_Lorg_webrtc_VideoCodecInfo_Handler:WebRtc.Android.IVideoEncoderFactoryInvoker, WebRtc.Android")]
	global::WebRtc.Android.IVideoEncoder? CreateEncoder (global::WebRtc.Android.VideoCodecInfo? info);

	/// <summary>
	/// Abstract like CreateEncoder. It returns a non-nullable array in C#, so an implementer should
	/// return an empty array rather than null.
	/// </summary>
	[global::Android.Runtime.Register ("getSupportedCodecs", "()[Lorg/webrtc/VideoCodecInfo;", "GetGetSupportedCodecsHandler:WebRtc.Android.IVideoEncoderFactoryInvoker, WebRtc.Android")]
	global::WebRtc.Android.VideoCodecInfo[] GetSupportedCodecs ();

	/// <summary>
	/// Cache for the callback delegate. Holding it in a static field keeps the delegate from being
	/// collected while Java still holds a function pointer to it.
	/// </summary>
	static Delegate? cb_getEncoderSelector_GetEncoderSelector_Lorg_webrtc_VideoEncoderFactory_VideoEncoderSelector_;
	static Delegate GetGetEncoderSelectorHandler ()
	{
		// The delegate is built only on the first request and reused after that.
		// JNINativeWrapper.CreateDelegate wraps n_GetEncoderSelector so managed exceptions are
		// handled at the JNI boundary.
		if (cb_getEncoderSelector_GetEncoderSelector_Lorg_webrtc_VideoEncoderFactory_VideoEncoderSelector_ == null)
			cb_getEncoderSelector_GetEncoderSelector_Lorg_webrtc_VideoEncoderFactory_VideoEncoderSelector_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEncoderSelector));
		return cb_getEncoderSelector_GetEncoderSelector_Lorg_webrtc_VideoEncoderFactory_VideoEncoderSelector_;
	}

	/// <summary>
	/// Entry point that Java calls, with the JNI environment and the Java object that received the
	/// call.
	/// </summary>
	static IntPtr n_GetEncoderSelector (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the incoming reference belongs to the JNI caller and must
		// not be released here.
		var __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoEncoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The selector is handed back as a new local reference, which Java owns once the call
		// returns.
		return JNIEnv.ToLocalJniHandle (__this.EncoderSelector);
	}

	/// <summary>
	/// Delegate cache for getImplementations. It is filled lazily and kept alive in the same way as
	/// the getter's cache.
	/// </summary>
	static Delegate? cb_getImplementations_GetImplementations_arrayLorg_webrtc_VideoCodecInfo_;
	static Delegate GetGetImplementationsHandler ()
	{
		if (cb_getImplementations_GetImplementations_arrayLorg_webrtc_VideoCodecInfo_ == null)
			cb_getImplementations_GetImplementations_arrayLorg_webrtc_VideoCodecInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetImplementations));
		return cb_getImplementations_GetImplementations_arrayLorg_webrtc_VideoCodecInfo_;
	}

	static IntPtr n_GetImplementations (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoEncoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// JNIEnv.NewArray builds a Java array from the managed result and returns its handle to
		// the caller.
		return JNIEnv.NewArray (__this.GetImplementations ());
	}

	/// <summary>
	/// Nested interface mapped to the Java inner type VideoEncoderFactory$VideoEncoderSelector.
	/// Java objects that implement it and have no C# class are wrapped by
	/// IVideoEncoderSelectorInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("org/webrtc/VideoEncoderFactory$VideoEncoderSelector", "", "WebRtc.Android.IVideoEncoderFactory/IVideoEncoderSelectorInvoker")]
	public interface IVideoEncoderSelector : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Used only by the default OnResolutionChange. The abstract methods go through the
		/// invoker's own table.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/VideoEncoderFactory$VideoEncoderSelector", typeof (global::WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelector), true);

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoEncoderFactory.VideoEncoderSelector']/method[@name='onAvailableBitrate' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onAvailableBitrate", "(I)Lorg/webrtc/VideoCodecInfo;", "GetOnAvailableBitrate_IHandler:WebRtc.Android.IVideoEncoderFactory/IVideoEncoderSelectorInvoker, WebRtc.Android")]
		global::WebRtc.Android.VideoCodecInfo? OnAvailableBitrate (int kbps);

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoEncoderFactory.VideoEncoderSelector']/method[@name='onCurrentEncoder' and count(parameter)=1 and parameter[1][@type='org.webrtc.VideoCodecInfo']]"
		[global::Android.Runtime.Register ("onCurrentEncoder", "(Lorg/webrtc/VideoCodecInfo;)V", "GetOnCurrentEncoder_Lorg_webrtc_VideoCodecInfo_Handler:WebRtc.Android.IVideoEncoderFactory/IVideoEncoderSelectorInvoker, WebRtc.Android")]
		unsafe void OnCurrentEncoder (global::WebRtc.Android.VideoCodecInfo? info);

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoEncoderFactory.VideoEncoderSelector']/method[@name='onEncoderBroken' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onEncoderBroken", "()Lorg/webrtc/VideoCodecInfo;", "GetOnEncoderBrokenHandler:WebRtc.Android.IVideoEncoderFactory/IVideoEncoderSelectorInvoker, WebRtc.Android")]
		unsafe global::WebRtc.Android.VideoCodecInfo? OnEncoderBroken ();

		/// <summary>
		/// This connector lives in the interface rather than the invoker because OnResolutionChange
		/// has a default body here.
		/// </summary>
		static Delegate? cb_onResolutionChange_OnResolutionChange_II_Lorg_webrtc_VideoCodecInfo_;
		static Delegate GetOnResolutionChange_IIHandler ()
		{
			if (cb_onResolutionChange_OnResolutionChange_II_Lorg_webrtc_VideoCodecInfo_ == null)
				cb_onResolutionChange_OnResolutionChange_II_Lorg_webrtc_VideoCodecInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_OnResolutionChange_II));
			return cb_onResolutionChange_OnResolutionChange_II_Lorg_webrtc_VideoCodecInfo_;
		}

		/// <summary>
		/// width and height arrive as plain JNI ints and are passed on unchanged.
		/// </summary>
		static IntPtr n_OnResolutionChange_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The codec chosen by the C# implementation goes back to Java as a local reference, or
			// as a null reference if none is chosen.
			return JNIEnv.ToLocalJniHandle (__this.OnResolutionChange (width, height));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoEncoderFactory.VideoEncoderSelector']/method[@name='onResolutionChange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onResolutionChange", "(II)Lorg/webrtc/VideoCodecInfo;", "GetOnResolutionChange_IIHandler:WebRtc.Android.IVideoEncoderFactory/IVideoEncoderSelector, WebRtc.Android")]
		unsafe global::WebRtc.Android.VideoCodecInfo? OnResolutionChange (int width, int height)
		{
			// The signature (II) means two int parameters and a VideoCodecInfo result.
			const string __id = "onResolutionChange.(II)Lorg/webrtc/VideoCodecInfo;";
			try {
				// The two slots must follow the order of the Java parameters. Putting height first
				// would swap the dimensions.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// A virtual call dispatches to the Java object's own onResolutionChange, or to the
				// Java interface default if it has none.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.VideoCodecInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being generated, since this class only
	/// wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/webrtc/VideoEncoderFactory$VideoEncoderSelector", DoNotGenerateAcw=true)]
	internal class IVideoEncoderSelectorInvoker : global::Java.Lang.Object, global::WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelector
	{

		/// <summary>
		/// Gives the raw class handle from the member table's peer type.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_org_webrtc_VideoEncoderFactory_VideoEncoderSelector.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_VideoEncoderFactory_VideoEncoderSelector; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_VideoEncoderFactory_VideoEncoderSelector.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_VideoEncoderFactory_VideoEncoderSelector.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor with an existing Java handle. The transfer argument
		/// decides whether the wrapper takes over that reference.
		/// </summary>
		public IVideoEncoderSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached delegate for onAvailableBitrate. The attribute on the interface method names this
		/// invoker as the connector's home.
		/// </summary>
		static Delegate? cb_onAvailableBitrate_OnAvailableBitrate_I_Lorg_webrtc_VideoCodecInfo_;
		static Delegate GetOnAvailableBitrate_IHandler ()
		{
			if (cb_onAvailableBitrate_OnAvailableBitrate_I_Lorg_webrtc_VideoCodecInfo_ == null)
				cb_onAvailableBitrate_OnAvailableBitrate_I_Lorg_webrtc_VideoCodecInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_OnAvailableBitrate_I));
			return cb_onAvailableBitrate_OnAvailableBitrate_I_Lorg_webrtc_VideoCodecInfo_;
		}

		/// <summary>
		/// kbps arrives as a JNI int and goes straight to the managed selector.
		/// </summary>
		static IntPtr n_OnAvailableBitrate_I (IntPtr jnienv, IntPtr native__this, int kbps)
		{
			var __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnAvailableBitrate (kbps));
		}

		public unsafe global::WebRtc.Android.VideoCodecInfo? OnAvailableBitrate (int kbps)
		{
			const string __id = "onAvailableBitrate.(I)Lorg/webrtc/VideoCodecInfo;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (kbps);
				// An abstract call is used because the wrapped Java object must supply
				// onAvailableBitrate itself.
				var __rm = _members_org_webrtc_VideoEncoderFactory_VideoEncoderSelector.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.VideoCodecInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the void onCurrentEncoder callback. Its delegate type returns nothing,
		/// matching the V in the signature.
		/// </summary>
		static Delegate? cb_onCurrentEncoder_OnCurrentEncoder_Lorg_webrtc_VideoCodecInfo__V;
		static Delegate GetOnCurrentEncoder_Lorg_webrtc_VideoCodecInfo_Handler ()
		{
			if (cb_onCurrentEncoder_OnCurrentEncoder_Lorg_webrtc_VideoCodecInfo__V == null)
				cb_onCurrentEncoder_OnCurrentEncoder_Lorg_webrtc_VideoCodecInfo__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnCurrentEncoder_Lorg_webrtc_VideoCodecInfo_));
			return cb_onCurrentEncoder_OnCurrentEncoder_Lorg_webrtc_VideoCodecInfo__V;
		}

		static void n_OnCurrentEncoder_Lorg_webrtc_VideoCodecInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelector __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The codec argument is wrapped without taking ownership. A zero handle from Java
			// yields a null info.
			global::WebRtc.Android.VideoCodecInfo? info = global::Java.Lang.Object.GetObject<global::WebRtc.Android.VideoCodecInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnCurrentEncoder (info);
		}

		public unsafe void OnCurrentEncoder (global::WebRtc.Android.VideoCodecInfo? info)
		{
			const string __id = "onCurrentEncoder.(Lorg/webrtc/VideoCodecInfo;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null info is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members_org_webrtc_VideoEncoderFactory_VideoEncoderSelector.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call ends, so its handle
				// stays valid while Java uses it.
				global::System.GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// Delegate cache for onEncoderBroken, a callback with no parameters that returns an
		/// object.
		/// </summary>
		static Delegate? cb_onEncoderBroken_OnEncoderBroken_Lorg_webrtc_VideoCodecInfo_;
		static Delegate GetOnEncoderBrokenHandler ()
		{
			if (cb_onEncoderBroken_OnEncoderBroken_Lorg_webrtc_VideoCodecInfo_ == null)
				cb_onEncoderBroken_OnEncoderBroken_Lorg_webrtc_VideoCodecInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_OnEncoderBroken));
			return cb_onEncoderBroken_OnEncoderBroken_Lorg_webrtc_VideoCodecInfo_;
		}

		static IntPtr n_OnEncoderBroken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnEncoderBroken ());
		}

		/// <summary>
		/// Asks the wrapped Java selector for a fallback codec. The returned local reference is
		/// handed to the managed wrapper.
		/// </summary>
		public unsafe global::WebRtc.Android.VideoCodecInfo? OnEncoderBroken ()
		{
			const string __id = "onEncoderBroken.()Lorg/webrtc/VideoCodecInfo;";
			try {
				var __rm = _members_org_webrtc_VideoEncoderFactory_VideoEncoderSelector.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.VideoCodecInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// This is the invoker's own member table for the same Java interface. All three methods
		/// and the threshold properties read from it.
		/// </summary>
		static readonly JniPeerMembers _members_org_webrtc_VideoEncoderFactory_VideoEncoderSelector =
			new XAPeerMembers ("org/webrtc/VideoEncoderFactory$VideoEncoderSelector", typeof (global::WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelectorInvoker));
	}
}
