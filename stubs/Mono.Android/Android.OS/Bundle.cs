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

		public ICollection<string> KeySet () => new List<string> (values.Keys);

		public bool IsEmpty => values.Count == 0;

		public void PutAll (Bundle bundle)
		{
			foreach (var pair in bundle.values)
				values [pair.Key] = pair.Value;
		}

		public void PutString (string key, string value) => Put (key, value);

		/// <summary>
		/// Android's getString gives null for a stored CharSequence that is not a java.lang.String,
		/// while this stub returns the text of any stored ICharSequence.
		/// </summary>
		public string GetString (string key) => Get (key) is Java.Lang.ICharSequence cs ? cs.ToString () : GetValue<string> (key, null);
		public Java.Lang.ICharSequence GetCharSequence (string key) => Get (key) is string s ? new Java.Lang.String (s) : GetValue<Java.Lang.ICharSequence> (key, null);

		public override string ToString () => "Bundle[" + string.Join (", ", values) + "]";
	}
}
