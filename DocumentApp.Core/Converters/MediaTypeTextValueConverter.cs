using DocumentApp.Core.Enums;
using DocumentApp.Core.L10n.Resx;
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;

namespace DocumentApp.Core.Converters
{
    /// <summary>
    /// Converters videos type in specific
    /// </summary>
    /// <seealso cref="MvvmCross.Platform.Converters.MvxValueConverter{DocumentApp.Core.Enums.MediaType, System.String}" />
    public class MediaTypeTextValueConverter : MvxValueConverter<MediaType, string>
    {
        protected override string Convert(
            MediaType value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // Video types share one label. PDF and any other value
            // fall through to the PDF label.
            switch (value)
            {
                case MediaType.MobileApp:
                    return Localization.AppLink;
                case MediaType.WebPage:
                    return Localization.WebLink;
                case MediaType.Youtube:
                case MediaType.Vimeo:
                case MediaType.OtherVideo:
                    return Localization.Video;
            }

            return Localization.PDF;
        }
    }
}
