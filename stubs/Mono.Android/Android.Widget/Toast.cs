// Stands in for Android.Widget.Toast and ToastLength of Mono.Android: a short message shown over the app. Show
// records it on the device (Device.Toasts), with its text and length.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object
	{
		public Toast (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		/// <summary>The stand-in's own: the text shown.</summary>
		public string Text { get; private set; }

		public ToastLength Duration { get; set; }

		/// <summary>The stand-in's own: whether Show was called (and Cancel was not).</summary>
		public bool IsShown { get; private set; }

		public Android.Views.View View { get; set; }

		public static Toast MakeText (Context context, string text, [GeneratedEnum] ToastLength duration)
		{
			return new Toast (context) { Text = text, Duration = duration };
		}

		public virtual void Show ()
		{
			IsShown = true;
			global::Android.App.Device.Current?.ShowToast (this);
		}

		public virtual void Cancel () => IsShown = false;

		public override string ToString () => "Toast \"" + Text + "\" (" + Duration + ")";
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}
}
