namespace MIBERA.Workflow.DocumentBase
{
    using System;
    using System.Workflow.Activities;

    /// <summary>
    /// The host adds this to the runtime's ExternalDataExchangeService and calls it when an approver
    /// approves or rejects. A call for an instance that does not wait for that event throws.
    /// </summary>
    public class DocumentService : IDocumentService
    {
        public event EventHandler<ExternalDataEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<ExternalDataEventArgs> RaiseRejectDocumentWorkflowEvent;

        public void ApproveDocument(Guid instanceId)
        {
            this.RaiseApproveDocumentWorkflowEvent?.Invoke(this, new ExternalDataEventArgs(instanceId));
        }

        public void RejectDocument(Guid instanceId)
        {
            this.RaiseRejectDocumentWorkflowEvent?.Invoke(this, new ExternalDataEventArgs(instanceId));
        }
    }
}
