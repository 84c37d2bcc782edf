/*
 * Checks that the EGL bindings work both ways: EglBase14 and EglBase10, their contexts and
 * connections, and EglThread. Java classes whose methods log their calls are driven from C#
 * through wrappers, and C# classes that log in the same words are driven from Java through
 * Vm.Call. Both logs are compared against the same Expected list. Connections count references in
 * a "refs" field on the Java side and in Refs on the C# side. EglThread's statics and methods are
 * defined in the VM with lambdas that record their arguments and call back into C# peers, so each
 * crossing can be observed.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Views;
using JavaSide;
using WebRtc.Android;
using Xunit;
using Egl10 = Javax.Microedition.Khronos.Egl;
using Egl14 = Android.Opengl;

namespace WebRtc.Android.Tests
{
	public class EglTests : HostTest
	{
		/// <summary>
		/// Both drivers issue their calls in this exact order, and each log must match it entry for
		/// entry; "swap 123" comes from the timestamp overload, and the surface entries carry the
		/// Java class name of the argument.
		/// </summary>
		static readonly string[] Expected = {
			"surface android/view/Surface", "surfaceTexture android/graphics/SurfaceTexture", "dummy", "pbuffer 640,480",
			"makeCurrent", "swap", "swap 123", "detachCurrent", "releaseSurface", "release",
		};

		// A C# EglBase: logs what Java asks in the same words as the Java one below.
		abstract class CsEglBase : Java.Lang.Object, IEglBase
		{
			/// <summary>
			/// DriveFromJava compares this log against Expected after Java has called every member.
			/// </summary>
			public readonly List<string> Log = new List<string> ();
			/// <summary>
			/// Set by the test before driving; EglBaseContext uses the null-forgiving operator, so
			/// it must not be left null.
			/// </summary>
			public IEglBase.IContext? Context;
			/// <summary>
			/// Gives the Java class name of the argument's peer, or "null" when there is none, e.g.
			/// "android/view/Surface".
			/// </summary>
			static string Name (Java.Lang.Object? o) => JavaOf (o)?.Class.Name ?? "null";
			public IEglBase.IContext EglBaseContext => Context!;
			public bool HasSurface => true;
			public void CreateSurface (Surface? surface) => Log.Add ("surface " + Name (surface));
			public void CreateSurface (SurfaceTexture? surfaceTexture) => Log.Add ("surfaceTexture " + Name (surfaceTexture));
			public void CreateDummyPbufferSurface () => Log.Add ("dummy");
			public void CreatePbufferSurface (int width, int height) => Log.Add ($"pbuffer {width},{height}");
			public void MakeCurrent () => Log.Add ("makeCurrent");
			public void SwapBuffers () => Log.Add ("swap");
			public void SwapBuffers (long presentationTimeStampNs) => Log.Add ("swap " + presentationTimeStampNs);
			public void DetachCurrent () => Log.Add ("detachCurrent");
			public void ReleaseSurface () => Log.Add ("releaseSurface");
			public void Release () => Log.Add ("release");
			/// <summary>
			/// The fixed 640x480 size matches the Java class and the checks in both drivers.
			/// </summary>
			public int SurfaceWidth () => 640;
			public int SurfaceHeight () => 480;
		}

		/// <summary>
		/// Two sealed subclasses give one C# peer per EglBase interface with the same logging.
		/// </summary>
		sealed class CsEgl14 : CsEglBase, IEglBase14 { }
		sealed class CsEgl10 : CsEglBase, IEglBase10 { }

		sealed class CsContext14 : Java.Lang.Object, IEglBase14.IContext
		{
			/// <summary>
			/// Holds a wrapper of a Java EGLContext so that Java's getRawContext returns that same
			/// object; the native value 14 sets it apart from the Java context's 1414.
			/// </summary>
			public Egl14.EGLContext? Raw;
			public long NativeEglContext => 14;
			public Egl14.EGLContext RawContext => Raw!;
		}

		sealed class CsContext10 : Java.Lang.Object, IEglBase10.IContext
		{
			public Egl10.EGLContext? Raw;
			public long NativeEglContext => 10;
			public Egl10.EGLContext RawContext => Raw!;
		}

		sealed class CsConnection14 : Java.Lang.Object, IEglBase14.IEglConnection
		{
			/// <summary>
			/// The getters return wrappers of Java objects set by the test; Refs starts at 0, so
			/// retain, retain, release leaves it at 1.
			/// </summary>
			public Egl14.EGLDisplay? RawDisplay; public Egl14.EGLConfig? RawConfig; public Egl14.EGLContext? RawContext;
			public Egl14.EGLDisplay Display => RawDisplay!;
			public Egl14.EGLConfig Config => RawConfig!;
			public Egl14.EGLContext Context => RawContext!;
			public int Refs;
			public void Retain () => Refs++;
			public void Release () => Refs--;
		}

		sealed class CsConnection10 : Java.Lang.Object, IEglBase10.IEglConnection
		{
			/// <summary>
			/// Same as the EGL14 connection, with the EGL10 API object added.
			/// </summary>
			public Egl10.EGLDisplay? RawDisplay; public Egl10.EGLConfig? RawConfig; public Egl10.EGLContext? RawContext; public Egl10.IEGL10? RawEgl;
			public Egl10.EGLDisplay Display => RawDisplay!;
			public Egl10.EGLConfig Config => RawConfig!;
			public Egl10.EGLContext Context => RawContext!;
			public Egl10.IEGL10 Egl => RawEgl!;
			public int Refs;
			public void Retain () => Refs++;
			public void Release () => Refs--;
		}

		/// <summary>
		/// Records the thread passed in and returns true, which Java stores as "released".
		/// </summary>
		sealed class CsReleaseMonitor : Java.Lang.Object, EglThread.IReleaseMonitor
		{
			public EglThread? Seen;
			public bool OnRelease (EglThread eglThread) { Seen = eglThread; return true; }
		}

		sealed class CsRenderUpdate : Java.Lang.Object, EglThread.IRenderUpdate
		{
			/// <summary>
			/// Holds the runsInline flag of each update, in call order.
			/// </summary>
			public readonly List<bool> Runs = new List<bool> ();
			public void Update (bool runsInline) => Runs.Add (runsInline);
		}

		// A Java EglBase of the given interface whose members log their calls.
		static List<string> DefineJavaEgl (string name, string iface, JObject context)
		{
			// The log is shared with the method lambdas below, which append to it as Java runs
			// them.
			var log = new List<string> ();
			// Builds a method that logs its label and then each argument: a Java object as its
			// class name, anything else as its string form; e.g. swapBuffers(J) with 123 logs
			// "swap 123", and createSurface with a Surface logs "surface android/view/Surface".
			JavaMethod note (string s) => (self, args) => { log.Add (s + string.Concat (args.Select (a => a is JObject o ? " " + o.Class.Name : " " + a))); return null; };
			Vm.DefineClass (name, null, iface)
				.Method ("getEglBaseContext.()Lorg/webrtc/EglBase$Context;", (s, a) => context)
				.Method ("hasSurface.()Z", (s, a) => true)
				.Method ("createSurface.(Landroid/view/Surface;)V", note ("surface"))
				.Method ("createSurface.(Landroid/graphics/SurfaceTexture;)V", note ("surfaceTexture"))
				.Method ("createDummyPbufferSurface.()V", note ("dummy"))
				.Method ("createPbufferSurface.(II)V", (s, a) => { log.Add ($"pbuffer {a [0]},{a [1]}"); return null; })
				.Method ("makeCurrent.()V", note ("makeCurrent"))
				.Method ("swapBuffers.()V", note ("swap"))
				.Method ("swapBuffers.(J)V", note ("swap"))
				.Method ("detachCurrent.()V", note ("detachCurrent"))
				.Method ("releaseSurface.()V", note ("releaseSurface"))
				.Method ("release.()V", note ("release"))
				.Method ("surfaceWidth.()I", (s, a) => 640)
				.Method ("surfaceHeight.()I", (s, a) => 480);
			return log;
		}

		/// <summary>
		/// Calls every IEglBase member through the C# wrapper in Expected's order, then checks that
		/// the Java side logged exactly that.
		/// </summary>
		static void DriveFromCSharp (IEglBase egl, JObject context, List<string> log)
		{
			// The context getter must return the very object passed to DefineJavaEgl.
			Assert.Same (context, JavaOf (egl.EglBaseContext));
			Assert.True (egl.HasSurface);
			Assert.Equal ((640, 480), (egl.SurfaceWidth (), egl.SurfaceHeight ()));
			egl.CreateSurface (Wrap<Surface> (Vm.New ("android/view/Surface")));
			egl.CreateSurface (Wrap<SurfaceTexture> (Vm.New ("android/graphics/SurfaceTexture")));
			egl.CreateDummyPbufferSurface ();
			egl.CreatePbufferSurface (640, 480);
			egl.MakeCurrent ();
			egl.SwapBuffers ();
			egl.SwapBuffers (123L);
			egl.DetachCurrent ();
			egl.ReleaseSurface ();
			egl.Release ();
			Assert.Equal (Expected, log);
		}

		/// <summary>
		/// Java calls each method on the C# peer by name and descriptor; the peer's log must match
		/// what the Java class logs.
		/// </summary>
		static void DriveFromJava (CsEglBase cs)
		{
			var self = JavaOf (cs)!;
			Assert.Same (JavaOf (cs.Context), Vm.Call (self, "getEglBaseContext.()Lorg/webrtc/EglBase$Context;"));
			Assert.Equal (true, Vm.Call (self, "hasSurface.()Z"));
			// Vm.Call returns the ints boxed, so they are compared as objects.
			Assert.Equal (new object [] { 640, 480 }, new[] { Vm.Call (self, "surfaceWidth.()I"), Vm.Call (self, "surfaceHeight.()I") });
			Vm.Call (self, "createSurface.(Landroid/view/Surface;)V", Vm.New ("android/view/Surface"));
			Vm.Call (self, "createSurface.(Landroid/graphics/SurfaceTexture;)V", Vm.New ("android/graphics/SurfaceTexture"));
			Vm.Call (self, "createDummyPbufferSurface.()V");
			Vm.Call (self, "createPbufferSurface.(II)V", 640, 480);
			Vm.Call (self, "makeCurrent.()V");
			Vm.Call (self, "swapBuffers.()V");
			Vm.Call (self, "swapBuffers.(J)V", 123L);
			Vm.Call (self, "detachCurrent.()V");
			Vm.Call (self, "releaseSurface.()V");
			Vm.Call (self, "release.()V");
			Assert.Equal (Expected, cs.Log);
		}

		/// <summary>
		/// Defines a class whose retain/release add or subtract 1 on "refs", plus getters that each
		/// return a fixed object; the instance starts at refs 1, so retain, retain, release gives 2
		/// and retain, release, release gives 0.
		/// </summary>
		static JObject Counted (string name, string iface, params (string id, JObject value)[] getters)
		{
			var c = Vm.DefineClass (name, null, iface)
				.Method ("retain.()V", (s, a) => s ["refs"] = (int) s ["refs"]! + 1)
				.Method ("release.()V", (s, a) => s ["refs"] = (int) s ["refs"]! - 1);
			// Each pair binds a method id to the constant value it returns.
			foreach (var (id, value) in getters)
				c.Method (id, (s, a) => value);
			var o = Vm.New (name);
			o ["refs"] = 1;
			return o;
		}

		[Fact]
		public void EglBasesContextsConnectionsAndEglThreadGoBothWays ()
		{
			// EglBase14 and EglBase10 written in Java, driven from C#.
			var raw14 = Vm.New ("android/opengl/EGLContext");
			// 1414 sets this Java context apart from the C# context's 14 in later checks.
			Vm.DefineClass ("com/example/Context14", null, "org/webrtc/EglBase14$Context")
				.Method ("getNativeEglContext.()J", (s, a) => 1414L)
				.Method ("getRawContext.()Landroid/opengl/EGLContext;", (s, a) => raw14);
			var ctx14 = Vm.New ("com/example/Context14");
			var log14 = DefineJavaEgl ("com/example/Egl14", "org/webrtc/EglBase14", ctx14);
			DriveFromCSharp (Wrap<IEglBase14> (Vm.New ("com/example/Egl14"))!, ctx14, log14);
			// A wrapper typed as the base context interface still reaches the Java getter.
			Assert.Equal (1414L, Wrap<IEglBase.IContext> (ctx14)!.NativeEglContext);
			Assert.Same (raw14, JavaOf (Wrap<IEglBase14.IContext> (ctx14)!.RawContext));

			var raw10 = Vm.New ("javax/microedition/khronos/egl/EGLContext");
			Vm.DefineClass ("com/example/Context10", null, "org/webrtc/EglBase10$Context")
				.Method ("getNativeEglContext.()J", (s, a) => 1010L)
				.Method ("getRawContext.()Ljavax/microedition/khronos/egl/EGLContext;", (s, a) => raw10);
			var ctx10 = Vm.New ("com/example/Context10");
			var log10 = DefineJavaEgl ("com/example/Egl10", "org/webrtc/EglBase10", ctx10);
			DriveFromCSharp (Wrap<IEglBase10> (Vm.New ("com/example/Egl10"))!, ctx10, log10);
			var context10 = Wrap<IEglBase10.IContext> (ctx10)!;
			Assert.Equal ((1010L, raw10), (context10.NativeEglContext, JavaOf (context10.RawContext)));

			// Their connections.
			JObject display14 = Vm.New ("android/opengl/EGLDisplay"), config14 = Vm.New ("android/opengl/EGLConfig");
			var jconn14 = Counted ("com/example/Connection14", "org/webrtc/EglBase14$EglConnection",
				("getDisplay.()Landroid/opengl/EGLDisplay;", display14), ("getConfig.()Landroid/opengl/EGLConfig;", config14),
				("getContext.()Landroid/opengl/EGLContext;", raw14));
			var conn14 = Wrap<IEglBase14.IEglConnection> (jconn14)!;
			Assert.Equal ((display14, config14, raw14), (JavaOf (conn14.Display), JavaOf (conn14.Config), JavaOf (conn14.Context)));
			conn14.Retain ();
			conn14.Retain ();
			conn14.Release ();
			// 1 + 1 + 1 - 1 = 2.
			Assert.Equal (2, jconn14 ["refs"]);

			JObject display10 = Vm.New ("javax/microedition/khronos/egl/EGLDisplay"), config10 = Vm.New ("javax/microedition/khronos/egl/EGLConfig");
			var egl10 = Vm.New (Vm.DefineClass ("com/example/Egl10Api", null, "javax/microedition/khronos/egl/EGL10").Name);
			var jconn10 = Counted ("com/example/Connection10", "org/webrtc/EglBase10$EglConnection",
				("getDisplay.()Ljavax/microedition/khronos/egl/EGLDisplay;", display10), ("getConfig.()Ljavax/microedition/khronos/egl/EGLConfig;", config10),
				("getContext.()Ljavax/microedition/khronos/egl/EGLContext;", raw10), ("getEgl.()Ljavax/microedition/khronos/egl/EGL10;", egl10));
			var conn10 = Wrap<IEglBase10.IEglConnection> (jconn10)!;
			Assert.Equal ((display10, config10, raw10, egl10), (JavaOf (conn10.Display), JavaOf (conn10.Config), JavaOf (conn10.Context), JavaOf (conn10.Egl)));
			conn10.Retain ();
			conn10.Release ();
			conn10.Release ();
			// 1 + 1 - 1 - 1 = 0.
			Assert.Equal (0, jconn10 ["refs"]);

			// C# implementations of each, called from Java.
			var cs14 = new CsContext14 { Raw = Wrap<Egl14.EGLContext> (raw14) };
			var cs10 = new CsContext10 { Raw = Wrap<Egl10.EGLContext> (raw10) };
			DriveFromJava (new CsEgl14 { Context = cs14 });
			DriveFromJava (new CsEgl10 { Context = cs10 });
			Assert.Equal (new object [] { 14L, raw14 }, new[] { Vm.Call (JavaOf (cs14)!, "getNativeEglContext.()J"), Vm.Call (JavaOf (cs14)!, "getRawContext.()Landroid/opengl/EGLContext;") });
			Assert.Equal (new object [] { 10L, raw10 }, new[] { Vm.Call (JavaOf (cs10)!, "getNativeEglContext.()J"), Vm.Call (JavaOf (cs10)!, "getRawContext.()Ljavax/microedition/khronos/egl/EGLContext;") });
			var csConn14 = JavaOf (new CsConnection14 { RawDisplay = Wrap<Egl14.EGLDisplay> (display14), RawConfig = Wrap<Egl14.EGLConfig> (config14), RawContext = Wrap<Egl14.EGLContext> (raw14) })!;
			Assert.Equal (new object [] { display14, config14, raw14 }, new[] { Vm.Call (csConn14, "getDisplay.()Landroid/opengl/EGLDisplay;"),
				Vm.Call (csConn14, "getConfig.()Landroid/opengl/EGLConfig;"), Vm.Call (csConn14, "getContext.()Landroid/opengl/EGLContext;") });
			var csConn10 = JavaOf (new CsConnection10 { RawDisplay = Wrap<Egl10.EGLDisplay> (display10), RawConfig = Wrap<Egl10.EGLConfig> (config10), RawContext = Wrap<Egl10.EGLContext> (raw10), RawEgl = Wrap<Egl10.IEGL10> (egl10) })!;
			Assert.Equal (new object [] { display10, config10, raw10, egl10 }, new[] { Vm.Call (csConn10, "getDisplay.()Ljavax/microedition/khronos/egl/EGLDisplay;"),
				Vm.Call (csConn10, "getConfig.()Ljavax/microedition/khronos/egl/EGLConfig;"), Vm.Call (csConn10, "getContext.()Ljavax/microedition/khronos/egl/EGLContext;"),
				Vm.Call (csConn10, "getEgl.()Ljavax/microedition/khronos/egl/EGL10;") });
			// Each C# connection starts at Refs 0 and ends at 1 after +1, +1, -1; PeerOf maps each
			// Java object back to its C# instance to read Refs.
			foreach (var c in new [] { csConn14, csConn10 }) {
				Vm.Call (c, "retain.()V");
				Vm.Call (c, "retain.()V");
				Vm.Call (c, "release.()V");
			}
			Assert.Equal ((1, 1), (((CsConnection14) Vm.PeerOf (csConn14)!).Refs, ((CsConnection10) Vm.PeerOf (csConn10)!).Refs));

			// EglThread: made by both create overloads, driven from C#, and calling the C# release monitor.
			var handler = Vm.New ("android/os/Handler");
			var log = new List<string> ();
			// Used by both create overloads: it stores the arguments with int arrays joined as
			// "1,2,3", keeps a[0] as the release monitor, writes 99 into a non-null config array,
			// and starts an empty callback list.
			JObject NewThread (object?[] a)
			{
				var t = Vm.New ("org/webrtc/EglThread");
				t ["args"] = a.Select (x => x is JObject { Value: int[] ints } ? string.Join (",", ints) : x).ToArray ();
				t ["monitor"] = a [0];
				// Skipped when the config array is null, as in the call without a synchronizer.
				if (a [2] is JObject { Value: int[] config })
					config [0] = 99;
				t ["callbacks"] = new List<JObject> ();
				return t;
			}
			Vm.DefineClass ("org/webrtc/EglThread")
				.Static ("create.(Lorg/webrtc/EglThread$ReleaseMonitor;Lorg/webrtc/EglBase$Context;[I)Lorg/webrtc/EglThread;", NewThread)
				.Static ("create.(Lorg/webrtc/EglThread$ReleaseMonitor;Lorg/webrtc/EglBase$Context;[ILorg/webrtc/RenderSynchronizer;)Lorg/webrtc/EglThread;", NewThread)
				.Method ("getHandler.()Landroid/os/Handler;", (s, a) => handler)
				.Method ("addExceptionCallback.(Ljava/lang/Runnable;)V", (s, a) => { ((List<JObject>) s ["callbacks"]!).Add ((JObject) a [0]!); return null; })
				.Method ("removeExceptionCallback.(Ljava/lang/Runnable;)V", (s, a) => ((List<JObject>) s ["callbacks"]!).Remove ((JObject) a [0]!))
				.Method ("scheduleRenderUpdate.(Ljava/util/UUID;Lorg/webrtc/EglThread$RenderUpdate;)V", (s, a) => { log.Add ("id " + ((JObject) a [0]!).Class.Name); return Vm.Call ((JObject) a [1]!, "update.(Z)V", true); })
				.Method ("scheduleRenderUpdate.(Lorg/webrtc/EglThread$RenderUpdate;)V", (s, a) => Vm.Call ((JObject) a [0]!, "update.(Z)V", false))
				.Method ("onRenderWindowOpen.()V", (s, a) => { log.Add ("open"); return null; })
				.Method ("onRenderWindowClose.()V", (s, a) => { log.Add ("close"); return null; })
				.Method ("createEglBaseWithSharedConnection.()Lorg/webrtc/EglBase;", (s, a) => Vm.New ("com/example/Egl14"))
				.Method ("release.()V", (s, a) => s ["released"] = Vm.Call ((JObject) s ["monitor"]!, "onRelease.(Lorg/webrtc/EglThread;)Z", s));

			var monitor = new CsReleaseMonitor ();
			var context = Wrap<IEglBase.IContext> (ctx14)!;
			var synchronizer = Vm.New ("org/webrtc/RenderSynchronizer");
			var attributes = new[] { 1, 2, 3 };
			// Four arguments select the overload that takes a RenderSynchronizer.
			var thread = EglThread.Create (monitor, context, attributes, Wrap<RenderSynchronizer> (synchronizer));
			Assert.Equal (new object? [] { JavaOf (monitor), ctx14, "1,2,3", synchronizer }, (object? []) JavaOf (thread)! ["args"]!);
			// The 99 written on the Java side must be visible in the C# array once Create has
			// returned.
			Assert.Equal (99, attributes [0]);
			// Without a synchronizer only three arguments reach Java, the last being the null
			// config.
			var threadWithoutSynchronizer = EglThread.Create (monitor, context, null);
			Assert.Equal (new object? [] { JavaOf (monitor), ctx14, null }, (object? []) JavaOf (threadWithoutSynchronizer)! ["args"]!);

			Assert.Same (handler, JavaOf (thread.Handler));
			var runnable = Wrap<Java.Lang.IRunnable> (Vm.New (Vm.DefineClass ("com/example/Runnable", null, "java/lang/Runnable").Name))!;
			// The list lives on the Java thread object, so adding and removing a callback can be
			// seen directly.
			var callbacks = (List<JObject>) JavaOf (thread)! ["callbacks"]!;
			thread.AddExceptionCallback (runnable);
			Assert.Equal (new[] { JavaOf (runnable) }, callbacks);
			thread.RemoveExceptionCallback (runnable);
			Assert.Empty (callbacks);
			var update = new CsRenderUpdate ();
			thread.ScheduleRenderUpdate (Wrap<Java.Util.UUID> (Vm.New ("java/util/UUID"))!, update);
#pragma warning disable CS0618
			thread.ScheduleRenderUpdate (update);
#pragma warning restore CS0618
			// true comes from the UUID overload, false from the other one.
			Assert.Equal (new[] { true, false }, update.Runs);
			thread.OnRenderWindowOpen ();
			thread.OnRenderWindowClose ();
			Assert.Equal (new[] { "id java/util/UUID", "open", "close" }, log);
			// The shared-connection EglBase is a new com/example/Egl14, whose surfaceWidth returns
			// 640.
			Assert.Equal (640, thread.CreateEglBaseWithSharedConnection ().SurfaceWidth ());
			thread.Release ();
			// C# Release runs Java release, which calls the C# monitor with this same thread.
			Assert.Same (JavaOf (thread), JavaOf (monitor.Seen));
			Assert.Equal (true, JavaOf (thread)! ["released"]);
		}
	}
}
