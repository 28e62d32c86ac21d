/*
 * Exposes the Java class com/pelmelia/rootbeer/RootBeer to managed code as a binding peer that
 * forwards every call over JNI. Each Java method has a static cached method ID, a public virtual
 * managed member that calls into Java, and a static n_ callback with a cached delegate that lets
 * Java call back into a managed override. Class and method IDs are looked up once, on first use,
 * and kept in static fields shared by all instances. Calls use virtual dispatch when the object is
 * exactly RootBeer and non-virtual dispatch for managed subclasses, which keeps a base call in an
 * override from recursing through Java.
 */
using System;

using Android.Runtime;

namespace Com.Pelmelia.Rootbeer {

	/// <summary>
	/// Binding peer for the Java class com/pelmelia/rootbeer/RootBeer. DoNotGenerateAcw tells the
	/// build not to emit a Java wrapper, so the Java class itself must already be in the bound jar
	/// under exactly this name.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelmelia/rootbeer/RootBeer", DoNotGenerateAcw=true)]
	public class RootBeer : global::Java.Lang.Object {
		/// <summary>
		/// Cached global class reference. JNIEnv.FindClass fills it through the ref argument on the
		/// first call and returns it unchanged afterwards, so the class is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Class reference used to look up every method ID in this type. It must stay in step with
		/// the Register name above, or the ID lookups fail.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pelmelia/rootbeer/RootBeer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class the base Object uses for class-level operations. The members below also use
		/// it as the target of non-virtual calls that subclasses make.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type compared with GetType() in every member. When the two match, the object is
		/// a plain RootBeer and a normal virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RootBeer); }
		}

		/// <summary>
		/// Constructor the runtime uses to wrap a Java object that already exists. transfer says
		/// whether the new peer takes over the given reference or only borrows it.
		/// </summary>
		protected RootBeer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java (Context) constructor, filled in by the first plain RootBeer
		/// construction and reused by later ones.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RootBeer (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this peer, for example when
			// Java created it and the runtime is now activating the managed side, so a second Java
			// object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Single JNI argument slot on the stack. Start and Finish both read it synchronously
			// inside this frame, so it does not need to outlive the constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the runtime resolves the Java class from the managed type,
			// so the Java object is created with the subclass's own Java type and not as a bare
			// RootBeer.
			if (GetType () != typeof (RootBeer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object. FinishCreateInstance then runs
				// the Java constructor with the same signature and arguments, and both steps are
				// needed before the handle is usable.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				// Returning here skips the plain-RootBeer path below, which would otherwise make a
				// second Java object.
				return;
			}

			// Lazy lookup of the constructor ID. A repeated lookup from concurrent first
			// constructions just stores the same value again.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
			// TransferLocalRef hands the new local reference to this peer, which takes ownership
			// of it. The caller therefore never deletes it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isRooted. The static field keeps the
		/// delegate reachable, so the garbage collector cannot free it while Java may still call
		/// it.
		/// </summary>
		static Delegate cb_isRooted;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on IsRooted. The runtime calls it by
		/// that name when it registers native methods for a Java subclass that overrides isRooted.
		/// </summary>
		static Delegate GetIsRootedHandler ()
		{
			if (cb_isRooted == null)
				cb_isRooted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRooted);
			return cb_isRooted;
		}

		/// <summary>
		/// Entry point when Java calls isRooted on an object backed by a managed subclass.
		/// GetObject finds the managed peer for native__this with DoNotTransfer, because JNI still
		/// owns that reference, and then reads the possibly overridden IsRooted.
		/// </summary>
		static bool n_IsRooted (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsRooted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isRooted()Z, looked up on the first read of IsRooted.
		/// </summary>
		static IntPtr id_isRooted;
		/// <summary>
		/// Java isRooted() exposed as a read-only property. It is virtual so a managed subclass can
		/// override it, and Java callers reach that override through n_IsRooted.
		/// </summary>
		public virtual bool IsRooted {
			[global::Android.Runtime.Register ("isRooted", "()Z", "GetIsRootedHandler")]
			get {
				if (id_isRooted == IntPtr.Zero)
					id_isRooted = JNIEnv.GetMethodID (class_ref, "isRooted", "()Z");
				// Choosing non-virtual dispatch for subclasses avoids recursion. Take a subclass
				// Sub that overrides IsRooted and calls base.IsRooted: a virtual JNI call would
				// reach Sub's Java override, then n_IsRooted, then Sub.IsRooted again, without
				// end. The non-virtual call runs RootBeer's own Java body, and its method ID is
				// looked up again on every such call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRooted);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRooted", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for isRootedWithoutBusyBoxCheck, built once and held statically
		/// like cb_isRooted.
		/// </summary>
		static Delegate cb_isRootedWithoutBusyBoxCheck;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of IsRootedWithoutBusyBoxCheck.
		/// </summary>
		static Delegate GetIsRootedWithoutBusyBoxCheckHandler ()
		{
			if (cb_isRootedWithoutBusyBoxCheck == null)
				cb_isRootedWithoutBusyBoxCheck = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRootedWithoutBusyBoxCheck);
			return cb_isRootedWithoutBusyBoxCheck;
		}

		/// <summary>
		/// Routes a Java call of isRootedWithoutBusyBoxCheck to the managed peer's property, which
		/// may be overridden.
		/// </summary>
		static bool n_IsRootedWithoutBusyBoxCheck (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsRootedWithoutBusyBoxCheck;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isRootedWithoutBusyBoxCheck()Z, filled on the first read.
		/// </summary>
		static IntPtr id_isRootedWithoutBusyBoxCheck;
		/// <summary>
		/// Separate Java method from isRooted with its own method ID and callback. The two share
		/// nothing but the class reference.
		/// </summary>
		public virtual bool IsRootedWithoutBusyBoxCheck {
			[global::Android.Runtime.Register ("isRootedWithoutBusyBoxCheck", "()Z", "GetIsRootedWithoutBusyBoxCheckHandler")]
			get {
				if (id_isRootedWithoutBusyBoxCheck == IntPtr.Zero)
					id_isRootedWithoutBusyBoxCheck = JNIEnv.GetMethodID (class_ref, "isRootedWithoutBusyBoxCheck", "()Z");
				// Same rule as in IsRooted: a virtual call only for an exact RootBeer, and a
				// non-virtual call for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRootedWithoutBusyBoxCheck);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRootedWithoutBusyBoxCheck", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for canLoadNativeLibrary.
		/// </summary>
		static Delegate cb_canLoadNativeLibrary;
#pragma warning disable 0169
		/// <summary>
		/// Connector looked up by name from the Register attribute on CanLoadNativeLibrary.
		/// </summary>
		static Delegate GetCanLoadNativeLibraryHandler ()
		{
			if (cb_canLoadNativeLibrary == null)
				cb_canLoadNativeLibrary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanLoadNativeLibrary);
			return cb_canLoadNativeLibrary;
		}

		/// <summary>
		/// Java-to-managed path for canLoadNativeLibrary. It takes no arguments beyond the
		/// environment and this.
		/// </summary>
		static bool n_CanLoadNativeLibrary (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanLoadNativeLibrary ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for canLoadNativeLibrary()Z.
		/// </summary>
		static IntPtr id_canLoadNativeLibrary;
		/// <summary>
		/// Bound as a method, not a property, and otherwise built like IsRooted.
		/// </summary>
		[global::Android.Runtime.Register ("canLoadNativeLibrary", "()Z", "GetCanLoadNativeLibraryHandler")]
		public virtual bool CanLoadNativeLibrary ()
		{
			if (id_canLoadNativeLibrary == IntPtr.Zero)
				id_canLoadNativeLibrary = JNIEnv.GetMethodID (class_ref, "canLoadNativeLibrary", "()Z");
			// Virtual versus non-virtual dispatch, as explained in IsRooted.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_canLoadNativeLibrary);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canLoadNativeLibrary", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for checkForBinary(String). Its delegate type takes one extra
		/// IntPtr for the jstring argument.
		/// </summary>
		static Delegate cb_checkForBinary_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-argument checkForBinary. The signature suffix in the name tells it
		/// apart from overloads.
		/// </summary>
		static Delegate GetCheckForBinary_Ljava_lang_String_Handler ()
		{
			if (cb_checkForBinary_Ljava_lang_String_ == null)
				cb_checkForBinary_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CheckForBinary_Ljava_lang_String_);
			return cb_checkForBinary_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path with a string argument. native_p0 is a jstring reference owned by
		/// the JNI frame.
		/// </summary>
		static bool n_CheckForBinary_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelmelia.Rootbeer.RootBeer __this = global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the reference for
			// JNI to release when the native call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CheckForBinary (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkForBinary(Ljava/lang/String;)Z.
		/// </summary>
		static IntPtr id_checkForBinary_Ljava_lang_String_;
		[global::Android.Runtime.Register ("checkForBinary", "(Ljava/lang/String;)Z", "GetCheckForBinary_Ljava_lang_String_Handler")]
		public virtual unsafe bool CheckForBinary (string p0)
		{
			if (id_checkForBinary_Ljava_lang_String_ == IntPtr.Zero)
				id_checkForBinary_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkForBinary", "(Ljava/lang/String;)Z");
			// Makes a Java string from p0 as a local reference. The finally block deletes it, so
			// the reference does not accumulate in the thread's local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue that carries the jstring reference as the only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch rule as in IsRooted. The argument array goes to both branches.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_checkForBinary_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkForBinary", "(Ljava/lang/String;)Z"), __args);
			} finally {
				// Runs after either call returns or throws, so the local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for checkForBusyBoxBinary.
		/// </summary>
		static Delegate cb_checkForBusyBoxBinary;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of CheckForBusyBoxBinary.
		/// </summary>
		static Delegate GetCheckForBusyBoxBinaryHandler ()
		{
			if (cb_checkForBusyBoxBinary == null)
				cb_checkForBusyBoxBinary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckForBusyBoxBinary);
			return cb_checkForBusyBoxBinary;
		}

		/// <summary>
		/// Java-to-managed path for checkForBusyBoxBinary on a managed subclass.
		/// </summary>
		static bool n_CheckForBusyBoxBinary (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckForBusyBoxBinary ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkForBusyBoxBinary()Z.
		/// </summary>
		static IntPtr id_checkForBusyBoxBinary;
		[global::Android.Runtime.Register ("checkForBusyBoxBinary", "()Z", "GetCheckForBusyBoxBinaryHandler")]
		public virtual bool CheckForBusyBoxBinary ()
		{
			if (id_checkForBusyBoxBinary == IntPtr.Zero)
				id_checkForBusyBoxBinary = JNIEnv.GetMethodID (class_ref, "checkForBusyBoxBinary", "()Z");
			// Virtual call for an exact RootBeer, non-virtual call otherwise.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkForBusyBoxBinary);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkForBusyBoxBinary", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for checkForDangerousProps.
		/// </summary>
		static Delegate cb_checkForDangerousProps;
#pragma warning disable 0169
		/// <summary>
		/// Connector looked up by name from the Register attribute on CheckForDangerousProps.
		/// </summary>
		static Delegate GetCheckForDangerousPropsHandler ()
		{
			if (cb_checkForDangerousProps == null)
				cb_checkForDangerousProps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckForDangerousProps);
			return cb_checkForDangerousProps;
		}

		/// <summary>
		/// Java-to-managed path for checkForDangerousProps.
		/// </summary>
		static bool n_CheckForDangerousProps (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckForDangerousProps ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkForDangerousProps()Z.
		/// </summary>
		static IntPtr id_checkForDangerousProps;
		[global::Android.Runtime.Register ("checkForDangerousProps", "()Z", "GetCheckForDangerousPropsHandler")]
		public virtual bool CheckForDangerousProps ()
		{
			if (id_checkForDangerousProps == IntPtr.Zero)
				id_checkForDangerousProps = JNIEnv.GetMethodID (class_ref, "checkForDangerousProps", "()Z");
			// Same dispatch choice as the other no-argument boolean members.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkForDangerousProps);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkForDangerousProps", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for checkForRWPaths.
		/// </summary>
		static Delegate cb_checkForRWPaths;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of CheckForRWPaths.
		/// </summary>
		static Delegate GetCheckForRWPathsHandler ()
		{
			if (cb_checkForRWPaths == null)
				cb_checkForRWPaths = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckForRWPaths);
			return cb_checkForRWPaths;
		}

		/// <summary>
		/// Java-to-managed path for checkForRWPaths.
		/// </summary>
		static bool n_CheckForRWPaths (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckForRWPaths ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkForRWPaths()Z.
		/// </summary>
		static IntPtr id_checkForRWPaths;
		[global::Android.Runtime.Register ("checkForRWPaths", "()Z", "GetCheckForRWPathsHandler")]
		public virtual bool CheckForRWPaths ()
		{
			if (id_checkForRWPaths == IntPtr.Zero)
				id_checkForRWPaths = JNIEnv.GetMethodID (class_ref, "checkForRWPaths", "()Z");
			// Virtual or non-virtual call chosen by comparing GetType() with ThresholdType.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkForRWPaths);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkForRWPaths", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for checkForRootNative.
		/// </summary>
		static Delegate cb_checkForRootNative;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of CheckForRootNative.
		/// </summary>
		static Delegate GetCheckForRootNativeHandler ()
		{
			if (cb_checkForRootNative == null)
				cb_checkForRootNative = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckForRootNative);
			return cb_checkForRootNative;
		}

		/// <summary>
		/// Java-to-managed path for checkForRootNative.
		/// </summary>
		static bool n_CheckForRootNative (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckForRootNative ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkForRootNative()Z.
		/// </summary>
		static IntPtr id_checkForRootNative;
		[global::Android.Runtime.Register ("checkForRootNative", "()Z", "GetCheckForRootNativeHandler")]
		public virtual bool CheckForRootNative ()
		{
			if (id_checkForRootNative == IntPtr.Zero)
				id_checkForRootNative = JNIEnv.GetMethodID (class_ref, "checkForRootNative", "()Z");
			// Dispatch rule shared with IsRooted.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkForRootNative);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkForRootNative", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for checkForSuBinary.
		/// </summary>
		static Delegate cb_checkForSuBinary;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of CheckForSuBinary.
		/// </summary>
		static Delegate GetCheckForSuBinaryHandler ()
		{
			if (cb_checkForSuBinary == null)
				cb_checkForSuBinary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckForSuBinary);
			return cb_checkForSuBinary;
		}

		/// <summary>
		/// Java-to-managed path for checkForSuBinary.
		/// </summary>
		static bool n_CheckForSuBinary (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckForSuBinary ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkForSuBinary()Z.
		/// </summary>
		static IntPtr id_checkForSuBinary;
		[global::Android.Runtime.Register ("checkForSuBinary", "()Z", "GetCheckForSuBinaryHandler")]
		public virtual bool CheckForSuBinary ()
		{
			if (id_checkForSuBinary == IntPtr.Zero)
				id_checkForSuBinary = JNIEnv.GetMethodID (class_ref, "checkForSuBinary", "()Z");
			// Dispatch rule shared with IsRooted.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkForSuBinary);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkForSuBinary", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for checkSuExists.
		/// </summary>
		static Delegate cb_checkSuExists;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of CheckSuExists.
		/// </summary>
		static Delegate GetCheckSuExistsHandler ()
		{
			if (cb_checkSuExists == null)
				cb_checkSuExists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckSuExists);
			return cb_checkSuExists;
		}

		/// <summary>
		/// Java-to-managed path for checkSuExists.
		/// </summary>
		static bool n_CheckSuExists (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckSuExists ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkSuExists()Z.
		/// </summary>
		static IntPtr id_checkSuExists;
		[global::Android.Runtime.Register ("checkSuExists", "()Z", "GetCheckSuExistsHandler")]
		public virtual bool CheckSuExists ()
		{
			if (id_checkSuExists == IntPtr.Zero)
				id_checkSuExists = JNIEnv.GetMethodID (class_ref, "checkSuExists", "()Z");
			// Dispatch rule shared with IsRooted.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkSuExists);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkSuExists", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for the no-argument detectPotentiallyDangerousApps overload. The
		/// String[] overload has its own cache below.
		/// </summary>
		static Delegate cb_detectPotentiallyDangerousApps;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument overload. Overloads need distinct connector names because
		/// the Register attribute refers to them by name.
		/// </summary>
		static Delegate GetDetectPotentiallyDangerousAppsHandler ()
		{
			if (cb_detectPotentiallyDangerousApps == null)
				cb_detectPotentiallyDangerousApps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DetectPotentiallyDangerousApps);
			return cb_detectPotentiallyDangerousApps;
		}

		/// <summary>
		/// Java-to-managed path for the no-argument overload, which calls the managed overload with
		/// no parameters.
		/// </summary>
		static bool n_DetectPotentiallyDangerousApps (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DetectPotentiallyDangerousApps ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for detectPotentiallyDangerousApps()Z. It is distinct from the String[]
		/// overload's ID because the signatures differ.
		/// </summary>
		static IntPtr id_detectPotentiallyDangerousApps;
		[global::Android.Runtime.Register ("detectPotentiallyDangerousApps", "()Z", "GetDetectPotentiallyDangerousAppsHandler")]
		public virtual bool DetectPotentiallyDangerousApps ()
		{
			if (id_detectPotentiallyDangerousApps == IntPtr.Zero)
				id_detectPotentiallyDangerousApps = JNIEnv.GetMethodID (class_ref, "detectPotentiallyDangerousApps", "()Z");
			// Dispatch rule shared with IsRooted.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_detectPotentiallyDangerousApps);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detectPotentiallyDangerousApps", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for detectPotentiallyDangerousApps(String[]).
		/// </summary>
		static Delegate cb_detectPotentiallyDangerousApps_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the String[] overload, named in its Register attribute.
		/// </summary>
		static Delegate GetDetectPotentiallyDangerousApps_arrayLjava_lang_String_Handler ()
		{
			if (cb_detectPotentiallyDangerousApps_arrayLjava_lang_String_ == null)
				cb_detectPotentiallyDangerousApps_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DetectPotentiallyDangerousApps_arrayLjava_lang_String_);
			return cb_detectPotentiallyDangerousApps_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path with an array argument. native_p0 refers to a Java String[] owned
		/// by the JNI frame.
		/// </summary>
		static bool n_DetectPotentiallyDangerousApps_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelmelia.Rootbeer.RootBeer __this = global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed string[]. A null Java array gives a null
			// p0, which the override receives as is.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			bool __ret = __this.DetectPotentiallyDangerousApps (p0);
			// Writes the managed array back into the Java array after the call, so any element the
			// override replaced is seen by the Java caller. This is skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for detectPotentiallyDangerousApps([Ljava/lang/String;)Z.
		/// </summary>
		static IntPtr id_detectPotentiallyDangerousApps_arrayLjava_lang_String_;
		[global::Android.Runtime.Register ("detectPotentiallyDangerousApps", "([Ljava/lang/String;)Z", "GetDetectPotentiallyDangerousApps_arrayLjava_lang_String_Handler")]
		public virtual unsafe bool DetectPotentiallyDangerousApps (string[] p0)
		{
			if (id_detectPotentiallyDangerousApps_arrayLjava_lang_String_ == IntPtr.Zero)
				id_detectPotentiallyDangerousApps_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "detectPotentiallyDangerousApps", "([Ljava/lang/String;)Z");
			// Builds a Java String[] holding the elements of p0 as a local reference for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch rule shared with IsRooted, with the array passed as the single
				// argument.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_detectPotentiallyDangerousApps_arrayLjava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detectPotentiallyDangerousApps", "([Ljava/lang/String;)Z"), __args);
			} finally {
				// When p0 is non-null, the Java array's elements are copied back into p0, so
				// changes Java made are visible to the caller, and the local reference is then
				// deleted. When p0 is null, both steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray(native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for the no-argument detectRootCloakingApps overload.
		/// </summary>
		static Delegate cb_detectRootCloakingApps;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument detectRootCloakingApps.
		/// </summary>
		static Delegate GetDetectRootCloakingAppsHandler ()
		{
			if (cb_detectRootCloakingApps == null)
				cb_detectRootCloakingApps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DetectRootCloakingApps);
			return cb_detectRootCloakingApps;
		}

		/// <summary>
		/// Java-to-managed path for the no-argument overload.
		/// </summary>
		static bool n_DetectRootCloakingApps (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DetectRootCloakingApps ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for detectRootCloakingApps()Z.
		/// </summary>
		static IntPtr id_detectRootCloakingApps;
		[global::Android.Runtime.Register ("detectRootCloakingApps", "()Z", "GetDetectRootCloakingAppsHandler")]
		public virtual bool DetectRootCloakingApps ()
		{
			if (id_detectRootCloakingApps == IntPtr.Zero)
				id_detectRootCloakingApps = JNIEnv.GetMethodID (class_ref, "detectRootCloakingApps", "()Z");
			// Dispatch rule shared with IsRooted.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_detectRootCloakingApps);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detectRootCloakingApps", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for detectRootCloakingApps(String[]).
		/// </summary>
		static Delegate cb_detectRootCloakingApps_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the String[] overload.
		/// </summary>
		static Delegate GetDetectRootCloakingApps_arrayLjava_lang_String_Handler ()
		{
			if (cb_detectRootCloakingApps_arrayLjava_lang_String_ == null)
				cb_detectRootCloakingApps_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DetectRootCloakingApps_arrayLjava_lang_String_);
			return cb_detectRootCloakingApps_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path with array marshalling, the same as the
		/// detectPotentiallyDangerousApps(String[]) callback.
		/// </summary>
		static bool n_DetectRootCloakingApps_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelmelia.Rootbeer.RootBeer __this = global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array, or null for a null Java array.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			bool __ret = __this.DetectRootCloakingApps (p0);
			// Copy-back so that element changes made by the managed override reach the Java array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for detectRootCloakingApps([Ljava/lang/String;)Z.
		/// </summary>
		static IntPtr id_detectRootCloakingApps_arrayLjava_lang_String_;
		[global::Android.Runtime.Register ("detectRootCloakingApps", "([Ljava/lang/String;)Z", "GetDetectRootCloakingApps_arrayLjava_lang_String_Handler")]
		public virtual unsafe bool DetectRootCloakingApps (string[] p0)
		{
			if (id_detectRootCloakingApps_arrayLjava_lang_String_ == IntPtr.Zero)
				id_detectRootCloakingApps_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "detectRootCloakingApps", "([Ljava/lang/String;)Z");
			// Java array made from p0 for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch rule shared with IsRooted.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_detectRootCloakingApps_arrayLjava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detectRootCloakingApps", "([Ljava/lang/String;)Z"), __args);
			} finally {
				// Copy back and release the reference only when p0 is non-null, as in the other
				// array overloads.
				if (p0 != null) {
					JNIEnv.CopyArray(native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for the no-argument detectRootManagementApps overload.
		/// </summary>
		static Delegate cb_detectRootManagementApps;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument detectRootManagementApps.
		/// </summary>
		static Delegate GetDetectRootManagementAppsHandler ()
		{
			if (cb_detectRootManagementApps == null)
				cb_detectRootManagementApps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DetectRootManagementApps);
			return cb_detectRootManagementApps;
		}

		/// <summary>
		/// Java-to-managed path for the no-argument overload.
		/// </summary>
		static bool n_DetectRootManagementApps (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DetectRootManagementApps ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for detectRootManagementApps()Z.
		/// </summary>
		static IntPtr id_detectRootManagementApps;
		[global::Android.Runtime.Register ("detectRootManagementApps", "()Z", "GetDetectRootManagementAppsHandler")]
		public virtual bool DetectRootManagementApps ()
		{
			if (id_detectRootManagementApps == IntPtr.Zero)
				id_detectRootManagementApps = JNIEnv.GetMethodID (class_ref, "detectRootManagementApps", "()Z");
			// Dispatch rule shared with IsRooted.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_detectRootManagementApps);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detectRootManagementApps", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for detectRootManagementApps(String[]).
		/// </summary>
		static Delegate cb_detectRootManagementApps_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the String[] overload.
		/// </summary>
		static Delegate GetDetectRootManagementApps_arrayLjava_lang_String_Handler ()
		{
			if (cb_detectRootManagementApps_arrayLjava_lang_String_ == null)
				cb_detectRootManagementApps_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DetectRootManagementApps_arrayLjava_lang_String_);
			return cb_detectRootManagementApps_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path with array marshalling in both directions around the managed call.
		/// </summary>
		static bool n_DetectRootManagementApps_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelmelia.Rootbeer.RootBeer __this = global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the incoming Java array.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			bool __ret = __this.DetectRootManagementApps (p0);
			// Element changes are copied back into the Java array before returning the result.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for detectRootManagementApps([Ljava/lang/String;)Z.
		/// </summary>
		static IntPtr id_detectRootManagementApps_arrayLjava_lang_String_;
		[global::Android.Runtime.Register ("detectRootManagementApps", "([Ljava/lang/String;)Z", "GetDetectRootManagementApps_arrayLjava_lang_String_Handler")]
		public virtual unsafe bool DetectRootManagementApps (string[] p0)
		{
			if (id_detectRootManagementApps_arrayLjava_lang_String_ == IntPtr.Zero)
				id_detectRootManagementApps_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "detectRootManagementApps", "([Ljava/lang/String;)Z");
			// Local Java array built from p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch rule shared with IsRooted.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_detectRootManagementApps_arrayLjava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detectRootManagementApps", "([Ljava/lang/String;)Z"), __args);
			} finally {
				// Copy back into p0 and delete the local reference, skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray(native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for detectTestKeys.
		/// </summary>
		static Delegate cb_detectTestKeys;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of DetectTestKeys.
		/// </summary>
		static Delegate GetDetectTestKeysHandler ()
		{
			if (cb_detectTestKeys == null)
				cb_detectTestKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DetectTestKeys);
			return cb_detectTestKeys;
		}

		/// <summary>
		/// Java-to-managed path for detectTestKeys.
		/// </summary>
		static bool n_DetectTestKeys (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DetectTestKeys ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for detectTestKeys()Z.
		/// </summary>
		static IntPtr id_detectTestKeys;
		[global::Android.Runtime.Register ("detectTestKeys", "()Z", "GetDetectTestKeysHandler")]
		public virtual bool DetectTestKeys ()
		{
			if (id_detectTestKeys == IntPtr.Zero)
				id_detectTestKeys = JNIEnv.GetMethodID (class_ref, "detectTestKeys", "()Z");
			// Dispatch rule shared with IsRooted.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_detectTestKeys);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detectTestKeys", "()Z"));
		}

		/// <summary>
		/// Callback delegate cache for setLogging(boolean). It uses an Action because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_setLogging_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of SetLogging.
		/// </summary>
		static Delegate GetSetLogging_ZHandler ()
		{
			// The delegate shape is (JNIEnv*, jobject this, jboolean) with no return value.
			if (cb_setLogging_Z == null)
				cb_setLogging_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLogging_Z);
			return cb_setLogging_Z;
		}

		/// <summary>
		/// Forwards a Java setLogging call to the managed peer, which may override SetLogging.
		/// </summary>
		static void n_SetLogging_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Pelmelia.Rootbeer.RootBeer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLogging (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLogging(Z)V.
		/// </summary>
		static IntPtr id_setLogging_Z;
		[global::Android.Runtime.Register ("setLogging", "(Z)V", "GetSetLogging_ZHandler")]
		public virtual unsafe void SetLogging (bool p0)
		{
			if (id_setLogging_Z == IntPtr.Zero)
				id_setLogging_Z = JNIEnv.GetMethodID (class_ref, "setLogging", "(Z)V");
			// One JValue carrying the boolean flag as a jboolean.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Dispatch rule shared with IsRooted, using the void call variants because there is no
			// result.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLogging_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogging", "(Z)V"), __args);
		}

	}
}
