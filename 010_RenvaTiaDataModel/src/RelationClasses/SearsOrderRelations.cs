using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SearsOrder. </summary>
	public class SearsOrderRelations : OrderRelations
	{		
		#region Class Constructor
		/// <summary>Initializes a new instance of the <see cref="SearsOrderRelations"/> class.</summary>
		public SearsOrderRelations()
		{
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Returns all relations of this instance in an array.</summary>
		/// <returns>An array with all relations of this instance, which can be empty.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = base.GetAllRelations();
			toReturn.Add(this.SearsOrderSearchEntityUsingOrderID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and NoteEntity over the 1:n relation they have, using the relation between the fields:
		/// SearsOrder.OrderID - Note.EntityID</summary>
		public override IEntityRelation NoteEntityUsingEntityID
		{
			get
			{
				var entityToWireUpTo = (int)EntityType.NoteEntity;
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.AddEntityFieldPair(SearsOrderFields.OrderID, NoteFields.EntityID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo));
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and OrderChargeEntity over the 1:n relation they have, using the relation between the fields:
		/// SearsOrder.OrderID - OrderCharge.OrderID</summary>
		public override IEntityRelation OrderChargeEntityUsingOrderID
		{
			get
			{
				var entityToWireUpTo = (int)EntityType.OrderChargeEntity;
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.AddEntityFieldPair(SearsOrderFields.OrderID, OrderChargeFields.OrderID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo));
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and OrderItemEntity over the 1:n relation they have, using the relation between the fields:
		/// SearsOrder.OrderID - OrderItem.OrderID</summary>
		public override IEntityRelation OrderItemEntityUsingOrderID
		{
			get
			{
				var entityToWireUpTo = (int)EntityType.OrderItemEntity;
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.AddEntityFieldPair(SearsOrderFields.OrderID, OrderItemFields.OrderID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo));
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and OrderPaymentDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// SearsOrder.OrderID - OrderPaymentDetail.OrderID</summary>
		public override IEntityRelation OrderPaymentDetailEntityUsingOrderID
		{
			get
			{
				var entityToWireUpTo = (int)EntityType.OrderPaymentDetailEntity;
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.AddEntityFieldPair(SearsOrderFields.OrderID, OrderPaymentDetailFields.OrderID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo));
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields:
		/// SearsOrder.OrderID - OrderSearch.OrderID</summary>
		public override IEntityRelation OrderSearchEntityUsingOrderID
		{
			get
			{
				var entityToWireUpTo = (int)EntityType.OrderSearchEntity;
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.AddEntityFieldPair(SearsOrderFields.OrderID, OrderSearchFields.OrderID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo));
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and SearsOrderSearchEntity over the 1:n relation they have, using the relation between the fields:
		/// SearsOrder.OrderID - SearsOrderSearch.OrderID</summary>
		public virtual IEntityRelation SearsOrderSearchEntityUsingOrderID
		{
			get
			{
				var entityToWireUpTo = (int)EntityType.SearsOrderSearchEntity;
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.AddEntityFieldPair(SearsOrderFields.OrderID, SearsOrderSearchFields.OrderID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo));
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and ShipmentEntity over the 1:n relation they have, using the relation between the fields:
		/// SearsOrder.OrderID - Shipment.OrderID</summary>
		public override IEntityRelation ShipmentEntityUsingOrderID
		{
			get
			{
				var entityToWireUpTo = (int)EntityType.ShipmentEntity;
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.AddEntityFieldPair(SearsOrderFields.OrderID, ShipmentFields.OrderID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo));
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and ValidatedAddressEntity over the 1:n relation they have, using the relation between the fields:
		/// SearsOrder.OrderID - ValidatedAddress.ConsumerID</summary>
		public override IEntityRelation ValidatedAddressEntityUsingConsumerID
		{
			get
			{
				var entityToWireUpTo = (int)EntityType.ValidatedAddressEntity;
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.AddEntityFieldPair(SearsOrderFields.OrderID, ValidatedAddressFields.ConsumerID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo));
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and CustomerEntity over the m:1 relation they have, using the relation between the fields:
		/// SearsOrder.CustomerID - Customer.CustomerID</summary>
		public override IEntityRelation CustomerEntityUsingCustomerID
		{
            get
            {
				var entityToWireUpTo = (int)EntityType.CustomerEntity;
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, NullEntity.Create(string.Empty, entityToWireUpTo), false);
                relation.AddEntityFieldPair(CustomerFields.CustomerID, SearsOrderFields.CustomerID);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo));
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo), true);
                return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and StoreEntity over the m:1 relation they have, using the relation between the fields:
		/// SearsOrder.StoreID - Store.StoreID</summary>
		public override IEntityRelation StoreEntityUsingStoreID
		{
            get
            {
				var entityToWireUpTo =(int)EntityType.StoreEntity;
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, NullEntity.Create(string.Empty, entityToWireUpTo), false);
                relation.AddEntityFieldPair(StoreFields.StoreID, SearsOrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo));
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.Create(string.Empty, entityToWireUpTo), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and OrderEntity over the 1:1 relation they have, using the relation between the fields:
		/// SearsOrder.OrderID - Order.OrderID</summary>
		internal IEntityRelation RelationToSuperTypeOrderEntity
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, false);
				relation.AddEntityFieldPair(OrderFields.OrderID, SearsOrderFields.OrderID);
				relation.IsHierarchyRelation=true;
				return relation;
			}
		}
		#endregion

		#region Custom Relation Member Code
		/// <summary>Gets the IEntityRelation object for a sub type relation defined in the hierarchy where the current instance entity is the super type. The sub type is mentioned with its PredicateExpressionEntityName. If no relation is available for that sub type, null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The relation object to navigate the sub type, or null if not available.</returns>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the IEntityRelation object for the super type relation defined in the hierarchy where the current instance entity is the sub type. If no relation is available, null is returned.</summary>
		/// <returns>The relation object to navigate the super type, or null if not available</returns>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return RelationToSuperTypeOrderEntity;
		}
		#endregion
	}
}
