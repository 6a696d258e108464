/*
 * Snapshots a product variant by copying forty-nine columns into get-only properties, ranging from
 * identifiers and codes to dimensions, pricing and row-version data. Unlike the attribute and
 * alias copies, it follows no navigation properties, so converting a variant never walks further
 * into the graph. The objectMap entry still lets other snapshots in the same pass find this copy
 * by its source.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ProductVariantEntity.</summary>
	[Serializable]
	public partial class ReadOnlyProductVariantEntity : IProductVariantEntity
	{
		internal protected ReadOnlyProductVariantEntity(IProductVariantEntity source, IDictionary<object, object> objectMap)
		{
			// Recorded first, as in the other read-only copies, even though this constructor makes
			// no nested calls that use the map.
			objectMap[source] = this;
			ProductVariantID = source.ProductVariantID;
			ProductID = source.ProductID;
			CreatedDate = source.CreatedDate;
			Name = source.Name;
			IsActive = source.IsActive;
			UPC = source.UPC;
			ASIN = source.ASIN;
			ISBN = source.ISBN;
			// Weight is a nullable decimal, while Length, Width and Height are strings. Each keeps
			// the type the interface declares, and no conversion happens here.
			Weight = source.Weight;
			Length = source.Length;
			Width = source.Width;
			Height = source.Height;
			ImageUrl = source.ImageUrl;
			BinLocation = source.BinLocation;
			HarmonizedCode = source.HarmonizedCode;
			DeclaredValue = source.DeclaredValue;
			CountryOfOrigin = source.CountryOfOrigin;
			FNSku = source.FNSku;
			EAN = source.EAN;
			HubProductId = source.HubProductId;
			HubVersion = source.HubVersion;
			HubSequence = source.HubSequence;
			ManagedProductID = source.ManagedProductID;
			IsAvailable = source.IsAvailable;
			Active = source.Active;
			ExternalID = source.ExternalID;
			CatalogProductID = source.CatalogProductID;
			ImageFileInstanceID = source.ImageFileInstanceID;
			Image500FileInstanceID = source.Image500FileInstanceID;
			ProductVariantState = source.ProductVariantState;
			IsConfigured = source.IsConfigured;
			IsDeleted = source.IsDeleted;
			Code = source.Code;
			IsDefault = source.IsDefault;
			// Sku and SKU-like UPC are separate properties: Upc and UPC are copied independently,
			// so they can hold different values, and the same holds for Active and IsActive.
			Sku = source.Sku;
			Upc = source.Upc;
			// Cost, Price and TotalWeight are nullable, so a missing value stays null rather than
			// becoming zero.
			Cost = source.Cost;
			Price = source.Price;
			TotalWeight = source.TotalWeight;
			WarehouseProductID = source.WarehouseProductID;
			PictureUrl = source.PictureUrl;
			WeightUnitOfMeasure = source.WeightUnitOfMeasure;
			NeedsCustomsForm = source.NeedsCustomsForm;
			Origin = source.Origin;
			Customer = source.Customer;
			Commodity = source.Commodity;
			// RowVersion here is a nullable Guid, unlike the byte arrays used by the other
			// entities in this model.
			RowVersion = source.RowVersion;
			SortOrder = source.SortOrder;
			ImportLineID = source.ImportLineID;
		}

		public long ProductVariantID { get; }
		public long ProductID { get; }
		public DateTime CreatedDate { get; }
		public string Name { get; }
		public string IsActive { get; }
		public string UPC { get; }
		public string ASIN { get; }
		public string ISBN { get; }
		public System.Nullable<decimal> Weight { get; }
		public string Length { get; }
		public string Width { get; }
		public string Height { get; }
		public string ImageUrl { get; }
		public string BinLocation { get; }
		public string HarmonizedCode { get; }
		public string DeclaredValue { get; }
		public string CountryOfOrigin { get; }
		public string FNSku { get; }
		public string EAN { get; }
		public string HubProductId { get; }
		public string HubVersion { get; }
		public string HubSequence { get; }
		public string ManagedProductID { get; }
		public string IsAvailable { get; }
		public string Active { get; }
		public string ExternalID { get; }
		public string CatalogProductID { get; }
		public string ImageFileInstanceID { get; }
		public string Image500FileInstanceID { get; }
		public string ProductVariantState { get; }
		public string IsConfigured { get; }
		public string IsDeleted { get; }
		public string Code { get; }
		public bool IsDefault { get; }
		public string Sku { get; }
		public string Upc { get; }
		public System.Nullable<decimal> Cost { get; }
		public System.Nullable<decimal> Price { get; }
		public System.Nullable<decimal> TotalWeight { get; }
		public string WarehouseProductID { get; }
		public string PictureUrl { get; }
		public string WeightUnitOfMeasure { get; }
		public System.Nullable<decimal> NeedsCustomsForm { get; }
		public string Origin { get; }
		public string Customer { get; }
		public string Commodity { get; }
		public System.Nullable<Guid> RowVersion { get; }
		public System.Nullable<int> SortOrder { get; }
		public System.Nullable<long> ImportLineID { get; }

		/// <summary>
		/// Returns this instance for both overloads, because the object cannot change.
		/// </summary>
		public IProductVariantEntity AsReadOnly() => this;
		public IProductVariantEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
