using System;

namespace PRITEVIK.Mobile.Zip
{
    public interface IZipHelper
    {
        /// <summary>
        /// Extracts the zip archive held in sourceData into targetPath; progress receives the
        /// percentage done.
        /// </summary>
        void Extract(byte[] sourceData, string targetPath, Action<int> progress = null);
    }
}
