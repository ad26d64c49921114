// Stands in for Android.Graphics.Bitmap of Mono.Android (more of it, beside Pdf/Bitmap.cs): where a bitmap was
// decoded from a file, the stand-in keeps the file's path, so the screen the device shows (an ImageView and its
// drawable) tells which file it holds.
namespace Android.Graphics
{
	public sealed partial class Bitmap
	{
		/// <summary>
		/// The stand-in's own: the full path of the file BitmapFactory decoded this bitmap from, or null.
		/// </summary>
		public string SourcePath { get; internal set; }
	}
}
