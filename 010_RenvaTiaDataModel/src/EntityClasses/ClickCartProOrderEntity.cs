/*
 * Defines ClickCartProOrder as a subtype of OrderEntity in a target-per-entity hierarchy, adding a
 * string ClickCartProOrderID and a collection of search rows. Construction is left to the
 * OrderEntity constructors, after which SetName replaces the entity name with this subtype's own.
 * OrderID is overridden to read and write the key slot of this entity's own table.
 * AsReadOnlyClickCartProOrder builds a read-only copy, sharing an object map that records entities
 * already being copied.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ClickCartProOrder'.</summary>
	[Serializable]
	public partial class ClickCartProOrderEntity : OrderEntity, EntityInterfaces.IClickCartProOrderEntity
	{
		/// <summary>
		/// Each constructor lets OrderEntity do the full initialisation first, then SetName
		/// overwrites the name set there; with the calls reversed the base name would win.
		/// </summary>
		public ClickCartProOrderEntity() : base() { SetName("ClickCartProOrderEntity"); }
		public ClickCartProOrderEntity(IEntityFields2 fields) : base(fields) { SetName("ClickCartProOrderEntity"); }
		public ClickCartProOrderEntity(IValidator validator) : base(validator) { SetName("ClickCartProOrderEntity"); }
		public ClickCartProOrderEntity(long orderID) : base(orderID) { SetName("ClickCartProOrderEntity"); }
		public ClickCartProOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("ClickCartProOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected ClickCartProOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.ClickCartProOrderRelations Relations
		{
			// The static property is declared new to hide OrderEntity.Relations, so the type used
			// to access it decides which relations object is returned.
			get { return new RelationClasses.ClickCartProOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Returns this subtype's relation set in place of the one the base would supply.
			return new RelationClasses.ClickCartProOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ClickCartProOrderEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Marks this class as part of a target-per-entity hierarchy, as opposed to the None
			// returned by stand-alone entities.
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			// Tells the framework that this entity is a subtype of another entity.
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ClickCartProOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			// Reads and writes the OrderID slot by ClickCartProOrderFieldIndex, which is the key
			// of this entity's own table, rather than the base class's slot.
			get { return (long)GetValue((int)ClickCartProOrderFieldIndex.OrderID, true); } set { SetValue((int)ClickCartProOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The ClickCartProOrderID property of the entity ClickCartProOrder.</summary>
		public virtual string ClickCartProOrderID
		{
			get { return (string)GetValue((int)ClickCartProOrderFieldIndex.ClickCartProOrderID, true); } set { SetValue((int)ClickCartProOrderFieldIndex.ClickCartProOrderID, value); }
		}


		/// <summary>The related entities of type 'ClickCartProOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ClickCartProOrderSearchEntity> ClickCartProOrderSearch { get; } = new HelperClasses.EntityCollection<ClickCartProOrderSearchEntity>();
		/// <summary>
		/// The explicit interface member returns the same collection as IEnumerable, so code using
		/// the interface can read the search rows but not add to them through that type.
		/// </summary>
		IEnumerable<EntityInterfaces.IClickCartProOrderSearchEntity> EntityInterfaces.IClickCartProOrderEntity.ClickCartProOrderSearch => ClickCartProOrderSearch;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IClickCartProOrderEntity AsReadOnlyClickCartProOrder()
		{
			// Starts with an empty map, so each top-level call builds its copies from scratch.
			return AsReadOnlyClickCartProOrder(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IClickCartProOrderEntity AsReadOnlyClickCartProOrder(IDictionary<object, object> objectMap)
		{
			// An entity already in the map returns its stored entry instead of a new copy, which
			// stops cycles between related entities.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IClickCartProOrderEntity)objectMap[this];
			}
			// The null entry goes in before the copy is built, so a re-entrant call for this same
			// entity during construction finds it and returns.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyClickCartProOrderEntity(this, objectMap);
		}

	}
}
