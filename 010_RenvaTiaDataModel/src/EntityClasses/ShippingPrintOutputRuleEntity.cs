/*
 * Maps the ShippingPrintOutputRule entity onto LLBLGen Pro. Every public constructor funnels into
 * InitClassEmpty, which installs the field set and validator and fires the initialization hooks in
 * a fixed order. Each scalar property is a typed view over one slot of Fields, read with GetValue
 * and written with SetValue at its ShippingPrintOutputRuleFieldIndex position. Relations and
 * CreateEntityFactory give the framework this type's relation metadata and factory, and three
 * overrides declare it a standalone, non-inherited entity. AsReadOnly builds a read-only wrapper
 * and threads one object map through the walk, so an entity already in the map is not wrapped
 * again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShippingPrintOutputRule'.</summary>
	[Serializable]
	public partial class ShippingPrintOutputRuleEntity : CommonEntityBase, EntityInterfaces.IShippingPrintOutputRuleEntity
	{
		public ShippingPrintOutputRuleEntity() : base("ShippingPrintOutputRuleEntity") { InitClassEmpty(null, null); }
		public ShippingPrintOutputRuleEntity(IEntityFields2 fields) : base("ShippingPrintOutputRuleEntity") { InitClassEmpty(null, fields); }
		public ShippingPrintOutputRuleEntity(IValidator validator) : base("ShippingPrintOutputRuleEntity") { InitClassEmpty(validator, null); }
		public ShippingPrintOutputRuleEntity(long printOutputRuleID) : this(printOutputRuleID, null) { }
		/// <summary>
		/// This form assigns PrintOutputRuleID, not ShippingPrintOutputRuleID. The value is set
		/// after InitClassEmpty has filled Fields, because the setter writes through SetValue.
		/// </summary>
		public ShippingPrintOutputRuleEntity(long printOutputRuleID, IValidator validator) : base("ShippingPrintOutputRuleEntity") { InitClassEmpty(validator, null); this.PrintOutputRuleID = printOutputRuleID; }

		/// <summary>Deserialization constructor.</summary>
		protected ShippingPrintOutputRuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Shared by all public constructors. The deserialization constructor skips it, so these
		/// hooks do not run for an instance rebuilt from SerializationInfo.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fires before Fields is assigned, so no field slot exists yet at this point.
			OnInitializing();
			// A field set supplied by the caller is adopted as is. If it is null, CreateFields
			// builds a fresh one.
			this.Fields = fields ?? CreateFields();
			// May be null; only the constructors that take an IValidator can supply one.
			this.Validator = validator;
			// Runs once both fields and validator are in place, and before the two completion
			// hooks.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// Always the last step, after OnInitClassMembersComplete.
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ShippingPrintOutputRuleRelations Relations
		{
			// Builds a new relations object on every read; nothing is cached on the entity.
			get { return new RelationClasses.ShippingPrintOutputRuleRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Returns the same relation list that the static Relations property would give, taken
			// from a fresh instance.
			return new RelationClasses.ShippingPrintOutputRuleRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Resolves the factory by its type through EntityFactoryCache2 instead of constructing
			// one here.
			return EntityFactoryCache2.GetEntityFactory(typeof(ShippingPrintOutputRuleEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None, together with LLBLGenProIsSubType returning false, marks this entity as
			// outside any inheritance hierarchy.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// This entity's member of the EntityType enum, handed to the framework as its int
			// value.
			get { return (int)EntityType.ShippingPrintOutputRuleEntity; }
		}

		/// <summary>The ShippingPrintOutputRuleID property of the entity ShippingPrintOutputRule.</summary>
		public virtual long ShippingPrintOutputRuleID
		{
			// Every property follows this pattern: the FieldIndex member is cast to int to pick
			// the slot, and the stored object is unboxed to the property's type.
			get { return (long)GetValue((int)ShippingPrintOutputRuleFieldIndex.ShippingPrintOutputRuleID, true); } set { SetValue((int)ShippingPrintOutputRuleFieldIndex.ShippingPrintOutputRuleID, value); }
		}

		/// <summary>The ShippingPrintOutputID property of the entity ShippingPrintOutputRule.</summary>
		public virtual long ShippingPrintOutputID
		{
			get { return (long)GetValue((int)ShippingPrintOutputRuleFieldIndex.ShippingPrintOutputID, true); } set { SetValue((int)ShippingPrintOutputRuleFieldIndex.ShippingPrintOutputID, value); }
		}

		/// <summary>The FilterNodeID property of the entity ShippingPrintOutputRule.</summary>
		public virtual long FilterNodeID
		{
			get { return (long)GetValue((int)ShippingPrintOutputRuleFieldIndex.FilterNodeID, true); } set { SetValue((int)ShippingPrintOutputRuleFieldIndex.FilterNodeID, value); }
		}

		/// <summary>The TemplateID property of the entity ShippingPrintOutputRule.</summary>
		public virtual long TemplateID
		{
			get { return (long)GetValue((int)ShippingPrintOutputRuleFieldIndex.TemplateID, true); } set { SetValue((int)ShippingPrintOutputRuleFieldIndex.TemplateID, value); }
		}

		/// <summary>The PrintOutputRuleID property of the entity ShippingPrintOutputRule.</summary>
		public virtual long PrintOutputRuleID
		{
			get { return (long)GetValue((int)ShippingPrintOutputRuleFieldIndex.PrintOutputRuleID, true); } set { SetValue((int)ShippingPrintOutputRuleFieldIndex.PrintOutputRuleID, value); }
		}

		/// <summary>The ProviderRuleID property of the entity ShippingPrintOutputRule.</summary>
		public virtual long ProviderRuleID
		{
			get { return (long)GetValue((int)ShippingPrintOutputRuleFieldIndex.ProviderRuleID, true); } set { SetValue((int)ShippingPrintOutputRuleFieldIndex.ProviderRuleID, value); }
		}

		/// <summary>The RefinedFilterTarget property of the entity ShippingPrintOutputRule.</summary>
		public virtual long RefinedFilterTarget
		{
			get { return (long)GetValue((int)ShippingPrintOutputRuleFieldIndex.RefinedFilterTarget, true); } set { SetValue((int)ShippingPrintOutputRuleFieldIndex.RefinedFilterTarget, value); }
		}

		/// <summary>The Command property of the entity ShippingPrintOutputRule.</summary>
		public virtual long Command
		{
			get { return (long)GetValue((int)ShippingPrintOutputRuleFieldIndex.Command, true); } set { SetValue((int)ShippingPrintOutputRuleFieldIndex.Command, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IShippingPrintOutputRuleEntity AsReadOnly()
		{
			// Starts with an empty map, so this call shares no wrappers with any earlier
			// AsReadOnly call.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IShippingPrintOutputRuleEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// An entity that was already visited in this walk gets back whatever the map stores
			// for it, and no second copy is built.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IShippingPrintOutputRuleEntity)objectMap[this];
			}
			// The placeholder goes in before the copy is built. A nested call for this same entity
			// during construction therefore finds the key and returns the stored value, which is
			// null until the entry is replaced, instead of recursing.
			objectMap.Add(this, null);
			// Hands the same map to the read-only constructor, so the whole walk uses a single
			// map.
			return new ReadOnlyEntityClasses.ReadOnlyShippingPrintOutputRuleEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ShippingPrintOutputEntity'.</summary>
		public virtual ShippingPrintOutputEntity ShippingPrintOutput { get; set; }
		/// <summary>
		/// Explicit interface member that returns the same ShippingPrintOutput object typed as its
		/// interface; it is null while the navigation property is unset.
		/// </summary>
		EntityInterfaces.IShippingPrintOutputEntity EntityInterfaces.IShippingPrintOutputRuleEntity.ShippingPrintOutput => ShippingPrintOutput;
	}
}
