// Stand-in for System.Workflow.ComponentModel of the .NET Framework 3.x workflow engine, which
// does not exist on net10.0. It holds only what MyWorkflow, the MIBERA activities, the example
// host and the tests call, and runs a workflow synchronously (see WorkflowInstance).
namespace System.Workflow.ComponentModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.Activities;

    /// <summary>
    /// A node of the workflow tree. Its dependency properties are kept per instance; one that is
    /// bound reads through its ActivityBind, one that is neither set nor bound reads as its
    /// type's default.
    /// </summary>
    public class Activity
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        private readonly Dictionary<DependencyProperty, ActivityBind> bindings = new Dictionary<DependencyProperty, ActivityBind>();

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        public object GetValue(DependencyProperty dependencyProperty)
        {
            if (this.bindings.TryGetValue(dependencyProperty, out ActivityBind bind))
            {
                return bind.GetRuntimeValue(this);
            }
            if (this.values.TryGetValue(dependencyProperty, out object value))
            {
                return value;
            }
            return dependencyProperty.PropertyType.IsValueType ? Activator.CreateInstance(dependencyProperty.PropertyType) : null;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            this.values[dependencyProperty] = value;
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind)
        {
            this.bindings[dependencyProperty] = bind;
        }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }

        /// <summary>
        /// Runs this activity, yielding each ListenActivity that has to wait for an event before the
        /// run can go on.
        /// </summary>
        internal virtual IEnumerable<ListenActivity> Run(ActivityExecutionContext executionContext)
        {
            this.Execute(executionContext);
            yield break;
        }
    }

    /// <summary>
    /// An activity with children, which by default runs them in order.
    /// </summary>
    public class CompositeActivity : Activity
    {
        public CompositeActivity()
        {
            this.Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; }

        protected bool CanModifyActivities { get; set; }

        internal override IEnumerable<ListenActivity> Run(ActivityExecutionContext executionContext)
        {
            foreach (Activity activity in this.Activities)
            {
                foreach (ListenActivity listen in activity.Run(executionContext))
                {
                    yield return listen;
                }
            }
        }
    }

    public sealed class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }

    public sealed class DependencyProperty
    {
        private DependencyProperty(Type propertyType)
        {
            this.PropertyType = propertyType;
        }

        public Type PropertyType { get; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty(propertyType);
        }
    }

    /// <summary>
    /// Binds a property to the property Path of the activity called Name, which is the bound
    /// activity itself or one of the activities it stands in.
    /// </summary>
    public sealed class ActivityBind
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public object GetRuntimeValue(Activity activity)
        {
            while (activity.Name != this.Name)
            {
                activity = activity.Parent;
            }
            return activity.GetType().GetProperty(this.Path).GetValue(activity);
        }
    }

    public sealed class ActivityExecutionContext
    {
        private readonly Runtime.WorkflowRuntime runtime;

        internal ActivityExecutionContext(Runtime.WorkflowRuntime runtime)
        {
            this.runtime = runtime;
        }

        public T GetService<T>()
        {
            return this.runtime.GetService<T>();
        }
    }

    public enum ActivityExecutionStatus
    {
        Closed
    }

    public sealed class TerminateActivity : Activity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            throw new WorkflowTerminatedException(this.Name + " terminated the workflow.");
        }
    }

    public sealed class WorkflowTerminatedException : Exception
    {
        public WorkflowTerminatedException(string message) : base(message)
        {
        }
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// Names the markup file that a generated workflow class was compiled from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
        {
        }
    }
}

// MyWorkflow imports these two namespaces and uses nothing from them; each holds one empty class
// so that the namespace exists for it.
namespace System.Workflow.ComponentModel.Serialization
{
    public class WorkflowMarkupSerializer
    {
    }
}

namespace System.Workflow.ComponentModel.Design
{
    public class ActivityDesigner
    {
    }
}
