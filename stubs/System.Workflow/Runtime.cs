// Stand-in for Workflow Foundation's System.Workflow.Runtime: only the members this project calls,
// written from its callers. Start() and each raised event run the instance on the caller's thread
// until it completes, terminates or waits.
namespace System.Workflow.Runtime
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class WorkflowEventArgs : EventArgs
    {
        internal WorkflowEventArgs(WorkflowInstance instance)
        {
            this.WorkflowInstance = instance;
        }

        public WorkflowInstance WorkflowInstance { get; }
    }

    public class WorkflowRuntime
    {
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        /// <summary>
        /// Both end events carry plain WorkflowEventArgs here. In Workflow Foundation,
        /// WorkflowCompleted passes WorkflowCompletedEventArgs with the output parameters, and
        /// WorkflowTerminated passes WorkflowTerminatedEventArgs with the exception.
        /// </summary>
        public event EventHandler<WorkflowEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowEventArgs> WorkflowTerminated;

        /// <summary>
        /// Only an ExternalDataExchangeService has any effect here. Workflow Foundation's runtime
        /// keeps every added service so that GetService can find it.
        /// </summary>
        public void AddService(object service)
        {
            if (service is ExternalDataExchangeService exchange)
            {
                exchange.Runtime = this;
            }
        }

        /// <summary>
        /// Sets each named argument on the workflow's public property of that name.
        /// </summary>
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            var workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (var argument in namedArgumentValues)
            {
                var property = workflowType.GetProperty(argument.Key) ?? throw new ArgumentException($"{workflowType} has no property {argument.Key}.", nameof(namedArgumentValues));
                property.SetValue(workflow, argument.Value);
            }
            var instance = new WorkflowInstance(this, workflow);
            this.instances.Add(instance.InstanceId, instance);
            return instance;
        }

        internal WorkflowInstance Find(Guid instanceId)
        {
            return this.instances.GetValueOrDefault(instanceId);
        }

        internal void End(WorkflowInstance instance, bool terminated)
        {
            this.instances.Remove(instance.InstanceId);
            (terminated ? this.WorkflowTerminated : this.WorkflowCompleted)?.Invoke(this, new WorkflowEventArgs(instance));
        }
    }

    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;
        private readonly Activity workflow;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity workflow)
        {
            this.runtime = runtime;
            this.workflow = workflow;
        }

        public Guid InstanceId { get; } = Guid.NewGuid();

        internal List<HandleExternalEventActivity> Waiting { get; private set; } = new List<HandleExternalEventActivity>();

        public void Start()
        {
            this.Run();
        }

        internal void Run()
        {
            var context = new ActivityExecutionContext();
            var status = context.Run(this.workflow);
            this.Waiting = context.Waiting;
            if (status == ActivityExecutionStatus.Closed || context.Terminated)
            {
                this.runtime.End(this, context.Terminated);
            }
        }
    }
}
