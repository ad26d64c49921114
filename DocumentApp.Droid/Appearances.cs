using System.Drawing;

namespace DocumentApp.Droid
{
	/// <summary>
	/// File: Appearances.cs
	/// Purpose: the fixed sizes of the app's views. Fonts and colours are in Fonts and Colors,
	/// reached through BaseAppearances&lt;Fonts, Colors&gt;.
	/// </summary>
	public static class Appearances
	{
        #region thumbnails
        /// <summary>
        /// Thumbnail sizes keep the A4 ratio 1 : 1.414. The grid size is used as pixels, the
        /// others as dp and converted with DpToPixel by their users.
        /// </summary>
        public static readonly Size BOOKMARKS_THUMBNAIL_SIZE = new Size(150, 212);
        public static readonly Size PDF_BAR_THUMBNAIL_SIZE = new Size(50, 71);
        public static readonly Size PDF_GRID_THUMBNAIL_SIZE = new Size(200, 283);
        public static readonly Size PDF_SEARCH_RESULTS_THUMBNAIL_SIZE = new Size(60, 85);
        #endregion thumbnails

        #region gestures
        /// <summary>
        /// Width in pixels of the strip at the screen's edge where a swipe opens or closes the
        /// filter view.
        /// </summary>
        public const int SwipeFilterViewThreshold = 60;
        #endregion gestures
    }
}
