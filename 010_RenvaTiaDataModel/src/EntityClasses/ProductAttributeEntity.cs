/*
 * Maps one product-attribute row onto an LLBLGen Pro adapter entity whose typed properties read
 * and write the inherited field set by index. Every constructor except the deserialization one
 * passes through InitClassEmpty, which creates Fields and so must finish before any property is
 * set. The overrides give the framework its factory, its relations and its type identity.
 * AsReadOnly copies the entity graph into read-only objects through one shared map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductAttribute'.</summary>
	[Serializable]
	public partial class ProductAttributeEntity : CommonEntityBase, EntityInterfaces.IProductAttributeEntity
	{
		public ProductAttributeEntity() : base("ProductAttributeEntity") { InitClassEmpty(null, null); }
		public ProductAttributeEntity(IEntityFields2 fields) : base("ProductAttributeEntity") { InitClassEmpty(null, fields); }
		public ProductAttributeEntity(IValidator validator) : base("ProductAttributeEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// For example, new ProductAttributeEntity(42) chains here with a null validator;
		/// InitClassEmpty builds fresh fields first, and only then is 42 written through the
		/// ProductAttributeID setter.
		/// </summary>
		public ProductAttributeEntity(long productAttributeID) : this(productAttributeID, null) { }
		public ProductAttributeEntity(long productAttributeID, IValidator validator) : base("ProductAttributeEntity") { InitClassEmpty(validator, null); this.ProductAttributeID = productAttributeID; }

		/// <summary>Deserialization constructor.</summary>
		protected ProductAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A field set passed in by the caller is used as it is; CreateFields runs only when
			// fields is null. Dependency injection and the completion hooks run only after Fields
			// and Validator are both assigned.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ProductAttributeRelations Relations
		{
			// A new relations object is built on every access; nothing is cached by this property.
			get { return new RelationClasses.ProductAttributeRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProductAttributeRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductAttributeEntityFactory));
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
			get { return (int)EntityType.ProductAttributeEntity; }
		}

		/// <summary>The ProductAttributeID property of the entity ProductAttribute.</summary>
		public virtual long ProductAttributeID
		{
			// The unboxing cast needs a boxed long from GetValue; a null or a value of another
			// type would throw here.
			get { return (long)GetValue((int)ProductAttributeFieldIndex.ProductAttributeID, true); } set { SetValue((int)ProductAttributeFieldIndex.ProductAttributeID, value); }
		}

		/// <summary>The ProductID property of the entity ProductAttribute.</summary>
		public virtual long ProductID
		{
			get { return (long)GetValue((int)ProductAttributeFieldIndex.ProductID, true); } set { SetValue((int)ProductAttributeFieldIndex.ProductID, value); }
		}

		/// <summary>The AttributeName property of the entity ProductAttribute.</summary>
		public virtual string AttributeName
		{
			get { return (string)GetValue((int)ProductAttributeFieldIndex.AttributeName, true); } set { SetValue((int)ProductAttributeFieldIndex.AttributeName, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IProductAttributeEntity AsReadOnly()
		{
			// Each top-level call starts with an empty map, so copies are shared only within the
			// walk of that one call.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IProductAttributeEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProductAttributeEntity)objectMap[this];
			}
			// The null placeholder is stored before the copy is built. A nested AsReadOnly on this
			// same entity, reached back through a relation, then takes the ContainsKey branch
			// instead of recursing without end.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProductAttributeEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ProductEntity'.</summary>
		public virtual ProductEntity Product { get; set; }
		/// <summary>
		/// Returns the same Product reference, typed as the interface. Product starts as null and
		/// holds whatever was last assigned.
		/// </summary>
		EntityInterfaces.IProductEntity EntityInterfaces.IProductAttributeEntity.Product => Product;

		/// <summary>The related entities of type 'ProductVariantAttributeValueEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ProductVariantAttributeValueEntity> ProductVariantAttributeValue { get; } = new HelperClasses.EntityCollection<ProductVariantAttributeValueEntity>();
		/// <summary>
		/// The collection comes from its initializer under every constructor, including the
		/// deserialization one, so it is never null and can be filled but not replaced. This member
		/// returns that same instance through IEnumerable covariance.
		/// </summary>
		IEnumerable<EntityInterfaces.IProductVariantAttributeValueEntity> EntityInterfaces.IProductAttributeEntity.ProductVariantAttributeValue => ProductVariantAttributeValue;
	}
}
