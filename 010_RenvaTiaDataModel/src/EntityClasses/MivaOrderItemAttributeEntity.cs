/*
 * Maps one attribute of an order item as a standalone entity: a long OrderItemAttributeID key plus
 * a string OrderItemAttributeID_OrderItemAttribute, a string OrderItemID, the option and attribute
 * codes, value, unit price and modifiers, and a RowVersion byte array. Every non-deserializing
 * constructor runs InitClassEmpty to build the field collection and fire the hooks, and the key
 * overloads assign OrderItemAttributeID after that. The overrides give the mapping framework this
 * entity's relations, factory and type code. Most properties are strings, so values such as
 * UnitPrice and IsManual reach callers as text, and any numeric or boolean meaning must be parsed
 * by them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MivaOrderItemAttribute'.</summary>
	[Serializable]
	public partial class MivaOrderItemAttributeEntity : CommonEntityBase
	{
		public MivaOrderItemAttributeEntity() : base("MivaOrderItemAttributeEntity") { InitClassEmpty(null, null); }
		public MivaOrderItemAttributeEntity(IEntityFields2 fields) : base("MivaOrderItemAttributeEntity") { InitClassEmpty(null, fields); }
		public MivaOrderItemAttributeEntity(IValidator validator) : base("MivaOrderItemAttributeEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator, so both key overloads share one path.
		/// </summary>
		public MivaOrderItemAttributeEntity(long orderItemAttributeID) : this(orderItemAttributeID, null) { }
		/// <summary>
		/// Sets the long OrderItemAttributeID, not the string
		/// OrderItemAttributeID_OrderItemAttribute, and only after InitClassEmpty has created the
		/// fields.
		/// </summary>
		public MivaOrderItemAttributeEntity(long orderItemAttributeID, IValidator validator) : base("MivaOrderItemAttributeEntity") { InitClassEmpty(validator, null); this.OrderItemAttributeID = orderItemAttributeID; }

		/// <summary>Deserialization constructor.</summary>
		protected MivaOrderItemAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Hooks run in a fixed order around field creation, validator assignment and dependency
		/// injection, so extension code sees a complete field collection by
		/// OnInitClassMembersComplete.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null field argument from the parameterless or validator constructors yields a
			// fresh collection.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.MivaOrderItemAttributeRelations Relations
		{
			// Builds a new relations object on every read.
			get { return new RelationClasses.MivaOrderItemAttributeRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.MivaOrderItemAttributeRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is fetched from the library's cache by type, so instances share one
			// factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(MivaOrderItemAttributeEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None, together with LLBLGenProIsSubType returning false, places this entity in no
			// inheritance hierarchy.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.MivaOrderItemAttributeEntity; }
		}

		/// <summary>The OrderItemAttributeID_OrderItemAttribute property of the entity MivaOrderItemAttribute.</summary>
		public virtual string OrderItemAttributeID_OrderItemAttribute
		{
			// A string slot separate from the long OrderItemAttributeID below; writing one does
			// not touch the other.
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.OrderItemAttributeID_OrderItemAttribute, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.OrderItemAttributeID_OrderItemAttribute, value); }
		}

		/// <summary>The RowVersion property of the entity MivaOrderItemAttribute.</summary>
		public virtual byte[] RowVersion
		{
			// Only a getter is exposed, so this type gives no way to assign RowVersion; the array
			// comes straight from its field slot.
			get { return (byte[])GetValue((int)MivaOrderItemAttributeFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderItemID property of the entity MivaOrderItemAttribute.</summary>
		public virtual string OrderItemID
		{
			// OrderItemID is held as a string here, so it is not directly comparable with long
			// order-item keys without conversion.
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.OrderItemID, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.OrderItemID, value); }
		}

		/// <summary>The Name property of the entity MivaOrderItemAttribute.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.Name, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.Name, value); }
		}

		/// <summary>The Description property of the entity MivaOrderItemAttribute.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.Description, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.Description, value); }
		}

		/// <summary>The UnitPrice property of the entity MivaOrderItemAttribute.</summary>
		public virtual string UnitPrice
		{
			// UnitPrice is a string slot, so no numeric conversion happens on read or write.
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.UnitPrice, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.UnitPrice, value); }
		}

		/// <summary>The IsManual property of the entity MivaOrderItemAttribute.</summary>
		public virtual string IsManual
		{
			// IsManual is stored as text, and a null slot reads back without being turned into a
			// boolean.
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.IsManual, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.IsManual, value); }
		}

		/// <summary>The OrderItemAttributeID property of the entity MivaOrderItemAttribute.</summary>
		public virtual long OrderItemAttributeID
		{
			// The key property the key constructors assign; the default-if-null flag makes an
			// unset slot read as 0.
			get { return (long)GetValue((int)MivaOrderItemAttributeFieldIndex.OrderItemAttributeID, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.OrderItemAttributeID, value); }
		}

		/// <summary>The MivaOptionCode property of the entity MivaOrderItemAttribute.</summary>
		public virtual string MivaOptionCode
		{
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.MivaOptionCode, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.MivaOptionCode, value); }
		}

		/// <summary>The MivaAttributeID property of the entity MivaOrderItemAttribute.</summary>
		public virtual string MivaAttributeID
		{
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.MivaAttributeID, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.MivaAttributeID, value); }
		}

		/// <summary>The MivaAttributeCode property of the entity MivaOrderItemAttribute.</summary>
		public virtual string MivaAttributeCode
		{
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.MivaAttributeCode, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.MivaAttributeCode, value); }
		}

		/// <summary>The Value property of the entity MivaOrderItemAttribute.</summary>
		public virtual string Value
		{
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.Value, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.Value, value); }
		}

		/// <summary>The Modifier property of the entity MivaOrderItemAttribute.</summary>
		public virtual int Modifier
		{
			// Modifier is an int slot, so an empty one reads as 0, while ModifierString below is a
			// separate text slot that is not kept in step with it.
			get { return (int)GetValue((int)MivaOrderItemAttributeFieldIndex.Modifier, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.Modifier, value); }
		}

		/// <summary>The ModifierString property of the entity MivaOrderItemAttribute.</summary>
		public virtual string ModifierString
		{
			// ModifierString is written independently of Modifier; setting one leaves the other
			// unchanged.
			get { return (string)GetValue((int)MivaOrderItemAttributeFieldIndex.ModifierString, true); } set { SetValue((int)MivaOrderItemAttributeFieldIndex.ModifierString, value); }
		}

	}
}
