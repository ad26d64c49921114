/*
 * Computes MD5 digests of a stream or a byte array, creating and disposing a new provider on each
 * call so no hashing state is shared between calls.
 */
using System.IO;
using System.Security.Cryptography;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Helpers;

namespace PRITEVIK.Mobile.Infrastructure
{
    [AutoRegister]
	public class MD5Helper : BaseMD5Helper
	{
		public override byte[] ComputeHash(Stream stream)
		{
			using(var md5CryptoService = new MD5CryptoServiceProvider())
			{
				return md5CryptoService.ComputeHash(stream);
			}
		}

		public override byte[] ComputeHash(byte[] input)
		{
			using(var md5CryptoService = new MD5CryptoServiceProvider())
			{
				return md5CryptoService.ComputeHash(input);
			}
		}
	}
}
