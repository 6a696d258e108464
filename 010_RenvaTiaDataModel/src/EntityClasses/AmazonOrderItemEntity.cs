using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonOrderItem'.</summary>
	[Serializable]
	public partial class AmazonOrderItemEntity : CommonEntityBase, EntityInterfaces.IAmazonOrderItemEntity
	{
		public AmazonOrderItemEntity() : base("AmazonOrderItemEntity") { InitClassEmpty(null, null); }
		public AmazonOrderItemEntity(IEntityFields2 fields) : base("AmazonOrderItemEntity") { InitClassEmpty(null, fields); }
		public AmazonOrderItemEntity(IValidator validator) : base("AmazonOrderItemEntity") { InitClassEmpty(validator, null); }
		public AmazonOrderItemEntity(long orderItemID) : this(orderItemID, null) { }
		public AmazonOrderItemEntity(long orderItemID, IValidator validator) : base("AmazonOrderItemEntity") { InitClassEmpty(validator, null); this.OrderItemID = orderItemID; }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.AmazonOrderItemRelations Relations
		{
			get { return new RelationClasses.AmazonOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonOrderItemEntityFactory));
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
			get { return (int)EntityType.AmazonOrderItemEntity; }
		}

		/// <summary>The OrderItemID property of the entity AmazonOrderItem.</summary>
		public virtual long OrderItemID
		{
			get { return (long)GetValue((int)AmazonOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)AmazonOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The RowVersion property of the entity AmazonOrderItem.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)AmazonOrderItemFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity AmazonOrderItem.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.OrderID, true); } set { SetValue((int)AmazonOrderItemFieldIndex.OrderID, value); }
		}

		/// <summary>The Name property of the entity AmazonOrderItem.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Name, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Name, value); }
		}

		/// <summary>The Code property of the entity AmazonOrderItem.</summary>
		public virtual string Code
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Code, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Code, value); }
		}

		/// <summary>The SKU property of the entity AmazonOrderItem.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.SKU, true); } set { SetValue((int)AmazonOrderItemFieldIndex.SKU, value); }
		}

		/// <summary>The ISBN property of the entity AmazonOrderItem.</summary>
		public virtual string ISBN
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.ISBN, true); } set { SetValue((int)AmazonOrderItemFieldIndex.ISBN, value); }
		}

		/// <summary>The UPC property of the entity AmazonOrderItem.</summary>
		public virtual string UPC
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.UPC, true); } set { SetValue((int)AmazonOrderItemFieldIndex.UPC, value); }
		}

		/// <summary>The Description property of the entity AmazonOrderItem.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Description, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Description, value); }
		}

		/// <summary>The Location property of the entity AmazonOrderItem.</summary>
		public virtual string Location
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Location, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Location, value); }
		}

		/// <summary>The Image property of the entity AmazonOrderItem.</summary>
		public virtual string Image
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Image, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Image, value); }
		}

		/// <summary>The Thumbnail property of the entity AmazonOrderItem.</summary>
		public virtual string Thumbnail
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Thumbnail, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Thumbnail, value); }
		}

		/// <summary>The UnitPrice property of the entity AmazonOrderItem.</summary>
		public virtual string UnitPrice
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.UnitPrice, true); } set { SetValue((int)AmazonOrderItemFieldIndex.UnitPrice, value); }
		}

		/// <summary>The UnitCost property of the entity AmazonOrderItem.</summary>
		public virtual string UnitCost
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.UnitCost, true); } set { SetValue((int)AmazonOrderItemFieldIndex.UnitCost, value); }
		}

		/// <summary>The Weight property of the entity AmazonOrderItem.</summary>
		public virtual string Weight
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Weight, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Weight, value); }
		}

		/// <summary>The Quantity property of the entity AmazonOrderItem.</summary>
		public virtual string Quantity
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Quantity, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Quantity, value); }
		}

		/// <summary>The LocalStatus property of the entity AmazonOrderItem.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.LocalStatus, true); } set { SetValue((int)AmazonOrderItemFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity AmazonOrderItem.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.IsManual, true); } set { SetValue((int)AmazonOrderItemFieldIndex.IsManual, value); }
		}

		/// <summary>The HarmonizedCode property of the entity AmazonOrderItem.</summary>
		public virtual string HarmonizedCode
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.HarmonizedCode, true); } set { SetValue((int)AmazonOrderItemFieldIndex.HarmonizedCode, value); }
		}

		/// <summary>The OriginalOrderID property of the entity AmazonOrderItem.</summary>
		public virtual string OriginalOrderID
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.OriginalOrderID, true); } set { SetValue((int)AmazonOrderItemFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The Length property of the entity AmazonOrderItem.</summary>
		public virtual string Length
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Length, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity AmazonOrderItem.</summary>
		public virtual string Width
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Width, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Width, value); }
		}

		/// <summary>The Brand property of the entity AmazonOrderItem.</summary>
		public virtual string Brand
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Brand, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Brand, value); }
		}

		/// <summary>The Height property of the entity AmazonOrderItem.</summary>
		public virtual string Height
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Height, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Height, value); }
		}

		/// <summary>The Custom1 property of the entity AmazonOrderItem.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Custom1, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Custom1, value); }
		}

		/// <summary>The MPN property of the entity AmazonOrderItem.</summary>
		public virtual string MPN
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.MPN, true); } set { SetValue((int)AmazonOrderItemFieldIndex.MPN, value); }
		}

		/// <summary>The Custom2 property of the entity AmazonOrderItem.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Custom2, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity AmazonOrderItem.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Custom3, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity AmazonOrderItem.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Custom4, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity AmazonOrderItem.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Custom5, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Custom5, value); }
		}

		/// <summary>The Custom6 property of the entity AmazonOrderItem.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Custom6, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Custom6, value); }
		}

		/// <summary>The HubItemID property of the entity AmazonOrderItem.</summary>
		public virtual string HubItemID
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.HubItemID, true); } set { SetValue((int)AmazonOrderItemFieldIndex.HubItemID, value); }
		}

		/// <summary>The Custom7 property of the entity AmazonOrderItem.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Custom7, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity AmazonOrderItem.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Custom8, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity AmazonOrderItem.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Custom9, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity AmazonOrderItem.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Custom10, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Custom10, value); }
		}

		/// <summary>The StoreOrderItemID property of the entity AmazonOrderItem.</summary>
		public virtual string StoreOrderItemID
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.StoreOrderItemID, true); } set { SetValue((int)AmazonOrderItemFieldIndex.StoreOrderItemID, value); }
		}

		/// <summary>The AmazonOrderItemCode property of the entity AmazonOrderItem.</summary>
		public virtual string AmazonOrderItemCode
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.AmazonOrderItemCode, true); } set { SetValue((int)AmazonOrderItemFieldIndex.AmazonOrderItemCode, value); }
		}

		/// <summary>The ASIN property of the entity AmazonOrderItem.</summary>
		public virtual string ASIN
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.ASIN, true); } set { SetValue((int)AmazonOrderItemFieldIndex.ASIN, value); }
		}

		/// <summary>The ConditionNote property of the entity AmazonOrderItem.</summary>
		public virtual string ConditionNote
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.ConditionNote, true); } set { SetValue((int)AmazonOrderItemFieldIndex.ConditionNote, value); }
		}

		/// <summary>The SellerSKU property of the entity AmazonOrderItem.</summary>
		public virtual string SellerSKU
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.SellerSKU, true); } set { SetValue((int)AmazonOrderItemFieldIndex.SellerSKU, value); }
		}

		/// <summary>The Title property of the entity AmazonOrderItem.</summary>
		public virtual string Title
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Title, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Title, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmazonOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmazonOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonOrderItemEntity(this, objectMap);
		}
	}
}
