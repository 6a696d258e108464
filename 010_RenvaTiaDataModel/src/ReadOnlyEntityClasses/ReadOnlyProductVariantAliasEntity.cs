/*
 * Snapshots a product variant alias by copying its name, SKU and default flag, then converting the
 * owning ProductVariant through the shared objectMap.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ProductVariantAliasEntity.</summary>
	[Serializable]
	public partial class ReadOnlyProductVariantAliasEntity : IProductVariantAliasEntity
	{
		internal protected ReadOnlyProductVariantAliasEntity(IProductVariantAliasEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ProductVariantAliasID = source.ProductVariantAliasID;
			ProductVariantID = source.ProductVariantID;
			AliasName = source.AliasName;
			Sku = source.Sku;
			IsDefault = source.IsDefault;
			// Converted after the alias registers itself, so the same objectMap holds both copies.
			// A null ProductVariant stays null.
			ProductVariant = source.ProductVariant?.AsReadOnly(objectMap);
		}

		public long ProductVariantAliasID { get; }
		public long ProductVariantID { get; }
		public string AliasName { get; }
		public string Sku { get; }
		public bool IsDefault { get; }

		/// <summary>
		/// Returns this instance, because the object is already read-only and needs no further
		/// copy.
		/// </summary>
		public IProductVariantAliasEntity AsReadOnly() => this;
		public IProductVariantAliasEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IProductVariantEntity ProductVariant { get; }
	}
}
