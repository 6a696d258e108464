namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OdbcStore. </summary>
	public class OdbcStoreRelations : StoreRelations
	{
		/// <summary>CTor</summary>
		public OdbcStoreRelations():base()
		{
		}

		/// <summary>Gets all relations of the OdbcStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			return base.GetAllRelations();
		}

		/// <summary>Returns the relation object to create a relation of type 'StoreEntity.DownloadEntityUsingStoreID'. This relation is of type 1:n.</summary>
		/// <returns>A relation equal to relation type [StoreEntity - * DownloadEntity] with subtype OdbcStore added.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				const int poolBucket = 12;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.OdbcStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.DownloadFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to create a relation of type 'StoreEntity.OrderEntityUsingStoreID'. This relation is of type 1:n.</summary>
		/// <returns>A relation equal to relation type [StoreEntity - * OrderEntity] with subtype OdbcStore added.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				const int poolBucket = 10;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.OdbcStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to create a relation of type 'StoreEntity.OrderSearchEntityUsingStoreID'. This relation is of type 1:n.</summary>
		/// <returns>A relation equal to relation type [StoreEntity - * OrderSearchEntity] with subtype OdbcStore added.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				const int poolBucket = 1;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, global::RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.OdbcStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderSearchFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to create a relation of type 'StoreEntity.StatusPresetEntityUsingStoreID'. This relation is of type 1:n.</summary>
		/// <returns>A relation equal to relation type [StoreEntity - * StatusPresetEntity] with subtype OdbcStore added.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				const int poolBucket = 12;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.OdbcStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.StatusPresetFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), false);
				return relation;
			}
		}

		/// <summary>Returns the relation from the supertype StoreEntity to this OdbcStoreEntity. This relation is a hierarchy relation.</summary>
		/// <returns>A 1:1 relation from StoreEntity to OdbcStoreEntity.</returns>
		internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.StoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OdbcStoreFields.StoreID);
				relation.IsHierarchyRelation = true;
				return relation;
			}
		}

		/// <summary>Returns the relation to the subtype with the given name. OdbcStore has no subtypes.</summary>
		/// <param name="subTypeEntityName">name of the subtype entity</param>
		/// <returns>always null</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype StoreEntity.</summary>
		/// <returns>the relation to the supertype</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return RelationToSuperTypeStoreEntity;
		}
	}
}
