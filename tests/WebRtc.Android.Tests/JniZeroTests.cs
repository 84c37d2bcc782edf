/*
 * Checks the jni_zero helpers and the annotation bindings against the VM. The first test covers
 * the conversion of JniInit.Init's mixed array, JniUtil's constructor, JniTestInstanceHolder's
 * value field, the snapshot statics, and the mocker interface in both directions. The theory takes
 * a Java implementation of each annotation interface, wraps it as the managed interface found by
 * name through reflection, and checks value, annotationType, equals, hashCode and toString. Where
 * a C# implementation exists, it then has Java call that peer and checks the answers.
 */
using System;
using System.Reflection;
using Java.Lang.Annotation;
using JavaSide;
using Org.Jni_zero;
using Xunit;

namespace WebRtc.Android.Tests
{
	public class JniZeroTests : HostTest
	{
		/// <summary>
		/// Keeps the instance Java passes so the test can check its C# type.
		/// </summary>
		class Mocker : Java.Lang.Object, IJniStaticTestMocker
		{
			public Java.Lang.Object? Instance;
			public void SetInstanceForTesting (Java.Lang.Object instance) => Instance = instance;
		}

		[Fact]
		public void TestHelpersReachJavaBothWays ()
		{
			var plain = Vm.New ("java/lang/Object");
			var env = Vm.New ("org/webrtc/Environment");
			// A plain object, a null, an Environment and a string, so that each element must come
			// back as its matching C# type.
			Vm.DefineClass ("org/jni_zero/JniInit").Static ("init.()[Ljava/lang/Object;", args => Vm.ObjectArray ("java/lang/Object", plain, null, env, "field-trial"));
			var init = JniInit.Init ()!;
			Assert.Equal (4, init.Length);
			Assert.Same (plain, JavaOf (init [0]));
			Assert.Null (init [1]);
			// The element is wrapped as Environment, not as plain Java.Lang.Object, because its
			// Java class is Environment.
			Assert.Same (env, JavaOf (Assert.IsType<Environment> (init [2])));
			// The string element is wrapped as well; its JObject Value holds the string.
			Assert.Equal ("field-trial", JavaOf (init [3])!.Value);

			Vm.DefineClass ("org/jni_zero/JniUtil").Constructor ("()V", (self, args) => self ["made"] = true);
			// new JniUtil() from C# runs the Java constructor, which sets "made".
			var util = JavaOf (new JniUtil ())!;
			Assert.Equal ("org/jni_zero/JniUtil", util.Class.Name);
			Assert.Equal (true, util ["made"]);

			Vm.DefineClass ("org/jni_zero/JniTestInstanceHolder")
				.Constructor ("()V", (self, args) => self ["value"] = null)
				.Static ("create.()Lorg/jni_zero/JniTestInstanceHolder;", args => Vm.New ("org/jni_zero/JniTestInstanceHolder"));
			var holder = JniTestInstanceHolder.Create ()!;
			Assert.Null (holder.Value);
			// Setting Value writes the Java field "value", and reading it back yields an
			// Environment because of the object's Java class.
			holder.Value = Wrap<Java.Lang.Object> (env);
			Assert.Same (env, JavaOf (holder)! ["value"]);
			Assert.Same (env, JavaOf (Assert.IsType<Environment> (holder.Value)));
			// Assigning null clears the Java field.
			holder.Value = null;
			Assert.Null (JavaOf (holder)! ["value"]);

			var snapshot = Vm.New ("org/jni_zero/JniTestInstancesSnapshot");
			// The static lambdas below record here what Java received.
			object? restored = null, cleared = null;
			Vm.DefineClass ("org/jni_zero/JniTestInstancesSnapshot")
				.Static ("snapshotOverridesForTesting.()Lorg/jni_zero/JniTestInstancesSnapshot;", args => snapshot)
				.Static ("restoreSnapshotForTesting.(Lorg/jni_zero/JniTestInstancesSnapshot;)V", args => restored = args [0])
				.Static ("clearAllForTesting.()V", args => cleared = true);
			var taken = JniTestInstancesSnapshot.SnapshotOverridesForTesting ();
			Assert.Same (snapshot, JavaOf (taken));
			JniTestInstancesSnapshot.RestoreSnapshotForTesting (taken);
			Assert.Same (snapshot, restored);
			JniTestInstancesSnapshot.ClearAllForTesting ();
			Assert.Equal (true, cleared);

			// A C# mocker called from Java, and a Java one called from C#.
			var mocker = new Mocker ();
			// Java passes the Environment object, and the C# mocker receives it typed as
			// Environment.
			Vm.Call (JavaOf (mocker)!, "setInstanceForTesting.(Ljava/lang/Object;)V", env);
			Assert.Same (env, JavaOf (Assert.IsType<Environment> (mocker.Instance)));
			Vm.DefineClass ("com/example/Mocker", null, "org/jni_zero/JniStaticTestMocker")
				.Method ("setInstanceForTesting.(Ljava/lang/Object;)V", (self, args) => self ["instance"] = args [0]);
			var javaMocker = Wrap<IJniStaticTestMocker> (Vm.New ("com/example/Mocker"))!;
			javaMocker.SetInstanceForTesting (Wrap<Java.Lang.Object> (plain)!);
			Assert.Same (plain, JavaOf (javaMocker)! ["instance"]);
		}

		// C# annotations: Java reaches value() through the binding's connectors, the rest through Annotation's.
		abstract class CsAnnotation : Java.Lang.Object
		{
			/// <summary>
			/// Set after construction; AnnotationType and ToString depend on it.
			/// </summary>
			public string JavaName = "";
			public string Value () => "C# value";
			/// <summary>
			/// Returns the Java class object for JavaName, so Java sees the same object as
			/// Vm.Class(javaName).ClassObject.
			/// </summary>
			public Java.Lang.Class? AnnotationType () => Wrap<Java.Lang.Class> (Vm.Class (JavaName).ClassObject);
			/// <summary>
			/// Equality by identity only: true for the peer itself, false for any other object.
			/// </summary>
			public bool Equals (Java.Lang.Object? obj) => ReferenceEquals (obj, this);
			/// <summary>
			/// 4321 sets the C# answer apart from the Java implementation's 1234.
			/// </summary>
			public override int GetHashCode () => 4321;
			public override string ToString () => "C# " + JavaName;
		}
		/// <summary>
		/// Each empty subclass gives the shared behaviour to one annotation interface; Activator
		/// creates them from the type in InlineData.
		/// </summary>
		class JzCalledByNative : CsAnnotation, Org.Jni_zero.ICalledByNative { }
		class JzCalledByNativeForTesting : CsAnnotation, ICalledByNativeForTesting { }
		class JzCalledByNativeUnchecked : CsAnnotation, Org.Jni_zero.ICalledByNativeUnchecked { }
		class JzAccessedByNative : CsAnnotation, IAccessedByNative { }
		class JzCheckDiscard : CsAnnotation, ICheckDiscard { }
		class JzJNINamespace : CsAnnotation, IJNINamespace { }
		class JzJniType : CsAnnotation, IJniType { }
		class JzNativeClassQualifiedName : CsAnnotation, INativeClassQualifiedName { }
		class JzNativeMethods : CsAnnotation, INativeMethods { }
		class RtcCalledByNative : CsAnnotation, WebRtc.Android.ICalledByNative { }
		class RtcCalledByNativeUnchecked : CsAnnotation, WebRtc.Android.ICalledByNativeUnchecked { }
		class RtcPriority : CsAnnotation, IPriority { }
		class RtcNetworkPreference : CsAnnotation, INetworkPreference { }

		[Theory]
		[InlineData ("org/jni_zero/CalledByNative", "Org.Jni_zero.ICalledByNative", typeof (JzCalledByNative))]
		[InlineData ("org/jni_zero/CalledByNativeForTesting", "Org.Jni_zero.ICalledByNativeForTesting", typeof (JzCalledByNativeForTesting))]
		[InlineData ("org/jni_zero/CalledByNativeUnchecked", "Org.Jni_zero.ICalledByNativeUnchecked", typeof (JzCalledByNativeUnchecked))]
		[InlineData ("org/jni_zero/AccessedByNative", "Org.Jni_zero.IAccessedByNative", typeof (JzAccessedByNative))]
		[InlineData ("org/jni_zero/CheckDiscard", "Org.Jni_zero.ICheckDiscard", typeof (JzCheckDiscard))]
		[InlineData ("org/jni_zero/JNINamespace", "Org.Jni_zero.IJNINamespace", typeof (JzJNINamespace))]
		[InlineData ("org/jni_zero/JniType", "Org.Jni_zero.IJniType", typeof (JzJniType))]
		[InlineData ("org/jni_zero/NativeClassQualifiedName", "Org.Jni_zero.INativeClassQualifiedName", typeof (JzNativeClassQualifiedName))]
		[InlineData ("org/jni_zero/NativeMethods", "Org.Jni_zero.INativeMethods", typeof (JzNativeMethods))]
		// Internal to the binding, so no C# implementation outside it.
		[InlineData ("org/jni_zero/internal/Nullable", "Org.Jni_zero.Internal.INullable", null)]
		[InlineData ("org/jni_zero/internal/NullUnmarked", "Org.Jni_zero.Internal.INullUnmarked", null)]
		[InlineData ("org/webrtc/CalledByNative", "WebRtc.Android.ICalledByNative", typeof (RtcCalledByNative))]
		[InlineData ("org/webrtc/CalledByNativeUnchecked", "WebRtc.Android.ICalledByNativeUnchecked", typeof (RtcCalledByNativeUnchecked))]
		[InlineData ("org/webrtc/Priority", "WebRtc.Android.IPriority", typeof (RtcPriority))]
		[InlineData ("org/webrtc/NetworkPreference", "WebRtc.Android.INetworkPreference", typeof (RtcNetworkPreference))]
		public void AnnotationIsReadAndAnsweredBothWays (string javaName, string managedName, Type? csharp)
		{
			// The implementing class is named by swapping '/' for '_', e.g.
			// "com/example/org_jni_zero_CalledByNative".
			var java = Vm.DefineClass ("com/example/" + javaName.Replace ('/', '_'), null, javaName)
				.Method ("value.()Ljava/lang/String;", (self, args) => "value of " + javaName)
				.Method ("annotationType.()Ljava/lang/Class;", (self, args) => Vm.Class (javaName).ClassObject)
				.Method ("equals.(Ljava/lang/Object;)Z", (self, args) => ReferenceEquals (args [0], self))
				.Method ("hashCode.()I", (self, args) => 1234)
				.Method ("toString.()Ljava/lang/String;", (self, args) => "@" + javaName);
			var obj = Vm.New (java.Name);
			// Looks up the managed interface by name in the binding assembly and throws if it is
			// absent.
			var type = typeof (Environment).Assembly.GetType (managedName, throwOnError: true)!;
			// Wrap is generic and the type is known only at run time, so it is invoked through
			// reflection with MakeGenericMethod.
			var ann = (IAnnotation) typeof (HostTest).GetMethod (nameof (Wrap), BindingFlags.NonPublic | BindingFlags.Static)!
				.MakeGenericMethod (type).Invoke (null, new object [] { obj })!;
			Assert.Equal (type.Namespace, ann.GetType ().Namespace);
			// Interfaces without a Value method skip the value checks, both here and on the C#
			// peer below.
			var value = type.GetMethod ("Value");
			if (value != null)
				Assert.Equal ("value of " + javaName, value.Invoke (ann, null));
			// The Class name is in dotted Java form, e.g. "org.jni_zero.CalledByNative".
			Assert.Equal (javaName.Replace ('/', '.'), ann.AnnotationType ()!.Name);
			Assert.True (ann.Equals ((Java.Lang.Object) ann));
			Assert.False (ann.Equals (Wrap<Java.Lang.Object> (Vm.New ("java/lang/Object"))));
			Assert.Equal (1234, ann.GetHashCode ());
			Assert.Equal ("@" + javaName, ann.ToString ());

			// Internal annotations have no C# implementation here, so they stop after the
			// Java-side checks.
			if (csharp == null)
				return;
			var peer = (CsAnnotation) Activator.CreateInstance (csharp)!;
			peer.JavaName = javaName;
			var self = JavaOf (peer)!;
			if (value != null)
				Assert.Equal ("C# value", Vm.Call (self, "value.()Ljava/lang/String;")!.ToString ());
			Assert.Same (Vm.Class (javaName).ClassObject, Vm.Call (self, "annotationType.()Ljava/lang/Class;"));
			Assert.Equal (true, Vm.Call (self, "equals.(Ljava/lang/Object;)Z", self));
			// obj is the Java implementation, a different object from self, so equals must return
			// false.
			Assert.Equal (false, Vm.Call (self, "equals.(Ljava/lang/Object;)Z", obj));
			Assert.Equal (4321, Vm.Call (self, "hashCode.()I"));
			Assert.Equal ("C# " + javaName, Vm.Call (self, "toString.()Ljava/lang/String;")!.ToString ());
		}
	}
}
