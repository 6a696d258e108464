using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShopifyOrderItem'.</summary>
	[Serializable]
	public partial class ShopifyOrderItemEntity : OrderItemEntity, EntityInterfaces.IShopifyOrderItemEntity
	{
		public ShopifyOrderItemEntity() : base() { SetName("ShopifyOrderItemEntity"); }
		public ShopifyOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("ShopifyOrderItemEntity"); }
		public ShopifyOrderItemEntity(IValidator validator) : base(validator) { SetName("ShopifyOrderItemEntity"); }
		public ShopifyOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("ShopifyOrderItemEntity"); }
		public ShopifyOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("ShopifyOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected ShopifyOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.ShopifyOrderItemRelations Relations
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
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ShopifyOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			get { return (long)GetValue((int)ShopifyOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.OrderItemID, value); }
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
		public virtual long? InventoryItemID
		{
			get { return (long?)GetValue((int)ShopifyOrderItemFieldIndex.InventoryItemID, true); } set { SetValue((int)ShopifyOrderItemFieldIndex.InventoryItemID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IShopifyOrderItemEntity AsReadOnlyShopifyOrderItem()
		{
			return AsReadOnlyShopifyOrderItem(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IShopifyOrderItemEntity AsReadOnlyShopifyOrderItem(IDictionary<object, object> objectMap)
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
