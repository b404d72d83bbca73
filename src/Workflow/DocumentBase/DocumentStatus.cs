/*
 * Decision states. Pending comes first, so a new Document starts out Pending.
 */
namespace MIBERA.Workflow.DocumentBase
{
    public enum DocumentStatus
    {
        Pending,
        Approved,
        Rejected,
    }
}
