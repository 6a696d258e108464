using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderMotionStore. </summary>
	public class OrderMotionStoreRelations: StoreRelations
	{
				/// <summary>CTor</summary>
		public OrderMotionStoreRelations()
		{
		}

		/// <summary>Gets all relations of the OrderMotionStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = base.GetAllRelations();
			toReturn.Add(this.EmailAccountEntityUsingOrderMotionEmailAccountID);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between OrderMotionStoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the fields: OrderMotionStore.StoreID - Download.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				toReturn.AddEntityFieldPair(OrderMotionStoreFields.StoreID, DownloadFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Download", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Download", false);
				return toReturn;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderMotionStoreEntity and OrderEntity over the 1:n relation they have, using the relation between the fields: OrderMotionStore.StoreID - Order.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				toReturn.AddEntityFieldPair(OrderMotionStoreFields.StoreID, OrderFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Order", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Order", false);
				return toReturn;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderMotionStoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields: OrderMotionStore.StoreID - OrderSearch.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderSearches", true);
				toReturn.AddEntityFieldPair(OrderMotionStoreFields.StoreID, OrderSearchFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderSearch", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderSearch", false);
				return toReturn;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderMotionStoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the fields: OrderMotionStore.StoreID - StatusPreset.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				toReturn.AddEntityFieldPair(OrderMotionStoreFields.StoreID, StatusPresetFields.StoreID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatusPreset", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatusPreset", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderMotionStoreEntity and EmailAccountEntity over the m:1 relation they have, using the relation between the fields: EmailAccount.EmailAccountID - OrderMotionStore.OrderMotionEmailAccountID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EmailAccountEntityUsingOrderMotionEmailAccountID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EmailAccount", false);
				toReturn.AddEntityFieldPair(EmailAccountFields.EmailAccountID, OrderMotionStoreFields.OrderMotionEmailAccountID);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EmailAccount", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EmailAccount", true);
				return toReturn;
			}
		}
 		#endregion
		
		/// <summary>Returns a new IEntityRelation object, which represents a hierarchical relation. In this case it represents the relation between OrderMotionStoreEntity and StoreEntity over the m:1 relation they have, using the relation between the fields: OrderMotionStore.StoreID - Store.StoreID.</summary>
		internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				toReturn.AddEntityFieldPair(StoreFields.StoreID, OrderMotionStoreFields.StoreID);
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
