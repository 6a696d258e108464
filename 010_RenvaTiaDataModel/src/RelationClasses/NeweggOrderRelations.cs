using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: NeweggOrder. </summary>
	public class NeweggOrderRelations : OrderRelations 
	{

		/// <summary>CTor</summary>
		public NeweggOrderRelations()
		{
		}

		/// <summary>Gets all relations of the NeweggOrderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations() 
		{
			return base.GetAllRelations();
		}

		/// <summary>Returns a new IEntityRelation object, between NeweggOrderEntity and NoteEntity over the 1:n relation they have, using the relation between the fields:
		/// NeweggOrder.OrderID - Note.EntityID
		/// </summary>
		public override IEntityRelation NoteEntityUsingEntityID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 8), true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.NeweggOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.NoteFields.EntityID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 8), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 8), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NeweggOrderEntity and OrderChargeEntity over the 1:n relation they have, using the relation between the fields:
		/// NeweggOrder.OrderID - OrderCharge.OrderID
		/// </summary>
		public override IEntityRelation OrderChargeEntityUsingOrderID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 18), true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.NeweggOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.OrderChargeFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 18), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 18), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NeweggOrderEntity and OrderItemEntity over the 1:n relation they have, using the relation between the fields:
		/// NeweggOrder.OrderID - OrderItem.OrderID
		/// </summary>
		public override IEntityRelation OrderItemEntityUsingOrderID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 2), true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.NeweggOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.OrderItemFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 2), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 2), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NeweggOrderEntity and OrderPaymentDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// NeweggOrder.OrderID - OrderPaymentDetail.OrderID
		/// </summary>
		public override IEntityRelation OrderPaymentDetailEntityUsingOrderID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 2), true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.NeweggOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.OrderPaymentDetailFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 2), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 2), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NeweggOrderEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields:
		/// NeweggOrder.OrderID - OrderSearch.OrderID
		/// </summary>
		public override IEntityRelation OrderSearchEntityUsingOrderID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 18), true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.NeweggOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.OrderSearchFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 18), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 18), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NeweggOrderEntity and ShipmentEntity over the 1:n relation they have, using the relation between the fields:
		/// NeweggOrder.OrderID - Shipment.OrderID
		/// </summary>
		public override IEntityRelation ShipmentEntityUsingOrderID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 3), true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.NeweggOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.ShipmentFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 3), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 3), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NeweggOrderEntity and ValidatedAddressEntity over the 1:n relation they have, using the relation between the fields:
		/// NeweggOrder.OrderID - ValidatedAddress.ConsumerID
		/// </summary>
		public override IEntityRelation ValidatedAddressEntityUsingConsumerID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 14), true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.NeweggOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.ValidatedAddressFields.ConsumerID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 14), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 14), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NeweggOrderEntity and CustomerEntity over the m:1 relation they have, using the relation between the fields:
		/// NeweggOrder.CustomerID - Customer.CustomerID
		/// </summary>
		public override IEntityRelation CustomerEntityUsingCustomerID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 5), false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.CustomerFields.CustomerID, RenvaTia.Data.Model.HelperClasses.NeweggOrderFields.CustomerID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 5), false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 5), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NeweggOrderEntity and StoreEntity over the m:1 relation they have, using the relation between the fields:
		/// NeweggOrder.StoreID - Store.StoreID
		/// </summary>
		public override IEntityRelation StoreEntityUsingStoreID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 4), false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.StoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.NeweggOrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 4), false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", 4), true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for a relationship which represents a hierarchy relationship between the entity modeled by this type and its super type</summary>
		internal IEntityRelation RelationToSuperTypeOrderEntity
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, false);
				toReturn.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.OrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.NeweggOrderFields.OrderID);
				toReturn.IsHierarchyRelation = true;
				return toReturn;
			}
		}
		#region Custom Relation code

		/// <summary>Returns the IEntityRelation object for the SubType passed in</summary>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the SuperType of this type</summary>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return RelationToSuperTypeOrderEntity;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticNeweggOrderRelations
	{
		internal static readonly IEntityRelation NoteEntityUsingEntityIDStatic = new NeweggOrderRelations().NoteEntityUsingEntityID;
		internal static readonly IEntityRelation OrderChargeEntityUsingOrderIDStatic = new NeweggOrderRelations().OrderChargeEntityUsingOrderID;
		internal static readonly IEntityRelation OrderItemEntityUsingOrderIDStatic = new NeweggOrderRelations().OrderItemEntityUsingOrderID;
		internal static readonly IEntityRelation OrderPaymentDetailEntityUsingOrderIDStatic = new NeweggOrderRelations().OrderPaymentDetailEntityUsingOrderID;
		internal static readonly IEntityRelation OrderSearchEntityUsingOrderIDStatic = new NeweggOrderRelations().OrderSearchEntityUsingOrderID;
		internal static readonly IEntityRelation ShipmentEntityUsingOrderIDStatic = new NeweggOrderRelations().ShipmentEntityUsingOrderID;
		internal static readonly IEntityRelation ValidatedAddressEntityUsingConsumerIDStatic = new NeweggOrderRelations().ValidatedAddressEntityUsingConsumerID;
		internal static readonly IEntityRelation CustomerEntityUsingCustomerIDStatic = new NeweggOrderRelations().CustomerEntityUsingCustomerID;
		internal static readonly IEntityRelation StoreEntityUsingStoreIDStatic = new NeweggOrderRelations().StoreEntityUsingStoreID;
	}
}
