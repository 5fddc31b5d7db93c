/*
 * Registers Java package names with TypeManager, here passing empty arrays so nothing is added,
 * and supplies a lookup helper for turning a Java type name into a managed type.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[] {
				},
				new global::System.Converter <string, global::System.Type> [] {
				}
			);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
        static global::System.Type? Lookup (string[] mappings, string javaType)
        {
			// The mapping table turns the Java name into an assembly-qualified type name; a Java
			// name that has no entry yields null at once.
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (type  ==  null)
				return null;
			// Type.GetType resolves that name at run time, so it returns null if the named type
			// cannot be loaded.
			return global::System.Type.GetType (type);
        }
	}
}
