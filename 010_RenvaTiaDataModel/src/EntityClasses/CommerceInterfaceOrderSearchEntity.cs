/*
 * Represents one CommerceInterfaceOrderSearch row in an LLBLGen Pro adapter model: four stored
 * columns plus a reference to a CommerceInterfaceOrderEntity. Every constructor except the
 * deserialization one runs InitClassEmpty, which sets up the field set before any property is
 * touched. The key constructors assign CommerceInterfaceOrderSearchID only after that. Properties
 * have no backing fields and go through GetValue and SetValue by field index. AsReadOnly turns the
 * entity into a read-only interface view, and one map is shared across a graph of related entities
 * so each entity is wrapped once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CommerceInterfaceOrderSearch'.</summary>
	[Serializable]
	public partial class CommerceInterfaceOrderSearchEntity : CommonEntityBase, EntityInterfaces.ICommerceInterfaceOrderSearchEntity
	{
		/// <summary>
		/// All five public constructors pass the same entity name to the base. The first three
		/// differ only in which of validator or fields they forward, with null for the other.
		/// </summary>
		public CommerceInterfaceOrderSearchEntity() : base("CommerceInterfaceOrderSearchEntity") { InitClassEmpty(null, null); }
		public CommerceInterfaceOrderSearchEntity(IEntityFields2 fields) : base("CommerceInterfaceOrderSearchEntity") { InitClassEmpty(null, fields); }
		public CommerceInterfaceOrderSearchEntity(IValidator validator) : base("CommerceInterfaceOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains to the two-argument constructor with a null validator. For ID 42, the entity is
		/// initialized with a new field set and then the property setter writes 42 into the key
		/// field.
		/// </summary>
		public CommerceInterfaceOrderSearchEntity(long commerceInterfaceOrderSearchID) : this(commerceInterfaceOrderSearchID, null) { }
		public CommerceInterfaceOrderSearchEntity(long commerceInterfaceOrderSearchID, IValidator validator) : base("CommerceInterfaceOrderSearchEntity") { InitClassEmpty(validator, null); this.CommerceInterfaceOrderSearchID = commerceInterfaceOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected CommerceInterfaceOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Order matters here. OnInitializing runs before Fields is assigned, and a non-null fields
		/// argument is used in place of a fresh set from CreateFields. Fields and Validator are
		/// both in place before PerformDependencyInjection, so OnInitClassMembersComplete and
		/// OnInitialized run on a fully set-up entity.
		/// </summary>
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
		public static RelationClasses.CommerceInterfaceOrderSearchRelations Relations
		{
			// Each read returns a new relations object; nothing is cached on the entity.
			get { return new RelationClasses.CommerceInterfaceOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.CommerceInterfaceOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up in EntityFactoryCache2 by its type rather than constructed
			// here.
			return EntityFactoryCache2.GetEntityFactory(typeof(CommerceInterfaceOrderSearchEntityFactory));
		}

		/// <summary>
		/// Together with LLBLGenProIsSubType below, this marks the entity as standalone: no
		/// inheritance hierarchy and not a subtype.
		/// </summary>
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
			get { return (int)EntityType.CommerceInterfaceOrderSearchEntity; }
		}

		/// <summary>The CommerceInterfaceOrderSearchID property of the entity CommerceInterfaceOrderSearch.</summary>
		public virtual long CommerceInterfaceOrderSearchID
		{
			// Reads the slot named by CommerceInterfaceOrderSearchFieldIndex and unboxes it as
			// long. A boxed value of any other type, such as an int, throws InvalidCastException.
			get { return (long)GetValue((int)CommerceInterfaceOrderSearchFieldIndex.CommerceInterfaceOrderSearchID, true); } set { SetValue((int)CommerceInterfaceOrderSearchFieldIndex.CommerceInterfaceOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity CommerceInterfaceOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)CommerceInterfaceOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)CommerceInterfaceOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The CommerceInterfaceOrderNumber property of the entity CommerceInterfaceOrderSearch.</summary>
		public virtual string CommerceInterfaceOrderNumber
		{
			get { return (string)GetValue((int)CommerceInterfaceOrderSearchFieldIndex.CommerceInterfaceOrderNumber, true); } set { SetValue((int)CommerceInterfaceOrderSearchFieldIndex.CommerceInterfaceOrderNumber, value); }
		}

		/// <summary>The OriginalOrderID property of the entity CommerceInterfaceOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)CommerceInterfaceOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)CommerceInterfaceOrderSearchFieldIndex.OriginalOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ICommerceInterfaceOrderSearchEntity AsReadOnly()
		{
			// A fresh map per call means two separate AsReadOnly calls give unrelated read-only
			// copies.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ICommerceInterfaceOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// The entity is entered with a null value before its copy is built. A nested call for
			// the same entity during construction therefore finds the key and returns whatever the
			// map holds at that moment instead of recursing. A null objectMap throws
			// NullReferenceException here.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ICommerceInterfaceOrderSearchEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyCommerceInterfaceOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'CommerceInterfaceOrderEntity'.</summary>
		public virtual CommerceInterfaceOrderEntity CommerceInterfaceOrder { get; set; }
		/// <summary>
		/// Explicit interface member that returns the concrete CommerceInterfaceOrder as
		/// ICommerceInterfaceOrderEntity, or null while it is unset.
		/// </summary>
		EntityInterfaces.ICommerceInterfaceOrderEntity EntityInterfaces.ICommerceInterfaceOrderSearchEntity.CommerceInterfaceOrder => CommerceInterfaceOrder;
	}
}
