using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// A condition holding its own tree of conditions, on an entity related to the one it is on
    /// (an item's order, an order's customer ...)
    /// </summary>
    public abstract class ContainerCondition : Condition
    {
        ConditionGroupContainer container;

        /// <summary>
        /// A container condition with an empty tree
        /// </summary>
        protected ContainerCondition()
        {
            Container = new ConditionGroupContainer();
        }

        /// <summary>
        /// The contained conditions
        /// </summary>
        public ConditionGroupContainer Container
        {
            get => container;
            set
            {
                container = value;

                if (value != null)
                {
                    value.EntityTarget = GetChildEntityTarget();
                }
            }
        }

        /// <summary>
        /// The entity the contained conditions are on
        /// </summary>
        public abstract ConditionEntityTarget GetChildEntityTarget();

        /// <summary>
        /// The SQL of the contained conditions
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => Container?.GenerateSql(context) ?? string.Empty;
    }
}
