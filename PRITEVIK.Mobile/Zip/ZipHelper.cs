/*
 * Unpacks a zip archive, given as bytes or as a file path, into a target folder through the
 * injected file store, either synchronously or asynchronously. Each public overload opens a
 * SharpZipLib ZipFile, disposing it and any backing MemoryStream afterwards, and hands it to a
 * private worker. The worker lists the entries, resolves each to a path inside the target folder,
 * creates its folder and writes file entries. An optional callback receives integer progress
 * values as it goes.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace PRITEVIK.Mobile.Zip
{
    [AutoRegister]
    public class ZipHelper: IZipHelper
    {
        private readonly IFileStore _fileStore;
        public ZipHelper(IFileStore fileStore)
        {
            _fileStore = fileStore;
        }

        public void Extract(byte[] sourceData, string targetPath, Action<int> progress = null)
        {
            using (var fileStream = new MemoryStream(sourceData))
            using (var zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(fileStream))
                Extract(zipFile, targetPath, progress);
        }

        public void Extract(string sourceFilePath, string targetPath, Action<int> progress = null)
        {
            using (var zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(sourceFilePath))
                Extract(zipFile, targetPath, progress);
        }

        public async Task ExtractAsync(byte[] sourceData, string targetPath, Action<int> progress = null)
        {
            using(var fileStream = new MemoryStream(sourceData))
            using (var zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(fileStream))
                await ExtractAsync(zipFile, targetPath, progress).ConfigureAwait(false);
        }

        public async Task ExtractAsync(string sourceFilePath, string targetPath, Action<int> progress = null)
        {
            using (var zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(sourceFilePath))
                await ExtractAsync(zipFile, targetPath, progress).ConfigureAwait(false);
        }

        void Extract(ICSharpCode.SharpZipLib.Zip.ZipFile zipFile, string targetPath, Action<int> progress)
        {
            // Progress 1 is reported before the entry list is built and 2 after, so a caller sees
            // movement even when listing a large archive is slow.
            progress?.Invoke(1);
            var entries = zipFile.OfType<ZipEntry>().ToList();
            progress?.Invoke(2);

            for (var i=0;i<entries.Count;i++)
            {
                var e = entries[i];
                var path = GetEntryPath(targetPath, e.Name);
                var folder = Path.GetDirectoryName(path);
                // For an entry directory like "sub/", the directory name is the folder itself, so
                // directory entries only get their folder created and write no file.
                if (folder.Length > 0)
                    _fileStore.EnsureFolderExists(folder);
                using (var zipStream = zipFile.GetInputStream(e))
                {
                    if (zipStream != null && !e.IsDirectory)
                        _fileStore.WriteFile(path, zipStream);
                    // Scales the zero-based index onto 3..100: with 4 entries, i=3 gives
                    // truncate(3/4*98)+3 = 73+3 = 76.
                    progress?.Invoke((int)Math.Truncate(i / (float)entries.Count * 98) + 3);
                }
            }
        }

        /// <summary>
        /// Throws InvalidDataException when an entry resolves outside the target, e.g. "../x.txt"
        /// under "data", or a rooted name, which Path.Combine returns unchanged.
        /// </summary>
        private static string GetEntryPath(string targetPath, string entryName)
        {
            var path = Path.Combine(targetPath, entryName);
            var basePath = Path.GetFullPath(targetPath.Length == 0 ? "." : targetPath);
            var fullPath = Path.GetFullPath(path.Length == 0 ? "." : path);
            // The trailing separator keeps a sibling such as "data2" from passing the prefix test
            // for "data"; comparison is ordinal and case-sensitive.
            var basePrefix = basePath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
                ? basePath
                : basePath + Path.DirectorySeparatorChar;
            if (!string.Equals(fullPath, basePath, StringComparison.Ordinal)
                && !fullPath.StartsWith(basePrefix, StringComparison.Ordinal))
                throw new InvalidDataException("Zip entry lies outside the target folder: " + entryName);
            return path;
        }

        /// <summary>
        /// Same steps as the synchronous worker but awaits each write; after ConfigureAwait(false),
        /// progress callbacks may run off the caller's context.
        /// </summary>
        async Task ExtractAsync(ICSharpCode.SharpZipLib.Zip.ZipFile zipFile, string targetPath, Action<int> progress)
        {
            progress?.Invoke(1);

            var entries = zipFile.OfType<ZipEntry>().ToList();
            progress?.Invoke(2);

            for (var i = 0; i < entries.Count; i++)
            {
                var e = entries[i];
                var path = GetEntryPath(targetPath, e.Name);
                var folder = Path.GetDirectoryName(path);
                if (folder.Length > 0)
                    _fileStore.EnsureFolderExists(folder);
                using (var zipStream = zipFile.GetInputStream(e))
                {
                    if (zipStream != null && !e.IsDirectory)
                        await _fileStore.WriteFileAsync(path, zipStream).ConfigureAwait(false);
                    progress?.Invoke((int)Math.Truncate(i / (float)entries.Count * 98) + 3);
                }
            }
        }
    }
}
