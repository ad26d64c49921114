// Stands in for Android.Runtime.TypeManager of Mono.Android: the map from Java class names to managed types that
// binding assemblies register (package prefixes with a lookup each).
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static partial class TypeManager
	{
		static readonly object packagesLock = new object ();
		static readonly Dictionary<string, List<Converter<string, Type>>> packageLookup = new Dictionary<string, List<Converter<string, Type>>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			if (packages == null)
				throw new ArgumentNullException (nameof (packages));
			if (lookups == null)
				throw new ArgumentNullException (nameof (lookups));
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("`packages` and `lookups` arrays must have same number of elements.");

			lock (packagesLock) {
				for (int i = 0; i < packages.Length; ++i) {
					if (!packageLookup.TryGetValue (packages [i], out var list))
						packageLookup.Add (packages [i], list = new List<Converter<string, Type>> ());
					list.Add (lookups [i]);
				}
			}
		}

		/// <summary>
		/// <paramref name="mappings"/> holds pairs "java/class/Name:Managed.Type, Assembly", sorted by Java name.
		/// </summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			if (mappings == null || javaType == null)
				return null;
			int lo = 0, hi = mappings.Length - 1;
			while (lo <= hi) {
				int mid = lo + (hi - lo) / 2;
				string entry = mappings [mid];
				int colon = entry.IndexOf (':');
				string key = colon < 0 ? entry : entry.Substring (0, colon);
				int c = string.CompareOrdinal (key, javaType);
				if (c == 0)
					return colon < 0 ? null : entry.Substring (colon + 1);
				if (c < 0)
					lo = mid + 1;
				else
					hi = mid - 1;
			}
			return null;
		}
	}
}
