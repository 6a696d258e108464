using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Static class which holds the store relationship instances
	/// </summary>
	internal static class StoreRelationHolder
	{
		/// <summary>CTor</summary>
		static StoreRelationHolder()
		{
		}
	}

	/// <summary>
	/// Implements the relations factory for the entity: RakutenStore. 
	/// </summary>
	public class RakutenStoreRelations : StoreRelations
	{
		/// <summary>CTor</summary>
		public RakutenStoreRelations()
		{
		}

		/// <summary>
		/// Returns all IEntityRelation objects, for all relations defined in this factory.
		/// </summary>
		public override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}
		
		/// <summary>
		/// Returns a new IEntityRelation object, between RakutenStoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the fields:
		/// RakutenStore.StoreID - Download.StoreID
		/// </summary>
		public override IEntityRelation DownloadEntityUsingStoreID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(HelperClasses.RakutenStoreFields.StoreID, HelperClasses.DownloadFields.StoreID);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				return relation;
			}
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between RakutenStoreEntity and OrderEntity over the 1:n relation they have, using the relation between the fields:
		/// RakutenStore.StoreID - Order.StoreID
		/// </summary>
		public override IEntityRelation OrderEntityUsingStoreID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(HelperClasses.RakutenStoreFields.StoreID, HelperClasses.OrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				return relation;
			}
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between RakutenStoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields:
		/// RakutenStore.StoreID - OrderSearch.StoreID
		/// </summary>
		public override IEntityRelation OrderSearchEntityUsingStoreID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(HelperClasses.RakutenStoreFields.StoreID, HelperClasses.OrderSearchFields.StoreID);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				return relation;
			}
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between RakutenStoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the fields:
		/// RakutenStore.StoreID - StatusPreset.StoreID
		/// </summary>
		public override IEntityRelation StatusPresetEntityUsingStoreID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(HelperClasses.RakutenStoreFields.StoreID, HelperClasses.StatusPresetFields.StoreID);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				return relation;
			}
		}


		internal IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				toReturn.AddEntityFieldPair(HelperClasses.StoreFields.StoreID, HelperClasses.RakutenStoreFields.StoreID);
				toReturn.IsHierarchyRelation = true;
				return toReturn;
			}
		}

		/// <summary>
		/// Retrieves the IEntityRelation for the specified sub type name.
		/// </summary>
		/// <param name="subTypeEntityName">The sub type entity name.</param>
		/// <returns>Relation if available, otherwise null </returns>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}


		/// <summary>
		/// Retrieves the relation to the super type entity, if any.
		/// </summary>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return RelationToSuperTypeStoreEntity;
		}
	}
	
	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class RakutenStoreRelationCache
	{
		internal static readonly IEntityRelation DownloadStoreRelation	= new RakutenStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly IEntityRelation OrderStoreRelation	= new RakutenStoreRelations().OrderEntityUsingStoreID;
		internal static readonly IEntityRelation OrderSearchStoreRelation	= new RakutenStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly IEntityRelation StatusPresetStoreRelation	= new RakutenStoreRelations().StatusPresetEntityUsingStoreID;

		/// <summary>CTor</summary>
		static RakutenStoreRelationCache()
		{
		}
	}
}
