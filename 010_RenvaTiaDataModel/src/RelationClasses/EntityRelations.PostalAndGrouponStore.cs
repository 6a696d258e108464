using System.Collections.Generic;

namespace RenvaTia.Data.Model.RelationClasses
{
    /// <summary>Holds the relation between the postal shipment and the scan form batch, as provided by the USPS shipment relations.</summary>
    internal static class PostalShipmentRelationCache
    {
        /// <summary>Returns a new IEntityRelation object, between ShipmentEntity and PostalShipmentEntity over the 1:1 relation they have, using the relation between them as the PK side of the relation.</summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PostalShipmentRelation = new UspsShipmentRelations().PostalShipmentEntityUsingShipmentID;

        /// <summary>Returns a new IEntityRelation object, between the postal shipment and ScanFormBatchEntity, as provided by the USPS shipment relations.</summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScanFormBatchRelation = new UspsShipmentRelations().ScanFormBatchEntityUsingScanFormBatchID;
    }

    /// <summary>Holds the relation between the shipping profile and the postal profile, as provided by the USPS profile relations.</summary>
    internal static class ShippingProfileRelationCache
    {
        /// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and PostalProfileEntity over the 1:1 relation they have, using the relation between them as the PK side of the relation.</summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PostalProfileRelation = new UspsProfileRelations().PostalProfileEntityUsingShippingProfileID;
    }

    /// <summary>Inheritance relation between StoreEntity (as SuperType) and GrouponStoreEntity (as SubType)</summary>
    public class GrouponStoreRelations : StoreRelations
    {
        #region Class Constructor

        /// <summary>Initializes a new instance of the <see cref="GrouponStoreRelations"/> class.</summary>
        public GrouponStoreRelations()
        {
        }

        #endregion

        #region Custom Code

        /// <summary>
        /// Gets all relations of the StoreEntity as a list of IEntityRelation objects.
        /// </summary>
        /// <returns>A list of all relations for the entity.</returns>
        /// <remarks>Usable only for decorator scenario's. Not intended for end-users.</remarks>
        public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            return base.GetAllRelations();
        }

        #endregion

        /// <summary>Returns a new IEntityRelation object, between GrouponStoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the two.</summary>
        public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
        {
            get
            {
                const int gg = 12;
                SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gh = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
                gh.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(RenvaTia.Data.Model.HelperClasses.GrouponStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.DownloadFields.StoreID);
                gh.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeString("", gg), true);
                gh.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeString("", gg), false);
                
                return gh;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between GrouponStoreEntity and OrderEntity over the 1:n relation they have, using the relation between the two.</summary>
        public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
        {
            get
            {
                const int gg = 8;
                SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gh = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
                gh.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(RenvaTia.Data.Model.HelperClasses.GrouponStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderFields.StoreID);
                gh.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeString("", gg), true);
                gh.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeString("", gg), false);
                
                return gh;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between GrouponStoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the two.</summary>
        public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
        {
            get
            {
                const int gg = 0;
                SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gh = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeString("", gg), true);
                gh.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(RenvaTia.Data.Model.HelperClasses.GrouponStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderSearchFields.StoreID);
                gh.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeString("", gg), true);
                gh.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeString("", gg), false);
                
                return gh;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between GrouponStoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the two.</summary>
        public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
        {
            get
            {
                const int gg = 8;
                SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gh = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
                gh.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(RenvaTia.Data.Model.HelperClasses.GrouponStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.StatusPresetFields.StoreID);
                gh.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeString("", gg), true);
                gh.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeString("", gg), false);
                
                return gh;
            }
        }

        #region Included code

        #region " Inheritance relations related methods "

        /// <summary>This method returns the SolutionSpecific implementation of the IEntityRelation for the relation between
        /// the SuperType, StoreEntity, and the SubType, GrouponStoreEntity.
        /// </summary>
        /// <remarks>The hierarchy relation is used when the Predicate Expression used (e.g. in queries) targets fields from multiple entities which are in an inheritance
        /// hierarchy. With this relation the query builder can create the query to target all entities.</remarks>
        internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
        {
            get
            {
                SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gg = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
                gg.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(RenvaTia.Data.Model.HelperClasses.StoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.GrouponStoreFields.StoreID);
                gg.IsHierarchyRelation = true;
                return gg;
            }
        }

        /// <summary>
        /// Based on field name, retrieves the relation object for a sub-type of the current type. If the sub-type isn't found, or the sub-type doesn't have a direct 
        /// relation (e.g. this entity is part of the inheritance chain, but not directly on the leaf) null is returned. 
        /// </summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
        /// <returns>
        /// Returns an implementation of IEntityRelation if the propertyEntityName can be found in the inheritance
        /// hierarchy belonging to the instance, or null if not found.
        /// </returns>
        public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            return null;
        }

        /// <summary>Gets the super type relation for this entity, which is the relation to the parent in the hierarchy, so the SuperTypeEntity.Any hierarchy related
        /// tasks are executed using this relationship.
        /// <br/><br/>
        /// If this entity has no parent in the hierarchy, this method returns null.
        /// </summary>
        /// <returns>Returns the super type relation for this entity, which is the relation to the parent in the hierarchy.</returns>
        public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
        {
            return RelationToSuperTypeStoreEntity;
        }

        #endregion

        #endregion
    }

    /// <summary>Holds the relations of the Groupon store, created once from <see cref="GrouponStoreRelations"/>.</summary>
    internal static class GrouponStoreRelationCache
    {
        /// <summary>Returns a new IEntityRelation object, between StoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the two.</summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadRelation = new GrouponStoreRelations().DownloadEntityUsingStoreID;

        /// <summary>Returns a new IEntityRelation object, between StoreEntity and OrderEntity over the 1:n relation they have, using the relation between the two.</summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderRelation = new GrouponStoreRelations().OrderEntityUsingStoreID;

        /// <summary>Returns a new IEntityRelation object, between StoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the two.</summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchRelation = new GrouponStoreRelations().OrderSearchEntityUsingStoreID;

        /// <summary>Returns a new IEntityRelation object, between StoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the two.</summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetRelation = new GrouponStoreRelations().StatusPresetEntityUsingStoreID;
    }
}
