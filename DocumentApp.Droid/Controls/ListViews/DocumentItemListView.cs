/*
 * A horizontal document list whose cell height follows the thumbnail type set on its layout
 * attributes. When the view is inflated, the constructor reads the DocumentCell thumbnailType
 * attribute, falling back to Small. It then sets CellHeight from the ThumbnailSize height for that
 * type. While a gesture is in progress, the view adds up how far the finger has moved horizontally
 * and vertically since the last Down. The base class always makes the actual interception
 * decision.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using DocumentApp.Core.Enums;
using DocumentApp.Droid.Controls.ListViews.Adapters;
using PRITEVIK.Mobile.Droid.Views;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class DocumentItemListView : MvxHorizontalListView
    {
        

         /// <summary>
         /// The previous touch point of the current gesture; each Move measures its step from here.
         /// </summary>
         float _lastX;
        float _lastY;
        /// <summary>
        /// Set once horizontal travel is greater than vertical travel, and cleared on Up.
        /// </summary>
        bool _swiping;
         /// <summary>
         /// _xDistance and _yDistance add up the absolute travel on each axis since the last Down,
         /// regardless of direction.
         /// </summary>
         float _xDistance;
        private float _yDistance;
        /// <summary>
        /// The base receives the adapter before the thumbnail type is read, so the CellHeight
        /// assignment applies to an already initialised list.
        /// </summary>
        public DocumentItemListView(Context context, IAttributeSet attrs, IMvxAdapter adapter) :
               base(context, attrs, adapter)
        {
            var type = GetThumbnailType(context, attrs);

            // Example: the Small fallback sizes every cell to that thumbnail height.
            this.CellHeight = (int)global::DocumentApp.Core.Services.ThumbnailSize.Instance.GetSize(type).Height;
        }

        public DocumentItemListView(Context context, IAttributeSet attrs ) :
            this(context, attrs, new DocumentItemAdapter(context))
        {

        }


        /// <summary>
        /// This path skips the attribute lookup, so CellHeight keeps whatever value the base gives
        /// it.
        /// </summary>
        public DocumentItemListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {

            switch (ev.Action)
            {
                case MotionEventActions.Up:
                    {
                        _swiping = false;
                        break;
                    }

                case MotionEventActions.Down:
                    {
                        // Resetting on Down keeps travel from an earlier gesture out of the new
                        // comparison.
                        _xDistance = _yDistance = 0f;
                        _lastX = ev.GetX();
                        _lastY = ev.GetY();
                        break;
                    }
                case MotionEventActions.Move:
                    {
                        float curX = ev.GetX();
                        float curY = ev.GetY();
                        // For example, moves of (+10, +3) and then (-5, +4) give an x distance of
                        // 15 and a y distance of 7, which sets _swiping.
                        _xDistance += System.Math.Abs(curX - _lastX);
                        _yDistance += System.Math.Abs(curY - _lastY);
                        _lastX = curX;
                        _lastY = curY;
                        if (_xDistance > _yDistance)
                            _swiping = true;
                        break;
                    }
            }
            // The return value always comes from the base, so the tracking above only updates the
            // fields.
            return base.OnInterceptTouchEvent(ev);
        }

        private static ThumbnailType GetThumbnailType(Context context, IAttributeSet attrs)
        {
            // The using block disposes the TypedArray even when the method returns from inside it.
            using (var typedArray = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.DocumentCell, 0, 0))
            {
                // -1 means the attribute is absent, and Small is used instead.
                var thType = typedArray.GetInt(Resource.Styleable.DocumentCell_thumbnailType, -1);

                if (thType != -1)
                    return (ThumbnailType)thType;
            }
            return ThumbnailType.Small;
        }
    }
}
