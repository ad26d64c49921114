/*
 * Declares the app's typefaces as named fields grouped by screen: list and grid cells, the PDF
 * viewer, the cart, bookmarks, the legal text, a shared button and general sizes. Each field is a
 * Lazy<TypefaceWithSize> built from a font resource name and a size by the inherited
 * LazyFromFontNameAndSizeTTF helper. A typeface is therefore only created when its Value is first
 * read, so a field no screen reads never loads its font. The fields are readonly instance fields,
 * so every Fonts object holds its own Lazy wrappers and two instances do not share loaded
 * typefaces. NavigationTitle is the one exception, a plain tuple of system family name and size.
 */
using System;
using PRITEVIK.Mobile.Droid;

namespace DocumentApp.Droid
{
	/// <summary>
	/// File: Fonts.cs
	/// Purpose: place holder for fonts
	/// </summary>
	public class Fonts: AppearancesFonts
	{
        #region list cell
        /// <summary>
        /// Every Lazy field here uses one of four face names: roboto_light, roboto_regular,
        /// roboto_medium or roboto_bold.
        /// </summary>
        public readonly Lazy<TypefaceWithSize> ListCategoryTitle = LazyFromFontNameAndSizeTTF("roboto_light", 23);
        public readonly Lazy<TypefaceWithSize> ListCellTitle = LazyFromFontNameAndSizeTTF("roboto_bold", 16);
        public readonly Lazy<TypefaceWithSize> ListCellDescription = LazyFromFontNameAndSizeTTF("roboto_light", 14);
        public readonly Lazy<TypefaceWithSize> ListCellBottom = LazyFromFontNameAndSizeTTF("roboto_light", 12);
        public readonly Lazy<TypefaceWithSize> TopDocumentsName = LazyFromFontNameAndSizeTTF("roboto_light", 14);
        public readonly Lazy<TypefaceWithSize> PageTitleFont = LazyFromFontNameAndSizeTTF("roboto_light", 33);
        #endregion list cell

        #region gird cell
        /// <summary>
        /// Same face and size as TopDocumentsName (roboto_light, 14), but a separate field, so
        /// changing one leaves the other as it is.
        /// </summary>
        public readonly Lazy<TypefaceWithSize> DocumentsGridThumbnailName = LazyFromFontNameAndSizeTTF("roboto_light", 14);
        /// <summary>
        /// Matches ListCategoryTitle (roboto_light, 23); the grid and list category headers share a
        /// look but not a field.
        /// </summary>
        public readonly Lazy<TypefaceWithSize> DocumentsGridCategoryTitle = LazyFromFontNameAndSizeTTF("roboto_light", 23);
        #endregion gird cell

        #region pdf viewer
        public readonly Lazy<TypefaceWithSize> PDFSearchResultsDetails = LazyFromFontNameAndSizeTTF("roboto_light", 13);
        /// <summary>
        /// Bold 16, the same values as ListCellTitle.
        /// </summary>
        public readonly Lazy<TypefaceWithSize> PDFSearchNoResults = LazyFromFontNameAndSizeTTF("roboto_bold", 16);
        public readonly Lazy<TypefaceWithSize> PDFSearchResultsTitle = LazyFromFontNameAndSizeTTF("roboto_bold", 14);
        public readonly Lazy<TypefaceWithSize> PDFDocumentName = LazyFromFontNameAndSizeTTF("roboto_bold", 18);
        public readonly Lazy<TypefaceWithSize> FilterBig = LazyFromFontNameAndSizeTTF("roboto_light", 22);
        public readonly Lazy<TypefaceWithSize> FilterItem = LazyFromFontNameAndSizeTTF("roboto_light", 14);
        public readonly Lazy<TypefaceWithSize> PDFPageLabel = LazyFromFontNameAndSizeTTF("roboto_regular", 13);
        #endregion pdf viewer

        #region cart
        /// <summary>
        /// At 30, CartHeader is the largest size in the cart group; the other cart fields lie
        /// between 11 and 14.
        /// </summary>
        public readonly Lazy<TypefaceWithSize> CartHeader = LazyFromFontNameAndSizeTTF("roboto_light", 30);
        public readonly Lazy<TypefaceWithSize> CartCell = LazyFromFontNameAndSizeTTF("roboto_light", 13);
        public readonly Lazy<TypefaceWithSize> CartAddressPlaceholder = LazyFromFontNameAndSizeTTF("roboto_medium", 12);
        public readonly Lazy<TypefaceWithSize> CartAddresses = LazyFromFontNameAndSizeTTF("roboto_light", 12);
        public readonly Lazy<TypefaceWithSize> CartEmailBody = LazyFromFontNameAndSizeTTF("roboto_light", 14);
        public readonly Lazy<TypefaceWithSize> CartItemFont = LazyFromFontNameAndSizeTTF("roboto_bold", 11);
        public readonly Lazy<TypefaceWithSize> CartSendCount = LazyFromFontNameAndSizeTTF("roboto_light", 14);
        public readonly Lazy<TypefaceWithSize> CartSendLabel = LazyFromFontNameAndSizeTTF("roboto_light", 13);
        #endregion cart

        #region bookmark
        public readonly Lazy<TypefaceWithSize> BookmarkPage = LazyFromFontNameAndSizeTTF("roboto_light", 11);
        public readonly Lazy<TypefaceWithSize> BookmarkName = LazyFromFontNameAndSizeTTF("roboto_light", 13);
        public readonly Lazy<TypefaceWithSize> BookmarkTitle = LazyFromFontNameAndSizeTTF("roboto_light", 16);
        public readonly Lazy<TypefaceWithSize> BookmarkFolderName = LazyFromFontNameAndSizeTTF("roboto_bold", 15);
        /// <summary>
        /// BookmarkHeaderMenu (26) and BookmarkHeaderSubMenu (23) use the same light face, so the
        /// two header levels differ only in size.
        /// </summary>
        public readonly Lazy<TypefaceWithSize> BookmarkHeaderMenu = LazyFromFontNameAndSizeTTF("roboto_light", 26);
        public readonly Lazy<TypefaceWithSize> BookmarkHeaderSubMenu = LazyFromFontNameAndSizeTTF("roboto_light", 23);
        #endregion bookmark

        #region impressum
        public readonly Lazy<TypefaceWithSize> ImpressumText = LazyFromFontNameAndSizeTTF("roboto_light", 13);
        /// <summary>
        /// ImpressumTitle and NavigationTitle are both size 20, but this one is a regular TTF
        /// typeface, while the navigation title is given as a light family name.
        /// </summary>
        public readonly Lazy<TypefaceWithSize> ImpressumTitle = LazyFromFontNameAndSizeTTF("roboto_regular", 20);
        /// <summary>
        /// HTML text (the legal text) names its face by the system family of roboto_light, since
        /// an HTML style cannot refer to the TTF asset.
        /// </summary>
        public readonly (string Family, int Size) NavigationTitle = ("sans-serif-light", 20);
        #endregion impressum

        #region anonymized controls
        /// <summary>
        /// Bold 14 for the grey rounded button, the same values as PDFSearchResultsTitle.
        /// </summary>
        public readonly Lazy<TypefaceWithSize> GrayRoundedButtonFont = LazyFromFontNameAndSizeTTF("roboto_bold", 14);
        #endregion anonymized controls

        #region general
        /// <summary>
        /// General fields are named after weight and size, for example Regular14 is roboto_regular
        /// at 14, so a changed size must go with a changed name.
        /// </summary>
        public readonly Lazy<TypefaceWithSize> Regular14 = LazyFromFontNameAndSizeTTF("roboto_regular", 14);
        public readonly Lazy<TypefaceWithSize> Regular16 = LazyFromFontNameAndSizeTTF("roboto_regular", 16);
        public readonly Lazy<TypefaceWithSize> Regular18 = LazyFromFontNameAndSizeTTF("roboto_regular", 18);
        public readonly Lazy<TypefaceWithSize> Regular24 = LazyFromFontNameAndSizeTTF("roboto_regular", 24);
        /// <summary>
        /// Medium18 is the only general field in the medium face; elsewhere roboto_medium is used
        /// only by CartAddressPlaceholder.
        /// </summary>
        public readonly Lazy<TypefaceWithSize> Medium18 = LazyFromFontNameAndSizeTTF("roboto_medium", 18);
        #endregion general
    }
}
