// Stand-in for the app's content server: the JSON shapes it reads from the content folder and writes to the app.
// They mirror the app's models (DocumentApp.Core/Models) without the fields only the app fills in.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DocumentApp.Server
{
    public class Brand
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }

    public class Category
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// Format: 0 Portrait, 1 Landscape, 2 Square (the app's DocumentTypeFormat).
    /// </summary>
    public class DocumentType
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int Format { get; set; }
    }

    /// <summary>
    /// MediaType values of the app's MediaType enum.
    /// </summary>
    public static class MediaTypes
    {
        public const int PDF = 0;
        public const int Youtube = 1;
        public const int WebPage = 2;
        public const int MobileApp = 3;
        public const int OtherVideo = 4;
        public const int Vimeo = 5;
    }

    /// <summary>
    /// A document as the content folder's documents.json gives it (relative FileName, relation ids) and
    /// as the server writes it (absolute FileName, Types/Brands/Categories objects, computed file facts).
    /// The id lists are read only; the relation lists are written only.
    /// </summary>
    public class DocumentRecord
    {
        public int Id { get; set; }

        public DateTime ActiveFrom { get; set; }

        public DateTime CreatedOn { get; set; }

        public string Description { get; set; }

        public string FileName { get; set; }

        public bool IsNew { get; set; }

        public int HomeScreenOrder { get; set; }

        public int PageCount { get; set; }

        public string ProjectNumber { get; set; }

        public int Size { get; set; }

        public int? SortOrder { get; set; }

        public string Title { get; set; }

        public DateTime UpdatedOn { get; set; }

        public DateTime PdfUpdatedOn { get; set; }

        public string PdfHash { get; set; }

        public string AppIdentifier { get; set; }

        public List<DocumentType> Types { get; set; }

        public List<Brand> Brands { get; set; }

        public List<Category> Categories { get; set; }

        public int ThumbnailWidth { get; set; }

        public int ThumbnailHeight { get; set; }

        public int MediaType { get; set; }

        public string AppLinkAndroid { get; set; }

        public string AppLinkiOS { get; set; }

        public DateTime? NewUntilDate { get; set; }

        public int? Year { get; set; }

        public int? EndCustomerId { get; set; }

        public int? CountryFlagId { get; set; }

        public int? ProjectSizeId { get; set; }

        public int? AreaId { get; set; }

        /// <summary>
        /// Full path of the file in the content folder this document's FileName named, kept after FileName
        /// has been made absolute; null for absolute URLs and app URIs.
        /// </summary>
        [JsonIgnore]
        public string LocalFile { get; set; }

        public List<int> TypeIds { get; set; }

        public List<int> BrandIds { get; set; }

        public List<int> CategoryIds { get; set; }
    }

    /// <summary>
    /// Body of POST api/pdfcombine/: the pages (1-based) of each document, in the order to combine.
    /// </summary>
    public class PdfCombineRequest
    {
        public List<DocPage> Items { get; set; }
    }

    public class DocPage
    {
        public int DocumentId { get; set; }

        public List<int> Pages { get; set; }
    }

    public class PdfCombineResponse
    {
        public bool Success { get; set; }

        /// <summary>
        /// Absolute URL of the combined PDF; null when Success is false.
        /// </summary>
        public string File { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Error { get; set; }
    }
}
