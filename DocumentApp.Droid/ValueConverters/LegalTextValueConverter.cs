/*
 * Turns a legal text string into styled Android text. It wraps the string in a div whose inline
 * style takes the font family, color and pixel size from the app appearance, then parses it with
 * Html.FromHtml.
 */
using System;
using System.Globalization;
using Android.Text;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Platform.Converters;


namespace DocumentApp.Droid.ValueConverters
{
    public class LegalTextValueConverter : MvxValueConverter<string, ISpanned>
    {
        protected override ISpanned Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            var stylePrefix = "font-family:{0};color:{1};font-size:{2}px;line-height:11px".FormatWith(
                BaseAppearances<Fonts, Colors>.Fonts.NavigationTitle.Family,
                BaseAppearances<Fonts, Colors>.Colors.ImpressumText.ToHtmlRGBColor(),
                BaseAppearances<Fonts, Colors>.Fonts.ImpressumText.Value.Size);

            return Html.FromHtml(string.Format("<div style='{0}'>{1}</div>", stylePrefix, value));
        }
    }
}
