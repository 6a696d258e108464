/*
 * Snapshots a product list row: its identity, SKU, name, size and weight, bin location, image and
 * active flag, each copied once into a get-only property.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ProductListItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyProductListItemEntity : IProductListItemEntity
	{
		internal protected ReadOnlyProductListItemEntity(IProductListItemEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ProductVariantID = source.ProductVariantID;
			SKU = source.SKU;
			Name = source.Name;
			Length = source.Length;
			Width = source.Width;
			Height = source.Height;
			Weight = source.Weight;
			BinLocation = source.BinLocation;
			ImageUrl = source.ImageUrl;
			IsActive = source.IsActive;
			// Dimensions is copied as the source reports it. This class does not derive it from
			// Length, Width and Height.
			Dimensions = source.Dimensions;
		}

		public long ProductVariantID { get; }
		public string SKU { get; }
		public string Name { get; }
		/// <summary>
		/// The size and weight values are nullable, so a source without a measurement keeps null
		/// instead of zero.
		/// </summary>
		public System.Nullable<decimal> Length { get; }
		public System.Nullable<decimal> Width { get; }
		public System.Nullable<decimal> Height { get; }
		public System.Nullable<decimal> Weight { get; }
		public string BinLocation { get; }
		public string ImageUrl { get; }
		public bool IsActive { get; }

		public IProductListItemEntity AsReadOnly() => this;
		public IProductListItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public string Dimensions { get; }
	}
}
