/*
 * Exposes the Java interface org/webrtc/VideoProcessor to managed code and lets managed classes
 * implement it. SetSink is left abstract. ApplyFrameAdaptationParameters calls the Java static
 * method, and OnFrameCaptured has a default body that invokes the Java method on the current
 * object. Calls from Java into a managed implementation of onFrameCaptured arrive through
 * n_OnFrameCaptured..., whose delegate is built and cached by its handler method. The nested
 * FrameAdaptationParameters class wraps a Java object whose eight fields are read and written
 * directly through JNI, and it is passed alongside a frame to both frame methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	[global::Android.Runtime.Register ("org/webrtc/VideoProcessor", "", "WebRtc.Android.IVideoProcessorInvoker")]
	public interface IVideoProcessor : global::WebRtc.Android.ICapturerObserver {
		/// <summary>
		/// Method lookups for the interface's own static and instance calls; the true argument
		/// marks the Java type as an interface. The nested class declares its own _members, which
		/// hides this one inside it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/webrtc/VideoProcessor", typeof (IVideoProcessor), true);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/method[@name='setSink' and count(parameter)=1 and parameter[1][@type='org.webrtc.VideoSink']]"
[global::Android.Runtime.Register ("setSink", "(Lorg/webrtc/VideoSink;)V", "GetSetSink_Lorg_webrtc_VideoSink_Handler:WebRtc.Android.IVideoProcessorInvoker, WebRtc.Android")]
		void SetSink (global::WebRtc.Android.IVideoSink sink);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/method[@name='applyFrameAdaptationParameters' and count(parameter)=2 and parameter[1][@type='org.webrtc.VideoFrame'] and parameter[2][@type='org.webrtc.VideoProcessor.FrameAdaptationParameters']]"
[global::Android.Runtime.Register ("applyFrameAdaptationParameters", "(Lorg/webrtc/VideoFrame;Lorg/webrtc/VideoProcessor$FrameAdaptationParameters;)Lorg/webrtc/VideoFrame;", "")]
		public static unsafe global::WebRtc.Android.VideoFrame? ApplyFrameAdaptationParameters (global::WebRtc.Android.VideoFrame? frame, global::WebRtc.Android.IVideoProcessor.FrameAdaptationParameters? parameters)
		{
			// Both arguments go to the Java static method as raw handles, with a null one passed
			// as IntPtr.Zero. The result is wrapped with TransferLocalRef, so the wrapper owns and
			// releases the returned local reference, and a null Java result gives null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("applyFrameAdaptationParameters.(Lorg/webrtc/VideoFrame;Lorg/webrtc/VideoProcessor$FrameAdaptationParameters;)Lorg/webrtc/VideoFrame;", __args);
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.VideoFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments reachable until Java has returned, so neither handle is
				// finalized mid-call.
				global::System.GC.KeepAlive (frame);
				global::System.GC.KeepAlive (parameters);
			}
		}

		/// <summary>
		/// Default body: a managed implementer that does not override this sends the call on to
		/// Java's onFrameCaptured for this object.
		/// </summary>
		[global::Android.Runtime.Register ("onFrameCaptured", "(Lorg/webrtc/VideoFrame;Lorg/webrtc/VideoProcessor$FrameAdaptationParameters;)V", "GetOnFrameCaptured_Lorg_webrtc_VideoFrame_Lorg_webrtc_VideoProcessor_FrameAdaptationParameters_Handler:WebRtc.Android.IVideoProcessor, WebRtc.Android")]
		public unsafe void OnFrameCaptured (global::WebRtc.Android.VideoFrame? frame, global::WebRtc.Android.IVideoProcessor.FrameAdaptationParameters? parameters)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				// The lookup key is the Java method name, a dot, then its JNI signature: two
				// object arguments and a void (V) return.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onFrameCaptured.(Lorg/webrtc/VideoFrame;Lorg/webrtc/VideoProcessor$FrameAdaptationParameters;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (frame);
				global::System.GC.KeepAlive (parameters);
			}
		}
		static Delegate? cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame_Lorg_webrtc_VideoProcessor_FrameAdaptationParameters__V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_OnFrameCaptured... once, caches it in the static
		/// field above and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnFrameCaptured_Lorg_webrtc_VideoFrame_Lorg_webrtc_VideoProcessor_FrameAdaptationParameters_Handler ()
		{
			if (cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame_Lorg_webrtc_VideoProcessor_FrameAdaptationParameters__V == null)
				cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame_Lorg_webrtc_VideoProcessor_FrameAdaptationParameters__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameCaptured_Lorg_webrtc_VideoFrame_Lorg_webrtc_VideoProcessor_FrameAdaptationParameters_);
			return cb_onFrameCaptured_OnFrameCaptured_Lorg_webrtc_VideoFrame_Lorg_webrtc_VideoProcessor_FrameAdaptationParameters__V;
		}

		/// <summary>
		/// Entry point when Java calls onFrameCaptured on an object backed by a managed
		/// implementation. It resolves the managed target and both arguments without taking
		/// ownership of the caller's references, then forwards them; a null frame or parameters
		/// reaches OnFrameCaptured as null despite the ! suppressions.
		/// </summary>
		static void n_OnFrameCaptured_Lorg_webrtc_VideoFrame_Lorg_webrtc_VideoProcessor_FrameAdaptationParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.IVideoProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var frame = global::Java.Lang.Object.GetObject<WebRtc.Android.VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			var parameters = global::Java.Lang.Object.GetObject<WebRtc.Android.IVideoProcessor.FrameAdaptationParameters> (native_parameters, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameCaptured (frame!, parameters!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/class[@name='FrameAdaptationParameters']"
		[global::Android.Runtime.Register ("org/webrtc/VideoProcessor$FrameAdaptationParameters", DoNotGenerateAcw=true)]
		public class FrameAdaptationParameters : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/class[@name='FrameAdaptationParameters']/field[@name='cropHeight']"
			[global::Android.Runtime.Register ("cropHeight")]
			public int CropHeight {
				get { return _members.InstanceFields.GetInt32Value ("cropHeight.I", this); }
				// Writes straight into the Java field with no range check, so values reach Java
				// exactly as given.
				set { _members.InstanceFields.SetValue ("cropHeight.I", this, value); }
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/class[@name='FrameAdaptationParameters']/field[@name='cropWidth']"
			[global::Android.Runtime.Register ("cropWidth")]
			public int CropWidth {
				get { return _members.InstanceFields.GetInt32Value ("cropWidth.I", this); }
				set { _members.InstanceFields.SetValue ("cropWidth.I", this, value); }
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/class[@name='FrameAdaptationParameters']/field[@name='cropX']"
			[global::Android.Runtime.Register ("cropX")]
			public int CropX {
				get { return _members.InstanceFields.GetInt32Value ("cropX.I", this); }
				set { _members.InstanceFields.SetValue ("cropX.I", this, value); }
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/class[@name='FrameAdaptationParameters']/field[@name='cropY']"
			[global::Android.Runtime.Register ("cropY")]
			public int CropY {
				get { return _members.InstanceFields.GetInt32Value ("cropY.I", this); }
				set { _members.InstanceFields.SetValue ("cropY.I", this, value); }
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/class[@name='FrameAdaptationParameters']/field[@name='drop']"
			[global::Android.Runtime.Register ("drop")]
			public bool Drop {
				// Z is the JNI code for boolean; the flag is stored in the Java object like the
				// other fields.
				get { return _members.InstanceFields.GetBooleanValue ("drop.Z", this); }
				set { _members.InstanceFields.SetValue ("drop.Z", this, value); }
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/class[@name='FrameAdaptationParameters']/field[@name='scaleHeight']"
			[global::Android.Runtime.Register ("scaleHeight")]
			public int ScaleHeight {
				get { return _members.InstanceFields.GetInt32Value ("scaleHeight.I", this); }
				set { _members.InstanceFields.SetValue ("scaleHeight.I", this, value); }
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/class[@name='FrameAdaptationParameters']/field[@name='scaleWidth']"
			[global::Android.Runtime.Register ("scaleWidth")]
			public int ScaleWidth {
				get { return _members.InstanceFields.GetInt32Value ("scaleWidth.I", this); }
				set { _members.InstanceFields.SetValue ("scaleWidth.I", this, value); }
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/class[@name='FrameAdaptationParameters']/field[@name='timestampNs']"
			[global::Android.Runtime.Register ("timestampNs")]
			public long TimestampNs {
				// J is the JNI code for long, so the full 64-bit value crosses without truncation.
				get { return _members.InstanceFields.GetInt64Value ("timestampNs.J", this); }
				set { _members.InstanceFields.SetValue ("timestampNs.J", this, value); }
			}

			/// <summary>
			/// Lookup table for FrameAdaptationParameters itself. The field accessors above and the
			/// constructor below resolve against this class and not the enclosing interface,
			/// because this name hides the outer _members.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/webrtc/VideoProcessor$FrameAdaptationParameters", typeof (global::WebRtc.Android.IVideoProcessor.FrameAdaptationParameters));

			internal static IntPtr class_ref {
				get {
					// JNI handle of the Java class, the same one ThresholdClass returns.
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Wraps an existing Java FrameAdaptationParameters reference; transfer sets who owns
			/// the handle.
			/// </summary>
			protected FrameAdaptationParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoProcessor']/class[@name='FrameAdaptationParameters']/constructor[@name='VideoProcessor.FrameAdaptationParameters' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='long'] and parameter[8][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(IIIIIIJZ)V", "")]
			public unsafe FrameAdaptationParameters (int cropX, int cropY, int cropWidth, int cropHeight, int scaleWidth, int scaleHeight, long timestampNs, bool drop) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already present means the Java object exists and this wrapper is only
				// being attached to it, so creating a second Java instance is skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Argument order must match the signature (IIIIIIJZ): six ints for cropX, cropY,
				// cropWidth, cropHeight, scaleWidth and scaleHeight, then the long timestampNs and
				// the boolean drop. For example, (0, 0, 640, 480, 320, 240, t, false) fills slots
				// 0 to 7 in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (cropX);
				__args [1] = new JniArgumentValue (cropY);
				__args [2] = new JniArgumentValue (cropWidth);
				__args [3] = new JniArgumentValue (cropHeight);
				__args [4] = new JniArgumentValue (scaleWidth);
				__args [5] = new JniArgumentValue (scaleHeight);
				__args [6] = new JniArgumentValue (timestampNs);
				__args [7] = new JniArgumentValue (drop);
				// The runtime type lets a managed subclass be created as its own Java class rather
				// than the base one. SetHandle takes ownership of the new local reference before
				// FinishCreateInstance completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIIIIJZ)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIIIIJZ)V", this, __args);
			}

		}
	}
}
