using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Order'.</summary>
	[Serializable]
	public partial class OrderEntity : CommonEntityBase, EntityInterfaces.IOrderEntity
	{
		public OrderEntity() : base("OrderEntity") { InitClassEmpty(null, null); }
		public OrderEntity(IEntityFields2 fields) : base("OrderEntity") { InitClassEmpty(null, fields); }
		public OrderEntity(IValidator validator) : base("OrderEntity") { InitClassEmpty(validator, null); }
		public OrderEntity(long orderID) : this(orderID, null) { }
		public OrderEntity(long orderID, IValidator validator) : base("OrderEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected OrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StoreEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStore { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<StoreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StoreEntityFactory))), OrderEntity.Relations.StoreEntityUsingStoreID, (int)RenvaTia.Data.Model.EntityType.OrderEntity, (int)RenvaTia.Data.Model.EntityType.StoreEntity, 0, null, null, null, null, "Store", RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CustomerEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCustomer { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<CustomerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CustomerEntityFactory))), OrderEntity.Relations.CustomerEntityUsingCustomerID, (int)RenvaTia.Data.Model.EntityType.OrderEntity, (int)RenvaTia.Data.Model.EntityType.CustomerEntity, 0, null, null, null, null, "Customer", RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderItemEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderItems { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<OrderItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderItemEntityFactory))), OrderEntity.Relations.OrderItemEntityUsingOrderID, (int)RenvaTia.Data.Model.EntityType.OrderEntity, (int)RenvaTia.Data.Model.EntityType.OrderItemEntity, 0, null, null, null, null, "OrderItems", RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderChargeEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderCharges { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<OrderChargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderChargeEntityFactory))), OrderEntity.Relations.OrderChargeEntityUsingOrderID, (int)RenvaTia.Data.Model.EntityType.OrderEntity, (int)RenvaTia.Data.Model.EntityType.OrderChargeEntity, 0, null, null, null, null, "OrderCharges", RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathShipments { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<ShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ShipmentEntityFactory))), OrderEntity.Relations.ShipmentEntityUsingOrderID, (int)RenvaTia.Data.Model.EntityType.OrderEntity, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, 0, null, null, null, null, "Shipments", RelationType.OneToMany); } }

		/// <summary>The related entity of type 'StoreEntity'.</summary>
		public virtual StoreEntity Store { get; set; }

		/// <summary>The related entity of type 'CustomerEntity'.</summary>
		public virtual CustomerEntity Customer { get; set; }

		/// <summary>The related entities of type 'OrderItemEntity'.</summary>
		public virtual HelperClasses.EntityCollection<OrderItemEntity> OrderItems { get; } = new HelperClasses.EntityCollection<OrderItemEntity>();

		/// <summary>The related entities of type 'OrderChargeEntity'.</summary>
		public virtual HelperClasses.EntityCollection<OrderChargeEntity> OrderCharges { get; } = new HelperClasses.EntityCollection<OrderChargeEntity>();
		IEnumerable<EntityInterfaces.IOrderItemEntity> EntityInterfaces.IOrderEntity.OrderItems => OrderItems;
		IEnumerable<EntityInterfaces.IOrderChargeEntity> EntityInterfaces.IOrderEntity.OrderCharges => OrderCharges;

		/// <summary>The related entities of type 'ShipmentEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ShipmentEntity> Shipments { get; } = new HelperClasses.EntityCollection<ShipmentEntity>();

		/// <summary>The collections of related entities, saved after the order when it is saved recursively.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>() { this.OrderItems, this.OrderCharges, this.Shipments, this.Notes, this.OrderPaymentDetails };
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.OrderRelations Relations
		{
			get { return new RelationClasses.OrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderRelations().GetAllRelations();
		}

		/// <summary>Gets the relations of this entity with the field name specified; the sub-types call it in their forms.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			return new RelationCollection();
		}

		internal static RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName) => GetRelationsForField(fieldName);

		internal static RelationCollection GetStaticRelationsForField(string fieldName) => GetRelationsForField(fieldName);

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.OrderEntity; }
		}

		/// <summary>The OrderID property of the entity Order.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)OrderFieldIndex.OrderID, true); } set { SetValue((int)OrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity Order.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)OrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity Order.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)OrderFieldIndex.StoreID, true); } set { SetValue((int)OrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity Order.</summary>
		public virtual long CustomerID
		{
			get { return (long)GetValue((int)OrderFieldIndex.CustomerID, true); } set { SetValue((int)OrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity Order.</summary>
		public virtual long OrderNumber
		{
			get { return (long)GetValue((int)OrderFieldIndex.OrderNumber, true); } set { SetValue((int)OrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity Order.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)OrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)OrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity Order.</summary>
		public virtual DateTime OrderDate
		{
			get { return (DateTime)GetValue((int)OrderFieldIndex.OrderDate, true); } set { SetValue((int)OrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity Order.</summary>
		public virtual decimal OrderTotal
		{
			get { return (decimal)GetValue((int)OrderFieldIndex.OrderTotal, true); } set { SetValue((int)OrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity Order.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)OrderFieldIndex.LocalStatus, true); } set { SetValue((int)OrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity Order.</summary>
		public virtual bool IsManual
		{
			get { return (bool)GetValue((int)OrderFieldIndex.IsManual, true); } set { SetValue((int)OrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity Order.</summary>
		public virtual DateTime OnlineLastModified
		{
			get { return (DateTime)GetValue((int)OrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)OrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity Order.</summary>
		public virtual object OnlineCustomerID
		{
			get { return (object)GetValue((int)OrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)OrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity Order.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)OrderFieldIndex.OnlineStatus, true); } set { SetValue((int)OrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity Order.</summary>
		public virtual object OnlineStatusCode
		{
			get { return (object)GetValue((int)OrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)OrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity Order.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)OrderFieldIndex.RequestedShipping, true); } set { SetValue((int)OrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity Order.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillFirstName, true); } set { SetValue((int)OrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity Order.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillMiddleName, true); } set { SetValue((int)OrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity Order.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillLastName, true); } set { SetValue((int)OrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity Order.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillCompany, true); } set { SetValue((int)OrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity Order.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillStreet1, true); } set { SetValue((int)OrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity Order.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillStreet2, true); } set { SetValue((int)OrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity Order.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillStreet3, true); } set { SetValue((int)OrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity Order.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillCity, true); } set { SetValue((int)OrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity Order.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)OrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity Order.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillPostalCode, true); } set { SetValue((int)OrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity Order.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillCountryCode, true); } set { SetValue((int)OrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity Order.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillPhone, true); } set { SetValue((int)OrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity Order.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillFax, true); } set { SetValue((int)OrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity Order.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillEmail, true); } set { SetValue((int)OrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity Order.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillWebsite, true); } set { SetValue((int)OrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity Order.</summary>
		public virtual int BillAddressValidationSuggestionCount
		{
			get { return (int)GetValue((int)OrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)OrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity Order.</summary>
		public virtual int BillAddressValidationStatus
		{
			get { return (int)GetValue((int)OrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)OrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity Order.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)OrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity Order.</summary>
		public virtual int BillResidentialStatus
		{
			get { return (int)GetValue((int)OrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)OrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity Order.</summary>
		public virtual int BillPOBox
		{
			get { return (int)GetValue((int)OrderFieldIndex.BillPOBox, true); } set { SetValue((int)OrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity Order.</summary>
		public virtual int BillUSTerritory
		{
			get { return (int)GetValue((int)OrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)OrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity Order.</summary>
		public virtual int BillMilitaryAddress
		{
			get { return (int)GetValue((int)OrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)OrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity Order.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipFirstName, true); } set { SetValue((int)OrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity Order.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)OrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity Order.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipLastName, true); } set { SetValue((int)OrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity Order.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipCompany, true); } set { SetValue((int)OrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity Order.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipStreet1, true); } set { SetValue((int)OrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity Order.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipStreet2, true); } set { SetValue((int)OrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity Order.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipStreet3, true); } set { SetValue((int)OrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity Order.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipCity, true); } set { SetValue((int)OrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity Order.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)OrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity Order.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)OrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity Order.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)OrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity Order.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipPhone, true); } set { SetValue((int)OrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity Order.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipFax, true); } set { SetValue((int)OrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity Order.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipEmail, true); } set { SetValue((int)OrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity Order.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipWebsite, true); } set { SetValue((int)OrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity Order.</summary>
		public virtual int ShipAddressValidationSuggestionCount
		{
			get { return (int)GetValue((int)OrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)OrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity Order.</summary>
		public virtual int ShipAddressValidationStatus
		{
			get { return (int)GetValue((int)OrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)OrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity Order.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)OrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity Order.</summary>
		public virtual int ShipResidentialStatus
		{
			get { return (int)GetValue((int)OrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)OrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity Order.</summary>
		public virtual int ShipPOBox
		{
			get { return (int)GetValue((int)OrderFieldIndex.ShipPOBox, true); } set { SetValue((int)OrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity Order.</summary>
		public virtual int ShipUSTerritory
		{
			get { return (int)GetValue((int)OrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)OrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity Order.</summary>
		public virtual int ShipMilitaryAddress
		{
			get { return (int)GetValue((int)OrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)OrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity Order.</summary>
		public virtual int RollupItemCount
		{
			get { return (int)GetValue((int)OrderFieldIndex.RollupItemCount, true); } set { SetValue((int)OrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity Order.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)OrderFieldIndex.RollupItemName, true); } set { SetValue((int)OrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity Order.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)OrderFieldIndex.RollupItemCode, true); } set { SetValue((int)OrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity Order.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)OrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)OrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity Order.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)OrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)OrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity Order.</summary>
		public virtual System.Nullable<double> RollupItemQuantity
		{
			get { return (System.Nullable<double>)GetValue((int)OrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)OrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity Order.</summary>
		public virtual double RollupItemTotalWeight
		{
			get { return (double)GetValue((int)OrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)OrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity Order.</summary>
		public virtual int RollupNoteCount
		{
			get { return (int)GetValue((int)OrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)OrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity Order.</summary>
		public virtual int BillNameParseStatus
		{
			get { return (int)GetValue((int)OrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)OrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity Order.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)OrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)OrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity Order.</summary>
		public virtual int ShipNameParseStatus
		{
			get { return (int)GetValue((int)OrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)OrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity Order.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)OrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity Order.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)OrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)OrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity Order.</summary>
		public virtual int ShipSenseRecognitionStatus
		{
			get { return (int)GetValue((int)OrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)OrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity Order.</summary>
		public virtual int ShipAddressType
		{
			get { return (int)GetValue((int)OrderFieldIndex.ShipAddressType, true); } set { SetValue((int)OrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity Order.</summary>
		public virtual Selteza.Shared.Enums.CombineSplitStatusType CombineSplitStatus
		{
			get { return (Selteza.Shared.Enums.CombineSplitStatusType)GetValue((int)OrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)OrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity Order.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)OrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)OrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity Order.</summary>
		public virtual System.Nullable<DateTime> ShipByDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)OrderFieldIndex.ShipByDate, true); } set { SetValue((int)OrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity Order.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)OrderFieldIndex.Custom1, true); } set { SetValue((int)OrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity Order.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)OrderFieldIndex.Custom2, true); } set { SetValue((int)OrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity Order.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)OrderFieldIndex.Custom3, true); } set { SetValue((int)OrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity Order.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)OrderFieldIndex.Custom4, true); } set { SetValue((int)OrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity Order.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)OrderFieldIndex.Custom5, true); } set { SetValue((int)OrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity Order.</summary>
		public virtual System.Nullable<Guid> HubOrderID
		{
			get { return (System.Nullable<Guid>)GetValue((int)OrderFieldIndex.HubOrderID, true); } set { SetValue((int)OrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity Order.</summary>
		public virtual System.Nullable<long> HubSequence
		{
			get { return (System.Nullable<long>)GetValue((int)OrderFieldIndex.HubSequence, true); } set { SetValue((int)OrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity Order.</summary>
		public virtual bool Verified
		{
			get { return (bool)GetValue((int)OrderFieldIndex.Verified, true); } set { SetValue((int)OrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity Order.</summary>
		public virtual System.Nullable<long> VerifiedBy
		{
			get { return (System.Nullable<long>)GetValue((int)OrderFieldIndex.VerifiedBy, true); } set { SetValue((int)OrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity Order.</summary>
		public virtual System.Nullable<DateTime> VerifiedDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)OrderFieldIndex.VerifiedDate, true); } set { SetValue((int)OrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity Order.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)OrderFieldIndex.Custom6, true); } set { SetValue((int)OrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity Order.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)OrderFieldIndex.Custom7, true); } set { SetValue((int)OrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity Order.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)OrderFieldIndex.Custom8, true); } set { SetValue((int)OrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity Order.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)OrderFieldIndex.Custom9, true); } set { SetValue((int)OrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity Order.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)OrderFieldIndex.Custom10, true); } set { SetValue((int)OrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity Order.</summary>
		public virtual System.Nullable<DateTime> DeliverByDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)OrderFieldIndex.DeliverByDate, true); } set { SetValue((int)OrderFieldIndex.DeliverByDate, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderEntity(this, objectMap);
		}
	}
}
