using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MagentoStore. 
	/// </summary>
	public class MagentoStoreRelations: GenericModuleStoreRelations
	{
		/// <summary>CTor</summary>
		public MagentoStoreRelations()
		{
		}

		/// <summary>Gets all relations of the MagentoStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
}

		/// <summary>Returns a new IEntityRelation object, between MagentoStoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the fields: MagentoStore.StoreID - Download.StoreID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
		{
			get { return CreateStoreRelation(DownloadFields.StoreID, "", "", "");}
		}

		/// <summary>Returns a new IEntityRelation object, between MagentoStoreEntity and OrderEntity over the 1:n relation they have, using the relation between the fields: MagentoStore.StoreID - Order.StoreID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
		{
			get { return CreateStoreRelation(OrderFields.StoreID, "", "", "");}
		}

		/// <summary>Returns a new IEntityRelation object, between MagentoStoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields: MagentoStore.StoreID - OrderSearch.StoreID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
		{
			get { return CreateStoreRelation(OrderSearchFields.StoreID, "", "", "");}
		}

		/// <summary>Returns a new IEntityRelation object, between MagentoStoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the fields: MagentoStore.StoreID - StatusPreset.StoreID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
		{
			get { return CreateStoreRelation(StatusPresetFields.StoreID, "", "", "");}
		}

		/// <summary>Builds a 1:n relation from MagentoStore.StoreID to the given foreign key field, with the inheritance info of both sides.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CreateStoreRelation(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 foreignKeyField, string mappedFieldName, string primaryKeyEntityName, string foreignKeyEntityName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, mappedFieldName, true);
			relation.AddEntityFieldPair(MagentoStoreFields.StoreID, foreignKeyField);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(primaryKeyEntityName, true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(foreignKeyEntityName, false);

			return relation;
		}
		
		/// <summary>Returns a new IEntityRelation object, between MagentoStoreEntity and GenericModuleStoreEntity over the 1:1 relation they have, which is used to build an inheritance hierarchy.</summary>
		/// <remarks>Only used by the persistence framework</remarks>
		internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeGenericModuleStoreEntity
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				toReturn.AddEntityFieldPair(GenericModuleStoreFields.StoreID, MagentoStoreFields.StoreID);
				toReturn.IsHierarchyRelation = true;

				return toReturn;
			}
		}

		/// <summary>Returns the relation to the given sub-type. MagentoStore has no sub-types.</summary>
		/// <param name="subTypeEntityName">Name of the sub-type entity.</param>
		/// <returns>Always null</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns an IEntityRelation object for the relation the current type is in, as a super-type. Used by inheritance hierarchies.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return RelationToSuperTypeGenericModuleStoreEntity;
		}
	}
}
