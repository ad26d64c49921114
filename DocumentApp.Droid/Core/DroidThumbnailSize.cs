/*
 * Thumbnail size service that turns the shared retina sizes, given in iPad pixels, into device
 * pixels for Android. The constructor converts the four sizes. On phones it then scales them all
 * down by a ratio fitted to a 224-pixel reference height, overwriting both the retina and the
 * display sizes. GetPadding and GetRetinaSize derive shadow padding from those sizes. The
 * IThumbnailSize members forward to the same inherited properties, so changes made through the
 * interface affect every calculation here.
 */
using DocumentApp.Core.Enums;
using DocumentApp.Core.Services;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Graphics;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using System;

namespace DocumentApp.Droid.Core
{
    [AutoRegister]
    public class DroidThumbnailSize : ThumbnailSize, IThumbnailSize
    {
        /// <summary>
        /// Divisor applied to retina sizes on phones; it stays zero off phone, where GetRetinaSize
        /// never reads it.
        /// </summary>
        private float _phoneRatioPadding;

        public DroidThumbnailSize(IDeviceInfo deviceInfo) : base(deviceInfo)
        {
            // Each dimension is converted from iPad pixels with halves rounded away from zero,
            // then passed through ToEven(2).
            Big = new GraphicSize(PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(BigRetina.Width, System.MidpointRounding.AwayFromZero).
                ToEven(2), PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(BigRetina.Height, System.MidpointRounding.AwayFromZero).ToEven(2));
            Normal = new GraphicSize(PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(NormalRetina.Width, System.MidpointRounding.AwayFromZero).
                ToEven(2), PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(NormalRetina.Height, System.MidpointRounding.AwayFromZero).ToEven(2));
            Small = new GraphicSize(PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(SmallRetina.Width, System.MidpointRounding.AwayFromZero).
                ToEven(2), PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(SmallRetina.Height, System.MidpointRounding.AwayFromZero).ToEven(2));
            Smaller = new GraphicSize(PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(SmallerRetina.Width, System.MidpointRounding.AwayFromZero).
                ToEven(2), PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(SmallerRetina.Height, System.MidpointRounding.AwayFromZero).ToEven(2));

            if (IsPhone)
            {
                int phoneThumbnailSizeHeight = PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(224, System.MidpointRounding.AwayFromZero).ToEven(2);

                // Ratio of the converted Normal height to the converted 224 reference; dividing by
                // it brings Normal's height to that reference.
                _phoneRatio = Normal.Height / phoneThumbnailSizeHeight;
                // Must run before NormalRetina is replaced below, because it reads the unscaled
                // retina height.
                _phoneRatioPadding = NormalRetina.Height / phoneThumbnailSizeHeight;

                BigRetina = new GraphicSize(Big.Width / _phoneRatio, Big.Height / _phoneRatio);
                NormalRetina = new GraphicSize(Normal.Width / _phoneRatio, Normal.Height / _phoneRatio);
                SmallRetina = new GraphicSize(Small.Width / _phoneRatio, Small.Height / _phoneRatio);
                SmallerRetina = new GraphicSize(Smaller.Width / _phoneRatio, Smaller.Height / _phoneRatio);

                // After this, the display and retina sizes hold the same values on phones.
                Big = BigRetina;
                Normal = NormalRetina;
                Small = SmallRetina;
                Smaller = SmallerRetina;
            }
        }

        public override GraphicPadding GetPadding(ThumbnailType thumbnailType)
        {
            GraphicSize size = GetRetinaSize(thumbnailType);
            // Shadow padding scales with the size relative to BigRetina, which on phones is the
            // scaled value from the constructor. Example: a size half as wide as BigRetina with a
            // left shadow of 5 gives 2.5, rounded away from zero to 3.
            float widthRatio = size.Width / BigRetina.Width;
            float heightRatio = size.Height / BigRetina.Height;
            int top = (int)Math.Round(BigRetinaShadows.Top * heightRatio, MidpointRounding.AwayFromZero);
            int bottom = (int)Math.Round(BigRetinaShadows.Bottom * heightRatio, MidpointRounding.AwayFromZero);
            int left = (int)Math.Round(BigRetinaShadows.Left * widthRatio, MidpointRounding.AwayFromZero);
            int right = (int)Math.Round(BigRetinaShadows.Right * widthRatio, MidpointRounding.AwayFromZero);

            return new GraphicPadding(top, bottom, left, right);
        }

        /// <summary>
        /// Convert downloaded image into CGSize from Big file
        /// </summary>
        public override GraphicSize GetCGSizeromBig(ThumbnailType thumbnailType, GraphicSize bigSize)
        {
            // The base result is converted from iPad pixels without the ToEven step used in the
            // constructor.
            GraphicSize baseSize = base.GetCGSizeromBig(thumbnailType, bigSize);

            return new GraphicSize(PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(baseSize.Width, System.MidpointRounding.AwayFromZero), PRITEVIK.Mobile.Droid.Extensions.IntExtensions.ToPixelFromiPadPixel(baseSize.Height, System.MidpointRounding.AwayFromZero));
        }

        public float GetRatioForFormat(DocumentApp.Core.Enums.DocumentTypeFormat format)
        {
            // Formats other than Landscape and Square keep a ratio of 1.
            float result = 1f;

            switch (format)
            {
                case DocumentApp.Core.Enums.DocumentTypeFormat.Landscape:
                    result = 0.55f;
                    break;
                case DocumentApp.Core.Enums.DocumentTypeFormat.Square:
                    result = 0.8f;
                    break;
            }

            return result;
        }

        public GraphicSize Resize(float width, float height, ThumbnailType thumbnailType)
        {
            // Returns the given dimensions unchanged; thumbnailType has no effect.
            return new GraphicSize(width, height);
        }

        protected override GraphicSize GetRetinaSize(ThumbnailType size)
        {
            // Enum values not listed below fall back to Normal.
            GraphicSize result = Normal;

            switch (size)
            {
                case ThumbnailType.Big:
                    result = Big;
                    break;
                case ThumbnailType.Normal:
                    result = Normal;
                    break;
                case ThumbnailType.Small:
                    result = Small;
                    break;
                case ThumbnailType.Smaller:
                    result = Smaller;
                    break;
            }

            if (!IsPhone)
            {
                return result;
            }

            // On phones the display size is further divided by _phoneRatioPadding.
            return new GraphicSize(result.Width / _phoneRatioPadding, result.Height / _phoneRatioPadding);
        }

        #region IThumbnailSize implementation

        GraphicSize IThumbnailSize.GetSize(ThumbnailType size)
        {
            return base.GetSize(size);
        }

        /// <summary>
        /// Explicit members forward to the inherited properties, so a set through the interface
        /// replaces the size the class itself uses.
        /// </summary>
        GraphicSize IThumbnailSize.Big { get => Big; set => Big = value; }
        GraphicSize IThumbnailSize.Normal { get => Normal; set => Normal = value; }
        GraphicSize IThumbnailSize.Small { get => Small; set => Small = value; }
        GraphicSize IThumbnailSize.Smaller { get => Smaller; set => Smaller = value; }

        #endregion
    }
}
