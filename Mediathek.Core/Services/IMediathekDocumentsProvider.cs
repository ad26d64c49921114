/*
 * Extends the general documents provider with selectable filter lists for types, categories and
 * brands. It also adds a method that combines document-to-brand, category and type relation lists
 * with those selections to produce an array of document IDs.
 */
using System.Collections.Generic;
using DocumentApp.Core.Models;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels;

namespace Mediathek.Core.Services
{
    public interface IMediathekDocumentsProvider : IDocumentsProvider
    {
        MultiSelectItem[] FilterTypes { get; set; }

        MultiSelectItem[] FilterCategories { get; set; }

        MultiSelectItem[] FilterBrands { get; set; }

        int[] GetFilteredDocsId(List<Document_Brand> brandsRelations, List<Document_Category> categoriesRelations,
                                List<Document_Type> typesRelations, MultiSelectItem[] brands, MultiSelectItem[] categories, MultiSelectItem[] types);
    }
}
