/*
 * Tests the camera capture bindings in both directions over the test Java VM. The first half
 * defines Java classes for an enumerator, a capturer, the CameraVideoCapturer default methods,
 * camera statistics and a combined handler class. It drives them from C#, passing a C# Handlers
 * object that Java calls back. The second half has Java drive CSharpEnumerator and CSharpCapturer
 * with Java handlers. Every call on either side goes through Log into one shared list, with Java
 * objects shown by the names given through Named, so each half ends with one assertion on the full
 * ordered trace, where the j. and cs. prefixes mark which language handled each entry.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using JavaSide;
using Xunit;
using Recorder = WebRtc.Android.ICameraVideoCapturer.IMediaRecorderHandler;

namespace WebRtc.Android.Tests
{
	public class CameraCaptureTests : HostTest
	{
		/// <summary>
		/// JNI class names and method signatures, declared once so that definitions and calls use
		/// the same text.
		/// </summary>
		const string Events = "org/webrtc/CameraVideoCapturer$CameraEventsHandler", Switch = "org/webrtc/CameraVideoCapturer$CameraSwitchHandler";
		const string MediaRecorder = "org/webrtc/CameraVideoCapturer$MediaRecorderHandler", Observer = "org/webrtc/CapturerObserver";
		const string Initialize = "initialize.(Lorg/webrtc/SurfaceTextureHelper;Landroid/content/Context;Lorg/webrtc/CapturerObserver;)V";
		const string SwitchTo = "switchCamera.(Lorg/webrtc/CameraVideoCapturer$CameraSwitchHandler;Ljava/lang/String;)V";
		const string Add = "addMediaRecorderToCamera.(Landroid/media/MediaRecorder;Lorg/webrtc/CameraVideoCapturer$MediaRecorderHandler;)V";
		const string Remove = "removeMediaRecorderFromCamera.(Lorg/webrtc/CameraVideoCapturer$MediaRecorderHandler;)V";
		const string CreateCapturer = "createCapturer.(Ljava/lang/String;Lorg/webrtc/CameraVideoCapturer$CameraEventsHandler;)Lorg/webrtc/CameraVideoCapturer;";

		/// <summary>
		/// The ordered trace each half asserts on; it is cleared between the two halves.
		/// </summary>
		readonly List<string> log = new List<string> ();
		/// <summary>
		/// Display names keyed by the JObject itself, so log entries read as "helper" or
		/// "cs.handlers" rather than an object's default text.
		/// </summary>
		readonly Dictionary<JObject, string> names = new Dictionary<JObject, string> ();

		/// <summary>
		/// Renders a call as label(arg,arg), e.g. Log("cs.start", 640, 480, 30) appends
		/// "cs.start(640,480,30)".
		/// </summary>
		internal void Log (string what, params object?[] args) => log.Add (what + "(" + string.Join (",", args.Select (Name)) + ")");

		/// <summary>
		/// Null prints as "null", named JObjects by their name, other JObjects by ToString, C#
		/// peers by the name of their Java object, and everything else by ToString, so true prints
		/// as "True".
		/// </summary>
		string Name (object? a) => a switch {
			null => "null",
			JObject o => names.TryGetValue (o, out var n) ? n : o.ToString (),
			IJavaObject j => Name (JavaOf (j)),
			_ => a.ToString ()!,
		};

		/// <summary>
		/// Stores the name and returns the object, so creating and naming fit in one expression.
		/// </summary>
		JObject Named (JObject o, string name)
		{
			names [o] = name;
			return o;
		}

		/// <summary>
		/// Builds a Java method body that logs its arguments under the given label and returns
		/// result, null by default.
		/// </summary>
		JavaMethod Logs (string what, object? result = null) => (self, a) => { Log (what, a); return result; };

		/// <summary>
		/// Casts argument i to a JObject, for arguments that are handlers to be called back.
		/// </summary>
		static JObject Arg (object?[] a, int i) => (JObject) a [i]!;

		[Fact]
		public void CameraIsEnumeratedAndCapturedBothWays ()
		{
			// Plain Java objects handed through the capturer calls; naming them lets the trace
			// show they arrive unchanged.
			var helper = Named (Vm.New ("org/webrtc/SurfaceTextureHelper"), "helper");
			var context = Named (Vm.New ("android/content/Context"), "context");
			var recorder = Named (Vm.New ("android/media/MediaRecorder"), "recorder");
			var frame = Named (Vm.New ("org/webrtc/VideoFrame"), "frame");
			// The Java side: CameraVideoCapturer's default methods, an enumerator, a capturer, handlers.
			Vm.DefineClass ("org/webrtc/CameraVideoCapturer", null, "org/webrtc/VideoCapturer")
				.Method (Add, (self, a) => { Log ("j.add", a); return Vm.Call (Arg (a, 1), "onMediaRecorderSuccess.()V"); })
				.Method (Remove, (self, a) => { Log ("j.remove", a); return Vm.Call (Arg (a, 0), "onMediaRecorderError.(Ljava/lang/String;)V", "not added"); });
			// The default add and remove methods just above answer through their handler argument:
			// add with onMediaRecorderSuccess, remove with onMediaRecorderError("not added").
			// CameraStatistics only logs, so its constructor entry shows the C# constructor
			// reached Java with both arguments.
			Vm.DefineClass ("org/webrtc/CameraVideoCapturer$CameraStatistics")
				.Constructor ("(Lorg/webrtc/SurfaceTextureHelper;Lorg/webrtc/CameraVideoCapturer$CameraEventsHandler;)V", (self, a) => Log ("j.statistics", a))
				.Method ("addFrame.()V", Logs ("j.addFrame"))
				.Method ("release.()V", Logs ("j.release"));
			// The capturer keeps state in its fields: initialize stores the observer and
			// createCapturer below stores the events handler. startCapture and stopCapture use
			// those fields, so this capturer works only when made by the enumerator and
			// initialized before capture starts. startCapture answers with started(true),
			// firstFrame and frame(frame) in that order. The one-argument switchCamera reports
			// success, and the two-argument one reports an error "no " plus the name.
			Vm.DefineClass ("com/example/Capturer", null, "org/webrtc/CameraVideoCapturer")
				.Method (Initialize, (self, a) => { self ["observer"] = a [2]; Log ("j.initialize", a); return null; })
				.Method ("startCapture.(III)V", (self, a) => {
					Log ("j.start", a);
					Vm.Call ((JObject) self ["observer"]!, "onCapturerStarted.(Z)V", true);
					Vm.Call ((JObject) self ["events"]!, "onFirstFrameAvailable.()V");
					return Vm.Call ((JObject) self ["observer"]!, "onFrameCaptured.(Lorg/webrtc/VideoFrame;)V", frame);
				})
				.Method ("changeCaptureFormat.(III)V", Logs ("j.change"))
				.Method ("isScreencast.()Z", (self, a) => true)
				.Method ("switchCamera.(Lorg/webrtc/CameraVideoCapturer$CameraSwitchHandler;)V", (self, a) => Vm.Call (Arg (a, 0), "onCameraSwitchDone.(Z)V", true))
				.Method (SwitchTo, (self, a) => Vm.Call (Arg (a, 0), "onCameraSwitchError.(Ljava/lang/String;)V", "no " + a [1]))
				.Method ("stopCapture.()V", (self, a) => Vm.Call ((JObject) self ["observer"]!, "onCapturerStopped.()V"))
				.Method ("dispose.()V", Logs ("j.dispose"));
			// getSupportedFormats returns a Java list of two CaptureFormat objects named after the
			// device, e.g. "back/vga" and "back/hd" for "back". createCapturer calls
			// onCameraOpening on the events handler before returning, which is why cs.opening
			// follows j.create in the trace.
			Vm.DefineClass ("com/example/Enumerator", null, "org/webrtc/CameraEnumerator")
				.Method ("getDeviceNames.()[Ljava/lang/String;", (self, a) => Vm.ObjectArray ("java/lang/String", "front", "back"))
				.Method ("isFrontFacing.(Ljava/lang/String;)Z", (self, a) => a [0]!.ToString () == "front")
				.Method ("isBackFacing.(Ljava/lang/String;)Z", (self, a) => a [0]!.ToString () == "back")
				.Method ("getSupportedFormats.(Ljava/lang/String;)Ljava/util/List;", (self, a) =>
					Vm.List (Named (Vm.New ("org/webrtc/CameraEnumerationAndroid$CaptureFormat"), a [0] + "/vga"), Named (Vm.New ("org/webrtc/CameraEnumerationAndroid$CaptureFormat"), a [0] + "/hd")))
				.Method (CreateCapturer, (self, a) => {
					Log ("j.create", a);
					var capturer = Named (Vm.New ("com/example/Capturer"), "j.capturer");
					capturer ["events"] = a [1];
					Vm.Call (Arg (a, 1), "onCameraOpening.(Ljava/lang/String;)V", a [0]);
					return capturer;
				});
			// One Java class for all four handler interfaces, each method logging with a j.
			// prefix. It serves both as the observer C# calls directly and as the handler set the
			// C# capturer calls back.
			Vm.DefineClass ("com/example/Handlers", null, Events, Switch, MediaRecorder, Observer)
				.Method ("onCameraOpening.(Ljava/lang/String;)V", Logs ("j.opening"))
				.Method ("onCameraSwitchDone.(Z)V", Logs ("j.switched"))
				.Method ("onCameraSwitchError.(Ljava/lang/String;)V", Logs ("j.switchError"))
				.Method ("onMediaRecorderSuccess.()V", Logs ("j.recorderSuccess"))
				.Method ("onMediaRecorderError.(Ljava/lang/String;)V", Logs ("j.recorderError"))
				.Method ("onCapturerStarted.(Z)V", Logs ("j.started"))
				.Method ("onCapturerStopped.()V", Logs ("j.stopped"))
				.Method ("onFrameCaptured.(Lorg/webrtc/VideoFrame;)V", Logs ("j.frame"));
			var handlers = new Handlers (this);
			// Naming the C# handlers' Java object makes entries where Java passes it back read
			// "cs.handlers".
			Named (JavaOf (handlers)!, "cs.handlers");

			// C# drives the Java enumerator and capturer, with C# handlers that Java calls back.
			var enumerator = Wrap<ICameraEnumerator> (Vm.New ("com/example/Enumerator"))!;
			Assert.Equal (new [] { "front", "back" }, enumerator.GetDeviceNames ());
			Assert.Equal (new [] { true, false, false, true }, new [] { enumerator.IsFrontFacing ("front"), enumerator.IsBackFacing ("front"), enumerator.IsFrontFacing ("back"), enumerator.IsBackFacing ("back") });
			var formats = enumerator.GetSupportedFormats ("back");
			// The formats come back as C# wrappers, and Name maps each to its Java object's name,
			// showing the wrappers are backed by the objects the Java method made.
			Assert.Equal (new [] { "back/vga", "back/hd" }, formats.Select (Name));
			// Creating the capturer already logs j.create and the cs.opening callback, before any
			// other call.
			var capturer = enumerator.CreateCapturer ("front", handlers);
			var surfaceTextureHelper = Wrap<SurfaceTextureHelper> (helper);
			// Must come before StartCapture, since only here does the Java capturer learn its
			// observer.
			capturer.Initialize (surfaceTextureHelper, Wrap<global::Android.Content.Context> (context), handlers);
			capturer.StartCapture (640, 480, 30);
			capturer.ChangeCaptureFormat (320, 240, 15);
			Assert.True (capturer.IsScreencast);
			capturer.SwitchCamera (handlers);
			// Java answers with onCameraSwitchError("no back"), logged by the C# handler as
			// "cs.switchError(no back)".
			capturer.SwitchCamera (handlers, "back");
			// The Java capturer class defines neither of these two, so the CameraVideoCapturer
			// default methods run and call back recorderSuccess and recorderError(not added).
			capturer.AddMediaRecorderToCamera (Wrap<global::Android.Media.MediaRecorder> (recorder), handlers);
			capturer.RemoveMediaRecorderFromCamera (handlers);
			capturer.StopCapture ();
			capturer.Dispose ();
			// Constructing the C# statistics object runs the Java constructor, logged as
			// j.statistics(helper,cs.handlers).
			var statistics = new ICameraVideoCapturer.CameraStatistics (surfaceTextureHelper, handlers);
			statistics.AddFrame ();
			statistics.Release ();
			// A Java Handlers instance used from C# as an observer, so its entries carry the j.
			// prefix.
			var javaObserver = Wrap<ICapturerObserver> (Vm.New ("com/example/Handlers"))!;
			javaObserver.OnCapturerStarted (false);
			javaObserver.OnFrameCaptured (Wrap<VideoFrame> (frame)!);
			javaObserver.OnCapturerStopped ();
			Assert.Equal (new [] {
				"j.create(front,cs.handlers)", "cs.opening(front)",
				"j.initialize(helper,context,cs.handlers)",
				"j.start(640,480,30)", "cs.started(True)", "cs.firstFrame()", "cs.frame(frame)",
				"j.change(320,240,15)",
				"cs.switched(True)", "cs.switchError(no back)",
				"j.add(recorder,cs.handlers)", "cs.recorderSuccess()", "j.remove(cs.handlers)", "cs.recorderError(not added)",
				"cs.stopped()", "j.dispose()",
				"j.statistics(helper,cs.handlers)", "j.addFrame()", "j.release()",
				"j.started(False)", "j.frame(frame)", "j.stopped()",
			}, log);

			// Java drives a C# enumerator and capturer, with Java handlers that C# calls back.
			log.Clear ();
			// Named so that calls passing it to C# log it as "j.handlers".
			var javaHandlers = Named (Vm.New ("com/example/Handlers"), "j.handlers");
			var csEnumerator = JavaOf (new CSharpEnumerator (this))!;
			// getDeviceNames comes back as a Java array whose Value holds the elements, each
			// printed through Name.
			Assert.Equal (new [] { "front", "back" }, ((object?[]) ((JObject) Vm.Call (csEnumerator, "getDeviceNames.()[Ljava/lang/String;")!).Value!).Select (Name));
			Assert.Equal (new object? [] { true, false }, new [] { Vm.Call (csEnumerator, "isFrontFacing.(Ljava/lang/String;)Z", "front"), Vm.Call (csEnumerator, "isBackFacing.(Ljava/lang/String;)Z", "front") });
			// The C# method returns an ArraySegment rather than a Java-backed list, yet Java
			// receives a java.util.List whose elements are still the named CaptureFormat objects.
			Assert.Equal (new [] { "front/vga", "front/hd" }, ((List<object?>) ((JObject) Vm.Call (csEnumerator, "getSupportedFormats.(Ljava/lang/String;)Ljava/util/List;", "front")!).Value!).Select (Name));
			// The C# CreateCapturer logs, calls the Java handler's onCameraOpening and returns a
			// new CSharpCapturer; the next assertion shows the returned Java object maps back to
			// that C# instance.
			var csCapturer = (JObject) Vm.Call (csEnumerator, CreateCapturer, "back", javaHandlers)!;
			Assert.IsType<CSharpCapturer> (Vm.PeerOf (csCapturer));
			// CSharpCapturer.Initialize calls OnCapturerStarted(true) at once, so j.started(True)
			// lands before cs.start.
			Vm.Call (csCapturer, Initialize, helper, context, javaHandlers);
			Vm.Call (csCapturer, "startCapture.(III)V", 1280, 720, 60);
			Vm.Call (csCapturer, "changeCaptureFormat.(III)V", 640, 360, 24);
			Assert.Equal (true, Vm.Call (csCapturer, "isScreencast.()Z"));
			Vm.Call (csCapturer, "switchCamera.(Lorg/webrtc/CameraVideoCapturer$CameraSwitchHandler;)V", javaHandlers);
			// CSharpCapturer answers with onCameraSwitchError("front busy").
			Vm.Call (csCapturer, SwitchTo, javaHandlers, "front");
			Vm.Call (csCapturer, Add, recorder, javaHandlers);
			Vm.Call (csCapturer, Remove, javaHandlers);
			Vm.Call (csCapturer, "stopCapture.()V");
			// Reaches CSharpCapturer's own Dispose, which only logs cs.dispose.
			Vm.Call (csCapturer, "dispose.()V");
			Assert.Equal (new [] {
				"cs.create(back,j.handlers)", "j.opening(back)",
				"cs.initialize(helper,context,j.handlers)", "j.started(True)",
				"cs.start(1280,720,60)", "cs.change(640,360,24)",
				"j.switched(False)", "j.switchError(front busy)",
				// Not overridden in C#: Java's default method runs.
				"j.add(recorder,j.handlers)", "j.recorderSuccess()",
				"cs.remove(j.handlers)", "j.recorderError(unsupported)",
				"cs.stop()", "cs.dispose()",
			}, log);
		}

		/// <summary>
		/// Implements every callback interface the Java enumerator, capturer and default methods
		/// call, each logging with a cs. prefix into the owning test's trace.
		/// </summary>
		class Handlers : Java.Lang.Object, ICameraVideoCapturer.ICameraEventsHandler, ICameraVideoCapturer.ICameraSwitchHandler, Recorder, ICapturerObserver
		{
			/// <summary>
			/// The owning test, whose Log and names the callbacks share.
			/// </summary>
			readonly CameraCaptureTests t;

			public Handlers (CameraCaptureTests t) => this.t = t;

			public void OnCameraClosed () => t.Log ("cs.closed");
			public void OnCameraDisconnected () => t.Log ("cs.disconnected");
			public void OnCameraError (string? errorDescription) => t.Log ("cs.error", errorDescription);
			public void OnCameraFreezed (string? errorDescription) => t.Log ("cs.freezed", errorDescription);
			public void OnCameraOpening (string? cameraName) => t.Log ("cs.opening", cameraName);
			public void OnFirstFrameAvailable () => t.Log ("cs.firstFrame");
			public void OnCameraSwitchDone (bool isFrontCamera) => t.Log ("cs.switched", isFrontCamera);
			public void OnCameraSwitchError (string? errorDescription) => t.Log ("cs.switchError", errorDescription);
			public void OnMediaRecorderSuccess () => t.Log ("cs.recorderSuccess");
			public void OnMediaRecorderError (string? errorDescription) => t.Log ("cs.recorderError", errorDescription);
			public void OnCapturerStarted (bool success) => t.Log ("cs.started", success);
			public void OnCapturerStopped () => t.Log ("cs.stopped");
			public void OnFrameCaptured (VideoFrame frame) => t.Log ("cs.frame", frame);
		}

		/// <summary>
		/// Answers the enumerator calls from Java with fixed device names and named formats, and
		/// hands out a CSharpCapturer.
		/// </summary>
		class CSharpEnumerator : Java.Lang.Object, ICameraEnumerator
		{
			readonly CameraCaptureTests t;

			public CSharpEnumerator (CameraCaptureTests t) => this.t = t;

			public string[] GetDeviceNames () => new [] { "front", "back" };
			public bool IsFrontFacing (string deviceName) => deviceName == "front";
			public bool IsBackFacing (string deviceName) => deviceName == "back";

			/// <summary>
			/// Wraps each new CaptureFormat and names it after the device, e.g. "front/vga", so
			/// Java's view of the list can be checked by name.
			/// </summary>
			public IList<CameraEnumerationAndroid.CaptureFormat> GetSupportedFormats (string deviceName) =>
				new System.ArraySegment<CameraEnumerationAndroid.CaptureFormat> (new [] { "/vga", "/hd" }.Select (f => Wrap<CameraEnumerationAndroid.CaptureFormat> (t.Named (Vm.New ("org/webrtc/CameraEnumerationAndroid$CaptureFormat"), deviceName + f))!).ToArray ());

			/// <summary>
			/// Reports opening to the events handler before returning, the order the trace expects.
			/// </summary>
			public ICameraVideoCapturer CreateCapturer (string deviceName, ICameraVideoCapturer.ICameraEventsHandler eventsHandler)
			{
				t.Log ("cs.create", deviceName, eventsHandler);
				eventsHandler.OnCameraOpening (deviceName);
				return new CSharpCapturer (t);
			}
		}

		/// <summary>
		/// Does not implement AddMediaRecorderToCamera, so a Java call to it runs the Java default
		/// method. The other members log or answer through the handler they are given.
		/// </summary>
		class CSharpCapturer : Java.Lang.Object, ICameraVideoCapturer
		{
			readonly CameraCaptureTests t;

			public CSharpCapturer (CameraCaptureTests t) => this.t = t;

			public bool IsScreencast => true;

			public void Initialize (SurfaceTextureHelper? surfaceTextureHelper, global::Android.Content.Context? applicationContext, ICapturerObserver? capturerObserver)
			{
				t.Log ("cs.initialize", surfaceTextureHelper, applicationContext, capturerObserver);
				// Answers the observer straight away, inside the initialize call.
				capturerObserver!.OnCapturerStarted (true);
			}

			public void StartCapture (int width, int height, int framerate) => t.Log ("cs.start", width, height, framerate);
			public void ChangeCaptureFormat (int width, int height, int framerate) => t.Log ("cs.change", width, height, framerate);
			public void StopCapture () => t.Log ("cs.stop");
			/// <summary>
			/// The new modifier hides the inherited Dispose, so a call through a Java.Lang.Object
			/// reference runs the base one rather than this logging body.
			/// </summary>
			public new void Dispose () => t.Log ("cs.dispose");
			/// <summary>
			/// Reports success with isFrontCamera false whatever handler it gets, giving
			/// j.switched(False).
			/// </summary>
			public void SwitchCamera (ICameraVideoCapturer.ICameraSwitchHandler? switchEventsHandler) => switchEventsHandler!.OnCameraSwitchDone (false);
			/// <summary>
			/// Reports an error built from the name, e.g. "front" gives "front busy".
			/// </summary>
			public void SwitchCamera (ICameraVideoCapturer.ICameraSwitchHandler? switchEventsHandler, string? cameraName) => switchEventsHandler!.OnCameraSwitchError (cameraName + " busy");

			public void RemoveMediaRecorderFromCamera (Recorder? resultHandler)
			{
				t.Log ("cs.remove", resultHandler);
				// Fails with "unsupported", logged by the Java handler as
				// j.recorderError(unsupported).
				resultHandler!.OnMediaRecorderError ("unsupported");
			}
		}
	}
}
