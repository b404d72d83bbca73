/*
 * In-memory IDocument whose lists start empty and are appended to in place. Status starts as
 * Pending, the enum's zero value.
 */
namespace MIBERA.Workflow.DocumentBase
{
    using System.Collections.Generic;

    public class Document : IDocument
    {
        public string FilePath { get; set; }

        public IList<string> SentTo { get; } = new List<string>();

        public IList<string> Editors { get; } = new List<string>();

        public DocumentStatus Status { get; set; }
    }
}
