using System.Collections.Generic;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ThreeDCartStore. </summary>
	public class ThreeDCartStoreRelations: StoreRelations
	{
		/// <summary>CTor</summary>
		public ThreeDCartStoreRelations()
		{
		}

		/// <summary>Gets all relations of the ThreeDCartStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}



		/// <summary>Returns a new IEntityRelation object, between ThreeDCartStoreEntity and DownloadEntity over the m:1 relation they have, using the relation between the fields: ThreeDCartStore.StoreID - Download.StoreID</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", true);
				relation.AddEntityFieldPair(ThreeDCartStoreFields.StoreID, HelperClasses.DownloadFields.StoreID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ThreeDCartStoreEntity and OrderEntity over the m:1 relation they have, using the relation between the fields: ThreeDCartStore.StoreID - Order.StoreID</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", true);
				relation.AddEntityFieldPair(ThreeDCartStoreFields.StoreID, HelperClasses.OrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ThreeDCartStoreEntity and OrderSearchEntity over the m:1 relation they have, using the relation between the fields: ThreeDCartStore.StoreID - OrderSearch.StoreID</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, null, true);
				relation.AddEntityFieldPair(ThreeDCartStoreFields.StoreID, HelperClasses.OrderSearchFields.StoreID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(null, true);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(null, false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ThreeDCartStoreEntity and StatusPresetEntity over the m:1 relation they have, using the relation between the fields: ThreeDCartStore.StoreID - StatusPreset.StoreID</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", true);
				relation.AddEntityFieldPair(ThreeDCartStoreFields.StoreID, HelperClasses.StatusPresetFields.StoreID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ThreeDCartStoreEntity and StoreEntity over the 1:1 relation they have, which is used to create an alias of StoreEntity.
		/// This method is internally used. Users should call PrefetchPathX API to embed a prefetch path to a self join.
		/// </summary>
		internal global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				relation.AddEntityFieldPair(HelperClasses.StoreFields.StoreID, HelperClasses.ThreeDCartStoreFields.StoreID);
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

}
