/*
 * Maps an order-item subtype stored in its own table under a target-per-entity hierarchy, sharing
 * the OrderItemID key with OrderItemEntity. It adds no columns beyond the overridden key, but it
 * supplies its own relations, factory and type code. AsReadOnly produces read-only copies through
 * an identity map, so an entity reached more than once in a graph yields a single copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LemonStandOrderItem'.</summary>
	[Serializable]
	public partial class LemonStandOrderItemEntity : OrderItemEntity, EntityInterfaces.ILemonStandOrderItemEntity
	{
		/// <summary>
		/// The base constructor runs first under the OrderItemEntity name; SetName then renames the
		/// instance to this subtype.
		/// </summary>
		public LemonStandOrderItemEntity() : base() { SetName("LemonStandOrderItemEntity"); }
		public LemonStandOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("LemonStandOrderItemEntity"); }
		public LemonStandOrderItemEntity(IValidator validator) : base(validator) { SetName("LemonStandOrderItemEntity"); }
		public LemonStandOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("LemonStandOrderItemEntity"); }
		public LemonStandOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("LemonStandOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected LemonStandOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.LemonStandOrderItemRelations Relations
		{
			// 'new' hides the OrderItemEntity Relations, so access through this type returns the
			// subtype's relations, rebuilt on every read.
			get { return new RelationClasses.LemonStandOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.LemonStandOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LemonStandOrderItemEntityFactory));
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
			get { return (int)EntityType.LemonStandOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			// Overridden so the key is read from and written to this subtype's own field slot,
			// which the supertype's key maps to.
			get { return (long)GetValue((int)LemonStandOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)LemonStandOrderItemFieldIndex.OrderItemID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.ILemonStandOrderItemEntity AsReadOnly()
		{
			// Starts from an empty map, so a top-level call always builds a new copy.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.ILemonStandOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// The map is keyed by the entity object itself. A hit returns the stored copy, so
			// repeated references to this entity resolve to the same result.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ILemonStandOrderItemEntity)objectMap[this];
			}
			// A null placeholder is added before the copy is built. A nested call for this same
			// entity during construction then finds the key and returns the stored value instead
			// of recursing without end; that value stays null unless something replaces it.
			objectMap.Add(this, null);
			// The same map goes to the copy's constructor, so anything it copies shares one
			// identity map with this call.
			return new ReadOnlyEntityClasses.ReadOnlyLemonStandOrderItemEntity(this, objectMap);
		}

	}
}
