/*
 * Provides thumbnail dimensions per ThumbnailType: a fixed retina size for each type, settable
 * display sizes, and helpers that scale a padding or a size from the big type down to another
 * type. A shared instance is resolved once from the Mvx container as IThumbnailSize, so callers
 * may get a subclass that overrides the virtual members. Phones, detected at construction, get
 * thumbnails fitted to the display size in Resize.
 */
using System;
using PRITEVIK.Mobile.Graphics;
using DocumentApp.Core.Enums;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Infrastructure;
using MvvmCross.Platform;

namespace DocumentApp.Core.Services
{
    public class ThumbnailSize
    {
        private const int BIG_RETINA_SHADOW_WIDTH = 26;
        protected const int PHONE_HEIGHT = 160;

        private static IThumbnailSize _instance;

        protected static GraphicSize BigRetina = new GraphicSize(540, 768);
        protected static readonly GraphicPadding BigRetinaShadows = new GraphicPadding(26, 52, 26, 26);
        protected static GraphicSize NormalRetina = new GraphicSize(398, 566);
        protected static GraphicSize SmallRetina = new GraphicSize(240, 342);
        protected static GraphicSize SmallerRetina = new GraphicSize(114, 162);

        protected float _phoneRatio;

        protected bool IsPhone { get; set; }

        public static IThumbnailSize Instance
        {
            get
            {
                // Resolved lazily on first access and cached in a static field, so later container
                // registrations are not picked up.
                return _instance ?? (_instance = Mvx.Resolve<IThumbnailSize>());
            }
        }

        public ThumbnailSize(IDeviceInfo deviceInfo)
        {
            // Only these four hardware types count as phones; every other device gets sizes back
            // unscaled from Resize.
            IsPhone = deviceInfo.HardwareType == DeviceHardware.iPhone
                      || deviceInfo.HardwareType == DeviceHardware.AppleWatch
                      || deviceInfo.HardwareType == DeviceHardware.DroidPhone
                      || deviceInfo.HardwareType == DeviceHardware.AndroidWear;
        }

        public GraphicSize Big { get; set; }

        public GraphicSize Normal { get; set; }

        public GraphicSize Small { get; set; }

        public GraphicSize Smaller { get; set; }

        /// <summary>
        /// Scales the big type's shadow padding by the ratio of the requested type's retina width
        /// to the big retina width, then halves and rounds each side.
        /// </summary>
        public virtual GraphicPadding GetPadding(ThumbnailType thumbnailType)
        {
            GraphicSize retinaSize = GetRetinaSize(thumbnailType);
            float factor = retinaSize.Width / BigRetina.Width;
            int top = (int)Math.Round(BigRetinaShadows.Top * factor * 0.5f);
            int bottom = (int)Math.Round(BigRetinaShadows.Bottom * factor * 0.5f);
            int left = (int)Math.Round(BigRetinaShadows.Left * factor * 0.5f);
            int right = (int)Math.Round(BigRetinaShadows.Right * factor * 0.5f);
            return new GraphicPadding(top, bottom, left, right);
        }

        public GraphicSize GetSize(ThumbnailType size)
        {
            // Unlisted enum values fall back to Normal here, and to NormalRetina in GetRetinaSize.
            switch (size)
            {
                case ThumbnailType.Big:
                    return Big;
                case ThumbnailType.Normal:
                    return Normal;
                case ThumbnailType.Small:
                    return Small;
                case ThumbnailType.Smaller:
                    return Smaller;
            }
            return Normal;
        }

        /// <summary>
        /// Applies the same width ratio and halving as GetPadding to a given big size.
        /// </summary>
        public virtual GraphicSize GetCGSizeromBig(ThumbnailType thumbnailType, GraphicSize bigSize)
        {
            GraphicSize retinaSize = GetRetinaSize(thumbnailType);
            float factor = retinaSize.Width / BigRetina.Width;
            int width = (int)Math.Round(bigSize.Width * factor * 0.5f);
            int height = (int)Math.Round(bigSize.Height * factor * 0.5f);
            return new GraphicSize(width, height);
        }

        protected virtual GraphicSize GetRetinaSize(ThumbnailType size)
        {
            switch (size)
            {
                case ThumbnailType.Big:
                    return BigRetina;
                case ThumbnailType.Normal:
                    return NormalRetina;
                case ThumbnailType.Small:
                    return SmallRetina;
                case ThumbnailType.Smaller:
                    return SmallerRetina;
            }
            return NormalRetina;
        }

        /// <summary>
        /// On phones, scales the input to fit inside the type's display size while keeping the
        /// aspect ratio: 400×800 into 100×160 gives ratio min(0.2, 0.25) = 0.2 and returns 80×160.
        /// Other devices get the input size back.
        /// </summary>
        public virtual GraphicSize Resize(float width, float height, ThumbnailType thumbnailType)
        {
            if (IsPhone)
            {
                GraphicSize size = GetSize(thumbnailType);
                float ratio = Math.Min(size.Height / height, size.Width / width);
                return new GraphicSize(width * ratio, height * ratio);
            }
            return new GraphicSize(width, height);
        }
    }
}
