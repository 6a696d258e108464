namespace RenvaTia.Data.Model.RelationClasses
{
	using System.Collections.Generic;
	using RenvaTia.Data;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: AmazonStore. </summary>
	public class AmazonStoreRelations: StoreRelations
	{
		/// <summary>CTor</summary>
		public AmazonStoreRelations()
		{
		}

		/// <summary>Gets all relations of the AmazonStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = base.GetAllRelations();
			toReturn.Add(this.AmazonASINEntityUsingStoreID);
			return toReturn;
		}


		/// <summary>Returns the IEntityRelation object which relates the AmazonStoreEntity to the AmazonASINEntity over the 1:n relation they have, using the relation between the fields: 
		/// AmazonStore.StoreID - AmazonASIN.StoreID
		/// </summary>
		public virtual IEntityRelation AmazonASINEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.AmazonStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.AmazonASINFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AmazonStoreEntity", true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AmazonStoreEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the IEntityRelation object which relates the AmazonStoreEntity to the DownloadEntity over the 1:n relation they have, using the relation between the fields: 
		/// AmazonStore.StoreID - Download.StoreID
		/// </summary>
		public override IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.AmazonStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.DownloadFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AmazonStoreEntity", true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AmazonStoreEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the IEntityRelation object which relates the AmazonStoreEntity to the OrderEntity over the 1:n relation they have, using the relation between the fields: 
		/// AmazonStore.StoreID - Order.StoreID
		/// </summary>
		public override IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.AmazonStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AmazonStoreEntity", true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AmazonStoreEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the IEntityRelation object which relates the AmazonStoreEntity to the OrderSearchEntity over the 1:n relation they have, using the relation between the fields: 
		/// AmazonStore.StoreID - OrderSearch.StoreID
		/// </summary>
		public override IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.AmazonStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderSearchFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AmazonStoreEntity", true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AmazonStoreEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the IEntityRelation object which relates the AmazonStoreEntity to the StatusPresetEntity over the 1:n relation they have, using the relation between the fields: 
		/// AmazonStore.StoreID - StatusPreset.StoreID
		/// </summary>
		public override IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.AmazonStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.StatusPresetFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AmazonStoreEntity", true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AmazonStoreEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the IEntityRelation to the supertype, if this entity is a subtype in an inheritance structure.</summary>
		/// <returns>the IEntityRelation to the supertype or null, if IEntityRelation is used in an one-on-one structure or if this entity isn't a subtype</returns>
		internal IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				IEntityRelation superTypeRelation = new EntityRelation(RelationType.OneToOne, false);
				superTypeRelation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.StoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.AmazonStoreFields.StoreID);
				superTypeRelation.IsHierarchyRelation = true;
				return superTypeRelation;
			}
		}

		/// <summary>Gets the IEntityRelation to an entity of the type specified with the parameter subTypeEntityName, if this entity is a super-type in an inheritance structure.</summary>
		/// <param name="subTypeEntityName">Name of the entity of which type should be used as a filter.</param>
		/// <returns>the IEntityRelation to the subtype</returns>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the IEntityRelation to the supertype, if this entity is a subtype in an inheritance structure.</summary>
		/// <returns>the IEntityRelation to the supertype or null, if IEntityRelation is used in an one-on-one structure or if this entity isn't a subtype</returns>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeStoreEntity;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class AmazonStoreRelationCache
	{
		internal static readonly IEntityRelation AmazonAsinRelation = new AmazonStoreRelations().AmazonASINEntityUsingStoreID;
		internal static readonly IEntityRelation DownloadRelation = new AmazonStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly IEntityRelation OrderRelation = new AmazonStoreRelations().OrderEntityUsingStoreID;
		internal static readonly IEntityRelation OrderSearchRelation = new AmazonStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly IEntityRelation StatusPresetRelation = new AmazonStoreRelations().StatusPresetEntityUsingStoreID;

		/// <summary>CTor</summary>
		static AmazonStoreRelationCache()
		{
		}
	}
}
