using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SearsOrderItem'.</summary>
	[Serializable]
	public partial class SearsOrderItemEntity : OrderItemEntity, EntityInterfaces.ISearsOrderItemEntity
	{
		public SearsOrderItemEntity() : base() { SetName("SearsOrderItemEntity"); }
		public SearsOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("SearsOrderItemEntity"); }
		public SearsOrderItemEntity(IValidator validator) : base(validator) { SetName("SearsOrderItemEntity"); }
		public SearsOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("SearsOrderItemEntity"); }
		public SearsOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("SearsOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected SearsOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.SearsOrderItemRelations Relations
		{
			get { return new RelationClasses.SearsOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.SearsOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SearsOrderItemEntityFactory));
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
			get { return (int)EntityType.SearsOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			get { return (long)GetValue((int)SearsOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)SearsOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The ItemID property of the entity SearsOrderItem.</summary>
		public virtual string ItemID
		{
			get { return (string)GetValue((int)SearsOrderItemFieldIndex.ItemID, true); } set { SetValue((int)SearsOrderItemFieldIndex.ItemID, value); }
		}

		/// <summary>The Commission property of the entity SearsOrderItem.</summary>
		public virtual decimal Commission
		{
			get { return (decimal)GetValue((int)SearsOrderItemFieldIndex.Commission, true); } set { SetValue((int)SearsOrderItemFieldIndex.Commission, value); }
		}

		/// <summary>The Shipping property of the entity SearsOrderItem.</summary>
		public virtual decimal Shipping
		{
			get { return (decimal)GetValue((int)SearsOrderItemFieldIndex.Shipping, true); } set { SetValue((int)SearsOrderItemFieldIndex.Shipping, value); }
		}

		/// <summary>The OnlineStatus property of the entity SearsOrderItem.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)SearsOrderItemFieldIndex.OnlineStatus, true); } set { SetValue((int)SearsOrderItemFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The WeightRange property of the entity SearsOrderItem.</summary>
		public virtual string WeightRange
		{
			get { return (string)GetValue((int)SearsOrderItemFieldIndex.WeightRange, true); } set { SetValue((int)SearsOrderItemFieldIndex.WeightRange, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ISearsOrderItemEntity AsReadOnlySearsOrderItem()
		{
			return AsReadOnlySearsOrderItem(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ISearsOrderItemEntity AsReadOnlySearsOrderItem(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ISearsOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlySearsOrderItemEntity(this, objectMap);
		}

	}
}
