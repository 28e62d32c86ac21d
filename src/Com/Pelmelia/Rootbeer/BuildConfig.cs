/*
 * Exposes the Java class's build constants to C# and lets managed code create or wrap Java
 * instances of it through JNI. The Java class reference is looked up lazily and cached in a static
 * handle. The threshold members and the default constructor both reuse that handle, and the
 * constructor's method ID is cached the same way on first use.
 */
using Android.Runtime;
using System;


namespace Com.Pelmelia.Rootbeer
{
	/// <summary>
	/// <para>The Class BuildConfig</para>
	/// <para>com.pelmelia.rootbeer.BuildConfig</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/pelmelia/rootbeer/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class only while java_class_handle is zero and stores the
				// result there, so later reads reuse the same handle.
				return JNIEnv.FindClass ("com/pelmelia/rootbeer/BuildConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelmelia.rootbeer']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java peer of its own runtime type, so creation goes
			// through that type rather than the cached BuildConfig constructor ID.
			if (GetType () != typeof (BuildConfig)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// These are compile-time constants, so callers get the values written here, not a live
		/// read of the Java field that Register names.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const global::System.String ApplicationId = "com.pelmelia.rootbeer";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const global::System.String BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const global::System.Boolean Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const global::System.String Flavor = "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const global::System.Int32 VersionCode = 1;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const global::System.String VersionName = "1.0";
	}
}
