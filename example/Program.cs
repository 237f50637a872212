/*
 * Runs one MyWorkflow instance from the command line. It gives the runtime the document service
 * and a pickup-folder SmtpClient, creates the instance with args[0] as Initiator, and copies the
 * posted fields into the workflow's ImportPageActivity before starting it. Start returns once the
 * instance waits at a listen or ends. Each "approve" or "reject" line then raises the matching
 * event through DocumentService, which resumes the same instance until it waits again.
 */
namespace MIBERA.Example
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Mail;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.Activities;
    using MIBERA.Workflow.DocumentBase;

    /// <summary>
    /// Does the web application's part for MyWorkflow: submits the Capital Closure form as its
    /// btnSubmit would, then raises Approve or Reject for each line "approve" or "reject" read from
    /// standard input. Mails land as .eml files in mail/ under the current folder.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// args: the initiator's user name, then the posted form fields as name=value.
        /// </summary>
        public static void Main(string[] args)
        {
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService dataExchange = new ExternalDataExchangeService();
            DocumentService documents = new DocumentService();
            runtime.AddService(dataExchange);
            // Subscribing here routes ApproveDocument and RejectDocument to the instance whose id
            // they pass.
            dataExchange.AddService(documents);
            // Notification.Send takes the first SmtpClient among the runtime's services; the
            // pickup directory makes each mail a file.
            runtime.AddService(new SmtpClient
            {
                DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory,
                PickupDirectoryLocation = Directory.CreateDirectory("mail").FullName
            });
            runtime.WorkflowCompleted += (sender, e) => Console.WriteLine("completed");
            // e.Exception is what stopped the run, such as a directory lookup that found no one.
            runtime.WorkflowTerminated += (sender, e) => Console.WriteLine("terminated: " + e.Exception.Message);

            // CreateWorkflow sets the Initiator property by reflection; each mail later looks it
            // up in the directory.
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> { { "Initiator", args[0] } });
            // The limit of 2 keeps later '=' in the value: "Note=a=b" gives key "Note" and value
            // "a=b". A field without '=' or a repeated name throws here.
            Dictionary<string, string> form = args.Skip(1).Select(field => field.Split('=', 2)).ToDictionary(field => field[0], field => field[1]);
            // Only the workflow's direct children are searched, and First throws when none is an
            // ImportPageActivity.
            ImportPageActivity importPage = ((CompositeActivity)instance.GetWorkflowDefinition()).Activities.OfType<ImportPageActivity>().First();
            foreach (Parameter parameter in importPage.DynamicProperties.Where(p => p.Type == ParameterType.Postback && form.ContainsKey(p.Name)))
            {
                // This must happen before Start, because ImportPageActivity runs during Start and
                // copies every DynamicProperties value, posted or not, into the workflow.
                parameter.Value = form[parameter.Name];
            }
            Console.WriteLine(instance.InstanceId);
            instance.Start();

            // The loop ends at the end of input, even while the instance still waits.
            for (string line; (line = Console.ReadLine()) != null;)
            {
                try
                {
                    switch (line.Trim())
                    {
                        case "approve":
                            documents.ApproveDocument(instance.InstanceId);
                            break;
                        case "reject":
                            documents.RejectDocument(instance.InstanceId);
                            break;
                        default:
                            Console.WriteLine("type approve or reject");
                            break;
                    }
                }
                catch (InvalidOperationException e)
                {
                    // A raise throws InvalidOperationException when the instance is not waiting
                    // for that event, including after it has ended.
                    Console.WriteLine(e.Message);
                }
            }
        }
    }
}
