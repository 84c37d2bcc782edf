/*
 * Checks the video processor, frame-adaptation parameters, codec factories and encoder selector in
 * both directions. Recording defines Java classes whose methods each append their name and
 * arguments to a shared log and return a fixed result. The test calls them through C# wrappers and
 * compares the log. In the reverse direction, C# classes implement the interfaces, their Java
 * peers are called by method id, and the test checks the returned Java objects and each class's
 * own log.
 */
using System.Collections.Generic;
using System.Linq;
using JavaSide;
using Xunit;
using Selector = WebRtc.Android.IVideoEncoderFactory.IVideoEncoderSelector;

namespace WebRtc.Android.Tests
{
	public class VideoTests : HostTest
	{
		/// <summary>
		/// JNI type descriptors spliced into the method ids below.
		/// </summary>
		const string Params = "Lorg/webrtc/VideoProcessor$FrameAdaptationParameters;";
		const string Codec = "Lorg/webrtc/VideoCodecInfo;";
		/// <summary>
		/// Listed in the order of the constructor's "(IIIIIIJZ)V" parameters: six ints, one long
		/// and one boolean. The constructor stores each argument into the field at the same
		/// position.
		/// </summary>
		static readonly string[] Fields = { "cropX", "cropY", "cropWidth", "cropHeight", "scaleWidth", "scaleHeight", "timestampNs", "drop" };

		// The Java class's calls, each as its name followed by its arguments.
		static JClass Recording (string name, string iface, List<object?[]> log, params (string id, object? result)[] methods)
		{
			// The class only implements the given interface.
			var c = Vm.DefineClass (name, null, iface);
			foreach (var (id, result) in methods)
				c.Method (id, (self, args) => {
					// Logs the name before the first '.' followed by the arguments. For example,
					// "onCapturerStarted.(Z)V" with true logs {"onCapturerStarted", true}.
					log.Add (args.Prepend (id.Substring (0, id.IndexOf ('.'))).ToArray ());
					return result;
				});
			return c;
		}

		class Processor : Java.Lang.Object, IVideoProcessor
		{
			public readonly List<object?[]> Log = new List<object?[]> ();
			public void SetSink (IVideoSink sink) => Log.Add (new object? [] { "setSink", JavaOf (sink) });
			public void OnCapturerStarted (bool success) => Log.Add (new object? [] { "onCapturerStarted", success });
			public void OnCapturerStopped () => Log.Add (new object? [] { "onCapturerStopped" });
			public void OnFrameCaptured (VideoFrame frame) => Log.Add (new object? [] { "onFrameCaptured", JavaOf (frame) });
			/// <summary>
			/// Also logs ScaleWidth, read from the wrapper, and dereferences parameters, so a null
			/// parameters value would throw.
			/// </summary>
			public void OnFrameCaptured (VideoFrame? frame, IVideoProcessor.FrameAdaptationParameters? parameters) =>
				Log.Add (new object? [] { "onFrameCaptured", JavaOf (frame), JavaOf (parameters), parameters!.ScaleWidth });
		}

		[Fact]
		public void ProcessesFramesBothWays ()
		{
			var log = new List<object?[]> ();
			Vm.DefineClass ("org/webrtc/VideoProcessor$FrameAdaptationParameters").Constructor ("(IIIIIIJZ)V", (self, args) => {
				for (int i = 0; i < Fields.Length; i++)
					self [Fields [i]] = args [i];
			});
			var adapted = Vm.New ("org/webrtc/VideoFrame");
			// Returns a VideoFrame different from the one passed in, so the later Assert.Same
			// shows the static call's result comes back through the binding.
			Vm.DefineClass ("org/webrtc/VideoProcessor").Static ($"applyFrameAdaptationParameters.(Lorg/webrtc/VideoFrame;{Params})Lorg/webrtc/VideoFrame;", args => {
				log.Add (args.Prepend ("apply").ToArray ());
				return adapted;
			});
			Recording ("com/example/Processor", "org/webrtc/VideoProcessor", log,
				("setSink.(Lorg/webrtc/VideoSink;)V", null), ("onCapturerStarted.(Z)V", null), ("onCapturerStopped.()V", null),
				("onFrameCaptured.(Lorg/webrtc/VideoFrame;)V", null), ($"onFrameCaptured.(Lorg/webrtc/VideoFrame;{Params})V", null));
			Vm.DefineClass ("com/example/Sink", null, "org/webrtc/VideoSink");
			var sink = Vm.New ("com/example/Sink");
			var frame = Vm.New ("org/webrtc/VideoFrame");

			// Building from C# runs the Java constructor, so 1 to 7L and true land in the Java
			// fields in Fields order.
			var parameters = new IVideoProcessor.FrameAdaptationParameters (1, 2, 3, 4, 5, 6, 7L, true);
			var p = JavaOf (parameters)!;
			// 7L keeps the boxed long equal to the long stored in timestampNs.
			Assert.Equal (new object [] { 1, 2, 3, 4, 5, 6, 7L, true }, Fields.Select (f => p [f]));
			Assert.Equal ((1, 2, 3, 4, 5, 6, 7L, true), (parameters.CropX, parameters.CropY, parameters.CropWidth, parameters.CropHeight,
				parameters.ScaleWidth, parameters.ScaleHeight, parameters.TimestampNs, parameters.Drop));

			var processor = Wrap<IVideoProcessor> (Vm.New ("com/example/Processor"))!;
			processor.SetSink (Wrap<IVideoSink> (sink)!);
			processor.OnCapturerStarted (true);
			processor.OnCapturerStopped ();
			processor.OnFrameCaptured (Wrap<VideoFrame> (frame)!);
			// The C# parameters object reaches Java as p, its own Java peer.
			processor.OnFrameCaptured (Wrap<VideoFrame> (frame), parameters);
			Assert.Same (adapted, JavaOf (IVideoProcessor.ApplyFrameAdaptationParameters (Wrap<VideoFrame> (frame), parameters)));
			Assert.Equal (new [] {
				new object? [] { "setSink", sink }, new object? [] { "onCapturerStarted", true }, new object? [] { "onCapturerStopped" },
				new object? [] { "onFrameCaptured", frame }, new object? [] { "onFrameCaptured", frame, p }, new object? [] { "apply", frame, p },
			}, log);

			// The calls come in a different order than the first half, and the log must keep that
			// arrival order. The 5 logged with onFrameCaptured is scaleWidth read back from p.
			var managed = new Processor ();
			Vm.Call (JavaOf (managed)!, "setSink.(Lorg/webrtc/VideoSink;)V", sink);
			Vm.Call (JavaOf (managed)!, $"onFrameCaptured.(Lorg/webrtc/VideoFrame;{Params})V", frame, p);
			Vm.Call (JavaOf (managed)!, "onCapturerStarted.(Z)V", true);
			Vm.Call (JavaOf (managed)!, "onCapturerStopped.()V");
			Vm.Call (JavaOf (managed)!, "onFrameCaptured.(Lorg/webrtc/VideoFrame;)V", frame);
			Assert.Equal (new [] { new object? [] { "setSink", sink }, new object? [] { "onFrameCaptured", frame, p, 5 },
				new object? [] { "onCapturerStarted", true }, new object? [] { "onCapturerStopped" }, new object? [] { "onFrameCaptured", frame } }, managed.Log);
		}

		class EncoderFactory : Java.Lang.Object, IVideoEncoderFactory
		{
			/// <summary>
			/// Encoder is the Java object handed back, wrapped, from CreateEncoder. Created keeps
			/// the Java object behind the codec info that was passed in.
			/// </summary>
			public JObject? Encoder, Created;
			public VideoCodecInfo[] Codecs = null!;
			public Selector? EncoderSelector { get; set; }
			public IVideoEncoder? CreateEncoder (VideoCodecInfo? info) { Created = JavaOf (info); return Wrap<IVideoEncoder> (Encoder); }
			public VideoCodecInfo[] GetSupportedCodecs () => Codecs;
			/// <summary>
			/// Reversing makes {vp8, h264} come back as {h264, vp8}, so the two codec-list methods
			/// can be told apart.
			/// </summary>
			public VideoCodecInfo[] GetImplementations () => Codecs.Reverse ().ToArray ();
		}

		class EncoderSelector : Java.Lang.Object, Selector
		{
			public readonly List<object?[]> Log = new List<object?[]> ();
			/// <summary>
			/// The same answer is returned by all three selector queries.
			/// </summary>
			public VideoCodecInfo? Answer;
			public void OnCurrentEncoder (VideoCodecInfo? info) => Log.Add (new object? [] { "onCurrentEncoder", JavaOf (info) });
			public VideoCodecInfo? OnAvailableBitrate (int kbps) { Log.Add (new object? [] { "onAvailableBitrate", kbps }); return Answer; }
			public VideoCodecInfo? OnResolutionChange (int width, int height) { Log.Add (new object? [] { "onResolutionChange", width, height }); return Answer; }
			public VideoCodecInfo? OnEncoderBroken () { Log.Add (new object? [] { "onEncoderBroken" }); return Answer; }
		}

		class DecoderFactory : Java.Lang.Object, IVideoDecoderFactory
		{
			public JObject? Decoder, Created;
			public VideoCodecInfo?[]? Codecs;
			public IVideoDecoder? CreateDecoder (VideoCodecInfo? info) { Created = JavaOf (info); return Wrap<IVideoDecoder> (Decoder); }
			public VideoCodecInfo?[]? GetSupportedCodecs () => Codecs;
		}

		[Fact]
		public void CodecFactoriesAndEncoderSelectorBothWays ()
		{
			// The two codec infos are of the same class, so only object identity tells them apart
			// in the assertions.
			var vp8 = Vm.New ("org/webrtc/VideoCodecInfo");
			var h264 = Vm.New ("org/webrtc/VideoCodecInfo");
			var codecs = Vm.ObjectArray ("org/webrtc/VideoCodecInfo", vp8, h264);
			var encoder = Vm.New ("com/example/Encoder");
			var decoder = Vm.New ("com/example/Decoder");
			var log = new List<object?[]> ();
			// The answers alternate (vp8, h264, vp8), so each wrapped return shows which Java
			// method produced it.
			Recording ("com/example/Selector", "org/webrtc/VideoEncoderFactory$VideoEncoderSelector", log,
				($"onCurrentEncoder.({Codec})V", null), ($"onAvailableBitrate.(I){Codec}", vp8),
				($"onResolutionChange.(II){Codec}", h264), ($"onEncoderBroken.(){Codec}", vp8));
			var selector = Vm.New ("com/example/Selector");
			// getImplementations returns only h264, unlike getSupportedCodecs, which returns both
			// codecs.
			Recording ("com/example/EncoderFactory", "org/webrtc/VideoEncoderFactory", log,
				($"createEncoder.({Codec})Lorg/webrtc/VideoEncoder;", encoder), ($"getSupportedCodecs.()[{Codec}", codecs),
				($"getImplementations.()[{Codec}", Vm.ObjectArray ("org/webrtc/VideoCodecInfo", h264)),
				("getEncoderSelector.()Lorg/webrtc/VideoEncoderFactory$VideoEncoderSelector;", selector));
			Recording ("com/example/DecoderFactory", "org/webrtc/VideoDecoderFactory", log,
				($"createDecoder.({Codec})Lorg/webrtc/VideoDecoder;", decoder), ($"getSupportedCodecs.()[{Codec}", codecs));

			// Java factories and selector, used from C#.
			var encoders = Wrap<IVideoEncoderFactory> (Vm.New ("com/example/EncoderFactory"))!;
			Assert.Same (encoder, JavaOf (encoders.CreateEncoder (Wrap<VideoCodecInfo> (h264))));
			Assert.Equal (new [] { vp8, h264 }, encoders.GetSupportedCodecs ().Select (JavaOf));
			Assert.Equal (new [] { h264 }, encoders.GetImplementations ().Select (JavaOf));
			// Reading the property calls getEncoderSelector, which is logged, and wraps the Java
			// selector it returns.
			var javaSelector = encoders.EncoderSelector!;
			Assert.Same (selector, JavaOf (javaSelector));
			javaSelector.OnCurrentEncoder (Wrap<VideoCodecInfo> (h264));
			Assert.Same (vp8, JavaOf (javaSelector.OnAvailableBitrate (1500)));
			Assert.Same (h264, JavaOf (javaSelector.OnResolutionChange (640, 480)));
			Assert.Same (vp8, JavaOf (javaSelector.OnEncoderBroken ()));
			var decoders = Wrap<IVideoDecoderFactory> (Vm.New ("com/example/DecoderFactory"))!;
			Assert.Same (decoder, JavaOf (decoders.CreateDecoder (Wrap<VideoCodecInfo> (vp8))));
			Assert.Equal (new [] { vp8, h264 }, decoders.GetSupportedCodecs ()!.Select (JavaOf));
			// One log holds the calls to all three Java classes, in the order the C# code made
			// them.
			Assert.Equal (new [] {
				new object? [] { "createEncoder", h264 }, new object? [] { "getSupportedCodecs" }, new object? [] { "getImplementations" },
				new object? [] { "getEncoderSelector" }, new object? [] { "onCurrentEncoder", h264 }, new object? [] { "onAvailableBitrate", 1500 },
				new object? [] { "onResolutionChange", 640, 480 }, new object? [] { "onEncoderBroken" },
				new object? [] { "createDecoder", vp8 }, new object? [] { "getSupportedCodecs" },
			}, log);

			// C# factories and selector, called from Java.
			var managedSelector = new EncoderSelector { Answer = Wrap<VideoCodecInfo> (h264) };
			var encoderFactory = new EncoderFactory { Encoder = encoder, EncoderSelector = managedSelector, Codecs = new [] { Wrap<VideoCodecInfo> (vp8)!, Wrap<VideoCodecInfo> (h264)! } };
			var e = JavaOf (encoderFactory)!;
			Assert.Same (encoder, Vm.Call (e, $"createEncoder.({Codec})Lorg/webrtc/VideoEncoder;", vp8));
			Assert.Same (vp8, encoderFactory.Created);
			// The C# array returns as a Java array JObject whose Value holds the original Java
			// codec objects in order.
			Assert.Equal (new [] { vp8, h264 }, (object?[]) ((JObject) Vm.Call (e, $"getSupportedCodecs.()[{Codec}")!).Value!);
			Assert.Equal (new [] { h264, vp8 }, (object?[]) ((JObject) Vm.Call (e, $"getImplementations.()[{Codec}")!).Value!);
			var s = (JObject) Vm.Call (e, "getEncoderSelector.()Lorg/webrtc/VideoEncoderFactory$VideoEncoderSelector;")!;
			Assert.Same (JavaOf (managedSelector), s);
			Vm.Call (s, $"onCurrentEncoder.({Codec})V", vp8);
			// Each query returns Answer, h264, whatever its arguments are.
			Assert.Same (h264, Vm.Call (s, $"onAvailableBitrate.(I){Codec}", 300));
			Assert.Same (h264, Vm.Call (s, $"onResolutionChange.(II){Codec}", 1280, 720));
			Assert.Same (h264, Vm.Call (s, $"onEncoderBroken.(){Codec}"));
			Assert.Equal (new [] {
				new object? [] { "onCurrentEncoder", vp8 }, new object? [] { "onAvailableBitrate", 300 },
				new object? [] { "onResolutionChange", 1280, 720 }, new object? [] { "onEncoderBroken" },
			}, managedSelector.Log);
			var decoderFactory = new DecoderFactory { Decoder = decoder, Codecs = new [] { Wrap<VideoCodecInfo> (h264) } };
			var d = JavaOf (decoderFactory)!;
			// CreateDecoder records the Java codec it received in Created and returns the wrapped
			// decoder, which unwraps to the same Java object.
			Assert.Same (decoder, Vm.Call (d, $"createDecoder.({Codec})Lorg/webrtc/VideoDecoder;", h264));
			Assert.Same (h264, decoderFactory.Created);
			Assert.Equal (new [] { h264 }, (object?[]) ((JObject) Vm.Call (d, $"getSupportedCodecs.()[{Codec}")!).Value!);
		}
	}
}
