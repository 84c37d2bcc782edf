/*
 * Checks that the camera-session types cross between C# and the VM in both directions. It first
 * defines the Java FailureType enum with two constants and its values/valueOf statics, and checks
 * that the C# enum maps onto those exact objects. A Java class implementing all three interfaces
 * is then driven through C# wrappers, while C# peers are called from Java through Vm.Call and
 * count what reached them. Last, the static helpers are defined in Java and reached both through
 * the interface and through the class.
 */
#pragma warning disable CS0618 // the obsolete CameraSession class is under test
using System.Linq;
using JavaSide;
using Xunit;

namespace WebRtc.Android.Tests
{
	public class CameraSessionTests : HostTest
	{
		/// <summary>
		/// C# peer for Java's stop(); Stops counts calls so the test can see that Java reached it
		/// exactly once.
		/// </summary>
		class Session : Java.Lang.Object, ICameraSession
		{
			public int Stops;
			public void Stop () => Stops++;
		}

		/// <summary>
		/// One object implements both callback interfaces; it keeps the last failure pair and
		/// counts openings.
		/// </summary>
		class Callback : Java.Lang.Object, ICameraSession.ICreateSessionCallback, ICameraSession.IEvents
		{
			public ICameraSession.FailureType? Failure;
			public string? Error;
			public int Openings;
			public void OnFailure (ICameraSession.FailureType failureType, string error) => (Failure, Error) = (failureType, error);
			public void OnCameraOpening () => Openings++;
		}

		[Fact]
		public void SessionCallbacksFailureTypesAndStaticHelpersCrossBothWays ()
		{
			const string failureType = "org/webrtc/CameraSession$FailureType";
			var types = Vm.DefineClass (failureType, "java/lang/Enum");
			JObject error = Vm.New (failureType), disconnected = Vm.New (failureType);
			// The ERROR and DISCONNECTED fields must be set before JavaOf is taken of the C#
			// constants, since Assert.Same requires those very objects; valueOf gives error only
			// for "ERROR" and disconnected for any other name.
			types.StaticField ("ERROR", error).StaticField ("DISCONNECTED", disconnected)
				.Static ("values.()[Lorg/webrtc/CameraSession$FailureType;", args => Vm.ObjectArray (failureType, error, disconnected))
				.Static ("valueOf.(Ljava/lang/String;)Lorg/webrtc/CameraSession$FailureType;", args => args [0]!.ToString () == "ERROR" ? error : disconnected);
			Assert.Same (error, JavaOf (ICameraSession.FailureType.Error));
			Assert.Same (disconnected, JavaOf (ICameraSession.FailureType.Disconnected));
			Assert.Equal (new [] { error, disconnected }, ICameraSession.FailureType.Values ().Select (JavaOf));
			Assert.Same (disconnected, JavaOf (ICameraSession.FailureType.ValueOf ("DISCONNECTED")));

			// stop(), onFailure and onCameraOpening: a Java object called from C#, a C# one from Java.
			var java = Vm.New (Vm.DefineClass ("com/example/JavaCameraSession", null, "org/webrtc/CameraSession",
					"org/webrtc/CameraSession$CreateSessionCallback", "org/webrtc/CameraSession$Events")
				.Method ("stop.()V", (self, args) => self ["stopped"] = true)
				.Method ("onFailure.(Lorg/webrtc/CameraSession$FailureType;Ljava/lang/String;)V", (self, args) => self ["failure"] = args)
				.Method ("onCameraOpening.()V", (self, args) => self ["opening"] = true).Name);
			Wrap<ICameraSession> (java)!.Stop ();
			Wrap<ICameraSession.ICreateSessionCallback> (java)!.OnFailure (ICameraSession.FailureType.Error, "busy");
			Wrap<ICameraSession.IEvents> (java)!.OnCameraOpening ();
			Assert.Equal (true, java ["stopped"]);
			// Strings recorded on the Java side come back as a JObject whose Value holds the
			// string, so they are unwrapped before being compared with "busy".
			Assert.Equal (new object [] { error, "busy" }, ((object? []) java ["failure"]!).Select (a => a is JObject { Value: string s } ? s : a));
			Assert.Equal (true, java ["opening"]);

			var session = new Session ();
			var callback = new Callback ();
			Vm.Call (JavaOf (session)!, "stop.()V");
			Vm.Call (JavaOf (callback)!, "onFailure.(Lorg/webrtc/CameraSession$FailureType;Ljava/lang/String;)V", disconnected, "no camera");
			Vm.Call (JavaOf (callback)!, "onCameraOpening.()V");
			Assert.Equal (1, session.Stops);
			// The failure arrives as a C# enum value; JavaOf maps it back to the same disconnected
			// object.
			Assert.Same (disconnected, JavaOf (callback.Failure));
			Assert.Equal ("no camera", callback.Error);
			Assert.Equal (1, callback.Openings);

			// The static helpers, through the interface and through the obsolete class.
			Vm.DefineClass ("org/webrtc/CameraSession")
				.Static ("createTextureBufferWithModifiedTransformMatrix.(Lorg/webrtc/TextureBufferImpl;ZI)Lorg/webrtc/VideoFrame$TextureBuffer;", args => {
					var result = Vm.New ("org/webrtc/TextureBufferImpl");
					// The arguments are stored on the result so the assertions can see exactly
					// what crossed, e.g. buffer, true, 90.
					result ["args"] = args;
					return result;
				})
				.Static ("getDeviceOrientation.(Landroid/content/Context;)I", args => ((JObject) args [0]!) ["orientation"]);
			var buffer = Wrap<TextureBufferImpl> (Vm.New ("org/webrtc/TextureBufferImpl"))!;
			var context = Vm.New ("android/content/Context");
			// getDeviceOrientation returns this field of its context argument, so both routes must
			// yield 270.
			context ["orientation"] = 270;
			Assert.Equal (new object [] { JavaOf (buffer)!, true, 90 }, JavaOf (ICameraSession.CreateTextureBufferWithModifiedTransformMatrix (buffer, true, 90))! ["args"]);
			Assert.Equal (new object [] { JavaOf (buffer)!, false, 180 }, JavaOf (CameraSession.CreateTextureBufferWithModifiedTransformMatrix (buffer, false, 180))! ["args"]);
			Assert.Equal (270, ICameraSession.GetDeviceOrientation (Wrap<global::Android.Content.Context> (context)!));
			Assert.Equal (270, CameraSession.GetDeviceOrientation (Wrap<global::Android.Content.Context> (context)!));
		}
	}
}
