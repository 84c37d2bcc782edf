/*
 * Checks that the WebRTC native-provider interfaces work in both directions. First, a single C#
 * Provider implements every provider interface, and its Java peer is called by method id. The test
 * checks each returned value, the net retain/release count and the arguments recorded in Seen.
 * Second, a Java class implementing the same interfaces is defined with lambda bodies. The C#
 * interface wrappers over one instance of it are then called, and the test checks that the results
 * come back unchanged and that the arguments arrive as the Java objects the test made.
 */
using System.Collections.Generic;
using System.Linq;
using global::Android.Content;
using JavaSide;
using Xunit;

namespace WebRtc.Android.Tests
{
	public class NativeProviderTests : HostTest
	{
		// The "()J" providers, each with a value that needs all 64 bits.
		static readonly Dictionary<string, long> Natives = new Dictionary<string, long> {
			["createNativeAudioDecoderFactory.()J"] = 0x1_0000_0001,
			["createNativeAudioEncoderFactory.()J"] = 0x2_0000_0002,
			["createNative.()J"] = 0x3_0000_0003,
			["createNativeNetEqFactory.()J"] = 0x4_0000_0004,
			["createNativeNetworkControllerFactory.()J"] = 0x5_0000_0005,
			["createNativeNetworkStatePredictorFactory.()J"] = 0x6_0000_0006,
			["createNativePeerConnection.()J"] = 0x7_0000_0007,
			["getNativeFrameEncryptor.()J"] = 0x8_0000_0008,
			["getNativeFrameDecryptor.()J"] = 0x9_0000_0009,
		};

		/// <summary>
		/// The JNI id of the detector factory's create method: it takes an Observer and a Context
		/// and returns a NetworkChangeDetector. Both halves of the test use this one constant, so
		/// the C# implementation and the Java lambda answer the same id.
		/// </summary>
		const string CreateId = "create.(Lorg/webrtc/NetworkChangeDetector$Observer;Landroid/content/Context;)Lorg/webrtc/NetworkChangeDetector;";

		/// <summary>
		/// One object answers every interface, so a single Java peer serves every method id in the
		/// first half. Each "()J" member reads its own key from Natives, so the value returned and
		/// the value expected come from the same entry.
		/// </summary>
		class Provider : Java.Lang.Object, IAudioDecoderFactoryFactory, IAudioEncoderFactoryFactory, IAudioProcessingFactory,
			IFecControllerFactoryFactoryInterface, INetEqFactoryFactory, INetworkControllerFactoryFactory, INetworkStatePredictorFactoryFactory,
			INativePeerConnectionFactory, INativeLibraryLoader, IFrameEncryptor, IFrameDecryptor, ISSLCertificateVerifier, IRefCounted,
			INetworkChangeDetectorFactory
		{
			/// <summary>
			/// Holds arguments in arrival order: the load name, then the verify array, then the
			/// observer and context from Create. The assertions read indexes 0 to 3, so the order
			/// of calls in the test is fixed.
			/// </summary>
			public readonly List<object?> Seen = new List<object?> ();
			/// <summary>
			/// Net count: retain adds one and release takes one, so two retains and a release leave
			/// 1.
			/// </summary>
			public int Refs;
			/// <summary>
			/// Returned as is by Create with a null-forgiving read, so it must be set before Java
			/// calls create; the test sets it in the initializer.
			/// </summary>
			public INetworkChangeDetector? Detector;

			public long CreateNativeAudioDecoderFactory () => Natives ["createNativeAudioDecoderFactory.()J"];
			public long CreateNativeAudioEncoderFactory () => Natives ["createNativeAudioEncoderFactory.()J"];
			public long CreateNative () => Natives ["createNative.()J"];
			public long CreateNativeNetEqFactory () => Natives ["createNativeNetEqFactory.()J"];
			public long CreateNativeNetworkControllerFactory () => Natives ["createNativeNetworkControllerFactory.()J"];
			public long CreateNativeNetworkStatePredictorFactory () => Natives ["createNativeNetworkStatePredictorFactory.()J"];
			public long CreateNativePeerConnection () => Natives ["createNativePeerConnection.()J"];
			public long NativeFrameEncryptor => Natives ["getNativeFrameEncryptor.()J"];
			public long NativeFrameDecryptor => Natives ["getNativeFrameDecryptor.()J"];
			/// <summary>
			/// Returns the argument plus one. For example, 0x10_0000_0000 comes back as
			/// 0x10_0000_0001, a value whose upper and lower halves are both nonzero.
			/// </summary>
			public long CreateNative (long webrtcEnvRef) => webrtcEnvRef + 1;
			/// <summary>
			/// Records every name and returns true only for this exact name.
			/// </summary>
			public bool Load (string name) { Seen.Add (name); return name == "jingle_peerconnection_so"; }
			/// <summary>
			/// Records the array and returns true only when it has three bytes, so the {1, 2, 3}
			/// array passing shows its length crossed over intact.
			/// </summary>
			public bool Verify (byte[] certificate) { Seen.Add (certificate); return certificate.Length == 3; }
			public void Retain () => Refs++;
			public void Release () => Refs--;

			/// <summary>
			/// Records observer and then context, in that order, before returning the preset
			/// detector.
			/// </summary>
			public INetworkChangeDetector Create (INetworkChangeDetector.Observer observer, Context context)
			{
				Seen.Add (observer);
				Seen.Add (context);
				return Detector!;
			}
		}

		[Fact]
		public void ProvidersAnswerBothWays ()
		{
			// The Detector class only implements NetworkChangeDetector, while the Observer class
			// is declared under NetworkChangeDetector$Observer. This gives create arguments of the
			// right Java types.
			Vm.DefineClass ("com/example/Detector", null, "org/webrtc/NetworkChangeDetector");
			Vm.DefineClass ("com/example/Observer", "org/webrtc/NetworkChangeDetector$Observer");
			var observer = Vm.New ("com/example/Observer");
			var context = Vm.New ("android/content/Context");
			var detector = Vm.New ("com/example/Detector");

			// Java asks a C# provider.
			var provider = new Provider { Detector = Wrap<INetworkChangeDetector> (detector) };
			// The Java peer of the C# provider, on which every method id below is called.
			var peer = JavaOf (provider)!;
			// Each no-argument "()J" id must return its full 64-bit value from Natives.
			foreach (var n in Natives)
				Assert.Equal (n.Value, Vm.Call (peer, n.Key));
			// 0x10_0000_0000 plus one is 0x10_0000_0001.
			Assert.Equal (0x10_0000_0001L, Vm.Call (peer, "createNative.(J)J", 0x10_0000_0000L));
			Assert.Equal (true, Vm.Call (peer, "load.(Ljava/lang/String;)Z", "jingle_peerconnection_so"));
			Assert.Equal (true, Vm.Call (peer, "verify.([B)Z", Vm.Array ("B", new byte [] { 1, 2, 3 })));
			Vm.Call (peer, "retain.()V");
			Vm.Call (peer, "retain.()V");
			Vm.Call (peer, "release.()V");
			// Create must hand back the very Java detector that was wrapped into Detector, not
			// some other object.
			Assert.Same (detector, Vm.Call (peer, CreateId, observer, context));
			// Two retains and one release: 0 + 1 + 1 - 1 = 1.
			Assert.Equal (1, provider.Refs);
			Assert.Equal ("jingle_peerconnection_so", provider.Seen [0]);
			Assert.Equal (new byte [] { 1, 2, 3 }, provider.Seen [1]);
			// The observer reached C# as an object implementing the Observer interface, and
			// unwrapping it, like the context below, gives back the original Java object.
			Assert.IsAssignableFrom<INetworkChangeDetector.Observer> (provider.Seen [2]);
			Assert.Same (observer, JavaOf ((Java.Lang.Object) provider.Seen [2]!));
			Assert.Same (context, JavaOf ((Context) provider.Seen [3]!));

			// C# asks a Java provider through the invokers.
			var seen = new List<object?> ();
			// The constructor sets refs to 0 so that retain and release can cast it to int. The
			// load, verify and create bodies append their arguments to seen.
			var javaProviderClass = Vm.DefineClass ("com/example/JavaProvider", null,
				"org/webrtc/AudioDecoderFactoryFactory", "org/webrtc/AudioEncoderFactoryFactory", "org/webrtc/AudioProcessingFactory",
				"org/webrtc/FecControllerFactoryFactoryInterface", "org/webrtc/NetEqFactoryFactory", "org/webrtc/NetworkControllerFactoryFactory",
				"org/webrtc/NetworkStatePredictorFactoryFactory", "org/webrtc/NativePeerConnectionFactory", "org/webrtc/NativeLibraryLoader",
				"org/webrtc/FrameEncryptor", "org/webrtc/FrameDecryptor", "org/webrtc/SSLCertificateVerifier", "org/webrtc/RefCounted",
				"org/webrtc/NetworkChangeDetectorFactory")
				.Constructor ("()V", (self, args) => self ["refs"] = 0)
				.Method ("createNative.(J)J", (self, args) => (long) args [0]! + 1)
				.Method ("load.(Ljava/lang/String;)Z", (self, args) => { seen.Add (args [0]!.ToString ()); return true; })
				.Method ("verify.([B)Z", (self, args) => { seen.Add (((JObject) args [0]!).Value); return true; })
				.Method ("retain.()V", (self, args) => self ["refs"] = (int) self ["refs"]! + 1)
				.Method ("release.()V", (self, args) => self ["refs"] = (int) self ["refs"]! - 1)
				.Method (CreateId, (self, args) => { seen.Add (args [0]); seen.Add (args [1]); return detector; });
			// Each lambda captures its own loop variable, since C# foreach variables are per
			// iteration, so each method returns its own entry's value.
			foreach (var n in Natives)
				javaProviderClass.Method (n.Key, (self, args) => n.Value);
			var javaProvider = Vm.New ("com/example/JavaProvider");

			// Assert.Equal compares in order, so the calls are listed in the same order as the
			// entries of Natives.
			Assert.Equal (Natives.Values, new [] {
				Wrap<IAudioDecoderFactoryFactory> (javaProvider)!.CreateNativeAudioDecoderFactory (),
				Wrap<IAudioEncoderFactoryFactory> (javaProvider)!.CreateNativeAudioEncoderFactory (),
				Wrap<IFecControllerFactoryFactoryInterface> (javaProvider)!.CreateNative (),
				Wrap<INetEqFactoryFactory> (javaProvider)!.CreateNativeNetEqFactory (),
				Wrap<INetworkControllerFactoryFactory> (javaProvider)!.CreateNativeNetworkControllerFactory (),
				Wrap<INetworkStatePredictorFactoryFactory> (javaProvider)!.CreateNativeNetworkStatePredictorFactory (),
				Wrap<INativePeerConnectionFactory> (javaProvider)!.CreateNativePeerConnection (),
				Wrap<IFrameEncryptor> (javaProvider)!.NativeFrameEncryptor,
				Wrap<IFrameDecryptor> (javaProvider)!.NativeFrameDecryptor,
			});
			// Through the Java lambda this time: 0x10_0000_0000 + 1 = 0x10_0000_0001.
			Assert.Equal (0x10_0000_0001L, Wrap<IAudioProcessingFactory> (javaProvider)!.CreateNative (0x10_0000_0000L));
			Assert.True (Wrap<INativeLibraryLoader> (javaProvider)!.Load ("jingle_peerconnection_so"));
			// {4, 5, 6} differs from the first half's array, so the entry in seen can only have
			// come from this call.
			Assert.True (Wrap<ISSLCertificateVerifier> (javaProvider)!.Verify (new byte [] { 4, 5, 6 }));
			var refCounted = Wrap<IRefCounted> (javaProvider)!;
			refCounted.Retain ();
			refCounted.Retain ();
			refCounted.Release ();
			// The Java field follows the same arithmetic: 0 + 1 + 1 - 1 = 1.
			Assert.Equal (1, javaProvider ["refs"]);
			var made = Wrap<INetworkChangeDetectorFactory> (javaProvider)!.Create (Wrap<INetworkChangeDetector.Observer> (observer)!, Wrap<Context> (context)!);
			Assert.Same (detector, JavaOf (made));
			// The string, the byte contents, and the same Java observer and context objects show
			// that the C# wrappers were unwrapped on the way in.
			Assert.Equal (new object? [] { "jingle_peerconnection_so", new byte [] { 4, 5, 6 }, observer, context }, seen);
		}
	}
}
