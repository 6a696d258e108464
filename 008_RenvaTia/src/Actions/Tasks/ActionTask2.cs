using System;
using Autofac;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Describes one registered action task type, as read from its [ActionTask] attribute.
    /// </summary>
    public class ActionTask2
    {
        public ActionTask2(Type systemType, ActionTaskAttribute attribute)
        {
            SystemType = systemType;
            BaseName = attribute.BaseName;
            Identifier = attribute.Identifier;
            Category = attribute.Category;
        }

        /// <summary>
        /// The task class
        /// </summary>
        public Type SystemType { get; }

        public string BaseName { get; }

        public string Identifier { get; }

        public ActionTaskCategory Category { get; }

        /// <summary>
        /// Resolve an instance of the task from the scope (each task type is registered as itself)
        /// </summary>
        public ActionTask CreateTask(ILifetimeScope scope) => (ActionTask) scope.Resolve(SystemType);
    }
}
