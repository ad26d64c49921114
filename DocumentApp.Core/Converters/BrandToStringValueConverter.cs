/*
 * Maps a list of Brand objects to their Name strings for binding, keeping the same order. A null
 * list gives null, and an empty list gives an empty list.
 */
using DocumentApp.Core.Models;
using System.Collections.Generic;
using System.Globalization;

namespace DocumentApp.Core.Converters
{
    public class BrandToStringValueConverter : MvvmCross.Platform.Converters.MvxValueConverter<List<Brand>, List<string>>
    {
        protected override List<string> Convert(List<Brand> value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            var result = new List<string>();
            foreach (var el in value)
            {
                result.Add(el.Name);
            }

            return result;
        }
    }
}
