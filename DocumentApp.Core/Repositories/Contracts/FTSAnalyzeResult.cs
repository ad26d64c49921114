/*
 * Holds two lists of int values; neither list is created here, so both are null until assigned.
 */
using System.Collections.Generic;
using DocumentApp.Core.Models;

namespace DocumentApp.Core.Repositories.Contracts
{
    using SQLite.Net.Attributes;

    public class FTSAnalyzeResult
    {
        public List<int> FoundInProperties { get; set; }

        public List<int> ShouldProceedToContent { get; set; }
    }
}
