namespace MIBERA.Workflow.Activities
{
    /// <summary>
    /// Where a Parameter's Value comes from. The host fills a Postback parameter from the page's
    /// posted form before it starts the instance.
    /// </summary>
    public enum ParameterType
    {
        Postback
    }
}
