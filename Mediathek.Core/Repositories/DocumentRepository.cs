/*
 * Supplies the document repository's table model types, adding three related document models to
 * the model type its base class provides.
 */
using PRITEVIK.Mobile.Attributes;
using System;
using System.Collections.Generic;

namespace Mediathek.Core.Repositories
{
    [AutoRegister]
    public class DocumentRepository : DocumentApp.Core.Repositories.DocumentRepositoryBase
    {
        protected override IEnumerable<Type> GetTableModels()
        {
            // The base ModelType comes first, followed by the type, brand and category models; no
            // deduplication happens here.
            return new[] { ModelType, typeof(DocumentApp.Core.Models.Document_Type), typeof(DocumentApp.Core.Models.Document_Brand), typeof(DocumentApp.Core.Models.Document_Category) };
        }
    }
}
