namespace MIBERA.Workflow.DocumentBase
{
    using System;
    using System.Workflow.Activities;

    public class DocumentEventArgs : ExternalDataEventArgs
    {
        public DocumentEventArgs(Guid instanceId, IDocument document)
            : base(instanceId)
        {
            this.Document = document;
        }

        /// <summary>
        /// The document as the deciding user's form holds it.
        /// </summary>
        public IDocument Document { get; }
    }
}
