// Stands in for Android.OS.Bundle of Mono.Android: a map from string keys to values (strings, numbers, arrays,
// other bundles, parcelables), handed between activities (intent extras) and to OnCreate/OnSaveInstanceState.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		public Bundle (Bundle b)
		{
			if (b != null)
				PutAll (b);
		}

		internal void Put (string key, object value) => values [key] = value;

		public object Get (string key) => values.TryGetValue (key, out var v) ? v : null;

		T GetValue<T> (string key, T defaultValue) => values.TryGetValue (key, out var v) && v is T t ? t : defaultValue;

		public bool ContainsKey (string key) => values.ContainsKey (key);

		public ICollection<string> KeySet () => new List<string> (values.Keys);

		public int Size () => values.Count;

		public bool IsEmpty => values.Count == 0;

		public void Remove (string key) => values.Remove (key);

		public void Clear () => values.Clear ();

		public void PutAll (Bundle bundle)
		{
			foreach (var pair in bundle.values)
				values [pair.Key] = pair.Value;
		}

		public void PutString (string key, string value) => Put (key, value);
		public void PutBoolean (string key, bool value) => Put (key, value);
		public void PutInt (string key, int value) => Put (key, value);
		public void PutLong (string key, long value) => Put (key, value);
		public void PutFloat (string key, float value) => Put (key, value);

		public string GetString (string key) => Get (key) is Java.Lang.ICharSequence cs ? cs.ToString () : GetValue<string> (key, null);
		public string GetString (string key, string defaultValue) => GetString (key) ?? defaultValue;
		public string[] GetStringArray (string key) => GetValue<string[]> (key, null);
		public bool GetBoolean (string key) => GetValue (key, false);
		public bool GetBoolean (string key, bool defaultValue) => GetValue (key, defaultValue);
		public int GetInt (string key) => GetValue (key, 0);
		public int GetInt (string key, int defaultValue) => GetValue (key, defaultValue);
		public long GetLong (string key) => GetLong (key, 0L);
		public long GetLong (string key, long defaultValue) => values.TryGetValue (key, out var v) ? (v is long l ? l : v is int i ? i : defaultValue) : defaultValue;
		public float GetFloat (string key) => GetValue (key, 0f);
		public float GetFloat (string key, float defaultValue) => GetValue (key, defaultValue);
		public double GetDouble (string key) => GetValue (key, 0d);
		public double GetDouble (string key, double defaultValue) => GetValue (key, defaultValue);
		public Java.Lang.ICharSequence GetCharSequence (string key) => Get (key) is string s ? new Java.Lang.String (s) : GetValue<Java.Lang.ICharSequence> (key, null);

		public override string ToString () => "Bundle[" + string.Join (", ", values) + "]";
	}
}
