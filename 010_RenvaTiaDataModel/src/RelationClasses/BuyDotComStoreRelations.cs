using System.Collections.Generic;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: BuyDotComStore. </summary>
	public class BuyDotComStoreRelations: StoreRelations
	{
		/// <summary>CTor</summary>
		public BuyDotComStoreRelations()
		{
		}

		/// <summary>Gets all relations of the BuyDotComStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}



		/// <summary>Returns a new IEntityRelation object, between BuyDotComStoreEntity and DownloadEntity over the m:1 relation they have, using the relation between the fields: BuyDotComStore.StoreID - Download.StoreID</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", true);
				relation.AddEntityFieldPair(BuyDotComStoreFields.StoreID, HelperClasses.DownloadFields.StoreID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BuyDotComStoreEntity and OrderEntity over the m:1 relation they have, using the relation between the fields: BuyDotComStore.StoreID - Order.StoreID</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", true);
				relation.AddEntityFieldPair(BuyDotComStoreFields.StoreID, HelperClasses.OrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BuyDotComStoreEntity and OrderSearchEntity over the m:1 relation they have, using the relation between the fields: BuyDotComStore.StoreID - OrderSearch.StoreID</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, null, true);
				relation.AddEntityFieldPair(BuyDotComStoreFields.StoreID, HelperClasses.OrderSearchFields.StoreID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(null, true);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(null, false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BuyDotComStoreEntity and StatusPresetEntity over the m:1 relation they have, using the relation between the fields: BuyDotComStore.StoreID - StatusPreset.StoreID</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", true);
				relation.AddEntityFieldPair(BuyDotComStoreFields.StoreID, HelperClasses.StatusPresetFields.StoreID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BuyDotComStoreEntity and StoreEntity over the 1:1 relation they have, which is used to create an alias of StoreEntity.
		/// This method is internally used. Users should call PrefetchPathX API to embed a prefetch path to a self join.
		/// </summary>
		internal global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				relation.AddEntityFieldPair(HelperClasses.StoreFields.StoreID, HelperClasses.BuyDotComStoreFields.StoreID);
				relation.IsHierarchyRelation = true;
				return relation;
			}
		}

		/// <summary>Retrieves the related entities, of type 'StoreEntity' using a relation of type 'subTypeOf'</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
				return null;
		}

		/// <summary>Retrieves the related entities, of type 'StoreEntity' using a relation of type 'superTypeOf'</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeStoreEntity;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class BuyDotComStoreRelationCache
	{
			internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BuyDotComDownloadRelation = new BuyDotComStoreRelations().DownloadEntityUsingStoreID;
			internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BuyDotComOrderRelation = new BuyDotComStoreRelations().OrderEntityUsingStoreID;
			internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BuyDotComOrderSearchRelation = new BuyDotComStoreRelations().OrderSearchEntityUsingStoreID;
			internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BuyDotComStatusPresetRelation = new BuyDotComStoreRelations().StatusPresetEntityUsingStoreID;

	}
}
