using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductVariant'.</summary>
	[Serializable]
	public partial class ProductVariantEntity : CommonEntityBase, EntityInterfaces.IProductVariantEntity
	{
		public ProductVariantEntity() : base("ProductVariantEntity") { InitClassEmpty(null, null); }
		public ProductVariantEntity(IEntityFields2 fields) : base("ProductVariantEntity") { InitClassEmpty(null, fields); }
		public ProductVariantEntity(IValidator validator) : base("ProductVariantEntity") { InitClassEmpty(validator, null); }
		public ProductVariantEntity(long productVariantID) : this(productVariantID, null) { }
		public ProductVariantEntity(long productVariantID, IValidator validator) : base("ProductVariantEntity") { InitClassEmpty(validator, null); this.ProductVariantID = productVariantID; }

		/// <summary>Deserialization constructor.</summary>
		protected ProductVariantEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ProductVariantRelations Relations
		{
			get { return new RelationClasses.ProductVariantRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProductVariantRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductVariantEntityFactory));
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
			get { return (int)EntityType.ProductVariantEntity; }
		}

		/// <summary>The ProductVariantID property of the entity ProductVariant.</summary>
		public virtual long ProductVariantID
		{
			get { return (long)GetValue((int)ProductVariantFieldIndex.ProductVariantID, true); } set { SetValue((int)ProductVariantFieldIndex.ProductVariantID, value); }
		}

		/// <summary>The ProductID property of the entity ProductVariant.</summary>
		public virtual long ProductID
		{
			get { return (long)GetValue((int)ProductVariantFieldIndex.ProductID, true); } set { SetValue((int)ProductVariantFieldIndex.ProductID, value); }
		}

		/// <summary>The CreatedDate property of the entity ProductVariant.</summary>
		public virtual DateTime CreatedDate
		{
			get { return (DateTime)GetValue((int)ProductVariantFieldIndex.CreatedDate, true); } set { SetValue((int)ProductVariantFieldIndex.CreatedDate, value); }
		}

		/// <summary>The Name property of the entity ProductVariant.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Name, true); } set { SetValue((int)ProductVariantFieldIndex.Name, value); }
		}

		/// <summary>The IsActive property of the entity ProductVariant.</summary>
		public virtual string IsActive
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.IsActive, true); } set { SetValue((int)ProductVariantFieldIndex.IsActive, value); }
		}

		/// <summary>The UPC property of the entity ProductVariant.</summary>
		public virtual string UPC
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.UPC, true); } set { SetValue((int)ProductVariantFieldIndex.UPC, value); }
		}

		/// <summary>The ASIN property of the entity ProductVariant.</summary>
		public virtual string ASIN
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.ASIN, true); } set { SetValue((int)ProductVariantFieldIndex.ASIN, value); }
		}

		/// <summary>The ISBN property of the entity ProductVariant.</summary>
		public virtual string ISBN
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.ISBN, true); } set { SetValue((int)ProductVariantFieldIndex.ISBN, value); }
		}

		/// <summary>The Weight property of the entity ProductVariant.</summary>
		public virtual System.Nullable<decimal> Weight
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductVariantFieldIndex.Weight, true); } set { SetValue((int)ProductVariantFieldIndex.Weight, value); }
		}

		/// <summary>The Length property of the entity ProductVariant.</summary>
		public virtual string Length
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Length, true); } set { SetValue((int)ProductVariantFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity ProductVariant.</summary>
		public virtual string Width
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Width, true); } set { SetValue((int)ProductVariantFieldIndex.Width, value); }
		}

		/// <summary>The Height property of the entity ProductVariant.</summary>
		public virtual string Height
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Height, true); } set { SetValue((int)ProductVariantFieldIndex.Height, value); }
		}

		/// <summary>The ImageUrl property of the entity ProductVariant.</summary>
		public virtual string ImageUrl
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.ImageUrl, true); } set { SetValue((int)ProductVariantFieldIndex.ImageUrl, value); }
		}

		/// <summary>The BinLocation property of the entity ProductVariant.</summary>
		public virtual string BinLocation
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.BinLocation, true); } set { SetValue((int)ProductVariantFieldIndex.BinLocation, value); }
		}

		/// <summary>The HarmonizedCode property of the entity ProductVariant.</summary>
		public virtual string HarmonizedCode
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.HarmonizedCode, true); } set { SetValue((int)ProductVariantFieldIndex.HarmonizedCode, value); }
		}

		/// <summary>The DeclaredValue property of the entity ProductVariant.</summary>
		public virtual string DeclaredValue
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.DeclaredValue, true); } set { SetValue((int)ProductVariantFieldIndex.DeclaredValue, value); }
		}

		/// <summary>The CountryOfOrigin property of the entity ProductVariant.</summary>
		public virtual string CountryOfOrigin
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.CountryOfOrigin, true); } set { SetValue((int)ProductVariantFieldIndex.CountryOfOrigin, value); }
		}

		/// <summary>The FNSku property of the entity ProductVariant.</summary>
		public virtual string FNSku
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.FNSku, true); } set { SetValue((int)ProductVariantFieldIndex.FNSku, value); }
		}

		/// <summary>The EAN property of the entity ProductVariant.</summary>
		public virtual string EAN
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.EAN, true); } set { SetValue((int)ProductVariantFieldIndex.EAN, value); }
		}

		/// <summary>The HubProductId property of the entity ProductVariant.</summary>
		public virtual string HubProductId
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.HubProductId, true); } set { SetValue((int)ProductVariantFieldIndex.HubProductId, value); }
		}

		/// <summary>The HubVersion property of the entity ProductVariant.</summary>
		public virtual string HubVersion
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.HubVersion, true); } set { SetValue((int)ProductVariantFieldIndex.HubVersion, value); }
		}

		/// <summary>The HubSequence property of the entity ProductVariant.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.HubSequence, true); } set { SetValue((int)ProductVariantFieldIndex.HubSequence, value); }
		}

		/// <summary>The ManagedProductID property of the entity ProductVariant.</summary>
		public virtual string ManagedProductID
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.ManagedProductID, true); } set { SetValue((int)ProductVariantFieldIndex.ManagedProductID, value); }
		}

		/// <summary>The IsAvailable property of the entity ProductVariant.</summary>
		public virtual string IsAvailable
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.IsAvailable, true); } set { SetValue((int)ProductVariantFieldIndex.IsAvailable, value); }
		}

		/// <summary>The Active property of the entity ProductVariant.</summary>
		public virtual string Active
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Active, true); } set { SetValue((int)ProductVariantFieldIndex.Active, value); }
		}

		/// <summary>The ExternalID property of the entity ProductVariant.</summary>
		public virtual string ExternalID
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.ExternalID, true); } set { SetValue((int)ProductVariantFieldIndex.ExternalID, value); }
		}

		/// <summary>The CatalogProductID property of the entity ProductVariant.</summary>
		public virtual string CatalogProductID
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.CatalogProductID, true); } set { SetValue((int)ProductVariantFieldIndex.CatalogProductID, value); }
		}

		/// <summary>The ImageFileInstanceID property of the entity ProductVariant.</summary>
		public virtual string ImageFileInstanceID
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.ImageFileInstanceID, true); } set { SetValue((int)ProductVariantFieldIndex.ImageFileInstanceID, value); }
		}

		/// <summary>The Image500FileInstanceID property of the entity ProductVariant.</summary>
		public virtual string Image500FileInstanceID
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Image500FileInstanceID, true); } set { SetValue((int)ProductVariantFieldIndex.Image500FileInstanceID, value); }
		}

		/// <summary>The ProductVariantState property of the entity ProductVariant.</summary>
		public virtual string ProductVariantState
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.ProductVariantState, true); } set { SetValue((int)ProductVariantFieldIndex.ProductVariantState, value); }
		}

		/// <summary>The IsConfigured property of the entity ProductVariant.</summary>
		public virtual string IsConfigured
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.IsConfigured, true); } set { SetValue((int)ProductVariantFieldIndex.IsConfigured, value); }
		}

		/// <summary>The IsDeleted property of the entity ProductVariant.</summary>
		public virtual string IsDeleted
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.IsDeleted, true); } set { SetValue((int)ProductVariantFieldIndex.IsDeleted, value); }
		}

		/// <summary>The Code property of the entity ProductVariant.</summary>
		public virtual string Code
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Code, true); } set { SetValue((int)ProductVariantFieldIndex.Code, value); }
		}

		/// <summary>The IsDefault property of the entity ProductVariant.</summary>
		public virtual bool IsDefault
		{
			get { return (bool)GetValue((int)ProductVariantFieldIndex.IsDefault, true); } set { SetValue((int)ProductVariantFieldIndex.IsDefault, value); }
		}

		/// <summary>The Sku property of the entity ProductVariant.</summary>
		public virtual string Sku
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Sku, true); } set { SetValue((int)ProductVariantFieldIndex.Sku, value); }
		}

		/// <summary>The Upc property of the entity ProductVariant.</summary>
		public virtual string Upc
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Upc, true); } set { SetValue((int)ProductVariantFieldIndex.Upc, value); }
		}

		/// <summary>The Cost property of the entity ProductVariant.</summary>
		public virtual System.Nullable<decimal> Cost
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductVariantFieldIndex.Cost, true); } set { SetValue((int)ProductVariantFieldIndex.Cost, value); }
		}

		/// <summary>The Price property of the entity ProductVariant.</summary>
		public virtual System.Nullable<decimal> Price
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductVariantFieldIndex.Price, true); } set { SetValue((int)ProductVariantFieldIndex.Price, value); }
		}

		/// <summary>The TotalWeight property of the entity ProductVariant.</summary>
		public virtual System.Nullable<decimal> TotalWeight
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductVariantFieldIndex.TotalWeight, true); } set { SetValue((int)ProductVariantFieldIndex.TotalWeight, value); }
		}

		/// <summary>The WarehouseProductID property of the entity ProductVariant.</summary>
		public virtual string WarehouseProductID
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.WarehouseProductID, true); } set { SetValue((int)ProductVariantFieldIndex.WarehouseProductID, value); }
		}

		/// <summary>The PictureUrl property of the entity ProductVariant.</summary>
		public virtual string PictureUrl
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.PictureUrl, true); } set { SetValue((int)ProductVariantFieldIndex.PictureUrl, value); }
		}

		/// <summary>The WeightUnitOfMeasure property of the entity ProductVariant.</summary>
		public virtual string WeightUnitOfMeasure
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.WeightUnitOfMeasure, true); } set { SetValue((int)ProductVariantFieldIndex.WeightUnitOfMeasure, value); }
		}

		/// <summary>The NeedsCustomsForm property of the entity ProductVariant.</summary>
		public virtual System.Nullable<decimal> NeedsCustomsForm
		{
			get { return (System.Nullable<decimal>)GetValue((int)ProductVariantFieldIndex.NeedsCustomsForm, true); } set { SetValue((int)ProductVariantFieldIndex.NeedsCustomsForm, value); }
		}

		/// <summary>The Origin property of the entity ProductVariant.</summary>
		public virtual string Origin
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Origin, true); } set { SetValue((int)ProductVariantFieldIndex.Origin, value); }
		}

		/// <summary>The Customer property of the entity ProductVariant.</summary>
		public virtual string Customer
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Customer, true); } set { SetValue((int)ProductVariantFieldIndex.Customer, value); }
		}

		/// <summary>The Commodity property of the entity ProductVariant.</summary>
		public virtual string Commodity
		{
			get { return (string)GetValue((int)ProductVariantFieldIndex.Commodity, true); } set { SetValue((int)ProductVariantFieldIndex.Commodity, value); }
		}

		/// <summary>The RowVersion property of the entity ProductVariant.</summary>
		public virtual System.Nullable<Guid> RowVersion
		{
			get { return (System.Nullable<Guid>)GetValue((int)ProductVariantFieldIndex.RowVersion, true); } set { SetValue((int)ProductVariantFieldIndex.RowVersion, value); }
		}

		/// <summary>The SortOrder property of the entity ProductVariant.</summary>
		public virtual System.Nullable<int> SortOrder
		{
			get { return (System.Nullable<int>)GetValue((int)ProductVariantFieldIndex.SortOrder, true); } set { SetValue((int)ProductVariantFieldIndex.SortOrder, value); }
		}

		/// <summary>The ImportLineID property of the entity ProductVariant.</summary>
		public virtual System.Nullable<long> ImportLineID
		{
			get { return (System.Nullable<long>)GetValue((int)ProductVariantFieldIndex.ImportLineID, true); } set { SetValue((int)ProductVariantFieldIndex.ImportLineID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IProductVariantEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IProductVariantEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProductVariantEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProductVariantEntity(this, objectMap);
		}
	}
}
