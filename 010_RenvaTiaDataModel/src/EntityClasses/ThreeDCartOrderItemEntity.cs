using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ThreeDCartOrderItem'.</summary>
	[Serializable]
	public partial class ThreeDCartOrderItemEntity : OrderItemEntity, EntityInterfaces.IThreeDCartOrderItemEntity
	{
		public ThreeDCartOrderItemEntity() : base() { SetName("ThreeDCartOrderItemEntity"); }
		public ThreeDCartOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("ThreeDCartOrderItemEntity"); }
		public ThreeDCartOrderItemEntity(IValidator validator) : base(validator) { SetName("ThreeDCartOrderItemEntity"); }
		public ThreeDCartOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("ThreeDCartOrderItemEntity"); }
		public ThreeDCartOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("ThreeDCartOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected ThreeDCartOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.ThreeDCartOrderItemRelations Relations
		{
			get { return new RelationClasses.ThreeDCartOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ThreeDCartOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ThreeDCartOrderItemEntityFactory));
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
			get { return (int)EntityType.ThreeDCartOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			get { return (long)GetValue((int)ThreeDCartOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)ThreeDCartOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The ThreeDCartShipmentID property of the entity ThreeDCartOrderItem.</summary>
		public virtual long ThreeDCartShipmentID
		{
			get { return (long)GetValue((int)ThreeDCartOrderItemFieldIndex.ThreeDCartShipmentID, true); } set { SetValue((int)ThreeDCartOrderItemFieldIndex.ThreeDCartShipmentID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public override EntityInterfaces.IOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public override EntityInterfaces.IOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IThreeDCartOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyThreeDCartOrderItemEntity(this, objectMap);
		}


		/// <summary>Creates a read-only copy of this entity as a IThreeDCartOrderItemEntity.</summary>
		public virtual EntityInterfaces.IThreeDCartOrderItemEntity AsReadOnlyThreeDCartOrderItem() => (EntityInterfaces.IThreeDCartOrderItemEntity)AsReadOnly();

		/// <summary>Creates a read-only copy of this entity as a IThreeDCartOrderItemEntity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IThreeDCartOrderItemEntity AsReadOnlyThreeDCartOrderItem(IDictionary<object, object> objectMap) => (EntityInterfaces.IThreeDCartOrderItemEntity)AsReadOnly(objectMap);
	}
}
