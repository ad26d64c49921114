// Stands in for Java.Util.Locale of Mono.Android: a language and region, here a .NET culture.
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object
	{
		internal Locale (CultureInfo culture)
		{
			Culture = culture;
		}

		public Locale (string language) : this (CultureInfo.GetCultureInfo (language))
		{
		}

		internal CultureInfo Culture { get; }

		public string Language => Culture.TwoLetterISOLanguageName;

		public string Country => Culture.Name.Contains ("-") ? Culture.Name.Substring (Culture.Name.IndexOf ('-') + 1) : "";

		public override string ToString () => Culture.Name.Replace ('-', '_');
	}
}
