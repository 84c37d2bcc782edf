/*
 * Checks the SDP, ICE-add, stats and RTC-stats observer callbacks in both directions against one
 * flat expected log. First, each method id in calls is invoked on the Java peer of a C# Observer,
 * which logs the method name and the Java objects behind its arguments. Second, a Java class
 * answering the same ids logs what the C# wrapper calls deliver. The second half passes back the
 * wrappers the C# observer saved (Sdp, Reports, Report), so it depends on the first half running
 * first.
 */
using System.Collections.Generic;
using System.Linq;
using JavaSide;
using Xunit;

namespace WebRtc.Android.Tests
{
	public class PeerConnectionCallbackTests : HostTest
	{
		// A C# observer of the four kinds: logs each call and the Java objects behind what it got.
		class Observer : Java.Lang.Object, ISdpObserver, IAddIceObserver, IStatsObserver, IRTCStatsCollectorCallback
		{
			/// <summary>
			/// A flat list: each callback name followed by its arguments, so it compares directly
			/// with expected. Sdp, Reports and Report keep what arrived for reuse in the second
			/// half.
			/// </summary>
			public readonly List<object?> Log = new List<object?> ();
			public SessionDescription? Sdp;
			public StatsReport[]? Reports;
			public RTCStatsReport? Report;

			public void OnCreateSuccess (SessionDescription sdp) { Sdp = sdp; Log.AddRange (new object? [] { "onCreateSuccess", JavaOf (sdp) }); }
			public void OnCreateFailure (string error) => Log.AddRange (new object? [] { "onCreateFailure", error });
			public void OnSetFailure (string error) => Log.AddRange (new object? [] { "onSetFailure", error });
			public void OnSetSuccess () => Log.Add ("onSetSuccess");
			public void OnAddSuccess () => Log.Add ("onAddSuccess");
			public void OnAddFailure (string error) => Log.AddRange (new object? [] { "onAddFailure", error });
			/// <summary>
			/// Each report's Java object is added as its own entry after "onComplete", so two
			/// reports give "onComplete", r1, r2 with no array in between.
			/// </summary>
			public void OnComplete (StatsReport[] reports) { Reports = reports; Log.Add ("onComplete"); Log.AddRange (reports.Select (JavaOf)); }
			public void OnStatsDelivered (RTCStatsReport report) { Report = report; Log.AddRange (new object? [] { "onStatsDelivered", JavaOf (report) }); }
		}

		[Fact]
		public void ObserversAreCalledBothWaysWithTheJavaObjectsSent ()
		{
			var sdp = Vm.New ("org/webrtc/SessionDescription");
			var r1 = Vm.New ("org/webrtc/StatsReport");
			var r2 = Vm.New ("org/webrtc/StatsReport");
			var rtc = Vm.New ("org/webrtc/RTCStatsReport");
			// No-argument methods are paired with null, which is never sent.
			var calls = new (string id, object? arg) [] {
				("onCreateSuccess.(Lorg/webrtc/SessionDescription;)V", sdp),
				("onCreateFailure.(Ljava/lang/String;)V", "create failed"),
				("onSetFailure.(Ljava/lang/String;)V", "set failed"),
				("onSetSuccess.()V", null),
				("onAddSuccess.()V", null),
				("onAddFailure.(Ljava/lang/String;)V", "add failed"),
				("onComplete.([Lorg/webrtc/StatsReport;)V", Vm.ObjectArray ("org/webrtc/StatsReport", r1, r2)),
				("onStatsDelivered.(Lorg/webrtc/RTCStatsReport;)V", rtc),
			};
			// A single list serves both directions, since both logs spread arrays and record
			// strings as plain text.
			var expected = new object? [] { "onCreateSuccess", sdp, "onCreateFailure", "create failed", "onSetFailure", "set failed",
				"onSetSuccess", "onAddSuccess", "onAddFailure", "add failed", "onComplete", r1, r2, "onStatsDelivered", rtc };

			// Java calls a C# observer through the connectors.
			var observer = new Observer ();
			// Ids with "()" are called with no arguments; every other id gets its one argument.
			foreach (var (id, arg) in calls)
				Vm.Call (JavaOf (observer)!, id, id.Contains ("()") ? new object? [0] : new [] { arg });
			Assert.Equal (expected, observer.Log);

			// C# calls a Java observer through the invokers, handing back what it received.
			var javaLog = new List<object?> ();
			var javaClass = Vm.DefineClass ("com/example/PeerConnectionObserver", null,
				"org/webrtc/SdpObserver", "org/webrtc/AddIceObserver", "org/webrtc/StatsObserver", "org/webrtc/RTCStatsCollectorCallback");
			foreach (var (id, _) in calls)
				javaClass.Method (id, (self, args) => {
					// The text before the first '.', for example "onSetSuccess" from
					// "onSetSuccess.()V".
					javaLog.Add (id.Substring (0, id.IndexOf ('.')));
					foreach (var a in args)
						javaLog.AddRange (a is JObject { Value: object?[] items } ? items : new [] { a is JObject { Value: string s } ? s : a });
					// Every id here returns void, so null is the only result.
					return null;
				});
			var java = Vm.New ("com/example/PeerConnectionObserver");
			var sdpObserver = Wrap<ISdpObserver> (java)!;
			var iceObserver = Wrap<IAddIceObserver> (java)!;
			// The C# Sdp wrapper came from Java in the first half; the log shows it unwraps back
			// to the same sdp object.
			sdpObserver.OnCreateSuccess (observer.Sdp!);
			sdpObserver.OnCreateFailure ("create failed");
			sdpObserver.OnSetFailure ("set failed");
			sdpObserver.OnSetSuccess ();
			iceObserver.OnAddSuccess ();
			iceObserver.OnAddFailure ("add failed");
			Wrap<IStatsObserver> (java)!.OnComplete (observer.Reports!);
			Wrap<IRTCStatsCollectorCallback> (java)!.OnStatsDelivered (observer.Report!);
			Assert.Equal (expected, javaLog);
		}
	}
}
