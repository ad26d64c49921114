/*
 * Receives rows from distinct queries that alias their column as Result.
 */
using SQLite.Net.Attributes;

namespace PRITEVIK.Mobile.Data.Models
{
    // ReSharper disable UnusedAutoPropertyAccessor.Global
    public sealed class DistinctHolder<TDistinct>
    {
        public TDistinct Result { get; set; }
    }
}
