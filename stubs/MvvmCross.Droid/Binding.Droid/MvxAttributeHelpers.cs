// Stands in for MvvmCross 5's MvxAttributeHelpers (MvvmCross.Binding.Droid.Views): reads the Mvx attributes of a view's
// layout element - the item template of a list (MvxItemTemplate="@layout/x") and the bindings (MvxBind) - from the
// app's own attribute namespace.
using Android.Content;
using Android.Util;

namespace MvvmCross.Binding.Droid.Views
{
	public static partial class MvxAttributeHelpers
	{
		public const string AppNamespace = "http://schemas.android.com/apk/res-auto";

		/// <summary>
		/// The layout id MvxItemTemplate names, or 0 when the element has none (or there are no attributes).
		/// </summary>
		public static int ReadListItemTemplateId(Context context, IAttributeSet attrs)
		{
			return attrs == null ? 0 : attrs.GetAttributeResourceValue(AppNamespace, "MvxItemTemplate", 0);
		}

		/// <summary>
		/// The MvxBind text of the element, or null.
		/// </summary>
		public static string ReadBindingText(IAttributeSet attrs)
		{
			return attrs?.GetAttributeValue(AppNamespace, "MvxBind");
		}
	}
}
