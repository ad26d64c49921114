// Stands in for Android.Widget.ProgressBar, SeekBar, VideoView, MediaController and Android.Views.ViewStub of
// Mono.Android: a progress bar keeps its progress (clamped to 0..Max) and indeterminate state; a seek bar tells
// its change listener when the progress changes (a person's changes through Device-driven calls to
// SetProgressFromUser); a video view keeps the URI or path it plays and its playing state, and tells Prepared
// when a video is set; a ViewStub replaces itself with its layout when inflated or made visible.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : View
	{
		int progress;
		int max = 100;

		public ProgressBar (Context context) : base (context)
		{
		}

		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (attrs is XmlAttributeSet a) {
				if (a.Android ("max") != null)
					max = XmlAttributeSet.ParseInt (a.Android ("max"), 100);
				if (a.Android ("progress") != null)
					progress = XmlAttributeSet.ParseInt (a.Android ("progress"), 0);
				if (a.Android ("indeterminate") != null)
					Indeterminate = XmlAttributeSet.ParseBool (a.Android ("indeterminate"), false);
			}
		}

		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual int Progress {
			get => progress;
			set => SetProgress (value, false);
		}

		private protected virtual void SetProgress (int value, bool fromUser)
		{
			// Android leaves the progress unchanged while the bar is indeterminate, but this stub
			// clamps and stores it whatever Indeterminate is.
			value = Math.Max (0, Math.Min (value, max));
			if (value == progress)
				return;
			progress = value;
			OnProgressChanged (fromUser);
		}

		private protected virtual void OnProgressChanged (bool fromUser)
		{
		}

		public virtual int Max {
			get => max;
			set {
				max = Math.Max (0, value);
				if (progress > max)
					progress = max;
			}
		}

		public bool Indeterminate { get; set; }

		/// <summary>On a device the default style gives every progress bar one; here a plain drawable.</summary>
		public Android.Graphics.Drawables.Drawable ProgressDrawable { get; set; } = new Android.Graphics.Drawables.ColorDrawable ();

		public Android.Graphics.Drawables.Drawable IndeterminateDrawable { get; set; }

		/// <summary>Wrapped, a bar is as big as its drawable (the plain one has no size) with its padding.</summary>
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			var d = Indeterminate && IndeterminateDrawable != null ? IndeterminateDrawable : ProgressDrawable;
			SetMeasuredDimension (ViewGroup.ResolveSize (Math.Max (d?.IntrinsicWidth ?? 0, 0) + PaddingLeft + PaddingRight, widthMeasureSpec),
				ViewGroup.ResolveSize (Math.Max (d?.IntrinsicHeight ?? 0, 0) + PaddingTop + PaddingBottom, heightMeasureSpec));
		}
	}

	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public partial class SeekBar : ProgressBar
	{
		IOnSeekBarChangeListener listener;

		public SeekBar (Context context) : base (context)
		{
		}

		public SeekBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected SeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public void SetOnSeekBarChangeListener (IOnSeekBarChangeListener l) => listener = l;

		private protected override void OnProgressChanged (bool fromUser)
		{
			listener?.OnProgressChanged (this, Progress, fromUser);
		}

		/// <summary>The stand-in's own: a person drags the thumb to a value (start, change, stop tracking).</summary>
		public void SetProgressFromUser (int value)
		{
			listener?.OnStartTrackingTouch (this);
			SetProgress (value, true);
			listener?.OnStopTrackingTouch (this);
		}

		[Register ("android/widget/SeekBar$OnSeekBarChangeListener", "", "Android.Widget.SeekBar+IOnSeekBarChangeListenerInvoker")]
		public partial interface IOnSeekBarChangeListener : IJavaObject
		{
			void OnProgressChanged (SeekBar seekBar, int progress, bool fromUser);

			void OnStartTrackingTouch (SeekBar seekBar);

			void OnStopTrackingTouch (SeekBar seekBar);
		}

		public partial class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs (SeekBar seekBar, int progress, bool fromUser)
			{
				SeekBar = seekBar;
				Progress = progress;
				FromUser = fromUser;
			}

			public SeekBar SeekBar { get; }

			public int Progress { get; }

			public bool FromUser { get; }
		}

		public partial class StartTrackingTouchEventArgs : EventArgs
		{
			public StartTrackingTouchEventArgs (SeekBar seekBar)
			{
				SeekBar = seekBar;
			}

			public SeekBar SeekBar { get; }
		}

		public partial class StopTrackingTouchEventArgs : EventArgs
		{
			public StopTrackingTouchEventArgs (SeekBar seekBar)
			{
				SeekBar = seekBar;
			}

			public SeekBar SeekBar { get; }
		}
	}

	[Register ("android/widget/VideoView", DoNotGenerateAcw = true)]
	public partial class VideoView : Android.Views.SurfaceView
	{
		public VideoView (Context context) : base (context)
		{
		}

		public VideoView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public VideoView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs)
		{
		}

		protected VideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The stand-in's own: the video set (URI or path), or null.</summary>
		public Android.Net.Uri VideoUri { get; private set; }

		public bool IsPlaying { get; private set; }

		public int CurrentPosition { get; private set; }

		public event EventHandler Prepared;

		public void SetVideoURI (Android.Net.Uri uri)
		{
			VideoUri = uri;
			CurrentPosition = 0;
			IsPlaying = false;
			// Any non-null URI raises Prepared, whether or not it names a playable video, where
			// the device reports an error instead.
			if (uri != null)
				Post (() => Prepared?.Invoke (this, EventArgs.Empty));
		}

		/// <summary>
		/// IsPlaying turns true at once, even before Prepared is raised, while on the device it
		/// stays false until the player is prepared. CurrentPosition is never advanced here.
		/// </summary>
		public void Start () => IsPlaying = VideoUri != null;
	}

	[Register ("android/widget/MediaController", DoNotGenerateAcw = true)]
	public partial class MediaController : FrameLayout
	{
		public MediaController (Context context) : base (context)
		{
		}

		protected MediaController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Views
{
	[Register ("android/view/SurfaceView", DoNotGenerateAcw = true)]
	public partial class SurfaceView : View
	{
		public SurfaceView (Context context) : base (context)
		{
		}

		public SurfaceView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected SurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/ViewStub", DoNotGenerateAcw = true)]
	public sealed partial class ViewStub : View
	{
		public ViewStub (Context context) : base (context)
		{
			base.Visibility = ViewStates.Gone;
		}

		public ViewStub (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			base.Visibility = ViewStates.Gone;
			if (attrs is XmlAttributeSet a) {
				LayoutResource = XmlAttributeSet.ResolveReference (a.Android ("layout"));
				if (a.Android ("inflatedId") != null)
					InflatedId = XmlAttributeSet.ResolveReference (a.Android ("inflatedId"));
			}
		}

		public int LayoutResource { get; set; }

		public int InflatedId { get; set; } = -1;

		public LayoutInflater LayoutInflater { get; set; }

		public override ViewStates Visibility {
			get => base.Visibility;
			set {
				// Once inflated, the stub has left its parent, so later values only set its own
				// visibility, where Android passes them on to the inflated view. With no parent,
				// Android would throw when inflating, but here the value is just stored.
				if (value != ViewStates.Gone && Parent != null)
					Inflate ().Visibility = value;
				else
					base.Visibility = value;
			}
		}

		/// <summary>Replaces the stub in its parent with the inflated layout, which it returns.</summary>
		public View Inflate ()
		{
			var parent = Parent as ViewGroup ?? throw new InvalidOperationException ("ViewStub must have a non-null ViewGroup viewParent");
			if (LayoutResource == 0)
				throw new ArgumentException ("ViewStub must have a valid layoutResource");
			var inflater = LayoutInflater ?? LayoutInflater.From (Context);
			var view = inflater.Inflate (LayoutResource, parent, false);
			if (InflatedId != -1)
				view.Id = InflatedId;
			int index = parent.IndexOfChild (this);
			var lp = LayoutParameters;
			parent.RemoveView (this);
			parent.AddView (view, index, lp ?? view.LayoutParameters);
			return view;
		}
	}
}
