/*
 * Names the category that a SquentialWF workflow carries.
 */
namespace MIBERA.Workflow.Activities
{
    public enum Category
    {
        Standard
    }
}
