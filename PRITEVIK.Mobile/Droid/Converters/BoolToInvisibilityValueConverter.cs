using System;
using System.Globalization;
using Android.Views;
using MvvmCross.Platform.Converters;

namespace PRITEVIK.Mobile.Droid.Converters
{
    /// <summary>
    /// The inverse of BoolToVisibilityValueConverter: hides a view while the bound flag is true
    /// (Gone) and shows it while the flag is false.
    /// </summary>
    public class BoolToInvisibilityValueConverter : MvxValueConverter<bool, ViewStates>
    {
        protected override ViewStates Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return value ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
