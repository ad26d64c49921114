// Stands in for Android.Widget.ImageView of Mono.Android (more of it, beside Graphics.More/ImageView.cs): an image
// from the app's drawable resources (the resource id is kept, so the screen can tell which image is shown).
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Widget
{
	public partial class ImageView
	{
		/// <summary>The stand-in's own: the drawable resource id last set with SetImageResource, or 0.</summary>
		public int ImageResourceId { get; private set; }

		public virtual void SetImageResource (int resId)
		{
			ImageResourceId = resId;
			SetImageDrawable (resId == 0 ? null : Resources.GetDrawable (resId));
			ImageResourceId = resId;
		}
	}
}
