// Stands in for Android.Views.View of Mono.Android (the layout attributes a view reads in its constructor):
// android:id, visibility, enabled, clickable, focusable, padding, minWidth/minHeight, alpha, tag, background,
// contentDescription. Each widget class reads its own in its (Context, IAttributeSet) constructor; a view made
// without them (only a peer constructor) gets all levels read by ReadAllAttributes. The ImageView's src is read
// here too, as its file belongs to the image loading part.
using System;
using Android.Graphics;
using Android.Util;

namespace Android.Views
{
	public partial class View
	{
		internal static ViewStates ParseVisibility (string value)
		{
			switch (value) {
			case "gone": return ViewStates.Gone;
			case "invisible": return ViewStates.Invisible;
			default: return ViewStates.Visible;
			}
		}

		/// <summary>Reads the attributes of every level of the device's view classes (for views made without them).</summary>
		internal virtual void ReadAllAttributes (XmlAttributeSet a)
		{
			ReadViewAttributes (a);
		}

		void ReadViewAttributes (XmlAttributeSet a)
		{
			if (a.IdAttribute != null)
				Id = XmlAttributeSet.ResolveReference (a.IdAttribute);
			var v = a.Android ("visibility");
			if (v != null)
				Visibility = ParseVisibility (v);
			if (a.Android ("enabled") != null)
				Enabled = XmlAttributeSet.ParseBool (a.Android ("enabled"), true);
			if (a.Android ("clickable") != null)
				Clickable = XmlAttributeSet.ParseBool (a.Android ("clickable"), Clickable);
			if (a.Android ("longClickable") != null)
				LongClickable = XmlAttributeSet.ParseBool (a.Android ("longClickable"), LongClickable);
			if (a.Android ("focusable") != null)
				Focusable = XmlAttributeSet.ParseBool (a.Android ("focusable"), Focusable);
			if (a.Android ("focusableInTouchMode") != null)
				FocusableInTouchMode = XmlAttributeSet.ParseBool (a.Android ("focusableInTouchMode"), FocusableInTouchMode);
			int padding = a.GetDimensionPixels ("padding", -1);
			if (padding >= 0 || a.Android ("paddingLeft") != null || a.Android ("paddingTop") != null || a.Android ("paddingRight") != null
					|| a.Android ("paddingBottom") != null || a.Android ("paddingStart") != null || a.Android ("paddingEnd") != null) {
				int all = Math.Max (padding, 0);
				int h = a.GetDimensionPixels ("paddingHorizontal", all), vert = a.GetDimensionPixels ("paddingVertical", all);
				SetPadding (a.GetDimensionPixels ("paddingLeft", a.GetDimensionPixels ("paddingStart", h)), a.GetDimensionPixels ("paddingTop", vert),
					a.GetDimensionPixels ("paddingRight", a.GetDimensionPixels ("paddingEnd", h)), a.GetDimensionPixels ("paddingBottom", vert));
			}
			if (a.Android ("minWidth") != null)
				SetMinimumWidth (a.GetDimensionPixels ("minWidth", 0));
			if (a.Android ("minHeight") != null)
				SetMinimumHeight (a.GetDimensionPixels ("minHeight", 0));
			if (a.Android ("alpha") != null)
				Alpha = a.GetAttributeFloatValue (XmlAttributeSet.AndroidNamespace, "alpha", 1f);
			if (a.Android ("tag") != null)
				Tag = new Java.Lang.String (a.Text ("tag"));
			if (a.Android ("contentDescription") != null)
				ContentDescription = a.Text ("contentDescription");
			var background = a.Android ("background");
			if (background != null) {
				if (background.StartsWith ("#"))
					SetBackgroundColor (Color.ParseColor (background));
				else if (background.StartsWith ("@color/"))
					SetBackgroundColor (Resources.GetColor (XmlAttributeSet.ResolveReference (background)));
				else if (XmlAttributeSet.ResolveReference (background) != 0)
					SetBackgroundResource (XmlAttributeSet.ResolveReference (background));
			}
			if (this is Android.Widget.ImageView image) {
				var src = a.Android ("src") ?? a.App ("srcCompat");
				int id = XmlAttributeSet.ResolveReference (src);
				if (id != 0)
					image.SetImageResource (id);
			}
		}
	}
}
