namespace MIBERA.Workflow.DocumentBase
{
    using System.Collections.Generic;

    /// <summary>
    /// The form that a workflow routes.
    /// </summary>
    public interface IDocument
    {
        /// <summary>
        /// The page the form was submitted on.
        /// </summary>
        string FilePath { get; set; }

        /// <summary>
        /// One entry per employee the form was sent to, in order: "EmployeeName &lt;UserEmail&gt;".
        /// </summary>
        IList<string> SentTo { get; }

        /// <summary>
        /// The UserName of each employee allowed to edit the form.
        /// </summary>
        IList<string> Editors { get; }

        DocumentStatus Status { get; set; }
    }
}
