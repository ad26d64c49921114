/*
 * Extension methods that read a PDF document's outline (its bookmark tree) into view models.
 * ReadPlainOutlineList walks the top-level bookmarks and keeps only those whose action is a valid
 * GoTo with a valid destination. It builds each kept bookmark's subtree recursively, with
 * DepthLevel increasing by one per level. It then flattens the trees depth-first into a single
 * list. HasTableOfContents applies the same validity test to the first top-level bookmark only.
 */
using System;
using System.Collections.Generic;
using DocumentApp.Droid.Controls.ListViews.Cells;
using pdftron.PDF;
using pdftron.SDF;

namespace DocumentApp.Droid.Controls.PdfTools
{
    public static class DocHelper
    {
        public static bool HasTableOfContents(this PDFDoc pdfDoc)
        {
            Bookmark firstChild = pdfDoc.GetFirstBookmark();
            // Only the first top-level bookmark is checked, so a document whose first entry fails
            // the test reports false even if later entries would pass.
            return firstChild != null && firstChild.IsValid() && IsValidOutline(firstChild);
        }

        public static List<PdfOutlineItemViewModel> ReadPlainOutlineList(this PDFDoc pdfDoc)
        {
            var rootList = new List<PdfOutlineItemViewModel>();
            Bookmark currentBookmark = pdfDoc.GetFirstBookmark();
            if (currentBookmark != null)
            {

                // Siblings are followed through GetNext until an invalid bookmark marks the end.
                while (currentBookmark.IsValid())
                {
                    // A top-level bookmark that fails the test is skipped together with all of its
                    // children.
                    if (IsValidOutline(currentBookmark))
                    {
                        PdfOutlineItemViewModel outlineForNative = GetOutlineFromNative(currentBookmark, 0);
                        rootList.Add(outlineForNative);
                        // The item is added to the result before its children are filled in; this
                        // works because the same object reference is shared.
                        AddChildren(outlineForNative, currentBookmark);
                    }
                    currentBookmark = currentBookmark.GetNext();
                }
            }

            return MakePlainList(rootList);
        }
        /// <summary>
        /// The page number comes through action, destination and page in sequence, so every
        /// bookmark passed here needs a GoTo action with a page.
        /// </summary>
        private static PdfOutlineItemViewModel GetOutlineFromNative(Bookmark bookmark, int depthLevel)
        {
            var item = new PdfOutlineItemViewModel(bookmark.GetTitle());
            item.PageNumber = bookmark.GetAction().GetDest().GetPage().GetIndex();
            item.DepthLevel = depthLevel;
            if (bookmark.HasChildren())
            {
                // Children stays null for leaf bookmarks, which AddWithChildrenToPlainList treats
                // as having nothing below.
                item.Children = new List<PdfOutlineItemViewModel>();
            }
            return item;
        }
        /// <summary>
        /// For example, A (children A1, and A2 with child A2a) followed by B flattens to A, A1, A2,
        /// A2a, B, with depths 0, 1, 1, 2, 0.
        /// </summary>
        private static List<PdfOutlineItemViewModel> MakePlainList(List<PdfOutlineItemViewModel> treeList)
        {
            if (treeList == null || treeList.Count == 0)
            {
                return new List<PdfOutlineItemViewModel>(0);
            }
            var result = new List<PdfOutlineItemViewModel>(treeList.Count);
            foreach (var itemViewModel in treeList)
            {
                AddWithChildrenToPlainList(result, itemViewModel);
            }
            return result;


        }

        private static void AddWithChildrenToPlainList(List<PdfOutlineItemViewModel> plainList, PdfOutlineItemViewModel item)
        {
            // Each parent is added before its descendants, which keeps the flat list in document
            // outline order.
            plainList.Add(item);
            if (item.Children == null)
                return;
            foreach (var child in item.Children)
            {
                AddWithChildrenToPlainList(plainList, child);
            }
        }
        /// <summary>
        /// Child bookmarks are not filtered by IsValidOutline; each one is read directly.
        /// </summary>
        private static void AddChildren(PdfOutlineItemViewModel currentExpandable, Bookmark bookmark)
        {
            try
            {
               


                Bookmark child = bookmark.GetFirstChild();

                while (child != null && child.IsValid())
                {
                    // The depth of each child is one more than its parent's, so nesting is kept in
                    // the flat list.
                    PdfOutlineItemViewModel outlineForNative = GetOutlineFromNative(child,currentExpandable.DepthLevel + 1);
                    currentExpandable.Children.Add(outlineForNative);

                    AddChildren(outlineForNative, child);
                    child = child.GetNext();
                }
            }
            catch (Exception e)
            {
                // An exception stops the loop at this level, but children already added are kept
                // and higher levels carry on.
                MvvmCross.Platform.Mvx.Trace(e.ToString());

            }
        }

        private static bool IsValidOutline(Bookmark validBookmark)
        {
            pdftron.PDF.Action action = validBookmark.GetAction();

            // All three conditions must hold: a valid action, the GoTo type and a valid
            // destination.
            return action.IsValid()
                   && action.GetType() == pdftron.PDF.Action.Type.e_GoTo
                   && action.GetDest().IsValid();

        }

    }
}
