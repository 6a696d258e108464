using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BigCommerceOrderItem'.</summary>
	[Serializable]
	public partial class BigCommerceOrderItemEntity : CommonEntityBase, EntityInterfaces.IBigCommerceOrderItemEntity
	{
		public BigCommerceOrderItemEntity() : base("BigCommerceOrderItemEntity") { InitClassEmpty(null, null); }
		public BigCommerceOrderItemEntity(IEntityFields2 fields) : base("BigCommerceOrderItemEntity") { InitClassEmpty(null, fields); }
		public BigCommerceOrderItemEntity(IValidator validator) : base("BigCommerceOrderItemEntity") { InitClassEmpty(validator, null); }
		public BigCommerceOrderItemEntity(long orderAddressID) : this(orderAddressID, null) { }
		public BigCommerceOrderItemEntity(long orderAddressID, IValidator validator) : base("BigCommerceOrderItemEntity") { InitClassEmpty(validator, null); this.OrderAddressID = orderAddressID; }

		/// <summary>Deserialization constructor.</summary>
		protected BigCommerceOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.BigCommerceOrderItemRelations Relations
		{
			get { return new RelationClasses.BigCommerceOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.BigCommerceOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BigCommerceOrderItemEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.BigCommerceOrderItemEntity; }
		}

		/// <summary>The OrderItemID property of the entity BigCommerceOrderItem.</summary>
		public virtual string OrderItemID
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The RowVersion property of the entity BigCommerceOrderItem.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)BigCommerceOrderItemFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity BigCommerceOrderItem.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.OrderID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.OrderID, value); }
		}

		/// <summary>The Name property of the entity BigCommerceOrderItem.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Name, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Name, value); }
		}

		/// <summary>The Code property of the entity BigCommerceOrderItem.</summary>
		public virtual string Code
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Code, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Code, value); }
		}

		/// <summary>The SKU property of the entity BigCommerceOrderItem.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.SKU, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.SKU, value); }
		}

		/// <summary>The ISBN property of the entity BigCommerceOrderItem.</summary>
		public virtual string ISBN
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.ISBN, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.ISBN, value); }
		}

		/// <summary>The UPC property of the entity BigCommerceOrderItem.</summary>
		public virtual string UPC
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.UPC, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.UPC, value); }
		}

		/// <summary>The Description property of the entity BigCommerceOrderItem.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Description, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Description, value); }
		}

		/// <summary>The Location property of the entity BigCommerceOrderItem.</summary>
		public virtual string Location
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Location, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Location, value); }
		}

		/// <summary>The Image property of the entity BigCommerceOrderItem.</summary>
		public virtual string Image
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Image, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Image, value); }
		}

		/// <summary>The Thumbnail property of the entity BigCommerceOrderItem.</summary>
		public virtual string Thumbnail
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Thumbnail, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Thumbnail, value); }
		}

		/// <summary>The UnitPrice property of the entity BigCommerceOrderItem.</summary>
		public virtual string UnitPrice
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.UnitPrice, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.UnitPrice, value); }
		}

		/// <summary>The UnitCost property of the entity BigCommerceOrderItem.</summary>
		public virtual string UnitCost
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.UnitCost, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.UnitCost, value); }
		}

		/// <summary>The Weight property of the entity BigCommerceOrderItem.</summary>
		public virtual string Weight
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Weight, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Weight, value); }
		}

		/// <summary>The Quantity property of the entity BigCommerceOrderItem.</summary>
		public virtual string Quantity
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Quantity, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Quantity, value); }
		}

		/// <summary>The LocalStatus property of the entity BigCommerceOrderItem.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.LocalStatus, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity BigCommerceOrderItem.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.IsManual, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.IsManual, value); }
		}

		/// <summary>The HarmonizedCode property of the entity BigCommerceOrderItem.</summary>
		public virtual string HarmonizedCode
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.HarmonizedCode, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.HarmonizedCode, value); }
		}

		/// <summary>The OriginalOrderID property of the entity BigCommerceOrderItem.</summary>
		public virtual string OriginalOrderID
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.OriginalOrderID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The Length property of the entity BigCommerceOrderItem.</summary>
		public virtual string Length
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Length, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity BigCommerceOrderItem.</summary>
		public virtual string Width
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Width, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Width, value); }
		}

		/// <summary>The Brand property of the entity BigCommerceOrderItem.</summary>
		public virtual string Brand
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Brand, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Brand, value); }
		}

		/// <summary>The Height property of the entity BigCommerceOrderItem.</summary>
		public virtual string Height
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Height, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Height, value); }
		}

		/// <summary>The Custom1 property of the entity BigCommerceOrderItem.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Custom1, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Custom1, value); }
		}

		/// <summary>The MPN property of the entity BigCommerceOrderItem.</summary>
		public virtual string MPN
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.MPN, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.MPN, value); }
		}

		/// <summary>The Custom2 property of the entity BigCommerceOrderItem.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Custom2, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity BigCommerceOrderItem.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Custom3, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity BigCommerceOrderItem.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Custom4, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity BigCommerceOrderItem.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Custom5, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Custom5, value); }
		}

		/// <summary>The Custom6 property of the entity BigCommerceOrderItem.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Custom6, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Custom6, value); }
		}

		/// <summary>The HubItemID property of the entity BigCommerceOrderItem.</summary>
		public virtual string HubItemID
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.HubItemID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.HubItemID, value); }
		}

		/// <summary>The Custom7 property of the entity BigCommerceOrderItem.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Custom7, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity BigCommerceOrderItem.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Custom8, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity BigCommerceOrderItem.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Custom9, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity BigCommerceOrderItem.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.Custom10, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.Custom10, value); }
		}

		/// <summary>The StoreOrderItemID property of the entity BigCommerceOrderItem.</summary>
		public virtual string StoreOrderItemID
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.StoreOrderItemID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.StoreOrderItemID, value); }
		}

		/// <summary>The OrderAddressID property of the entity BigCommerceOrderItem.</summary>
		public virtual long OrderAddressID
		{
			get { return (long)GetValue((int)BigCommerceOrderItemFieldIndex.OrderAddressID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.OrderAddressID, value); }
		}

		/// <summary>The OrderProductID property of the entity BigCommerceOrderItem.</summary>
		public virtual long OrderProductID
		{
			get { return (long)GetValue((int)BigCommerceOrderItemFieldIndex.OrderProductID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.OrderProductID, value); }
		}

		/// <summary>The IsDigitalItem property of the entity BigCommerceOrderItem.</summary>
		public virtual long IsDigitalItem
		{
			get { return (long)GetValue((int)BigCommerceOrderItemFieldIndex.IsDigitalItem, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.IsDigitalItem, value); }
		}

		/// <summary>The EventDate property of the entity BigCommerceOrderItem.</summary>
		public virtual bool EventDate
		{
			get { return (bool)GetValue((int)BigCommerceOrderItemFieldIndex.EventDate, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.EventDate, value); }
		}

		/// <summary>The EventName property of the entity BigCommerceOrderItem.</summary>
		public virtual System.Nullable<DateTime> EventName
		{
			get { return (System.Nullable<DateTime>)GetValue((int)BigCommerceOrderItemFieldIndex.EventName, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.EventName, value); }
		}

		/// <summary>The ParentOrderProductID property of the entity BigCommerceOrderItem.</summary>
		public virtual string ParentOrderProductID
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.ParentOrderProductID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.ParentOrderProductID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IBigCommerceOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IBigCommerceOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IBigCommerceOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyBigCommerceOrderItemEntity(this, objectMap);
		}
	}
}
