/*
 * Row linking a document id to a target group id.
 */
using System.Diagnostics.CodeAnalysis;

namespace DocumentApp.Core.Models
{
    public class Document_TargetGroup
    {
        public int DocumentId { get; set; }

        public int TargetGroupId { get; set; }
    }
}
