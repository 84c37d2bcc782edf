/*
 * Round-trip tests of the audio device module and Loggable bindings over the test Java VM. In each
 * test, one half calls a C# implementation through its Java object with Vm.Call. The other half
 * defines a Java class with Vm.DefineClass, wraps a new instance for C# and calls the interface
 * from there. Each side records the calls and arguments it receives, so the assertions check both
 * the order of arrival and that arguments and return values survive the crossing both ways. The
 * WebRtcAudioUtils test does the same for static helpers, with Java static methods that echo their
 * inputs.
 */
using System.Collections.Generic;
using JavaSide;
using WebRtc.Android.Audio;
using Xunit;

namespace WebRtc.Android.Tests
{
	public class AudioDeviceModuleTests : HostTest
	{
		/// <summary>
		/// Records each call as text and returns values derived from its inputs: GetNative adds
		/// one, SetNoiseSuppressorEnabled negates, and SetPreferredMicrophoneFieldDimension tests
		/// for a positive value. A returned value therefore proves the argument arrived intact.
		/// </summary>
		class Module : Java.Lang.Object, IAudioDeviceModule
		{
			public readonly List<string> Calls = new List<string> ();
			public long GetNative (long webrtcEnvRef) { Calls.Add ($"getNative {webrtcEnvRef}"); return webrtcEnvRef + 1; }
			public void Release () => Calls.Add ("release");
			public void SetMicrophoneMute (bool mute) => Calls.Add ($"mic {mute}");
			public void SetSpeakerMute (bool mute) => Calls.Add ($"speaker {mute}");
			public bool SetNoiseSuppressorEnabled (bool enabled) { Calls.Add ($"ns {enabled}"); return !enabled; }
			public bool SetPreferredMicrophoneFieldDimension (float dimension) { Calls.Add ($"dim {dimension}"); return dimension > 0; }
		}

		[Fact]
		public void ModuleCallsGoBothWays ()
		{
			// Java drives a C# module, its default members included.
			var module = new Module ();
			var peer = JavaOf (module)!;
			// The long 7 reaches GetNative, which logs "getNative 7" and returns 7 + 1 = 8 back
			// through the Java call.
			Assert.Equal (8L, Vm.Call (peer, "getNative.(J)J", 7L));
			Vm.Call (peer, "setMicrophoneMute.(Z)V", true);
			Vm.Call (peer, "setSpeakerMute.(Z)V", false);
			// Passing true makes the module return !true, so false here shows the boolean return
			// crossed to Java unchanged.
			Assert.Equal (false, Vm.Call (peer, "setNoiseSuppressorEnabled.(Z)Z", true));
			// 0.5f > 0 gives true, and the logged "dim 0.5" shows the float arrived without loss.
			Assert.Equal (true, Vm.Call (peer, "setPreferredMicrophoneFieldDimension.(F)Z", 0.5f));
			Vm.Call (peer, "release.()V");
			Assert.Equal (new[] { "getNative 7", "mic True", "speaker False", "ns True", "dim 0.5", "release" }, module.Calls);

			// C# drives a Java module, which overrides the default members.
			var calls = new List<string> ();
			// The Java class's methods log their arguments and return fixed values (99, true,
			// false), so each C# call's result can be told apart from what it passed in.
			Vm.DefineClass ("com/example/JavaAudioModule", null, "org/webrtc/audio/AudioDeviceModule")
				.Method ("getNative.(J)J", (self, args) => { calls.Add ($"getNative {args [0]}"); return 99L; })
				.Method ("release.()V", (self, args) => { calls.Add ("release"); return null; })
				.Method ("setMicrophoneMute.(Z)V", (self, args) => { calls.Add ($"mic {args [0]}"); return null; })
				.Method ("setSpeakerMute.(Z)V", (self, args) => { calls.Add ($"speaker {args [0]}"); return null; })
				.Method ("setNoiseSuppressorEnabled.(Z)Z", (self, args) => { calls.Add ($"ns {args [0]}"); return true; })
				.Method ("setPreferredMicrophoneFieldDimension.(F)Z", (self, args) => { calls.Add ($"dim {args [0]}"); return false; });
			var java = Wrap<IAudioDeviceModule> (Vm.New ("com/example/JavaAudioModule"))!;
			Assert.Equal (99L, java.GetNative (1234L));
			java.SetMicrophoneMute (false);
			java.SetSpeakerMute (true);
			Assert.True (java.SetNoiseSuppressorEnabled (false));
			// The Java side answers false whatever it gets; the entry "dim -1.5" shows the
			// negative float reached Java intact.
			Assert.False (java.SetPreferredMicrophoneFieldDimension (-1.5f));
			java.Release ();
			Assert.Equal (new[] { "getNative 1234", "mic False", "speaker True", "ns False", "dim -1.5", "release" }, calls);
		}
	}

	public class LoggableTests : HostTest
	{
		class Loggable : Java.Lang.Object, ILoggable
		{
			/// <summary>
			/// Null until OnLogMessage runs, then holds the last call's three arguments.
			/// </summary>
			public (string, Logging.Severity, string)? Got;
			public void OnLogMessage (string message, Logging.Severity severity, string tag) => Got = (message, severity, tag);
		}

		/// <summary>
		/// JNI name and signature of onLogMessage (message, severity, tag), shared by the call from
		/// Java and the Java method definition.
		/// </summary>
		const string OnLogMessage = "onLogMessage.(Ljava/lang/String;Lorg/webrtc/Logging$Severity;Ljava/lang/String;)V";

		[Fact]
		public void LogMessageGoesBothWays ()
		{
			// One Java Severity object is used in both directions. Assert.Same can then show that
			// the C# Severity the callback receives is backed by this very object, and that
			// wrapping it for the call into Java hands over the same object again.
			var javaSeverity = Vm.New ("org/webrtc/Logging$Severity");

			// Java calls a C# Loggable.
			var mine = new Loggable ();
			Vm.Call (JavaOf (mine)!, OnLogMessage, "hello", javaSeverity, "Tag");
			var (message, severity, tag) = mine.Got!.Value;
			Assert.Equal ("hello", message);
			Assert.Same (javaSeverity, JavaOf (severity));
			Assert.Equal ("Tag", tag);

			// C# calls a Java Loggable.
			object?[]? got = null;
			Vm.DefineClass ("com/example/JavaLoggable", null, "org/webrtc/Loggable")
				.Method (OnLogMessage, (self, args) => { got = args; return null; });
			var java = Wrap<ILoggable> (Vm.New ("com/example/JavaLoggable"))!;
			java.OnLogMessage ("world", Wrap<Logging.Severity> (javaSeverity)!, "T2");
			// The strings arrive as Java values and are compared through ToString, while the
			// severity is compared by identity.
			Assert.Equal ("world", got! [0]!.ToString ());
			Assert.Same (javaSeverity, got [1]);
			Assert.Equal ("T2", got [2]!.ToString ());
		}
	}
}

namespace WebRtc.Android.Tests
{
	public class WebRtcAudioUtilsTests : HostTest
	{
		[Fact]
		public void StaticHelpersReachJavaAndAnswer ()
		{
			object?[]? logged = null;
			// Each static returns a string built from its int argument, so every C# helper's
			// result shows both which Java method ran and what it received; logAudioState keeps
			// its argument array for the checks below.
			Vm.DefineClass ("org/webrtc/audio/WebRtcAudioUtils")
				.Static ("getThreadInfo.()Ljava/lang/String;", args => "@[name=main, id=1]")
				.Static ("audioEncodingToString.(I)Ljava/lang/String;", args => $"encoding {args [0]}")
				.Static ("audioSourceToString.(I)Ljava/lang/String;", args => $"source {args [0]}")
				.Static ("channelMaskToString.(I)Ljava/lang/String;", args => $"mask {args [0]}")
				.Static ("deviceTypeToString.(I)Ljava/lang/String;", args => $"device {args [0]}")
				.Static ("logAudioState.(Ljava/lang/String;Landroid/content/Context;Landroid/media/AudioManager;)V", args => { logged = args; return null; })
				.Static ("runningOnEmulator.()Z", args => true);

			// ThreadInfo is read as a property yet answers with getThreadInfo's result.
			Assert.Equal ("@[name=main, id=1]", WebRtcAudioUtils.ThreadInfo);
			Assert.Equal ("encoding 2", WebRtcAudioUtils.AudioEncodingToString (2));
			Assert.Equal ("source 7", WebRtcAudioUtils.AudioSourceToString (7));
			Assert.Equal ("mask 12", WebRtcAudioUtils.ChannelMaskToString (12));
			Assert.Equal ("device 15", WebRtcAudioUtils.DeviceTypeToString (15));
			Assert.True (WebRtcAudioUtils.RunningOnEmulator ());

			var context = Vm.New ("android/content/Context");
			var audioManager = Vm.New ("android/media/AudioManager");
			WebRtcAudioUtils.LogAudioState ("AudioTag", Wrap<global::Android.Content.Context> (context)!, Wrap<global::Android.Media.AudioManager> (audioManager)!);
			Assert.Equal ("AudioTag", logged! [0]!.ToString ());
			// Assert.Same shows the wrapped Context and AudioManager reach Java as the original
			// objects made above.
			Assert.Same (context, logged [1]);
			Assert.Same (audioManager, logged [2]);
		}
	}
}
