/*
 * Binds the Java class com/pelmelia/rootbeer/util/Utils and exposes only its static
 * isSelinuxFlagInEnabled check to managed code.
 */
using System;
using Android.Runtime;

namespace Com.Pelmelia.Rootbeer.Util
{
	[Register ("com/pelmelia/rootbeer/util/Utils", DoNotGenerateAcw = true)]
	public sealed class Utils : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pelmelia/rootbeer/util/Utils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Utils); }
		}

		internal Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_isSelinuxFlagInEnabled;
		/// <summary>
		/// The Java method ID is looked up once and cached in id_isSelinuxFlagInEnabled, but the
		/// Java method itself runs on every read, so each read gives a fresh answer.
		/// </summary>
		public static bool IsSelinuxFlagInEnabled {
			[Register ("isSelinuxFlagInEnabled", "()Z", "GetIsSelinuxFlagInEnabledHandler")]
			get {
				if (id_isSelinuxFlagInEnabled == IntPtr.Zero)
					id_isSelinuxFlagInEnabled = JNIEnv.GetStaticMethodID (class_ref, "isSelinuxFlagInEnabled", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isSelinuxFlagInEnabled);
			}
		}
	}
}
