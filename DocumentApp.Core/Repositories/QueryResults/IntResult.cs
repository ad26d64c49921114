/*
 * Internal holder for a single int Value, visible only inside this assembly.
 */
namespace DocumentApp.Core.Repositories.QueryResults
{
    using SQLite.Net.Attributes;

    class IntResult
    {
        public int Value { get; set; }
    }
}
