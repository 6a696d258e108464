using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// The action task types of the program: every concrete ActionTask class that carries an [ActionTask] attribute.
    /// </summary>
    public static partial class ActionTaskRegistry
    {
        static readonly Lazy<List<ActionTask2>> tasks = new Lazy<List<ActionTask2>>(() =>
            typeof(ActionTask).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && typeof(ActionTask).IsAssignableFrom(t))
                .Select(t => new { Type = t, Attribute = t.GetCustomAttribute<ActionTaskAttribute>(false) })
                .Where(x => x.Attribute != null)
                .Select(x => new ActionTask2(x.Type, x.Attribute))
                .OrderBy(x => x.BaseName)
                .ToList());

        /// <summary>
        /// All registered task types
        /// </summary>
        public static IEnumerable<ActionTask2> GetTasks() => tasks.Value;

        /// <summary>
        /// The registered task type of the given task class, or null
        /// </summary>
        public static ActionTask2 GetDescriptorType(Type taskType) => tasks.Value.FirstOrDefault(x => x.SystemType == taskType);

        /// <summary>
        /// The registered task type with the given identifier, or null
        /// </summary>
        public static ActionTask2 GetTaskFromIdentifier(string identifier) => tasks.Value.FirstOrDefault(x => x.Identifier == identifier);
    }
}
