using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VolusionStore. </summary>
	public class VolusionStoreRelations: StoreRelations
	{
				/// <summary>CTor</summary>
		public VolusionStoreRelations()
		{
		}

		/// <summary>Gets all relations of the VolusionStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			return base.GetAllRelations();
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between VolusionStoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the fields: VolusionStore.StoreID - Download.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				toReturn.AddEntityFieldPair(VolusionStoreFields.StoreID, DownloadFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Download", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Download", false);
				return toReturn;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VolusionStoreEntity and OrderEntity over the 1:n relation they have, using the relation between the fields: VolusionStore.StoreID - Order.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				toReturn.AddEntityFieldPair(VolusionStoreFields.StoreID, OrderFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Order", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Order", false);
				return toReturn;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VolusionStoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields: VolusionStore.StoreID - OrderSearch.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderSearches", true);
				toReturn.AddEntityFieldPair(VolusionStoreFields.StoreID, OrderSearchFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderSearch", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderSearch", false);
				return toReturn;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VolusionStoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the fields: VolusionStore.StoreID - StatusPreset.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				toReturn.AddEntityFieldPair(VolusionStoreFields.StoreID, StatusPresetFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatusPreset", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatusPreset", false);
				return toReturn;
			}
		}
 		#endregion
		
		/// <summary>Returns a new IEntityRelation object, which represents a hierarchical relation. In this case it represents the relation between VolusionStoreEntity and StoreEntity over the m:1 relation they have, using the relation between the fields: VolusionStore.StoreID - Store.StoreID.</summary>
		internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				toReturn.AddEntityFieldPair(StoreFields.StoreID, VolusionStoreFields.StoreID);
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
