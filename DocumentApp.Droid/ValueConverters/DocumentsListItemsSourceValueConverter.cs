using System;
using System.Collections.Generic;
using System.Globalization;
using DocumentApp.Core.ViewModels;
using MvvmCross.Platform.Converters;


namespace DocumentApp.Droid.ValueConverters
{
    /// <summary>
    /// Flattens the documents grouped by type into the rows of the documents list: each group's
    /// header (the DocumentTypeItemViewModel) followed by its documents, in the given order.
    /// DocumentListAdapter picks the cell of each row by its type.
    /// </summary>
    public class DocumentsListItemsSourceValueConverter : MvxValueConverter<List<DocumentTypeItemViewModel>, List<object>>
    {
        protected override List<object> Convert(List<DocumentTypeItemViewModel> value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            var rows = new List<object>();
            foreach (var group in value)
            {
                rows.Add(group);
                if (group.Items != null)
                    rows.AddRange(group.Items);
            }
            return rows;
        }
    }
}
