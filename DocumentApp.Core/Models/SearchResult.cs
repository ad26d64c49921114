using System.Collections.Generic;

namespace DocumentApp.Core.Models
{
    /// <summary>
    /// The ids of the documents a search found, and whether the server searched (online) or only
    /// the device.
    /// </summary>
    public class SearchResult
    {
        public bool IsOnlineSearch { get; set; }

        public IEnumerable<int> Ids { get; set; }
    }
}
