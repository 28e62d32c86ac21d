// Stand-in for .NET for Android's Mono.Android: the Java.Lang peers of Java objects.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	/// <summary>
	/// A managed peer of a Java object, which it holds by a global reference.
	/// </summary>
	public class Object {
		static IntPtr java_lang_Object;

		public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		public IntPtr Handle { get; private set; }

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Handle = JNIEnv.NewGlobalRef (value, transfer);

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_lang_Object);

		protected virtual Type ThresholdType => typeof (Object);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : Object =>
			handle == IntPtr.Zero ? null : (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);

		public static implicit operator Object (string value) =>
			value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// A Java exception thrown into managed code; its message is the Java exception's toString().
	/// </summary>
	public class Throwable : System.Exception {
		internal Throwable (IntPtr handle, JniHandleOwnership transfer) : base (JNIEnv.Describe (handle)) =>
			Handle = JNIEnv.NewGlobalRef (handle, transfer);

		public IntPtr Handle { get; }
	}

	public class Exception : Throwable {
		static IntPtr java_lang_Exception, id_ctor;

		public Exception (string message) : base (Create (message), JniHandleOwnership.TransferLocalRef) {}

		static unsafe IntPtr Create (string message)
		{
			IntPtr jclass = JNIEnv.FindClass ("java/lang/Exception", ref java_lang_Exception);
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (jclass, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_message);
				IntPtr instance = JNIEnv.StartCreateInstance (jclass, id_ctor, args);
				JNIEnv.FinishCreateInstance (instance, jclass, id_ctor, args);
				return instance;
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
