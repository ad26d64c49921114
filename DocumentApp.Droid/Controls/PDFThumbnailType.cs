/*
 * Thumbnail sizes; cells default to Medium, and the grid uses Large.
 */
namespace DocumentApp.Droid.Controls
{
    public enum PDFThumbnailType
    {
        Small,
        Medium,
        Large
    }
}
