/*
 * Computes a file's content hash as Base64 text, reading the file through the file store and
 * hashing it with the MD5 helper; IsSame reports whether that text equals a stored hash.
 */
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Helpers.Contracts;
using PRITEVIK.Mobile.IO;

namespace DocumentApp.Core.Services
{
    [AutoRegister]
    public class BinaryDocumentComparer : IBinaryDocumentComparer
    {
        private readonly IMD5Helper _md5Helper;
        private readonly IFileStore _filestore;

        public BinaryDocumentComparer(IMD5Helper md5Helper, IFileStore filestore)
        {
            _md5Helper = md5Helper;
            _filestore = filestore;
        }

        public string GetHash(string filepath)
        {
            using (var stream = _filestore.OpenRead(filepath))
            return System.Convert.ToBase64String(_md5Helper.ComputeHash(stream));
        }

        /// <summary>
        /// Re-reads and hashes the whole file on every call; the comparison is exact,
        /// case-sensitive string equality.
        /// </summary>
        public bool IsSame(string filepath, string hash)
        {
            return GetHash(filepath) == hash;
        }
    }
}
