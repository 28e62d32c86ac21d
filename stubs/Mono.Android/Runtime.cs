// Stand-in for .NET for Android's Mono.Android: the Android.Runtime types that the binding uses.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	/// <summary>
	/// Names the Java class or member that a managed one binds.
	/// </summary>
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;
		public RegisterAttribute (string name, string signature, string connector) => Name = name;
		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// One JNI argument: the jvalue union.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () => z = value ? (byte) 1 : (byte) 0;
		public JValue (IntPtr value) : this () => l = value;
		public JValue (Java.Lang.Object value) : this (value?.Handle ?? IntPtr.Zero) {}
		public JValue (Java.Lang.Throwable value) : this (value?.Handle ?? IntPtr.Zero) {}
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public sealed class JavaArray<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			(T[]) JNIEnv.GetArray (handle, transfer, typeof (T));
	}

	/// <summary>
	/// Keeps the Java packages that each assembly registers, with the lookup of their types.
	/// </summary>
	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packageLookups = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (packageLookups) {
				for (int i = 0; i < packages.Length; i++)
					packageLookups [packages [i]] = lookups [i];
			}
		}

		/// <summary>
		/// Mappings are "java/type/Name:Managed.Type" entries; null when javaType has none.
		/// </summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (string mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}
	}
}
