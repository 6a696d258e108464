/*
 * Defines CommerceInterfaceOrder as a target-per-entity subtype of OrderEntity, adding a string
 * CommerceInterfaceOrderNumber and a collection of search rows. OrderEntity's constructors do all
 * initialisation, after which SetName gives the entity its own name. OrderID is overridden to read
 * and write this table's key slot. AsReadOnlyCommerceInterfaceOrder produces a read-only copy,
 * sharing an object map so that an entity met more than once during the copy is handled only once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CommerceInterfaceOrder'.</summary>
	[Serializable]
	public partial class CommerceInterfaceOrderEntity : OrderEntity, EntityInterfaces.ICommerceInterfaceOrderEntity
	{
		/// <summary>
		/// Each constructor initialises through OrderEntity and then renames the entity, so the
		/// subtype name replaces the one the base assigned.
		/// </summary>
		public CommerceInterfaceOrderEntity() : base() { SetName("CommerceInterfaceOrderEntity"); }
		public CommerceInterfaceOrderEntity(IEntityFields2 fields) : base(fields) { SetName("CommerceInterfaceOrderEntity"); }
		public CommerceInterfaceOrderEntity(IValidator validator) : base(validator) { SetName("CommerceInterfaceOrderEntity"); }
		public CommerceInterfaceOrderEntity(long orderID) : base(orderID) { SetName("CommerceInterfaceOrderEntity"); }
		public CommerceInterfaceOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("CommerceInterfaceOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected CommerceInterfaceOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.CommerceInterfaceOrderRelations Relations
		{
			// Declared new to hide OrderEntity.Relations, so the type used to access it decides
			// which relations class is returned.
			get { return new RelationClasses.CommerceInterfaceOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Supplies this subtype's relation set instead of the base one.
			return new RelationClasses.CommerceInterfaceOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CommerceInterfaceOrderEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Target-per-entity means this class's data sits in its own table beside the base
			// order table, joined through the key mapped below.
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			// Reports to the framework that this entity is a subtype.
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.CommerceInterfaceOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			// Uses CommerceInterfaceOrderFieldIndex for OrderID so that the key of this entity's
			// own table is read and written, not the base slot.
			get { return (long)GetValue((int)CommerceInterfaceOrderFieldIndex.OrderID, true); } set { SetValue((int)CommerceInterfaceOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The CommerceInterfaceOrderNumber property of the entity CommerceInterfaceOrder.</summary>
		public virtual string CommerceInterfaceOrderNumber
		{
			get { return (string)GetValue((int)CommerceInterfaceOrderFieldIndex.CommerceInterfaceOrderNumber, true); } set { SetValue((int)CommerceInterfaceOrderFieldIndex.CommerceInterfaceOrderNumber, value); }
		}


		/// <summary>The related entities of type 'CommerceInterfaceOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<CommerceInterfaceOrderSearchEntity> CommerceInterfaceOrderSearch { get; } = new HelperClasses.EntityCollection<CommerceInterfaceOrderSearchEntity>();
		/// <summary>
		/// The interface member returns the same collection as a plain IEnumerable, so callers
		/// using the interface can only enumerate it.
		/// </summary>
		IEnumerable<EntityInterfaces.ICommerceInterfaceOrderSearchEntity> EntityInterfaces.ICommerceInterfaceOrderEntity.CommerceInterfaceOrderSearch => CommerceInterfaceOrderSearch;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ICommerceInterfaceOrderEntity AsReadOnlyCommerceInterfaceOrder()
		{
			// A new empty map is started for each top-level call.
			return AsReadOnlyCommerceInterfaceOrder(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ICommerceInterfaceOrderEntity AsReadOnlyCommerceInterfaceOrder(IDictionary<object, object> objectMap)
		{
			// Returns the stored entry when this entity has already been reached, so cycles end
			// here.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ICommerceInterfaceOrderEntity)objectMap[this];
			}
			// Registering the entity with a null value before construction is what lets the check
			// above catch a re-entrant visit during the copy.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyCommerceInterfaceOrderEntity(this, objectMap);
		}

	}
}
