/*
 * Describes an Overstock order line as a subtype of OrderItemEntity kept in its own table.
 * Constructors let the base set up fields and validator, then set this subtype's name. Properties
 * read and write values by their position in OverstockOrderItemFieldIndex. The two
 * AsReadOnlyOverstockOrderItem overloads build a read-only view and pass one object map down, so
 * each entity in a graph is wrapped at most once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OverstockOrderItem'.</summary>
	[Serializable]
	public partial class OverstockOrderItemEntity : OrderItemEntity, EntityInterfaces.IOverstockOrderItemEntity
	{
		/// <summary>
		/// Each constructor ends with SetName, so the instance carries this subtype's name once the
		/// base constructor has run.
		/// </summary>
		public OverstockOrderItemEntity() : base() { SetName("OverstockOrderItemEntity"); }
		public OverstockOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("OverstockOrderItemEntity"); }
		public OverstockOrderItemEntity(IValidator validator) : base(validator) { SetName("OverstockOrderItemEntity"); }
		public OverstockOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("OverstockOrderItemEntity"); }
		public OverstockOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("OverstockOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected OverstockOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.OverstockOrderItemRelations Relations
		{
			// Because it is static and declared new, it hides the base Relations only when reached
			// through this type, and each access builds a fresh relations object.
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
			// Together with LLBLGenProIsSubType returning true, this marks the entity as a subtype
			// whose own fields live in a separate table tied to the super type's.
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.OverstockOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			// The override routes the key through this subtype's field index, so reads and writes
			// use this table's copy of the key.
			get { return (long)GetValue((int)OverstockOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)OverstockOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The SalesChannelLineNumber property of the entity OverstockOrderItem.</summary>
		public virtual long SalesChannelLineNumber
		{
			get { return (long)GetValue((int)OverstockOrderItemFieldIndex.SalesChannelLineNumber, true); } set { SetValue((int)OverstockOrderItemFieldIndex.SalesChannelLineNumber, value); }
		}

		/// <summary>The OverstockItemId property of the entity OverstockOrderItem.</summary>
		public virtual string OverstockItemId
		{
			get { return (string)GetValue((int)OverstockOrderItemFieldIndex.OverstockItemId, true); } set { SetValue((int)OverstockOrderItemFieldIndex.OverstockItemId, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOverstockOrderItemEntity AsReadOnlyOverstockOrderItem()
		{
			return AsReadOnlyOverstockOrderItem(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOverstockOrderItemEntity AsReadOnlyOverstockOrderItem(IDictionary<object, object> objectMap)
		{
			// A map entry means this entity is already wrapped or being wrapped, so the stored
			// value is returned instead of recursing. That value stays null until something
			// replaces the placeholder.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOverstockOrderItemEntity)objectMap[this];
			}
			// The null placeholder goes in before the read-only copy is built, so any path leading
			// back to this entity during construction stops at the check above.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOverstockOrderItemEntity(this, objectMap);
		}

	}
}
