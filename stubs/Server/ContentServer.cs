// Stand-in for the app's content server: a small HTTP server on 127.0.0.1 that serves a content folder.
//
// Base URL {base} = http://127.0.0.1:{port}/ ; the app's ApiUrl setting is {base}api/ .
// Paths are matched case-insensitively; a trailing slash is optional. JSON is Newtonsoft's default form
// (property names as in the app's models, enums as numbers, dates ISO 8601).
//
//   E1  GET  api/Initial?retina=True|False&droid=True|False
//            -> application/zip: brands.json, categories.json, types.json, documents.json (the same JSON as
//               the lists below) and Thumbnails/{id}/big.png for every document that has a thumbnail.
//               Both query values are required (bool text, any case); the content does not depend on them.
//   E2  GET  api/documents/                 -> [Document, ...]
//   E3  GET  api/categories/                -> [{"Id":int,"Name":string}, ...]
//   E4  GET  api/types/                     -> [{"Id":int,"Name":string,"Format":0|1|2}, ...]
//   E5  GET  api/brands/                    -> [{"Id":int,"Name":string}, ...]
//   E6  GET  api/documents/{id}/thumbnail?big=True|False
//            -> image/png bytes (Thumbnails/{id}/big.png or normal.png; the other one when the asked one is
//               missing; big defaults to False); 404 when the document has none.
//   E7  GET  api/documents/{id}/content     -> a JSON string: the text of the document's PDF (PdfPig), one
//                                              line per page; "" for documents that are not PDFs.
//   E8  GET  api/documents/{id}             -> Document; 404 when there is no such document.
//   E9  GET  files/{path}                   -> the file {path} of the content folder (PDFs as
//                                              application/pdf); the URL Document.FileName gives.
//   E10 GET  api/search/?text={term}        -> [int, ...]: ids of the documents whose Title, Description or
//                                              PDF text contains the term, case-insensitive; [] for no term.
//   E11 POST api/pdfcombine/  body {"Items":[{"DocumentId":int,"Pages":[int, ...]}, ...]} (pages 1-based)
//            -> {"Success":true,"File":"{base}combined/{name}.pdf"}: ONE new PDF of exactly those pages of
//               those documents in that order; on any fault {"Success":false,"File":null,"Error":string}.
//       GET  combined/{name}.pdf            -> a PDF made by E11.
//
// Document: Id, ActiveFrom, CreatedOn, Description, FileName, IsNew, HomeScreenOrder, PageCount,
// ProjectNumber, Size, SortOrder, Title, UpdatedOn, PdfUpdatedOn, PdfHash, AppIdentifier, Types, Brands,
// Categories, ThumbnailWidth, ThumbnailHeight, MediaType, AppLinkAndroid, AppLinkiOS, NewUntilDate, Year,
// EndCustomerId, CountryFlagId, ProjectSizeId, AreaId. For a file in the content folder FileName is
// {base}files/{path}, Size its length, and for a PDF PdfHash = base64(MD5(file bytes)), PageCount its page
// count and PdfUpdatedOn its last write time (UTC); other FileNames (http(s) URLs, app URIs) stay as they are.
//
// Errors: 400/404/405/500 with {"Message":string}.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Writer;

namespace DocumentApp.Server
{
    public class ContentServer : IDisposable
    {
        public const int DefaultPort = 5080;

        private HttpListener _listener;
        private Task _loop;
        private ContentFolder _content;

        /// <summary>
        /// Folder the combined PDFs are written to; a folder under the temp folder unless set before Start.
        /// </summary>
        public string CombinedFolder { get; set; } = Path.Combine(Path.GetTempPath(), "DocumentApp.Server", "combined");

        /// <summary>
        /// Where one line per request is written; null writes nothing.
        /// </summary>
        public TextWriter Log { get; set; }

        /// <summary>
        /// http://127.0.0.1:{port}/ while running.
        /// </summary>
        public string BaseUrl { get; private set; }

        /// <summary>
        /// {BaseUrl}api/, the value for the app's ApiUrl setting.
        /// </summary>
        public string ApiUrl => BaseUrl == null ? null : BaseUrl + "api/";

        /// <summary>
        /// The folder shipped beside the server (content/ in its output folder).
        /// </summary>
        public static string SampleContentFolder => Path.Combine(AppContext.BaseDirectory, "content");

        /// <summary>
        /// Starts serving contentFolder on 127.0.0.1:port (0 takes a free port) and returns the base URL.
        /// </summary>
        public string Start(string contentFolder, int port = 0)
        {
            if (_listener != null)
                throw new InvalidOperationException("The server is already running at " + BaseUrl);

            _content = new ContentFolder(contentFolder ?? SampleContentFolder);

            if (port == 0)
                port = FindFreePort();

            var baseUrl = string.Format(CultureInfo.InvariantCulture, "http://127.0.0.1:{0}/", port);
            var listener = new HttpListener();
            listener.Prefixes.Add(baseUrl);
            listener.Start();

            _listener = listener;
            BaseUrl = baseUrl;
            _loop = Task.Run(() => AcceptLoopAsync(listener));
            return baseUrl;
        }

        public void Stop()
        {
            var listener = _listener;
            if (listener == null)
                return;

            _listener = null;
            try
            {
                listener.Stop();
                listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }

            try
            {
                _loop?.Wait(TimeSpan.FromSeconds(5));
            }
            catch (AggregateException)
            {
            }

            _loop = null;
            BaseUrl = null;
        }

        public void Dispose() => Stop();

        private static int FindFreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task AcceptLoopAsync(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    if (!listener.IsListening || ex is ObjectDisposedException)
                        return;

                    Console.Error.WriteLine("Accepting a request failed: " + ex.Message);
                    continue;
                }

                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            var baseUrl = BaseUrl;
            try
            {
                var path = request.Url.AbsolutePath.TrimStart('/');
                var segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
                Route(request, response, segments, baseUrl);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0} {1}: {2}", request.HttpMethod, request.Url, ex);
                TrySend(response, () => SendError(response, 500, ex.Message));
            }
            finally
            {
                Log?.WriteLine("{0} {1} -> {2}", request.HttpMethod, request.Url.PathAndQuery, response.StatusCode);
                try
                {
                    response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        private void Route(HttpListenerRequest request, HttpListenerResponse response, string[] segments, string baseUrl)
        {
            var method = request.HttpMethod.ToUpperInvariant();
            var isGet = method == "GET" || method == "HEAD";

            if (segments.Length >= 2 && Is(segments[0], "files"))
            {
                if (!isGet)
                {
                    SendError(response, 405, "Use GET");
                    return;
                }

                SendFile(request, response, _content.ResolveInside(string.Join("/", segments.Skip(1))));
                return;
            }

            if (segments.Length == 2 && Is(segments[0], "combined"))
            {
                if (!isGet)
                {
                    SendError(response, 405, "Use GET");
                    return;
                }

                var name = segments[1];
                var file = name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && name != ".." ? Path.Combine(CombinedFolder, name) : null;
                SendFile(request, response, file);
                return;
            }

            if (segments.Length < 2 || !Is(segments[0], "api"))
            {
                SendError(response, 404, "Not found");
                return;
            }

            var resource = segments[1];
            var rest = segments.Skip(2).ToArray();

            if (Is(resource, "pdfcombine") && rest.Length == 0)
            {
                if (method != "POST")
                {
                    SendError(response, 405, "Use POST");
                    return;
                }

                string body;
                using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                    body = reader.ReadToEnd();
                SendJson(response, Combine(body, baseUrl));
                return;
            }

            if (!isGet)
            {
                SendError(response, 405, "Use GET");
                return;
            }

            if (Is(resource, "Initial") && rest.Length == 0)
            {
                if (!bool.TryParse(request.QueryString["retina"], out _) || !bool.TryParse(request.QueryString["droid"], out _))
                {
                    SendError(response, 400, "retina and droid must be True or False");
                    return;
                }

                SendBytes(request, response, "application/zip", BuildInitialZip(baseUrl));
                return;
            }

            if (Is(resource, "categories") && rest.Length == 0)
            {
                SendJson(response, _content.GetCategories());
                return;
            }

            if (Is(resource, "types") && rest.Length == 0)
            {
                SendJson(response, _content.GetTypes());
                return;
            }

            if (Is(resource, "brands") && rest.Length == 0)
            {
                SendJson(response, _content.GetBrands());
                return;
            }

            if (Is(resource, "search") && rest.Length == 0)
            {
                SendJson(response, Search(request.QueryString["text"], baseUrl));
                return;
            }

            if (Is(resource, "documents"))
            {
                if (rest.Length == 0)
                {
                    SendJson(response, _content.GetDocuments(baseUrl));
                    return;
                }

                if (!int.TryParse(rest[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out var id) || rest.Length > 2)
                {
                    SendError(response, 404, "Not found");
                    return;
                }

                var document = _content.GetDocument(baseUrl, id);
                if (document == null)
                {
                    SendError(response, 404, "No document " + id);
                    return;
                }

                if (rest.Length == 1)
                {
                    SendJson(response, document);
                    return;
                }

                if (Is(rest[1], "thumbnail"))
                {
                    var bigText = request.QueryString["big"];
                    bool big = false;
                    if (bigText != null && !bool.TryParse(bigText, out big))
                    {
                        SendError(response, 400, "big must be True or False");
                        return;
                    }

                    var thumbnail = _content.GetThumbnailFile(id, big);
                    if (thumbnail == null)
                    {
                        SendError(response, 404, "No thumbnail for document " + id);
                        return;
                    }

                    SendBytes(request, response, "image/png", File.ReadAllBytes(thumbnail));
                    return;
                }

                if (Is(rest[1], "content"))
                {
                    SendJson(response, _content.GetText(document));
                    return;
                }
            }

            SendError(response, 404, "Not found");
        }

        private byte[] BuildInitialZip(string baseUrl)
        {
            var documents = _content.GetDocuments(baseUrl);
            using (var stream = new MemoryStream())
            {
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    AddEntry(zip, "brands.json", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_content.GetBrands())));
                    AddEntry(zip, "categories.json", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_content.GetCategories())));
                    AddEntry(zip, "types.json", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_content.GetTypes())));
                    AddEntry(zip, "documents.json", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(documents)));

                    foreach (var document in documents)
                    {
                        var thumbnail = _content.GetThumbnailFile(document.Id, true);
                        if (thumbnail != null)
                            AddEntry(zip, string.Format(CultureInfo.InvariantCulture, "{0}/{1}/big.png", ContentFolder.ThumbnailsFolder, document.Id), File.ReadAllBytes(thumbnail));
                    }
                }

                return stream.ToArray();
            }
        }

        private static void AddEntry(ZipArchive zip, string name, byte[] data)
        {
            var entry = zip.CreateEntry(name, CompressionLevel.Optimal);
            using (var entryStream = entry.Open())
                entryStream.Write(data, 0, data.Length);
        }

        private List<int> Search(string text, string baseUrl)
        {
            if (string.IsNullOrWhiteSpace(text))
                return new List<int>();

            var term = text.Trim();
            return _content.GetDocuments(baseUrl)
                .Where(d => Contains(d.Title, term) || Contains(d.Description, term) || Contains(_content.GetText(d), term))
                .Select(d => d.Id)
                .ToList();
        }

        private static bool Contains(string value, string term) =>
            value != null && value.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0;

        private PdfCombineResponse Combine(string body, string baseUrl)
        {
            PdfCombineRequest combineRequest;
            try
            {
                combineRequest = JsonConvert.DeserializeObject<PdfCombineRequest>(body);
            }
            catch (JsonException ex)
            {
                return Failure("The request is not valid JSON: " + ex.Message);
            }

            if (combineRequest?.Items == null || combineRequest.Items.Count == 0)
                return Failure("No items to combine");

            var documents = _content.GetDocuments(baseUrl).ToDictionary(d => d.Id);
            var opened = new List<PdfDocument>();
            try
            {
                using (var builder = new PdfDocumentBuilder())
                {
                    int pageTotal = 0;
                    foreach (var item in combineRequest.Items)
                    {
                        if (!documents.TryGetValue(item.DocumentId, out var document))
                            return Failure("No document " + item.DocumentId);

                        var file = _content.GetLocalFile(document);
                        if (document.MediaType != MediaTypes.PDF || file == null || !File.Exists(file))
                            return Failure("Document " + item.DocumentId + " has no PDF on this server");

                        if (item.Pages == null || item.Pages.Count == 0)
                            return Failure("No pages given for document " + item.DocumentId);

                        var pdf = PdfDocument.Open(File.ReadAllBytes(file));
                        opened.Add(pdf);

                        foreach (var page in item.Pages)
                        {
                            if (page < 1 || page > pdf.NumberOfPages)
                                return Failure(string.Format(CultureInfo.InvariantCulture, "Document {0} has no page {1} (pages 1 to {2})", item.DocumentId, page, pdf.NumberOfPages));

                            builder.AddPage(pdf, page);
                            pageTotal++;
                        }
                    }

                    var bytes = builder.Build();
                    Directory.CreateDirectory(CombinedFolder);
                    var name = string.Format(CultureInfo.InvariantCulture, "combined-{0:yyyyMMddHHmmss}-{1:N}.pdf", DateTime.UtcNow, Guid.NewGuid());
                    File.WriteAllBytes(Path.Combine(CombinedFolder, name), bytes);
                    Log?.WriteLine("Combined {0} pages into {1}", pageTotal, name);

                    return new PdfCombineResponse { Success = true, File = baseUrl + "combined/" + name };
                }
            }
            catch (Exception ex)
            {
                return Failure("The PDF could not be combined: " + ex.Message);
            }
            finally
            {
                foreach (var pdf in opened)
                    pdf.Dispose();
            }
        }

        private static PdfCombineResponse Failure(string error) => new PdfCombineResponse { Success = false, File = null, Error = error };

        private static bool Is(string segment, string name) => string.Equals(segment, name, StringComparison.OrdinalIgnoreCase);

        private static void SendFile(HttpListenerRequest request, HttpListenerResponse response, string file)
        {
            if (file == null || !File.Exists(file))
            {
                SendError(response, 404, "No such file");
                return;
            }

            SendBytes(request, response, ContentTypeOf(file), File.ReadAllBytes(file));
        }

        private static string ContentTypeOf(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".pdf": return "application/pdf";
                case ".png": return "image/png";
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case ".mp4": return "video/mp4";
                case ".json": return "application/json; charset=utf-8";
                case ".txt": return "text/plain; charset=utf-8";
                case ".html": return "text/html; charset=utf-8";
                default: return "application/octet-stream";
            }
        }

        private static void SendJson(HttpListenerResponse response, object value, int status = 200)
        {
            var data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
        }

        private static void SendError(HttpListenerResponse response, int status, string message)
        {
            SendJson(response, new { Message = message }, status);
        }

        private static void SendBytes(HttpListenerRequest request, HttpListenerResponse response, string contentType, byte[] data)
        {
            response.StatusCode = 200;
            response.ContentType = contentType;
            response.ContentLength64 = data.Length;
            if (!string.Equals(request.HttpMethod, "HEAD", StringComparison.OrdinalIgnoreCase))
                response.OutputStream.Write(data, 0, data.Length);
        }

        private static void TrySend(HttpListenerResponse response, Action send)
        {
            try
            {
                send();
            }
            catch (Exception)
            {
            }
        }
    }
}
