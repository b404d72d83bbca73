namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    /// <summary>
    /// Sends the workflow's document to one employee, who may edit it when AllowEditOnForm is set.
    /// </summary>
    public class EmployeeActivity : Activity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        public bool AllowEditOnForm { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            var document = SquentialWF.GetDocument(this);
            document.SentTo.Add($"{this.EmployeeName} <{this.UserEmail}>");
            if (this.AllowEditOnForm)
            {
                document.Editors.Add(this.UserName);
            }
            return ActivityExecutionStatus.Closed;
        }
    }
}
