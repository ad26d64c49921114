// Stands in for Android.Net.Uri of Mono.Android: an immutable URI reference (RFC 2396 style) as Android parses
// it: scheme, scheme-specific part, authority, host and path. Parse never fails: text without a scheme is a
// relative reference.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		readonly string text;

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		private protected Uri (string text)
		{
			this.text = text ?? "";
			int colon = SchemeEnd (this.text);
			if (colon > 0) {
				Scheme = this.text.Substring (0, colon);
				SchemeSpecificPart = this.text.Substring (colon + 1);
			} else {
				SchemeSpecificPart = this.text;
			}
			string rest = SchemeSpecificPart;
			int hash = text.IndexOf ('#');
			if (hash >= 0) {
				if (colon > 0 && hash > colon) {
					SchemeSpecificPart = text.Substring (colon + 1, hash - colon - 1);
				} else if (colon <= 0) {
					SchemeSpecificPart = text.Substring (0, hash);
				}
				rest = SchemeSpecificPart;
			}
			// Hierarchical when there is no scheme, or the part after it starts with '/'.
			IsHierarchical = colon <= 0 || rest.StartsWith ("/");
			if (!IsHierarchical)
				return;
			int q = rest.IndexOf ('?');
			if (q >= 0)
				rest = rest.Substring (0, q);
			if (rest.StartsWith ("//")) {
				int slash = rest.IndexOf ('/', 2);
				EncodedAuthority = slash < 0 ? rest.Substring (2) : rest.Substring (2, slash - 2);
				rest = slash < 0 ? "" : rest.Substring (slash);
			}
			EncodedPath = rest;
		}

		static int SchemeEnd (string s)
		{
			for (int i = 0; i < s.Length; i++) {
				char c = s [i];
				if (c == ':')
					return i;
				if (c == '/' || c == '?' || c == '#')
					return -1;
			}
			return -1;
		}

		/// <summary>
		/// Unlike Android, whose Uri.decode leaves '+' as it is, this stub decodes '+' as a space,
		/// so Path and Host turn "a+b" into "a b".
		/// </summary>
		static string Decode (string s) => s == null ? null : System.Uri.UnescapeDataString (s.Replace ('+', ' '));

		public static Uri Parse (string uriString)
		{
			if (uriString == null)
				throw new ArgumentNullException (nameof (uriString));
			return new StringUri (uriString);
		}

		public string Scheme { get; }

		public string SchemeSpecificPart { get; }

		public bool IsHierarchical { get; }

		public string EncodedAuthority { get; }

		/// <summary>The host, without user info and port; null when there is no authority.</summary>
		public string Host {
			get {
				var a = EncodedAuthority;
				if (a == null)
					return null;
				int at = a.LastIndexOf ('@');
				if (at >= 0)
					a = a.Substring (at + 1);
				if (a.StartsWith ("[")) {
					int close = a.IndexOf (']');
					return close < 0 ? a : a.Substring (0, close + 1);
				}
				int colon = a.LastIndexOf (':');
				if (colon >= 0)
					a = a.Substring (0, colon);
				return Decode (a);
			}
		}

		public string EncodedPath { get; }

		public string Path => Decode (EncodedPath);

		/// <summary>
		/// Android's Uri.encode leaves ! ' ( ) * unescaped, but EscapeDataString here escapes them
		/// too; like Android, it escapes '/', ':' and spaces.
		/// </summary>
		public static string Encode (string s) => s == null ? null : System.Uri.EscapeDataString (s);

		public override string ToString () => text;

		public override bool Equals (object obj) => obj is Uri other && other.text == text;

		public override int GetHashCode () => text.GetHashCode ();

		sealed class StringUri : Uri
		{
			public StringUri (string text) : base (text)
			{
			}
		}
	}
}
