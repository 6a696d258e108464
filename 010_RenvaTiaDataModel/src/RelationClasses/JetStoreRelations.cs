using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JetStore. </summary>
	public class JetStoreRelations : StoreRelations
	{
		/// <summary> CTor</summary>
		public JetStoreRelations()
		{
		}

		/// <summary>Gets all relations of the JetStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}
    
		/// <summary>Returns the relation object belonging to the Download entity associated with the JetStore entity</summary>
		public override IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Download_", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.JetStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.DownloadFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.DownloadEntity.LLBLGenProEntityName, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.DownloadEntity.LLBLGenProEntityName, false);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the Order entity associated with the JetStore entity</summary>
		public override IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Order_", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.JetStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.OrderEntity.LLBLGenProEntityName, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.OrderEntity.LLBLGenProEntityName, false);
				return relation;
			}
		}
    
		/// <summary>Returns the relation object belonging to the OrderSearch entity associated with the JetStore entity</summary>
		public override IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderSearch_", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.JetStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.OrderSearchFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.OrderSearchEntity.LLBLGenProEntityName, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.OrderSearchEntity.LLBLGenProEntityName, false);
				return relation;
			}
		}
    
		/// <summary>Returns the relation object belonging to the StatusPreset entity associated with the JetStore entity</summary>
		public override IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "StatusPreset_", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.JetStoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.StatusPresetFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.StatusPresetEntity.LLBLGenProEntityName, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.StatusPresetEntity.LLBLGenProEntityName, false);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the 'Store' entity which represents the relation between this entity, which should be a subtype and its supertype 'Store'</summary>
		internal IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.StoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.JetStoreFields.StoreID);
				relation.IsHierarchyRelation=true;
				return relation;
			}
		}

		/// <summary>Gets the subtype relation of the JetStore entity.</summary>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary> Gets the super type relation of the JetStore entity.</summary>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeStoreEntity;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class JetStoreRelationCache
	{
		internal static readonly IEntityRelation DownloadRelation = new JetStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly IEntityRelation OrderRelation = new JetStoreRelations().OrderEntityUsingStoreID;
		internal static readonly IEntityRelation OrderSearchRelation = new JetStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly IEntityRelation StatusPresetRelation = new JetStoreRelations().StatusPresetEntityUsingStoreID;

		/// <summary>CTor</summary>
		static JetStoreRelationCache()
		{
		}
	}
}
