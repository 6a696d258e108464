using Selteza.Shared.Business;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.Custom
{
    /// <summary>
    /// The kind of change made when an entity is persisted.
    /// </summary>
    public enum EntityPersistedAction
    {
        /// <summary>
        /// Entity to be inserted
        /// </summary>
        Created,

        /// <summary>
        /// Entity to be updated
        /// </summary>
        Updated,

        /// <summary>
        /// Entity to be deleted
        /// </summary>
        Deleted
    }

    /// <summary>
    /// Entity changed event data and invoker
    /// </summary>
    public delegate void EntityPersistedEventHandler(object sender, EntityPersistedEventArgs e);
}
