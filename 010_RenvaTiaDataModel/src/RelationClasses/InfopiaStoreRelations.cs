namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InfopiaStore. </summary>
	public class InfopiaStoreRelations: StoreRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the entity InfopiaStore has.</summary>
		/// <returns>IEntityRelation objects for all relations for this entity in an array.</returns>
		/// <remarks>Used by DataAccessAdapter.PerformDelete(IEntityCore) to be able to batch deletions to related entities</remarks>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return base.GetAllRelations(); }

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between the InfopiaStoreEntity and the DownloadEntity over the 1:n relation they have, using the relation between the fields: InfopiaStore.StoreID - Download.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreID
		{
			get 
			{
				const int refIndex = (int)RenvaTia.Data.Model.EntityType.InfopiaStoreEntity;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, string.Empty, true);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.InfopiaStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.DownloadFields.StoreID);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.HelperClasses.TypeConvertingMeta.ConvertEntityTypeToEntityName(refIndex), true);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.HelperClasses.TypeConvertingMeta.ConvertEntityTypeToEntityName(refIndex), false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between the InfopiaStoreEntity and the OrderEntity over the 1:n relation they have, using the relation between the fields: InfopiaStore.StoreID - Order.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreID
		{
			get 
			{
				const int refIndex = (int)RenvaTia.Data.Model.EntityType.InfopiaStoreEntity;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, string.Empty, true);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.InfopiaStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderFields.StoreID);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.HelperClasses.TypeConvertingMeta.ConvertEntityTypeToEntityName(refIndex), true);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.HelperClasses.TypeConvertingMeta.ConvertEntityTypeToEntityName(refIndex), false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between the InfopiaStoreEntity and the OrderSearchEntity over the 1:n relation they have, using the relation between the fields: InfopiaStore.StoreID - OrderSearch.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreID
		{
			get 
			{
				const int refIndex = (int)RenvaTia.Data.Model.EntityType.InfopiaStoreEntity;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, string.Empty, true);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.InfopiaStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderSearchFields.StoreID);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.HelperClasses.TypeConvertingMeta.ConvertEntityTypeToEntityName(refIndex), true);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.HelperClasses.TypeConvertingMeta.ConvertEntityTypeToEntityName(refIndex), false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between the InfopiaStoreEntity and the StatusPresetEntity over the 1:n relation they have, using the relation between the fields: InfopiaStore.StoreID - StatusPreset.StoreID</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreID
		{
			get 
			{
				const int refIndex = (int)RenvaTia.Data.Model.EntityType.InfopiaStoreEntity;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, string.Empty, true);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.InfopiaStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.StatusPresetFields.StoreID);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.HelperClasses.TypeConvertingMeta.ConvertEntityTypeToEntityName(refIndex), true);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.HelperClasses.TypeConvertingMeta.ConvertEntityTypeToEntityName(refIndex), false);
				return relation;
			}
		}
		
		/// <summary> Relation instance used for retrieving the super-type in an entity inheritance structure</summary>
		internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).AddEntityFieldPair(HelperClasses.StoreFields.StoreID, HelperClasses.InfopiaStoreFields.StoreID);
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relation).IsHierarchyRelation = true;
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object which relates a supertype with one of its subtypes. Resolves to null if the relation isn't available.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to get the relation for</param>
		/// <returns>Related IEntityRelation if available, null otherwise. </returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns a new IEntityRelation object which relates a subtype with it's supertype. Resolves to null if the relation isn't available/exists.</summary>
		/// <returns>Related IEntityRelation if available, null otherwise. </returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeStoreEntity;
		}

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class InfopiaRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadRelation = new InfopiaStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderRelation = new InfopiaStoreRelations().OrderEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchRelation = new InfopiaStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetRelation = new InfopiaStoreRelations().StatusPresetEntityUsingStoreID;
	}
}
