// Stand-in for .NET for Android's Mono.Android (Android.Runtime.JNIEnv): it hosts a real JVM in
// this process instead of the Android runtime. Slot numbers are those of the JDK's include/jni.h.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime {

	public static unsafe class JNIEnv {
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		static readonly object gate = new object ();
		static IntPtr string_class, object_class, id_toString;

		struct InitArgs {
			public int version, count;
			public IntPtr* options;
			public byte ignoreUnrecognized;
		}

		/// <summary>
		/// This thread's JNI env. The first call creates the JVM; each other thread is attached.
		/// </summary>
		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (gate) {
					if (vm == IntPtr.Zero)
						CreateVM ();
				}
				if (env == IntPtr.Zero) {
					IntPtr e;
					var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4];
					if (attach (vm, &e, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("AttachCurrentThread failed");
					env = e;
				}
				return env;
			}
		}

		static void CreateVM ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			string libjvm = Path.Combine (home ?? "", "lib/server/libjvm.so");
			if (home == null || !File.Exists (libjvm)) {
				string java = new FileInfo ("/usr/bin/java").ResolveLinkTarget (true)?.FullName ?? "/usr/bin/java";
				libjvm = Path.Combine (Path.GetDirectoryName (java), "../lib/server/libjvm.so");
			}
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (libjvm), "JNI_CreateJavaVM");

			string dir = AppContext.BaseDirectory;
			string[] options = {
				"-Djava.class.path=" + string.Join (":", Directory.GetFiles (dir, "*.jar")),
				"-Djava.library.path=" + dir,
			};
			IntPtr* optionArray = stackalloc IntPtr [2 * options.Length];
			for (int i = 0; i < options.Length; i++) {
				optionArray [2 * i] = Marshal.StringToCoTaskMemUTF8 (options [i]);
				optionArray [2 * i + 1] = IntPtr.Zero;
			}
			var args = new InitArgs { version = 0x000a0000, count = options.Length, options = optionArray };
			IntPtr newVM, newEnv;
			int result = create (&newVM, &newEnv, &args);
			for (int i = 0; i < options.Length; i++)
				Marshal.FreeCoTaskMem (optionArray [2 * i]);
			if (result != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed ({result}) with {libjvm}");
			env = newEnv;
			vm = newVM;

			// As the real runtime does at start, each loaded assembly registers its packages.
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
		}

		static IntPtr Fn (int slot) => (*(IntPtr**) Env) [slot];

		/// <summary>
		/// Turns a pending Java exception into a managed Java.Lang.Throwable.
		/// </summary>
		static T Check<T> (T result)
		{
			if (((delegate* unmanaged<IntPtr, byte>) Fn (228)) (Env) != 0) {
				IntPtr throwable = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (Env);
				((delegate* unmanaged<IntPtr, void>) Fn (17)) (Env);
				// This stub always throws a plain Java.Lang.Throwable, whatever the Java class.
				// .NET for Android instead wraps the exception in the bound managed subclass, such
				// as Java.Lang.NullPointerException, so a catch of such a subclass never matches
				// here.
				throw new Java.Lang.Throwable (throwable, JniHandleOwnership.TransferLocalRef);
			}
			return result;
		}

		static byte[] Utf8 (string value) => Encoding.UTF8.GetBytes (value + "\0");

		internal static string Describe (IntPtr jobject)
		{
			if (id_toString == IntPtr.Zero)
				id_toString = GetMethodID (FindClass ("java/lang/Object", ref object_class), "toString", "()Ljava/lang/String;");
			return GetString (Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (36)) (Env, jobject, id_toString, null)), JniHandleOwnership.TransferLocalRef);
		}

		internal static IntPtr NewGlobalRef (IntPtr jobject, JniHandleOwnership transfer)
		{
			if (jobject == IntPtr.Zero)
				return IntPtr.Zero;
			IntPtr global = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, jobject);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (jobject);
			return global;
		}

		public static void DeleteLocalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, jobject);

		static IntPtr FindClass (string name)
		{
			fixed (byte* utf8 = Utf8 (name))
				return Check (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn (6)) (Env, utf8));
		}

		public static IntPtr FindClass (string name, ref IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				handle = NewGlobalRef (FindClass (name), JniHandleOwnership.TransferLocalRef);
			return handle;
		}

		static IntPtr GetMemberID (int slot, IntPtr jclass, string name, string signature)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (slot)) (Env, jclass, n, s));
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string signature) => GetMemberID (33, jclass, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => GetMemberID (113, jclass, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string signature) => GetMemberID (144, jclass, name, signature);

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => StartCreateInstance (jclass, constructorId, null);
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (27)) (Env, jclass));

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) => FinishCreateInstance (instance, jclass, constructorId, null);
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* args) =>
			CallNonvirtualVoidMethod (instance, jclass, constructorId, args);

		/// <summary>
		/// For a managed subclass: the Java object is of the nearest [Register]ed class.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string signature) => StartCreateInstance (type, signature, null);
		/// <summary>
		/// .NET for Android allocates the Java callable wrapper generated for a managed subclass,
		/// so Java code that calls a virtual method reaches the managed override. This stub
		/// allocates the registered base class, so only calls made from managed code see the
		/// override.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string signature, JValue* args)
		{
			RegisterAttribute register;
			while ((register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false)) == null)
				type = type.BaseType;
			IntPtr jclass = FindClass (register.Name);
			try {
				return StartCreateInstance (jclass, IntPtr.Zero, args);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, string signature) => FinishCreateInstance (instance, signature, null);
		public static void FinishCreateInstance (IntPtr instance, string signature, JValue* args)
		{
			IntPtr jclass = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, instance);
			try {
				CallNonvirtualVoidMethod (instance, jclass, GetMethodID (jclass, "<init>", signature), args);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (39)) (Env, jobject, jmethod, args)) != 0;

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualBooleanMethod (jobject, jclass, jmethod, null);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (69)) (Env, jobject, jclass, jmethod, args)) != 0;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (51)) (Env, jobject, jmethod, args));

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (81)) (Env, jobject, jclass, jmethod, args));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (63)) (Env, jobject, jmethod, args);
			Check (0);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (93)) (Env, jobject, jclass, jmethod, args);
			Check (0);
		}

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (119)) (Env, jclass, jmethod, null)) != 0;

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (143)) (Env, jclass, jmethod, args);
			Check (0);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfield) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (145)) (Env, jclass, jfield));

		public static int GetStaticIntField (IntPtr jclass, IntPtr jfield) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (150)) (Env, jclass, jfield));

		public static void SetStaticField (IntPtr jclass, IntPtr jfield, int value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) Fn (159)) (Env, jclass, jfield, value);
			Check (0);
		}

		/// <summary>
		/// Sets a static object field; a test host sets the device stand-in's state through it.
		/// </summary>
		public static void SetStaticField (IntPtr jclass, IntPtr jfield, IntPtr value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn (154)) (Env, jclass, jfield, value);
			Check (0);
		}

		public static IntPtr NewString (string value)
		{
			if (value == null)
				return IntPtr.Zero;
			fixed (char* chars = value)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, chars, value.Length));
		}

		public static string GetString (IntPtr jstring, JniHandleOwnership transfer)
		{
			if (jstring == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Env, jstring);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Fn (165)) (Env, jstring, null);
			string value = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (166)) (Env, jstring, chars);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (jstring);
			return value;
		}

		/// <summary>
		/// A new Java array (String[] for string, else Object[]) holding a copy of the elements.
		/// </summary>
		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			// Only strings and Java.Lang.Object peers are handled: for any other T, CopyArray
			// casts each non-null element to Java.Lang.Object. .NET for Android also builds
			// primitive arrays such as int[].
			IntPtr jclass = typeof (T) == typeof (string) ? FindClass ("java/lang/String", ref string_class) : FindClass ("java/lang/Object", ref object_class);
			IntPtr result = Check (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn (172)) (Env, array.Length, jclass, IntPtr.Zero));
			CopyArray (array, result);
			return result;
		}

		public static void CopyArray<T> (T[] source, IntPtr destination)
		{
			for (int i = 0; i < source.Length; i++) {
				object item = source [i];
				IntPtr element = item is string text ? NewString (text) : ((Java.Lang.Object) item)?.Handle ?? IntPtr.Zero;
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn (174)) (Env, destination, i, element);
				if (item is string)
					DeleteLocalRef (element);
				Check (0);
			}
		}

		public static void CopyArray<T> (IntPtr source, T[] destination) =>
			Array.Copy (GetArray (source, JniHandleOwnership.DoNotTransfer, typeof (T)), destination, destination.Length);

		/// <summary>
		/// A managed copy of a Java array of strings or objects.
		/// </summary>
		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			if (array == IntPtr.Zero)
				return null;
			// Elements are made only as strings or as plain Java.Lang.Object peers. .NET for
			// Android also reads primitive arrays and creates elements of the requested bound
			// type.
			var result = Array.CreateInstance (elementType, ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (171)) (Env, array));
			for (int i = 0; i < result.Length; i++) {
				IntPtr element = Check (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (173)) (Env, array, i));
				result.SetValue (elementType == typeof (string)
						? (object) GetString (element, JniHandleOwnership.TransferLocalRef)
						: Java.Lang.Object.GetObject<Java.Lang.Object> (IntPtr.Zero, element, JniHandleOwnership.TransferLocalRef), i);
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array);
			return result;
		}
	}
}
