// Stands in for Android.Content.ISharedPreferences and ISharedPreferencesEditor of Mono.Android: a named set of
// key/value settings kept by the app, here a small file per name under the device's data root
// (shared_prefs/<name>.txt, one "type key=value" line per entry; keys and values escaped).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public partial interface ISharedPreferences : IJavaObject
	{
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
		IDictionary<string, object> All { get; }
		bool GetBoolean (string key, bool defValue);
		float GetFloat (string key, float defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		string GetString (string key, string defValue);
	}

	[Register ("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
	public partial interface ISharedPreferencesEditor : IJavaObject
	{
		void Apply ();
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutFloat (string key, float value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
	}

	internal sealed class FileSharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		readonly string path;
		readonly object gate = new object ();
		Dictionary<string, object> values;

		public FileSharedPreferences (string path)
		{
			this.path = path;
		}

		Dictionary<string, object> Values {
			get {
				if (values != null)
					return values;
				values = new Dictionary<string, object> ();
				if (File.Exists (path)) {
					foreach (var line in File.ReadAllLines (path)) {
						int space = line.IndexOf (' '), eq = line.IndexOf ('=');
						if (space < 0 || eq < space)
							continue;
						string type = line.Substring (0, space);
						string key = Uri.UnescapeDataString (line.Substring (space + 1, eq - space - 1));
						string raw = Uri.UnescapeDataString (line.Substring (eq + 1));
						values [key] = type switch {
							"bool" => bool.Parse (raw),
							"int" => int.Parse (raw, System.Globalization.CultureInfo.InvariantCulture),
							"long" => long.Parse (raw, System.Globalization.CultureInfo.InvariantCulture),
							"float" => float.Parse (raw, System.Globalization.CultureInfo.InvariantCulture),
							_ => (object) raw,
						};
					}
				}
				return values;
			}
		}

		void Save (Dictionary<string, object> changed, bool clear, HashSet<string> removed)
		{
			lock (gate) {
				if (clear)
					Values.Clear ();
				foreach (var key in removed)
					Values.Remove (key);
				foreach (var pair in changed)
					Values [pair.Key] = pair.Value;
				Directory.CreateDirectory (Path.GetDirectoryName (path));
				File.WriteAllLines (path, Values.Select (p => TypeName (p.Value) + " " + Uri.EscapeDataString (p.Key) + "=" +
					Uri.EscapeDataString (Convert.ToString (p.Value, System.Globalization.CultureInfo.InvariantCulture))));
			}
		}

		static string TypeName (object value) => value switch { bool _ => "bool", int _ => "int", long _ => "long", float _ => "float", _ => "string" };

		/// <summary>
		/// A value stored under another type gives the default here, unlike Android, which throws
		/// ClassCastException.
		/// </summary>
		T Get<T> (string key, T defValue)
		{
			lock (gate)
				return Values.TryGetValue (key, out var v) && v is T t ? t : defValue;
		}

		public bool Contains (string key) { lock (gate) return Values.ContainsKey (key); }
		public IDictionary<string, object> All { get { lock (gate) return new Dictionary<string, object> (Values); } }
		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public float GetFloat (string key, float defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public long GetLong (string key, long defValue) => Get (key, defValue);
		public string GetString (string key, string defValue) => Get (key, defValue);
		public ISharedPreferencesEditor Edit () => new Editor (this);

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly FileSharedPreferences owner;
			readonly Dictionary<string, object> changed = new Dictionary<string, object> ();
			readonly HashSet<string> removed = new HashSet<string> ();
			bool clear;

			public Editor (FileSharedPreferences owner)
			{
				this.owner = owner;
			}

			ISharedPreferencesEditor Put (string key, object value)
			{
				if (value == null) {
					removed.Add (key);
					changed.Remove (key);
				} else {
					changed [key] = value;
				}
				return this;
			}

			/// <summary>
			/// Apply writes the file at once, before it returns, unlike Android, whose apply
			/// updates memory at once and writes to disk in the background.
			/// </summary>
			public void Apply () => Commit ();
			public ISharedPreferencesEditor Clear () { clear = true; return this; }
			public bool Commit () { owner.Save (changed, clear, removed); return true; }
			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
			public ISharedPreferencesEditor PutFloat (string key, float value) => Put (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
			public ISharedPreferencesEditor PutLong (string key, long value) => Put (key, value);
			public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);
			public ISharedPreferencesEditor Remove (string key) { removed.Add (key); changed.Remove (key); return this; }
		}
	}

	/// <summary>Stands in for Android.Content.ContentResolver: the app's access to content providers (none here).</summary>
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public partial class ContentResolver : Java.Lang.Object
	{
		internal ContentResolver ()
		{
		}
	}
}
