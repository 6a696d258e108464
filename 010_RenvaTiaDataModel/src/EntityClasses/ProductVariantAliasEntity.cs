/*
 * Represents one product-variant alias row as an LLBLGen Pro adapter entity, with long, string and
 * bool properties that each map to a fixed slot in the inherited field set. Construction runs
 * InitClassEmpty before any value is written. The overrides supply the framework's factory,
 * relations and type identity. AsReadOnly builds a read-only copy, guarded by a map of entities
 * already visited, and ProductVariant holds the related variant object in memory beside the
 * ProductVariantID field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductVariantAlias'.</summary>
	[Serializable]
	public partial class ProductVariantAliasEntity : CommonEntityBase, EntityInterfaces.IProductVariantAliasEntity
	{
		public ProductVariantAliasEntity() : base("ProductVariantAliasEntity") { InitClassEmpty(null, null); }
		public ProductVariantAliasEntity(IEntityFields2 fields) : base("ProductVariantAliasEntity") { InitClassEmpty(null, fields); }
		public ProductVariantAliasEntity(IValidator validator) : base("ProductVariantAliasEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// The long overloads store their argument in ProductVariantID. For example, new
		/// ProductVariantAliasEntity(7) chains with a null validator, initializes, then writes 7
		/// through the ProductVariantID setter; nothing on this path assigns ProductVariantAliasID.
		/// </summary>
		public ProductVariantAliasEntity(long productVariantID) : this(productVariantID, null) { }
		public ProductVariantAliasEntity(long productVariantID, IValidator validator) : base("ProductVariantAliasEntity") { InitClassEmpty(validator, null); this.ProductVariantID = productVariantID; }

		/// <summary>Deserialization constructor.</summary>
		protected ProductVariantAliasEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The deserialization constructor does not call this method, so a deserialized instance
		/// gets its field and validator state only from the base deserialization path.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before the constructors call any setter, because every setter
			// writes into this field set. A supplied set takes the place of CreateFields entirely.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ProductVariantAliasRelations Relations
		{
			// Each read returns a fresh relations object, so callers can hold or change it without
			// affecting other callers.
			get { return new RelationClasses.ProductVariantAliasRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProductVariantAliasRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is fetched through EntityFactoryCache2 by factory type instead of being
			// constructed in this class.
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductVariantAliasEntityFactory));
		}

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
			// Together with the two overrides above, this int cast of the EntityType member
			// identifies the entity to the framework as a standalone type with no base or
			// subtypes.
			get { return (int)EntityType.ProductVariantAliasEntity; }
		}

		/// <summary>The ProductVariantAliasID property of the entity ProductVariantAlias.</summary>
		public virtual long ProductVariantAliasID
		{
			get { return (long)GetValue((int)ProductVariantAliasFieldIndex.ProductVariantAliasID, true); } set { SetValue((int)ProductVariantAliasFieldIndex.ProductVariantAliasID, value); }
		}

		/// <summary>The ProductVariantID property of the entity ProductVariantAlias.</summary>
		public virtual long ProductVariantID
		{
			get { return (long)GetValue((int)ProductVariantAliasFieldIndex.ProductVariantID, true); } set { SetValue((int)ProductVariantAliasFieldIndex.ProductVariantID, value); }
		}

		/// <summary>The AliasName property of the entity ProductVariantAlias.</summary>
		public virtual string AliasName
		{
			// String properties cast by reference, so a null field value comes back as null
			// instead of throwing.
			get { return (string)GetValue((int)ProductVariantAliasFieldIndex.AliasName, true); } set { SetValue((int)ProductVariantAliasFieldIndex.AliasName, value); }
		}

		/// <summary>The Sku property of the entity ProductVariantAlias.</summary>
		public virtual string Sku
		{
			get { return (string)GetValue((int)ProductVariantAliasFieldIndex.Sku, true); } set { SetValue((int)ProductVariantAliasFieldIndex.Sku, value); }
		}

		/// <summary>The IsDefault property of the entity ProductVariantAlias.</summary>
		public virtual bool IsDefault
		{
			// Bool fields unbox like the long ones: a null from GetValue would make this cast
			// throw NullReferenceException. The same holds for OverrideModify.
			get { return (bool)GetValue((int)ProductVariantAliasFieldIndex.IsDefault, true); } set { SetValue((int)ProductVariantAliasFieldIndex.IsDefault, value); }
		}

		/// <summary>The ProductID property of the entity ProductVariantAlias.</summary>
		public virtual long ProductID
		{
			get { return (long)GetValue((int)ProductVariantAliasFieldIndex.ProductID, true); } set { SetValue((int)ProductVariantAliasFieldIndex.ProductID, value); }
		}

		/// <summary>The AliasValue property of the entity ProductVariantAlias.</summary>
		public virtual string AliasValue
		{
			get { return (string)GetValue((int)ProductVariantAliasFieldIndex.AliasValue, true); } set { SetValue((int)ProductVariantAliasFieldIndex.AliasValue, value); }
		}

		/// <summary>The OverrideModify property of the entity ProductVariantAlias.</summary>
		public virtual bool OverrideModify
		{
			get { return (bool)GetValue((int)ProductVariantAliasFieldIndex.OverrideModify, true); } set { SetValue((int)ProductVariantAliasFieldIndex.OverrideModify, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IProductVariantAliasEntity AsReadOnly()
		{
			// A fresh map per top-level call means two separate calls never share read-only
			// copies.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IProductVariantAliasEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A hit means this entity was already recorded during the current walk, and the stored
			// value is returned instead of building a second copy.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProductVariantAliasEntity)objectMap[this];
			}
			// Adding the null entry before construction keeps a path that leads back to this
			// entity from starting another copy. Add cannot meet a duplicate key here, because the
			// ContainsKey check returned first.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProductVariantAliasEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ProductVariantEntity'.</summary>
		public virtual ProductVariantEntity ProductVariant { get; set; }
		/// <summary>
		/// Exposes the ProductVariant reference itself, typed as the interface; it is null until
		/// something assigns the auto-property.
		/// </summary>
		EntityInterfaces.IProductVariantEntity EntityInterfaces.IProductVariantAliasEntity.ProductVariant => ProductVariant;
	}
}
