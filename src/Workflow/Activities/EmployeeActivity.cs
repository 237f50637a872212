/*
 * Mails an approval request from the initiator to the address built from UserEmail and
 * EmployeeName, then closes at once without waiting for a reply.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Net.Mail;
    using System.Workflow.ComponentModel;

    /// <summary>
    /// Asks the named employee for approval.
    /// </summary>
    public class EmployeeActivity : Activity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // The directory is not consulted here.
            Notification.Send(executionContext, this, "Awaits your approval", new MailAddress(this.UserEmail, this.EmployeeName));
            return ActivityExecutionStatus.Closed;
        }
    }
}
