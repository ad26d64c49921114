// Stands in for Android.Graphics.BitmapFactory of Mono.Android: decoding a bitmap from a stream (an asset, a
// file), read to its end; as for a file, bytes that are no image give null.
using System.IO;

namespace Android.Graphics
{
	public partial class BitmapFactory
	{
		public static Bitmap DecodeStream (Stream stream)
		{
			if (stream == null)
				return null;
			using (var buffer = new MemoryStream ()) {
				stream.CopyTo (buffer);
				var data = buffer.ToArray ();
				return Decode (data, 0, data.Length, null);
			}
		}
	}
}
