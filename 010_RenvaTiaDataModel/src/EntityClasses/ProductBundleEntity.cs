/*
 * Represents one ProductBundle row for the LLBLGen Pro adapter model: a ProductID, a
 * ChildProductVariantID and a Quantity, each read and written through the entity's field set by
 * its ProductBundleFieldIndex slot. Every constructor except the deserialization one goes through
 * InitClassEmpty, which builds that field set. The Product and ChildVariant navigation properties
 * hold related entities outside the field set. AsReadOnly turns the entity into a read-only
 * interface view, and a map passed through the calls keeps an entity reached twice from being
 * copied twice.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductBundle'.</summary>
	[Serializable]
	public partial class ProductBundleEntity : CommonEntityBase, EntityInterfaces.IProductBundleEntity
	{
		/// <summary>
		/// The three public constructors all pass the entity name to the base and differ only in
		/// whether they supply a validator or a ready field set.
		/// </summary>
		public ProductBundleEntity() : base("ProductBundleEntity") { InitClassEmpty(null, null); }
		public ProductBundleEntity(IEntityFields2 fields) : base("ProductBundleEntity") { InitClassEmpty(null, fields); }
		public ProductBundleEntity(IValidator validator) : base("ProductBundleEntity") { InitClassEmpty(validator, null); }

		/// <summary>Deserialization constructor.</summary>
		protected ProductBundleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The hooks run in this order so that the field set and validator are in place before
		/// dependency injection and the completion hooks run; a null fields argument gets a fresh
		/// set from CreateFields.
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
		public static RelationClasses.ProductBundleRelations Relations
		{
			// A new relations object is built on each read, so callers never share one instance.
			get { return new RelationClasses.ProductBundleRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProductBundleRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductBundleEntityFactory));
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
			get { return (int)EntityType.ProductBundleEntity; }
		}

		/// <summary>The ProductID property of the entity ProductBundle.</summary>
		public virtual long ProductID
		{
			get { return (long)GetValue((int)ProductBundleFieldIndex.ProductID, true); } set { SetValue((int)ProductBundleFieldIndex.ProductID, value); }
		}

		/// <summary>The ChildProductVariantID property of the entity ProductBundle.</summary>
		public virtual long ChildProductVariantID
		{
			get { return (long)GetValue((int)ProductBundleFieldIndex.ChildProductVariantID, true); } set { SetValue((int)ProductBundleFieldIndex.ChildProductVariantID, value); }
		}

		/// <summary>The Quantity property of the entity ProductBundle.</summary>
		public virtual int Quantity
		{
			get { return (int)GetValue((int)ProductBundleFieldIndex.Quantity, true); } set { SetValue((int)ProductBundleFieldIndex.Quantity, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IProductBundleEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IProductBundleEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A map entry means this entity was already given to a conversion that uses the same
			// map, for example through a related entity that leads back here, so the entry is
			// returned instead of building a second copy.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProductBundleEntity)objectMap[this];
			}
			// The key goes in with a null value before the copy is built, so a nested call that
			// reaches this entity during construction returns the map value instead of recursing;
			// the check above keeps Add from meeting a duplicate key.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProductBundleEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ProductEntity'.</summary>
		public virtual ProductEntity Product { get; set; }
		/// <summary>
		/// The explicit implementation exposes Product typed as the interface; Product itself is a
		/// plain auto-property, so GetValue and SetValue never see it.
		/// </summary>
		EntityInterfaces.IProductEntity EntityInterfaces.IProductBundleEntity.Product => Product;

		/// <summary>The related entity of type 'ProductVariantEntity'.</summary>
		public virtual ProductVariantEntity ChildVariant { get; set; }
		EntityInterfaces.IProductVariantEntity EntityInterfaces.IProductBundleEntity.ChildVariant => ChildVariant;
	}
}
