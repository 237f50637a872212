// Stand-in for System.Workflow.Activities of the .NET Framework 3.x workflow engine, which does not
// exist on net10.0: the activities that MyWorkflow builds its tree from, and the external data
// exchange through which a host raises events for a workflow instance.
namespace System.Workflow.Activities
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Workflow.Activities.Rules;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;

    public class SequentialWorkflowActivity : CompositeActivity
    {
    }

    public sealed class EventDrivenActivity : CompositeActivity
    {
    }

    /// <summary>
    /// Waits until the event of the first activity of one of its EventDrivenActivity branches is
    /// raised, then runs that branch.
    /// </summary>
    public sealed class ListenActivity : CompositeActivity
    {
        /// <summary>
        /// The branch whose event was raised; the instance sets it before it resumes the run.
        /// </summary>
        internal EventDrivenActivity Raised;

        internal EventDrivenActivity BranchFor(Type interfaceType, string eventName)
        {
            return this.Activities.Cast<EventDrivenActivity>().FirstOrDefault(branch => branch.Activities[0] is HandleExternalEventActivity handle
                && handle.InterfaceType == interfaceType && handle.EventName == eventName);
        }

        internal override IEnumerable<ListenActivity> Run(ActivityExecutionContext executionContext)
        {
            yield return this;
            foreach (ListenActivity listen in this.Raised.Run(executionContext))
            {
                yield return listen;
            }
        }
    }

    /// <summary>
    /// Runs the first branch whose Condition is null or holds.
    /// </summary>
    public sealed class IfElseActivity : CompositeActivity
    {
        internal override IEnumerable<ListenActivity> Run(ActivityExecutionContext executionContext)
        {
            IfElseBranchActivity branch = this.Activities.Cast<IfElseBranchActivity>().FirstOrDefault(b => b.Condition == null || b.Condition.Evaluate(b));
            return branch == null ? Enumerable.Empty<ListenActivity>() : branch.Run(executionContext);
        }
    }

    public sealed class IfElseBranchActivity : CompositeActivity
    {
        public RuleConditionReference Condition { get; set; }
    }

    /// <summary>
    /// The first activity of a listen branch. It runs once its event has been raised, so it has
    /// nothing left to do.
    /// </summary>
    public class HandleExternalEventActivity : Activity
    {
        public string EventName { get; set; }

        public Type InterfaceType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            this.InstanceId = instanceId;
        }

        public Guid InstanceId { get; }
    }

    public class ExternalDataExchangeService
    {
        internal WorkflowRuntime Runtime;

        /// <summary>
        /// Subscribes to every event of the service's [ExternalDataExchange] interfaces. A raised
        /// event goes to the instance that its ExternalDataEventArgs names; when that instance does
        /// not wait for it, the raise throws.
        /// </summary>
        public void AddService(object service)
        {
            foreach (Type interfaceType in service.GetType().GetInterfaces().Where(i => i.IsDefined(typeof(ExternalDataExchangeAttribute), false)))
            {
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    eventInfo.AddEventHandler(service, new EventHandler<ExternalDataEventArgs>(
                        (sender, e) => this.Runtime.GetWorkflow(e.InstanceId).Raise(interfaceType, eventInfo.Name)));
                }
            }
        }
    }
}

namespace System.Workflow.Activities.Rules
{
    using System.IO;
    using System.Workflow.ComponentModel;

    /// <summary>
    /// A condition named in the rules resource "[workflow type].rules" of the workflow's assembly,
    /// one a line, in the form "Name: Property == Value". It holds when the root workflow's
    /// property reads as that text.
    /// </summary>
    public class RuleConditionReference
    {
        public string ConditionName { get; set; }

        internal bool Evaluate(Activity activity)
        {
            while (activity.Parent != null)
            {
                activity = activity.Parent;
            }
            Type type = activity.GetType();
            using StreamReader reader = new StreamReader(type.Assembly.GetManifestResourceStream(type.FullName + ".rules"));
            for (string line; (line = reader.ReadLine()) != null;)
            {
                string[] rule = line.Split(':', 2);
                if (rule[0].Trim() == this.ConditionName)
                {
                    string[] test = rule[1].Split("==");
                    return Convert.ToString(type.GetProperty(test[0].Trim()).GetValue(activity)) == test[1].Trim();
                }
            }
            throw new InvalidOperationException("No condition " + this.ConditionName + " in " + type.FullName + ".rules.");
        }
    }
}
