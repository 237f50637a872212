namespace MIBERA.Workflow.Activities
{
    using System.Workflow.Activities;

    /// <summary>
    /// The base of every generated form workflow: a sequential workflow that carries its category.
    /// </summary>
    public class SquentialWF : SequentialWorkflowActivity
    {
        public Category Category { get; set; }
    }
}
