using System;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// Marks a condition class with the label the filter editor shows and the identifier it is stored under
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ContentFilterAttribute : Attribute
    {
        public ContentFilterAttribute(string label, string identifier)
        {
            Label = label;
            Identifier = identifier;
        }

        public string Label { get; }

        public string Identifier { get; }
    }

    /// <summary>
    /// A condition of a filter: it generates the SQL that selects what matches it
    /// </summary>
    public abstract class Condition : ConditionElement
    {
        /// <summary>
        /// The group the condition is in, or null
        /// </summary>
        public ConditionGroup ParentGroup { get; set; }

        /// <summary>
        /// The entity the condition is on: that of its group
        /// </summary>
        public override ConditionEntityTarget GetScopedEntityTarget() => ParentGroup?.GetScopedEntityTarget() ?? ConditionEntityTarget.Order;

        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public abstract string GenerateSql(SqlGenerationContext context);
    }
}
