// Stands in for Android.Graphics.Drawables.Drawable of Mono.Android (more of it, beside
// Android.Graphics/Drawables/Drawable.cs): a drawable's own size and the bounds it is drawn into.
namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable
	{
		Rect bounds;

		/// <summary>The drawable's own width, or -1 when it has none (a colour, a shape).</summary>
		public virtual int IntrinsicWidth => -1;

		/// <summary>The drawable's own height, or -1 when it has none.</summary>
		public virtual int IntrinsicHeight => -1;

		/// <summary>Where the drawable is drawn, set by the view that shows it; empty until then.</summary>
		public Rect Bounds => bounds ?? (bounds = new Rect ());

		public void SetBounds (int left, int top, int right, int bottom)
		{
			var r = Bounds;
			r.Left = left;
			r.Top = top;
			r.Right = right;
			r.Bottom = bottom;
		}
	}
}
