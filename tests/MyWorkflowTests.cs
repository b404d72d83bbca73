/*
 * Runs MyWorkflow end to end through the same runtime, exchange and DocumentService wiring that
 * the host uses. xUnit builds a new class instance for each test, so every test gets its own
 * freshly started workflow and document from the constructor. The tests check the document right
 * after the start, after one approve, after one reject, and after a reject that follows an
 * approve.
 */
namespace MIBERA.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;
    using Xunit;

    public class MyWorkflowTests
    {
        /// <summary>
        /// Maps each user name to the SentTo entry expected for that employee, in the "EmployeeName
        /// &lt;UserEmail&gt;" form that IDocument describes.
        /// </summary>
        private static readonly Dictionary<string, string> Staff = new Dictionary<string, string>
        {
            ["FKHALIL"] = "Fares Samir Khalil <f.khalil@company.example>",
            ["KSALEH"] = "Karim Nabil Saleh <k.saleh@company.example>",
            ["ORASHED"] = "Omar Fadi Rashed <o.rashed@company.example>",
            ["THANI"] = "Tariq Adel Hani <t.hani@company.example>",
            ["YAZIZ"] = "Yousef Nader Aziz <y.aziz@company.example>",
            ["ZJABER"] = "ZIAD WALID JABER <z.jaber@company.example>",
        };

        /// <summary>
        /// The five entries expected once the workflow starts, in send order. The decision tests
        /// expect their six further entries to be appended after these.
        /// </summary>
        private static readonly IEnumerable<string> Submitted = SentTo("ZJABER", "YAZIZ", "THANI", "KSALEH", "ORASHED");

        private readonly DocumentService documentService = new DocumentService();
        private readonly Document document = new Document();
        /// <summary>
        /// Collects "completed" or "terminated" as the runtime raises its end events, so a test can
        /// check that exactly one was raised, and which one.
        /// </summary>
        private readonly List<string> ended = new List<string>();
        private readonly WorkflowInstance instance;

        /// <summary>
        /// Starts MyWorkflow as the host does when DirectReceipt.aspx is submitted.
        /// </summary>
        public MyWorkflowTests()
        {
            var runtime = new WorkflowRuntime();
            var exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            exchange.AddService(this.documentService);
            runtime.WorkflowCompleted += (sender, e) => this.ended.Add("completed");
            runtime.WorkflowTerminated += (sender, e) => this.ended.Add("terminated");
            // Each value is set on the MyWorkflow property of the same name before Start.
            this.instance = runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> { { "Document", this.document }, { "Initiator", "tester" } });
            this.instance.Start();
        }

        [Fact]
        public void SubmitSendsToFiveStaffAndWaitsForADecision()
        {
            Assert.Equal("C:\\inetpub\\wwwroot\\Workflow\\web\\userforms\\DirectReceipt.aspx", this.document.FilePath);
            Assert.Equal(Submitted, this.document.SentTo);
            // Only one of the five recipients is expected to be allowed to edit.
            Assert.Equal(new[] { "ORASHED" }, this.document.Editors);
            Assert.Equal(DocumentStatus.Pending, this.document.Status);
            // No end event yet: the workflow is expected to be waiting for a decision.
            Assert.Empty(this.ended);
        }

        [Fact]
        public void ApproveNotifiesSixStaffAndCompletes()
        {
            this.documentService.ApproveDocument(this.instance.InstanceId, this.document);

            Assert.Equal(DocumentStatus.Approved, this.document.Status);
            Assert.Equal(Submitted.Concat(SentTo("ORASHED", "FKHALIL", "ZJABER", "THANI", "YAZIZ", "KSALEH")), this.document.SentTo);
            Assert.Equal(new[] { "completed" }, this.ended);
        }

        [Fact]
        public void RejectNotifiesSixStaffAndTerminates()
        {
            this.documentService.RejectDocument(this.instance.InstanceId, this.document);

            Assert.Equal(DocumentStatus.Rejected, this.document.Status);
            Assert.Equal(Submitted.Concat(SentTo("YAZIZ", "FKHALIL", "ZJABER", "THANI", "ORASHED", "KSALEH")), this.document.SentTo);
            Assert.Equal(new[] { "terminated" }, this.ended);
        }

        [Fact]
        public void OnlyOneDecisionIsTaken()
        {
            this.documentService.ApproveDocument(this.instance.InstanceId, this.document);
            // ToList takes a snapshot, so the check after the refused reject compares against the
            // earlier contents and not the same live list.
            var sentTo = this.document.SentTo.ToList();

            Assert.Throws<InvalidOperationException>(() => this.documentService.RejectDocument(this.instance.InstanceId, this.document));
            Assert.Equal(DocumentStatus.Approved, this.document.Status);
            Assert.Equal(sentTo, this.document.SentTo);
        }

        private static IEnumerable<string> SentTo(params string[] userNames)
        {
            // ToList fixes the sequence once. A user name missing from Staff throws
            // KeyNotFoundException.
            return userNames.Select(userName => Staff[userName]).ToList();
        }
    }
}
