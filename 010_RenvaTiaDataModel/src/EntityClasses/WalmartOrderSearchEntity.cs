/*
 * Represents an order search row as an LLBLGen adapter entity: a long key, the order ID, a
 * purchase order ID string, an original order ID and a customer order ID string. All constructors
 * route through InitClassEmpty, which sets up the fields and validator and runs the framework
 * hooks before any property is written. Properties map to the field set by index; the overrides
 * supply relations, a cached factory and the type number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WalmartOrderSearch'.</summary>
	[Serializable]
	public partial class WalmartOrderSearchEntity : CommonEntityBase
	{
		public WalmartOrderSearchEntity() : base("WalmartOrderSearchEntity") { InitClassEmpty(null, null); }
		public WalmartOrderSearchEntity(IEntityFields2 fields) : base("WalmartOrderSearchEntity") { InitClassEmpty(null, fields); }
		public WalmartOrderSearchEntity(IValidator validator) : base("WalmartOrderSearchEntity") { InitClassEmpty(validator, null); }
		public WalmartOrderSearchEntity(long walmartOrderSearchID) : this(walmartOrderSearchID, null) { }
		/// <summary>
		/// Example: called with 10, this constructor creates the fields with no validator, and
		/// WalmartOrderSearchID then becomes 10.
		/// </summary>
		public WalmartOrderSearchEntity(long walmartOrderSearchID, IValidator validator) : base("WalmartOrderSearchEntity") { InitClassEmpty(validator, null); this.WalmartOrderSearchID = walmartOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected WalmartOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A field set passed by the caller is kept as given; only null leads to CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.WalmartOrderSearchRelations Relations
		{
			// Each read creates a new relations object, so no instance is shared.
			get { return new RelationClasses.WalmartOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.WalmartOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WalmartOrderSearchEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This reports no inheritance hierarchy; together with the false subtype flag below,
			// the framework treats this as a standalone type.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// The EntityType value, cast to int, identifies this type to the framework.
			get { return (int)EntityType.WalmartOrderSearchEntity; }
		}

		/// <summary>The WalmartOrderSearchID property of the entity WalmartOrderSearch.</summary>
		public virtual long WalmartOrderSearchID
		{
			get { return (long)GetValue((int)WalmartOrderSearchFieldIndex.WalmartOrderSearchID, true); } set { SetValue((int)WalmartOrderSearchFieldIndex.WalmartOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity WalmartOrderSearch.</summary>
		public virtual long OrderID
		{
			// OrderID and OriginalOrderID are non-nullable longs, so a null stored value throws on
			// unboxing rather than reading as zero.
			get { return (long)GetValue((int)WalmartOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)WalmartOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The PurchaseOrderID property of the entity WalmartOrderSearch.</summary>
		public virtual string PurchaseOrderID
		{
			// String casts let null stored values through, so PurchaseOrderID and CustomerOrderID
			// may read back null.
			get { return (string)GetValue((int)WalmartOrderSearchFieldIndex.PurchaseOrderID, true); } set { SetValue((int)WalmartOrderSearchFieldIndex.PurchaseOrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity WalmartOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)WalmartOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)WalmartOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The CustomerOrderID property of the entity WalmartOrderSearch.</summary>
		public virtual string CustomerOrderID
		{
			get { return (string)GetValue((int)WalmartOrderSearchFieldIndex.CustomerOrderID, true); } set { SetValue((int)WalmartOrderSearchFieldIndex.CustomerOrderID, value); }
		}

	}
}
