// The stand-in's own: the attribute set of one layout XML element (Android.Util.IAttributeSet). Attributes of the
// android namespace are read by their name ("text" for android:text); the app's own attributes (res-auto or
// apk/res/<package> namespaces, whatever prefix the layout uses) by theirs. Resource references ("@string/x",
// "@layout/x", "@+id/x", "@dimen/x") are resolved through the device's resources; dimensions ("12dp", "14sp",
// "3px", match_parent, wrap_content) are turned into pixels with the device's density.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Util
{
	public sealed partial class XmlAttributeSet : Java.Lang.Object, IAttributeSet
	{
		public const string AndroidNamespace = "http://schemas.android.com/apk/res/android";
		public const string AutoNamespace = "http://schemas.android.com/apk/res-auto";

		readonly XElement element;
		readonly XAttribute[] attributes;

		public XmlAttributeSet (XElement element, string source)
		{
			this.element = element ?? throw new ArgumentNullException (nameof (element));
			attributes = element.Attributes ().Where (a => !a.IsNamespaceDeclaration).ToArray ();
			PositionDescription = source + ": <" + element.Name.LocalName + ">";
		}

		static bool IsAppNamespace (string ns) => ns != AndroidNamespace && (ns == AutoNamespace || ns.StartsWith ("http://schemas.android.com/apk/res/"));

		XAttribute Find (string namespaceURI, string name)
		{
			if (namespaceURI == null)
				return attributes.FirstOrDefault (a => a.Name.NamespaceName == "" && a.Name.LocalName == name);
			if (namespaceURI == AndroidNamespace)
				return attributes.FirstOrDefault (a => a.Name.NamespaceName == AndroidNamespace && a.Name.LocalName == name);
			if (IsAppNamespace (namespaceURI))
				return attributes.FirstOrDefault (a => IsAppNamespace (a.Name.NamespaceName) && a.Name.LocalName == name)
					?? attributes.FirstOrDefault (a => a.Name.NamespaceName != AndroidNamespace && a.Name.NamespaceName != "" && a.Name.LocalName == name);
			return attributes.FirstOrDefault (a => a.Name.NamespaceName == namespaceURI && a.Name.LocalName == name);
		}

		/// <summary>The value of android:name, or null.</summary>
		public string Android (string name) => Find (AndroidNamespace, name)?.Value;

		/// <summary>The value of an app attribute (any non-android namespace), or null.</summary>
		public string App (string name) => Find (AutoNamespace, name)?.Value;

		public int AttributeCount => attributes.Length;

		public string ClassAttribute => Find (null, "class")?.Value;

		public string IdAttribute => Android ("id");

		public string PositionDescription { get; }

		public int StyleAttribute {
			get {
				var style = Find (null, "style")?.Value;
				return style == null ? 0 : ResolveReference (style);
			}
		}

		public string GetAttributeName (int index) => attributes [index].Name.LocalName;

		public string GetAttributeValue (int index) => attributes [index].Value;

		public string GetAttributeValue (string namespaceURI, string name) => Find (namespaceURI, name)?.Value;

		public bool GetAttributeBooleanValue (string namespaceURI, string attribute, bool defaultValue)
		{
			var v = GetAttributeValue (namespaceURI, attribute);
			// bool.TryParse rejects "1", which Android's attribute parsing reads as true, so "1"
			// gives the default value here.
			return v == null ? defaultValue : ParseBool (v, defaultValue);
		}

		public float GetAttributeFloatValue (string namespaceURI, string attribute, float defaultValue)
		{
			var v = GetAttributeValue (namespaceURI, attribute);
			return v != null && float.TryParse (v, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : defaultValue;
		}

		public int GetAttributeIntValue (string namespaceURI, string attribute, int defaultValue)
		{
			var v = GetAttributeValue (namespaceURI, attribute);
			return v == null ? defaultValue : ParseInt (v, defaultValue);
		}

		public int GetAttributeResourceValue (string namespaceURI, string attribute, int defaultValue)
		{
			var v = GetAttributeValue (namespaceURI, attribute);
			if (v == null || !v.StartsWith ("@"))
				return defaultValue;
			int id = ResolveReference (v);
			return id == 0 ? defaultValue : id;
		}

		public int GetAttributeResourceValue (int index, int defaultValue)
		{
			var v = attributes [index].Value;
			if (!v.StartsWith ("@"))
				return defaultValue;
			int id = ResolveReference (v);
			return id == 0 ? defaultValue : id;
		}

		// Helpers for the device's views

		static global::Android.Content.Res.Resources Res => global::Android.App.Device.Current?.Resources;

		/// <summary>The id a reference names ("@layout/x", "@+id/x", "@android:id/list", "@null" is 0).</summary>
		public static int ResolveReference (string value)
		{
			if (value == null || value == "@null" || !(value.StartsWith ("@") || value.StartsWith ("?")))
				return 0;
			bool create = value.StartsWith ("@+");
			var body = value.Substring (create ? 2 : 1);
			bool framework = body.StartsWith ("android:");
			if (framework)
				body = body.Substring ("android:".Length);
			else if (body.Contains (':'))
				body = body.Substring (body.IndexOf (':') + 1);
			int slash = body.IndexOf ('/');
			if (slash < 0)
				return 0;
			string type = body.Substring (0, slash), name = body.Substring (slash + 1);
			if (framework)
				return ResourceIdManager.IdOf (type, FrameworkName (name));
			if (type == "style")
				name = name.Replace ('.', '_');
			return create ? ResourceIdManager.NewOrExisting (type, name) : ResourceIdManager.IdOf (type, name);
		}

		/// <summary>"simple_list_item_1" -> "SimpleListItem1", as Mono.Android names the framework's ids.</summary>
		internal static string FrameworkName (string name)
		{
			return string.Concat (name.Split ('_', '.').Where (p => p.Length > 0).Select (p => char.ToUpperInvariant (p [0]) + p.Substring (1)));
		}

		public static bool ParseBool (string v, bool defaultValue)
		{
			if (v.StartsWith ("@bool/") && Res != null)
				v = Res.Value ("bool", v.Substring (6)) ?? v;
			return bool.TryParse (v, out var b) ? b : defaultValue;
		}

		public static int ParseInt (string v, int defaultValue)
		{
			if (v.StartsWith ("@integer/") && Res != null)
				v = Res.Value ("integer", v.Substring (9)) ?? v;
			// Only the "0x" prefix is read as hex; Android also reads "#" as hex and a leading "0"
			// as octal, so "#ff0000" falls back to the default here.
			if (v.StartsWith ("0x") && int.TryParse (v.Substring (2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var hex))
				return hex;
			return int.TryParse (v, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : defaultValue;
		}

		/// <summary>A dimension in pixels: "12dp", "14sp", "3px", "@dimen/x"; match_parent -1 and wrap_content -2.</summary>
		public static float ParseDimension (string v, float defaultValue)
		{
			if (v == null)
				return defaultValue;
			v = v.Trim ();
			switch (v) {
			case "match_parent":
			case "fill_parent":
				return -1;
			case "wrap_content":
				return -2;
			}
			if (v.StartsWith ("@dimen/") && Res != null)
				return ParseDimension (Res.Value ("dimen", v.Substring (7)), defaultValue);
			var metrics = Res?.DisplayMetrics ?? new DisplayMetrics ();
			int end = v.Length;
			while (end > 0 && char.IsLetter (v [end - 1]))
				end--;
			if (!float.TryParse (v.Substring (0, end), NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
				return defaultValue;
			switch (v.Substring (end)) {
			case "dp":
			case "dip":
				return TypedValue.ApplyDimension (ComplexUnitType.Dip, number, metrics);
			case "sp":
				return TypedValue.ApplyDimension (ComplexUnitType.Sp, number, metrics);
			case "pt":
				return TypedValue.ApplyDimension (ComplexUnitType.Pt, number, metrics);
			case "in":
				return TypedValue.ApplyDimension (ComplexUnitType.In, number, metrics);
			case "mm":
				return TypedValue.ApplyDimension (ComplexUnitType.Mm, number, metrics);
			default:
				return number;
			}
		}

		public int GetDimensionPixels (string androidName, int defaultValue)
		{
			var v = Android (androidName);
			return v == null ? defaultValue : (int) Math.Round (ParseDimension (v, defaultValue));
		}

		/// <summary>android:layout_width/height: -1 match_parent, -2 wrap_content, else pixels.</summary>
		public int GetLayoutDimension (string androidName)
		{
			return (int) Math.Round (ParseDimension (Android (androidName), -2));
		}

		/// <summary>Text of an attribute: a "@string/x" reference is looked up; literal text is unescaped.</summary>
		public string Text (string androidName)
		{
			var v = Android (androidName);
			return v == null ? null : Res?.ResolveText (v) ?? v;
		}
	}
}
