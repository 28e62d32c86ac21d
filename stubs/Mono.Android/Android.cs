// Stand-in for .NET for Android's Mono.Android: the app's Context, as a phone hands it over.
using System;
using Android.Runtime;

namespace Android.Content {

	public class Context : Java.Lang.Object {
		public Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.App {

	public class Application {
		static Content.Context context;
		static IntPtr context_class;

		/// <summary>
		/// The device's context: an android.content.Context of the device stand-in.
		/// </summary>
		public static Content.Context Context {
			get {
				if (context == null) {
					IntPtr jclass = JNIEnv.FindClass ("android/content/Context", ref context_class);
					IntPtr id_ctor = JNIEnv.GetMethodID (jclass, "<init>", "()V");
					var created = new Content.Context (JNIEnv.StartCreateInstance (jclass, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (created.Handle, jclass, id_ctor);
					context = created;
				}
				return context;
			}
		}
	}
}
