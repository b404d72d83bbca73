// Stand-in for Workflow Foundation's System.Workflow.ComponentModel: only the members this project
// calls, written from its callers. Execution is synchronous, on the caller's thread.
namespace System.Workflow.ComponentModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;
    using System.Workflow.Activities;

    public sealed class DependencyProperty
    {
        private static readonly Dictionary<(string, Type), DependencyProperty> registered = new Dictionary<(string, Type), DependencyProperty>();

        private DependencyProperty(Type propertyType)
        {
            this.PropertyType = propertyType;
        }

        internal Type PropertyType { get; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            var property = new DependencyProperty(propertyType);
            registered.Add((name, ownerType), property);
            return property;
        }

        public static DependencyProperty FromName(string name, Type ownerType)
        {
            RuntimeHelpers.RunClassConstructor(ownerType.TypeHandle);
            return registered.TryGetValue((name, ownerType), out var property) ? property : null;
        }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty dependencyProperty)
        {
            if (this.values.TryGetValue(dependencyProperty, out var value))
            {
                return value;
            }
            return dependencyProperty.PropertyType.IsValueType ? Activator.CreateInstance(dependencyProperty.PropertyType) : null;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            this.values[dependencyProperty] = value;
        }
    }

    /// <summary>
    /// This stub has only Executing and Closed. Workflow Foundation's enum also has Initialized,
    /// Canceling, Closing, Compensating and Faulting.
    /// </summary>
    public enum ActivityExecutionStatus
    {
        Executing,
        Closed,
    }

    public sealed class ActivityExecutionContext
    {
        /// <summary>
        /// The event activities the instance waits on once this run returns Executing.
        /// </summary>
        internal List<HandleExternalEventActivity> Waiting { get; } = new List<HandleExternalEventActivity>();

        internal bool Terminated { get; set; }

        internal ActivityExecutionStatus Run(Activity activity)
        {
            return activity.Execute(this);
        }
    }

    public class Activity : DependencyObject
    {
        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }
    }

    public sealed class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Here an insert only sets the child's Parent. Workflow Foundation also refuses changes to
        /// the collection while the owner's CanModifyActivities is false, which this stub never
        /// checks.
        /// </summary>
        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }

    public class CompositeActivity : Activity
    {
        public CompositeActivity()
        {
            this.Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; }

        protected bool CanModifyActivities { get; set; }
    }

    public sealed class TerminateActivity : Activity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.Terminated = true;
            return ActivityExecutionStatus.Executing;
        }
    }
}
