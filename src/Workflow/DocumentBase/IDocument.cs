namespace MIBERA.Workflow.DocumentBase
{
    /// <summary>
    /// The document that a workflow carries. The approve and reject activities of the generated
    /// workflows leave theirs null, so nothing is asked of it yet.
    /// </summary>
    public interface IDocument
    {
    }
}
