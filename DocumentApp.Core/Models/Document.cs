/*
 * SQLite row describing one document and its stored metadata, plus related lists that are not
 * columns and must be filled separately.
 */
namespace DocumentApp.Core.Models
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Enums;
    using SQLite.Net.Attributes;

    public class Document
    {
        /// <summary>
        /// Primary key without AutoIncrement, so the id must be supplied before insert.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }

        public DateTime ActiveFrom { get; set; }

        public DateTime CreatedOn { get; set; }
        
        public string Description { get; set; }

        public bool Downloaded { get; set; }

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

        public DateTime DownloadedPdfUpdatedOn { get; set; }

        public string PdfHash { get; set; }

        public string LocalPdfHash { get; set; }

        public string AppIdentifier { get; set; }

        /// <summary>
        /// New instances start as not deleted.
        /// </summary>
        public bool IsDeleted { get; set; } = false;

        /// <summary>
        /// True only for HomeScreenOrder 1, 2 or 3; 0 or 4 gives false. It is marked Ignore, so it
        /// is computed and never stored.
        /// </summary>
        [Ignore]
        public bool ShowOnTopDocuments => HomeScreenOrder > 0 && HomeScreenOrder < 4;

        /// <summary>
        /// Ignored by the SQLite mapping, so the type list is not persisted with the row.
        /// </summary>
        [Ignore]
        public List<DocumentType> Types { get; set; }

        [Ignore]
        public List<Brand> Brands { get; set; }

        [Ignore]
        public List<Category> Categories { get; set; }

        public int ThumbnailWidth { get; set; }

        public int ThumbnailHeight { get; set; }

        public MediaType MediaType { get; set; }

        public string AppLinkAndroid { get; set; }

        public string AppLinkiOS { get; set; }

        /// <summary>
        /// Nullable and null by default, unlike the other dates here.
        /// </summary>
        public DateTime? NewUntilDate { get; set; } = null;

        [Ignore]
        public List<TargetGroup> TargetGroups { get; set; }

        [Ignore]
        public List<ProductBrand> ProductBrands { get; set; }

        /// <summary>
        /// Only AreaId is stored; this Area object is ignored by the mapping, and this class does
        /// not keep it in step with AreaId.
        /// </summary>
        [Ignore]
        public Area Area { get; set; }

        public int? Year { get; set; }

        public int? EndCustomerId { get; set; }

        public int? CountryFlagId { get; set; }

        public int? ProjectSizeId { get; set; }

        public int? AreaId { get; set; }

        public bool ForceThumbnailDownload { get; set; }
    }
}
