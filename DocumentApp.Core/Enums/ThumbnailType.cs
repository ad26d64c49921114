/*
 * Thumbnail sizes. Smaller has no explicit value, so it takes 3.
 */
namespace DocumentApp.Core.Enums
{
    public enum ThumbnailType
    {
        Big = 0,
        Normal = 1,
        Small = 2,
        Smaller
    }
}
