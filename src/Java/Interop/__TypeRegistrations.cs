/*
 * Provides the runtime's package-to-type registration hook. It passes two empty arrays, so it
 * registers no packages or converters.
 */
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Generated interop code is expected to be correct")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Generated interop code is expected to be correct")]
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{}, new global::System.Converter<string, global::System.Type>[]{});
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Generated interop code is expected to be correct")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Generated interop code is expected to be correct")]
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// Returns null when the Java name has no mapping. Otherwise Type.GetType resolves the
			// mapped name, and it also yields null if that type cannot be loaded.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;

			return global::System.Type.GetType (type);
		}
	}
}
