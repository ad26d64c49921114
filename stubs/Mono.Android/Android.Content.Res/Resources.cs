// Stands in for Android.Content.Res.Resources (and its Theme, NotFoundException) of Mono.Android: the app's
// resources. Ids come from the registered Resource classes (Android.Runtime.ResourceIdManager); values from the
// app's resource files (ResourceFiles: values/*.xml for strings, colors, dimens, integers, bools, string arrays;
// drawable/, raw/ files). The display metrics and configuration are the device's: chosen from the form factor
// when the device starts, turned when an activity asks for the other orientation.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		readonly Android.App.Device device;
		Dictionary<(string Kind, string Name), object> values;
		Theme defaultTheme;

		internal Resources (Android.App.Device device)
		{
			this.device = device;
			var o = device.Options;
			bool tablet = o.FormFactor == Android.App.DeviceFormFactor.Tablet;
			float density = o.Density ?? (tablet ? 2f : 3f);
			int w = o.WidthPixels ?? (tablet ? 1536 : 1080);
			int h = o.HeightPixels ?? (tablet ? 2048 : 1920);
			DisplayMetrics = new DisplayMetrics {
				WidthPixels = Math.Min (w, h), HeightPixels = Math.Max (w, h), Density = density, ScaledDensity = density,
				DensityDpi = (DisplayMetricsDensity) (int) (density * 160), Xdpi = density * 160, Ydpi = density * 160,
			};
			Configuration = new Configuration { Culture = o.Locale ?? global::System.Globalization.CultureInfo.CurrentCulture };
			UpdateConfiguration ();
			Assets = new AssetManager ();
		}

		public DisplayMetrics DisplayMetrics { get; }

		public Configuration Configuration { get; private set; }

		public AssetManager Assets { get; }

		internal bool IsLandscape => DisplayMetrics.WidthPixels > DisplayMetrics.HeightPixels;

		void UpdateConfiguration ()
		{
			var m = DisplayMetrics;
			var c = new Configuration (Configuration);
			c.Orientation = IsLandscape ? Orientation.Landscape : Orientation.Portrait;
			c.ScreenWidthDp = (int) (m.WidthPixels / m.Density);
			c.ScreenHeightDp = (int) (m.HeightPixels / m.Density);
			c.SmallestScreenWidthDp = Math.Min (c.ScreenWidthDp, c.ScreenHeightDp);
			c.DensityDpi = (int) m.DensityDpi;
			int large = Math.Max (c.ScreenWidthDp, c.ScreenHeightDp), small = c.SmallestScreenWidthDp;
			c.ScreenLayout = large >= 960 && small >= 720 ? ScreenLayout.SizeXlarge
				: large >= 640 && small >= 480 ? ScreenLayout.SizeLarge
				: large >= 470 && small >= 320 ? ScreenLayout.SizeNormal : ScreenLayout.SizeSmall;
			Configuration = c;
		}

		/// <summary>Turns the screen: width and height swap, the configuration follows.</summary>
		internal void Rotate (bool landscape)
		{
			if (landscape == IsLandscape)
				return;
			int w = DisplayMetrics.WidthPixels;
			DisplayMetrics.WidthPixels = DisplayMetrics.HeightPixels;
			DisplayMetrics.HeightPixels = w;
			UpdateConfiguration ();
		}

		internal Theme DefaultTheme => defaultTheme ??= new Theme (this);

		// Names and ids

		public int GetIdentifier (string name, string defType, string defPackage)
		{
			if (name == null)
				return 0;
			string type = defType;
			if (name.Contains (':')) {
				defPackage = name.Substring (0, name.IndexOf (':'));
				name = name.Substring (name.IndexOf (':') + 1);
			}
			if (name.Contains ('/')) {
				type = name.Substring (0, name.IndexOf ('/'));
				name = name.Substring (name.IndexOf ('/') + 1);
			}
			if (defPackage == "android")
				return ResourceIdManager.IdOf (type, XmlAttributeSet.FrameworkName (name));
			int id = ResourceIdManager.IdOf (type, name);
			return id != 0 ? id : ResourceIdManager.IdOf (type, XmlAttributeSet.FrameworkName (name));
		}

		(string Type, string Name) Name (int id)
		{
			return ResourceIdManager.NameOf (id) ?? throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
		}

		internal string TryGetResourceEntryName (int id) => ResourceIdManager.NameOf (id)?.Name;

		// Values from values/*.xml

		Dictionary<(string Kind, string Name), object> Values {
			get {
				if (values != null)
					return values;
				var found = new Dictionary<(string, string), object> ();
				foreach (var (key, stream) in ResourceFiles.All ("values")) {
					XDocument doc;
					using (stream)
						doc = XDocument.Load (stream);
					foreach (var e in doc.Root?.Elements () ?? Enumerable.Empty<XElement> ()) {
						var name = (string) e.Attribute ("name");
						if (name == null)
							continue;
						string kind = e.Name.LocalName;
						switch (kind) {
						case "string-array":
						case "integer-array":
						case "array":
							found [(kind == "integer-array" ? "integer-array" : "array", name)] = e.Elements ("item").Select (i => i.Value).ToArray ();
							break;
						case "item":
							found [((string) e.Attribute ("type") ?? "item", name)] = e.Value;
							break;
						case "style":
						case "declare-styleable":
						case "attr":
							found [(kind, name)] = e;
							break;
						default:
							// Markup inside a string element, such as <b>, stays in the text as
							// XML here, so GetString returns the tags, unlike Android, whose
							// getString drops the styling and returns plain text.
							found [(kind, name)] = kind == "string" ? e.Nodes ().Aggregate ("", (s, n) => s + (n is XText t ? t.Value : n.ToString ())) : e.Value;
							break;
						}
					}
				}
				values = found;
				return values;
			}
		}

		/// <summary>The raw text of a value resource (kind "string", "color", "dimen" ...), or null.</summary>
		internal string Value (string kind, string name) => Values.TryGetValue ((kind, name), out var v) ? v as string : null;

		/// <summary>The enum and flag values an app attribute declares in values/attrs.xml (name -> int), or null.</summary>
		internal Dictionary<string, int> AttributeEnums (string attrName)
		{
			var attr = Values.TryGetValue (("attr", attrName), out var a) ? a as XElement : null;
			attr ??= Values.Values.OfType<XElement> ().Where (e => e.Name.LocalName == "declare-styleable")
				.SelectMany (e => e.Elements ("attr")).FirstOrDefault (e => (string) e.Attribute ("name") == attrName && e.HasElements);
			if (attr == null)
				return null;
			return attr.Elements ().Where (e => e.Name.LocalName == "enum" || e.Name.LocalName == "flag")
				.ToDictionary (e => (string) e.Attribute ("name"), e => XmlAttributeSet.ParseInt ((string) e.Attribute ("value") ?? "0", 0));
		}

		object ValueOf (int id, string expectedKind)
		{
			var (type, name) = Name (id);
			if (Values.TryGetValue ((type, name), out var v))
				return v;
			throw new NotFoundException ("Resource ID #0x" + id.ToString ("x") + " (" + type + "/" + name + ") has no value in the app's resource files.");
		}

		/// <summary>Android's treatment of a string resource: quotes removed, escapes resolved, spaces collapsed.</summary>
		static string Unescape (string s)
		{
			s = s.Trim ();
			bool quoted = s.Length >= 2 && s [0] == '"' && s [s.Length - 1] == '"';
			if (quoted)
				s = s.Substring (1, s.Length - 2);
			else
				s = global::System.Text.RegularExpressions.Regex.Replace (s, @"\s+", " ");
			var sb = new global::System.Text.StringBuilder ();
			for (int i = 0; i < s.Length; i++) {
				if (s [i] == '\\' && i + 1 < s.Length) {
					char n = s [++i];
					sb.Append (n switch { 'n' => '\n', 't' => '\t', _ => n });
				} else {
					sb.Append (s [i]);
				}
			}
			return sb.ToString ();
		}

		/// <summary>Text as a layout or manifest gives it: "@string/x" is looked up, anything else unescaped.</summary>
		internal string ResolveText (string value)
		{
			if (value == null)
				return null;
			if (value.StartsWith ("@string/") || value.StartsWith ("@android:string/")) {
				int id = XmlAttributeSet.ResolveReference (value);
				return id != 0 ? GetString (id) : value;
			}
			return value.StartsWith ("\\@") || value.StartsWith ("\\?") ? value.Substring (1) : value;
		}

		public string GetString (int id)
		{
			var v = ValueOf (id, "string") as string;
			if (v != null && v.StartsWith ("@string/"))
				return ResolveText (v);
			return v == null ? null : Unescape (v);
		}

		public Color GetColor (int id) => ParseColor ((string) ValueOf (id, "color"));

		/// <summary>"#rgb", "#argb", "#rrggbb", "#aarrggbb" or "@color/x".</summary>
		internal Color ParseColor (string v)
		{
			v = v.Trim ();
			if (v.StartsWith ("@"))
				return GetColor (XmlAttributeSet.ResolveReference (v));
			return Color.ParseColor (v);
		}

		/// <summary>A drawable resource: the device draws nothing, so it is the resource's id and name.</summary>
		public Drawable GetDrawable (int id)
		{
			var (type, name) = Name (id);
			if (type == "color")
				return new ColorDrawable (GetColor (id));
			return new ResourceDrawable (id, type + "/" + name, ResourceFiles.Find (type, name));
		}

		/// <summary>
		/// The file comes back as a loaded XDocument, unlike Android, whose getXml returns an
		/// XmlResourceParser over the compiled XML.
		/// </summary>
		public XDocument GetXml (int id)
		{
			var (type, name) = Name (id);
			using (var stream = ResourceFiles.Open (type, name) ?? throw new NotFoundException ("File res/" + type + "/" + name + ".xml not found in the app's resources."))
				return XDocument.Load (stream);
		}

		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public sealed partial class Theme : Java.Lang.Object
		{
			readonly Resources resources;

			internal Theme (Resources resources)
			{
				this.resources = resources;
			}

			public Resources Resources => resources;

			/// <summary>
			/// defStyleAttr and defStyleRes are ignored and the theme adds nothing, so the
			/// TypedArray sees only the attributes written on the element, unlike Android, which
			/// falls back to the default style and the theme for the rest.
			/// </summary>
			public TypedArray ObtainStyledAttributes (IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray (resources, set as XmlAttributeSet, attrs);
		}

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException ()
			{
			}

			public NotFoundException (string name) : base (name)
			{
			}
		}
	}

	/// <summary>A drawable resource of the app (its id, "drawable/name", and the file behind it where there is one).</summary>
	internal sealed class ResourceDrawable : Drawable
	{
		public ResourceDrawable (int id, string name, string file)
		{
			Name = name;
			File = file;
		}

		public string Name { get; }

		public string File { get; }

		public override string ToString () => Name;
	}
}
