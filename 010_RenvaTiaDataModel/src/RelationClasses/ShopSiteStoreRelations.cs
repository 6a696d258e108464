namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ShopSiteStore. 
	/// </summary>
	public class ShopSiteStoreRelations : StoreRelations
	{
		/// <summary>CTor</summary>
		public ShopSiteStoreRelations()
		{
		}

		/// <summary>Gets all relations of the ShopSiteStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ShopSiteStoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the fields: Download.StoreID - ShopSiteStore.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				int gg = 14;

				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gh = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				gh.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ShopSiteStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.DownloadFields.StoreID);
				gh.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				gh.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), false);
				return gh;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShopSiteStoreEntity and OrderEntity over the 1:n relation they have, using the relation between the fields: Order.StoreID - ShopSiteStore.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				int gg = 2;

				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gh = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				gh.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ShopSiteStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderFields.StoreID);
				gh.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				gh.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), false);
				return gh;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShopSiteStoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields: OrderSearch.StoreID - ShopSiteStore.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				int gg = 15;

				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gh = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				gh.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ShopSiteStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderSearchFields.StoreID);
				gh.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				gh.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), false);
				return gh;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShopSiteStoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the fields: StatusPreset.StoreID - ShopSiteStore.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				int gg = 1;

				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gh = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				gh.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ShopSiteStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.StatusPresetFields.StoreID);
				gh.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				gh.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), false);
				return gh;
			}
		}

		/// <summary>Returns the relation object required to navigate from the entity which represents the abstract type to the type supertype. Used internally.</summary>
		internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gg = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				gg.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.StoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.ShopSiteStoreFields.StoreID);
				gg.IsHierarchyRelation =true;
				return gg;
			}
		}
		#endregion

		/// <summary>Gets a SubType relation for the entity with type specified using the parameter subTypeEntityName. Returns null if no subtype is found for name specified.</summary>
		/// <returns>IEntityRelation instance or null if not found.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets a Super-Type relation for the entity. Returns null if the entity doesn't have a supertype.</summary>
		/// <returns>IEntityRelation instance or null if not applicable</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeStoreEntity;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ShopSiteStoreRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadRelation = new ShopSiteStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderRelation = new ShopSiteStoreRelations().OrderEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchRelation = new ShopSiteStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetRelation = new ShopSiteStoreRelations().StatusPresetEntityUsingStoreID;
	}
}
