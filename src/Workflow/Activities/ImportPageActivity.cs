namespace MIBERA.Workflow.Activities
{
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;

    /// <summary>
    /// Imports the fields of the page at FilePath that the ActionButton posted: the Value of each of
    /// DynamicProperties goes, as it is, into the root workflow's property of the same name.
    /// </summary>
    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            Activity workflow = Notification.RootOf(this);
            foreach (Parameter parameter in this.DynamicProperties)
            {
                workflow.GetType().GetProperty(parameter.Name).SetValue(workflow, parameter.Value);
            }
            return ActivityExecutionStatus.Closed;
        }
    }
}
