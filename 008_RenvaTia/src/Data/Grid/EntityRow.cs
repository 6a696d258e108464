using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid
{
    /// <summary>
    /// A grid row that shows one entity: its key is known before the entity itself is loaded
    /// </summary>
    public class EntityRow : GridRow
    {
        /// <summary>
        /// The key of the entity the row shows, or null
        /// </summary>
        public long? EntityID { get; set; }

        /// <summary>
        /// The entity the row shows, once loaded
        /// </summary>
        public EntityBase2 Entity { get; set; }
    }
}
