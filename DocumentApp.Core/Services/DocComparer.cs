/*
 * Orders document items by SortOrder ascending, and puts every item that has no SortOrder after
 * all items that have one; two items without a value compare as equal.
 */
using System;
using System.Collections.Generic;
using DocumentApp.Core.ViewModels;

namespace DocumentApp.Core.Services
{
    public class DocComparer : IComparer<DocumentItemViewModel>            
    {
        public int Compare(DocumentItemViewModel x, DocumentItemViewModel y)
        {
            if (!x.SortOrder.HasValue || !y.SortOrder.HasValue)
            {
                if (!y.SortOrder.HasValue && !x.SortOrder.HasValue)
                {
                    return 0;
                }

                // Only one side has a value here. If x has SortOrder 2 and y has none, this
                // returns -1, so x sorts first.
                return !y.SortOrder.HasValue ? -1 : 1;
            }

            return x.SortOrder.Value.CompareTo(y.SortOrder.Value);
        }
    }
}
