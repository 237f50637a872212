namespace MIBERA.Workflow.Activities
{
    using System.Workflow.Activities;
    using MIBERA.Workflow.DocumentBase;

    /// <summary>
    /// Waits for an approver to reject the document: the event EventName of InterfaceType. ActionTitle
    /// is what InitiatorActivity tells the initiator.
    /// </summary>
    public class RejectDocumentActivity : HandleExternalEventActivity
    {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }
    }
}
