using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductListItem'.</summary>
	[Serializable]
	public partial class ProductListItemEntity : CommonEntityBase, EntityInterfaces.IProductListItemEntity
	{
		public ProductListItemEntity() : base("ProductListItemEntity") { InitClassEmpty(null, null); }
		public ProductListItemEntity(IEntityFields2 fields) : base("ProductListItemEntity") { InitClassEmpty(null, fields); }
		public ProductListItemEntity(IValidator validator) : base("ProductListItemEntity") { InitClassEmpty(validator, null); }
		public ProductListItemEntity(long productListItemID) : this(productListItemID, null) { }
		public ProductListItemEntity(long productListItemID, IValidator validator) : base("ProductListItemEntity") { InitClassEmpty(validator, null); this.ProductListItemID = productListItemID; }

		/// <summary>Deserialization constructor.</summary>
		protected ProductListItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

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
		public static RelationClasses.ProductListItemRelations Relations
		{
			get { return new RelationClasses.ProductListItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProductListItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductListItemEntityFactory));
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
			get { return (int)EntityType.ProductListItemEntity; }
		}

		/// <summary>The ProductVariantID property of the entity ProductListItem.</summary>
		public virtual long ProductVariantID
		{
			get { return (long)GetValue((int)ProductListItemFieldIndex.ProductVariantID, true); } set { SetValue((int)ProductListItemFieldIndex.ProductVariantID, value); }
		}

		/// <summary>The SKU property of the entity ProductListItem.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)ProductListItemFieldIndex.SKU, true); } set { SetValue((int)ProductListItemFieldIndex.SKU, value); }
		}

		/// <summary>The Name property of the entity ProductListItem.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)ProductListItemFieldIndex.Name, true); } set { SetValue((int)ProductListItemFieldIndex.Name, value); }
		}

		/// <summary>The Length property of the entity ProductListItem.</summary>
		public virtual System.Nullable<decimal> Length
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductListItemFieldIndex.Length, true); } set { SetValue((int)ProductListItemFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity ProductListItem.</summary>
		public virtual System.Nullable<decimal> Width
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductListItemFieldIndex.Width, true); } set { SetValue((int)ProductListItemFieldIndex.Width, value); }
		}

		/// <summary>The Height property of the entity ProductListItem.</summary>
		public virtual System.Nullable<decimal> Height
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductListItemFieldIndex.Height, true); } set { SetValue((int)ProductListItemFieldIndex.Height, value); }
		}

		/// <summary>The Weight property of the entity ProductListItem.</summary>
		public virtual System.Nullable<decimal> Weight
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductListItemFieldIndex.Weight, true); } set { SetValue((int)ProductListItemFieldIndex.Weight, value); }
		}

		/// <summary>The BinLocation property of the entity ProductListItem.</summary>
		public virtual string BinLocation
		{
			get { return (string)GetValue((int)ProductListItemFieldIndex.BinLocation, true); } set { SetValue((int)ProductListItemFieldIndex.BinLocation, value); }
		}

		/// <summary>The ImageUrl property of the entity ProductListItem.</summary>
		public virtual string ImageUrl
		{
			get { return (string)GetValue((int)ProductListItemFieldIndex.ImageUrl, true); } set { SetValue((int)ProductListItemFieldIndex.ImageUrl, value); }
		}

		/// <summary>The IsActive property of the entity ProductListItem.</summary>
		public virtual bool IsActive
		{
			get { return (bool)GetValue((int)ProductListItemFieldIndex.IsActive, true); } set { SetValue((int)ProductListItemFieldIndex.IsActive, value); }
		}

		/// <summary>The ProductListItemID property of the entity ProductListItem.</summary>
		public virtual long ProductListItemID
		{
			get { return (long)GetValue((int)ProductListItemFieldIndex.ProductListItemID, true); } set { SetValue((int)ProductListItemFieldIndex.ProductListItemID, value); }
		}

		/// <summary>The Description property of the entity ProductListItem.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)ProductListItemFieldIndex.Description, true); } set { SetValue((int)ProductListItemFieldIndex.Description, value); }
		}

		/// <summary>The Cost property of the entity ProductListItem.</summary>
		public virtual System.Nullable<decimal> Cost
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductListItemFieldIndex.Cost, true); } set { SetValue((int)ProductListItemFieldIndex.Cost, value); }
		}

		/// <summary>The Price property of the entity ProductListItem.</summary>
		public virtual System.Nullable<decimal> Price
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductListItemFieldIndex.Price, true); } set { SetValue((int)ProductListItemFieldIndex.Price, value); }
		}

		/// <summary>The SalePrice property of the entity ProductListItem.</summary>
		public virtual System.Nullable<decimal> SalePrice
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductListItemFieldIndex.SalePrice, true); } set { SetValue((int)ProductListItemFieldIndex.SalePrice, value); }
		}

		/// <summary>The PreviousListPrice property of the entity ProductListItem.</summary>
		public virtual System.Nullable<decimal> PreviousListPrice
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductListItemFieldIndex.PreviousListPrice, true); } set { SetValue((int)ProductListItemFieldIndex.PreviousListPrice, value); }
		}

		/// <summary>The PictureUrl property of the entity ProductListItem.</summary>
		public virtual string PictureUrl
		{
			get { return (string)GetValue((int)ProductListItemFieldIndex.PictureUrl, true); } set { SetValue((int)ProductListItemFieldIndex.PictureUrl, value); }
		}

		/// <summary>The WarehouseProductID property of the entity ProductListItem.</summary>
		public virtual string WarehouseProductID
		{
			get { return (string)GetValue((int)ProductListItemFieldIndex.WarehouseProductID, true); } set { SetValue((int)ProductListItemFieldIndex.WarehouseProductID, value); }
		}

		/// <summary>The IsDiscontinued property of the entity ProductListItem.</summary>
		public virtual bool IsDiscontinued
		{
			get { return (bool)GetValue((int)ProductListItemFieldIndex.IsDiscontinued, true); } set { SetValue((int)ProductListItemFieldIndex.IsDiscontinued, value); }
		}


		/// <summary>The dimensions as one text, which the interface names beside Length, Width and Height; not among the FieldIndex enum's fields, so it is not stored.</summary>
		public virtual string Dimensions { get; set; }

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IProductListItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IProductListItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProductListItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProductListItemEntity(this, objectMap);
		}
	}
}
