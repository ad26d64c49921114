// Stands in for Android.Widget.EditText, Button, ImageButton, CompoundButton, CheckBox, Switch and RadioButton of
// Mono.Android: an editable text field (focusable, with a cursor/selection), and the button family (clickable;
// the compound ones keep their checked state, toggled by a click).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context)
		{
			Init ();
		}

		public EditText (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Init ();
			if (attrs is XmlAttributeSet a && a.Android ("focusable") != null)
				Focusable = XmlAttributeSet.ParseBool (a.Android ("focusable"), true);
		}

		public EditText (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			Init ();
		}

		void Init ()
		{
			Focusable = true;
			FocusableInTouchMode = true;
			Clickable = true;
			LongClickable = true;
		}

		public int SelectionStart { get; private set; } = -1;

		public int SelectionEnd { get; private set; } = -1;

		public void SetSelection (int index) => SetSelection (index, index);

		public void SetSelection (int start, int stop)
		{
			// This stub throws only when start is below zero or stop is past the text's end, and
			// as IndexOutOfRangeException; in Android every index outside the text throws Java's
			// IndexOutOfBoundsException.
			if (start < 0 || stop > Text.Length)
				throw new IndexOutOfRangeException ("setSelection " + start + ", " + stop + " out of bounds for length " + Text.Length);
			SelectionStart = start;
			SelectionEnd = stop;
		}

		private protected override void OnTextSet () => SelectionStart = SelectionEnd = Text.Length;

		private protected override void MoveCursor (int position) => SelectionStart = SelectionEnd = position;

		/// <summary>A tap on a text field focuses it and brings up the keyboard.</summary>
		public override bool OnTouchEvent (MotionEvent e)
		{
			if (Enabled && e.Action == MotionEventActions.Up) {
				RequestFocus ();
				var device = global::Android.App.Device.Current;
				if (device != null)
					device.KeyboardShown = true;
			}
			return base.OnTouchEvent (e);
		}
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView
	{
		public Button (Context context) : base (context)
		{
			Clickable = true;
		}

		public Button (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Clickable = true;
		}

		public Button (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			Clickable = true;
		}
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public partial class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context)
		{
			Clickable = true;
			Focusable = true;
		}

		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Clickable = true;
			Focusable = true;
		}

		public ImageButton (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			Clickable = true;
		}
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton (Context context) : base (context)
		{
		}

		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (attrs is XmlAttributeSet a && a.Android ("checked") != null)
				isChecked = XmlAttributeSet.ParseBool (a.Android ("checked"), false);
		}

		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				// The stub only stores the new state, while Android's CompoundButton also notifies
				// its checked-change listener here, so no CheckedChange reaches the app from this
				// setter.
				isChecked = value;
			}
		}

		public virtual void Toggle () => Checked = !Checked;

		public override bool PerformClick ()
		{
			Toggle ();
			base.PerformClick ();
			// This stub always reports the click as handled, while Android's CompoundButton
			// returns what the base PerformClick returned, which is false when no click listener
			// is set.
			return true;
		}

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public partial class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context)
		{
		}

		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public partial class Switch : CompoundButton
	{
		public Switch (Context context) : base (context)
		{
		}

		public Switch (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected Switch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public partial class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context)
		{
		}

		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override void Toggle ()
		{
			if (!Checked)
				Checked = true;
		}
	}
}
