/*
 * Maps the NetworkSolutionsOrder subtype onto OrderEntity in a table-per-entity hierarchy.
 * Construction is delegated to the OrderEntity constructors, and SetName then stamps this type's
 * entity name. The type hooks report that this is a subtype and which EntityType it is, so the
 * framework can pair its own table with the order table. Field properties read and write through
 * this subtype's field indexes. AsReadOnly builds an immutable view, using a shared object map so
 * repeated or cyclic references resolve to one copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NetworkSolutionsOrder'.</summary>
	[Serializable]
	public partial class NetworkSolutionsOrderEntity : OrderEntity, EntityInterfaces.INetworkSolutionsOrderEntity
	{
		/// <summary>
		/// Every constructor lets OrderEntity build the fields, validator and key first and only
		/// then renames the entity, so the stored name is this subtype's rather than the base
		/// type's.
		/// </summary>
		public NetworkSolutionsOrderEntity() : base() { SetName("NetworkSolutionsOrderEntity"); }
		public NetworkSolutionsOrderEntity(IEntityFields2 fields) : base(fields) { SetName("NetworkSolutionsOrderEntity"); }
		public NetworkSolutionsOrderEntity(IValidator validator) : base(validator) { SetName("NetworkSolutionsOrderEntity"); }
		public NetworkSolutionsOrderEntity(long orderID) : base(orderID) { SetName("NetworkSolutionsOrderEntity"); }
		public NetworkSolutionsOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("NetworkSolutionsOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected NetworkSolutionsOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.NetworkSolutionsOrderRelations Relations
		{
			// A new relations object is built on every access, so no instance is shared between
			// callers.
			get { return new RelationClasses.NetworkSolutionsOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.NetworkSolutionsOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NetworkSolutionsOrderEntityFactory));
		}

		/// <summary>
		/// TargetPerEntity, together with LLBLGenProIsSubType returning true, tells the framework
		/// that this entity's fields live in its own table beneath the order table.
		/// </summary>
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
			get { return (int)EntityType.NetworkSolutionsOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			// Overrides the inherited key so reads and writes go to the OrderID index of this
			// subtype's field set instead of the base one.
			get { return (long)GetValue((int)NetworkSolutionsOrderFieldIndex.OrderID, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The NetworkSolutionsOrderID property of the entity NetworkSolutionsOrder.</summary>
		public virtual string NetworkSolutionsOrderID
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.NetworkSolutionsOrderID, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.NetworkSolutionsOrderID, value); }
		}

		/// <summary>The CombinedOrderSequence property of the entity NetworkSolutionsOrder.</summary>
		public virtual string CombinedOrderSequence
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.CombinedOrderSequence, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.CombinedOrderSequence, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.INetworkSolutionsOrderEntity AsReadOnly()
		{
			// A fresh map per call means two calls return two separate read-only graphs.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.INetworkSolutionsOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A map entry means this entity was already reached in the current conversion, and
			// returning it keeps shared references pointing at a single copy.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.INetworkSolutionsOrderEntity)objectMap[this];
			}
			// The null placeholder goes in before construction, so a cycle that leads back here
			// stops at the check above instead of recursing; the read-only constructor receives
			// the same map.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyNetworkSolutionsOrderEntity(this, objectMap);
		}

	}
}
