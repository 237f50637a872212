namespace MIBERA.Workflow.Activities
{
    /// <summary>
    /// One form field that ImportPageActivity stores in the workflow property called Name.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }
}
