/*
 * Output image formats used by the image helper's resize calls.
 */
namespace PRITEVIK.Mobile.Helpers
{
    public enum ImageFormat
    {
        Png,
        Jpg
    }
}
