/*
 * Reads the library's static Java string-array tables of package names and filesystem paths, and
 * hands them to C# as lists. Every property follows one pattern. It resolves and caches the field
 * ID on first access through the shared class_ref, fetches the static field, and converts the
 * returned array into a managed IList<string>. Only field IDs are cached, so each property read
 * makes a fresh JNI call and builds a new list. Callers that loop over an entry should read it
 * once into a local.
 */
using Android.Runtime;
using System;


using System.Collections.Generic;

namespace Com.Pelmelia.Rootbeer
{
	/// <summary>
	/// <para>The Class Const</para>
	/// <para>com.pelmelia.rootbeer.Const</para>
	/// <para>Fields:</para>
	/// <para>[String[]] knownDangerousAppsPackages: </para>
	/// <para>[String[]] knownRootAppsPackages: </para>
	/// <para>[String[]] knownRootCloakingPackages: </para>
	/// <para>[String[]] pathsThatShouldNotBeWrtiable: </para>
	/// <para>[String[]] suPaths: </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/pelmelia/rootbeer/Const", DoNotGenerateAcw=true)]
	public sealed class Const : global::Java.Lang.Object {

		static IntPtr knownDangerousAppsPackages_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.rootbeer']/class[@name='Const']/field[@name='knownDangerousAppsPackages']"
		[Register ("knownDangerousAppsPackages")]
		public static global::System.Collections.Generic.IList<string> KnownDangerousAppsPackages {
			get {
				// The lookup runs only while the cached ID is zero. The signature
				// [Ljava/lang/String; must match the Java field exactly, or the lookup fails.
				if (knownDangerousAppsPackages_jfieldId == IntPtr.Zero)
					knownDangerousAppsPackages_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "knownDangerousAppsPackages", "[Ljava/lang/String;");
				// TransferLocalRef hands the local reference returned by GetStaticObjectField over
				// to FromJniHandle, which takes ownership of it while converting, so nothing here
				// deletes it.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, knownDangerousAppsPackages_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr knownRootAppsPackages_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.rootbeer']/class[@name='Const']/field[@name='knownRootAppsPackages']"
		[Register ("knownRootAppsPackages")]
		public static global::System.Collections.Generic.IList<string> KnownRootAppsPackages {
			get {
				if (knownRootAppsPackages_jfieldId == IntPtr.Zero)
					knownRootAppsPackages_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "knownRootAppsPackages", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, knownRootAppsPackages_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr knownRootCloakingPackages_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.rootbeer']/class[@name='Const']/field[@name='knownRootCloakingPackages']"
		[Register ("knownRootCloakingPackages")]
		public static global::System.Collections.Generic.IList<string> KnownRootCloakingPackages {
			get {
				if (knownRootCloakingPackages_jfieldId == IntPtr.Zero)
					knownRootCloakingPackages_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "knownRootCloakingPackages", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, knownRootCloakingPackages_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The spelling Wrtiable is the Java field name itself, so it must match character for
		/// character in the lookup below and in Register above.
		/// </summary>
		static IntPtr pathsThatShouldNotBeWrtiable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.rootbeer']/class[@name='Const']/field[@name='pathsThatShouldNotBeWrtiable']"
		[Register ("pathsThatShouldNotBeWrtiable")]
		public static global::System.Collections.Generic.IList<string> PathsThatShouldNotBeWrtiable {
			get {
				if (pathsThatShouldNotBeWrtiable_jfieldId == IntPtr.Zero)
					pathsThatShouldNotBeWrtiable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pathsThatShouldNotBeWrtiable", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, pathsThatShouldNotBeWrtiable_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr suPaths_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.rootbeer']/class[@name='Const']/field[@name='suPaths']"
		[Register ("suPaths")]
		public static global::System.Collections.Generic.IList<string> SuPaths {
			get {
				if (suPaths_jfieldId == IntPtr.Zero)
					suPaths_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "suPaths", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, suPaths_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// All five properties above share this. FindClass fills java_class_handle on first use and
		/// returns the cached handle after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pelmelia/rootbeer/Const", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Const); }
		}
		/// <summary>
		/// The runtime uses this to wrap an existing Java reference, and transfer says whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal Const (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
