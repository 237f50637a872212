namespace MIBERA.Workflow.Activities
{
    using System.Linq;
    using System.Workflow.ComponentModel;

    /// <summary>
    /// Tells the initiator the action taken on the document: the ActionTitle of the approve or
    /// reject activity before this one in its branch.
    /// </summary>
    public class InitiatorActivity : Activity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            string action = null;
            foreach (Activity activity in this.Parent.Activities.TakeWhile(a => a != this))
            {
                action = (activity as ApproveDocumentActivity)?.ActionTitle ?? (activity as RejectDocumentActivity)?.ActionTitle ?? action;
            }
            Notification.Send(executionContext, this, action, Notification.InitiatorOf(this).Address);
            return ActivityExecutionStatus.Closed;
        }
    }
}
