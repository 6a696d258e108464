using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShopifyOrderItem'.</summary>
	[Serializable]
	public partial class ShopifyOrderItemEntity : CommonEntityBase, EntityInterfaces.IShopifyOrderItemEntity
	{
		public ShopifyOrderItemEntity() : base("ShopifyOrderItemEntity") { InitClassEmpty(null, null); }
		public ShopifyOrderItemEntity(IEntityFields2 fields) : base("ShopifyOrderItemEntity") { InitClassEmpty(null, fields); }
		public ShopifyOrderItemEntity(IValidator validator) : base("ShopifyOrderItemEntity") { InitClassEmpty(validator, null); }
		public ShopifyOrderItemEntity(long shopifyOrderItemID) : this(shopifyOrderItemID, null) { }
		public ShopifyOrderItemEntity(long shopifyOrderItemID, IValidator validator) : base("ShopifyOrderItemEntity") { InitClassEmpty(validator, null); this.ShopifyOrderItemID = shopifyOrderItemID; }

		/// <summary>Deserialization constructor.</summary>
		protected ShopifyOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ShopifyOrderItemRelations Relations
		{
			get { return new RelationClasses.ShopifyOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ShopifyOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ShopifyOrderItemEntityFactory));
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
			get { return (int)EntityType.ShopifyOrderItemEntity; }
		}

		/// <summary>The OrderItemID property of the entity ShopifyOrderItem.</summary>
		public virtual string OrderItemID
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The RowVersion property of the entity ShopifyOrderItem.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ShopifyOrderItemFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity ShopifyOrderItem.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.OrderID, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.OrderID, value); }
		}

		/// <summary>The Name property of the entity ShopifyOrderItem.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Name, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Name, value); }
		}

		/// <summary>The Code property of the entity ShopifyOrderItem.</summary>
		public virtual string Code
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Code, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Code, value); }
		}

		/// <summary>The SKU property of the entity ShopifyOrderItem.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.SKU, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.SKU, value); }
		}

		/// <summary>The ISBN property of the entity ShopifyOrderItem.</summary>
		public virtual string ISBN
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.ISBN, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.ISBN, value); }
		}

		/// <summary>The UPC property of the entity ShopifyOrderItem.</summary>
		public virtual string UPC
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.UPC, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.UPC, value); }
		}

		/// <summary>The Description property of the entity ShopifyOrderItem.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Description, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Description, value); }
		}

		/// <summary>The Location property of the entity ShopifyOrderItem.</summary>
		public virtual string Location
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Location, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Location, value); }
		}

		/// <summary>The Image property of the entity ShopifyOrderItem.</summary>
		public virtual string Image
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Image, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Image, value); }
		}

		/// <summary>The Thumbnail property of the entity ShopifyOrderItem.</summary>
		public virtual string Thumbnail
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Thumbnail, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Thumbnail, value); }
		}

		/// <summary>The UnitPrice property of the entity ShopifyOrderItem.</summary>
		public virtual string UnitPrice
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.UnitPrice, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.UnitPrice, value); }
		}

		/// <summary>The UnitCost property of the entity ShopifyOrderItem.</summary>
		public virtual string UnitCost
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.UnitCost, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.UnitCost, value); }
		}

		/// <summary>The Weight property of the entity ShopifyOrderItem.</summary>
		public virtual string Weight
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Weight, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Weight, value); }
		}

		/// <summary>The Quantity property of the entity ShopifyOrderItem.</summary>
		public virtual string Quantity
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Quantity, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Quantity, value); }
		}

		/// <summary>The LocalStatus property of the entity ShopifyOrderItem.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.LocalStatus, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity ShopifyOrderItem.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.IsManual, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.IsManual, value); }
		}

		/// <summary>The HarmonizedCode property of the entity ShopifyOrderItem.</summary>
		public virtual string HarmonizedCode
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.HarmonizedCode, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.HarmonizedCode, value); }
		}

		/// <summary>The OriginalOrderID property of the entity ShopifyOrderItem.</summary>
		public virtual string OriginalOrderID
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.OriginalOrderID, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The Length property of the entity ShopifyOrderItem.</summary>
		public virtual string Length
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Length, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity ShopifyOrderItem.</summary>
		public virtual string Width
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Width, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Width, value); }
		}

		/// <summary>The Brand property of the entity ShopifyOrderItem.</summary>
		public virtual string Brand
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Brand, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Brand, value); }
		}

		/// <summary>The Height property of the entity ShopifyOrderItem.</summary>
		public virtual string Height
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Height, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Height, value); }
		}

		/// <summary>The Custom1 property of the entity ShopifyOrderItem.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Custom1, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Custom1, value); }
		}

		/// <summary>The MPN property of the entity ShopifyOrderItem.</summary>
		public virtual string MPN
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.MPN, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.MPN, value); }
		}

		/// <summary>The Custom2 property of the entity ShopifyOrderItem.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Custom2, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity ShopifyOrderItem.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Custom3, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity ShopifyOrderItem.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Custom4, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity ShopifyOrderItem.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Custom5, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Custom5, value); }
		}

		/// <summary>The Custom6 property of the entity ShopifyOrderItem.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Custom6, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Custom6, value); }
		}

		/// <summary>The HubItemID property of the entity ShopifyOrderItem.</summary>
		public virtual string HubItemID
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.HubItemID, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.HubItemID, value); }
		}

		/// <summary>The Custom7 property of the entity ShopifyOrderItem.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Custom7, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity ShopifyOrderItem.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Custom8, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity ShopifyOrderItem.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Custom9, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity ShopifyOrderItem.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.Custom10, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.Custom10, value); }
		}

		/// <summary>The StoreOrderItemID property of the entity ShopifyOrderItem.</summary>
		public virtual string StoreOrderItemID
		{
			get { return (string)GetValue((int)ShopifyOrderItemFieldIndex.StoreOrderItemID, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.StoreOrderItemID, value); }
		}

		/// <summary>The ShopifyOrderItemID property of the entity ShopifyOrderItem.</summary>
		public virtual long ShopifyOrderItemID
		{
			get { return (long)GetValue((int)ShopifyOrderItemFieldIndex.ShopifyOrderItemID, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.ShopifyOrderItemID, value); }
		}

		/// <summary>The ShopifyProductID property of the entity ShopifyOrderItem.</summary>
		public virtual long ShopifyProductID
		{
			get { return (long)GetValue((int)ShopifyOrderItemFieldIndex.ShopifyProductID, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.ShopifyProductID, value); }
		}

		/// <summary>The InventoryItemID property of the entity ShopifyOrderItem.</summary>
		public virtual System.Nullable<long> InventoryItemID
		{
			get { return (System.Nullable<long>)GetValue((int)ShopifyOrderItemFieldIndex.InventoryItemID, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.InventoryItemID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IShopifyOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IShopifyOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IShopifyOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyShopifyOrderItemEntity(this, objectMap);
		}
	}
}
