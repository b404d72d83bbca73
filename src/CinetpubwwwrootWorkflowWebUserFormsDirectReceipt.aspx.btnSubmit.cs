/*
 * Builds a fixed tree of workflow activities when the class is constructed. The page activity and
 * five employee steps run first, in order. A listen activity then waits on two branches. The
 * approve branch continues with six employee steps. The reject branch runs six employee steps and
 * then terminates the instance. Three dependency properties hold the instance id, the initiator
 * and the document.
 */
namespace MIBERA
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using MIBERA.Workflow.DocumentBase;
    using MIBERA.Workflow.Activities;

    /// <summary>
    /// Links the class to its workflow markup file and a checksum of that markup.
    /// </summary>
    [WorkflowMarkupSourceAttribute(@"C:\inetpub\wwwroot\Workflow\Runtime\CurrentWorkflows\CinetpubwwwrootWorkflowWebUserFormsDirectReceipt.aspx.btnSubmit.xoml", "74268E79814B4890FEDBE6A2CB7CCFF8")]
    public class MyWorkflow: SquentialWF
    {
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        /// <summary>
        /// The same users appear in several steps, but each step is a separate instance with its
        /// own Name, because activity names must be unique within one workflow tree.
        /// </summary>
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity17;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity16;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity15;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity14;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity13;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity12;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity11;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity10;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity9;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity8;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        /// <summary>
        /// Runs whichever branch's first activity completes first and cancels the other, so the
        /// approve and reject paths never both run.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity1;
        /// <summary>
        /// This is the only step that sets AllowEditOnForm.
        /// </summary>
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity7;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity6;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity5;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;

        public MyWorkflow()
        {
            InitializeComponent();
        }

        #region Designer generated code

        
        /// <summary>
        /// Children can only be added while CanModifyActivities is true, so it is reset to false at
        /// the end. Execution order comes from the order of the Add calls, not from the order the
        /// activities are created.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.employeeActivity17 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity16 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity15 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity14 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity13 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.employeeActivity12 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity11 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity10 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity9 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity8 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity7 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity6 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity5 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // employeeActivity17
            // 
            this.employeeActivity17.EmployeeName = "Karim Nabil Saleh";
            this.employeeActivity17.Name = "employeeActivity17";
            this.employeeActivity17.UserEmail = "k.saleh@company.example";
            this.employeeActivity17.UserName = "KSALEH";
            // 
            // employeeActivity16
            // 
            this.employeeActivity16.EmployeeName = "Omar Fadi Rashed";
            this.employeeActivity16.Name = "employeeActivity16";
            this.employeeActivity16.UserEmail = "o.rashed@company.example";
            this.employeeActivity16.UserName = "ORASHED";
            // 
            // employeeActivity15
            // 
            this.employeeActivity15.EmployeeName = "Tariq Adel Hani";
            this.employeeActivity15.Name = "employeeActivity15";
            this.employeeActivity15.UserEmail = "t.hani@company.example";
            this.employeeActivity15.UserName = "THANI";
            // 
            // employeeActivity14
            // 
            this.employeeActivity14.EmployeeName = "ZIAD WALID JABER";
            this.employeeActivity14.Name = "employeeActivity14";
            this.employeeActivity14.UserEmail = "z.jaber@company.example";
            this.employeeActivity14.UserName = "ZJABER";
            // 
            // employeeActivity13
            // 
            this.employeeActivity13.EmployeeName = "Fares Samir Khalil";
            this.employeeActivity13.Name = "employeeActivity13";
            this.employeeActivity13.UserEmail = "f.khalil@company.example";
            this.employeeActivity13.UserName = "FKHALIL";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.EmployeeName = "Yousef Nader Aziz";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "y.aziz@company.example";
            this.employeeActivity2.UserName = "YAZIZ";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // employeeActivity12
            // 
            this.employeeActivity12.EmployeeName = "Karim Nabil Saleh";
            this.employeeActivity12.Name = "employeeActivity12";
            this.employeeActivity12.UserEmail = "k.saleh@company.example";
            this.employeeActivity12.UserName = "KSALEH";
            // 
            // employeeActivity11
            // 
            this.employeeActivity11.EmployeeName = "Yousef Nader Aziz";
            this.employeeActivity11.Name = "employeeActivity11";
            this.employeeActivity11.UserEmail = "y.aziz@company.example";
            this.employeeActivity11.UserName = "YAZIZ";
            // 
            // employeeActivity10
            // 
            this.employeeActivity10.EmployeeName = "Tariq Adel Hani";
            this.employeeActivity10.Name = "employeeActivity10";
            this.employeeActivity10.UserEmail = "t.hani@company.example";
            this.employeeActivity10.UserName = "THANI";
            // 
            // employeeActivity9
            // 
            this.employeeActivity9.EmployeeName = "ZIAD WALID JABER";
            this.employeeActivity9.Name = "employeeActivity9";
            this.employeeActivity9.UserEmail = "z.jaber@company.example";
            this.employeeActivity9.UserName = "ZJABER";
            // 
            // employeeActivity8
            // 
            this.employeeActivity8.EmployeeName = "Fares Samir Khalil";
            this.employeeActivity8.Name = "employeeActivity8";
            this.employeeActivity8.UserEmail = "f.khalil@company.example";
            this.employeeActivity8.UserName = "FKHALIL";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.EmployeeName = "Omar Fadi Rashed";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "o.rashed@company.example";
            this.employeeActivity1.UserName = "ORASHED";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity2);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity13);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity14);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity15);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity16);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity17);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity1);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity8);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity9);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity10);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity11);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity12);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.AllowEditOnForm = true;
            this.employeeActivity3.EmployeeName = "Omar Fadi Rashed";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "o.rashed@company.example";
            this.employeeActivity3.UserName = "ORASHED";
            // 
            // employeeActivity7
            // 
            this.employeeActivity7.EmployeeName = "Karim Nabil Saleh";
            this.employeeActivity7.Name = "employeeActivity7";
            this.employeeActivity7.UserEmail = "k.saleh@company.example";
            this.employeeActivity7.UserName = "KSALEH";
            // 
            // employeeActivity6
            // 
            this.employeeActivity6.EmployeeName = "Tariq Adel Hani";
            this.employeeActivity6.Name = "employeeActivity6";
            this.employeeActivity6.UserEmail = "t.hani@company.example";
            this.employeeActivity6.UserName = "THANI";
            // 
            // employeeActivity5
            // 
            this.employeeActivity5.EmployeeName = "Yousef Nader Aziz";
            this.employeeActivity5.Name = "employeeActivity5";
            this.employeeActivity5.UserEmail = "y.aziz@company.example";
            this.employeeActivity5.UserName = "YAZIZ";
            // 
            // employeeActivity4
            // 
            this.employeeActivity4.EmployeeName = "ZIAD WALID JABER";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "z.jaber@company.example";
            this.employeeActivity4.UserName = "ZJABER";
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            this.importPageActivity1.DynamicProperties = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\userforms\\DirectReceipt.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.employeeActivity4);
            this.Activities.Add(this.employeeActivity5);
            this.Activities.Add(this.employeeActivity6);
            this.Activities.Add(this.employeeActivity7);
            this.Activities.Add(this.employeeActivity3);
            this.Activities.Add(this.listenActivity1);
            this.Category = default(MIBERA.Workflow.DocumentBase.Category);
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;

        }

        #endregion
        #region Properties

        /// <summary>
        /// Registered against MyWorkflow, so the value lives in the activity's property store, and
        /// the CLR property only wraps GetValue and SetValue.
        /// </summary>
        public static DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));
        
        public System.Guid WFInstanceID
        {
            get
            {
                return ((System.Guid)(base.GetValue(MIBERA.MyWorkflow.WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.WFInstanceIDProperty, value);
            }
        }

        public static DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));

        public string Initiator
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.InitiatorProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.InitiatorProperty, value);
            }
        }

        public static DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));
        
        /// <summary>
        /// The approve and reject activities set their own Document to null and are not bound to
        /// this property here.
        /// </summary>
        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MIBERA.MyWorkflow.DocumentProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.DocumentProperty, value);
            }
        }

        #endregion
    }
}
