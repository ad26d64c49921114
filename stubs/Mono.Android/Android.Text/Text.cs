// Stands in for Android.Text of Mono.Android: styled text (ISpanned, SpannableString, SpannableStringBuilder,
// SpannedString, spans kept with their ranges), text watchers and their event args, input filters, InputTypes,
// and Html.FromHtml, which keeps the text of the HTML (tags dropped, <br> and </p> as line breaks, entities
// decoded).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
	public partial interface ISpanned : Java.Lang.ICharSequence
	{
		Java.Lang.Object[] GetSpans (int start, int end, Java.Lang.Class type);

		int GetSpanStart (Java.Lang.Object tag);

		int GetSpanEnd (Java.Lang.Object tag);
	}

	[Register ("android/text/Spannable", "", "Android.Text.ISpannableInvoker")]
	public partial interface ISpannable : ISpanned
	{
		void SetSpan (Java.Lang.Object what, int start, int end, [GeneratedEnum] SpanTypes flags);

		void RemoveSpan (Java.Lang.Object what);
	}

	[Register ("android/text/Editable", "", "Android.Text.IEditableInvoker")]
	public partial interface IEditable : ISpannable
	{
	}

	/// <summary>Text with spans: the base of the span-carrying texts here.</summary>
	public abstract partial class SpannedText : Java.Lang.Object, ISpannable
	{
		readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)> ();

		private protected SpannedText (string text)
		{
			Value = text ?? "";
		}

		private protected string Value { get; set; }

		public char CharAt (int index) => Value [index];

		public int Length () => Value.Length;

		public Java.Lang.ICharSequence SubSequenceFormatted (int start, int end) => new Java.Lang.String (Value.Substring (start, end - start));

		public IEnumerator<char> GetEnumerator () => Value.GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => Value.GetEnumerator ();

		public override string ToString () => Value;

		public void SetSpan (Java.Lang.Object what, int start, int end, [GeneratedEnum] SpanTypes flags)
		{
			// Out-of-range bounds throw System.IndexOutOfRangeException here, where Android throws
			// java.lang.IndexOutOfBoundsException.
			if (start < 0 || end > Value.Length || start > end)
				throw new IndexOutOfRangeException ("setSpan (" + start + " ... " + end + ") ends beyond length " + Value.Length);
			spans.RemoveAll (s => s.What == what);
			spans.Add ((what, start, end, flags));
		}

		public void RemoveSpan (Java.Lang.Object what) => spans.RemoveAll (s => s.What == what);

		public Java.Lang.Object[] GetSpans (int start, int end, Java.Lang.Class type) =>
			spans.Where (s => s.End >= start && s.Start <= end && (type == null || type.ManagedType.IsInstanceOfType (s.What))).Select (s => s.What).ToArray ();

		public int GetSpanStart (Java.Lang.Object tag) => spans.Where (s => s.What == tag).Select (s => s.Start).DefaultIfEmpty (-1).First ();

		public int GetSpanEnd (Java.Lang.Object tag) => spans.Where (s => s.What == tag).Select (s => s.End).DefaultIfEmpty (-1).First ();
	}

	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public partial class SpannableString : SpannedText
	{
		public SpannableString (string source) : base (source)
		{
		}

		public SpannableString (Java.Lang.ICharSequence source) : base (source?.ToString ())
		{
		}
	}

	[Register ("android/text/SpannedString", DoNotGenerateAcw = true)]
	public sealed partial class SpannedString : SpannedText
	{
		/// <summary>
		/// Unlike Android's SpannedString, which is immutable and has no setSpan, this one inherits
		/// SetSpan and RemoveSpan from SpannedText and can be changed after it is built.
		/// </summary>
		public SpannedString (string source) : base (source)
		{
		}

		public SpannedString (Java.Lang.ICharSequence source) : base (source?.ToString ())
		{
		}
	}

	[Register ("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
	public partial class SpannableStringBuilder : SpannedText, IEditable
	{
		public SpannableStringBuilder () : base ("")
		{
		}

		public SpannableStringBuilder (string text) : base (text)
		{
		}

		public SpannableStringBuilder (Java.Lang.ICharSequence text) : base (text?.ToString ())
		{
		}
	}

	/// <summary>The text Html.FromHtml made of HTML.</summary>
	internal sealed class HtmlSpanned : SpannedText
	{
		public HtmlSpanned (string text) : base (text)
		{
		}
	}

	public static partial class Html
	{
		/// <summary>
		/// Unlike Android, which turns tags such as &lt;b&gt;, &lt;i&gt; and &lt;a&gt; into spans
		/// on the result, the text returned here carries no spans at all, only the plain text.
		/// </summary>
		public static ISpanned FromHtml (string source)
		{
			source ??= "";
			var s = Regex.Replace (source, @"\s+", " ");
			s = Regex.Replace (s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
			s = Regex.Replace (s, @"</p\s*>", "\n\n", RegexOptions.IgnoreCase);
			s = Regex.Replace (s, @"</?(div|h[1-6]|li)[^>]*>", "\n", RegexOptions.IgnoreCase);
			s = Regex.Replace (s, @"<[^>]+>", "");
			s = System.Net.WebUtility.HtmlDecode (s);
			s = Regex.Replace (s, @" *\n *", "\n").Trim (' ');
			s = Regex.Replace (s, @"\n{3,}", "\n\n").TrimEnd ('\n');
			return new HtmlSpanned (s);
		}

		/// <summary>
		/// The flags are ignored, so every mode gives the legacy layout; Android's ModeCompact
		/// separates block elements by one line break rather than two.
		/// </summary>
		public static ISpanned FromHtml (string source, [GeneratedEnum] FromHtmlOptions flags) => FromHtml (source);
	}

	[Flags]
	public enum FromHtmlOptions
	{
		ModeLegacy = 0,
		ModeCompact = 63,
	}

	[Flags]
	public enum SpanTypes
	{
		InclusiveExclusive = 17,
		InclusiveInclusive = 18,
		ExclusiveExclusive = 33,
		ExclusiveInclusive = 34,
	}

	[Flags]
	public enum InputTypes
	{
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		ClassDatetime = 4,
		TextVariationUri = 16,
		TextVariationEmailAddress = 32,
		TextVariationPassword = 128,
		TextVariationVisiblePassword = 144,
		TextFlagCapCharacters = 4096,
		TextFlagCapWords = 8192,
		TextFlagCapSentences = 16384,
		TextFlagAutoCorrect = 32768,
		TextFlagAutoComplete = 65536,
		TextFlagMultiLine = 131072,
		TextFlagImeMultiLine = 262144,
		TextFlagNoSuggestions = 524288,
		NumberFlagSigned = 4096,
		NumberFlagDecimal = 8192,
	}

	[Register ("android/text/TextWatcher", "", "Android.Text.ITextWatcherInvoker")]
	public partial interface ITextWatcher : IJavaObject
	{
		void AfterTextChanged (IEditable s);

		void BeforeTextChanged (Java.Lang.ICharSequence s, int start, int count, int after);

		void OnTextChanged (Java.Lang.ICharSequence s, int start, int before, int count);
	}

	public partial class TextChangedEventArgs : EventArgs
	{
		readonly Java.Lang.ICharSequence text;

		public TextChangedEventArgs (Java.Lang.ICharSequence text, int start, int before, int after)
		{
			this.text = text;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}

		public IEnumerable<char> Text => text?.ToString () ?? "";

		public int Start { get; }

		public int BeforeCount { get; }

		public int AfterCount { get; }
	}

	public partial class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs (IEditable editable)
		{
			Editable = editable;
		}

		public IEditable Editable { get; }
	}

	[Register ("android/text/InputFilter", "", "Android.Text.IInputFilterInvoker")]
	public partial interface IInputFilter : IJavaObject
	{
		Java.Lang.ICharSequence FilterFormatted (Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
	}
}

namespace Android.Text.Method
{
	[Register ("android/text/method/MovementMethod", "", "Android.Text.Method.IMovementMethodInvoker")]
	public partial interface IMovementMethod : IJavaObject
	{
	}

	[Register ("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
	public partial class LinkMovementMethod : Java.Lang.Object, IMovementMethod
	{
	}

	[Register ("android/text/method/ScrollingMovementMethod", DoNotGenerateAcw = true)]
	public partial class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod
	{
	}
}

namespace Android.Text.Style
{
	[Register ("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
	public abstract partial class CharacterStyle : Java.Lang.Object
	{
	}

	[Register ("android/text/style/StyleSpan", DoNotGenerateAcw = true)]
	public partial class StyleSpan : CharacterStyle
	{
		/// <summary>
		/// The style is not kept; Android's StyleSpan returns it from its Style property.
		/// </summary>
		public StyleSpan ([GeneratedEnum] Android.Graphics.TypefaceStyle style)
		{
		}
	}

	[Register ("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
	public partial class ForegroundColorSpan : CharacterStyle
	{
		/// <summary>
		/// The color is not kept; Android's ForegroundColorSpan returns it from ForegroundColor.
		/// </summary>
		public ForegroundColorSpan (Android.Graphics.Color color)
		{
		}

		public ForegroundColorSpan (int color) : this (new Android.Graphics.Color (color))
		{
		}
	}

	[Register ("android/text/style/UnderlineSpan", DoNotGenerateAcw = true)]
	public partial class UnderlineSpan : CharacterStyle
	{
	}

	[Register ("android/text/style/RelativeSizeSpan", DoNotGenerateAcw = true)]
	public partial class RelativeSizeSpan : CharacterStyle
	{
		/// <summary>
		/// The proportion is not kept; Android's RelativeSizeSpan returns it from SizeChange.
		/// </summary>
		public RelativeSizeSpan (float proportion)
		{
		}
	}
}
