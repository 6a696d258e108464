using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MivaStore.</summary>
	public class MivaStoreRelations : GenericModuleStoreRelations
	{
		/// <summary>CTor</summary>
		public MivaStoreRelations()
		{
		}

		/// <summary>Gets a list of all relations in this object. This method is only for the purpose of list all relations in code</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MivaStoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the fields:
		/// MivaStore.StoreID - Download.StoreID</summary>
		public override IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation= new EntityRelation(RelationType.OneToMany, "", true); 
				relation.AddEntityFieldPair(MivaStoreFields.StoreID, DownloadFields.StoreID);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",false);
				return relation;
			}
		}
		


		/// <summary>Returns a new IEntityRelation object, between MivaStoreEntity and OrderEntity over the 1:n relation they have, using the relation between the fields:
		/// MivaStore.StoreID - Order.StoreID</summary>
		public override IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation= new EntityRelation(RelationType.OneToMany, "", true); 
				relation.AddEntityFieldPair(MivaStoreFields.StoreID, OrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",false);
				return relation;
			}
		}
		


		/// <summary>Returns a new IEntityRelation object, between MivaStoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields:
		/// MivaStore.StoreID - OrderSearch.StoreID</summary>
		public override IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation= new EntityRelation(RelationType.OneToMany, "", true); 
				relation.AddEntityFieldPair(MivaStoreFields.StoreID, OrderSearchFields.StoreID);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MivaStoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the fields:
		/// MivaStore.StoreID - StatusPreset.StoreID</summary>
		public override IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation= new EntityRelation(RelationType.OneToMany, "", true); 
				relation.AddEntityFieldPair(MivaStoreFields.StoreID, StatusPresetFields.StoreID);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",false);
				return relation;
			}
		}
		


		#endregion
		#region Custom Relation Properties
		#region Inheritance Relations

		/// <summary>Returns an inheritance relation instance used in the entity Inheritance scenario: to let MivaStore inherit from GenericModuleStore</summary>
		internal IEntityRelation RelationToSuperTypeGenericModuleStoreEntity
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, false);
				relation.AddEntityFieldPair(GenericModuleStoreFields.StoreID, MivaStoreFields.StoreID);
				relation.IsHierarchyRelation = true;
				return relation;
			}
		}


		/// <summary>Gets the sub type relation, which always returns null.</summary>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}			

		/// <summary>Gets the super type relation</summary>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeGenericModuleStoreEntity;
		}

		#endregion
		#endregion
	}
	
	/// <summary>Static class which is used for providing shared meta-data retrieval code.</summary>
	internal static class MivaStoreRelationCache
	{
		/// <summary>CTor</summary>
		static MivaStoreRelationCache()
		{
		}

		/// <summary>Relation between MivaStoreEntity and DownloadEntity over MivaStore.StoreID - Download.StoreID</summary>
		internal static readonly IEntityRelation DownloadRelation = new MivaStoreRelations().DownloadEntityUsingStoreID;



		/// <summary>Relation between MivaStoreEntity and OrderEntity over MivaStore.StoreID - Order.StoreID</summary>
		internal static readonly IEntityRelation OrderRelation = new MivaStoreRelations().OrderEntityUsingStoreID;



		/// <summary>Relation between MivaStoreEntity and OrderSearchEntity over MivaStore.StoreID - OrderSearch.StoreID</summary>
		internal static readonly IEntityRelation OrderSearchRelation = new MivaStoreRelations().OrderSearchEntityUsingStoreID;



		/// <summary>Relation between MivaStoreEntity and StatusPresetEntity over MivaStore.StoreID - StatusPreset.StoreID</summary>
		internal static readonly IEntityRelation StatusPresetRelation = new MivaStoreRelations().StatusPresetEntityUsingStoreID;
	}
}
