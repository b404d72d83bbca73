/*
 * Hosts one run of MyWorkflow from the command line. It builds a workflow runtime, hands a
 * DocumentService to an ExternalDataExchangeService, starts the workflow with the current user as
 * Initiator and a new Document, and prints that document. Each argument is then taken in order as
 * a decision raised through the same service against the same instance id, and the document is
 * printed again after each decision the service accepts.
 */
namespace MIBERA.Example
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;

    /// <summary>
    /// Does the host's part: submits DirectReceipt.aspx, then takes each argument as a decision.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var runtime = new WorkflowRuntime();
            var exchange = new ExternalDataExchangeService();
            var documentService = new DocumentService();
            runtime.AddService(exchange);
            // Adding the service to the exchange subscribes the exchange to the service's approve
            // and reject events, so the decision calls below can reach the workflow.
            exchange.AddService(documentService);
            runtime.WorkflowCompleted += (sender, e) => Console.WriteLine($"Workflow {e.WorkflowInstance.InstanceId} completed.");
            runtime.WorkflowTerminated += (sender, e) => Console.WriteLine($"Workflow {e.WorkflowInstance.InstanceId} terminated.");

            var document = new Document();
            // Each key must name a public property of MyWorkflow. The host keeps its own reference
            // to the same Document so it can print what the workflow's activities write into it.
            var instance = runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> { { "Initiator", Environment.UserName }, { "Document", document } });
            instance.Start();
            Print(document);

            foreach (var decision in args)
            {
                try
                {
                    if (decision == "approve")
                    {
                        documentService.ApproveDocument(instance.InstanceId, document);
                    }
                    else if (decision == "reject")
                    {
                        documentService.RejectDocument(instance.InstanceId, document);
                    }
                    else
                    {
                        Console.WriteLine($"'{decision}': only approve and reject are understood.");
                        // An unrecognized word leaves the document untouched, so the print is
                        // skipped.
                        continue;
                    }
                    Print(document);
                }
                catch (InvalidOperationException e)
                {
                    // A refused decision is reported with the exception's message, and the loop
                    // goes on with the next argument.
                    Console.WriteLine($"{decision} refused: {e.Message}");
                }
            }
        }

        private static void Print(IDocument document)
        {
            Console.WriteLine($"FilePath: {document.FilePath}");
            Console.WriteLine($"Status: {document.Status}");
            Console.WriteLine($"SentTo: {string.Join(", ", document.SentTo)}");
            Console.WriteLine($"Editors: {string.Join(", ", document.Editors)}");
        }
    }
}
