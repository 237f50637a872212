namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Net.Mail;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;

    /// <summary>
    /// Mails about the document of the running workflow instance, from its initiator, through the
    /// SmtpClient that the host adds to the runtime's services.
    /// </summary>
    internal static class Notification
    {
        public static Activity RootOf(Activity activity)
        {
            while (activity.Parent != null)
            {
                activity = activity.Parent;
            }
            return activity;
        }

        /// <summary>
        /// The directory's entry for the root workflow's Initiator.
        /// </summary>
        public static Employee InitiatorOf(Activity activity)
        {
            Activity workflow = RootOf(activity);
            return Employee.Find((string)workflow.GetType().GetProperty("Initiator").GetValue(workflow));
        }

        public static void Send(ActivityExecutionContext executionContext, Activity activity, string text, params MailAddress[] recipients)
        {
            Employee initiator = InitiatorOf(activity);
            Guid document = WorkflowEnvironment.WorkflowInstanceId;
            using MailMessage message = new MailMessage();
            message.From = initiator.Address;
            foreach (MailAddress recipient in recipients)
            {
                message.To.Add(recipient);
            }
            message.Subject = text + ": document " + document + " submitted by " + initiator.EmployeeName;
            message.Body = text + ". Document " + document + ", submitted by " + initiator.EmployeeName + " (" + initiator.UserName + ").";
            executionContext.GetService<SmtpClient>().Send(message);
        }
    }
}
