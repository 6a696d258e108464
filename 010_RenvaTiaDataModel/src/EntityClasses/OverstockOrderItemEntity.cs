using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OverstockOrderItem'.</summary>
	[Serializable]
	public partial class OverstockOrderItemEntity : CommonEntityBase, EntityInterfaces.IOverstockOrderItemEntity
	{
		public OverstockOrderItemEntity() : base("OverstockOrderItemEntity") { InitClassEmpty(null, null); }
		public OverstockOrderItemEntity(IEntityFields2 fields) : base("OverstockOrderItemEntity") { InitClassEmpty(null, fields); }
		public OverstockOrderItemEntity(IValidator validator) : base("OverstockOrderItemEntity") { InitClassEmpty(validator, null); }
		public OverstockOrderItemEntity(long orderItemID) : this(orderItemID, null) { }
		public OverstockOrderItemEntity(long orderItemID, IValidator validator) : base("OverstockOrderItemEntity") { InitClassEmpty(validator, null); this.OrderItemID = orderItemID; }

		/// <summary>Deserialization constructor.</summary>
		protected OverstockOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OverstockOrderItemRelations Relations
		{
			get { return new RelationClasses.OverstockOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OverstockOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OverstockOrderItemEntityFactory));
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
			get { return (int)EntityType.OverstockOrderItemEntity; }
		}

		/// <summary>The OrderItemID property of the entity OverstockOrderItem.</summary>
		public virtual long OrderItemID
		{
			get { return (long)GetValue((int)OverstockOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)OverstockOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The RowVersion property of the entity OverstockOrderItem.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)OverstockOrderItemFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity OverstockOrderItem.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.OrderID, true); } set { SetValue((int)OverstockOrderItemFieldIndex.OrderID, value); }
		}

		/// <summary>The Name property of the entity OverstockOrderItem.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Name, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Name, value); }
		}

		/// <summary>The Code property of the entity OverstockOrderItem.</summary>
		public virtual string Code
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Code, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Code, value); }
		}

		/// <summary>The SKU property of the entity OverstockOrderItem.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.SKU, true); } set { SetValue((int)OverstockOrderItemFieldIndex.SKU, value); }
		}

		/// <summary>The ISBN property of the entity OverstockOrderItem.</summary>
		public virtual string ISBN
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.ISBN, true); } set { SetValue((int)OverstockOrderItemFieldIndex.ISBN, value); }
		}

		/// <summary>The UPC property of the entity OverstockOrderItem.</summary>
		public virtual string UPC
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.UPC, true); } set { SetValue((int)OverstockOrderItemFieldIndex.UPC, value); }
		}

		/// <summary>The Description property of the entity OverstockOrderItem.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Description, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Description, value); }
		}

		/// <summary>The Location property of the entity OverstockOrderItem.</summary>
		public virtual string Location
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Location, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Location, value); }
		}

		/// <summary>The Image property of the entity OverstockOrderItem.</summary>
		public virtual string Image
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Image, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Image, value); }
		}

		/// <summary>The Thumbnail property of the entity OverstockOrderItem.</summary>
		public virtual string Thumbnail
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Thumbnail, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Thumbnail, value); }
		}

		/// <summary>The UnitPrice property of the entity OverstockOrderItem.</summary>
		public virtual string UnitPrice
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.UnitPrice, true); } set { SetValue((int)OverstockOrderItemFieldIndex.UnitPrice, value); }
		}

		/// <summary>The UnitCost property of the entity OverstockOrderItem.</summary>
		public virtual string UnitCost
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.UnitCost, true); } set { SetValue((int)OverstockOrderItemFieldIndex.UnitCost, value); }
		}

		/// <summary>The Weight property of the entity OverstockOrderItem.</summary>
		public virtual string Weight
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Weight, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Weight, value); }
		}

		/// <summary>The Quantity property of the entity OverstockOrderItem.</summary>
		public virtual string Quantity
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Quantity, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Quantity, value); }
		}

		/// <summary>The LocalStatus property of the entity OverstockOrderItem.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.LocalStatus, true); } set { SetValue((int)OverstockOrderItemFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity OverstockOrderItem.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.IsManual, true); } set { SetValue((int)OverstockOrderItemFieldIndex.IsManual, value); }
		}

		/// <summary>The HarmonizedCode property of the entity OverstockOrderItem.</summary>
		public virtual string HarmonizedCode
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.HarmonizedCode, true); } set { SetValue((int)OverstockOrderItemFieldIndex.HarmonizedCode, value); }
		}

		/// <summary>The OriginalOrderID property of the entity OverstockOrderItem.</summary>
		public virtual string OriginalOrderID
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.OriginalOrderID, true); } set { SetValue((int)OverstockOrderItemFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The Length property of the entity OverstockOrderItem.</summary>
		public virtual string Length
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Length, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity OverstockOrderItem.</summary>
		public virtual string Width
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Width, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Width, value); }
		}

		/// <summary>The Brand property of the entity OverstockOrderItem.</summary>
		public virtual string Brand
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Brand, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Brand, value); }
		}

		/// <summary>The Height property of the entity OverstockOrderItem.</summary>
		public virtual string Height
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Height, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Height, value); }
		}

		/// <summary>The Custom1 property of the entity OverstockOrderItem.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Custom1, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Custom1, value); }
		}

		/// <summary>The MPN property of the entity OverstockOrderItem.</summary>
		public virtual string MPN
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.MPN, true); } set { SetValue((int)OverstockOrderItemFieldIndex.MPN, value); }
		}

		/// <summary>The Custom2 property of the entity OverstockOrderItem.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Custom2, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity OverstockOrderItem.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Custom3, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity OverstockOrderItem.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Custom4, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity OverstockOrderItem.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Custom5, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Custom5, value); }
		}

		/// <summary>The Custom6 property of the entity OverstockOrderItem.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Custom6, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Custom6, value); }
		}

		/// <summary>The HubItemID property of the entity OverstockOrderItem.</summary>
		public virtual string HubItemID
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.HubItemID, true); } set { SetValue((int)OverstockOrderItemFieldIndex.HubItemID, value); }
		}

		/// <summary>The Custom7 property of the entity OverstockOrderItem.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Custom7, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity OverstockOrderItem.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Custom8, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity OverstockOrderItem.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Custom9, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity OverstockOrderItem.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.Custom10, true); } set { SetValue((int)OverstockOrderItemFieldIndex.Custom10, value); }
		}

		/// <summary>The StoreOrderItemID property of the entity OverstockOrderItem.</summary>
		public virtual string StoreOrderItemID
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.StoreOrderItemID, true); } set { SetValue((int)OverstockOrderItemFieldIndex.StoreOrderItemID, value); }
		}

		/// <summary>The SalesChannelLineNumber property of the entity OverstockOrderItem.</summary>
		public virtual long SalesChannelLineNumber
		{
			get { return (long)GetValue((int)OverstockOrderItemFieldIndex.SalesChannelLineNumber, true); } set { SetValue((int)OverstockOrderItemFieldIndex.SalesChannelLineNumber, value); }
		}

		/// <summary>The OverstockItemId property of the entity OverstockOrderItem.</summary>
		public virtual long OverstockItemId
		{
			get { return (long)GetValue((int)OverstockOrderItemFieldIndex.OverstockItemId, true); } set { SetValue((int)OverstockOrderItemFieldIndex.OverstockItemId, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOverstockOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOverstockOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOverstockOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOverstockOrderItemEntity(this, objectMap);
		}
	}
}
