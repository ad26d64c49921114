/*
 * Plain id and name pair with no SQLite key attributes.
 */
using System.Diagnostics.CodeAnalysis;

namespace DocumentApp.Core.Models
{
    public class Area
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
