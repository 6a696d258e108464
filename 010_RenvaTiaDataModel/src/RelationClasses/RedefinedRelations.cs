namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ChannelAdvisorOrder. </summary>
	public class ChannelAdvisorOrderRelations: OrderRelations
	{
		/// <summary>CTor</summary>
		public ChannelAdvisorOrderRelations()
		{
		}

		/// <summary>Gets all relations of the ChannelAdvisorOrderRelations as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this ChannelAdvisorOrder entity has with other entitites.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = base.GetAllRelations();
			relations.Add(this.ChannelAdvisorOrderSearchEntityUsingOrderID);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and ChannelAdvisorOrderSearchEntity over the 1:n relation they have, using the relation between the fields:
		/// ChannelAdvisorOrder.OrderID - ChannelAdvisorOrderSearch.OrderID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChannelAdvisorOrderSearchEntityUsingOrderID
		{
			get
			{
				var relation =  new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ChannelAdvisorOrderSearch, true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderSearchFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ChannelAdvisorOrderSearch, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ChannelAdvisorOrderSearch, false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and NoteEntity over the 1:n relation they have, using the relation between the fields:
		/// ChannelAdvisorOrder.OrderID - Note.EntityID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NoteEntityUsingEntityID
		{
			get
			{
				var relation =  new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Note, true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.NoteFields.EntityID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Note, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Note, false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and OrderChargeEntity over the 1:n relation they have, using the relation between the fields:
		/// ChannelAdvisorOrder.OrderID - OrderCharge.OrderID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderChargeEntityUsingOrderID
		{
			get
			{
				var relation =  new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderCharge, true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.OrderChargeFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderCharge, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderCharge, false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and OrderItemEntity over the 1:n relation they have, using the relation between the fields:
		/// ChannelAdvisorOrder.OrderID - OrderItem.OrderID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderItemEntityUsingOrderID
		{
			get
			{
				var relation =  new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderItem, true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.OrderItemFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderItem, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderItem, false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and OrderPaymentDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// ChannelAdvisorOrder.OrderID - OrderPaymentDetail.OrderID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderPaymentDetailEntityUsingOrderID
		{
			get
			{
				var relation =  new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderPaymentDetail, true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.OrderPaymentDetailFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderPaymentDetail, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderPaymentDetail, false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and OrderSearchEntity over the 1:n relation they have, using the relation between the fields:
		/// ChannelAdvisorOrder.OrderID - OrderSearch.OrderID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingOrderID
		{
			get
			{
				var relation =  new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderSearch, true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.OrderSearchFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderSearch, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.OrderSearch, false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and ShipmentEntity over the 1:n relation they have, using the relation between the fields:
		/// ChannelAdvisorOrder.OrderID - Shipment.OrderID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipmentEntityUsingOrderID
		{
			get
			{
				var relation =  new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Shipment, true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.ShipmentFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Shipment, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Shipment, false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and ValidatedAddressEntity over the 1:n relation they have, using the relation between the fields:
		/// ChannelAdvisorOrder.OrderID - ValidatedAddress.ConsumerID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ValidatedAddressEntityUsingConsumerID
		{
			get
			{
				var relation =  new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ValidatedAddress, true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.ValidatedAddressFields.ConsumerID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ValidatedAddress, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ValidatedAddress, false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and CustomerEntity over the m:1 relation they have, using the relation between the fields:
		/// ChannelAdvisorOrder.CustomerID - Customer.CustomerID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CustomerEntityUsingCustomerID
		{
			get
			{
				var relation =  new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Customer, false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.CustomerFields.CustomerID, RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.CustomerID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Customer, false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Customer, true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and StoreEntity over the m:1 relation they have, using the relation between the fields:
		/// ChannelAdvisorOrder.StoreID - Store.StoreID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StoreEntityUsingStoreID
		{
			get
			{
				var relation =  new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Store, false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.StoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.StoreID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Store, false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Store, true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object to the entity OrderEntity, which represents this Entity in the Inheritance relation.</summary>
		internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeOrderEntity
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.OrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.ChannelAdvisorOrderFields.OrderID);
				relation.IsHierarchyRelation = true;
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object to the subtype with the given name. This entity has no subtypes, so null is returned.
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object to the entity OrderEntity, which represents the supertype of this entity in the Inheritance relation.
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeOrderEntity;
		}

	}
	
	
	  /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticChannelAdvisorOrderRelations
	{
		static StaticChannelAdvisorOrderRelations()
		{
		}
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChannelAdvisorOrderSearchEntityUsingOrderIDStatic = new ChannelAdvisorOrderRelations().ChannelAdvisorOrderSearchEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NoteEntityUsingEntityIDStatic = new ChannelAdvisorOrderRelations().NoteEntityUsingEntityID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderChargeEntityUsingOrderIDStatic = new ChannelAdvisorOrderRelations().OrderChargeEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderItemEntityUsingOrderIDStatic = new ChannelAdvisorOrderRelations().OrderItemEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderPaymentDetailEntityUsingOrderIDStatic = new ChannelAdvisorOrderRelations().OrderPaymentDetailEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingOrderIDStatic = new ChannelAdvisorOrderRelations().OrderSearchEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipmentEntityUsingOrderIDStatic = new ChannelAdvisorOrderRelations().ShipmentEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ValidatedAddressEntityUsingConsumerIDStatic = new ChannelAdvisorOrderRelations().ValidatedAddressEntityUsingConsumerID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CustomerEntityUsingCustomerIDStatic = new ChannelAdvisorOrderRelations().CustomerEntityUsingCustomerID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StoreEntityUsingStoreIDStatic = new ChannelAdvisorOrderRelations().StoreEntityUsingStoreID;
	}
}
