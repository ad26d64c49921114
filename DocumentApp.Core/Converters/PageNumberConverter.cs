/*
 * Adds the parameter's number to a uint page value. For example, value 0 with parameter "1" gives
 * 1. A parameter that does not parse adds 0.
 */
using System;
using MvvmCross.Platform.Converters;
using System.Globalization;
using DocumentApp.Core.Services;

namespace DocumentApp.Core.Converters
{
    public class PageNumberConverter : MvxValueConverter<uint, uint>
    {
        protected override uint Convert(uint value, Type targetType, object parameter, CultureInfo culture)
        {
            uint.TryParse(parameter.ToString(), out uint valueToAdd);
            return value + valueToAdd;
        }
    }


}
