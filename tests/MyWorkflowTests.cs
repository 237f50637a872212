/*
 * Drives MyWorkflow through a WorkflowRuntime that holds a DocumentService for external data
 * exchange and an SmtpClient that writes each message as an .eml file into a temporary folder.
 * Each test calls Submit to create and start an instance with an initiator and a route. It then
 * approves or rejects through the shared DocumentService using that instance's id. It checks the
 * outcome with NewMail, which returns only messages not returned before, and with ended, which the
 * runtime's completion and termination events set. Dispose removes the mail folder after each
 * test.
 */
namespace MIBERA.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Mail;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.Activities;
    using MIBERA.Workflow.DocumentBase;
    using Xunit;

    /// <summary>
    /// Runs MyWorkflow as the example host does, with its mail written to a folder of its own.
    /// </summary>
    public class MyWorkflowTests : IDisposable
    {
        /// <summary>
        /// NewMail joins each address and the subject text with ": ", so this is that separator
        /// followed by the expected subject text.
        /// </summary>
        private const string Awaits = ": Awaits your approval";

        private readonly WorkflowRuntime runtime = new WorkflowRuntime();
        private readonly DocumentService documents = new DocumentService();
        /// <summary>
        /// A fresh uniquely named folder, so mail from one test cannot appear in another's results.
        /// </summary>
        private readonly DirectoryInfo mail = Directory.CreateTempSubdirectory();
        /// <summary>
        /// Names of mail files NewMail has already returned; HashSet.Add returns false for a name
        /// already present, which filters it out.
        /// </summary>
        private readonly HashSet<string> read = new HashSet<string>();
        /// <summary>
        /// The instance from the latest Submit, whose InstanceId the tests pass to ApproveDocument
        /// and RejectDocument.
        /// </summary>
        private WorkflowInstance instance;
        /// <summary>
        /// Stays null while the workflow is still waiting, which several tests assert.
        /// </summary>
        private string ended;

        public MyWorkflowTests()
        {
            ExternalDataExchangeService dataExchange = new ExternalDataExchangeService();
            this.runtime.AddService(dataExchange);
            // The document service is added to the exchange service only after the exchange
            // service is on the runtime, and this order is kept.
            dataExchange.AddService(this.documents);
            // With a pickup directory, messages are written as files into the temp folder instead
            // of being sent, which is what NewMail reads.
            this.runtime.AddService(new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = this.mail.FullName });
            this.runtime.WorkflowCompleted += (sender, e) => this.ended = "completed";
            // Keeps the exception message so tests can match the reason by prefix.
            this.runtime.WorkflowTerminated += (sender, e) => this.ended = "terminated: " + e.Exception.Message;
        }

        public void Dispose()
        {
            // Passing true also deletes the .eml files inside.
            this.mail.Delete(true);
        }

        [Fact]
        public void Submit_StoresEachPostedFieldInItsProperty()
        {
            // Submit adds the route under wfRadioButtonList16398Value, which is why "2" ends the
            // expected values.
            MyWorkflow workflow = this.Submit("LMANSOUR", "2", ("wfTextBoxOnly16394", "P-17"), ("wfTextBoxOnly16399", "2026-12-01"),
                ("wfTextBoxOnly16400", "1200"), ("chkDelete", "on"), ("wfRadioButtonList16398Text", "Route B"));

            Assert.Equal(
                new[] { "P-17", "2026-12-01", "1200", "on", "Route B", "2" },
                new[] { workflow.wfTextBoxOnly16394, workflow.wfTextBoxOnly16399, workflow.wfTextBoxOnly16400, workflow.chkDelete, workflow.wfRadioButtonList16398Text, workflow.wfRadioButtonList16398Value });
        }

        [Fact]
        public void Manager_IsTheDepartmentManagerAboveTheTeamLead_AndIsAskedToApprove()
        {
            MyWorkflow workflow = this.Submit("YSAID", "1");

            ManagerActivity manager = workflow.Activities.OfType<ManagerActivity>().Single();
            Assert.Equal(("ZBAKR", "z.bakr@company.example"), (manager.ManagerUserName, manager.ManagerEmail));
            Assert.Equal(new[] { "z.bakr@company.example" + Awaits }, this.NewMail());
            Assert.Null(this.ended);
        }

        [Theory]
        [InlineData("1", "o.nasser", "s.hamdan")]
        [InlineData("2", "rami.h", "t.salem", "o.nasser", "s.hamdan")]
        public void Approvals_FollowTheRouteOfCondition2_AndTheLastPassesTheDocumentToSpAndControl(string route, params string[] approvers)
        {
            this.Submit("LMANSOUR", route);
            this.NewMail();

            // Each approval before the last is expected to mail exactly one next approver: two
            // steps on route 1, four on route 2.
            foreach (string approver in approvers)
            {
                this.documents.ApproveDocument(this.instance.InstanceId);
                Assert.Equal(new[] { approver + "@company.example" + Awaits }, this.NewMail());
            }
            Assert.Null(this.ended);

            this.documents.ApproveDocument(this.instance.InstanceId);
            // Expected in ordinal order because NewMail sorts.
            Assert.Equal(
                new[]
                {
                    "k.saliba@company.example: Passed to 61-SP & Control Team",
                    "l.mansour@company.example: Approve",
                    "m.awad@company.example: Passed to 61-SP & Control Team",
                },
                this.NewMail());
            Assert.Equal("completed", this.ended);
        }

        [Fact]
        public void Reject_AtAMiddleStep_TellsOnlyTheInitiator_AndEndsTheWorkflow()
        {
            this.Submit("LMANSOUR", "2");
            this.documents.ApproveDocument(this.instance.InstanceId);
            this.documents.ApproveDocument(this.instance.InstanceId);
            this.NewMail();

            // Rejects after two approvals, so the workflow is at an intermediate step.
            this.documents.RejectDocument(this.instance.InstanceId);

            Assert.Equal(new[] { "l.mansour@company.example: Reject" }, this.NewMail());
            Assert.StartsWith("terminated: ", this.ended);
            // Once the workflow is terminated, further approval is expected to throw and send
            // nothing.
            Assert.Throws<InvalidOperationException>(() => this.documents.ApproveDocument(this.instance.InstanceId));
            Assert.Empty(this.NewMail());
        }

        [Theory]
        [InlineData("HFARES", "No 342-Department Manager above HFARES")]
        [InlineData("NOBODY", "No employee NOBODY")]
        public void Initiator_WithoutDepartmentManager_TerminatesTheWorkflowBeforeAnyMail(string initiator, string reason)
        {
            this.Submit(initiator, "1");

            Assert.StartsWith("terminated: " + reason, this.ended);
            Assert.Empty(this.NewMail());
        }

        /// <summary>
        /// Starts MyWorkflow as btnSubmit does, with the route chosen on the form and the other
        /// posted fields.
        /// </summary>
        private MyWorkflow Submit(string initiator, string route, params (string Name, string Value)[] fields)
        {
            this.instance = this.runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> { { "Initiator", initiator } });
            MyWorkflow workflow = (MyWorkflow)this.instance.GetWorkflowDefinition();
            // ToDictionary throws ArgumentException on a repeated name, so a caller must not also
            // pass wfRadioButtonList16398Value.
            Dictionary<string, string> form = fields.Append(("wfRadioButtonList16398Value", route)).ToDictionary(f => f.Item1, f => f.Item2);
            // Single throws unless exactly one ImportPageActivity exists; form names with no
            // matching parameter are silently ignored.
            foreach (Parameter parameter in workflow.Activities.OfType<ImportPageActivity>().Single().DynamicProperties.Where(p => form.ContainsKey(p.Name)))
            {
                parameter.Value = form[parameter.Name];
            }
            // Started only after the parameters hold the posted values.
            this.instance.Start();
            return workflow;
        }

        /// <summary>
        /// The mail sent since the last call, one "address: what it says" for each recipient, sorted.
        /// </summary>
        private string[] NewMail()
        {
            List<string> mails = new List<string>();
            // Where is lazy, so read.Add runs as each file is enumerated and marks it as returned.
            foreach (FileInfo file in this.mail.GetFiles("*.eml").Where(f => this.read.Add(f.Name)))
            {
                string[] lines = File.ReadAllLines(file.FullName);
                // Keeps the subject only up to its first colon, e.g. "Subject: A: B" gives "A";
                // First throws if no Subject line exists.
                string text = lines.First(l => l.StartsWith("Subject: ")).Substring("Subject: ".Length).Split(':')[0];
                // One X-Receiver line per recipient; splitting "X-Receiver: <a@b>" on the brackets
                // gives "X-Receiver: ", "a@b" and an empty string, so element 1 is the address.
                mails.AddRange(lines.Where(l => l.StartsWith("X-Receiver: ")).Select(l => l.Split('<', '>')[1] + ": " + text));
            }
            // Ordinal sorting makes the result independent of the order GetFiles returns files in.
            mails.Sort(StringComparer.Ordinal);
            return mails.ToArray();
        }
    }
}
