/*
 * Holds four store relations built once, when the static constructor first runs before any field
 * is read, so callers reuse the same relation objects instead of asking a MagentoStoreRelations
 * instance each time.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
    /// <summary>
    /// Cached relations of the MagentoStore entity
    /// </summary>
    internal static class MagentoStoreRelationCache
    {
        internal static readonly IEntityRelation DownloadRelation;
        internal static readonly IEntityRelation OrderRelation;
        internal static readonly IEntityRelation OrderSearchRelation;
        internal static readonly IEntityRelation StatusPresetRelation;

        /// <summary>
        /// Static constructor
        /// </summary>
        static MagentoStoreRelationCache()
        {
            // Each assignment uses a fresh MagentoStoreRelations instance, and only the returned
            // relation is kept.
            DownloadRelation = new MagentoStoreRelations().DownloadEntityUsingStoreID;
            OrderRelation = new MagentoStoreRelations().OrderEntityUsingStoreID;
            OrderSearchRelation = new MagentoStoreRelations().OrderSearchEntityUsingStoreID;
            StatusPresetRelation = new MagentoStoreRelations().StatusPresetEntityUsingStoreID;
        }
    }
}
