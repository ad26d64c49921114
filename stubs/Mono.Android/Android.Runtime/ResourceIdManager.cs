// Stands in for Android.Runtime.ResourceIdManager of Mono.Android, and holds the device's table of resource ids.
// The host registers the app's generated Resource classes (DeviceOptions.ResourceClasses; the first is the
// application's). Every nested class (Layout, Id, Drawable, String, Animation, Style, Styleable ...) is read by
// reflection: id <-> (type, name). As on the device, UpdateIdValues brings the library Resource classes (those
// with static int fields, not consts) in line with the application's: a library field whose kind and name the
// application also has gets the application's value; the others keep theirs and are registered as they are.
// Ids that a layout declares with "@+id/name" but no Resource class has are given new ids here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	public static partial class ResourceIdManager
	{
		static readonly object gate = new object ();
		static bool id_initialized;
		static Type appResource;
		static readonly List<Type> registered = new List<Type> ();
		static readonly Dictionary<int, (string Type, string Name)> names = new Dictionary<int, (string, string)> ();
		static readonly Dictionary<(string Type, string Name), int> ids = new Dictionary<(string, string), int> ();
		static readonly Dictionary<int[], string> styleables = new Dictionary<int[], string> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, Dictionary<int, string>> styleableIndexes = new Dictionary<string, Dictionary<int, string>> ();
		static int nextGenerated = 0x7f7f0000;

		public static void UpdateIdValues ()
		{
			lock (gate) {
				if (id_initialized || appResource == null)
					return;
				id_initialized = true;
			}
			var libraries = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => !a.IsDynamic)
				.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); } })
				.Where (t => t.Name == "Resource" && t != appResource && t.Namespace != "Android" && t.GetNestedTypes ().Length > 0)
				.ToList ();
			foreach (var library in libraries) {
				foreach (var nested in library.GetNestedTypes ()) {
					var appNested = appResource.GetNestedType (nested.Name);
					foreach (var field in nested.GetFields (BindingFlags.Public | BindingFlags.Static)) {
						if (field.IsLiteral || field.IsInitOnly || appNested == null)
							continue;
						var appField = appNested.GetField (field.Name, BindingFlags.Public | BindingFlags.Static);
						if (appField == null || appField.FieldType != field.FieldType)
							continue;
						var value = appField.GetValue (null);
						if (value != null)
							field.SetValue (null, value);
					}
				}
				Register (library, false);
			}
		}

		/// <summary>Registers the app's Resource classes, the first being the application's.</summary>
		public static void Register (IEnumerable<Type> resourceClasses)
		{
			bool first = true;
			foreach (var type in resourceClasses) {
				if (first && appResource == null)
					appResource = type;
				Register (type, first);
				first = false;
			}
			Register (typeof (Android.Resource), false);
			UpdateIdValues ();
		}

		static string Kind (string nestedName)
		{
			switch (nestedName) {
			case "Animation": return "anim";
			case "Attribute": return "attr";
			case "Dimension": return "dimen";
			case "Boolean": return "bool";
			default: return nestedName.ToLowerInvariant ();
			}
		}

		static void Register (Type resourceClass, bool preferred)
		{
			lock (gate) {
				if (registered.Contains (resourceClass))
					return;
				registered.Add (resourceClass);
			}
			foreach (var nested in resourceClass.GetNestedTypes ()) {
				string kind = Kind (nested.Name);
				foreach (var field in nested.GetFields (BindingFlags.Public | BindingFlags.Static)) {
					object value;
					try {
						value = field.GetValue (null);
					} catch (Exception) {
						continue;
					}
					lock (gate) {
						if (value is int id && kind != "styleable") {
							if (preferred || !names.ContainsKey (id))
								names [id] = (kind, field.Name);
							if (preferred || !ids.ContainsKey ((kind, field.Name)))
								ids [(kind, field.Name)] = id;
						} else if (value is int index && kind == "styleable") {
							int underscore = field.Name.IndexOf ('_');
							if (underscore > 0) {
								string owner = field.Name.Substring (0, underscore);
								if (!styleableIndexes.TryGetValue (owner, out var map))
									styleableIndexes [owner] = map = new Dictionary<int, string> ();
								if (preferred || !map.ContainsKey (index))
									map [index] = field.Name.Substring (underscore + 1);
							}
						} else if (value is int[] array && kind == "styleable") {
							styleables [array] = field.Name;
						}
					}
				}
			}
		}

		/// <summary>(type, name) of a registered id, or null.</summary>
		internal static (string Type, string Name)? NameOf (int id)
		{
			lock (gate)
				return names.TryGetValue (id, out var n) ? n : ((string, string)?) null;
		}

		/// <summary>The id of a resource, or 0.</summary>
		internal static int IdOf (string type, string name)
		{
			lock (gate)
				return ids.TryGetValue ((type, name), out var id) ? id : 0;
		}

		/// <summary>The id of "@+id/name": the Resource class's, else one made here.</summary>
		internal static int NewOrExisting (string type, string name)
		{
			lock (gate) {
				if (ids.TryGetValue ((type, name), out var id))
					return id;
				id = ++nextGenerated;
				ids [(type, name)] = id;
				names [id] = (type, name);
				return id;
			}
		}

		/// <summary>The attribute names of a styleable array, by index (from the Styleable's "Owner_attr" fields).</summary>
		internal static string StyleableAttribute (int[] styleable, int index)
		{
			lock (gate) {
				if (styleable == null || !styleables.TryGetValue (styleable, out var owner))
					return null;
				return styleableIndexes.TryGetValue (owner, out var map) && map.TryGetValue (index, out var attr) ? attr : null;
			}
		}
	}
}
