using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
    /// <summary>
    /// Used by the relations class ThreeDCartStoreRelations to enable easy access for static relation objects, which are used in the predicate expressions of 
    /// Linq to LLBLGen Pro queries. These static objects are light-weight and threadsafe, and are kept in a separate static class to avoid a dependency on the 
    /// actual RelationCollection object construction.
    /// </summary>
    internal static class StaticThreeDCartStoreRelations
    {
        static StaticThreeDCartStoreRelations()
        {
            DownloadEntityUsingStoreID = new ThreeDCartStoreRelations().DownloadEntityUsingStoreID;
            OrderEntityUsingStoreID = new ThreeDCartStoreRelations().OrderEntityUsingStoreID;
            OrderSearchEntityUsingStoreID = new ThreeDCartStoreRelations().OrderSearchEntityUsingStoreID;
            StatusPresetEntityUsingStoreID = new ThreeDCartStoreRelations().StatusPresetEntityUsingStoreID;
        }

        /// <summary>CachedRelation instance of the 1:N relation 'DownloadEntityUsingStoreID'</summary>
        internal static readonly IEntityRelation DownloadEntityUsingStoreID;
        /// <summary>CachedRelation instance of the 1:N relation 'OrderEntityUsingStoreID'</summary>
        internal static readonly IEntityRelation OrderEntityUsingStoreID;
        /// <summary>CachedRelation instance of the 1:N relation 'OrderSearchEntityUsingStoreID'</summary>
        internal static readonly IEntityRelation OrderSearchEntityUsingStoreID;
        /// <summary>CachedRelation instance of the 1:N relation 'StatusPresetEntityUsingStoreID'</summary>
        internal static readonly IEntityRelation StatusPresetEntityUsingStoreID;
    }
}
