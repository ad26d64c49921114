// Stands in for Android.Views.ContextThemeWrapper of Mono.Android: a context wrapper with its own theme. As on the
// device, its layout inflater is the base context's inflater cloned into this context.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : ContextWrapper
	{
		LayoutInflater inflater;

		public ContextThemeWrapper () : base ((Context) null)
		{
		}

		public ContextThemeWrapper (Context @base, int themeResId) : base (@base)
		{
			ThemeResId = themeResId;
		}

		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The style resource id of the theme set with SetTheme (0: the application's theme).</summary>
		public int ThemeResId { get; private set; }

		public virtual void SetTheme (int resid)
		{
			ThemeResId = resid;
		}

		public override Java.Lang.Object GetSystemService (string name)
		{
			if (name == LayoutInflaterService) {
				if (inflater == null) {
					var from = BaseContext != null ? LayoutInflater.From (BaseContext) : (LayoutInflater) base.GetSystemService (name);
					inflater = from.CloneInContext (this);
				}
				return inflater;
			}
			return base.GetSystemService (name);
		}
	}
}
