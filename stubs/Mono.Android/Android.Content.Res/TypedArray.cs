// Stands in for Android.Content.Res.TypedArray and AssetManager of Mono.Android. A TypedArray reads the
// attributes a styleable array names from a layout element: index i of Resource.Styleable.Owner is the attribute
// the Styleable field "Owner_attr" (value i) names; "android_x" is android:x, anything else the app's attribute.
// Enum and flag names are turned into their values from values/attrs.xml. The AssetManager opens the app's
// assets (files in an "assets" folder next to the resource folders, or embedded as "Assets/<path>").
using System;
using System.IO;
using System.Linq;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public partial class TypedArray : Java.Lang.Object
	{
		readonly Resources resources;
		readonly XmlAttributeSet attrs;
		readonly int[] styleable;

		internal TypedArray (Resources resources, XmlAttributeSet attrs, int[] styleable)
		{
			this.resources = resources;
			this.attrs = attrs;
			this.styleable = styleable ?? new int [0];
		}

		public Resources Resources => resources;

		string AttributeName (int index) => ResourceIdManager.StyleableAttribute (styleable, index)
			?? (index >= 0 && index < styleable.Length ? ResourceIdManager.NameOf (styleable [index])?.Name : null);

		string Raw (int index)
		{
			var name = AttributeName (index);
			if (name == null || attrs == null)
				return null;
			return name.StartsWith ("android_") ? attrs.Android (name.Substring (8)) : attrs.App (name);
		}

		int? EnumValue (int index, string raw)
		{
			var name = AttributeName (index);
			var map = name == null ? null : resources.AttributeEnums (name.StartsWith ("android_") ? name.Substring (8) : name);
			if (map == null)
				return null;
			int result = 0;
			foreach (var part in raw.Split ('|')) {
				if (!map.TryGetValue (part.Trim (), out var v))
					return null;
				result |= v;
			}
			return result;
		}

		public int GetInt (int index, int defValue)
		{
			var raw = Raw (index);
			if (raw == null)
				return defValue;
			return EnumValue (index, raw) ?? XmlAttributeSet.ParseInt (raw, defValue);
		}

		public bool GetBoolean (int index, bool defValue)
		{
			var raw = Raw (index);
			return raw == null ? defValue : XmlAttributeSet.ParseBool (raw, defValue);
		}
	}

	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object
	{
		internal AssetManager ()
		{
		}

		static string FolderPath (string fileName)
		{
			var device = global::Android.App.Device.Current;
			if (device == null)
				return null;
			foreach (var root in device.Options.ResourceFolders) {
				var path = Path.Combine (root, "..", "Assets", fileName);
				if (File.Exists (path))
					return path;
				path = Path.Combine (root, "..", "assets", fileName);
				if (File.Exists (path))
					return path;
			}
			return null;
		}

		public Stream Open (string fileName)
		{
			var path = FolderPath (fileName);
			if (path != null)
				return File.OpenRead (path);
			var wanted = "Assets/" + fileName.Replace ('\\', '/');
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic)) {
				string name;
				try {
					name = assembly.GetManifestResourceNames ().FirstOrDefault (n => string.Equals (n.Replace ('\\', '/'), wanted, StringComparison.OrdinalIgnoreCase));
				} catch (Exception) {
					continue;
				}
				if (name != null)
					return assembly.GetManifestResourceStream (name);
			}
			throw new Java.IO.FileNotFoundException (fileName);
		}
	}
}
