// Stand-in for the app's content server: reads the content folder (JSON lists, PDFs, thumbnails) on every
// request, so a file changed on disk is served changed (new PdfHash, Size, PageCount, PdfUpdatedOn, text).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using UglyToad.PdfPig;

namespace DocumentApp.Server
{
    public class ContentFolder
    {
        public const string FilesPath = "files/";
        public const string ThumbnailsFolder = "Thumbnails";

        private static readonly Regex UriScheme = new Regex(@"^[A-Za-z][A-Za-z0-9+.\-]*:", RegexOptions.Compiled);

        private readonly ConcurrentDictionary<string, FileFacts> _facts = new ConcurrentDictionary<string, FileFacts>();

        public ContentFolder(string path)
        {
            Path = System.IO.Path.GetFullPath(path);
            if (!Directory.Exists(Path))
                throw new DirectoryNotFoundException("Content folder not found: " + Path);
        }

        public string Path { get; }

        public List<Brand> GetBrands() => ReadList<Brand>("brands.json");

        public List<Category> GetCategories() => ReadList<Category>("categories.json");

        public List<DocumentType> GetTypes() => ReadList<DocumentType>("types.json");

        /// <summary>
        /// The documents as the app gets them: FileName of files in the folder made absolute under
        /// {baseUrl}files/, absolute URLs and app URIs left as they are, relations filled from the lists,
        /// and Size, PageCount, PdfHash, PdfUpdatedOn and the thumbnail size taken from the files.
        /// </summary>
        public List<DocumentRecord> GetDocuments(string baseUrl)
        {
            var brands = GetBrands().ToDictionary(b => b.Id);
            var categories = GetCategories().ToDictionary(c => c.Id);
            var types = GetTypes().ToDictionary(t => t.Id);

            var documents = ReadList<DocumentRecord>("documents.json");
            foreach (var document in documents)
            {
                document.Types = Pick(document.TypeIds, types);
                document.Brands = Pick(document.BrandIds, brands);
                document.Categories = Pick(document.CategoryIds, categories);

                // A date the folder does not give follows the record's own UpdatedOn; a PDF's comes from its file.
                if (document.PdfUpdatedOn == default(DateTime))
                    document.PdfUpdatedOn = document.UpdatedOn;

                var localFile = GetLocalFile(document);
                document.LocalFile = localFile;
                if (localFile != null)
                {
                    document.FileName = baseUrl + FilesPath + string.Join("/", GetRelativePath(localFile).Split('/').Select(Uri.EscapeDataString));
                    if (File.Exists(localFile))
                    {
                        var facts = GetFacts(localFile, document.MediaType == MediaTypes.PDF);
                        document.Size = (int)facts.Length;
                        if (document.MediaType == MediaTypes.PDF)
                        {
                            document.PdfHash = facts.Md5Base64;
                            document.PageCount = facts.PageCount;
                            document.PdfUpdatedOn = facts.LastWriteUtc;
                        }
                    }
                    else
                    {
                        Console.Error.WriteLine("Document {0}: file {1} not found", document.Id, localFile);
                    }
                }

                var thumbnail = GetThumbnailFile(document.Id, true);
                if (thumbnail != null && TryReadPngSize(thumbnail, out var width, out var height))
                {
                    document.ThumbnailWidth = width;
                    document.ThumbnailHeight = height;
                }
            }

            return documents;
        }

        public DocumentRecord GetDocument(string baseUrl, int id) => GetDocuments(baseUrl).FirstOrDefault(d => d.Id == id);

        /// <summary>
        /// Full path of the document's file in the folder, or null when FileName is an absolute URL or app URI.
        /// </summary>
        public string GetLocalFile(DocumentRecord document)
        {
            if (document.LocalFile != null)
                return document.LocalFile;

            if (string.IsNullOrEmpty(document.FileName) || UriScheme.IsMatch(document.FileName))
                return null;

            return ResolveInside(document.FileName);
        }

        /// <summary>
        /// Full path of a relative path (as in a files/ URL) when it lies inside the folder; null otherwise.
        /// </summary>
        public string ResolveInside(string relativePath)
        {
            var full = System.IO.Path.GetFullPath(System.IO.Path.Combine(Path, relativePath.Replace('\\', '/').TrimStart('/')));
            var prefix = Path.EndsWith(System.IO.Path.DirectorySeparatorChar) ? Path : Path + System.IO.Path.DirectorySeparatorChar;
            return full.StartsWith(prefix, StringComparison.Ordinal) ? full : null;
        }

        /// <summary>
        /// Thumbnails/{id}/big.png or normal.png; the other size stands in when the asked one is missing.
        /// </summary>
        public string GetThumbnailFile(int documentId, bool big)
        {
            var folder = System.IO.Path.Combine(Path, ThumbnailsFolder, documentId.ToString(System.Globalization.CultureInfo.InvariantCulture));
            foreach (var name in big ? new[] { "big.png", "normal.png" } : new[] { "normal.png", "big.png" })
            {
                var file = System.IO.Path.Combine(folder, name);
                if (File.Exists(file))
                    return file;
            }

            return null;
        }

        /// <summary>
        /// The text of the document's PDF, page after page, one line per page; empty for other media.
        /// </summary>
        public string GetText(DocumentRecord document)
        {
            var localFile = GetLocalFile(document);
            if (document.MediaType != MediaTypes.PDF || localFile == null || !File.Exists(localFile))
                return string.Empty;

            return GetFacts(localFile, true).Text;
        }

        public FileFacts GetFacts(string file, bool isPdf)
        {
            var info = new FileInfo(file);
            var lastWrite = info.LastWriteTimeUtc;
            var key = file + "|" + isPdf;

            if (_facts.TryGetValue(key, out var cached) && cached.Length == info.Length && cached.LastWriteUtc == lastWrite)
                return cached;

            var bytes = File.ReadAllBytes(file);
            var facts = new FileFacts
            {
                Length = bytes.LongLength,
                LastWriteUtc = lastWrite,
                Md5Base64 = Convert.ToBase64String(MD5.HashData(bytes)),
                Text = string.Empty
            };

            if (isPdf)
            {
                try
                {
                    using (var pdf = PdfDocument.Open(bytes))
                    {
                        facts.PageCount = pdf.NumberOfPages;
                        facts.Text = string.Join("\n", pdf.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Cannot read PDF {0}: {1}", file, ex.Message);
                }
            }

            _facts[key] = facts;
            return facts;
        }

        private string GetRelativePath(string fullPath) => System.IO.Path.GetRelativePath(Path, fullPath).Replace('\\', '/');

        private List<T> ReadList<T>(string fileName)
        {
            var file = System.IO.Path.Combine(Path, fileName);
            if (!File.Exists(file))
                return new List<T>();

            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(file, Encoding.UTF8)) ?? new List<T>();
        }

        private static List<T> Pick<T>(List<int> ids, Dictionary<int, T> items)
        {
            return (ids ?? new List<int>()).Where(items.ContainsKey).Select(id => items[id]).ToList();
        }

        private static bool TryReadPngSize(string file, out int width, out int height)
        {
            width = height = 0;
            var header = new byte[24];
            using (var stream = File.OpenRead(file))
            {
                if (stream.Read(header, 0, header.Length) != header.Length)
                    return false;
            }

            // Signature (8 bytes), IHDR length and type (8 bytes), then width and height big-endian.
            if (header[0] != 0x89 || header[1] != (byte)'P' || header[12] != (byte)'I' || header[13] != (byte)'H')
                return false;

            width = (header[16] << 24) | (header[17] << 16) | (header[18] << 8) | header[19];
            height = (header[20] << 24) | (header[21] << 16) | (header[22] << 8) | header[23];
            return true;
        }

        public class FileFacts
        {
            public long Length { get; set; }

            public DateTime LastWriteUtc { get; set; }

            public string Md5Base64 { get; set; }

            public int PageCount { get; set; }

            public string Text { get; set; }
        }
    }
}
