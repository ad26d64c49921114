// Stands in for Android.Graphics.BitmapFactory of Mono.Android: makes a Bitmap from the bytes of an image file.
// The device draws nothing, so a bitmap keeps only what its file says of it: the size, read from the header of a
// PNG, JPEG, GIF, BMP or WebP file, the formats Android decodes. Bytes that are no such image give null, as on
// the device.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object
	{
		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public partial class Options : Java.Lang.Object
		{
			/// <summary>Lets the system reclaim the pixels under memory pressure; only a hint, kept as set.</summary>
			public bool InPurgeable { get; set; }
		}

		/// <summary>The bitmap of the image file at pathName, or null when it is missing or no image.</summary>
		public static Bitmap DecodeFile (string pathName)
		{
			return DecodeFile (pathName, null);
		}

		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			if (string.IsNullOrEmpty (pathName) || !File.Exists (pathName))
				return null;
			byte[] data;
			try {
				data = File.ReadAllBytes (pathName);
			} catch (IOException) {
				return null;
			} catch (UnauthorizedAccessException) {
				return null;
			}
			var bitmap = Decode (data, 0, data.Length, opts);
			if (bitmap != null)
				bitmap.SourcePath = Path.GetFullPath (pathName);
			return bitmap;
		}

		public static Bitmap DecodeByteArray (byte[] data, int offset, int length, Options opts)
		{
			if (data == null)
				throw new ArgumentNullException (nameof (data));
			if (offset < 0 || length < 0 || offset + length > data.Length)
				throw new ArgumentOutOfRangeException (nameof (offset));
			return Decode (data, offset, length, opts);
		}

		public static Task<Bitmap> DecodeByteArrayAsync (byte[] data, int offset, int length, Options opts)
		{
			return Task.Run (() => DecodeByteArray (data, offset, length, opts));
		}

		static Bitmap Decode (byte[] data, int offset, int length, Options opts)
		{
			int width, height;
			if (!ImageHeader.TryReadSize (new ReadOnlySpan<byte> (data, offset, length), out width, out height))
				return null;
			if (opts != null) {
				// As on the device: the options receive the size, and a bounds-only decode gives no bitmap.
				opts.OutWidth = width;
				opts.OutHeight = height;
				if (opts.InJustDecodeBounds)
					return null;
			}
			return Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
		}

		/// <summary>Reads the pixel size from the header of the image formats Android decodes.</summary>
		static class ImageHeader
		{
			public static bool TryReadSize (ReadOnlySpan<byte> d, out int width, out int height)
			{
				width = height = 0;
				bool found;
				if (d.Length >= 24 && d [0] == 0x89 && d [1] == (byte) 'P' && d [2] == (byte) 'N' && d [3] == (byte) 'G'
						&& d [12] == (byte) 'I' && d [13] == (byte) 'H' && d [14] == (byte) 'D' && d [15] == (byte) 'R') {
					width = BigEndian32 (d, 16);
					height = BigEndian32 (d, 20);
					found = true;
				} else if (d.Length >= 10 && d [0] == (byte) 'G' && d [1] == (byte) 'I' && d [2] == (byte) 'F' && d [3] == (byte) '8') {
					width = d [6] | (d [7] << 8);
					height = d [8] | (d [9] << 8);
					found = true;
				} else if (d.Length >= 26 && d [0] == (byte) 'B' && d [1] == (byte) 'M') {
					width = LittleEndian32 (d, 18);
					// A negative height marks rows stored top-down.
					height = Math.Abs (LittleEndian32 (d, 22));
					found = true;
				} else if (d.Length >= 4 && d [0] == 0xFF && d [1] == 0xD8) {
					found = TryReadJpegSize (d, out width, out height);
				} else if (d.Length >= 30 && d [0] == (byte) 'R' && d [1] == (byte) 'I' && d [2] == (byte) 'F' && d [3] == (byte) 'F'
						&& d [8] == (byte) 'W' && d [9] == (byte) 'E' && d [10] == (byte) 'B' && d [11] == (byte) 'P') {
					found = TryReadWebPSize (d, out width, out height);
				} else {
					found = false;
				}
				return found && width > 0 && height > 0;
			}

			static bool TryReadJpegSize (ReadOnlySpan<byte> d, out int width, out int height)
			{
				width = height = 0;
				int i = 2;
				while (i + 3 < d.Length) {
					if (d [i] != 0xFF)
						return false;
					byte marker = d [i + 1];
					if (marker == 0xFF) {
						// Fill byte before a marker.
						i++;
						continue;
					}
					if (marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7)) {
						// Markers without a length.
						i += 2;
						continue;
					}
					int segmentLength = (d [i + 2] << 8) | d [i + 3];
					bool startOfFrame = marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC;
					if (startOfFrame) {
						if (i + 8 >= d.Length)
							return false;
						height = (d [i + 5] << 8) | d [i + 6];
						width = (d [i + 7] << 8) | d [i + 8];
						return true;
					}
					if (marker == 0xD9 || marker == 0xDA || segmentLength < 2)
						return false;
					i += 2 + segmentLength;
				}
				return false;
			}

			static bool TryReadWebPSize (ReadOnlySpan<byte> d, out int width, out int height)
			{
				width = height = 0;
				if (d [12] == (byte) 'V' && d [13] == (byte) 'P' && d [14] == (byte) '8') {
					switch ((char) d [15]) {
					case ' ':
						// Lossy: 14-bit sizes after the key frame start code.
						width = (d [26] | (d [27] << 8)) & 0x3FFF;
						height = (d [28] | (d [29] << 8)) & 0x3FFF;
						return true;
					case 'L':
						// Lossless: 14-bit sizes minus one, packed after the signature byte.
						int bits = LittleEndian32 (d, 21);
						width = (bits & 0x3FFF) + 1;
						height = ((bits >> 14) & 0x3FFF) + 1;
						return true;
					case 'X':
						// Extended: 24-bit canvas sizes minus one.
						width = (d [24] | (d [25] << 8) | (d [26] << 16)) + 1;
						height = (d [27] | (d [28] << 8) | (d [29] << 16)) + 1;
						return true;
					}
				}
				return false;
			}

			static int BigEndian32 (ReadOnlySpan<byte> d, int at)
			{
				return (d [at] << 24) | (d [at + 1] << 16) | (d [at + 2] << 8) | d [at + 3];
			}

			static int LittleEndian32 (ReadOnlySpan<byte> d, int at)
			{
				return d [at] | (d [at + 1] << 8) | (d [at + 2] << 16) | (d [at + 3] << 24);
			}
		}
	}
}
