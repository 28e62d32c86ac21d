/*
 * Exposes the static Java logger class com/pelmelia/rootbeer/util/QLog to managed code. It offers
 * six level constants, the shared LOGGING_LEVEL static field, five level queries, and one- and
 * two-argument log calls. Every member is static and goes through class_ref, which resolves the
 * Java class once and caches it in java_class_handle. Each method fetches its static method ID on
 * its first call and reuses it afterwards, so only the first call pays for the lookup. Arguments
 * travel as JNI references in a stack-allocated JValue array sized to the parameter count.
 */
using System;
using Android.Runtime;

namespace Com.Pelmelia.Rootbeer.Util
{
	[Register ("com/pelmelia/rootbeer/util/QLog", DoNotGenerateAcw = true)]
	public sealed class QLog : Java.Lang.Object
	{
		/// <summary>
		/// The constants match by value the Java constants of the same registered names, running
		/// from None (0) and ErrorsOnly (1) up to All (5). Being C# const, they are compiled into
		/// callers and never read from Java at run time.
		/// </summary>
		[Register ("ALL")]
		public const int All = 5;

		[Register ("ERRORS_ONLY")]
		public const int ErrorsOnly = 1;

		[Register ("ERRORS_WARNINGS")]
		public const int ErrorsWarnings = 2;

		[Register ("ERRORS_WARNINGS_INFO")]
		public const int ErrorsWarningsInfo = 3;

		[Register ("ERRORS_WARNINGS_INFO_DEBUG")]
		public const int ErrorsWarningsInfoDebug = 4;

		[Register ("NONE")]
		public const int None = 0;

		/// <summary>
		/// Caches the JNI field ID for LOGGING_LEVEL; whichever of the getter or setter runs first
		/// fills it.
		/// </summary>
		static IntPtr LOGGING_LEVEL_jfieldId;

		[Register ("LOGGING_LEVEL")]
		public static int LoggingLevel {
		    get {
		        if (LOGGING_LEVEL_jfieldId == IntPtr.Zero)
		            LOGGING_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGGING_LEVEL", "I");
		        // Reads the Java-side value on every access, so changes made from Java show up at
		        // once.
		        return JNIEnv.GetStaticIntField (class_ref, LOGGING_LEVEL_jfieldId);
		    }
		    set {
		        if (LOGGING_LEVEL_jfieldId == IntPtr.Zero)
		            LOGGING_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGGING_LEVEL", "I");
		        // Any int is written as given; it is not checked against the level constants.
		        JNIEnv.SetStaticField (class_ref, LOGGING_LEVEL_jfieldId, value);
		    }
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pelmelia/rootbeer/util/QLog", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (QLog); }
		}

		/// <summary>
		/// The constructor is internal, so outside code cannot create instances; it only wraps
		/// references the runtime hands back.
		/// </summary>
		internal QLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_isDLoggable;
		/// <summary>
		/// Each Is?Loggable property calls its Java static method on every read, and nothing is
		/// cached on the managed side. The answer therefore follows any later change in Java state.
		/// </summary>
		public static bool IsDLoggable {
			[Register ("isDLoggable", "()Z", "GetIsDLoggableHandler")]
			get {
				if (id_isDLoggable == IntPtr.Zero)
					id_isDLoggable = JNIEnv.GetStaticMethodID (class_ref, "isDLoggable", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isDLoggable);
			}
		}

		static IntPtr id_isELoggable;
		public static bool IsELoggable {
			[Register ("isELoggable", "()Z", "GetIsELoggableHandler")]
			get {
				if (id_isELoggable == IntPtr.Zero)
					id_isELoggable = JNIEnv.GetStaticMethodID (class_ref, "isELoggable", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isELoggable);
			}
		}

		static IntPtr id_isILoggable;
		public static bool IsILoggable {
			[Register ("isILoggable", "()Z", "GetIsILoggableHandler")]
			get {
				if (id_isILoggable == IntPtr.Zero)
					id_isILoggable = JNIEnv.GetStaticMethodID (class_ref, "isILoggable", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isILoggable);
			}
		}

		static IntPtr id_isVLoggable;
		public static bool IsVLoggable {
			[Register ("isVLoggable", "()Z", "GetIsVLoggableHandler")]
			get {
				if (id_isVLoggable == IntPtr.Zero)
					id_isVLoggable = JNIEnv.GetStaticMethodID (class_ref, "isVLoggable", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isVLoggable);
			}
		}

		static IntPtr id_isWLoggable;
		public static bool IsWLoggable {
			[Register ("isWLoggable", "()Z", "GetIsWLoggableHandler")]
			get {
				if (id_isWLoggable == IntPtr.Zero)
					id_isWLoggable = JNIEnv.GetStaticMethodID (class_ref, "isWLoggable", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isWLoggable);
			}
		}

		/// <summary>
		/// Caches the method ID of the one-argument d overload. Each overload keeps its own ID
		/// field because its JNI signature differs.
		/// </summary>
		static IntPtr id_d_Ljava_lang_Object_;
		[Register ("d", "(Ljava/lang/Object;)V", "")]
		public static unsafe void D (Java.Lang.Object p0)
		{
			if (id_d_Ljava_lang_Object_ == IntPtr.Zero)
				id_d_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "d", "(Ljava/lang/Object;)V");
			// Holds one JValue per Java parameter; the array lives on the stack for this call
			// only.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_d_Ljava_lang_Object_, __args);
		}

		static IntPtr id_e_Ljava_lang_Object_;
		[Register ("e", "(Ljava/lang/Object;)V", "")]
		public static unsafe void E (Java.Lang.Object p0)
		{
			if (id_e_Ljava_lang_Object_ == IntPtr.Zero)
				id_e_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "e", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_e_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// The two-argument e overload is looked up by its own signature, so it resolves apart from
		/// the one-argument e.
		/// </summary>
		static IntPtr id_e_Ljava_lang_Object_Ljava_lang_Throwable_;
		[Register ("e", "(Ljava/lang/Object;Ljava/lang/Throwable;)V", "")]
		public static unsafe void E (Java.Lang.Object p0, Java.Lang.Throwable p1)
		{
			if (id_e_Ljava_lang_Object_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_e_Ljava_lang_Object_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "e", "(Ljava/lang/Object;Ljava/lang/Throwable;)V");
			// Uses two slots: the message object first, then the throwable, in the order of the
			// declared JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_e_Ljava_lang_Object_Ljava_lang_Throwable_, __args);
		}

		static IntPtr id_handleException_Ljava_lang_Exception_;
		/// <summary>
		/// Passes the Java exception to the Java static handleException; what happens to it is
		/// decided on the Java side.
		/// </summary>
		[Register ("handleException", "(Ljava/lang/Exception;)V", "")]
		public static unsafe void HandleException (Java.Lang.Exception p0)
		{
			if (id_handleException_Ljava_lang_Exception_ == IntPtr.Zero)
				id_handleException_Ljava_lang_Exception_ = JNIEnv.GetStaticMethodID (class_ref, "handleException", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_handleException_Ljava_lang_Exception_, __args);
		}

		static IntPtr id_i_Ljava_lang_Object_;
		[Register ("i", "(Ljava/lang/Object;)V", "")]
		public static unsafe void I (Java.Lang.Object p0)
		{
			if (id_i_Ljava_lang_Object_ == IntPtr.Zero)
				id_i_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "i", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_i_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// v, i and w follow the same pattern as d: one cached ID, one argument slot and one static
		/// void call.
		/// </summary>
		static IntPtr id_v_Ljava_lang_Object_;
		[Register ("v", "(Ljava/lang/Object;)V", "")]
		public static unsafe void V (Java.Lang.Object p0)
		{
			if (id_v_Ljava_lang_Object_ == IntPtr.Zero)
				id_v_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "v", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_v_Ljava_lang_Object_, __args);
		}

		static IntPtr id_w_Ljava_lang_Object_;
		[Register ("w", "(Ljava/lang/Object;)V", "")]
		public static unsafe void W (Java.Lang.Object p0)
		{
			if (id_w_Ljava_lang_Object_ == IntPtr.Zero)
				id_w_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "w", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_w_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Mirrors the two-argument e overload, with its own cached ID for the w signature that
		/// takes a throwable.
		/// </summary>
		static IntPtr id_w_Ljava_lang_Object_Ljava_lang_Throwable_;
		[Register ("w", "(Ljava/lang/Object;Ljava/lang/Throwable;)V", "")]
		public static unsafe void W (Java.Lang.Object p0, Java.Lang.Throwable p1)
		{
			if (id_w_Ljava_lang_Object_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_w_Ljava_lang_Object_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "w", "(Ljava/lang/Object;Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_w_Ljava_lang_Object_Ljava_lang_Throwable_, __args);
		}
	}
}
