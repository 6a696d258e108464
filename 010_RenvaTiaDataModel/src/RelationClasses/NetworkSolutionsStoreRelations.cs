using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: NetworkSolutionsStore. </summary>
	public class NetworkSolutionsStoreRelations: StoreRelations
	{
				/// <summary>CTor</summary>
		public NetworkSolutionsStoreRelations()
		{
		}

		/// <summary>Gets all relations of the NetworkSolutionsStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			return base.GetAllRelations();
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between NetworkSolutionsStoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the fields: NetworkSolutionsStore.StoreID - Download.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				toReturn.AddEntityFieldPair(NetworkSolutionsStoreFields.StoreID, DownloadFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Download", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Download", false);
				return toReturn;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between NetworkSolutionsStoreEntity and OrderEntity over the 1:n relation they have, using the relation between the fields: NetworkSolutionsStore.StoreID - Order.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				toReturn.AddEntityFieldPair(NetworkSolutionsStoreFields.StoreID, OrderFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Order", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Order", false);
				return toReturn;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between NetworkSolutionsStoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields: NetworkSolutionsStore.StoreID - OrderSearch.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderSearches", true);
				toReturn.AddEntityFieldPair(NetworkSolutionsStoreFields.StoreID, OrderSearchFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderSearch", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderSearch", false);
				return toReturn;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between NetworkSolutionsStoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the fields: NetworkSolutionsStore.StoreID - StatusPreset.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				toReturn.AddEntityFieldPair(NetworkSolutionsStoreFields.StoreID, StatusPresetFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatusPreset", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatusPreset", false);
				return toReturn;
			}
		}
 		#endregion
		
		/// <summary>Returns a new IEntityRelation object, which represents a hierarchical relation. In this case it represents the relation between NetworkSolutionsStoreEntity and StoreEntity over the m:1 relation they have, using the relation between the fields: NetworkSolutionsStore.StoreID - Store.StoreID.</summary>
		internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				toReturn.AddEntityFieldPair(StoreFields.StoreID, NetworkSolutionsStoreFields.StoreID);
				toReturn.IsHierarchyRelation = true;
				return toReturn;
			}
		}

		/// <inheritdoc/>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <inheritdoc/>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeStoreEntity;
		}
	}
}
