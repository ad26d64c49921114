/*
 * Registers Java package-to-type mappings with the TypeManager, and here both lists are empty.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{ }, new Converter<string, Type>[] {});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// A missing mapping yields null without attempting a type lookup.
			return (managedType == null) ? null : Type.GetType (managedType);
		}
	}
}
