/*
 * Wraps the Java class com/pelmelia/rootbeer/RootBeerNative so managed code can create instances
 * and call its three methods through JNI. Each wrapper looks up its JNI method ID on first use and
 * caches it in a static field. It then calls virtually, or non-virtually when the object is a
 * managed subclass. The paired n_ statics and Get...Handler methods carry calls the other way:
 * when Java invokes a method that a managed subclass overrides, the cached delegate finds the
 * managed peer and forwards the call. Instance calls need a live Handle, which the public
 * constructor sets up.
 */
using System;
using Android.Runtime;

namespace Com.Pelmelia.Rootbeer
{
	[Register ("com/pelmelia/rootbeer/RootBeerNative", DoNotGenerateAcw = true)]
	public class RootBeerNative : Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference that FindClass fills on the first use of class_ref and
		/// reuses afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pelmelia/rootbeer/RootBeerNative", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let each wrapper tell whether the runtime type
		/// is this binding or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RootBeerNative); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected RootBeerNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public RootBeerNative () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the object was created from the Java side, so no
			// new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is built from the subclass's own
			// registered Java type, so Java can reach its overrides.
			if (GetType () != typeof (RootBeerNative)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_checkForRoot_arrayLjava_lang_Object_;
		static Delegate GetCheckForRoot_arrayLjava_lang_Object_Handler ()
		{
			if (cb_checkForRoot_arrayLjava_lang_Object_ == null)
				cb_checkForRoot_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CheckForRoot_arrayLjava_lang_Object_);
			return cb_checkForRoot_arrayLjava_lang_Object_;
		}

		static int n_CheckForRoot_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the managed peer of the Java this and turns the Java array into a managed
			// array, without taking ownership of either reference.
			RootBeerNative __this = Java.Lang.Object.GetObject<RootBeerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object[] p0 = (Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			int __ret = __this.CheckForRoot (p0);
			// Writes the managed array's elements back, so changes made by the override are
			// visible to the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		static IntPtr id_checkForRoot_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelmelia.rootbeer']/class[@name='RootBeerNative']/method[@name='checkForRoot' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
		[Register("checkForRoot", "([Ljava/lang/Object;)I", "GetCheckForRoot_arrayLjava_lang_Object_Handler")]
		public virtual unsafe int CheckForRoot(Java.Lang.Object[] p0)
		{
			if (id_checkForRoot_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_checkForRoot_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "checkForRoot", "([Ljava/lang/Object;)I");

			// Copies the managed elements into a new Java array, held as a local reference for
			// this call.
			IntPtr native_p0 = JNIEnv.NewArray(p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact type match uses normal virtual dispatch. A subclass calls the Java
				// implementation non-virtually, because virtual dispatch would route back into the
				// managed override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_checkForRoot_arrayLjava_lang_Object_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkForRoot", "([Ljava/lang/Object;)I"), __args);
			} finally {
				// After the call, elements the Java method may have changed are copied back into
				// p0, and the local reference is released.
				if (p0 != null) {
					JNIEnv.CopyArray(native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_setLogDebugMessages_Z;
		static Delegate GetSetLogDebugMessages_ZHandler ()
		{
			if (cb_setLogDebugMessages_Z == null)
				cb_setLogDebugMessages_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_SetLogDebugMessages_Z);
			return cb_setLogDebugMessages_Z;
		}

		/// <summary>
		/// Forwards a Java-side call to the peer's managed SetLogDebugMessages and returns its int
		/// result unchanged.
		/// </summary>
		static int n_SetLogDebugMessages_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return Java.Lang.Object.GetObject<RootBeerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLogDebugMessages (p0);
		}

		static IntPtr id_setLogDebugMessages_Z;
		[Register ("setLogDebugMessages", "(Z)I", "GetSetLogDebugMessages_ZHandler")]
		public virtual unsafe int SetLogDebugMessages (bool p0)
		{
			if (id_setLogDebugMessages_Z == IntPtr.Zero)
				id_setLogDebugMessages_Z = JNIEnv.GetMethodID (class_ref, "setLogDebugMessages", "(Z)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_setLogDebugMessages_Z, __args);
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogDebugMessages", "(Z)I"), __args);
		}

		static Delegate cb_wasNativeLibraryLoaded;
		static Delegate GetWasNativeLibraryLoadedHandler ()
		{
			if (cb_wasNativeLibraryLoaded == null)
				cb_wasNativeLibraryLoaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_WasNativeLibraryLoaded);
			return cb_wasNativeLibraryLoaded;
		}

		static bool n_WasNativeLibraryLoaded (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<RootBeerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WasNativeLibraryLoaded ();
		}

		static IntPtr id_wasNativeLibraryLoaded;
		[Register ("wasNativeLibraryLoaded", "()Z", "GetWasNativeLibraryLoadedHandler")]
		public virtual bool WasNativeLibraryLoaded ()
		{
			if (id_wasNativeLibraryLoaded == IntPtr.Zero)
				id_wasNativeLibraryLoaded = JNIEnv.GetMethodID (class_ref, "wasNativeLibraryLoaded", "()Z");
			// Uses the same dispatch rule as CheckForRoot: an exact type calls virtually, while a
			// subclass calls the Java method non-virtually with a freshly looked-up ID.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_wasNativeLibraryLoaded);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wasNativeLibraryLoaded", "()Z"));
		}
	}
}
