using System;
using System.Globalization;
using Android.Views;
using MvvmCross.Platform.Converters;

namespace PRITEVIK.Mobile.Droid.Converters
{
    /// <summary>
    /// Shows a view while the bound flag is true: true gives Visible, false gives Gone, so the
    /// hidden view takes no space.
    /// </summary>
    public class BoolToVisibilityValueConverter : MvxValueConverter<bool, ViewStates>
    {
        protected override ViewStates Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return value ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
