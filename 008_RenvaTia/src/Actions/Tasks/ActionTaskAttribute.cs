using System;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Marks an action task type for the task registry: the name it is listed under,
    /// the identifier stored with configured tasks, and its category.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ActionTaskAttribute : Attribute
    {
        public ActionTaskAttribute(string baseName, string identifier, ActionTaskCategory category)
        {
            BaseName = baseName;
            Identifier = identifier;
            Category = category;
        }

        public string BaseName { get; }

        public string Identifier { get; }

        public ActionTaskCategory Category { get; }
    }
}
