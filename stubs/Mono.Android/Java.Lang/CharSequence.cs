// Stands in for Java.Lang.ICharSequence and Java.Lang.String of Mono.Android: text handed to and from views
// (TextFormatted, spans). A Java.Lang.String wraps a managed string.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject, IEnumerable<char>
	{
		char CharAt (int index);

		int Length ();

		ICharSequence SubSequenceFormatted (int start, int end);

		string ToString ();
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence
	{
		readonly string value;

		public String (string value)
		{
			this.value = value ?? "";
		}

		/// <summary>
		/// Out-of-range indexes throw .NET's IndexOutOfRangeException or
		/// ArgumentOutOfRangeException here, not the StringIndexOutOfBoundsException that Java's
		/// String throws.
		/// </summary>
		public char CharAt (int index) => value [index];

		public int Length () => value.Length;

		public ICharSequence SubSequenceFormatted (int start, int end) => new String (value.Substring (start, end - start));

		public IEnumerator<char> GetEnumerator () => value.GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => value.GetEnumerator ();

		public override string ToString () => value;

		public override bool Equals (object obj) => obj is String s && s.value == value;

		public override int GetHashCode () => value.GetHashCode ();
	}

	public static partial class StringExtensions
	{
	}
}
