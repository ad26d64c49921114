// Stands in for Android.Views.Window, IWindowManager, Display and WindowManagerLayoutParams of Mono.Android: the
// window of an activity or dialog. Its decor view (a FrameLayout) holds the content frame (android:id/content)
// the content view goes into; the device attaches the decor when the activity resumes, lays it out to the
// screen size, and hands it the touches the activity does not take first.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object
	{
		FrameLayout decor;
		FrameLayout content;

		internal Window (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams ();

		public virtual View DecorView {
			get {
				EnsureDecor ();
				return decor;
			}
		}

		void EnsureDecor ()
		{
			if (decor != null)
				return;
			decor = new FrameLayout (Context);
			content = new FrameLayout (Context) { Id = Android.Resource.Id.Content };
			decor.AddView (content, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		public LayoutInflater LayoutInflater => LayoutInflater.From (Context);

		public View CurrentFocus {
			get {
				var f = Android.App.Device.Current?.FocusedView;
				return f != null && f.RootView == decor ? f : null;
			}
		}

		public View FindViewById (int id)
		{
			EnsureDecor ();
			return decor.FindViewById (id);
		}

		public virtual void SetContentView (int layoutResID)
		{
			EnsureDecor ();
			content.RemoveAllViews ();
			LayoutInflater.Inflate (layoutResID, content, true);
		}

		public virtual void SetContentView (View view)
		{
			EnsureDecor ();
			content.RemoveAllViews ();
			var lp = view.LayoutParameters ?? new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			content.AddView (view, lp);
		}

		/// <summary>The device puts the window on screen: the decor is attached and laid out.</summary>
		internal void Attached ()
		{
			EnsureDecor ();
			decor.DispatchAttachedToWindow ();
			Android.App.Device.Current?.ScheduleLayout (decor);
		}

		internal void Detached ()
		{
			decor?.DispatchDetachedFromWindow ();
		}

		public virtual bool SuperDispatchTouchEvent (MotionEvent e)
		{
			EnsureDecor ();
			return decor.DispatchTouchEvent (e);
		}

		public bool RequestFeature ([GeneratedEnum] WindowFeatures featureId)
		{
			Features |= 1 << (int) featureId;
			return true;
		}

		/// <summary>The stand-in's own: the features requested, one bit each.</summary>
		public int Features { get; private set; }

		public void SetFlags ([GeneratedEnum] WindowManagerFlags flags, [GeneratedEnum] WindowManagerFlags mask)
		{
			Attributes.Flags = (Attributes.Flags & ~mask) | (flags & mask);
		}
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent)
		{
		}

		public float Alpha { get; set; } = 1f;

		public WindowManagerFlags Flags { get; set; }

		public string Title { get; set; }
	}

	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public partial interface IWindowManager : IViewManager
	{
		Display DefaultDisplay { get; }
	}

	[Register ("android/view/ViewManager", "", "Android.Views.IViewManagerInvoker")]
	public partial interface IViewManager : IJavaObject
	{
	}

	/// <summary>The device's window manager: its one display.</summary>
	internal sealed class DeviceWindowManager : Java.Lang.Object, IWindowManager
	{
		public DeviceWindowManager (Android.App.Device device)
		{
			DefaultDisplay = new Display (device);
		}

		public Display DefaultDisplay { get; }
	}

	/// <summary>Stands in for Android.Views.Display: the screen, its size and density (those of the device's resources).</summary>
	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public sealed partial class Display : Java.Lang.Object
	{
		readonly Android.App.Device device;

		internal Display (Android.App.Device device)
		{
			this.device = device;
		}

		Android.Util.DisplayMetrics Metrics => device.Resources.DisplayMetrics;

		public void GetMetrics (Android.Util.DisplayMetrics outMetrics) => outMetrics.SetTo (Metrics);

		public void GetRealMetrics (Android.Util.DisplayMetrics outMetrics) => outMetrics.SetTo (Metrics);

		public void GetSize (Android.Graphics.Point outSize)
		{
			outSize.X = Metrics.WidthPixels;
			outSize.Y = Metrics.HeightPixels;
		}
	}
}
