using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// How the conditions of a group combine: all must hold, any may hold, or none may hold
    /// </summary>
    public enum GroupJoinType
    {
        All,
        Any,
        None,
        And = All,
        Or = Any
    }

    /// <summary>
    /// How a container joins its first group with its second container
    /// </summary>
    public enum ConditionJoinType
    {
        And,
        Or,
        All = And,
        Any = Or
    }

    /// <summary>
    /// A list of conditions joined in one way
    /// </summary>
    public class ConditionGroup : ConditionElement
    {
        /// <summary>
        /// How the conditions combine
        /// </summary>
        public GroupJoinType JoinType { get; set; } = GroupJoinType.All;

        /// <summary>
        /// The conditions of the group
        /// </summary>
        public ConditionCollection Conditions { get; }

        /// <summary>
        /// An empty group
        /// </summary>
        public ConditionGroup()
        {
            Conditions = new ConditionCollection(this);
        }

        /// <summary>
        /// The container this group is the first group of, or null
        /// </summary>
        public ConditionGroupContainer ParentContainer { get; internal set; }

        /// <summary>
        /// The entity the group's conditions are on: that of its container
        /// </summary>
        public override ConditionEntityTarget GetScopedEntityTarget() => ParentContainer?.GetScopedEntityTarget() ?? ConditionEntityTarget.Order;

        /// <summary>
        /// The SQL of the group's conditions joined by its join type; empty when it has no conditions
        /// </summary>
        public string GenerateSql(SqlGenerationContext context)
        {
            List<string> parts = Conditions.Select(c => c.GenerateSql(context)).Where(s => !string.IsNullOrEmpty(s)).Select(s => "(" + s + ")").ToList();

            if (parts.Count == 0)
            {
                return string.Empty;
            }

            switch (JoinType)
            {
                case GroupJoinType.Any: return string.Join(" OR ", parts);
                case GroupJoinType.None: return "NOT (" + string.Join(" OR ", parts) + ")";
                default: return string.Join(" AND ", parts);
            }
        }
    }

    /// <summary>
    /// The conditions of a group: a condition put in it has the group as its ParentGroup
    /// </summary>
    public class ConditionCollection : Collection<Condition>
    {
        readonly ConditionGroup owner;

        internal ConditionCollection(ConditionGroup owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Add the given conditions
        /// </summary>
        public void AddRange(IEnumerable<Condition> conditions)
        {
            foreach (Condition condition in conditions)
            {
                Add(condition);
            }
        }

        protected override void InsertItem(int index, Condition item)
        {
            base.InsertItem(index, item);
            item.ParentGroup = owner;
        }

        protected override void SetItem(int index, Condition item)
        {
            base.SetItem(index, item);
            item.ParentGroup = owner;
        }
    }

    /// <summary>
    /// A group of conditions, joined (And / Or) to an optional second container: the tree a filter's definition is made of
    /// </summary>
    public class ConditionGroupContainer : ConditionElement
    {
        ConditionGroupContainer secondGroup;
        ConditionGroup firstGroup;

        /// <summary>
        /// A container with an empty first group
        /// </summary>
        public ConditionGroupContainer() : this(new ConditionGroup())
        {
        }

        /// <summary>
        /// A container with the given first group
        /// </summary>
        public ConditionGroupContainer(ConditionGroup firstGroup)
        {
            FirstGroup = firstGroup;
        }

        /// <summary>
        /// The first group
        /// </summary>
        public ConditionGroup FirstGroup
        {
            get => firstGroup;
            set
            {
                firstGroup = value;

                if (value != null)
                {
                    value.ParentContainer = this;
                }
            }
        }

        /// <summary>
        /// How the first group joins the second container
        /// </summary>
        public ConditionJoinType JoinType { get; set; } = ConditionJoinType.And;

        /// <summary>
        /// The container this one is the second container of, or null
        /// </summary>
        public ConditionGroupContainer ParentContainer { get; private set; }

        /// <summary>
        /// The entity the container's conditions are on, when it is the root of a filter or of a container condition
        /// </summary>
        public ConditionEntityTarget? EntityTarget { get; set; }

        /// <summary>
        /// The entity the container's conditions are on: its own, else that of the container it is the second container of
        /// </summary>
        public override ConditionEntityTarget GetScopedEntityTarget() => EntityTarget ?? ParentContainer?.GetScopedEntityTarget() ?? ConditionEntityTarget.Order;

        /// <summary>
        /// The second container, or null
        /// </summary>
        public ConditionGroupContainer SecondGroup
        {
            get => secondGroup;
            set
            {
                secondGroup = value;

                if (value != null)
                {
                    value.ParentContainer = this;
                }
            }
        }

        /// <summary>
        /// The SQL of the first group joined to that of the second container
        /// </summary>
        public string GenerateSql(SqlGenerationContext context)
        {
            string first = FirstGroup?.GenerateSql(context) ?? string.Empty;
            string second = SecondGroup?.GenerateSql(context) ?? string.Empty;

            if (first.Length == 0 || second.Length == 0)
            {
                return first.Length == 0 ? second : first;
            }

            return "(" + first + ")" + (JoinType == ConditionJoinType.Or ? " OR " : " AND ") + "(" + second + ")";
        }
    }
}
