/*
 * Contract for MD5 hashing of a string, a stream or a byte array.
 */
using System.IO;

namespace PRITEVIK.Mobile.Helpers
{
    public interface IMD5Helper
    {
        string MD5(string input);

        byte[] ComputeHash(Stream stream);
        byte[] ComputeHash(byte[] input);
    }
}
