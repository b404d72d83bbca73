/*
 * Empty class that is the item type of ImportPageActivity.DynamicProperties.
 */
namespace MIBERA.Workflow.Activities
{
    public class Parameter
    {
    }
}
