/*
 * Represents one Product row for the LLBLGen Pro adapter model: a ProductID, a CreatedDate and the
 * IsActive, IsBundle and UploadToWarehouseNeeded flags, each kept in the entity's field set at its
 * ProductFieldIndex slot. The constructors funnel into InitClassEmpty, and the key constructors
 * then set ProductID. The framework gets the relations, the factory and the entity type number
 * from the overrides. AsReadOnly returns a read-only interface view and uses a shared map to reuse
 * a copy that has already been made.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Product'.</summary>
	[Serializable]
	public partial class ProductEntity : CommonEntityBase, EntityInterfaces.IProductEntity
	{
		public ProductEntity() : base("ProductEntity") { InitClassEmpty(null, null); }
		public ProductEntity(IEntityFields2 fields) : base("ProductEntity") { InitClassEmpty(null, fields); }
		public ProductEntity(IValidator validator) : base("ProductEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains to the key-and-validator constructor with a null validator.
		/// </summary>
		public ProductEntity(long productID) : this(productID, null) { }
		/// <summary>
		/// InitClassEmpty has to run before the ProductID assignment, because SetValue writes into
		/// the field set that it creates; for example, new ProductEntity(42) gets a fresh field set
		/// and then has ProductID set to 42.
		/// </summary>
		public ProductEntity(long productID, IValidator validator) : base("ProductEntity") { InitClassEmpty(validator, null); this.ProductID = productID; }

		/// <summary>Deserialization constructor.</summary>
		protected ProductEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Fields and Validator are set between OnInitializing and the later hooks, so dependency
		/// injection and the completion hooks see both; passing null fields gives a fresh set from
		/// CreateFields.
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
		public static RelationClasses.ProductRelations Relations
		{
			get { return new RelationClasses.ProductRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProductRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, keyed by the factory type, not built here.
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory));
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
			// The EntityType enum value, cast to int, is the number the framework uses for this
			// entity type.
			get { return (int)EntityType.ProductEntity; }
		}

		/// <summary>The ProductID property of the entity Product.</summary>
		public virtual long ProductID
		{
			get { return (long)GetValue((int)ProductFieldIndex.ProductID, true); } set { SetValue((int)ProductFieldIndex.ProductID, value); }
		}

		/// <summary>The CreatedDate property of the entity Product.</summary>
		public virtual DateTime CreatedDate
		{
			get { return (DateTime)GetValue((int)ProductFieldIndex.CreatedDate, true); } set { SetValue((int)ProductFieldIndex.CreatedDate, value); }
		}

		/// <summary>The IsActive property of the entity Product.</summary>
		public virtual bool IsActive
		{
			get { return (bool)GetValue((int)ProductFieldIndex.IsActive, true); } set { SetValue((int)ProductFieldIndex.IsActive, value); }
		}

		/// <summary>The IsBundle property of the entity Product.</summary>
		public virtual bool IsBundle
		{
			get { return (bool)GetValue((int)ProductFieldIndex.IsBundle, true); } set { SetValue((int)ProductFieldIndex.IsBundle, value); }
		}

		/// <summary>The UploadToWarehouseNeeded property of the entity Product.</summary>
		public virtual bool UploadToWarehouseNeeded
		{
			get { return (bool)GetValue((int)ProductFieldIndex.UploadToWarehouseNeeded, true); } set { SetValue((int)ProductFieldIndex.UploadToWarehouseNeeded, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IProductEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IProductEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// An entry already in the map is returned as it stands, so a path that comes back to
			// this product under the same map gets the existing copy rather than a new one.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProductEntity)objectMap[this];
			}
			// Putting this key in before the read-only copy is built means a nested call with the
			// same map stops at the check above.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProductEntity(this, objectMap);
		}
	}
}
