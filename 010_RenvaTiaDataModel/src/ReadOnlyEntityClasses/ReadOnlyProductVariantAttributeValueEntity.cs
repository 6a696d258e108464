/*
 * Snapshots one attribute value for a variant. It keeps the raw ProductVariantID and
 * ProductAttributeID keys and adds read-only copies of the attribute and the variant they point
 * at.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ProductVariantAttributeValueEntity.</summary>
	[Serializable]
	public partial class ReadOnlyProductVariantAttributeValueEntity : IProductVariantAttributeValueEntity
	{
		internal protected ReadOnlyProductVariantAttributeValueEntity(IProductVariantAttributeValueEntity source, IDictionary<object, object> objectMap)
		{
			// Registering first means that when ProductAttribute's copy walks its own value list
			// with this map, the map already holds this copy under this source.
			objectMap[source] = this;
			ProductVariantAttributeValueID = source.ProductVariantAttributeValueID;
			ProductVariantID = source.ProductVariantID;
			AttributeValue = source.AttributeValue;
			ProductAttributeID = source.ProductAttributeID;
			// Both navigations are converted with the same map, and each is left null when the
			// source has none.
			ProductAttribute = source.ProductAttribute?.AsReadOnly(objectMap);
			ProductVariant = source.ProductVariant?.AsReadOnly(objectMap);
		}

		public long ProductVariantAttributeValueID { get; }
		public long ProductVariantID { get; }
		public string AttributeValue { get; }
		public long ProductAttributeID { get; }

		public IProductVariantAttributeValueEntity AsReadOnly() => this;
		public IProductVariantAttributeValueEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IProductAttributeEntity ProductAttribute { get; }
		public IProductVariantEntity ProductVariant { get; }
	}
}
