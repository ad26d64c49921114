using Android.Graphics;

namespace DocumentApp.Droid
{
	/// <summary>
	/// File: Colors.cs
	/// Purpose: place holder for colors; the colour set of BaseAppearances, next to Fonts.
	/// </summary>
	public class Colors
	{
        #region general
        /// <summary>
        /// The two brand accents: the group version and the other versions swap Orange and Grey
        /// for the active and the inactive state of a button.
        /// </summary>
        public readonly Color Orange = Color.Rgb(0xF3, 0x92, 0x00);
        public readonly Color Grey = Color.Rgb(0x99, 0x99, 0x99);
        public readonly Color PageTitle = Color.Rgb(0x33, 0x33, 0x33);
        public readonly Color ProgressBarOrange = Color.Rgb(0xF3, 0x92, 0x00);
        public readonly Color ProgressBarBlue = Color.Rgb(0x00, 0x5C, 0xA9);
        public readonly Color SearchBarText = Color.Rgb(0x33, 0x33, 0x33);
        #endregion general

        #region list and grid cells
        /// <summary>
        /// Laid over a cell that is queued for download or selected, so the thumbnail below shows
        /// through dimmed.
        /// </summary>
        public readonly Color QueuedOverlay = Color.Argb(0x99, 0xFF, 0xFF, 0xFF);
        public readonly Color DocumentsGridCategoryTitle = Color.Rgb(0x33, 0x33, 0x33);
        public readonly Color ListViewText = Color.Rgb(0x33, 0x33, 0x33);
        public readonly Color SelectedItemListBackground = Color.Rgb(0xE5, 0xE5, 0xE5);
        #endregion list and grid cells

        #region filter
        /// <summary>
        /// On tablets the filter items stand on a dark panel, so the default item is light; phones
        /// use black instead.
        /// </summary>
        public readonly Color FilterDefaultItem = Color.White;
        public readonly Color FilterSelectedItem = Color.Rgb(0xF3, 0x92, 0x00);
        public readonly Color FilterDisabledItem = Color.Rgb(0x88, 0x88, 0x88);
        #endregion filter

        #region pdf viewer
        public readonly Color PDFBackground = Color.Rgb(0x80, 0x80, 0x80);
        public readonly Color PdfStatusBarOrange = Color.Rgb(0xF3, 0x92, 0x00);
        public readonly Color PdfStatusBarCurrentPage = Color.White;
        public readonly Color PdfGridTextLight = Color.Rgb(0xCC, 0xCC, 0xCC);
        public readonly Color PdfGridTextDark = Color.Rgb(0x33, 0x33, 0x33);
        #endregion pdf viewer

        #region bookmark
        /// <summary>
        /// Text of a bookmark menu button while its mode is on (it then stands on the accent
        /// background); PageTitle when off.
        /// </summary>
        public readonly Color BookmarkOnText = Color.White;
        #endregion bookmark

        #region impressum
        public readonly Color ImpressumText = Color.Rgb(0x4D, 0x4D, 0x4D);
        #endregion impressum
    }
}
