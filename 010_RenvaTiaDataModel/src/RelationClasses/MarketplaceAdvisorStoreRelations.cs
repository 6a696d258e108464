using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MarketplaceAdvisorStore. </summary>
	/// <remarks>Created by RelationClassGenerator v5.5. For more info, see: http://llblgen.com/</remarks>
	public class MarketplaceAdvisorStoreRelations : StoreRelations
	{
		/// <summary>CTor</summary>
		public MarketplaceAdvisorStoreRelations()
		{
		}

		/// <summary>Gets all relations of the MarketplaceAdvisorStoreEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}

		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorStoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the fields:
		/// MarketplaceAdvisorStore.StoreID - Download.StoreID
		/// </summary>
		public override IEntityRelation DownloadEntityUsingStoreID
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.MarketplaceAdvisorStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.DownloadFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.EntityType.MarketplaceAdvisorStoreEntity.ToString(), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.EntityType.MarketplaceAdvisorStoreEntity.ToString(), false);
				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorStoreEntity and OrderEntity over the 1:n relation they have, using the relation between the fields:
		/// MarketplaceAdvisorStore.StoreID - Order.StoreID
		/// </summary>
		public override IEntityRelation OrderEntityUsingStoreID
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.MarketplaceAdvisorStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.EntityType.MarketplaceAdvisorStoreEntity.ToString(), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.EntityType.MarketplaceAdvisorStoreEntity.ToString(), false);
				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorStoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields:
		/// MarketplaceAdvisorStore.StoreID - OrderSearch.StoreID
		/// </summary>
		public override IEntityRelation OrderSearchEntityUsingStoreID
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.MarketplaceAdvisorStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderSearchFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.EntityType.MarketplaceAdvisorStoreEntity.ToString(), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.EntityType.MarketplaceAdvisorStoreEntity.ToString(), false);
				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorStoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the fields:
		/// MarketplaceAdvisorStore.StoreID - StatusPreset.StoreID
		/// </summary>
		public override IEntityRelation StatusPresetEntityUsingStoreID
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.MarketplaceAdvisorStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.StatusPresetFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.EntityType.MarketplaceAdvisorStoreEntity.ToString(), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.EntityType.MarketplaceAdvisorStoreEntity.ToString(), false);
				return relation;
			}
		}
		
		#region Custom Relation code
		
        // -----------------------------------------------------
		// Hierarchy Relation Methods
		// -----------------------------------------------------

		/// <summary>Returns a new IEntityRelation instance, representing the hierarchy relation between StoreEntity and MarketplaceAdvisorStoreEntity</summary>
		internal IEntityRelation RelationToSuperTypeStoreEntity
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.StoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.MarketplaceAdvisorStoreFields.StoreID);
				relation.IsHierarchyRelation = true;
				return relation;
			}
		}

        /// <summary>Returns a new IEntityRelation instance, representing the sub-type relation to another sub-type, using the GetSubTypeRelation implementation in their own *RelationFactory classes. Provided as a convenience for prefetch path building</summary>
        /// <returns>a new EntityRelation instance</returns>
        public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // This SubType does not have a relation to another SubType so we return null.
            return null;
        }

		/// <summary>Returns a new IEntityRelation instance, representing the super-type relation between the supertype of this subtype (StoreEntity) and this subtype (MarketplaceAdvisorStoreEntity</summary>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return RelationToSuperTypeStoreEntity;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMarketplaceAdvisorStoreRelations
	{
		internal static readonly IEntityRelation DownloadEntityUsingStoreIDStatic = new MarketplaceAdvisorStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly IEntityRelation OrderEntityUsingStoreIDStatic = new MarketplaceAdvisorStoreRelations().OrderEntityUsingStoreID;
		internal static readonly IEntityRelation OrderSearchEntityUsingStoreIDStatic = new MarketplaceAdvisorStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly IEntityRelation StatusPresetEntityUsingStoreIDStatic = new MarketplaceAdvisorStoreRelations().StatusPresetEntityUsingStoreID;

		/// <summary>CTor</summary>
		static StaticMarketplaceAdvisorStoreRelations()
		{
		}
	}
}
