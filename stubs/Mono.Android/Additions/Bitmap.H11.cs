// Stands in for more of Android.Graphics.Bitmap and BitmapFactory of Mono.Android: copying and scaling a bitmap,
// recycling it, writing it as a PNG or JPEG file (Compress), decoding from a byte array without options, and the
// bounds-only fields of BitmapFactory.Options. The device draws nothing, so a bitmap has no pixels of its own: what
// Compress writes is a real image file of the bitmap's size in the asked format, blank (transparent in a PNG, black
// in a JPEG, which has no alpha). All of the stand-in's bitmaps are ARGB_8888.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Android.Graphics
{
	public sealed partial class Bitmap
	{
		[Android.Runtime.Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed partial class CompressFormat : Java.Lang.Object
		{
			readonly string name;

			CompressFormat (string name)
			{
				this.name = name;
			}

			public static CompressFormat Jpeg { get; } = new CompressFormat ("JPEG");

			public static CompressFormat Png { get; } = new CompressFormat ("PNG");

			public override string ToString () => name;
		}

		public bool IsRecycled { get; private set; }

		/// <summary>Frees the pixels; the bitmap may not be drawn or written afterwards.</summary>
		public void Recycle () => IsRecycled = true;

		public Config GetConfig () => Config.Argb8888;

		/// <summary>A copy of source.</summary>
		public static Bitmap CreateBitmap (Bitmap source)
		{
			CheckUsable (source);
			return new Bitmap (source.Width, source.Height, source.GetConfig ()) { SourcePath = source.SourcePath };
		}

		/// <summary>source scaled to dstWidth by dstHeight pixels.</summary>
		public static Bitmap CreateScaledBitmap (Bitmap source, int dstWidth, int dstHeight, bool filter)
		{
			CheckUsable (source);
			if (dstWidth <= 0 || dstHeight <= 0)
				throw new ArgumentException ("width and height must be > 0");
			return new Bitmap (dstWidth, dstHeight, source.GetConfig ());
		}

		/// <summary>Writes the bitmap to stream as an image file of the format; quality (0-100) is a hint for JPEG.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			CheckUsable (this);
			if (format == null)
				throw new ArgumentNullException (nameof (format));
			if (stream == null)
				throw new ArgumentNullException (nameof (stream));
			if (quality < 0 || quality > 100)
				throw new ArgumentException ("quality must be 0..100");
			if (format == CompressFormat.Png)
				BlankImageWriter.WritePng (stream, Width, Height);
			else
				BlankImageWriter.WriteJpeg (stream, Width, Height);
			return true;
		}

		static void CheckUsable (Bitmap bitmap)
		{
			if (bitmap == null)
				throw new ArgumentNullException (nameof (bitmap));
			if (bitmap.IsRecycled)
				throw new InvalidOperationException ("Can't use a recycled bitmap");
		}

		/// <summary>Encodes an image of one colour: transparent black (PNG) or black (JPEG).</summary>
		static class BlankImageWriter
		{
			public static void WritePng (Stream stream, int width, int height)
			{
				stream.Write (new byte[] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G', 0x0D, 0x0A, 0x1A, 0x0A });
				var header = new byte[13];
				WriteBigEndian (header, 0, width);
				WriteBigEndian (header, 4, height);
				header [8] = 8;   // bits per channel
				header [9] = 6;   // RGBA
				WritePngChunk (stream, "IHDR", header);

				using (var pixels = new MemoryStream ()) {
					using (var zlib = new ZLibStream (pixels, CompressionLevel.Optimal, true)) {
						// Each row: filter type 0, then four zero bytes a pixel.
						var row = new byte[1 + 4 * width];
						for (int y = 0; y < height; y++)
							zlib.Write (row, 0, row.Length);
					}
					WritePngChunk (stream, "IDAT", pixels.ToArray ());
				}
				WritePngChunk (stream, "IEND", new byte[0]);
			}

			static void WritePngChunk (Stream stream, string type, byte[] data)
			{
				var length = new byte[4];
				WriteBigEndian (length, 0, data.Length);
				stream.Write (length);
				var typeAndData = new byte[4 + data.Length];
				Encoding.ASCII.GetBytes (type, 0, 4, typeAndData, 0);
				Buffer.BlockCopy (data, 0, typeAndData, 4, data.Length);
				stream.Write (typeAndData);
				var crc = new byte[4];
				WriteBigEndian (crc, 0, (int) Crc32 (typeAndData));
				stream.Write (crc);
			}

			static uint Crc32 (byte[] data)
			{
				uint crc = 0xFFFFFFFF;
				foreach (var b in data) {
					crc ^= b;
					for (int k = 0; k < 8; k++)
						crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
				}
				return crc ^ 0xFFFFFFFF;
			}

			static void WriteBigEndian (byte[] buffer, int at, int value)
			{
				buffer [at] = (byte) (value >> 24);
				buffer [at + 1] = (byte) (value >> 16);
				buffer [at + 2] = (byte) (value >> 8);
				buffer [at + 3] = (byte) value;
			}

			/// <summary>
			/// Baseline JPEG, one 8-bit component (luminance), quantization all 1s. A block of one level has only a DC
			/// coefficient (8 x (level - 128)), coded as the difference to the block before (so 0 after the first),
			/// then end-of-block. The Huffman tables are the encoder's own: twelve 4-bit DC codes for the categories
			/// 0-11, and one 2-bit AC code for end-of-block.
			/// </summary>
			public static void WriteJpeg (Stream stream, int width, int height)
			{
				const int level = 0;
				var output = new BinaryWriterBigEndian (stream);
				output.Marker (0xD8);

				// APP0 JFIF 1.1, no thumbnail.
				output.Segment (0xE0, new byte[] { (byte) 'J', (byte) 'F', (byte) 'I', (byte) 'F', 0, 1, 1, 0, 0, 1, 0, 1, 0, 0 });

				var quantization = new byte[65];
				for (int i = 1; i < 65; i++)
					quantization [i] = 1;
				output.Segment (0xDB, quantization);

				output.Segment (0xC0, new byte[] { 8, (byte) (height >> 8), (byte) height, (byte) (width >> 8), (byte) width, 1, 1, 0x11, 0 });

				var dcTable = new byte[1 + 16 + 12];
				dcTable [0] = 0x00;
				dcTable [4] = 12;
				for (int i = 0; i < 12; i++)
					dcTable [17 + i] = (byte) i;
				output.Segment (0xC4, dcTable);

				var acTable = new byte[1 + 16 + 1];
				acTable [0] = 0x10;
				acTable [2] = 1;
				acTable [17] = 0x00;
				output.Segment (0xC4, acTable);

				output.Segment (0xDA, new byte[] { 1, 1, 0x00, 0, 63, 0 });

				var bits = new BitWriter (stream);
				int blocks = ((width + 7) / 8) * ((height + 7) / 8);
				int dc = 8 * (level - 128);
				for (int block = 0; block < blocks; block++) {
					int diff = block == 0 ? dc : 0;
					int magnitude = Math.Abs (diff);
					int category = 0;
					while (magnitude > 0) {
						category++;
						magnitude >>= 1;
					}
					bits.Write (category, 4);
					if (category > 0)
						bits.Write (diff < 0 ? diff - 1 : diff, category);
					bits.Write (0, 2);
				}
				bits.Flush ();

				output.Marker (0xD9);
			}

			sealed class BinaryWriterBigEndian
			{
				readonly Stream stream;

				public BinaryWriterBigEndian (Stream stream)
				{
					this.stream = stream;
				}

				public void Marker (int code)
				{
					stream.WriteByte (0xFF);
					stream.WriteByte ((byte) code);
				}

				public void Segment (int code, byte[] data)
				{
					Marker (code);
					int length = data.Length + 2;
					stream.WriteByte ((byte) (length >> 8));
					stream.WriteByte ((byte) length);
					stream.Write (data, 0, data.Length);
				}
			}

			/// <summary>Entropy-coded bits, most significant first, with a 0 stuffed after each 0xFF byte.</summary>
			sealed class BitWriter
			{
				readonly Stream stream;
				int buffer;
				int count;

				public BitWriter (Stream stream)
				{
					this.stream = stream;
				}

				public void Write (int value, int length)
				{
					for (int i = length - 1; i >= 0; i--) {
						buffer = (buffer << 1) | ((value >> i) & 1);
						if (++count == 8)
							Emit ();
					}
				}

				public void Flush ()
				{
					// The last byte is padded with 1 bits.
					while (count != 0)
						Write (1, 1);
				}

				void Emit ()
				{
					stream.WriteByte ((byte) buffer);
					if (buffer == 0xFF)
						stream.WriteByte (0);
					buffer = 0;
					count = 0;
				}
			}
		}
	}

	public partial class BitmapFactory
	{
		public partial class Options
		{
			/// <summary>Decode only the size into OutWidth and OutHeight, and no bitmap.</summary>
			public bool InJustDecodeBounds { get; set; }

			public int OutWidth { get; set; }

			public int OutHeight { get; set; }
		}

		public static Bitmap DecodeByteArray (byte[] data, int offset, int length)
		{
			return DecodeByteArray (data, offset, length, null);
		}
	}
}
