/*
 * Checks which managed wrapper type a Java object comes out as when asked for as Java.Lang.Object.
 * Mapped classes come out as their managed type, and other classes come out as the requested type.
 * A Java subclass of a mapped class comes out as the wrapper of its mapped parent.
 */
using JavaSide;
using Xunit;

namespace WebRtc.Android.Tests
{
	public class StartTests : HostTest
	{
		[Theory]
		[InlineData ("org/webrtc/Environment", typeof (global::WebRtc.Android.Environment))]
		[InlineData ("org/webrtc/Environment$Builder", typeof (global::WebRtc.Android.Environment.Builder))]
		[InlineData ("org/webrtc/audio/WebRtcAudioUtils", typeof (global::WebRtc.Android.Audio.WebRtcAudioUtils))]
		[InlineData ("org/webrtc/VideoFrame", typeof (VideoFrame))]
		// Not in the table, and in the table with no managed type: the type asked for.
		[InlineData ("org/webrtc/NotInTheTable", typeof (Java.Lang.Object))]
		[InlineData ("org/webrtc/AudioTrack", typeof (Java.Lang.Object))]
		[InlineData ("org/webrtc/audio/JavaAudioDeviceModule", typeof (Java.Lang.Object))]
		public void JavaObjectComesOutAsItsMappedWrapper (string javaClass, System.Type expected)
		{
			var wrapper = Wrap<Java.Lang.Object> (Vm.New (javaClass));
			Assert.Equal (expected, wrapper!.GetType ());
		}

		[Fact]
		public void SubclassOfMappedClassComesOutAsNearestMappedWrapper ()
		{
			// MyBuilder is declared under Environment$Builder and has no mapping of its own.
			Vm.DefineClass ("com/example/MyBuilder", "org/webrtc/Environment$Builder");
			Assert.IsType<global::WebRtc.Android.Environment.Builder> (Wrap<Java.Lang.Object> (Vm.New ("com/example/MyBuilder")));
		}
	}
}
