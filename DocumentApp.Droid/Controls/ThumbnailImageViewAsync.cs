/*
 * A thumbnail view whose type comes from a layout attribute and decides both its file name and its
 * fixed size. The attribute constructor reads the type, looks up its size, and stores it as the
 * base class's predefined size, so the view measures to that size before its image has loaded.
 * Views created from a Java handle skip this, leaving Type unset and no predefined size.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Services;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Graphics;
using MvvmCross.Platform;
using System;

namespace DocumentApp.Droid.Controls
{
    public class ThumbnailImageViewAsync: FFImageViewAsync
    {
        public ThumbnailImageViewAsync(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public ThumbnailImageViewAsync(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Type = GetThumbnailType(context, attrs);
            Size = ThumbnailSize.Instance.GetSize(Type);
            _predefinedSize = new System.Drawing.SizeF(Size.Width, Size.Height);
        }

        public GraphicSize Size { get; private set; }

        public int DocumentId { get; set; }

        public string FileName
        {
            get
            {
                switch (Type)
                {
                    case ThumbnailType.Big:
                        return "big.png";
                    case ThumbnailType.Normal:
                        return "normal.png";
                    case ThumbnailType.Small:
                        return "small.png";
                    case ThumbnailType.Smaller:
                        return "smaller.png";
                    default:
                        // Any type outside the four listed, including a value cast from an unknown
                        // attribute number, maps to normal.png.
                        return "normal.png";
                }
            }
        }

        public ThumbnailType Type { get; set; }

        private ThumbnailType GetThumbnailType(Context context, IAttributeSet attrs)
        {
            using (var aTypedArray = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.DocumentCell, 0, 0))
            {
                // -1 marks a missing attribute, which falls back to Normal; any other integer is
                // cast to ThumbnailType without a range check.
                var type = aTypedArray.GetInt(Resource.Styleable.DocumentCell_thumbnailType, -1);

                if (type != -1)
                {
                    return (ThumbnailType)type;
                }
            }

            return ThumbnailType.Normal;
        }
    }
}
