using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BigCommerceStore. </summary>
	public class BigCommerceStoreRelations: StoreRelations
	{
		/// <summary>CTor</summary>
		public BigCommerceStoreRelations()
		{
		}

		/// <summary>Gets all relations of the BigCommerceStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BigCommerceStoreEntity and DownloadEntity over the 1:N relation they have, using the relation between the fields:
		/// BigCommerceStore.StoreID - Download.StoreID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				const int gg = 12;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation e = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				e.AddEntityFieldPair(BigCommerceStoreFields.StoreID, DownloadFields.StoreID);
				e.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				e.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), false);
				return e;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BigCommerceStoreEntity and OrderEntity over the 1:N relation they have, using the relation between the fields:
		/// BigCommerceStore.StoreID - Order.StoreID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				const int gg = 17;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation e = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				e.AddEntityFieldPair(BigCommerceStoreFields.StoreID, OrderFields.StoreID);
				e.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				e.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), false);
				return e;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BigCommerceStoreEntity and OrderSearchEntity over the 1:N relation they have, using the relation between the fields:
		/// BigCommerceStore.StoreID - OrderSearch.StoreID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				const int gg = 15;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation e = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				e.AddEntityFieldPair(BigCommerceStoreFields.StoreID, OrderSearchFields.StoreID);
				e.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				e.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), false);
				return e;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BigCommerceStoreEntity and StatusPresetEntity over the 1:N relation they have, using the relation between the fields:
		/// BigCommerceStore.StoreID - StatusPreset.StoreID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				const int gg = 13;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation e = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				e.AddEntityFieldPair(BigCommerceStoreFields.StoreID, StatusPresetFields.StoreID);
				e.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				e.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), false);
				return e;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BigCommerceStoreEntity and StoreEntity over the 1:1 relation they have.</summary>
		internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				relation.AddEntityFieldPair(StoreFields.StoreID, BigCommerceStoreFields.StoreID);
				relation.IsHierarchyRelation = true;
				return relation;
			}
		}
		#endregion

		/// <summary>Returns the IEntityRelation object to use for a hierarchical related entity with given type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the IEntityRelation instance to use for a subtype relation, returns null if no subtype releation is present for the specified type</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the IEntityRelation instance which can be used to get an instance of the supertype of this instance.</summary>
		/// <returns>IEntityRelation which represents the supertype relation for this type, or null if this type is not a subtype</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeStoreEntity;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class BigCommerceStoreRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityRelation = new BigCommerceStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityRelation = new BigCommerceStoreRelations().OrderEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityRelation = new BigCommerceStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityRelation = new BigCommerceStoreRelations().StatusPresetEntityUsingStoreID;

		/// <summary>CTor</summary>
		static BigCommerceStoreRelationCache()
		{
		}
	}
}
