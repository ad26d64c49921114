/*
 * Animates a view's layout width between a replacement view's measured width and the view's own
 * starting width, swapping which of the two is visible. When expanding, the constructor sets the
 * view to the replacement's width and shows it at once; each frame then sets an interpolated width
 * and requests layout.
 */
using Android.Views;
using Android.Views.Animations;

namespace DocumentApp.Droid.Controls
{
    internal class CollapseExpandAnimation : Animation
    {
        private readonly bool _expand;
        private readonly int _minWidth;
        private readonly int _originalWidth;
        private readonly View _replaceView;
        private readonly View _view;

        public CollapseExpandAnimation(View view, bool expand, View replaceView)
        {
            this._view = view;
            // Read before the expand branch overwrites the width, so it holds the full target
            // width.
            this._originalWidth = this._view.LayoutParameters.Width;
            this._expand = expand;
            this._replaceView = replaceView;

            this._minWidth = replaceView.MeasuredWidth;

            if (expand)
            {
                this._view.LayoutParameters.Width = this._minWidth;
                this._view.Visibility = ViewStates.Visible;
                this._replaceView.Visibility = ViewStates.Gone;
            }
        }

        public override bool WillChangeBounds()
        {
            return true;
        }

        protected override void ApplyTransformation(float interpolatedTime, Transformation t)
        {
            if (this._expand)
            {
                // With min 100 and original 300, time 0.5 gives 200.
                this._view.LayoutParameters.Width =
                    (int) (this._minWidth + (this._originalWidth - this._minWidth) * interpolatedTime);
            }
            else
            {
                // The swap happens only on the final frame, so the view stays visible while it
                // shrinks.
                if (interpolatedTime == 1)
                {
                    this._view.Visibility = ViewStates.Gone;
                    this._replaceView.Visibility = ViewStates.Visible;
                }

                this._view.LayoutParameters.Width =
                    (int) (this._originalWidth - (this._originalWidth - this._minWidth) * interpolatedTime);
            }

            // Schedules a layout pass so the changed width is applied.
            this._view.RequestLayout();
        }
    }
}
