// Does the host's part: starts the stand-in runtime for the binding, plays the Java side of
// org/webrtc/Environment, and builds an Environment through the binding from the field trials
// given on the command line.
using System;
using System.Diagnostics;
using Android.Runtime;
using JavaSide;

// Start receives the binding's assembly and runs before the class definitions and binding calls
// that follow it.
Vm.Start (typeof (WebRtc.Android.Environment).Assembly);

// Counter shared by every build call. It is pre-incremented, so the first Environment gets 1 and 0
// is left for the closed state that close writes.
long nativeEnvironments = 0;
Vm.DefineClass ("org/webrtc/Environment$Builder")
	.Constructor ("()V", (self, args) => self ["fieldTrials"] = null)
	.Method ("setFieldTrials.(Ljava/lang/String;)Lorg/webrtc/Environment$Builder;", (self, args) => {
		self ["fieldTrials"] = args [0];
		return self;
	})
	.Method ("build.()Lorg/webrtc/Environment;", (self, args) => {
		var environment = Vm.New ("org/webrtc/Environment");
		environment ["fieldTrials"] = self ["fieldTrials"];
		environment ["nativeEnvironment"] = ++nativeEnvironments;
		return environment;
	});
Vm.DefineClass ("org/webrtc/Environment")
	.Static ("builder.()Lorg/webrtc/Environment$Builder;", args => Vm.New ("org/webrtc/Environment$Builder"))
	.Method ("ref.()J", (self, args) => self ["nativeEnvironment"])
	.Method ("getCurrentTimeNanos.()J", (self, args) => Stopwatch.GetTimestamp () * (1_000_000_000 / Stopwatch.Frequency))
	.Method ("close.()V", (self, args) => self ["nativeEnvironment"] = 0L);

// Joins the arguments with no separator; with no arguments the field trials are an empty string.
var fieldTrials = string.Join ("", args);
var builder = WebRtc.Android.Environment.InvokeBuilder ().SetFieldTrials (fieldTrials);
var environment = builder.Build ();
Console.WriteLine ($"field trials: {Vm.Deref (environment.Handle)! ["fieldTrials"]}");
Console.WriteLine ($"ref: {environment.Ref ()}");
Console.WriteLine ($"current time: {environment.CurrentTimeNanos} ns");
// DoNotTransfer leaves the handle owned by the environment object, so this lookup releases
// nothing.
var found = Java.Lang.Object.GetObject<Java.Lang.Object> (environment.Handle, JniHandleOwnership.DoNotTransfer)!;
Console.WriteLine ($"lookup of the Java object: {found.GetType ().FullName}");
environment.Close ();
// Prints 0, because close reset nativeEnvironment.
Console.WriteLine ($"closed, ref now: {environment.Ref ()}");
