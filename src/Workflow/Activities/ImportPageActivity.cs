namespace MIBERA.Workflow.Activities
{
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;

    /// <summary>
    /// Takes in the page that the workflow's form was submitted on.
    /// </summary>
    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SquentialWF.GetDocument(this).FilePath = this.FilePath;
            return ActivityExecutionStatus.Closed;
        }
    }
}
