/*
 * Holds four ProStoresStore relations built once by the static constructor; each
 * ProStoresStoreRelations getter allocates a new one-to-many EntityRelation on StoreID per call,
 * so this cache lets callers share one instance.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
    /// <summary>
    /// Cached relations of the ProStoresStore entity
    /// </summary>
    internal static class ProStoresStoreRelationCache
    {
        internal static readonly IEntityRelation DownloadRelation;
        internal static readonly IEntityRelation OrderRelation;
        internal static readonly IEntityRelation OrderSearchRelation;
        internal static readonly IEntityRelation StatusPresetRelation;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ProStoresStoreRelationCache()
        {
            // Because the cached objects are shared, changing one alters the relation seen by
            // every caller.
            DownloadRelation = new ProStoresStoreRelations().DownloadEntityUsingStoreID;
            OrderRelation = new ProStoresStoreRelations().OrderEntityUsingStoreID;
            OrderSearchRelation = new ProStoresStoreRelations().OrderSearchEntityUsingStoreID;
            StatusPresetRelation = new ProStoresStoreRelations().StatusPresetEntityUsingStoreID;
        }
    }
}
