/*
 * Turns fling gestures into left and right swipe events. A fling is rejected when it starts
 * outside the optional horizontal bounds or drifts too far vertically; otherwise it fires a left
 * or right swipe when both its horizontal travel and its horizontal speed exceed fixed thresholds,
 * and the return value tells the gesture detector whether the fling was consumed.
 */
using System;
using Android.Content;
using Android.Views;

namespace PRITEVIK.Mobile.Droid.Gestures
{
    public class SwipeGestureDetector : GestureDetector.SimpleOnGestureListener
    {
        const int SWIPE_MIN_DISTANCE = 120;
        const int SWIPE_MAX_OFF_PATH = 200;
        const int SWIPE_THRESHOLD_VELOCITY = 200;

        public event EventHandler OnSwipeLeft;
        public event EventHandler OnSwipeRight;

        /// <summary>
        /// When positive, flings that start to the right of this x coordinate are ignored; zero or
        /// less turns the check off.
        /// </summary>
        public int ThresholdLeft
        {
            get;
            set;
        }

        /// <summary>
        /// When positive, flings that start to the left of this x coordinate are ignored; zero or
        /// less turns the check off.
        /// </summary>
        public int ThresholdRight
        {
            get;
            set;
        }

        public SwipeGestureDetector(){}

        public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            if (e1 == null || e2 == null) 
            {
                return false;
            }

            try
            {
                var diffAbs = Math.Abs(e1.GetY() - e2.GetY());
                // Start minus end, so a positive value means movement to the left: starting at x
                // 400 and ending at x 250 gives 150, which exceeds 120 and counts as a left swipe
                // if the speed is above 200.
                var diff = e1.GetX() - e2.GetX();

                if (ThresholdRight > 0 && e1.GetX() < ThresholdRight)
                {
                    return false;
                }

                if (ThresholdLeft > 0 && e1.GetX() > ThresholdLeft)
                {
                    return false;
                }

                // Flings with a vertical drift over 200 are left unhandled, so they can still be
                // treated as other gestures.
                if (diffAbs > SWIPE_MAX_OFF_PATH)
                {
                    return false;
                }

                // Left swipe
                if (diff > SWIPE_MIN_DISTANCE && Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
                {
                    OnSwipeLeft?.Invoke(this, new EventArgs());

                    return true;
                }
                // Right swipe
                else if (-diff > SWIPE_MIN_DISTANCE && Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
                {
                    OnSwipeRight?.Invoke(this, new EventArgs());

                    return true;
                }
            }
            catch (Exception exception)
            {
                // Any failure is logged to the console and the fling is reported as not handled.
                Console.WriteLine($"Something bad happened in {nameof(SwipeGestureDetector)}: {exception}");
            }

            return false;
        }
    }
}
