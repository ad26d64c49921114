using Android.Content;
using Android.Util;
using DocumentApp.Droid.Controls.ListViews.Adapters;

namespace DocumentApp.Droid.Controls.ListViews
{
    /// <summary>
    /// The cart list as layouts inflate it: the cart items bind through the cart item adapter.
    /// </summary>
    public partial class CartListView
    {
        public CartListView(Context context, IAttributeSet attrs)
            : base(context, attrs, new CartItemAdapter(context))
        {
        }
    }
}
