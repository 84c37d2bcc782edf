/*
 * Binds the Java interface org/jni_zero/JniStaticTestMocker so .NET code can implement or call it
 * as a Java peer object.
 */
using Android.Runtime;

namespace Org.Jni_zero {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jni_zero']/interface[@name='JniStaticTestMocker']"
	[global::Android.Runtime.Register ("org/jni_zero/JniStaticTestMocker", "", "Org.Jni_zero.IJniStaticTestMockerInvoker")]
	public partial interface IJniStaticTestMocker : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Takes any Java object, per the (Ljava/lang/Object;)V signature, and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setInstanceForTesting", "(Ljava/lang/Object;)V", "GetSetInstanceForTesting_Ljava_lang_Object_Handler:Org.Jni_zero.IJniStaticTestMockerInvoker, WebRtc.Android")]
		void SetInstanceForTesting (global::Java.Lang.Object instance);
	}
}
