///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.Common;

using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PayPalStore. </summary>
	public class PayPalStoreRelations: StoreRelations
	{
		/// <summary>CTor</summary>
		public PayPalStoreRelations()
		{
		}
		public override List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}

		/// <summary>Returns a new IEntityRelation object, between PayPalStoreEntity and DownloadEntity over the 1:n relation they have, using the relation between the fields: PayPalStore.StoreID - Download.StoreID</summary>
		public override IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, @"", true);
				relation.AddEntityFieldPair(PayPalStoreFields.StoreID, DownloadFields.StoreID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayPalStoreEntity and OrderEntity over the 1:n relation they have, using the relation between the fields: PayPalStore.StoreID - Order.StoreID</summary>
		public override IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, @"", true);
				relation.AddEntityFieldPair(PayPalStoreFields.StoreID, OrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayPalStoreEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields: PayPalStore.StoreID - OrderSearch.StoreID</summary>
		public override IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, @"", true);
				relation.AddEntityFieldPair(PayPalStoreFields.StoreID, OrderSearchFields.StoreID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayPalStoreEntity and StatusPresetEntity over the 1:n relation they have, using the relation between the fields: PayPalStore.StoreID - StatusPreset.StoreID</summary>
		public override IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, @"", true);
				relation.AddEntityFieldPair(PayPalStoreFields.StoreID, StatusPresetFields.StoreID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"", false);
				return relation;
			}
		}

		/// <summary> Returns the relation object to travel the InheritanceHierarchy which is the relation of the supertype</summary>
		internal IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, false);
				relation.AddEntityFieldPair(StoreFields.StoreID, PayPalStoreFields.StoreID);
				relation.IsHierarchyRelation=true;
				return relation;
			}
		}

		///<summary>Returns null as the related entity has no subtypes</summary>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		///<summary>Returns the relation object to travel the InheritanceHierarchy which is the relation of the supertype</summary>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeStoreEntity;
		}


	}
}
