// Stand-in for Workflow Foundation's System.Workflow.ComponentModel.Serialization, and the empty
// namespaces whose using directives the workflow file holds but calls nothing from.
namespace System.Workflow.ComponentModel.Serialization
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
        {
        }
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
    internal static class Empty
    {
    }
}

namespace System.Workflow.ComponentModel.Design
{
    internal static class Empty
    {
    }
}

namespace System.Workflow.Activities.Rules
{
    internal static class Empty
    {
    }
}
