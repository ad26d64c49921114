// Stands in for FFImageLoading's ImageViewTarget: the image view a task loads into. A view has at most one task:
// a new one cancels the one before, so an image still loading for a recycled cell never lands in it.
using System;
using System.Runtime.CompilerServices;
using Android.Widget;
using FFImageLoading.Drawables;

namespace FFImageLoading.Work
{
	public class ImageViewTarget
	{
		static readonly ConditionalWeakTable<ImageView, ImageLoaderTask> tasks = new ConditionalWeakTable<ImageView, ImageLoaderTask>();

		public ImageViewTarget(ImageView imageView)
		{
			View = imageView;
		}

		public ImageView View { get; private set; }

		/// <summary>
		/// False once the view is gone (disposed).
		/// </summary>
		public bool IsValid => View != null && View.Handle != IntPtr.Zero;

		internal void Attach(ImageLoaderTask task)
		{
			if (View == null)
				return;
			ImageLoaderTask previous;
			lock (tasks)
			{
				if (tasks.TryGetValue(View, out previous))
					tasks.Remove(View);
				tasks.Add(View, task);
			}
			if (previous != null && previous != task)
				previous.Cancel();
		}

		internal bool IsCurrent(ImageLoaderTask task)
		{
			ImageLoaderTask current;
			lock (tasks)
			{
				return View != null && tasks.TryGetValue(View, out current) && current == task;
			}
		}

		internal void Set(SelfDisposingBitmapDrawable drawable)
		{
			View.SetImageDrawable(drawable);
		}

		/// <summary>
		/// Cancels the task loading into imageView, if any.
		/// </summary>
		internal static void CancelLoading(ImageView imageView)
		{
			ImageLoaderTask task;
			lock (tasks)
			{
				if (!tasks.TryGetValue(imageView, out task))
					return;
				tasks.Remove(imageView);
			}
			task.Cancel();
		}
	}
}
