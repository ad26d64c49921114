/*
 * A document category list that treats a strip at the right edge of the display as a swipe zone.
 * The constructor derives _maxWidth from the real display width minus
 * Appearances.SwipeFilterViewThreshold. It then builds a gesture detector whose left-swipe handler
 * asks the grid commands service to show filter navigation. Touches whose X is beyond _maxWidth
 * are intercepted away from the children, and every event reaching OnTouchEvent goes through the
 * detector before the base handles it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Droid.Controls.ListViews.Adapters;

using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid.Gestures;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Inversion;

using MvvmCross.Binding.Droid.Views;



namespace DocumentApp.Droid.Controls.ListViews
{
    public class DocumentsCategoryListView : DisposableListView
    {

        /// <summary>
        /// The X coordinate in pixels where the edge swipe zone starts.
        /// </summary>
        readonly int _maxWidth;

        private GestureDetector _swipeGesture;
        public DocumentsCategoryListView(Context context, IAttributeSet attrs, IMvxAdapter adapter) :
                       base(context, attrs, adapter)
        {
            DisplayMetrics displayMetrics = new DisplayMetrics();
            (context as Activity).WindowManager.DefaultDisplay.GetRealMetrics(displayMetrics);
            // For example, a 1080-pixel-wide display with a threshold of 100 gives 980, so only
            // touches right of x = 980 count as edge touches.
            _maxWidth = displayMetrics.WidthPixels - Appearances.SwipeFilterViewThreshold;

            // This must run after _maxWidth is set, because the detector's ThresholdRight is
            // copied from it.
            Initialize();
           
        }

        public DocumentsCategoryListView(Context context, IAttributeSet attrs) :
                    this(context, attrs, new DocumentsCategoryAdapter(context))
        {

        }

        public DocumentsCategoryListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (InterceptSwipeTouchEvent(ev))
            {

                // Returning true takes the rest of the gesture from the child rows, so this view's
                // OnTouchEvent and its swipe detector receive it.
                return true;
            }
                       
            return base.OnInterceptTouchEvent(ev);
        }

        /// <summary>
        /// Subclasses override this to change or disable the edge test.
        /// </summary>
        protected virtual bool InterceptSwipeTouchEvent(MotionEvent ev)
        {
            return ev.GetX() > _maxWidth;
        }


        
        public override bool OnTouchEvent(MotionEvent ev)
        {

            // The detector sees the event first; the base still receives it, so normal list
            // scrolling keeps working.
            _swipeGesture.OnTouchEvent(ev);
             return base.OnTouchEvent(ev);
            
        }

        private  void Initialize()
        {
            var gesturelistener = new SwipeGestureDetector() { ThresholdRight = _maxWidth };
            gesturelistener.OnSwipeLeft += (s, e) =>
            {
                

                // The commands service is resolved from IoC each time a swipe happens, not at
                // construction.
                IoC.Resolve<IDocumentsGridSpecialCommands>().ShowFilterNavigation();
            };
            _swipeGesture = new GestureDetector(gesturelistener);
        }
    }
}
