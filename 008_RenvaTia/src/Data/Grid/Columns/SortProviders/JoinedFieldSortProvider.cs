using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.SortProviders
{
    /// <summary>
    /// Sorts a column on a field of another entity, joined from the row's entity by a key
    /// (e.g. a shipment's processing user, sorted by the user's name)
    /// </summary>
    public class JoinedFieldSortProvider : GridColumnSortProvider
    {
        /// <summary>
        /// Constructor: the field sorted on, the joined entity's key, the row entity's field holding that key, and how to join
        /// </summary>
        public JoinedFieldSortProvider(EntityField2 sortField, EntityField2 joinedKeyField, EntityField2 foreignKeyField, JoinHint joinHint)
            : base(sortField)
        {
            JoinedKeyField = joinedKeyField;
            ForeignKeyField = foreignKeyField;
            JoinHint = joinHint;
        }

        /// <summary>
        /// The key of the joined entity
        /// </summary>
        public EntityField2 JoinedKeyField { get; }

        /// <summary>
        /// The row entity's field that holds the joined entity's key
        /// </summary>
        public EntityField2 ForeignKeyField { get; }

        /// <summary>
        /// How the joined entity is joined (rows without one still show)
        /// </summary>
        public JoinHint JoinHint { get; }
    }
}
