/*
 * Checks the RtpCapabilities wrapper against Java objects. It reads the codec and header-extension
 * lists, writes every CodecCapability field and reads each one back, builds a codec from C#, and
 * removes a header extension through the wrapper list. The codec class is given only a
 * constructor, so its values sit in plain fields. The header-extension class exposes its values
 * through getter methods.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using JavaSide;
using Xunit;

namespace WebRtc.Android.Tests
{
	public class RtpCapabilitiesTests : HostTest
	{
		[Fact]
		public void ReadsAndWritesCodecsAndHeaderExtensions ()
		{
			const string Codec = "org/webrtc/RtpCapabilities$CodecCapability";
			const string Extension = "org/webrtc/RtpCapabilities$HeaderExtensionCapability";
			// Starts every field as null and the payload type as 0; the later check that a C#-made
			// codec reports 0 relies on this constructor having run.
			Vm.DefineClass (Codec).Constructor ("()V", (self, args) => {
				foreach (var f in new [] { "name", "kind", "clockRate", "numChannels", "parameters", "mimeType" })
					self [f] = null;
				self ["preferredPayloadType"] = 0;
			});
			Vm.DefineClass (Extension)
				.Method ("getUri.()Ljava/lang/String;", (self, args) => self ["uri"])
				.Method ("getPreferredId.()I", (self, args) => self ["preferredId"])
				.Method ("getPreferredEncrypted.()Z", (self, args) => self ["preferredEncrypted"]);
			// Only header extensions are read through a getter; codecs are stored in the "codecs"
			// field set below.
			Vm.DefineClass ("org/webrtc/RtpCapabilities").Method ("getHeaderExtensions.()Ljava/util/List;", (self, args) => self ["headerExtensions"]);

			var javaCodec = Vm.New (Codec);
			var extension = Vm.New (Extension);
			extension ["uri"] = Vm.String ("urn:ietf:params:rtp-hdrext:sdes:mid");
			extension ["preferredId"] = 9;
			extension ["preferredEncrypted"] = true;
			var javaCaps = Vm.New ("org/webrtc/RtpCapabilities");
			javaCaps ["codecs"] = Vm.List (javaCodec);
			javaCaps ["headerExtensions"] = Vm.List (extension);
			var video = Vm.New ("org/webrtc/MediaStreamTrack$MediaType");

			var caps = Wrap<RtpCapabilities> (javaCaps)!;
			var codec = Assert.IsType<RtpCapabilities.CodecCapability> (Assert.Single (caps.Codecs));
			Assert.Same (javaCodec, JavaOf (codec));
			// The element returned by the indexer is found again at index 0.
			Assert.Equal (0, caps.Codecs.IndexOf (caps.Codecs [0]));

			// Every field written through the binding reaches the Java object and reads back.
			codec.PreferredPayloadType = 96;
			codec.Name = "VP8";
			codec.Kind = Wrap<MediaStreamTrack.MediaType> (video)!;
			// These fields hold Java Integer objects, stored as JObjects whose Value is the int,
			// as the checks on clockRate and numChannels show.
			codec.ClockRate = new Java.Lang.Integer (90000);
			codec.NumChannels = new Java.Lang.Integer (2);
			codec.Parameters = new Dictionary<string, string> { ["profile-id"] = "0" };
			codec.MimeType = "video/VP8";
			Assert.Equal (96, javaCodec ["preferredPayloadType"]);
			Assert.Equal ("VP8", javaCodec ["name"]!.ToString ());
			Assert.Same (video, javaCodec ["kind"]);
			Assert.Equal (90000, ((JObject) javaCodec ["clockRate"]!).Value);
			Assert.Equal (2, ((JObject) javaCodec ["numChannels"]!).Value);
			Assert.Equal ("video/VP8", javaCodec ["mimeType"]!.ToString ());
			var entry = Assert.Single ((List<KeyValuePair<object?, object?>>) ((JObject) javaCodec ["parameters"]!).Value!);
			Assert.Equal (("profile-id", "0"), (entry.Key!.ToString (), entry.Value!.ToString ()));
			// Reading back goes through the binding, so each value makes a full round trip through
			// the Java fields.
			Assert.Equal ((96, "VP8", 90000, 2, "video/VP8"), (codec.PreferredPayloadType, codec.Name, codec.ClockRate.IntValue (), codec.NumChannels.IntValue (), codec.MimeType));
			Assert.Same (video, JavaOf (codec.Kind));
			Assert.Equal ("0", codec.Parameters ["profile-id"]);
			// The map also enumerates as DictionaryEntry items, with one key.
			Assert.Equal ("profile-id", Assert.Single (codec.Parameters.Cast<DictionaryEntry> ()).Key);

			// A codec made from C# is a Java object of the codec class, built by its Java constructor.
			var made = new RtpCapabilities.CodecCapability ();
			Assert.Equal ((Codec, 0), (JavaOf (made)!.Class.Name, made.PreferredPayloadType));

			var header = Assert.Single (caps.HeaderExtensions);
			Assert.Equal (("urn:ietf:params:rtp-hdrext:sdes:mid", 9, true), (header.Uri, header.PreferredId, header.PreferredEncrypted));
			// Removing through the wrapper empties the Java list itself.
			Assert.True (caps.HeaderExtensions.Remove (header));
			Assert.Empty ((List<object?>) ((JObject) javaCaps ["headerExtensions"]!).Value!);
		}
	}
}
