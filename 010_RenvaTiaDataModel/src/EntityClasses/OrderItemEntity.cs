using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderItem'.</summary>
	[Serializable]
	public partial class OrderItemEntity : CommonEntityBase, EntityInterfaces.IOrderItemEntity
	{
		public OrderItemEntity() : base("OrderItemEntity") { InitClassEmpty(null, null); }
		public OrderItemEntity(IEntityFields2 fields) : base("OrderItemEntity") { InitClassEmpty(null, fields); }
		public OrderItemEntity(IValidator validator) : base("OrderItemEntity") { InitClassEmpty(validator, null); }
		public OrderItemEntity(long orderItemID) : this(orderItemID, null) { }
		public OrderItemEntity(long orderItemID, IValidator validator) : base("OrderItemEntity") { InitClassEmpty(validator, null); this.OrderItemID = orderItemID; }

		/// <summary>Deserialization constructor.</summary>
		protected OrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OrderItemRelations Relations
		{
			get { return new RelationClasses.OrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderItemRelations().GetAllRelations();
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
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderItemEntityFactory));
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
			get { return (int)EntityType.OrderItemEntity; }
		}

		/// <summary>The OrderItemID property of the entity OrderItem.</summary>
		public virtual long OrderItemID
		{
			get { return (long)GetValue((int)OrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)OrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The RowVersion property of the entity OrderItem.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)OrderItemFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity OrderItem.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)OrderItemFieldIndex.OrderID, true); } set { SetValue((int)OrderItemFieldIndex.OrderID, value); }
		}

		/// <summary>The Name property of the entity OrderItem.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Name, true); } set { SetValue((int)OrderItemFieldIndex.Name, value); }
		}

		/// <summary>The Code property of the entity OrderItem.</summary>
		public virtual string Code
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Code, true); } set { SetValue((int)OrderItemFieldIndex.Code, value); }
		}

		/// <summary>The SKU property of the entity OrderItem.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.SKU, true); } set { SetValue((int)OrderItemFieldIndex.SKU, value); }
		}

		/// <summary>The ISBN property of the entity OrderItem.</summary>
		public virtual string ISBN
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.ISBN, true); } set { SetValue((int)OrderItemFieldIndex.ISBN, value); }
		}

		/// <summary>The UPC property of the entity OrderItem.</summary>
		public virtual string UPC
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.UPC, true); } set { SetValue((int)OrderItemFieldIndex.UPC, value); }
		}

		/// <summary>The Description property of the entity OrderItem.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Description, true); } set { SetValue((int)OrderItemFieldIndex.Description, value); }
		}

		/// <summary>The Location property of the entity OrderItem.</summary>
		public virtual string Location
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Location, true); } set { SetValue((int)OrderItemFieldIndex.Location, value); }
		}

		/// <summary>The Image property of the entity OrderItem.</summary>
		public virtual string Image
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Image, true); } set { SetValue((int)OrderItemFieldIndex.Image, value); }
		}

		/// <summary>The Thumbnail property of the entity OrderItem.</summary>
		public virtual string Thumbnail
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Thumbnail, true); } set { SetValue((int)OrderItemFieldIndex.Thumbnail, value); }
		}

		/// <summary>The UnitPrice property of the entity OrderItem.</summary>
		public virtual decimal UnitPrice
		{
			get { return (decimal)GetValue((int)OrderItemFieldIndex.UnitPrice, true); } set { SetValue((int)OrderItemFieldIndex.UnitPrice, value); }
		}

		/// <summary>The UnitCost property of the entity OrderItem.</summary>
		public virtual decimal UnitCost
		{
			get { return (decimal)GetValue((int)OrderItemFieldIndex.UnitCost, true); } set { SetValue((int)OrderItemFieldIndex.UnitCost, value); }
		}

		/// <summary>The Weight property of the entity OrderItem.</summary>
		public virtual double Weight
		{
			get { return (double)GetValue((int)OrderItemFieldIndex.Weight, true); } set { SetValue((int)OrderItemFieldIndex.Weight, value); }
		}

		/// <summary>The Quantity property of the entity OrderItem.</summary>
		public virtual double Quantity
		{
			get { return (double)GetValue((int)OrderItemFieldIndex.Quantity, true); } set { SetValue((int)OrderItemFieldIndex.Quantity, value); }
		}

		/// <summary>The LocalStatus property of the entity OrderItem.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.LocalStatus, true); } set { SetValue((int)OrderItemFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity OrderItem.</summary>
		public virtual bool IsManual
		{
			get { return (bool)GetValue((int)OrderItemFieldIndex.IsManual, true); } set { SetValue((int)OrderItemFieldIndex.IsManual, value); }
		}

		/// <summary>The HarmonizedCode property of the entity OrderItem.</summary>
		public virtual string HarmonizedCode
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.HarmonizedCode, true); } set { SetValue((int)OrderItemFieldIndex.HarmonizedCode, value); }
		}

		/// <summary>The OriginalOrderID property of the entity OrderItem.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)OrderItemFieldIndex.OriginalOrderID, true); } set { SetValue((int)OrderItemFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The Length property of the entity OrderItem.</summary>
		public virtual decimal Length
		{
			get { return (decimal)GetValue((int)OrderItemFieldIndex.Length, true); } set { SetValue((int)OrderItemFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity OrderItem.</summary>
		public virtual decimal Width
		{
			get { return (decimal)GetValue((int)OrderItemFieldIndex.Width, true); } set { SetValue((int)OrderItemFieldIndex.Width, value); }
		}

		/// <summary>The Brand property of the entity OrderItem.</summary>
		public virtual string Brand
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Brand, true); } set { SetValue((int)OrderItemFieldIndex.Brand, value); }
		}

		/// <summary>The Height property of the entity OrderItem.</summary>
		public virtual decimal Height
		{
			get { return (decimal)GetValue((int)OrderItemFieldIndex.Height, true); } set { SetValue((int)OrderItemFieldIndex.Height, value); }
		}

		/// <summary>The Custom1 property of the entity OrderItem.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Custom1, true); } set { SetValue((int)OrderItemFieldIndex.Custom1, value); }
		}

		/// <summary>The MPN property of the entity OrderItem.</summary>
		public virtual string MPN
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.MPN, true); } set { SetValue((int)OrderItemFieldIndex.MPN, value); }
		}

		/// <summary>The Custom2 property of the entity OrderItem.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Custom2, true); } set { SetValue((int)OrderItemFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity OrderItem.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Custom3, true); } set { SetValue((int)OrderItemFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity OrderItem.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Custom4, true); } set { SetValue((int)OrderItemFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity OrderItem.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Custom5, true); } set { SetValue((int)OrderItemFieldIndex.Custom5, value); }
		}

		/// <summary>The Custom6 property of the entity OrderItem.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Custom6, true); } set { SetValue((int)OrderItemFieldIndex.Custom6, value); }
		}

		/// <summary>The HubItemID property of the entity OrderItem.</summary>
		public virtual string HubItemID
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.HubItemID, true); } set { SetValue((int)OrderItemFieldIndex.HubItemID, value); }
		}

		/// <summary>The Custom7 property of the entity OrderItem.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Custom7, true); } set { SetValue((int)OrderItemFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity OrderItem.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Custom8, true); } set { SetValue((int)OrderItemFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity OrderItem.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Custom9, true); } set { SetValue((int)OrderItemFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity OrderItem.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.Custom10, true); } set { SetValue((int)OrderItemFieldIndex.Custom10, value); }
		}

		/// <summary>The StoreOrderItemID property of the entity OrderItem.</summary>
		public virtual string StoreOrderItemID
		{
			get { return (string)GetValue((int)OrderItemFieldIndex.StoreOrderItemID, true); } set { SetValue((int)OrderItemFieldIndex.StoreOrderItemID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderItemEntity(this, objectMap);
		}
	}
}
