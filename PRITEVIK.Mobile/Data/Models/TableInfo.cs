using SQLite.Net.Attributes;

namespace PRITEVIK.Mobile.Data.Models
{
    // ReSharper disable UnusedAutoPropertyAccessor.Global
    internal sealed class TableInfo
    {
        public string name { get; set; }
    }
}
