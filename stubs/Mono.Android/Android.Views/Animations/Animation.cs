// Stands in for Android.Views.Animations (Animation, AlphaAnimation, TranslateAnimation, ScaleAnimation,
// RotateAnimation, AnimationSet, Transformation, AnimationUtils, interpolators) of Mono.Android. Nothing moves on
// this device: an animation started on a view applies its end state (ApplyTransformation
// at 1) and tells AnimationEnd after the current message; one that repeats forever runs until it is cancelled
// or cleared. AnimationUtils reads the app's anim/*.xml (set, alpha, translate, scale, rotate with duration,
// repeatCount, fillAfter, startOffset).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract partial class Animation : Java.Lang.Object
	{
		public const int Infinite = -1;

		View target;

		protected Animation ()
		{
		}

		protected Animation (Context context, IAttributeSet attrs)
		{
		}

		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public long Duration { get; set; }

		public long StartOffset { get; set; }

		/// <summary>
		/// Run does not read FillAfter; in Android, without it the view returns to its start state
		/// once the animation ends.
		/// </summary>
		public bool FillAfter { get; set; }

		public int RepeatCount { get; set; }

		public bool HasStarted { get; private set; }

		public bool HasEnded { get; private set; }

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		public virtual void Initialize (int width, int height, int parentWidth, int parentHeight)
		{
		}

		public virtual bool WillChangeBounds () => true;

		protected virtual void ApplyTransformation (float interpolatedTime, Transformation t)
		{
		}

		public virtual void Reset ()
		{
			HasStarted = false;
			HasEnded = false;
		}

		public virtual void Cancel ()
		{
			if (HasStarted && !HasEnded)
				End ();
		}

		/// <summary>The view starts the animation: start, its end state, end (after the current message).</summary>
		internal void Run (View view)
		{
			target = view;
			HasStarted = true;
			HasEnded = false;
			Initialize (view.Width, view.Height, (view.Parent as View)?.Width ?? 0, (view.Parent as View)?.Height ?? 0);
			// A finite RepeatCount above zero is not played out: the animation ends once, without
			// the repeats Android runs and reports through AnimationRepeat.
			if (RepeatCount == Infinite)
				return;
			ApplyTransformation (1f, new Transformation ());
			var device = global::Android.App.Device.Current;
			if (device != null && !device.IsUiThread)
				device.Post (End);
			else
				view.Post (End);
		}

		void End ()
		{
			if (HasEnded || !HasStarted)
				return;
			HasEnded = true;
			AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this));
		}

		public partial class AnimationStartEventArgs : EventArgs
		{
			public AnimationStartEventArgs (Animation animation) { Animation = animation; }

			public Animation Animation { get; }
		}

		public partial class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs (Animation animation) { Animation = animation; }

			public Animation Animation { get; }
		}

		public partial class AnimationRepeatEventArgs : EventArgs
		{
			public AnimationRepeatEventArgs (Animation animation) { Animation = animation; }

			public Animation Animation { get; }
		}
	}

	public enum Dimension
	{
		Absolute = 0,
		RelativeToSelf = 1,
		RelativeToParent = 2,
	}

	[Register ("android/view/animation/Transformation", DoNotGenerateAcw = true)]
	public partial class Transformation : Java.Lang.Object
	{
		public Android.Graphics.Matrix Matrix { get; } = new Android.Graphics.Matrix ();
	}

	[Register ("android/view/animation/AlphaAnimation", DoNotGenerateAcw = true)]
	public partial class AlphaAnimation : Animation
	{
		/// <summary>
		/// fromAlpha and toAlpha are dropped, so ApplyTransformation changes nothing; Android's
		/// AlphaAnimation sets the transformation's alpha.
		/// </summary>
		public AlphaAnimation (float fromAlpha, float toAlpha)
		{
		}

		public override bool WillChangeBounds () => false;
	}

	[Register ("android/view/animation/TranslateAnimation", DoNotGenerateAcw = true)]
	public partial class TranslateAnimation : Animation
	{
		public TranslateAnimation (float fromXDelta, float toXDelta, float fromYDelta, float toYDelta)
		{
		}

		/// <summary>
		/// The dimension types are dropped and every value is used as absolute pixels; in Android,
		/// RelativeToSelf and RelativeToParent multiply the value by the view's or the parent's
		/// size.
		/// </summary>
		public TranslateAnimation ([GeneratedEnum] Dimension fromXType, float fromXValue, [GeneratedEnum] Dimension toXType, float toXValue,
				[GeneratedEnum] Dimension fromYType, float fromYValue, [GeneratedEnum] Dimension toYType, float toYValue)
			: this (fromXValue, toXValue, fromYValue, toYValue)
		{
		}
	}

	[Register ("android/view/animation/ScaleAnimation", DoNotGenerateAcw = true)]
	public partial class ScaleAnimation : Animation
	{
		public ScaleAnimation (float fromX, float toX, float fromY, float toY)
		{
		}

		public ScaleAnimation (float fromX, float toX, float fromY, float toY, [GeneratedEnum] Dimension pivotXType, float pivotXValue, [GeneratedEnum] Dimension pivotYType, float pivotYValue)
			: this (fromX, toX, fromY, toY)
		{
		}
	}

	[Register ("android/view/animation/RotateAnimation", DoNotGenerateAcw = true)]
	public partial class RotateAnimation : Animation
	{
		public RotateAnimation (float fromDegrees, float toDegrees)
		{
		}

		public RotateAnimation (float fromDegrees, float toDegrees, [GeneratedEnum] Dimension pivotXType, float pivotXValue, [GeneratedEnum] Dimension pivotYType, float pivotYValue)
			: this (fromDegrees, toDegrees)
		{
		}
	}

	[Register ("android/view/animation/AnimationSet", DoNotGenerateAcw = true)]
	public partial class AnimationSet : Animation
	{
		readonly List<Animation> animations = new List<Animation> ();

		public AnimationSet (bool shareInterpolator)
		{
		}

		public void AddAnimation (Animation a)
		{
			animations.Add (a);
			Duration = Math.Max (Duration, a.StartOffset + a.Duration);
			if (a.RepeatCount == Infinite)
				RepeatCount = Infinite;
		}
	}

	[Register ("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
	public partial interface IInterpolator : IJavaObject
	{
		float GetInterpolation (float input);
	}

	[Register ("android/view/animation/LinearInterpolator", DoNotGenerateAcw = true)]
	public partial class LinearInterpolator : Java.Lang.Object, IInterpolator
	{
		public float GetInterpolation (float input) => input;
	}

	[Register ("android/view/animation/AccelerateDecelerateInterpolator", DoNotGenerateAcw = true)]
	public partial class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public float GetInterpolation (float input) => (float) (Math.Cos ((input + 1) * Math.PI) / 2.0) + 0.5f;
	}

	[Register ("android/view/animation/DecelerateInterpolator", DoNotGenerateAcw = true)]
	public partial class DecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public float GetInterpolation (float input) => 1f - (1f - input) * (1f - input);
	}

	public static partial class AnimationUtils
	{
		/// <summary>The animation of an anim resource: the app's anim/*.xml, or the framework's fades.</summary>
		public static Animation LoadAnimation (Context context, int id)
		{
			if (id == Android.Resource.Animation.FadeIn)
				return new AlphaAnimation (0, 1) { Duration = 500 };
			if (id == Android.Resource.Animation.FadeOut)
				return new AlphaAnimation (1, 0) { Duration = 500 };
			// Android's slide_in_left starts at -50% of the parent's width; here the delta is -1
			// pixel, and slide_out_right likewise ends at 1 pixel instead of 50% of the parent.
			if (id == Android.Resource.Animation.SlideInLeft)
				return new TranslateAnimation (-1, 0, 0, 0) { Duration = 500 };
			if (id == Android.Resource.Animation.SlideOutRight)
				return new TranslateAnimation (0, 1, 0, 0) { Duration = 500 };
			var doc = context.Resources.GetXml (id);
			return Parse (doc.Root);
		}

		static readonly XNamespace android = XmlAttributeSet.AndroidNamespace;

		static float F (XElement e, string name, float defaultValue)
		{
			var v = (string) e.Attribute (android + name);
			if (v == null)
				return defaultValue;
			// Stripping the suffix drops its meaning: "50%p" becomes 50, which Android reads as
			// half the parent's size rather than 50 pixels.
			v = v.TrimEnd ('%', 'p');
			return float.TryParse (v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f) ? f : defaultValue;
		}

		static Animation Parse (XElement e)
		{
			Animation a;
			switch (e.Name.LocalName) {
			case "set":
				var set = new AnimationSet (true);
				foreach (var child in e.Elements ())
					set.AddAnimation (Parse (child));
				a = set;
				break;
			case "alpha":
				a = new AlphaAnimation (F (e, "fromAlpha", 1), F (e, "toAlpha", 1));
				break;
			case "translate":
				a = new TranslateAnimation (F (e, "fromXDelta", 0), F (e, "toXDelta", 0), F (e, "fromYDelta", 0), F (e, "toYDelta", 0));
				break;
			case "scale":
				a = new ScaleAnimation (F (e, "fromXScale", 1), F (e, "toXScale", 1), F (e, "fromYScale", 1), F (e, "toYScale", 1));
				break;
			case "rotate":
				a = new RotateAnimation (F (e, "fromDegrees", 0), F (e, "toDegrees", 0));
				break;
			default:
				throw new Java.Lang.RuntimeException ("Unknown animation name: " + e.Name.LocalName);
			}
			if (e.Attribute (android + "duration") != null)
				a.Duration = (long) F (e, "duration", 0);
			if (e.Attribute (android + "startOffset") != null)
				a.StartOffset = (long) F (e, "startOffset", 0);
			var repeat = (string) e.Attribute (android + "repeatCount");
			if (repeat != null)
				a.RepeatCount = repeat == "infinite" ? Animation.Infinite : (int) F (e, "repeatCount", 0);
			if ((string) e.Attribute (android + "fillAfter") == "true")
				a.FillAfter = true;
			return a;
		}
	}
}
