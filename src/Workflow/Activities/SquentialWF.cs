namespace MIBERA.Workflow.Activities
{
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.DocumentBase;

    public class SquentialWF : SequentialWorkflowActivity
    {
        public Category Category { get; set; }

        /// <summary>
        /// The document of the workflow that holds the activity: the value of the property that the
        /// workflow registers as "Document".
        /// </summary>
        internal static IDocument GetDocument(Activity activity)
        {
            var workflow = activity;
            while (workflow.Parent != null)
            {
                workflow = workflow.Parent;
            }
            return (IDocument)workflow.GetValue(DependencyProperty.FromName("Document", workflow.GetType()));
        }
    }
}
