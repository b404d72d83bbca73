namespace MIBERA.Workflow.DocumentBase
{
    using System;

    /// <summary>
    /// The host adds this to the ExternalDataExchangeService; each decision raises the event that
    /// the waiting workflow instance listens for.
    /// </summary>
    public class DocumentService : IDocumentService
    {
        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public void ApproveDocument(Guid instanceId, IDocument document)
        {
            this.RaiseApproveDocumentWorkflowEvent?.Invoke(this, new DocumentEventArgs(instanceId, document));
        }

        public void RejectDocument(Guid instanceId, IDocument document)
        {
            this.RaiseRejectDocumentWorkflowEvent?.Invoke(this, new DocumentEventArgs(instanceId, document));
        }
    }
}
