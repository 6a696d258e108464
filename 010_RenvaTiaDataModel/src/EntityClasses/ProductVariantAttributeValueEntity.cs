/*
 * Models a product-variant attribute value as an LLBLGen Pro adapter entity that ties a variant ID
 * to an attribute ID and an option ID, and carries two string values. Its properties index into
 * the inherited field set that InitClassEmpty creates, so that method must run before any setter.
 * ProductAttributeEntity holds a collection of this type while this type points back through
 * ProductAttribute, so a graph walk can reach the same entity twice. The map threaded through
 * AsReadOnly stops at entities already recorded.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductVariantAttributeValue'.</summary>
	[Serializable]
	public partial class ProductVariantAttributeValueEntity : CommonEntityBase, EntityInterfaces.IProductVariantAttributeValueEntity
	{
		public ProductVariantAttributeValueEntity() : base("ProductVariantAttributeValueEntity") { InitClassEmpty(null, null); }
		public ProductVariantAttributeValueEntity(IEntityFields2 fields) : base("ProductVariantAttributeValueEntity") { InitClassEmpty(null, fields); }
		public ProductVariantAttributeValueEntity(IValidator validator) : base("ProductVariantAttributeValueEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// For example, new ProductVariantAttributeValueEntity(15) calls the overload below with a
		/// null validator. That overload initializes and then writes 15 into ProductVariantID; the
		/// ProductVariantAttributeValueID property is left as the new field set has it.
		/// </summary>
		public ProductVariantAttributeValueEntity(long productVariantID) : this(productVariantID, null) { }
		public ProductVariantAttributeValueEntity(long productVariantID, IValidator validator) : base("ProductVariantAttributeValueEntity") { InitClassEmpty(validator, null); this.ProductVariantID = productVariantID; }

		/// <summary>Deserialization constructor.</summary>
		protected ProductVariantAttributeValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Shared by all non-deserialization constructors, so every such path runs the same hook
		/// sequence: initializing, fields, validator, dependency injection, members complete,
		/// initialized.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Using a caller's field set lets an entity be built around values that already exist;
			// only a null argument leads to CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ProductVariantAttributeValueRelations Relations
		{
			// Not cached: every access constructs a new relations object.
			get { return new RelationClasses.ProductVariantAttributeValueRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds its own relations instance for each call instead of reading the static
			// Relations property; both paths yield the same relation set from a new object.
			return new RelationClasses.ProductVariantAttributeValueRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductVariantAttributeValueEntityFactory));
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
			get { return (int)EntityType.ProductVariantAttributeValueEntity; }
		}

		/// <summary>The ProductVariantAttributeValueID property of the entity ProductVariantAttributeValue.</summary>
		public virtual long ProductVariantAttributeValueID
		{
			// Each long property unboxes the value from its field slot, so the slot must hold a
			// boxed long; null or another type throws at the cast.
			get { return (long)GetValue((int)ProductVariantAttributeValueFieldIndex.ProductVariantAttributeValueID, true); } set { SetValue((int)ProductVariantAttributeValueFieldIndex.ProductVariantAttributeValueID, value); }
		}

		/// <summary>The ProductVariantID property of the entity ProductVariantAttributeValue.</summary>
		public virtual long ProductVariantID
		{
			get { return (long)GetValue((int)ProductVariantAttributeValueFieldIndex.ProductVariantID, true); } set { SetValue((int)ProductVariantAttributeValueFieldIndex.ProductVariantID, value); }
		}

		/// <summary>The AttributeValue property of the entity ProductVariantAttributeValue.</summary>
		public virtual string AttributeValue
		{
			// AttributeValue and Value are separate slots, and writing one never changes the
			// other.
			get { return (string)GetValue((int)ProductVariantAttributeValueFieldIndex.AttributeValue, true); } set { SetValue((int)ProductVariantAttributeValueFieldIndex.AttributeValue, value); }
		}

		/// <summary>The ProductAttributeID property of the entity ProductVariantAttributeValue.</summary>
		public virtual long ProductAttributeID
		{
			get { return (long)GetValue((int)ProductVariantAttributeValueFieldIndex.ProductAttributeID, true); } set { SetValue((int)ProductVariantAttributeValueFieldIndex.ProductAttributeID, value); }
		}

		/// <summary>The ProductOptionID property of the entity ProductVariantAttributeValue.</summary>
		public virtual long ProductOptionID
		{
			get { return (long)GetValue((int)ProductVariantAttributeValueFieldIndex.ProductOptionID, true); } set { SetValue((int)ProductVariantAttributeValueFieldIndex.ProductOptionID, value); }
		}

		/// <summary>The Value property of the entity ProductVariantAttributeValue.</summary>
		public virtual string Value
		{
			get { return (string)GetValue((int)ProductVariantAttributeValueFieldIndex.Value, true); } set { SetValue((int)ProductVariantAttributeValueFieldIndex.Value, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IProductVariantAttributeValueEntity AsReadOnly()
		{
			// Starting with a new map confines sharing of read-only copies to this one call.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IProductVariantAttributeValueEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// When the source entity is already a key, the map's value for it is returned as is,
			// without building a new copy.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProductVariantAttributeValueEntity)objectMap[this];
			}
			// The placeholder goes in first, so that ProductAttribute's collection or
			// ProductVariant leading back to this entity during construction finds the key instead
			// of copying again.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProductVariantAttributeValueEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ProductAttributeEntity'.</summary>
		public virtual ProductAttributeEntity ProductAttribute { get; set; }
		/// <summary>
		/// Both navigation properties are plain auto-properties that start as null. Each explicit
		/// member below returns the same reference typed as its interface.
		/// </summary>
		EntityInterfaces.IProductAttributeEntity EntityInterfaces.IProductVariantAttributeValueEntity.ProductAttribute => ProductAttribute;

		/// <summary>The related entity of type 'ProductVariantEntity'.</summary>
		public virtual ProductVariantEntity ProductVariant { get; set; }
		EntityInterfaces.IProductVariantEntity EntityInterfaces.IProductVariantAttributeValueEntity.ProductVariant => ProductVariant;
	}
}
