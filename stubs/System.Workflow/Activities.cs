// Stand-in for Workflow Foundation's System.Workflow.Activities: only the members this project
// calls, written from its callers.
namespace System.Workflow.Activities
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;

    public class SequenceActivity : CompositeActivity
    {
        private int next;

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // Every run of the instance calls Execute again from the root, and next keeps the
            // index of the child to resume at. Workflow Foundation instead schedules each child
            // once and moves on when that child closes.
            for (; this.next < this.Activities.Count; this.next++)
            {
                if (executionContext.Run(this.Activities[this.next]) == ActivityExecutionStatus.Executing)
                {
                    return ActivityExecutionStatus.Executing;
                }
            }
            return ActivityExecutionStatus.Closed;
        }
    }

    public class SequentialWorkflowActivity : SequenceActivity
    {
    }

    /// <summary>
    /// A sequence whose first child is the event that starts it.
    /// </summary>
    public class EventDrivenActivity : SequenceActivity
    {
    }

    /// <summary>
    /// Waits for the events of its branches' first activities; only the branch whose event arrives
    /// first runs.
    /// </summary>
    public class ListenActivity : CompositeActivity
    {
        private Activity chosen;

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            var events = this.Activities.Select(branch => (HandleExternalEventActivity)((CompositeActivity)branch).Activities[0]).ToList();
            this.chosen ??= events.FirstOrDefault(e => e.Arrived != null)?.Parent;
            if (this.chosen != null)
            {
                return executionContext.Run(this.chosen);
            }
            executionContext.Waiting.AddRange(events);
            return ActivityExecutionStatus.Executing;
        }
    }

    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        internal ExternalDataEventArgs Arrived { get; set; }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (this.Arrived == null)
            {
                executionContext.Waiting.Add(this);
                return ActivityExecutionStatus.Executing;
            }
            this.OnInvoked(this.Arrived);
            return ActivityExecutionStatus.Closed;
        }

        protected virtual void OnInvoked(EventArgs e)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            this.InstanceId = instanceId;
        }

        public Guid InstanceId { get; }
    }

    public class ExternalDataExchangeService
    {
        internal WorkflowRuntime Runtime { get; set; }

        /// <summary>
        /// Subscribes to every event of the service's [ExternalDataExchange] interfaces, so that
        /// raising one hands it to the instance that its InstanceId names.
        /// </summary>
        public void AddService(object service)
        {
            foreach (var interfaceType in service.GetType().GetInterfaces().Where(i => i.IsDefined(typeof(ExternalDataExchangeAttribute), false)))
            {
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    Action<object, ExternalDataEventArgs> deliver = (sender, e) => this.Deliver(interfaceType, eventInfo.Name, e);
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, deliver.Target, deliver.Method));
                }
            }
        }

        private void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e)
        {
            var instance = this.Runtime?.Find(e.InstanceId);
            var waiting = instance?.Waiting.FirstOrDefault(a => a.InterfaceType == interfaceType && a.EventName == eventName);
            if (waiting == null)
            {
                throw new InvalidOperationException($"No running workflow instance {e.InstanceId} waits for {eventName}.");
            }
            waiting.Arrived = e;
            instance.Run();
        }
    }
}
