using RenvaTia.Data.Model;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// An entity as an entity column shows it: its key, type and label
    /// </summary>
    public class GridEntityDisplayInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GridEntityDisplayInfo(long entityID, EntityType entityType, string label)
        {
            EntityID = entityID;
            EntityType = entityType;
            Label = label;
        }

        /// <summary>
        /// A sample entity (no key) of the given type under a parent of the given type
        /// </summary>
        public GridEntityDisplayInfo(EntityType entityType, EntityType parentType, string label)
            : this(0L, entityType, label)
        {
            ParentType = parentType;
        }

        /// <summary>
        /// Type of the entity's parent, if given
        /// </summary>
        public EntityType? ParentType { get; }

        /// <summary>
        /// Key of the entity
        /// </summary>
        public long EntityID { get; }

        /// <summary>
        /// Type of the entity
        /// </summary>
        public EntityType EntityType { get; }

        /// <summary>
        /// Label of the entity
        /// </summary>
        public string Label { get; }
    }
}
