/*
 * Builds an Environment from C# through the Java builder chain. The Java builder stores the field
 * trials, and build copies them into a new Environment along with a ref of 42. close sets the ref
 * to 0, and a builder made with new in C# runs the Java constructor.
 */
using JavaSide;
using Xunit;

namespace WebRtc.Android.Tests
{
	public class EnvironmentTests : HostTest
	{
		[Fact]
		public void BuildsEnvironmentWithFieldTrialsAndClosesIt ()
		{
			Vm.DefineClass ("org/webrtc/Environment$Builder")
				.Constructor ("()V", (self, args) => self ["fieldTrials"] = null)
				.Method ("setFieldTrials.(Ljava/lang/String;)Lorg/webrtc/Environment$Builder;", (self, args) => {
					self ["fieldTrials"] = args [0];
					return self;
				})
				.Method ("build.()Lorg/webrtc/Environment;", (self, args) => {
					var e = Vm.New ("org/webrtc/Environment");
					e ["fieldTrials"] = self ["fieldTrials"];
					e ["ref"] = 42L;
					return e;
				});
			Vm.DefineClass ("org/webrtc/Environment")
				.Static ("builder.()Lorg/webrtc/Environment$Builder;", args => Vm.New ("org/webrtc/Environment$Builder"))
				.Method ("ref.()J", (self, args) => self ["ref"])
				.Method ("getCurrentTimeNanos.()J", (self, args) => 1234567890123L)
				.Method ("close.()V", (self, args) => self ["ref"] = 0L);

			var environment = Environment.InvokeBuilder ().SetFieldTrials ("WebRTC-A/Enabled/").Build ();
			Assert.Equal ("WebRTC-A/Enabled/", JavaOf (environment)! ["fieldTrials"]!.ToString ());
			Assert.Equal (42L, environment.Ref ());
			Assert.Equal (1234567890123L, environment.CurrentTimeNanos);
			environment.Close ();
			Assert.Equal (0L, environment.Ref ());

			// A builder made from C# runs the Java constructor.
			var builder = new Environment.Builder ();
			// A null field shows that the Java "()V" constructor ran.
			Assert.Null (JavaOf (builder)! ["fieldTrials"]);
			Assert.Equal ("x", JavaOf (builder.SetFieldTrials ("x").Build ())! ["fieldTrials"]!.ToString ());
		}
	}
}
