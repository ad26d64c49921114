// Stands in for Android.Widget.TextView of Mono.Android: a view showing text. It keeps the text (plain or styled),
// hint, colour, size, typeface, gravity, input type and IME options, compound drawables; setting the text tells
// the text watchers (TextChanged) as on the device, and the IME action key
// raises EditorAction. From the layout it reads android:text, hint, textColor, textSize, gravity, inputType,
// imeOptions, singleLine, maxLines.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View
	{
		Java.Lang.ICharSequence text = new Java.Lang.String ("");
		readonly List<ITextWatcher> watchers = new List<ITextWatcher> ();

		public TextView (Context context) : base (context)
		{
		}

		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (attrs is XmlAttributeSet xml)
				ReadTextViewAttributes (xml);
		}

		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		public TextView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context, attrs)
		{
		}

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal override void ReadAllAttributes (XmlAttributeSet a)
		{
			base.ReadAllAttributes (a);
			ReadTextViewAttributes (a);
		}

		void ReadTextViewAttributes (XmlAttributeSet a)
		{
			var t = a.Text ("text");
			if (t != null)
				SetTextSilently (t);
			var hint = a.Text ("hint");
			if (hint != null)
				Hint = hint;
			var color = a.Android ("textColor");
			if (color != null && (color.StartsWith ("#") || color.StartsWith ("@color/")))
				SetTextColor (color.StartsWith ("#") ? Color.ParseColor (color) : Resources.GetColor (XmlAttributeSet.ResolveReference (color)));
			if (a.Android ("textSize") != null)
				SetTextSize (ComplexUnitType.Px, XmlAttributeSet.ParseDimension (a.Android ("textSize"), TextSize));
			var gravity = a.Android ("gravity");
			if (gravity != null)
				Gravity = ParseGravity (gravity);
			var style = a.Android ("textStyle");
			if (style != null)
				SetTypeface (Typeface, (style.Contains ("bold") ? TypefaceStyle.Bold : 0) | (style.Contains ("italic") ? TypefaceStyle.Italic : 0));
			var inputType = a.Android ("inputType");
			if (inputType != null)
				InputType = ParseInputType (inputType);
			var ime = a.Android ("imeOptions");
			if (ime != null)
				ImeOptions = ParseImeOptions (ime);
			if (a.Android ("singleLine") != null && XmlAttributeSet.ParseBool (a.Android ("singleLine"), false))
				SetSingleLine (true);
			if (a.Android ("maxLines") != null)
				SetMaxLines (XmlAttributeSet.ParseInt (a.Android ("maxLines"), int.MaxValue));
			if (a.Android ("lines") != null)
				SetLines (XmlAttributeSet.ParseInt (a.Android ("lines"), 1));
		}

		internal static GravityFlags ParseGravity (string value)
		{
			GravityFlags g = 0;
			foreach (var part in value.Split ('|')) {
				switch (part.Trim ()) {
				case "top": g |= GravityFlags.Top; break;
				case "bottom": g |= GravityFlags.Bottom; break;
				case "left": g |= GravityFlags.Left; break;
				case "right": g |= GravityFlags.Right; break;
				case "start": g |= GravityFlags.Start; break;
				case "end": g |= GravityFlags.End; break;
				case "center": g |= GravityFlags.Center; break;
				case "center_vertical": g |= GravityFlags.CenterVertical; break;
				case "center_horizontal": g |= GravityFlags.CenterHorizontal; break;
				case "fill": g |= GravityFlags.Fill; break;
				case "fill_vertical": g |= GravityFlags.FillVertical; break;
				case "fill_horizontal": g |= GravityFlags.FillHorizontal; break;
				}
			}
			return g;
		}

		static InputTypes ParseInputType (string value)
		{
			InputTypes t = 0;
			foreach (var part in value.Split ('|')) {
				switch (part.Trim ()) {
				case "text": t |= InputTypes.ClassText; break;
				case "number": t |= InputTypes.ClassNumber; break;
				case "phone": t |= InputTypes.ClassPhone; break;
				case "textEmailAddress": t |= InputTypes.ClassText | InputTypes.TextVariationEmailAddress; break;
				case "textPassword": t |= InputTypes.ClassText | InputTypes.TextVariationPassword; break;
				case "textUri": t |= InputTypes.ClassText | InputTypes.TextVariationUri; break;
				case "textMultiLine": t |= InputTypes.ClassText | InputTypes.TextFlagMultiLine; break;
				case "textNoSuggestions": t |= InputTypes.ClassText | InputTypes.TextFlagNoSuggestions; break;
				case "textCapSentences": t |= InputTypes.ClassText | InputTypes.TextFlagCapSentences; break;
				case "none": break;
				}
			}
			return t;
		}

		static ImeAction ParseImeOptions (string value)
		{
			ImeAction a = 0;
			foreach (var part in value.Split ('|')) {
				switch (part.Trim ()) {
				case "actionDone": a |= ImeAction.Done; break;
				case "actionSearch": a |= ImeAction.Search; break;
				case "actionGo": a |= ImeAction.Go; break;
				case "actionNext": a |= ImeAction.Next; break;
				case "actionSend": a |= ImeAction.Send; break;
				case "actionNone": a |= ImeAction.None; break;
				case "flagNoExtractUi": a |= ImeAction.NoExtractUi; break;
				}
			}
			return a;
		}

		// Text

		public string Text {
			get => text.ToString ();
			set => SetText (value);
		}

		public Java.Lang.ICharSequence TextFormatted {
			get => text;
			set => SetText (value, BufferType.Normal);
		}

		public void SetText (string value)
		{
			SetText (new Java.Lang.String (value ?? ""), BufferType.Normal);
		}

		public void SetText (Java.Lang.ICharSequence value, BufferType type)
		{
			// The buffer type is ignored and the text is kept as given, where Android wraps it as
			// spannable or editable on request.
			var old = text.ToString ();
			var replacement = value ?? new Java.Lang.String ("");
			var now = replacement.ToString ();
			foreach (var w in watchers.ToArray ())
				w.BeforeTextChanged (text, 0, old.Length, now.Length);
			text = replacement;
			OnTextSet ();
			OnTextChanged (text, 0, old.Length, now.Length);
			foreach (var w in watchers.ToArray ())
				w.OnTextChanged (text, 0, old.Length, now.Length);
			TextChanged?.Invoke (this, new TextChangedEventArgs (text, 0, old.Length, now.Length));
			// Watchers get a copy, so changes made to it in AfterTextChanged leave the view's text
			// as it was. On the device they get the view's own text, and such changes show.
			var editable = new SpannableStringBuilder (now);
			foreach (var w in watchers.ToArray ())
				w.AfterTextChanged (editable);
			RequestLayout ();
		}

		void SetTextSilently (string value)
		{
			text = new Java.Lang.String (value ?? "");
		}

		/// <summary>Where an EditText moves its cursor after the text is set.</summary>
		private protected virtual void OnTextSet ()
		{
		}

		/// <summary>A person edits the text: [start, end) is replaced by the inserted text; watchers are told.</summary>
		internal void UserEdit (int start, int end, string inserted)
		{
			var old = text.ToString ();
			start = Math.Max (0, Math.Min (start, old.Length));
			end = Math.Max (start, Math.Min (end, old.Length));
			foreach (var filter in filters) {
				var result = filter.FilterFormatted (new Java.Lang.String (inserted), 0, inserted.Length, new SpannedString (old), start, end);
				if (result != null)
					inserted = result.ToString ();
			}
			var now = old.Substring (0, start) + inserted + old.Substring (end);
			if (now == old)
				return;
			var before = text;
			foreach (var w in watchers.ToArray ())
				w.BeforeTextChanged (before, start, end - start, inserted.Length);
			text = new Java.Lang.String (now);
			MoveCursor (start + inserted.Length);
			OnTextChanged (text, start, end - start, inserted.Length);
			foreach (var w in watchers.ToArray ())
				w.OnTextChanged (text, start, end - start, inserted.Length);
			TextChanged?.Invoke (this, new TextChangedEventArgs (text, start, end - start, inserted.Length));
			var editable = new SpannableStringBuilder (now);
			foreach (var w in watchers.ToArray ())
				w.AfterTextChanged (editable);
		}

		private protected virtual void MoveCursor (int position)
		{
		}

		protected virtual void OnTextChanged (Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
		{
		}

		public event EventHandler<TextChangedEventArgs> TextChanged;

		readonly List<IInputFilter> filters = new List<IInputFilter> ();

		public string Hint { get; set; }

		// Appearance

		/// <summary>The stand-in's own: the text colour set, or null (the theme's).</summary>
		public Color? TextColor { get; private set; }

		public void SetTextColor (Color color) => TextColor = color;

		/// <summary>The text size in pixels.</summary>
		public float TextSize {
			get => textSize;
			set => SetTextSize (ComplexUnitType.Sp, value);
		}
		float textSize = 14 * (global::Android.App.Device.Current?.Resources.DisplayMetrics.ScaledDensity ?? 1f);

		public void SetTextSize ([GeneratedEnum] ComplexUnitType unit, float size)
		{
			textSize = TypedValue.ApplyDimension (unit, size, Resources?.DisplayMetrics ?? new DisplayMetrics ());
			RequestLayout ();
		}

		public Typeface Typeface { get; private set; } = Typeface.Default;

		public void SetTypeface (Typeface tf) => Typeface = tf;

		public virtual void SetTypeface (Typeface tf, [GeneratedEnum] TypefaceStyle style)
		{
			Typeface = Typeface.Create (tf, style);
		}

		public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;

		public InputTypes InputType { get; set; } = InputTypes.ClassText;

		public ImeAction ImeOptions { get; set; }

		public bool SingleLine { get; private set; }

		public void SetSingleLine (bool singleLine) => SingleLine = singleLine;

		public int MaxLines { get; private set; } = int.MaxValue;

		public void SetMaxLines (int maxlines) => MaxLines = maxlines;

		/// <summary>
		/// Android's SetLines fixes both the minimum and the maximum line count, but here only
		/// MaxLines is set.
		/// </summary>
		public void SetLines (int lines) => MaxLines = lines;

		public void SetMinWidth (int minpixels) => SetMinimumWidth (minpixels);

		// Compound drawables: left, top, right, bottom (resource ids or drawables).

		/// <summary>The stand-in's own: the compound drawables (left, top, right, bottom).</summary>
		public Drawable[] CompoundDrawables { get; } = new Drawable [4];

		public void SetCompoundDrawablesWithIntrinsicBounds (int left, int top, int right, int bottom)
		{
			Drawable Get (int id) => id == 0 ? null : Resources.GetDrawable (id);
			SetCompoundDrawablesWithIntrinsicBounds (Get (left), Get (top), Get (right), Get (bottom));
		}

		public void SetCompoundDrawablesWithIntrinsicBounds (Drawable left, Drawable top, Drawable right, Drawable bottom)
		{
			CompoundDrawables [0] = left;
			CompoundDrawables [1] = top;
			CompoundDrawables [2] = right;
			CompoundDrawables [3] = bottom;
		}

		/// <summary>
		/// Start is always taken as left and end as right, where the device swaps them in a
		/// right-to-left layout.
		/// </summary>
		public void SetCompoundDrawablesRelativeWithIntrinsicBounds (int start, int top, int end, int bottom) => SetCompoundDrawablesWithIntrinsicBounds (start, top, end, bottom);

		// The IME action key

		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>The action key of the keyboard was pressed: listeners are told; true when one handled it.</summary>
		public virtual bool OnEditorAction ([GeneratedEnum] ImeAction actionCode)
		{
			var handler = EditorAction;
			// With no handler nothing else happens, while the device falls back to its own action,
			// such as moving focus on Next or closing the keyboard on Done.
			if (handler == null)
				return false;
			var args = new EditorActionEventArgs (true, actionCode, null);
			handler (this, args);
			return args.Handled;
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int lines = SingleLine ? 1 : Math.Max (1, Math.Min (MaxLines, Text.Split ('\n').Length));
			// Sizes are estimated, with no font metrics or wrapping: a character is 0.55 of the
			// text size wide and a line is 1.2 of it tall. For example, 10 characters at 40 px
			// give 220 px plus padding.
			int width = (int) (Text.Length * textSize * 0.55f) + PaddingLeft + PaddingRight;
			int height = (int) (lines * textSize * 1.2f) + PaddingTop + PaddingBottom;
			SetMeasuredDimension (ViewGroup.ResolveSize (Math.Max (width, MinimumWidth), widthMeasureSpec), ViewGroup.ResolveSize (Math.Max (height, MinimumHeight), heightMeasureSpec));
		}

		public enum BufferType
		{
			Normal = 0,
			Spannable = 1,
			Editable = 2,
		}

		public partial class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (bool handled, ImeAction actionId, KeyEvent e)
			{
				Handled = handled;
				ActionId = actionId;
				Event = e;
			}

			public bool Handled { get; set; }

			public ImeAction ActionId { get; private set; }

			public KeyEvent Event { get; private set; }
		}
	}
}
