/*
 * Registers Java package mappings with TypeManager (two empty arrays here, so none are added), and
 * Lookup resolves a Java type name to a .NET Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	partial class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string, Type>[]{
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java type returns null before Type.GetType is reached.
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}
	}
}
