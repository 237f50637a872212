// Stand-in for System.Workflow.Runtime of the .NET Framework 3.x workflow engine, which does not
// exist on net10.0. It runs an instance synchronously: Start, and each event raised for it, return
// once the instance waits again or has ended.
namespace System.Workflow.Runtime
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class WorkflowRuntime
    {
        private readonly List<object> services = new List<object>();
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public void AddService(object service)
        {
            this.services.Add(service);
            if (service is ExternalDataExchangeService exchange)
            {
                exchange.Runtime = this;
            }
        }

        /// <summary>
        /// Creates the workflow and sets each of its public properties named in namedArgumentValues.
        /// </summary>
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues)
            {
                workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value);
            }
            WorkflowInstance instance = new WorkflowInstance(this, workflow);
            this.instances.Add(instance.InstanceId, instance);
            return instance;
        }

        public WorkflowInstance GetWorkflow(Guid instanceId)
        {
            return this.instances[instanceId];
        }

        internal T GetService<T>()
        {
            return this.services.OfType<T>().FirstOrDefault();
        }

        internal void OnClosed(Exception exception)
        {
            if (exception == null)
            {
                this.WorkflowCompleted?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                this.WorkflowTerminated?.Invoke(this, new WorkflowTerminatedEventArgs(exception));
            }
        }
    }

    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;
        private readonly Activity workflow;

        /// <summary>
        /// The run of the workflow, waiting at its Current listen; null before Start and once the
        /// instance has ended.
        /// </summary>
        private IEnumerator<ListenActivity> run;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity workflow)
        {
            this.runtime = runtime;
            this.workflow = workflow;
            this.InstanceId = Guid.NewGuid();
        }

        public Guid InstanceId { get; }

        public Activity GetWorkflowDefinition()
        {
            return this.workflow;
        }

        public void Start()
        {
            this.run = this.workflow.Run(new ActivityExecutionContext(this.runtime)).GetEnumerator();
            this.Resume();
        }

        internal void Raise(Type interfaceType, string eventName)
        {
            ListenActivity listen = this.run?.Current;
            EventDrivenActivity branch = listen?.BranchFor(interfaceType, eventName);
            if (branch == null)
            {
                throw new InvalidOperationException("Workflow instance " + this.InstanceId + " is not waiting for " + eventName + ".");
            }
            listen.Raised = branch;
            this.Resume();
        }

        /// <summary>
        /// Runs the workflow until it waits again; when it ends instead, completed or terminated by
        /// an exception, tells the runtime.
        /// </summary>
        private void Resume()
        {
            Exception exception = null;
            try
            {
                WorkflowEnvironment.WorkflowInstanceId = this.InstanceId;
                if (this.run.MoveNext())
                {
                    return;
                }
            }
            catch (Exception e)
            {
                exception = e;
            }
            this.run = null;
            this.runtime.OnClosed(exception);
        }
    }

    public sealed class WorkflowTerminatedEventArgs : EventArgs
    {
        internal WorkflowTerminatedEventArgs(Exception exception)
        {
            this.Exception = exception;
        }

        public Exception Exception { get; }
    }

    /// <summary>
    /// The instance whose activities run on this thread.
    /// </summary>
    public static class WorkflowEnvironment
    {
        [ThreadStatic]
        private static Guid workflowInstanceId;

        public static Guid WorkflowInstanceId
        {
            get { return workflowInstanceId; }
            internal set { workflowInstanceId = value; }
        }
    }
}
