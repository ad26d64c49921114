/*
 * Maps a progress percentage to "visible" below 100 and "invisible" at 100 or above, so 99 stays
 * visible.
 */
using System;
using System.Globalization;
using MvvmCross.Platform.Converters;


namespace DocumentApp.Droid.ValueConverters
{
    public class ProgressDoneValueConverter : MvxValueConverter<int, string>
    {
        protected override string Convert (int value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value < 100) ? "visible" : "invisible";
        }
    }
}
