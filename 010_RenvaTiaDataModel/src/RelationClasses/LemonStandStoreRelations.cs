using System.Collections.Generic;

namespace RenvaTia.Data.Model.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: LemonStandStore. </summary>
    public class LemonStandStoreRelations: StoreRelations
    {
        /// <summary>CTor</summary>
        public LemonStandStoreRelations()
        {
        }

        /// <summary>Gets all relations of the LemonStandStoreEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            return base.GetAllRelations();
        }
		
		#region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, for the relation between the StoreEntity and the DownloadEntity over the 1:n relation they have, using the relation between the fields:
        /// LemonStandStore.StoreID - Download.StoreID
        /// </summary>
        public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
        {
			get
			{
				int entityTypeValue = (int)RenvaTia.Data.Model.EntityType.DownloadEntity; 
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), true);
				toReturn.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.LemonStandStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.DownloadFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), true);
				toReturn.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), false);
				return toReturn;
			}
        }
        /// <summary>Returns a new IEntityRelation object, for the relation between the StoreEntity and the OrderEntity over the 1:n relation they have, using the relation between the fields:
        /// LemonStandStore.StoreID - Order.StoreID
        /// </summary>
        public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
        {
			get
			{
				int entityTypeValue = (int)RenvaTia.Data.Model.EntityType.OrderEntity; 
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), true);
				toReturn.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.LemonStandStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), true);
				toReturn.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), false);
				return toReturn;
			}
        }
        /// <summary>Returns a new IEntityRelation object, for the relation between the StoreEntity and the OrderSearchEntity over the 1:n relation they have, using the relation between the fields:
        /// LemonStandStore.StoreID - OrderSearch.StoreID
        /// </summary>
        public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
        {
			get
			{
				int entityTypeValue = (int)RenvaTia.Data.Model.EntityType.OrderSearchEntity; 
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), true);
				toReturn.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.LemonStandStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderSearchFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), true);
				toReturn.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), false);
				return toReturn;
			}
        }
        /// <summary>Returns a new IEntityRelation object, for the relation between the StoreEntity and the StatusPresetEntity over the 1:n relation they have, using the relation between the fields:
        /// LemonStandStore.StoreID - StatusPreset.StoreID
        /// </summary>
        public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
        {
			get
			{
				int entityTypeValue = (int)RenvaTia.Data.Model.EntityType.StatusPresetEntity; 
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), true);
				toReturn.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.LemonStandStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.StatusPresetFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), true);
				toReturn.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance(entityTypeValue), false);
				return toReturn;
			}
        }
        /// <summary>Returns a new IEntityRelation object, for the relation between the LemonStandStoreEntity and the StoreEntity over the m:1 relation they have, using the relation between the fields:
        /// LemonStandStore.StoreID - Store.StoreID
        /// </summary>
        internal global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
        {
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, false);
				toReturn.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.StoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.LemonStandStoreFields.StoreID);
				toReturn.IsHierarchyRelation = true;
				return toReturn;
			}
        }
	
		#endregion

        /// <summary>Returns a new IEntityRelation object between the LemonStandStoreEntity and the related subtype entity</summary>
        public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            switch(subTypeEntityName)
            {
                default:
                    return null;
            }
        }

        /// <summary>Returns a new IEntityRelation object between the LemonStandStoreEntity and its super type entity</summary>
        public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
        {
            return this.RelationToSuperTypeStoreEntity;
        }
    }
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally</summary>
    internal static class LemonStandRelationCache
    {
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadRelation = new LemonStandStoreRelations().DownloadEntityUsingStoreID;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderRelation = new LemonStandStoreRelations().OrderEntityUsingStoreID;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchRelation = new LemonStandStoreRelations().OrderSearchEntityUsingStoreID;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetRelation = new LemonStandStoreRelations().StatusPresetEntityUsingStoreID;
    }
}
