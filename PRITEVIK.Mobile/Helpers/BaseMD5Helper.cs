using System.IO;
using System.Text;

namespace PRITEVIK.Mobile.Helpers
{
	/// <summary>
	/// The platform helpers supply the hashing; the text form is built here.
	/// </summary>
	public abstract class BaseMD5Helper : IMD5Helper
	{
		/// <summary>
		/// The MD5 hash of the string's UTF-8 bytes as 32 lower-case hex digits.
		/// </summary>
		public string MD5(string input)
		{
			var hash = ComputeHash(Encoding.UTF8.GetBytes(input ?? string.Empty));
			var builder = new StringBuilder(hash.Length * 2);
			foreach (var b in hash)
			{
				builder.Append(b.ToString("x2"));
			}

			return builder.ToString();
		}

		public abstract byte[] ComputeHash(Stream stream);

		public abstract byte[] ComputeHash(byte[] input);
	}
}
